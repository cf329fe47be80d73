using OpenTK;
using System;

namespace _norvoNo
{
    public partial class PeldeTorProgram
    {
        public partial class SimConnectDynamic
        {
            /// <summary>
            /// Stays at DateTime.MinValue until the first sample arrives; CheckDataTimeout only
            /// reads it once isReceivingData is set, so the MinValue start never counts as a
            /// timeout.
            /// </summary>
            private DateTime lastDataReceivedTime = DateTime.MinValue;

            // Public property to track initialization state
            public SimConnectInitResult InitializationResult { get; private set; }

            // Constructor accepting the PeldeTorProgram instance
            public SimConnectDynamic(PeldeTorProgram programInstance, string managedDllPath, string nativeDllPath, System.Threading.ManualResetEventSlim msfsReadyEvent, bool replay)
            {
                // Both arguments are checked before the try block, so a null here throws to the
                // caller instead of becoming a status result.
                _peldeTorProgram = programInstance ?? throw new ArgumentNullException(nameof(programInstance), "PeldeTorProgram cannot be null");
                _msfsReadyEvent = msfsReadyEvent ?? throw new ArgumentNullException(nameof(msfsReadyEvent), "ManualResetEventSlim cannot be null");

                // Every failure below is turned into an InitializationResult rather than thrown,
                // so the caller always gets a status to show and has to check Success itself.
                try
                {
                    // Check if DLL files exist first
                    if (!System.IO.File.Exists(managedDllPath))
                    {
                        // Use the SDKerror method without throwing
                        _peldeTorProgram.SDKerror(managedDllPath, false);
                        // The last argument is false on every failure path and true only once the
                        // instance exists and its definitions are registered.
                        InitializationResult = new SimConnectInitResult(false, "Status: Managed DLL file not found", StatusColor.Red, false);
                        return;
                    }

                    // Checked separately from the managed DLL so SDKerror is told which file is
                    // missing through its bool argument.
                    if (!System.IO.File.Exists(nativeDllPath))
                    {
                        // Use the SDKerror method without throwing
                        _peldeTorProgram.SDKerror(nativeDllPath, true);
                        InitializationResult = new SimConnectInitResult(false, "Status: Native DLL file not found", StatusColor.Red, false);
                        return;
                    }

                    // Set DLL search path
                    SetDllDirectory(System.IO.Path.GetDirectoryName(nativeDllPath));

                    // Load the managed DLL
                    var assembly = System.Reflection.Assembly.LoadFrom(managedDllPath);
                    // The SDK is bound only through reflection on type names, so no compile-time
                    // reference to the SimConnect assembly is needed.
                    if (assembly != null)
                    {
                        // Check for SimConnect type
                        simconnectType = assembly.GetType("Microsoft.FlightSimulator.SimConnect.SimConnect");
                        // A null here means the loaded file is not the managed SimConnect
                        // assembly, reported as an invalid DLL below.
                        if (simconnectType != null)
                        {
                            // Check for constructor - the correct signature for SimConnect is (string, IntPtr, uint, WaitHandle, uint)
                            var constructor = simconnectType.GetConstructor(new Type[] {
                                typeof(string),
                                typeof(IntPtr),
                                typeof(uint),
                                typeof(System.Threading.WaitHandle),
                                typeof(uint)
                            });

                            // A missing five-argument constructor is reported as an incompatible
                            // SDK version below.
                            if (constructor != null)
                            {
                                // Create instance with parameters: configName, hWnd, UserEventWin32, hEventHandle, configIndex
                                try
                                {
                                    // A null WaitHandle and a zero window handle mean no Win32
                                    // notification is set up, so messages are only picked up by
                                    // calling ReceiveSimConnectMessage.
                                    simconnectInstance = constructor.Invoke(new object[] { "Managed Data Request", IntPtr.Zero, 0U, null, 0U });
                                }
                                catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException is System.Runtime.InteropServices.COMException)
                                {
                                    // A COMException from the constructor is reported in blue as
                                    // "waiting for MSFS" instead of red, because the SDK loaded
                                    // and only the connection failed.
                                    InitializationResult = new SimConnectInitResult(false, "Status: SimConnect found, waiting for MSFS to start", StatusColor.Blue, false);
                                    return;
                                }
                                catch (System.Reflection.TargetInvocationException)
                                {
                                    // This clause comes after the COMException filter, so it only
                                    // catches the other inner exception types.
                                    InitializationResult = new SimConnectInitResult(false, "Status: Failed to create SimConnect instance", StatusColor.Red, false);
                                    return;
                                }

                                // Both branches fill the same definition ID and the same
                                // RotationVelocityData struct, so the data definitions and the
                                // registered struct layout must stay in step.
                                if (replay)
                                {
                                    // Replay mode adds six doubles: pitch, bank, heading, zulu
                                    // time, simulation time and simulation delta time.
                                    AddDataDefinitionsPos();
                                }
                                else
                                {
                                    // Rate mode adds the three body rates, then the same three
                                    // time values as replay mode.
                                    AddDataDefinitionsVel();
                                }

                                // Registration has to follow the definitions because it binds the
                                // struct to the same definition ID.
                                RegisterDataStructure();

                                // Each helper swallows its own exceptions, so success is reported
                                // below even if one of these steps failed quietly.
                                AttachSimObjectDataReceivedHandler();

                                // Subscribe to frame rate events
                                SubscribeToFrameRateEvents();

                                // All initialization steps succeeded
                                InitializationSuccessful = true;
                                // Gates RequestRotationVelocity, ReceiveSimConnectMessage and
                                // Dispose; all three return at once while it is false.
                                isSimConnectAvailable = true;

                                // Sets the first status message; the data handler changes it later
                                // to receiving, paused or waiting for the flight to start.
                                InitializationResult = new SimConnectInitResult(true, "Status: Connected, waiting for flight data...", StatusColor.Green, true);
                            }
                            else
                            {
                                InitializationResult = new SimConnectInitResult(false, "Status: SDK incompatible - wrong version?", StatusColor.Red, false);
                            }
                        }
                        else
                        {
                            InitializationResult = new SimConnectInitResult(false, "Status: Invalid managed DLL - SimConnect type missing", StatusColor.Red, false);
                        }
                    }
                    else
                    {
                        InitializationResult = new SimConnectInitResult(false, "Status: Failed to load managed DLL", StatusColor.Red, false);
                    }
                }
                catch (System.IO.FileLoadException ex)
                {
                    // FileLoadException has more specific error information
                    if (ex.HResult == unchecked((int)0x8007007F)) // ERROR_PROC_NOT_FOUND
                    {
                        // 0x8007007F is the HRESULT form of ERROR_PROC_NOT_FOUND.
                        InitializationResult = new SimConnectInitResult(false, "Status: Native DLL dependency error", StatusColor.Red, false);
                    }
                    else if (ex.HResult == unchecked((int)0x80131515)) // COR_E_NOTSUPPORTED - often means unblock needed
                    {
                        // 0x80131515 is reported as a Windows block on the downloaded DLL.
                        InitializationResult = new SimConnectInitResult(false, "Status: DLL blocked by Windows security", StatusColor.Red, false);

                    }
                    else
                    {
                        InitializationResult = new SimConnectInitResult(false,
                            "Status: Error loading SDK - " + ex.Message, StatusColor.Red, false);
                    }
                }
                catch (Exception ex)
                {
                    InitializationResult = new SimConnectInitResult(false, "Status: Error loading SDK - " + ex.Message, StatusColor.Red, false);
                }

                // Make sure we always have a result
                if (InitializationResult == null)
                {
                    // Covers any path that returned without setting a result, so readers of
                    // InitializationResult never see null.
                    InitializationResult = new SimConnectInitResult(false, "Status: Unknown initialization error", StatusColor.Red, false);
                }
            }

            // Diagnostic method that walks the SimConnect members
            private void ListSimConnectMethods()
            {
                // The loops have empty bodies and every exception is swallowed, so calling this
                // has no visible effect.
                try
                {
                    // Get all public methods
                    var methods = simconnectType.GetMethods();
                    foreach (var method in methods)
                    {
                    }

                    // Get all public events
                    var events = simconnectType.GetEvents();
                    foreach (var evt in events)
                    {
                    }

                    // Walk all types of the SDK assembly
                    foreach (var nestedType in simconnectType.Assembly.GetTypes())
                    {
                    }
                }
                catch (Exception)
                {
                    // Silently fail if diagnostics fail
                }
            }

            // Adds the attitude and time data definitions used in replay mode
            private void AddDataDefinitionsPos()
            {
                // If the method is not found, or any call throws, the remaining fields are skipped
                // with no error, leaving a partial definition.
                try
                {
                    // Find the AddToDataDefinition method
                    var addToDataDefinitionMethod = simconnectType.GetMethod(
                        "AddToDataDefinition",
                        new Type[] { typeof(Enum), typeof(string), typeof(string), simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"), typeof(float), typeof(uint) });

                    // The call order sets the field order in each received block, so it must match
                    // the field order of RotationVelocityData.
                    if (addToDataDefinitionMethod != null)
                    {
                        // Add Pitch (using PLANE PITCH DEGREES)
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "PLANE PITCH DEGREES",               // Datum name
                                "Degrees",                           // Units name - declared as degrees
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // Add Roll (using PLANE BANK DEGREES)
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "PLANE BANK DEGREES",                // Datum name
                                "Degrees",                           // Units name - declared as degrees
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // Add Yaw (using PLANE HEADING DEGREES TRUE)
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "PLANE HEADING DEGREES TRUE",        // Datum name
                                "Degrees",                           // Units name - declared as degrees
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // Add Zulu Time
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "ZULU TIME",                        // Datum name
                                "Seconds",                           // Units name - declared as seconds
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // Add Simulation time
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "SIMULATION TIME",                  // Datum name
                                "Seconds",                           // Units name - declared as seconds
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // Add Simulation Delta time
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "SIMULATION DELTA TIME",            // Datum name
                                "Seconds",                           // Units name - declared as seconds
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });
                    }
                }
                catch (Exception)
                {
                    // Silently fail if we can't add data definitions
                }
            }

            // Adds the body rotation velocity data definitions
            private void AddDataDefinitionsVel()
            {
                // Same silent failure as the replay definitions: a throw partway leaves only the
                // fields added so far.
                try
                {
                    // Find the AddToDataDefinition method
                    var addToDataDefinitionMethod = simconnectType.GetMethod(
                        "AddToDataDefinition",
                        new Type[] { typeof(Enum), typeof(string), typeof(string), simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"), typeof(float), typeof(uint) });

                    // The order is X, Z, Y, filling PitchRate, RollRate and YawRate in struct
                    // order; Z is roll and Y is yaw, as the names given to each call state.
                    if (addToDataDefinitionMethod != null)
                    {
                        // Add Pitch rate (using ROTATION VELOCITY BODY X)
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "ROTATION VELOCITY BODY X",               // Datum name
                                "Degrees per second",                           // Units name - declared as degrees per second
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // Add Roll rate (using ROTATION VELOCITY BODY Z)
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "ROTATION VELOCITY BODY Z",                // Datum name
                                "Degrees per second",                           // Units name - declared as degrees per second
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // Add Yaw rate (using ROTATION VELOCITY BODY Y)
                        addToDataDefinitionMethod.Invoke(simconnectInstance,
                            new object[] {
                                DEFINITIONS.RotationVelocityData, // Define ID
                                "ROTATION VELOCITY BODY Y",        // Datum name
                                "Degrees per second",                           // Units name - declared as degrees per second
                                Enum.Parse(
                                    simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                    "FLOAT64"),                      // Datum type - use FLOAT64 for maximum precision
                                0.0f,                                // Epsilon value
                                uint.MaxValue                        // Datum ID
                            });

                        // The time fields fill the rest of the six-double struct, as in replay mode
                        foreach (string timeDatum in new[] { "ZULU TIME", "SIMULATION TIME", "SIMULATION DELTA TIME" })
                        {
                            addToDataDefinitionMethod.Invoke(simconnectInstance,
                                new object[] {
                                    DEFINITIONS.RotationVelocityData, timeDatum, "Seconds",
                                    Enum.Parse(
                                        simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATATYPE"),
                                        "FLOAT64"),
                                    0.0f, uint.MaxValue
                                });
                        }
                    }
                }
                catch (Exception)
                {
                    // Silently fail if we can't add data definitions
                }
            }

            // Method to subscribe to frame rate events
            private void SubscribeToFrameRateEvents()
            {
                // A throw here is swallowed; data still comes through the SIM_FRAME request in
                // RequestRotationVelocity.
                try
                {
                    // Method signature: void SubscribeToSystemEvent(Enum EventID, string EventName)
                    var subscribeMethod = simconnectType.GetMethod("SubscribeToSystemEvent");

                    // GetMethod by name alone throws AmbiguousMatchException if there is more than
                    // one overload; that is caught below.
                    if (subscribeMethod != null)
                    {
                        // Subscribe to Frame event (fires every frame)
                        subscribeMethod.Invoke(simconnectInstance, new object[]
                        {
                            DATA_REQUESTS.REQUEST_FRAME_EVENT,
                            "Frame"  // Event name - fires every frame
                        });

                        // Subscribe to 1sec event (fires once per second)
                        subscribeMethod.Invoke(simconnectInstance, new object[]
                        {
                            DATA_REQUESTS.REQUEST_ONE_SECOND_EVENT,
                            "1sec"   // Event name - fires once per second
                        });
                    }
                }
                catch (Exception)
                    {
                    // Silently fail if subscription fails - we still have RequestDataOnSimObject fallback
                }
            }

            /// <summary>
            /// Binds RotationVelocityData to the definition ID so received data arrives as that
            /// struct.
            /// </summary>
            private void RegisterDataStructure()
            {
                // If this fails silently, the cast in the data handler throws and every sample is
                // dropped by its catch.
                try
                {
                    // Find the RegisterDataDefineStruct method
                    var registerMethod = simconnectType.GetMethod("RegisterDataDefineStruct");
                    if (registerMethod != null)
                    {
                        // Register our RotationVelocityData struct
                        Type structType = typeof(RotationVelocityData);
                        // RegisterDataDefineStruct is generic over the struct type, so it has to
                        // be closed with MakeGenericMethod before it can be invoked.
                        var genericMethod = registerMethod.MakeGenericMethod(structType);
                        // The same definition ID is used here, in both AddDataDefinitions methods
                        // and in the data request.
                        genericMethod.Invoke(simconnectInstance, new object[] { DEFINITIONS.RotationVelocityData });
                    }
                }
                catch (Exception)
                {
                    // Silently fail if registration fails
                }
            }

            // Attaches to the OnRecvSimobjectData event using reflection
            private void AttachSimObjectDataReceivedHandler()
            {
                // Without this handler no samples are processed, and the status stays at "waiting
                // for flight data".
                try
                {
                    // Find the OnRecvSimobjectData event using correct name
                    var eventInfo = simconnectType.GetEvent("OnRecvSimobjectData");

                    if (eventInfo != null)
                    {
                        // Get the event handler type and create a method with that signature
                        Type eventHandlerType = eventInfo.EventHandlerType;
                        // Found by its string name, so renaming the handler method silently
                        // detaches it.
                        var handlerMethod = typeof(SimConnectDynamic).GetMethod("SimConnect_OnRecvSimobjectData",
                            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                        // CreateDelegate needs the handler's parameters to be compatible with the
                        // SDK event's delegate type; the loose (object, object) signature relies
                        // on that.
                        if (handlerMethod != null)
                        {
                            // Create and attach the event handler
                            var handlerDelegate = Delegate.CreateDelegate(eventHandlerType, this, handlerMethod);
                            // simconnectInstance is the event source; Dispose does not remove the
                            // handler.
                            eventInfo.AddEventHandler(simconnectInstance, handlerDelegate);
                        }
                    }
                }
                catch (Exception)
                {
                    // Silently fail if we can't attach event handler
                }
            }

            // Event handler for data received from SimConnect
            private void SimConnect_OnRecvSimobjectData(object sender, object data)
            {
                // Thrown outside the try, so this reaches the SDK's event dispatcher instead of
                // being swallowed.
                if (sender == null) throw new ArgumentNullException(nameof(sender));
                // Any failure below, including a wrong struct cast, drops that one sample with no
                // status change.
                try
                {
                    // Get the data from the event args
                    var dataField = data.GetType().GetField("dwData",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                    if (dataField != null)
                    {
                        // dwData comes back as an object array; its first element holds the
                        // registered struct.
                        object[] dwData = dataField.GetValue(data) as object[];
                        // An empty array skips the sample, and lastReceivedData is not updated.
                        if (dwData != null && dwData.Length > 0)
                        {
                            // Get rotation data
                            RotationVelocityData rotationData = (RotationVelocityData)dwData[0];

                            // Update last data received time
                            lastDataReceivedTime = DateTime.Now;

                            // Update connection status if this is the first data
                            if (!isReceivingData)
                            {
                                // Only cleared again by CheckDataTimeout, which then sets the "no
                                // data" status.
                                isReceivingData = true;
                                // Don't change the message here - keep showing "Waiting for flight..." initially
                            }

                            // Check if we're receiving the same data repeatedly (flight is paused)
                            if (IsDataIdentical(rotationData))
                            {
                                // Keeps counting for as long as the data stays the same, so the
                                // status messages below fire only once, at exactly the threshold.
                                IdenticalDataCount++;

                                // Only update the paused message if we've previously received varying data (actual flight)
                                if (IdenticalDataCount == IDENTICAL_DATA_THRESHOLD && HasReceivedVaryingData)
                                {
                                    // Orange "paused" needs varying data first, so a flight that
                                    // has not started yet is not reported as paused.
                                    InitializationResult = new SimConnectInitResult(
                                        true,
                                        "Status: Flight paused/stationary",
                                        StatusColor.Orange,
                                        true);
                                }

                                // If no varying data has been received yet, the flight has not started
                                if (IdenticalDataCount == IDENTICAL_DATA_THRESHOLD && !HasReceivedVaryingData)
                                {
                                    // Constant data before any varying data means the aircraft has
                                    // not moved since the connection was made.
                                    InitializationResult = new SimConnectInitResult(
                                        true,
                                        "Status: Waiting for flight to start...",
                                        StatusColor.Blue,
                                        true);
                                }

                                // Once a pause is detected, send static MotionData with zero rates
                                if (IdenticalDataCount >= IDENTICAL_DATA_THRESHOLD)
                                {
                                    // Zero rates keep being sent on every identical frame past the
                                    // threshold, so the motion output settles at rest instead of
                                    // holding the last rate.
                                    DateTime timestamp = DateTime.Now;
                                    var staticMotionData = new DataReceivedEventArgs(
                                        body: new ThreeAxis(0, 0, 0), // All zeros
                                        head: null,
                                        time: (float)rotationData.SimulationDeltaTime, // Simulation delta time
                                        frame: null,
                                        source: "Sim Connect",
                                        data: "Static data - zeros sent",
                                        timestamp
                                    );

                                    // Only send the data if MSFS is active
                                    if (_peldeTorProgram.isMsfsActive)
                                    {
                                        // Both OnDataReceived calls are gated on isMsfsActive;
                                        // status still updates while it is false.
                                        _peldeTorProgram.OnDataReceived(this, staticMotionData);
                                    }
                                }
                            }
                            else
                            {
                                // If we previously had identical data but now have changed data
                                if (IdenticalDataCount >= IDENTICAL_DATA_THRESHOLD)
                                {
                                    // Flight has resumed, update the status message
                                    InitializationResult = new SimConnectInitResult(
                                        true,
                                        "Status: Receiving flight data",
                                        StatusColor.Green,
                                        true);

                                }
                                else if (!HasReceivedVaryingData)
                                {
                                    // This is the first time we're getting varying data while in "waiting" state
                                    // Change the message from "Waiting for flight..." to "Receiving flight data"
                                    InitializationResult = new SimConnectInitResult(
                                        true,
                                        "Status: Receiving flight data",
                                        StatusColor.Green,
                                        true);

                                }

                                // Reset the identical data counter and mark that we've received varying data
                                IdenticalDataCount = 0;
                                // Set only here, so the paused status and the waiting status
                                // exclude each other for the rest of the connection.
                                HasReceivedVaryingData = true;

                                // Process only varying data
                                DateTime timestamp = DateTime.Now;
                                // The axes go in yaw, pitch, roll order. In replay mode these
                                // fields hold attitude angles, not rates.
                                var motionData = new DataReceivedEventArgs(
                                    body: new ThreeAxis((float)rotationData.YawRate, (float)rotationData.PitchRate, (float)rotationData.RollRate),
                                    head: null, // Not available from rotation velocity
                                    time: (float)rotationData.SimulationDeltaTime, // Simulation delta time

                                    frame: null,
                                    source: "Sim Connect",
                                    data: rotationData.ToString(),
                                    timestamp
                                );

                                // Only send the data if MSFS is active
                                if (_peldeTorProgram.isMsfsActive)
                                {
                                    // Identical frames below the threshold send nothing, so
                                    // downstream sees no samples for those frames.
                                    _peldeTorProgram.OnDataReceived(this, motionData);
                                }
                            }

                            // Store current data for comparison on next update
                            lastReceivedData = rotationData;
                        }
                    }
                }
                catch (Exception)
                {
                    // Silently fail if we can't process the data
                }
            }

            // Compares new data with the last received data
            private bool IsDataIdentical(RotationVelocityData newData)
            {
                // The first sample is always treated as varying, which sets HasReceivedVaryingData
                // on the very first frame.
                if (!lastReceivedData.HasValue)
                    return false;

                // Only the three angle or rate fields are compared; the time fields play no part.
                RotationVelocityData last = lastReceivedData.Value;

                // Small epsilon for floating point comparison differences
                const double epsilon = 0.0001;

                // Compare key properties that should change if flight is active
                bool pitchRateSame = Math.Abs(newData.PitchRate - last.PitchRate) < epsilon;
                // With epsilon 0.0001, rates of 1.00000 and 1.00005 count as the same; 1.0 and
                // 1.0002 do not.
                bool rollRateSame = Math.Abs(newData.RollRate - last.RollRate) < epsilon;
                // In replay mode these hold pitch, bank and heading in degrees, so a steady
                // attitude also counts as identical.
                bool yawRateSame = Math.Abs(newData.YawRate - last.YawRate) < epsilon;

                // If all rotation rates are the same, consider it identical data
                return pitchRateSame && rollRateSame && yawRateSame;
            }

            // Checks for a data timeout
            public void CheckDataTimeout()
            {
                // If we're supposed to be receiving data but haven't received any in the last 5 seconds
                if (isReceivingData && (DateTime.Now - lastDataReceivedTime).TotalSeconds > 5)
                {
                    // Update to a different status - connected but no data
                    InitializationResult = new SimConnectInitResult(
                        true,
                        "Status: Connection active, no data",
                        StatusColor.Orange,
                        true);

                    // Reset the flag so we can detect when data resumes
                    isReceivingData = false;
                }
            }

            // Check if SimConnect is available
            public bool IsSimConnectAvailable()
            {
                // True only after a complete constructor run and until Dispose succeeds.
                return isSimConnectAvailable;
            }

            // Method to request data from SimConnect
            public void RequestRotationVelocity()
            {
                // Returns without error when disconnected, so it can be called on every tick.
                if (!isSimConnectAvailable || simconnectInstance == null)
                {
                    // Nothing is requested if the constructor failed before creating the instance.
                    return;
                }

                // Repeated calls make repeated RequestDataOnSimObject calls with the same request
                // ID.
                try
                {
                    // Find the method to request data
                    var requestMethod = simconnectType.GetMethod("RequestDataOnSimObject");

                    // GetMethod by name alone throws if the SDK has more than one overload; that
                    // is caught below and no request is made.
                    if (requestMethod != null)
                    {
                        // Get the period enum for SIM_FRAME (fastest)
                        Type periodType = simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_PERIOD");
                        // The enums are parsed by name inside the SDK assembly because their types
                        // exist only at run time.
                        object simFramePeriod = Enum.Parse(periodType, "SIM_FRAME");

                        // Get the DEFAULT flag enum
                        var flagType = simconnectType.Assembly.GetType("Microsoft.FlightSimulator.SimConnect.SIMCONNECT_DATA_REQUEST_FLAG");
                        // DEFAULT sends every frame, not only when values change, which is what
                        // lets the pause check see repeated identical values.
                        object defaultFlag = Enum.Parse(flagType, "DEFAULT");

                        // Convert our enums to the proper type expected by the method
                        object reqId = DATA_REQUESTS.REQUEST_ROTATION_VELOCITY;
                        // Boxed enum values are passed on; the SDK parameters take Enum.
                        object defineId = DEFINITIONS.RotationVelocityData;

                        // Get the SIMCONNECT_OBJECT_ID_USER constant
                        uint objectIdUser = (uint)simconnectType.GetField("SIMCONNECT_OBJECT_ID_USER",
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).GetValue(null);

                        // Request data on the user's aircraft at the simulation frame rate
                        requestMethod.Invoke(simconnectInstance, new object[] {
                            reqId,           // DATA_REQUESTS.REQUEST_ROTATION_VELOCITY
                            defineId,        // DEFINITIONS.RotationVelocityData
                            objectIdUser,    // SIMCONNECT_OBJECT_ID_USER
                            simFramePeriod,  // SIM_FRAME for fast updates
                            defaultFlag,     // DEFAULT flag
                            0u,              // 0 = origin = offset from start of user aircraft data
                            0u,              // interval (0 = every frame)
                            0u               // limit (0 = unlimited)
                        });
                    }
                }
                catch (Exception)
                {
                    // Silently fail if we can't request data
                }
            }

            // Try to directly handle SimConnect messages
            public void ReceiveSimConnectMessage()
            {
                // The constructor gives no window or event handle, so this call has to be repeated
                // regularly for the data handler to run.
                if (simconnectInstance == null || !isSimConnectAvailable)
                {
                    // Returns without error when disconnected.
                    return;
                }

                // The data handler runs inside this call, on the calling thread.
                try
                {
                    // Call the ReceiveMessage method
                    var receiveMethod = simconnectType.GetMethod("ReceiveMessage");
                    // Returns on success; any exception from the SDK or from the handler is
                    // swallowed below.
                    if (receiveMethod != null)
                    {
                        // ReceiveMessage takes no arguments, so null is passed for the argument
                        // list.
                        receiveMethod.Invoke(simconnectInstance, null);
                        // The return only ends the method early; there is nothing after the try.
                        return;
                    }
                }
                catch (Exception)
                {
                    // Silently fail if we can't receive messages
                }
            }

            // Dispose of the SimConnect instance
            public void Dispose()
            {
                // Does nothing if initialization never succeeded, even when an instance exists.
                if (isSimConnectAvailable && simconnectInstance != null)
                {
                    // If the SDK's Dispose throws, the flags below stay set and the instance is
                    // kept.
                    try
                    {
                        // Found by name; a null result still clears the flags.
                        var disposeMethod = simconnectType.GetMethod("Dispose");
                        if (disposeMethod != null)
                        {
                            // The flag is cleared after this call, so the other methods are
                            // blocked from then on.
                            disposeMethod.Invoke(simconnectInstance, null);
                        }
                        // Gates the request, receive and dispose methods; a second Dispose call
                        // does nothing.
                        isSimConnectAvailable = false;
                        simconnectInstance = null;
                    }
                    catch (Exception)
                    {
                        // Silently fail if we can't dispose
                    }
                }
            }

            // Define enums to match SDK
            public enum DATA_REQUESTS
            {
                /// <summary>
                /// Passed to the SDK as boxed enum values, so the numeric order is what the SDK
                /// sees.
                /// </summary>
                REQUEST_ROTATION_VELOCITY,
                /// <summary>
                /// Used as the event ID for the "Frame" system event.
                /// </summary>
                REQUEST_FRAME_EVENT,    // Subscribe to frame rate events
                /// <summary>
                /// Used as the event ID for the "1sec" system event.
                /// </summary>
                REQUEST_ONE_SECOND_EVENT // Subscribe to 1sec events
            }

            /// <summary>
            /// The single definition ID, shared by both definition sets and the struct
            /// registration.
            /// </summary>
            public enum DEFINITIONS
            {
                /// <summary>
                /// Its value is 0, used both as the definition ID and in the data request.
                /// </summary>
                RotationVelocityData
            }

            // Data structure matching the registered data definitions
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct RotationVelocityData
            {
                /// <summary>
                /// Holds an attitude angle or a body rate, depending on which definition set was
                /// added, so the name is only right for rate mode.
                /// </summary>
                public double PitchRate;  // PLANE PITCH DEGREES
                /// <summary>
                /// Filled from BODY Z in rate mode and PLANE BANK in replay mode.
                /// </summary>
                public double RollRate;   // PLANE BANK DEGREES
                /// <summary>
                /// Filled from BODY Y in rate mode and PLANE HEADING in replay mode.
                /// </summary>
                public double YawRate;    // PLANE HEADING DEGREES TRUE
                /// <summary>
                /// Filled from ZULU TIME in both modes.
                /// </summary>
                public double ZuluTime;
                /// <summary>
                /// Filled from SIMULATION TIME in both modes.
                /// </summary>
                public double SimulationTime;
                /// <summary>
                /// Filled from SIMULATION DELTA TIME in both modes and sent as dT.
                /// </summary>
                public double SimulationDeltaTime;
            }
        }
    }
}
