/*
 * Handles the form's three-axis (yaw, pitch, roll) user controls: the peak stimulation trackbars,
 * one set of channel trackbars shared by sensitivity and smoothing, and the movement and head
 * position trackbars with their unit display. Stepper picture boxes, double-clicked labels and
 * ProcessAxisAdjustment all act by writing a trackbar's Value. The resulting ValueChanged events
 * funnel into UpdateStimTrackbar or UpdateSensTrackbar, which convert the position, store it in
 * stimCurrents, chnlSens or chnlSmooth, and refresh labels. The channelSmoothing flag decides
 * which quantity the channel trackbars edit, and the sync check boxes copy one axis's position
 * onto the other two. Movement and head trackbars store fractions of their Maximum in
 * lastTrackbarStateMovement and lastTrackbarStateHead, which are shown again in degrees, radians
 * or percent whenever the unit radio buttons change.
 */
using System;
using System.Windows.Forms;
namespace _norvoNo;
using System.Windows.Forms.DataVisualization.Charting;
using OpenTK.Graphics.OpenGL;

public partial class PeldeTorProgram : Form
{
    /// <summary>
    /// Stores the roll value first, then, with sync on, copies the position to yaw and pitch. A
    /// WinForms TrackBar raises ValueChanged only when its value actually changes, so the copies
    /// run the other handlers once and the chain stops when all three bars agree. The copy relies
    /// on the three bars sharing a range, since TrackBar throws for a Value outside
    /// Minimum..Maximum.
    /// </summary>
    private void trkbarStimPeakRoll_ValueChanged(object sender, EventArgs e)
    {
        UpdateStimTrackbar(Axis.Roll, trkbarStimPeakRoll, lblStimPeakRollVal);
        if (ckboxStimPeakSync.Checked)
        {
            trkbarStimPeakYaw.Value = trkbarStimPeakRoll.Value;
            trkbarStimPeakPitch.Value = trkbarStimPeakRoll.Value;
        }
    }
    /// <summary>
    /// Same sync cascade for the channel trackbars: moving yaw to 12 sets pitch to 12, whose
    /// handler finds yaw already at 12 (no event) and sets roll to 12; by the time control returns
    /// here roll already reads 12, so the last copy raises nothing.
    /// </summary>
    private void trkbarChnlSensYaw_ValueChanged(object sender, EventArgs e)
    {
        UpdateSensTrackbar(Axis.Yaw, trkbarChnlSensYaw, lblChnlSensYawVal);
        if (ckboxChnlSensSync.Checked)
        {
            trkbarChnlSensPitch.Value = trkbarChnlSensYaw.Value;
            trkbarChnlSensRoll.Value = trkbarChnlSensYaw.Value;
        }
    }
    private void trkbarChnlSensPitch_ValueChanged(object sender, EventArgs e)
    {
        UpdateSensTrackbar(Axis.Pitch, trkbarChnlSensPitch, lblChnlSensPitchVal);
        if (ckboxChnlSensSync.Checked)
        {
            trkbarChnlSensYaw.Value = trkbarChnlSensPitch.Value;
            trkbarChnlSensRoll.Value = trkbarChnlSensPitch.Value;
        }
    }
    private void trkbarChnlSensRoll_ValueChanged(object sender, EventArgs e)
    {
        UpdateSensTrackbar(Axis.Roll, trkbarChnlSensRoll, lblChnlSensRollVal);
        if (ckboxChnlSensSync.Checked)
        {
            trkbarChnlSensYaw.Value = trkbarChnlSensRoll.Value;
            trkbarChnlSensPitch.Value = trkbarChnlSensRoll.Value;
        }
    }

    /// <summary>
    /// Converts a stimulation trackbar position into a current for one axis and enforces
    /// groundStimLimit when the current hardware mode marks one of that axis's electrodes with 2.
    /// Each axis checks its own set: yaw e2/e3, pitch e1/e2/e3, roll e4/e2/e3. When the limit is
    /// exceeded the trackbar is pushed back with StimToTrackbar and the method returns early,
    /// skipping this pass's label and chart refresh. Otherwise the label is written and the time
    /// graph redrawn.
    /// </summary>
    private void UpdateStimTrackbar(Axis axis, TrackBar trackbar, Label label)
    {
        // Inline function to update label texts.
        void UpdateLabel(float newValue)
        {
            // Zero is shown as OFF; any other current gets two decimals and the mA unit, so 1.5
            // becomes 1.50 mA.
            if (newValue == 0)
                label.Text = "OFF";
            else
                label.Text = (newValue).ToString("0.00") + " mA";
        }
        switch (axis)
        {
            case Axis.Yaw:
                // stimCurrents.yaw takes the trackbar reading before the limit test, so it is
                // already written when the clamping branch returns.
                stimCurrents.yaw = TrackbarToStim(trackbar);
                if (currentHardwareMode.e2_incl == 2 || currentHardwareMode.e3_incl == 2)
                {
                    // The test is strictly greater than, so a current exactly equal to
                    // groundStimLimit passes and is displayed.
                    if (stimCurrents.yaw > groundStimLimit)
                    {
                        StimToTrackbar(groundStimLimit, trackbar);
                        return;      // Return if maximum stim value allowed for current mode;
                    }
                }
                UpdateLabel(stimCurrents.yaw);
                break;
            case Axis.Pitch:
                stimCurrents.pitch = TrackbarToStim(trackbar);
                if (currentHardwareMode.e1_incl == 2 || currentHardwareMode.e2_incl == 2 || currentHardwareMode.e3_incl == 2)
                {
                    if (stimCurrents.pitch > groundStimLimit)   // 'Peak pitch (+) is currently limited by anode pitch electrode max.'
                    {
                        StimToTrackbar(groundStimLimit, trackbar);
                        return;      // Return if maximum stim value allowed for current mode;
                    }
                }
                UpdateLabel(stimCurrents.pitch);
                break;
            case Axis.Roll:
                stimCurrents.roll = TrackbarToStim(trackbar);
                if (currentHardwareMode.e4_incl == 2 || currentHardwareMode.e2_incl == 2 || currentHardwareMode.e3_incl == 2)
                {
                    if (stimCurrents.roll > groundStimLimit)
                    {
                        StimToTrackbar(groundStimLimit, trackbar);
                        return;      // Return if maximum stim value allowed for current mode;
                    }
                }
                UpdateLabel(stimCurrents.roll);
                break;
            default:    // Will never happen.
                break;
        }
        // Update presentation current chart.
        UpdateTimeGraphChart();
    }

    /// <summary>
    /// Serves both channel modes from the same trackbars. With channelSmoothing set,
    /// TrackbarToSmooth fills chnlSmooth and the value, cast to int, becomes the Size of the
    /// matching chnlSmooth axis object. Otherwise TrackbarToSens fills chnlSens and, only while the
    /// settings window is open, redraws the sensitivity graph for index 0, 1 or 2 (yaw, pitch,
    /// roll). Nothing is limited here, and the time graph is not redrawn.
    /// </summary>
    private void UpdateSensTrackbar(Axis axis, TrackBar trackbar, Label label)
    {
        // Inline function to update label texts.
        void UpdateLabel(float newValue)
        {
            // Zero reads OFF in both modes. Smoothing shows a whole number with no unit, and
            // sensitivity one decimal with an x suffix, so 2.5 becomes 2.5x.
            if (newValue == 0)
                label.Text = "OFF";
            else
                label.Text = channelSmoothing ? newValue.ToString("0") :
                (newValue).ToString("0.0") + "x";
        }
        switch (axis)
        {
            case Axis.Yaw: // Adjusting YAW value:
                if (channelSmoothing)
                {
                    chnlSmooth.yaw = TrackbarToSmooth(trackbar);
                    UpdateLabel(chnlSmooth.yaw);
                    // The cast truncates, so a smoothing of 3.9 gives a Size of 3, while the
                    // label, which the 0 format rounds, reads 4.
                    chnlSmoothYaw.Size = (int)chnlSmooth.yaw;
                }
                else
                {
                    chnlSens.yaw = TrackbarToSens(trackbar);
                    UpdateLabel(chnlSens.yaw);
                    // When the settings window is not open, only the stored value and the label
                    // change.
                    if (settingsGUI.IsOpen)
                        UpdateChnlSensGraph(0);
                }
                break;
            case Axis.Pitch: // Adjusting PITCH value:
                if (channelSmoothing)
                {
                    chnlSmooth.pitch = TrackbarToSmooth(trackbar);
                    UpdateLabel(chnlSmooth.pitch);
                    chnlSmoothPitch.Size = (int)chnlSmooth.pitch;
                }
                else
                {
                    chnlSens.pitch = TrackbarToSens(trackbar);
                    UpdateLabel(chnlSens.pitch);
                    if (settingsGUI.IsOpen)
                        UpdateChnlSensGraph(1);
                }
                break;
            case Axis.Roll: // Adjusting ROLL value:
                if (channelSmoothing)
                {
                    chnlSmooth.roll = TrackbarToSmooth(trackbar);
                    UpdateLabel(chnlSmooth.roll);
                    chnlSmoothRoll.Size = (int)chnlSmooth.roll;
                }
                else
                {
                    chnlSens.roll = TrackbarToSens(trackbar);
                    UpdateLabel(chnlSens.roll);
                    if (settingsGUI.IsOpen)
                        UpdateChnlSensGraph(2);
                }
                break;
            default:    // Will never happen.
                break;
        }
        
    }

    // Button Controls
    private void pcboxStimYawMinus_Click(object sender, EventArgs e) { StimYawMinus(); }
    /// <summary>
    /// Each stepper picture box click calls the matching step method, which writes the trackbar and
    /// so follows the same ValueChanged path as dragging the bar.
    /// </summary>
    private void pcboxStimYawPlus_Click(object sender, EventArgs e) { StimYawPlus(); }

    private void pcboxStimPitchMinus_Click(object sender, EventArgs e) { StimPitchMinus(); }
    private void pcboxStimPitchPlus_Click(object sender, EventArgs e) { StimPitchPlus(); }

    private void pcboxStimRollMinus_Click(object sender, EventArgs e) { StimRollMinus(); }
    private void pcboxStimRollPlus_Click(object sender, EventArgs e) { StimRollPlus(); }

    /// <summary>
    /// The channel steppers call the Sens step methods directly and leave the sensitivity/smoothing
    /// radio buttons alone, so they edit whichever quantity channelSmoothing currently selects.
    /// </summary>
    private void pcboxChnlYawMinus_Click(object sender, EventArgs e) { SensYawMinus(); }
    private void pcboxChnlYawPlus_Click(object sender, EventArgs e) { SensYawPlus(); }

    private void pcboxChnlPitchMinus_Click(object sender, EventArgs e) { SensPitchMinus(); }
    private void pcboxChnlPitchPlus_Click(object sender, EventArgs e) { SensPitchPlus(); }

    private void pcboxChnlRollMinus_Click(object sender, EventArgs e) { SensRollMinus(); }
    private void pcboxChnlRollPlus_Click(object sender, EventArgs e) { SensRollPlus(); }

    /// <summary>
    /// All twelve stepper boxes share the same two calls, passing the sender through to
    /// _publicFunctions, so the one pair of helpers handles every box.
    /// </summary>
    private void pcboxStimYawMinus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxStimYawMinus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxStimYawPlus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxStimYawPlus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxStimPitchMinus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxStimPitchMinus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxStimPitchPlus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxStimPitchPlus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxStimRollMinus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxStimRollMinus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxStimRollPlus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxStimRollPlus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxChnlYawMinus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxChnlYawMinus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxChnlYawPlus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxChnlYawPlus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxChnlPitchMinus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxChnlPitchMinus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxChnlPitchPlus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxChnlPitchPlus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxChnlRollMinus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxChnlRollMinus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    private void pcboxChnlRollPlus_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
    private void pcboxChnlRollPlus_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }

    // Button Controls - Logic:
    private void ProcessAxisAdjustment(AxisAdjustment adjustment)
    {
        // A Sync direction toggles a sync check box. Any other direction steps one trackbar up for
        // Plus and down otherwise. ChannelSmoothing and ChannelSensitivity both toggle
        // ckboxChnlSensSync, the single sync box for the shared channel trackbars.
        if(adjustment.Direction == Direction.Sync)
        {
            switch (adjustment.Type)
            {
                case AdjustmentType.Stimulation:
                    // Within this code, turning sync on does not align the bars at once; the
                    // trackbar handlers copy values only on the next trackbar change.
                    ckboxStimPeakSync.Checked = !ckboxStimPeakSync.Checked;
                    break;
                case AdjustmentType.ChannelSensitivity:
                    ckboxChnlSensSync.Checked = !ckboxChnlSensSync.Checked;
                    break;
                case AdjustmentType.ChannelSmoothing:
                    ckboxChnlSensSync.Checked = !ckboxChnlSensSync.Checked;
                    break;
                default:    // Will never happen.
                    break;
            }
        }
        else
        {
            switch (adjustment.Type)
            {
                case AdjustmentType.Stimulation:    // Button controls for stimulation:
                    switch (adjustment.Axis)
                    {
                        case Axis.Yaw:
                            // Every non-Sync direction other than Plus is treated as Minus, here
                            // and in the two switches below.
                            if (adjustment.Direction == Direction.Plus)
                                StimYawPlus();
                            else
                                StimYawMinus();
                            break;
                        case Axis.Pitch:
                            if (adjustment.Direction == Direction.Plus)
                                StimPitchPlus();
                            else
                                StimPitchMinus();
                            break;
                        case Axis.Roll:
                            if (adjustment.Direction == Direction.Plus)
                                StimRollPlus();
                            else
                                StimRollMinus();
                            break;
                        default:    // Will never happen.
                            break;
                    }
                    break;
                case AdjustmentType.ChannelSensitivity:    // Button controls for channel sensitivity:
                    switch (adjustment.Axis)
                    {
                        // These wrappers select the matching mode radio button before stepping,
                        // unlike the picture-box steppers, which step in whatever mode is current.
                        case Axis.Yaw:
                            if (adjustment.Direction == Direction.Plus)
                                ChnlSensYawPlus();
                            else
                                ChnlSensYawMinus();
                            break;
                        case Axis.Pitch:
                            if (adjustment.Direction == Direction.Plus)
                                ChnlSensPitchPlus();
                            else
                                ChnlSensPitchMinus();
                            break;
                        case Axis.Roll:
                            if (adjustment.Direction == Direction.Plus)
                                ChnlSensRollPlus();
                            else
                                ChnlSensRollMinus();
                            break;
                        default:    // Will never happen.
                            break;
                    }
                    break;
                case AdjustmentType.ChannelSmoothing:    // Button controls for channel smoothing:
                    switch (adjustment.Axis)
                    {
                        case Axis.Yaw:
                            if (adjustment.Direction == Direction.Plus)
                                ChnlSmoothYawPlus();
                            else
                                ChnlSmoothYawMinus();
                            break;
                        case Axis.Pitch:
                            if (adjustment.Direction == Direction.Plus)
                                ChnlSmoothPitchPlus();
                            else
                                ChnlSmoothPitchMinus();
                            break;
                        case Axis.Roll:
                            if (adjustment.Direction == Direction.Plus)
                                ChnlSmoothRollPlus();
                            else
                                ChnlSmoothRollMinus();
                            break;
                        default:    // Will never happen.
                            break;
                    }
                    break;
                default:    // Will never happen.
                    break;
            }
        }
    }
    /// <summary>
    /// Each step method asks RoundTrackbar for a new position, passing true from the Plus methods
    /// and false from the Minus methods, along with the stimPeak step setting from
    /// currentSettings.trkbardiv. Assigning it to Value raises the bar's ValueChanged when the
    /// position changes, so conversion and any limit check happen in that handler, not here.
    /// </summary>
    private void StimYawMinus()
    {
        trkbarStimPeakYaw.Value = RoundTrackbar(false, trkbarStimPeakYaw, currentSettings.trkbardiv.stimPeak);
    }
    private void StimYawPlus()
    {
        trkbarStimPeakYaw.Value = RoundTrackbar(true, trkbarStimPeakYaw, currentSettings.trkbardiv.stimPeak);
    }
    private void StimPitchMinus()
    {
        trkbarStimPeakPitch.Value = RoundTrackbar(false, trkbarStimPeakPitch, currentSettings.trkbardiv.stimPeak);
    }
    private void StimPitchPlus()
    {
        trkbarStimPeakPitch.Value = RoundTrackbar(true, trkbarStimPeakPitch, currentSettings.trkbardiv.stimPeak);
    }
    private void StimRollMinus()
    {
        trkbarStimPeakRoll.Value = RoundTrackbar(false, trkbarStimPeakRoll, currentSettings.trkbardiv.stimPeak);
    }
    private void StimRollPlus()
    {
        trkbarStimPeakRoll.Value = RoundTrackbar(true, trkbarStimPeakRoll, currentSettings.trkbardiv.stimPeak);
    }
    /// <summary>
    /// The channel step methods always pass the chnlSens step setting, including when they are
    /// reached through the smoothing wrappers, because the same trackbars carry either quantity.
    /// </summary>
    private void SensYawMinus()
    {
        trkbarChnlSensYaw.Value = RoundTrackbar(false, trkbarChnlSensYaw, currentSettings.trkbardiv.chnlSens);
    }
    private void SensYawPlus()
    {
        trkbarChnlSensYaw.Value = RoundTrackbar(true, trkbarChnlSensYaw, currentSettings.trkbardiv.chnlSens);
    }
    private void SensPitchMinus()
    {
        trkbarChnlSensPitch.Value = RoundTrackbar(false, trkbarChnlSensPitch, currentSettings.trkbardiv.chnlSens);
    }
    private void SensPitchPlus()
    {
        trkbarChnlSensPitch.Value = RoundTrackbar(true, trkbarChnlSensPitch, currentSettings.trkbardiv.chnlSens);
    }
    private void SensRollMinus()
    {
        trkbarChnlSensRoll.Value = RoundTrackbar(false, trkbarChnlSensRoll, currentSettings.trkbardiv.chnlSens);
    }
    private void SensRollPlus()
    {
        trkbarChnlSensRoll.Value = RoundTrackbar(true, trkbarChnlSensRoll, currentSettings.trkbardiv.chnlSens);
    }
    /// <summary>
    /// Checks the sensitivity radio button before stepping, so the step is handled after whatever
    /// that button's change triggers.
    /// </summary>
    private void ChnlSensYawMinus()
    {
        rdbtnChnlSens.Checked = true;
        SensYawMinus();
    }
    private void ChnlSensYawPlus()
    {
        rdbtnChnlSens.Checked = true;
        SensYawPlus();
    }
    /// <summary>
    /// The smoothing wrappers differ only in which radio button they check; the step itself goes
    /// through the same Sens methods.
    /// </summary>
    private void ChnlSmoothYawMinus()
    {
        rdbtnChnlSmooth.Checked = true;
        SensYawMinus();
    }
    private void ChnlSmoothYawPlus()
    {
        rdbtnChnlSmooth.Checked = true;
        SensYawPlus();
    }
    private void ChnlSensPitchMinus()
    {
        rdbtnChnlSens.Checked = true;
        SensPitchMinus();
    }
    private void ChnlSensPitchPlus()
    {
        rdbtnChnlSens.Checked = true;
        SensPitchPlus();
    }
    private void ChnlSmoothPitchMinus()
    {
        rdbtnChnlSmooth.Checked = true;
        SensPitchMinus();
    }
    private void ChnlSmoothPitchPlus()
    {
        rdbtnChnlSmooth.Checked = true;
        SensPitchPlus();
    }
    private void ChnlSensRollMinus()
    {
        rdbtnChnlSens.Checked = true;
        SensRollMinus();
    }
    private void ChnlSensRollPlus()
    {
        rdbtnChnlSens.Checked = true;
        SensRollPlus();
    }
    private void ChnlSmoothRollMinus()
    {
        rdbtnChnlSmooth.Checked = true;
        SensRollMinus();
    }
    private void ChnlSmoothRollPlus()
    {
        rdbtnChnlSmooth.Checked = true;
        SensRollPlus();
    }

    private void pcboxUserReset_Click(object sender, EventArgs e)
    {
        // Reset all user trackbars to saved presets (in UserProfile).
        SetAllUserTrackbars();
    }

    /// <summary>
    /// Double-clicking an axis name label sets its peak current to 0, which UpdateStimTrackbar
    /// shows as OFF.
    /// </summary>
    private void lblStimPeakYaw_DoubleClick(object sender, EventArgs e) { StimToTrackbar(0, trkbarStimPeakYaw); }
    private void lblStimPeakPitch_DoubleClick(object sender, EventArgs e) { StimToTrackbar(0, trkbarStimPeakPitch); }
    private void lblStimPeakRoll_DoubleClick(object sender, EventArgs e) { StimToTrackbar(0, trkbarStimPeakRoll); }
    /// <summary>
    /// Double-clicking a value label restores that axis's peak current from currentUserProfile.
    /// </summary>
    private void lblStimPeakYawVal_DoubleClick(object sender, EventArgs e) { StimToTrackbar(currentUserProfile.stimPeak.yaw, trkbarStimPeakYaw); }
    private void lblStimPeakPitchVal_DoubleClick(object sender, EventArgs e) { StimToTrackbar(currentUserProfile.stimPeak.pitch, trkbarStimPeakPitch); }
    private void lblStimPeakRollVal_DoubleClick(object sender, EventArgs e) { StimToTrackbar(currentUserProfile.stimPeak.roll, trkbarStimPeakRoll); }

    /// <summary>
    /// Zero goes through whichever converter matches the current channel mode, so the same
    /// double-click resets smoothing or sensitivity.
    /// </summary>
    private void lblChnlSensYaw_DoubleClick(object sender, EventArgs e)
    {
        if (channelSmoothing)   // Direct updates to either sensitivity or smoothing:
            ChnlSmoothToTrackbar(0, trkbarChnlSensYaw); // Set smoothing to initial value.
        else
            ChnlSensToTrackbar(0, trkbarChnlSensYaw);   // Set sensitivity to initial value.
    }
    private void lblChnlSensPitch_DoubleClick(object sender, EventArgs e)
    {
        if (channelSmoothing)   // Direct updates to either sensitivity or smoothing:
            ChnlSmoothToTrackbar(0, trkbarChnlSensPitch);
        else
            ChnlSensToTrackbar(0, trkbarChnlSensPitch);
    }
    private void lblChnlSensRoll_DoubleClick(object sender, EventArgs e)
    {
        if (channelSmoothing)   // Direct updates to either sensitivity or smoothing:
            ChnlSmoothToTrackbar(0, trkbarChnlSensRoll);
        else
            ChnlSensToTrackbar(0, trkbarChnlSensRoll);
    }
    /// <summary>
    /// Restores the profile's stored value for the active mode: chnlSmooth when smoothing, chnlSens
    /// otherwise.
    /// </summary>
    private void lblChnlSensYawVal_DoubleClick(object sender, EventArgs e)
    {
        if (channelSmoothing)   // Direct updates to either sensitivity or smoothing:
            ChnlSmoothToTrackbar(currentUserProfile.chnlSmooth.yaw, trkbarChnlSensYaw);
        else
            ChnlSensToTrackbar(currentUserProfile.chnlSens.yaw, trkbarChnlSensYaw);
    }
    private void lblChnlSensPitchVal_DoubleClick(object sender, EventArgs e)
    {
        if (channelSmoothing)   // Direct updates to either sensitivity or smoothing:
            ChnlSmoothToTrackbar(currentUserProfile.chnlSmooth.pitch, trkbarChnlSensPitch);
        else
            ChnlSensToTrackbar(currentUserProfile.chnlSens.pitch, trkbarChnlSensPitch);
    }
    private void lblChnlSensRollVal_DoubleClick(object sender, EventArgs e)
    {
        if (channelSmoothing)   // Direct updates to either sensitivity or smoothing:
            ChnlSmoothToTrackbar(currentUserProfile.chnlSmooth.roll, trkbarChnlSensRoll);
        else
            ChnlSensToTrackbar(currentUserProfile.chnlSens.roll, trkbarChnlSensRoll);
    }
    
    /// <summary>
    /// Copies the check state into adjustSliders, which CheckBoxAdjustSlidersRun reads. That method
    /// can also be called on its own to apply the current flag without a check box event.
    /// </summary>
    private void ckboxAdjustSliders_CheckStateChanged(object sender, EventArgs e)
    {
        if (ckboxAdjustSliders.Checked)
            adjustSliders = true;
        else
            adjustSliders = false;
        CheckBoxAdjustSlidersRun();
    }
    /// <summary>
    /// Enabling always covers the three angular acceleration bars. Psi, theta and phi are enabled
    /// only when adminUnlock is above zero. Disabling turns off all six regardless of adminUnlock.
    /// </summary>
    private void CheckBoxAdjustSlidersRun()
    {
        // The movement option will be used to change movement (acceleration) values (eg. <float>deg/sec^2).
        if (adjustSliders)      // To alter the initial movement values manually:
        {
            trkbarAlpha.Enabled = true;
            trkbarBeta.Enabled = true;
            trkbarGamma.Enabled = true;
            if (adminUnlock > 0)    // Only for use when particularly designed.
            {
                trkbarPsi.Enabled = true;
                trkbarTheta.Enabled = true;
                trkbarPhi.Enabled = true;
            }
        }
        else                    // To return to dataset initial movement values:
        {
            trkbarAlpha.Enabled = false;
            trkbarBeta.Enabled = false;
            trkbarGamma.Enabled = false;
            trkbarPsi.Enabled = false;
            trkbarTheta.Enabled = false;
            trkbarPhi.Enabled = false;
        }
    }
    /// <summary>
    /// Each unit radio button unchecks the other two by hand. Those unchecks raise their own
    /// CheckedChanged, but each handler acts only when its own button is checked, so no loop
    /// follows.
    /// </summary>
    private void rdbtnMovementDeg_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnMovementDeg.Checked)
        {
            rdbtnMovementRad.Checked = false;
            rdbtnMovementPer.Checked = false;
            movementUnit = Unit.Degrees;
            // Degrees and radians also record themselves as previousMovementUnit, so after either
            // one the previous and current units are equal.
            previousMovementUnit = Unit.Degrees;
            ChangeMovementInput();
        }
    }
    private void rdbtnMovementRad_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnMovementRad.Checked)
        {
            rdbtnMovementDeg.Checked = false;
            rdbtnMovementPer.Checked = false;
            movementUnit = Unit.Radians;
            previousMovementUnit = Unit.Radians;
            ChangeMovementInput();
        }
    }
    private void rdbtnMovementPer_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnMovementPer.Checked)
        {
            rdbtnMovementDeg.Checked = false;
            rdbtnMovementRad.Checked = false;
            // The order matters: previousMovementUnit is saved before movementUnit becomes
            // Percentage, so it keeps the unit that was in force before the switch, for example
            // Radians.
            previousMovementUnit = movementUnit;
            movementUnit = Unit.Percentage;
            ChangeMovementInput();
        }
    }
    /// <summary>
    /// Redisplays from the stored fractions in lastTrackbarStateMovement and lastTrackbarStateHead
    /// rather than from the bars' positions, then rewrites the unit captions for the new unit.
    /// </summary>
    private void ChangeMovementInput()
    {
        UpdateAngAccelVals(lastTrackbarStateMovement);
        UpdateHeadPosVals(lastTrackbarStateHead);
        UpdateMovementLabels();
    }
    /// <summary>
    /// Only sets the updateInitialVelocities flag; no velocity value is changed in this handler.
    /// </summary>
    private void btnSetInitialVelocity_Click(object sender, EventArgs e) { updateInitialVelocities = true; }
    /// <summary>
    /// Acts only while updatedManually is set, so writes made with the flag cleared change neither
    /// lastTrackbarStateMovement nor manualAngAccelChange. The position is stored as a fraction of
    /// Maximum, so 30 of 100 becomes 0.3, and is then shown in the current unit.
    /// </summary>
    private void trkbarAlpha_ValueChanged(object sender, EventArgs e)
    {
        if (updatedManually)
        {
            manualAngAccelChange = true;
            lastTrackbarStateMovement.yaw = TrkbarToPercent(trkbarAlpha);
            UpdateAngAccelVals(lastTrackbarStateMovement);
        }
    }
    private void trkbarBeta_ValueChanged(object sender, EventArgs e)
    {
        if (updatedManually)
        {
            manualAngAccelChange = true;
            lastTrackbarStateMovement.pitch = TrkbarToPercent(trkbarBeta);
            UpdateAngAccelVals(lastTrackbarStateMovement);
        }
    }
    private void trkbarGamma_ValueChanged(object sender, EventArgs e)
    {
        if (updatedManually)
        {
            manualAngAccelChange = true;
            lastTrackbarStateMovement.roll = TrkbarToPercent(trkbarGamma);
            UpdateAngAccelVals(lastTrackbarStateMovement);
        }
    }
    /// <summary>
    /// Turns fractions back into positions by multiplying by each bar's Maximum and rounding,
    /// passing the result through CheckRangeInt with that bar's Minimum and Maximum. Math.Round
    /// rounds halves to even, so 0.5 on a Maximum of 5 gives 2.5 and then 2. The handlers above
    /// ignore these assignments unless updatedManually is set. The labels come from the passed
    /// fractions, not the rounded positions, and lastTrackbarStateMovement is not written here.
    /// </summary>
    private void ProcessUpdateAngAccelTrackbars(ThreeAxis angAccelPercents) // A simple function which sets track values.
    {
        trkbarAlpha.Value = _CppDLL.CheckRangeInt((int)Math.Round(angAccelPercents.yaw * trkbarAlpha.Maximum), trkbarAlpha.Minimum, trkbarAlpha.Maximum, true);
        trkbarBeta.Value = _CppDLL.CheckRangeInt((int)Math.Round(angAccelPercents.pitch * trkbarBeta.Maximum), trkbarBeta.Minimum, trkbarBeta.Maximum, true);
        trkbarGamma.Value = _CppDLL.CheckRangeInt((int)Math.Round(angAccelPercents.roll * trkbarGamma.Maximum), trkbarGamma.Minimum, trkbarGamma.Maximum, true);
        UpdateAngAccelVals(angAccelPercents);
    }
    /// <summary>
    /// Degrees and radians first pass through ConvertFromPer with the input profile's dataPlane
    /// valuesMin and valuesMax. Degrees are then rounded to whole numbers, and radians are
    /// converted by ConvertToRad and shown to two decimals. Percent is multiplied by 100 and
    /// rounded, so 0.25 reads 25.
    /// </summary>
    private void UpdateAngAccelVals(ThreeAxis angAccelPercents) // Track bar Ang Accel labels update
    {
        // Depending on unit change (converting and operating on structs), update movement labels:
        if (movementUnit == Unit.Degrees)
        {
            angAccelPercents.ConvertFromPer(currentInputProfile.dataPlane.valuesMin, currentInputProfile.dataPlane.valuesMax);
            // Math.Round runs before formatting, so the 0.# pattern never has a fraction left to
            // show; 12.6 reads 13.
            lblAlphaVal.Text = Math.Round(angAccelPercents.yaw).ToString("0.#");
            lblBetaVal.Text = Math.Round(angAccelPercents.pitch).ToString("0.#");
            lblGammaVal.Text = Math.Round(angAccelPercents.roll).ToString("0.#");
        }
        else if (movementUnit == Unit.Radians)
        {
            angAccelPercents.ConvertFromPer(currentInputProfile.dataPlane.valuesMin, currentInputProfile.dataPlane.valuesMax);
            lblAlphaVal.Text = _CppDLL.ConvertToRad(angAccelPercents.yaw).ToString("0.##");
            lblBetaVal.Text = _CppDLL.ConvertToRad(angAccelPercents.pitch).ToString("0.##");
            lblGammaVal.Text = _CppDLL.ConvertToRad(angAccelPercents.roll).ToString("0.##");
        }
        else    // To percentages (%)
        {
            angAccelPercents.MultiplyBy(100f);
            lblAlphaVal.Text = Math.Round(angAccelPercents.yaw).ToString("0.#");
            lblBetaVal.Text = Math.Round(angAccelPercents.pitch).ToString("0.#");
            lblGammaVal.Text = Math.Round(angAccelPercents.roll).ToString("0.#");
        }
    }
    /// <summary>
    /// Builds captions from the unitLabels table. Row 0, indexed by movementUnit, gives the base
    /// unit. Row 1 (appended to it) and row 3 (the group captions) are indexed by
    /// currentSettings.appliedKinState. Percent mode uses fixed captions and takes the appended
    /// part from row 1, column 0. Psi, theta and phi always get the row 0 unit alone.
    /// </summary>
    private void UpdateMovementLabels()
    {
        // Update labels AOV:
        if (movementUnit != Unit.Percentage)
        {
            gpboxAngAccels.Text
                = "Angular " + unitLabels[3, (int)currentSettings.appliedKinState];
            lblPerceivedAngAccels.Text
                = "Perceived " + unitLabels[3, (int)currentSettings.appliedKinState];
            lblAlphaUnit.Text
                = lblBetaUnit.Text = lblGammaUnit.Text = lblTransformedYawUnit.Text = lblTransformedPitchUnit.Text = lblTransformedRollUnit.Text
                = unitLabels[0, (int)movementUnit] + unitLabels[1, (int)currentSettings.appliedKinState];
            lblPsiUnit.Text = lblThetaUnit.Text = lblPhiUnit.Text
                = unitLabels[0, (int)movementUnit];
        }
        else
        {
            gpboxAngAccels.Text = "Angular Percents";
            lblPerceivedAngAccels.Text = "Perceived Percents";
            lblAlphaUnit.Text
                = lblBetaUnit.Text = lblGammaUnit.Text = lblTransformedYawUnit.Text = lblTransformedPitchUnit.Text = lblTransformedRollUnit.Text
                = unitLabels[0, (int)movementUnit] + unitLabels[1, 0];
            lblPsiUnit.Text = lblThetaUnit.Text = lblPhiUnit.Text
                = unitLabels[0, (int)movementUnit];
        }
        // Checked last, so with plane3D set this caption overrides the one written in either
        // branch above.
        if (currentSettings.graphics.plane3D)
            lblPerceivedAngAccels.Text = "Vehicle Orientation";
    }
    /// <summary>
    /// Same unit handling as UpdateAngAccelVals, applied to the transformed values. When
    /// phantomYawType is above 5, the yaw and roll labels exchange their sources; pitch is never
    /// swapped.
    /// </summary>
    private void UpdateTransformedVals(ThreeAxis transformedVals)   // Display S.M.T. values:
    {
        // Convert to current measurement unit:
        if (movementUnit == Unit.Degrees)
        {
            transformedVals.ConvertFromPer(currentInputProfile.dataPlane.valuesMin, currentInputProfile.dataPlane.valuesMax);
            // Swap Yaw/Roll values for phantom yaw types above 5:
            lblTransformedYawVal.Text = Math.Round(phantomYawType > 5 ? transformedVals.roll : transformedVals.yaw).ToString("0.#");
            lblTransformedPitchVal.Text = Math.Round(transformedVals.pitch).ToString("0.#");
            lblTransformedRollVal.Text = Math.Round(phantomYawType > 5 ? transformedVals.yaw : transformedVals.roll).ToString("0.#");
        }
        else if (movementUnit == Unit.Radians)
        {
            transformedVals.ConvertFromPer(currentInputProfile.dataPlane.valuesMin, currentInputProfile.dataPlane.valuesMax);
            // Swap Yaw/Roll values for phantom yaw types above 5:
            lblTransformedYawVal.Text = _CppDLL.ConvertToRad(phantomYawType > 5 ? transformedVals.roll : transformedVals.yaw).ToString("0.##");
            lblTransformedPitchVal.Text = _CppDLL.ConvertToRad(transformedVals.pitch).ToString("0.##");
            lblTransformedRollVal.Text = _CppDLL.ConvertToRad(phantomYawType > 5 ? transformedVals.yaw : transformedVals.roll).ToString("0.##");
        }
        else
        {
            // Percent mode skips Math.Round and lets the ##0 format do the rounding: 0.456 becomes
            // 45.6 and reads 46, and a zero still shows as 0 because of the last placeholder.
            transformedVals.MultiplyBy(100f);
            // Swap Yaw/Roll values for phantom yaw types above 5:
            lblTransformedYawVal.Text = (phantomYawType > 5 ? transformedVals.roll : transformedVals.yaw).ToString("##0");
            lblTransformedPitchVal.Text = transformedVals.pitch.ToString("##0");
            lblTransformedRollVal.Text = (phantomYawType > 5 ? transformedVals.yaw : transformedVals.roll).ToString("##0");

        }
    }
    
    /// <summary>
    /// Uses float division, so 25 of 100 gives 0.25. With a Minimum of 0 the result stays within
    /// 0..1. A Maximum of 0 yields NaN or infinity rather than an exception.
    /// </summary>
    private float TrkbarToPercent(TrackBar trackbar)
    {
        return (float)trackbar.Value / trackbar.Maximum;
    }
    /// <summary>
    /// Head position uses its own stored state, lastTrackbarStateHead, and marks
    /// manualHeadPosChange.
    /// </summary>
    private void trkbarPsi_ValueChanged(object sender, EventArgs e)
    {
        // Guarded by updatedManually like the movement handlers, so a write made with the flag
        // cleared changes neither the stored head state nor the flag.
        if (updatedManually)
        {
            manualHeadPosChange = true;
            lastTrackbarStateHead.yaw = TrkbarToPercent(trkbarPsi);
            UpdateHeadPosVals(lastTrackbarStateHead);
        }
    }

    /// <summary>
    /// Writes only the pitch field, so yaw and roll in lastTrackbarStateHead keep their last stored
    /// fractions when UpdateHeadPosVals shows them.
    /// </summary>
    private void trkbarTheta_ValueChanged(object sender, EventArgs e)
    {
        if (updatedManually)
        {
            manualHeadPosChange = true;
            lastTrackbarStateHead.pitch = TrkbarToPercent(trkbarTheta);
            UpdateHeadPosVals(lastTrackbarStateHead);
        }
    }
}
