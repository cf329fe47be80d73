/*
 * Finishes building the main window by filling the time chart with eight series, laying out
 * electrode and rotation graphics, nesting panels, wiring form events, and then ending layout and
 * initialization for its controls.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Net.Sockets;
using System.ComponentModel;
using OpenTK.Audio.OpenAL;
using OpenTK.Audio;
using OpenTK;


namespace _norvoNo
{
    /// <summary>
    /// This class the main class and contains all the functions for the main window.  It currently handles:
    /// The user interface
    /// The algorithm
    /// </summary>
    public partial class PeldeTorProgram : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control it sets must already be constructed. The Roll, Yaw, Pitch and Residual
        /// series start with small placeholder peaks on the secondary Y axis.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeldeTorProgram));
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1.25D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, -1.25D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1.25D);
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint17 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint18 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0.83D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint19 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint20 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, -0.83D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint21 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint22 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0.83D);
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint23 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint24 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0.42D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint25 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint26 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, -0.42D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint27 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint28 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0.42D);
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint29 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint30 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, -0.42D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint31 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint32 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0.42D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint33 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint34 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint35 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint36 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint37 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint38 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            series5.BorderColor = System.Drawing.Color.FromArgb(150, 255, 0, 25);
            series5.BorderWidth = 2;
            series5.ChartArea = "1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series5.Color = System.Drawing.Color.FromArgb(100, 255, 0, 25);
            series5.CustomProperties = "LineTension=0.5, EmptyPointValue=Zero";
            series5.Name = "Roll";
            series5.Points.Add(dataPoint11);
            series5.Points.Add(dataPoint12);
            series5.Points.Add(dataPoint13);
            series5.Points.Add(dataPoint14);
            series5.Points.Add(dataPoint15);
            series5.Points.Add(dataPoint16);
            series5.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series6.BorderColor = System.Drawing.Color.FromArgb(150, 0, 255, 102);
            series6.BorderWidth = 2;
            series6.ChartArea = "1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series6.Color = System.Drawing.Color.FromArgb(100, 0, 255, 102);
            series6.CustomProperties = "LineTension=0.5, EmptyPointValue=Zero";
            series6.Name = "Yaw";
            series6.Points.Add(dataPoint17);
            series6.Points.Add(dataPoint18);
            series6.Points.Add(dataPoint19);
            series6.Points.Add(dataPoint20);
            series6.Points.Add(dataPoint21);
            series6.Points.Add(dataPoint22);
            series6.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series7.BorderColor = System.Drawing.Color.FromArgb(150, 0, 255, 255);
            series7.BorderWidth = 2;
            series7.ChartArea = "1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series7.Color = System.Drawing.Color.FromArgb(100, 0, 255, 255);
            series7.CustomProperties = "LineTension=0.5, EmptyPointValue=Zero";
            series7.Name = "Pitch";
            series7.Points.Add(dataPoint23);
            series7.Points.Add(dataPoint24);
            series7.Points.Add(dataPoint25);
            series7.Points.Add(dataPoint26);
            series7.Points.Add(dataPoint27);
            series7.Points.Add(dataPoint28);
            series7.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series8.BorderColor = System.Drawing.Color.FromArgb(150, 150, 150, 150);
            series8.BorderWidth = 2;
            series8.ChartArea = "1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series8.Color = System.Drawing.Color.FromArgb(100, 150, 150, 150);
            series8.CustomProperties = "LineTension=0.5, EmptyPointValue=Zero";
            series8.Name = "Residual";
            series8.Points.Add(dataPoint29);
            series8.Points.Add(dataPoint30);
            series8.Points.Add(dataPoint31);
            series8.Points.Add(dataPoint32);
            series8.Points.Add(dataPoint33);
            series8.Points.Add(dataPoint34);
            series8.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series9.BorderColor = System.Drawing.Color.FromArgb(150, 0, 255, 102);
            series9.ChartArea = "1";
            series9.Color = System.Drawing.Color.FromArgb(100, 0, 255, 102);
            series9.CustomProperties = "EmptyPointValue=Zero, PointWidth=2";
            series9.Name = "Yaw_Stim_Off";
            series9.Points.Add(dataPoint35);
            series9.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series10.BorderColor = System.Drawing.Color.FromArgb(150, 0, 255, 255);
            series10.ChartArea = "1";
            series10.Color = System.Drawing.Color.FromArgb(100, 0, 255, 255);
            series10.CustomProperties = "EmptyPointValue=Zero, PointWidth=2";
            series10.Name = "Pitch_Stim_Off";
            series10.Points.Add(dataPoint36);
            series10.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series11.BorderColor = System.Drawing.Color.FromArgb(150, 255, 0, 25);
            series11.ChartArea = "1";
            series11.Color = System.Drawing.Color.FromArgb(100, 255, 0, 25);
            series11.CustomProperties = "EmptyPointValue=Zero, PointWidth=2";
            series11.Name = "Roll_Stim_Off";
            series11.Points.Add(dataPoint37);
            series11.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series12.BorderColor = System.Drawing.Color.FromArgb(150, 150, 150, 150);
            series12.ChartArea = "1";
            series12.Color = System.Drawing.Color.FromArgb(100, 150, 150, 150);
            series12.CustomProperties = "EmptyPointValue=Zero, PointWidth=2";
            series12.Name = "Residual_Stim_Off";
            series12.Points.Add(dataPoint38);
            series12.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.graphTimeChart.Series.Add(series5);
            this.graphTimeChart.Series.Add(series6);
            this.graphTimeChart.Series.Add(series7);
            this.graphTimeChart.Series.Add(series8);
            this.graphTimeChart.Series.Add(series9);
            this.graphTimeChart.Series.Add(series10);
            this.graphTimeChart.Series.Add(series11);
            this.graphTimeChart.Series.Add(series12);
            this.graphTimeChart.Size = new System.Drawing.Size(418, 181);
            this.graphTimeChart.TabIndex = 40;
            // 
            // lblTimeGraph
            // 
            this.lblTimeGraph.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeGraph.Font = new System.Drawing.Font("Maven Pro Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeGraph.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTimeGraph.Location = new System.Drawing.Point(244, 622);
            this.lblTimeGraph.Name = "lblTimeGraph";
            this.lblTimeGraph.Size = new System.Drawing.Size(300, 24);
            this.lblTimeGraph.TabIndex = 41;
            this.lblTimeGraph.Tag = "MavenProMed";
            this.lblTimeGraph.Text = "Stimulations Over Time";
            this.lblTimeGraph.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectrodeCurrents
            // 
            this.lblElectrodeCurrents.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeCurrents.Font = new System.Drawing.Font("Maven Pro Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeCurrents.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblElectrodeCurrents.Location = new System.Drawing.Point(617, 622);
            this.lblElectrodeCurrents.Name = "lblElectrodeCurrents";
            this.lblElectrodeCurrents.Size = new System.Drawing.Size(180, 24);
            this.lblElectrodeCurrents.TabIndex = 42;
            this.lblElectrodeCurrents.Tag = "MavenProMed";
            this.lblElectrodeCurrents.Text = "Electrode Currents";
            this.lblElectrodeCurrents.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblElectrodeCurrents.DoubleClick += new System.EventHandler(this.lblElectrodeCurrents_DoubleClick);
            // 
            // tltpInputSaveProfile
            // 
            this.tltpInputSaveProfile.AutomaticDelay = 1000;
            // 
            // tltpInputDeleteProfile
            // 
            this.tltpInputDeleteProfile.AutomaticDelay = 1000;
            // 
            // tltpUdpResetDataBitsCount
            // 
            this.tltpUdpResetDataBitsCount.AutomaticDelay = 1000;
            // 
            // tltpInputSettings
            // 
            this.tltpInputSettings.AutomaticDelay = 1000;
            // 
            // tltpComSettings
            // 
            this.tltpComSettings.AutomaticDelay = 1000;
            // 
            // tltpComResetDataBitsCount
            // 
            this.tltpComResetDataBitsCount.AutomaticDelay = 1000;
            // 
            // tltpHardwareSaveMode
            // 
            this.tltpHardwareSaveMode.AutomaticDelay = 1000;
            // 
            // tltpHardwareDeleteMode
            // 
            this.tltpHardwareDeleteMode.AutomaticDelay = 1000;
            // 
            // tltpHardwareSettings
            // 
            this.tltpHardwareSettings.AutomaticDelay = 1000;
            // 
            // tltpHardwareResetDataCount
            // 
            this.tltpHardwareResetDataCount.AutomaticDelay = 1000;
            // 
            // tltpUserSaveProfile
            // 
            this.tltpUserSaveProfile.AutomaticDelay = 1000;
            // 
            // tltpUserReset
            // 
            this.tltpUserReset.AutomaticDelay = 1000;
            // 
            // tltpUserDeleteProfile
            // 
            this.tltpUserDeleteProfile.AutomaticDelay = 1000;
            // 
            // tltpTxtfileBrowse
            // 
            this.tltpTxtfileBrowse.AutomaticDelay = 1000;
            // 
            // tltpTxtfileDelete
            // 
            this.tltpTxtfileDelete.AutomaticDelay = 1000;
            // 
            // tltpTextfileConvertFile
            // 
            this.tltpTextfileConvertFile.AutomaticDelay = 1000;
            // 
            // tltpTxtFileVrFile
            // 
            this.tltpTxtFileVrFile.AutomaticDelay = 1000;
            // 
            // tltpTxtfileStimFile
            // 
            this.tltpTxtfileStimFile.AutomaticDelay = 1000;
            // 
            // tltpSettingsSaveProfile
            // 
            this.tltpSettingsSaveProfile.AutomaticDelay = 1000;
            // 
            // tltpSettingsDeleteProfile
            // 
            this.tltpSettingsDeleteProfile.AutomaticDelay = 1000;
            // 
            // tltpDataLogSaveProfile
            // 
            this.tltpDataLogSaveProfile.AutomaticDelay = 1000;
            // 
            // tltpDataLogDeleteProfile
            // 
            this.tltpDataLogDeleteProfile.AutomaticDelay = 1000;
            // 
            // tltpNewDataLog
            // 
            this.tltpNewDataLog.AutomaticDelay = 1000;
            // 
            // pnlBorder
            // 
            this.pnlBorder.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlBorder.Controls.Add(this.pnlFront);
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(810, 845);
            this.pnlBorder.TabIndex = 43;
            // 
            // pnlFront
            // 
            this.pnlFront.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlFront.Controls.Add(this.lblTitle);
            this.pnlFront.Controls.Add(this.gpboxHardwareSettings);
            this.pnlFront.Controls.Add(this.lblElectrodeCurrents);
            this.pnlFront.Controls.Add(this.gpboxInputSettings);
            this.pnlFront.Controls.Add(this.lblTimeGraph);
            this.pnlFront.Controls.Add(this.gpboxUserSettings);
            this.pnlFront.Controls.Add(this.gpboxMovementInputs);
            this.pnlFront.Controls.Add(this.lblPerceivedAngAccels);
            this.pnlFront.Controls.Add(this.gpboxGraphics);
            this.pnlFront.Location = new System.Drawing.Point(5, 5);
            this.pnlFront.Margin = new System.Windows.Forms.Padding(15);
            this.pnlFront.Name = "pnlFront";
            this.pnlFront.Padding = new System.Windows.Forms.Padding(10);
            this.pnlFront.Size = new System.Drawing.Size(800, 835);
            this.pnlFront.TabIndex = 33;
            // 
            // gpboxGraphics
            // 
            this.gpboxGraphics.Controls.Add(this.pnlHeadTopGraphic);
            this.gpboxGraphics.Controls.Add(this.pnlHeadProfileGraphic);
            this.gpboxGraphics.Controls.Add(this.graphTimeChart);
            this.gpboxGraphics.Font = new System.Drawing.Font("Maven Pro", 9.75F);
            this.gpboxGraphics.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxGraphics.Location = new System.Drawing.Point(1, 626);
            this.gpboxGraphics.Name = "gpboxGraphics";
            this.gpboxGraphics.Size = new System.Drawing.Size(798, 208);
            this.gpboxGraphics.TabIndex = 43;
            this.gpboxGraphics.TabStop = false;
            this.gpboxGraphics.Text = "Graphics";
            this.gpboxGraphics.Visible = false;
            // 
            // pnlHeadTopGraphic
            // 
            this.pnlHeadTopGraphic.BackgroundImage = global::_norvoNo.Properties.Resources.GUI__Head_Rotation_Top;
            this.pnlHeadTopGraphic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlHeadTopGraphic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeadTopGraphic.Controls.Add(this.rdbtnElectrodeCurrentsRoll);
            this.pnlHeadTopGraphic.Controls.Add(this.rdbtnElectrodeCurrentsPitchRoll);
            this.pnlHeadTopGraphic.Controls.Add(this.rdbtnElectrodeCurrentsYaw);
            this.pnlHeadTopGraphic.Controls.Add(this.ckboxElectrodeCurrentsAutoswitch);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodeRollRight);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodeRollLeft);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodePitchRight);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodePitchLeft);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodeYaw);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodeThree);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodeTwo);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodeOne);
            this.pnlHeadTopGraphic.Controls.Add(this.lblElectrodeFour);
            this.pnlHeadTopGraphic.Controls.Add(this.pcboxElectrodePitchLeft);
            this.pnlHeadTopGraphic.Controls.Add(this.pcboxElectrodeRollLeft);
            this.pnlHeadTopGraphic.Controls.Add(this.pcboxElectrodePitchRight);
            this.pnlHeadTopGraphic.Controls.Add(this.pcboxElectrodeRollRight);
            this.pnlHeadTopGraphic.Controls.Add(this.pcboxElectrodeYaw);
            this.pnlHeadTopGraphic.Controls.Add(this.pcboxElectrodeResidual);
            this.pnlHeadTopGraphic.Location = new System.Drawing.Point(616, 22);
            this.pnlHeadTopGraphic.Name = "pnlHeadTopGraphic";
            this.pnlHeadTopGraphic.Size = new System.Drawing.Size(180, 180);
            this.pnlHeadTopGraphic.TabIndex = 37;
            // 
            // rdbtnElectrodeCurrentsRoll
            // 
            this.rdbtnElectrodeCurrentsRoll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnElectrodeCurrentsRoll.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnElectrodeCurrentsRoll.Location = new System.Drawing.Point(127, 30);
            this.rdbtnElectrodeCurrentsRoll.Name = "rdbtnElectrodeCurrentsRoll";
            this.rdbtnElectrodeCurrentsRoll.Size = new System.Drawing.Size(50, 16);
            this.rdbtnElectrodeCurrentsRoll.TabIndex = 47;
            this.rdbtnElectrodeCurrentsRoll.Text = "Roll";
            this.rdbtnElectrodeCurrentsRoll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnElectrodeCurrentsRoll.UseVisualStyleBackColor = true;
            this.rdbtnElectrodeCurrentsRoll.CheckedChanged += new System.EventHandler(this.rdbtnElectrodeCurrentsRoll_CheckedChanged);
            this.rdbtnElectrodeCurrentsRoll.Click += new System.EventHandler(this.rdbtnElectrodeCurrentsRoll_Click);
            // 
            // rdbtnElectrodeCurrentsPitchRoll
            // 
            this.rdbtnElectrodeCurrentsPitchRoll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnElectrodeCurrentsPitchRoll.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnElectrodeCurrentsPitchRoll.Location = new System.Drawing.Point(127, 15);
            this.rdbtnElectrodeCurrentsPitchRoll.Name = "rdbtnElectrodeCurrentsPitchRoll";
            this.rdbtnElectrodeCurrentsPitchRoll.Size = new System.Drawing.Size(50, 16);
            this.rdbtnElectrodeCurrentsPitchRoll.TabIndex = 44;
            this.rdbtnElectrodeCurrentsPitchRoll.Text = "P/R";
            this.rdbtnElectrodeCurrentsPitchRoll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnElectrodeCurrentsPitchRoll.UseVisualStyleBackColor = true;
            this.rdbtnElectrodeCurrentsPitchRoll.CheckedChanged += new System.EventHandler(this.rdbtnElectrodeCurrentsPitchRoll_CheckedChanged);
            this.rdbtnElectrodeCurrentsPitchRoll.Click += new System.EventHandler(this.rdbtnElectrodeCurrentsPitchRoll_Click);
            // 
            // rdbtnElectrodeCurrentsYaw
            // 
            this.rdbtnElectrodeCurrentsYaw.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnElectrodeCurrentsYaw.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnElectrodeCurrentsYaw.Location = new System.Drawing.Point(127, 0);
            this.rdbtnElectrodeCurrentsYaw.Name = "rdbtnElectrodeCurrentsYaw";
            this.rdbtnElectrodeCurrentsYaw.Size = new System.Drawing.Size(50, 16);
            this.rdbtnElectrodeCurrentsYaw.TabIndex = 43;
            this.rdbtnElectrodeCurrentsYaw.Text = "Yaw";
            this.rdbtnElectrodeCurrentsYaw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnElectrodeCurrentsYaw.UseVisualStyleBackColor = true;
            this.rdbtnElectrodeCurrentsYaw.CheckedChanged += new System.EventHandler(this.rdbtnElectrodeCurrentsYaw_CheckedChanged);
            this.rdbtnElectrodeCurrentsYaw.Click += new System.EventHandler(this.rdbtnElectrodeCurrentsYaw_Click);
            // 
            // ckboxElectrodeCurrentsAutoswitch
            // 
            this.ckboxElectrodeCurrentsAutoswitch.Checked = true;
            this.ckboxElectrodeCurrentsAutoswitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckboxElectrodeCurrentsAutoswitch.Font = new System.Drawing.Font("Maven Pro", 6.75F);
            this.ckboxElectrodeCurrentsAutoswitch.Location = new System.Drawing.Point(1, 0);
            this.ckboxElectrodeCurrentsAutoswitch.Name = "ckboxElectrodeCurrentsAutoswitch";
            this.ckboxElectrodeCurrentsAutoswitch.Size = new System.Drawing.Size(50, 15);
            this.ckboxElectrodeCurrentsAutoswitch.TabIndex = 46;
            this.ckboxElectrodeCurrentsAutoswitch.Text = "Auto";
            this.ckboxElectrodeCurrentsAutoswitch.UseVisualStyleBackColor = true;
            this.ckboxElectrodeCurrentsAutoswitch.CheckedChanged += new System.EventHandler(this.ckboxElectrodeCurrentsAutoswitch_CheckedChanged);
            // 
            // lblElectrodeRollRight
            // 
            this.lblElectrodeRollRight.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeRollRight.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeRollRight.ForeColor = System.Drawing.Color.Red;
            this.lblElectrodeRollRight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblElectrodeRollRight.Location = new System.Drawing.Point(140, 146);
            this.lblElectrodeRollRight.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodeRollRight.Name = "lblElectrodeRollRight";
            this.lblElectrodeRollRight.Size = new System.Drawing.Size(40, 32);
            this.lblElectrodeRollRight.TabIndex = 39;
            this.lblElectrodeRollRight.Tag = "MavenProMed";
            this.lblElectrodeRollRight.Text = "-0.00 mA";
            this.lblElectrodeRollRight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblElectrodeRollLeft
            // 
            this.lblElectrodeRollLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeRollLeft.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeRollLeft.ForeColor = System.Drawing.Color.Red;
            this.lblElectrodeRollLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblElectrodeRollLeft.Location = new System.Drawing.Point(0, 146);
            this.lblElectrodeRollLeft.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodeRollLeft.Name = "lblElectrodeRollLeft";
            this.lblElectrodeRollLeft.Size = new System.Drawing.Size(40, 32);
            this.lblElectrodeRollLeft.TabIndex = 38;
            this.lblElectrodeRollLeft.Tag = "MavenProMed";
            this.lblElectrodeRollLeft.Text = "-0.00 mA";
            this.lblElectrodeRollLeft.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblElectrodePitchRight
            // 
            this.lblElectrodePitchRight.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodePitchRight.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodePitchRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblElectrodePitchRight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblElectrodePitchRight.Location = new System.Drawing.Point(137, 41);
            this.lblElectrodePitchRight.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodePitchRight.Name = "lblElectrodePitchRight";
            this.lblElectrodePitchRight.Size = new System.Drawing.Size(40, 32);
            this.lblElectrodePitchRight.TabIndex = 37;
            this.lblElectrodePitchRight.Tag = "MavenProMed";
            this.lblElectrodePitchRight.Text = "-0.00 mA";
            this.lblElectrodePitchRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectrodePitchLeft
            // 
            this.lblElectrodePitchLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodePitchLeft.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodePitchLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblElectrodePitchLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblElectrodePitchLeft.Location = new System.Drawing.Point(3, 41);
            this.lblElectrodePitchLeft.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodePitchLeft.Name = "lblElectrodePitchLeft";
            this.lblElectrodePitchLeft.Size = new System.Drawing.Size(40, 32);
            this.lblElectrodePitchLeft.TabIndex = 36;
            this.lblElectrodePitchLeft.Tag = "MavenProMed";
            this.lblElectrodePitchLeft.Text = "-0.00 mA";
            this.lblElectrodePitchLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectrodeYaw
            // 
            this.lblElectrodeYaw.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeYaw.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeYaw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(105)))));
            this.lblElectrodeYaw.Location = new System.Drawing.Point(60, 87);
            this.lblElectrodeYaw.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodeYaw.Name = "lblElectrodeYaw";
            this.lblElectrodeYaw.Size = new System.Drawing.Size(60, 14);
            this.lblElectrodeYaw.TabIndex = 35;
            this.lblElectrodeYaw.Tag = "MavenProMed";
            this.lblElectrodeYaw.Text = "-0.00 mA";
            this.lblElectrodeYaw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectrodeThree
            // 
            this.lblElectrodeThree.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeThree.Font = new System.Drawing.Font("Maven Pro Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeThree.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblElectrodeThree.Location = new System.Drawing.Point(136, 83);
            this.lblElectrodeThree.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodeThree.Name = "lblElectrodeThree";
            this.lblElectrodeThree.Size = new System.Drawing.Size(46, 40);
            this.lblElectrodeThree.TabIndex = 33;
            this.lblElectrodeThree.Tag = "MavenProMed";
            this.lblElectrodeThree.Text = "-0.00 mA";
            this.lblElectrodeThree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectrodeTwo
            // 
            this.lblElectrodeTwo.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeTwo.Font = new System.Drawing.Font("Maven Pro Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeTwo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblElectrodeTwo.Location = new System.Drawing.Point(-2, 83);
            this.lblElectrodeTwo.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodeTwo.Name = "lblElectrodeTwo";
            this.lblElectrodeTwo.Size = new System.Drawing.Size(46, 40);
            this.lblElectrodeTwo.TabIndex = 32;
            this.lblElectrodeTwo.Tag = "MavenProMed";
            this.lblElectrodeTwo.Text = "-0.00 mA";
            this.lblElectrodeTwo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectrodeOne
            // 
            this.lblElectrodeOne.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeOne.Font = new System.Drawing.Font("Maven Pro Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeOne.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblElectrodeOne.Location = new System.Drawing.Point(55, 0);
            this.lblElectrodeOne.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodeOne.Name = "lblElectrodeOne";
            this.lblElectrodeOne.Size = new System.Drawing.Size(70, 18);
            this.lblElectrodeOne.TabIndex = 31;
            this.lblElectrodeOne.Tag = "MavenProMed";
            this.lblElectrodeOne.Text = "-0.00 mA";
            this.lblElectrodeOne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectrodeFour
            // 
            this.lblElectrodeFour.BackColor = System.Drawing.Color.Transparent;
            this.lblElectrodeFour.Font = new System.Drawing.Font("Maven Pro Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElectrodeFour.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblElectrodeFour.Location = new System.Drawing.Point(55, 159);
            this.lblElectrodeFour.Margin = new System.Windows.Forms.Padding(0);
            this.lblElectrodeFour.Name = "lblElectrodeFour";
            this.lblElectrodeFour.Size = new System.Drawing.Size(70, 18);
            this.lblElectrodeFour.TabIndex = 30;
            this.lblElectrodeFour.Tag = "MavenProMed";
            this.lblElectrodeFour.Text = "-0.00 mA";
            this.lblElectrodeFour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcboxElectrodePitchLeft
            // 
            this.pcboxElectrodePitchLeft.BackColor = System.Drawing.Color.Transparent;
            this.pcboxElectrodePitchLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxElectrodePitchLeft.Image = global::_norvoNo.Properties.Resources.GUI__Pitch_Electrode_LeftSide_Negative;
            this.pcboxElectrodePitchLeft.Location = new System.Drawing.Point(42, 31);
            this.pcboxElectrodePitchLeft.Name = "pcboxElectrodePitchLeft";
            this.pcboxElectrodePitchLeft.Size = new System.Drawing.Size(40, 60);
            this.pcboxElectrodePitchLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxElectrodePitchLeft.TabIndex = 4;
            this.pcboxElectrodePitchLeft.TabStop = false;
            // 
            // pcboxElectrodeRollLeft
            // 
            this.pcboxElectrodeRollLeft.BackColor = System.Drawing.Color.Transparent;
            this.pcboxElectrodeRollLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxElectrodeRollLeft.Image = global::_norvoNo.Properties.Resources.GUI__Roll_Electrode_LeftSide_Negative;
            this.pcboxElectrodeRollLeft.Location = new System.Drawing.Point(35, 125);
            this.pcboxElectrodeRollLeft.Name = "pcboxElectrodeRollLeft";
            this.pcboxElectrodeRollLeft.Size = new System.Drawing.Size(50, 30);
            this.pcboxElectrodeRollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxElectrodeRollLeft.TabIndex = 3;
            this.pcboxElectrodeRollLeft.TabStop = false;
            // 
            // pcboxElectrodePitchRight
            // 
            this.pcboxElectrodePitchRight.BackColor = System.Drawing.Color.Transparent;
            this.pcboxElectrodePitchRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxElectrodePitchRight.Image = global::_norvoNo.Properties.Resources.GUI__Pitch_Electrode_LeftSide_Negative;
            this.pcboxElectrodePitchRight.Location = new System.Drawing.Point(98, 31);
            this.pcboxElectrodePitchRight.Name = "pcboxElectrodePitchRight";
            this.pcboxElectrodePitchRight.Size = new System.Drawing.Size(40, 60);
            this.pcboxElectrodePitchRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxElectrodePitchRight.TabIndex = 5;
            this.pcboxElectrodePitchRight.TabStop = false;
            // 
            // pcboxElectrodeRollRight
            // 
            this.pcboxElectrodeRollRight.BackColor = System.Drawing.Color.Transparent;
            this.pcboxElectrodeRollRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxElectrodeRollRight.Image = global::_norvoNo.Properties.Resources.GUI__Roll_Electrode_LeftSide_Negative;
            this.pcboxElectrodeRollRight.Location = new System.Drawing.Point(95, 125);
            this.pcboxElectrodeRollRight.Name = "pcboxElectrodeRollRight";
            this.pcboxElectrodeRollRight.Size = new System.Drawing.Size(50, 30);
            this.pcboxElectrodeRollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxElectrodeRollRight.TabIndex = 2;
            this.pcboxElectrodeRollRight.TabStop = false;
            // 
            // pcboxElectrodeYaw
            // 
            this.pcboxElectrodeYaw.BackColor = System.Drawing.Color.Transparent;
            this.pcboxElectrodeYaw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcboxElectrodeYaw.Image = global::_norvoNo.Properties.Resources.GUI__Yaw_Electrode_Negative;
            this.pcboxElectrodeYaw.Location = new System.Drawing.Point(40, 100);
            this.pcboxElectrodeYaw.Name = "pcboxElectrodeYaw";
            this.pcboxElectrodeYaw.Size = new System.Drawing.Size(100, 15);
            this.pcboxElectrodeYaw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxElectrodeYaw.TabIndex = 0;
            this.pcboxElectrodeYaw.TabStop = false;
            // 
            // pcboxElectrodeResidual
            // 
            this.pcboxElectrodeResidual.BackColor = System.Drawing.Color.Transparent;
            this.pcboxElectrodeResidual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxElectrodeResidual.Image = global::_norvoNo.Properties.Resources.GUI__Residual_Electrode_Vert_Positive;
            this.pcboxElectrodeResidual.Location = new System.Drawing.Point(80, 36);
            this.pcboxElectrodeResidual.Name = "pcboxElectrodeResidual";
            this.pcboxElectrodeResidual.Size = new System.Drawing.Size(20, 115);
            this.pcboxElectrodeResidual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxElectrodeResidual.TabIndex = 45;
            this.pcboxElectrodeResidual.TabStop = false;
            // 
            // pnlHeadProfileGraphic
            // 
            this.pnlHeadProfileGraphic.BackgroundImage = global::_norvoNo.Properties.Resources.GUI__Head_Rotation_Profile2;
            this.pnlHeadProfileGraphic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlHeadProfileGraphic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeadProfileGraphic.Controls.Add(this.pcboxRotationRoll);
            this.pnlHeadProfileGraphic.Controls.Add(this.pcboxRotationPitch);
            this.pnlHeadProfileGraphic.Controls.Add(this.pcboxRotationYaw);
            this.pnlHeadProfileGraphic.Controls.Add(this.lblTransformedRollUnit);
            this.pnlHeadProfileGraphic.Controls.Add(this.lblTransformedRollVal);
            this.pnlHeadProfileGraphic.Controls.Add(this.lblTransformedYawUnit);
            this.pnlHeadProfileGraphic.Controls.Add(this.lblTransformedYawVal);
            this.pnlHeadProfileGraphic.Controls.Add(this.lblTransformedPitchUnit);
            this.pnlHeadProfileGraphic.Controls.Add(this.lblTransformedPitchVal);
            this.pnlHeadProfileGraphic.Location = new System.Drawing.Point(0, 22);
            this.pnlHeadProfileGraphic.Name = "pnlHeadProfileGraphic";
            this.pnlHeadProfileGraphic.Size = new System.Drawing.Size(180, 180);
            this.pnlHeadProfileGraphic.TabIndex = 38;
            // 
            // pcboxRotationRoll
            // 
            this.pcboxRotationRoll.BackColor = System.Drawing.Color.Transparent;
            this.pcboxRotationRoll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcboxRotationRoll.Image = global::_norvoNo.Properties.Resources.GUI__Roll_Rotation_Positive;
            this.pcboxRotationRoll.Location = new System.Drawing.Point(90, 77);
            this.pcboxRotationRoll.Name = "pcboxRotationRoll";
            this.pcboxRotationRoll.Size = new System.Drawing.Size(60, 70);
            this.pcboxRotationRoll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxRotationRoll.TabIndex = 1;
            this.pcboxRotationRoll.TabStop = false;
            // 
            // pcboxRotationPitch
            // 
            this.pcboxRotationPitch.BackColor = System.Drawing.Color.Transparent;
            this.pcboxRotationPitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcboxRotationPitch.Image = global::_norvoNo.Properties.Resources.GUI__Pitch_Rotation_Negative;
            this.pcboxRotationPitch.Location = new System.Drawing.Point(4, 54);
            this.pcboxRotationPitch.Name = "pcboxRotationPitch";
            this.pcboxRotationPitch.Size = new System.Drawing.Size(50, 90);
            this.pcboxRotationPitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxRotationPitch.TabIndex = 2;
            this.pcboxRotationPitch.TabStop = false;
            // 
            // pcboxRotationYaw
            // 
            this.pcboxRotationYaw.BackColor = System.Drawing.Color.Transparent;
            this.pcboxRotationYaw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcboxRotationYaw.Image = global::_norvoNo.Properties.Resources.GUI__Yaw_Rotation_Positive;
            this.pcboxRotationYaw.Location = new System.Drawing.Point(29, 2);
            this.pcboxRotationYaw.Name = "pcboxRotationYaw";
            this.pcboxRotationYaw.Size = new System.Drawing.Size(96, 36);
            this.pcboxRotationYaw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxRotationYaw.TabIndex = 0;
            this.pcboxRotationYaw.TabStop = false;
            // 
            // lblTransformedRollUnit
            // 
            this.lblTransformedRollUnit.AutoSize = true;
            this.lblTransformedRollUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformedRollUnit.Font = new System.Drawing.Font("Maven Pro", 6.5F);
            this.lblTransformedRollUnit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTransformedRollUnit.Location = new System.Drawing.Point(147, 164);
            this.lblTransformedRollUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblTransformedRollUnit.Name = "lblTransformedRollUnit";
            this.lblTransformedRollUnit.Size = new System.Drawing.Size(34, 15);
            this.lblTransformedRollUnit.TabIndex = 30;
            this.lblTransformedRollUnit.Text = "deg/s";
            this.lblTransformedRollUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTransformedRollVal
            // 
            this.lblTransformedRollVal.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformedRollVal.Font = new System.Drawing.Font("Maven Pro Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransformedRollVal.ForeColor = System.Drawing.Color.Red;
            this.lblTransformedRollVal.Location = new System.Drawing.Point(103, 160);
            this.lblTransformedRollVal.Margin = new System.Windows.Forms.Padding(0);
            this.lblTransformedRollVal.Name = "lblTransformedRollVal";
            this.lblTransformedRollVal.Size = new System.Drawing.Size(47, 17);
            this.lblTransformedRollVal.TabIndex = 29;
            this.lblTransformedRollVal.Tag = "MavenProMed";
            this.lblTransformedRollVal.Text = "0.00";
            this.lblTransformedRollVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTransformedYawUnit
            // 
            this.lblTransformedYawUnit.AutoSize = true;
            this.lblTransformedYawUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformedYawUnit.Font = new System.Drawing.Font("Maven Pro", 6.5F);
            this.lblTransformedYawUnit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTransformedYawUnit.Location = new System.Drawing.Point(147, 36);
            this.lblTransformedYawUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblTransformedYawUnit.Name = "lblTransformedYawUnit";
            this.lblTransformedYawUnit.Size = new System.Drawing.Size(34, 15);
            this.lblTransformedYawUnit.TabIndex = 30;
            this.lblTransformedYawUnit.Text = "deg/s";
            this.lblTransformedYawUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTransformedYawVal
            // 
            this.lblTransformedYawVal.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformedYawVal.Font = new System.Drawing.Font("Maven Pro Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransformedYawVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(102)))));
            this.lblTransformedYawVal.Location = new System.Drawing.Point(103, 32);
            this.lblTransformedYawVal.Margin = new System.Windows.Forms.Padding(0);
            this.lblTransformedYawVal.Name = "lblTransformedYawVal";
            this.lblTransformedYawVal.Size = new System.Drawing.Size(47, 17);
            this.lblTransformedYawVal.TabIndex = 29;
            this.lblTransformedYawVal.Tag = "MavenProMed";
            this.lblTransformedYawVal.Text = "0.00";
            this.lblTransformedYawVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTransformedPitchUnit
            // 
            this.lblTransformedPitchUnit.AutoSize = true;
            this.lblTransformedPitchUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformedPitchUnit.Font = new System.Drawing.Font("Maven Pro", 6.5F);
            this.lblTransformedPitchUnit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTransformedPitchUnit.Location = new System.Drawing.Point(42, 154);
            this.lblTransformedPitchUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblTransformedPitchUnit.Name = "lblTransformedPitchUnit";
            this.lblTransformedPitchUnit.Size = new System.Drawing.Size(34, 15);
            this.lblTransformedPitchUnit.TabIndex = 30;
            this.lblTransformedPitchUnit.Text = "deg/s";
            this.lblTransformedPitchUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTransformedPitchVal
            // 
            this.lblTransformedPitchVal.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformedPitchVal.Font = new System.Drawing.Font("Maven Pro Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransformedPitchVal.ForeColor = System.Drawing.Color.Cyan;
            this.lblTransformedPitchVal.Location = new System.Drawing.Point(-2, 150);
            this.lblTransformedPitchVal.Margin = new System.Windows.Forms.Padding(0);
            this.lblTransformedPitchVal.Name = "lblTransformedPitchVal";
            this.lblTransformedPitchVal.Size = new System.Drawing.Size(47, 17);
            this.lblTransformedPitchVal.TabIndex = 29;
            this.lblTransformedPitchVal.Tag = "MavenProMed";
            this.lblTransformedPitchVal.Text = "0.00";
            this.lblTransformedPitchVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBottom
            // 
            this.lblBottom.BackColor = System.Drawing.Color.Transparent;
            this.lblBottom.Font = new System.Drawing.Font("Maven Pro", 6.5F);
            this.lblBottom.Location = new System.Drawing.Point(678, 863);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(120, 12);
            this.lblBottom.TabIndex = 44;
            this.lblBottom.Text = "3Waves 0.0.0.0";
            this.lblBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBottom.DoubleClick += new System.EventHandler(this.lblBottom_DoubleClick);
            // 
            // pcboxLunaLogo
            // 
            this.pcboxLunaLogo.BackgroundImage = global::_norvoNo.Properties.Resources.GardaNia_Logo_Horizontal_White;
            this.pcboxLunaLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcboxLunaLogo.Location = new System.Drawing.Point(710, 846);
            this.pcboxLunaLogo.Name = "pcboxLunaLogo";
            this.pcboxLunaLogo.Size = new System.Drawing.Size(90, 20);
            this.pcboxLunaLogo.TabIndex = 43;
            this.pcboxLunaLogo.TabStop = false;
            // 
            // PeldeTorProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(809, 881);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.pcboxLunaLogo);
            this.Controls.Add(this.pnlBorder);
            this.Font = new System.Drawing.Font("Maven Pro", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(950, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PeldeTorProgram";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.peldeTorProgram_FormClosing);
            this.Load += new System.EventHandler(this.peldeTorProgram_Load);
            this.SizeChanged += new System.EventHandler(this.peldeTorProgram_SizeChanged);
            this.DoubleClick += new System.EventHandler(this.PeldeTorProgram_DoubleClick);
            this.Resize += new System.EventHandler(this.peldeTorProgram_Resize);
            this.gpboxUserSettings.ResumeLayout(false);
            this.gpboxUserSettings.PerformLayout();
            this.gpboxChnlSensSmooth.ResumeLayout(false);
            this.gpboxChnlSensSmooth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUserDeleteProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUserReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUserSaveProfile)).EndInit();
            this.gpboxStimPeak.ResumeLayout(false);
            this.gpboxStimPeak.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimRollPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimPitchPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimRollMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimYawPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimPitchMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxStimYawMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarStimPeakRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarStimPeakPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarStimPeakYaw)).EndInit();
            this.gpboxChnlSens.ResumeLayout(false);
            this.gpboxChnlSens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlRollPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlRollMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlPitchPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlPitchMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlYawPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxChnlYawMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlSensRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlSensPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlSensYaw)).EndInit();
            this.gpboxHeadPosAngles.ResumeLayout(false);
            this.gpboxHeadPosAngles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarPsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarTheta)).EndInit();
            this.gpboxAngAccels.ResumeLayout(false);
            this.gpboxAngAccels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarBeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarAlpha)).EndInit();
            this.gpboxMovementInputs.ResumeLayout(false);
            this.gpboxMovementInputs.PerformLayout();
            this.gpboxMovementUnits.ResumeLayout(false);
            this.gpboxMovementUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxDataLogNew)).EndInit();
            this.gpboxInputSettings.ResumeLayout(false);
            this.gpboxInputSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxGC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxGC1)).EndInit();
            this.gpboxInputUnits.ResumeLayout(false);
            this.gpboxInputUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputDataPlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputDeleteProfile)).EndInit();
            this.tbcntrInput.ResumeLayout(false);
            this.tbpageMSFS.ResumeLayout(false);
            this.tbpageMSFS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxResetMsfsSDK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputMsfsPathToExe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputMsfsPathToSDK)).EndInit();
            this.tbpageInputComPort.ResumeLayout(false);
            this.tbpageInputComPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxComResetDataCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxComPortSettings)).EndInit();
            this.tbpageInputUDP.ResumeLayout(false);
            this.tbpageInputUDP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxUdpResetDataCount)).EndInit();
            this.tbpageInputTxtFile.ResumeLayout(false);
            this.tbpageInputTxtFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxTxtfileNewTxtfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxTxtfileDeleteTextfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxTxtfileConvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxInputSaveProfile)).EndInit();
            this.gpboxHardwareSettings.ResumeLayout(false);
            this.gpboxHardwareSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwareSaveMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwareDeleteMode)).EndInit();
            this.tbcntrlHardware.ResumeLayout(false);
            this.tbpageHardwareSerial.ResumeLayout(false);
            this.tbpageHardwareSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwareResetDataCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHardwarePortSettings)).EndInit();
            this.tbpageHardware2ChnlDC.ResumeLayout(false);
            this.gpboxChnlHop.ResumeLayout(false);
            this.gpboxChnlHop.PerformLayout();
            this.gpboxTwoPath.ResumeLayout(false);
            this.gpboxTwoPath.PerformLayout();
            this.gpboxCutOffs.ResumeLayout(false);
            this.gpboxCutOffs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarResidualCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarSingleChnlThresh)).EndInit();
            this.gpboxPhantomYaw.ResumeLayout(false);
            this.gpboxPhantomYaw.PerformLayout();
            this.gpboxChnlWeights.ResumeLayout(false);
            this.gpboxChnlWeights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlWeightPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlWeightYaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarChnlWeightRoll)).EndInit();
            this.tbpageTesting.ResumeLayout(false);
            this.tbpageTesting.PerformLayout();
            this.tbpageHardwareImpedance.ResumeLayout(false);
            this.tbpageHardwareImpedance.PerformLayout();
            this.gpboxSteamVR.ResumeLayout(false);
            this.gpboxSteamVR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxHMDSteamPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphTimeChart)).EndInit();
            this.pnlBorder.ResumeLayout(false);
            this.pnlFront.ResumeLayout(false);
            this.gpboxGraphics.ResumeLayout(false);
            this.pnlHeadTopGraphic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodePitchLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeRollLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodePitchRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeRollRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeYaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxElectrodeResidual)).EndInit();
            this.pnlHeadProfileGraphic.ResumeLayout(false);
            this.pnlHeadProfileGraphic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxRotationRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxRotationPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxRotationYaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLunaLogo)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
