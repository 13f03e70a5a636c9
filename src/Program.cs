using System;
using System.Windows.Forms;

namespace scr2
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. Windows starts a screen saver with /s; /p (preview)
        /// and /c (settings) have no mode here, so any other first argument shows nothing.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0].Trim().ToLower() != "/s")
            {
                return;
            }
            foreach (Screen screen in Screen.AllScreens)
            {
                new ScreenSaverForm(screen.Bounds).Show();
            }
            Application.Run();
        }
    }
}
