/*
 * Syncs the settings menus with the current input profile and settings, and forwards the user's
 * choices to listeners. It covers head-orientation ranges, kinematic states, rotation order,
 * electrode checkboxes, serial-port options, the serial send box with its history, and UDP message
 * boxes. Most click handlers either write a value into _currentInputProfile or hand the item to
 * CheckChanged, then refresh the views and call OpenMenuSpot on the item that was clicked. Changes
 * leave through nullable delegates (Pass…?.Invoke), so nothing is sent while no listener is
 * attached. Changes from outside arrive through the public Update…/Open…/ComPortOpen methods, and
 * the manualUpdateText and updatedManually flags separate programmatic edits from user edits.
 */
using System;
using System.Windows.Forms;

using static _norvoNo.PeldeTorProgram;

namespace _norvoNo
{
    public partial class GUI_Settings
    {
        /// <summary>
        /// Rebuilds the per-axis head-orientation items from dataHMD. For each axis the Pos and
        /// Balance items are complementary, so exactly one of the two is checked: Pos takes
        /// valueLimitPos and Balance takes its negation. The label text depends on the unit and on
        /// the Half flag, and Half halves the span. For example, with Degrees and valueHalf.yaw
        /// true, Yaw Pos reads "0 : 180" and Yaw Balance reads "-90 : 90"; with the flag false they
        /// read "0 : 360" and "-180 : 180".
        /// </summary>
        private void UpdateHeadOrientVals()
        {
            menuInputHeadOrientLimitYawPos.Checked = _currentInputProfile.dataHMD.valueLimitPos.yaw;
            menuInputHeadOrientLimitYawBalance.Checked = !_currentInputProfile.dataHMD.valueLimitPos.yaw;
            menuInputHeadOrientLimitPitchPos.Checked = _currentInputProfile.dataHMD.valueLimitPos.pitch;
            menuInputHeadOrientLimitPitchBalance.Checked = !_currentInputProfile.dataHMD.valueLimitPos.pitch;
            menuInputHeadOrientLimitRollPos.Checked = _currentInputProfile.dataHMD.valueLimitPos.roll;
            menuInputHeadOrientLimitRollBalance.Checked = !_currentInputProfile.dataHMD.valueLimitPos.roll;

            menuInputHeadOrientLimitYawHalf.Checked = _currentInputProfile.dataHMD.valueHalf.yaw;
            menuInputHeadOrientLimitPitchHalf.Checked = _currentInputProfile.dataHMD.valueHalf.pitch;
            menuInputHeadOrientLimitRollHalf.Checked = _currentInputProfile.dataHMD.valueHalf.roll;

            // A unit that matches none of the four branches leaves every label as it was, although
            // the check marks above are still updated.
            if (_currentInputProfile.dataHMD.unit == Unit.Radians)
            {
                menuInputHeadOrientLimitYawPos.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "0 : 1π" : "0 : 2π";
                menuInputHeadOrientLimitPitchPos.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "0 : 1π" : "0 : 2π";
                menuInputHeadOrientLimitRollPos.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "0 : 1π" : "0 : 2π";

                menuInputHeadOrientLimitYawBalance.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "-π/2 : π/2" : "-π : π";
                menuInputHeadOrientLimitPitchBalance.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "-π/2 : π/2" : "-π : π";
                menuInputHeadOrientLimitRollBalance.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "-π/2 : π/2" : "-π : π";
            }
            else if (_currentInputProfile.dataHMD.unit == Unit.Degrees)
            {
                menuInputHeadOrientLimitYawPos.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "0 : 180" : "0 : 360";
                menuInputHeadOrientLimitPitchPos.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "0 : 180" : "0 : 360";
                menuInputHeadOrientLimitRollPos.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "0 : 180" : "0 : 360";

                menuInputHeadOrientLimitYawBalance.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "-90 : 90" : "-180 : 180";
                menuInputHeadOrientLimitPitchBalance.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "-90 : 90" : "-180 : 180";
                menuInputHeadOrientLimitRollBalance.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "-90 : 90" : "-180 : 180";
            }
            else if (_currentInputProfile.dataHMD.unit == Unit.Percentage)
            {
                menuInputHeadOrientLimitYawPos.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "0 : 0.5" : "0 : 1";
                menuInputHeadOrientLimitPitchPos.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "0 : 0.5" : "0 : 1";
                menuInputHeadOrientLimitRollPos.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "0 : 0.5" : "0 : 1";

                menuInputHeadOrientLimitYawBalance.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "-0.5 : 0.5" : "-1 : 1";
                menuInputHeadOrientLimitPitchBalance.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "-0.5 : 0.5" : "-1 : 1";
                menuInputHeadOrientLimitRollBalance.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "-0.5 : 0.5" : "-1 : 1";
            }
            else if (_currentInputProfile.dataHMD.unit == Unit.Percentage100)
            {
                menuInputHeadOrientLimitYawPos.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "0 : 50" : "0 : 100";
                menuInputHeadOrientLimitPitchPos.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "0 : 50" : "0 : 100";
                menuInputHeadOrientLimitRollPos.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "0 : 50" : "0 : 100";

                menuInputHeadOrientLimitYawBalance.Text = _currentInputProfile.dataHMD.valueHalf.yaw ? "-50 : 50" : "-100 : 100";
                menuInputHeadOrientLimitPitchBalance.Text = _currentInputProfile.dataHMD.valueHalf.pitch ? "-50 : 50" : "-100 : 100";
                menuInputHeadOrientLimitRollBalance.Text = _currentInputProfile.dataHMD.valueHalf.roll ? "-50 : 50" : "-100 : 100";
            }
            // Refreshes the rotation-order menu last, after the range items have been brought in
            // line with the profile.
            UpdateHeadOrientOrderMenu();
        }

        /// <summary>
        /// Shows the combined Min box only when all three per-axis boxes hold identical text. The
        /// test is exact string equality, so "1" and "1.0" count as different and the box is
        /// hidden. manualUpdateText is lowered around the copy, so code that consults that flag
        /// treats the resulting TextChanged as programmatic and not as user input.
        /// </summary>
        private void CheckMinSame()
        {
            if (menutxtboxValMinYaw.Text == menutxtboxValMinPitch.Text && menutxtboxValMinYaw.Text == menutxtboxValMinRoll.Text)
            {
                manualUpdateText = false;
                menutxtboxValMin.Text = menutxtboxValMinYaw.Text;
                menutxtboxValMin.Visible = true;
                manualUpdateText = true;
            }
            else
                menutxtboxValMin.Visible = false;
        }

        /// <summary>
        /// Same rule as CheckMinSame, applied to the three Max boxes and the combined Max box.
        /// </summary>
        private void CheckMaxSame()
        {
            if (menutxtboxValMaxYaw.Text == menutxtboxValMaxPitch.Text && menutxtboxValMaxYaw.Text == menutxtboxValMaxRoll.Text)
            {
                manualUpdateText = false;
                menutxtboxValMax.Text = menutxtboxValMaxYaw.Text;
                menutxtboxValMax.Visible = true;
                manualUpdateText = true;
            }
            else
                menutxtboxValMax.Visible = false;
        }

        /// <summary>
        /// All eight Min/Max TextChanged handlers pass only the sender to MenuTextboxValChange, so
        /// that shared method must tell the boxes apart by sender alone.
        /// </summary>
        private void menutxtboxValMin_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        private void menutxtboxValMinYaw_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        private void menutxtboxValMinPitch_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        private void menutxtboxValMinRoll_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        private void menutxtboxValMax_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        private void menutxtboxValMaxYaw_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        private void menutxtboxValMaxPitch_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        private void menutxtboxValMaxRoll_TextChanged(object sender, EventArgs e)
        {
            MenuTextboxValChange(sender);
        }

        /// <summary>
        /// All eight Min/Max KeyDown handlers forward to the shared MenuTextBoxKeyDown without
        /// doing anything of their own.
        /// </summary>
        private void menutxtboxValMin_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxValMinYaw_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxValMinPitch_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxValMinRoll_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxValMax_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxValMaxYaw_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxValMaxPitch_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxValMaxRoll_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        /// <summary>
        /// Head-orientation toggles follow one order: store the item's Checked state as it is when
        /// Click fires, call UpdateInputProfile, then call UpdateHeadOrientVals to rewrite the
        /// labels and check marks, and reopen the menu at the item last. Half changes the range
        /// text, so skipping the refresh would leave stale labels.
        /// </summary>
        private void menuInputHeadOrientLimitYawHalf_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueHalf.yaw = menuInputHeadOrientLimitYawHalf.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitYawHalf);
        }

        /// <summary>
        /// Pos stores its own Checked state. The refresh then sets Balance to the opposite, which
        /// keeps the pair exclusive.
        /// </summary>
        private void menuInputHeadOrientLimitYawPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueLimitPos.yaw = menuInputHeadOrientLimitYawPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitYawPos);
        }

        /// <summary>
        /// Balance stores the inverse of its Checked state, because valueLimitPos true means the
        /// positive-only range. Checking Balance therefore stores false, and the refresh then
        /// unchecks Pos.
        /// </summary>
        private void menuInputHeadOrientLimitYawBalance_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueLimitPos.yaw = !menuInputHeadOrientLimitYawBalance.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitYawBalance);
        }

        /// <summary>
        /// Same Half pattern as yaw, applied to the pitch axis.
        /// </summary>
        private void menuInputHeadOrientLimitPitchHalf_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueHalf.pitch = menuInputHeadOrientLimitPitchHalf.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitPitchHalf);
        }

        /// <summary>
        /// Same Pos pattern as yaw, applied to the pitch axis.
        /// </summary>
        private void menuInputHeadOrientLimitPitchPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueLimitPos.pitch = menuInputHeadOrientLimitPitchPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitPitchPos);
        }

        /// <summary>
        /// Stores the inverse, as the yaw Balance handler does, since true in valueLimitPos selects
        /// the positive-only range.
        /// </summary>
        private void menuInputHeadOrientLimitPitchBalance_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueLimitPos.pitch = !menuInputHeadOrientLimitPitchBalance.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitPitchBalance);
        }

        /// <summary>
        /// Same Half pattern, applied to the roll axis.
        /// </summary>
        private void menuInputHeadOrientLimitRollHalf_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueHalf.roll = menuInputHeadOrientLimitRollHalf.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitRollHalf);
        }

        /// <summary>
        /// Same Pos pattern, applied to the roll axis.
        /// </summary>
        private void menuInputHeadOrientLimitRollPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueLimitPos.roll = menuInputHeadOrientLimitRollPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitRollPos);
        }

        /// <summary>
        /// Stores the inverse; the refresh then keeps the roll Pos and Balance items exclusive.
        /// </summary>
        private void menuInputHeadOrientLimitRollBalance_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.valueLimitPos.roll = !menuInputHeadOrientLimitRollBalance.Checked;
            UpdateInputProfile();
            UpdateHeadOrientVals();

            OpenMenuSpot(menuInputHeadOrientLimitRollBalance);
        }

        /// <summary>
        /// The three kinematic-state items are handled through CheckChanged with the same second
        /// argument that the other radio-style items in this file use.
        /// </summary>
        private void menuKinStatePos_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuKinStateVel_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuKinStateAccel_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        /// <summary>
        /// Unlike the head-orientation toggles, these handlers write only dataPlane.kinHalfVals and
        /// call UpdateInputProfile, with no label refresh. CheckKinematicRelationship shows these
        /// items only in the Position state.
        /// </summary>
        private void menuKinHalfYaw_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.kinHalfVals.yaw = menuKinHalfYaw.Checked;
            UpdateInputProfile();

            OpenMenuSpot(menuKinHalfYaw);
        }

        private void menuKinHalfPitch_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.kinHalfVals.pitch = menuKinHalfPitch.Checked;
            UpdateInputProfile();

            OpenMenuSpot(menuKinHalfPitch);
        }

        private void menuKinHalfRoll_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.kinHalfVals.roll = menuKinHalfRoll.Checked;
            UpdateInputProfile();

            OpenMenuSpot(menuKinHalfRoll);
        }

        /// <summary>
        /// Stores the state, then checks the matching item among Position, Velocity and
        /// Acceleration. A value that is none of those three leaves all three unchecked. The
        /// applied-state rules are rechecked at the end.
        /// </summary>
        public void UpdateKinematicStates(Input.KinematicState state)
        {
            _currentInputProfile.dataPlane.kinematicState = state;
            menuKinStatePos.Checked = _currentInputProfile.dataPlane.kinematicState == Input.KinematicState.Position;
            menuKinStateVel.Checked = _currentInputProfile.dataPlane.kinematicState == Input.KinematicState.Velocity;
            menuKinStateAccel.Checked = _currentInputProfile.dataPlane.kinematicState == Input.KinematicState.Acceleration;

            CheckKinematicRelationship();
        }

        /// <summary>
        /// Shows or hides applied-state choices according to the input state. In Position, applied
        /// Acceleration is hidden; in Acceleration, applied Position is hidden. The Half strip and
        /// its three items are visible only in Position.
        /// </summary>
        private void CheckKinematicRelationship()
        {
            menuAppliedKinStateAccel.Visible = _currentInputProfile.dataPlane.kinematicState != Input.KinematicState.Position;
            menuAppliedKinStatePos.Visible = _currentInputProfile.dataPlane.kinematicState != Input.KinematicState.Acceleration;
            tlstripKinHalf.Visible = _currentInputProfile.dataPlane.kinematicState == Input.KinematicState.Position;
            menuKinHalfYaw.Visible = _currentInputProfile.dataPlane.kinematicState == Input.KinematicState.Position;
            menuKinHalfPitch.Visible = _currentInputProfile.dataPlane.kinematicState == Input.KinematicState.Position;
            menuKinHalfRoll.Visible = _currentInputProfile.dataPlane.kinematicState == Input.KinematicState.Position;



            // The difference between the two enum values is used as a distance. When it exceeds 1,
            // the applied state is forced to Velocity. If the values were consecutive in the order
            // Position, Velocity, Acceleration, then input Position with applied Acceleration
            // would give a distance of 2 and trigger the reset. The delegate fires before
            // _currentSettings is updated, so a listener that reads _currentSettings during the
            // call still sees the old applied state.
            if (Math.Abs(_currentInputProfile.dataPlane.kinematicState - _currentSettings.appliedKinState) > 1)
            {
                menuAppliedKinStateVel.Checked = true;
                menuAppliedKinStatePos.Checked = false;
                menuAppliedKinStateAccel.Checked = false;
                PassAppliedKinState?.Invoke(Input.KinematicState.Velocity);
                _currentSettings.appliedKinState = Input.KinematicState.Velocity;
                UpdateAppliedKinLabels();
            }

        }

        /// <summary>
        /// Each label takes row 2 of unitLabels and uses the applied state's integer value as the
        /// column. Any applied state must therefore cast to a valid column index, or the lookup
        /// throws.
        /// </summary>
        private void UpdateAppliedKinLabels()
        {
            menuDataLogIncludeAngAccelPer.Text = "Angular " + unitLabels[2, (int)_currentSettings.appliedKinState] + " Percents";
            menuDataLogIncludeHeadPosDeg.Text = "Head Orientation " + unitLabels[2, (int)_currentSettings.appliedKinState] + " Degrees";
            menuDataLogIncludePerceivedAngAccelPer.Text = "Perceived Angular " + unitLabels[2, (int)_currentSettings.appliedKinState] + " Percents";
        }

        /// <summary>
        /// Applied-state items go through CheckChanged in the same way as the input kinematic-state
        /// items.
        /// </summary>
        private void menuAppliedKinStatePos_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuAppliedKinStateVel_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuAppliedKinStateAccel_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        /// <summary>
        /// Each of the twelve rotation-order items is handled through CheckChanged alone. None of
        /// them touches the profile directly in this file.
        /// </summary>
        private void menuHeadOrientRotationXYX_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationXYZ_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationXZX_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationXZY_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationYXY_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationYXZ_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationYZX_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationYZY_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationZXY_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationZXZ_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationZYX_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuHeadOrientRotationZYZ_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }


        /// <summary>
        /// Each electrode's inclusion value is cast directly to CheckState. In WinForms, 0 is
        /// Unchecked, 1 is Checked and 2 is Indeterminate, so the stored value must lie in that
        /// range.
        /// </summary>
        public void UpdateElectrodeEnables(HardwareMode currentMode)
        {
            _publicFunctions.RequestCheckboxUpdate(ckboxHardwareE1, (CheckState)currentMode.e1_incl, null, null, false);
            _publicFunctions.RequestCheckboxUpdate(ckboxHardwareE2, (CheckState)currentMode.e2_incl, null, null, false);
            _publicFunctions.RequestCheckboxUpdate(ckboxHardwareE3, (CheckState)currentMode.e3_incl, null, null, false);
            _publicFunctions.RequestCheckboxUpdate(ckboxHardwareE4, (CheckState)currentMode.e4_incl, null, null, false);
        }

        /// <summary>
        /// Forwards the new state only while updatedManually is set; otherwise the change stays
        /// local. The CheckState is cast back to int, so it round-trips with the cast in
        /// UpdateElectrodeEnables.
        /// </summary>
        private void ckboxHardwareE1_CheckStateChanged(object sender, EventArgs e)
        {
            if (updatedManually)
                PassE1?.Invoke((int)ckboxHardwareE1.CheckState);
        }

        private void ckboxHardwareE2_CheckStateChanged(object sender, EventArgs e)
        {
            if (updatedManually)
                PassE2?.Invoke((int)ckboxHardwareE2.CheckState);
        }

        private void ckboxHardwareE4_CheckStateChanged(object sender, EventArgs e)
        {
            if (updatedManually)
                PassE4?.Invoke((int)ckboxHardwareE4.CheckState);
        }

        private void ckboxHardwareE3_CheckStateChanged(object sender, EventArgs e)
        {
            if (updatedManually)
                PassE3?.Invoke((int)ckboxHardwareE3.CheckState);
        }

        /// <summary>
        /// A checked item selects Hardware mode and an unchecked item selects Input mode. The
        /// delegate receives _guiState as it stands after UpdateComMenu has run, so the order of
        /// these two calls matters.
        /// </summary>
        private void menuSerialSwitchToOutput_Click(object sender, EventArgs e)
        {
            UpdateComMenu(menuSerialSwitchToOutput.Checked ? GUIMode.Hardware : GUIMode.Input);
            PassGUIStateChange?.Invoke(_guiState);
            OpenMenuSpot(menuSerialSwitchToOutput);
        }

        /// <summary>
        /// Reopens the serial-port menu before switching to Input mode and reporting the state.
        /// </summary>
        public void OpenToCom()
        {
            OpenMenuSpot(menuSerialPort);
            UpdateComMenu(GUIMode.Input);
            PassGUIStateChange?.Invoke(_guiState);
        }

        /// <summary>
        /// Switches to Hardware mode and reports the state. It then closes the menu panel before
        /// reopening the switch item.
        /// </summary>
        public void OpenToOutput()
        {
            UpdateComMenu(GUIMode.Hardware);
            PassGUIStateChange?.Invoke(_guiState);
            CloseMenuPanel();
            OpenMenuSpot(menuSerialSwitchToOutput);
        }

        /// <summary>
        /// Rebuilds the port list, then disables both Open and Close. Only a port whose text
        /// matches exactly re-enables one of them: Close if the port is open, Open if it is not. If
        /// no item matches, both stay disabled and the input status stays "CLOSED". The status
        /// label is touched only for the input port.
        /// </summary>
        public void UpdateComPort(string port, bool input, bool open)
        {
            _publicFunctions.PopulateSerialPortSubMenu(menuSerialComPort);

            _publicFunctions.DisableToolStripItem(menuSerialOpen);
            _publicFunctions.DisableToolStripItem(menuSerialClose);

            if (input)
                lblComStatus.Text = "CLOSED";
            
            foreach (ToolStripMenuItem item in menuSerialComPort.DropDownItems)
            {
                // Matching stops at the first item with this text, so one port per call is checked
                // and passed to CheckChanged with false.
                if (item.Text == port)
                {
                    item.Checked = true;
                    CheckChanged(item, false);

                    if (open)
                    {
                        _publicFunctions.EnableToolStripItem(menuSerialClose);
                        if (input)
                        {
                            lblComStatus.Text = "OPEN";
                        }
                        break;
                    }
                    else
                    { 
                        _publicFunctions.EnableToolStripItem(menuSerialOpen);
                        if (input)
                        {
                            lblComStatus.Text = "READY";
                        }
                        break;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Repopulates the submenu each time it opens, so the list reflects the ports available at
        /// that moment and not the list from the last rebuild.
        /// </summary>
        private void menuSerialComPort_DropDownOpening(object sender, EventArgs e)
        {
            _publicFunctions.PopulateSerialPortSubMenu(menuSerialComPort);
        }

        /// <summary>
        /// Baud-rate, data-bit, stop-bit and parity items all go through CheckChanged. These
        /// handlers add no behaviour of their own.
        /// </summary>
        private void menuBaudRate0_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate1_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate2_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate3_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate4_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate5_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate6_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate7_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        /// <summary>
        /// The UDP allow-write label shares the same CheckChanged path as the serial option items
        /// around it.
        /// </summary>
        private void lblUdpAllowWrite_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuBaudRate8_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate9_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate10_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate11_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate12_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuBaudRate13_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuDataBitsFive_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuDataBitsSix_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuDataBitsSeven_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuDataBitsEight_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuStopBitsOne_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuStopBitsOnePointFive_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuStopBitsTwo_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuParityNone_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuParityEven_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuParityOdd_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }


        /// <summary>
        /// Choosing None clears all three flow-control modes before passing them on.
        /// </summary>
        private void menuFlowNone_Click(object sender, EventArgs e)
        {
            menuFlowNone.Checked = true;
            menuFlowSoftware.Checked = false;
            menuFlowDTR.Checked = false;
            menuFlowRTS.Checked = false;
            PassFlowControl();
            OpenMenuSpot(menuFlowNone);
        }

        /// <summary>
        /// Checking Software clears the other modes and shows a notice box, but the state is still
        /// passed on. Unchecking it falls through to PassFlowControl, which turns None back on if
        /// nothing else is checked.
        /// </summary>
        private void menuFlowSoftware_Click(object sender, EventArgs e)
        {
            if (menuFlowSoftware.Checked)
            {
                menuFlowNone.Checked = false;
                menuFlowDTR.Checked = false;
                menuFlowRTS.Checked = false;
                _publicFunctions.CustomMessageBox(false, "Software Flow Control", "Software Flow Control is not yet implemented. You can only ask so much from StartStopMsfsSDK", false, new Button[] { new Button() { Text = "OK" } });
            }
            PassFlowControl();
            OpenMenuSpot(menuFlowSoftware);
        }

        /// <summary>
        /// RTS clears only None and Software, so RTS and DTR can be active together.
        /// </summary>
        private void menuFlowRTS_Click(object sender, EventArgs e)
        {
            if (menuFlowRTS.Checked)
            {
                menuFlowNone.Checked = false;
                menuFlowSoftware.Checked = false;
            }
            PassFlowControl();
            OpenMenuSpot(menuFlowRTS);
        }

        /// <summary>
        /// DTR clears only None and Software, so DTR and RTS can be active together.
        /// </summary>
        private void menuFlowDTR_Click(object sender, EventArgs e)
        {
            if (menuFlowDTR.Checked)
            {
                menuFlowNone.Checked = false;
                menuFlowSoftware.Checked = false;
            }
            PassFlowControl();
            OpenMenuSpot(menuFlowDTR);
        }

        /// <summary>
        /// Guarantees that None is checked whenever all three modes are off. It does not uncheck
        /// None when a mode is on; the click handlers do that. The flags are then sent separately
        /// in the order software, DTR, RTS.
        /// </summary>
        private void PassFlowControl()
        {
            if (!menuFlowSoftware.Checked && !menuFlowDTR.Checked && !menuFlowRTS.Checked)
            {
                menuFlowNone.Checked = true;
            }

            PassSoftwareFlow?.Invoke(menuFlowSoftware.Checked);
            PassDTR?.Invoke(menuFlowDTR.Checked);
            PassRTS?.Invoke(menuFlowRTS.Checked);

        }

        /// <summary>
        /// Choosing None clears both line endings before passing them on.
        /// </summary>
        private void menuLineEndingsNone_Click(object sender, EventArgs e)
        {
            menuLineEndingsNone.Checked = true;
            menuLineEndingsNew.Checked = false;
            menuLineEndingsCarriage.Checked = false;
            PassLineEndings();
            OpenMenuSpot(menuLineEndingsNone);
        }

        /// <summary>
        /// New Line and Carriage Return can be checked together; PassLineEndings works out None
        /// from them.
        /// </summary>
        private void menuLineEndingsNew_Click(object sender, EventArgs e)
        {
            PassLineEndings();
            OpenMenuSpot(menuLineEndingsNew);
        }

        private void menuLineEndingsCarriage_Click(object sender, EventArgs e)
        {
            PassLineEndings();
            OpenMenuSpot(menuLineEndingsNew);
        }

        /// <summary>
        /// Keeps None as the exact complement of "New Line or Carriage Return". For example, with
        /// New Line checked and Carriage Return unchecked, None becomes false and the delegates
        /// receive true and then false.
        /// </summary>
        private void PassLineEndings()
        {
            if (!menuLineEndingsNew.Checked && !menuLineEndingsCarriage.Checked)
            {
                menuLineEndingsNone.Checked = true;
            }
            else
            {
                menuLineEndingsNone.Checked = false;
            }

            PassNewLine?.Invoke(menuLineEndingsNew.Checked);
            PassCarriageReturn?.Invoke(menuLineEndingsCarriage.Checked);
        }

        /// <summary>
        /// Read-only reports write access as the negation of its own check. It does not update the
        /// RW item, so the send button follows the RW item until UpdateComSendReceive syncs the
        /// pair.
        /// </summary>
        private void menuSerialRO_Click(object sender, EventArgs e)
        {
            PassComRW?.Invoke(!menuSerialRO.Checked);
            EnableSendButton();
        }

        private void menuSerialRW_Click(object sender, EventArgs e)
        {
            PassComRW?.Invoke(menuSerialRW.Checked);
            EnableSendButton();
        }

        /// <summary>
        /// Keeps the choice in _autoConnectHardware as well as passing it to listeners.
        /// </summary>
        private void menuSerialAutoConnect_Click(object sender, EventArgs e)
        {
            _autoConnectHardware = menuSerialAutoConnect.Checked;
            PassAutoConnect?.Invoke(_autoConnectHardware);
            OpenMenuSpot(menuSerialAutoConnect);
        }

        /// <summary>
        /// The send button's enabled state follows the RW item only.
        /// </summary>
        private void EnableSendButton()
        {
            _publicFunctions.EnableButton(btnHardwareSend, menuSerialRW.Checked);
        }

        /// <summary>
        /// The sent text goes to the front of serialHistory, which Up and Down step through.
        /// </summary>
        private void btnHardwareSend_Click(object sender, EventArgs e)
        {
            string message = txtboxSerialHardware.Text;
            // Each send is inserted at index 0, including empty text and repeats of earlier
            // messages, so the list holds the newest message first.
            serialHistory.Insert(0, message);
            // Resetting to -1 means the next Up shows index 0, the message just sent. For example,
            // after sending "a", "b" and "c", the history is ["c","b","a"]: Up shows "c" and a
            // second Up shows "b".
            historyIndex = -1;
            txtboxSerialHardware.Clear();
            PassSerialSend?.Invoke(message);
        }

        private void txtboxSerialHardware_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return sends only when the button is enabled, which means read-write mode.
                // SuppressKeyPress stops the key from reaching the textbox in either case.
                case Keys.Return:
                    if (btnHardwareSend.Enabled)
                        btnHardwareSend_Click(sender, e);
                    e.SuppressKeyPress = true;
                    break;
                // Stops at the oldest entry. With an empty history, Count - 1 is -1 and the index
                // is already -1, so the box is left unchanged.
                case Keys.Up:
                    if (historyIndex < serialHistory.Count - 1)
                        txtboxSerialHardware.Text = serialHistory[++historyIndex];
                    e.Handled = true;
                    break;
                case Keys.Down:
                    // Clamps at -1 and clears the box there. For example, from index 1, Down shows
                    // the newest entry at index 0, and a further Down leaves the box empty.
                    historyIndex = Math.Max(historyIndex - 1, -1);
                    txtboxSerialHardware.Text = historyIndex < 0 ? "" : serialHistory[historyIndex];
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Sets the RO and RW items as exact opposites, updates the status label and reopens the
        /// menu at RW. It then calls UpdateInputProfile so the profile reflects the new mode.
        /// </summary>
        public void UpdateComSendReceive(bool allowWrite)
        {
            menuSerialRO.Checked = !allowWrite;
            menuSerialRW.Checked = allowWrite;
            lblComAllowWrite.Text = allowWrite ? "ON" : "OFF";
            OpenMenuSpot(menuSerialRW);
            UpdateInputProfile();
        }

        /// <summary>
        /// Open and Close only send a request; the menu items change later, when ComPortOpen
        /// reports the result.
        /// </summary>
        private void menuSerialOpen_Click(object sender, EventArgs e)
        {
            PassComOpen?.Invoke(true);
        }

        private void menuSerialClose_Click(object sender, EventArgs e)
        {
            PassComOpen?.Invoke(false);
        }

        /// <summary>
        /// The Open and Close items are updated only when the reporting port is on the side the GUI
        /// is currently showing, because both ports share one menu. The status label always tracks
        /// the input port, whatever mode is shown.
        /// </summary>
        public void ComPortOpen(bool open, bool input)
        {
            if (input == _guiState.IsInputMode)
            {
                if (open)
                {
                    _publicFunctions.DisableToolStripItem(menuSerialOpen);
                    _publicFunctions.EnableToolStripItem(menuSerialClose);
                    OpenMenuSpot(menuSerialOpen);
                }
                else
                {
                    _publicFunctions.DisableToolStripItem(menuSerialClose);
                    _publicFunctions.EnableToolStripItem(menuSerialOpen);
                    OpenMenuSpot(menuSerialClose);
                }
            }
            

            if (input)
            {
                if (open)
                    lblComStatus.Text = "OPEN";
                else
                    lblComStatus.Text = "CLOSED";
            }
                
        }

        private void menuSerialResetDataBits_Click(object sender, EventArgs e)
        {
            PassComResetBits?.Invoke();
        }

        /// <summary>
        /// The byte count is formatted by ApplyPrefixes before it is shown on the label.
        /// </summary>
        public void UpdateComDataBytesIn(int bits)
        {
            lblComDataBytesIn.Text = "Data Bytes in: " + _publicFunctions.ApplyPrefixes(bits, 0);
        }


        //UDP

        private void menutxtboxUdpStartMessage_TextChanged(object sender, EventArgs e)
        {
            // The UDP and serial start/stop message boxes use menuTextboxChange, not
            // MenuTextboxValChange, which the numeric Min/Max boxes use.
            menuTextboxChange(sender);
        }

        private void menutxtboxUdpStopMessage_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        private void menutxtboxSerialStartMessage_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        private void menutxtboxSerialStopMessage_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        /// <summary>
        /// The start/stop message boxes share the same key handling as the Min/Max boxes.
        /// </summary>
        private void menutxtboxUdpStartMessage_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxUdpStopMessage_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxSerialStartMessage_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        private void menutxtboxSerialStopMessage_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        /// <summary>
        /// The handler detaches itself while it runs, so whatever UpdateUdpListenPort does to this
        /// box's text cannot re-enter it. UpdateUdpListenPort attaches it again; when manualUpdateText
        /// is false it attaches itself at the end.
        /// </summary>
        private void menutxtboxUdpListenPort_TextChanged(object sender, EventArgs e)
        {
            // Detaches first, so text that UpdateUdpListenPort writes back into this box does not
            // call this handler again.
            menutxtboxUdpListenPort.TextChanged -= menutxtboxUdpListenPort_TextChanged;
            if (manualUpdateText)
            {
                // Reads the box as an integer and passes it on with manualUpdateText, which is
                // always true on this branch.
                int val = _publicFunctions.CheckMenuTextBoxforNumInt(menutxtboxUdpListenPort);
                UpdateUdpListenPort(val, manualUpdateText);
            }
            else
                menutxtboxUdpListenPort.TextChanged += menutxtboxUdpListenPort_TextChanged;
        }
        
    }
}
