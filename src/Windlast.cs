/*
 * A dialog that multiplies the entered pressure coefficient by the velocity pressure and shows the
 * product, rounded to two places, in a read-only box. The width, height and pitch boxes are public
 * and read-only, so the caller fills them; nothing in this dialog reads them. The coefficient and
 * result boxes are public too. OK and Cancel only set the dialog result.
 */
using System;
using System.Windows.Forms;

namespace Fensterbauer
{
	/// <summary>
	/// Windlast nach DIN EN 1991-1-4: w = c_pe · q_p in kN/m². Abmessungen und Neigung setzt das
	/// Hauptfenster, c_pe gibt es vor (änderbar).
	/// </summary>
	public partial class Windlast : Form
	{
		public Windlast()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				double cpe = Convert.ToDouble(textBox4.Text);
				double qp = Convert.ToDouble(textBox6.Text);
				// A negative c_pe gives a negative load, e.g. −1,2 · 0,8 = −0,96.
				textBox8.Text = Convert.ToString(Math.Round(cpe * qp, 2));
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
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 15);
			this.label1.Text = "Breite L1";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(243, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 15);
			this.label2.Text = "mm";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 15);
			this.label3.Text = "Höhe L2";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(243, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 15);
			this.label4.Text = "mm";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 71);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(150, 15);
			this.label5.Text = "Neigung alpha";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(243, 71);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 15);
			this.label6.Text = "°";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 109);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(150, 15);
			this.label7.Text = "Außendruckbeiwert c_pe";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 137);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(150, 15);
			this.label8.Text = "Geschwindigkeitsdruck q_p";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(243, 137);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 15);
			this.label9.Text = "kN/m²";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 209);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(150, 15);
			this.label10.Text = "Windlast w = c_pe · q_p";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(243, 209);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(50, 15);
			this.label11.Text = "kN/m²";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(165, 12);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(75, 20);
			this.textBox2.TabIndex = 0;
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(165, 40);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new System.Drawing.Size(75, 20);
			this.textBox3.TabIndex = 1;
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(165, 68);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new System.Drawing.Size(75, 20);
			this.textBox5.TabIndex = 2;
			this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(165, 106);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(75, 20);
			this.textBox4.TabIndex = 3;
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(165, 134);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(75, 20);
			this.textBox6.TabIndex = 4;
			this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(165, 166);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 25);
			this.button1.TabIndex = 5;
			this.button1.Text = "Berechnen";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBox8
			// 
			this.textBox8.Location = new System.Drawing.Point(165, 206);
			this.textBox8.Name = "textBox8";
			this.textBox8.ReadOnly = true;
			this.textBox8.Size = new System.Drawing.Size(75, 20);
			this.textBox8.TabIndex = 6;
			this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(105, 246);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(90, 25);
			this.button2.TabIndex = 7;
			this.button2.Text = "OK";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(205, 246);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(90, 25);
			this.button3.TabIndex = 8;
			this.button3.Text = "Abbrechen";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// Windlast
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button3;
			this.ClientSize = new System.Drawing.Size(307, 283);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.textBox8);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox6);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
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
			this.Name = "Windlast";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Windlast nach DIN EN 1991-1-4";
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
		public System.Windows.Forms.TextBox textBox2;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.TextBox textBox5;
		public System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox6;
		public System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
	}
}
