using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace _norvoNo
{
    partial class ConvertRawText
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        /// 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private Button btnConvertTxt;
        private Button btnDeleteCameraProfile;
        private Button btnOpenNewFile;
        private Button btnSaveCameraProfile;
        private Button btnSaveFileLocation;
        private Button btnSelectOgFile;
        private CheckBox ckboxTimecodes;
        private ComboBox cmboxCameraSelection;
        private GroupBox gpboxConversionSettings;
        private GroupBox gpboxFileSelection;
        private GroupBox gpboxRunProgram;
        private GroupBox gpboxTextLineDelimiters;
        private Label lblAngularEnd;
        private Label lblAngularStart;
        private Label lblIncludeTimecodes;
        private Label lblOgCameraType;
        private Label lblTimeEnd;
        private Label lblTimeStart;
        private Label lblTitle;
        private ProgressBar pgrsbarConversion;
        private TextBox txtboxAngularEnd;
        private TextBox txtboxAngularStart;
        private TextBox txtboxNewFileName;
        private TextBox txtboxOgFileName;
        private TextBox txtboxResult;
        private TextBox txtboxTimeEnd;
        private TextBox txtboxTimeStart;

        private void InitializeComponent(Color backColor)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertRawText));
            lblTitle = new Label();
            gpboxFileSelection = new GroupBox();
            txtboxNewFileName = new TextBox();
            txtboxOgFileName = new TextBox();
            btnSaveFileLocation = new Button();
            btnSelectOgFile = new Button();
            gpboxConversionSettings = new GroupBox();
            btnSaveCameraProfile = new Button();
            btnDeleteCameraProfile = new Button();
            cmboxCameraSelection = new ComboBox();
            lblOgCameraType = new Label();
            ckboxTimecodes = new CheckBox();
            lblIncludeTimecodes = new Label();
            gpboxTextLineDelimiters = new GroupBox();
            txtboxTimeEnd = new TextBox();
            lblTimeEnd = new Label();
            txtboxAngularEnd = new TextBox();
            txtboxAngularStart = new TextBox();
            txtboxTimeStart = new TextBox();
            lblAngularEnd = new Label();
            lblAngularStart = new Label();
            lblTimeStart = new Label();
            gpboxRunProgram = new GroupBox();
            pgrsbarConversion = new ProgressBar();
            txtboxResult = new TextBox();
            btnOpenNewFile = new Button();
            btnConvertTxt = new Button();
            gpboxFileSelection.SuspendLayout();
            gpboxConversionSettings.SuspendLayout();
            gpboxTextLineDelimiters.SuspendLayout();
            gpboxRunProgram.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle.Font = new Font("Maven Pro", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.LightSteelBlue;
            lblTitle.Location = new Point(20, 20);
            lblTitle.Margin = new Padding(0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(938, 97);
            lblTitle.TabIndex = 22;
            lblTitle.Tag = "MavenProMed";
            lblTitle.Text = "Camera Text Conversion";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gpboxFileSelection
            // 
            gpboxFileSelection.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gpboxFileSelection.Controls.Add(txtboxNewFileName);
            gpboxFileSelection.Controls.Add(txtboxOgFileName);
            gpboxFileSelection.Controls.Add(btnSaveFileLocation);
            gpboxFileSelection.Controls.Add(btnSelectOgFile);
            gpboxFileSelection.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gpboxFileSelection.ForeColor = Color.WhiteSmoke;
            gpboxFileSelection.Location = new Point(36, 142);
            gpboxFileSelection.Margin = new Padding(22);
            gpboxFileSelection.Name = "gpboxFileSelection";
            gpboxFileSelection.Padding = new Padding(7);
            gpboxFileSelection.Size = new Size(900, 225);
            gpboxFileSelection.TabIndex = 23;
            gpboxFileSelection.TabStop = false;
            gpboxFileSelection.Text = "File Selection";
            // 
            // txtboxNewFileName
            // 
            txtboxNewFileName.Font = new Font("Maven Pro", 9F);
            txtboxNewFileName.Location = new Point(497, 52);
            txtboxNewFileName.Margin = new Padding(7);
            txtboxNewFileName.Multiline = true;
            txtboxNewFileName.Name = "txtboxNewFileName";
            txtboxNewFileName.Size = new Size(373, 51);
            txtboxNewFileName.TabIndex = 3;
            txtboxNewFileName.TabStop = false;
            // 
            // txtboxOgFileName
            // 
            txtboxOgFileName.Font = new Font("Maven Pro", 9F);
            txtboxOgFileName.Location = new Point(29, 52);
            txtboxOgFileName.Margin = new Padding(7);
            txtboxOgFileName.Multiline = true;
            txtboxOgFileName.Name = "txtboxOgFileName";
            txtboxOgFileName.Size = new Size(373, 51);
            txtboxOgFileName.TabIndex = 1;
            txtboxOgFileName.TabStop = false;
            // 
            // btnSaveFileLocation
            // 
            btnSaveFileLocation.BackColor = Color.LightSteelBlue;
            btnSaveFileLocation.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSaveFileLocation.ForeColor = Color.Black;
            btnSaveFileLocation.Location = new Point(497, 122);
            btnSaveFileLocation.Margin = new Padding(22);
            btnSaveFileLocation.Name = "btnSaveFileLocation";
            btnSaveFileLocation.Size = new Size(376, 74);
            btnSaveFileLocation.TabIndex = 1;
            btnSaveFileLocation.Text = "Create Hardware File";
            btnSaveFileLocation.UseVisualStyleBackColor = false;
            btnSaveFileLocation.Click += btnSaveFileLocation_Click;
            // 
            // btnSelectOgFile
            // 
            btnSelectOgFile.BackColor = Color.LightSteelBlue;
            btnSelectOgFile.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSelectOgFile.ForeColor = Color.Black;
            btnSelectOgFile.Location = new Point(29, 122);
            btnSelectOgFile.Margin = new Padding(22);
            btnSelectOgFile.Name = "btnSelectOgFile";
            btnSelectOgFile.Size = new Size(376, 74);
            btnSelectOgFile.TabIndex = 0;
            btnSelectOgFile.Text = "Select Original File";
            btnSelectOgFile.UseVisualStyleBackColor = false;
            btnSelectOgFile.Click += btnSelectOgFile_Click;
            // 
            // gpboxConversionSettings
            // 
            gpboxConversionSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gpboxConversionSettings.Controls.Add(btnSaveCameraProfile);
            gpboxConversionSettings.Controls.Add(btnDeleteCameraProfile);
            gpboxConversionSettings.Controls.Add(cmboxCameraSelection);
            gpboxConversionSettings.Controls.Add(lblOgCameraType);
            gpboxConversionSettings.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gpboxConversionSettings.ForeColor = Color.WhiteSmoke;
            gpboxConversionSettings.Location = new Point(65, 407);
            gpboxConversionSettings.Margin = new Padding(56, 22, 56, 22);
            gpboxConversionSettings.Name = "gpboxConversionSettings";
            gpboxConversionSettings.Padding = new Padding(7);
            gpboxConversionSettings.Size = new Size(844, 250);
            gpboxConversionSettings.TabIndex = 24;
            gpboxConversionSettings.TabStop = false;
            gpboxConversionSettings.Text = "Conversion Settings";
            // 
            // btnSaveCameraProfile
            // 
            btnSaveCameraProfile.BackColor = Color.LightSteelBlue;
            btnSaveCameraProfile.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSaveCameraProfile.ForeColor = Color.Black;
            btnSaveCameraProfile.Location = new Point(29, 133);
            btnSaveCameraProfile.Margin = new Padding(22);
            btnSaveCameraProfile.Name = "btnSaveCameraProfile";
            btnSaveCameraProfile.Size = new Size(346, 74);
            btnSaveCameraProfile.TabIndex = 10;
            btnSaveCameraProfile.Text = "Save Profile";
            btnSaveCameraProfile.UseVisualStyleBackColor = false;
            btnSaveCameraProfile.Click += btnSaveCameraProfile_Click;
            // 
            // btnDeleteCameraProfile
            // 
            btnDeleteCameraProfile.BackColor = Color.LightSteelBlue;
            btnDeleteCameraProfile.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDeleteCameraProfile.ForeColor = Color.Black;
            btnDeleteCameraProfile.Location = new Point(468, 133);
            btnDeleteCameraProfile.Margin = new Padding(22);
            btnDeleteCameraProfile.Name = "btnDeleteCameraProfile";
            btnDeleteCameraProfile.Size = new Size(346, 74);
            btnDeleteCameraProfile.TabIndex = 11;
            btnDeleteCameraProfile.Text = "Delete Profile";
            btnDeleteCameraProfile.UseVisualStyleBackColor = false;
            btnDeleteCameraProfile.Click += btnDeleteCameraProfile_Click;
            // 
            // cmboxCameraSelection
            // 
            cmboxCameraSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboxCameraSelection.FormattingEnabled = true;
            cmboxCameraSelection.Items.AddRange(new object[] { "Insta360" });
            cmboxCameraSelection.Location = new Point(290, 54);
            cmboxCameraSelection.Margin = new Padding(7);
            cmboxCameraSelection.Name = "cmboxCameraSelection";
            cmboxCameraSelection.Size = new Size(524, 47);
            cmboxCameraSelection.TabIndex = 2;
            cmboxCameraSelection.SelectedIndexChanged += cmboxCameraSelection_SelectedIndexChanged;
            // 
            // lblOgCameraType
            // 
            lblOgCameraType.AutoSize = true;
            lblOgCameraType.Font = new Font("Maven Pro", 11F);
            lblOgCameraType.Location = new Point(20, 65);
            lblOgCameraType.Margin = new Padding(11);
            lblOgCameraType.Name = "lblOgCameraType";
            lblOgCameraType.Size = new Size(241, 43);
            lblOgCameraType.TabIndex = 0;
            lblOgCameraType.Text = "Camera Profile";
            // 
            // ckboxTimecodes
            // 
            ckboxTimecodes.AutoSize = true;
            ckboxTimecodes.Font = new Font("Maven Pro", 11F);
            ckboxTimecodes.Location = new Point(716, 40);
            ckboxTimecodes.Margin = new Padding(7);
            ckboxTimecodes.Name = "ckboxTimecodes";
            ckboxTimecodes.Size = new Size(94, 47);
            ckboxTimecodes.TabIndex = 3;
            ckboxTimecodes.Text = "No";
            ckboxTimecodes.UseVisualStyleBackColor = true;
            ckboxTimecodes.CheckedChanged += ckboxTimecodes_CheckedChanged;
            // 
            // lblIncludeTimecodes
            // 
            lblIncludeTimecodes.AutoSize = true;
            lblIncludeTimecodes.Font = new Font("Maven Pro", 11F);
            lblIncludeTimecodes.Location = new Point(412, 40);
            lblIncludeTimecodes.Margin = new Padding(11);
            lblIncludeTimecodes.Name = "lblIncludeTimecodes";
            lblIncludeTimecodes.Size = new Size(297, 43);
            lblIncludeTimecodes.TabIndex = 1;
            lblIncludeTimecodes.Text = "Include Timecodes";
            // 
            // gpboxTextLineDelimiters
            // 
            gpboxTextLineDelimiters.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gpboxTextLineDelimiters.Controls.Add(txtboxTimeEnd);
            gpboxTextLineDelimiters.Controls.Add(lblTimeEnd);
            gpboxTextLineDelimiters.Controls.Add(ckboxTimecodes);
            gpboxTextLineDelimiters.Controls.Add(txtboxAngularEnd);
            gpboxTextLineDelimiters.Controls.Add(txtboxAngularStart);
            gpboxTextLineDelimiters.Controls.Add(lblIncludeTimecodes);
            gpboxTextLineDelimiters.Controls.Add(txtboxTimeStart);
            gpboxTextLineDelimiters.Controls.Add(lblAngularEnd);
            gpboxTextLineDelimiters.Controls.Add(lblAngularStart);
            gpboxTextLineDelimiters.Controls.Add(lblTimeStart);
            gpboxTextLineDelimiters.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gpboxTextLineDelimiters.ForeColor = Color.WhiteSmoke;
            gpboxTextLineDelimiters.Location = new Point(65, 702);
            gpboxTextLineDelimiters.Margin = new Padding(56, 22, 56, 22);
            gpboxTextLineDelimiters.Name = "gpboxTextLineDelimiters";
            gpboxTextLineDelimiters.Padding = new Padding(7);
            gpboxTextLineDelimiters.Size = new Size(844, 423);
            gpboxTextLineDelimiters.TabIndex = 25;
            gpboxTextLineDelimiters.TabStop = false;
            gpboxTextLineDelimiters.Text = "Text Line Delimiters";
            // 
            // txtboxTimeEnd
            // 
            txtboxTimeEnd.Font = new Font("Maven Pro", 9F);
            txtboxTimeEnd.Location = new Point(331, 180);
            txtboxTimeEnd.Margin = new Padding(16);
            txtboxTimeEnd.Multiline = true;
            txtboxTimeEnd.Name = "txtboxTimeEnd";
            txtboxTimeEnd.Size = new Size(479, 51);
            txtboxTimeEnd.TabIndex = 5;
            // 
            // lblTimeEnd
            // 
            lblTimeEnd.AutoSize = true;
            lblTimeEnd.Font = new Font("Maven Pro", 11F);
            lblTimeEnd.Location = new Point(16, 191);
            lblTimeEnd.Margin = new Padding(22, 34, 22, 34);
            lblTimeEnd.Name = "lblTimeEnd";
            lblTimeEnd.Size = new Size(232, 43);
            lblTimeEnd.TabIndex = 27;
            lblTimeEnd.Text = "Time End Line";
            // 
            // txtboxAngularEnd
            // 
            txtboxAngularEnd.Font = new Font("Maven Pro", 9F);
            txtboxAngularEnd.Location = new Point(331, 331);
            txtboxAngularEnd.Margin = new Padding(16);
            txtboxAngularEnd.Multiline = true;
            txtboxAngularEnd.Name = "txtboxAngularEnd";
            txtboxAngularEnd.Size = new Size(479, 51);
            txtboxAngularEnd.TabIndex = 7;
            // 
            // txtboxAngularStart
            // 
            txtboxAngularStart.Font = new Font("Maven Pro", 9F);
            txtboxAngularStart.Location = new Point(331, 254);
            txtboxAngularStart.Margin = new Padding(16);
            txtboxAngularStart.Multiline = true;
            txtboxAngularStart.Name = "txtboxAngularStart";
            txtboxAngularStart.Size = new Size(479, 51);
            txtboxAngularStart.TabIndex = 6;
            // 
            // txtboxTimeStart
            // 
            txtboxTimeStart.Font = new Font("Maven Pro", 9F);
            txtboxTimeStart.Location = new Point(331, 106);
            txtboxTimeStart.Margin = new Padding(16);
            txtboxTimeStart.Multiline = true;
            txtboxTimeStart.Name = "txtboxTimeStart";
            txtboxTimeStart.Size = new Size(479, 51);
            txtboxTimeStart.TabIndex = 4;
            // 
            // lblAngularEnd
            // 
            lblAngularEnd.AutoSize = true;
            lblAngularEnd.Font = new Font("Maven Pro", 11F);
            lblAngularEnd.Location = new Point(16, 340);
            lblAngularEnd.Margin = new Padding(22, 34, 22, 34);
            lblAngularEnd.Name = "lblAngularEnd";
            lblAngularEnd.Size = new Size(274, 43);
            lblAngularEnd.TabIndex = 29;
            lblAngularEnd.Text = "Angular End Line";
            // 
            // lblAngularStart
            // 
            lblAngularStart.AutoSize = true;
            lblAngularStart.Font = new Font("Maven Pro", 11F);
            lblAngularStart.Location = new Point(16, 266);
            lblAngularStart.Margin = new Padding(22, 34, 22, 34);
            lblAngularStart.Name = "lblAngularStart";
            lblAngularStart.Size = new Size(289, 43);
            lblAngularStart.TabIndex = 28;
            lblAngularStart.Text = "Angular Start Line";
            // 
            // lblTimeStart
            // 
            lblTimeStart.AutoSize = true;
            lblTimeStart.Font = new Font("Maven Pro", 11F);
            lblTimeStart.Location = new Point(16, 115);
            lblTimeStart.Margin = new Padding(22, 34, 22, 34);
            lblTimeStart.Name = "lblTimeStart";
            lblTimeStart.Size = new Size(247, 43);
            lblTimeStart.TabIndex = 26;
            lblTimeStart.Text = "Time Start Line";
            // 
            // gpboxRunProgram
            // 
            gpboxRunProgram.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gpboxRunProgram.Controls.Add(pgrsbarConversion);
            gpboxRunProgram.Controls.Add(txtboxResult);
            gpboxRunProgram.Controls.Add(btnOpenNewFile);
            gpboxRunProgram.Controls.Add(btnConvertTxt);
            gpboxRunProgram.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gpboxRunProgram.ForeColor = Color.WhiteSmoke;
            gpboxRunProgram.Location = new Point(36, 1170);
            gpboxRunProgram.Margin = new Padding(22);
            gpboxRunProgram.Name = "gpboxRunProgram";
            gpboxRunProgram.Padding = new Padding(7);
            gpboxRunProgram.Size = new Size(900, 331);
            gpboxRunProgram.TabIndex = 30;
            gpboxRunProgram.TabStop = false;
            gpboxRunProgram.Text = "Run Program";
            // 
            // pgrsbarConversion
            // 
            pgrsbarConversion.Location = new Point(52, 173);
            pgrsbarConversion.Margin = new Padding(45, 11, 45, 11);
            pgrsbarConversion.Name = "pgrsbarConversion";
            pgrsbarConversion.Size = new Size(799, 52);
            pgrsbarConversion.TabIndex = 20;
            // 
            // txtboxResult
            // 
            txtboxResult.Font = new Font("Maven Pro", 9F);
            txtboxResult.Location = new Point(29, 259);
            txtboxResult.Margin = new Padding(22);
            txtboxResult.Multiline = true;
            txtboxResult.Name = "txtboxResult";
            txtboxResult.Size = new Size(841, 42);
            txtboxResult.TabIndex = 21;
            // 
            // btnOpenNewFile
            // 
            btnOpenNewFile.BackColor = Color.LightSteelBlue;
            btnOpenNewFile.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOpenNewFile.ForeColor = Color.Black;
            btnOpenNewFile.Location = new Point(497, 65);
            btnOpenNewFile.Margin = new Padding(22);
            btnOpenNewFile.Name = "btnOpenNewFile";
            btnOpenNewFile.Size = new Size(376, 74);
            btnOpenNewFile.TabIndex = 9;
            btnOpenNewFile.Text = "Open New File";
            btnOpenNewFile.UseVisualStyleBackColor = false;
            btnOpenNewFile.Click += btnOpenNewFile_Click;
            // 
            // btnConvertTxt
            // 
            btnConvertTxt.BackColor = Color.LightSteelBlue;
            btnConvertTxt.Font = new Font("Maven Pro", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnConvertTxt.ForeColor = Color.Black;
            btnConvertTxt.Location = new Point(29, 65);
            btnConvertTxt.Margin = new Padding(22);
            btnConvertTxt.Name = "btnConvertTxt";
            btnConvertTxt.Size = new Size(374, 74);
            btnConvertTxt.TabIndex = 8;
            btnConvertTxt.Text = "Convert Text";
            btnConvertTxt.UseVisualStyleBackColor = false;
            btnConvertTxt.Click += btnConvertTxt_Click;
            // 
            // ConvertRawText
            // 
            AutoScaleDimensions = new SizeF(216F, 216F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            BackColor = backColor;
            ClientSize = new Size(972, 1546);
            Controls.Add(gpboxConversionSettings);
            Controls.Add(gpboxRunProgram);
            Controls.Add(gpboxTextLineDelimiters);
            Controls.Add(gpboxFileSelection);
            Controls.Add(lblTitle);
            ForeColor = Color.WhiteSmoke;
            Icon = ((Icon)resources.GetObject("$this.Icon"));
            Margin = new Padding(7);
            Name = "ConvertRawText";
            SizeGripStyle = SizeGripStyle.Show;
            Text = "valtaLin Conversion GUI";
            FormClosed += ConvertRawText_FormClosed;
            Load += ConvertRawText_Load;
            SizeChanged += ConvertRawText_Resize;
            Resize += ConvertRawText_Resize;
            gpboxFileSelection.ResumeLayout(false);
            gpboxFileSelection.PerformLayout();
            gpboxConversionSettings.ResumeLayout(false);
            gpboxConversionSettings.PerformLayout();
            gpboxTextLineDelimiters.ResumeLayout(false);
            gpboxTextLineDelimiters.PerformLayout();
            gpboxRunProgram.ResumeLayout(false);
            gpboxRunProgram.PerformLayout();
            ResumeLayout(false);
        }





        #endregion
    }
}
