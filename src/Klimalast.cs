/*
 * Computes the climatic load parts for winter and summer from eight input boxes and writes six
 * rounded results into read-only boxes. The constructor runs berechneKlimalast once with the
 * designer defaults, and Berechnen repeats it. OK and Abbrechen only carry DialogResult values and
 * run no calculation. The results stay in public text boxes, while the inputs are private.
 */
using System;
using System.Windows.Forms;

namespace Fensterbauer
{
	/// <summary>
	/// Klimalast nach DIN 18008-1 (isochorer Druck): Anteile aus Ortshöhe, Klima und
	/// zusätzlicher Temperaturdifferenz für Winter und Sommer in kN/m².
	/// </summary>
	public partial class Klimalast : Form
	{
		/// <summary>
		/// Pressure change per kelvin of temperature difference; multiplied by ΔT in K it gives
		/// kN/m².
		/// </summary>
		private const double c1 = 0.34;	// kN/(m²·K)
		/// <summary>
		/// Pressure change per metre of altitude difference; multiplied by ΔH in m it gives kN/m².
		/// </summary>
		private const double c2 = 0.012;	// kN/m³

		public Klimalast()
		{
			InitializeComponent();
			// Einmal mit den Vorgabewerten rechnen, damit die Ergebnisse beim Öffnen gefüllt sind.
			berechneKlimalast();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			berechneKlimalast();
		}

		private void berechneKlimalast()
		{
			try
			{
				// Each value is parsed with the current culture, so under a German locale the
				// decimal separator is a comma. Empty or non-numeric text throws FormatException
				// before any result is written, so all earlier results stay unchanged.
				double dHWinter = Convert.ToDouble(textBox1.Text);
				double dHSommer = Convert.ToDouble(textBox2.Text);
				double dTWinter = Convert.ToDouble(textBox4.Text);
				double dTSommer = Convert.ToDouble(textBox5.Text);
				double dpWinter = Convert.ToDouble(textBox6.Text);
				double dpSommer = Convert.ToDouble(textBox7.Text);
				double dTzusWinter = Convert.ToDouble(textBox26.Text);
				double dTzusSommer = Convert.ToDouble(textBox28.Text);

				// Altitude part c2·ΔH: with the defaults −300 m and 600 m this gives −3.6 and 7.2
				// kN/m².
				textBox9.Text = Convert.ToString(Math.Round(c2 * dHWinter, 2));
				textBox11.Text = Convert.ToString(Math.Round(c2 * dHSommer, 2));
				// Climate part c1·ΔT − Δp_met: with the defaults, winter gives 0.34·(−25) − 4 =
				// −12.5 and summer gives 0.34·20 − (−2) = 8.8 kN/m².
				textBox3.Text = Convert.ToString(Math.Round(c1 * dTWinter - dpWinter, 2));
				textBox13.Text = Convert.ToString(Math.Round(c1 * dTSommer - dpSommer, 2));
				// textBox27 holds the summer result and textBox29 the winter result, as placed in
				// the layout; the default 0 K gives 0 for both.
				textBox27.Text = Convert.ToString(Math.Round(c1 * dTzusSommer, 2));
				textBox29.Text = Convert.ToString(Math.Round(c1 * dTzusWinter, 2));
			}
			catch (FormatException)
			{
				MessageBox.Show("Bitte prüfen Sie Ihre Eingaben !");
			}
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.textBox26 = new System.Windows.Forms.TextBox();
			this.textBox28 = new System.Windows.Forms.TextBox();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.textBox29 = new System.Windows.Forms.TextBox();
			this.textBox27 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 15);
			this.label1.Text = "ΔH Winter";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(195, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 15);
			this.label2.Text = "m";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(255, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(105, 15);
			this.label3.Text = "ΔH Sommer";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(438, 15);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(45, 15);
			this.label4.Text = "m";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 43);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(105, 15);
			this.label5.Text = "ΔT Winter";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(195, 43);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(45, 15);
			this.label6.Text = "K";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(255, 43);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(105, 15);
			this.label7.Text = "ΔT Sommer";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(438, 43);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(45, 15);
			this.label8.Text = "K";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 71);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(105, 15);
			this.label9.Text = "Δp_met Winter";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(195, 71);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(45, 15);
			this.label10.Text = "kN/m²";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(255, 71);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(105, 15);
			this.label11.Text = "Δp_met Sommer";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(438, 71);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(45, 15);
			this.label12.Text = "kN/m²";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(12, 99);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(105, 15);
			this.label13.Text = "ΔT zus. Winter";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(195, 99);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(45, 15);
			this.label14.Text = "K";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(255, 99);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(105, 15);
			this.label15.Text = "ΔT zus. Sommer";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(438, 99);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(45, 15);
			this.label16.Text = "K";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(12, 126);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(470, 15);
			this.label17.Text = "Zusätzliche Temperaturdifferenz ΔT zus.: Absorption, unbeheizte Räume";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(12, 193);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(105, 15);
			this.label18.Text = "p0 Höhe Winter";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(195, 193);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(45, 15);
			this.label19.Text = "kN/m²";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(255, 193);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(105, 15);
			this.label20.Text = "p0 Höhe Sommer";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(438, 193);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(45, 15);
			this.label21.Text = "kN/m²";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(12, 221);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(105, 15);
			this.label22.Text = "p0 Klima Winter";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(195, 221);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(45, 15);
			this.label23.Text = "kN/m²";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(255, 221);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(105, 15);
			this.label24.Text = "p0 Klima Sommer";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(438, 221);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(45, 15);
			this.label25.Text = "kN/m²";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(12, 249);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(105, 15);
			this.label26.Text = "Zusatz Winter";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(195, 249);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(45, 15);
			this.label27.Text = "kN/m²";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(255, 249);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(105, 15);
			this.label28.Text = "Zusatz Sommer";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(438, 249);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(45, 15);
			this.label29.Text = "kN/m²";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(120, 12);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(70, 20);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "-300";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(363, 12);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(70, 20);
			this.textBox2.TabIndex = 4;
			this.textBox2.Text = "600";
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(120, 40);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(70, 20);
			this.textBox4.TabIndex = 1;
			this.textBox4.Text = "-25";
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(363, 40);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(70, 20);
			this.textBox5.TabIndex = 5;
			this.textBox5.Text = "20";
			this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(120, 68);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(70, 20);
			this.textBox6.TabIndex = 2;
			this.textBox6.Text = "4";
			this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(363, 68);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(70, 20);
			this.textBox7.TabIndex = 6;
			this.textBox7.Text = "-2";
			this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox26
			// 
			this.textBox26.Location = new System.Drawing.Point(120, 96);
			this.textBox26.Name = "textBox26";
			this.textBox26.Size = new System.Drawing.Size(70, 20);
			this.textBox26.TabIndex = 3;
			this.textBox26.Text = "0";
			this.textBox26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox28
			// 
			this.textBox28.Location = new System.Drawing.Point(363, 96);
			this.textBox28.Name = "textBox28";
			this.textBox28.Size = new System.Drawing.Size(70, 20);
			this.textBox28.TabIndex = 7;
			this.textBox28.Text = "0";
			this.textBox28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(120, 190);
			this.textBox9.Name = "textBox9";
			this.textBox9.ReadOnly = true;
			this.textBox9.Size = new System.Drawing.Size(70, 20);
			this.textBox9.TabIndex = 9;
			this.textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox11
			// 
			this.textBox11.Location = new System.Drawing.Point(363, 190);
			this.textBox11.Name = "textBox11";
			this.textBox11.ReadOnly = true;
			this.textBox11.Size = new System.Drawing.Size(70, 20);
			this.textBox11.TabIndex = 12;
			this.textBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(120, 218);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new System.Drawing.Size(70, 20);
			this.textBox3.TabIndex = 10;
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox13
			// 
			this.textBox13.Location = new System.Drawing.Point(363, 218);
			this.textBox13.Name = "textBox13";
			this.textBox13.ReadOnly = true;
			this.textBox13.Size = new System.Drawing.Size(70, 20);
			this.textBox13.TabIndex = 13;
			this.textBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox29
			// 
			this.textBox29.Location = new System.Drawing.Point(120, 246);
			this.textBox29.Name = "textBox29";
			this.textBox29.ReadOnly = true;
			this.textBox29.Size = new System.Drawing.Size(70, 20);
			this.textBox29.TabIndex = 11;
			this.textBox29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox27
			// 
			this.textBox27.Location = new System.Drawing.Point(363, 246);
			this.textBox27.Name = "textBox27";
			this.textBox27.ReadOnly = true;
			this.textBox27.Size = new System.Drawing.Size(70, 20);
			this.textBox27.TabIndex = 14;
			this.textBox27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 150);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 25);
			this.button1.TabIndex = 8;
			this.button1.Text = "Berechnen";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(290, 290);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(90, 25);
			this.button2.TabIndex = 15;
			this.button2.Text = "OK";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(390, 290);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(90, 25);
			this.button3.TabIndex = 16;
			this.button3.Text = "Abbrechen";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// Klimalast
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button3;
			this.ClientSize = new System.Drawing.Size(494, 327);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox27);
			this.Controls.Add(this.textBox29);
			this.Controls.Add(this.textBox13);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox11);
			this.Controls.Add(this.textBox9);
			this.Controls.Add(this.textBox28);
			this.Controls.Add(this.textBox26);
			this.Controls.Add(this.textBox7);
			this.Controls.Add(this.textBox6);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Klimalast";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Klimalast nach DIN 18008-1";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.TextBox textBox26;
		private System.Windows.Forms.TextBox textBox28;
		public System.Windows.Forms.TextBox textBox9;
		public System.Windows.Forms.TextBox textBox11;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.TextBox textBox13;
		public System.Windows.Forms.TextBox textBox29;
		public System.Windows.Forms.TextBox textBox27;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
	}
}
