using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// The program's statics and its Main_Timer, which every serial wait counts on, allow one test at
// a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenviNor.Tests
{
    /// <summary>
    /// Each test gets a loaded main window, whose timer drives Delay_Ticks and WaitForSerialResponse
    /// while a form's handler runs, and, when it asks, the unit's stand-in on /dev/ttyACM0. Tests
    /// run inside stubs/start.sh --no-unit, which hides the machine's own ports and loads the shim.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string Root = FindRoot();
        protected readonly MainForm Main;
        private Process unit;
        private string unitLog;

        static ProgramTest()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        protected ProgramTest()
        {
            Main = new MainForm();
            Call(Main, "MainForm_Load", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            if (MainForm.SPort.IsOpen) { MainForm.SPort.Close(); }
            Main.Dispose();
            if (unit != null)
            {
                Process.Start("kill", "-TERM " + unit.Id).WaitForExit();
                unit.WaitForExit();
            }
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) { dir = dir.Parent; }
            return dir.FullName;
        }

        /// <summary>Starts the stand-in with its options and waits until its link exists.</summary>
        protected void StartUnit(string options = "")
        {
            unitLog = Path.GetTempFileName();
            var info = new ProcessStartInfo("python3", $"{Root}/stubs/unit_standin.py --log {unitLog} {options}")
            { UseShellExecute = false, RedirectStandardOutput = true };
            unit = Process.Start(info);
            Assert.StartsWith("READY", unit.StandardOutput.ReadLine());
        }

        /// <summary>The commands the stand-in got, one a line.</summary>
        protected string[] UnitLog => File.ReadAllLines(unitLog);

        /// <summary>Connects as the CONNECT button does.</summary>
        protected void Connect()
        {
            Call(Main, "buttonConnect_Click", null, EventArgs.Empty);
            Assert.True(MainForm.SPort.IsOpen);
        }

        /// <summary>Sends one command to the stand-in as it is, e.g. to store a short record.</summary>
        protected static void SendToUnit(string command)
        {
            MainForm.SPort.Write(command + "\r");
            MainForm.WaitForSerialResponse(3000);
        }

        protected static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        protected static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        protected static T Get<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        /// <summary>
        /// Acts on the next dialog of type T from a timer that ticks inside its modal loop, as a
        /// user would once it shows.
        /// </summary>
        protected static void Answer<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null) { return; }
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Types a path into the form's next file dialog and presses its Open or Save button, from a
        /// timer that ticks inside its modal loop (the fields are Mono's own dialog's).
        /// </summary>
        protected static void ChooseFile(FileDialog dialog, string path)
        {
            FieldInfo Field(string name) => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!((Form)Field("form").GetValue(dialog)).Visible) { return; }
                timer.Stop();
                ((ComboBox)Field("fileNameComboBox").GetValue(dialog)).Text = path;
                ((Button)Field("openSaveButton").GetValue(dialog)).PerformClick();
            };
            timer.Start();
        }

        /// <summary>A loaded form, as its dialog opens it.</summary>
        protected static T Open<T>() where T : Form, new()
        {
            var form = new T();
            Call(form, form.GetType().Name + "_Load", null, EventArgs.Empty);
            return form;
        }
    }
}
