using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Telerik.WinControls.UI;

namespace clsLang
{
    /// <summary>
    /// Language files ship in Language\ beside the program as lang_&lt;code&gt;.txt: a line
    /// "LanguageName=..." and one "msg_x=..." line per text ("\n" stands for a line break). English
    /// is the built-in text. The chosen code is kept in Language.dat in the program-data folder.
    /// </summary>
    public partial class clsLang
    {
        private static readonly Dictionary<string, string> dicEnglish;
        private clsLog.main refLog = new clsLog.main();

        static clsLang()
        {
            // Runs after every field initializer, so these are the English texts.
            dicEnglish = typeof(clsLang).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.Name.StartsWith("msg_")).ToDictionary(f => f.Name, f => (string)f.GetValue(null));
        }

        private static string GetLanguageFile(string szLanguageCode)
        {
            return Application.StartupPath + @"\Language\lang_" + szLanguageCode + ".txt";
        }

        private static string GetSavedLanguageFile()
        {
            return clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\Language.dat";
        }

        /// <summary>
        /// Lists English and every shipped language file (text = language name, Tag = code) and
        /// selects the current language.
        /// </summary>
        public void makeLanguageCode(RadDropDownList cboLanguage)
        {
            cboLanguage.Items.Clear();
            cboLanguage.Items.Add(new RadListDataItem("English") { Tag = "en" });

            string szFolder = Application.StartupPath + @"\Language";
            if (Directory.Exists(szFolder))
            {
                foreach (string szFile in Directory.GetFiles(szFolder, "lang_*.txt").OrderBy(x => x))
                {
                    string szCode = Path.GetFileNameWithoutExtension(szFile).Substring("lang_".Length);
                    string szName = File.ReadAllLines(szFile, Encoding.UTF8).Where(x => x.StartsWith("LanguageName="))
                        .Select(x => x.Substring("LanguageName=".Length)).FirstOrDefault() ?? szCode;
                    cboLanguage.Items.Add(new RadListDataItem(szName) { Tag = szCode });
                }
            }

            for (int i = 0; i < cboLanguage.Items.Count; i++)
            {
                if ((string)cboLanguage.Items[i].Tag == g_LanguageCode)
                    cboLanguage.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Sets every msg_* text from the language's file (English for "en"; a text the file lacks
        /// stays English), sets g_LanguageCode and keeps the choice for the next start.
        /// </summary>
        public bool SetLanguage(string szLanguageName, string szLanguageCode)
        {
            Dictionary<string, string> dicText = new Dictionary<string, string>(dicEnglish);
            if (szLanguageCode != "en")
            {
                string szFile = GetLanguageFile(szLanguageCode);
                if (!File.Exists(szFile))
                {
                    refLog.WriteLogFile("Language file not found: " + szFile, clsLog.main.LogType.Error);
                    return false;
                }
                foreach (string szLine in File.ReadAllLines(szFile, Encoding.UTF8))
                {
                    int dwPos = szLine.IndexOf('=');
                    if (szLine.StartsWith("msg_") && dwPos > 0 && dicText.ContainsKey(szLine.Substring(0, dwPos)))
                        dicText[szLine.Substring(0, dwPos)] = szLine.Substring(dwPos + 1).Replace("\\n", "\n");
                }
            }

            foreach (KeyValuePair<string, string> item in dicText)
                typeof(clsLang).GetField(item.Key).SetValue(null, item.Value);
            g_LanguageCode = szLanguageCode;

            try
            {
                File.WriteAllText(GetSavedLanguageFile(), szLanguageCode);
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("Fail to keep the language choice. Error=" + ex.Message, clsLog.main.LogType.Error);
            }
            refLog.WriteLogFile(string.Format("Language {0} ({1})", szLanguageName, szLanguageCode), clsLog.main.LogType.Information);
            return true;
        }

        /// <summary>
        /// At start: applies the language kept by SetLanguage, if any.
        /// </summary>
        public void LoadSavedLanguage()
        {
            if (!File.Exists(GetSavedLanguageFile()))
                return;
            string szCode = File.ReadAllText(GetSavedLanguageFile()).Trim();
            if (szCode.Length > 0 && szCode != g_LanguageCode)
                SetLanguage(szCode, szCode);
        }
    }
}
