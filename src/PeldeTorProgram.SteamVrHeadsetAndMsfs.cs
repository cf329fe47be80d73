/*
 * Connects the main form to the 3Waves hardware readout, SteamVR headset tracking through OpenVR,
 * the Microsoft Flight Simulator launcher and SimConnect settings, and the user-profile trackbars.
 * SteamVrHMDInit opens OpenVR and calls HMDResetPos, which stores the headset's current pose as
 * initialMatrix. GetSteamVrHMDPos then reads a new pose on each call, expresses it relative to
 * that baseline, and converts it to a quaternion and then to yaw, pitch and roll before native
 * post-processing and the input monitor. The OpenVR state (vrSystem, trackedDevicePose,
 * initialMatrix, previousMatrix, identicalMatrixCounter, steamVrHMD) is shared across these
 * methods, so a reset has to happen after vrSystem is set and before relative angles mean
 * anything. The rest converts between stored profile values and integer trackbar positions, and
 * keeps the synchronised axes equal.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using Valve.VR;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {

        /// <summary>
        /// Builds the status text only when hardware is connected and a hardware mode is loaded,
        /// and otherwise does nothing. Numeric formats pad with zeros: a serial number of 42 prints
        /// as 00042 and board number 7 prints as 007. The text is always sent to the monitor log,
        /// but it appears in the debug textbox only at the higher admin level.
        /// </summary>
        private void GetHardwareStatus()
        {

            if (hardwareConnected && currentHardwareMode != null)
            {
                string hardwareInfo = $"Hardware Status:\n" +
                      $"--------------------------\n" +
                      $"PNO: {currentHardwareMode.PNO}\n" +
                      $"Sequence Number: {currentHardwareMode.serialNumber:D5}\n" +
                      $"Hardware Version: {currentHardwareMode.hardwareVersion}\n" +
                      $"Board Name: {currentHardwareMode.boardName}\n" +
                      $"Board Number: {currentHardwareMode.boardNumber:D3}\n" +
                      $"Firmware Version: {currentHardwareMode.firmwareVersion}\n" +
                      $"Multistim Capable: {(currentHardwareMode.multistimCapable ? "Yes" : "No")}\n" +
                      $"American Produced: {(currentHardwareMode.americanProduced ? "Yes" : "No")}\n" +
                      $"Electrode Configurations:\n" +
                      $"   - E1: {GetElectrodeStatus(hardwareE1)}\n" +
                      $"   - E2: {GetElectrodeStatus(hardwareE2)}\n" +
                      $"   - E3: {GetElectrodeStatus(hardwareE3)}\n" +
                      $"   - E4: {GetElectrodeStatus(hardwareE4)}";

                // The debug textbox is filled only when adminUnlock is 2 or more. A value of 1
                // still logs but shows nothing here.
                if (adminUnlock > 1)
                {
                    txtboxDebugOutput.Text = $"{hardwareInfo}";
                }

                LogMessageMonitor("3Waves Hardware", $"{hardwareInfo}", true);

            }
        }

        /// <summary>
        /// Maps an electrode configuration code to a label. Only 0, 1 and 2 are recognised, so
        /// negative numbers and anything above 2 print as Unknown.
        /// </summary>
        private string GetElectrodeStatus(int config)
        {
            return config switch
            {
                0 => "Disconnected",
                1 => "Connected",
                2 => "Grounded",
                _ => "Unknown"
            };
        }


        /// <summary>
        /// Runs when the Steam monitor reports that SteamVR has started. It only updates the
        /// status, because the headset is initialised separately through SteamVrHMDInit.
        /// </summary>
        private void SteamMonitor_ApplicationStarted()
        {

            RequestStatusUpdate(rdbtnHMDStatus, $"Status: SteamVR Running, initializing headset ...", true, color: StatusColor.Black);
        }

        private void SteamMonitor_ApplicationStopped()
        {
            RequestStatusUpdate(rdbtnHMDStatus, $"Status: SteamVR Stopped");
        }

        /// <summary>
        /// GetProcessesByName takes the process name without its .exe extension. This returns true
        /// as soon as any vrmonitor process exists, however many there are.
        /// </summary>
        private bool CheckSteamVRStart()
        {
            return Process.GetProcessesByName("vrmonitor").Any();
        }

        /// <summary>
        /// Works as a toggle. A running simulator is stopped with no status message. Otherwise a
        /// launch is attempted, and the status reports what LaunchApplication returned.
        /// </summary>
        private void btnInputsMsfsLaunch_Click(object sender, EventArgs e)
        {
            if (msfsMonitor.IsRunning)
            {
                msfsMonitor.StopApplication();
            }
            else if (msfsMonitor.LaunchApplication())
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus, "Status: Launching Microsoft Flight Simulator...", color: StatusColor.Black);
            }
            else
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus, "Failed to launch Microsoft Flight Simulator.", color: StatusColor.Red);
            }
        }

        private void btnHMDLaunchSteamVR_Click(object sender, EventArgs e)
        {
            SteamVrHMDInit();
        }

        /// <summary>
        /// PromptForDll is called with true for the native SimConnect DLL and false for the managed
        /// one. Cancel, or any other result, changes nothing. The success box appears only when
        /// PromptForDll returns true.
        /// </summary>
        private void pcboxInputMsfsPathToSDK_Click(object sender, EventArgs e)
        {
            var result = _publicFunctions.CustomMessageBox(
                false,
                "Which SimConnect DLL would you like to locate?",
                "• Native DLL: SimConnect.dll\n• Managed DLL: Microsoft.FlightSimulator.SimConnect.dll\n",
                false,
                new Button { Text = "Native DLL" },
                new Button { Text = "Managed DLL" },
                new Button { Text = "Cancel" }
            );

            if (result == "Managed DLL")
            {
                // Handle Managed DLL selection
                if (PromptForDll(false))
                {
                    _publicFunctions.CustomMessageBox(
                        false,
                        "Success",
                        "Managed DLL path updated successfully!",
                        false,
                        new Button { Text = "OK" }
                    );
                }
            }
            else if (result == "Native DLL")
            {
                // Handle Native DLL selection
                if (PromptForDll(true))
                {
                    _publicFunctions.CustomMessageBox(
                        false,
                        "Success",
                        "Native DLL path updated successfully!",
                        false,
                        new Button { Text = "OK" }
                    );
                }
            }
        }

        /// <summary>
        /// The status shows the chosen path only when GetPath reports success. Otherwise it turns
        /// red and ExecutablePath is not shown.
        /// </summary>
        private void pcboxInputMsfsPathToExe_Click(object sender, EventArgs e)
        {
            if (msfsMonitor.GetPath())
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus, $"Status: MSFS exe path set to: {msfsMonitor.ExecutablePath}", true);
            }
            else
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus, "Status: MSFS exe path not set.", color: StatusColor.Red);
            }

        }

        /// <summary>
        /// This picture box and the ones below share one hover/leave pattern: EngagePcbox on hover
        /// and DisengagePcbox on leave, with the sender as the box to change.
        /// </summary>
        private void pcboxInputMsfsPathToExe_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }


        private void pcboxInputMsfsPathToExe_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        private void pcboxInputMsfsPathToSDK_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxInputMsfsPathToSDK_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        /// <summary>
        /// The result of GetPath is not checked. Whatever ExecutablePath holds after the picker
        /// closes is written to the registry under the value name SteamVR_Path.
        /// </summary>
        private void pcboxHMDSteamPath_Click(object sender, EventArgs e)
        {
            steamMonitor.GetPath();
            _publicFunctions.WriteToRegistry(steamMonitor.ExecutablePath, "SteamVR_Path");
        }

        private void pcboxHMDSteamPath_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxHMDSteamPath_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
        }

        /// <summary>
        /// Game-controller input gets the opposite of the MSFS flag, so enabling MSFS stops
        /// controller input and disabling it restarts it. The second argument is 1 with one
        /// controller and 3 with two. Any other controller count skips the call.
        /// </summary>
        private void ckboxInputMsfsEnable_CheckedChanged(object sender, EventArgs e)
        {

            isMsfsActive = ckboxInputMsfsEnable.Checked;

            if (numOfGameControllers == 1)
            {
                StartStopGCInput(!isMsfsActive, 1, true);
            }
            else if (numOfGameControllers == 2)
            {
                StartStopGCInput(!isMsfsActive, 3, true);
            }

        }

        /// <summary>
        /// Does anything only while SteamVR is running. Checking the box initialises the headset
        /// unless it is already streaming, and unchecking it shuts OpenVR down. While SteamVR is
        /// not running, toggling the box changes only the checkbox.
        /// </summary>
        private void ckboxHmdEnableSteam_CheckedChanged(object sender, EventArgs e)
        {
            if (steamMonitor.IsRunning)
            {
                if (ckboxHmdEnableSteam.Checked && !steamVrHMD)
                {
                    SteamVrHMDInit();
                }
                else if (!ckboxHmdEnableSteam.Checked)
                {
                    SteamVrHMDStop();
                }
            }
        }


        private void btnInputMsfsSDK_Click(object sender, EventArgs e)
        {
            // Prompt user for which version they have
            var buttonResult = _publicFunctions.CustomMessageBox(
                false,
                "MSFS SDK Installation",
                "Which version do you have?",
                false,
                new Button { Text = "2020" },
                new Button { Text = "2024" },
                new Button { Text = "Cancel" }
            );

            // Each answer picks its own embedded guide and output file name. Cancel, or closing
            // the box, opens nothing.
            if (buttonResult == "2020")
            {
                ExtractAndOpenPdf(Properties.Resources.Microsoft_Flight_Simulator_2020_SDK_Installation_Guide, "MSFS_SDK_2020_Installation_Guide.pdf");
            }
            else if (buttonResult == "2024")
            {
                ExtractAndOpenPdf(Properties.Resources.Microsoft_Flight_Simulator_2024_SDK_Installation_Guide, "MSFS_SDK_2024_Installation_Guide.pdf");
            }
        }

        // Helper method to extract and open the PDF
        private void ExtractAndOpenPdf(byte[] pdfData, string fileName)
        {
            // Every failure, from writing the file or from starting the viewer, ends in the error
            // box instead of escaping to the caller. The success box is shown before the viewer is
            // started.
            try
            {
                // A missing resource stops the method before any file is written.
                if (pdfData == null)
                {
                    _publicFunctions.CustomMessageBox(
                        false,
                        "Error",
                        "PDF resource not found in application.",
                        false,
                        new Button { Text = "OK" }
                    );
                    return;
                }

                // Falls back to the default data-log folder when there is no current data log or
                // its filePath is null. File.WriteAllBytes overwrites any earlier copy with the
                // same name.
                string filePath = Path.Combine(currentDataLog?.filePath ?? Defaults.defaultDataLog.filePath, fileName);

                // Write the PDF to the file
                File.WriteAllBytes(filePath, pdfData);

                _publicFunctions.CustomMessageBox(
                    false,
                    "Success",
                    $"PDF saved successfully to:\n{filePath}",
                    false,
                    new Button { Text = "OK" }
                );

                // Open the file with the default PDF reader
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                _publicFunctions.CustomMessageBox(
                    false,
                    "Error",
                    $"Failed to extract PDF:\n{ex.Message}",
                    false,
                    new Button { Text = "OK" }
                );
            }
        }

        private void ckboxInputMsfsReplay_CheckedChanged(object sender, EventArgs e)
        {
            // The replay flag is stored in the input profile first, because RunMSFSReplayChange
            // and CheckMsfsReplay read it from there.
            currentInputProfile.msfs.replay = ckboxInputMsfsReplay.Checked;
            RunMSFSReplayChange();
        }

        /// <summary>
        /// Restarts the SDK connection only while the simulator runs, so the new replay setting
        /// takes effect. The kinematic state is recomputed in every case. The SDK is stopped before
        /// it is started again so that only one connection exists.
        /// </summary>
        private void RunMSFSReplayChange()
        {
            if (msfsMonitor.IsRunning)
            {
                StopMsfsSDK();
                StartMsfsSDK();
            }

            CheckMsfsReplay();
        }

        private void CheckMsfsReplay()
        {
            // Replay mode treats incoming plane data as positions, and live mode treats it as
            // velocities.
            currentInputProfile.dataPlane.kinematicState = (currentInputProfile.msfs.replay) ?
                                                            Input.KinematicState.Position : Input.KinematicState.Velocity;

            // The settings form is updated only while it is open. Otherwise it picks up the state
            // from the profile later.
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateKinematicStates(currentInputProfile.dataPlane.kinematicState);
            }

            // Runs last so the conversion uses the kinematic state just set.
            UpdateKinematicConversion();

        }

        private void pcboxResetMsfsSDK_Click(object sender, EventArgs e)
        {
            // Stop comes before start so the new connection does not overlap the old one.
            StopMsfsSDK();
            StartMsfsSDK();         // Start it again
        }

        private void pcboxResetMsfsSDK_MouseHover(object sender, EventArgs e)
        {
            _publicFunctions.EngagePcbox(sender);
        }

        private void pcboxResetMsfsSDK_MouseLeave(object sender, EventArgs e)
        {
            _publicFunctions.DisengagePcbox(sender);
            _publicFunctions.DisengagePcbox(sender);
        }

        private bool SteamVrHMDInit()
        {
            // Initialize OpenVR as a background app
            var initError = EVRInitError.None;
            // Uses the Other application type. vrChaperone is read before the error check, so it
            // is assigned even when initialisation fails.
            vrSystem = OpenVR.Init(ref initError, EVRApplicationType.VRApplication_Other);
            vrChaperone = OpenVR.Chaperone;

            // On failure the method returns false before the reset button is enabled or steamVrHMD
            // is set, so SteamVrHMDStop will not call Shutdown for this attempt.
            if (initError != EVRInitError.None)
            {
                RequestStatusUpdate(rdbtnHMDStatus, $"Status: OpenVR initialization failed: {initError.ToString()}", color: StatusColor.Red);
                return false;
            }

            // Enable buttons
            RequestButtonStateUpdate(btnresetHMD, enabled: true);

            // Reset HMD
            HMDResetPos();

            // Reported only after the baseline pose has been captured by HMDResetPos.
            RequestStatusUpdate(rdbtnHMDStatus, "Status: Headset streaming data from SteamVR.", true, color: StatusColor.Green);

            // Set last, after vrSystem and the baseline are ready. SteamVrHMDStop and the checkbox
            // handler use this flag to decide whether OpenVR is active.
            steamVrHMD = true;

            return true;
        }

        private void SteamVrHMDStop()
        {
            // OpenVR is shut down only when its initialization succeeded
            if (steamVrHMD)
            {
                OpenVR.Shutdown();
            }

            steamVrHMD = false;

            // Once the form-closing event is set, the button and status are left alone, so no UI
            // updates are requested while the form shuts down.
            if (!formClosingEvent.IsSet)
            {
                RequestButtonStateUpdate(btnresetHMD, enabled: false);
                RequestStatusUpdate(rdbtnHMDStatus, "Status: SteamVR stopped.");
            }
        }

        /// <summary>
        /// Captures the headset's current pose as the zero point for later angles. Without this,
        /// GetSteamVrHMDPos would measure against whatever initialMatrix held before, which is an
        /// all-zero struct until the first reset.
        /// </summary>
        private void HMDResetPos()
        {
            if (vrSystem == null)
            {
                RequestStatusUpdate(rdbtnHMDStatus, "Status: OpenVR System is not initialized.", color: StatusColor.Red);
                return;
            }

            // The pose array is created once with room for every tracked device and reused on
            // later calls.
            if (trackedDevicePose == null)
            {
                trackedDevicePose = new TrackedDevicePose_t[OpenVR.k_unMaxTrackedDeviceCount];
            }

            // Index 0 is the headset in OpenVR's device numbering. A prediction time of 0 asks for
            // the pose as it is now, in the raw, uncalibrated tracking space.
            vrSystem.GetDeviceToAbsoluteTrackingPose(ETrackingUniverseOrigin.TrackingUniverseRawAndUncalibrated, 0, trackedDevicePose);
            initialMatrix = trackedDevicePose[0].mDeviceToAbsoluteTracking;

            GetRotationFromMatrix(initialMatrix);
            RequestStatusUpdate(rdbtnHMDStatus, "Status: HMD position reset.", true);
        }

        private void btnresetHMD_Click(object sender, EventArgs e)
        {
            HMDResetPos();
        }

        /// <summary>
        /// Returns false with zero angles when OpenVR is not initialised. Otherwise it returns
        /// true, even while the headset is paused. Angles come from the rotation between the
        /// baseline and the current pose, in radians, and are then reshaped by the native settings
        /// call.
        /// </summary>
        private bool GetSteamVrHMDPos(out ThreeAxis euler)
        {
            if (vrSystem == null)
            {
                euler = new ThreeAxis(0);
                RequestStatusUpdate(rdbtnHMDStatus, $"Status: OpenVR System is not initialized.", color: StatusColor.Red);
                return false;
            }

            if (trackedDevicePose == null)
            {
                trackedDevicePose = new TrackedDevicePose_t[OpenVR.k_unMaxTrackedDeviceCount];
            }

            vrSystem.GetDeviceToAbsoluteTrackingPose(ETrackingUniverseOrigin.TrackingUniverseRawAndUncalibrated, 0, trackedDevicePose);
            HmdMatrix34_t currentMatrix = trackedDevicePose[0].mDeviceToAbsoluteTracking;

            // Counts consecutive reads whose pose matrix is exactly unchanged. The paused status
            // first appears on the 11th identical read and is sent again on every identical read
            // after that. For example, 12 unchanged reads report paused twice.
            if (AreMatricesEqual(currentMatrix, previousMatrix))
            {
                identicalMatrixCounter++;
                if (identicalMatrixCounter > 10)
                {
                    RequestStatusUpdate(rdbtnHMDStatus, $"Status: Headset paused");
                }
            }
            else
            {
                // The first differing pose after any identical run restores the streaming status
                // and resets the count. The count stays at 0 while poses keep changing.
                if (identicalMatrixCounter > 0)
                {
                    RequestStatusUpdate(rdbtnHMDStatus, "Status: Headset streaming data from SteamVR.", true, color: StatusColor.Green);
                    identicalMatrixCounter = 0;
                }
            }

            previousMatrix = currentMatrix;

            // The inverse of the baseline times the current pose gives the current orientation in
            // the baseline's frame. If the headset has not moved since the reset, the rotation
            // block is the identity and all three angles come out as 0.
            HmdMatrix34_t relativeMatrix = MultiplyMatrices(InverseMatrix(initialMatrix), currentMatrix);
            HmdQuaternionf_t relativeQuaternion = GetRotationFromMatrix(relativeMatrix);
            euler = QuaternionToEuler(relativeQuaternion);

            // In full-data mode the text holds the angles before ApplySettingsHMD changes them.
            // Otherwise it is replaced later with the processed angles.
            string basicHMDdata = string.Empty;

            if (settingsGUI.IsOpen && settingsGUI.ShowFullData)
            {
                basicHMDdata = $"{_publicFunctions.FormatForNegatives(euler.yaw)} {_publicFunctions.FormatForNegatives(euler.pitch)} {_publicFunctions.FormatForNegatives(euler.roll)}";
            }

            // The euler fields are passed as out arguments, so the native call assigns them. It
            // applies the profile's axis order, axis orientation, unit, positive limits and half
            // values for each axis.
            _CppDLL.ApplySettingsHMD(
                out euler.yaw, out euler.pitch, out euler.roll,
                (int)currentInputProfile.dataHMD.axisOrderYaw, (int)currentInputProfile.dataHMD.axisOrderPitch, (int)currentInputProfile.dataHMD.axisOrderRoll,
                currentInputProfile.dataHMD.axisOrientYawRightPos, currentInputProfile.dataHMD.axisOrientPitchUpPos, currentInputProfile.dataHMD.axisOrientRollRightPos,
                (int)currentInputProfile.dataHMD.unit, currentInputProfile.dataHMD.valueLimitPos.yaw, currentInputProfile.dataHMD.valueLimitPos.pitch, currentInputProfile.dataHMD.valueLimitPos.roll,
                currentInputProfile.dataHMD.valueHalf.yaw, currentInputProfile.dataHMD.valueHalf.pitch, currentInputProfile.dataHMD.valueHalf.roll);

            // The monitor is updated only when the input monitor is ready to receive. The angles
            // are still computed and returned otherwise.
            if (IsMonitorReady(GUIMode.Input, MonitorDirection.Receive))
            {
                string sourceName = "SteamVR HMD";
                if (!settingsGUI.ShowFullData)
                {
                    basicHMDdata = euler.ToString();
                }
                RequestMonitorUpdate(sourceName, basicHMDdata, GUIMode.Input, MonitorDirection.Receive);
            }

            return true;
        }

        /// <summary>
        /// Treats each 3x4 matrix as a rotation block (columns 0–2) plus a translation column 3.
        /// The rotation block of the result is the product of the two rotation blocks. Column 3 is
        /// matrix1's rotation applied to matrix2's translation. Later steps read only the rotation
        /// block.
        /// </summary>
        private HmdMatrix34_t MultiplyMatrices(HmdMatrix34_t matrix1, HmdMatrix34_t matrix2)
        {
            HmdMatrix34_t result = new HmdMatrix34_t();

            // Iterate over rows of the first matrix
            for (int row = 0; row < 3; row++)
            {
                // Iterate over columns of the second matrix
                for (int col = 0; col < 4; col++)
                {
                    // Initialize element of the result matrix
                    float value = 0;

                    // Perform the dot product of the row of matrix1 with the column of matrix2
                    for (int i = 0; i < 3; i++)
                    {
                        // The sum runs over three terms only, so matrix1's own column 3 never
                        // enters any element of the result.
                        value += GetMatrixElement(matrix1, row, i) * GetMatrixElement(matrix2, i, col);
                    }

                    // Set the computed value in the result matrix
                    SetMatrixElement(ref result, row, col, value);
                }
            }

            return result;
        }

        // Helper to get matrix element based on row and column
        private float GetMatrixElement(HmdMatrix34_t matrix, int row, int col)
        {
            switch (row)
            {
                case 0:
                    return col switch
                    {
                        0 => matrix.m0,
                        1 => matrix.m1,
                        2 => matrix.m2,
                        3 => matrix.m3,
                        _ => throw new System.IndexOutOfRangeException("Invalid row or column index.")
                    };
                case 1:
                    return col switch
                    {
                        0 => matrix.m4,
                        1 => matrix.m5,
                        2 => matrix.m6,
                        3 => matrix.m7,
                        _ => throw new System.IndexOutOfRangeException("Invalid row or column index.")
                    };
                case 2:
                    return col switch
                    {
                        0 => matrix.m8,
                        1 => matrix.m9,
                        2 => matrix.m10,
                        3 => matrix.m11,
                        _ => throw new System.IndexOutOfRangeException("Invalid row or column index.")
                    };
                default:
                    throw new System.IndexOutOfRangeException("Invalid row or column index.");
            }
        }

        /// <summary>
        /// The matrix is a struct, so it is passed by ref. Without ref, each write would change a
        /// copy and MultiplyMatrices would get back an all-zero result. Indexing matches
        /// GetMatrixElement.
        /// </summary>
        private void SetMatrixElement(ref HmdMatrix34_t matrix, int row, int col, float value)
        {
            switch (row)
            {
                case 0:
                    switch (col)
                    {
                        case 0: matrix.m0 = value; break;
                        case 1: matrix.m1 = value; break;
                        case 2: matrix.m2 = value; break;
                        case 3: matrix.m3 = value; break;
                        default: throw new System.IndexOutOfRangeException("Invalid row or column index.");
                    }
                    break;

                case 1:
                    switch (col)
                    {
                        case 0: matrix.m4 = value; break;
                        case 1: matrix.m5 = value; break;
                        case 2: matrix.m6 = value; break;
                        case 3: matrix.m7 = value; break;
                        default: throw new System.IndexOutOfRangeException("Invalid row or column index.");
                    }
                    break;

                case 2:
                    switch (col)
                    {
                        case 0: matrix.m8 = value; break;
                        case 1: matrix.m9 = value; break;
                        case 2: matrix.m10 = value; break;
                        case 3: matrix.m11 = value; break;
                        default: throw new System.IndexOutOfRangeException("Invalid row or column index.");
                    }
                    break;

                default:
                    throw new System.IndexOutOfRangeException("Invalid row or column index.");
            }
        }

        /// <summary>
        /// Inverts a rigid transform. The rotation inverse is its transpose, and the new
        /// translation is minus the transposed rotation times the old translation. For example, an
        /// identity rotation with translation (1, 2, 3) becomes an identity rotation with
        /// translation (−1, −2, −3). The rotation block is not checked for orthonormality.
        /// </summary>
        private HmdMatrix34_t InverseMatrix(HmdMatrix34_t matrix)
        {
            HmdMatrix34_t result = new HmdMatrix34_t();

            // Transpose the rotation part of the matrix (rows become columns and vice versa)
            result.m0 = matrix.m0; result.m1 = matrix.m4; result.m2 = matrix.m8;
            // The transpose has to be complete before the translation lines below, because they
            // read the transposed values from result.
            result.m4 = matrix.m1; result.m5 = matrix.m5; result.m6 = matrix.m9;
            result.m8 = matrix.m2; result.m9 = matrix.m6; result.m10 = matrix.m10;

            // Apply the negative transpose of the translation vector to result
            result.m3 = -(result.m0 * matrix.m3 + result.m1 * matrix.m7 + result.m2 * matrix.m11);
            result.m7 = -(result.m4 * matrix.m3 + result.m5 * matrix.m7 + result.m6 * matrix.m11);
            result.m11 = -(result.m8 * matrix.m3 + result.m9 * matrix.m7 + result.m10 * matrix.m11);

            return result;
        }

        /// <summary>
        /// Converts the rotation block to a quaternion. It branches on the trace (m0 + m5 + m10),
        /// or on the largest diagonal element, so that s is never computed from a near-zero square
        /// root. For the identity, the trace is 3, s = 0.5/√4 = 0.25, w = 1 and x = y = z = 0.
        /// </summary>
        private HmdQuaternionf_t GetRotationFromMatrix(HmdMatrix34_t matrix)
        {
            HmdQuaternionf_t quaternion = new HmdQuaternionf_t();

            float trace = matrix.m0 + matrix.m5 + matrix.m10;
            if (trace > 0)
            {
                float s = 0.5f / (float)Math.Sqrt(trace + 1.0f);
                quaternion.w = 0.25f / s;
                quaternion.x = (matrix.m9 - matrix.m6) * s;
                quaternion.y = (matrix.m2 - matrix.m8) * s;
                quaternion.z = (matrix.m4 - matrix.m1) * s;
            }
            else if ((matrix.m0 > matrix.m5) && (matrix.m0 > matrix.m10))
            {
                float s = 2.0f * (float)Math.Sqrt(1.0f + matrix.m0 - matrix.m5 - matrix.m10);
                quaternion.w = (matrix.m9 - matrix.m6) / s;
                quaternion.x = 0.25f * s;
                quaternion.y = (matrix.m1 + matrix.m4) / s;
                quaternion.z = (matrix.m2 + matrix.m8) / s;
            }
            else if (matrix.m5 > matrix.m10)
            {
                float s = 2.0f * (float)Math.Sqrt(1.0f + matrix.m5 - matrix.m0 - matrix.m10);
                quaternion.w = (matrix.m2 - matrix.m8) / s;
                quaternion.x = (matrix.m1 + matrix.m4) / s;
                quaternion.y = 0.25f * s;
                quaternion.z = (matrix.m6 + matrix.m9) / s;
            }
            else
            {
                float s = 2.0f * (float)Math.Sqrt(1.0f + matrix.m10 - matrix.m0 - matrix.m5);
                quaternion.w = (matrix.m4 - matrix.m1) / s;
                quaternion.x = (matrix.m2 + matrix.m8) / s;
                quaternion.y = (matrix.m6 + matrix.m9) / s;
                quaternion.z = 0.25f * s;
            }

            return quaternion;
        }
        /// <summary>
        /// Produces angles in radians. Yaw about Y and roll about Z fall in −π to π, and pitch
        /// about X falls in −π/2 to π/2. Example: a quarter turn about Y has w = y ≈ 0.7071, which
        /// gives sinYaw = 1 and cosYaw = 0, so yaw = π/2 and pitch and roll are 0.
        /// </summary>
        private ThreeAxis QuaternionToEuler(HmdQuaternionf_t relativeQuaternion)
        {
            ThreeAxis euler = new ThreeAxis(0);

            // Quaternion components
            float w = relativeQuaternion.w;
            float x = relativeQuaternion.x;
            float y = relativeQuaternion.y;
            float z = relativeQuaternion.z;

            // Yaw (rotation about the Y-axis)
            double sinYaw = 2 * (w * y + z * x);
            double cosYaw = 1 - 2 * (y * y + x * x);
            euler.yaw = (float)Math.Atan2(sinYaw, cosYaw);

            // Pitch (rotation about the X-axis)
            double sinPitch = 2 * (w * x - y * z);
            // Float rounding can push sinPitch just past ±1, and Math.Asin would then return NaN.
            // The pitch is pinned to ±π/2 instead.
            if (Math.Abs(sinPitch) >= 1) // Handle boundary cases
            {
                euler.pitch = CopySign(MathHelper.PiOver2, (float)sinPitch); // ±90 degrees
            }
            else
            {
                euler.pitch = (float)Math.Asin(sinPitch);
            }

            // Roll (rotation about the Z-axis)
            double sinRoll = 2 * (w * z + x * y);
            double cosRoll = 1 - 2 * (z * z + x * x);
            euler.roll = (float)Math.Atan2(sinRoll, cosRoll);

            return euler;
        }

        /// <summary>
        /// Returns the magnitude with the sign of the second argument. A sign of 0, −0 or NaN
        /// counts as positive, because none of them is less than 0.
        /// </summary>
        private static float CopySign(float magnitude, float sign)
        {
            return Math.Abs(magnitude) * (sign < 0 ? -1 : 1);
        }

        /// <summary>
        /// Uses exact float equality on all twelve elements, so any change at all, even in the last
        /// bit, counts as new data. A NaN element makes the matrices unequal even to themselves.
        /// </summary>
        private bool AreMatricesEqual(HmdMatrix34_t matrix1, HmdMatrix34_t matrix2)
        {
            return matrix1.m0 == matrix2.m0 &&
                   matrix1.m1 == matrix2.m1 &&
                   matrix1.m2 == matrix2.m2 &&
                   matrix1.m3 == matrix2.m3 &&
                   matrix1.m4 == matrix2.m4 &&
                   matrix1.m5 == matrix2.m5 &&
                   matrix1.m6 == matrix2.m6 &&
                   matrix1.m7 == matrix2.m7 &&
                   matrix1.m8 == matrix2.m8 &&
                   matrix1.m9 == matrix2.m9 &&
                   matrix1.m10 == matrix2.m10 &&
                   matrix1.m11 == matrix2.m11;
        }


        /// <summary>
        /// Dispatches on the action type. Any value other than Start, Select or Back is ignored.
        /// </summary>
        private void ProcessCalibrationAction(CalibrationData calibration)
        {
            switch (calibration.Action)
            {
                case CalibrationActionType.Start:
                    CalibrationStart();
                    break;
                case CalibrationActionType.Select:
                    CalibrationSelect();
                    break;
                case CalibrationActionType.Back:
                    CalibrationBack();
                    break;

                default:
                    break;
            }
        }

        private void CalibrationStart()
        {
        }
        private void CalibrationSelect()
        {
        }
        private void CalibrationBack()
        {
        }

        private void cmboxUserSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // List.Find returns null when no user has exactly the name shown in the combo box.
            // UpdateUserProfile then leaves the current profile and controls unchanged.
            var profile = usersList.Find(u => u.name == cmboxUserSelection.Text);

            UpdateUserProfile(profile);
        }

        /// <summary>
        /// Copies the chosen user into the working fields and controls. A null user is ignored. The
        /// sync checkboxes are set before the trackbars, so when sync is on, the trackbar
        /// ValueChanged handlers may copy one axis onto the others as values load.
        /// </summary>
        private void UpdateUserProfile(User user)
        {
            if (user != null)
            {
                currentUserProfile = user;

                // Sync Settings
                ckboxStimPeakSync.Checked = currentUserProfile.stimPeakSync;
                ckboxChnlSensSync.Checked = currentUserProfile.chnlSensSync;
                // The working chnlSmooth and chnlSens copies are what SenseSmoothChange reloads
                // from when the channel mode is switched later.
                chnlSmooth.yaw = currentUserProfile.chnlSmooth.yaw;
                chnlSmooth.pitch = currentUserProfile.chnlSmooth.pitch;
                chnlSmooth.roll = currentUserProfile.chnlSmooth.roll;
                chnlSens.yaw = currentUserProfile.chnlSens.yaw;
                chnlSens.pitch = currentUserProfile.chnlSens.pitch;
                chnlSens.roll = currentUserProfile.chnlSens.roll;

                // Set Trackbars
                SetAllUserTrackbars();

                // Hardware Settings
                residualImpedance = currentUserProfile.impedanceResidual;
                userImpedance = currentUserProfile.impedance;
                txtboxHardwareImpedanceYaw.Text = currentUserProfile.impedance.yaw.ToString();
                txtboxHardwareImpedancePitch.Text = currentUserProfile.impedance.pitch.ToString();
                txtboxHardwareImpedanceRoll.Text = currentUserProfile.impedance.roll.ToString();
                txtboxHardwareImpedanceResidual.Text = currentUserProfile.impedanceResidual.ToString();

                // Update Data Conversions
                UpdateKinematicConversion();

                AdminUnlock();
            }
        }

        /// <summary>
        /// Reads from currentUserProfile, not the working copies. The same three channel trackbars
        /// show either smoothing or sensitivity, chosen by channelSmoothing.
        /// </summary>
        private void SetAllUserTrackbars()
        {
            // Stimulation
            StimToTrackbar(currentUserProfile.stimPeak.yaw, trkbarStimPeakYaw);
            StimToTrackbar(currentUserProfile.stimPeak.pitch, trkbarStimPeakPitch);
            StimToTrackbar(currentUserProfile.stimPeak.roll, trkbarStimPeakRoll);

            // Channel Response
            if (channelSmoothing)
            {
                ChnlSmoothToTrackbar(currentUserProfile.chnlSmooth.yaw, trkbarChnlSensYaw);
                ChnlSmoothToTrackbar(currentUserProfile.chnlSmooth.pitch, trkbarChnlSensPitch);
                ChnlSmoothToTrackbar(currentUserProfile.chnlSmooth.roll, trkbarChnlSensRoll);
            }
            else
            {
                ChnlSensToTrackbar(currentUserProfile.chnlSens.yaw, trkbarChnlSensYaw);
                ChnlSensToTrackbar(currentUserProfile.chnlSens.pitch, trkbarChnlSensPitch);
                ChnlSensToTrackbar(currentUserProfile.chnlSens.roll, trkbarChnlSensRoll);
            }
        }

        private void pcboxUserSaveProfile_Click(object sender, EventArgs e)
        {
            // Looks the profile up again by the combo text, so the saved entry is the one whose
            // name is shown. If no name matches, null is passed on.
            currentUserProfile = usersList.Find(u => u.name == cmboxUserSelection.Text);

            var lastUserProfile = cmboxUserSelection.Text;

            _publicFunctions.SaveProfile(currentUserProfile, usersList, lastUserProfile);
        }

        private void pcboxUserDeleteProfile_Click(object sender, EventArgs e)
        {
            var lastUserProfile = cmboxUserSelection.Text;

            _publicFunctions.DeleteProfile<User>(usersList, lastUserProfile, cmboxUserSelection);
        }

        private void ckboxStimPeakSync_CheckStateChanged(object sender, EventArgs e)
        {
            // Turning sync on snaps pitch and roll to the yaw value. Turning it off leaves all
            // three where they are.
            if (ckboxStimPeakSync.Checked)
            {
                trkbarStimPeakPitch.Value = trkbarStimPeakYaw.Value;
                trkbarStimPeakRoll.Value = trkbarStimPeakYaw.Value;
            }
        }

        private void ckboxChnlSensSync_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as stimulation sync, applied to the channel trackbars, with yaw as the
            // source.
            if (ckboxChnlSensSync.Checked)
            {
                trkbarChnlSensPitch.Value = trkbarChnlSensYaw.Value;
                trkbarChnlSensRoll.Value = trkbarChnlSensYaw.Value;
            }
        }

        /// <summary>
        /// Both radio buttons route here. The outcome depends only on rdbtnChnlSmooth.Checked, so
        /// the second call during a switch gives the same state.
        /// </summary>
        private void rdbtnChnlSmooth_CheckedChanged(object sender, EventArgs e)
        {
            SenseSmoothChange();
        }


        private void rdbtnChnlSens_CheckedChanged(object sender, EventArgs e)
        {
            SenseSmoothChange();
        }

        /// <summary>
        /// Switches the shared channel trackbars between smoothing and sensitivity and renames the
        /// group box to match. Values come from the working chnlSmooth and chnlSens fields, not
        /// from the profile.
        /// </summary>
        private void SenseSmoothChange()
        {
            // Responsive Mode
            channelSmoothing = rdbtnChnlSmooth.Checked;
            gpboxChnlSens.Text = channelSmoothing ? "Channel Smoothing" : "Channel Sensitivity";

            if (channelSmoothing)
            {
                // Channel Smoothing
                ChnlSmoothToTrackbar(chnlSmooth.yaw, trkbarChnlSensYaw);
                ChnlSmoothToTrackbar(chnlSmooth.pitch, trkbarChnlSensPitch);
                ChnlSmoothToTrackbar(chnlSmooth.roll, trkbarChnlSensRoll);
            }
            else
            {
                // Channel Sensitivity
                ChnlSensToTrackbar(chnlSens.yaw, trkbarChnlSensYaw);
                ChnlSensToTrackbar(chnlSens.pitch, trkbarChnlSensPitch);
                ChnlSensToTrackbar(chnlSens.roll, trkbarChnlSensRoll);
            }
        }

        /// <summary>
        /// Axis 0 is yaw, 1 is pitch and 2 is roll. Any other axis keeps a deadband of 0 but still
        /// sends a series for that index. The deadband is the sensitivity minus 1, so a sensitivity
        /// of 1.5 gives 0.5.
        /// </summary>
        private void UpdateChnlSensGraph(int axis)
        {
            // Data for the Graph
            float valueDeadband = 0;
            switch (axis)
            {
                case 0:
                    valueDeadband = chnlSens.yaw - 1;
                    break;
                case 1:
                    valueDeadband = chnlSens.pitch - 1;
                    break;
                case 2:
                    valueDeadband = chnlSens.roll - 1;
                    break;
            }

            // Takes 100 samples at ratios 0.00, 0.01 … 0.99. A ratio of 1.0 itself is never
            // sampled.
            float[] values = new float[100];

            for (int i = 0; i < 100; i++)
            {
                float ratio = i / 100f;
                values[i] = _CppDLL.ChnlSens((int)currentSettings.sensitivityModel, valueDeadband, ratio, 0);
            }

            _guiSettingsForm.UpdateChartSeries(values, axis);
        }

        private void StimToTrackbar(float stimValue, TrackBar trackbar)
        {
            // Scales the stimulation value onto the trackbar range, and the int cast truncates
            // toward zero. Example: with maxCurrent 10 and Maximum 100, a value of 2.57 gives
            // 25.7, which becomes 25. The result goes through CheckRangeInt with the trackbar
            // limits, because TrackBar.Value throws for values outside Minimum to Maximum.
            float trkbarVal = (stimValue * trackbar.Maximum / currentSettings.stim.maxCurrent);
            trackbar.Value = _CppDLL.CheckRangeInt((int)trkbarVal, trackbar.Minimum, trackbar.Maximum, true);
        }

        private float TrackbarToStim(TrackBar trackbar)
        {
            // Reverses StimToTrackbar's scaling: a Value of Maximum gives maxCurrent and 0 gives
            // 0.
            return (trackbar.Value * currentSettings.stim.maxCurrent / trackbar.Maximum);
        }

        private void ChnlSmoothToTrackbar(float smoothValue, TrackBar trackbar)
        {
            // Each trackbar step is 5 smoothing units, and 50 maps to position 0. Example: 75
            // gives 75/5 − 10 = 5. A value between steps truncates, so 77 gives 5.4, which becomes
            // 5.
            trackbar.Value = _CppDLL.CheckRangeInt((int)(smoothValue / 5 - 10), trackbar.Minimum, trackbar.Maximum, true);
        }

        private float TrackbarToSmooth(TrackBar trackbar)
        {
            // Inverse of ChnlSmoothToTrackbar: position 5 gives (5 + 10) × 5 = 75.
            return (trackbar.Value + 10) * 5;
        }

        private void ChnlSensToTrackbar(float sensValue, TrackBar trackbar)
        {
            // 1.0 - 2.0 => 0 - 10
            float trkbarVal = (sensValue - 1f) * 10f;
            // Rounds instead of truncating, and Math.Round sends halves to the even neighbour. So
            // 1.26 gives 2.6, which becomes 3, while 1.25 gives 2.5, which becomes 2.
            trackbar.Value = _CppDLL.CheckRangeInt((int)Math.Round(trkbarVal), trackbar.Minimum, trackbar.Maximum, true);
        }

        private float TrackbarToSens(TrackBar trackbar)
        {
            // Inverse of ChnlSensToTrackbar: position 3 gives 1.3.
            return (trackbar.Value / 10f + 1);
        }

        /// <summary>
        /// Updates the yaw value and label first, then copies yaw onto pitch and roll when sync is
        /// on. Setting a trackbar to the value it already holds raises no ValueChanged, so the
        /// copying between the yaw and pitch handlers stops after one round.
        /// </summary>
        private void trkbarStimPeakYaw_ValueChanged(object sender, EventArgs e)
        {
            UpdateStimTrackbar(Axis.Yaw, trkbarStimPeakYaw, lblStimPeakYawVal);

            if (ckboxStimPeakSync.Checked)
            {
                trkbarStimPeakPitch.Value = trkbarStimPeakYaw.Value;
                trkbarStimPeakRoll.Value = trkbarStimPeakYaw.Value;
            }
        }

        /// <summary>
        /// Mirror of the yaw handler with pitch as the source. When sync is on, pitch is copied
        /// onto yaw and roll.
        /// </summary>
        private void trkbarStimPeakPitch_ValueChanged(object sender, EventArgs e)
        {
            UpdateStimTrackbar(Axis.Pitch, trkbarStimPeakPitch, lblStimPeakPitchVal);

            if (ckboxStimPeakSync.Checked)
            {
                trkbarStimPeakYaw.Value = trkbarStimPeakPitch.Value;
                trkbarStimPeakRoll.Value = trkbarStimPeakPitch.Value;
            }
        }

    }
}
