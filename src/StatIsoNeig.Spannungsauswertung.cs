using System;
using System.Windows.Forms;

namespace Fensterbauer
{
	public partial class StatIsoNeig : Form
	{
		/// <summary>
		/// Picks the governing stress for the outer pane (sigmaxa*) and the inner pane (sigmaxi*)
		/// from two candidates each, and writes the value, its utilisation, the w value and the
		/// limit from SigmaaSoll/SigmaiSoll to the form. A pane whose flagbreak is nonzero gets no
		/// branch, so its boxes keep their earlier text.
		/// </summary>
		private void sigmamaxauswert()
		{
			// Three exclusive modes: neither box checked, checkBox1 checked, or only checkBox2
			// checked. If both are checked, the checkBox1 branch runs. The single & evaluates both
			// operands, which has no side effect on plain fields.
			if (!checkBox1.Checked & !checkBox2.Checked)
			{
				// On a tie the first candidate wins (>=). "voller Schubverbund maßgebend" is only
				// written when the second candidate is strictly larger.
				if (sigmaxa1 >= sigmaxa2 & flagbreaka == 0)
				{
					sigmaxa = sigmaxa1;
					textBox9.Text = Convert.ToString(sigmaxa);
					textBox10.Text = "i. O.";
					// The sign is dropped before rounding to two places, so -3.14159 is shown as
					// 3.14.
					sigmaamaxausl = Math.Round(Math.Abs(sigmaamaxausl1),2);
					textBox23.Text = Convert.ToString(sigmaamaxausl);
					textBox27.Text = Convert.ToString(Math.Round(wasmax1,2));
                    // The array is read before the switch. An index outside SigmaaSoll throws
                    // here, and the default message in the switch is never reached.
                    textBox33.Text = Convert.ToString(Math.Round(SigmaaSoll[sigmaamaxauslindex1], 2));

                    // Outer-pane index table: 0–1 climate loads, 2–15 alternate winter (even) and
                    // summer (odd), 16–17 own load case. Any other index shows a message box and
                    // leaves textBox18 unchanged.
                    switch (sigmaamaxauslindex1)
					{
						case 0:
						case 1:
							textBox18.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox18.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
				}
				else if (sigmaxa1 < sigmaxa2 & flagbreaka == 0)
				{
					sigmaxa = sigmaxa2;
					textBox9.Text = Convert.ToString(sigmaxa);
					textBox10.Text = "i. O.";
					sigmaamaxausl = Math.Round(Math.Abs(sigmaamaxausl2),2);
					textBox23.Text = Convert.ToString(sigmaamaxausl);
					textBox27.Text = Convert.ToString(Math.Round(wasmax2,2));
					textBox33.Text = Convert.ToString(Math.Round(SigmaaSoll[sigmaamaxauslindex2],2));
                    switch (sigmaamaxauslindex2)
					{
						case 0:
						case 1:
							textBox18.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox18.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
					// Nothing in this method clears textBox38 when the first candidate governs.
					// Whatever it held before stays.
					textBox38.Text = "voller Schubverbund maßgebend";
				}
				if (sigmaxi1 >= sigmaxi2 & flagbreaki == 0)
				{
					sigmaxi = sigmaxi1;
					textBox1.Text = Convert.ToString(sigmaxi);
					textBox11.Text = "i. O.";
					sigmaimaxausl = Math.Round(Math.Abs(sigmaimaxausl1),2);
					textBox24.Text = Convert.ToString(sigmaimaxausl);
					textBox29.Text = Convert.ToString(Math.Round(wismax1,2));
					textBox32.Text = Convert.ToString(Math.Round(SigmaiSoll[sigmaimaxauslindex1],2));
					
					// The inner-pane table here runs to 21: 2–19 alternate winter/summer and 20–21
					// are the own load case.
					switch (sigmaimaxauslindex1)
					{
						case 0:
						case 1:
							textBox19.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
						case 16:
						case 18:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
						case 17:
						case 19:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 20:
						case 21:
							textBox19.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							// Only a message is shown here. The values already written to
							// textBox1, 11, 24, 29 and 32 remain.
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
				}
				else if (sigmaxi1 < sigmaxi2 & flagbreaki == 0)
				{
					sigmaxi = sigmaxi2;
					textBox1.Text = Convert.ToString(sigmaxi);
					textBox11.Text = "i. O.";
					sigmaimaxausl = Math.Round(Math.Abs(sigmaimaxausl2),2);
					textBox24.Text = Convert.ToString(sigmaimaxausl);
					textBox29.Text = Convert.ToString(Math.Round(wismax2,2));
					textBox32.Text = Convert.ToString(Math.Round(SigmaiSoll[sigmaimaxauslindex2],2));
					switch (sigmaimaxauslindex2)
					{
						case 0:
						case 1:
							textBox19.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
						case 16:
						case 18:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
						case 17:
						case 19:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 20:
						case 21:
							textBox19.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
					textBox37.Text = "voller Schubverbund maßgebend";
				}
				
			}
			else if (checkBox1.Checked)
			{
				if (sigmaxa1 >= sigmaxa2 & flagbreaka == 0)
				{
					sigmaxa = sigmaxa1;
					textBox9.Text = Convert.ToString(sigmaxa);
					textBox10.Text = "i. O.";
					sigmaamaxausl = Math.Round(Math.Abs(sigmaamaxausl1),2);
					textBox23.Text = Convert.ToString(sigmaamaxausl);
					textBox27.Text = Convert.ToString(Math.Round(wasmax1,2));
					textBox33.Text = Convert.ToString(Math.Round(SigmaaSoll[sigmaamaxauslindex1],2));
					
					switch (sigmaamaxauslindex1)
					{
						case 0:
						case 1:
							textBox18.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox18.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
				}
				else if (sigmaxa1 < sigmaxa2 & flagbreaka == 0)
				{
					sigmaxa = sigmaxa2;
					textBox9.Text = Convert.ToString(sigmaxa);
					textBox10.Text = "i. O.";
					sigmaamaxausl = Math.Round(Math.Abs(sigmaamaxausl2),2);
					textBox23.Text = Convert.ToString(sigmaamaxausl);
					textBox27.Text = Convert.ToString(Math.Round(wasmax2,2));
					textBox33.Text = Convert.ToString(Math.Round(SigmaaSoll[sigmaamaxauslindex2],2));
					switch (sigmaamaxauslindex2)
					{
						case 0:
						case 1:
							textBox18.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox18.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
					textBox38.Text = "voller Schubverbund maßgebend";
				}
				
				
				if (sigmaxi1 >= sigmaxi2 & flagbreaki == 0)
				{
					sigmaxi = sigmaxi1;
					textBox1.Text = Convert.ToString(sigmaxi);
					textBox11.Text = "i. O.";
					sigmaimaxausl = Math.Round(Math.Abs(sigmaimaxausl1),2);
					textBox24.Text = Convert.ToString(sigmaimaxausl);
					textBox29.Text = Convert.ToString(Math.Round(wismax1,2));
					textBox32.Text = Convert.ToString(Math.Round(SigmaiSoll[sigmaimaxauslindex1],2));
					// In this branch the inner-pane index uses the same 0–17 table as the outer
					// pane, so indices 18–21 reach the default message.
					switch (sigmaimaxauslindex1)
					{
						case 0:
						case 1:
							textBox19.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox19.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
				}
				else if (sigmaxi1 < sigmaxi2 & flagbreaki == 0)
				{
					sigmaxi = sigmaxi2;
					textBox1.Text = Convert.ToString(sigmaxi);
					textBox11.Text = "i. O.";
					sigmaimaxausl = Math.Round(Math.Abs(sigmaimaxausl2),2);
					textBox24.Text = Convert.ToString(sigmaimaxausl);
					textBox29.Text = Convert.ToString(Math.Round(wismax2,2));
					textBox32.Text = Convert.ToString(Math.Round(SigmaiSoll[sigmaimaxauslindex2],2));
					switch (sigmaimaxauslindex2)
					{
						case 0:
						case 1:
							textBox19.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox19.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
					textBox37.Text = "voller Schubverbund maßgebend";
				}
				
			}

			else if (checkBox2.Checked)
			{
				if (sigmaxa1 >= sigmaxa2 & flagbreaka == 0)
				{
					sigmaxa = sigmaxa1;
					textBox9.Text = Convert.ToString(sigmaxa);
					textBox10.Text = "i. O.";
					sigmaamaxausl = Math.Round(Math.Abs(sigmaamaxausl1),2);
					textBox23.Text = Convert.ToString(sigmaamaxausl);
					textBox27.Text = Convert.ToString(Math.Round(wasmax1,2));
					textBox33.Text = Convert.ToString(Math.Round(SigmaaSoll[sigmaamaxauslindex1],2));
					switch (sigmaamaxauslindex1)
					{
						case 0:
						case 1:
							textBox18.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox18.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
				}
				else if (sigmaxa1 < sigmaxa2 & flagbreaka == 0)
				{
					sigmaxa = sigmaxa2;
					textBox9.Text = Convert.ToString(sigmaxa);
					textBox10.Text = "i. O.";
					sigmaamaxausl = Math.Round(Math.Abs(sigmaamaxausl2),2);
					textBox23.Text = Convert.ToString(sigmaamaxausl);
					textBox27.Text = Convert.ToString(Math.Round(wasmax2,2));
					textBox33.Text = Convert.ToString(Math.Round(SigmaaSoll[sigmaamaxauslindex2],2));
					switch (sigmaamaxauslindex2)
					{
						case 0:
						case 1:
							textBox18.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
							textBox18.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
							textBox18.Text = "Sommerfall maßgebend:";
							break;
						case 16:
						case 17:
							textBox18.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
					textBox38.Text = "voller Schubverbund maßgebend";
				}
				
				
				if (sigmaxi1 >= sigmaxi2 & flagbreaki == 0)
				{
					sigmaxi = sigmaxi1;
					textBox1.Text = Convert.ToString(sigmaxi);
					textBox11.Text = "i. O.";
					sigmaimaxausl = Math.Round(Math.Abs(sigmaimaxausl1),2);
					textBox24.Text = Convert.ToString(sigmaimaxausl);
					// In this branch textBox29 is not written for the inner pane and keeps its
					// previous content.
					textBox32.Text = Convert.ToString(Math.Round(SigmaiSoll[sigmaimaxauslindex1],2));
					// This uses the 0–21 inner-pane table, the same as the branch where neither
					// box is checked.
					switch (sigmaimaxauslindex1)
					{
						case 0:
						case 1:
							textBox19.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
						case 16:
						case 18:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
						case 17:
						case 19:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 20:
						case 21:
							textBox19.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
				}
				else if (sigmaxi1 < sigmaxi2 & flagbreaki == 0)
				{
					sigmaxi = sigmaxi2;
					textBox1.Text = Convert.ToString(sigmaxi);
					textBox11.Text = "i. O.";
					sigmaimaxausl = Math.Round(Math.Abs(sigmaimaxausl2),2);
					textBox24.Text = Convert.ToString(sigmaimaxausl);
					textBox32.Text = Convert.ToString(Math.Round(SigmaiSoll[sigmaimaxauslindex2],2));
					switch (sigmaimaxauslindex2)
					{
						case 0:
						case 1:
							textBox19.Text = "Klimalasten maßgebend:";
							break;
						case 2:
						case 4:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 3:
						case 5:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 6:
						case 8:
						case 10:
						case 12:
						case 14:
						case 16:
						case 18:
							textBox19.Text = "Winterfall maßgebend:";
							break;
						case 7:
						case 9:
						case 11:
						case 13:
						case 15:
						case 17:
						case 19:
							textBox19.Text = "Sommerfall maßgebend:";
							break;
						case 20:
						case 21:
							textBox19.Text = "Eigener Lastfall maßgebend:";
							break;
						default:
							MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");
							break;
					}
					textBox37.Text = "voller Schubverbund maßgebend";
				}
				
			}
		}


		
		private void button2_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		
		private void dateiSchließenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		
		private void rechnerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// "calc" is a bare name, so it is resolved when the process starts. The returned
			// Process is neither kept nor awaited, so the form does not track the calculator
			// window.
			System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
			
			info.FileName = "calc";
			info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
			System.Diagnostics.Process.Start(info);
		}
		
		
		private void button3_Click(object sender, EventArgs e)
		{
			Klimalast klima = new Klimalast();
			// The form's results are cleared before the dialog opens. They stay cleared even if
			// the dialog is cancelled or the values fail to parse.
			loescheText();
			
			// Only OK copies values back. Any other result leaves the six load fields as they
			// were.
			if (klima.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Values are parsed one after another with the current culture's number
					// format. If one fails, the fields before it already hold their new values and
					// the rest keep their old ones.
					PoHEtianf = Convert.ToDouble(klima.textBox9.Text);
					PoHEhoanf = Convert.ToDouble(klima.textBox11.Text);
					PKW = Convert.ToDouble(klima.textBox3.Text);
					PKS = Convert.ToDouble(klima.textBox13.Text);
					PzS = Convert.ToDouble(klima.textBox27.Text);
					PzW = Convert.ToDouble(klima.textBox29.Text);

				}
				catch
				{
					MessageBox.Show("Bitte prüfen Sie ihre Eingaben !");
				}
			}
			// A form shown with ShowDialog is not disposed on close, so it is released here after
			// its text boxes have been read. It must stay after the parsing block.
			klima.Dispose();
		}
		
		
		private void dateiToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The dialog is modal, and the return value is ignored.
			Message msg = new Message();
			msg.ShowDialog();
			// Disposed explicitly for the same reason as the Klimalast dialog.
			msg.Dispose();
		}
	}
}
