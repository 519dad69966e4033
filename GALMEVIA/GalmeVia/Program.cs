/*
 * Starts the GalmeVia visualization with visual styles enabled and runs the MDI main form. The
 * form receives the application's startup directory, which it uses to load its configuration.
 */
using System;
using System.Windows.Forms;

namespace GALMEVIA
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Visualisierung GalmeVia.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GalmeViaMainForm(Application.StartupPath));
        }
    }
}
