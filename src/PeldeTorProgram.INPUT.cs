/*
 * Connects the main window's input controls to a separate settings window, the form built in
 * GuiSettings, so that both stay in step. GuiSettings builds that form once, attaches a handler to
 * each of its Pass* events, then shows it. Each handler writes into the shared current objects
 * (input profile, settings, hardware mode, data log) or drives the matching main-window control,
 * and most then bring the settings window back to the front. CheckButtonConditions pushes
 * main-window state the other way, and it only runs while settingsGUI reports the window open. The
 * rest selects, saves and deletes input profiles, switches units, reads a controller value from
 * the registry and draws the input tab headers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram
    {
        // SECTION |  Form events  |  INPUT
        // =============================================================
        private void GuiSettings()
        {
            // If the Settings GUI is already open, bring it to the front.
            if (settingsGUI.IsOpen)
            {
                // With the window marked open, no form is built and no handlers are attached. The
                // only action is bringing the existing form forward, and only if the object still
                // exists and is not disposed.
                if (_guiSettingsForm != null && !_guiSettingsForm.IsDisposed)
                {
                    _guiSettingsForm.BringToFront();
                }
            }
            else
            {
                // Instantiate GUI_Settings if null or disposed.
                if (_guiSettingsForm == null || _guiSettingsForm.IsDisposed)
                {
                    // Handlers are attached only right after a new form is built, so each form
                    // instance gets a single set of subscriptions. A disposed form is replaced and
                    // wired again from scratch.
                    _guiSettingsForm = new GUI_Settings(_publicFunctions, currentSettings, currentInputProfile, currentHardwareMode, Defaults.defaultInput, Defaults.defaultHardwareMode, Defaults.defaultSettings, currentDataLog, adminUnlock, autoConnectHardware, autoConnectHeadset, settingsGUI);

                    //              INPUTS TAB EVENTS
                    //______________________________________________
                    // **** Input Profile Events ****
                    _guiSettingsForm.PassInputProfile               += (inputProfile) =>                { currentInputProfile = inputProfile; CheckInputIncludes(false); _guiSettingsForm.BringToFront(); };
                    // Setting SelectedIndex raises cmboxInputSelection_SelectedIndexChanged, so
                    // the profile switch runs through UpdateInputProfile instead of being assigned
                    // here. WinForms raises no change event when the index is already selected.
                    _guiSettingsForm.PassInputProfileSelection      += (inputProfile) =>                
                    {   cmboxInputSelection.SelectedIndex = inputProfile;                             
                        _guiSettingsForm.BringToFront(); };
                    // Only the flag is stored; unlike most handlers, this one leaves the settings
                    // window where it is.
                    _guiSettingsForm.PassAutoConnectHeadset         += (condition) =>                   { autoConnectHeadset = condition; };

                    // Both branches act on the name currently typed or selected in
                    // cmboxInputSelection, not on a name sent by the settings window.
                    _guiSettingsForm.PassSaveInput                  += (save) => 
                    { if (save) { SaveInputProfile(); }     
                      else      { DeleteInputProfile(); } 
                        _guiSettingsForm.BringToFront();
                    };

                    // The incoming controller replaces whichever slot has the same productID and
                    // vendorID pair, checking gc1 first. If both slots match, only gc1 is
                    // replaced. If neither matches, the controller is dropped and only the focus
                    // changes.
                    _guiSettingsForm.PassGC                         += (gameController) => 
                    { if (gc1.productID == gameController.productID && gc1.vendorID == gameController.vendorID) { gc1 = gameController; }
                      else if (gc2.productID == gameController.productID && gc2.vendorID == gameController.vendorID) { gc2 = gameController; }
                      _guiSettingsForm.BringToFront(); };

                    // settingsGC is recorded even when no controller in gameControllersList has
                    // that name. In that case nothing else runs, including the BringToFront.
                    _guiSettingsForm.PassGCName                     += (name, registry) => 
                    { settingsGC = name;
                      var controller = gameControllersList.FirstOrDefault(gc => gc.name == name);
                      if (controller != null)
                      {
                        // When the registry flag is set, disregard.incl is overwritten only if
                        // GetDisregardInclFromRegistry returns a value. A missing key or an
                        // unreadable value leaves the current setting in place.
                        if (registry)
                        {
                            var disregardIncl = GetDisregardInclFromRegistry(name);
                            if (disregardIncl.HasValue)
                            {
                                controller.disregard.incl = disregardIncl.Value;
                            }
                        }
                        _guiSettingsForm.UpdateGameControllersMenus(controller);
                        // The arrays are flagged for rebuilding, and controller_timer is started
                        // only if it is not already running, so repeated name changes never start
                        // it twice.
                        initGCArrays = true;
                        if (!controller_timer.IsStarted())
                        {
                          controller_timer.Start();
                        }
                        _guiSettingsForm.BringToFront();
                      }};

                    // Only raises the rebuild flag; the controller lists and menus are not touched
                    // here.
                    _guiSettingsForm.PassInitGCArray                += () => 
                    { initGCArrays = true; 
                      _guiSettingsForm.BringToFront(); };

                    // A controller held in gc1 or gc2 is handled through StartStopGCInput with
                    // slot 1 or 2, and use is passed as both the first and the third argument. Any
                    // other controller goes to RequestGameControllerUpdate.
                    _guiSettingsForm.PassGCUse                      += (gc, use) =>                     
                    { if (gc == gc1 || gc == gc2) { StartStopGCInput(use, gc == gc1 ? 1 : 2, use); }
                      else { RequestGameControllerUpdate(use, gc); }
                      _guiSettingsForm.BringToFront(); };

                    // Same save/delete split as PassSaveInput, but applied to the controller
                    // passed in.
                    _guiSettingsForm.PassSaveGC                     += (gc, save) => 
                    { if (save) { SaveGCProfile(gc); }      
                      else      { DeleteGCProfile(gc); }  
                        _guiSettingsForm.BringToFront(); };

                    // Neither this handler nor the submenu handler below moves the settings window
                    // to the front.
                    _guiSettingsForm.PassUpdateStartStopVals        += () =>                            { GetStartStopValues(); };
                    // Records which submenu item is open and whether it is open, for code that
                    // reads openMenuItem and isSubMenuOpen.
                    _guiSettingsForm.PassSubMenuOpen                 += (_menuitem, open) =>             { openMenuItem = _menuitem; isSubMenuOpen = open; };

                    // **** Input DataPlane Events ****
                    _guiSettingsForm.PassInputUnit                  += (unit) =>                        { InputUnitButtons(unit);  _guiSettingsForm.BringToFront(); };
                    // The kinematic state is stored on the input profile's dataPlane, while the
                    // applied state below is stored on currentSettings. The two therefore end up
                    // in different profiles when saved.
                    _guiSettingsForm.PassKinematicState             += (selectedKinematicState) =>      { currentInputProfile.dataPlane.kinematicState = selectedKinematicState; UpdateKinematicConversion();           _guiSettingsForm.BringToFront(); };
                    // The applied state also changes the movement labels, so those are rebuilt
                    // before the kinematic conversion.
                    _guiSettingsForm.PassAppliedKinState            += (selectedAppliedKinState) =>     { currentSettings.appliedKinState = selectedAppliedKinState; UpdateMovementLabels(); UpdateKinematicConversion(); _guiSettingsForm.BringToFront(); };

                    // **** Input ComPort Events ****
                    _guiSettingsForm.PassComPort                    += (comPort) =>                     
                    { updatedManually = false;
                      // In hardware mode the serial link is stopped before the port name is
                      // replaced, so the open connection is always closed under its old name. The
                      // window then shows the new port as not open.
                      if (settingsGUI.IsHardwareMode)
                      { tbcntrlHardware.SelectedIndex = 0;
                        if (serialPortHardware.IsOpen)    { StopSerialHardware(); }
                        currentHardwareMode.com.port      = comPort; 
                        _guiSettingsForm.UpdateComPort(comPort, false, false);
                      }
                      else
                      { tbcntrInput.SelectedTab = tbpageInputComPort;
                        // The port list is refilled without the ports in unavailablePorts before
                        // selecting, so a requested port that is in use cannot be selected.
                        _publicFunctions.FillComboboxWithPorts(cmboxComPorts, unavailablePorts);
                        _publicFunctions.ComboBoxSelectionString(cmboxComPorts, comPort);
                        // The selection closed the input port; the window's OPEN follows the new port.
                        _guiSettingsForm.UpdateComPort(cmboxComPorts.Text, true, false);}
                      updatedManually = true;
                      _guiSettingsForm.BringToFront(); };

                    // In input mode the baud index goes through the main combobox rather than
                    // straight into currentInputProfile. This differs from the data, stop and
                    // parity bit handlers below.
                    _guiSettingsForm.PassBaudRate                   += (baudRateIndex) =>               
                    { if (settingsGUI.IsHardwareMode) 
                      { currentHardwareMode.com.baudRateIndex = baudRateIndex; }
                      else                              
                      { tbcntrInput.SelectedTab = tbpageInputComPort;
                        _publicFunctions.ComboBoxSelectionInt(cmboxComBaudRate, baudRateIndex); }
                        _guiSettingsForm.BringToFront(); };

                    // The mode picks the target: currentHardwareMode.com in hardware mode,
                    // otherwise currentInputProfile.com. No tab is switched for these fields.
                    _guiSettingsForm.PassDataBits                   += (dataBitsIndex) =>               
                    { if (settingsGUI.IsHardwareMode)           { currentHardwareMode.com.dataBitsIndex = dataBitsIndex; } 
                      else                                      { currentInputProfile.com.dataBitsIndex = dataBitsIndex; } 
                                                                _guiSettingsForm.BringToFront(); };

                    _guiSettingsForm.PassStopBits                   += (stopBitsIndex) =>               
                    { if (settingsGUI.IsHardwareMode)           { currentHardwareMode.com.stopBitsIndex = stopBitsIndex; } 
                      else                                      { currentInputProfile.com.stopBitsIndex = stopBitsIndex; } 
                                                                _guiSettingsForm.BringToFront(); };

                    _guiSettingsForm.PassParityBits                 += (parityBitsIndex) =>             
                    { if (settingsGUI.IsHardwareMode)           { currentHardwareMode.com.parityBitsIndex = parityBitsIndex; } 
                      else                                      { currentInputProfile.com.parityBitsIndex = parityBitsIndex; }    
                                                                _guiSettingsForm.BringToFront(); };

                    // Software flow, DTR, RTS, new-line and carriage-return all follow the same
                    // mode-dependent split as the bit settings above.
                    _guiSettingsForm.PassSoftwareFlow               += (softwareFlow) =>                { if (settingsGUI.IsHardwareMode) { currentHardwareMode.com.xOnXoff = softwareFlow; } else { currentInputProfile.com.xOnXoff = softwareFlow; }    _guiSettingsForm.BringToFront(); };
                    _guiSettingsForm.PassDTR                        += (DTREnable) =>                   { if (settingsGUI.IsHardwareMode) { currentHardwareMode.com.dtrEnable = DTREnable; } else { currentInputProfile.com.dtrEnable = DTREnable; }    _guiSettingsForm.BringToFront(); };
                    _guiSettingsForm.PassRTS                        += (RTSEnable) =>                   { if (settingsGUI.IsHardwareMode) { currentHardwareMode.com.rtsEnable = RTSEnable; } else { currentInputProfile.com.rtsEnable = RTSEnable; }    _guiSettingsForm.BringToFront(); };

                    // In hardware mode the request only brings the window forward. In input mode
                    // it sets the COM start/stop checkbox on the port tab.
                    _guiSettingsForm.PassComRW                      += (condition) =>                   
                    { if (!settingsGUI.IsHardwareMode)
                      { tbcntrInput.SelectedTab = tbpageInputComPort;
                        ckboxComStartStop.Checked = condition; }
                      _guiSettingsForm.BringToFront(); };

                    // Stored without moving the window to the front.
                    _guiSettingsForm.PassAutoConnect                += (condition) =>                   { autoConnectHardware = condition; };
                    _guiSettingsForm.PassNewLine                    += (condition) =>                   { if (settingsGUI.IsHardwareMode) { currentHardwareMode.com.newLineEnding = condition; } else { currentInputProfile.com.newLineEnding = condition; }    _guiSettingsForm.BringToFront(); };
                    _guiSettingsForm.PassCarriageReturn             += (condition) =>                   { if (settingsGUI.IsHardwareMode) { currentHardwareMode.com.carriageReturn = condition; } else { currentInputProfile.com.carriageReturn = condition; }    _guiSettingsForm.BringToFront(); };

                    // The same open/close request starts or stops the stimulator serial link in
                    // hardware mode, or opens or closes the input COM port otherwise. In each case
                    // the matching tab is shown first.
                    _guiSettingsForm.PassComOpen                    += (condition) =>                   
                    { if (settingsGUI.IsHardwareMode)               { tbcntrlHardware.SelectedIndex = 0;
                                                                      if (condition)    {   StartSerialHardware(); }
                                                                      else              {   StopSerialHardware();  } } 
                      else                                          { tbcntrInput.SelectedTab = tbpageInputComPort; 
                                                                      if (condition)    {   OpenInputComPort();    } 
                                                                      else              {   CloseInputComPort();   } } 
                                                                    _guiSettingsForm.BringToFront(); };

                    // Resets the byte counter of whichever serial link the current mode refers to.
                    _guiSettingsForm.PassComResetBits               += () =>                            
                    { if (settingsGUI.IsHardwareMode)               {   tbcntrlHardware.SelectedIndex = 0;  ResetHardwareDataCount();   } 
                      else                                          {   tbcntrInput.SelectedTab = tbpageInputComPort;   ResetComDataBits();    }
                                                                    _guiSettingsForm.BringToFront(); };

                    // **** Input UDP Events ****
                    _guiSettingsForm.PassUdpPort                    += (udpPort) =>                     
                    { tbcntrInput.SelectedTab = tbpageInputUDP; updatedManually = false; txtboxUdpListeningPort.Text = udpPort.ToString(); updatedManually = true; _guiSettingsForm.BringToFront(); };

                    // Unlike the COM settings, UDP port and address are not written to
                    // currentInputProfile here. They are only placed in the text boxes, with
                    // updatedManually cleared while the text changes.
                    _guiSettingsForm.PassUdpAddress                 += (address) =>                     
                    { tbcntrInput.SelectedTab = tbpageInputUDP; updatedManually = false; txtboxUdpAddress.Text = address.ToString(); updatedManually = true; _guiSettingsForm.BringToFront(); };
                    
                    // Drives the UDP start/stop checkbox, so whatever that checkbox does follows
                    // from the change.
                    _guiSettingsForm.PassUdpRW                      += (condition) =>                   
                    { tbcntrInput.SelectedTab = tbpageInputUDP; ckboxUdpStartStop.Checked = condition; _guiSettingsForm.BringToFront(); };
                    
                    // Opening or closing the socket leaves the selected tab as it is, unlike the
                    // other UDP handlers.
                    _guiSettingsForm.PassUdpOpen                    += (condition) =>                   
                    { if (condition) { OpenUdpPort(); } else { CloseUdpPort(); } _guiSettingsForm.BringToFront(); };
                    
                    // Shows the UDP tab, then clears its received-data count.
                    _guiSettingsForm.PassUdpResetBits               += () =>                            
                    { tbcntrInput.SelectedTab = tbpageInputUDP; ResetUdpDataBits(); _guiSettingsForm.BringToFront(); };

                    // **** Input Txtfile Events ****
                    _guiSettingsForm.PassTxtfileIndex               += (index) =>                       
                    { tbcntrInput.SelectedTab = tbpageInputTxtFile; cmboxTxtfileSelection.SelectedIndex = index; _guiSettingsForm.BringToFront(); };
                    
                    // Browsing and deleting both switch to the text-file tab first, so the file
                    // list being changed is visible.
                    _guiSettingsForm.PassTxtfileBrowse              += () =>                            
                    { tbcntrInput.SelectedTab = tbpageInputTxtFile; LoadNewTxtfile(); _guiSettingsForm.BringToFront(); };
                    
                    // Acts on the text file currently chosen in the main window's selection.
                    _guiSettingsForm.PassTxtfileDelete              += () =>                            
                    { tbcntrInput.SelectedTab = tbpageInputTxtFile; DeleteTxtfile(); _guiSettingsForm.BringToFront(); }; 
                    
                    // The interval is kept only as text. SaveInputProfile later parses it into the
                    // profile with CheckTextBoxforNumFloat.
                    _guiSettingsForm.PassTxtfileInterval            += (interval) =>                    
                    { tbcntrInput.SelectedTab = tbpageInputTxtFile; txtboxTxtfilePeriod.Text = interval.ToString(); _guiSettingsForm.BringToFront(); };

                    // true maps to TxtfileCommands.Load and false to TxtfileCommands.Stop.
                    _guiSettingsForm.PassTxtfileLoad                += (condition) =>                   
                    { tbcntrInput.SelectedTab = tbpageInputTxtFile; RunTxtfileCommand(condition ? TxtfileCommands.Load : TxtfileCommands.Stop); _guiSettingsForm.BringToFront(); };

                    //              VISIBILITY TAB EVENTS
                    //______________________________________________
                    // **** Visibility DataLog Events ****
                    _guiSettingsForm.PassDataLogProfile             += (dataLog) =>                   { currentDataLog = dataLog; };
                    // Mirrors the window's log switch onto the main checkbox.
                    _guiSettingsForm.PassDataLog                    += (dataLog) =>                   { ckboxLogDataToFile.Checked = dataLog; _guiSettingsForm.BringToFront(); };

                    // Switching logs copies the chosen log's logData onto the main checkbox and
                    // starts a new log file before the window's profile list is refreshed.
                    _guiSettingsForm.PassDataLogSelection           += (selectedIndex) =>             
                    { currentDataLog = dataLogsList[selectedIndex]; ckboxLogDataToFile.Checked = currentDataLog.logData;
                      NewDataLogFile(); _guiSettingsForm.UpdateProfile<DataLog>(dataLogsList, currentDataLog); _guiSettingsForm.BringToFront();};
                    
                    // The profile passed in is saved under the current log's name, then the list
                    // is refreshed with currentDataLog as the selection.
                    _guiSettingsForm.PassSavedDataLog               += (dataLog) =>            
                    { _publicFunctions.SaveProfile<DataLog>(dataLog, dataLogsList, currentDataLog.name); _guiSettingsForm.UpdateProfile<DataLog>(dataLogsList, currentDataLog); _guiSettingsForm.BringToFront(); };

                    // Deletes by the current log's name. null is passed where DeleteInputProfile
                    // passes its combobox.
                    _guiSettingsForm.PassDeleteDataLog              += () =>                          { _publicFunctions.DeleteProfile<DataLog>(dataLogsList, currentDataLog.name, null); _guiSettingsForm.UpdateProfile<DataLog>(dataLogsList, currentDataLog); _guiSettingsForm.BringToFront(); };

                    _guiSettingsForm.PassDataLog                    += (dataLog) =>                   { ckboxLogDataToFile.Checked = dataLog; _guiSettingsForm.BringToFront(); };

                    // Turning the option on prompts for a name only when currentName is empty, so
                    // an existing name is kept. A returned text equal to "Cancel" leaves the name
                    // empty. Turning the option off always clears currentName.
                    _guiSettingsForm.PassDataLogAskForName          += (askForName) =>                
                    { currentDataLog.askForName = askForName;         
                      if (askForName) { if (currentDataLog.currentName == "")
                        { string newName = _publicFunctions.CustomMessageBox(false, "New Test Name", "Enter a name for the test", true, new Button { Text = "OK"}, new Button { Text = "Cancel" });
                        if (newName != "Cancel") { currentDataLog.currentName = newName; }} } 
                      else { currentDataLog.currentName = ""; } _guiSettingsForm.BringToFront();};
                    
                    // Starts a new log file with the current log settings.
                    _guiSettingsForm.PassDataLogNewFile             += () =>                          { NewDataLogFile(); _guiSettingsForm.BringToFront(); };

                    // The whole settingsGUI object is replaced. Every later mode check in these
                    // handlers, and the IsOpen checks elsewhere, read the new object.
                    _guiSettingsForm.PassGUIStateChange             += (newSettingsGUI) =>       { settingsGUI = newSettingsGUI; _guiSettingsForm.BringToFront(); };



                    //              HARDWARE TAB EVENTS
                    //______________________________________________
                    // **** Hardware Events ****
                    // The text goes to the port the window's serial menu shows: the stimulator's in
                    // hardware mode, the open input port otherwise.
                    _guiSettingsForm.PassSerialSend                 += (serialSend) =>                
                    { if (settingsGUI.IsHardwareMode)    { SendHardwareMessage(serialSend, serialPortHardware.PortName); }
                      else if (serialPortIn.IsOpen)      { serialPortIn.Write(serialSend); } };
                    // Asks for the RunInputs action regardless of the current stimulation state.
                    _guiSettingsForm.PassRunInputs                  += () =>                          { RequestStimulationAction(StimulationAction.RunInputs); _guiSettingsForm.BringToFront(); };
                    // The stop request is only sent while stimulation is on.
                    _guiSettingsForm.PassPauseStim                  += () =>                          { if (stimState == StimState.On) { RequestStimulationAction(StimulationAction.Stop); } _guiSettingsForm.BringToFront(); };



                    //              SETTINGS TAB EVENTS
                    //______________________________________________
                    // **** Settings Events ****
                    _guiSettingsForm.PassSettingsProfileSelection   += (selectedIndex) => 
                    { currentSettings = settingsList[selectedIndex];      UpdateMovementLabels();   UpdateKinematicConversion();   FlatOrSTLImages();
                      // After currentSettings is swapped, labels, kinematic conversion and images
                      // are rebuilt from it before the window's list is refreshed.
                      _guiSettingsForm.UpdateProfile<Settings>(settingsList, currentSettings); _guiSettingsForm.BringToFront(); };

                    // num selects what to recompute: 1 means movement labels and kinematic
                    // conversion, 2 means images, 3 means onset rates. Any other value only brings
                    // the window forward.
                    _guiSettingsForm.PassSettingsChange             += (num) => 
                    { switch (num)
                      {
                        case 1: UpdateMovementLabels(); UpdateKinematicConversion(); break;
                        case 2: FlatOrSTLImages();  break;
                        case 3: UpdateStimOnsetRates(); break;
                      }
                      _guiSettingsForm.BringToFront(); };

                    // The passed settings are saved under the current profile's name, and
                    // everything derived from settings is rebuilt afterwards, as on a profile
                    // switch.
                    _guiSettingsForm.PassSavedSettings              += (settings) =>             
                    { _publicFunctions.SaveProfile<Settings>(settings, settingsList, currentSettings.name); UpdateMovementLabels(); UpdateKinematicConversion(); FlatOrSTLImages();
                      _guiSettingsForm.UpdateProfile<Settings>(settingsList, currentSettings); _guiSettingsForm.BringToFront(); };

                    // Deletes the current settings profile by name. null is passed where
                    // DeleteInputProfile passes its combobox.
                    _guiSettingsForm.PassDeleteSettings             += () =>                            
                    { _publicFunctions.DeleteProfile<Settings>(settingsList, currentSettings.name, null); _guiSettingsForm.UpdateProfile<Settings>(settingsList, currentSettings);                                 _guiSettingsForm.BringToFront(); };
                    // The registry reset, error-display and update-check handlers do not move the
                    // window to the front.
                    _guiSettingsForm.PassResetRegistry              += () =>                            { ResetRegistry(); };
                    _guiSettingsForm.PassShowErrors                 += (showErrors) =>                  { ckboxSettingsShowMessages.Checked = showErrors; };
                    _guiSettingsForm.PassCheckForUpdates            += () =>                            { CheckForUpdates(); };
                    // Only the model choice is stored on currentSettings; no graph is redrawn
                    // here.
                    _guiSettingsForm.PassSensModel                  += (sensModel) =>                   { currentSettings.sensitivityModel = sensModel; _guiSettingsForm.BringToFront(); }; 
                    // Redraws the sensitivity graph for the chosen axis, the same call
                    // CheckButtonConditions makes with axis 0.
                    _guiSettingsForm.PassSensModelAxis              += (axis) =>                        { UpdateChnlSensGraph(axis); _guiSettingsForm.BringToFront(); };

                    // Each of the four electrode switches stores its flag on currentHardwareMode
                    // and reruns CheckPotentialElectrodes right away.
                    _guiSettingsForm.PassE1                         += (e1) =>                          { currentHardwareMode.e1_incl = e1; CheckPotentialElectrodes(); _guiSettingsForm.BringToFront(); };
                    _guiSettingsForm.PassE2                         += (e2) =>                          { currentHardwareMode.e2_incl = e2; CheckPotentialElectrodes(); _guiSettingsForm.BringToFront(); };
                    _guiSettingsForm.PassE3                         += (e3) =>                          { currentHardwareMode.e3_incl = e3; CheckPotentialElectrodes(); _guiSettingsForm.BringToFront(); };
                    _guiSettingsForm.PassE4                         += (e4) =>                          { currentHardwareMode.e4_incl = e4; CheckPotentialElectrodes(); _guiSettingsForm.BringToFront(); };

                    // Requests hardware status without moving the window to the front.
                    _guiSettingsForm.PassGetHardwareVer             += () =>                            { GetHardwareStatus(); };
                    // Both rates are converted to the byte scale with the same 0 and 5 bounds that
                    // UpdateStimOnsetRates uses in reverse. Widths of 6 align the columns, for
                    // example 0.25 prints as " 0.250" and 12 bits as "    12".
                    _guiSettingsForm.PassShowOnset                  += () =>                            
                    { float sensOnsetBits = _CppDLL.ConvertFloatToByte(stimOnsetSens, 0f, 5f);
                      float hardwareOnsetBits = _CppDLL.ConvertFloatToByte(stimOnsetHardware, 0f, 5f);
                      string message = $"\nStimulation Onset Rate Limiters per write: {Environment.NewLine}Hardware: {stimOnsetHardware,6:0.000} mA  | Sens: {stimOnsetSens,6:0.000} mA{Environment.NewLine}Hardware: {hardwareOnsetBits,6:0} bits    | Sens: {sensOnsetBits,6:0} bits{Environment.NewLine}"; 
                      // The text goes to the message monitor rather than a dialog.
                      LogMessageMonitor("valtaLin Hardware", message, true); };
                    // Only the state changes; the form reference is kept. GuiSettings builds a new
                    // form later only if this one has been disposed by then.
                    _guiSettingsForm.PassCloseSettings              += () =>                            { settingsGUI.State = GUIState.Closed; };

                    // Show and update the settings GUI dimensions and properties.
                    _guiSettingsForm.Show();
                    // The state must be Open before CheckButtonConditions, because that method
                    // does nothing while the window is not marked open.
                    settingsGUI.State = GUIState.Open;
                    CheckButtonConditions();
                    // The text-file list is sent only when a file is selected. Otherwise
                    // CheckButtonConditions has just called NoTxtfileSelected.
                    if (cmboxTxtfileSelection.SelectedIndex != -1)
                    {
                        _guiSettingsForm.UpdateTxtfileList(txtfilesList);
                    }
                }
            }
        }

        /// <summary>
        /// Copies main-window state into the settings window: profile lists, controller, UDP and
        /// text-file states, byte counts, COM menu and port, electrodes and admin lock. It does
        /// nothing while settingsGUI is not open.
        /// </summary>
        private void CheckButtonConditions()
        {
            // If Settings open then update the buttons
            if (settingsGUI.IsOpen)
            {
                // Inputs Update
                _guiSettingsForm.UpdateProfile<Input>(inputsList, currentInputProfile);

                // Visibility Update
                _guiSettingsForm.UpdateProfile<DataLog>(dataLogsList, currentDataLog);

                // Settings Update
                _guiSettingsForm.UpdateProfile<Settings>(settingsList, currentSettings);

                // The controller combobox is only refreshed when at least one controller is
                // counted.
                if (numOfGameControllers != 0) { _guiSettingsForm.UpdateGameControllersCombobox(gc1, gc2, gameControllersList); }
                // UDP is reported open when the open-socket button is disabled, so the button
                // state stands in for the socket state.
                _guiSettingsForm.UdpOpen(!btnUdpOpenSocket.Enabled);
                // A text file counts as loaded whenever pArrayMemoryFree is false.
                _guiSettingsForm.TxtfileLoad(!pArrayMemoryFree);
                _guiSettingsForm.RunInputs(inputsState);

                // General Update
                if (cmboxTxtfileSelection.SelectedIndex == -1) { _guiSettingsForm.NoTxtfileSelected(); }

                // Counts are read from the main window's fields, so the settings window shows the
                // same totals.
                _guiSettingsForm.UpdateComDataBytesIn(serialDataBytesIn);
                _guiSettingsForm.UpdateUdpDataBytesIn(udpDataBytesIn);
                _guiSettingsForm.UpdateTxtfileStatus(scrlbrTxtfile.Value);
                _guiSettingsForm.UpdateComMenu(settingsGUI.Mode);
                // Unlike the hardware branch of PassComPort, the real open state of serialPortIn
                // is sent here.
                _guiSettingsForm.UpdateComPort(cmboxComPorts.Text, true, serialPortIn.IsOpen);
                _guiSettingsForm.UpdateElectrodeEnables(currentHardwareMode);
                _guiSettingsForm.CloseMenuPanel();
                _guiSettingsForm.UpdateGraphicsChecks();
                _guiSettingsForm.ShowErrors(ckboxSettingsShowMessages.Checked);
                _guiSettingsForm.AdminUnlockSettings(adminUnlock);
                // Draws the sensitivity graph for axis 0 each time the window is refreshed.
                UpdateChnlSensGraph(0);
            }
        }

        /// <summary>
        /// Reads "Game_Controller_Disregards" under HKCU at
        /// registryLocation\GameController\&lt;name&gt;. A DWORD comes back as an int directly,
        /// while other values are parsed from their text, so "3" gives 3 and "abc" gives null. A
        /// missing key or value also gives null.
        /// </summary>
        public int? GetDisregardInclFromRegistry(string controllerName)
        {
            // Any exception while opening or reading shows an error box and falls through to the
            // null return, so callers only ever see a value or null.
            try
            {
                // The using block disposes the registry key on every path, including the early
                // returns.
                using (var rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryLocation + @"\GameController\" + controllerName))
                {
                    if (rk == null) return null;

                    object value = rk.GetValue("Game_Controller_Disregards");

                    if (value is int)
                    {
                        return (int)value;
                    }
                    else if (value != null && int.TryParse(value.ToString(), out int parsedValue))
                    {
                        return parsedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                _publicFunctions.CustomMessageBox(true, "Error", "Failed to read disregard.incl from registry for " + controllerName + ".\n" + ex.Message, false, new Button { Text = "OK" });
            }

            return null;
        }

        /// <summary>
        /// The three radio handlers route through InputUnitButtons, the same method the settings
        /// window's unit event uses.
        /// </summary>
        private void rdbtnInputRad_Click(object sender, EventArgs e)
        {
            InputUnitButtons(Unit.Radians);
        }

        private void rdbtnInputDeg_Click(object sender, EventArgs e)
        {
            InputUnitButtons(Unit.Degrees);
        }

        private void rdbtnInputPer_Click(object sender, EventArgs e)
        {
            InputUnitButtons(Unit.Percentage);
        }

        // Radiobuttons in settings and main that changes input units.
        private void InputUnitButtons(Unit unit)
        {
            // Sets input unit.
            currentInputProfile.dataPlane.unit = unit;

            // Graphics
            rdbtnInputRad.Checked = false;
            rdbtnInputDeg.Checked = false;
            rdbtnInputPer.Checked = false;

            // All three buttons are cleared first, so at most one ends up checked. A unit other
            // than these three leaves none checked.
            if (unit == Unit.Degrees) { rdbtnInputDeg.Checked = true; }
            else if (unit == Unit.Radians) { rdbtnInputRad.Checked = true; }
            else if (unit == Unit.Percentage) { rdbtnInputPer.Checked = true; }

            // Update data plane labels if Settings GUI open
            if (settingsGUI.IsOpen) { _guiSettingsForm.UpdateDataPlaneUnits(unit); }
        }

        /// <summary>
        /// The sensitivity rate is onsetRateSens divided by the hardware mode's mcSpeed, for
        /// example 0.5 over 10 gives 0.05. The hardware rate is cast to sbyte and mapped from the
        /// byte scale into the 0 to 5 range that PassShowOnset converts back.
        /// </summary>
        private void UpdateStimOnsetRates()
        {
            stimOnsetSens = currentSettings.stim.onsetRateSens / currentHardwareMode.mcSpeed;
            stimOnsetHardware = _CppDLL.ConvertByteToFloat((sbyte)currentSettings.stim.onsetRateHardware, 0f, 5f);
        }

        /// <summary>
        /// Clicking the data-plane picture and double-clicking the settings label both open the
        /// settings window, or bring it forward if it is already open.
        /// </summary>
        private void pcboxInputDataPlane_Click(object sender, EventArgs e)
        {
            GuiSettings();
        }

        private void lblInputSettings_DoubleClick(object sender, EventArgs e)
        {
            GuiSettings();
        }

        /// <summary>
        /// When the text matches no profile, Find returns null and UpdateInputProfile does nothing.
        /// </summary>
        private void cmboxInputSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Find profile name in file profiles.
            UpdateInputProfile(inputsList.Find(u => u.name == cmboxInputSelection.Text), false);
        }

        /// <summary>
        /// Loads every input-tab control from the profile: replay, primary tab, COM, UDP, text
        /// file, units, kinematics and start/stop values. A null profile leaves everything as it
        /// was.
        /// </summary>
        private void UpdateInputProfile(Input profile, bool isLoadedFromTxtfile)
        {
            // If profile exists
            if (profile != null)
            {
                // Update status conditions
                currentInputProfile = profile;

                // The replay checkbox is set before CheckMsfsReplay, which runs with the new
                // profile's replay value.
                ckboxInputMsfsReplay.Checked = currentInputProfile.msfs.replay;
                CheckMsfsReplay();

                // Update the selected profile in the settings GUI if it's open.
                if (settingsGUI.IsOpen) { _guiSettingsForm.UpdateProfile<Input>(inputsList, currentInputProfile); this.BringToFront(); }

                // primarySource is used as a tab index, and SaveInputProfile writes SelectedIndex
                // back into it, so the selected tab round-trips through the profile.
                tbcntrInput.SelectedIndex = currentInputProfile.primarySource;

                // COMPORT - Make sure the port info is clean from ports that are being used.
                _publicFunctions.FillComboboxWithPorts(cmboxComPorts, unavailablePorts);

                // Update fields with saved values
                _publicFunctions.ComboBoxSelectionString(cmboxComPorts, currentInputProfile.com.port);
                // The baud rate is restored by index, while the port above is restored by name
                // after the list is refilled.
                _publicFunctions.ComboBoxSelectionInt(cmboxComBaudRate, currentInputProfile.com.baudRateIndex);
                ckboxComStartStop.Checked = currentInputProfile.com.startstopSend;

                // UDP - Update the the values from the txtbox.
                txtboxUdpListeningPort.Text = currentInputProfile.udp.listenPort.ToString();
                txtboxUdpAddress.Text = currentInputProfile.udp.address.ToString();
                ckboxUdpStartStop.Checked = currentInputProfile.udp.startstopSend;

                // TXTFILE - Update the given path.
                _publicFunctions.ComboBoxSelectionString(cmboxTxtfileSelection, currentInputProfile.txt.txtPath);
                txtboxTxtfilePeriod.Text = currentInputProfile.txt.intervalPeriod.ToString();
                ckboxAutoRestart.Checked = currentInputProfile.txt.autoRestart;
                ckboxTxtfileEnableJoystic.Checked = currentInputProfile.txt.loadWithGCEnable;

                // Also syncs the radio buttons and the settings window's unit labels to the
                // profile's unit.
                InputUnitButtons(currentInputProfile.dataPlane.unit);
                UpdateKinematicConversion();
                GetStartStopValues();

                // Movement values are recomputed from the last trackbar state, not reset.
                UpdateAngAccelVals(lastTrackbarStateMovement);
                // The text-file flag is passed on here, while the settings window's
                // PassInputProfile handler always passes false.
                CheckInputIncludes(isLoadedFromTxtfile);
            }

        }

        private void pcboxInputSaveProfile_Click(object sender, EventArgs e)
        {
            SaveInputProfile();
        }

        /// <summary>
        /// existingProfile is found by the selected name and can be null when the typed name is new; SaveProfile
        /// receives it together with the name. The txtfile period and the primary source are read
        /// from the UI before saving.
        /// </summary>
        private void SaveInputProfile()
        {
            // Find returns the first profile whose name equals the combobox text, or null for a
            // new name.
            Input existingProfile = inputsList.Find(u => u.name == cmboxInputSelection.Text);
            string profileName = cmboxInputSelection.Text;

            //TXTFILE - Update
            currentInputProfile.txt.intervalPeriod = _publicFunctions.CheckTextBoxforNumFloat(txtboxTxtfilePeriod);

            // The currently shown tab becomes the profile's primary source, which
            // UpdateInputProfile restores later.
            currentInputProfile.primarySource = tbcntrInput.SelectedIndex;

            // Update and save profile to XML
            _publicFunctions.SaveProfile<Input>(existingProfile, inputsList, profileName);

            // The window's list is refreshed only when it is open, since CheckButtonConditions
            // covers the rest when it opens.
            if (settingsGUI.IsOpen)
            {
                // Update the selected profile in the settings GUI if it's open.
                _guiSettingsForm.UpdateProfile<Input>(inputsList, currentInputProfile);
            }
        }

        private void pcboxInputDeleteProfile_Click(object sender, EventArgs e)
        {
            // Same path as the settings window's delete request.
            DeleteInputProfile();
        }

        private void DeleteInputProfile()
        {
            // Call your logic to remove the profile
            string inputName = cmboxInputSelection.Text; // Name of the profile to be deleted
            // The combobox is passed along with the list and the name, so the helper receives the
            // control as well as the profile name.
            _publicFunctions.DeleteProfile<Input>(inputsList, inputName, cmboxInputSelection);

            // Update the selected profile in the settings GUI if it's open.
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateProfile<Input>(inputsList, currentInputProfile);
            }
        }

        // Visuals on tabcntrl in Input region
        private void tbcntrInput_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Both the input tabs' draw event and the shared routine below do all drawing through
            // CustomizeTabHeaderAppearance.
            CustomizeTabHeaderAppearance(sender, e);
        }

        private void tbcntrInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isTxtfileCurrentTab is true only while the text-file page is the selected tab.
            isTxtfileCurrentTab = tbcntrInput.SelectedTab == tbpageInputTxtFile;
        }

        /// <summary>
        /// Draws each tab header with a 2-pixel blue border and centred text. Drawing is skipped
        /// when the sender is not a TabControl or the index is out of range.
        /// </summary>
        private void CustomizeTabHeaderAppearance(object sender, DrawItemEventArgs e)
        {
            // Get the TabControl and the specific TabPage for the currently drawn tab header
            TabControl tabControl = sender as TabControl;
            if (tabControl != null && e.Index >= 0 && e.Index < tabControl.TabCount)
            {
                TabPage tabPage = tabControl.TabPages[e.Index];
                // The text box is inset 2 pixels on each side. An 80 by 24 header at (10, 0) gets
                // text centred in 76 by 20 at (12, 2), inside the border.
                Rectangle tabHeaderRect = tabControl.GetTabRect(e.Index);

                // Draw a custom border around the tab header (Note: Using e.Graphics here is fine)
                using (Pen pen = new Pen(Color.Blue, 2))
                {
                    // The pen is disposed right after the border is drawn.
                    e.Graphics.DrawRectangle(pen, tabHeaderRect);
                }

                // Draw the tab header text using TextRenderer to avoid GDI+ conflicts
                // We pass tabPage.Font to ensure consistent fonts
                TextRenderer.DrawText(
                    e.Graphics,
                    tabPage.Text,
                    tabPage.Font,
                    new Rectangle(tabHeaderRect.Left + 2, tabHeaderRect.Top + 2, tabHeaderRect.Width - 4, tabHeaderRect.Height - 4),
                    tabPage.ForeColor, // Using the TabPage's foreground color
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
                );
            }
        }
    }
}
