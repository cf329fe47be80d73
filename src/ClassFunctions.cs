/*
 * Holds the settings objects the program keeps for a user and for an input source, and declares
 * the native functions it calls in one C++ library. User and DataPlane fill each argument left
 * null from the Defaults objects, and DataPlane copies reference-type defaults so that it gets its
 * own instances. Input defaults only msfs and UdpSocket only its two messages; the other classes
 * store what they are given. An Input is put together from nested objects built beforehand: two
 * StartStopSignal objects, the per-transport settings and the two data layouts. Three-axis values
 * sit in private fields behind ref-returning properties, and the P/Invoke declarations are nested
 * in PeldeTorProgram as _CppDLL.
 */
using System;
using System.IO.Ports;
using System.Net;
using System.Numerics;
using System.Windows.Forms;
using _norvoNo;
using System.Runtime.InteropServices;


namespace _norvoNo
{
    /// <summary>
    /// User holds one named person's three-axis stimulation, channel and impedance settings plus
    /// two sync flags and a residual value; its constructor takes any of them from
    /// Defaults.defaultUser when they are left null.
    /// </summary>
    public class User : IHasName, IRegistryItem
    {
        public string name { get; set; }

        // put each axis into its own datatype (ThreeAxis struct)
        private PeldeTorProgram.ThreeAxis _stimPeak;
        /// <summary>
        /// Returning by ref hands callers the field itself, so assigning the property or changing
        /// one member of it writes into _stimPeak rather than into a temporary copy; that is also
        /// how the constructor sets it without a setter.
        /// </summary>
        public ref PeldeTorProgram.ThreeAxis stimPeak => ref _stimPeak;

        private PeldeTorProgram.ThreeAxis _chnlSens;
        /// <summary>
        /// chnlSens, chnlSmooth and impedance follow the same ref pattern as stimPeak.
        /// </summary>
        public ref PeldeTorProgram.ThreeAxis chnlSens => ref _chnlSens;

        private PeldeTorProgram.ThreeAxis _chnlSmooth;
        public ref PeldeTorProgram.ThreeAxis chnlSmooth => ref _chnlSmooth;

        /// <summary>
        /// The two sync flags are plain auto-properties; nothing in this class reads them or ties
        /// them to the axis values.
        /// </summary>
        public bool stimPeakSync { get; set; }
        public bool chnlSensSync { get; set; }

        public float impedanceResidual { get; set; }

        private PeldeTorProgram.ThreeAxis _impedance;
        public ref PeldeTorProgram.ThreeAxis impedance => ref _impedance;

        // constructor that takes null arguments
        public User(string name,
            PeldeTorProgram.ThreeAxis? stimPeak = null, PeldeTorProgram.ThreeAxis? chnlSens = null, PeldeTorProgram.ThreeAxis? chnlSmooth = null,
            bool? stimPeakSync = null, bool? chnlSensSync = null, float? impedanceResidual = null, PeldeTorProgram.ThreeAxis? impedance = null)
        {
            // name is never defaulted, so a null name is stored as null; only the seven optional
            // arguments fall back to Defaults.defaultUser.
            this.name = name;
            // The right side of ?? runs only for a null argument, so a User built with all seven
            // optional arguments never reads Defaults.defaultUser; with any left out,
            // Defaults.defaultUser must already be non-null or the read throws
            // NullReferenceException.
            this.stimPeak = stimPeak ?? Defaults.defaultUser.stimPeak;
            this.chnlSens = chnlSens ?? Defaults.defaultUser.chnlSens;
            this.chnlSmooth = chnlSmooth ?? Defaults.defaultUser.chnlSmooth;
            // A given false or 0 is a real value and is kept: stimPeakSync: false stays false even
            // when the default is true, because only null falls back.
            this.stimPeakSync = stimPeakSync ?? Defaults.defaultUser.stimPeakSync;
            this.chnlSensSync = chnlSensSync ?? Defaults.defaultUser.chnlSensSync;
            this.impedanceResidual = impedanceResidual ?? Defaults.defaultUser.impedanceResidual;
            this.impedance = impedance ?? Defaults.defaultUser.impedance;
        }
    }

    /// <summary>
    /// Input groups the settings for one named input: start and stop signals, settings per
    /// transport (msfs, com, txt, udp) and two data layouts, dataPlane and dataHMD.
    /// </summary>
    public class Input : IHasName, IRegistryItem
    {
        public string name { get; set; }

        // An index pointing to the primary source displayed on the main window
        public int primarySource { get; set; }

        // the source options that are allowed for the start and end signals
        public class SourceIncludes
        {
            /// <summary>
            /// SourceIncludes is seven independent flags with no defaults of its own; any
            /// combination, including all false, is accepted.
            /// </summary>
            public bool com { get; set; }
            public bool udp { get; set; }
            public bool txtfile { get; set; }
            public bool gc1 { get; set; }
            public bool gc2 { get; set; }
            public bool steamVR { get; set; }

            public bool manual { get; set; }

            /// <summary>
            /// Every flag must be passed, in the order com, udp, txtfile, gc1, gc2, steamVR,
            /// manual, which is the order CopyIncl uses when it rebuilds a copy.
            /// </summary>
            public SourceIncludes(bool com, bool udp, bool txtfile, bool gc1, bool gc2, bool steamVR, bool manual)
            {
                this.com = com;
                this.udp = udp;
                this.txtfile = txtfile;
                this.gc1 = gc1;
                this.gc2 = gc2;
                this.steamVR = steamVR;
                this.manual = manual;
            }
        }

        /// <summary>
        /// signalInputs and signalStim are separate StartStopSignal objects, each with its own
        /// type, source, messages and byte position.
        /// </summary>
        public StartStopSignal signalInputs { get; set; }

        public StartStopSignal signalStim { get; set; }

        public class MicrosoftFlightSim
        {
            /// <summary>
            /// replay is the only setting MicrosoftFlightSim holds.
            /// </summary>
            public bool replay { get; set; }

            public MicrosoftFlightSim(bool replay)
            {
                this.replay = replay;
            }
        }

        public MicrosoftFlightSim msfs { get; set; }

        public ComPortSettings com { get; set; }

        public class TxtSettings
        {
            public string txtPath { get; set; }
            public float intervalPeriod { get; set; }
            public bool autoRestart { get; set; }
            public bool loadWithGCEnable { get; set; }

            /// <summary>
            /// All four values are required and stored as given; txtPath may be null or empty as
            /// far as this class is concerned.
            /// </summary>
            public TxtSettings(string txtPath, float intervalPeriod, bool autoRestart, bool loadWithGCEnable)
            {
                this.txtPath = txtPath;
                this.intervalPeriod = intervalPeriod;
                this.autoRestart = autoRestart;
                this.loadWithGCEnable = loadWithGCEnable;
            }
        }

        public TxtSettings txt { get; set; }

        public class UdpSocket
        {
            public int listenPort { get; set; }
            public IPAddress address { get; set; }
            public bool startstopSend { get; set; }
            public string startMessage { get; set; }
            public string stopMessage { get; set; }

            /// <summary>
            /// address is kept as the IPAddress object passed in, not copied, and listenPort and
            /// startstopSend have no defaults.
            /// </summary>
            public UdpSocket(int listenPort, IPAddress address, bool startstopSend, string startMessage = null, string stopMessage = null)
            {
                this.listenPort = listenPort;
                this.address = address;
                this.startstopSend = startstopSend;
                // Messages left out take the default
                this.startMessage = startMessage ?? Defaults.defaultInput.udp.startMessage;
                // Only null falls back; a passed empty string is kept as the message.
                this.stopMessage = stopMessage ?? Defaults.defaultInput.udp.stopMessage;
            }
        }

        public UdpSocket udp { get; set; }

        /// <summary>
        /// DataFormat fixes its values explicitly, Binary as 0 and String as 1, so reordering the
        /// members does not change the numbers stored for them.
        /// </summary>
        public enum DataFormat { Binary = 0, String = 1 }

        // the delimiter for separating string or binary values
        public enum Delimiter
        {
            /// <summary>
            /// Delimiter members take implicit values in declaration order, Space as 0 through
            /// Dollar as 13; inserting a member anywhere but the end shifts every value after it.
            /// </summary>
            Space, NewLine, Tab, Underscore,
            Comma, Period, Colon, Semicolon,
            Hyphen, Pipe, Asterisk, Equals,
            Percent, Dollar
        }

        // an enum for the data type that input may be
        public enum DataType
        {
            /// <summary>
            /// NotIncl is 0, the value of an unset DataType field; the rows group the types by size
            /// in .NET, two bytes (Int16, UInt16), four (Int32, UInt32, Single) and eight (Int64,
            /// UInt64, Double).
            /// </summary>
            NotIncl,
            Int16, UInt16,
            Int32, UInt32, Single,
            Int64, UInt64, Double
        }

        /// <summary>
        /// None is 0, so an unset ResponseType field reads as None.
        /// </summary>
        public enum ResponseType { None, Timestamp, FrameNumber, Message }

        public enum TimeType { Running, Elapsed }

        public class BytePos
        {
            /// <summary>
            /// BytePos pairs an int start with a DataType; DataPlane, DataHeadset and
            /// StartStopSignal each reference one or more, and DataPlane copies its default ones
            /// with CopyPos so that planes do not share them.
            /// </summary>
            public int start { get; set; }
            public DataType type { get; set; }

            public BytePos(int start, DataType type)
            {
                this.start = start;
                this.type = type;
            }
        }

        /// <summary>
        /// None is 0, so an unset FrameAddition reads as None.
        /// </summary>
        public enum FrameAddition { None, WithTimecode, Solo }

        /// <summary>
        /// Values run NotIncluded as 0, then First 1, Second 2, Third 3, so an unset axisOrder
        /// field reads as NotIncluded.
        /// </summary>
        public enum Order { NotIncluded, First, Second, Third }

        /// <summary>
        /// Position is 0, Velocity 1 and Acceleration 2 in declaration order.
        /// </summary>
        public enum KinematicState { Position, Velocity, Acceleration }

        /// <summary>
        /// These are all twelve rotation sequences over X, Y and Z: six repeat the first axis at
        /// the end (XYX, XZX, YXY, YZY, ZXZ, ZYZ) and six use each axis once; values run 0 to 11 in
        /// declaration order.
        /// </summary>
        public enum RotationOrder { XYX, XYZ, XZX, XZY, YXY, YXZ, YZX, YZY, ZXY, ZXZ, ZYX, ZYZ }

        public class DataPlane
        {
            /// <summary>
            /// DataPlane collects the format, delimiter, time, frame, response, unit and
            /// axis-layout settings for one data stream; every constructor argument is optional and
            /// falls back to Defaults.defaultInput.dataPlane.
            /// </summary>
            public SourceIncludes incl { get; set; }

            public DataFormat dataFormat { get; set; }

            public Delimiter lineDelim { get; set; }
            public Delimiter valDelim { get; set; }

            public bool timeInclHours { get; set; } 
            public bool timeInclMinutes { get; set; }
            public bool timeInclSeconds { get; set; }
            public bool timeInclMilliseconds { get; set; }

            public Delimiter timeDelim { get; set; }
            public Delimiter millisecondsDelim { get; set; }

            public TimeType timeType { get; set; }

            public BytePos timecodePos { get; set; }

            public FrameAddition frameAddition { get; set; }

            public Delimiter frameDelim { get; set; }
            public BytePos framePos { get; set; }

            public ResponseType responseType { get; set; }

            public DataType responseDataType { get; set; }

            public string responseMsg { get; set; }
            public string responseSOM { get; set; }
            public string responseEOM { get; set; }

            public PeldeTorProgram.Unit unit { get; set; }

            /// <summary>
            /// The three orientation flags are independent, one per axis, and default separately.
            /// </summary>
            public bool axisOrientYawRightPos { get; set; }
            public bool axisOrientPitchUpPos { get; set; }
            public bool axisOrientRollRightPos { get; set; }

            public Order axisOrderYaw { get; set; }
            public BytePos yawPos { get; set; }
            public Order axisOrderPitch { get; set; }
            public BytePos pitchPos { get; set; }
            public Order axisOrderRoll { get; set; }
            public BytePos rollPos { get; set; }

            private PeldeTorProgram.ThreeAxis _valuesMin;
            /// <summary>
            /// valuesMin and valuesMax use the same ref-return pattern as User, so a caller can
            /// change one axis limit in place.
            /// </summary>
            public ref PeldeTorProgram.ThreeAxis valuesMin => ref _valuesMin;

            private PeldeTorProgram.ThreeAxis _valuesMax;
            public ref PeldeTorProgram.ThreeAxis valuesMax => ref _valuesMax;

            public KinematicState kinematicState { get; set; }

            /// <summary>
            /// ThreeAxisBool is a reference type, since its parameter defaults to null, which is
            /// why the constructor copies the default with CopyHalfVals instead of sharing it.
            /// </summary>
            public ThreeAxisBool kinHalfVals { get; set; }

            public bool littleEndian { get; set; }

            public DataPlane(SourceIncludes incl = null,
                DataFormat? dataFormat = null, Delimiter? lineDelim = null, Delimiter? valDelim = null,
                bool? timeInclHours = null, bool? timeInclMinutes = null, bool? timeInclSeconds = null, bool? timeInclMilliseconds = null,
                Delimiter? timeDelim = null, Delimiter? millisecondsDelim = null,
                TimeType? timeType = null, BytePos timecodePos = null, FrameAddition? frameAddition = null,
                Delimiter? frameDelim = null, BytePos framePos = null, ResponseType? responseType = null, DataType? responseDataType = null,
                string responseMsg = null, string responseSOM = null, string responseEOM = null,
                PeldeTorProgram.Unit? unit = null,
                bool? axisOrientYawRightPos = null, bool? axisOrientPitchUpPos = null, bool? axisOrientRollRightPos = null,
                Order? axisOrderYaw = null, BytePos yawPos = null, Order? axisOrderPitch = null, BytePos pitchPos = null, Order? axisOrderRoll = null, BytePos rollPos = null,
                PeldeTorProgram.ThreeAxis? valuesMin = null, PeldeTorProgram.ThreeAxis? valuesMax = null,
                KinematicState? kinematicState = null, ThreeAxisBool kinHalfVals = null,
                bool? littleEndian = null)
            {
                // Value-type arguments (enums, bools, ThreeAxis) are copied from the default.
                // A null SourceIncludes, BytePos or ThreeAxisBool argument gets a fresh copy of the
                // default, so a later change such as incl.com = true affects this DataPlane only.
                this.incl = incl ?? CopyIncl(Defaults.defaultInput.dataPlane.incl);
                // Each ?? reads Defaults.defaultInput.dataPlane only for a null argument, so that
                // object, and its incl, timecodePos, framePos, yawPos, pitchPos, rollPos and
                // kinHalfVals, must be non-null whenever the matching argument is left out, or the
                // copy helpers throw.
                this.dataFormat = dataFormat ?? Defaults.defaultInput.dataPlane.dataFormat;

                this.lineDelim = lineDelim ?? Defaults.defaultInput.dataPlane.lineDelim;
                this.valDelim = valDelim ?? Defaults.defaultInput.dataPlane.valDelim;

                this.timeInclHours = timeInclHours ?? Defaults.defaultInput.dataPlane.timeInclHours;
                this.timeInclMinutes = timeInclMinutes ?? Defaults.defaultInput.dataPlane.timeInclMinutes;
                this.timeInclSeconds = timeInclSeconds ?? Defaults.defaultInput.dataPlane.timeInclSeconds;
                this.timeInclMilliseconds = timeInclMilliseconds ?? Defaults.defaultInput.dataPlane.timeInclMilliseconds;

                this.timeDelim = timeDelim ?? Defaults.defaultInput.dataPlane.timeDelim;
                this.millisecondsDelim = millisecondsDelim ?? Defaults.defaultInput.dataPlane.millisecondsDelim;

                this.timeType = timeType ?? Defaults.defaultInput.dataPlane.timeType;
                // timecodePos, framePos and the three axis BytePos fields follow the same copying
                // rule, so each plane has its own start and type.
                this.timecodePos = timecodePos ?? CopyPos(Defaults.defaultInput.dataPlane.timecodePos);

                this.frameAddition = frameAddition ?? Defaults.defaultInput.dataPlane.frameAddition;

                this.frameDelim = frameDelim ?? Defaults.defaultInput.dataPlane.frameDelim;
                this.framePos = framePos ?? CopyPos(Defaults.defaultInput.dataPlane.framePos);

                this.responseType = responseType ?? Defaults.defaultInput.dataPlane.responseType;

                this.responseDataType = responseDataType ?? Defaults.defaultInput.dataPlane.responseDataType;
                // The three response strings take the default's string object directly; strings
                // are immutable, so sharing needs no copy, and a passed empty string is kept.
                this.responseMsg = responseMsg ?? Defaults.defaultInput.dataPlane.responseMsg;

                this.responseSOM = responseSOM ?? Defaults.defaultInput.dataPlane.responseSOM;
                this.responseEOM = responseEOM ?? Defaults.defaultInput.dataPlane.responseEOM;

                this.unit = unit ?? Defaults.defaultInput.dataPlane.unit;

                this.axisOrientYawRightPos = axisOrientYawRightPos ?? Defaults.defaultInput.dataPlane.axisOrientYawRightPos;

                this.axisOrientPitchUpPos = axisOrientPitchUpPos ?? Defaults.defaultInput.dataPlane.axisOrientPitchUpPos;

                this.axisOrientRollRightPos = axisOrientRollRightPos ?? Defaults.defaultInput.dataPlane.axisOrientRollRightPos;

                this.axisOrderYaw = axisOrderYaw ?? Defaults.defaultInput.dataPlane.axisOrderYaw;

                this.yawPos = yawPos ?? CopyPos(Defaults.defaultInput.dataPlane.yawPos);

                this.axisOrderPitch = axisOrderPitch ?? Defaults.defaultInput.dataPlane.axisOrderPitch;

                this.pitchPos = pitchPos ?? CopyPos(Defaults.defaultInput.dataPlane.pitchPos);

                this.axisOrderRoll = axisOrderRoll ?? Defaults.defaultInput.dataPlane.axisOrderRoll;

                this.rollPos = rollPos ?? CopyPos(Defaults.defaultInput.dataPlane.rollPos);

                // valuesMin and valuesMax are written through their ref properties straight into
                // _valuesMin and _valuesMax.
                this.valuesMin = valuesMin ?? Defaults.defaultInput.dataPlane.valuesMin;

                this.valuesMax = valuesMax ?? Defaults.defaultInput.dataPlane.valuesMax;

                this.kinematicState = kinematicState ?? Defaults.defaultInput.dataPlane.kinematicState;
                // A kinHalfVals that is passed in is stored as is, so the caller and this plane
                // share that object; only the default is copied.
                this.kinHalfVals = kinHalfVals ?? CopyHalfVals(Defaults.defaultInput.dataPlane.kinHalfVals);

                this.littleEndian = littleEndian ?? Defaults.defaultInput.dataPlane.littleEndian;
            }

            /// <summary>
            /// CopyIncl passes the seven flags in constructor order; a flag added to SourceIncludes
            /// but not passed here would not carry over into copies.
            /// </summary>
            private static SourceIncludes CopyIncl(SourceIncludes s) => new SourceIncludes(s.com, s.udp, s.txtfile, s.gc1, s.gc2, s.steamVR, s.manual);

            /// <summary>
            /// start and type are the only members of BytePos, so this copy is complete.
            /// </summary>
            private static BytePos CopyPos(BytePos p) => new BytePos(p.start, p.type);

            /// <summary>
            /// CopyHalfVals reads yaw, pitch and roll and builds a new ThreeAxisBool from them.
            /// </summary>
            private static ThreeAxisBool CopyHalfVals(ThreeAxisBool b) => new ThreeAxisBool(b.yaw, b.pitch, b.roll);

        }

        /// <summary>
        /// Unlike DataPlane, this class has no constructor that fills in defaults. Every value is
        /// passed in as given.
        /// </summary>
        public class DataHeadset
        {
            /// <summary>
            /// Objects passed in (incl, the BytePos values, valueLimitPos, valueHalf) are stored by
            /// reference, so a caller that reuses one across headsets shares later changes to it.
            /// </summary>
            public bool autoConnect { get; set; }

            public SourceIncludes incl { get; set; }

            public DataFormat dataFormat { get; set; }

            public Delimiter lineDelim { get; set; }
            public Delimiter valDelim { get; set; }

            public PeldeTorProgram.Unit unit { get; set; }

            public bool axisOrientYawRightPos { get; set; }
            public bool axisOrientPitchUpPos { get; set; }
            public bool axisOrientRollRightPos { get; set; }

            public Order axisOrderYaw { get; set; }
            public BytePos yawPos { get; set; }
            public Order axisOrderPitch { get; set; }
            public BytePos pitchPos { get; set; }
            public Order axisOrderRoll { get; set; }
            public BytePos rollPos { get; set; }

            /// <summary>
            /// valueLimitPos and valueHalf are per-axis flag sets; DataPlane has only the single
            /// kinHalfVals set and no value-limit set.
            /// </summary>
            public ThreeAxisBool valueLimitPos { get; set; }
            public ThreeAxisBool valueHalf { get; set; }

            /// <summary>
            /// rotationOrder exists only on DataHeadset; DataPlane has no rotation order.
            /// </summary>
            public RotationOrder rotationOrder { get; set; }

            public bool littleEndian { get; set; }

            public DataHeadset(bool autoConnect, SourceIncludes incl, DataFormat dataFormat, Delimiter lineDelim, Delimiter valDelim,
                PeldeTorProgram.Unit unit, bool axisOrientYawRightPos, bool axisOrientPitchUpPos, bool axisOrientRollRightPos,
                Order axisOrderYaw, BytePos yawPos, Order axisOrderPitch, BytePos pitchPos, Order axisOrderRoll, BytePos rollPos,
                ThreeAxisBool valueLimitPos, ThreeAxisBool valueHalf, RotationOrder rotationOrder, bool littleEndian)
            {
                this.autoConnect = autoConnect;
                this.incl = incl;
                this.dataFormat = dataFormat;
                this.lineDelim = lineDelim;
                this.valDelim = valDelim;
                this.unit = unit;
                this.axisOrientYawRightPos = axisOrientYawRightPos;
                this.axisOrientPitchUpPos = axisOrientPitchUpPos;
                this.axisOrientRollRightPos = axisOrientRollRightPos;
                this.axisOrderYaw = axisOrderYaw;
                this.yawPos = yawPos;
                this.axisOrderPitch = axisOrderPitch;
                this.pitchPos = pitchPos;
                this.axisOrderRoll = axisOrderRoll;
                this.rollPos = rollPos;
                this.valueLimitPos = valueLimitPos;
                this.valueHalf = valueHalf;
                this.rotationOrder = rotationOrder;
                this.littleEndian = littleEndian;
            }
        }

        /// <summary>
        /// dataPlane and dataHMD are independent objects, and the constructor checks neither for
        /// null.
        /// </summary>
        public DataPlane dataPlane { get; set; }
        public DataHeadset dataHMD { get; set; }

        public class StartStopSignal
        {
            /// <summary>
            /// type and source are plain ints, not enums, so this class accepts any int for them.
            /// </summary>
            public int type { get; set; }
            public int source { get; set; }
            public string startMessage { get; set; }
            public string stopMessage { get; set; }
            public BytePos bytePos { get; set; }

            /// <summary>
            /// Nothing is defaulted: null messages and a null bytePos are stored as null.
            /// </summary>
            public StartStopSignal(int type, int source, string startMessage, string stopMessage, BytePos bytePos)
            {
                this.type = type;
                this.source = source;
                this.startMessage = startMessage;
                this.stopMessage = stopMessage;
                this.bytePos = bytePos;
            }
        }

        // A null msfs takes the one of Defaults.defaultInput
        public Input(string name, int primarySource, StartStopSignal signalInputs, StartStopSignal signalStim, MicrosoftFlightSim msfs,
            ComPortSettings com, TxtSettings txt, UdpSocket udp, DataPlane dataPlane, DataHeadset dataHMD)
        {
            // name, the two signals, com, txt, udp, dataPlane and dataHMD are stored as passed,
            // null included.
            this.name = name;
            this.primarySource = primarySource;
            this.signalInputs = signalInputs;
            this.signalStim = signalStim;
            // MicrosoftFlightSim is a class, so a null msfs leaves this Input holding the
            // default's own instance, and both then refer to one replay flag.
            this.msfs = msfs ?? Defaults.defaultInput.msfs;
            this.com = com;
            this.txt = txt;
            this.udp = udp;
            this.dataPlane = dataPlane;
            this.dataHMD = dataHMD;
        }
    }

    public partial class PeldeTorProgram : Form
    {
        //CPP Functions
        public static class _CppDLL
        {
            /// <summary>
            /// Every entry point here binds to the same native library with the cdecl convention,
            /// which must match the C++ exports. The library loads on the first call; a missing
            /// file raises DllNotFoundException and a missing export EntryPointNotFoundException at
            /// that call, not at startup.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern int MathFunction(int a, int b);

            // Misc functions
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float ConvertToRad(float deg);
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float ConvertToDeg(float rad);

            /// <summary>
            /// bool parameters here and below use the default P/Invoke marshalling, a four-byte
            /// Win32 BOOL, so the native side has to take a four-byte type rather than a one-byte
            /// bool.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float GetLargest(float val1, float val2, float val3, bool absolutes);
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float GetSmallest(float val1, float val2, float val3, bool absolutes);

            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern int CheckRangeInt(int val, int minVal, int maxVal, bool absoluteVals);
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float CheckRangeFloat(float val, float minVal, float maxVal, bool absoluteVals);
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern int RoundTrackbarCpp(bool up, int val, int minVal, int maxVal, int n);
            /// <summary>
            /// ReduceFraction returns void; its results come back only through the two out
            /// parameters, which the native code writes.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void ReduceFraction(int numerator, int denominator, out int reducedNumerator, out int reducedDenominator);
            /// <summary>
            /// The byte type here is SByte, signed, covering -128 to 127, and ConvertByteToFloat
            /// takes the same signed type back.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern SByte ConvertFloatToByte(float val, float min, float max);
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float ConvertByteToFloat(SByte val, float min, float max);
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float GetPercent(float val, float min, float max);

            //" Conversions "
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void QuaternionsToEuler(float qx, float qy, float qz, float qw, out float psi, out float theta, out float phi);

            //" Phantom "
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern float ChnlSens(int type, float chnlSens, float per, float cutoff);


            //" Math "
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void RMatrix(out float yaw, out float pitch, out float roll, float psi, float theta, float phi, int order);

            //" Electrode Configurations "
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void SIFTS(float zPitch, float zRoll, float zResid, float iPitch, float iRoll, out float E1, out float E2, out float E3, out float E4, out bool stimLeftSide);

            /// <summary>
            /// StimCalculation takes every input by value and returns all results through out
            /// parameters: six axis values, then an int include flag and a float value for each of
            /// four electrodes. The arguments are positional and many are floats, so two swapped in
            /// a call still compile.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void StimCalculation(float yawIn, float pitchIn, float rollIn, float stimYaw, float stimPitch, float stimRoll, float zYaw, float zPitch, float zRoll, float zResidual,
                sbyte electrodeConfig, float yawWeight, float pitchWeight, float rollWeight, int chnlHopType, int phantomYawType, float singleThreshold, float residualThreshold, float onsetRateSens, float onsetRateHardware,
                int yaw_incl, int pitchLeft_incl, int pitchRight_incl, int rollLeft_incl, int rollRight_incl, int residual_incl, out float yaw_val, out float pitchLeft_val, out float pitchRight_val,
                out float rollLeft_val, out float rollRight_val, out float residual_val, out int e1_incl, out int e2_incl, out int e3_incl, out int e4_incl, out float e1_val, out float e2_val, out float e3_val, out float e4_val);

            /// <summary>
            /// TwoChnlDC returns four axis values, four electrode values and eight bools through
            /// out parameters; unlike StimCalculation, its electrode include flags are bools,
            /// marshalled as four-byte BOOL values.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void TwoChnlDC(float yawIn, float pitchIn, float rollIn, float stimPeakYaw, float stimPeakPitch, float stimPeakRoll,
                float zYaw, float zPitch, float zRoll, float zResidual, int leftSidePitch, int rightSidePitch, int leftSideRoll, int rightSideRoll,
                float yawWeight, float pitchWeight, float rollWeight, int chnlHopType, int phantomYawType, float singleThreshold, float residualThreshold, float stimOnsetSens, float stimOnsetHardware,
                out float outYaw, out float outPitch, out float outRoll, out float outResidual, out float E1, out float E2, out float E3, out float E4,
                out bool inclElecOne, out bool inclElecTwo, out bool inclElecThree, out bool inclElecFour, out bool stimLeftPitch, out bool stimRightPitch, out bool stimLeftRoll, out bool stimRightRoll);

            //" Data Processing "
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern int StripInData(string dataString, int lineDelimIndex, int valDelimIndex, out float yawOut, out float pitchOut, out float rollOut, out float timeOut);
            /// <summary>
            /// The axis order, unit and kinematicType parameters here and in ApplySettingsHMD are
            /// ints, so enum settings such as Order and KinematicState are passed by their numeric
            /// values, for example First as 1.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern int ApplyInputSettingsString(out float yaw, out float pitch, out float roll, int axisOrderYaw, int axisOrderPitch, int axisOrderRoll, bool yawRightPos, bool pitchUpPos, bool rollRightPos, int unit, float time, int kinematicType, bool halfValYaw, bool halfValPitch, bool halfValRoll, out float startingValYaw, out float startingValPitch, out float startingValRoll, float yawMin, float yawMax, float pitchMin, float pitchMax, float rollMin, float rollMax);
            /// <summary>
            /// The parameter list follows DataHeadset's fields: three axis orders, three
            /// orientation flags, unit, then one valueLimitPos flag and one valueHalf flag per
            /// axis.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] public static extern int ApplySettingsHMD(out float yaw, out float pitch, out float roll, int axisOrderYaw, int axisOrderPitch, int axisOrderRoll, bool yawRightPos, bool pitchUpPos, bool rollRightPos, int unit, bool yawValLimPos, bool pitchValLimPos, bool rollValLimPos, bool yawHalfVal, bool pitchHalfVal, bool rollHalfVal);

            //" Test Data "
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] unsafe public static extern SByte* TxtFileToMemory(string filePath, int timecode, bool inclHours, bool inclMins, bool inclSecs, bool inclMillis, out int numRows, out double avgTime, out int errorInt);

            /// <summary>
            /// TxtFileToMemory returns a raw SByte* into native memory that the garbage collector
            /// never tracks or frees, and FreeMemoryByte takes such a pointer; both need an unsafe
            /// context at the call. Its filePath and StripInData's dataString use the default
            /// DllImport string marshalling, ANSI, so characters outside the system code page do
            /// not reach the native side unchanged.
            /// </summary>
            [DllImport("valtaLinCppDLL.dll", CallingConvention = CallingConvention.Cdecl)] unsafe public static extern int FreeMemoryByte(SByte* pMemory);
        };
    }
}
