using System;
using System.Windows.Forms;

namespace GALMEVIA
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für BlueEdit. Die Kommandozeile (L|E|D|EU|DU Programmgeber Nummer)
        /// wird unverändert an den ProgramEditor weitergegeben.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ProgramEditor(args));
        }
    }
}
