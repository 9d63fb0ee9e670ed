/*
 * Runs a background thread that serves the named pipe one client at a time. Each pass creates a
 * pipe instance, waits for a connection, reads a single line and disposes the pipe before handling
 * the text. Every message is logged; CLOSE calls refForm.CloseByUninstall on this pipe thread, and
 * the loop exits after STOP or after any exception.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace clsPipeServer
{
    /// <summary>
    /// Named pipe g_PipeNameOfMainApp on which other programs talk to the main window. Each
    /// connection sends one line: CLOSE_MESSAGE closes the window without asking (CloseByUninstall),
    /// STOP_MESSAGE (sent by clsPIPE.Main.CloseLocalPipeServer) ends the server.
    /// </summary>
    public class main
    {
        public const string CLOSE_MESSAGE = "CLOSE";
        public const string STOP_MESSAGE = "STOP";

        private readonly FolderProtect.IMySecureDOCCloseInterface refForm;
        private clsLog.main refLog = new clsLog.main();

        public main(FolderProtect.IMySecureDOCCloseInterface form)
        {
            refForm = form;
        }

        public void PipeServerStart()
        {
            // A background thread does not keep the process alive after the main window closes.
            Thread thread = new Thread(PipeServerThread);
            thread.IsBackground = true;
            thread.Start();
        }

        private void PipeServerThread()
        {
            string szMessage = "";
            while (szMessage != STOP_MESSAGE)
            {
                try
                {
                    using (NamedPipeServerStream pipe = new NamedPipeServerStream(clsGlobal.clsGlobal.g_PipeNameOfMainApp, PipeDirection.In))
                    {
                        pipe.WaitForConnection();
                        using (StreamReader reader = new StreamReader(pipe))
                        {
                            // A client that disconnects without writing gives an empty message,
                            // and Trim lets padded text such as " CLOSE " still match.
                            szMessage = (reader.ReadLine() ?? "").Trim();
                        }
                    }
                    refLog.WriteLogFile("Pipe message: " + szMessage, clsLog.main.LogType.Information);
                    if (szMessage == CLOSE_MESSAGE)
                        refForm.CloseByUninstall();
                }
                catch (Exception ex)
                {
                    // The server is not restarted, so later clients no longer find a listener.
                    refLog.WriteLogFile("Pipe server stopped. Error=" + ex.Message, clsLog.main.LogType.Error);
                    return;
                }
            }
        }
    }
}
