/*
 * Builds design load combinations for the inner pane, turns each into a stress through
 * ClassSigmaZ.sigma, compares it with a divisor stress and keeps the most utilised combination.
 * berechwisZ and berechwisxZ repeat the same cycle for every combination: sum the factored loads,
 * scale by LlZ = Ll/1000, compute and scale the stress, set the duration flags, call a combobox
 * check, then copy the resulting sigmaisoll or sigmaixsoll and flag into result arrays. flastcheck
 * 0 builds the full set, while flastcheck 1 builds only the special combinations and leaves the
 * other slots at zero, so they rank at zero in the maximum search. berechfafiZ separately picks
 * the signed design loads waf and wif, berechprueff gates the calculation on input ranges, and
 * pruefcombo and pruefcomboZ require both glass choices before their checks run. All of these work
 * through shared form fields rather than return values, so callers read results such as wismax1,
 * sigxmaxi, waf and wif afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;


namespace Fensterbauer
{
    public partial class StatIsoNeig : Form
    {    
        /// <summary>
        /// Computes up to 18 combinations into the field arrays Wis, SigmaiErg, SigmaiSoll,
        /// SigmaiAusl and WisFlag, where slots 0–17 match combinations 1–18. It then either aborts
        /// with a message when a flag was raised, or records the most utilised combination into the
        /// result set chosen by flagvsgschub. The arrays are written only for flastcheck 0 or 1;
        /// for any other value they keep their earlier contents, and the evaluation at the end runs
        /// on those.
        /// </summary>
        private void berechwisZ()
        {
            // Reset once before all combinations, not per combination. WisFlag[i] copies whatever
            // value this field holds right after each comboboxZipruef call, so a value from one
            // combination carries into the next copy unless that call changes it.
            wisflag = 0;

            // Every summed load is scaled by this factor; e.g. Ll = 1500 gives LlZ = 1.5, so a
            // summed load of 2.0 becomes 3.0 before the stress call.
            LlZ = Ll / 1000;

            // flastcheck 0 evaluates all 18 combinations and overwrites every slot 0–17, so this
            // branch needs no clearing.
            if (flastcheck == 0) // Lastfall innen
            {
                // D.2   ständige Bemessungssituation  Kombination 1

                Wis[0] = 1.00 * gi + 1.35 * PoHEti;

                // Exactly one of the three duration flags is set to 1 before comboboxZipruef runs,
                // so the form state at call time matches this combination. The flags stay set
                // afterwards until the next combination overwrites them.
                fstaendig = 1;
                fmittel = 0;
                fkurz = 0;

                // Scaling happens after the sum and before ClassSigmaZ.sigma. The stored Wis value
                // is the scaled one, and that is what is later reported as wismax1 or wismax2.
                Wis[0] = Wis[0] * LlZ;

                // The stress comes from the scaled load together with Lk, Ll, di and din, and is
                // then multiplied by sichsZ and sichallg; e.g. 10.0 with sichsZ 1.2 and sichallg
                // 1.1 gives 13.2.
                sigmaxi = ClassSigmaZ.sigma(Wis[0], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                // SigmaiErg keeps the signed stress. Only the utilisation and the final rounded
                // value use its absolute value.
                SigmaiErg[0] = sigmaxi;




                // Runs after the flags and the stress are in place. sigmaisoll and wisflag are
                // copied from the form state directly after it, so this order of steps has to
                // stay.
                comboboxZipruef();


                SigmaiSoll[0] = sigmaisoll;

                // Utilisation is |stress| / sigmaisoll, e.g. |-18.0| / 45.0 = 0.4, so a negative
                // stress counts as much as a positive one. With a divisor of 0 the double division
                // yields infinity or NaN instead of throwing.
                sigmaiausl = Math.Abs(SigmaiErg[0]) / SigmaiSoll[0];

                SigmaiAusl[0] = sigmaiausl;

                WisFlag[0] = wisflag;



                // Kombination 2

                Wis[1] = 1.35 * gi + 1.35 * PoHEho;

                // Combination 2 uses PoHEho instead of PoHEti and raises the gi factor to 1.35;
                // the rest of the cycle is identical to combination 1, in slot 1.
                fstaendig = 1;
                fmittel = 0;
                fkurz = 0;


                Wis[1] = Wis[1] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[1], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[1] = sigmaxi;


                comboboxZipruef();

                SigmaiSoll[1] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[1]) / SigmaiSoll[1];

                SigmaiAusl[1] = sigmaiausl;

                WisFlag[1] = wisflag;




                // D.5   vorübergehende Bemessungssituation

                // Kombination 3


                Wis[2] = 1.00 * gi + 1.35 * PoHEti + 1.50 * PklimaW + 1.50 * phis * si;

                // Combinations 3–6 are marked middle duration. Combination 3 adds the full PklimaW
                // and phis × si to the combination-1 loads; e.g. phis = 0.5 and si = 0.8 add 1.5 ×
                // 0.4 = 0.6 before scaling.
                fstaendig = 0;
                fmittel = 1;
                fkurz = 0;


                Wis[2] = Wis[2] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[2], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[2] = sigmaxi;



                comboboxZipruef();


                SigmaiSoll[2] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[2]) / SigmaiSoll[2];

                SigmaiAusl[2] = sigmaiausl;

                WisFlag[2] = wisflag;



                // Kombination 4


                Wis[3] = 1.35 * gi + 1.35 * PoHEho + 1.50 * PklimaS;

                // Combination 4 is the PoHEho counterpart of combination 3: PklimaS at 1.5 and no
                // snow term.
                fstaendig = 0;
                fmittel = 1;
                fkurz = 0;

                Wis[3] = Wis[3] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[3], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[3] = sigmaxi;




                comboboxZipruef();

                SigmaiSoll[3] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[3]) / SigmaiSoll[3];

                SigmaiAusl[3] = sigmaiausl;

                WisFlag[3] = wisflag;



                // Kombination 5


                Wis[4] = 1.00 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * si;

                // Combination 5 swaps the weights of combination 3: the climate load at 1.5 × 0.6
                // = 0.9, and si at the full 1.5 without phis.
                fstaendig = 0;
                fmittel = 1;
                fkurz = 0;


                Wis[4] = Wis[4] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[4], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[4] = sigmaxi;


                comboboxZipruef();


                SigmaiSoll[4] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[4]) / SigmaiSoll[4];

                SigmaiAusl[4] = sigmaiausl;

                WisFlag[4] = wisflag;



                // Kombination 6


                Wis[5] = 1.35 * gi + 1.35 * PoHEho + 1.50 * 0.6 * PklimaS;

                // Combination 6 is combination 4 with the PklimaS factor reduced to 0.9.
                fstaendig = 0;
                fmittel = 1;
                fkurz = 0;


                Wis[5] = Wis[5] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[5], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[5] = sigmaxi;



                comboboxZipruef();


                SigmaiSoll[5] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[5]) / SigmaiSoll[5];

                SigmaiAusl[5] = sigmaiausl;

                WisFlag[5] = wisflag;





                // D.6   außergewöhnliche Bemessungssituation, Kombination 7, Kombi 2 mit Heiser Sommer

                Wis[6] = 1.35 * gi + 1.35 * PoHEti + 1.50 * PklimaW + 1.50 * phis * si + 1.50 * 0.6 * windi;


                // Combinations 7–16 add a windi term and are marked short duration. Combination 7
                // takes the combination-3 loads with gi raised to 1.35, plus 0.9 × windi.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[6] = Wis[6] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[6], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[6] = sigmaxi;



                comboboxZipruef();


                SigmaiSoll[6] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[6]) / SigmaiSoll[6];

                SigmaiAusl[6] = sigmaiausl;

                WisFlag[6] = wisflag;

                // Kombination 8


                Wis[7] = 1.35 * gi + 1.35 * PoHEho + 1.50 * PklimaS + 1.50 * 0.6 * windi;


                // Combination 8 is combination 4 plus 0.9 × windi.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[7] = Wis[7] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[7], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[7] = sigmaxi;



                comboboxZipruef();


                SigmaiSoll[7] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[7]) / SigmaiSoll[7];

                SigmaiAusl[7] = sigmaiausl;
                WisFlag[7] = wisflag;



                // Kombination 9


                Wis[8] = 1.35 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * si + 1.50 * 0.6 * windi;


                // Combination 9 is combination 5 with gi at 1.35, plus 0.9 × windi.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[8] = Wis[8] * LlZ;


                sigmaxi = ClassSigmaZ.sigma(Wis[8], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[8] = sigmaxi;


                comboboxZipruef();


                SigmaiSoll[8] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[8]) / SigmaiSoll[8];

                SigmaiAusl[8] = sigmaiausl;
                WisFlag[8] = wisflag;



                // Kombination 10


                Wis[9] = 1.35 * gi + 1.35 * PoHEho + 1.50 * 0.6 * windi + 1.50 * 0.6 * PklimaS;

                // Combination 10 is combination 6 plus 0.9 × windi.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[9] = Wis[9] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[9], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[9] = sigmaxi;

                comboboxZipruef();


                SigmaiSoll[9] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[9]) / SigmaiSoll[9];

                SigmaiAusl[9] = sigmaiausl;
                WisFlag[9] = wisflag;



                // Kombination 11


                Wis[10] = 1.35 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * phis * si + 1.50 * windi;


                // Combinations 11 and 12 carry the wind at the full 1.5 and reduce the climate
                // term to 0.9; combination 11 keeps phis on si.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[10] = Wis[10] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[10], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[10] = sigmaxi;


                comboboxZipruef();

                SigmaiSoll[10] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[10]) / SigmaiSoll[10];

                SigmaiAusl[10] = sigmaiausl;
                WisFlag[10] = wisflag;

                // Kombination 12

                Wis[11] = 1.35 * gi + 1.35 * PoHEho + 1.50 * windi + 1.50 * 0.6 * PklimaS;

                // Combination 12 has no snow term, like every PoHEho combination among 2–16.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;


                Wis[11] = Wis[11] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[11], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[11] = sigmaxi;



                comboboxZipruef();


                SigmaiSoll[11] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[11]) / SigmaiSoll[11];

                SigmaiAusl[11] = sigmaiausl;
                WisFlag[11] = wisflag;



                // Kombination 13


                Wis[12] = 1.00 * gi + 1.35 * PoHEti + 1.50 * 0.6 * PklimaW + 1.50 * windi;


                // Combinations 13 and 14 drop the snow term and keep the wind at 1.5; combination
                // 13 uses gi at 1.00.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[12] = Wis[12] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[12], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[12] = sigmaxi;



                comboboxZipruef();


                SigmaiSoll[12] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[12]) / SigmaiSoll[12];

                SigmaiAusl[12] = sigmaiausl;
                WisFlag[12] = wisflag;



                // Kombination 14


                Wis[13] = 1.35 * gi + 1.35 * PoHEho + 1.50 * 0.6 * PklimaS + 1.50 * windi;

                // Combination 14 has the same terms as combination 12 in a different order, so
                // slots 11 and 13 hold the same load up to rounding. On a tie in utilisation,
                // Array.IndexOf later returns slot 11.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[13] = Wis[13] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[13], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[13] = sigmaxi;


                comboboxZipruef();


                SigmaiSoll[13] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[13]) / SigmaiSoll[13];

                SigmaiAusl[13] = sigmaiausl;

                WisFlag[13] = wisflag;





                // Kombination 15

                Wis[14] = 1.00 * gi + 1.35 * PoHEti + 1.50 * PklimaW + 1.50 * 0.6 * windi;


                // Combinations 15 and 16 pair the full climate term with 0.9 × windi and use gi at
                // 1.00.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[14] = Wis[14] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[14], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[14] = sigmaxi;


                comboboxZipruef();


                SigmaiSoll[14] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[14]) / SigmaiSoll[14];

                SigmaiAusl[14] = sigmaiausl;
                WisFlag[14] = wisflag;



                // Kombination 16


                Wis[15] = 1.00 * gi + 1.35 * PoHEho + 1.50 * PklimaS + 1.50 * 0.6 * windi;


                // Combination 16 takes PoHEho at 1.35 and PklimaS at 1.5, and differs from
                // combination 8 only in its gi factor of 1.00.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wis[15] = Wis[15] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[15], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[15] = sigmaxi;
                comboboxZipruef();


                SigmaiSoll[15] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[15]) / SigmaiSoll[15];

                SigmaiAusl[15] = sigmaiausl;
                WisFlag[15] = wisflag;



                // D.7   besondere Bemessungssituation (außergewöhnlich)

                // Kombination 17 Heizung Oben im Winter, Stromausfall
                fstaendig = 0;
                fmittel = 0;
                fkurz = 0;

                // The duration flag follows the user factors by priority. A nonzero wind term
                // gives fkurz; otherwise a nonzero climate or snow term gives fmittel; otherwise a
                // nonzero heat or gi term gives fstaendig. With all terms zero, no flag is set.
                // E.g. phiwi = 0, phiki = 0.6 and PklimaW = 2 give fmittel = 1.
                if (phiwi * windi != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiki * PklimaW != 0 || phisi * si != 0)
                    {
                        fmittel = 1;
                    }
                    else if (phihi * PoHEti != 0 || phihi * gi != 0)
                    {
                        fstaendig = 1;
                    }
                }



                // The climate factor enters as phiki − 1e-05, e.g. 1.0 becomes 0.99999, while the
                // flag test above uses phiki unchanged.
                Wis[16] = phiwi * windi + phihi * PoHEti + phihi * gi + (phiki - 1e-05) * PklimaW + phisi * si;
                Wis[16] = Wis[16] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[16], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[16] = sigmaxi;

                comboboxZipruef();


                SigmaiSoll[16] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[16]) / SigmaiSoll[16];

                SigmaiAusl[16] = sigmaiausl;
                WisFlag[16] = wisflag;




                // Kombination 18 Heizung Unten im Sommer, Stromausfall
                fstaendig = 0;
                fmittel = 0;
                fkurz = 0;

                // Same priority as combination 17, with PklimaS and PoHEho in place of the winter
                // terms. The snow term phisi × si is included here, although combinations 2–16
                // with PoHEho have none.
                if (phiwi * windi != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiki * PklimaS != 0 || phisi * si != 0)
                    {
                        fmittel = 1;
                    }
                    else if (phihi * PoHEho != 0 || phihi * gi != 0)
                    {
                        fstaendig = 1;
                    }
                }


                // Slot 17 is the last of the 18 and applies the same 1e-05 reduction to phiki.
                Wis[17] = phiwi * windi + phihi * PoHEho + phihi * gi + (phiki - 1e-05) * PklimaS + phisi * si;

                Wis[17] = Wis[17] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[17], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[17] = sigmaxi;

                comboboxZipruef();


                SigmaiSoll[17] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[17]) / SigmaiSoll[17];

                SigmaiAusl[17] = sigmaiausl;

                WisFlag[17] = wisflag;



            }

            else if (flastcheck == 1) // Lastfall außen
            {
                // For flastcheck 1 only combinations 17 and 18 are built. Clearing slots 0–15
                // leaves them at zero load, zero utilisation and zero flag, so they cannot trigger
                // the abort and rank at zero in the maximum search. Their SigmaiSoll entries also
                // stay zero, but nothing divides by them in this branch.
                Array.Clear(Wis, 0, 18);
                Array.Clear(SigmaiErg, 0, 18);
                Array.Clear(SigmaiSoll, 0, 18);
                Array.Clear(SigmaiAusl, 0, 18);
                Array.Clear(WisFlag, 0, 18);


                // D.7   besondere Bemessungssituation (außergewöhnlich) Kombination 17 Heizung Oben im Winter, Stromausfall
                fstaendig = 0;
                fmittel = 0;
                fkurz = 0;

                // Flag priority and load formula are the same as combination 17 in the inner-case
                // branch, so slot 16 gets the same value for the same inputs.
                if (phiwi * windi != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiki * PklimaW != 0 || phisi * si != 0)
                    {
                        fmittel = 1;
                    }
                    else if (phihi * PoHEti != 0 || phihi * gi != 0)
                    {
                        fstaendig = 1;
                    }
                }


                Wis[16] = phiwi * windi + phihi * PoHEti + phihi * gi + (phiki - 1e-05) * PklimaW + phisi * si;
                Wis[16] = Wis[16] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[16], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[16] = sigmaxi;

                comboboxZipruef();


                SigmaiSoll[16] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[16]) / SigmaiSoll[16];

                SigmaiAusl[16] = sigmaiausl;

                WisFlag[16] = wisflag;

                // Kombination 18 Heizung Unten im Sommer, Stromausfall
                fstaendig = 0;
                fmittel = 0;
                fkurz = 0;

                // Same as combination 18 in the inner-case branch, including the snow term and the
                // reduced climate factor.
                if (phiwi * windi != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiki * PklimaS != 0 || phisi * si != 0)
                    {
                        fmittel = 1;
                    }
                    else if (phihi * PoHEho != 0 || phihi * gi != 0)
                    {
                        fstaendig = 1;
                    }
                }
                Wis[17] = phiwi * windi + phihi * PoHEho + phihi * gi + (phiki - 1e-05) * PklimaS + phisi * si;

                Wis[17] = Wis[17] * LlZ;

                sigmaxi = ClassSigmaZ.sigma(Wis[17], Lk, Ll, di, din);
                sigmaxi = sigmaxi * sichsZ * sichallg; 

                SigmaiErg[17] = sigmaxi;

                comboboxZipruef();

                SigmaiSoll[17] = sigmaisoll;

                sigmaiausl = Math.Abs(SigmaiErg[17]) / SigmaiSoll[17];

                SigmaiAusl[17] = sigmaiausl;

                WisFlag[17] = wisflag;
            }







            // If the largest copied flag is 1 and flagvsgschub is 1, the output boxes are blanked,
            // the user is told, textBox11 shows a marker and flagbreaki = 1 signals the break
            // before the method returns. Nothing is then recorded into the result fields.
            if (WisFlag.Max() == 1 && flagvsgschub == 1)
            {
                textBox1.Text = " ";
                textBox19.Text = " ";
                textBox31.Text = " ";
                textBox24.Text = " ";
                textBox29.Text = " ";
                textBox32.Text = " ";
                MessageBox.Show("Bitte prüfen Sie die Eingabe! \nZulässige Spannung der Innenscheibe überschritten!");

                textBox11.Text = "?? Statik ??";
                flagbreaki = 1;
                return;
            }
            // flagvsgschub 2 takes the same abort path with a message about full shear bond. A
            // flagvsgschub other than 1 or 2 leads to neither abort nor record, so the result
            // fields stay untouched.
            if (WisFlag.Max() == 1 && flagvsgschub == 2)
            {
                textBox1.Text = " ";
                textBox19.Text = " ";
                textBox31.Text = " ";
                textBox24.Text = " ";
                textBox29.Text = " ";
                textBox32.Text = " ";

                MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBei vollem Schubverbund zulässige Spannung der Innenscheibe überschritten!");

                textBox11.Text = "?? Statik ??";
                flagbreaki = 1;
                return;
            }


            // With no flag raised, the most utilised combination is recorded for flagvsgschub 1.
            // Array.IndexOf returns the first slot holding the maximum, e.g. utilisations {0.3,
            // 0.8, 0.8} give index 1, and that slot's load and stress are stored.
            if (WisFlag.Max() == 0 && flagvsgschub == 1)
            {
                sigmaimaxausl1 = SigmaiAusl.Max();
                sigmaimaxauslindex1 = Array.IndexOf(SigmaiAusl, sigmaimaxausl1);

                wismax1 = Wis[sigmaimaxauslindex1];

                sigmaxi1 = SigmaiErg[sigmaimaxauslindex1];

                // The reported stress is the magnitude rounded to two decimals, e.g. −12.346
                // becomes 12.35.
                sigmaxi1 = Math.Round(Math.Abs(sigmaxi1), 2);

                return;
            }

            // flagvsgschub 2 records into its own fields with the suffix 2, so a run for one
            // shear-bond case does not overwrite the results of the other.
            if (WisFlag.Max() == 0 && flagvsgschub == 2)
            {
                sigmaimaxausl2 = SigmaiAusl.Max();
                sigmaimaxauslindex2 = Array.IndexOf(SigmaiAusl, sigmaimaxausl2);

                wismax2 = Wis[sigmaimaxauslindex2];

                sigmaxi2 = SigmaiErg[sigmaimaxauslindex2];

                sigmaxi2 = Math.Round(Math.Abs(sigmaxi2), 2);


            }

        }

        /// <summary>
        /// Builds six combinations from gi0, ga0, s0 and w in local arrays, picks the most utilised
        /// one into sigxmaxi and wisx, and raises one of fxstaendig, fxmittel or fxkurz according
        /// to the chosen slot. The arrays are created fresh on each call, so no values survive
        /// between calls. The three x flags are only ever set to 1 here and never cleared, so a 1
        /// from an earlier run stays.
        /// </summary>
        private void berechwisxZ()
        {
            double[] Wisx = new double[6];
            double[] SigmaixErg = new double[6];
            double[] Sigmaixsoll = new double[6];
            double[] Sigmaixausl = new double[6];
            double[] WisxFlag = new double[6];

           

            // Reset once. Each WisxFlag slot copies this field's value right after
            // comboboxZixpruef runs.
            wisxflag = 0;

            LlZ = Ll / 1000;
            double psi0s;

            // psi0s weights the snow term in combination 2 only, e.g. 0.2 for hoehe 800 and 0.5
            // for hoehe 1200.
            if (hoehe <= 1000) // S.29 DIN 1055-6:2005-03
                psi0s = 0.2;
            else
                psi0s = 0.5;


            if (flastcheck == 0) // Lastfall innen
            {
                // 6.3.1   EN 1990

                // Kombination 1

                Wisx[0] = 1.00 * (gi0 + ga0);

                // Combination 1 is the unfactored sum gi0 + ga0, marked permanent.
                fstaendig = 1;
                fmittel = 0;
                fkurz = 0;

                Wisx[0] = Wisx[0] * LlZ;


                // Same stress path as in berechwisZ: ClassSigmaZ.sigma on the scaled load, then
                // multiplication by sichsZ and sichallg.
                sigxmaxi = ClassSigmaZ.sigma(Wisx[0], Lk, Ll, di, din);
                sigxmaxi = sigxmaxi * sichsZ * sichallg; 

                SigmaixErg[0] = sigxmaxi;


                comboboxZixpruef();

                Sigmaixsoll[0] = sigmaixsoll;

                sigmaixausl = Math.Abs(SigmaixErg[0]) / Sigmaixsoll[0];

                Sigmaixausl[0] = sigmaixausl;

                WisxFlag[0] = wisxflag;



                // Kombination 2

                Wisx[1] = 1.00 * (gi0 + ga0) + psi0s * s0;

                // Combination 2 adds psi0s × s0 and is marked middle duration; e.g. gi0 + ga0 =
                // 1.0, s0 = 0.75 and hoehe 1200 give 1.0 + 0.375 = 1.375 before scaling.
                fstaendig = 0;
                fmittel = 1;
                fkurz = 0;



                Wisx[1] = Wisx[1] * LlZ;

                sigxmaxi = ClassSigmaZ.sigma(Wisx[1], Lk, Ll, di, din);
                sigxmaxi = sigxmaxi * sichsZ * sichallg; 

                SigmaixErg[1] = sigxmaxi;

                comboboxZixpruef();

                Sigmaixsoll[1] = sigmaixsoll;

                sigmaixausl = Math.Abs(SigmaixErg[1]) / Sigmaixsoll[1];

                Sigmaixausl[1] = sigmaixausl;

                WisxFlag[1] = wisxflag;


                // 6.3.2   können auch 6.10a und 6.10b nach EN 1990 sein, Kombination 3

                Wisx[2] = 1.00 * (gi0 + ga0) + 0.2 * w;

                // Combinations 3–5 add 0.2 × w and are marked short duration.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;


                Wisx[2] = Wisx[2] * LlZ;

                sigxmaxi = ClassSigmaZ.sigma(Wisx[2], Lk, Ll, di, din);
                sigxmaxi = sigxmaxi * sichsZ * sichallg; 

                SigmaixErg[2] = sigxmaxi;

                comboboxZixpruef();

                Sigmaixsoll[2] = sigmaixsoll;

                sigmaixausl = Math.Abs(SigmaixErg[2]) / Sigmaixsoll[2];

                Sigmaixausl[2] = sigmaixausl;

                WisxFlag[2] = wisxflag;


                // Kombination 4

                if (hoehe <= 1000)
                    Wisx[3] = 1.00 * (gi0 + ga0) + 0.2 * w + 0.00 * s0;
                else
                    Wisx[3] = 1.00 * (gi0 + ga0) + 0.2 * w + 0.2 * s0;

                // Combination 4 adds 0.2 × s0 only above hoehe 1000. At or below that height the
                // snow factor is 0, so the load equals combination 3.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;

                Wisx[3] = Wisx[3] * LlZ;

                sigxmaxi = ClassSigmaZ.sigma(Wisx[3], Lk, Ll, di, din);
                sigxmaxi = sigxmaxi * sichsZ * sichallg; 

                SigmaixErg[3] = sigxmaxi;



                comboboxZixpruef();

                Sigmaixsoll[3] = sigmaixsoll;

                sigmaixausl = Math.Abs(SigmaixErg[3]) / Sigmaixsoll[3];

                Sigmaixausl[3] = sigmaixausl;

                WisxFlag[3] = wisxflag;




                // Kombination 5

                Wisx[4] = 1.00 * (gi0 + ga0) + 0.0 * s0 + 0.2 * w;

                // Combination 5 has a zero snow factor, so its load equals combination 3; on a tie
                // in utilisation the earlier slot 2 is selected.
                fstaendig = 0;
                fmittel = 0;
                fkurz = 1;



                Wisx[4] = Wisx[4] * LlZ;

                sigxmaxi = ClassSigmaZ.sigma(Wisx[4], Lk, Ll, di, din);
                sigxmaxi = sigxmaxi * sichsZ * sichallg; 

                SigmaixErg[4] = sigxmaxi;

                comboboxZixpruef();

                Sigmaixsoll[4] = sigmaixsoll;

                sigmaixausl = Math.Abs(SigmaixErg[4]) / Sigmaixsoll[4];

                Sigmaixausl[4] = sigmaixausl;

                WisxFlag[4] = wisxflag;



                // Kombination 6

                Wisx[5] = phixhi * (gi0 + ga0) + phixsi * s0 + phixwi * w;

                fstaendig = 0;
                fmittel = 0;
                fkurz = 0; // nicht ständig da sonst kein Windlastfall und evt Schneelast von rechts

                // Priority for the user factors: a nonzero wind term gives fkurz; otherwise a
                // nonzero snow term gives fmittel; otherwise a nonzero ga0 or gi0 term gives
                // fstaendig. With all terms zero no flag is set. E.g. phixwi = 0, phixsi = 1 and
                // s0 = 0.5 give fmittel.
                if (phixwi * w != 0)
                {
                    fkurz = 1;

                }

                else
                {
                    if (phixwi * w == 0)
                    {
                        if (phixsi * s0 != 0)
                        {

                            fmittel = 1;

                        }
                    }
                    if (phixwi * w == 0 && phixsi * s0 == 0)
                    {
                        if (phixhi * ga0 != 0 || phixhi * gi0 != 0)
                        {

                            fstaendig = 1;

                        }

                    }

                }


                Wisx[5] = Wisx[5] * LlZ;

                sigxmaxi = ClassSigmaZ.sigma(Wisx[5], Lk, Ll, di, din);
                sigxmaxi = sigxmaxi * sichsZ * sichallg; 

                SigmaixErg[5] = sigxmaxi;

                comboboxZixpruef();

                Sigmaixsoll[5] = sigmaixsoll;

                sigmaixausl = Math.Abs(SigmaixErg[5]) / Sigmaixsoll[5];

                Sigmaixausl[5] = sigmaixausl;

                WisxFlag[5] = wisxflag;


            }
            else if (flastcheck == 1) // Lastfall außen
            {
                // For flastcheck 1 only combination 6 is computed and slots 0–4 stay zero. The
                // selection below therefore returns slot 5 whenever its utilisation is above zero,
                // and slot 0 when it is zero.
                Array.Clear(Wisx, 0, 6);
                Array.Clear(SigmaixErg, 0, 6);
                Array.Clear(Sigmaixsoll, 0, 6);
                Array.Clear(Sigmaixausl, 0, 6);
                Array.Clear(WisxFlag, 0, 6);



                // Kombination 6

                Wisx[5] = phixhi * (gi0 + ga0) + phixsi * s0 + phixwi * w;

                fstaendig = 0;
                fmittel = 0;
                fkurz = 0; // nicht ständig da sonst kein Windlastfall und evt Schneelast von rechts

                // Same flag priority as combination 6 in the inner-case branch.
                if (phixwi * w != 0)
                {
                    fkurz = 1;

                }

                else
                {
                    if (phixwi * w == 0)
                    {
                        if (phixsi * s0 != 0)
                        {

                            fmittel = 1;

                        }
                    }
                    if (phixwi * w == 0 && phixsi * s0 == 0)
                    {
                        if (phixhi * ga0 != 0 || phixhi * gi0 != 0)
                        {

                            fstaendig = 1;

                        }

                    }

                }


                Wisx[5] = Wisx[5] * LlZ;

                sigxmaxi = ClassSigmaZ.sigma(Wisx[5], Lk, Ll, di, din);
                sigxmaxi = sigxmaxi * sichsZ * sichallg; 

                SigmaixErg[5] = sigxmaxi;

                comboboxZixpruef();

                Sigmaixsoll[5] = sigmaixsoll;

                sigmaixausl = Math.Abs(SigmaixErg[5]) / Sigmaixsoll[5];

                Sigmaixausl[5] = sigmaixausl;

                WisxFlag[5] = wisxflag;
            }



            // Both branches run the same selection; only when no flag is raised is the load also
            // shown in textBox31. If the largest flag is neither 0 nor 1, sigmaixmaxauslindex
            // keeps its value from before this call.
            if (WisxFlag.Max() == 1) //falls das Maxima eine seitliche Schnee-Wind Lastaufstellung ist
            {
                double sigmaixmaxaus = Sigmaixausl.Max();
                sigmaixmaxauslindex = Array.IndexOf(Sigmaixausl, sigmaixmaxaus);

                // sigxmaxi, overwritten by every combination above, ends as the rounded magnitude
                // of the chosen slot's stress.
                sigxmaxi = SigmaixErg[sigmaixmaxauslindex];
                sigxmaxi = Math.Round(Math.Abs(sigxmaxi), 2);
                wisx = Wisx[sigmaixmaxauslindex];

            }

            //falls eine Wind-Schnee Überlappung nicht möglich ist
            if (WisxFlag.Max() == 0)
            {
                double sigmaixmaxaus = Sigmaixausl.Max();
                sigmaixmaxauslindex = Array.IndexOf(Sigmaixausl, sigmaixmaxaus);

                sigxmaxi = SigmaixErg[sigmaixmaxauslindex];
                sigxmaxi = Math.Round(Math.Abs(sigxmaxi), 2);
                wisx = Wisx[sigmaixmaxauslindex];

                // textBox31 shows wisx rounded to two decimals only for alphagrad in [0, 90), e.g.
                // 45. At 90 or above, or at a negative angle, the box is blanked.
                if (alphagrad < 90 && alphagrad >= 0)
                {

                    textBox31.Text = Convert.ToString(Math.Round(wisx, 2));

                }

                else
                    textBox31.Text = " ";

            }



            //ständiger Lastfall
            if (sigmaixmaxauslindex == 0)
            {
                // The chosen slot decides which x flag is raised: slot 0 permanent, slot 1 middle,
                // slots 2–4 short, and slot 5 by the same factor priority used when the
                // combination was built.
                fxstaendig = 1;
            }
                

            //mittellanger Lastfall
            else if (sigmaixmaxauslindex == 1)
            {
                fxmittel = 1;
            }
            else if (sigmaixmaxauslindex == 2 || sigmaixmaxauslindex == 3 || sigmaixmaxauslindex == 4)
            {
                fxkurz = 1;
            }
            else if (sigmaixmaxauslindex == 5)
            {
                // Slot 5 repeats the combination-6 priority test on the x flags; with all factored
                // terms zero, no flag is raised. Each return here ends the method exactly as
                // reaching its end would.
                if (phixwi * w != 0)
                {
                    fxkurz = 1;
                    return;
                }

                else
                {
                    if (phixwi * w == 0 && phixsi * s0 != 0)
                    {

                        fxmittel = 1;
                        return;
                    }
                    else
                    {
                        if (phixwi * w == 0 && phixsi * s0 == 0)
                        {
                            if (phixhi * ga0 != 0 || phixhi * gi0 != 0)
                            {

                                fxstaendig = 1;
                                return;
                            }
                        }
                    }
                }

            }
            else
            {
                // Reached for any index outside 0–5.
                MessageBox.Show("Bitte prüfen Sie Ihre Eingaben ! ");

            }

        }  // Ende berechwisxZ()


        /// <summary>
        /// Fills two sets of ten signed combinations. Wiaf is built from ga, winda and sa with the
        /// PoHEti, PoHEho and climate loads subtracted; Wiif is built from gi, windi and si with
        /// them added. For each set, the extreme with the larger magnitude is stored, keeping its
        /// sign, in waf and wif.
        /// </summary>
        private void berechfafiZ()
        {
            double[] Wiaf = new double[10];

            // flastcheck 0 fills all ten slots and 1 fills only slots 8 and 9. Any other value
            // leaves all ten at zero, which gives waf = 0.
            if (flastcheck == 0) // Lastfall innen
            {
                // D.2   ständige Bemessungssituation
                Wiaf[0] = 1 * ga - 1 * PoHEti;
                Wiaf[1] = 1 * ga - 1 * PoHEho;

                // D.5   vorübergehende Bemessungssituation     Windlast innen

                Wiaf[2] = 0.6 * winda - PoHEti + ga - PklimaW + phis * sa;
                // Slot 3 has no snow term, unlike slot 2, which adds phis × sa. The wind factor is
                // 0.6 in slots 2–5 and 1 in slots 6–7.
                Wiaf[3] = 0.6 * winda - PoHEho + ga - PklimaS;

                // nur eine veränderliche Einwirkung ungünstig (Temp, Wind)    Windlast innen

                Wiaf[4] = 0.6 * winda - PoHEti + ga - 0.6 * PklimaW + sa;
                Wiaf[5] = 0.6 * winda - PoHEho + ga - 0.6 * PklimaS;

                // mehr als eine veränderliche Einwirkung ungünstig (Temp, Wind)     Windlast innen

                Wiaf[6] = winda - PoHEti + ga - 0.6 * PklimaW + phis * sa;
                Wiaf[7] = winda - PoHEho + ga - 0.6 * PklimaS;



                // D.6   außergewöhnliche Bemessungssituation

                // keine veränderliche Einwirkung ungünstig    Windlast innen

                Wiaf[8] = phifwa * winda - phifha * PoHEti + phifha * ga - phifka * PklimaW + phifsa * sa;
                // Slots 8 and 9 use the user factors beginning with phif instead of fixed ones;
                // the heat and ga terms share phifha.
                Wiaf[9] = phifwa * winda - phifha * PoHEho + phifha * ga - phifka * PklimaS + phifsa * sa;


            }
            else if (flastcheck == 1) // Lastfall außen
            {
                // Slots 0–7 stay zero but still take part in Max and Min; e.g. Wiaf[8] = 0.3 and
                // Wiaf[9] = 0.5 give max 0.5, min 0 and waf = 0.5.
                Array.Clear(Wiaf, 0, 10);


                // D.6   außergewöhnliche Bemessungssituation

                // keine veränderliche Einwirkung ungünstig     Windlast außen

                Wiaf[8] = phifwa * winda - phifha * PoHEti + phifha * ga - phifka * PklimaW + phifsa * sa;
                Wiaf[9] = phifwa * winda - phifha * PoHEho + phifha * ga - phifka * PklimaS + phifsa * sa;


            }


            // Bemessungswert ist der größtmögliche Absolutwert der Einwirkung

            double maxwaf = Wiaf.Max();
            double minwaf = Wiaf.Min();

            // Picks the extreme with the larger magnitude and keeps its sign: max 0.4 and min −0.7
            // give −0.7. On equal magnitude, e.g. 0.5 and −0.5, the >= keeps the positive maximum.
            if (Math.Abs(maxwaf) >= Math.Abs(minwaf))
            {

                waf = maxwaf;
            }
            else
            {

                waf = minwaf;
            }

            // Wiif mirrors Wiaf with gi, si and windi and adds the heat and climate loads; its
            // wind weights are likewise 0.6 in slots 2–5 and 1 in slots 6–7.
            double[] Wiif = new double[10];

            if (flastcheck == 0) // Lastfall innen
            {
                // D.2   ständige Bemessungssituation

                Wiif[0] = 1 * gi + PoHEti;
                Wiif[1] = 1 * gi + PoHEho;


                // D.5   vorübergehende Bemessungssituation von PoHE-Ti und klima nehmen

                Wiif[2] = 1 * gi + PoHEti + PklimaW + 0.6 * windi + phis * si;
                Wiif[3] = 1 * gi + PoHEho + PklimaS + 0.6 * windi;

                // nur eine veränderliche Einwirkung ungünstig   Windlast innen

                Wiif[4] = 1 * gi + PoHEti + 0.6 * PklimaW + 0.6 * windi + si;
                Wiif[5] = 1 * gi + PoHEho + 0.6 * windi + 0.6 * PklimaS;

                Wiif[6] = 1 * gi + PoHEti + 0.6 * PklimaW + phis * si + windi;
                Wiif[7] = 1 * gi + PoHEho + 0.6 * PklimaS + windi;


                // D.6   außergewöhnliche Bemessungssituation


                // keine veränderliche Einwirkung ungünstig   Windlast innen

                Wiif[8] = phifhi * gi + phifhi * PoHEti + phifki * PklimaW + phifsi * si + phifwi * windi;
                Wiif[9] = phifhi * gi + phifhi * PoHEho + phifki * PklimaS + phifsi * si + phifwi * windi;


            }
            else if (flastcheck == 1) // Lastfall außen
            {
                // As for Wiaf, slots 0–7 remain zero for flastcheck 1 and still count toward the
                // extremes.
                Array.Clear(Wiif, 0, 10);

                // D.6   außergewöhnliche Bemessungssituation

                // keine veränderliche Einwirkung ungünstig  Windlast außen

                Wiif[8] = phifhi * gi + phifhi * PoHEti + phifki * PklimaW + phifsi * si + phifwi * windi;
                Wiif[9] = phifhi * gi + phifhi * PoHEho + phifki * PklimaS + phifsi * si + phifwi * windi;


            }


            // Bemessungswert ist der größtmögliche Absolutwert der Einwirkung

            double maxwif = Wiif.Max();
            double minwif = Wiif.Min();

            // Same sign-keeping choice as for waf.
            if (Math.Abs(maxwif) >= Math.Abs(minwif))
            {

                wif = maxwif;
            }
            else
            {

                wif = minwif;
            }

        }    //Ende Funtkion berechfafiZ

        /// <summary>
        /// Checks the inputs before the statics run: epskehr must lie in [0.1, 1], and pnormaf and
        /// pnormif in [0, 300], bounds included; e.g. epskehr 0.05 fails. On success statikZwWerte
        /// runs and schalt = 1. On failure the text is cleared, schalt = 0 and a plain Exception
        /// with no message is thrown, so control passes to the caller's handler.
        /// </summary>
        private void berechprueff()
        {


            //Prüfung ob Eingrenzungen gemäß Rechenbasis eingehalten
            if (epskehr >= 0.1 && epskehr <= 1 && pnormaf >= 0 && pnormaf <= 300 && pnormif >= 0 && pnormif <= 300)
            {
         
                statikZwWerte();

                schalt = 1;
                return;
            }
            else
            {
                loescheText();
                schalt = 0;
                throw new Exception();

            }
        }  //ENDE Funktion berechpruef

        /// <summary>
        /// Requires indexcombox3 and indexcombox1 both to differ from -1 before any check runs.
        /// comboboxix is called only for alphagrad in [0, 90), while fpruef and szrpruef run at
        /// every angle. Without both choices, the text is cleared and the user is asked for the
        /// glass type.
        /// </summary>
        private void pruefcombo()
        {

            if (indexcombox3 != -1 && indexcombox1 != -1) //Prüfung auf Eingabe Glasart
            {
                if (alphagrad >= 0 && alphagrad < 90)
                    comboboxix();


                fpruef();
                szrpruef();
            }

            else
            {

                loescheText();
                MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBitte geben Sie die Glasart an!");

            }


        } // Ende Funktion Pruefcombobox

        /// <summary>
        /// Same as pruefcombo, except that comboboxZix replaces comboboxix for angles in [0, 90).
        /// </summary>
        private void pruefcomboZ()
        {

            if (indexcombox3 != -1 && indexcombox1 != -1) //Prüfung auf Eingabe Glasart
            {
                if (alphagrad >= 0 && alphagrad < 90)
                    comboboxZix();


                fpruef();
                szrpruef();
            }

            else
            {

                loescheText();
                MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBitte geben Sie die Glasart an!");

            }


        } // Ende Funktion Pruefcombobox

    }
}
