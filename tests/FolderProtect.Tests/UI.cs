using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SecuDoc.FormMessages;

namespace FolderProtect.Tests
{
    /// <summary>
    /// Runs program code on an STA thread and answers the program's message boxes, keeping their texts.
    /// </summary>
    public static class UI
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Each box is answered with the first of these its buttons offer, else its first button.</summary>
        public static DialogResult[] Answers = { DialogResult.OK, DialogResult.Yes };

        public static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerBoxes();
                timer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception("Program code failed: " + error.Message, error);
        }

        /// <summary>Lets the current thread's message loop run for a while (timers, invokes).</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void AnswerBoxes()
        {
            foreach (CustomMessageBox box in Application.OpenForms.OfType<CustomMessageBox>().Where(b => b.Visible).ToList())
            {
                Messages.Add(box.Message);
                List<DialogResult> offered = AllButtons(box).Select(b => b.DialogResult).ToList();
                box.DialogResult = Answers.Where(offered.Contains).DefaultIfEmpty(offered[0]).First();
            }
        }

        private static IEnumerable<Button> AllButtons(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b) yield return b;
                foreach (Button inner in AllButtons(c)) yield return inner;
            }
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
