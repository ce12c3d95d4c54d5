/*
 * Checks the outer pane's tensile stress over up to eighteen load combinations and records the
 * governing one. For each case, berechwasZ builds a combined load in Was and scales it by LlZ. It
 * turns that load into a stress through ClassSigmaZ.sigma and the factors sichsZ and sichallg,
 * then calls comboboxZapruef and reads back the shared fields sigmaasoll and wasflag. With
 * flastcheck 0 all eighteen cases run, and with 1 only the two built from the factors phiwa,
 * phiha, phika and phisa. If any case raises its flag, the result boxes are blanked and flagbreaka
 * is set; otherwise the case with the largest utilisation is stored in the result set chosen by
 * flagvsgschub.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace Fensterbauer
{
    public partial class StatIsoNeig : Form
    {
        /// <summary>
        /// Each case i keeps its results at the same index in the parallel arrays Was, SigmaaErg,
        /// SigmaaSoll, SigmaaAusl and WasFlag, so all five need at least 18 entries. Before each
        /// comboboxZapruef call, the duration flags fstaendig, fmittel and fkurz are set fresh.
        /// </summary>
        private void berechwasZ()
        {
            // wasflag is reset here once per run, not between cases, so WasFlag[i] copies whatever
            // value wasflag holds after the i-th comboboxZapruef call.
            wasflag = 0;
            // Every case load is multiplied by LlZ, which is Ll divided by 1000; for example Ll =
            // 1500 gives LlZ = 1.5. Ll itself is still passed unscaled to ClassSigmaZ.sigma.
            LlZ = Ll / 1000;

            // A flastcheck value other than 0 or 1 computes nothing, so the evaluation at the end
            // then works on whatever the arrays still hold from an earlier run.
            if (flastcheck == 0)			//Keine Lastfälle vorgegeben
            {
                //Zul. Zugspannung Statik 1,35g+1,35wo+1,35 PoH->Grenzzustand der Tragfähigkeit 
                Was[0] = 1.35 * ga - 1.35 * PoHEti;
                // Even-numbered cases use PoHEti and PklimaW, and odd-numbered cases use PoHEho
                // and PklimaS. In every case ga is added, the PoH and climate terms are
                // subtracted, and wind and snow are added. Cases 0 and 1 carry no variable action
                // and are marked permanent through fstaendig.
                this.fstaendig = 1;
                this.fmittel = 0;
                this.fkurz = 0;
                // Scaling comes after the combination, so every term shares it; with ga = 2,
                // PoHEti = 1 and LlZ = 1.5, Was[0] = (2.7 - 1.35) * 1.5 = 2.025.
                Was[0] = Was[0] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[0], Lk, Ll, da, dan);
                // The stress from ClassSigmaZ.sigma is multiplied by both sichsZ and sichallg, and
                // the signed result is what SigmaaErg keeps.
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[0] = sigmaxa;				//statischer oder quasistatischer Lastfall?
                // sigmaasoll and wasflag are read right after this call, so it must stay after the
                // duration flags are set and before SigmaaSoll and WasFlag are stored.
                comboboxZapruef();
                SigmaaSoll[0] = sigmaasoll;
                // Utilisation uses the stress magnitude, so tension and compression of equal size
                // rate alike; a stress of -24 against an allowed 40 gives 0.6.
                sigmaaausl = Math.Abs(SigmaaErg[0]) / SigmaaSoll[0];
                SigmaaAusl[0] = sigmaaausl;
                WasFlag[0] = wasflag;

                //Zul. Zugspannung Statik g+1,35 PoH
                Was[1] = 1 * ga - 1.35 * PoHEho;
                // Case 1 takes ga at factor 1 instead of 1.35 and subtracts PoHEho, and like case
                // 0 it is rated permanent.
                this.fstaendig = 1;
                this.fmittel = 0;
                this.fkurz = 0;
                Was[1] = Was[1] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[1], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[1] = sigmaxa;				//statischer oder quasistatischer Lastfall?
                comboboxZapruef();
                SigmaaSoll[1] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[1]) / SigmaaSoll[1];
                SigmaaAusl[1] = sigmaaausl;
                WasFlag[1] = wasflag;

                //Zul. Zugspannung Statik 1,35g+1,35wo+1,5u+1,35PoH+1,5 PklW
                Was[2] = 1.35 * ga - 1.35 * PoHEti + 1.5 * phis * sa - 1.5 * PklimaW;
                // Cases 2 to 5 add climate without wind and are marked medium-duration through
                // fmittel. Of these, cases 2 and 4 also add snow.
                this.fstaendig = 0;
                this.fmittel = 1;
                this.fkurz = 0;
                Was[2] = Was[2] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[2], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[2] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[2] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[2]) / SigmaaSoll[2];
                SigmaaAusl[2] = sigmaaausl;
                WasFlag[2] = wasflag;

                //Zul. Zugspannung Statik g+1,35*PoH+1,5*PklS
                Was[3] = 1 * ga - 1.35 * PoHEho - 1.5 * PklimaS;
                // Case 3 is case 2's counterpart with ga at factor 1, PoHEho and PklimaS, and no
                // snow.
                this.fstaendig = 0;
                this.fmittel = 1;
                this.fkurz = 0;
                Was[3] = Was[3] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[3], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[3] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[3] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[3]) / SigmaaSoll[3];
                SigmaaAusl[3] = sigmaaausl;
                WasFlag[3] = wasflag;

                //Zul. Zugspannung Statik 1,35*g+1,35wo+1,5u+1,35*PoH+0,9*PklW
                Was[4] = 1.35 * ga - 1.35 * PoHEti + 1.5 * sa - 1.5 * 0.6 * PklimaW;
                // Case 4 adds snow as 1.5 * sa without the phis factor that cases 2, 6 and 10
                // apply, and takes climate at 1.5 * 0.6 = 0.9. Case 8 treats snow the same way.
                this.fstaendig = 0;
                this.fmittel = 1;
                this.fkurz = 0;
                Was[4] = Was[4] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[4], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[4] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[4] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[4]) / SigmaaSoll[4];
                SigmaaAusl[4] = sigmaaausl;
                WasFlag[4] = wasflag;

                //Zul. Zugspannung Statik g+1,35*PoH+0,9*PklS
                Was[5] = 1 * ga - 1.35 * PoHEho - 1.5 * 0.6 * PklimaS;
                // Case 5 repeats case 3 with climate reduced to the 0.9 factor.
                this.fstaendig = 0;
                this.fmittel = 1;
                this.fkurz = 0;
                Was[5] = Was[5] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[5], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[5] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[5] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[5]) / SigmaaSoll[5];
                SigmaaAusl[5] = sigmaaausl;
                WasFlag[5] = wasflag;

                //Zul. Zugspannung Statik 1,35*g+1,35wo+1,5u+1,35*PoH+0,9wi+1,5*PklW
                Was[6] = 1.35 * ga - 1.35 * PoHEti + 1.5 * phis * sa + 1.5 * 0.6 * winda - 1.5 * PklimaW;
                // Cases 6 to 15 all contain wind, as winda at 0.9 or 1.5, and are marked
                // short-term through fkurz. Among them, only cases 6, 8 and 10 add snow.
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[6] = Was[6] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[6], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[6] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[6] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[6]) / SigmaaSoll[6];
                SigmaaAusl[6] = sigmaaausl;
                WasFlag[6] = wasflag;

                //Zul. Zugspannung Statik 1,35*g+1,35wo+1,35*PoH+0,9wi+1,5*PklS
                Was[7] = 1.35 * ga - 1.35 * PoHEho + 1.5 * 0.6 * winda - 1.5 * PklimaS;
                // Case 7 takes ga at 1.35 although the odd cases 1, 3 and 5 use factor 1.
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[7] = Was[7] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[7], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[7] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[7] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[7]) / SigmaaSoll[7];
                SigmaaAusl[7] = sigmaaausl;
                WasFlag[7] = wasflag;

                //Zul. Zugspannung Statik 1,35*g+1,35wo+1,5u+1,35PoH+0,9wi+0,9*PklW
                Was[8] = 1.35 * ga - 1.35 * PoHEti + 1.5 * sa + 1.5 * 0.6 * winda - 1.5 * 0.6 * PklimaW;
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[8] = Was[8] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[8], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[8] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[8] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[8]) / SigmaaSoll[8];
                SigmaaAusl[8] = sigmaaausl;
                WasFlag[8] = wasflag;

                //Zul. Zugspannung Statik 1,35*g+1,35wo+1,35*PoH+0,9wi+0,9*PklS
                Was[9] = 1.35 * ga - 1.35 * PoHEho + 1.5 * 0.6 * winda - 1.5 * 0.6 * PklimaS;
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[9] = Was[9] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[9], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[9] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[9] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[9]) / SigmaaSoll[9];
                SigmaaAusl[9] = sigmaaausl;
                WasFlag[9] = wasflag;

                //Zul. Zugspannung Statik 1,35*g+1,35wo+1,5u+1,35PoH+1,5wi+0,9*PklW
                Was[10] = 1.35 * ga - 1.35 * PoHEti + 1.5 * phis * sa + 1.5 * winda - 1.5 * 0.6 * PklimaW;
                // From case 10 on, wind enters at the full 1.5 * winda, while climate drops to
                // 0.9.
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[10] = Was[10] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[10], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[10] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[10] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[10]) / SigmaaSoll[10];
                SigmaaAusl[10] = sigmaaausl;
                WasFlag[10] = wasflag;

                //Zul. Zugspannung Statik 1,35*g+1,35wo+1,35*PoH+1,5wi+0,9*PklS
                Was[11] = 1.35 * ga - 1.35 * PoHEho + 1.5 * winda - 1.5 * 0.6 * PklimaS;
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[11] = Was[11] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[11], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[11] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[11] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[11]) / SigmaaSoll[11];
                SigmaaAusl[11] = sigmaaausl;
                WasFlag[11] = wasflag;

                //Zul. Zugspannung Statik g+1,35*PoH+1,5wi+0,9*PklW
                Was[12] = 1 * ga - 1.35 * PoHEti + 1.5 * winda - 1.5 * 0.6 * PklimaW;
                // Cases 12 to 15 take ga at factor 1 and no snow, varying only the wind and
                // climate factors between 0.9 and 1.5.
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[12] = Was[12] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[12], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[12] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[12] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[12]) / SigmaaSoll[12];
                SigmaaAusl[12] = sigmaaausl;
                WasFlag[12] = wasflag;

                //Zul. Zugspannung Statik g+1,35*PoH+1,5wi+0,9*PklS
                Was[13] = 1 * ga - 1.35 * PoHEho + 1.5 * winda - 1.5 * 0.6 * PklimaS;
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[13] = Was[13] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[13], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[13] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[13] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[13]) / SigmaaSoll[13];
                SigmaaAusl[13] = sigmaaausl;
                WasFlag[13] = wasflag;

                //Zul. Zugspannung Statik g+1,35*PoH+0,9wi+1,5*PklW
                Was[14] = 1 * ga - 1.35 * PoHEti + 1.5 * 0.6 * winda - 1.5 * PklimaW;
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[14] = Was[14] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[14], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[14] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[14] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[14]) / SigmaaSoll[14];
                SigmaaAusl[14] = sigmaaausl;
                WasFlag[14] = wasflag;

                //Zul. Zugspannung Statik g+1,35*PoH+0,9wi+1,5*PklS
                Was[15] = 1 * ga - 1.35 * PoHEho + 1.5 * 0.6 * winda - 1.5 * PklimaS;
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 1;
                Was[15] = Was[15] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[15], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[15] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[15] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[15]) / SigmaaSoll[15];
                SigmaaAusl[15] = sigmaaausl;
                WasFlag[15] = wasflag;

                //Zul. Zugspannung Statik phiwa*wi-phiha*PoH+phiha*g-(phika-0,00001)*PklW+phisa*u
                Was[16] = phiwa * winda - phiha * PoHEti + phiha * ga - (phika - 0.00001) * PklimaW + phisa * sa;
                // Case 16 uses the factors phiwa, phiha, phika and phisa in place of fixed
                // numbers. The climate factor is reduced by 0.00001 in the sum, and the same
                // formula recurs in the flastcheck 1 branch.
                this.fstaendig = 0;		//statischer Lastfall?
                this.fmittel = 0;		//quasistatischer Lastfall?
                this.fkurz = 0;		//kurze Einwirkung?
                // Duration follows the strongest action present. A nonzero wind term gives
                // short-term. Failing that, a nonzero climate or snow term gives medium. Failing
                // that, a nonzero PoH or ga term gives permanent. For example phiwa * winda = 0
                // with phisa * sa = 0.5 gives fmittel = 1. If all terms are zero, all three flags
                // stay 0. The tests use phika itself, not the reduced factor from the sum.
                if (phiwa * winda != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiwa * winda == 0)
                    {
                        if ((phika * PklimaW != 0) || (phisa * sa != 0))
                        {
                            fmittel = 1;
                        }
                        else
                        {
                            if ((phiwa * winda == 0) && (phika * PklimaW == 0) && (phisa * sa == 0))
                            {
                                if ((phiha * PoHEti != 0) || (phiha * ga != 0))
                                {
                                    this.fstaendig = 1;
                                }
                            }
                        }
                    }
                }
                // Scaling, stress, check call and utilisation then follow the same steps as the
                // fixed cases.
                Was[16] = Was[16] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[16], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[16] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[16] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[16]) / SigmaaSoll[16];
                SigmaaAusl[16] = sigmaaausl;
                WasFlag[16] = wasflag;

                //Zul. Zugspannung Statik phiwa*wi-phiha*PoH+phiha*g-(phika-0,00001)*PklS+phisa*u
                Was[17] = phiwa * winda - phiha * PoHEho + phiha * ga - (phika - 0.00001) * PklimaS + phisa * sa;
                // Case 17 mirrors case 16 with PoHEho and PklimaS, and its duration tests use
                // these too.
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 0;
                if (phiwa * winda != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiwa * winda == 0)
                    {
                        if ((phika * PklimaS != 0) || (phisa * sa != 0))
                        {
                            fmittel = 1;
                        }
                        else
                        {
                            if ((phiwa * winda == 0) && (phika * PklimaS == 0) && (phisa * sa == 0))
                            {
                                if ((phiha * PoHEho != 0) || (phiha * ga != 0))
                                {
                                    this.fstaendig = 1;
                                }
                            }
                        }
                    }
                }
                Was[17] = Was[17] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[17], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[17] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[17] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[17]) / SigmaaSoll[17];
                SigmaaAusl[17] = sigmaaausl;
                WasFlag[17] = wasflag;
            }

            else if (flastcheck == 1)		//Nutzbare Lastfälle vorgegeben
            {
                //Löschen der vorhergehenden Berechnungsergebnisse
                Array.Clear(Was, 0, 18);
                // Together with the clearing of Was, this leaves cases 0 to 15 at zero utilisation
                // and zero flag, so only cases 16 and 17 can govern the evaluation below.
                // Array.Clear throws if an array holds fewer than 18 entries.
                Array.Clear(SigmaaErg, 0, 18);
                Array.Clear(SigmaaSoll, 0, 18);
                Array.Clear(SigmaaAusl, 0, 18);
                Array.Clear(WasFlag, 0, 18);

                //Zul. Zugspannung Statik phiwa*wi-phiha*PoH+phiha*g-(phika-0,00001)*PklW+phisa*u
                Was[16] = phiwa * winda - phiha * PoHEti + phiha * ga - (phika - 0.00001) * PklimaW + phisa * sa;
                // Same formula and duration rule as case 16 in the branch above.
                this.fstaendig = 0;		//statischer Lastfall?
                this.fmittel = 0;		//quasistatischer Lastfall?
                this.fkurz = 0;			//kurze Einwirkung?
                if (phiwa * winda != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiwa * winda == 0)
                    {
                        if ((phika * PklimaW != 0) || (phisa * sa != 0))
                        {
                            fmittel = 1;
                        }
                        else
                        {
                            if ((phiwa * winda == 0) && (phika * PklimaW == 0) && (phisa * sa == 0))
                            {
                                if ((phiha * PoHEti != 0) || (phiha * ga != 0))
                                {
                                    this.fstaendig = 1;
                                }
                            }
                        }
                    }
                }
                Was[16] = Was[16] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[16], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[16] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[16] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[16]) / SigmaaSoll[16];
                SigmaaAusl[16] = sigmaaausl;
                WasFlag[16] = wasflag;

                //Zul. Zugspannung Statik phiwa*wi-phiha*PoH+phiha*g-(phika-0,00001)*PklS+phisa*u
                Was[17] = phiwa * winda - phiha * PoHEho + phiha * ga - (phika - 0.00001) * PklimaS + phisa * sa;
                // Same as case 17 above, with PoHEho and PklimaS.
                this.fstaendig = 0;
                this.fmittel = 0;
                this.fkurz = 0;
                if (phiwa * winda != 0)
                {
                    fkurz = 1;
                }
                else
                {
                    if (phiwa * winda == 0)
                    {
                        if ((phika * PklimaS != 0) || (phisa * sa != 0))
                        {
                            fmittel = 1;
                        }
                        else
                        {
                            if ((phiwa * winda == 0) && (phika * PklimaS == 0) && (phisa * sa == 0))
                            {
                                if ((phiha * PoHEho != 0) || (phiha * ga != 0))
                                {
                                    this.fstaendig = 1;
                                }
                            }
                        }
                    }
                }
                Was[17] = Was[17] * LlZ;
                sigmaxa = ClassSigmaZ.sigma(Was[17], Lk, Ll, da, dan);
                sigmaxa = sigmaxa * sichsZ * sichallg;
                SigmaaErg[17] = sigmaxa;
                comboboxZapruef();
                SigmaaSoll[17] = sigmaasoll;
                sigmaaausl = Math.Abs(SigmaaErg[17]) / SigmaaSoll[17];
                SigmaaAusl[17] = sigmaaausl;
                WasFlag[17] = wasflag;
            }

            // One raised flag in any case decides the outcome, whatever the utilisations are.
            if (WasFlag.Max() == 1)
            { 
                // For flagvsgschub 1 or 2 the result boxes are blanked, a message shows, textBox10
                // gets a marker text and flagbreaka is set before returning. The message for 2
                // names full shear bond. For any other flagvsgschub value nothing happens and no
                // result is stored.
                if (flagvsgschub == 1)
                {
                    textBox9.Text = " ";
                    textBox18.Text = " ";
                    textBox23.Text = " ";
                    textBox27.Text = " ";
                    textBox33.Text = " ";
                    MessageBox.Show("Bitte prüfen Sie die Eingabe! \nZulässige Spannung der Außenscheibe überschritten!");
                    textBox10.Text = "?? Statik ??";
                    // This method only ever sets flagbreaka to 1 and never clears it.
                    flagbreaka = 1;
                    return;
                }
                else if (flagvsgschub == 2)
                {
                    textBox9.Text = " ";
                    textBox18.Text = " ";
                    textBox23.Text = " ";
                    textBox27.Text = " ";
                    textBox33.Text = " ";
                    MessageBox.Show("Bitte prüfen Sie die Eingabe! \nBei vollem Schubverbund zulässige Spannung der Außenscheibe überschritten!");
                    textBox10.Text = "?? Statik ??";
                    flagbreaka = 1;
                    return;
                }
            }
            else if (WasFlag.Max() == 0)
            {
                // Reached only when every flag is 0; a maximum flag other than 0 or 1 skips both
                // branches and stores nothing.
                if (flagvsgschub == 1)
                {
                    // Array.IndexOf returns the first position holding the maximum, so on a tie
                    // the lower case number governs: ratios of 0.7 at both 16 and 17 give index
                    // 16. After flastcheck 1 with both ratios 0, the index is 0 and Was[0] is the
                    // cleared 0.
                    sigmaamaxausl1 = SigmaaAusl.Max();
                    sigmaamaxauslindex1 = Array.IndexOf(SigmaaAusl, sigmaamaxausl1);
                    // The governing load is kept signed, but the stress is stored as a magnitude
                    // rounded to two decimals; SigmaaErg = -23.456 gives 23.46.
                    wasmax1 = Was[sigmaamaxauslindex1];
                    sigmaxa1 = SigmaaErg[sigmaamaxauslindex1];
                    sigmaxa1 = Math.Round(Math.Abs(sigmaxa1), 2);
                }
                else if (flagvsgschub == 2)
                {
                    // Same selection, but stored in the second result set, so the values kept for
                    // flagvsgschub 1 stay untouched.
                    sigmaamaxausl2 = SigmaaAusl.Max();
                    sigmaamaxauslindex2 = Array.IndexOf(SigmaaAusl, sigmaamaxausl2);
                    wasmax2 = Was[sigmaamaxauslindex2];
                    sigmaxa2 = SigmaaErg[sigmaamaxauslindex2];
                    sigmaxa2 = Math.Round(Math.Abs(sigmaxa2), 2);
                }
            }
        }
    }
}
