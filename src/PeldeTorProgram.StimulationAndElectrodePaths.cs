/*
 * Handles electrode path selection, the stimulation and inputs state machine, impedance entry and
 * the hardware serial link for the main form. CheckPotentialElectrodes turns the current hardware
 * mode into four electrode enables, plus the hardware's own electrode flags when connected. It
 * picks the allowed pitch, roll, yaw and residual paths from that combination and pushes them to
 * the path checkboxes, whose handlers write the results back into electrodesPrimary. Button clicks
 * go through CallStimulationAction, which starts or stops inputs and stimulation and then
 * refreshes the UI; a stop passes through ShuttingDown until electrodesAtZero lets it reach Off.
 * The serial methods open, close and scan ports, sharing isDisconnecting and
 * commSearchCancellation with HandleDisconnection, which runs StopSerialHardware on a background
 * task.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// Both phantom-yaw radio buttons go through SelectPhantomYaw and differ only in the
        /// argument they pass.
        /// </summary>
        private void rdbtnYawPhantomYaw_Click(object sender, EventArgs e)
        {
            SelectPhantomYaw(4);
        }
        private void rdbtnYawPhantomSwitch_Click(object sender, EventArgs e)
        {
            SelectPhantomYaw(5);
        }

        /// <summary>
        /// Each path checkbox handler stores the box's CheckState as an int, so Unchecked gives 0,
        /// Checked 1 and Indeterminate 2. A programmatic change of CheckState raises this event
        /// too, so path values computed in CheckPotentialElectrodes reach electrodesPrimary through
        /// these handlers.
        /// </summary>
        private void ckboxPathPitchLeft_CheckStateChanged(object sender, EventArgs e)
        {
            electrodesPrimary.pitchLeft.incl = (int)ckboxPathPitchLeft.CheckState;
        }
        private void ckboxPathPitchRight_CheckStateChanged(object sender, EventArgs e)
        {
            electrodesPrimary.pitchRight.incl = (int)ckboxPathPitchRight.CheckState;
        }
        private void ckboxPathRollLeft_CheckStateChanged(object sender, EventArgs e)
        {
            electrodesPrimary.rollLeft.incl = (int)ckboxPathRollLeft.CheckState;
        }
        private void ckboxPathRollRight_CheckStateChanged(object sender, EventArgs e)
        {
            electrodesPrimary.rollRight.incl = (int)ckboxPathRollRight.CheckState;
        }
        /// <summary>
        /// Works on a fresh ElectrodeGroup on every call and copies only yaw and residual into
        /// electrodesPrimary at the end, so it can be rerun at any time without carrying stale path
        /// values forward.
        /// </summary>
        private void CheckPotentialElectrodes()
        {
            int e1 = 0, e2 = 0, e3 = 0, e4 = 0;

            // The stored mode with the same name supplies the reference enables. If no stored mode
            // matches, e1 to e4 stay 0, so when connected and not admin every current enable below
            // is forced to 0.
            HardwareMode matchingHardwareMode = hardwareModesList.FirstOrDefault(mode => mode.name == currentHardwareMode.name);
            if (matchingHardwareMode != null)
            {
                // Get enables from the matching hardware mode
                e1 = matchingHardwareMode.e1_incl;
                e2 = matchingHardwareMode.e2_incl;
                e3 = matchingHardwareMode.e3_incl;
                e4 = matchingHardwareMode.e4_incl;
            }

            // Check electrode enables in hardware mode and override if connected and not admin
            if (hardwareConnected && adminUnlock < 2)
            {
                // An enable keeps the hardware's reported value only where the mode allows it. A
                // mode value of 0 gives 0, a mode value of 2 also requires the hardware to report
                // 2, and any other mode value takes the hardware value. Example: mode e2 of 2 with
                // hardwareE2 of 1 gives 0, and mode e2 of 1 with hardwareE2 of 2 gives 2. This
                // writes into currentHardwareMode itself, so the change outlasts the call.
                currentHardwareMode.e1_incl = (e1 == 0) ? 0 : (e1 == 2 && hardwareE1 != 2) ? 0 : hardwareE1;
                currentHardwareMode.e2_incl = (e2 == 0) ? 0 : (e2 == 2 && hardwareE2 != 2) ? 0 : hardwareE2;
                currentHardwareMode.e3_incl = (e3 == 0) ? 0 : (e3 == 2 && hardwareE3 != 2) ? 0 : hardwareE3;
                currentHardwareMode.e4_incl = (e4 == 0) ? 0 : (e4 == 2 && hardwareE4 != 2) ? 0 : hardwareE4;
            }

            // Below, an electrode counts as present when its enable is nonzero, whether 1 or 2.
            ElectrodeGroup electrodes = new ElectrodeGroup();

            // Enable electrodes based on hardware mode
            electrodes.e1.incl = (currentHardwareMode.e1_incl != 0) ? 1 : 0;
            electrodes.e2.incl = (currentHardwareMode.e2_incl != 0) ? 1 : 0;
            electrodes.e3.incl = (currentHardwareMode.e3_incl != 0) ? 1 : 0;
            electrodes.e4.incl = (currentHardwareMode.e4_incl != 0) ? 1 : 0;

            // The switch handles values 0 through 15, and any other value matches no case. All
            // paths are first set to 0, so each case only has to switch on the paths its
            // combination allows.
            electrodeConfig = GetIncludeBits(electrodes);

            // Set all paths to 0
            electrodes.yaw.incl = 0;
            electrodes.pitchLeft.incl = 0;
            electrodes.pitchRight.incl = 0;
            electrodes.rollLeft.incl = 0;
            electrodes.rollRight.incl = 0;
            electrodes.residual.incl = 0;

            // Set disabled electrode to phantom
            switch ((int)electrodeConfig)
            {
                // Values 0, 1, 2, 4 and 8 have at most one bit set, and none of them enables a
                // path.
                case 0:
                    break;

                case 1:
                    break;

                case 2:
                    break;

                case 3:
                    electrodes.rollRight.incl = 1;
                    break;

                case 4:
                    break;

                case 5:
                    electrodes.rollLeft.incl = 1;
                    break;

                case 6:
                    electrodes.yaw.incl = 1;
                    // Only combination 6 also asks for the yaw radio button in the
                    // electrode-currents group to be selected.
                    RequestRadioButtonUpdate(rdbtnElectrodeCurrentsYaw, true);
                    break;

                // Case 7 turns on yaw and both roll paths. Case 15 turns on all six paths,
                // including residual.
                case 7:
                    electrodes.yaw.incl = 1;
                    electrodes.rollLeft.incl = electrodes.rollRight.incl = 1;
                    break;

                case 8:
                    break;

                case 9:
                    electrodes.residual.incl = 1;
                    break;

                case 10:
                    electrodes.pitchRight.incl = 1;
                    break;

                case 11:
                    electrodes.pitchRight.incl = 1;
                    electrodes.rollRight.incl = 1;
                    break;

                case 12:
                    electrodes.pitchLeft.incl = 1;
                    break;

                case 13:
                    electrodes.pitchLeft.incl = 1;
                    electrodes.rollLeft.incl = 1;
                    break;

                case 14:
                    electrodes.pitchLeft.incl = electrodes.pitchRight.incl = 1;
                    electrodes.yaw.incl = 1;
                    break;

                case 15:
                    electrodes.pitchLeft.incl = electrodes.pitchRight.incl = electrodes.rollLeft.incl = electrodes.rollRight.incl = electrodes.yaw.incl = electrodes.residual.incl = 1;
                    break;
            }

            // Set yaw to phantom option when e2 and e3 in phantom yaw mode
            if (currentHardwareMode.e2_incl == 2 && currentHardwareMode.e3_incl == 2)
            {
                // This runs after the switch, so it cancels the yaw chosen by cases 6, 7, 14 and
                // 15 whenever the mode sets both e2 and e3 to 2.
                electrodes.yaw.incl = 0;
            }

            // A path that is on takes the mode's path setting instead of 1. A mode value of 0
            // therefore switches it back off, and a value of 2 later shows as Indeterminate unless
            // the opposite side is 0. Yaw and residual keep their 0 or 1.
            electrodes.pitchLeft.incl = (electrodes.pitchLeft.incl == 0) ? 0 : currentHardwareMode.pitchPathLeft;
            electrodes.pitchRight.incl = (electrodes.pitchRight.incl == 0) ? 0 : currentHardwareMode.pitchPathRight;
            electrodes.rollLeft.incl = (electrodes.rollLeft.incl == 0) ? 0 : currentHardwareMode.rollPathLeft;
            electrodes.rollRight.incl = (electrodes.rollRight.incl == 0) ? 0 : currentHardwareMode.rollPathRight;

            // Update electrode switches in hardware mode if connected and not admin
            if (hardwareConnected && adminUnlock < 2)
            {
                // When the hardware reports 2 for e2, its side's paths become 1 and the opposite
                // side becomes 2 only if e3 is enabled, else 0. The e3 block mirrors this. If both
                // report 2, the second block works on the first block's output. With e2 and e3
                // enabled and both pitch paths on, pitchLeft goes 1 then 2, and pitchRight goes 2
                // then 1.
                if (hardwareE2 == 2)
                {
                    electrodes.pitchLeft.incl = (electrodes.pitchLeft.incl != 0) ? 1 : 0;
                    electrodes.pitchRight.incl = (electrodes.pitchRight.incl == 0) ? 0 : (electrodes.e3.incl != 0) ? 2 : 0;
                    electrodes.rollLeft.incl = (electrodes.rollLeft.incl != 0) ? 1 : 0;
                    electrodes.rollRight.incl = (electrodes.rollRight.incl == 0) ? 0 : (electrodes.e3.incl != 0) ? 2 : 0;
                }
                if (hardwareE3 == 2)
                {
                    electrodes.pitchLeft.incl = (electrodes.pitchLeft.incl == 0) ? 0 : (electrodes.e2.incl != 0) ? 2 : 0;
                    electrodes.pitchRight.incl = (electrodes.pitchRight.incl != 0) ? 1 : 0;
                    electrodes.rollLeft.incl = (electrodes.rollLeft.incl == 0) ? 0 : (electrodes.e2.incl != 0) ? 2 : 0;
                    electrodes.rollRight.incl = (electrodes.rollRight.incl != 0) ? 1 : 0;
                }
            }

            // Set checkboxes
            CheckState ckboxPathPitchLeftState = DetermineElectrodeCheckState(electrodes.pitchLeft.incl, electrodes.pitchRight.incl);
            // A box's state also depends on the opposite side's value. For example, pitchLeft 2
            // with pitchRight 1 gives Indeterminate on the left and Checked on the right.
            CheckState ckboxPathPitchRightState = DetermineElectrodeCheckState(electrodes.pitchRight.incl, electrodes.pitchLeft.incl);
            CheckState ckboxPathRollLeftState = DetermineElectrodeCheckState(electrodes.rollLeft.incl, electrodes.rollRight.incl);
            CheckState ckboxPathRollRightState = DetermineElectrodeCheckState(electrodes.rollRight.incl, electrodes.rollLeft.incl);
            // The fourth argument is true exactly when the path value is nonzero, the same rule as
            // isEnabled in UpdateElectrodePathCheckboxes.
            _publicFunctions.RequestCheckboxUpdate(ckboxPathPitchLeft, ckboxPathPitchLeftState, null, electrodes.pitchLeft.incl != 0, false);
            _publicFunctions.RequestCheckboxUpdate(ckboxPathPitchRight, ckboxPathPitchRightState, null, electrodes.pitchRight.incl != 0, false);
            _publicFunctions.RequestCheckboxUpdate(ckboxPathRollLeft, ckboxPathRollLeftState, null, electrodes.rollLeft.incl != 0, false);
            _publicFunctions.RequestCheckboxUpdate(ckboxPathRollRight, ckboxPathRollRightState, null, electrodes.rollRight.incl != 0, false);

            // Update GUI stim trackbars
            RequestStimTrackbarUpdates();

            // Update secondary GUI electrode checkboxes
            if (settingsGUI.IsOpen)
            {
                // The settings window reads currentHardwareMode, which may have been rewritten
                // above, so it is refreshed after that rewrite.
                _guiSettingsForm.UpdateElectrodeEnables(currentHardwareMode);
            }

            // Yaw and residual are copied back here. Pitch and roll in electrodesPrimary change
            // only through the checkbox handlers above.
            electrodesPrimary.yaw.incl = electrodes.yaw.incl;
            // These copies come last, after the checkbox updates, so electrodesPrimary receives
            // yaw and residual only after the phantom-yaw override has been applied.
            electrodesPrimary.residual.incl = electrodes.residual.incl;
        }

        /// <summary>
        /// Applies the same checkbox mapping as the end of CheckPotentialElectrodes to a given
        /// group. The method itself only reads the group and leaves currentHardwareMode untouched.
        /// </summary>
        private void UpdateElectrodePathCheckboxes(ElectrodeGroup electrodes)
        {
            // Each tuple pairs a checkbox with its own path and the opposite side's path, because
            // DetermineElectrodeCheckState needs both.
            var electrodePaths = new[]
            {
            (ckboxPathPitchLeft, electrodes.pitchLeft, electrodes.pitchRight),
            (ckboxPathPitchRight, electrodes.pitchRight, electrodes.pitchLeft),
            (ckboxPathRollLeft, electrodes.rollLeft, electrodes.rollRight),
            (ckboxPathRollRight, electrodes.rollRight, electrodes.rollLeft)
        };

            foreach (var (checkbox, primary, secondary) in electrodePaths)
            {
                CheckState state = DetermineElectrodeCheckState(primary.incl, secondary.incl);
                bool isEnabled = primary.incl != 0;

                _publicFunctions.RequestCheckboxUpdate(
                    checkbox,
                    state,
                    null,
                    isEnabled,
                    false
                );
            }
        }

        /// <summary>
        /// Maps path values to a box state. A value of 1 is Checked. A value of 2 is Checked when
        /// the opposite side is 0 and Indeterminate otherwise. A value of 0, or any other value, is
        /// Unchecked. Examples: (2,0) gives Checked, (2,1) gives Indeterminate and (3,0) gives
        /// Unchecked.
        /// </summary>
        private CheckState DetermineElectrodeCheckState(int primaryIncl, int secondaryIncl)
        {
            if (primaryIncl == 1 || (primaryIncl == 2 && secondaryIncl == 0))
            {
                return CheckState.Checked;
            }
            else if (primaryIncl == 2)
            {
                return CheckState.Indeterminate;
            }
            return CheckState.Unchecked;
        }
        /// <summary>
        /// The flag goes to the form field, the shared helper and, if it is open, the settings
        /// window, so all three report errors the same way.
        /// </summary>
        private void ckboxSettingsShowMessages_CheckedChanged(object sender, EventArgs e)
        {
            showErrors = ckboxSettingsShowMessages.Checked;
            _publicFunctions.ShowErrors = showErrors;

            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.ShowErrors(showErrors);
            }
        }
        /// <summary>
        /// A zero updateHardwareReady opens the settings window in hardware mode at its output view
        /// and applies nothing. Any other value is handed to UpdateHardwareSettings unchanged.
        /// </summary>
        private void pcboxHardwarePortSettings_Click(object sender, EventArgs e)
        {
            if (updateHardwareReady == 0)
            {
                settingsGUI.Mode = GUIMode.Hardware;
                GuiSettings();
                _guiSettingsForm.OpenToOutput();
                return;
            }

            UpdateHardwareSettings(updateHardwareReady);
        }
        /// <summary>
        /// The same click either connects or resets. With the hardware port closed it starts a
        /// scan, and with the port open it zeroes the outgoing byte counter and its label.
        /// </summary>
        private void pcboxHardwareResetDataCount_Click(object sender, EventArgs e)
        {
            if (!serialPortHardware.IsOpen)
            {
                ScanForHardwareConnection();
            }
            else
            {
                ResetHardwareDataCount();
            }
        }
        private void ResetHardwareDataCount()
        {
            hardwareDataBytesOut = 0;
            lblHardwareBytesOut.Text = "Data Bytes Out: " + _publicFunctions.ApplyPrefixes(hardwareDataBytesOut);
        }
        private void txtboxHardwareImpedanceYaw_TextChanged(object sender, EventArgs e)
        {
            // Each edit reparses the whole box through CheckTextBoxforNumFloat, so the stored
            // value follows the text on every keystroke.
            userImpedance.yaw = _publicFunctions.CheckTextBoxforNumFloat(txtboxHardwareImpedanceYaw);
        }
        private void txtboxHardwareImpedancePitch_TextChanged(object sender, EventArgs e)
        {
            userImpedance.pitch = _publicFunctions.CheckTextBoxforNumFloat(txtboxHardwareImpedancePitch);
        }
        private void txtboxHardwareImpedanceRoll_TextChanged(object sender, EventArgs e)
        {
            userImpedance.roll = _publicFunctions.CheckTextBoxforNumFloat(txtboxHardwareImpedanceRoll);
        }
        private void txtboxHardwareImpedanceResidual_TextChanged(object sender, EventArgs e)
        {
            // Residual impedance has its own field, while yaw, pitch and roll go into
            // userImpedance.
            residualImpedance = _publicFunctions.CheckTextBoxforNumFloat(txtboxHardwareImpedanceResidual);
        }
        private void txtboxHardwareImpedanceYaw_KeyDown(object sender, KeyEventArgs e)
        {
            // The four key handlers differ only in the box and the display name they pass to
            // TextBoxKeyDown along with the form.
            _publicFunctions.TextBoxKeyDown(txtboxHardwareImpedanceYaw, e, "Yaw Impedance", this);
        }
        private void txtboxHardwareImpedancePitch_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.TextBoxKeyDown(txtboxHardwareImpedancePitch, e, "Pitch Impedance", this);
        }
        private void txtboxHardwareImpedanceRoll_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.TextBoxKeyDown(txtboxHardwareImpedanceRoll, e, "Roll Impedance", this);
        }
        private void txtboxHardwareImpedanceResidual_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.TextBoxKeyDown(txtboxHardwareImpedanceResidual, e, "Residual Impedance", this);
        }
        /// <summary>
        /// When isTextfileInput is null, text-file input is used only if the text-file tab is
        /// current and the text file is active. A caller such as TimerTxtStart can force it by
        /// passing true.
        /// </summary>
        private void CallStimulationAction(StimulationAction action, bool? isTextfileInput = null)
        {
            bool useTextfileInput = isTextfileInput ?? (isTxtfileCurrentTab && txtfileState.IsActive());

            switch (action)
            {
                case StimulationAction.Start:
                    StartStimulation(useTextfileInput);
                    break;

                case StimulationAction.Stop:
                    StopStimulation();
                    break;
                // Toggle treats ShuttingDown like On. Pressing it while stopping calls
                // StopStimulation again, which finishes the stop only if electrodesAtZero is
                // already set.
                case StimulationAction.Toggle:
                    if(stimState == StimState.Off)
                    {
                        StartStimulation(useTextfileInput);
                    }
                    else
                    {
                        StopStimulation();
                    }
                    break;

                // RunInputs flips the inputs between running and stopped, whereas StopInputs only
                // ever stops them.
                case StimulationAction.RunInputs:
                    if (inputsState.IsRunning())
                    {
                        StopInputs();
                    }
                    else
                    {
                        StartInputs(useTextfileInput);
                    }
                    break;
                case StimulationAction.StopInputs:
                    if (inputsState.IsRunning())
                    {
                        StopInputs();
                    }
                    break;
            }

            // Handle the single state management point here
            UpdateStimulationUI();
        }
        /// <summary>
        /// Completes a stop. The state stays ShuttingDown until electrodesAtZero turns true, then
        /// moves to Off and refreshes the UI. StopStimulation clears that flag when it enters
        /// ShuttingDown.
        /// </summary>
        private void HandleStimulationStateUpdates()
        {
            // Handle intermediate states
            if (stimState == StimState.ShuttingDown && electrodesAtZero)
            {
                stimState = StimState.Off;
                UpdateStimulationUI();
            }
        }
        private void StartInputs(bool isTextfile)
        {
            // Bytes already queued on the input port are dropped before the timers start, so data
            // that arrived while the inputs were stopped is not read.
            if (serialPortIn.IsOpen)
            {
                serialPortIn.DiscardInBuffer();
            }

            // The text file is loaded before the timers start. Its Start command is sent only if,
            // afterwards, the inputs report running and the file reports ready.
            if (isTextfile)
            {
                RunTxtfileCommand(TxtfileCommands.Load);
            }

            inputsState = TimerStimStart();

            if (inputsState.IsRunning() && txtfileState.IsReady())
            {
                RunTxtfileCommand(TxtfileCommands.Start);
            }
        }
        private void StopInputs()
        {
            if (txtfileState.IsRunning())
            {
                RunTxtfileCommand(TxtfileCommands.Pause);
            }

            inputsState = TimerStimStop();
        }
        /// <summary>
        /// Picks the tick period, then starts the stimulation and graphics timers together. The
        /// returned state looks only at stim_timer, so Ready means it did not start.
        /// </summary>
        private InputState TimerStimStart()
        {
            if (hardwareTestMode == HardwareTestMode.ActiveConnected)
            {
                // ActiveConnected test mode uses a fixed period of 1000 instead of the period
                // derived from mcSpeed through FreqToPeriod.
                stim_timer.ChangeInterval(0, 1000);
            }
            else
            {
                stim_timer.ChangeInterval(0, (int)_publicFunctions.FreqToPeriod(currentHardwareMode.mcSpeed));
            }

            stim_timer.Start();
            graphicsTimer.Start();

            if (stim_timer.IsStarted())
            {
                return InputState.Running;
            }
            else
            {
                return InputState.Ready;
            }
        }
        /// <summary>
        /// Stops both timers. The result is Paused unless stim_timer still reports that it is
        /// running.
        /// </summary>
        private InputState TimerStimStop()
        {
            stim_timer.Stop();
            graphicsTimer.Stop();

            if (stim_timer.IsRunning())
            {
                return InputState.Running;
            }
            else
            {
                return InputState.Paused;
            }
        }
        /// <summary>
        /// With inputs stopped, this starts them through CallStimulationAction with text-file input
        /// forced on. That loads the file and, if it is ready, sends its Start command. On that
        /// path txtfile_timer is not started here, and the returned state reads whatever
        /// txtfile_timer reports afterwards.
        /// </summary>
        private InputState TimerTxtStart()
        {
            if (!inputsState.IsRunning())
            {
                CallStimulationAction(StimulationAction.RunInputs, true);
            }
            else
            {
                txtfile_timer.Start();

                if (highResolution)
                {
                    // The baseline is read before stopwatchTxtfile.Start because Start resumes
                    // without resetting, so the current elapsed ticks are where the resumed count
                    // continues. Stopwatch ticks and DateTime ticks use different units, so any
                    // comparison with previousTicksTxtfile must use the source chosen by
                    // highResolution.
                    previousTicksTxtfile = stopwatchTxtfile.ElapsedTicks;
                }
                else
                {
                    previousTicksTxtfile = DateTime.Now.Ticks;
                }
                stopwatchTxtfile.Start();
            }

            if (txtfile_timer.IsStarted())
            {
                return InputState.Running;
            }
            else
            {
                return InputState.Paused;
            }
        }
        /// <summary>
        /// Returns Paused unless txtfile_timer still reports started after Stop.
        /// </summary>
        private InputState TimerTxtStop()
        {
            txtfile_timer.Stop();

            if (txtfile_timer.IsStarted())
            {
                return InputState.Running;
            }
            else
            {
                return InputState.Paused;
            }
        }
        /// <summary>
        /// Starts the inputs if needed and starts the text file when it can start. It then sets On
        /// exactly when the inputs ended up running.
        /// </summary>
        private void StartStimulation(bool isTxtfile)
        {
            // If hardware is not connected and we're not in hardware test mode...
            if (!hardwareConnected && hardwareTestMode == HardwareTestMode.Null)
            {
                // ...start inputs without hardware. This will block normal stimulation start,
                // but allow txtfile stimulation starts.
                CallStimulationAction(StimulationAction.RunInputs);
                // RunInputs toggles, so with inputs already running this call pauses them.
                // stimState is left as it was, and the outer CallStimulationAction refreshes the
                // UI a second time.
                return;
            }

            if (!inputsState.IsRunning())
            {
                StartInputs(isTxtfile);
            }

            if (txtfileState.CanStart())
            {
                RunTxtfileCommand(TxtfileCommands.Start);
            }

            // Example: if stim_timer failed to start, inputsState is Ready and stimState stays
            // Off.
            stimState = inputsState.IsRunning() ? StimState.On : StimState.Off;
        }
        /// <summary>
        /// A running text file is paused on every call, even when stimState is already Off.
        /// </summary>
        private void StopStimulation()
        {
            if (txtfileState.IsRunning())
            {
                RunTxtfileCommand(TxtfileCommands.Pause);
            }

            // On moves to ShuttingDown rather than straight to Off. Off is reached here only on a
            // repeat call once electrodesAtZero is set, or later in HandleStimulationStateUpdates.
            if (stimState == StimState.On)
            {
                stimState = StimState.ShuttingDown;
                electrodesAtZero = false;
                // The ramp down to zero runs on the stimulation ticks, also while the inputs are paused
                if (!stim_timer.IsStarted() && !formClosingEvent.IsSet) stim_timer.Start();
            }

            // Check if we can complete the shutdown immediately
            else if (stimState == StimState.ShuttingDown && electrodesAtZero)
            {
                stimState = StimState.Off;
            }
        }
        /// <summary>
        /// Control updates are skipped while the form is closing, but the data-log panel check and
        /// the settings window update still run.
        /// </summary>
        private void UpdateStimulationUI()
        {
            if (!formClosingEvent.IsSet)
            {
                // Update Inputs State button
                switch (inputsState.CurrentState)
                {
                    case InputState.State.Ready:
                        // The labels use text-file wording whenever the text file is active. Ended
                        // always reads Start Inputs.
                        RequestButtonStateUpdate(btnStimulationRunInputs, txtfileState.IsActive() ? "Run TxtFile" : "Start Inputs", true, true);
                        break;
                    case InputState.State.Running:
                        RequestButtonStateUpdate(btnStimulationRunInputs, txtfileState.IsActive() ? "Pause TxtFile" : "Pause Inputs", true, true);
                        break;
                    case InputState.State.Paused:
                        RequestButtonStateUpdate(btnStimulationRunInputs, txtfileState.IsActive() ? "Resume TxtFile" : "Resume Inputs", true, true);
                        break;
                    case InputState.State.Ended:
                        RequestButtonStateUpdate(btnStimulationRunInputs, "Start Inputs", true, true);
                        break;
                }

                // Update Stimulation State button and label, and form border
                switch (stimState)
                {
                    // Each state sets the button, status label, glow color and border panel to one
                    // color. glowRed is true only in the On state.
                    case StimState.On:
                        RequestButtonStateUpdate(btnStimulationStart, "STOP\nStimulation", null, true, colorRed);
                        RequestLabelUpdate(lblStimulationStatus, "RUNNING", null, colorRed);
                        glowColor = colorRed;
                        glowRed = true;
                        RequestPanelUpdate(pnlBorder, colorRed, null, true, true, 0);
                        break;

                    case StimState.ShuttingDown:
                        RequestButtonStateUpdate(btnStimulationStart, "STOPPING...\nStimulation", null, false, colorOrange);
                        RequestLabelUpdate(lblStimulationStatus, "STOPPING", null, colorOrange);
                        glowColor = colorOrange;
                        glowRed = false;
                        RequestPanelUpdate(pnlBorder, colorOrange, null, true, true, 0);
                        break;

                    case StimState.Off:
                        // In Off, the green READY look needs connected hardware or an active test
                        // mode. Otherwise the button is gray, the label shows OFF and the border
                        // takes backColor.
                        if (hardwareConnected || hardwareTestMode != HardwareTestMode.Null)
                        {
                            RequestButtonStateUpdate(btnStimulationStart, "START\nStimulation", null, true, colorGreen);
                            RequestLabelUpdate(lblStimulationStatus, "READY", null, colorGreen);
                            RequestRadioButtonUpdate(rdbtnHardwareStatus, true);

                            glowColor = colorGreen;
                            glowRed = false;
                            RequestPanelUpdate(pnlBorder, colorGreen, null, true, true, 0);
                        }
                        else
                        {
                            RequestButtonStateUpdate(btnStimulationStart, "START\nStimulation", null, false, colorGray);
                            RequestLabelUpdate(lblStimulationStatus, "OFF", null, colorBlack);

                            glowColor = backColor;
                            glowRed = false;
                            RequestPanelUpdate(pnlBorder, backColor, null, false, null, 0);
                        }
                        break;
                }
            }

            // Update text file output text box
            CheckShowDataLog();

            // Update secondary GUI button
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.RunInputs(inputsState);
            }
        }
        private void btnStimulationRunInputs_Click(object sender, EventArgs e)
        {
            CallStimulationAction(StimulationAction.RunInputs);
        }
        private void btnStimulationStart_Click(object sender, EventArgs e)
        {
            CallStimulationAction(StimulationAction.Toggle);
        }
        private void pgrsbarHardwarePort_Click(object sender, EventArgs e)
        {
            // An open port or ActiveConnected test mode disconnects, ActivePassive test mode goes
            // to HardwareTestModePort, and anything else scans for hardware and refreshes the port
            // status.
            if (serialPortHardware.IsOpen || hardwareTestMode == HardwareTestMode.ActiveConnected)
            {
                StopSerialHardware();
            }
            else if (hardwareTestMode == HardwareTestMode.ActivePassive)
            {
                HardwareTestModePort();
            }
            else
            {
                ScanForHardwareConnection();
                RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateStatus);
            }
        }
        private void ckboxDisorient_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes made while updatedManually is true act on disorientation. Other changes
            // to the box leave disorientationEnabled and the panel as they were.
            if (updatedManually)
            {
                if (ckboxDisorient.Checked)
                {
                    disorientationEnabled = true;
                    pnlDisorientation.BackColor = colorRed;
                    pnlDisorientation.Show();
                }
                else
                {
                    disorientationEnabled = false;
                    pnlDisorientation.Hide();
                }
            }
        }
        /// <summary>
        /// Shares pnlDisorientation with the disorientation checkbox, showing blue while a data log
        /// records during stimulation. UpdateStimulationUI calls this on every refresh, so both
        /// write the same panel.
        /// </summary>
        private void CheckShowDataLog()
        {
            if (currentDataLog != null && currentDataLog.logData == true && stimState == StimState.On)
            {
                RequestPanelUpdate(pnlDisorientation, colorBlue, true, null, null, null);
            }
            else
            {
                RequestPanelUpdate(pnlDisorientation, null, false, null, null, null);
            }
        }
        private void InitializeSerialHardware()
        {
            // The mode stores indexes into the baud, data-bit, stop-bit and parity tables. An
            // index out of range throws, and the parity text must be a Parity member name or
            // Enum.Parse throws.
            serialPortHardware.BaudRate = baudRateArray[currentHardwareMode.com.baudRateIndex];
            serialPortHardware.DataBits = dataBitsArray[currentHardwareMode.com.dataBitsIndex];
            serialPortHardware.StopBits = stopBitsArray[currentHardwareMode.com.stopBitsIndex];
            serialPortHardware.Parity = (Parity)Enum.Parse(typeof(Parity), parityBitsArray[currentHardwareMode.com.parityBitsIndex]);
            serialPortHardware.DtrEnable = currentHardwareMode.com.dtrEnable;
            serialPortHardware.RtsEnable = currentHardwareMode.com.rtsEnable;
            // SerialPort timeouts are in milliseconds, so reads and writes give up after half a
            // second. The port name is not set here.
            serialPortHardware.ReadTimeout = 500;
            serialPortHardware.WriteTimeout = 500;
            // A new token source replaces the old one without cancelling it, so the next scan
            // starts with an uncancelled token.
            commSearchCancellation = new CancellationTokenSource();
        }
        private void StartSerialHardware()
        {
            // Opens only when a mode exists and no hardware is marked connected, so repeat calls
            // while connected do nothing.
            if (currentHardwareMode != null && !hardwareConnected)
            {
                // Settings are reapplied from the mode on every open, plus the port name. Only the
                // open itself sits inside the try, so a bad table index or parity name throws out
                // of this method instead of reaching the message box.
                serialPortHardware.PortName = currentHardwareMode.com.port;
                serialPortHardware.BaudRate = baudRateArray[currentHardwareMode.com.baudRateIndex];
                serialPortHardware.DataBits = dataBitsArray[currentHardwareMode.com.dataBitsIndex];
                serialPortHardware.StopBits = stopBitsArray[currentHardwareMode.com.stopBitsIndex];
                serialPortHardware.Parity = (Parity)Enum.Parse(typeof(Parity), parityBitsArray[currentHardwareMode.com.parityBitsIndex]);
                serialPortHardware.DtrEnable = currentHardwareMode.com.dtrEnable;
                serialPortHardware.RtsEnable = currentHardwareMode.com.rtsEnable;
                try
                {
                    serialPortHardware.Open();
                    // Anything that arrived before the port opened is dropped.
                    serialPortHardware.DiscardInBuffer();
                    RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateAll, true);
                }
                catch (Exception ex)
                {
                    // An open failure is shown to the user and leaves hardwareConnected as it was.
                    _publicFunctions.CustomMessageBox(true, "ERROR", ex.Message, false, new Button { Text = "Return" });
                }
            }
        }
        /// <summary>
        /// Cancels scanning, sends the stop message when allowed, closes the port and marks the
        /// hardware disconnected. The finally clears isDisconnecting whatever happened.
        /// </summary>
        private void StopSerialHardware()
        {
            try
            {
                CancelHardwareScanning();
                // The flag is sampled before it is set. A teardown started by HandleDisconnection,
                // which sets the flag first, therefore skips the stop message.
                bool wasDisconnecting = isDisconnecting;

                if (serialPortHardware.IsOpen)
                {
                    // Send stop command
                    try
                    {
                        if (newConnection && !wasDisconnecting)
                        {
                            SendHardwareMessage("<stop>", currentHardwareMode.com.port);
                            // The 100 ms wait blocks the calling thread so the stop message can go
                            // out before the port closes.
                            Task.Delay(100).Wait();
                        }
                    }
                    catch { }
                    // Set after the stop message, which the sender drops while it is set
                    isDisconnecting = true;

                    // Force port closure
                    try
                    {
                        serialPortHardware.Close();
                    }
                    catch { }
                }
                // Reset state variables
                hardwareConnected = false;

                if (!formClosingEvent.IsSet)
                {
                    // Clearing the test mode here means a later port click, with the port closed,
                    // scans for hardware instead.
                    if(hardwareTestMode != HardwareTestMode.Null)
                    {
                        hardwareTestMode = HardwareTestMode.Null;
                    }
                    // A running stimulation becomes ShuttingDown here. It returns to Off once
                    // electrodesAtZero is true.
                    if (stimState != StimState.Off) stimState = StimState.ShuttingDown;
                    // Update UI on main thread
                    RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateStatus, false);
                }
            }
            catch (Exception)
            {
                // Silently handle any other disconnection errors
            }
            finally
            {
                isDisconnecting = false;
            }
        }
        /// <summary>
        /// Guarded by isDisconnecting, so a second report during a teardown is ignored. A running
        /// stimulation is stopped first, then StopSerialHardware runs on a pool thread. Because the
        /// flag is already set, no stop message is sent, and both that method's finally and this
        /// task's finally clear the flag.
        /// </summary>
        private void HandleDisconnection(string reason)
        {
            if (isDisconnecting)
            {
                return;
            }

            isDisconnecting = true;
            hardwareConnected = false;

            RequestStatusUpdate(rdbtnHardwareStatus, "Status: " + reason, false, StatusColor.Red);

            if (stimState == StimState.On)
            {
                CallStimulationAction(StimulationAction.Stop);
            }

            // Attempt cleanup in background
            Task.Run(() =>
            {
                try
                {
                    StopSerialHardware();
                }
                finally
                {
                    isDisconnecting = false;
                }
            });
        }
        /// <summary>
        /// Returns true as soon as any port passes CheckForHardwareConnection. With auto-connect
        /// off it only sets a status and returns false.
        /// </summary>
        private bool ScanForHardwareConnection()
        {
            if (!autoConnectHardware)
            {
                RequestStatusUpdate(rdbtnHardwareStatus, "Status: Auto-connect disabled", false, StatusColor.Black);
                return false;
            }

            // Cancel any existing scan
            commSearchCancellation?.Cancel();
            commSearchCancellation = new CancellationTokenSource();

            // Scan preferred ports first, then all ports
            try
            {
                // The port list is fetched once, excluding unavailablePorts, and walked twice:
                // first with the flag true, then with it false. Cancellation is checked before
                // each port.
                List<string> portNames = _publicFunctions.GetAvailablePorts(unavailablePorts);

                foreach (string portName in portNames)
                {
                    if (commSearchCancellation.Token.IsCancellationRequested)
                    {
                        break;
                    }

                    if (CheckForHardwareConnection(portName, true))
                    {
                        return true;
                    }
                }

                foreach (string portName in portNames)
                {
                    if (commSearchCancellation.Token.IsCancellationRequested)
                    {
                        break;
                    }

                    if (CheckForHardwareConnection(portName, false))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                RequestStatusUpdate(rdbtnHardwareStatus, "Status: Scan error: " + ex.Message, false, StatusColor.Red);
            }

            // A cancelled scan ends without the No hardware found status. An empty port list
            // reaches this point directly and returns false. After a scan error, this status is
            // also requested unless the scan was cancelled.
            if (!commSearchCancellation.Token.IsCancellationRequested)
            {
                RequestStatusUpdate(rdbtnHardwareStatus, "Status: No hardware found", false, StatusColor.Black);
            }
            return false;
        }
    }
}
