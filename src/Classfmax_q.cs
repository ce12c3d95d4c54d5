using System;

namespace Fensterbauer
{
	/// <summary>
	/// Durchbiegung der inneren Scheibe aus der Holmlast q (Linienlast in der Höhe h1).
	/// </summary>
	public static class Classfmax_q
	{
		private const double E = 70000;

		/// <summary>
		/// fi = Cfmax·4·Bfmax²·qi·q·Lk³/(E·di³); qi Anteil der inneren Scheibe an q,
		/// Bfmax = xi(1-xi) Lastlage, Cfmax Plattenbeiwert.
		/// </summary>
		public static double fiq(double q, double Lk, double Cfmax, double di, double qi, double Bfmax)
		{
			return Cfmax * 4 * Bfmax * Bfmax * qi * q * Math.Pow(Lk, 3) / (E * Math.Pow(di, 3));
		}
	}
}
