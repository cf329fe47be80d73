/*
 * Lays out the form's child controls for the current window in ordered passes, using per-control
 * rectangle and font-size fields held elsewhere in the form. A first pass calls ResizeControl once
 * for each listed control with that control's orig rectangle and orig font size. It then copies
 * the current Bounds of nine rotation and electrode picture boxes into matching newRect fields.
 * Later passes call ResizeControl again for subsets of the same controls with other stored
 * rectangles, chosen by the showSteamVR and isFormMinimized flags. For a control touched by
 * several passes, the last call in the run is the latest one applied. The minimized pass refreshes
 * the nine newRect copies after moving those picture boxes.
 */
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Principal;
using System.IO.Ports;
using OpenTK;
using Valve.VR;
using System.Net.Sockets;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        
        
        
     /// <summary>
     /// Takes no arguments and returns nothing. Its inputs are the showSteamVR and isFormMinimized
     /// fields and the rectangle and font-size fields for each control. The passes must run in the
     /// order written. Every conditional pass targets controls the first pass has already handled,
     /// and the final pass comes after the minimized pass for three of the same controls. Running
     /// only the conditional passes would skip every control outside their subsets, because nothing
     /// else in this method calls ResizeControl for them.
     /// </summary>
     private void ResizeChildrenControls()
      {
      
       // Scales all children controls: Keeps origRect its original bounds, while it modifies newRect to the updated bounds from resizeevent.
        ResizeControl(btnComClosePort, origRectbtnComClosePort, origFontSizebtnComClosePort);
        // Every call in this first pass gets only stored fields, with nothing computed here.
        // Reordering lines inside this pass therefore changes no argument. Only a later pass that
        // calls ResizeControl on the same control can follow what this pass did to it.
        ResizeControl(btnComOpenPort, origRectbtnComOpenPort, origFontSizebtnComOpenPort);
        ResizeControl(btnHMDLaunchSteamVR, origRectbtnHMDLaunchSteamVR, origFontSizebtnHMDLaunchSteamVR);
        ResizeControl(btnInputMsfsSDK, origRectbtnInputMsfsSDK, origFontSizebtnInputMsfsSDK);
        ResizeControl(btnInputsMsfsLaunch, origRectbtnInputsMsfsLaunch, origFontSizebtnInputsMsfsLaunch);
        ResizeControl(btnresetHMD, origRectbtnresetHMD, origFontSizebtnresetHMD);
        ResizeControl(btnSetInitialVelocity, origRectbtnSetInitialVelocity, origFontSizebtnSetInitialVelocity);
        ResizeControl(btnStimulationRunInputs, origRectbtnStimulationRunInputs, origFontSizebtnStimulationRunInputs);
        ResizeControl(btnStimulationStart, origRectbtnStimulationStart, origFontSizebtnStimulationStart);
        ResizeControl(btnTxtFileLoad, origRectbtnTxtFileLoad, origFontSizebtnTxtFileLoad);
        ResizeControl(btnUdpCloseSocket, origRectbtnUdpCloseSocket, origFontSizebtnUdpCloseSocket);
        ResizeControl(btnUdpOpenSocket, origRectbtnUdpOpenSocket, origFontSizebtnUdpOpenSocket);
        ResizeControl(btnRunStimulationOnce, origRectbtnRunStimulationOnce, origFontSizebtnRunStimulationOnce);
        ResizeControl(btnShowElectrodePaths, origRectbtnShowElectrodePaths, origFontSizebtnShowElectrodePaths);
        // Nothing in this method checks Visible or Enabled before a call. Spare, hidden or
        // disabled controls are laid out in the same way as the rest.
        ResizeControl(btnDebugSpare, origRectbtnDebugSpare, origFontSizebtnDebugSpare);
        // The checkboxes start here. None of them appear in the showSteamVR-false pass. Only
        // ckboxElectrodeCurrentsAutoswitch gets a second call, in the minimized pass, with both an
        // updated rectangle and an updated font size.
        ResizeControl(ckboxAdjustSliders, origRectckboxAdjustSliders, origFontSizeckboxAdjustSliders);
        ResizeControl(ckboxChnlHop, origRectckboxChnlHop, origFontSizeckboxChnlHop);
        ResizeControl(ckboxChnlSensSync, origRectckboxChnlSensSync, origFontSizeckboxChnlSensSync);
        ResizeControl(ckboxComStartStop, origRectckboxComStartStop, origFontSizeckboxComStartStop);
        ResizeControl(ckboxDisorient, origRectckboxDisorient, origFontSizeckboxDisorient);
        ResizeControl(ckboxElectrodeCurrentsAutoswitch, origRectckboxElectrodeCurrentsAutoswitch, origFontSizeckboxElectrodeCurrentsAutoswitch);
        ResizeControl(ckboxEnableHeadset, origRectckboxEnableHeadset, origFontSizeckboxEnableHeadset);
        ResizeControl(ckboxEnableHotKey, origRectckboxEnableHotKey, origFontSizeckboxEnableHotKey);
        ResizeControl(ckboxHardwareMultiStim, origRectckboxHardwareMultiStim, origFontSizeckboxHardwareMultiStim);
        ResizeControl(ckboxHmdEnableSteam, origRectckboxHmdEnableSteam, origFontSizeckboxHmdEnableSteam);
        
        // gpboxSteamVR sits among the checkboxes but is handled the same way. Here it always gets
        // its orig rectangle, whatever showSteamVR holds. The showSteamVR-false pass does not
        // touch it. Only the final pass, when the form is minimized and showSteamVR is true, gives
        // it the steamVRupdated rectangle instead.
        ResizeControl(gpboxSteamVR, origRectgpboxSteamVR, origFontSizegpboxSteamVR);
        ResizeControl(ckboxInputMsfsEnable, origRectckboxInputMsfsEnable, origFontSizeckboxInputMsfsEnable);
        ResizeControl(ckboxInputMsfsReplay, origRectckboxInputMsfsReplay, origFontSizeckboxInputMsfsReplay);
        ResizeControl(ckboxLogDataToFile, origRectckboxLogDataToFile, origFontSizeckboxLogDataToFile);
        ResizeControl(ckboxPathPitchLeft, origRectckboxPathPitchLeft, origFontSizeckboxPathPitchLeft);
        ResizeControl(ckboxPathPitchRight, origRectckboxPathPitchRight, origFontSizeckboxPathPitchRight);
        ResizeControl(ckboxPathRollLeft, origRectckboxPathRollLeft, origFontSizeckboxPathRollLeft);
        ResizeControl(ckboxPathRollRight, origRectckboxPathRollRight, origFontSizeckboxPathRollRight);
        ResizeControl(ckboxPhantomYaw, origRectckboxPhantomYaw, origFontSizeckboxPhantomYaw);
        ResizeControl(ckboxSettingsShowMessages, origRectckboxSettingsShowMessages, origFontSizeckboxSettingsShowMessages);
        ResizeControl(ckboxStimPeakSync, origRectckboxStimPeakSync, origFontSizeckboxStimPeakSync);
        ResizeControl(ckboxTxtfileEnableJoystic, origRectckboxTxtfileEnableJoystic, origFontSizeckboxTxtfileEnableJoystic);
        ResizeControl(ckboxUdpStartStop, origRectckboxUdpStartStop, origFontSizeckboxUdpStartStop);
        // A font-size field is passed for every control type. That includes the combo boxes here
        // and controls such as the track bars, progress bars and picture boxes further down, so
        // each listed control needs its own origFontSize field even where it shows no text.
        ResizeControl(cmboxComBaudRate, origRectcmboxComBaudRate, origFontSizecmboxComBaudRate);
        ResizeControl(cmboxComPorts, origRectcmboxComPorts, origFontSizecmboxComPorts);
        ResizeControl(cmboxHardwareModeSelection, origRectcmboxHardwareModeSelection, origFontSizecmboxHardwareModeSelection);
        ResizeControl(cmboxHardwarePhases, origRectcmboxHardwarePhases, origFontSizecmboxHardwarePhases);
        ResizeControl(cmboxInputSelection, origRectcmboxInputSelection, origFontSizecmboxInputSelection);
        ResizeControl(cmboxTxtfileSelection, origRectcmboxTxtfileSelection, origFontSizecmboxTxtfileSelection);
        ResizeControl(cmboxUserSelection, origRectcmboxUserSelection, origFontSizecmboxUserSelection);
        // The chart gets its orig rectangle here. It is called again only in the minimized pass,
        // with updatedRectgraphTimeChart.
        ResizeControl(graphTimeChart, origRectgraphTimeChart, origFontSizegraphTimeChart);
        // The group boxes fall into three sets for the later passes. ChnlWeights, ChnlHop,
        // PhantomYaw, CutOffs and TwoPath get a steamVRRect when showSteamVR is false.
        // InputSettings, HardwareSettings, UserSettings, StimPeak, ChnlSens and MovementInputs get
        // an updatedRect when the form is minimized. The others keep only this call.
        ResizeControl(gpboxAngAccels, origRectgpboxAngAccels, origFontSizegpboxAngAccels);
        ResizeControl(gpboxChnlHop, origRectgpboxChnlHop, origFontSizegpboxChnlHop);
        ResizeControl(gpboxChnlSens, origRectgpboxChnlSens, origFontSizegpboxChnlSens);
        ResizeControl(gpboxChnlWeights, origRectgpboxChnlWeights, origFontSizegpboxChnlWeights);
        ResizeControl(gpboxCutOffs, origRectgpboxCutOffs, origFontSizegpboxCutOffs);
        ResizeControl(gpboxHardwareSettings, origRectgpboxHardwareSettings, origFontSizegpboxHardwareSettings);
        ResizeControl(gpboxHeadPosAngles, origRectgpboxHeadPosAngles, origFontSizegpboxHeadPosAngles);
        ResizeControl(gpboxInputSettings, origRectgpboxInputSettings, origFontSizegpboxInputSettings);
        ResizeControl(gpboxInputUnits, origRectgpboxInputUnits, origFontSizegpboxInputUnits);
        ResizeControl(gpboxMovementInputs, origRectgpboxMovementInputs, origFontSizegpboxMovementInputs);
        ResizeControl(gpboxMovementUnits, origRectgpboxMovementUnits, origFontSizegpboxMovementUnits);
        ResizeControl(gpboxPhantomYaw, origRectgpboxPhantomYaw, origFontSizegpboxPhantomYaw);
        ResizeControl(gpboxStimPeak, origRectgpboxStimPeak, origFontSizegpboxStimPeak);
        ResizeControl(gpboxTwoPath, origRectgpboxTwoPath, origFontSizegpboxTwoPath);
        ResizeControl(gpboxUserSettings, origRectgpboxUserSettings, origFontSizegpboxUserSettings);
        // The text-file scroll bar is called again in the minimized pass, next to the file load
        // button, file progress bar and file time label.
        ResizeControl(scrlbrTxtfile, origRectscrlbrTxtfile, origFontSizescrlbrTxtfile);
        // This label is out of alphabetical order among the labels. Since no argument in this pass
        // depends on an earlier call, its position has no effect on the result.
        ResizeControl(lblHardwareImpedanceUnitResidual, origRectlblHardwareImpedanceUnitResidual, origFontSizelblHardwareImpedanceUnitResidual);
        ResizeControl(lblAlpha, origRectlblAlpha, origFontSizelblAlpha);
        ResizeControl(lblAlphaLeft, origRectlblAlphaLeft, origFontSizelblAlphaLeft);
        ResizeControl(lblAlphaRight, origRectlblAlphaRight, origFontSizelblAlphaRight);
        ResizeControl(lblAlphaUnit, origRectlblAlphaUnit, origFontSizelblAlphaUnit);
        ResizeControl(lblAlphaVal, origRectlblAlphaVal, origFontSizelblAlphaVal);
        ResizeControl(lblBeta, origRectlblBeta, origFontSizelblBeta);
        ResizeControl(lblBetaDown, origRectlblBetaDown, origFontSizelblBetaDown);
        ResizeControl(lblBetaUnit, origRectlblBetaUnit, origFontSizelblBetaUnit);
        ResizeControl(lblBetaUp, origRectlblBetaUp, origFontSizelblBetaUp);
        ResizeControl(lblBetaVal, origRectlblBetaVal, origFontSizelblBetaVal);
        ResizeControl(lblBottom, origRectlblBottom, origFontSizelblBottom);
        ResizeControl(lblChnlSensPitch, origRectlblChnlSensPitch, origFontSizelblChnlSensPitch);
        ResizeControl(lblChnlSensPitchVal, origRectlblChnlSensPitchVal, origFontSizelblChnlSensPitchVal);
        ResizeControl(lblChnlSensRoll, origRectlblChnlSensRoll, origFontSizelblChnlSensRoll);
        ResizeControl(lblChnlSensRollVal, origRectlblChnlSensRollVal, origFontSizelblChnlSensRollVal);
        ResizeControl(lblChnlSensYaw, origRectlblChnlSensYaw, origFontSizelblChnlSensYaw);
        ResizeControl(lblChnlSensYawVal, origRectlblChnlSensYawVal, origFontSizelblChnlSensYawVal);
        ResizeControl(lblChnlWeightPitch, origRectlblChnlWeightPitch, origFontSizelblChnlWeightPitch);
        ResizeControl(lblChnlWeightPitchVal, origRectlblChnlWeightPitchVal, origFontSizelblChnlWeightPitchVal);
        ResizeControl(lblChnlWeightRoll, origRectlblChnlWeightRoll, origFontSizelblChnlWeightRoll);
        ResizeControl(lblChnlWeightRollVal, origRectlblChnlWeightRollVal, origFontSizelblChnlWeightRollVal);
        ResizeControl(lblChnlWeightYaw, origRectlblChnlWeightYaw, origFontSizelblChnlWeightYaw);
        ResizeControl(lblChnlWeightYawVal, origRectlblChnlWeightYawVal, origFontSizelblChnlWeightYawVal);
        ResizeControl(lblComBaudRate, origRectlblComBaudRate, origFontSizelblComBaudRate);
        ResizeControl(lblComDataBytesIn, origRectlblComDataBytesIn, origFontSizelblComDataBytesIn);
        ResizeControl(lblComPort, origRectlblComPort, origFontSizelblComPort);
        ResizeControl(lblComPortSettings, origRectlblComPortSettings, origFontSizelblComPortSettings);
        // lblElectrodeCurrents, lblTimeGraph and lblPerceivedAngAccels get a second call in the
        // minimized pass with updated rectangles. They keep their orig font sizes there.
        ResizeControl(lblElectrodeCurrents, origRectlblElectrodeCurrents, origFontSizelblElectrodeCurrents);
        // The nine electrode labels start here. In the minimized pass each one is called again
        // with both its updatedRect and its updatedFontSize. So when minimized, their rectangle
        // and font-size arguments both differ from the ones given here.
        ResizeControl(lblElectrodeFour, origRectlblElectrodeFour, origFontSizelblElectrodeFour);
        ResizeControl(lblElectrodeOne, origRectlblElectrodeOne, origFontSizelblElectrodeOne);
        ResizeControl(lblElectrodePitchLeft, origRectlblElectrodePitchLeft, origFontSizelblElectrodePitchLeft);
        ResizeControl(lblElectrodePitchRight, origRectlblElectrodePitchRight, origFontSizelblElectrodePitchRight);
        ResizeControl(lblElectrodeRollLeft, origRectlblElectrodeRollLeft, origFontSizelblElectrodeRollLeft);
        ResizeControl(lblElectrodeRollRight, origRectlblElectrodeRollRight, origFontSizelblElectrodeRollRight);
        ResizeControl(lblElectrodeThree, origRectlblElectrodeThree, origFontSizelblElectrodeThree);
        ResizeControl(lblElectrodeTwo, origRectlblElectrodeTwo, origFontSizelblElectrodeTwo);
        ResizeControl(lblElectrodeYaw, origRectlblElectrodeYaw, origFontSizelblElectrodeYaw);
        ResizeControl(lblGamma, origRectlblGamma, origFontSizelblGamma);
        ResizeControl(lblGammaLeft, origRectlblGammaLeft, origFontSizelblGammaLeft);
        ResizeControl(lblGammaRight, origRectlblGammaRight, origFontSizelblGammaRight);
        ResizeControl(lblGammaUnit, origRectlblGammaUnit, origFontSizelblGammaUnit);
        ResizeControl(lblGammaVal, origRectlblGammaVal, origFontSizelblGammaVal);
        ResizeControl(lblHardwareBytesOut, origRectlblHardwareBytesOut, origFontSizelblHardwareBytesOut);
        ResizeControl(lblHardwareImpedancePitch, origRectlblHardwareImpedancePitch, origFontSizelblHardwareImpedancePitch);
        ResizeControl(lblHardwareImpedanceResidual, origRectlblHardwareImpedanceResidual, origFontSizelblHardwareImpedanceResidual);
        ResizeControl(lblHardwareImpedanceRoll, origRectlblHardwareImpedanceRoll, origFontSizelblHardwareImpedanceRoll);
        ResizeControl(lblHardwareImpedanceUnitPitch, origRectlblHardwareImpedanceUnitPitch, origFontSizelblHardwareImpedanceUnitPitch);
        ResizeControl(lblHardwareImpedanceUnitRoll, origRectlblHardwareImpedanceUnitRoll, origFontSizelblHardwareImpedanceUnitRoll);
        ResizeControl(lblHardwareImpedanceUnitYaw, origRectlblHardwareImpedanceUnitYaw, origFontSizelblHardwareImpedanceUnitYaw);
        ResizeControl(lblHardwareImpedanceYaw, origRectlblHardwareImpedanceYaw, origFontSizelblHardwareImpedanceYaw);
        ResizeControl(lblHardwareMcSpeed, origRectlblHardwareMcSpeed, origFontSizelblHardwareMcSpeed);
        ResizeControl(lblHardwareMcSpeedUnit, origRectlblHardwareMcSpeedUnit, origFontSizelblHardwareMcSpeedUnit);
        ResizeControl(lblHardwareMode, origRectlblHardwareMode, origFontSizelblHardwareMode);
        ResizeControl(lblHardwarePhases, origRectlblHardwarePhases, origFontSizelblHardwarePhases);
        ResizeControl(lblInputProfile, origRectlblInputProfile, origFontSizelblInputProfile);
        ResizeControl(lblPerceivedAngAccels, origRectlblPerceivedAngAccels, origFontSizelblPerceivedAngAccels);
        // The Phi, Psi, Alpha, Beta, Gamma and Theta groups get their labels called only in this
        // pass. The same is true of their track bars further down.
        ResizeControl(lblPhi, origRectlblPhi, origFontSizelblPhi);
        ResizeControl(lblPhiLeft, origRectlblPhiLeft, origFontSizelblPhiLeft);
        ResizeControl(lblPhiRight, origRectlblPhiRight, origFontSizelblPhiRight);
        ResizeControl(lblPhiUnit, origRectlblPhiUnit, origFontSizelblPhiUnit);
        ResizeControl(lblPhiVal, origRectlblPhiVal, origFontSizelblPhiVal);
        ResizeControl(lblPsi, origRectlblPsi, origFontSizelblPsi);
        ResizeControl(lblPsiLeft, origRectlblPsiLeft, origFontSizelblPsiLeft);
        ResizeControl(lblPsiRight, origRectlblPsiRight, origFontSizelblPsiRight);
        ResizeControl(lblPsiUnit, origRectlblPsiUnit, origFontSizelblPsiUnit);
        ResizeControl(lblPsiVal, origRectlblPsiVal, origFontSizelblPsiVal);
        // The cutoff and threshold value labels get a steamVRRect call when showSteamVR is false.
        // The static caption labels beside them, lblResidualCutoff and lblSingleChnlThresh, are
        // not called again.
        ResizeControl(lblResidualCutoff, origRectlblResidualCutoff, origFontSizelblResidualCutoff);
        ResizeControl(lblResidualCutOffVal, origRectlblResidualCutOffVal, origFontSizelblResidualCutOffVal);
        ResizeControl(lblSingleChnlThresh, origRectlblSingleChnlThresh, origFontSizelblSingleChnlThresh);
        ResizeControl(lblSingleChnlThreshVal, origRectlblSingleChnlThreshVal, origFontSizelblSingleChnlThreshVal);
        ResizeControl(lblStimPeakPitch, origRectlblStimPeakPitch, origFontSizelblStimPeakPitch);
        ResizeControl(lblStimPeakPitchVal, origRectlblStimPeakPitchVal, origFontSizelblStimPeakPitchVal);
        ResizeControl(lblStimPeakRoll, origRectlblStimPeakRoll, origFontSizelblStimPeakRoll);
        ResizeControl(lblStimPeakRollVal, origRectlblStimPeakRollVal, origFontSizelblStimPeakRollVal);
        ResizeControl(lblStimPeakYaw, origRectlblStimPeakYaw, origFontSizelblStimPeakYaw);
        ResizeControl(lblStimPeakYawVal, origRectlblStimPeakYawVal, origFontSizelblStimPeakYawVal);
        // Both stimulation status labels can be called up to three times in one run. First here,
        // then with updatedRect when minimized, and last with steamVRupdatedRect when minimized
        // with showSteamVR true.
        ResizeControl(lblStimulationStatus, origRectlblStimulationStatus, origFontSizelblStimulationStatus);
        ResizeControl(lblStimulationStatuslbl, origRectlblStimulationStatuslbl, origFontSizelblStimulationStatuslbl);
        ResizeControl(lblTheta, origRectlblTheta, origFontSizelblTheta);
        ResizeControl(lblThetaDown, origRectlblThetaDown, origFontSizelblThetaDown);
        ResizeControl(lblThetaUnit, origRectlblThetaUnit, origFontSizelblThetaUnit);
        ResizeControl(lblThetaUp, origRectlblThetaUp, origFontSizelblThetaUp);
        ResizeControl(lblThetaVal, origRectlblThetaVal, origFontSizelblThetaVal);
        ResizeControl(lblTimeGraph, origRectlblTimeGraph, origFontSizelblTimeGraph);
        // The title label is called only in this pass, so its arguments are the same in every
        // mode.
        ResizeControl(lblTitle, origRectlblTitle, origFontSizelblTitle);
        // The transformed yaw, pitch and roll value and unit labels are among the few controls
        // that get an updatedFontSize in the minimized pass, not only a new rectangle.
        ResizeControl(lblTransformedPitchUnit, origRectlblTransformedPitchUnit, origFontSizelblTransformedPitchUnit);
        ResizeControl(lblTransformedPitchVal, origRectlblTransformedPitchVal, origFontSizelblTransformedPitchVal);
        ResizeControl(lblTransformedRollUnit, origRectlblTransformedRollUnit, origFontSizelblTransformedRollUnit);
        ResizeControl(lblTransformedRollVal, origRectlblTransformedRollVal, origFontSizelblTransformedRollVal);
        ResizeControl(lblTransformedYawUnit, origRectlblTransformedYawUnit, origFontSizelblTransformedYawUnit);
        ResizeControl(lblTransformedYawVal, origRectlblTransformedYawVal, origFontSizelblTransformedYawVal);
        ResizeControl(lblTxtfilePeriod, origRectlblTxtfilePeriod, origFontSizelblTxtfilePeriod);
        ResizeControl(lblTxtfilePeriodUnit, origRectlblTxtfilePeriodUnit, origFontSizelblTxtfilePeriodUnit);
        ResizeControl(lblTxtfileTime, origRectlblTxtfileTime, origFontSizelblTxtfileTime);
        ResizeControl(lblUdpAddress, origRectlblUdpAddress, origFontSizelblUdpAddress);
        ResizeControl(lblUdpDataBytesIn, origRectlblUdpDataBytesIn, origFontSizelblUdpDataBytesIn);
        ResizeControl(lblUdpListeningPort, origRectlblUdpListeningPort, origFontSizelblUdpListeningPort);
        ResizeControl(lblUserProfile, origRectlblUserProfile, origFontSizelblUserProfile);
        // Panels are interleaved with other controls in no container order. pnlHeadProfileGraphic
        // and pnlHeadTopGraphic are called again in the minimized pass. pnlPhantomYaw is handled
        // near the end of this pass and in the showSteamVR-false pass.
        ResizeControl(pnlBorder, origRectpnlBorder, origFontSizepnlBorder);
        ResizeControl(pnlDisorientation, origRectpnlDisorientation, origFontSizepnlDisorientation);
        ResizeControl(pnlFront, origRectpnlFront, origFontSizepnlFront);
        ResizeControl(pnlHeadProfileGraphic, origRectpnlHeadProfileGraphic, origFontSizepnlHeadProfileGraphic);
        ResizeControl(pnlHeadTopGraphic, origRectpnlHeadTopGraphic, origFontSizepnlHeadTopGraphic);
        // The channel and stimulation plus and minus picture boxes are called only in this pass.
        ResizeControl(pcboxChnlPitchMinus, origRectpcboxChnlPitchMinus, origFontSizepcboxChnlPitchMinus);
        ResizeControl(pcboxChnlPitchPlus, origRectpcboxChnlPitchPlus, origFontSizepcboxChnlPitchPlus);
        ResizeControl(pcboxChnlRollMinus, origRectpcboxChnlRollMinus, origFontSizepcboxChnlRollMinus);
        ResizeControl(pcboxChnlRollPlus, origRectpcboxChnlRollPlus, origFontSizepcboxChnlRollPlus);
        ResizeControl(pcboxChnlYawMinus, origRectpcboxChnlYawMinus, origFontSizepcboxChnlYawMinus);
        ResizeControl(pcboxChnlYawPlus, origRectpcboxChnlYawPlus, origFontSizepcboxChnlYawPlus);
        ResizeControl(pcboxComPortSettings, origRectpcboxComPortSettings, origFontSizepcboxComPortSettings);
        ResizeControl(pcboxComResetDataCount, origRectpcboxComResetDataCount, origFontSizepcboxComResetDataCount);
        ResizeControl(pcboxDataLogNew, origRectpcboxDataLogNew, origFontSizepcboxDataLogNew);
        // These electrode picture boxes, with the rotation ones below, are the nine controls whose
        // Bounds are copied into newRect fields right after this pass ends.
        ResizeControl(pcboxElectrodePitchLeft, origRectpcboxElectrodePitchLeft, origFontSizepcboxElectrodePitchLeft);
        ResizeControl(pcboxElectrodePitchRight, origRectpcboxElectrodePitchRight, origFontSizepcboxElectrodePitchRight);
        ResizeControl(pcboxElectrodeResidual, origRectpcboxElectrodeResidual, origFontSizepcboxElectrodeResidual);
        ResizeControl(pcboxElectrodeRollLeft, origRectpcboxElectrodeRollLeft, origFontSizepcboxElectrodeRollLeft);
        ResizeControl(pcboxElectrodeRollRight, origRectpcboxElectrodeRollRight, origFontSizepcboxElectrodeRollRight);
        ResizeControl(pcboxElectrodeYaw, origRectpcboxElectrodeYaw, origFontSizepcboxElectrodeYaw);
        ResizeControl(pcboxGC1, origRectpcboxGC1, origFontSizepcboxGC1);
        ResizeControl(pcboxGC2, origRectpcboxGC2, origFontSizepcboxGC2);
        ResizeControl(pcboxHardwareDeleteMode, origRectpcboxHardwareDeleteMode, origFontSizepcboxHardwareDeleteMode);
        ResizeControl(pcboxHardwarePortSettings, origRectpcboxHardwarePortSettings, origFontSizepcboxHardwarePortSettings);
        ResizeControl(pcboxHardwareResetDataCount, origRectpcboxHardwareResetDataCount, origFontSizepcboxHardwareResetDataCount);
        ResizeControl(pcboxResetMsfsSDK, origRectpcboxResetMsfsSDK, origFontSizepcboxResetMsfsSDK);
        ResizeControl(pcboxHardwareSaveMode, origRectpcboxHardwareSaveMode, origFontSizepcboxHardwareSaveMode);
        // The remaining picture boxes here and below are called only in this pass. The exceptions
        // are pcboxResetMsfsSDK and pcboxHardwarePortSettings, which the conditional passes call
        // again.
        ResizeControl(pcboxHMDSteamPath, origRectpcboxHMDSteamPath, origFontSizepcboxHMDSteamPath);
        ResizeControl(pcboxInputDataPlane, origRectpcboxInputDataPlane, origFontSizepcboxInputDataPlane);
        ResizeControl(pcboxInputDeleteProfile, origRectpcboxInputDeleteProfile, origFontSizepcboxInputDeleteProfile);
        ResizeControl(pcboxInputMsfsPathToExe, origRectpcboxInputMsfsPathToExe, origFontSizepcboxInputMsfsPathToExe);
        ResizeControl(pcboxInputMsfsPathToSDK, origRectpcboxInputMsfsPathToSDK, origFontSizepcboxInputMsfsPathToSDK);
        ResizeControl(pcboxInputSaveProfile, origRectpcboxInputSaveProfile, origFontSizepcboxInputSaveProfile);
        ResizeControl(pcboxLunaLogo, origRectpcboxLunaLogo, origFontSizepcboxLunaLogo);
        // The three rotation picture boxes are moved again in the minimized pass before the second
        // copy of their Bounds.
        ResizeControl(pcboxRotationPitch, origRectpcboxRotationPitch, origFontSizepcboxRotationPitch);
        ResizeControl(pcboxRotationRoll, origRectpcboxRotationRoll, origFontSizepcboxRotationRoll);
        ResizeControl(pcboxRotationYaw, origRectpcboxRotationYaw, origFontSizepcboxRotationYaw);
        ResizeControl(pcboxStimPitchMinus, origRectpcboxStimPitchMinus, origFontSizepcboxStimPitchMinus);
        ResizeControl(pcboxStimPitchPlus, origRectpcboxStimPitchPlus, origFontSizepcboxStimPitchPlus);
        ResizeControl(pcboxStimRollMinus, origRectpcboxStimRollMinus, origFontSizepcboxStimRollMinus);
        ResizeControl(pcboxStimRollPlus, origRectpcboxStimRollPlus, origFontSizepcboxStimRollPlus);
        ResizeControl(pcboxStimYawMinus, origRectpcboxStimYawMinus, origFontSizepcboxStimYawMinus);
        ResizeControl(pcboxStimYawPlus, origRectpcboxStimYawPlus, origFontSizepcboxStimYawPlus);
        ResizeControl(pcboxTxtfileConvert, origRectpcboxTxtfileConvert, origFontSizepcboxTxtfileConvert);
        ResizeControl(pcboxTxtfileDeleteTextfile, origRectpcboxTxtfileDeleteTextfile, origFontSizepcboxTxtfileDeleteTextfile);
        ResizeControl(pcboxTxtfileNewTxtfile, origRectpcboxTxtfileNewTxtfile, origFontSizepcboxTxtfileNewTxtfile);
        ResizeControl(pcboxUdpResetDataCount, origRectpcboxUdpResetDataCount, origFontSizepcboxUdpResetDataCount);
        ResizeControl(pcboxUserDeleteProfile, origRectpcboxUserDeleteProfile, origFontSizepcboxUserDeleteProfile);
        ResizeControl(pcboxUserReset, origRectpcboxUserReset, origFontSizepcboxUserReset);
        ResizeControl(pcboxUserSaveProfile, origRectpcboxUserSaveProfile, origFontSizepcboxUserSaveProfile);
        // pgrsbarHardwarePort is the only control listed in this pass, in the showSteamVR-false
        // pass and in the minimized pass. When showSteamVR is false and the form is minimized, its
        // last call uses updatedRectpgrsbarHardwarePort.
        ResizeControl(pgrsbarComPort, origRectpgrsbarComPort, origFontSizepgrsbarComPort);
        ResizeControl(pgrsbarFileRun, origRectpgrsbarFileRun, origFontSizepgrsbarFileRun);
        ResizeControl(pgrsbarHardwarePort, origRectpgrsbarHardwarePort, origFontSizepgrsbarHardwarePort);
        ResizeControl(pgrsbarUdpSocket, origRectpgrsbarUdpSocket, origFontSizepgrsbarUdpSocket);
        // The radio buttons follow. The HMD and hardware status buttons reappear in the final
        // pass. The input MSFS status button and the three electrode-current buttons reappear in
        // the minimized pass, and the electrode-current buttons there use updated font sizes.
        ResizeControl(rdbtnChnlHopAbsVals, origRectrdbtnChnlHopAbsVals, origFontSizerdbtnChnlHopAbsVals);
        ResizeControl(rdbtnChnlHopSquares, origRectrdbtnChnlHopSquares, origFontSizerdbtnChnlHopSquares);
        ResizeControl(rdbtnElectrodeCurrentsPitchRoll, origRectrdbtnElectrodeCurrentsPitchRoll, origFontSizerdbtnElectrodeCurrentsPitchRoll);
        ResizeControl(rdbtnElectrodeCurrentsRoll, origRectrdbtnElectrodeCurrentsRoll, origFontSizerdbtnElectrodeCurrentsRoll);
        ResizeControl(rdbtnElectrodeCurrentsYaw, origRectrdbtnElectrodeCurrentsYaw, origFontSizerdbtnElectrodeCurrentsYaw);
        ResizeControl(rdbtnHardwareStatus, origRectrdbtnHardwareStatus, origFontSizerdbtnHardwareStatus);
        ResizeControl(rdbtnHMDStatus, origRectrdbtnHMDStatus, origFontSizerdbtnHMDStatus);
        ResizeControl(rdbtnInputDeg, origRectrdbtnInputDeg, origFontSizerdbtnInputDeg);
        ResizeControl(rdbtnInputMsfsStatus, origRectrdbtnInputMsfsStatus, origFontSizerdbtnInputMsfsStatus);
        ResizeControl(rdbtnInputPer, origRectrdbtnInputPer, origFontSizerdbtnInputPer);
        ResizeControl(rdbtnInputRad, origRectrdbtnInputRad, origFontSizerdbtnInputRad);
        ResizeControl(rdbtnMovementDeg, origRectrdbtnMovementDeg, origFontSizerdbtnMovementDeg);
        ResizeControl(rdbtnMovementPer, origRectrdbtnMovementPer, origFontSizerdbtnMovementPer);
        ResizeControl(rdbtnMovementRad, origRectrdbtnMovementRad, origFontSizerdbtnMovementRad);
        // A checkbox placed among the radio buttons. Its position changes nothing, because each
        // call's arguments are its own fields.
        ResizeControl(ckboxAutoRestart, origRectckboxAutoRestart, origFontSizeckboxAutoRestart);
        ResizeControl(rdbtnYawPhantomAvg, origRectrdbtnYawPhantomAvg, origFontSizerdbtnYawPhantomAvg);
        
        ResizeControl(rdbtnYawPhantomGreater, origRectrdbtnYawPhantomGreater, origFontSizerdbtnYawPhantomGreater);
        ResizeControl(rdbtnYawPhantomPlus, origRectrdbtnYawPhantomPlus, origFontSizerdbtnYawPhantomPlus);
        ResizeControl(rdbtnYawPhantomYaw, origRectrdbtnYawPhantomYaw, origFontSizerdbtnYawPhantomYaw);
        ResizeControl(rdbtnYawPhantomSwitch, origRectrdbtnYawPhantomSwitch, origFontSizerdbtnYawPhantomSwitch);
        // tbcntrInput is called again only when minimized. tbcntrlHardware is called again only
        // when showSteamVR is false. Their tab pages are handled by their own lines, not through
        // these calls.
        ResizeControl(tbcntrInput, origRecttbcntrInput, origFontSizetbcntrInput);
        ResizeControl(tbcntrlHardware, origRecttbcntrlHardware, origFontSizetbcntrlHardware);
        
        // tbpageHardwareImpedance and the input tab pages get only this call. Hardware2ChnlDC,
        // HardwareSerial and Testing are called again when showSteamVR is false.
        ResizeControl(tbpageHardware2ChnlDC, origRecttbpageHardware2ChnlDC, origFontSizetbpageHardware2ChnlDC);
        ResizeControl(tbpageHardwareImpedance, origRecttbpageHardwareImpedance, origFontSizetbpageHardwareImpedance);
        ResizeControl(tbpageHardwareSerial, origRecttbpageHardwareSerial, origFontSizetbpageHardwareSerial);
        ResizeControl(tbpageInputComPort, origRecttbpageInputComPort, origFontSizetbpageInputComPort);
        ResizeControl(tbpageInputTxtFile, origRecttbpageInputTxtFile, origFontSizetbpageInputTxtFile);
        ResizeControl(tbpageInputUDP, origRecttbpageInputUDP, origFontSizetbpageInputUDP);
        ResizeControl(tbpageMSFS, origRecttbpageMSFS, origFontSizetbpageMSFS);
        ResizeControl(tbpageTesting, origRecttbpageTesting, origFontSizetbpageTesting);
        // Of the text boxes, txtboxDebugOutput and txtboxHardwareMcSpeed get a steamVRRect call
        // later. The impedance, period and UDP text boxes are called only here.
        ResizeControl(txtboxDebugOutput, origRecttxtboxDebugOutput, origFontSizetxtboxDebugOutput);
        ResizeControl(txtboxHardwareImpedancePitch, origRecttxtboxHardwareImpedancePitch, origFontSizetxtboxHardwareImpedancePitch);
        ResizeControl(txtboxHardwareImpedanceResidual, origRecttxtboxHardwareImpedanceResidual, origFontSizetxtboxHardwareImpedanceResidual);
        ResizeControl(txtboxHardwareImpedanceRoll, origRecttxtboxHardwareImpedanceRoll, origFontSizetxtboxHardwareImpedanceRoll);
        ResizeControl(txtboxHardwareImpedanceYaw, origRecttxtboxHardwareImpedanceYaw, origFontSizetxtboxHardwareImpedanceYaw);
        ResizeControl(txtboxHardwareMcSpeed, origRecttxtboxHardwareMcSpeed, origFontSizetxtboxHardwareMcSpeed);
        ResizeControl(txtboxTxtfilePeriod, origRecttxtboxTxtfilePeriod, origFontSizetxtboxTxtfilePeriod);
        ResizeControl(txtboxUdpAddress, origRecttxtboxUdpAddress, origFontSizetxtboxUdpAddress);
        ResizeControl(txtboxUdpListeningPort, origRecttxtboxUdpListeningPort, origFontSizetxtboxUdpListeningPort);
        // The track bars carry font-size fields like every other control. The channel weight,
        // single-channel threshold and residual cutoff bars are the ones called again when
        // showSteamVR is false.
        ResizeControl(trkbarAlpha, origRecttrkbarAlpha, origFontSizetrkbarAlpha);
        ResizeControl(trkbarBeta, origRecttrkbarBeta, origFontSizetrkbarBeta);
        ResizeControl(trkbarChnlSensPitch, origRecttrkbarChnlSensPitch, origFontSizetrkbarChnlSensPitch);
        ResizeControl(trkbarChnlSensRoll, origRecttrkbarChnlSensRoll, origFontSizetrkbarChnlSensRoll);
        ResizeControl(trkbarChnlSensYaw, origRecttrkbarChnlSensYaw, origFontSizetrkbarChnlSensYaw);
        ResizeControl(trkbarChnlWeightPitch, origRecttrkbarChnlWeightPitch, origFontSizetrkbarChnlWeightPitch);
        ResizeControl(trkbarChnlWeightRoll, origRecttrkbarChnlWeightRoll, origFontSizetrkbarChnlWeightRoll);
        ResizeControl(trkbarChnlWeightYaw, origRecttrkbarChnlWeightYaw, origFontSizetrkbarChnlWeightYaw);
        ResizeControl(trkbarGamma, origRecttrkbarGamma, origFontSizetrkbarGamma);
        ResizeControl(trkbarPhi, origRecttrkbarPhi, origFontSizetrkbarPhi);
        ResizeControl(trkbarPsi, origRecttrkbarPsi, origFontSizetrkbarPsi);
        ResizeControl(trkbarResidualCutoff, origRecttrkbarResidualCutoff, origFontSizetrkbarResidualCutoff);
        ResizeControl(trkbarSingleChnlThresh, origRecttrkbarSingleChnlThresh, origFontSizetrkbarSingleChnlThresh);
        ResizeControl(trkbarStimPeakPitch, origRecttrkbarStimPeakPitch, origFontSizetrkbarStimPeakPitch);
        ResizeControl(trkbarStimPeakRoll, origRecttrkbarStimPeakRoll, origFontSizetrkbarStimPeakRoll);
        ResizeControl(trkbarStimPeakYaw, origRecttrkbarStimPeakYaw, origFontSizetrkbarStimPeakYaw);
        ResizeControl(trkbarTheta, origRecttrkbarTheta, origFontSizetrkbarTheta);
        // These entries come after the alphabetical runs but are still part of the unconditional
        // pass. They run before any flag is read.
        ResizeControl(gpboxChnlSensSmooth, origRectgpboxChnlSensSmooth, origFontSizegpboxChnlSensSmooth);
        ResizeControl(pnlPhantomYaw, origRectpnlPhantomYaw, origFontSizepnlPhantomYaw);
        
        // The two smoothing and sensitivity radio buttons end the unconditional pass. Every call
        // after this point depends on a flag or is a Bounds copy.
        ResizeControl(rdbtnChnlSmooth, origRectrdbtnChnlSmooth, origFontSizerdbtnChnlSmooth);
        ResizeControl(rdbtnChnlSens, origRectrdbtnChnlSens, origFontSizerdbtnChnlSens);

            // Explicitly compute the electrode/rotation control replacements before the minimize scaling block...
            // global displays will then contain the correct current values
            newRectpcboxRotationYaw = pcboxRotationYaw.Bounds;
            // Control.Bounds returns a Rectangle, which is a value type. Each newRect field is
            // therefore a snapshot of where the control stands right now, taken after the first
            // pass. The showSteamVR-false pass never calls ResizeControl for these nine controls,
            // so the snapshot still matches them after it. The minimized pass does call them,
            // which is why it copies them again.
            newRectpcboxRotationPitch = pcboxRotationPitch.Bounds;
            newRectpcboxRotationRoll = pcboxRotationRoll.Bounds;
            newRectpcboxElectrodeYaw = pcboxElectrodeYaw.Bounds;
            newRectpcboxElectrodePitchLeft = pcboxElectrodePitchLeft.Bounds;
            newRectpcboxElectrodePitchRight = pcboxElectrodePitchRight.Bounds;
            newRectpcboxElectrodeRollLeft = pcboxElectrodeRollLeft.Bounds;
            newRectpcboxElectrodeRollRight = pcboxElectrodeRollRight.Bounds;
            // The same nine controls are copied in the minimized pass, in the same order. A
            // control added to only one of the two lists would keep a newRect from the first pass
            // after being moved when minimized.
            newRectpcboxElectrodeResidual = pcboxElectrodeResidual.Bounds;



            // Basic HMD enable/disabling routines!   // Also affects the minimizing HMD enable/disable routines placed after this routine! see below... 

        if (!showSteamVR)
            {
                // This pass runs only when showSteamVR is false. Every call here passes a
                // steamVRRect field in place of the orig rectangle for a control the first pass
                // already handled, while keeping its orig font size. gpboxSteamVR itself is not
                // called here.
                ResizeControl(tbcntrlHardware, steamVRRecttbcntrlHardware, origFontSizetbcntrlHardware);
                ResizeControl(tbpageHardwareSerial, steamVRRecttbpageHardwareSerial, origFontSizetbpageHardwareSerial);
                ResizeControl(tbpageHardware2ChnlDC, steamVRRecttbpageHardware2ChnlDC, origFontSizetbpageHardware2ChnlDC);

                
                // The testing tab page and the MC speed label, text box and unit are called again
                // with their steamVRRect fields. They keep their orig font sizes.
                ResizeControl(tbpageTesting, steamVRRecttbpageTesting, origFontSizetbpageTesting);
                ResizeControl(lblHardwareMcSpeed, steamVRRectlblHardwareMcSpeed, origFontSizelblHardwareMcSpeed);
                ResizeControl(txtboxHardwareMcSpeed, steamVRRecttxtboxHardwareMcSpeed, origFontSizetxtboxHardwareMcSpeed);
                ResizeControl(lblHardwareMcSpeedUnit, steamVRRectlblHardwareMcSpeedUnit, origFontSizelblHardwareMcSpeedUnit);
                ResizeControl(pcboxHardwarePortSettings, steamVRRectpcboxHardwarePortSettings, origFontSizepcboxHardwarePortSettings);
                
                // In this pass the hardware progress bar gets its steamVRRect. If the form is also
                // minimized, the minimized pass calls it afterwards with
                // updatedRectpgrsbarHardwarePort, and that later call is the one that remains.
                ResizeControl(pgrsbarHardwarePort, steamVRRectpgrsbarHardwarePort, origFontSizepgrsbarHardwarePort);
                ResizeControl(lblHardwareBytesOut, steamVRRectlblHardwareBytesOut, origFontSizelblHardwareBytesOut);
                ResizeControl(pcboxHardwareResetDataCount, steamVRRectpcboxHardwareResetDataCount, origFontSizepcboxHardwareResetDataCount);
                // Five group boxes get alternative rectangles here. Only gpboxPhantomYaw's inner
                // panel, pnlPhantomYaw, is called as well, near the end of this block.
                ResizeControl(gpboxChnlWeights, steamVRRectgpboxChnlWeights, origFontSizegpboxChnlWeights);
                ResizeControl(gpboxChnlHop, steamVRRectgpboxChnlHop, origFontSizegpboxChnlHop);
                ResizeControl(gpboxPhantomYaw, steamVRRectgpboxPhantomYaw, origFontSizegpboxPhantomYaw);
                ResizeControl(gpboxCutOffs, steamVRRectgpboxCutOffs, origFontSizegpboxCutOffs);
                ResizeControl(gpboxTwoPath, steamVRRectgpboxTwoPath, origFontSizegpboxTwoPath);
                
                // The weight labels, track bars and value labels are called one by one, not
                // through their group box, so each needs its own steamVRRect field.
                ResizeControl(lblChnlWeightYaw, steamVRRectlblChnlWeightYaw, origFontSizelblChnlWeightYaw);
                ResizeControl(lblChnlWeightPitch, steamVRRectlblChnlWeightPitch, origFontSizelblChnlWeightPitch);
                ResizeControl(lblChnlWeightRoll, steamVRRectlblChnlWeightRoll, origFontSizelblChnlWeightRoll);
                ResizeControl(trkbarChnlWeightYaw, steamVRRecttrkbarChnlWeightYaw, origFontSizetrkbarChnlWeightYaw);
                ResizeControl(trkbarChnlWeightPitch, steamVRRecttrkbarChnlWeightPitch, origFontSizetrkbarChnlWeightPitch);
                ResizeControl(trkbarChnlWeightRoll, steamVRRecttrkbarChnlWeightRoll, origFontSizetrkbarChnlWeightRoll);
                ResizeControl(lblChnlWeightYawVal, steamVRRectlblChnlWeightYawVal, origFontSizelblChnlWeightYawVal);
                ResizeControl(lblChnlWeightPitchVal, steamVRRectlblChnlWeightPitchVal, origFontSizelblChnlWeightPitchVal);
                ResizeControl(lblChnlWeightRollVal, steamVRRectlblChnlWeightRollVal, origFontSizelblChnlWeightRollVal);
                // The threshold and cutoff track bars and value labels are called without their
                // caption labels. The captions keep the rectangles from the first pass.
                ResizeControl(trkbarSingleChnlThresh, steamVRRecttrkbarSingleChnlThresh, origFontSizetrkbarSingleChnlThresh);
                ResizeControl(trkbarResidualCutoff, steamVRRecttrkbarResidualCutoff, origFontSizetrkbarResidualCutoff);
                ResizeControl(lblSingleChnlThreshVal, steamVRRectlblSingleChnlThreshVal, origFontSizelblSingleChnlThreshVal);
                ResizeControl(lblResidualCutOffVal, steamVRRectlblResidualCutOffVal, origFontSizelblResidualCutOffVal);
                // The debug output box and the phantom yaw panel finish this pass. None of the
                // nine snapshot controls are called in it, so the newRect copies taken above stay
                // current.
                ResizeControl(txtboxDebugOutput, steamVRRecttxtboxDebugOutput, origFontSizetxtboxDebugOutput);
                ResizeControl(pnlPhantomYaw, steamVRRectpnlPhantomYaw, origFontSizepnlPhantomYaw);

            }

            // Minimizing options a bit separate from the HMD enable/disable toggle since its called from another routine...


            if (isFormMinimized)
            {
                // This pass runs whenever isFormMinimized is true, whatever showSteamVR holds. It
                // runs after the showSteamVR-false pass. For example, with showSteamVR false and
                // the form minimized, a control in both passes ends with its updatedRect call.
                // With showSteamVR true, the final pass then follows this one.
                ResizeControl(rdbtnInputMsfsStatus, updatedRectrdbtnInputMsfsStatus, origFontSizerdbtnInputMsfsStatus);

                ResizeControl(pcboxResetMsfsSDK, updatedRectpcboxResetMsfsSDK, origFontSizepcboxResetMsfsSDK);

                // The COM, UDP and text-file controls are grouped by input source. Each pair of
                // open and close buttons gets its own updated rectangle around its progress bar.
                ResizeControl(btnComOpenPort, updatedRectbtnComOpenPort, origFontSizebtnComOpenPort);
                ResizeControl(pgrsbarComPort, updatedRectpgrsbarComPort, origFontSizepgrsbarComPort);
                ResizeControl(btnComClosePort, updatedRectbtnComClosePort, origFontSizebtnComClosePort);
                ResizeControl(btnUdpOpenSocket, updatedRectbtnUdpOpenSocket, origFontSizebtnUdpOpenSocket);
                ResizeControl(pgrsbarUdpSocket, updatedRectpgrsbarUdpSocket, origFontSizepgrsbarUdpSocket);
                ResizeControl(btnUdpCloseSocket, updatedRectbtnUdpCloseSocket, origFontSizebtnUdpCloseSocket);
                ResizeControl(btnTxtFileLoad, updatedRectbtnTxtFileLoad, origFontSizebtnTxtFileLoad);
                ResizeControl(pgrsbarFileRun, updatedRectpgrsbarFileRun, origFontSizepgrsbarFileRun);
                ResizeControl(scrlbrTxtfile, updatedRectscrlbrTxtfile, origFontSizescrlbrTxtfile);
                ResizeControl(lblTxtfileTime, updatedRectlblTxtfileTime, origFontSizelblTxtfileTime);

                // Only the input tab control gets an updated rectangle here. Its tab pages are not
                // called again in this pass.
                ResizeControl(tbcntrInput, updatedRecttbcntrInput, origFontSizetbcntrInput);
                // rdbtnHardwareStatus and both stimulation status labels get updated rectangles
                // here. If showSteamVR is also true, the final pass calls them once more with
                // steamVRupdated fields.
                ResizeControl(rdbtnHardwareStatus, updatedRectrdbtnHardwareStatus, origFontSizerdbtnHardwareStatus);

                ResizeControl(lblStimulationStatus, updatedRectlblStimulationStatus, origFontSizelblStimulationStatus);
                ResizeControl(lblStimulationStatuslbl, updatedRectlblStimulationStatuslbl, origFontSizelblStimulationStatuslbl);


                
                // gpboxGraphics is called only in this pass. When the form is not minimized, this
                // method never calls ResizeControl for it. gpboxHardwareSettings is called again
                // by the final pass when showSteamVR is true.
                ResizeControl(gpboxInputSettings, updatedRectgpboxInputSettings, origFontSizegpboxInputSettings);
                ResizeControl(gpboxHardwareSettings, updatedRectgpboxHardwareSettings, origFontSizegpboxHardwareSettings);
                ResizeControl(gpboxUserSettings, updatedRectgpboxUserSettings, origFontSizegpboxUserSettings);
                ResizeControl(gpboxStimPeak, updatedRectgpboxStimPeak, origFontSizegpboxStimPeak);
                ResizeControl(gpboxChnlSens, updatedRectgpboxChnlSens, origFontSizegpboxChnlSens);
                // The hardware port progress bar is repeated here after its call in the
                // showSteamVR-false pass. Because this pass runs later, its updated rectangle is
                // the one that remains when both flags lead here.
                ResizeControl(pgrsbarHardwarePort, updatedRectpgrsbarHardwarePort, origFontSizepgrsbarHardwarePort);
                ResizeControl(gpboxMovementInputs, updatedRectgpboxMovementInputs, origFontSizegpboxMovementInputs);
                ResizeControl(gpboxGraphics, updatedRectgpboxGraphics, origFontSizegpboxGraphics);
                // The HMD reset button and the three stimulation buttons get updated rectangles
                // with their orig font sizes.
                ResizeControl(btnresetHMD, updatedRectbtnresetHMD, origFontSizebtnresetHMD);

                ResizeControl(btnStimulationStart, updatedRectbtnStimulationStart, origFontSizebtnStimulationStart);
                ResizeControl(btnStimulationRunInputs, updatedRectbtnStimulationRunInputs, origFontSizebtnStimulationRunInputs);
                ResizeControl(btnSetInitialVelocity, updatedRectbtnSetInitialVelocity, origFontSizebtnSetInitialVelocity);

                // The head profile and head top panels get updated rectangles. The picture boxes
                // that follow are called on their own lines, not through these panels.
                ResizeControl(pnlHeadProfileGraphic, updatedRectpnlHeadProfileGraphic, origFontSizepnlHeadProfileGraphic);
                ResizeControl(pnlHeadTopGraphic, updatedRectpnlHeadTopGraphic, origFontSizepnlHeadTopGraphic);

                // The time chart and its caption label are called together with the perceived
                // acceleration and electrode current captions. All of them keep their orig font
                // sizes.
                ResizeControl(graphTimeChart, updatedRectgraphTimeChart, origFontSizegraphTimeChart);

                ResizeControl(lblTimeGraph, updatedRectlblTimeGraph, origFontSizelblTimeGraph);
                ResizeControl(lblPerceivedAngAccels, updatedRectlblPerceivedAngAccels, origFontSizelblPerceivedAngAccels);
                ResizeControl(lblElectrodeCurrents, updatedRectlblElectrodeCurrents, origFontSizelblElectrodeCurrents);

                // The three rotation picture boxes are moved before the Bounds copy at the end of
                // this block, so their newRect fields pick up these positions.
                ResizeControl(pcboxRotationYaw, updatedRectpcboxRotationYaw, origFontSizepcboxRotationYaw);
                ResizeControl(pcboxRotationPitch, updatedRectpcboxRotationPitch, origFontSizepcboxRotationPitch);
                ResizeControl(pcboxRotationRoll, updatedRectpcboxRotationRoll, origFontSizepcboxRotationRoll);


                // From here the transformed value and unit labels pass updatedFontSize instead of
                // origFontSize. For example, lblTransformedYawVal gets origRect and origFontSize
                // in the first pass, then updatedRect and updatedFontSize here.
                ResizeControl(lblTransformedYawVal, updatedRectlblTransformedYawVal, updatedFontSizelblTransformedYawVal);
                ResizeControl(lblTransformedYawUnit, updatedRectlblTransformedYawUnit, updatedFontSizelblTransformedYawUnit);
                ResizeControl(lblTransformedPitchVal, updatedRectlblTransformedPitchVal, updatedFontSizelblTransformedPitchVal);
                ResizeControl(lblTransformedPitchUnit, updatedRectlblTransformedPitchUnit, updatedFontSizelblTransformedPitchUnit);
                ResizeControl(lblTransformedRollVal, updatedRectlblTransformedRollVal, updatedFontSizelblTransformedRollVal);
                ResizeControl(lblTransformedRollUnit, updatedRectlblTransformedRollUnit, updatedFontSizelblTransformedRollUnit);
                
                
                // The electrode-current autoswitch checkbox and its three radio buttons also take
                // updated font sizes. The font arguments here differ from the ones these controls
                // get in the first pass.
                ResizeControl(ckboxElectrodeCurrentsAutoswitch, updatedRectckboxElectrodeCurrentsAutoswitch, updatedFontSizeckboxElectrodeCurrentsAutoswitch);
                ResizeControl(rdbtnElectrodeCurrentsYaw, updatedRectrdbtnElectrodeCurrentsYaw, updatedFontSizerdbtnElectrodeCurrentsYaw);
                ResizeControl(rdbtnElectrodeCurrentsPitchRoll, updatedRectrdbtnElectrodeCurrentsPitchRoll, updatedFontSizerdbtnElectrodeCurrentsPitchRoll);
                ResizeControl(rdbtnElectrodeCurrentsRoll, updatedRectrdbtnElectrodeCurrentsRoll, updatedFontSizerdbtnElectrodeCurrentsRoll);

                // All nine electrode labels take both updated rectangles and updated font sizes.
                // Each needs both updated fields assigned before this runs.
                ResizeControl(lblElectrodeOne, updatedRectlblElectrodeOne, updatedFontSizelblElectrodeOne);
                ResizeControl(lblElectrodeTwo, updatedRectlblElectrodeTwo, updatedFontSizelblElectrodeTwo);
                ResizeControl(lblElectrodeThree, updatedRectlblElectrodeThree, updatedFontSizelblElectrodeThree);
                ResizeControl(lblElectrodeFour, updatedRectlblElectrodeFour, updatedFontSizelblElectrodeFour);
                ResizeControl(lblElectrodePitchLeft, updatedRectlblElectrodePitchLeft, updatedFontSizelblElectrodePitchLeft);
                ResizeControl(lblElectrodePitchRight, updatedRectlblElectrodePitchRight, updatedFontSizelblElectrodePitchRight);
                ResizeControl(lblElectrodeYaw, updatedRectlblElectrodeYaw, updatedFontSizelblElectrodeYaw);
                ResizeControl(lblElectrodeRollLeft, updatedRectlblElectrodeRollLeft, updatedFontSizelblElectrodeRollLeft);
                ResizeControl(lblElectrodeRollRight, updatedRectlblElectrodeRollRight, updatedFontSizelblElectrodeRollRight);

                // The six electrode picture boxes take updated rectangles but keep their orig font
                // sizes. They must be moved before the Bounds copy that follows.
                ResizeControl(pcboxElectrodePitchLeft, updatedRectpcboxElectrodePitchLeft, origFontSizepcboxElectrodePitchLeft);
                ResizeControl(pcboxElectrodePitchRight, updatedRectpcboxElectrodePitchRight, origFontSizepcboxElectrodePitchRight);
                ResizeControl(pcboxElectrodeYaw, updatedRectpcboxElectrodeYaw, origFontSizepcboxElectrodeYaw);
                ResizeControl(pcboxElectrodeRollLeft, updatedRectpcboxElectrodeRollLeft, origFontSizepcboxElectrodeRollLeft);
                ResizeControl(pcboxElectrodeRollRight, updatedRectpcboxElectrodeRollRight, origFontSizepcboxElectrodeRollRight);
                ResizeControl(pcboxElectrodeResidual, updatedRectpcboxElectrodeResidual, origFontSizepcboxElectrodeResidual);

                
                // The nine Bounds are copied again now that the rotation and electrode picture
                // boxes sit in their minimized positions. Without this copy, the newRect fields
                // would still hold the bounds copied after the first pass.
                newRectpcboxRotationYaw = pcboxRotationYaw.Bounds;
                newRectpcboxRotationPitch = pcboxRotationPitch.Bounds;
                newRectpcboxRotationRoll = pcboxRotationRoll.Bounds;
                newRectpcboxElectrodeYaw = pcboxElectrodeYaw.Bounds;
                newRectpcboxElectrodePitchLeft = pcboxElectrodePitchLeft.Bounds;
                newRectpcboxElectrodePitchRight = pcboxElectrodePitchRight.Bounds;
                newRectpcboxElectrodeRollLeft = pcboxElectrodeRollLeft.Bounds;
                newRectpcboxElectrodeRollRight = pcboxElectrodeRollRight.Bounds;
                newRectpcboxElectrodeResidual = pcboxElectrodeResidual.Bounds;

            }

            // This pass needs both flags. When it runs, the showSteamVR-false pass has not run in
            // this call, and the minimized pass has just run. It overrides three of the minimized
            // pass's controls and adds gpboxSteamVR and rdbtnHMDStatus.
            if (isFormMinimized && showSteamVR)
            {

                // This is the second call for gpboxHardwareSettings in the same minimized run. Its
                // steamVRupdated rectangle follows the updatedRect passed in the minimized pass.
                ResizeControl(gpboxHardwareSettings, steamVRupdatedRectgpboxHardwareSettings, origFontSizegpboxHardwareSettings);

                // gpboxSteamVR gets an alternative rectangle only here. In every other case its
                // only call is the one in the first pass.
                ResizeControl(gpboxSteamVR, steamVRupdatedRectgpboxSteamVR, origFontSizegpboxSteamVR);

                // Both status radio buttons and both stimulation status labels end on
                // steamVRupdated rectangles. rdbtnHMDStatus gets no call in the minimized pass, so
                // this is its only call besides the first pass.
                ResizeControl(rdbtnHMDStatus, steamVRupdatedRectrdbtnHMDStatus, origFontSizerdbtnHMDStatus);
                ResizeControl(rdbtnHardwareStatus, steamVRupdatedRectrdbtnHardwareStatus, origFontSizerdbtnHardwareStatus);
                ResizeControl(lblStimulationStatus, steamVRupdatedRectlblStimulationStatus, origFontSizelblStimulationStatus);
                ResizeControl(lblStimulationStatuslbl, steamVRupdatedRectlblStimulationStatuslbl, origFontSizelblStimulationStatuslbl);
            }
        }

        
    }
}
