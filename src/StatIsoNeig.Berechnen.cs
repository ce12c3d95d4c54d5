/*
 * Runs the glass check for a double-glazed unit when Berechnen is clicked. button1_Click parses
 * the form, clears the result arrays and calls schubfall twice: first with the entered
 * thicknesses, then with full shear bond of laminated panes, and the second pass runs only if the
 * first succeeded. Each pass first calls lastverteilung, which sets the spans, the coupling factor
 * phi1 and each pane's share of every load in fields. It then runs the stress checks for the outer
 * pane, the inner pane and the remaining pane after breakage. Each check builds factored load
 * combinations, converts them to stresses, sets the load-duration flags with setzeDauer and gets
 * the resistance from comboboxapruef, comboboxipruef or comboboxixpruef. The governing utilisation
 * of each pass is stored in the fields ending in 1 or 2, which fmaxauswert, sigmamaxauswert and
 * pruefcombo or pruefcomboZ read afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Fensterbauer
{
	public partial class StatIsoNeig : Form
	{
		// Lastdauer einer Kombination: 0 ständig, 1 mittel, 2 kurz, -1 keine Last
		private const int staendig = 0;
		private const int mittel = 1;
		private const int kurz = 2;

		// Beiwert Bv nach DIN 18008-2 Anhang A über dem Seitenverhältnis epskehr
		private static readonly double[] epsilonwerte = { 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1.0 };
		/// <summary>
		/// Read pairwise with epsilonwerte, so both tables must keep the same length and order.
		/// epskehr from lastverteilung lies between 0 and 1, for example 800/1200 = 0.667.
		/// </summary>
		private static readonly double[] bvwerte = { 0.06282, 0.06227, 0.05922, 0.05397, 0.04759, 0.04090, 0.03448, 0.02870, 0.02370, 0.01949 };

		/// <summary>
		/// Berechnen: liest die Eingaben, rechnet ohne (flagvsgschub 1) und mit vollem
		/// Schubverbund (flagvsgschub 2) und wertet beide aus.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// This runs before any parsing, so it also runs when the input check below aborts.
			loescheText();
			double daein, diein;
			try
			{
				L1 = Convert.ToDouble(textBox4.Text);
				L2 = Convert.ToDouble(textBox3.Text);
				daein = Convert.ToDouble(textBox16.Text);
				szr = Convert.ToDouble(textBox5.Text);
				diein = Convert.ToDouble(textBox17.Text);
				// These inputs go through eingabe, so an empty box counts as 0 instead of
				// aborting.
				alphagrad = eingabe(textBox21);
				hoehe = eingabe(textBox22);
				wa = eingabe(textBox2);
				wi = eingabe(textBox34);
				s = eingabe(textBox20);
				q = eingabe(textBox43);
				h1 = eingabe(textBox42);
			}
			catch (Exception)
			{
				MessageBox.Show("Bitte prüfen Sie Ihre Eingaben !");
				return;
			}
			// SelectedIndex is -1 when no glass type is chosen; comboboxapruef then clears the
			// text and returns without a resistance.
			indexcombox3 = comboBox3.SelectedIndex;
			indexcombox1 = comboBox1.SelectedIndex;
			// For two-sided support, dan and din multiply d³ in lastverteilung. Raising them to at
			// least 1 keeps Da + Di from being 0; with both at 0, deltaa would divide 0 by 0.
			if (checkBox1.Checked)
			{
				if (dan < 1) dan = 1;
				if (din < 1) din = 1;
			}
			// Saved because pass 2 may force dan and din to 1; they are restored after the loop.
			int danein = dan;
			int dinein = din;

			// Cleared once before both passes so that the Max calls in the checks never see values
			// from an earlier click.
			foreach (double[] feld in new[] { Was, SigmaaErg, SigmaaSoll, SigmaaAusl, WasFlag, Wis, SigmaiErg, SigmaiSoll, SigmaiAusl, WisFlag })
				Array.Clear(feld, 0, feld.Length);
			flagbreaka = 0;
			flagbreaki = 0;
			// berechwisx only ever sets these flags to 1, so they must be reset here or an earlier
			// click's load duration would stay set.
			fxkurz = 0;
			fxmittel = 0;
			fxstaendig = 0;

			bool gerechnet = true;
			// Pass 1 uses the entered thicknesses and pass 2 uses full shear bond. A failed pass
			// ends the loop, and flagvsgschub is 3 after two successful passes.
			for (flagvsgschub = 1; flagvsgschub <= 2 && gerechnet; flagvsgschub++)
			{
				// Restored every pass because pass 2 may overwrite da and di with the summed layer
				// thicknesses.
				da = daein;
				di = diein;
				// voller Schubverbund: VSG als Summe seiner Lagen (zweiseitig n·d mit n = 1)
				if (flagvsgschub == 2 && indexcombox3 >= 3 && indexcombox3 <= 5 && davsg1 > 0)
				{
					// Indexes 3 to 5 are the three VSG entries of the glass-type list. Example:
					// layers 4 + 4 give da = 8. Without layer thicknesses (davsg1 ≤ 0), pass 2
					// repeats pass 1 with the entered thickness.
					da = davsg1 + davsg2 + davsg3 + davsg4;
					if (checkBox1.Checked) dan = 1;
				}
				if (flagvsgschub == 2 && indexcombox1 >= 3 && indexcombox1 <= 5 && divsg1 > 0)
				{
					di = divsg1 + divsg2 + divsg3 + divsg4;
					if (checkBox1.Checked) din = 1;
				}
				// schubfall has already shown its own message when it returns false.
				gerechnet = schubfall();
			}
			dan = danein;
			din = dinein;
			// After a failed pass nothing is evaluated; fields written by an earlier successful
			// pass stay as they are.
			if (!gerechnet)
				return;

			// Called only after both passes, because they read the per-pass fields ending in 1 and
			// 2.
			fmaxauswert();
			sigmamaxauswert();
			if (checkBox1.Checked)
				pruefcomboZ();
			else
				pruefcombo();
		}

		/// <summary>
		/// Ein leeres Feld zählt als 0.
		/// </summary>
		private double eingabe(TextBox feld)
		{
			if (feld.Text == string.Empty)
				return 0;
			return Convert.ToDouble(feld.Text);
		}

		/// <summary>
		/// Rechnet einen Schubverbundfall mit den aktuellen Dicken; false, wenn die Eingaben
		/// außerhalb der Rechenbasis liegen.
		/// </summary>
		private bool schubfall()
		{
			// Must run first: it sets Lk, phi1 and the load shares that everything below reads.
			lastverteilung();
			berechfafiZ();
			// |waf|·Lk⁴ / (1000·70000·da⁴), so the sign of waf is dropped. Example: Lk = 1000, da
			// = 4 gives 10¹²/256/7·10⁷ ≈ 55.8 per unit of |waf|.
			pnormaf = Math.Abs(waf) * Math.Pow(Lk, 4) / (1000 * 70000 * Math.Pow(da, 4));
			pnormif = Math.Abs(wif) * Math.Pow(Lk, 4) / (1000 * 70000 * Math.Pow(di, 4));
			// Only berechprueff is guarded; any exception from it is treated as input outside the
			// range the calculation covers.
			try
			{
				berechprueff();
			}
			catch (Exception)
			{
				MessageBox.Show("Bitte prüfen Sie die Eingabe! \nDie Eingaben liegen außerhalb der Rechenbasis!");
				return false;
			}
			// Two-sided support uses the Z variants of the three stress checks.
			if (checkBox1.Checked)
			{
				berechwasZ();
				berechwisZ();
				berechwisxZ();
			}
			else
			{
				berechwas();
				berechwis();
				berechwisx();
			}
			return true;
		}

		/// <summary>
		/// Zwischenwerte für die aktuellen Dicken: Stützweiten, a*, Isolierglasfaktor phi, Anteile
		/// der Scheiben an jeder Last, Klimalasten, psi0 des Schnees und Werte der Holmlast.
		/// </summary>
		private void lastverteilung()
		{
			// Two-sided support keeps L1 as the span Lk; four-sided support uses the shorter side
			// as Lk and the longer as Ll.
			if (checkBox1.Checked)
			{
				Lk = L1;
				Ll = L2;
			}
			else
			{
				Lk = Math.Min(L1, L2);
				Ll = Math.Max(L1, L2);
			}
			// Ll is in mm, so LlZ is the longer side in metres.
			LlZ = Ll / 1000;
			// Always at most 1, whichever side is longer. With both sides 0 it is NaN.
			epskehr = Math.Min(L1, L2) / Math.Max(L1, L2);

			// Stiffness goes with d³. Example: da = 4, di = 6 give 64 and 216, so deltaa = 0.229
			// and deltai = 0.771.
			double Da = Math.Pow(da, 3);
			double Di = Math.Pow(di, 3);
			if (checkBox1.Checked)
			{
				Da = dan * Da;
				Di = din * Di;
			}
			double deltaa = Da / (Da + Di);
			double deltai = Di / (Da + Di);
			double Bv = Classfmax.interpol(epskehr, epsilonwerte, bvwerte);
			// a* grows with szr and with the pane stiffnesses. phi1 is 0.5 when Lk equals a* and
			// tends to 0 when Lk is much larger than a*.
			achara1 = 28.9 * Math.Pow(szr * Da * Di / ((Da + Di) * Bv), 0.25);
			phi1 = 1 / (1 + Math.Pow(Lk / achara1, 4));

			// Degrees to radians. The weight and snow terms scale with cos α (snow with cos²α), so
			// at α = 90 they become practically 0.
			double alpha = alphagrad * Math.PI / 180;
			ga0 = 25 * da / 1000 * Math.Cos(alpha);
			gi0 = 25 * di / 1000 * Math.Cos(alpha);
			s0 = s * Math.Cos(alpha) * Math.Cos(alpha);
			// The unsplit outer wind, used by berechwisx where one pane carries everything.
			w = wa;

			// Each load on one pane is split completely: the outer and inner shares of an outer
			// load add up to deltaa + deltai = 1. Example: phi1 = 0.5 with the deltas above gives
			// 0.614 on the outer pane and 0.386 on the inner pane.
			double aussenAufAussen = deltaa + phi1 * deltai;
			double aussenAufInnen = (1 - phi1) * deltai;
			double innenAufInnen = deltai + phi1 * deltaa;
			double innenAufAussen = (1 - phi1) * deltaa;
			winda = aussenAufAussen * wa + innenAufAussen * wi;
			windi = aussenAufInnen * wa + innenAufInnen * wi;
			// Snow acts only from outside, so it uses the outer-load shares only.
			sa = aussenAufAussen * s0;
			si = aussenAufInnen * s0;
			ga = aussenAufAussen * ga0 + innenAufAussen * gi0;
			gi = aussenAufInnen * ga0 + innenAufInnen * gi0;

			// The PoHE and climate pressures act between the panes, so they are only scaled by
			// phi1 and not split.
			PoHEti = phi1 * PoHEtianf;
			PoHEho = phi1 * PoHEhoanf;
			PklimaW = phi1 * (PKW + PzW);
			PklimaS = phi1 * (PKS + PzS);

			// hoehe is in metres; exactly 1000 still gives 0.5. phis reduces snow in the
			// combinations that use it.
			if (hoehe > 1000)
				phis = 0.7;
			else
				phis = 0.5;

			// Bfmax = xi(1 − xi) peaks at 0.25 for xi = 0.5 (h1 = 500, Lk = 1000); h1 outside
			// 0..Lk is clamped. When unchecked, qi = 0 makes qfl 0 in berechwis, while Bfmax and
			// Cfmax keep their previous values.
			if (checkBox2.Checked)
			{
				qi = innenAufInnen;
				double xi = Math.Max(0, Math.Min(1, h1 / Lk));
				Bfmax = xi * (1 - xi);
				Cfmax = Classfmax.alpha(Ll / Lk) / 0.01302;
			}
			else
				qi = 0;
		}

		/// <summary>
		/// Lastdauer einer eigenen Kombination: kurz mit Wind, sonst mittel mit Klima oder Schnee,
		/// sonst ständig mit Eigengewicht oder Höhenlast.
		/// </summary>
		private static int lastdauer(bool wind, bool klimaOderSchnee, bool eigengewicht)
		{
			// Wind wins over everything: wind and snow together give kurz. No active term gives
			// -1.
			return wind ? kurz : klimaOderSchnee ? mittel : eigengewicht ? staendig : -1;
		}

		/// <summary>
		/// At most one flag is 1; -1 leaves all three at 0, which comboboxapruef handles
		/// separately.
		/// </summary>
		private void setzeDauer(int dauer)
		{
			fstaendig = dauer == staendig ? 1 : 0;
			fmittel = dauer == mittel ? 1 : 0;
			fkurz = dauer == kurz ? 1 : 0;
		}

		/// <summary>
		/// Außenscheibe, allseitig gelagert: Kombinationen wie berechwasZ, ohne LlZ, Plattenspannung.
		/// </summary>
		private void berechwas()
		{
			// Reset once per call, not per combination; comboboxapruef only sets it to 1, so after
			// the first exceedance every later WasFlag entry is 1 as well.
			wasflag = 0;
			int erste = 0;
			// With own load cases only, combinations 0 to 15 stay 0 and the Max calls below
			// effectively choose between 16 and 17.
			if (flastcheck == 1)
			{
				foreach (double[] feld in new[] { Was, SigmaaErg, SigmaaSoll, SigmaaAusl, WasFlag })
					Array.Clear(feld, 0, feld.Length);
				erste = 16;
			}
			else
			{
				// On the outer pane the PoHE and climate terms are subtracted; berechwis adds
				// them. Even indexes pair PoHEti with PklimaW, odd ones PoHEho with PklimaS.
				Was[0] = 1.35 * ga - 1.35 * PoHEti;
				Was[1] = 1 * ga - 1.35 * PoHEho;
				Was[2] = 1.35 * ga - 1.35 * PoHEti + 1.5 * phis * sa - 1.5 * PklimaW;
				Was[3] = 1 * ga - 1.35 * PoHEho - 1.5 * PklimaS;
				Was[4] = 1.35 * ga - 1.35 * PoHEti + 1.5 * sa - 0.9 * PklimaW;
				Was[5] = 1 * ga - 1.35 * PoHEho - 0.9 * PklimaS;
				Was[6] = 1.35 * ga - 1.35 * PoHEti + 1.5 * phis * sa + 0.9 * winda - 1.5 * PklimaW;
				Was[7] = 1.35 * ga - 1.35 * PoHEho + 0.9 * winda - 1.5 * PklimaS;
				Was[8] = 1.35 * ga - 1.35 * PoHEti + 1.5 * sa + 0.9 * winda - 0.9 * PklimaW;
				Was[9] = 1.35 * ga - 1.35 * PoHEho + 0.9 * winda - 0.9 * PklimaS;
				Was[10] = 1.35 * ga - 1.35 * PoHEti + 1.5 * phis * sa + 1.5 * winda - 0.9 * PklimaW;
				Was[11] = 1.35 * ga - 1.35 * PoHEho + 1.5 * winda - 0.9 * PklimaS;
				Was[12] = 1 * ga - 1.35 * PoHEti + 1.5 * winda - 0.9 * PklimaW;
				Was[13] = 1 * ga - 1.35 * PoHEho + 1.5 * winda - 0.9 * PklimaS;
				Was[14] = 1 * ga - 1.35 * PoHEti + 0.9 * winda - 1.5 * PklimaW;
				Was[15] = 1 * ga - 1.35 * PoHEho + 0.9 * winda - 1.5 * PklimaS;
			}
			// Own combinations from the Eigener Lastfall factors; they are computed in every mode.
			Was[16] = phiwa * winda - phiha * PoHEti + phiha * ga - (phika - 0.00001) * PklimaW + phisa * sa;
			Was[17] = phiwa * winda - phiha * PoHEho + phiha * ga - (phika - 0.00001) * PklimaS + phisa * sa;

			// One duration per combination index. The own combinations get theirs from which of
			// their terms are non-zero.
			int[] dauer = { staendig, staendig, mittel, mittel, mittel, mittel, kurz, kurz, kurz, kurz, kurz, kurz, kurz, kurz, kurz, kurz,
				lastdauer(phiwa * winda != 0, phika * PklimaW != 0 || phisa * sa != 0, phiha * PoHEti != 0 || phiha * ga != 0),
				lastdauer(phiwa * winda != 0, phika * PklimaS != 0 || phisa * sa != 0, phiha * PoHEho != 0 || phiha * ga != 0) };

			for (int i = erste; i < 18; i++)
			{
				setzeDauer(dauer[i]);
				// sichallg starts at 1 in the constructor.
				sigmaxa = ClassSigma.sigma(Was[i], Lk, Ll, da) * sichallg;
				SigmaaErg[i] = sigmaxa;
				// Must follow setzeDauer and the assignment of sigmaxa. If it returns early,
				// sigmaasoll keeps the value of the previous call.
				comboboxapruef();
				SigmaaSoll[i] = sigmaasoll;
				// Utilisation |σ|/R_d. Example: 20 N/mm² on float glass under short load gives
				// 20/31.5 = 0.63.
				sigmaaausl = Math.Abs(SigmaaErg[i]) / SigmaaSoll[i];
				SigmaaAusl[i] = sigmaaausl;
				WasFlag[i] = wasflag;
			}

			// Any exceeded combination blanks the outer results, marks the pane and skips storing
			// per-pass maxima.
			if (WasFlag.Max() == 1)
			{
				textBox9.Text = " ";
				textBox18.Text = " ";
				textBox23.Text = " ";
				textBox27.Text = " ";
				textBox33.Text = " ";
				if (flagvsgschub == 1)
					MessageBox.Show("Bitte prüfen Sie die Eingabe! \nZulässige Spannung der Außenscheibe überschritten!");
				else
					MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBei vollem Schubverbund zulässige Spannung der Außenscheibe überschritten!");
				textBox10.Text = "?? Statik ??";
				flagbreaka = 1;
			}
			else if (flagvsgschub == 1)
			{
				sigmaamaxausl1 = SigmaaAusl.Max();
				// IndexOf returns the first maximum, so on ties the lower combination number
				// governs.
				sigmaamaxauslindex1 = Array.IndexOf(SigmaaAusl, sigmaamaxausl1);
				wasmax1 = Was[sigmaamaxauslindex1];
				sigmaxa1 = Math.Round(Math.Abs(SigmaaErg[sigmaamaxauslindex1]), 2);
			}
			else if (flagvsgschub == 2)
			{
				sigmaamaxausl2 = SigmaaAusl.Max();
				sigmaamaxauslindex2 = Array.IndexOf(SigmaaAusl, sigmaamaxausl2);
				wasmax2 = Was[sigmaamaxauslindex2];
				sigmaxa2 = Math.Round(Math.Abs(SigmaaErg[sigmaamaxauslindex2]), 2);
			}
		}

		/// <summary>
		/// Innenscheibe, allseitig gelagert: Kombinationen 0 bis 15 wie berechwisZ, 16 bis 19 mit
		/// der Holmlast, 20 und 21 die eigenen Kombinationen.
		/// </summary>
		private void berechwis()
		{
			wisflag = 0;
			int erste = 0;
			// Line load converted for the inner pane. Example: q = 1, qi = 0.6, Bfmax = 0.25, Lk =
			// 1000 give 1.2.
			double qfl = 8 * q * qi * Bfmax * 1000 / Lk;
			if (flastcheck == 1)
			{
				foreach (double[] feld in new[] { Wis, SigmaiErg, SigmaiSoll, SigmaiAusl, WisFlag })
					Array.Clear(feld, 0, feld.Length);
				erste = 20;
			}
			else
			{
				// On the inner pane the PoHE and climate terms are added; the parity pairing
				// matches berechwas.
				Wis[0] = 1.00 * gi + 1.35 * PoHEti;
				Wis[1] = 1.35 * gi + 1.35 * PoHEho;
				Wis[2] = 1.00 * gi + 1.35 * PoHEti + 1.50 * PklimaW + 1.50 * phis * si;
				Wis[3] = 1.35 * gi + 1.35 * PoHEho + 1.50 * PklimaS;
				Wis[4] = 1.00 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * si;
				Wis[5] = 1.35 * gi + 1.35 * PoHEho + 1.50 * 0.6 * PklimaS;
				Wis[6] = 1.35 * gi + 1.35 * PoHEti + 1.50 * PklimaW + 1.50 * phis * si + 1.50 * 0.6 * windi;
				Wis[7] = 1.35 * gi + 1.35 * PoHEho + 1.50 * PklimaS + 1.50 * 0.6 * windi;
				Wis[8] = 1.35 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * si + 1.50 * 0.6 * windi;
				Wis[9] = 1.35 * gi + 1.35 * PoHEho + 1.50 * 0.6 * windi + 1.50 * 0.6 * PklimaS;
				Wis[10] = 1.35 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * phis * si + 1.50 * windi;
				Wis[11] = 1.35 * gi + 1.35 * PoHEho + 1.50 * windi + 1.50 * 0.6 * PklimaS;
				Wis[12] = 1.00 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * windi;
				Wis[13] = 1.35 * gi + 1.35 * PoHEho + 1.50 * 0.6 * PklimaS + 1.50 * windi;
				Wis[14] = 1.00 * gi + 1.35 * PoHEti + 1.50 * PklimaW + 1.50 * 0.6 * windi;
				Wis[15] = 1.00 * gi + 1.35 * PoHEho + 1.50 * PklimaS + 1.50 * 0.6 * windi;
				// Holmlast, von innen nach außen
				Wis[16] = 1.35 * gi + 1.35 * PoHEti + 1.5 * 0.6 * PklimaW - 1.5 * qfl;
				// Combinations 16 to 19 subtract the holm load, 18 and 19 with 0.7·qfl against the
				// full climate term.
				Wis[17] = 1.35 * gi + 1.35 * PoHEho + 1.5 * 0.6 * PklimaS - 1.5 * qfl;
				Wis[18] = 1.35 * gi + 1.35 * PoHEti + 1.5 * PklimaW - 1.5 * 0.7 * qfl;
				Wis[19] = 1.35 * gi + 1.35 * PoHEho + 1.5 * PklimaS - 1.5 * 0.7 * qfl;
			}
			Wis[20] = phiwi * windi + phihi * PoHEti + phihi * gi + (phiki - 1e-05) * PklimaW + phisi * si;
			Wis[21] = phiwi * windi + phihi * PoHEho + phihi * gi + (phiki - 1e-05) * PklimaS + phisi * si;

			// The four holm-load combinations count as short-term.
			int[] dauer = { staendig, staendig, mittel, mittel, mittel, mittel, kurz, kurz, kurz, kurz, kurz, kurz, kurz, kurz, kurz, kurz,
				kurz, kurz, kurz, kurz,
				lastdauer(phiwi * windi != 0, phiki * PklimaW != 0 || phisi * si != 0, phihi * PoHEti != 0 || phihi * gi != 0),
				lastdauer(phiwi * windi != 0, phiki * PklimaS != 0 || phisi * si != 0, phihi * PoHEho != 0 || phihi * gi != 0) };

			for (int i = erste; i < 22; i++)
			{
				setzeDauer(dauer[i]);
				sigmaxi = ClassSigma.sigma(Wis[i], Lk, Ll, di) * sichallg;
				SigmaiErg[i] = sigmaxi;
				comboboxipruef();
				SigmaiSoll[i] = sigmaisoll;
				sigmaiausl = Math.Abs(SigmaiErg[i]) / SigmaiSoll[i];
				SigmaiAusl[i] = sigmaiausl;
				WisFlag[i] = wisflag;
			}

			// Also blanks textBox31, the load shown for the pane after breakage.
			if (WisFlag.Max() == 1)
			{
				textBox1.Text = " ";
				textBox19.Text = " ";
				textBox31.Text = " ";
				textBox24.Text = " ";
				textBox29.Text = " ";
				textBox32.Text = " ";
				if (flagvsgschub == 1)
					MessageBox.Show("Bitte prüfen Sie die Eingabe! \nZulässige Spannung der Innenscheibe überschritten!");
				else
					MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBei vollem Schubverbund zulässige Spannung der Innenscheibe überschritten!");
				textBox11.Text = "?? Statik ??";
				flagbreaki = 1;
			}
			else if (flagvsgschub == 1)
			{
				sigmaimaxausl1 = SigmaiAusl.Max();
				sigmaimaxauslindex1 = Array.IndexOf(SigmaiAusl, sigmaimaxausl1);
				wismax1 = Wis[sigmaimaxauslindex1];
				sigmaxi1 = Math.Round(Math.Abs(SigmaiErg[sigmaimaxauslindex1]), 2);
			}
			else if (flagvsgschub == 2)
			{
				sigmaimaxausl2 = SigmaiAusl.Max();
				sigmaimaxauslindex2 = Array.IndexOf(SigmaiAusl, sigmaimaxausl2);
				wismax2 = Wis[sigmaimaxauslindex2];
				sigmaxi2 = Math.Round(Math.Abs(SigmaiErg[sigmaimaxauslindex2]), 2);
			}
		}

		/// <summary>
		/// Untere Scheibe bei Bruch der oberen, allseitig gelagert: Kombinationen wie berechwisxZ,
		/// ohne LlZ, Plattenspannung.
		/// </summary>
		private void berechwisx()
		{
			// Local arrays, new on every call, so no clearing is needed.
			double[] Wisx = new double[6];
			double[] SigmaixErg = new double[6];
			double[] Sigmaixsoll = new double[6];
			double[] Sigmaixausl = new double[6];
			double[] WisxFlag = new double[6];
			wisxflag = 0;

			// S.29 DIN 1055-6:2005-03
			double psi0s = hoehe <= 1000 ? 0.2 : 0.5;
			// With own load cases only, combinations 0 to 4 stay 0 and only index 5 is checked.
			int erste = 5;
			if (flastcheck == 0)
			{
				// After breakage the remaining pane carries both dead weights and the unsplit
				// loads, without phi1.
				Wisx[0] = 1.00 * (gi0 + ga0);
				Wisx[1] = 1.00 * (gi0 + ga0) + psi0s * s0;
				Wisx[2] = 1.00 * (gi0 + ga0) + 0.2 * w;
				Wisx[3] = 1.00 * (gi0 + ga0) + 0.2 * w + (hoehe <= 1000 ? 0.00 : 0.2) * s0;
				Wisx[4] = 1.00 * (gi0 + ga0) + 0.0 * s0 + 0.2 * w;
				erste = 0;
			}
			Wisx[5] = phixhi * (gi0 + ga0) + phixsi * s0 + phixwi * w;

			// Index 5 gets its duration from its non-zero terms.
			int[] dauer = { staendig, mittel, kurz, kurz, kurz,
				lastdauer(phixwi * w != 0, phixsi * s0 != 0, phixhi * ga0 != 0 || phixhi * gi0 != 0) };

			for (int i = erste; i < 6; i++)
			{
				setzeDauer(dauer[i]);
				sigxmaxi = ClassSigma.sigma(Wisx[i], Lk, Ll, di) * sichallg;
				SigmaixErg[i] = sigxmaxi;
				comboboxixpruef();
				Sigmaixsoll[i] = sigmaixsoll;
				sigmaixausl = Math.Abs(SigmaixErg[i]) / Sigmaixsoll[i];
				Sigmaixausl[i] = sigmaixausl;
				WisxFlag[i] = wisxflag;
			}

			// If combination 5 also has utilisation 0, IndexOf returns 0 and the ständig branch
			// below is taken.
			sigmaixmaxauslindex = Array.IndexOf(Sigmaixausl, Sigmaixausl.Max());
			sigxmaxi = Math.Round(Math.Abs(SigmaixErg[sigmaixmaxauslindex]), 2);
			wisx = Wisx[sigmaixmaxauslindex];
			// The load is shown only when no combination exceeded the resistance and 0 ≤ alpha <
			// 90.
			if (WisxFlag.Max() == 0)
			{
				if (alphagrad < 90 && alphagrad >= 0)
					textBox31.Text = Convert.ToString(Math.Round(wisx, 2));
				else
					textBox31.Text = " ";
			}

			// Lastdauer der maßgebenden Kombination für comboboxix
			if (dauer[sigmaixmaxauslindex] == staendig)
				fxstaendig = 1;
			else if (dauer[sigmaixmaxauslindex] == mittel)
				fxmittel = 1;
			else if (dauer[sigmaixmaxauslindex] == kurz)
				fxkurz = 1;
		}

		/// <summary>
		/// Wie comboboxZapruef, aber ohne die Abminderung 0,8 (freie Ränder gibt es nur bei
		/// zweiseitiger Lagerung).
		/// </summary>
		private void comboboxapruef()
		{
			// Checks the current da, which is the layer sum in pass 2. Example: layers 2 + 2 take
			// the reduced values even though the sum is 4.
			if (da < 3.0 || (davsg1 > 0.0 && davsg1 < 3.0 && davsg2 < 3.0 && davsg3 < 3.0 && davsg4 < 3.0))
				rdberechneu();
			else
				rdberech();
			// Without a valid setting nothing is written, so sigmaasoll and wasflag stay
			// unchanged.
			if (schalt != 1 || indexcombox3 < 0 || indexcombox3 > 6)
			{
				loescheText();
				return;
			}
			// Positions follow the glass-type list: 0 float, 1 ESG, 2 TVG, 3 to 5 VSG, 6 cast
			// glass. Example for float: 31.5 kurz, 18 mittel, 11.25 ständig.
			double[] rd;
			if (fkurz == 1)
				rd = new[] { SigSPku, SigESGSP, SigTVGSP, SigVSGSPku, SigVSGTVG, SigVSGESG, SigGGku };
			else if (fmittel == 1)
				rd = new[] { SigSPmi, SigESGSP, SigTVGSP, SigVSGSPmi, SigVSGTVG, SigVSGESG, SigGGmi };
			else if (fstaendig == 1)
				rd = new[] { SigSPst, SigESGSP, SigTVGSP, SigVSGSPst, SigVSGTVG, SigVSGESG, SigGGst };
			else
				rd = new[] { double.NaN, SigESGSP, SigTVGSP, double.NaN, SigVSGTVG, SigVSGESG, double.NaN };
			// ohne Lastdauer bleibt für Float, VSG aus SP und Gussglas alles unverändert
			if (double.IsNaN(rd[indexcombox3]))
				return;
			// A stress exactly equal to R_d still passes.
			sigmaasoll = rd[indexcombox3];
			if (Math.Abs(sigmaxa) > sigmaasoll)
				wasflag = 1;
		}
	}
}
