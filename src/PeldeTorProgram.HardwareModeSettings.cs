/*
 * Drives the hardware-mode page of the main form: head-position and angular-velocity sliders with
 * their value labels, saved hardware modes, channel-weight and threshold sliders, channel-hop and
 * phantom-yaw options, the microcontroller speed box and the hardware serial port status. The
 * updatedManually flag is the shared gate: code that fills controls programmatically clears it, so
 * the handlers those controls raise return early and do not write back into currentHardwareMode.
 * Channel-hop and phantom-yaw types are kept as signed ints whose sign mirrors their checkbox and
 * whose magnitude keeps the chosen type. Several setters depend on call order, most of all in
 * UpdateHardwareMode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using _norvoNo.Properties;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;
using Windows.Gaming.Input;

namespace _norvoNo
{
	public partial class PeldeTorProgram : Form
	{
		/// <summary>
		/// Records a user-moved roll slider in lastTrackbarStateHead and refreshes the three head
		/// labels; programmatic moves made while updatedManually is false are ignored.
		/// </summary>
		private void trkbarPhi_ValueChanged(object sender, EventArgs e)
		{
			if (!this.updatedManually)
			{
				return;
			}
			this.manualHeadPosChange = true;
			this.lastTrackbarStateHead.roll = this.TrkbarToPercent(this.trkbarPhi);
			this.UpdateHeadPosVals(this.lastTrackbarStateHead);
		}

		/// <summary>
		/// Maps head fractions onto the psi, theta and phi sliders, doubling each axis whose
		/// valueHalf flag is set so the slider spans half the range. For example, with
		/// valueHalf.yaw set and a Maximum of 100, a yaw of 0.25 becomes 0.5 and the slider value
		/// 50.
		/// </summary>
		private void ProcessUpdateHeadPosTrackbars(PeldeTorProgram.ThreeAxis headPercents)
		{
			if (this.currentInputProfile.dataHMD.valueHalf.yaw)
			{
				headPercents.yaw *= 2f;
			}
			if (this.currentInputProfile.dataHMD.valueHalf.pitch)
			{
				headPercents.pitch *= 2f;
			}
			if (this.currentInputProfile.dataHMD.valueHalf.roll)
			{
				headPercents.roll *= 2f;
			}
			// Each product is rounded and passed through CheckRangeInt with the slider's own
			// Minimum and Maximum before it is assigned.
			this.trkbarPsi.Value = PeldeTorProgram._CppDLL.CheckRangeInt((int)Math.Round((double)(headPercents.yaw * (float)this.trkbarPsi.Maximum)), this.trkbarPsi.Minimum, this.trkbarPsi.Maximum, true);
			this.trkbarTheta.Value = PeldeTorProgram._CppDLL.CheckRangeInt((int)Math.Round((double)(headPercents.pitch * (float)this.trkbarTheta.Maximum)), this.trkbarTheta.Minimum, this.trkbarTheta.Maximum, true);
			this.trkbarPhi.Value = PeldeTorProgram._CppDLL.CheckRangeInt((int)Math.Round((double)(headPercents.roll * (float)this.trkbarPhi.Maximum)), this.trkbarPhi.Minimum, this.trkbarPhi.Maximum, true);
		}

		/// <summary>
		/// Inverse of ProcessUpdateHeadPosTrackbars: halves the flagged axes again, then formats
		/// the labels in the unit chosen by movementUnit.
		/// </summary>
		private void UpdateHeadPosVals(PeldeTorProgram.ThreeAxis headPercents)
		{
			if (this.currentInputProfile.dataHMD.valueHalf.yaw)
			{
				headPercents.yaw /= 2f;
			}
			if (this.currentInputProfile.dataHMD.valueHalf.pitch)
			{
				headPercents.pitch /= 2f;
			}
			if (this.currentInputProfile.dataHMD.valueHalf.roll)
			{
				headPercents.roll /= 2f;
			}
			if (this.movementUnit == PeldeTorProgram.Unit.Degrees)
			{
				// Both angle units start from ConvertFromPer(0, 180); the value is rounded before
				// the "0.#" format, so degrees show as whole numbers.
				headPercents.ConvertFromPer(0f, 180f);
				this.lblPsiVal.Text = Math.Round((double)headPercents.yaw).ToString("0.#");
				this.lblThetaVal.Text = Math.Round((double)headPercents.pitch).ToString("0.#");
				this.lblPhiVal.Text = Math.Round((double)headPercents.roll).ToString("0.#");
				return;
			}
			if (this.movementUnit == PeldeTorProgram.Unit.Radians)
			{
				// Radians reuse the degree conversion and then go through ConvertToRad, shown with
				// up to two decimals.
				headPercents.ConvertFromPer(0f, 180f);
				this.lblPsiVal.Text = PeldeTorProgram._CppDLL.ConvertToRad(headPercents.yaw).ToString("0.##");
				this.lblThetaVal.Text = PeldeTorProgram._CppDLL.ConvertToRad(headPercents.pitch).ToString("0.##");
				this.lblPhiVal.Text = PeldeTorProgram._CppDLL.ConvertToRad(headPercents.roll).ToString("0.##");
				return;
			}
			// Fallback percent display: a fraction of 0.237 becomes 23.7 and is shown as "24".
			headPercents.MultiplyBy(100f);
			this.lblPsiVal.Text = Math.Round((double)headPercents.yaw).ToString("##0");
			this.lblThetaVal.Text = Math.Round((double)headPercents.pitch).ToString("##0");
			this.lblPhiVal.Text = Math.Round((double)headPercents.roll).ToString("##0");
		}

		/// <summary>
		/// The arrow labels beside each slider step it by calling RoundTrackbar; the bool picks the
		/// direction, false for Left/Up and true for Right/Down. The angular-velocity sliders use
		/// the angVel divisor and the head sliders use headPos. All of them do nothing unless
		/// adjustSliders is set.
		/// </summary>
		private void lblAlphaLeft_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarAlpha.Value = this.RoundTrackbar(false, this.trkbarAlpha, this.currentSettings.trkbardiv.angVel);
		}

		private void lblAlphaRight_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarAlpha.Value = this.RoundTrackbar(true, this.trkbarAlpha, this.currentSettings.trkbardiv.angVel);
		}

		private void lblBetaDown_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarBeta.Value = this.RoundTrackbar(true, this.trkbarBeta, this.currentSettings.trkbardiv.angVel);
		}

		private void lblBetaUp_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarBeta.Value = this.RoundTrackbar(false, this.trkbarBeta, this.currentSettings.trkbardiv.angVel);
		}

		private void lblGammaLeft_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarGamma.Value = this.RoundTrackbar(false, this.trkbarGamma, this.currentSettings.trkbardiv.angVel);
		}

		private void lblGammaRight_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarGamma.Value = this.RoundTrackbar(true, this.trkbarGamma, this.currentSettings.trkbardiv.angVel);
		}

		private void lblPsiLeft_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarPsi.Value = this.RoundTrackbar(false, this.trkbarPsi, this.currentSettings.trkbardiv.headPos);
		}

		private void lblPsiRight_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarPsi.Value = this.RoundTrackbar(true, this.trkbarPsi, this.currentSettings.trkbardiv.headPos);
		}

		private void lblThetaDown_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarTheta.Value = this.RoundTrackbar(true, this.trkbarTheta, this.currentSettings.trkbardiv.headPos);
		}

		private void lblThetaUp_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarTheta.Value = this.RoundTrackbar(false, this.trkbarTheta, this.currentSettings.trkbardiv.headPos);
		}

		private void lblPhiLeft_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarPhi.Value = this.RoundTrackbar(false, this.trkbarPhi, this.currentSettings.trkbardiv.headPos);
		}

		private void lblPhiRight_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarPhi.Value = this.RoundTrackbar(true, this.trkbarPhi, this.currentSettings.trkbardiv.headPos);
		}

		/// <summary>
		/// Double-clicking a value label resets its slider to 0, again only when adjustSliders is
		/// set.
		/// </summary>
		private void lblAlphaVal_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarAlpha.Value = 0;
		}

		private void lblBetaVal_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarBeta.Value = 0;
		}

		private void lblGammaVal_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarGamma.Value = 0;
		}

		private void lblPsiVal_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarPsi.Value = 0;
		}

		private void lblThetaVal_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarTheta.Value = 0;
		}

		private void lblPhiVal_DoubleClick(object sender, EventArgs e)
		{
			if (!this.adjustSliders)
			{
				return;
			}
			this.trkbarPhi.Value = 0;
		}

		/// <summary>
		/// Looks up the mode whose name equals the combobox text; Find yields null when no name
		/// matches, and UpdateHardwareMode then does nothing.
		/// </summary>
		private void cmboxHardwareModeSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateHardwareMode(this.hardwareModesList.Find((HardwareMode u) => u.name == this.cmboxHardwareModeSelection.Text));
		}

		/// <summary>
		/// Makes mode current and copies its settings into the controls. updatedManually is false
		/// for the whole copy, so handlers guarded by it, such as the phases combobox, do not write
		/// the values back into the mode.
		/// </summary>
		private void UpdateHardwareMode(HardwareMode mode)
		{
			if (mode == null)
			{
				return;
			}
			this.currentHardwareMode = mode;
			this.updatedManually = false;
			this.cmboxHardwarePhases.SelectedIndex = this.currentHardwareMode.numOfPhases;
			this.trkbarChnlWeightYaw.Value = this.currentHardwareMode.chnlWeightYaw;
			this.trkbarChnlWeightPitch.Value = this.currentHardwareMode.chnlWeightPitch;
			this.trkbarChnlWeightRoll.Value = this.currentHardwareMode.chnlWeightRoll;
			// Setting Checked raises ckboxChnlHop_CheckedChanged only when the value changes, so
			// EnableDisableChannelHop is also called directly. It must run before
			// SelectChannelHop, which reads the checkbox to pick the sign of chnlHopType.
			this.ckboxChnlHop.Checked = (this.currentHardwareMode.chnlHopType > 0);
			this.EnableDisableChannelHop();
			this.SelectChannelHop(this.currentHardwareMode.chnlHopType);
			// phantomYawType is loaded first, so the checkbox handler and EnableDisablePhantomYaw
			// see the mode's value. CheckPhantomYawType then sets the group title that
			// SelectPhantomYaw reads. For example, a stored 7 titles the box "Phantom Roll",
			// SelectPhantomYaw(7) checks the Greater button, and adding 5 back restores 7.
			this.phantomYawType = this.currentHardwareMode.phantomYawType;
			this.ckboxPhantomYaw.Checked = (this.phantomYawType > 0);
			this.EnableDisablePhantomYaw();
			this.SelectPhantomYaw(this.currentHardwareMode.phantomYawType);
			this.trkbarSingleChnlThresh.Value = this.currentHardwareMode.singleChnlThreshold;
			this.trkbarResidualCutoff.Value = this.currentHardwareMode.residualThreshold;
			this.CheckPotentialElectrodes();
			this.updatedManually = true;
		}

		private void pcboxHardwareSaveMode_Click(object sender, EventArgs e)
		{
			this.SaveHardwareProfile();
		}

		/// <summary>
		/// The lookup result is passed to SaveProfile as is, including null when the typed name
		/// matches no saved mode.
		/// </summary>
		private void SaveHardwareProfile()
		{
			HardwareMode existingHardwareMode = this.hardwareModesList.Find((HardwareMode u) => u.name == this.cmboxHardwareModeSelection.Text);
			string name = this.cmboxHardwareModeSelection.Text;
			this._publicFunctions.SaveProfile<HardwareMode>(existingHardwareMode, this.hardwareModesList, name);
		}

		private void pcboxHardwareDeleteMode_Click(object sender, EventArgs e)
		{
			string profileName = this.cmboxHardwareModeSelection.Text;
			this._publicFunctions.DeleteProfile<HardwareMode>(this.hardwareModesList, profileName, this.cmboxHardwareModeSelection);
		}

		private void ckboxHardwareMultiStim_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateMultiStimCheckbox(this.ckboxHardwareMultiStim.Checked);
		}

		/// <summary>
		/// Stores the multistim state and refreshes its controls. The checkbox is offered only when
		/// the current mode is multistim capable or adminUnlock is above 1. With multistim off, the
		/// phases combobox is set to index 1 and its label reads "3D Shifts"; with it on, the
		/// mode's numOfPhases is used.
		/// </summary>
		private void UpdateMultiStimCheckbox(bool multistim)
		{
			this.multistimEnabled = multistim;
			this.RequestCheckboxUpdate(this.ckboxHardwareMultiStim, new bool?(multistim), null, new bool?(this.currentHardwareMode.multistimCapable || this.adminUnlock > 1), null, null);
			this.RequestLabelUpdate(this.lblHardwarePhases, multistim ? "Phases" : "3D Shifts", null, null, null, null);
			this.RequestComboboxUpdate(this.cmboxHardwarePhases, new bool?(multistim), new int?(multistim ? this.currentHardwareMode.numOfPhases : 1), null);
			this.UpdateHardwareMcSpeedDisplay();
		}

		/// <summary>
		/// CheckedChanged fires on both the button losing and the one gaining the check, so only
		/// the newly checked button acts, and only for user changes.
		/// </summary>
		private void rdbtnElectrodeCurrentsYaw_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.rdbtnElectrodeCurrentsYaw.Checked || !this.updatedManually)
			{
				return;
			}
			this.UpdateShowChannelGraphics(0);
		}

		private void rdbtnElectrodeCurrentsPitchRoll_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.rdbtnElectrodeCurrentsPitchRoll.Checked || !this.updatedManually)
			{
				return;
			}
			this.UpdateShowChannelGraphics(1);
		}

		private void rdbtnElectrodeCurrentsRoll_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.rdbtnElectrodeCurrentsRoll.Checked || !this.updatedManually)
			{
				return;
			}
			this.UpdateShowChannelGraphics(2);
		}

		/// <summary>
		/// Selects the electrode-current channel to draw (0 yaw, 1 pitch or pitch/roll, 2 roll) and
		/// syncs the radio buttons. updatedManually is saved and cleared so these programmatic
		/// Checked changes do not re-enter through the CheckedChanged handlers, then restored at
		/// the end.
		/// </summary>
		private void UpdateShowChannelGraphics(int chnl)
		{
			this.showChannel = chnl;
			bool ableToUpdate = this.updatedManually;
			this.updatedManually = false;
			if (chnl == 0)
			{
				this.rdbtnElectrodeCurrentsYaw.Checked = true;
			}
			else if (chnl == 1)
			{
				this.rdbtnElectrodeCurrentsPitchRoll.Checked = true;
			}
			else
			{
				this.rdbtnElectrodeCurrentsRoll.Checked = true;
			}
			// A separate roll view exists only for phase indexes above 2. Otherwise roll is hidden
			// and a roll selection falls back to the combined channel, so a request for channel 2
			// at index 2 ends with showChannel 1.
			if (this.cmboxHardwarePhases.SelectedIndex > 2)
			{
				this.rdbtnElectrodeCurrentsRoll.Visible = true;
				this.rdbtnElectrodeCurrentsPitchRoll.Text = "Pitch";
			}
			else
			{
				if (this.rdbtnElectrodeCurrentsRoll.Checked)
				{
					this.rdbtnElectrodeCurrentsPitchRoll.Checked = true;
					this.showChannel = 1;
				}
				this.rdbtnElectrodeCurrentsRoll.Visible = false;
				this.rdbtnElectrodeCurrentsPitchRoll.Text = "P/R";
			}
			this.updatedManually = ableToUpdate;
		}

		/// <summary>
		/// ApplyPrefixes formats the byte count, and the result is shown after the fixed caption.
		/// </summary>
		private void UpdateHardwareBytesOut(int bytes)
		{
			this.lblHardwareBytesOut.Text = "Data Bytes Out: " + this._publicFunctions.ApplyPrefixes(bytes, 0);
		}

		/// <summary>
		/// Click comes from the user and not from the programmatic Checked changes in
		/// UpdateShowChannelGraphics, so only a manual channel choice turns autoswitch off.
		/// </summary>
		private void rdbtnElectrodeCurrentsYaw_Click(object sender, EventArgs e)
		{
			this.ckboxElectrodeCurrentsAutoswitch.Checked = false;
		}

		private void rdbtnElectrodeCurrentsPitchRoll_Click(object sender, EventArgs e)
		{
			this.ckboxElectrodeCurrentsAutoswitch.Checked = false;
		}

		private void rdbtnElectrodeCurrentsRoll_Click(object sender, EventArgs e)
		{
			this.ckboxElectrodeCurrentsAutoswitch.Checked = false;
		}

		private void ckboxElectrodeCurrentsAutoswitch_CheckedChanged(object sender, EventArgs e)
		{
			this.autoSwitchElectrodes = this.ckboxElectrodeCurrentsAutoswitch.Checked;
		}

		/// <summary>
		/// The graphics update runs first and reads the new SelectedIndex. The index is then stored
		/// as the mode's numOfPhases.
		/// </summary>
		private void cmboxHardwarePhases_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.updatedManually)
			{
				return;
			}
			this.UpdateShowChannelGraphics(this.showChannel);
			this.currentHardwareMode.numOfPhases = this.cmboxHardwarePhases.SelectedIndex;
		}

		/// <summary>
		/// Reflects the hardware serial port in the status light, progress bar and bytes label.
		/// Open with an active test connection shows 75, open otherwise shows 100, passive test
		/// mode shows 25 and closed shows 0. A closed port outside passive test mode also switches
		/// multistim off.
		/// </summary>
		private void UpdateSerialHardwareUI()
		{
			bool serialPortOpen = this.serialPortHardware.IsOpen;
			if (serialPortOpen)
			{
				if (this.hardwareTestMode == PeldeTorProgram.HardwareTestMode.ActiveConnected)
				{
					this.RequestStatusUpdate(this.rdbtnHardwareStatus, "Status: Test Port " + this.serialPortHardware.PortName + " Open", new bool?(true), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Green), null, null);
				}
				else if (this.settingsGUI.IsInputMode)
				{
					this.RequestStatusUpdate(this.rdbtnHardwareStatus, "Status: Hardware connected on " + this.serialPortHardware.PortName, new bool?(true), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Green), null, null);
				}
				else
				{
					this.RequestStatusUpdate(this.rdbtnHardwareStatus, "Status: " + this.serialPortHardware.PortName + " Open", new bool?(true), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Black), null, null);
				}
				this.RequestProgressBarUpdate(this.pgrsbarHardwarePort, (this.hardwareTestMode == PeldeTorProgram.HardwareTestMode.ActiveConnected) ? 75 : 100, null, null);
				// The open port's name is written into the current mode, so a later save keeps it.
				this.currentHardwareMode.com.port = this.serialPortHardware.PortName;
				this.RequestLabelUpdate(this.lblHardwareBytesOut, "Data Bytes Out: " + this._publicFunctions.ApplyPrefixes(this.hardwareDataBytesOut, 0), null, null, null, null);
			}
			else if (this.hardwareTestMode == PeldeTorProgram.HardwareTestMode.ActivePassive)
			{
				this.RequestStatusUpdate(this.rdbtnHardwareStatus, "Status: Test Mode", new bool?(false), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Green), null, null);
				this.RequestProgressBarUpdate(this.pgrsbarHardwarePort, 25, null, null);
				this.RequestLabelUpdate(this.lblHardwareBytesOut, "Refresh Connections", null, null, null, null);
			}
			else
			{
				this.RequestStatusUpdate(this.rdbtnHardwareStatus, "Status: Port Closed", new bool?(false), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Black), null, null);
				this.RequestProgressBarUpdate(this.pgrsbarHardwarePort, 0, null, null);
				this.RequestLabelUpdate(this.lblHardwareBytesOut, "Refresh Connections", null, null, null, null);
				this.UpdateMultiStimCheckbox(false);
			}
			// The port-settings picture box is refreshed only while a speed change is pending
			// (updateHardwareReady above 0).
			if (this.updateHardwareReady > 0)
			{
				this.RequestPictureboxUpdate(this.pcboxHardwarePortSettings, null, null, new bool?(serialPortOpen), null, null);
			}
			this.UpdateStimulationUI();
			if (this.settingsGUI.IsOpen)
			{
				this._guiSettingsForm.ComPortOpen(serialPortOpen, false);
			}
		}

		/// <summary>
		/// Shows either the multistim speed or the microcontroller speed. The label texts are
		/// shorter when showSteamVR is set. When multistim is off and a change was pending at level
		/// 2, the settings icon is put back.
		/// </summary>
		private void UpdateHardwareMcSpeedDisplay()
		{
			string speedtype = this.multistimEnabled ? (this.showSteamVR ? "multi stim" : "multi stim freq") : (this.showSteamVR ? "μc freq" : "μc update freq");
			string frequency = this.multistimEnabled ? this._publicFunctions.FormatWithCommas(this.currentHardwareMode.multiStimSpeed) : this._publicFunctions.FormatWithCommas(this.currentHardwareMode.mcSpeed);
			this.RequestLabelUpdate(this.lblHardwareMcSpeed, speedtype, null, null, null, new bool?(false));
			this.RequestTextboxUpdate(this.txtboxHardwareMcSpeed, frequency, null, new bool?(false));
			if (!this.multistimEnabled && this.updateHardwareReady == 2)
			{
				this.UpdateMcSpeedChangeUI(false);
			}
		}

		/// <summary>
		/// With change set, shows a rotated icon labelled "Update hardware". Otherwise restores the
		/// settings icon, enabled for adminUnlock of 2 or more and, by the fourth argument, tied to
		/// whether the port is open, and clears the pending flag.
		/// </summary>
		private void UpdateMcSpeedChangeUI(bool change)
		{
			if (change)
			{
				Bitmap image = Resources.Icons_InputName;
				image.RotateFlip(RotateFlipType.Rotate270FlipNone);
				this.RequestPictureboxUpdate(this.pcboxHardwarePortSettings, image, new bool?(true), new bool?(true), "Update hardware", null);
				return;
			}
			bool admin = this.adminUnlock >= 2;
			bool port = this.serialPortHardware.IsOpen;
			this.RequestPictureboxUpdate(this.pcboxHardwarePortSettings, Resources.Icons_Settings, new bool?(admin), new bool?(port), "Hardware COM settings", null);
			this.updateHardwareReady = 0;
		}

		/// <summary>
		/// Parses the speed box; a parsed 0 is ignored. Without multistim, a new value is stored in
		/// mcSpeed at once and stimulus onset rates are recomputed.
		/// </summary>
		private void txtboxHardwareMcSpeed_TextChanged(object sender, EventArgs e)
		{
			if (!this.updatedManually)
			{
				return;
			}
			float newSpeed = this._publicFunctions.CheckTextBoxforNumFloat(this.txtboxHardwareMcSpeed);
			if (newSpeed == 0f)
			{
				return;
			}
			if (!this.multistimEnabled)
			{
				if (newSpeed != this.currentHardwareMode.mcSpeed)
				{
					this.currentHardwareMode.mcSpeed = newSpeed;
					this.UpdateStimOnsetRates();
				}
				return;
			}
			// With multistim, a different value is not stored here. It raises updateHardwareReady
			// by 2 (0 becomes 2, 1 becomes 3) and shows the update icon, once only while the flag
			// is below 2. Typing the stored value back clears the flag and restores the icon.
			if (newSpeed != this.currentHardwareMode.multiStimSpeed)
			{
				if (this.updateHardwareReady < 2)
				{
					this.updateHardwareReady += 2;
					this.UpdateMcSpeedChangeUI(true);
					return;
				}
			}
			else
			{
				this.updateHardwareReady = 0;
				this.UpdateMcSpeedChangeUI(false);
			}
		}

		private void txtboxHardwareMcSpeed_KeyDown(object sender, KeyEventArgs e)
		{
			this._publicFunctions.TextBoxKeyDown(this.txtboxHardwareMcSpeed, e, "Microcontroller Speed", this);
		}

		/// <summary>
		/// With adminUnlock above 1 and no test mode, enters passive test mode and asks for a port
		/// status refresh. Any active test mode is stopped instead. Otherwise the speed display is
		/// only refreshed.
		/// </summary>
		private void lblHardwareMcSpeed_DoubleClick(object sender, EventArgs e)
		{
			if (this.adminUnlock > 1 && this.hardwareTestMode == PeldeTorProgram.HardwareTestMode.Null)
			{
				this.hardwareTestMode = PeldeTorProgram.HardwareTestMode.ActivePassive;
				this.RequestPortUpdate(PeldeTorProgram.PortType.HardwarePort, PeldeTorProgram.PortAction.UpdateStatus, null, null, null, null, null, null, null, null);
				return;
			}
			if (this.hardwareTestMode != PeldeTorProgram.HardwareTestMode.Null)
			{
				this.StopSerialHardware();
				return;
			}
			this.UpdateHardwareMcSpeedDisplay();
		}

		/// <summary>
		/// Enters connected test mode on the mode's COM port. If none is set, the user picks one
		/// from the present ports, sorted ignoring case; with no ports present it returns without
		/// changing the test mode.
		/// </summary>
		private void HardwareTestModePort()
		{
			if (string.IsNullOrWhiteSpace(this.currentHardwareMode.com.port))
			{
				List<string> ports = SerialPort.GetPortNames().OrderBy((string p) => p, StringComparer.OrdinalIgnoreCase).ToList<string>();
				if (ports.Count == 0)
				{
					return;
				}
				Button[] menu = (from p in ports
				select new Button
				{
					Text = p,
					Tag = p,
					DialogResult = DialogResult.OK,
					AutoSize = true
				}).Append(new Button
				{
					Text = "Cancel",
					DialogResult = DialogResult.Cancel,
					AutoSize = true
				}).ToArray<Button>();
				// One button per port plus Cancel. Only a returned string that matches a listed
				// port is accepted, and the list's own spelling of it is stored.
				string selection = this._publicFunctions.CustomMessageBox(false, "Port Selection", "Select a COM port for hardware test mode:", false, menu);
				if (!string.IsNullOrWhiteSpace(selection) && ports.Contains(selection, StringComparer.OrdinalIgnoreCase))
				{
					this.currentHardwareMode.com.port = ports.First((string p) => string.Equals(p, selection, StringComparison.OrdinalIgnoreCase));
				}
			}
			// Test mode starts only once a port name is known, so a cancelled choice leaves
			// hardwareTestMode unchanged.
			if (!string.IsNullOrWhiteSpace(this.currentHardwareMode.com.port))
			{
				this.hardwareTestMode = PeldeTorProgram.HardwareTestMode.ActiveConnected;
				this.StartSerialHardware();
			}
		}

		private void lblHardwareMcSpeedUnit_DoubleClick(object sender, EventArgs e)
		{
			this.UpdateHardwareMcSpeedDisplay();
		}

		/// <summary>
		/// Clears the remembered path and its registry value for the native or the managed SDK
		/// library, then shows the failed path in red on the input status.
		/// </summary>
		private void SDKerror(string path, bool native)
		{
			if (native)
			{
				this.nativeDllPath = "";
				this._publicFunctions.WriteToRegistry<string>("", "MSFS_SDK_Native");
				this.RequestStatusUpdate(this.rdbtnInputMsfsStatus, "Error: Native SDK DLL not found at path: " + path, new bool?(false), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Red), null, null);
				return;
			}
			this.managedDllPath = "";
			this._publicFunctions.WriteToRegistry<string>("", "MSFS_SDK_Managed");
			this.RequestStatusUpdate(this.rdbtnInputMsfsStatus, "Error: Managed SDK DLL not found at path: " + path, new bool?(false), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Red), null, null);
		}

		private void LaunchApp(string name)
		{
			this.RequestStatusUpdate(this.rdbtnInputMsfsStatus, "Status: Launching " + name, new bool?(false), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Red), null, null);
		}

		private void LaunchError(string name)
		{
			this.RequestStatusUpdate(this.rdbtnInputMsfsStatus, "Error: No path for " + name + ".exe", new bool?(false), new PeldeTorProgram.StatusColor?(PeldeTorProgram.StatusColor.Red), null, null);
		}

		/// <summary>
		/// Slider units are tenths, so 15 becomes a weight of 1.5 and is shown as "1.5x". The pitch
		/// and roll weights below follow the same rule.
		/// </summary>
		private void trkbarChnlWeightYaw_ValueChanged(object sender, EventArgs e)
		{
			this.lblChnlWeightYawVal.Text = ((float)this.trkbarChnlWeightYaw.Value / 10f).ToString("0.0") + "x";
			this.chnlWeightYaw = (float)this.trkbarChnlWeightYaw.Value / 10f;
		}

		/// <summary>
		/// Double-clicking the label returns the slider to the value saved in the current mode.
		/// </summary>
		private void lblChnlWeightYawVal_DoubleClick(object sender, EventArgs e)
		{
			this.trkbarChnlWeightYaw.Value = this.currentHardwareMode.chnlWeightYaw;
		}

		private void trkbarChnlWeightPitch_ValueChanged(object sender, EventArgs e)
		{
			this.lblChnlWeightPitchVal.Text = ((float)this.trkbarChnlWeightPitch.Value / 10f).ToString("0.0") + "x";
			this.chnlWeightPitch = (float)this.trkbarChnlWeightPitch.Value / 10f;
		}

		private void lblChnlWeightPitchVal_DoubleClick(object sender, EventArgs e)
		{
			this.trkbarChnlWeightPitch.Value = this.currentHardwareMode.chnlWeightPitch;
		}

		private void trkbarChnlWeightRoll_ValueChanged(object sender, EventArgs e)
		{
			this.lblChnlWeightRollVal.Text = ((float)this.trkbarChnlWeightRoll.Value / 10f).ToString("0.0") + "x";
			this.chnlWeightRoll = (float)this.trkbarChnlWeightRoll.Value / 10f;
		}

		private void lblChnlWeightRollVal_DoubleClick(object sender, EventArgs e)
		{
			this.trkbarChnlWeightRoll.Value = this.currentHardwareMode.chnlWeightRoll;
		}

		/// <summary>
		/// Each slider step is 5 percent: 7 shows "35%" and sets singleChnlCutoff to 0.35.
		/// </summary>
		private void trkbarSingleChnlThresh_ValueChanged(object sender, EventArgs e)
		{
			this.lblSingleChnlThreshVal.Text = (this.trkbarSingleChnlThresh.Value * 5).ToString("##") + "%";
			this.singleChnlCutoff = (float)this.trkbarSingleChnlThresh.Value / 20f;
		}

		/// <summary>
		/// Slider units are halves: 3 shows "1.5x" and sets residualCutoff to 1.5.
		/// </summary>
		private void trkbarResidualCutoff_ValueChanged(object sender, EventArgs e)
		{
			this.lblResidualCutOffVal.Text = ((float)this.trkbarResidualCutoff.Value / 2f).ToString("#.#") + "x";
			this.residualCutoff = (float)this.trkbarResidualCutoff.Value / 2f;
		}

		private void lblSingleChnlThreshVal_DoubleClick(object sender, EventArgs e)
		{
			this.trkbarSingleChnlThresh.Value = this.currentHardwareMode.singleChnlThreshold;
		}

		private void lblResidualCutOffVal_DoubleClick(object sender, EventArgs e)
		{
			this.trkbarResidualCutoff.Value = this.currentHardwareMode.residualThreshold;
		}

		private void ckboxChnlHop_CheckedChanged(object sender, EventArgs e)
		{
			this.EnableDisableChannelHop();
		}

		/// <summary>
		/// The sign of chnlHopType records whether hopping is on and the magnitude keeps the chosen
		/// type: 2 while enabled, -2 while disabled. Enabling also turns on autoswitch. Disabling
		/// turns it off only when phantom yaw is also off and the phase index is below 2.
		/// </summary>
		private void EnableDisableChannelHop()
		{
			if (this.ckboxChnlHop.Checked)
			{
				this.rdbtnChnlHopAbsVals.Enabled = true;
				this.rdbtnChnlHopSquares.Enabled = true;
				this.chnlHopType = Math.Abs(this.chnlHopType);
				this.ckboxElectrodeCurrentsAutoswitch.Checked = true;
				return;
			}
			this.rdbtnChnlHopAbsVals.Enabled = false;
			this.rdbtnChnlHopSquares.Enabled = false;
			this.chnlHopType = Math.Abs(this.chnlHopType) * -1;
			if (!this.ckboxPhantomYaw.Checked && this.cmboxHardwarePhases.SelectedIndex < 2)
			{
				this.ckboxElectrodeCurrentsAutoswitch.Checked = false;
			}
		}

		/// <summary>
		/// Checks the radio button for type 1 (absolute values) or 2 (squares) and stores that
		/// type. Any other value leaves both cleared and chnlHopType as it was. The sign then
		/// follows the checkbox, so choosing 2 while hopping is off stores -2.
		/// </summary>
		private void SelectChannelHop(int hopType)
		{
			this.rdbtnChnlHopAbsVals.Checked = false;
			this.rdbtnChnlHopSquares.Checked = false;
			switch (Math.Abs(hopType))
			{
			case 1:
				this.rdbtnChnlHopAbsVals.Checked = true;
				this.chnlHopType = 1;
				break;
			case 2:
				this.rdbtnChnlHopSquares.Checked = true;
				this.chnlHopType = 2;
				break;
			}
			if (!this.ckboxChnlHop.Checked)
			{
				this.chnlHopType = Math.Abs(this.chnlHopType) * -1;
			}
		}

		private void rdbtnChnlHopAbsVals_Click(object sender, EventArgs e)
		{
			this.SelectChannelHop(1);
		}

		private void rdbtnChnlHopSquares_Click(object sender, EventArgs e)
		{
			this.SelectChannelHop(2);
		}

		/// <summary>
		/// Flips the sign of phantomYawType to match the checkbox while keeping its magnitude, then
		/// updates the dependent controls.
		/// </summary>
		private void ckboxPhantomYaw_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ckboxPhantomYaw.Checked)
			{
				this.phantomYawType = Math.Abs(this.phantomYawType);
			}
			else
			{
				this.phantomYawType = Math.Abs(this.phantomYawType) * -1;
			}
			this.EnableDisablePhantomYaw();
		}

		/// <summary>
		/// Toggles between the yaw range (magnitude 1 to 5) and the roll range (6 to 10) while
		/// keeping the sign and the base type: 3 becomes 8, 8 becomes 3, and -3 becomes -8. A value
		/// of 0 is left as is. The group title is then updated to match.
		/// </summary>
		private void pnlPhantomYaw_DoubleClick(object sender, EventArgs e)
		{
			if (this.phantomYawType < -5)
			{
				this.phantomYawType += 5;
			}
			else if (this.phantomYawType >= -5 && this.phantomYawType < 0)
			{
				this.phantomYawType -= 5;
			}
			else if (this.phantomYawType > 0 && this.phantomYawType <= 5)
			{
				this.phantomYawType += 5;
			}
			else if (this.phantomYawType > 5)
			{
				this.phantomYawType -= 5;
			}
			this.CheckPhantomYawType();
		}

		/// <summary>
		/// Enables the five phantom-yaw buttons and autoswitch while the option is checked. When
		/// unchecked, autoswitch is cleared only if channel hop is also off and the phase index is
		/// below 2.
		/// </summary>
		private void EnableDisablePhantomYaw()
		{
			if (this.ckboxPhantomYaw.Checked)
			{
				this.rdbtnYawPhantomPlus.Enabled = true;
				this.rdbtnYawPhantomGreater.Enabled = true;
				this.rdbtnYawPhantomYaw.Enabled = true;
				this.rdbtnYawPhantomAvg.Enabled = true;
				this.rdbtnYawPhantomSwitch.Enabled = true;
				this.ckboxElectrodeCurrentsAutoswitch.Checked = true;
			}
			else
			{
				this.rdbtnYawPhantomPlus.Enabled = false;
				this.rdbtnYawPhantomGreater.Enabled = false;
				this.rdbtnYawPhantomYaw.Enabled = false;
				this.rdbtnYawPhantomAvg.Enabled = false;
				this.rdbtnYawPhantomSwitch.Enabled = false;
				if (!this.ckboxChnlHop.Checked && this.cmboxHardwarePhases.SelectedIndex < 2)
				{
					this.ckboxElectrodeCurrentsAutoswitch.Checked = false;
				}
			}
			this.CheckPhantomYawType();
		}

		/// <summary>
		/// The group title is the only record of roll mode that SelectPhantomYaw reads: magnitudes
		/// 6 and up give "Phantom Roll", and all others, including 0, give "Phantom Yaw".
		/// </summary>
		private void CheckPhantomYawType()
		{
			if (Math.Abs(this.phantomYawType) < 6)
			{
				this.gpboxPhantomYaw.Text = "Phantom Yaw";
				return;
			}
			this.gpboxPhantomYaw.Text = "Phantom Roll";
		}

		/// <summary>
		/// Removes the roll offset so the magnitude maps to a button (1 Plus, 2 Greater, 3 Avg, 4
		/// Yaw, 5 Switch). It then adds 5 back if the title shows roll mode and sets the sign from
		/// the checkbox, so clicking a button keeps the current yaw or roll mode.
		/// </summary>
		private void SelectPhantomYaw(int yawType)
		{
			if (yawType > 5)
			{
				yawType -= 5;
			}
			else if (yawType < -5)
			{
				yawType += 5;
			}
			this.rdbtnYawPhantomPlus.Checked = false;
			this.rdbtnYawPhantomGreater.Checked = false;
			this.rdbtnYawPhantomYaw.Checked = false;
			this.rdbtnYawPhantomAvg.Checked = false;
			this.rdbtnYawPhantomSwitch.Checked = false;
			// A yawType with no matching case leaves no button checked and phantomYawType
			// unchanged.
			switch (Math.Abs(yawType))
			{
			case 1:
				this.rdbtnYawPhantomPlus.Checked = true;
				this.phantomYawType = 1;
				break;
			case 2:
				this.rdbtnYawPhantomGreater.Checked = true;
				this.phantomYawType = 2;
				break;
			case 3:
				this.rdbtnYawPhantomAvg.Checked = true;
				this.phantomYawType = 3;
				break;
			case 4:
				this.rdbtnYawPhantomYaw.Checked = true;
				this.phantomYawType = 4;
				break;
			case 5:
				this.rdbtnYawPhantomSwitch.Checked = true;
				this.phantomYawType = 5;
				break;
			}
			if (this.gpboxPhantomYaw.Text.Contains("Roll") && this.phantomYawType < 6)
			{
				this.phantomYawType += 5;
			}
			if (!this.ckboxPhantomYaw.Checked)
			{
				this.phantomYawType = Math.Abs(this.phantomYawType) * -1;
			}
		}

		private void rdbtnYawPhantomPlus_Click(object sender, EventArgs e)
		{
			this.SelectPhantomYaw(1);
		}

		private void rdbtnYawPhantomGreater_Click(object sender, EventArgs e)
		{
			this.SelectPhantomYaw(2);
		}

		private void rdbtnYawPhantomAvg_Click(object sender, EventArgs e)
		{
			this.SelectPhantomYaw(3);
		}
	}
}
