/*
 * Checks whether the lower glass pane can carry the load when the upper pane breaks, and works out
 * the governing deflections of both panes for two shear-coupling cases. comboboxZix first runs one
 * of two recalculations, rdberechneu or rdberech. It then picks a limit stress from the glass-type
 * index and the load-duration flags and warns when sigxmaxi exceeds it. statikZwWerte stores the
 * outer and inner deflections in slot 1 or slot 2, chosen by flagvsgschub. The two check boxes
 * select the formula. fmaxauswert compares the two slots and writes the larger magnitude to the
 * text boxes, so both slots must be filled before it runs.
 */
using System;
using System.Windows.Forms;

namespace Fensterbauer
{
  public partial class StatIsoNeig : Form
  {
    private double Lk;
    private double Ll;
    /// <summary>
    /// Factor applied in place to waf and wif on the checkBox1 path, so after that path runs those
    /// fields hold scaled values.
    /// </summary>
    private double LlZ;
    /// <summary>
    /// wa, wi and s are only tested here for all being zero, which decides whether phifqi becomes
    /// 1.0 or 0.7.
    /// </summary>
    private double wa;
    private double wi;
    private double s;
    private double q;
    /// <summary>
    /// wif and waf are the inputs to the deflection formulas; wif1/wif2 and waf1/waf2 record the
    /// values used for slot 1 and slot 2, and the governing one is shown rounded to two decimals.
    /// </summary>
    private double wif;
    private double wif1;
    private double wif2;
    private double waf;
    private double waf1;
    private double waf2;
    private double da;
    private double di;
    /// <summary>
    /// Compared against 3.0 in comboboxZix to choose between the two recalculation routines.
    /// </summary>
    private double divsg1;
    private double divsg2;
    private double divsg3;
    private double divsg4;
    /// <summary>
    /// Compared by absolute value against the chosen limit, but shown signed in the warning text.
    /// </summary>
    private double sigxmaxi;
    /// <summary>
    /// Governing results picked by fmaxauswert from the slot-1 and slot-2 values below, then shown
    /// in textBox14 (outer) and textBox8 (inner).
    /// </summary>
    private double fmaxa;
    private double fmaxi;
    /// <summary>
    /// Deflection share returned by Classfmax_q.fiq; it is subtracted from the inner deflection on
    /// the checkBox2 path.
    /// </summary>
    private double fi;
    private double fmaxa1;
    private double fmaxa2;
    private double fmaxi1;
    private double fmaxi2;
    private double Bfmax;
    private double Cfmax;
    /// <summary>
    /// A value of 1 selects the short, medium or permanent limit. They are tested in that order, so
    /// the first flag set wins, and if none is 1 the limit is left unchanged.
    /// </summary>
    private int fxkurz;
    private int fxmittel;
    private int fxstaendig;
    /// <summary>
    /// When non-zero, phifqi keeps whatever value it already had.
    /// </summary>
    private int flastcheck;
    /// <summary>
    /// Limit stress chosen by comboboxZix; it is set to the same value whether or not the warning
    /// is shown.
    /// </summary>
    private double SigbeiBruch;
    private double qi;
    private TextBox textBox14;
    private TextBox textBox8;
    private TextBox textBox28;
    private TextBox textBox30;
    private TextBox textBox39;
    private TextBox textBox40;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    /// <summary>
    /// Passed only to ClassfmaxZ on the checkBox1 path.
    /// </summary>
    private int dan;
    private int din;
    /// <summary>
    /// Limit stresses per glass type; the short/medium/permanent variants are reduced by the factor
    /// 0.8 before use.
    /// </summary>
    private double SigSPku;
    private double SigSPmi;
    private double SigSPst;
    private double SigESGSP;
    private double SigTVGSP;
    private double SigVSGSPku;
    private double SigVSGSPmi;
    private double SigVSGSPst;
    private double SigVSGTVG;
    private double SigVSGESG;
    private double SigGGku;
    private double SigGGmi;
    private double SigGGst;
    /// <summary>
    /// sichallg multiplies every deflection; sichf is used on the plain and checkBox2 paths, and
    /// sichfZ on the checkBox1 path.
    /// </summary>
    private double sichallg;
    private double sichf;
    private double sichfZ;
    /// <summary>
    /// Selects which result slot statikZwWerte fills (1 or 2); for any other value it stores
    /// nothing.
    /// </summary>
    private int flagvsgschub;
    /// <summary>
    /// Weight on fi. It is 1.0 when wa, wi and s are all zero, otherwise 0.7, and it is only
    /// reassigned while flastcheck is 0.
    /// </summary>
    private double phifqi;
    /// <summary>
    /// Glass-type index 0 to 6; any other value, including -1, clears the results and asks for a
    /// glass type.
    /// </summary>
    private int indexcombox1;

    private void comboboxZix()
    {
      // Example: di = 4, divsg1 = 2, divsg2 = 2.5 and divsg3 = divsg4 = 0 takes rdberechneu. With
      // divsg1 = 0 the same case falls through to rdberech, because divsg1 must be positive.
      if (this.di < 3.0)
        this.rdberechneu();
      else if (this.divsg1 > 0.0 && this.divsg1 < 3.0 && this.divsg2 < 3.0 && this.divsg3 < 3.0 && this.divsg4 < 3.0)
        this.rdberechneu();
      else
        this.rdberech();
      // The recalculation above runs before this range check, so it happens even for an invalid
      // index.
      if (this.indexcombox1 >= 0 && this.indexcombox1 < 7)
      {
        if (this.indexcombox1 == 0)
        {
          if (this.fxkurz == 1)
          {
            // Example: SigSPku = 45 gives a limit of 36; sigxmaxi = -40 has magnitude 40 > 36, so
            // the warning appears.
            if (Math.Abs(this.sigxmaxi) <= this.SigSPku * 0.8)
              this.SigbeiBruch = this.SigSPku * 0.8;
            else
            {
              // Only the warning differs from the branch above; SigbeiBruch is the same limit
              // either way.
              this.SigbeiBruch = this.SigSPku * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigSPku * 0.8).ToString() + " N/mm² !");
            }
          }
          else if (this.fxmittel == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigSPmi * 0.8)
              this.SigbeiBruch = this.SigSPmi * 0.8;
            else
            {
              this.SigbeiBruch = this.SigSPmi * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigSPmi * 0.8).ToString() + " N/mm² !");
            }
          }
          else if (this.fxstaendig == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigSPst * 0.8)
              this.SigbeiBruch = this.SigSPst * 0.8;
            else
            {
              this.SigbeiBruch = this.SigSPst * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigSPst * 0.8).ToString() + " N/mm² !");
            }
          }
        }
        else if (this.indexcombox1 == 1)
        {
          // Types 1, 2, 4 and 5 use their limit as given, without the 0.8 reduction and without
          // checking the load-duration flags.
          if (Math.Abs(this.sigxmaxi) <= this.SigESGSP)
            this.SigbeiBruch = this.SigESGSP;
          else
          {
            this.SigbeiBruch = this.SigESGSP;
            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + this.SigESGSP.ToString() + " N/mm² !");
          }
        }
        else if (this.indexcombox1 == 2)
        {
          if (Math.Abs(this.sigxmaxi) <= this.SigTVGSP)
            this.SigbeiBruch = this.SigTVGSP;
          else
          {
            this.SigbeiBruch = this.SigTVGSP;
            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + this.SigTVGSP.ToString() + " N/mm² !");
          }
        }
        else if (this.indexcombox1 == 3)
        {
          // Types 0, 3 and 6 share this pattern: the duration flag picks the limit, which is then
          // reduced to 80 %.
          if (this.fxkurz == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigVSGSPku * 0.8)
              this.SigbeiBruch = this.SigVSGSPku * 0.8;
            else
            {
              this.SigbeiBruch = this.SigVSGSPku * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigVSGSPku * 0.8).ToString() + " N/mm² !");
            }
          }
          else if (this.fxmittel == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigVSGSPmi * 0.8)
              this.SigbeiBruch = this.SigVSGSPmi * 0.8;
            else
            {
              this.SigbeiBruch = this.SigVSGSPmi * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigVSGSPmi * 0.8).ToString() + " N/mm² !");
            }
          }
          else if (this.fxstaendig == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigVSGSPst * 0.8)
              this.SigbeiBruch = this.SigVSGSPst * 0.8;
            else
            {
              this.SigbeiBruch = this.SigVSGSPst * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigVSGSPst * 0.8).ToString() + " N/mm² !");
            }
          }
        }
        else if (this.indexcombox1 == 4)
        {
          if (Math.Abs(this.sigxmaxi) <= this.SigVSGTVG)
            this.SigbeiBruch = this.SigVSGTVG;
          else
          {
            this.SigbeiBruch = this.SigVSGTVG;
            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + this.SigVSGTVG.ToString() + " N/mm² !");
          }
        }
        else if (this.indexcombox1 == 5)
        {
          if (Math.Abs(this.sigxmaxi) <= this.SigVSGESG)
            this.SigbeiBruch = this.SigVSGESG;
          else
          {
            this.SigbeiBruch = this.SigVSGESG;
            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + this.SigVSGESG.ToString() + " N/mm² !");
          }
        }
        else if (this.indexcombox1 == 6)
        {
          if (this.fxkurz == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigGGku * 0.8)
              this.SigbeiBruch = this.SigGGku * 0.8;
            else
            {
              this.SigbeiBruch = this.SigGGku * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigGGku * 0.8).ToString() + " N/mm² !");
            }
          }
          else if (this.fxmittel == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigGGmi * 0.8)
              this.SigbeiBruch = this.SigGGmi * 0.8;
            else
            {
              this.SigbeiBruch = this.SigGGmi * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigGGmi * 0.8).ToString() + " N/mm² !");
            }
          }
          else if (this.fxstaendig == 1)
          {
            if (Math.Abs(this.sigxmaxi) <= this.SigGGst * 0.8)
              this.SigbeiBruch = this.SigGGst * 0.8;
            else
            {
              this.SigbeiBruch = this.SigGGst * 0.8;
              MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + this.sigxmaxi.ToString() + " N/mm² > " + (this.SigGGst * 0.8).ToString() + " N/mm² !");
            }
          }
        }
      }
      else
      {
        // Reached for an index outside 0 to 6; the displayed values are cleared before the prompt.
        this.loescheText();
        MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBitte geben Sie die Glasart an!");
      }
    }

    /// <summary>
    /// Fills result slot 1 or 2, as chosen by flagvsgschub, with the factored and rounded outer and
    /// inner deflections; fmaxauswert later compares the two slots.
    /// </summary>
    private void statikZwWerte()
    {
      // Neither box checked: Classfmax with sichf.
      if (!this.checkBox1.Checked && !this.checkBox2.Checked)
      {
        if (this.flagvsgschub == 1)
        {
          // Example: a raw result of 3.04 with sichf = 1.0 and sichallg = 1.5 gives 4.56, stored
          // as 4.6.
          this.fmaxa1 = Classfmax.fmax(this.waf, this.Lk, this.Ll, this.da);
          this.waf1 = this.waf;
          this.fmaxa1 *= this.sichf * this.sichallg;
          this.fmaxa1 = Math.Round(this.fmaxa1, 1);
        }
        else if (this.flagvsgschub == 2)
        {
          this.fmaxa2 = Classfmax.fmax(this.waf, this.Lk, this.Ll, this.da);
          this.waf2 = this.waf;
          this.fmaxa2 *= this.sichf * this.sichallg;
          this.fmaxa2 = Math.Round(this.fmaxa2, 1);
        }
        if (this.flagvsgschub == 1)
        {
          this.fmaxi1 = Classfmax.fmax(this.wif, this.Lk, this.Ll, this.di);
          this.wif1 = this.wif;
          this.fmaxi1 *= this.sichf * this.sichallg;
          this.fmaxi1 = Math.Round(this.fmaxi1, 1);
        }
        else
        {
          // Any flag other than 1 or 2 ends here with only the outer value possibly set, and here
          // not even that.
          if (this.flagvsgschub != 2)
            return;
          this.fmaxi2 = Classfmax.fmax(this.wif, this.Lk, this.Ll, this.di);
          this.wif2 = this.wif;
          this.fmaxi2 *= this.sichf * this.sichallg;
          this.fmaxi2 = Math.Round(this.fmaxi2, 1);
        }
      }
      else if (this.checkBox1.Checked)
      {
        // checkBox1 is tested before checkBox2, so when both are checked this path runs.
        if (this.flagvsgschub == 1)
        {
          // The load is multiplied in place before use, so waf stays scaled after the call; waf1
          // records the scaled value that fmaxauswert shows.
          this.waf *= this.LlZ;
          this.waf1 = this.waf;
          this.fmaxa1 = ClassfmaxZ.fmax(this.waf, this.Lk, this.Ll, this.da, this.dan);
          this.fmaxa1 *= this.sichfZ * this.sichallg;
          this.fmaxa1 = Math.Round(this.fmaxa1, 1);
        }
        else if (this.flagvsgschub == 2)
        {
          this.waf *= this.LlZ;
          this.waf2 = this.waf;
          this.fmaxa2 = ClassfmaxZ.fmax(this.waf, this.Lk, this.Ll, this.da, this.dan);
          this.fmaxa2 *= this.sichfZ * this.sichallg;
          this.fmaxa2 = Math.Round(this.fmaxa2, 1);
        }
        if (this.flagvsgschub == 1)
        {
          this.wif *= this.LlZ;
          this.wif1 = this.wif;
          this.fmaxi1 = ClassfmaxZ.fmax(this.wif, this.Lk, this.Ll, this.di, this.din);
          this.fmaxi1 *= this.sichfZ * this.sichallg;
          this.fmaxi1 = Math.Round(this.fmaxi1, 1);
        }
        else
        {
          if (this.flagvsgschub != 2)
            return;
          this.wif *= this.LlZ;
          this.wif2 = this.wif;
          this.fmaxi2 = ClassfmaxZ.fmax(this.wif, this.Lk, this.Ll, this.di, this.din);
          this.fmaxi2 *= this.sichfZ * this.sichallg;
          this.fmaxi2 = Math.Round(this.fmaxi2, 1);
        }
      }
      else
      {
        // Only checkBox2 checked: the inner deflection is reduced by the weighted fi.
        if (!this.checkBox2.Checked)
          return;
        if (this.flagvsgschub == 1)
        {
          this.fmaxa1 = Classfmax.fmax(this.waf, this.Lk, this.Ll, this.da);
          this.waf1 = this.waf;
          this.fmaxa1 *= this.sichf * this.sichallg;
          this.fmaxa1 = Math.Round(this.fmaxa1, 1);
        }
        else if (this.flagvsgschub == 2)
        {
          this.fmaxa2 = Classfmax.fmax(this.waf, this.Lk, this.Ll, this.da);
          this.waf2 = this.waf;
          this.fmaxa2 *= this.sichf * this.sichallg;
          this.fmaxa2 = Math.Round(this.fmaxa2, 1);
        }
        if (this.flagvsgschub == 1)
        {
          this.fmaxi1 = Classfmax.fmax(this.wif, this.Lk, this.Ll, this.di);
          this.wif1 = this.wif;
          // fi is computed from its own inputs and is not multiplied by the safety factors.
          this.fi = Classfmax_q.fiq(this.q, this.Lk, this.Cfmax, this.di, this.qi, this.Bfmax);
          if (this.wa == 0.0 && this.wi == 0.0 && this.s == 0.0 && this.flastcheck == 0)
            this.phifqi = 1.0;
          else if (this.flastcheck == 0)
            this.phifqi = 0.7;
          // Keeps the factored deflection minus phifqi·fi unless that difference is smaller in
          // magnitude than phifqi·fi itself. Example: factors 1, phifqi 0.7 and fi 10 give 7. A
          // raw value of 20 yields 13, while a raw value of 2 yields 2 - 7 = -5, and since |−5| <
          // 7 the result is -7.
          if (Math.Abs(this.fmaxi1 * this.sichf * this.sichallg - this.phifqi * this.fi) >= Math.Abs(this.phifqi * this.fi))
            this.fmaxi1 = this.fmaxi1 * this.sichf * this.sichallg - this.phifqi * this.fi;
          else
            this.fmaxi1 = -this.phifqi * this.fi;
          this.fmaxi1 = Math.Round(this.fmaxi1, 1);
        }
        else
        {
          if (this.flagvsgschub != 2)
            return;
          this.fmaxi2 = Classfmax.fmax(this.wif, this.Lk, this.Ll, this.di);
          this.wif2 = this.wif;
          this.fi = Classfmax_q.fiq(this.q, this.Lk, this.Cfmax, this.di, this.qi, this.Bfmax);
          if (this.wa == 0.0 && this.wi == 0.0 && this.s == 0.0 && this.flastcheck == 0)
            this.phifqi = 1.0;
          else if (this.flastcheck == 0)
            this.phifqi = 0.7;
          // Same rule as for slot 1.
          if (Math.Abs(this.fmaxi2 * this.sichf * this.sichallg - this.phifqi * this.fi) >= Math.Abs(this.phifqi * this.fi))
            this.fmaxi2 = this.fmaxi2 * this.sichf * this.sichallg - this.phifqi * this.fi;
          else
            this.fmaxi2 = -this.phifqi * this.fi;
          this.fmaxi2 = Math.Round(this.fmaxi2, 1);
        }
      }
    }

    /// <summary>
    /// Takes, for each pane, whichever slot has the larger magnitude. The sign is kept, and the
    /// load value used for that slot is shown.
    /// </summary>
    private void fmaxauswert()
    {
      if (!this.checkBox1.Checked && !this.checkBox2.Checked)
      {
        // A tie goes to slot 2. Example: fmaxa1 = -5.2 and fmaxa2 = 4.8 give fmaxa = -5.2.
        if (Math.Abs(this.fmaxa1) > Math.Abs(this.fmaxa2))
        {
          this.fmaxa = this.fmaxa1;
          this.textBox28.Text = Convert.ToString(Math.Round(this.waf1, 2));
        }
        else
        {
          this.fmaxa = this.fmaxa2;
          this.textBox28.Text = Convert.ToString(Math.Round(this.waf2, 2));
          // The note appears only when slot 2 governs; this method does not clear it when slot 1
          // does.
          this.textBox40.Text = "voller Schubverbund maßgebend";
        }
        this.textBox14.Text = Convert.ToString(this.fmaxa);
        if (Math.Abs(this.fmaxi1) > Math.Abs(this.fmaxi2))
        {
          this.fmaxi = this.fmaxi1;
          this.textBox30.Text = Convert.ToString(Math.Round(this.wif1, 2));
        }
        else
        {
          this.fmaxi = this.fmaxi2;
          this.textBox30.Text = Convert.ToString(Math.Round(this.wif2, 2));
          this.textBox39.Text = "voller Schubverbund maßgebend";
        }
        this.textBox8.Text = Convert.ToString(this.fmaxi);
      }
      else if (this.checkBox1.Checked)
      {
        if (Math.Abs(this.fmaxa1) > Math.Abs(this.fmaxa2))
        {
          this.fmaxa = this.fmaxa1;
          this.textBox28.Text = Convert.ToString(Math.Round(this.waf1, 2));
        }
        else
        {
          this.fmaxa = this.fmaxa2;
          this.textBox28.Text = Convert.ToString(Math.Round(this.waf2, 2));
          this.textBox40.Text = "voller Schubverbund maßgebend";
        }
        this.textBox14.Text = Convert.ToString(this.fmaxa);
        if (Math.Abs(this.fmaxi1) > Math.Abs(this.fmaxi2))
        {
          this.fmaxi = this.fmaxi1;
          this.textBox30.Text = Convert.ToString(Math.Round(this.wif1, 2));
        }
        else
        {
          this.fmaxi = this.fmaxi2;
          this.textBox30.Text = Convert.ToString(Math.Round(this.wif2, 2));
          this.textBox39.Text = "voller Schubverbund maßgebend";
        }
        this.textBox8.Text = Convert.ToString(this.fmaxi);
      }
      else
      {
        // Reached only when neither box is checked, which the first branch already handles, so
        // this return is not hit in practice.
        if (!this.checkBox2.Checked)
          return;
        if (Math.Abs(this.fmaxa1) > Math.Abs(this.fmaxa2))
        {
          this.fmaxa = this.fmaxa1;
          this.textBox28.Text = Convert.ToString(Math.Round(this.waf1, 2));
        }
        else
        {
          this.fmaxa = this.fmaxa2;
          this.textBox28.Text = Convert.ToString(Math.Round(this.waf2, 2));
          this.textBox40.Text = "voller Schubverbund maßgebend";
        }
        this.textBox14.Text = Convert.ToString(this.fmaxa);
        if (Math.Abs(this.fmaxi1) > Math.Abs(this.fmaxi2))
        {
          this.fmaxi = this.fmaxi1;
          // On the checkBox2 path the inner load box is blanked instead of showing wif1 or wif2.
          this.textBox30.Text = "";
        }
        else
        {
          this.fmaxi = this.fmaxi2;
          this.textBox30.Text = "";
          this.textBox39.Text = "voller Schubverbund maßgebend";
        }
        this.textBox8.Text = Convert.ToString(this.fmaxi);
      }
    }
  }
}
