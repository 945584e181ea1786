/*
 * Starts the Windows Forms app with Form1 after routing UI-thread and unhandled exceptions to one
 * message-box handler. Its static fields hold app-wide state; font and settingsData are read by
 * the tile constructors, so they must be set before those controls are built.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Text;

namespace ui
{
    static class Program
    {
        /// <summary>
        /// An environment variable overrides the base URL used for downloads such as coin icons.
        /// </summary>
        public static string appUrl = Environment.GetEnvironmentVariable("UI_APP_URL") ?? "https://raw.githubusercontent.com/mitera-io/appData/master/";
        public static PrivateFontCollection font;
        public static SettingsData settingsData;
        public static AppConfig appConfig;
        public static MiningConfig miningConfig;

        [STAThread]
        static void Main()
        {
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
        public static void gotoHomePage()
        {
            Process.Start("https://mitera.io");
        }
        static void UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Wraps the exception in ThreadExceptionEventArgs so both handlers share one display
            // path.
            ThreadException(sender, new System.Threading.ThreadExceptionEventArgs(e.ExceptionObject as Exception));
        }
        static void ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception + e.Exception.StackTrace);
        }
    }
}
