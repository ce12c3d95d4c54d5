/*
 * Derives two equivalent thicknesses from up to four laminated-glass layers and shows them rounded
 * to two decimals. Berechnen reads the inputs through dicke, sums the cubes and takes the thickest
 * layer. textBox9 then holds the deflection thickness and textBox6 the stress thickness. OK does
 * not recalculate, so a caller reading the public boxes gets the last computed values.
 */
using System;
using System.Windows.Forms;

namespace Fensterbauer
{
	/// <summary>
	/// VSG-Aufbau bei vierseitiger Lagerung: bis zu vier Schichtdicken, daraus die
	/// Ersatzdicke für die Durchbiegung (ohne Schubverbund) und für die Spannung der
	/// dicksten Schicht. Wird modal aus der Glasart-Auswahl und nicht modal über
	/// Extras → d VSG geöffnet.
	/// </summary>
	public partial class Dvsg : Form
	{
		public Dvsg()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				// Ein leeres Feld bedeutet: keine Schicht (0 mm).
				double d1 = dicke(textBox1);
				double d2 = dicke(textBox2);
				// Layer 3 is read from textBox5 and layer 4 from textBox3.
				double d3 = dicke(textBox5);
				double d4 = dicke(textBox3);

				double summed3 = Math.Pow(d1, 3) + Math.Pow(d2, 3) + Math.Pow(d3, 3) + Math.Pow(d4, 3);
				double dmax = Math.Max(Math.Max(d1, d2), Math.Max(d3, d4));

				// The cube root of the summed cubes gives a single pane with the same bending
				// stiffness as the loose layers; for 6 mm + 6 mm the sum 432 gives 7.56 mm.
				double daequ = Math.Pow(summed3, 1.0 / 3.0);
				// The thickest layer carries the moment share dmax³/Σd³, so its stress equals that
				// of a pane of thickness √(Σd³/dmax); for 6 + 6 this is √72 = 8.49 mm.
				double dsternaequ = Math.Sqrt(summed3 / dmax);

				textBox9.Text = Convert.ToString(Math.Round(daequ, 2));
				textBox6.Text = Convert.ToString(Math.Round(dsternaequ, 2));
			}
			catch(FormatException){MessageBox.Show("Bitte prüfen Sie Ihre Eingaben !");}
		}

		private double dicke(TextBox textBox)
		{
			if(textBox.Text == string.Empty)
			{
				return 0;
			}
			// Text that is not a number throws FormatException, which button1_Click turns into a
			// message box.
			return Convert.ToDouble(textBox.Text);
		}

		// Modal schließt DialogResult den Dialog; nicht modal (Extras → d VSG) wird er hier geschlossen.
		private void button2_Click(object sender, EventArgs e)
		{
			if(!this.Modal)
			{
				this.Close();
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
			if(!this.Modal)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(220, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Glasaufbau VSG, Schichtdicken (leer = keine)";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Schicht 1 [mm]";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(180, 38);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(80, 20);
			this.textBox1.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 67);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(85, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Schicht 2 [mm]";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(180, 64);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(80, 20);
			this.textBox2.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 93);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(85, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Schicht 3 [mm]";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(180, 90);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(80, 20);
			this.textBox5.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 119);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(85, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Schicht 4 [mm]";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(180, 116);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(80, 20);
			this.textBox3.TabIndex = 8;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(180, 146);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 23);
			this.button1.TabIndex = 9;
			this.button1.Text = "Berechnen";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 185);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(150, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "d äqu. (Durchbiegung) [mm]";
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(180, 182);
			this.textBox9.Name = "textBox9";
			this.textBox9.ReadOnly = true;
			this.textBox9.Size = new System.Drawing.Size(80, 20);
			this.textBox9.TabIndex = 11;
			this.textBox9.TabStop = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 211);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(140, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "d* äqu. (Spannung) [mm]";
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(180, 208);
			this.textBox6.Name = "textBox6";
			this.textBox6.ReadOnly = true;
			this.textBox6.Size = new System.Drawing.Size(80, 20);
			this.textBox6.TabIndex = 13;
			this.textBox6.TabStop = false;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(104, 246);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 14;
			this.button2.Text = "OK";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(185, 246);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 15;
			this.button3.Text = "Abbrechen";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Dvsg
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button3;
			this.ClientSize = new System.Drawing.Size(274, 283);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBox9);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBox6);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Dvsg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "VSG-Aufbau (vierseitige Lagerung)";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox textBox1;
		public System.Windows.Forms.TextBox textBox2;
		public System.Windows.Forms.TextBox textBox5;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.TextBox textBox9;
		public System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
	}
}
