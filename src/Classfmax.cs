using System;

namespace Fensterbauer
{
	/// <summary>
	/// Durchbiegung der allseitig gelenkig gelagerten Platte (kurze Kante Lk, lange Kante Ll).
	/// </summary>
	public static class Classfmax
	{
		private const double E = 70000;
		private const double nue = 0.23;

		private static readonly double[] verhaeltnis = { 1.0, 1.1, 1.2, 1.3, 1.4, 1.5, 1.6, 1.7, 1.8, 1.9, 2.0, 3.0, 4.0, 5.0 };
		private static readonly double[] alphawerte = { 0.00406, 0.00485, 0.00564, 0.00638, 0.00705, 0.00772, 0.00830, 0.00883, 0.00931, 0.00974, 0.01013, 0.01223, 0.01282, 0.01297 };

		/// <summary>
		/// f = 12(1-nue²)·alpha·(w/1000)·Lk⁴/(E·d³), w in kN/m², Längen in mm.
		/// </summary>
		public static double fmax(double w, double Lk, double Ll, double d)
		{
			return 12 * (1 - nue * nue) * alpha(Ll / Lk) * (w / 1000) * Math.Pow(Lk, 4) / (E * Math.Pow(d, 3));
		}

		/// <summary>
		/// Plattenbeiwert alpha der Durchbiegung, linear zwischen den Tafelwerten; über 5: 0,01302.
		/// </summary>
		public static double alpha(double verh)
		{
			if (verh > 5)
				return 0.01302;
			return interpol(verh, verhaeltnis, alphawerte);
		}

		/// <summary>
		/// Lineare Interpolation in einer Tafel mit steigenden x-Werten; außerhalb gilt der Randwert.
		/// </summary>
		public static double interpol(double x, double[] xwerte, double[] ywerte)
		{
			if (x <= xwerte[0])
				return ywerte[0];
			for (int i = 1; i < xwerte.Length; i++)
			{
				if (x <= xwerte[i])
					return ywerte[i - 1] + (ywerte[i] - ywerte[i - 1]) * (x - xwerte[i - 1]) / (xwerte[i] - xwerte[i - 1]);
			}
			return ywerte[ywerte.Length - 1];
		}
	}
}
