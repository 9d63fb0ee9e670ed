using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FolderProtect.Tests
{
    /// <summary>
    /// The program as Program.Main starts it, on a new program-data folder (with the converters in
    /// MakeSecu) and the server stand-in: Setup, then the main window shown. Create it inside UI.Run.
    /// </summary>
    public sealed class AppUnderTest : IDisposable
    {
        public readonly ServerStandIn Server;
        public readonly frmSecureDocMain Form;
        public readonly string DataFolder;

        public AppUnderTest()
        {
            DataFolder = TestData.NewProgramDataFolder();
            string makeSecu = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/FolderProtect/bin/Debug/net48/ProgramData/MakeSecu");
            Directory.CreateDirectory(Path.Combine(DataFolder, "MakeSecu"));
            foreach (string file in Directory.GetFiles(makeSecu))
                File.Copy(file, Path.Combine(DataFolder, "MakeSecu", Path.GetFileName(file)));
            Server = new ServerStandIn();
            UI.Messages.Clear();
            if (!Program.Setup())
                throw new InvalidOperationException("Program.Setup failed");
            Form = new frmSecureDocMain();
            Form.Show();
            UI.Pump(300);
        }

        /// <summary>A private field of the main window (a control, a list, a flag).</summary>
        public T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        /// <summary>Calls a private method of the main window (a handler with sender and EventArgs, or any other).</summary>
        public object Call(string name, params object[] args)
        {
            MethodInfo method = typeof(frmSecureDocMain).GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                object result = method.Invoke(Form, args);
                UI.Pump(50);
                return result;
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Calls a handler as the control would: (sender, EventArgs.Empty).</summary>
        public void Click(string handler, object sender = null)
        {
            Call(handler, sender, EventArgs.Empty);
        }

        private static FieldInfo Field(string name)
        {
            return typeof(frmSecureDocMain).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                ?? throw new MissingFieldException("frmSecureDocMain", name);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                new clsPIPE.Main().CloseLocalPipeServer(clsGlobal.clsGlobal.g_PipeNameOfMainApp);
                Form.Dispose();
            }
            new clsSQLite.clsSQLite().SQL_Close();
            Server.Dispose();
        }
    }
}
