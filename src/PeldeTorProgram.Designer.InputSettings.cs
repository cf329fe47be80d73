/*
 * Sets the layout, fonts, captions, tooltips and event handlers for the input-source tabs, the
 * profile controls and the stimulation hardware panel.
 */
using _norvoNo.Properties;
using OpenTK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// The rad and deg buttons have AutoCheck off, so only their Click handlers change which
        /// one is checked.
        /// </summary>
        private void InitializeComponentPart3()
        {
            rdbtnInputPer.ForeColor = System.Drawing.SystemColors.ControlText;
            rdbtnInputPer.Location = new System.Drawing.Point(91, 14);
            rdbtnInputPer.Name = "rdbtnInputPer";
            rdbtnInputPer.Size = new System.Drawing.Size(40, 22);
            rdbtnInputPer.TabIndex = 89;
            rdbtnInputPer.Text = "%";
            rdbtnInputPer.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            rdbtnInputPer.UseVisualStyleBackColor = false;
            rdbtnInputPer.Click += new System.EventHandler(rdbtnInputPer_Click);
            // 
            // rdbtnInputDeg
            // 
            this.rdbtnInputDeg.AutoCheck = false;
            this.rdbtnInputDeg.AutoSize = true;
            this.rdbtnInputDeg.BackColor = System.Drawing.Color.Transparent;
            this.rdbtnInputDeg.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.rdbtnInputDeg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnInputDeg.Location = new System.Drawing.Point(45, 14);
            this.rdbtnInputDeg.Name = "rdbtnInputDeg";
            this.rdbtnInputDeg.Size = new System.Drawing.Size(53, 22);
            this.rdbtnInputDeg.TabIndex = 73;
            this.rdbtnInputDeg.Text = "deg";
            this.rdbtnInputDeg.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rdbtnInputDeg.UseVisualStyleBackColor = false;
            this.rdbtnInputDeg.Click += new System.EventHandler(this.rdbtnInputDeg_Click);
            // 
            // rdbtnInputRad
            // 
            this.rdbtnInputRad.AutoCheck = false;
            this.rdbtnInputRad.AutoSize = true;
            this.rdbtnInputRad.BackColor = System.Drawing.Color.Transparent;
            this.rdbtnInputRad.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.rdbtnInputRad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnInputRad.Location = new System.Drawing.Point(3, 14);
            this.rdbtnInputRad.Name = "rdbtnInputRad";
            this.rdbtnInputRad.Size = new System.Drawing.Size(50, 22);
            this.rdbtnInputRad.TabIndex = 74;
            this.rdbtnInputRad.Text = "rad";
            this.rdbtnInputRad.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rdbtnInputRad.UseVisualStyleBackColor = false;
            this.rdbtnInputRad.Click += new System.EventHandler(this.rdbtnInputRad_Click);
            // 
            // pcboxInputDataPlane
            // 
            this.pcboxInputDataPlane.BackColor = System.Drawing.Color.Transparent;
            this.pcboxInputDataPlane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxInputDataPlane.Image = global::_norvoNo.Properties.Resources.Icons_Settings;
            this.pcboxInputDataPlane.Location = new System.Drawing.Point(357, 185);
            this.pcboxInputDataPlane.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxInputDataPlane.Name = "pcboxInputDataPlane";
            this.pcboxInputDataPlane.Size = new System.Drawing.Size(23, 23);
            this.pcboxInputDataPlane.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxInputDataPlane.TabIndex = 16;
            this.pcboxInputDataPlane.TabStop = false;
            this.tltpInputSettings.SetToolTip(this.pcboxInputDataPlane, "Input Data Settings");
            this.pcboxInputDataPlane.Click += new System.EventHandler(this.pcboxInputDataPlane_Click);
            this.pcboxInputDataPlane.MouseLeave += new System.EventHandler(this.pcboxInputDataPlane_MouseLeave);
            this.pcboxInputDataPlane.MouseHover += new System.EventHandler(this.pcboxInputDataPlane_MouseHover);
            // 
            // pcboxInputDeleteProfile
            // 
            this.pcboxInputDeleteProfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxInputDeleteProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxInputDeleteProfile.Image = global::_norvoNo.Properties.Resources.Icons_DeleteProfile;
            this.pcboxInputDeleteProfile.Location = new System.Drawing.Point(245, 22);
            this.pcboxInputDeleteProfile.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxInputDeleteProfile.Name = "pcboxInputDeleteProfile";
            this.pcboxInputDeleteProfile.Size = new System.Drawing.Size(30, 23);
            this.pcboxInputDeleteProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxInputDeleteProfile.TabIndex = 80;
            this.pcboxInputDeleteProfile.TabStop = false;
            this.tltpInputDeleteProfile.SetToolTip(this.pcboxInputDeleteProfile, "Delete Input Profile");
            this.pcboxInputDeleteProfile.Click += new System.EventHandler(this.pcboxInputDeleteProfile_Click);
            this.pcboxInputDeleteProfile.MouseLeave += new System.EventHandler(this.pcboxInputDeleteProfile_MouseLeave);
            this.pcboxInputDeleteProfile.MouseHover += new System.EventHandler(this.pcboxInputDeleteProfile_MouseHover);
            // 
            // tbcntrInput
            // 
            this.tbcntrInput.Controls.Add(this.tbpageMSFS);
            this.tbcntrInput.Controls.Add(this.tbpageInputComPort);
            this.tbcntrInput.Controls.Add(this.tbpageInputUDP);
            this.tbcntrInput.Controls.Add(this.tbpageInputTxtFile);
            this.tbcntrInput.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbcntrInput.HotTrack = true;
            this.tbcntrInput.Location = new System.Drawing.Point(7, 53);
            this.tbcntrInput.Name = "tbcntrInput";
            this.tbcntrInput.SelectedIndex = 0;
            this.tbcntrInput.Size = new System.Drawing.Size(375, 124);
            this.tbcntrInput.TabIndex = 2;
            this.tbcntrInput.DrawItem += new System.Windows.Forms.DrawItemEventHandler(tbcntrInput_DrawItem);
            this.tbcntrInput.SelectedIndexChanged += new System.EventHandler(this.tbcntrInput_SelectedIndexChanged);
            this.tbcntrInput.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tbcntrInput_ControlAdded);
            this.tbcntrInput.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.tbcntrInput_ControlRemoved);
            // 
            // tbpageMSFS
            // 
            this.tbpageMSFS.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageMSFS.Controls.Add(this.pcboxResetMsfsSDK);
            this.tbpageMSFS.Controls.Add(this.ckboxInputMsfsReplay);
            this.tbpageMSFS.Controls.Add(this.pcboxInputMsfsPathToExe);
            this.tbpageMSFS.Controls.Add(this.btnInputMsfsSDK);
            this.tbpageMSFS.Controls.Add(this.rdbtnInputMsfsStatus);
            this.tbpageMSFS.Controls.Add(this.ckboxInputMsfsEnable);
            this.tbpageMSFS.Controls.Add(this.pcboxInputMsfsPathToSDK);
            this.tbpageMSFS.Controls.Add(this.btnInputsMsfsLaunch);
            this.tbpageMSFS.Location = new System.Drawing.Point(4, 26);
            this.tbpageMSFS.Name = "tbpageMSFS";
            this.tbpageMSFS.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageMSFS.Size = new System.Drawing.Size(367, 94);
            this.tbpageMSFS.TabIndex = 5;
            this.tbpageMSFS.Text = "Microsoft Flight Sim";
            // 
            // pcboxResetMsfsSDK
            // 
            this.pcboxResetMsfsSDK.BackColor = System.Drawing.Color.Transparent;
            this.pcboxResetMsfsSDK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxResetMsfsSDK.Image = global::_norvoNo.Properties.Resources.Icons_Reset;
            this.pcboxResetMsfsSDK.Location = new System.Drawing.Point(338, 64);
            this.pcboxResetMsfsSDK.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxResetMsfsSDK.Name = "pcboxResetMsfsSDK";
            this.pcboxResetMsfsSDK.Size = new System.Drawing.Size(23, 23);
            this.pcboxResetMsfsSDK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxResetMsfsSDK.TabIndex = 86;
            this.pcboxResetMsfsSDK.TabStop = false;
            this.tltpComResetDataBitsCount.SetToolTip(this.pcboxResetMsfsSDK, "Reset Data Count");
            this.pcboxResetMsfsSDK.Click += new System.EventHandler(this.pcboxResetMsfsSDK_Click);
            this.pcboxResetMsfsSDK.MouseLeave += new System.EventHandler(this.pcboxResetMsfsSDK_MouseLeave);
            this.pcboxResetMsfsSDK.MouseHover += new System.EventHandler(this.pcboxResetMsfsSDK_MouseHover);
            // 
            // ckboxInputMsfsReplay
            // 
            this.ckboxInputMsfsReplay.AutoSize = true;
            this.ckboxInputMsfsReplay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxInputMsfsReplay.Location = new System.Drawing.Point(133, 39);
            this.ckboxInputMsfsReplay.Name = "ckboxInputMsfsReplay";
            this.ckboxInputMsfsReplay.Size = new System.Drawing.Size(74, 22);
            this.ckboxInputMsfsReplay.TabIndex = 85;
            this.ckboxInputMsfsReplay.Text = "Replay";
            this.ckboxInputMsfsReplay.UseVisualStyleBackColor = true;
            this.ckboxInputMsfsReplay.CheckedChanged += new System.EventHandler(this.ckboxInputMsfsReplay_CheckedChanged);
            // 
            // pcboxInputMsfsPathToExe
            // 
            this.pcboxInputMsfsPathToExe.BackColor = System.Drawing.Color.Transparent;
            this.pcboxInputMsfsPathToExe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxInputMsfsPathToExe.Image = global::_norvoNo.Properties.Resources.Icons_FileLocation;
            this.pcboxInputMsfsPathToExe.Location = new System.Drawing.Point(85, 7);
            this.pcboxInputMsfsPathToExe.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxInputMsfsPathToExe.Name = "pcboxInputMsfsPathToExe";
            this.pcboxInputMsfsPathToExe.Size = new System.Drawing.Size(30, 23);
            this.pcboxInputMsfsPathToExe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxInputMsfsPathToExe.TabIndex = 84;
            this.pcboxInputMsfsPathToExe.TabStop = false;
            this.tltpLaunchMsfs.SetToolTip(this.pcboxInputMsfsPathToExe, "Path to MSFS exe");
            this.pcboxInputMsfsPathToExe.Click += new System.EventHandler(this.pcboxInputMsfsPathToExe_Click);
            this.pcboxInputMsfsPathToExe.MouseLeave += new System.EventHandler(this.pcboxInputMsfsPathToExe_MouseLeave);
            this.pcboxInputMsfsPathToExe.MouseHover += new System.EventHandler(this.pcboxInputMsfsPathToExe_MouseHover);
            // 
            // btnInputMsfsSDK
            // 
            this.btnInputMsfsSDK.BackColor = System.Drawing.SystemColors.Window;
            this.btnInputMsfsSDK.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInputMsfsSDK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnInputMsfsSDK.Location = new System.Drawing.Point(194, 7);
            this.btnInputMsfsSDK.Name = "btnInputMsfsSDK";
            this.btnInputMsfsSDK.Size = new System.Drawing.Size(130, 23);
            this.btnInputMsfsSDK.TabIndex = 83;
            this.btnInputMsfsSDK.Text = "SDK Install Guide";
            this.btnInputMsfsSDK.UseVisualStyleBackColor = false;
            this.btnInputMsfsSDK.Click += new System.EventHandler(this.btnInputMsfsSDK_Click);
            // 
            // rdbtnInputMsfsStatus
            // 
            this.rdbtnInputMsfsStatus.AutoCheck = false;
            this.rdbtnInputMsfsStatus.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.rdbtnInputMsfsStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnInputMsfsStatus.Location = new System.Drawing.Point(6, 71);
            this.rdbtnInputMsfsStatus.Name = "rdbtnInputMsfsStatus";
            this.rdbtnInputMsfsStatus.Size = new System.Drawing.Size(355, 38);
            this.rdbtnInputMsfsStatus.TabIndex = 82;
            this.rdbtnInputMsfsStatus.TabStop = true;
            this.rdbtnInputMsfsStatus.Text = "Status:";
            this.rdbtnInputMsfsStatus.UseVisualStyleBackColor = true;
            // 
            // ckboxInputMsfsEnable
            // 
            this.ckboxInputMsfsEnable.AutoSize = true;
            this.ckboxInputMsfsEnable.Enabled = false;
            this.ckboxInputMsfsEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxInputMsfsEnable.Location = new System.Drawing.Point(6, 41);
            this.ckboxInputMsfsEnable.Name = "ckboxInputMsfsEnable";
            this.ckboxInputMsfsEnable.Size = new System.Drawing.Size(127, 22);
            this.ckboxInputMsfsEnable.TabIndex = 81;
            this.ckboxInputMsfsEnable.Text = "Enable as Input";
            this.ckboxInputMsfsEnable.UseVisualStyleBackColor = true;
            this.ckboxInputMsfsEnable.CheckedChanged += new System.EventHandler(this.ckboxInputMsfsEnable_CheckedChanged);
            // 
            // pcboxInputMsfsPathToSDK
            // 
            this.pcboxInputMsfsPathToSDK.BackColor = System.Drawing.Color.Transparent;
            this.pcboxInputMsfsPathToSDK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxInputMsfsPathToSDK.Image = global::_norvoNo.Properties.Resources.Icons_FileLocation;
            this.pcboxInputMsfsPathToSDK.Location = new System.Drawing.Point(332, 7);
            this.pcboxInputMsfsPathToSDK.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxInputMsfsPathToSDK.Name = "pcboxInputMsfsPathToSDK";
            this.pcboxInputMsfsPathToSDK.Size = new System.Drawing.Size(30, 23);
            this.pcboxInputMsfsPathToSDK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxInputMsfsPathToSDK.TabIndex = 80;
            this.pcboxInputMsfsPathToSDK.TabStop = false;
            this.tltpOnMsfsPath.SetToolTip(this.pcboxInputMsfsPathToSDK, "Path to SDK Folder");
            this.pcboxInputMsfsPathToSDK.Click += new System.EventHandler(this.pcboxInputMsfsPathToSDK_Click);
            this.pcboxInputMsfsPathToSDK.MouseLeave += new System.EventHandler(this.pcboxInputMsfsPathToSDK_MouseLeave);
            this.pcboxInputMsfsPathToSDK.MouseHover += new System.EventHandler(this.pcboxInputMsfsPathToSDK_MouseHover);
            // 
            // btnInputsMsfsLaunch
            // 
            this.btnInputsMsfsLaunch.BackColor = System.Drawing.SystemColors.Window;
            this.btnInputsMsfsLaunch.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInputsMsfsLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnInputsMsfsLaunch.Location = new System.Drawing.Point(6, 7);
            this.btnInputsMsfsLaunch.Name = "btnInputsMsfsLaunch";
            this.btnInputsMsfsLaunch.Size = new System.Drawing.Size(76, 23);
            this.btnInputsMsfsLaunch.TabIndex = 5;
            this.btnInputsMsfsLaunch.Text = "Launch";
            this.btnInputsMsfsLaunch.UseVisualStyleBackColor = false;
            this.btnInputsMsfsLaunch.Click += new System.EventHandler(this.btnInputsMsfsLaunch_Click);
            // 
            // tbpageInputComPort
            // 
            this.tbpageInputComPort.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageInputComPort.Controls.Add(this.pcboxComResetDataCount);
            this.tbpageInputComPort.Controls.Add(this.ckboxComStartStop);
            this.tbpageInputComPort.Controls.Add(this.lblComBaudRate);
            this.tbpageInputComPort.Controls.Add(this.cmboxComBaudRate);
            this.tbpageInputComPort.Controls.Add(this.pgrsbarComPort);
            this.tbpageInputComPort.Controls.Add(this.lblComDataBytesIn);
            this.tbpageInputComPort.Controls.Add(this.btnComClosePort);
            this.tbpageInputComPort.Controls.Add(this.btnComOpenPort);
            this.tbpageInputComPort.Controls.Add(this.lblComPortSettings);
            this.tbpageInputComPort.Controls.Add(this.lblComPort);
            this.tbpageInputComPort.Controls.Add(this.cmboxComPorts);
            this.tbpageInputComPort.Controls.Add(this.pcboxComPortSettings);
            this.tbpageInputComPort.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpageInputComPort.Location = new System.Drawing.Point(4, 26);
            this.tbpageInputComPort.Name = "tbpageInputComPort";
            this.tbpageInputComPort.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageInputComPort.Size = new System.Drawing.Size(367, 94);
            this.tbpageInputComPort.TabIndex = 0;
            this.tbpageInputComPort.Text = "COM Port";
            // 
            // pcboxComResetDataCount
            // 
            this.pcboxComResetDataCount.BackColor = System.Drawing.Color.Transparent;
            this.pcboxComResetDataCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxComResetDataCount.Image = global::_norvoNo.Properties.Resources.Icons_Reset;
            this.pcboxComResetDataCount.Location = new System.Drawing.Point(338, 64);
            this.pcboxComResetDataCount.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxComResetDataCount.Name = "pcboxComResetDataCount";
            this.pcboxComResetDataCount.Size = new System.Drawing.Size(23, 23);
            this.pcboxComResetDataCount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxComResetDataCount.TabIndex = 37;
            this.pcboxComResetDataCount.TabStop = false;
            this.tltpComResetDataBitsCount.SetToolTip(this.pcboxComResetDataCount, "Reset Data Count");
            this.pcboxComResetDataCount.Click += new System.EventHandler(this.pcboxComResetDataCount_Click);
            this.pcboxComResetDataCount.MouseLeave += new System.EventHandler(this.pcboxComResetDataCount_MouseLeave);
            this.pcboxComResetDataCount.MouseHover += new System.EventHandler(this.pcboxComResetDataCount_MouseHover);
            // 
            // ckboxComStartStop
            // 
            this.ckboxComStartStop.AutoSize = true;
            this.ckboxComStartStop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckboxComStartStop.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.ckboxComStartStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxComStartStop.Location = new System.Drawing.Point(8, 68);
            this.ckboxComStartStop.Name = "ckboxComStartStop";
            this.ckboxComStartStop.Size = new System.Drawing.Size(174, 22);
            this.ckboxComStartStop.TabIndex = 36;
            this.ckboxComStartStop.Text = "Send Start/Stop Signal";
            this.ckboxComStartStop.UseVisualStyleBackColor = true;
            this.ckboxComStartStop.CheckedChanged += new System.EventHandler(this.ckboxComStartStop_CheckedChanged);
            // 
            // lblComBaudRate
            // 
            this.lblComBaudRate.AutoSize = true;
            this.lblComBaudRate.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.lblComBaudRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblComBaudRate.Location = new System.Drawing.Point(137, 11);
            this.lblComBaudRate.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lblComBaudRate.Name = "lblComBaudRate";
            this.lblComBaudRate.Size = new System.Drawing.Size(75, 18);
            this.lblComBaudRate.TabIndex = 17;
            this.lblComBaudRate.Text = "Baud Rate";
            // 
            // cmboxComBaudRate
            // 
            this.cmboxComBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxComBaudRate.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.cmboxComBaudRate.FormattingEnabled = true;
            this.cmboxComBaudRate.Items.AddRange(new object[] {
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000",
            "256000",
            "460800",
            "921600"});
            this.cmboxComBaudRate.Location = new System.Drawing.Point(197, 7);
            this.cmboxComBaudRate.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cmboxComBaudRate.Name = "cmboxComBaudRate";
            this.cmboxComBaudRate.Size = new System.Drawing.Size(60, 25);
            this.cmboxComBaudRate.TabIndex = 16;
            this.cmboxComBaudRate.SelectedIndexChanged += new System.EventHandler(this.cmboxComBaudRate_SelectedIndexChanged);
            // 
            // pgrsbarComPort
            // 
            this.pgrsbarComPort.Location = new System.Drawing.Point(94, 36);
            this.pgrsbarComPort.Name = "pgrsbarComPort";
            this.pgrsbarComPort.Size = new System.Drawing.Size(181, 23);
            this.pgrsbarComPort.TabIndex = 12;
            // 
            // lblComDataBytesIn
            // 
            this.lblComDataBytesIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComDataBytesIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblComDataBytesIn.Location = new System.Drawing.Point(148, 68);
            this.lblComDataBytesIn.Name = "lblComDataBytesIn";
            this.lblComDataBytesIn.Size = new System.Drawing.Size(182, 19);
            this.lblComDataBytesIn.TabIndex = 6;
            this.lblComDataBytesIn.Tag = "JetBrainsReg";
            this.lblComDataBytesIn.Text = "Data Bytes In: 0";
            this.lblComDataBytesIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnComClosePort
            // 
            this.btnComClosePort.BackColor = System.Drawing.SystemColors.Window;
            this.btnComClosePort.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComClosePort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnComClosePort.Location = new System.Drawing.Point(281, 36);
            this.btnComClosePort.Name = "btnComClosePort";
            this.btnComClosePort.Size = new System.Drawing.Size(80, 23);
            this.btnComClosePort.TabIndex = 5;
            this.btnComClosePort.Text = "Close Port";
            this.btnComClosePort.UseVisualStyleBackColor = false;
            this.btnComClosePort.Click += new System.EventHandler(this.btnComClosePort_Click);
            // 
            // btnComOpenPort
            // 
            this.btnComOpenPort.BackColor = System.Drawing.SystemColors.Window;
            this.btnComOpenPort.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComOpenPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnComOpenPort.Location = new System.Drawing.Point(8, 36);
            this.btnComOpenPort.Name = "btnComOpenPort";
            this.btnComOpenPort.Size = new System.Drawing.Size(80, 23);
            this.btnComOpenPort.TabIndex = 4;
            this.btnComOpenPort.Text = "Open Port";
            this.btnComOpenPort.UseVisualStyleBackColor = false;
            this.btnComOpenPort.Click += new System.EventHandler(this.btnComOpenPort_Click);
            // 
            // lblComPortSettings
            // 
            this.lblComPortSettings.AutoSize = true;
            this.lblComPortSettings.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.lblComPortSettings.Location = new System.Drawing.Point(290, 10);
            this.lblComPortSettings.Name = "lblComPortSettings";
            this.lblComPortSettings.Size = new System.Drawing.Size(0, 18);
            this.lblComPortSettings.TabIndex = 3;
            // 
            // lblComPort
            // 
            this.lblComPort.AutoSize = true;
            this.lblComPort.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.lblComPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblComPort.Location = new System.Drawing.Point(8, 11);
            this.lblComPort.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(69, 18);
            this.lblComPort.TabIndex = 2;
            this.lblComPort.Text = "COM Port";
            // 
            // cmboxComPorts
            // 
            this.cmboxComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxComPorts.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.cmboxComPorts.FormattingEnabled = true;
            this.cmboxComPorts.Items.AddRange(new object[] {
            "COM 00"});
            this.cmboxComPorts.Location = new System.Drawing.Point(63, 8);
            this.cmboxComPorts.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cmboxComPorts.Name = "cmboxComPorts";
            this.cmboxComPorts.Size = new System.Drawing.Size(66, 25);
            this.cmboxComPorts.TabIndex = 0;
            this.cmboxComPorts.DropDown += new System.EventHandler(this.cmboxComPorts_DropDown);
            this.cmboxComPorts.SelectedIndexChanged += new System.EventHandler(this.cmboxComPorts_SelectedIndexChanged);
            this.cmboxComPorts.DropDownClosed += new System.EventHandler(this.cmboxComPorts_DropDownClosed);
            // 
            // pcboxComPortSettings
            // 
            this.pcboxComPortSettings.BackColor = System.Drawing.Color.Transparent;
            this.pcboxComPortSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxComPortSettings.Image = global::_norvoNo.Properties.Resources.Icons_Settings;
            this.pcboxComPortSettings.Location = new System.Drawing.Point(338, 7);
            this.pcboxComPortSettings.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxComPortSettings.Name = "pcboxComPortSettings";
            this.pcboxComPortSettings.Size = new System.Drawing.Size(23, 23);
            this.pcboxComPortSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxComPortSettings.TabIndex = 1;
            this.pcboxComPortSettings.TabStop = false;
            this.tltpComSettings.SetToolTip(this.pcboxComPortSettings, "Input COM Settings");
            this.pcboxComPortSettings.Click += new System.EventHandler(this.pcboxComPortSettings_Click);
            this.pcboxComPortSettings.MouseLeave += new System.EventHandler(this.pcboxComPortSettings_MouseLeave);
            this.pcboxComPortSettings.MouseHover += new System.EventHandler(this.pcboxComPortSettings_MouseHover);
            // 
            // tbpageInputUDP
            // 
            this.tbpageInputUDP.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageInputUDP.Controls.Add(this.pcboxUdpResetDataCount);
            this.tbpageInputUDP.Controls.Add(this.txtboxUdpAddress);
            this.tbpageInputUDP.Controls.Add(this.txtboxUdpListeningPort);
            this.tbpageInputUDP.Controls.Add(this.lblUdpAddress);
            this.tbpageInputUDP.Controls.Add(this.ckboxUdpStartStop);
            this.tbpageInputUDP.Controls.Add(this.lblUdpListeningPort);
            this.tbpageInputUDP.Controls.Add(this.lblUdpDataBytesIn);
            this.tbpageInputUDP.Controls.Add(this.pgrsbarUdpSocket);
            this.tbpageInputUDP.Controls.Add(this.btnUdpCloseSocket);
            this.tbpageInputUDP.Controls.Add(this.btnUdpOpenSocket);
            this.tbpageInputUDP.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tbpageInputUDP.Location = new System.Drawing.Point(4, 26);
            this.tbpageInputUDP.Name = "tbpageInputUDP";
            this.tbpageInputUDP.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageInputUDP.Size = new System.Drawing.Size(367, 94);
            this.tbpageInputUDP.TabIndex = 2;
            this.tbpageInputUDP.Text = "UDP Socket";
            // 
            // pcboxUdpResetDataCount
            // 
            this.pcboxUdpResetDataCount.BackColor = System.Drawing.Color.Transparent;
            this.pcboxUdpResetDataCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxUdpResetDataCount.Image = global::_norvoNo.Properties.Resources.Icons_Reset;
            this.pcboxUdpResetDataCount.Location = new System.Drawing.Point(338, 64);
            this.pcboxUdpResetDataCount.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxUdpResetDataCount.Name = "pcboxUdpResetDataCount";
            this.pcboxUdpResetDataCount.Size = new System.Drawing.Size(23, 23);
            this.pcboxUdpResetDataCount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxUdpResetDataCount.TabIndex = 40;
            this.pcboxUdpResetDataCount.TabStop = false;
            this.tltpUdpResetDataBitsCount.SetToolTip(this.pcboxUdpResetDataCount, "Reset Data Count");
            this.pcboxUdpResetDataCount.Click += new System.EventHandler(this.pcboxUdpResetDataCount_Click);
            this.pcboxUdpResetDataCount.MouseLeave += new System.EventHandler(this.pcboxUdpResetDataCount_MouseLeave);
            this.pcboxUdpResetDataCount.MouseHover += new System.EventHandler(this.pcboxUdpResetDataCount_MouseHover);
            // 
            // txtboxUdpAddress
            // 
            this.txtboxUdpAddress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtboxUdpAddress.Location = new System.Drawing.Point(257, 8);
            this.txtboxUdpAddress.Name = "txtboxUdpAddress";
            this.txtboxUdpAddress.Size = new System.Drawing.Size(104, 23);
            this.txtboxUdpAddress.TabIndex = 39;
            this.txtboxUdpAddress.Text = "000.000.000.000";
            this.txtboxUdpAddress.TextChanged += new System.EventHandler(this.txtboxUdpAddress_TextChanged);
            this.txtboxUdpAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxUdpAddress_KeyDown);
            // 
            // txtboxUdpListeningPort
            // 
            this.txtboxUdpListeningPort.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtboxUdpListeningPort.Location = new System.Drawing.Point(89, 8);
            this.txtboxUdpListeningPort.Name = "txtboxUdpListeningPort";
            this.txtboxUdpListeningPort.Size = new System.Drawing.Size(47, 23);
            this.txtboxUdpListeningPort.TabIndex = 19;
            this.txtboxUdpListeningPort.Text = "11,000";
            this.txtboxUdpListeningPort.TextChanged += new System.EventHandler(this.txtboxUdpListeningPort_TextChanged);
            this.txtboxUdpListeningPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxUdpListeningPort_KeyDown);
            // 
            // lblUdpAddress
            // 
            this.lblUdpAddress.AutoSize = true;
            this.lblUdpAddress.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdpAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUdpAddress.Location = new System.Drawing.Point(209, 11);
            this.lblUdpAddress.Name = "lblUdpAddress";
            this.lblUdpAddress.Size = new System.Drawing.Size(58, 18);
            this.lblUdpAddress.TabIndex = 38;
            this.lblUdpAddress.Text = "Address";
            this.lblUdpAddress.DoubleClick += new System.EventHandler(this.lblUdpAddress_DoubleClick);
            // 
            // ckboxUdpStartStop
            // 
            this.ckboxUdpStartStop.AutoSize = true;
            this.ckboxUdpStartStop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckboxUdpStartStop.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.ckboxUdpStartStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxUdpStartStop.Location = new System.Drawing.Point(8, 68);
            this.ckboxUdpStartStop.Name = "ckboxUdpStartStop";
            this.ckboxUdpStartStop.Size = new System.Drawing.Size(174, 22);
            this.ckboxUdpStartStop.TabIndex = 37;
            this.ckboxUdpStartStop.Text = "Send Start/Stop Signal";
            this.ckboxUdpStartStop.UseVisualStyleBackColor = true;
            this.ckboxUdpStartStop.CheckedChanged += new System.EventHandler(this.ckboxUdpStartStop_CheckedChanged);
            // 
            // lblUdpListeningPort
            // 
            this.lblUdpListeningPort.AutoSize = true;
            this.lblUdpListeningPort.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdpListeningPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUdpListeningPort.Location = new System.Drawing.Point(8, 11);
            this.lblUdpListeningPort.Name = "lblUdpListeningPort";
            this.lblUdpListeningPort.Size = new System.Drawing.Size(95, 18);
            this.lblUdpListeningPort.TabIndex = 18;
            this.lblUdpListeningPort.Text = "Listening Port";
            // 
            // lblUdpDataBytesIn
            // 
            this.lblUdpDataBytesIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdpDataBytesIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUdpDataBytesIn.Location = new System.Drawing.Point(148, 68);
            this.lblUdpDataBytesIn.Name = "lblUdpDataBytesIn";
            this.lblUdpDataBytesIn.Size = new System.Drawing.Size(182, 19);
            this.lblUdpDataBytesIn.TabIndex = 16;
            this.lblUdpDataBytesIn.Tag = "JetBrainsReg";
            this.lblUdpDataBytesIn.Text = "Data Bytes In: 0";
            this.lblUdpDataBytesIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pgrsbarUdpSocket
            // 
            this.pgrsbarUdpSocket.Location = new System.Drawing.Point(94, 36);
            this.pgrsbarUdpSocket.Name = "pgrsbarUdpSocket";
            this.pgrsbarUdpSocket.Size = new System.Drawing.Size(181, 23);
            this.pgrsbarUdpSocket.TabIndex = 15;
            // 
            // btnUdpCloseSocket
            // 
            this.btnUdpCloseSocket.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUdpCloseSocket.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUdpCloseSocket.Location = new System.Drawing.Point(281, 36);
            this.btnUdpCloseSocket.Name = "btnUdpCloseSocket";
            this.btnUdpCloseSocket.Size = new System.Drawing.Size(80, 23);
            this.btnUdpCloseSocket.TabIndex = 14;
            this.btnUdpCloseSocket.Text = "Close Socket";
            this.btnUdpCloseSocket.UseVisualStyleBackColor = true;
            this.btnUdpCloseSocket.Click += new System.EventHandler(this.btnUdpCloseSocket_Click);
            // 
            // btnUdpOpenSocket
            // 
            this.btnUdpOpenSocket.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUdpOpenSocket.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUdpOpenSocket.Location = new System.Drawing.Point(8, 36);
            this.btnUdpOpenSocket.Name = "btnUdpOpenSocket";
            this.btnUdpOpenSocket.Size = new System.Drawing.Size(80, 23);
            this.btnUdpOpenSocket.TabIndex = 13;
            this.btnUdpOpenSocket.Text = "Open Socket";
            this.btnUdpOpenSocket.UseVisualStyleBackColor = true;
            this.btnUdpOpenSocket.Click += new System.EventHandler(this.btnUdpOpenSocket_Click);
            // 
            // tbpageInputTxtFile
            // 
            this.tbpageInputTxtFile.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageInputTxtFile.Controls.Add(this.ckboxAutoRestart);
            this.tbpageInputTxtFile.Controls.Add(this.lblTxtfileTime);
            this.tbpageInputTxtFile.Controls.Add(this.scrlbrTxtfile);
            this.tbpageInputTxtFile.Controls.Add(this.ckboxTxtfileEnableJoystic);
            this.tbpageInputTxtFile.Controls.Add(this.lblTxtfilePeriod);
            this.tbpageInputTxtFile.Controls.Add(this.lblTxtfilePeriodUnit);
            this.tbpageInputTxtFile.Controls.Add(this.btnTxtFileLoad);
            this.tbpageInputTxtFile.Controls.Add(this.txtboxTxtfilePeriod);
            this.tbpageInputTxtFile.Controls.Add(this.cmboxTxtfileSelection);
            this.tbpageInputTxtFile.Controls.Add(this.pgrsbarFileRun);
            this.tbpageInputTxtFile.Controls.Add(this.pcboxTxtfileNewTxtfile);
            this.tbpageInputTxtFile.Controls.Add(this.pcboxTxtfileDeleteTextfile);
            this.tbpageInputTxtFile.Controls.Add(this.pcboxTxtfileConvert);
            this.tbpageInputTxtFile.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpageInputTxtFile.Location = new System.Drawing.Point(4, 26);
            this.tbpageInputTxtFile.Name = "tbpageInputTxtFile";
            this.tbpageInputTxtFile.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageInputTxtFile.Size = new System.Drawing.Size(367, 94);
            this.tbpageInputTxtFile.TabIndex = 1;
            this.tbpageInputTxtFile.Text = "Txt File";
            // 
            // ckboxAutoRestart
            // 
            this.ckboxAutoRestart.AutoSize = true;
            this.ckboxAutoRestart.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.ckboxAutoRestart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxAutoRestart.Location = new System.Drawing.Point(6, 71);
            this.ckboxAutoRestart.Name = "ckboxAutoRestart";
            this.ckboxAutoRestart.Size = new System.Drawing.Size(110, 22);
            this.ckboxAutoRestart.TabIndex = 90;
            this.ckboxAutoRestart.Text = "Auto Restart";
            this.ckboxAutoRestart.UseVisualStyleBackColor = true;
            this.ckboxAutoRestart.CheckedChanged += new System.EventHandler(this.ckboxAutoRestart_CheckedChanged);
            // 
            // lblTxtfileTime
            // 
            this.lblTxtfileTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTxtfileTime.AutoSize = true;
            this.lblTxtfileTime.Font = new System.Drawing.Font("Maven Pro", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxtfileTime.Location = new System.Drawing.Point(317, 52);
            this.lblTxtfileTime.Name = "lblTxtfileTime";
            this.lblTxtfileTime.Size = new System.Drawing.Size(56, 13);
            this.lblTxtfileTime.TabIndex = 89;
            this.lblTxtfileTime.Text = "00:00.000";
            this.lblTxtfileTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTxtfileTime.DoubleClick += new System.EventHandler(this.lblTxtfileTime_DoubleClick);
            // 
            // scrlbrTxtfile
            // 
            this.scrlbrTxtfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.scrlbrTxtfile.Location = new System.Drawing.Point(68, 52);
            this.scrlbrTxtfile.Maximum = 110;
            this.scrlbrTxtfile.Name = "scrlbrTxtfile";
            this.scrlbrTxtfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scrlbrTxtfile.Size = new System.Drawing.Size(246, 8);
            this.scrlbrTxtfile.TabIndex = 83;
            this.scrlbrTxtfile.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrlbrTxtfile_Scroll);
            // 
            // ckboxTxtfileEnableJoystic
            // 
            this.ckboxTxtfileEnableJoystic.AutoSize = true;
            this.ckboxTxtfileEnableJoystic.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.ckboxTxtfileEnableJoystic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxTxtfileEnableJoystic.Location = new System.Drawing.Point(102, 71);
            this.ckboxTxtfileEnableJoystic.Name = "ckboxTxtfileEnableJoystic";
            this.ckboxTxtfileEnableJoystic.Size = new System.Drawing.Size(146, 22);
            this.ckboxTxtfileEnableJoystic.TabIndex = 82;
            this.ckboxTxtfileEnableJoystic.Text = "Load with Joystick";
            this.ckboxTxtfileEnableJoystic.UseVisualStyleBackColor = true;
            this.ckboxTxtfileEnableJoystic.CheckedChanged += new System.EventHandler(this.ckboxTxtfileEnableJoystic_CheckedChanged);
            // 
            // lblTxtfilePeriod
            // 
            this.lblTxtfilePeriod.AutoSize = true;
            this.lblTxtfilePeriod.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxtfilePeriod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTxtfilePeriod.Location = new System.Drawing.Point(224, 72);
            this.lblTxtfilePeriod.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lblTxtfilePeriod.Name = "lblTxtfilePeriod";
            this.lblTxtfilePeriod.Size = new System.Drawing.Size(102, 18);
            this.lblTxtfilePeriod.TabIndex = 29;
            this.lblTxtfilePeriod.Text = "Timing Interval";
            // 
            // lblTxtfilePeriodUnit
            // 
            this.lblTxtfilePeriodUnit.AutoSize = true;
            this.lblTxtfilePeriodUnit.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.lblTxtfilePeriodUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTxtfilePeriodUnit.Location = new System.Drawing.Point(337, 72);
            this.lblTxtfilePeriodUnit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lblTxtfilePeriodUnit.Name = "lblTxtfilePeriodUnit";
            this.lblTxtfilePeriodUnit.Size = new System.Drawing.Size(26, 18);
            this.lblTxtfilePeriodUnit.TabIndex = 31;
            this.lblTxtfilePeriodUnit.Text = "ms";
            // 
            // btnTxtFileLoad
            // 
            this.btnTxtFileLoad.Enabled = false;
            this.btnTxtFileLoad.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTxtFileLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTxtFileLoad.Location = new System.Drawing.Point(7, 36);
            this.btnTxtFileLoad.Name = "btnTxtFileLoad";
            this.btnTxtFileLoad.Size = new System.Drawing.Size(55, 23);
            this.btnTxtFileLoad.TabIndex = 20;
            this.btnTxtFileLoad.Text = "Load";
            this.btnTxtFileLoad.UseVisualStyleBackColor = true;
            this.btnTxtFileLoad.Click += new System.EventHandler(this.btnTxtFileLoad_Click);
            // 
            // txtboxTxtfilePeriod
            // 
            this.txtboxTxtfilePeriod.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.txtboxTxtfilePeriod.Location = new System.Drawing.Point(307, 69);
            this.txtboxTxtfilePeriod.Name = "txtboxTxtfilePeriod";
            this.txtboxTxtfilePeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtboxTxtfilePeriod.Size = new System.Drawing.Size(30, 23);
            this.txtboxTxtfilePeriod.TabIndex = 30;
            this.txtboxTxtfilePeriod.Text = "200";
            this.txtboxTxtfilePeriod.TextChanged += new System.EventHandler(this.txtboxTxtfilePeriod_TextChanged);
            this.txtboxTxtfilePeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxTxtfilePeriod_KeyDown);
            // 
            // cmboxTxtfileSelection
            // 
            this.cmboxTxtfileSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxTxtfileSelection.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmboxTxtfileSelection.FormattingEnabled = true;
            this.cmboxTxtfileSelection.Location = new System.Drawing.Point(66, 7);
            this.cmboxTxtfileSelection.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cmboxTxtfileSelection.Name = "cmboxTxtfileSelection";
            this.cmboxTxtfileSelection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmboxTxtfileSelection.Size = new System.Drawing.Size(296, 25);
            this.cmboxTxtfileSelection.TabIndex = 13;
            this.cmboxTxtfileSelection.DropDown += new System.EventHandler(this.cmboxTxtfileSelection_DropDown);
            this.cmboxTxtfileSelection.SelectedIndexChanged += new System.EventHandler(this.cmboxTxtfileSelection_SelectedIndexChanged);
            this.cmboxTxtfileSelection.MouseHover += new System.EventHandler(this.cmboxTxtfileSelection_MouseHover);
            // 
            // pgrsbarFileRun
            // 
            this.pgrsbarFileRun.BackColor = System.Drawing.Color.LightSlateGray;
            this.pgrsbarFileRun.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pgrsbarFileRun.Location = new System.Drawing.Point(68, 36);
            this.pgrsbarFileRun.Name = "pgrsbarFileRun";
            this.pgrsbarFileRun.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pgrsbarFileRun.RightToLeftLayout = true;
            this.pgrsbarFileRun.Size = new System.Drawing.Size(294, 15);
            this.pgrsbarFileRun.TabIndex = 17;
            // 
            // pcboxTxtfileNewTxtfile
            // 
            this.pcboxTxtfileNewTxtfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxTxtfileNewTxtfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxTxtfileNewTxtfile.Image = global::_norvoNo.Properties.Resources.Icons_NewTxtfile;
            this.pcboxTxtfileNewTxtfile.Location = new System.Drawing.Point(7, 7);
            this.pcboxTxtfileNewTxtfile.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxTxtfileNewTxtfile.Name = "pcboxTxtfileNewTxtfile";
            this.pcboxTxtfileNewTxtfile.Size = new System.Drawing.Size(25, 25);
            this.pcboxTxtfileNewTxtfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxTxtfileNewTxtfile.TabIndex = 79;
            this.pcboxTxtfileNewTxtfile.TabStop = false;
            this.tltpTxtfileBrowse.SetToolTip(this.pcboxTxtfileNewTxtfile, "Browse for new Txtfile");
            this.pcboxTxtfileNewTxtfile.Click += new System.EventHandler(this.pcboxTxtfileNewTxtfile_Click);
            this.pcboxTxtfileNewTxtfile.MouseLeave += new System.EventHandler(this.pcboxTxtfileNewTxtfile_MouseLeave);
            this.pcboxTxtfileNewTxtfile.MouseHover += new System.EventHandler(this.pcboxTxtfileNewTxtfile_MouseHover);
            // 
            // pcboxTxtfileDeleteTextfile
            // 
            this.pcboxTxtfileDeleteTextfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxTxtfileDeleteTextfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxTxtfileDeleteTextfile.Image = global::_norvoNo.Properties.Resources.Icons_DeleteTxtxfile;
            this.pcboxTxtfileDeleteTextfile.Location = new System.Drawing.Point(39, 7);
            this.pcboxTxtfileDeleteTextfile.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxTxtfileDeleteTextfile.Name = "pcboxTxtfileDeleteTextfile";
            this.pcboxTxtfileDeleteTextfile.Size = new System.Drawing.Size(25, 25);
            this.pcboxTxtfileDeleteTextfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxTxtfileDeleteTextfile.TabIndex = 78;
            this.pcboxTxtfileDeleteTextfile.TabStop = false;
            this.tltpInputDeleteProfile.SetToolTip(this.pcboxTxtfileDeleteTextfile, "Delete Txtfile from List");
            this.pcboxTxtfileDeleteTextfile.Click += new System.EventHandler(this.pcboxTxtfileDeleteTextfile_Click);
            this.pcboxTxtfileDeleteTextfile.MouseLeave += new System.EventHandler(this.pcboxTxtfileDeleteTextfile_MouseLeave);
            this.pcboxTxtfileDeleteTextfile.MouseHover += new System.EventHandler(this.pcboxTxtfileDeleteTextfile_MouseHover);
            // 
            // pcboxTxtfileConvert
            // 
            this.pcboxTxtfileConvert.BackColor = System.Drawing.Color.Transparent;
            this.pcboxTxtfileConvert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxTxtfileConvert.Image = global::_norvoNo.Properties.Resources.Icons_ConvertTxtfile;
            this.pcboxTxtfileConvert.Location = new System.Drawing.Point(337, 7);
            this.pcboxTxtfileConvert.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxTxtfileConvert.Name = "pcboxTxtfileConvert";
            this.pcboxTxtfileConvert.Size = new System.Drawing.Size(25, 25);
            this.pcboxTxtfileConvert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxTxtfileConvert.TabIndex = 77;
            this.pcboxTxtfileConvert.TabStop = false;
            this.tltpTextfileConvertFile.SetToolTip(this.pcboxTxtfileConvert, "Strip Txtfile");
            this.pcboxTxtfileConvert.Click += new System.EventHandler(this.pcboxTxtfileConvert_Click);
            this.pcboxTxtfileConvert.MouseLeave += new System.EventHandler(this.pcboxTxtfileConvert_MouseLeave);
            this.pcboxTxtfileConvert.MouseHover += new System.EventHandler(this.pcboxTxtfileConvert_MouseHover);
            // 
            // cmboxInputSelection
            // 
            this.cmboxInputSelection.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.cmboxInputSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxInputSelection.DropDownWidth = 120;
            this.cmboxInputSelection.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.cmboxInputSelection.ForeColor = System.Drawing.SystemColors.Window;
            this.cmboxInputSelection.FormattingEnabled = true;
            this.cmboxInputSelection.Location = new System.Drawing.Point(80, 22);
            this.cmboxInputSelection.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cmboxInputSelection.Name = "cmboxInputSelection";
            this.cmboxInputSelection.Size = new System.Drawing.Size(115, 25);
            this.cmboxInputSelection.TabIndex = 1;
            this.cmboxInputSelection.SelectedIndexChanged += new System.EventHandler(this.cmboxInputSelection_SelectedIndexChanged);
            // 
            // pcboxInputSaveProfile
            // 
            this.pcboxInputSaveProfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxInputSaveProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxInputSaveProfile.Image = global::_norvoNo.Properties.Resources.Icons_SaveProfile;
            this.pcboxInputSaveProfile.Location = new System.Drawing.Point(205, 22);
            this.pcboxInputSaveProfile.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxInputSaveProfile.Name = "pcboxInputSaveProfile";
            this.pcboxInputSaveProfile.Size = new System.Drawing.Size(30, 23);
            this.pcboxInputSaveProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxInputSaveProfile.TabIndex = 79;
            this.pcboxInputSaveProfile.TabStop = false;
            this.tltpInputSaveProfile.SetToolTip(this.pcboxInputSaveProfile, "Save Input Profile");
            this.pcboxInputSaveProfile.Click += new System.EventHandler(this.pcboxInputSaveProfile_Click);
            this.pcboxInputSaveProfile.MouseLeave += new System.EventHandler(this.pcboxInputSaveProfile_MouseLeave);
            this.pcboxInputSaveProfile.MouseHover += new System.EventHandler(this.pcboxInputSaveProfile_MouseHover);
            // 
            // lblInputProfile
            // 
            this.lblInputProfile.AutoSize = true;
            this.lblInputProfile.Font = new System.Drawing.Font("Maven Pro Medium", 8F);
            this.lblInputProfile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInputProfile.Location = new System.Drawing.Point(5, 25);
            this.lblInputProfile.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lblInputProfile.Name = "lblInputProfile";
            this.lblInputProfile.Size = new System.Drawing.Size(89, 18);
            this.lblInputProfile.TabIndex = 0;
            this.lblInputProfile.Tag = "MavenProMed";
            this.lblInputProfile.Text = "Input Profile";
            // 
            // gpboxHardwareSettings
            // 
            this.gpboxHardwareSettings.BackColor = System.Drawing.Color.LightSlateGray;
            this.gpboxHardwareSettings.Controls.Add(this.pcboxHardwareSaveMode);
            this.gpboxHardwareSettings.Controls.Add(this.pcboxHardwareDeleteMode);
            this.gpboxHardwareSettings.Controls.Add(this.lblStimulationStatus);
            this.gpboxHardwareSettings.Controls.Add(this.rdbtnHardwareStatus);
            this.gpboxHardwareSettings.Controls.Add(this.lblStimulationStatuslbl);
            this.gpboxHardwareSettings.Controls.Add(this.tbcntrlHardware);
            this.gpboxHardwareSettings.Controls.Add(this.cmboxHardwareModeSelection);
            this.gpboxHardwareSettings.Controls.Add(this.lblHardwareMode);
            this.gpboxHardwareSettings.Controls.Add(this.gpboxSteamVR);
            this.gpboxHardwareSettings.Font = new System.Drawing.Font("Maven Pro", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxHardwareSettings.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxHardwareSettings.Location = new System.Drawing.Point(405, 27);
            this.gpboxHardwareSettings.Margin = new System.Windows.Forms.Padding(0);
            this.gpboxHardwareSettings.Name = "gpboxHardwareSettings";
            this.gpboxHardwareSettings.Padding = new System.Windows.Forms.Padding(0);
            this.gpboxHardwareSettings.Size = new System.Drawing.Size(390, 214);
            this.gpboxHardwareSettings.TabIndex = 32;
            this.gpboxHardwareSettings.TabStop = false;
            this.gpboxHardwareSettings.Text = "Stimulation Hardware";
            // 
            // pcboxHardwareSaveMode
            // 
            this.pcboxHardwareSaveMode.BackColor = System.Drawing.Color.Transparent;
            this.pcboxHardwareSaveMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxHardwareSaveMode.Image = global::_norvoNo.Properties.Resources.Icons_SaveProfile;
            this.pcboxHardwareSaveMode.Location = new System.Drawing.Point(188, 23);
            this.pcboxHardwareSaveMode.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxHardwareSaveMode.Name = "pcboxHardwareSaveMode";
            this.pcboxHardwareSaveMode.Size = new System.Drawing.Size(30, 23);
            this.pcboxHardwareSaveMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxHardwareSaveMode.TabIndex = 79;
            this.pcboxHardwareSaveMode.TabStop = false;
            this.tltpHardwareSaveMode.SetToolTip(this.pcboxHardwareSaveMode, "Save Hardware Mode");
            this.pcboxHardwareSaveMode.Click += new System.EventHandler(this.pcboxHardwareSaveMode_Click);
            this.pcboxHardwareSaveMode.MouseLeave += new System.EventHandler(this.pcboxHardwareSaveMode_MouseLeave);
            this.pcboxHardwareSaveMode.MouseHover += new System.EventHandler(this.pcboxHardwareSaveMode_MouseHover);
            // 
            // pcboxHardwareDeleteMode
            // 
            this.pcboxHardwareDeleteMode.BackColor = System.Drawing.Color.Transparent;
            this.pcboxHardwareDeleteMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxHardwareDeleteMode.Image = global::_norvoNo.Properties.Resources.Icons_DeleteProfile;
            this.pcboxHardwareDeleteMode.Location = new System.Drawing.Point(228, 23);
            this.pcboxHardwareDeleteMode.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pcboxHardwareDeleteMode.Name = "pcboxHardwareDeleteMode";
            this.pcboxHardwareDeleteMode.Size = new System.Drawing.Size(30, 23);
            this.pcboxHardwareDeleteMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxHardwareDeleteMode.TabIndex = 79;
            this.pcboxHardwareDeleteMode.TabStop = false;
            this.tltpHardwareDeleteMode.SetToolTip(this.pcboxHardwareDeleteMode, "Delete Hardware Mode");
            this.pcboxHardwareDeleteMode.Click += new System.EventHandler(this.pcboxHardwareDeleteMode_Click);
            this.pcboxHardwareDeleteMode.MouseLeave += new System.EventHandler(this.pcboxHardwareDeleteMode_MouseLeave);
            this.pcboxHardwareDeleteMode.MouseHover += new System.EventHandler(this.pcboxHardwareDeleteMode_MouseHover);
            // 
            // rdbtnHardwareStatus
            // 
            this.rdbtnHardwareStatus.AutoSize = true;
            this.rdbtnHardwareStatus.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.rdbtnHardwareStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnHardwareStatus.Location = new System.Drawing.Point(12, 185);
            this.rdbtnHardwareStatus.Name = "rdbtnHardwareStatus";
            this.rdbtnHardwareStatus.Size = new System.Drawing.Size(213, 22);
            this.rdbtnHardwareStatus.TabIndex = 71;
            this.rdbtnHardwareStatus.TabStop = true;
            this.rdbtnHardwareStatus.Text = "Status: Hardware Connected";
            this.rdbtnHardwareStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnHardwareStatus.UseVisualStyleBackColor = true;
            this.rdbtnHardwareStatus.Click += new System.EventHandler(this.rdbtnHardwareStatus_Click);
            // 
            // tbcntrlHardware
            // 
            this.tbcntrlHardware.Controls.Add(this.tbpageHardwareSerial);
            this.tbcntrlHardware.Controls.Add(this.tbpageHardware2ChnlDC);
            this.tbcntrlHardware.Controls.Add(this.tbpageTesting);
            this.tbcntrlHardware.Controls.Add(this.tbpageHardwareImpedance);
            this.tbcntrlHardware.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbcntrlHardware.HotTrack = true;
            this.tbcntrlHardware.Location = new System.Drawing.Point(7, 52);
            this.tbcntrlHardware.Name = "tbcntrlHardware";
            this.tbcntrlHardware.SelectedIndex = 0;
            this.tbcntrlHardware.Size = new System.Drawing.Size(275, 124);
            this.tbcntrlHardware.TabIndex = 72;
            this.tbcntrlHardware.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tbcntrlHardware_ControlAdded);
            this.tbcntrlHardware.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.tbcntrlHardware_ControlRemoved);
            // 
            // tbpageHardwareSerial
            // 
            this.tbpageHardwareSerial.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageHardwareSerial.Controls.Add(this.ckboxHardwareMultiStim);
            this.tbpageHardwareSerial.Controls.Add(this.lblHardwareMcSpeed);
            this.tbpageHardwareSerial.Controls.Add(this.lblHardwareMcSpeedUnit);
            this.tbpageHardwareSerial.Controls.Add(this.txtboxHardwareMcSpeed);
            this.tbpageHardwareSerial.Controls.Add(this.lblHardwarePhases);
            this.tbpageHardwareSerial.Controls.Add(this.cmboxHardwarePhases);
            this.tbpageHardwareSerial.Controls.Add(this.pcboxHardwareResetDataCount);
            this.tbpageHardwareSerial.Controls.Add(this.lblHardwareBytesOut);
            this.tbpageHardwareSerial.Controls.Add(this.pgrsbarHardwarePort);
            this.tbpageHardwareSerial.Controls.Add(this.pcboxHardwarePortSettings);
            this.tbpageHardwareSerial.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpageHardwareSerial.Location = new System.Drawing.Point(4, 26);
            this.tbpageHardwareSerial.Name = "tbpageHardwareSerial";
            this.tbpageHardwareSerial.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageHardwareSerial.Size = new System.Drawing.Size(267, 94);
            this.tbpageHardwareSerial.TabIndex = 0;
            this.tbpageHardwareSerial.Text = "Serial";
            // 
            // ckboxHardwareMultiStim
            // 
            this.ckboxHardwareMultiStim.AutoSize = true;
            this.ckboxHardwareMultiStim.BackColor = System.Drawing.Color.LightSlateGray;
            this.ckboxHardwareMultiStim.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.ckboxHardwareMultiStim.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxHardwareMultiStim.Location = new System.Drawing.Point(8, 68);
            this.ckboxHardwareMultiStim.Name = "ckboxHardwareMultiStim";
            this.ckboxHardwareMultiStim.Size = new System.Drawing.Size(93, 22);
            this.ckboxHardwareMultiStim.TabIndex = 33;
            this.ckboxHardwareMultiStim.Text = "multi-stim";
            this.ckboxHardwareMultiStim.UseVisualStyleBackColor = false;
            this.ckboxHardwareMultiStim.CheckedChanged += new System.EventHandler(this.ckboxHardwareMultiStim_CheckedChanged);
            // 
            // lblHardwareMcSpeed
            // 
            this.lblHardwareMcSpeed.AutoSize = true;
            this.lblHardwareMcSpeed.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareMcSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareMcSpeed.Location = new System.Drawing.Point(90, 11);
            this.lblHardwareMcSpeed.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lblHardwareMcSpeed.Name = "lblHardwareMcSpeed";
            this.lblHardwareMcSpeed.Size = new System.Drawing.Size(76, 18);
            this.lblHardwareMcSpeed.TabIndex = 72;
            this.lblHardwareMcSpeed.Text = "mc update";
            this.lblHardwareMcSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblHardwareMcSpeed.DoubleClick += new System.EventHandler(this.lblHardwareMcSpeed_DoubleClick);
            // 
            // lblHardwareMcSpeedUnit
            // 
            this.lblHardwareMcSpeedUnit.AutoSize = true;
            this.lblHardwareMcSpeedUnit.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.lblHardwareMcSpeedUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareMcSpeedUnit.Location = new System.Drawing.Point(196, 11);
            this.lblHardwareMcSpeedUnit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lblHardwareMcSpeedUnit.Name = "lblHardwareMcSpeedUnit";
            this.lblHardwareMcSpeedUnit.Size = new System.Drawing.Size(23, 18);
            this.lblHardwareMcSpeedUnit.TabIndex = 74;
            this.lblHardwareMcSpeedUnit.Text = "Hz";
            this.lblHardwareMcSpeedUnit.DoubleClick += new System.EventHandler(this.lblHardwareMcSpeedUnit_DoubleClick);
            // 
            // txtboxHardwareMcSpeed
            // 
            this.txtboxHardwareMcSpeed.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.txtboxHardwareMcSpeed.Location = new System.Drawing.Point(150, 10);
            this.txtboxHardwareMcSpeed.Name = "txtboxHardwareMcSpeed";
            this.txtboxHardwareMcSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtboxHardwareMcSpeed.Size = new System.Drawing.Size(45, 23);
            this.txtboxHardwareMcSpeed.TabIndex = 73;
            this.txtboxHardwareMcSpeed.Text = "10,000";
            this.txtboxHardwareMcSpeed.TextChanged += new System.EventHandler(this.txtboxHardwareMcSpeed_TextChanged);
            this.txtboxHardwareMcSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxHardwareMcSpeed_KeyDown);
            // 
            // lblHardwarePhases
            // 
            this.lblHardwarePhases.AutoSize = true;
            this.lblHardwarePhases.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.lblHardwarePhases.ForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
