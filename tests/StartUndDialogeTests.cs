/*
 * Works the main form, its menus and its dialogs through their handlers and checks the values the
 * main form takes over. Each dialog is answered from inside its own modal loop via Modal. Every
 * test except the first creates the form without showing it; handlers and combo box changes still
 * run and open their dialogs modally. Numbers are compared as text with a decimal comma, as
 * NeuesFenster sets up.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Fensterbauer.Tests.Formtreiber;

namespace Fensterbauer.Tests
{
	/// <summary>
	/// Hauptfenster, Menüs und Dialoge, bedient über die Handler des Hauptfensters.
	/// </summary>
	public class StartUndDialogeTests
	{
		[Fact]
		public void Hauptfenster_oeffnet_mit_seinen_Menues()
		{
			using (StatIsoNeig form = NeuesFenster())
			{
				// Visible reports false for any control on a form that is not shown, so the
				// label76 check needs the form on screen.
				form.Show();
				MenuStrip menue = form.MainMenuStrip;
				Assert.Equal(new[] { "Datei", "Extras", "?" }, menue.Items.Cast<ToolStripItem>().Select(i => i.Text));
				ToolStripMenuItem extras = (ToolStripMenuItem)menue.Items[1];
				Assert.Contains("Eigener Lastfall", extras.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
				Assert.True(Feld<ToolStripMenuItem>(form, "expertenansichtToolStripMenuItem").CheckOnClick);
				Assert.True(Feld<Label>(form, "label76").Visible);
				Assert.Equal(7, Feld<ComboBox>(form, "comboBox3").Items.Count);
				Assert.Equal(1.0, Feld<double>(form, "sichallg"));
			}
		}

		[Fact]
		public void Klimalast_rechnet_ihre_sechs_Werte_und_das_Hauptfenster_uebernimmt_sie()
		{
			StatIsoNeig form = NeuesFenster();
			// The climate dialog is accepted with OK, and the main form takes over its values once
			// the dialog closes.
			using (new Modal(f => f.DialogResult = DialogResult.OK))
				Klick(form, "button3_Click");
			Assert.Equal(-3.6, Feld<double>(form, "PoHEtianf"), 6);
			Assert.Equal(7.2, Feld<double>(form, "PoHEhoanf"), 6);
			Assert.Equal(-12.5, Feld<double>(form, "PKW"), 6);
			Assert.Equal(8.8, Feld<double>(form, "PKS"), 6);

			// zusätzliche Temperaturdifferenz, über das Menü
			using (new Modal(f =>
			{
				Eingabe(f, "textBox26", "-10");
				Eingabe(f, "textBox28", "15");
				Knopf(f, "button1");
				f.DialogResult = DialogResult.OK;
			}))
				Klick(form, "klimalastBerechnenToolStripMenuItem_Click");
			// These two values come only from the dialog opened through the menu and filled with
			// -10 and 15.
			Assert.Equal(-3.4, Feld<double>(form, "PzW"), 6);
			Assert.Equal(5.1, Feld<double>(form, "PzS"), 6);
		}

		[Fact]
		public void Windlast_rechnet_cpe_mal_qp_und_das_Hauptfenster_uebernimmt_sie()
		{
			StatIsoNeig form = NeuesFenster();
			Eingabe(form, "textBox21", "30");
			string cpe = null;
			using (new Modal(f =>
			{
				// cpe is read before any input, so it shows what the dialog derived from the value
				// 30 in the main form's textBox21.
				cpe = Text(f, "textBox4");
				Eingabe(f, "textBox6", "0,5");
				Knopf(f, "button1");
				f.DialogResult = DialogResult.OK;
			}))
				Klick(form, "windlastNachToolStripMenuItem_Click");
			Assert.Equal("-2,9", cpe);
			// -2,9 · 0,5 = -1,45: the dialog multiplies cpe by the value typed into textBox6, and
			// the main form shows the product.
			Assert.Equal("-1,45", Text(form, "textBox2"));
		}

		[Fact]
		public void Wand_bekommt_cpe_minus_1_7()
		{
			StatIsoNeig form = NeuesFenster();
			Eingabe(form, "textBox21", "90");
			string cpe = null;
			// Without OK, Modal cancels the dialog, so textBox2 on the main form stays empty.
			using (new Modal(f => cpe = Text(f, "textBox4")))
				Klick(form, "windlastNachToolStripMenuItem_Click");
			Assert.Equal("-1,7", cpe);
			Assert.Equal("", Text(form, "textBox2"));
		}

		[Fact]
		public void VSG_aussen_oeffnet_Dvsg_und_uebernimmt_Dicke_Aufbau_und_dstern()
		{
			StatIsoNeig form = NeuesFenster();
			using (new Modal(f =>
			{
				Eingabe(f, "textBox1", "4");
				Eingabe(f, "textBox2", "4");
				Knopf(f, "button1");
				f.DialogResult = DialogResult.OK;
			}))
				Feld<ComboBox>(form, "comboBox3").SelectedIndex = 3;
			// From two 4 mm layers the form takes 5,04 and das = 5.66, and the caption lists all
			// four layers with zeros for the two unused ones.
			Assert.Equal("5,04", Text(form, "textBox16"));
			Assert.Equal("Glasaufbau: 4/4/0/0 mm", Text(form, "textBox6"));
			Assert.Equal(5.66, Feld<double>(form, "das"), 6);
			Assert.False(Feld<Label>(form, "label76").Visible);
		}

		[Fact]
		public void Zweiseitig_oeffnet_Dvsgneu_und_uebernimmt_Anzahl_und_Lagen()
		{
			StatIsoNeig form = NeuesFenster();
			Feld<CheckBox>(form, "checkBox1").Checked = true;
			using (new Modal(f =>
			{
				Eingabe(f, "textBox1", "6");
				Eingabe(f, "textBox4", "3");
				f.DialogResult = DialogResult.OK;
			}))
				Feld<ComboBox>(form, "comboBox3").SelectedIndex = 4;
			Assert.Equal(3, Feld<int>(form, "dan"));
			Assert.Equal(new[] { 6.0, 6.0, 6.0, 0.0 }, new[] { "davsg1", "davsg2", "davsg3", "davsg4" }.Select(n => Feld<double>(form, n)));
			Assert.Equal("6", Text(form, "textBox16"));
			Assert.Equal("Scheibenanzahl: 3 Stck.", Text(form, "textBox25"));
		}

		[Fact]
		public void Dvsgneu_mit_falscher_Anzahl_meldet_und_setzt_manuell()
		{
			StatIsoNeig form = NeuesFenster();
			Feld<CheckBox>(form, "checkBox1").Checked = true;
			using (Modal modal = new Modal(f =>
			{
				Eingabe(f, "textBox1", "6");
				Eingabe(f, "textBox4", "5");
				f.DialogResult = DialogResult.OK;
			}))
			{
				// The count 5 is refused with a message, after which the main form marks the input
				// as manual and leaves divsg1 at 0.
				Feld<ComboBox>(form, "comboBox1").SelectedIndex = 3;
				Assert.Contains("z. B. d, Anzahl", modal.AlleMeldungen);
			}
			Assert.Equal(", manuell", Feld<string>(form, "vsgwarni"));
			Assert.Equal(0.0, Feld<double>(form, "divsg1"));
		}

		[Fact]
		public void Sehnenverkuerzung_ist_8f2_durch_3L()
		{
			StatIsoNeig form = NeuesFenster();
			string ergebnis = null;
			using (new Modal(f =>
			{
				Eingabe(f, "textBox1", "1000");
				Eingabe(f, "textBox2", "10");
				Knopf(f, "button1");
				ergebnis = Text(f, "textBox3");
				f.DialogResult = DialogResult.Cancel;
			}))
				Klick(form, "sehnenverkürzungToolStripMenuItem_Click");
			// 8·f²/(3·L) = 8·10²/(3·1000) ≈ 0.2667, shown as 0,267; the action reads it before
			// cancelling the dialog.
			Assert.Equal("0,267", ergebnis);
		}

		[Fact]
		public void Sicherheitsfaktor_unter_1_meldet_und_bleibt_1()
		{
			StatIsoNeig form = NeuesFenster();
			// 0,9 is refused with a message, and sichallg keeps its default 1.0; afterwards 1,2 is
			// accepted.
			using (Modal modal = new Modal(f => { Eingabe(f, "textBox6", "0,9"); f.DialogResult = DialogResult.OK; }))
			{
				Klick(form, "sicherheitsfaktorToolStripMenuItem_Click");
				Assert.Contains("Globaler Sicherheitsfaktor > 1!", modal.AlleMeldungen);
			}
			Assert.Equal(1.0, Feld<double>(form, "sichallg"));

			using (new Modal(f => { Eingabe(f, "textBox6", "1,2"); f.DialogResult = DialogResult.OK; }))
				Klick(form, "sicherheitsfaktorToolStripMenuItem_Click");
			Assert.Equal(1.2, Feld<double>(form, "sichallg"));
		}

		[Fact]
		public void Speichern_schreibt_die_Eingaben_in_der_Reihenfolge_des_Handlers()
		{
			StatIsoNeig form = NeuesFenster();
			Eingabe(form, "textBox13", "Wintergarten");
			Eingabe(form, "textBox4", "1000");
			Eingabe(form, "textBox3", "1500");
			Setze(form, "PKW", -12.5);
			// A unique temp file name keeps runs apart, and the file is deleted right after
			// reading.
			string datei = Path.Combine(Path.GetTempPath(), "statik-" + Guid.NewGuid().ToString("N") + ".gzv");
			using (new Modal(f =>
			{
				// The save dialog gets the file name in its editable combo box and is confirmed
				// with its AcceptButton.
				f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = datei;
				((Button)f.AcceptButton).PerformClick();
			}))
				Klick(form, "dateiSpeichernToolStripMenuItem_Click");
			// The file is read back as UTF-16; the checks expect 35 lines, starting with two False
			// values and the three entered texts, with PKW as -12,5 in the 28th line.
			string[] zeilen = File.ReadAllLines(datei, System.Text.Encoding.Unicode);
			File.Delete(datei);
			Assert.Equal(35, zeilen.Length);
			Assert.Equal(new[] { "False", "False", "Wintergarten", "1000", "1500" }, zeilen.Take(5));
			Assert.Equal("-12,5", zeilen[27]);
		}

		[Fact]
		public void Oeffnen_zeigt_nur_den_Hinweis()
		{
			StatIsoNeig form = NeuesFenster();
			// Without an action Modal cancels every dialog; each handler is expected to open
			// exactly one Message dialog and nothing else.
			using (Modal modal = new Modal())
			{
				Klick(form, "dateiÖffnenToolStripMenuItem_Click");
				Klick(form, "dateiToolStripMenuItem1_Click");
				Assert.True(modal.Dialoge.All(d => d is Message));
				Assert.Equal(2, modal.Dialoge.Count);
			}
		}

		[Theory]
		[InlineData("textBox2")]
		[InlineData("textBox20")]
		[InlineData("textBox43")]
		[InlineData("textBox42")]
		public void Geaenderte_Last_loescht_die_Ergebnisse(string eingabe)
		{
			StatIsoNeig form = NeuesFenster();
			Eingabe(form, "textBox9", "17,69");
			Eingabe(form, "textBox28", "0,99");
			// Changing any of the four load inputs blanks both result boxes to two spaces,
			// overwriting the values set just before.
			Eingabe(form, eingabe, "1");
			Assert.Equal("  ", Text(form, "textBox9"));
			Assert.Equal("  ", Text(form, "textBox28"));
		}
	}
}
