using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Fensterbauer.Tests.Formtreiber;

namespace Fensterbauer.Tests
{
	/// <summary>
	/// Datei → Drucken und Extras → Eigener Lastfall.
	/// </summary>
	public class DruckenUndLastfallTests
	{
		[Theory]
		[InlineData(false, false)]
		[InlineData(true, false)]
		[InlineData(false, true)]
		public void Bericht_zeichnet_Seite_1_und_2_und_endet(bool zweiseitig, bool holmlast)
		{
			StatIsoNeig form = BerechnenTests.Beispiel(zweiseitig, holmlast);
			BerechnenTests.Berechne(form);
			Setze(form, "pageint", 1);
			using (Bitmap seite = new Bitmap(850, 1100))
			using (Graphics g = Graphics.FromImage(seite))
			{
				Rectangle rand = new Rectangle(0, 0, 850, 1100);
				PrintPageEventArgs erste = new PrintPageEventArgs(g, rand, rand, new PageSettings());
				Rufe(form, "printDoc_PrintPage", null, erste);
				Assert.True(erste.HasMorePages);
				PrintPageEventArgs zweite = new PrintPageEventArgs(g, rand, rand, new PageSettings());
				Rufe(form, "printDoc_PrintPage", null, zweite);
				Assert.False(zweite.HasMorePages);
			}
			Assert.Equal(3, Feld<int>(form, "pageint"));
		}

		[Fact]
		public void Drucken_zeigt_beide_Seiten_in_der_Vorschau_auch_nach_einem_Druck()
		{
			StatIsoNeig form = BerechnenTests.Beispiel();
			BerechnenTests.Berechne(form);
			Setze(form, "pageint", 3);
			int seiten = 0;
			using (new Modal(f =>
			{
				PrintDocument dokument = ((PrintPreviewDialog)f).Document;
				PreviewPrintController vorschau = new PreviewPrintController();
				dokument.PrintController = vorschau;
				dokument.Print();
				seiten = vorschau.GetPreviewPageInfo().Length;
			}))
				Klick(form, "druckenToolStripMenuItem_Click");
			Assert.Equal(2, seiten);
		}

		/// <summary>
		/// Füllt den Dialog Eigener Lastfall: Faktoren in der Reihenfolge textBox1 … textBox20.
		/// </summary>
		private static Modal EigenerLastfall(StatIsoNeig form, bool nurEigener, params string[] faktoren)
		{
			Modal modal = new Modal(f =>
			{
				for (int i = 0; i < faktoren.Length; i++)
					Eingabe(f, "textBox" + (i + 1), faktoren[i]);
				Feld<CheckBox>(f, "checkBox1").Checked = nurEigener;
				f.DialogResult = DialogResult.OK;
			});
			Klick(form, "eigenerLastfallToolStripMenuItem_Click");
			return modal;
		}

		[Fact]
		public void Eigener_Lastfall_geht_in_die_eigenen_Kombinationen_ein()
		{
			StatIsoNeig form = BerechnenTests.Beispiel();
			// innere Scheibe: Wind 7-fach, Eigengewicht und Höhenlast 1-fach (textBox5, textBox6)
			using (EigenerLastfall(form, false, "0", "0", "0", "0", "7", "1"))
				Assert.Equal("", BerechnenTests.Berechne(form));
			Assert.Equal(7.0, Feld<double>(form, "phiwi"));
			Assert.Equal(0, Feld<int>(form, "flastcheck"));
			double[] wis = Feld<double[]>(form, "Wis");
			Assert.Equal(7 * Feld<double>(form, "windi") + Feld<double>(form, "PoHEti") + Feld<double>(form, "gi") - 0.00001 * Feld<double>(form, "PklimaW"), wis[20], 9);
			Assert.Equal("Eigener Lastfall maßgebend:", Text(form, "textBox19"));
			Assert.True(wis.Take(16).All(w => w != 0));

			// nur der eigene Lastfall: die übrigen Kombinationen bleiben 0
			using (EigenerLastfall(form, true, "1", "1", "0", "1", "1", "1", "0", "1"))
				Assert.Equal("", BerechnenTests.Berechne(form));
			Assert.Equal(1, Feld<int>(form, "flastcheck"));
			Assert.True(Feld<double[]>(form, "Was").Take(16).All(w => w == 0));
			Assert.True(Feld<double[]>(form, "Wis").Take(20).All(w => w == 0));
			Assert.Equal("Eigener Lastfall maßgebend:", Text(form, "textBox18"));
			Assert.Equal("Eigener Lastfall maßgebend:", Text(form, "textBox19"));
		}

		[Fact]
		public void Falscher_Faktor_meldet_und_behaelt_die_alten_Werte()
		{
			StatIsoNeig form = NeuesFenster();
			Setze(form, "phiwa", 2.0);
			using (Modal modal = EigenerLastfall(form, true, "1,5", "1", "0", "0", "eins"))
				Assert.Contains("die Lastfaktoren", modal.AlleMeldungen);
			Assert.Equal(2.0, Feld<double>(form, "phiwa"));
			Assert.Equal(0, Feld<int>(form, "flastcheck"));
		}
	}
}
