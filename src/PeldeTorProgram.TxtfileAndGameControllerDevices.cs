/*
 * Drives text-file playback and tracks plugged-in game controllers for the form. Text-file
 * commands pass through RunTxtfileCommand, which moves txtfileState through load, timer
 * start/stop, reset and release, then refreshes the GUI from the resulting state. Loading reads
 * profile data from the file header into the combo boxes, then hands the file to a native routine
 * that returns a row buffer and row total; pArrayMemoryFree records whether that buffer is held.
 * Controller arrival and removal events update gameControllersList under a lock and post changes
 * through RequestGameControllerUpdate. ProcessGameControllerUpdate fills the gc1 and gc2 slots,
 * shifting gc2 down into gc1 when gc1 leaves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Windows.Gaming.Input;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        #region Text File Commands

        /// <summary>
        /// Every command ends with TxtfileGUIUpdates on the state that results, so the GUI reflects
        /// even unchanged states.
        /// </summary>
        private void RunTxtfileCommand(TxtfileCommands command)
        {
            switch (command)
            {
                case TxtfileCommands.Load:
                    // Other inputs are stopped before loading; a failed load leaves the state
                    // Ended instead of Ready.
                    CallStimulationAction(StimulationAction.StopInputs);
                    txtfileState = LoadTxtFile() ? InputState.Ready : InputState.Ended;
                    break;
                case TxtfileCommands.Start:
                    txtfileState = TimerTxtStart();
                    break;
                case TxtfileCommands.Stop:
                    // Unlike Pause, Stop discards the state TimerTxtStop returns and also frees
                    // the native row buffer.
                    TimerTxtStop();
                    ReleaseTxtfileMemory();
                    break;
                case TxtfileCommands.Pause:
                    txtfileState = TimerTxtStop();
                    break;
                case TxtfileCommands.Reset:
                    // ResetTxtfile copies inputsState into txtfileState, so the IsRunning check
                    // below tests that copied state, not the state before the reset.
                    ResetTxtfile();
                    if (txtfileState.IsRunning())
                    {
                        txtfileState = TimerTxtStart();
                    }
                    else
                    {
                        txtfileState = InputState.Ready;
                    }
                    break;
                case TxtfileCommands.Release:
                    ReleaseTxtfileMemory();
                    break;
                default:
                    break;
            }

            TxtfileGUIUpdates(txtfileState);
        }

        /// <summary>
        /// Returns true at once when playback is already active, so a repeated Load never reloads.
        /// A new load only happens once the previous buffer is freed and a file is selected, or one
        /// can be auto-selected.
        /// </summary>
        unsafe private bool LoadTxtFile()
        {
            if (txtfileState.IsActive())
            {
                return true;
            }

            if (pArrayMemoryFree && CheckIfTxtfileExists())
            {
                // load txt file header
                // load txt file
                string path = currentTxtfile.name;
                Input inputProfile = currentInputProfile;
                User userProfile = currentUserProfile;
                HardwareMode hardwareMode = currentHardwareMode;
                // Copies of the current profiles go in by ref, so the header can replace them;
                // whatever ReadHeaderData leaves in each copy is selected in its combo box and
                // applied below.
                ReadHeaderData(path, ref inputProfile, ref userProfile, ref hardwareMode);

                SetOrAddComboBoxItem(cmboxInputSelection, inputProfile.name);
                UpdateInputProfile(inputProfile, true);

                SetOrAddComboBoxItem(cmboxUserSelection, userProfile.name);
                UpdateUserProfile(userProfile);

                SetOrAddComboBoxItem(cmboxHardwareModeSelection, hardwareMode.name);
                UpdateHardwareMode(hardwareMode);

                // The time type is read from currentInputProfile after UpdateInputProfile has run,
                // while the include flags come from the local header copy.
                int timeType = (int)currentInputProfile.dataPlane.timeType;
                pArray = _CppDLL.TxtFileToMemory(path, timeType,
                    inputProfile.dataPlane.timeInclHours, inputProfile.dataPlane.timeInclMinutes, inputProfile.dataPlane.timeInclSeconds, inputProfile.dataPlane.timeInclMilliseconds,
                    out txtfileRowTotal, out double intervalPeriod, out int error);
                // An error code of 0 means success, and from here the native buffer is owned until
                // ReleaseTxtfileMemory releases it.
                if (error == 0)
                {
                    pArrayMemoryFree = false;
                    txtfileRowCount = 0;

                    // A zero period is not written to the textbox; "#.##" shows 12.345 as "12.35"
                    // and 0.5 as ".5".
                    if (intervalPeriod != 0)
                    {
                        RequestTextboxUpdate(txtboxTxtfilePeriod, intervalPeriod.ToString("#.##"), updatedManually: true);
                    }

                    return true;
                }
                ShowError(error);
            }
            // Any failed load ends here; the release runs with showErrors off so cleanup adds no
            // second error report, then the flag is restored.
            bool oldErrorValue = showErrors;
            showErrors = false;
            ReleaseTxtfileMemory();
            showErrors = oldErrorValue;
            return false;
        }

        /// <summary>
        /// With nothing selected, the result of SelectMostCurrentTxtfile decides whether a file
        /// exists.
        /// </summary>
        private bool CheckIfTxtfileExists()
        {
            if (currentTxtfile != null)
            {
                return true;
            }
            else
            {
                return SelectMostCurrentTxtfile();
            }
        }

        /// <summary>
        /// A null or empty name leaves the combo box untouched; a known name is selected by index,
        /// an unknown one is appended and then selected.
        /// </summary>
        private void SetOrAddComboBoxItem(ComboBox comboBox, string value)
        {
            if (string.IsNullOrEmpty(value)) return;

            int index = comboBox.Items.IndexOf(value);
            if (index >= 0)
            {
                comboBox.SelectedIndex = index;
            }
            else
            {
                comboBox.Items.Add(value);
                comboBox.SelectedItem = value;
            }
        }

        /// <summary>
        /// Rewinds playback counters and timing history without freeing the loaded buffer.
        /// </summary>
        private void ResetTxtfile()
        {
            txtfileRowCount = 0;
            previousTicksTxtfile = 0;
            timeDifferentials.Clear();
            skippedLines = 0;
            txtfileState = inputsState;
        }

        private void scrlbrTxtfile_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll position is clamped to 0–100 and scaled to a row; multiplying before
            // dividing keeps integer precision, e.g. 33 with 10 rows gives 330 / 100 = row 3.
            int value = _CppDLL.CheckRangeInt(scrlbrTxtfile.Value, 0, 100, absoluteVals: false);
            txtfileRowCount = value * txtfileRowTotal / 100;
            ShowTxtfileProgress();
        }

        private void lblTxtfileTime_DoubleClick(object sender, EventArgs e)
        {
            // Setting Value in code raises ValueChanged, not Scroll, so the row counter is not
            // rescaled by the handler above.
            scrlbrTxtfile.Value = 0;
        }

        private void pcboxTxtfileNewTxtfile_Click(object sender, EventArgs e)
        {
            LoadNewTxtfile();
        }

        private void LoadNewTxtfile()
        {
            // The start folder comes from the registry, falling back to the user's Documents
            // folder when nothing is stored.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Text Files|*.txt|All Files|*.*";
                openFileDialog.Title = "Select a Text File";

                string inDir = _publicFunctions.ReadFromRegistry<string>("Open_File_Directory");
                if (string.IsNullOrEmpty(inDir))
                {
                    inDir = @"C:\Users\" + Environment.UserName + @"\Documents";
                }
                openFileDialog.InitialDirectory = inDir;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    SaveTxtFile(openFileDialog.FileName);
                    // GetDirectoryName returns null for a root path, in which case the starting
                    // folder is stored again.
                    _publicFunctions.WriteToRegistry<string>(Path.GetDirectoryName(openFileDialog.FileName) ?? inDir, "Open_File_Directory");
                }
            }
        }

        private void SaveTxtFile(string name)
        {
            // Entries are matched by the full file path, which LoadTxtFile also uses as the path
            // to read. currentTxtfile is set to the match whether or not the user then chooses
            // Overwrite.
            currentTxtfile = txtfilesList.Find(u => u.name == name);
            if (currentTxtfile != null) // already exist
            {
                string result = _publicFunctions.CustomMessageBox(false, "File Already Exists", "A file with the name \"" + name + "\" already exists, do you want to overwrite it?", false, new Button { Text = "Overwrite" }, new Button { Text = "Cancel" });
                if (result == "Overwrite")
                {
                    // The name already equals the path it was found by, so an overwrite in effect
                    // only refreshes the access time.
                    currentTxtfile.name = name;
                    currentTxtfile.lastAccessed = DateTime.Now;
                }
            }
            else
            {
                NewClass<Txtfile>(txtfilesList, name);
            }
        }

        private void pcboxTxtfileDeleteTextfile_Click(object sender, EventArgs e)
        {
            DeleteTxtfile();
        }

        private void DeleteTxtfile()
        {
            // Removes the selected entry; the load button stays enabled only if another file can
            // be selected afterwards.
            _publicFunctions.DeleteProfile<Txtfile>(txtfilesList, currentTxtfile.name, cmboxTxtfileSelection);
            RequestButtonStateUpdate(btnTxtFileLoad, enabled: SelectMostCurrentTxtfile());
        }

        private void DeleteAllTxtFiles()
        {
            // Errors are silenced on both the form and the shared helper while deleting, then both
            // are restored to the form's previous value.
            bool oldErrorValue = showErrors;
            showErrors = _publicFunctions.ShowErrors = false;
            // Each pass deletes the first item; the loop relies on DeleteProfile removing that
            // item from the combo box, or it would never empty.
            while (cmboxTxtfileSelection.Items.Count > 0)
            {
                cmboxTxtfileSelection.SelectedIndex = 0;
                DeleteTxtfile();
            }
            showErrors = _publicFunctions.ShowErrors = oldErrorValue;
        }

        private void txtboxTxtfilePeriod_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the period pauses a running playback before the value is stored.
            if (txtfileState.IsRunning())
            {
                RunTxtfileCommand(TxtfileCommands.Pause);
            }

            // only update if it was update manually (avoid updating on a program initialization that loads a new profile)
            if (updatedManually)
            {
                currentInputProfile.txt.intervalPeriod = _publicFunctions.CheckTextBoxforNumFloat(txtboxTxtfilePeriod);
            }


            // The settings window is refreshed with the stored period even when the edit was not
            // manual and nothing was stored.
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateTxtfileInterval(currentInputProfile.txt.intervalPeriod, false);
            }
        }

        private void txtboxTxtfilePeriod_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.TextBoxKeyDown(txtboxTxtfilePeriod, e, "Text File Stim Period", this);
        }

        private void cmboxTxtfileSelection_MouseHover(object sender, EventArgs e)
        {
            // Items are hit-tested by stacking rows of their own heights: item i starts at the
            // combo box top plus i item heights, inset by the scrollbar width.
            if (sender is ComboBox comboBox && comboBox.Items.Count > 0)
            {
                Point mousePosition = comboBox.PointToClient(Control.MousePosition);
                int itemIndex = -1;
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    Rectangle itemBounds = new(comboBox.Left+SystemInformation.VerticalScrollBarWidth, comboBox.Top + comboBox.GetItemHeight(i) * i, comboBox.Width - SystemInformation.VerticalScrollBarWidth, comboBox.GetItemHeight(i));
                    if (itemBounds.Contains(mousePosition))
                    {
                        itemIndex = i;
                        break;
                    }
                }

                if (itemIndex >= 0)
                {
                    string txtFilepath = comboBox.Items[itemIndex].ToString();
                    // A new ToolTip is built on each hover that finds an item and shows that
                    // item's text, the file path.
                    ToolTip toolTip = new()
                    {
                        AutoPopDelay = 2000,
                        InitialDelay = 1000,
                        ReshowDelay = 500,
                        ShowAlways = true
                    };
                    toolTip.SetToolTip(comboBox, txtFilepath);
                }
            }
        }

        private void pcboxTxtfileConvert_Click(object sender, EventArgs e)
        {
            // Only one converter window exists at a time; while it is open, this click does
            // nothing.
            if (_convertRawTextForm == null || _convertRawTextForm.IsDisposed)
            {
                _convertRawTextForm = new ConvertRawText(_publicFunctions, backColor);
                // The converter hands camera and range values back through UpdateValuesFromRawText
                // and registers files it writes through SaveTxtFile.
                _convertRawTextForm.ConvertRawToGenZeroForm += UpdateValuesFromRawText;
                _convertRawTextForm.SaveTxtFile += SaveTxtFile;
                _convertRawTextForm.Show();
            }
        }

        private void ckboxAutoRestart_CheckedChanged(object sender, EventArgs e)
        {
            currentInputProfile.txt.autoRestart = ckboxAutoRestart.Checked;
        }

        private void ckboxTxtfileEnableJoystic_CheckedChanged(object sender, EventArgs e)
        {
            currentInputProfile.txt.loadWithGCEnable = ckboxTxtfileEnableJoystic.Checked;
        }

        /// <summary>
        /// Stores the converter's cameras and the time and angular range strings on the form.
        /// </summary>
        private void UpdateValuesFromRawText(List<Camera> _list, string _timeStart, string _timeEnd, string _angularStart, string _angularEnd)
        {
            camerasList = _list;
            timeStart = _timeStart;
            timeEnd = _timeEnd;
            angularStart = _angularStart;
            angularEnd = _angularEnd;
        }

        private void ReturnValueToRawText(Camera newCamera, string newName)
        {
            // Does nothing when the converter window was never created.
            _convertRawTextForm?.GenZeroToConvertRawForm(newCamera, newName);
        }
        #endregion

        #region Game Controller Commands

        private void InitializeGameControllers()
        {
            // Later arrivals and removals reach the handlers below through these events.
            RawGameController.RawGameControllerAdded += (OnRawGameControllerAdded);
            RawGameController.RawGameControllerRemoved += (OnRawGameControllerRemoved);
        }

        private void InitializeExistingGameControllers()
        {
            // The added event is detached while already-connected controllers are fed through the
            // same handler, and the finally block re-attaches it even if enumeration throws.
            RawGameController.RawGameControllerAdded -= (OnRawGameControllerAdded);
            try
            {
                foreach (RawGameController rgc in RawGameController.RawGameControllers)
                {
                    OnRawGameControllerAdded(this, rgc);
                }
            }
            finally
            {
                RawGameController.RawGameControllerAdded += (OnRawGameControllerAdded);
            }
        }

        private void OnRawGameControllerAdded(object sender, RawGameController e)
        {
            GameController newGC;
            // The lock keeps concurrent arrival events from both adding an entry for the same
            // device.
            lock (gameControllersList)
            {
                // Devices are matched by product and vendor id, so a reconnected controller reuses
                // its entry and bindings, and two units of one model share a single entry.
                GameController existingGC = gameControllersList.FirstOrDefault(gc => gc.productID == e.HardwareProductId && gc.vendorID == e.HardwareVendorId);
                if (existingGC != null)
                {
                    existingGC.rawGameController = e;
                    newGC = existingGC;
                }
                else
                {
                    // The name looks like "Pad (1234 | 5678)": display name, product id, vendor
                    // id. Every binding starts as a fresh, unassigned GcVal.
                    newGC = new GameController
                    {
                        name = string.Format("{0} ({1} | {2})", e.DisplayName, e.HardwareProductId, e.HardwareVendorId),
                        productID = e.HardwareProductId,
                        vendorID = e.HardwareVendorId,
                        use = 0,
                        init = false,
                        rawGameController = e,
                        yawAxis = new GameController.GcVal(),                                 // stimulation
                        pitchAxis = new GameController.GcVal(),
                        rollAxis = new GameController.GcVal(),
                        disregard = new GameController.GcVal(),
                        enable = new GameController.GcVal(),
                        start = new GameController.GcVal(),
                        calibrationStart = new GameController.GcVal(),                        // calibration
                        calibrationSelect = new GameController.GcVal(),
                        calibrationBack = new GameController.GcVal(),   
                        adjustStimYawPos = new GameController.GcVal(),                        // adjust stimulation
                        adjustStimYawNeg = new GameController.GcVal(),
                        adjustStimPitchPos = new GameController.GcVal(),
                        adjustStimPitchNeg = new GameController.GcVal(),
                        adjustStimRollPos = new GameController.GcVal(),
                        adjustStimRollNeg = new GameController.GcVal(),
                        syncStim = new GameController.GcVal(),
                        adjustSensYawPos = new GameController.GcVal(),                        // adjust sensation
                        adjustSensYawNeg = new GameController.GcVal(),
                        adjustSensPitchPos = new GameController.GcVal(),
                        adjustSensPitchNeg = new GameController.GcVal(),
                        adjustSensRollPos = new GameController.GcVal(),
                        adjustSensRollNeg = new GameController.GcVal(),
                        syncSens = new GameController.GcVal(),
                        adjustSmoothYawPos = new GameController.GcVal(),                      // adjust smoothness
                        adjustSmoothYawNeg = new GameController.GcVal(),
                        adjustSmoothPitchPos = new GameController.GcVal(),
                        adjustSmoothPitchNeg = new GameController.GcVal(),
                        adjustSmoothRollPos = new GameController.GcVal(),
                        adjustSmoothRollNeg = new GameController.GcVal(),
                        syncSmooth = new GameController.GcVal(),
                        resetUser = new GameController.GcVal(),                               // user operation
                        overrideInput = new GameController.GcVal(),                           // stimulation
                        addInput = new GameController.GcVal(),
                        resetHMD = new GameController.GcVal(),
                        setInitVel = new GameController.GcVal(),
                        disorient = new GameController.GcVal(),
                        dataLog = new GameController.GcVal(),                                 // data log
                        msfsEnable = new GameController.GcVal(),                              // program operation
                        msfsReplay = new GameController.GcVal(),
                        vrEnable = new GameController.GcVal(),
                        comOpen = new GameController.GcVal(),
                        udpOpen = new GameController.GcVal(),
                        txtStart = new GameController.GcVal(),                                // text file operations
                        resetTxt = new GameController.GcVal(),
                    };
                    gameControllersList.Add(newGC);
                }
                newGC.available = true;
            }

            // The update is posted after the lock is released.
            RequestGameControllerUpdate(true, newGC);
            return;
        }

        private void OnRawGameControllerRemoved(object sender, RawGameController e)
        {
            // A device the list does not know is ignored.
            GameController existingGC = gameControllersList.FirstOrDefault(gc => gc.productID == e.HardwareProductId && gc.vendorID == e.HardwareVendorId);
            if (existingGC != null)
            {
                existingGC.available = false;
                RequestGameControllerUpdate(false, existingGC);
                // When no other input source is running and no controller slot is filled, the
                // angular acceleration trackbars are set to zero on all three axes.
                if (!msfsMonitor.IsRunning && !txtfileState.IsRunning() && !udpListenerOn && !serialPortIn.IsOpen && numOfGameControllers == 0)
                {
                    RequestAngAccelTrackbarsUpdate(new ThreeAxis(0f));
                }
            }
        }

        /// <summary>
        /// Keeps two slots, gc1 and gc2, with numOfGameControllers counting the filled ones.
        /// Removal always stops controller input first; removing gc1 while gc2 is filled moves gc2
        /// into gc1.
        /// </summary>
        private void ProcessGameControllerUpdate(bool add, GameController gameController)
        {
         
            if (!add) // remove
            {
                StartStopGCInput(false, numOfGameControllers, false);
                // Slots are matched by name; a controller matching neither slot only stops input
                // and resets the peak colour.
                if (gameController.name == gc1.name)
                {
                    pcboxGC1.Visible = false;
                    if (numOfGameControllers == 2)
                    {
                        // increase gc2 to gc1
                        GameController saveGC2 = gc2;

                        // Trace with two filled slots: removing gc2 here empties slot 2, sets the
                        // count to 1 and restarts input, then the count is forced to 0 so
                        // re-adding the saved controller puts it into slot 1.
                        ProcessGameControllerUpdate(false, saveGC2);

                        numOfGameControllers = 0;
                        ProcessGameControllerUpdate(true, saveGC2);
                        gc2.init = false;

                    }
                    else // (numOfGameControllers == 1)
                    {
                        // decrease gc1 to gc0
                        gc1.init = false;
                        numOfGameControllers = 0;
                        gc1 = new();
                    }                  
                }
                else if (gameController.name == gc2.name) // process for gc2 (always gc0 => gc2)
                {
                    pcboxGC2.Visible = false;
                    numOfGameControllers = 1;
                    gc2 = new();
                    // The first controller carries on after the stop above
                    StartStopGCInput(gc1.use == (int)GameController.gcUse.active, 1, true);
                }
                // The peak group box colour is reset after either slot is removed.
                gpboxStimPeak.ForeColor = colorWhite;
            }
            else // adding

                if (numOfGameControllers == 0)
            {
                // The first controller always takes slot 1; its input only starts when the profile
                // includes gc1 for plane or HMD data.
                pcboxGC1.Visible = true;
                gc1 = gameController;
                numOfGameControllers = 1;
                settingsGC = "";

                // start input devices
                if (currentInputProfile.dataPlane.incl.gc1 || currentInputProfile.dataHMD.incl.gc1)
                {
                    StartStopGCInput(true, 1, true);
                }


            }
            else if (numOfGameControllers == 1)
            {
                // A second controller takes slot 2 on the same terms, checked against the gc2
                // include flags.
                pcboxGC2.Visible = true;
                gc2 = gameController;
                numOfGameControllers = 2;

                // start input devices
                if (currentInputProfile.dataPlane.incl.gc2 || currentInputProfile.dataHMD.incl.gc2)
                {
                    StartStopGCInput(true, 2, true);
                }
            }
            else // can't be add more than "enabled" game controllers (any inputStates gc0, gc1, or gc2 can go up to "2" game controllers)
            {
                // With both slots full, only an enabled newcomer can take a slot from one that is
                // not enabled, gc2 checked first.
                if (gameController.enabled)
                {
                    // remove from any other game controllers
                    if (!gc2.enabled) // gc1 = gc0 and get removed, gc1 opens as gc0
                    {
                        // Removing gc2 drops the count to 1, so the recursive add places the
                        // newcomer in slot 2.
                        ProcessGameControllerUpdate(false, gc2);
                        ProcessGameControllerUpdate(true, gameController);
                    }
                    else if (!gc1.enabled) // gc0 and gc1 get removed, gc1 opens as gc0, gc2 opens as gc1
                    {
                        // Removing gc1 shifts gc2 into slot 1 and leaves the count at 1, so the
                        // newcomer then lands in slot 2.
                        ProcessGameControllerUpdate(false, gc1);
                        ProcessGameControllerUpdate(true, gameController);
                    }
                    else // no open spots left
                    {
                        _publicFunctions.CustomMessageBox(true, "Game Controller Error", "Only two game controllers can be used at a time.", false, new Button { Text = "OK" });
                    }
                    
                }

            }

            // update GUI
            RequestCheckboxUpdate(ckboxTxtfileEnableJoystic, enabled: numOfGameControllers != 0 && !isFormMinimized, visible: numOfGameControllers != 0 && !isFormMinimized);
            // Recursive calls also reach this point, so the GUI may be refreshed more than once
            // per event.
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateGameControllersCombobox(gc1, gc2, gameControllersList);
            }
            return;
        }

        private void Controller_Timer_Tick(object state)
        {
            try
            {
                // Any exception from one tick is discarded, so the next tick still runs normally.
                GameControllerTick();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
