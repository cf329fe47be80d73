/*
 * Turns the live state of the main form into a tab-separated text log that is written one call at
 * a time. currentDataLog carries both the switches and the session state: logData gates every
 * call, newFile picks between creating a file and appending to it, and currentFile keeps the path
 * between calls. The creation step dumps the selected profiles and the column labels. Each later
 * call pulls averaged readings, electrode values and captured input strings into one row. Labels
 * and row values are guarded by the same flags in the same order, and any exception ends in a
 * message box rather than reaching the caller.
 */
using OpenTK;
using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {

        /// <summary>
        /// Writes one call's worth of the data log. The first call after a new file is requested
        /// creates the file and writes only the header and the column labels. Every later call
        /// appends one tab-separated data row. Nothing is written while logging is off.
        /// </summary>
        private void WriteToLogFile()
        {
            // Checked on every call, so the caller can invoke this on each tick. With logging off
            // the method returns without touching the file, the pending input and raw-data
            // strings, or newFile.
            if (currentDataLog.logData)
            {
                // newFile selects between creating the file and appending a row. It is cleared
                // only after the header is fully written, so a failed creation leaves it set. The
                // next call then tries again with a fresh timestamped name rather than appending
                // to a half-made file.
                if (currentDataLog.newFile)
                {
                    try
                    {
                        // The name is built from a fixed prefix, the optional subject name and the
                        // current time. The subject name goes in as typed, so characters that
                        // Windows forbids in file names make opening the file fail, and the
                        // failure lands in the catch below.
                        var filename = "3Waves Test ";
                        // Check if the user wanted to put in their name
                        if (currentDataLog.askForName)
                        {
                            filename += currentDataLog.currentName + " ";
                        }
                        // The custom format puts underscores where a time would normally have
                        // colons, which Windows does not allow in file names, and hh with tt gives
                        // a 12-hour clock plus AM or PM. Resolution is one second. Two new files
                        // requested in the same second with the same subject name get the same
                        // path, and the second replaces the first because the writer below does
                        // not append.
                        filename += DateTime.Now.ToString("MM_dd_yyyy hh_mm_ss tt");
                        // The full path is stored on currentDataLog so that every later call in
                        // the append branch writes to this same file. filePath is joined with a
                        // single backslash, so it is expected without a trailing separator, and
                        // the name always ends in .txt.
                        currentDataLog.currentFile = currentDataLog.filePath + @"\" + filename + ".txt";
                        // append is false, so an existing file at this path is truncated and a
                        // missing one is created. The using block flushes and closes the file
                        // before newFile is cleared, so the header is on disk before the first row
                        // is appended.
                        using (var file = new System.IO.StreamWriter(currentDataLog.currentFile, false))
                        {
                            // The date format string is itself assembled with string.Format to
                            // embed a literal tab, which DateTime custom formatting copies through
                            // unchanged. The line holds the full weekday name, the abbreviated
                            // month and the two-digit day, then two spaces, a tab, and the 12-hour
                            // time with AM or PM.
                            file.WriteLine(DateTime.Now.ToString(string.Format("dddd MMM dd  {0}hh:mm:ss tt", '\u0009')));
                            // Check if the user wanted to put in their name
                            if (currentDataLog.askForName)
                            {
                                // Written only when a name was asked for, which is the same
                                // condition that put the name into the file name above.
                                file.WriteLine(string.Format("Test subject:{0}{1}", '\u0009', currentDataLog.currentName));
                            }
                            // Every settings line below follows one layout: a leading tab, the
                            // label with its colon, two tabs, then the value. Enum fields are cast
                            // to int, so the file holds their numeric index instead of the enum
                            // name. Bools print as True or False, and strings print as stored,
                            // with no escaping of embedded tabs or line breaks.
                            if (currentDataLog.includeInputProfile)
                            {
                                // Copy Current Input Profile to a text file
                                file.WriteLine(string.Format("Input Profile:{0}{1}", '\u0009', currentInputProfile.name));
                                file.WriteLine(string.Format("{0}Primary Source:{1}{2}", '\u0009', '\u0009', currentInputProfile.primarySource));
                                file.WriteLine(string.Format("{0}Signal Inputs Type:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalInputs.type));
                                file.WriteLine(string.Format("{0}Signal Inputs Source:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalInputs.source));
                                file.WriteLine(string.Format("{0}Signal Inputs Start Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalInputs.startMessage));
                                file.WriteLine(string.Format("{0}Signal Inputs Stop Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalInputs.stopMessage));
                                file.WriteLine(string.Format("{0}Signal Inputs BytePos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalInputs.bytePos.start));
                                // The End entry holds the int value of bytePos.type, not a second
                                // position field. The same pattern recurs for every Pos Start/End
                                // pair below.
                                file.WriteLine(string.Format("{0}Signal Inputs BytePos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.signalInputs.bytePos.type));
                                file.WriteLine(string.Format("{0}Signal Stim Type:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalStim.type));
                                file.WriteLine(string.Format("{0}Signal Stim Source:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalStim.source));
                                file.WriteLine(string.Format("{0}Signal Stim Start Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalStim.startMessage));
                                file.WriteLine(string.Format("{0}Signal Stim Stop Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalStim.stopMessage));
                                file.WriteLine(string.Format("{0}Signal Stim BytePos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.signalStim.bytePos.start));
                                file.WriteLine(string.Format("{0}Signal Stim BytePos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.signalStim.bytePos.type));
                                // From here the block walks the remaining input-profile sections
                                // in a fixed order: the replay flag, the COM, TXT and UDP source
                                // settings, then the DataPlane and HMD data layouts.
                                file.WriteLine(string.Format("{0}Microsoft Flight Sim Replay:{1}{2}", '\u0009', '\u0009', currentInputProfile.msfs.replay));
                                file.WriteLine(string.Format("{0}Input COM Port:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.port));
                                file.WriteLine(string.Format("{0}Input COM Baud Rate Index:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.baudRateIndex));
                                file.WriteLine(string.Format("{0}Input COM Data Bits Index:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.dataBitsIndex));
                                file.WriteLine(string.Format("{0}Input COM Stop Bits Index:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.stopBitsIndex));
                                file.WriteLine(string.Format("{0}Input COM Parity Bits Index:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.parityBitsIndex));
                                file.WriteLine(string.Format("{0}Input COM XON/XOFF Enable:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.xOnXoff));
                                file.WriteLine(string.Format("{0}Input COM DTR Enable:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.dtrEnable));
                                file.WriteLine(string.Format("{0}Input COM RTS Enable:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.rtsEnable));
                                file.WriteLine(string.Format("{0}Input COM New Line Ending:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.newLineEnding));
                                file.WriteLine(string.Format("{0}Input COM Carriage Return:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.carriageReturn));
                                file.WriteLine(string.Format("{0}Input COM Start/Stop Send:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.startstopSend));
                                file.WriteLine(string.Format("{0}Input COM Start Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.startMessage));
                                file.WriteLine(string.Format("{0}Input COM Stop Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.com.stopMessage));
                                // The TXT path is written verbatim, so a path containing a tab
                                // would add an extra field to this line.
                                file.WriteLine(string.Format("{0}TXT Path:{1}{2}", '\u0009', '\u0009', currentInputProfile.txt.txtPath));
                                file.WriteLine(string.Format("{0}TXT Interval Period:{1}{2}", '\u0009', '\u0009', currentInputProfile.txt.intervalPeriod));
                                file.WriteLine(string.Format("{0}UDP Listen Port:{1}{2}", '\u0009', '\u0009', currentInputProfile.udp.listenPort));
                                file.WriteLine(string.Format("{0}UDP Address:{1}{2}", '\u0009', '\u0009', currentInputProfile.udp.address));
                                file.WriteLine(string.Format("{0}UDP Start/Stop Send:{1}{2}", '\u0009', '\u0009', currentInputProfile.udp.startstopSend));
                                file.WriteLine(string.Format("{0}UDP Start Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.udp.startMessage));
                                file.WriteLine(string.Format("{0}UDP Stop Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.udp.stopMessage));
                                file.WriteLine(string.Format("{0}DataPlane Include COM:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.incl.com));
                                file.WriteLine(string.Format("{0}DataPlane Include UDP:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.incl.udp));
                                file.WriteLine(string.Format("{0}DataPlane Include TXT:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.incl.txtfile));
                                file.WriteLine(string.Format("{0}DataPlane Include GC1:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.incl.gc1));
                                file.WriteLine(string.Format("{0}DataPlane Include GC2:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.incl.gc2));
                                file.WriteLine(string.Format("{0}DataPlane Include SteamVR:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.incl.steamVR));
                                file.WriteLine(string.Format("{0}DataPlane Include Manual:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.incl.manual));
                                file.WriteLine(string.Format("{0}DataPlane Input Type:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.dataFormat));
                                file.WriteLine(string.Format("{0}DataPlane Line Delimiter Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.lineDelim));
                                file.WriteLine(string.Format("{0}DataPlane Value Delimiter Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.valDelim));
                                // The time code flags describe this file's own Time column, so the
                                // log plays back as a text file
                                file.WriteLine(string.Format("{0}DataPlane Value Include Time Hours:{1}{2}", '\u0009', '\u0009', currentDataLog.includeTime));
                                // All four time entries come from the single includeTime flag, so
                                // they are either all True or all False. The Time column written
                                // in each row always carries hours, minutes, seconds and
                                // milliseconds together as HH:mm:ss.fff.
                                file.WriteLine(string.Format("{0}DataPlane Value Include Time Minutes:{1}{2}", '\u0009', '\u0009', currentDataLog.includeTime));
                                file.WriteLine(string.Format("{0}DataPlane Value Include Time Seconds:{1}{2}", '\u0009', '\u0009', currentDataLog.includeTime));
                                file.WriteLine(string.Format("{0}DataPlane Value Include Time Milliseconds:{1}{2}", '\u0009', '\u0009', currentDataLog.includeTime));
                                // Unlike the four flags above, the separator, timecode and frame
                                // entries from here on are taken from the input profile rather
                                // than from currentDataLog.
                                file.WriteLine(string.Format("{0}DataPlane Value Time Separator Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.timeDelim));
                                file.WriteLine(string.Format("{0}DataPlane Value Millis Separator Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.millisecondsDelim));
                                file.WriteLine(string.Format("{0}DataPlane Value Timecode Type:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.timeType));
                                file.WriteLine(string.Format("{0}DataPlane Value Timecode Position Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.timecodePos.start));
                                file.WriteLine(string.Format("{0}DataPlane Value Timecode Position End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.timecodePos.type));
                                file.WriteLine(string.Format("{0}DataPlane Value Frame Addition Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.frameAddition));
                                file.WriteLine(string.Format("{0}DataPlane Value Frame Separator Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.frameDelim));
                                file.WriteLine(string.Format("{0}DataPlane Value Frame Position Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.framePos.start));
                                file.WriteLine(string.Format("{0}DataPlane Value Frame Position End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.framePos.type));
                                file.WriteLine(string.Format("{0}DataPlane Value Response Type Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.responseType));
                                file.WriteLine(string.Format("{0}DataPlane Value Response Type Byte:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.responseDataType));
                                file.WriteLine(string.Format("{0}DataPlane Value Response Message:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.responseMsg));
                                file.WriteLine(string.Format("{0}DataPlane Value Response Message SOM:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.responseSOM));
                                file.WriteLine(string.Format("{0}DataPlane Value Response Message EOM:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.responseEOM));
                                file.WriteLine(string.Format("{0}DataPlane Unit Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.unit));
                                // The axis-orientation flags come first. Then each axis's order
                                // index is written followed by its Pos Start/End pair, yaw then
                                // pitch then roll, the same sequence the HMD section uses.
                                file.WriteLine(string.Format("{0}DataPlane Axis Orient YawRightPos:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.axisOrientYawRightPos));
                                file.WriteLine(string.Format("{0}DataPlane Axis Orient PitchUpPos:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.axisOrientPitchUpPos));
                                file.WriteLine(string.Format("{0}DataPlane Axis Orient RollRightPos:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.axisOrientRollRightPos));
                                file.WriteLine(string.Format("{0}DataPlane Axis Order YawIndex:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.axisOrderYaw));
                                file.WriteLine(string.Format("{0}DataPlane Yaw Pos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.yawPos.start));
                                file.WriteLine(string.Format("{0}DataPlane Yaw Pos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.yawPos.type));
                                file.WriteLine(string.Format("{0}DataPlane Axis Order PitchIndex:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.axisOrderPitch));
                                file.WriteLine(string.Format("{0}DataPlane Pitch Pos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.pitchPos.start));
                                file.WriteLine(string.Format("{0}DataPlane Pitch Pos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.pitchPos.type));
                                file.WriteLine(string.Format("{0}DataPlane Axis Order RollIndex:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.axisOrderRoll));
                                file.WriteLine(string.Format("{0}DataPlane Roll Pos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.rollPos.start));
                                file.WriteLine(string.Format("{0}DataPlane Roll Pos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.rollPos.type));
                                // Min and max values are written per axis as stored in valuesMin
                                // and valuesMax. The HMD section below has no min/max pair and
                                // writes valueLimitPos and valueHalf instead.
                                file.WriteLine(string.Format("{0}DataPlane Value Min Yaw:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.valuesMin.yaw));
                                file.WriteLine(string.Format("{0}DataPlane Value Min Pitch:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.valuesMin.pitch));
                                file.WriteLine(string.Format("{0}DataPlane Value Min Roll:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.valuesMin.roll));
                                file.WriteLine(string.Format("{0}DataPlane Value Max Yaw:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.valuesMax.yaw));
                                file.WriteLine(string.Format("{0}DataPlane Value Max Pitch:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.valuesMax.pitch));
                                file.WriteLine(string.Format("{0}DataPlane Value Max Roll:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.valuesMax.roll));
                                // Endianness is recorded per source, once for DataPlane here and
                                // once for HMD at the end of this section.
                                file.WriteLine(string.Format("{0}DataPlane Little Endian:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.littleEndian));
                                file.WriteLine(string.Format("{0}DataPlane Kinematic State Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataPlane.kinematicState));
                                file.WriteLine(string.Format("{0}Data Kinematic Half Yaw:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.kinHalfVals.yaw));
                                file.WriteLine(string.Format("{0}Data Kinematic Half Pitch:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.kinHalfVals.pitch));
                                file.WriteLine(string.Format("{0}Data Kinematic Half Roll:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataPlane.kinHalfVals.roll));
                                // The HMD section repeats most of the DataPlane layout against
                                // dataHMD. It has autoConnect and rotationOrder in place of the
                                // timecode, frame, response and kinematic entries.
                                file.WriteLine(string.Format("{0}HMD Auto Connect:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.autoConnect));
                                file.WriteLine(string.Format("{0}HMD Include COM:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.incl.com));
                                file.WriteLine(string.Format("{0}HMD Include UDP:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.incl.udp));
                                file.WriteLine(string.Format("{0}HMD Include TXT:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.incl.txtfile));
                                file.WriteLine(string.Format("{0}HMD Include GC1:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.incl.gc1));
                                file.WriteLine(string.Format("{0}HMD Include GC2:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.incl.gc2));
                                file.WriteLine(string.Format("{0}HMD Include SteamVR:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.incl.steamVR));
                                file.WriteLine(string.Format("{0}HMD Include Manual:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.incl.manual));
                                file.WriteLine(string.Format("{0}HMD Input Type:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.dataFormat));
                                file.WriteLine(string.Format("{0}HMD Line Delimiter Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.lineDelim));
                                file.WriteLine(string.Format("{0}HMD Value Delimiter Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.valDelim));
                                file.WriteLine(string.Format("{0}HMD Unit Index:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.unit));
                                file.WriteLine(string.Format("{0}HMD Axis Orient YawRightPos:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.axisOrientYawRightPos));
                                file.WriteLine(string.Format("{0}HMD Axis Orient PitchUpPos:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.axisOrientPitchUpPos));
                                file.WriteLine(string.Format("{0}HMD Axis Orient RollRightPos:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.axisOrientRollRightPos));
                                file.WriteLine(string.Format("{0}HMD Axis Order YawIndex:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.axisOrderYaw));
                                file.WriteLine(string.Format("{0}HMD Yaw Pos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.yawPos.start));
                                file.WriteLine(string.Format("{0}HMD Yaw Pos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.yawPos.type));
                                file.WriteLine(string.Format("{0}HMD Axis Order PitchIndex:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.axisOrderPitch));
                                file.WriteLine(string.Format("{0}HMD Pitch Pos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.pitchPos.start));
                                file.WriteLine(string.Format("{0}HMD Pitch Pos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.pitchPos.type));
                                file.WriteLine(string.Format("{0}HMD Axis Order RollIndex:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.axisOrderRoll));
                                file.WriteLine(string.Format("{0}HMD Roll Pos Start:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.rollPos.start));
                                file.WriteLine(string.Format("{0}HMD Roll Pos End:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.rollPos.type));
                                file.WriteLine(string.Format("{0}HMD Value Limit Pos Yaw:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.valueLimitPos.yaw));
                                file.WriteLine(string.Format("{0}HMD Value Limit Pos Pitch:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.valueLimitPos.pitch));
                                file.WriteLine(string.Format("{0}HMD Value Limit Pos Roll:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.valueLimitPos.roll));
                                file.WriteLine(string.Format("{0}HMD Value Half Yaw:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.valueHalf.yaw));
                                file.WriteLine(string.Format("{0}HMD Value Half Pitch:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.valueHalf.pitch));
                                file.WriteLine(string.Format("{0}HMD Value Half Roll:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.valueHalf.roll));
                                file.WriteLine(string.Format("{0}HMD Rotation Order:{1}{2}", '\u0009', '\u0009', (int)currentInputProfile.dataHMD.rotationOrder));
                                file.WriteLine(string.Format("{0}HMD Little Endian:{1}{2}", '\u0009', '\u0009', currentInputProfile.dataHMD.littleEndian));
                            }
                            // Hardware settings and the hardware profile below both read
                            // currentHardwareMode. The two flags choose which fields of that one
                            // object are written, and either, both or neither may be on.
                            if (currentDataLog.includeHardwareSettings)
                            {
                                // Copy Current Hardware Settings to a text File
                                file.WriteLine("Hardware Mode Settings:");
                                // This section's heading line carries no value after it, unlike
                                // the profile headings. The device identity fields follow under
                                // it.
                                file.WriteLine(string.Format("{0}PNO:{1}{2}", '\u0009', '\u0009', currentHardwareMode.PNO));
                                file.WriteLine(string.Format("{0}Serial Number:{1}{2}", '\u0009', '\u0009', currentHardwareMode.serialNumber));
                                file.WriteLine(string.Format("{0}Hardware Version:{1}{2}", '\u0009', '\u0009', currentHardwareMode.hardwareVersion));
                                file.WriteLine(string.Format("{0}Board Number:{1}{2}", '\u0009', '\u0009', currentHardwareMode.boardNumber));
                                file.WriteLine(string.Format("{0}Firmware Version:{1}{2}", '\u0009', '\u0009', currentHardwareMode.firmwareVersion));
                                file.WriteLine(string.Format("{0}Multistim Capable:{1}{2}", '\u0009', '\u0009', currentHardwareMode.multistimCapable));
                                file.WriteLine(string.Format("{0}American Produced:{1}{2}", '\u0009', '\u0009', currentHardwareMode.americanProduced));
                            }
                            // The heading line carries currentHardwareMode.name as its value, in
                            // the same Label:<tab>value form as the input and user profile
                            // headings.
                            if (currentDataLog.includeHardwareProfile)
                            {
                                // Copy Current Hardware Mode to a text File
                                file.WriteLine(string.Format("Hardware Profile:{0}{1}", '\u0009', currentHardwareMode.name));
                                file.WriteLine(string.Format("{0}Channel Weight Yaw:{1}{2}", '\u0009', '\u0009', currentHardwareMode.chnlWeightYaw));
                                file.WriteLine(string.Format("{0}Channel Weight Pitch:{1}{2}", '\u0009', '\u0009', currentHardwareMode.chnlWeightPitch));
                                file.WriteLine(string.Format("{0}Channel Weight Roll:{1}{2}", '\u0009', '\u0009', currentHardwareMode.chnlWeightRoll));
                                file.WriteLine(string.Format("{0}Channel Hop Type:{1}{2}", '\u0009', '\u0009', currentHardwareMode.chnlHopType));
                                file.WriteLine(string.Format("{0}Phantom Yaw Type:{1}{2}", '\u0009', '\u0009', currentHardwareMode.phantomYawType));
                                file.WriteLine(string.Format("{0}Single Channel Threshold:{1}{2}", '\u0009', '\u0009', currentHardwareMode.singleChnlThreshold));
                                file.WriteLine(string.Format("{0}Residual Threshold:{1}{2}", '\u0009', '\u0009', currentHardwareMode.residualThreshold));
                                file.WriteLine(string.Format("{0}Electrode 1 Active:{1}{2}", '\u0009', '\u0009', currentHardwareMode.e1_incl));
                                file.WriteLine(string.Format("{0}Electrode 2 Active:{1}{2}", '\u0009', '\u0009', currentHardwareMode.e2_incl));
                                file.WriteLine(string.Format("{0}Electrode 3 Active:{1}{2}", '\u0009', '\u0009', currentHardwareMode.e3_incl));
                                file.WriteLine(string.Format("{0}Electrode 4 Active:{1}{2}", '\u0009', '\u0009', currentHardwareMode.e4_incl));
                                file.WriteLine(string.Format("{0}Pitch Path Left:{1}{2}", '\u0009', '\u0009', currentHardwareMode.pitchPathLeft));
                                file.WriteLine(string.Format("{0}Pitch Path Right:{1}{2}", '\u0009', '\u0009', currentHardwareMode.pitchPathRight));
                                file.WriteLine(string.Format("{0}Roll Path Left:{1}{2}", '\u0009', '\u0009', currentHardwareMode.rollPathLeft));
                                file.WriteLine(string.Format("{0}Roll Path Right:{1}{2}", '\u0009', '\u0009', currentHardwareMode.rollPathRight));
                                // This is the same numOfPhases field that picks the electrode cell
                                // format in each data row. The header therefore records which of
                                // the three electrode layouts the rows use, provided it does not
                                // change while logging.
                                file.WriteLine(string.Format("{0}Number of Phases:{1}{2}", '\u0009', '\u0009', currentHardwareMode.numOfPhases));
                                file.WriteLine(string.Format("{0}Microcontroller Clock Speed:{1}{2}", '\u0009', '\u0009', currentHardwareMode.mcSpeed));
                                file.WriteLine(string.Format("{0}Multi-Stim Speed:{1}{2}", '\u0009', '\u0009', currentHardwareMode.multiStimSpeed));
                                // The hardware COM block mirrors the input COM block but has no
                                // start or stop message lines.
                                file.WriteLine(string.Format("{0}Hardware COM Port:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.port));
                                file.WriteLine(string.Format("{0}Hardware COM Baud Rate Index:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.baudRateIndex));
                                file.WriteLine(string.Format("{0}Hardware COM Data Bits Index:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.dataBitsIndex));
                                file.WriteLine(string.Format("{0}Hardware COM Stop Bits Index:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.stopBitsIndex));
                                file.WriteLine(string.Format("{0}Hardware COM Parity Bits Index:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.parityBitsIndex));
                                file.WriteLine(string.Format("{0}Hardware COM XON/XOFF Enable:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.xOnXoff));
                                file.WriteLine(string.Format("{0}Hardware COM DTR Enable:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.dtrEnable));
                                file.WriteLine(string.Format("{0}Hardware COM RTS Enable:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.rtsEnable));
                                file.WriteLine(string.Format("{0}Hardware New Line Ending:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.newLineEnding));
                                file.WriteLine(string.Format("{0}Hardware Carriage Return:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.carriageReturn));
                                file.WriteLine(string.Format("{0}Hardware COM Start/Stop Send:{1}{2}", '\u0009', '\u0009', currentHardwareMode.com.startstopSend));
                            }
                            // User profile values are grouped by quantity, each as yaw, pitch and
                            // roll. The two sync flags and the residual and per-axis impedances
                            // follow.
                            if (currentDataLog.includeUserProfile)
                            {
                                // Copy Current User Profile to a Text File
                                file.WriteLine(string.Format("User Profile:{0}{1}", '\u0009', currentUserProfile.name));
                                file.WriteLine(string.Format("{0}Yaw Stimulation Peak:{1}{2}", '\u0009', '\u0009', currentUserProfile.stimPeak.yaw));
                                file.WriteLine(string.Format("{0}Pitch Stimulation Peak:{1}{2}", '\u0009', '\u0009', currentUserProfile.stimPeak.pitch));
                                file.WriteLine(string.Format("{0}Roll Stimulation Peak:{1}{2}", '\u0009', '\u0009', currentUserProfile.stimPeak.roll));
                                file.WriteLine(string.Format("{0}Yaw Channel Sensitivity:{1}{2}", '\u0009', '\u0009', currentUserProfile.chnlSens.yaw));
                                file.WriteLine(string.Format("{0}Pitch Channel Sensitivity:{1}{2}", '\u0009', '\u0009', currentUserProfile.chnlSens.pitch));
                                file.WriteLine(string.Format("{0}Roll Channel Sensitivity:{1}{2}", '\u0009', '\u0009', currentUserProfile.chnlSens.roll));
                                file.WriteLine(string.Format("{0}Yaw Channel Smooth:{1}{2}", '\u0009', '\u0009', currentUserProfile.chnlSmooth.yaw));
                                file.WriteLine(string.Format("{0}Pitch Channel Smooth:{1}{2}", '\u0009', '\u0009', currentUserProfile.chnlSmooth.pitch));
                                file.WriteLine(string.Format("{0}Roll Channel Smooth:{1}{2}", '\u0009', '\u0009', currentUserProfile.chnlSmooth.roll));
                                file.WriteLine(string.Format("{0}Stimulation Peak Sync:{1}{2}", '\u0009', '\u0009', currentUserProfile.stimPeakSync));
                                file.WriteLine(string.Format("{0}Channel Sensitivity Sync:{1}{2}", '\u0009', '\u0009', currentUserProfile.chnlSensSync));
                                file.WriteLine(string.Format("{0}Residual Impedance:{1}{2}", '\u0009', '\u0009', currentUserProfile.impedanceResidual));
                                file.WriteLine(string.Format("{0}Yaw Impedance:{1}{2}", '\u0009', '\u0009', currentUserProfile.impedance.yaw));
                                file.WriteLine(string.Format("{0}Pitch Impedance:{1}{2}", '\u0009', '\u0009', currentUserProfile.impedance.pitch));
                                file.WriteLine(string.Format("{0}Roll Impedance:{1}{2}", '\u0009', '\u0009', currentUserProfile.impedance.roll));
                            }
                            // The empty line ends the settings block, and the single table label
                            // line follows it directly.
                            file.WriteLine();

                            // Setup labels in data log file before recording
                            if (currentDataLog.includeTime) file.Write(string.Format("Time{0}", '\u0009'));
                            // Each enabled column writes its label followed by a tab, so the label
                            // line, like every data row, ends with a trailing tab. The labels must
                            // be written in exactly the order and under exactly the conditions
                            // used for the values in the append branch, or values fall under the
                            // wrong headings.
                            if (currentDataLog.includeInputSource) file.Write(string.Format("Input Source{0}", '\u0009'));
                            if (currentDataLog.includeRawData) file.Write(string.Format("Raw Data{0}", '\u0009'));
                            // The angular and perceived labels are assembled from three cells of
                            // unitLabels: rows 2 and 1 are indexed by the kinematic state applied
                            // when the file is created, and row 0 is indexed by Unit.Percentage.
                            // The label is fixed at that moment, so a later change of
                            // appliedKinState does not reach this file's headings.
                            if (currentDataLog.includeAngularVelPer.yaw) file.Write(string.Format("Angular {0} Yaw ({1}{2}){3}", unitLabels[2, (int)currentSettings.appliedKinState], unitLabels[0, (int)Unit.Percentage], unitLabels[1, (int)currentSettings.appliedKinState], '\u0009'));
                            if (currentDataLog.includeAngularVelPer.pitch) file.Write(string.Format("Angular {0} Pitch ({1}{2}){3}", unitLabels[2, (int)currentSettings.appliedKinState], unitLabels[0, (int)Unit.Percentage], unitLabels[1, (int)currentSettings.appliedKinState], '\u0009'));
                            if (currentDataLog.includeAngularVelPer.roll) file.Write(string.Format("Angular {0} Roll ({1}{2}){3}", unitLabels[2, (int)currentSettings.appliedKinState], unitLabels[0, (int)Unit.Percentage], unitLabels[1, (int)currentSettings.appliedKinState], '\u0009'));
                            // Head orientation is labeled in degrees. In the row branch the
                            // matching values are passed through ConvertFromPer with 0 and 180.
                            if (currentDataLog.includeHeadOrientDeg.yaw) file.Write(string.Format("Head Orientation Yaw (deg){0}", '\u0009'));
                            if (currentDataLog.includeHeadOrientDeg.pitch) file.Write(string.Format("Head Orientation Pitch (deg){0}", '\u0009'));
                            if (currentDataLog.includeHeadOrientDeg.roll) file.Write(string.Format("Head Orientation Roll (deg){0}", '\u0009'));
                            if (currentDataLog.includePerceivedVelPer.yaw) file.Write(string.Format("Perceived {0} Yaw ({1}{2}){3}", unitLabels[2, (int)currentSettings.appliedKinState], unitLabels[0, (int)Unit.Percentage], unitLabels[1, (int)currentSettings.appliedKinState], '\u0009'));
                            if (currentDataLog.includePerceivedVelPer.pitch) file.Write(string.Format("Perceived {0} Pitch ({1}{2}){3}", unitLabels[2, (int)currentSettings.appliedKinState], unitLabels[0, (int)Unit.Percentage], unitLabels[1, (int)currentSettings.appliedKinState], '\u0009'));
                            if (currentDataLog.includePerceivedVelPer.roll) file.Write(string.Format("Perceived {0} Roll ({1}{2}){3}", unitLabels[2, (int)currentSettings.appliedKinState], unitLabels[0, (int)Unit.Percentage], unitLabels[1, (int)currentSettings.appliedKinState], '\u0009'));
                            // Access level gates columns: any adminUnlock above zero adds the
                            // current and electrode columns, and only values above one add the
                            // stim command column. The row branch repeats both tests, so a change
                            // of adminUnlock after the header is written adds or drops row values
                            // without changing these labels.
                            if (adminUnlock > 0)
                            {
                                if (currentDataLog.includeCurrent.yaw) file.Write(string.Format("Current Yaw (mA){0}", '\u0009'));
                                if (currentDataLog.includeCurrent.pitch) file.Write(string.Format("Current Pitch (mA){0}", '\u0009'));
                                if (currentDataLog.includeCurrent.roll) file.Write(string.Format("Current Roll (mA){0}", '\u0009'));
                                if (currentDataLog.includeElectrodeOne) file.Write(string.Format("Electrode One (mA){0}", '\u0009'));
                                if (currentDataLog.includeElectrodeTwo) file.Write(string.Format("Electrode Two (mA){0}", '\u0009'));
                                if (currentDataLog.includeElectrodeThree) file.Write(string.Format("Electrode Three (mA){0}", '\u0009'));
                                if (currentDataLog.includeElectrodeFour) file.Write(string.Format("Electrode Four (mA){0}", '\u0009'));
                            }
                            if (adminUnlock > 1 && currentDataLog.includeStimCommands) file.Write(string.Format("Stim Commands{0}", '\u0009'));

                            // Ends the label line. Every label already carried its own tab, so no
                            // further separator is needed.
                            file.WriteLine();
                        }
                        // Cleared only after the file and its header were written without an
                        // exception. This switches every following call to the append branch.
                        currentDataLog.newFile = false;
                        // Asks for the pcboxDataLogNew picture box to be shown and enabled now
                        // that the file exists.
                        RequestPictureboxUpdate(pcboxDataLogNew, visible: true, enabled: true);
                        // The settings window is told only while it is open, and DisableNewFile
                        // receives false here.
                        if (settingsGUI.IsOpen) _guiSettingsForm.DisableNewFile(false);
                    }
                    catch (Exception ex)
                    {
                        // A failure is reported to the user and swallowed, so nothing propagates
                        // to the caller. newFile stays true, so the next call with logging on
                        // tries to create a new file again, and each failed attempt raises its own
                        // message box.
                        _publicFunctions.CustomMessageBox(true, "ERROR", "An error occurred: " + ex.Message, false, new Button[] { new Button { Text = "OK" } });
                    }
                }
                else
                {
                    try
                    {
                        // append is true, and the file is opened, written and closed on every
                        // call. Each row is therefore on disk as soon as the call returns, at the
                        // cost of reopening the file per row. The path is the one stored when the
                        // header was created.
                        using (var file = new System.IO.StreamWriter(currentDataLog.currentFile, true))
                        {
                            // The row time uses HH, a 24-hour clock, with milliseconds, unlike the
                            // 12-hour header time: 2:05:07 PM plus 42 ms is written as
                            // 14:05:07.042. It is read from the clock here, so it marks when the
                            // row was written.
                            if (currentDataLog.includeTime) file.Write(string.Format("{0:HH:mm:ss.fff}{1}", DateTime.Now, '\u0009'));

                            if (currentDataLog.includeInputSource)
                            {
                                // Spaces become underscores so the captured text stays one token;
                                // tabs inside it are not replaced and would split the field. The
                                // string is cleared after writing, so a row with nothing new
                                // stored since the previous row writes an empty field, just the
                                // tab.
                                file.Write(string.Format("{0}{1}", currentDataLog.currentInput.Replace(" ", "_"), '\u0009'));
                                currentDataLog.currentInput = "";
                            }

                            if (currentDataLog.includeRawData)
                            {
                                // Raw data follows the same replace-then-clear rule as the input
                                // source, so each row shows only what was stored into
                                // currentRawData since the previous row was written.
                                file.Write(string.Format("{0}{1}", currentDataLog.currentRawData.Replace(" ", "_"), '\u0009'));
                                currentDataLog.currentRawData = "";
                            }

                            // The custom format 0.### prints up to three decimals and drops
                            // trailing zeros: 12.3456 becomes 12.346 and 5.0 becomes 5. No culture
                            // is passed, so the decimal separator follows the current culture and
                            // is a comma in some locales.
                            if (currentDataLog.includeAngularVelPer.yaw) file.Write(string.Format("{0:0.###}{1}", angAccelInput.average.yaw, '\u0009'));
                            if (currentDataLog.includeAngularVelPer.pitch) file.Write(string.Format("{0:0.###}{1}", angAccelInput.average.pitch, '\u0009'));
                            if (currentDataLog.includeAngularVelPer.roll) file.Write(string.Format("{0:0.###}{1}", angAccelInput.average.roll, '\u0009'));

                            // The averaged head position is converted with ConvertFromPer using 0
                            // and 180 before printing, and the result fills the column labeled in
                            // degrees.
                            if (currentDataLog.includeHeadOrientDeg.yaw) file.Write(string.Format("{0:0.###}{1}", ConvertFromPer(headPosInput.average.yaw, 0f, 180f), '\u0009'));
                            if (currentDataLog.includeHeadOrientDeg.pitch) file.Write(string.Format("{0:0.###}{1}", ConvertFromPer(headPosInput.average.pitch, 0f, 180f), '\u0009'));
                            if (currentDataLog.includeHeadOrientDeg.roll) file.Write(string.Format("{0:0.###}{1}", ConvertFromPer(headPosInput.average.roll, 0f, 180f), '\u0009'));

                            // cur is computed on every row, even when no perceived column is
                            // enabled. The perceived columns print this value converted by
                            // ConvertToPer against the configured minimum and maximum current. The
                            // current columns below print the unconverted perceivedVals.average,
                            // so with both enabled the same average appears twice, once converted
                            // and once raw.
                            ThreeAxis cur = ThreeAxis.ConvertToPer(perceivedVals.average, currentSettings.stim.minCurrent, currentSettings.stim.maxCurrent);
                            if (currentDataLog.includePerceivedVelPer.yaw) file.Write(string.Format("{0:0.###}{1}", cur.yaw, '\u0009'));
                            if (currentDataLog.includePerceivedVelPer.pitch) file.Write(string.Format("{0:0.###}{1}", cur.pitch, '\u0009'));
                            if (currentDataLog.includePerceivedVelPer.roll) file.Write(string.Format("{0:0.###}{1}", cur.roll, '\u0009'));

                            if (adminUnlock > 0)
                            {
                                if (currentDataLog.includeCurrent.yaw) file.Write(string.Format("{0:0.###}{1}", perceivedVals.average.yaw, '\u0009'));
                                if (currentDataLog.includeCurrent.pitch) file.Write(string.Format("{0:0.###}{1}", perceivedVals.average.pitch, '\u0009'));
                                if (currentDataLog.includeCurrent.roll) file.Write(string.Format("{0:0.###}{1}", perceivedVals.average.roll, '\u0009'));

                                // The electrode cell depends on numOfPhases: 3 writes the primary,
                                // secondary and tertiary values tagged y, p and r; 2 writes
                                // primary as y and secondary as p/r; any other value writes the
                                // primary value alone. For example, with 2 phases, a primary of
                                // 1.5 and a secondary of 0.25, the cell reads y:1.5, p/r:0.25. The
                                // commas and spaces stay inside the cell, which still ends in one
                                // tab.
                                if (currentDataLog.includeElectrodeOne)
                                {
                                    if (currentHardwareMode.numOfPhases == 3)
                                        file.Write(string.Format("y:{0:0.###}, p:{1:0.###}, r:{2:0.###}{3}", electrodesPrimary.e1.val, electrodesSecondary.e1.val, electrodesTertiary.e1.val, '\u0009'));
                                    else if (currentHardwareMode.numOfPhases == 2)
                                        file.Write(string.Format("y:{0:0.###}, p/r:{1:0.###}{2}", electrodesPrimary.e1.val, electrodesSecondary.e1.val, '\u0009'));
                                    else
                                        file.Write(string.Format("{0:0.###}{1}", electrodesPrimary.e1.val, '\u0009'));
                                }
                                // Electrodes two to four repeat the electrode-one layout against
                                // e2, e3 and e4, so a change to the cell format has to be made in
                                // all four blocks.
                                if (currentDataLog.includeElectrodeTwo)
                                {
                                    if (currentHardwareMode.numOfPhases == 3)
                                        file.Write(string.Format("y:{0:0.###}, p:{1:0.###}, r:{2:0.###}{3}", electrodesPrimary.e2.val, electrodesSecondary.e2.val, electrodesTertiary.e2.val, '\u0009'));
                                    else if (currentHardwareMode.numOfPhases == 2)
                                        file.Write(string.Format("y:{0:0.###}, p/r:{1:0.###}{2}", electrodesPrimary.e2.val, electrodesSecondary.e2.val, '\u0009'));
                                    else
                                        file.Write(string.Format("{0:0.###}{1}", electrodesPrimary.e2.val, '\u0009'));
                                }
                                if (currentDataLog.includeElectrodeThree)
                                {
                                    if (currentHardwareMode.numOfPhases == 3)
                                        file.Write(string.Format("y:{0:0.###}, p:{1:0.###}, r:{2:0.###}{3}", electrodesPrimary.e3.val, electrodesSecondary.e3.val, electrodesTertiary.e3.val, '\u0009'));
                                    else if (currentHardwareMode.numOfPhases == 2)
                                        file.Write(string.Format("y:{0:0.###}, p/r:{1:0.###}{2}", electrodesPrimary.e3.val, electrodesSecondary.e3.val, '\u0009'));
                                    else
                                        file.Write(string.Format("{0:0.###}{1}", electrodesPrimary.e3.val, '\u0009'));
                                }
                                if (currentDataLog.includeElectrodeFour)
                                {
                                    if (currentHardwareMode.numOfPhases == 3)
                                        file.Write(string.Format("y:{0:0.###}, p:{1:0.###}, r:{2:0.###}{3}", electrodesPrimary.e4.val, electrodesSecondary.e4.val, electrodesTertiary.e4.val, '\u0009'));
                                    else if (currentHardwareMode.numOfPhases == 2)
                                        file.Write(string.Format("y:{0:0.###}, p/r:{1:0.###}{2}", electrodesPrimary.e4.val, electrodesSecondary.e4.val, '\u0009'));
                                    else
                                        file.Write(string.Format("{0:0.###}{1}", electrodesPrimary.e4.val, '\u0009'));
                                }
                            }

                            // The stim command is wrapped in angle brackets, so an empty command
                            // still shows as <>. Unlike the input and raw-data strings,
                            // stimCommand is not cleared here, and the same command repeats on
                            // every row until something else changes it.
                            if (adminUnlock > 1 && currentDataLog.includeStimCommands) file.Write(string.Format("<{0}>{1}", currentDataLog.stimCommand, '\u0009'));

                            // Ends the row, after which the using block closes the file.
                            file.WriteLine();
                        }
                    }
                    catch (Exception ex)
                    {
                        // An append failure drops this one row and is only reported. newFile stays
                        // false, so the next call appends to the same path again, and a lasting
                        // error such as a removed folder shows one message box per call.
                        _publicFunctions.CustomMessageBox(true, "ERROR", "An error occurred: " + ex.Message, false, new Button[] { new Button { Text = "OK" } });
                    }
                }
            }
        }
    }
}
