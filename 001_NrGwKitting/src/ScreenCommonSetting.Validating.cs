/*
 * Checks each field of the common-settings screen as it loses focus, through WinForms Validating
 * handlers and one DataGridView CellValidating handler. Each handler reads the text of the sending
 * TextBox or the edited grid cell. It passes that text, with limits from CommonSettingData, to an
 * InputCheck routine and switches on the Error value returned. A rejected value shows a message
 * box chosen by the kind of result and sets e.Cancel, which keeps focus in the control, while NONE
 * (and SAME in some handlers) lets the value through. The LTE and NR signal-level handlers and the
 * address-range pair also read sibling boxes, so their result depends on what those boxes hold at
 * that moment; the signal-level handlers write back into sibling boxes on success.
 */
using System.ComponentModel;
using System.Windows.Forms;
using NrGwCommon;
using static NrGwCommon.InputCheck;

namespace NrGwKitting
{
    public partial class ScreenCommonSetting : UserControl
    {
        /// <summary>
        /// Checks the APN text when the box is left. NmsStrFormatCheck gets APNMAX and the literal
        /// 999 as its limits, and only APNMAX is shown in the OVER message. The switch names OVER,
        /// FORMAT and NONE. Any other result reaches the default branch and is rejected with the
        /// generic message, so an Error kind that this switch does not list is refused rather than
        /// accepted.
        /// </summary>
        private void apnValue_Validating(object sender, CancelEventArgs e)
        {
            // The sender is cast to TextBox without a check, so this handler, like every TextBox
            // handler below, must only be wired to TextBox controls; any other sender makes the
            // cast throw InvalidCastException.
            switch (InputCheck.NmsStrFormatCheck(((TextBox)sender).Text, CommonSettingData.APNMAX, 999))
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.APNMAX);
                    // Setting Cancel on the CancelEventArgs of a Validating event stops focus from
                    // leaving the box, so the user stays in the field until the value passes.
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                // NONE is the only accepting case here; its empty break leaves e.Cancel false, so
                // focus may move on.
                case Error.NONE:
                    break;
                default:
                    // The default branch is the catch-all for every result not named above. It
                    // always cancels, so the field fails closed when the checker returns something
                    // unexpected.
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Checks the APN user name with CommonUsernameFormatCheck against APNUSERMAX. Unlike the
        /// admin and eth user handlers, it passes no factory name and has no SAME case, so a SAME
        /// result would fall to the default branch and be rejected.
        /// </summary>
        private void apnUserValue_Validating(object sender, CancelEventArgs e)
        {
            // Only the maximum is passed here, so the check has no minimum length to enforce; an
            // empty box is judged by CommonUsernameFormatCheck alone.
            switch (InputCheck.CommonUsernameFormatCheck(((TextBox)sender).Text, CommonSettingData.APNUSERMAX))
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.APNUSERMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// SimplePasswordCheck takes the maximum, then the minimum, and no factory value, so there
        /// is no SAME case to handle. This differs from the admin and eth password handlers, which
        /// call PasswordCheck with a factory value.
        /// </summary>
        private void apnPasswordValue_Validating(object sender, CancelEventArgs e)
        {
            // The APN password is limited to 32 characters. NOSATISFIED is rejected with its own
            // message.
            switch (InputCheck.SimplePasswordCheck(((TextBox)sender).Text, CommonSettingData.APNPASSMAX, CommonSettingData.APNPASSMIN))
            {
                case Error.OVER:
                    // The OVER message is given APNPASSMAX alone, although a minimum is also
                    // passed to the check; the admin and eth password handlers pass both bounds to
                    // MessageBoxOver.
                    MessageBoxOver(CommonSettingData.APNPASSMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NOSATISFIED:
                    MessageBoxNoSatisfied();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Range check for the flash mode value. NumCheck and the two-argument MessageBoxOver both
        /// take the maximum first and the minimum second, the order used by every numeric handler
        /// in this file.
        /// </summary>
        private void flashModeValue_Validating(object sender, CancelEventArgs e)
        {
            switch (InputCheck.NumCheck(((TextBox)sender).Text, CommonSettingData.FLUSHMODEMAX, CommonSettingData.FLUSHMODEMIN))
            {
                case Error.OVER:
                    // The range message receives both bounds, so one OVER case covers the whole
                    // allowed span shown to the user.
                    MessageBoxOver(CommonSettingData.FLUSHMODEMAX, CommonSettingData.FLUSHMODEMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    // FORMAT gets the general format message, kept apart from the range message in
                    // the OVER branch.
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Same range pattern as the flash mode handler, with the FLUSHCYCLE bounds. It is checked
        /// on its own and is not compared with the flash mode box.
        /// </summary>
        private void flashCycleValue_Validating(object sender, CancelEventArgs e)
        {
            switch (InputCheck.NumCheck(((TextBox)sender).Text, CommonSettingData.FLUSHCYCLEMAX, CommonSettingData.FLUSHCYCLEMIN))
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.FLUSHCYCLEMAX, CommonSettingData.FLUSHCYCLEMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Range check for the LED off value with the LEDOFF bounds. It is checked on its own and
        /// is not compared with the LED on value.
        /// </summary>
        private void ledOffValue_Validating(object sender, CancelEventArgs e)
        {
            switch (InputCheck.NumCheck(((TextBox)sender).Text, CommonSettingData.LEDOFFMAX, CommonSettingData.LEDOFFMIN))
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LEDOFFMAX, CommonSettingData.LEDOFFMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Range check for the LED on value with the LEDON bounds. As with LED off, no relation
        /// between the two boxes is enforced here; each is held only to its own range.
        /// </summary>
        private void ledOnValue_Validating(object sender, CancelEventArgs e)
        {
            switch (InputCheck.NumCheck(((TextBox)sender).Text, CommonSettingData.LEDONMAX, CommonSettingData.LEDONMIN))
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LEDONMAX, CommonSettingData.LEDONMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Each light-off level from Lv4 down to Lv0 has its own pair of bounds and is checked
        /// alone. Unlike the signal-level fields, nothing here compares one level with another or
        /// copies one level into another box, so, as far as this code goes, the levels may overlap
        /// or be out of order.
        /// </summary>
        private void lightOffLv4Value_Validating(object sender, CancelEventArgs e)
        {
            switch (InputCheck.NumCheck(((TextBox)sender).Text, CommonSettingData.LIGHTOFFLV4MAX, CommonSettingData.LIGHTOFFLV4MIN))
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LIGHTOFFLV4MAX, CommonSettingData.LIGHTOFFLV4MIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Level 3 of the light-off set, checked only against the LIGHTOFFLV3 bounds.
        /// </summary>
        private void lightOffLv3Value_Validating(object sender, CancelEventArgs e)
        {
            switch (InputCheck.NumCheck(((TextBox)sender).Text, CommonSettingData.LIGHTOFFLV3MAX, CommonSettingData.LIGHTOFFLV3MIN))
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LIGHTOFFLV3MAX, CommonSettingData.LIGHTOFFLV3MIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;

            }
        }

        /// <summary>
        /// Same range check as the other light-off levels, written with the text and result held in
        /// locals; the outcome matches the inline form used for Lv4 and Lv3.
        /// </summary>
        private void lightOffLv2Value_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.LIGHTOFFLV2MAX, CommonSettingData.LIGHTOFFLV2MIN);
            switch (ans)
            {
             case Error.OVER:
                MessageBoxOver(CommonSettingData.LIGHTOFFLV2MAX, CommonSettingData.LIGHTOFFLV2MIN);
                e.Cancel = true;
                break;
            case Error.FORMAT:
                MessageBoxFormat();
                e.Cancel = true;
                break;
            case Error.NONE:
                break;
            default:
                MessageBoxOther();
                e.Cancel = true;
                break;
            }
        }

        /// <summary>
        /// Level 1 of the light-off set; the OVER message gets the LIGHTOFFLV1 pair, so each level
        /// reports its own bounds.
        /// </summary>
        private void lightOffLv1Value_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.LIGHTOFFLV1MAX, CommonSettingData.LIGHTOFFLV1MIN);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LIGHTOFFLV1MAX, CommonSettingData.LIGHTOFFLV1MIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Level 0 of the light-off set, the last of the five independent range checks.
        /// </summary>
        private void lightOffLv0Value_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.LIGHTOFFLV0MAX, CommonSettingData.LIGHTOFFLV0MIN);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LIGHTOFFLV0MAX, CommonSettingData.LIGHTOFFLV0MIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Checks the LTE RSRP level-4 minimum. RadioWaveCheck always receives the four minimums in
        /// the order Lv4, Lv3, Lv2, Lv1. This handler puts the text being edited in the Lv4 slot
        /// and reads the other three from their boxes, so the check judges the new value together
        /// with the current neighbours.
        /// </summary>
        private void LteRSRPLv4Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            // The sibling values are read as raw text at the moment of the check, so a neighbour
            // that has not itself been validated yet can still affect this result.
            Error ans = RadioWaveCheck(text, lteRsrpLv3Min.Text, lteRsrpLv2Min.Text, lteRsrpLv1Min.Text);
            switch (ans)
            {
                // A value is accepted only when the check returns NONE. On acceptance, this
                // level's minimum becomes the upper limit of the level below (Lv4Min fills
                // Lv3Max). That keeps adjacent bands touching with no gap. For example, -100
                // entered here shows -100 as the Lv3 maximum.
                case Error.NONE:
                    LteRSRPLv3Max.Text = lteRsrpLv4Min.Text;
                    break;
                case Error.OVER:
                    // OVER gets the fixed pair -1 and int.MinValue instead of CommonSettingData
                    // limits. Every LTE and NR signal-level handler passes this same pair, in the
                    // max-then-min order of the other range messages.
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    // REVERSE has its own message, separate from OVER. It appears only where one
                    // value is checked against others: the signal-level minimums and the address
                    // range.
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Same flow as the RSRP level-4 handler, over the RSRQ boxes. RSRQ minimums are checked
        /// only against each other and never against RSRP ones.
        /// </summary>
        private void LteRSRQLv4Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(text, lteRsrqLv3Min.Text, lteRsrqLv2Min.Text, lteRsrqLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    // On success the RSRQ level-3 maximum takes this level-4 minimum, so the two
                    // RSRQ bands meet. A failed check leaves Lv3Max unchanged.
                    LteRSRQLv3Max.Text = lteRsrqLv4Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// The edited text goes into the second slot, with Lv4 ahead of it and Lv2 and Lv1 after
        /// it. On success it fills Lv2Max; Lv3Max is not touched here, because only the level-4
        /// handler writes that box.
        /// </summary>
        private void LteRSRPLv3Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(lteRsrpLv4Min.Text, text, lteRsrpLv2Min.Text, lteRsrpLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    // Each maximum box is written only by the handler of the level above it. For
                    // example, if -90 is accepted here, the RSRP Lv2 maximum shows -90 until this
                    // box is next validated.
                    LteRSRPLv2Max.Text = lteRsrpLv3Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// RSRQ level 3: same slot position as the RSRP level-3 handler. On success it writes the
        /// RSRQ level-2 maximum.
        /// </summary>
        private void LteRSRQLv3Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(lteRsrqLv4Min.Text, text, lteRsrqLv2Min.Text, lteRsrqLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    LteRSRQLv2Max.Text = lteRsrqLv3Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// The edited text takes the third slot. On success it becomes the RSRP level-1 maximum,
        /// keeping Lv2 and Lv1 adjacent.
        /// </summary>
        private void LteRSRPLv2Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(lteRsrpLv4Min.Text, lteRsrpLv3Min.Text, text, lteRsrpLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    LteRSRPLv1Max.Text = lteRsrpLv2Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// RSRQ level 2: third slot, and on success it fills the RSRQ level-1 maximum.
        /// </summary>
        private void LteRSRQLv2Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(lteRsrqLv4Min.Text, lteRsrqLv3Min.Text, text, lteRsrqLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    LteRSRQLv1Max.Text = lteRsrqLv2Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// The edited text takes the last slot. No Lv0 minimum is passed to RadioWaveCheck; this
        /// handler sets only the Lv0 maximum, which it copies from the Lv1 minimum on success.
        /// </summary>
        private void LteRSRPLv1Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(lteRsrpLv4Min.Text, lteRsrpLv3Min.Text, lteRsrpLv2Min.Text, text);
            switch (ans)
            {
                case Error.NONE:
                    LteRSRPLv0Max.Text = lteRsrpLv1Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// RSRQ level 1: last slot, and on success it fills the RSRQ level-0 maximum. This
        /// completes the chain in which each RSRQ minimum from Lv4 to Lv1 sets the maximum of the
        /// level below.
        /// </summary>
        private void LteRSRQLv1Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(lteRsrqLv4Min.Text, lteRsrqLv3Min.Text, lteRsrqLv2Min.Text, text);
            switch (ans)
            {
                case Error.NONE:
                    LteRSRQLv0Max.Text = lteRsrqLv1Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// NR RSRP uses the same four-slot pattern as LTE with its own boxes. NR and LTE values are
        /// never compared with each other.
        /// </summary>
        private void NrRSRPLv4min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(text, nrRsrpLv3Min.Text, nrRsrpLv2Min.Text, nrRsrpLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    // The NR level-3 maximum mirrors this level-4 minimum only after a NONE
                    // result.
                    NrRSRPLv3Max.Text = nrRsrpLv4Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// NR RSRQ level 4: first slot. It is checked against the three NR RSRQ minimums below it,
        /// and on success it fills the NR RSRQ level-3 maximum.
        /// </summary>
        private void NrRSRQLv4min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(text, nrRsrqLv3Min.Text, nrRsrqLv2Min.Text, nrRsrqLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    NrRSRQLv3Max.Text = nrRsrqLv4Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// NR RSRP level 3 in the second slot. On success it becomes the NR RSRP level-2 maximum;
        /// the level-3 maximum is left to the level-4 handler.
        /// </summary>
        private void NrRSRPLv3Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(nrRsrpLv4Min.Text, text, nrRsrpLv2Min.Text, nrRsrpLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    NrRSRPLv2Max.Text = nrRsrpLv3Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// NR RSRQ level 3 in the second slot. It writes the NR RSRQ level-2 maximum on success.
        /// </summary>
        private void NrRSRQLv3Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(nrRsrqLv4Min.Text, text, nrRsrqLv2Min.Text, nrRsrqLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    NrRSRQLv2Max.Text = nrRsrqLv3Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// NR RSRP level 2 in the third slot. It writes the NR RSRP level-1 maximum on success.
        /// </summary>
        private void NrRSRPLv2Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(nrRsrpLv4Min.Text, nrRsrpLv3Min.Text, text, nrRsrpLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    NrRSRPLv1Max.Text = nrRsrpLv2Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// NR RSRQ level 2 in the third slot. It writes the NR RSRQ level-1 maximum on success.
        /// </summary>
        private void NrRSRQLv2Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(nrRsrqLv4Min.Text, nrRsrqLv3Min.Text, text, nrRsrqLv1Min.Text);
            switch (ans)
            {
                case Error.NONE:
                    NrRSRQLv1Max.Text = nrRsrqLv2Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// NR RSRP level 1 in the last slot. It writes the NR RSRP level-0 maximum on success.
        /// </summary>
        private void NrRSRPLv1Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(nrRsrpLv4Min.Text, nrRsrpLv3Min.Text, nrRsrpLv2Min.Text, text);
            switch (ans)
            {
                case Error.NONE:
                    NrRSRPLv0Max.Text = nrRsrpLv1Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
        /// <summary>
        /// NR RSRQ level 1 in the last slot. It writes the NR RSRQ level-0 maximum on success,
        /// completing the NR RSRQ chain.
        /// </summary>
        private void NrRSRQLv1Min_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = RadioWaveCheck(nrRsrqLv4Min.Text, nrRsrqLv3Min.Text, nrRsrqLv2Min.Text, text);
            switch (ans)
            {
                case Error.NONE:
                    NrRSRQLv0Max.Text = nrRsrqLv1Min.Text;
                    break;
                case Error.OVER:
                    MessageBoxOver(-1, int.MinValue);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// IP fields accept only a NONE result. Every other result, whatever its kind, shows the
        /// same IP-format message and keeps focus in the box.
        /// </summary>
        private void IpaddressValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = IpFormatCheck(text);
            if (ans != Error.NONE)
            {
                MessageBoxIp();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The subnet mask goes through the same IpFormatCheck as an address. Any text that check
        /// accepts as an address passes here too, because this handler adds no mask-specific rule.
        /// </summary>
        private void ethSubmetMaskValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = IpFormatCheck(text);
            if (ans != Error.NONE)
            {
                MessageBoxIp();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The default gateway is checked for format only. Nothing here compares it with the
        /// address or mask boxes.
        /// </summary>
        private void ethDefaultGwValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = IpFormatCheck(text);
            if (ans != Error.NONE)
            {
                MessageBoxIp();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For user names, SAME is accepted along with NONE. Keeping the factory account name
        /// ("admin" here) is allowed; only length and format errors reject.
        /// </summary>
        private void adminUserValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            // UserCheck gets ADMINUSERMAX and the factory name literal. The OVER message shows
            // only the maximum, because user names are checked with no minimum.
            Error ans = UserCheck(text, CommonSettingData.ADMINUSERMAX, "admin");
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.ADMINUSERMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                case Error.SAME:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// For passwords, SAME is rejected. A password equal to the given factory value cannot
        /// be kept, even though the matching user-name check allows the factory name.
        /// </summary>
        private void adminPasswordValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            // PasswordCheck takes the maximum, the minimum, then the factory value. The order of
            // the cases below does not matter, because a switch picks exactly one case by value.
            Error ans = PasswordCheck(text, CommonSettingData.ADMINPASSMAX, CommonSettingData.ADMINPASSMIN, "Admin1234");
            switch (ans)
            {
                case Error.SAME:
                    MessageBoxSame();
                    e.Cancel = true;
                    break;
                case Error.OVER:
                    // Both password bounds go to the message, so the user sees the allowed length
                    // range, not just the upper limit.
                    MessageBoxOver(CommonSettingData.ADMINPASSMAX, CommonSettingData.ADMINPASSMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                // NOSATISFIED has its own message, separate from FORMAT, so the user can tell that
                // the password does not meet the required content.
                case Error.NOSATISFIED:
                    MessageBoxNoSatisfied();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the admin user handler with NORMALUSERMAX and the normal factory name. SAME
        /// shares the empty break with NONE, so keeping that name is allowed.
        /// </summary>
        private void ethUserValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = UserCheck(text, CommonSettingData.NORMALUSERMAX, "normal");
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.NORMALUSERMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                case Error.SAME:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the admin password handler with the NORMAL bounds and the normal factory value.
        /// Both password handlers that get a factory value reject SAME, while both user-name
        /// handlers accept it.
        /// </summary>
        private void ethPasswordValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = PasswordCheck(text, CommonSettingData.NORMALPASSMAX, CommonSettingData.NORMALPASSMIN, "Normal1234");
            switch (ans)
            {
                case Error.SAME:
                    MessageBoxSame();
                    e.Cancel = true;
                    break;
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.NORMALPASSMAX, CommonSettingData.NORMALPASSMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NOSATISFIED:
                    MessageBoxNoSatisfied();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Range check for the lease period with the LEASE bounds. Like the other single-value
        /// numeric fields, it is not related to any other box.
        /// </summary>
        private void LeasePeriodValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.LEASEMAX, CommonSettingData.LEASEMIN);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LEASEMAX, CommonSettingData.LEASEMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// IpAddrCheck gets the range start first and the end second; here the edited text is the
        /// start and the end comes from the max box. Only FORMAT and REVERSE are handled. Because
        /// there is no default branch, any other result, NONE included, ends the switch with no
        /// message and leaves e.Cancel false.
        /// </summary>
        private void addressMinValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = IpAddrCheck(text, addressMaxValue.Text);
            switch (ans)
            {
                case Error.FORMAT:
                    // FORMAT shows the IP message here, not the general format message used by the
                    // numeric and string fields.
                    MessageBoxIp();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Same pair as the start handler, with the edited text in the end slot. Whichever box the
        /// user leaves, the check compares the same start and end, in the same order.
        /// </summary>
        private void addressMaxMalue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = IpAddrCheck(addressMinValue.Text, text);
            switch (ans)
            {
                case Error.FORMAT:
                    MessageBoxIp();
                    e.Cancel = true;
                    break;
                case Error.REVERSE:
                    MessageBoxReverse();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Range check for the link detection time with the LINKDETECT bounds.
        /// </summary>
        private void LinkDetectionTimeValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.LINKDETECTMAX, CommonSettingData.LINKDETECTMIN);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.LINKDETECTMAX, CommonSettingData.LINKDETECTMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Validates port-map cells by fixed column index: column 2 holds an IP address and column
        /// 3 a port number. Other columns are not checked, so reordering the grid's columns would
        /// change which values are validated.
        /// </summary>
        private void portMapDataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var dg = (DataGridView)sender;
            // Cells on the new-row placeholder and cells that were not edited are skipped, so
            // moving through untouched cells or off the empty last row never raises a message.
            if (e.RowIndex == dg.NewRowIndex || !dg.IsCurrentCellDirty)
            {
                return;
            }
            if (e.ColumnIndex == 2)
            {
                // e.FormattedValue is the value proposed for the cell and not yet committed, so
                // the check runs before the grid stores it.
                Error ans = IpFormatCheck(e.FormattedValue.ToString());
                // Only FORMAT rejects an IP cell. Unlike the IP text boxes, which reject any
                // non-NONE result, other results are let through here.
                if (ans == Error.FORMAT)
                {
                    MessageBoxIp();
                    // Cancelling CellValidating keeps the current cell from changing, so the user
                    // must correct the entry before moving on.
                    e.Cancel = true;
                }
            }
            // The two column tests are separate ifs rather than else-if; since a column index
            // matches at most one of them, at most one check runs.
            if (e.ColumnIndex == 3)
            {
                // The port cell uses the MAPPINGPORT bounds, maximum first, like the other numeric
                // checks.
                Error ans = NumCheck(e.FormattedValue.ToString(), CommonSettingData.MAPPINGPORTMAX, CommonSettingData.MAPPINGPORTMIN);
                switch (ans)
                {
                    case Error.OVER:
                        MessageBoxOver(CommonSettingData.MAPPINGPORTMAX, CommonSettingData.MAPPINGPORTMIN);
                        e.Cancel = true;
                        return;
                    case Error.FORMAT:
                        MessageBoxFormat();
                        e.Cancel = true;
                        return;
                    case Error.NONE:
                        // Each handled case returns at once, so control reaches the lines after
                        // the switch only for an unlisted result. That path shows the generic
                        // message and cancels, which has the same effect as a default branch.
                        return;
                }
                MessageBoxOther();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// SSH port range check with the SSHPORT bounds. It is not compared with the HTTPS port
        /// box.
        /// </summary>
        private void SSHPortNumValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.SSHPORTMAX, CommonSettingData.SSHPORTMIN);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.SSHPORTMAX, CommonSettingData.SSHPORTMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// UrlCheck gets only URLMAX, so the OVER message shows just the maximum length and no
        /// minimum.
        /// </summary>
        private void ACSURLValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = UrlCheck(text, CommonSettingData.URLMAX);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.URLMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Uses CommonStrFormatCheck with ACSUSERMAX, not UserCheck or CommonUsernameFormatCheck,
        /// and passes no factory name, so there is no SAME case to handle here.
        /// </summary>
        private void ACSUserValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = CommonStrFormatCheck(text, CommonSettingData.ACSUSERMAX);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.ACSUSERMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// No factory value is passed for this password, and SAME is accepted along with NONE.
        /// Only the length, format and NOSATISFIED results can reject it.
        /// </summary>
        private void ACSPasswordValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            // The OVER message below is given ACSPASSMAX alone, while the admin and eth password
            // handlers pass both bounds to MessageBoxOver.
            Error ans = PasswordCheck(text, CommonSettingData.ACSPASSMAX, CommonSettingData.ACSPASSMIN, null);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.ACSPASSMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NOSATISFIED:
                    MessageBoxNoSatisfied();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                case Error.SAME:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// FileNameCheck with CERTIFICATEMAX. The box holds a file name that is checked for length
        /// and format only; this handler does not open or look up the file.
        /// </summary>
        private void certificateValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = FileNameCheck(text, CommonSettingData.CERTIFICATEMAX);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.CERTIFICATEMAX);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Range check for the regular connection interval with the CONNECTIONINTERVAL bounds.
        /// </summary>
        private void RegularConnectionIntervalValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.CONNECTIONINTERVALMAX, CommonSettingData.CONNECTIONINTERVALMIN);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.CONNECTIONINTERVALMAX, CommonSettingData.CONNECTIONINTERVALMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// HTTPS port range from HTTPSPORTMAX and HTTPSPORTMIN. It is not compared with the SSH
        /// port box, so, as far as this code goes, the same number may be entered in both.
        /// </summary>
        private void httpsPortNumValue_Validating(object sender, CancelEventArgs e)
        {
            var text = ((TextBox)sender).Text;
            Error ans = NumCheck(text, CommonSettingData.HTTPSPORTMAX, CommonSettingData.HTTPSPORTMIN);
            switch (ans)
            {
                case Error.OVER:
                    MessageBoxOver(CommonSettingData.HTTPSPORTMAX, CommonSettingData.HTTPSPORTMIN);
                    e.Cancel = true;
                    break;
                case Error.FORMAT:
                    MessageBoxFormat();
                    e.Cancel = true;
                    break;
                case Error.NONE:
                    break;
                default:
                    MessageBoxOther();
                    e.Cancel = true;
                    break;
            }
        }
    }
}
