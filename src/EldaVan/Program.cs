/*
 * Starts the application on an STA thread and runs the main window until it closes.
 */
namespace EldaVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public static class Program
    {
        private const int SPI_SETKEYBOARDCUES = 0x100B;
        private const int SPIF_SENDWININICHANGE = 2;

        [DllImport("user32.dll")]
        private static extern int SystemParametersInfo(int uAction, int uParam, int lpvParam, int fuWinIni);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // On NT-family Windows, this turns keyboard cues (access-key underlines and focus
                // rectangles) on system-wide and broadcasts the change before any window is
                // created.
                SystemParametersInfo(SPI_SETKEYBOARDCUES, 0, 1, SPIF_SENDWININICHANGE);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SakaForm());
        }
    }
}
