/*
 * Checks a computed stress against an allowed limit chosen from a glass-type index and
 * load-duration flags, in six variants that differ in which fields they read and write. Each
 * method first runs rdberechneu or rdberech, chosen from di (or da) and the four divsg (or davsg)
 * values. If schalt is 1 and the combo index is 0 to 6, it then copies the chosen limit into a
 * soll field and sets a flag field to 1 when the absolute stress exceeds that limit. The Z
 * variants multiply the limits for indices 0, 3 and 6 by 0.8, and comboboxix ignores schalt,
 * stores the limit in SigbeiBruch and reports an exceedance with a MessageBox instead of a flag.
 * Results pass only through shared form fields, and an out-of-range index or a schalt other than 1
 * leads to loescheText.
 */
using System;
using System.Windows.Forms;

namespace Fensterbauer
{
    public partial class StatIsoNeig : Form
    {
        /// <summary>
        /// Checks sigmaxi against the limit for the glass type in indexcombox1, storing that limit
        /// in sigmaisoll and setting wisflag to 1 on exceedance. The method only ever sets wisflag
        /// to 1, never to 0, so a 1 left by an earlier call stays until other code changes it. When
        /// the index is 0, 3 or 6 and none of fkurz, fmittel and fstaendig equals 1, no branch
        /// matches: sigmaisoll keeps its previous value and the flag is not touched.
        /// </summary>
        private void comboboxipruef()
        {
            // rdberechneu runs when di is below 3.0, or when divsg1 lies strictly between 0 and
            // 3.0 and divsg2, divsg3 and divsg4 are each below 3.0; otherwise rdberech runs.
            // Example: di 4.0, divsg1 2.0 and the other three 0.0 take rdberechneu. The same
            // values with divsg1 0.0 fall through to rdberech, because only divsg1 must be
            // positive; the other three need only be below 3.0.
            if (di < 3.0)
            {
                rdberechneu();
            }
            else if (this.divsg1 > 0.0 && this.divsg1 < 3.0 && this.divsg2 < 3.0 && this.divsg3 < 3.0 && this.divsg4 < 3.0)
            {
                rdberechneu();
            }
            else
            {
                // Whichever routine is chosen runs before the comparison below, so any values it
                // writes to the form's fields are in place when sigmaxi is read.
                rdberech();
            }
            // With schalt other than 1, no limit is chosen and no flag is set; the text is cleared
            // instead.
            if (schalt == 1)
            {
                // Indices outside 0 to 6, such as -1 or 7, skip the check and clear the text.
                if (indexcombox1 >= 0 && indexcombox1 < 7)
                {
                    if (indexcombox1 == 0)
                    {
                        // For this index the limit depends on the duration flags, tested in the
                        // order fkurz, fmittel, fstaendig. The return in each branch means that
                        // when several flags are 1, fkurz wins over fmittel, which wins over
                        // fstaendig.
                        if (fkurz == 1)
                        {
                            // The limit is stored before the test, so sigmaisoll holds the applied
                            // value whether the check passes or fails.
                            sigmaisoll = SigSPku;
                            // Math.Abs ignores the sign of the stress, and <= lets a value equal
                            // to the limit pass. With a limit of 50, a sigmaxi of -50 returns
                            // without a flag, while -50.1 goes on to set it. A NaN stress fails
                            // the <= test and so also sets the flag.
                            if (Math.Abs(sigmaxi) <= SigSPku)
                            {
                                return;
                            }
                            // Because of the early return above, this line runs only when the
                            // absolute stress is strictly greater than the limit.
                            wisflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaisoll = SigSPmi;
                            if (Math.Abs(sigmaxi) <= SigSPmi)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaisoll = SigSPst;
                            if (Math.Abs(sigmaxi) <= SigSPst)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 1)
                    {
                        // Indices 1 and 2 use a single limit and ignore the duration flags.
                        sigmaisoll = SigESGSP;
                        if (Math.Abs(sigmaxi) <= SigESGSP)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 2)
                    {
                        sigmaisoll = SigTVGSP;
                        if (Math.Abs(sigmaxi) <= SigTVGSP)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 3)
                    {
                        // Index 3, like 0 and 6, has three duration-dependent limits, chosen in
                        // the same fkurz, fmittel, fstaendig order.
                        if (fkurz == 1)
                        {
                            sigmaisoll = SigVSGSPku;
                            if (Math.Abs(sigmaxi) <= SigVSGSPku)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaisoll = SigVSGSPmi;
                            if (Math.Abs(sigmaxi) <= SigVSGSPmi)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaisoll = SigVSGSPst;
                            if (Math.Abs(sigmaxi) <= SigVSGSPst)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 4)
                    {
                        // Indices 4 and 5, like 1 and 2, ignore the duration flags.
                        sigmaisoll = SigVSGTVG;
                        if (Math.Abs(sigmaxi) <= SigVSGTVG)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 5)
                    {
                        sigmaisoll = SigVSGESG;
                        if (Math.Abs(sigmaxi) <= SigVSGESG)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 6)
                    {
                        // Index 6 is the highest value that passes the range test above.
                        if (fkurz == 1)
                        {
                            sigmaisoll = SigGGku;
                            if (Math.Abs(sigmaxi) <= SigGGku)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaisoll = SigGGmi;
                            if (Math.Abs(sigmaxi) <= SigGGmi)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaisoll = SigGGst;
                            if (Math.Abs(sigmaxi) <= SigGGst)
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // Index outside 0 to 6: sigmaisoll and wisflag are left unchanged.
                    loescheText();
                }
            }
            else
            {
                // Reached when schalt is not 1; the recalculation above has still run.
                loescheText();
            }
        }

        /// <summary>
        /// Follows comboboxipruef step for step, but reads sigxmaxi, stores the limit in
        /// sigmaixsoll and sets wisxflag, so this check keeps its own result fields. It still takes
        /// the glass type from indexcombox1 and the duration from fkurz, fmittel and fstaendig,
        /// unlike comboboxix, which reads the fx flags. wisxflag is only ever set to 1 here, never
        /// cleared.
        /// </summary>
        private void comboboxixpruef()
        {
            // Same recalculation choice as in comboboxipruef: di below 3.0, or divsg1 strictly
            // between 0 and 3.0 with the other three below 3.0, selects rdberechneu.
            if (di < 3.0)
            {
                rdberechneu();
            }
            else if (this.divsg1 > 0.0 && this.divsg1 < 3.0 && this.divsg2 < 3.0 && this.divsg3 < 3.0 && this.divsg4 < 3.0)
            {
                rdberechneu();
            }
            else
            {
                rdberech();
            }
            // Without schalt equal to 1, neither sigmaixsoll nor wisxflag is written.
            if (schalt == 1)
            {
                if (indexcombox1 >= 0 && indexcombox1 < 7)
                {
                    if (indexcombox1 == 0)
                    {
                        // fkurz is tested before fmittel and fstaendig; if none is 1, the method
                        // returns without writing anything.
                        if (fkurz == 1)
                        {
                            sigmaixsoll = SigSPku;
                            // Absolute value against the limit, with equality passing. Example:
                            // limit 50 and sigxmaxi 49.9 return early; 50.1 sets wisxflag.
                            if (Math.Abs(sigxmaxi) <= SigSPku)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaixsoll = SigSPmi;
                            if (Math.Abs(sigxmaxi) <= SigSPmi)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaixsoll = SigSPst;
                            if (Math.Abs(sigxmaxi) <= SigSPst)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 1)
                    {
                        // Indices 1, 2, 4 and 5 each map to a single limit, whatever the duration
                        // flags are.
                        sigmaixsoll = SigESGSP;
                        if (Math.Abs(sigxmaxi) <= SigESGSP)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 2)
                    {
                        sigmaixsoll = SigTVGSP;
                        if (Math.Abs(sigxmaxi) <= SigTVGSP)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 3)
                    {
                        // Index 3 has duration-dependent limits, like index 0.
                        if (fkurz == 1)
                        {
                            sigmaixsoll = SigVSGSPku;
                            if (Math.Abs(sigxmaxi) <= SigVSGSPku)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaixsoll = SigVSGSPmi;
                            if (Math.Abs(sigxmaxi) <= SigVSGSPmi)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaixsoll = SigVSGSPst;
                            if (Math.Abs(sigxmaxi) <= SigVSGSPst)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 4)
                    {
                        sigmaixsoll = SigVSGTVG;
                        if (Math.Abs(sigxmaxi) <= SigVSGTVG)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 5)
                    {
                        sigmaixsoll = SigVSGESG;
                        if (Math.Abs(sigxmaxi) <= SigVSGESG)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 6)
                    {
                        // Index 6 has duration-dependent limits, like indices 0 and 3.
                        if (fkurz == 1)
                        {
                            sigmaixsoll = SigGGku;
                            if (Math.Abs(sigxmaxi) <= SigGGku)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaixsoll = SigGGmi;
                            if (Math.Abs(sigxmaxi) <= SigGGmi)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaixsoll = SigGGst;
                            if (Math.Abs(sigxmaxi) <= SigGGst)
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // Out-of-range index: the text is cleared and the result fields keep their old
                    // values.
                    loescheText();
                }
            }
            else
            {
                // Reached when schalt is not 1.
                loescheText();
            }
        }

        /// <summary>
        /// Picks the limit for the glass type in indexcombox1 and the duration flags fxkurz,
        /// fxmittel and fxstaendig, stores it in SigbeiBruch, and shows a message when the absolute
        /// sigxmaxi exceeds it. Unlike the pruef methods, it has no schalt test, raises no flag,
        /// and both clears the text and shows a prompt for an out-of-range index. SigbeiBruch gets
        /// the same limit in the passing and the failing branch, so its value alone does not show
        /// whether the check passed.
        /// </summary>
        private void comboboxix()
        {
            // Same recalculation choice on di and divsg1 to divsg4 as in the other di-based
            // methods.
            if (di < 3.0)
            {
                rdberechneu();
            }
            else if (this.divsg1 > 0.0 && this.divsg1 < 3.0 && this.divsg2 < 3.0 && this.divsg3 < 3.0 && this.divsg4 < 3.0)
            {
                rdberechneu();
            }
            else
            {
                rdberech();
            }
            // There is no schalt gate here; this range test is the only check before a limit is
            // chosen.
            if (indexcombox1 >= 0 && indexcombox1 < 7)
            {
                if (indexcombox1 == 0)
                {
                    // The fx flags, not fkurz, fmittel and fstaendig, select the duration here.
                    // With index 0, 3 or 6 and none of them equal to 1, the method returns with
                    // SigbeiBruch unchanged and no message.
                    if (fxkurz == 1)
                    {
                        // The test uses the absolute value, but the message below prints sigxmaxi
                        // as stored. Example: with a limit of 50, a sigxmaxi of -60 goes to the
                        // else branch, and the text shows -60 against 50.
                        if (Math.Abs(sigxmaxi) <= SigSPku)
                        {
                            SigbeiBruch = SigSPku;
                        }
                        else
                        {
                            SigbeiBruch = SigSPku;
                            // MessageBox.Show blocks until the dialog is closed; this method
                            // records the exceedance only through that dialog.
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigSPku.ToString() + " N/mm² !");
                        }
                        // Returning here stops fxmittel and fxstaendig from being tested once
                        // fxkurz matched, which gives fxkurz priority.
                        return;
                    }
                    // Reached only when fxkurz is not 1.
                    if (fxmittel == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigSPmi)
                        {
                            SigbeiBruch = SigSPmi;
                        }
                        else
                        {
                            SigbeiBruch = SigSPmi;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigSPmi.ToString() + " N/mm² !");
                        }
                        return;
                    }
                    // Last duration option. If it is not 1 either, control leaves the if chain and
                    // the method ends without a message.
                    if (fxstaendig == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigSPst)
                        {
                            SigbeiBruch = SigSPst;
                        }
                        else
                        {
                            SigbeiBruch = SigSPst;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigSPst.ToString() + " N/mm² !");
                        }
                        return;
                    }
                }
                else if (indexcombox1 == 1)
                {
                    // Index 1 has one limit, whatever the fx flags are; the same holds for indices
                    // 2, 4 and 5 below.
                    if (Math.Abs(sigxmaxi) <= SigESGSP)
                    {
                        SigbeiBruch = SigESGSP;
                    }
                    else
                    {
                        SigbeiBruch = SigESGSP;
                        MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigESGSP.ToString() + " N/mm² !");
                    }
                    return;
                }
                else if (indexcombox1 == 2)
                {
                    if (Math.Abs(sigxmaxi) <= SigTVGSP)
                    {
                        SigbeiBruch = SigTVGSP;
                    }
                    else
                    {
                        SigbeiBruch = SigTVGSP;
                        MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigTVGSP.ToString() + " N/mm² !");
                    }
                    return;
                }
                else if (indexcombox1 == 3)
                {
                    // Index 3 repeats the fxkurz, fxmittel, fxstaendig order used for index 0.
                    if (fxkurz == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigVSGSPku)
                        {
                            SigbeiBruch = SigVSGSPku;
                        }
                        else
                        {
                            SigbeiBruch = SigVSGSPku;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigVSGSPku.ToString() + " N/mm² !");
                        }
                        return;
                    }
                    if (fxmittel == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigVSGSPmi)
                        {
                            SigbeiBruch = SigVSGSPmi;
                        }
                        else
                        {
                            SigbeiBruch = SigVSGSPmi;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigVSGSPmi.ToString() + " N/mm² !");
                        }
                        return;
                    }
                    if (fxstaendig == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigVSGSPst)
                        {
                            SigbeiBruch = SigVSGSPst;
                        }
                        else
                        {
                            SigbeiBruch = SigVSGSPst;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigVSGSPst.ToString() + " N/mm² !");
                        }
                        return;
                    }
                }
                else if (indexcombox1 == 4)
                {
                    // Index 4: single limit, no duration flag involved.
                    if (Math.Abs(sigxmaxi) <= SigVSGTVG)
                    {
                        SigbeiBruch = SigVSGTVG;
                    }
                    else
                    {
                        SigbeiBruch = SigVSGTVG;
                        MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigVSGTVG.ToString() + " N/mm² !");
                    }
                    return;
                }
                else if (indexcombox1 == 5)
                {
                    if (Math.Abs(sigxmaxi) <= SigVSGESG)
                    {
                        SigbeiBruch = SigVSGESG;
                    }
                    else
                    {
                        SigbeiBruch = SigVSGESG;
                        MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigVSGESG.ToString() + " N/mm² !");
                    }
                    return;
                }
                else if (indexcombox1 == 6)
                {
                    // Index 6 repeats the fx duration order of indices 0 and 3.
                    if (fxkurz == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigGGku)
                        {
                            SigbeiBruch = SigGGku;
                        }
                        else
                        {
                            SigbeiBruch = SigGGku;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigGGku.ToString() + " N/mm² !");
                        }
                        return;
                    }
                    if (fxmittel == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigGGmi)
                        {
                            SigbeiBruch = SigGGmi;
                        }
                        else
                        {
                            SigbeiBruch = SigGGmi;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigGGmi.ToString() + " N/mm² !");
                        }
                        return;
                    }
                    if (fxstaendig == 1)
                    {
                        if (Math.Abs(sigxmaxi) <= SigGGst)
                        {
                            SigbeiBruch = SigGGst;
                        }
                        else
                        {
                            SigbeiBruch = SigGGst;
                            MessageBox.Show("Bei Bruch der oberen ist die untere Scheibe unterdimensioniert ! \n" + sigxmaxi.ToString() + " N/mm² > " + SigGGst.ToString() + " N/mm² !");
                        }
                        return;
                    }
                }
            }
            else
            {
                // An index outside 0 to 6, such as -1, clears the text and then asks the user for
                // the glass type. SigbeiBruch is left as it was.
                loescheText();
                MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBitte geben Sie die Glasart an!");
            }
        }

        /// <summary>
        /// Checks sigmaxa against the limit for the glass type in indexcombox3, storing it in
        /// sigmaasoll and setting wasflag on exceedance. It reads da, davsg1 to davsg4 and
        /// indexcombox3 instead of the di-based fields and indexcombox1 used by the other methods.
        /// For indices 0, 3 and 6 the limit is 0.8 times the named value; indices 1, 2, 4 and 5 use
        /// the named value unchanged. wasflag is only set to 1, never cleared.
        /// </summary>
        private void comboboxZapruef()
        {
            // rdberechneu runs when da is below 3.0, or when davsg1 lies strictly between 0 and
            // 3.0 and davsg2 to davsg4 are each below 3.0. Example: da 5.0, davsg1 1.5 and the
            // rest 0.0 take rdberechneu; da 5.0 with davsg1 0.0 takes rdberech.
            if (da < 3.0)
            {
                rdberechneu();
            }
            else if (this.davsg1 > 0.0 && this.davsg1 < 3.0 && this.davsg2 < 3.0 && this.davsg3 < 3.0 && this.davsg4 < 3.0)
            {
                rdberechneu();
            }
            else
            {
                rdberech();
            }
            // Without schalt equal to 1, sigmaasoll and wasflag are not written and the text is
            // cleared.
            if (schalt == 1)
            {
                // The range test is on indexcombox3, so the inner glass-type selection in
                // indexcombox1 has no effect here.
                if (indexcombox3 >= 0 && indexcombox3 < 7)
                {
                    if (indexcombox3 == 0)
                    {
                        // Duration order as elsewhere: fkurz, then fmittel, then fstaendig, and no
                        // match leaves everything unchanged.
                        if (fkurz == 1)
                        {
                            // Example: with SigSPku at 50, the stored limit is 40, so a sigmaxa of
                            // 45 sets wasflag here even though it would pass against the unreduced
                            // 50.
                            sigmaasoll = SigSPku * 0.8;
                            // The product is computed again rather than read back from sigmaasoll;
                            // both use the same expression, so the stored and tested limits agree.
                            // Equality passes, so a sigmaxa of exactly 40 in the example returns
                            // without a flag.
                            if (Math.Abs(sigmaxa) <= (SigSPku * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaasoll = SigSPmi * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigSPmi * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaasoll = SigSPst * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigSPst * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox3 == 1)
                    {
                        // Indices 1 and 2 are not reduced by 0.8; the named value is the limit as
                        // is.
                        sigmaasoll = SigESGSP;
                        if (Math.Abs(sigmaxa) <= SigESGSP)
                        {
                            return;
                        }
                        wasflag = 1;
                        return;
                    }
                    else if (indexcombox3 == 2)
                    {
                        sigmaasoll = SigTVGSP;
                        if (Math.Abs(sigmaxa) <= SigTVGSP)
                        {
                            return;
                        }
                        wasflag = 1;
                        return;
                    }
                    else if (indexcombox3 == 3)
                    {
                        // Index 3 applies the 0.8 factor to each of its three duration-dependent
                        // limits.
                        if (fkurz == 1)
                        {
                            sigmaasoll = SigVSGSPku * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigVSGSPku * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaasoll = SigVSGSPmi * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigVSGSPmi * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaasoll = SigVSGSPst * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigVSGSPst * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox3 == 4)
                    {
                        // Indices 4 and 5 are also unreduced.
                        sigmaasoll = SigVSGTVG;
                        if (Math.Abs(sigmaxa) <= SigVSGTVG)
                        {
                            return;
                        }
                        wasflag = 1;
                        return;
                    }
                    else if (indexcombox3 == 5)
                    {
                        sigmaasoll = SigVSGESG;
                        if (Math.Abs(sigmaxa) <= SigVSGESG)
                        {
                            return;
                        }
                        wasflag = 1;
                        return;
                    }
                    else if (indexcombox3 == 6)
                    {
                        // Index 6 applies the 0.8 factor to each of its three duration-dependent
                        // limits, like indices 0 and 3.
                        if (fkurz == 1)
                        {
                            sigmaasoll = SigGGku * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigGGku * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaasoll = SigGGmi * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigGGmi * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaasoll = SigGGst * 0.8;
                            if (Math.Abs(sigmaxa) <= (SigGGst * 0.8))
                            {
                                return;
                            }
                            wasflag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // Out-of-range indexcombox3: the text is cleared and sigmaasoll and wasflag
                    // keep their previous values.
                    loescheText();
                }
            }
            else
            {
                // Reached when schalt is not 1.
                loescheText();
            }
        }

        /// <summary>
        /// Matches comboboxipruef, reading sigmaxi, writing sigmaisoll and setting wisflag, except
        /// that indices 0, 3 and 6 use 0.8 times the named limit. Both methods write the same
        /// fields, so sigmaisoll holds the limit from whichever ran last. A wisflag set to 1 by
        /// either stays 1, since neither clears it.
        /// </summary>
        private void comboboxZipruef()
        {
            // Same di and divsg1 to divsg4 test as in comboboxipruef, so both methods select the
            // same recalculation routine for the same inputs.
            if (di < 3.0)
            {
                rdberechneu();
            }
            else if (this.divsg1 > 0.0 && this.divsg1 < 3.0 && this.divsg2 < 3.0 && this.divsg3 < 3.0 && this.divsg4 < 3.0)
            {
                rdberechneu();
            }
            else
            {
                rdberech();
            }
            // Without schalt equal to 1, nothing is checked and the text is cleared.
            if (schalt == 1)
            {
                if (indexcombox1 >= 0 && indexcombox1 < 7)
                {
                    if (indexcombox1 == 0)
                    {
                        if (fkurz == 1)
                        {
                            // Example: with SigSPku at 50, sigmaisoll becomes 40; a sigmaxi of -42
                            // has an absolute value above 40 and sets wisflag.
                            sigmaisoll = SigSPku * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigSPku * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaisoll = SigSPmi * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigSPmi * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaisoll = SigSPst * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigSPst * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 1)
                    {
                        // Indices 1 and 2 use the named limits unreduced, as in comboboxipruef.
                        sigmaisoll = SigESGSP;
                        if (Math.Abs(sigmaxi) <= SigESGSP)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 2)
                    {
                        sigmaisoll = SigTVGSP;
                        if (Math.Abs(sigmaxi) <= SigTVGSP)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 3)
                    {
                        // Index 3: each of the three limits is reduced by the 0.8 factor.
                        if (fkurz == 1)
                        {
                            sigmaisoll = SigVSGSPku * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigVSGSPku * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaisoll = SigVSGSPmi * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigVSGSPmi * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaisoll = SigVSGSPst * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigVSGSPst * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 4)
                    {
                        // Indices 4 and 5 use the named limits unreduced.
                        sigmaisoll = SigVSGTVG;
                        if (Math.Abs(sigmaxi) <= SigVSGTVG)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 5)
                    {
                        sigmaisoll = SigVSGESG;
                        if (Math.Abs(sigmaxi) <= SigVSGESG)
                        {
                            return;
                        }
                        wisflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 6)
                    {
                        // Index 6: each of the three limits is reduced by the 0.8 factor.
                        if (fkurz == 1)
                        {
                            sigmaisoll = SigGGku * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigGGku * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaisoll = SigGGmi * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigGGmi * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaisoll = SigGGst * 0.8;
                            if (Math.Abs(sigmaxi) <= (SigGGst * 0.8))
                            {
                                return;
                            }
                            wisflag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // Out-of-range index: the text is cleared and no fields are written.
                    loescheText();
                }
            }
            else
            {
                loescheText();
            }
        }

        /// <summary>
        /// Matches comboboxixpruef, reading sigxmaxi, writing sigmaixsoll and setting wisxflag,
        /// except that indices 0, 3 and 6 use 0.8 times the named limit. It reads fkurz, fmittel
        /// and fstaendig, not the fx flags used by comboboxix, even though both check sigxmaxi.
        /// </summary>
        private void comboboxZixpruef()
        {
            // Same recalculation choice on di and divsg1 to divsg4 as in the other di-based
            // methods.
            if (di < 3.0)
            {
                rdberechneu();
            }
            else if (this.divsg1 > 0.0 && this.divsg1 < 3.0 && this.divsg2 < 3.0 && this.divsg3 < 3.0 && this.divsg4 < 3.0)
            {
                rdberechneu();
            }
            else
            {
                rdberech();
            }
            // Without schalt equal to 1, sigmaixsoll and wisxflag are left as they are and the
            // text is cleared.
            if (schalt == 1)
            {
                if (indexcombox1 >= 0 && indexcombox1 < 7)
                {
                    if (indexcombox1 == 0)
                    {
                        if (fkurz == 1)
                        {
                            // Example: with SigSPku at 50, the stored limit is 40; a sigxmaxi of
                            // 40 passes, and 40.01 sets wisxflag.
                            sigmaixsoll = SigSPku * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigSPku * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaixsoll = SigSPmi * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigSPmi * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaixsoll = SigSPst * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigSPst * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 1)
                    {
                        // Indices 1 and 2 use the named limits without the 0.8 factor.
                        sigmaixsoll = SigESGSP;
                        if (Math.Abs(sigxmaxi) <= SigESGSP)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 2)
                    {
                        sigmaixsoll = SigTVGSP;
                        if (Math.Abs(sigxmaxi) <= SigTVGSP)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 3)
                    {
                        // Index 3 applies 0.8 to each of its duration-dependent limits.
                        if (fkurz == 1)
                        {
                            sigmaixsoll = SigVSGSPku * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigVSGSPku * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaixsoll = SigVSGSPmi * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigVSGSPmi * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaixsoll = SigVSGSPst * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigVSGSPst * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                    }
                    else if (indexcombox1 == 4)
                    {
                        // Indices 4 and 5 use the named limits without the 0.8 factor.
                        sigmaixsoll = SigVSGTVG;
                        if (Math.Abs(sigxmaxi) <= SigVSGTVG)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 5)
                    {
                        sigmaixsoll = SigVSGESG;
                        if (Math.Abs(sigxmaxi) <= SigVSGESG)
                        {
                            return;
                        }
                        wisxflag = 1;
                        return;
                    }
                    else if (indexcombox1 == 6)
                    {
                        // Index 6 applies 0.8 to each of its duration-dependent limits; if none of
                        // the three flags is 1, nothing is written.
                        if (fkurz == 1)
                        {
                            sigmaixsoll = SigGGku * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigGGku * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fmittel == 1)
                        {
                            sigmaixsoll = SigGGmi * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigGGmi * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                        else if (fstaendig == 1)
                        {
                            sigmaixsoll = SigGGst * 0.8;
                            if (Math.Abs(sigxmaxi) <= (SigGGst * 0.8))
                            {
                                return;
                            }
                            wisxflag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // Out-of-range index: the text is cleared and no result field changes.
                    loescheText();
                }
            }
            else
            {
                // Reached when schalt is not 1; the recalculation at the top has still run.
                loescheText();
            }
        }
    }
}
