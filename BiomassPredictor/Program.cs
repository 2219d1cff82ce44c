/*
 * Shows the splash screen modally and opens the main window only if it closes with OK.
 */
using System;
using System.Windows.Forms;

namespace BiomassPredictor
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so it precedes the splash screen.
            Application.SetCompatibleTextRenderingDefault(false);
            SplashScreen splash = new SplashScreen();
            if (splash.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Form1());
            }
            else
            {
                Application.Exit();
            }
            
        }
    }
}
