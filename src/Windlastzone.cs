/*
 * A fixed dialog that computes nothing and only shows a static table of four wind zones with their
 * reference velocity and reference velocity pressure. The table is built from labels in three
 * columns at x 12, 110 and 210. Its one button closes it with OK, by Enter or by Escape.
 */
using System.Windows.Forms;

namespace Fensterbauer
{
	/// <summary>
	/// Information: Windzonen nach DIN EN 1991-1-4/NA mit Referenzgeschwindigkeit und
	/// Referenz-Geschwindigkeitsdruck.
	/// </summary>
	public partial class Windlastzone : Form
	{
		public Windlastzone()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each row is three labels sharing one y (64, 86, 108, 130), 22 pixels apart; a further
		/// zone needs another label triple and a taller ClientSize.
		/// </summary>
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
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(300, 15);
			this.label1.Text = "Windzonen nach DIN EN 1991-1-4/NA";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 15);
			this.label2.Text = "Windzone";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(110, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 15);
			this.label3.Text = "v_ref [m/s]";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(210, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 15);
			this.label4.Text = "q_ref [kN/m²]";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 15);
			this.label5.Text = "Zone 1";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(110, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 15);
			this.label6.Text = "22,5";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(210, 64);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 15);
			this.label7.Text = "0,32";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 86);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 15);
			this.label8.Text = "Zone 2";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(110, 86);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(90, 15);
			this.label9.Text = "25,0";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(210, 86);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(100, 15);
			this.label10.Text = "0,39";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(12, 108);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(90, 15);
			this.label11.Text = "Zone 3";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(110, 108);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(90, 15);
			this.label12.Text = "27,5";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(210, 108);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 15);
			this.label13.Text = "0,47";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(12, 130);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(90, 15);
			this.label14.Text = "Zone 4";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(110, 130);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(90, 15);
			this.label15.Text = "30,0";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(210, 130);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(100, 15);
			this.label16.Text = "0,56";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(220, 165);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 25);
			this.button1.TabIndex = 0;
			this.button1.Text = "Schließen";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// Windlastzone
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(322, 202);
			this.Controls.Add(this.button1);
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
			this.Name = "Windlastzone";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Windlastzonen";
			this.ResumeLayout(false);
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
		private System.Windows.Forms.Button button1;
	}
}
