/*
 * Drives the UDP, text-file and game-controller parts of the settings form's menus. User actions
 * become calls on the Pass* delegates, and their subscribers answer through the public Update*,
 * UdpOpen and TxtfileLoad methods, which write the controls back. The shared manualUpdateText flag
 * tells typed edits from these write-backs, and several handlers are detached while a list is
 * rebuilt so the rebuild does not re-raise them. For controllers, UpdateGameControllersCombobox
 * picks one and ClearAndApplyGC sends its name through PassGCName. UpdateGameControllersMenus
 * stores it in _gc, and the arrays from ProcessUpdateGCArrays feed submenus whose check marks
 * stand for bits of each GcVal.incl held in _gcInclMap.
 */
using Windows.Gaming.Input;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        /// <summary>
        /// Serves two callers: manualUpdate true forwards a typed port through PassUdpPort and
        /// leaves the text as typed, while false writes the port into the text box as a silent
        /// update from elsewhere.
        /// </summary>
        public void UpdateUdpListenPort(int port, bool manualUpdate)
        {
            // The text box's TextChanged handler stays off for the whole method, so neither the
            // text write nor anything raised by PassUdpPort can re-enter it.
            menutxtboxUdpListenPort.TextChanged -= menutxtboxUdpListenPort_TextChanged;
            bool savedManualUpdateText = manualUpdateText;
            if (manualUpdate)
            {
                PassUdpPort?.Invoke(port);
            }
            else
            {
                // Cleared only around the programmatic write, so the write counts as a non-manual
                // change.
                manualUpdateText = false;
                menutxtboxUdpListenPort.Text = port.ToString();
            }
            // Restored on both paths, so the next user keystroke is treated as manual again, while
            // a menu rebuild (UpdateMenu) stays silent.
            manualUpdateText = savedManualUpdateText;
            menutxtboxUdpListenPort.TextChanged += menutxtboxUdpListenPort_TextChanged;
            // The input profile and menu position are refreshed on both paths, after the handler
            // has been reattached.
            UpdateInputProfile();
            OpenMenuSpot(menutxtboxUdpListenPort);
        }
        private void menutxtboxUdpListenPort_KeyDown(object sender, KeyEventArgs e)
        {
            // Every menu text box in this file sends its key presses to the same shared handler.
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxUdpAddress_TextChanged(object sender, EventArgs e)
        {
            // Text that does not convert to an address is ignored, so partly typed text such as
            // "192.168." sends nothing until it parses as a whole address.
            if (manualUpdateText && _publicFunctions.TryConvertToIpAddress(menutxtboxUdpAddress.Text, out IPAddress address))
            {
                UpdateUdpAddress(address, manualUpdateText);
            }
        }
        private void menutxtboxUdpAddress_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        public void UpdateUdpAddress(IPAddress address, bool manualUpdate)
        {
            // Unlike the listen port, this method keeps the TextChanged handler attached. It
            // relies only on manualUpdateText being false during the write.
            bool savedManualUpdateText = manualUpdateText;
            if (manualUpdate)
            {
                PassUdpAddress?.Invoke(address);
            }
            else
            {
                // With the flag false, menutxtboxUdpAddress_TextChanged fails its first test when
                // this write raises it, so the address is not passed back.
                manualUpdateText = false;
                menutxtboxUdpAddress.Text = address.ToString();
            }
            manualUpdateText = savedManualUpdateText;
            UpdateInputProfile();
            OpenMenuSpot(menutxtboxUdpAddress);
        }
        private void menuUdpRO_Click(object sender, EventArgs e)
        {
            // The read-only item sends the inverse of its own check state and the read-write item
            // sends its own. Both report the same setting: whether writing is allowed.
            PassUdpRW?.Invoke(!menuUdpRO.Checked);
        }
        private void menuUdpRW_Click(object sender, EventArgs e)
        {
            PassUdpRW?.Invoke(menuUdpRW.Checked);
        }
        public void UpdateUdpSendReceive(bool allowWrite)
        {
            // The two items are set from one value so that exactly one of them is checked.
            menuUdpRO.Checked = !allowWrite;
            menuUdpRW.Checked = allowWrite;
            lblUdpAllowWrite.Text = allowWrite ? "ON" : "OFF";
            OpenMenuSpot(menuUdpRW);
            UpdateInputProfile();
        }
        private void menuUdpOpen_Click(object sender, EventArgs e)
        {
            PassUdpOpen?.Invoke(true);
        }
        private void menuUdpClose_Click(object sender, EventArgs e)
        {
            PassUdpOpen?.Invoke(false);
        }
        public void UdpOpen(bool open)
        {
            // Open and Close are enabled in turn, so only the action that changes the socket state
            // can be chosen.
            if (open)
            {
                _publicFunctions.DisableToolStripItem(menuUdpOpen);
                _publicFunctions.EnableToolStripItem(menuUdpClose);
                lblUdpSocketStatus.Text = "OPEN";
                OpenMenuSpot(menuUdpOpen);
            }
            else
            {
                _publicFunctions.DisableToolStripItem(menuUdpClose);
                _publicFunctions.EnableToolStripItem(menuUdpOpen);
                lblUdpSocketStatus.Text = "CLOSED";
                OpenMenuSpot(menuUdpClose);
            }
        }
        private void menuUdpResetDataBits_Click(object sender, EventArgs e)
        {
            PassUdpResetBits?.Invoke();
        }
        public void UpdateUdpDataBytesIn(int bits)
        {
            lblUdpDataBytesIn.Text = "Data Bytes in: " + _publicFunctions.ApplyPrefixes(bits, 0);
        }
        private void menucmboxTxtfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is forwarded even when it is -1. Only a real selection sets the status to
            // READY and enables Browse, which NoTxtfileSelected turns off again.
            PassTxtfileIndex?.Invoke(menucmboxTxtfile.SelectedIndex);
            if (menucmboxTxtfile.SelectedIndex != -1)
            {
                lblTextfileStatus.Text = "READY";
                _publicFunctions.EnableToolStripItem(menuTxtfileBrowse);
            }
        }
        public void UpdateTxtfileList(List<Txtfile> list)
        {
            // The handler is detached while the list is rebuilt, so clearing the items and
            // selecting the first one forward no index and do not set READY.
            menucmboxTxtfile.SelectedIndexChanged -= menucmboxTxtfile_SelectedIndexChanged;
            menucmboxTxtfile.BeginUpdate();
            menucmboxTxtfile.Items.Clear();
            // A null list is treated as empty. Names are listed from the most recently accessed
            // down, so index 0 is always the newest file.
            foreach (Txtfile file in (list ?? new List<Txtfile>()).OrderByDescending(f => f.lastAccessed))
            {
                menucmboxTxtfile.Items.Add(file.name);
            }
            menucmboxTxtfile.EndUpdate();
            // An empty or null list leaves no selection.
            if (list != null && list.Count > 0)
            {
                menucmboxTxtfile.SelectedIndex = 0;
            }
            menucmboxTxtfile.SelectedIndexChanged += menucmboxTxtfile_SelectedIndexChanged;
            OpenMenuSpot(menucmboxTxtfile);
            UpdateInputProfile();
        }
        public void NoTxtfileSelected()
        {
            _publicFunctions.DisableToolStripItem(menuTxtfileBrowse);
        }
        private void menuTxtfileBrowse_Click(object sender, EventArgs e)
        {
            PassTxtfileBrowse?.Invoke();
            OpenMenuSpot(menuTxtfileBrowse);
        }
        private void menuTxtfileDelete_Click(object sender, EventArgs e)
        {
            PassTxtfileDelete?.Invoke();
            OpenMenuSpot(menuTxtfileDelete);
        }
        /// <summary>
        /// The handler detaches itself while it runs, so neither the rewritten text nor the nested
        /// update (which the owner answers with UpdateTxtfileInterval) re-enters it.
        /// </summary>
        private void menutxtboxTxtfileInterval_TextChanged(object sender, EventArgs e)
        {
            menutxtboxTxtfileInterval.TextChanged -= menutxtboxTxtfileInterval_TextChanged;
            if (manualUpdateText)
            {
                // Only typed edits are parsed and forwarded. Text written by UpdateTxtfileInterval
                // arrives with manualUpdateText false and is skipped.
                float interval = _publicFunctions.CheckMenuTextBoxForNumFloat(menutxtboxTxtfileInterval);
                UpdateTxtfileInterval(interval, manualUpdateText);
            }
            menutxtboxTxtfileInterval.TextChanged += menutxtboxTxtfileInterval_TextChanged;
        }
        /// <summary>
        /// manualUpdateText is cleared around the text write below, so it cannot pass the interval
        /// back.
        /// </summary>
        public void UpdateTxtfileInterval(float interval, bool manualUpdate)
        {
            bool savedManualUpdateText = manualUpdateText;
            if (manualUpdate)
            {
                // The manual path only forwards the value and does not rewrite the text box, so
                // the user's text stays as typed.
                PassTxtfileInterval?.Invoke(interval);
            }
            else
            {
                manualUpdateText = false;
                menutxtboxTxtfileInterval.Text = interval.ToString();
            }
            manualUpdateText = savedManualUpdateText;
            UpdateInputProfile();
            OpenMenuSpot(menutxtboxTxtfileInterval);
        }
        private void menutxtboxTxtfileInterval_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menuTxtfileLoad_Click(object sender, EventArgs e)
        {
            PassTxtfileLoad?.Invoke(true);
        }
        private void menuTxtfileRelease_Click(object sender, EventArgs e)
        {
            PassTxtfileLoad?.Invoke(false);
        }
        public void TxtfileLoad(bool load)
        {
            if (load)
            {
                _publicFunctions.DisableToolStripItem(menuTxtfileLoad);
                _publicFunctions.EnableToolStripItem(menuTxtfileRelease);
                // Passing 0 clears the completion label, since any value below 1 shows empty text.
                UpdateTxtfileStatus(0);
                lblTextfileStatus.Text = "LOADED";
                OpenMenuSpot(menuTxtfileLoad);
            }
            else
            {
                _publicFunctions.DisableToolStripItem(menuTxtfileRelease);
                _publicFunctions.EnableToolStripItem(menuTxtfileLoad);
                // On release the completion label is given maxQueueSize as its value.
                UpdateTxtfileStatus(maxQueueSize);
                lblTextfileStatus.Text = "RELEASED";
                OpenMenuSpot(menuTxtfileRelease);
            }
        }
        public void UpdateTxtfileStatus(int percent)
        {
            // Values below 1, including negatives, give an empty label. Otherwise the "###" format
            // prints the whole number, so 42 gives "42%" and 100 gives "100%".
            _publicFunctions.RequestLabelUpdate(lblTextfileCompletion, percent < 1 ? "" : percent.ToString("###") + "%");
        }
        /// <summary>
        /// Builds the controller menus from the controllers that report as available. With none,
        /// every controller item is hidden; with one, a fixed label is shown; with several, a combo
        /// box is shown. gc1 and gc2 mark the controllers assigned to the first and second slots.
        /// </summary>
        public void UpdateGameControllersCombobox(GameController gc1, GameController gc2, List<GameController> gcList)
        {
            // A null list counts as no controllers. Unavailable entries are dropped before any
            // count or index is taken.
            var controllers = (gcList ?? new List<GameController>()).Where(gc => gc.available).ToList();
            if (controllers.Count == 0)
            {
                menuInputSourceGC1.Visible = false;
                menuInputSourceGC2.Visible = false;
                menuInputHeadOrientSourceGC1.Visible = false;
                menuInputHeadOrientSourceGC2.Visible = false;
                menucmbxGC.Visible = false;
                menuGCProfile.Visible = false;
                menuGC.Visible = false;
                return;
            }
            else
            {
                // The first available controller always names the first input-source items,
                // whatever gc1 holds.
                menuInputSourceGC1.Text = controllers[0].name;
                menuInputHeadOrientSourceGC1.Text = controllers[0].name;
                menuInputSourceGC1.Visible = true;
                menuInputHeadOrientSourceGC1.Visible = true;
                menuGC.Visible = true;
            }
            // With one controller there is nothing to choose, so its menus are built at once and
            // its name is passed with reloadFromRegistry false.
            if (controllers.Count == 1)
            {
                menucmbxGC.Visible = false;
                menuGCProfile.Visible = true;
                menuGCProfile.Text = controllers[0].name;
                UpdateGameControllersMenus(controllers[0]);
                PassGCName?.Invoke(controllers[0].name, false);
            }
            else
            {
                // The handler is detached while items are replaced. Selecting -1 before
                // reattaching means the selection made below is the only one that raises it.
                menucmbxGC.SelectedIndexChanged -= menucmbxGC_SelectedIndexChanged;
                menucmbxGC.Visible = true;
                menuGCProfile.Visible = false;
                menucmbxGC.Items.Clear();
                menucmbxGC.DropDownWidth = 400;
                foreach (var gc in controllers)
                {
                    string displayText = gc.name;
                    // A name matching gc1 gets the "1. " prefix even if it also matches gc2,
                    // because the gc2 test is only an else branch. ClearAndApplyGC removes these
                    // three-character prefixes again.
                    if (gc1 != null && gc.name == gc1.name)
                    {
                        displayText = "1. " + gc.name;
                    }
                    else if (gc2 != null && gc.name == gc2.name)
                    {
                        displayText = "2. " + gc.name;
                    }
                    menucmbxGC.Items.Add(displayText);
                }
                menucmbxGC.SelectedIndex = -1;
                menucmbxGC.SelectedIndexChanged += menucmbxGC_SelectedIndexChanged;
                // The remembered text may carry its prefix, and Contains matches only items that
                // include it whole. For example, "1. Pad" finds "1. Pad" but not a plain "Pad".
                // With no match, nothing is selected and no controller is applied.
                if (!string.IsNullOrEmpty(lastShownController))
                {
                    var match = menucmbxGC.Items.Cast<string>().FirstOrDefault(item => item.Contains(lastShownController));
                    if (match != null)
                    {
                        menucmbxGC.SelectedItem = match;
                    }
                }
                else
                {
                    // The preference order is gc1, then gc2, then the first item. Each of these
                    // selections raises menucmbxGC_SelectedIndexChanged, which applies the
                    // controller.
                    if (gc1 != null && controllers.Any(gc => gc.name == gc1.name))
                    {
                        menucmbxGC.SelectedItem = "1. " + gc1.name;
                    }
                    else if (gc2 != null && controllers.Any(gc => gc.name == gc2.name))
                    {
                        menucmbxGC.SelectedItem = "2. " + gc2.name;
                    }
                    else
                    {
                        menucmbxGC.SelectedIndex = 0;
                    }
                }
            }
        }
        /// <summary>
        /// A null controller changes nothing and keeps the previous _gc.
        /// </summary>
        public void UpdateGameControllersMenus(GameController gc)
        {
            if (gc != null)
            {
                _gc = gc;                
                // updatedManually is held false through the mapping rebuild, the array request and
                // the write to menuGCUse, and is set true only after all three.
                updatedManually = false;
                InitializeInclMappings(gc);
                PassInitGCArray?.Invoke();
                menuGCUse.Checked = gc.enabled;
                updatedManually = true;
            }
        }
        private void menuGCProfileSave_Click(object sender, EventArgs e)
        {
            PassSaveGC?.Invoke(_gc, true);
        }
        private void menuGCProfileDelete_Click(object sender, EventArgs e)
        {
            PassSaveGC?.Invoke(_gc, false);
        }
        private void UpdateGameControllers(GameController gc)
        {
            PassGC?.Invoke(gc);
        }
        private void menucmbxGC_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearAndApplyGC(false);
            OpenMenuSpot(menuGC);
        }
        /// <summary>
        /// Resolves the controller name shown in the menu and asks for it to be applied. Its
        /// submenus are emptied first, so the next UpdateAllMenus or ProcessUpdateSubMenuByMenuItem
        /// call appends fresh items instead of relabelling old ones.
        /// </summary>
        private void ClearAndApplyGC(bool reloadFromRegistry)
        {
            string controller;
            // Available follows the Visible values set in UpdateGameControllersCombobox. With one
            // controller the combo box is hidden and the profile label holds the name.
            if (menucmbxGC.Available)
            {
                controller = menucmbxGC.Text;
                // For example, "2. Pad" becomes "Pad", so the name matches the controller's own
                // name again.
                if (controller.StartsWith("1. "))
                {
                    controller = controller.Substring(3);
                }
                else if (controller.StartsWith("2. "))
                {
                    controller = controller.Substring(3);
                }
            }
            else
            {
                controller = menuGCProfile.Text;
            }
            if (_gcInclMap != null)
            {
                // Clearing every mapped submenu drops the items created by
                // AddGameControllerSubMenu together with their CheckedChanged handlers.
                foreach (var kvp in _gcInclMap)
                {
                    kvp.Key.DropDownItems.Clear();
                }
            }
            menuGC.HideDropDown();
            // reloadFromRegistry is false when the selection changes and true from
            // ToggleGCDisregardAxisChecks.
            PassGCName?.Invoke(controller, reloadFromRegistry);
        }
        private void menuGCUse_Click(object sender, EventArgs e)
        {
            // The combo box text, with any slot prefix, is stored so the next combo box rebuild
            // can reselect this controller.
            lastShownController = menucmbxGC.Text;
            // The check is flipped here by the handler itself. It expects _gc to have been set by
            // UpdateGameControllersMenus before the first click.
            menuGCUse.Checked = !menuGCUse.Checked;
            _gc.enabled = menuGCUse.Checked;
            PassGCUse?.Invoke(_gc, menuGCUse.Checked);
            OpenMenuSpot(menuGCUse);
        }
        public void ProcessUpdateGCArrays(bool[] gcButtonArray, GameControllerSwitchPosition[] gcSwitchArray, double[] gcAxisArray)
        {
            // The arrays are kept by reference, so a later UpdateAllMenus reads whatever the
            // caller has written into them since.
            _gcButtonArray = gcButtonArray;            
            _gcSwitchArray = gcSwitchArray;
            _gcAxisArray = gcAxisArray;
        }
        /// <summary>
        /// Requires _gcInclMap and the three arrays from ProcessUpdateGCArrays to be set. Yaw,
        /// pitch and roll list raw axis values, while every other mapped menu lists axis thresholds
        /// and buttons. Check marks are refreshed afterward from _gc.
        /// </summary>
        public void UpdateAllMenus()
        {
            foreach (var kvp in _gcInclMap)
            {
                var menuItem = kvp.Key;
                var gcVal = kvp.Value; 
                int state = gcVal.incl;
                if (menuItem == menuGCYaw || menuItem == menuGCPitch || menuItem == menuGCRoll)
                {
                    UpdateOrCreateSubmenuItemsAxis(menuItem, state, _gcAxisArray);
                }
                else
                {
                    UpdateOrCreateSubmenuItemsButtons(menuItem, state, _gcButtonArray, _gcSwitchArray, _gcAxisArray);
                }
            }
            UpdateSubmenuValues();
        }
        /// <summary>
        /// A parent item is checked when its incl bitmask is non-zero, meaning at least one of its
        /// submenu items is selected. Group items such as Calibration, AdjustStim, AdjustChnlSens
        /// and AdjustChnlSmooth are checked when any of their members is.
        /// </summary>
        private void UpdateSubmenuValues()
        {
            menuGCYaw.Checked = _gc.yawAxis.incl != 0;
            menuGCPitch.Checked = _gc.pitchAxis.incl != 0;
            menuGCRoll.Checked = _gc.rollAxis.incl != 0;
            menuGCDisregards.Checked = _gc.disregard.incl != 0;
            menuGCEnableDisable.Checked = _gc.enable.incl != 0;
            menuGCStartStop.Checked = _gc.start.incl != 0;
            menuGCCalibrationStart.Checked = _gc.calibrationStart.incl != 0;
            menuGCCalibrationSelect.Checked = _gc.calibrationSelect.incl != 0;
            menuGCCalibrationReturn.Checked = _gc.calibrationBack.incl != 0;
            menuGCCalibration.Checked = _gc.calibrationStart.incl != 0 || _gc.calibrationSelect.incl != 0 || _gc.calibrationBack.incl != 0;
            menuGCYawPos.Checked = _gc.adjustStimYawPos.incl != 0;
            menuGCYawNeg.Checked = _gc.adjustStimYawNeg.incl != 0;
            menuGCPitchPos.Checked = _gc.adjustStimPitchPos.incl != 0;
            menuGCPitchNeg.Checked = _gc.adjustStimPitchNeg.incl != 0;
            menuGCRollPos.Checked = _gc.adjustStimRollPos.incl != 0;
            menuGCRollNeg.Checked = _gc.adjustStimRollNeg.incl != 0;
            menuGCYawSensPos.Checked = _gc.adjustSensYawPos.incl != 0;
            menuGCYawSensNeg.Checked = _gc.adjustSensYawNeg.incl != 0;
            menuGCPitchSensPos.Checked = _gc.adjustSensPitchPos.incl != 0;
            menuGCPitchSensNeg.Checked = _gc.adjustSensPitchNeg.incl != 0;
            menuGCRollSensPos.Checked = _gc.adjustSensRollPos.incl != 0;
            menuGCRollSensNeg.Checked = _gc.adjustSensRollNeg.incl != 0;
            menuGCYawSmoothPos.Checked = _gc.adjustSmoothYawPos.incl != 0;
            menuGCYawSmoothNeg.Checked = _gc.adjustSmoothYawNeg.incl != 0;
            menuGCPitchSmoothPos.Checked = _gc.adjustSmoothPitchPos.incl != 0;
            menuGCPitchSmoothNeg.Checked = _gc.adjustSmoothPitchNeg.incl != 0;
            menuGCRollSmoothPos.Checked = _gc.adjustSmoothRollPos.incl != 0;
            menuGCRollSmoothNeg.Checked = _gc.adjustSmoothRollNeg.incl != 0;
            menuGCAdjustStim.Checked = _gc.adjustStimYawPos.incl != 0 || _gc.adjustStimYawNeg.incl != 0 || _gc.adjustStimPitchPos.incl != 0 ||
                _gc.adjustStimPitchNeg.incl != 0 || _gc.adjustStimRollPos.incl != 0 || _gc.adjustStimRollNeg.incl != 0;
            menuGCSyncStim.Checked = _gc.syncStim.incl != 0;
            menuGCAdjustChnlSens.Checked = _gc.adjustSensYawPos.incl != 0 ||
                _gc.adjustSensYawNeg.incl != 0 || _gc.adjustSensPitchPos.incl != 0 || _gc.adjustSensPitchNeg.incl != 0 ||
                _gc.adjustSensRollPos.incl != 0 || _gc.adjustSensRollNeg.incl != 0;
            menuGCSyncSens.Checked = _gc.syncSens.incl != 0;
            menuGCAdjustChnlSmooth.Checked = _gc.adjustSmoothYawPos.incl != 0 ||
                _gc.adjustSmoothYawNeg.incl != 0 || _gc.adjustSmoothPitchPos.incl != 0 || _gc.adjustSmoothPitchNeg.incl != 0 ||
                _gc.adjustSmoothRollPos.incl != 0 || _gc.adjustSmoothRollNeg.incl != 0;
            menuGCSyncSmooth.Checked = _gc.syncSmooth.incl != 0;
            menuGCResetDefaults.Checked = _gc.resetUser.incl != 0;
            menuGCOverride.Checked = _gc.overrideInput.incl != 0;
            menuGCAdd.Checked = _gc.addInput.incl != 0;
            menuGCResetHMD.Checked = _gc.resetHMD.incl != 0;
            menuGCSetInitialVelocities.Checked = _gc.setInitVel.incl != 0;
            menuGCDisorient.Checked = _gc.disorient.incl != 0;
            menuGCTxtfile.Checked = _gc.dataLog.incl != 0;
            menuGCMsfs.Checked = _gc.msfsEnable.incl != 0;
            menuGCMsfsReplay.Checked = _gc.msfsReplay.incl != 0;
            menuGCVR.Checked = _gc.vrEnable.incl != 0;
            menuGCCom.Checked = _gc.comOpen.incl != 0;
            menuGCUDP.Checked = _gc.udpOpen.incl != 0;
            menuGCStartTextfile.Checked = _gc.txtStart.incl != 0;
            menuGCRestartTxtfile.Checked = _gc.resetTxt.incl != 0;
        }
        public void ProcessUpdateSubMenuByMenuItem(ToolStripMenuItem menuItem, bool[] buttonArray, GameControllerSwitchPosition[] switchArray, double[] axisArray)
        {
            // Menu items without an entry in _gcInclMap are ignored. This single-menu version uses
            // the arrays it is given, not the stored ones.
            if (_gcInclMap.TryGetValue(menuItem, out GameController.GcVal gcVal))
            {
                int state = gcVal.incl;
                if (menuItem == menuGCYaw || menuItem == menuGCPitch || menuItem == menuGCRoll)
                {
                    UpdateOrCreateSubmenuItemsAxis(menuItem, state, axisArray);
                }
                else
                {
                    UpdateOrCreateSubmenuItemsButtons(menuItem, state, buttonArray, switchArray, axisArray);
                }
            }
        }
        /// <summary>
        /// Keeps one item per axis, at position i. Items that already exist only get a new label,
        /// so their check state and handler are kept. Missing items are appended, taking their
        /// initial check from bit i of state.
        /// </summary>
        private void UpdateOrCreateSubmenuItemsAxis(ToolStripMenuItem parentMenuItem, int state, double[] axisArray)
        {
            for (int i = 0; i < axisArray.Length; i++)
            {
                string axisLabel = $"Axis {i}:   {axisArray[i]}";
                // Appending at the end lands at position i only because the items are filled in
                // order from 0. This holds after ClearAndApplyGC empties the list.
                if (parentMenuItem.DropDownItems.Count > i)
                {
                    parentMenuItem.DropDownItems[i].Text = axisLabel;
                }
                else
                {
                    AddGameControllerSubMenu(parentMenuItem, axisLabel, state, i);
                }
            }
        }
        /// <summary>
        /// Items sit in a fixed order: two per axis (min, max), one separator for the bit
        /// CheckControllerState skips after the axes, then one per button.
        /// </summary>
        private void UpdateOrCreateSubmenuItemsButtons(ToolStripMenuItem parentMenuItem, int state, bool[] buttonArray, GameControllerSwitchPosition[] switchArray, double[] axisArray)
        {
            var index = 0;
            for (int i = 0; i < axisArray.Length; i++)
            {
                // Each axis gives two items, on thresholds 0.2 and 0.8. For example, axis 1 at 0.9
                // shows "Axis 1 Min: False" at index 2 and "Axis 1 Max: True" at index 3.
                string axisMinLabel = $"Axis {i} Min:   {(axisArray[i] < 0.2 ? "True" : "False")}";
                if (parentMenuItem.DropDownItems.Count > index)
                {
                    parentMenuItem.DropDownItems[index].Text = axisMinLabel;
                }
                else
                {
                    AddGameControllerSubMenu(parentMenuItem, axisMinLabel, state, index);
                }
                index++;
                string axisMaxLabel = $"Axis {i} Max:   {(axisArray[i] > 0.8 ? "True" : "False")}";
                if (parentMenuItem.DropDownItems.Count > index)
                {
                    parentMenuItem.DropDownItems[index].Text = axisMaxLabel;
                }
                else
                {
                    AddGameControllerSubMenu(parentMenuItem, axisMaxLabel, state, index);
                }
                index++;
            }
            // The separator is only placed when there is at least one axis. Without axes,
            // buttons start at index 0.
            if (axisArray.Length > 0)
            {
                // The loop runs once. An item is inserted only when the slot is not already a
                // separator, so repeated refreshes keep a single separator.
                for (int i = 0; i < 1; i++)
                {
                    // The separator takes an index, which shifts every button's bit. For example,
                    // with 2 axes and 3 buttons the menu holds 8 items, and buttons 0 to 2 sit at
                    // indexes 5 to 7 and use bits 5 to 7.
                    if (index >= parentMenuItem.DropDownItems.Count || !(parentMenuItem.DropDownItems[index] is ToolStripSeparator))
                    {
                        parentMenuItem.DropDownItems.Insert(index, new ToolStripSeparator());
                    }
                    index++;
                }
            }
            // Button items are matched by position like the axis items. A change in the number of
            // axes moves the labels of items that already exist.
            for (int i = 0; i < buttonArray.Length; i++)
            {
                string buttonLabel = $"Button {i}:   {buttonArray[i]}";
                if (parentMenuItem.DropDownItems.Count > index)
                {
                    parentMenuItem.DropDownItems[index].Text = buttonLabel;
                }
                else
                {
                    AddGameControllerSubMenu(parentMenuItem, buttonLabel, state, index);
                }
                index++;
            }
        }
        /// <summary>
        /// Returns at once when the Disregards submenu has no items yet or has no entry in
        /// _gcInclMap.
        /// </summary>
        public void ToggleGCDisregardAxisChecks(bool enableAll)
        {
            if (menuGCDisregards == null || menuGCDisregards.DropDownItems.Count == 0)
            {
                return;
            }
            if (!_gcInclMap.TryGetValue(menuGCDisregards, out GameController.GcVal gcVal))
            {
                return;
            }
            if (enableAll)
            {
                // Only items whose label starts with "Axis" are checked, and separators are
                // skipped by the type test. Each item whose check changes raises its
                // CheckedChanged handler, which writes its bit into incl and passes _gc on.
                for (int i = 0; i < menuGCDisregards.DropDownItems.Count; i++)
                {
                    if (menuGCDisregards.DropDownItems[i] is ToolStripMenuItem menuItem)
                    {
                        if (menuItem.Text.StartsWith("Axis"))
                        {
                            menuItem.Checked = true;
                        }
                    }
                }
                // Once the loop has run, this is true whenever at least one "Axis" item exists.
                menuGCDisregards.Checked = menuGCDisregards.DropDownItems.OfType<ToolStripMenuItem>().Where(item => item.Text.StartsWith("Axis")).Any(item => item.Checked);
            }
            else
            {
                // Turning the option off does not uncheck items one by one. It empties all
                // controller submenus and asks for the controller again with reloadFromRegistry
                // true.
                ClearAndApplyGC(true);
            }
        }
        private void AddGameControllerSubMenu(ToolStripMenuItem parentMenu, string name, int state, int index)
        {
            // The initial check comes from state and the item's index. CheckOnClick lets a click
            // flip the check, which raises the handler below.
            var newMenuItem = new ToolStripMenuItem(name)
            {
                Checked = _publicFunctions.GetState(state, index),
                CheckOnClick = true
            };
            // The handler captures parentMenu and the index the item had when it was created, and
            // looks up the GcVal only when the event fires. A parent removed from _gcInclMap makes
            // the handler do nothing.
            newMenuItem.CheckedChanged += (s, e) =>
            {
                if (s is ToolStripMenuItem menuItem && _gcInclMap.TryGetValue(parentMenu, out GameController.GcVal gcVal))
                {
                    // GetInt is given the current incl, the captured index and the new check
                    // state. Its result is stored on the GcVal, and _gc is passed on through
                    // UpdateGameControllers.
                    int incl = gcVal.incl;
                    incl = _publicFunctions.GetInt(incl, index, menuItem.Checked);
                    gcVal.incl = incl;
                    UpdateGameControllers(_gc);
                    // The parent's check mirrors whether any bit of incl is left set.
                    parentMenu.Checked = incl != 0;
                    OpenMenuSpot(parentMenu);
                }
            };
            parentMenu.DropDownItems.Add(newMenuItem);
        }
        /// <summary>
        /// Each of these handlers reports to PassSubMenuOpen which submenu opened (true) or closed
        /// (false). The menu item itself is passed, so a subscriber can refresh that one menu
        /// through ProcessUpdateSubMenuByMenuItem.
        /// </summary>
        private void menuGCYaw_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYaw, true);
        }
        private void menuGCPitch_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitch, true);
        }
        private void menuGCRoll_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRoll, true);
        }
        private void menuGCEnableDisable_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCEnableDisable, true);
        }
        private void menuGCStartStop_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCStartStop, true);
        }
        private void menuGCSyncStim_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCSyncStim, true);
        }
        private void menuGCYawSensPos_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSensPos, true);
        }
        private void menuGCYawSensNeg_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSensNeg, true);
        }
        private void menuGCPitchSensPos_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSensPos, true);
        }
        private void menuGCPitchSensNeg_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSensNeg, true);
        }
        private void menuGCRollSensPos_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSensPos, true);
        }
        private void menuGCRollSensNeg_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSensNeg, true);
        }
        private void menuGCSyncSens_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCSyncSens, true);
        }
        private void menuGCYawSensPos_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSensPos, false);
        }
        private void menuGCYawSensNeg_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSensNeg, false);
        }
        private void menuGCPitchSensPos_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSensPos, false);
        }
        private void menuGCPitchSensNeg_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSensNeg, false);
        }
        private void menuGCRollSensPos_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSensPos, false);
        }
        private void menuGCRollSensNeg_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSensNeg, false);
        }
        private void menuGCSyncSens_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCSyncSens, false);
        }
        private void menuGCYawSmoothPos_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSmoothPos, true);
        }
        private void menuGCYawSmoothNeg_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSmoothNeg, true);
        }
        private void menuGCPitchSmoothPos_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSmoothPos, true);
        }
        private void menuGCPitchSmoothNeg_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSmoothNeg, true);
        }
        private void menuGCRollSmoothPos_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSmoothPos, true);
        }
        private void menuGCRollSmoothNeg_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSmoothNeg, true);
        }
        private void menuGCSyncSmooth_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCSyncSmooth, true);
        }
        private void menuGCYawSmoothPos_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSmoothPos, false);
        }
        private void menuGCYawSmoothNeg_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCYawSmoothNeg, false);
        }
        private void menuGCPitchSmoothPos_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSmoothPos, false);
        }
        private void menuGCPitchSmoothNeg_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCPitchSmoothNeg, false);
        }
        private void menuGCRollSmoothPos_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSmoothPos, false);
        }
        private void menuGCRollSmoothNeg_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCRollSmoothNeg, false);
        }
        private void menuGCSyncSmooth_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCSyncSmooth, false);
        }
        private void menuGCSetInitialVelocities_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCSetInitialVelocities, true);
        }
        private void menuGCSetInitialVelocities_DropDownClosed(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCSetInitialVelocities, false);
        }
        private void menuGCOverride_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCOverride, true);
        }
        private void menuGCAdd_DropDownOpened(object sender, EventArgs e)
        {
            PassSubMenuOpen?.Invoke(menuGCAdd, true);
        }
    }
}
