/*
 * Receives motion samples from network, serial, msfs and text-file sources, turns them into yaw,
 * pitch and roll for the plane and optionally the headset, and passes them through native
 * transformations into running totals, the monitor view and the data log. ProcessIncomingData
 * parses a raw buffer and raises DataReceived. The text-file timer raises the same event with
 * values it has already read. OnDataReceived handles every such event, and its finally block sets
 * the serial, UDP and msfs ready events once the handling is done. Text-file playback advances one
 * row per timer tick, keeps buttons and progress in step with the input state, and at its end
 * stops the hardware and resets the playback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;


namespace _norvoNo
{
    public partial class PeldeTorProgram : System.Windows.Forms.Form
    {
        #region Send / Receive Devices
        /// <summary>
        /// Replies to the sender of a UDP packet according to the profile's response type; None
        /// returns before any work is done. Timestamp encodes DateTime.Now.Ticks, and FrameNumber
        /// encodes Environment.TickCount, the milliseconds since system start. Both go through
        /// ValueToBytes with the profile's data type and endianness. Message sends the response
        /// text as UTF-8. Any exception is swallowed, so a failed reply never stops reception.
        /// </summary>
        private async Task SendUdpResponseIfNeeded(UdpClient udpClient, IPEndPoint remoteEndPoint)
        {
            if (currentInputProfile.dataPlane.responseType == Input.ResponseType.None)
            {
                return;
            }

            try
            {
                byte[] responseData = currentInputProfile.dataPlane.responseType switch
                {
                    Input.ResponseType.Timestamp => ValueToBytes(DateTime.Now.Ticks, currentInputProfile.dataPlane.responseDataType, currentInputProfile.dataPlane.littleEndian),
                    Input.ResponseType.FrameNumber => ValueToBytes(Environment.TickCount, currentInputProfile.dataPlane.responseDataType, currentInputProfile.dataPlane.littleEndian),
                    Input.ResponseType.Message => Encoding.UTF8.GetBytes(currentInputProfile.dataPlane.responseMsg),
                    _ => null
                };

                // Response types without a case map to null, and nothing is sent for them.
                if (responseData != null)
                {
                    await udpClient.SendAsync(responseData, responseData.Length, remoteEndPoint);
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Turns one received buffer into a DataReceived event tagged with its source. Binary
        /// buffers are parsed into body, head, time and frame here. String buffers are only
        /// decoded, and OnDataReceived splits them later. An empty decoded string returns without
        /// raising the event, and any exception drops the packet silently.
        /// </summary>
        private void ProcessIncomingData(byte[] buffer, string source)
        {
            // Taken before parsing, so the timestamp reflects arrival rather than parse time.
            DateTime receiveTime = DateTime.Now;
            ThreeAxis? body = null;
            ThreeAxis? head = null;
            double? time = null;
            int? frame = null;
            string dataString = "";
            try
            {
                if (currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary)
                {
                    // Parse binary data once
                    body = ParseBodyData(buffer);
                    head = ParseHeadData(buffer);
                    time = ParseTimeData(buffer);
                    frame = ParseFrameData(buffer);
                    
                    // The hex dump is built only while the settings window is open; BitConverter
                    // gives dash-separated pairs such as "0A-FF-10".
                    if (settingsGUI.IsOpen)
                    {
                        dataString = BitConverter.ToString(buffer);
                    }
                }
                else
                {
                    // String format
                    dataString = Encoding.UTF8.GetString(buffer);
                    if (string.IsNullOrEmpty(dataString))
                        return;
                }
                
                // Fire event with parsed data structure
                DataReceived?.Invoke(this, new DataReceivedEventArgs(
                    body, head, time, frame, 
                    source, dataString,
                    receiveTime
                ));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Consumer of DataReceived for every source. It drops the sample if no profile or log is
        /// loaded, and turns into cleanup once the form-closing event is set.
        /// </summary>
        private void OnDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (formClosingEvent.IsSet)
            {
                CleanupAndClose();
                return;
            }
            if (currentInputProfile == null || currentDataLog == null) return;

            try
            {
                // Missing body or head values default to zeros, so later steps always have a
                // triple to pass. In string mode a null Body is the sign that parsing still has to
                // happen.
                var outs = e.Body ?? new ThreeAxis(0);
                var headOuts = e.Head ?? new ThreeAxis(0);
                if (currentInputProfile.dataPlane.dataFormat == Input.DataFormat.String && e.Body == null)
                {
                    if (!ProcessStringData(e.Data, out outs, out _)) return;
                }

                // A false result, whether from a native error or a rejected repeat sample, stops
                // the sample before totals, monitor and log.
                if (!ApplyInputTransformations(ref outs, e)) return;

                if (e.Head != null)
                {
                    ProcessHeadData(ref headOuts);
                }

                // Body totals grow only while inputs are running, but head totals grow whenever
                // head data arrived.
                if (inputsState.IsRunning())
                {
                    angAccelInput.UpdateTotals(outs);
                }
                if (e.Head != null)
                {
                    headPosInput.UpdateTotals(headOuts);
                }

                UpdateMonitorDisplay(e, outs, headOuts);
                LogDataIfNeeded(e);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs after every path inside the try, including the early returns and swallowed
                // exceptions, so a waiting source is always released; the returns before the try
                // skip it.
                serialPortReadyEvent.Set();
                udpPortReadyEvent.Set();
                msfsReadyEvent.Set();
            }
        }

        /// <summary>
        /// Hands the text to native StripInData, which splits it with the profile's line and value
        /// delimiters into yaw, pitch, roll and an elapsed time. A nonzero code is shown through
        /// ShowError and yields false. OnDataReceived discards the elapsed time.
        /// </summary>
        private bool ProcessStringData(string data, out ThreeAxis outs, out float elapsedTime)
        {
            outs = new ThreeAxis(0);
            elapsedTime = 1f;
            try
            {
                int errorCode = _CppDLL.StripInData(data, (int)currentInputProfile.dataPlane.lineDelim,
                                                   (int)currentInputProfile.dataPlane.valDelim, out outs.yaw,
                                                   out outs.pitch, out outs.roll, out elapsedTime);
                if (errorCode != 0)
                {
                    ShowError(errorCode);
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes the axes as out fields to native ApplyInputSettingsString, which writes the
        /// transformed yaw, pitch and roll back into outs. It also fills a second triple for the
        /// plane input, using axis order, orientation, unit, elapsed time, kinematic half values
        /// and per-axis limits. Exceptions and nonzero codes return false.
        /// </summary>
        private bool ApplyInputTransformations(ref ThreeAxis outs, DataReceivedEventArgs e)
        {
            try
            {
                float elapsedTime = CalculateElapsedTime(e);

                ThreeAxis valuesMin = currentInputProfile.dataPlane.valuesMin;
                ThreeAxis valuesMax = currentInputProfile.dataPlane.valuesMax;
                // Copied before the native call overwrites outs, because the repeat check needs
                // the raw values.
                var originalOuts = outs;
                ThreeAxis planeInputOuts = default;

                int errorCode = _CppDLL.ApplyInputSettingsString(out outs.yaw, out outs.pitch, out outs.roll,
                    (int)currentInputProfile.dataPlane.axisOrderYaw,
                    (int)currentInputProfile.dataPlane.axisOrderPitch,
                    (int)currentInputProfile.dataPlane.axisOrderRoll,
                    currentInputProfile.dataPlane.axisOrientYawRightPos,
                    currentInputProfile.dataPlane.axisOrientPitchUpPos,
                    currentInputProfile.dataPlane.axisOrientRollRightPos,
                    (int)currentInputProfile.dataPlane.unit, elapsedTime, kinematicConversionType,
                    currentInputProfile.dataPlane.kinHalfVals.yaw,
                    currentInputProfile.dataPlane.kinHalfVals.pitch,
                    currentInputProfile.dataPlane.kinHalfVals.roll,
                    out planeInputOuts.yaw, out planeInputOuts.pitch, out planeInputOuts.roll,
                    valuesMin.yaw, valuesMax.yaw, valuesMin.pitch, valuesMax.pitch,
                    valuesMin.roll, valuesMax.roll);
                if (errorCode != 0)
                {
                    ShowError(errorCode);
                    return false;
                }
                if (kinematicConversionType != 0)
                {
                    // With kinematic conversion on, a raw sample equal to the previous accepted
                    // one is rejected when AllAboveThreshold(0.001f) holds for it. previousValues
                    // changes only when a sample is accepted.
                    if (originalOuts == previousValues && originalOuts.AllAboveThreshold(0.001f))
                        return false;
                    previousValues = originalOuts;
                    planePos = true;
                    planeInputOrientation.UpdateTotals(planeInputOuts);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the headset profile's axis order, orientation, unit, positive limits and half
        /// values through native ApplySettingsHMD, writing the results into headOuts. The returned
        /// value is not read, and exceptions leave headOuts as the call left it.
        /// </summary>
        private void ProcessHeadData(ref ThreeAxis headOuts)
        {
            try
            {
                _CppDLL.ApplySettingsHMD(out headOuts.yaw, out headOuts.pitch, out headOuts.roll,
                    (int)currentInputProfile.dataHMD.axisOrderYaw,
                    (int)currentInputProfile.dataHMD.axisOrderPitch,
                    (int)currentInputProfile.dataHMD.axisOrderRoll,
                    currentInputProfile.dataHMD.axisOrientYawRightPos,
                    currentInputProfile.dataHMD.axisOrientPitchUpPos,
                    currentInputProfile.dataHMD.axisOrientRollRightPos,
                    (int)currentInputProfile.dataHMD.unit,
                    currentInputProfile.dataHMD.valueLimitPos.yaw,
                    currentInputProfile.dataHMD.valueLimitPos.pitch,
                    currentInputProfile.dataHMD.valueLimitPos.roll,
                    currentInputProfile.dataHMD.valueHalf.yaw,
                    currentInputProfile.dataHMD.valueHalf.pitch,
                    currentInputProfile.dataHMD.valueHalf.roll);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns 1 when kinematic conversion is off or on any exception. In Running mode, a
        /// packet time that is missing or below 0.0001 is replaced by wall-clock seconds since the
        /// last call, fed into a rolling average with a floor of 0.001; an average of 0 therefore
        /// yields 0.001. Otherwise the packet time goes through CalculateElapsedMillisDouble. Each
        /// call on the wall-clock path adds a sample to elapsedTimeAverage, and BuildMonitorString
        /// calls it too.
        /// </summary>
        private float CalculateElapsedTime(DataReceivedEventArgs e)
        {
            if (kinematicConversionType == 0)
                return 1f;
            try
            {
                if (currentInputProfile.dataPlane.timeType == Input.TimeType.Running)
                {
                    // Use actual elapsed time between messages
                    if (e.Time == null || e.Time < 0.0001) //not specified
                    {
                        float elapsed = CalculateElapsedSeconds(e.Timestamp ?? DateTime.Now);
                        elapsedTimeAverage.AddValue(elapsed);
                        return Math.Max(elapsedTimeAverage.Average, 0.001f);
                    }
                    return CalculateElapsedMillisDouble(e.Time ?? 1);
                }
                else
                {
                    // With Elapsed time, the packet's own time value is used as
                    // is, or 1 if it is absent.
                    return (float)(e.Time ?? 1);
                }
            }
            catch (Exception)
            {
                return 1f;
            }
        }

        /// <summary>
        /// Sends the sample to the monitor only when it is ready for input in the receive
        /// direction; the timestamp looks like "14:03:27.512".
        /// </summary>
        private void UpdateMonitorDisplay(DataReceivedEventArgs e, ThreeAxis outs, ThreeAxis headOuts)
        {
            if (!IsMonitorReady(GUIMode.Input, MonitorDirection.Receive))
                return;

            try
            {
                RequestMonitorUpdate(
                    e.GetFormattedTimestamp("HH:mm:ss.fff"),
                    e.Source,
                    BuildMonitorString(e, outs, headOuts),
                    GUIMode.Input,
                    MonitorDirection.Receive,
                    false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the event's full data when ShowFullData is set. Otherwise it joins the parts
        /// with " | ", for example "elapsed time: 0.020 | yaw:1.50, pitch:-0.25, roll:0.00 |
        /// frame:12.00".
        /// </summary>
        private string BuildMonitorString(DataReceivedEventArgs e, ThreeAxis outs, ThreeAxis headOuts)
        {
            if (settingsGUI.ShowFullData)
            {
                return e.GetFullData();
            }

            List<string> displayParts = new List<string>();
            if (kinematicConversionType != 0)
            {
                float elapsedTime = CalculateElapsedTime(e);
                displayParts.Add($"elapsed time: {elapsedTime:F3}");
            }

            displayParts.Add($"yaw:{outs.yaw:F2}, pitch:{outs.pitch:F2}, roll:{outs.roll:F2}");

            if (enableHeadsetTracking)
            {
                displayParts.Add($"HMD yaw:{headOuts.yaw:F2}, pitch:{headOuts.pitch:F2}, roll:{headOuts.roll:F2}");
            }

            if (currentInputProfile.dataPlane.frameAddition != Input.FrameAddition.None)
            {
                // e.Frame is a nullable int, so a null frame prints as an empty value after
                // "frame:".
                displayParts.Add($"frame:{e.Frame:F2}");
            }

            return string.Join(" | ", displayParts);
        }
        
        /// <summary>
        /// Appends the source and the raw data, each followed by ", ", to the current log's text
        /// accumulators. Nothing is written to a file here.
        /// </summary>
        private void LogDataIfNeeded(DataReceivedEventArgs e)
        {
            if (!currentDataLog.logData) return;

            try
            {
                if (currentDataLog.includeInputSource)
                {
                    currentDataLog.currentInput += e.Source + ", ";
                }
                if (currentDataLog.includeRawData)
                {
                    currentDataLog.currentRawData += e.Data + ", ";
                }
            }
            catch (Exception)
            {
            }
        }
        
        // Clean up and close method
        private void CleanupAndClose()
        {
            try
            {
                // Close ports and stop timers
                CloseInputComPort();
                // Each source is closed in turn before the form closes.
                CloseUdpPort();
                StopMsfsSDK();
                SteamVrHMDStop();
                
                if (txtfile_timer.IsStarted())
                {
                    // Stopping the playback timer prevents further ticks from raising DataReceived
                    // during shutdown.
                    txtfile_timer.Stop();
                }
                
                // Close the form safely on UI thread
                this.Invoke(new Action(() => { this.Close(); }));
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Playback test file
        /// <summary>
        /// This function is called when the stopwatch ticks and either plays back the next row or checks the memory based on status
        /// </summary>
        private void TxtfileTimerTick()
        {
            // When pArrayMemoryFree is set, the tick releases the loaded file data instead of
            // playing a row.
            if (!pArrayMemoryFree)
            {
                if (txtfileRowCount < txtfileRowTotal)
                {
                    // The row takes the same DataReceived path as live data, with the row count as
                    // frame and no head or time. In Running mode its elapsed time therefore comes
                    // from the wall clock.
                    ThreeAxis outs = ReadNextTxtfileRow();
                    string dataString = $"yaw:{outs.yaw}, pitch:{outs.pitch}, roll:{outs.roll}";
                    string source = "TextFile";
                    DateTime receiveTime = DateTime.Now;
                    // Fire event with parsed data structure
                    DataReceived?.Invoke(this, new DataReceivedEventArgs(
                        outs, null, null, txtfileRowCount,
                        source, dataString,
                        receiveTime
                    ));
                    // AdjustTimer runs after every played row, before the next tick.
                    AdjustTimer();
                }
                else
                {
                    // Reached on the first tick after the last row has been played.
                    TxtfileTimerEnd();
                }   
            }
            else
            {
                ReleaseTxtfileMemory();
            }
        }
        /// <summary>
        /// Maps the playback state to button captions and progress. Ready shows 100 and offers
        /// Release, Running and Paused compute progress from the rows, and Ended shows 0 and offers
        /// Load. The settings window is told about loading only on Ready and Ended.
        /// </summary>
        private void TxtfileGUIUpdates(InputState state)
        {
            switch (state.CurrentState)
            {
                case InputState.State.Ready:
                    {
                        ShowTxtfileProgress(100);
                        RequestButtonStateUpdate(btnTxtFileLoad, "Release");
                        RequestButtonStateUpdate(btnStimulationRunInputs, "Run TxtFile");
                        if (settingsGUI.IsOpen)
                        {
                            _guiSettingsForm.TxtfileLoad(true);
                        }
                        break;
                    }
                case InputState.State.Running:
                    {
                        ShowTxtfileProgress();
                        RequestButtonStateUpdate(btnTxtFileLoad, "Restart");
                        RequestButtonStateUpdate(btnStimulationRunInputs, "Pause TxtFile");
                        break;
                    }
                case InputState.State.Paused:
                    {
                        ShowTxtfileProgress();
                        RequestButtonStateUpdate(btnTxtFileLoad, "Restart");
                        RequestButtonStateUpdate(btnStimulationRunInputs, "Resume TxtFile");
                        break;
                    }
                case InputState.State.Ended:
                    {
                        ShowTxtfileProgress(0);
                        RequestButtonStateUpdate(btnTxtFileLoad, "Load");
                        RequestButtonStateUpdate(btnStimulationRunInputs, "Resume Inputs");
                        if (settingsGUI.IsOpen)
                        {
                            _guiSettingsForm.TxtfileLoad(false);
                        }
                        break;
                    }
            }
        }

        private void ShowTxtfileProgress(int? progress = null)
        {
            int intervalTime = 0;
            if (txtfileRowTotal > 0)
            {
                // Progress is the remaining percentage, using integer division. For 1000 rows with
                // 250 played it is 750*100/1000 = 75, so the scrollbar gets 25 and the progress
                // bar 75. With no rows it stays null and is treated as 0.
                progress ??= (txtfileRowTotal - txtfileRowCount) * 100 / txtfileRowTotal;
                // Played time is the rows played times the interval period, truncated to an int,
                // for example 250 rows at 20 gives 5000 ms.
                intervalTime = (int)(txtfileRowCount * currentInputProfile.txt.intervalPeriod);
            }
            RequestScrollBarUpdate(scrlbrTxtfile,100 - progress.GetValueOrDefault(),enabled:true);
            RequestProgressBarUpdate(pgrsbarFileRun, progress.GetValueOrDefault());
            RequestLabelUpdate(lblTxtfileTime, FormatMilliseconds(intervalTime));
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.UpdateTxtfileStatus((100 - progress).GetValueOrDefault());
            }
        }
        private void TxtfileTimerEnd()
        {
            // Trackbars are zeroed first, so the display does not hold the last row's values.
            RequestAngAccelTrackbarsUpdate(new ThreeAxis(0));
            if (!currentInputProfile.txt.autoRestart)
            {
                // The RunInputs action is called only when autoRestart is off; with autoRestart
                // on, the hardware stop and reset below still run.
                CallStimulationAction(StimulationAction.RunInputs,isTextfileInput: true);
            }
            if (serialPortHardware.IsOpen)
            {
                // newConnection chooses between the "<stop>" text message and the raw 5-byte
                // packet starting with 0xA0.
                if ( newConnection )
                {
                    SendHardwareMessage("<stop>",serialPortHardware.PortName);
                }
                else
                {
                    // Create and send a package with no yaw, pitch and roll
                    byte[] data = { 0xA0, 0, 0, 0, 0 };
                    serialPortHardware.Write(data, 0, data.Length);
                }
            }
            // The Reset command runs on every end, whatever the hardware state.
            RunTxtfileCommand(TxtfileCommands.Reset);
        }
        #endregion
        #region Other Functions
        private void ckboxLogDataToFile_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is the source of truth for logData, which LogDataIfNeeded checks on
            // every sample.
            currentDataLog.logData = ckboxLogDataToFile.Checked;
            CheckShowDataLog();
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.CheckDataLog(currentDataLog.logData);//this doesn't really belong in settings but that's where all but 1 of the Data Log functions is
            }
        }

        private void pcboxDatalogNew_Click(object sender, EventArgs e)
        {
            NewDataLogFile();
        }

        /// <summary>
        /// Marks the log for a new file and disables the new-file button, also in the settings
        /// window when it is open.
        /// </summary>
        private void NewDataLogFile()
        {
            // set to true, will be automatically disabled when the a file has been saved under current settings
            currentDataLog.newFile = true;
            // The name is asked for only when logging is on, askForName is set and stimulation is
            // off. Otherwise the current name is kept.
            if (currentDataLog.logData && currentDataLog.askForName && stimState == StimState.Off)
            {
                string newName = _publicFunctions.CustomMessageBox(
                    errorMessage: false, userInput: true,
                    headerText: "New Test Name",
                    bodyText: "Enter a name for the test",
                    buttons: [
                        new Button { Text = "OK" },
                        new Button { Text = "Cancel" }
                    ]);
                // The dialog returns the text "Cancel" for the Cancel button, and the current name
                // then stays unchanged.
                if (newName != "Cancel")
                {
                    currentDataLog.currentName = newName;
                }
            }
            _publicFunctions.EnablePicBox( pcboxDataLogNew,false );
            if (settingsGUI.IsOpen)
            {
                _guiSettingsForm.DisableNewFile(true);//this doesn't really belong in settings but that's where all but 1 of the Data Log functions is
            }
        }

        #endregion
    }
}
