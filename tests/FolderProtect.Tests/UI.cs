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

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs the action on the one UI thread that all tests share (Mono's Windows Forms keeps
        /// working only while the thread that first used it lives) and waits for it.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new Exception("Program code failed: " + error.Message, error);
        }

        static UI()
        {
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerBoxes();
                timer.Start();
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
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

        private static readonly Dictionary<CustomMessageBox, int> seen = new Dictionary<CustomMessageBox, int>();

        /// <summary>A box is answered once it has been up for two ticks, so its modal loop is running.</summary>
        private static void AnswerBoxes()
        {
            foreach (CustomMessageBox box in VisibleForms<CustomMessageBox>())
            {
                seen.TryGetValue(box, out int ticks);
                seen[box] = ++ticks;
                if (ticks == 1)
                    Messages.Add(box.Message);
                if (ticks < 2)
                    continue;
                List<Button> buttons = AllButtons(box).ToList();
                Button answer = buttons.FirstOrDefault(b => Answers.Contains(b.DialogResult)) ?? buttons[0];
                answer.PerformClick();
            }
        }

        /// <summary>
        /// The visible open forms of a type. The splash thread changes Application.OpenForms while a tick
        /// reads it; such a tick gets none and the next one looks again.
        /// </summary>
        public static List<T> VisibleForms<T>() where T : Form
        {
            try { return Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList(); }
            catch (InvalidOperationException) { return new List<T>(); }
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
