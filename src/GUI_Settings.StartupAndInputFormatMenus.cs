/*
 * Sets up the settings form and keeps its input-format menus in step with the profile objects it
 * edits. The constructor stores the profiles and shared helpers. The Load handler sizes the form,
 * prepares rotation images, fills every menu through UpdateMenu and starts the monitor timer.
 * UpdateMenu and UpdateComMenu copy values from the current input profile, settings and hardware
 * mode into menu checks, visibility and text, mostly falling back to the default objects when the
 * current one is null. Click handlers write menu state back into _currentInputProfile and call
 * UpdateInputProfile, which forwards the profile through PassInputProfile only while
 * manualUpdateText is true. UpdateMenu and UpdateProfile clear that flag and openMenuSpot while
 * they refill controls, so a refresh is not reported back to the owner as a user edit.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static _norvoNo.Input;
using static _norvoNo.Settings;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        /// <summary>
        /// Builds the lookup from each game-controller menu item to the matching
        /// GameController.GcVal on gc, so one handler can find the value behind whichever item was
        /// clicked. Each call creates a new dictionary and replaces any earlier one, so calling it
        /// again with another controller rebinds every item at once. Items left out of this list
        /// have no entry, and a lookup for them finds nothing.
        /// </summary>
        public void InitializeInclMappings(GameController gc)
        {
            _gcInclMap = new Dictionary<ToolStripMenuItem, GameController.GcVal>
            {
                { menuGCYaw, gc.yawAxis },
                { menuGCPitch, gc.pitchAxis },
                { menuGCRoll, gc.rollAxis },
                { menuGCDisregards, gc.disregard },
                { menuGCEnableDisable, gc.enable },
                { menuGCStartStop, gc.start },
                { menuGCCalibrationStart, gc.calibrationStart },
                { menuGCCalibrationSelect, gc.calibrationSelect },
                { menuGCCalibrationReturn, gc.calibrationBack },
                { menuGCYawPos, gc.adjustStimYawPos },
                { menuGCYawNeg, gc.adjustStimYawNeg },
                { menuGCPitchPos, gc.adjustStimPitchPos },
                { menuGCPitchNeg, gc.adjustStimPitchNeg },
                { menuGCRollPos, gc.adjustStimRollPos },
                { menuGCRollNeg, gc.adjustStimRollNeg },
                { menuGCSyncStim, gc.syncStim },
                { menuGCYawSensPos, gc.adjustSensYawPos },
                { menuGCYawSensNeg, gc.adjustSensYawNeg },
                { menuGCPitchSensPos, gc.adjustSensPitchPos },
                { menuGCPitchSensNeg, gc.adjustSensPitchNeg },
                { menuGCRollSensPos, gc.adjustSensRollPos },
                { menuGCRollSensNeg, gc.adjustSensRollNeg },
                { menuGCSyncSens, gc.syncSens },
                { menuGCYawSmoothPos, gc.adjustSmoothYawPos },
                { menuGCYawSmoothNeg, gc.adjustSmoothYawNeg },
                { menuGCPitchSmoothPos, gc.adjustSmoothPitchPos },
                { menuGCPitchSmoothNeg, gc.adjustSmoothPitchNeg },
                { menuGCRollSmoothPos, gc.adjustSmoothRollPos },
                { menuGCRollSmoothNeg, gc.adjustSmoothRollNeg },
                { menuGCSyncSmooth, gc.syncSmooth },
                { menuGCResetDefaults, gc.resetUser },
                { menuGCOverride, gc.overrideInput },
                { menuGCAdd, gc.addInput },
                { menuGCResetHMD, gc.resetHMD },
                { menuGCSetInitialVelocities, gc.setInitVel },
                { menuGCDisorient, gc.disorient },
                { menuGCTxtfile, gc.dataLog },
                { menuGCMsfs, gc.msfsEnable },
                { menuGCMsfsReplay, gc.msfsReplay },
                { menuGCVR, gc.vrEnable },
                { menuGCCom, gc.comOpen },
                { menuGCUDP, gc.udpOpen },
                { menuGCStartTextfile, gc.txtStart },
                { menuGCRestartTxtfile, gc.resetTxt }
            };
        }

        private bool updatedManually = true;
        /// <summary>
        /// Seeded from the constructor argument and shown as the check on menuSerialAutoConnect
        /// each time UpdateComMenu runs in any mode.
        /// </summary>
        private bool _autoConnectHardware = true;
        private string lastShownController = "";
        /// <summary>
        /// ConcurrentQueue lets code on other threads enqueue monitor items without taking a lock
        /// of its own.
        /// </summary>
        private readonly ConcurrentQueue<MonitorQueueItem> _monitorMessageQueue = new ConcurrentQueue<MonitorQueueItem>();
        /// <summary>
        /// Four rows of three strings. Row 0 holds angle units. Row 1 holds the suffixes for
        /// position, velocity and acceleration. Rows 2 and 3 hold the singular and plural names of
        /// those three states, in the same column order as row 1.
        /// </summary>
        private readonly string[,] unitLabels = {
            { "deg", "rad", "%" },
            { "", "/s", "/s²" },
            { "Position", "Velocity", "Acceleration" },
            { "Positions", "Velocities", "Accelerations" },
        };
        /// <summary>
        /// Fourteen characters, in the same order as the fourteen line- and value-delimiter click
        /// handlers below: space, newline, tab, underscore, comma, period, colon, semicolon, dash,
        /// pipe, star, equals, percent and dollar.
        /// </summary>
        private readonly char[] delimiterChars = { ' ', '\n', '\t', '_', ',', '.', ':', ';', '-', '|', '*', '=', '%', '$' };
        private readonly List<string> serialHistory = new List<string>();
        /// <summary>
        /// Starts at -1, one before the first list index, because serialHistory starts empty.
        /// </summary>
        private int historyIndex = -1;
        private readonly float adjustFontScale = 1.0f;
        private float fontDpiRatio = 1.0f;

        public GUI_Settings(PublicFunctions publicFunctions, Settings currentSettings, Input currentInputProfile, HardwareMode currentHardwareMode, Input defaultInput, HardwareMode defaultHardwareMode, Settings defaultSettings, DataLog currentDataLog,
            int adminUnlock, bool autoConnectHardware, bool autoConnectHeadset, PeldeTorProgram.SettingsGUI settingsGUI)
                : base()
        {
            // Runs first so the designer controls exist before any field refers to them and before
            // ApplyCustomFonts walks the form at the end.
            InitializeComponent();

            _publicFunctions = publicFunctions;
            // Gives the shared helper a reference back to this form, so its members can reach the
            // form after construction.
            _publicFunctions._guiSettingsForm = this;
            _currentSettings = currentSettings;
            _currentInputProfile = currentInputProfile;
            _currentHardwareMode = currentHardwareMode;
            _defaultInput = defaultInput;
            _defaultHardwareMode = defaultHardwareMode;
            _defaultSettings = defaultSettings;
            _currentDataLog = currentDataLog;
            _adminUnlock = adminUnlock;
            _autoConnectHardware = autoConnectHardware;
            _autoConnectHeadset = autoConnectHeadset;
            _guiState = settingsGUI;

            // Applied last, after every field is set, so the font pass sees the fully built
            // control tree.
            _publicFunctions.ApplyCustomFonts(this);
        }

        /// <summary>
        /// The order matters here. Sizing comes first, then the images, then UpdateMenu fills the
        /// menus from the profiles. Visibility overrides and admin gating follow, then the
        /// registry-backed display flags, and the monitor timer starts only once everything it may
        /// show is ready.
        /// </summary>
        private void GUI_Settings_Load(object sender, EventArgs e)
        {
            GetAdjustableSizing();
            menuMonitorDataShowStripped.Checked = true;

            image_yaw_right = Properties.Resources.GUI__Plane_Rotations_Yaw_Right;
            // The left-yaw image is a clone flipped on its X axis. RotateFlip changes an image in
            // place, so flipping without the clone would also mirror image_yaw_right.
            image_yaw_left = (Image)image_yaw_right.Clone();
            image_yaw_left.RotateFlip(RotateFlipType.RotateNoneFlipX);
            image_pitch_up = Properties.Resources.GUI__Plane_Rotations_Pitch_Up;
            image_pitch_down = Properties.Resources.GUI__Plane_Rotations_Pitch_Down;
            image_roll_left = Properties.Resources.GUI__Plane_Rotations_Roll_Left;
            image_roll_right = Properties.Resources.GUI__Plane_Rotations_Roll_Right;

            UpdateMenu();
            // Hidden after UpdateMenu because UpdateMenu only sets the Checked state of the
            // controller source items, not their visibility.
            menuGC.Visible = false;
            menuInputSourceGC1.Visible = false;
            menuInputHeadOrientSourceGC1.Visible = false;
            menuInputSourceGC2.Visible = false;
            menuInputHeadOrientSourceGC2.Visible = false;
            AdminUnlockSettings(_adminUnlock);
            manualUpdateText = true;
            // The send button starts disabled. UpdateComMenu later enables it directly in Hardware
            // mode, or through EnableSendButton in Input mode.
            _publicFunctions.EnableButton(btnHardwareSend, false);
            // Each display toggle is read from the registry and then its button colour is set to
            // match, so the form opens looking as it did when the flags were stored.
            autoScroll = _publicFunctions.ReadFromRegistry<bool>("GUI_Settings_Autoscroll_Enabled");
            showInputName = _publicFunctions.ReadFromRegistry<bool>("GUI_Settings_Show_Data_Specifics");
            inclTimecodes = _publicFunctions.ReadFromRegistry<bool>("GUI_Settings_Show_Timecodes");
            ChangeAutoScrollColor(autoScroll);
            ChangeInputNameColor(showInputName);
            ChangeTimecodeColor(inclTimecodes);
            StartMonitorTimer();
        }

        /// <summary>
        /// Level 1 shows the items tied to main's admin options (disorientation, flight sim replay,
        /// current and electrode logging); level 2 adds stim command logging and the output port.
        /// </summary>
        public void AdminUnlockSettings(int level)
        {
            // The level is stored so later code can check it. For example, level 1 shows the first
            // four items and hides the last three, level 2 or higher shows all seven, and 0 or any
            // negative value hides all of them.
            _adminUnlock = level;
            menuGCDisorient.Visible = level > 0;
            menuGCMsfsReplay.Visible = level > 0;
            menuDataLogIncludeStimCurrents.Visible = level > 0;
            menuDataLogIncludeElectrodes.Visible = level > 0;
            menuDataLogIncludeStimCommands.Visible = level > 1;
            menuSerialSwitchToOutput.Visible = level > 1;
            tlstrpSwitchToOutput.Visible = level > 1;
        }
        /// <summary>
        /// Copies every input, settings and UDP, serial or text-file value into the menus. With
        /// both flags false during the refresh, handlers set off by these writes do not push the
        /// profile through UpdateInputProfile. Most values fall back to _defaultInput or
        /// _defaultSettings when the current object is null, but the UDP, serial and text-file
        /// lines read _currentInputProfile directly.
        /// </summary>
        private void UpdateMenu()
        {
            manualUpdateText = false;
            openMenuSpot = false;
            UpdateSourceIncludeDataPlane();
            UpdateSourceIncludeHeadOrient();
            UpdateDataTypeDataPlane();
            UpdateDataTypeHeadOrient();
            UpdateInputSignal();
            UpdateStimSignal();
            UpdateTimecodesMenu();
            UpdateResponseMenu();
            UpdatePlaneOrientMenu();
            UpdateHeadOrientOrientMenu();
            UpdateAxisOrderMenu();
            UpdateHeadOrientOrderMenu();
            // Each enum value is cast to int and used as the index of the drop-down item to check,
            // so each enum's order must match the order of the items in its menu.
            CheckMenuItemByIndex(menuInputTypeDelimLine, (int)(_currentInputProfile?.dataPlane.lineDelim ?? _defaultInput.dataPlane.lineDelim));
            CheckMenuItemByIndex(menuInputTypeDelimVal, (int)(_currentInputProfile?.dataPlane.valDelim ?? _defaultInput.dataPlane.valDelim));
            CheckMenuItemByIndex(menuInputHeadOrientTypeLnDelim, (int)(_currentInputProfile?.dataHMD.lineDelim ?? _defaultInput.dataHMD.lineDelim));
            CheckMenuItemByIndex(menuInputHeadOrientTypeValDelim, (int)(_currentInputProfile?.dataHMD.valDelim ?? _defaultInput.dataHMD.valDelim));
            CheckMenuItemByIndex(menuInputTimecodesTimeDelim, (int)(_currentInputProfile?.dataPlane.timeDelim ?? _defaultInput.dataPlane.timeDelim));
            CheckMenuItemByIndex(menuInputTimecodesMillisDelim, (int)(_currentInputProfile?.dataPlane.millisecondsDelim ?? _defaultInput.dataPlane.millisecondsDelim));
            CheckMenuItemByIndex(menuInputFramesTimeDelim, (int)(_currentInputProfile?.dataPlane.frameDelim ?? _defaultInput.dataPlane.frameDelim));
            CheckMenuItemByIndex(menuInputUnits, (int)(_currentInputProfile?.dataPlane.unit ?? _defaultInput.dataPlane.unit));
            CheckMenuItemByIndex(menuInputHeadOrientUnits, (int)(_currentInputProfile?.dataHMD.unit ?? _defaultInput.dataHMD.unit));
            CheckMenuItemByIndex(menuKinematicState, (int)(_currentInputProfile?.dataPlane.kinematicState ?? _defaultInput.dataPlane.kinematicState));
            CheckMenuItemByIndex(menuAppliedKinematicState, (int)(_currentSettings?.appliedKinState ?? _defaultSettings.appliedKinState));
            CheckMenuItemByIndex(menuInputHeadOrientRotationOrder, (int)(_currentInputProfile?.dataHMD.rotationOrder ?? _defaultInput.dataHMD.rotationOrder));
            menuKinHalfYaw.Checked = _currentInputProfile?.dataPlane.kinHalfVals.yaw ?? _defaultInput.dataPlane.kinHalfVals.yaw;
            menuKinHalfPitch.Checked = _currentInputProfile?.dataPlane.kinHalfVals.pitch ?? _defaultInput.dataPlane.kinHalfVals.pitch;
            menuKinHalfRoll.Checked = _currentInputProfile?.dataPlane.kinHalfVals.roll ?? _defaultInput.dataPlane.kinHalfVals.roll;
            // Compared with Position directly and not through a default. A null profile makes all
            // three comparisons false, so the half-value items are hidden unless the current
            // profile's kinematic state is Position.
            menuKinHalfYaw.Visible = _currentInputProfile?.dataPlane.kinematicState == Input.KinematicState.Position;
            menuKinHalfPitch.Visible = _currentInputProfile?.dataPlane.kinematicState == Input.KinematicState.Position;
            menuKinHalfRoll.Visible = _currentInputProfile?.dataPlane.kinematicState == Input.KinematicState.Position;
            UpdateMonitorMenu();
            UpdateUdpListenPort(_currentInputProfile.udp.listenPort, false);
            UpdateUdpAddress(_currentInputProfile.udp.address, false);
            UpdateUdpSendReceive(_currentInputProfile?.udp.startstopSend ?? _defaultInput.udp.startstopSend);
            menutxtboxUdpStartMessage.Text = _currentInputProfile.udp.startMessage;
            menutxtboxUdpStopMessage.Text = _currentInputProfile.udp.stopMessage;
            menutxtboxSerialStartMessage.Text = _currentInputProfile.com.startMessage;
            menutxtboxSerialStopMessage.Text = _currentInputProfile.com.stopMessage;
            UpdateTxtfileInterval(_currentInputProfile.txt.intervalPeriod, false);
            UpdateDataLogSelections();
            UpdateAppliedKinLabels();
            UpdateGraphicsChecks();
            CheckMenuItemByIndex(menuSettingsSensitivityModelType, (int)(_currentSettings?.sensitivityModel ?? _defaultSettings.sensitivityModel));
            UpdateDataPlaneVals();
            UpdateDataPlaneUnitsStrings();
            UpdateHeadOrientVals();
            UpdateHeadOrientUnitsStrings();
            // Rates are shown as text. If both the current and default stim objects are null, the
            // text box is given null.
            menutxtboxSettingsStimRate.Text = _currentSettings?.stim?.onsetRateSens.ToString() ?? _defaultSettings?.stim?.onsetRateSens.ToString();
            menutxtboxSettingsHardwareRate.Text = _currentSettings?.stim?.onsetRateHardware.ToString() ?? _defaultSettings?.stim?.onsetRateHardware.ToString();
            // Both flags go back to true only after every control is filled, which is why
            // UpdateProfile can call this method to undo its own clearing of them.
            openMenuSpot = true;
            manualUpdateText = true;
        }

        /// <summary>
        /// Chooses the serial settings to show by mode. Hardware reads _currentHardwareMode and
        /// _defaultHardwareMode, and every other mode reads the input profile. isInputMode is true
        /// only for Input, so another mode value shows input settings without input handling in
        /// UpdateComPort.
        /// </summary>
        public void UpdateComMenu(PeldeTorProgram.GUIMode mode)
        {
            bool isInputMode = mode == PeldeTorProgram.GUIMode.Input;
            ComPortSettings comSettings = _currentInputProfile.com;
            ComPortSettings defaultCom = _defaultInput.com;
            if (mode == PeldeTorProgram.GUIMode.Hardware)
            {
                comSettings = _currentHardwareMode.com;
                defaultCom = _defaultHardwareMode.com;
            }
            CloseMenuPanel();
            // Every port item is unchecked first. When the stored port is null or empty,
            // UpdateComPort is skipped and no port stays checked.
            foreach (ToolStripMenuItem subitem in menuSerialComPort.DropDownItems)
            {
                subitem.Checked = false;
            }
            if (!string.IsNullOrEmpty(comSettings.port))
            {
                UpdateComPort(comSettings.port, isInputMode, false);
            }
            // Each serial index comes from the chosen settings and falls back to the default
            // settings object when the chosen one is null.
            CheckMenuItemByIndex(menuSerialBaudRate, comSettings?.baudRateIndex ?? defaultCom.baudRateIndex);
            CheckMenuItemByIndex(menuSerialDataBits, comSettings?.dataBitsIndex ?? defaultCom.dataBitsIndex);
            CheckMenuItemByIndex(menuSerialStopBits, comSettings?.stopBitsIndex ?? defaultCom.stopBitsIndex);
            CheckMenuItemByIndex(menuSerialParityBits, comSettings?.parityBitsIndex ?? defaultCom.parityBitsIndex);
            menuFlowSoftware.Checked = comSettings?.xOnXoff ?? defaultCom.xOnXoff;
            menuFlowDTR.Checked = comSettings?.dtrEnable ?? defaultCom.dtrEnable;
            menuFlowRTS.Checked = comSettings?.rtsEnable ?? defaultCom.rtsEnable;
            // None is checked only when all three flow options are off. For example, xOnXoff
            // false, dtrEnable false and rtsEnable true leaves None unchecked and RTS checked.
            if (!menuFlowSoftware.Checked && !menuFlowDTR.Checked && !menuFlowRTS.Checked)
            {
                menuFlowNone.Checked = true;
            }
            else
            {
                menuFlowNone.Checked = false;
            }
            menuLineEndingsNew.Checked = comSettings?.newLineEnding ?? defaultCom.newLineEnding;
            menuLineEndingsCarriage.Checked = comSettings?.carriageReturn ?? defaultCom.carriageReturn;
            // The same rule as flow control: None is checked only when neither the newline nor the
            // carriage-return ending is set.
            if (!menuLineEndingsNew.Checked && !menuLineEndingsCarriage.Checked)
            {
                menuLineEndingsNone.Checked = true;
            }
            else
            {
                menuLineEndingsNone.Checked = false;
            }
            UpdateComSendReceive(comSettings?.startstopSend ?? defaultCom.startstopSend);
            menuSerialAutoConnect.Checked = _autoConnectHardware;

            menuSerialSwitchToOutput.Checked = mode == PeldeTorProgram.GUIMode.Hardware;

            // The chosen mode is stored on the shared GUI state before the visibility changes
            // below, which depend on that mode.
            _guiState.Mode = mode;
            // Line-ending, auto-connect and hardware monitor items show only in Hardware mode, and
            // the read-only and read-write items only in Input mode, so an unlisted mode hides
            // both groups.
            menuSerialLineEndings.Visible = mode == PeldeTorProgram.GUIMode.Hardware;
            menuSerialRO.Visible = mode == PeldeTorProgram.GUIMode.Input;
            menuSerialRW.Visible = mode == PeldeTorProgram.GUIMode.Input;
            menuSerialAutoConnect.Visible = mode == PeldeTorProgram.GUIMode.Hardware;
            tlstrpHardwareMonitorOptions.Visible = mode == PeldeTorProgram.GUIMode.Hardware;
            menuMonitorDataReceive.Visible = mode == PeldeTorProgram.GUIMode.Hardware;
            menuMonitorDataSent.Visible = mode == PeldeTorProgram.GUIMode.Hardware;

            // Input mode relabels the controls for input and leaves enabling the send button to
            // EnableSendButton. Every other mode relabels them for hardware output and enables the
            // button at once.
            if (mode == PeldeTorProgram.GUIMode.Input)
            {
                menuInputControl.Text = "Input Control";
                lblHardware.Text = "Send Data to Input";
                EnableSendButton();
            }
            else
            {
                menuInputControl.Text = "Output Control";
                lblHardware.Text = "Send Data to Hardware";
                _publicFunctions.EnableButton(btnHardwareSend, true);
            }
            this.Refresh();
        }

        /// <summary>
        /// Sends the edited profile to the owner only for user changes. While UpdateMenu or
        /// UpdateProfile are refilling controls, manualUpdateText is false and nothing is sent.
        /// </summary>
        private void UpdateInputProfile()
        {
            if (manualUpdateText)
            {
                PassInputProfile?.Invoke(_currentInputProfile);
            }
        }

        /// <summary>
        /// Takes item as the profile this form edits and refills its combobox from the owner's
        /// list, so a combobox index is a list index. An item no longer in the list keeps the slot
        /// selected, so a delete lands on the profile now in that slot.
        /// </summary>
        public void UpdateProfile<T>(List<T> list, T item) where T : class, IRegistryItem
        {
            // The generic type picks the combobox. Input and DataLog have their own, and any other
            // T falls through to the settings combobox.
            ToolStripComboBox comboBox = typeof(T) == typeof(Input) ? menucmboxInputProfile : typeof(T) == typeof(DataLog) ? menucmboxDataLogProfile : menucmboxSettingsProfile;
            if (item is Input input)
                _currentInputProfile = input;
            else if (item is DataLog dataLog)
                _currentDataLog = dataLog;
            else if (item is Settings settings)
                _currentSettings = settings;
            // For example, list [A, B, C] with item B gives index 1. If B was just removed, the
            // list is [A, C] and the old selected index 1 is kept, so selection lands on C.
            int index = list.Contains(item) ? list.IndexOf(item) : comboBox.SelectedIndex;
            // Both flags are cleared before the items are cleared and refilled, so the
            // SelectedIndexChanged events this causes do not send a selection back to the owner.
            manualUpdateText = false;
            openMenuSpot = false;
            comboBox.Items.Clear();
            foreach (T profile in list)
            {
                // A null profile or name still adds an empty entry, so each combobox position
                // stays equal to its list index.
                comboBox.Items.Add(profile?.name ?? "");
            }
            _publicFunctions.MenuComboBoxSelectionInt(comboBox, index);
            // UpdateMenu shows the new objects and sets both flags back to true.
            UpdateMenu();
        }

        /// <summary>
        /// Forwards the chosen index only for user selections. Repopulating in UpdateProfile runs
        /// with manualUpdateText false and reports nothing.
        /// </summary>
        private void menucmboxInputProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (manualUpdateText)
            {
                PassInputProfileSelection?.Invoke(menucmboxInputProfile.SelectedIndex);
            }
            OpenMenuSpot(menuInputProfile);
        }

        /// <summary>
        /// Save and delete share one callback. Save passes true and delete passes false, and the
        /// owner acts on the current profile.
        /// </summary>
        private void menuInputProfileSave_Click(object sender, EventArgs e)
        {
            PassSaveInput?.Invoke(true);
        }

        private void menuInputProfileDelete_Click(object sender, EventArgs e)
        {
            PassSaveInput?.Invoke(false);
        }

        /// <summary>
        /// Copies the data-plane source flags into the menu checks, using the default input's flags
        /// when there is no current profile.
        /// </summary>
        private void UpdateSourceIncludeDataPlane()
        {
            menuInputSourceMSFS.Checked = _currentInputProfile?.dataPlane.incl.steamVR ?? _defaultInput.dataPlane.incl.steamVR;
            menuInputSourceCOM.Checked = _currentInputProfile?.dataPlane.incl.com ?? _defaultInput.dataPlane.incl.com;
            menuInputSourceUDP.Checked = _currentInputProfile?.dataPlane.incl.udp ?? _defaultInput.dataPlane.incl.udp;
            menuInputSourceTxtfile.Checked = _currentInputProfile?.dataPlane.incl.txtfile ?? _defaultInput.dataPlane.incl.txtfile;
            menuInputSourceGC1.Checked = _currentInputProfile?.dataPlane.incl.gc1 ?? _defaultInput.dataPlane.incl.gc1;
            menuInputSourceGC2.Checked = _currentInputProfile?.dataPlane.incl.gc2 ?? _defaultInput.dataPlane.incl.gc2;
        }

        /// <summary>
        /// Each source handler takes the item's Checked state as the new flag, pushes the profile,
        /// then calls OpenMenuSpot with the clicked item. The handlers below follow the same three
        /// steps.
        /// </summary>
        private void menuInputSourceMSFS_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.incl.steamVR = menuInputSourceMSFS.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputSourceMSFS);
        }

        private void menuInputSourceCOM_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.incl.com = menuInputSourceCOM.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputSourceCOM);
        }

        private void menuInputSourceUDP_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.incl.udp = menuInputSourceUDP.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputSourceUDP);
        }

        private void menuInputSourceTxtfile_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.incl.txtfile = menuInputSourceTxtfile.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputSourceTxtfile);
        }

        private void menuInputSourceGC1_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.incl.gc1 = menuInputSourceGC1.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputSourceGC1);
        }

        private void menuInputSourceGC2_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.incl.gc2 = menuInputSourceGC2.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputSourceGC2);
        }

        private void UpdateSourceIncludeHeadOrient()
        {
            menuInputHeadOrientSourceAutoconnect.Checked = _autoConnectHeadset;
            menuInputHeadOrientSourceSteamVR.Checked = _currentInputProfile?.dataHMD.incl.steamVR ?? _defaultInput.dataHMD.incl.steamVR;
            menuInputHeadOrientSourceCom.Checked = _currentInputProfile?.dataHMD.incl.com ?? _defaultInput.dataHMD.incl.com;
            menuInputHeadOrientSourceUDP.Checked = _currentInputProfile?.dataHMD.incl.udp ?? _defaultInput.dataHMD.incl.udp;
            menuInputHeadOrientSourceTxtfile.Checked = _currentInputProfile?.dataHMD.incl.txtfile ?? _defaultInput.dataHMD.incl.txtfile;
            menuInputHeadOrientSourceGC1.Checked = _currentInputProfile?.dataHMD.incl.gc1 ?? _defaultInput.dataHMD.incl.gc1;
            menuInputHeadOrientSourceGC2.Checked = _currentInputProfile?.dataHMD.incl.gc2 ?? _defaultInput.dataHMD.incl.gc2;
        }

        /// <summary>
        /// The headset auto-connect flag lives on the form and not in the input profile, so it goes
        /// to the owner through PassAutoConnectHeadset rather than UpdateInputProfile.
        /// </summary>
        private void menuInputHeadOrientSourceAutoconnect_Click(object sender, EventArgs e)
        {
            _autoConnectHeadset = menuInputHeadOrientSourceAutoconnect.Checked;
            PassAutoConnectHeadset?.Invoke(_autoConnectHeadset);
            OpenMenuSpot(menuInputHeadOrientSourceAutoconnect);
        }

        private void menuInputHeadOrientSourceSteamVR_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.incl.steamVR = menuInputHeadOrientSourceSteamVR.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadOrientSourceSteamVR);
        }

        private void menuInputHeadOrientSourceCom_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.incl.com = menuInputHeadOrientSourceCom.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadOrientSourceCom);
        }

        private void menuInputHeadOrientSourceUDP_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.incl.udp = menuInputHeadOrientSourceUDP.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadOrientSourceUDP);
        }

        private void menuInputHeadOrientSourceTxtfile_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.incl.txtfile = menuInputHeadOrientSourceTxtfile.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadOrientSourceTxtfile);
        }

        private void menuInputHeadOrientSourceGC1_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.incl.gc1 = menuInputHeadOrientSourceGC1.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadOrientSourceGC1);
        }

        private void menuInputHeadOrientSourceGC2_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.incl.gc2 = menuInputHeadOrientSourceGC2.Checked;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadOrientSourceGC2);
        }

        /// <summary>
        /// A null profile makes isByte false, so the menu takes the string layout. String mode
        /// shows the delimiter menus, and binary mode shows the start-signal and byte-order items
        /// instead.
        /// </summary>
        private void UpdateDataTypeDataPlane()
        {
            bool isByte = _currentInputProfile?.dataPlane.dataFormat == DataFormat.Binary;
            menuInputTypeByte.Checked = isByte;
            menuInputTypeString.Checked = !isByte;
            menuInputTypeDelimLine.Visible = !isByte;
            menuInputTypeDelimVal.Visible = !isByte;
            menuInputStartInputBool.Visible = isByte;
            menuInputStartStimBool.Visible = isByte;
            menuInputStartInputValue.Visible = isByte;
            menuInputStartStimValue.Visible = isByte;
            menuInputDataPlaneLittleEndian.Visible = isByte;
            menuInputDataPlaneBigEndian.Visible = isByte;
            menuInputDataPlaneLittleEndian.Checked = _currentInputProfile.dataPlane.littleEndian;
            menuInputDataPlaneBigEndian.Checked = !_currentInputProfile.dataPlane.littleEndian;

            // In string mode, any checked start-signal item resets the matching signal type to 0.
            // These checks read the Checked states left from before this refresh, because
            // UpdateMenu calls this method before UpdateInputSignal and UpdateStimSignal. For
            // example, switching to String with menuInputStartInputBool checked sets
            // signalInputs.type to 0.
            if (menuInputStartInputBool.Checked && !isByte)
            {
                _currentInputProfile.signalInputs.type = 0;
            }
            if (menuInputStartStimBool.Checked && !isByte)
            {
                _currentInputProfile.signalStim.type = 0;
            }
            if (menuInputStartInputValue.Checked && !isByte)
            {
                _currentInputProfile.signalInputs.type = 0;
            }
            if (menuInputStartStimValue.Checked && !isByte)
            {
                _currentInputProfile.signalStim.type = 0;
            }
        }

        /// <summary>
        /// The profile is pushed first, then UpdateMenu runs to redo the visibility that depends on
        /// the format. For example, a checked Byte item gives Binary, and an unchecked one gives
        /// String.
        /// </summary>
        private void menuInputTypeByte_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.dataFormat = menuInputTypeByte.Checked ? DataFormat.Binary : DataFormat.String;
            UpdateInputProfile();
            UpdateMenu();
            OpenMenuSpot(menuInputTypeByte);
        }

        /// <summary>
        /// The mirror of the Byte handler: a checked String item gives String, and an unchecked one
        /// gives Binary.
        /// </summary>
        private void menuInputTypeString_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.dataFormat = menuInputTypeString.Checked ? DataFormat.String : DataFormat.Binary;
            UpdateInputProfile();
            UpdateMenu();
            OpenMenuSpot(menuInputTypeString);
        }

        /// <summary>
        /// Same layout rule as the data-plane version, but the head-orientation format has no
        /// start-signal items, so no signal type is reset here.
        /// </summary>
        private void UpdateDataTypeHeadOrient()
        {
            bool isByte = _currentInputProfile?.dataHMD.dataFormat == DataFormat.Binary;
            menuInputHeadOrientTypeByte.Checked = isByte;
            menuInputHeadOrientTypeString.Checked = !isByte;
            menuInputHeadOrientTypeLnDelim.Visible = !isByte;
            menuInputHeadOrientTypeValDelim.Visible = !isByte;
            menuInputHeadLittleEndian.Visible = isByte;
            menuInputHeadBigEndian.Visible = isByte;
            menuInputHeadLittleEndian.Checked = _currentInputProfile.dataHMD.littleEndian;
            menuInputHeadBigEndian.Checked = !_currentInputProfile.dataHMD.littleEndian;
        }

        private void menuInputHeadOrientTypeByte_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.dataFormat = menuInputHeadOrientTypeByte.Checked ? DataFormat.Binary : DataFormat.String;
            UpdateInputProfile();
            UpdateMenu();
            OpenMenuSpot(menuInputHeadOrientTypeByte);
        }

        private void menuInputHeadOrientTypeString_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.dataFormat = menuInputHeadOrientTypeString.Checked ? DataFormat.String : DataFormat.Binary;
            UpdateInputProfile();
            UpdateMenu();
            OpenMenuSpot(menuInputHeadOrientTypeString);
        }

        /// <summary>
        /// Each byte-order handler sets the profile flag and unchecks the opposite item, so the
        /// pair never shows both orders checked. The clicked item's own check is left as the click
        /// set it.
        /// </summary>
        private void menuInputDataPlaneBigEndian_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.littleEndian = false;
            menuInputDataPlaneLittleEndian.Checked = false;
            UpdateInputProfile();
            OpenMenuSpot(menuInputDataPlaneBigEndian);
        }

        private void menuInputDataPlaneLittleEndian_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.littleEndian = true;
            menuInputDataPlaneBigEndian.Checked = false;
            UpdateInputProfile();
            OpenMenuSpot(menuInputDataPlaneLittleEndian);
        }

        private void menuInputHeadLittleEndian_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.littleEndian = true;
            menuInputHeadBigEndian.Checked = false;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadLittleEndian);
        }

        private void menuInputHeadBigEndian_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.littleEndian = false;
            menuInputHeadLittleEndian.Checked = false;
            UpdateInputProfile();
            OpenMenuSpot(menuInputHeadBigEndian);
        }

        /// <summary>
        /// All fourteen line-delimiter handlers pass their sender to CheckChanged with true, so the
        /// clicked item itself tells which delimiter was chosen.
        /// </summary>
        private void menuLnDelimSpace_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimNewline_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimTab_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimUnderscore_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimComma_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimPeriod_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimSemiColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimDash_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimPipe_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimStar_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimEquals_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimPercent_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuLnDelimMoney_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        /// <summary>
        /// Value-delimiter handlers use the same delegation as the line-delimiter ones, with the
        /// clicked item as sender.
        /// </summary>
        private void menuValDelimSpace_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimNewline_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimTab_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimUnderscore_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimComma_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimPeriod_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimSemicolon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimDash_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimPipe_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimStar_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimEquals_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimPercent_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuValDelimMoney_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        /// <summary>
        /// Head-orientation line-delimiter handlers follow the same pattern, passing the clicked
        /// item and true to CheckChanged.
        /// </summary>
        private void menuInputHeadOrientTypeLnDelimSpace_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimNewLine_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimTab_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimUnderscore_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimComma_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimPeriod_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimSemiColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimDash_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimPipe_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
    }
}
