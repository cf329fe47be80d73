/*
 * Keeps the input and hardware tab pages in step with the active input profile, and drives the
 * COM, UDP and text-file input sources from their tab controls. CheckInputIncludes adds or removes
 * tab pages according to the profile's include flags. The ControlAdded and ControlRemoved handlers
 * then set the matching open flags and close a source when its page goes away. The COM and UDP
 * open and close buttons report port state through RequestPortUpdate, then switch game-controller
 * input on when the port or socket is not open and off when it is. The UDP listener runs on a
 * background task, and its readiness is awaited before udpListenerOn is set. The text-file tab
 * orders its files by last access time and maps the current playback state to the next command.
 */
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Application = System.Windows.Forms.Application;
using Timer = System.Windows.Forms.Timer;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// Registers a system-wide hotkey on this form's window handle under MYACTION_HOTKEY_ID,
        /// with a modifier value of zero so no modifier key is required.
        /// </summary>
        private void InitHotKey()
        {
            RegisterHotKey(this.Handle, MYACTION_HOTKEY_ID, 0x0000, 0x20);
        }

        // Enable headset tracking
        private void ckboxEnableHeadset_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the checkbox into enableHeadsetTracking and shows the reset button only
            // while tracking is on. Turning tracking on also resets the headset position once;
            // turning it off leaves the position untouched.
            bool headset = ckboxEnableHeadset.Checked;
            enableHeadsetTracking = headset;
            btnresetHMD.Visible = headset;

            if (headset)
            {
                HMDResetPos();
            }
        }

        // Check tabs when they are opened
        private void tbcntrInput_ControlAdded(object sender, ControlEventArgs e)
        {
            // Raised when a page is added to the input tab control, including by the Insert and
            // Add calls in CheckInputIncludes. The page name selects which open flag to set and
            // which hook to call; pages with other names are ignored.
            if (e.Control is TabPage tabPage)
            {
                switch (tabPage.Name)
                {
                    case "tbpageMSFS":
                        isMsfsTabOpen = true;
                        OnMsfsTabChanged(true);
                        break;
                    case "tbpageInputComPort":
                        isComTabOpen = true;
                        OnComPortTabChanged(true);
                        break;
                    case "tbpageInputUDP":
                        isUdpTabOpen = true;
                        OnUdpTabChanged(true);
                        break;
                    case "tbpageInputTxtFile":
                        isTxtfileTabOpen = true;
                        OnTxtfileTabChanged(true);
                        break;
                }
            }
        }

        // Check tabs when they are closed
        private void tbcntrInput_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Counterpart of the ControlAdded handler. Clearing a flag and calling its hook with
            // false is what shuts a source down when CheckInputIncludes removes its page; for
            // example, removing the COM page closes the serial port.
            if (e.Control is TabPage tabPage)
            {
                switch (tabPage.Name)
                {
                    case "tbpageMSFS":
                        isMsfsTabOpen = false;
                        OnMsfsTabChanged(false);
                        break;
                    case "tbpageInputComPort":
                        isComTabOpen = false;
                        OnComPortTabChanged(false);
                        break;
                    case "tbpageInputUDP":
                        isUdpTabOpen = false;
                        OnUdpTabChanged(false);
                        break;
                    case "tbpageInputTxtFile":
                        isTxtfileTabOpen = false;
                        OnTxtfileTabChanged(false);
                        break;
                }
            }
        }

        /// <summary>
        /// The MSFS page is the only one whose hook acts in both directions: it starts the SDK when
        /// the page appears and stops it when the page is removed.
        /// </summary>
        private void OnMsfsTabChanged(bool isOpen)
        {
            if (isOpen)
            {
                StartMsfsSDK();
            }
            else
            {
                StopMsfsSDK();
            }
        }

        /// <summary>
        /// Opening the COM page does nothing here, because the port only opens through the Open
        /// button, so only the close direction has work.
        /// </summary>
        private void OnComPortTabChanged(bool isOpen)
        {
            if (!isOpen)
            {
                CloseInputComPort();
            }
        }

        /// <summary>
        /// CloseUdpPort returns a Task that is not awaited here, so the socket shutdown can still
        /// be running after this handler returns.
        /// </summary>
        private void OnUdpTabChanged(bool isOpen)
        {
            if (!isOpen)
            {
                CloseUdpPort();
            }
        }

        /// <summary>
        /// Clears isTxtfileCurrentTab before sending Stop, so playback ends and the tab no longer
        /// counts as current once its page is gone.
        /// </summary>
        private void OnTxtfileTabChanged(bool isOpen)
        {
            if (!isOpen)
            {
                isTxtfileCurrentTab = false;
                RunTxtfileCommand(TxtfileCommands.Stop);
            }
        }

        /// <summary>
        /// Recomputes all four input open flags from the pages present right now without calling
        /// the change hooks, so it only syncs state and starts or stops no source.
        /// </summary>
        private void GetOpenInputTabs()
        {
            isMsfsTabOpen = tbcntrInput.TabPages.Cast<TabPage>().Any(tp => tp.Name == "tbpageMSFS");
            isComTabOpen = tbcntrInput.TabPages.Cast<TabPage>().Any(tp => tp.Name == "tbpageInputComPort");
            isUdpTabOpen = tbcntrInput.TabPages.Cast<TabPage>().Any(tp => tp.Name == "tbpageInputUDP");
            isTxtfileTabOpen = tbcntrInput.TabPages.Cast<TabPage>().Any(tp => tp.Name == "tbpageInputTxtFile");
        }

        /// <summary>
        /// Keeps the three hardware tab flags in step with pages added to the hardware tab control;
        /// names not listed are ignored.
        /// </summary>
        private void tbcntrlHardware_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is TabPage tabPage)
            {
                switch (tabPage.Name)
                {
                    case "tbpageHardware2ChnlDC":
                        isHardwareSettingsTabOpen = true;
                        OnHardwareSettingsTabChanged(true);
                        break;
                    case "tbpageTesting":
                        isTestingTabOpen = true;
                        OnTestingTabChanged(true);
                        break;
                    case "tbpageHardwareImpedance":
                        isImpedanceTabOpen = true;
                        OnImpedanceTabChanged(true);
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the matching hardware flag when one of its pages is removed, again ignoring other
        /// names.
        /// </summary>
        private void tbcntrlHardware_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is TabPage tabPage)
            {
                switch (tabPage.Name)
                {
                    case "tbpageHardware2ChnlDC":
                        isHardwareSettingsTabOpen = false;
                        OnHardwareSettingsTabChanged(false);
                        break;
                    case "tbpageTesting":
                        isTestingTabOpen = false;
                        OnTestingTabChanged(false);
                        break;
                    case "tbpageHardwareImpedance":
                        isImpedanceTabOpen = false;
                        OnImpedanceTabChanged(false);
                        break;
                }
            }
        }

        private void OnHardwareSettingsTabChanged(bool isOpen)
        {
        }

        private void OnTestingTabChanged(bool isOpen)
        {

        }

        private void OnImpedanceTabChanged(bool isOpen)
        {
        }

        /// <summary>
        /// Like GetOpenInputTabs, rebuilds the hardware flags from the current pages without
        /// calling any change hook.
        /// </summary>
        private void GetOpenHardwareTabs()
        {
            isHardwareSettingsTabOpen = tbcntrlHardware.TabPages.Cast<TabPage>().Any(tp => tp.Name == "tbpageHardware2ChnlDC");
            isTestingTabOpen = tbcntrlHardware.TabPages.Cast<TabPage>().Any(tp => tp.Name == "tbpageTesting");
            isImpedanceTabOpen = tbcntrlHardware.TabPages.Cast<TabPage>().Any(tp => tp.Name == "tbpageHardwareImpedance");
        }

        /// <summary>
        /// Applies the profile's include flags to the UI. Each source page is added when included
        /// and absent, or removed when excluded and present, so repeated calls with the same
        /// profile change nothing. The MSFS page is inserted at index 0 and the others are
        /// appended. Each newly added page becomes selected, so when several are added in one call
        /// the last one wins. Page changes raise the ControlAdded and ControlRemoved handlers,
        /// which update open flags and close sources as side effects. isLoadedFromTxtfile only
        /// guards the start of game controller 1.
        /// </summary>
        private void CheckInputIncludes(bool isLoadedFromTxtfile)
        {
            // MSFS tab
            if (currentInputProfile.dataPlane.incl.steamVR && !tbcntrInput.TabPages.Contains(tbpageMSFS))
            {
                // The MSFS page follows dataPlane.incl.steamVR. Inserting it at 0 keeps it first;
                // its monitor starts with the page and stops in the removal branch.
                tbcntrInput.TabPages.Insert(0, tbpageMSFS);
                tbpageMSFS.Visible = true;

                tbcntrInput.SelectedTab = tbpageMSFS;

                msfsMonitor.Start();
            }
            else if (!currentInputProfile.dataPlane.incl.steamVR && tbcntrInput.TabPages.Contains(tbpageMSFS))
            {
                tbcntrInput.TabPages.Remove(tbpageMSFS);
                tbpageMSFS.Visible = false;
                msfsMonitor.Stop();
            }

            // Com tab
            if (currentInputProfile.dataPlane.incl.com || currentInputProfile.dataHMD.incl.com)
            {
                // The COM page is needed if either plane or headset data comes from COM. UDP below
                // uses the same either-or rule, while the text-file page checks only
                // dataPlane.incl.txtfile.
                if (!tbcntrInput.TabPages.Contains(tbpageInputComPort))
                {
                    tbcntrInput.TabPages.Add(tbpageInputComPort);
                    tbpageInputComPort.Visible = true;

                    tbcntrInput.SelectedTab = tbpageInputComPort;
                }
            }
            else
            {
                if (tbcntrInput.TabPages.Contains(tbpageInputComPort))
                {
                    // Removing the page raises tbcntrInput_ControlRemoved, which closes the input
                    // serial port.
                    tbcntrInput.TabPages.Remove(tbpageInputComPort);
                    tbpageInputComPort.Visible = false;
                }
            }

            // UDP tab
            if (currentInputProfile.dataPlane.incl.udp || currentInputProfile.dataHMD.incl.udp)
            {
                if (!tbcntrInput.TabPages.Contains(tbpageInputUDP))
                {
                    tbcntrInput.TabPages.Add(tbpageInputUDP);
                    tbpageInputUDP.Visible = true;

                    tbcntrInput.SelectedTab = tbpageInputUDP;
                }
            }
            else
            {
                if (tbcntrInput.TabPages.Contains(tbpageInputUDP))
                {
                    // Removing the page raises the UDP close path through ControlRemoved.
                    tbcntrInput.TabPages.Remove(tbpageInputUDP);
                    tbpageInputUDP.Visible = false;
                }
            }

            // Txt file tab
            if (currentInputProfile.dataPlane.incl.txtfile)
            {
                if (!tbcntrInput.TabPages.Contains(tbpageInputTxtFile))
                {
                    tbcntrInput.TabPages.Add(tbpageInputTxtFile);
                    tbpageInputTxtFile.Visible = true;

                    tbcntrInput.SelectedTab = tbpageInputTxtFile;
                }
            }
            else
            {
                if (tbcntrInput.TabPages.Contains(tbpageInputTxtFile))
                {
                    // Removing the page sends a Stop command to text-file playback through
                    // ControlRemoved.
                    tbcntrInput.TabPages.Remove(tbpageInputTxtFile);
                    tbpageInputTxtFile.Visible = false;
                }
            }

            // StartStop GC input methods
            if (!isLoadedFromTxtfile && numOfGameControllers > 0 &&
                (currentInputProfile.dataPlane.incl.gc1 || currentInputProfile.dataHMD.incl.gc1) &&
                gc1.use != 1)
            {
                // Game controller 1 starts only when all of these hold: at least one controller
                // exists, plane or headset includes it, its use value is not already 1, and the
                // profile was not loaded from a text file. It stops only when both include flags
                // are off and use is 1; any other combination leaves it as it is.
                StartStopGCInput(true, 1, true);
            }
            else if ((!currentInputProfile.dataPlane.incl.gc1 && !currentInputProfile.dataHMD.incl.gc1) && gc1.use == 1)
            {
                StartStopGCInput(false, 1, false);
            }
            // Game controller 2 follows the same rules but needs at least two controllers and has
            // no text-file guard. It passes 2 where controller 1 passes 1.
            if (numOfGameControllers > 1 &&
                (currentInputProfile.dataPlane.incl.gc2 || currentInputProfile.dataHMD.incl.gc2) &&
                gc2.use != 1)
            {
                StartStopGCInput(true, 2, true);
            }
            else if ((!currentInputProfile.dataPlane.incl.gc2 && !currentInputProfile.dataHMD.incl.gc2) && gc2.use == 1)
            {
                StartStopGCInput(false, 2, false);
            }

            // SteamVR headset
            if (currentInputProfile.dataHMD.incl.steamVR)
            {
                // SteamVRSizing(true) runs only if the view is not already shown, but
                // steamMonitor.Start is called on every pass that includes SteamVR for the
                // headset.
                if (!showSteamVR) SteamVRSizing(true);
                steamMonitor.Start();
            }
            else if (!currentInputProfile.dataHMD.incl.steamVR && showSteamVR)
            {
                // Shrinks the SteamVR view before stopping the headset, and only when the view was
                // being shown.
                SteamVRSizing(false);
                SteamVrHMDStop();
            }
            // The headset checkbox is offered when any of the six headset sources is included. The
            // reset button also needs the box to be checked, and both are hidden when no headset
            // source is included.
            if (currentInputProfile.dataHMD.incl.com ||
                currentInputProfile.dataHMD.incl.udp ||
                currentInputProfile.dataHMD.incl.txtfile ||
                currentInputProfile.dataHMD.incl.gc1 ||
                currentInputProfile.dataHMD.incl.gc2 ||
                currentInputProfile.dataHMD.incl.steamVR)
            {
                ckboxEnableHeadset.Visible = true;
                if (ckboxEnableHeadset.Checked)
                {
                    btnresetHMD.Visible = true;
                }
            }
            else
            {
                ckboxEnableHeadset.Visible = false;
                btnresetHMD.Visible = false;
            }
        }

        /// <summary>
        /// Only signals with type 2 get parsed start and stop values. CheckTextForFloat parses each
        /// message string into a float field and its second out value is discarded. When a message
        /// is not empty and the settings window is open, UpdateStartStopValues is called with an
        /// empty string and a slot number: 0 and 1 for input start and stop, 2 and 3 for stimulus
        /// start and stop.
        /// </summary>
        public void GetStartStopValues()
        {
            if (currentInputProfile.signalInputs.type == 2)
            {
                _publicFunctions.CheckTextForFloat(currentInputProfile.signalInputs.startMessage, out startInputVal, out _);
                if ("" != currentInputProfile.signalInputs.startMessage && settingsGUI.IsOpen)
                {
                    _guiSettingsForm.UpdateStartStopValues(0, "");
                }
                _publicFunctions.CheckTextForFloat(currentInputProfile.signalInputs.stopMessage, out stopInputVal, out _);
                if ("" != currentInputProfile.signalInputs.stopMessage && settingsGUI.IsOpen)
                {
                    _guiSettingsForm.UpdateStartStopValues(1, "");
                }
            }
            if (currentInputProfile.signalStim.type == 2)
            {
                _publicFunctions.CheckTextForFloat(currentInputProfile.signalStim.startMessage, out startStimVal, out _);
                if ("" != currentInputProfile.signalStim.startMessage && settingsGUI.IsOpen)
                {
                    _guiSettingsForm.UpdateStartStopValues(2, "");
                }
                _publicFunctions.CheckTextForFloat(currentInputProfile.signalStim.stopMessage, out stopStimVal, out _);
                if ("" != currentInputProfile.signalStim.stopMessage && settingsGUI.IsOpen)
                {
                    _guiSettingsForm.UpdateStartStopValues(3, "");
                }
            }
        }

        /// <summary>
        /// COM TAB
        /// </summary>

        //  Com Port selection
        private void cmboxComPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputPortSelectedIndexChanged();
        }

        private void cmboxComPorts_DropDownClosed(object sender, EventArgs e)
        {
            // The null-conditional makes a null selection count as empty. In that case the Open
            // button is disabled and the settings window gets an empty port name.
            if (string.IsNullOrEmpty(cmboxComPorts.SelectedItem?.ToString()))
            {
                _publicFunctions.EnableButton(btnComOpenPort, false);

                if (settingsGUI.IsOpen)
                {
                    // Open GUI and preset com settings
                    _guiSettingsForm.UpdateComPort("", true, false);
                }
            }
        }

        /// <summary>
        /// Closes the current port before anything else, so switching the selection never leaves
        /// the previous port open, even when the new selection is empty. A non-empty choice is
        /// stored in the profile and enables Open; the settings window is only told when
        /// updatedManually is set.
        /// </summary>
        private void InputPortSelectedIndexChanged()
        {
            // Close current port
            CloseInputComPort();

            // Set current port to new port
            if (!string.IsNullOrEmpty(cmboxComPorts.SelectedItem?.ToString()))
            {
                currentInputProfile.com.port = cmboxComPorts.SelectedItem.ToString();
                _publicFunctions.EnableButton(btnComOpenPort, true);

                if (settingsGUI.IsOpen && updatedManually)
                {
                    // Open GUI and preset com settings
                    _guiSettingsForm.UpdateComPort(currentInputProfile.com.port, true, false);
                }
            }
            else
            {
                _publicFunctions.EnableButton(btnComOpenPort, false);
            }
        }

        private void cmboxComPorts_DropDown(object sender, EventArgs e)
        {
            // Refills the port list each time the drop-down opens, passing unavailablePorts along,
            // so the list is rebuilt on every opening.
            _publicFunctions.FillComboboxWithPorts(cmboxComPorts, unavailablePorts);
        }

        private void cmboxComBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored value is the list index, not the baud rate; OpenInputComPort turns it
            // into a rate through baudRateArray.
            currentInputProfile.com.baudRateIndex = cmboxComBaudRate.SelectedIndex;

            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateBaudIndex(cmboxComBaudRate.SelectedIndex);
            }
        }

        private void pcboxComPortSettings_Click(object sender, EventArgs e)
        {
            // Opens the settings window first and then switches it to its COM section.
            GuiSettings();
            _guiSettingsForm.OpenToCom();
        }

        private void lblComSettings_DoubleClick(object sender, EventArgs e)
        {
            GuiSettings();
        }

        private void btnComOpenPort_Click(object sender, EventArgs e)
        {
            // After an open attempt, game-controller input is started if the port ended up closed
            // and stopped if it is open. With two controllers the call passes 3 instead of 1.
            OpenInputComPort();

            if (numOfGameControllers == 1)
            {
                StartStopGCInput(!serialPortIn.IsOpen, 1, true);
            }
            else if(numOfGameControllers == 2)
            {
                StartStopGCInput(!serialPortIn.IsOpen, 3, true);
            }
        }

        private void OpenInputComPort()
        {
            // The port name comes from the combo box text, while every other setting comes from a
            // profile index into its lookup array. Parity is held as text and converted with
            // Enum.Parse, so the array entries must match Parity member names.
            serialPortIn.PortName = cmboxComPorts.Text;
            serialPortIn.BaudRate = baudRateArray[currentInputProfile.com.baudRateIndex];
            serialPortIn.DataBits = dataBitsArray[currentInputProfile.com.dataBitsIndex];
            serialPortIn.StopBits = stopBitsArray[currentInputProfile.com.stopBitsIndex];
            serialPortIn.Parity = (Parity)System.Enum.Parse(typeof(Parity), parityBitsArray[currentInputProfile.com.parityBitsIndex]);
            serialPortIn.DtrEnable = currentInputProfile.com.dtrEnable;
            serialPortIn.RtsEnable = currentInputProfile.com.rtsEnable;

            try
            {
                // On success, bytes already in the receive buffer are dropped,
                // serialPortReadyEvent is set, and a status update is queued with isOpen true and
                // a full progress bar. An exception from Open instead shows an error box and
                // queues a closed status with zero progress.
                serialPortIn.Open();
                serialPortIn.DiscardInBuffer();
                serialPortReadyEvent.Set();

                // Update button states via queue
                RequestPortUpdate(PortType.ComPort, PortAction.UpdateStatus, isOpen: true, portName: cmboxComPorts.Text,
                                progressBarValue: 100);
            }
            catch (System.Exception ex)
            {
                _publicFunctions.CustomMessageBox(true, "ERROR", ex.Message, false, new[] 
                { 
                    new System.Windows.Forms.Button { Text = "Return" }
                });

                // Update button states via queue
                RequestPortUpdate(PortType.ComPort, PortAction.UpdateStatus, isOpen: false, portName: cmboxComPorts.Text,
                                progressBarValue: 0);
            }
        }

        private void btnComClosePort_Click(object sender, EventArgs e)
        {
            // Mirrors the open handler: once the port is closed, game-controller input is switched
            // back on with the same 1 or 3 argument.
            CloseInputComPort();

            if (numOfGameControllers == 1)
            {
                StartStopGCInput(!serialPortIn.IsOpen, 1, true);
            }
            else if (numOfGameControllers == 2)
            {
                StartStopGCInput(!serialPortIn.IsOpen, 3, true);
            }
        }

        /// <summary>
        /// Errors from Close are swallowed, so closing always reaches the status update. That
        /// update is skipped once formClosingEvent is set, so no UI work is queued during form
        /// shutdown. On an already closed port this only queues the closed status.
        /// </summary>
        private void CloseInputComPort()
        {
            try
            {
                if (serialPortIn.IsOpen)
                {
                    serialPortIn.Close();
                }
            }
            catch (System.Exception)
            {
            }

            if (!formClosingEvent.IsSet)
            {
                // Update button states via queue
                RequestPortUpdate(PortType.ComPort, PortAction.UpdateStatus, isOpen: false, portName: cmboxComPorts.Text,
                                progressBarValue: 0);
            }
        }

        private void ckboxComStartStop_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the send flag in the COM profile and mirrors it to the settings window when
            // that window is open.
            currentInputProfile.com.startstopSend = ckboxComStartStop.Checked;

            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateComSendReceive(ckboxComStartStop.Checked);
            }
        }

        private void pcboxComResetDataCount_Click(object sender, EventArgs e)
        {
            ResetComDataBits();
        }

        /// <summary>
        /// Zeroes the counter directly but leaves the label to the queued UpdateDataBytes request.
        /// </summary>
        private void ResetComDataBits()
        {
            serialDataBytesIn = 0;

            // Update display via queue
            RequestPortUpdate(PortType.ComPort, PortAction.UpdateDataBytes, dataBytesIn: 0);
        }

        private void UpdateComDataBytesIn(int num)
        {
            // ApplyPrefixes formats the byte count with 0 as its second argument, and the same raw
            // count is forwarded to the settings window.
            lblComDataBytesIn.Text = "Data Bytes In: " + _publicFunctions.ApplyPrefixes(num, 0);

            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateComDataBytesIn(num);
            }
        }

        /// <summary>
        /// UDP TAB
        /// </summary>
        /// 
        // UDP Socket box
        private void txtboxUdpListeningPort_TextChanged(object sender, EventArgs e)
        {
            // The handler detaches itself while it runs and reattaches at the end, so a text
            // change made while parsing or updating the settings window does not re-enter it. The
            // parsed integer becomes the listen port; the settings window is only updated when
            // updatedManually is set.
            txtboxUdpListeningPort.TextChanged -= new EventHandler(txtboxUdpListeningPort_TextChanged);
            currentInputProfile.udp.listenPort = _publicFunctions.CheckTextBoxforNumInt(txtboxUdpListeningPort);

            if (updatedManually && settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateUdpListenPort(currentInputProfile.udp.listenPort, false);
            }
            txtboxUdpListeningPort.TextChanged += new EventHandler(txtboxUdpListeningPort_TextChanged);
        }

        private void txtboxUdpListeningPort_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.TextBoxKeyDown(txtboxUdpListeningPort, e, "UDP Port", this);
        }

        private void txtboxUdpAddress_TextChanged(object sender, EventArgs e)
        {
            // Only text that converts to an IP address is stored; partial or invalid text leaves
            // the previous profile address as it was.
            if (_publicFunctions.TryConvertToIpAddress(txtboxUdpAddress.Text, out var ipAddress))
            {
                currentInputProfile.udp.address = ipAddress;
                if (settingsGUI.IsOpen)
                {
                    _guiSettingsForm.UpdateUdpAddress(currentInputProfile.udp.address, false);
                }
            }
        }

        private void txtboxUdpAddress_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.TextBoxKeyDown(txtboxUdpAddress, e, "UDP Address", this);
        }

        private async void btnUdpOpenSocket_Click(object sender, EventArgs e)
        {
            // OpenUdpPort catches its own failures, so after an error this continues with
            // udpListenerOn still false and game-controller input is started. On success it is
            // stopped. Two controllers pass 3 instead of 1, as in the COM handlers.
            await OpenUdpPort();

            if (numOfGameControllers == 1)
            {
                StartStopGCInput(!udpListenerOn, 1, true);
            }
            else if (numOfGameControllers == 2)
            {
                StartStopGCInput(!udpListenerOn, 3, true);
            }
        }

        private async void btnUdpCloseSocket_Click(object sender, EventArgs e)
        {
            // After the socket closes udpListenerOn is false, so game-controller input is started
            // again.
            await CloseUdpPort();

            if (numOfGameControllers == 1)
            {
                StartStopGCInput(!udpListenerOn, 1, true);
            }
            else if (numOfGameControllers == 2)
            {
                StartStopGCInput(!udpListenerOn, 3, true);
            }
        }

        private void lblUdpAddress_DoubleClick(object sender, EventArgs e)
        {
            // Writing the text raises txtboxUdpAddress_TextChanged, which stores the local address
            // in the profile.
            txtboxUdpAddress.Text = Defaults.GetLocalIPAddress().ToString();
        }

        // Method to start the UDP Listener thread
        private async Task OpenUdpPort()
        {
            try
            {
                // StartUdpListener throws when the socket cannot be bound, because the bind error
                // is passed through its ready signal. This catch then shows the error and queues a
                // closed status.
                await StartUdpListener();
                
                // Update button states via queue
                RequestPortUpdate(PortType.UdpPort, PortAction.UpdateStatus, isOpen: true, 
                                progressBarValue: 100);
            }
            catch (System.Exception ex)
            {
                _publicFunctions.CustomMessageBox(true, "UDP ERROR", $"Failed to open UDP socket: {ex.Message}", false,
                    new[] { new System.Windows.Forms.Button { Text = "OK" } });

                // Update button states via queue
                RequestPortUpdate(PortType.UdpPort, PortAction.UpdateStatus, isOpen: false, 
                                progressBarValue: 0);
            }
        }

        // Method to stop the UDP Listener thread
        private async Task CloseUdpPort()
        {
            // StopUdpListener returns at once when no listener is running, so this also works for
            // an already closed socket. The closed status is still queued unless the form is
            // closing.
            await StopUdpListener();

            if (!formClosingEvent.IsSet)
            {
                // Update button states via queue
                RequestPortUpdate(PortType.UdpPort, PortAction.UpdateStatus, isOpen: false, 
                                progressBarValue: 0);
            }
        }

        // Start/Stop
        private void ckboxUdpStartStop_CheckedChanged(object sender, EventArgs e)
        {
            // The address box is shown only while sending is enabled. The flag goes into the UDP
            // profile and the settings window gets the same state.
            if (ckboxUdpStartStop.Checked)
            {
                currentInputProfile.udp.startstopSend = true;
                lblUdpAddress.Show();
                txtboxUdpAddress.Show();
            }
            else
            {
                currentInputProfile.udp.startstopSend = false;
                lblUdpAddress.Hide();
                txtboxUdpAddress.Hide();
            }

            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateUdpSendReceive(ckboxUdpStartStop.Checked);
            }
        }

        private async Task StartUdpListener()
        {
            // Stop existing listener if running
            if (udpListenerOn)
            {
                // Stopping first lets a second open replace a running listener rather than add
                // another beside it.
                await StopUdpListener();
            }

            // Create cancellation token source
            udpCancellationTokenSource = new CancellationTokenSource();
            
            // Create a TaskCompletionSource to signal when the listener is ready
            var listenerReady = new TaskCompletionSource<bool>();
            
            // Start async listener task
            udpListenerTask = Task.Run(async () =>
            {
                try
                {
                    // The UdpClient is created inside the task and bound to the profile's listen
                    // port. Success completes listenerReady, and only then does the awaiting
                    // caller set udpListenerOn and udpPortReadyEvent. The finally disposes the
                    // client and clears the field whenever this block exits, whether by
                    // cancellation, error or close.
                    udpClient = new UdpClient(currentInputProfile.udp.listenPort);
                    
                    // Signal that the listener is ready
                    listenerReady.SetResult(true);
                    
                    await ListenForUdpData(udpClient, udpCancellationTokenSource.Token);
                }
                catch (System.Exception ex)
                {
                    // TrySetException is used because an error raised after SetResult(true), for
                    // example from ListenForUdpData, finds the ready task already complete;
                    // SetException would throw there. In that case only the listener task faults,
                    // through the rethrow. A bind failure instead reaches the awaiting caller
                    // through the ready task.
                    listenerReady.TrySetException(ex);
                    throw;
                }
                finally
                {
                    udpClient?.Dispose();
                    udpClient = null;
                }
            });

            // Wait for the listener to be ready before setting udpListenerOn = true
            await listenerReady.Task;
            
            // Only set udpListenerOn = true after the listener is successfully bound and ready
            udpListenerOn = true;
            
            // Set the UDP port ready event to signal that the port is ready for data processing
            udpPortReadyEvent.Set();
            
            // Only after confirming successful socket creation and binding, notify GUI of success
            if (settingsGUI.IsOpen)
            {
                // Reached only after the bind succeeded, when udpListenerOn and udpPortReadyEvent
                // have already been set.
                _guiSettingsForm.UdpOpen(true);
            }
        }

        // Stop the UDP listener
        private async Task StopUdpListener()
        {
            // Does nothing unless a listener is marked running and has a token source.
            if (!udpListenerOn || udpCancellationTokenSource == null)
            {
                return;
            }

            try
            {
                // Signal cancellation
                udpCancellationTokenSource.Cancel();
                
                // Close the client to unblock any pending receive operations
                udpClient?.Close();
                
                // Wait for the task to complete with a timeout
                if (udpListenerTask != null)
                {
                    // Cancellation is signalled and the client closed to release a pending
                    // receive, then the wait on the listener task is capped at 2000 ms; if the
                    // task has not ended by then, the method moves on without it. The finally
                    // resets the running flag, task and token source and informs the settings
                    // window, whether or not the shutdown threw.
                    var timeoutTask = Task.Delay(2000); // 2 second timeout
                    await Task.WhenAny(udpListenerTask, timeoutTask);
                }
            }
            catch (System.Exception)
            {
                // Ignore exceptions during shutdown
            }
            finally
            {
                udpListenerOn = false;
                udpListenerTask = null;
                udpCancellationTokenSource?.Dispose();
                udpCancellationTokenSource = null;
                if (settingsGUI.IsOpen)
                {
                    _guiSettingsForm.UdpOpen(false);
                }
            }
        }

        // Reset Baud rate counter
        private void pcboxUdpResetDataCount_Click(object sender, EventArgs e)
        {
            ResetUdpDataBits();
        }

        private void ResetUdpDataBits()
        {
            // Unlike the COM reset, the label is written directly here rather than through the
            // port update queue, so this has to run on the UI thread.
            udpDataBytesIn = 0;
            lblUdpDataBytesIn.Text = "Data Bytes In: " + _publicFunctions.ApplyPrefixes(udpDataBytesIn, 0);

            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateUdpDataBytesIn(udpDataBytesIn);
            }
        }

        /// <summary>
        /// TEXT FILE TAB
        /// </summary>

        // Manage param txt files
        private void cmboxTxtfileSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Memory from the previous file is released before the new selection is looked up.
            // List.Find returns the first file with a matching name, or null. On a match its
            // lastAccessed becomes now, which moves it to the top the next time ArrangeTextFiles
            // sorts. The Load button depends only on the name being non-empty, so it is enabled
            // even when no file matches.
            ReleaseTxtfileMemory();

            string selectedTxtfileName = cmboxTxtfileSelection.Text;
            bool isValidSelection = !string.IsNullOrEmpty(selectedTxtfileName);
            if (isValidSelection)
            {
                currentTxtfile = txtfilesList.Find(u => u.name == selectedTxtfileName);
                if (currentTxtfile != null)
                {
                    // Update the lastAccessed timestamp for the new selection
                    currentTxtfile.lastAccessed = DateTime.Now;

                    // Update GUI if open
                    if (settingsGUI.IsOpen)
                    {
                        _guiSettingsForm.UpdateTxtfileList(txtfilesList);
                    }
                }
            }
            RequestButtonStateUpdate(btnTxtFileLoad, enabled: isValidSelection);
        }

        private void cmboxTxtfileSelection_DropDown(object sender, EventArgs e)
        {
            ArrangeTextFiles();
        }

        private void ArrangeTextFiles()
        {
            // The selection handler is detached while the items are rebuilt, so clearing the list
            // cannot run the release and lookup logic. BeginUpdate and EndUpdate hold off
            // redrawing until all names are added. Files are listed newest access first, and
            // OrderByDescending keeps tied entries in list order.
            cmboxTxtfileSelection.SelectedIndexChanged -= new EventHandler(cmboxTxtfileSelection_SelectedIndexChanged);
            cmboxTxtfileSelection.BeginUpdate();
            cmboxTxtfileSelection.Items.Clear();

            // Sort text files by lastAccessed before adding to ComboBox
            var sortedTextFiles = txtfilesList.OrderByDescending(f => f.lastAccessed).ToList();
            foreach (var textfile in sortedTextFiles)
            {
                cmboxTxtfileSelection.Items.Add(textfile.name);
            }

            cmboxTxtfileSelection.EndUpdate();
            cmboxTxtfileSelection.SelectedIndexChanged += new EventHandler(cmboxTxtfileSelection_SelectedIndexChanged);
        }

        // Auto-select file with most recent "last loaded" time
        public bool SelectMostCurrentTxtfile()
        {
            // Arrange view
            ArrangeTextFiles();

            // Select the max time viewed file
            if (cmboxTxtfileSelection.Items.Count > 0)
            {
                // ArrangeTextFiles cleared the selection, so setting index 0 raises
                // SelectedIndexChanged for the most recently accessed file. That handler releases
                // the old file and updates the settings list itself. Only an empty list reaches
                // the explicit settings update and the false return.
                cmboxTxtfileSelection.SelectedIndex = 0;
                return true;
            }
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateTxtfileList(txtfilesList);
            }
            return false;
        }

        private void btnTxtFileLoad_Click(object sender, EventArgs e)
        {
            RunTxtfileCommand();
        }

        // Load - Reset - Release - (Load) - Run - Stop
        private void RunTxtfileCommand()
        {
            // Maps the current state to the next command: Ready releases, Running and Paused
            // reset, and Ended loads; any other state makes the button do nothing. The overload
            // that takes a command does the actual work.
            switch (txtfileState.CurrentState)
            {
                case InputState.State.Ready:
                    RunTxtfileCommand(TxtfileCommands.Release);
                    break;
                case InputState.State.Running:
                    RunTxtfileCommand(TxtfileCommands.Reset);
                    break;
                case InputState.State.Paused:
                    RunTxtfileCommand(TxtfileCommands.Reset);
                    break;
                case InputState.State.Ended:
                    RunTxtfileCommand(TxtfileCommands.Load);
                    break;
                default:
                    return;
            }
        }

    }
}
