/*
 * Declares the nested types that the form's partial class shares, grouped into three kinds. The
 * first kind is small enums for modes, axes, actions and states. The second is plain structs that
 * bundle a target control or action with optional settings. The third is a long-backed flag set
 * with one bit per kind of user-interface update. Most structs pair nullable members with a
 * nullable UpdatedManually, so one value can carry any subset of settings. The two DEV_BROADCAST
 * structs mirror Win32 device-broadcast layouts for interop.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        // Holds the result of validating the SimConnect DLLs
        private class DllValidationResult
        {
            /// <summary>
            /// An omitted message defaults to empty and an omitted color to Green, even when
            /// success is false, so a failing result must pass its color explicitly to show
            /// anything else.
            /// </summary>
            public DllValidationResult(bool success, string errorMessage = "", StatusColor color = StatusColor.Green)
            {
                Success = success;
                ErrorMessage = errorMessage;
                StatusColor = color;
            }

            /// <summary>
            /// All three properties have public setters, so a result can be changed after
            /// construction.
            /// </summary>
            public bool Success { get; set; }
            public string ErrorMessage { get; set; }
            public StatusColor StatusColor { get; set; }
        }

        public enum AdjustmentType
        {
            Stimulation,
            ChannelSensitivity,
            ChannelSmoothing
        }

        public enum Axis
        {
            Yaw,
            Pitch,
            Roll
        }

        /// <summary>
        /// One adjustment names the setting kind, the axis and the direction, with Amount as a
        /// float.
        /// </summary>
        public struct AxisAdjustment
        {
            public AdjustmentType Type;
            public Axis Axis;
            public Direction Direction;
            public float Amount;
            /// <summary>
            /// Being nullable, this flag has three states: null, false and true, and null is
            /// distinct from false.
            /// </summary>
            public bool? UpdatedManually;
        }

        public enum CalibrationActionType
        {
            Start,
            Select,
            Back
        }

        public struct CalibrationData
        {
            public CalibrationActionType Action;
            /// <summary>
            /// ProfileData is typed as object, so any consumer has to cast it to the concrete type
            /// it expects.
            /// </summary>
            public object ProfileData;
            public bool? UpdatedManually;
        }

        /// <summary>
        /// Each nullable member can stay null, so one CheckboxUpdate can carry any combination of
        /// Checked, CheckState, Toggle, Visible and Enabled for the one Checkbox.
        /// </summary>
        public struct CheckboxUpdate
        {
            public CheckBox Checkbox;
            public bool? Checked;
            public CheckState? CheckState;
            public bool? Toggle;
            public bool? Visible;
            public bool? Enabled;
            public bool? UpdatedManually;
        }

        public struct ComboboxUpdate
        {
            public ComboBox Combobox;
            public bool? Visible;
            public int? SelectedIndex;
            public bool? UpdatedManually;
        }

        /// <summary>
        /// This struct has no StructLayout attribute, but C# structs default to sequential layout,
        /// so the three ints sit in declaration order, matching the Win32 header.
        /// </summary>
        public struct DEV_BROADCAST_HDR
        {
            public int dbch_size;
            public int dbch_devicetype;
            public int dbch_reserved;
        }

        /// <summary>
        /// CharSet.Auto picks the platform's string encoding, and ByValTStr marshals the name
        /// inline as a fixed buffer of 255 characters after the three ints, instead of as a
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct DEV_BROADCAST_PORT
        {
            public int dbcp_size;
            public int dbcp_devicetype;
            public int dbcp_reserved;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 255)]
            public string dbcp_name;
        }

        public enum DataDisplayMode
        {
            Stripped,
            Full
        }

        public enum Direction
        {
            Plus,
            Minus,
            Sync
        }

        /// <summary>
        /// Each of the ten Num members pairs an int include flag with a float value.
        /// </summary>
        public struct ElectrodeGroup
        {
            public Num e1;
            public Num e2;
            public Num e3;
            public Num e4;
            public Num yaw;
            public Num pitchLeft;
            public Num pitchRight;
            public Num rollLeft;
            public Num rollRight;
            public Num residual;

            // Sets the include flags of the four electrodes
            public ElectrodeGroup(int e1, int e2, int e3, int e4) : this()
            {
                this.e1.incl = e1;
                this.e2.incl = e2;
                this.e3.incl = e3;
                this.e4.incl = e4;
            }

            public struct Num
            {
                public int incl;
                public float val;
            }
        }

        public struct GCArray
        {
            public ToolStripMenuItem MenuItem;
            public bool[] ButtonArray;
            /// <summary>
            /// SwitchArray uses the Windows.Gaming.Input WinRT type for switch positions, while
            /// buttons and axes use bool and double arrays.
            /// </summary>
            public Windows.Gaming.Input.GameControllerSwitchPosition[] SwitchArray;
            public double[] AxisArray;
            public bool? UpdatedManually;
        }

        public struct GCStart
        {
            public bool start;
            public bool standby;
            public int num;
            public bool continueMonitoring;
            public bool? UpdatedManually;
        }

        public enum GUIMode
        {
            Input,
            Hardware,
            Error,
            Message
        }

        public enum GUIState
        {
            Open,
            Closed
        }

        public struct GameControllerStatusUpdate
        {
            public bool @add;
            public GameController data;
            public bool? UpdatedManually;
        }

        /// <summary>
        /// Null is the first member, so default(HardwareTestMode) is Null.
        /// </summary>
        private enum HardwareTestMode
        {
            Null,
            ActivePassive,
            ActiveConnected
        }

        /// <summary>
        /// The values start at 1, so default(MonitorDirection), which is 0, names no member. Both
        /// equals Receive OR Send numerically (1 | 2 = 3), although the enum carries no Flags
        /// attribute.
        /// </summary>
        public enum MonitorDirection
        {
            Receive = 1,
            Send = 2,
            Both = 3,
            Bypass = 4
        }

        public struct PictureboxUpdate
        {
            public PictureBox Picturebox;
            public Image Image;
            public bool? Visible;
            public bool? Enabled;
            public string ToolTip;
            public bool? UpdatedManually;
        }

        public enum PortAction
        {
            UpdateStatus,
            Toggle,
            UpdateDataBytes,
            UpdateAll
        }

        public enum PortType
        {
            ComPort,
            UdpPort,
            HardwarePort
        }

        public struct ProgressBarUpdate
        {
            public ProgressBar ProgressBar;
            public int Value;
            public bool? Visible;
            public bool? UpdatedManually;
        }

        /// <summary>
        /// Checked is a plain bool, so a default value carries false. Visible and Enabled are
        /// nullable and are paired with the separate UpdateVisible and UpdateEnabled booleans.
        /// </summary>
        public struct RadioButtonUpdate
        {
            public RadioButton RadioButton;
            public bool Checked;
            public bool? Visible;
            public bool? Enabled;
            public bool UpdateVisible;
            public bool UpdateEnabled;
            public bool? UpdatedManually;
        }

        /// <summary>
        /// The item is passed by ref, so a callback can change a struct such as one of these update
        /// types in place rather than changing a copy.
        /// </summary>
        public delegate void RefAction<T>(ref T item);

        public struct ScrollBarUpdate
        {
            public ScrollBar ScrollBar;
            public int Value;
            public bool? Visible;
            public bool? Enabled;
            public bool? UpdatedManually;
        }

        /// <summary>
        /// Green is the default color of DllValidationResult.
        /// </summary>
        public enum StatusColor
        {
            Black,
            Green,
            Red,
            Blue,
            Orange,
            Gray
        }

        public struct StatusUpdate
        {
            public RadioButton RadioButton;
            public string Message;
            public bool ButtonChecked;
            public StatusColor Color;
            public bool ShouldRefresh;
            public bool? UpdatedManually;
        }

        /// <summary>
        /// ShuttingDown sits between On and Off, so stimulation has an explicit transitional state.
        /// </summary>
        private enum StimState
        {
            On,
            ShuttingDown,
            Off
        }

        public enum StimulationAction
        {
            Toggle,
            Start,
            Stop,
            RunInputs,
            StopInputs
        }

        public struct TextboxUpdate
        {
            public TextBox Textbox;
            public string Text;
            public bool? Visible;
            public bool? UpdatedManually;
        }

        public enum TrackbarType
        {
            AngularAcceleration,
            HeadPosition,
            Stimulation,
            ChannelSensitivity,
            ChannelSmoothing
        }

        /// <summary>
        /// Values is a nullable ThreeAxis and SingleAxis a nullable Axis, so an update can carry
        /// all three axes, one axis or neither.
        /// </summary>
        public struct TrackbarUpdate
        {
            public TrackbarType Type;
            public ThreeAxis? Values;
            public Axis? SingleAxis;
            public TrackBar Trackbar;
            public Label Label;
            public bool? UpdatedManually;
        }

        public enum TxtfileCommands
        {
            Load,
            Start,
            Pause,
            Reset,
            Release,
            Stop
        }

        /// <summary>
        /// The enum is backed by long and every member is a single bit, in groups at bits 0-4,
        /// 16-17, 24-28, 32-34 and 48-59. Shifting 1L matters: an int 1 &lt;&lt; 32 would wrap to 1
        /// and collide with PortUpdates. Combined flags add up; for example, PortUpdates |
        /// TrackbarUpdates = 1 + 16777216 = 16777217.
        /// </summary>
        [Flags]
        public enum UIUpdateFlags : long
        {
            None = 0L,
            PortUpdates = 1L << 0,
            UpdateGameController = 1L << 1,
            StartStopGC = 1L << 3,
            StimulationAction = 1L << 4,
            TxtStart = 1L << 16,
            TxtReset = 1L << 17,
            TrackbarUpdates = 1L << 24,
            CalibrationAction = 1L << 25,
            StimAdjustment = 1L << 26,
            ChannelSensitivity = 1L << 27,
            ChannelSmoothing = 1L << 28,
            ResetUser = 1L << 32,
            ResetHMD = 1L << 33,
            UpdateInitVelocities = 1L << 34,
            LabelStates = 1L << 48,
            ComboboxStates = 1L << 49,
            TextboxStates = 1L << 50,
            PictureboxStates = 1L << 51,
            CheckboxStates = 1L << 52,
            ProgressBarStates = 1L << 53,
            ScrollBarStates = 1L << 54,
            RadioButtonStates = 1L << 55,
            ButtonStates = 1L << 56,
            PanelStates = 1L << 57,
            StatusUpdate = 1L << 58,
            UpdateGCSubmenu = 1L << 59
        }

        public enum Unit
        {
            Radians,
            Degrees,
            Percentage,
            Percentage100
        }
    }
}
