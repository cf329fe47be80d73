using OpenTK;
using OpenTK.Graphics;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using _norvoNo;
using _norvoNo.Properties;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        private const uint WM_HOTKEY = 0x0312; // Windows system command used to respond when a registered hotkey is pressed.

        /// <summary>
        /// Handle messages at the Window level.
        /// </summary>
        protected override unsafe void WndProc(ref Message m) //reference to main Windows messaging. 
        {
            if (m.Msg == WM_DEVICECHANGE) // Triggers when a serial device is changed 
            {
                int wParam = (int)m.WParam;
                if (m.LParam != IntPtr.Zero) // Check if there's any parameter included with the event 
                {
                    // The generic header is read first because only dbch_devicetype says which
                    // larger structure LParam really points to.
                    DEV_BROADCAST_HDR DevHdr = (DEV_BROADCAST_HDR)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_HDR));
                    if (DevHdr.dbch_devicetype == DBT_DEVTYP_PORT) // Check if the event was triggered by a device on a serial port 
                    {
                        // Reading LParam as DEV_BROADCAST_PORT is valid only after the port device
                        // type check above has passed.
                        string portName = ((DEV_BROADCAST_PORT)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_PORT))).dbcp_name; // Get the name of the port where serial device was plugged in or removed
                        if (wParam == DBT_DEVICEARRIVAL)
                        {
                            OnDeviceAdded(portName); // Method to handle device added event
                        }
                        else if (wParam == DBT_DEVICEREMOVECOMPLETE)
                        {
                            OnDeviceRemoved(portName); // Method to handle device removed event
                        }
                    }
                }
            }

            if (m.Msg == WM_HOTKEY)
            {
                // Only hotkey id 1 is handled, and only while the hotkey checkbox is ticked; the
                // message still reaches base.WndProc either way.
                if (m.WParam.ToInt32() == MYACTION_HOTKEY_ID && ckboxEnableHotKey.Checked)
                {
                    RequestStimulationAction(StimulationAction.Toggle);
                }
            }

            // Every message, including the device and hotkey ones handled above, is passed on so
            // that normal form behaviour keeps working.
            base.WndProc(ref m);
        }

        //______________________________
        //Variables

        // Variables calling the controller class :
        public List<User> usersList = new List<User>(); // List for saving and loading user profiles
        public List<Input> inputsList = new List<Input>(); // List for interpreting incoming data string
        public List<HardwareMode> hardwareModesList = new List<HardwareMode>(); // List of transformation equations going from predefined state to outgoing data
        public List<Txtfile> txtfilesList = new List<Txtfile>(); // List for interpreting incoming data in from a text file
        public List<GameController> gameControllersList = new List<GameController>(); // List for interpreting game controllers
        public List<Settings> settingsList = new List<Settings>(); // List of preset settings for the program
        public List<DataLog> dataLogsList = new List<DataLog>(); // List of datalog settings
        public List<ModelViewer> modelViewersList = new List<ModelViewer>(); // List of 3D model settings
        public string registryLocation = "SOFTWARE\\valtaLinGUI"; // Location in Windows Registry wehere settings can be saved (e.g. "Computer\HKEY_CURRENT_USER\SOFTWARE\valtaLinGUI").

        // Serial ports
        readonly SerialPort serialPortIn = new SerialPort();
        readonly SerialPort serialPortHardware = new SerialPort();

        // Variables of generic use :
        InputState inputsState = InputState.Ready; // Status of the incoming DataReceived stream
        InputState txtfileState = InputState.Ended; // Status of the incoming text file stream
        /// <summary>
        /// pArrayMemoryFree says whether the buffer behind pArray may be reused for the next send.
        /// </summary>
        unsafe sbyte* pArray = null; // Pointer for a byte array used in sending data.
        /// <summary>
        /// Starts as true because no buffer is in use before the first send.
        /// </summary>
        bool pArrayMemoryFree = true; // If the last byte array is currently unused
        DateTime previousTime = DateTime.Now; // Used in calculating the amount of time passed between two points
        readonly Stopwatch stopwatchTxtfile = new Stopwatch(); // Used to time the Txt file loop.
        readonly List<int> timeDifferentials = new List<int>(); // Used to save time differences when looping
        /// <summary>
        /// A trackbar counts as moved only when its position differs from the value stored here.
        /// </summary>
        ThreeAxis lastTrackbarStateMovement = new ThreeAxis(0), lastTrackbarStateHead = new ThreeAxis(0); // Used to detect a trackbar has been updated by its position
        /// <summary>
        /// Elapsed time between samples is averaged over the last 20 readings.
        /// </summary>
        DynamicRollingAverage elapsedTimeAverage = new DynamicRollingAverage(20); // Rolling average for the time elapsed between two incoming data selections
        ThreeAxis previousValues = new ThreeAxis(0); // The previous angular position   

        // RequestSwitch flag           
        readonly ManualResetEventSlim serialPortReadyEvent = new ManualResetEventSlim(initialState: true); // An event that will ensure the class reading and writing from the serial port are synchronized 
        readonly ManualResetEventSlim udpPortReadyEvent = new ManualResetEventSlim(initialState: true); // An event that will ensure the class reading and writing from the UDP port are synchronized 
        readonly ManualResetEventSlim msfsReadyEvent = new ManualResetEventSlim(initialState: true); // Event to control access to MSFS DateReceived event
        readonly ManualResetEventSlim formClosingEvent = new ManualResetEventSlim(initialState: true); // An event that indicates the form is closing
        /// <summary>
        /// This holds names of ports that are taken and must not be offered for a new connection.
        /// </summary>
        readonly List<string> unavailablePorts = sharedUnavailablePorts; // Which ports are currently persistent and if available for use

        /// <summary>
        /// A connection baud rate is meant to be one of these values; for example 115200 is in the
        /// list and 100000 is not.
        /// </summary>
        readonly int[] baudRateArray = new int[] { 300, 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200, 128000, 256000, 460800, 921600 }; // From Windows 10 valid values for baud rates
        readonly int[] dataBitsArray = new int[] { 5, 6, 7, 8 }; // Valid values for data bits
        /// <summary>
        /// 1.5 stop bits is StopBits.OnePointFive (3), which no cast of the number 1.5 gives.
        /// </summary>
        readonly StopBits[] stopBitsArray = new StopBits[] { StopBits.One, StopBits.OnePointFive, StopBits.Two }; // Valid values for stop bits
        readonly string[] parityBitsArray = new string[] { "None", "Even", "Odd" }; // Valid values for parity bits

        // Variables saving internal conditional status :
        GameController gc1 = new GameController(); // First game controller
        GameController gc2 = new GameController(); // Second game controller
        string settingsGC = "";
        SettingsGUI settingsGUI = new SettingsGUI(); // Which columns are shown in monitor
        bool showSteamVR = true, autoConnectHardware = true, autoSwitchElectrodes = true;
        /// <summary>
        /// Messages queued here are sent by the UDP task; ConcurrentQueue lets several threads add
        /// to it without a lock.
        /// </summary>
        readonly ConcurrentQueue<string> outgoingMessages = new ConcurrentQueue<string>(); // Queue to hold outgoing messages for the UDP socket
        /// <summary>
        /// Cancelling this token stops every communication task that shares it.
        /// </summary>
        readonly CancellationTokenSource commCancellation = new CancellationTokenSource(); // Variable used to shutdown communication tasks if stopped early
        StimState stimState = StimState.Off; // What state is the electrodes in
        /// <summary>
        /// This is volatile because it is written and read from different threads without a lock.
        /// </summary>
        volatile bool electrodesAtZero = true; // Have the electrodes returned to zero

        // Variables holding values for unit switching :
        Unit
            movementUnit = Unit.Percentage,
            previousMovementUnit = Unit.Percentage;

        bool adjustSliders = true;

        /// <summary>
        /// Rows are unit names, rate suffixes, singular and plural quantity names, so [0,1] is
        /// "deg" and [1,2] is "/s²", giving "deg/s²".
        /// </summary>
        readonly string[,] unitLabels = new string[,]
        {
            { "rad", "deg", "%" },
            { "", "/s", "/s²" },
            { "Position", "Velocity", "Acceleration" },
            { "Positions", "Velocities", "Accelerations" }
        };

        // Variables holding values or classes for holding values for graphical interface :
        readonly UIUpdateData updateData = new UIUpdateData(); // Cached values for GUI updates to eliminate unnessesary updating
        /// <summary>
        /// 33.33 FPS is about one UI tick every 30 ms, and 100 FPS is one graphics tick every 10
        /// ms.
        /// </summary>
        readonly System.Windows.Forms.Timer uiTimer = new System.Windows.Forms.Timer(), graphicsTimer = new System.Windows.Forms.Timer(); // These timers update the interface (limited to 33.33 FPS) and graphics (limited to 100 FPS)

        public Color backColor = Color.LightSlateGray;

        readonly Color
               colorWhite = Color.WhiteSmoke,
               colorBlack = Color.Black,
               colorGreen = Color.FromArgb(0, 255, 105),
               colorBlue = Color.FromArgb(87, 255, 255),
               colorGray = Color.FromArgb(100, 100, 100),
               colorOrange = Color.FromArgb(255, 75, 0),
               colorRed = Color.Red;

        bool glowIncreasing = true; // Used for pulsing logo

        /// <summary>
        /// The opacities are alpha values from 0 to 255, so 100 is a fairly see-through fill and
        /// 150 a stronger border.
        /// </summary>
        readonly int backgroundOpacity = 100, borderOpacity = 150, borderWidth = 2; // Used for graphs
        readonly float adjustFontScale = 1.0f; // Limit the change of font scaling
        float fontDpiRatio = 1.0f;  // Size ratio of reference screen compared to current screen
        /// <summary>
        /// Amplitudes are held below 1.4 so that current does not short through ground.
        /// </summary>
        readonly float groundStimLimit = 1.4f; //Limit of electrode amplitude to avoid shorting through ground. 

        //________________________________________
        //Functions

        public unsafe PeldeTorProgram()
        {
            InitializeUIQueues();
            InitializeComponent();

            // Initialize the controller class, passing references to forms so it can run public functions if nessecary
            _publicFunctions = new PublicFunctions(this, _guiSettingsForm, settingsGUI);
            _publicFunctions.ApplyCustomFonts(this);

            // The controller icons stay hidden until a game controller needs them.
            pcboxGC1.Visible = false; pcboxGC2.Visible = false; // Hide the controllers until they are needed

            DataReceived += OnDataReceived; // Event to handle incoming DataReceived

            InitializeBackgroundWorkers();

            // This raises the priority of the whole process, including the UI thread, not only the
            // data threads.
            Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.RealTime; // High priority class as this program

            InitializeTimers(); // Start all class-based timers in this program

            // Each monitor watches for a process by name and is given a start callback:
            // FlightSimulator starts the MSFS SDK, vrserver starts the headset init.
            msfsMonitor = new ApplicationMonitor("FlightSimulator", _publicFunctions, StartMsfsSDK);

            steamMonitor = new ApplicationMonitor("vrserver", _publicFunctions, SteamVrHMDInit);

            steamMonitor.ApplicationStarted += SteamMonitor_ApplicationStarted;
            steamMonitor.ApplicationStopped += SteamMonitor_ApplicationStopped;

            msfsMonitor.ApplicationStarted += MsfsMonitor_ApplicationStarted;
            msfsMonitor.ApplicationStopped += MsfsMonitor_ApplicationStopped;

            // Both tab controls are emptied; only the serial hardware page is put back here, and
            // the input tab control is left without pages.
            tbcntrInput.TabPages.Clear();
            tbcntrlHardware.TabPages.Clear();

            tbcntrlHardware.TabPages.Add(tbpageHardwareSerial);
        }

        public bool updatedManually { get; set; }

        // When the application opens up, the prior settings must be pulled from registry and values passed to the correct areas of the GUI :
        unsafe void peldeTorProgram_Load(object sender, EventArgs e)
        {

            // Retieving and displaying current version
            DisplayVersion();

            // Sizing form
            GetAdjustableSizing();

            // Set flag to indicate the form is active
            formClosingEvent.Reset(); // Set event to false

            // Load images and clone when nessecary :

            image_rotations_yaw_positive = Resources.GUI__Yaw_Rotation_Positive;
            // RotateFlip changes an image in place, so the mirrored variant is made from a clone
            // and the source image is left unflipped.
            image_rotations_yaw_negative = (Image)image_rotations_yaw_positive.Clone();
            image_rotations_yaw_negative.RotateFlip(RotateFlipType.RotateNoneFlipX);

            image_rotations_pitch_positive = Resources.GUI__Pitch_Rotation_Positive;
            image_rotations_pitch_negative = Resources.GUI__Pitch_Rotation_Negative;

            image_rotations_roll_positive = Resources.GUI__Roll_Rotation_Positive;
            image_rotations_roll_negative = Resources.GUI__Roll_Rotation_Negative;

            image_electrodes_yaw_negative = Resources.GUI__Yaw_Electrode_Negative;
            image_electrodes_yaw_positive = (Image)image_electrodes_yaw_negative.Clone();
            image_electrodes_yaw_positive.RotateFlip(RotateFlipType.RotateNoneFlipX);

            image_electrodes_pitch_negative_LS = Resources.GUI__Pitch_Electrode_LeftSide_Negative;
            // All four pitch electrode images come from the left-side negative one: left positive
            // is rotated 180, right positive is rotated 180 and flipped on X, right negative is
            // flipped on X only.
            image_electrodes_pitch_positive_LS = (Image)image_electrodes_pitch_negative_LS.Clone();
            image_electrodes_pitch_positive_LS.RotateFlip(RotateFlipType.Rotate180FlipNone);
            image_electrodes_pitch_positive_RS = (Image)image_electrodes_pitch_negative_LS.Clone();
            image_electrodes_pitch_positive_RS.RotateFlip(RotateFlipType.Rotate180FlipX);
            image_electrodes_pitch_negative_RS = (Image)image_electrodes_pitch_negative_LS.Clone();
            image_electrodes_pitch_negative_RS.RotateFlip(RotateFlipType.RotateNoneFlipX);

            image_electrodes_roll_negative_LS = Resources.GUI__Roll_Electrode_LeftSide_Negative;
            // Roll uses the same single source, but the right-side flips are swapped compared with
            // pitch: right positive is flipped on X only, right negative is rotated 180 and
            // flipped on X.
            image_electrodes_roll_positive_LS = (Image)image_electrodes_roll_negative_LS.Clone();
            image_electrodes_roll_positive_LS.RotateFlip(RotateFlipType.Rotate180FlipNone);
            image_electrodes_roll_positive_RS = (Image)image_electrodes_roll_negative_LS.Clone();
            image_electrodes_roll_positive_RS.RotateFlip(RotateFlipType.RotateNoneFlipX);
            image_electrodes_roll_negative_RS = (Image)image_electrodes_roll_negative_LS.Clone();
            image_electrodes_roll_negative_RS.RotateFlip(RotateFlipType.Rotate180FlipX);

            image_electrodes_residual_horizontal_neg = Resources.GUI__Residual_Electrode_Horizontal_Negative;
            image_electrodes_residual_horizontal_pos = (Image)image_electrodes_residual_horizontal_neg.Clone();
            image_electrodes_residual_horizontal_pos.RotateFlip(RotateFlipType.RotateNoneFlipX);
            image_electrodes_residual_vertical_neg = Resources.GUI__Residual_Electrode_Vert_Positive;
            image_electrodes_residual_vertical_pos = (Image)image_electrodes_residual_vertical_neg.Clone();
            // Rotate180FlipX on the vertical image comes out as a vertical flip, which swaps its
            // top and bottom.
            image_electrodes_residual_vertical_pos.RotateFlip(RotateFlipType.Rotate180FlipX); // Vertical residual seemed backwards...

            image_gc_inactive = Resources.Icons_GameController;
            image_gc_active = Resources.Icons_GameControllerReady;
            image_gc_override = Resources.Icons_GameControllerOverride;
            image_gc_stimAdjust = Resources.Icons_GameControllerStim;
            image_gc_add = Resources.Icons_GameControllerAdd;
            image_gc_standby = Resources.Icons_GameControllerStandby;

            _publicFunctions.EnableButton(btnComOpenPort, false); // Initially have the port connection disabled

            managedDllPath = _publicFunctions.ReadFromRegistry<string>("MSFS_SDK_Managed");
            nativeDllPath = _publicFunctions.ReadFromRegistry<string>("MSFS_SDK_Native");

            // Read saved settings from a text field :
            ckboxSettingsShowMessages.Checked = showErrors;

            _publicFunctions.ReadAllFromRegistry(settingsList, Defaults.defaultSettings);
            // Find returns null when no stored profile has the most recent name, so
            // currentSettings may be null after this line.
            currentSettings = settingsList.Find(u => u.name == _publicFunctions.GetMostRecentProfile(settingsList));

            // Read from the library of input text file profiles :
            _publicFunctions.EnableButton(btnTxtFileLoad, false);
            _publicFunctions.ReadAllFromRegistry(txtfilesList, Defaults.defaultTxtfile);
            SelectMostCurrentTxtfile();

            // Read from the library of input profiles :
            _publicFunctions.ReadAllFromRegistry(inputsList, Defaults.defaultInput);
            _publicFunctions.PopulateComboBox(inputsList, cmboxInputSelection);

            // Read from the game controller list data :
            _publicFunctions.ReadAllFromRegistry(gameControllersList, Defaults.defaultGC);
            InitializeGameControllers();

            _publicFunctions.EnableButton(btnComClosePort, false);
            _publicFunctions.EnableButton(btnUdpCloseSocket, false);

            ckboxEnableHotKey.Checked = _publicFunctions.ReadFromRegistry<bool>("Enable_Hotkey");
            if (ckboxEnableHotKey.Checked) InitHotKey();

            autoConnectHeadset = _publicFunctions.ReadFromRegistry<bool>("Auto_Connect_Headset");

            ckboxEnableHeadset.Checked = _publicFunctions.ReadFromRegistry<bool>("Enable_Headset_Tracking"); // will queue connectory request after the monitor code runner has been defined.

            tbcntrInput.SelectedIndex = _publicFunctions.ReadFromRegistry<int>("Input_Tab_Index");
            // This must come after SelectedIndex is set, so that the flag matches the tab restored
            // from the registry.
            isTxtfileCurrentTab = tbcntrInput.SelectedTab == tbpageInputTxtFile;

            var showFullData = _publicFunctions.ReadFromRegistry<bool>("Monitor_Show_Full");
            var monitorDirectionIndex = _publicFunctions.ReadFromRegistry<int>("Monitor_Send_Receive_Index");

            settingsGUI.DataDisplay = showFullData ? DataDisplayMode.Full : DataDisplayMode.Stripped;
            // Stored index 1 means Receive and 2 means Send; 3, 0 and any other value all fall
            // back to Both.
            settingsGUI.MonitorDirection = (monitorDirectionIndex == 1) ? MonitorDirection.Receive : (monitorDirectionIndex == 2) ? MonitorDirection.Send : (monitorDirectionIndex == 3) ? MonitorDirection.Both : MonitorDirection.Both;

            _publicFunctions.ReadAllFromRegistry(hardwareModesList, Defaults.defaultHardwareMode);
            _publicFunctions.PopulateComboBox(hardwareModesList, cmboxHardwareModeSelection);

            // Start the listener for serial port around hardware :
            InitializeSerialHardware();
            // The hardware serial port is set up and scanned before its status is requested, so
            // the status reflects the scan result.
            ScanForHardwareConnection();

            RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateStatus);

            autoSwitchElectrodes = _publicFunctions.ReadFromRegistry<bool>("Auto_Switch_Electrodes");
            ckboxElectrodeCurrentsAutoswitch.Checked = autoSwitchElectrodes;
            UpdateShowChannelGraphics(_publicFunctions.ReadFromRegistry<int>("Show_Channel"));
            UpdateStimOnsetRates();
            CheckPotentialElectrodes();

            _publicFunctions.ReadAllFromRegistry(usersList, Defaults.defaultUser);
            _publicFunctions.PopulateComboBox(usersList, cmboxUserSelection);

            rdbtnChnlSmooth.Checked = _publicFunctions.ReadFromRegistry<bool>("Channel_Smoothing");
            rdbtnChnlSens.Checked = !rdbtnChnlSmooth.Checked;

            // The smoothing window sizes are truncated to whole samples, for example 4.8 gives a
            // window of 4.
            chnlSmoothYaw = new DynamicRollingAverage((int)chnlSmooth.yaw);
            chnlSmoothPitch = new DynamicRollingAverage((int)chnlSmooth.pitch);
            chnlSmoothRoll = new DynamicRollingAverage((int)chnlSmooth.roll);

            // The stored integer is cast straight to Unit; any value that is neither Degrees nor
            // Radians selects the percentage button.
            movementUnit = (Unit)_publicFunctions.ReadFromRegistry<int>("Movement_Units_Index");
            if (movementUnit == Unit.Degrees) { rdbtnMovementDeg.Checked = true; rdbtnMovementRad.Checked = false; rdbtnMovementPer.Checked = false; }
            else if (movementUnit == Unit.Radians) { rdbtnMovementDeg.Checked = false; rdbtnMovementRad.Checked = true; rdbtnMovementPer.Checked = false; }
            else { rdbtnMovementDeg.Checked = false; rdbtnMovementRad.Checked = false; rdbtnMovementPer.Checked = true; }

            UpdateAngAccelVals(new ThreeAxis(0));

            adjustSliders = _publicFunctions.ReadFromRegistry<bool>("Adjust_Sliders");
            ckboxAdjustSliders.Checked = adjustSliders;
            CheckBoxAdjustSlidersRun();

            _publicFunctions.ReadAllFromRegistry(dataLogsList, Defaults.defaultDataLog);
            // As with settings, this is null when no data log profile matches, and the next line
            // reads from it without a check.
            currentDataLog = dataLogsList.Find(u => u.name == _publicFunctions.GetMostRecentProfile(dataLogsList));

            ckboxLogDataToFile.Checked = currentDataLog.logData;

            // This is set on every start, so each session begins by writing to a new file.
            currentDataLog.newFile = true; // This flag indicates that a new file exists with the corresponding LSL device

            if (currentDataLog.logData && currentDataLog.askForName)
            {
                string testName = _publicFunctions.CustomMessageBox(false, "New Test Name", "Enter a name for the test", userInput: true, new Button() { Text = "OK" }, new Button() { Text = "Cancel" });
                // A cancelled dialog returns the text "Cancel", so a test typed in as "Cancel" is
                // treated the same way and the current name is kept.
                if (testName != "Cancel")
                    currentDataLog.currentName = testName;
            }

            // Style the graph :
            graphTimeChart.Series["Yaw"].Color = Color.FromArgb(backgroundOpacity, 0, 255, 176);
            graphTimeChart.Series["Yaw"].BorderColor = Color.FromArgb(borderOpacity, 0, 255, 176);
            graphTimeChart.Series["Yaw"].BorderWidth = borderWidth;
            graphTimeChart.Series["Pitch"].Color = Color.FromArgb(backgroundOpacity, 87, 255, 255);
            graphTimeChart.Series["Pitch"].BorderColor = Color.FromArgb(borderOpacity, 87, 255, 255);
            graphTimeChart.Series["Pitch"].BorderWidth = borderWidth;
            graphTimeChart.Series["Roll"].Color = Color.FromArgb(backgroundOpacity, 255, 25, 25);
            graphTimeChart.Series["Roll"].BorderColor = Color.FromArgb(borderOpacity, 255, 25, 25);
            graphTimeChart.Series["Roll"].BorderWidth = borderWidth;
            graphTimeChart.Series["Residual"].Color = Color.FromArgb(backgroundOpacity, 149, 149, 149);
            graphTimeChart.Series["Residual"].BorderColor = Color.FromArgb(borderOpacity, 149, 149, 149);
            graphTimeChart.Series["Residual"].BorderWidth = borderWidth;
            graphTimeChart.Series["Yaw_Stim_Off"].Color = Color.FromArgb(backgroundOpacity, 0, 255, 176);
            graphTimeChart.Series["Yaw_Stim_Off"].BorderColor = Color.FromArgb(borderOpacity, 0, 255, 176);
            graphTimeChart.Series["Yaw_Stim_Off"].BorderWidth = borderWidth;
            graphTimeChart.Series["Pitch_Stim_Off"].Color = Color.FromArgb(backgroundOpacity, 87, 255, 255);
            graphTimeChart.Series["Pitch_Stim_Off"].BorderColor = Color.FromArgb(borderOpacity, 87, 255, 255);
            graphTimeChart.Series["Pitch_Stim_Off"].BorderWidth = borderWidth;
            graphTimeChart.Series["Roll_Stim_Off"].Color = Color.FromArgb(backgroundOpacity, 255, 25, 25);
            graphTimeChart.Series["Roll_Stim_Off"].BorderColor = Color.FromArgb(borderOpacity, 255, 25, 25);
            graphTimeChart.Series["Roll_Stim_Off"].BorderWidth = borderWidth;
            graphTimeChart.Series["Residual_Stim_Off"].Color = Color.FromArgb(backgroundOpacity, 149, 149, 149);
            graphTimeChart.Series["Residual_Stim_Off"].BorderColor = Color.FromArgb(borderOpacity, 149, 149, 149);
            graphTimeChart.Series["Residual_Stim_Off"].BorderWidth = borderWidth;

            // Clear and update as empty to avoid the error with invalid scale on existing items.
            ClearTimeGraphChart();
            // The chart is cleared and redrawn while empty before any point is added, so the axis
            // scale is never worked out from stale items.
            UpdateTimeGraphChart();

            // Add default zero values to avoid the error associated with index out of range.
            graphTimeChart.Series["Yaw"].Points.AddY(0);
            graphTimeChart.Series["Pitch"].Points.AddY(0);
            graphTimeChart.Series["Roll"].Points.AddY(0);
            graphTimeChart.Series["Residual"].Points.AddY(0);
            graphTimeChart.Series["Yaw_Stim_Off"].Points.AddY(0);
            graphTimeChart.Series["Pitch_Stim_Off"].Points.AddY(0);
            graphTimeChart.Series["Roll_Stim_Off"].Points.AddY(0);
            graphTimeChart.Series["Residual_Stim_Off"].Points.AddY(0);

            // Read list of model viewer options :
            _publicFunctions.ReadAllFromRegistry(modelViewersList, Defaults.defaultModelViewer);

            // The plane lookup passes true and the head lookup passes false as the second
            // argument; both fall back to the default model viewer.
            currentModelViewerHead = _publicFunctions.CheckIfExist(_publicFunctions.ReadFromRegistry<string>("Last_Model_Head"), false, modelViewersList, Defaults.defaultModelViewer);
            currentModelViewerPlane = _publicFunctions.CheckIfExist(_publicFunctions.ReadFromRegistry<string>("Last_Model_Plane"), true, modelViewersList, Defaults.defaultModelViewer);

            FlatOrSTLImages();

            HideComponents();
            MinimizePage(_publicFunctions.ReadFromRegistry<bool>("Minimize_Sections"));

            // These flags are set only after every control has been filled from the registry.
            updatedManually = true;
            manualAngAccelChange = false;
            manualHeadPosChange = false;
        }

        void HideComponents()
        {
            /* Hide controls that are not currently in use but are useful to keep in the project */

            ckboxElectrodeCurrentsAutoswitch.Hide();

            rdbtnElectrodeCurrentsYaw.Hide();
            rdbtnElectrodeCurrentsPitchRoll.Hide();
            rdbtnElectrodeCurrentsRoll.Hide();

            pcboxTxtfileConvert.Hide();
            ckboxInputMsfsReplay.Hide();
            btnInputsMsfsLaunch.Hide();
            pcboxInputMsfsPathToExe.Hide();

            ckboxComStartStop.Hide();
            ckboxUdpStartStop.Hide();
        }
    }
}
