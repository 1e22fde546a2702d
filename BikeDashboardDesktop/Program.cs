/*
 * Starts the Windows Forms dashboard and, when an exception goes unhandled, appends a text crash
 * report to a file next to the executable. Main sets the crash file path first. It then registers
 * the AppDomain handler before running the main form, so the handler is in place for the whole run
 * and can read that path.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace BikeDashboardDesktop
{
    static class Program
    {
        private static string CRASH_FILE;
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The path is the directory of the running assembly joined with a backslash, so
            // reports land beside the executable.
            CRASH_FILE = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\BikeDashboard_Crash.txt";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.Run(new fBikeDashboard());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            FileStream f;
            // An existing file is opened in Append mode so earlier reports are kept; otherwise a
            // new file is created.
            if (File.Exists(CRASH_FILE))
            {
                f = File.Open(CRASH_FILE, FileMode.Append);
            }
            else
            {
                f = File.Create(CRASH_FILE);
            }
            using (f)
            {
                string s = DateTime.Now.ToString("yyyyMMdd HHmmss") + " BikeDashboard Crash";
                s = s + "\r\nAn unhandled exception has occured";
                // ExceptionObject need not be an Exception, so its string form is always written,
                // and the detail block below is added only when the cast succeeds.
                s = s + "\r\n" + e.ExceptionObject;
                Exception ex = e.ExceptionObject as Exception;
                if (ex != null)
                {
                    s = s + "\r\n********************";
                    s = s + "\r\nException details";
                    s = s + "\r\n********************";
                    s = s + "\r\n" + ex;
                    s = s + "\r\n" + ex.Message;
                    s = s + "\r\n" + ex.StackTrace;
                }
                // The separator marks the end of each report, since successive crashes accumulate
                // in the same file.
                s =  s+ "\r\n___________________________________________________________";
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(s);
                f.Write(buffer, 0, buffer.Length);
                f.Flush();
                f.Close();
            }
          
        }
    }
}
