/*
 * Searches serial ports for a board that answers a probe, then exchanges commands and replies with
 * it over that port. Outgoing text and binary frames are not written here but put on
 * outgoingMessages, binary ones as base64 after a "BINARY:" prefix. Incoming bytes arrive through
 * the DataReceived handler. They are read in chunks of at most 1024, split into <...> frames and
 * handled either as text replies or as single status bytes, which set hardwareConnected and may
 * stop stimulation. The connection check polls hardwareConnected for up to 500 ms, so it depends
 * on that receive path running on another thread. The rest switches the head and plane views
 * between flat images and 3D viewers, and drains batched UI updates on a timer.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        #region Initialization
        /// <summary>
        /// Runs one probe of a port during a search. It returns false at once if the search was
        /// cancelled; otherwise it opens the port, sends the probe, and keeps the port name in
        /// currentHardwareMode when hardwareConnected turns true within the wait. A port that does
        /// not answer is closed again so serialPortHardware can move on to the next candidate.
        /// Access, I/O and unexpected errors put the port on unavailablePorts, while a timeout only
        /// reports it and does not add it to that list.
        /// </summary>
        private bool CheckForHardwareConnection(string portName, bool stm)
        {
            bool result = false;
            try
            {
                CancellationToken cancellationToken = commSearchCancellation.Token;
                if (cancellationToken.IsCancellationRequested)
                {
                    return false;
                }

                UpdateStatusDirect(rdbtnHardwareStatus, "Status: Searching on " + portName, false, 0, true);

                // TryOpenSerialPort catches its own errors and reports them as false, so this path
                // returns with no status message.
                if (!TryOpenSerialPort(portName))
                {
                    return false;
                }

                if (CheckHardwareResponse(stm))
                {
                    currentHardwareMode.com.port = portName;
                    result = true;
                }
                else if (serialPortHardware.IsOpen)
                {
                    try
                    {
                        serialPortHardware.Close();
                    }
                    catch { }
                }
            }
            catch (UnauthorizedAccessException)
            {
                RequestStatusUpdate(rdbtnHardwareStatus, "Status: " + portName + " in use by another application", false, StatusColor.Red);
                unavailablePorts.Add(portName);
            }
            catch (System.IO.IOException)
            {
                RequestStatusUpdate(rdbtnHardwareStatus, "Status: " + portName + " device disconnected", false, StatusColor.Red);
                unavailablePorts.Add(portName);
            }
            catch (TimeoutException)
            {
                RequestStatusUpdate(rdbtnHardwareStatus, "Status: " + portName + " timeout", false, StatusColor.Red);
            }
            catch (Exception ex)
            {
                RequestStatusUpdate(rdbtnHardwareStatus, "Status: Error with " + portName + ": " + ex.Message, false, StatusColor.Red);
                unavailablePorts.Add(portName);
            }
            return result;
        }
        public void CancelHardwareScanning()
        {
            // Only raises the token, and does nothing if no search source exists.
            // CheckForHardwareConnection sees it on entry, and CheckHardwareResponse sees it
            // within one 50 ms poll.
            commSearchCancellation?.Cancel();
        }
        /// <summary>
        /// Opens serialPortHardware only if the name is in the list GetAvailablePorts returns for
        /// sharedUnavailablePorts. Any exception while checking or opening yields false instead of
        /// propagating.
        /// </summary>
        private bool TryOpenSerialPort(string portName)
        {
            try
            {
                // Check if port exists
                if (!_publicFunctions.GetAvailablePorts(sharedUnavailablePorts).Contains(portName))
                {
                    return false;
                }

                // Close if already open
                if (serialPortHardware.IsOpen)
                {
                    try
                    {
                        serialPortHardware.Close();
                    }
                    catch { }
                }

                serialPortHardware.PortName = portName;
                // These 500 ms timeouts also limit each ReadByte in ProcessHardwareResponse.
                serialPortHardware.ReadTimeout = 500;
                serialPortHardware.WriteTimeout = 500;
                serialPortHardware.Open();

                try
                {
                    // Clearing both buffers drops anything already buffered, so the probe reply is
                    // read on its own. A failure to clear does not count as a failed open.
                    serialPortHardware.DiscardInBuffer();
                    serialPortHardware.DiscardOutBuffer();
                }
                catch { 
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Appends the line endings the current mode asks for and queues the text. Nothing is
        /// queued while the port is closed or a disconnect is in progress, and errors are
        /// swallowed. portName only labels the monitor line. Example: "&lt;ping&gt;" with both
        /// endings on becomes "&lt;ping&gt;\r\n", counted as 8 ASCII bytes.
        /// </summary>
        private void SendHardwareMessage(string data, string portName)
        {
            try
            {
                if (serialPortHardware.IsOpen && !isDisconnecting)
                {
                    if (currentHardwareMode.com.carriageReturn)
                    {
                        data += "\r";
                    }

                    if (currentHardwareMode.com.newLineEnding)
                    {
                        data += "\n";
                    }

                    outgoingMessages.Enqueue(data);
                    // The counter grows by the ASCII length of the text including its endings, the
                    // same way SendDataToHardware counts its frame length.
                    hardwareDataBytesOut += System.Text.Encoding.ASCII.GetBytes(data).Length;

                    RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateDataBytes, dataBytesOut: hardwareDataBytesOut);
                    if (IsMonitorReady(GUIMode.Hardware, MonitorDirection.Send))
                    {
                        string cleanData = "Sent: \"" + data.Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
                        RequestMonitorUpdate(portName, cleanData, GUIMode.Hardware, MonitorDirection.Send);
                    }
                }
            }
            catch (Exception)
            {
            }
        } 
        #endregion

        #region Functional
        /// <summary>
        /// The first byte packs 160 as a base, plus 16 while stimulation is not off (the board's
        /// status bit 0x10), plus 8, 4, 2 and 1 for electrodes one to four that are included. For
        /// example, on with electrodes one and three included gives 160+16+8+2 = 186.
        /// </summary>
        private void SendDataToHardware()
        {
            // With the port closed, no frame is built and hardwareConnected is cleared, so other
            // code sees the link as down.
            if (!serialPortHardware.IsOpen)
            {
                hardwareConnected = false;
                return;
            }

            // Example with stimulation off and electrodes one and three included: the first byte
            // is 160+8+2 = 170 (0xAA) and the magnitudes are zero. stimCommand then logs
            // "AA-00-00-00-00", and the five bytes travel as eight base64 characters.
            byte[] bytesToSend = new byte[5];
            bytesToSend[0] = (byte)(160
            + ((stimState != StimState.Off) ? 16 : 0)
            + GetIncludeBits(electrodesPrimary)
            );

            // The four magnitude bytes are filled only while stimulation is on or stopping. While
            // it is off they stay zero from the array allocation, and the frame is still five bytes long.
            if (stimState != StimState.Off)
            {
                bytesToSend[1] = (byte)magElecOne;
                bytesToSend[2] = (byte)magElecTwo;
                bytesToSend[3] = (byte)magElecThree;
                bytesToSend[4] = (byte)magElecFour;
            }

            currentDataLog.stimCommand = BitConverter.ToString(bytesToSend);
            string base64Data = Convert.ToBase64String(bytesToSend);
            outgoingMessages.Enqueue("BINARY:" + base64Data);
            hardwareDataBytesOut += bytesToSend.Length;
            RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateDataBytes, dataBytesOut: hardwareDataBytesOut);
        }
        /// <summary>
        /// Pushes the multi-stim rate to the board. Any running stimulation is stopped first, then
        /// the thread sleeps 100 ms; when called through BeginInvoke, as ProcessReceivedMessage
        /// does, that pause blocks the UI thread. pendingUpdates is used up two at a time per rate
        /// command, and one at a time for a remainder that sends nothing. So 2 sends one command, 3
        /// sends one, and 0 or less sends none. With the port closed nothing runs, including the
        /// closing UI call.
        /// </summary>
        private void UpdateHardwareSettings(int pendingUpdates)
        {
            if (serialPortHardware.IsOpen)
            {
                if (stimState != StimState.Off)
                {
                    CallStimulationAction(StimulationAction.Stop);
                }
                Thread.Sleep(100);

                while (pendingUpdates > 0)
                {
                    if (pendingUpdates > 1)
                    {
                        float multiStimSpeed = currentHardwareMode.multiStimSpeed;
                        // With a phase index above 1, the speed comes from the text box instead of
                        // the stored mode, and is stored back after sending.
                        if (cmboxHardwarePhases.SelectedIndex > 1)
                        {
                            multiStimSpeed = _publicFunctions.CheckTextBoxforNumFloat(txtboxHardwareMcSpeed);
                        }
                        // The speed is scaled by 1000 for the command, e.g. 0.25 gives "<rate
                        // 250>". A "rate N" reply is divided by 1000 again in
                        // ProcessReceivedMessage.
                        string rateCommand = "<rate " + (multiStimSpeed * 1000).ToString() + ">";
                        SendHardwareMessage(rateCommand, serialPortHardware.PortName);
                        currentHardwareMode.multiStimSpeed = multiStimSpeed;

                        pendingUpdates -= 2;
                    }
                    else
                    {
                        pendingUpdates--;
                    }
                }
                UpdateMcSpeedChangeUI(false);
            }
        }
        /// <summary>
        /// Sends a probe and waits up to 500 ms, polling every 50 ms, for the receive path to set
        /// hardwareConnected. With stm, the probe is the text "&lt;ping&gt;", which a pong reply
        /// answers. Otherwise it is a five-byte binary frame, queued only if the port is open and
        /// not added to the byte counter. Cancellation ends the wait with false. If
        /// hardwareConnected is already true on entry, the first check returns true.
        /// </summary>
        private bool CheckHardwareResponse(bool stm)
        {
            Stopwatch responseTimer = Stopwatch.StartNew();
            if (stm)
            {
                SendHardwareMessage("<ping>", serialPortHardware.PortName);
            }
            else
            {
                byte[] sendBytes = new byte[] { 0x4B, 0x00, 0x00, 0x00, 0x00 };
                if (serialPortHardware.IsOpen)
                {
                    string base64Data = Convert.ToBase64String(sendBytes);
                    outgoingMessages.Enqueue("BINARY:" + base64Data);
                }
            }

            while (responseTimer.ElapsedMilliseconds < 500)
            {
                if (commSearchCancellation.Token.IsCancellationRequested)
                {
                    break;
                }
                if (hardwareConnected)
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }
        /// <summary>
        /// Runs on the serial port's event thread. While the receive monitor is enabled, incoming
        /// bytes are only shown there on a background task and are not parsed, so replies such as
        /// pong change no state during that time. Otherwise the bytes are read and handled before
        /// the handler returns. Exceptions from that path become a disconnection whose reason
        /// depends on the exception type.
        /// </summary>
        private void serialPortHardware_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Bytes arriving while the port is closed or disconnecting are left unread.
                if (!serialPortHardware.IsOpen || isDisconnecting)
                {
                    return;
                }
                if (IsMonitorReady(GUIMode.Hardware, MonitorDirection.Receive))
                {
                    Task.Run(() =>
                    {
                        try
                        {
                            int bytesToRead = serialPortHardware.BytesToRead;
                            if (bytesToRead > 0)
                            {
                                byte[] buffer = new byte[bytesToRead];
                                int bytesRead = serialPortHardware.Read(buffer, 0, bytesToRead);
                                string response = System.Text.Encoding.ASCII.GetString(buffer, 0, bytesRead);
                                RequestMonitorUpdate(serialPortHardware.PortName, MakeControlCharsVisible(response), GUIMode.Hardware, MonitorDirection.Receive);
                            }
                        }
                        catch
                        {
                        }
                    });
                }
                else
                {
                    // Waited on, so that a read error (a device gone) reaches the catches below
                    Task.Run(() =>
                    {
                        ProcessHardwareResponse();
                    }).GetAwaiter().GetResult();
                }
            }
            catch (InvalidOperationException)
            {
                HandleDisconnection("Port closed unexpectedly");
            }
            catch (TimeoutException)
            {
                HandleDisconnection("Read timeout");
            }
            catch (System.IO.IOException)
            {
                HandleDisconnection("Device disconnected");
            }
            catch (Exception ex)
            {
                HandleDisconnection("Communication error: " + ex.Message);
            }
        }
        /// <summary>
        /// Example: "pong\r\n" becomes pong\r\n with literal backslashes, so line endings show in
        /// the monitor as visible text.
        /// </summary>
        public static string MakeControlCharsVisible(string input)
        {
            return input
                .Replace("\r", "\\r")  // Carriage return
                .Replace("\n", "\\n"); // Line feed
        }
        /// <summary>
        /// Reads what is buffered one byte at a time, up to 1024 bytes per call; anything beyond
        /// that stays in the port buffer for a later read. A read timeout ends the loop early but
        /// keeps the bytes already taken. Other exceptions are rethrown so the DataReceived handler
        /// turns them into a disconnection.
        /// </summary>
        private void ProcessHardwareResponse()
        {
            try
            {
                int bytesAvailable = serialPortHardware.BytesToRead;
                if (bytesAvailable == 0) return;

                if (bytesAvailable > 1024) bytesAvailable = 1024; // Cap buffer size to prevent overflow

                byte[] responseBytes = new byte[bytesAvailable];

                // Read the available data in a safer way
                int bytesRead = 0;
                // bytesRead grows only when a byte is stored, so the array index stays below
                // bytesAvailable.
                for (int i = 0; i < bytesAvailable && bytesRead < bytesAvailable; i++)
                {
                    try
                    {
                        // Use ReadByte instead of Read to avoid frame size issues
                        int nextByte = serialPortHardware.ReadByte();
                        if (nextByte != -1) // -1 indicates end of stream
                        {
                            responseBytes[bytesRead] = (byte)nextByte;
                            bytesRead++;
                        }
                        else
                        {
                            break; // End of stream
                        }
                    }
                    catch (TimeoutException)
                    {
                        break; // Stop reading if we hit a timeout
                    }
                }

                if (bytesRead > 0)
                {
                    ProcessMessageBytes(responseBytes, bytesRead);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Handles one text frame without its angle brackets and returns whether the text was
        /// recognised; on true, ProcessMessageBytes stops scanning the read. Text is trimmed, and
        /// lowercased unless it already begins with lowercase "pong", so pong replies keep the case
        /// of their fields. twoChnlDC becomes true only for exactly "pong dc". Unrecognised text
        /// returns false.
        /// </summary>
        private bool ProcessReceivedMessage(string message)
        {
            message = message.Trim();
            // Example: "PONG DC" does not start with lowercase "pong", so it is lowered to "pong
            // dc" and then handled as the dc variant.
            if (!message.StartsWith("pong")) message = message.ToLower();
            if (message.StartsWith("pong")) twoChnlDC = message == "pong dc";
            if (message == "applied")
            {
                return true;
            }
            else if (message == "pong")
            {
                // A plain pong marks the board connected with multi-stim allowed and schedules the
                // rate update. "pong dc" does the same with multi-stim turned off.
                hardwareConnected = true;
                newConnection = true;
                UpdateMultiStimCheckbox(true);
                // The update reads and rewrites the phase and rate boxes, so it runs on the UI thread.
                BeginInvoke((Action)(() => UpdateHardwareSettings(2)));
            }
            else if (message == "pong dc")
            {
                hardwareConnected = true;
                newConnection = true;
                UpdateMultiStimCheckbox(false);
                BeginInvoke((Action)(() => UpdateHardwareSettings(2)));
            }
            else if (message.StartsWith("pong"))
            {
                // A pong with fields reports board details and does not schedule
                // UpdateHardwareSettings. Field names are matched case-sensitively, except
                // Multistim and American Produced. Example: "pong, Seq Num: 12, E1: 3, Multistim:
                // enabled" sets serialNumber to 12, hardwareE1 to 3 and multistimCapable to true.
                // The leading "pong" field matches nothing, and a number that fails to parse
                // leaves the old value.
                hardwareConnected = true;
                newConnection = true;

                // Parse the comma-separated fields
                string[] fields = message.Split(',');

                foreach (string field in fields)
                {
                    string trimmed = field.Trim();
                    try
                    {
                        if (trimmed.StartsWith("PNO:"))
                        {
                            currentHardwareMode.PNO = trimmed.Replace("PNO:", "").Trim();
                        }
                        else if (trimmed.StartsWith("Seq Num:"))
                        {
                            if (int.TryParse(trimmed.Replace("Seq Num:", "").Trim(), out int serialNum))
                            {
                                currentHardwareMode.serialNumber = serialNum;
                            }
                        }
                        else if (trimmed.StartsWith("Hardware:"))
                        {
                            currentHardwareMode.hardwareVersion = trimmed.Replace("Hardware:", "").Trim();
                        }
                        else if (trimmed.StartsWith("Internal name:"))
                        {
                            currentHardwareMode.boardName = trimmed.Replace("Internal name:", "").Trim();
                        }
                        else if (trimmed.StartsWith("Board Num:"))
                        {
                            if (int.TryParse(trimmed.Replace("Board Num:", "").Trim(), out int boardNum))
                            {
                                currentHardwareMode.boardNumber = boardNum;
                            }
                        }
                        else if (trimmed.StartsWith("Firmware:"))
                        {
                            if (Version.TryParse(trimmed.Replace("Firmware:", "").Trim(), out Version fwVersion))
                            {
                                currentHardwareMode.firmwareVersion = fwVersion;
                            }
                        }
                        else if (trimmed.StartsWith("Multistim:", StringComparison.OrdinalIgnoreCase))
                        {
                            string multistimValue = trimmed.Replace("Multistim:", "").Trim();
                            currentHardwareMode.multistimCapable = multistimValue.Equals("Enabled", StringComparison.OrdinalIgnoreCase);
                        }
                        else if (trimmed.StartsWith("American Produced:", StringComparison.OrdinalIgnoreCase))
                        {
                            string amerValue = trimmed.Replace("American Produced:", "").Trim();
                            currentHardwareMode.americanProduced = amerValue.Equals("Yes", StringComparison.OrdinalIgnoreCase);
                        }
                        else if (trimmed.StartsWith("E1:"))
                        {
                            if (int.TryParse(trimmed.Replace("E1:", "").Trim(), out int e1)) hardwareE1 = e1;
                        }
                        else if (trimmed.StartsWith("E2:"))
                        {
                            if (int.TryParse(trimmed.Replace("E2:", "").Trim(), out int e2)) hardwareE2 = e2;
                        }
                        else if (trimmed.StartsWith("E3:"))
                        {
                            if (int.TryParse(trimmed.Replace("E3:", "").Trim(), out int e3)) hardwareE3 = e3;
                        }
                        else if (trimmed.StartsWith("E4:"))
                        {
                            if (int.TryParse(trimmed.Replace("E4:", "").Trim(), out int e4)) hardwareE4 = e4;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error parsing hardware field '{trimmed}': {ex.Message}");
                    }
                }

                // Runs after every field is applied, so the electrode check sees the E1 to E4
                // values from this reply.
                CheckPotentialElectrodes();
                UpdateMultiStimCheckbox(currentHardwareMode.multistimCapable);
            }
            else if (message == "stopped")
            {
                // A board stop is mirrored only if stimulation is not already off here, and the
                // angular-acceleration average and trackbars are zeroed before stopping.
                if (stimState != StimState.Off)
                {
                    angAccelInput.average = new ThreeAxis();
                    RequestAngAccelTrackbarsUpdate(new ThreeAxis());
                    CallStimulationAction(StimulationAction.Stop);
                }
            }
            else if (message == "started")
            {
            }
            else if (message.StartsWith("rate"))
            {
                // Example: "rate 250" sets multiStimSpeed to 0.25. updatedManually is cleared
                // while the display refreshes and set to true afterwards, whatever it held before.
                string[] parts = message.Split(' ');
                if (parts.Length > 1)
                {
                    if (int.TryParse(parts[1], out int rate))
                    {
                        updatedManually = false;
                        currentHardwareMode.multiStimSpeed = rate / 1000f;
                        UpdateHardwareMcSpeedDisplay();
                        updatedManually = true;
                    }
                }
            }
            else if (message.StartsWith("phase"))
            {
                string[] parts = message.Split(' ');
                if (parts.Length > 1)
                {
                    if (int.TryParse(parts[1], out int phaseNum))
                    {
                        // The phase number is used as the combo box index as given, e.g. "phase 2"
                        // selects index 2.
                        RequestComboboxUpdate(cmboxHardwarePhases, selectedIndex: (phaseNum));
                    }
                }
            }
            else if (message == "ok")
            {
            }
            else if (message == "invalid parm range")
            {
                _publicFunctions.CustomMessageBox(false, "Invalid Parameter Range", "The parameter range is invalid for the micro controller clock speed. Please check the values and try again.", false, new Button { Text = "OK" });
                // The display is refreshed from the stored speed, which this reply does not
                // change.
                updatedManually = false;
                UpdateHardwareMcSpeedDisplay();
                updatedManually = true;
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Splits a read into frames between '&lt;' and '&gt;'. Bytes outside a frame are dropped,
        /// and a new '&lt;' discards any unfinished frame. A frame of two or more characters is
        /// text for ProcessReceivedMessage: if it is recognised, the rest of the read is ignored;
        /// otherwise scanning goes on. A frame of one byte is a status byte. The builder is local,
        /// so a frame split across two reads is not joined. Example: 3C B0 3E gives one byte, and
        /// 0xB0 goes to ProcessReceivedByte.
        /// </summary>
        private void ProcessMessageBytes(byte[] responseBytes, int actualBytesRead)
        {
            try
            {
                bool inMessage = false;
                StringBuilder messageBuilder = new StringBuilder();

                for (int i = 0; i < actualBytesRead; i++)
                {
                    byte currentByte = responseBytes[i];
                    if (currentByte == 0x3C) // '<'
                    {
                        messageBuilder.Clear();
                        inMessage = true;
                    }
                    else if (currentByte == 0x3E) // '>'
                    {
                        inMessage = false;
                        // An empty frame "<>" matches neither branch and is skipped.
                        if (messageBuilder.Length > 1)
                        {
                            string message = messageBuilder.ToString();
                            if (!ProcessReceivedMessage(message))
                            {
                                continue;
                            }
                            return;
                        }
                        else if (messageBuilder.Length > 0)
                        {
                            // Process single byte: check previous byte
                            if (i > 0)
                            {
                                // In a one-byte frame, the byte before '>' is the frame's content,
                                // so it is taken straight from the array as a raw byte.
                                byte previousByte = responseBytes[i - 1];
                                ProcessReceivedByte(previousByte);
                            }
                        }
                    }
                    else if (inMessage)
                    {
                        messageBuilder.Append((char)currentByte);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Decodes a status byte of the form 10xx xxxx: 0x20 reports connected and 0x10 reports
        /// stimulation on. Any byte with 0x40 set or 0x80 clear is ignored and returns false.
        /// Example: 0xB0 (1011 0000) passes, sets hardwareConnected and reports stimulation on. The
        /// first byte SendDataToHardware builds uses the same layout, since its base 160 is 0xA0.
        /// </summary>
        private bool ProcessReceivedByte(byte receivedByte)
        {
            bool hasFlagBit8 = (receivedByte & 0x80) != 0;
            bool hasFlagBit7 = (receivedByte & 0x40) != 0;

            if (hasFlagBit8 && !hasFlagBit7)
            {
                hardwareConnected = (receivedByte & 0x20) != 0;
                newConnection = false;

                UpdateMultiStimCheckbox(false);

                // Check if stim state has changed
                bool receivedStimMode = (receivedByte & 0x10) != 0;
                bool currentStimMode = (stimState != StimState.Off);

                // A disagreement in either direction leads to a Stop, with the average and
                // trackbars zeroed; stimulation is never started from here.
                if (receivedStimMode != currentStimMode)
                {
                    angAccelInput.average = new ThreeAxis();
                    RequestAngAccelTrackbarsUpdate(new ThreeAxis());
                    CallStimulationAction(StimulationAction.Stop);
                }
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Applies the graphics settings. head3D swaps the flat electrode labels and pictures for a
        /// 3D viewer on the top panel. plane3D swaps the profile panel's image for a 3D viewer and
        /// hides the transformed angle labels. The axis selectors and autoswitch also need more
        /// than one phase. Rotation pictures are hidden and angle texts cleared on every call, and
        /// the settings form's checks are refreshed if that form is open.
        /// </summary>
        private void FlatOrSTLImages()
        {
            bool head3D = currentSettings.graphics.head3D;
            bool plane3D = currentSettings.graphics.plane3D;

            lblTransformedYawVal.Visible = !plane3D;
            lblTransformedYawUnit.Visible = !plane3D;
            lblTransformedPitchVal.Visible = !plane3D;
            lblTransformedPitchUnit.Visible = !plane3D;
            lblTransformedRollVal.Visible = !plane3D;
            lblTransformedRollUnit.Visible = !plane3D;
            ckboxElectrodeCurrentsAutoswitch.Visible = !head3D && currentHardwareMode.numOfPhases > 1;
            rdbtnElectrodeCurrentsYaw.Visible = !head3D && currentHardwareMode.numOfPhases > 1;
            rdbtnElectrodeCurrentsPitchRoll.Visible = !head3D && currentHardwareMode.numOfPhases > 1;
            rdbtnElectrodeCurrentsRoll.Visible = !head3D && currentHardwareMode.numOfPhases > 1;
            lblElectrodeOne.Visible = !head3D;
            lblElectrodeTwo.Visible = !head3D;
            lblElectrodeThree.Visible = !head3D;
            lblElectrodeFour.Visible = !head3D;
            lblElectrodePitchLeft.Visible = !head3D;
            lblElectrodePitchRight.Visible = !head3D;
            lblElectrodeYaw.Visible = !head3D;
            lblElectrodeRollLeft.Visible = !head3D;
            lblElectrodeRollRight.Visible = !head3D;
            pcboxElectrodePitchLeft.Visible = !head3D;
            pcboxElectrodePitchRight.Visible = !head3D;
            pcboxElectrodeYaw.Visible = !head3D;
            pcboxElectrodeRollLeft.Visible = !head3D;
            pcboxElectrodeRollRight.Visible = !head3D;
            pcboxElectrodeResidual.Visible = !head3D;
            ResetHeadGraphics();
            pcboxRotationYaw.Hide();
            pcboxRotationPitch.Hide();
            pcboxRotationRoll.Hide();

            lblTransformedYawVal.Text = "";
            lblTransformedPitchVal.Text = "";
            lblTransformedRollVal.Text = "";

            if (head3D)
            {
                lblElectrodeCurrents.Text = "User Head Orientation";
                currentModelViewerHead.InitializeGLControl(pnlHeadTopGraphic);
            }
            else
            {
                lblElectrodeCurrents.Text = "Electrode Currents";
                // Leaving 3D unsubscribes the viewer from the panel before the static background
                // image is set.
                currentModelViewerHead.Unsubscribe(pnlHeadTopGraphic);
                pnlHeadTopGraphic.BackgroundImage = Properties.Resources.GUI__Head_Rotation_Top;
            }

            if (plane3D)
            {
                currentModelViewerPlane.InitializeGLControl(pnlHeadProfileGraphic);
            }
            else
            {
                currentModelViewerPlane.Unsubscribe(pnlHeadProfileGraphic);
                pnlHeadProfileGraphic.BackgroundImage = Properties.Resources.GUI__Head_Rotation_Profile2;
            }

            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateGraphicsChecks();
            }
        }
        private void ClearTimeGraphChart()
        {
            // Clears the points of every series but keeps the series themselves and their
            // settings.
            foreach (System.Windows.Forms.DataVisualization.Charting.Series series in graphTimeChart.Series)
            {
                series.Points.Clear();
            }
        }
        #region Batch GUI Updates
        private void UI_Timer_Tick(object sender, EventArgs e)
        {
            ProcessAllUIUpdates();
        }
        /// <summary>
        /// Takes and zeroes pendingFlags in one atomic step, so flags that other threads set during
        /// processing stay for the next tick. Each taken flag is handled in ProcessingOrder, not
        /// bit order, under the lock on updateData.
        /// </summary>
        private void ProcessAllUIUpdates()
        {
            long flagsToProcess = Interlocked.Exchange(ref pendingFlags, 0L);
            if (flagsToProcess == 0L)
            {
                return;
            }

            lock (updateData)
            {
                try
                {
                    foreach (UIUpdateFlags flag in ProcessingOrder)
                    {
                        if ((flagsToProcess & (long)flag) != 0L)
                        {
                            ProcessIndividualUpdate(flag, updateData);
                        }
                    }

                    ClearProcessedQueues(flagsToProcess);
                }
                catch (Exception)
                {
                    // If an update throws, the loop stops but the queues of every taken flag are
                    // still cleared. Updates later in ProcessingOrder are then dropped for this
                    // batch rather than retried.
                    ClearProcessedQueues(flagsToProcess);
                }
            }
        }
        #endregion
    }
}
