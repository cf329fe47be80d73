/*
 * Holds one fallback instance of each profile type and the host-address lookup the input fallback
 * needs. Static initializers run once, in the order written, the first time any member of the
 * class is used. So GetLocalIPAddress and the Documents folder are read from the machine at that
 * moment and stay fixed for the rest of the run.
 */
using System;
using System.Net;
using System.Net.Sockets;
using static _norvoNo.PeldeTorProgram;

namespace _norvoNo
{
    /// <summary>
    /// The "Default" profile of every kind, written to the registry on first run and used for
    /// every value a profile leaves out. The constructors of ThreeAxis, User, Input.DataPlane and
    /// the profile classes read these fields for arguments given as null, so every default here is
    /// built from explicit values only: the fields are set in the order written, and a field read
    /// before it is set is still null.
    /// </summary>
    public static class Defaults
    {
        /// <summary>
        /// Built from one explicit value, so it needs no fallback from any other field.
        /// </summary>
        public static readonly ThreeAxis defaultThreeAxis = new ThreeAxis(0f);

        // Marks that no version is stored (see CheckVersion)
        public static readonly Version defaultVersion = new Version(0, 0, 0, 0);

        // 1.25 mA is the designer's starting point of the stimulation trackbars (25 of 50 at 2.5 mA)
        public static readonly User defaultUser = new User("Default",
            new ThreeAxis(1.25f), new ThreeAxis(1f), new ThreeAxis(0f),
            true, false, 0f, new ThreeAxis(0f));

        /// <summary>
        /// Every nested part is passed explicitly, including the empty start and stop messages of
        /// ComPortSettings. That constructor falls back to defaultInput.com for a null message, and
        /// defaultInput is still null while this initializer runs. The UDP part takes port 11000
        /// and whatever GetLocalIPAddress returns at class initialization, so this default differs
        /// between machines.
        /// </summary>
        public static readonly Input defaultInput = new Input(
            "Default",
            0,
            new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
            new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
            new Input.MicrosoftFlightSim(false),
            new ComPortSettings("", 4, 3, 0, 0, false, true, true, false, false, false, "", ""),
            new Input.TxtSettings("", 20f, false, false),
            new Input.UdpSocket(11000, GetLocalIPAddress(), true, "", ""),
            new Input.DataPlane(
                new Input.SourceIncludes(false, false, false, true, false, false, true),
                Input.DataFormat.Binary,
                Input.Delimiter.NewLine,
                Input.Delimiter.Comma,
                false,
                false,
                true,
                true,
                Input.Delimiter.Semicolon,
                Input.Delimiter.Period,
                Input.TimeType.Running,
                new Input.BytePos(0, Input.DataType.NotIncl),
                Input.FrameAddition.None,
                Input.Delimiter.Period,
                new Input.BytePos(0, Input.DataType.NotIncl),
                Input.ResponseType.None,
                Input.DataType.NotIncl,
                "",
                "<",
                ">",
                Unit.Degrees,
                true,
                true,
                true,
                Input.Order.First,
                new Input.BytePos(0, Input.DataType.NotIncl),
                Input.Order.Second,
                new Input.BytePos(0, Input.DataType.NotIncl),
                Input.Order.Third,
                new Input.BytePos(0, Input.DataType.NotIncl),
                new ThreeAxis(0.1f),
                new ThreeAxis(50f, 20f, 200f),
                Input.KinematicState.Velocity,
                new ThreeAxisBool(false, false, false),
                true),
            new Input.DataHeadset(
                true,
                new Input.SourceIncludes(false, false, false, false, false, false, false),
                Input.DataFormat.String,
                Input.Delimiter.NewLine,
                Input.Delimiter.Comma,
                Unit.Degrees,
                false,
                true,
                false,
                Input.Order.First,
                new Input.BytePos(0, Input.DataType.NotIncl),
                Input.Order.Second,
                new Input.BytePos(0, Input.DataType.NotIncl),
                Input.Order.Third,
                new Input.BytePos(0, Input.DataType.NotIncl),
                new ThreeAxisBool(false, true, false),
                new ThreeAxisBool(false, true, false),
                Input.RotationOrder.XYZ,
                true));

        /// <summary>
        /// The electrode values 1, 1, 1, 0 must stay explicit, because HardwareMode falls back to
        /// this very field for a null electrode value, and the field is unset while it is being
        /// built.
        /// </summary>
        public static readonly HardwareMode defaultHardwareMode = new HardwareMode("Default",
            "", 0, "", "", 0, new Version(0, 0, 0), false, true,
            10, 10, 10, 1, 7, 4, 4,
            1, 1, 1, 0,
            1, 2, 2, 1,
            1, 100f, 10f,
            new ComPortSettings("", 9, 3, 0, 0, false, true, true, false, false, false, "", ""));

        /// <summary>
        /// The applied kinematic state and sensitivity model are given outright (Velocity, Linear),
        /// because the Settings constructor falls back to this field when either one is null.
        /// </summary>
        public static readonly Settings defaultSettings = new Settings("Default", true, "",
            new Settings.GraphicsSettings(100, 100, 10, false, false, true, true, true, true),
            new Settings.StimSettings(100, 1f, 1, 0f, 2.5f),
            new Settings.TrackbarDivisions(10, 10, 10, 8),
            Input.KinematicState.Velocity,
            new ThreeAxisBool(false, false, false),
            SensitivityModel.Linear);

        /// <summary>
        /// Logging is off, but every include flag except stim commands is on. The path is the
        /// user's Documents folder as resolved at class initialization. Every nullable argument is
        /// given, since DataLog falls back to this field.
        /// </summary>
        public static readonly DataLog defaultDataLog = new DataLog("Default", false, true,
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            "", "", "", "", false, "",
            true, true, true, true, true, true, true,
            new ThreeAxisBool(true, true, true), new ThreeAxisBool(true, true, true),
            new ThreeAxisBool(true, true, true), new ThreeAxisBool(true, true, true),
            true, true, true, true, false);

        /// <summary>
        /// DateTime.MinValue is earlier than any real access time.
        /// </summary>
        public static readonly Txtfile defaultTxtfile = new Txtfile("Default", DateTime.MinValue);

        public static readonly Camera defaultCamera = new Camera("Default", "", "", "", "");

        /// <summary>
        /// Only the name is set, so use is 0 (gcUse.inactive), the flags are false and every switch
        /// keeps incl 0, which GcVal never treats as engaged.
        /// </summary>
        public static readonly GameController defaultGC = new GameController { name = "Default" };

        /// <summary>
        /// The model name "f35" contains no "head", so LoadSTL draws the plane shape for this
        /// profile.
        /// </summary>
        public static readonly ModelViewer defaultModelViewer = new ModelViewer("Default", "f35", new ThreeAxis(0f), 1f, new ThreeAxis(0f), 0.2f, 0.8f, 0.5f);

        // The first IPv4 address of this machine, or the loopback address when it has none
        public static IPAddress GetLocalIPAddress()
        {
            // Only a SocketException from the name lookup is caught; it falls through to the
            // loopback return below.
            try
            {
                foreach (IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    // InterNetwork is IPv4, so IPv6 entries are skipped even when they come first
                    // in the list.
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address;
                }
            }
            catch (SocketException)
            {
            }
            // Reached both when the lookup throws and when the host has no IPv4 address.
            return IPAddress.Loopback;
        }
    }
}
