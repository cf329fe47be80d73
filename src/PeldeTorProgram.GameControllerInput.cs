/*
 * Polls up to two game controllers on each tick and turns what they report into program actions
 * and three-axis input. GameControllerTick reads each controller that is not inactive, packs the
 * reading into a bit pattern with CheckControllerState, and then does one of two things. If a
 * controller settings submenu is open, it passes the raw arrays to that submenu. Otherwise it
 * matches the pattern against each mapped switch, issues the requests, and feeds the combined axes
 * onward, but only while no text file, UDP, COM or flight-sim source is supplying data.
 * StartStopGCInput sets each controller's use state through CheckGCCondition, refreshes the
 * picture boxes and drives controller_timer. ProcessStartStopGC then calls CheckGCStandby to hand
 * the selected input tab's source to or from the controllers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Windows.Gaming.Input;


namespace _norvoNo
{ 
    public partial class PeldeTorProgram : Form
    {
        #region Methods
        /// <summary>
        /// Runs one polling pass over gc1 and gc2. The readings and every flag below are locals, so
        /// nothing except the controllers' own objects and the form's fields carries over from one
        /// tick to the next.
        /// </summary>
        private void GameControllerTick()
        {
            int controllerReading1 = 0;
            int controllerReading2 = 0;
            // Override and add flags start false on every tick and become true only when the
            // matching momentary switch returns 2 during this same tick.
            bool overrideActive = false;
            bool overrideActive2 = false;
            bool addLastGCActive = false;
            bool addLastGCActive2 = false;
            bool changeMode1 = false;
            bool changeMode2 = false;
            #region Function Variables
            // Each array is sized from the controller's own button, switch and axis counts,
            // because RawGameController.GetCurrentReading fills arrays of exactly those lengths.
            // When the controller or its raw device is missing, an empty array is used instead.
            bool[] buttonArray1 = (gc1?.rawGameController != null) ? new bool[gc1.rawGameController.ButtonCount] : Array.Empty<bool>();
            bool[] buttonArray2 = (gc2?.rawGameController != null) ? new bool[gc2.rawGameController.ButtonCount] : Array.Empty<bool>();

            GameControllerSwitchPosition[] controllerSwitches1 = (gc1?.rawGameController != null) ? new GameControllerSwitchPosition[gc1.rawGameController.SwitchCount] : Array.Empty<GameControllerSwitchPosition>();
            GameControllerSwitchPosition[] controllerSwitches2 = (gc2?.rawGameController != null) ? new GameControllerSwitchPosition[gc2.rawGameController.SwitchCount] : Array.Empty<GameControllerSwitchPosition>();

            double[] controllerAxis1 = (gc1?.rawGameController != null) ? new double[gc1.rawGameController.AxisCount] : Array.Empty<double>();
            double[] controllerAxis2 = (gc2?.rawGameController != null) ? new double[gc2.rawGameController.AxisCount] : Array.Empty<double>();

            // Set when an enable switch toggles a controller in this tick, so that the stop branch
            // at the end of the tick does not undo the toggle.
            bool updateGCEnableOnBtn = false;
            #endregion
            #region Controller Reading
            // Both active and standby controllers are read, so a controller in standby is still
            // polled and can notice its enable switch.
            if (gc1.use != (int)GameController.gcUse.inactive)
            {
                gc1.rawGameController.GetCurrentReading(buttonArray1, controllerSwitches1, controllerAxis1);
                controllerReading1 = CheckControllerState(gc1, buttonArray1, controllerSwitches1, controllerAxis1);
                // Axis bits fill positions 0 to 2n-1 and bit 2n is never set, so the reading
                // exceeds 2^(2n) only when some button bit survives the disregard mask. With 2
                // axes the threshold is 16, and button 0 at bit 5 gives 32, which turns change
                // mode on. With no axes the threshold is 1, and button 0 alone (value 1) does not
                // count. While change mode is on, this controller's axes are not read in the
                // normal tick.
                changeMode1 = controllerReading1 > Math.Pow(2, controllerAxis1.Length * 2);
            }
            if (gc2.use != (int)GameController.gcUse.inactive)
            {
                gc2.rawGameController.GetCurrentReading(buttonArray2, controllerSwitches2, controllerAxis2);
                controllerReading2 = CheckControllerState(gc2, buttonArray2, controllerSwitches2, controllerAxis2);
                changeMode2 = controllerReading2 > Math.Pow(2, controllerAxis2.Length * 2);
            }
            #endregion
            #region Check For GC Settings Menu
            // While a settings submenu is open, or the arrays are being initialised, raw readings
            // go only to the submenu. All action and axis handling sits in the else branch, so
            // none of it runs in these ticks.
            if ((isSubMenuOpen && openMenuItem != null) || initGCArrays)
            {
                if (settingsGC == gc1.name && gc1.use != (int)GameController.gcUse.inactive)
                {
                    // The controller being configured is picked by matching settingsGC against
                    // gc1's or gc2's name, and only if that controller is not inactive.
                    RequestSubMenuUpdate(openMenuItem, buttonArray1, controllerSwitches1, controllerAxis1);
                    return;
                }
                else if (settingsGC == gc2.name && gc2.use != (int)GameController.gcUse.inactive)
                {
                    RequestSubMenuUpdate(openMenuItem, buttonArray2, controllerSwitches2, controllerAxis2);
                    return;
                }
                else if (gameControllersList.Any(gc => gc.name == settingsGC))
                {
                    // A listed controller that is neither gc1 nor gc2, or one that is currently
                    // inactive, is read here on demand with freshly sized arrays so the submenu
                    // can still show its state.
                    var gamecontroller = gameControllersList.FirstOrDefault(gc => gc.name == settingsGC);
                    if (gamecontroller != null)
                    {
                        bool[] buttons = new bool[gamecontroller.rawGameController.ButtonCount];
                        GameControllerSwitchPosition[] switches = new GameControllerSwitchPosition[gamecontroller.rawGameController.SwitchCount];
                        double[] axis = new double[gamecontroller.rawGameController.AxisCount];
                        gamecontroller.rawGameController.GetCurrentReading(buttons, switches, axis);
                        RequestSubMenuUpdate(openMenuItem, buttons, switches, axis);
                    }
                }
            }
            #endregion
            #region Check For Enable/Disable
            else
            {
                // An enable switch flips the controller between active and non-active. Whether it
                // ends up as standby or inactive is decided later by CheckGCCondition.
                if (gc1.enable.CheckSwitch(controllerReading1))
                {
                    bool isActive = (gc1.use == (int)GameController.gcUse.active);
                    updateGCEnableOnBtn = true;
                    RequestGCStartStop(!isActive, !isActive, 1, true);
                }
                if (gc2.enable.CheckSwitch(controllerReading2))
                {
                    bool isActive = (gc2.use == (int)GameController.gcUse.active);
                    updateGCEnableOnBtn = true;
                    RequestGCStartStop(!isActive, !isActive, 2, true);
                }
                #endregion
                #region Collect Actions from GCs
                // Each action fires at most once per tick even when both controllers press it.
                // Because || short-circuits, gc2's CheckSwitch is not called in a tick where gc1's
                // check returns true.
                if (gc1.start.CheckSwitch(controllerReading1) || gc2.start.CheckSwitch(controllerReading2))
                {
                    RequestStimulationAction(StimulationAction.Toggle);
                }
                if (gc1.calibrationStart.CheckSwitch(controllerReading1) || gc2.calibrationStart.CheckSwitch(controllerReading2))
                {
                    RequestCalibrationAction(CalibrationActionType.Start);
                }
                if (gc1.calibrationSelect.CheckSwitch(controllerReading1) || gc2.calibrationSelect.CheckSwitch(controllerReading2))
                {
                    RequestCalibrationAction(CalibrationActionType.Select);
                }
                if (gc1.calibrationBack.CheckSwitch(controllerReading1) || gc2.calibrationBack.CheckSwitch(controllerReading2))
                {
                    RequestCalibrationAction(CalibrationActionType.Back);
                }
                if (gc1.syncStim.CheckSwitch(controllerReading1) || gc2.syncStim.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.Stimulation, Direction.Sync, Axis.Yaw, 1f);
                }
                if (gc1.adjustStimYawPos.CheckSwitch(controllerReading1) || gc2.adjustStimYawPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.Stimulation, Direction.Plus, Axis.Yaw, 1f);
                }
                if (gc1.adjustStimYawNeg.CheckSwitch(controllerReading1) || gc2.adjustStimYawNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.Stimulation, Direction.Minus, Axis.Yaw, 1f);
                }
                if (gc1.adjustStimPitchPos.CheckSwitch(controllerReading1) || gc2.adjustStimPitchPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.Stimulation, Direction.Plus, Axis.Pitch, 1f);
                }
                if (gc1.adjustStimPitchNeg.CheckSwitch(controllerReading1) || gc2.adjustStimPitchNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.Stimulation, Direction.Minus, Axis.Pitch, 1f);
                }
                if (gc1.adjustStimRollPos.CheckSwitch(controllerReading1) || gc2.adjustStimRollPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.Stimulation, Direction.Plus, Axis.Roll, 1f);
                }
                if (gc1.adjustStimRollNeg.CheckSwitch(controllerReading1) || gc2.adjustStimRollNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.Stimulation, Direction.Minus, Axis.Roll, 1f);
                }
                if (gc1.syncSens.CheckSwitch(controllerReading1) || gc2.syncSens.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSensitivity, Direction.Sync, Axis.Yaw, 1f);
                }
                if (gc1.adjustSensYawPos.CheckSwitch(controllerReading1) || gc2.adjustSensYawPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSensitivity, Direction.Plus, Axis.Yaw, 1f);
                }
                if (gc1.adjustSensYawNeg.CheckSwitch(controllerReading1) || gc2.adjustSensYawNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSensitivity, Direction.Minus, Axis.Yaw, 1f);
                }
                if (gc1.adjustSensPitchPos.CheckSwitch(controllerReading1) || gc2.adjustSensPitchPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSensitivity, Direction.Plus, Axis.Pitch, 1f);
                }
                if (gc1.adjustSensPitchNeg.CheckSwitch(controllerReading1) || gc2.adjustSensPitchNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSensitivity, Direction.Minus, Axis.Pitch, 1f);
                }
                if (gc1.adjustSensRollPos.CheckSwitch(controllerReading1) || gc2.adjustSensRollPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSensitivity, Direction.Plus, Axis.Roll, 1f);
                }
                if (gc1.adjustSensRollNeg.CheckSwitch(controllerReading1) || gc2.adjustSensRollNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSensitivity, Direction.Minus, Axis.Roll, 1f);
                }
                if (gc1.syncSmooth.CheckSwitch(controllerReading1) || gc2.syncSmooth.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSmoothing, Direction.Sync, Axis.Yaw, 1f);
                }
                if (gc1.adjustSmoothYawPos.CheckSwitch(controllerReading1) || gc2.adjustSmoothYawPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSmoothing, Direction.Plus, Axis.Yaw, 1f);
                }
                if (gc1.adjustSmoothYawNeg.CheckSwitch(controllerReading1) || gc2.adjustSmoothYawNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSmoothing, Direction.Minus, Axis.Yaw, 1f);
                }
                if (gc1.adjustSmoothPitchPos.CheckSwitch(controllerReading1) || gc2.adjustSmoothPitchPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSmoothing, Direction.Plus, Axis.Pitch, 1f);
                }
                if (gc1.adjustSmoothPitchNeg.CheckSwitch(controllerReading1) || gc2.adjustSmoothPitchNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSmoothing, Direction.Minus, Axis.Pitch, 1f);
                }
                if (gc1.adjustSmoothRollPos.CheckSwitch(controllerReading1) || gc2.adjustSmoothRollPos.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSmoothing, Direction.Plus, Axis.Roll, 1f);
                }
                if (gc1.adjustSmoothRollNeg.CheckSwitch(controllerReading1) || gc2.adjustSmoothRollNeg.CheckSwitch(controllerReading2))
                {
                    RequestAxisAdjustment(AdjustmentType.ChannelSmoothing, Direction.Minus, Axis.Roll, 1f);
                }
                if (gc1.resetUser.CheckSwitch(controllerReading1) || gc2.resetUser.CheckSwitch(controllerReading2))
                {
                    RequestResetUser();
                }
                // CheckMomentarySwitch reports 2 to engage and 1 to release. Any other value
                // leaves both the flag and the image as they are.
                int gc1overrideInput = gc1.overrideInput.CheckMomentarySwitch(controllerReading1);
                if (gc1overrideInput == 2)
                {
                    overrideActive = true;
                    pcboxGC1.Image = image_gc_override;
                }
                else if (gc1overrideInput == 1)
                {
                    overrideActive = false;
                    pcboxGC1.Image = (gc1.use == (int)GameController.gcUse.active) ? image_gc_active : image_gc_inactive;
                }

                int gc2overrideInput = gc2.overrideInput.CheckMomentarySwitch(controllerReading2);
                if (gc2overrideInput == 2)
                {
                    overrideActive2 = true;
                    pcboxGC2.Image = image_gc_override;
                }
                else if (gc2overrideInput == 1)
                {
                    overrideActive2 = false;
                    pcboxGC2.Image = (gc2.use == (int)GameController.gcUse.active) ? image_gc_active : image_gc_inactive;
                }

                // The add block runs after the override block, so in a tick where both switches
                // return 2 on one controller, that controller's picture box shows the add image.
                int gc1addLastInput = gc1.addInput.CheckMomentarySwitch(controllerReading1);
                if (gc1addLastInput == 2)
                {
                    addLastGCActive = true;
                    pcboxGC1.Image = image_gc_add;
                }
                else if (gc1addLastInput == 1)
                {
                    addLastGCActive = false;
                    pcboxGC1.Image = (gc1.use == (int)GameController.gcUse.active) ? image_gc_active : image_gc_inactive;
                }

                int gc2addLastInput = gc2.addInput.CheckMomentarySwitch(controllerReading2);
                if (gc2addLastInput == 2)
                {
                    addLastGCActive2 = true;
                    pcboxGC2.Image = image_gc_add;
                }
                else if (gc2addLastInput == 1)
                {
                    addLastGCActive2 = false;
                    pcboxGC2.Image = (gc2.use == (int)GameController.gcUse.active) ? image_gc_active : image_gc_inactive;
                }

                if (gc1.resetHMD.CheckSwitch(controllerReading1) || gc2.resetHMD.CheckSwitch(controllerReading2))
                {
                    RequestResetHMD();
                }
                if (gc1.setInitVel.CheckSwitch(controllerReading1) || gc2.setInitVel.CheckSwitch(controllerReading2))
                {
                    RequestUpdateInitVelocities();
                }
                if (gc1.disorient.CheckSwitch(controllerReading1) || gc2.disorient.CheckSwitch(controllerReading2))
                {
                    RequestCheckboxUpdate(ckboxDisorient, null, true);
                }
                if (gc1.dataLog.CheckSwitch(controllerReading1) || gc2.dataLog.CheckSwitch(controllerReading2))
                {
                    RequestCheckboxUpdate(ckboxLogDataToFile, null, true);
                }
                if (gc1.msfsEnable.CheckSwitch(controllerReading1) || gc2.msfsEnable.CheckSwitch(controllerReading2))
                {
                    RequestCheckboxUpdate(ckboxInputMsfsEnable, null, true);
                }
                if (gc1.msfsReplay.CheckSwitch(controllerReading1) || gc2.msfsReplay.CheckSwitch(controllerReading2))
                {
                    RequestCheckboxUpdate(ckboxInputMsfsReplay, null, true);
                }
                if (gc1.vrEnable.CheckSwitch(controllerReading1) || gc2.vrEnable.CheckSwitch(controllerReading2))
                {
                    RequestCheckboxUpdate(ckboxHmdEnableSteam, null, true);
                }
                if (gc1.comOpen.CheckSwitch(controllerReading1) || gc2.comOpen.CheckSwitch(controllerReading2))
                {
                    // The requested state is the opposite of the current one, so repeated presses
                    // alternate between opening and closing the COM port; the UDP toggle below
                    // works the same way.
                    RequestPortUpdate(PortType.ComPort, PortAction.Toggle, isOpen: !serialPortIn.IsOpen);
                }
                if (gc1.udpOpen.CheckSwitch(controllerReading1) || gc2.udpOpen.CheckSwitch(controllerReading2))
                {
                    RequestPortUpdate(PortType.UdpPort, PortAction.Toggle, isOpen: !udpListenerOn);
                }
                if (gc1.txtStart.CheckSwitch(controllerReading1) || gc2.txtStart.CheckSwitch(controllerReading2))
                {
                    RequestTxtStart();
                }
                if (gc1.resetTxt.CheckSwitch(controllerReading1) || gc2.resetTxt.CheckSwitch(controllerReading2))
                {
                    RequestTxtReset();
                }
                #endregion
                #region Normal Tick
                // Axis input is produced when either controller is active, or when both overrides
                // are engaged, and only while no text file, UDP listener, COM port or running
                // flight-sim source is feeding data.
                if (((overrideActive && overrideActive2) || gc1.use == (int)GameController.gcUse.active || gc2.use == (int)GameController.gcUse.active) && !(txtfileState.IsRunning() || udpListenerOn || serialPortIn.IsOpen || (msfsMonitor.IsRunning && isMsfsActive)))
                {
                    // Every axis starts at 0.5, the centre of the 0 to 1 range that
                    // RawGameController reports. An unmapped axis therefore stays centred.
                    double gc1Yaw = 0.5;
                    double gc1Pitch = 0.5;
                    double gc1Roll = 0.5;
                    double gc2Yaw = 0.5;
                    double gc2Pitch = 0.5;
                    double gc2Roll = 0.5;
                    #region Collect Axis
                    // An axis is read only if it is mapped (incl not 0) and no button is held on
                    // that controller. It is read at the index that
                    // _publicFunctions.GetIndexFromIncl gives for its incl.
                    if (gc1.yawAxis.incl != 0 && !changeMode1)
                    {
                        gc1Yaw = controllerAxis1[_publicFunctions.GetIndexFromIncl(gc1.yawAxis.incl)];
                    }
                    if (gc1.pitchAxis.incl != 0 && !changeMode1)
                    {
                        gc1Pitch = controllerAxis1[_publicFunctions.GetIndexFromIncl(gc1.pitchAxis.incl)];
                    }
                    if (gc1.rollAxis.incl != 0 && !changeMode1)
                    {
                        gc1Roll = controllerAxis1[_publicFunctions.GetIndexFromIncl(gc1.rollAxis.incl)];
                    }
                    if (gc2.yawAxis.incl != 0 && !changeMode2)
                    {
                        gc2Yaw = controllerAxis2[_publicFunctions.GetIndexFromIncl(gc2.yawAxis.incl)];
                    }
                    if (gc2.pitchAxis.incl != 0 && !changeMode2)
                    {
                        gc2Pitch = controllerAxis2[_publicFunctions.GetIndexFromIncl(gc2.pitchAxis.incl)];
                    }
                    if (gc2.rollAxis.incl != 0 && !changeMode2)
                    {
                        gc2Roll = controllerAxis2[_publicFunctions.GetIndexFromIncl(gc2.rollAxis.incl)];
                    }
                    var GCinput1 = new ThreeAxis(Convert.ToSingle(gc1Yaw), Convert.ToSingle(gc1Pitch), Convert.ToSingle(gc1Roll));
                    var GCinput2 = new ThreeAxis(Convert.ToSingle(gc2Yaw), Convert.ToSingle(gc2Pitch), Convert.ToSingle(gc2Roll));
                    #endregion
                    #region Combine Dual Inputs
                    // The two controllers are merged into GCinput1 only when both are active, the
                    // plane profile includes both, and gc1's override is not engaged.
                    if (gc1.use == (int)GameController.gcUse.active && gc2.use == (int)GameController.gcUse.active && currentInputProfile.dataPlane.incl.gc1 && currentInputProfile.dataPlane.incl.gc2 && !overrideActive)
                    {
                        if (overrideActive2)
                        {
                            // When gc2's override is engaged, gc2's input replaces gc1's on all
                            // three axes and no averaging or adding takes place.
                            GCinput1 = GCinput2;
                        }
                        else if (addLastGCActive || addLastGCActive2)
                        {
                            // In add mode the deflections from the 0.5 centre are summed and
                            // limited to 0..1. For example, 0.7 and 0.6 give 0.8, and 0.9 and
                            // 0.8 give 1.2, which is clamped back into range. An axis mapped on
                            // only one controller keeps gc1's value.
                            if (gc1.yawAxis.incl != 0 && gc2.yawAxis.incl != 0)
                            {
                                GCinput1.yaw = _CppDLL.CheckRangeFloat((float)(gc1Yaw + gc2Yaw - 0.5), 0, 1, true);
                            }
                            if (gc1.pitchAxis.incl != 0 && gc2.pitchAxis.incl != 0)
                            {
                                GCinput1.pitch = _CppDLL.CheckRangeFloat((float)(gc1Pitch + gc2Pitch - 0.5), 0, 1, true);
                            }
                            if (gc1.rollAxis.incl != 0 && gc2.rollAxis.incl != 0)
                            {
                                GCinput1.roll = _CppDLL.CheckRangeFloat((float)(gc1Roll + gc2Roll - 0.5), 0, 1, true);
                            }
                        }
                        else
                        {
                            // Without add mode, axes mapped on both controllers are averaged; for
                            // example, 0.3 and 0.9 give 0.6. An axis mapped only on gc2 takes
                            // gc2's value, one mapped only on gc1 keeps gc1's, and one mapped on
                            // neither is centred.
                            if (gc1.yawAxis.incl != 0 && gc2.yawAxis.incl != 0)
                            {
                                GCinput1.yaw = (GCinput1.yaw + GCinput2.yaw) / 2;
                            }
                            else if (gc2.yawAxis.incl != 0)
                            {
                                GCinput1.yaw = GCinput2.yaw;
                            }
                            else if (gc1.yawAxis.incl == 0)
                            {
                                GCinput1.yaw = 0.5f;
                            }

                            if (gc1.pitchAxis.incl != 0 && gc2.pitchAxis.incl != 0)
                            {
                                GCinput1.pitch = (GCinput1.pitch + GCinput2.pitch) / 2;
                            }
                            else if (gc2.pitchAxis.incl != 0)
                            {
                                GCinput1.pitch = GCinput2.pitch;
                            }
                            else if (gc1.pitchAxis.incl == 0)
                            {
                                GCinput1.pitch = 0.5f;
                            }

                            if (gc1.rollAxis.incl != 0 && gc2.rollAxis.incl != 0)
                            {
                                GCinput1.roll = (GCinput1.roll + GCinput2.roll) / 2;
                            }
                            else if (gc2.rollAxis.incl != 0)
                            {
                                GCinput1.roll = GCinput2.roll;
                            }
                            else if (gc1.rollAxis.incl == 0)
                            {
                                GCinput1.roll = 0.5f;
                            }
                        }
                    }
                    #endregion
                    #region Handle Game Controller 2
                    // gc2 is handled before gc1. Its input is converted with ConvertToPerGC and
                    // then sent either to the trackbars, when inputs are not running, or to the
                    // running totals, but only for the profile parts that include gc2.
                    if (gc2.init)
                    {
                        GCinput2.ConvertToPerGC();
                        if (!inputsState.IsRunning())
                        {
                            if (currentInputProfile.dataPlane.incl.gc2)
                            {
                                RequestAngAccelTrackbarsUpdate(GCinput2);
                            }
                            if (currentInputProfile.dataHMD.incl.gc2)
                            {
                                RequestHeadPosTrackbarsUpdate(GCinput2);
                            }
                        }
                        else
                        {
                            if (currentInputProfile.dataPlane.incl.gc2)
                            {
                                angAccelInput.UpdateTotals(GCinput2);
                            }
                            if (currentInputProfile.dataHMD.incl.gc2)
                            {
                                headPosInput.UpdateTotals(GCinput2);
                            }
                        }
                    }
                    else if (numOfGameControllers == 2)
                    {
                        // An uninitialised gc2 is armed only when two controllers exist and some
                        // axis is nonzero. Nothing is sent on the tick that arms it; sending
                        // starts on the next tick.
                        if (GCinput2.yaw != 0 || GCinput2.pitch != 0 || GCinput2.roll != 0)
                        {
                            gc2.init = true;
                        }
                    }
                    #endregion
                    #region Handle Game Controller 1
                    // gc1 follows the same path as gc2. It is armed without the controller-count
                    // check, and it likewise sends nothing on the tick that arms it.
                    if (gc1.init)
                    {
                        GCinput1.ConvertToPerGC();
                        if (!inputsState.IsRunning())
                        {
                            if (currentInputProfile.dataPlane.incl.gc1)
                            {
                                RequestAngAccelTrackbarsUpdate(GCinput1);
                            }
                            if (currentInputProfile.dataHMD.incl.gc1)
                            {
                                RequestHeadPosTrackbarsUpdate(GCinput1);
                            }
                        }
                        else
                        {
                            if (currentInputProfile.dataPlane.incl.gc1)
                            {
                                angAccelInput.UpdateTotals(GCinput1);
                            }
                            if (currentInputProfile.dataHMD.incl.gc1)
                            {
                                headPosInput.UpdateTotals(GCinput1);
                            }
                        }
                    }
                    else if (GCinput1.yaw != 0 || GCinput1.pitch != 0 || GCinput1.roll != 0)
                    {
                        gc1.init = true;
                    }
                    #endregion
                }
                else if (gc1.use == (int)GameController.gcUse.active || gc2.use == (int)GameController.gcUse.active)
                {
                    // This branch is reached when a controller is active but another source is
                    // feeding data. Both controllers are then stopped, unless an enable switch
                    // already toggled one in this tick.
                    if (!updateGCEnableOnBtn)
                    {
                        if (angAccelInput.counter == 0)
                        {
                            RequestAngAccelTrackbarsUpdate(new ThreeAxis(0));
                        }
                        // Passing true for continueMonitoring keeps controller_timer running, so
                        // standby controllers are still polled afterwards.
                        StartStopGCInput(false, 1, true);
                        StartStopGCInput(false, 2, true);
                    }
                }
                #endregion
            }
        }
        #endregion
        /// <summary>
        /// Packs a reading into an int. Each axis takes two bits, low then high. One bit after the
        /// axes is left empty, and then each button takes one bit. For example, axes [0.1, 0.5,
        /// 0.9] set bits 0 and 5 (value 33), leave bit 6 empty, and put button 0 at bit 7. Bits in
        /// gc.disregard.incl are cleared last. Shift counts above 31 wrap, because C# uses only the
        /// low five bits of an int shift count.
        /// </summary>
        private int CheckControllerState(GameController gc, bool[] buttonArray, GameControllerSwitchPosition[] switchArray, double[] axisArray)

        {
            // Ensure switchArray is not null before proceeding
            if (switchArray == null)
            {
                throw new ArgumentNullException(nameof(switchArray));
            }

            int controllerReading = 0;
            int bitIndex = 0;

            // Convert axis positions into binary representation
            foreach (double axis in axisArray)
            {
                // Only positions past the 0.2 and 0.8 limits count. Values from 0.2 to 0.8 leave
                // both bits of the pair clear, and a value exactly at a limit also counts as
                // centred.
                if (axis < 0.2)
                {
                    controllerReading |= (1 << bitIndex);
                }
                else if (axis > 0.8)
                {
                    controllerReading |= (1 << (bitIndex + 1));
                }

                bitIndex += 2;
            }

            // The skipped bit keeps the button bits above 2^(2n), which lets GameControllerTick
            // use the 2^(2n) threshold to detect a held button.
            if(axisArray.Length > 0)
            {
                bitIndex++;
            }
            // Process button presses
            for (int i = 0; i < buttonArray.Length; i++)
            {
                if (buttonArray[i])
                {
                    controllerReading |= (1 << bitIndex);
                }
                bitIndex++;
            }

            // Masked bits can never match a switch and never trigger change mode, whatever the
            // hardware reports for them.
            controllerReading &= ~gc.disregard.incl; // Apply disregard mask

            return controllerReading;
        }
        private void pcboxGC1_Click(object sender, EventArgs e)
        {
            // Clicking the picture box asks to start the controller if it is not active and to
            // stop it if it is. Standby counts as not active here, so a click on a standby
            // controller starts it.
            RequestGCStartStop(!(gc1.use == (int)GameController.gcUse.active), (gc1.use == (int)GameController.gcUse.active), 1, true);
        }

        private void pcboxGC2_Click(object sender, EventArgs e)
        {
            RequestGCStartStop(!(gc2.use == (int)GameController.gcUse.active), (gc2.use == (int)GameController.gcUse.active), 2, true);
        }

        private void pcboxGC2_MouseHover(object sender, EventArgs e)
        {
            // The tooltip shows the controller's name and is set only when gc2 exists. The visual
            // engage call runs either way.
            _publicFunctions.EngagePcbox(sender);
            if (gc2 != null)
            {
                toolTipGC.SetToolTip(pcboxGC2, gc2.name);
            }
        }

        private void pcboxGC2_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxGC1_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
            if (gc1 != null)
            {
                toolTipGC.SetToolTip(pcboxGC1, gc1.name);
            }

        }
        private void pcboxGC1_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        /// <summary>
        /// Applies the requested start or stop first, then moves the selected input tab's source
        /// the opposite way, so that controllers and that source are not both feeding input.
        /// </summary>
        private void ProcessStartStopGC(GCStart data)
        {
            StartStopGCInput(data.start, data.num, data.continueMonitoring);
            CheckGCStandby(data.start);
        }

        /// <summary>
        /// num 1 or 2 updates one controller through CheckGCCondition. num 3 updates both directly:
        /// a controller in standby keeps that state, and the others become active only if start is
        /// true and they are enabled. This path does not check other sources. Debounce state is
        /// reset for each controller that was touched.
        /// </summary>
        private void StartStopGCInput(bool start, int num, bool continueMonitoring)
        {
            if (num == 1)
            {
                gc1.use = CheckGCCondition(gc1, start);
                gc1.ResetDebounce();
            }
            else if (num == 2)
            {
                gc2.use = CheckGCCondition(gc2, start);
                gc2.ResetDebounce();
            }
            else if (num == 3)
            {
                if (gc1.use != (int)GameController.gcUse.active2)
                {
                    gc1.use = (start && gc1.enabled) ? (int)GameController.gcUse.active : (int)GameController.gcUse.inactive;
                }
                if (gc2.use != (int)GameController.gcUse.active2)
                {
                    gc2.use = (start && gc2.enabled) ? (int)GameController.gcUse.active : (int)GameController.gcUse.inactive;
                }
                gc1.ResetDebounce();
                gc2.ResetDebounce();
            }
            // Both picture boxes are refreshed on every call, whichever num was passed.
            if (gc1.use == (int)GameController.gcUse.active)
            {
                pcboxGC1.Image = image_gc_active;
            }
            else if (gc1.use == (int)GameController.gcUse.active2)
            {
                pcboxGC1.Image = image_gc_standby;
            }
            else
            {
                pcboxGC1.Image = image_gc_inactive;
            }
            if (gc2.use == (int)GameController.gcUse.active)
            {
                pcboxGC2.Image = image_gc_active;
            }
            else if (gc2.use == (int)GameController.gcUse.active2)
            {
                pcboxGC2.Image = image_gc_standby;
            }
            else
            {
                pcboxGC2.Image = image_gc_inactive;
            }

            // The timer starts when any controller is active or in standby. When neither is active
            // and angAccelInput.counter is 0, the trackbars are reset to zero instead.
            if ((gc1.use != (int)GameController.gcUse.inactive || gc2.use != (int)GameController.gcUse.inactive) && (!controller_timer.IsStarted()))
            {
                controller_timer.Start();
            }
            else if (gc1.use != (int)GameController.gcUse.active && gc2.use != (int)GameController.gcUse.active && angAccelInput.counter == 0)
            {
                RequestAngAccelTrackbarsUpdate(new ThreeAxis(0f));
            }
            // With continueMonitoring false the timer is stopped at the end. This includes a timer
            // that was started a few lines above in the same call.
            if(controller_timer.IsStarted() && !continueMonitoring)
            {
                controller_timer.Stop();
            }
        }

        /// <summary>
        /// Decides a controller's next use state from the request and the current sources. A null
        /// controller, or a disabled one, is always inactive.
        /// </summary>
        private int CheckGCCondition(GameController gc, bool start)
        {
            if (gc == null) { return (int)GameController.gcUse.inactive; }
            // The text file blocks the controllers only when the profile loads the file together
            // with controller enable. Flight sim, the COM port and the UDP listener always block
            // them.
            bool noSignal = (currentInputProfile.txt.loadWithGCEnable && txtfileState.IsRunning()) || isMsfsActive || serialPortIn.IsOpen || udpListenerOn;
            // A start request blocked by another source falls through to inactive rather than
            // standby, because the standby branch needs start to be false.
            if (start && gc.enabled && !noSignal)
            {
                return (int)GameController.gcUse.active;
            }
            else if (!start && gc.enabled && gc.enable.incl != 0)
            {
                // Standby is used only when stopping an enabled controller that has an enable
                // switch mapped. The controller keeps being read so that switch can turn it back
                // on.
                return (int)GameController.gcUse.active2;
            }
            return (int)GameController.gcUse.inactive;
        }

        /// <summary>
        /// Acts only on the source of the input tab that is currently selected; the sources of the
        /// other tabs are left alone. The cases match the tab page names exactly.
        /// </summary>
        private void CheckGCStandby(bool gcActive)
        {
            var selectedTab = tbcntrInput.SelectedTab;
            if (selectedTab != null)
            {
                switch (selectedTab.Name)
                {
                    case "tbpageMSFS":
                        ckboxInputMsfsEnable.Checked = !gcActive;
                        break;
                    case "tbpageInputComPort":
                        // When the controllers become active the COM port is closed. When they
                        // stop, the port is reopened only if a port is entered in the combo box.
                        // The UDP case below follows the same rule using the listening port text
                        // box.
                        if (gcActive && serialPortIn.IsOpen)
                        {
                            CloseInputComPort();
                        }
                        else if (!gcActive && !serialPortIn.IsOpen && (cmboxComPorts.Text != ""))
                        {
                            OpenInputComPort();
                        }
                        break;
                    case "tbpageInputUDP":
                        if (gcActive && udpListenerOn)
                        {
                            CloseUdpPort();
                        }
                        else if (!gcActive && !udpListenerOn && !string.IsNullOrEmpty(txtboxUdpListeningPort.Text))
                        {
                            OpenUdpPort();
                        }
                        break;
                    case "tbpageInputTxtFile":
                        // The text file follows the controllers only when the profile loads it
                        // with controller enable. It is loaded when they stop and released when
                        // they start.
                        if (currentInputProfile.txt.loadWithGCEnable)
                        {
                            if (!gcActive)
                            {
                                RunTxtfileCommand(TxtfileCommands.Load);
                            }
                            else
                            {
                                RunTxtfileCommand(TxtfileCommands.Release);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The profile is stored under the controller's name, together with the full controller
        /// list.
        /// </summary>
        private void SaveGCProfile(GameController gc)
        {
            _publicFunctions.SaveProfile(gc, gameControllersList, gc.name);
        }

        private void DeleteGCProfile(GameController gc)
        {
            // Deletion is keyed by name alone, so it removes whatever GameController entry is
            // stored under that name.
            _publicFunctions.DeleteClassFromRegistry<GameController>(gc.name);
        }
        private void MsfsMonitor_ApplicationStarted()
        {
            // Handle the condition when the application process is started here
            RequestStatusUpdate(rdbtnInputMsfsStatus, "Status: Microsoft Flight Sim Running", true, StatusColor.Black);
            // The launch button shows Stop while the simulator runs and goes back to Launch when
            // the stopped handler below runs.
            RequestButtonStateUpdate(btnInputsMsfsLaunch, "Stop", null, true);
        }

        private void MsfsMonitor_ApplicationStopped()
        {
            // Handle the condition when the application process is stopped here
            RequestStatusUpdate(rdbtnInputMsfsStatus, "Status: Microsoft Flight Sim Stopped", false, StatusColor.Black);
            RequestButtonStateUpdate(btnInputsMsfsLaunch, "Launch", null, true);
        }

        private void rdbtnHardwareStatus_Click(object sender, EventArgs e)
        {
            if(hardwareConnected && (currentHardwareMode != null))
            {
                // Shows board details only while hardware is connected and a mode is known. D5
                // pads the serial number to five digits, so 42 is shown as 00042.
                RequestStatusUpdate(rdbtnHardwareStatus, $"Board Info: PNO: {currentHardwareMode.PNO}, SEQ: {currentHardwareMode.serialNumber:D5}", true, StatusColor.Green);
            }
        }
    }
}
