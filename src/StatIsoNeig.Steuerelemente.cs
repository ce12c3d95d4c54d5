/*
 * Declares the state that the form's calculation methods share through fields, together with the
 * constructor and the window layout. Inputs are parsed from the left column into fields such as
 * L1, L2 and szr, and lastverteilung writes intermediate values such as phi1 and the load shares.
 * Per-combination results go into the Was and Wis arrays, and the governing values of each shear
 * pass go into the fields ending in 1 or 2. InitializeComponent builds the Datei, Extras and ?
 * menus plus the input and result columns, and hooks up the click and text-change handlers.
 */
using System;
using System.Windows.Forms;

namespace Fensterbauer
{
	public partial class StatIsoNeig : Form
	{
		/// <summary>
		/// Pane sides in mm from textBox4 and textBox3.
		/// </summary>
		private double L1;
		private double L2;
		/// <summary>
		/// Gap between the panes in mm; it enters a* and is the limit in szrpruef.
		/// </summary>
		private double szr;
		private double h1;
		/// <summary>
		/// Slope in degrees; 0 is a roof and 90 a wall.
		/// </summary>
		private double alphagrad;
		/// <summary>
		/// Site height in metres; above 1000 it raises the snow factors.
		/// </summary>
		private double hoehe;
		private double epskehr;
		private double achara1;
		private double phi;
		/// <summary>
		/// Coupling factor from lastverteilung, between 0 and 1.
		/// </summary>
		private double phi1;
		private double pnormaf;
		private double pnormif;
		/// <summary>
		/// Unsplit outer wind, used only in the breakage case.
		/// </summary>
		private double w;
		/// <summary>
		/// Wind on the outer and inner pane after splitting by stiffness and phi1.
		/// </summary>
		private double winda;
		private double windi;
		private double ga;
		private double gi;
		/// <summary>
		/// Dead weights before splitting; the breakage case adds both.
		/// </summary>
		private double ga0;
		private double gi0;
		private double sa;
		private double si;
		private double s0;
		private double phis;
		/// <summary>
		/// PoHE pressures already scaled by phi1; the anf fields hold the values before scaling.
		/// </summary>
		private double PoHEti;
		private double PoHEho;
		private double PklimaW;
		private double PklimaS;
		private double PoHEtianf;
		private double PoHEhoanf;
		/// <summary>
		/// Summed in pairs into PklimaW and PklimaS.
		/// </summary>
		private double PKW;
		private double PKS;
		private double PzW;
		private double PzS;
		private double sichsZ;
		private double das;
		private double dis;
		/// <summary>
		/// VSG layer thicknesses; davsg1 &gt; 0 means layers were entered, which enables the layer
		/// sum in pass 2.
		/// </summary>
		private double davsg1;
		private double davsg2;
		private double davsg3;
		private double davsg4;
		/// <summary>
		/// Factors of the own combinations, read in the Eigener Lastfall dialog: pw/ph/pk/ps for
		/// the outer pane, pwi/phi/pki/psi for the inner pane, px for the breakage case.
		/// </summary>
		private double phiwa;
		private double phiha;
		private double phika;
		private double phisa;
		private double phiwi;
		private double phihi;
		private double phiki;
		private double phisi;
		private double phifwa;
		private double phifha;
		private double phifka;
		private double phifsa;
		private double phifwi;
		private double phifhi;
		private double phifki;
		private double phifsi;
		private double phixwi;
		private double phixhi;
		private double phixsi;
		private double sigmaxa;
		/// <summary>
		/// Rounded governing stress per pass: 1 without and 2 with full shear bond.
		/// </summary>
		private double sigmaxa1;
		private double sigmaxa2;
		private double sigmaxi;
		private double sigmaxi1;
		private double sigmaxi2;
		/// <summary>
		/// Resistance of the current combination, written by the pruef methods.
		/// </summary>
		private double sigmaasoll;
		private double sigmaisoll;
		private double sigmaixsoll;
		private double sigmaaausl;
		private double sigmaiausl;
		private double sigmaixausl;
		private double sigmaamaxausl;
		private double sigmaamaxausl1;
		private double sigmaamaxausl2;
		private double sigmaimaxausl;
		private double sigmaimaxausl1;
		private double sigmaimaxausl2;
		private double wasmax1;
		private double wasmax2;
		private double wismax1;
		private double wismax2;
		private double wisx;
		/// <summary>
		/// Duration flags set by setzeDauer; at most one is 1.
		/// </summary>
		private int fkurz;
		private int fmittel;
		private int fstaendig;
		/// <summary>
		/// Exceedance flags that stay at 1 once set within one check.
		/// </summary>
		private int wasflag;
		private int wisflag;
		private int wisxflag;
		/// <summary>
		/// Set to 1 when the outer or inner pane exceeded its resistance.
		/// </summary>
		private int flagbreaka;
		private int flagbreaki;
		private int flagvsgda;
		private int flagvsgdi;
		private int comboflag;
		/// <summary>
		/// comboboxapruef computes a resistance only when this is 1.
		/// </summary>
		private int schalt;
		/// <summary>
		/// Set to 1 at the start of every print job.
		/// </summary>
		private int pageint;
		private int indexcombox3;
		private int sigmaamaxauslindex1;
		private int sigmaamaxauslindex2;
		private int sigmaimaxauslindex1;
		private int sigmaimaxauslindex2;
		private int sigmaixmaxauslindex;
		private string vsgwarna;
		private string vsgwarni;
		/// <summary>
		/// 18 outer combinations: 16 standard and 2 own. The sizes must match the loop bounds in
		/// berechwas.
		/// </summary>
		private double[] Was = new double[18];
		private double[] SigmaaErg = new double[18];
		private double[] SigmaaSoll = new double[18];
		private double[] SigmaaAusl = new double[18];
		private double[] WasFlag = new double[18];
		/// <summary>
		/// 22 inner combinations: 16 standard, 4 holm-load and 2 own.
		/// </summary>
		private double[] Wis = new double[22];
		private double[] SigmaiErg = new double[22];
		private double[] SigmaiSoll = new double[22];
		private double[] SigmaiAusl = new double[22];
		private double[] WisFlag = new double[22];

		public StatIsoNeig()
		{
			InitializeComponent();
			// Sicherheitsfaktoren beginnen bei 1, sonst ist jedes Ergebnis 0
			sichallg = 1;
			sichsZ = 1;
			sichf = 1;
			sichfZ = 1;
		}

		/// <summary>
		/// Lays out a 1040×608 window with inputs at x = 12/215 and results at x = 480/700/870. The
		/// item order of both glass-type lists defines the index used for the resistance arrays.
		/// The Expertenansicht entry only toggles its check mark, and the three picture boxes start
		/// hidden with empty bitmaps.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateiÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateiSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateiSchließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rechnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.klimalastBerechnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.windlastzonenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.windlastNachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vorzeichenregelungToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dVSGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sicherheitsfaktorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sehnenverkürzungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eigenerLastfallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.expertenansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label76 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox16 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.textBox25 = new System.Windows.Forms.TextBox();
			this.textBox36 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label78 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox17 = new System.Windows.Forms.TextBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.textBox26 = new System.Windows.Forms.TextBox();
			this.textBox35 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox21 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox22 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox34 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBox20 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.textBox43 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textBox42 = new System.Windows.Forms.TextBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.textBox10 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.textBox33 = new System.Windows.Forms.TextBox();
			this.textBox32 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.textBox23 = new System.Windows.Forms.TextBox();
			this.textBox24 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBox18 = new System.Windows.Forms.TextBox();
			this.textBox19 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.textBox14 = new System.Windows.Forms.TextBox();
			this.textBox12 = new System.Windows.Forms.TextBox();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.textBox15 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBox27 = new System.Windows.Forms.TextBox();
			this.textBox29 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.textBox28 = new System.Windows.Forms.TextBox();
			this.textBox30 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.textBox31 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.textBox38 = new System.Windows.Forms.TextBox();
			this.textBox37 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.textBox40 = new System.Windows.Forms.TextBox();
			this.textBox39 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.dateiToolStripMenuItem,
				this.extrasToolStripMenuItem,
				this.hilfeToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1040, 24);
			// 
			// dateiToolStripMenuItem
			// 
			this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.dateiÖffnenToolStripMenuItem,
				this.dateiSpeichernToolStripMenuItem,
				this.druckenToolStripMenuItem,
				this.dateiSchließenToolStripMenuItem});
			this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
			this.dateiToolStripMenuItem.Text = "Datei";
			// 
			// dateiÖffnenToolStripMenuItem
			// 
			this.dateiÖffnenToolStripMenuItem.Name = "dateiÖffnenToolStripMenuItem";
			this.dateiÖffnenToolStripMenuItem.Text = "Öffnen";
			this.dateiÖffnenToolStripMenuItem.Click += new System.EventHandler(this.dateiÖffnenToolStripMenuItem_Click);
			// 
			// dateiSpeichernToolStripMenuItem
			// 
			this.dateiSpeichernToolStripMenuItem.Name = "dateiSpeichernToolStripMenuItem";
			this.dateiSpeichernToolStripMenuItem.Text = "Speichern";
			this.dateiSpeichernToolStripMenuItem.Click += new System.EventHandler(this.dateiSpeichernToolStripMenuItem_Click);
			// 
			// druckenToolStripMenuItem
			// 
			this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
			this.druckenToolStripMenuItem.Text = "Drucken";
			this.druckenToolStripMenuItem.Click += new System.EventHandler(this.druckenToolStripMenuItem_Click);
			// 
			// dateiSchließenToolStripMenuItem
			// 
			this.dateiSchließenToolStripMenuItem.Name = "dateiSchließenToolStripMenuItem";
			this.dateiSchließenToolStripMenuItem.Text = "Schließen";
			this.dateiSchließenToolStripMenuItem.Click += new System.EventHandler(this.dateiSchließenToolStripMenuItem_Click);
			// 
			// extrasToolStripMenuItem
			// 
			this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.rechnerToolStripMenuItem,
				this.klimalastBerechnenToolStripMenuItem,
				this.windlastzonenToolStripMenuItem,
				this.windlastNachToolStripMenuItem,
				this.vorzeichenregelungToolStripMenuItem1,
				this.dVSGToolStripMenuItem,
				this.sicherheitsfaktorToolStripMenuItem,
				this.sehnenverkürzungToolStripMenuItem,
				this.eigenerLastfallToolStripMenuItem,
				this.expertenansichtToolStripMenuItem});
			this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
			this.extrasToolStripMenuItem.Text = "Extras";
			// 
			// rechnerToolStripMenuItem
			// 
			this.rechnerToolStripMenuItem.Name = "rechnerToolStripMenuItem";
			this.rechnerToolStripMenuItem.Text = "Rechner";
			this.rechnerToolStripMenuItem.Click += new System.EventHandler(this.rechnerToolStripMenuItem_Click);
			// 
			// klimalastBerechnenToolStripMenuItem
			// 
			this.klimalastBerechnenToolStripMenuItem.Name = "klimalastBerechnenToolStripMenuItem";
			this.klimalastBerechnenToolStripMenuItem.Text = "Klimalast berechnen";
			this.klimalastBerechnenToolStripMenuItem.Click += new System.EventHandler(this.klimalastBerechnenToolStripMenuItem_Click);
			// 
			// windlastzonenToolStripMenuItem
			// 
			this.windlastzonenToolStripMenuItem.Name = "windlastzonenToolStripMenuItem";
			this.windlastzonenToolStripMenuItem.Text = "Windlastzonen";
			this.windlastzonenToolStripMenuItem.Click += new System.EventHandler(this.windlastzonenToolStripMenuItem_Click);
			// 
			// windlastNachToolStripMenuItem
			// 
			this.windlastNachToolStripMenuItem.Name = "windlastNachToolStripMenuItem";
			this.windlastNachToolStripMenuItem.Text = "Windlast nach DIN EN 1991-1-4";
			this.windlastNachToolStripMenuItem.Click += new System.EventHandler(this.windlastNachToolStripMenuItem_Click);
			// 
			// vorzeichenregelungToolStripMenuItem1
			// 
			this.vorzeichenregelungToolStripMenuItem1.Name = "vorzeichenregelungToolStripMenuItem1";
			this.vorzeichenregelungToolStripMenuItem1.Text = "Vorzeichenregelung";
			this.vorzeichenregelungToolStripMenuItem1.Click += new System.EventHandler(this.vorzeichenregelungToolStripMenuItem1_Click);
			// 
			// dVSGToolStripMenuItem
			// 
			this.dVSGToolStripMenuItem.Name = "dVSGToolStripMenuItem";
			this.dVSGToolStripMenuItem.Text = "d VSG";
			this.dVSGToolStripMenuItem.Click += new System.EventHandler(this.dVSGToolStripMenuItem_Click);
			// 
			// sicherheitsfaktorToolStripMenuItem
			// 
			this.sicherheitsfaktorToolStripMenuItem.Name = "sicherheitsfaktorToolStripMenuItem";
			this.sicherheitsfaktorToolStripMenuItem.Text = "Sicherheitsfaktor";
			this.sicherheitsfaktorToolStripMenuItem.Click += new System.EventHandler(this.sicherheitsfaktorToolStripMenuItem_Click);
			// 
			// sehnenverkürzungToolStripMenuItem
			// 
			this.sehnenverkürzungToolStripMenuItem.Name = "sehnenverkürzungToolStripMenuItem";
			this.sehnenverkürzungToolStripMenuItem.Text = "Sehnenverkürzung";
			this.sehnenverkürzungToolStripMenuItem.Click += new System.EventHandler(this.sehnenverkürzungToolStripMenuItem_Click);
			// 
			// eigenerLastfallToolStripMenuItem
			// 
			this.eigenerLastfallToolStripMenuItem.Name = "eigenerLastfallToolStripMenuItem";
			this.eigenerLastfallToolStripMenuItem.Text = "Eigener Lastfall";
			this.eigenerLastfallToolStripMenuItem.Click += new System.EventHandler(this.eigenerLastfallToolStripMenuItem_Click);
			// 
			// expertenansichtToolStripMenuItem
			// 
			this.expertenansichtToolStripMenuItem.Name = "expertenansichtToolStripMenuItem";
			this.expertenansichtToolStripMenuItem.Text = "Expertenansicht";
			this.expertenansichtToolStripMenuItem.CheckOnClick = true;
			// 
			// hilfeToolStripMenuItem
			// 
			this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.dateiToolStripMenuItem1});
			this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
			this.hilfeToolStripMenuItem.Text = "?";
			// 
			// dateiToolStripMenuItem1
			// 
			this.dateiToolStripMenuItem1.Name = "dateiToolStripMenuItem1";
			this.dateiToolStripMenuItem1.Text = "Datei";
			this.dateiToolStripMenuItem1.Click += new System.EventHandler(this.dateiToolStripMenuItem1_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(240, 17);
			this.label1.Text = "Eingabe:";
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(200, 17);
			this.label2.Text = "Projekt";
			// 
			// textBox13
			// 
			this.textBox13.Location = new System.Drawing.Point(215, 62);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new System.Drawing.Size(250, 22);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(200, 17);
			this.label3.Text = "Breite L1 [mm]";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(215, 88);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(70, 22);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 117);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 17);
			this.label4.Text = "Höhe L2 [mm]";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(215, 114);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(70, 22);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 143);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(240, 17);
			this.label5.Text = "Glasart außen";
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.Items.AddRange(new object[] {
				"Floatglas (SP)",
				"ESG aus SP",
				"TVG aus SP",
				"VSG aus SP",
				"VSG aus TVG",
				"VSG aus ESG",
				"Gussglas (GG)"});
			this.comboBox3.Location = new System.Drawing.Point(215, 140);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(130, 24);
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// label76
			// 
			this.label76.ForeColor = System.Drawing.Color.Red;
			this.label76.Location = new System.Drawing.Point(352, 143);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(115, 17);
			this.label76.Text = "Bitte Glasart wählen!";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 169);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(240, 17);
			this.label6.Text = "Dicke außen da [mm]";
			// 
			// textBox16
			// 
			this.textBox16.Location = new System.Drawing.Point(215, 166);
			this.textBox16.Name = "textBox16";
			this.textBox16.Size = new System.Drawing.Size(70, 22);
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(12, 192);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(200, 22);
			this.textBox6.ReadOnly = true;
			// 
			// textBox25
			// 
			this.textBox25.Location = new System.Drawing.Point(218, 192);
			this.textBox25.Name = "textBox25";
			this.textBox25.Size = new System.Drawing.Size(120, 22);
			this.textBox25.ReadOnly = true;
			// 
			// textBox36
			// 
			this.textBox36.Location = new System.Drawing.Point(344, 192);
			this.textBox36.Name = "textBox36";
			this.textBox36.Size = new System.Drawing.Size(120, 22);
			this.textBox36.ReadOnly = true;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 221);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(240, 17);
			this.label7.Text = "Scheibenzwischenraum SZR [mm]";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(215, 218);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(70, 22);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 247);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(240, 17);
			this.label8.Text = "Glasart innen";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(new object[] {
				"Floatglas (SP)",
				"ESG aus SP",
				"TVG aus SP",
				"VSG aus SP",
				"VSG aus TVG",
				"VSG aus ESG",
				"Gussglas (GG)"});
			this.comboBox1.Location = new System.Drawing.Point(215, 244);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(130, 24);
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label78
			// 
			this.label78.ForeColor = System.Drawing.Color.Red;
			this.label78.Location = new System.Drawing.Point(352, 247);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(115, 17);
			this.label78.Text = "Bitte Glasart wählen!";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 273);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(240, 17);
			this.label9.Text = "Dicke innen di [mm]";
			// 
			// textBox17
			// 
			this.textBox17.Location = new System.Drawing.Point(215, 270);
			this.textBox17.Name = "textBox17";
			this.textBox17.Size = new System.Drawing.Size(70, 22);
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(12, 296);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(200, 22);
			this.textBox7.ReadOnly = true;
			// 
			// textBox26
			// 
			this.textBox26.Location = new System.Drawing.Point(218, 296);
			this.textBox26.Name = "textBox26";
			this.textBox26.Size = new System.Drawing.Size(120, 22);
			this.textBox26.ReadOnly = true;
			// 
			// textBox35
			// 
			this.textBox35.Location = new System.Drawing.Point(344, 296);
			this.textBox35.Name = "textBox35";
			this.textBox35.Size = new System.Drawing.Size(120, 22);
			this.textBox35.ReadOnly = true;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 325);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(200, 17);
			this.label10.Text = "Neigung alpha [°] (0 = Dach, 90 = Wand)";
			// 
			// textBox21
			// 
			this.textBox21.Location = new System.Drawing.Point(215, 322);
			this.textBox21.Name = "textBox21";
			this.textBox21.Size = new System.Drawing.Size(70, 22);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(12, 351);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(200, 17);
			this.label11.Text = "Geländehöhe über NN H [m]";
			// 
			// textBox22
			// 
			this.textBox22.Location = new System.Drawing.Point(215, 348);
			this.textBox22.Name = "textBox22";
			this.textBox22.Size = new System.Drawing.Size(70, 22);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(12, 377);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(200, 17);
			this.label12.Text = "Windlast außen wa [kN/m²]";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(215, 374);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(70, 22);
			this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(12, 403);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(200, 17);
			this.label13.Text = "Windlast innen wi [kN/m²]";
			// 
			// textBox34
			// 
			this.textBox34.Location = new System.Drawing.Point(215, 400);
			this.textBox34.Name = "textBox34";
			this.textBox34.Size = new System.Drawing.Size(70, 22);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(12, 429);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(200, 17);
			this.label14.Text = "Schneelast s [kN/m²]";
			// 
			// textBox20
			// 
			this.textBox20.Location = new System.Drawing.Point(215, 426);
			this.textBox20.Name = "textBox20";
			this.textBox20.Size = new System.Drawing.Size(70, 22);
			this.textBox20.TextChanged += new System.EventHandler(this.textBox20_TextChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(12, 455);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(200, 17);
			this.label15.Text = "Holmlast q [kN/m]";
			// 
			// textBox43
			// 
			this.textBox43.Location = new System.Drawing.Point(215, 452);
			this.textBox43.Name = "textBox43";
			this.textBox43.Size = new System.Drawing.Size(70, 22);
			this.textBox43.TextChanged += new System.EventHandler(this.textBox43_TextChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(12, 481);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(200, 17);
			this.label16.Text = "Lastangriffshöhe h1 [mm]";
			// 
			// textBox42
			// 
			this.textBox42.Location = new System.Drawing.Point(215, 478);
			this.textBox42.Name = "textBox42";
			this.textBox42.Size = new System.Drawing.Size(70, 22);
			this.textBox42.TextChanged += new System.EventHandler(this.textBox42_TextChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(12, 504);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(300, 22);
			this.checkBox1.Text = "zweiseitig gelagert";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(12, 528);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(300, 22);
			this.checkBox2.Text = "allseitig mit Holmlast";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 562);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(110, 28);
			this.button1.Text = "Berechnen";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(132, 562);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(110, 28);
			this.button3.Text = "Klimalast";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(252, 562);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(110, 28);
			this.button2.Text = "Schließen";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(480, 39);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(240, 17);
			this.label17.Text = "Ergebnis:";
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(700, 39);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(165, 17);
			this.label18.Text = "Scheibe außen (a)";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(870, 39);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(160, 17);
			this.label19.Text = "Scheibe innen (i)";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(480, 65);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(215, 17);
			this.label20.Text = "Biegezugspannung [N/mm²]";
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(700, 62);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new System.Drawing.Size(70, 22);
			this.textBox9.ReadOnly = true;
			// 
			// textBox10
			// 
			this.textBox10.Location = new System.Drawing.Point(775, 62);
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new System.Drawing.Size(85, 22);
			this.textBox10.ReadOnly = true;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(870, 62);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(70, 22);
			this.textBox1.ReadOnly = true;
			// 
			// textBox11
			// 
			this.textBox11.Location = new System.Drawing.Point(945, 62);
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(85, 22);
			this.textBox11.ReadOnly = true;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(480, 91);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(215, 17);
			this.label21.Text = "Tragwiderstand Rd [N/mm²]";
			// 
			// textBox33
			// 
			this.textBox33.Location = new System.Drawing.Point(700, 88);
			this.textBox33.Name = "textBox33";
			this.textBox33.Size = new System.Drawing.Size(70, 22);
			this.textBox33.ReadOnly = true;
			// 
			// textBox32
			// 
			this.textBox32.Location = new System.Drawing.Point(870, 88);
			this.textBox32.Name = "textBox32";
			this.textBox32.Size = new System.Drawing.Size(70, 22);
			this.textBox32.ReadOnly = true;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(480, 117);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(215, 17);
			this.label22.Text = "Ausnutzung [-]";
			// 
			// textBox23
			// 
			this.textBox23.Location = new System.Drawing.Point(700, 114);
			this.textBox23.Name = "textBox23";
			this.textBox23.Size = new System.Drawing.Size(70, 22);
			this.textBox23.ReadOnly = true;
			// 
			// textBox24
			// 
			this.textBox24.Location = new System.Drawing.Point(870, 114);
			this.textBox24.Name = "textBox24";
			this.textBox24.Size = new System.Drawing.Size(70, 22);
			this.textBox24.ReadOnly = true;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(480, 143);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(215, 17);
			this.label23.Text = "Maßgebende Kombination";
			// 
			// textBox18
			// 
			this.textBox18.Location = new System.Drawing.Point(700, 140);
			this.textBox18.Name = "textBox18";
			this.textBox18.Size = new System.Drawing.Size(165, 22);
			this.textBox18.ReadOnly = true;
			// 
			// textBox19
			// 
			this.textBox19.Location = new System.Drawing.Point(870, 140);
			this.textBox19.Name = "textBox19";
			this.textBox19.Size = new System.Drawing.Size(165, 22);
			this.textBox19.ReadOnly = true;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(480, 169);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(215, 17);
			this.label24.Text = "Durchbiegung [mm]";
			// 
			// textBox14
			// 
			this.textBox14.Location = new System.Drawing.Point(700, 166);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(70, 22);
			this.textBox14.ReadOnly = true;
			// 
			// textBox12
			// 
			this.textBox12.Location = new System.Drawing.Point(775, 166);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(85, 22);
			this.textBox12.ReadOnly = true;
			// 
			// textBox8
			// 
			this.textBox8.Location = new System.Drawing.Point(870, 166);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new System.Drawing.Size(70, 22);
			this.textBox8.ReadOnly = true;
			// 
			// textBox15
			// 
			this.textBox15.Location = new System.Drawing.Point(945, 166);
			this.textBox15.Name = "textBox15";
			this.textBox15.Size = new System.Drawing.Size(85, 22);
			this.textBox15.ReadOnly = true;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(480, 195);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(215, 17);
			this.label25.Text = "Bemessungslast Tragfähigkeit Pd";
			// 
			// textBox27
			// 
			this.textBox27.Location = new System.Drawing.Point(700, 192);
			this.textBox27.Name = "textBox27";
			this.textBox27.Size = new System.Drawing.Size(70, 22);
			this.textBox27.ReadOnly = true;
			// 
			// textBox29
			// 
			this.textBox29.Location = new System.Drawing.Point(870, 192);
			this.textBox29.Name = "textBox29";
			this.textBox29.Size = new System.Drawing.Size(70, 22);
			this.textBox29.ReadOnly = true;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(480, 221);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(215, 17);
			this.label26.Text = "Bemessungslast Gebrauchstaugl. Pd";
			// 
			// textBox28
			// 
			this.textBox28.Location = new System.Drawing.Point(700, 218);
			this.textBox28.Name = "textBox28";
			this.textBox28.Size = new System.Drawing.Size(70, 22);
			this.textBox28.ReadOnly = true;
			// 
			// textBox30
			// 
			this.textBox30.Location = new System.Drawing.Point(870, 218);
			this.textBox30.Name = "textBox30";
			this.textBox30.Size = new System.Drawing.Size(70, 22);
			this.textBox30.ReadOnly = true;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(480, 247);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(215, 17);
			this.label27.Text = "Last untere Scheibe bei Bruch [kN/m²]";
			// 
			// textBox31
			// 
			this.textBox31.Location = new System.Drawing.Point(870, 244);
			this.textBox31.Name = "textBox31";
			this.textBox31.Size = new System.Drawing.Size(70, 22);
			this.textBox31.ReadOnly = true;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(480, 273);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(215, 17);
			this.label28.Text = "Hinweis Spannung";
			// 
			// textBox38
			// 
			this.textBox38.Location = new System.Drawing.Point(700, 270);
			this.textBox38.Name = "textBox38";
			this.textBox38.Size = new System.Drawing.Size(165, 22);
			this.textBox38.ReadOnly = true;
			// 
			// textBox37
			// 
			this.textBox37.Location = new System.Drawing.Point(870, 270);
			this.textBox37.Name = "textBox37";
			this.textBox37.Size = new System.Drawing.Size(165, 22);
			this.textBox37.ReadOnly = true;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(480, 299);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(215, 17);
			this.label29.Text = "Hinweis Durchbiegung";
			// 
			// textBox40
			// 
			this.textBox40.Location = new System.Drawing.Point(700, 296);
			this.textBox40.Name = "textBox40";
			this.textBox40.Size = new System.Drawing.Size(165, 22);
			this.textBox40.ReadOnly = true;
			// 
			// textBox39
			// 
			this.textBox39.Location = new System.Drawing.Point(870, 296);
			this.textBox39.Name = "textBox39";
			this.textBox39.Size = new System.Drawing.Size(165, 22);
			this.textBox39.ReadOnly = true;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(480, 325);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(400, 17);
			this.label30.Text = "Pd in kN/m² (zweiseitig gelagert: kN/m)";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = new System.Drawing.Bitmap(160, 120);
			this.pictureBox1.Location = new System.Drawing.Point(480, 352);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(160, 120);
			this.pictureBox1.Visible = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = new System.Drawing.Bitmap(160, 120);
			this.pictureBox2.Location = new System.Drawing.Point(650, 352);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(160, 120);
			this.pictureBox2.Visible = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = new System.Drawing.Bitmap(160, 120);
			this.pictureBox3.Location = new System.Drawing.Point(820, 352);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(160, 120);
			this.pictureBox3.Visible = false;
			// 
			// StatIsoNeig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1040, 608);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.textBox39);
			this.Controls.Add(this.textBox40);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.textBox37);
			this.Controls.Add(this.textBox38);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.textBox31);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.textBox30);
			this.Controls.Add(this.textBox28);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.textBox29);
			this.Controls.Add(this.textBox27);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.textBox15);
			this.Controls.Add(this.textBox8);
			this.Controls.Add(this.textBox12);
			this.Controls.Add(this.textBox14);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.textBox19);
			this.Controls.Add(this.textBox18);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.textBox24);
			this.Controls.Add(this.textBox23);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.textBox32);
			this.Controls.Add(this.textBox33);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.textBox11);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.textBox10);
			this.Controls.Add(this.textBox9);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.textBox42);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.textBox43);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.textBox20);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.textBox34);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.textBox22);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.textBox21);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.textBox35);
			this.Controls.Add(this.textBox26);
			this.Controls.Add(this.textBox7);
			this.Controls.Add(this.textBox17);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label78);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBox36);
			this.Controls.Add(this.textBox25);
			this.Controls.Add(this.textBox6);
			this.Controls.Add(this.textBox16);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label76);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox13);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "StatIsoNeig";
			this.Text = "Statik Zweischeiben-Isolierglas nach DIN 18008 (Näherungsverfahren)";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dateiÖffnenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dateiSpeichernToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem druckenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dateiSchließenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rechnerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem klimalastBerechnenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem windlastzonenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem windlastNachToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem vorzeichenregelungToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem dVSGToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sicherheitsfaktorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sehnenverkürzungToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eigenerLastfallToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem expertenansichtToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Outer glass type; its index is copied to indexcombox3.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox16;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.TextBox textBox25;
		private System.Windows.Forms.TextBox textBox36;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Inner glass type; its index is copied to indexcombox1.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox17;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.TextBox textBox26;
		private System.Windows.Forms.TextBox textBox35;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox21;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBox34;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBox20;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBox43;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox42;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textBox9;
		/// <summary>
		/// Shows "?? Statik ??" when the outer pane fails.
		/// </summary>
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBox33;
		private System.Windows.Forms.TextBox textBox32;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBox23;
		private System.Windows.Forms.TextBox textBox24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBox18;
		private System.Windows.Forms.TextBox textBox19;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// Deflection status from fpruef for the outer and inner pane, limit Lk/100.
		/// </summary>
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.TextBox textBox15;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox textBox27;
		private System.Windows.Forms.TextBox textBox29;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// Load on the pane after breakage, written by berechwisx.
		/// </summary>
		private System.Windows.Forms.TextBox textBox31;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox textBox38;
		private System.Windows.Forms.TextBox textBox37;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
	}
}
