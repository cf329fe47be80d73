/*
 * Restores saved settings into the input, hardware and user profiles, handling one key/value pair
 * per call to ApplySetting. Each case does one of two things. It either picks a profile by name
 * from inputsList, hardwareModesList or usersList, or it parses the text with the matching
 * TryParse and writes one field of the currently selected profile. The caller owns the three
 * profile variables and passes the same ones again on each call, so a selection made by one call
 * decides where the field writes of later calls land. Nothing here checks ranges or enum
 * membership, and nothing reports failure; input that cannot be used is skipped.
 */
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
			// Selection keys compare the saved text against each profile's name with string ==,
			// which is ordinal. A name saved with a trailing space matches nothing. A null value
			// matches only a profile whose own name is null.
			case "Input Profile":
			{
				// Finds the first profile with this name. If names repeat, the later duplicates
				// are never selected. If no name matches, the current profile stays in place and
				// the fields that follow land on it.
				Input input = this.inputsList.Find((Input i) => i.name == value);
				// List.Find returns null for a reference type when no element satisfies the
				// predicate, which is what this check relies on.
				if (input != null)
				{
					// Assigning through ref replaces the caller's profile, so every input field
					// key after this one writes into the list entry found here, not into the
					// previous profile.
					inputProfile = input;
					// Returning here and breaking below end the method the same way, because
					// nothing follows the switch. If code is ever added after the switch, it would
					// run only for unknown keys and failed parses, since every case that stores a
					// value returns first.
					return;
				}
				break;
			}
			// Each input-field case writes through inputProfile without a null check. The caller
			// must therefore hold a non-null input profile before the first such key arrives, or
			// the assignment throws NullReferenceException.
			case "Primary Source":
			{
				int primarySource;
				// int.TryParse uses the current culture and accepts surrounding whitespace and a
				// leading sign, so "-1" is stored. Null, empty text, or a number beyond the int
				// range leaves the field as it was.
				if (int.TryParse(value, out primarySource))
				{
					// For example, "3" and " 3 " both store 3. "3.0" and "0x3" fail the integer
					// parse, so primarySource keeps its earlier value.
					inputProfile.primarySource = primarySource;
					return;
				}
				break;
			}
			// The signalInputs keys and the signalStim keys further down fill the same six fields:
			// type, source, start message, stop message, byte position start and byte position
			// data type.
			case "Signal Inputs Type":
			{
				int signalInputsType;
				if (int.TryParse(value, out signalInputsType))
				{
					// The type is kept as a plain int, not an enum, so any parsed number is stored
					// as it stands.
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
				// The string is stored exactly as read. Surrounding spaces or line breaks in the
				// saved value stay part of the message.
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
					// The start offset is stored as parsed. A negative or very large number is
					// accepted, because nothing here compares it with any message length.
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
					// The signalStim cases repeat the signalInputs handling above field for field.
					// They write to a separate block, so the two groups never overwrite each
					// other.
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
				// Like the signalInputs messages, a null value leaves the message untouched and an
				// empty string replaces it.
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
					// A value that fails bool parsing, such as "1", keeps the replay flag the
					// profile already had.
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
				// Null is skipped. Any other text, including an empty string, becomes the port
				// name.
				inputProfile.com.port = value;
				return;
			// The COM settings here are stored as list indexes, not the actual baud rate or bit
			// counts. A number out of range for the list is still stored.
			case "Input COM Baud Rate Index":
			{
				int baudRateIndex;
				if (int.TryParse(value, out baudRateIndex))
				{
					// For example, "4" stores index 4 and "-1" stores -1. Which rate the index
					// stands for is decided wherever the index is later used, not here.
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
					// The serial flags from here through Start/Stop Send are independent booleans.
					// When a flag's text fails to parse, that flag alone keeps its old value and
					// the other flags are still applied by their own keys.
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
					// The new-line and carriage-return flags are stored separately, so both can be
					// true at once after loading.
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
				// The COM start and stop messages follow the same null-only guard as the other
				// text fields.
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
				// Null is the only value refused, so an empty string clears the stored path.
				inputProfile.txt.txtPath = value;
				return;
			case "TXT Interval Period":
			{
				float intervalPeriod;
				// float.TryParse follows the current culture, so a value saved as "0.5" does not
				// parse where the comma is the decimal separator, and the old interval stays.
				if (float.TryParse(value, out intervalPeriod))
				{
					// The interval is stored with no lower bound, so "0" or a negative number is
					// kept as given.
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
					// For example, "70000" or "-5" is stored unchanged, because the port number
					// only has to fit an int.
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
				bool udpStartstopSend;
				if (bool.TryParse(value, out udpStartstopSend))
				{
					// This flag belongs to the UDP block and is separate from the COM Start/Stop
					// Send flag above.
					inputProfile.udp.startstopSend = udpStartstopSend;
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
				bool dataPlaneInclCom;
				if (bool.TryParse(value, out dataPlaneInclCom))
				{
					// The seven dataPlane include flags are stored one by one. Nothing here
					// requires at least one of them to be true, so all seven can load as false.
					inputProfile.dataPlane.incl.com = dataPlaneInclCom;
					return;
				}
				break;
			}
			case "DataPlane Include UDP":
			{
				bool dataPlaneInclUdp;
				if (bool.TryParse(value, out dataPlaneInclUdp))
				{
					inputProfile.dataPlane.incl.udp = dataPlaneInclUdp;
					return;
				}
				break;
			}
			case "DataPlane Include TXT":
			{
				bool dataPlaneInclTxtfile;
				if (bool.TryParse(value, out dataPlaneInclTxtfile))
				{
					inputProfile.dataPlane.incl.txtfile = dataPlaneInclTxtfile;
					return;
				}
				break;
			}
			case "DataPlane Include GC1":
			{
				bool dataPlaneInclGc1;
				if (bool.TryParse(value, out dataPlaneInclGc1))
				{
					inputProfile.dataPlane.incl.gc1 = dataPlaneInclGc1;
					return;
				}
				break;
			}
			case "DataPlane Include GC2":
			{
				bool dataPlaneInclGc2;
				if (bool.TryParse(value, out dataPlaneInclGc2))
				{
					inputProfile.dataPlane.incl.gc2 = dataPlaneInclGc2;
					return;
				}
				break;
			}
			case "DataPlane Include SteamVR":
			{
				bool dataPlaneInclSteamVR;
				if (bool.TryParse(value, out dataPlaneInclSteamVR))
				{
					inputProfile.dataPlane.incl.steamVR = dataPlaneInclSteamVR;
					return;
				}
				break;
			}
			case "DataPlane Include Manual":
			{
				bool dataPlaneInclManual;
				if (bool.TryParse(value, out dataPlaneInclManual))
				{
					inputProfile.dataPlane.incl.manual = dataPlaneInclManual;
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
					// As with the other enum fields, the saved number is the member's numeric
					// value. Changing the numeric values of Input.DataFormat members would change
					// what already saved numbers select.
					return;
				}
				break;
			}
			case "DataPlane Line Delimiter Index":
			{
				int lineDelim;
				if (int.TryParse(value, out lineDelim))
				{
					// Line, value, time, milliseconds and frame delimiters all use
					// Input.Delimiter. Every one of them is restored from a saved integer by the
					// same unchecked cast.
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
					// The four time-part flags are independent. All four can load as false, and
					// this method does not require any combination of them.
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
					// The timecode type is cast without a range check. A saved number with no
					// matching Input.TimeType member is stored as that raw number.
					inputProfile.dataPlane.timeType = (Input.TimeType)timeType;
					return;
				}
				break;
			}
			case "DataPlane Value Timecode Position Start":
			{
				int timecodePosStart;
				if (int.TryParse(value, out timecodePosStart))
				{
					// The timecode, frame, yaw, pitch and roll positions each keep their own start
					// offset. Nothing checks that these offsets differ or fall inside a message.
					inputProfile.dataPlane.timecodePos.start = timecodePosStart;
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
					// The frame addition option is restored by index through an unchecked cast to
					// Input.FrameAddition.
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
				int framePosStart;
				if (int.TryParse(value, out framePosStart))
				{
					inputProfile.dataPlane.framePos.start = framePosStart;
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
					// The response type comes from an index key and is cast to Input.ResponseType.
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
					// Although this key ends in "Byte", it is parsed as an int and cast to
					// Input.DataType, the same enum the position End keys fill.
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
				// The response message and its SOM and EOM texts are stored verbatim. An empty
				// string is a valid stored value for each of them.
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
					// The unit uses PeldeTorProgram.Unit, not one of the Input enums. The HMD unit
					// key further down casts to the same type.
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
					// The three orientation flags are independent booleans, one per axis. Each one
					// keeps its old value if its text fails to parse.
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
					// The order index is cast to Input.Order unchecked, so two axes can load with
					// the same order value.
					inputProfile.dataPlane.axisOrderYaw = (Input.Order)axisOrderYaw;
					return;
				}
				break;
			}
			case "DataPlane Yaw Pos Start":
			{
				int yawPosStart;
				if (int.TryParse(value, out yawPosStart))
				{
					inputProfile.dataPlane.yawPos.start = yawPosStart;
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
				int pitchPosStart;
				if (int.TryParse(value, out pitchPosStart))
				{
					inputProfile.dataPlane.pitchPos.start = pitchPosStart;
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
				int rollPosStart;
				if (int.TryParse(value, out rollPosStart))
				{
					inputProfile.dataPlane.rollPos.start = rollPosStart;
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
				float valuesMinYaw;
				if (float.TryParse(value, out valuesMinYaw))
				{
					inputProfile.dataPlane.valuesMin.yaw = valuesMinYaw;
					return;
				}
				break;
			}
			case "DataPlane Value Min Pitch":
			{
				float valuesMinPitch;
				if (float.TryParse(value, out valuesMinPitch))
				{
					inputProfile.dataPlane.valuesMin.pitch = valuesMinPitch;
					return;
				}
				break;
			}
			case "DataPlane Value Min Roll":
			{
				float valuesMinRoll;
				if (float.TryParse(value, out valuesMinRoll))
				{
					inputProfile.dataPlane.valuesMin.roll = valuesMinRoll;
					return;
				}
				break;
			}
			case "DataPlane Value Max Yaw":
			{
				float valuesMaxYaw;
				if (float.TryParse(value, out valuesMaxYaw))
				{
					// Minimum and maximum are stored on their own, with no check between them. For
					// example, a saved minimum of "10" and maximum of "5" are both kept as given.
					inputProfile.dataPlane.valuesMax.yaw = valuesMaxYaw;
					return;
				}
				break;
			}
			case "DataPlane Value Max Pitch":
			{
				float valuesMaxPitch;
				if (float.TryParse(value, out valuesMaxPitch))
				{
					inputProfile.dataPlane.valuesMax.pitch = valuesMaxPitch;
					return;
				}
				break;
			}
			case "DataPlane Value Max Roll":
			{
				float valuesMaxRoll;
				if (float.TryParse(value, out valuesMaxRoll))
				{
					inputProfile.dataPlane.valuesMax.roll = valuesMaxRoll;
					return;
				}
				break;
			}
			case "DataPlane Little Endian":
			{
				bool littleEndian;
				if (bool.TryParse(value, out littleEndian))
				{
					// The dataPlane and HMD blocks each have their own little-endian flag, and
					// they are loaded independently.
					inputProfile.dataPlane.littleEndian = littleEndian;
					return;
				}
				break;
			}
			// These keys share storage with "DataPlane Value Min/Max" above; changing one target
			// here without the other would split values that are currently shared.
			case "Stimulation Settings Angular Acceleration Minimum Yaw":
			{
				float valuesMinYaw;
				if (float.TryParse(value, out valuesMinYaw))
				{
					inputProfile.dataPlane.valuesMin.yaw = valuesMinYaw;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Minimum Pitch":
			{
				float valuesMinPitch;
				if (float.TryParse(value, out valuesMinPitch))
				{
					inputProfile.dataPlane.valuesMin.pitch = valuesMinPitch;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Minimum Roll":
			{
				float valuesMinRoll;
				if (float.TryParse(value, out valuesMinRoll))
				{
					inputProfile.dataPlane.valuesMin.roll = valuesMinRoll;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Maximum Yaw":
			{
				float valuesMaxYaw;
				if (float.TryParse(value, out valuesMaxYaw))
				{
					inputProfile.dataPlane.valuesMax.yaw = valuesMaxYaw;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Maximum Pitch":
			{
				float valuesMaxPitch;
				if (float.TryParse(value, out valuesMaxPitch))
				{
					inputProfile.dataPlane.valuesMax.pitch = valuesMaxPitch;
					return;
				}
				break;
			}
			case "Stimulation Settings Angular Acceleration Maximum Roll":
			{
				float valuesMaxRoll;
				if (float.TryParse(value, out valuesMaxRoll))
				{
					inputProfile.dataPlane.valuesMax.roll = valuesMaxRoll;
					return;
				}
				break;
			}
			case "DataPlane Kinematic State Index":
			{
				int kinematicState;
				if (int.TryParse(value, out kinematicState))
				{
					// The kinematic state is restored by index through an unchecked cast to
					// Input.KinematicState.
					inputProfile.dataPlane.kinematicState = (Input.KinematicState)kinematicState;
					return;
				}
				break;
			}
			// These "Data Kinematic" keys write to the dataPlane section, unlike the HMD keys that
			// follow.
			case "Data Kinematic Half Yaw":
			{
				bool kinHalfValsYaw;
				if (bool.TryParse(value, out kinHalfValsYaw))
				{
					// The half flags are per-axis booleans on the dataPlane data. The HMD group
					// has its own valueHalf flags further down.
					inputProfile.dataPlane.kinHalfVals.yaw = kinHalfValsYaw;
					return;
				}
				break;
			}
			case "Data Kinematic Half Pitch":
			{
				bool kinHalfValsPitch;
				if (bool.TryParse(value, out kinHalfValsPitch))
				{
					inputProfile.dataPlane.kinHalfVals.pitch = kinHalfValsPitch;
					return;
				}
				break;
			}
			case "Data Kinematic Half Roll":
			{
				bool kinHalfValsRoll;
				if (bool.TryParse(value, out kinHalfValsRoll))
				{
					inputProfile.dataPlane.kinHalfVals.roll = kinHalfValsRoll;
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
					// A value that fails bool parsing keeps the previous auto-connect setting.
					inputProfile.dataHMD.autoConnect = autoConnect;
					return;
				}
				break;
			}
			case "HMD Include COM":
			{
				bool hmdInclCom;
				if (bool.TryParse(value, out hmdInclCom))
				{
					inputProfile.dataHMD.incl.com = hmdInclCom;
					return;
				}
				break;
			}
			case "HMD Include UDP":
			{
				bool hmdInclUdp;
				if (bool.TryParse(value, out hmdInclUdp))
				{
					inputProfile.dataHMD.incl.udp = hmdInclUdp;
					return;
				}
				break;
			}
			case "HMD Include TXT":
			{
				bool hmdInclTxtfile;
				if (bool.TryParse(value, out hmdInclTxtfile))
				{
					inputProfile.dataHMD.incl.txtfile = hmdInclTxtfile;
					return;
				}
				break;
			}
			case "HMD Include GC1":
			{
				bool hmdInclGc1;
				if (bool.TryParse(value, out hmdInclGc1))
				{
					inputProfile.dataHMD.incl.gc1 = hmdInclGc1;
					return;
				}
				break;
			}
			case "HMD Include GC2":
			{
				bool hmdInclGc2;
				if (bool.TryParse(value, out hmdInclGc2))
				{
					inputProfile.dataHMD.incl.gc2 = hmdInclGc2;
					return;
				}
				break;
			}
			case "HMD Include SteamVR":
			{
				bool hmdInclSteamVR;
				if (bool.TryParse(value, out hmdInclSteamVR))
				{
					inputProfile.dataHMD.incl.steamVR = hmdInclSteamVR;
					return;
				}
				break;
			}
			case "HMD Include Manual":
			{
				bool hmdInclManual;
				if (bool.TryParse(value, out hmdInclManual))
				{
					inputProfile.dataHMD.incl.manual = hmdInclManual;
					return;
				}
				break;
			}
			case "HMD Input Type":
			{
				int hmdDataFormat;
				if (int.TryParse(value, out hmdDataFormat))
				{
					// The HMD input type reuses Input.DataFormat, so a given saved number means
					// the same member here as under the dataPlane key.
					inputProfile.dataHMD.dataFormat = (Input.DataFormat)hmdDataFormat;
					return;
				}
				break;
			}
			case "HMD Line Delimiter Index":
			{
				int hmdLineDelim;
				if (int.TryParse(value, out hmdLineDelim))
				{
					// The HMD delimiters are separate fields from the dataPlane delimiters, even
					// though both use Input.Delimiter.
					inputProfile.dataHMD.lineDelim = (Input.Delimiter)hmdLineDelim;
					return;
				}
				break;
			}
			case "HMD Value Delimiter Index":
			{
				int hmdValDelim;
				if (int.TryParse(value, out hmdValDelim))
				{
					inputProfile.dataHMD.valDelim = (Input.Delimiter)hmdValDelim;
					return;
				}
				break;
			}
			case "HMD Unit Index":
			{
				int hmdUnit;
				if (int.TryParse(value, out hmdUnit))
				{
					inputProfile.dataHMD.unit = (PeldeTorProgram.Unit)hmdUnit;
					return;
				}
				break;
			}
			case "HMD Axis Orient YawRightPos":
			{
				bool hmdAxisOrientYawRightPos;
				if (bool.TryParse(value, out hmdAxisOrientYawRightPos))
				{
					inputProfile.dataHMD.axisOrientYawRightPos = hmdAxisOrientYawRightPos;
					return;
				}
				break;
			}
			case "HMD Axis Orient PitchUpPos":
			{
				bool hmdAxisOrientPitchUpPos;
				if (bool.TryParse(value, out hmdAxisOrientPitchUpPos))
				{
					inputProfile.dataHMD.axisOrientPitchUpPos = hmdAxisOrientPitchUpPos;
					return;
				}
				break;
			}
			case "HMD Axis Orient RollRightPos":
			{
				bool hmdAxisOrientRollRightPos;
				if (bool.TryParse(value, out hmdAxisOrientRollRightPos))
				{
					inputProfile.dataHMD.axisOrientRollRightPos = hmdAxisOrientRollRightPos;
					return;
				}
				break;
			}
			case "HMD Axis Order YawIndex":
			{
				int hmdAxisOrderYaw;
				if (int.TryParse(value, out hmdAxisOrderYaw))
				{
					// Axis order and position handling for the HMD repeats the dataPlane cases
					// above, writing into dataHMD instead.
					inputProfile.dataHMD.axisOrderYaw = (Input.Order)hmdAxisOrderYaw;
					return;
				}
				break;
			}
			case "HMD Yaw Pos Start":
			{
				int hmdYawPosStart;
				if (int.TryParse(value, out hmdYawPosStart))
				{
					inputProfile.dataHMD.yawPos.start = hmdYawPosStart;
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
				int hmdAxisOrderPitch;
				if (int.TryParse(value, out hmdAxisOrderPitch))
				{
					inputProfile.dataHMD.axisOrderPitch = (Input.Order)hmdAxisOrderPitch;
					return;
				}
				break;
			}
			case "HMD Pitch Pos Start":
			{
				int hmdPitchPosStart;
				if (int.TryParse(value, out hmdPitchPosStart))
				{
					inputProfile.dataHMD.pitchPos.start = hmdPitchPosStart;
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
				int hmdAxisOrderRoll;
				if (int.TryParse(value, out hmdAxisOrderRoll))
				{
					inputProfile.dataHMD.axisOrderRoll = (Input.Order)hmdAxisOrderRoll;
					return;
				}
				break;
			}
			case "HMD Roll Pos Start":
			{
				int hmdRollPosStart;
				if (int.TryParse(value, out hmdRollPosStart))
				{
					inputProfile.dataHMD.rollPos.start = hmdRollPosStart;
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
				bool hmdValueLimitPosYaw;
				if (bool.TryParse(value, out hmdValueLimitPosYaw))
				{
					// Limit and half flags are set per axis. A failed parse on one axis leaves the
					// other axes' flags as they were.
					inputProfile.dataHMD.valueLimitPos.yaw = hmdValueLimitPosYaw;
					return;
				}
				break;
			}
			case "HMD Value Limit Pos Pitch":
			{
				bool hmdValueLimitPosPitch;
				if (bool.TryParse(value, out hmdValueLimitPosPitch))
				{
					inputProfile.dataHMD.valueLimitPos.pitch = hmdValueLimitPosPitch;
					return;
				}
				break;
			}
			case "HMD Value Limit Pos Roll":
			{
				bool hmdValueLimitPosRoll;
				if (bool.TryParse(value, out hmdValueLimitPosRoll))
				{
					inputProfile.dataHMD.valueLimitPos.roll = hmdValueLimitPosRoll;
					return;
				}
				break;
			}
			case "HMD Value Half Yaw":
			{
				bool hmdValueHalfYaw;
				if (bool.TryParse(value, out hmdValueHalfYaw))
				{
					inputProfile.dataHMD.valueHalf.yaw = hmdValueHalfYaw;
					return;
				}
				break;
			}
			case "HMD Value Half Pitch":
			{
				bool hmdValueHalfPitch;
				if (bool.TryParse(value, out hmdValueHalfPitch))
				{
					inputProfile.dataHMD.valueHalf.pitch = hmdValueHalfPitch;
					return;
				}
				break;
			}
			case "HMD Value Half Roll":
			{
				bool hmdValueHalfRoll;
				if (bool.TryParse(value, out hmdValueHalfRoll))
				{
					inputProfile.dataHMD.valueHalf.roll = hmdValueHalfRoll;
					return;
				}
				break;
			}
			case "HMD Rotation Order":
			{
				int rotationOrder;
				if (int.TryParse(value, out rotationOrder))
				{
					// The rotation order is cast to Input.RotationOrder with no range check.
					inputProfile.dataHMD.rotationOrder = (Input.RotationOrder)rotationOrder;
					return;
				}
				break;
			}
			case "HMD Little Endian":
			{
				bool hmdLittleEndian;
				if (bool.TryParse(value, out hmdLittleEndian))
				{
					inputProfile.dataHMD.littleEndian = hmdLittleEndian;
					return;
				}
				break;
			}
			case "Hardware Profile":
			{
				// Selects the hardware profile by name the same way the input profile is selected.
				// The first match wins, and with no match the current hardware profile is kept.
				HardwareMode selectedHardwareMode = this.hardwareModesList.Find((HardwareMode i) => i.name == value);
				if (selectedHardwareMode != null)
				{
					// The entry found in hardwareModesList becomes the caller's hardwareMode.
					// Field writes from later hardware keys therefore change that list entry
					// itself, not a separate copy.
					hardwareMode = selectedHardwareMode;
					return;
				}
				// With no match, the hardware keys that follow still apply. They write into the
				// hardware profile that was current before this key.
				break;
			}
			case "Channel Weight Yaw":
			{
				int weightYaw;
				// The weight is a whole trackbar step, so a saved fraction such as "0.5" fails to
				// parse and the weight is left unchanged.
				if (int.TryParse(value, out weightYaw))
				{
					// For example, "75" stores 75 and " 75 " also stores 75. "75.0" fails the
					// integer parse, so the old weight stays.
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
					// Hop type and phantom yaw type are kept as plain ints, not enums, so any
					// parsed number is stored as it stands.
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
					// Both thresholds accept any int, including negative values, because no range
					// check is made here.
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
					// The value is not limited to 0 or 1. For example, "2" is stored as 2.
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
					// The four path settings are independent ints, so left and right can load with
					// the same value.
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
					// Any parsed int is stored, including "0" or a negative count.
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
					// float parsing also allows thousands separators and exponents. Under an
					// English culture, "1,5" parses as 15 and "1e3" parses as 1000.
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
				// The hardware port name is stored with the same null-only guard as the input COM
				// port.
				hardwareMode.com.port = value;
				return;
			case "Hardware COM Baud Rate Index":
			{
				int hardwareBaudRateIndex;
				if (int.TryParse(value, out hardwareBaudRateIndex))
				{
					// These indexes are separate from the input profile's COM indexes, so the two
					// serial setups can differ after loading.
					hardwareMode.com.baudRateIndex = hardwareBaudRateIndex;
					return;
				}
				break;
			}
			case "Hardware COM Data Bits Index":
			{
				int hardwareDataBitsIndex;
				if (int.TryParse(value, out hardwareDataBitsIndex))
				{
					hardwareMode.com.dataBitsIndex = hardwareDataBitsIndex;
					return;
				}
				break;
			}
			case "Hardware COM Stop Bits Index":
			{
				int hardwareStopBitsIndex;
				if (int.TryParse(value, out hardwareStopBitsIndex))
				{
					hardwareMode.com.stopBitsIndex = hardwareStopBitsIndex;
					return;
				}
				break;
			}
			case "Hardware COM Parity Bits Index":
			{
				int hardwareParityBitsIndex;
				if (int.TryParse(value, out hardwareParityBitsIndex))
				{
					hardwareMode.com.parityBitsIndex = hardwareParityBitsIndex;
					return;
				}
				break;
			}
			case "Hardware COM XON/XOFF Enable":
			{
				bool hardwareXOnXoff;
				if (bool.TryParse(value, out hardwareXOnXoff))
				{
					hardwareMode.com.xOnXoff = hardwareXOnXoff;
					return;
				}
				break;
			}
			case "Hardware COM DTR Enable":
			{
				bool hardwareDtrEnable;
				if (bool.TryParse(value, out hardwareDtrEnable))
				{
					hardwareMode.com.dtrEnable = hardwareDtrEnable;
					return;
				}
				break;
			}
			case "Hardware COM RTS Enable":
			{
				bool hardwareRtsEnable;
				if (bool.TryParse(value, out hardwareRtsEnable))
				{
					hardwareMode.com.rtsEnable = hardwareRtsEnable;
					return;
				}
				break;
			}
			// These two keys lack the "COM" word that the other hardware serial keys carry, but
			// they still write to hardwareMode.com.
			case "Hardware New Line Ending":
			{
				bool hardwareNewLineEnding;
				if (bool.TryParse(value, out hardwareNewLineEnding))
				{
					hardwareMode.com.newLineEnding = hardwareNewLineEnding;
					return;
				}
				break;
			}
			case "Hardware Carriage Return":
			{
				bool hardwareCarriageReturn;
				if (bool.TryParse(value, out hardwareCarriageReturn))
				{
					hardwareMode.com.carriageReturn = hardwareCarriageReturn;
					return;
				}
				break;
			}
			case "Hardware COM Start/Stop Send":
			{
				bool hardwareStartstopSend;
				if (bool.TryParse(value, out hardwareStartstopSend))
				{
					// This flag is the hardware counterpart of the input COM Start/Stop Send flag,
					// and it is stored independently of it.
					hardwareMode.com.startstopSend = hardwareStartstopSend;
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
					// As with hardware, the user entry from usersList becomes the caller's
					// profile. Later user keys modify that list entry directly.
					userProfile = user;
					return;
				}
				break;
			}
			case "Yaw Stimulation Peak":
			{
				float stimPeakYaw;
				if (float.TryParse(value, out stimPeakYaw))
				{
					// The user's peak, sensitivity and smoothing values are stored per axis, each
					// from its own key.
					userProfile.stimPeak.yaw = stimPeakYaw;
					return;
				}
				break;
			}
			case "Pitch Stimulation Peak":
			{
				float stimPeakPitch;
				if (float.TryParse(value, out stimPeakPitch))
				{
					userProfile.stimPeak.pitch = stimPeakPitch;
					return;
				}
				break;
			}
			case "Roll Stimulation Peak":
			{
				float stimPeakRoll;
				if (float.TryParse(value, out stimPeakRoll))
				{
					userProfile.stimPeak.roll = stimPeakRoll;
					return;
				}
				break;
			}
			case "Yaw Channel Sensitivity":
			{
				float chnlSensYaw;
				if (float.TryParse(value, out chnlSensYaw))
				{
					// No bounds are applied, so a sensitivity of "0" or a negative number is
					// stored as given.
					userProfile.chnlSens.yaw = chnlSensYaw;
					return;
				}
				break;
			}
			case "Pitch Channel Sensitivity":
			{
				float chnlSensPitch;
				if (float.TryParse(value, out chnlSensPitch))
				{
					userProfile.chnlSens.pitch = chnlSensPitch;
					return;
				}
				break;
			}
			case "Roll Channel Sensitivity":
			{
				float chnlSensRoll;
				if (float.TryParse(value, out chnlSensRoll))
				{
					userProfile.chnlSens.roll = chnlSensRoll;
					return;
				}
				break;
			}
			case "Yaw Channel Smooth":
			{
				float chnlSmoothYawValue;
				if (float.TryParse(value, out chnlSmoothYawValue))
				{
					// Smoothing values are parsed with the same culture rules as every other float
					// setting in this method.
					userProfile.chnlSmooth.yaw = chnlSmoothYawValue;
					return;
				}
				break;
			}
			case "Pitch Channel Smooth":
			{
				float chnlSmoothPitchValue;
				if (float.TryParse(value, out chnlSmoothPitchValue))
				{
					userProfile.chnlSmooth.pitch = chnlSmoothPitchValue;
					return;
				}
				break;
			}
			case "Roll Channel Smooth":
			{
				float chnlSmoothRollValue;
				if (float.TryParse(value, out chnlSmoothRollValue))
				{
					userProfile.chnlSmooth.roll = chnlSmoothRollValue;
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
					// Loading a sync flag as true leaves the three per-axis sensitivities exactly
					// as they were loaded.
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
				float impedanceYaw;
				if (float.TryParse(value, out impedanceYaw))
				{
					// Text equal to the current culture's NaN or infinity symbol also parses, so
					// an impedance can be stored as NaN or infinity.
					userProfile.impedance.yaw = impedanceYaw;
					return;
				}
				break;
			}
			case "Pitch Impedance":
			{
				float impedancePitch;
				if (float.TryParse(value, out impedancePitch))
				{
					userProfile.impedance.pitch = impedancePitch;
					return;
				}
				break;
			}
			case "Roll Impedance":
			{
				float impedanceRoll;
				if (float.TryParse(value, out impedanceRoll))
				{
					// A key that matches no case, including one that differs only in letter case,
					// falls through the switch and the method returns having changed nothing.
					userProfile.impedance.roll = impedanceRoll;
					return;
				}
				break;
			}
			}
		}
	}
}
