/*
 * Declares the state behind a Windows Forms settings window as one part of the partial class
 * GUI_Settings. It holds the current and default settings, input profile, hardware mode and data
 * log; buffers for game-controller readings; a monitor flush timer and counter; six orientation
 * images; and one field for each menu item, box, label, button and chart in the window. Two
 * parallel sets of fields keep a Rectangle for the form and for 46 named controls, and a float
 * font size for each of those 46 controls, each named by the control's field name as a suffix. The
 * static default fields belong to the type and are shared by every open instance, while all other
 * fields belong to one window. Nullable annotations are disabled, so the many reference fields
 * that start out null raise no compiler warnings.
 */
#nullable disable
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using OpenTK;
using Windows.Gaming.Input;
using System.Collections.Concurrent;
using System.Drawing;
using Application = System.Windows.Forms.Application;
using System.Windows;
using System.Threading;
using System.Net.Sockets;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;

namespace _norvoNo
{
    public partial class GUI_Settings : System.Windows.Forms.Form
    {
        #region Parameters

        // ++++ Windows Functions ++++
        private const int WM_SETREDRAW = 0x000B;

        // ++++ Windows Dependencies ++++
        private readonly PublicFunctions _publicFunctions;

        // ++++ Settings ++++
        private Settings _currentSettings;
        /// <summary>
        /// Input profile now in force; unlike the hardware-mode field below it is not readonly, so
        /// any method of this class may replace it with another Input object after construction.
        /// </summary>
        private Input _currentInputProfile;
        /// <summary>
        /// Readonly: this field can be assigned only in its declaration or in a constructor of
        /// GUI_Settings, so the reference held here stays the same for the life of this window.
        /// </summary>
        private readonly HardwareMode _currentHardwareMode;
        /// <summary>
        /// Static, so one value is shared by every GUI_Settings instance; assigning it from one
        /// window changes what all other windows read, and the value outlives any single window
        /// being closed.
        /// </summary>
        private static Input _defaultInput;
        /// <summary>
        /// Shared across instances like the default Input field above; with no initializer it stays
        /// null until assigned.
        /// </summary>
        private static HardwareMode _defaultHardwareMode;
        /// <summary>
        /// Third of the three static defaults; these three are the only fields in this part of the
        /// class declared with the static keyword, so everything else is per window.
        /// </summary>
        private static Settings _defaultSettings;
        /// <summary>
        /// Data-log state for this window; a plain mutable field with no initializer, so it is null
        /// until assigned.
        /// </summary>
        private DataLog _currentDataLog;
        /// <summary>
        /// Integer that starts at zero, the default for an int field with no initializer.
        /// </summary>
        private int _adminUnlock;

        // ++++ Parent GUI ++++
        private readonly PeldeTorProgram.SettingsGUI _guiState;

        // ++++ Checkboxes using symbols ++++
        private bool manualUpdateText;

        // ++++ Textboxes with SO bits
        private bool showInputName, autoScroll, inclTimecodes;

        // ++++ Other control ++++
        private bool isProgrammaticScroll;
        /// <summary>
        /// Boolean flag that starts false; none of the bool fields in this region has an
        /// initializer, so all of them begin false.
        /// </summary>
        private bool openMenuSpot;

        // ++++ Ethernet related ++++
        private bool _autoConnectHeadset;

        // ++++ Game controller parameters ++++
        private bool[] _gcButtonArray;
        /// <summary>
        /// With the bool and double arrays beside it, this array has the element types that
        /// RawGameController.GetCurrentReading in Windows.Gaming.Input fills in one call: buttons,
        /// switches and axes. That call expects each array to be sized to the controller's
        /// ButtonCount, SwitchCount and AxisCount.
        /// </summary>
        private Windows.Gaming.Input.GameControllerSwitchPosition[] _gcSwitchArray;
        /// <summary>
        /// In that reading each axis is a double from 0.0 to 1.0, so a centred stick axis reads
        /// about 0.5 rather than zero.
        /// </summary>
        private double[] _gcAxisArray;
        /// <summary>
        /// Project GameController object, null until assigned; its nested GcVal type is also the
        /// value type of _gcInclMap.
        /// </summary>
        private GameController _gc;

        // ++++ Main Timer ++++
        private System.Windows.Forms.Timer _monitorFlushTimer;

        // ++++ Flush Rate ++++
        private int monitorFlushCounter;

        // ++++ Queues for Monitor Tab for Displaying Incoming Data ++++
        private const int maxQueueSize = 100; // Set your max limit

        // ++++ PNG files for orientation ++++
        private System.Drawing.Image image_yaw_left;
        /// <summary>
        /// Image implements IDisposable and holds unmanaged GDI+ resources, so each of these six
        /// fields owns a handle that is released by Dispose or, later, by the finalizer.
        /// </summary>
        private System.Drawing.Image image_yaw_right;
        /// <summary>
        /// The six images form three pairs, one per axis: yaw left and right, pitch up and down,
        /// roll left and right.
        /// </summary>
        private System.Drawing.Image image_pitch_up;
        /// <summary>
        /// Pitch pair, up first; pcboxAxisOrientYaw, pcboxAxisOrientPitch and pcboxAxisOrientRoll,
        /// declared further down, are the PictureBox fields with matching axis names.
        /// </summary>
        private System.Drawing.Image image_pitch_down;
        /// <summary>
        /// Roll pair begins here; a PictureBox shows whatever Image its Image property holds, and
        /// reassigning that property does not dispose the image it held before.
        /// </summary>
        private System.Drawing.Image image_roll_left;
        private System.Drawing.Image image_roll_right;

        // ++++ Dictionary for pairing menu items with Game Controller functions ++++
        private Dictionary<ToolStripMenuItem, GameController.GcVal> _gcInclMap = new Dictionary<ToolStripMenuItem, GameController.GcVal>();

        // ++++ Form Original Rect ++++
        private Rectangle origRectForm;
        /// <summary>
        /// Rectangle is a value type, so storing a control's Bounds here keeps a copy of X, Y,
        /// Width and Height that does not follow later moves or resizes; an unassigned field reads
        /// as Rectangle.Empty, with all four values zero.
        /// </summary>
        private Rectangle origRectbtnClear;
        /// <summary>
        /// Each origRect field from here down ends in the exact field name of a control declared in
        /// the Controls region, such as btnHardwareSend, and has an origFontSize field with the
        /// same ending.
        /// </summary>
        private Rectangle origRectbtnHardwareSend;
        /// <summary>
        /// Four checkbox rectangles, E1 to E4, one for each electrode CheckBox declared further
        /// down.
        /// </summary>
        private Rectangle origRectckboxHardwareE1;
        private Rectangle origRectckboxHardwareE2;
        private Rectangle origRectckboxHardwareE3;
        private Rectangle origRectckboxHardwareE4;
        private Rectangle origRectchnlSensChart;
        private Rectangle origRectgpboxAxisOrientation;
        /// <summary>
        /// When a control sits inside a group box or panel, its Bounds are in that parent's client
        /// coordinates, so a label whose X is 10 is 10 pixels from the group box's left edge, not
        /// from the form's edge.
        /// </summary>
        private Rectangle origRectgpboxChnlSens;
        private Rectangle origRectgpboxComPort;
        private Rectangle origRectgpboxInputStatus;
        private Rectangle origRectgpboxPotentialElectrodes;
        private Rectangle origRectgpboxTxtfile;
        private Rectangle origRectgpboxUdpPort;
        /// <summary>
        /// Three label rectangles, one each for pitch, roll and yaw, in that order here and in the
        /// font-size list.
        /// </summary>
        private Rectangle origRectlblAxisOrientPitchPos;
        private Rectangle origRectlblAxisOrientRollPos;
        private Rectangle origRectlblAxisOrientYawPos;
        private Rectangle origRectlblComAllowText;
        private Rectangle origRectlblComAllowWrite;
        private Rectangle origRectlblComDataBytesIn;
        private Rectangle origRectlblComStatus;
        private Rectangle origRectlblComStatusText;
        private Rectangle origRectlblHardware;
        private Rectangle origRectlblMonitor;
        private Rectangle origRectlblTextfileCompletion;
        private Rectangle origRectlblTextfileCompletionText;
        private Rectangle origRectlblTextfileStatus;
        private Rectangle origRectlblTxtfileStatusText;
        private Rectangle origRectlblUdpAllowText;
        private Rectangle origRectlblUdpAllowWrite;
        private Rectangle origRectlblUdpDataBytesIn;
        private Rectangle origRectlblUdpSocketStatus;
        private Rectangle origRectlblUdpSocketStatusText;
        /// <summary>
        /// For a docked control the parent sets Bounds during layout, so while Dock is in force a
        /// stored rectangle does not decide where such a control sits.
        /// </summary>
        private Rectangle origRectmenuMainStrip;
        /// <summary>
        /// Panel rectangle; moving or resizing a panel carries its child controls with it, because
        /// their positions are relative to the panel.
        /// </summary>
        private Rectangle origRectpnlAxisOrientPlane;
        private Rectangle origRectpcboxAutoscroll;
        private Rectangle origRectpcboxAxisOrientPitch;
        private Rectangle origRectpcboxAxisOrientRoll;
        private Rectangle origRectpcboxAxisOrientYaw;
        private Rectangle origRectpcboxInputName;
        private Rectangle origRectpcboxTimecodes;
        /// <summary>
        /// Three radio-button rectangles in pitch, roll, yaw order; the controls themselves are
        /// declared in roll, pitch, yaw order further down.
        /// </summary>
        private Rectangle origRectrdbtnChnlSensPitch;
        private Rectangle origRectrdbtnChnlSensRoll;
        private Rectangle origRectrdbtnChnlSensYaw;
        /// <summary>
        /// Outer bounds of the monitor RichTextBox; the Rectangle records only position and size,
        /// not the box's text or scroll position.
        /// </summary>
        private Rectangle origRecttxtboxMonitor;
        private Rectangle origRecttxtboxSerialHardware;

        // ++++ Orignal Font Size ++++
        private float origFontSizebtnClear;
        /// <summary>
        /// Font sizes are floats because Font.Size is a float, measured in the font's GraphicsUnit,
        /// which defaults to points; a size of 9.75 points is exactly 13 pixels at 96 DPI (9.75 ×
        /// 96 / 72).
        /// </summary>
        private float origFontSizebtnHardwareSend;
        /// <summary>
        /// Font objects are immutable in System.Drawing, so using a different size means building a
        /// new Font from a float like this one rather than changing a control's current font in
        /// place.
        /// </summary>
        private float origFontSizeckboxHardwareE1;
        private float origFontSizeckboxHardwareE2;
        private float origFontSizeckboxHardwareE3;
        private float origFontSizeckboxHardwareE4;
        /// <summary>
        /// Titles, legends and axis labels in a Chart each have a Font property of their own,
        /// separate from the Chart control's Font.
        /// </summary>
        private float origFontSizechnlSensChart;
        /// <summary>
        /// Font is an ambient property in Windows Forms: a control inside a GroupBox takes the
        /// box's Font unless its own Font was set, so changing the box's font reaches every child
        /// that still inherits it.
        /// </summary>
        private float origFontSizegpboxAxisOrientation;
        private float origFontSizegpboxChnlSens;
        private float origFontSizegpboxComPort;
        private float origFontSizegpboxInputStatus;
        private float origFontSizegpboxPotentialElectrodes;
        private float origFontSizegpboxTxtfile;
        private float origFontSizegpboxUdpPort;
        private float origFontSizelblAxisOrientPitchPos;
        private float origFontSizelblAxisOrientRollPos;
        private float origFontSizelblAxisOrientYawPos;
        private float origFontSizelblComAllowText;
        private float origFontSizelblComAllowWrite;
        private float origFontSizelblComDataBytesIn;
        private float origFontSizelblComStatus;
        private float origFontSizelblComStatusText;
        private float origFontSizelblHardware;
        private float origFontSizelblMonitor;
        private float origFontSizelblTextfileCompletion;
        private float origFontSizelblTextfileCompletionText;
        private float origFontSizelblTextfileStatus;
        private float origFontSizelblTxtfileStatusText;
        private float origFontSizelblUdpAllowText;
        private float origFontSizelblUdpAllowWrite;
        private float origFontSizelblUdpDataBytesIn;
        private float origFontSizelblUdpSocketStatus;
        private float origFontSizelblUdpSocketStatusText;
        /// <summary>
        /// ToolStrip items likewise inherit the strip's Font unless their own is set, so a font on
        /// the menu strip reaches every menu item, combo box and text box in it that keeps the
        /// inherited value.
        /// </summary>
        private float origFontSizemenuMainStrip;
        private float origFontSizepnlAxisOrientPlane;
        /// <summary>
        /// A PictureBox draws no text of its own, yet it still has a Font property, whose size this
        /// float records.
        /// </summary>
        private float origFontSizepcboxAutoscroll;
        private float origFontSizepcboxAxisOrientPitch;
        private float origFontSizepcboxAxisOrientRoll;
        private float origFontSizepcboxAxisOrientYaw;
        private float origFontSizepcboxInputName;
        private float origFontSizepcboxTimecodes;
        private float origFontSizerdbtnChnlSensPitch;
        private float origFontSizerdbtnChnlSensRoll;
        private float origFontSizerdbtnChnlSensYaw;
        private float origFontSizetxtboxMonitor;
        private float origFontSizetxtboxSerialHardware;

        // ++++ END ++++ Non-control variables Global to the class ++++
        // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        #endregion
        #region GUI Code

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, bool wParam, Int32 lParam);

        #endregion
        #region Designer

        // Required designer variable.
        private System.ComponentModel.IContainer components;

        #endregion
        #region Controls

        /// <summary>
        /// ToolStripComboBox hosts a ComboBox inside a menu; its SelectedIndex is -1 while nothing
        /// is chosen, so an empty selection reads as -1 rather than 0.
        /// </summary>
        private ToolStripComboBox menucmboxDataLogProfile;
        private ToolStripComboBox menucmboxInputHeadOrientOrderPitch;
        private ToolStripComboBox menucmboxInputHeadOrientOrderRoll;
        private ToolStripComboBox menucmboxInputProfile;
        /// <summary>
        /// Settings-profile combo box; the Settings profile menu also holds Save and Delete items,
        /// and the data-log, input and controller profile menus follow the same pattern.
        /// </summary>
        private ToolStripComboBox menucmboxSettingsProfile;
        private ToolStripComboBox menucmboxTxtfile;
        /// <summary>
        /// ToolStripMenuItem.Checked does not uncheck sibling items the way RadioButton does, so
        /// within a set such as Pos, Vel and Accel, only one stays checked if code unchecks the
        /// others.
        /// </summary>
        private ToolStripMenuItem menuAppliedKinematicState;
        private ToolStripMenuItem menuAppliedKinStateAccel;
        private ToolStripMenuItem menuAppliedKinStatePos;
        private ToolStripMenuItem menuAppliedKinStateVel;
        /// <summary>
        /// Fourteen baud-rate items, numbered 0 to 13 and declared in text order (0, 1, 10 to 13,
        /// then 2 to 9); the order of field declarations has no effect on where items appear, which
        /// comes from their position in the parent's DropDownItems.
        /// </summary>
        private ToolStripMenuItem menuBaudRate0;
        private ToolStripMenuItem menuBaudRate1;
        private ToolStripMenuItem menuBaudRate10;
        private ToolStripMenuItem menuBaudRate11;
        private ToolStripMenuItem menuBaudRate12;
        private ToolStripMenuItem menuBaudRate13;
        private ToolStripMenuItem menuBaudRate2;
        private ToolStripMenuItem menuBaudRate3;
        private ToolStripMenuItem menuBaudRate4;
        private ToolStripMenuItem menuBaudRate5;
        private ToolStripMenuItem menuBaudRate6;
        private ToolStripMenuItem menuBaudRate7;
        private ToolStripMenuItem menuBaudRate8;
        private ToolStripMenuItem menuBaudRate9;
        /// <summary>
        /// Four data-bit items, matching the five to eight bits that SerialPort.DataBits accepts; a
        /// value outside 5 to 8 makes that property throw ArgumentOutOfRangeException.
        /// </summary>
        private ToolStripMenuItem menuDataBitsEight;
        private ToolStripMenuItem menuDataBitsFive;
        private ToolStripMenuItem menuDataBitsSeven;
        private ToolStripMenuItem menuDataBitsSix;
        private ToolStripMenuItem menuDataLogAskForName;
        private ToolStripMenuItem menuDataLogFileLocation;
        private ToolStripMenuItem menuDataLogging;
        private ToolStripMenuItem menuDataLogInclude;
        /// <summary>
        /// Data-log include items form parent and child groups: AngAccelPer with Pitch, Roll and
        /// Yaw children, and the same pattern for HeadPosDeg, PerceivedAngAccelPer and
        /// StimCurrents, while Electrodes has children E1 to E4.
        /// </summary>
        private ToolStripMenuItem menuDataLogIncludeAngAccelPer;
        private ToolStripMenuItem menuDataLogIncludeAngAccelPerPitch;
        private ToolStripMenuItem menuDataLogIncludeAngAccelPerRoll;
        private ToolStripMenuItem menuDataLogIncludeAngAccelPerYaw;
        private ToolStripMenuItem menuDataLogIncludeElectrodes;
        private ToolStripMenuItem menuDataLogIncludeElectrodesE1;
        private ToolStripMenuItem menuDataLogIncludeElectrodesE2;
        private ToolStripMenuItem menuDataLogIncludeElectrodesE3;
        private ToolStripMenuItem menuDataLogIncludeElectrodesE4;
        private ToolStripMenuItem menuDataLogIncludeHeadPosDeg;
        private ToolStripMenuItem menuDataLogIncludeHeadPosDegPitch;
        private ToolStripMenuItem menuDataLogIncludeHeadPosDegRoll;
        private ToolStripMenuItem menuDataLogIncludeHeadPosDegYaw;
        private ToolStripMenuItem menuDataLogIncludeInputProfile;
        private ToolStripMenuItem menuDataLogIncludePerceivedAngAccelPer;
        private ToolStripMenuItem menuDataLogIncludePerceivedAngAccelPerPitch;
        private ToolStripMenuItem menuDataLogIncludePerceivedAngAccelPerRoll;
        private ToolStripMenuItem menuDataLogIncludePerceivedAngAccelPerYaw;
        private ToolStripMenuItem menuDataLogIncludeRawData;
        private ToolStripMenuItem menuDataLogIncludeStimCurrents;
        private ToolStripMenuItem menuDataLogIncludeStimCurrentsPitch;
        private ToolStripMenuItem menuDataLogIncludeStimCurrentsRoll;
        private ToolStripMenuItem menuDataLogIncludeStimCurrentsYaw;
        private ToolStripMenuItem menuDataLogIncludeTime;
        private ToolStripMenuItem menuDataLogIncludeUserProfile;
        private ToolStripMenuItem menuDataLogLog;
        private ToolStripMenuItem menuDataLogNewFile;
        private ToolStripMenuItem menuDataLogProfile;
        private ToolStripMenuItem menuDataLogProfileDelete;
        private ToolStripMenuItem menuDataLogProfileSave;
        /// <summary>
        /// SerialPort.Handshake takes one Handshake value (None, XOnXOff, RequestToSend or
        /// RequestToSendXOnXOff), while DtrEnable and RtsEnable are separate bool properties of
        /// SerialPort.
        /// </summary>
        private ToolStripMenuItem menuFlowDTR;
        private ToolStripMenuItem menuFlowNone;
        private ToolStripMenuItem menuFlowRTS;
        private ToolStripMenuItem menuFlowSoftware;
        private ToolStripMenuItem menuInputAxisOrient;
        /// <summary>
        /// Axis-orientation items in pairs per axis: pitch down or up, roll left or right, yaw left
        /// or right; the head-orientation orient items further down repeat the same six.
        /// </summary>
        private ToolStripMenuItem menuInputAxisOrientPitchDownPos;
        private ToolStripMenuItem menuInputAxisOrientPitchUpPos;
        private ToolStripMenuItem menuInputAxisOrientRollLeftPos;
        private ToolStripMenuItem menuInputAxisOrientRollRightPos;
        private ToolStripMenuItem menuInputAxisOrientYawLeftPos;
        private ToolStripMenuItem menuInputAxisOrientYawRightPos;
        private ToolStripMenuItem menuInputControl;
        private ToolStripMenuItem menuInputDataPlane;
        private ToolStripMenuItem menuInputDataType;
        private ToolStripMenuItem menuInputHeadOrientHeader;
        /// <summary>
        /// Each head-orientation limit group has a Header item followed by Balance, Half and Pos
        /// items, one such group for each of pitch, roll and yaw.
        /// </summary>
        private ToolStripMenuItem menuInputHeadOrientLimit;
        private ToolStripMenuItem menuInputHeadOrientLimitPitchBalance;
        private ToolStripMenuItem menuInputHeadOrientLimitPitchHalf;
        private ToolStripMenuItem menuInputHeadOrientLimitPitchHeader;
        private ToolStripMenuItem menuInputHeadOrientLimitPitchPos;
        private ToolStripMenuItem menuInputHeadOrientLimitRollBalance;
        private ToolStripMenuItem menuInputHeadOrientLimitRollHalf;
        private ToolStripMenuItem menuInputHeadOrientLimitRollHeader;
        private ToolStripMenuItem menuInputHeadOrientLimitRollPos;
        private ToolStripMenuItem menuInputHeadOrientLimitYawBalance;
        private ToolStripMenuItem menuInputHeadOrientLimitYawHalf;
        private ToolStripMenuItem menuInputHeadOrientLimitYawHeader;
        private ToolStripMenuItem menuInputHeadOrientLimitYawPos;
        private ToolStripMenuItem menuInputHeadOrientOrder;
        private ToolStripMenuItem menuInputHeadOrientOrderPitchHeader;
        /// <summary>
        /// Items ending in StartByteHeader are labels placed above a ToolStripTextBox of matching
        /// name, such as menutxtboxInputHeadOrientOrderPitchStartByte, declared further down.
        /// </summary>
        private ToolStripMenuItem menuInputHeadOrientOrderPitchStartByteHeader;
        private ToolStripMenuItem menuInputHeadOrientOrderRollHeader;
        private ToolStripMenuItem menuInputHeadOrientOrderRollStartByteHeader;
        private ToolStripMenuItem menuInputHeadOrientOrderYawTypeHeader;
        private ToolStripMenuItem menuInputHeadOrientOrderYawHeader;
        private ToolStripMenuItem menuInputHeadOrientOrient;
        private ToolStripMenuItem menuInputHeadOrientOrientPitchDownPos;
        private ToolStripMenuItem menuInputHeadOrientOrientPitchUpPos;
        private ToolStripMenuItem menuInputHeadOrientOrientRollLeftPos;
        private ToolStripMenuItem menuInputHeadOrientOrientRollRightPos;
        private ToolStripMenuItem menuInputHeadOrientOrientYawLeftPos;
        private ToolStripMenuItem menuInputHeadOrientOrientYawRightPos;
        private ToolStripMenuItem menuInputHeadOrientSource;
        private ToolStripMenuItem menuInputHeadOrientSourceAutoconnect;
        private ToolStripMenuItem menuInputHeadOrientSourceCom;
        private ToolStripMenuItem menuInputHeadOrientSourceGC1;
        private ToolStripMenuItem menuInputHeadOrientSourceGC2;
        private ToolStripMenuItem menuInputHeadOrientSourceSteamVR;
        private ToolStripMenuItem menuInputHeadOrientSourceTxtfile;
        private ToolStripMenuItem menuInputHeadOrientSourceUDP;
        private ToolStripMenuItem menuInputHeadOrientDataType;
        /// <summary>
        /// Byte and String are the two data-type items for head-orientation input, with the line
        /// and value delimiter sets beneath them.
        /// </summary>
        private ToolStripMenuItem menuInputHeadOrientTypeByte;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelim;
        /// <summary>
        /// Line-delimiter choices for head-orientation input: the same fourteen endings (Colon,
        /// Comma, Dash, Equals, Money, NewLine, Percent, Period, Pipe, SemiColon, Space, Star, Tab,
        /// Underscore) recur in six other delimiter sets in this region.
        /// </summary>
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimColon;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimComma;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimDash;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimEquals;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimMoney;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimNewLine;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimPercent;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimPeriod;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimPipe;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimSemiColon;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimSpace;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimStar;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimTab;
        private ToolStripMenuItem menuInputHeadOrientTypeLnDelimUnderscore;
        private ToolStripMenuItem menuInputHeadOrientTypeString;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelim;
        /// <summary>
        /// Value-delimiter set with the same fourteen choices as the line set above, so a pick here
        /// and a pick there can name the same character, such as Comma in both.
        /// </summary>
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimColon;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimComma;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimDash;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimEquals;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimMoney;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimNewLine;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimPercent;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimPeriod;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimPipe;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimSemicolon;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimSpace;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimStar;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimTab;
        private ToolStripMenuItem menuInputHeadOrientTypeValDelimUnderscore;
        private ToolStripMenuItem menuInputHeadOrientUnits;
        /// <summary>
        /// Four unit items: Deg, PerHun, PerOne and Rad; a full turn is 360 degrees or 2π radians,
        /// so 90 degrees is about 1.5708 radians.
        /// </summary>
        private ToolStripMenuItem menuInputHeadOrientUnitsDeg;
        private ToolStripMenuItem menuInputHeadOrientUnitsPerHun;
        private ToolStripMenuItem menuInputHeadOrientUnitsPerOne;
        private ToolStripMenuItem menuInputHeadOrientUnitsRad;
        private ToolStripMenuItem menuInputPlaneHeader;
        private ToolStripMenuItem menuInputProfile;
        private ToolStripMenuItem menuInputProfileDelete;
        private ToolStripMenuItem menuInputProfileHeader;
        private ToolStripMenuItem menuInputProfileSave;
        private ToolStripMenuItem menuInputResponse;
        /// <summary>
        /// The SOM and EOM header items label the text boxes menutxtboxInputResponseSOM and
        /// menutxtboxInputResponseEOM, declared further down.
        /// </summary>
        private ToolStripMenuItem menuInputResponseEOMHeader;
        private ToolStripMenuItem menuInputResponseFrames;
        private ToolStripMenuItem menuInputResponseMessage;
        private ToolStripMenuItem menuInputResponseMessageHeader;
        private ToolStripMenuItem menuInputResponseNone;
        private ToolStripMenuItem menuInputResponseSOMHeader;
        private ToolStripMenuItem menuInputResponseTimestamp;
        private ToolStripMenuItem menuInputSource;
        /// <summary>
        /// Input sources COM, GC1, GC2, Txtfile and UDP; an MSFS source item, menuInputSourceMSFS,
        /// is declared further down.
        /// </summary>
        private ToolStripMenuItem menuInputSourceCOM;
        private ToolStripMenuItem menuInputSourceGC1;
        private ToolStripMenuItem menuInputSourceGC2;
        private ToolStripMenuItem menuInputSourceTxtfile;
        private ToolStripMenuItem menuInputSourceUDP;
        /// <summary>
        /// Start-input and start-stim menus are built alike: a signal header, None, Message and
        /// Bool or Value items, a source header with Com and UDP, and text boxes for a start byte
        /// and start or stop messages.
        /// </summary>
        private ToolStripMenuItem menuInputStartInput;
        private ToolStripMenuItem menuInputStartInputMessage;
        private ToolStripMenuItem menuInputStartInputNone;
        private ToolStripMenuItem menuInputStartInputSignalHeader;
        private ToolStripMenuItem menuInputStartInputSourceCom;
        private ToolStripMenuItem menuInputStartInputSourceHeader;
        private ToolStripMenuItem menuInputStartInputSourceUDP;
        private ToolStripMenuItem menuInputStartInputStartByteHeader;
        private ToolStripMenuItem menuInputStartInputStartMessageHeader;
        private ToolStripMenuItem menuInputStartStim;
        private ToolStripMenuItem menuInputStartStimBool;
        private ToolStripMenuItem menuInputStartStimMessage;
        private ToolStripMenuItem menuInputStartStimNone;
        private ToolStripMenuItem menuInputStartStimSignalHeader;
        private ToolStripMenuItem menuInputStartStimSourceCom;
        private ToolStripMenuItem menuInputStartStimSourceHeader;
        private ToolStripMenuItem menuInputStartStimSourceUDP;
        private ToolStripMenuItem menuInputStartStimStartByteHeader;
        private ToolStripMenuItem menuInputStartStimStartMessageHeader;
        private ToolStripMenuItem menuInputStartStimStopMessageHeader;
        /// <summary>
        /// Type items for general input: Byte, String and the two delimiter kinds, Line and Val,
        /// each with its own fourteen-item delimiter set.
        /// </summary>
        private ToolStripMenuItem menuInputTypeByte;
        private ToolStripMenuItem menuInputTypeDelimLine;
        private ToolStripMenuItem menuInputTypeDelimVal;
        private ToolStripMenuItem menuInputTypeString;
        private ToolStripMenuItem menuInputUnitDegrees;
        private ToolStripMenuItem menuInputUnitPer;
        private ToolStripMenuItem menuInputUnitRad;
        private ToolStripMenuItem menuInputUnits;
        private ToolStripMenuItem menuKinematicState;
        private ToolStripMenuItem menuKinStateAccel;
        private ToolStripMenuItem menuKinStatePos;
        private ToolStripMenuItem menuKinStateVel;
        /// <summary>
        /// Three line-ending items; in ASCII a carriage return is 0x0D and a newline is 0x0A, and
        /// SerialPort.NewLine defaults to a single newline.
        /// </summary>
        private ToolStripMenuItem menuLineEndingsCarriage;
        private ToolStripMenuItem menuLineEndingsNew;
        private ToolStripMenuItem menuLineEndingsNone;
        private ToolStripMenuItem menuLnDelimColon;
        private ToolStripMenuItem menuLnDelimComma;
        private ToolStripMenuItem menuLnDelimDash;
        private ToolStripMenuItem menuLnDelimEquals;
        private ToolStripMenuItem menuLnDelimMoney;
        private ToolStripMenuItem menuLnDelimNewline;
        private ToolStripMenuItem menuLnDelimPercent;
        private ToolStripMenuItem menuLnDelimPeriod;
        private ToolStripMenuItem menuLnDelimPipe;
        private ToolStripMenuItem menuLnDelimSemiColon;
        private ToolStripMenuItem menuLnDelimSpace;
        private ToolStripMenuItem menuLnDelimStar;
        private ToolStripMenuItem menuLnDelimTab;
        private ToolStripMenuItem menuLnDelimUnderscore;
        /// <summary>
        /// Monitor display items, Full and Stripped; the monitor's sent and received items are
        /// declared at the end of this region.
        /// </summary>
        private ToolStripMenuItem menuMonitorDataShowFull;
        private ToolStripMenuItem menuMonitorDataShowStripped;
        private ToolStripMenuItem menuMonitorDataType;
        /// <summary>
        /// These items share names with values of System.IO.Ports.Parity; with Even parity the
        /// parity bit makes the count of 1 bits in each frame even, so a data byte with three 1
        /// bits gets a parity bit of 1.
        /// </summary>
        private ToolStripMenuItem menuParityEven;
        private ToolStripMenuItem menuParityNone;
        private ToolStripMenuItem menuParityOdd;
        private ToolStripMenuItem menuRunInputs;
        private ToolStripMenuItem menuSerialAutoConnect;
        private ToolStripMenuItem menuSerialBaudRate;
        private ToolStripMenuItem menuSerialClose;
        private ToolStripMenuItem menuSerialComPort;
        private ToolStripMenuItem menuSerialDataBits;
        private ToolStripMenuItem menuSerialFlowControl;
        private ToolStripMenuItem menuSerialLineEndings;
        private ToolStripMenuItem menuSerialOpen;
        private ToolStripMenuItem menuSerialParityBits;
        private ToolStripMenuItem menuSerialPort;
        private ToolStripMenuItem menuSerialResetDataBits;
        /// <summary>
        /// RO and RW items for the serial port; the UDP socket menu has its own RO and RW pair.
        /// </summary>
        private ToolStripMenuItem menuSerialRO;
        private ToolStripMenuItem menuSerialRW;
        private ToolStripMenuItem menuSerialStartMessageHeader;
        private ToolStripMenuItem menuSerialStartSignal;
        private ToolStripMenuItem menuSerialStopBits;
        private ToolStripMenuItem menuSerialStopMessageHeader;
        private ToolStripMenuItem menuSerialSwitchToOutput;
        private ToolStripMenuItem menuSettings;
        private ToolStripMenuItem menuSettingsCheckForUpdate;
        private ToolStripMenuItem menuSettingsProfile;
        private ToolStripMenuItem menuSettingsProfileDelete;
        private ToolStripMenuItem menuSettingsProfileSave;
        private ToolStripMenuItem menuSettingsResetRegistry;
        private ToolStripMenuItem menuSettingsShowErrors;
        /// <summary>
        /// StopBits.None is a valid enum value, but SerialPort rejects it with
        /// ArgumentOutOfRangeException, so One, OnePointFive and Two, which these items share names
        /// with, are the usable settings.
        /// </summary>
        private ToolStripMenuItem menuStopBitsOne;
        /// <summary>
        /// Under Windows serial rules 1.5 stop bits pair only with 5 data bits, and 2 stop bits are
        /// invalid with 5 data bits, so some stop-bit and data-bit picks cannot be applied
        /// together.
        /// </summary>
        private ToolStripMenuItem menuStopBitsOnePointFive;
        private ToolStripMenuItem menuStopBitsTwo;
        private ToolStripMenuItem menuTxtfile;
        /// <summary>
        /// Text-file menu items: Browse, Convert, Delete, Interval, Load and Release, with
        /// menucmboxTxtfile for choosing a file.
        /// </summary>
        private ToolStripMenuItem menuTxtfileBrowse;
        private ToolStripMenuItem menuTxtfileConvert;
        private ToolStripMenuItem menuTxtfileConvertSelect;
        private ToolStripMenuItem menuTxtfileDelete;
        private ToolStripMenuItem menuTxtfileInterval;
        private ToolStripMenuItem menuTxtfileLoad;
        private ToolStripMenuItem menuTxtfileRelease;
        private ToolStripMenuItem menuUdpAddress;
        private ToolStripMenuItem menuUdpClose;
        /// <summary>
        /// UDP port numbers are 16-bit, so a listen port must be between 0 and 65535; binding a
        /// socket to port 0 lets the operating system choose a free port.
        /// </summary>
        private ToolStripMenuItem menuUdpListenPort;
        private ToolStripMenuItem menuUdpOpen;
        private ToolStripMenuItem menuUdpResetDataBits;
        private ToolStripMenuItem menuUdpRO;
        private ToolStripMenuItem menuUdpRW;
        private ToolStripMenuItem menuUdpSocket;
        private ToolStripMenuItem menuUdpStartMessageHeader;
        private ToolStripMenuItem menuUdpStartSignal;
        private ToolStripMenuItem menuUdpStopMessageHeader;
        private ToolStripMenuItem menuValDelimColon;
        private ToolStripMenuItem menuValDelimComma;
        private ToolStripMenuItem menuValDelimDash;
        private ToolStripMenuItem menuValDelimEquals;
        private ToolStripMenuItem menuValDelimMoney;
        private ToolStripMenuItem menuValDelimNewline;
        private ToolStripMenuItem menuValDelimPercent;
        private ToolStripMenuItem menuValDelimPeriod;
        private ToolStripMenuItem menuValDelimPipe;
        private ToolStripMenuItem menuValDelimSemicolon;
        private ToolStripMenuItem menuValDelimSpace;
        private ToolStripMenuItem menuValDelimStar;
        private ToolStripMenuItem menuValDelimTab;
        private ToolStripMenuItem menuValDelimUnderscore;
        /// <summary>
        /// Max and min menus each have an overall text box plus one for pitch, roll and yaw, eight
        /// ToolStripTextBox fields in all.
        /// </summary>
        private ToolStripMenuItem menuValMax;
        private ToolStripMenuItem menuValMaxAxis;
        private ToolStripMenuItem menuValMaxPitch;
        private ToolStripMenuItem menuValMaxRoll;
        private ToolStripMenuItem menuValMaxYaw;
        private ToolStripMenuItem menuValMin;
        private ToolStripMenuItem menuValMinAxis;
        private ToolStripMenuItem menuValMinPitch;
        private ToolStripMenuItem menuValMinRoll;
        private ToolStripMenuItem menuValMinYaw;
        private ToolStripMenuItem menuValueType;
        /// <summary>
        /// A ToolStripSeparator only draws a dividing line between items; it cannot be selected and
        /// holds no state.
        /// </summary>
        private ToolStripSeparator tlstrpSerialReadWrite;
        private ToolStripSeparator tlstrpAxisOrientRoll;
        private ToolStripSeparator tlstrpAxisOrientYaw;
        private ToolStripSeparator tlstrpDataPlaneType;
        private ToolStripSeparator tlstrpHeadOrientRoll;
        private ToolStripSeparator tlstrpHeadOrientType;
        private ToolStripSeparator tlstrpHeadOrientYaw;
        private ToolStripSeparator tlstrpInputSignalByte;
        private ToolStripSeparator tlstrpInputSignalMsg;
        private ToolStripSeparator tlstrpMaxRoll;
        private ToolStripSeparator tlstrpMaxYaw;
        private ToolStripSeparator tlstrpMinRoll;
        private ToolStripSeparator tlstrpMinYaw;
        private ToolStripSeparator tlstrpResponseMessage;
        private ToolStripSeparator tlstrpResponseSOM;
        private ToolStripSeparator tlstrpStimSignalByte;
        private ToolStripSeparator tlstrpStimSignalMsg;
        private ToolStripSeparator tlstrpSwitchToOutput;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolstripSeparator100;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripSeparator toolStripSeparator48;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator tlstrpStartInputSource;
        private ToolStripSeparator tlstrpStartStimSource;
        private ToolStripSeparator toolStripSeparator57;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparatorAppliedKinState;
        private ToolStripSeparator toolStripSeparatorDataLogProfile;
        private ToolStripSeparator toolStripSeparatorSettingsProfile;
        /// <summary>
        /// A ToolStripTextBox keeps its value as a string in Text, so a start byte typed as 3
        /// reaches code as the text "3" and needs parsing before it can serve as a number or index.
        /// </summary>
        private ToolStripTextBox menutxtboxInputHeadOrientOrderPitchStartByte;
        private ToolStripTextBox menutxtboxInputHeadOrientOrderRollStartByte;
        private ToolStripTextBox menutxtboxInputHeadOrientOrderYawStartByte;
        /// <summary>
        /// SOM, EOM and message text boxes for the input response; each holds free text with no
        /// length or format check of its own.
        /// </summary>
        private ToolStripTextBox menutxtboxInputResponseEOM;
        private ToolStripTextBox menutxtboxInputResponseMessage;
        private ToolStripTextBox menutxtboxInputResponseSOM;
        private ToolStripTextBox menutxtboxInputStartInputStartByte;
        private ToolStripTextBox menutxtboxInputStartInputStartMessage;
        private ToolStripTextBox menutxtboxInputStartStimStartByte;
        private ToolStripTextBox menutxtboxInputStartStimStartMessage;
        private ToolStripTextBox menutxtboxInputStartStimStopMessage;
        private ToolStripTextBox menutxtboxSerialStartMessage;
        private ToolStripTextBox menutxtboxSerialStopMessage;
        /// <summary>
        /// Interval text box for text-file input, a string like every other ToolStripTextBox here.
        /// </summary>
        private ToolStripTextBox menutxtboxTxtfileInterval;
        private ToolStripTextBox menutxtboxUdpAddress;
        private ToolStripTextBox menutxtboxUdpListenPort;
        private ToolStripTextBox menutxtboxUdpStartMessage;
        private ToolStripTextBox menutxtboxUdpStopMessage;
        private ToolStripTextBox menutxtboxValMax;
        private ToolStripTextBox menutxtboxValMaxPitch;
        private ToolStripTextBox menutxtboxValMaxRoll;
        private ToolStripTextBox menutxtboxValMaxYaw;
        private ToolStripTextBox menutxtboxValMin;
        private ToolStripTextBox menutxtboxValMinPitch;
        private ToolStripTextBox menutxtboxValMinRoll;
        private ToolStripTextBox menutxtboxValMinYaw;
        /// <summary>
        /// ToolTip is a component, not a control: it belongs to no Controls collection and attaches
        /// its text to a control through SetToolTip.
        /// </summary>
        private ToolTip tltpAutoscroll;
        private ToolTip tltpInputName;
        private ToolTip tltpTimestamps;
        private ToolStripComboBox menucmboxInputAxisDataType;
        private ToolStripComboBox menucmboxInputAxisOrientPitch;
        private ToolStripComboBox menucmboxInputAxisOrientRoll;
        private ToolStripComboBox menucmboxInputAxisOrientYaw;
        private ToolStripComboBox menucmboxInputFramesType;
        private ToolStripComboBox menucmboxInputHeadOrientDataType;
        private ToolStripComboBox menucmboxInputHeadOrientOrderYaw;
        private ToolStripComboBox menucmboxInputResponseType;
        private ToolStripComboBox menucmboxInputStartInputType;
        private ToolStripComboBox menucmboxInputStartStimType;
        private ToolStripComboBox menucmboxInputTimecodeType;
        /// <summary>
        /// Combo box in the game-controller menu; like the other ToolStripComboBox fields, its
        /// SelectedIndex is -1 until an entry is chosen.
        /// </summary>
        private ToolStripComboBox menucmbxGC;
        /// <summary>
        /// Frame-delimiter set, another of the seven fourteen-item delimiter groups.
        /// </summary>
        private ToolStripMenuItem menuDelimFrameColon;
        private ToolStripMenuItem menuDelimFrameComma;
        private ToolStripMenuItem menuDelimFrameDash;
        private ToolStripMenuItem menuDelimFrameEquals;
        private ToolStripMenuItem menuDelimFrameMoney;
        private ToolStripMenuItem menuDelimFrameNewLine;
        private ToolStripMenuItem menuDelimFramePercent;
        private ToolStripMenuItem menuDelimFramePeriod;
        private ToolStripMenuItem menuDelimFramePipe;
        private ToolStripMenuItem menuDelimFrameSemiColon;
        private ToolStripMenuItem menuDelimFrameSpace;
        private ToolStripMenuItem menuDelimFrameStar;
        private ToolStripMenuItem menuDelimFrameTab;
        private ToolStripMenuItem menuDelimFrameUnderscore;
        private ToolStripMenuItem menuGC;
        private ToolStripMenuItem menuGCPitch;
        private ToolStripMenuItem menuGCProfile;
        private ToolStripMenuItem menuGCProfileDelete;
        private ToolStripMenuItem menuGCProfileSave;
        private ToolStripMenuItem menuGCRoll;
        private ToolStripMenuItem menuGCYaw;
        /// <summary>
        /// Rotation-order items; together with menuHeadOrientRotationYZX further down they make
        /// twelve, which is every order of three axis rotations with no axis repeated back to back:
        /// six with three distinct axes and six whose first and last axis match. Order matters
        /// because rotations do not commute: 90° about X then Y ends in a different attitude than Y
        /// then X.
        /// </summary>
        private ToolStripMenuItem menuHeadOrientRotationXYX;
        private ToolStripMenuItem menuHeadOrientRotationXYZ;
        private ToolStripMenuItem menuHeadOrientRotationXZX;
        private ToolStripMenuItem menuHeadOrientRotationXZY;
        private ToolStripMenuItem menuHeadOrientRotationYXY;
        private ToolStripMenuItem menuHeadOrientRotationYXZ;
        private ToolStripMenuItem menuHeadOrientRotationYZY;
        private ToolStripMenuItem menuHeadOrientRotationZXY;
        private ToolStripMenuItem menuHeadOrientRotationZXZ;
        private ToolStripMenuItem menuHeadOrientRotationZYX;
        private ToolStripMenuItem menuHeadOrientRotationZYZ;
        private ToolStripMenuItem menuInputAxisOrder;
        private ToolStripMenuItem menuInputAxisOrientPitchHeader;
        private ToolStripMenuItem menuInputAxisOrientPitchStartByteHeader;
        private ToolStripMenuItem menuInputAxisOrientRollHeader;
        private ToolStripMenuItem menuInputAxisOrientRollStartByteHeader;
        private ToolStripMenuItem menuInputAxisOrientYawTypeHeader;
        private ToolStripMenuItem menuInputAxisOrientYawHeader;
        private ToolStripMenuItem menuInputAxisOrientYawStartByteHeader;
        /// <summary>
        /// Byte-order pair: a 16-bit value 0x1234 arrives as bytes 12 34 in big-endian order and 34
        /// 12 in little-endian order; BitConverter works in the machine's order, reported by
        /// BitConverter.IsLittleEndian, which is little-endian on x86 and x64.
        /// </summary>
        private ToolStripMenuItem menuInputDataPlaneBigEndian;
        private ToolStripMenuItem menuInputDataPlaneLittleEndian;
        private ToolStripMenuItem menuInputFrames;
        private ToolStripMenuItem menuInputFramesTypeHeader;
        private ToolStripMenuItem menuInputFramesNone;
        private ToolStripMenuItem menuInputFramesOwn;
        private ToolStripMenuItem menuInputFramesStartByteHeader;
        private ToolStripMenuItem menuInputFramesTimeDelim;
        private ToolStripMenuItem menuInputFramesWithTimecode;
        /// <summary>
        /// Second big- and little-endian pair, under the head-orientation menus rather than the
        /// data plane.
        /// </summary>
        private ToolStripMenuItem menuInputHeadBigEndian;
        private ToolStripMenuItem menuInputHeadLittleEndian;
        private ToolStripMenuItem menuInputHeadOrientOrderYawStartByteHeader;
        private ToolStripMenuItem menuInputHeadOrientRotationOrder;
        private ToolStripMenuItem menuInputResponseType;
        private ToolStripMenuItem menuInputSourceMSFS;
        private ToolStripMenuItem menuInputStartInputBool;
        private ToolStripMenuItem menuInputStartInputStopMessageHeader;
        private ToolStripMenuItem menuInputStartInputType;
        private ToolStripMenuItem menuInputStartInputValue;
        private ToolStripMenuItem menuInputStartStimType;
        private ToolStripMenuItem menuInputStartStimValue;
        private ToolStripMenuItem menuInputTimecodes;
        /// <summary>
        /// Millisecond delimiter set for timecodes, followed by a time delimiter set with the same
        /// fourteen choices.
        /// </summary>
        private ToolStripMenuItem menuInputTimecodesDelimMillisColon;
        private ToolStripMenuItem menuInputTimecodesDelimMillisComma;
        private ToolStripMenuItem menuInputTimecodesDelimMillisDash;
        private ToolStripMenuItem menuInputTimecodesDelimMillisEquals;
        private ToolStripMenuItem menuInputTimecodesDelimMillisMoney;
        private ToolStripMenuItem menuInputTimecodesDelimMillisNewLine;
        private ToolStripMenuItem menuInputTimecodesDelimMillisPercent;
        private ToolStripMenuItem menuInputTimecodesDelimMillisPeriod;
        private ToolStripMenuItem menuInputTimecodesDelimMillisPipe;
        private ToolStripMenuItem menuInputTimecodesDelimMillisSemiColon;
        private ToolStripMenuItem menuInputTimecodesDelimMillisSpace;
        private ToolStripMenuItem menuInputTimecodesDelimMillisStar;
        private ToolStripMenuItem menuInputTimecodesDelimMillisTab;
        private ToolStripMenuItem menuInputTimecodesDelimMillisUnderscore;
        private ToolStripMenuItem menuInputTimecodesDelimTimeColon;
        private ToolStripMenuItem menuInputTimecodesDelimTimeComma;
        private ToolStripMenuItem menuInputTimecodesDelimTimeDash;
        private ToolStripMenuItem menuInputTimecodesDelimTimeEquals;
        private ToolStripMenuItem menuInputTimecodesDelimTimeMoney;
        private ToolStripMenuItem menuInputTimecodesDelimTimeNewLine;
        private ToolStripMenuItem menuInputTimecodesDelimTimePercent;
        private ToolStripMenuItem menuInputTimecodesDelimTimePeriod;
        private ToolStripMenuItem menuInputTimecodesDelimTimePipe;
        private ToolStripMenuItem menuInputTimecodesDelimTimeSemiColon;
        private ToolStripMenuItem menuInputTimecodesDelimTimeSpace;
        private ToolStripMenuItem menuInputTimecodesDelimTimeStar;
        private ToolStripMenuItem menuInputTimecodesDelimTimeTab;
        private ToolStripMenuItem menuInputTimecodesDelimTimeUnderscore;
        private ToolStripMenuItem menuInputTimecodesElapsedTime;
        private ToolStripMenuItem menuInputTimecodesTypeHeader;
        private ToolStripMenuItem menuInputTimecodesFormatHeader;
        /// <summary>
        /// Hour, Minute, Seconds and Milliseconds items are separate parts of a timecode; 1 hour, 2
        /// minutes, 3 seconds and 4 milliseconds total 3,723,004 milliseconds.
        /// </summary>
        private ToolStripMenuItem menuInputTimecodesHour;
        private ToolStripMenuItem menuInputTimecodesIncludes;
        private ToolStripMenuItem menuInputTimecodesMillisDelim;
        private ToolStripMenuItem menuInputTimecodesMilliseconds;
        private ToolStripMenuItem menuInputTimecodesMinute;
        private ToolStripMenuItem menuInputTimecodesRunTime;
        private ToolStripMenuItem menuInputTimecodesSeconds;
        private ToolStripMenuItem menuInputTimecodesStartByteHeader;
        private ToolStripMenuItem menuInputTimecodesTimeDelim;
        /// <summary>
        /// Half items for pitch, roll and yaw sit under the kinematic menus, one per axis.
        /// </summary>
        private ToolStripMenuItem menuKinHalfPitch;
        private ToolStripMenuItem menuKinHalfRoll;
        private ToolStripMenuItem menuKinHalfYaw;
        /// <summary>
        /// Four sensitivity-model items, Cubic, Hill, Linear and Logarithmic, under
        /// menuSettingsSensitivityModelType.
        /// </summary>
        private ToolStripMenuItem menuSettingsSensitivityModelCubic;
        private ToolStripMenuItem menuSettingsSensitivityModelHill;
        private ToolStripMenuItem menuSettingsSensitivityModelLinear;
        private ToolStripMenuItem menuSettingsSensitivityModelLogarithmic;
        private ToolStripMenuItem menuSettingsSensitivityModelType;
        private ToolStripMenuItem menuInputTimecodesTimeTypeHeader;
        private ToolStripMenuItem menuHeadOrientRotationYZX;
        private ToolStripSeparator tlsrpMenuGCSelection;
        private ToolStripSeparator tlsrpSensModels;
        private ToolStripSeparator tlstripKinHalf;
        private ToolStripSeparator tlstrpAxisOrderType;
        private ToolStripSeparator tlstrpFormatSeparator;
        private ToolStripSeparator tlstrpFramePos;
        private ToolStripSeparator tlstrpInputHeadOrientOrder;
        private ToolStripSeparator tlstrpInputTimecodes;
        private ToolStripSeparator tlstrpResponsePos;
        private ToolStripSeparator tlstrpTimecodeSeparator;
        private ToolStripSeparator tlstrpTimeSeparator;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripSeparator tlstripStimOnset;
        private ToolStripSeparator toolStripSeparator45;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Start-byte text boxes for the axis-orientation order, one for each of pitch, roll and
        /// yaw, matching the StartByteHeader items declared above.
        /// </summary>
        private ToolStripTextBox menutxtboxInputAxisOrientPitchStartByte;
        private ToolStripTextBox menutxtboxInputAxisOrientRollStartByte;
        private ToolStripTextBox menutxtboxInputAxisOrientYawStartByte;
        private ToolStripTextBox menutxtboxInputFramesStartByte;
        private ToolStripTextBox menutxtboxInputStartInputStopMessage;
        /// <summary>
        /// Timecode format text box; its string holds whatever the user typed and is not checked on
        /// its own.
        /// </summary>
        private ToolStripTextBox menutxtboxInputTimecodesFormat;
        private ToolStripTextBox menutxtboxInputTimecodesStartByte;
        private ToolStripMenuItem menuGraphics;
        private Button btnClear;
        private Button btnHardwareSend;
        /// <summary>
        /// Electrode checkboxes E1 to E4 share names with the data-log include items E1 to E4; with
        /// AutoCheck on, the default, each click flips Checked.
        /// </summary>
        private CheckBox ckboxHardwareE1;
        private CheckBox ckboxHardwareE2;
        private CheckBox ckboxHardwareE3;
        private CheckBox ckboxHardwareE4;
        /// <summary>
        /// Chart comes from System.Windows.Forms.DataVisualization.Charting and draws the points of
        /// its Series collection inside one or more ChartAreas.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chnlSensChart;
        /// <summary>
        /// GroupBox fields act as containers; child controls inside them take their positions
        /// relative to the box and inherit its Font unless set otherwise.
        /// </summary>
        private GroupBox gpboxAxisOrientation;
        private GroupBox gpboxChnlSens;
        private GroupBox gpboxComPort;
        private GroupBox gpboxInputStatus;
        private GroupBox gpboxPotentialElectrodes;
        private GroupBox gpboxTxtfile;
        private GroupBox gpboxUdpPort;
        /// <summary>
        /// Position labels for pitch, roll and yaw, each placed beside one of the axis-orientation
        /// PictureBox controls in name.
        /// </summary>
        private Label lblAxisOrientPitchPos;
        private Label lblAxisOrientRollPos;
        private Label lblAxisOrientYawPos;
        private Label lblComAllowText;
        private Label lblComAllowWrite;
        private Label lblComDataBytesIn;
        private Label lblComStatus;
        private Label lblComStatusText;
        private Label lblHardware;
        private Label lblMonitor;
        private Label lblTextfileCompletion;
        private Label lblTextfileCompletionText;
        private Label lblTextfileStatus;
        private Label lblTxtfileStatusText;
        private Label lblUdpAllowText;
        private Label lblUdpAllowWrite;
        private Label lblUdpDataBytesIn;
        private Label lblUdpSocketStatus;
        private Label lblUdpSocketStatusText;
        /// <summary>
        /// MenuStrip holding every top-level menu declared above; a form treats a strip as its main
        /// menu through its MainMenuStrip property.
        /// </summary>
        private MenuStrip menuMainStrip;
        private Panel pnlAxisOrientPlane;
        private PictureBox pcboxAutoscroll;
        private PictureBox pcboxAxisOrientPitch;
        private PictureBox pcboxAxisOrientRoll;
        private PictureBox pcboxAxisOrientYaw;
        private PictureBox pcboxInputName;
        private PictureBox pcboxTimecodes;
        /// <summary>
        /// A RichTextBox can colour and style runs of text separately through SelectionColor and
        /// SelectionFont, while a plain TextBox, such as the serial box below, has one font and
        /// colour for all its text.
        /// </summary>
        private RichTextBox txtboxMonitor;
        private TextBox txtboxSerialHardware;
        /// <summary>
        /// Radio buttons that share a parent uncheck one another automatically while AutoCheck is
        /// on, the default, so if these three sit in one container only one of roll, pitch and yaw
        /// can be checked at a time.
        /// </summary>
        private RadioButton rdbtnChnlSensRoll;
        private RadioButton rdbtnChnlSensPitch;
        private RadioButton rdbtnChnlSensYaw;
        /// <summary>
        /// Plane and head 3D model items; like other ToolStripMenuItem choices, they stay mutually
        /// exclusive only if code enforces it.
        /// </summary>
        private ToolStripMenuItem menuSettingsPlane3DModel;
        private ToolStripMenuItem menuSettingsHead3DModel;
        private ToolStripSeparator tlsrpModels;
        /// <summary>
        /// Show items for arrows, current values and electrode values; each is a ToolStripMenuItem
        /// whose Checked state can act as an on or off switch.
        /// </summary>
        private ToolStripMenuItem menuSettingsShowArrows;
        private ToolStripMenuItem menuSettingsShowCurrentVals;
        private ToolStripMenuItem menuSettingsShowElectrodeVals;
        private ToolStripSeparator tlsrpShowValues;
        private ToolStripMenuItem menuSettingsChangeSize;
        private ToolStripMenuItem menuSettingsStimRate;
        private ToolStripSeparator toolStripSeparator50;
        /// <summary>
        /// ToolStripMenuItem does not override Equals or GetHashCode, so when an item is a key in
        /// _gcInclMap, only that same instance finds it, not another item with equal text.
        /// </summary>
        private ToolStripMenuItem menuGCHotKeys;
        private ToolStripMenuItem menuGCDisregards;
        private ToolStripSeparator toolStripSeparator51;
        private ToolStripSeparator toolStripSeparator52;
        /// <summary>
        /// Enable or disable and start or stop entries for the game controller, kept apart from the
        /// adjustment menus by separators.
        /// </summary>
        private ToolStripMenuItem menuGCEnableDisable;
        private ToolStripMenuItem menuGCStartStop;
        private ToolStripSeparator toolStripSeparator39;
        /// <summary>
        /// Three adjustment menus, Stim, Sens and Smooth, each hold a Neg and a Pos item for yaw,
        /// pitch and roll, eighteen items in all.
        /// </summary>
        private ToolStripMenuItem menuGCAdjustStim;
        private ToolStripMenuItem menuGCYawNeg;
        private ToolStripMenuItem menuGCYawPos;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem menuGCPitchNeg;
        private ToolStripMenuItem menuGCPitchPos;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem menuGCRollNeg;
        private ToolStripMenuItem menuGCRollPos;
        private ToolStripMenuItem menuGCAdjustChnlSens;
        private ToolStripMenuItem menuGCYawSensNeg;
        private ToolStripMenuItem menuGCYawSensPos;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripMenuItem menuGCPitchSensNeg;
        private ToolStripMenuItem menuGCPitchSensPos;
        private ToolStripSeparator toolStripSeparator44;
        private ToolStripMenuItem menuGCRollSensNeg;
        private ToolStripMenuItem menuGCRollSensPos;
        private ToolStripMenuItem menuGCAdjustChnlSmooth;
        private ToolStripMenuItem menuGCYawSmoothNeg;
        private ToolStripMenuItem menuGCYawSmoothPos;
        private ToolStripSeparator toolStripSeparator46;
        private ToolStripMenuItem menuGCPitchSmoothNeg;
        private ToolStripMenuItem menuGCPitchSmoothPos;
        private ToolStripSeparator toolStripSeparator47;
        private ToolStripMenuItem menuGCRollSmoothNeg;
        private ToolStripMenuItem menuGCRollSmoothPos;
        /// <summary>
        /// Reset-defaults, override and add entries close the controller adjustment area.
        /// </summary>
        private ToolStripMenuItem menuGCResetDefaults;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem menuGCOverride;
        private ToolStripMenuItem menuGCAdd;
        private ToolStripSeparator toolStripSeparator49;
        /// <summary>
        /// Controller entries for HMD reset, initial velocities, Disorient and the text-file, MSFS,
        /// VR, COM and UDP inputs.
        /// </summary>
        private ToolStripMenuItem menuGCResetHMD;
        private ToolStripMenuItem menuGCSetInitialVelocities;
        private ToolStripMenuItem menuGCDisorient;
        private ToolStripMenuItem menuGCTxtfile;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem menuGCMsfs;
        private ToolStripMenuItem menuGCMsfsReplay;
        private ToolStripMenuItem menuGCVR;
        private ToolStripMenuItem menuGCCom;
        private ToolStripMenuItem menuGCUDP;
        private ToolStripMenuItem menuGCStartTextfile;
        private ToolStripMenuItem menuGCRestartTxtfile;
        /// <summary>
        /// Sync items for stim, sens and smooth, each followed by its own separator.
        /// </summary>
        private ToolStripMenuItem menuGCSyncStim;
        private ToolStripSeparator toolStripSeparator53;
        private ToolStripMenuItem menuGCSyncSens;
        private ToolStripSeparator toolStripSeparator54;
        private ToolStripMenuItem menuGCSyncSmooth;
        private ToolStripSeparator toolStripSeparator55;
        /// <summary>
        /// Calibration menu with Start, Select and Return items.
        /// </summary>
        private ToolStripMenuItem menuGCCalibration;
        private ToolStripMenuItem menuGCCalibrationStart;
        private ToolStripMenuItem menuGCCalibrationSelect;
        private ToolStripMenuItem menuGCCalibrationReturn;
        /// <summary>
        /// Further data-log include items for the hardware profile, stim commands, input source and
        /// hardware settings.
        /// </summary>
        private ToolStripMenuItem menuDataLogIncludeHardwareProfile;
        private ToolStripMenuItem menuDataLogIncludeStimCommands;
        private ToolStripMenuItem menuDataLogIncludeInputSource;
        private ToolStripSeparator tlsrpResetRegistry;
        private ToolStripMenuItem menuSettingsHardwareVer;
        private ToolStripMenuItem menuDataLogIncludeHardwareSettings;
        /// <summary>
        /// The hardware-rate and stim-rate menus each pair a menu item with a ToolStripTextBox, so
        /// each rate arrives as a string that needs parsing before it can be used as a number.
        /// </summary>
        private ToolStripMenuItem menuSettingsRateHardware;
        private ToolStripTextBox menutxtboxSettingsHardwareRate;
        private ToolStripMenuItem menuSettingsRateSensation;
        private ToolStripTextBox menutxtboxSettingsStimRate;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem menuSettingsOnsetShow;
        private ToolStripMenuItem menuGCUse;
        private ToolStripSeparator tlstrpHardwareMonitorOptions;
        /// <summary>
        /// Sent and Receive items for the monitor, alongside the Full and Stripped display items
        /// declared earlier.
        /// </summary>
        private ToolStripMenuItem menuMonitorDataSent;
        private ToolStripMenuItem menuMonitorDataReceive;

        #endregion
    }
}
