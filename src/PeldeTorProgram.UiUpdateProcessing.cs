/*
 * Applies queued UI update requests to the form's controls and related actions.
 * ProcessIndividualUpdate takes one UIUpdateFlags value with its UIUpdateData payload. For
 * control-state flags it copies the payload's collection of per-control updates into an array and
 * passes it to the matching Process method. Other flags call a single action directly. The Process
 * methods share the form-level updatedManually field: an item may override it for the duration of
 * its own changes, and the earlier value is restored in a finally block. Exceptions thrown by one
 * item are swallowed, so the remaining items in the same array are still processed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// Dispatches one update kind to its handler. Only the payload member that matches the flag
        /// is read, so the other members of data may be null or default. A flag with no matching
        /// case reaches the default case and does nothing.
        /// </summary>
        private void ProcessIndividualUpdate(UIUpdateFlags flag, UIUpdateData data)
        {
            try
            {
                switch (flag)
                {
                    case UIUpdateFlags.PortUpdates:
                        // The Values collection is copied with ToArray before processing, so the
                        // handler iterates a fixed array rather than the live collection. The
                        // null-conditional operator turns a missing collection into a null array,
                        // and ProcessPortUpdates returns at once on null.
                        PortUpdate[] portUpdatesArray = null;
                        try
                        {
                            portUpdatesArray = data.PortUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            // ToArray enumerates the collection, and standard .NET collections
                            // throw InvalidOperationException when they are modified during
                            // enumeration. This break leaves the switch, so the whole batch for
                            // this flag is skipped rather than half applied. Every other
                            // collection-based case below follows the same snapshot-and-skip
                            // pattern.
                            break;
                        }
                        ProcessPortUpdates(portUpdatesArray);
                        break;

                    case UIUpdateFlags.TxtStart:
                        // Calls the same entry point as the StimulationAction case, but with a
                        // fixed Start action and a second argument of true.
                        CallStimulationAction(StimulationAction.Start, true);
                        break;

                    case UIUpdateFlags.TxtReset:
                        RunTxtfileCommand(TxtfileCommands.Reset);
                        break;

                    case UIUpdateFlags.StartStopGC:
                        // Passes only the GCStart member of the payload. ProcessStartStopGC
                        // decides what starting or stopping means.
                        ProcessStartStopGC(data.GCStart);
                        break;

                    case UIUpdateFlags.StimulationAction:
                        CallStimulationAction(data.stimAction);
                        break;

                    case UIUpdateFlags.UpdateGameController:
                        // The add value and the data value are both taken from the GC member, so
                        // that member must be populated when this flag is queued.
                        ProcessGameControllerUpdate(data.GC.add, data.GC.data);
                        break;

                    case UIUpdateFlags.CheckboxStates:
                        CheckboxUpdate[] checkboxUpdatesArray = null;
                        try
                        {
                            checkboxUpdatesArray = data.CheckboxUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessCheckboxUpdates(checkboxUpdatesArray);
                        break;

                    case UIUpdateFlags.LabelStates:
                        LabelUpdate[] labelUpdatesArray = null;
                        try
                        {
                            labelUpdatesArray = data.LabelUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessLabelUpdates(labelUpdatesArray);
                        break;

                    case UIUpdateFlags.ComboboxStates:
                        ComboboxUpdate[] comboboxUpdatesArray = null;
                        try
                        {
                            comboboxUpdatesArray = data.ComboboxUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessComboboxUpdates(comboboxUpdatesArray);
                        break;

                    case UIUpdateFlags.TextboxStates:
                        TextboxUpdate[] textboxUpdatesArray = null;
                        try
                        {
                            textboxUpdatesArray = data.TextboxUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessTextboxUpdates(textboxUpdatesArray);
                        break;

                    case UIUpdateFlags.PictureboxStates:
                        PictureboxUpdate[] pictureboxUpdatesArray = null;
                        try
                        {
                            pictureboxUpdatesArray = data.PictureboxUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessPictureboxUpdates(pictureboxUpdatesArray);
                        break;

                    case UIUpdateFlags.ProgressBarStates:
                        ProgressBarUpdate[] progressbarUpdatesArray = null;
                        try
                        {
                            progressbarUpdatesArray = data.ProgressBarUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessProgressBarUpdates(progressbarUpdatesArray);
                        break;

                    case UIUpdateFlags.ScrollBarStates:
                        ScrollBarUpdate[] scrollbarUpdatesArray = null;
                        try
                        {
                            scrollbarUpdatesArray = data.ScrollBarUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessScrollBarUpdates(scrollbarUpdatesArray);
                        break;

                    case UIUpdateFlags.RadioButtonStates:
                        RadioButtonUpdate[] radioButtonUpdatesArray = null;
                        try
                        {
                            radioButtonUpdatesArray = data.RadioButtonUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessRadioButtonUpdates(radioButtonUpdatesArray);
                        break;

                    case UIUpdateFlags.PanelStates:
                        PanelUpdate[] panelUpdatesArray = null;
                        try
                        {
                            panelUpdatesArray = data.PanelUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessPanelUpdates(panelUpdatesArray);
                        break;

                    case UIUpdateFlags.TrackbarUpdates:
                        TrackbarUpdate[] trackbarUpdatesArray = null;
                        try
                        {
                            trackbarUpdatesArray = data.TrackbarUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessTrackbarUpdates(trackbarUpdatesArray);
                        break;

                    case UIUpdateFlags.ButtonStates:
                        ButtonStateUpdate[] buttonUpdatesArray = null;
                        try
                        {
                            buttonUpdatesArray = data.ButtonStateUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        ProcessButtonStateUpdates(buttonUpdatesArray);
                        break;

                    case UIUpdateFlags.StatusUpdate:
                        StatusUpdate[] statusUpdatesArray = null;
                        try
                        {
                            statusUpdatesArray = data.StatusUpdates?.Values.ToArray();
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }
                        // Unlike the other cases, this one calls ProcessAllStatusUpdates. It uses
                        // the same snapshot and null handling as the other collection cases.
                        ProcessAllStatusUpdates(statusUpdatesArray);
                        break;

                    case UIUpdateFlags.CalibrationAction:
                        ProcessCalibrationAction(data.CalibrationData);
                        break;

                    case UIUpdateFlags.StimAdjustment:
                        // StimAdjustment, ChannelSensitivity and ChannelSmoothing all go to the
                        // single ProcessAxisAdjustment method. They differ only in which payload
                        // member is passed to it.
                        ProcessAxisAdjustment(data.StimAdjustmentData);
                        break;

                    case UIUpdateFlags.ChannelSensitivity:
                        ProcessAxisAdjustment(data.ChannelSensitivityData);
                        break;

                    case UIUpdateFlags.ChannelSmoothing:
                        ProcessAxisAdjustment(data.ChannelSmoothingData);
                        break;

                    case UIUpdateFlags.ResetUser:
                        SetAllUserTrackbars();
                        break;

                    case UIUpdateFlags.ResetHMD:
                        HMDResetPos();
                        break;

                    case UIUpdateFlags.UpdateInitVelocities:
                        // Only raises a form-level flag here. Whatever reads
                        // updateInitialVelocities does the actual work later.
                        updateInitialVelocities = true;
                        break;

                    case UIUpdateFlags.UpdateGCSubmenu:
                        // initGCArrays is a one-shot guard. On the first UpdateGCSubmenu request
                        // the button, switch and axis arrays are passed to the settings form and
                        // all menus are rebuilt. Clearing the flag then makes later requests skip
                        // this step. This step runs before the submenu refresh below, so that
                        // refresh works on menus already built from the arrays.
                        if (initGCArrays)
                        {
                            _guiSettingsForm.ProcessUpdateGCArrays(data.GCArrayData.ButtonArray, data.GCArrayData.SwitchArray, data.GCArrayData.AxisArray);
                            initGCArrays = false;
                            _guiSettingsForm.UpdateAllMenus();
                        }
                        // A submenu is refreshed only when the payload names a menu item. The same
                        // three arrays are passed again, so later requests can carry newer arrays
                        // without repeating the full rebuild.
                        if (data.GCArrayData.MenuItem != null) 
                            _guiSettingsForm.ProcessUpdateSubMenuByMenuItem(data.GCArrayData.MenuItem,
                                data.GCArrayData.ButtonArray, data.GCArrayData.SwitchArray, data.GCArrayData.AxisArray);
                        break;

                default:
                        break;
                }
            }
            catch (Exception)
            {
                // A rethrow keeps the original stack trace, so any exception from a handler
                // reaches the caller of ProcessIndividualUpdate unchanged.
                throw;
            }
        }

        #region Process Updates

        /// <summary>
        /// Calls the respective method based on the type of port that needs to be updated.
        /// </summary>
        /// <param name="updates">The PortUpdate[] from the UIUpdateBatch which includes all information needed to update the port</param>
        private void ProcessPortUpdates(PortUpdate[] updates)
        {
            // A null array (missing collection) and an empty array are both treated as nothing to
            // do.
            if (updates == null || updates.Length == 0) return;

            foreach (PortUpdate portUpdate in updates)
            {
                // Saves the shared flag before this item can override it. Each item therefore
                // starts from the value that was in effect before the loop, not from a value left
                // behind by an earlier item.
                bool tempUpdateFlag = updatedManually;
                try
                {
                    // A null UpdatedManually means keep the current value. Only a supplied true or
                    // false replaces the flag while this item's port handler runs.
                    if (portUpdate.UpdatedManually != null)
                    {
                        updatedManually = (bool)portUpdate.UpdatedManually;
                    }
                    // Port types other than the three listed fall through the switch and change
                    // nothing. The finally block still runs for them.
                    switch (portUpdate.PortType)
                    {
                        case PortType.ComPort:
                            ProcessComPortUpdate(portUpdate);
                            break;
                        case PortType.UdpPort:
                            ProcessUdpPortUpdate(portUpdate);
                            break;
                        case PortType.HardwarePort:
                            ProcessHardwarePortUpdate(portUpdate);
                            break;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The flag is restored only when it was overridden. When UpdatedManually is
                    // null, the handler left the field untouched, so there is nothing to undo.
                    if (portUpdate.UpdatedManually != null)
                    {
                        updatedManually = tempUpdateFlag;
                    }
                }

            }
        }

        /// <summary>
        /// Updates the Com port UI elements based on the provided PortUpdate data.
        /// </summary>
        /// <param name="update">The PortUpdate data including all information needed to update the port</param>
        private void ProcessComPortUpdate(PortUpdate update)
        {
            // The three sections are independent and each is gated by its own nullable switch.
            // Comparing with == true means a null or false switch skips that section. One update
            // can therefore open the port, refresh its status and report bytes in a single pass.
            if (update.UpdateToggle == true)
            {
                if (update.IsOpen != null)
                {
                    if ((bool)update.IsOpen)
                    {
                        // With UpdateToggle true, IsOpen acts as a command here rather than a
                        // report. true opens the input COM port and false closes it. A null IsOpen
                        // does neither.
                        OpenInputComPort();
                    }
                    else
                    {
                        CloseInputComPort();
                    }
                }
            }
            if (update.UpdateStatus == true)
            {
                if (update.IsOpen != null)
                {
                    // The two buttons always end in opposite states. For example, IsOpen = true
                    // disables the open button and enables the close button.
                    _publicFunctions.EnableButton(btnComOpenPort, (bool)!update.IsOpen);
                    _publicFunctions.EnableButton(btnComClosePort, (bool)update.IsOpen);
                }
                if (update.ProgressBarValue != null)
                {
                    // The value is assigned directly to the ProgressBar. WinForms throws
                    // ArgumentOutOfRangeException for a value outside Minimum..Maximum, and
                    // ProcessPortUpdates swallows that exception. The settings form step below is
                    // then skipped for this item.
                    pgrsbarComPort.Value = (int)update.ProgressBarValue;
                }
                // The settings window is told only when it is open and both the port name and the
                // open state are known. The second argument passed to it is always true on this
                // path.
                if (settingsGUI.IsOpen == true)
                    if (update.PortName != null)
                        if (update.IsOpen != null)
                        {
                            _guiSettingsForm.UpdateComPort(update.PortName, true, (bool)update.IsOpen);
                        }
            }
            if (update.UpdateDataBytes == true)
            {
                if (update.DataBytesIn != null)
                {
                    // The byte count is shown through ApplyPrefixes on the main form. The raw
                    // integer is forwarded to the settings window only when that window is open.
                    lblComDataBytesIn.Text = "Data Bytes In: " + _publicFunctions.ApplyPrefixes((int)update.DataBytesIn);
                    if (settingsGUI.IsOpen == true) _guiSettingsForm.UpdateComDataBytesIn((int)update.DataBytesIn);
                }
            }
        }

        /// <summary>
        /// Updates the UDP port UI elements based on the provided PortUpdate data.
        /// </summary>
        /// <param name="update">The PortUpdate data including all information needed to update</param>
        private void ProcessUdpPortUpdate(PortUpdate update)
        {
            if (update.UpdateToggle == true)
            {
                if (update.IsOpen != null)
                {
                    if ((bool)update.IsOpen)
                    {
                        // Same command semantics as the COM path: with UpdateToggle true, IsOpen
                        // chooses between opening and closing the UDP socket.
                        OpenUdpPort();
                    }
                    else
                    {
                        CloseUdpPort();
                    }
                }
            }
            if (update.UpdateStatus == true)
            {
                if (update.IsOpen != null)
                {
                    _publicFunctions.EnableButton(btnUdpOpenSocket, !(bool)update.IsOpen);
                    _publicFunctions.EnableButton(btnUdpCloseSocket, (bool)update.IsOpen);
                }
                if (update.ProgressBarValue != null)
                {
                    pgrsbarUdpSocket.Value = (int)update.ProgressBarValue;
                }
                // Unlike the COM path, the settings window needs only the open state here. No port
                // name is required.
                if (settingsGUI.IsOpen == true)
                    if (update.IsOpen != null)
                    {
                        _guiSettingsForm.UdpOpen((bool)update.IsOpen);
                    }
            }
            if (update.UpdateDataBytes == true)
            {
                if (update.DataBytesIn != null)
                {
                    lblUdpDataBytesIn.Text = "Data Bytes In: " + _publicFunctions.ApplyPrefixes((int)update.DataBytesIn);
                    if (settingsGUI.IsOpen == true) _guiSettingsForm.UpdateUdpDataBytesIn((int)update.DataBytesIn);
                }
            }
        }

        /// <summary>
        /// Updates the Hardware UI elements based on the provided PortUpdate data.
        /// </summary>
        /// <param name="update">The PortUpdate data including all information needed to update</param>
        private void ProcessHardwarePortUpdate(PortUpdate update)
        {
            if (update.UpdateToggle == true)
            {
                if (update.IsOpen != null)
                {
                    if ((bool)update.IsOpen)
                    {
                        // For hardware, a true IsOpen starts a scan for a connection rather than
                        // opening a named port. A false IsOpen stops the serial hardware.
                        ScanForHardwareConnection();
                    }
                    else
                    {
                        StopSerialHardware();
                    }
                }
            }
            if (update.UpdateStatus == true)
            {
                // When the update does not say whether the port is open, the live state of
                // serialPortHardware is used. A status-only request can therefore refresh the
                // display from the real port.
                bool isOpen = (update.IsOpen != null) ? (bool)update.IsOpen : serialPortHardware.IsOpen;
                if (isOpen)
                {
                    // Three messages cover the open state. The active connected test mode takes
                    // priority, then input mode, then the plain open message. Only the last uses 0
                    // as the fourth argument; the other two use 1.
                    if (hardwareTestMode == HardwareTestMode.ActiveConnected)
                        UpdateStatusDirect(rdbtnHardwareStatus, "Status: Test Port " + serialPortHardware.PortName + " Open", true, 1, false);
                    else if (settingsGUI.IsInputMode)
                        UpdateStatusDirect(rdbtnHardwareStatus, "Status: Hardware connected on " + serialPortHardware.PortName, true, 1, false);
                    else
                        UpdateStatusDirect(rdbtnHardwareStatus, "Status: " + serialPortHardware.PortName + " Open", true, 0, false);
                    // The progress bar encodes the state: 75 for the test port connected in test
                    // mode, 100 for a normal open port, 25 for passive test mode and 0 when
                    // closed. For example, an open port with hardwareTestMode of ActiveConnected
                    // shows 75.
                    UpdateProgressBarDirect(pgrsbarHardwarePort, (hardwareTestMode == HardwareTestMode.ActiveConnected) ? 75 : 100);
                    // Falls back to the stored hardwareDataBytesOut counter when the update
                    // carries no byte count. The label is never left without a number while the
                    // port is open.
                    UpdateLabelDirect(lblHardwareBytesOut, "Data Bytes Out: " + _publicFunctions.ApplyPrefixes(update.DataBytesOut ?? hardwareDataBytesOut));
                }
                else if (hardwareTestMode == HardwareTestMode.ActivePassive)
                {
                    UpdateStatusDirect(rdbtnHardwareStatus, "Status: Test Mode", false, 1, false);
                    // Reached only when the port is not open but passive test mode is active. The
                    // bar shows a partial 25 instead of 0, and the multi-stim checkbox is left as
                    // it is.
                    UpdateProgressBarDirect(pgrsbarHardwarePort, 25);
                    UpdateLabelDirect(lblHardwareBytesOut, "Refresh Connections");
                }
                else
                {
                    UpdateStatusDirect(rdbtnHardwareStatus, "Status: Port Closed", false, 0, false);
                    UpdateProgressBarDirect(pgrsbarHardwarePort, 0);
                    UpdateLabelDirect(lblHardwareBytesOut, "Refresh Connections");
                    // Only the plain closed branch calls UpdateMultiStimCheckbox, with false.
                    // Neither the open branch nor the passive test branch touches it.
                    UpdateMultiStimCheckbox(false);
                }
                // The picturebox request is sent only while updateHardwareReady is positive. It
                // receives the resolved isOpen value, not the raw nullable from the update.
                if (updateHardwareReady > 0)
                {
                    RequestPictureboxUpdate(pcboxHardwarePortSettings, null, null, isOpen);
                }
                // Stimulation controls are refreshed on every status pass, whichever of the three
                // branches above ran. The settings window then gets the same resolved open state.
                UpdateStimulationUI();
                if (settingsGUI.IsOpen == true) _guiSettingsForm.ComPortOpen(isOpen, false);
            }
            if (update.UpdateDataBytes == true)
            {
                if (update.DataBytesOut != null)
                {
                    // This byte-count path sets the label text directly instead of going through
                    // UpdateLabelDirect. It runs only when a count is supplied, with no fallback
                    // to the stored counter.
                    lblHardwareBytesOut.Text = "Data Bytes Out: " + _publicFunctions.ApplyPrefixes((int)update.DataBytesOut);
                }
            }
        }

        /// <summary>
        /// Calls the various submethods to update trackbars or other sub-elements based on type.
        /// </summary>
        /// <param name="updates">The TrackbarUpdate[] data from the UIUpdateBatch that includes all information needed to process the updates</param>
        private void ProcessTrackbarUpdates(TrackbarUpdate[] updates)
        {
            // Follows the same save, override and restore pattern as the port loop, with one
            // difference in the finally block, described below.
            if (updates == null || updates.Length == 0) return;
            foreach (TrackbarUpdate update in updates)
            {
                bool tempUpdateFlag = updatedManually;

                try
                {
                    if (update.UpdatedManually != null)
                    {
                        updatedManually = (bool)update.UpdatedManually;
                    }
                    switch (update.Type)
                    {
                        // Three-axis cases need Values. Without it the case does nothing.
                        case TrackbarType.AngularAcceleration:
                            if (update.Values != null)
                            {
                                // This forces the flag to false for head and acceleration trackbar
                                // writes, even when the update asked for true. That is why the
                                // finally block below restores the flag unconditionally.
                                updatedManually = false;
                                ProcessUpdateAngAccelTrackbars((ThreeAxis)update.Values);
                            }
                            break;
                        case TrackbarType.HeadPosition:
                            if (update.Values != null)
                            {
                                updatedManually = false;
                                ProcessUpdateHeadPosTrackbars((ThreeAxis)update.Values);
                            }
                            break;
                        case TrackbarType.Stimulation:
                            // A single-axis stimulation update needs all three of SingleAxis,
                            // Trackbar and Label. If any one is missing, nothing happens.
                            if (update.SingleAxis != null && update.Trackbar != null && update.Label != null)
                            {
                                UpdateStimTrackbar((Axis)update.SingleAxis, update.Trackbar, update.Label);
                            }
                            break;
                        case TrackbarType.ChannelSensitivity:
                            if (update.SingleAxis != null && update.Trackbar != null && update.Label != null)
                            {
                                // A fully specified single axis takes priority over a batch. With
                                // SingleAxis, Trackbar and Label all present, any Values in the
                                // same update are ignored.
                                UpdateSensTrackbar((Axis)update.SingleAxis, update.Trackbar, update.Label);
                            }
                            else if (update.Values != null)
                            {
                                ProcessChannelSensitivityBatchUpdate((ThreeAxis)update.Values);
                            }
                            break;
                        // Mirrors the sensitivity case. A complete single-axis specification is
                        // handled on its own, and otherwise a three-axis Values payload goes to
                        // the smoothing batch method.
                        case TrackbarType.ChannelSmoothing:
                            if (update.SingleAxis != null && update.Trackbar != null && update.Label != null)
                            {
                                UpdateSensTrackbar((Axis)update.SingleAxis, update.Trackbar, update.Label);
                            }
                            else if (update.Values != null)
                            {
                                ProcessChannelSmoothingBatchUpdate((ThreeAxis)update.Values);
                            }
                            break;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The restore is unconditional because the cases above can change
                    // updatedManually even when UpdatedManually was null. Without it, a forced
                    // false would leak into later updates.
                    updatedManually = tempUpdateFlag;
                }
            }
        }

        /// <summary>
        /// Updates the Angular Sensitivity trackbars in the batch GUI Update command.
        /// </summary>
        private void ProcessChannelSensitivityBatchUpdate(ThreeAxis values)
        {
            // Converts yaw, pitch and roll in that order through ChnlSensToTrackbar. Each
            // converted value goes onto the per-axis trackbar named in the call.
            ChnlSensToTrackbar(values.yaw, trkbarChnlSensYaw);
            ChnlSensToTrackbar(values.pitch, trkbarChnlSensPitch);
            ChnlSensToTrackbar(values.roll, trkbarChnlSensRoll);
        }

        /// <summary>
        /// Updates the Angular Smoothing trackbars in the batch GUI Update command.
        /// </summary>
        private void ProcessChannelSmoothingBatchUpdate(ThreeAxis values)
        {
            // Same yaw, pitch and roll sequence as the sensitivity batch, but each value passes
            // through ChnlSmoothToTrackbar onto the trackbar given in the call.
            ChnlSmoothToTrackbar(values.yaw, trkbarChnlSensYaw);
            ChnlSmoothToTrackbar(values.pitch, trkbarChnlSensPitch);
            ChnlSmoothToTrackbar(values.roll, trkbarChnlSensRoll);
        }

        /// <summary>
        /// Processes and updates controls based on the provided LabelUpdate array.
        /// </summary>
        /// <param name="updates">The LabelUpdate[] from the UIUpdateBatch that includes all the labels that will need to be updated</param>
        private void ProcessLabelUpdates(LabelUpdate[] updates)
        {
            // Each label update is applied property by property. A property changes only when its
            // Update switch is true and its value is non-null.
            if (updates == null || updates.Length == 0) return;

            foreach (LabelUpdate update in updates)
            {
                bool tempUpdateFlag = updatedManually;

                try
                {
                    // The continue runs inside the try block, so the finally block still executes.
                    // The flag has not been overridden yet at this point, so the restore there
                    // leaves it unchanged.
                    if (!IsControlSafe(update.Label))
                    {
                        continue;
                    }
                    if (update.UpdatedManually != null)
                    {
                        updatedManually = (bool)update.UpdatedManually;
                    }
                    // The pairs are independent, so one update can change only the colour and
                    // leave the text as it is. An update with UpdateText true but a null Text
                    // leaves the text as it is.
                    if (update.UpdateText == true && update.Text != null)
                    {
                        update.Label.Text = update.Text;
                    }
                    if (update.UpdateVisible == true && update.Visible != null)
                    {
                        update.Label.Visible = (bool)update.Visible;
                    }
                    if (update.UpdateForeColor == true && update.ForeColor != null)
                    {
                        update.Label.ForeColor = (Color)update.ForeColor;
                    }
                    if (update.UpdateBackColor == true && update.BackColor != null)
                    {
                        update.Label.BackColor = (Color)update.BackColor;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The flag is restored only when this item supplied its own value, matching
                    // the conditional override above.
                    if (update.UpdatedManually != null)
                    {
                        updatedManually = tempUpdateFlag;
                    }
                }
            }
        }

        /// <summary>
        /// Updates a specified Label control with the specified text, updating the updatedManually flag.
        /// </summary>
        public void UpdateLabelDirect(Label label, string text = null,
            bool? visible = null, Color? foreColor = null, Color? backColor = null, bool? updatedManuallyFlag = null)
        {
            // The control check comes before the flag is saved. A rejected label therefore returns
            // without touching updatedManually at all.
            if (!IsControlSafe(label))
            {
                return;
            }

            // This is the direct, single-label form of ProcessLabelUpdates, for callers that do
            // not build a batch. Every optional argument left null keeps that property as it is.
            bool tempUpdateFlag = updatedManually;

            try
            {
                // A null updatedManuallyFlag keeps the current flag. A supplied value holds only
                // while the property assignments below run.
                if (updatedManuallyFlag != null)
                {
                    updatedManually = (bool)updatedManuallyFlag;
                }
                // Text is set before Visible and the colours. If an assignment throws, the
                // exception is swallowed and later properties are skipped; the flag is still
                // restored in the finally block.
                if (text != null)
                {
                    label.Text = text;
                }
                if (visible != null)
                {
                    label.Visible = (bool)visible;
                }
                if (foreColor != null)
                {
                    label.ForeColor = (Color)foreColor;
                }
                if (backColor != null)
                {
                    label.BackColor = (Color)backColor;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The restore happens only when the caller passed a flag, mirroring the
                // conditional override.
                if (updatedManuallyFlag != null)
                {
                    updatedManually = tempUpdateFlag;
                }
            }
        }

        /// <summary>
        /// Processes and updates options in ComboBoxes based on the provided ComboboxUpdate array.
        /// </summary>
        /// <param name="updates">The ComboboxUpdate[] from the UIUpdateBatch that includes all the ComboBoxes that will need to be updated</param>
        private void ProcessComboboxUpdates(ComboboxUpdate[] updates)
        {
            // Same per-item save, override and restore pattern as the label loop. Unsafe controls
            // are skipped, and exceptions are swallowed for each item separately.
            if (updates == null || updates.Length == 0) return;

            foreach (ComboboxUpdate update in updates)
            {
                bool tempUpdateFlag = updatedManually;

                try
                {
                    // The check runs before the flag override, so a skipped combobox leaves
                    // updatedManually as it was.
                    if (!IsControlSafe(update.Combobox))
                    {
                        continue;
                    }
                    if (update.UpdatedManually != null)
                    {
                        updatedManually = (bool)update.UpdatedManually;
                    }
                    // Setting SelectedIndex raises the SelectedIndexChanged event, and handlers
                    // run while updatedManually holds this item's requested value. WinForms throws
                    // ArgumentOutOfRangeException for an index outside -1..Items.Count-1. That
                    // exception is swallowed here, and the Visible change below is skipped for
                    // this item.
                    if (update.SelectedIndex != null)
                    {
                        update.Combobox.SelectedIndex = (int)update.SelectedIndex;
                    }
                    // Visible is applied after the selection, so it takes effect only when the
                    // index assignment succeeded or was not requested.
                    if (update.Visible != null)
                    {
                        update.Combobox.Visible = (bool)update.Visible;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Restored only when overridden. An item without its own flag never changes
                    // the shared value.
                    if (update.UpdatedManually != null)
                    {
                        updatedManually = tempUpdateFlag;
                    }
                }
            }
        }

        #endregion
    }
}
