/*
 * Creates the form's controls, suspends their layout, sets their properties and event handlers,
 * then continues the setup through four further part methods, called in order.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using OpenTK;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ProgressBar;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// All controls are created before any is configured, because group boxes add child
        /// controls that must already exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeldeTorProgram));
            this.lblUserProfile = new System.Windows.Forms.Label();
            this.cmboxUserSelection = new System.Windows.Forms.ComboBox();
            this.gpboxUserSettings = new System.Windows.Forms.GroupBox();
            this.gpboxChnlSensSmooth = new System.Windows.Forms.GroupBox();
            this.rdbtnChnlSens = new System.Windows.Forms.RadioButton();
            this.rdbtnChnlSmooth = new System.Windows.Forms.RadioButton();
            this.pcboxUserDeleteProfile = new System.Windows.Forms.PictureBox();
            this.pcboxUserReset = new System.Windows.Forms.PictureBox();
            this.pcboxUserSaveProfile = new System.Windows.Forms.PictureBox();
            this.gpboxStimPeak = new System.Windows.Forms.GroupBox();
            this.pcboxStimRollPlus = new System.Windows.Forms.PictureBox();
            this.pcboxStimPitchPlus = new System.Windows.Forms.PictureBox();
            this.pcboxStimRollMinus = new System.Windows.Forms.PictureBox();
            this.ckboxStimPeakSync = new System.Windows.Forms.CheckBox();
            this.pcboxStimYawPlus = new System.Windows.Forms.PictureBox();
            this.pcboxStimPitchMinus = new System.Windows.Forms.PictureBox();
            this.lblStimPeakYaw = new System.Windows.Forms.Label();
            this.pcboxStimYawMinus = new System.Windows.Forms.PictureBox();
            this.lblStimPeakRollVal = new System.Windows.Forms.Label();
            this.trkbarStimPeakRoll = new System.Windows.Forms.TrackBar();
            this.lblStimPeakRoll = new System.Windows.Forms.Label();
            this.lblStimPeakPitchVal = new System.Windows.Forms.Label();
            this.trkbarStimPeakPitch = new System.Windows.Forms.TrackBar();
            this.lblStimPeakPitch = new System.Windows.Forms.Label();
            this.lblStimPeakYawVal = new System.Windows.Forms.Label();
            this.trkbarStimPeakYaw = new System.Windows.Forms.TrackBar();
            this.gpboxChnlSens = new System.Windows.Forms.GroupBox();
            this.pcboxChnlRollPlus = new System.Windows.Forms.PictureBox();
            this.pcboxChnlRollMinus = new System.Windows.Forms.PictureBox();
            this.pcboxChnlPitchPlus = new System.Windows.Forms.PictureBox();
            this.pcboxChnlPitchMinus = new System.Windows.Forms.PictureBox();
            this.pcboxChnlYawPlus = new System.Windows.Forms.PictureBox();
            this.pcboxChnlYawMinus = new System.Windows.Forms.PictureBox();
            this.ckboxChnlSensSync = new System.Windows.Forms.CheckBox();
            this.lblChnlSensYaw = new System.Windows.Forms.Label();
            this.lblChnlSensPitch = new System.Windows.Forms.Label();
            this.lblChnlSensRoll = new System.Windows.Forms.Label();
            this.lblChnlSensYawVal = new System.Windows.Forms.Label();
            this.trkbarChnlSensRoll = new System.Windows.Forms.TrackBar();
            this.lblChnlSensRollVal = new System.Windows.Forms.Label();
            this.trkbarChnlSensPitch = new System.Windows.Forms.TrackBar();
            this.lblChnlSensPitchVal = new System.Windows.Forms.Label();
            this.trkbarChnlSensYaw = new System.Windows.Forms.TrackBar();
            this.gpboxHeadPosAngles = new System.Windows.Forms.GroupBox();
            this.ckboxEnableHeadset = new System.Windows.Forms.CheckBox();
            this.lblPhiUnit = new System.Windows.Forms.Label();
            this.lblPsi = new System.Windows.Forms.Label();
            this.lblPhiRight = new System.Windows.Forms.Label();
            this.lblTheta = new System.Windows.Forms.Label();
            this.lblPhiLeft = new System.Windows.Forms.Label();
            this.lblPhi = new System.Windows.Forms.Label();
            this.lblPhiVal = new System.Windows.Forms.Label();
            this.trkbarPsi = new System.Windows.Forms.TrackBar();
            this.trkbarPhi = new System.Windows.Forms.TrackBar();
            this.lblPsiVal = new System.Windows.Forms.Label();
            this.lblThetaUnit = new System.Windows.Forms.Label();
            this.lblPsiLeft = new System.Windows.Forms.Label();
            this.lblThetaUp = new System.Windows.Forms.Label();
            this.lblPsiRight = new System.Windows.Forms.Label();
            this.lblThetaDown = new System.Windows.Forms.Label();
            this.lblPsiUnit = new System.Windows.Forms.Label();
            this.lblThetaVal = new System.Windows.Forms.Label();
            this.trkbarTheta = new System.Windows.Forms.TrackBar();
            this.gpboxAngAccels = new System.Windows.Forms.GroupBox();
            this.ckboxDisorient = new System.Windows.Forms.CheckBox();
            this.lblGammaUnit = new System.Windows.Forms.Label();
            this.lblGammaRight = new System.Windows.Forms.Label();
            this.lblGammaLeft = new System.Windows.Forms.Label();
            this.lblGammaVal = new System.Windows.Forms.Label();
            this.trkbarGamma = new System.Windows.Forms.TrackBar();
            this.lblBetaUnit = new System.Windows.Forms.Label();
            this.lblBetaUp = new System.Windows.Forms.Label();
            this.lblBetaDown = new System.Windows.Forms.Label();
            this.lblBetaVal = new System.Windows.Forms.Label();
            this.trkbarBeta = new System.Windows.Forms.TrackBar();
            this.lblAlphaUnit = new System.Windows.Forms.Label();
            this.lblAlphaRight = new System.Windows.Forms.Label();
            this.lblAlphaLeft = new System.Windows.Forms.Label();
            this.lblAlpha = new System.Windows.Forms.Label();
            this.lblGamma = new System.Windows.Forms.Label();
            this.lblBeta = new System.Windows.Forms.Label();
            this.lblAlphaVal = new System.Windows.Forms.Label();
            this.trkbarAlpha = new System.Windows.Forms.TrackBar();
            this.gpboxMovementInputs = new System.Windows.Forms.GroupBox();
            this.btnresetHMD = new System.Windows.Forms.Button();
            this.btnSetInitialVelocity = new System.Windows.Forms.Button();
            this.btnStimulationStart = new System.Windows.Forms.Button();
            this.btnStimulationRunInputs = new System.Windows.Forms.Button();
            this.gpboxMovementUnits = new System.Windows.Forms.GroupBox();
            this.rdbtnMovementPer = new System.Windows.Forms.RadioButton();
            this.rdbtnMovementDeg = new System.Windows.Forms.RadioButton();
            this.rdbtnMovementRad = new System.Windows.Forms.RadioButton();
            this.ckboxAdjustSliders = new System.Windows.Forms.CheckBox();
            this.pnlDisorientation = new System.Windows.Forms.Panel();
            this.pcboxDataLogNew = new System.Windows.Forms.PictureBox();
            this.ckboxLogDataToFile = new System.Windows.Forms.CheckBox();
            this.lblStimulationStatus = new System.Windows.Forms.Label();
            this.lblStimulationStatuslbl = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gpboxInputSettings = new System.Windows.Forms.GroupBox();
            this.pcboxGC2 = new System.Windows.Forms.PictureBox();
            this.pcboxGC1 = new System.Windows.Forms.PictureBox();
            this.ckboxEnableHotKey = new System.Windows.Forms.CheckBox();
            this.gpboxInputUnits = new System.Windows.Forms.GroupBox();
            this.rdbtnInputPer = new System.Windows.Forms.RadioButton();
            this.rdbtnInputDeg = new System.Windows.Forms.RadioButton();
            this.rdbtnInputRad = new System.Windows.Forms.RadioButton();
            this.pcboxInputDataPlane = new System.Windows.Forms.PictureBox();
            this.pcboxInputDeleteProfile = new System.Windows.Forms.PictureBox();
            this.tbcntrInput = new System.Windows.Forms.TabControl();
            this.tbpageMSFS = new System.Windows.Forms.TabPage();
            this.pcboxResetMsfsSDK = new System.Windows.Forms.PictureBox();
            this.ckboxInputMsfsReplay = new System.Windows.Forms.CheckBox();
            this.pcboxInputMsfsPathToExe = new System.Windows.Forms.PictureBox();
            this.btnInputMsfsSDK = new System.Windows.Forms.Button();
            this.rdbtnInputMsfsStatus = new System.Windows.Forms.RadioButton();
            this.ckboxInputMsfsEnable = new System.Windows.Forms.CheckBox();
            this.pcboxInputMsfsPathToSDK = new System.Windows.Forms.PictureBox();
            this.btnInputsMsfsLaunch = new System.Windows.Forms.Button();
            this.tbpageInputComPort = new System.Windows.Forms.TabPage();
            this.pcboxComResetDataCount = new System.Windows.Forms.PictureBox();
            this.ckboxComStartStop = new System.Windows.Forms.CheckBox();
            this.lblComBaudRate = new System.Windows.Forms.Label();
            this.cmboxComBaudRate = new System.Windows.Forms.ComboBox();
            this.pgrsbarComPort = new System.Windows.Forms.ProgressBar();
            this.lblComDataBytesIn = new System.Windows.Forms.Label();
            this.btnComClosePort = new System.Windows.Forms.Button();
            this.btnComOpenPort = new System.Windows.Forms.Button();
            this.lblComPortSettings = new System.Windows.Forms.Label();
            this.lblComPort = new System.Windows.Forms.Label();
            this.cmboxComPorts = new System.Windows.Forms.ComboBox();
            this.pcboxComPortSettings = new System.Windows.Forms.PictureBox();
            this.tbpageInputUDP = new System.Windows.Forms.TabPage();
            this.pcboxUdpResetDataCount = new System.Windows.Forms.PictureBox();
            this.txtboxUdpAddress = new System.Windows.Forms.TextBox();
            this.txtboxUdpListeningPort = new System.Windows.Forms.TextBox();
            this.lblUdpAddress = new System.Windows.Forms.Label();
            this.ckboxUdpStartStop = new System.Windows.Forms.CheckBox();
            this.lblUdpListeningPort = new System.Windows.Forms.Label();
            this.lblUdpDataBytesIn = new System.Windows.Forms.Label();
            this.pgrsbarUdpSocket = new System.Windows.Forms.ProgressBar();
            this.btnUdpCloseSocket = new System.Windows.Forms.Button();
            this.btnUdpOpenSocket = new System.Windows.Forms.Button();
            this.tbpageInputTxtFile = new System.Windows.Forms.TabPage();
            this.ckboxAutoRestart = new System.Windows.Forms.CheckBox();
            this.lblTxtfileTime = new System.Windows.Forms.Label();
            this.scrlbrTxtfile = new System.Windows.Forms.HScrollBar();
            this.ckboxTxtfileEnableJoystic = new System.Windows.Forms.CheckBox();
            this.lblTxtfilePeriod = new System.Windows.Forms.Label();
            this.lblTxtfilePeriodUnit = new System.Windows.Forms.Label();
            this.btnTxtFileLoad = new System.Windows.Forms.Button();
            this.txtboxTxtfilePeriod = new System.Windows.Forms.TextBox();
            this.cmboxTxtfileSelection = new System.Windows.Forms.ComboBox();
            this.pgrsbarFileRun = new System.Windows.Forms.ProgressBar();
            this.pcboxTxtfileNewTxtfile = new System.Windows.Forms.PictureBox();
            this.pcboxTxtfileDeleteTextfile = new System.Windows.Forms.PictureBox();
            this.pcboxTxtfileConvert = new System.Windows.Forms.PictureBox();
            this.cmboxInputSelection = new System.Windows.Forms.ComboBox();
            this.pcboxInputSaveProfile = new System.Windows.Forms.PictureBox();
            this.lblInputProfile = new System.Windows.Forms.Label();
            this.gpboxHardwareSettings = new System.Windows.Forms.GroupBox();
            this.pcboxHardwareSaveMode = new System.Windows.Forms.PictureBox();
            this.pcboxHardwareDeleteMode = new System.Windows.Forms.PictureBox();
            this.rdbtnHardwareStatus = new System.Windows.Forms.RadioButton();
            this.tbcntrlHardware = new System.Windows.Forms.TabControl();
            this.tbpageHardwareSerial = new System.Windows.Forms.TabPage();
            this.ckboxHardwareMultiStim = new System.Windows.Forms.CheckBox();
            this.lblHardwareMcSpeed = new System.Windows.Forms.Label();
            this.lblHardwareMcSpeedUnit = new System.Windows.Forms.Label();
            this.txtboxHardwareMcSpeed = new System.Windows.Forms.TextBox();
            this.lblHardwarePhases = new System.Windows.Forms.Label();
            this.cmboxHardwarePhases = new System.Windows.Forms.ComboBox();
            this.pcboxHardwareResetDataCount = new System.Windows.Forms.PictureBox();
            this.lblHardwareBytesOut = new System.Windows.Forms.Label();
            this.pgrsbarHardwarePort = new System.Windows.Forms.ProgressBar();
            this.pcboxHardwarePortSettings = new System.Windows.Forms.PictureBox();
            this.tbpageHardware2ChnlDC = new System.Windows.Forms.TabPage();
            this.gpboxChnlHop = new System.Windows.Forms.GroupBox();
            this.ckboxChnlHop = new System.Windows.Forms.CheckBox();
            this.rdbtnChnlHopSquares = new System.Windows.Forms.RadioButton();
            this.rdbtnChnlHopAbsVals = new System.Windows.Forms.RadioButton();
            this.gpboxTwoPath = new System.Windows.Forms.GroupBox();
            this.ckboxPathRollLeft = new System.Windows.Forms.CheckBox();
            this.ckboxPathRollRight = new System.Windows.Forms.CheckBox();
            this.ckboxPathPitchRight = new System.Windows.Forms.CheckBox();
            this.ckboxPathPitchLeft = new System.Windows.Forms.CheckBox();
            this.gpboxCutOffs = new System.Windows.Forms.GroupBox();
            this.trkbarResidualCutoff = new System.Windows.Forms.TrackBar();
            this.lblResidualCutOffVal = new System.Windows.Forms.Label();
            this.trkbarSingleChnlThresh = new System.Windows.Forms.TrackBar();
            this.lblResidualCutoff = new System.Windows.Forms.Label();
            this.lblSingleChnlThreshVal = new System.Windows.Forms.Label();
            this.lblSingleChnlThresh = new System.Windows.Forms.Label();
            this.gpboxPhantomYaw = new System.Windows.Forms.GroupBox();
            this.ckboxPhantomYaw = new System.Windows.Forms.CheckBox();
            this.rdbtnYawPhantomYaw = new System.Windows.Forms.RadioButton();
            this.rdbtnYawPhantomGreater = new System.Windows.Forms.RadioButton();
            this.pnlPhantomYaw = new System.Windows.Forms.Panel();
            this.rdbtnYawPhantomAvg = new System.Windows.Forms.RadioButton();
            this.rdbtnYawPhantomPlus = new System.Windows.Forms.RadioButton();
            this.rdbtnYawPhantomSwitch = new System.Windows.Forms.RadioButton();
            this.gpboxChnlWeights = new System.Windows.Forms.GroupBox();
            this.lblChnlWeightRollVal = new System.Windows.Forms.Label();
            this.lblChnlWeightYawVal = new System.Windows.Forms.Label();
            this.lblChnlWeightPitchVal = new System.Windows.Forms.Label();
            this.trkbarChnlWeightPitch = new System.Windows.Forms.TrackBar();
            this.lblChnlWeightYaw = new System.Windows.Forms.Label();
            this.lblChnlWeightPitch = new System.Windows.Forms.Label();
            this.trkbarChnlWeightYaw = new System.Windows.Forms.TrackBar();
            this.lblChnlWeightRoll = new System.Windows.Forms.Label();
            this.trkbarChnlWeightRoll = new System.Windows.Forms.TrackBar();
            this.tbpageTesting = new System.Windows.Forms.TabPage();
            this.btnDebugSpare = new System.Windows.Forms.Button();
            this.btnShowElectrodePaths = new System.Windows.Forms.Button();
            this.ckboxSettingsShowMessages = new System.Windows.Forms.CheckBox();
            this.btnRunStimulationOnce = new System.Windows.Forms.Button();
            this.txtboxDebugOutput = new System.Windows.Forms.TextBox();
            this.tbpageHardwareImpedance = new System.Windows.Forms.TabPage();
            this.lblHardwareImpedanceUnitResidual = new System.Windows.Forms.Label();
            this.txtboxHardwareImpedanceResidual = new System.Windows.Forms.TextBox();
            this.txtboxHardwareImpedanceRoll = new System.Windows.Forms.TextBox();
            this.txtboxHardwareImpedancePitch = new System.Windows.Forms.TextBox();
            this.txtboxHardwareImpedanceYaw = new System.Windows.Forms.TextBox();
            this.lblHardwareImpedanceResidual = new System.Windows.Forms.Label();
            this.lblHardwareImpedanceUnitRoll = new System.Windows.Forms.Label();
            this.lblHardwareImpedanceUnitPitch = new System.Windows.Forms.Label();
            this.lblHardwareImpedanceUnitYaw = new System.Windows.Forms.Label();
            this.lblHardwareImpedanceRoll = new System.Windows.Forms.Label();
            this.lblHardwareImpedancePitch = new System.Windows.Forms.Label();
            this.lblHardwareImpedanceYaw = new System.Windows.Forms.Label();
            this.cmboxHardwareModeSelection = new System.Windows.Forms.ComboBox();
            this.lblHardwareMode = new System.Windows.Forms.Label();
            this.gpboxSteamVR = new System.Windows.Forms.GroupBox();
            this.ckboxHmdEnableSteam = new System.Windows.Forms.CheckBox();
            this.rdbtnHMDStatus = new System.Windows.Forms.RadioButton();
            this.btnHMDLaunchSteamVR = new System.Windows.Forms.Button();
            this.pcboxHMDSteamPath = new System.Windows.Forms.PictureBox();
            this.lblPerceivedAngAccels = new System.Windows.Forms.Label();
            this.graphTimeChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblTimeGraph = new System.Windows.Forms.Label();
            this.lblElectrodeCurrents = new System.Windows.Forms.Label();
            this.tltpInputSaveProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpInputDeleteProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpUdpResetDataBitsCount = new System.Windows.Forms.ToolTip(this.components);
            this.tltpInputSettings = new System.Windows.Forms.ToolTip(this.components);
            this.tltpComSettings = new System.Windows.Forms.ToolTip(this.components);
            this.tltpComResetDataBitsCount = new System.Windows.Forms.ToolTip(this.components);
            this.tltpHardwareSaveMode = new System.Windows.Forms.ToolTip(this.components);
            this.tltpHardwareDeleteMode = new System.Windows.Forms.ToolTip(this.components);
            this.tltpHardwareSettings = new System.Windows.Forms.ToolTip(this.components);
            this.tltpHardwareResetDataCount = new System.Windows.Forms.ToolTip(this.components);
            this.tltpUserSaveProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpUserReset = new System.Windows.Forms.ToolTip(this.components);
            this.tltpUserDeleteProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpTxtfileBrowse = new System.Windows.Forms.ToolTip(this.components);
            this.tltpTxtfileDelete = new System.Windows.Forms.ToolTip(this.components);
            this.tltpTextfileConvertFile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpTxtFileVrFile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpTxtfileStimFile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpSettingsSaveProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpSettingsDeleteProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpDataLogSaveProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpDataLogDeleteProfile = new System.Windows.Forms.ToolTip(this.components);
            this.tltpNewDataLog = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.pnlFront = new System.Windows.Forms.Panel();
            this.gpboxGraphics = new System.Windows.Forms.GroupBox();
            this.pnlHeadTopGraphic = new System.Windows.Forms.Panel();
            this.rdbtnElectrodeCurrentsRoll = new System.Windows.Forms.RadioButton();
            this.rdbtnElectrodeCurrentsPitchRoll = new System.Windows.Forms.RadioButton();
            this.rdbtnElectrodeCurrentsYaw = new System.Windows.Forms.RadioButton();
            this.ckboxElectrodeCurrentsAutoswitch = new System.Windows.Forms.CheckBox();
            this.lblElectrodeRollRight = new System.Windows.Forms.Label();
            this.lblElectrodeRollLeft = new System.Windows.Forms.Label();
            this.lblElectrodePitchRight = new System.Windows.Forms.Label();
            this.lblElectrodePitchLeft = new System.Windows.Forms.Label();
            this.lblElectrodeYaw = new System.Windows.Forms.Label();
            this.lblElectrodeThree = new System.Windows.Forms.Label();
            this.lblElectrodeTwo = new System.Windows.Forms.Label();
            this.lblElectrodeOne = new System.Windows.Forms.Label();
            this.lblElectrodeFour = new System.Windows.Forms.Label();
            this.pcboxElectrodePitchLeft = new System.Windows.Forms.PictureBox();
            this.pcboxElectrodeRollLeft = new System.Windows.Forms.PictureBox();
            this.pcboxElectrodePitchRight = new System.Windows.Forms.PictureBox();
            this.pcboxElectrodeRollRight = new System.Windows.Forms.PictureBox();
            this.pcboxElectrodeYaw = new System.Windows.Forms.PictureBox();
            this.pcboxElectrodeResidual = new System.Windows.Forms.PictureBox();
            this.pnlHeadProfileGraphic = new System.Windows.Forms.Panel();
            this.pcboxRotationRoll = new System.Windows.Forms.PictureBox();
            this.pcboxRotationPitch = new System.Windows.Forms.PictureBox();
            this.pcboxRotationYaw = new System.Windows.Forms.PictureBox();
            this.lblTransformedRollUnit = new System.Windows.Forms.Label();
            this.lblTransformedRollVal = new System.Windows.Forms.Label();
            this.lblTransformedYawUnit = new System.Windows.Forms.Label();
            this.lblTransformedYawVal = new System.Windows.Forms.Label();
            this.lblTransformedPitchUnit = new System.Windows.Forms.Label();
            this.lblTransformedPitchVal = new System.Windows.Forms.Label();
            this.lblBottom = new System.Windows.Forms.Label();
            this.tltpOnMsfsPath = new System.Windows.Forms.ToolTip(this.components);
            this.tltpHMDPath = new System.Windows.Forms.ToolTip(this.components);
            this.tltpLaunchMsfs = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipGC = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipGC2 = new System.Windows.Forms.ToolTip(this.components);
            this.pcboxLunaLogo = new System.Windows.Forms.PictureBox();
            this.gpboxUserSettings.SuspendLayout();
            this.gpboxChnlSensSmooth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUserDeleteProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUserReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUserSaveProfile)).BeginInit();
            this.gpboxStimPeak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimRollPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimPitchPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimRollMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimYawPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimPitchMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimYawMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarStimPeakRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarStimPeakPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarStimPeakYaw)).BeginInit();
            this.gpboxChnlSens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlRollPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlRollMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlPitchPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlPitchMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlYawPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlYawMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlSensRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlSensPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlSensYaw)).BeginInit();
            this.gpboxHeadPosAngles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarPsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarTheta)).BeginInit();
            this.gpboxAngAccels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarBeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarAlpha)).BeginInit();
            this.gpboxMovementInputs.SuspendLayout();
            this.gpboxMovementUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxDataLogNew)).BeginInit();
            this.gpboxInputSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxGC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxGC1)).BeginInit();
            this.gpboxInputUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputDataPlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputDeleteProfile)).BeginInit();
            this.tbcntrInput.SuspendLayout();
            this.tbpageMSFS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxResetMsfsSDK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputMsfsPathToExe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputMsfsPathToSDK)).BeginInit();
            this.tbpageInputComPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxComResetDataCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxComPortSettings)).BeginInit();
            this.tbpageInputUDP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUdpResetDataCount)).BeginInit();
            this.tbpageInputTxtFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxTxtfileNewTxtfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxTxtfileDeleteTextfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxTxtfileConvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputSaveProfile)).BeginInit();
            this.gpboxHardwareSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwareSaveMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwareDeleteMode)).BeginInit();
            this.tbcntrlHardware.SuspendLayout();
            this.tbpageHardwareSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwareResetDataCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwarePortSettings)).BeginInit();
            this.tbpageHardware2ChnlDC.SuspendLayout();
            this.gpboxChnlHop.SuspendLayout();
            this.gpboxTwoPath.SuspendLayout();
            this.gpboxCutOffs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarResidualCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarSingleChnlThresh)).BeginInit();
            this.gpboxPhantomYaw.SuspendLayout();
            this.gpboxChnlWeights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlWeightPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlWeightYaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlWeightRoll)).BeginInit();
            this.tbpageTesting.SuspendLayout();
            this.tbpageHardwareImpedance.SuspendLayout();
            this.gpboxSteamVR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHMDSteamPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphTimeChart)).BeginInit();
            this.pnlBorder.SuspendLayout();
            this.pnlFront.SuspendLayout();
            this.gpboxGraphics.SuspendLayout();
            this.pnlHeadTopGraphic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodePitchLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeRollLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodePitchRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeRollRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeYaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeResidual)).BeginInit();
            this.pnlHeadProfileGraphic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxRotationRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxRotationPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxRotationYaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLunaLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserProfile
            // 
            this.lblUserProfile.AutoSize = true;
            this.lblUserProfile.Font = new System.Drawing.Font("Maven Pro Medium", 8F);
            this.lblUserProfile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUserProfile.Location = new System.Drawing.Point(5, 25);
            this.lblUserProfile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserProfile.Name = "lblUserProfile";
            this.lblUserProfile.Size = new System.Drawing.Size(87, 18);
            this.lblUserProfile.TabIndex = 0;
            this.lblUserProfile.Tag = "MavenProMed";
            this.lblUserProfile.Text = "User Profile";
            // 
            // cmboxUserSelection
            // 
            this.cmboxUserSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxUserSelection.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.cmboxUserSelection.FormattingEnabled = true;
            this.cmboxUserSelection.Location = new System.Drawing.Point(77, 22);
            this.cmboxUserSelection.Margin = new System.Windows.Forms.Padding(10);
            this.cmboxUserSelection.Name = "cmboxUserSelection";
            this.cmboxUserSelection.Size = new System.Drawing.Size(120, 25);
            this.cmboxUserSelection.TabIndex = 1;
            this.cmboxUserSelection.SelectedIndexChanged += new System.EventHandler(this.cmboxUserSelection_SelectedIndexChanged);
            // 
            // gpboxUserSettings
            // 
            this.gpboxUserSettings.BackColor = System.Drawing.Color.LightSlateGray;
            this.gpboxUserSettings.Controls.Add(this.gpboxChnlSensSmooth);
            this.gpboxUserSettings.Controls.Add(this.pcboxUserDeleteProfile);
            this.gpboxUserSettings.Controls.Add(this.pcboxUserReset);
            this.gpboxUserSettings.Controls.Add(this.pcboxUserSaveProfile);
            this.gpboxUserSettings.Controls.Add(this.gpboxStimPeak);
            this.gpboxUserSettings.Controls.Add(this.lblUserProfile);
            this.gpboxUserSettings.Controls.Add(this.cmboxUserSelection);
            this.gpboxUserSettings.Controls.Add(this.gpboxChnlSens);
            this.gpboxUserSettings.Font = new System.Drawing.Font("Maven Pro", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gpboxUserSettings.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxUserSettings.Location = new System.Drawing.Point(5, 245);
            this.gpboxUserSettings.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.gpboxUserSettings.Name = "gpboxUserSettings";
            this.gpboxUserSettings.Padding = new System.Windows.Forms.Padding(0);
            this.gpboxUserSettings.Size = new System.Drawing.Size(790, 182);
            this.gpboxUserSettings.TabIndex = 4;
            this.gpboxUserSettings.TabStop = false;
            this.gpboxUserSettings.Text = "User Settings";
            // 
            // gpboxChnlSensSmooth
            // 
            this.gpboxChnlSensSmooth.Controls.Add(this.rdbtnChnlSens);
            this.gpboxChnlSensSmooth.Controls.Add(this.rdbtnChnlSmooth);
            this.gpboxChnlSensSmooth.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gpboxChnlSensSmooth.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxChnlSensSmooth.Location = new System.Drawing.Point(670, 2);
            this.gpboxChnlSensSmooth.Name = "gpboxChnlSensSmooth";
            this.gpboxChnlSensSmooth.Size = new System.Drawing.Size(112, 28);
            this.gpboxChnlSensSmooth.TabIndex = 83;
            this.gpboxChnlSensSmooth.TabStop = false;
            // 
            // rdbtnChnlSens
            // 
            this.rdbtnChnlSens.AutoSize = true;
            this.rdbtnChnlSens.BackColor = System.Drawing.Color.Transparent;
            this.rdbtnChnlSens.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.rdbtnChnlSens.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnChnlSens.Location = new System.Drawing.Point(64, 7);
            this.rdbtnChnlSens.Name = "rdbtnChnlSens";
            this.rdbtnChnlSens.Size = new System.Drawing.Size(57, 22);
            this.rdbtnChnlSens.TabIndex = 73;
            this.rdbtnChnlSens.Text = "sens";
            this.rdbtnChnlSens.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rdbtnChnlSens.UseVisualStyleBackColor = false;
            this.rdbtnChnlSens.CheckedChanged += new System.EventHandler(this.rdbtnChnlSens_CheckedChanged);
            // 
            // rdbtnChnlSmooth
            // 
            this.rdbtnChnlSmooth.AutoSize = true;
            this.rdbtnChnlSmooth.BackColor = System.Drawing.Color.Transparent;
            this.rdbtnChnlSmooth.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.rdbtnChnlSmooth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnChnlSmooth.Location = new System.Drawing.Point(3, 7);
            this.rdbtnChnlSmooth.Name = "rdbtnChnlSmooth";
            this.rdbtnChnlSmooth.Size = new System.Drawing.Size(76, 22);
            this.rdbtnChnlSmooth.TabIndex = 74;
            this.rdbtnChnlSmooth.Text = "smooth";
            this.rdbtnChnlSmooth.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rdbtnChnlSmooth.UseVisualStyleBackColor = false;
            this.rdbtnChnlSmooth.CheckedChanged += new System.EventHandler(this.rdbtnChnlSmooth_CheckedChanged);
            // 
            // pcboxUserDeleteProfile
            // 
            this.pcboxUserDeleteProfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxUserDeleteProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxUserDeleteProfile.Image = global::_norvoNo.Properties.Resources.Icons_DeleteProfile;
            this.pcboxUserDeleteProfile.Location = new System.Drawing.Point(245, 22);
            this.pcboxUserDeleteProfile.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxUserDeleteProfile.Name = "pcboxUserDeleteProfile";
            this.pcboxUserDeleteProfile.Size = new System.Drawing.Size(30, 23);
            this.pcboxUserDeleteProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxUserDeleteProfile.TabIndex = 82;
            this.pcboxUserDeleteProfile.TabStop = false;
            this.tltpUserDeleteProfile.SetToolTip(this.pcboxUserDeleteProfile, "Delete User Profile");
            this.pcboxUserDeleteProfile.Click += new System.EventHandler(this.pcboxUserDeleteProfile_Click);
            this.pcboxUserDeleteProfile.MouseLeave += new System.EventHandler(this.pcboxUserDeleteProfile_MouseLeave);
            this.pcboxUserDeleteProfile.MouseHover += new System.EventHandler(this.pcboxUserDeleteProfile_MouseHover);
            // 
            // pcboxUserReset
            // 
            this.pcboxUserReset.BackColor = System.Drawing.Color.Transparent;
            this.pcboxUserReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxUserReset.Image = global::_norvoNo.Properties.Resources.Icons_Reset;
            this.pcboxUserReset.Location = new System.Drawing.Point(285, 22);
            this.pcboxUserReset.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxUserReset.Name = "pcboxUserReset";
            this.pcboxUserReset.Size = new System.Drawing.Size(23, 23);
            this.pcboxUserReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxUserReset.TabIndex = 77;
            this.pcboxUserReset.TabStop = false;
            this.tltpUserReset.SetToolTip(this.pcboxUserReset, "Reset to Profile");
            this.pcboxUserReset.Click += new System.EventHandler(this.pcboxUserReset_Click);
            this.pcboxUserReset.MouseLeave += new System.EventHandler(this.pcboxUserReset_MouseLeave);
            this.pcboxUserReset.MouseHover += new System.EventHandler(this.pcboxUserReset_MouseHover);
            // 
            // pcboxUserSaveProfile
            // 
            this.pcboxUserSaveProfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxUserSaveProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxUserSaveProfile.Image = global::_norvoNo.Properties.Resources.Icons_SaveProfile;
            this.pcboxUserSaveProfile.Location = new System.Drawing.Point(205, 22);
            this.pcboxUserSaveProfile.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxUserSaveProfile.Name = "pcboxUserSaveProfile";
            this.pcboxUserSaveProfile.Size = new System.Drawing.Size(30, 23);
            this.pcboxUserSaveProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxUserSaveProfile.TabIndex = 81;
            this.pcboxUserSaveProfile.TabStop = false;
            this.tltpUserSaveProfile.SetToolTip(this.pcboxUserSaveProfile, "Save User Profile");
            this.pcboxUserSaveProfile.Click += new System.EventHandler(this.pcboxUserSaveProfile_Click);
            this.pcboxUserSaveProfile.MouseLeave += new System.EventHandler(this.pcboxUserSaveProfile_MouseLeave);
            this.pcboxUserSaveProfile.MouseHover += new System.EventHandler(this.pcboxUserSaveProfile_MouseHover);
            // 
            // gpboxStimPeak
            // 
            this.gpboxStimPeak.Controls.Add(this.pcboxStimRollPlus);
            this.gpboxStimPeak.Controls.Add(this.pcboxStimPitchPlus);
            this.gpboxStimPeak.Controls.Add(this.pcboxStimRollMinus);
            this.gpboxStimPeak.Controls.Add(this.ckboxStimPeakSync);
            this.gpboxStimPeak.Controls.Add(this.pcboxStimYawPlus);
            this.gpboxStimPeak.Controls.Add(this.pcboxStimPitchMinus);
            this.gpboxStimPeak.Controls.Add(this.lblStimPeakYaw);
            this.gpboxStimPeak.Controls.Add(this.pcboxStimYawMinus);
            this.gpboxStimPeak.Controls.Add(this.lblStimPeakRollVal);
            this.gpboxStimPeak.Controls.Add(this.trkbarStimPeakRoll);
            this.gpboxStimPeak.Controls.Add(this.lblStimPeakRoll);
            this.gpboxStimPeak.Controls.Add(this.lblStimPeakPitchVal);
            this.gpboxStimPeak.Controls.Add(this.trkbarStimPeakPitch);
            this.gpboxStimPeak.Controls.Add(this.lblStimPeakPitch);
            this.gpboxStimPeak.Controls.Add(this.lblStimPeakYawVal);
            this.gpboxStimPeak.Controls.Add(this.trkbarStimPeakYaw);
            this.gpboxStimPeak.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gpboxStimPeak.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxStimPeak.Location = new System.Drawing.Point(8, 55);
            this.gpboxStimPeak.Margin = new System.Windows.Forms.Padding(10, 10, 5, 15);
            this.gpboxStimPeak.Name = "gpboxStimPeak";
            this.gpboxStimPeak.Padding = new System.Windows.Forms.Padding(0);
            this.gpboxStimPeak.Size = new System.Drawing.Size(382, 114);
            this.gpboxStimPeak.TabIndex = 23;
            this.gpboxStimPeak.TabStop = false;
            this.gpboxStimPeak.Tag = "MavenProMed";
            this.gpboxStimPeak.Text = "Stimulation Peak";
            // 
            // pcboxStimRollPlus
            // 
            this.pcboxStimRollPlus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxStimRollPlus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcboxStimRollPlus.BackgroundImage")));
            this.pcboxStimRollPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxStimRollPlus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxStimRollPlus.Image")));
            this.pcboxStimRollPlus.Location = new System.Drawing.Point(300, 85);
            this.pcboxStimRollPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxStimRollPlus.Name = "pcboxStimRollPlus";
            this.pcboxStimRollPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxStimRollPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxStimRollPlus.TabIndex = 34;
            this.pcboxStimRollPlus.TabStop = false;
            this.pcboxStimRollPlus.Click += new System.EventHandler(this.pcboxStimRollPlus_Click);
            this.pcboxStimRollPlus.MouseLeave += new System.EventHandler(this.pcboxStimRollPlus_MouseLeave);
            this.pcboxStimRollPlus.MouseHover += new System.EventHandler(this.pcboxStimRollPlus_MouseHover);
            // 
            // pcboxStimPitchPlus
            // 
            this.pcboxStimPitchPlus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxStimPitchPlus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcboxStimPitchPlus.BackgroundImage")));
            this.pcboxStimPitchPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxStimPitchPlus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxStimPitchPlus.Image")));
            this.pcboxStimPitchPlus.Location = new System.Drawing.Point(300, 55);
            this.pcboxStimPitchPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxStimPitchPlus.Name = "pcboxStimPitchPlus";
            this.pcboxStimPitchPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxStimPitchPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxStimPitchPlus.TabIndex = 36;
            this.pcboxStimPitchPlus.TabStop = false;
            this.pcboxStimPitchPlus.Click += new System.EventHandler(this.pcboxStimPitchPlus_Click);
            this.pcboxStimPitchPlus.MouseLeave += new System.EventHandler(this.pcboxStimPitchPlus_MouseLeave);
            this.pcboxStimPitchPlus.MouseHover += new System.EventHandler(this.pcboxStimPitchPlus_MouseHover);
            // 
            // pcboxStimRollMinus
            // 
            this.pcboxStimRollMinus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxStimRollMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxStimRollMinus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxStimRollMinus.Image")));
            this.pcboxStimRollMinus.Location = new System.Drawing.Point(48, 85);
            this.pcboxStimRollMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxStimRollMinus.Name = "pcboxStimRollMinus";
            this.pcboxStimRollMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxStimRollMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxStimRollMinus.TabIndex = 33;
            this.pcboxStimRollMinus.TabStop = false;
            this.pcboxStimRollMinus.Click += new System.EventHandler(this.pcboxStimRollMinus_Click);
            this.pcboxStimRollMinus.MouseLeave += new System.EventHandler(this.pcboxStimRollMinus_MouseLeave);
            this.pcboxStimRollMinus.MouseHover += new System.EventHandler(this.pcboxStimRollMinus_MouseHover);
            // 
            // ckboxStimPeakSync
            // 
            this.ckboxStimPeakSync.AutoSize = true;
            this.ckboxStimPeakSync.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckboxStimPeakSync.Checked = true;
            this.ckboxStimPeakSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckboxStimPeakSync.Font = new System.Drawing.Font("Maven Pro", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ckboxStimPeakSync.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxStimPeakSync.Location = new System.Drawing.Point(325, 0);
            this.ckboxStimPeakSync.Name = "ckboxStimPeakSync";
            this.ckboxStimPeakSync.Size = new System.Drawing.Size(57, 21);
            this.ckboxStimPeakSync.TabIndex = 25;
            this.ckboxStimPeakSync.Text = "Sync";
            this.ckboxStimPeakSync.UseVisualStyleBackColor = true;
            this.ckboxStimPeakSync.CheckStateChanged += new System.EventHandler(this.ckboxStimPeakSync_CheckStateChanged);
            // 
            // pcboxStimYawPlus
            // 
            this.pcboxStimYawPlus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxStimYawPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxStimYawPlus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxStimYawPlus.Image")));
            this.pcboxStimYawPlus.Location = new System.Drawing.Point(300, 25);
            this.pcboxStimYawPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxStimYawPlus.Name = "pcboxStimYawPlus";
            this.pcboxStimYawPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxStimYawPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxStimYawPlus.TabIndex = 36;
            this.pcboxStimYawPlus.TabStop = false;
            this.pcboxStimYawPlus.Click += new System.EventHandler(this.pcboxStimYawPlus_Click);
            this.pcboxStimYawPlus.MouseLeave += new System.EventHandler(this.pcboxStimYawPlus_MouseLeave);
            this.pcboxStimYawPlus.MouseHover += new System.EventHandler(this.pcboxStimYawPlus_MouseHover);
            // 
            // pcboxStimPitchMinus
            // 
            this.pcboxStimPitchMinus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxStimPitchMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxStimPitchMinus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxStimPitchMinus.Image")));
            this.pcboxStimPitchMinus.Location = new System.Drawing.Point(48, 55);
            this.pcboxStimPitchMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxStimPitchMinus.Name = "pcboxStimPitchMinus";
            this.pcboxStimPitchMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxStimPitchMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxStimPitchMinus.TabIndex = 35;
            this.pcboxStimPitchMinus.TabStop = false;
            this.pcboxStimPitchMinus.Click += new System.EventHandler(this.pcboxStimPitchMinus_Click);
            this.pcboxStimPitchMinus.MouseLeave += new System.EventHandler(this.pcboxStimPitchMinus_MouseLeave);
            this.pcboxStimPitchMinus.MouseHover += new System.EventHandler(this.pcboxStimPitchMinus_MouseHover);
            // 
            // lblStimPeakYaw
            // 
            this.lblStimPeakYaw.AutoSize = true;
            this.lblStimPeakYaw.Font = new System.Drawing.Font("Maven Pro Medium", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblStimPeakYaw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(105)))));
            this.lblStimPeakYaw.Location = new System.Drawing.Point(3, 25);
            this.lblStimPeakYaw.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblStimPeakYaw.Name = "lblStimPeakYaw";
            this.lblStimPeakYaw.Size = new System.Drawing.Size(38, 19);
            this.lblStimPeakYaw.TabIndex = 4;
            this.lblStimPeakYaw.Tag = "MavenProMed";
            this.lblStimPeakYaw.Text = "Yaw";
            this.lblStimPeakYaw.DoubleClick += new System.EventHandler(this.lblStimPeakYaw_DoubleClick);
            // 
            // pcboxStimYawMinus
            // 
            this.pcboxStimYawMinus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxStimYawMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxStimYawMinus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxStimYawMinus.Image")));
            this.pcboxStimYawMinus.Location = new System.Drawing.Point(48, 25);
            this.pcboxStimYawMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxStimYawMinus.Name = "pcboxStimYawMinus";
            this.pcboxStimYawMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxStimYawMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxStimYawMinus.TabIndex = 35;
            this.pcboxStimYawMinus.TabStop = false;
            this.pcboxStimYawMinus.Click += new System.EventHandler(this.pcboxStimYawMinus_Click);
            this.pcboxStimYawMinus.MouseLeave += new System.EventHandler(this.pcboxStimYawMinus_MouseLeave);
            this.pcboxStimYawMinus.MouseHover += new System.EventHandler(this.pcboxStimYawMinus_MouseHover);
            // 
            // lblStimPeakRollVal
            // 
            this.lblStimPeakRollVal.AutoSize = true;
            this.lblStimPeakRollVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStimPeakRollVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.lblStimPeakRollVal.Location = new System.Drawing.Point(322, 85);
            this.lblStimPeakRollVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblStimPeakRollVal.Name = "lblStimPeakRollVal";
            this.lblStimPeakRollVal.Size = new System.Drawing.Size(66, 19);
            this.lblStimPeakRollVal.TabIndex = 15;
            this.lblStimPeakRollVal.Tag = "MavenProBlk";
            this.lblStimPeakRollVal.Text = "1.25 mA";
            this.lblStimPeakRollVal.DoubleClick += new System.EventHandler(this.lblStimPeakRollVal_DoubleClick);
            // 
            // trkbarStimPeakRoll
            // 
            this.trkbarStimPeakRoll.AutoSize = false;
            this.trkbarStimPeakRoll.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarStimPeakRoll.LargeChange = 10;
            this.trkbarStimPeakRoll.Location = new System.Drawing.Point(60, 85);
            this.trkbarStimPeakRoll.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarStimPeakRoll.Maximum = 50;
            this.trkbarStimPeakRoll.Name = "trkbarStimPeakRoll";
            this.trkbarStimPeakRoll.Size = new System.Drawing.Size(243, 18);
            this.trkbarStimPeakRoll.SmallChange = 5;
            this.trkbarStimPeakRoll.TabIndex = 13;
            this.trkbarStimPeakRoll.TickFrequency = 5;
            this.trkbarStimPeakRoll.Value = 25;
            this.trkbarStimPeakRoll.ValueChanged += new System.EventHandler(this.trkbarStimPeakRoll_ValueChanged);
            // 
            // lblStimPeakRoll
            // 
            this.lblStimPeakRoll.AutoSize = true;
            this.lblStimPeakRoll.Font = new System.Drawing.Font("Maven Pro Medium", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblStimPeakRoll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.lblStimPeakRoll.Location = new System.Drawing.Point(3, 85);
            this.lblStimPeakRoll.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblStimPeakRoll.Name = "lblStimPeakRoll";
            this.lblStimPeakRoll.Size = new System.Drawing.Size(36, 19);
            this.lblStimPeakRoll.TabIndex = 14;
            this.lblStimPeakRoll.Tag = "MavenProMed";
            this.lblStimPeakRoll.Text = "Roll";
            this.lblStimPeakRoll.DoubleClick += new System.EventHandler(this.lblStimPeakRoll_DoubleClick);
            // 
            // lblStimPeakPitchVal
            // 
            this.lblStimPeakPitchVal.AutoSize = true;
            this.lblStimPeakPitchVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStimPeakPitchVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblStimPeakPitchVal.Location = new System.Drawing.Point(322, 55);
            this.lblStimPeakPitchVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblStimPeakPitchVal.Name = "lblStimPeakPitchVal";
            this.lblStimPeakPitchVal.Size = new System.Drawing.Size(66, 19);
            this.lblStimPeakPitchVal.TabIndex = 12;
            this.lblStimPeakPitchVal.Tag = "MavenProBlk";
            this.lblStimPeakPitchVal.Text = "1.25 mA";
            this.lblStimPeakPitchVal.DoubleClick += new System.EventHandler(this.lblStimPeakPitchVal_DoubleClick);
            // 
            // trkbarStimPeakPitch
            // 
            this.trkbarStimPeakPitch.AutoSize = false;
            this.trkbarStimPeakPitch.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarStimPeakPitch.LargeChange = 10;
            this.trkbarStimPeakPitch.Location = new System.Drawing.Point(60, 55);
            this.trkbarStimPeakPitch.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarStimPeakPitch.Maximum = 50;
            this.trkbarStimPeakPitch.Name = "trkbarStimPeakPitch";
            this.trkbarStimPeakPitch.Size = new System.Drawing.Size(243, 18);
            this.trkbarStimPeakPitch.SmallChange = 5;
            this.trkbarStimPeakPitch.TabIndex = 10;
            this.trkbarStimPeakPitch.TickFrequency = 5;
            this.trkbarStimPeakPitch.Value = 25;
            this.trkbarStimPeakPitch.ValueChanged += new System.EventHandler(this.trkbarStimPeakPitch_ValueChanged);
            // 
            // lblStimPeakPitch
            // 
            this.lblStimPeakPitch.AutoSize = true;
            this.lblStimPeakPitch.Font = new System.Drawing.Font("Maven Pro Medium", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblStimPeakPitch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblStimPeakPitch.Location = new System.Drawing.Point(3, 55);
            this.lblStimPeakPitch.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblStimPeakPitch.Name = "lblStimPeakPitch";
            this.lblStimPeakPitch.Size = new System.Drawing.Size(45, 19);
            this.lblStimPeakPitch.TabIndex = 11;
            this.lblStimPeakPitch.Tag = "MavenProMed";
            this.lblStimPeakPitch.Text = "Pitch";
            this.lblStimPeakPitch.DoubleClick += new System.EventHandler(this.lblStimPeakPitch_DoubleClick);
            // 
            // lblStimPeakYawVal
            // 
            this.lblStimPeakYawVal.AutoSize = true;
            this.lblStimPeakYawVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStimPeakYawVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(105)))));
            this.lblStimPeakYawVal.Location = new System.Drawing.Point(322, 25);
            this.lblStimPeakYawVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblStimPeakYawVal.Name = "lblStimPeakYawVal";
            this.lblStimPeakYawVal.Size = new System.Drawing.Size(66, 19);
            this.lblStimPeakYawVal.TabIndex = 6;
            this.lblStimPeakYawVal.Tag = "MavenProBlk";
            this.lblStimPeakYawVal.Text = "1.25 mA";
            this.lblStimPeakYawVal.DoubleClick += new System.EventHandler(this.lblStimPeakYawVal_DoubleClick);
            // 
            // trkbarStimPeakYaw
            // 
            this.trkbarStimPeakYaw.AutoSize = false;
            this.trkbarStimPeakYaw.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarStimPeakYaw.LargeChange = 10;
            this.trkbarStimPeakYaw.Location = new System.Drawing.Point(60, 25);
            this.trkbarStimPeakYaw.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarStimPeakYaw.Maximum = 50;
            this.trkbarStimPeakYaw.Name = "trkbarStimPeakYaw";
            this.trkbarStimPeakYaw.Size = new System.Drawing.Size(243, 18);
            this.trkbarStimPeakYaw.SmallChange = 5;
            this.trkbarStimPeakYaw.TabIndex = 1;
            this.trkbarStimPeakYaw.TickFrequency = 5;
            this.trkbarStimPeakYaw.Value = 25;
            this.trkbarStimPeakYaw.ValueChanged += new System.EventHandler(this.trkbarStimPeakYaw_ValueChanged);
            // 
            // gpboxChnlSens
            // 
            this.gpboxChnlSens.Controls.Add(this.pcboxChnlRollPlus);
            this.gpboxChnlSens.Controls.Add(this.pcboxChnlRollMinus);
            this.gpboxChnlSens.Controls.Add(this.pcboxChnlPitchPlus);
            this.gpboxChnlSens.Controls.Add(this.pcboxChnlPitchMinus);
            this.gpboxChnlSens.Controls.Add(this.pcboxChnlYawPlus);
            this.gpboxChnlSens.Controls.Add(this.pcboxChnlYawMinus);
            this.gpboxChnlSens.Controls.Add(this.ckboxChnlSensSync);
            this.gpboxChnlSens.Controls.Add(this.lblChnlSensYaw);
            this.gpboxChnlSens.Controls.Add(this.lblChnlSensPitch);
            this.gpboxChnlSens.Controls.Add(this.lblChnlSensRoll);
            this.gpboxChnlSens.Controls.Add(this.lblChnlSensYawVal);
            this.gpboxChnlSens.Controls.Add(this.trkbarChnlSensRoll);
            this.gpboxChnlSens.Controls.Add(this.lblChnlSensRollVal);
            this.gpboxChnlSens.Controls.Add(this.trkbarChnlSensPitch);
            this.gpboxChnlSens.Controls.Add(this.lblChnlSensPitchVal);
            this.gpboxChnlSens.Controls.Add(this.trkbarChnlSensYaw);
            this.gpboxChnlSens.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gpboxChnlSens.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxChnlSens.Location = new System.Drawing.Point(400, 55);
            this.gpboxChnlSens.Margin = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.gpboxChnlSens.Name = "gpboxChnlSens";
            this.gpboxChnlSens.Padding = new System.Windows.Forms.Padding(0);
            this.gpboxChnlSens.Size = new System.Drawing.Size(382, 114);
            this.gpboxChnlSens.TabIndex = 24;
            this.gpboxChnlSens.TabStop = false;
            this.gpboxChnlSens.Tag = "MavenProMed";
            this.gpboxChnlSens.Text = "Channel Sensitivity";
            // 
            // pcboxChnlRollPlus
            // 
            this.pcboxChnlRollPlus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxChnlRollPlus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcboxChnlRollPlus.BackgroundImage")));
            this.pcboxChnlRollPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxChnlRollPlus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxChnlRollPlus.Image")));
            this.pcboxChnlRollPlus.Location = new System.Drawing.Point(321, 85);
            this.pcboxChnlRollPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxChnlRollPlus.Name = "pcboxChnlRollPlus";
            this.pcboxChnlRollPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxChnlRollPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxChnlRollPlus.TabIndex = 32;
            this.pcboxChnlRollPlus.TabStop = false;
            this.pcboxChnlRollPlus.Click += new System.EventHandler(this.pcboxChnlRollPlus_Click);
            this.pcboxChnlRollPlus.MouseLeave += new System.EventHandler(this.pcboxChnlRollPlus_MouseLeave);
            this.pcboxChnlRollPlus.MouseHover += new System.EventHandler(this.pcboxChnlRollPlus_MouseHover);
            // 
            // pcboxChnlRollMinus
            // 
            this.pcboxChnlRollMinus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxChnlRollMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxChnlRollMinus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxChnlRollMinus.Image")));
            this.pcboxChnlRollMinus.Location = new System.Drawing.Point(48, 85);
            this.pcboxChnlRollMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxChnlRollMinus.Name = "pcboxChnlRollMinus";
            this.pcboxChnlRollMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxChnlRollMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxChnlRollMinus.TabIndex = 31;
            this.pcboxChnlRollMinus.TabStop = false;
            this.pcboxChnlRollMinus.Click += new System.EventHandler(this.pcboxChnlRollMinus_Click);
            this.pcboxChnlRollMinus.MouseLeave += new System.EventHandler(this.pcboxChnlRollMinus_MouseLeave);
            this.pcboxChnlRollMinus.MouseHover += new System.EventHandler(this.pcboxChnlRollMinus_MouseHover);
            // 
            // pcboxChnlPitchPlus
            // 
            this.pcboxChnlPitchPlus.BackColor = System.Drawing.Color.Transparent;
            this.pcboxChnlPitchPlus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcboxChnlPitchPlus.BackgroundImage")));
            this.pcboxChnlPitchPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxChnlPitchPlus.Image = ((System.Drawing.Image)(resources.GetObject("pcboxChnlPitchPlus.Image")));
            this.pcboxChnlPitchPlus.Location = new System.Drawing.Point(321, 55);
            this.pcboxChnlPitchPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxChnlPitchPlus.Name = "pcboxChnlPitchPlus";
            this.pcboxChnlPitchPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxChnlPitchPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxChnlPitchPlus.TabIndex = 30;
            this.pcboxChnlPitchPlus.TabStop = false;
            this.pcboxChnlPitchPlus.Click += new System.EventHandler(this.pcboxChnlPitchPlus_Click);
            this.pcboxChnlPitchPlus.MouseLeave += new System.EventHandler(this.pcboxChnlPitchPlus_MouseLeave);
            this.pcboxChnlPitchPlus.MouseHover += new System.EventHandler(this.pcboxChnlPitchPlus_MouseHover);
            // 
            // pcboxChnlPitchMinus
            // 
            this.pcboxChnlPitchMinus.BackColor = System.Drawing.Color.Transparent;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
