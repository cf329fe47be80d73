/*
 * Connects the settings, monitor and data log menus of GUI_Settings, the sensitivity chart and the
 * monitor text box to the rest of the program. Many handlers flip a menu check and copy it into
 * _currentSettings, _currentDataLog or _guiState, or raise one of the Pass delegates so the form's
 * owner can act. Public methods such as RunInputs, UpdateChartSeries, ShowErrors, CheckDataLog and
 * DisableNewFile work the other way and set the menus from outside. Two shared flags,
 * updatedManually and manualUpdateText, keep changes made by code apart from a user's own clicks.
 * Monitor lines go through a queue: EnqueueMonitorMessage adds them, and a UI timer started by
 * StartMonitorTimer writes them into the text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static _norvoNo.PeldeTorProgram;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        //Menu Expansion for submenu toggles
        void menuGCResetHMD_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCResetHMD, true); }
        /// <summary>
        /// Each opened handler passes its own item and true to PassSubMenuOpen, and its matching
        /// closed handler below passes the same item and false. A listener can therefore follow
        /// which submenu is open by item. With no subscriber, the null-conditional call does
        /// nothing.
        /// </summary>
        void menuGCDisorient_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCDisorient, true); }
        void menuGCTxtfile_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCTxtfile, true); }
        void menuGCYawPos_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCYawPos, true); }
        void menuGCYawNeg_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCYawNeg, true); }
        void menuGCPitchPos_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCPitchPos, true); }
        void menuGCPitchNeg_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCPitchNeg, true); }
        void menuGCRollPos_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCRollPos, true); }
        void menuGCRollNeg_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCRollNeg, true); }
        void menuGCMsfs_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCMsfs, true); }
        void menuGCMsfsReplay_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCMsfsReplay, true); }
        void menuGCVR_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCVR, true); }
        void menuGCCom_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCom, true); }
        void menuGCUDP_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCUDP, true); }
        void menuGCStartTextfile_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCStartTextfile, true); }

        //Menu closed for submenu toggles
        void menuGCYaw_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCYaw, false); }
        /// <summary>
        /// The Yaw, Pitch and Roll parent items report only closing here, with the same
        /// item-and-false call as the other closed handlers.
        /// </summary>
        void menuGCPitch_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCPitch, false); }
        void menuGCRoll_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCRoll, false); }
        void menuGCEnableDisable_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCEnableDisable, false); }
        void menuGCStartStop_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCStartStop, false); }
        void menuGCSyncStim_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCSyncStim, false); }
        void menuGCOverride_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCOverride, false); }
        void menuGCAdd_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCAdd, false); }
        void menuGCResetHMD_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCResetHMD, false); }
        void menuGCDisorient_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCDisorient, false); }
        void menuGCTxtfile_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCTxtfile, false); }
        void menuGCYawPos_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCYawPos, false); }
        void menuGCYawNeg_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCYawNeg, false); }
        void menuGCPitchPos_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCPitchPos, false); }
        void menuGCPitchNeg_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCPitchNeg, false); }
        void menuGCRollPos_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCRollPos, false); }
        void menuGCRollNeg_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCRollNeg, false); }
        void menuGCMsfs_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCMsfs, false); }
        void menuGCMsfsReplay_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCMsfsReplay, false); }
        void menuGCVR_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCVR, false); }
        void menuGCCom_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCom, false); }
        void menuGCUDP_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCUDP, false); }
        void menuGCStartTextfile_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCStartTextfile, false); }

        /// <summary>
        /// The reset defaults, restart text file, disregards and calibration items use the same
        /// open and close pairing as above. Whether closed or opened is declared first makes no
        /// difference.
        /// </summary>
        void menuGCResetDefaults_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCResetDefaults, false); }

        void menuGCResetDefaults_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCResetDefaults, true); }

        void menuGCRestartTxtfile_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCRestartTxtfile, false); }

        void menuGCRestartTxtfile_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCRestartTxtfile, true); }

        void menuGCDisregards_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCDisregards, false); }

        void menuGCDisregards_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCDisregards, true); }

        void menuGCCalibrationStart_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCalibrationStart, false); }

        void menuGCCalibrationStart_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCalibrationStart, true); }

        void menuGCCalibrationSelect_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCalibrationSelect, false); }

        void menuGCCalibrationSelect_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCalibrationSelect, true); }

        void menuGCCalibrationReturn_DropDownClosed(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCalibrationReturn, false); }

        void menuGCCalibrationReturn_DropDownOpened(object sender, EventArgs e) { PassSubMenuOpen?.Invoke(menuGCCalibrationReturn, true); }

        void menuMonitorDataShowStripped_Click(object sender, EventArgs e)
        {
            // Both checks are set by hand so that only the chosen display item is checked. The new
            // mode is not passed on by this handler itself; PassGUIStateChange is raised only in
            // UpdateMonitorMenu.
            _guiState.DataDisplay = DataDisplayMode.Stripped;
            menuMonitorDataShowStripped.Checked = true;
            menuMonitorDataShowFull.Checked = false;
            OpenMenuSpot(menuMonitorDataShowStripped);
        }

        void menuMonitorDataShowFull_Click(object sender, EventArgs e)
        {
            _guiState.DataDisplay = DataDisplayMode.Full;
            menuMonitorDataShowStripped.Checked = false;
            menuMonitorDataShowFull.Checked = true;
            OpenMenuSpot(menuMonitorDataShowFull);
        }

        void menuMonitorDataSent_Click(object sender, EventArgs e)
        {
            // The check is flipped before CalculateSendReceiveValue runs because it reads both
            // checks. Example: with only Sent checked, clicking Sent clears it and leaves neither
            // checked. The direction then becomes Both, and UpdateMonitorMenu checks both items
            // again.
            menuMonitorDataSent.Checked = !menuMonitorDataSent.Checked;
            CalculateSendReceiveValue();
            UpdateMonitorMenu();
            OpenMenuSpot(menuMonitorDataSent);
        }

        void menuMonitorDataReceive_Click(object sender, EventArgs e)
        {
            // The steps run in the same order as for Sent: flip the check, work out the direction
            // from both checks, then redraw both checks from that direction.
            menuMonitorDataReceive.Checked = !menuMonitorDataReceive.Checked;
            CalculateSendReceiveValue();
            UpdateMonitorMenu();
            OpenMenuSpot(menuMonitorDataReceive);
        }

        void UpdateMonitorMenu()
        {
            // The two show items are set as opposites of one flag, so exactly one of them ends up
            // checked.
            menuMonitorDataShowStripped.Checked = !_guiState.ShowFullData;
            menuMonitorDataShowFull.Checked = _guiState.ShowFullData;
            // Both items are checked for Both, so this method keeps the menu in step with
            // CalculateSendReceiveValue. It also tells listeners through PassGUIStateChange.
            menuMonitorDataSent.Checked = (_guiState.MonitorDirection == MonitorDirection.Send) || (_guiState.MonitorDirection == MonitorDirection.Both);
            menuMonitorDataReceive.Checked = (_guiState.MonitorDirection == MonitorDirection.Receive) || (_guiState.MonitorDirection == MonitorDirection.Both);
            PassGUIStateChange?.Invoke(_guiState);
        }

        /// <summary>
        /// The Sent item maps to MonitorDirection.Send and the Receive item to
        /// MonitorDirection.Receive, as SettingsGUI.ShowSend and ShowReceive read them.
        /// </summary>
        void CalculateSendReceiveValue()
        {
            // Both is chosen when both items are checked and also when neither is. No combination
            // of checks therefore leaves the direction outside Send, Receive and Both.
            if (menuMonitorDataSent.Checked && menuMonitorDataReceive.Checked)
                _guiState.MonitorDirection = MonitorDirection.Both;
            else if (menuMonitorDataSent.Checked)
                _guiState.MonitorDirection = MonitorDirection.Send;
            else if (menuMonitorDataReceive.Checked)
                _guiState.MonitorDirection = MonitorDirection.Receive;
            else
                _guiState.MonitorDirection = MonitorDirection.Both;
        }

        void menuRunInputs_Click(object sender, EventArgs e)
        {
            // The menu caption is not changed here. RunInputs sets it from the InputState it is
            // given.
            PassRunInputs?.Invoke();
            OpenMenuSpot(menuRunInputs);
        }

        public void RunInputs(InputState state)
        {
            // The caption names the action the next click will take, not the current state.
            if (state.IsRunning())
                menuRunInputs.Text = "PAUSE INPUTS";
            else
                menuRunInputs.Text = "RUN INPUTS";
        }

        void menuSettingsResetRegistry_Click(object sender, EventArgs e)
        {
            // The answer is compared against the button's text, so renaming the Continue button
            // also means changing the string it is compared with.
            string question = "Resetting registry will restart program. Are you sure you want to continue?";
            // Only the Continue button starts the reset. Cancel or closing the box leaves the
            // registry untouched.
            if (_publicFunctions.CustomMessageBox(false, "IMPORTANT", question, false, new Button[2] { new Button() { Text = "Continue" }, new Button() { Text = "Cancel" } }) == "Continue")
                PassResetRegistry?.Invoke();
        }

        void menuSettingsCheckForUpdate_Click(object sender, EventArgs e)
        {
            PassCheckForUpdates?.Invoke();
        }

        void menucmboxSettingsProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // manualUpdateText is cleared while the list is filled or selected by code. That way
            // only a user's choice is passed on as a profile selection.
            if (manualUpdateText)
                PassSettingsProfileSelection?.Invoke(this.menucmboxSettingsProfile.SelectedIndex);
        }

        void menuSettingsProfileSave_Click(object sender, EventArgs e)
        {
            // The whole current settings object is handed over. This handler does not touch the
            // profile list or its selection.
            PassSavedSettings?.Invoke(_currentSettings);
        }

        void menuSettingsProfileDelete_Click(object sender, EventArgs e)
        {
            PassDeleteSettings?.Invoke();
            // After the delete, the index now selected is passed on again. The owner then loads
            // whichever profile holds that slot after removal.
            PassSettingsProfileSelection?.Invoke(this.menucmboxSettingsProfile.SelectedIndex);               
        }

        public void UpdateGraphicsChecks()
        {
            // Copies the six graphics flags into the menu checks, the reverse of the click
            // handlers below, which copy a check into its flag. Setting Checked from code does not
            // raise Click, so none of those handlers runs during this copy.
            menuSettingsPlane3DModel.Checked = _currentSettings.graphics.plane3D;
            menuSettingsHead3DModel.Checked = _currentSettings.graphics.head3D;
            menuSettingsShowArrows.Checked = _currentSettings.graphics.showArrows;
            menuSettingsShowCurrentVals.Checked = _currentSettings.graphics.showCurrentValues;
            menuSettingsShowElectrodeVals.Checked = _currentSettings.graphics.showElectrodeValues;
            menuSettingsChangeSize.Checked = _currentSettings.graphics.changeSize;
        }

        void menuSettingsPlane3DModel_Click(object sender, EventArgs e)
        {
            // updatedManually is false while the checks are being set by code, so those changes do
            // not flip the setting a second time.
            if (updatedManually)
            {
                // The check is flipped by hand and then copied into the setting, so the field
                // follows the menu and not the other way round.
                menuSettingsPlane3DModel.Checked = !menuSettingsPlane3DModel.Checked;
                _currentSettings.graphics.plane3D = menuSettingsPlane3DModel.Checked;
                // The two model toggles report a settings change with 2. The show toggles below
                // change _currentSettings.graphics only and report nothing.
                UpdateSettingsProfile(2);
                OpenMenuSpot(menuSettingsPlane3DModel);
            }
        }

        void menuSettingsHead3DModel_Click(object sender, EventArgs e)
        {
            if (updatedManually)
            {
                // These are the same steps as the plane model toggle, including the report with 2.
                menuSettingsHead3DModel.Checked = !menuSettingsHead3DModel.Checked;
                _currentSettings.graphics.head3D = menuSettingsHead3DModel.Checked;
                UpdateSettingsProfile(2);
                OpenMenuSpot(menuSettingsHead3DModel);
            }
        }

        void menuSettingsShowArrows_Click(object sender, EventArgs e)
        {
            if (updatedManually)
            {
                // The new value stays in _currentSettings. menuSettingsProfileSave_Click hands it
                // on later together with the rest of the settings.
                menuSettingsShowArrows.Checked = !menuSettingsShowArrows.Checked;
                _currentSettings.graphics.showArrows = menuSettingsShowArrows.Checked;
                OpenMenuSpot(menuSettingsShowArrows);
            }
        }

        void menuSettingsShowCurrentVals_Click(object sender, EventArgs e)
        {
            if (updatedManually)
            {
                menuSettingsShowCurrentVals.Checked = !menuSettingsShowCurrentVals.Checked;
                _currentSettings.graphics.showCurrentValues = menuSettingsShowCurrentVals.Checked;
                OpenMenuSpot(menuSettingsShowCurrentVals);
            }
        }

        void menuSettingsShowElectrodeVals_Click(object sender, EventArgs e)
        {
            if (updatedManually)
            {
                menuSettingsShowElectrodeVals.Checked = !menuSettingsShowElectrodeVals.Checked;
                _currentSettings.graphics.showElectrodeValues = menuSettingsShowElectrodeVals.Checked;
                OpenMenuSpot(menuSettingsShowElectrodeVals);
            }
        }

        private void menuSettingsChangeSize_Click(object sender, EventArgs e)
        {
            if (updatedManually)
            {
                // The size toggle follows the show toggles: it changes the field and the check
                // only.
                menuSettingsChangeSize.Checked = !menuSettingsChangeSize.Checked;
                _currentSettings.graphics.changeSize = menuSettingsChangeSize.Checked;
                OpenMenuSpot(menuSettingsChangeSize);
            }
        }

        void menuSettingsSensitivityModelLinear_Click(object sender, EventArgs e)
        {
            // All four sensitivity model items make the same call. Which model was picked reaches
            // CheckChanged only through sender.
            CheckChanged(sender, true);
        }

        void menuSettingsSensitivityModelCubic_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuSettingsSensitivityModelLogarithmic_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuSettingsSensitivityModelHill_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void rdbtnChnlSensYaw_CheckedChanged(object sender, EventArgs e)
        {
            // All three axis buttons lead to one method that reads every button again and does not
            // rely on which one raised the event. A switch between radio buttons can raise
            // CheckedChanged on both the button turned off and the one turned on, so one click may
            // raise PassSensModelAxis more than once.
            SensitivityModelAxisChange();
        }

        void rdbtnChnlSensPitch_CheckedChanged(object sender, EventArgs e)
        {
            SensitivityModelAxisChange();
        }

        void rdbtnChnlSensRoll_CheckedChanged(object sender, EventArgs e)
        {
            SensitivityModelAxisChange();
        }

        void SensitivityModelAxisChange()
        {
            // Skipped while UpdateChartSeries is setting the buttons itself.
            if (!updatedManually)
                return;
            // Yaw is the default. Roll is tested last, so it wins if more than one button reports
            // checked. The index uses the same 0/1/2 order that UpdateChartSeries takes.
            int axis = 0;
            // Example: with Pitch checked the axis is 1, with Roll checked it is 2, and with
            // neither it stays 0 for Yaw.
            if (rdbtnChnlSensPitch.Checked)
                axis = 1;
            if (rdbtnChnlSensRoll.Checked)
                axis = 2;
            PassSensModelAxis?.Invoke(axis);
        }

        public void UpdateChartSeries(float [] yValues, int axis)
        {
            // The radio buttons and series points may only be touched on the chart's own thread. A
            // call from another thread is re-posted through Invoke and runs this whole method there.
            if (chnlSensChart.InvokeRequired)
            {
                // Invoke waits until the UI thread has run the nested call. The calling thread
                // therefore returns only after the buttons and points are updated.
                chnlSensChart.Invoke((Action)(() => UpdateChartSeries(yValues, axis)));
                return;
            }
            // Setting a radio button below raises CheckedChanged. Clearing updatedManually first
            // makes SensitivityModelAxisChange return early, so a chart update from outside is not
            // sent back out as a new axis request.
            updatedManually = false;
            switch (axis)
            {
                // Only axes 0, 1 and 2 move a radio button. Any other value leaves the current
                // selection as it is and still redraws the chart.
                case 0:
                    rdbtnChnlSensYaw.Checked = true;
                    break;
                case 1:
                    rdbtnChnlSensPitch.Checked = true;
                    break;
                case 2:
                    rdbtnChnlSensRoll.Checked = true;
                    break;
            }
            // The flag is restored before drawing, so later clicks on the axis buttons are passed
            // on again as user requests.
            updatedManually = true;
            var series = chnlSensChart.Series[0];
            // The old points are removed first, so each call replaces the curve and does not add
            // to it. maxQueueSize also caps the monitor's line count below, so changing it affects
            // both.
            series.Points.Clear();
            // Exactly maxQueueSize points are plotted, with x running from 0 to maxQueueSize -
            // 1. yValues must hold at least that many entries, or the indexer throws; any
            // extra entries are ignored.
            for (int i = 0; i < maxQueueSize; i++)
                series.Points.AddXY(i, yValues[i]);
	    }

        void menutxtboxSettingsStimRate_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so the value is re-parsed and a settings
            // change (reported with 3) is sent for each character typed.
            _currentSettings.stim.onsetRateSens = _publicFunctions.CheckMenuTextBoxForNumFloat(menutxtboxSettingsStimRate);
            // Every keystroke sends one report with 3 through UpdateSettingsProfile.
            UpdateSettingsProfile(3);
            OpenMenuSpot(menutxtboxSettingsStimRate);
        }

        void menutxtboxSettingsHardwareRate_TextChanged(object sender, EventArgs e)
        {
            // The hardware rate is parsed as an integer, while the stimulation rate above is
            // parsed as a float.
            _currentSettings.stim.onsetRateHardware = _publicFunctions.CheckMenuTextBoxforNumInt(menutxtboxSettingsHardwareRate);
            UpdateSettingsProfile(3);
            OpenMenuSpot(menutxtboxSettingsHardwareRate);
        }

        void menutxtboxSettingsHardwareRate_KeyDown(object sender, KeyEventArgs e)
        {
            // Both rate boxes share one key handler in _publicFunctions, which gets the box as
            // sender.
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxSettingsStimRate_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menuSettingsOnsetShow_Click(object sender, EventArgs e)
        {
            // The owner shows the onset. This handler only raises the request and passes the item
            // to OpenMenuSpot.
            PassShowOnset?.Invoke();
            OpenMenuSpot(menuSettingsOnsetShow);
        }

        void menuSettingsHardwareVer_Click(object sender, EventArgs e)
        {
            PassGetHardwareVer?.Invoke();
            OpenMenuSpot(menuSettingsHardwareVer);
        }

        void UpdateSettingsProfile(int num)
        {
            // The number is passed through unchanged. In this file, 2 is sent by the two 3D model
            // toggles and 3 by the two rate boxes.
            PassSettingsChange?.Invoke(num);
        }

        public void ShowErrors(bool show)
        {
            // This only sets the check. It does not raise PassShowErrors, unlike a click.
            menuSettingsShowErrors.Checked = show;
        }

        void menuSettingsShowErrors_Click(object sender, EventArgs e)
        {
            // The check is flipped before the delegate is raised, so PassShowErrors receives the
            // new state, not the old one.
            menuSettingsShowErrors.Checked = !menuSettingsShowErrors.Checked;
            PassShowErrors?.Invoke(menuSettingsShowErrors.Checked);
            OpenMenuSpot(menuSettingsShowErrors);
        }

        public void UpdateDataLog()
        {
            // The whole current data log profile is sent, not the single field that changed.
            PassDataLogProfile?.Invoke(_currentDataLog);
        }

        void UpdateDataLogSelections()
        {
            // Copies the stored data log profile into the checks one flag at a time. The group
            // parents are set only at the end, from their children.
            menuDataLogLog.Checked = _currentDataLog.logData;
            menuDataLogAskForName.Checked = _currentDataLog.askForName;
            menuDataLogIncludeTime.Checked = _currentDataLog.includeTime;
            menuDataLogIncludeInputProfile.Checked = _currentDataLog.includeInputProfile;
            menuDataLogIncludeHardwareSettings.Checked = _currentDataLog.includeHardwareSettings;
            menuDataLogIncludeHardwareProfile.Checked = _currentDataLog.includeHardwareProfile;
            menuDataLogIncludeUserProfile.Checked = _currentDataLog.includeUserProfile;
            menuDataLogIncludeInputSource.Checked = _currentDataLog.includeInputSource;
            menuDataLogIncludeRawData.Checked = _currentDataLog.includeRawData;

            // The AngAccelPer items are filled from includeAngularVelPer, with one flag per axis.
            menuDataLogIncludeAngAccelPerYaw.Checked = _currentDataLog.includeAngularVelPer.yaw;
            menuDataLogIncludeAngAccelPerPitch.Checked = _currentDataLog.includeAngularVelPer.pitch;
            menuDataLogIncludeAngAccelPerRoll.Checked = _currentDataLog.includeAngularVelPer.roll;

            menuDataLogIncludeHeadPosDegYaw.Checked = _currentDataLog.includeHeadOrientDeg.yaw;
            menuDataLogIncludeHeadPosDegPitch.Checked = _currentDataLog.includeHeadOrientDeg.pitch;
            menuDataLogIncludeHeadPosDegRoll.Checked = _currentDataLog.includeHeadOrientDeg.roll;

            // The PerceivedAngAccelPer items are filled from includePerceivedVelPer.
            menuDataLogIncludePerceivedAngAccelPerYaw.Checked = _currentDataLog.includePerceivedVelPer.yaw;
            menuDataLogIncludePerceivedAngAccelPerPitch.Checked = _currentDataLog.includePerceivedVelPer.pitch;
            menuDataLogIncludePerceivedAngAccelPerRoll.Checked = _currentDataLog.includePerceivedVelPer.roll;

            menuDataLogIncludeStimCurrentsYaw.Checked = _currentDataLog.includeCurrent.yaw;
            menuDataLogIncludeStimCurrentsPitch.Checked = _currentDataLog.includeCurrent.pitch;
            menuDataLogIncludeStimCurrentsRoll.Checked = _currentDataLog.includeCurrent.roll;

            // The electrodes are four separate flags, not a yaw, pitch and roll triple.
            menuDataLogIncludeElectrodesE1.Checked = _currentDataLog.includeElectrodeOne;
            menuDataLogIncludeElectrodesE2.Checked = _currentDataLog.includeElectrodeTwo;
            menuDataLogIncludeElectrodesE3.Checked = _currentDataLog.includeElectrodeThree;
            menuDataLogIncludeElectrodesE4.Checked = _currentDataLog.includeElectrodeFour;
            menuDataLogIncludeStimCommands.Checked = _currentDataLog.includeStimCommands;

            // The per-axis and per-electrode items are set above before SyncParentCheck runs, so it
            // works on the values just loaded. The electrode group passes four items, not three.
            SyncParentCheck(false, menuDataLogIncludeAngAccelPer, new ToolStripMenuItem[3] { menuDataLogIncludeAngAccelPerYaw, menuDataLogIncludeAngAccelPerPitch, menuDataLogIncludeAngAccelPerRoll });
            SyncParentCheck(false, menuDataLogIncludeHeadPosDeg, new ToolStripMenuItem[3] { menuDataLogIncludeHeadPosDegYaw, menuDataLogIncludeHeadPosDegPitch, menuDataLogIncludeHeadPosDegRoll });
            SyncParentCheck(false, menuDataLogIncludePerceivedAngAccelPer, new ToolStripMenuItem[3] { menuDataLogIncludePerceivedAngAccelPerYaw, menuDataLogIncludePerceivedAngAccelPerPitch, menuDataLogIncludePerceivedAngAccelPerRoll });
            SyncParentCheck(false, menuDataLogIncludeStimCurrents, new ToolStripMenuItem[3] { menuDataLogIncludeStimCurrentsYaw, menuDataLogIncludeStimCurrentsPitch, menuDataLogIncludeStimCurrentsRoll });
            SyncParentCheck(false, menuDataLogIncludeElectrodes, new ToolStripMenuItem[4] { menuDataLogIncludeElectrodesE1, menuDataLogIncludeElectrodesE2, menuDataLogIncludeElectrodesE3, menuDataLogIncludeElectrodesE4 });
        }

        void menuDataLogLog_Click(object sender, EventArgs e)
        {
           // Every data log include handler, parents and children alike, passes only sender to
           // ClickBool. That is the only way ClickBool can tell the items apart.
           ClickBool(sender);
        }

        public void CheckDataLog(bool check)
        {
            // The field and the check are set together so the stored profile and the menu agree.
            _currentDataLog.logData = check;
            menuDataLogLog.Checked = check;
        }

        void menuDataLogFileLocation_Click(object sender, EventArgs e)
        {
            // The using block disposes of the dialog when the handler ends, whether or not a
            // folder was chosen.
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = "Select a Folder";
                string initialDirectory = _currentDataLog.filePath;
                // A null or empty stored path falls back to a folder under the current user's
                // Documents.
                if (string.IsNullOrEmpty(initialDirectory))
                    initialDirectory = @"C:\Users\" + Environment.UserName + @"\Documents";
                // The fallback path is only the starting folder shown in the dialog. It is stored
                // only if the user confirms with OK.
                folderBrowserDialog.SelectedPath = initialDirectory;
                // On Cancel, filePath keeps its old value.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    _currentDataLog.filePath = folderBrowserDialog.SelectedPath;
            }
        }

        void menuDataLogAskForName_Click(object sender, EventArgs e)
        {       
           ClickBool(sender);
        }

        void menuDataLogNewFile_Click(object sender, EventArgs e)
        {
            // The request is raised before the item is disabled. If a PassDataLogNewFile handler
            // calls DisableNewFile(false) straight away, the next line undoes it.
            PassDataLogNewFile?.Invoke();
            // The item stays disabled after one request so a second file is not asked for right
            // away. The owner re-enables it through DisableNewFile.
            _publicFunctions.DisableToolStripItem(menuDataLogNewFile);
            OpenMenuSpot(menuDataLogNewFile);
        }

        public void DisableNewFile(bool disable)
        {
            // true disables the item and false enables it. The item's current state is never
            // toggled.
            if (disable)
                _publicFunctions.DisableToolStripItem(menuDataLogNewFile);
            else
                _publicFunctions.EnableToolStripItem(menuDataLogNewFile);
        }

        void menucmboxDataLogProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user's choice is passed on. Selections made by code while manualUpdateText is
            // clear are ignored.
            if (manualUpdateText)
                PassDataLogSelection?.Invoke(this.menucmboxDataLogProfile.SelectedIndex);
        }

        void menuDataLogProfileSave_Click(object sender, EventArgs e)
        {
            // Like the settings save, this hands over the current object and leaves the profile
            // list alone.
            PassSavedDataLog?.Invoke(_currentDataLog);
        }

        void menuDataLogProfileDelete_Click(object sender, EventArgs e)
        {
            PassDeleteDataLog?.Invoke();
            // After the delete, the index now selected is passed on again. The owner then loads
            // whichever data log profile holds that slot after removal.
            PassDataLogSelection?.Invoke(this.menucmboxDataLogProfile.SelectedIndex);
        }

        void menuDataLogIncludeTime_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeInputProfile_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDatalogIncludeHardwareProfile_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeHardwareSettings_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeUserProfile_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeInputSource_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeRawData_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        /// <summary>
        /// Group parent items go to ClickBool just like their children. This handler does not set
        /// the three axis items itself.
        /// </summary>
        void menuDataLogIncludeAngAccelPer_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeAngAccelPerYaw_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeAngAccelPerPitch_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeAngAccelPerRoll_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeHeadPosDeg_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeHeadPosDegYaw_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeHeadPosDegPitch_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeHeadPosDegRoll_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludePerceivedAngAccelPer_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludePerceivedAngAccelPerYaw_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludePerceivedAngAccelPerPitch_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludePerceivedAngAccelPerRoll_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeStimCurrents_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeStimCurrentsYaw_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeStimCurrentsPitch_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeStimCurrentsRoll_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        /// <summary>
        /// The electrode parent is handled the same way as the axis parents, though its group has
        /// four children.
        /// </summary>
        void menuDataLogIncludeElectrodes_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeElectrodesE1_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeElectrodesE2_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeElectrodesE3_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeElectrodesE4_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void menuDataLogIncludeStimCommands_Click(object sender, EventArgs e)
        {
            ClickBool(sender);
        }

        void StartMonitorTimer()
        {
            // This is the Windows Forms Timer, so MonitorFlushTimer_Tick runs on the UI thread.
            // The 200 ms interval gives five flushes a second.
            _monitorFlushTimer = new Timer { Interval = 200 };
            _monitorFlushTimer.Tick += MonitorFlushTimer_Tick;
            // Each call builds a new timer, stores it in _monitorFlushTimer and starts it. Queued
            // lines appear only after this has run.
            _monitorFlushTimer.Start();
        }

        /// <summary>
        /// May be called from any thread. Which messages come is decided by the owner
        /// (IsMonitorReady) from the same SettingsGUI this form sets; the line takes the timestamp
        /// and input name only while their toggles are on.
        /// </summary>
        public void EnqueueMonitorMessage(string timestamp, string source, string content, GUIMode requiredMode, MonitorDirection monitorDirection, bool clearFirst)
        {
            // Example: with both toggles on, timestamp "T1", source "UDP" and content "hello" give
            // "T1  UDP: hello". With both off the line is just "hello". The toggles are read when
            // the line is queued, so changing them later does not rewrite lines already waiting or
            // shown.
            string message = (inclTimecodes ? timestamp + "  " : "") + (showInputName ? source + ": " : "") + content;
            // Only the finished text and the clear flag are queued. Nothing here touches
            // txtboxMonitor; only the timer tick writes to it.
            _monitorMessageQueue.Enqueue(new MonitorQueueItem { Message = message, ClearFirst = clearFirst });
        }

        /// <summary>
        /// An item with ClearFirst empties the monitor before its line is added. Only the last
        /// maxQueueSize lines are kept.
        /// </summary>
        void MonitorFlushTimer_Tick(object sender, EventArgs e)
        {
            // An empty queue ends the tick early, so idle ticks do no trimming or scrolling.
            if (_monitorMessageQueue.IsEmpty)
                return;
            // The flag is set before any text changes, so the VScroll raised by appending,
            // trimming or scrolling is not taken as the user scrolling away.
            isProgrammaticScroll = true;
            // The loop runs until TryDequeue fails, so lines queued while it drains are written in
            // this same tick. Example: if A, B with ClearFirst, and C are queued, A is written,
            // then cleared by B, which leaves B and C.
            while (_monitorMessageQueue.TryDequeue(out MonitorQueueItem item))
            {
                if (item.ClearFirst)
                    txtboxMonitor.Clear();
                txtboxMonitor.AppendText(item.Message + Environment.NewLine);
            }
            int extraLines = txtboxMonitor.Lines.Length - maxQueueSize;
            if (extraLines > 0)
            {
                txtboxMonitor.Select(0, txtboxMonitor.GetFirstCharIndexFromLine(extraLines));
                txtboxMonitor.SelectedText = "";
            }
            // With autoscroll off the caret is left alone, though the trim above can still shift
            // the visible text.
            if (autoScroll)
            {
                txtboxMonitor.SelectionStart = txtboxMonitor.TextLength;
                txtboxMonitor.ScrollToCaret();
            }
            // Cleared only after all the edits made by code, so later scroll events count as the
            // user's.
            isProgrammaticScroll = false;
        }

        /// <summary>
        /// Scrolling the monitor by hand turns autoscroll off; its toggle turns it on again.
        /// </summary>
        void txtboxMonitor_VScroll(object sender, EventArgs e)
        {
            // autoScroll is tested as well, so the colour changes only on the first manual scroll
            // and not on every scroll event after it.
            if (!isProgrammaticScroll && autoScroll)
            {
                autoScroll = false;
                ChangeAutoScrollColor(autoScroll);
            }
        }

        void btnClear_Click(object sender, EventArgs e)
        {
            // Only the text box is cleared. Lines still in the queue appear at the next tick.
            txtboxMonitor.Clear();
        }

        void pcboxTimecodes_Click(object sender, EventArgs e)
        {
            // This affects only lines queued from now on, because EnqueueMonitorMessage reads the
            // flag when it builds each line.
            inclTimecodes = !inclTimecodes;
            ChangeTimecodeColor(inclTimecodes);
        }

        void pcboxInputName_Click(object sender, EventArgs e)
        {
            // As with timecodes, lines already queued or shown keep their source prefix or its
            // absence.
            showInputName = !showInputName;
            ChangeInputNameColor(showInputName);
        }

        void pcboxAutoscroll_Click(object sender, EventArgs e)
        {
            // Turning autoscroll on does not jump to the end at once. The next tick that has
            // queued lines scrolls there.
            autoScroll = !autoScroll;
            ChangeAutoScrollColor(autoScroll);
        }

        // A toggle that is on shows the monitor's colour behind its icon.
        void ChangeTimecodeColor(bool enabled) { pcboxTimecodes.BackColor = enabled ? Color.LightSteelBlue : Color.Transparent; }
        void ChangeInputNameColor(bool enabled) { pcboxInputName.BackColor = enabled ? Color.LightSteelBlue : Color.Transparent; }
        void ChangeAutoScrollColor(bool enabled) { pcboxAutoscroll.BackColor = enabled ? Color.LightSteelBlue : Color.Transparent; }

        /// <summary>
        /// Each toggle icon pairs an engage on hover with a disengage on leave, both done by
        /// _publicFunctions on the sender.
        /// </summary>
        void pcboxTimecodes_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
        void pcboxTimecodes_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
        void pcboxInputName_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
        void pcboxInputName_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
        void pcboxAutoscroll_MouseHover(object sender, EventArgs e) { _publicFunctions.EngagePcbox(sender); }
        void pcboxAutoscroll_MouseLeave(object sender, EventArgs e) { _publicFunctions.DisengagePcbox(sender); }
    }
}
