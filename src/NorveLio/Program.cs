using System;
using System.Reflection;
using System.Windows.Forms;

namespace NorveLio
{
    static class Program
    {
        /// <summary>
        /// The assembly's title, which MainForm puts at the start of its window title.
        /// </summary>
        public static string AssemblyTitleName
        {
            get {
                return typeof(Program).Assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
