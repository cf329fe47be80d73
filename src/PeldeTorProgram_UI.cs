/*
 * Moves control changes from background work onto this form in two steps. Background callers
 * record a request in the shared updateData store while holding its lock, then raise a
 * UIUpdateFlags bit through SetUIFlag. On the UI thread, the Process methods apply arrays of these
 * requests to their controls, and ClearProcessedQueues empties each queue whose bit is set in the
 * flags it is given. Most queues are dictionaries keyed by control or type, so only the newest
 * request per key is waiting at any time. Each applied request may override updatedManually for
 * the length of its writes and then put it back. InitializeUIQueues has to run before any Request
 * method that writes into a dictionary, because those methods index the dictionaries without a
 * null check.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        #region Process UI Updates (UI Thread)
        /// <summary>
        /// Applies queued textbox requests one at a time. A request that throws is dropped on its
        /// own, so the requests after it in the array are still applied.
        /// </summary>
        private void ProcessTextboxUpdates(TextboxUpdate[]? updates)
        {
            // A null or empty array means there is nothing pending, so no flag is saved or
            // touched.
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                // The flag is saved before the try block so the finally block can put it back
                // whichever way the body ends.
                bool originalFlag = updatedManually;

                try
                {
                    // A continue inside try still runs the finally block. The flag has not been
                    // changed yet at that point, so restoring it does nothing.
                    if (!IsControlSafe(update.Textbox)) continue;

                    // When the request carries its own updatedManually value, that value is in
                    // force for the writes below. Code that reads the field while the Text or
                    // Visible setters run therefore sees the requester's value.
                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    // Null and empty text are both skipped. A request with "" leaves the current
                    // text in place and does not clear the box.
                    if (!string.IsNullOrEmpty(update.Text)) update.Textbox.Text = update.Text;
                    if (update.Visible.HasValue) update.Textbox.Visible = update.Visible.Value;
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    // The saved value is written back only when the request had overridden it. A
                    // request without an override leaves any change made elsewhere in the meantime
                    // alone.
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        /// <summary>
        /// Applies queued picture box requests with the same save, override and restore pattern as
        /// the textbox path. A null image, a null tooltip or an empty tooltip keeps the current
        /// one.
        /// </summary>
        private void ProcessPictureboxUpdates(PictureboxUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.Picturebox)) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    if (update.Image != null) update.Picturebox.Image = update.Image;
                    if (update.Visible.HasValue) update.Picturebox.Visible = update.Visible.Value;
                    // Enabled goes through _publicFunctions.EnablePicBox and not the Enabled
                    // property. Any extra work that helper does on the picture box happens here as
                    // well.
                    if (update.Enabled.HasValue) _publicFunctions.EnablePicBox(update.Picturebox, update.Enabled.Value);
                    // The tooltip is attached through the form's tltpHardwareSettings component.
                    // An empty string cannot be used to remove an existing tooltip.
                    if (!string.IsNullOrEmpty(update.ToolTip)) tltpHardwareSettings.SetToolTip(update.Picturebox, update.ToolTip);
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        /// <summary>
        /// Applies queued checkbox requests. Only one of CheckState, Checked or Toggle changes the
        /// check mark, and the others are ignored.
        /// </summary>
        private void ProcessCheckboxUpdates(CheckboxUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.Checkbox)) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    // CheckState is checked first, then Checked, then Toggle. If a request sets
                    // both CheckState and Checked, only CheckState is applied. The two Request
                    // methods below each fill in just one of them.
                    if (update.CheckState.HasValue)
                    {
                        update.Checkbox.CheckState = update.CheckState.Value;
                    }
                    else if (update.Checked.HasValue)
                    {
                        update.Checkbox.Checked = update.Checked.Value;
                    }
                    else if (update.Toggle.HasValue)
                    {
                        // A toggle flips whatever the box shows at the moment it is applied, not
                        // the value it had when the request was made.
                        update.Checkbox.Checked = !update.Checkbox.Checked;
                    }
                    // Visible and Enabled are applied whichever check branch ran, including when
                    // none ran.
                    if (update.Visible.HasValue) update.Checkbox.Visible = update.Visible.Value;
                    if (update.Enabled.HasValue) update.Checkbox.Enabled = update.Enabled.Value;
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        /// <summary>
        /// Applies queued progress bar requests. Each value is clamped into 0..100 before it is
        /// assigned.
        /// </summary>
        private void ProcessProgressBarUpdates(ProgressBarUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.ProgressBar)) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    // Clamping keeps out-of-range values from reaching the setter. For example,
                    // 130 becomes 100 and -5 becomes 0. A bar whose Maximum is below 100 can still
                    // throw here, and that exception is swallowed by the catch below.
                    update.ProgressBar.Value = Math.Max(0, Math.Min(100, update.Value));
                    if (update.Visible.HasValue) update.ProgressBar.Visible = update.Visible.Value;
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        // Direct update method for ProgressBar (from background threads)
        public void UpdateProgressBarDirect(ProgressBar progressBar, int value, bool? visible = null, bool? updatedManuallyFlag = null)
        {
            // This writes the bar immediately and does not go through the queue. If the control
            // check fails, the method returns before the flag is saved, so there is nothing to
            // restore.
            if (!IsControlSafe(progressBar)) return;

            bool originalFlag = updatedManually;

            try
            {
                if (updatedManuallyFlag.HasValue) updatedManually = updatedManuallyFlag.Value;
                // Uses the same 0..100 clamp as the queued path, so a direct write and a queued
                // write of the same value end in the same state.
                progressBar.Value = Math.Max(0, Math.Min(100, value));
                if (visible.HasValue) progressBar.Visible = visible.Value;
            }
            catch (Exception) { } // Silently ignore failed updates
            finally
            {
                if (updatedManuallyFlag.HasValue) updatedManually = originalFlag;
            }
        }
        /// <summary>
        /// Applies queued scroll bar requests with the same 0..100 clamp as the progress bar path.
        /// A value the scroll bar's own range rejects throws, and that request is dropped by the
        /// catch.
        /// </summary>
        private void ProcessScrollBarUpdates(ScrollBarUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.ScrollBar)) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    // Clamping happens before the Visible and Enabled writes. If this assignment
                    // throws, those two fields of the same request are skipped as well.
                    update.ScrollBar.Value = Math.Max(0, Math.Min(100, update.Value));
                    if (update.Visible.HasValue) update.ScrollBar.Visible = update.Visible.Value;
                    if (update.Enabled.HasValue) update.ScrollBar.Enabled = update.Enabled.Value;
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        /// <summary>
        /// Applies queued radio button requests. The UpdateEnabled and UpdateVisible markers decide
        /// whether those two properties are written at all.
        /// </summary>
        private void ProcessRadioButtonUpdates(RadioButtonUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.RadioButton)) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    // Checked is written for every request, unlike the other fields, so each radio
                    // button request sets the check state.
                    update.RadioButton.Checked = update.Checked;
                    // Only the marker is tested here; the Enabled and Visible values are read just
                    // when their marker is true.
                    if (update.UpdateEnabled) update.RadioButton.Enabled = update.Enabled.Value;
                    if (update.UpdateVisible) update.RadioButton.Visible = update.Visible.Value;
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        /// <summary>
        /// Applies queued button state requests. Each property is gated by its own Update marker.
        /// </summary>
        private void ProcessButtonStateUpdates(ButtonStateUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.Button)) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    if (update.UpdateEnabled) update.Button.Enabled = update.Enabled.Value;
                    if (update.UpdateVisible) update.Button.Visible = update.Visible.Value;
                    // Text and BackColor need both their marker and a non-null value. A marker set
                    // with a null value leaves the button unchanged.
                    if (update.UpdateText&& update.Text != null) update.Button.Text = update.Text;
                    if (update.UpdateBackColor && update.BackColor.HasValue) update.Button.BackColor = update.BackColor.Value;
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        /// <summary>
        /// Applies queued panel requests. Only back color and visibility are handled in this
        /// method; the glow fields a request may carry are not read here.
        /// </summary>
        private void ProcessPanelUpdates(PanelUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.Panel)) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    if (update.UpdateBackColor && update.BackColor.HasValue) update.Panel.BackColor = update.BackColor.Value;
                    if (update.UpdateVisible && update.Visible.HasValue) update.Panel.Visible = update.Visible.Value;
                }
                catch (Exception) { } // Silently ignore failed updates
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        /// <summary>
        /// Applies queued status lines to radio buttons. Each one sets the check state, the text
        /// color and the message together.
        /// </summary>
        private void ProcessAllStatusUpdates(StatusUpdate[]? updates)
        {
            if (updates == null || updates.Length == 0) return;

            foreach (var update in updates)
            {
                bool originalFlag = updatedManually;

                try
                {
                    if (!IsControlSafe(update.RadioButton)) continue;
                    // Once formClosingEvent is set, remaining status requests are passed over one
                    // by one rather than written to controls that are closing.
                    if (formClosingEvent.IsSet) continue;

                    if (update.UpdatedManually.HasValue) updatedManually = update.UpdatedManually.Value;
                    update.RadioButton.Checked = update.ButtonChecked;
                    // The StatusColor value picks one of the form's color fields. Any value not
                    // listed falls back to colorBlack.
                    update.RadioButton.ForeColor = update.Color switch
                    {
                        StatusColor.Black => colorBlack,
                        StatusColor.Green => colorGreen,
                        StatusColor.Red => colorRed,
                        StatusColor.Blue => colorBlue,
                        StatusColor.Orange => colorOrange,
                        StatusColor.Gray => colorGray,
                        _ => colorBlack
                    };
                    update.RadioButton.Text = update.Message;
                    // Refresh repaints the control right away instead of waiting for the next
                    // paint cycle, which is useful when the UI thread stays busy after this loop.
                    if (update.ShouldRefresh) update.RadioButton.Refresh();
                }
                catch (Exception)
                {
                    // Silently ignore failed updates
                }
                finally
                {
                    if (update.UpdatedManually.HasValue) updatedManually = originalFlag;
                }
            }
        }
        #endregion Process UI Updates (UI Thread)

        #region Direct UI Update Methods (From Background Threads)
        // Public method to update RadioButton/Status directly from background threads
        public void UpdateStatusDirect(RadioButton radioButton, string message, bool buttonChecked, int colorIndex, bool refresh = false, bool? updatedManuallyFlag = null)
        {
            // Writes a status line straight to the control and skips the queue. Like the queued
            // path, it does nothing once the form is closing.
            if (!IsControlSafe(radioButton)) return;
            if (formClosingEvent.IsSet) return;

            bool originalFlag = updatedManually;

            try
            {
                if (updatedManuallyFlag.HasValue) updatedManually = updatedManuallyFlag.Value;
                radioButton.Checked = buttonChecked;
                // The integer picks the color: 1 gives green, 0 gives black, and every other value
                // gives red. For example, 2 or -1 both show red.
                radioButton.ForeColor = colorIndex switch
                {
                    1 => colorGreen,
                    0 => colorBlack,
                    _ => colorRed
                };
                radioButton.Text = message;
                if (refresh) radioButton.Refresh();
            }
            catch (Exception) { } // Silently ignore failed updates
            finally
            {
                if (updatedManuallyFlag.HasValue) updatedManually = originalFlag;
            }
        }
        #endregion Direct UI Update Methods (From Background Threads)

        #region Clear Handled Queues Process (UI Thread)
        /// <summary>
        /// Clears only the queues whose bit is set in flags. For example,
        /// ButtonStates|TextboxStates clears those two dictionaries and leaves any other pending
        /// requests for a later pass.
        /// </summary>
        private void ClearProcessedQueues(long flags)
        {
            // The null-conditional Clear lets this run even if a queue was never created.
            if ((flags & (long)UIUpdateFlags.ButtonStates) != 0) updateData.ButtonStateUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.LabelStates) != 0) updateData.LabelUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.PanelStates) != 0) updateData.PanelUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.StatusUpdate) != 0) updateData.StatusUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.CheckboxStates) != 0) updateData.CheckboxUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.TextboxStates) != 0) updateData.TextboxUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.ComboboxStates) != 0) updateData.ComboboxUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.PictureboxStates) != 0) updateData.PictureboxUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.ProgressBarStates) != 0) updateData.ProgressBarUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.ScrollBarStates) != 0) updateData.ScrollBarUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.RadioButtonStates) != 0) updateData.RadioButtonUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.TrackbarUpdates) != 0) updateData.TrackbarUpdates?.Clear();
            if ((flags & (long)UIUpdateFlags.PortUpdates) != 0) updateData.PortUpdates?.Clear();
        }
        #endregion Clear Handled Queues Process (UI Thread)

        #region UI Update Request Methods (From Background Threads)
        #region Initialization
        /// <summary>
        /// Creates a fresh, empty dictionary for every queue. Requests are stored by key, so a
        /// later request for the same control replaces the earlier one instead of adding to it.
        /// </summary>
        private void InitializeUIQueues()
        {
            lock (updateData)
            {
                updateData.StatusUpdates = new Dictionary<RadioButton, StatusUpdate>();
                updateData.CheckboxUpdates = new Dictionary<CheckBox, CheckboxUpdate>();
                updateData.LabelUpdates = new Dictionary<Label, LabelUpdate>();
                updateData.ComboboxUpdates = new Dictionary<ComboBox, ComboboxUpdate>();
                updateData.TextboxUpdates = new Dictionary<TextBox, TextboxUpdate>();
                updateData.PictureboxUpdates = new Dictionary<PictureBox, PictureboxUpdate>();
                updateData.ProgressBarUpdates = new Dictionary<ProgressBar, ProgressBarUpdate>();
                updateData.ScrollBarUpdates = new Dictionary<ScrollBar, ScrollBarUpdate>();
                updateData.RadioButtonUpdates = new Dictionary<RadioButton, RadioButtonUpdate>();
                updateData.PanelUpdates = new Dictionary<Panel, PanelUpdate>();
                // Button state requests are keyed by the general Control type rather than Button.
                updateData.ButtonStateUpdates = new Dictionary<Control, ButtonStateUpdate>();
                updateData.PortUpdates = new Dictionary<PortType, PortUpdate>();
                // The key type is object because the trackbar queue holds two kinds of key:
                // TrackbarType values for whole-type requests and "Type_Axis" strings for
                // single-axis requests.
                updateData.TrackbarUpdates = new Dictionary<object, TrackbarUpdate>();
            }
        }
        #endregion Initialization

        #region Consolidated Port Update
        /// <summary>
        /// Several port status steps between two UI passes reach the screen as one. UpdateAll sets
        /// both the status and data-byte markers, and Toggle sets only UpdateToggle.
        /// </summary>
        public void RequestPortUpdate(PortType portType, PortAction action,
        bool? isOpen = null, string? portName = null,
        long? dataBytesIn = null, long? dataBytesOut = null,
        int? progressBarValue = null, bool? enableOpenButton = null,
        bool? enableCloseButton = null, bool? updatedManually = null)
        {
            // One entry is kept per port type, and a newer request replaces the older one even if
            // it has not been applied yet. A byte count joins a pending request instead, so a
            // status change waiting to be shown is not lost to the counter.
            lock (updateData)
            {
                // When counts are merged, a null argument keeps the pending count. For example, if
                // a pending request already has DataBytesIn=500 and this call passes only
                // dataBytesOut=20, the result is 500 in and 20 out, and the pending status marker
                // stays as it was.
                if (action == PortAction.UpdateDataBytes && updateData.PortUpdates.TryGetValue(portType, out PortUpdate pending))
                {
                    pending.DataBytesIn = dataBytesIn ?? pending.DataBytesIn;
                    pending.DataBytesOut = dataBytesOut ?? pending.DataBytesOut;
                    pending.UpdateDataBytes = true;
                }
                else updateData.PortUpdates[portType] = new PortUpdate
                {
                    PortType = portType,
                    Action = action,
                    IsOpen = isOpen,
                    PortName = portName,
                    DataBytesIn = dataBytesIn,
                    DataBytesOut = dataBytesOut,
                    ProgressBarValue = progressBarValue,
                    EnableOpenButton = enableOpenButton,
                    EnableCloseButton = enableCloseButton,
                    UpdateStatus = action == PortAction.UpdateStatus || action == PortAction.UpdateAll,
                    UpdateDataBytes = action == PortAction.UpdateDataBytes || action == PortAction.UpdateAll,
                    UpdateToggle = action == PortAction.Toggle,
                    UpdatedManually = updatedManually
                };
            }
            // The flag is raised after the lock is released. The entry is already stored by then,
            // so the UI pass that sees the flag finds the data.
            SetUIFlag(UIUpdateFlags.PortUpdates);
        }
        #endregion Consolidated Port Update

        #region GC Methods
        /// <summary>
        /// Game controller start/stop is kept in a single slot. A second call before the UI applies
        /// it replaces the first.
        /// </summary>
        public void RequestGCStartStop(bool start, bool standby, int num, bool continueMonitoring, bool? updatedManually = null)
        {
            lock (updateData)
            {
                updateData.GCStart = new GCStart { start = start, standby = standby, num = num, continueMonitoring = continueMonitoring, UpdatedManually = updatedManually };
            }
            SetUIFlag(UIUpdateFlags.StartStopGC);
        }
        #endregion GC Methods

        #region Stimulation Methods
        /// <summary>
        /// Only the latest stimulation action is kept. Earlier actions not yet applied are
        /// overwritten.
        /// </summary>
        public void RequestStimulationAction(StimulationAction action)
        {
            lock (updateData)
            {
                updateData.stimAction = action;
            }
            SetUIFlag(UIUpdateFlags.StimulationAction);
        }
        #endregion Stimulation Methods

        #region GameController Methods
        /// <summary>
        /// A single slot holds one add-or-remove request. Two controllers changed between UI passes
        /// leave only the second one queued.
        /// </summary>
        public void RequestGameControllerUpdate(bool add, GameController gameController, bool? updatedManually = null)
        {
            lock (updateData)
            {
                updateData.GC = new GameControllerStatusUpdate() { add = add, data = gameController, UpdatedManually = updatedManually };
            }
            SetUIFlag(UIUpdateFlags.UpdateGameController);
        }
        #endregion GameController Methods

        #region Txt methods
        /// <summary>
        /// Carries no data; the flag by itself is the request, raised while updateData is locked.
        /// </summary>
        public void RequestTxtStart()
        {
            lock (updateData)
            {
                SetUIFlag(UIUpdateFlags.TxtStart);
            }
        }

        public void RequestTxtReset()
        {
            lock (updateData)
            {
                SetUIFlag(UIUpdateFlags.TxtReset);
            }
        }
        #endregion Txt methods

        #region Trkbar Methods
        // General trackbar update request
        public void RequestTrackbarUpdate(TrackbarType type, ThreeAxis values, bool? updatedManually = null)
        {
            // Whole-type requests are keyed by the TrackbarType value, so a new set of three
            // values for a type replaces the pending set for that type.
            lock (updateData)
            {
                updateData.TrackbarUpdates[type] = new TrackbarUpdate { Type = type, Values = values, UpdatedManually = updatedManually };
            }
            SetUIFlag(UIUpdateFlags.TrackbarUpdates);
        }

        // Single axis trackbar update
        public void RequestTrackbarUpdate(TrackbarType type, Axis axis, TrackBar? trackbar = null, Label? label = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // The interpolated key is built from the enum names, for example
                // TrackbarType.Stimulation with Axis.Pitch gives "Stimulation_Pitch". This keeps
                // each axis apart from the other axes and from the whole-type key of the same
                // type.
                updateData.TrackbarUpdates[$"{type}_{axis}"] = new TrackbarUpdate
                {
                    Type = type,
                    SingleAxis = axis,
                    Trackbar = trackbar,
                    Label = label,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.TrackbarUpdates);
        }

        #region Trkbar methods (Angular Acceleration)
        /// <summary>
        /// Thin wrapper that fixes the trackbar type; the same holds for the head position wrapper
        /// below.
        /// </summary>
        public void RequestAngAccelTrackbarsUpdate(ThreeAxis vals, bool? updatedManually = null)
        {
            RequestTrackbarUpdate(TrackbarType.AngularAcceleration, vals, updatedManually);
        }
        #endregion Trkbar methods (Angular Acceleration)

        #region Trkbar Methods (Head Position)
        public void RequestHeadPosTrackbarsUpdate(ThreeAxis vals, bool? updatedManually = null)
        {
            RequestTrackbarUpdate(TrackbarType.HeadPosition, vals, updatedManually);
        }
        #endregion Trkbar Methods (Head Position)

        #region Trkbar Methods (Stim)
        public void RequestStimTrackbarUpdate(Axis axis, TrackBar trackbar, Label label, bool? updatedManually = null)
        {
            RequestTrackbarUpdate(TrackbarType.Stimulation, axis, trackbar, label, updatedManually);
        }
        public void RequestStimTrackbarUpdates(bool? updatedManually = null)
        {
            // Queues three separate single-axis entries, one per axis. Each takes the lock and
            // raises the flag on its own, so a UI pass may run between them and apply only some of
            // them.
            RequestStimTrackbarUpdate(Axis.Yaw, trkbarStimPeakYaw, lblStimPeakYawVal, updatedManually);
            RequestStimTrackbarUpdate(Axis.Pitch, trkbarStimPeakPitch, lblStimPeakPitchVal, updatedManually);
            RequestStimTrackbarUpdate(Axis.Roll, trkbarStimPeakRoll, lblStimPeakRollVal, updatedManually);
        }
        #endregion Trkbar Methods (Stim)

        #region Trkbar Methods (Channel Sensitivity)
        /// <summary>
        /// The single-axis form names a specific trackbar and label. The plural form below sends
        /// all three values under the type key instead.
        /// </summary>
        public void RequestChannelSensitivityUpdate(Axis axis, TrackBar trackbar, Label label, bool? updatedManually = null)
        {
            RequestTrackbarUpdate(TrackbarType.ChannelSensitivity, axis, trackbar, label, updatedManually);
        }
        public void RequestChannelSensitivityUpdates(ThreeAxis values, bool? updatedManually = null)
        {
            RequestTrackbarUpdate(TrackbarType.ChannelSensitivity, values, updatedManually);
        }
        #endregion Trkbar Methods (Channel Sensitivity)

        #region Trkbar Methods (Channel Smoothing)
        public void RequestChannelSmoothingUpdate(Axis axis, TrackBar trackbar, Label label, bool? updatedManually = null)
        {
            RequestTrackbarUpdate(TrackbarType.ChannelSmoothing, axis, trackbar, label, updatedManually);
        }
        public void RequestChannelSmoothingUpdates(ThreeAxis values, bool? updatedManually = null)
        {
            RequestTrackbarUpdate(TrackbarType.ChannelSmoothing, values, updatedManually);
        }
        #endregion Trkbar Methods (Channel Smoothing)
        #endregion Trkbar Methods

        #region Calibration Methods
        /// <summary>
        /// Only one calibration request is pending at a time; a newer action and profile replace an
        /// older one.
        /// </summary>
        public void RequestCalibrationAction(CalibrationActionType action, object? profileData = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                updateData.CalibrationData = new CalibrationData {  Action = action, ProfileData = profileData, UpdatedManually = updatedManually };
            }
            SetUIFlag(UIUpdateFlags.CalibrationAction);
        }
        #endregion Calibration Methods

        #region Axis Adjustment
        public void RequestAxisAdjustment(AdjustmentType type, Direction direction, Axis axis = Axis.Yaw, float amount = 1.0f, bool? updatedManually = null)
        {
            lock (updateData)
            {
                var adjustmentData = new AxisAdjustment
                {
                    Type = type,
                    Direction = direction,
                    Axis = axis,
                    Amount = amount,
                    UpdatedManually = updatedManually
                };

                // The adjustment type picks both the slot and the flag. A type not listed here
                // stores nothing and raises no flag. Unlike most requests, the flag is set while
                // the lock is still held.
                switch (type)
                {
                    case AdjustmentType.Stimulation:
                        updateData.StimAdjustmentData = adjustmentData;
                        SetUIFlag(UIUpdateFlags.StimAdjustment);
                        break;
                    case AdjustmentType.ChannelSensitivity:
                        updateData.ChannelSensitivityData = adjustmentData;
                        SetUIFlag(UIUpdateFlags.ChannelSensitivity);
                        break;
                    case AdjustmentType.ChannelSmoothing:
                        updateData.ChannelSmoothingData = adjustmentData;
                        SetUIFlag(UIUpdateFlags.ChannelSmoothing);
                        break;
                }
            }
        }
        #endregion Axis Adjustment

        #region Reset Methods
        /// <summary>
        /// Both reset requests are flag-only, with no data to queue.
        /// </summary>
        public void RequestResetUser()
        {
            lock (updateData)
            {
                SetUIFlag(UIUpdateFlags.ResetUser);
            }
        }

        public void RequestResetHMD()
        {
            lock (updateData)
            {
                SetUIFlag(UIUpdateFlags.ResetHMD);
            }
        }
        #endregion Reset Methods

        #region UpdateInitVelocities
        /// <summary>
        /// A flag-only request that carries no values.
        /// </summary>
        public void RequestUpdateInitVelocities()
        {
            lock (updateData)
            {
                SetUIFlag(UIUpdateFlags.UpdateInitVelocities);
            }
        }
        #endregion UpdateInitVelocities

        #region UI Method Request (From Background Threads)
        #region Checkbox Update Method
        /// <summary>
        /// Updates checkbox with Checked OR CheckState (not both)
        /// </summary>
        public void RequestCheckboxUpdate(CheckBox checkbox, bool? isChecked = null, bool? toggle = null, bool? visible = null, bool? enabled = null, bool? updatedManually = null)
        {
            // This path always stores CheckState as null, so the UI pass uses Checked, or Toggle
            // when Checked is null.
            lock (updateData)
            {
                updateData.CheckboxUpdates[checkbox] = new CheckboxUpdate
                {
                    Checkbox = checkbox,
                    Checked = isChecked,
                    CheckState = null,  // Explicitly set to null
                    Toggle = toggle,
                    Visible = visible,
                    Enabled = enabled,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.CheckboxStates);
        }

        public void RequestCheckboxUpdateCheckState(CheckBox checkbox, CheckState? checkState = null, bool? visible = null, bool? enabled = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // Storing Checked as null here keeps the request on the CheckState branch. A
                // CheckState of null together with no Checked value leaves the check mark as it
                // is.
                updateData.CheckboxUpdates[checkbox] = new CheckboxUpdate
                {
                    Checkbox = checkbox,
                    Checked = null,      // Explicitly set to null
                    CheckState = checkState,
                    Visible = visible,
                    Enabled = enabled,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.CheckboxStates);
        }
        #endregion Checkbox Update Method

        #region Label Update Method
        public void RequestLabelUpdate(Label label, string? text = null, bool? visible = null,
            Color? foreColor = null, Color? backColor = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // Each Update marker is true only when its argument was given. A null argument
                // therefore means "leave unchanged", and label text cannot be set to null through
                // this method.
                updateData.LabelUpdates[label] = new LabelUpdate
                {
                    Label = label,
                    Text = text,
                    Visible = visible,
                    ForeColor = foreColor,
                    BackColor = backColor,
                    UpdateText = text != null,
                    UpdateVisible = visible != null,
                    UpdateForeColor = foreColor != null,
                    UpdateBackColor = backColor != null,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.LabelStates);
        }
        #endregion Label Update Method

        #region Panel Update Method
        public void RequestPanelUpdate(Panel panel, Color? backColor = null, bool? visible = null,
            bool? startGlow = null, bool? glowIncreasing = null, int? glowStep = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // UpdateGlow follows startGlow alone. GlowIncreasing and GlowStep are stored as
                // given, even when no glow is requested.
                updateData.PanelUpdates[panel] = new PanelUpdate
                {
                    Panel = panel,
                    BackColor = backColor,
                    Visible = visible,
                    StartGlow = startGlow,
                    GlowIncreasing = glowIncreasing,
                    GlowStep = glowStep,
                    UpdateBackColor = backColor != null,
                    UpdateVisible = visible != null,
                    UpdateGlow = startGlow != null,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.PanelStates);
        }
        #endregion Panel Update Method

        #region Combobox Update Method
        public void RequestComboboxUpdate(ComboBox combobox, bool? visible = null,
            int? selectedIndex = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // A new request for the same combo box replaces the pending one entirely; fields
                // are not merged.
                updateData.ComboboxUpdates[combobox] = new ComboboxUpdate
                {
                    Combobox = combobox,
                    Visible = visible,
                    SelectedIndex = selectedIndex,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.ComboboxStates);
        }
        #endregion Combobox Update Method

        #region Textbox Update Method
        public void RequestTextboxUpdate(TextBox textbox, string? text = null, bool? visible = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // Replacement is whole-entry. If visible=false is queued and then text="x" arrives
                // for the same box before the UI pass, the stored entry has Visible null and the
                // box is not hidden.
                updateData.TextboxUpdates[textbox] = new TextboxUpdate
                {
                    Textbox = textbox,
                    Text = text,
                    Visible = visible,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.TextboxStates);
        }
        #endregion Textbox Update Method

        #region Picturebox Update Method
        public void RequestPictureboxUpdate(PictureBox picturebox, Image? image = null, bool? visible = null,
            bool? enabled = null, string? toolTip = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // The picture box entry is replaced in the same whole-entry way. A pending image
                // is lost if a later request for the same box passes no image.
                updateData.PictureboxUpdates[picturebox] = new PictureboxUpdate
                {
                    Picturebox = picturebox,
                    Image = image,
                    Visible = visible,
                    Enabled = enabled,
                    ToolTip = toolTip,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.PictureboxStates);
        }
        #endregion Picturebox Update Method

        #region ProgressBar Update Method
        public void RequestProgressBarUpdate(ProgressBar progressBar, int value, bool? visible = null,  bool? updatedManually = null)
        {
            lock (updateData)
            {
                // The raw value is stored here; the 0..100 clamp happens only when the UI pass
                // applies it.
                updateData.ProgressBarUpdates[progressBar] = new ProgressBarUpdate
                {
                    ProgressBar = progressBar,
                    Value = value,
                    Visible = visible,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.ProgressBarStates);
        }
        #endregion ProgressBar Update Method

        #region ScrollBar Update Method
        public void RequestScrollBarUpdate(ScrollBar scrollBar, int value, bool? visible = null,
            bool? enabled = null, bool? updatedManually = null)
        {
            lock (updateData)
            {
                // Like the progress bar, the value is queued unclamped and limited to 0..100 when
                // it is applied.
                updateData.ScrollBarUpdates[scrollBar] = new ScrollBarUpdate
                {
                    ScrollBar = scrollBar,
                    Value = value,
                    Visible = visible,
                    Enabled = enabled,
                    UpdatedManually = updatedManually
                };
            }
            SetUIFlag(UIUpdateFlags.ScrollBarStates);
        }
        #endregion ScrollBar Update Method

        #endregion UI Method Request (From Background Threads)
        #endregion UI Update Request Methods (From Background Threads)
    }
}
