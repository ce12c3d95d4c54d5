using System;

namespace Fensterbauer
{
	/// <summary>
	/// Biegezugspannung der allseitig gelenkig gelagerten Platte (kurze Kante Lk, lange Kante Ll).
	/// </summary>
	public static class ClassSigma
	{
		private static readonly double[] verhaeltnis = { 1.0, 1.1, 1.2, 1.3, 1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2.0, 3.0, 4.0, 5.0 };
		private static readonly double[] betawerte = { 0.0479, 0.0554, 0.0627, 0.0694, 0.0755, 0.0812, 0.0862, 0.0908, 0.0948, 0.0985, 0.1017, 0.1189, 0.1235, 0.1246 };

		/// <summary>
		/// sigma = 6·beta·(w/1000)·Lk²/d², w in kN/m², Längen in mm, Ergebnis in N/mm².
		/// </summary>
		public static double sigma(double w, double Lk, double Ll, double d)
		{
			double verh = Ll / Lk;
			double beta = verh > 5 ? 0.1250 : Classfmax.interpol(verh, verhaeltnis, betawerte);
			return 6 * beta * (w / 1000) * Lk * Lk / (d * d);
		}
	}
}
