/*
 * Collects UI change requests, possibly from other threads, and drives the periodic redraw of the
 * stimulation graphics. Each Request method stores a record in the shared updateData under its
 * lock, keyed by control, so a newer request for the same control replaces an older one still
 * waiting. It then ORs a bit into pendingFlags without locking to record which kind of update is
 * waiting. Monitor messages skip that path and go straight to the settings form's queue; the two
 * log helpers first check IsMonitorReady. Graphics_Timer_Tick turns the averaged perceived and
 * residual values into time-chart points, arrow or 3D plane views, electrode labels and a pulsing
 * border colour, using ResizePictureBox to scale arrows by percentage. The remaining handlers
 * forward hover events to shared helpers and rescale controls against the form's original size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OpenTK;
using static _norvoNo.PublicFunctions;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// Only Checked is always stored; UpdateVisible and UpdateEnabled record whether a value
        /// was passed, so null means "leave as is" rather than false.
        /// </summary>
        public void RequestRadioButtonUpdate(RadioButton radioButton, bool isChecked, bool? visible = null, bool? enabled = null, bool? updatedManually = null)
        {
            // The lock guards the shared updateData dictionaries that every Request method writes;
            // because entries are keyed by the control, two calls for one button before they are
            // applied leave only the second.
            lock (updateData)
            {
                updateData.RadioButtonUpdates[radioButton] = new RadioButtonUpdate
                {
                    RadioButton = radioButton,
                    Checked = isChecked,
                    Visible = visible,
                    Enabled = enabled,
                    UpdateVisible = visible.HasValue,
                    UpdateEnabled = enabled.HasValue,
                    UpdatedManually = updatedManually
                };
            }
            // The flag is set after the record is in the dictionary, so the pending bit never
            // appears before the data it points to.
            SetUIFlag(UIUpdateFlags.RadioButtonStates);
        }

        /// <summary>
        /// A null text leaves the caption unchanged, but an empty string sets UpdateText and so
        /// blanks it; the other fields follow the same rule through HasValue.
        /// </summary>
        public void RequestButtonStateUpdate(Button button, string text = null, bool? visible = null, bool? enabled = null, Color? backColor = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                updateData.ButtonStateUpdates[button] = new ButtonStateUpdate
                {
                    Button = button,
                    Enabled = enabled,
                    Text = text,
                    Visible = visible,
                    BackColor = backColor,
                    UpdateText = text != null,
                    UpdateEnabled = enabled.HasValue,
                    UpdateVisible = visible.HasValue,
                    UpdateBackColor = backColor.HasValue,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.ButtonStates);
        }

        /// <summary>
        /// Unlike the other requests, omitted values are not marked "unchanged" but take defaults:
        /// unchecked, StatusColor.Black and no refresh. A call that gives only a message therefore
        /// also resets those three.
        /// </summary>
        public void RequestStatusUpdate(RadioButton radioButton, string message, bool? buttonChecked = null, StatusColor? color = null, bool? refresh = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                updateData.StatusUpdates[radioButton] = new StatusUpdate
                {
                    RadioButton = radioButton,
                    Message = message,
                    ButtonChecked = buttonChecked ?? false,
                    Color = color ?? StatusColor.Black,
                    ShouldRefresh = refresh ?? false,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.StatusUpdate);
        }

        /// <summary>
        /// A single GCArray slot is held instead of a per-control dictionary, so each call replaces
        /// the previous data whatever menu item it names. The arrays are kept by reference, so the
        /// caller's later writes to them are visible through the record.
        /// </summary>
        public void RequestSubMenuUpdate(ToolStripMenuItem menuItem, bool[] buttonArray, Windows.Gaming.Input.GameControllerSwitchPosition[] switchArray, double[] axisArray, bool? updatedManually = null)
        {
            lock (updateData)
            {
                updateData.GCArrayData = new GCArray
                {
                    MenuItem = menuItem,
                    ButtonArray = buttonArray,
                    SwitchArray = switchArray,
                    AxisArray = axisArray,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.UpdateGCSubmenu);
        }

        /// <summary>
        /// Checks run in a fixed order: a closed window rejects everything, Error and Message modes
        /// pass whatever the mode or direction, Bypass passes, and only then must the open window's
        /// mode match and its direction toggle be on. Example: matching mode, Both, ShowReceive
        /// false, ShowSend true gives true; any direction not listed gives false.
        /// </summary>
        public bool IsMonitorReady(GUIMode requiredMode, MonitorDirection monitorDirection)
        {
            if (!settingsGUI.IsOpen)
            {
                return false;
            }

            // always allow bypass/critical messages through to an open window
            if (requiredMode == GUIMode.Error || requiredMode == GUIMode.Message)
            {
                return true;
            }

            // if bypass, mode check not required
            if (monitorDirection == MonitorDirection.Bypass)
            {
                return true;
            }

            // otherwise, correct mode and direction needed
            if (settingsGUI.Mode != requiredMode)
            {
                return false;
            }

            // Both needs only one of the two toggles, so a Both message still shows when the
            // window displays just one direction.
            bool directionAllowed = monitorDirection switch
            {
                MonitorDirection.Receive => settingsGUI.ShowReceive,
                MonitorDirection.Send => settingsGUI.ShowSend,
                MonitorDirection.Both => settingsGUI.ShowReceive || settingsGUI.ShowSend,
                _ => false
            };

            return directionAllowed;
        }

        public void RequestMonitorUpdate(string timestamp, string source, string content, GUIMode requiredMode, MonitorDirection monitorDirection, bool clearFirst = false)
        {
            // A missing timestamp becomes local time to the millisecond, e.g. "14:03:07.125",
            // taken here at enqueue time, not when the message is displayed.
            timestamp ??= DateTime.Now.ToString("HH:mm:ss.fff");

            // No readiness check is made here; callers that want filtering call IsMonitorReady
            // first, as the log helpers below do.
            _guiSettingsForm.EnqueueMonitorMessage(timestamp, source, content, requiredMode, monitorDirection, clearFirst);
        }

        public void RequestMonitorUpdate(string source, string content, GUIMode requiredMode, MonitorDirection monitorDirection, bool clearFirst = false)
        {
            // Passing null makes the main overload stamp the current time.
            RequestMonitorUpdate(null, source, content, requiredMode, monitorDirection, clearFirst);
        }
        public void LogErrorMonitor(string source, string message, bool clearFirst = false)
        {
            // For GUIMode.Error, IsMonitorReady only checks that the window is open, so errors are
            // dropped while it is closed and shown in any mode otherwise.
            if (IsMonitorReady(GUIMode.Error, MonitorDirection.Bypass))
            {
                RequestMonitorUpdate(source, message, GUIMode.Error, MonitorDirection.Bypass, clearFirst);
            }
        }

        public void LogMessageMonitor(string source, string message, bool clearFirst = false)
        {
            // Same rule as errors: the message is queued whenever the window is open and dropped
            // otherwise.
            if (IsMonitorReady(GUIMode.Message, MonitorDirection.Bypass))
            {
                RequestMonitorUpdate(source, message, GUIMode.Message, MonitorDirection.Bypass, clearFirst);
            }
        }

        /// <summary>
        /// Sets a bit in pendingFlags without a lock: it reads the value, ORs in the flag and
        /// writes it back only if nobody changed it in between, otherwise it retries. Example:
        /// pending is 0b001 and two threads add 0b010 and 0b100 at once; the loser of the exchange
        /// rereads 0b011 and writes 0b111, so no bit is lost.
        /// </summary>
        private void SetUIFlag(UIUpdateFlags flag)
        {
            long original, updated;
            do
            {
                original = pendingFlags;
                updated = original | (long)flag;
            } while (Interlocked.CompareExchange(ref pendingFlags, updated, original) != original);
        }

        /// <summary>
        /// A control counts as usable only if it exists, neither it nor this form is disposed, and
        /// the closing event is not set; a null formClosingEvent is treated as not closing.
        /// </summary>
        private bool IsControlSafe(Control control)
        {
            if (control == null)
            {
                return false;
            }

            if (control.IsDisposed)
            {
                return false;
            }

            if (IsDisposed)
            {
                return false;
            }

            if (formClosingEvent?.IsSet == true)
            {
                return false;
            }

            return true;
        }

        private void Graphics_Timer_Tick(object sender, EventArgs e)
        {
            // Averages are recomputed only when samples arrived since the last tick; with a zero
            // counter GetAverage is skipped and the previous average is drawn again.
            if (perceivedVals.counter != 0)
            {
                perceivedVals.GetAverage();
            }
            if (residualCurrentVals.counter != 0)
            {
                residualCurrentVals.GetAverage();
            }
            ThreeAxis perceived = perceivedVals.average;
            // perceivedPercent is a scaled percentage of the min/max current range. The arrow views and the
            // continuous plane mode use perceivedPercent, while the time chart plots the raw values in perceived.
            ThreeAxis perceivedPercent = ThreeAxis.ConvertToPer(perceived, currentSettings.stim.minCurrent, currentSettings.stim.maxCurrent);
            float residual = residualCurrentVals.average;
            // The transformed values feed the arrow views; they are skipped when the 3D plane is
            // shown, since the plane branch below reads perceivedPercent directly.
            if (!currentSettings.graphics.plane3D)
            {
                UpdateTransformedVals(perceivedPercent);
            }
            // Each tick writes its sample to one of two series sets by stimulation state and
            // writes 0 to the other. All eight series therefore gain one point per tick and stay
            // the same length, which the trimming below relies on.
            ThreeAxis stimOnVals = new ThreeAxis(0);
            ThreeAxis stimOffVals = new ThreeAxis(0);
            float residualStimOn = 0;
            float residualStimOff = 0;
            if (stimState != StimState.Off)
            {
                stimOnVals = perceived;
                residualStimOn = residual;
            }
            else
            {
                stimOffVals = perceived;
                residualStimOff = residual;
            }
            this.graphTimeChart.Series["Yaw"].Points.AddY(stimOnVals.yaw);
            this.graphTimeChart.Series["Pitch"].Points.AddY(stimOnVals.pitch);
            this.graphTimeChart.Series["Roll"].Points.AddY(stimOnVals.roll);
            this.graphTimeChart.Series["Residual"].Points.AddY(residualStimOn);
            this.graphTimeChart.Series["Yaw_Stim_Off"].Points.AddY(stimOffVals.yaw);
            this.graphTimeChart.Series["Pitch_Stim_Off"].Points.AddY(stimOffVals.pitch);
            this.graphTimeChart.Series["Roll_Stim_Off"].Points.AddY(stimOffVals.roll);
            this.graphTimeChart.Series["Residual_Stim_Off"].Points.AddY(residualStimOff);
            // Yaw's count stands for all eight series because they grow together. Past 100 points
            // the oldest is dropped from each, giving a sliding 100-point window. Labels are
            // rebuilt only while the chart is still filling; after the first trim they stay as
            // last set at 100 points.
            if (this.graphTimeChart.Series["Yaw"].Points.Count > 100)
            {
                this.graphTimeChart.Series["Yaw"].Points.RemoveAt(0);
                this.graphTimeChart.Series["Pitch"].Points.RemoveAt(0);
                this.graphTimeChart.Series["Roll"].Points.RemoveAt(0);
                this.graphTimeChart.Series["Residual"].Points.RemoveAt(0);
                this.graphTimeChart.Series["Yaw_Stim_Off"].Points.RemoveAt(0);
                this.graphTimeChart.Series["Pitch_Stim_Off"].Points.RemoveAt(0);
                this.graphTimeChart.Series["Roll_Stim_Off"].Points.RemoveAt(0);
                this.graphTimeChart.Series["Residual_Stim_Off"].Points.RemoveAt(0);
            }
            else
            {
                //clear current labels
                this.graphTimeChart.ChartAreas[0].AxisX.CustomLabels.Clear();

                //Sample interval and the count = seconds
                int sampleInterval = 20; //when this changes the end time should be re-calculated
                int count = this.graphTimeChart.Series["Yaw"].Points.Count;
                // One label every 20 points from 0 up to the current count. With integer division,
                // i = 0, 20, 40, 60, 80, 100 gives 10s, 8s, 6s, 4s, 2s, 0s.
                for (int i = 0; i <= count; i = i + (sampleInterval))
                {
                    int labelSeconds = 10 - i / sampleInterval * 2;

                    //The next two are the area of where the label is seen if it's x = 10 then it's between 9.5 and 10.5
                    //First defines the lower limit
                    //Second defines the higher limit
                    CustomLabel customLabel = new CustomLabel()
                    {
                        //Subtract half the sample interval to start the label there
                        FromPosition = i - sampleInterval / 2,
                        ToPosition = i + (sampleInterval / 2),
                        Text = string.Format("{0}s", labelSeconds)
                    };

                    this.graphTimeChart.ChartAreas[0].AxisX.CustomLabels.Add(customLabel);
                }
            }
            if (currentSettings.graphics.plane3D)
            {
                // planePos marks a pending one-off orientation: the averaged input orientation is
                // applied once and the flag cleared, so later ticks go back to continuous movement
                // from the perceived values.
                if (planePos)
                {
                    planeInputOrientation.GetAverage();
                    currentModelViewerPlane.AdjustOrientation(planeInputOrientation.average);
                    planePos = false;
                }
                else
                {
                    ThreeAxis planeOrientation = perceivedPercent;
                    // Scales the percentage values by the data plane's valuesMax before they drive
                    // continuous orientation.
                    planeOrientation.MultiplyBy(currentInputProfile.dataPlane.valuesMax);
                    currentModelViewerPlane.AdjustOrientationContinuous(planeOrientation);
                }
            }
            else
            {
                // When phantomYawType is above 5 the yaw and roll percentages trade places between
                // the yaw and roll arrows; pitch is never swapped.
                ResizePictureBox(newRectpcboxRotationYaw, pcboxRotationYaw, (phantomYawType > 5) ? perceivedPercent.roll : perceivedPercent.yaw, image_rotations_yaw_positive, image_rotations_yaw_negative);
                ResizePictureBox(newRectpcboxRotationPitch, pcboxRotationPitch, perceivedPercent.pitch, image_rotations_pitch_positive, image_rotations_pitch_negative);
                ResizePictureBox(newRectpcboxRotationRoll, pcboxRotationRoll, (phantomYawType > 5) ? perceivedPercent.yaw : perceivedPercent.roll, image_rotations_roll_positive, image_rotations_roll_negative);
            }
            if (currentSettings.graphics.head3D)
            {
                //update head
                currentModelViewerHead.AdjustOrientation(headPosInput.average);
            }
            else
            {
                // Reset runs first and hides every electrode arrow and clears the current labels.
                // Only electrodes with a non-zero value are shown again below, so zero electrodes
                // stay hidden. The residual picture box is hidden here and not shown again on this
                // path.
                ResetHeadGraphics();
                ElectrodeGroup electrodeGroup = this.electrodesPrimary;
                UpdateElectrodeLabels(electrodeGroup);
                if (electrodeGroup.yaw.val != 0f)
                {
                    this.lblElectrodeYaw.Text = (currentSettings.graphics.showCurrentValues) ? electrodeGroup.yaw.val.ToString("0.0# mA") : "";
                    if (currentSettings.graphics.showArrows)
                    {
                        // Electrode arrows are scaled against a range whose upper end is twice
                        // maxCurrent, unlike the rotation arrows, which use maxCurrent.
                        ResizePictureBox(this.newRectpcboxElectrodeYaw, this.pcboxElectrodeYaw, _CppDLL.GetPercent(electrodeGroup.yaw.val, currentSettings.stim.minCurrent, currentSettings.stim.maxCurrent * 2f), image_electrodes_yaw_positive, image_electrodes_yaw_negative);
                    }
                }
                if (electrodeGroup.pitchLeft.val != 0f)
                {
                    this.lblElectrodePitchLeft.Text = (currentSettings.graphics.showCurrentValues) ? electrodeGroup.pitchLeft.val.ToString("0.0# mA") : "";
                    if (currentSettings.graphics.showArrows)
                    {
                        ResizePictureBox(this.newRectpcboxElectrodePitchLeft, this.pcboxElectrodePitchLeft, _CppDLL.GetPercent(electrodeGroup.pitchLeft.val, currentSettings.stim.minCurrent, currentSettings.stim.maxCurrent * 2f), image_electrodes_pitch_positive_LS, image_electrodes_pitch_negative_LS);
                    }
                }
                if (electrodeGroup.pitchRight.val != 0f)
                {
                    this.lblElectrodePitchRight.Text = (currentSettings.graphics.showCurrentValues) ? electrodeGroup.pitchRight.val.ToString("0.0# mA") : "";
                    if (currentSettings.graphics.showArrows)
                    {
                        ResizePictureBox(this.newRectpcboxElectrodePitchRight, this.pcboxElectrodePitchRight, _CppDLL.GetPercent(electrodeGroup.pitchRight.val, currentSettings.stim.minCurrent, currentSettings.stim.maxCurrent * 2f), image_electrodes_pitch_positive_RS, image_electrodes_pitch_negative_RS);
                    }
                }
                if (electrodeGroup.rollLeft.val != 0f)
                {
                    this.lblElectrodeRollLeft.Text = (currentSettings.graphics.showCurrentValues) ? electrodeGroup.rollLeft.val.ToString("0.0# mA") : "";
                    if (currentSettings.graphics.showArrows)
                    {
                        ResizePictureBox(this.newRectpcboxElectrodeRollLeft, this.pcboxElectrodeRollLeft, _CppDLL.GetPercent(electrodeGroup.rollLeft.val, currentSettings.stim.minCurrent, currentSettings.stim.maxCurrent * 2f), image_electrodes_roll_positive_LS, image_electrodes_roll_negative_LS);
                    }
                }
                if (electrodeGroup.rollRight.val != 0f)
                {
                    this.lblElectrodeRollRight.Text = (currentSettings.graphics.showCurrentValues) ? electrodeGroup.rollRight.val.ToString("0.0# mA") : "";
                    if (currentSettings.graphics.showArrows)
                    {
                        ResizePictureBox(this.newRectpcboxElectrodeRollRight, this.pcboxElectrodeRollRight, _CppDLL.GetPercent(electrodeGroup.rollRight.val, currentSettings.stim.minCurrent, currentSettings.stim.maxCurrent * 2f), image_electrodes_roll_positive_RS, image_electrodes_roll_negative_RS);
                    }
                }
            }
            if (glowActive)
            {
                // determine which color to adjust
                int red = glowColor.R;
                int green = glowColor.G;
                // Blue moves by 10 every step; glowRed only chooses whether green or red moves
                // with it.
                int blue = glowColor.B + (glowIncreasing ? 10 : -10);

                // apply increment or decrement to the active color
                if (glowRed)
                {
                    green += glowIncreasing ? 10 : -10;
                }
                else
                {
                    red += glowIncreasing ? 10 : -10;
                }

                // update the current glow color
                glowColor = Color.FromArgb(red, green, blue);

                // increment the step counter
                glowStep++;

                // reset counter after 10 steps and flip direction
                if (glowStep >= 10)
                {
                    glowStep = 0;
                    glowIncreasing = !glowIncreasing;
                }

                // repaint the border
                pnlBorder.Invalidate();
            }
        }

        /// <summary>
        /// Hides the picture box when percent lies within ±0.01; otherwise picks the image by sign
        /// and scales the box to 0.3 + 0.7 × |percent|, clamped at full size, centred in rect.
        /// Example: rect 100×80 at (0,0), percent −0.5 gives scale 0.65, size 65×52, location
        /// (17,14) and the negative image.
        /// </summary>
        private void ResizePictureBox(Rectangle rect, PictureBox picbox, float percent, Image positive, Image negative)
        {
            // visibility threshold
            float epsilon = 0.010f;

            float minScale = 0.3f;
            float maxScale = 1.0f;

            // hide image and exit if within epsilon
            if (percent >= -1.0f * epsilon && percent <= epsilon)
            {
                picbox.Hide();
                return;
            }

            // set image depending on sign of percent
            if (percent <= -1.0f * epsilon)
            {
                picbox.Image = negative;
            }
            else if (percent >= epsilon)
            {
                picbox.Image = positive;
            }

            // adjust scale
            float absPercentage = Math.Abs(percent);

            if (absPercentage > maxScale)
            {
                absPercentage = maxScale;
            }

            // Linear map from |percent| 0 to 1 onto scale 0.3 to 1.0, so any visible arrow is at
            // least 30% of its original size.
            float scaleFactor = (maxScale - minScale) * absPercentage + minScale;
            int newWidth = (int)(rect.Width * scaleFactor);
            int newHeight = (int)(rect.Height * scaleFactor);

            // center and apply resize
            picbox.Location = new Point(rect.X + (rect.Width - newWidth) / 2, rect.Y + (rect.Height - newHeight) / 2);
            picbox.Width = newWidth;
            picbox.Height = newHeight;
            picbox.Show();
        }

        /// <summary>
        /// Hides all six electrode arrows and clears every current label. The four electrode labels
        /// get " x " only when electrode values are shown; UpdateElectrodeLabels overwrites them
        /// right after on the timer path.
        /// </summary>
        private void ResetHeadGraphics()
        {
            this.pcboxElectrodeYaw.Hide();
            this.pcboxElectrodePitchLeft.Hide();
            this.pcboxElectrodePitchRight.Hide();
            this.pcboxElectrodeRollLeft.Hide();
            this.pcboxElectrodeRollRight.Hide();
            this.pcboxElectrodeResidual.Hide();
            this.lblElectrodeOne.Text = ((currentSettings.graphics.showElectrodeValues) ? " x " : "");
            this.lblElectrodeTwo.Text = ((currentSettings.graphics.showElectrodeValues) ? " x " : "");
            this.lblElectrodeThree.Text = ((currentSettings.graphics.showElectrodeValues) ? " x " : "");
            this.lblElectrodeFour.Text = ((currentSettings.graphics.showElectrodeValues) ? " x " : "");
            this.lblElectrodeYaw.Text = "";
            this.lblElectrodePitchLeft.Text = "";
            this.lblElectrodePitchRight.Text = "";
            this.lblElectrodeRollLeft.Text = "";
            this.lblElectrodeRollRight.Text = "";
        }
        /// <summary>
        /// For each of the four electrodes: blank when values are hidden, the value in mA when incl
        /// is 1, "GND" when incl is 2, "x" for anything else. Example: val 1.234 with incl 1 shows
        /// "1.23 mA"; val 1.5 shows "1.5 mA".
        /// </summary>
        private void UpdateElectrodeLabels(ElectrodeGroup electrode)
        {
            var labels = new[]
            {
                (lblElectrodeOne, electrode.e1),
                (lblElectrodeTwo, electrode.e2),
                (lblElectrodeThree, electrode.e3),
                (lblElectrodeFour, electrode.e4)
            };

            foreach (var (label, num) in labels)
            {
                if (!currentSettings.graphics.showElectrodeValues)
                {
                    label.Text = "";
                }
                else if (num.incl == 1)
                {
                    label.Text = $"{num.val:0.0#} mA";
                }
                else if (num.incl == 2)
                {
                    label.Text = "GND";
                }
                else
                {
                    label.Text = "x";
                }
            }
        }
        private void UpdateTimeGraphChart()
        {
            // The secondary Y axis is sized by the largest magnitude among the three stimulation
            // currents, at least 1, and kept symmetric around zero. Example: largest −3 gives a
            // range of −3 to 3, a major interval of 1.5 and a minor grid of 0.75.
            float value = Math.Abs(_CppDLL.GetLargest(stimCurrents.yaw, stimCurrents.pitch, stimCurrents.roll, true));
            if (value < 1f)
            {
                value = 1f;
            }
            graphTimeChart.ChartAreas[0].AxisY2.Minimum = -1f * value;
            graphTimeChart.ChartAreas[0].AxisY2.Maximum = 1f * value;
            graphTimeChart.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
            // The full span (2 × value) is split into 4 major and 8 minor intervals.
            graphTimeChart.ChartAreas[0].AxisY2.Interval = (value - (-1f * value)) / 4f;
            graphTimeChart.ChartAreas[0].AxisY2.MinorGrid.Interval = (value - (-1f * value)) / 8f;
            graphTimeChart.ChartAreas[0].AxisY2.IsStartedFromZero = true;
            graphTimeChart.ChartAreas[0].AxisX.IsStartedFromZero = false;
            graphTimeChart.ChartAreas[0].AxisX.LabelStyle.Enabled = true;
        }
        private void lblBottom_DoubleClick(object sender, EventArgs e)
        {
            // Check for updates
            CheckForUpdates();
        }

        private void pcboxInputSaveProfile_MouseHover(object sender, EventArgs e)
        {
            // Every hover and leave handler below passes the sender on, so the same two helpers
            // serve every picture box and adding one needs only this pair of handlers.
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxInputSaveProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxUserReset_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxUserReset_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxUserDeleteProfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxUserDeleteProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxUserSaveProfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxUserSaveProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxInputDeleteProfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxInputDeleteProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxHardwareSaveMode_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxHardwareSaveMode_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxHardwareDeleteMode_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxHardwareDeleteMode_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxComPortSettings_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxComPortSettings_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxComResetDataCount_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxComResetDataCount_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxUdpResetDataCount_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxUdpResetDataCount_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxTxtfileNewTxtfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxTxtfileNewTxtfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxTxtfileConvert_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxTxtfileConvert_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxTxtfileDeleteTextfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxTxtfileDeleteTextfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxSettingsSaveProfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxSettingsSaveProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxSettingsDeleteProfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxSettingsDeleteProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxDataLogSaveProfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxDataLogSaveProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxDataLogDeleteProfile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxDataLogDeleteProfile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxInputDataPlane_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxInputDataPlane_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxHardwarePortSettings_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxHardwarePortSettings_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxHardwareResetDataCount_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxHardwareResetDataCount_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxNewDataLogFile_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxNewDataLogFile_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxDatalogNew_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxDatalogNew_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        /// <summary>
        /// Places the control by the ratio of the current client size to origRectForm, with the
        /// stored original rectangle and font size as the base. Scaling from fixed originals rather
        /// than current values keeps repeated resizes from building up rounding errors.
        /// </summary>
        private void ResizeControl(Control control, Rectangle originalControlRect, float originalFontSize)
        {
            var originalFormSize = origRectForm;

            float widthRatio = (float)this.ClientRectangle.Width / originalFormSize.Width;
            float heightRatio = (float)this.ClientRectangle.Height / originalFormSize.Height;
            float newX = originalControlRect.Location.X * widthRatio;
            float newY = originalControlRect.Location.Y * heightRatio;
            control.Location = new Point((int)newX, (int)newY);

            int newWidth = (int)(originalControlRect.Width * widthRatio);
            int newHeight = (int)(originalControlRect.Height * heightRatio);
            // Size is applied only when both dimensions stay positive, so a client area that
            // scales to zero leaves the last valid size.
            if (newWidth > 0 && newHeight > 0)
            {
                control.Width = newWidth;
                control.Height = newHeight;
            }

            // calc font size
            float uiScale = Math.Min(widthRatio, heightRatio);
            float newFontSize = originalFontSize * uiScale * fontDpiRatio * adjustFontScale;
            if (newFontSize > 0)
            {
                control.Font = new Font(control.Font.FontFamily, newFontSize, control.Font.Style);
            }
        }
        private void peldeTorProgram_Resize(object sender, EventArgs e)
        {
            // SizeChanged already rescales on every size change; this handler adds a rescale only
            // while the window is maximized.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.ResizeChildrenControls();
            }
        }

        private void peldeTorProgram_SizeChanged(object sender, EventArgs e)
        {
            // Runs for every size change, including those caused by code as well as by the user.
            this.ResizeChildrenControls();
        }
    }
}
