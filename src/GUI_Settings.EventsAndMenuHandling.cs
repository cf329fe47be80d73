/*
 * Connects the settings window's menus to the rest of the program. Menu clicks and text-box edits
 * are written into the shared objects `_currentInputProfile`, `_currentDataLog` and
 * `_currentSettings`, and changes are then announced through the events declared at the top of the
 * class. When an item is unchecked, the value falls back to the matching field of `_defaultInput`,
 * `_defaultHardwareMode` or `_defaultSettings`. After each change, `OpenMenuSpot` reopens the
 * chain of drop-downs so the user stays at the same place in the menu. On closing, subscribers are
 * notified and view flags are saved to the registry; on disposal, drop-downs are shut before their
 * hosted controls are disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Timers;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        /// <summary>
        /// Every raise in this class goes through `?.Invoke`, so an event with no subscriber is
        /// simply skipped. In this file, `PassInputUnit`, `PassKinematicState` and
        /// `PassAppliedKinState` are raised from `CheckChanged` with the enum value built from the
        /// chosen item's position.
        /// </summary>
        public event Action<Input> PassInputProfile;
        public event Action<int> PassInputProfileSelection;
        public event Action<bool> PassAutoConnectHeadset;
        public event Action<PeldeTorProgram.Unit> PassInputUnit;
        public event Action<bool> PassSaveInput;
        public event Action<Input.KinematicState> PassKinematicState;
        public event Action<Input.KinematicState> PassAppliedKinState;

        /// <summary>
        /// `PassComPort` carries the item's text. `PassBaudRate`, `PassDataBits`, `PassStopBits`
        /// and `PassParityBits` carry the chosen item's index within its drop-down, not a rate or
        /// bit count, so the receiver has to map that index back to a value.
        /// </summary>
        public event Action<string> PassComPort;
        public event Action<int> PassBaudRate;
        public event Action<int> PassDataBits;
        public event Action<int> PassStopBits;
        public event Action<int> PassParityBits;
        public event Action<bool> PassSoftwareFlow;
        public event Action<bool> PassDTR;
        public event Action<bool> PassRTS;
        public event Action<bool> PassNewLine;
        public event Action<bool> PassCarriageReturn;
        public event Action<bool> PassComRW;
        public event Action<bool> PassAutoConnect;
        public event Action<bool> PassComOpen;
        public event System.Action PassComResetBits;

        /// <summary>
        /// Game controller notifications; the bool in `PassGCName`, `PassGCUse` and `PassSaveGC`
        /// travels alongside the name or controller.
        /// </summary>
        public event Action<GameController> PassGC;
        public event Action<string, bool> PassGCName;
        public event Action<GameController, bool> PassGCUse;
        public event Action<GameController, bool> PassSaveGC;
        public event Action PassInitGCArray;

        /// <summary>
        /// Raised when the form closes with `menuGCYaw` and false, so the subscriber learns that
        /// this item's submenu is no longer open.
        /// </summary>
        public event Action<System.Windows.Forms.ToolStripMenuItem, bool> PassSubMenuOpen;
        public event Action PassUpdateStartStopVals;

        /// <summary>
        /// UDP connection settings; the port is an int and the address an `IPAddress`, so no
        /// parsing is left to the receiver.
        /// </summary>
        public event Action<int> PassUdpPort;
        public event Action<IPAddress> PassUdpAddress;
        public event Action<bool> PassUdpRW;
        public event Action<bool> PassUdpOpen;
        public event Action PassUdpResetBits;

        /// <summary>
        /// Events for the text-file input source, with `PassTxtfileInterval` as a float.
        /// </summary>
        public event Action<int> PassTxtfileIndex;
        public event Action PassTxtfileBrowse;
        public event Action PassTxtfileDelete;
        public event Action<float> PassTxtfileInterval;
        public event Action<bool> PassTxtfileLoad;

        /// <summary>
        /// `PassDataLog` and `PassDataLogAskForName` are raised from `ClickBool` with the item's
        /// new check state. The other data-log include flags go through `UpdateDataLog` instead.
        /// </summary>
        public event Action<int> PassDataLogSelection;
        public event Action<DataLog> PassDataLogProfile;
        public event Action<DataLog> PassSavedDataLog;
        public event Action PassDeleteDataLog;
        public event Action<bool> PassDataLog;
        public event Action<bool> PassDataLogAskForName;
        public event Action PassDataLogNewFile;

        /// <summary>
        /// `PassPauseStim` is raised first by `menuTextboxChange`, before any profile field is
        /// altered.
        /// </summary>
        public event Action<PeldeTorProgram.SettingsGUI> PassGUIStateChange;
        public event Action<string> PassSerialSend;
        public event Action PassRunInputs;
        public event Action PassPauseStim;

        /// <summary>
        /// Events for settings profiles: selection by index, saving, deleting and change notices.
        /// </summary>
        public event Action<int> PassSettingsProfileSelection;
        public event Action<Settings> PassSavedSettings;
        public event Action PassDeleteSettings;
        public event Action<int> PassSettingsChange;

        /// <summary>
        /// `PassSensModel` carries the model chosen in `CheckChanged`. `PassSensModelAxis` carries
        /// 0, 1 or 2 for whichever of the yaw, pitch or roll radio buttons is checked.
        /// </summary>
        public event Action<SensitivityModel> PassSensModel;
        public event Action<int> PassSensModelAxis;

        /// <summary>
        /// `PassCloseSettings` is raised from `GUI_Settings_FormClosed`, after `PassSubMenuOpen`.
        /// </summary>
        public event Action PassResetRegistry;
        public event Action PassCloseSettings;
        public event Action PassCheckForUpdates;
        public event Action<bool> PassShowErrors;

        public event Action<int> PassE1;
        public event Action<int> PassE2;
        public event Action<int> PassE3;
        public event Action<int> PassE4;

        public event Action PassGetHardwareVer;
        public event Action PassShowOnset;

        /// <summary>
        /// Reopens every drop-down from the top-level menu down to `menuItem`, so that after a
        /// change the user sees the same submenu again. Nothing happens while the class-level
        /// `openMenuSpot` flag is false.
        /// </summary>
        public void OpenMenuSpot(ToolStripItem menuItem)
        {
            // Recursive function to determine all of the subitems above this one
            void ShowDropDownChain(ToolStripMenuItem parentMenuItem)
            {
                // The walk goes from the item outward, and each entry is inserted at index 0, so
                // the list ends up ordered from top level downward. For example, item C under B
                // under top-level A is visited as C, B, A and stored as [A, B, C]. Each parent is
                // therefore opened before its child.
                List<ToolStripMenuItem> listMenuItems = new List<ToolStripMenuItem>();

                // Iterate through all of the parent menu items and add them to a list
                while (parentMenuItem != null && parentMenuItem is ToolStripMenuItem)
                {
                    listMenuItems.Insert(0, parentMenuItem);
                    // The `as` cast yields null once the owner is not a `ToolStripMenuItem`, such
                    // as above a top-level item, and that ends the loop.
                    parentMenuItem = parentMenuItem.OwnerItem as ToolStripMenuItem;
                }

                // Iterate through that list and then trigger them to open one at a time
                for (int i = 0; i < listMenuItems.Count; i++)
                {
                    listMenuItems[i].ShowDropDown();
                }
            }

            // See if we have globally determined to open subitems
            if (openMenuSpot)
            {
                // See if this passed item is a menu item
                if (menuItem is ToolStripMenuItem)
                {
                    ShowDropDownChain(menuItem as ToolStripMenuItem);
                }
                else if (menuItem is ToolStripTextBox)
                {
                    // A text box is not a menu item, so the chain starts at its owning menu item.
                    // Focus is then handed back so the user can keep typing in the reopened
                    // drop-down.
                    ShowDropDownChain(menuItem.OwnerItem as ToolStripMenuItem);

                    // Pass focus back into the textbox
                    ToolStripTextBox menutxtbox = menuItem as ToolStripTextBox;
                    menutxtbox.Focus();
                    // The caret is placed after the last character; for the text "abc",
                    // `SelectionStart` becomes 3, so further typing appends.
                    menutxtbox.SelectionStart = menutxtbox.Text.Length;
                }
            }
        }

        /// <summary>
        /// Hides the drop-down of each top-level item on `menuMainStrip`. `Dispose` calls this
        /// before the hosted controls are disposed.
        /// </summary>
        public void CloseMenuPanel()
        {
            foreach (ToolStripMenuItem menuItem in menuMainStrip.Items)
            {
                menuItem.HideDropDown();
            }
        }

        /// <summary>
        /// Applies a text-box edit to `_currentInputProfile`, but only while `manualUpdateText` is
        /// true. When it is false, the edit leaves the profile and events untouched.
        /// </summary>
        private void menuTextboxChange(object sender)
        {
            if (manualUpdateText)
            {
                // Pause the stimulus before we change anything
                PassPauseStim?.Invoke();

                ToolStripTextBox menutxtbox = sender as ToolStripTextBox;
                // Routing depends on control names: any name containing "Byte" is read as an
                // integer position; every other box (messages, SOM, EOM) holds text.
                if (menutxtbox.Name.Contains("Byte"))
                {
                    // The number comes from `CheckMenuTextBoxforNumInt` and is stored as the start
                    // position of the field the box belongs to. Only start positions are set in
                    // this branch.
                    int val = _publicFunctions.CheckMenuTextBoxforNumInt(menutxtbox);

                    // Boxes are matched by reference, not by name. A box whose name contains
                    // "Byte" but that is not listed here is parsed and then changes nothing.
                    if (menutxtbox == menutxtboxInputStartInputStartByte)
                    {
                        _currentInputProfile.signalInputs.bytePos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputStartStimStartByte)
                    {
                        _currentInputProfile.signalStim.bytePos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputTimecodesStartByte)
                    {
                        _currentInputProfile.dataPlane.timecodePos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputFramesStartByte)
                    {
                        _currentInputProfile.dataPlane.framePos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputAxisOrientYawStartByte)
                    {
                        _currentInputProfile.dataPlane.yawPos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputAxisOrientPitchStartByte)
                    {
                        _currentInputProfile.dataPlane.pitchPos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputAxisOrientRollStartByte)
                    {
                        _currentInputProfile.dataPlane.rollPos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputHeadOrientOrderYawStartByte)
                    {
                        _currentInputProfile.dataHMD.yawPos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputHeadOrientOrderPitchStartByte)
                    {
                        _currentInputProfile.dataHMD.pitchPos.start = val;
                    }
                    else if (menutxtbox == menutxtboxInputHeadOrientOrderRollStartByte)
                    {
                        _currentInputProfile.dataHMD.rollPos.start = val;
                    }
                }
                else
                {
                    string message = menutxtbox.Text;

                    if (menutxtbox == menutxtboxInputStartInputStartMessage)
                    {
                        _currentInputProfile.signalInputs.startMessage = message;
                        // Only when the signal's type is 2 does a changed start or stop string
                        // also raise `PassUpdateStartStopVals`. For other types, the string is
                        // stored with no extra notice.
                        if (_currentInputProfile.signalInputs.type == 2)
                        {
                            PassUpdateStartStopVals?.Invoke();
                        }
                    }
                    else if (menutxtbox == menutxtboxInputStartInputStopMessage)
                    {
                        _currentInputProfile.signalInputs.stopMessage = message;
                        if (_currentInputProfile.signalInputs.type == 2)
                        {
                            PassUpdateStartStopVals?.Invoke();
                        }
                    }
                    else if (menutxtbox == menutxtboxInputStartStimStartMessage)
                    {
                        _currentInputProfile.signalStim.startMessage = message;
                        if (_currentInputProfile.signalStim.type == 2)
                        {
                            PassUpdateStartStopVals?.Invoke();
                        }
                    }
                    else if (menutxtbox == menutxtboxInputStartStimStopMessage)
                    {
                        _currentInputProfile.signalStim.stopMessage = message;
                        if (_currentInputProfile.signalStim.type == 2)
                        {
                            PassUpdateStartStopVals?.Invoke();
                        }
                    }
                    else if (menutxtbox == menutxtboxInputResponseMessage)
                    {
                        // The response message and its SOM and EOM strings are stored verbatim,
                        // with no event beyond the shared update below.
                        _currentInputProfile.dataPlane.responseMsg = message;
                    }
                    else if (menutxtbox == menutxtboxInputResponseSOM)
                    {
                        _currentInputProfile.dataPlane.responseSOM = message;
                    }
                    else if (menutxtbox == menutxtboxInputResponseEOM)
                    {
                        _currentInputProfile.dataPlane.responseEOM = message;
                    }
                    else if (menutxtbox == menutxtboxUdpStartMessage)
                    {
                        // UDP and serial start and stop strings are stored in their own
                        // sub-objects of the same profile and raise no event of their own.
                        _currentInputProfile.udp.startMessage = message;
                    }
                    else if (menutxtbox == menutxtboxUdpStopMessage)
                    {
                        _currentInputProfile.udp.stopMessage = message;
                    }
                    else if (menutxtbox == menutxtboxSerialStartMessage)
                    {
                        _currentInputProfile.com.startMessage = message;
                    }
                    else if (menutxtbox == menutxtboxSerialStopMessage)
                    {
                        _currentInputProfile.com.stopMessage = message;
                    }
                }

                // This runs after every handled edit, whether or not a box matched. The menu is
                // then reopened at the box so typing can continue in place.
                UpdateInputProfile();
                OpenMenuSpot(menutxtbox);
            }
        }

        /// <summary>
        /// Flips the clicked item's check, stores the new state in the `_currentDataLog` field
        /// chosen by the item's `Name`, and reopens the menu at that item.
        /// </summary>
        public void ClickBool(object sender)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                // Click based buttons toggle
                if (menuItem.Checked == true)
                {
                    menuItem.Checked = false;
                }
                else
                {
                    menuItem.Checked = true;
                }
            }
            // `val` is the state after the flip, so a click on a checked item yields false and a
            // click on an unchecked item yields true.
            bool val = menuItem.Checked;

            // Cases match the designer `Name` strings. An item whose name matches no case falls to
            // `default`, where only its check and the menu position change.
            switch (menuItem.Name)
            {
                case "menuDataLogLog":
                    // Logging on or off and ask-for-name are sent straight to subscribers through
                    // their own events, rather than through `UpdateDataLog`.
                    _currentDataLog.logData = val;
                    PassDataLog?.Invoke(val);
                    break;
                case "menuDataLogAskForName":
                    _currentDataLog.askForName = val;
                    PassDataLogAskForName?.Invoke(val);
                    break;
                case "menuDataLogIncludeTime":
                    _currentDataLog.includeTime = val;
                    // Each include flag is stored, then `UpdateDataLog` is called so the change is
                    // taken up together with the rest of the current data log.
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeInputProfile":
                    _currentDataLog.includeInputProfile = val;
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeHardwareSettings":
                    _currentDataLog.includeHardwareSettings = val;
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeHardwareProfile":
                    _currentDataLog.includeHardwareProfile = val;
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeUserProfile":
                    _currentDataLog.includeUserProfile = val;
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeInputSource":
                    _currentDataLog.includeInputSource = val;
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeRawData":
                    _currentDataLog.includeRawData = val;
                    UpdateDataLog();
                    break;
                // Parent item: all three axes are set from the same value, and SyncParentCheck then
                // copies the parent's check onto the child items. The parent's state is not stored
                // on its own; it is derived from the axes.
                case "menuDataLogIncludeAngAccelPer":
                    _currentDataLog.includeAngularVelPer.yaw = val;
                    _currentDataLog.includeAngularVelPer.pitch = val;
                    _currentDataLog.includeAngularVelPer.roll = val;
                    // Example: clicking the unchecked parent gives `val` true, sets yaw, pitch and
                    // roll true, and the call checks all three child items to match.
                    SyncParentCheck(true, menuDataLogIncludeAngAccelPer, menuDataLogIncludeAngAccelPerYaw, menuDataLogIncludeAngAccelPerPitch, menuDataLogIncludeAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeAngAccelPerYaw":
                    _currentDataLog.includeAngularVelPer.yaw = val;
                    // Example: with yaw checked and pitch and roll unchecked, clicking yaw gives
                    // false, and the parent becomes unchecked because no child is still checked.
                    // If pitch were still checked, the parent would stay checked.
                    SyncParentCheck(false, menuDataLogIncludeAngAccelPer, menuDataLogIncludeAngAccelPerYaw, menuDataLogIncludeAngAccelPerPitch, menuDataLogIncludeAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeAngAccelPerPitch":
                    _currentDataLog.includeAngularVelPer.pitch = val;
                    SyncParentCheck(false, menuDataLogIncludeAngAccelPer, menuDataLogIncludeAngAccelPerYaw, menuDataLogIncludeAngAccelPerPitch, menuDataLogIncludeAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeAngAccelPerRoll":
                    _currentDataLog.includeAngularVelPer.roll = val;
                    SyncParentCheck(false, menuDataLogIncludeAngAccelPer, menuDataLogIncludeAngAccelPerYaw, menuDataLogIncludeAngAccelPerPitch, menuDataLogIncludeAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                // Same parent-and-three-axes pattern as the block above, here for
                // `includeHeadOrientDeg`.
                case "menuDataLogIncludeHeadPosDeg":
                    _currentDataLog.includeHeadOrientDeg.yaw = val;
                    _currentDataLog.includeHeadOrientDeg.pitch = val;
                    _currentDataLog.includeHeadOrientDeg.roll = val;
                    SyncParentCheck(true, menuDataLogIncludeHeadPosDeg, menuDataLogIncludeHeadPosDegYaw, menuDataLogIncludeHeadPosDegPitch, menuDataLogIncludeHeadPosDegRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeHeadPosDegYaw":
                    _currentDataLog.includeHeadOrientDeg.yaw = val;
                    SyncParentCheck(false, menuDataLogIncludeHeadPosDeg, menuDataLogIncludeHeadPosDegYaw, menuDataLogIncludeHeadPosDegPitch, menuDataLogIncludeHeadPosDegRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeHeadPosDegPitch":
                    _currentDataLog.includeHeadOrientDeg.pitch = val;
                    SyncParentCheck(false, menuDataLogIncludeHeadPosDeg, menuDataLogIncludeHeadPosDegYaw, menuDataLogIncludeHeadPosDegPitch, menuDataLogIncludeHeadPosDegRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeHeadPosDegRoll":
                    _currentDataLog.includeHeadOrientDeg.roll = val;
                    SyncParentCheck(false, menuDataLogIncludeHeadPosDeg, menuDataLogIncludeHeadPosDegYaw, menuDataLogIncludeHeadPosDegPitch, menuDataLogIncludeHeadPosDegRoll);
                    UpdateDataLog();
                    break;
                // Same pattern again, for `includePerceivedVelPer`.
                case "menuDataLogIncludePerceivedAngAccelPer":
                    _currentDataLog.includePerceivedVelPer.yaw = val;
                    _currentDataLog.includePerceivedVelPer.pitch = val;
                    _currentDataLog.includePerceivedVelPer.roll = val;
                    SyncParentCheck(true, menuDataLogIncludePerceivedAngAccelPer, menuDataLogIncludePerceivedAngAccelPerYaw, menuDataLogIncludePerceivedAngAccelPerPitch, menuDataLogIncludePerceivedAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludePerceivedAngAccelPerYaw":
                    _currentDataLog.includePerceivedVelPer.yaw = val;
                    SyncParentCheck(false, menuDataLogIncludePerceivedAngAccelPer, menuDataLogIncludePerceivedAngAccelPerYaw, menuDataLogIncludePerceivedAngAccelPerPitch, menuDataLogIncludePerceivedAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludePerceivedAngAccelPerPitch":
                    _currentDataLog.includePerceivedVelPer.pitch = val;
                    SyncParentCheck(false, menuDataLogIncludePerceivedAngAccelPer, menuDataLogIncludePerceivedAngAccelPerYaw, menuDataLogIncludePerceivedAngAccelPerPitch, menuDataLogIncludePerceivedAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludePerceivedAngAccelPerRoll":
                    _currentDataLog.includePerceivedVelPer.roll = val;
                    SyncParentCheck(false, menuDataLogIncludePerceivedAngAccelPer, menuDataLogIncludePerceivedAngAccelPerYaw, menuDataLogIncludePerceivedAngAccelPerPitch, menuDataLogIncludePerceivedAngAccelPerRoll);
                    UpdateDataLog();
                    break;
                // Same pattern again, for `includeCurrent`.
                case "menuDataLogIncludeStimCurrents":
                    _currentDataLog.includeCurrent.yaw = val;
                    _currentDataLog.includeCurrent.pitch = val;
                    _currentDataLog.includeCurrent.roll = val;
                    SyncParentCheck(true, menuDataLogIncludeStimCurrents, menuDataLogIncludeStimCurrentsYaw, menuDataLogIncludeStimCurrentsPitch, menuDataLogIncludeStimCurrentsRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeStimCurrentsYaw":
                    _currentDataLog.includeCurrent.yaw = val;
                    SyncParentCheck(false, menuDataLogIncludeStimCurrents, menuDataLogIncludeStimCurrentsYaw, menuDataLogIncludeStimCurrentsPitch, menuDataLogIncludeStimCurrentsRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeStimCurrentsPitch":
                    _currentDataLog.includeCurrent.pitch = val;
                    SyncParentCheck(false, menuDataLogIncludeStimCurrents, menuDataLogIncludeStimCurrentsYaw, menuDataLogIncludeStimCurrentsPitch, menuDataLogIncludeStimCurrentsRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeStimCurrentsRoll":
                    _currentDataLog.includeCurrent.roll = val;
                    SyncParentCheck(false, menuDataLogIncludeStimCurrents, menuDataLogIncludeStimCurrentsYaw, menuDataLogIncludeStimCurrentsPitch, menuDataLogIncludeStimCurrentsRoll);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeElectrodes":
                    _currentDataLog.includeElectrodeOne = val;
                    _currentDataLog.includeElectrodeTwo = val;
                    _currentDataLog.includeElectrodeThree = val;
                    _currentDataLog.includeElectrodeFour = val;
                    // params takes any number of children, so the four electrode items are passed
                    // as well.
                    SyncParentCheck(true, menuDataLogIncludeElectrodes, menuDataLogIncludeElectrodesE1, menuDataLogIncludeElectrodesE2, menuDataLogIncludeElectrodesE3, menuDataLogIncludeElectrodesE4);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeElectrodesE1":
                    _currentDataLog.includeElectrodeOne = val;
                    // The parent stays checked while any of the four electrode items is checked.
                    // It becomes unchecked only once all four are off.
                    SyncParentCheck(false, menuDataLogIncludeElectrodes, menuDataLogIncludeElectrodesE1, menuDataLogIncludeElectrodesE2, menuDataLogIncludeElectrodesE3, menuDataLogIncludeElectrodesE4);
                    UpdateDataLog();
                    break;
                 case "menuDataLogIncludeElectrodesE2":
                    _currentDataLog.includeElectrodeTwo = val;
                    SyncParentCheck(false, menuDataLogIncludeElectrodes, menuDataLogIncludeElectrodesE1, menuDataLogIncludeElectrodesE2, menuDataLogIncludeElectrodesE3, menuDataLogIncludeElectrodesE4);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeElectrodesE3":
                    _currentDataLog.includeElectrodeThree = val;
                    SyncParentCheck(false, menuDataLogIncludeElectrodes, menuDataLogIncludeElectrodesE1, menuDataLogIncludeElectrodesE2, menuDataLogIncludeElectrodesE3, menuDataLogIncludeElectrodesE4);
                    UpdateDataLog();
                    break;
                case "menuDataLogIncludeElectrodesE4":
                    _currentDataLog.includeElectrodeFour = val;
                    SyncParentCheck(false, menuDataLogIncludeElectrodes, menuDataLogIncludeElectrodesE1, menuDataLogIncludeElectrodesE2, menuDataLogIncludeElectrodesE3, menuDataLogIncludeElectrodesE4);
                    UpdateDataLog();
                    break;
                 // A single flag with no child items, so no syncing is needed.
                 case "menuDataLogIncludeStimCommands":
                    _currentDataLog.includeStimCommands = val;
                    UpdateDataLog();
                    break;
                 default:
                    break;
            }

            // Reached for every item, including names that match no case, so the menu always
            // reopens at the clicked spot.
            OpenMenuSpot(menuItem);
        }

        /// <summary>
        /// With `fromParent` true, the parent's check is copied down onto every item. With false,
        /// the parent is set to the OR of the items: yaw on, pitch off and roll off gives a checked
        /// parent, and all off gives an unchecked parent. When no items are passed, `Any` returns
        /// false and the parent is unchecked.
        /// </summary>
        public void SyncParentCheck(bool fromParent, ToolStripMenuItem parentItem, params ToolStripMenuItem[] items)
        {
            if (fromParent)
            {
                foreach (ToolStripMenuItem item in items)
                {
                    item.Checked = parentItem.Checked;
                }
            }
            else
            {
                parentItem.Checked = items.Any(item => item.Checked);
            }
        }
        /// <summary>
        /// Makes the check-on-click siblings under `menuItem`'s parent behave as a single-choice
        /// group. The clicked item's position becomes a setting for the matching profile field or
        /// event. When `updateEvent` is false, only the check marks are adjusted and the menu is
        /// reopened.
        /// </summary>
        public void CheckChanged(object sender, bool updateEvent)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                ToolStripMenuItem parentMenuItem = menuItem.OwnerItem as ToolStripMenuItem;
                var grandparentMenuItem = parentMenuItem.OwnerItem;

                bool checkOn = false;
                // `index` counts every entry in `DropDownItems`, separators and non-check items
                // included. If a separator sits at position 0, the first choice has index 1.
                // Because `index` is cast straight to an enum below, the drop-down order has to
                // match the enum order.
                int index = 0;
                // Iterate through each of the possible menu items
                for (int i = 0; i < parentMenuItem.DropDownItems.Count; i++)
                {
                    ToolStripMenuItem childItem = parentMenuItem.DropDownItems[i] as ToolStripMenuItem;
                    if (childItem != null && childItem.CheckOnClick == true)
                    {
                        if (childItem != menuItem)
                        {
                            childItem.Checked = false;
                        }
                        else
                        {
                            // `checkOn` is true only if the clicked item ended up checked.
                            // Unchecking the current choice leaves it false, and the branches
                            // below read that as a request to use the default value.
                            if (menuItem.Checked == true)
                            {
                                checkOn = true;
                            }
                            index = i;
                        }
                    }
                }

                // `UpdateBaudIndex` passes false here so that sibling checks are corrected without
                // writing to the profile or raising an event.
                if (updateEvent)
                {
                    // Now do the things we need to update the old version
                    if (parentMenuItem == menuInputTypeDelimLine)
                    {
                        // Example: unchecking the current line delimiter sets `index` to the
                        // default profile's `lineDelim`. The call near the end of this method then
                        // re-checks that default item, so one choice stays selected.
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataPlane.lineDelim;
                        }
                        _currentInputProfile.dataPlane.lineDelim = (Input.Delimiter)index;
                        UpdateInputProfile();

                    }
                    else if (parentMenuItem == menuInputTypeDelimVal)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataPlane.valDelim;
                        }
                        _currentInputProfile.dataPlane.valDelim = (Input.Delimiter)index;
                        UpdateInputProfile();
                    }
                    else if (parentMenuItem == menuInputHeadOrientTypeLnDelim)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataHMD.lineDelim;
                        }
                        _currentInputProfile.dataHMD.lineDelim = (Input.Delimiter)index;
                        UpdateInputProfile();
                    }
                    else if (parentMenuItem == menuInputHeadOrientTypeValDelim)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataHMD.valDelim;
                        }
                        _currentInputProfile.dataHMD.valDelim = (Input.Delimiter)index;
                        UpdateInputProfile();
                    }
                    else if (parentMenuItem == menuInputTimecodesTimeDelim)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataPlane.timeDelim;
                        }
                        _currentInputProfile.dataPlane.timeDelim = (Input.Delimiter)index;
                        UpdateInputProfile();
                        // The three time-related delimiters also call `UpdateTimecodesMenu` after
                        // the profile update.
                        UpdateTimecodesMenu();

                    }
                    else if (parentMenuItem == menuInputTimecodesMillisDelim)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataPlane.millisecondsDelim;
                        }
                        _currentInputProfile.dataPlane.millisecondsDelim = (Input.Delimiter)index;
                        UpdateInputProfile();
                        UpdateTimecodesMenu();

                    }
                    else if (parentMenuItem == menuInputFramesTimeDelim)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataPlane.frameDelim;
                        }
                        _currentInputProfile.dataPlane.frameDelim = (Input.Delimiter)index;
                        UpdateInputProfile();
                        UpdateTimecodesMenu();
                    }
                    else if (parentMenuItem == menuInputUnits)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataPlane.unit;
                        }
                        // The data-plane unit is not written to the profile here; it goes out
                        // through `PassInputUnit`. By contrast, the head-orientation unit below is
                        // stored directly in `_currentInputProfile`.
                        PassInputUnit?.Invoke((PeldeTorProgram.Unit)index);
                        UpdateDataPlaneUnitsStrings();
                        UpdateDataPlaneVals();

                    }
                    else if (parentMenuItem == menuInputHeadOrientUnits)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataHMD.unit;
                        }
                        _currentInputProfile.dataHMD.unit = (PeldeTorProgram.Unit)index;
                        UpdateInputProfile();

                        UpdateHeadOrientUnitsStrings();
                        UpdateHeadOrientVals();

                    }
                    else if (parentMenuItem == menuKinematicState)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataPlane.kinematicState;
                        }
                        // The kinematic state is handed on through `PassKinematicState` only.
                        // `CheckKinematicRelationship` then runs with the labels already
                        // refreshed.
                        PassKinematicState?.Invoke((Input.KinematicState)index);
                        UpdateDataPlaneUnitsStrings();
                        CheckKinematicRelationship();
                    }
                    else if (parentMenuItem == menuAppliedKinematicState)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultSettings.appliedKinState;
                        }
                        PassAppliedKinState?.Invoke((Input.KinematicState)index);
                        // The applied state is both raised as an event and kept in
                        // `_currentSettings`, after which the settings profile is updated with the
                        // argument 1.
                        _currentSettings.appliedKinState = (Input.KinematicState)index;
                        UpdateAppliedKinLabels();
                        CheckKinematicRelationship();
                        UpdateSettingsProfile(1);
                    }
                    else if (parentMenuItem == menuInputHeadOrientRotationOrder)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultInput.dataHMD.rotationOrder;
                        }
                        _currentInputProfile.dataHMD.rotationOrder = (Input.RotationOrder)index;
                        UpdateInputProfile();
                    }
                    else if (parentMenuItem == menuSerialComPort)
                    {
                        // A port has no default. When the current port is unchecked, `index` still
                        // holds the clicked item's position, so the re-check near the end of this
                        // method restores that same item without raising `PassComPort`.
                        if (checkOn)
                        {
                            ToolStripMenuItem item = parentMenuItem.DropDownItems[index] as ToolStripMenuItem;
                            string portName = item.Text;
                            PassComPort?.Invoke(portName);
                        }
                    }
                    else if (parentMenuItem == menuSerialBaudRate)
                    {
                        if (!checkOn)
                        {
                            // The fallback index comes from `_defaultHardwareMode` while
                            // `_guiState.IsHardwareMode` is true, and from `_defaultInput`
                            // otherwise. The same rule applies to the data bits, stop bits and
                            // parity below.
                            index = _guiState.IsHardwareMode ? _defaultHardwareMode.com.baudRateIndex : _defaultInput.com.baudRateIndex;
                        }
                        PassBaudRate?.Invoke(index);
                    }
                    else if (parentMenuItem == menuSerialDataBits)
                    {
                        if (!checkOn)
                        {
                            index = _guiState.IsHardwareMode ? _defaultHardwareMode.com.dataBitsIndex : _defaultInput.com.dataBitsIndex;
                        }
                        PassDataBits?.Invoke(index);
                    }
                    else if (parentMenuItem == menuSerialStopBits)
                    {
                        if (!checkOn)
                        {
                            index = _guiState.IsHardwareMode ? _defaultHardwareMode.com.stopBitsIndex : _defaultInput.com.stopBitsIndex;
                        }
                        PassStopBits?.Invoke(index);
                    }
                    else if (parentMenuItem == menuSerialParityBits)
                    {
                        if (!checkOn)
                        {
                            index = _guiState.IsHardwareMode ? _defaultHardwareMode.com.parityBitsIndex : _defaultInput.com.parityBitsIndex;
                        }
                        PassParityBits?.Invoke(index);
                    }
                    else if (parentMenuItem == menuSettingsSensitivityModelType)
                    {
                        if (!checkOn)
                        {
                            index = (int)_defaultSettings.sensitivityModel;
                        }
                        // The model is raised first, then the group box title is set. A model
                        // outside the four listed cases leaves the title as it was.
                        PassSensModel?.Invoke((SensitivityModel)index);

                        // Update the name of the groupbox
                        switch ((SensitivityModel)index)
                        {
                            case SensitivityModel.Linear:
                                gpboxChnlSens.Text = "Linear Sensitivity Model";
                                break;
                            case SensitivityModel.Cubic:
                                gpboxChnlSens.Text = "Cubic Sensitivity Model";
                                break;
                            case SensitivityModel.Logarithmic:
                                gpboxChnlSens.Text = "Logarithmic Sensitivity Model";
                                break;
                            case SensitivityModel.Hill:
                                gpboxChnlSens.Text = "Hill Sensitivity Model";
                                break;
                            default:
                                // do nothing
                                break;
                        }

                        // Update the sensitivity model plots for each channel, for the settings window
                        if (rdbtnChnlSensYaw.Checked)
                        {
                            PassSensModelAxis?.Invoke(0);
                        }
                        else if (rdbtnChnlSensPitch.Checked)
                        {
                            PassSensModelAxis?.Invoke(1);
                        }
                        else if (rdbtnChnlSensRoll.Checked)
                        {
                            PassSensModelAxis?.Invoke(2);
                        }

                    }

                    // This runs after whichever branch matched, including when none did. After an
                    // uncheck, it checks the item at the fallback `index` so the group is not left
                    // with nothing selected.
                    if (!checkOn)
                    {
                        CheckMenuItemByIndex(parentMenuItem, index);
                    }
                    // This runs at the end of every updating call, including those for serial,
                    // kinematic or sensitivity choices that did not touch the input profile.
                    UpdateInputProfile();
                }

                // The menu is reopened even when `updateEvent` is false, so a call from
                // `UpdateBaudIndex` also reopens the baud menu when `openMenuSpot` is set.
                OpenMenuSpot(menuItem);
            }
        }

        /// <summary>
        /// Checks the check-on-click child at position `index` and clears the rest, without raising
        /// any event or touching a profile.
        /// </summary>
        private void CheckMenuItemByIndex(ToolStripMenuItem parentMenuItem, int index)
        {
            // For the item named "menuValueType", an `index` of 2 selects position 1, and any
            // other value selects position 0. For example, 0 and 1 both check the first item.
            if (parentMenuItem.Name == "menuValueType")
            {
                if (index == 2)
                {
                    index = 1;
                }
                else
                {
                    index = 0;
                }
            }

            // Check in on the current index and see if anything needs to be updated
            for (int i = 0; i < parentMenuItem.DropDownItems.Count; i++)
            {
                ToolStripMenuItem childItem = parentMenuItem.DropDownItems[i] as ToolStripMenuItem;
                if (childItem != null && childItem.CheckOnClick == true)
                {
                    // If `index` matches no check-on-click child, for example when it points at a
                    // separator or past the end, every such child ends up unchecked.
                    if (i == index)
                    {
                        childItem.Checked = true;
                    }
                    else
                    {
                        childItem.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a baud index from 0 to 13 onto its menu item. The CheckChanged call with updateEvent
        /// false clears the siblings without raising PassBaudRate back to whoever set the index.
        /// </summary>
        public void UpdateBaudIndex(int index)
        {
            ToolStripMenuItem menuItem = null;
            switch (index)
            {
                case 0:
                    menuItem = menuBaudRate0;
                    break;
                case 1:
                    menuItem = menuBaudRate1;
                    break;
                case 2:
                    menuItem = menuBaudRate2;
                    break;
                case 3:
                    menuItem = menuBaudRate3;
                    break;
                case 4:
                    menuItem = menuBaudRate4;
                    break;
                case 5:
                    menuItem = menuBaudRate5;
                    break;
                case 6:
                    menuItem = menuBaudRate6;
                    break;
                case 7:
                    menuItem = menuBaudRate7;
                    break;
                case 8:
                    menuItem = menuBaudRate8;
                    break;
                case 9:
                    menuItem = menuBaudRate9;
                    break;
                case 10:
                    menuItem = menuBaudRate10;
                    break;
                case 11:
                    menuItem = menuBaudRate11;
                    break;
                case 12:
                    menuItem = menuBaudRate12;
                    break;
                case 13:
                    menuItem = menuBaudRate13;
                    break;
            }
            // The item is checked before `CheckChanged` is called, so this item stays checked
            // while its check-on-click siblings are cleared.
            menuItem.Checked = true;

            CheckChanged(menuItem, false);
        }
        /// <summary>
        /// When the window closes, the handler tells subscribers that `menuGCYaw`'s submenu is
        /// closed and that the settings window has closed. It stops `_monitorFlushTimer` if one
        /// exists, then saves three view flags to the registry under fixed names.
        /// </summary>
        private void GUI_Settings_FormClosed(object sender, FormClosedEventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYaw, false);
            PassCloseSettings?.Invoke();
            _monitorFlushTimer?.Stop();
            // The flags are written only here at close, so the registry holds their state as it
            // was when the window closed.
            _publicFunctions.WriteToRegistry<bool>(autoScroll, "GUI_Settings_Autoscroll_Enabled");
            _publicFunctions.WriteToRegistry<bool>(inclTimecodes, "GUI_Settings_Show_Timecodes");
            _publicFunctions.WriteToRegistry<bool>(showInputName, "GUI_Settings_Show_Data_Specifics");
        }

        protected override void Dispose(bool disposing)
        {
            // `components` holds the designer-created components and is disposed only on an
            // explicit `Dispose`, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Mono disposes no drop-down items with the menu strip, and the finalizer of a text or
            // combo box once shown in a drop-down throws; they go with the window, drop-downs shut.
            if (disposing)
            {
                CloseMenuPanel();
                // Only the top-level collection is handed in; `DisposeHostedItems` recurses from
                // there into every submenu.
                DisposeHostedItems(menuMainStrip.Items);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Walks the menu tree recursively. Menu items that have drop-down items are descended into
        /// but not disposed themselves. Hosted controls such as text and combo boxes are disposed.
        /// </summary>
        private static void DisposeHostedItems(ToolStripItemCollection items)
        {
            // The collection is copied to a list first, because disposing an item can remove it
            // from the collection being iterated.
            foreach (ToolStripItem item in items.Cast<ToolStripItem>().ToList())
            {
                // A menu item with children is only searched, and a plain item with no children is
                // left alone. For example, a text box two levels down under Input is reached
                // through two recursive calls and then disposed.
                if (item is ToolStripMenuItem menuItem && menuItem.HasDropDownItems)
                    DisposeHostedItems(menuItem.DropDownItems);
                else if (item is ToolStripControlHost)
                    item.Dispose();
            }
        }
    }
}
