/*
 * Checks the calculation classes against hand calculations with fixed inputs, and the design
 * resistances the main form computes from its default inputs.
 */
using System;
using Xunit;
using static Fensterbauer.Tests.Formtreiber;

namespace Fensterbauer.Tests
{
	/// <summary>
	/// Rechenklassen und Tragwiderstände gegen Handrechnungen (E = 70000 N/mm², nü = 0,23).
	/// </summary>
	public class RechenregelnTests
	{
		[Fact]
		public void Balken_zweiseitig_Spannung_und_Durchbiegung()
		{
			// q = 1 N/mm, Lk = Ll = 1000, zwei Lagen 10 mm: M = 125000, W = 33333,3, I = 166666,7
			Assert.Equal(3.75, ClassSigmaZ.sigma(1, 1000, 1000, 10, 2), 6);
			// This is 5·q·L⁴/(384·E·I), with 5e12 = 5·1·1000⁴ and I = 2·1000·10³/12; the next line
			// pins the rounded result 1.11607.
			Assert.Equal(5e12 / (384 * 70000 * (2 * 1000 * 1000 / 12.0)), ClassfmaxZ.fmax(1, 1000, 1000, 10, 2), 9);
			Assert.Equal(1.11607, ClassfmaxZ.fmax(1, 1000, 1000, 10, 2), 5);
		}

		[Fact]
		public void Platte_allseitig_Spannung_und_Durchbiegung_mit_Tafelwerten()
		{
			// 1 kN/m², 1000 × 1500, d = 6: beta 0,0812, alpha 0,00772
			Assert.Equal(13.5333, ClassSigma.sigma(1, 1000, 1500, 6), 4);
			// Deflection alpha·q·a⁴·12(1−ν²)/(E·d³) with q = 0.001 N/mm² and a = 1000:
			// 0.00772·1e9·11.3652/(70000·216) ≈ 5.8029.
			Assert.Equal(5.8029, Classfmax.fmax(1, 1000, 1500, 6), 4);
		}

		[Theory]
		[InlineData(1.25, 0.00601)]
		[InlineData(0.5, 0.00406)]
		[InlineData(5.0, 0.01297)]
		[InlineData(5.5, 0.01302)]
		public void Plattenbeiwert_alpha_interpoliert_und_begrenzt(double verhaeltnis, double alpha)
		{
			// The ratios cover a value between table rows, one below 1, and one at and one beyond
			// 5; checking to 8 decimals catches any change to the table or its interpolation.
			Assert.Equal(alpha, Classfmax.alpha(verhaeltnis), 8);
		}

		[Fact]
		public void Plattenbeiwert_beta_ueber_5_ist_0_125()
		{
			// This is 6·beta·q·a²/d² with q = 0.001, a = 1000 and d = 6; a ratio of 6000/1000 = 6
			// uses 0.1250, while exactly 5 still uses 0.1246.
			Assert.Equal(6 * 0.1250 * 0.001 * 1e6 / 36, ClassSigma.sigma(1, 1000, 6000, 6), 8);
			Assert.Equal(6 * 0.1246 * 0.001 * 1e6 / 36, ClassSigma.sigma(1, 1000, 5000, 6), 8);
		}

		[Fact]
		public void Holmlast_Durchbiegung_der_inneren_Scheibe()
		{
			// 0,5·4·0,25²·0,6·0,5·1000³ / (70000·6³)
			Assert.Equal(2.4802, Classfmax_q.fiq(0.5, 1000, 0.5, 6, 0.6, 0.25), 4);
		}

		[Fact]
		public void Tragwiderstaende_nach_DIN_18008()
		{
			StatIsoNeig form = NeuesFenster();
			// On a fresh form rdberech uses the default inputs; each laminated value is 1.1 times
			// the single-pane one, for example 34.65 = 1.1·31.5 and 88 = 1.1·80.
			Rufe(form, "rdberech");
			Assert.Equal(31.5, Feld<double>(form, "SigSPku"), 9);
			Assert.Equal(18, Feld<double>(form, "SigSPmi"), 9);
			Assert.Equal(11.25, Feld<double>(form, "SigSPst"), 9);
			Assert.Equal(80, Feld<double>(form, "SigESGSP"), 9);
			Assert.Equal(46.6667, Feld<double>(form, "SigTVGSP"), 4);
			Assert.Equal(34.65, Feld<double>(form, "SigVSGSPku"), 9);
			Assert.Equal(12.375, Feld<double>(form, "SigVSGSPst"), 9);
			Assert.Equal(51.3333, Feld<double>(form, "SigVSGTVG"), 4);
			Assert.Equal(88, Feld<double>(form, "SigVSGESG"), 9);
			Assert.Equal(17.5, Feld<double>(form, "SigGGku"), 9);
			Assert.Equal(6.25, Feld<double>(form, "SigGGst"), 9);

			// Lagen unter 3 mm: VSG ohne die 10 %
			Rufe(form, "rdberechneu");
			Assert.Equal(31.5, Feld<double>(form, "SigVSGSPku"), 9);
			Assert.Equal(46.6667, Feld<double>(form, "SigVSGTVG"), 4);
			Assert.Equal(80, Feld<double>(form, "SigVSGESG"), 9);
			Assert.Equal(31.5, Feld<double>(form, "SigSPku"), 9);
		}
	}
}
