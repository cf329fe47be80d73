/*
 * Builds the UDP, textfile, logging, graphics and settings menus plus input-status panels, wiring
 * their event handlers.
 */
using _norvoNo.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        /// <summary>
        /// The form's resource manager supplies only the axis-orientation panel's background image.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var resources = new ComponentResourceManager(typeof(GUI_Settings));

            menuUdpStartSignal.DropDownItems.AddRange(new ToolStripItem[] {
                        menuUdpStartMessageHeader,
                        menutxtboxUdpStartMessage,
                        menuUdpStopMessageHeader,
                        menutxtboxUdpStopMessage});
            menuUdpStartSignal.Name = "menuUdpStartSignal";
            menuUdpStartSignal.Size = new Size(170, 22);
            menuUdpStartSignal.Text = "Start/Stop Signal";
            //
            // menuUdpStartMessageHeader
            // 
            menuUdpStartMessageHeader.ForeColor = SystemColors.ControlDarkDark;
            menuUdpStartMessageHeader.Name = "menuUdpStartMessageHeader";
            menuUdpStartMessageHeader.Size = new Size(160, 22);
            menuUdpStartMessageHeader.Text = "Start Message";
            // 
            // menutxtboxUdpStartMessage
            // 
            menutxtboxUdpStartMessage.Name = "menutxtboxUdpStartMessage";
            menutxtboxUdpStartMessage.Size = new Size(98, 23);
            menutxtboxUdpStartMessage.KeyDown += new KeyEventHandler(menutxtboxUdpStartMessage_KeyDown);
            menutxtboxUdpStartMessage.TextChanged += new System.EventHandler(menutxtboxUdpStartMessage_TextChanged);
            // 
            // menuUdpStopMessageHeader
            // 
            menuUdpStopMessageHeader.ForeColor = SystemColors.ControlDarkDark;
            menuUdpStopMessageHeader.Name = "menuUdpStopMessageHeader";
            menuUdpStopMessageHeader.Size = new Size(160, 22);
            menuUdpStopMessageHeader.Text = "Stop Message";
            // 
            // menutxtboxUdpStopMessage
            // 
            menutxtboxUdpStopMessage.Name = "menutxtboxUdpStopMessage";
            menutxtboxUdpStopMessage.Size = new Size(98, 23);
            menutxtboxUdpStopMessage.KeyDown += new KeyEventHandler(menutxtboxUdpStopMessage_KeyDown);
            menutxtboxUdpStopMessage.TextChanged += new System.EventHandler(menutxtboxUdpStopMessage_TextChanged);
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new Size(167, 6);
            // 
            // menuUdpOpen
            // 
            menuUdpOpen.Name = "menuUdpOpen";
            menuUdpOpen.Size = new Size(170, 22);
            menuUdpOpen.Text = "OPEN";
            menuUdpOpen.Click += new System.EventHandler(this.menuUdpOpen_Click);
            // 
            // menuUdpClose
            // 
            menuUdpClose.Name = "menuUdpClose";
            menuUdpClose.Size = new Size(170, 22);
            menuUdpClose.Text = "CLOSE";
            menuUdpClose.Click += new EventHandler(menuUdpClose_Click);
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new Size(167, 6);
            // 
            // menuUdpResetDataBits
            // 
            menuUdpResetDataBits.Name = "menuUdpResetDataBits";
            menuUdpResetDataBits.Size = new Size(170, 22);
            menuUdpResetDataBits.Text = "RESET DATA BITS";
            menuUdpResetDataBits.Click += new System.EventHandler(this.menuUdpResetDataBits_Click);

            // 
            // menuTxtfile
            // 
            menuTxtfile.DropDownItems.AddRange(new ToolStripItem[] {
                menucmboxTxtfile,
                menuTxtfileBrowse,
                menuTxtfileConvert,
                menuTxtfileDelete,
                toolStripSeparator19,
                menuTxtfileInterval,
                menutxtboxTxtfileInterval,
                toolStripSeparator14,
                menuTxtfileLoad,
                menuTxtfileRelease});
            menuTxtfile.Name = "menuTxtfile";
            menuTxtfile.Size = new Size(190, 22);
            menuTxtfile.Text = "Textfile";
            // 
            // menucmboxTxtfile
            // 
            menucmboxTxtfile.DropDownStyle = ComboBoxStyle.DropDownList;
            menucmboxTxtfile.Font = new Font("Maven Pro", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menucmboxTxtfile.Name = "menucmboxTxtfile";
            menucmboxTxtfile.RightToLeft = RightToLeft.Yes;
            menucmboxTxtfile.Size = new Size(121, 24);
            menucmboxTxtfile.SelectedIndexChanged += new EventHandler(menucmboxTxtfile_SelectedIndexChanged);
            // 
            // menuTxtfileBrowse
            // 
            menuTxtfileBrowse.Name = "menuTxtfileBrowse";
            menuTxtfileBrowse.Size = new Size(183, 22);
            menuTxtfileBrowse.Text = "BROWSE";
            menuTxtfileBrowse.Click += new EventHandler(menuTxtfileBrowse_Click);
            // 
            // menuTxtfileConvert
            // 
            menuTxtfileConvert.DropDownItems.AddRange(new ToolStripItem[] { menuTxtfileConvertSelect });
            menuTxtfileConvert.Name = "menuTxtfileConvert";
            menuTxtfileConvert.Size = new Size(183, 22);
            menuTxtfileConvert.Text = "CONVERT FILE";
            // 
            // menuTxtfileConvertSelect
            // 
            menuTxtfileConvertSelect.Name = "menuTxtfileConvertSelect";
            menuTxtfileConvertSelect.Size = new Size(111, 22);
            menuTxtfileConvertSelect.Text = "Select ";
            // 
            // menuTxtfileDelete
            // 
            menuTxtfileDelete.Name = "menuTxtfileDelete";
            menuTxtfileDelete.Size = new Size(183, 22);
            menuTxtfileDelete.Text = "DELETE FROM LIST";
            menuTxtfileDelete.Click += new EventHandler(menuTxtfileDelete_Click);
            // 
            // toolStripSeparator19
            // 
            toolStripSeparator19.Name = "toolStripSeparator19";
            toolStripSeparator19.Size = new Size(180, 6);
            // 
            // menuTxtfileInterval
            // 
            menuTxtfileInterval.ForeColor = SystemColors.ControlDarkDark;
            menuTxtfileInterval.Name = "menuTxtfileInterval";
            menuTxtfileInterval.Size = new Size(183, 22);
            menuTxtfileInterval.Text = "Interval Period (ms)";
            // 
            // menutxtboxTxtfileInterval
            // 
            menutxtboxTxtfileInterval.Font = new Font("Maven Pro", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menutxtboxTxtfileInterval.Name = "menutxtboxTxtfileInterval";
            menutxtboxTxtfileInterval.Size = new Size(98, 22);
            menutxtboxTxtfileInterval.KeyDown += new KeyEventHandler(menutxtboxTxtfileInterval_KeyDown);
            menutxtboxTxtfileInterval.TextChanged += new EventHandler(menutxtboxTxtfileInterval_TextChanged);
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new Size(180, 6);
            // 
            // menuTxtfileLoad
            // 
            menuTxtfileLoad.Name = "menuTxtfileLoad";
            menuTxtfileLoad.Size = new Size(183, 22);
            menuTxtfileLoad.Text = "LOAD";
            menuTxtfileLoad.Click += new EventHandler(menuTxtfileLoad_Click);
            // 
            // menuTxtfileRelease
            // 
            menuTxtfileRelease.Name = "menuTxtfileRelease";
            menuTxtfileRelease.Size = new Size(183, 22);
            menuTxtfileRelease.Text = "RELEASE";
            menuTxtfileRelease.Click += new EventHandler(menuTxtfileRelease_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(187, 6);
            // 
            // menuMonitorDataType
            // 
            menuMonitorDataType.DropDownItems.AddRange(new ToolStripItem[] {
        menuMonitorDataShowFull,
        menuMonitorDataShowStripped,
        tlstrpHardwareMonitorOptions,
        menuMonitorDataSent,
        menuMonitorDataReceive});
            menuMonitorDataType.Name = "menuMonitorDataType";
            menuMonitorDataType.Size = new Size(190, 22);
            menuMonitorDataType.Text = "Monitor Data Options";
            // 
            // menuMonitorDataShowFull
            // 
            menuMonitorDataShowFull.CheckOnClick = true;
            menuMonitorDataShowFull.Name = "menuMonitorDataShowFull";
            menuMonitorDataShowFull.Size = new Size(215, 22);
            menuMonitorDataShowFull.Text = "Show Full Data";
            menuMonitorDataShowFull.Click += new EventHandler(menuMonitorDataShowFull_Click);
            // 
            // menuMonitorDataShowStripped
            // 
            menuMonitorDataShowStripped.Checked = true;
            menuMonitorDataShowStripped.CheckOnClick = true;
            menuMonitorDataShowStripped.CheckState = CheckState.Checked;
            menuMonitorDataShowStripped.Name = "menuMonitorDataShowStripped";
            menuMonitorDataShowStripped.Size = new Size(215, 22);
            menuMonitorDataShowStripped.Text = "Show Stripped Data";
            menuMonitorDataShowStripped.Click += new EventHandler(menuMonitorDataShowStripped_Click);
            // 
            // tlstrpHardwareMonitorOptions
            // 
            tlstrpHardwareMonitorOptions.Name = "tlstrpHardwareMonitorOptions";
            tlstrpHardwareMonitorOptions.Size = new Size(212, 6);
            // 
            // menuMonitorDataSent
            // 
            menuMonitorDataSent.Name = "menuMonitorDataSent";
            menuMonitorDataSent.Size = new Size(215, 22);
            menuMonitorDataSent.Text = "Show Sent Messages";
            menuMonitorDataSent.Click += new EventHandler(menuMonitorDataSent_Click);
            // 
            // menuMonitorDataReceive
            // 
            menuMonitorDataReceive.Name = "menuMonitorDataReceive";
            menuMonitorDataReceive.Size = new Size(215, 22);
            menuMonitorDataReceive.Text = "Show Received Messages";
            menuMonitorDataReceive.Click += new EventHandler(menuMonitorDataReceive_Click);
            // 
            // toolStripSeparator20
            // 
            toolStripSeparator20.Name = "toolStripSeparator20";
            toolStripSeparator20.Size = new Size(187, 6);
            // 
            // menuRunInputs
            // 
            menuRunInputs.Name = "menuRunInputs";
            menuRunInputs.Size = new Size(190, 22);
            menuRunInputs.Text = "RUN INPUTS";
            menuRunInputs.Click += new System.EventHandler(this.menuRunInputs_Click);
            // 
            // menuDataLogging
            // 
            menuDataLogging.DropDownItems.AddRange(new ToolStripItem[] {
        menuDataLogProfile,
        toolStripSeparatorDataLogProfile,
        menuDataLogFileLocation,
        toolStripSeparator34,
        menuDataLogLog,
        menuDataLogAskForName,
        menuDataLogNewFile,
        toolStripSeparator4,
        menuDataLogInclude});
            menuDataLogging.Name = "menuDataLogging";
            menuDataLogging.Size = new Size(92, 20);
            menuDataLogging.Text = "Data Logging";
            // 
            // menuDataLogProfile
            // 
            menuDataLogProfile.DropDownItems.AddRange(new ToolStripItem[] {
        menucmboxDataLogProfile,
        menuDataLogProfileSave,
        menuDataLogProfileDelete,
        toolStripSeparator33});
            menuDataLogProfile.Name = "menuDataLogProfile";
            menuDataLogProfile.Size = new Size(218, 22);
            menuDataLogProfile.Text = "Profile";
            // 
            // menucmboxDataLogProfile
            // 
            menucmboxDataLogProfile.Font = new Font("Maven Pro", 8.999999F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menucmboxDataLogProfile.Name = "menucmboxDataLogProfile";
            menucmboxDataLogProfile.Size = new Size(121, 24);
            menucmboxDataLogProfile.SelectedIndexChanged += new EventHandler(menucmboxDataLogProfile_SelectedIndexChanged);
            // 
            // menuDataLogProfileSave
            // 
            menuDataLogProfileSave.Name = "menuDataLogProfileSave";
            menuDataLogProfileSave.Size = new Size(181, 22);
            menuDataLogProfileSave.Text = "SAVE PROFILE";
            menuDataLogProfileSave.Click += new EventHandler(menuDataLogProfileSave_Click);
            // 
            // menuDataLogProfileDelete
            // 
            menuDataLogProfileDelete.Name = "menuDataLogProfileDelete";
            menuDataLogProfileDelete.Size = new Size(181, 22);
            menuDataLogProfileDelete.Text = "DELETE PROFILE";
            menuDataLogProfileDelete.Click += new EventHandler(menuDataLogProfileDelete_Click);
            // 
            // toolStripSeparator33
            // 
            toolStripSeparator33.Name = "toolStripSeparator33";
            toolStripSeparator33.Size = new Size(178, 6);
            // 
            // toolStripSeparatorDataLogProfile
            // 
            toolStripSeparatorDataLogProfile.Name = "toolStripSeparatorDataLogProfile";
            toolStripSeparatorDataLogProfile.Size = new Size(215, 6);
            // 
            // menuDataLogFileLocation
            // 
            menuDataLogFileLocation.Name = "menuDataLogFileLocation";
            menuDataLogFileLocation.Size = new Size(218, 22);
            menuDataLogFileLocation.Text = "UPDATE WRITE LOCATION";
            menuDataLogFileLocation.Click += new EventHandler(menuDataLogFileLocation_Click);
            // 
            // toolStripSeparator34
            // 
            toolStripSeparator34.Name = "toolStripSeparator34";
            toolStripSeparator34.Size = new Size(215, 6);
            // 
            // menuDataLogLog
            // 
            menuDataLogLog.Name = "menuDataLogLog";
            menuDataLogLog.Size = new Size(218, 22);
            menuDataLogLog.Text = "enable logging";
            menuDataLogLog.Click += new EventHandler(menuDataLogLog_Click);
            // 
            // menuDataLogAskForName
            // 
            menuDataLogAskForName.Name = "menuDataLogAskForName";
            menuDataLogAskForName.Size = new Size(218, 22);
            menuDataLogAskForName.Text = "ask for subject name";
            menuDataLogAskForName.Click += new EventHandler(menuDataLogAskForName_Click);
            // 
            // menuDataLogNewFile
            // 
            menuDataLogNewFile.Name = "menuDataLogNewFile";
            menuDataLogNewFile.Size = new Size(218, 22);
            menuDataLogNewFile.Text = "new file";
            menuDataLogNewFile.Click += new EventHandler(menuDataLogNewFile_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(215, 6);
            // 
            // menuDataLogInclude
            // 
            menuDataLogInclude.DropDownItems.AddRange(new ToolStripItem[] {
        menuDataLogIncludeTime,
        menuDataLogIncludeInputProfile,
        menuDataLogIncludeHardwareSettings,
        menuDataLogIncludeHardwareProfile,
        menuDataLogIncludeUserProfile,
        toolStripSeparator23,
        menuDataLogIncludeInputSource,
        menuDataLogIncludeRawData,
        menuDataLogIncludeAngAccelPer,
        menuDataLogIncludeHeadPosDeg,
        menuDataLogIncludePerceivedAngAccelPer,
        toolStripSeparator28,
        menuDataLogIncludeStimCurrents,
        menuDataLogIncludeElectrodes,
        menuDataLogIncludeStimCommands});
            menuDataLogInclude.Name = "menuDataLogInclude";
            menuDataLogInclude.Size = new Size(218, 22);
            menuDataLogInclude.Text = "Includes";
            // 
            // menuDataLogIncludeTime
            // 
            menuDataLogIncludeTime.Name = "menuDataLogIncludeTime";
            menuDataLogIncludeTime.Size = new Size(235, 22);
            menuDataLogIncludeTime.Text = "time";
            menuDataLogIncludeTime.Click += new EventHandler(menuDataLogIncludeTime_Click);
            // 
            // menuDataLogIncludeInputProfile
            // 
            menuDataLogIncludeInputProfile.Name = "menuDataLogIncludeInputProfile";
            menuDataLogIncludeInputProfile.Size = new Size(235, 22);
            menuDataLogIncludeInputProfile.Text = "input settings";
            menuDataLogIncludeInputProfile.Click += new EventHandler(menuDataLogIncludeInputProfile_Click);
            // 
            // menuDataLogIncludeHardwareSettings
            // 
            menuDataLogIncludeHardwareSettings.Name = "menuDataLogIncludeHardwareSettings";
            menuDataLogIncludeHardwareSettings.Size = new Size(235, 22);
            menuDataLogIncludeHardwareSettings.Text = "hardware information";
            menuDataLogIncludeHardwareSettings.Click += new EventHandler(menuDataLogIncludeHardwareSettings_Click);
            // 
            // menuDataLogIncludeHardwareProfile
            // 
            menuDataLogIncludeHardwareProfile.Name = "menuDataLogIncludeHardwareProfile";
            menuDataLogIncludeHardwareProfile.Size = new Size(235, 22);
            menuDataLogIncludeHardwareProfile.Text = "hardware settings";
            menuDataLogIncludeHardwareProfile.Click += new EventHandler(menuDatalogIncludeHardwareProfile_Click);
            // 
            // menuDataLogIncludeUserProfile
            // 
            menuDataLogIncludeUserProfile.Name = "menuDataLogIncludeUserProfile";
            menuDataLogIncludeUserProfile.Size = new Size(235, 22);
            menuDataLogIncludeUserProfile.Text = "user settings";
            menuDataLogIncludeUserProfile.Click += new EventHandler(menuDataLogIncludeUserProfile_Click);
            // 
            // toolStripSeparator23
            // 
            toolStripSeparator23.Name = "toolStripSeparator23";
            toolStripSeparator23.Size = new Size(232, 6);
            // 
            // menuDataLogIncludeInputSource
            // 
            menuDataLogIncludeInputSource.Name = "menuDataLogIncludeInputSource";
            menuDataLogIncludeInputSource.Size = new Size(235, 22);
            menuDataLogIncludeInputSource.Text = "input source";
            menuDataLogIncludeInputSource.Click += new EventHandler(menuDataLogIncludeInputSource_Click);
            // 
            // menuDataLogIncludeRawData
            // 
            menuDataLogIncludeRawData.Name = "menuDataLogIncludeRawData";
            menuDataLogIncludeRawData.Size = new Size(235, 22);
            menuDataLogIncludeRawData.Text = "raw data";
            menuDataLogIncludeRawData.Click += new EventHandler(menuDataLogIncludeRawData_Click);
            // 
            // menuDataLogIncludeAngAccelPer
            // 
            menuDataLogIncludeAngAccelPer.DropDownItems.AddRange(new ToolStripItem[] {
        menuDataLogIncludeAngAccelPerYaw,
        menuDataLogIncludeAngAccelPerPitch,
        menuDataLogIncludeAngAccelPerRoll});
            menuDataLogIncludeAngAccelPer.Name = "menuDataLogIncludeAngAccelPer";
            menuDataLogIncludeAngAccelPer.Size = new Size(235, 22);
            menuDataLogIncludeAngAccelPer.Text = "Angular Velocities Percents";
            menuDataLogIncludeAngAccelPer.Click += new EventHandler(menuDataLogIncludeAngAccelPer_Click);
            // 
            // menuDataLogIncludeAngAccelPerYaw
            // 
            menuDataLogIncludeAngAccelPerYaw.Name = "menuDataLogIncludeAngAccelPerYaw";
            menuDataLogIncludeAngAccelPerYaw.Size = new Size(101, 22);
            menuDataLogIncludeAngAccelPerYaw.Text = "yaw";
            menuDataLogIncludeAngAccelPerYaw.Click += new EventHandler(menuDataLogIncludeAngAccelPerYaw_Click);
            // 
            // menuDataLogIncludeAngAccelPerPitch
            // 
            menuDataLogIncludeAngAccelPerPitch.Name = "menuDataLogIncludeAngAccelPerPitch";
            menuDataLogIncludeAngAccelPerPitch.Size = new Size(101, 22);
            menuDataLogIncludeAngAccelPerPitch.Text = "pitch";
            menuDataLogIncludeAngAccelPerPitch.Click += new EventHandler(menuDataLogIncludeAngAccelPerPitch_Click);
            // 
            // menuDataLogIncludeAngAccelPerRoll
            // 
            menuDataLogIncludeAngAccelPerRoll.Name = "menuDataLogIncludeAngAccelPerRoll";
            menuDataLogIncludeAngAccelPerRoll.Size = new Size(101, 22);
            menuDataLogIncludeAngAccelPerRoll.Text = "roll";
            menuDataLogIncludeAngAccelPerRoll.Click += new EventHandler(menuDataLogIncludeAngAccelPerRoll_Click);
            // 
            // menuDataLogIncludeHeadPosDeg
            // 
            menuDataLogIncludeHeadPosDeg.DropDownItems.AddRange(new ToolStripItem[] {
        menuDataLogIncludeHeadPosDegYaw,
        menuDataLogIncludeHeadPosDegPitch,
        menuDataLogIncludeHeadPosDegRoll});
            menuDataLogIncludeHeadPosDeg.Name = "menuDataLogIncludeHeadPosDeg";
            menuDataLogIncludeHeadPosDeg.Size = new Size(235, 22);
            menuDataLogIncludeHeadPosDeg.Text = "Head Orientation Degrees";
            menuDataLogIncludeHeadPosDeg.Click += new EventHandler(menuDataLogIncludeHeadPosDeg_Click);
            // 
            // menuDataLogIncludeHeadPosDegYaw
            // 
            menuDataLogIncludeHeadPosDegYaw.Name = "menuDataLogIncludeHeadPosDegYaw";
            menuDataLogIncludeHeadPosDegYaw.Size = new Size(101, 22);
            menuDataLogIncludeHeadPosDegYaw.Text = "yaw";
            menuDataLogIncludeHeadPosDegYaw.Click += new EventHandler(menuDataLogIncludeHeadPosDegYaw_Click);
            // 
            // menuDataLogIncludeHeadPosDegPitch
            // 
            menuDataLogIncludeHeadPosDegPitch.Name = "menuDataLogIncludeHeadPosDegPitch";
            menuDataLogIncludeHeadPosDegPitch.Size = new Size(101, 22);
            menuDataLogIncludeHeadPosDegPitch.Text = "pitch";
            menuDataLogIncludeHeadPosDegPitch.Click += new EventHandler(menuDataLogIncludeHeadPosDegPitch_Click);
            // 
            // menuDataLogIncludeHeadPosDegRoll
            // 
            menuDataLogIncludeHeadPosDegRoll.Name = "menuDataLogIncludeHeadPosDegRoll";
            menuDataLogIncludeHeadPosDegRoll.Size = new Size(101, 22);
            menuDataLogIncludeHeadPosDegRoll.Text = "roll";
            menuDataLogIncludeHeadPosDegRoll.Click += new EventHandler(menuDataLogIncludeHeadPosDegRoll_Click);
            // 
            // menuDataLogIncludePerceivedAngAccelPer
            // 
            menuDataLogIncludePerceivedAngAccelPer.DropDownItems.AddRange(new ToolStripItem[] {
        menuDataLogIncludePerceivedAngAccelPerYaw,
        menuDataLogIncludePerceivedAngAccelPerPitch,
        menuDataLogIncludePerceivedAngAccelPerRoll});
            menuDataLogIncludePerceivedAngAccelPer.Name = "menuDataLogIncludePerceivedAngAccelPer";
            menuDataLogIncludePerceivedAngAccelPer.Size = new Size(235, 22);
            menuDataLogIncludePerceivedAngAccelPer.Text = "Perceived Velocities Percents";
            menuDataLogIncludePerceivedAngAccelPer.Click += new EventHandler(menuDataLogIncludePerceivedAngAccelPer_Click);
            // 
            // menuDataLogIncludePerceivedAngAccelPerYaw
            // 
            menuDataLogIncludePerceivedAngAccelPerYaw.Name = "menuDataLogIncludePerceivedAngAccelPerYaw";
            menuDataLogIncludePerceivedAngAccelPerYaw.Size = new Size(101, 22);
            menuDataLogIncludePerceivedAngAccelPerYaw.Text = "yaw";
            menuDataLogIncludePerceivedAngAccelPerYaw.Click += new EventHandler(menuDataLogIncludePerceivedAngAccelPerYaw_Click);
            // 
            // menuDataLogIncludePerceivedAngAccelPerPitch
            // 
            menuDataLogIncludePerceivedAngAccelPerPitch.Name = "menuDataLogIncludePerceivedAngAccelPerPitch";
            menuDataLogIncludePerceivedAngAccelPerPitch.Size = new Size(101, 22);
            menuDataLogIncludePerceivedAngAccelPerPitch.Text = "pitch";
            menuDataLogIncludePerceivedAngAccelPerPitch.Click += new EventHandler(menuDataLogIncludePerceivedAngAccelPerPitch_Click);
            // 
            // menuDataLogIncludePerceivedAngAccelPerRoll
            // 
            menuDataLogIncludePerceivedAngAccelPerRoll.Name = "menuDataLogIncludePerceivedAngAccelPerRoll";
            menuDataLogIncludePerceivedAngAccelPerRoll.Size = new Size(101, 22);
            menuDataLogIncludePerceivedAngAccelPerRoll.Text = "roll";
            menuDataLogIncludePerceivedAngAccelPerRoll.Click += new EventHandler(menuDataLogIncludePerceivedAngAccelPerRoll_Click);
            // 
            // toolStripSeparator28
            // 
            toolStripSeparator28.Name = "toolStripSeparator28";
            toolStripSeparator28.Size = new Size(232, 6);
            // 
            // menuDataLogIncludeStimCurrents
            // 
            menuDataLogIncludeStimCurrents.DropDownItems.AddRange(new ToolStripItem[] {
        menuDataLogIncludeStimCurrentsYaw,
        menuDataLogIncludeStimCurrentsPitch,
        menuDataLogIncludeStimCurrentsRoll});
            menuDataLogIncludeStimCurrents.Name = "menuDataLogIncludeStimCurrents";
            menuDataLogIncludeStimCurrents.Size = new Size(235, 22);
            menuDataLogIncludeStimCurrents.Text = "Stimulation Currents";
            menuDataLogIncludeStimCurrents.Click += new EventHandler(menuDataLogIncludeStimCurrents_Click);
            // 
            // menuDataLogIncludeStimCurrentsYaw
            // 
            menuDataLogIncludeStimCurrentsYaw.Name = "menuDataLogIncludeStimCurrentsYaw";
            menuDataLogIncludeStimCurrentsYaw.Size = new Size(145, 22);
            menuDataLogIncludeStimCurrentsYaw.Text = "yaw current";
            menuDataLogIncludeStimCurrentsYaw.Click += new EventHandler(menuDataLogIncludeStimCurrentsYaw_Click);
            // 
            // menuDataLogIncludeStimCurrentsPitch
            // 
            menuDataLogIncludeStimCurrentsPitch.Name = "menuDataLogIncludeStimCurrentsPitch";
            menuDataLogIncludeStimCurrentsPitch.Size = new Size(145, 22);
            menuDataLogIncludeStimCurrentsPitch.Text = "pitch current";
            menuDataLogIncludeStimCurrentsPitch.Click += new EventHandler(menuDataLogIncludeStimCurrentsPitch_Click);
            // 
            // menuDataLogIncludeStimCurrentsRoll
            // 
            menuDataLogIncludeStimCurrentsRoll.Name = "menuDataLogIncludeStimCurrentsRoll";
            menuDataLogIncludeStimCurrentsRoll.Size = new Size(145, 22);
            menuDataLogIncludeStimCurrentsRoll.Text = "roll current";
            menuDataLogIncludeStimCurrentsRoll.Click += new EventHandler(menuDataLogIncludeStimCurrentsRoll_Click);
            // 
            // menuDataLogIncludeElectrodes
            // 
            menuDataLogIncludeElectrodes.DropDownItems.AddRange(new ToolStripItem[] {
        menuDataLogIncludeElectrodesE1,
        menuDataLogIncludeElectrodesE2,
        menuDataLogIncludeElectrodesE3,
        menuDataLogIncludeElectrodesE4});
            menuDataLogIncludeElectrodes.Name = "menuDataLogIncludeElectrodes";
            menuDataLogIncludeElectrodes.Size = new Size(235, 22);
            menuDataLogIncludeElectrodes.Text = "Stimulation Electrodes";
            menuDataLogIncludeElectrodes.Click += new EventHandler(menuDataLogIncludeElectrodes_Click);
            // 
            // menuDataLogIncludeElectrodesE1
            // 
            menuDataLogIncludeElectrodesE1.Name = "menuDataLogIncludeElectrodesE1";
            menuDataLogIncludeElectrodesE1.Size = new Size(137, 22);
            menuDataLogIncludeElectrodesE1.Text = "electrode 1";
            menuDataLogIncludeElectrodesE1.Click += new EventHandler(menuDataLogIncludeElectrodesE1_Click);
            // 
            // menuDataLogIncludeElectrodesE2
            // 
            menuDataLogIncludeElectrodesE2.Name = "menuDataLogIncludeElectrodesE2";
            menuDataLogIncludeElectrodesE2.Size = new Size(137, 22);
            menuDataLogIncludeElectrodesE2.Text = "electrode 2";
            menuDataLogIncludeElectrodesE2.Click += new EventHandler(menuDataLogIncludeElectrodesE2_Click);
            // 
            // menuDataLogIncludeElectrodesE3
            // 
            menuDataLogIncludeElectrodesE3.Name = "menuDataLogIncludeElectrodesE3";
            menuDataLogIncludeElectrodesE3.Size = new Size(137, 22);
            menuDataLogIncludeElectrodesE3.Text = "electrode 3";
            menuDataLogIncludeElectrodesE3.Click += new EventHandler(menuDataLogIncludeElectrodesE3_Click);
            // 
            // menuDataLogIncludeElectrodesE4
            // 
            menuDataLogIncludeElectrodesE4.Name = "menuDataLogIncludeElectrodesE4";
            menuDataLogIncludeElectrodesE4.Size = new Size(137, 22);
            menuDataLogIncludeElectrodesE4.Text = "electrode 4";
            menuDataLogIncludeElectrodesE4.Click += new EventHandler(menuDataLogIncludeElectrodesE4_Click);
            // 
            // menuDataLogIncludeStimCommands
            // 
            menuDataLogIncludeStimCommands.Name = "menuDataLogIncludeStimCommands";
            menuDataLogIncludeStimCommands.Size = new Size(235, 22);
            menuDataLogIncludeStimCommands.Text = "stim commands";
            menuDataLogIncludeStimCommands.Click += new EventHandler(menuDataLogIncludeStimCommands_Click);

            // 
            // menuGraphics
            // 
            menuGraphics.DropDownItems.AddRange(new ToolStripItem[] {
        menuSettingsPlane3DModel,
        menuSettingsHead3DModel,
        tlsrpModels,
        menuSettingsShowArrows,
        menuSettingsShowCurrentVals,
        menuSettingsShowElectrodeVals,
        tlsrpShowValues,
        menuSettingsChangeSize});
            menuGraphics.Name = "menuGraphics";
            menuGraphics.Size = new Size(67, 20);
            menuGraphics.Text = "Graphics";
            // 
            // menuSettingsPlane3DModel
            // 
            menuSettingsPlane3DModel.Name = "menuSettingsPlane3DModel";
            menuSettingsPlane3DModel.Size = new Size(198, 22);
            menuSettingsPlane3DModel.Text = "plane 3D model";
            menuSettingsPlane3DModel.Click += new EventHandler(menuSettingsPlane3DModel_Click);
            // 
            // menuSettingsHead3DModel
            // 
            menuSettingsHead3DModel.Name = "menuSettingsHead3DModel";
            menuSettingsHead3DModel.Size = new Size(198, 22);
            menuSettingsHead3DModel.Text = "head 3D model";
            menuSettingsHead3DModel.Click += new EventHandler(menuSettingsHead3DModel_Click);
            // 
            // tlsrpModels
            // 
            tlsrpModels.Name = "tlsrpModels";
            tlsrpModels.Size = new Size(195, 6);
            // 
            // menuSettingsShowArrows
            // 
            menuSettingsShowArrows.Name = "menuSettingsShowArrows";
            menuSettingsShowArrows.Size = new Size(198, 22);
            menuSettingsShowArrows.Text = "show arrows";
            menuSettingsShowArrows.Click += new EventHandler(menuSettingsShowArrows_Click);
            // 
            // menuSettingsShowCurrentVals
            // 
            menuSettingsShowCurrentVals.Name = "menuSettingsShowCurrentVals";
            menuSettingsShowCurrentVals.Size = new Size(198, 22);
            menuSettingsShowCurrentVals.Text = "show current values";
            menuSettingsShowCurrentVals.Click += new EventHandler(menuSettingsShowCurrentVals_Click);
            // 
            // menuSettingsShowElectrodeVals
            // 
            menuSettingsShowElectrodeVals.Name = "menuSettingsShowElectrodeVals";
            menuSettingsShowElectrodeVals.Size = new Size(198, 22);
            menuSettingsShowElectrodeVals.Text = "show electrode values";
            menuSettingsShowElectrodeVals.Click += new EventHandler(menuSettingsShowElectrodeVals_Click);
            // 
            // tlsrpShowValues
            // 
            tlsrpShowValues.Name = "tlsrpShowValues";
            tlsrpShowValues.Size = new Size(195, 6);
            // 
            // menuSettingsChangeSize
            // 
            menuSettingsChangeSize.Name = "menuSettingsChangeSize";
            menuSettingsChangeSize.Size = new Size(198, 22);
            menuSettingsChangeSize.Text = "size change";
            menuSettingsChangeSize.Click += new EventHandler(menuSettingsChangeSize_Click);
            // 
            // menuSettings
            // 
            menuSettings.DropDownItems.AddRange(new ToolStripItem[] {
        menuSettingsProfile,
        toolStripSeparatorSettingsProfile,
        menuSettingsShowErrors,
        toolStripSeparator32,
        menuSettingsCheckForUpdate,
        menuSettingsHardwareVer,
        tlsrpSensModels,
        menuSettingsSensitivityModelType,
        tlstripStimOnset,
        menuSettingsStimRate,
        tlsrpResetRegistry,
        menuSettingsResetRegistry});
            menuSettings.Font = new Font("Maven Pro", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuSettings.Name = "menuSettings";
            menuSettings.Size = new Size(63, 20);
            menuSettings.Text = "Settings";
            // 
            // menuSettingsProfile
            // 
            menuSettingsProfile.DropDownItems.AddRange(new ToolStripItem[] {
        menucmboxSettingsProfile,
        toolStripSeparator35,
        menuSettingsProfileSave,
        menuSettingsProfileDelete});
            menuSettingsProfile.Name = "menuSettingsProfile";
            menuSettingsProfile.Size = new Size(212, 22);
            menuSettingsProfile.Text = "Profile";
            // 
            // menucmboxSettingsProfile
            // 
            menucmboxSettingsProfile.Name = "menucmboxSettingsProfile";
            menucmboxSettingsProfile.Size = new Size(121, 23);
            menucmboxSettingsProfile.SelectedIndexChanged += new EventHandler(menucmboxSettingsProfile_SelectedIndexChanged);
            // 
            // toolStripSeparator35
            // 
            toolStripSeparator35.Name = "toolStripSeparator35";
            toolStripSeparator35.Size = new Size(178, 6);
            // 
            // menuSettingsProfileSave
            // 
            menuSettingsProfileSave.Name = "menuSettingsProfileSave";
            menuSettingsProfileSave.Size = new Size(181, 22);
            menuSettingsProfileSave.Text = "SAVE PROFILE";
            menuSettingsProfileSave.Click += new EventHandler(menuSettingsProfileSave_Click);
            // 
            // menuSettingsProfileDelete
            // 
            menuSettingsProfileDelete.Name = "menuSettingsProfileDelete";
            menuSettingsProfileDelete.Size = new Size(181, 22);
            menuSettingsProfileDelete.Text = "DELETE PROFILE";
            menuSettingsProfileDelete.Click += new EventHandler(menuSettingsProfileDelete_Click);
            // 
            // toolStripSeparatorSettingsProfile
            // 
            toolStripSeparatorSettingsProfile.Name = "toolStripSeparatorSettingsProfile";
            toolStripSeparatorSettingsProfile.Size = new Size(209, 6);
            // 
            // menuSettingsShowErrors
            // 
            menuSettingsShowErrors.Name = "menuSettingsShowErrors";
            menuSettingsShowErrors.Size = new Size(212, 22);
            menuSettingsShowErrors.Text = "show errors";
            menuSettingsShowErrors.Click += new EventHandler(menuSettingsShowErrors_Click);
            // 
            // toolStripSeparator32
            // 
            toolStripSeparator32.Name = "toolStripSeparator32";
            toolStripSeparator32.Size = new Size(209, 6);
            // 
            // menuSettingsCheckForUpdate
            // 
            menuSettingsCheckForUpdate.Name = "menuSettingsCheckForUpdate";
            menuSettingsCheckForUpdate.Size = new Size(212, 22);
            menuSettingsCheckForUpdate.Text = "CHECK FOR UPDATES";
            menuSettingsCheckForUpdate.Click += new EventHandler(menuSettingsCheckForUpdate_Click);
            // 
            // menuSettingsHardwareVer
            // 
            menuSettingsHardwareVer.Name = "menuSettingsHardwareVer";
            menuSettingsHardwareVer.Size = new Size(212, 22);
            menuSettingsHardwareVer.Text = "GET HARDWARE VER";
            menuSettingsHardwareVer.Click += new EventHandler(menuSettingsHardwareVer_Click);
            // 
            // tlsrpSensModels
            // 
            tlsrpSensModels.Name = "tlsrpSensModels";
            tlsrpSensModels.Size = new Size(209, 6);
            // 
            // menuSettingsSensitivityModelType
            // 
            menuSettingsSensitivityModelType.DropDownItems.AddRange(new ToolStripItem[] {
        menuSettingsSensitivityModelLinear,
        menuSettingsSensitivityModelCubic,
        menuSettingsSensitivityModelLogarithmic,
        menuSettingsSensitivityModelHill});
            menuSettingsSensitivityModelType.Name = "menuSettingsSensitivityModelType";
            menuSettingsSensitivityModelType.Size = new Size(212, 22);
            menuSettingsSensitivityModelType.Text = "Sensitivity Model Types";
            // 
            // menuSettingsSensitivityModelLinear
            // 
            menuSettingsSensitivityModelLinear.CheckOnClick = true;
            menuSettingsSensitivityModelLinear.Name = "menuSettingsSensitivityModelLinear";
            menuSettingsSensitivityModelLinear.Size = new Size(140, 22);
            menuSettingsSensitivityModelLinear.Text = "Linear";
            menuSettingsSensitivityModelLinear.Click += new EventHandler(menuSettingsSensitivityModelLinear_Click);
            // 
            // menuSettingsSensitivityModelCubic
            // 
            menuSettingsSensitivityModelCubic.CheckOnClick = true;
            menuSettingsSensitivityModelCubic.Name = "menuSettingsSensitivityModelCubic";
            menuSettingsSensitivityModelCubic.Size = new Size(140, 22);
            menuSettingsSensitivityModelCubic.Text = "Cubic";
            menuSettingsSensitivityModelCubic.Click += new EventHandler(menuSettingsSensitivityModelCubic_Click);
            // 
            // menuSettingsSensitivityModelLogarithmic
            // 
            menuSettingsSensitivityModelLogarithmic.CheckOnClick = true;
            menuSettingsSensitivityModelLogarithmic.Name = "menuSettingsSensitivityModelLogarithmic";
            menuSettingsSensitivityModelLogarithmic.Size = new Size(140, 22);
            menuSettingsSensitivityModelLogarithmic.Text = "Logarithmic";
            menuSettingsSensitivityModelLogarithmic.Click += new EventHandler(menuSettingsSensitivityModelLogarithmic_Click);
            // 
            // menuSettingsSensitivityModelHill
            // 
            menuSettingsSensitivityModelHill.CheckOnClick = true;
            menuSettingsSensitivityModelHill.Name = "menuSettingsSensitivityModelHill";
            menuSettingsSensitivityModelHill.Size = new Size(140, 22);
            menuSettingsSensitivityModelHill.Text = "Hill";
            menuSettingsSensitivityModelHill.Click += new EventHandler(menuSettingsSensitivityModelHill_Click);
            // 
            // tlstripStimOnset
            // 
            tlstripStimOnset.Name = "tlstripStimOnset";
            tlstripStimOnset.Size = new Size(209, 6);
            // 
            // menuSettingsStimRate
            // 
            menuSettingsStimRate.DropDownItems.AddRange(new ToolStripItem[] {
        menuSettingsRateHardware,
        menutxtboxSettingsHardwareRate,
        menuSettingsRateSensation,
        menutxtboxSettingsStimRate,
        toolStripSeparator24,
        menuSettingsOnsetShow});
            menuSettingsStimRate.Name = "menuSettingsStimRate";
            menuSettingsStimRate.Size = new Size(212, 22);
            menuSettingsStimRate.Text = "Max Stim Rate of Change";
            // 
            // menuSettingsRateHardware
            // 
            menuSettingsRateHardware.Name = "menuSettingsRateHardware";
            menuSettingsRateHardware.Size = new Size(195, 22);
            menuSettingsRateHardware.Text = "Hardware (bit / write)";
            // 
            // menutxtboxSettingsHardwareRate
            // 
            menutxtboxSettingsHardwareRate.Name = "menutxtboxSettingsHardwareRate";
            menutxtboxSettingsHardwareRate.Size = new Size(98, 23);
            menutxtboxSettingsHardwareRate.KeyDown += new KeyEventHandler(menutxtboxSettingsHardwareRate_KeyDown);
            menutxtboxSettingsHardwareRate.TextChanged += new System.EventHandler(menutxtboxSettingsHardwareRate_TextChanged);
            // 
            // menuSettingsRateSensation
            // 
            menuSettingsRateSensation.Name = "menuSettingsRateSensation";
            menuSettingsRateSensation.Size = new Size(195, 22);
            menuSettingsRateSensation.Text = "Sensation (mA / s)";
            // 
            // menutxtboxSettingsStimRate
            // 
            menutxtboxSettingsStimRate.Name = "menutxtboxSettingsStimRate";
            menutxtboxSettingsStimRate.Size = new Size(98, 23);
            menutxtboxSettingsStimRate.KeyDown += new KeyEventHandler(menutxtboxSettingsStimRate_KeyDown);
            menutxtboxSettingsStimRate.TextChanged += new System.EventHandler(menutxtboxSettingsStimRate_TextChanged);
            // 
            // toolStripSeparator24
            // 
            toolStripSeparator24.Name = "toolStripSeparator24";
            toolStripSeparator24.Size = new Size(192, 6);
            // 
            // menuSettingsOnsetShow
            // 
            menuSettingsOnsetShow.Name = "menuSettingsOnsetShow";
            menuSettingsOnsetShow.Size = new Size(195, 22);
            menuSettingsOnsetShow.Text = "Show Values";
            menuSettingsOnsetShow.Click += new System.EventHandler(this.menuSettingsOnsetShow_Click);
            // 
            // tlsrpResetRegistry
            // 
            tlsrpResetRegistry.Name = "tlsrpResetRegistry";
            tlsrpResetRegistry.Size = new Size(209, 6);
            // 
            // menuSettingsResetRegistry
            // 
            menuSettingsResetRegistry.Name = "menuSettingsResetRegistry";
            menuSettingsResetRegistry.Size = new Size(212, 22);
            menuSettingsResetRegistry.Text = "RESET REGISTRY";
            menuSettingsResetRegistry.Click += new System.EventHandler(menuSettingsResetRegistry_Click);
            // 
            // txtboxSerialHardware
            // 
            txtboxSerialHardware.Location = new Point(11, 290);
            txtboxSerialHardware.Name = "txtboxSerialHardware";
            txtboxSerialHardware.Size = new Size(495, 22);
            txtboxSerialHardware.TabIndex = 75;
            txtboxSerialHardware.KeyDown += new KeyEventHandler(txtboxSerialHardware_KeyDown);
            // 
            // gpboxInputStatus
            // 
            gpboxInputStatus.Controls.Add(gpboxUdpPort);
            gpboxInputStatus.Controls.Add(gpboxTxtfile);
            gpboxInputStatus.Controls.Add(gpboxComPort);
            gpboxInputStatus.ForeColor = SystemColors.ControlText;
            gpboxInputStatus.Location = new Point(5, 166);
            gpboxInputStatus.Name = "gpboxInputStatus";
            gpboxInputStatus.Size = new Size(567, 104);
            gpboxInputStatus.TabIndex = 82;
            gpboxInputStatus.TabStop = false;
            gpboxInputStatus.Text = "Inputs Status";
            // 
            // gpboxUdpPort
            // 
            gpboxUdpPort.Controls.Add(lblUdpSocketStatus);
            gpboxUdpPort.Controls.Add(lblUdpAllowWrite);
            gpboxUdpPort.Controls.Add(lblUdpDataBytesIn);
            gpboxUdpPort.Controls.Add(lblUdpAllowText);
            gpboxUdpPort.Controls.Add(lblUdpSocketStatusText);
            gpboxUdpPort.ForeColor = Color.WhiteSmoke;
            gpboxUdpPort.Location = new Point(195, 15);
            gpboxUdpPort.Margin = new Padding(4, 5, 4, 5);
            gpboxUdpPort.Name = "gpboxUdpPort";
            gpboxUdpPort.Size = new Size(177, 81);
            gpboxUdpPort.TabIndex = 6;
            gpboxUdpPort.TabStop = false;
            gpboxUdpPort.Text = "UDP Port";
            // 
            // lblUdpSocketStatus
            // 
            lblUdpSocketStatus.AutoSize = true;
            lblUdpSocketStatus.Font = new Font("Maven Pro Medium", 8.999999F);
            lblUdpSocketStatus.Location = new Point(82, 20);
            lblUdpSocketStatus.Name = "lblUdpSocketStatus";
            lblUdpSocketStatus.Size = new Size(40, 16);
            lblUdpSocketStatus.TabIndex = 5;
            lblUdpSocketStatus.Tag = "MavenProMed";
            lblUdpSocketStatus.Text = "OPEN";
            // 
            // lblUdpAllowWrite
            // 
            lblUdpAllowWrite.AutoSize = true;
            lblUdpAllowWrite.Font = new Font("Maven Pro Medium", 9F);
            lblUdpAllowWrite.Location = new Point(76, 40);
            lblUdpAllowWrite.Name = "lblUdpAllowWrite";
            lblUdpAllowWrite.Size = new Size(30, 16);
            lblUdpAllowWrite.TabIndex = 4;
            lblUdpAllowWrite.Tag = "MavenProMed";
            lblUdpAllowWrite.Text = "OFF";
            lblUdpAllowWrite.Click += new System.EventHandler(lblUdpAllowWrite_Click);
            // 
            // lblUdpDataBytesIn
            // 
            lblUdpDataBytesIn.AutoSize = true;
            lblUdpDataBytesIn.ForeColor = SystemColors.ControlText;
            lblUdpDataBytesIn.Location = new Point(2, 60);
            lblUdpDataBytesIn.Name = "lblUdpDataBytesIn";
            lblUdpDataBytesIn.Size = new Size(95, 16);
            lblUdpDataBytesIn.TabIndex = 2;
            lblUdpDataBytesIn.Text = "Data Bytes in: 0";
            // 
            // lblUdpAllowText
            // 
            lblUdpAllowText.AutoSize = true;
            lblUdpAllowText.ForeColor = SystemColors.ControlText;
            lblUdpAllowText.Location = new Point(2, 40);
            lblUdpAllowText.Name = "lblUdpAllowText";
            lblUdpAllowText.Size = new Size(80, 16);
            lblUdpAllowText.TabIndex = 1;
            lblUdpAllowText.Text = "Allow Write: ";
            // 
            // lblUdpSocketStatusText
            // 
            lblUdpSocketStatusText.AutoSize = true;
            lblUdpSocketStatusText.ForeColor = SystemColors.ControlText;
            lblUdpSocketStatusText.Location = new Point(2, 20);
            lblUdpSocketStatusText.Name = "lblUdpSocketStatusText";
            lblUdpSocketStatusText.Size = new Size(85, 16);
            lblUdpSocketStatusText.TabIndex = 0;
            lblUdpSocketStatusText.Text = "Socket Status:";
            // 
            // gpboxTxtfile
            // 
            gpboxTxtfile.Controls.Add(lblTextfileCompletion);
            gpboxTxtfile.Controls.Add(lblTextfileStatus);
            gpboxTxtfile.Controls.Add(lblTextfileCompletionText);
            gpboxTxtfile.Controls.Add(lblTxtfileStatusText);
            gpboxTxtfile.ForeColor = Color.WhiteSmoke;
            gpboxTxtfile.Location = new Point(381, 15);
            gpboxTxtfile.Margin = new Padding(5);
            gpboxTxtfile.Name = "gpboxTxtfile";
            gpboxTxtfile.Size = new Size(177, 81);
            gpboxTxtfile.TabIndex = 7;
            gpboxTxtfile.TabStop = false;
            gpboxTxtfile.Text = "Text File";
            // 
            // lblTextfileCompletion
            // 
            lblTextfileCompletion.AutoSize = true;
            lblTextfileCompletion.Font = new Font("Maven Pro Medium", 9F);
            lblTextfileCompletion.Location = new Point(98, 60);
            lblTextfileCompletion.Name = "lblTextfileCompletion";
            lblTextfileCompletion.Size = new Size(24, 16);
            lblTextfileCompletion.TabIndex = 6;
            lblTextfileCompletion.Tag = "MavenProMed";
            lblTextfileCompletion.Text = "0%";
            // 
            // lblTextfileStatus
            // 
            lblTextfileStatus.AutoSize = true;
            lblTextfileStatus.Font = new Font("Maven Pro Medium", 8.999999F);
            lblTextfileStatus.Location = new Point(73, 20);
            lblTextfileStatus.Name = "lblTextfileStatus";
            lblTextfileStatus.Size = new Size(65, 16);
            lblTextfileStatus.TabIndex = 5;
            lblTextfileStatus.Tag = "MavenProMed";
            lblTextfileStatus.Text = "RELEASED";
            // 
            // lblTextfileCompletionText
            // 
            lblTextfileCompletionText.AutoSize = true;
            lblTextfileCompletionText.ForeColor = SystemColors.ControlText;
            lblTextfileCompletionText.Location = new Point(2, 60);
            lblTextfileCompletionText.Name = "lblTextfileCompletionText";
            lblTextfileCompletionText.Size = new Size(98, 16);
            lblTextfileCompletionText.TabIndex = 2;
            lblTextfileCompletionText.Text = "File Completion: ";
            // 
            // lblTxtfileStatusText
            // 
            lblTxtfileStatusText.AutoSize = true;
            lblTxtfileStatusText.ForeColor = SystemColors.ControlText;
            lblTxtfileStatusText.Location = new Point(2, 20);
            lblTxtfileStatusText.Name = "lblTxtfileStatusText";
            lblTxtfileStatusText.Size = new Size(72, 16);
            lblTxtfileStatusText.TabIndex = 0;
            lblTxtfileStatusText.Text = "Text Status:";
            // 
            // btnHardwareSend
            // 
            btnHardwareSend.Location = new Point(510, 290);
            btnHardwareSend.Name = "btnHardwareSend";
            btnHardwareSend.Size = new Size(62, 22);
            btnHardwareSend.TabIndex = 76;
            btnHardwareSend.Text = "Send";
            btnHardwareSend.UseVisualStyleBackColor = true;
            btnHardwareSend.Click += new System.EventHandler(btnHardwareSend_Click);
            // 
            // btnClear
            // 
            btnClear.Location = new Point(510, 319);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(62, 23);
            btnClear.TabIndex = 93;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // lblHardware
            // 
            lblHardware.AutoSize = true;
            lblHardware.ForeColor = SystemColors.ControlText;
            lblHardware.Location = new Point(5, 272);
            lblHardware.Name = "lblHardware";
            lblHardware.Size = new Size(114, 16);
            lblHardware.TabIndex = 84;
            lblHardware.Text = "Send Data to Inputs";
            // 
            // lblMonitor
            // 
            lblMonitor.AutoSize = true;
            lblMonitor.ForeColor = SystemColors.ControlText;
            lblMonitor.Location = new Point(5, 323);
            lblMonitor.Name = "lblMonitor";
            lblMonitor.Size = new Size(49, 16);
            lblMonitor.TabIndex = 94;
            lblMonitor.Text = "Monitor";
            // 
            // gpboxAxisOrientation
            // 
            gpboxAxisOrientation.Controls.Add(pnlAxisOrientPlane);
            gpboxAxisOrientation.Location = new Point(205, 27);
            gpboxAxisOrientation.Name = "gpboxAxisOrientation";
            gpboxAxisOrientation.Size = new Size(224, 141);
            gpboxAxisOrientation.TabIndex = 95;
            gpboxAxisOrientation.TabStop = false;
            gpboxAxisOrientation.Text = "Input Axis Orientation";
            // 
            // pnlAxisOrientPlane
            // 
            pnlAxisOrientPlane.BackgroundImage = (Image)resources.GetObject("pnlAxisOrientPlane.BackgroundImage");
            pnlAxisOrientPlane.BackgroundImageLayout = ImageLayout.Zoom;
            pnlAxisOrientPlane.Controls.Add(lblAxisOrientRollPos);
            pnlAxisOrientPlane.Controls.Add(lblAxisOrientYawPos);
            pnlAxisOrientPlane.Controls.Add(pcboxAxisOrientPitch);
            pnlAxisOrientPlane.Controls.Add(lblAxisOrientPitchPos);
            pnlAxisOrientPlane.Controls.Add(pcboxAxisOrientRoll);
            pnlAxisOrientPlane.Controls.Add(pcboxAxisOrientYaw);
            pnlAxisOrientPlane.Location = new Point(6, 19);
            pnlAxisOrientPlane.Name = "pnlAxisOrientPlane";
            pnlAxisOrientPlane.Size = new Size(213, 116);
            pnlAxisOrientPlane.TabIndex = 81;
            // 
            // lblAxisOrientRollPos
            // 
            lblAxisOrientRollPos.AutoSize = true;
            lblAxisOrientRollPos.BackColor = Color.Transparent;
            lblAxisOrientRollPos.Font = new Font("Maven Pro Medium", 9F, FontStyle.Bold);
            lblAxisOrientRollPos.ForeColor = Color.Red;
            lblAxisOrientRollPos.Location = new Point(1, 99);
            lblAxisOrientRollPos.Margin = new Padding(5, 0, 5, 0);
            lblAxisOrientRollPos.Name = "lblAxisOrientRollPos";
            lblAxisOrientRollPos.Size = new Size(54, 16);
            lblAxisOrientRollPos.TabIndex = 98;
            lblAxisOrientRollPos.Tag = "MavenProMed";
            lblAxisOrientRollPos.Text = "Roll (+)";
            // 
            // lblAxisOrientYawPos
            // 
            lblAxisOrientYawPos.AutoSize = true;
            lblAxisOrientYawPos.BackColor = Color.Transparent;
            lblAxisOrientYawPos.Font = new Font("Maven Pro Medium", 9F, FontStyle.Bold);
            lblAxisOrientYawPos.ForeColor = Color.FromArgb(0, 255, 102);
            lblAxisOrientYawPos.Location = new Point(30, 2);
            lblAxisOrientYawPos.Margin = new Padding(5, 0, 5, 0);
            lblAxisOrientYawPos.Name = "lblAxisOrientYawPos";
            lblAxisOrientYawPos.Size = new Size(56, 16);
            lblAxisOrientYawPos.TabIndex = 98;
            lblAxisOrientYawPos.Tag = "MavenProMed";
            lblAxisOrientYawPos.Text = "Yaw (+)";
            // 
            // pcboxAxisOrientPitch
            // 
            pcboxAxisOrientPitch.BackColor = Color.Transparent;
            pcboxAxisOrientPitch.BackgroundImageLayout = ImageLayout.None;
            pcboxAxisOrientPitch.Image = (Image)Resources.GUI__Plane_Rotations_Pitch_Up;
            pcboxAxisOrientPitch.Location = new Point(144, 52);
            pcboxAxisOrientPitch.Name = "pcboxAxisOrientPitch";
            pcboxAxisOrientPitch.Size = new Size(34, 51);
            pcboxAxisOrientPitch.SizeMode = PictureBoxSizeMode.Zoom;
            pcboxAxisOrientPitch.TabIndex = 97;
            pcboxAxisOrientPitch.TabStop = false;
            // 
            // lblAxisOrientPitchPos
            // 
            lblAxisOrientPitchPos.AutoSize = true;
            lblAxisOrientPitchPos.BackColor = Color.Transparent;
            lblAxisOrientPitchPos.Font = new Font("Maven Pro Medium", 9F, FontStyle.Bold);
            lblAxisOrientPitchPos.ForeColor = Color.Cyan;
            lblAxisOrientPitchPos.Location = new Point(149, 98);
            lblAxisOrientPitchPos.Margin = new Padding(5, 0, 5, 0);
            lblAxisOrientPitchPos.Name = "lblAxisOrientPitchPos";
            lblAxisOrientPitchPos.Size = new Size(63, 16);
            lblAxisOrientPitchPos.TabIndex = 99;
            lblAxisOrientPitchPos.Tag = "MavenProMed";
            lblAxisOrientPitchPos.Text = "Pitch (+)";
            // 
            // pcboxAxisOrientRoll
            // 
            pcboxAxisOrientRoll.BackColor = Color.Transparent;
            pcboxAxisOrientRoll.BackgroundImageLayout = ImageLayout.None;
            pcboxAxisOrientRoll.Image = (Image)Resources.GUI__Plane_Rotations_Roll_Left;
            pcboxAxisOrientRoll.Location = new Point(20, 50);
            pcboxAxisOrientRoll.Name = "pcboxAxisOrientRoll";
            pcboxAxisOrientRoll.Size = new Size(32, 50);
            pcboxAxisOrientRoll.SizeMode = PictureBoxSizeMode.Zoom;
            pcboxAxisOrientRoll.TabIndex = 96;
            pcboxAxisOrientRoll.TabStop = false;
            // 
            // pcboxAxisOrientYaw
            // 
            pcboxAxisOrientYaw.BackColor = Color.Transparent;
            pcboxAxisOrientYaw.BackgroundImageLayout = ImageLayout.None;
            pcboxAxisOrientYaw.Image = (Image)Resources.GUI__Plane_Rotations_Yaw_Right;
            pcboxAxisOrientYaw.Location = new Point(63, 21);
            pcboxAxisOrientYaw.Name = "pcboxAxisOrientYaw";
            pcboxAxisOrientYaw.Size = new Size(60, 24);
            pcboxAxisOrientYaw.SizeMode = PictureBoxSizeMode.Zoom;
            pcboxAxisOrientYaw.TabIndex = 95;
            pcboxAxisOrientYaw.TabStop = false;
            // 
            // pcboxTimecodes
            // 
            pcboxTimecodes.BackColor = Color.Transparent;
            pcboxTimecodes.BackgroundImageLayout = ImageLayout.Stretch;
            pcboxTimecodes.Image = Resources.Icons_Timestamp;
            pcboxTimecodes.Location = new Point(417, 320);
            pcboxTimecodes.Margin = new Padding(5);
            pcboxTimecodes.Name = "pcboxTimecodes";
            pcboxTimecodes.Size = new Size(23, 23);
            pcboxTimecodes.SizeMode = PictureBoxSizeMode.Zoom;
            pcboxTimecodes.TabIndex = 99;
            pcboxTimecodes.TabStop = false;
            tltpTimestamps.SetToolTip(pcboxTimecodes, "Toggle Timestamps");
            pcboxTimecodes.Click += new EventHandler(pcboxTimecodes_Click);
            pcboxTimecodes.MouseLeave += new EventHandler(pcboxTimecodes_MouseLeave);
            pcboxTimecodes.MouseHover += new EventHandler(pcboxTimecodes_MouseHover);
            // 
            // pcboxInputName
            // 
            pcboxInputName.BackColor = Color.Transparent;
            pcboxInputName.BackgroundImageLayout = ImageLayout.Stretch;
            pcboxInputName.Image = (Image)Resources.Icons_InputName;
            pcboxInputName.Location = new Point(450, 320);
            pcboxInputName.Margin = new Padding(5);
            pcboxInputName.Name = "pcboxInputName";
            pcboxInputName.Size = new Size(23, 23);
            pcboxInputName.SizeMode = PictureBoxSizeMode.Zoom;
            pcboxInputName.TabIndex = 98;
            pcboxInputName.TabStop = false;
            tltpInputName.SetToolTip(pcboxInputName, "Toggle Input Data");
            pcboxInputName.Click += new EventHandler(pcboxInputName_Click);
            pcboxInputName.MouseLeave += new EventHandler(pcboxInputName_MouseLeave);
            pcboxInputName.MouseHover += new EventHandler(pcboxInputName_MouseHover);
            // 
            // pcboxAutoscroll
            // 
            pcboxAutoscroll.BackColor = Color.Transparent;
            pcboxAutoscroll.BackgroundImageLayout = ImageLayout.Stretch;
            pcboxAutoscroll.Image = (Image)Resources.Icons_Autoscroll;
            pcboxAutoscroll.Location = new Point(483, 320);
            pcboxAutoscroll.Margin = new Padding(5);
            pcboxAutoscroll.Name = "pcboxAutoscroll";
            pcboxAutoscroll.Size = new Size(23, 23);
            pcboxAutoscroll.SizeMode = PictureBoxSizeMode.Zoom;
            pcboxAutoscroll.TabIndex = 97;
            pcboxAutoscroll.TabStop = false;
            tltpAutoscroll.SetToolTip(pcboxAutoscroll, "Toggle Autoscroll");
            pcboxAutoscroll.Click += new EventHandler(pcboxAutoscroll_Click);
            pcboxAutoscroll.MouseLeave += new EventHandler(pcboxAutoscroll_MouseLeave);
            pcboxAutoscroll.MouseHover += new EventHandler(pcboxAutoscroll_MouseHover);
            // 
            // gpboxPotentialElectrodes
            // 
            gpboxPotentialElectrodes.BackColor = Color.Transparent;
            gpboxPotentialElectrodes.BackgroundImage = (Image)Resources.GUI__Head_Rotation_Top;
            gpboxPotentialElectrodes.BackgroundImageLayout = ImageLayout.Zoom;
            gpboxPotentialElectrodes.Controls.Add(ckboxHardwareE3);
            gpboxPotentialElectrodes.Controls.Add(ckboxHardwareE1);
            gpboxPotentialElectrodes.Controls.Add(ckboxHardwareE2);
            gpboxPotentialElectrodes.Controls.Add(ckboxHardwareE4);
            gpboxPotentialElectrodes.Location = new Point(435, 27);
            gpboxPotentialElectrodes.Name = "gpboxPotentialElectrodes";
            gpboxPotentialElectrodes.Size = new Size(137, 141);
            gpboxPotentialElectrodes.TabIndex = 96;
        }
    }
}
