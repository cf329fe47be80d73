/*
 * Stores the program's profiles in the current user's registry under the main program's
 * registryLocation, using one key per C# type name and one subkey per named profile, and rebuilds
 * them on read with Defaults objects filling any missing value. CheckVersion migrates stored
 * values on upgrade through the same key scheme. ReadAllFromRegistry loads each profile type and
 * seeds the default and predefined profiles when none exist, and the combo box helpers list those
 * profiles and reselect the last one saved. The remaining methods serve the forms: save and delete
 * dialogs, cleaning of typed numbers, serial port lists, embedded fonts, and small unit and bit
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _norvoNo.Properties;
using Microsoft.Win32;
using static _norvoNo.Defaults;
using static _norvoNo.GameController;
using static _norvoNo.Settings;
using static _norvoNo.PeldeTorProgram;
using Windows.Gaming.Input;

namespace _norvoNo
{
    /// <summary>
    /// Holds a reference to the main program and the settings form and hands much of its work to
    /// them. Every registry path it builds starts with the main program's registryLocation, so one
    /// instance serves all profile types through generic methods keyed on typeof(T).Name.
    /// </summary>
    public class PublicFunctions
    {
        // Main form for access to fields
        private readonly PeldeTorProgram _mainProgram;

        /// <summary>
        /// The settings form receives clicks on rebuilt serial port menu items and is asked to
        /// reopen a menu at a text box that failed a null check. The field is public and can be
        /// replaced after construction.
        /// </summary>
        public GUI_Settings _guiSettingsForm;
        /// <summary>
        /// These three properties read the shared SettingsGUI object on every access, so they
        /// reflect its current values rather than a snapshot taken at construction.
        /// </summary>
        public bool GuiSettingsOpen => _guiState.IsOpen;
        public bool ShowFullData => _guiState.ShowFullData;
        public GUIMode GuiMode => _guiState.Mode;

        /// <summary>
        /// Shared GUI state passed in by the caller; this class only reads it.
        /// </summary>
        private readonly PeldeTorProgram.SettingsGUI _guiState;

        /// <summary>
        /// While this is false, CustomMessageBox shows no dialog for calls made with errorMessage
        /// set. Those messages are logged to the error monitor instead, and only while the settings
        /// GUI is open.
        /// </summary>
        private bool _showErrors;
        public bool ShowErrors
        {
            get => _showErrors;
            set => _showErrors = value;
        }

        /// <summary>
        /// These four properties return the main program's own list objects, so adding to or
        /// removing from them here changes what the rest of the program sees. ReadAllFromRegistry
        /// passes them to AddPredefinedModes when it seeds profiles.
        /// </summary>
        public List<Input> inputsList
        {
            get => _mainProgram.inputsList;
            set => _mainProgram.inputsList = value;
        }

        public List<HardwareMode> hardwareModesList
        {
            get => _mainProgram.hardwareModesList;
            set => _mainProgram.hardwareModesList = value;
        }

        public List<GameController> gameControllersList
        {
            get => _mainProgram.gameControllersList;
            set => _mainProgram.gameControllersList = value;
        }

        public List<ModelViewer> modelViewersList
        {
            get => _mainProgram.modelViewersList;
            set => _mainProgram.modelViewersList = value;
        }

        // Predefined profiles
        public List<Input> predefinedInputs;

        /// <summary>
        /// The predefined lists are templates that are written to the registry only when no profile
        /// of their type is stored yet. The single predefined hardware mode ends with serial
        /// settings that use baud rate index 9 and null start and stop messages.
        /// </summary>
        public List<HardwareMode> predefinedHardwareModes;

        /// <summary>
        /// The constructor leaves this list empty, and ReadAllFromRegistry never seeds game
        /// controller profiles.
        /// </summary>
        public List<GameController> predefinedGameControllers;

        public List<ModelViewer> predefinedModelViewers;

        // Import the AddFontMemResourceEx function from gdi32.dll
        [DllImport("gdi32.dll", EntryPoint = "AddFontMemResourceEx")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        /// <summary>
        /// Stores the collaborators and builds the predefined profiles. The DataPlane arguments
        /// follow the read order in ReadFromRegistry: after the unit come three orientation flags,
        /// then an order and BytePos pair each for yaw, pitch and roll, then the minimum and
        /// maximum ThreeAxis, the kinematic state, the half-value flags and the little-endian flag.
        /// Each BytePos pairs a start position with a data type, and NotIncl marks a field as
        /// absent. The second input therefore reads yaw, pitch and roll as Single values at 48, 40
        /// and 44, reads a Double time at 8, and caps the axes at 50, 25 and 200.
        /// </summary>
        public PublicFunctions(
            PeldeTorProgram form,
            GUI_Settings guiSettingsForm,
            SettingsGUI settingsGUI
        )
        {
            _mainProgram = form;
            _guiSettingsForm = guiSettingsForm;
            _guiState = settingsGUI;

            // Predefined profiles
            predefinedInputs = new List<Input>
            {
                new Input(
                    "MSFS Fighter Jet",
                    0,
                    new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
                    new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
                    new Input.MicrosoftFlightSim(false),
                    new ComPortSettings("", 4, 3, 0, 0, false, true, true, false, false, false, "", ""),
                    new Input.TxtSettings("", 20f, false, false),
                    new Input.UdpSocket(11000, Defaults.GetLocalIPAddress(), true, "", ""),
                    new Input.DataPlane(
                        new Input.SourceIncludes(false, false, false, true, false, true, true),
                        Input.DataFormat.Binary,
                        Input.Delimiter.NewLine,
                        Input.Delimiter.Comma,
                        false,
                        false,
                        false,
                        false,
                        Input.Delimiter.Semicolon,
                        Input.Delimiter.Period,
                        Input.TimeType.Elapsed,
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
                        false,
                        false,
                        Input.Order.First,
                        new Input.BytePos(0, Input.DataType.NotIncl),
                        Input.Order.Second,
                        new Input.BytePos(0, Input.DataType.NotIncl),
                        Input.Order.Third,
                        new Input.BytePos(0, Input.DataType.NotIncl),
                        new ThreeAxis(0.1f),
                        new ThreeAxis(50, 20, 200),
                        Input.KinematicState.Velocity,
                        new ThreeAxisBool(false, false, false),
                        true),
                    new Input.DataHeadset(
                        true,
                        new Input.SourceIncludes(false, false, false, false, false, true, false),
                        Input.DataFormat.String,
                        Input.Delimiter.NewLine,
                        Input.Delimiter.Comma,
                        Unit.Radians,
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
                        true)),
                new Input(
                    "Aechelon",
                    0,
                    new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
                    new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
                    new Input.MicrosoftFlightSim(true),
                    new ComPortSettings("", 4, 3, 0, 0, false, true, true, false, false, false, "", ""),
                    new Input.TxtSettings("", 20f, false, false),
                    new Input.UdpSocket(5078, Defaults.GetLocalIPAddress(), true, "", ""),
                    new Input.DataPlane(
                        new Input.SourceIncludes(false, true, false, true, false, false, true),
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
                        new Input.BytePos(8, Input.DataType.Double),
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
                        new Input.BytePos(48, Input.DataType.Single),
                        Input.Order.Second,
                        new Input.BytePos(40, Input.DataType.Single),
                        Input.Order.Third,
                        new Input.BytePos(44, Input.DataType.Single),
                        new ThreeAxis(0.1f),
                        new ThreeAxis(50, 25, 200),
                        Input.KinematicState.Position,
                        new ThreeAxisBool(false, false, false),
                        true),
                    new Input.DataHeadset(
                        true,
                        new Input.SourceIncludes(false, true, false, false, false, false, false),
                        Input.DataFormat.Binary,
                        Input.Delimiter.NewLine,
                        Input.Delimiter.Comma,
                        Unit.Degrees,
                        false,
                        true,
                        false,
                        Input.Order.First,
                        new Input.BytePos(60, Input.DataType.Single),
                        Input.Order.Second,
                        new Input.BytePos(52, Input.DataType.Single),
                        Input.Order.Third,
                        new Input.BytePos(56, Input.DataType.Single),
                        new ThreeAxisBool(false, true, false),
                        new ThreeAxisBool(false, true, false),
                        Input.RotationOrder.XYZ,
                        true)),
                new Input(
                    "Txtfile",
                    0,
                    new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
                    new Input.StartStopSignal(0, 0, "", "", new Input.BytePos(0, Input.DataType.NotIncl)),
                    new Input.MicrosoftFlightSim(true),
                    new ComPortSettings("", 4, 3, 0, 0, false, true, true, false, false, false, "", ""),
                    new Input.TxtSettings("", 20f, false, false),
                    new Input.UdpSocket(11000, Defaults.GetLocalIPAddress(), true, "", ""),
                    new Input.DataPlane(
                        new Input.SourceIncludes(false, false, true, true, true, false, true),
                        Input.DataFormat.String,
                        Input.Delimiter.NewLine,
                        Input.Delimiter.Comma,
                        true,
                        true,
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
                        Unit.Percentage,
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
                        new ThreeAxis(1),
                        Input.KinematicState.Velocity,
                        new ThreeAxisBool(false, false, false),
                        true),
                    new Input.DataHeadset(
                        true,
                        new Input.SourceIncludes(false, false, false, false, false, false, true),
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
                        true)),
            };

            // Hardware mode profiles
            predefinedHardwareModes = new List<HardwareMode>(1)
            { // Order corresponds to dropdown menu order
                new HardwareMode("3 Electrode",             // 3 Electrode
                "",
                0,
                "",
                "",
                0,
                new Version(0, 0, 0),
                false,
                true,
                10,
                10,
                10,
                1,
                7,
                4,
                4,
                1,
                1,
                1,
                0,
                1,
                2,
                2,
                1,
                1,
                100,
                10,
                new ComPortSettings("", 9, 3, 0, 0, false, true, true, false, false, false, null, null)),
            };

            // This is an empty list rather than null.
            predefinedGameControllers = new List<GameController>();

            // The one predefined model viewer carries the fixed name that CheckIfExist falls back
            // to for plane lookups. Its arguments follow ReadFromRegistry's order: model path,
            // orientation, zoom, light position, then ambient, diffuse and specular strengths.
            predefinedModelViewers = new List<ModelViewer>(1)
            { // Order corresponds to dropdown menu order
                new ModelViewer("F35", "f35", new ThreeAxis(0), 1, new ThreeAxis(0), 0.2f, 0.8f, 0.5f),
            };

        }

        public void CheckVersion(Version ver)
        {
            // ReadFromRegistry returns null when the Version key or subkey is missing, and the
            // null falls back to defaultVersion. A missing entry and a stored entry equal to
            // defaultVersion are therefore handled the same way.
            Version prevVer = ReadFromRegistry<Version>("Current_Version") ?? defaultVersion;

            // With no usable stored version there is nothing to migrate from, so the current
            // version is recorded and every block is skipped.
            if (prevVer == defaultVersion) // Some issue occurred or this is a reset. Add current version to registry
            {
                WriteToRegistry(ver, "Current_Version");
                return;
            }

            // An equal or older running version changes nothing, not even the stored version, so
            // running an older build after a newer one keeps the newer number.
            if (ver > prevVer) // Only update mismatched registry values if previous version is less than current
            {
                // ResetRegistry belongs to the main program. The later blocks still run after it
                // and act on whatever it leaves. Their UpdateRegistryValue calls do nothing
                // wherever the key or value they address does not exist.
                if (prevVer < new Version(1, 9, 1, 0)) // Added License Code
                    _mainProgram.ResetRegistry();

                if (prevVer < new Version(1, 9, 1, 1)) // Added Single Channel and Residual Thresholds. Added Phantom Yaw Type.
                {
                    List<HardwareMode> hardwareModes = new List<HardwareMode>();
                    // ReadAllFromRegistry fills this local list. If no hardware mode profile is
                    // stored, it first writes the default and predefined ones and appends the
                    // predefined ones to the main program's list.
                    ReadAllFromRegistry(hardwareModes, defaultHardwareMode);
                    foreach (HardwareMode hardwareMode in hardwareModes)
                    {
                        // UpdateRegistryValue replaces only values that already exist. A profile
                        // without a Single_Channel_Threshold value stays without one and reads
                        // back the default hardware mode's threshold.
                        UpdateRegistryValue<HardwareMode>(
                            hardwareMode.name,
                            "Single_Channel_Threshold",
                            4);
                    }

                    List<Settings> settingsProfiles = new List<Settings>();
                    ReadAllFromRegistry(settingsProfiles, defaultSettings);
                    foreach (Settings settings in settingsProfiles)
                    {
                        // The value 0 is stored as a DWORD, and GetEnumValue reads it back as the
                        // enum member whose value is 0.
                        UpdateRegistryValue<Settings>(
                            settings.name,
                            "Sensitivity_Model_Type",
                            0);
                    }

                    List<User> users = new List<User>();
                    ReadAllFromRegistry(users, defaultUser);
                    foreach (User user in users)
                    {
                        // These zeros are ints, so they are stored as DWORDs. ParseFloatValue
                        // reads them back through its text path as 0.
                        UpdateRegistryValue<User>(
                            user.name,
                            "Yaw_Channel_Sensitivity",
                            0);
                        UpdateRegistryValue<User>(
                            user.name,
                            "Pitch_Channel_Sensitivity",
                            0);
                        UpdateRegistryValue<User>(
                            user.name,
                            "Roll_Channel_Sensitivity",
                            0);
                    }
                }

                // After the reset, the movement unit index is stored as a loose int.
                // WriteToRegistry<int> puts it in the value Movement_Units_Index of the key named
                // Int32 under registryLocation, which is where ReadFromRegistry<int> looks for it.
                if (prevVer < new Version(2, 0, 0, 0)) // Upgraded to 4 electrode version
                {
                    _mainProgram.ResetRegistry();

                    WriteToRegistry(2, "Movement_Units_Index");
                }

                // These updates address the second predefined input by its stored name and only
                // touch values it already has. The booleans are written as the strings "True" and
                // "False", the same text WriteToRegistry produces for bool fields and that
                // ParseBoolValue accepts.
                if (prevVer < new Version(2, 0, 1, 0)) // Added UDP listen and send ports
                {
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "HMD_Input_Include_UDP",
                        "True");
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "HMD_Input_Include_SteamVR",
                        "False");
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "DataPlane_Value_Include_Time_Seconds",
                        "True");
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "DataPlane_Value_Include_Time_Milliseconds",
                        "True");
                    // Both the timecode start and the value under the _End name are written as 8.
                    // The _End value is read back as the BytePos data type, so 8 there selects the
                    // DataType member whose value is 8.
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "DataPlane_Value_Timecode_Position_Start",
                        8);
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "DataPlane_Value_Timecode_Position_End",
                        8);
                }

                // Sets the second predefined input's three maximums to 50, 25 and 200. It also
                // sets every stored hardware mode's left and right pitch paths to 1 and 2, and its
                // left and right roll paths to 2 and 1.
                if (prevVer < new Version(2, 0, 1, 4)) //Adjusted Stimulation Settings max and mins to 50,20,200(Prev 50,50,50).
                {
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "Stimulation_Settings_Angular_Accleration_Maximum_Yaw",
                        50);
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "Stimulation_Settings_Angular_Accleration_Maximum_Pitch",
                        25);
                    UpdateRegistryValue<Input>(
                        "Aechelon",
                        "Stimulation_Settings_Angular_Accleration_Maximum_Roll",
                        200);

                    List<HardwareMode> hardwareModes = new List<HardwareMode>();
                    ReadAllFromRegistry(hardwareModes, defaultHardwareMode);
                    foreach (HardwareMode hardwareMode in hardwareModes)
                    {
                        UpdateRegistryValue<HardwareMode>(
                            hardwareMode.name,
                            "Pitch_Path_Left",
                            1);
                        UpdateRegistryValue<HardwareMode>(
                            hardwareMode.name,
                            "Pitch_Path_Right",
                            2);
                        UpdateRegistryValue<HardwareMode>(
                            hardwareMode.name,
                            "Roll_Path_Left",
                            2);
                        UpdateRegistryValue<HardwareMode>(
                            hardwareMode.name,
                            "Roll_Path_Right",
                            1);

                    }
                }

                // Applies the same maximums to the first predefined input and sets its kinematic
                // state to the enum member with value 0.
                if (prevVer < new Version(2, 0, 1, 6)) // Added Kinematic State
                {
                    UpdateRegistryValue<Input>(
                        "MSFS Fighter Jet",
                        "DataPlane_Kinematic_State_Index",
                        0);
                    UpdateRegistryValue<Input>(
                        "MSFS Fighter Jet",
                        "Stimulation_Settings_Angular_Accleration_Maximum_Yaw",
                        50);
                    UpdateRegistryValue<Input>(
                        "MSFS Fighter Jet",
                        "Stimulation_Settings_Angular_Accleration_Maximum_Pitch",
                        25);
                    UpdateRegistryValue<Input>(
                        "MSFS Fighter Jet",
                        "Stimulation_Settings_Angular_Accleration_Maximum_Roll",
                        200);
                }

                // For each stored input, reads the old Stimulation_Settings minimum and maximum
                // values and writes them through UpdateRegistryValue under the DataPlane_Value
                // names. The old names are then deleted. The block ends by renaming a set of loose
                // values to underscore-separated names.
                if (prevVer < new Version(2, 0, 3, 0)) // Added Min-Max values for dataplane
                {
                    List<Input> inputs = new List<Input>();
                    ReadAllFromRegistry(inputs, defaultInput);
                    foreach (Input input in inputs)
                    {
                        // Both ThreeAxis values start from the default input's DataPlane limits,
                        // so an axis whose old value is missing or unparsable keeps the default.
                        ThreeAxis dataPlaneMax = new ThreeAxis(defaultInput.dataPlane.valuesMax);
                        ThreeAxis dataPlaneMin = new ThreeAxis(defaultInput.dataPlane.valuesMin);
                        // The profile key is opened read-only here. All writes happen later
                        // through UpdateRegistryValue, after this key is closed.
                        using (RegistryKey subKey =
                               Registry.CurrentUser.OpenSubKey(_mainProgram.registryLocation + "\\Input\\" + input.name))
                        {
                            // A profile listed by ReadAllFromRegistry that cannot be opened here
                            // is skipped entirely, including the deletes below.
                            if (subKey == null)
                                continue;
                            dataPlaneMin.yaw = ParseFloatValue(subKey.GetValue("Stimulation_Settings_Angular_Accleration_Minimum_Yaw"), dataPlaneMin.yaw);
                            dataPlaneMin.pitch = ParseFloatValue(subKey.GetValue("Stimulation_Settings_Angular_Accleration_Minimum_Pitch"), dataPlaneMin.pitch);
                            dataPlaneMin.roll = ParseFloatValue(subKey.GetValue("Stimulation_Settings_Angular_Accleration_Minimum_Roll"), dataPlaneMin.roll);
                            dataPlaneMax.yaw = ParseFloatValue(subKey.GetValue("Stimulation_Settings_Angular_Accleration_Maximum_Yaw"), dataPlaneMax.yaw);
                            dataPlaneMax.pitch = ParseFloatValue(subKey.GetValue("Stimulation_Settings_Angular_Accleration_Maximum_Pitch"), dataPlaneMax.pitch);
                            dataPlaneMax.roll = ParseFloatValue(subKey.GetValue("Stimulation_Settings_Angular_Accleration_Maximum_Roll"), dataPlaneMax.roll);
                        }

                        UpdateRegistryValue<Input>(
                            input.name,
                            "DataPlane_Value_Min_Yaw",
                            dataPlaneMin.yaw);
                        UpdateRegistryValue<Input>(
                            input.name,
                            "DataPlane_Value_Min_Pitch",
                            dataPlaneMin.pitch);
                        UpdateRegistryValue<Input>(
                            input.name,
                            "DataPlane_Value_Min_Roll",
                            dataPlaneMin.roll);
                        UpdateRegistryValue<Input>(
                            input.name,
                            "DataPlane_Value_Max_Yaw",
                            dataPlaneMax.yaw);
                        UpdateRegistryValue<Input>(
                            input.name,
                            "DataPlane_Value_Max_Pitch",
                            dataPlaneMax.pitch);
                        UpdateRegistryValue<Input>(
                            input.name,
                            "DataPlane_Value_Max_Roll",
                            dataPlaneMax.roll);

                        // DeleteObjectFromRegistry removes a value only if it is present, so
                        // profiles that never had the old names pass through without error.
                        DeleteObjectFromRegistry<Input>(
                            input.name,
                            "Stimulation_Settings_Angular_Accleration_Maximum_Yaw");
                        DeleteObjectFromRegistry<Input>(
                            input.name,
                            "Stimulation_Settings_Angular_Accleration_Maximum_Pitch");
                        DeleteObjectFromRegistry<Input>(
                            input.name,
                            "Stimulation_Settings_Angular_Accleration_Maximum_Roll");
                        DeleteObjectFromRegistry<Input>(
                            input.name,
                            "Stimulation_Settings_Angular_Accleration_Minimum_Yaw");
                        DeleteObjectFromRegistry<Input>(
                            input.name,
                            "Stimulation_Settings_Angular_Accleration_Minimum_Pitch");
                        DeleteObjectFromRegistry<Input>(
                            input.name,
                            "Stimulation_Settings_Angular_Accleration_Minimum_Roll");
                    }

                    // Sets the kinematic state index of the third predefined input to 1.
                    UpdateRegistryValue<Input>(
                        "Txtfile",
                        "DataPlane_Kinematic_State_Index",
                        1);
                    
                    // Each rename works inside the key named after T's type name; for example,
                    // RenameRegistryValue<bool> works in the Boolean key. T must therefore be the
                    // type the value was written with. A missing old name leaves everything
                    // unchanged.
                    RenameRegistryValue<int>("InputTab_Index", "Input_Tab_Index");
                    RenameRegistryValue<bool>("AdjustSliders", "Adjust_Sliders");
                    RenameRegistryValue<bool>("AutoSwitch_Electrodes", "Auto_Switch_Electrodes");
                    RenameRegistryValue<int>("ShowChannel", "Show_Channel");
                    RenameRegistryValue<bool>("EnableHotkey", "Enable_Hotkey");
                    RenameRegistryValue<bool>("AutoConnect_Headset", "Auto_Connect_Headset");
                    RenameRegistryValue<bool>("EnableHeadset_Tracking", "Enable_Headset_Tracking");
                    RenameRegistryValue<string>("LastModel_Head", "Last_Model_Head");
                    RenameRegistryValue<string>("LastModel_Plane", "Last_Model_Plane");
                    RenameRegistryValue<bool>("ChannelSmoothing", "Channel_Smoothing");
                    RenameRegistryValue<bool>("MinimizeSections", "Minimize_Sections");
                    RenameRegistryValue<bool>("MonitorShowFull", "Monitor_Show_Full");
                    RenameRegistryValue<int>("MonitorSendReceiveIndex", "Monitor_Send_Receive_Index");
                }

                // Sets both axis orientation flags of the first predefined input to false, which
                // is stored as the text "False".
                if (prevVer < new Version(2, 0, 3, 1)) // Added Axis Orientation
                {
                    UpdateRegistryValue<Input>(
                        "MSFS Fighter Jet",
                        "DataPlane_Axis_Orient_PitchUpPos",
                        false);
                    UpdateRegistryValue<Input>(
                        "MSFS Fighter Jet",
                        "DataPlane_Axis_Orient_RollRightPos",
                        false);
                }

                // The SDK value is a loose string, so it is renamed inside the String key.
                if (prevVer < new Version(2, 0, 3, 4)) // Renamed MSFS_SDK Registry
                {
                    RenameRegistryValue<string>("MSFS_SDK_PATH", "MSFS_SDK_Managed");
                }
                
                // Runs on every upgrade whatever the stored version: the first predefined input's
                // replay flag is set to false if that profile already has one.
                UpdateRegistryValue<Input>(
                        "MSFS Fighter Jet",
                        "Microsoft_Flight_Sim_Replay",
                        false);

                // This write comes only after every applicable block has finished, and it marks
                // the migration as done.
                WriteToRegistry(ver, "Current_Version");
            }
        }

        // Registry getters and setters
        public void ReadAllFromRegistry<T>(List<T> itemsList, T defaultInstance)
        {
            // Loads every profile of type T stored as a subkey of registryLocation\<type name> and
            // appends each one to itemsList. For Input, for example, it lists the subkeys of
            // registryLocation\Input, reads each one with ReadFromRegistry<Input> and adds the
            // non-null results. A list that was already non-empty before the call is never seeded.
            // If the list is still empty afterwards, the default instance is added and written,
            // and for Input, HardwareMode and ModelViewer the predefined profiles are written too.
            string profileType = typeof(T).Name;
            using (
                RegistryKey rootKey = Registry.CurrentUser.OpenSubKey($"{_mainProgram.registryLocation}\\{profileType}")
            )
            {
                if (rootKey != null)
                {
                    string[] itemNames = rootKey.GetSubKeyNames();
                    foreach (string itemName in itemNames)
                    {
                        // A null result, such as from a subkey that cannot be opened, is skipped
                        // below and not added.
                        T item = ReadFromRegistry<T>(itemName);
                        // Mono's registry gives key names in lower case; the stored "Name" keeps the spelling
                        using (RegistryKey key = Registry.CurrentUser.OpenSubKey($"{_mainProgram.registryLocation}\\{profileType}\\{itemName}"))
                            if (item is IHasName named && key?.GetValue("Name") is string name) named.name = name;
                        if (item != null)
                        {
                            itemsList.Add(item);
                        }
                    }

                    rootKey.Close();
                }
            }

            // Seeding happens only when nothing was loaded. Text file and game controller lists
            // are left empty instead.
            if (itemsList.Count == 0 && profileType != "Txtfile" && profileType != "GameController")
            {
                itemsList.Add(defaultInstance);
                // WriteToRegistry names the profile subkey after defaultInstance.name. The
                // "Default_" string passed here only matters for Version and for loose values.
                WriteToRegistry(defaultInstance, "Default_" + profileType);

                // The predefined profiles go into the main program's lists, not into itemsList.
                // The two are the same object only when the caller passed the main program's list.
                if (profileType == "Input" && predefinedInputs != null)
                    AddPredefinedModes(predefinedInputs, inputsList, true);

                if (profileType == "HardwareMode" && predefinedHardwareModes != null)
                    AddPredefinedModes(predefinedHardwareModes, hardwareModesList, true);


                if (profileType == "ModelViewer" && predefinedModelViewers != null)
                    AddPredefinedModes(predefinedModelViewers, modelViewersList, true);
            }
        }

        /// <summary>
        /// Returns DeepCopy of the first item whose name equals name. If nothing matches and plane
        /// is true, it next tries the predefined plane model viewer by its fixed name. If both
        /// fail, it returns defaultInstance itself, without copying.
        /// </summary>
        public T CheckIfExist<T>(string name, bool plane, List<T> itemsList, T defaultInstance)
            where T : IRegistryItem, new()
        {
            // The name comparison is exact and case-sensitive, and the first match wins when names
            // repeat.
            T matchingItem = itemsList.FirstOrDefault(itm => itm.name == name);
            if (matchingItem != null)
                return DeepCopy(matchingItem);

            if (plane)
            {
                matchingItem = itemsList.FirstOrDefault(itm => itm.name == "F35");
                if (matchingItem != null)
                    return DeepCopy(matchingItem);
            }

            return defaultInstance;
        }

        /// <summary>
        /// A ModelViewer is rebuilt by passing all eight of its fields to a new instance. Every
        /// other type gets a new instance from its parameterless constructor with only name set, so
        /// all other fields take whatever that constructor gives them.
        /// </summary>
        public T DeepCopy<T>(T source)
            where T : IRegistryItem, new()
        {
            if (source is ModelViewer modelViewer)
            {
                return (T)(IRegistryItem)new ModelViewer(modelViewer.name, modelViewer.model, modelViewer.orientation, modelViewer.zoom, modelViewer.light,
                    modelViewer.ambient, modelViewer.diffuse, modelViewer.specular);
            }

            return new T { name = source.name };
        }

        /// <summary>
        /// Writes each predefined item to the registry under its own name and, when addToList is
        /// true, also appends it to list.
        /// </summary>
        public void AddPredefinedModes<T>(List<T> predefinedList, List<T> list, bool addToList)
            where T : IRegistryItem
        {
            foreach (var item in predefinedList)
            {
                if (addToList)
                    list.Add(item);
                // A stored profile with the same name gets its values overwritten, because
                // WriteToRegistry opens or creates the subkey and sets every value it knows.
                WriteToRegistry(item, item.name);
            }
        }

        // Updates comboboxes with all tags
        public void PopulateComboBox<T>(List<T> itemsList, ComboBox comboBox)
            where T : IRegistryItem
        {
            // A null list leaves the combo box untouched, selection included. Otherwise the items
            // are rebuilt from scratch.
            if (itemsList != null)
            {
                comboBox.Items.Clear();
                foreach (T item in itemsList)
                {
                    IRegistryItem curItm = item;
                    if (curItm != null)
                    {
                        // Items with a null or empty name are left out, so the combo box can hold
                        // fewer entries than the list and its indexes may not match list
                        // positions.
                        if (!string.IsNullOrEmpty(curItm.name))
                            comboBox.Items.Add(curItm.name);
                    }
                }

                // Selection runs after the items are in place because it searches the combo box
                // text, not the list.
                FillLastUsedInCombobox(itemsList, comboBox);
            }
        }

        // This method fills combo box with last used profile or default. If it can't find a Default, select object zero in the list
        public void FillLastUsedInCombobox<T>(List<T> itemsList, ComboBox comboBox)
            where T : IRegistryItem
        {
            // Picks the selection in this order: the last saved profile name from the String key,
            // then an item named exactly "Default", then the first item. If the combo box is
            // empty, a "Default" entry is added and selected. Text file lists are handed entirely
            // to the main program. For example, with items "Default" and "Jet" and "Jet" saved,
            // index 1 is selected; with nothing saved, index 0 is selected through the "Default"
            // rule.
            string profileType = typeof(T).Name;

            bool itemSelected = false;
            // Set to null as a do nothing index
            comboBox.SelectedIndex = -1;

            // Get last used item
            switch (profileType)
            {
                // Text file selection uses the main program's own logic, so the rest of this
                // method is skipped.
                case "Txtfile":
                    _mainProgram.SelectMostCurrentTxtfile();
                    return;
                // Camera lists continue like the other types, except that no "Default" entry is
                // added for them at the end.
                case "Camera":
                    break;
            }

            // The value name is built from the type name, for example Last_Saved_Input_Profile,
            // which is the same name SetLastSavedProfile writes.
            string lastSavedItem = ReadFromRegistry<string>($"Last_Saved_{profileType}_Profile");

            // Select last saved item
            if (!string.IsNullOrEmpty(lastSavedItem))
            {
                // FindString matches the first item whose text begins with the saved name,
                // ignoring case. A saved name that is the start of an earlier item's name
                // therefore selects that earlier item.
                int lastItemIndex = comboBox.FindString(lastSavedItem);
                if (lastItemIndex >= 0)
                {
                    comboBox.SelectedIndex = lastItemIndex;
                    itemSelected = true;
                }
            }

            // If we can't select last saved item, try to select Default
            if (!itemSelected && (comboBox.FindStringExact("Default") >= 0))
            {
                // FindStringExact ignores case but requires the whole text to match.
                comboBox.SelectedIndex = comboBox.FindStringExact("Default");
            }
            // If there is no default, select the first item from the list
            else if (!itemSelected && (comboBox.Items.Count > 0))
            {
                comboBox.SelectedIndex = 0;
            }

            // Add default item if the combobox is empty
            if (comboBox.SelectedIndex == -1 && profileType != "Txtfile" && profileType != "Camera")
            {
                // This is reached only when there are no items at all, because any item would have
                // been selected above. The added entry is display text only and is not in
                // itemsList.
                comboBox.Items.Add("Default");
                comboBox.SelectedIndex = comboBox.FindStringExact("Default");
            }
        }

        // Function getting called for gui settings
        public void RequestCheckboxUpdate(CheckBox checkbox, CheckState? checkState = null,
            bool? visible = null,
            bool? enabled = null,
            bool? updatedManually = null)
        {
            // Passes every argument, nulls included, to the main program's
            // RequestCheckboxUpdateCheckState.
            _mainProgram.RequestCheckboxUpdateCheckState(checkbox, checkState, visible, enabled, updatedManually);
        }

        // General save profile function
        public void SaveProfile<T>(T item, List<T> itemsList, string currentName)
            where T : class, IHasName
        {
            // Chooses between updating the current profile and creating a new one. Game controller
            // profiles are always updated in place. A current name of "Default" always leads to
            // creating a new profile, so the default profile is never overwritten here. Any other
            // name asks the user. For example, saving an input while "Jet" is current offers
            // Update and Create New; choosing Create New and typing "Jet" again is refused with an
            // "already exists" prompt until a free name is given or the dialog is closed.
            string profileType = typeof(T).Name;
            string saveChoice;
            string promptText;

            if (profileType != "GameController")
            {
                // This question is not an error message, so it is shown whatever ShowErrors is set
                // to.
                if (currentName != "Default") // Ask to update profile
                {
                    promptText = $"Do you want to update current {profileType.ToLower()} profile " +
                                  $"\"{currentName}\" or create a new {profileType.ToLower()} profile?";
                    saveChoice = CustomMessageBox(false, $"Save Profile", promptText,
                        false,
                        new Button { Text = "Update" },
                        new Button { Text = "Create New" }
                    );
                }
                else
                {
                    saveChoice = "Create New";
                }
            }
            else
            {
                saveChoice = "Update";
            }

            // Any other result, such as the empty string from a dismissed dialog, saves nothing.
            if (saveChoice == "Update")
            {
                _mainProgram.UpdateClass(item);
            }
            else if (saveChoice == "Create New")
            {
                promptText = $"Please input new {profileType.ToLower()} profile name below";

                // Loops until a free name is entered. After a duplicate, the prompt text changes
                // so the user sees why the name was refused.
                bool nameFound = false;
                while (!nameFound)
                {
                    string newClassName = CustomMessageBox(false, $"New {profileType}",
                        promptText, true,
                        new Button { Text = "Save" }
                    );

                    // "Closed", an empty string or whitespace ends the loop without saving.
                    // Accepted names are not trimmed.
                    if (newClassName != "Closed" && !string.IsNullOrWhiteSpace(newClassName))
                    {
                        // The duplicate check is exact and case-sensitive, so "jet" is accepted
                        // when "Jet" exists.
                        if (itemsList.Exists(u => u.name == newClassName))
                        {
                            // Set another name
                            promptText = $"{profileType} \"{newClassName}\" already exists. Please " +
                                          "choose another name";
                        }
                        else
                        {
                            nameFound = true;
                            // The main program's NewClass receives the list, the new name and the
                            // item to save.
                            _mainProgram.NewClass(itemsList, newClassName, item);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        // General delete profile function
        public void DeleteProfile<T>(List<T> itemsList, string profileName, ComboBox comboBox) where T : IRegistryItem
        {
            // After confirmation, deletes the profile's registry subkey, removes the list entry,
            // refreshes the combo box or text file selection and reports success. For example,
            // deleting input "Jet" removes registryLocation\Input\Jet, drops "Jet" from itemsList
            // and repopulates the combo box, which then falls back to the last saved item or
            // "Default".
            string profileType = typeof(T).Name;
            // Two fixed device names are protected: for them the call returns silently with no
            // dialog.
            if (profileName == "Logitech Extreme 3D Pro (HID)" || profileName == "HID-compliant game controller")
                return;
            // The default profile can never be deleted. This error goes through CustomMessageBox
            // with errorMessage set, so it appears only when ShowErrors is true.
            if (profileName == "Default")
            {
                CustomMessageBox(true, "ERROR", "Cannot delete default profile",
                    false,
                    new Button { Text = "OK" }
                );
                return;
            }

            string deleteProfileText = $"Are you sure you want to delete {profileType.ToLower()} profile " +
                                       $"\"{profileName}\"?";
            string deleteProfile = CustomMessageBox(false,
                $"Delete Profile", deleteProfileText, false,
                new Button { Text = "Delete" },
                new Button { Text = "Cancel" }
            );

            // "Cancel", or a dismissed dialog, returns something other than "Delete", and nothing
            // is touched.
            if (deleteProfile == "Delete")
            {
                // Text file subkeys are named without the extension, so the name is trimmed to
                // match. The list lookup below still uses the full name.
                if (profileType == "Txtfile")
                {
                    string nameToDelete = Path.GetFileNameWithoutExtension(profileName);
                    DeleteClassFromRegistry<T>(nameToDelete);
                }
                else
                {
                    DeleteClassFromRegistry<T>(profileName);
                }

                // Delete item from list as well
                T item2Delete = itemsList.Find(item => item.name == profileName);
                // A profile missing from the list has still been removed from the registry above.
                if (item2Delete != null)
                    itemsList.Remove(item2Delete);

                // Game controller combo boxes are not repopulated here, and a null comboBox skips
                // the refresh for every type.
                if (profileType == "Txtfile")
                    _mainProgram.SelectMostCurrentTxtfile();
                else if (profileType != "GameController" && comboBox != null)
                    PopulateComboBox(itemsList, comboBox);

                // The success note is not marked as an error, so it appears whatever ShowErrors is
                // set to. Text files and cameras get no confirmation.
                if (profileType != "Txtfile" && profileType != "Camera")
                {
                    deleteProfileText = $"{profileType} profile \"{profileName}\" deleted successfully";
                    CustomMessageBox(true, "Success", deleteProfileText,
                        false,
                        new Button { Text = "OK" }
                    );
                }
            }

            return;
        }
        // Get last saved item if in registry, otherwise get default
        public string GetMostRecentProfile<T>(List<T> itemsList) where T : IRegistryItem
        {
            // Works like FillLastUsedInCombobox but against the list, with exact, case-sensitive
            // matching. It returns the saved name if a profile has exactly that name, else
            // "Default" if present, else the empty string. For example, a saved "jet" with only
            // "Jet" in the list yields "Default" if present, otherwise "".
            string profileType = typeof(T).Name;
            string lastSavedItem = ReadFromRegistry<string>($"Last_Saved_{profileType}_Profile");
            if (!string.IsNullOrEmpty(lastSavedItem) && itemsList.Any(item => item.name == lastSavedItem))
                return lastSavedItem;

            if (itemsList.Any(item => item.name == "Default"))
                return "Default";

            return "";
        }

        // Create Message box with header and body

        public string CustomMessageBox(bool errorMessage, string headerText, string bodyText, bool userInput, params Button[] buttons)
        {
            // Shows a modal formMessageBox and returns its ReturnValue when it closes with
            // DialogResult.OK, otherwise the empty string. Error messages are shown only when
            // ShowErrors is true. When suppressed, they are logged to the main program's error
            // monitor while the settings GUI is open, dropped otherwise, and the empty string is
            // returned, so callers must treat "" as no choice.
            if (!errorMessage || ShowErrors)
            {
                // With userInput true, SaveProfile treats the returned value as the typed name.
                // Otherwise callers compare it with the Text of the buttons they passed.
                formMessageBox message = new formMessageBox(headerText, bodyText, userInput, buttons);

                if (message.ShowDialog() == DialogResult.OK)
                {
                    return message.ReturnValue;
                }

                return string.Empty;
            }

            // The log entry joins the header and body with a newline.
            if (GuiSettingsOpen)
                _mainProgram.LogErrorMonitor("Error", headerText + "\n" + bodyText, false);

            return String.Empty;
        }

        // GUI manipulation functions
        public void EnableButton(Button button, bool enable)
        {
            // Sets Enabled and a matching look together. Enabled buttons get the standard flat
            // style with control-text color on the window color; disabled buttons get the system
            // style with gray text on the control color.
            button.Enabled = enable;
            button.UseVisualStyleBackColor = enable;

            if (enable)
            {
                button.FlatStyle = FlatStyle.Standard;
                button.ForeColor = SystemColors.ControlText;
                button.BackColor = SystemColors.Window;
            }
            else
            {
                button.FlatStyle = FlatStyle.System;
                button.ForeColor = SystemColors.GrayText;
                button.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// A disabled picture box is also hidden, and enabling it shows it again.
        /// </summary>
        public void EnablePicBox(PictureBox pcBox, bool enable)
        {
            pcBox.Enabled = enable;
            pcBox.Visible = enable;
        }

        /// <summary>
        /// Gray text on the control color marks the item as unavailable. EnableToolStripItem
        /// restores the normal text color, and both set text-only display.
        /// </summary>
        public void DisableToolStripItem(ToolStripMenuItem menuItem)
        {
            menuItem.Enabled = false;
            menuItem.ForeColor = SystemColors.GrayText;
            menuItem.BackColor = SystemColors.Control;
            menuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
        }

        public void EnableToolStripItem(ToolStripMenuItem menuItem)
        {
            menuItem.Enabled = true;
            menuItem.ForeColor = SystemColors.ControlText;
            menuItem.BackColor = SystemColors.Control;
            menuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
        }

        /// <summary>
        /// A disabled text box is also made read-only and drawn gray. EnableToolStripTextBox
        /// reverses all four properties.
        /// </summary>
        public void DisableToolStripTextBox(ToolStripTextBox textBox)
        {
            textBox.Enabled = false;
            textBox.ReadOnly = true;
            textBox.BackColor = SystemColors.Control;
            textBox.ForeColor = SystemColors.GrayText;
        }

        public void EnableToolStripTextBox(ToolStripTextBox textBox)
        {
            textBox.Enabled = true;
            textBox.ReadOnly = false;
            textBox.BackColor = SystemColors.Window;
            textBox.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Puts the dark icon background behind the PictureBox that raised the event; any other
        /// sender is ignored. DisengagePcbox removes it again by clearing the background image.
        /// </summary>
        public void EngagePcbox(object Sender)
        {
            PictureBox box = Sender as PictureBox;
            if (box != null)
            {
                box.BackgroundImage = Resources.Icons_BackgroundDark;
            }
        }

        public void DisengagePcbox(object Sender)
        {
            PictureBox box = Sender as PictureBox;
            if (box != null)
            {
                box.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Passes every argument, nulls included, to the main program's RequestLabelUpdate.
        /// </summary>
        public void RequestLabelUpdate(Label label, string text = null,
            bool? visible = null,
            Color? foreColor = null,
            Color? backColor = null,
            bool? updatedManually = null)
        {
            _mainProgram.RequestLabelUpdate(label, text, visible, foreColor, backColor, updatedManually);
        }

        /// <summary>
        /// Shows text in a TextBox or ComboBox. If it does not fit the control's width minus
        /// horizontal padding, characters are cut from the start and "..." is put in front until it
        /// fits. For example, if "C:\logs\run1.txt" is too wide, it tries "...:\logs\run1.txt",
        /// then "...\logs\run1.txt", and so on, one character at a time. The shortest form tried is
        /// "..." plus the last character, which is kept even if it is still too wide. Other control
        /// types are measured but left unchanged.
        /// </summary>
        public void ControlFormatting(Control control, string text)
        {
            // Null leaves the control's current text untouched; an empty string goes through and
            // is set.
            if (text == null)
                return;

            int width = control.Width;
            int padding = control.Padding.Horizontal;
            // Only the horizontal padding is taken off the control width; borders are not.
            int availableWidth = width - padding;

            // TextRenderer measures with the control's own font, so results change when that font
            // is replaced, for example by ApplyCustomFonts.
            Size size = TextRenderer.MeasureText(text, control.Font);
            int textWidth = size.Width;

            string formattedText = text;

            if (textWidth > availableWidth)
            {
                // cutLength counts the characters removed from the front. It rises after each
                // measurement and stops once text.Length minus one characters have been removed.
                int cutLength = 1;

                do
                {
                    // Replace the start of the text with an ellipsis
                    formattedText = "..." + text.Substring(cutLength);

                    // Calculate the dimension of the new shortened text
                    size = TextRenderer.MeasureText(formattedText, control.Font);
                    textWidth = size.Width;

                    cutLength++;

                } while (textWidth > availableWidth && cutLength < text.Length);
            }

            // For a TextBox, textWidth is the width of the final string, so the caret is moved to
            // the end only when even the shortest form still overflows.
            if (control is TextBox textBox)
            {
                textBox.Text = formattedText;
                // The program's own text is no edit of the user's (Mono keeps the flag where Windows clears it)
                textBox.Modified = false;
                // Restore the scrolling position to the end of the text
                if (textWidth > availableWidth)
                {
                    textBox.SelectionStart = formattedText.Length;
                    textBox.SelectionLength = 0;
                }
            }
            else if (control is ComboBox comboBox)
            {
                // ComboBox text is set without any caret handling.
                comboBox.Text = formattedText;
            }
        }

        /// <summary>
        /// Fonts load once into the main program's shared collection, and then every control in the
        /// tree under control has its font family replaced.
        /// </summary>
        public void ApplyCustomFonts(Control control)
        {
            InitializePrivateFontCollection();
            ApplyFontToControls(control);
        }

        /// <summary>
        /// Loads the seven embedded fonts into the main program's PrivateFontCollection, and only
        /// the first time. The collection is created before loading, so after a failure it stays
        /// non-null and partly filled, and later calls do not retry.
        /// </summary>
        private void InitializePrivateFontCollection()
        {
            if (_mainProgram.privateFontCollection == null)
            {
                _mainProgram.privateFontCollection = new PrivateFontCollection();

                try
                {
                    // This array sets the load order. GetFontFamilyIndexByTag has its own list of
                    // tag names in the same sequence.
                    string[] fontResourceNames = new string[]
                    {
                        "Furore.otf",
                        "JetBrainsMonoNL-Regular.ttf",
                        "JetBrainsMonoNL-Medium.ttf",
                        "MavenPro-Regular.ttf",
                        "MavenPro-Black.ttf",
                        "MavenPro-ExtraBold.ttf",
                        "MavenPro-Medium.ttf"
                    };

                    foreach (string fontResourceName in fontResourceNames)
                    {
                        // Only .ttf and .otf names are loaded. Resource names are
                        // "_norvoNo.Resources." plus the file name, so a renamed embedded file
                        // yields a null stream and throws on CopyTo.
                        if (fontResourceName.EndsWith(".ttf") || fontResourceName.EndsWith(".otf"))
                        {
                            if (!string.IsNullOrEmpty(fontResourceName))
                            {
                                using (Stream fontStream = Assembly.GetExecutingAssembly()
                                                                   .GetManifestResourceStream(
                                                                       "_norvoNo.Resources." +
                                                                       fontResourceName)
                                      )
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    fontStream.CopyTo(ms); // pass in as stream, copy to memory stream
                                    byte[] fontData = ms.ToArray();

                                    // Allocate memory for font data
                                    IntPtr fontPtr = Marshal.AllocCoTaskMem(fontData.Length);
                                    // The bytes are copied to unmanaged memory because both
                                    // AddFontMemResourceEx and AddMemoryFont take a pointer.
                                    Marshal.Copy(fontData, 0, fontPtr, fontData.Length);

                                    // Use AddFontMemResourceEx to load the font from memory
                                    uint cFonts = 0;
                                    // Registers the font with GDI for this process as well as
                                    // adding it to the collection. The font count written to
                                    // cFonts and the returned handle are not used.
                                    AddFontMemResourceEx(fontPtr, (uint)fontData.Length, IntPtr.Zero, ref cFonts);

                                    // Add the font to the private font collection
                                    _mainProgram.privateFontCollection.AddMemoryFont(fontPtr, fontData.Length);
                                    // The buffer is not freed: the collection reads the font
                                    // from it for as long as the collection is in use.
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Shown only when ShowErrors is true, like every error through
                    // CustomMessageBox.
                    CustomMessageBox(true, "ERROR", "Error loading fonts: " + ex.Message,
                        false,
                        new Button { Text = "OK" }
                    );
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first. The listed control kinds, and tool strips that hold
        /// menu items or combo boxes, get a family chosen by their Tag. Other controls keep their
        /// font, but their children are still visited. The point size is kept, but style such as
        /// bold is not, because the new Font takes only a family and a size. For example, a Label
        /// whose tag is the second name in GetFontFamilyIndexByTag's list gets family index 1 at
        /// its current size.
        /// </summary>
        private void ApplyFontToControls(Control innerControl)
        {
            if (innerControl != null)
            {
                if ((innerControl is Button) || (innerControl is CheckBox) || (innerControl is ComboBox)
                    || (innerControl is System.Windows.Forms.DataVisualization.Charting.Chart) || (innerControl is GroupBox)
                    || (innerControl is Label) || (innerControl is Panel) || (innerControl is PictureBox)
                    || (innerControl is ProgressBar) || (innerControl is RadioButton) || (innerControl is TabControl)
                    || (innerControl is TabPage) || (innerControl is TextBox)
                    || (innerControl is ToolStrip strip && strip.Items.OfType<ToolStripMenuItem>().Any())
                    || (innerControl is ToolStrip && ((ToolStrip)innerControl).Items.OfType<ToolStripComboBox>().Any())
                    || (innerControl is TrackBar)
                   )
                {
                    // The tag text must equal one of GetFontFamilyIndexByTag's names exactly. An
                    // unknown tag leaves the font unchanged, while a null tag selects index 3.
                    if (innerControl.Tag != null)
                    {
                        string fontTag = innerControl.Tag.ToString();

                        int FamilyIndex = GetFontFamilyIndexByTag(fontTag);
                        if (FamilyIndex >= 0)
                            innerControl.Font = new Font(GetFontFamily(FamilyIndex), innerControl.Font.Size);
                    }
                    else //If no valid tag, set to the default font family
                    {
                        // Index 3 is the fourth family in the collection.
                        innerControl.Font = new Font(GetFontFamily(3), innerControl.Font.Size);
                    }
                }

                // Children are visited whatever the parent's type, so a form passed in has its
                // whole tree processed.
                foreach (Control childControl in innerControl.Controls)
                {
                    ApplyFontToControls(childControl);
                }
            }
        }

        // Mono's libgdiplus cannot draw with a private font family; there the installed family of the same name is used
        private FontFamily GetFontFamily(int index)
        {
            // When the Mono runtime type is absent, the private family object is returned as it
            // is.
            FontFamily family = _mainProgram.privateFontCollection.Families[index];
            return Type.GetType("Mono.Runtime") == null ? family : new FontFamily(family.Name);
        }

        /// <summary>
        /// Returns the tag's position in this list, or -1 when the tag is absent. That position is
        /// used directly as an index into the collection's Families, so the list must stay in the
        /// order in which the collection reports its families.
        /// </summary>
        private int GetFontFamilyIndexByTag(string tag)
        {
            string[] fontNameArray = new string[]
                {
                    "Furore",
                    "JetBrainsReg",
                    "JetBrainsMed",
                    "MavenProReg",
                    "MavenProBlk",
                    "MavenProExtBld",
                    "MavenProMed"
                };
            return Array.IndexOf(fontNameArray, tag);
        }

        // Using last saved profile as the default setting at start up for each form
        public void SetLastSavedProfile<T>(Form form) where T : class, IHasName
        {
            // Finds the selection combo box by naming convention, searching all nested controls,
            // and saves its current text as the last used profile. For User, for example, it looks
            // for cmboxUserSelection and writes Last_Saved_User_Profile in the String key, which
            // FillLastUsedInCombobox and GetMostRecentProfile read.
            string controlName = $"cmbox{typeof(T).Name}Selection";

            // Controls.Find returns an empty array when nothing matches, so FirstOrDefault yields
            // null and nothing is written. If several controls match, the first one wins.
            string currentItm = form.Controls.Find(controlName, true)?.FirstOrDefault()?.Text;

            // An empty text is still written.
            if (currentItm != null)
            {
                WriteToRegistry(currentItm, $"Last_Saved_{typeof(T).Name}_Profile");
            }
        }

        // Serial port options
        public void FillComboboxWithPorts(ComboBox comboBox, List<string> unavailablePorts)
        {
            // Items are replaced, not merged, and the previous selection is not restored.
            comboBox.Items.Clear();
            comboBox.Items.AddRange(GetAvailablePorts(unavailablePorts).ToArray());
        }

        // Get com ports in use by other processes
        public List<string> GetAvailablePorts(List<string> unavailablePorts)
        {
            // Returns the system's serial port names minus those in unavailablePorts, without
            // duplicates, sorted by the number formed from all the digits in each name. For
            // example, COM10, COM3, COM3 and COM5 with COM5 unavailable gives COM3, COM10.
            // Exclusion uses exact, case-sensitive string matching.
            List<string> ports = SerialPort.GetPortNames().ToList();

            // Remove ports already taken for other interventions or processes
            ports.RemoveAll(port => unavailablePorts.Contains(port));

            // Remove duplicates
            List<string> distinctPorts = ports.Distinct().ToList();
            // Order distinct ports by their numerical value
            distinctPorts.Sort((x, y) =>
            {
                // Sorted by the digits of the name ("COM3", or "/dev/ttyUSB3" under Mono), so COM3
                // sorts before COM10 numerically.
                int portNumberX = int.Parse(new string(x.Where(char.IsDigit).ToArray()));
                int portNumberY = int.Parse(new string(y.Where(char.IsDigit).ToArray()));
                return portNumberX.CompareTo(portNumberY);
            });
            // The list returned here is new, so callers can change it freely.
            return distinctPorts;
        }

        /// <summary>
        /// Rebuilds the port submenu from the current system ports and keeps the previously checked
        /// port checked if it is still present. The check state is read before Clear, because Clear
        /// discards the old items.
        /// </summary>
        public void PopulateSerialPortSubMenu(ToolStripMenuItem menuItem)
        {
            string checkedItemText = null;

            // Find the checked item
            foreach (ToolStripMenuItem submenu in menuItem.DropDownItems)
            {
                // If more than one item is checked, the last one in menu order is the one kept.
                if (submenu.Checked)
                {
                    checkedItemText = submenu.Text;
                }
            }

            menuItem.DropDownItems.Clear();

            string[] ports = SerialPort.GetPortNames();

            // Sort ports first
            Array.Sort(ports,
                (x, y) =>
                {
                    // Names that are not "COM" followed by a number fall back to plain string
                    // comparison. Numeric comparison puts COM2 before COM11, where string order
                    // would put COM11 first.
                    if (!int.TryParse(x.Replace("COM", ""), out int portNumberX))
                        return x.CompareTo(y);
                    if (!int.TryParse(y.Replace("COM", ""), out int portNumberY))
                        return x.CompareTo(y);

                    return portNumberX.CompareTo(portNumberY);
                });

            foreach (string port in ports)
            {
                ToolStripMenuItem portItem = new ToolStripMenuItem(port)
                {
                    CheckOnClick = true,
                };

                // Every rebuilt item reports its clicks to the settings form's CheckChanged.
                portItem.Click += (sender, e) =>
                {
                    _guiSettingsForm.CheckChanged(portItem, true);
                };
                menuItem.DropDownItems.Add(portItem);

                // The check is restored by exact text match.
                if (!string.IsNullOrEmpty(checkedItemText) && portItem.Text == checkedItemText)
                    portItem.Checked = true;
            }
        }

        /// <summary>
        /// Selects the first item whose text starts with selection, ignoring case; no match leaves
        /// the current selection as it was. A null or empty selection sets SelectedItem to the
        /// empty string.
        /// </summary>
        public void ComboBoxSelectionString(ComboBox comboBox, string selection)
        {
            if (!string.IsNullOrEmpty(selection))
            {
                int comboBoxIndex = comboBox.FindString(selection);
                if (comboBoxIndex != -1)
                {
                    comboBox.SelectedIndex = comboBoxIndex;
                }
            }
            else
            {
                comboBox.SelectedItem = "";
            }
        }

        /// <summary>
        /// An index outside the item range falls back to the first item, and with no items the
        /// selection is left alone. For example, index 5 with three items selects index 0.
        /// MenuComboBoxSelectionInt applies the same rule to a tool strip combo box.
        /// </summary>
        public void ComboBoxSelectionInt(ComboBox comboBox, int selectedIndex)
        {
            if (selectedIndex >= 0 && selectedIndex < comboBox.Items.Count)
            {
                comboBox.SelectedIndex = selectedIndex;
            }
            else if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        public void MenuComboBoxSelectionInt(ToolStripComboBox comboBox, int selectedIndex)
        {
            if (selectedIndex >= 0 && selectedIndex < comboBox.Items.Count)
            {
                comboBox.SelectedIndex = selectedIndex;
            }
            else if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns true when the text box is empty, after showing the error (only when ShowErrors
        /// allows) and moving the caret to the start. Callers treat true as failure.
        /// </summary>
        public bool CheckTextBoxforNull(TextBox textbox, string inputName)
        {
            bool error = false;

            if (string.IsNullOrEmpty(textbox.Text))
            {
                CustomMessageBox(true, "ERROR", "Value for " + inputName +
                                                " is null or not recognized. Please input a value.", false, new Button{ Text = "OK"});
                error = true;
                textbox.SelectionStart = 0;
            }

            return error;
        }

        /// <summary>
        /// Turns typed text into a number and a display string while the user is still typing.
        /// Commas are dropped, trailing decimal zeros and a trailing point are set aside, invalid
        /// characters are cut from the end, the number is parsed and shown with thousands
        /// separators, and the set-aside point and zeros are put back. For example, "1,234.500"
        /// gives result 1234.5 and text "1,234.500", "1.0" gives 1 and "1.0", and "12." gives 12
        /// and "12.".
        /// </summary>
        public void CheckTextForFloat(string text, out float result, out string newText)
        {
            string newTextString = text;
            result = 0;
            // Counts the zeros removed, so the same number can be appended again at the end.
            int decimalZerosRemoved = 0;

            // Remove commas
            newTextString = newTextString.Replace(",", "");

            // Remove trailing decimal zeros
            while (newTextString.Contains(".") && newTextString.EndsWith("0"))
            {
                newTextString = newTextString.Remove(newTextString.Length - 1);
                decimalZerosRemoved++;
            }

            // A bare trailing point is removed so that "12." parses as "12". The original text is
            // checked again at the end to restore it.
            if (newTextString.EndsWith("."))
                newTextString = newTextString.Remove(newTextString.Length - 1);

            // Remove unrecognized characters
            while (!Regex.IsMatch(newTextString, "^[0-9]*(\\.[0-9]*)?$") && !string.IsNullOrEmpty(newTextString))
                newTextString = newTextString.Remove(newTextString.Length - 1);

            // The cleaning loop above cuts characters from the end until the whole string is
            // digits with at most one point. An invalid character therefore removes everything
            // after it too: "12a5" becomes "12", and "-5" becomes empty, which gives "0".
            if (!string.IsNullOrEmpty(newTextString))
            {
                // A string longer than ten characters loses its last character and is not parsed,
                // so result stays 0 and the text gets no thousands separators.
                if (newTextString.Length > 10) // Needs to be below byte max or error will be thrown
                {
                    newTextString = newTextString.Remove(newTextString.Length - 1);
                }
                else if (float.TryParse(newTextString, out result))
                {
                    // FormatWithCommas rounds to four decimals, so the text can differ from the
                    // typed digits: "0.123456" shows as "0.1235", while result holds the parsed
                    // float.
                    newTextString = FormatWithCommas(result);
                }
                else
                {
                    CustomMessageBox(true, "ERROR", "Issue with input, please retry with numbers only",
                        false,
                        new Button { Text = "OK" }
                    );
                    // A failed parse leaves empty text and result 0, after the error message.
                    newTextString = "";
                }
            }
            else
            {
                // Text that is empty after cleaning shows "0". The restored zeros below can extend
                // it, so ".0" ends as "0.0".
                newTextString = "0";
            }

            // Restore trailing decimal zeros after parsing
            if (text.EndsWith(".") || decimalZerosRemoved > 0)
            {
                // This checks the original text, so a trailing point the user typed survives
                // formatting.
                if (!newTextString.Contains("."))
                    newTextString += ".";
                for (; decimalZerosRemoved > 0; decimalZerosRemoved--)
                    newTextString += "0";
            }

            newText = newTextString;
        }

        /// <summary>
        /// Formats with "N4", which groups thousands and rounds to four decimals in the current
        /// culture, then trims trailing zeros and a bare point. For example, 1234.5 gives
        /// "1,234.5000" and then "1,234.5", and 2 gives "2.0000" and then "2". The trimming looks
        /// for ".", the decimal separator of cultures such as the invariant one.
        /// </summary>
        public string FormatWithCommas(float number)
        {
            string formatted = number.ToString("N4");

            while (formatted.Contains(".") && formatted.EndsWith("0"))
                formatted = formatted.Remove(formatted.Length - 1);

            if (formatted.EndsWith("."))
                formatted = formatted.Remove(formatted.Length - 1);

            return formatted;
        }

        /// <summary>
        /// Uses a two-section custom format: positive numbers and zero use the first section, and
        /// negative numbers use the second, whose literal minus takes the place of the automatic
        /// sign. Both sections start with a space and show at least two integer digits and exactly
        /// two decimals. So 5.5 gives " 05.50", 123.456 gives " 123.46", -3.25 gives " -03.25" and
        /// 0 gives " 00.00".
        /// </summary>
        public string FormatForNegatives(float number)
        {
            return number.ToString(" #00.00; -00.00");
        }

        // These functions mainly serve to check user inputs and let the user know errors occurred
        public byte CheckTextBoxforNumByte(TextBox textbox)
        {
            // Cleans the text box to digits only, writes the cleaned text back with the caret at
            // the end, and returns the parsed byte. It returns 0 when nothing valid remains or the
            // value is above 255. Characters are cut from the end until the whole text is digits,
            // so "25a" gives 25 but "a25" gives 0. The length check looks at the original text:
            // text longer than nine characters loses one character and returns 0.
            string newText = textbox.Text;
            byte parsedByte = 0;
            // Remove unrecognized characters
            while (!Regex.IsMatch(newText, "^[0-9]+$") && !string.IsNullOrEmpty(newText))
                newText = newText.Remove(newText.Length - 1);

            if (!string.IsNullOrEmpty(newText))
            {
                if (textbox.Text.Length > 9) // Needs to be below byte max or error will be thrown
                {
                    newText = newText.Remove(newText.Length - 1);
                }
                else if (byte.TryParse(newText, out parsedByte))
                {
                    // The round trip through ToString drops leading zeros, so "007" becomes "7".
                    newText = parsedByte.ToString();
                }
                else
                {
                    // Digit strings that pass the length check but exceed 255, such as "300", end
                    // up here: the text is cleared and 0 is returned.
                    CustomMessageBox(true, "ERROR", "Issue with input, make sure to keep byte values below 256",
                        false,
                        new Button { Text = "OK" }
                    );
                    newText = "";
                }
            }
            else
            {
                // An empty box, or one with no valid leading digits, shows "0".
                newText = "0";
            }

            textbox.Text = newText;
            // The caret goes to the end so typing continues after the cleaned text.
            textbox.SelectionStart = textbox.Text.Length;
            return parsedByte;
        }

        /// <summary>
        /// Does the same cleaning as CheckTextBoxforNumByte but returns an int. The nine-character
        /// limit keeps values below 1,000,000,000. For example, "12x" gives 12 and the text "12".
        /// </summary>
        public int CheckTextBoxforNumInt(TextBox textbox)
        {
            string newText = textbox.Text;
            int parsedInt = 0;

            // Remove unrecognized characters
            while (!Regex.IsMatch(newText, "^[0-9]+$") && !string.IsNullOrEmpty(newText))
                newText = newText.Remove(newText.Length - 1);

            if (!string.IsNullOrEmpty(newText))
            {
                if (textbox.Text.Length > 9) // Needs to be below byte max or error will be thrown
                {
                    newText = newText.Remove(newText.Length - 1);
                }
                else if (int.TryParse(newText, out parsedInt))
                {
                    newText = parsedInt.ToString();
                }
                else
                {
                    CustomMessageBox(true, "ERROR", "Issue with input, please retry with numbers only",
                        false,
                        new Button { Text = "OK" }
                    );
                    newText = "";
                }
            }
            else
            {
                newText = "0";
            }

            textbox.Text = newText;
            textbox.SelectionStart = textbox.Text.Length;
            return parsedInt;
        }

        /// <summary>
        /// Runs CheckTextForFloat on the box text and writes the display string back. The main
        /// program's updatedManually flag is cleared only for the assignment and then set back to
        /// exactly its prior value, true or false.
        /// </summary>
        public float CheckTextBoxforNumFloat(TextBox textbox)
        {
            CheckTextForFloat(textbox.Text, out float parsedFloat, out string newText);

            // Prevent updating displays, because that can lead to recursive text changed loops
            bool savedUpdatedManually = _mainProgram.updatedManually;
            _mainProgram.updatedManually = false;

            textbox.Text = newText;

            textbox.SelectionStart = textbox.Text.Length;
            _mainProgram.updatedManually = savedUpdatedManually;

            return parsedFloat;
        }

        /// <summary>
        /// The menu version of CheckTextBoxforNull. It shows the error when ShowErrors allows, and
        /// while the settings GUI is open it asks the settings form to reopen the menu at this box.
        /// </summary>
        public bool CheckMenuTextBoxforNull(ToolStripTextBox textbox)
        {
            bool error = false;

            if (string.IsNullOrEmpty(textbox.Text))
            {
                CustomMessageBox(true, "ERROR", "Value is null or not recognized. Please input a value.", false,
                    new Button { Text = "OK" });
                error = true;
                if (GuiSettingsOpen)
                    _guiSettingsForm.OpenMenuSpot(textbox);
            }

            return error;
        }

        /// <summary>
        /// The menu text box version of CheckTextBoxforNumInt, with the same cutting from the end,
        /// the same nine-character limit and the same "0" fallback.
        /// </summary>
        public int CheckMenuTextBoxforNumInt(ToolStripTextBox textbox)
        {
            string newText = textbox.Text;
            int parsedInt = 0;
            // Remove unrecognized characters
            while (!Regex.IsMatch(newText, "^[0-9]+$") && !string.IsNullOrEmpty(newText))
                newText = newText.Remove(newText.Length - 1);

            if (!string.IsNullOrEmpty(newText))
            {
                if (textbox.Text.Length > 9) // Needs to be below byte max or error will be thrown
                {
                    newText = newText.Remove(newText.Length - 1);
                }
                else if (int.TryParse(newText, out parsedInt))
                {
                    newText = parsedInt.ToString();
                }
                else
                {
                    CustomMessageBox(true, "ERROR", "Issue with input, please retry with numbers only",
                        false,
                        new Button { Text = "OK" }
                    );
                    newText = "";
                }
            }
            else
            {
                newText = "0";
            }

            textbox.Text = newText;
            textbox.SelectionStart = textbox.Text.Length;
            return parsedInt;
        }

        /// <summary>
        /// Does the same cleaning as CheckTextBoxforNumFloat but does not touch the main program's
        /// updatedManually flag around the write.
        /// </summary>
        public float CheckMenuTextBoxForNumFloat(ToolStripTextBox textbox)
        {
            CheckTextForFloat(textbox.Text, out float parsedFloat, out string newText);

            textbox.Text = newText;

            textbox.SelectionStart = textbox.Text.Length;
            return parsedFloat;
        }

        public bool TryConvertToIpAddress(string ipAddress, out IPAddress ipAddressObj)
        {
            if (IPAddress.TryParse(ipAddress, out ipAddressObj))
            {
                if (ipAddressObj.AddressFamily == AddressFamily.InterNetwork)
                {
                    return true;
                }
            }

            ipAddressObj = null;
            return false;
        }

        // Allows us to traverse through the text boxes
        public void TextBoxKeyDown(TextBox textBox, KeyEventArgs e, string boxName, Form form)
        {
            // Enter validates the box. Tab moves focus to the next tab stop, wrapping at the end,
            // and then validates. Left and Right move the caret one place and mark the key handled
            // so the default handling does not act as well. Other keys pass through.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CheckTextBoxforNull(textBox, boxName);
                    break;
                case Keys.Tab:
                    form.SelectNextControl(textBox, true, true, true, true);
                    CheckTextBoxforNull(textBox, boxName);
                    break;
                case Keys.Left:
                    // Math.Max and Math.Min keep the caret between 0 and the text length.
                    textBox.SelectionStart = Math.Max(textBox.SelectionStart - 1, 0);
                    e.Handled = true;
                    break;
                case Keys.Right:
                    textBox.SelectionStart = Math.Min(textBox.SelectionStart + 1, textBox.Text.Length);
                    e.Handled = true;
                    break;
            }
        }

        public void MenuTextBoxKeyDown(Object sender, KeyEventArgs e)
        {
            // The sender is taken as a ToolStripTextBox. Tab moves focus within the tool strip
            // that holds the box's owning menu item.
            ToolStripTextBox textBox = sender as ToolStripTextBox;
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CheckMenuTextBoxforNull(textBox);
                    break;
                case Keys.Tab:
                    (textBox.OwnerItem as ToolStripMenuItem).GetCurrentParent()
                        .SelectNextControl(textBox.Control, true, true, true, true);
                    CheckMenuTextBoxforNull(textBox);
                    break;
                case Keys.Left:
                    textBox.SelectionStart = Math.Max(textBox.SelectionStart - 1, 0);
                    e.Handled = true;
                    break;
                case Keys.Right:
                    textBox.SelectionStart = Math.Min(textBox.SelectionStart + 1, textBox.Text.Length);
                    e.Handled = true;
                    break;
            }
        }

        // This function attempts to apply shorthand labels for units. Auxiliary function for Velocity, Acceleration,
        // Frequency, etc
        public string ApplyPrefixes(float val, int type = 0)
        {
            (string, float)[] prefixes = new[]
            {
                ("G", 1E9f), // Giga
                ("M", 1E6f), // Mega
                ("k", 1E3f), // Kilo
                ("", 1E0f), // Unity
                ("m", 0.001f), // Milli
                ("µ", 0.000001f), // Micro
                ("n", 0.000000001f) // Nano
            };

            // The type argument picks the unit from this array: 0 for "B" and 1 for "Ω".
            string[] units = new[]
            {
                "B", // Bits
                "Ω", // Ohms
            };

            // Scans the prefixes from largest to smallest and takes the first whose factor does
            // not exceed the absolute value. When nothing fits, the last and smallest prefix is
            // used, which also covers zero. For example, 4700 with type 1 skips G and M, takes k,
            // scales to 4.7 and returns "4.7 kΩ"; 0.5 with type 0 takes m and returns "500.0 mB".
            int index = 0; // Default to Unity index has value of ("", 1E0f)
            for (int i = 0; i < prefixes.Length; i++)
            {
                if (Math.Abs(val) >= prefixes[i].Item2 || i == prefixes.Length - 1)
                {
                    val /= prefixes[i].Item2;
                    index = i;
                    break;
                }
            }

            // "#.0" keeps one decimal and drops a leading zero, so a value below one nano, such as
            // 5E-10, prints as ".5 n" followed by the unit.
            return $"{val:#.0} {prefixes[index].Item1}{units[type]}";
        }

        /// <summary>
        /// Passes the value to the native _CppDLL wrapper; ConvertToDeg does the same for the
        /// reverse conversion.
        /// </summary>
        public float ConvertToRad(float deg)
        {
            return PeldeTorProgram._CppDLL.ConvertToRad(deg);
        }

        public float ConvertToDeg(float rad)
        {
            return PeldeTorProgram._CppDLL.ConvertToDeg(rad);
        }

        /// <summary>
        /// Converts a frequency in hertz to a period in milliseconds: 50 gives 20. A frequency of
        /// zero gives positive infinity under float division.
        /// </summary>
        public float FreqToPeriod(float freq)
        {
            return (1 / freq) * 1000;
        }

        /// <summary>
        /// Converts a period in milliseconds back to hertz, the inverse of FreqToPeriod: 20 gives
        /// 50. A period of zero gives positive infinity.
        /// </summary>
        public float PeriodToFreq(float period)
        {
            return 1 / (period / 1000);
        }

        // Get state from integer using bit shift method
        public bool GetState(int state, int index)
        {
            // Tests bit index of state: 5 (binary 101) gives true for indexes 0 and 2 and false
            // for index 1.
            return (state & (1 << index)) != 0;
        }

        // Get integer from state using bit shift method
        public int GetInt(int state, int index, bool btnChecked)
        {
            // Sets the bit when btnChecked and clears it otherwise, leaving other bits alone.
            // State 5 with index 1 checked gives 7; state 5 with index 0 unchecked gives 4.
            if (btnChecked)
            {
                return state | (1 << index);
            }
            else
            {
                return state & ~(1 << index);
            }
        }

        /// <summary>
        /// Returns the position of the lowest set bit, counting from 0: 12 (binary 1100) gives 2,
        /// and 1 gives 0. Only the lowest bit counts, so 6 and 2 both give 1.
        /// </summary>
        public int GetIndexFromIncl(int incl)
        {
            // Zero is caught first because the loop below would never find a set bit and would not
            // end.
            if (incl == 0)
            {
                // Handle the case where incl is 0, no devices included
                return -1;
            }

            int counter = 0;
            while ((incl & 1) == 0)
            {
                incl = incl >> 1;
                counter++;
            }

            return counter;
        }

        // This section creates the functions to read and write to the registry in a generic
        // way so it can be applied to all profiles with minimal adjustments if needed
        public void WriteToRegistry<T>(T item, string registryName)
        {
            // Writes item under HKEY_CURRENT_USER\<registryLocation>\<type name>, creating that
            // key if needed. The profile types get a subkey named from the item's name. Version
            // gets a subkey named registryName holding four ints. Any other T is stored as a
            // single value named registryName. For example, WriteToRegistry(true, "Enable_Hotkey")
            // sets Enable_Hotkey in the Boolean key.
            string profileType = typeof(T).Name;

            // The key is opened writable so that loose values can be set on it directly.
            var subKey = Registry.CurrentUser.OpenSubKey(
                $"{_mainProgram.registryLocation}\\{profileType}", true);
            if (subKey == null)
            {
                subKey = Registry.CurrentUser.CreateSubKey(
                    $"{_mainProgram.registryLocation}\\{profileType}");
            }

            // The branch is chosen by T's name, and each branch also checks the runtime type. With
            // a T that names no case, such as an interface, the item falls to the default branch
            // and is stored as one value from its ToString.
            switch (profileType)
            {
                case nameof(User):
                    if (item is User user)
                    {
                        // CreateSubKey opens an existing subkey or makes a new one. Saving under
                        // an existing name overwrites the values written here and leaves any other
                        // values in place.
                        var entrySubKey = subKey.CreateSubKey(user.name);
                        entrySubKey.SetValue("Name", user.name);
                        // SetValue stores an int as a DWORD and any other non-array value, floats
                        // and bools included, as text from ToString. That is why reads use
                        // ParseFloatValue and ParseBoolValue for these fields and "as int?" only
                        // for ints.
                        entrySubKey.SetValue("Yaw_Stimulation_Peak",
                            user.stimPeak.yaw);
                        entrySubKey.SetValue("Pitch_Stimulation_Peak",
                            user.stimPeak.pitch);
                        entrySubKey.SetValue("Roll_Stimulation_Peak",
                            user.stimPeak.roll);
                        entrySubKey.SetValue("Yaw_Channel_Sensitivity",
                            user.chnlSens.yaw);
                        entrySubKey.SetValue("Pitch_Channel_Sensitivity",
                            user.chnlSens.pitch);
                        entrySubKey.SetValue("Roll_Channel_Sensitivity",
                            user.chnlSens.roll);
                        entrySubKey.SetValue("Yaw_Channel_Smooth",
                            user.chnlSmooth.yaw);
                        entrySubKey.SetValue("Pitch_Channel_Smooth",
                            user.chnlSmooth.pitch);
                        entrySubKey.SetValue("Roll_Channel_Smooth",
                            user.chnlSmooth.roll);
                        entrySubKey.SetValue("Stimulation_Peak_Sync", user.stimPeakSync);
                        entrySubKey.SetValue("Channel_Sensitivity_Sync", user.chnlSensSync);
                        entrySubKey.SetValue("Residual_Impedance", user.impedanceResidual);
                        entrySubKey.SetValue("Yaw_Impedance",
                            user.impedance.yaw);
                        entrySubKey.SetValue("Pitch_Impedance",
                            user.impedance.pitch);
                        entrySubKey.SetValue("Roll_Impedance",
                            user.impedance.roll);
                    }

                    break;
                case nameof(Input):
                    if (item is Input input)
                    {
                        var entrySubKey = subKey.CreateSubKey(input.name);
                        entrySubKey.SetValue("Name", input.name);
                        entrySubKey.SetValue("Primary_Source", input.primarySource);
                        entrySubKey.SetValue("SignalInputs_Type", input.signalInputs.type);
                        entrySubKey.SetValue("SignalInputs_Source", input.signalInputs.source);
                        entrySubKey.SetValue("SignalInputs_StartMessage", input.signalInputs.startMessage);
                        entrySubKey.SetValue("SignalInputs_StopMessage", input.signalInputs.stopMessage);
                        // Each BytePos is stored as two values: its start under a _Start name, and
                        // its data type cast to int under the matching _End name. ReadFromRegistry
                        // reads the _End value back as the data type enum.
                        entrySubKey.SetValue("SignalInputs_BytePos_Start", input.signalInputs.bytePos.start);
                        entrySubKey.SetValue("SignalInputs_BytePos_End", (int)input.signalInputs.bytePos.type);
                        entrySubKey.SetValue("SignalStim_Type", input.signalStim.type);
                        entrySubKey.SetValue("SignalStim_Source", input.signalStim.source);
                        entrySubKey.SetValue("SignalStim_StartMessage", input.signalStim.startMessage);
                        entrySubKey.SetValue("SignalStim_StopMessage", input.signalStim.stopMessage);
                        entrySubKey.SetValue("SignalStim_BytePos_Start", input.signalStim.bytePos.start);
                        entrySubKey.SetValue("SignalStim_BytePos_End", (int)input.signalStim.bytePos.type);
                        // This is the flag CheckVersion sets back to false for the first
                        // predefined input on every upgrade.
                        entrySubKey.SetValue("Microsoft_Flight_Sim_Replay", input.msfs.replay);
                        entrySubKey.SetValue("COM_Port", input.com.port);
                        entrySubKey.SetValue("COM_Baud_Rate_Index", input.com.baudRateIndex);
                        entrySubKey.SetValue("COM_DataBits_Index", input.com.dataBitsIndex);
                        entrySubKey.SetValue("COM_StopBits_Index", input.com.stopBitsIndex);
                        entrySubKey.SetValue("COM_ParityBits_Index", input.com.parityBitsIndex);
                        entrySubKey.SetValue("COM_XON_XOFF_Enable", input.com.xOnXoff);
                        entrySubKey.SetValue("COM_DTR_Enable", input.com.dtrEnable);
                        entrySubKey.SetValue("COM_RTS_Enable", input.com.rtsEnable);
                        entrySubKey.SetValue("New_Line_Ending", input.com.newLineEnding);
                        entrySubKey.SetValue("Carriage_Return", input.com.carriageReturn);
                        entrySubKey.SetValue("COM_Start/Stop_Send", input.com.startstopSend);
                        entrySubKey.SetValue("COM_Start_Message", input.com.startMessage);
                        entrySubKey.SetValue("COM_Stop_Message", input.com.stopMessage);
                        entrySubKey.SetValue("TXT_Path", input.txt.txtPath);
                        entrySubKey.SetValue("TXT_Interval_Period", input.txt.intervalPeriod);
                        entrySubKey.SetValue("TXT_Auto_Restart", input.txt.autoRestart);
                        entrySubKey.SetValue("TXT_Load_With_GC_Enable", input.txt.loadWithGCEnable);
                        entrySubKey.SetValue("UDP_Listen_Port", input.udp.listenPort);
                        // The address is stored as text from IPAddress.ToString, or as an empty
                        // string when it is null. GetUdpAddressOrDefault turns empty or invalid
                        // text back into the default input's address.
                        entrySubKey.SetValue("UDP_Address", (object)input.udp.address ?? "");
                        entrySubKey.SetValue("UDP_Startstop_Send", input.udp.startstopSend);
                        entrySubKey.SetValue("UDP_Start_Message", input.udp.startMessage);
                        entrySubKey.SetValue("UDP_Stop_Message", input.udp.stopMessage);
                        // Dataplane
                        entrySubKey.SetValue("DataPlane_Input_Include_COM",
                            input.dataPlane.incl.com);
                        entrySubKey.SetValue("DataPlane_Input_Include_UDP",
                            input.dataPlane.incl.udp);
                        entrySubKey.SetValue("DataPlane_Input_Include_TXT",
                            input.dataPlane.incl.txtfile);
                        entrySubKey.SetValue("DataPlane_Input_Include_GC1",
                            input.dataPlane.incl.gc1);
                        entrySubKey.SetValue("DataPlane_Input_Include_GC2",
                            input.dataPlane.incl.gc2);
                        entrySubKey.SetValue("DataPlane_Input_Include_SteamVR",
                            input.dataPlane.incl.steamVR);
                        entrySubKey.SetValue("DataPlane_Input_Include_Manual",
                            input.dataPlane.incl.manual);
                        // Enums are cast to int so they are stored as DWORDs, the form
                        // GetEnumValue reads. An enum written without the cast would be stored as
                        // its name in text and read back as the default.
                        entrySubKey.SetValue("DataPlane_Input_Type",
                            (int)input.dataPlane.dataFormat);
                        entrySubKey.SetValue("DataPlane_Line_Delimiter_Index",
                            (int)input.dataPlane.lineDelim);
                        entrySubKey.SetValue("DataPlane_Value_Delimiter_Index",
                            (int)input.dataPlane.valDelim);
                        // straight time data
                        entrySubKey.SetValue("DataPlane_Value_Include_Time_Hours",
                            input.dataPlane.timeInclHours);
                        entrySubKey.SetValue("DataPlane_Value_Include_Time_Minutes",
                            input.dataPlane.timeInclMinutes);
                        entrySubKey.SetValue("DataPlane_Value_Include_Time_Seconds",
                            input.dataPlane.timeInclSeconds);
                        entrySubKey.SetValue("DataPlane_Value_Include_Time_Milliseconds",
                            input.dataPlane.timeInclMilliseconds);
                        entrySubKey.SetValue("DataPlane_Value_Time_Separator_Index",
                            (int)input.dataPlane.timeDelim);
                        // straight m/s data with separator for ms data
                        entrySubKey.SetValue("DataPlane_Value_Millis_Separator_Index",
                            (int)input.dataPlane.millisecondsDelim);
                        // frame data
                        entrySubKey.SetValue("DataPlane_Value_Timecode_Type",
                            (int)input.dataPlane.timeType);
                        entrySubKey.SetValue("DataPlane_Value_Timecode_Position_Start",
                            input.dataPlane.timecodePos.start);
                        entrySubKey.SetValue("DataPlane_Value_Timecode_Position_End",
                            (int)input.dataPlane.timecodePos.type);
                        entrySubKey.SetValue("DataPlane_Value_Frame_Addition_Index",
                            (int)input.dataPlane.frameAddition);
                        entrySubKey.SetValue("DataPlane_Value_Frame_Separator_Index",
                            (int)input.dataPlane.frameDelim);
                        entrySubKey.SetValue("DataPlane_Value_Frame_Position_Start",
                            input.dataPlane.framePos.start);
                        entrySubKey.SetValue("DataPlane_Value_Frame_Position_End",
                            (int)input.dataPlane.framePos.type);

                        entrySubKey.SetValue("DataPlane_Value_Response_Type_Index",
                            (int)input.dataPlane.responseType);

                        entrySubKey.SetValue("DataPlane_Value_Response_Type_Byte",
                            (int)input.dataPlane.responseDataType);

                        entrySubKey.SetValue("DataPlane_Value_Response_Message",
                            input.dataPlane.responseMsg);
                        entrySubKey.SetValue("DataPlane_Value_Response_Message_SOM",
                            input.dataPlane.responseSOM);
                        entrySubKey.SetValue("DataPlane_Value_Response_Message_EOM",
                            input.dataPlane.responseEOM);

                        entrySubKey.SetValue("DataPlane_Unit_Index",
                            (int)input.dataPlane.unit);
                        entrySubKey.SetValue("DataPlane_Axis_Orient_YawRightPos",
                            input.dataPlane.axisOrientYawRightPos);
                        entrySubKey.SetValue("DataPlane_Axis_Orient_PitchUpPos",
                            input.dataPlane.axisOrientPitchUpPos);
                        entrySubKey.SetValue("DataPlane_Axis_Orient_RollRightPos",
                            input.dataPlane.axisOrientRollRightPos);

                        entrySubKey.SetValue("DataPlane_Axis_Order_YawIndex",
                            (int)input.dataPlane.axisOrderYaw);
                        entrySubKey.SetValue("DataPlane_Yaw_Pos_Start",
                            input.dataPlane.yawPos.start);
                        entrySubKey.SetValue("DataPlane_Yaw_Pos_End",
                            (int)input.dataPlane.yawPos.type);

                        entrySubKey.SetValue("DataPlane_Axis_Order_PitchIndex",
                            (int)input.dataPlane.axisOrderPitch);
                        entrySubKey.SetValue("DataPlane_Pitch_Pos_Start",
                            input.dataPlane.pitchPos.start);
                        entrySubKey.SetValue("DataPlane_Pitch_Pos_End",
                            (int)input.dataPlane.pitchPos.type);

                        entrySubKey.SetValue("DataPlane_Axis_Order_RollIndex",
                            (int)input.dataPlane.axisOrderRoll);
                        entrySubKey.SetValue("DataPlane_Roll_Pos_Start",
                            input.dataPlane.rollPos.start);
                        entrySubKey.SetValue("DataPlane_Roll_Pos_End",
                            (int)input.dataPlane.rollPos.type);

                        entrySubKey.SetValue("DataPlane_Value_Min_Yaw",
                            input.dataPlane.valuesMin.yaw);
                        entrySubKey.SetValue("DataPlane_Value_Min_Pitch",
                            input.dataPlane.valuesMin.pitch);
                        entrySubKey.SetValue("DataPlane_Value_Min_Roll",
                            input.dataPlane.valuesMin.roll);
                        entrySubKey.SetValue("DataPlane_Value_Max_Yaw",
                            input.dataPlane.valuesMax.yaw);
                        entrySubKey.SetValue("DataPlane_Value_Max_Pitch",
                            input.dataPlane.valuesMax.pitch);
                        entrySubKey.SetValue("DataPlane_Value_Max_Roll",
                            input.dataPlane.valuesMax.roll);

                        entrySubKey.SetValue("DataPlane_Little_Endian",
                            input.dataPlane.littleEndian);

                        entrySubKey.SetValue("DataPlane_Kinematic_State_Index",
                            (int)input.dataPlane.kinematicState);
                        entrySubKey.SetValue("Data_Kinematic_Half_Yaw",
                            input.dataPlane.kinHalfVals.yaw);
                        entrySubKey.SetValue("Data_Kinematic_Half_Pitch",
                            input.dataPlane.kinHalfVals.pitch);
                        entrySubKey.SetValue("Data_Kinematic_Half_Roll",
                            input.dataPlane.kinHalfVals.roll);

                        entrySubKey.SetValue("HMD_Auto_Connect",
                            input.dataHMD.autoConnect);
                        entrySubKey.SetValue("HMD_Input_Include_COM",
                            input.dataHMD.incl.com);
                        entrySubKey.SetValue("HMD_Input_Include_UDP",
                            input.dataHMD.incl.udp);
                        entrySubKey.SetValue("HMD_Input_Include_TXT",
                            input.dataHMD.incl.txtfile);
                        entrySubKey.SetValue("HMD_Input_Include_GC1",
                            input.dataHMD.incl.gc1);
                        entrySubKey.SetValue("HMD_Input_Include_GC2",
                            input.dataHMD.incl.gc2);
                        entrySubKey.SetValue("HMD_Input_Include_SteamVR",
                            input.dataHMD.incl.steamVR);
                        entrySubKey.SetValue("HMD_Input_Include_Manual",
                            input.dataHMD.incl.manual);
                        entrySubKey.SetValue("HMD_InputType", (int)input.dataHMD.dataFormat);
                        entrySubKey.SetValue("HMD_LineDelimIndex", (int)input.dataHMD.lineDelim);
                        entrySubKey.SetValue("HMD_ValDelimIndex", (int)input.dataHMD.valDelim);
                        entrySubKey.SetValue("HMD_UnitIndex", (int)input.dataHMD.unit);
                        entrySubKey.SetValue("HMD_Axis_Orient_YawRightPos",
                            input.dataHMD.axisOrientYawRightPos);
                        entrySubKey.SetValue("HMD_Axis_Orient_PitchUpPos",
                            input.dataHMD.axisOrientPitchUpPos);
                        entrySubKey.SetValue("HMD_Axis_Orient_RollRightPos",
                            input.dataHMD.axisOrientRollRightPos);

                        entrySubKey.SetValue("HMD_Axis_Order_YawIndex",
                            (int)input.dataHMD.axisOrderYaw);
                        entrySubKey.SetValue("HMD_Yaw_Pos_Start",
                            input.dataHMD.yawPos.start);
                        entrySubKey.SetValue("HMD_Yaw_Pos_End",
                            (int)input.dataHMD.yawPos.type);

                        entrySubKey.SetValue("HMD_Axis_Order_PitchIndex",
                            (int)input.dataHMD.axisOrderPitch);
                        entrySubKey.SetValue("HMD_Pitch_Pos_Start",
                            input.dataHMD.pitchPos.start);
                        entrySubKey.SetValue("HMD_Pitch_Pos_End",
                            (int)input.dataHMD.pitchPos.type);

                        entrySubKey.SetValue("HMD_Axis_Order_RollIndex",
                            (int)input.dataHMD.axisOrderRoll);
                        entrySubKey.SetValue("HMD_Roll_Pos_Start",
                            input.dataHMD.rollPos.start);
                        entrySubKey.SetValue("HMD_Roll_Pos_End",
                            (int)input.dataHMD.rollPos.type);

                        entrySubKey.SetValue("HMD_Value_Limit_Pos_Yaw",
                            input.dataHMD.valueLimitPos.yaw);
                        entrySubKey.SetValue("HMD_Value_Limit_Pos_Pitch",
                            input.dataHMD.valueLimitPos.pitch);
                        entrySubKey.SetValue("HMD_Value_Limit_Pos_Roll",
                            input.dataHMD.valueLimitPos.roll);

                        entrySubKey.SetValue("HMD_Value_Half_Yaw",
                            input.dataHMD.valueHalf.yaw);
                        entrySubKey.SetValue("HMD_Value_Half_Pitch",
                            input.dataHMD.valueHalf.pitch);
                        entrySubKey.SetValue("HMD_Value_Half_Roll",
                            input.dataHMD.valueHalf.roll);

                        entrySubKey.SetValue("HMD_Rotation_Order",
                            (int)input.dataHMD.rotationOrder);

                        entrySubKey.SetValue("HMD_Little_Endian",
                            input.dataHMD.littleEndian);
                    }

                    break;
                case nameof(GameController):
                    if (item is GameController gc)
                    {
                        // The subkey is named after the controller. The name is stored as
                        // Game_Controller_Name, not Name, so ReadAllFromRegistry's Name lookup
                        // finds nothing for controllers, and ReadFromRegistry takes the name from
                        // Game_Controller_Name.
                        var entrySubKey = subKey.CreateSubKey(gc.name);
                        entrySubKey.SetValue("Game_Controller_Name", gc.name);

                        entrySubKey.SetValue("Game_Controller_Enabled", gc.enabled);
                        // ReadFromRegistry reads the product and vendor IDs back through
                        // ParseUshortValue, which accepts either a stored number or its text.
                        entrySubKey.SetValue("Game_Controller_Product_ID", gc.productID);
                        entrySubKey.SetValue("Game_Controller_Vendor_ID", gc.vendorID);

                        // Each binding stores only its incl int. The second GcVal argument is not
                        // stored, and ReadFromRegistry passes null for it.
                        entrySubKey.SetValue("Game_Controller_Yaw_Axis", gc.yawAxis.incl);
                        entrySubKey.SetValue("Game_Controller_Pitch_Axis", gc.pitchAxis.incl);
                        entrySubKey.SetValue("Game_Controller_Roll_Axis", gc.rollAxis.incl);
                        entrySubKey.SetValue("Game_Controller_Disregards", gc.disregard.incl);

                        entrySubKey.SetValue("Game_Controller_Enable", gc.enable.incl);
                        entrySubKey.SetValue("Game_Controller_Start", gc.start.incl);
                        entrySubKey.SetValue("Game_Controller_Calibration_Start",
                            gc.calibrationStart.incl);
                        entrySubKey.SetValue("Game_Controller_Calibration_Select",
                            gc.calibrationSelect.incl);
                        entrySubKey.SetValue("Game_Controller_Calibration_Back",
                            gc.calibrationBack.incl);

                        entrySubKey.SetValue("Game_Controller_Adjust_Stim_Yaw_Pos",
                            gc.adjustStimYawPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Stim_Yaw_Neg",
                            gc.adjustStimYawNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Stim_Pitch_Pos",
                            gc.adjustStimPitchPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Stim_Pitch_Neg",
                            gc.adjustStimPitchNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Stim_Roll_Pos",
                            gc.adjustStimRollPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Stim_Roll_Neg",
                            gc.adjustStimRollNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Sync_Stim", gc.syncStim.incl);

                        entrySubKey.SetValue("Game_Controller_Adjust_Sens_Yaw_Pos",
                            gc.adjustSensYawPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Sens_Yaw_Neg",
                            gc.adjustSensYawNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Sens_Pitch_Pos",
                            gc.adjustSensPitchPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Sens_Pitch_Neg",
                            gc.adjustSensPitchNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Sens_Roll_Pos",
                            gc.adjustSensRollPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Sens_Roll_Neg",
                            gc.adjustSensRollNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Sync_Sens", gc.syncSens.incl);

                        entrySubKey.SetValue("Game_Controller_Adjust_Smooth_Yaw_Pos",
                            gc.adjustSmoothYawPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Smooth_Yaw_Neg",
                            gc.adjustSmoothYawNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Smooth_Pitch_Pos",
                            gc.adjustSmoothPitchPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Smooth_Pitch_Neg",
                            gc.adjustSmoothPitchNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Smooth_Roll_Pos",
                            gc.adjustSmoothRollPos.incl);
                        entrySubKey.SetValue("Game_Controller_Adjust_Smooth_Roll_Neg",
                            gc.adjustSmoothRollNeg.incl);
                        entrySubKey.SetValue("Game_Controller_Sync_Smooth", gc.syncSmooth.incl);

                        entrySubKey.SetValue("Game_Controller_Reset_User", gc.resetUser.incl);
                        entrySubKey.SetValue("Game_Controller_Override", gc.overrideInput.incl);
                        entrySubKey.SetValue("Game_Controller_Add", gc.addInput.incl);
                        entrySubKey.SetValue("Game_Controller_Reset_HMD", gc.resetHMD.incl);
                        entrySubKey.SetValue("Game_Controller_Set_Init_Vel", gc.setInitVel.incl);
                        entrySubKey.SetValue("Game_Controller_Disorient", gc.disorient.incl);
                        entrySubKey.SetValue("Game_Controller_DataLog", gc.dataLog.incl);

                        entrySubKey.SetValue("Game_Controller_MSFS_Enable", gc.msfsEnable.incl);
                        entrySubKey.SetValue("Game_Controller_MSFS_Replay", gc.msfsReplay.incl);

                        entrySubKey.SetValue("Game_Controller_VR_Enable", gc.vrEnable.incl);

                        entrySubKey.SetValue("Game_Controller_COM_Open", gc.comOpen.incl);
                        entrySubKey.SetValue("Game_Controller_UDP_Open", gc.udpOpen.incl);

                        entrySubKey.SetValue("Game_Controller_TXT_Start", gc.txtStart.incl);
                        entrySubKey.SetValue("Game_Controller_Reset_Txt", gc.resetTxt.incl);
                    }

                    break;
                case nameof(HardwareMode):
                    if (item is HardwareMode hm)
                    {
                        // Only the tuning fields and serial settings are written. Identity fields
                        // given to the constructor, such as the serial number and firmware
                        // version, are not, and ReadFromRegistry refills them from
                        // defaultHardwareMode. The serial start and stop messages are not written
                        // either.
                        var entrySubKey = subKey.CreateSubKey(hm.name);
                        entrySubKey.SetValue("Name", hm.name);
                        entrySubKey.SetValue("Channel_Weight_Yaw", hm.chnlWeightYaw);
                        entrySubKey.SetValue("Channel_Weight_Pitch", hm.chnlWeightPitch);
                        entrySubKey.SetValue("Channel_Weight_Roll", hm.chnlWeightRoll);
                        entrySubKey.SetValue("Channel_Hop_Type", hm.chnlHopType);
                        entrySubKey.SetValue("Phantom_Yaw_Type", hm.phantomYawType);
                        entrySubKey.SetValue("Single_Channel_Threshold", hm.singleChnlThreshold);
                        entrySubKey.SetValue("Residual_Threshold", hm.residualThreshold);
                        entrySubKey.SetValue("E1_Active", hm.e1_incl);
                        entrySubKey.SetValue("E2_Active", hm.e2_incl);
                        entrySubKey.SetValue("E3_Active", hm.e3_incl);
                        entrySubKey.SetValue("E4_Active", hm.e4_incl);
                        entrySubKey.SetValue("Pitch_Path_Left", hm.pitchPathLeft);
                        entrySubKey.SetValue("Pitch_Path_Right", hm.pitchPathRight);
                        entrySubKey.SetValue("Roll_Path_Left", hm.rollPathLeft);
                        entrySubKey.SetValue("Roll_Path_Right", hm.rollPathRight);
                        entrySubKey.SetValue("Num_of_Phases", hm.numOfPhases);
                        entrySubKey.SetValue("Microcontroller_Clock_Speed", hm.mcSpeed);
                        entrySubKey.SetValue("Multi_Stim_Speed", hm.multiStimSpeed);
                        entrySubKey.SetValue("COM_Port", hm.com.port);
                        entrySubKey.SetValue("COM_Baud_Rate_Index", hm.com.baudRateIndex);
                        entrySubKey.SetValue("COM_DataBits_Index", hm.com.dataBitsIndex);
                        entrySubKey.SetValue("COM_StopBits_Index", hm.com.stopBitsIndex);
                        entrySubKey.SetValue("COM_ParityBits_Index", hm.com.parityBitsIndex);
                        entrySubKey.SetValue("COM_XON_XOFF_Enable", hm.com.xOnXoff);
                        entrySubKey.SetValue("COM_DTR_Enable", hm.com.dtrEnable);
                        entrySubKey.SetValue("COM_RTS_Enable", hm.com.rtsEnable);
                        entrySubKey.SetValue("New_Line_Ending", hm.com.newLineEnding);
                        entrySubKey.SetValue("Carriage_Return", hm.com.carriageReturn);
                        entrySubKey.SetValue("COM_Start/Stop_Send", hm.com.startstopSend);
                    }

                    break;
                case nameof(Txtfile):
                    if (item is Txtfile txt)
                    {
                        // The subkey drops the extension: "run1.txt" is stored under run1, while
                        // Name keeps "run1.txt". DeleteProfile strips the extension the same way.
                        // Two files whose names differ only by extension share one subkey.
                        string txtName = Path.GetFileNameWithoutExtension(txt.name);
                        var entrySubKey = subKey.CreateSubKey(txtName);

                        entrySubKey.SetValue("Name", txt.name);
                        // The DateTime is stored as text in the current culture's format. It is
                        // parsed back with DateTime.TryParse, which falls back to the default text
                        // file's time.
                        entrySubKey.SetValue("Last_Accessed", txt.lastAccessed);
                    }

                    break;
                case nameof(Camera):
                    if (item is Camera camera)
                    {
                        var entrySubKey = subKey.CreateSubKey(camera.name);

                        entrySubKey.SetValue("Name", camera.name);
                        entrySubKey.SetValue("Parse_Time_Start", camera.parseTimeStart);
                        entrySubKey.SetValue("Parse_Time_End", camera.parseTimeEnd);
                        entrySubKey.SetValue("Parse_Velocity_Start", camera.parseVelocityStart);
                        entrySubKey.SetValue("Parse_Velocity_End", camera.parseVelocityEnd);
                    }

                    break;
                case nameof(Settings):
                    if (item is Settings settings)
                    {
                        // The nested graphics, stimulation and trackbar groups are flattened into
                        // prefixed value names, and the two enums are cast to int.
                        var entrySubKey = subKey.CreateSubKey(settings.name);
                        entrySubKey.SetValue("Name", settings.name);

                        entrySubKey.SetValue("Save_To_Registry", settings.saveToRegistry);
                        entrySubKey.SetValue("Save_Location", settings.saveLocation);
                        entrySubKey.SetValue("Graphics_Interval_Period", settings.graphics.intervalPeriod);
                        entrySubKey.SetValue("Graphics_Chart_Length", settings.graphics.chartLength);
                        entrySubKey.SetValue("Graphics_Chart_Window", settings.graphics.chartWindow);
                        entrySubKey.SetValue("Graphics_Plane_3D", settings.graphics.plane3D);
                        entrySubKey.SetValue("Graphics_Head_3D", settings.graphics.head3D);
                        entrySubKey.SetValue("Graphics_Show_Arrows", settings.graphics.showArrows);
                        entrySubKey.SetValue("Graphics_Show_Electrode_Values", settings.graphics.showElectrodeValues);
                        entrySubKey.SetValue("Graphics_Show_Current_Values", settings.graphics.showCurrentValues);
                        entrySubKey.SetValue("Graphics_Change_Size", settings.graphics.changeSize);
                        entrySubKey.SetValue("Stimulation_Frequency", settings.stim.frequency);
                        entrySubKey.SetValue("Stimulation_Onset_Rate_Sensation", settings.stim.onsetRateSens);
                        entrySubKey.SetValue("Stimulation_Onset_Rate_Hardware", settings.stim.onsetRateHardware);
                        entrySubKey.SetValue("Stimulation_Settings_Current_Minimum", settings.stim.minCurrent);
                        entrySubKey.SetValue("Stimulation_Settings_Current_Maximum", settings.stim.maxCurrent);
                        entrySubKey.SetValue("Trackbar_Divisions_Peak_Stimulation", settings.trkbardiv.stimPeak);
                        entrySubKey.SetValue("Trackbar_Divisions_Channel_Sensitivity", settings.trkbardiv.chnlSens);
                        entrySubKey.SetValue("Trackbar_Divisions_Angular_Acceleration", settings.trkbardiv.angVel);
                        entrySubKey.SetValue("Trackbar_Divisions_Head_Position", settings.trkbardiv.headPos);
                        entrySubKey.SetValue("Applied_Kinematic_State", (int)settings.appliedKinState);
                        entrySubKey.SetValue("Include_Disorientation_Yaw", settings.disorientation.yaw);
                        entrySubKey.SetValue("Include_Disorientation_Pitch", settings.disorientation.pitch);
                        entrySubKey.SetValue("Include_Disorientation_Roll", settings.disorientation.roll);
                        entrySubKey.SetValue("Sensitivity_Model_Type", (int)settings.sensitivityModel);
                    }

                    break;
                case nameof(DataLog):
                    if (item is DataLog dataLog)
                    {
                        // Only the flags and the path are written. The constructor arguments that
                        // ReadFromRegistry passes as null have no stored value.
                        var entrySubKey = subKey.CreateSubKey(dataLog.name);

                        entrySubKey.SetValue("Name", dataLog.name);
                        entrySubKey.SetValue("Log_Data", dataLog.logData);
                        entrySubKey.SetValue("File_Path", dataLog.filePath);
                        entrySubKey.SetValue("Ask_For_Name", dataLog.askForName);
                        entrySubKey.SetValue("Include_Time", dataLog.includeTime);
                        entrySubKey.SetValue("Include_Input_Profile", dataLog.includeInputProfile);
                        entrySubKey.SetValue("Include_Hardware_Settings", dataLog.includeHardwareSettings);
                        entrySubKey.SetValue("Include_Hardware_Profile", dataLog.includeHardwareProfile);
                        entrySubKey.SetValue("Include_User_Profile", dataLog.includeUserProfile);
                        entrySubKey.SetValue("Include_Input_Source", dataLog.includeInputSource);
                        entrySubKey.SetValue("Include_Raw_Data", dataLog.includeRawData);
                        entrySubKey.SetValue("Include_Angular_Velocities_Percents_Yaw",
                            dataLog.includeAngularVelPer.yaw);
                        entrySubKey.SetValue("Include_Angular_Velocities_Percents_Pitch",
                            dataLog.includeAngularVelPer.pitch);
                        entrySubKey.SetValue("Include_Angular_Velocities_Percents_Roll",
                            dataLog.includeAngularVelPer.roll);
                        entrySubKey.SetValue("Include_Head_Orientation_Degrees_Yaw",
                            dataLog.includeHeadOrientDeg.yaw);
                        entrySubKey.SetValue("Include_Head_Orientation_Degrees_Pitch",
                            dataLog.includeHeadOrientDeg.pitch);
                        entrySubKey.SetValue("Include_Head_Orientation_Degrees_Roll",
                            dataLog.includeHeadOrientDeg.roll);
                        entrySubKey.SetValue("Include_Perceived_Velocities_Percents_Yaw",
                            dataLog.includePerceivedVelPer.yaw);
                        entrySubKey.SetValue("Include_Perceived_Velocities_Percents_Pitch",
                            dataLog.includePerceivedVelPer.pitch);
                        entrySubKey.SetValue("Include_Perceived_Velocities_Percents_Roll",
                            dataLog.includePerceivedVelPer.roll);
                        entrySubKey.SetValue("Include_Currents_Yaw", dataLog.includeCurrent.yaw);
                        entrySubKey.SetValue("Include_Currents_Pitch", dataLog.includeCurrent.pitch);
                        entrySubKey.SetValue("Include_Currents_Roll", dataLog.includeCurrent.roll);
                        entrySubKey.SetValue("Include_Electrode_One", dataLog.includeElectrodeOne);
                        entrySubKey.SetValue("Include_Electrode_Two", dataLog.includeElectrodeTwo);
                        entrySubKey.SetValue("Include_Electrode_Three", dataLog.includeElectrodeThree);
                        entrySubKey.SetValue("Include_Electrode_Four", dataLog.includeElectrodeFour);
                        entrySubKey.SetValue("Include_Stim_Commands", dataLog.includeStimCommands);
                    }

                    break;
                case nameof(ModelViewer):
                    if (item is ModelViewer modelViewer)
                    {
                        var entrySubKey = subKey.CreateSubKey(modelViewer.name);

                        entrySubKey.SetValue("Name", modelViewer.name);
                        entrySubKey.SetValue("Model_Path", modelViewer.model);
                        entrySubKey.SetValue("Model_Orientation_Yaw", modelViewer.orientation.yaw);
                        entrySubKey.SetValue("Model_Orientation_Pitch", modelViewer.orientation.pitch);
                        entrySubKey.SetValue("Model_Orientation_Roll", modelViewer.orientation.roll);

                        entrySubKey.SetValue("Model_Zoom", modelViewer.zoom);
                        // The light's x, y and z are stored from the yaw, pitch and roll fields of
                        // a ThreeAxis and read back into the same fields.
                        entrySubKey.SetValue("Model_Light_X", modelViewer.light.yaw);
                        entrySubKey.SetValue("Model_Light_Y", modelViewer.light.pitch);
                        entrySubKey.SetValue("Model_Light_Z", modelViewer.light.roll);
                        entrySubKey.SetValue("Model_Light_Ambient", modelViewer.ambient);
                        entrySubKey.SetValue("Model_Light_Diffuse", modelViewer.diffuse);
                        entrySubKey.SetValue("Model_Light_Specular", modelViewer.specular);
                    }

                    break;
                // This is the only branch with a subkey that is named from registryName rather
                // than from the item; CheckVersion uses Current_Version.
                case nameof(Version):
                    if (item is Version version)
                    {
                        var entrySubKey = subKey.CreateSubKey(registryName);
                        entrySubKey.SetValue("Major", version.Major);
                        entrySubKey.SetValue("Minor", version.Minor);
                        entrySubKey.SetValue("Build", version.Build);
                        entrySubKey.SetValue("Revision", version.Revision);
                    }

                    break;
                default:
                    // Loose values go straight into the type-named key under registryName. A null
                    // becomes an empty string, so a later read returns "" rather than null.
                    subKey.SetValue(registryName, (object)item ?? "");
                    break;
            }

            // Close the registry hook.
            subKey?.Close();
        }

        /// <summary>
        /// Reads back what WriteToRegistry stored for the same T and name. For profile types it
        /// builds a new object, taking every missing or unreadable value from the matching Defaults
        /// instance. It returns default(T), which is null for the profile classes, when the type
        /// key or the named subkey is missing. Profile names come from registryName, the subkey
        /// name, except for game controllers and text files, which use their stored name values.
        /// </summary>
        public T ReadFromRegistry<T>(string registryName)
        {
            string profileType = typeof(T).Name;
            using (
                var subKey =
                    Registry.CurrentUser.OpenSubKey($"{_mainProgram.registryLocation}\\{profileType}")
            )
            {
                // A missing type key means nothing of this type has been written yet.
                if (subKey == null)
                {
                    return default;
                }

                switch (profileType)
                {
                    case nameof(User):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // Floats and bools go through the Parse helpers because
                            // WriteToRegistry stored them as text. The default user supplies every
                            // value that is absent.
                            User user = new User(registryName,
                                new ThreeAxis(
                                    ParseFloatValue(key.GetValue("Yaw_Stimulation_Peak"), defaultUser.stimPeak.yaw),
                                    ParseFloatValue(key.GetValue("Pitch_Stimulation_Peak"), defaultUser.stimPeak.pitch),
                                    ParseFloatValue(key.GetValue("Roll_Stimulation_Peak"), defaultUser.stimPeak.roll)
                                ),
                                new ThreeAxis(
                                    ParseFloatValue(key.GetValue("Yaw_Channel_Sensitivity"), defaultUser.chnlSens.yaw),
                                    ParseFloatValue(key.GetValue("Pitch_Channel_Sensitivity"), defaultUser.chnlSens.pitch),
                                    ParseFloatValue(key.GetValue("Roll_Channel_Sensitivity"), defaultUser.chnlSens.roll)
                                ),
                                new ThreeAxis(
                                    ParseFloatValue(key.GetValue("Yaw_Channel_Smooth"), defaultUser.chnlSmooth.yaw),
                                    ParseFloatValue(key.GetValue("Pitch_Channel_Smooth"), defaultUser.chnlSmooth.pitch),
                                    ParseFloatValue(key.GetValue("Roll_Channel_Smooth"), defaultUser.chnlSmooth.roll)
                                ),
                                ParseBoolValue(key.GetValue("Stimulation_Peak_Sync"), defaultUser.stimPeakSync),
                                ParseBoolValue(key.GetValue("Channel_Sensitivity_Sync"), defaultUser.chnlSensSync),
                                ParseFloatValue(key.GetValue("Residual_Impedance"), defaultUser.impedanceResidual),
                                new ThreeAxis(
                                    ParseFloatValue(key.GetValue("Yaw_Impedance"), defaultUser.impedance.yaw),
                                    ParseFloatValue(key.GetValue("Pitch_Impedance"), defaultUser.impedance.pitch),
                                    ParseFloatValue(key.GetValue("Roll_Impedance"), defaultUser.impedance.roll)
                                )
                            );
                            key.Close();
                            return (T)(object)user;
                        }

                    case nameof(Input):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // Ints are read with "as int?", which gives null for any value not
                            // stored as a DWORD, so such values also fall back to the default
                            // input. The serial and UDP start and stop messages have no fallback
                            // and stay null when absent.
                            Input input = new Input(registryName,
                                key.GetValue("Primary_Source") as int? ?? defaultInput.primarySource,
                                new Input.StartStopSignal(
                                    key.GetValue("SignalInputs_Type") as int? ?? defaultInput.signalInputs.type,
                                    key.GetValue("SignalInputs_Source") as int? ?? defaultInput.signalInputs.source,
                                    key.GetValue("SignalInputs_StartMessage") as string ?? defaultInput.signalInputs.startMessage,
                                    key.GetValue("SignalInputs_StopMessage") as string ?? defaultInput.signalInputs.stopMessage,
                                    new Input.BytePos(
                                        key.GetValue("SignalInputs_BytePos_Start") as int? ?? defaultInput.signalInputs.bytePos.start,
                                        GetEnumValue(key, "SignalInputs_BytePos_End", defaultInput.signalInputs.bytePos.type)
                                        )
                                    ),
                                new Input.StartStopSignal(
                                    key.GetValue("SignalStim_Type") as int? ?? defaultInput.signalStim.type,
                                    key.GetValue("SignalStim_Source") as int? ?? defaultInput.signalStim.source,
                                    key.GetValue("SignalStim_StartMessage") as string ?? defaultInput.signalStim.startMessage,
                                    key.GetValue("SignalStim_StopMessage") as string ?? defaultInput.signalStim.stopMessage,
                                    new Input.BytePos(
                                        key.GetValue("SignalStim_BytePos_Start") as int? ?? defaultInput.signalStim.bytePos.start,
                                        GetEnumValue(key, "SignalStim_BytePos_End", defaultInput.signalStim.bytePos.type)
                                        )
                                    ),
                                new Input.MicrosoftFlightSim(
                                    ParseBoolValue(key.GetValue("Microsoft_Flight_Sim_Replay"), defaultInput.msfs.replay)
                                    ),
                                new ComPortSettings(
                                    key.GetValue("COM_Port") as string ?? defaultInput.com.port,
                                    key.GetValue("COM_Baud_Rate_Index") as int? ?? defaultInput.com.baudRateIndex,
                                    key.GetValue("COM_DataBits_Index") as int? ?? defaultInput.com.dataBitsIndex,
                                    key.GetValue("COM_StopBits_Index") as int? ?? defaultInput.com.stopBitsIndex,
                                    key.GetValue("COM_ParityBits_Index") as int? ?? defaultInput.com.parityBitsIndex,
                                    ParseBoolValue(key.GetValue("COM_XON_XOFF_Enable"), defaultInput.com.xOnXoff),
                                    ParseBoolValue(key.GetValue("COM_DTR_Enable"), defaultInput.com.dtrEnable),
                                    ParseBoolValue(key.GetValue("COM_RTS_Enable"), defaultInput.com.rtsEnable),
                                    ParseBoolValue(key.GetValue("New_Line_Ending"), defaultInput.com.newLineEnding),
                                    ParseBoolValue(key.GetValue("Carriage_Return"), defaultInput.com.carriageReturn),
                                    ParseBoolValue(key.GetValue("COM_Start/Stop_Send"), defaultInput.com.startstopSend),
                                    key.GetValue("COM_Start_Message") as string, key.GetValue("COM_Stop_Message") as string),
                                new Input.TxtSettings(
                                    key.GetValue("TXT_Path") as string ?? defaultInput.txt.txtPath,
                                    ParseFloatValue(key.GetValue("TXT_Interval_Period"), defaultInput.txt.intervalPeriod),
                                    ParseBoolValue(key.GetValue("TXT_Auto_Restart"), defaultInput.txt.autoRestart),
                                    ParseBoolValue(key.GetValue("TXT_Load_With_GC_Enable"), defaultInput.txt.loadWithGCEnable)
                                    ),
                                new Input.UdpSocket(
                                    key.GetValue("UDP_Listen_Port") as int? ?? defaultInput.udp.listenPort,
                                    GetUdpAddressOrDefault(key.GetValue("UDP_Address"), defaultInput.udp.address),
                                    ParseBoolValue(key.GetValue("UDP_Startstop_Send"), defaultInput.udp.startstopSend),
                                    key.GetValue("UDP_Start_Message") as string, key.GetValue("UDP_Stop_Message") as string
                                ),
                                new Input.DataPlane(
                                    new Input.SourceIncludes(
                                        ParseBoolValue(key.GetValue("DataPlane_Input_Include_COM"), defaultInput.dataPlane.incl.com),
                                        ParseBoolValue(key.GetValue("DataPlane_Input_Include_UDP"), defaultInput.dataPlane.incl.udp),
                                        ParseBoolValue(key.GetValue("DataPlane_Input_Include_TXT"), defaultInput.dataPlane.incl.txtfile),
                                        ParseBoolValue(key.GetValue("DataPlane_Input_Include_GC1"), defaultInput.dataPlane.incl.gc1),
                                        ParseBoolValue(key.GetValue("DataPlane_Input_Include_GC2"), defaultInput.dataPlane.incl.gc2),
                                        ParseBoolValue(key.GetValue("DataPlane_Input_Include_SteamVR"), defaultInput.dataPlane.incl.steamVR),
                                        ParseBoolValue(key.GetValue("DataPlane_Input_Include_Manual"), defaultInput.dataPlane.incl.manual)),
                                    GetEnumValue(key, "DataPlane_Input_Type", defaultInput.dataPlane.dataFormat),
                                    GetEnumValue(key, "DataPlane_Line_Delimiter_Index", defaultInput.dataPlane.lineDelim),
                                    GetEnumValue(key, "DataPlane_Value_Delimiter_Index", defaultInput.dataPlane.valDelim),
                                    // straight time data
                                    ParseBoolValue(key.GetValue("DataPlane_Value_Include_Time_Hours"), defaultInput.dataPlane.timeInclHours),
                                    ParseBoolValue(key.GetValue("DataPlane_Value_Include_Time_Minutes"), defaultInput.dataPlane.timeInclMinutes),
                                    ParseBoolValue(key.GetValue("DataPlane_Value_Include_Time_Seconds"), defaultInput.dataPlane.timeInclSeconds),
                                    ParseBoolValue(key.GetValue("DataPlane_Value_Include_Time_Milliseconds"), defaultInput.dataPlane.timeInclMilliseconds),
                                    GetEnumValue(key, "DataPlane_Value_Time_Separator_Index", defaultInput.dataPlane.timeDelim),
                                    // straight m/s data with separator for ms data
                                    GetEnumValue(key, "DataPlane_Value_Millis_Separator_Index", defaultInput.dataPlane.millisecondsDelim),
                                    // frame data
                                    GetEnumValue(key, "DataPlane_Value_Timecode_Type", defaultInput.dataPlane.timeType),
                                    new Input.BytePos(
                                        key.GetValue("DataPlane_Value_Timecode_Position_Start") as int? ?? defaultInput.dataPlane.timecodePos.start,
                                        GetEnumValue(key, "DataPlane_Value_Timecode_Position_End", defaultInput.dataPlane.timecodePos.type)
                                        ),
                                    GetEnumValue(key, "DataPlane_Value_Frame_Addition_Index", defaultInput.dataPlane.frameAddition),
                                    GetEnumValue(key, "DataPlane_Value_Frame_Separator_Index", defaultInput.dataPlane.frameDelim),
                                    new Input.BytePos(
                                        key.GetValue("DataPlane_Value_Frame_Position_Start") as int? ?? defaultInput.dataPlane.framePos.start,
                                        GetEnumValue(key, "DataPlane_Value_Frame_Position_End", defaultInput.dataPlane.framePos.type)
                                        ),

                                    GetEnumValue(key, "DataPlane_Value_Response_Type_Index", defaultInput.dataPlane.responseType),
                                    GetEnumValue(key, "DataPlane_Value_Response_Type_Byte", defaultInput.dataPlane.responseDataType),
                                    key.GetValue("DataPlane_Value_Response_Message") as string ?? defaultInput.dataPlane.responseMsg,
                                    key.GetValue("DataPlane_Value_Response_Message_SOM") as string ?? defaultInput.dataPlane.responseSOM,
                                    key.GetValue("DataPlane_Value_Response_Message_EOM") as string ?? defaultInput.dataPlane.responseEOM,

                                    GetEnumValue(key, "DataPlane_Unit_Index", defaultInput.dataPlane.unit),
                                    ParseBoolValue(key.GetValue("DataPlane_Axis_Orient_YawRightPos"), defaultInput.dataPlane.axisOrientYawRightPos),
                                    ParseBoolValue(key.GetValue("DataPlane_Axis_Orient_PitchUpPos"), defaultInput.dataPlane.axisOrientPitchUpPos),
                                    ParseBoolValue(key.GetValue("DataPlane_Axis_Orient_RollRightPos"), defaultInput.dataPlane.axisOrientRollRightPos),

                                    GetEnumValue(key, "DataPlane_Axis_Order_YawIndex", defaultInput.dataPlane.axisOrderYaw),
                                    new Input.BytePos(
                                        key.GetValue("DataPlane_Yaw_Pos_Start") as int? ?? defaultInput.dataPlane.yawPos.start,
                                        GetEnumValue(key, "DataPlane_Yaw_Pos_End", defaultInput.dataPlane.yawPos.type)
                                    ),
                                    GetEnumValue(key, "DataPlane_Axis_Order_PitchIndex", defaultInput.dataPlane.axisOrderPitch),
                                    new Input.BytePos(
                                        key.GetValue("DataPlane_Pitch_Pos_Start") as int? ?? defaultInput.dataPlane.pitchPos.start,
                                        GetEnumValue(key, "DataPlane_Pitch_Pos_End", defaultInput.dataPlane.pitchPos.type)
                                        ),
                                    GetEnumValue(key, "DataPlane_Axis_Order_RollIndex", defaultInput.dataPlane.axisOrderRoll),
                                    new Input.BytePos(
                                        key.GetValue("DataPlane_Roll_Pos_Start") as int? ?? defaultInput.dataPlane.rollPos.start,
                                        GetEnumValue(key, "DataPlane_Roll_Pos_End", defaultInput.dataPlane.rollPos.type)
                                        ),

                                    new ThreeAxis(
                                        ParseFloatValue(key.GetValue("DataPlane_Value_Min_Yaw"), defaultInput.dataPlane.valuesMin.yaw),
                                        ParseFloatValue(key.GetValue("DataPlane_Value_Min_Pitch"), defaultInput.dataPlane.valuesMin.pitch),
                                        ParseFloatValue(key.GetValue("DataPlane_Value_Min_Roll"), defaultInput.dataPlane.valuesMin.roll)
                                        ),
                                    new ThreeAxis(
                                        ParseFloatValue(key.GetValue("DataPlane_Value_Max_Yaw"), defaultInput.dataPlane.valuesMax.yaw),
                                        ParseFloatValue(key.GetValue("DataPlane_Value_Max_Pitch"), defaultInput.dataPlane.valuesMax.pitch),
                                        ParseFloatValue(key.GetValue("DataPlane_Value_Max_Roll"), defaultInput.dataPlane.valuesMax.roll)
                                        ),

                                    GetEnumValue(key, "DataPlane_Kinematic_State_Index", defaultInput.dataPlane.kinematicState),
                                    new ThreeAxisBool(
                                        ParseBoolValue(key.GetValue("Data_Kinematic_Half_Yaw"), defaultInput.dataPlane.kinHalfVals.yaw),
                                        ParseBoolValue(key.GetValue("Data_Kinematic_Half_Pitch"), defaultInput.dataPlane.kinHalfVals.pitch),
                                        ParseBoolValue(key.GetValue("Data_Kinematic_Half_Roll"), defaultInput.dataPlane.kinHalfVals.roll)
                                        ),
                                    ParseBoolValue(key.GetValue("DataPlane_Little_Endian"), defaultInput.dataPlane.littleEndian)
                                    ),
                                new Input.DataHeadset(
                                    ParseBoolValue(key.GetValue("HMD_Auto_Connect"), defaultInput.dataHMD.autoConnect),
                                    new Input.SourceIncludes(
                                        ParseBoolValue(key.GetValue("HMD_Input_Include_COM"), defaultInput.dataHMD.incl.com),
                                        ParseBoolValue(key.GetValue("HMD_Input_Include_UDP"), defaultInput.dataHMD.incl.udp),
                                        ParseBoolValue(key.GetValue("HMD_Input_Include_TXT"), defaultInput.dataHMD.incl.txtfile),
                                        ParseBoolValue(key.GetValue("HMD_Input_Include_GC1"), defaultInput.dataHMD.incl.gc1),
                                        ParseBoolValue(key.GetValue("HMD_Input_Include_GC2"), defaultInput.dataHMD.incl.gc2),
                                        ParseBoolValue(key.GetValue("HMD_Input_Include_SteamVR"), defaultInput.dataHMD.incl.steamVR),
                                        ParseBoolValue(key.GetValue("HMD_Input_Include_Manual"), defaultInput.dataHMD.incl.manual)),
                                    GetEnumValue(key, "HMD_InputType", defaultInput.dataHMD.dataFormat),
                                    GetEnumValue(key, "HMD_LineDelimIndex", defaultInput.dataHMD.lineDelim),
                                    GetEnumValue(key, "HMD_ValDelimIndex", defaultInput.dataHMD.valDelim),
                                    GetEnumValue(key, "HMD_UnitIndex", defaultInput.dataHMD.unit),
                                    ParseBoolValue(key.GetValue("HMD_Axis_Orient_YawRightPos"), defaultInput.dataHMD.axisOrientYawRightPos),
                                    ParseBoolValue(key.GetValue("HMD_Axis_Orient_PitchUpPos"), defaultInput.dataHMD.axisOrientPitchUpPos),
                                    ParseBoolValue(key.GetValue("HMD_Axis_Orient_RollRightPos"), defaultInput.dataHMD.axisOrientRollRightPos),

                                    GetEnumValue(key, "HMD_Axis_Order_YawIndex", defaultInput.dataHMD.axisOrderYaw),
                                    new Input.BytePos(
                                        key.GetValue("HMD_Yaw_Pos_Start") as int? ?? defaultInput.dataHMD.yawPos.start,
                                        GetEnumValue(key, "HMD_Yaw_Pos_End", defaultInput.dataHMD.yawPos.type)
                                    ),
                                    GetEnumValue(key, "HMD_Axis_Order_PitchIndex", defaultInput.dataHMD.axisOrderPitch),
                                    new Input.BytePos(
                                        key.GetValue("HMD_Pitch_Pos_Start") as int? ?? defaultInput.dataHMD.pitchPos.start,
                                        GetEnumValue(key, "HMD_Pitch_Pos_End", defaultInput.dataHMD.pitchPos.type)
                                        ),
                                    GetEnumValue(key, "HMD_Axis_Order_RollIndex", defaultInput.dataHMD.axisOrderRoll),
                                    new Input.BytePos(
                                        key.GetValue("HMD_Roll_Pos_Start") as int? ?? defaultInput.dataHMD.rollPos.start,
                                        GetEnumValue(key, "HMD_Roll_Pos_End", defaultInput.dataHMD.rollPos.type)
                                        ),
                                    new ThreeAxisBool(
                                        ParseBoolValue(key.GetValue("HMD_Value_Limit_Pos_Yaw"), defaultInput.dataHMD.valueLimitPos.yaw),
                                        ParseBoolValue(key.GetValue("HMD_Value_Limit_Pos_Pitch"), defaultInput.dataHMD.valueLimitPos.pitch),
                                        ParseBoolValue(key.GetValue("HMD_Value_Limit_Pos_Roll"), defaultInput.dataHMD.valueLimitPos.roll)
                                        ),
                                    new ThreeAxisBool(
                                        ParseBoolValue(key.GetValue("HMD_Value_Half_Yaw"), defaultInput.dataHMD.valueHalf.yaw),
                                        ParseBoolValue(key.GetValue("HMD_Value_Half_Pitch"), defaultInput.dataHMD.valueHalf.pitch),
                                        ParseBoolValue(key.GetValue("HMD_Value_Half_Roll"), defaultInput.dataHMD.valueHalf.roll)
                                        ),
                                    GetEnumValue(key, "HMD_Rotation_Order", defaultInput.dataHMD.rotationOrder),
                                    ParseBoolValue(key.GetValue("HMD_Little_Endian"), defaultInput.dataHMD.littleEndian)
                                    ));
                            key.Close();
                            return (T)(object)input;
                        }

                    case nameof(GameController):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // A missing name becomes "Game Controller", the IDs default to 0,
                            // enabled defaults to false and each binding defaults to 0.
                            // Constructor positions that have no stored counterpart are passed
                            // null.
                            GameController gameController = new GameController(
                                key.GetValue("Game_Controller_Name") as string ?? "Game Controller",
                                ParseUshortValue(key.GetValue("Game_Controller_Product_ID"), 0),
                                ParseUshortValue(key.GetValue("Game_Controller_Vendor_ID"), 0),
                                null,
                                ParseBoolValue(key.GetValue("Game_Controller_Enabled"), false),
                                null,
                                null,
                                null,
                                new GcVal(key.GetValue("Game_Controller_Yaw_Axis") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Pitch_Axis") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Roll_Axis") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Disregards") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Enable") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Start") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Calibration_Start") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Calibration_Select") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Calibration_Back") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Stim_Yaw_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Stim_Yaw_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Stim_Pitch_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Stim_Pitch_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Stim_Roll_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Stim_Roll_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Sync_Stim") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Sens_Yaw_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Sens_Yaw_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Sens_Pitch_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Sens_Pitch_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Sens_Roll_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Sens_Roll_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Sync_Sens") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Smooth_Yaw_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Smooth_Yaw_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Smooth_Pitch_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Smooth_Pitch_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Smooth_Roll_Pos") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Adjust_Smooth_Roll_Neg") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Sync_Smooth") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Reset_User") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Override") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Add") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Reset_HMD") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Set_Init_Vel") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Disorient") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_DataLog") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_MSFS_Enable") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_MSFS_Replay") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_VR_Enable") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_COM_Open") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_UDP_Open") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_TXT_Start") as int? ?? default, null),
                                new GcVal(key.GetValue("Game_Controller_Reset_Txt") as int? ?? default, null)
                                );
                            key.Close();
                            return (T)(object)gameController;
                        }

                    case nameof(HardwareMode):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // The identity fields come from defaultHardwareMode and the second
                            // argument is an empty string, because WriteToRegistry stores neither.
                            HardwareMode hardwareMode = new HardwareMode(registryName, "", defaultHardwareMode.serialNumber, defaultHardwareMode.hardwareVersion,
                                defaultHardwareMode.boardName, defaultHardwareMode.boardNumber, defaultHardwareMode.firmwareVersion, defaultHardwareMode.multistimCapable, defaultHardwareMode.americanProduced,
                                key.GetValue("Channel_Weight_Yaw") as int? ?? defaultHardwareMode.chnlWeightYaw,
                                key.GetValue("Channel_Weight_Pitch") as int? ?? defaultHardwareMode.chnlWeightPitch,
                                key.GetValue("Channel_Weight_Roll") as int? ?? defaultHardwareMode.chnlWeightRoll,
                                key.GetValue("Channel_Hop_Type") as int? ?? defaultHardwareMode.chnlHopType,
                                key.GetValue("Phantom_Yaw_Type") as int? ?? defaultHardwareMode.phantomYawType,
                                key.GetValue("Single_Channel_Threshold") as int? ?? defaultHardwareMode.singleChnlThreshold,
                                key.GetValue("Residual_Threshold") as int? ?? defaultHardwareMode.residualThreshold,
                                key.GetValue("E1_Active") as int? ?? defaultHardwareMode.e1_incl,
                                key.GetValue("E2_Active") as int? ?? defaultHardwareMode.e2_incl,
                                key.GetValue("E3_Active") as int? ?? defaultHardwareMode.e3_incl,
                                key.GetValue("E4_Active") as int? ?? defaultHardwareMode.e4_incl,
                                key.GetValue("Pitch_Path_Left") as int? ?? defaultHardwareMode.pitchPathLeft,
                                key.GetValue("Pitch_Path_Right") as int? ?? defaultHardwareMode.pitchPathRight,
                                key.GetValue("Roll_Path_Left") as int? ?? defaultHardwareMode.rollPathLeft,
                                key.GetValue("Roll_Path_Right") as int? ?? defaultHardwareMode.rollPathRight,
                                key.GetValue("Num_of_Phases") as int? ?? defaultHardwareMode.numOfPhases,
                                ParseFloatValue(key.GetValue("Microcontroller_Clock_Speed"), defaultHardwareMode.mcSpeed),
                                ParseFloatValue(key.GetValue("Multi_Stim_Speed"), defaultHardwareMode.multiStimSpeed),
                                new ComPortSettings(key.GetValue("COM_Port") as string ?? defaultHardwareMode.com.port,
                                    key.GetValue("COM_Baud_Rate_Index") as int? ?? defaultHardwareMode.com.baudRateIndex,
                                    key.GetValue("COM_DataBits_Index") as int? ?? defaultHardwareMode.com.dataBitsIndex,
                                    key.GetValue("COM_StopBits_Index") as int? ?? defaultHardwareMode.com.stopBitsIndex,
                                    key.GetValue("COM_ParityBits_Index") as int? ?? defaultHardwareMode.com.parityBitsIndex,
                                    ParseBoolValue(key.GetValue("COM_XON_XOFF_Enable"), defaultHardwareMode.com.xOnXoff),
                                    ParseBoolValue(key.GetValue("COM_DTR_Enable"), defaultHardwareMode.com.dtrEnable),
                                    ParseBoolValue(key.GetValue("COM_RTS_Enable"), defaultHardwareMode.com.rtsEnable),
                                    ParseBoolValue(key.GetValue("New_Line_Ending"), defaultHardwareMode.com.newLineEnding),
                                    ParseBoolValue(key.GetValue("Carriage_Return"), defaultHardwareMode.com.carriageReturn),
                                    ParseBoolValue(key.GetValue("COM_Start/Stop_Send"), defaultHardwareMode.com.startstopSend)
                                ));
                            key.Close();
                            return (T)(object)hardwareMode;
                        }

                    case nameof(Txtfile):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // The name comes from the stored Name value, extension included, not
                            // from registryName. A missing Name gives null.
                            Txtfile txtFile = new Txtfile(
                                    key.GetValue("Name") as string,
                                    DateTime.TryParse(key.GetValue("Last_Accessed") as string, out DateTime lastAccessed) ? lastAccessed :
                                    defaultTxtfile.lastAccessed);
                            key.Close();

                            return (T)(object)txtFile;

                        }

                    case nameof(Camera):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // Each camera string falls back separately to the matching
                            // defaultCamera value.
                            Camera camera = new Camera(registryName,
                                key.GetValue("Parse_Time_Start") as string ?? defaultCamera.parseTimeStart,
                                key.GetValue("Parse_Time_End") as string ?? defaultCamera.parseTimeEnd,
                                key.GetValue("Parse_Velocity_Start") as string ?? defaultCamera.parseVelocityStart,
                                key.GetValue("Parse_Velocity_End") as string ?? defaultCamera.parseVelocityEnd);
                            key.Close();
                            return (T)(object)camera;
                        }

                    case nameof(Settings):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // Each value in the graphics, stimulation and trackbar groups falls
                            // back to defaultSettings. Applied_Kinematic_State and
                            // Sensitivity_Model_Type are read as ints and converted to their
                            // enums.
                            Settings settings = new Settings(registryName,
                                ParseBoolValue(key.GetValue("Save_To_Registry"), defaultSettings.saveToRegistry),
                                key.GetValue("Save_Location") as string ?? defaultSettings.saveLocation,
                                new GraphicsSettings(
                                    key.GetValue("Graphics_Interval_Period") as int? ??
                                    defaultSettings.graphics.intervalPeriod,
                                    key.GetValue("Graphics_Chart_Length") as int? ??
                                    defaultSettings.graphics.chartLength,
                                    key.GetValue("Graphics_Chart_Window") as int? ??
                                    defaultSettings.graphics.chartWindow,
                                    ParseBoolValue(key.GetValue("Graphics_Plane_3D"),
                                        defaultSettings.graphics.plane3D),
                                    ParseBoolValue(key.GetValue("Graphics_Head_3D"),
                                        defaultSettings.graphics.head3D),
                                    ParseBoolValue(key.GetValue("Graphics_Show_Arrows"),
                                        defaultSettings.graphics.showArrows),
                                    ParseBoolValue(key.GetValue("Graphics_Show_Electrode_Values"),
                                        defaultSettings.graphics.showElectrodeValues),
                                    ParseBoolValue(key.GetValue("Graphics_Show_Current_Values"),
                                        defaultSettings.graphics.showCurrentValues),
                                    ParseBoolValue(key.GetValue("Graphics_Change_Size"),
                                        defaultSettings.graphics.changeSize)),
                                new StimSettings(
                                    key.GetValue("Stimulation_Frequency") as int? ??
                                    defaultSettings.stim.frequency,
                                    ParseFloatValue(key.GetValue("Stimulation_Onset_Rate_Sensation"),
                                        defaultSettings.stim.onsetRateSens),
                                    key.GetValue("Stimulation_Onset_Rate_Hardware") as int? ??
                                    defaultSettings.stim.onsetRateHardware,
                                    ParseFloatValue(key.GetValue("Stimulation_Settings_Current_Minimum"),
                                        defaultSettings.stim.minCurrent),
                                    ParseFloatValue(key.GetValue("Stimulation_Settings_Current_Maximum"),
                                        defaultSettings.stim.maxCurrent)),
                                new TrackbarDivisions(
                                    key.GetValue("Trackbar_Divisions_Peak_Stimulation") as int? ??
                                    defaultSettings.trkbardiv.stimPeak,
                                    key.GetValue("Trackbar_Divisions_Channel_Sensitivity") as int? ??
                                    defaultSettings.trkbardiv.chnlSens,
                                    key.GetValue("Trackbar_Divisions_Angular_Acceleration") as int? ??
                                    defaultSettings.trkbardiv.angVel,
                                    key.GetValue("Trackbar_Divisions_Head_Position") as int? ??
                                    defaultSettings.trkbardiv.headPos),
                                GetEnumValue(key, "Applied_Kinematic_State", defaultSettings.appliedKinState),
                                new ThreeAxisBool(
                                    ParseBoolValue(key.GetValue("Include_Disorientation_Yaw"), defaultSettings.disorientation.yaw),
                                    ParseBoolValue(key.GetValue("Include_Disorientation_Pitch"), defaultSettings.disorientation.pitch),
                                    ParseBoolValue(key.GetValue("Include_Disorientation_Roll"), defaultSettings.disorientation.roll)
                                    ),
                                GetEnumValue(key, "Sensitivity_Model_Type", defaultSettings.sensitivityModel)
                                );
                            key.Close();
                            return (T)(object)settings;
                        }

                    case nameof(DataLog):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // The null positions are constructor parameters that have no stored
                            // value.
                            DataLog log = new DataLog(registryName,
                                ParseBoolValue(key.GetValue("Log_Data"), defaultDataLog.logData),
                                null,
                                key.GetValue("File_Path") as string ?? defaultDataLog.filePath,
                                null,
                                null,
                                null,
                                null,
                                ParseBoolValue(key.GetValue("Ask_For_Name"), defaultDataLog.askForName),
                                null,
                                ParseBoolValue(key.GetValue("Include_Time"),
                                    defaultDataLog.includeTime),
                                ParseBoolValue(key.GetValue("Include_Input_Profile"),
                                    defaultDataLog.includeInputProfile),
                                ParseBoolValue(key.GetValue("Include_Hardware_Settings"),
                                    defaultDataLog.includeHardwareSettings),
                                ParseBoolValue(key.GetValue("Include_Hardware_Profile"),
                                    defaultDataLog.includeHardwareProfile),
                                ParseBoolValue(key.GetValue("Include_User_Profile"),
                                    defaultDataLog.includeUserProfile),
                                ParseBoolValue(key.GetValue("Include_Input_Source"),
                                    defaultDataLog.includeInputSource),
                                ParseBoolValue(key.GetValue("Include_Raw_Data"),
                                    defaultDataLog.includeRawData),
                                new ThreeAxisBool(
                                    ParseBoolValue(key.GetValue("Include_Angular_Velocities_Percents_Yaw"),
                                        defaultDataLog.includeAngularVelPer.yaw),
                                    ParseBoolValue(key.GetValue("Include_Angular_Velocities_Percents_Pitch"),
                                        defaultDataLog.includeAngularVelPer.pitch),
                                    ParseBoolValue(key.GetValue("Include_Angular_Velocities_Percents_Roll"),
                                        defaultDataLog.includeAngularVelPer.roll)),
                                new ThreeAxisBool(
                                    ParseBoolValue(key.GetValue("Include_Head_Orientation_Degrees_Yaw"),
                                        defaultDataLog.includeHeadOrientDeg.yaw),
                                    ParseBoolValue(key.GetValue("Include_Head_Orientation_Degrees_Pitch"),
                                        defaultDataLog.includeHeadOrientDeg.pitch),
                                    ParseBoolValue(key.GetValue("Include_Head_Orientation_Degrees_Roll"),
                                        defaultDataLog.includeHeadOrientDeg.roll)),
                                new ThreeAxisBool(
                                    ParseBoolValue(key.GetValue("Include_Perceived_Velocities_Percents_Yaw"),
                                        defaultDataLog.includePerceivedVelPer.yaw),
                                    ParseBoolValue(key.GetValue("Include_Perceived_Velocities_Percents_Pitch"),
                                        defaultDataLog.includePerceivedVelPer.pitch),
                                    ParseBoolValue(key.GetValue("Include_Perceived_Velocities_Percents_Roll"),
                                        defaultDataLog.includePerceivedVelPer.roll)),
                                new ThreeAxisBool(
                                    ParseBoolValue(key.GetValue("Include_Currents_Yaw"),
                                        defaultDataLog.includeCurrent.yaw),
                                    ParseBoolValue(key.GetValue("Include_Currents_Pitch"),
                                        defaultDataLog.includeCurrent.pitch),
                                    ParseBoolValue(key.GetValue("Include_Currents_Roll"),
                                        defaultDataLog.includeCurrent.roll)),
                                ParseBoolValue(key.GetValue("Include_Electrode_One"),
                                    defaultDataLog.includeElectrodeOne),
                                ParseBoolValue(key.GetValue("Include_Electrode_Two"),
                                    defaultDataLog.includeElectrodeTwo),
                                ParseBoolValue(key.GetValue("Include_Electrode_Three"),
                                    defaultDataLog.includeElectrodeThree),
                                ParseBoolValue(key.GetValue("Include_Electrode_Four"),
                                    defaultDataLog.includeElectrodeFour),
                                ParseBoolValue(key.GetValue("Include_Stim_Commands"),
                                    defaultDataLog.includeStimCommands));
                            key.Close();
                            return (T)(object)log;
                        }

                    case nameof(ModelViewer):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // Every field falls back to defaultModelViewer. The stored light x, y
                            // and z go into the yaw, pitch and roll fields, the same fields they
                            // were written from.
                            ModelViewer viewer = new ModelViewer(registryName,
                                key.GetValue("Model_Path") as string ?? defaultModelViewer.model,
                                new ThreeAxis(
                                    ParseFloatValue(key.GetValue("Model_Orientation_Yaw"), defaultModelViewer.orientation.yaw),
                                    ParseFloatValue(key.GetValue("Model_Orientation_Pitch"), defaultModelViewer.orientation.pitch),
                                    ParseFloatValue(key.GetValue("Model_Orientation_Roll"), defaultModelViewer.orientation.roll)
                                ),
                                ParseFloatValue(key.GetValue("Model_Zoom"), defaultModelViewer.zoom),
                                new ThreeAxis(
                                    ParseFloatValue(key.GetValue("Model_Light_X"), defaultModelViewer.light.yaw),
                                    ParseFloatValue(key.GetValue("Model_Light_Y"), defaultModelViewer.light.pitch),
                                    ParseFloatValue(key.GetValue("Model_Light_Z"), defaultModelViewer.light.roll)
                                ),
                                ParseFloatValue(key.GetValue("Model_Light_Ambient"), defaultModelViewer.ambient),
                                ParseFloatValue(key.GetValue("Model_Light_Diffuse"), defaultModelViewer.diffuse),
                                ParseFloatValue(key.GetValue("Model_Light_Specular"), defaultModelViewer.specular)
                            );
                            key.Close();
                            return (T)(object)viewer;
                        }

                    case nameof(String):
                        // For loose string values, a string is returned as it is, a DWORD as its
                        // decimal text, binary data as uppercase hex without separators (bytes
                        // 0x0A and 0xFF give "0AFF"), and anything else through ToString.
                        object value = subKey.GetValue(registryName);
                        if (value != null)
                        {
                            if (value is string stringValue)
                                return (T)(object)stringValue;
                            if (value is int intValue)
                                return (T)(object)intValue.ToString();
                            if (value is byte[] byteArray)
                                return (T)(object)BitConverter.ToString(byteArray).Replace("-", "");
                            return (T)(object)value.ToString();
                        }

                        return default;

                    case nameof(Boolean):
                        object boolValue = subKey.GetValue(registryName);
                        if (boolValue != null)
                        {
                            if (boolValue is bool val)
                            {
                                return (T)(object)val;
                            }
                            // Convert.ToBoolean turns the text "True" or "False" into a bool, and
                            // a DWORD into false for 0 and true for any other number; other text
                            // throws FormatException. WriteToRegistry stores bools as text, so the
                            // text path is the usual one.
                            return (T)(object)Convert.ToBoolean(boolValue);
                        }

                        return default;

                    case nameof(Version):
                        using (RegistryKey key = subKey.OpenSubKey(registryName))
                        {
                            if (key == null)
                            {
                                return default;
                            }
                            // Each of the four parts that is missing falls back to the matching
                            // part of defaultVersion.
                            Version version = new Version(key.GetValue("Major") as int? ?? defaultVersion.Major, key.GetValue("Minor") as int? ?? defaultVersion.Minor, key.GetValue("Build") as int? ?? defaultVersion.Build, key.GetValue("Revision") as int? ?? defaultVersion.Revision);
                            key.Close();
                            return (T)(object)version;
                        }

                    default:
                        object defaultValue = subKey.GetValue(registryName);
                        if (defaultValue != null)
                        {
                            // Any other T is unboxed straight from the stored object, so T must
                            // match the stored kind. An int written with WriteToRegistry<int> is a
                            // DWORD and reads back as an int, but a float was stored as text, and
                            // unboxing it to float throws InvalidCastException.
                            return (T)defaultValue;
                        }

                        return default;
                }
            }
        }

        /// <summary>
        /// Overwrites propertyName in one named profile's subkey, but only if that value already
        /// exists. A missing profile or a missing value leaves the registry unchanged, so this
        /// method never adds values. The new value's kind follows SetValue: ints become DWORDs, and
        /// other values become text.
        /// </summary>
        public void UpdateRegistryValue<T>(string itemName, string propertyName, object newValue)
        {
            string profileType = typeof(T).Name;
            using (var subKey = Registry.CurrentUser.OpenSubKey(
                       $"{_mainProgram.registryLocation}\\{profileType}\\{itemName}", true))
            {
                if (subKey == null)
                    return;
                if (subKey.GetValue(propertyName) != null)
                {
                    subKey.SetValue(propertyName, newValue);
                }
            }
        }

        /// <summary>
        /// Deletes one value from a named profile. The existence check matters because
        /// RegistryKey.DeleteValue(name) throws ArgumentException for a missing value.
        /// </summary>
        public void DeleteObjectFromRegistry<T>(string itemName, string propertyName)
        {
            string profileType = typeof(T).Name;
            using (var subKey = Registry.CurrentUser.OpenSubKey(
                       $"{_mainProgram.registryLocation}\\{profileType}\\{itemName}", true))
            {
                if (subKey == null)
                    return;
                if (subKey.GetValue(propertyName) != null)
                {
                    subKey.DeleteValue(propertyName);
                }
            }
        }

        /// <summary>
        /// Deletes the profile's whole subkey. Passing false makes a missing subkey a no-op instead
        /// of an exception, and the type key itself is left in place.
        /// </summary>
        public void DeleteClassFromRegistry<T>(string className)
        {
            string profileType = typeof(T).Name;
            using (var subKey = Registry.CurrentUser.OpenSubKey(
                       $"{_mainProgram.registryLocation}\\{profileType}", true))
            {
                subKey?.DeleteSubKey(className, false);

                subKey?.Close();
            }
        }

        /// <summary>
        /// Copies a value to a new name and removes the old one, inside the type-named key or, when
        /// itemName is given, inside that profile's subkey. CreateSubKey opens the key writable and
        /// creates it if absent, so a call can leave an empty key behind. A missing old value does
        /// nothing, and an existing value under the new name is overwritten. Exceptions are
        /// swallowed, so a failure can leave the old name only or both names.
        /// </summary>
        public void RenameRegistryValue<T>(string oldPropertyName, string newPropertyName, string itemName = null)
        {
            string profileType = typeof(T).Name;
            string basePath = _mainProgram.registryLocation;
            string subKeyPath = itemName == null ? $"{basePath}\\{profileType}" : $"{basePath}\\{profileType}\\{itemName}";

            try
            {
                using (var parentKey = Registry.CurrentUser.CreateSubKey(subKeyPath, true))
                {
                    if (parentKey == null)
                        return;

                    object oldValue = parentKey.GetValue(oldPropertyName);
                    if (oldValue == null)
                        return;

                    // SetValue infers the kind again from the object, so a DWORD stays a DWORD and
                    // plain text stays text.
                    parentKey.SetValue(newPropertyName, oldValue);
                    parentKey.DeleteValue(oldPropertyName, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any value whose text is not "true" in some letter case gives false, so a DWORD 1 reads
        /// as false. Only a missing value returns defaultValue.
        /// </summary>
        private bool ParseBoolValue(object value, bool defaultValue)
        {
            if (value == null)
                return defaultValue;

            return value.ToString().Equals("TRUE", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Takes a boxed float directly, otherwise parses its text in the current culture, and
        /// falls back to defaultValue for missing or unparsable data: "2.5" gives 2.5, and "abc"
        /// gives the default.
        /// </summary>
        private float ParseFloatValue(object value, float defaultValue)
        {
            if (value != null && value is float f)
                return f;

            if (value != null && float.TryParse(value.ToString(), out float result))
                return result;

            return defaultValue;
        }

        /// <summary>
        /// Uses the same pattern for ushort: "1133" gives 1133, while "70000" is out of range and
        /// gives the default.
        /// </summary>
        private ushort ParseUshortValue(object value, ushort defaultValue)
        {
            if (value != null && value is ushort us)
                return us;

            if (value != null && ushort.TryParse(value.ToString(), out ushort result))
                return result;

            return defaultValue;
        }

        /// <summary>
        /// Uses the same pattern for long: a boxed long is returned directly, parsable text is
        /// converted, and anything else gives defaultValue.
        /// </summary>
        private long ParseLongValue(object value, long defaultValue)
        {
            if (value != null && value is long lg)
                return lg;

            if (value != null && long.TryParse(value.ToString(), out long result))
                return result;

            return defaultValue;
        }
        /// <summary>
        /// Reads an int and converts it to the enum T. A missing value, or one not stored as a
        /// DWORD, gives defaultValue. No range check is made, so a stored number with no matching
        /// member becomes an unnamed enum value. The casts through object need T's underlying type
        /// to be int.
        /// </summary>
        private T GetEnumValue<T>(RegistryKey key, string valueName, T defaultValue) where T : Enum
        {
            return (T)(object)(key.GetValue(valueName) as int? ?? (int)(object)defaultValue);
        }

        /// <summary>
        /// Only a stored string that TryConvertToIpAddress accepts as IPv4 is used. Empty text, an
        /// IPv6 address or a value that is not a string gives defaultAddress.
        /// </summary>
        private IPAddress GetUdpAddressOrDefault(object registryValue, IPAddress defaultAddress)
        {
            if (registryValue is string addressString && TryConvertToIpAddress(addressString, out IPAddress result))
                return result;
            return defaultAddress;
        }
    }
}
