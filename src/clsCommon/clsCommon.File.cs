/*
 * Wraps process killing, file deletion, a path-length check and reading the target of Windows
 * shortcut files, logging failures through refLog as warnings instead of throwing. KillProcess
 * passes each matching process to KillProcessByID without waiting. GetShortcutPath parses the .lnk
 * bytes itself, following the shell link layout, and uses ReadAnsiString for the zero-terminated
 * paths inside it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace clsCommon
{
    /// <summary>
    /// Files, shortcuts and processes.
    /// </summary>
    public partial class main
    {
        /// <summary>
        /// checkTooLongFile rejects paths of this length or longer.
        /// </summary>
        private const int c_MaxPath = 260;

        public void KillProcess(string szProcessName)
        {
            // A process that exits between the lookup and Kill only produces a logged warning.
            foreach (Process prc in Process.GetProcessesByName(szProcessName))
                KillProcessByID(prc.Id, false);
        }

        public void KillProcessByID(int dwProcessID, bool bWaitForExit)
        {
            try
            {
                Process prc = Process.GetProcessById(dwProcessID);
                prc.Kill();
                // Waits at most five seconds, and the result of the wait is not checked.
                if (bWaitForExit)
                    prc.WaitForExit(5000);
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile(string.Format("KillProcessByID {0}. Error={1}", dwProcessID, ex.Message), clsLog.main.LogType.Warning);
            }
        }

        public void SafeDeleteFile(string szFile)
        {
            try
            {
                if (File.Exists(szFile))
                    File.Delete(szFile);
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("SafeDeleteFile " + szFile + ". Error=" + ex.Message, clsLog.main.LogType.Warning);
            }
        }

        /// <summary>
        /// False (with a message when bDisplayMessage) when the path is too long to work with.
        /// </summary>
        public bool checkTooLongFile(IWin32Window parent, string szFile, bool bDisplayMessage)
        {
            // Example: a 259-character path passes, and a 260-character path fails.
            if (szFile.Length < c_MaxPath)
                return true;
            if (bDisplayMessage)
                ShowMyMessageBox(parent, string.Format(clsLang.clsLang.msg_file_path_too_long, szFile), MessageBoxButtons.OK, MessageType.Warning);
            return false;
        }

        /// <summary>
        /// The target of a .lnk shortcut, read from its LinkInfo local base path (and common path
        /// suffix). A path that is not a .lnk is returned unchanged. False when no local target is
        /// found.
        /// </summary>
        public bool GetShortcutPath(string szLnkFile, ref string szTargetPath)
        {
            if (!szLnkFile.EndsWith(".lnk", StringComparison.InvariantCultureIgnoreCase))
            {
                szTargetPath = szLnkFile;
                return true;
            }
            try
            {
                // Any read or parse error, including offsets past the end of a truncated file, is
                // caught below and gives false.
                byte[] data = File.ReadAllBytes(szLnkFile);
                uint dwFlags = BitConverter.ToUInt32(data, 0x14);
                // Parsing starts after the fixed header. When the flags say an ID list is present,
                // it is skipped by its two-byte size field plus the two bytes of that field.
                int dwPos = 0x4C;
                if ((dwFlags & 0x01) != 0)              // HasLinkTargetIDList
                    dwPos += 2 + BitConverter.ToUInt16(data, dwPos);
                if ((dwFlags & 0x02) == 0)              // HasLinkInfo
                    return false;
                // The LinkInfo flags sit 8 bytes into LinkInfo. Its base-path and suffix offsets,
                // read at 16 and 24, are relative to the start of LinkInfo, which is why dwPos is
                // added to them.
                if ((BitConverter.ToUInt32(data, dwPos + 8) & 0x01) == 0)   // VolumeIDAndLocalBasePath
                    return false;
                string szBase = ReadAnsiString(data, dwPos + (int)BitConverter.ToUInt32(data, dwPos + 16));
                string szSuffix = ReadAnsiString(data, dwPos + (int)BitConverter.ToUInt32(data, dwPos + 24));
                if (szBase.Length == 0)
                    return false;
                // Example: base C:\Docs\ and suffix a.txt give C:\Docs\a.txt, and an empty suffix
                // returns the base unchanged. szTargetPath is left untouched on every false
                // return.
                szTargetPath = szSuffix.Length == 0 ? szBase : szBase.TrimEnd('\\') + "\\" + szSuffix;
                return true;
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("GetShortcutPath " + szLnkFile + ". Error=" + ex.Message, clsLog.main.LogType.Warning);
                return false;
            }
        }

        private static string ReadAnsiString(byte[] data, int dwPos)
        {
            // With no zero byte after dwPos, IndexOf returns -1, the count becomes negative and
            // GetString throws, which GetShortcutPath turns into false.
            int dwEnd = Array.IndexOf(data, (byte)0, dwPos);
            return Encoding.Default.GetString(data, dwPos, dwEnd - dwPos);
        }
    }
}
