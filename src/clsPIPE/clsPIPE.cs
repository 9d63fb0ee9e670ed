using System;
using System.IO;
using System.IO.Pipes;

namespace clsPIPE
{
    /// <summary>
    /// Client side of the main window's pipe (clsPipeServer).
    /// </summary>
    public class Main
    {
        private clsLog.main refLog = new clsLog.main();

        /// <summary>
        /// Ends the pipe server's wait so its thread stops. Nothing happens when no server runs.
        /// </summary>
        public void CloseLocalPipeServer(string szPipeName)
        {
            try
            {
                using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", szPipeName, PipeDirection.Out))
                {
                    pipe.Connect(2000);
                    using (StreamWriter writer = new StreamWriter(pipe))
                    {
                        writer.WriteLine(clsPipeServer.main.STOP_MESSAGE);
                    }
                }
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("CloseLocalPipeServer. Error=" + ex.Message, clsLog.main.LogType.Warning);
            }
        }
    }
}
