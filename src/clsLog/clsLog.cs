using System;
using System.IO;

namespace clsLog
{
    /// <summary>
    /// Appends dated lines to Log\SecureDoc.log under the program-data folder.
    /// </summary>
    public class main
    {
        public enum LogType { Error, Warning, Information }

        private static readonly object lockLog = new object();

        public void WriteLogFile(string szMessage, LogType logType)
        {
            try
            {
                string szFolder = clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\Log";
                lock (lockLog)
                {
                    Directory.CreateDirectory(szFolder);
                    File.AppendAllText(szFolder + @"\SecureDoc.log",
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, logType, szMessage, Environment.NewLine));
                }
            }
            catch (Exception)
            {
                // A log that cannot be written must not stop the program.
            }
        }
    }
}
