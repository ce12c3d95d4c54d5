using System;

namespace Fensterbauer
{
	/// <summary>
	/// Durchbiegung bei zweiseitiger Lagerung: Balken der Stützweite Lk, Breite Ll, aus n gleichen
	/// Scheiben der Dicke d ohne Schubverbund.
	/// </summary>
	public static class ClassfmaxZ
	{
		private const double E = 70000;

		/// <summary>
		/// f = 5·q·Lk⁴/(384·E·I) mit I = n·Ll·d³/12, q in kN/m (= N/mm).
		/// </summary>
		public static double fmax(double q, double Lk, double Ll, double d, int n)
		{
			double I = n * Ll * Math.Pow(d, 3) / 12;
			return 5 * q * Math.Pow(Lk, 4) / (384 * E * I);
		}
	}
}
