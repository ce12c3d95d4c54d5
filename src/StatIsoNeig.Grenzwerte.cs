using System;
using System.Windows.Forms;

namespace Fensterbauer
{
	public partial class StatIsoNeig : Form
	{
		/// <summary>
		/// Bemessungswerte des Tragwiderstands R_d nach DIN 18008-1: k_mod 0,25 / 0,4 / 0,7
		/// (ständig / mittel / kurz), k_c = 1,8, gamma_M 1,8 (Floatglas) und 1,5 (vorgespannt),
		/// f_k 45 Float, 70 TVG, 120 ESG, 25 Gussglas, VSG +10 %.
		/// </summary>
		private void rdberech()
		{
			SigSPku = 0.7 * 1.8 * 45 / 1.8;
			SigSPmi = 0.4 * 1.8 * 45 / 1.8;
			SigSPst = 0.25 * 1.8 * 45 / 1.8;
			SigESGSP = 120 / 1.5;
			SigTVGSP = 70 / 1.5;
			SigVSGSPku = 1.1 * SigSPku;
			SigVSGSPmi = 1.1 * SigSPmi;
			SigVSGSPst = 1.1 * SigSPst;
			SigVSGTVG = 1.1 * SigTVGSP;
			SigVSGESG = 1.1 * SigESGSP;
			SigGGku = 0.7 * 1.8 * 25 / 1.8;
			SigGGmi = 0.4 * 1.8 * 25 / 1.8;
			SigGGst = 0.25 * 1.8 * 25 / 1.8;
		}

		/// <summary>
		/// Wie rdberech, aber für Scheiben bzw. VSG-Lagen dünner als 3 mm: VSG ohne die 10 %.
		/// </summary>
		private void rdberechneu()
		{
			rdberech();
			SigVSGSPku = SigVSGSPku / 1.1;
			SigVSGSPmi = SigVSGSPmi / 1.1;
			SigVSGSPst = SigVSGSPst / 1.1;
			SigVSGTVG = SigVSGTVG / 1.1;
			SigVSGESG = SigVSGESG / 1.1;
		}

		/// <summary>
		/// Durchbiegungsgrenze Lk/100 für die äußere und die innere Scheibe.
		/// </summary>
		private void fpruef()
		{
			if (Math.Abs(fmaxa) <= Lk / 100)
				textBox12.Text = "i. O.";
			else
				textBox12.Text = "?? Durchbiegung ??";

			if (Math.Abs(fmaxi) <= Lk / 100)
				textBox15.Text = "i. O.";
			else
				textBox15.Text = "?? Durchbiegung ??";
		}

		/// <summary>
		/// Die Scheiben dürfen sich im Scheibenzwischenraum nicht berühren.
		/// </summary>
		private void szrpruef()
		{
			if (fmaxa - fmaxi >= szr)
			{
				MessageBox.Show("Bitte prüfen Sie die Eingabe! \nDie Scheiben berühren sich im Scheibenzwischenraum!");
			}
		}

		/// <summary>
		/// Datei → Drucken: zweiseitiger Bericht in der Druckvorschau, aus der gedruckt wird.
		/// </summary>
		private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
			printDoc.DocumentName = "Statik-Zweifachverglasung";
			printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(printDoc_BeginPrint);
			printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);

			PrintPreviewDialog vorschau = new PrintPreviewDialog();
			vorschau.Document = printDoc;
			vorschau.ShowDialog();
			vorschau.Dispose();
			printDoc.Dispose();
		}

		private void printDoc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			pageint = 1;
		}

		/// <summary>
		/// Extras → Eigener Lastfall: Lastfaktoren der eigenen Kombinationen. Erst wenn alle
		/// Faktoren gelesen sind, werden sie übernommen.
		/// </summary>
		private void eigenerLastfallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Lastfall lastfallform = new Lastfall();
			if (lastfallform.ShowDialog() == DialogResult.OK)
			{
				try
				{
					loescheText();
					TextBox[] felder = { lastfallform.textBox1, lastfallform.textBox2, lastfallform.textBox3, lastfallform.textBox4,
						lastfallform.textBox5, lastfallform.textBox6, lastfallform.textBox7, lastfallform.textBox8,
						lastfallform.textBox9, lastfallform.textBox10, lastfallform.textBox11, lastfallform.textBox12,
						lastfallform.textBox13, lastfallform.textBox14, lastfallform.textBox15, lastfallform.textBox16, lastfallform.textBox17,
						lastfallform.textBox18, lastfallform.textBox19, lastfallform.textBox20 };
					double[] f = new double[felder.Length];
					for (int i = 0; i < felder.Length; i++)
						f[i] = Convert.ToDouble(felder[i].Text);

					phiwa = f[0]; phiha = f[1]; phika = f[2]; phisa = f[3];
					phiwi = f[4]; phihi = f[5]; phiki = f[6]; phisi = f[7];
					phifwa = f[8]; phifha = f[9]; phifka = f[10]; phifsa = f[11];
					phifwi = f[12]; phifhi = f[13]; phifki = f[14]; phifsi = f[15]; phifqi = f[16];
					phixwi = f[17]; phixhi = f[18]; phixsi = f[19];
					flastcheck = lastfallform.checkBox1.Checked ? 1 : 0;
				}
				catch (Exception)
				{
					MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n" + "die Lastfaktoren!");
				}
			}
			lastfallform.Dispose();
		}
	}
}
