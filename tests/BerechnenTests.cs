/*
 * xUnit tests that drive the main calculation window through name-based helpers. Beispiel builds a
 * filled-in form and answers the glass and climate dialogs through a Modal callback. Berechne
 * clicks the calculate handler and returns the text that Modal gathers. End-to-end tests check the
 * result boxes for the three bearing cases and for the error paths. The remaining tests set
 * private fields and call single private methods, which pins the formulas for load sharing,
 * deflection limits, strength reduction and the governing combination.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Fensterbauer.Tests.Formtreiber;

namespace Fensterbauer.Tests
{
	/// <summary>
	/// Berechnen (button1) in den drei Lagerungsarten, die Fehlerpfade und die Regeln, auf denen
	/// das Ergebnis beruht.
	/// </summary>
	public class BerechnenTests
	{
		/// <summary>
		/// Beispiel: L1 1000, L2 1500, da 6 Float, SZR 16, di VSG aus SP 4/4 (Dvsg bzw. Dvsgneu),
		/// Neigung 30°, H 300 m, wa 0,5, wi 0, s 0,75, Klimalast mit den Vorgaben des Dialogs;
		/// zweiseitig innen 2 × 6 mm.
		/// </summary>
		internal static StatIsoNeig Beispiel(bool zweiseitig = false, bool holmlast = false, bool klima = true)
		{
			StatIsoNeig form = NeuesFenster();
			Feld<CheckBox>(form, "checkBox1").Checked = zweiseitig;
			Feld<CheckBox>(form, "checkBox2").Checked = holmlast;
			// While this block is open the callback answers the dialogs. Dvsg gets 4 and 4 and its
			// own button1, Dvsgneu gets 6 and 2, and every dialog closes with OK.
			using (new Modal(f =>
			{
				if (f is Dvsg)
				{
					Eingabe(f, "textBox1", "4");
					Eingabe(f, "textBox2", "4");
					Knopf(f, "button1");
				}
				if (f is Dvsgneu)
				{
					Eingabe(f, "textBox1", "6");
					Eingabe(f, "textBox4", "2");
				}
				f.DialogResult = DialogResult.OK;
			}))
			{
				if (klima)
					Klick(form, "button3_Click");
				// The combo selections stay inside the block so that any dialog they open is still
				// answered by the callback.
				Feld<ComboBox>(form, "comboBox3").SelectedIndex = 0;
				Feld<ComboBox>(form, "comboBox1").SelectedIndex = 3;
			}
			// All text goes in after the dialogs. Decimals use a comma, so these tests need a
			// culture that parses "0,5" as 0.5.
			Eingabe(form, "textBox4", "1000");
			Eingabe(form, "textBox3", "1500");
			Eingabe(form, "textBox16", "6");
			Eingabe(form, "textBox5", "16");
			Eingabe(form, "textBox21", "30");
			Eingabe(form, "textBox22", "300");
			Eingabe(form, "textBox2", "0,5");
			Eingabe(form, "textBox34", "0");
			Eingabe(form, "textBox20", "0,75");
			return form;
		}

		/// <summary>
		/// The tests treat an empty return value as a run with no message at all.
		/// </summary>
		internal static string Berechne(StatIsoNeig form)
		{
			using (Modal modal = new Modal())
			{
				Klick(form, "button1_Click");
				return modal.AlleMeldungen;
			}
		}

		/// <summary>
		/// Parses with the current culture and throws FormatException on blank text, so use it only
		/// on boxes that are expected to be filled.
		/// </summary>
		private static double Zahl(StatIsoNeig form, string name)
		{
			return Convert.ToDouble(Text(form, name));
		}

		[Fact]
		public void Allseitig_gelagert_fuellt_alle_Ergebnisse()
		{
			StatIsoNeig form = Beispiel();
			Assert.Equal("", Berechne(form));
			Assert.Equal("5,04", Text(form, "textBox17"));
			Assert.Equal(new[] { "i. O.", "i. O.", "i. O.", "i. O." }, new[] { "textBox10", "textBox11", "textBox12", "textBox15" }.Select(n => Text(form, n)));
			Assert.EndsWith("maßgebend:", Text(form, "textBox18"));
			Assert.EndsWith("maßgebend:", Text(form, "textBox19"));
			// Spannung außen = Plattenformel der maßgebenden Bemessungslast, Ausnutzung = sigma / Rd
			double pd = Feld<double>(form, "wasmax2");
			Assert.Equal(6 * 0.0812 * pd / 1000 * 1000 * 1000 / 36, Zahl(form, "textBox9"), 2);
			Assert.Equal(Math.Round(Zahl(form, "textBox9") / Zahl(form, "textBox33"), 2), Zahl(form, "textBox23"), 2);
			Assert.Equal(18, Zahl(form, "textBox33"));
			Assert.Equal("17,69", Text(form, "textBox9"));
			Assert.Equal("12,83", Text(form, "textBox1"));
			Assert.Equal("5,8", Text(form, "textBox14"));
			Assert.Equal("5,7", Text(form, "textBox8"));
			// These load boxes are only required to be positive, not exact.
			foreach (string name in new[] { "textBox24", "textBox27", "textBox28", "textBox29", "textBox30", "textBox31", "textBox32" })
				Assert.True(Zahl(form, name) > 0, name);
		}

		[Fact]
		public void Zweiseitig_gelagert_rechnet_in_kN_pro_m_mit_Abminderung()
		{
			StatIsoNeig form = Beispiel(zweiseitig: true, klima: false);
			// Glass type index 1 with an 8 mm outer pane and a span of 800 mm.
			Feld<ComboBox>(form, "comboBox3").SelectedIndex = 1;
			Eingabe(form, "textBox16", "8");
			Eingabe(form, "textBox4", "800");
			Assert.Equal("", Berechne(form));
			Assert.Equal("i. O.", Text(form, "textBox10"));
			Assert.Equal("i. O.", Text(form, "textBox11"));
			// innen VSG aus SP: 0,8 · Rd; außen ESG ohne Abminderung
			Assert.Contains(Zahl(form, "textBox32"), new[] { 27.72, 15.84, 9.9 });
			Assert.Equal(80, Zahl(form, "textBox33"));
			// Pd in kN/m über die Breite L2 = 1,5 m: Balken der Stützweite 800 aus einer Scheibe 8 mm
			double pd = Feld<double>(form, "wasmax1");
			Assert.Equal(Math.Round(pd, 2), Zahl(form, "textBox27"));
			// Beam check: with pd in kN/m (N/mm), M = pd · 800² / 8 = 80000 · pd and W = 1500 · 8²
			// / 6 = 16000 mm³, so pd = 1 gives 5 N/mm².
			Assert.Equal(pd * 800 * 800 / 8 / (1500 * 8 * 8 / 6.0), Zahl(form, "textBox9"), 2);
			Assert.Equal(1.5, Feld<double>(form, "LlZ"));
		}

		[Fact]
		public void Holmlast_geht_in_die_Durchbiegung_innen_ein()
		{
			StatIsoNeig ohne = Beispiel(holmlast: true);
			Assert.Equal("", Berechne(ohne));
			StatIsoNeig mit = Beispiel(holmlast: true);
			Eingabe(mit, "textBox43", "0,5");
			Eingabe(mit, "textBox42", "500");
			Assert.Equal("", Berechne(mit));
			// Only the inner value textBox8 may change; textBox14 must match the run without load
			// values exactly.
			Assert.True(Zahl(mit, "textBox8") < Zahl(ohne, "textBox8"));
			Assert.Equal(Zahl(ohne, "textBox14"), Zahl(mit, "textBox14"));
			Assert.Equal("", Text(mit, "textBox30"));
		}

		[Fact]
		public void Falsche_Zahl_meldet_und_rechnet_nicht()
		{
			StatIsoNeig form = Beispiel();
			Eingabe(form, "textBox4", "tausend");
			Assert.Equal("Bitte prüfen Sie Ihre Eingaben !", Berechne(form));
			// The two-space text is the untouched state of the result box, so it proves that
			// nothing was written.
			Assert.Equal("  ", Text(form, "textBox9"));
		}

		[Fact]
		public void Ausserhalb_der_Rechenbasis_meldet_und_laesst_Ergebnisse_leer()
		{
			StatIsoNeig form = Beispiel();
			// 100 × 2000 is a side ratio of 1:20. The form leaves schalt at 0 and writes neither
			// stress nor deflection.
			Eingabe(form, "textBox4", "100");
			Eingabe(form, "textBox3", "2000");
			Assert.Contains("außerhalb der Rechenbasis", Berechne(form));
			Assert.Equal(0, Feld<int>(form, "schalt"));
			Assert.True(new[] { "textBox9", "textBox1", "textBox14", "textBox8" }.All(n => Text(form, n).Trim() == ""));
		}

		[Fact]
		public void Fehlende_Glasart_meldet()
		{
			StatIsoNeig form = Beispiel();
			Feld<ComboBox>(form, "comboBox3").SelectedIndex = -1;
			Assert.Contains("Bitte geben Sie die Glasart an!", Berechne(form));
			Assert.Equal("  ", Text(form, "textBox9"));
		}

		[Fact]
		public void Ueberbeanspruchte_Scheibe_meldet_Statik()
		{
			StatIsoNeig form = Beispiel();
			// Raising the outer wind load from 0,5 to 3 kN/m² overstresses the outer pane, which
			// sets the warning text and flagbreaka = 1.
			Eingabe(form, "textBox2", "3");
			Assert.Contains("Zulässige Spannung der Außenscheibe überschritten!", Berechne(form));
			Assert.Equal("?? Statik ??", Text(form, "textBox10"));
			Assert.Equal(1, Feld<int>(form, "flagbreaka"));
		}

		[Fact]
		public void Der_groessere_Schubverbundfall_gilt_und_setzt_seinen_Hinweis()
		{
			StatIsoNeig form = Beispiel();
			// The messages are ignored; only the case values and the hint boxes are compared.
			Berechne(form);
			// außen: mit vollem Verbund ist die innere Scheibe steifer, phi und die Klimalast größer
			Assert.True(Feld<double>(form, "sigmaxa2") > Feld<double>(form, "sigmaxa1"));
			Assert.Equal(Feld<double>(form, "sigmaxa2"), Zahl(form, "textBox9"));
			Assert.Equal("voller Schubverbund maßgebend", Text(form, "textBox38"));
			// innen: ohne Verbund (dünnere Ersatzdicke) gilt Fall 1, kein Hinweis
			Assert.True(Feld<double>(form, "sigmaxi1") > Feld<double>(form, "sigmaxi2"));
			Assert.Equal(Feld<double>(form, "sigmaxi1"), Zahl(form, "textBox1"));
			Assert.Equal("", Text(form, "textBox37").Trim());
		}

		[Fact]
		public void Charakteristische_Kantenlaenge_und_Isolierglasfaktor()
		{
			StatIsoNeig form = NeuesFenster();
			Setze(form, "L1", 1000.0);
			Setze(form, "L2", 1500.0);
			Setze(form, "da", 6.0);
			Setze(form, "di", 6.0);
			Setze(form, "szr", 16.0);
			Rufe(form, "lastverteilung");
			// Linear interpolation between side ratios 0,6 and 0,7. For 1000/1500 = 0,667 it gives
			// bv ≈ 0,04090 − 0,00642 · 0,667 ≈ 0,03662.
			double bv = 0.04090 + (0.03448 - 0.04090) * (1000.0 / 1500 - 0.6) / 0.1;
			// With da = di = 6 the terms are 6³ = 216 and their sum 432, so a* = 28,9 · (16 · 108
			// / 0,03662)^0,25 ≈ 425,9 mm.
			double astern = 28.9 * Math.Pow(16 * 216.0 * 216 / (432 * bv), 0.25);
			Assert.Equal(astern, Feld<double>(form, "achara1"), 6);
			Assert.Equal(425.9, Feld<double>(form, "achara1"), 1);
			// phi1 = 1 / (1 + (1000 / 425,9)^4) ≈ 1 / 31,4 ≈ 0,032.
			Assert.Equal(1 / (1 + Math.Pow(1000 / astern, 4)), Feld<double>(form, "phi1"), 9);
			// Lk equals L1, the shorter edge, in this example.
			Assert.Equal(1000.0, Feld<double>(form, "Lk"));
		}

		[Fact]
		public void Anteile_beider_Scheiben_ergeben_die_ganze_Last()
		{
			StatIsoNeig form = NeuesFenster();
			foreach (var wert in new (string, double)[] { ("L1", 1500), ("L2", 1000), ("da", 8), ("di", 6), ("szr", 12), ("wa", 0.5), ("wi", -0.3), ("s", 0.75), ("alphagrad", 30) })
				Setze(form, wert.Item1, wert.Item2);
			Rufe(form, "lastverteilung");
			// The outer and inner shares must add up to the whole load: wind 0,5 − 0,3 = 0,2, and
			// the weight is 25 · 14 / 1000 · cos 30° ≈ 0,303 kN/m².
			double g = Feld<double>(form, "ga") + Feld<double>(form, "gi");
			Assert.Equal(0.2, Feld<double>(form, "winda") + Feld<double>(form, "windi"), 9);
			Assert.Equal(0.75 * 0.75, Feld<double>(form, "sa") + Feld<double>(form, "si"), 9);
			Assert.Equal(25 * 14 / 1000.0 * Math.Cos(Math.PI / 6), g, 9);
			Assert.Equal(0.5, Feld<double>(form, "phis"));
			// At the default height phis is 0,5; at hoehe 1200 it becomes 0,7.
			Setze(form, "hoehe", 1200.0);
			Rufe(form, "lastverteilung");
			Assert.Equal(0.7, Feld<double>(form, "phis"));
		}

		[Fact]
		public void Durchbiegungsgrenze_und_Scheibenzwischenraum()
		{
			StatIsoNeig form = NeuesFenster();
			Setze(form, "Lk", 1000.0);
			Setze(form, "szr", 16.0);
			Setze(form, "fmaxa", 10.0);
			Setze(form, "fmaxi", -6.0);
			// 10 passes and −10,1 fails, so for Lk 1000 the limit lies between 10 and 10,1 and the
			// sign of the deflection is ignored.
			Rufe(form, "fpruef");
			Assert.Equal("i. O.", Text(form, "textBox12"));
			using (Modal modal = new Modal())
			{
				// 10 − (−6) = 16 equals szr 16, so the panes touch. With −10,1 and −5,9 the gap is
				// not closed and no message appears.
				Rufe(form, "szrpruef");
				Assert.Contains("Die Scheiben berühren sich im Scheibenzwischenraum!", modal.AlleMeldungen);
			}
			Setze(form, "fmaxa", -10.1);
			Setze(form, "fmaxi", -5.9);
			Rufe(form, "fpruef");
			Assert.Equal("?? Durchbiegung ??", Text(form, "textBox12"));
			using (Modal modal = new Modal())
			{
				Rufe(form, "szrpruef");
				Assert.Empty(modal.Meldungen);
			}
		}

		[Fact]
		public void Allseitig_ohne_Abminderung_zweiseitig_mit_0_8()
		{
			StatIsoNeig form = NeuesFenster();
			Setze(form, "schalt", 1);
			Setze(form, "indexcombox3", 0);
			Setze(form, "da", 6.0);
			Setze(form, "fkurz", 1);
			Setze(form, "sigmaxa", 30.0);
			Rufe(form, "comboboxapruef");
			// For all-round bearing (schalt 1) the result is 31,5 with wasflag 0. The two-sided
			// check gives 25,2 = 0,8 · 31,5 and sets wasflag 1.
			Assert.Equal(31.5, Feld<double>(form, "sigmaasoll"), 9);
			Assert.Equal(0, Feld<int>(form, "wasflag"));
			Rufe(form, "comboboxZapruef");
			Assert.Equal(25.2, Feld<double>(form, "sigmaasoll"), 9);
			Assert.Equal(1, Feld<int>(form, "wasflag"));
		}

		[Theory]
		[InlineData(18, "Winterfall maßgebend:")]
		[InlineData(19, "Sommerfall maßgebend:")]
		[InlineData(21, "Eigener Lastfall maßgebend:")]
		public void Holmlast_Kombinationen_bei_vollem_Schubverbund(int kombination, string text)
		{
			StatIsoNeig form = NeuesFenster();
			Feld<CheckBox>(form, "checkBox2").Checked = true;
			Setze(form, "sigmaxi2", 12.0);
			// Index 18, 19 or 21 picks the governing combination, and each has its own heading.
			Setze(form, "sigmaimaxauslindex2", kombination);
			using (Modal modal = new Modal())
			{
				Rufe(form, "sigmamaxauswert");
				Assert.Empty(modal.Meldungen);
			}
			Assert.Equal(text, Text(form, "textBox19"));
		}
	}
}
