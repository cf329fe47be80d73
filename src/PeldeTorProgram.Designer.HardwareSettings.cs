/*
 * Lays out the hardware, testing, impedance and Steam VR controls and the current chart, and wires
 * their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {

        /// <summary>
        /// Every referenced control field must already be constructed before this runs, since each
        /// is used without a null check.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.lblHardwarePhases.Location = new System.Drawing.Point(8, 11);
            this.lblHardwarePhases.Margin = new System.Windows.Forms.Padding(5);
            this.lblHardwarePhases.Name = "lblHardwarePhases";
            this.lblHardwarePhases.Size = new System.Drawing.Size(53, 18);
            this.lblHardwarePhases.TabIndex = 71;
            this.lblHardwarePhases.Text = "Phases";
            // 
            // cmboxHardwarePhases
            // 
            this.cmboxHardwarePhases.BackColor = System.Drawing.SystemColors.Window;
            this.cmboxHardwarePhases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxHardwarePhases.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.cmboxHardwarePhases.FormattingEnabled = true;
            this.cmboxHardwarePhases.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cmboxHardwarePhases.Location = new System.Drawing.Point(52, 7);
            this.cmboxHardwarePhases.Margin = new System.Windows.Forms.Padding(5);
            this.cmboxHardwarePhases.Name = "cmboxHardwarePhases";
            this.cmboxHardwarePhases.Size = new System.Drawing.Size(32, 25);
            this.cmboxHardwarePhases.TabIndex = 70;
            this.cmboxHardwarePhases.SelectedIndexChanged += new System.EventHandler(this.cmboxHardwarePhases_SelectedIndexChanged);
            // 
            // pcboxHardwareResetDataCount
            // 
            this.pcboxHardwareResetDataCount.BackColor = System.Drawing.Color.Transparent;
            this.pcboxHardwareResetDataCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxHardwareResetDataCount.Image = global::_norvoNo.Properties.Resources.Icons_Reset;
            this.pcboxHardwareResetDataCount.Location = new System.Drawing.Point(236, 66);
            this.pcboxHardwareResetDataCount.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxHardwareResetDataCount.Name = "pcboxHardwareResetDataCount";
            this.pcboxHardwareResetDataCount.Size = new System.Drawing.Size(23, 23);
            this.pcboxHardwareResetDataCount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxHardwareResetDataCount.TabIndex = 69;
            this.pcboxHardwareResetDataCount.TabStop = false;
            this.tltpHardwareResetDataCount.SetToolTip(this.pcboxHardwareResetDataCount, "Reset Data Count");
            this.pcboxHardwareResetDataCount.Click += new System.EventHandler(this.pcboxHardwareResetDataCount_Click);
            this.pcboxHardwareResetDataCount.MouseLeave += new System.EventHandler(this.pcboxHardwareResetDataCount_MouseLeave);
            this.pcboxHardwareResetDataCount.MouseHover += new System.EventHandler(this.pcboxHardwareResetDataCount_MouseHover);
            // 
            // lblHardwareBytesOut
            // 
            this.lblHardwareBytesOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareBytesOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareBytesOut.Location = new System.Drawing.Point(85, 70);
            this.lblHardwareBytesOut.Name = "lblHardwareBytesOut";
            this.lblHardwareBytesOut.Size = new System.Drawing.Size(143, 18);
            this.lblHardwareBytesOut.TabIndex = 37;
            this.lblHardwareBytesOut.Tag = "JetBrainsReg";
            this.lblHardwareBytesOut.Text = "Data Bytes Out: 0";
            this.lblHardwareBytesOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pgrsbarHardwarePort
            // 
            this.pgrsbarHardwarePort.Location = new System.Drawing.Point(8, 36);
            this.pgrsbarHardwarePort.Name = "pgrsbarHardwarePort";
            this.pgrsbarHardwarePort.Size = new System.Drawing.Size(253, 23);
            this.pgrsbarHardwarePort.TabIndex = 37;
            this.pgrsbarHardwarePort.Click += new System.EventHandler(this.pgrsbarHardwarePort_Click);
            // 
            // pcboxHardwarePortSettings
            // 
            this.pcboxHardwarePortSettings.BackColor = System.Drawing.Color.Transparent;
            this.pcboxHardwarePortSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxHardwarePortSettings.Image = global::_norvoNo.Properties.Resources.Icons_Settings;
            this.pcboxHardwarePortSettings.Location = new System.Drawing.Point(236, 9);
            this.pcboxHardwarePortSettings.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxHardwarePortSettings.Name = "pcboxHardwarePortSettings";
            this.pcboxHardwarePortSettings.Size = new System.Drawing.Size(23, 23);
            this.pcboxHardwarePortSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxHardwarePortSettings.TabIndex = 37;
            this.pcboxHardwarePortSettings.TabStop = false;
            this.tltpHardwareSettings.SetToolTip(this.pcboxHardwarePortSettings, "Hardware COM Settings");
            this.pcboxHardwarePortSettings.Click += new System.EventHandler(this.pcboxHardwarePortSettings_Click);
            this.pcboxHardwarePortSettings.MouseLeave += new System.EventHandler(this.pcboxHardwarePortSettings_MouseLeave);
            this.pcboxHardwarePortSettings.MouseHover += new System.EventHandler(this.pcboxHardwarePortSettings_MouseHover);

            
            // 
            // tbpageHardware2ChnlDC
            // 
            this.tbpageHardware2ChnlDC.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageHardware2ChnlDC.Controls.Add(this.gpboxChnlHop);
            this.tbpageHardware2ChnlDC.Controls.Add(this.gpboxTwoPath);
            this.tbpageHardware2ChnlDC.Controls.Add(this.gpboxCutOffs);
            this.tbpageHardware2ChnlDC.Controls.Add(this.gpboxPhantomYaw);
            this.tbpageHardware2ChnlDC.Controls.Add(this.gpboxChnlWeights);
            this.tbpageHardware2ChnlDC.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbpageHardware2ChnlDC.Location = new System.Drawing.Point(4, 26);
            this.tbpageHardware2ChnlDC.Name = "tbpageHardware2ChnlDC";
            this.tbpageHardware2ChnlDC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageHardware2ChnlDC.Size = new System.Drawing.Size(267, 94);
            this.tbpageHardware2ChnlDC.TabIndex = 5;
            this.tbpageHardware2ChnlDC.Text = "Hardware Settings";
            // 
            // gpboxChnlHop
            // 
            this.gpboxChnlHop.Controls.Add(this.ckboxChnlHop);
            this.gpboxChnlHop.Controls.Add(this.rdbtnChnlHopSquares);
            this.gpboxChnlHop.Controls.Add(this.rdbtnChnlHopAbsVals);
            this.gpboxChnlHop.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxChnlHop.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxChnlHop.Location = new System.Drawing.Point(102, -1);
            this.gpboxChnlHop.Name = "gpboxChnlHop";
            this.gpboxChnlHop.Size = new System.Drawing.Size(77, 54);
            this.gpboxChnlHop.TabIndex = 8;
            this.gpboxChnlHop.TabStop = false;
            this.gpboxChnlHop.Text = "Channel Hop";
            // 
            // ckboxChnlHop
            // 
            this.ckboxChnlHop.Font = new System.Drawing.Font("Maven Pro", 5F);
            this.ckboxChnlHop.Location = new System.Drawing.Point(64, 1);
            this.ckboxChnlHop.Name = "ckboxChnlHop";
            this.ckboxChnlHop.Size = new System.Drawing.Size(10, 10);
            this.ckboxChnlHop.TabIndex = 8;
            this.ckboxChnlHop.UseVisualStyleBackColor = true;
            this.ckboxChnlHop.CheckedChanged += new System.EventHandler(this.ckboxChnlHop_CheckedChanged);
            // 
            // rdbtnChnlHopSquares
            // 
            this.rdbtnChnlHopSquares.AutoSize = true;
            this.rdbtnChnlHopSquares.BackColor = System.Drawing.Color.LightSlateGray;
            this.rdbtnChnlHopSquares.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.rdbtnChnlHopSquares.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnChnlHopSquares.Location = new System.Drawing.Point(5, 30);
            this.rdbtnChnlHopSquares.Name = "rdbtnChnlHopSquares";
            this.rdbtnChnlHopSquares.Size = new System.Drawing.Size(75, 21);
            this.rdbtnChnlHopSquares.TabIndex = 8;
            this.rdbtnChnlHopSquares.TabStop = true;
            this.rdbtnChnlHopSquares.Text = "squares";
            this.rdbtnChnlHopSquares.UseVisualStyleBackColor = false;
            this.rdbtnChnlHopSquares.Click += new System.EventHandler(this.rdbtnChnlHopSquares_Click);
            // 
            // rdbtnChnlHopAbsVals
            // 
            this.rdbtnChnlHopAbsVals.AutoSize = true;
            this.rdbtnChnlHopAbsVals.BackColor = System.Drawing.Color.LightSlateGray;
            this.rdbtnChnlHopAbsVals.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.rdbtnChnlHopAbsVals.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnChnlHopAbsVals.Location = new System.Drawing.Point(5, 13);
            this.rdbtnChnlHopAbsVals.Name = "rdbtnChnlHopAbsVals";
            this.rdbtnChnlHopAbsVals.Size = new System.Drawing.Size(76, 21);
            this.rdbtnChnlHopAbsVals.TabIndex = 7;
            this.rdbtnChnlHopAbsVals.TabStop = true;
            this.rdbtnChnlHopAbsVals.Text = "abs vals";
            this.rdbtnChnlHopAbsVals.UseVisualStyleBackColor = false;
            this.rdbtnChnlHopAbsVals.Click += new System.EventHandler(this.rdbtnChnlHopAbsVals_Click);
            // 
            // gpboxTwoPath
            // 
            this.gpboxTwoPath.Controls.Add(this.ckboxPathRollLeft);
            this.gpboxTwoPath.Controls.Add(this.ckboxPathRollRight);
            this.gpboxTwoPath.Controls.Add(this.ckboxPathPitchRight);
            this.gpboxTwoPath.Controls.Add(this.ckboxPathPitchLeft);
            this.gpboxTwoPath.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxTwoPath.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxTwoPath.Location = new System.Drawing.Point(171, 53);
            this.gpboxTwoPath.Name = "gpboxTwoPath";
            this.gpboxTwoPath.Size = new System.Drawing.Size(93, 46);
            this.gpboxTwoPath.TabIndex = 7;
            this.gpboxTwoPath.TabStop = false;
            this.gpboxTwoPath.Text = "Paths";
            // 
            // ckboxPathRollLeft
            // 
            this.ckboxPathRollLeft.AutoSize = true;
            this.ckboxPathRollLeft.BackColor = System.Drawing.Color.LightSlateGray;
            this.ckboxPathRollLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckboxPathRollLeft.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.ckboxPathRollLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxPathRollLeft.Location = new System.Drawing.Point(3, 27);
            this.ckboxPathRollLeft.Name = "ckboxPathRollLeft";
            this.ckboxPathRollLeft.Size = new System.Drawing.Size(50, 21);
            this.ckboxPathRollLeft.TabIndex = 5;
            this.ckboxPathRollLeft.Text = "r(L)";
            this.ckboxPathRollLeft.ThreeState = true;
            this.ckboxPathRollLeft.UseVisualStyleBackColor = false;
            this.ckboxPathRollLeft.CheckStateChanged += new System.EventHandler(this.ckboxPathRollLeft_CheckStateChanged);
            // 
            // ckboxPathRollRight
            // 
            this.ckboxPathRollRight.AutoSize = true;
            this.ckboxPathRollRight.BackColor = System.Drawing.Color.LightSlateGray;
            this.ckboxPathRollRight.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.ckboxPathRollRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxPathRollRight.Location = new System.Drawing.Point(48, 27);
            this.ckboxPathRollRight.Name = "ckboxPathRollRight";
            this.ckboxPathRollRight.Size = new System.Drawing.Size(51, 21);
            this.ckboxPathRollRight.TabIndex = 8;
            this.ckboxPathRollRight.Text = "r(R)";
            this.ckboxPathRollRight.ThreeState = true;
            this.ckboxPathRollRight.UseVisualStyleBackColor = false;
            this.ckboxPathRollRight.CheckStateChanged += new System.EventHandler(this.ckboxPathRollRight_CheckStateChanged);
            // 
            // ckboxPathPitchRight
            // 
            this.ckboxPathPitchRight.AutoSize = true;
            this.ckboxPathPitchRight.BackColor = System.Drawing.Color.LightSlateGray;
            this.ckboxPathPitchRight.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.ckboxPathPitchRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxPathPitchRight.Location = new System.Drawing.Point(48, 11);
            this.ckboxPathPitchRight.Name = "ckboxPathPitchRight";
            this.ckboxPathPitchRight.Size = new System.Drawing.Size(53, 21);
            this.ckboxPathPitchRight.TabIndex = 7;
            this.ckboxPathPitchRight.Text = "p(R)";
            this.ckboxPathPitchRight.ThreeState = true;
            this.ckboxPathPitchRight.UseVisualStyleBackColor = false;
            this.ckboxPathPitchRight.CheckStateChanged += new System.EventHandler(this.ckboxPathPitchRight_CheckStateChanged);
            // 
            // ckboxPathPitchLeft
            // 
            this.ckboxPathPitchLeft.AutoSize = true;
            this.ckboxPathPitchLeft.BackColor = System.Drawing.Color.LightSlateGray;
            this.ckboxPathPitchLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckboxPathPitchLeft.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.ckboxPathPitchLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxPathPitchLeft.Location = new System.Drawing.Point(1, 11);
            this.ckboxPathPitchLeft.Name = "ckboxPathPitchLeft";
            this.ckboxPathPitchLeft.Size = new System.Drawing.Size(52, 21);
            this.ckboxPathPitchLeft.TabIndex = 6;
            this.ckboxPathPitchLeft.Text = "p(L)";
            this.ckboxPathPitchLeft.ThreeState = true;
            this.ckboxPathPitchLeft.UseVisualStyleBackColor = false;
            this.ckboxPathPitchLeft.CheckStateChanged += new System.EventHandler(this.ckboxPathPitchLeft_CheckStateChanged);
            // 
            // gpboxCutOffs
            // 
            this.gpboxCutOffs.Controls.Add(this.trkbarResidualCutoff);
            this.gpboxCutOffs.Controls.Add(this.lblResidualCutOffVal);
            this.gpboxCutOffs.Controls.Add(this.trkbarSingleChnlThresh);
            this.gpboxCutOffs.Controls.Add(this.lblResidualCutoff);
            this.gpboxCutOffs.Controls.Add(this.lblSingleChnlThreshVal);
            this.gpboxCutOffs.Controls.Add(this.lblSingleChnlThresh);
            this.gpboxCutOffs.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxCutOffs.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxCutOffs.Location = new System.Drawing.Point(3, 53);
            this.gpboxCutOffs.Name = "gpboxCutOffs";
            this.gpboxCutOffs.Size = new System.Drawing.Size(164, 46);
            this.gpboxCutOffs.TabIndex = 7;
            this.gpboxCutOffs.TabStop = false;
            this.gpboxCutOffs.Text = "Cut-offs";
            // 
            // trkbarResidualCutoff
            // 
            this.trkbarResidualCutoff.AutoSize = false;
            this.trkbarResidualCutoff.BackColor = System.Drawing.Color.LightSlateGray;
            this.trkbarResidualCutoff.LargeChange = 2;
            this.trkbarResidualCutoff.Location = new System.Drawing.Point(55, 28);
            this.trkbarResidualCutoff.Name = "trkbarResidualCutoff";
            this.trkbarResidualCutoff.Size = new System.Drawing.Size(82, 15);
            this.trkbarResidualCutoff.TabIndex = 10;
            this.trkbarResidualCutoff.TickFrequency = 10;
            this.trkbarResidualCutoff.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbarResidualCutoff.ValueChanged += new System.EventHandler(this.trkbarResidualCutoff_ValueChanged);
            // 
            // lblResidualCutOffVal
            // 
            this.lblResidualCutOffVal.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblResidualCutOffVal.Font = new System.Drawing.Font("Maven Pro", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResidualCutOffVal.Location = new System.Drawing.Point(127, 26);
            this.lblResidualCutOffVal.Name = "lblResidualCutOffVal";
            this.lblResidualCutOffVal.Size = new System.Drawing.Size(35, 15);
            this.lblResidualCutOffVal.TabIndex = 9;
            this.lblResidualCutOffVal.Text = "2x";
            this.lblResidualCutOffVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblResidualCutOffVal.DoubleClick += new System.EventHandler(this.lblResidualCutOffVal_DoubleClick);
            // 
            // trkbarSingleChnlThresh
            // 
            this.trkbarSingleChnlThresh.AutoSize = false;
            this.trkbarSingleChnlThresh.BackColor = System.Drawing.Color.LightSlateGray;
            this.trkbarSingleChnlThresh.LargeChange = 2;
            this.trkbarSingleChnlThresh.Location = new System.Drawing.Point(55, 14);
            this.trkbarSingleChnlThresh.Maximum = 20;
            this.trkbarSingleChnlThresh.Name = "trkbarSingleChnlThresh";
            this.trkbarSingleChnlThresh.Size = new System.Drawing.Size(82, 15);
            this.trkbarSingleChnlThresh.TabIndex = 4;
            this.trkbarSingleChnlThresh.TickFrequency = 10;
            this.trkbarSingleChnlThresh.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbarSingleChnlThresh.ValueChanged += new System.EventHandler(this.trkbarSingleChnlThresh_ValueChanged);
            // 
            // lblResidualCutoff
            // 
            this.lblResidualCutoff.AutoSize = true;
            this.lblResidualCutoff.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblResidualCutoff.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.lblResidualCutoff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResidualCutoff.Location = new System.Drawing.Point(2, 26);
            this.lblResidualCutoff.Name = "lblResidualCutoff";
            this.lblResidualCutoff.Size = new System.Drawing.Size(54, 17);
            this.lblResidualCutoff.TabIndex = 8;
            this.lblResidualCutoff.Text = "residual";
            // 
            // lblSingleChnlThreshVal
            // 
            this.lblSingleChnlThreshVal.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblSingleChnlThreshVal.Font = new System.Drawing.Font("Maven Pro", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSingleChnlThreshVal.Location = new System.Drawing.Point(127, 11);
            this.lblSingleChnlThreshVal.Name = "lblSingleChnlThreshVal";
            this.lblSingleChnlThreshVal.Size = new System.Drawing.Size(35, 15);
            this.lblSingleChnlThreshVal.TabIndex = 7;
            this.lblSingleChnlThreshVal.Text = "15%";
            this.lblSingleChnlThreshVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSingleChnlThreshVal.DoubleClick += new System.EventHandler(this.lblSingleChnlThreshVal_DoubleClick);
            // 
            // lblSingleChnlThresh
            // 
            this.lblSingleChnlThresh.AutoSize = true;
            this.lblSingleChnlThresh.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblSingleChnlThresh.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.lblSingleChnlThresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSingleChnlThresh.Location = new System.Drawing.Point(2, 11);
            this.lblSingleChnlThresh.Name = "lblSingleChnlThresh";
            this.lblSingleChnlThresh.Size = new System.Drawing.Size(68, 17);
            this.lblSingleChnlThresh.TabIndex = 4;
            this.lblSingleChnlThresh.Text = "single chnl";
            // 
            // gpboxPhantomYaw
            // 
            this.gpboxPhantomYaw.Controls.Add(this.ckboxPhantomYaw);
            this.gpboxPhantomYaw.Controls.Add(this.rdbtnYawPhantomYaw);
            this.gpboxPhantomYaw.Controls.Add(this.rdbtnYawPhantomGreater);
            this.gpboxPhantomYaw.Controls.Add(this.pnlPhantomYaw);
            this.gpboxPhantomYaw.Controls.Add(this.rdbtnYawPhantomAvg);
            this.gpboxPhantomYaw.Controls.Add(this.rdbtnYawPhantomPlus);
            this.gpboxPhantomYaw.Controls.Add(this.rdbtnYawPhantomSwitch);
            this.gpboxPhantomYaw.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxPhantomYaw.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxPhantomYaw.Location = new System.Drawing.Point(182, -1);
            this.gpboxPhantomYaw.Name = "gpboxPhantomYaw";
            this.gpboxPhantomYaw.Size = new System.Drawing.Size(82, 54);
            this.gpboxPhantomYaw.TabIndex = 2;
            this.gpboxPhantomYaw.TabStop = false;
            this.gpboxPhantomYaw.Text = "Phantom Yaw";
            // 
            // ckboxPhantomYaw
            // 
            this.ckboxPhantomYaw.Font = new System.Drawing.Font("Maven Pro", 5F);
            this.ckboxPhantomYaw.Location = new System.Drawing.Point(68, 1);
            this.ckboxPhantomYaw.Name = "ckboxPhantomYaw";
            this.ckboxPhantomYaw.Size = new System.Drawing.Size(10, 10);
            this.ckboxPhantomYaw.TabIndex = 7;
            this.ckboxPhantomYaw.UseVisualStyleBackColor = true;
            this.ckboxPhantomYaw.CheckedChanged += new System.EventHandler(this.ckboxPhantomYaw_CheckedChanged);
            // 
            // rdbtnYawPhantomYaw
            // 
            this.rdbtnYawPhantomYaw.AutoSize = true;
            this.rdbtnYawPhantomYaw.BackColor = System.Drawing.Color.LightSlateGray;
            this.rdbtnYawPhantomYaw.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.rdbtnYawPhantomYaw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnYawPhantomYaw.Location = new System.Drawing.Point(37, 23);
            this.rdbtnYawPhantomYaw.Name = "rdbtnYawPhantomYaw";
            this.rdbtnYawPhantomYaw.Size = new System.Drawing.Size(53, 21);
            this.rdbtnYawPhantomYaw.TabIndex = 6;
            this.rdbtnYawPhantomYaw.TabStop = true;
            this.rdbtnYawPhantomYaw.Text = "only";
            this.rdbtnYawPhantomYaw.UseVisualStyleBackColor = false;
            this.rdbtnYawPhantomYaw.Click += new System.EventHandler(this.rdbtnYawPhantomYaw_Click);
            // 
            // rdbtnYawPhantomGreater
            // 
            this.rdbtnYawPhantomGreater.AutoSize = true;
            this.rdbtnYawPhantomGreater.BackColor = System.Drawing.Color.LightSlateGray;
            this.rdbtnYawPhantomGreater.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.rdbtnYawPhantomGreater.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnYawPhantomGreater.Location = new System.Drawing.Point(4, 23);
            this.rdbtnYawPhantomGreater.Name = "rdbtnYawPhantomGreater";
            this.rdbtnYawPhantomGreater.Size = new System.Drawing.Size(45, 21);
            this.rdbtnYawPhantomGreater.TabIndex = 3;
            this.rdbtnYawPhantomGreater.TabStop = true;
            this.rdbtnYawPhantomGreater.Text = "(>)";
            this.rdbtnYawPhantomGreater.UseVisualStyleBackColor = false;
            this.rdbtnYawPhantomGreater.Click += new System.EventHandler(this.rdbtnYawPhantomGreater_Click);
            // 
            // pnlPhantomYaw
            // 
            this.pnlPhantomYaw.BackColor = System.Drawing.Color.Transparent;
            this.pnlPhantomYaw.Location = new System.Drawing.Point(3, 0);
            this.pnlPhantomYaw.Name = "pnlPhantomYaw";
            this.pnlPhantomYaw.Size = new System.Drawing.Size(68, 14);
            this.pnlPhantomYaw.TabIndex = 8;
            this.pnlPhantomYaw.DoubleClick += new System.EventHandler(this.pnlPhantomYaw_DoubleClick);
            // 
            // rdbtnYawPhantomAvg
            // 
            this.rdbtnYawPhantomAvg.AutoSize = true;
            this.rdbtnYawPhantomAvg.BackColor = System.Drawing.Color.LightSlateGray;
            this.rdbtnYawPhantomAvg.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.rdbtnYawPhantomAvg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnYawPhantomAvg.Location = new System.Drawing.Point(37, 9);
            this.rdbtnYawPhantomAvg.Name = "rdbtnYawPhantomAvg";
            this.rdbtnYawPhantomAvg.Size = new System.Drawing.Size(50, 21);
            this.rdbtnYawPhantomAvg.TabIndex = 5;
            this.rdbtnYawPhantomAvg.TabStop = true;
            this.rdbtnYawPhantomAvg.Text = "avg";
            this.rdbtnYawPhantomAvg.UseVisualStyleBackColor = false;
            this.rdbtnYawPhantomAvg.Click += new System.EventHandler(this.rdbtnYawPhantomAvg_Click);
            // 
            // rdbtnYawPhantomPlus
            // 
            this.rdbtnYawPhantomPlus.AutoSize = true;
            this.rdbtnYawPhantomPlus.BackColor = System.Drawing.Color.LightSlateGray;
            this.rdbtnYawPhantomPlus.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.rdbtnYawPhantomPlus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnYawPhantomPlus.Location = new System.Drawing.Point(4, 9);
            this.rdbtnYawPhantomPlus.Name = "rdbtnYawPhantomPlus";
            this.rdbtnYawPhantomPlus.Size = new System.Drawing.Size(44, 21);
            this.rdbtnYawPhantomPlus.TabIndex = 4;
            this.rdbtnYawPhantomPlus.TabStop = true;
            this.rdbtnYawPhantomPlus.Text = "(+)";
            this.rdbtnYawPhantomPlus.UseVisualStyleBackColor = false;
            this.rdbtnYawPhantomPlus.Click += new System.EventHandler(this.rdbtnYawPhantomPlus_Click);
            // 
            // rdbtnYawPhantomSwitch
            // 
            this.rdbtnYawPhantomSwitch.AutoSize = true;
            this.rdbtnYawPhantomSwitch.BackColor = System.Drawing.Color.LightSlateGray;
            this.rdbtnYawPhantomSwitch.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.rdbtnYawPhantomSwitch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnYawPhantomSwitch.Location = new System.Drawing.Point(4, 35);
            this.rdbtnYawPhantomSwitch.Name = "rdbtnYawPhantomSwitch";
            this.rdbtnYawPhantomSwitch.Size = new System.Drawing.Size(66, 21);
            this.rdbtnYawPhantomSwitch.TabIndex = 9;
            this.rdbtnYawPhantomSwitch.TabStop = true;
            this.rdbtnYawPhantomSwitch.Text = "switch";
            this.rdbtnYawPhantomSwitch.UseVisualStyleBackColor = false;
            this.rdbtnYawPhantomSwitch.Click += new System.EventHandler(this.rdbtnYawPhantomSwitch_Click);
            // 
            // gpboxChnlWeights
            // 
            this.gpboxChnlWeights.Controls.Add(this.lblChnlWeightRollVal);
            this.gpboxChnlWeights.Controls.Add(this.lblChnlWeightYawVal);
            this.gpboxChnlWeights.Controls.Add(this.lblChnlWeightPitchVal);
            this.gpboxChnlWeights.Controls.Add(this.trkbarChnlWeightPitch);
            this.gpboxChnlWeights.Controls.Add(this.lblChnlWeightYaw);
            this.gpboxChnlWeights.Controls.Add(this.lblChnlWeightPitch);
            this.gpboxChnlWeights.Controls.Add(this.trkbarChnlWeightYaw);
            this.gpboxChnlWeights.Controls.Add(this.lblChnlWeightRoll);
            this.gpboxChnlWeights.Controls.Add(this.trkbarChnlWeightRoll);
            this.gpboxChnlWeights.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxChnlWeights.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxChnlWeights.Location = new System.Drawing.Point(3, -1);
            this.gpboxChnlWeights.Name = "gpboxChnlWeights";
            this.gpboxChnlWeights.Size = new System.Drawing.Size(96, 54);
            this.gpboxChnlWeights.TabIndex = 0;
            this.gpboxChnlWeights.TabStop = false;
            this.gpboxChnlWeights.Text = "Channel Weights";
            // 
            // lblChnlWeightRollVal
            // 
            this.lblChnlWeightRollVal.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblChnlWeightRollVal.Font = new System.Drawing.Font("Maven Pro", 7F);
            this.lblChnlWeightRollVal.Location = new System.Drawing.Point(68, 35);
            this.lblChnlWeightRollVal.Name = "lblChnlWeightRollVal";
            this.lblChnlWeightRollVal.Size = new System.Drawing.Size(27, 15);
            this.lblChnlWeightRollVal.TabIndex = 6;
            this.lblChnlWeightRollVal.Text = "0.0x";
            this.lblChnlWeightRollVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChnlWeightRollVal.DoubleClick += new System.EventHandler(this.lblChnlWeightRollVal_DoubleClick);
            // 
            // lblChnlWeightYawVal
            // 
            this.lblChnlWeightYawVal.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblChnlWeightYawVal.Font = new System.Drawing.Font("Maven Pro", 7F);
            this.lblChnlWeightYawVal.Location = new System.Drawing.Point(68, 11);
            this.lblChnlWeightYawVal.Name = "lblChnlWeightYawVal";
            this.lblChnlWeightYawVal.Size = new System.Drawing.Size(27, 15);
            this.lblChnlWeightYawVal.TabIndex = 2;
            this.lblChnlWeightYawVal.Text = "0.0x";
            this.lblChnlWeightYawVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChnlWeightYawVal.DoubleClick += new System.EventHandler(this.lblChnlWeightYawVal_DoubleClick);
            // 
            // lblChnlWeightPitchVal
            // 
            this.lblChnlWeightPitchVal.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblChnlWeightPitchVal.Font = new System.Drawing.Font("Maven Pro", 7F);
            this.lblChnlWeightPitchVal.Location = new System.Drawing.Point(68, 23);
            this.lblChnlWeightPitchVal.Name = "lblChnlWeightPitchVal";
            this.lblChnlWeightPitchVal.Size = new System.Drawing.Size(27, 15);
            this.lblChnlWeightPitchVal.TabIndex = 8;
            this.lblChnlWeightPitchVal.Text = "0.0x";
            this.lblChnlWeightPitchVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChnlWeightPitchVal.DoubleClick += new System.EventHandler(this.lblChnlWeightPitchVal_DoubleClick);
            // 
            // trkbarChnlWeightPitch
            // 
            this.trkbarChnlWeightPitch.AutoSize = false;
            this.trkbarChnlWeightPitch.BackColor = System.Drawing.Color.LightSlateGray;
            this.trkbarChnlWeightPitch.LargeChange = 10;
            this.trkbarChnlWeightPitch.Location = new System.Drawing.Point(15, 28);
            this.trkbarChnlWeightPitch.Maximum = 50;
            this.trkbarChnlWeightPitch.Name = "trkbarChnlWeightPitch";
            this.trkbarChnlWeightPitch.Size = new System.Drawing.Size(64, 10);
            this.trkbarChnlWeightPitch.SmallChange = 2;
            this.trkbarChnlWeightPitch.TabIndex = 7;
            this.trkbarChnlWeightPitch.TickFrequency = 2;
            this.trkbarChnlWeightPitch.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbarChnlWeightPitch.ValueChanged += new System.EventHandler(this.trkbarChnlWeightPitch_ValueChanged);
            // 
            // lblChnlWeightYaw
            // 
            this.lblChnlWeightYaw.AutoSize = true;
            this.lblChnlWeightYaw.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblChnlWeightYaw.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.lblChnlWeightYaw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChnlWeightYaw.Location = new System.Drawing.Point(1, 11);
            this.lblChnlWeightYaw.Name = "lblChnlWeightYaw";
            this.lblChnlWeightYaw.Size = new System.Drawing.Size(15, 17);
            this.lblChnlWeightYaw.TabIndex = 3;
            this.lblChnlWeightYaw.Text = "y";
            // 
            // lblChnlWeightPitch
            // 
            this.lblChnlWeightPitch.AutoSize = true;
            this.lblChnlWeightPitch.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblChnlWeightPitch.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.lblChnlWeightPitch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChnlWeightPitch.Location = new System.Drawing.Point(1, 23);
            this.lblChnlWeightPitch.Name = "lblChnlWeightPitch";
            this.lblChnlWeightPitch.Size = new System.Drawing.Size(15, 17);
            this.lblChnlWeightPitch.TabIndex = 9;
            this.lblChnlWeightPitch.Text = "p";
            // 
            // trkbarChnlWeightYaw
            // 
            this.trkbarChnlWeightYaw.AutoSize = false;
            this.trkbarChnlWeightYaw.BackColor = System.Drawing.Color.LightSlateGray;
            this.trkbarChnlWeightYaw.LargeChange = 10;
            this.trkbarChnlWeightYaw.Location = new System.Drawing.Point(15, 16);
            this.trkbarChnlWeightYaw.Maximum = 50;
            this.trkbarChnlWeightYaw.Name = "trkbarChnlWeightYaw";
            this.trkbarChnlWeightYaw.Size = new System.Drawing.Size(64, 10);
            this.trkbarChnlWeightYaw.SmallChange = 2;
            this.trkbarChnlWeightYaw.TabIndex = 0;
            this.trkbarChnlWeightYaw.TickFrequency = 2;
            this.trkbarChnlWeightYaw.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbarChnlWeightYaw.ValueChanged += new System.EventHandler(this.trkbarChnlWeightYaw_ValueChanged);
            // 
            // lblChnlWeightRoll
            // 
            this.lblChnlWeightRoll.AutoSize = true;
            this.lblChnlWeightRoll.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblChnlWeightRoll.Font = new System.Drawing.Font("Maven Pro", 7.5F);
            this.lblChnlWeightRoll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChnlWeightRoll.Location = new System.Drawing.Point(1, 35);
            this.lblChnlWeightRoll.Name = "lblChnlWeightRoll";
            this.lblChnlWeightRoll.Size = new System.Drawing.Size(13, 17);
            this.lblChnlWeightRoll.TabIndex = 4;
            this.lblChnlWeightRoll.Text = "r";
            // 
            // trkbarChnlWeightRoll
            // 
            this.trkbarChnlWeightRoll.AutoSize = false;
            this.trkbarChnlWeightRoll.BackColor = System.Drawing.Color.LightSlateGray;
            this.trkbarChnlWeightRoll.LargeChange = 10;
            this.trkbarChnlWeightRoll.Location = new System.Drawing.Point(15, 40);
            this.trkbarChnlWeightRoll.Maximum = 50;
            this.trkbarChnlWeightRoll.Name = "trkbarChnlWeightRoll";
            this.trkbarChnlWeightRoll.Size = new System.Drawing.Size(64, 10);
            this.trkbarChnlWeightRoll.SmallChange = 2;
            this.trkbarChnlWeightRoll.TabIndex = 5;
            this.trkbarChnlWeightRoll.TickFrequency = 2;
            this.trkbarChnlWeightRoll.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbarChnlWeightRoll.ValueChanged += new System.EventHandler(this.trkbarChnlWeightRoll_ValueChanged);

            // 
            // tbpageTesting
            // 
            this.tbpageTesting.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageTesting.Controls.Add(this.btnDebugSpare);
            this.tbpageTesting.Controls.Add(this.btnShowElectrodePaths);
            this.tbpageTesting.Controls.Add(this.ckboxSettingsShowMessages);
            this.tbpageTesting.Controls.Add(this.btnRunStimulationOnce);
            this.tbpageTesting.Controls.Add(this.txtboxDebugOutput);
            this.tbpageTesting.Location = new System.Drawing.Point(4, 26);
            this.tbpageTesting.Name = "tbpageTesting";
            this.tbpageTesting.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageTesting.Size = new System.Drawing.Size(267, 94);
            this.tbpageTesting.TabIndex = 4;
            this.tbpageTesting.Text = "Testing";
            // 
            // btnDebugSpare
            // 
            this.btnDebugSpare.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDebugSpare.Location = new System.Drawing.Point(6, 57);
            this.btnDebugSpare.Name = "btnDebugSpare";
            this.btnDebugSpare.Size = new System.Drawing.Size(90, 21);
            this.btnDebugSpare.TabIndex = 6;
            this.btnDebugSpare.Text = "button3";
            this.btnDebugSpare.UseVisualStyleBackColor = true;
            this.btnDebugSpare.Click += new System.EventHandler(this.btnDebugSpare_Click);
            // 
            // btnShowElectrodePaths
            // 
            this.btnShowElectrodePaths.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnShowElectrodePaths.Location = new System.Drawing.Point(6, 32);
            this.btnShowElectrodePaths.Name = "btnShowElectrodePaths";
            this.btnShowElectrodePaths.Size = new System.Drawing.Size(90, 21);
            this.btnShowElectrodePaths.TabIndex = 5;
            this.btnShowElectrodePaths.Text = "button2";
            this.btnShowElectrodePaths.UseVisualStyleBackColor = true;
            this.btnShowElectrodePaths.Click += new System.EventHandler(this.btnShowElectrodePaths_Click);
            // 
            // ckboxSettingsShowMessages
            // 
            this.ckboxSettingsShowMessages.AutoSize = true;
            this.ckboxSettingsShowMessages.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxSettingsShowMessages.Location = new System.Drawing.Point(6, 77);
            this.ckboxSettingsShowMessages.Name = "ckboxSettingsShowMessages";
            this.ckboxSettingsShowMessages.Size = new System.Drawing.Size(106, 22);
            this.ckboxSettingsShowMessages.TabIndex = 4;
            this.ckboxSettingsShowMessages.Text = "Show Errors";
            this.ckboxSettingsShowMessages.UseVisualStyleBackColor = true;
            this.ckboxSettingsShowMessages.CheckedChanged += new System.EventHandler(this.ckboxSettingsShowMessages_CheckedChanged);
            // 
            // btnRunStimulationOnce
            // 
            this.btnRunStimulationOnce.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRunStimulationOnce.Location = new System.Drawing.Point(6, 7);
            this.btnRunStimulationOnce.Name = "btnRunStimulationOnce";
            this.btnRunStimulationOnce.Size = new System.Drawing.Size(90, 21);
            this.btnRunStimulationOnce.TabIndex = 1;
            this.btnRunStimulationOnce.Text = "button1";
            this.btnRunStimulationOnce.UseVisualStyleBackColor = true;
            this.btnRunStimulationOnce.Click += new System.EventHandler(this.btnRunStimulationOnce_Click);
            // 
            // txtboxDebugOutput
            // 
            this.txtboxDebugOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxDebugOutput.Location = new System.Drawing.Point(102, 0);
            this.txtboxDebugOutput.Multiline = true;
            this.txtboxDebugOutput.Name = "txtboxDebugOutput";
            this.txtboxDebugOutput.Size = new System.Drawing.Size(166, 96);
            this.txtboxDebugOutput.TabIndex = 0;
            // 
            // tbpageHardwareImpedance
            // 
            this.tbpageHardwareImpedance.BackColor = System.Drawing.Color.LightSlateGray;
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedanceUnitResidual);
            this.tbpageHardwareImpedance.Controls.Add(this.txtboxHardwareImpedanceResidual);
            this.tbpageHardwareImpedance.Controls.Add(this.txtboxHardwareImpedanceRoll);
            this.tbpageHardwareImpedance.Controls.Add(this.txtboxHardwareImpedancePitch);
            this.tbpageHardwareImpedance.Controls.Add(this.txtboxHardwareImpedanceYaw);
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedanceResidual);
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedanceUnitRoll);
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedanceUnitPitch);
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedanceUnitYaw);
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedanceRoll);
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedancePitch);
            this.tbpageHardwareImpedance.Controls.Add(this.lblHardwareImpedanceYaw);
            this.tbpageHardwareImpedance.Font = new System.Drawing.Font("Maven Pro", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpageHardwareImpedance.Location = new System.Drawing.Point(4, 26);
            this.tbpageHardwareImpedance.Name = "tbpageHardwareImpedance";
            this.tbpageHardwareImpedance.Padding = new System.Windows.Forms.Padding(3);
            this.tbpageHardwareImpedance.Size = new System.Drawing.Size(267, 94);
            this.tbpageHardwareImpedance.TabIndex = 3;
            this.tbpageHardwareImpedance.Text = "Impedance";
            // 
            // lblHardwareImpedanceUnitResidual
            // 
            this.lblHardwareImpedanceUnitResidual.AutoSize = true;
            this.lblHardwareImpedanceUnitResidual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedanceUnitResidual.Location = new System.Drawing.Point(210, 13);
            this.lblHardwareImpedanceUnitResidual.Name = "lblHardwareImpedanceUnitResidual";
            this.lblHardwareImpedanceUnitResidual.Size = new System.Drawing.Size(19, 18);
            this.lblHardwareImpedanceUnitResidual.TabIndex = 11;
            this.lblHardwareImpedanceUnitResidual.Text = "Ω";
            // 
            // txtboxHardwareImpedanceResidual
            // 
            this.txtboxHardwareImpedanceResidual.Location = new System.Drawing.Point(176, 10);
            this.txtboxHardwareImpedanceResidual.Name = "txtboxHardwareImpedanceResidual";
            this.txtboxHardwareImpedanceResidual.Size = new System.Drawing.Size(33, 24);
            this.txtboxHardwareImpedanceResidual.TabIndex = 10;
            this.txtboxHardwareImpedanceResidual.Text = "0.00";
            this.txtboxHardwareImpedanceResidual.TextChanged += new System.EventHandler(this.txtboxHardwareImpedanceResidual_TextChanged);
            this.txtboxHardwareImpedanceResidual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxHardwareImpedanceResidual_KeyDown);
            // 
            // txtboxHardwareImpedanceRoll
            // 
            this.txtboxHardwareImpedanceRoll.Location = new System.Drawing.Point(52, 66);
            this.txtboxHardwareImpedanceRoll.Name = "txtboxHardwareImpedanceRoll";
            this.txtboxHardwareImpedanceRoll.Size = new System.Drawing.Size(33, 24);
            this.txtboxHardwareImpedanceRoll.TabIndex = 5;
            this.txtboxHardwareImpedanceRoll.TextChanged += new System.EventHandler(this.txtboxHardwareImpedanceRoll_TextChanged);
            this.txtboxHardwareImpedanceRoll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxHardwareImpedanceRoll_KeyDown);
            // 
            // txtboxHardwareImpedancePitch
            // 
            this.txtboxHardwareImpedancePitch.Location = new System.Drawing.Point(52, 37);
            this.txtboxHardwareImpedancePitch.Name = "txtboxHardwareImpedancePitch";
            this.txtboxHardwareImpedancePitch.Size = new System.Drawing.Size(33, 24);
            this.txtboxHardwareImpedancePitch.TabIndex = 3;
            this.txtboxHardwareImpedancePitch.TextChanged += new System.EventHandler(this.txtboxHardwareImpedancePitch_TextChanged);
            this.txtboxHardwareImpedancePitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxHardwareImpedancePitch_KeyDown);
            // 
            // txtboxHardwareImpedanceYaw
            // 
            this.txtboxHardwareImpedanceYaw.Location = new System.Drawing.Point(52, 9);
            this.txtboxHardwareImpedanceYaw.Name = "txtboxHardwareImpedanceYaw";
            this.txtboxHardwareImpedanceYaw.Size = new System.Drawing.Size(33, 24);
            this.txtboxHardwareImpedanceYaw.TabIndex = 1;
            this.txtboxHardwareImpedanceYaw.Text = "0.00";
            this.txtboxHardwareImpedanceYaw.TextChanged += new System.EventHandler(this.txtboxHardwareImpedanceYaw_TextChanged);
            this.txtboxHardwareImpedanceYaw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxHardwareImpedanceYaw_KeyDown);
            // 
            // lblHardwareImpedanceResidual
            // 
            this.lblHardwareImpedanceResidual.AutoSize = true;
            this.lblHardwareImpedanceResidual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedanceResidual.Location = new System.Drawing.Point(116, 12);
            this.lblHardwareImpedanceResidual.Name = "lblHardwareImpedanceResidual";
            this.lblHardwareImpedanceResidual.Size = new System.Drawing.Size(66, 18);
            this.lblHardwareImpedanceResidual.TabIndex = 9;
            this.lblHardwareImpedanceResidual.Text = "Residual:";
            // 
            // lblHardwareImpedanceUnitRoll
            // 
            this.lblHardwareImpedanceUnitRoll.AutoSize = true;
            this.lblHardwareImpedanceUnitRoll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedanceUnitRoll.Location = new System.Drawing.Point(86, 68);
            this.lblHardwareImpedanceUnitRoll.Name = "lblHardwareImpedanceUnitRoll";
            this.lblHardwareImpedanceUnitRoll.Size = new System.Drawing.Size(19, 18);
            this.lblHardwareImpedanceUnitRoll.TabIndex = 8;
            this.lblHardwareImpedanceUnitRoll.Text = "Ω";
            // 
            // lblHardwareImpedanceUnitPitch
            // 
            this.lblHardwareImpedanceUnitPitch.AutoSize = true;
            this.lblHardwareImpedanceUnitPitch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedanceUnitPitch.Location = new System.Drawing.Point(86, 39);
            this.lblHardwareImpedanceUnitPitch.Name = "lblHardwareImpedanceUnitPitch";
            this.lblHardwareImpedanceUnitPitch.Size = new System.Drawing.Size(19, 18);
            this.lblHardwareImpedanceUnitPitch.TabIndex = 7;
            this.lblHardwareImpedanceUnitPitch.Text = "Ω";
            // 
            // lblHardwareImpedanceUnitYaw
            // 
            this.lblHardwareImpedanceUnitYaw.AutoSize = true;
            this.lblHardwareImpedanceUnitYaw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedanceUnitYaw.Location = new System.Drawing.Point(86, 12);
            this.lblHardwareImpedanceUnitYaw.Name = "lblHardwareImpedanceUnitYaw";
            this.lblHardwareImpedanceUnitYaw.Size = new System.Drawing.Size(19, 18);
            this.lblHardwareImpedanceUnitYaw.TabIndex = 6;
            this.lblHardwareImpedanceUnitYaw.Text = "Ω";
            // 
            // lblHardwareImpedanceRoll
            // 
            this.lblHardwareImpedanceRoll.AutoSize = true;
            this.lblHardwareImpedanceRoll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedanceRoll.Location = new System.Drawing.Point(9, 68);
            this.lblHardwareImpedanceRoll.Name = "lblHardwareImpedanceRoll";
            this.lblHardwareImpedanceRoll.Size = new System.Drawing.Size(40, 18);
            this.lblHardwareImpedanceRoll.TabIndex = 4;
            this.lblHardwareImpedanceRoll.Text = "Roll: ";
            // 
            // lblHardwareImpedancePitch
            // 
            this.lblHardwareImpedancePitch.AutoSize = true;
            this.lblHardwareImpedancePitch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedancePitch.Location = new System.Drawing.Point(9, 39);
            this.lblHardwareImpedancePitch.Name = "lblHardwareImpedancePitch";
            this.lblHardwareImpedancePitch.Size = new System.Drawing.Size(45, 18);
            this.lblHardwareImpedancePitch.TabIndex = 2;
            this.lblHardwareImpedancePitch.Text = "Pitch:";
            // 
            // lblHardwareImpedanceYaw
            // 
            this.lblHardwareImpedanceYaw.AutoSize = true;
            this.lblHardwareImpedanceYaw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareImpedanceYaw.Location = new System.Drawing.Point(9, 11);
            this.lblHardwareImpedanceYaw.Name = "lblHardwareImpedanceYaw";
            this.lblHardwareImpedanceYaw.Size = new System.Drawing.Size(39, 18);
            this.lblHardwareImpedanceYaw.TabIndex = 0;
            this.lblHardwareImpedanceYaw.Text = "Yaw:";
            // 
            // cmboxHardwareModeSelection
            // 
            this.cmboxHardwareModeSelection.BackColor = System.Drawing.SystemColors.Window;
            this.cmboxHardwareModeSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxHardwareModeSelection.DropDownWidth = 120;
            this.cmboxHardwareModeSelection.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.cmboxHardwareModeSelection.FormattingEnabled = true;
            this.cmboxHardwareModeSelection.Location = new System.Drawing.Point(40, 23);
            this.cmboxHardwareModeSelection.Margin = new System.Windows.Forms.Padding(5);
            this.cmboxHardwareModeSelection.Name = "cmboxHardwareModeSelection";
            this.cmboxHardwareModeSelection.Size = new System.Drawing.Size(138, 25);
            this.cmboxHardwareModeSelection.TabIndex = 67;
            this.cmboxHardwareModeSelection.SelectedIndexChanged += new System.EventHandler(this.cmboxHardwareModeSelection_SelectedIndexChanged);
            // 
            // lblHardwareMode
            // 
            this.lblHardwareMode.AutoSize = true;
            this.lblHardwareMode.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.lblHardwareMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHardwareMode.Location = new System.Drawing.Point(5, 25);
            this.lblHardwareMode.Margin = new System.Windows.Forms.Padding(5);
            this.lblHardwareMode.Name = "lblHardwareMode";
            this.lblHardwareMode.Size = new System.Drawing.Size(43, 18);
            this.lblHardwareMode.TabIndex = 66;
            this.lblHardwareMode.Text = "Mode";
            // 
            // gpboxSteamVR
            // 
            this.gpboxSteamVR.Controls.Add(this.ckboxHmdEnableSteam);
            this.gpboxSteamVR.Controls.Add(this.rdbtnHMDStatus);
            this.gpboxSteamVR.Controls.Add(this.btnHMDLaunchSteamVR);
            this.gpboxSteamVR.Controls.Add(this.pcboxHMDSteamPath);
            this.gpboxSteamVR.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold);
            this.gpboxSteamVR.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxSteamVR.Location = new System.Drawing.Point(285, 22);
            this.gpboxSteamVR.Name = "gpboxSteamVR";
            this.gpboxSteamVR.Size = new System.Drawing.Size(97, 154);
            this.gpboxSteamVR.TabIndex = 80;
            this.gpboxSteamVR.TabStop = false;
            this.gpboxSteamVR.Tag = "MavenProMed";
            this.gpboxSteamVR.Text = "Steam VR";
            // 
            // ckboxHmdEnableSteam
            // 
            this.ckboxHmdEnableSteam.AutoSize = true;
            this.ckboxHmdEnableSteam.Checked = true;
            this.ckboxHmdEnableSteam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckboxHmdEnableSteam.Font = new System.Drawing.Font("Maven Pro", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckboxHmdEnableSteam.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckboxHmdEnableSteam.Location = new System.Drawing.Point(6, 48);
            this.ckboxHmdEnableSteam.Name = "ckboxHmdEnableSteam";
            this.ckboxHmdEnableSteam.Size = new System.Drawing.Size(77, 22);
            this.ckboxHmdEnableSteam.TabIndex = 87;
            this.ckboxHmdEnableSteam.Text = "Enable ";
            this.ckboxHmdEnableSteam.UseVisualStyleBackColor = true;
            this.ckboxHmdEnableSteam.CheckedChanged += new System.EventHandler(this.ckboxHmdEnableSteam_CheckedChanged);
            // 
            // rdbtnHMDStatus
            // 
            this.rdbtnHMDStatus.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.rdbtnHMDStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbtnHMDStatus.Location = new System.Drawing.Point(3, 65);
            this.rdbtnHMDStatus.Name = "rdbtnHMDStatus";
            this.rdbtnHMDStatus.Size = new System.Drawing.Size(91, 83);
            this.rdbtnHMDStatus.TabIndex = 84;
            this.rdbtnHMDStatus.TabStop = true;
            this.rdbtnHMDStatus.Text = "Status:";
            this.rdbtnHMDStatus.UseVisualStyleBackColor = true;
            // 
            // btnHMDLaunchSteamVR
            // 
            this.btnHMDLaunchSteamVR.BackColor = System.Drawing.SystemColors.Window;
            this.btnHMDLaunchSteamVR.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHMDLaunchSteamVR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHMDLaunchSteamVR.Location = new System.Drawing.Point(3, 19);
            this.btnHMDLaunchSteamVR.Name = "btnHMDLaunchSteamVR";
            this.btnHMDLaunchSteamVR.Size = new System.Drawing.Size(60, 23);
            this.btnHMDLaunchSteamVR.TabIndex = 6;
            this.btnHMDLaunchSteamVR.Text = "Connect";
            this.btnHMDLaunchSteamVR.UseVisualStyleBackColor = false;
            this.btnHMDLaunchSteamVR.Click += new System.EventHandler(this.btnHMDLaunchSteamVR_Click);
            // 
            // pcboxHMDSteamPath
            // 
            this.pcboxHMDSteamPath.BackColor = System.Drawing.Color.Transparent;
            this.pcboxHMDSteamPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxHMDSteamPath.Image = global::_norvoNo.Properties.Resources.Icons_FileLocation;
            this.pcboxHMDSteamPath.Location = new System.Drawing.Point(65, 19);
            this.pcboxHMDSteamPath.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxHMDSteamPath.Name = "pcboxHMDSteamPath";
            this.pcboxHMDSteamPath.Size = new System.Drawing.Size(30, 23);
            this.pcboxHMDSteamPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxHMDSteamPath.TabIndex = 81;
            this.pcboxHMDSteamPath.TabStop = false;
            this.tltpHMDPath.SetToolTip(this.pcboxHMDSteamPath, "Path to Steam VR exe");
            this.pcboxHMDSteamPath.Click += new System.EventHandler(this.pcboxHMDSteamPath_Click);
            this.pcboxHMDSteamPath.MouseLeave += new System.EventHandler(this.pcboxHMDSteamPath_MouseLeave);
            this.pcboxHMDSteamPath.MouseHover += new System.EventHandler(this.pcboxHMDSteamPath_MouseHover);
            // 
            // lblPerceivedAngAccels
            // 
            this.lblPerceivedAngAccels.BackColor = System.Drawing.Color.Transparent;
            this.lblPerceivedAngAccels.Font = new System.Drawing.Font("Maven Pro Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerceivedAngAccels.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblPerceivedAngAccels.Location = new System.Drawing.Point(7, 622);
            this.lblPerceivedAngAccels.Name = "lblPerceivedAngAccels";
            this.lblPerceivedAngAccels.Size = new System.Drawing.Size(180, 24);
            this.lblPerceivedAngAccels.TabIndex = 39;
            this.lblPerceivedAngAccels.Tag = "MavenProMed";
            this.lblPerceivedAngAccels.Text = "Perceived Accelerations";
            this.lblPerceivedAngAccels.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPerceivedAngAccels.DoubleClick += new System.EventHandler(this.lblPerceivedAngAccels_DoubleClick);

            // 
            // graphTimeChart
            // 
            this.graphTimeChart.BackColor = System.Drawing.Color.LightSlateGray;
            chartArea1.AxisX.Interval = 10D;
            chartArea1.AxisX.IntervalOffset = -20D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisX.LabelStyle.Format = "-0.0 s";
            chartArea1.AxisX.LabelStyle.Interval = 20D;
            chartArea1.AxisX.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisX.LineWidth = 2;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY.LabelStyle.Format = "0.## mA";
            chartArea1.AxisY.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.Maximum = 1.25D;
            chartArea1.AxisY.Minimum = -1.25D;
            chartArea1.AxisY2.Crossing = 0D;
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY2.LabelStyle.Format = "0.00 mA";
            chartArea1.AxisY2.LabelStyle.Interval = 0D;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY2.MajorGrid.Interval = 0D;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.MajorTickMark.Interval = 0.5D;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY2.MajorTickMark.Size = 2F;
            chartArea1.AxisY2.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.AcrossAxis;
            chartArea1.AxisY2.MaximumAutoSize = 20F;
            chartArea1.AxisY2.MinorTickMark.Enabled = true;
            chartArea1.AxisY2.MinorTickMark.Interval = 0.25D;
            chartArea1.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY2.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.AcrossAxis;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 100F;
            chartArea1.Position.Y = 3F;
            this.graphTimeChart.ChartAreas.Add(chartArea1);
            this.graphTimeChart.Location = new System.Drawing.Point(192, 22);
            this.graphTimeChart.Name = "graphTimeChart";            
        }
    }
}
