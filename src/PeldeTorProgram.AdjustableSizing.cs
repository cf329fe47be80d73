/*
 * Fills a large set of layout fields with fixed rectangles and font sizes, then sizes the window
 * to the screen it is on. GetAdjustableSizing writes several families of values, keyed by
 * control-name suffix: orig* rectangles and font sizes, updated* rectangles and font sizes for a
 * smaller subset, and steamVR* and steamVRupdated* rectangles for the hardware and SteamVR areas.
 * Once these are written, it takes the screen that holds the form and divides that screen's
 * smaller dimension by 1.2 to get a height. It derives the width from the 810:875 ratio of
 * origRectForm, stores 96 divided by the screen DPI in fontDpiRatio, and assigns Size.
 * ResizeChildrenControls is called last, so every field written here is already set when it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        #region ADJUSTABLE FORM SIZING

        // This method stores the original locations and sizes of controls and sizes the Form to the screen - ADJUSTABLE FORM SIZE FUNCTION
        private void GetAdjustableSizing()
        {
            // X is 2000 when the primary screen is wider than 2000 pixels and 810 (485 + 325)
            // otherwise. The size is 810 by 875 either way. Only Width and Height are read later,
            // in the aspect-ratio step, so the X choice does not change the computed window size.
            // This line consults the primary screen, while the sizing at the end measures the
            // screen returned by Screen.FromControl(this).
            origRectForm = new Rectangle(Screen.PrimaryScreen.Bounds.Width > 2000 ? 2000 : 485 + 325, 0, 485 + 325, 875);
            // Each Rectangle is (X, Y, Width, Height). The COM and UDP buttons come in identical
            // pairs: close at (281, 36, 80, 23) and open at (8, 36, 80, 23). Their updated
            // rectangles below are also identical, each moved up to Y 6.
            origRectbtnComClosePort = new Rectangle(281, 36, 80, 23);
            origRectbtnComOpenPort = new Rectangle(8, 36, 80, 23);
            origRectbtnHMDLaunchSteamVR = new Rectangle(3, 19, 60, 23);
            origRectbtnInputMsfsSDK = new Rectangle(194, 7, 130, 23);
            origRectbtnInputsMsfsLaunch = new Rectangle(6, 7, 76, 23);
            origRectbtnresetHMD = new Rectangle(338, 11, 114, 24);
            origRectbtnSetInitialVelocity = new Rectangle(217, 11, 116, 24);
            origRectbtnStimulationRunInputs = new Rectangle(338, 50, 114, 32);
            // Together with btnresetHMD and btnStimulationRunInputs, this button shares the column
            // at X 338. btnresetHMD spans Y 11 to 35, RunInputs spans Y 50 to 82, and this button
            // starts at Y 86. At 77 pixels it is the tallest button here.
            origRectbtnStimulationStart = new Rectangle(338, 86, 114, 77);
            origRectbtnTxtFileLoad = new Rectangle(7, 36, 55, 23);
            origRectbtnUdpCloseSocket = new Rectangle(281, 36, 80, 23);
            origRectbtnUdpOpenSocket = new Rectangle(8, 36, 80, 23);
            origRectbtnRunStimulationOnce = new Rectangle(6, 7, 90, 21);
            origRectbtnShowElectrodePaths = new Rectangle(6, 32, 90, 21);
            origRectbtnDebugSpare = new Rectangle(6, 57, 90, 21);
            origRectckboxAdjustSliders = new Rectangle(565, 16, 125, 25);
            // ckboxChnlHop and ckboxPhantomYaw are only 10 by 10. They pair with the 5.0 font
            // sizes set below, the smallest values in the font table.
            origRectckboxChnlHop = new Rectangle(64, 1, 10, 10);
            origRectckboxChnlSensSync = new Rectangle(325, 0, 67, 23);
            origRectckboxComStartStop = new Rectangle(8, 68, 201, 25);
            origRectckboxDisorient = new Rectangle(222, 0, 138, 25);
            origRectckboxElectrodeCurrentsAutoswitch = new Rectangle(1, 0, 50, 15);
            origRectckboxEnableHeadset = new Rectangle(215, 0, 150, 25);
            origRectckboxEnableHotKey = new Rectangle(240, 189, 148, 25);
            origRectckboxHardwareMultiStim = new Rectangle(8, 68, 111, 25);
            origRectckboxHmdEnableSteam = new Rectangle(6, 48, 93, 26);
            // gpboxSteamVR is given an orig rectangle here and a steamVRupdated rectangle at the
            // end, but no updated* rectangle.
            origRectgpboxSteamVR = new Rectangle(285, 22, 97, 154);
            origRectckboxInputMsfsEnable = new Rectangle(6, 41, 148, 25);
            origRectckboxInputMsfsReplay = new Rectangle(133, 39, 86, 25);
            origRectckboxLogDataToFile = new Rectangle(8, 18, 178, 25);
            origRectckboxPathPitchLeft = new Rectangle(1, 11, 62, 23);
            origRectckboxPathPitchRight = new Rectangle(48, 11, 63, 23);
            origRectckboxPathRollLeft = new Rectangle(3, 27, 59, 23);
            origRectckboxPathRollRight = new Rectangle(48, 27, 60, 23);
            origRectckboxPhantomYaw = new Rectangle(68, 1, 10, 10);
            origRectckboxSettingsShowMessages = new Rectangle(6, 77, 123, 25);
            origRectckboxStimPeakSync = new Rectangle(325, 0, 67, 23);
            origRectckboxTxtfileEnableJoystic = new Rectangle(102, 71, 127, 19);
            origRectckboxUdpStartStop = new Rectangle(8, 68, 201, 25);
            origRectcmboxComBaudRate = new Rectangle(197, 7, 60, 29);
            origRectcmboxComPorts = new Rectangle(63, 8, 66, 29);
            origRectcmboxHardwareModeSelection = new Rectangle(40, 23, 138, 29);
            origRectcmboxHardwarePhases = new Rectangle(52, 7, 32, 29);
            origRectcmboxInputSelection = new Rectangle(80, 22, 115, 29);
            origRectcmboxTxtfileSelection = new Rectangle(66, 7, 296, 29);
            origRectcmboxUserSelection = new Rectangle(77, 22, 120, 29);
            // The chart spans X 193 to 611. That places it between pnlHeadProfileGraphic (X 2 to
            // 182) and pnlHeadTopGraphic (X 617 to 797), which sit at nearly the same height.
            origRectgraphTimeChart = new Rectangle(193, 648, 418, 181);
            origRectgpboxAngAccels = new Rectangle(8, 40, 325, 130);
            // A Y of -1 puts the box's top edge one pixel above its parent's client origin. Three
            // boxes share that first row from left to right: ChnlWeights spans X 3 to 99, ChnlHop
            // X 102 to 179 and PhantomYaw X 182 to 264. CutOffs (X 3 to 167) and TwoPath (X 171 to
            // 264) form the second row at Y 53.
            origRectgpboxChnlHop = new Rectangle(102, -1, 77, 54);
            origRectgpboxChnlSens = new Rectangle(400, 55, 382, 114);
            origRectgpboxChnlWeights = new Rectangle(3, -1, 96, 54);
            origRectgpboxCutOffs = new Rectangle(3, 53, 164, 46);
            // Hardware and input settings are both 390 by 214 at Y 27. Input spans X 5 to 395 and
            // hardware starts at X 405, leaving a 10-pixel gap.
            origRectgpboxHardwareSettings = new Rectangle(405, 27, 390, 214);
            origRectgpboxHeadPosAngles = new Rectangle(457, 40, 325, 130);
            origRectgpboxInputSettings = new Rectangle(5, 27, 390, 214);
            origRectgpboxInputUnits = new Rectangle(5, 176, 127, 38);
            // The orig vertical stack runs input settings from Y 27 to 241, user settings from 245
            // to 427 and movement inputs from 433 to 613. Each of these is 790 wide from X 5,
            // matching lblTitle.
            origRectgpboxMovementInputs = new Rectangle(5, 433, 790, 180);
            origRectgpboxMovementUnits = new Rectangle(655, 2, 127, 38);
            origRectgpboxPhantomYaw = new Rectangle(182, -1, 82, 54);
            origRectgpboxStimPeak = new Rectangle(8, 55, 382, 114);
            origRectgpboxTwoPath = new Rectangle(171, 53, 93, 46);
            origRectgpboxUserSettings = new Rectangle(5, 245, 790, 182);
            origRectscrlbrTxtfile = new Rectangle(68, 52, 246, 8);
            origRectlblHardwareImpedanceUnitResidual = new Rectangle(210, 13, 24, 22);
            // The Alpha, Beta and Gamma rows sit at Y 30, 65 and 100, 35 pixels apart, the same Y
            // values given to trkbarAlpha, trkbarBeta and trkbarGamma below. Psi, Theta and Phi
            // repeat those rows, with value labels at X 263 instead of X 246 to clear their wider
            // 153-pixel trackbars.
            origRectlblAlpha = new Rectangle(3, 30, 43, 22);
            origRectlblAlphaLeft = new Rectangle(43, 26, 32, 20);
            origRectlblAlphaRight = new Rectangle(215, 26, 44, 20);
            origRectlblAlphaUnit = new Rectangle(291, 36, 40, 17);
            origRectlblAlphaVal = new Rectangle(246, 30, 48, 18);
            origRectlblBeta = new Rectangle(3, 65, 50, 22);
            origRectlblBetaDown = new Rectangle(40, 55, 40, 32);
            origRectlblBetaUnit = new Rectangle(291, 71, 40, 17);
            origRectlblBetaUp = new Rectangle(215, 53, 44, 36);
            origRectlblBetaVal = new Rectangle(246, 65, 48, 18);
            // lblBottom ends at Y 875 (863 + 12), the full height of origRectForm. That is below
            // pnlBorder, which ends at Y 845.
            origRectlblBottom = new Rectangle(678, 863, 120, 12);
            // The ChnlSens and StimPeak groups use the same row pattern: yaw at Y 25, pitch at Y
            // 55 and roll at Y 85, 30 pixels apart. Their trackbars and plus/minus picture boxes
            // below use the same Y values.
            origRectlblChnlSensPitch = new Rectangle(3, 55, 50, 22);
            origRectlblChnlSensPitchVal = new Rectangle(346, 55, 47, 23);
            origRectlblChnlSensRoll = new Rectangle(3, 85, 39, 22);
            origRectlblChnlSensRollVal = new Rectangle(346, 85, 47, 23);
            origRectlblChnlSensYaw = new Rectangle(3, 25, 43, 22);
            origRectlblChnlSensYawVal = new Rectangle(346, 25, 47, 23);
            // The ChnlWeight labels step by 12 pixels (Y 11, 23, 35). Their trackbars below sit 5
            // pixels lower at Y 16, 28 and 40.
            origRectlblChnlWeightPitch = new Rectangle(1, 23, 18, 19);
            origRectlblChnlWeightPitchVal = new Rectangle(68, 23, 27, 15);
            origRectlblChnlWeightRoll = new Rectangle(1, 35, 15, 19);
            origRectlblChnlWeightRollVal = new Rectangle(68, 35, 27, 15);
            origRectlblChnlWeightYaw = new Rectangle(1, 11, 17, 19);
            origRectlblChnlWeightYawVal = new Rectangle(68, 11, 27, 15);
            origRectlblComBaudRate = new Rectangle(137, 11, 86, 21);
            origRectlblComDataBytesIn = new Rectangle(148, 68, 182, 19);
            origRectlblComPort = new Rectangle(8, 11, 81, 21);
            origRectlblComPortSettings = new Rectangle(290, 10, 0, 21);
            // lblElectrodeCurrents has the same X and width (617, 180) as pnlHeadTopGraphic below.
            // lblPerceivedAngAccels at X 7 sits above pnlHeadProfileGraphic at X 2, and both are
            // 180 wide. All three top labels, including lblTimeGraph, share Y 622.
            origRectlblElectrodeCurrents = new Rectangle(617, 622, 180, 24);
            origRectlblElectrodeFour = new Rectangle(55, 159, 70, 18);
            origRectlblElectrodeOne = new Rectangle(55, 0, 70, 18);
            origRectlblElectrodePitchLeft = new Rectangle(3, 41, 40, 32);
            origRectlblElectrodePitchRight = new Rectangle(137, 41, 40, 32);
            origRectlblElectrodeRollLeft = new Rectangle(0, 146, 40, 32);
            origRectlblElectrodeRollRight = new Rectangle(140, 146, 40, 32);
            origRectlblElectrodeThree = new Rectangle(136, 83, 46, 40);
            // A negative X, as with lblElectrodeTwo and lblTransformedPitchVal, starts the control
            // a couple of pixels left of its parent's client origin.
            origRectlblElectrodeTwo = new Rectangle(-2, 83, 46, 40);
            origRectlblElectrodeYaw = new Rectangle(60, 87, 60, 14);
            origRectlblGamma = new Rectangle(3, 100, 39, 22);
            origRectlblGammaLeft = new Rectangle(43, 96, 32, 20);
            origRectlblGammaRight = new Rectangle(215, 96, 44, 20);
            origRectlblGammaUnit = new Rectangle(291, 106, 40, 17);
            origRectlblGammaVal = new Rectangle(246, 100, 48, 18);
            origRectlblHardwareBytesOut = new Rectangle(85, 70, 143, 18);
            origRectlblHardwareImpedancePitch = new Rectangle(9, 39, 55, 22);
            origRectlblHardwareImpedanceResidual = new Rectangle(116, 12, 82, 22);
            origRectlblHardwareImpedanceRoll = new Rectangle(9, 68, 51, 22);
            origRectlblHardwareImpedanceUnitPitch = new Rectangle(86, 39, 24, 22);
            origRectlblHardwareImpedanceUnitRoll = new Rectangle(86, 68, 24, 22);
            origRectlblHardwareImpedanceUnitYaw = new Rectangle(86, 12, 24, 22);
            origRectlblHardwareImpedanceYaw = new Rectangle(9, 11, 48, 22);
            origRectlblHardwareMcSpeed = new Rectangle(90, 11, 88, 21);
            origRectlblHardwareMcSpeedUnit = new Rectangle(196, 11, 28, 21);
            origRectlblHardwareMode = new Rectangle(5, 25, 50, 21);
            origRectlblHardwarePhases = new Rectangle(6, 11, 61, 21);
            origRectlblInputProfile = new Rectangle(5, 25, 100, 21);
            origRectlblPerceivedAngAccels = new Rectangle(7, 622, 180, 24);
            origRectlblPhi = new Rectangle(3, 100, 39, 22);
            origRectlblPhiLeft = new Rectangle(43, 96, 32, 20);
            origRectlblPhiRight = new Rectangle(225, 96, 44, 20);
            origRectlblPhiUnit = new Rectangle(300, 106, 29, 17);
            origRectlblPhiVal = new Rectangle(263, 100, 40, 17);
            origRectlblPsi = new Rectangle(3, 30, 43, 22);
            origRectlblPsiLeft = new Rectangle(43, 26, 32, 20);
            origRectlblPsiRight = new Rectangle(225, 26, 44, 20);
            origRectlblPsiUnit = new Rectangle(300, 36, 29, 17);
            origRectlblPsiVal = new Rectangle(263, 30, 40, 17);
            origRectlblResidualCutoff = new Rectangle(2, 26, 62, 19);
            origRectlblResidualCutOffVal = new Rectangle(127, 26, 35, 15);
            origRectlblSingleChnlThresh = new Rectangle(2, 11, 81, 19);
            origRectlblSingleChnlThreshVal = new Rectangle(127, 11, 35, 15);
            origRectlblStimPeakPitch = new Rectangle(3, 55, 50, 22);
            origRectlblStimPeakPitchVal = new Rectangle(322, 55, 81, 23);
            origRectlblStimPeakRoll = new Rectangle(3, 85, 39, 22);
            origRectlblStimPeakRollVal = new Rectangle(322, 85, 81, 23);
            origRectlblStimPeakYaw = new Rectangle(3, 25, 43, 22);
            origRectlblStimPeakYawVal = new Rectangle(322, 25, 81, 23);
            origRectlblStimulationStatus = new Rectangle(317, 185, 70, 22);
            origRectlblStimulationStatuslbl = new Rectangle(231, 186, 84, 16);
            origRectlblTheta = new Rectangle(3, 65, 50, 22);
            origRectlblThetaDown = new Rectangle(40, 55, 40, 32);
            origRectlblThetaUnit = new Rectangle(300, 71, 29, 17);
            origRectlblThetaUp = new Rectangle(225, 53, 44, 36);
            origRectlblThetaVal = new Rectangle(263, 65, 40, 17);
            origRectlblTimeGraph = new Rectangle(244, 622, 300, 24);
            // lblTitle pairs with a 15.75 font below, the largest in the table.
            origRectlblTitle = new Rectangle(5, 0, 790, 28);
            origRectlblTransformedPitchUnit = new Rectangle(42, 154, 40, 17);
            origRectlblTransformedPitchVal = new Rectangle(-2, 150, 47, 17);
            origRectlblTransformedRollUnit = new Rectangle(147, 164, 40, 17);
            origRectlblTransformedRollVal = new Rectangle(103, 160, 47, 17);
            origRectlblTransformedYawUnit = new Rectangle(147, 36, 40, 17);
            origRectlblTransformedYawVal = new Rectangle(103, 32, 47, 17);
            origRectlblTxtfilePeriod = new Rectangle(224, 72, 120, 21);
            origRectlblTxtfilePeriodUnit = new Rectangle(337, 72, 31, 21);
            origRectlblTxtfileTime = new Rectangle(317, 52, 71, 16);
            origRectlblUdpAddress = new Rectangle(209, 11, 66, 21);
            origRectlblUdpDataBytesIn = new Rectangle(148, 68, 182, 19);
            origRectlblUdpListeningPort = new Rectangle(8, 11, 111, 21);
            origRectlblUserImpedancePitch = new Rectangle(578, 33, 81, 23);
            origRectlblUserImpedancePitchVal = new Rectangle(629, 33, 77, 23);
            origRectlblUserImpedanceRoll = new Rectangle(683, 33, 69, 23);
            origRectlblUserImpedanceRollVal = new Rectangle(729, 33, 77, 23);
            origRectlblUserImpedanceVals = new Rectangle(485, 14, 300, 17);
            origRectlblUserImpedanceYaw = new Rectangle(491, 33, 50, 23);
            origRectlblUserImpedanceYawVal = new Rectangle(524, 33, 77, 23);
            origRectlblUserProfile = new Rectangle(5, 25, 96, 21);
            // pnlBorder matches the 810 form width. pnlFront is inset by 5 on each side: 5 + 800 =
            // 805 and 5 + 835 = 840, leaving 5 pixels to pnlBorder's right edge (810) and bottom
            // edge (845).
            origRectpnlBorder = new Rectangle(0, 0, 810, 845);
            origRectpnlDisorientation = new Rectangle(5, 37, 331, 136);
            origRectpnlFront = new Rectangle(5, 5, 800, 835);
            origRectpnlHeadProfileGraphic = new Rectangle(2, 655, 180, 180);
            origRectpnlHeadTopGraphic = new Rectangle(617, 648, 180, 180);
            // On each ChnlSens row the minus box is at X 48 and the plus box at X 321, around
            // trkbarChnlSens* which spans X 60 to 324. The StimPeak rows use plus boxes at X 300,
            // near the end of their 243-wide trackbars (60 + 243 = 303).
            origRectpcboxChnlPitchMinus = new Rectangle(48, 55, 15, 15);
            origRectpcboxChnlPitchPlus = new Rectangle(321, 55, 15, 15);
            origRectpcboxChnlRollMinus = new Rectangle(48, 85, 15, 15);
            origRectpcboxChnlRollPlus = new Rectangle(321, 85, 15, 15);
            origRectpcboxChnlYawMinus = new Rectangle(48, 25, 15, 15);
            origRectpcboxChnlYawPlus = new Rectangle(321, 25, 15, 15);
            origRectpcboxComPortSettings = new Rectangle(338, 7, 23, 23);
            origRectpcboxComResetDataCount = new Rectangle(338, 64, 23, 23);
            origRectpcboxDataLogNew = new Rectangle(128, 11, 25, 25);
            origRectpcboxElectrodePitchLeft = new Rectangle(42, 31, 40, 60);
            origRectpcboxElectrodePitchRight = new Rectangle(98, 31, 40, 60);
            origRectpcboxElectrodeResidual = new Rectangle(80, 36, 20, 115);
            origRectpcboxElectrodeRollLeft = new Rectangle(35, 125, 50, 30);
            origRectpcboxElectrodeRollRight = new Rectangle(95, 125, 50, 30);
            origRectpcboxElectrodeYaw = new Rectangle(40, 100, 100, 15);
            // GC2 spans X 296 to 341 and GC1 X 342 to 387, so the two 45-pixel boxes sit side by
            // side.
            origRectpcboxGC1 = new Rectangle(342, 12, 45, 45);
            origRectpcboxGC2 = new Rectangle(296, 12, 45, 45);
            origRectpcboxHardwareDeleteMode = new Rectangle(228, 23, 30, 23);
            origRectpcboxHardwarePortSettings = new Rectangle(236, 9, 23, 23);
            origRectpcboxHardwareResetDataCount = new Rectangle(236, 66, 23, 23);
            origRectpcboxResetMsfsSDK = new Rectangle(338, 64, 23, 23);
            origRectpcboxHardwareSaveMode = new Rectangle(188, 23, 30, 23);
            origRectpcboxHMDSteamPath = new Rectangle(65, 19, 30, 23);
            origRectpcboxInputDataPlane = new Rectangle(357, 185, 23, 23);
            origRectpcboxInputDeleteProfile = new Rectangle(245, 22, 30, 23);
            origRectpcboxInputMsfsPathToExe = new Rectangle(85, 7, 30, 23);
            origRectpcboxInputMsfsPathToSDK = new Rectangle(332, 7, 30, 23);
            origRectpcboxInputSaveProfile = new Rectangle(205, 22, 30, 23);
            origRectpcboxLunaLogo = new Rectangle(710, 846, 90, 20);
            origRectpcboxRotationPitch = new Rectangle(4, 54, 50, 90);
            origRectpcboxRotationRoll = new Rectangle(90, 77, 60, 70);
            origRectpcboxRotationYaw = new Rectangle(29, 2, 96, 36);
            origRectpcboxStimPitchMinus = new Rectangle(48, 55, 15, 15);
            origRectpcboxStimPitchPlus = new Rectangle(300, 55, 15, 15);
            origRectpcboxStimRollMinus = new Rectangle(48, 85, 15, 15);
            origRectpcboxStimRollPlus = new Rectangle(300, 85, 15, 15);
            origRectpcboxStimYawMinus = new Rectangle(48, 25, 15, 15);
            origRectpcboxStimYawPlus = new Rectangle(300, 25, 15, 15);
            origRectpcboxTxtfileDeleteTextfile = new Rectangle(39, 5, 25, 25);
            origRectpcboxTxtfileConvert = new Rectangle(337, 5, 25, 25);
            origRectpcboxTxtfileNewTxtfile = new Rectangle(7, 7, 25, 25);
            origRectpcboxUdpResetDataCount = new Rectangle(338, 64, 23, 23);
            origRectpcboxUserDeleteProfile = new Rectangle(245, 22, 30, 23);
            origRectpcboxUserReset = new Rectangle(285, 22, 23, 23);
            origRectpcboxUserSaveProfile = new Rectangle(205, 22, 30, 23);
            // The COM and UDP progress bars span X 94 to 275. That leaves 6-pixel gaps to the open
            // button (ending at 88) and the close button (starting at 281).
            origRectpgrsbarComPort = new Rectangle(94, 36, 181, 23);
            origRectpgrsbarFileRun = new Rectangle(68, 36, 294, 15);
            origRectpgrsbarHardwarePort = new Rectangle(8, 36, 257, 23);
            origRectpgrsbarUdpSocket = new Rectangle(94, 36, 181, 23);
            origRectrdbtnChnlHopAbsVals = new Rectangle(5, 13, 88, 23);
            origRectrdbtnChnlHopSquares = new Rectangle(5, 30, 87, 23);
            origRectrdbtnElectrodeCurrentsPitchRoll = new Rectangle(127, 15, 50, 16);
            origRectrdbtnElectrodeCurrentsRoll = new Rectangle(127, 30, 50, 16);
            origRectrdbtnElectrodeCurrentsYaw = new Rectangle(127, 0, 50, 16);
            origRectrdbtnHardwareStatus = new Rectangle(12, 185, 245, 25);
            origRectrdbtnHMDStatus = new Rectangle(3, 65, 91, 83);
            // The Input and Movement unit radio buttons (Rad, Deg, Per) receive identical
            // rectangles.
            origRectrdbtnInputDeg = new Rectangle(45, 14, 62, 25);
            origRectrdbtnInputMsfsStatus = new Rectangle(6, 71, 355, 38);
            origRectrdbtnInputPer = new Rectangle(91, 14, 47, 25);
            origRectrdbtnInputRad = new Rectangle(3, 14, 59, 25);
            origRectrdbtnMovementDeg = new Rectangle(45, 14, 62, 25);
            origRectrdbtnMovementPer = new Rectangle(91, 14, 47, 25);
            origRectrdbtnMovementRad = new Rectangle(3, 14, 59, 25);
            origRectckboxAutoRestart = new Rectangle(6, 71, 85, 19);
            origRectrdbtnYawPhantomAvg = new Rectangle(37, 9, 59, 23);
            origRectrdbtnYawPhantomGreater = new Rectangle(4, 23, 52, 22);
            origRectrdbtnYawPhantomPlus = new Rectangle(4, 9, 56, 26);
            origRectrdbtnYawPhantomYaw = new Rectangle(37, 23, 63, 23);
            origRectrdbtnYawPhantomSwitch = new Rectangle(4, 35, 55, 17);
            // Each tab page sits inside its tab control. Input pages end at X 371 (4 + 367) and Y
            // 120 (24 + 96), inside the 375 by 124 control. Hardware pages end at X 271 inside a
            // 275-wide control. tbpageHardwareSerial starts at Y 30 but also ends at Y 120 (30 +
            // 90).
            origRecttbcntrInput = new Rectangle(7, 52, 375, 124);
            origRecttbcntrlHardware = new Rectangle(7, 52, 275, 124);
            origRecttbpageHardware2ChnlDC = new Rectangle(4, 24, 267, 96);
            origRecttbpageHardwareImpedance = new Rectangle(4, 24, 267, 96);
            origRecttbpageHardwareSerial = new Rectangle(4, 30, 267, 90);
            origRecttbpageInputComPort = new Rectangle(4, 24, 367, 96);
            origRecttbpageInputTxtFile = new Rectangle(4, 24, 367, 96);
            origRecttbpageInputUDP = new Rectangle(4, 24, 367, 96);
            origRecttbpageMSFS = new Rectangle(4, 24, 367, 96);
            origRecttbpageTesting = new Rectangle(4, 24, 267, 96);
            origRecttxtboxDebugOutput = new Rectangle(102, 0, 166, 96);
            origRecttxtboxHardwareImpedancePitch = new Rectangle(52, 37, 33, 27);
            origRecttxtboxHardwareImpedanceResidual = new Rectangle(176, 10, 33, 27);
            origRecttxtboxHardwareImpedanceRoll = new Rectangle(52, 66, 33, 27);
            origRecttxtboxHardwareImpedanceYaw = new Rectangle(52, 9, 33, 27);
            origRecttxtboxHardwareMcSpeed = new Rectangle(150, 10, 45, 26);
            origRecttxtboxTxtfilePeriod = new Rectangle(307, 69, 30, 26);
            origRecttxtboxUdpAddress = new Rectangle(257, 8, 104, 26);
            origRecttxtboxUdpListeningPort = new Rectangle(89, 8, 47, 26);
            // The alpha/beta/gamma trackbars end at X 221 (73 + 148), while the psi/theta/phi ones
            // end at X 226 (73 + 153).
            origRecttrkbarAlpha = new Rectangle(73, 30, 148, 20);
            origRecttrkbarBeta = new Rectangle(73, 65, 148, 20);
            origRecttrkbarChnlSensPitch = new Rectangle(60, 55, 264, 20);
            origRecttrkbarChnlSensRoll = new Rectangle(60, 85, 264, 20);
            origRecttrkbarChnlSensYaw = new Rectangle(60, 25, 264, 20);
            origRecttrkbarChnlWeightPitch = new Rectangle(15, 28, 64, 10);
            origRecttrkbarChnlWeightRoll = new Rectangle(15, 40, 64, 10);
            origRecttrkbarChnlWeightYaw = new Rectangle(15, 16, 64, 10);
            origRecttrkbarGamma = new Rectangle(73, 100, 148, 20);
            origRecttrkbarPhi = new Rectangle(73, 100, 153, 20);
            origRecttrkbarPsi = new Rectangle(73, 30, 153, 20);
            origRecttrkbarResidualCutoff = new Rectangle(55, 28, 82, 15);
            origRecttrkbarSingleChnlThresh = new Rectangle(55, 14, 82, 15);
            origRecttrkbarStimPeakPitch = new Rectangle(60, 55, 243, 18);
            origRecttrkbarStimPeakRoll = new Rectangle(60, 85, 243, 18);
            origRecttrkbarStimPeakYaw = new Rectangle(60, 25, 243, 18);
            origRecttrkbarTheta = new Rectangle(73, 65, 153, 20);
            origRectpnlPhantomYaw = new Rectangle(3, 0, 68, 14);
            // gpboxChnlSensSmooth ends at X 782 (670 + 112), the same right edge as
            // gpboxMovementUnits (655 + 127) and gpboxChnlSens (400 + 382).
            origRectgpboxChnlSensSmooth = new Rectangle(670, 2, 112, 28);
            origRectrdbtnChnlSmooth = new Rectangle(3, 7, 62, 19);
            origRectrdbtnChnlSens = new Rectangle(64, 7, 47, 19);

            // Font Sizes
            origFontSizebtnComClosePort = 8.0f;
            origFontSizebtnComOpenPort = 8.0f;
            origFontSizebtnHMDLaunchSteamVR = 8.0f;
            origFontSizebtnInputMsfsSDK = 8.0f;
            origFontSizebtnInputsMsfsLaunch = 8.0f;
            origFontSizebtnresetHMD = 8.249999f;
            origFontSizebtnSetInitialVelocity = 8.249999f;
            origFontSizebtnStimulationRunInputs = 8.999999f;
            // At 12.0, the start button has the largest font of any button, matching its larger
            // 114 by 77 rectangle.
            origFontSizebtnStimulationStart = 12.0f;
            origFontSizebtnTxtFileLoad = 8f;
            origFontSizebtnUdpCloseSocket = 8.0f;
            origFontSizebtnUdpOpenSocket = 8.0f;
            origFontSizebtnRunStimulationOnce = 8.0f;
            origFontSizebtnShowElectrodePaths = 8.0f;
            origFontSizebtnDebugSpare = 8.0f;
            origFontSizeckboxAdjustSliders = 8.0f;
            // These 5.0 values go with the 10 by 10 checkboxes ckboxChnlHop and ckboxPhantomYaw.
            origFontSizeckboxChnlHop = 5.0f;
            origFontSizeckboxChnlSensSync = 7.5f;
            origFontSizeckboxComStartStop = 8.0f;
            origFontSizeckboxDisorient = 8.0f;
            origFontSizeckboxElectrodeCurrentsAutoswitch = 6.75f;
            origFontSizeckboxEnableHeadset = 8.0f;
            origFontSizeckboxEnableHotKey = 8.0f;
            origFontSizeckboxHardwareMultiStim = 8.0f;
            origFontSizeckboxHmdEnableSteam = 8.249999f;
            origFontSizegpboxSteamVR = 8f;
            origFontSizeckboxInputMsfsEnable = 8.0f;
            origFontSizeckboxInputMsfsReplay = 8.0f;
            origFontSizeckboxLogDataToFile = 8.0f;
            origFontSizeckboxPathPitchLeft = 7.5f;
            origFontSizeckboxPathPitchRight = 7.5f;
            origFontSizeckboxPathRollLeft = 7.5f;
            origFontSizeckboxPathRollRight = 7.5f;
            origFontSizeckboxPhantomYaw = 5.0f;
            origFontSizeckboxSettingsShowMessages = 8.0f;
            origFontSizeckboxStimPeakSync = 7.5f;
            origFontSizeckboxTxtfileEnableJoystic = 8.0f;
            origFontSizeckboxUdpStartStop = 8.0f;
            origFontSizecmboxComBaudRate = 8.0f;
            origFontSizecmboxComPorts = 8.0f;
            origFontSizecmboxHardwareModeSelection = 8.0f;
            origFontSizecmboxHardwarePhases = 8.0f;
            origFontSizecmboxInputSelection = 8.0f;
            origFontSizecmboxTxtfileSelection = 8.0f;
            origFontSizecmboxUserSelection = 8.0f;
            origFontSizegraphTimeChart = 10.0f;
            origFontSizegpboxAngAccels = 8.0f;
            origFontSizegpboxChnlHop = 6.75f;
            origFontSizegpboxChnlSens = 8.0f;
            origFontSizegpboxChnlWeights = 6.75f;
            origFontSizegpboxCutOffs = 6.75f;
            // The four main group boxes (hardware, input, movement inputs, user settings) share
            // 9.75, larger than the 8.0 used by most controls inside them.
            origFontSizegpboxHardwareSettings = 9.75f;
            origFontSizegpboxHeadPosAngles = 8.0f;
            origFontSizegpboxInputSettings = 9.75f;
            origFontSizegpboxInputUnits = 8.249999f;
            origFontSizegpboxMovementInputs = 9.75f;
            origFontSizegpboxMovementUnits = 8.249999f;
            origFontSizegpboxPhantomYaw = 6.75f;
            origFontSizegpboxStimPeak = 8.0f;
            origFontSizegpboxTwoPath = 6.75f;
            origFontSizegpboxUserSettings = 9.75f;
            origFontSizescrlbrTxtfile = 9.0f;
            origFontSizelblHardwareImpedanceUnitResidual = 8.249999f;
            origFontSizelblAlpha = 8.5f;
            origFontSizelblAlphaLeft = 8.0f;
            origFontSizelblAlphaRight = 8.0f;
            origFontSizelblAlphaUnit = 6.5f;
            origFontSizelblAlphaVal = 9.75f;
            origFontSizelblBeta = 8.5f;
            origFontSizelblBetaDown = 8.0f;
            origFontSizelblBetaUnit = 6.5f;
            origFontSizelblBetaUp = 8.0f;
            origFontSizelblBetaVal = 9.75f;
            origFontSizelblBottom = 6.5f;
            origFontSizelblChnlSensPitch = 8.5f;
            origFontSizelblChnlSensPitchVal = 9.0f;
            origFontSizelblChnlSensRoll = 8.5f;
            origFontSizelblChnlSensRollVal = 9.0f;
            origFontSizelblChnlSensYaw = 8.5f;
            origFontSizelblChnlSensYawVal = 9.0f;
            origFontSizelblChnlWeightPitch = 7.5f;
            origFontSizelblChnlWeightPitchVal = 7.0f;
            origFontSizelblChnlWeightRoll = 7.5f;
            origFontSizelblChnlWeightRollVal = 7.0f;
            origFontSizelblChnlWeightYaw = 7.5f;
            origFontSizelblChnlWeightYawVal = 7.0f;
            origFontSizelblComBaudRate = 8.0f;
            origFontSizelblComDataBytesIn = 6.749999f;
            origFontSizelblComPort = 8.0f;
            origFontSizelblComPortSettings = 8.0f;
            origFontSizelblElectrodeCurrents = 9.0f;
            origFontSizelblElectrodeFour = 9.75f;
            origFontSizelblElectrodeOne = 9.75f;
            origFontSizelblElectrodePitchLeft = 8.0f;
            origFontSizelblElectrodePitchRight = 8.0f;
            origFontSizelblElectrodeRollLeft = 8.0f;
            origFontSizelblElectrodeRollRight = 8.0f;
            origFontSizelblElectrodeThree = 9.75f;
            origFontSizelblElectrodeTwo = 9.75f;
            origFontSizelblElectrodeYaw = 8.0f;
            origFontSizelblGamma = 8.5f;
            origFontSizelblGammaLeft = 8.0f;
            origFontSizelblGammaRight = 8.0f;
            origFontSizelblGammaUnit = 6.5f;
            origFontSizelblGammaVal = 9.75f;
            origFontSizelblHardwareBytesOut = 6.749999f;
            origFontSizelblHardwareImpedancePitch = 8.249999f;
            origFontSizelblHardwareImpedanceResidual = 8.249999f;
            origFontSizelblHardwareImpedanceRoll = 8.249999f;
            origFontSizelblHardwareImpedanceUnitPitch = 8.249999f;
            origFontSizelblHardwareImpedanceUnitRoll = 8.249999f;
            origFontSizelblHardwareImpedanceUnitYaw = 8.249999f;
            origFontSizelblHardwareImpedanceYaw = 8.249999f;
            origFontSizelblHardwareMcSpeed = 8.0f;
            origFontSizelblHardwareMcSpeedUnit = 8.0f;
            origFontSizelblHardwareMode = 8.0f;
            origFontSizelblHardwarePhases = 8.0f;
            origFontSizelblInputProfile = 8.0f;
            origFontSizelblPerceivedAngAccels = 9.0f;
            origFontSizelblPhi = 8.5f;
            origFontSizelblPhiLeft = 8.0f;
            origFontSizelblPhiRight = 8.0f;
            origFontSizelblPhiUnit = 6.5f;
            origFontSizelblPhiVal = 9.75f;
            origFontSizelblPsi = 8.5f;
            origFontSizelblPsiLeft = 8.0f;
            origFontSizelblPsiRight = 8.0f;
            origFontSizelblPsiUnit = 6.5f;
            origFontSizelblPsiVal = 9.75f;
            origFontSizelblResidualCutoff = 7.5f;
            origFontSizelblResidualCutOffVal = 8.249999f;
            origFontSizelblSingleChnlThresh = 7.5f;
            origFontSizelblSingleChnlThreshVal = 8.249999f;
            origFontSizelblStimPeakPitch = 8.5f;
            origFontSizelblStimPeakPitchVal = 9.0f;
            origFontSizelblStimPeakRoll = 8.5f;
            origFontSizelblStimPeakRollVal = 9.0f;
            origFontSizelblStimPeakYaw = 8.5f;
            origFontSizelblStimPeakYawVal = 9.0f;
            origFontSizelblStimulationStatus = 8.999999f;
            origFontSizelblStimulationStatuslbl = 8.249999f;
            origFontSizelblTheta = 8.5f;
            origFontSizelblThetaDown = 8.0f;
            origFontSizelblThetaUnit = 6.5f;
            origFontSizelblThetaUp = 8.0f;
            origFontSizelblThetaVal = 9.75f;
            origFontSizelblTimeGraph = 9.0f;
            // 15.75 is the largest font size in the orig table.
            origFontSizelblTitle = 15.75f;
            origFontSizelblTransformedPitchUnit = 6.5f;
            origFontSizelblTransformedPitchVal = 9.75f;
            origFontSizelblTransformedRollUnit = 6.5f;
            origFontSizelblTransformedRollVal = 9.75f;
            origFontSizelblTransformedYawUnit = 6.5f;
            origFontSizelblTransformedYawVal = 9.75f;
            origFontSizelblTxtfilePeriod = 8.0f;
            origFontSizelblTxtfilePeriodUnit = 8.0f;
            // lblTxtfileTime uses 6.0, one of the smallest fonts, in a 71 by 16 rectangle. Its
            // updated rectangle later shrinks to 45 by 11.
            origFontSizelblTxtfileTime = 6.0f;
            origFontSizelblUdpAddress = 8.0f;
            origFontSizelblUdpDataBytesIn = 6.749999f;
            origFontSizelblUdpListeningPort = 8.0f;
            origFontSizelblUserImpedancePitch = 8.999999f;
            origFontSizelblUserImpedancePitchVal = 8.999999f;
            origFontSizelblUserImpedanceRoll = 8.999999f;
            origFontSizelblUserImpedanceRollVal = 8.999999f;
            origFontSizelblUserImpedanceVals = 8.999999f;
            origFontSizelblUserImpedanceYaw = 8.999999f;
            origFontSizelblUserImpedanceYawVal = 8.999999f;
            origFontSizelblUserProfile = 8.0f;
            origFontSizepnlBorder = 10.0f;
            origFontSizepnlDisorientation = 9.75f;
            origFontSizepnlFront = 10.0f;
            origFontSizepnlHeadProfileGraphic = 10.0f;
            origFontSizepnlHeadTopGraphic = 10.0f;
            origFontSizepcboxChnlPitchMinus = 8.0f;
            origFontSizepcboxChnlPitchPlus = 8.0f;
            origFontSizepcboxChnlRollMinus = 8.0f;
            origFontSizepcboxChnlRollPlus = 8.0f;
            origFontSizepcboxChnlYawMinus = 8.0f;
            origFontSizepcboxChnlYawPlus = 8.0f;
            origFontSizepcboxComPortSettings = 9.0f;
            origFontSizepcboxComResetDataCount = 9.0f;
            origFontSizepcboxDataLogNew = 9.75f;
            origFontSizepcboxElectrodePitchLeft = 10.0f;
            origFontSizepcboxElectrodePitchRight = 10.0f;
            origFontSizepcboxElectrodeResidual = 10.0f;
            origFontSizepcboxElectrodeRollLeft = 10.0f;
            origFontSizepcboxElectrodeRollRight = 10.0f;
            origFontSizepcboxElectrodeYaw = 10.0f;
            origFontSizepcboxGC1 = 9.75f;
            origFontSizepcboxGC2 = 9.75f;
            origFontSizepcboxHardwareDeleteMode = 9.75f;
            origFontSizepcboxHardwarePortSettings = 8.249999f;
            origFontSizepcboxResetMsfsSDK = 8.249999f;
            origFontSizepcboxResetMsfsSDK = 8.0f;
            origFontSizepcboxHardwareSaveMode = 9.75f;
            origFontSizepcboxHMDSteamPath = 8.0f;
            origFontSizepcboxInputDataPlane = 9.75f;
            origFontSizepcboxInputDeleteProfile = 9.75f;
            origFontSizepcboxInputMsfsPathToExe = 8.0f;
            origFontSizepcboxInputMsfsPathToSDK = 8.0f;
            origFontSizepcboxInputSaveProfile = 9.75f;
            origFontSizepcboxLunaLogo = 10.0f;
            origFontSizepcboxRotationPitch = 10.0f;
            origFontSizepcboxRotationRoll = 10.0f;
            origFontSizepcboxRotationYaw = 10.0f;
            origFontSizepcboxStimPitchMinus = 8.0f;
            origFontSizepcboxStimPitchPlus = 8.0f;
            origFontSizepcboxStimRollMinus = 8.0f;
            origFontSizepcboxStimRollPlus = 8.0f;
            origFontSizepcboxStimYawMinus = 8.0f;
            origFontSizepcboxStimYawPlus = 8.0f;
            origFontSizepcboxTxtfileConvert = 9.0f;
            origFontSizepcboxTxtfileDeleteTextfile = 9.0f;
            origFontSizepcboxTxtfileNewTxtfile = 9.0f;
            origFontSizepcboxUdpResetDataCount = 8.0f;
            origFontSizepcboxUserDeleteProfile = 9.75f;
            origFontSizepcboxUserReset = 9.75f;
            origFontSizepcboxUserSaveProfile = 9.75f;
            origFontSizepgrsbarComPort = 9.0f;
            origFontSizepgrsbarFileRun = 9.0f;
            origFontSizepgrsbarHardwarePort = 8.249999f;
            origFontSizepgrsbarUdpSocket = 8.0f;
            origFontSizerdbtnChnlHopAbsVals = 7.5f;
            origFontSizerdbtnChnlHopSquares = 7.5f;
            origFontSizerdbtnElectrodeCurrentsPitchRoll = 6.75f;
            origFontSizerdbtnElectrodeCurrentsRoll = 6.75f;
            origFontSizerdbtnElectrodeCurrentsYaw = 6.75f;
            origFontSizerdbtnHardwareStatus = 8f;
            origFontSizerdbtnHMDStatus = 8f;
            origFontSizerdbtnInputDeg = 8.0f;
            origFontSizerdbtnInputMsfsStatus = 8.0f;
            origFontSizerdbtnInputPer = 8.0f;
            origFontSizerdbtnInputRad = 8.0f;
            origFontSizerdbtnMovementDeg = 8.0f;
            origFontSizerdbtnMovementPer = 8.0f;
            origFontSizerdbtnMovementRad = 8.0f;
            origFontSizeckboxAutoRestart = 8f;
            origFontSizerdbtnYawPhantomAvg = 7.5f;
            origFontSizerdbtnYawPhantomGreater = 7.5f;
            origFontSizerdbtnYawPhantomPlus = 7.5f;
            origFontSizerdbtnYawPhantomYaw = 7.5f;
            origFontSizerdbtnYawPhantomSwitch = 7.5f;
            origFontSizetbcntrInput = 8.0f;
            origFontSizetbcntrlHardware = 8.0f;
            origFontSizetbpageHardware2ChnlDC = 8.0f;
            origFontSizetbpageHardwareImpedance = 8.249999f;
            origFontSizetbpageHardwareSerial = 8.249999f;
            origFontSizetbpageInputComPort = 9.0f;
            origFontSizetbpageInputTxtFile = 9.0f;
            origFontSizetbpageInputUDP = 8.0f;
            origFontSizetbpageMSFS = 8.0f;
            origFontSizetbpageTesting = 8.0f;
            origFontSizetxtboxDebugOutput = 6.749999f;
            origFontSizetxtboxHardwareImpedancePitch = 8.249999f;
            origFontSizetxtboxHardwareImpedanceResidual = 8.249999f;
            origFontSizetxtboxHardwareImpedanceRoll = 8.249999f;
            origFontSizetxtboxHardwareImpedanceYaw = 8.249999f;
            origFontSizetxtboxHardwareMcSpeed = 8.0f;
            origFontSizetxtboxTxtfilePeriod = 8.0f;
            origFontSizetxtboxUdpAddress = 8.0f;
            origFontSizetxtboxUdpListeningPort = 8.0f;
            origFontSizetrkbarAlpha = 8.0f;
            origFontSizetrkbarBeta = 8.0f;
            origFontSizetrkbarChnlSensPitch = 8.0f;
            origFontSizetrkbarChnlSensRoll = 8.0f;
            origFontSizetrkbarChnlSensYaw = 8.0f;
            origFontSizetrkbarChnlWeightPitch = 6.75f;
            origFontSizetrkbarChnlWeightRoll = 6.75f;
            origFontSizetrkbarChnlWeightYaw = 6.75f;
            origFontSizetrkbarGamma = 8.0f;
            origFontSizetrkbarPhi = 8.0f;
            origFontSizetrkbarPsi = 8.0f;
            origFontSizetrkbarResidualCutoff = 6.75f;
            origFontSizetrkbarSingleChnlThresh = 6.75f;
            origFontSizetrkbarStimPeakPitch = 8.0f;
            origFontSizetrkbarStimPeakRoll = 8.0f;
            origFontSizetrkbarStimPeakYaw = 8.0f;
            origFontSizetrkbarTheta = 8.0f;
            origFontSizepnlPhantomYaw = 8.0f;
            origFontSizegpboxChnlSensSmooth = 8.0f;
            origFontSizerdbtnChnlSmooth = 8.0f;
            origFontSizerdbtnChnlSens = 8.0f;

            // The updated* rectangles mostly move controls up and shorten their group boxes.
            // rdbtnInputMsfsStatus moves from Y 71 to Y 7 and halves in height from 38 to 19.
            // pcboxResetMsfsSDK moves from Y 64 to Y 7.
            updatedRectrdbtnInputMsfsStatus = new Rectangle(6, 7, 355, 19);
            updatedRectpcboxResetMsfsSDK = new Rectangle(338, 7, 23, 23);

            // Every COM row control moves from Y 36 to Y 6, a 30-pixel lift. The X positions and
            // sizes are unchanged from orig.
            updatedRectbtnComOpenPort = new Rectangle(8, 6, 80, 23);
            updatedRectpgrsbarComPort = new Rectangle(94, 6, 181, 23);
            updatedRectbtnComClosePort = new Rectangle(281, 6, 80, 23);

            updatedRectbtnUdpOpenSocket = new Rectangle(8, 6, 80, 23);
            updatedRectpgrsbarUdpSocket = new Rectangle(94, 6, 181, 23);
            updatedRectbtnUdpCloseSocket = new Rectangle(281, 6, 80, 23);

            // btnTxtFileLoad moves from Y 36 to Y 6, the same 30-pixel lift as the COM and UDP
            // rows.
            updatedRectbtnTxtFileLoad = new Rectangle(7, 6, 55, 23);

            updatedRectpgrsbarFileRun = new Rectangle(68, 6, 294, 15);

            // Written as 52 - 30 = 22, so the scroll bar keeps the same 30-pixel lift applied to
            // the other text-file controls.
            updatedRectscrlbrTxtfile = new Rectangle(68, 52 - 30, 246, 8);

            // lblTxtfileTime moves from Y 52 to Y 20 and shrinks from 71 by 16 to 45 by 11.
            updatedRectlblTxtfileTime = new Rectangle(317, 20, 45, 11);

            // The input tab control keeps its position and width but drops from 124 to 60 tall.
            // Only the tab control's height is given an updated value here, not the tab pages'.
            updatedRecttbcntrInput = new Rectangle(7, 52, 375, 60);

            // The hardware status radio button rises from Y 185 to Y 89 and narrows from 245 to
            // 166 wide.
            updatedRectrdbtnHardwareStatus = new Rectangle(12, 89, 166, 19);

            // Both status labels rise by 95 pixels (185 to 90 and 186 to 91). Each label's updated
            // width and height equal the other label's orig width and height.
            updatedRectlblStimulationStatus = new Rectangle(317, 90, 84, 16);
            updatedRectlblStimulationStatuslbl = new Rectangle(231, 91, 70, 22);

            // The updated stack is tighter. Input and hardware settings end at Y 145 (27 + 118),
            // user settings spans 147 to 227, movement inputs 229 to 279 and graphics 281 to 835.
            // 835 equals the height of origRectpnlFront.
            updatedRectgpboxInputSettings = new Rectangle(5, 27, 390, 118);
            updatedRectgpboxHardwareSettings = new Rectangle(405, 27, 390, 118);
            updatedRectgpboxUserSettings = new Rectangle(5, 147, 790, 80);
            // StimPeak and ChnlSens rise from Y 55 to Y 17 and shrink from 114 to 54 tall, so they
            // fit in the 80-tall updated user settings box.
            updatedRectgpboxStimPeak = new Rectangle(8, 17, 382, 54);
            updatedRectgpboxChnlSens = new Rectangle(400, 17, 382, 54);
            // The hardware progress bar moves from Y 36 to Y 55 and widens from 257 to 374,
            // spanning X 8 to 382 of the 390-wide settings box.
            updatedRectpgrsbarHardwarePort = new Rectangle(8, 55, 374, 26);
            updatedRectgpboxMovementInputs = new Rectangle(5, 229, 790, 50);
            // gpboxGraphics is given only this updated rectangle in this method, with no orig
            // counterpart.
            updatedRectgpboxGraphics = new Rectangle(5, 281, 790, 554);


            // These four buttons form one row at Y 12, all 34 tall: X 39 to 155, 165 to 285, 295
            // to 495 and 505 to 625. That leaves a 10-pixel gap between neighbours.
            updatedRectbtnSetInitialVelocity = new Rectangle(39, 12, 116, 34);
            updatedRectbtnresetHMD = new Rectangle(505, 12, 120, 34);
            updatedRectbtnStimulationRunInputs = new Rectangle(165, 12, 120, 34);
            updatedRectbtnStimulationStart = new Rectangle(295, 12, 200, 34);

            // The graphics box splits into two 389-wide columns at X 3 and X 398, ending at 392
            // and 787. The chart spans the full 784 width (3 + 784 = 787).
            updatedRectlblPerceivedAngAccels = new Rectangle(3, 7, 389, 24);
            updatedRectlblElectrodeCurrents = new Rectangle(398, 7, 389, 24);
            updatedRectlblTimeGraph = new Rectangle(3, 342, 784, 24);
            // The head panels span Y 31 to 331. lblTimeGraph starts at 342, and the chart runs
            // from 362 to 552, inside the 554-tall updated graphics box.
            updatedRectpnlHeadProfileGraphic = new Rectangle(3, 31, 389, 300);
            updatedRectpnlHeadTopGraphic = new Rectangle(398, 31, 389, 300);
            updatedRectgraphTimeChart = new Rectangle(3, 362, 784, 190);
            updatedRectpcboxRotationYaw = new Rectangle(81, 3, 180, 70);
            updatedRectpcboxRotationPitch = new Rectangle(65, 65, 61, 188);
            updatedRectpcboxRotationRoll = new Rectangle(195, 132, 105, 114);
            // Each transformed value label is 60 wide, and its unit label starts right after it at
            // X + 60 (264 + 60 = 324), 2 pixels lower. The pitch pair (19, 79) and roll pair (279,
            // 339) follow the same pattern.
            updatedRectlblTransformedYawVal = new Rectangle(264, 56, 60, 20);
            updatedRectlblTransformedYawUnit = new Rectangle(324, 58, 38, 16);

            updatedRectlblTransformedPitchVal = new Rectangle(19, 256, 60, 20);

            updatedRectlblTransformedPitchUnit = new Rectangle(79, 258, 38, 16);

            updatedRectlblTransformedRollVal = new Rectangle(279, 249, 60, 20);

            updatedRectlblTransformedRollUnit = new Rectangle(339, 251, 38, 16);

            updatedRectckboxElectrodeCurrentsAutoswitch = new Rectangle(1, 0, 70, 20);
            // The three electrode-currents radio buttons stack at X 334, 20 pixels apart (Y 3, 23,
            // 43).
            updatedRectrdbtnElectrodeCurrentsYaw = new Rectangle(334, 3, 50, 20);
            updatedRectrdbtnElectrodeCurrentsPitchRoll = new Rectangle(334, 23, 50, 20);
            updatedRectrdbtnElectrodeCurrentsRoll = new Rectangle(334, 43, 50, 20);
            // The electrode labels are laid out around X 194, about half of the 389-pixel head
            // panel width. lblElectrodeOne and lblElectrodeFour centre at 194 (147 + 47).
            // lblElectrodePitchLeft centres at 80 and lblElectrodePitchRight at 308, each about
            // 114 from 194.
            updatedRectlblElectrodeOne = new Rectangle(147, 8, 94, 20);
            updatedRectlblElectrodeTwo = new Rectangle(30, 146, 62, 49);
            updatedRectlblElectrodeThree = new Rectangle(296, 146, 62, 49);
            updatedRectlblElectrodeFour = new Rectangle(147, 264, 94, 20);
            updatedRectlblElectrodePitchLeft = new Rectangle(54, 52, 52, 36);
            updatedRectlblElectrodePitchRight = new Rectangle(282, 52, 52, 36);
            updatedRectlblElectrodeYaw = new Rectangle(154, 147, 80, 18);
            updatedRectlblElectrodeRollLeft = new Rectangle(45, 231, 52, 36);
            updatedRectlblElectrodeRollRight = new Rectangle(291, 231, 52, 36);
            // The left pitch and roll boxes both end at X 176, and the right ones both end at X
            // 288 (221 + 67 and 212 + 76).
            updatedRectpcboxElectrodePitchLeft = new Rectangle(109, 52, 67, 105);
            updatedRectpcboxElectrodePitchRight = new Rectangle(221, 52, 67, 105);
            updatedRectpcboxElectrodeYaw = new Rectangle(116, 163, 156, 22);
            updatedRectpcboxElectrodeRollLeft = new Rectangle(100, 208, 76, 42);
            updatedRectpcboxElectrodeRollRight = new Rectangle(212, 208, 76, 42);
            updatedRectpcboxElectrodeResidual = new Rectangle(182, 163, 241, 190);
            // The updated font sizes cover only the transformed-value labels and electrode
            // controls, and raise them above orig. For example, lblTransformedYawVal goes from
            // 9.75 to 12.0, its unit from 6.5 to 9.0, and ckboxElectrodeCurrentsAutoswitch from
            // 6.75 to 9.0.
            updatedFontSizelblTransformedYawVal = 12.0f;
            updatedFontSizelblTransformedYawUnit = 9.0f;
            updatedFontSizelblTransformedPitchVal = 12.0f;
            updatedFontSizelblTransformedPitchUnit = 9.0f;
            updatedFontSizelblTransformedRollVal = 12.0f;
            updatedFontSizelblTransformedRollUnit = 9.0f;
            updatedFontSizeckboxElectrodeCurrentsAutoswitch = 9.0f;
            updatedFontSizerdbtnElectrodeCurrentsYaw = 9.0f;
            updatedFontSizerdbtnElectrodeCurrentsPitchRoll = 9.0f;
            updatedFontSizerdbtnElectrodeCurrentsRoll = 9.0f;
            updatedFontSizelblElectrodeOne = 12.0f;
            updatedFontSizelblElectrodeTwo = 12.0f;
            updatedFontSizelblElectrodeThree = 12.0f;
            updatedFontSizelblElectrodeFour = 12.0f;
            updatedFontSizelblElectrodePitchLeft = 10.0f;
            updatedFontSizelblElectrodePitchRight = 10.0f;
            updatedFontSizelblElectrodeYaw = 10.0f;
            updatedFontSizelblElectrodeRollLeft = 10.0f;
            updatedFontSizelblElectrodeRollRight = 10.0f;

            // The steamVR values widen the hardware tab area by 100 pixels. The control goes to
            // 375 and its pages from 267 to 367, the same sizes as tbcntrInput and its pages in
            // the orig table.
            steamVRRecttbcntrlHardware = new Rectangle(7, 52, 375, 124);  // Original 275
            steamVRRecttbpageHardwareSerial = new Rectangle(4, 24, 367, 96);
            steamVRRecttbpageHardware2ChnlDC = new Rectangle(4, 24, 367, 96);
            steamVRRecttbpageTesting = new Rectangle(4, 24, 367, 96);
            steamVRRecttbpageHardwareImpedance = new Rectangle(4, 24, 367, 96);
            // The speed row is redistributed across the wider page: label at X 113 to 195, text
            // box at 201 to 246, unit at 247 to 266. The port-settings box moves from X 236 to
            // 336.
            steamVRRectlblHardwareMcSpeed = new Rectangle(113, 11, 82, 15);
            steamVRRecttxtboxHardwareMcSpeed = new Rectangle(201, 10, 45, 20);
            steamVRRectlblHardwareMcSpeedUnit = new Rectangle(247, 11, 19, 15);
            steamVRRectpcboxHardwarePortSettings = new Rectangle(336, 9, 28, 23);
            // The progress bar grows from 257 to 357 and the bytes-out label from 143 to 243. The
            // reset box moves from X 236 to 336, each by the same +100 as the tab pages.
            steamVRRectpgrsbarHardwarePort = new Rectangle(8, 36, 357, 23);
            steamVRRectlblHardwareBytesOut = new Rectangle(85, 70, 243, 18);
            steamVRRectpcboxHardwareResetDataCount = new Rectangle(336, 66, 23, 23);

            // The channel-weights box doubles from 96 to 196 wide. ChnlHop moves from X 102 to 202
            // and PhantomYaw from 182 to 285. CutOffs widens from 164 to 264, and TwoPath moves
            // from 171 to 271.
            steamVRRectgpboxChnlWeights = new Rectangle(3, -1, 196, 54);
            steamVRRectgpboxChnlHop = new Rectangle(202, -1, 77, 54);
            steamVRRectgpboxPhantomYaw = new Rectangle(285, -1, 77, 54);
            steamVRRectgpboxCutOffs = new Rectangle(3, 53, 264, 46);
            steamVRRectgpboxTwoPath = new Rectangle(271, 53, 93, 46);
            steamVRRectlblChnlWeightYaw = new Rectangle(1, 11, 26, 13);
            steamVRRectlblChnlWeightPitch = new Rectangle(1, 23, 30, 13);
            steamVRRectlblChnlWeightRoll = new Rectangle(1, 35, 30, 13);
            // The weight trackbars start at X 27 instead of 15 and widen from 64 to 142, ending at
            // 169. Their value labels move from X 68 to 168 to follow them.
            steamVRRecttrkbarChnlWeightYaw = new Rectangle(27, 16, 142, 10);
            steamVRRecttrkbarChnlWeightPitch = new Rectangle(27, 28, 142, 10);
            steamVRRecttrkbarChnlWeightRoll = new Rectangle(27, 40, 142, 10);
            steamVRRectlblChnlWeightYawVal = new Rectangle(168, 11, 27, 15);
            steamVRRectlblChnlWeightPitchVal = new Rectangle(168, 23, 27, 15);
            steamVRRectlblChnlWeightRollVal = new Rectangle(168, 35, 27, 15);

            // Threshold and cutoff trackbars widen from 82 to 182, and their value labels move
            // from X 127 to 227. Debug output and pnlPhantomYaw also gain 100 pixels (166 to 266,
            // 68 to 168).
            steamVRRecttrkbarSingleChnlThresh = new Rectangle(55, 14, 182, 15);
            steamVRRecttrkbarResidualCutoff = new Rectangle(55, 28, 182, 15);
            steamVRRectlblSingleChnlThreshVal = new Rectangle(227, 11, 35, 15);
            steamVRRectlblResidualCutOffVal = new Rectangle(227, 26, 35, 15);
            steamVRRecttxtboxDebugOutput = new Rectangle(102, 0, 266, 96);
            steamVRRectpnlPhantomYaw = new Rectangle(3, 0, 168, 14);

            // In the steamVR compact layout, hardware settings spans only Y 27 to 102. That frees
            // room for gpboxSteamVR below it.
            steamVRupdatedRectgpboxHardwareSettings = new Rectangle(405, 27, 390, 75);

            // gpboxSteamVR spans Y 107 to 145, ending at the same Y as the updated input settings
            // box (27 + 118). rdbtnHMDStatus fills X 3 to 387 of its 390 width.
            steamVRupdatedRectgpboxSteamVR = new Rectangle(405, 107, 390, 38);
            steamVRupdatedRectrdbtnHMDStatus = new Rectangle(3, 16, 384, 19);
            // These three controls sit 43 pixels higher than their updated positions (89 to 46, 90
            // to 47, 91 to 48), inside the shorter 75-tall hardware box.
            steamVRupdatedRectrdbtnHardwareStatus = new Rectangle(12, 46, 166, 19);
            steamVRupdatedRectlblStimulationStatus = new Rectangle(317, 47, 84, 16);
            steamVRupdatedRectlblStimulationStatuslbl = new Rectangle(231, 48, 70, 22);

            // Bounds is the full screen rectangle, taskbar included. Both values are stored as
            // float so the divisions below are done in floating point.
            float screenHeight = Screen.FromControl(this).Bounds.Height;
            float screenWidth = Screen.FromControl(this).Bounds.Width;

            // The casts avoid integer division, which would turn 810 / 875 into 0. The float
            // result is about 0.9257.
            float startAspectRatio = (float)origRectForm.Width / (float)origRectForm.Height;

            float newHeight;

            // Picks the smaller screen dimension, so the window fits both landscape and portrait
            // screens. When width equals height the else branch runs, with the same result.
            if (screenHeight < screenWidth)
            {
                // On a 1920 by 1080 screen this gives 1080 / 1.2 = 900. On 2560 by 1440 it gives
                // 1200.
                newHeight = screenHeight / (float)1.2;
            }
            else
            {
                // A 1080 by 1920 portrait screen takes this branch and also gets 1080 / 1.2 = 900.
                newHeight = screenWidth / (float)1.2;
            }

            // The width keeps the 810:875 shape. 900 × 0.9257 ≈ 833.1, and 1200 × 0.9257 ≈ 1110.9.
            float newWidth = newHeight * startAspectRatio;

            // Math.Round with no mode rounds exact .5 values to the nearest even integer. The
            // examples above give 833 by 900 and 1111 by 1200.
            int newWidthInt = (int)Math.Round((double)newWidth);
            int newHeightInt = (int)Math.Round((double)newHeight);

            float dpi;

            // Graphics.FromHwnd(IntPtr.Zero) gives a Graphics for the screen rather than for this
            // form. The using block disposes it once DpiX is read, and only the horizontal DPI is
            // used.
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpi = graphics.DpiX;
            }

            // This is the inverse of the display scale: 96 DPI gives 1.0, 120 gives 0.8, 144 gives
            // about 0.667 and 192 gives 0.5. The window size computed above does not depend on
            // this value.
            fontDpiRatio = 96f / dpi;
            // Form.Size is the outer window size, including border and title bar. It is set before
            // ResizeChildrenControls, so that call runs after the window has taken its new size.
            Size = new Size(newWidthInt, newHeightInt);

            // Runs after every orig, updated and steamVR field, fontDpiRatio and Size have been
            // assigned in this method.
            ResizeChildrenControls();
        }
        #endregion

    }
}
