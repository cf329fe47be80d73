/*
 * Defines the name contract shared by stored profiles, plus plain data classes for serial-port,
 * settings, hardware, text-file, camera and data-log profiles. Each class is filled through its
 * constructor. A few nullable parameters fall back to the matching field of a Defaults profile,
 * and every other argument, objects included, is stored exactly as given, null included. A
 * fallback reads Defaults, so the first such call starts Defaults' static initialization. A call
 * made during that initialization sees fields not yet set as null.
 */
using System;

namespace _norvoNo
{
    /// <summary>
    /// Any profile type can be treated alike through this one property.
    /// </summary>
    public interface IHasName
    {
        /// <summary>
        /// Has a setter as well as a getter, so a profile can be renamed through the interface.
        /// </summary>
        string name { get; set; }
    }

    // Every profile kept in the registry is found by its name
    public interface IRegistryItem : IHasName
    {
    }

    // Same order as the sensitivity model menu; the index is passed on to ChnlSens
    public enum SensitivityModel { Linear, Cubic, Logarithmic, Hill }

    /// <summary>
    /// One flag per rotation axis, used for per-axis choices such as disorientation and the
    /// data-log include sets.
    /// </summary>
    public class ThreeAxisBool
    {
        public bool yaw { get; set; }
        public bool pitch { get; set; }
        public bool roll { get; set; }

        public ThreeAxisBool(bool yaw, bool pitch, bool roll)
        {
            this.yaw = yaw;
            this.pitch = pitch;
            this.roll = roll;
        }
    }

    /// <summary>
    /// Serial-port profile used both inside the input profile (its com part) and as
    /// HardwareMode.com.
    /// </summary>
    public class ComPortSettings
    {
        /// <summary>
        /// Empty in both default profiles.
        /// </summary>
        public string port { get; set; }
        // Indexes into the baud rate, data bits, stop bits and parity tables of the main form
        public int baudRateIndex { get; set; }
        public int dataBitsIndex { get; set; }
        public int stopBitsIndex { get; set; }
        public int parityBitsIndex { get; set; }
        public bool xOnXoff { get; set; }
        public bool dtrEnable { get; set; }
        public bool rtsEnable { get; set; }
        public bool newLineEnding { get; set; }
        public bool carriageReturn { get; set; }
        /// <summary>
        /// Off in both defaults, and the messages there are empty strings.
        /// </summary>
        public bool startstopSend { get; set; }
        public string startMessage { get; set; }
        public string stopMessage { get; set; }

        /// <summary>
        /// Only the two messages are optional and have fallbacks; every other value is stored as
        /// given.
        /// </summary>
        public ComPortSettings(string port, int baudRateIndex, int dataBitsIndex, int stopBitsIndex, int parityBitsIndex,
            bool xOnXoff, bool dtrEnable, bool rtsEnable, bool newLineEnding, bool carriageReturn, bool startstopSend,
            string startMessage = null, string stopMessage = null)
        {
            this.port = port;
            this.baudRateIndex = baudRateIndex;
            this.dataBitsIndex = dataBitsIndex;
            this.stopBitsIndex = stopBitsIndex;
            this.parityBitsIndex = parityBitsIndex;
            this.xOnXoff = xOnXoff;
            this.dtrEnable = dtrEnable;
            this.rtsEnable = rtsEnable;
            this.newLineEnding = newLineEnding;
            this.carriageReturn = carriageReturn;
            this.startstopSend = startstopSend;
            // Messages left out take the default
            this.startMessage = startMessage ?? Defaults.defaultInput.com.startMessage;
            this.stopMessage = stopMessage ?? Defaults.defaultInput.com.stopMessage;
        }
    }

    /// <summary>
    /// Application-wide profile: storage choice, graphics, stimulation and trackbar groups, plus
    /// the applied kinematic state, disorientation axes and sensitivity model.
    /// </summary>
    public class Settings : IHasName, IRegistryItem
    {
        public string name { get; set; }

        public bool saveToRegistry { get; set; }
        public string saveLocation { get; set; }

        /// <summary>
        /// The default is 100, 100 and 10 for interval period, chart length and chart window, no
        /// 3-D views, and every display flag on.
        /// </summary>
        public class GraphicsSettings
        {
            public int intervalPeriod { get; set; }
            public int chartLength { get; set; }
            public int chartWindow { get; set; }
            public bool plane3D { get; set; }
            public bool head3D { get; set; }
            public bool showArrows { get; set; }
            public bool showElectrodeValues { get; set; }
            public bool showCurrentValues { get; set; }
            public bool changeSize { get; set; }

            public GraphicsSettings(int intervalPeriod, int chartLength, int chartWindow, bool plane3D, bool head3D,
                bool showArrows, bool showElectrodeValues, bool showCurrentValues, bool changeSize)
            {
                this.intervalPeriod = intervalPeriod;
                this.chartLength = chartLength;
                this.chartWindow = chartWindow;
                this.plane3D = plane3D;
                this.head3D = head3D;
                this.showArrows = showArrows;
                this.showElectrodeValues = showElectrodeValues;
                this.showCurrentValues = showCurrentValues;
                this.changeSize = changeSize;
            }
        }

        public GraphicsSettings graphics { get; set; }

        /// <summary>
        /// The default has frequency 100 and both onset rates at 1.
        /// </summary>
        public class StimSettings
        {
            public int frequency { get; set; }
            public float onsetRateSens { get; set; }
            public int onsetRateHardware { get; set; }
            /// <summary>
            /// The defaults set 0 and 2.5; the user default of 1.25 is half of this maximum.
            /// </summary>
            public float minCurrent { get; set; }
            public float maxCurrent { get; set; }

            public StimSettings(int frequency, float onsetRateSens, int onsetRateHardware, float minCurrent, float maxCurrent)
            {
                this.frequency = frequency;
                this.onsetRateSens = onsetRateSens;
                this.onsetRateHardware = onsetRateHardware;
                this.minCurrent = minCurrent;
                this.maxCurrent = maxCurrent;
            }
        }

        public StimSettings stim { get; set; }

        // Number of steps each group of trackbars is rounded to
        public class TrackbarDivisions
        {
            /// <summary>
            /// The default gives 10 to each group except headPos, which has 8.
            /// </summary>
            public int stimPeak { get; set; }
            public int chnlSens { get; set; }
            public int angVel { get; set; }
            public int headPos { get; set; }

            public TrackbarDivisions(int stimPeak, int chnlSens, int angVel, int headPos)
            {
                this.stimPeak = stimPeak;
                this.chnlSens = chnlSens;
                this.angVel = angVel;
                this.headPos = headPos;
            }
        }

        public TrackbarDivisions trkbardiv { get; set; }

        /// <summary>
        /// Velocity by default, the same state the input default's data plane uses.
        /// </summary>
        public Input.KinematicState appliedKinState { get; set; }

        public ThreeAxisBool disorientation { get; set; }

        public SensitivityModel sensitivityModel { get; set; }

        /// <summary>
        /// Only appliedKinState and sensitivityModel are nullable; a null takes Velocity or Linear
        /// from defaultSettings. Nested objects and disorientation are stored as given, null
        /// included.
        /// </summary>
        public Settings(string name, bool saveToRegistry, string saveLocation, GraphicsSettings graphics, StimSettings stim, TrackbarDivisions trkbardiv,
            Input.KinematicState? appliedKinState, ThreeAxisBool disorientation, SensitivityModel? sensitivityModel)
        {
            this.name = name;
            this.saveToRegistry = saveToRegistry;
            this.saveLocation = saveLocation;
            this.graphics = graphics;
            this.stim = stim;
            this.trkbardiv = trkbardiv;
            // Defaults.defaultSettings passes a value here, so this fallback never reads the field
            // it is building.
            this.appliedKinState = appliedKinState ?? Defaults.defaultSettings.appliedKinState;
            this.disorientation = disorientation;
            this.sensitivityModel = sensitivityModel ?? Defaults.defaultSettings.sensitivityModel;
        }
    }

    /// <summary>
    /// Stimulator hardware profile: reported identity, channel weights and types, thresholds,
    /// electrode inclusion, pitch and roll paths, phase count, two speeds and its own serial-port
    /// settings.
    /// </summary>
    public class HardwareMode : IHasName, IRegistryItem
    {
        public string name { get; set; }

        // Identity reported by the connected stimulator; not stored with the profile
        public string PNO { get; set; }
        public int serialNumber { get; set; }
        public string hardwareVersion { get; set; }
        public string boardName { get; set; }
        public int boardNumber { get; set; }
        public Version firmwareVersion { get; set; }
        public bool multistimCapable { get; set; }
        public bool americanProduced { get; set; }

        /// <summary>
        /// The default uses 10 for each axis weight.
        /// </summary>
        public int chnlWeightYaw { get; set; }
        public int chnlWeightPitch { get; set; }
        public int chnlWeightRoll { get; set; }

        public int chnlHopType { get; set; }
        public int phantomYawType { get; set; }

        /// <summary>
        /// Both thresholds default to 4.
        /// </summary>
        public int singleChnlThreshold { get; set; }
        public int residualThreshold { get; set; }

        // CheckState values: 0 off, 1 on, 2 ground/phantom
        public int e1_incl { get; set; }
        public int e2_incl { get; set; }
        public int e3_incl { get; set; }
        public int e4_incl { get; set; }

        /// <summary>
        /// The defaults set left and right to 1 and 2 for pitch, but 2 and 1 for roll.
        /// </summary>
        public int pitchPathLeft { get; set; }
        public int pitchPathRight { get; set; }
        public int rollPathLeft { get; set; }
        public int rollPathRight { get; set; }

        /// <summary>
        /// One phase in the default profile.
        /// </summary>
        public int numOfPhases { get; set; }

        /// <summary>
        /// Default 100; multiStimSpeed defaults to 10.
        /// </summary>
        public float mcSpeed { get; set; }
        public float multiStimSpeed { get; set; }

        /// <summary>
        /// Stored as given; the default has baudRateIndex 9, where the input default has 4.
        /// </summary>
        public ComPortSettings com { get; set; }

        /// <summary>
        /// Only the four electrode values are nullable. Each null is replaced on its own by the
        /// same electrode's default: 1, 1, 1 and 0 for e1 to e4.
        /// </summary>
        public HardwareMode(string name, string PNO, int serialNumber, string hardwareVersion, string boardName, int boardNumber,
            Version firmwareVersion, bool multistimCapable, bool americanProduced,
            int chnlWeightYaw, int chnlWeightPitch, int chnlWeightRoll, int chnlHopType, int phantomYawType,
            int singleChnlThreshold, int residualThreshold, int? e1_incl, int? e2_incl, int? e3_incl, int? e4_incl,
            int pitchPathLeft, int pitchPathRight, int rollPathLeft, int rollPathRight, int numOfPhases,
            float mcSpeed, float multiStimSpeed, ComPortSettings com)
        {
            this.name = name;
            this.PNO = PNO;
            this.serialNumber = serialNumber;
            this.hardwareVersion = hardwareVersion;
            this.boardName = boardName;
            this.boardNumber = boardNumber;
            this.firmwareVersion = firmwareVersion;
            this.multistimCapable = multistimCapable;
            this.americanProduced = americanProduced;
            this.chnlWeightYaw = chnlWeightYaw;
            this.chnlWeightPitch = chnlWeightPitch;
            this.chnlWeightRoll = chnlWeightRoll;
            this.chnlHopType = chnlHopType;
            this.phantomYawType = phantomYawType;
            this.singleChnlThreshold = singleChnlThreshold;
            this.residualThreshold = residualThreshold;
            this.e1_incl = e1_incl ?? Defaults.defaultHardwareMode.e1_incl;
            this.e2_incl = e2_incl ?? Defaults.defaultHardwareMode.e2_incl;
            this.e3_incl = e3_incl ?? Defaults.defaultHardwareMode.e3_incl;
            this.e4_incl = e4_incl ?? Defaults.defaultHardwareMode.e4_incl;
            this.pitchPathLeft = pitchPathLeft;
            this.pitchPathRight = pitchPathRight;
            this.rollPathLeft = rollPathLeft;
            this.rollPathRight = rollPathRight;
            this.numOfPhases = numOfPhases;
            this.mcSpeed = mcSpeed;
            this.multiStimSpeed = multiStimSpeed;
            this.com = com;
        }
    }

    /// <summary>
    /// Pairs a text file with the time it was last accessed.
    /// </summary>
    public class Txtfile : IHasName, IRegistryItem
    {
        // File name with extension
        public string name { get; set; }
        public DateTime lastAccessed { get; set; }

        public Txtfile(string name, DateTime lastAccessed)
        {
            this.name = name;
            this.lastAccessed = lastAccessed;
        }
    }

    // Text markers around the time and angular velocity fields of a raw camera export
    public class Camera : IHasName, IRegistryItem
    {
        public string name { get; set; }
        public string parseTimeStart { get; set; }
        public string parseTimeEnd { get; set; }
        public string parseVelocityStart { get; set; }
        public string parseVelocityEnd { get; set; }

        /// <summary>
        /// The four markers are stored as given; the default profile leaves all of them empty.
        /// </summary>
        public Camera(string name, string parseTimeStart, string parseTimeEnd, string parseVelocityStart, string parseVelocityEnd)
        {
            this.name = name;
            this.parseTimeStart = parseTimeStart;
            this.parseTimeEnd = parseTimeEnd;
            this.parseVelocityStart = parseVelocityStart;
            this.parseVelocityEnd = parseVelocityEnd;
        }
    }

    /// <summary>
    /// Data-log profile: whether and where to log, plus one include flag or per-axis flag set for
    /// each kind of logged value.
    /// </summary>
    public class DataLog : IHasName, IRegistryItem
    {
        public string name { get; set; }

        /// <summary>
        /// Off in the default profile.
        /// </summary>
        public bool logData { get; set; }
        public string filePath { get; set; }
        public bool askForName { get; set; }

        // State of the file being written; not stored with the profile
        public bool newFile { get; set; }
        public string currentName { get; set; }
        public string currentFile { get; set; }
        public string currentInput { get; set; }
        public string currentRawData { get; set; }
        public string stimCommand { get; set; }

        public bool includeTime { get; set; }
        public bool includeInputProfile { get; set; }
        public bool includeHardwareSettings { get; set; }
        public bool includeHardwareProfile { get; set; }
        public bool includeUserProfile { get; set; }
        public bool includeInputSource { get; set; }
        public bool includeRawData { get; set; }
        /// <summary>
        /// Per-axis flags; the default includes all three axes in each of these four sets.
        /// </summary>
        public ThreeAxisBool includeAngularVelPer { get; set; }
        public ThreeAxisBool includeHeadOrientDeg { get; set; }
        public ThreeAxisBool includePerceivedVelPer { get; set; }
        public ThreeAxisBool includeCurrent { get; set; }
        public bool includeElectrodeOne { get; set; }
        public bool includeElectrodeTwo { get; set; }
        public bool includeElectrodeThree { get; set; }
        public bool includeElectrodeFour { get; set; }
        /// <summary>
        /// The only include flag the default profile leaves off.
        /// </summary>
        public bool includeStimCommands { get; set; }

        /// <summary>
        /// The arguments given a fallback in the body take it from defaultDataLog: newFile, the
        /// path, the four current-file strings, stimCommand, includeInputProfile and
        /// includeHardwareSettings. The ThreeAxisBool sets are stored as given.
        /// </summary>
        public DataLog(string name, bool logData, bool? newFile, string filePath, string currentName, string currentFile,
            string currentInput, string currentRawData, bool askForName, string stimCommand,
            bool includeTime, bool? includeInputProfile, bool? includeHardwareSettings, bool includeHardwareProfile,
            bool includeUserProfile, bool includeInputSource, bool includeRawData,
            ThreeAxisBool includeAngularVelPer, ThreeAxisBool includeHeadOrientDeg, ThreeAxisBool includePerceivedVelPer, ThreeAxisBool includeCurrent,
            bool includeElectrodeOne, bool includeElectrodeTwo, bool includeElectrodeThree, bool includeElectrodeFour, bool includeStimCommands)
        {
            this.name = name;
            this.logData = logData;
            // defaultDataLog sets newFile to true, so a null gives true.
            this.newFile = newFile ?? Defaults.defaultDataLog.newFile;
            // A null path becomes the Documents folder captured when Defaults was initialized, not
            // one looked up now.
            this.filePath = filePath ?? Defaults.defaultDataLog.filePath;
            this.currentName = currentName ?? Defaults.defaultDataLog.currentName;
            this.currentFile = currentFile ?? Defaults.defaultDataLog.currentFile;
            this.currentInput = currentInput ?? Defaults.defaultDataLog.currentInput;
            this.currentRawData = currentRawData ?? Defaults.defaultDataLog.currentRawData;
            this.askForName = askForName;
            this.stimCommand = stimCommand ?? Defaults.defaultDataLog.stimCommand;
            this.includeTime = includeTime;
            // Both of these fall back to true, the default profile's value.
            this.includeInputProfile = includeInputProfile ?? Defaults.defaultDataLog.includeInputProfile;
            this.includeHardwareSettings = includeHardwareSettings ?? Defaults.defaultDataLog.includeHardwareSettings;
            this.includeHardwareProfile = includeHardwareProfile;
            this.includeUserProfile = includeUserProfile;
            this.includeInputSource = includeInputSource;
            this.includeRawData = includeRawData;
            this.includeAngularVelPer = includeAngularVelPer;
            this.includeHeadOrientDeg = includeHeadOrientDeg;
            this.includePerceivedVelPer = includePerceivedVelPer;
            this.includeCurrent = includeCurrent;
            this.includeElectrodeOne = includeElectrodeOne;
            this.includeElectrodeTwo = includeElectrodeTwo;
            this.includeElectrodeThree = includeElectrodeThree;
            this.includeElectrodeFour = includeElectrodeFour;
            this.includeStimCommands = includeStimCommands;
        }
    }
}
