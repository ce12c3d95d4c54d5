using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Fensterbauer
{
	static class Program
	{
		/// <summary>
		/// Startpunkt: deutsche Kultur (Eingaben wie "1,0"), dann das Hauptfenster.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
			Application.EnableVisualStyles();
			Application.Run(new StatIsoNeig());
		}
	}
}
