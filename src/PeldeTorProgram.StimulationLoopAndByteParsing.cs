/*
 * Runs the timed stimulation loop and decodes incoming motion packets. The serial and UDP
 * receivers add to running byte counters and pass each packet to ProcessIncomingData. The parsing
 * helpers read yaw, pitch, roll, timecode and frame fields at the byte positions and byte order
 * set in currentInputProfile. Each stim_timer tick averages the collected inputs, applies channel
 * sensitivity and smoothing, and computes electrode currents with one of two native routines
 * chosen by twoChnlDC. It then converts the currents to bytes, sends them to the hardware, logs
 * the row, and ends a shutdown once every electrode is at zero.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        public event EventHandler<DataReceivedEventArgs> DataReceived;

        // Set by the board's "pong dc" reply: two channels driven at once (TwoChnlDC)
        private bool twoChnlDC;

        private void InitializeTimers()
        {
            // The controller timer below reuses this 30 ms interval as its period; the graphics
            // timer gets its interval and handler here but is not started.
            uiTimer.Interval = 30;
            uiTimer.Tick += UI_Timer_Tick;
            uiTimer.Start();
            graphicsTimer.Interval = 10;
            graphicsTimer.Tick += Graphics_Timer_Tick;

            // The stimulation and text file periods are set before each start (TimerStimStart, AdjustTimer)
            stim_timer.Initialize(_ => RunStimulation(), 0, Timeout.Infinite);
            // Unlike the stimulation and text file timers, this one is given a finite period, the
            // UI interval, from the start.
            controller_timer.Initialize(Controller_Timer_Tick, 0, uiTimer.Interval);
            txtfile_timer.Initialize(_ => TxtfileTimerTick(), 0, Timeout.Infinite);
        }

        private void serialPortIn_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // BytesToRead is sampled once; Read can return fewer bytes, so the buffer is
                // trimmed to bytesRead before it is counted or parsed.
                byte[] buffer = new byte[serialPortIn.BytesToRead];
                int bytesRead = serialPortIn.Read(buffer, 0, buffer.Length);
                if (bytesRead == 0) return;
                Array.Resize(ref buffer, bytesRead);

                // Running total since the counter was last reset, not this event's count; the UI
                // is given the total.
                serialDataBytesIn += bytesRead;
                RequestPortUpdate(PortType.ComPort, PortAction.UpdateDataBytes, dataBytesIn: serialDataBytesIn);
                ProcessIncomingData(buffer, serialPortIn.PortName);
            }
            catch (Exception)
            {
            }
        }

        private async Task ListenForUdpData(UdpClient udpClient, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                UdpReceiveResult result;
                // ReceiveAsync takes no token, so a pending receive ends only with a packet or an
                // exception; an exception after cancellation ends the loop, and any other
                // exception leaves the task faulted.
                try
                {
                    result = await udpClient.ReceiveAsync();
                }
                catch (Exception) when (token.IsCancellationRequested)
                {
                    break;
                }

                udpDataBytesIn += result.Buffer.Length;
                RequestPortUpdate(PortType.UdpPort, PortAction.UpdateDataBytes, dataBytesIn: udpDataBytesIn);
                ProcessIncomingData(result.Buffer, result.RemoteEndPoint.ToString());
                // The reply goes to the packet's own sender, and only after the packet has been
                // processed.
                await SendUdpResponseIfNeeded(udpClient, result.RemoteEndPoint);
            }
        }

        private void MinimizePage(bool minimize)
        {
            isFormMinimized = minimize;
            // Folded, the graphics fill their own group box below the sections (the updatedRect
            // layout is in its coordinates) and the headset box sits under the hardware box
            foreach (Control control in new Control[] { lblPerceivedAngAccels, lblTimeGraph, lblElectrodeCurrents, pnlHeadProfileGraphic, pnlHeadTopGraphic, graphTimeChart })
            {
                // Each control is moved, not copied, so it sits in exactly one container at a
                // time.
                control.Parent = minimize ? gpboxGraphics : pnlFront;
            }
            gpboxSteamVR.Parent = minimize ? pnlFront : gpboxHardwareSettings;
            gpboxGraphics.Visible = minimize;
            // The swap leaves the old layout stale, so the children are laid out again after the
            // parents change.
            ResizeChildrenControls();
        }

        private void SteamVRSizing(bool show)
        {
            showSteamVR = show;
            gpboxSteamVR.Visible = show;
            ResizeChildrenControls();
        }

        /// <summary>
        /// Only an incl value of exactly 1 sets a bit. Example: e1 and e3 included give 8 + 2 = 10.
        /// </summary>
        private sbyte GetIncludeBits(ElectrodeGroup electrodes)
        {
            // Same bits as the hardware command byte: e1 = 8, e2 = 4, e3 = 2, e4 = 1
            return (sbyte)(((electrodes.e1.incl == 1) ? 8 : 0)
                + ((electrodes.e2.incl == 1) ? 4 : 0)
                + ((electrodes.e3.incl == 1) ? 2 : 0)
                + ((electrodes.e4.incl == 1) ? 1 : 0));
        }

        // Overwrites an existing profile of the same name, the update counterpart of NewClass
        public void UpdateClass<T>(T item) where T : class, IHasName
        {
            // Camera and User, and likewise HardwareMode, take their values from the form, so
            // calling this without loading the profile into the form first stores whatever the
            // form currently shows.
            if (item is Camera)
            {
                // The camera values live in the conversion form's text boxes (UpdateValuesFromRawText)
                item = new Camera(item.name, timeStart, timeEnd, angularStart, angularEnd) as T;
            }
            else if (item is User user)
            {
                // The edited user values live in the trackbars and fields, as NewClass reads them
                user.stimPeak = new ThreeAxis(TrackbarToStim(trkbarStimPeakYaw), TrackbarToStim(trkbarStimPeakPitch), TrackbarToStim(trkbarStimPeakRoll));
                user.chnlSens = chnlSens;
                user.chnlSmooth = chnlSmooth;
                user.stimPeakSync = ckboxStimPeakSync.Checked;
                user.chnlSensSync = ckboxChnlSensSync.Checked;
                user.impedanceResidual = residualImpedance;
                user.impedance = userImpedance;
            }
            else if (item is HardwareMode mode)
            {
                // So do the weights, thresholds, channel hop, phantom yaw and electrode paths of the mode
                mode.chnlWeightYaw = trkbarChnlWeightYaw.Value;
                mode.chnlWeightPitch = trkbarChnlWeightPitch.Value;
                mode.chnlWeightRoll = trkbarChnlWeightRoll.Value;
                mode.chnlHopType = chnlHopType;
                mode.phantomYawType = phantomYawType;
                mode.singleChnlThreshold = trkbarSingleChnlThresh.Value;
                mode.residualThreshold = trkbarResidualCutoff.Value;
                mode.pitchPathLeft = (int)ckboxPathPitchLeft.CheckState;
                mode.pitchPathRight = (int)ckboxPathPitchRight.CheckState;
                mode.rollPathLeft = (int)ckboxPathRollLeft.CheckState;
                mode.rollPathRight = (int)ckboxPathRollRight.CheckState;
            }
            // The profile is matched by type; a type not listed here is still written to the
            // registry.
            switch (item)
            {
                case User user: ReplaceInList(usersList, user); break;
                case Input input: ReplaceInList(inputsList, input); break;
                case HardwareMode hardwareMode: ReplaceInList(hardwareModesList, hardwareMode); break;
                case Txtfile txtfile: ReplaceInList(txtfilesList, txtfile); break;
                case GameController gc: ReplaceInList(gameControllersList, gc); break;
                case Settings settings: ReplaceInList(settingsList, settings); break;
                case DataLog dataLog: ReplaceInList(dataLogsList, dataLog); break;
                // A deep copy is stored, so later edits to the caller's model viewer do not reach
                // the list.
                case ModelViewer modelViewer: ReplaceInList(modelViewersList, _publicFunctions.DeepCopy(modelViewer)); break;
                case Camera camera: ReplaceInList(camerasList, camera); break;
            }
            // For a Camera this writes the rebuilt object, not the one passed in.
            _publicFunctions.WriteToRegistry(item, item.name);
        }

        private byte[] ValueToBytes(double value, Input.DataType type, bool littleEndian)
        {
            byte[] bytes;
            // The casts to integer types truncate toward zero. Example: 3.7 as Int16 gives 3.
            switch (type)
            {
                case Input.DataType.Int16: bytes = BitConverter.GetBytes((short)value); break;
                case Input.DataType.UInt16: bytes = BitConverter.GetBytes((ushort)value); break;
                case Input.DataType.Int32: bytes = BitConverter.GetBytes((int)value); break;
                case Input.DataType.UInt32: bytes = BitConverter.GetBytes((uint)value); break;
                case Input.DataType.Single: bytes = BitConverter.GetBytes((float)value); break;
                case Input.DataType.Int64: bytes = BitConverter.GetBytes((long)value); break;
                case Input.DataType.UInt64: bytes = BitConverter.GetBytes((ulong)value); break;
                case Input.DataType.Double: bytes = BitConverter.GetBytes(value); break;
                default: return null;
            }
            // BitConverter uses the machine's byte order, so the bytes are reversed only when the
            // requested order differs.
            if (littleEndian != BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        // Reads one value at pos from a binary packet; null when the field is not included or outside the packet
        private double? ReadBytePos(byte[] buffer, Input.BytePos pos, bool littleEndian)
        {
            // The zero value is converted only to learn the field width (Int16 2, Single 4, Double
            // 8). An unknown type gives null and so width 0, which makes the default case below
            // reachable only by Double.
            int size = ValueToBytes(0, pos.type, true)?.Length ?? 0;
            // Example: an Int32 at start 10 in a 12-byte packet needs bytes 10 to 13, and 14 > 12
            // returns null rather than reading past the end.
            if (size == 0 || pos.start < 0 || pos.start + size > buffer.Length) return null;

            byte[] bytes = new byte[size];
            Array.Copy(buffer, pos.start, bytes, 0, size);
            // The bytes are in the packet's order; they are reversed to the machine's order before
            // conversion.
            if (littleEndian != BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            switch (pos.type)
            {
                case Input.DataType.Int16: return BitConverter.ToInt16(bytes, 0);
                case Input.DataType.UInt16: return BitConverter.ToUInt16(bytes, 0);
                case Input.DataType.Int32: return BitConverter.ToInt32(bytes, 0);
                case Input.DataType.UInt32: return BitConverter.ToUInt32(bytes, 0);
                case Input.DataType.Single: return BitConverter.ToSingle(bytes, 0);
                case Input.DataType.Int64: return BitConverter.ToInt64(bytes, 0);
                case Input.DataType.UInt64: return BitConverter.ToUInt64(bytes, 0);
                default: return BitConverter.ToDouble(bytes, 0);
            }
        }

        private ThreeAxis? ParseAxes(byte[] buffer, Input.BytePos yawPos, Input.BytePos pitchPos, Input.BytePos rollPos, bool littleEndian)
        {
            double? yaw = ReadBytePos(buffer, yawPos, littleEndian);
            double? pitch = ReadBytePos(buffer, pitchPos, littleEndian);
            double? roll = ReadBytePos(buffer, rollPos, littleEndian);
            // A missing axis reads as 0 as long as at least one axis is present. Example: only yaw
            // 1.5 gives (1.5, 0, 0); no axis at all gives null.
            if (yaw == null && pitch == null && roll == null) return null;
            return new ThreeAxis((float)(yaw ?? 0), (float)(pitch ?? 0), (float)(roll ?? 0));
        }

        private ThreeAxis? ParseBodyData(byte[] buffer)
        {
            Input.DataPlane plane = currentInputProfile.dataPlane;
            // Body axes and their byte order come from the data plane settings, and the head axes
            // below come from the headset settings, so the two can differ in layout and
            // endianness.
            return ParseAxes(buffer, plane.yawPos, plane.pitchPos, plane.rollPos, plane.littleEndian);
        }

        private ThreeAxis? ParseHeadData(byte[] buffer)
        {
            Input.DataHeadset hmd = currentInputProfile.dataHMD;
            return ParseAxes(buffer, hmd.yawPos, hmd.pitchPos, hmd.rollPos, hmd.littleEndian);
        }

        private double? ParseTimeData(byte[] buffer)
        {
            return ReadBytePos(buffer, currentInputProfile.dataPlane.timecodePos, currentInputProfile.dataPlane.littleEndian);
        }

        private int? ParseFrameData(byte[] buffer)
        {
            // The cast truncates a fractional value toward zero and passes null through unchanged.
            return (int?)ReadBytePos(buffer, currentInputProfile.dataPlane.framePos, currentInputProfile.dataPlane.littleEndian);
        }

        // Keeps the text file on its interval: a row that came late brings the next one forward by as much
        private void AdjustTimer()
        {
            // The period is truncated to whole milliseconds.
            int interval = (int)currentInputProfile.txt.intervalPeriod;
            int elapsed = CalculateElapsedMillis(stopwatchTxtfile, ref previousTicksTxtfile);
            // The next row is due one interval after the expected time of this one. Example: with
            // a 20 ms interval and 25 ms elapsed, the next tick comes in 40 - 25 = 15 ms; at 45 ms
            // elapsed it comes at once, since the delay cannot go below 0.
            txtfile_timer.ChangeInterval(Math.Max(0, 2 * interval - elapsed), interval);
        }

        // One stimulation tick: body input -> channel sensitivity and smoothing -> electrode currents -> hardware
        private void RunStimulation()
        {
            // New input samples take over from the sliders until a slider is moved again
            if (angAccelInput.counter != 0)
            {
                // The average is taken only when samples arrived since the last tick; otherwise
                // the previous average stays.
                angAccelInput.GetAverage();
                manualAngAccelChange = false;
            }
            // The headset is sampled once per tick into the head input
            if (steamVrHMD && GetSteamVrHMDPos(out ThreeAxis hmdPos))
            {
                headPosInput.UpdateTotals(hmdPos);
            }
            if (headPosInput.counter != 0)
            {
                headPosInput.GetAverage();
            }
            // When a slider was moved, its state replaces the input; the flag is cleared only when
            // new input samples arrive.
            ThreeAxis inputs = ApplyChannelSensitivity(manualAngAccelChange ? lastTrackbarStateMovement : angAccelInput.average);
            // The smoothing buffers take the sensitivity-scaled values, so the shutdown override
            // below does not hide the real input from them.
            chnlSmoothYaw.AddValue(inputs.yaw);
            chnlSmoothPitch.AddValue(inputs.pitch);
            chnlSmoothRoll.AddValue(inputs.roll);
            inputs = new ThreeAxis(chnlSmoothYaw.Average, chnlSmoothPitch.Average, chnlSmoothRoll.Average);

            // While stopping, the electrodes are brought down to zero (at the onset rate limits)
            if (stimState == StimState.ShuttingDown)
            {
                // This zeroes only the target; the native routine below brings the currents down
                // at the onset rate limits.
                inputs = new ThreeAxis(0);
            }

            ThreeAxis perceived;
            float residual;
            if (twoChnlDC)
            {
                // Only the pitch and roll include flags are passed here, and the last four outputs
                // are discarded; perceived yaw and residual come back directly and are copied onto
                // the yaw and residual electrodes below.
                _CppDLL.TwoChnlDC(inputs.yaw, inputs.pitch, inputs.roll, stimCurrents.yaw, stimCurrents.pitch, stimCurrents.roll,
                    userImpedance.yaw, userImpedance.pitch, userImpedance.roll, residualImpedance,
                    electrodesPrimary.pitchLeft.incl, electrodesPrimary.pitchRight.incl, electrodesPrimary.rollLeft.incl, electrodesPrimary.rollRight.incl,
                    chnlWeightYaw, chnlWeightPitch, chnlWeightRoll, chnlHopType, phantomYawType, singleChnlCutoff, residualCutoff, stimOnsetSens, stimOnsetHardware,
                    out perceived.yaw, out perceived.pitch, out perceived.roll, out residual,
                    out electrodesPrimary.e1.val, out electrodesPrimary.e2.val, out electrodesPrimary.e3.val, out electrodesPrimary.e4.val,
                    out bool inclOne, out bool inclTwo, out bool inclThree, out bool inclFour, out _, out _, out _, out _);
                // The routine returns electrode inclusion as booleans, while the rest of the code
                // keeps incl as an int where 1 means included.
                electrodesPrimary.e1.incl = inclOne ? 1 : 0;
                electrodesPrimary.e2.incl = inclTwo ? 1 : 0;
                electrodesPrimary.e3.incl = inclThree ? 1 : 0;
                electrodesPrimary.e4.incl = inclFour ? 1 : 0;
                electrodesPrimary.yaw.val = perceived.yaw;
                electrodesPrimary.residual.val = residual;
            }
            else
            {
                _CppDLL.StimCalculation(inputs.yaw, inputs.pitch, inputs.roll, stimCurrents.yaw, stimCurrents.pitch, stimCurrents.roll,
                    userImpedance.yaw, userImpedance.pitch, userImpedance.roll, residualImpedance, electrodeConfig,
                    chnlWeightYaw, chnlWeightPitch, chnlWeightRoll, chnlHopType, phantomYawType, singleChnlCutoff, residualCutoff, stimOnsetSens, stimOnsetHardware,
                    electrodesPrimary.yaw.incl, electrodesPrimary.pitchLeft.incl, electrodesPrimary.pitchRight.incl,
                    electrodesPrimary.rollLeft.incl, electrodesPrimary.rollRight.incl, electrodesPrimary.residual.incl,
                    out electrodesPrimary.yaw.val, out electrodesPrimary.pitchLeft.val, out electrodesPrimary.pitchRight.val,
                    out electrodesPrimary.rollLeft.val, out electrodesPrimary.rollRight.val, out electrodesPrimary.residual.val,
                    out electrodesPrimary.e1.incl, out electrodesPrimary.e2.incl, out electrodesPrimary.e3.incl, out electrodesPrimary.e4.incl,
                    out electrodesPrimary.e1.val, out electrodesPrimary.e2.val, out electrodesPrimary.e3.val, out electrodesPrimary.e4.val);
                // In this path perceived pitch and roll are each the sum of the left and right
                // electrode currents.
                perceived = new ThreeAxis(electrodesPrimary.yaw.val,
                    electrodesPrimary.pitchLeft.val + electrodesPrimary.pitchRight.val,
                    electrodesPrimary.rollLeft.val + electrodesPrimary.rollRight.val);
                residual = electrodesPrimary.residual.val;
            }
            perceivedVals.UpdateTotals(perceived);
            residualCurrentVals.UpdateTotal(residual);

            // The board's byte scale is the one the onset rates use (127 = 5 mA)
            magElecOne = _CppDLL.ConvertFloatToByte(electrodesPrimary.e1.val, 0f, 5f);
            magElecTwo = _CppDLL.ConvertFloatToByte(electrodesPrimary.e2.val, 0f, 5f);
            magElecThree = _CppDLL.ConvertFloatToByte(electrodesPrimary.e3.val, 0f, 5f);
            magElecFour = _CppDLL.ConvertFloatToByte(electrodesPrimary.e4.val, 0f, 5f);

            // The log is written after the send, so each row matches the command the board
            // received.
            SendDataToHardware();
            // The data log takes a row per tick, with the command just sent
            WriteToLogFile();

            // The shutdown ends (ShuttingDown -> Off) once the board has been sent zero on every electrode
            if (stimState == StimState.ShuttingDown)
            {
                // Tested on the byte values just sent, not on the float currents, so the shutdown
                // ends only once the board has actually been sent zero.
                electrodesAtZero = magElecOne == 0 && magElecTwo == 0 && magElecThree == 0 && magElecFour == 0;
                HandleStimulationStateUpdates();
                // With the inputs paused the ticks ran for the shutdown alone: they end with the board's off frame
                if (stimState == StimState.Off && !inputsState.IsRunning())
                {
                    // The extra send goes out after the state has changed to Off, before the timer
                    // stops, so no later tick can send another frame.
                    SendDataToHardware();
                    stim_timer.Stop();
                }
            }
        }
    }
}
