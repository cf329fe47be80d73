using System;
using System.Net;
using System.Windows.Forms;

namespace _norvoNo
{
	public partial class PeldeTorProgram : Form
	{
		/// <summary>
		/// Applies one saved key/value pair to whichever profile the key belongs to: input keys
		/// write through inputProfile, hardware keys through hardwareMode, user keys through
		/// userProfile. An unknown key, or a value that does not parse for its key, changes nothing
		/// and raises no error. Because the profiles are passed by ref, a profile-selection key
		/// swaps the caller's reference, so later keys in the same pass modify the newly selected
		/// profile. Keys must therefore be applied in the order they were saved, with each profile
		/// key ahead of its fields.
		/// </summary>
		private void ApplySetting(string key, string value, ref Input inputProfile, ref User userProfile, ref HardwareMode hardwareMode)
		{
			// Keys are matched with exact, case-sensitive string comparison, so a saved key must
			// match its case label character for character.
			switch (key)
			{
			case "Input Profile":
			{
				// Finds the first profile with this name. If names repeat, the later duplicates
				// are never selected. If no name matches, the current profile stays in place and
				// the fields that follow land on it.
				Input input = this.inputsList.Find((Input i) => i.name == value);
				if (input != null)
				{
					// Assigning through ref replaces the caller's profile, so every input field
					// key after this one writes into the list entry found here, not into the
					// previous profile.
					inputProfile = input;
					return;
				}
				break;
			}
			case "Primary Source":
			{
				int primarySource;
				// int.TryParse uses the current culture and accepts surrounding whitespace and a
				// leading sign, so "-1" is stored. Null, empty text, or a number beyond the int
				// range leaves the field as it was.
				if (int.TryParse(value, out primarySource))
				{
					inputProfile.primarySource = primarySource;
					return;
				}
				break;
			}
			case "Signal Inputs Type":
			{
				int signalInputsType;
				if (int.TryParse(value, out signalInputsType))
				{
					inputProfile.signalInputs.type = signalInputsType;
					return;
				}
				break;
			}
			case "Signal Inputs Source":
			{
				int signalInputsSource;
				if (int.TryParse(value, out signalInputsSource))
				{
					inputProfile.signalInputs.source = signalInputsSource;
					return;
				}
				break;
			}
			case "Signal Inputs Start Message":
				// Null is the only text value turned away; an empty string is stored as given,
				// which clears the message.
				if (value == null)
				{
					return;
				}
				inputProfile.signalInputs.startMessage = value;
				return;
			case "Signal Inputs Stop Message":
				if (value == null)
				{
					return;
				}
				inputProfile.signalInputs.stopMessage = value;
				return;
			case "Signal Inputs BytePos Start":
			{
				int signalInputsStart;
				if (int.TryParse(value, out signalInputsStart))
				{
					inputProfile.signalInputs.bytePos.start = signalInputsStart;
					return;
				}
				break;
			}
			case "Signal Inputs BytePos End":
			{
				int signalInputsDataType;
				// The "End" key fills the position's data type, not an end offset. The cast from
				// int stores any integer, including values that name no member of the enum.
				if (int.TryParse(value, out signalInputsDataType))
				{
					inputProfile.signalInputs.bytePos.type = (Input.DataType)signalInputsDataType;
					return;
				}
				break;
			}
			case "Signal Stim Type":
			{
				int signalStimType;
				if (int.TryParse(value, out signalStimType))
				{
					inputProfile.signalStim.type = signalStimType;
					return;
				}
				break;
			}
			case "Signal Stim Source":
			{
				int signalStimSource;
				if (int.TryParse(value, out signalStimSource))
				{
					inputProfile.signalStim.source = signalStimSource;
					return;
				}
				break;
			}
			case "Signal Stim Start Message":
				if (value == null)
				{
					return;
				}
				inputProfile.signalStim.startMessage = value;
				return;
			case "Signal Stim Stop Message":
				if (value == null)
				{
					return;
				}
				inputProfile.signalStim.stopMessage = value;
				return;
			case "Signal Stim BytePos Start":
			{
				int signalStimStart;
				if (int.TryParse(value, out signalStimStart))
				{
					inputProfile.signalStim.bytePos.start = signalStimStart;
					return;
				}
				break;
			}
			case "Signal Stim BytePos End":
			{
				int signalStimDataType;
				if (int.TryParse(value, out signalStimDataType))
				{
					inputProfile.signalStim.bytePos.type = (Input.DataType)signalStimDataType;
					return;
				}
				break;
			}
			// bool.TryParse accepts only "True" or "False", in any case, with surrounding
			// whitespace. "1", "0", "yes" and similar leave the flag unchanged.
			case "Microsoft Flight Sim Replay":
			{
				bool replay;
				if (bool.TryParse(value, out replay))
				{
					inputProfile.msfs.replay = replay;
					return;
				}
				break;
			}
			// The port name is stored as text with no check that such a port exists.
			case "Input COM Port":
				if (value == null)
				{
					return;
				}
				inputProfile.com.port = value;
				return;
			// The COM settings here are stored as list indexes, not the actual baud rate or bit
			// counts. A number out of range for the list is still stored.
			case "Input COM Baud Rate Index":
			{
				int baudRateIndex;
				if (int.TryParse(value, out baudRateIndex))
				{
					inputProfile.com.baudRateIndex = baudRateIndex;
					return;
				}
				break;
			}
			case "Input COM Data Bits Index":
			{
				int dataBitsIndex;
				if (int.TryParse(value, out dataBitsIndex))
				{
					inputProfile.com.dataBitsIndex = dataBitsIndex;
					return;
				}
				break;
			}
			case "Input COM Stop Bits Index":
			{
				int stopBitsIndex;
				if (int.TryParse(value, out stopBitsIndex))
				{
					inputProfile.com.stopBitsIndex = stopBitsIndex;
					return;
				}
				break;
			}
			case "Input COM Parity Bits Index":
			{
				int parityBitsIndex;
				if (int.TryParse(value, out parityBitsIndex))
				{
					inputProfile.com.parityBitsIndex = parityBitsIndex;
					return;
				}
				break;
			}
			case "Input COM XON/XOFF Enable":
			{
				bool xOnXoff;
				if (bool.TryParse(value, out xOnXoff))
				{
					inputProfile.com.xOnXoff = xOnXoff;
					return;
				}
				break;
			}
			case "Input COM DTR Enable":
			{
				bool dtrEnable;
				if (bool.TryParse(value, out dtrEnable))
				{
					inputProfile.com.dtrEnable = dtrEnable;
					return;
				}
				break;
			}
			case "Input COM RTS Enable":
			{
				bool rtsEnable;
				if (bool.TryParse(value, out rtsEnable))
				{
					inputProfile.com.rtsEnable = rtsEnable;
					return;
				}
				break;
			}
			case "Input COM New Line Ending":
			{
				bool newLineEnding;
				if (bool.TryParse(value, out newLineEnding))
				{
					inputProfile.com.newLineEnding = newLineEnding;
					return;
				}
				break;
			}
			case "Input COM Carriage Return":
			{
				bool carriageReturn;
				if (bool.TryParse(value, out carriageReturn))
				{
					inputProfile.com.carriageReturn = carriageReturn;
					return;
				}
				break;
			}
			case "Input COM Start/Stop Send":
			{
				bool startstopSend;
				if (bool.TryParse(value, out startstopSend))
				{
					inputProfile.com.startstopSend = startstopSend;
					return;
				}
				break;
			}
			case "Input COM Start Message":
				if (value == null)
				{
					return;
				}
				inputProfile.com.startMessage = value;
				return;
			case "Input COM Stop Message":
				if (value == null)
				{
					return;
				}
				inputProfile.com.stopMessage = value;
				return;
			// The path is stored without any check that the file exists.
			case "TXT Path":
				if (value == null)
				{
					return;
				}
				inputProfile.txt.txtPath = value;
				return;
			case "TXT Interval Period":
			{
				float intervalPeriod;
				// float.TryParse follows the current culture, so a value saved as "0.5" does not
				// parse where the comma is the decimal separator, and the old interval stays.
				if (float.TryParse(value, out intervalPeriod))
				{
					inputProfile.txt.intervalPeriod = intervalPeriod;
					return;
				}
				break;
			}
			case "UDP Listen Port":
			{
				int listenPort;
				// Any int is accepted, including negative numbers or numbers above the valid port
				// range; the range is not checked here.
				if (int.TryParse(value, out listenPort))
				{
					inputProfile.udp.listenPort = listenPort;
					return;
				}
				break;
			}
			case "UDP Address":
			{
				IPAddress address;
				// IPAddress.TryParse accepts both IPv4 and IPv6 text. Null or malformed text
				// leaves the address as it was.
				if (IPAddress.TryParse(value, out address))
				{
					inputProfile.udp.address = address;
					return;
				}
				break;
			}
			case "UDP Start/Stop Send":
			{
				bool startstopSend2;
				if (bool.TryParse(value, out startstopSend2))
				{
					inputProfile.udp.startstopSend = startstopSend2;
					return;
				}
				break;
			}
			case "UDP Start Message":
				if (value == null)
				{
					return;
				}
				inputProfile.udp.startMessage = value;
				return;
			case "UDP Stop Message":
				if (value == null)
				{
					return;
				}
				inputProfile.udp.stopMessage = value;
				return;
			case "DataPlane Include COM":
			{
				bool com;
				if (bool.TryParse(value, out com))
				{
					inputProfile.dataPlane.incl.com = com;
					return;
				}
				break;
			}
			case "DataPlane Include UDP":
			{
				bool udp;
				if (bool.TryParse(value, out udp))
				{
					inputProfile.dataPlane.incl.udp = udp;
					return;
				}
				break;
			}
			case "DataPlane Include TXT":
			{
				bool txtfile;
				if (bool.TryParse(value, out txtfile))
				{
					inputProfile.dataPlane.incl.txtfile = txtfile;
					return;
				}
				break;
			}
			case "DataPlane Include GC1":
			{
				bool gc;
				if (bool.TryParse(value, out gc))
				{
					inputProfile.dataPlane.incl.gc1 = gc;
					return;
				}
				break;
			}
			case "DataPlane Include GC2":
			{
				bool gc2;
				if (bool.TryParse(value, out gc2))
				{
					inputProfile.dataPlane.incl.gc2 = gc2;
					return;
				}
				break;
			}
			case "DataPlane Include SteamVR":
			{
				bool steamVR;
				if (bool.TryParse(value, out steamVR))
				{
					inputProfile.dataPlane.incl.steamVR = steamVR;
					return;
				}
				break;
			}
			case "DataPlane Include Manual":
			{
				bool manual;
				if (bool.TryParse(value, out manual))
				{
					inputProfile.dataPlane.incl.manual = manual;
					return;
				}
				break;
			}
			case "DataPlane Input Type":
			{
				int dataFormat;
				if (int.TryParse(value, out dataFormat))
				{
					// The int is cast to the enum with no range check.
					inputProfile.dataPlane.dataFormat = (Input.DataFormat)dataFormat;
					return;
				}
				break;
			}
			case "DataPlane Line Delimiter Index":
			{
				int lineDelim;
				if (int.TryParse(value, out lineDelim))
				{
					inputProfile.dataPlane.lineDelim = (Input.Delimiter)lineDelim;
					return;
				}
				break;
			}
			case "DataPlane Value Delimiter Index":
			{
				int valDelim;
				if (int.TryParse(value, out valDelim))
				{
					inputProfile.dataPlane.valDelim = (Input.Delimiter)valDelim;
					return;
				}
				break;
			}
			case "DataPlane Value Include Time Hours":
			{
				bool timeInclHours;
				if (bool.TryParse(value, out timeInclHours))
				{
					inputProfile.dataPlane.timeInclHours = timeInclHours;
					return;
				}
				break;
			}
			case "DataPlane Value Include Time Minutes":
			{
				bool timeInclMinutes;
				if (bool.TryParse(value, out timeInclMinutes))
				{
					inputProfile.dataPlane.timeInclMinutes = timeInclMinutes;
					return;
				}
				break;
			}
			case "DataPlane Value Include Time Seconds":
			{
				bool timeInclSeconds;
				if (bool.TryParse(value, out timeInclSeconds))
				{
					inputProfile.dataPlane.timeInclSeconds = timeInclSeconds;
					return;
				}
				break;
			}
			case "DataPlane Value Include Time Milliseconds":
			{
				bool timeInclMilliseconds;
				if (bool.TryParse(value, out timeInclMilliseconds))
				{
					inputProfile.dataPlane.timeInclMilliseconds = timeInclMilliseconds;
					return;
				}
				break;
			}
			case "DataPlane Value Time Separator Index":
			{
				int timeDelim;
				if (int.TryParse(value, out timeDelim))
				{
					inputProfile.dataPlane.timeDelim = (Input.Delimiter)timeDelim;
					return;
				}
				break;
			}
			case "DataPlane Value Millis Separator Index":
			{
				int millisecondsDelim;
				if (int.TryParse(value, out millisecondsDelim))
				{
					inputProfile.dataPlane.millisecondsDelim = (Input.Delimiter)millisecondsDelim;
					return;
				}
				break;
			}
			case "DataPlane Value Timecode Type":
			{
				int timeType;
				if (int.TryParse(value, out timeType))
				{
					inputProfile.dataPlane.timeType = (Input.TimeType)timeType;
					return;
				}
				break;
			}
			case "DataPlane Value Timecode Position Start":
			{
				int start;
				if (int.TryParse(value, out start))
				{
					inputProfile.dataPlane.timecodePos.start = start;
					return;
				}
				break;
			}
			// Like the other "End" keys, this one sets the timecode position's data type.
			case "DataPlane Value Timecode Position End":
			{
				int timecodeDataType;
				if (int.TryParse(value, out timecodeDataType))
				{
					inputProfile.dataPlane.timecodePos.type = (Input.DataType)timecodeDataType;
					return;
				}
				break;
			}
			case "DataPlane Value Frame Addition Index":
			{
				int frameAddition;
				if (int.TryParse(value, out frameAddition))
				{
					inputProfile.dataPlane.frameAddition = (Input.FrameAddition)frameAddition;
					return;
				}
				break;
			}
			case "DataPlane Value Frame Separator Index":
			{
				int frameDelim;
				if (int.TryParse(value, out frameDelim))
				{
					inputProfile.dataPlane.frameDelim = (Input.Delimiter)frameDelim;
					return;
				}
				break;
			}
			case "DataPlane Value Frame Position Start":
			{
				int start2;
				if (int.TryParse(value, out start2))
				{
					inputProfile.dataPlane.framePos.start = start2;
					return;
				}
				break;
			}
			case "DataPlane Value Frame Position End":
			{
				int frameDataType;
				if (int.TryParse(value, out frameDataType))
				{
					inputProfile.dataPlane.framePos.type = (Input.DataType)frameDataType;
					return;
				}
				break;
			}
			case "DataPlane Value Response Type Index":
			{
				int responseType;
				if (int.TryParse(value, out responseType))
				{
					inputProfile.dataPlane.responseType = (Input.ResponseType)responseType;
					return;
				}
				break;
			}
			case "DataPlane Value Response Type Byte":
			{
				int responseDataType;
				if (int.TryParse(value, out responseDataType))
				{
					inputProfile.dataPlane.responseDataType = (Input.DataType)responseDataType;
					return;
				}
				break;
			}
			case "DataPlane Value Response Message":
				if (value == null)
				{
					return;
				}
				inputProfile.dataPlane.responseMsg = value;
				return;
			case "DataPlane Value Response Message SOM":
				if (value == null)
				{
					return;
				}
				inputProfile.dataPlane.responseSOM = value;
				return;
			case "DataPlane Value Response Message EOM":
				if (value == null)
				{
					return;
				}
				inputProfile.dataPlane.responseEOM = value;
				return;
			case "DataPlane Unit Index":
			{
				int unit;
				if (int.TryParse(value, out unit))
				{
					inputProfile.dataPlane.unit = (PeldeTorProgram.Unit)unit;
					return;
				}
				break;
			}
			case "DataPlane Axis Orient YawRightPos":
			{
				bool axisOrientYawRightPos;
				if (bool.TryParse(value, out axisOrientYawRightPos))
				{
					inputProfile.dataPlane.axisOrientYawRightPos = axisOrientYawRightPos;
					return;
				}
				break;
			}
			case "DataPlane Axis Orient PitchUpPos":
			{
				bool axisOrientPitchUpPos;
				if (bool.TryParse(value, out axisOrientPitchUpPos))
				{
					inputProfile.dataPlane.axisOrientPitchUpPos = axisOrientPitchUpPos;
					return;
				}
				break;
			}
			case "DataPlane Axis Orient RollRightPos":
			{
				bool axisOrientRollRightPos;
				if (bool.TryParse(value, out axisOrientRollRightPos))
				{
					inputProfile.dataPlane.axisOrientRollRightPos = axisOrientRollRightPos;
					return;
				}
				break;
			}
			// The axis order indexes and the start offsets for yaw, pitch and roll are stored
			// separately, so nothing here keeps two axes from sharing an order or a start.
			case "DataPlane Axis Order YawIndex":
			{
				int axisOrderYaw;
				if (int.TryParse(value, out axisOrderYaw))
				{
					inputProfile.dataPlane.axisOrderYaw = (Input.Order)axisOrderYaw;
					return;
				}
				break;
			}
			case "DataPlane Yaw Pos Start":
			{
				int start3;
				if (int.TryParse(value, out start3))
				{
					inputProfile.dataPlane.yawPos.start = start3;
					return;
				}
				break;
			}
			case "DataPlane Yaw Pos End":
			{
				int yawDataType;
				if (int.TryParse(value, out yawDataType))
				{
					inputProfile.dataPlane.yawPos.type = (Input.DataType)yawDataType;
					return;
				}
				break;
			}
			case "DataPlane Axis Order PitchIndex":
			{
				int axisOrderPitch;
				if (int.TryParse(value, out axisOrderPitch))
				{
					inputProfile.dataPlane.axisOrderPitch = (Input.Order)axisOrderPitch;
					return;
				}
				break;
			}
			case "DataPlane Pitch Pos Start":
			{
				int start4;
				if (int.TryParse(value, out start4))
				{
					inputProfile.dataPlane.pitchPos.start = start4;
					return;
				}
				break;
			}
			case "DataPlane Pitch Pos End":
			{
				int pitchDataType;
				if (int.TryParse(value, out pitchDataType))
				{
					inputProfile.dataPlane.pitchPos.type = (Input.DataType)pitchDataType;
					return;
				}
				break;
			}
			case "DataPlane Axis Order RollIndex":
			{
				int axisOrderRoll;
				if (int.TryParse(value, out axisOrderRoll))
				{
					inputProfile.dataPlane.axisOrderRoll = (Input.Order)axisOrderRoll;
					return;
				}
				break;
			}
			case "DataPlane Roll Pos Start":
			{
				int start5;
				if (int.TryParse(value, out start5))
				{
					inputProfile.dataPlane.rollPos.start = start5;
					return;
				}
				break;
			}
			case "DataPlane Roll Pos End":
			{
				int rollDataType;
				if (int.TryParse(value, out rollDataType))
				{
					inputProfile.dataPlane.rollPos.type = (Input.DataType)rollDataType;
					return;
				}
				break;
			}
			// The Min/Max keys write the same valuesMin/valuesMax fields as the "Stimulation
			// Settings Angular Acceleration" keys further down. Whichever of the two keys is
			// applied last decides the stored value.
			case "DataPlane Value Min Yaw":
			{
				float yaw;
				if (float.TryParse(value, out yaw))
				{
					inputProfile.dataPlane.valuesMin.yaw = yaw;
					return;
				}
				break;
			}
			case "DataPlane Value Min Pitch":
			{
				float pitch;
				if (float.TryParse(value, out pitch))
				{
					inputProfile.dataPlane.valuesMin.pitch = pitch;
					return;
				}
				break;
			}
			case "DataPlane Value Min Roll":
			{
				float roll;
				if (float.TryParse(value, out roll))
				{
					inputProfile.dataPlane.valuesMin.roll = roll;
					return;
				}
				break;
			}
			case "DataPlane Value Max Yaw":
			{
				float yaw2;
				if (float.TryParse(value, out yaw2))
				{
					inputProfile.dataPlane.valuesMax.yaw = yaw2;
					return;
				}
				break;
			}
			case "DataPlane Value Max Pitch":
			{
				float pitch2;
				if (float.TryParse(value, out pitch2))
				{
					inputProfile.dataPlane.valuesMax.pitch = pitch2;
					return;
				}
				break;
			}
			case "DataPlane Value Max Roll":
			{
				float roll2;
				if (float.TryParse(value, out roll2))
				{
					inputProfile.dataPlane.valuesMax.roll = roll2;
					return;
				}
				break;
			}
			case "DataPlane Little Endian":
			{
				bool littleEndian;
				if (bool.TryParse(value, out littleEndian))
				{
					inputProfile.dataPlane.littleEndian = littleEndian;
					return;
				}
				break;
			}
			// These keys share storage with "DataPlane Value Min/Max" above; changing one target
			// here without the other would split values that are currently shared.
			case "Stimulation Settings Angular Acceleration Minimum Yaw":
			{
				float yaw3;
				if (float.TryParse(value, out yaw3))
				{
					inputProfile.dataPlane.valuesMin.yaw = yaw3;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Minimum Pitch":
			{
				float pitch3;
				if (float.TryParse(value, out pitch3))
				{
					inputProfile.dataPlane.valuesMin.pitch = pitch3;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Minimum Roll":
			{
				float roll3;
				if (float.TryParse(value, out roll3))
				{
					inputProfile.dataPlane.valuesMin.roll = roll3;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Maximum Yaw":
			{
				float yaw4;
				if (float.TryParse(value, out yaw4))
				{
					inputProfile.dataPlane.valuesMax.yaw = yaw4;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Maximum Pitch":
			{
				float pitch4;
				if (float.TryParse(value, out pitch4))
				{
					inputProfile.dataPlane.valuesMax.pitch = pitch4;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Maximum Roll":
			{
				float roll4;
				if (float.TryParse(value, out roll4))
				{
					inputProfile.dataPlane.valuesMax.roll = roll4;
					return;
				}
				break;
			}
			case "DataPlane Kinematic State Index":
			{
				int kinematicState;
				if (int.TryParse(value, out kinematicState))
				{
					inputProfile.dataPlane.kinematicState = (Input.KinematicState)kinematicState;
					return;
				}
				break;
			}
			// These "Data Kinematic" keys write to the dataPlane section, unlike the HMD keys that
			// follow.
			case "Data Kinematic Half Yaw":
			{
				bool yaw5;
				if (bool.TryParse(value, out yaw5))
				{
					inputProfile.dataPlane.kinHalfVals.yaw = yaw5;
					return;
				}
				break;
			}
			case "Data Kinematic Half Pitch":
			{
				bool pitch5;
				if (bool.TryParse(value, out pitch5))
				{
					inputProfile.dataPlane.kinHalfVals.pitch = pitch5;
					return;
				}
				break;
			}
			case "Data Kinematic Half Roll":
			{
				bool roll5;
				if (bool.TryParse(value, out roll5))
				{
					inputProfile.dataPlane.kinHalfVals.roll = roll5;
					return;
				}
				break;
			}
			// The HMD keys repeat the dataPlane layout but write into dataHMD. Edits to one group
			// have to be mirrored in the other by hand.
			case "HMD Auto Connect":
			{
				bool autoConnect;
				if (bool.TryParse(value, out autoConnect))
				{
					inputProfile.dataHMD.autoConnect = autoConnect;
					return;
				}
				break;
			}
			case "HMD Include COM":
			{
				bool com2;
				if (bool.TryParse(value, out com2))
				{
					inputProfile.dataHMD.incl.com = com2;
					return;
				}
				break;
			}
			case "HMD Include UDP":
			{
				bool udp2;
				if (bool.TryParse(value, out udp2))
				{
					inputProfile.dataHMD.incl.udp = udp2;
					return;
				}
				break;
			}
			case "HMD Include TXT":
			{
				bool txtfile2;
				if (bool.TryParse(value, out txtfile2))
				{
					inputProfile.dataHMD.incl.txtfile = txtfile2;
					return;
				}
				break;
			}
			case "HMD Include GC1":
			{
				bool gc3;
				if (bool.TryParse(value, out gc3))
				{
					inputProfile.dataHMD.incl.gc1 = gc3;
					return;
				}
				break;
			}
			case "HMD Include GC2":
			{
				bool gc4;
				if (bool.TryParse(value, out gc4))
				{
					inputProfile.dataHMD.incl.gc2 = gc4;
					return;
				}
				break;
			}
			case "HMD Include SteamVR":
			{
				bool steamVR2;
				if (bool.TryParse(value, out steamVR2))
				{
					inputProfile.dataHMD.incl.steamVR = steamVR2;
					return;
				}
				break;
			}
			case "HMD Include Manual":
			{
				bool manual2;
				if (bool.TryParse(value, out manual2))
				{
					inputProfile.dataHMD.incl.manual = manual2;
					return;
				}
				break;
			}
			case "HMD Input Type":
			{
				int dataFormat2;
				if (int.TryParse(value, out dataFormat2))
				{
					inputProfile.dataHMD.dataFormat = (Input.DataFormat)dataFormat2;
					return;
				}
				break;
			}
			case "HMD Line Delimiter Index":
			{
				int lineDelim2;
				if (int.TryParse(value, out lineDelim2))
				{
					inputProfile.dataHMD.lineDelim = (Input.Delimiter)lineDelim2;
					return;
				}
				break;
			}
			case "HMD Value Delimiter Index":
			{
				int valDelim2;
				if (int.TryParse(value, out valDelim2))
				{
					inputProfile.dataHMD.valDelim = (Input.Delimiter)valDelim2;
					return;
				}
				break;
			}
			case "HMD Unit Index":
			{
				int unit2;
				if (int.TryParse(value, out unit2))
				{
					inputProfile.dataHMD.unit = (PeldeTorProgram.Unit)unit2;
					return;
				}
				break;
			}
			case "HMD Axis Orient YawRightPos":
			{
				bool axisOrientYawRightPos2;
				if (bool.TryParse(value, out axisOrientYawRightPos2))
				{
					inputProfile.dataHMD.axisOrientYawRightPos = axisOrientYawRightPos2;
					return;
				}
				break;
			}
			case "HMD Axis Orient PitchUpPos":
			{
				bool axisOrientPitchUpPos2;
				if (bool.TryParse(value, out axisOrientPitchUpPos2))
				{
					inputProfile.dataHMD.axisOrientPitchUpPos = axisOrientPitchUpPos2;
					return;
				}
				break;
			}
			case "HMD Axis Orient RollRightPos":
			{
				bool axisOrientRollRightPos2;
				if (bool.TryParse(value, out axisOrientRollRightPos2))
				{
					inputProfile.dataHMD.axisOrientRollRightPos = axisOrientRollRightPos2;
					return;
				}
				break;
			}
			case "HMD Axis Order YawIndex":
			{
				int axisOrderYaw2;
				if (int.TryParse(value, out axisOrderYaw2))
				{
					inputProfile.dataHMD.axisOrderYaw = (Input.Order)axisOrderYaw2;
					return;
				}
				break;
			}
			case "HMD Yaw Pos Start":
			{
				int start6;
				if (int.TryParse(value, out start6))
				{
					inputProfile.dataHMD.yawPos.start = start6;
					return;
				}
				break;
			}
			case "HMD Yaw Pos End":
			{
				int hmdYawDataType;
				if (int.TryParse(value, out hmdYawDataType))
				{
					inputProfile.dataHMD.yawPos.type = (Input.DataType)hmdYawDataType;
					return;
				}
				break;
			}
			case "HMD Axis Order PitchIndex":
			{
				int axisOrderPitch2;
				if (int.TryParse(value, out axisOrderPitch2))
				{
					inputProfile.dataHMD.axisOrderPitch = (Input.Order)axisOrderPitch2;
					return;
				}
				break;
			}
			case "HMD Pitch Pos Start":
			{
				int start7;
				if (int.TryParse(value, out start7))
				{
					inputProfile.dataHMD.pitchPos.start = start7;
					return;
				}
				break;
			}
			case "HMD Pitch Pos End":
			{
				int hmdPitchDataType;
				if (int.TryParse(value, out hmdPitchDataType))
				{
					inputProfile.dataHMD.pitchPos.type = (Input.DataType)hmdPitchDataType;
					return;
				}
				break;
			}
			case "HMD Axis Order RollIndex":
			{
				int axisOrderRoll2;
				if (int.TryParse(value, out axisOrderRoll2))
				{
					inputProfile.dataHMD.axisOrderRoll = (Input.Order)axisOrderRoll2;
					return;
				}
				break;
			}
			case "HMD Roll Pos Start":
			{
				int start8;
				if (int.TryParse(value, out start8))
				{
					inputProfile.dataHMD.rollPos.start = start8;
					return;
				}
				break;
			}
			case "HMD Roll Pos End":
			{
				int hmdRollDataType;
				if (int.TryParse(value, out hmdRollDataType))
				{
					inputProfile.dataHMD.rollPos.type = (Input.DataType)hmdRollDataType;
					return;
				}
				break;
			}
			// The limit and half options are per-axis flags on the HMD data, parsed like the other
			// booleans.
			case "HMD Value Limit Pos Yaw":
			{
				bool yaw6;
				if (bool.TryParse(value, out yaw6))
				{
					inputProfile.dataHMD.valueLimitPos.yaw = yaw6;
					return;
				}
				break;
			}
			case "HMD Value Limit Pos Pitch":
			{
				bool pitch6;
				if (bool.TryParse(value, out pitch6))
				{
					inputProfile.dataHMD.valueLimitPos.pitch = pitch6;
					return;
				}
				break;
			}
			case "HMD Value Limit Pos Roll":
			{
				bool roll6;
				if (bool.TryParse(value, out roll6))
				{
					inputProfile.dataHMD.valueLimitPos.roll = roll6;
					return;
				}
				break;
			}
			case "HMD Value Half Yaw":
			{
				bool yaw7;
				if (bool.TryParse(value, out yaw7))
				{
					inputProfile.dataHMD.valueHalf.yaw = yaw7;
					return;
				}
				break;
			}
			case "HMD Value Half Pitch":
			{
				bool pitch7;
				if (bool.TryParse(value, out pitch7))
				{
					inputProfile.dataHMD.valueHalf.pitch = pitch7;
					return;
				}
				break;
			}
			case "HMD Value Half Roll":
			{
				bool roll7;
				if (bool.TryParse(value, out roll7))
				{
					inputProfile.dataHMD.valueHalf.roll = roll7;
					return;
				}
				break;
			}
			case "HMD Rotation Order":
			{
				int rotationOrder;
				if (int.TryParse(value, out rotationOrder))
				{
					inputProfile.dataHMD.rotationOrder = (Input.RotationOrder)rotationOrder;
					return;
				}
				break;
			}
			case "HMD Little Endian":
			{
				bool littleEndian2;
				if (bool.TryParse(value, out littleEndian2))
				{
					inputProfile.dataHMD.littleEndian = littleEndian2;
					return;
				}
				break;
			}
			case "Hardware Profile":
			{
				// Selects the hardware profile by name the same way the input profile is selected.
				// The first match wins, and with no match the current hardware profile is kept.
				HardwareMode hardwareMode2 = this.hardwareModesList.Find((HardwareMode i) => i.name == value);
				if (hardwareMode2 != null)
				{
					hardwareMode = hardwareMode2;
					return;
				}
				break;
			}
			case "Channel Weight Yaw":
			{
				int weightYaw;
				// The weight is a whole trackbar step, so a saved fraction such as "0.5" fails to
				// parse and the weight is left unchanged.
				if (int.TryParse(value, out weightYaw))
				{
					hardwareMode.chnlWeightYaw = weightYaw;
					return;
				}
				break;
			}
			case "Channel Weight Pitch":
			{
				int weightPitch;
				if (int.TryParse(value, out weightPitch))
				{
					hardwareMode.chnlWeightPitch = weightPitch;
					return;
				}
				break;
			}
			case "Channel Weight Roll":
			{
				int weightRoll;
				if (int.TryParse(value, out weightRoll))
				{
					hardwareMode.chnlWeightRoll = weightRoll;
					return;
				}
				break;
			}
			case "Channel Hop Type":
			{
				int hopType;
				if (int.TryParse(value, out hopType))
				{
					hardwareMode.chnlHopType = hopType;
					return;
				}
				break;
			}
			case "Phantom Yaw Type":
			{
				int yawType;
				if (int.TryParse(value, out yawType))
				{
					hardwareMode.phantomYawType = yawType;
					return;
				}
				break;
			}
			case "Single Channel Threshold":
			{
				int singleChnlThreshold;
				if (int.TryParse(value, out singleChnlThreshold))
				{
					hardwareMode.singleChnlThreshold = singleChnlThreshold;
					return;
				}
				break;
			}
			case "Residual Threshold":
			{
				int residualThreshold;
				if (int.TryParse(value, out residualThreshold))
				{
					hardwareMode.residualThreshold = residualThreshold;
					return;
				}
				break;
			}
			// Electrode activation is stored as an integer, not a bool, so values such as "1" or
			// "0" parse here while "True" or "False" do not.
			case "Electrode 1 Active":
			{
				int e1Incl;
				if (int.TryParse(value, out e1Incl))
				{
					hardwareMode.e1_incl = e1Incl;
					return;
				}
				break;
			}
			case "Electrode 2 Active":
			{
				int e2Incl;
				if (int.TryParse(value, out e2Incl))
				{
					hardwareMode.e2_incl = e2Incl;
					return;
				}
				break;
			}
			case "Electrode 3 Active":
			{
				int e3Incl;
				if (int.TryParse(value, out e3Incl))
				{
					hardwareMode.e3_incl = e3Incl;
					return;
				}
				break;
			}
			case "Electrode 4 Active":
			{
				int e4Incl;
				if (int.TryParse(value, out e4Incl))
				{
					hardwareMode.e4_incl = e4Incl;
					return;
				}
				break;
			}
			case "Pitch Path Left":
			{
				int pitchPathLeft;
				if (int.TryParse(value, out pitchPathLeft))
				{
					hardwareMode.pitchPathLeft = pitchPathLeft;
					return;
				}
				break;
			}
			case "Pitch Path Right":
			{
				int pitchPathRight;
				if (int.TryParse(value, out pitchPathRight))
				{
					hardwareMode.pitchPathRight = pitchPathRight;
					return;
				}
				break;
			}
			case "Roll Path Left":
			{
				int rollPathLeft;
				if (int.TryParse(value, out rollPathLeft))
				{
					hardwareMode.rollPathLeft = rollPathLeft;
					return;
				}
				break;
			}
			case "Roll Path Right":
			{
				int rollPathRight;
				if (int.TryParse(value, out rollPathRight))
				{
					hardwareMode.rollPathRight = rollPathRight;
					return;
				}
				break;
			}
			case "Number of Phases":
			{
				int numOfPhases;
				if (int.TryParse(value, out numOfPhases))
				{
					hardwareMode.numOfPhases = numOfPhases;
					return;
				}
				break;
			}
			// Parsed as a float under the current culture, like the other decimal settings.
			case "Microcontroller Clock Speed":
			{
				float mcSpeed;
				if (float.TryParse(value, out mcSpeed))
				{
					hardwareMode.mcSpeed = mcSpeed;
					return;
				}
				break;
			}
			case "Multi-Stim Speed":
			{
				float multiStimSpeed;
				if (float.TryParse(value, out multiStimSpeed))
				{
					hardwareMode.multiStimSpeed = multiStimSpeed;
					return;
				}
				break;
			}
			// Hardware COM settings go to hardwareMode.com, separate from the input profile's COM
			// block, even though the key names are nearly the same.
			case "Hardware COM Port":
				if (value == null)
				{
					return;
				}
				hardwareMode.com.port = value;
				return;
			case "Hardware COM Baud Rate Index":
			{
				int baudRateIndex2;
				if (int.TryParse(value, out baudRateIndex2))
				{
					hardwareMode.com.baudRateIndex = baudRateIndex2;
					return;
				}
				break;
			}
			case "Hardware COM Data Bits Index":
			{
				int dataBitsIndex2;
				if (int.TryParse(value, out dataBitsIndex2))
				{
					hardwareMode.com.dataBitsIndex = dataBitsIndex2;
					return;
				}
				break;
			}
			case "Hardware COM Stop Bits Index":
			{
				int stopBitsIndex2;
				if (int.TryParse(value, out stopBitsIndex2))
				{
					hardwareMode.com.stopBitsIndex = stopBitsIndex2;
					return;
				}
				break;
			}
			case "Hardware COM Parity Bits Index":
			{
				int parityBitsIndex2;
				if (int.TryParse(value, out parityBitsIndex2))
				{
					hardwareMode.com.parityBitsIndex = parityBitsIndex2;
					return;
				}
				break;
			}
			case "Hardware COM XON/XOFF Enable":
			{
				bool xOnXoff2;
				if (bool.TryParse(value, out xOnXoff2))
				{
					hardwareMode.com.xOnXoff = xOnXoff2;
					return;
				}
				break;
			}
			case "Hardware COM DTR Enable":
			{
				bool dtrEnable2;
				if (bool.TryParse(value, out dtrEnable2))
				{
					hardwareMode.com.dtrEnable = dtrEnable2;
					return;
				}
				break;
			}
			case "Hardware COM RTS Enable":
			{
				bool rtsEnable2;
				if (bool.TryParse(value, out rtsEnable2))
				{
					hardwareMode.com.rtsEnable = rtsEnable2;
					return;
				}
				break;
			}
			// These two keys lack the "COM" word that the other hardware serial keys carry, but
			// they still write to hardwareMode.com.
			case "Hardware New Line Ending":
			{
				bool newLineEnding2;
				if (bool.TryParse(value, out newLineEnding2))
				{
					hardwareMode.com.newLineEnding = newLineEnding2;
					return;
				}
				break;
			}
			case "Hardware Carriage Return":
			{
				bool carriageReturn2;
				if (bool.TryParse(value, out carriageReturn2))
				{
					hardwareMode.com.carriageReturn = carriageReturn2;
					return;
				}
				break;
			}
			case "Hardware COM Start/Stop Send":
			{
				bool startstopSend3;
				if (bool.TryParse(value, out startstopSend3))
				{
					hardwareMode.com.startstopSend = startstopSend3;
					return;
				}
				break;
			}
			case "User Profile":
			{
				// Selects the user profile by name. The first match wins, and with no match the
				// current user profile is kept.
				User user = this.usersList.Find((User i) => i.name == value);
				if (user != null)
				{
					userProfile = user;
					return;
				}
				break;
			}
			case "Yaw Stimulation Peak":
			{
				float yaw8;
				if (float.TryParse(value, out yaw8))
				{
					userProfile.stimPeak.yaw = yaw8;
					return;
				}
				break;
			}
			case "Pitch Stimulation Peak":
			{
				float pitch8;
				if (float.TryParse(value, out pitch8))
				{
					userProfile.stimPeak.pitch = pitch8;
					return;
				}
				break;
			}
			case "Roll Stimulation Peak":
			{
				float roll8;
				if (float.TryParse(value, out roll8))
				{
					userProfile.stimPeak.roll = roll8;
					return;
				}
				break;
			}
			case "Yaw Channel Sensitivity":
			{
				float yaw9;
				if (float.TryParse(value, out yaw9))
				{
					userProfile.chnlSens.yaw = yaw9;
					return;
				}
				break;
			}
			case "Pitch Channel Sensitivity":
			{
				float pitch9;
				if (float.TryParse(value, out pitch9))
				{
					userProfile.chnlSens.pitch = pitch9;
					return;
				}
				break;
			}
			case "Roll Channel Sensitivity":
			{
				float roll9;
				if (float.TryParse(value, out roll9))
				{
					userProfile.chnlSens.roll = roll9;
					return;
				}
				break;
			}
			case "Yaw Channel Smooth":
			{
				float yaw10;
				if (float.TryParse(value, out yaw10))
				{
					userProfile.chnlSmooth.yaw = yaw10;
					return;
				}
				break;
			}
			case "Pitch Channel Smooth":
			{
				float pitch10;
				if (float.TryParse(value, out pitch10))
				{
					userProfile.chnlSmooth.pitch = pitch10;
					return;
				}
				break;
			}
			case "Roll Channel Smooth":
			{
				float roll10;
				if (float.TryParse(value, out roll10))
				{
					userProfile.chnlSmooth.roll = roll10;
					return;
				}
				break;
			}
			// The sync flags are stored as given. This method does not copy values across axes
			// when a sync flag is set.
			case "Stimulation Peak Sync":
			{
				bool stimPeakSync;
				if (bool.TryParse(value, out stimPeakSync))
				{
					userProfile.stimPeakSync = stimPeakSync;
					return;
				}
				break;
			}
			case "Channel Sensitivity Sync":
			{
				bool chnlSensSync;
				if (bool.TryParse(value, out chnlSensSync))
				{
					userProfile.chnlSensSync = chnlSensSync;
					return;
				}
				break;
			}
			// The residual impedance is a single value, unlike the per-axis impedances that
			// follow.
			case "Residual Impedance":
			{
				float impedanceResidual;
				if (float.TryParse(value, out impedanceResidual))
				{
					userProfile.impedanceResidual = impedanceResidual;
					return;
				}
				break;
			}
			case "Yaw Impedance":
			{
				float yaw11;
				if (float.TryParse(value, out yaw11))
				{
					userProfile.impedance.yaw = yaw11;
					return;
				}
				break;
			}
			case "Pitch Impedance":
			{
				float pitch11;
				if (float.TryParse(value, out pitch11))
				{
					userProfile.impedance.pitch = pitch11;
					return;
				}
				break;
			}
			case "Roll Impedance":
			{
				float roll11;
				if (float.TryParse(value, out roll11))
				{
					userProfile.impedance.roll = roll11;
					return;
				}
				break;
			}
			}
		}
	}
}
