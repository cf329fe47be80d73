namespace _norvoNo
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO.Ports;
	using System.Net.Sockets;
	using System.Windows.Forms;
	using System.Windows.Forms.DataVisualization.Charting;

	public partial class GUI_Settings : Form
	{
		private void InitializeComponentPart6()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GUI_Settings));
			ChartArea chartArea = new ChartArea();
			CustomLabel item = new CustomLabel();
			CustomLabel item2 = new CustomLabel();
			Series series = new Series();
			DataPoint item3 = new DataPoint(0.0, 0.0);
			DataPoint item4 = new DataPoint(100.0, 1.0);
			gpboxPotentialElectrodes.TabStop = false;
			this.gpboxPotentialElectrodes.Text = "Potential Electrodes";
			this.ckboxHardwareE3.AutoSize = true;
			this.ckboxHardwareE3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ckboxHardwareE3.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckboxHardwareE3.Location = new System.Drawing.Point(111, 70);
			this.ckboxHardwareE3.Name = "ckboxHardwareE3";
			this.ckboxHardwareE3.Size = new System.Drawing.Size(23, 33);
			this.ckboxHardwareE3.TabIndex = 70;
			this.ckboxHardwareE3.Text = "E3";
			this.ckboxHardwareE3.ThreeState = true;
			this.ckboxHardwareE3.UseVisualStyleBackColor = true;
			this.ckboxHardwareE3.CheckStateChanged += new System.EventHandler(this.ckboxHardwareE3_CheckStateChanged);
			// 
			// ckboxHardwareE1
			// 
			this.ckboxHardwareE1.AutoSize = true;
			this.ckboxHardwareE1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.ckboxHardwareE1.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckboxHardwareE1.Location = new System.Drawing.Point(50, 32);
			this.ckboxHardwareE1.Name = "ckboxHardwareE1";
			this.ckboxHardwareE1.Size = new System.Drawing.Size(37, 19);
			this.ckboxHardwareE1.TabIndex = 67;
			this.ckboxHardwareE1.Text = "E1";
			this.ckboxHardwareE1.ThreeState = true;
			this.ckboxHardwareE1.UseVisualStyleBackColor = true;
			this.ckboxHardwareE1.CheckStateChanged += new System.EventHandler(this.ckboxHardwareE1_CheckStateChanged);
			// 
			// ckboxHardwareE2
			// 
			this.ckboxHardwareE2.AutoSize = true;
			this.ckboxHardwareE2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ckboxHardwareE2.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckboxHardwareE2.Location = new System.Drawing.Point(4, 71);
			this.ckboxHardwareE2.Name = "ckboxHardwareE2";
			this.ckboxHardwareE2.Size = new System.Drawing.Size(23, 33);
			this.ckboxHardwareE2.TabIndex = 69;
			this.ckboxHardwareE2.Text = "E2";
			this.ckboxHardwareE2.ThreeState = true;
			this.ckboxHardwareE2.UseVisualStyleBackColor = true;
			this.ckboxHardwareE2.CheckStateChanged += new System.EventHandler(this.ckboxHardwareE2_CheckStateChanged);
			// 
			// ckboxHardwareE4
			// 
			this.ckboxHardwareE4.AutoSize = true;
			this.ckboxHardwareE4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckboxHardwareE4.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckboxHardwareE4.Location = new System.Drawing.Point(48, 122);
			this.ckboxHardwareE4.Name = "ckboxHardwareE4";
			this.ckboxHardwareE4.Size = new System.Drawing.Size(39, 19);
			this.ckboxHardwareE4.TabIndex = 68;
			this.ckboxHardwareE4.Text = "E4";
			this.ckboxHardwareE4.ThreeState = true;
			this.ckboxHardwareE4.UseVisualStyleBackColor = true;
			this.ckboxHardwareE4.CheckStateChanged += new System.EventHandler(this.ckboxHardwareE4_CheckStateChanged);

			this.gpboxChnlSens.BackColor = System.Drawing.Color.Transparent;
			this.gpboxChnlSens.BackgroundImageLayout = ImageLayout.Zoom;
			this.gpboxChnlSens.Controls.Add((this.rdbtnChnlSensRoll));
			this.gpboxChnlSens.Controls.Add((this.rdbtnChnlSensPitch));
			this.gpboxChnlSens.Controls.Add((this.rdbtnChnlSensYaw));
			this.gpboxChnlSens.Controls.Add((this.chnlSensChart));
			this.gpboxChnlSens.Location = new System.Drawing.Point(5, 27);
			this.gpboxChnlSens.Name = "gpboxChnlSens";
			this.gpboxChnlSens.Size = new System.Drawing.Size(194, 141);
			this.gpboxChnlSens.TabIndex = 97;
			this.gpboxChnlSens.TabStop = false;
			this.gpboxChnlSens.Text = "Sensitivity Model";
			// 
			// rdbtnChnlSensRoll
			// 
			this.rdbtnChnlSensRoll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rdbtnChnlSensRoll.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbtnChnlSensRoll.Location = new System.Drawing.Point(167, 39);
			this.rdbtnChnlSensRoll.Name = "rdbtnChnlSensRoll";
			this.rdbtnChnlSensRoll.Size = new System.Drawing.Size(25, 16);
			this.rdbtnChnlSensRoll.TabIndex = 50;
			this.rdbtnChnlSensRoll.Text = "R";
			this.rdbtnChnlSensRoll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rdbtnChnlSensRoll.UseVisualStyleBackColor = true;
			this.rdbtnChnlSensRoll.CheckedChanged += new System.EventHandler(this.rdbtnChnlSensRoll_CheckedChanged);
			// 
			// rdbtnChnlSensPitch
			// 
			this.rdbtnChnlSensPitch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rdbtnChnlSensPitch.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbtnChnlSensPitch.Location = new System.Drawing.Point(167, 24);
			this.rdbtnChnlSensPitch.Name = "rdbtnChnlSensPitch";
			this.rdbtnChnlSensPitch.Size = new System.Drawing.Size(25, 16);
			this.rdbtnChnlSensPitch.TabIndex = 49;
			this.rdbtnChnlSensPitch.Text = "P";
			this.rdbtnChnlSensPitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rdbtnChnlSensPitch.UseVisualStyleBackColor = true;
			this.rdbtnChnlSensPitch.CheckedChanged += new System.EventHandler(this.rdbtnChnlSensPitch_CheckedChanged);
			// 
			// rdbtnChnlSensYaw
			// 
			this.rdbtnChnlSensYaw.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rdbtnChnlSensYaw.Checked = true;
			this.rdbtnChnlSensYaw.Font = new System.Drawing.Font("Maven Pro", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbtnChnlSensYaw.Location = new System.Drawing.Point(167, 9);
			this.rdbtnChnlSensYaw.Name = "rdbtnChnlSensYaw";
			this.rdbtnChnlSensYaw.Size = new System.Drawing.Size(25, 16);
			this.rdbtnChnlSensYaw.TabIndex = 48;
			this.rdbtnChnlSensYaw.TabStop = true;
			this.rdbtnChnlSensYaw.Text = "Y";
			this.rdbtnChnlSensYaw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rdbtnChnlSensYaw.UseVisualStyleBackColor = true;
			this.rdbtnChnlSensYaw.CheckedChanged += new System.EventHandler(this.rdbtnChnlSensYaw_CheckedChanged);
			// 
			// chnlSensChart
			// 
			this.chnlSensChart.BackColor = System.Drawing.Color.LightSlateGray;
			chartArea.AxisX.CustomLabels.Add(item);
			chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea.AxisX.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
			chartArea.AxisX.LabelStyle.Format = "-0.0 s";
			chartArea.AxisX.LabelStyle.Interval = 10D;
			chartArea.AxisX.LineWidth = 2;
			chartArea.AxisX.MajorGrid.Interval = 20.0;
			chartArea.AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
			chartArea.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea.AxisX.MajorTickMark.Interval = 10.0;
			chartArea.AxisX.Maximum = 101D;
			chartArea.AxisX.Minimum = 0.0;
			chartArea.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
			chartArea.AxisY.CustomLabels.Add(item2);
			chartArea.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			chartArea.AxisY.IsLabelAutoFit = false;
			chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea.AxisY.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
			chartArea.AxisY.LabelStyle.Format = "0.## mA";
			chartArea.AxisY.LineWidth = 2;
			chartArea.AxisY.MajorGrid.Interval = 0.2;
			chartArea.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
			chartArea.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea.AxisY.MajorTickMark.Interval = 0.1;
			chartArea.AxisY.Maximum = 1.01;
			chartArea.AxisY.Minimum = 0.0;
			chartArea.AxisY2.Crossing = 0.0;
			chartArea.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
			chartArea.AxisY2.IsLabelAutoFit = false;
			chartArea.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
			chartArea.AxisY2.LabelStyle.Font = new System.Drawing.Font("Maven Pro", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
			chartArea.AxisY2.LabelStyle.Format = "0.00 mA";
			chartArea.AxisY2.LabelStyle.Interval = 0.0;
			chartArea.AxisY2.LineColor = System.Drawing.Color.DarkGray;
			chartArea.AxisY2.MajorGrid.Interval = 0.0;
			chartArea.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
			chartArea.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea.AxisY2.MajorTickMark.Interval = 0.5;
			chartArea.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
			chartArea.AxisY2.MajorTickMark.Size = 2F;
			chartArea.AxisY2.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.AcrossAxis;
			chartArea.AxisY2.MaximumAutoSize = 20F;
			chartArea.AxisY2.MinorTickMark.Enabled = true;
			chartArea.AxisY2.MinorTickMark.Interval = 0.25;
			chartArea.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.DarkGray;
			chartArea.AxisY2.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.AcrossAxis;
			chartArea.BackColor = System.Drawing.Color.Transparent;
			chartArea.Name = "1";
			chartArea.Position.Auto = false;
			chartArea.Position.Height = 94F;
			chartArea.Position.Width = 100F;
			chartArea.Position.Y = 3F;
			this.chnlSensChart.ChartAreas.Add(chartArea);
			this.chnlSensChart.Location = new System.Drawing.Point(3, 19);
			this.chnlSensChart.Name = "chnlSensChart";
			series.BorderColor = System.Drawing.Color.White;
			series.BorderWidth = 4;
			series.ChartArea = "1";
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series.Color = System.Drawing.Color.WhiteSmoke;
			series.Name = "Yaw";
			series.Points.Add(item3);
			series.Points.Add(item4);
			this.chnlSensChart.Series.Add(series);
			this.chnlSensChart.Size = new System.Drawing.Size(158, 116);
			this.chnlSensChart.TabIndex = 51;
			this.chnlSensChart.Text = "chart1";


			//
			// GUI_Settings
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSlateGray;
			this.ClientSize = new System.Drawing.Size(584, 706);
			this.Controls.Add(gpboxChnlSens);
			this.Controls.Add(this.pcboxTimecodes);
			this.Controls.Add(this.pcboxInputName);
			this.Controls.Add(this.pcboxAutoscroll);
			this.Controls.Add(this.gpboxAxisOrientation);
			this.Controls.Add(this.gpboxPotentialElectrodes);
			this.Controls.Add(this.lblMonitor);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.lblHardware);
			this.Controls.Add(this.gpboxInputStatus);
			this.Controls.Add(this.btnHardwareSend);
			this.Controls.Add(this.txtboxSerialHardware);
			this.Controls.Add(this.txtboxMonitor);
			this.Controls.Add(this.menuMainStrip);
			this.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuMainStrip;
			this.Name = "GUI_Settings";
			this.Text = "valtaLin Settings";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GUI_Settings_FormClosed);
			this.Load += new System.EventHandler(this.GUI_Settings_Load);
			this.ResizeEnd += new System.EventHandler(this.GUI_Settings_ResizeEnd);
			this.Click += new System.EventHandler(this.GUI_Settings_Click);
			this.Resize += new System.EventHandler(this.GUI_Settings_Resize);
			this.gpboxComPort.ResumeLayout(false);
			this.gpboxComPort.PerformLayout();
			this.menuMainStrip.ResumeLayout(false);
			this.menuMainStrip.PerformLayout();
			this.gpboxInputStatus.ResumeLayout(false);
			this.gpboxUdpPort.ResumeLayout(false);
			this.gpboxUdpPort.PerformLayout();
			this.gpboxTxtfile.ResumeLayout(false);
			this.gpboxTxtfile.PerformLayout();
			this.gpboxAxisOrientation.ResumeLayout(false);
			this.pnlAxisOrientPlane.ResumeLayout(false);
			this.pnlAxisOrientPlane.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcboxAxisOrientPitch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcboxAxisOrientRoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcboxAxisOrientYaw)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcboxTimecodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcboxInputName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcboxAutoscroll)).EndInit();
			gpboxPotentialElectrodes.ResumeLayout(false);
			gpboxPotentialElectrodes.PerformLayout();
			gpboxChnlSens.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chnlSensChart)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
