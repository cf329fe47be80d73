/*
 * Creates named profiles of several kinds from the window's current state, stores them in the
 * registry, and keeps their lists and selection boxes in step. It also holds timing helpers for
 * loop intervals, shows the version and checks for updates, sets admin access, and runs the
 * shutdown sequence. NewClass adds each new profile to both its list and the registry, then
 * refills the selection box whose name is built from the profile type. The form-closing handler
 * first stops the input sources and cancels the close while any of them is still open. Only after
 * that does it stop and dispose timers and write the session state to the registry.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading.Tasks;
using System.Security.Permissions;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Deployment.Application;
using System.IO.Ports;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// The switch is chosen by the type name of T, so a T that matches no case leaves
        /// isNewClassReady false and shows the error box. itemList must be the same list that the
        /// matching case adds to, because the combo box is refilled from itemList. source is read
        /// only for ModelViewer. The duplicate check compares names exactly and case-sensitively,
        /// so "user1" and "User1" count as different profiles.
        /// </summary>
        public void NewClass<T>(List<T> itemList, string newClassName, T source = default) where T : IHasName
        {
            // className also builds the combo box name further down: for T = User the lookup is
            // "cmboxUserSelection".
            string className = typeof(T).Name; bool isNewClassReady = false;
            //Before doing anything, check if the new class name being requested already exists
            if (itemList.Exists(u => u.name == newClassName))
            {
                // A duplicate name shows a message and returns before any list or registry entry
                // is touched, so nothing is overwritten.
                _publicFunctions.CustomMessageBox(true, "Already Exists", className + " \"" + newClassName + "\" already exists. Please choose another name", false, new Button[] { new Button() { Text = "OK" } });
                return;
            }
            else
            {
                switch (className)
                {
                    case "User":
                        // The stim peaks come from the three trackbars through TrackbarToStim. The
                        // rest comes from the current channel sensitivity and smoothing, the two
                        // sync checkboxes and the stored impedances, so the profile records what
                        // the window shows right now.
                        User newUser = new User(
                        newClassName,
                        new ThreeAxis(TrackbarToStim(trkbarStimPeakYaw),
                        TrackbarToStim(trkbarStimPeakPitch),
                        TrackbarToStim(trkbarStimPeakRoll)),
                        chnlSens,
                        chnlSmooth,
                        ckboxStimPeakSync.Checked,
                        ckboxChnlSensSync.Checked,
                        residualImpedance,
                        userImpedance);
                        // The object added to the list is the same one written to the registry on
                        // the next line.
                        usersList.Add(newUser);
                        _publicFunctions.WriteToRegistry(newUser, newClassName);
                        isNewClassReady = true;
                        break;

                    case "Input":
                        // Every part except the name and the null fourth argument comes from the
                        // current input profile. The read-back below keeps the listed profile from
                        // sharing those parts with it.
                        Input newInput = new Input(
                        newClassName,
                        currentInputProfile.primarySource, currentInputProfile.signalInputs, currentInputProfile.signalStim,
                        null,
                        currentInputProfile.com, currentInputProfile.txt, currentInputProfile.udp,//Serial port
                        currentInputProfile.dataPlane, currentInputProfile.dataHMD);//Plane and headset
                        _publicFunctions.WriteToRegistry(newInput, newClassName);
                        // Read back, so the new profile shares no part with the one it was made from
                        inputsList.Add(_publicFunctions.ReadFromRegistry<Input>(newClassName));
                        isNewClassReady = true;
                        break;

                    case "HardwareMode":
                        // Identity fields such as serial number, board and firmware come from the
                        // current hardware mode, and the tuning values come from the hardware tab.
                        // Path checkboxes are stored as the integer value of CheckState. With a
                        // phase index below 2, mcSpeed is parsed from txtboxHardwareMcSpeed and
                        // multiStimSpeed takes the default. From index 2 up, mcSpeed takes the
                        // default and multiStimSpeed is parsed from txtboxHardwareMcSpeed. In
                        // either branch the default is used when CheckTextBoxforNull returns
                        // false.
                        HardwareMode newHardwareMode = new HardwareMode(
                        newClassName,
                        currentHardwareMode.PNO, currentHardwareMode.serialNumber,
                        currentHardwareMode.hardwareVersion, currentHardwareMode.boardName, currentHardwareMode.boardNumber, currentHardwareMode.firmwareVersion,
                        currentHardwareMode.multistimCapable, currentHardwareMode.americanProduced,
                        trkbarChnlWeightYaw.Value, trkbarChnlWeightPitch.Value, trkbarChnlWeightRoll.Value,
                        chnlHopType, phantomYawType,
                        trkbarSingleChnlThresh.Value, trkbarResidualCutoff.Value,
                        null, null, null, null,
                        (int)ckboxPathPitchLeft.CheckState, (int)ckboxPathPitchRight.CheckState, (int)ckboxPathRollLeft.CheckState, (int)ckboxPathRollRight.CheckState,
                        cmboxHardwarePhases.SelectedIndex, (cmboxHardwarePhases.SelectedIndex < 2 ? (!_publicFunctions.CheckTextBoxforNull(txtboxHardwareMcSpeed, "microcontroller clock speed") ? Defaults.defaultHardwareMode.mcSpeed : _publicFunctions.CheckTextBoxforNumFloat(txtboxHardwareMcSpeed)) : Defaults.defaultHardwareMode.mcSpeed), (cmboxHardwarePhases.SelectedIndex < 2 ? Defaults.defaultHardwareMode.multiStimSpeed : (!_publicFunctions.CheckTextBoxforNull(txtboxHardwareMcSpeed, "multi-stim speed") ? Defaults.defaultHardwareMode.multiStimSpeed : _publicFunctions.CheckTextBoxforNumFloat(txtboxHardwareMcSpeed))),
                        currentHardwareMode.com
                        );
                        hardwareModesList.Add(newHardwareMode);
                        _publicFunctions.WriteToRegistry(newHardwareMode, newClassName);
                        isNewClassReady = true;
                        break;

                    case "Txtfile":
                        // A text-file profile carries only its name and the creation time. It goes
                        // straight into its combo box and is then selected through
                        // SelectMostCurrentTxtfile before the common refresh below runs.
                        Txtfile newTxtfile = new Txtfile(
                        newClassName,
                        DateTime.Now);
                        txtfilesList.Add(newTxtfile);
                        cmboxTxtfileSelection.Items.Add(newClassName);
                        _publicFunctions.WriteToRegistry(newTxtfile, newClassName);
                        SelectMostCurrentTxtfile();
                        isNewClassReady = true;
                        break;

                    case "Camera":
                        Camera newCamera = new Camera(
                        newClassName,
                        timeStart,
                        timeEnd,
                        angularStart,
                        angularEnd);
                        // A camera is not added to any list or written to the registry here. It is
                        // only handed to ReturnValueToRawText, and the combo box refresh below
                        // skips it.
                        ReturnValueToRawText(newCamera, newClassName);
                        isNewClassReady = true;
                        break;

                    case "Settings":
                        // Nested parts are taken from currentSettings, with null in the two
                        // unfilled positions.
                        Settings newSettings = new Settings(
                        newClassName,
                        currentSettings.saveToRegistry,
                        currentSettings.saveLocation,
                        currentSettings.graphics,
                        currentSettings.stim,
                        currentSettings.trkbardiv,
                        null,
                        currentSettings.disorientation,
                        null
                        );
                        _publicFunctions.WriteToRegistry(newSettings, newClassName);
                        // Read back, so the new profile shares no part with the one it was made from; made current, as
                        // the selection in the settings window does (the main window has no box for it)
                        currentSettings = _publicFunctions.ReadFromRegistry<Settings>(newClassName);
                        settingsList.Add(currentSettings);
                        isNewClassReady = true;
                        break;

                    case "DataLog":
                        DataLog newDataLog = new DataLog(
                        newClassName,
                        currentDataLog.logData,
                        null, null, null, null, null, null,
                        currentDataLog.askForName,
                        null,
                        currentDataLog.includeTime,
                        null, null,
                        currentDataLog.includeHardwareProfile,
                        currentDataLog.includeUserProfile,
                        currentDataLog.includeInputSource,
                        currentDataLog.includeRawData,
                        currentDataLog.includeAngularVelPer,
                        currentDataLog.includeHeadOrientDeg,
                        currentDataLog.includePerceivedVelPer,
                        currentDataLog.includeCurrent,
                        currentDataLog.includeElectrodeOne,
                        currentDataLog.includeElectrodeTwo,
                        currentDataLog.includeElectrodeThree,
                        currentDataLog.includeElectrodeFour,
                        currentDataLog.includeStimCommands
                        );
                        _publicFunctions.WriteToRegistry(newDataLog, newClassName);
                        // Read back, so the new profile shares no part with the one it was made from; made current, as
                        // the selection in the settings window does (the main window has no box for it)
                        currentDataLog = _publicFunctions.ReadFromRegistry<DataLog>(newClassName);
                        dataLogsList.Add(currentDataLog);
                        isNewClassReady = true;
                        break;

                    case "ModelViewer":
                        // The viewer being adjusted takes the new name (selected as the other kinds are) and the list
                        // a copy of it, so later adjustments do not change the saved profile
                        (source as ModelViewer).name = newClassName;
                        // source must be a ModelViewer. Otherwise the as-cast gives null, and the
                        // name assignment above throws a NullReferenceException.
                        ModelViewer newModelViewer = _publicFunctions.DeepCopy(source as ModelViewer);
                        modelViewersList.Add(newModelViewer);
                        _publicFunctions.WriteToRegistry(newModelViewer, newClassName);
                        isNewClassReady = true;
                        break;
                }
            }

            // Cases that reach here with isNewClassReady true have already stored the profile;
            // what follows only updates the display.
            if (isNewClassReady == true)
            {
                if (className != "Camera")
                {
                    // Controls.Find searches nested containers too (true). If no control has that
                    // name, or it is not a ComboBox, the list and registry are still updated but
                    // no box is refreshed.
                    var control = this.Controls.Find("cmbox" + typeof(T).Name + "Selection", true).FirstOrDefault(); // Find the ComboBox
                    if (control is ComboBox comboBox)
                    {
                        //Update the GUI
                        comboBox.Items.Clear(); // Clear previous items
                        // The box is rebuilt in list order, so its indexes follow itemList.
                        foreach (var item in itemList)
                        {// Add items from the list
                            comboBox.Items.Add(item.name);
                        }
                        // Selecting by name raises the box's selection events, just as picking the
                        // new entry by hand would.
                        comboBox.SelectedItem = newClassName; // Select the newly added item
                    }
                }
                if (className != "Txtfile")
                {
                    // Text-file profiles are created without any message, on success and on
                    // failure.
                    _publicFunctions.CustomMessageBox(true, "Success", "New " + className.ToLower() + " profile created for \"" + newClassName + "\".", false, new Button[] { new Button() { Text = "OK" } });
                }
            }
            else if (className != "Txtfile")
            {
                _publicFunctions.CustomMessageBox(true, "ERROR", "Could not create new " + className.ToLower() + " profile for \"" + newClassName + "\".", false, new Button[] { new Button() { Text = "OK" } });
            }
        }

        //Call after updating the user/input/hardwaremode/settings list
        private void ReplaceInList<T>(List<T> list, T newItem) where T : IHasName
        {
            // Matches by name only and replaces just the first match. If no entry has that name
            // the list is left unchanged, so this never adds an item.
            int index = list.FindIndex(x => x.name == newItem.name);
            if (index != -1)
                list[index] = newItem;
        }


        private int RoundTrackbar(bool up, System.Windows.Forms.TrackBar trackbar, int divisions)
        {
            // Passes the trackbar's value and its range to the native routine, with the rounding
            // direction and number of divisions. The returned value comes entirely from that
            // routine.
            return _CppDLL.RoundTrackbarCpp(up, trackbar.Value, trackbar.Minimum, trackbar.Maximum, divisions);
        }

        private void UpdateKinematicConversion()
        {
            if (currentSettings != null && currentInputProfile != null)
            {
                // The difference between the applied kinematic state and the plane data's state,
                // as integers. For example, applied 1 with source 2 gives -1, which is the only
                // case that enables the initial-velocity button.
                kinematicConversionType = (int)currentSettings.appliedKinState - (int)currentInputProfile.dataPlane.kinematicState;

                if (kinematicConversionType == -1)
                {
                    RequestButtonStateUpdate(btnSetInitialVelocity, null, true, true);
                }
                else
                {
                    RequestButtonStateUpdate(btnSetInitialVelocity, null, false, false);
                }
            }
        }

        private static string FormatMilliseconds(int milliseconds)
        {
            TimeSpan time = TimeSpan.FromMilliseconds(milliseconds);
            // TimeSpan.Minutes wraps at 60 and hours are dropped. For example, 3,723,456 ms is 1 h
            // 2 min 3.456 s and shows as "02:03.456".
            return string.Format("{0:00}:{1:00}.{2:000}", time.Minutes, time.Seconds, time.Milliseconds);
        }

        /// <summary>
        /// Returns the milliseconds since the previous call and stores the new reading in
        /// previousTicks. Both sources count 100-ns ticks, but from different starting points.
        /// previousTicks must therefore come from the same source as the current reading, meaning
        /// highResolution must not change between calls. The value is truncated, so 166,667 ticks
        /// become 16 ms.
        /// </summary>
        private int CalculateElapsedMillis(Stopwatch stopwatch, ref long previousTicks)
        {
            long currentTicks;
            if (highResolution)
            {
                currentTicks = stopwatch.Elapsed.Ticks;
            }
            else
            {
                currentTicks = DateTime.Now.Ticks;
            }

            long elapsedPerLoop = currentTicks - previousTicks;
            previousTicks = currentTicks;

            return (int)(elapsedPerLoop / (double)TimeSpan.TicksPerMillisecond);
        }

        private float CalculateElapsedSeconds(DateTime timestamp)
        {
            // Uses the shared previousTime field and overwrites it, so two callers using this
            // helper would shorten each other's intervals. The result is in seconds.
            TimeSpan elapsedPerLoop = timestamp - previousTime;

            previousTime = timestamp;

            return (float)elapsedPerLoop.TotalSeconds;
        }

        /// <summary>
        /// Returns the difference in whatever unit time is given, narrowed to float, and stores
        /// time in previousTimeDouble for the next call.
        /// </summary>
        private float CalculateElapsedMillisDouble(double time)
        {
            double elapsedPerLoop = (time - previousTimeDouble);

            previousTimeDouble = time;

            return (float)elapsedPerLoop;
        }

        private void WriteImpedance(System.Windows.Forms.Label label, float value)
        {
            // The label shows the value formatted by ApplyPrefixes, not the raw number.
            label.Text = _publicFunctions.ApplyPrefixes(value, 1);
        }

        public void ResetRegistry()
        {
            //Check that the registry location exists
            if (Registry.CurrentUser.OpenSubKey(registryLocation, true) != null)
            {
                // The text files and their memory are dealt with while their registry records
                // still exist.
                DeleteAllTxtFiles();
                ReleaseTxtfileMemory();
                // Closing saves the session to the registry, so the key is deleted after it and the new instance finds none of it
                Application.Exit();
                Registry.CurrentUser.DeleteSubKeyTree(registryLocation);
                // The new process starts after the key is gone, so it begins without the stored
                // profiles.
                Process.Start(Application.ExecutablePath);
            }
            else
            {
                _publicFunctions.CustomMessageBox(true, "Error", "Unable to reset registry", false, new Button[] { new Button() { Text = "Ok" } });
            }
        }

        //UI
        private void CheckForUpdates()
        {
            // Only a network-deployed install checks for updates. Any other build returns without
            // a message.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                bool isUpdateAvailable = ad.CheckForUpdate();

                if (isUpdateAvailable)
                {
                    // The detailed check is made only to get the version number shown in the
                    // question.
                    var updateInfo = ad.CheckForDetailedUpdate();
                    string updatedVersion = updateInfo.AvailableVersion.ToString();

                    if (_publicFunctions.CustomMessageBox(false, "Update", "valtaLin version " + updatedVersion + " is available. Would you like to install it now?", false, new Button[] { new Button() { Text = "Yes" }, new Button() { Text = "No" } }) == "Yes")
                    {
                        // The update is downloaded first. Text-file memory is released and a fresh
                        // process is started from the executable path before this one exits.
                        ad.Update();
                        ReleaseTxtfileMemory();
                        Process.Start(Application.ExecutablePath);
                        Application.Exit();
                    }
                }
                else
                {
                    _publicFunctions.CustomMessageBox(false, "Update", "No update is available.", false, new Button[] { new Button() { Text = "OK" } });
                }
            }

        }


        private void DisplayVersion()
        {
            string publication = "valtaLin ";

            //If application is not deployed online, then it is for development purposes only.
            Version version = Defaults.defaultVersion;
            // A deployed install takes its version from the deployment and uses the standard icon.
            // Otherwise the default version is kept unless the registry supplies one.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                version = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                publication = "valtaLin ";

                // STANDARD MODE: Load the standard icon from Resources
                this.Icon = LoadIconFromResource("_norvoNo.Resources.valtaLinLogo.ico");

            }
            else
            {
                // GHOST MODE: Load the ghost icon
                this.Icon = LoadIconFromResource("_norvoNo.Resources.valtaLinLogoGhost.ico");
                try
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\valtaLinGUI\Version\Current_Version_Ghost"))
                    {
                        if (key != null)
                        {
                            int major = (int)(key.GetValue("Major") ?? 0);
                            int minor = (int)(key.GetValue("Minor") ?? 0);
                            int build = (int)(key.GetValue("Build") ?? 0);
                            int revision = (int)(key.GetValue("Revision") ?? 0);
                            version = new Version(major, minor, build, revision); //Overwrite version from registry
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Failed to read Ghost version from registry: " + ex.Message);
                }
                publication = "valtaLin Ghost ";
            }

            string versionStr = $"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";

            // The bottom label shows the publication text followed by all four version parts, and
            // CheckVersion receives the same version.
            lblBottom.Text = publication + versionStr;
            _publicFunctions.CheckVersion(version);
        }

        // Helper Function for loading icons from embedded resources
        private Icon LoadIconFromResource(string resourceName)
        {
            // If the name is not an embedded resource, the stream is null and the Icon constructor
            // throws.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                return new Icon(stream);
            }
        }

        private void AdminUnlock()
        {
            // The access level comes from the selected user name alone. 0 is none. 1 needs "Admin"
            // or "admin" somewhere in the name. 2 needs that plus the further marker checked
            // below. The substring checks are case-sensitive.
            string userStr = cmboxUserSelection.Text;
            if (userStr.Contains("Admin") || userStr.Contains("admin"))
            {
                adminUnlock = 1;
                if (userStr.Contains("Tarrow"))
                {
                    adminUnlock = 2;
                }
            }
            else
            {
                adminUnlock = 0;
            }
            //Admin access (testing phase) 

            tbpageHardwareImpedance.Visible = false;
            // Every restricted tab and control is first removed or hidden, then added back for the
            // level reached. Calling this again therefore never adds a tab twice. Re-added tabs go
            // to the end of the tab strip.
            tbcntrlHardware.TabPages.Remove(tbpageHardwareImpedance);

            tbpageHardware2ChnlDC.Visible = false;
            tbcntrlHardware.TabPages.Remove(tbpageHardware2ChnlDC);

            tbpageTesting.Visible = false;
            tbcntrlHardware.TabPages.Remove(tbpageTesting);

            ckboxInputMsfsReplay.Visible = false;

            ckboxDisorient.Visible = false;

            //Modes
            pcboxHardwareSaveMode.Visible = false;
            pcboxHardwareDeleteMode.Visible = false;
            //Port
            pcboxHardwarePortSettings.Visible = false;
            pcboxHardwarePortSettings.Visible = false;
            //Multistim
            ckboxHardwareMultiStim.Visible = currentHardwareMode.multistimCapable;

            if (adminUnlock > 0)
            {
                ckboxInputMsfsReplay.Visible = true;
                //2channel constant
                tbcntrlHardware.TabPages.Add(tbpageHardware2ChnlDC);
                tbpageHardware2ChnlDC.Visible = true;
                //disorientation
                ckboxDisorient.Visible = true;
                //Modes
                pcboxHardwareSaveMode.Visible = true;
                pcboxHardwareDeleteMode.Visible = true;
            }

            if (adminUnlock > 1)
            {
                //Testing
                tbcntrlHardware.TabPages.Add(tbpageTesting);
                tbpageTesting.Visible = true;
                //Multistim
                ckboxHardwareMultiStim.Visible = true;
                //Port
                pcboxHardwarePortSettings.Visible = true;
            }


            // An open settings window is given the same level so its own controls match.
            // CheckPotentialElectrodes runs last, after the tabs are settled.
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.AdminUnlockSettings(adminUnlock);
            }
            CheckPotentialElectrodes();
        }

        /// <summary>
        /// Closing runs in two stages. The first stage signals formClosingEvent and asks every
        /// input source to stop. If a source is still open, the close is cancelled and must be
        /// tried again. Only when all sources are down are the timers stopped and disposed and the
        /// session written to the registry.
        /// </summary>
        private void peldeTorProgram_FormClosing(object sender, FormClosingEventArgs e)
        {
            formClosingEvent.Set();
            CloseInputComPort();
            CloseUdpPort();
            StopMsfsSDK();
            SteamVrHMDStop();
            CancelHardwareScanning();

            // Cancel and stop the txtfile_timer if it's running
            if (txtfile_timer.IsStarted())
            {
                txtfile_timer.Stop(); // Stop the timer if it's running
            }

            // The close is held while the serial input port or the UDP listener is still open, or
            // while the flight-sim input is still running and active.
            if (serialPortIn.IsOpen || udpListenerOn || (inputsState.IsRunning() && msfsMonitor.IsRunning && isMsfsActive))
            {
                e.Cancel = true;
                return;
            }

            if(msfsMonitor.IsRunning)
            {
                StopMsfsSDK();
            }

            // Cancel the communication search if it's still running
            commSearchCancellation?.Cancel();
            showErrors = false;
            // The global hotkey is registered against this window's handle, so it is released
            // while the handle is still valid.
            UnregisterHotKey(this.Handle, MYACTION_HOTKEY_ID);
            uiTimer.Stop();
            graphicsTimer.Stop();
            controller_timer.Stop();
            stim_timer.Stop();
            // Stimulation is stopped after its timers so no tick can start it again, and before
            // the serial hardware is stopped.
            CallStimulationAction(StimulationAction.Stop);
            StopSerialHardware();
            // The sender's loop and the timers end with the window, so none keeps Mono's timer scheduler busy at exit
            commCancellation.Cancel();
            // txtfile_timer is disposed whether or not it was started above.
            stim_timer.Dispose();
            controller_timer.Dispose();
            txtfile_timer.Dispose();
            ReleaseTxtfileMemory();

            //Save class settings automatically
            foreach (Txtfile updatedTxtfile in txtfilesList) //Update all txtfiles before closing
            {
                // Every text-file profile is rewritten under its own name, so changes made during
                // the session are kept.
                _publicFunctions.WriteToRegistry(updatedTxtfile, updatedTxtfile.name);
            }
            _publicFunctions.SetLastSavedProfile<User>(this);
            _publicFunctions.SetLastSavedProfile<Input>(this);
            _publicFunctions.SetLastSavedProfile<HardwareMode>(this);
            _publicFunctions.SetLastSavedProfile<Txtfile>(this);
            // The settings and data-log profiles are chosen in the settings window: the main window has no box for them
            _publicFunctions.WriteToRegistry(currentSettings.name, "Last_Saved_Settings_Profile");
            _publicFunctions.WriteToRegistry(currentDataLog.name, "Last_Saved_DataLog_Profile");

            if (currentSettings.name == "Default") //Always save last modified to registry for Default settings / profiles
            {
                this.UpdateClass(currentSettings);
            }
            if (currentDataLog.name == "Default") //Always save last modified to registry for Default settings / profiles
            {
                this.UpdateClass(currentDataLog);
            }

            // Window preferences are stored under fixed value names and read back on the next
            // start.
            _publicFunctions.WriteToRegistry(tbcntrInput.SelectedIndex, "Input_Tab_Index");
            _publicFunctions.WriteToRegistry((int)movementUnit, "Movement_Units_Index");
            _publicFunctions.WriteToRegistry(adjustSliders, "Adjust_Sliders");
            _publicFunctions.WriteToRegistry(autoSwitchElectrodes, "Auto_Switch_Electrodes");
            _publicFunctions.WriteToRegistry(showChannel, "Show_Channel");
            _publicFunctions.WriteToRegistry(ckboxEnableHotKey.Checked, "Enable_Hotkey");
            _publicFunctions.WriteToRegistry(autoConnectHeadset, "Auto_Connect_Headset");
            _publicFunctions.WriteToRegistry(enableHeadsetTracking, "Enable_Headset_Tracking");
            _publicFunctions.WriteToRegistry(currentModelViewerHead.name, "Last_Model_Head");
            _publicFunctions.WriteToRegistry(currentModelViewerPlane.name, "Last_Model_Plane");
            _publicFunctions.WriteToRegistry(channelSmoothing, "Channel_Smoothing");
            _publicFunctions.WriteToRegistry(isFormMinimized, "Minimize_Sections");
            _publicFunctions.WriteToRegistry(settingsGUI.ShowFullData, "Monitor_Show_Full");
            _publicFunctions.WriteToRegistry((int)settingsGUI.MonitorDirection, "Monitor_Send_Receive_Index");
            // The settings window goes with the main window
            if (settingsGUI.IsOpen) _guiSettingsForm.Close();
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {
            // The title toggles the compact layout only when size changes are allowed in the
            // graphics settings.
            if (currentSettings.graphics.changeSize == true)
            {
                MinimizePage(!isFormMinimized);
            }
        }

        private void lblPerceivedAngAccels_DoubleClick(object sender, EventArgs e)
        {
            // The plane model can be adjusted only at access level 2, and only when the 3D plane
            // view is on.
            if (adminUnlock > 1 && currentSettings.graphics.plane3D == true)
            {
                currentModelViewerPlane.Adjust(modelViewersList, _publicFunctions);
            }
        }

        private void lblElectrodeCurrents_DoubleClick(object sender, EventArgs e)
        {
            // The head model likewise needs access level 2 and the 3D head view.
            if (adminUnlock > 1 && currentSettings.graphics.head3D == true)
            {
                currentModelViewerHead.Adjust(modelViewersList, _publicFunctions);
            }
        }

        private void PeldeTorProgram_DoubleClick(object sender, EventArgs e)
        {
        }

        private async void btnRunStimulationOnce_Click(object sender, EventArgs e)
        {
            // RunStimulation runs on a thread-pool thread, so the window stays responsive while it
            // runs.
            await Task.Run(() => RunStimulation());
        }

        private void btnShowElectrodePaths_Click(object sender, EventArgs e)
        {
            // Shows the incl value of each of the five primary electrode paths in the debug box.
            txtboxDebugOutput.Text = String.Format("Yaw: {0}, PitchLeft: {1}, PitchRight: {2}, RollLeft: {3}, RollRight: {4}", electrodesPrimary.yaw.incl, electrodesPrimary.pitchLeft.incl, electrodesPrimary.pitchRight.incl, electrodesPrimary.rollLeft.incl, electrodesPrimary.rollRight.incl);
        }

        private void btnDebugSpare_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components for the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
