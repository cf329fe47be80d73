/*
 * Holds the state of the main window, a Windows Forms form: native bindings for a global hot key
 * and the DLL search directory, device-change message values, the active profile objects, state
 * for UDP, serial, text-file, headset and simulator input, smoothing filters, stimulation and
 * electrode settings, and the form's controls. Several fields coordinate the UI thread with
 * background work: cancellation sources, tasks, a thread and a volatile flag. Saved rectangles and
 * font sizes record alternative control layouts. SetDllDirectory has to run before the first call
 * into the native DLL.
 */
using _norvoNo.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OpenTK;
using static _norvoNo.PublicFunctions;
using Valve.VR;


namespace _norvoNo

{
    public partial class PeldeTorProgram : Form
    {

        //Imports the Windows DLL file for hot key assignment
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        /// <summary>
        /// RegisterHotKey and UnregisterHotKey bind a system-wide key combination to a window
        /// handle. While it is registered, Windows posts WM_HOTKEY to that window with wParam equal
        /// to the id, here MYACTION_HOTKEY_ID. fsModifiers is a bitwise OR of MOD_ALT (1),
        /// MOD_CONTROL (2), MOD_SHIFT (4) and MOD_WIN (8), so Ctrl+Shift is 6. Registration returns
        /// false if another registration already owns the combination. Unregistering needs the same
        /// handle and id, and a form whose Handle is recreated no longer receives hot keys
        /// registered on the old handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Sets the single extra directory Windows searches for native DLLs loaded after this call,
        /// for the whole process. Each call replaces the directory from the previous call, and
        /// passing null restores the default search order. A P/Invoke resolves its DLL on the first
        /// call into it, so this must run before the first call into PeldeTorDLL. It has no
        /// effect on a DLL that is already loaded. With SetLastError = true, the reason for a false
        /// return is read from Marshal.GetLastWin32Error. CharSet.Unicode binds the call to
        /// SetDllDirectoryW.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool SetDllDirectory(string lpPathName);



        //Device Notify global variables
        private const string PeldeTorDLL = @"3WavesCppDLL.dll";
        /// <summary>
        /// Window message Windows sends to top-level windows when the device configuration changes.
        /// wParam carries the event code and lParam, for events that have one, points to a
        /// DEV_BROADCAST_HDR. The form only sees it through a WndProc override or a message filter,
        /// and port notifications arrive without a prior RegisterDeviceNotification call.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        /// <summary>
        /// wParam value meaning a device has been inserted and is ready. For a serial port, the
        /// structure at lParam carries the new port's name, so a port list built before this
        /// message no longer matches the machine.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 0x8000;
        /// <summary>
        /// wParam value sent after removal has finished, not the query that comes before removal,
        /// so the device is already gone when this arrives.
        /// </summary>
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        /// <summary>
        /// Value of dbch_devicetype in the DEV_BROADCAST_HDR that identifies a serial or parallel
        /// port. Comparing against it separates port arrivals and removals from other device kinds,
        /// such as volumes, that raise the same message.
        /// </summary>
        private const int DBT_DEVTYP_PORT = 0x00000003;

        // Global hot key constant variable
        private const int MYACTION_HOTKEY_ID = 1;

        //Public variables
        private readonly PublicFunctions _publicFunctions;

        /// <summary>
        /// Active profile, settings, log and viewer objects, public so other forms and classes can
        /// reach them. None has an initializer here, so each holds its type's default until a
        /// profile is chosen or created. The two ModelViewer fields are separate and can refer to
        /// different viewers.
        /// </summary>
        public Input currentInputProfile;
        public User currentUserProfile;
        public HardwareMode currentHardwareMode;
        public Txtfile currentTxtfile;
        public Settings currentSettings;
        public DataLog currentDataLog;
        public ModelViewer currentModelViewerPlane;
        public ModelViewer currentModelViewerHead;


        //These variables are used to configure the user capabilities
        public int accessType = 0;

        //Create UDP client 
        private UdpClient udpClient = null;

        //DateTime global variables
        private double previousTimeDouble;


        //Textfile global variables
        private int txtfileRowCount = 1;
        /// <summary>
        /// No initializer, so this is 0 until a file is loaded. Any progress ratio built from
        /// txtfileRowCount over this total must guard against a zero divisor: integer division by
        /// zero throws DivideByZeroException, and floating division by zero gives infinity. Note
        /// that txtfileRowCount starts at 1, not 0.
        /// </summary>
        private int txtfileRowTotal;
        /// <summary>
        /// Readonly with an initializer, so the value 24 can be replaced only inside a constructor
        /// and is fixed for the life of the form.
        /// </summary>
        private readonly int txtfileColumnTotal = 24;
        private bool highResolution = false;

        //previous iteration rolloing variable
        private long previousTicksTxtfile = 0;
        /// <summary>
        /// previousTicksTxtfile above starts at 0, so an interval taken against it before it is
        /// first updated spans the whole current tick value rather than one step. skippedLines also
        /// starts at 0.
        /// </summary>
        private int skippedLines = 0;


        //Initialize MMIMs
        movingAverage angAccelInput = new movingAverage(12);
        /// <summary>
        /// These three moving-average filters are created with constructor arguments 12, 6 and 3
        /// while the form instance is built. Field initializers run before any constructor body, so
        /// the filters exist before the form's controls are created and can be used from the first
        /// event handler.
        /// </summary>
        movingAverage headPosInput = new movingAverage(6);
        movingAverage planeInputOrientation = new movingAverage(3);
        bool planePos = false;

        //MMIM Input settings global variables
        bool manualAngAccelChange = true;
        bool manualHeadPosChange = true;

        //Channel Smoothing
        DynamicRollingAverage chnlSmoothYaw;
        /// <summary>
        /// The yaw, pitch and roll smoothing filters have no initializer, unlike the movingAverage
        /// fields above. They hold their type's default until constructed elsewhere. If
        /// DynamicRollingAverage is a class, any use before then throws NullReferenceException.
        /// </summary>
        DynamicRollingAverage chnlSmoothPitch;
        DynamicRollingAverage chnlSmoothRoll;

        int kinematicConversionType = 1;

        //POST REMOTE INITIAL VELOCITIES
        ThreeAxis initialVelocities = new ThreeAxis(3);

        /// <summary>
        /// Starts false. initialVelocities above is allocated up front with argument 3, so it is
        /// never null and can be written to before any remote values arrive.
        /// </summary>
        bool updateInitialVelocities = false;

        /// <summary>
        /// Running byte counts for the serial and UDP inputs, both starting at 0. As ints, each
        /// wraps from 2,147,483,647 to -2,147,483,648 in the default unchecked context. At 10,000
        /// bytes added per second, that point comes after about 214,748 seconds, roughly 59.6
        /// hours, so any displayed count or rate built from these has that range.
        /// </summary>
        int serialDataBytesIn;
        int udpDataBytesIn;

        //UDP Recieve variables
        private CancellationTokenSource udpCancellationTokenSource;
        /// <summary>
        /// Listening task and its cancellation source. Cancelling only signals the token: a
        /// UdpClient Receive or ReceiveAsync call made without a token does not observe it, and
        /// closing the client is what makes a pending receive end, with an exception. Exceptions
        /// thrown inside a Task stay stored on it until it is awaited or waited on. A cancelled
        /// CancellationTokenSource cannot be reset, so starting the listener again needs a new
        /// source.
        /// </summary>
        private Task udpListenerTask;


        //CheckInput function variables
        bool udpListenerOn = false;
        int numOfGameControllers = 0;
        bool isSubMenuOpen = false;
        bool initGCArrays = false;
        ToolStripMenuItem openMenuItem;
        float startInputVal;
        float stopInputVal;
        float startStimVal;
        float stopStimVal;

        private bool isMsfsActive;

        /// <summary>
        /// Starts null. If ConvertRawText is a Form shown modelessly, closing it disposes it, so a
        /// kept reference can point to a disposed window. IsDisposed tells the two cases apart
        /// before the window is shown again.
        /// </summary>
        ConvertRawText _convertRawTextForm;

        /// <summary>
        /// Starts as an empty list, so it is never null after construction and can be enumerated at
        /// once. List&lt;T&gt; does not support concurrent writers, so additions from a background
        /// thread must be coordinated with reads on the UI thread.
        /// </summary>
        List<Camera> camerasList = new List<Camera>();

        /// <summary>
        /// Four strings with no initializer, so each is null until assigned. Concatenation treats
        /// null as empty, so "t=" + timeStart gives "t=" while it is unset. Calling a method such
        /// as Trim on an unset one throws NullReferenceException.
        /// </summary>
        private string timeStart, timeEnd;
        private string angularStart, angularEnd;



        //Create an instance of GUI_Settings
        public GUI_Settings _guiSettingsForm = null;


        //steamvr variables
        private CVRSystem vrSystem;
        /// <summary>
        /// OpenVR interface wrappers. OpenVR.Init returns the CVRSystem object, and the chaperone
        /// is read from OpenVR.Chaperone after that. Both are usable only until OpenVR.Shutdown;
        /// after that they must not be called. steamVrHMD, autoConnectHeadset and
        /// enableHeadsetTracking start false.
        /// </summary>
        private CVRChaperone vrChaperone;
        private bool steamVrHMD;
        private bool autoConnectHeadset;
        private bool enableHeadsetTracking;
        /// <summary>
        /// Readonly, so the two application monitors can be assigned only in a constructor and
        /// cannot be swapped for new objects. Stopping or restarting monitoring has to happen
        /// through the objects themselves.
        /// </summary>
        private readonly ApplicationMonitor steamMonitor;
        private readonly ApplicationMonitor msfsMonitor;
        private bool newConnection;
        private HardwareTestMode hardwareTestMode;


        //Variables for hardware message
        private int updateHardwareReady;
        /// <summary>
        /// updateHardwareReady and hardwareDataBytesOut are ints starting at 0, and
        /// hardwareConnected and multistimEnabled start false. hardwareDataBytesOut has the same
        /// int range limit as the input byte counters above.
        /// </summary>
        private bool hardwareConnected;
        private bool multistimEnabled;
        private int hardwareDataBytesOut;

        //Channel plot variables
        private int showChannel;


        //Threads to manage COM risks
        private volatile bool isDisconnecting;
        /// <summary>
        /// Cancellation for the port search. A CancellationTokenSource cannot be reset after
        /// Cancel, so each new search needs a new source, and the old one is disposable. The
        /// isDisconnecting flag above is volatile: a write on one thread is seen by reads on other
        /// threads without caching. A check followed by a write on it is still two separate steps,
        /// not one atomic action.
        /// </summary>
        private CancellationTokenSource commSearchCancellation;


        //Hardware Settings global variables
        private float chnlWeightYaw;
        /// <summary>
        /// Channel weights and cut-offs are floats, while a TrackBar reports only integer
        /// positions. If these are driven by the matching bars, they can take only as many distinct
        /// values as a bar has steps: a bar from 0 to 100 gives 101 values, and position 37 becomes
        /// 0.37 when divided by 100. chnlHopType and phantomYawType have no initializer and start
        /// at 0.
        /// </summary>
        private float chnlWeightPitch;
        private float chnlWeightRoll;
        private int chnlHopType;
        private int phantomYawType;
        private float singleChnlCutoff;
        private float residualCutoff;
        /// <summary>
        /// The four electrode magnitudes and electrodeConfig are sbyte, so they hold only -128 to
        /// 127. Narrowing a larger int with a cast in an unchecked context wraps silently, so
        /// (sbyte)200 gives -56, while Convert.ToSByte(200) throws OverflowException. Values from
        /// sliders or profiles must be inside that range before they are narrowed.
        /// </summary>
        private sbyte magElecOne;
        private sbyte magElecTwo;
        private sbyte magElecThree;
        private sbyte magElecFour;
        private sbyte electrodeConfig;

        //Calculate and store perceived stim
        movingAverage perceivedVals = new movingAverage(2);
        /// <summary>
        /// Both averages are created with argument 2, but residual values go through
        /// movingAverageSingle and perceived values through movingAverage. The two therefore keep
        /// separate histories in different types.
        /// </summary>
        movingAverageSingle residualCurrentVals = new movingAverageSingle(2);


        //Electrode groups
        ElectrodeGroup electrodesPrimary = new ElectrodeGroup(0, 1, 4, 0);
        /// <summary>
        /// Three electrode groups built from constant arguments while the form instance is
        /// constructed, before any constructor body runs. The fields are not readonly, so other
        /// code can replace a whole group. What the argument values mean is up to ElectrodeGroup.
        /// </summary>
        ElectrodeGroup electrodesSecondary = new ElectrodeGroup(0, 0, 2, 3);
        ElectrodeGroup electrodesTertiary = new ElectrodeGroup(0, -1, 3, 0);


        //export currents to hardware message
        int hardwareE1;
        /// <summary>
        /// hardwareE1 to hardwareE4 are ints with no initializer, so all four start at 0. A message
        /// assembled from them before they are first set carries zeros for every electrode.
        /// </summary>
        int hardwareE2;
        int hardwareE3;
        int hardwareE4;

        //Error message
        bool showErrors;
        /// <summary>
        /// Stimulation settings. The ThreeAxis objects are created with different constructor
        /// arguments: 4 for stimCurrents and userImpedance, and 3 for chnlSens and chnlSmooth, the
        /// same as initialVelocities. Code that moves values between a 4-argument and a 3-argument
        /// instance should not assume the two have the same shape. The plain floats start at 0.
        /// </summary>
        private float stimOnsetSens;
        private float stimOnsetHardware;
        private ThreeAxis stimCurrents = new ThreeAxis(4);
        private ThreeAxis chnlSens = new ThreeAxis(3);
        private ThreeAxis chnlSmooth = new ThreeAxis(3);
        private bool channelSmoothing;
        private ThreeAxis userImpedance = new ThreeAxis(4);
        private float residualImpedance;
        private bool disorientationEnabled;
        /// <summary>
        /// A 64-bit integer with no initializer, so it starts at 0. C# guarantees atomic reads and
        /// writes only for types of 32 bits or less, so in a 32-bit process a concurrent reader
        /// could see half of an update to this long unless Interlocked or a lock is used.
        /// </summary>
        private long pendingFlags;

        //Variables for Fonts
        public System.Drawing.Text.PrivateFontCollection privateFontCollection;

        //Global variables for images (electrode movement, reset/open folder buttons)
        System.Drawing.Image image_rotations_yaw_positive;
        /// <summary>
        /// Images for the rotation and electrode graphics, declared without initializers. An Image
        /// holds unmanaged GDI+ resources. A PictureBox shows the Image object it is given rather
        /// than a copy, so disposing one of these while a control still displays it makes later
        /// painting fail.
        /// </summary>
        System.Drawing.Image image_rotations_yaw_negative;
        System.Drawing.Image image_rotations_pitch_positive;
        System.Drawing.Image image_rotations_pitch_negative;
        System.Drawing.Image image_rotations_roll_positive;
        System.Drawing.Image image_rotations_roll_negative;
        System.Drawing.Image image_electrodes_yaw_positive;
        System.Drawing.Image image_electrodes_yaw_negative;
        /// <summary>
        /// Pitch and roll electrode images come in LS and RS variants for each sign, while yaw has
        /// one image per sign. That gives two yaw images against four each for pitch and roll.
        /// </summary>
        System.Drawing.Image image_electrodes_pitch_positive_LS;
        System.Drawing.Image image_electrodes_pitch_positive_RS;
        System.Drawing.Image image_electrodes_pitch_negative_LS;
        System.Drawing.Image image_electrodes_pitch_negative_RS;
        System.Drawing.Image image_electrodes_roll_positive_LS;
        System.Drawing.Image image_electrodes_roll_positive_RS;
        System.Drawing.Image image_electrodes_roll_negative_LS;
        System.Drawing.Image image_electrodes_roll_negative_RS;
        /// <summary>
        /// The residual images are split by horizontal or vertical and by sign, four in all, with
        /// no LS or RS variant.
        /// </summary>
        System.Drawing.Image image_electrodes_residual_horizontal_pos;
        System.Drawing.Image image_electrodes_residual_horizontal_neg;
        System.Drawing.Image image_electrodes_residual_vertical_pos;
        System.Drawing.Image image_electrodes_residual_vertical_neg;
        /// <summary>
        /// Six images for the game controller indicator, one per named state: inactive, active,
        /// override, stimAdjust, add and standby.
        /// </summary>
        System.Drawing.Image image_gc_inactive;
        System.Drawing.Image image_gc_active;
        System.Drawing.Image image_gc_override;
        System.Drawing.Image image_gc_stimAdjust;
        System.Drawing.Image image_gc_add;
        System.Drawing.Image image_gc_standby;


        //Image global variables
        private readonly bool glowActive = false;

        //Glowing borders code
        private bool glowRed;
        /// <summary>
        /// Colour and step state for the glowing border; glowStep starts at 0. glowActive above is
        /// readonly with an initializer of false, so only a constructor can change it.
        /// </summary>
        private Color glowColor;
        private int glowStep = 0;

        //Task service for UDP sender
        private Task senderTask;

        //Admin Unlock
        private int adminUnlock;

        //Tab Pages global variables
        bool isMsfsTabOpen = false;
        /// <summary>
        /// Flags recording which input, hardware and testing tab pages are open, all starting
        /// false. The text-file tab has two flags, one for being open and one for being the current
        /// tab, so those two states are tracked separately.
        /// </summary>
        bool isComTabOpen = false;
        bool isUdpTabOpen = false;
        bool isTxtfileTabOpen = false;
        bool isTxtfileCurrentTab = false;
        bool isHardwareSettingsTabOpen = false;
        bool isTestingTabOpen = false;
        bool isImpedanceTabOpen = false;

        /// <summary>
        /// Starts false. While a Windows Forms window is minimized, its client area reports a zero
        /// size, and Resize still fires on minimize. Layout code that scales controls from the
        /// client size would shrink everything toward zero unless it checks this state first.
        /// </summary>
        bool isFormMinimized = false;


        //Store original from controls on load
        private Rectangle origRectForm;



        /// <summary>
        /// One saved rectangle per control, named origRect followed by the control's field name.
        /// Rectangle is a struct, so storing a control's Bounds copies it, and later moves do not
        /// change the saved value. Recomputing a layout from these fixed values instead of from
        /// current bounds keeps integer rounding from piling up: 101 pixels halved gives 50 and
        /// doubled back gives 100, while the saved 101 stays exact.
        /// </summary>
        private Rectangle origRectbtnComClosePort;
        private Rectangle origRectbtnComOpenPort;
        private Rectangle origRectbtnHMDLaunchSteamVR;
        private Rectangle origRectbtnInputMsfsSDK;
        private Rectangle origRectbtnInputsMsfsLaunch;
        private Rectangle origRectbtnresetHMD;
        private Rectangle origRectbtnSetInitialVelocity;
        private Rectangle origRectbtnStimulationRunInputs;
        private Rectangle origRectbtnStimulationStart;
        private Rectangle origRectbtnTxtFileLoad;
        private Rectangle origRectbtnUdpCloseSocket;
        private Rectangle origRectbtnUdpOpenSocket;
        private Rectangle origRectbtnRunStimulationOnce;
        private Rectangle origRectbtnShowElectrodePaths;
        private Rectangle origRectbtnDebugSpare;

        private Rectangle origRectckboxAdjustSliders;
        private Rectangle origRectckboxChnlHop;
        private Rectangle origRectckboxChnlSensSync;
        private Rectangle origRectckboxComStartStop;
        private Rectangle origRectckboxDisorient;
        private Rectangle origRectckboxElectrodeCurrentsAutoswitch;
        private Rectangle origRectckboxEnableHeadset;
        private Rectangle origRectckboxEnableHotKey;
        private Rectangle origRectckboxHardwareMultiStim;
        private Rectangle origRectckboxHmdEnableSteam;
        private Rectangle origRectgpboxSteamVR;
        private Rectangle origRectckboxInputMsfsEnable;
        private Rectangle origRectckboxInputMsfsReplay;
        private Rectangle origRectckboxLogDataToFile;
        private Rectangle origRectckboxPathPitchLeft;
        private Rectangle origRectckboxPathPitchRight;
        private Rectangle origRectckboxPathRollLeft;
        private Rectangle origRectckboxPathRollRight;
        private Rectangle origRectckboxPhantomYaw;
        private Rectangle origRectckboxSettingsShowMessages;
        private Rectangle origRectckboxStimPeakSync;
        private Rectangle origRectckboxTxtfileEnableJoystic;
        private Rectangle origRectckboxUdpStartStop;

        private Rectangle origRectcmboxComBaudRate;
        private Rectangle origRectcmboxComPorts;
        private Rectangle origRectcmboxHardwareModeSelection;
        private Rectangle origRectcmboxHardwarePhases;
        private Rectangle origRectcmboxInputSelection;
        private Rectangle origRectcmboxTxtfileSelection;
        private Rectangle origRectcmboxUserSelection;

        private Rectangle origRectgraphTimeChart;

        private Rectangle origRectgpboxAngAccels;
        private Rectangle origRectgpboxChnlHop;
        private Rectangle origRectgpboxChnlSens;
        private Rectangle origRectgpboxChnlWeights;
        private Rectangle origRectgpboxCutOffs;
        private Rectangle origRectgpboxHardwareSettings;
        private Rectangle origRectgpboxHeadPosAngles;
        private Rectangle origRectgpboxInputSettings;
        private Rectangle origRectgpboxInputUnits;
        private Rectangle origRectgpboxMovementInputs;
        private Rectangle origRectgpboxMovementUnits;
        private Rectangle origRectgpboxPhantomYaw;
        private Rectangle origRectgpboxStimPeak;
        private Rectangle origRectgpboxTwoPath;
        private Rectangle origRectgpboxUserSettings;

        private Rectangle origRectscrlbrTxtfile;

        /// <summary>
        /// Label rectangles are saved too. A Label with AutoSize set works out its own width and
        /// height from its text and font, so giving such a label a stored size changes only its
        /// position for any lasting effect.
        /// </summary>
        private Rectangle origRectlblHardwareImpedanceUnitResidual;
        private Rectangle origRectlblAlpha;
        private Rectangle origRectlblAlphaLeft;
        private Rectangle origRectlblAlphaRight;
        private Rectangle origRectlblAlphaUnit;
        private Rectangle origRectlblAlphaVal;
        private Rectangle origRectlblBeta;
        private Rectangle origRectlblBetaDown;
        private Rectangle origRectlblBetaUnit;
        private Rectangle origRectlblBetaUp;
        private Rectangle origRectlblBetaVal;
        private Rectangle origRectlblBottom;
        private Rectangle origRectlblChnlSensPitch;
        private Rectangle origRectlblChnlSensPitchVal;
        private Rectangle origRectlblChnlSensRoll;
        private Rectangle origRectlblChnlSensRollVal;
        private Rectangle origRectlblChnlSensYaw;
        private Rectangle origRectlblChnlSensYawVal;
        private Rectangle origRectlblChnlWeightPitch;
        private Rectangle origRectlblChnlWeightPitchVal;
        private Rectangle origRectlblChnlWeightRoll;
        private Rectangle origRectlblChnlWeightRollVal;
        private Rectangle origRectlblChnlWeightYaw;
        private Rectangle origRectlblChnlWeightYawVal;
        private Rectangle origRectlblComBaudRate;
        private Rectangle origRectlblComDataBytesIn;
        private Rectangle origRectlblComPort;
        private Rectangle origRectlblComPortSettings;
        private Rectangle origRectlblElectrodeCurrents;
        private Rectangle origRectlblElectrodeFour;
        private Rectangle origRectlblElectrodeOne;
        private Rectangle origRectlblElectrodePitchLeft;
        private Rectangle origRectlblElectrodePitchRight;
        private Rectangle origRectlblElectrodeRollLeft;
        private Rectangle origRectlblElectrodeRollRight;
        private Rectangle origRectlblElectrodeThree;
        private Rectangle origRectlblElectrodeTwo;
        private Rectangle origRectlblElectrodeYaw;
        private Rectangle origRectlblGamma;
        private Rectangle origRectlblGammaLeft;
        private Rectangle origRectlblGammaRight;
        private Rectangle origRectlblGammaUnit;
        private Rectangle origRectlblGammaVal;
        private Rectangle origRectlblHardwareBytesOut;
        private Rectangle origRectlblHardwareImpedancePitch;
        private Rectangle origRectlblHardwareImpedanceResidual;
        private Rectangle origRectlblHardwareImpedanceRoll;
        private Rectangle origRectlblHardwareImpedanceUnitPitch;
        private Rectangle origRectlblHardwareImpedanceUnitRoll;
        private Rectangle origRectlblHardwareImpedanceUnitYaw;
        private Rectangle origRectlblHardwareImpedanceYaw;
        private Rectangle origRectlblHardwareMcSpeed;
        private Rectangle origRectlblHardwareMcSpeedUnit;
        private Rectangle origRectlblHardwareMode;
        private Rectangle origRectlblHardwarePhases;
        private Rectangle origRectlblInputProfile;
        private Rectangle origRectlblPerceivedAngAccels;
        private Rectangle origRectlblPhi;
        private Rectangle origRectlblPhiLeft;
        private Rectangle origRectlblPhiRight;
        private Rectangle origRectlblPhiUnit;
        private Rectangle origRectlblPhiVal;
        private Rectangle origRectlblPsi;
        private Rectangle origRectlblPsiLeft;
        private Rectangle origRectlblPsiRight;
        private Rectangle origRectlblPsiUnit;
        private Rectangle origRectlblPsiVal;
        private Rectangle origRectlblResidualCutoff;
        private Rectangle origRectlblResidualCutOffVal;
        private Rectangle origRectlblSingleChnlThresh;
        private Rectangle origRectlblSingleChnlThreshVal;
        private Rectangle origRectlblStimPeakPitch;
        private Rectangle origRectlblStimPeakPitchVal;
        private Rectangle origRectlblStimPeakRoll;
        private Rectangle origRectlblStimPeakRollVal;
        private Rectangle origRectlblStimPeakYaw;
        private Rectangle origRectlblStimPeakYawVal;
        private Rectangle origRectlblStimulationStatus;
        private Rectangle origRectlblStimulationStatuslbl;
        private Rectangle origRectlblTheta;
        private Rectangle origRectlblThetaDown;
        private Rectangle origRectlblThetaUnit;
        private Rectangle origRectlblThetaUp;
        private Rectangle origRectlblThetaVal;
        private Rectangle origRectlblTimeGraph;
        private Rectangle origRectlblTitle;
        private Rectangle origRectlblTransformedPitchUnit;
        private Rectangle origRectlblTransformedPitchVal;
        private Rectangle origRectlblTransformedRollUnit;
        private Rectangle origRectlblTransformedRollVal;
        private Rectangle origRectlblTransformedYawUnit;
        private Rectangle origRectlblTransformedYawVal;
        private Rectangle origRectlblTxtfilePeriod;
        private Rectangle origRectlblTxtfilePeriodUnit;
        private Rectangle origRectlblTxtfileTime;
        private Rectangle origRectlblUdpAddress;
        private Rectangle origRectlblUdpDataBytesIn;
        private Rectangle origRectlblUdpListeningPort;
        private Rectangle origRectlblUserImpedancePitch;
        private Rectangle origRectlblUserImpedancePitchVal;
        private Rectangle origRectlblUserImpedanceRoll;
        private Rectangle origRectlblUserImpedanceRollVal;
        private Rectangle origRectlblUserImpedanceVals;
        private Rectangle origRectlblUserImpedanceYaw;
        private Rectangle origRectlblUserImpedanceYawVal;
        private Rectangle origRectlblUserProfile;

        private Rectangle origRectpnlBorder;
        private Rectangle origRectpnlDisorientation;
        private Rectangle origRectpnlFront;
        private Rectangle origRectpnlHeadProfileGraphic;
        private Rectangle origRectpnlHeadTopGraphic;

        /// <summary>
        /// PictureBox rectangles. How an image fills a restored rectangle depends on the box's
        /// SizeMode: with Normal, the image is drawn at its own size from the top-left corner, so
        /// it is cropped or leaves empty space when the box changes size.
        /// </summary>
        private Rectangle origRectpcboxChnlPitchMinus;
        private Rectangle origRectpcboxChnlPitchPlus;
        private Rectangle origRectpcboxChnlRollMinus;
        private Rectangle origRectpcboxChnlRollPlus;
        private Rectangle origRectpcboxChnlYawMinus;
        private Rectangle origRectpcboxChnlYawPlus;
        private Rectangle origRectpcboxComPortSettings;
        private Rectangle origRectpcboxComResetDataCount;
        private Rectangle origRectpcboxDataLogNew;
        private Rectangle origRectpcboxElectrodePitchLeft;
        private Rectangle origRectpcboxElectrodePitchRight;
        private Rectangle origRectpcboxElectrodeResidual;
        private Rectangle origRectpcboxElectrodeRollLeft;
        private Rectangle origRectpcboxElectrodeRollRight;
        private Rectangle origRectpcboxElectrodeYaw;
        private Rectangle origRectpcboxGC1;
        private Rectangle origRectpcboxGC2;
        private Rectangle origRectpcboxHardwareDeleteMode;
        private Rectangle origRectpcboxHardwarePortSettings;
        private Rectangle origRectpcboxHardwareResetDataCount;
        private Rectangle origRectpcboxResetMsfsSDK;
        private Rectangle origRectpcboxHardwareSaveMode;
        private Rectangle origRectpcboxHMDSteamPath;
        private Rectangle origRectpcboxInputDataPlane;
        private Rectangle origRectpcboxInputDeleteProfile;
        private Rectangle origRectpcboxInputMsfsPathToExe;
        private Rectangle origRectpcboxInputMsfsPathToSDK;
        private Rectangle origRectpcboxInputSaveProfile;
        private Rectangle origRectpcboxLunaLogo;
        private Rectangle origRectpcboxRotationPitch;
        private Rectangle origRectpcboxRotationRoll;
        private Rectangle origRectpcboxRotationYaw;
        private Rectangle origRectpcboxStimPitchMinus;
        private Rectangle origRectpcboxStimPitchPlus;
        private Rectangle origRectpcboxStimRollMinus;
        private Rectangle origRectpcboxStimRollPlus;
        private Rectangle origRectpcboxStimYawMinus;
        private Rectangle origRectpcboxStimYawPlus;
        private Rectangle origRectpcboxTxtfileConvert;
        private Rectangle origRectpcboxTxtfileDeleteTextfile;
        private Rectangle origRectpcboxTxtfileNewTxtfile;
        private Rectangle origRectpcboxUdpResetDataCount;
        private Rectangle origRectpcboxUserDeleteProfile;
        private Rectangle origRectpcboxUserReset;
        private Rectangle origRectpcboxUserSaveProfile;

        private Rectangle origRectpgrsbarComPort;
        private Rectangle origRectpgrsbarFileRun;
        private Rectangle origRectpgrsbarHardwarePort;
        private Rectangle origRectpgrsbarUdpSocket;

        private Rectangle origRectrdbtnChnlHopAbsVals;
        private Rectangle origRectrdbtnChnlHopSquares;
        private Rectangle origRectrdbtnElectrodeCurrentsPitchRoll;
        private Rectangle origRectrdbtnElectrodeCurrentsRoll;
        private Rectangle origRectrdbtnElectrodeCurrentsYaw;
        private Rectangle origRectrdbtnHardwareStatus;
        private Rectangle origRectrdbtnHMDStatus;
        private Rectangle origRectrdbtnInputDeg;
        private Rectangle origRectrdbtnInputMsfsStatus;
        private Rectangle origRectrdbtnInputPer;
        private Rectangle origRectrdbtnInputRad;
        private Rectangle origRectrdbtnMovementDeg;
        private Rectangle origRectrdbtnMovementPer;
        private Rectangle origRectrdbtnMovementRad;
        private Rectangle origRectckboxAutoRestart;

        private Rectangle origRectrdbtnYawPhantomAvg;
        private Rectangle origRectrdbtnYawPhantomGreater;
        private Rectangle origRectrdbtnYawPhantomPlus;
        private Rectangle origRectrdbtnYawPhantomYaw;
        private Rectangle origRectrdbtnYawPhantomSwitch;

        /// <summary>
        /// Tab controls and tab pages. A TabPage's bounds are set by its TabControl to fill the
        /// display area, so assigning a saved rectangle to a page has no visible effect. Moving or
        /// resizing a page means changing its TabControl.
        /// </summary>
        private Rectangle origRecttbcntrInput;
        private Rectangle origRecttbcntrlHardware;
        private Rectangle origRecttbpageHardware2ChnlDC;
        private Rectangle origRecttbpageHardwareImpedance;
        private Rectangle origRecttbpageHardwareSerial;
        private Rectangle origRecttbpageInputComPort;
        private Rectangle origRecttbpageInputTxtFile;
        private Rectangle origRecttbpageInputUDP;
        private Rectangle origRecttbpageMSFS;
        private Rectangle origRecttbpageTesting;

        private Rectangle origRecttxtboxDebugOutput;
        private Rectangle origRecttxtboxHardwareImpedancePitch;
        private Rectangle origRecttxtboxHardwareImpedanceResidual;
        private Rectangle origRecttxtboxHardwareImpedanceRoll;
        private Rectangle origRecttxtboxHardwareImpedanceYaw;
        private Rectangle origRecttxtboxHardwareMcSpeed;
        private Rectangle origRecttxtboxTxtfilePeriod;
        private Rectangle origRecttxtboxUdpAddress;
        private Rectangle origRecttxtboxUdpListeningPort;

        private Rectangle origRecttrkbarAlpha;
        private Rectangle origRecttrkbarBeta;
        private Rectangle origRecttrkbarChnlSensPitch;
        private Rectangle origRecttrkbarChnlSensRoll;
        private Rectangle origRecttrkbarChnlSensYaw;
        private Rectangle origRecttrkbarChnlWeightPitch;
        private Rectangle origRecttrkbarChnlWeightRoll;
        private Rectangle origRecttrkbarChnlWeightYaw;
        private Rectangle origRecttrkbarGamma;
        private Rectangle origRecttrkbarPhi;
        private Rectangle origRecttrkbarPsi;
        private Rectangle origRecttrkbarResidualCutoff;
        private Rectangle origRecttrkbarSingleChnlThresh;
        private Rectangle origRecttrkbarStimPeakPitch;
        private Rectangle origRecttrkbarStimPeakRoll;
        private Rectangle origRecttrkbarStimPeakYaw;
        private Rectangle origRecttrkbarTheta;
        private Rectangle origRectpnlPhantomYaw;
        private Rectangle origRectgpboxChnlSensSmooth;
        private Rectangle origRectrdbtnChnlSmooth;
        private Rectangle origRectrdbtnChnlSens;

        //Original fontSizes
        private float origFontSizebtnComClosePort;
        /// <summary>
        /// Font sizes are floats because Font.Size is a float in the font's Unit, points by
        /// default. A size such as 8.25 is therefore kept without rounding, while the rectangles
        /// above hold whole pixels.
        /// </summary>
        private float origFontSizebtnComOpenPort;
        private float origFontSizebtnHMDLaunchSteamVR;
        private float origFontSizebtnInputMsfsSDK;
        private float origFontSizebtnInputsMsfsLaunch;
        private float origFontSizebtnresetHMD;
        private float origFontSizebtnSetInitialVelocity;
        private float origFontSizebtnStimulationRunInputs;
        private float origFontSizebtnStimulationStart;
        private float origFontSizebtnTxtFileLoad;
        private float origFontSizebtnUdpCloseSocket;
        private float origFontSizebtnUdpOpenSocket;
        private float origFontSizebtnRunStimulationOnce;
        private float origFontSizebtnShowElectrodePaths;
        private float origFontSizebtnDebugSpare;

        private float origFontSizeckboxAdjustSliders;
        private float origFontSizeckboxChnlHop;
        private float origFontSizeckboxChnlSensSync;
        private float origFontSizeckboxComStartStop;
        private float origFontSizeckboxDisorient;
        private float origFontSizeckboxElectrodeCurrentsAutoswitch;
        private float origFontSizeckboxEnableHeadset;
        private float origFontSizeckboxEnableHotKey;
        private float origFontSizeckboxHardwareMultiStim;
        private float origFontSizeckboxHmdEnableSteam;
        private float origFontSizegpboxSteamVR;
        private float origFontSizeckboxInputMsfsEnable;
        private float origFontSizeckboxInputMsfsReplay;
        private float origFontSizeckboxLogDataToFile;
        private float origFontSizeckboxPathPitchLeft;
        private float origFontSizeckboxPathPitchRight;
        private float origFontSizeckboxPathRollLeft;
        private float origFontSizeckboxPathRollRight;
        private float origFontSizeckboxPhantomYaw;
        private float origFontSizeckboxSettingsShowMessages;
        private float origFontSizeckboxStimPeakSync;
        private float origFontSizeckboxTxtfileEnableJoystic;
        private float origFontSizeckboxUdpStartStop;

        private float origFontSizecmboxComBaudRate;
        private float origFontSizecmboxComPorts;
        private float origFontSizecmboxHardwareModeSelection;
        private float origFontSizecmboxHardwarePhases;
        private float origFontSizecmboxInputSelection;
        private float origFontSizecmboxTxtfileSelection;
        private float origFontSizecmboxUserSelection;

        private float origFontSizegraphTimeChart;

        private float origFontSizegpboxAngAccels;
        private float origFontSizegpboxChnlHop;
        private float origFontSizegpboxChnlSens;
        private float origFontSizegpboxChnlWeights;
        private float origFontSizegpboxCutOffs;
        private float origFontSizegpboxHardwareSettings;
        private float origFontSizegpboxHeadPosAngles;
        private float origFontSizegpboxInputSettings;
        private float origFontSizegpboxInputUnits;
        private float origFontSizegpboxMovementInputs;
        private float origFontSizegpboxMovementUnits;
        private float origFontSizegpboxPhantomYaw;
        private float origFontSizegpboxStimPeak;
        private float origFontSizegpboxTwoPath;
        private float origFontSizegpboxUserSettings;

        private float origFontSizescrlbrTxtfile;

        private float origFontSizelblHardwareImpedanceUnitResidual;
        private float origFontSizelblAlpha;
        private float origFontSizelblAlphaLeft;
        private float origFontSizelblAlphaRight;
        private float origFontSizelblAlphaUnit;
        private float origFontSizelblAlphaVal;
        private float origFontSizelblBeta;
        private float origFontSizelblBetaDown;
        private float origFontSizelblBetaUnit;
        private float origFontSizelblBetaUp;
        private float origFontSizelblBetaVal;
        private float origFontSizelblBottom;
        private float origFontSizelblChnlSensPitch;
        private float origFontSizelblChnlSensPitchVal;
        private float origFontSizelblChnlSensRoll;
        private float origFontSizelblChnlSensRollVal;
        private float origFontSizelblChnlSensYaw;
        private float origFontSizelblChnlSensYawVal;
        private float origFontSizelblChnlWeightPitch;
        private float origFontSizelblChnlWeightPitchVal;
        private float origFontSizelblChnlWeightRoll;
        private float origFontSizelblChnlWeightRollVal;
        private float origFontSizelblChnlWeightYaw;
        private float origFontSizelblChnlWeightYawVal;
        private float origFontSizelblComBaudRate;
        private float origFontSizelblComDataBytesIn;
        private float origFontSizelblComPort;
        private float origFontSizelblComPortSettings;
        private float origFontSizelblElectrodeCurrents;
        private float origFontSizelblElectrodeFour;
        private float origFontSizelblElectrodeOne;
        private float origFontSizelblElectrodePitchLeft;
        private float origFontSizelblElectrodePitchRight;
        private float origFontSizelblElectrodeRollLeft;
        private float origFontSizelblElectrodeRollRight;
        private float origFontSizelblElectrodeThree;
        private float origFontSizelblElectrodeTwo;
        private float origFontSizelblElectrodeYaw;
        private float origFontSizelblGamma;
        private float origFontSizelblGammaLeft;
        private float origFontSizelblGammaRight;
        private float origFontSizelblGammaUnit;
        private float origFontSizelblGammaVal;
        private float origFontSizelblHardwareBytesOut;
        private float origFontSizelblHardwareImpedancePitch;
        private float origFontSizelblHardwareImpedanceResidual;
        private float origFontSizelblHardwareImpedanceRoll;
        private float origFontSizelblHardwareImpedanceUnitPitch;
        private float origFontSizelblHardwareImpedanceUnitRoll;
        private float origFontSizelblHardwareImpedanceUnitYaw;
        private float origFontSizelblHardwareImpedanceYaw;
        private float origFontSizelblHardwareMcSpeed;
        private float origFontSizelblHardwareMcSpeedUnit;
        private float origFontSizelblHardwareMode;
        private float origFontSizelblHardwarePhases;
        private float origFontSizelblInputProfile;
        private float origFontSizelblPerceivedAngAccels;
        private float origFontSizelblPhi;
        private float origFontSizelblPhiLeft;
        private float origFontSizelblPhiRight;
        private float origFontSizelblPhiUnit;
        private float origFontSizelblPhiVal;
        private float origFontSizelblPsi;
        private float origFontSizelblPsiLeft;
        private float origFontSizelblPsiRight;
        private float origFontSizelblPsiUnit;
        private float origFontSizelblPsiVal;
        private float origFontSizelblResidualCutoff;
        private float origFontSizelblResidualCutOffVal;
        private float origFontSizelblSingleChnlThresh;
        private float origFontSizelblSingleChnlThreshVal;
        private float origFontSizelblStimPeakPitch;
        private float origFontSizelblStimPeakPitchVal;
        private float origFontSizelblStimPeakRoll;
        private float origFontSizelblStimPeakRollVal;
        private float origFontSizelblStimPeakYaw;
        private float origFontSizelblStimPeakYawVal;
        private float origFontSizelblStimulationStatus;
        private float origFontSizelblStimulationStatuslbl;
        private float origFontSizelblTheta;
        private float origFontSizelblThetaDown;
        private float origFontSizelblThetaUnit;
        private float origFontSizelblThetaUp;
        private float origFontSizelblThetaVal;
        private float origFontSizelblTimeGraph;
        private float origFontSizelblTitle;
        private float origFontSizelblTransformedPitchUnit;
        private float origFontSizelblTransformedPitchVal;
        private float origFontSizelblTransformedRollUnit;
        private float origFontSizelblTransformedRollVal;
        private float origFontSizelblTransformedYawUnit;
        private float origFontSizelblTransformedYawVal;
        private float origFontSizelblTxtfilePeriod;
        private float origFontSizelblTxtfilePeriodUnit;
        private float origFontSizelblTxtfileTime;
        private float origFontSizelblUdpAddress;
        private float origFontSizelblUdpDataBytesIn;
        private float origFontSizelblUdpListeningPort;
        private float origFontSizelblUserImpedancePitch;
        private float origFontSizelblUserImpedancePitchVal;
        private float origFontSizelblUserImpedanceRoll;
        private float origFontSizelblUserImpedanceRollVal;
        private float origFontSizelblUserImpedanceVals;
        private float origFontSizelblUserImpedanceYaw;
        private float origFontSizelblUserImpedanceYawVal;
        private float origFontSizelblUserProfile;

        private float origFontSizepnlBorder;
        private float origFontSizepnlDisorientation;
        private float origFontSizepnlFront;
        private float origFontSizepnlHeadProfileGraphic;
        private float origFontSizepnlHeadTopGraphic;

        private float origFontSizepcboxChnlPitchMinus;
        private float origFontSizepcboxChnlPitchPlus;
        private float origFontSizepcboxChnlRollMinus;
        private float origFontSizepcboxChnlRollPlus;
        private float origFontSizepcboxChnlYawMinus;
        private float origFontSizepcboxChnlYawPlus;
        private float origFontSizepcboxComPortSettings;
        private float origFontSizepcboxComResetDataCount;
        private float origFontSizepcboxDataLogNew;
        private float origFontSizepcboxElectrodePitchLeft;
        private float origFontSizepcboxElectrodePitchRight;
        private float origFontSizepcboxElectrodeResidual;
        private float origFontSizepcboxElectrodeRollLeft;
        private float origFontSizepcboxElectrodeRollRight;
        private float origFontSizepcboxElectrodeYaw;
        private float origFontSizepcboxGC1;
        private float origFontSizepcboxGC2;
        private float origFontSizepcboxHardwareDeleteMode;
        private float origFontSizepcboxHardwarePortSettings;
        /// <summary>
        /// Readonly with no initializer, so it can be assigned only in a constructor, and other
        /// code can only read it. If no constructor assigns it, it stays 0f. The Font constructor
        /// rejects that value because a size must be greater than zero.
        /// </summary>
        private readonly float origFontSizepcboxHardwareResetDataCount;
        private float origFontSizepcboxResetMsfsSDK;
        private float origFontSizepcboxHardwareSaveMode;
        private float origFontSizepcboxHMDSteamPath;
        private float origFontSizepcboxInputDataPlane;
        private float origFontSizepcboxInputDeleteProfile;
        private float origFontSizepcboxInputMsfsPathToExe;
        private float origFontSizepcboxInputMsfsPathToSDK;
        private float origFontSizepcboxInputSaveProfile;
        private float origFontSizepcboxLunaLogo;
        private float origFontSizepcboxRotationPitch;
        private float origFontSizepcboxRotationRoll;
        private float origFontSizepcboxRotationYaw;
        private float origFontSizepcboxStimPitchMinus;
        private float origFontSizepcboxStimPitchPlus;
        private float origFontSizepcboxStimRollMinus;
        private float origFontSizepcboxStimRollPlus;
        private float origFontSizepcboxStimYawMinus;
        private float origFontSizepcboxStimYawPlus;
        private float origFontSizepcboxTxtfileConvert;
        private float origFontSizepcboxTxtfileDeleteTextfile;
        private float origFontSizepcboxTxtfileNewTxtfile;
        private float origFontSizepcboxUdpResetDataCount;
        private float origFontSizepcboxUserDeleteProfile;
        private float origFontSizepcboxUserReset;
        private float origFontSizepcboxUserSaveProfile;

        private float origFontSizepgrsbarComPort;
        private float origFontSizepgrsbarFileRun;
        private float origFontSizepgrsbarHardwarePort;
        private float origFontSizepgrsbarUdpSocket;

        private float origFontSizerdbtnChnlHopAbsVals;
        private float origFontSizerdbtnChnlHopSquares;
        private float origFontSizerdbtnElectrodeCurrentsPitchRoll;
        private float origFontSizerdbtnElectrodeCurrentsRoll;
        private float origFontSizerdbtnElectrodeCurrentsYaw;
        private float origFontSizerdbtnHardwareStatus;
        private float origFontSizerdbtnHMDStatus;
        private float origFontSizerdbtnInputDeg;
        private float origFontSizerdbtnInputMsfsStatus;
        private float origFontSizerdbtnInputPer;
        private float origFontSizerdbtnInputRad;
        private float origFontSizerdbtnMovementDeg;
        private float origFontSizerdbtnMovementPer;
        private float origFontSizerdbtnMovementRad;
        private float origFontSizeckboxAutoRestart;

        private float origFontSizerdbtnYawPhantomAvg;
        private float origFontSizerdbtnYawPhantomGreater;
        private float origFontSizerdbtnYawPhantomPlus;
        private float origFontSizerdbtnYawPhantomYaw;
        private float origFontSizerdbtnYawPhantomSwitch;

        private float origFontSizetbcntrInput;
        private float origFontSizetbcntrlHardware;
        private float origFontSizetbpageHardware2ChnlDC;
        private float origFontSizetbpageHardwareImpedance;
        private float origFontSizetbpageHardwareSerial;
        private float origFontSizetbpageInputComPort;
        private float origFontSizetbpageInputTxtFile;
        private float origFontSizetbpageInputUDP;
        private float origFontSizetbpageMSFS;
        /// <summary>
        /// Readonly like the field above, so only a constructor can give it a value.
        /// </summary>
        private readonly float origFontSizetbpageSteamVR;
        private float origFontSizetbpageTesting;

        private float origFontSizetxtboxDebugOutput;
        private float origFontSizetxtboxHardwareImpedancePitch;
        private float origFontSizetxtboxHardwareImpedanceResidual;
        private float origFontSizetxtboxHardwareImpedanceRoll;
        private float origFontSizetxtboxHardwareImpedanceYaw;
        private float origFontSizetxtboxHardwareMcSpeed;
        private float origFontSizetxtboxTxtfilePeriod;
        private float origFontSizetxtboxUdpAddress;
        private float origFontSizetxtboxUdpListeningPort;

        private float origFontSizetrkbarAlpha;
        private float origFontSizetrkbarBeta;
        private float origFontSizetrkbarChnlSensPitch;
        private float origFontSizetrkbarChnlSensRoll;
        private float origFontSizetrkbarChnlSensYaw;
        private float origFontSizetrkbarChnlWeightPitch;
        private float origFontSizetrkbarChnlWeightRoll;
        private float origFontSizetrkbarChnlWeightYaw;
        private float origFontSizetrkbarGamma;
        private float origFontSizetrkbarPhi;
        private float origFontSizetrkbarPsi;
        private float origFontSizetrkbarResidualCutoff;
        private float origFontSizetrkbarSingleChnlThresh;
        private float origFontSizetrkbarStimPeakPitch;
        private float origFontSizetrkbarStimPeakRoll;
        private float origFontSizetrkbarStimPeakYaw;
        private float origFontSizetrkbarTheta;
        /// <summary>
        /// Readonly as well. gpboxGraphics has this font-size field and an updatedRect field, but
        /// no origRect field.
        /// </summary>
        private readonly float origFontSizegpboxGraphics;
        private float origFontSizepnlPhantomYaw;
        private float origFontSizegpboxChnlSensSmooth;
        private float origFontSizerdbtnChnlSmooth;
        private float origFontSizerdbtnChnlSens;


        //New Rectangle values
        private Rectangle newRectpcboxRotationYaw;
        /// <summary>
        /// A second rectangle for each rotation and electrode picture box. The three rotation boxes
        /// and six electrode boxes also each have an origRect and an updatedRect field, so each of
        /// these boxes has three stored placements.
        /// </summary>
        private Rectangle newRectpcboxRotationPitch;
        private Rectangle newRectpcboxRotationRoll;

        private Rectangle newRectpcboxElectrodePitchLeft;
        private Rectangle newRectpcboxElectrodePitchRight;
        private Rectangle newRectpcboxElectrodeRollLeft;
        private Rectangle newRectpcboxElectrodeRollRight;
        private Rectangle newRectpcboxElectrodeYaw;
        private Rectangle newRectpcboxElectrodeResidual;

        //updated Rect values
        private Rectangle updatedRectrdbtnInputMsfsStatus;

        //STORE DEFAULT LOCATION VALUES
        private Rectangle updatedRectpcboxResetMsfsSDK;

        /// <summary>
        /// Another family of saved bounds for input, status, settings and graphics controls. Most
        /// of these controls also have an origRect field, so a layout can switch between the
        /// load-time bounds and these without reading the controls' current positions.
        /// </summary>
        private Rectangle updatedRectbtnComOpenPort;
        private Rectangle updatedRectpgrsbarComPort;
        private Rectangle updatedRectbtnComClosePort;
        private Rectangle updatedRectbtnUdpOpenSocket;
        private Rectangle updatedRectpgrsbarUdpSocket;
        private Rectangle updatedRectbtnUdpCloseSocket;
        private Rectangle updatedRectbtnTxtFileLoad;
        private Rectangle updatedRectpgrsbarFileRun;
        private Rectangle updatedRectscrlbrTxtfile;
        private Rectangle updatedRectlblTxtfileTime;
        private Rectangle updatedRecttbcntrInput;

        private Rectangle updatedRectrdbtnHardwareStatus;
        private Rectangle updatedRectlblStimulationStatus;
        private Rectangle updatedRectlblStimulationStatuslbl;

        private Rectangle updatedRectgpboxInputSettings;
        private Rectangle updatedRectgpboxHardwareSettings;
        private Rectangle updatedRectgpboxUserSettings;
        private Rectangle updatedRectgpboxStimPeak;
        private Rectangle updatedRectgpboxChnlSens;
        private Rectangle updatedRectpgrsbarHardwarePort;
        private Rectangle updatedRectgpboxMovementInputs;
        private Rectangle updatedRectgpboxGraphics;

        private Rectangle updatedRectbtnresetHMD;
        private Rectangle updatedRectbtnStimulationRunInputs;
        private Rectangle updatedRectbtnStimulationStart;
        private Rectangle updatedRectbtnSetInitialVelocity;

        private Rectangle updatedRectlblPerceivedAngAccels;

        private Rectangle updatedRectlblElectrodeCurrents;
        private Rectangle updatedRectlblTimeGraph;


        private Rectangle updatedRectpnlHeadProfileGraphic;
        private Rectangle updatedRectpnlHeadTopGraphic;
        private Rectangle updatedRectgraphTimeChart;
        private Rectangle updatedRectpcboxRotationYaw;
        private Rectangle updatedRectpcboxRotationPitch;
        private Rectangle updatedRectpcboxRotationRoll;

        private Rectangle updatedRectlblTransformedYawVal;
        private Rectangle updatedRectlblTransformedYawUnit;
        private Rectangle updatedRectlblTransformedPitchVal;
        private Rectangle updatedRectlblTransformedPitchUnit;
        private Rectangle updatedRectlblTransformedRollVal;
        private Rectangle updatedRectlblTransformedRollUnit;


        /// <summary>
        /// The electrode-current labels and option buttons have both an updated rectangle and an
        /// updated font size below. The electrode picture boxes have rectangles only.
        /// </summary>
        private Rectangle updatedRectckboxElectrodeCurrentsAutoswitch;
        private Rectangle updatedRectrdbtnElectrodeCurrentsYaw;
        private Rectangle updatedRectrdbtnElectrodeCurrentsPitchRoll;
        private Rectangle updatedRectrdbtnElectrodeCurrentsRoll;
        private Rectangle updatedRectlblElectrodeOne;
        private Rectangle updatedRectlblElectrodeTwo;
        private Rectangle updatedRectlblElectrodeThree;
        private Rectangle updatedRectlblElectrodeFour;
        private Rectangle updatedRectlblElectrodePitchLeft;
        private Rectangle updatedRectlblElectrodePitchRight;
        private Rectangle updatedRectlblElectrodeYaw;
        private Rectangle updatedRectlblElectrodeRollLeft;
        private Rectangle updatedRectlblElectrodeRollRight;
        private Rectangle updatedRectpcboxElectrodePitchLeft;
        private Rectangle updatedRectpcboxElectrodePitchRight;
        private Rectangle updatedRectpcboxElectrodeYaw;
        private Rectangle updatedRectpcboxElectrodeRollLeft;
        private Rectangle updatedRectpcboxElectrodeRollRight;
        private Rectangle updatedRectpcboxElectrodeResidual;



        //Font Size variables
        private float updatedFontSizelblTransformedYawVal;
        /// <summary>
        /// A font cannot be resized in place, because Font is immutable and Size is read-only.
        /// Applying one of these sizes means assigning a new Font, for example new
        /// Font(label.Font.FontFamily, size, label.Font.Style). Each new Font holds a GDI handle,
        /// so a replaced font that nothing else shares should be disposed.
        /// </summary>
        private float updatedFontSizelblTransformedYawUnit;
        private float updatedFontSizelblTransformedPitchVal;
        private float updatedFontSizelblTransformedPitchUnit;
        private float updatedFontSizelblTransformedRollVal;
        private float updatedFontSizelblTransformedRollUnit;


        private float updatedFontSizeckboxElectrodeCurrentsAutoswitch;
        private float updatedFontSizerdbtnElectrodeCurrentsYaw;
        private float updatedFontSizerdbtnElectrodeCurrentsPitchRoll;
        private float updatedFontSizerdbtnElectrodeCurrentsRoll;
        private float updatedFontSizelblElectrodeOne;
        private float updatedFontSizelblElectrodeTwo;
        private float updatedFontSizelblElectrodeThree;
        private float updatedFontSizelblElectrodeFour;
        private float updatedFontSizelblElectrodePitchLeft;
        private float updatedFontSizelblElectrodePitchRight;
        private float updatedFontSizelblElectrodeYaw;
        private float updatedFontSizelblElectrodeRollLeft;
        private float updatedFontSizelblElectrodeRollRight;


        /// <summary>
        /// Bounds for the hardware tab control, its four pages and several hardware controls, kept
        /// apart from their origRect values so the hardware area can take one of two placements.
        /// </summary>
        private System.Drawing.Rectangle steamVRRecttbcntrlHardware;

        private System.Drawing.Rectangle steamVRRecttbpageHardwareSerial;
        private System.Drawing.Rectangle steamVRRecttbpageHardware2ChnlDC;
        private System.Drawing.Rectangle steamVRRecttbpageTesting;
        private System.Drawing.Rectangle steamVRRecttbpageHardwareImpedance;

        private System.Drawing.Rectangle steamVRRectlblHardwareMcSpeed;
        private System.Drawing.Rectangle steamVRRecttxtboxHardwareMcSpeed;
        private System.Drawing.Rectangle steamVRRectlblHardwareMcSpeedUnit;

        private System.Drawing.Rectangle steamVRRectpcboxHardwarePortSettings;
        private System.Drawing.Rectangle steamVRRectpgrsbarHardwarePort;
        private System.Drawing.Rectangle steamVRRectlblHardwareBytesOut;
        private System.Drawing.Rectangle steamVRRectpcboxHardwareResetDataCount;
        
        
        /// <summary>
        /// The hardware group boxes, their sliders and their value labels also get placements here
        /// that match names in the origRect set, so the same control can sit in either position.
        /// </summary>
        private System.Drawing.Rectangle steamVRRectgpboxChnlWeights;
        private System.Drawing.Rectangle steamVRRectgpboxChnlHop;
        private System.Drawing.Rectangle steamVRRectgpboxPhantomYaw;

        private System.Drawing.Rectangle steamVRRectgpboxCutOffs;

        private System.Drawing.Rectangle steamVRRectgpboxTwoPath;

        private System.Drawing.Rectangle steamVRRectlblChnlWeightYaw;
        private System.Drawing.Rectangle steamVRRectlblChnlWeightPitch;
        private System.Drawing.Rectangle steamVRRectlblChnlWeightRoll;

        private System.Drawing.Rectangle steamVRRecttrkbarChnlWeightYaw;
        private System.Drawing.Rectangle steamVRRecttrkbarChnlWeightPitch;
        private System.Drawing.Rectangle steamVRRecttrkbarChnlWeightRoll;

        private System.Drawing.Rectangle steamVRRectlblChnlWeightYawVal;
        private System.Drawing.Rectangle steamVRRectlblChnlWeightPitchVal;
        private System.Drawing.Rectangle steamVRRectlblChnlWeightRollVal;
        
        private System.Drawing.Rectangle steamVRRecttrkbarSingleChnlThresh;
        private System.Drawing.Rectangle steamVRRecttrkbarResidualCutoff;

        private System.Drawing.Rectangle steamVRRectlblSingleChnlThreshVal;
        private System.Drawing.Rectangle steamVRRectlblResidualCutOffVal;

        private System.Drawing.Rectangle steamVRRecttxtboxDebugOutput;

        private System.Drawing.Rectangle steamVRRectpnlPhantomYaw;



        /// <summary>
        /// Placements for the hardware and SteamVR group boxes and the status indicators. They
        /// parallel the updatedRect fields for the hardware box, hardware status and stimulation
        /// status labels. rdbtnHMDStatus and gpboxSteamVR have only this placement besides their
        /// origRect.
        /// </summary>
        private System.Drawing.Rectangle steamVRupdatedRectgpboxHardwareSettings;
        private System.Drawing.Rectangle steamVRupdatedRectgpboxSteamVR;

        private System.Drawing.Rectangle steamVRupdatedRectrdbtnHMDStatus;
        private System.Drawing.Rectangle steamVRupdatedRectrdbtnHardwareStatus;
        private System.Drawing.Rectangle steamVRupdatedRectlblStimulationStatus;
        private System.Drawing.Rectangle steamVRupdatedRectlblStimulationStatuslbl;

        /// <summary>
        /// No initializer, so it is null until constructed and must be checked before use.
        /// </summary>
        private SimConnectDynamic simConnectHandler;

        /// <summary>
        /// Two path strings with no initializer, so both are null until assigned. Path.Combine
        /// throws ArgumentNullException if given a null part.
        /// </summary>
        private string managedDllPath;
        private string nativeDllPath;


        //HMD initialization
        HmdMatrix34_t initialMatrix = new HmdMatrix34_t();
        /// <summary>
        /// Pose buffer for OpenVR, null until allocated. GetDeviceToAbsoluteTrackingPose fills a
        /// caller-supplied array and writes at most as many entries as the array has, so the array
        /// is usually sized OpenVR.k_unMaxTrackedDeviceCount. Entry 0 is the headset, and each
        /// entry's bPoseIsValid should be checked before its matrix is used.
        /// </summary>
        TrackedDevicePose_t[] trackedDevicePose = null;
        /// <summary>
        /// HmdMatrix34_t is OpenVR's 3-by-4 row-major transform with fields m0 to m11: rotation
        /// sits in m0–m2, m4–m6 and m8–m10, and translation in m3, m7 and m11. A new value is all
        /// zeros, not the identity, which would need m0, m5 and m10 set to 1. An all-zero matrix is
        /// therefore no valid rotation until it is filled. identicalMatrixCounter starts at 0.
        /// </summary>
        HmdMatrix34_t previousMatrix = new HmdMatrix34_t();
        int identicalMatrixCounter = 0;

        //Global simulation thread
        private Thread simThread;


        //Form controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ToolTip components for the form's buttons and picture boxes. Each is a separate
        /// component holding text per control. Disposing a ToolTip removes the tips it shows, and
        /// components added to a container are disposed with that container.
        /// </summary>
        private ToolTip tltpComResetDataBitsCount;
        private ToolTip tltpComSettings;
        private ToolTip tltpDataLogDeleteProfile;
        private ToolTip tltpDataLogSaveProfile;
        private ToolTip tltpHardwareDeleteMode;
        private ToolTip tltpHardwareResetDataCount;
        private ToolTip tltpHardwareSaveMode;
        private ToolTip tltpHardwareSettings;
        private ToolTip tltpInputDeleteProfile;
        private ToolTip tltpInputSaveProfile;
        private ToolTip tltpInputSettings;
        private ToolTip tltpNewDataLog;
        private ToolTip tltpSettingsDeleteProfile;
        private ToolTip tltpSettingsSaveProfile;
        private ToolTip tltpTextfileConvertFile;
        private ToolTip tltpTxtfileBrowse;
        private ToolTip tltpTxtfileDelete;
        private ToolTip tltpTxtfileStimFile;
        private ToolTip tltpTxtFileVrFile;
        private ToolTip tltpUdpResetDataBitsCount;
        private ToolTip tltpUserDeleteProfile;
        private ToolTip tltpUserReset;
        private ToolTip tltpUserSaveProfile;
        private ToolTip tltpHMDPath;
        private ToolTip tltpOnMsfsPath;
        private ToolTip tltpLaunchMsfs;
        /// <summary>
        /// Control fields. Windows Forms controls may be read or changed only on the thread that
        /// created their handle. Code running on a task, the UDP listener or the simulation thread
        /// has to check InvokeRequired and go through Invoke or BeginInvoke; otherwise the control
        /// throws InvalidOperationException while cross-thread checking is on.
        /// </summary>
        private Button btnComClosePort;
        private Button btnComOpenPort;
        private Button btnInputMsfsSDK;
        private Button btnInputsMsfsLaunch;
        private Button btnresetHMD;
        private Button btnSetInitialVelocity;
        private Button btnStimulationRunInputs;
        private Button btnStimulationStart;
        private Button btnTxtFileLoad;
        private Button btnUdpCloseSocket;
        private Button btnUdpOpenSocket;
        /// <summary>
        /// CheckBox raises CheckedChanged whenever Checked changes, including when code sets it.
        /// Restoring saved settings into these boxes therefore runs the same handlers as a user
        /// click.
        /// </summary>
        private CheckBox ckboxAdjustSliders;
        private CheckBox ckboxChnlSensSync;
        private CheckBox ckboxComStartStop;
        private CheckBox ckboxDisorient;
        private CheckBox ckboxElectrodeCurrentsAutoswitch;
        private CheckBox ckboxEnableHeadset;
        private CheckBox ckboxEnableHotKey;
        private CheckBox ckboxInputMsfsEnable;
        private CheckBox ckboxInputMsfsReplay;
        private CheckBox ckboxLogDataToFile;
        private CheckBox ckboxStimPeakSync;
        private CheckBox ckboxTxtfileEnableJoystic;
        private CheckBox ckboxUdpStartStop;
        /// <summary>
        /// A ComboBox with nothing selected has SelectedIndex -1 and SelectedItem null. That
        /// happens, for example, after the port list is refilled and no entry has been chosen yet,
        /// so code reading the selection must handle it.
        /// </summary>
        private ComboBox cmboxComBaudRate;
        private ComboBox cmboxComPorts;
        private ComboBox cmboxHardwareModeSelection;
        private ComboBox cmboxInputSelection;
        private ComboBox cmboxTxtfileSelection;
        private ComboBox cmboxUserSelection;
        /// <summary>
        /// Chart from System.Windows.Forms.DataVisualization. Every point added to a series is kept
        /// until it is removed, so a continuously fed time chart grows without limit unless old
        /// points are dropped, and redraw cost grows with the point count.
        /// </summary>
        private Chart graphTimeChart;
        private GroupBox gpboxAngAccels;
        private GroupBox gpboxChnlSens;
        private GroupBox gpboxHardwareSettings;
        private GroupBox gpboxHeadPosAngles;
        private GroupBox gpboxInputSettings;
        private GroupBox gpboxInputUnits;
        private GroupBox gpboxMovementInputs;
        private GroupBox gpboxMovementUnits;
        private GroupBox gpboxStimPeak;
        private GroupBox gpboxUserSettings;
        /// <summary>
        /// For an HScrollBar, the highest Value a user can reach by dragging is Maximum -
        /// LargeChange + 1, not Maximum. With Maximum 100 and LargeChange 10, dragging stops at 91,
        /// so a bar that maps to text-file rows must account for this to reach the last row.
        /// </summary>
        private HScrollBar scrlbrTxtfile;
        private Label lblAlpha;
        private Label lblAlphaLeft;
        private Label lblAlphaRight;
        private Label lblAlphaUnit;
        private Label lblAlphaVal;
        private Label lblBeta;
        private Label lblBetaDown;
        private Label lblBetaUnit;
        private Label lblBetaUp;
        private Label lblBetaVal;
        private Label lblBottom;
        private Label lblChnlSensPitch;
        private Label lblChnlSensPitchVal;
        private Label lblChnlSensRoll;
        private Label lblChnlSensRollVal;
        private Label lblChnlSensYaw;
        private Label lblChnlSensYawVal;
        private Label lblComBaudRate;
        private Label lblComDataBytesIn;
        private Label lblComPort;
        private Label lblComPortSettings;
        private Label lblElectrodeCurrents;
        private Label lblElectrodeFour;
        private Label lblElectrodeOne;
        private Label lblElectrodePitchLeft;
        private Label lblElectrodePitchRight;
        private Label lblElectrodeRollLeft;
        private Label lblElectrodeRollRight;
        private Label lblElectrodeThree;
        private Label lblElectrodeTwo;
        private Label lblElectrodeYaw;
        private Label lblGamma;
        private Label lblGammaLeft;
        private Label lblGammaRight;
        private Label lblGammaUnit;
        private Label lblGammaVal;
        private Label lblHardwareMode;
        private Label lblInputProfile;
        private Label lblPerceivedAngAccels;
        private Label lblPhi;
        private Label lblPhiLeft;
        private Label lblPhiRight;
        private Label lblPhiUnit;
        private Label lblPhiVal;
        private Label lblPsi;
        private Label lblPsiLeft;
        private Label lblPsiRight;
        private Label lblPsiUnit;
        private Label lblPsiVal;
        private Label lblStimPeakPitch;
        private Label lblStimPeakPitchVal;
        private Label lblStimPeakRoll;
        private Label lblStimPeakRollVal;
        private Label lblStimPeakYaw;
        private Label lblStimPeakYawVal;
        private Label lblStimulationStatus;
        private Label lblStimulationStatuslbl;
        private Label lblTheta;
        private Label lblThetaDown;
        private Label lblThetaUnit;
        private Label lblThetaUp;
        private Label lblThetaVal;
        private Label lblTimeGraph;
        private Label lblTitle;
        private Label lblTransformedPitchUnit;
        private Label lblTransformedPitchVal;
        private Label lblTransformedRollUnit;
        private Label lblTransformedRollVal;
        private Label lblTransformedYawUnit;
        private Label lblTransformedYawVal;
        private Label lblTxtfilePeriod;
        private Label lblTxtfilePeriodUnit;
        private Label lblTxtfileTime;
        private Label lblUdpAddress;
        private Label lblUdpDataBytesIn;
        private Label lblUdpListeningPort;
        private Label lblUserProfile;
        private Panel pnlBorder;
        private Panel pnlDisorientation;
        private Panel pnlFront;
        private Panel pnlHeadProfileGraphic;
        private Panel pnlHeadTopGraphic;
        private PictureBox pcboxChnlPitchMinus;
        private PictureBox pcboxChnlPitchPlus;
        private PictureBox pcboxChnlRollMinus;
        private PictureBox pcboxChnlRollPlus;
        private PictureBox pcboxChnlYawMinus;
        private PictureBox pcboxChnlYawPlus;
        private PictureBox pcboxComPortSettings;
        private PictureBox pcboxComResetDataCount;
        private PictureBox pcboxDataLogNew;
        private PictureBox pcboxElectrodePitchLeft;
        private PictureBox pcboxElectrodePitchRight;
        private PictureBox pcboxElectrodeResidual;
        private PictureBox pcboxElectrodeRollLeft;
        private PictureBox pcboxElectrodeRollRight;
        private PictureBox pcboxElectrodeYaw;
        private PictureBox pcboxGC1;
        private PictureBox pcboxGC2;
        private PictureBox pcboxHardwareDeleteMode;
        private PictureBox pcboxHardwareSaveMode;
        private PictureBox pcboxInputDataPlane;
        private PictureBox pcboxInputDeleteProfile;
        private PictureBox pcboxInputMsfsPathToExe;
        private PictureBox pcboxInputMsfsPathToSDK;
        private PictureBox pcboxInputSaveProfile;
        private PictureBox pcboxLunaLogo;
        private PictureBox pcboxRotationPitch;
        private PictureBox pcboxRotationRoll;
        private PictureBox pcboxRotationYaw;
        private PictureBox pcboxStimPitchMinus;
        private PictureBox pcboxStimPitchPlus;
        private PictureBox pcboxStimRollMinus;
        private PictureBox pcboxStimRollPlus;
        private PictureBox pcboxStimYawMinus;
        private PictureBox pcboxStimYawPlus;
        private PictureBox pcboxTxtfileConvert;
        private PictureBox pcboxTxtfileDeleteTextfile;
        private PictureBox pcboxTxtfileNewTxtfile;
        private PictureBox pcboxUdpResetDataCount;
        private PictureBox pcboxUserDeleteProfile;
        private PictureBox pcboxUserReset;
        private PictureBox pcboxUserSaveProfile;
        /// <summary>
        /// ProgressBar.Value must lie between Minimum and Maximum; setting a value outside that
        /// range throws ArgumentOutOfRangeException, so values computed from counts must be clamped
        /// first.
        /// </summary>
        private ProgressBar pgrsbarComPort;
        private ProgressBar pgrsbarFileRun;
        private ProgressBar pgrsbarUdpSocket;
        /// <summary>
        /// Radio buttons are mutually exclusive only among siblings in the same parent container.
        /// Checking one raises CheckedChanged on both the newly checked button and the one that was
        /// unchecked.
        /// </summary>
        private RadioButton rdbtnElectrodeCurrentsPitchRoll;
        private RadioButton rdbtnElectrodeCurrentsRoll;
        private RadioButton rdbtnElectrodeCurrentsYaw;
        private RadioButton rdbtnHardwareStatus;
        private RadioButton rdbtnHMDStatus;
        private RadioButton rdbtnInputDeg;
        /// <summary>
        /// Public, unlike the other controls, so code outside this form can reach it. Any such
        /// access from a non-UI thread still has to go through Invoke.
        /// </summary>
        public RadioButton rdbtnInputMsfsStatus;
        private RadioButton rdbtnInputPer;
        private RadioButton rdbtnInputRad;
        private RadioButton rdbtnMovementDeg;
        private RadioButton rdbtnMovementPer;
        private RadioButton rdbtnMovementRad;
        private TabControl tbcntrInput;
        private TabPage tbpageInputComPort;
        private TabPage tbpageInputTxtFile;
        private TabPage tbpageInputUDP;
        private TabPage tbpageMSFS;
        /// <summary>
        /// These text boxes hold plain strings that must be parsed. A port number must be 0 to
        /// 65535, since UdpClient and IPEndPoint throw ArgumentOutOfRangeException outside that
        /// range. The period text depends on the culture's decimal separator when parsed.
        /// </summary>
        private TextBox txtboxTxtfilePeriod;
        private TextBox txtboxUdpAddress;
        private TextBox txtboxUdpListeningPort;
        /// <summary>
        /// TrackBar values are ints within Minimum and Maximum, and setting Value outside that
        /// range throws ArgumentOutOfRangeException. ValueChanged fires on changes made by code as
        /// well as on user drags, so loading a profile into the bars runs their handlers.
        /// </summary>
        private TrackBar trkbarAlpha;
        private TrackBar trkbarBeta;
        private TrackBar trkbarChnlSensPitch;
        private TrackBar trkbarChnlSensRoll;
        private TrackBar trkbarChnlSensYaw;
        private TrackBar trkbarGamma;
        private TrackBar trkbarPhi;
        private TrackBar trkbarPsi;
        private TrackBar trkbarStimPeakPitch;
        private TrackBar trkbarStimPeakRoll;
        private TrackBar trkbarStimPeakYaw;
        private TrackBar trkbarTheta;
        private PictureBox pcboxResetMsfsSDK;
        private GroupBox gpboxSteamVR;
        private Button btnHMDLaunchSteamVR;
        private PictureBox pcboxHMDSteamPath;
        private TabControl tbcntrlHardware;
        private TabPage tbpageHardwareSerial;
        private CheckBox ckboxHardwareMultiStim;
        private Label lblHardwareMcSpeed;
        private Label lblHardwareMcSpeedUnit;
        private TextBox txtboxHardwareMcSpeed;
        private Label lblHardwarePhases;
        private ComboBox cmboxHardwarePhases;
        private PictureBox pcboxHardwareResetDataCount;
        private Label lblHardwareBytesOut;
        private ProgressBar pgrsbarHardwarePort;
        private PictureBox pcboxHardwarePortSettings;
        private TabPage tbpageHardware2ChnlDC;
        private GroupBox gpboxChnlHop;
        private CheckBox ckboxChnlHop;
        private RadioButton rdbtnChnlHopSquares;
        private RadioButton rdbtnChnlHopAbsVals;
        private GroupBox gpboxTwoPath;
        private CheckBox ckboxPathRollLeft;
        private CheckBox ckboxPathRollRight;
        private CheckBox ckboxPathPitchRight;
        private CheckBox ckboxPathPitchLeft;
        private GroupBox gpboxCutOffs;
        private TrackBar trkbarResidualCutoff;
        private Label lblResidualCutOffVal;
        private TrackBar trkbarSingleChnlThresh;
        private Label lblResidualCutoff;
        private Label lblSingleChnlThreshVal;
        private Label lblSingleChnlThresh;
        private GroupBox gpboxPhantomYaw;
        private RadioButton rdbtnYawPhantomAvg;
        private RadioButton rdbtnYawPhantomYaw;
        private CheckBox ckboxPhantomYaw;
        private RadioButton rdbtnYawPhantomGreater;
        private RadioButton rdbtnYawPhantomPlus;
        private GroupBox gpboxChnlWeights;
        private Label lblChnlWeightPitchVal;
        private Label lblChnlWeightRollVal;
        private Label lblChnlWeightYawVal;
        private TrackBar trkbarChnlWeightPitch;
        private Label lblChnlWeightYaw;
        private Label lblChnlWeightPitch;
        private TrackBar trkbarChnlWeightRoll;
        private TrackBar trkbarChnlWeightYaw;
        private Label lblChnlWeightRoll;
        private TabPage tbpageTesting;
        private Button btnDebugSpare;
        private Button btnShowElectrodePaths;
        private CheckBox ckboxSettingsShowMessages;
        private Button btnRunStimulationOnce;
        private TextBox txtboxDebugOutput;
        private TabPage tbpageHardwareImpedance;
        private Label lblHardwareImpedanceUnitResidual;
        private TextBox txtboxHardwareImpedanceResidual;
        private TextBox txtboxHardwareImpedanceRoll;
        private TextBox txtboxHardwareImpedancePitch;
        private TextBox txtboxHardwareImpedanceYaw;
        private Label lblHardwareImpedanceResidual;
        private Label lblHardwareImpedanceUnitRoll;
        private Label lblHardwareImpedanceUnitPitch;
        private Label lblHardwareImpedanceUnitYaw;
        private Label lblHardwareImpedanceRoll;
        private Label lblHardwareImpedancePitch;
        private Label lblHardwareImpedanceYaw;
        private CheckBox ckboxHmdEnableSteam;
        private GroupBox gpboxGraphics;
        private GroupBox gpboxChnlSensSmooth;
        private RadioButton rdbtnChnlSens;
        private RadioButton rdbtnChnlSmooth;
        private Panel pnlPhantomYaw;
        private RadioButton rdbtnYawPhantomSwitch;
        /// <summary>
        /// Two ToolTip components for the game controller boxes. A single ToolTip can hold text for
        /// many controls through SetToolTip, so separate instances matter where each needs its own
        /// settings.
        /// </summary>
        private ToolTip toolTipGC;
        private ToolTip toolTipGC2;
        /// <summary>
        /// Its saved rectangle and font size fields, origRectckboxAutoRestart and
        /// origFontSizeckboxAutoRestart, are declared among the option-button fields rather than
        /// with the other check boxes.
        /// </summary>
        private CheckBox ckboxAutoRestart;
    }
}
