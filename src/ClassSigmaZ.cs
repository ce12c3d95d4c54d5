using System;

namespace Fensterbauer
{
	/// <summary>
	/// Biegezugspannung bei zweiseitiger Lagerung: Balken der Stützweite Lk, Breite Ll, aus n
	/// gleichen Scheiben der Dicke d ohne Schubverbund.
	/// </summary>
	public static class ClassSigmaZ
	{
		/// <summary>
		/// q in kN/m (= N/mm) über die Breite Ll; M = q·Lk²/8, W = n·Ll·d²/6.
		/// </summary>
		public static double sigma(double q, double Lk, double Ll, double d, int n)
		{
			double M = q * Lk * Lk / 8;
			double W = n * Ll * d * d / 6;
			return M / W;
		}
	}
}
