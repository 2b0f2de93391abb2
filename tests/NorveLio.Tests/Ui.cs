using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorveLio.Tests
{
    /// <summary>
    /// Drives the tool's forms on the test's thread, as a tester would.
    /// </summary>
    static class Ui
    {
        public const string Title = "MivoZa AED NB-IoT Module Test";

        /// <summary>
        /// Pumps the message queue until done() or five seconds (or the given time) have passed.
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// When the last main window was started. Each asks for updates 5 s after it loads, even
        /// when closed by then.
        /// </summary>
        public static DateTime LastStart;

        /// <summary>
        /// Starts the tool's main window with AIOT_DEVICE naming deviceFile (which need not exist).
        /// </summary>
        public static MainForm Start(string deviceFile = null)
        {
            LastStart = DateTime.Now;
            Environment.SetEnvironmentVariable("AIOT_DEVICE", deviceFile);
            MainForm form = new MainForm();
            form.Show();
            Pump(() => form.Visible, 1000);
            return form;
        }

        /// <summary>
        /// Writes a device file and waits until the main window shows the unit as connected.
        /// </summary>
        public static void Plug(MainForm form, string deviceFile, string serial = "SN4711")
        {
            File.WriteAllText(deviceFile, "serial=" + serial + "\nimsi=466920000000001\nmodel=AIOT01\nhw=1.2\nfw=3.1.7\n");
            Assert.True(Pump(() => form.Connected), "the unit did not connect");
        }

        /// <summary>
        /// Answers the next modal dialog of type T with answer, from within its modal loop, and
        /// gives back the dialog once answered.
        /// </summary>
        public static Func<T> Answer<T>(Action<T> answer) where T : Form
        {
            T answered = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog != null) {
                    timer.Stop();
                    answered = dialog;
                    answer(dialog);
                }
            };
            timer.Start();
            return () => answered;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static string TempFile()
        {
            string path = Path.GetTempFileName();
            File.Delete(path);
            return path;
        }
    }
}
