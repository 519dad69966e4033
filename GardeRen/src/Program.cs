using System;
using System.Globalization;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ConfigDesigner.Tests")]

namespace GardeRen
{
	/// <summary>
	/// Start of the ConfigDesigner program.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The culture is the two-letter name of the current UI culture ("de", "en", ...).
		/// ProgramConfig reads the configured locale later on.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string szCulture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
			Application.Run(new ConfigDesigner(szCulture));
		}
	}
}
