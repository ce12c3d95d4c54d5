/*
 * xUnit tests for printing the report and for the dialog that defines an own load case. The print
 * tests call the page handler directly on an 850 × 1100 bitmap and use pageint as the page
 * counter, or they answer the print preview through Modal. The load case tests fill the factor
 * dialog, run the calculation and check the combination arrays Was and Wis.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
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
			// Starting at page 1, the first call asks for another page and the second call ends.
			// That leaves pageint at 3.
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

		/// <summary>
		/// Renders page one and returns its raw pixels from y 445 downward, so two reports can be
		/// compared byte by byte.
		/// </summary>
		private static byte[] Seite1(StatIsoNeig form)
		{
			Setze(form, "pageint", 1);
			using (Bitmap seite = new Bitmap(850, 1100))
			{
				using (Graphics g = Graphics.FromImage(seite))
				{
					Rectangle rand = new Rectangle(0, 0, 850, 1100);
					Rufe(form, "printDoc_PrintPage", null, new PrintPageEventArgs(g, rand, rand, new PageSettings()));
				}
				// ohne die Zeile mit Datum und Uhrzeit (y 420)
				Rectangle unten = new Rectangle(0, 445, 850, 655);
				BitmapData daten = seite.LockBits(unten, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
				// Stride · 655 bytes: 850 pixels at 4 bytes give 3400 bytes per row.
				byte[] punkte = new byte[daten.Stride * unten.Height];
				Marshal.Copy(daten.Scan0, punkte, 0, punkte.Length);
				seite.UnlockBits(daten);
				return punkte;
			}
		}

		[Fact]
		public void Bericht_mit_beiden_Haken_beschreibt_die_zweiseitige_Rechnung()
		{
			// beide Haken: gerechnet wird zweiseitig (Pd in kN/m), der Bericht muss dasselbe sagen
			StatIsoNeig form = BerechnenTests.Beispiel(zweiseitig: true, holmlast: true);
			BerechnenTests.Berechne(form);
			byte[] beide = Seite1(form);
			Feld<CheckBox>(form, "checkBox2").Checked = false;
			// Page one must be identical with the rail load box checked and cleared.
			Assert.Equal(Seite1(form), beide);
		}

		[Fact]
		public void Drucken_zeigt_beide_Seiten_in_der_Vorschau_auch_nach_einem_Druck()
		{
			StatIsoNeig form = BerechnenTests.Beispiel();
			BerechnenTests.Berechne(form);
			// 3 is the counter a finished print leaves behind; the preview must still hold both
			// pages.
			Setze(form, "pageint", 3);
			int seiten = 0;
			using (new Modal(f =>
			{
				PrintDocument dokument = ((PrintPreviewDialog)f).Document;
				// The preview controller renders pages in memory, so Print counts pages without a
				// printer.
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
			// The Modal is returned open; the caller's using keeps it active through Berechne and
			// ends it.
			Modal modal = new Modal(f =>
			{
				// Only as many boxes as there are factors get filled; the rest keep the dialog's
				// values.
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
			// Index 20 of Wis holds the own inner combination.
			Assert.Equal(7 * Feld<double>(form, "windi") + Feld<double>(form, "PoHEti") + Feld<double>(form, "gi") - 0.00001 * Feld<double>(form, "PklimaW"), wis[20], 9);
			Assert.Equal("Eigener Lastfall maßgebend:", Text(form, "textBox19"));
			// With nurEigener off, the first 16 standard combinations are still computed.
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

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void Eigener_Sommerfall_enthaelt_den_Schnee_auch_neben_den_uebrigen_Kombinationen(bool zweiseitig)
		{
			StatIsoNeig form = BerechnenTests.Beispiel(zweiseitig, klima: false);
			// nur Schnee, außen und innen 1-fach (textBox4, textBox8)
			using (EigenerLastfall(form, false, "0", "0", "0", "1", "0", "0", "0", "1"))
				Assert.Equal("", BerechnenTests.Berechne(form));
			// Two-sided loads are multiplied by LlZ into kN/m. The own inner snow sits at index 17
			// there and at index 21 for all-round bearing.
			double llz = zweiseitig ? Feld<double>(form, "LlZ") : 1;
			Assert.Equal(Feld<double>(form, "sa") * llz, Feld<double[]>(form, "Was")[17], 9);
			Assert.Equal(Feld<double>(form, "si") * llz, Feld<double[]>(form, "Wis")[zweiseitig ? 17 : 21], 9);
		}

		[Fact]
		public void Falscher_Faktor_meldet_und_behaelt_die_alten_Werte()
		{
			StatIsoNeig form = NeuesFenster();
			Setze(form, "phiwa", 2.0);
			// "eins" fails to parse, so phiwa keeps 2,0 and flastcheck stays 0.
			using (Modal modal = EigenerLastfall(form, true, "1,5", "1", "0", "0", "eins"))
				Assert.Contains("die Lastfaktoren", modal.AlleMeldungen);
			Assert.Equal(2.0, Feld<double>(form, "phiwa"));
			Assert.Equal(0, Feld<int>(form, "flastcheck"));
		}
	}
}
