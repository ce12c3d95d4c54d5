/*
 * Runs the menu and input handlers of the double-glazing design form and prints its two-page
 * report. Form fields carry state between handlers. The glass-type combo handlers, the
 * climate-load, wind-load and safety-factor dialogs fill fields such as das/dis,
 * davsg1-4/divsg1-4, dan/din, vsgwarna/vsgwarni, alphagrad, sichallg and the climate values. The
 * print handler reads them to build page 1, and the save handler writes them to a file. Input
 * changes call loescheText, which blanks the result boxes. The print handler reads those boxes, so
 * a report printed after an input change shows blanks rather than results from older inputs.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel.Design;

namespace Fensterbauer
{
	public partial class StatIsoNeig : System.Windows.Forms.Form
	{		
		/// <summary>
		/// The print system calls this once per page, and pageint picks the page. With pageint 1 it
		/// draws page 1, moves pageint to 2 and sets HasMorePages; the next call draws page 2,
		/// moves pageint to 3 and ends the job. Nothing here sets pageint back to 1, so the code
		/// that starts a print job must do that. Any other pageint value draws only the footer text
		/// and ends the job.
		/// </summary>
		private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			
			// The fonts are created on each call and disposed at the end of the call. The one
			// named boldFont is underlined, not bold, and is used for headings.
			Font normalFont = new Font("Arial Unicode MS", 11);
			Font boldFont = new Font("Arial Unicode MS", 11, FontStyle.Underline);
			Font miniFont = new Font("Arial Unicode MS", 10);

			// Brushes.Black is a shared system brush, so it is not disposed with the fonts.
			Brush aBrush = Brushes.Black;
			
			// The credit block is drawn on every page, including the last call that draws nothing
			// else.
			string text7 = "Software by: " + "\n" + "ZalsaTo " + "\n" +  "info@ZalsaTo.example";
			g.DrawString(text7, miniFont, aBrush, 500, 1020);			
							
			if(pageint == 1)
			{
				// DateTime.Now is formatted with the current culture, and the project name is
				// taken raw from textBox13.
				string text0 = String.Format("Datum: {0}, Projekt: {1} ", DateTime.Now, textBox13.Text);
				g.DrawString(text0, boldFont, aBrush, 50, 420);
				
				// alphagrad holds the last value stored by another handler. 80 to 90 inclusive
				// counts as vertical; 85 gives the vertical heading, while 79.9 or any value
				// outside the range gives the inclined heading.
				if(alphagrad >= 80 && alphagrad <= 90)
				{
					string textv = "Statik: Bemessung von vertikalen Zweischeiben-Isolierglas. Näherungsverfahren.";
					g.DrawString(textv, normalFont, aBrush, 50, 440);
				}
				else 
				{
					string textg = "Statik: Bemessung von horizontalen (geneigten) Zweischeiben-Isolierglas. Näherungsverfahren.";
					g.DrawString(textg, normalFont, aBrush, 50, 440);
				}
								
				
				string text11 = "Eingabe: ";
				g.DrawString(text11, boldFont, aBrush, 50, 500);
				
					
				// checkBox2 alone selects four-sided support with a rail load, checkBox1 two-sided
				// support, also with checkBox2 checked, as in the calculation. Neither falls through
				// to plain four-sided support.
				if(checkBox2.Checked && !checkBox1.Checked)
				{
					// Each branch draws its own picture box image at the top left, at the picture
					// box's on-screen size.
					e.Graphics.DrawImage(pictureBox3.Image, 50, 50, pictureBox3.Width, pictureBox3.Height);
					string text3a = "Allseitig linienförmig gelagerte Verglasung mit Holmlast. Berechnung nach DIN 18008.";
					g.DrawString(text3a, normalFont, aBrush, 50, 460);
					string text5 = String.Format("Breite L₁ = {0} mm", textBox4.Text);
					g.DrawString(text5, normalFont, aBrush , 50, 520);
					string text4 = String.Format("Höhe L₂ = {0} mm", textBox3.Text);
					g.DrawString(text4, normalFont, aBrush, 50, 540);
				}
				else if(checkBox1.Checked)
				{
					e.Graphics.DrawImage(pictureBox2.Image, 50, 50, pictureBox2.Width, pictureBox2.Height);
					string text3b = "Zweiseitig linienförmig gelagerte Verglasung. Berechnung nach DIN 18008.";
					g.DrawString(text3b, normalFont, aBrush, 50, 460);
					string text5 = String.Format("Breite L₁ = {0} mm (Stützweite)", textBox4.Text);
					g.DrawString(text5, normalFont, aBrush , 50, 520);
					string text4 = String.Format("Höhe L₂ = {0} mm", textBox3.Text);
					g.DrawString(text4, normalFont, aBrush, 50, 540);
				}
				else
				{
					e.Graphics.DrawImage(pictureBox1.Image, 50, 50, pictureBox1.Width, pictureBox1.Height);
					string text3 = "Allseitig linienförmig gelagerte Verglasung. Berechnung nach DIN 18008.";
					g.DrawString(text3, normalFont, aBrush, 50, 460);
					string text5 = String.Format("Breite L₁ = {0} mm", textBox4.Text);
					g.DrawString(text5, normalFont, aBrush , 50, 520);
					string text4 = String.Format("Höhe L₂ = {0} mm", textBox3.Text);
					g.DrawString(text4, normalFont, aBrush, 50, 540);
				}
				
				// The field is refreshed from the combo here. Indices 3, 4 and 5 are the same ones
				// for which comboBox3_SelectedIndexChanged opens a layer dialog, so only these
				// have a layer build-up to print.
				indexcombox3 = comboBox3.SelectedIndex;

				if(indexcombox3 == 3 || indexcombox3 ==4 || indexcombox3 ==5)
				{
					// With comboflag 0 the four layer thicknesses and vsgwarna are appended.
					// vsgwarna is " " after a valid dialog entry and ", manuell" after an invalid
					// layer count. Layers 4, 4, 0, 0 print as "Glasaufbau 4/4/0/0 mm ".
					if(comboflag == 0)
					{
						string text15a = String.Format("Dicke der äußeren Glasscheibe da = {0} mm, Glasart = {1}, Glasaufbau {2}/{3}/{4}/{5} mm{6}", textBox16.Text, comboBox3.Text, davsg1, davsg2, davsg3, davsg4, vsgwarna);
						g.DrawString(text15a, normalFont, aBrush, 50, 560);
					}
					else
					{
						string text15 = String.Format("Dicke der äußeren Glasscheibe da = {0} mm, Glasart = {1}", textBox16.Text, comboBox3.Text);
						g.DrawString(text15, normalFont, aBrush, 50, 560);
					}
				}
				else
				{
					string text15 = String.Format("Dicke der äußeren Glasscheibe da = {0} mm, Glasart = {1}", textBox16.Text, comboBox3.Text);
					g.DrawString(text15, normalFont, aBrush, 50, 560);
				}

				string text17 = String.Format("Scheibenzwischenraum SZR = {0} mm", textBox5.Text);
				g.DrawString(text17, normalFont, aBrush, 50, 580);

				// The inner pane repeats the outer-pane logic with comboBox1, divsg1-4 and
				// vsgwarni.
				indexcombox1 = comboBox1.SelectedIndex;

				if(indexcombox1 == 3 || indexcombox1 == 4 || indexcombox1 == 5)
				{
					if(comboflag == 0)
					{
						string text16a = String.Format("Dicke der inneren Glasscheibe di = {0} mm, Glasart = {1}, Glasaufbau {2}/{3}/{4}/{5} mm{6}", textBox17.Text, comboBox1.Text, divsg1, divsg2, divsg3, divsg4, vsgwarni);
						g.DrawString(text16a, normalFont, aBrush, 50, 600);
					}
					else
					{
						string text16 = String.Format("Dicke der inneren Glasscheibe di = {0} mm, Glasart = {1}", textBox17.Text, comboBox1.Text);
						g.DrawString(text16, normalFont, aBrush, 50, 600);
					}
				}
				else
				{
					string text16 = String.Format("Dicke der inneren Glasscheibe di = {0} mm, Glasart = {1}", textBox17.Text, comboBox1.Text);
					g.DrawString(text16, normalFont, aBrush, 50, 600);
				}

				// Every input line echoes the text box contents as typed, with no parsing, so a
				// value that failed to convert still prints as entered.
				string text18 = String.Format("Neigung der Verglasung alpha = {0}°", textBox21.Text);
				g.DrawString(text18, normalFont, aBrush, 50, 620);
				
				string text19 = String.Format("Geländehöhe über Meeresniveau H = {0} m", textBox22.Text);
				g.DrawString(text19, normalFont, aBrush, 50, 640);
				
				string text20 = String.Format("Windlast von außen: wa = {0} kN/m², von innen: wi = {1} kN/m²", textBox2.Text, textBox34.Text);
				g.DrawString(text20, normalFont, aBrush, 50, 660);

				string text21 = String.Format("Schneelast: s = {0} kN/m²", textBox20.Text);
				g.DrawString(text21, normalFont, aBrush, 50, 680);

				string text22 = String.Format("Horizontale Nutzlast: q = {0} kN/m, Lastangriffshöhe h1 = {1} mm", textBox43.Text, textBox42.Text);
				g.DrawString(text22, normalFont, aBrush, 50, 700);

				// The two headings sit at 720 and 760, and their values are drawn just below at
				// 740 and 780. textBox27/29 go under the load-bearing heading and textBox28/30
				// under the serviceability heading, whatever order the draw calls run in.
				string text10 = "Maßgebende Lastfallkombination Tragfähigkeit: ";
				g.DrawString(text10, normalFont, aBrush, 50, 720);

				string text10a = "Maßgebende Lastfallkombination Gebrauchstauglichkeit: ";
				g.DrawString(text10a, normalFont, aBrush, 50, 760);

				// Only two-sided support (checkBox1, with or without checkBox2) reports the design
				// loads per metre (kN/m). Every other combination reports them per area (kN/m²).
				// The numbers themselves come unchanged from the result boxes.
				if(!checkBox1.Checked && !checkBox2.Checked)
				{
					string text12 = String.Format("Pa,d = {0} kN/m², Pi,d = {1} kN/m²", textBox28.Text, textBox30.Text);
					g.DrawString(text12, normalFont, aBrush, 50, 780);

					string text10b = String.Format("Pa,d = {0} kN/m², Pi,d = {1} kN/m²", textBox27.Text, textBox29.Text);
					g.DrawString(text10b, normalFont, aBrush, 50, 740);
				}
				else if (!checkBox1.Checked && checkBox2.Checked)
				{
					string text12 = String.Format("Pa,d = {0} kN/m², Pi,d = {1} kN/m²", textBox28.Text, textBox30.Text);
					g.DrawString(text12, normalFont, aBrush, 50, 780);

					string text10b = String.Format("Pa,d = {0} kN/m², Pi,d = {1} kN/m²", textBox27.Text, textBox29.Text);
					g.DrawString(text10b, normalFont, aBrush, 50, 740);
				}
				else
				{
					string text12 = String.Format("Pa,d = {0} kN/m, Pi,d = {1} kN/m", textBox28.Text, textBox30.Text);
					g.DrawString(text12, normalFont, aBrush, 50, 780);

					string text10b = String.Format("Pa,d = {0} kN/m, Pi,d = {1} kN/m", textBox27.Text, textBox29.Text);
					g.DrawString(text10b, normalFont, aBrush, 50, 740);
				}

				// das and dis are above zero only after a layer dialog set them, and a combo
				// change to another glass type sets them to 0. The branch picks which equivalent
				// thickness to print. Note that placeholder {0} is sichallg, printed last. For
				// example, das 6.2 and dis 0 take the second branch.
				if(das > 0 && dis > 0)
				{
					string textsig1 = String.Format("d*a,s,äqu.= {1} mm, d*i,s,äqu.= {2} mm, Globaler Sicherheitsfaktor: fvergl. = {0} ", sichallg, das, dis);
					g.DrawString(textsig1, normalFont, aBrush, 50, 800);
				}
				else if (das > 0)
				{
					string textsig1 = String.Format("d*a,s,äqu.= {1} mm, Globaler Sicherheitsfaktor: fvergl. = {0} ", sichallg, das);
					g.DrawString(textsig1, normalFont, aBrush, 50, 800);
				}
				else if (dis > 0)
				{
					string textsig1 = String.Format("d*i,s,äqu.= {1} mm, Globaler Sicherheitsfaktor: fvergl. = {0} ", sichallg, dis);
					g.DrawString(textsig1, normalFont, aBrush, 50, 800);
				}
				else 
				{
					string textsig1 = String.Format("Globaler Sicherheitsfaktor: fvergl. = {0}", sichallg);
					g.DrawString(textsig1, normalFont, aBrush, 50, 800);
				}
				
				string text5erg = "Ergebnis: ";
				g.DrawString(text5erg, boldFont, aBrush, 50, 840);
				
				// This overwrites the field achara1 itself, so the rounded value stays after
				// printing; rounding again has no effect. phi gets phi1 rounded. For example,
				// 1234.56 becomes 1234.6 and 0.1234567 becomes 0.12346.
				achara1 = Math.Round(achara1, 1);
				phi = Math.Round(phi1, 5);
				string text = String.Format("charakteristische Kantenlänge a* = {0} mm, Isolierglasfaktor phi = {1}", achara1, phi);
				g.DrawString(text, normalFont, aBrush, 50, 860);
			
				// Each result line pairs the numeric box with its companion text box, as cleared
				// together in loescheText.
				string text1 = String.Format("Biegezugspannung äußere Scheibe = {0} N/mm², {1}", textBox9.Text, textBox10.Text);
				g.DrawString(text1, normalFont, aBrush, 50, 880);
				
				string text1a = String.Format("Tragwiderstand Rd Scheibe außen = {0} N/mm²", textBox33.Text);
				g.DrawString(text1a, normalFont, aBrush, 50, 900);
				
				string text2 = String.Format("Biegezugspannung innere Scheibe = {0} N/mm², {1}", textBox1.Text, textBox11.Text);
				g.DrawString(text2, normalFont, aBrush, 50, 920);

				string text2a = String.Format("Tragwiderstand Rd Scheibe innen = {0} N/mm²", textBox32.Text);
				g.DrawString(text2a, normalFont, aBrush, 50, 940);
				
				string text7d = String.Format("Durchbiegung äußere Scheibe = {0} mm {1}", textBox14.Text, textBox12.Text);
				g.DrawString(text7d, normalFont, aBrush, 50, 960);
				
				string text3d = String.Format("Durchbiegung innere Scheibe = {0} mm {1}", textBox8.Text, textBox15.Text);
				g.DrawString(text3d, normalFont, aBrush, 50, 980);
			
				// The warning appears only when schalt is 1, the glazing counts as inclined (0 up
				// to below 80 degrees) and sigxmaxi exceeds SigbeiBruch. The embedded newline puts
				// the stress comparison on a second line.
				if(sigxmaxi > SigbeiBruch && schalt == 1 && alphagrad >= 0 && alphagrad < 80)
				{
					string text3a =  String.Format("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \nBruchspannung {0} > {1} N/mm²", sigxmaxi, SigbeiBruch);
					g.DrawString(text3a, normalFont, aBrush, 50, 1000);
				}
				
				string text9 = "Seite 1 von 2";
				g.DrawString(text9, miniFont, aBrush, 350, 1040);
				
				// Advancing to 2 makes the check at the end of the method request another page.
				pageint ++;
			}
			else if(pageint == 2)
			{
				// Page 2 is fixed text and reads no inputs or results.
				string text0 = "Hinweise zu horizontalen bzw. geneigten Verglasungen nach DIN 18008:";
				g.DrawString(text0, boldFont, aBrush, 50, 70);
				
				string text3c = "Für Einfachverglasungen bzw. die untere Scheibe von Isolierverglasungen darf zum Schutz von";
				g.DrawString(text3c, normalFont, aBrush, 50, 90);

				string text4c = "Verkehrsflächen nur VSG aus Float (SP) oder VSG aus TVG oder Drahtglas verwendet werden.";
				g.DrawString(text4c, normalFont, aBrush, 50, 110);
				
				string text6c = "Die Nenndicke der Zwischenfolie von VSG muss mindestens 0,76 mm betragen. Bei allseitiger";
				g.DrawString(text6c, normalFont, aBrush, 50, 130);

				string text7c = "Lagerung von Scheiben mit einer max. Stützweite von 0,8 m darf eine Zwischenfolie mit einer";
				g.DrawString(text7c, normalFont, aBrush, 50, 150);
				
				string text8c = "Nenndicke von 0,38 mm verwendet werden.";
				g.DrawString(text8c, normalFont, aBrush, 50, 170);

				string text5c = "VSG Scheiben mit einer Stützweite von mehr als 1,2 m sind allseitig zu lagern.";
				g.DrawString(text5c, normalFont, aBrush, 50, 190);

				string text6c1 = "Weitere Vorgaben sind zu beachten siehe DIN 18008 !";
				g.DrawString(text6c1, normalFont, aBrush, 50, 230);

				string text6c2 = "Neben der DIN 18008 sind auch die Vorgaben der Glashersteller zu beachten! Beispielsweise bei";
				g.DrawString(text6c2, normalFont, aBrush, 50, 270);

				string text8cc = "erhöhter Temperaturbeanspruchung ESG Scheibe verwenden!";
				g.DrawString(text8cc, normalFont, aBrush, 50, 290);
				
				string text9 = "Seite 2 von 2";
				g.DrawString(text9, miniFont, aBrush, 350, 1040);

				pageint ++;
			}

				
			else pageint = 3;

			// The job continues only while pageint is 1 or 2 after the increment above.
			if (pageint < 3) e.HasMorePages = true;
			else e.HasMorePages = false;

			normalFont.Dispose();
			boldFont.Dispose();
			miniFont.Dispose();
			
		}
		/// <summary>
		/// Writes the inputs and dialog-derived fields as one value per line, 35 lines in all. A
		/// loader must read them in exactly this order. Booleans are written as True/False, and
		/// doubles use current-culture formatting, so a decimal comma appears under a German
		/// culture. Result boxes are not saved.
		/// </summary>
		private void dateiSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
		{	
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.DefaultExt = "gzv";
			saveFileDialog1.SupportMultiDottedExtensions = false;
			// "*.gzv" pre-fills the name box. DefaultExt with AddExtension appends .gzv when the
			// user types a name without an extension.
			saveFileDialog1.FileName = "*.gzv";
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.Title = "Statik-Zweifachverglasung";
			saveFileDialog1.OverwritePrompt = true;
			saveFileDialog1.ValidateNames = true;
			// Cancelling returns before any file is opened.
			if(saveFileDialog1.ShowDialog() != DialogResult.OK) return;
			try
			{
				// The false argument overwrites rather than appends. Encoding.Unicode writes
				// UTF-16 with a byte order mark.
				using(StreamWriter outputFile = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Unicode))
				{	
					outputFile.WriteLine("{0}", checkBox1.Checked);
					outputFile.WriteLine("{0}", checkBox2.Checked);
					outputFile.WriteLine("{0}", textBox13.Text);
					outputFile.WriteLine("{0}", textBox4.Text);
					outputFile.WriteLine("{0}", textBox3.Text);
					outputFile.WriteLine("{0}", textBox16.Text);
					outputFile.WriteLine("{0}", textBox5.Text);
					outputFile.WriteLine("{0}", textBox17.Text);
					outputFile.WriteLine("{0}", textBox21.Text);
					outputFile.WriteLine("{0}", textBox22.Text);
					outputFile.WriteLine("{0}", textBox2.Text);
					outputFile.WriteLine("{0}", textBox34.Text);
					outputFile.WriteLine("{0}", textBox20.Text);
					outputFile.WriteLine("{0}", textBox43.Text);
					outputFile.WriteLine("{0}", textBox42.Text);
					outputFile.WriteLine("{0}", comboBox3.Text);
					// The layer thicknesses and equivalent thicknesses are field values set by the
					// combo handlers, and the climate values are set by
					// klimalastBerechnenToolStripMenuItem_Click. The saved file reflects the last
					// dialog entries, not the text boxes.
					outputFile.WriteLine("{0}", davsg1);
					outputFile.WriteLine("{0}", davsg2);
					outputFile.WriteLine("{0}", davsg3);
					outputFile.WriteLine("{0}", davsg4);
					outputFile.WriteLine("{0}", comboBox1.Text);
					outputFile.WriteLine("{0}", divsg1);
					outputFile.WriteLine("{0}", divsg2);
					outputFile.WriteLine("{0}", divsg3);
					outputFile.WriteLine("{0}", divsg4);
					outputFile.WriteLine("{0}", PoHEtianf);
					outputFile.WriteLine("{0}", PoHEhoanf);
					outputFile.WriteLine("{0}", PKW);
					outputFile.WriteLine("{0}", PKS);
					outputFile.WriteLine("{0}", PzW);
					outputFile.WriteLine("{0}", PzS);
					outputFile.WriteLine("{0}", dan);
					outputFile.WriteLine("{0}", din);
					outputFile.WriteLine("{0}", das);
					outputFile.WriteLine("{0}", dis);
				}
			}
			catch(Exception)
				{
					// Any exception from opening or writing ends up here. Lines written before the
					// failure stay in the file.
					MessageBox.Show("Datei kann nicht geschrieben werden!");
				};
		}

		/// <summary>
		/// Only shows the Message dialog; no file is read here.
		/// </summary>
		private void dateiÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Message message = new Message();
			message.ShowDialog();
			message.Dispose();
		}

		/// <summary>
		/// Results are cleared before the dialog opens, so they are cleared even when the user
		/// cancels. The six climate values are parsed with the current culture in order. If one
		/// fails, those before it keep their new values and the rest keep their old ones: a bad
		/// textBox3 updates PoHEtianf and PoHEhoanf but not PKW, PKS, PzS or PzW.
		/// </summary>
		private void klimalastBerechnenToolStripMenuItem_Click(object sender, EventArgs e)
		{	
			loescheText();
			Klimalast klimalastform = new Klimalast();
			if(klimalastform.ShowDialog() == DialogResult.OK)
			{
				try
				{
					PoHEtianf = Convert.ToDouble (klimalastform.textBox9.Text);
					PoHEhoanf = Convert.ToDouble (klimalastform.textBox11.Text);
					PKW = Convert.ToDouble (klimalastform.textBox3.Text);
					PKS = Convert.ToDouble (klimalastform.textBox13.Text);
					PzS = Convert.ToDouble (klimalastform.textBox27.Text);
					PzW = Convert.ToDouble (klimalastform.textBox29.Text);
				}
				catch { MessageBox.Show("Bitte prüfen Sie ihre Eingaben !"); }				
			}
			klimalastform.Dispose();
		}

		private void windlastzonenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Windlastzone windlastform = new Windlastzone();
			windlastform.ShowDialog();
			windlastform.Dispose();
		}

		/// <summary>
		/// Pre-fills the wind dialog with width, height and inclination. It stores the inclination
		/// in alphagrad, where an empty box counts as 0, and uses the same 80-degree threshold as
		/// the printout to pick the preset in textBox4.
		/// </summary>
		private void windlastNachToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Windlast windlastform = new Windlast();
			windlastform.textBox2.Text = textBox4.Text;
			windlastform.textBox3.Text = textBox3.Text;
			windlastform.textBox5.Text = textBox21.Text;
			try
			{
				if(textBox21.Text == string.Empty)
				{
					alphagrad = 0;
				}
				else 
				{
					// If this conversion throws, alphagrad keeps its previous value and the preset
					// is not set. The message is shown, and the dialog still opens.
					alphagrad = Convert.ToDouble (textBox21.Text);
				}
				if (alphagrad >= 0 && alphagrad < 80)
				{
					windlastform.textBox4.Text = "-2,9";
				}
				else
				{
					windlastform.textBox4.Text = "-1,7";
				}
			}
			catch (Exception){MessageBox.Show("Bitte prüfen Sie die Angabe der Neigung!");}

			if(windlastform.ShowDialog() == DialogResult.OK)
			{
				// Copying the result into textBox2 raises textBox2_TextChanged when the text
				// differs, which clears the results.
				textBox2.Text = windlastform.textBox8.Text;
			}
			windlastform.Dispose();
		}

		private void vorzeichenregelungToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Vorzeichen vorzeichenform = new Vorzeichen();
			vorzeichenform.ShowDialog();
		}

		/// <summary>
		/// Shown modeless for reference only; nothing from it is read back into this form.
		/// </summary>
		private void dVSGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Dvsg dvsgform = new Dvsg();
			dvsgform.Show();
		}

		/// <summary>
		/// On OK the results are cleared and the global safety factor is parsed. A value below 1 is
		/// replaced by 1 with a warning, so 0.8 becomes 1. A parse failure leaves sichallg
		/// unchanged.
		/// </summary>
		private void sicherheitsfaktorToolStripMenuItem_Click(object sender, EventArgs e)
		{			
			SVerglSfak svergform = new SVerglSfak();
			if(checkBox1.Checked)
			{
				svergform.textBox6.Text = "1,0";
			}
			else
			{
				svergform.textBox6.Text = "1,0";
			}
			
			if(svergform.ShowDialog() == DialogResult.OK)
			{
				try
				{
					loescheText();
					sichallg = Convert.ToDouble (svergform.textBox6.Text);
					if(sichallg < 1)
					{
						MessageBox.Show("Bitte überprüfen Sie Ihre Eingabe!" + "\n" +" Globaler Sicherheitsfaktor > 1!");
						sichallg = 1;
						loescheText();
					}

					}
				catch(Exception){MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n" + "den Sicherheitfaktor!");}
				
			}
			svergform.Dispose();
		}

		private void sehnenverkürzungToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Sehnever ssform = new Sehnever();
			ssform.ShowDialog();
		}

		/// <summary>
		/// The TextChanged handlers for textBox43, textBox2, textBox42 and textBox20 clear the
		/// results.
		/// </summary>
		private void textBox43_TextChanged(object sender, EventArgs e)
		{
			loescheText();
		}
		/// <summary>
		/// Handles the outer pane's glass type. The thickness box is unlocked first and is locked
		/// again only after a layer dialog closes, whether by OK or cancel, so that after a dialog
		/// the thickness in textBox16 comes from the dialog. Without two-sided support, Dvsg
		/// supplies the thickness, the equivalent thickness das and up to four layers. With
		/// two-sided support, Dvsgneu supplies one thickness and a layer count.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{	textBox16.ReadOnly = false;
			label76.Visible = false;
		
			if(!checkBox1.Checked)
			{
				indexcombox3 = comboBox3.SelectedIndex;

				if(indexcombox3 == 3 || indexcombox3 ==4 || indexcombox3 ==5)
				{
					if(comboflag == 0)
					{
						Dvsg dvsgform = new Dvsg();
						if(dvsgform.ShowDialog() == DialogResult.OK)
						{
							try
							{
								textBox16.Text = dvsgform.textBox9.Text;
								das = Convert.ToDouble(dvsgform.textBox6.Text);
								// An empty layer box counts as 0, so a two-layer build-up leaves
								// davsg3 and davsg4 at 0.
								if(dvsgform.textBox1.Text == string.Empty){davsg1 = 0;}else{davsg1 = Convert.ToDouble (dvsgform.textBox1.Text);}
								if(dvsgform.textBox2.Text == string.Empty){davsg2 = 0;}else{davsg2 = Convert.ToDouble (dvsgform.textBox2.Text);}
								if(dvsgform.textBox5.Text == string.Empty){davsg3 = 0;}else{davsg3 = Convert.ToDouble (dvsgform.textBox5.Text);}
								if(dvsgform.textBox3.Text == string.Empty){davsg4 = 0;}else{davsg4 = Convert.ToDouble (dvsgform.textBox3.Text);}
				   				flagvsgda = 0;
								textBox6.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", davsg1, davsg2, davsg3, davsg4);
								vsgwarna = " ";
								if(expertenansichtToolStripMenuItem.Checked)
								{
									textBox36.Text = String.Format("d*a,s, äqu.= {0} mm", das);
								}
							}
							catch(Exception){MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n"
																+ "die Glasdicken!");}
						}
						dvsgform.Dispose();
						textBox16.ReadOnly = true;
					}
					else
					{
						textBox6.Text = " ";
						textBox25.Text = " ";
						textBox36.Text = " ";
						// Setting das to 0 makes the printout drop the outer equivalent thickness.
						das = 0;
					}
				}
				else
				{
					textBox6.Text = " ";
					textBox25.Text = " ";
					textBox36.Text = " ";
					das = 0;
				}
				loescheText();
			}

			else if(checkBox1.Checked)
			{
				// dan starts at 1 and stays 1 when no dialog runs, the user cancels or the count
				// fails to parse.
				dan = 1;
				indexcombox3 = comboBox3.SelectedIndex;

				if(indexcombox3 == 3 || indexcombox3 ==4 || indexcombox3 ==5)
				{
					if(comboflag == 0)
					{
						Dvsgneu dvsgneuform = new Dvsgneu();
				
							if(dvsgneuform.ShowDialog() == DialogResult.OK)
							{
								try
								{
									textBox16.Text = dvsgneuform.textBox1.Text;
									// The count selects how many layers get the entered thickness.
									// With thickness 6 and count 3 the layers are 6/6/6/0.
									dan = Convert.ToInt32(dvsgneuform.textBox4.Text);
								// Ausgabe zweifach
									if(dan == 2)
									{
										davsg1 = Convert.ToDouble (dvsgneuform.textBox1.Text);
										davsg2 = davsg1;
										davsg3 = 0;
										davsg4 = 0;
										flagvsgda = 0;
										textBox6.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", davsg1, davsg2, davsg3, davsg4);
										textBox25.Text = String.Format("Scheibenanzahl: {0} Stck.", dan);
										vsgwarna = " ";
									}
								// Ausgabe dreifach
									else if(dan == 3)
									{
										davsg1 = Convert.ToDouble (dvsgneuform.textBox1.Text);
										davsg2 = davsg1;
										davsg3 = davsg1;
										davsg4 = 0;
										flagvsgda = 0;
										textBox6.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", davsg1, davsg2, davsg3, davsg4);
										textBox25.Text = String.Format("Scheibenanzahl: {0} Stck.", dan);
										vsgwarna = " ";
									}
								// Ausgabe vierfach
									else if(dan == 4)
									{
										davsg1 = Convert.ToDouble (dvsgneuform.textBox1.Text);
										davsg2 = davsg1;
										davsg3 = davsg1;
										davsg4 = davsg1;
										flagvsgda = 0;
										textBox6.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", davsg1, davsg2, davsg3, davsg4);
										textBox25.Text = String.Format("Scheibenanzahl: {0} Stck.", dan);
										vsgwarna = " ";
									}
									else
									{
										// Any count other than 2, 3 or 4 zeroes the layers, marks
										// the build-up as manual with flagvsgda 1 and ", manuell",
										// and clears the results.
										davsg1 = 0;
										davsg2 = 0;
										davsg3 = 0;
										davsg4 = 0;
										vsgwarna = ", manuell";
										flagvsgda = 1;
										textBox6.Text = " ";
										textBox25.Text = " ";
										loescheText();
										MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n"
											+ " z. B. d, Anzahl !");
									}
								}
								catch(Exception){MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n"
									+ "die Glasdicken!");}
							}
							dvsgneuform.Dispose();
							textBox16.ReadOnly = true;
					
					}
					else
					{
						textBox6.Text = " ";
						textBox25.Text = " ";
						textBox36.Text = " ";
					}
				}
				else
				{
					textBox6.Text = " ";
					textBox25.Text = " ";
					textBox36.Text = " ";
				}
				loescheText();
			}
		}

		/// <summary>
		/// Mirrors comboBox3_SelectedIndexChanged for the inner pane. It uses textBox17, dis,
		/// divsg1-4, din, flagvsgdi, vsgwarni and the boxes textBox7, textBox26 and textBox35.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{	textBox17.ReadOnly = false;
			label78.Visible = false;
			if(!checkBox1.Checked)
			{			
				indexcombox1 = comboBox1.SelectedIndex;

				if(indexcombox1 == 3 || indexcombox1 ==4 || indexcombox1 ==5)
				{
					if(comboflag == 0)
					{
						Dvsg dvsgform = new Dvsg();
						if(dvsgform.ShowDialog() == DialogResult.OK)
						{
							try
							{
								textBox17.Text = dvsgform.textBox9.Text;
								dis = Convert.ToDouble(dvsgform.textBox6.Text);
								if(dvsgform.textBox1.Text == string.Empty){divsg1 = 0;}else{divsg1 = Convert.ToDouble (dvsgform.textBox1.Text);}
								if(dvsgform.textBox2.Text == string.Empty){divsg2 = 0;}else{divsg2 = Convert.ToDouble (dvsgform.textBox2.Text);}
								if(dvsgform.textBox5.Text == string.Empty){divsg3 = 0;}else{divsg3 = Convert.ToDouble (dvsgform.textBox5.Text);}
								if(dvsgform.textBox3.Text == string.Empty){divsg4 = 0;}else{divsg4 = Convert.ToDouble (dvsgform.textBox3.Text);}
				  				flagvsgdi = 0;
								textBox7.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", divsg1, divsg2, divsg3, divsg4);
								vsgwarni = " ";
								if(expertenansichtToolStripMenuItem.Checked)
								{
									textBox35.Text = String.Format("d*i,s, äqu.= {0} mm", dis);
								}
							}
							catch(Exception){MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n"
								+ "die Glasdicken!");}
						}
						dvsgform.Dispose();
						textBox17.ReadOnly = true;
					}
					else
					{
						textBox7.Text = " ";
						textBox26.Text = " ";
						textBox35.Text = " ";
						dis = 0;
					}
				}
				else
				{
					textBox7.Text = " ";
					textBox26.Text = " ";
					textBox35.Text = " ";
					
					dis = 0;
				}
				loescheText();
			}
			else if (checkBox1.Checked)
			{
				// din starts at 1 and stays 1 when no dialog runs, the user cancels or the count
				// fails to parse.
				din = 1;
				indexcombox1 = comboBox1.SelectedIndex;

				if(indexcombox1 == 3 || indexcombox1 ==4 || indexcombox1 ==5)
				{
					if(comboflag == 0)
					{
						Dvsgneu dvsgneuform = new Dvsgneu();
					
						if(dvsgneuform.ShowDialog() == DialogResult.OK)
						{
							try
							{
								textBox17.Text = dvsgneuform.textBox1.Text;
								din = Convert.ToInt32(dvsgneuform.textBox4.Text);
								// Ausgabe zweifach
								if(din == 2)
								{
									divsg1 = Convert.ToDouble (dvsgneuform.textBox1.Text);
									divsg2 = divsg1;
									divsg3 = 0;
									divsg4 = 0;
									flagvsgdi = 0;
									textBox7.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", divsg1, divsg2, divsg3, divsg4);
									textBox26.Text = String.Format("Scheibenanzahl: {0} Stck.", din);
									vsgwarni = " ";
								}
								// Ausgabe dreifach
								else if (din == 3)
								{
									divsg1 = Convert.ToDouble (dvsgneuform.textBox1.Text);
									divsg2 = divsg1;
									divsg3 = divsg1;
									divsg4 = 0;
									flagvsgdi = 0;
									textBox7.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", divsg1, divsg2, divsg3, divsg4);
									textBox26.Text = String.Format("Scheibenanzahl: {0} Stck.", din);
									vsgwarni = " ";
								}
								// Ausgabe vierfach
								else if (din == 4)
								{
									divsg1 = Convert.ToDouble (dvsgneuform.textBox1.Text);
									divsg2 = divsg1;
									divsg3 = divsg1;
									divsg4 = divsg1;
									flagvsgdi = 0;
									textBox7.Text = String.Format("Glasaufbau: {0}/{1}/{2}/{3} mm", divsg1, divsg2, divsg3, divsg4);
									textBox26.Text = String.Format("Scheibenanzahl: {0} Stck.", din);
									vsgwarni = " ";
								}
								else
								{
									divsg1 = 0;
									divsg2 = 0;
									divsg3 = 0;
									divsg4 = 0;
									vsgwarni = ", manuell";
									// flagvsgdi 1 and ", manuell" mark an invalid layer count for
									// the inner pane.
									flagvsgdi = 1;
									textBox7.Text = " ";
									textBox26.Text = " ";
									loescheText();
									MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n"
										+ " z. B. d, Anzahl !");
								}
							}
							catch(Exception){MessageBox.Show("Bitte überprüfen Sie die Eingabe bzw. " + "\n"
								+ "die Glasdicken!");}
						}
						dvsgneuform.Dispose();
						textBox17.ReadOnly = true;
					}
					else
					{
						textBox7.Text = " ";
						textBox26.Text = " ";
						textBox35.Text = " ";
					}
				}
				else
				{
					textBox7.Text = " ";
					textBox26.Text = " ";
					textBox35.Text = " ";
				}
				loescheText();
			}
		}

		/// <summary>
		/// Blanks the result boxes with two spaces each. The print handler draws several of them,
		/// so stale numbers cannot reach a printout after an input change. The boxes without
		/// comments are blanked the same way.
		/// </summary>
		private void loescheText()
		{
			textBox9.Text = "  ";			//Biegezugspannung außen
			textBox14.Text = "  ";			//Durchbiegung außen
			textBox1.Text = "  ";			//Biegezugspannung innen
			textBox8.Text = "  ";			//Durchbiegung innen
			textBox37.Text = "  ";
			textBox38.Text = "  ";
			textBox39.Text = "  ";
			textBox40.Text = "  ";
			textBox10.Text = "  ";			//Biegezugspannung außen
			textBox12.Text = "  ";			//Durchbiegung außen
			textBox11.Text = "  ";			//Biegezugspannung innen
			textBox15.Text = "  ";			//Durchbiegung innen
			textBox18.Text = "  ";
			textBox19.Text = "  ";
			textBox23.Text = "  ";
			textBox24.Text = "  ";
			textBox27.Text = "  ";			//Pa,d Tragfähigkeit
			textBox33.Text = "  ";			//Rd außen
			textBox28.Text = "  ";			//Pa,d Gebrauchstauglichkeit
			textBox29.Text = "  ";			//Pi,d Tragfähigkeit
			textBox31.Text = "  ";
			textBox32.Text = "  ";			//Rd innen
			textBox30.Text = "  ";			//Pi,d Gebrauchstauglichkeit
		}

		private void textBox2_TextChanged(object sender, EventArgs e)
		{
			loescheText();
		}

		private void textBox42_TextChanged(object sender, EventArgs e)
		{
			loescheText();
		}

		private void textBox20_TextChanged(object sender, EventArgs e)
		{
			loescheText();
		}	
	}
}
