/*
 * Builds the Input Formatting menu tree, setting labels, sizes and event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using _norvoNo.Properties;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        /// <summary>
        /// Expects every menu item field used here to be constructed first.
        /// </summary>
        private void InitializeComponentPart2() {
            this.menuInputDataPlane.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputProfile,
                this.toolStripSeparator31,
                this.menuInputSource,
                this.menuInputDataType,
                this.menuInputStartInput,
                this.menuInputStartStim,
                this.menuInputTimecodes,
                this.menuInputFrames,
                this.menuInputResponse,
                this.toolStripSeparator2,
                this.menuInputPlaneHeader,
                this.menuInputUnits,
                this.menuInputAxisOrient,
                this.menuInputAxisOrder,
                this.menuValueType,
                this.menuKinematicState,
                this.menuAppliedKinematicState,
                this.toolStripSeparator7,
                this.toolStripSeparator48,
                this.menuInputHeadOrientHeader,
                this.menuInputHeadOrientSource,
                this.menuInputHeadOrientDataType,
                this.toolStripSeparatorAppliedKinState,
                this.menuInputHeadOrientUnits,
                this.menuInputHeadOrientOrient,
                this.menuInputHeadOrientOrder,
                this.menuInputHeadOrientLimit,
                this.menuInputHeadOrientRotationOrder
            });
            this.menuInputDataPlane.Font = new Font("Maven Pro", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuInputDataPlane.Name = "menuInputDataPlane";
            this.menuInputDataPlane.Size = new Size(111, 20);
            this.menuInputDataPlane.Text = "Input Formatting";

            this.menuInputProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputProfileHeader,
                this.menucmboxInputProfile,
                this.menuInputProfileSave,
                this.menuInputProfileDelete
            });
            this.menuInputProfile.Name = "menuInputProfile";
            this.menuInputProfile.Size = new Size(212, 22);
            this.menuInputProfile.Text = "Profile";

            this.menuInputProfileHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputProfileHeader.Name = "menuInputProfileHeader";
            this.menuInputProfileHeader.Size = new Size(210, 22);
            this.menuInputProfileHeader.Text = "Input Profile";
            // 
            // menucmboxInputProfile
            // 
            this.menucmboxInputProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.menucmboxInputProfile.Font = new Font("Maven Pro", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menucmboxInputProfile.Name = "menucmboxInputProfile";
            this.menucmboxInputProfile.Size = new Size(150, 25);
            this.menucmboxInputProfile.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputProfile_SelectedIndexChanged);
            // 
            // menuInputProfileSave
            // 
            this.menuInputProfileSave.BackColor = SystemColors.ButtonHighlight;
            this.menuInputProfileSave.Image = Resources.Icons_SaveProfile;
            this.menuInputProfileSave.Name = "menuInputProfileSave";
            this.menuInputProfileSave.Size = new Size(210, 22);
            this.menuInputProfileSave.Text = "SAVE PROFILE";
            this.menuInputProfileSave.Click += new System.EventHandler(this.menuInputProfileSave_Click);
            // 
            // menuInputProfileDelete
            // 
            this.menuInputProfileDelete.BackColor = SystemColors.ButtonHighlight;
            this.menuInputProfileDelete.Image = Resources.Icons_DeleteProfile;
            this.menuInputProfileDelete.Name = "menuInputProfileDelete";
            this.menuInputProfileDelete.Size = new Size(210, 22);
            this.menuInputProfileDelete.Text = "DELETE PROFILE";
            this.menuInputProfileDelete.Click += new System.EventHandler(this.menuInputProfileDelete_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new Size(209, 6);
            // 
            // menuInputSource
            // 
            this.menuInputSource.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputSourceMSFS,
                this.toolStripSeparator6,
                this.menuInputSourceCOM,
                this.menuInputSourceUDP,
                this.menuInputSourceTxtfile,
                this.menuInputSourceGC1,
                this.menuInputSourceGC2
            });
            this.menuInputSource.Name = "menuInputSource";
            this.menuInputSource.Size = new Size(212, 22);
            this.menuInputSource.Text = "Source Options";
            // 
            // menuInputSourceMSFS
            // 
            this.menuInputSourceMSFS.CheckOnClick = true;
            this.menuInputSourceMSFS.Name = "menuInputSourceMSFS";
            this.menuInputSourceMSFS.Size = new Size(179, 22);
            this.menuInputSourceMSFS.Text = "microsoft flight sim";
            this.menuInputSourceMSFS.Click += new System.EventHandler(this.menuInputSourceMSFS_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(176, 6);
            // 
            // menuInputSourceCOM
            // 
            this.menuInputSourceCOM.CheckOnClick = true;
            this.menuInputSourceCOM.Name = "menuInputSourceCOM";
            this.menuInputSourceCOM.Size = new Size(179, 22);
            this.menuInputSourceCOM.Text = "com port";
            this.menuInputSourceCOM.Click += new System.EventHandler(this.menuInputSourceCOM_Click);
            // 
            // menuInputSourceUDP
            // 
            this.menuInputSourceUDP.CheckOnClick = true;
            this.menuInputSourceUDP.Name = "menuInputSourceUDP";
            this.menuInputSourceUDP.Size = new Size(179, 22);
            this.menuInputSourceUDP.Text = "udp socket";
            this.menuInputSourceUDP.Click += new System.EventHandler(this.menuInputSourceUDP_Click);
            // 
            // menuInputSourceTxtfile
            // 
            this.menuInputSourceTxtfile.CheckOnClick = true;
            this.menuInputSourceTxtfile.Name = "menuInputSourceTxtfile";
            this.menuInputSourceTxtfile.Size = new Size(179, 22);
            this.menuInputSourceTxtfile.Text = "textfile";
            this.menuInputSourceTxtfile.Click += new System.EventHandler(this.menuInputSourceTxtfile_Click);
            // 
            // menuInputSourceGC1
            // 
            this.menuInputSourceGC1.CheckOnClick = true;
            this.menuInputSourceGC1.Name = "menuInputSourceGC1";
            this.menuInputSourceGC1.Size = new Size(179, 22);
            this.menuInputSourceGC1.Text = "game controller 1";
            this.menuInputSourceGC1.Click += new System.EventHandler(this.menuInputSourceGC1_Click);
            // 
            // menuInputSourceGC2
            // 
            this.menuInputSourceGC2.CheckOnClick = true;
            this.menuInputSourceGC2.Name = "menuInputSourceGC2";
            this.menuInputSourceGC2.Size = new Size(179, 22);
            this.menuInputSourceGC2.Text = "game controller 2";
            this.menuInputSourceGC2.Click += new System.EventHandler(this.menuInputSourceGC2_Click);
            // 
            // menuInputDataType
            // 
            this.menuInputDataType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputTypeByte,
                this.menuInputTypeString,
                this.tlstrpDataPlaneType,
                this.menuInputTypeDelimLine,
                this.menuInputTypeDelimVal,
                this.menuInputDataPlaneLittleEndian,
                this.menuInputDataPlaneBigEndian
            });
            this.menuInputDataType.Name = "menuInputDataType";
            this.menuInputDataType.Size = new Size(212, 22);
            this.menuInputDataType.Text = "Data Type";
            // 
            // menuInputTypeByte
            // 
            this.menuInputTypeByte.CheckOnClick = true;
            this.menuInputTypeByte.Name = "menuInputTypeByte";
            this.menuInputTypeByte.Size = new Size(163, 22);
            this.menuInputTypeByte.Text = "byte array";
            this.menuInputTypeByte.Click += new System.EventHandler(this.menuInputTypeByte_Click);
            // 
            // menuInputTypeString
            // 
            this.menuInputTypeString.CheckOnClick = true;
            this.menuInputTypeString.Name = "menuInputTypeString";
            this.menuInputTypeString.Size = new Size(163, 22);
            this.menuInputTypeString.Text = "string";
            this.menuInputTypeString.Click += new System.EventHandler(this.menuInputTypeString_Click);
            // 
            // tlstrpDataPlaneType
            // 
            this.tlstrpDataPlaneType.Name = "tlstrpDataPlaneType";
            this.tlstrpDataPlaneType.Size = new Size(160, 6);
            // 
            // menuInputTypeDelimLine
            // 
            this.menuInputTypeDelimLine.BackColor = SystemColors.Control;
            this.menuInputTypeDelimLine.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuLnDelimSpace,
                this.menuLnDelimNewline,
                this.menuLnDelimTab,
                this.menuLnDelimUnderscore,
                this.menuLnDelimComma,
                this.menuLnDelimPeriod,
                this.menuLnDelimColon,
                this.menuLnDelimSemiColon,
                this.menuLnDelimDash,
                this.menuLnDelimPipe,
                this.menuLnDelimStar,
                this.menuLnDelimEquals,
                this.menuLnDelimPercent,
                this.menuLnDelimMoney
            });
            this.menuInputTypeDelimLine.Name = "menuInputTypeDelimLine";
            this.menuInputTypeDelimLine.Size = new Size(163, 22);
            this.menuInputTypeDelimLine.Text = "line delimiters";
            // 
            // menuLnDelimSpace
            // 
            this.menuLnDelimSpace.CheckOnClick = true;
            this.menuLnDelimSpace.Name = "menuLnDelimSpace";
            this.menuLnDelimSpace.Size = new Size(163, 22);
            this.menuLnDelimSpace.Text = "[   ] space";
            this.menuLnDelimSpace.Click += new System.EventHandler(this.menuLnDelimSpace_Click);
            // 
            // menuLnDelimNewline
            // 
            this.menuLnDelimNewline.CheckOnClick = true;
            this.menuLnDelimNewline.Name = "menuLnDelimNewline";
            this.menuLnDelimNewline.Size = new Size(163, 22);
            this.menuLnDelimNewline.Text = "[ \\n ] newline";
            this.menuLnDelimNewline.Click += new System.EventHandler(this.menuLnDelimNewline_Click);
            // 
            // menuLnDelimTab
            // 
            this.menuLnDelimTab.CheckOnClick = true;
            this.menuLnDelimTab.Name = "menuLnDelimTab";
            this.menuLnDelimTab.Size = new Size(163, 22);
            this.menuLnDelimTab.Text = "[ \\t ] tab";
            this.menuLnDelimTab.Click += new System.EventHandler(this.menuLnDelimTab_Click);
            // 
            // menuLnDelimUnderscore
            // 
            this.menuLnDelimUnderscore.CheckOnClick = true;
            this.menuLnDelimUnderscore.Name = "menuLnDelimUnderscore";
            this.menuLnDelimUnderscore.Size = new Size(163, 22);
            this.menuLnDelimUnderscore.Text = "[ _ ] underscore";
            this.menuLnDelimUnderscore.Click += new System.EventHandler(this.menuLnDelimUnderscore_Click);
            // 
            // menuLnDelimComma
            // 
            this.menuLnDelimComma.CheckOnClick = true;
            this.menuLnDelimComma.Name = "menuLnDelimComma";
            this.menuLnDelimComma.Size = new Size(163, 22);
            this.menuLnDelimComma.Text = "[ , ] comma";
            this.menuLnDelimComma.Click += new System.EventHandler(this.menuLnDelimComma_Click);
            // 
            // menuLnDelimPeriod
            // 
            this.menuLnDelimPeriod.CheckOnClick = true;
            this.menuLnDelimPeriod.Name = "menuLnDelimPeriod";
            this.menuLnDelimPeriod.Size = new Size(163, 22);
            this.menuLnDelimPeriod.Text = "[ . ] period";
            this.menuLnDelimPeriod.Click += new System.EventHandler(this.menuLnDelimPeriod_Click);
            // 
            // menuLnDelimColon
            // 
            this.menuLnDelimColon.CheckOnClick = true;
            this.menuLnDelimColon.Name = "menuLnDelimColon";
            this.menuLnDelimColon.Size = new Size(163, 22);
            this.menuLnDelimColon.Text = "[ : ] colon";
            this.menuLnDelimColon.Click += new System.EventHandler(this.menuLnDelimColon_Click);
            // 
            // menuLnDelimSemiColon
            // 
            this.menuLnDelimSemiColon.CheckOnClick = true;
            this.menuLnDelimSemiColon.Name = "menuLnDelimSemiColon";
            this.menuLnDelimSemiColon.Size = new Size(163, 22);
            this.menuLnDelimSemiColon.Text = "[ ; ] semicolon";
            this.menuLnDelimSemiColon.Click += new System.EventHandler(this.menuLnDelimSemiColon_Click);
            // 
            // menuLnDelimDash
            // 
            this.menuLnDelimDash.CheckOnClick = true;
            this.menuLnDelimDash.Name = "menuLnDelimDash";
            this.menuLnDelimDash.Size = new Size(163, 22);
            this.menuLnDelimDash.Text = "[ - ] dash";
            this.menuLnDelimDash.Click += new System.EventHandler(this.menuLnDelimDash_Click);
            // 
            // menuLnDelimPipe
            // 
            this.menuLnDelimPipe.CheckOnClick = true;
            this.menuLnDelimPipe.Name = "menuLnDelimPipe";
            this.menuLnDelimPipe.Size = new Size(163, 22);
            this.menuLnDelimPipe.Text = "[ | ] pipe";
            this.menuLnDelimPipe.Click += new System.EventHandler(this.menuLnDelimPipe_Click);
            // 
            // menuLnDelimStar
            // 
            this.menuLnDelimStar.CheckOnClick = true;
            this.menuLnDelimStar.Name = "menuLnDelimStar";
            this.menuLnDelimStar.Size = new Size(163, 22);
            this.menuLnDelimStar.Text = "[ * ] star";
            this.menuLnDelimStar.Click += new System.EventHandler(this.menuLnDelimStar_Click);
            // 
            // menuLnDelimEquals
            // 
            this.menuLnDelimEquals.CheckOnClick = true;
            this.menuLnDelimEquals.Name = "menuLnDelimEquals";
            this.menuLnDelimEquals.Size = new Size(163, 22);
            this.menuLnDelimEquals.Text = "[ = ] equals";
            this.menuLnDelimEquals.Click += new System.EventHandler(this.menuLnDelimEquals_Click);
            // 
            // menuLnDelimMoney
            // 
            this.menuLnDelimMoney.CheckOnClick = true;
            this.menuLnDelimMoney.Name = "menuLnDelimMoney";
            this.menuLnDelimMoney.Size = new Size(163, 22);
            this.menuLnDelimMoney.Text = "[ $ ] money";
            this.menuLnDelimMoney.Click += new System.EventHandler(this.menuLnDelimMoney_Click);
            // 
            // menuLnDelimPercent
            // 
            this.menuLnDelimPercent.CheckOnClick = true;
            this.menuLnDelimPercent.Name = "menuLnDelimPercent";
            this.menuLnDelimPercent.Size = new Size(163, 22);
            this.menuLnDelimPercent.Text = "[ % ] percent";
            this.menuLnDelimPercent.Click += new System.EventHandler(this.menuLnDelimPercent_Click);
            // 
            // menuInputTypeDelimVal
            // 
            this.menuInputTypeDelimVal.BackColor = SystemColors.Control;
            this.menuInputTypeDelimVal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuValDelimSpace,
                this.menuValDelimNewline,
                this.menuValDelimTab,
                this.menuValDelimUnderscore,
                this.menuValDelimComma,
                this.menuValDelimPeriod,
                this.menuValDelimColon,
                this.menuValDelimSemicolon,
                this.menuValDelimDash,
                this.menuValDelimPipe,
                this.menuValDelimStar,
                this.menuValDelimEquals,
                this.menuValDelimPercent,
                this.menuValDelimMoney
            });
            this.menuInputTypeDelimVal.Name = "menuInputTypeDelimVal";
            this.menuInputTypeDelimVal.Size = new Size(163, 22);
            this.menuInputTypeDelimVal.Text = "value delimiters";
            // 
            // menuValDelimSpace
            // 
            this.menuValDelimSpace.CheckOnClick = true;
            this.menuValDelimSpace.Name = "menuValDelimSpace";
            this.menuValDelimSpace.Size = new Size(163, 22);
            this.menuValDelimSpace.Text = "[   ] space";
            this.menuValDelimSpace.Click += new System.EventHandler(this.menuValDelimSpace_Click);
            // 
            // menuValDelimNewline
            // 
            this.menuValDelimNewline.CheckOnClick = true;
            this.menuValDelimNewline.Name = "menuValDelimNewline";
            this.menuValDelimNewline.Size = new Size(163, 22);
            this.menuValDelimNewline.Text = "[ \\n ] newline";
            this.menuValDelimNewline.Click += new System.EventHandler(this.menuValDelimNewline_Click);
            // 
            // menuValDelimTab
            // 
            this.menuValDelimTab.CheckOnClick = true;
            this.menuValDelimTab.Name = "menuValDelimTab";
            this.menuValDelimTab.Size = new Size(163, 22);
            this.menuValDelimTab.Text = "[ \\t ] tab";
            this.menuValDelimTab.Click += new System.EventHandler(this.menuValDelimTab_Click);
            // 
            // menuValDelimUnderscore
            // 
            this.menuValDelimUnderscore.CheckOnClick = true;
            this.menuValDelimUnderscore.Name = "menuValDelimUnderscore";
            this.menuValDelimUnderscore.Size = new Size(163, 22);
            this.menuValDelimUnderscore.Text = "[ _ ] underscore";
            this.menuValDelimUnderscore.Click += new System.EventHandler(this.menuValDelimUnderscore_Click);
            // 
            // menuValDelimComma
            // 
            this.menuValDelimComma.CheckOnClick = true;
            this.menuValDelimComma.Name = "menuValDelimComma";
            this.menuValDelimComma.Size = new Size(163, 22);
            this.menuValDelimComma.Text = "[ , ] comma";
            this.menuValDelimComma.Click += new System.EventHandler(this.menuValDelimComma_Click);
            // 
            // menuValDelimPeriod
            // 
            this.menuValDelimPeriod.CheckOnClick = true;
            this.menuValDelimPeriod.Name = "menuValDelimPeriod";
            this.menuValDelimPeriod.Size = new Size(163, 22);
            this.menuValDelimPeriod.Text = "[ . ] period";
            this.menuValDelimPeriod.Click += new System.EventHandler(this.menuValDelimPeriod_Click);
            // 
            // menuValDelimColon
            // 
            this.menuValDelimColon.CheckOnClick = true;
            this.menuValDelimColon.Name = "menuValDelimColon";
            this.menuValDelimColon.Size = new Size(163, 22);
            this.menuValDelimColon.Text = "[ : ] colon";
            this.menuValDelimColon.Click += new System.EventHandler(this.menuValDelimColon_Click);
            // 
            // menuValDelimSemicolon
            // 
            this.menuValDelimSemicolon.CheckOnClick = true;
            this.menuValDelimSemicolon.Name = "menuValDelimSemicolon";
            this.menuValDelimSemicolon.Size = new Size(163, 22);
            this.menuValDelimSemicolon.Text = "[ ; ] semicolon";
            this.menuValDelimSemicolon.Click += new System.EventHandler(this.menuValDelimSemicolon_Click);
            // 
            // menuValDelimDash
            // 
            this.menuValDelimDash.CheckOnClick = true;
            this.menuValDelimDash.Name = "menuValDelimDash";
            this.menuValDelimDash.Size = new Size(163, 22);
            this.menuValDelimDash.Text = "[ - ] dash";
            this.menuValDelimDash.Click += new System.EventHandler(this.menuValDelimDash_Click);
            // 
            // menuValDelimPipe
            // 
            this.menuValDelimPipe.CheckOnClick = true;
            this.menuValDelimPipe.Name = "menuValDelimPipe";
            this.menuValDelimPipe.Size = new Size(163, 22);
            this.menuValDelimPipe.Text = "[ | ] pipe";
            this.menuValDelimPipe.Click += new System.EventHandler(this.menuValDelimPipe_Click);
            // 
            // menuValDelimStar
            // 
            this.menuValDelimStar.CheckOnClick = true;
            this.menuValDelimStar.Name = "menuValDelimStar";
            this.menuValDelimStar.Size = new Size(163, 22);
            this.menuValDelimStar.Text = "[ * ] star";
            this.menuValDelimStar.Click += new System.EventHandler(this.menuValDelimStar_Click);
            // 
            // menuValDelimEquals
            // 
            this.menuValDelimEquals.CheckOnClick = true;
            this.menuValDelimEquals.Name = "menuValDelimEquals";
            this.menuValDelimEquals.Size = new Size(163, 22);
            this.menuValDelimEquals.Text = "[ = ] equals";
            this.menuValDelimEquals.Click += new System.EventHandler(this.menuValDelimEquals_Click);
            // 
            // menuValDelimPercent
            // 
            this.menuValDelimPercent.CheckOnClick = true;
            this.menuValDelimPercent.Name = "menuValDelimPercent";
            this.menuValDelimPercent.Size = new Size(163, 22);
            this.menuValDelimPercent.Text = "[ % ] percent";
            this.menuValDelimPercent.Click += new System.EventHandler(this.menuValDelimPercent_Click);
            // 
            // menuValDelimMoney
            // 
            this.menuValDelimMoney.CheckOnClick = true;
            this.menuValDelimMoney.Name = "menuValDelimMoney";
            this.menuValDelimMoney.Size = new Size(163, 22);
            this.menuValDelimMoney.Text = "[ $ ] money";
            this.menuValDelimMoney.Click += new System.EventHandler(this.menuValDelimMoney_Click);
            // 
            // menuInputDataPlaneLittleEndian
            // 
            this.menuInputDataPlaneLittleEndian.CheckOnClick = true;
            this.menuInputDataPlaneLittleEndian.Name = "menuInputDataPlaneLittleEndian";
            this.menuInputDataPlaneLittleEndian.Size = new Size(163, 22);
            this.menuInputDataPlaneLittleEndian.Text = "little endian";
            this.menuInputDataPlaneLittleEndian.Click += new System.EventHandler(this.menuInputDataPlaneLittleEndian_Click);
            // 
            // menuInputDataPlaneBigEndian
            // 
            this.menuInputDataPlaneBigEndian.CheckOnClick = true;
            this.menuInputDataPlaneBigEndian.Name = "menuInputDataPlaneBigEndian";
            this.menuInputDataPlaneBigEndian.Size = new Size(163, 22);
            this.menuInputDataPlaneBigEndian.Text = "big endian";
            this.menuInputDataPlaneBigEndian.Click += new System.EventHandler(this.menuInputDataPlaneBigEndian_Click);
            // 
            // menuInputStartInput
            // 
            this.menuInputStartInput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputStartInputSignalHeader,
                this.menuInputStartInputNone,
                this.menuInputStartInputBool,
                this.menuInputStartInputValue,
                this.menuInputStartInputMessage,
                this.tlstrpStartInputSource,
                this.menuInputStartInputSourceHeader,
                this.menuInputStartInputSourceCom,
                this.menuInputStartInputSourceUDP,
                this.tlstrpInputSignalMsg,
                this.menuInputStartInputStartMessageHeader,
                this.menutxtboxInputStartInputStartMessage,
                this.menuInputStartInputStopMessageHeader,
                this.menutxtboxInputStartInputStopMessage,
                this.tlstrpInputSignalByte,
                this.menuInputStartInputStartByteHeader,
                this.menutxtboxInputStartInputStartByte,
                this.menuInputStartInputType,
                this.menucmboxInputStartInputType
            });
            this.menuInputStartInput.Name = "menuInputStartInput";
            this.menuInputStartInput.Size = new Size(212, 22);
            this.menuInputStartInput.Text = "Start/Stop Signal (Inputs)";
            // 
            // menuInputStartInputSignalHeader
            // 
            this.menuInputStartInputSignalHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartInputSignalHeader.Name = "menuInputStartInputSignalHeader";
            this.menuInputStartInputSignalHeader.Size = new Size(181, 22);
            this.menuInputStartInputSignalHeader.Text = "Signal Type";
            // 
            // menuInputStartInputNone
            // 
            this.menuInputStartInputNone.Name = "menuInputStartInputNone";
            this.menuInputStartInputNone.Size = new Size(181, 22);
            this.menuInputStartInputNone.Text = "none";
            this.menuInputStartInputNone.Click += new System.EventHandler(this.menuInputStartInputNone_Click);
            // 
            // menuInputStartInputBool
            // 
            this.menuInputStartInputBool.Name = "menuInputStartInputBool";
            this.menuInputStartInputBool.Size = new Size(181, 22);
            this.menuInputStartInputBool.Text = "boolean";
            this.menuInputStartInputBool.Click += new System.EventHandler(this.menuInputStartInputBool_Click);
            // 
            // menuInputStartInputValue
            // 
            this.menuInputStartInputValue.CheckOnClick = true;
            this.menuInputStartInputValue.Name = "menuInputStartInputValue";
            this.menuInputStartInputValue.Size = new Size(181, 22);
            this.menuInputStartInputValue.Text = "value";
            this.menuInputStartInputValue.Click += new System.EventHandler(this.menuInputStartInputValue_Click);
            // 
            // menuInputStartInputMessage
            // 
            this.menuInputStartInputMessage.Name = "menuInputStartInputMessage";
            this.menuInputStartInputMessage.Size = new Size(181, 22);
            this.menuInputStartInputMessage.Text = "message";
            this.menuInputStartInputMessage.Click += new System.EventHandler(this.menuInputStartInputMessage_Click);
            // 
            // tlstrpStartInputSource
            // 
            this.tlstrpStartInputSource.Name = "tlstrpStartInputSource";
            this.tlstrpStartInputSource.Size = new Size(178, 6);
            // 
            // menuInputStartInputSourceHeader
            // 
            this.menuInputStartInputSourceHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartInputSourceHeader.Name = "menuInputStartInputSourceHeader";
            this.menuInputStartInputSourceHeader.Size = new Size(181, 22);
            this.menuInputStartInputSourceHeader.Text = "Source";
            // 
            // menuInputStartInputSourceCom
            // 
            this.menuInputStartInputSourceCom.Name = "menuInputStartInputSourceCom";
            this.menuInputStartInputSourceCom.Size = new Size(181, 22);
            this.menuInputStartInputSourceCom.Text = "com port";
            this.menuInputStartInputSourceCom.Click += new System.EventHandler(this.menuInputStartInputSourceCom_Click);
            // 
            // menuInputStartInputSourceUDP
            // 
            this.menuInputStartInputSourceUDP.Name = "menuInputStartInputSourceUDP";
            this.menuInputStartInputSourceUDP.Size = new Size(181, 22);
            this.menuInputStartInputSourceUDP.Text = "udp socket";
            this.menuInputStartInputSourceUDP.Click += new System.EventHandler(this.menuInputStartInputSourceUDP_Click);
            // 
            // tlstrpInputSignalMsg
            // 
            this.tlstrpInputSignalMsg.Name = "tlstrpInputSignalMsg";
            this.tlstrpInputSignalMsg.Size = new Size(178, 6);
            // 
            // menuInputStartInputStartMessageHeader
            // 
            this.menuInputStartInputStartMessageHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartInputStartMessageHeader.Name = "menuInputStartInputStartMessageHeader";
            this.menuInputStartInputStartMessageHeader.Size = new Size(181, 22);
            this.menuInputStartInputStartMessageHeader.Text = "Start Stim Message";
            // 
            // menutxtboxInputStartInputStartMessage
            // 
            this.menutxtboxInputStartInputStartMessage.Name = "menutxtboxInputStartInputStartMessage";
            this.menutxtboxInputStartInputStartMessage.Size = new Size(100, 23);
            this.menutxtboxInputStartInputStartMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputStartInputStartMessage_KeyDown);
            this.menutxtboxInputStartInputStartMessage.TextChanged += new System.EventHandler(this.menutxtboxInputStartInputStartMessage_TextChanged);
            // 
            // menuInputStartInputStopMessageHeader
            // 
            this.menuInputStartInputStopMessageHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartInputStopMessageHeader.Name = "menuInputStartInputStopMessageHeader";
            this.menuInputStartInputStopMessageHeader.Size = new Size(181, 22);
            this.menuInputStartInputStopMessageHeader.Text = "Stop Stim Message";
            // 
            // menutxtboxInputStartInputStopMessage
            // 
            this.menutxtboxInputStartInputStopMessage.Name = "menutxtboxInputStartInputStopMessage";
            this.menutxtboxInputStartInputStopMessage.Size = new Size(100, 23);
            this.menutxtboxInputStartInputStopMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputStartInputStopMessage_KeyDown);
            this.menutxtboxInputStartInputStopMessage.TextChanged += new System.EventHandler(this.menutxtboxInputStartInputStopMessage_TextChanged);
            // 
            // tlstrpInputSignalByte
            // 
            this.tlstrpInputSignalByte.Name = "tlstrpInputSignalByte";
            this.tlstrpInputSignalByte.Size = new Size(178, 6);
            // 
            // menuInputStartInputStartByteHeader
            // 
            this.menuInputStartInputStartByteHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartInputStartByteHeader.Name = "menuInputStartInputStartByteHeader";
            this.menuInputStartInputStartByteHeader.Size = new Size(181, 22);
            this.menuInputStartInputStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputStartInputStartByte
            // 
            this.menutxtboxInputStartInputStartByte.Name = "menutxtboxInputStartInputStartByte";
            this.menutxtboxInputStartInputStartByte.Size = new Size(100, 23);
            this.menutxtboxInputStartInputStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputStartInputStartByte_KeyDown);
            this.menutxtboxInputStartInputStartByte.TextChanged += new System.EventHandler(this.menutxtboxInputStartInputStartByte_TextChanged);
            // 
            // menuInputStartInputType
            // 
            this.menuInputStartInputType.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartInputType.Name = "menuInputStartInputType";
            this.menuInputStartInputType.Size = new Size(181, 22);
            this.menuInputStartInputType.Text = "Type";
            // 
            // menucmboxInputStartInputType
            // 
            this.menucmboxInputStartInputType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.menucmboxInputStartInputType.Items.AddRange(new object[] {
                "not included",
                "Int16 (short): 2 bytes",
                "UInt16 (ushort): 2 bytes",
                "Int32 (int): 4 bytes",
                "UInt32 (uint): 4 bytes",
                "Single (float): 4 bytes",
                "Int64 (long): 8 bytes",
                "UInt64 (ulong): 8 bytes",
                "Double (double): 8 bytes"
            });
            this.menucmboxInputStartInputType.Name = "menucmboxInputStartInputType";
            this.menucmboxInputStartInputType.Size = new Size(121, 23);
            this.menucmboxInputStartInputType.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputStartInputType_SelectedIndexChanged);
            // 
            // menuInputStartStim
            // 
            this.menuInputStartStim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputStartStimSignalHeader,
                this.menuInputStartStimNone,
                this.menuInputStartStimBool,
                this.menuInputStartStimValue,
                this.menuInputStartStimMessage,
                this.tlstrpStartStimSource,
                this.menuInputStartStimSourceHeader,
                this.menuInputStartStimSourceCom,
                this.menuInputStartStimSourceUDP,
                this.tlstrpStimSignalMsg,
                this.menuInputStartStimStartMessageHeader,
                this.menutxtboxInputStartStimStartMessage,
                this.menuInputStartStimStopMessageHeader,
                this.menutxtboxInputStartStimStopMessage,
                this.tlstrpStimSignalByte,
                this.menuInputStartStimStartByteHeader,
                this.menutxtboxInputStartStimStartByte,
                this.menuInputStartStimType,
                this.menucmboxInputStartStimType
            });
            this.menuInputStartStim.Name = "menuInputStartStim";
            this.menuInputStartStim.Size = new Size(212, 22);
            this.menuInputStartStim.Text = "Start/Stop Signal (Stim)";
            // 
            // menuInputStartStimSignalHeader
            // 
            this.menuInputStartStimSignalHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartStimSignalHeader.Name = "menuInputStartStimSignalHeader";
            this.menuInputStartStimSignalHeader.Size = new Size(181, 22);
            this.menuInputStartStimSignalHeader.Text = "Signal Type";
            // 
            // menuInputStartStimNone
            // 
            this.menuInputStartStimNone.Name = "menuInputStartStimNone";
            this.menuInputStartStimNone.Size = new Size(181, 22);
            this.menuInputStartStimNone.Text = "none";
            this.menuInputStartStimNone.Click += new System.EventHandler(this.menuInputStartStimNone_Click);
            // 
            // menuInputStartStimBool
            // 
            this.menuInputStartStimBool.Name = "menuInputStartStimBool";
            this.menuInputStartStimBool.Size = new Size(181, 22);
            this.menuInputStartStimBool.Text = "boolean";
            this.menuInputStartStimBool.Click += new System.EventHandler(this.menuInputStartStimBool_Click);
            // 
            // menuInputStartStimValue
            // 
            this.menuInputStartStimValue.CheckOnClick = true;
            this.menuInputStartStimValue.Name = "menuInputStartStimValue";
            this.menuInputStartStimValue.Size = new Size(181, 22);
            this.menuInputStartStimValue.Text = "value";
            this.menuInputStartStimValue.Click += new System.EventHandler(this.menuInputStartStimValue_Click);
            // 
            // menuInputStartStimMessage
            // 
            this.menuInputStartStimMessage.Name = "menuInputStartStimMessage";
            this.menuInputStartStimMessage.Size = new Size(181, 22);
            this.menuInputStartStimMessage.Text = "message";
            this.menuInputStartStimMessage.Click += new System.EventHandler(this.menuInputStartStimMessage_Click);
            // 
            // tlstrpStartStimSource
            // 
            this.tlstrpStartStimSource.Name = "tlstrpStartStimSource";
            this.tlstrpStartStimSource.Size = new Size(178, 6);
            // 
            // menuInputStartStimSourceHeader
            // 
            this.menuInputStartStimSourceHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartStimSourceHeader.Name = "menuInputStartStimSourceHeader";
            this.menuInputStartStimSourceHeader.Size = new Size(181, 22);
            this.menuInputStartStimSourceHeader.Text = "Source";
            // 
            // menuInputStartStimSourceCom
            // 
            this.menuInputStartStimSourceCom.Name = "menuInputStartStimSourceCom";
            this.menuInputStartStimSourceCom.Size = new Size(181, 22);
            this.menuInputStartStimSourceCom.Text = "com port";
            this.menuInputStartStimSourceCom.Click += new System.EventHandler(this.menuInputStartStimSourceCOM_Click);
            // 
            // menuInputStartStimSourceUDP
            // 
            this.menuInputStartStimSourceUDP.Name = "menuInputStartStimSourceUDP";
            this.menuInputStartStimSourceUDP.Size = new Size(181, 22);
            this.menuInputStartStimSourceUDP.Text = "udp socket";
            this.menuInputStartStimSourceUDP.Click += new System.EventHandler(this.menuInputStartStimSourceUDP_Click);
            // 
            // tlstrpStimSignalMsg
            // 
            this.tlstrpStimSignalMsg.Name = "tlstrpStimSignalMsg";
            this.tlstrpStimSignalMsg.Size = new Size(178, 6);
            // 
            // menuInputStartStimStartMessageHeader
            // 
            this.menuInputStartStimStartMessageHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartStimStartMessageHeader.Name = "menuInputStartStimStartMessageHeader";
            this.menuInputStartStimStartMessageHeader.Size = new Size(181, 22);
            this.menuInputStartStimStartMessageHeader.Text = "Start Stim Message";
            // 
            // menutxtboxInputStartStimStartMessage
            // 
            this.menutxtboxInputStartStimStartMessage.Name = "menutxtboxInputStartStimStartMessage";
            this.menutxtboxInputStartStimStartMessage.Size = new Size(100, 23);
            this.menutxtboxInputStartStimStartMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputStartStimStartMessageKeyDown);
            this.menutxtboxInputStartStimStartMessage.TextChanged += new System.EventHandler(this.menutxtboxInputStartStimStartMessage_TextChanged);
            // 
            // menuInputStartStimStopMessageHeader
            // 
            this.menuInputStartStimStopMessageHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartStimStopMessageHeader.Name = "menuInputStartStimStopMessageHeader";
            this.menuInputStartStimStopMessageHeader.Size = new Size(181, 22);
            this.menuInputStartStimStopMessageHeader.Text = "Stop Stim Message";
            // 
            // menutxtboxInputStartStimStopMessage
            // 
            this.menutxtboxInputStartStimStopMessage.Name = "menutxtboxInputStartStimStopMessage";
            this.menutxtboxInputStartStimStopMessage.Size = new Size(100, 23);
            this.menutxtboxInputStartStimStopMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputStartStimStopMessage_KeyDown);
            this.menutxtboxInputStartStimStopMessage.TextChanged += new System.EventHandler(this.menutxtboxInputStartStimStopMessage_TextChanged);
            // 
            // tlstrpStimSignalByte
            // 
            this.tlstrpStimSignalByte.Name = "tlstrpStimSignalByte";
            this.tlstrpStimSignalByte.Size = new Size(178, 6);
            // 
            // menuInputStartStimStartByteHeader
            // 
            this.menuInputStartStimStartByteHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartStimStartByteHeader.Name = "menuInputStartStimStartByteHeader";
            this.menuInputStartStimStartByteHeader.Size = new Size(181, 22);
            this.menuInputStartStimStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputStartStimStartByte
            // 
            this.menutxtboxInputStartStimStartByte.Name = "menutxtboxInputStartStimStartByte";
            this.menutxtboxInputStartStimStartByte.Size = new Size(100, 23);
            this.menutxtboxInputStartStimStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputStartStimStartByte_KeyDown);
            this.menutxtboxInputStartStimStartByte.TextChanged += new System.EventHandler(this.menutxtboxInputStartStimStartByte_TextChanged);
            // 
            // menuInputStartStimType
            // 
            this.menuInputStartStimType.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputStartStimType.Name = "menuInputStartStimType";
            this.menuInputStartStimType.Size = new Size(181, 22);
            this.menuInputStartStimType.Text = "Type";
            // 
            // menucmboxInputStartStimType
            // 
            this.menucmboxInputStartStimType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.menucmboxInputStartStimType.Items.AddRange(new object[] {
                "not included",
                "Int16 (short): 2 bytes",
                "UInt16 (ushort): 2 bytes",
                "Int32 (int): 4 bytes",
                "UInt32 (uint): 4 bytes",
                "Single (float): 4 bytes",
                "Int64 (long): 8 bytes",
                "UInt64 (ulong): 8 bytes",
                "Double (double): 8 bytes"
            });
            this.menucmboxInputStartStimType.Name = "menucmboxInputStartStimType";
            this.menucmboxInputStartStimType.Size = new Size(121, 23);
            this.menucmboxInputStartStimType.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputStartStimType_SelectedIndexChanged);
            // 
            // menuInputTimecodes
            // 
            this.menuInputTimecodes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputTimecodesTimeTypeHeader,
                this.menuInputTimecodesRunTime,
                this.menuInputTimecodesElapsedTime,
                this.toolStripSeparator36,
                this.menuInputTimecodesIncludes,
                this.menuInputTimecodesHour,
                this.menuInputTimecodesMinute,
                this.menuInputTimecodesSeconds,
                this.menuInputTimecodesMilliseconds,
                this.tlstrpTimeSeparator,
                this.menuInputTimecodesTimeDelim,
                this.menuInputTimecodesMillisDelim,
                this.tlstrpFormatSeparator,
                this.menuInputTimecodesFormatHeader,
                this.menutxtboxInputTimecodesFormat,
                this.tlstrpInputTimecodes,
                this.menuInputTimecodesStartByteHeader,
                this.menutxtboxInputTimecodesStartByte,
                this.menuInputTimecodesTypeHeader,
                this.menucmboxInputTimecodeType
            });
            this.menuInputTimecodes.Name = "menuInputTimecodes";
            this.menuInputTimecodes.Size = new Size(212, 22);
            this.menuInputTimecodes.Text = "Timecodes";
            // 
            // menuInputTimecodesTimeTypeHeader
            // 
            this.menuInputTimecodesTimeTypeHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputTimecodesTimeTypeHeader.Name = "menuInputTimecodesTimeTypeHeader";
            this.menuInputTimecodesTimeTypeHeader.Size = new Size(195, 22);
            this.menuInputTimecodesTimeTypeHeader.Text = "Type";
            // 
            // menuInputTimecodesRunTime
            // 
            this.menuInputTimecodesRunTime.CheckOnClick = true;
            this.menuInputTimecodesRunTime.Name = "menuInputTimecodesRunTime";
            this.menuInputTimecodesRunTime.Size = new Size(195, 22);
            this.menuInputTimecodesRunTime.Text = "Run Time";
            this.menuInputTimecodesRunTime.Click += new System.EventHandler(this.menuInputTimecodesRunTime_Click);
            // 
            // menuInputTimecodesElapsedTime
            // 
            this.menuInputTimecodesElapsedTime.CheckOnClick = true;
            this.menuInputTimecodesElapsedTime.Name = "menuInputTimecodesElapsedTime";
            this.menuInputTimecodesElapsedTime.Size = new Size(195, 22);
            this.menuInputTimecodesElapsedTime.Text = "Elapsed Time";
            this.menuInputTimecodesElapsedTime.Click += new System.EventHandler(this.menuInputTimecodesElapsedTime_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new Size(192, 6);
            // 
            // menuInputTimecodesIncludes
            // 
            this.menuInputTimecodesIncludes.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputTimecodesIncludes.Name = "menuInputTimecodesIncludes";
            this.menuInputTimecodesIncludes.Size = new Size(195, 22);
            this.menuInputTimecodesIncludes.Text = "Includes";
            // 
            // menuInputTimecodesHour
            // 
            this.menuInputTimecodesHour.CheckOnClick = true;
            this.menuInputTimecodesHour.Name = "menuInputTimecodesHour";
            this.menuInputTimecodesHour.Size = new Size(195, 22);
            this.menuInputTimecodesHour.Text = "HH";
            this.menuInputTimecodesHour.Click += new System.EventHandler(this.menuInputTimecodesHour_Click);
            // 
            // menuInputTimecodesMinute
            // 
            this.menuInputTimecodesMinute.CheckOnClick = true;
            this.menuInputTimecodesMinute.Name = "menuInputTimecodesMinute";
            this.menuInputTimecodesMinute.Size = new Size(195, 22);
            this.menuInputTimecodesMinute.Text = "MM";
            this.menuInputTimecodesMinute.Click += new System.EventHandler(this.menuInputTimecodesMinute_Click);
            // 
            // menuInputTimecodesSeconds
            // 
            this.menuInputTimecodesSeconds.CheckOnClick = true;
            this.menuInputTimecodesSeconds.Name = "menuInputTimecodesSeconds";
            this.menuInputTimecodesSeconds.Size = new Size(195, 22);
            this.menuInputTimecodesSeconds.Text = "SS";
            this.menuInputTimecodesSeconds.Click += new System.EventHandler(this.menuInputTimecodesSeconds_Click);
            // 
            // menuInputTimecodesMilliseconds
            // 
            this.menuInputTimecodesMilliseconds.CheckOnClick = true;
            this.menuInputTimecodesMilliseconds.Name = "menuInputTimecodesMilliseconds";
            this.menuInputTimecodesMilliseconds.Size = new Size(195, 22);
            this.menuInputTimecodesMilliseconds.Text = "mmm";
            this.menuInputTimecodesMilliseconds.Click += new System.EventHandler(this.menuInputTimecodesMilliseconds_Click);
            // 
            // tlstrpTimeSeparator
            // 
            this.tlstrpTimeSeparator.Name = "tlstrpTimeSeparator";
            this.tlstrpTimeSeparator.Size = new Size(192, 6);
            // 
            // menuInputTimecodesTimeDelim
            // 
            this.menuInputTimecodesTimeDelim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputTimecodesDelimTimeSpace,
                this.menuInputTimecodesDelimTimeNewLine,
                this.menuInputTimecodesDelimTimeTab,
                this.menuInputTimecodesDelimTimeUnderscore,
                this.menuInputTimecodesDelimTimeComma,
                this.menuInputTimecodesDelimTimePeriod,
                this.menuInputTimecodesDelimTimeColon,
                this.menuInputTimecodesDelimTimeSemiColon,
                this.menuInputTimecodesDelimTimeDash,
                this.menuInputTimecodesDelimTimePipe,
                this.menuInputTimecodesDelimTimeStar,
                this.menuInputTimecodesDelimTimeEquals,
                this.menuInputTimecodesDelimTimePercent,
                this.menuInputTimecodesDelimTimeMoney
            });
            this.menuInputTimecodesTimeDelim.Name = "menuInputTimecodesTimeDelim";
            this.menuInputTimecodesTimeDelim.Size = new Size(195, 22);
            this.menuInputTimecodesTimeDelim.Text = "Time Separator";

            // 
            // menuInputTimecodesDelimTimeMoney
            // 
            this.menuInputTimecodesDelimTimeMoney.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeMoney.Name = "menuInputTimecodesDelimTimeMoney";
            this.menuInputTimecodesDelimTimeMoney.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeMoney.Text = "[ $ ] money";
            this.menuInputTimecodesDelimTimeMoney.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeMoney_Click);
            // 
            // menuInputTimecodesDelimTimePercent
            // 
            this.menuInputTimecodesDelimTimePercent.CheckOnClick = true;
            this.menuInputTimecodesDelimTimePercent.Name = "menuInputTimecodesDelimTimePercent";
            this.menuInputTimecodesDelimTimePercent.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimePercent.Text = "[ % ] percent";
            this.menuInputTimecodesDelimTimePercent.Click += new System.EventHandler(this.menuInputTimecodesDelimTimePercent_Click);
            // 
            // menuInputTimecodesDelimTimeEquals
            // 
            this.menuInputTimecodesDelimTimeEquals.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeEquals.Name = "menuInputTimecodesDelimTimeEquals";
            this.menuInputTimecodesDelimTimeEquals.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeEquals.Text = "[ = ] equals";
            this.menuInputTimecodesDelimTimeEquals.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeEquals_Click);
            // 
            // menuInputTimecodesDelimTimeStar
            // 
            this.menuInputTimecodesDelimTimeStar.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeStar.Name = "menuInputTimecodesDelimTimeStar";
            this.menuInputTimecodesDelimTimeStar.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeStar.Text = "[ * ] star";
            this.menuInputTimecodesDelimTimeStar.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeStar_Click);
            // 
            // menuInputTimecodesDelimTimePipe
            // 
            this.menuInputTimecodesDelimTimePipe.CheckOnClick = true;
            this.menuInputTimecodesDelimTimePipe.Name = "menuInputTimecodesDelimTimePipe";
            this.menuInputTimecodesDelimTimePipe.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimePipe.Text = "[ | ] pipe";
            this.menuInputTimecodesDelimTimePipe.Click += new System.EventHandler(this.menuInputTimecodesDelimTimePipe_Click);
            // 
            // menuInputTimecodesDelimTimeDash
            // 
            this.menuInputTimecodesDelimTimeDash.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeDash.Name = "menuInputTimecodesDelimTimeDash";
            this.menuInputTimecodesDelimTimeDash.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeDash.Text = "[ - ] dash";
            this.menuInputTimecodesDelimTimeDash.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeDash_Click);
            // 
            // menuInputTimecodesDelimTimeSemiColon
            // 
            this.menuInputTimecodesDelimTimeSemiColon.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeSemiColon.Name = "menuInputTimecodesDelimTimeSemiColon";
            this.menuInputTimecodesDelimTimeSemiColon.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeSemiColon.Text = "[ ; ] semicolon";
            this.menuInputTimecodesDelimTimeSemiColon.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeSemiColon_Click);
            // 
            // menuInputTimecodesDelimTimeColon
            // 
            this.menuInputTimecodesDelimTimeColon.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeColon.Name = "menuInputTimecodesDelimTimeColon";
            this.menuInputTimecodesDelimTimeColon.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeColon.Text = "[ : ] colon";
            this.menuInputTimecodesDelimTimeColon.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeColon_Click);
            // 
            // menuInputTimecodesDelimTimePeriod
            // 
            this.menuInputTimecodesDelimTimePeriod.CheckOnClick = true;
            this.menuInputTimecodesDelimTimePeriod.Name = "menuInputTimecodesDelimTimePeriod";
            this.menuInputTimecodesDelimTimePeriod.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimePeriod.Text = "[ . ] period";
            this.menuInputTimecodesDelimTimePeriod.Click += new System.EventHandler(this.menuInputTimecodesDelimTimePeriod_Click);
            // 
            // menuInputTimecodesDelimTimeComma
            // 
            this.menuInputTimecodesDelimTimeComma.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeComma.Name = "menuInputTimecodesDelimTimeComma";
            this.menuInputTimecodesDelimTimeComma.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeComma.Text = "[ , ] comma";
            this.menuInputTimecodesDelimTimeComma.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeComma_Click);
            // 
            // menuInputTimecodesDelimTimeUnderscore
            // 
            this.menuInputTimecodesDelimTimeUnderscore.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeUnderscore.Name = "menuInputTimecodesDelimTimeUnderscore";
            this.menuInputTimecodesDelimTimeUnderscore.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeUnderscore.Text = "[ _ ] underscore";
            this.menuInputTimecodesDelimTimeUnderscore.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeUnderscore_Click);
            // 
            // menuInputTimecodesDelimTimeTab
            // 
            this.menuInputTimecodesDelimTimeTab.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeTab.Name = "menuInputTimecodesDelimTimeTab";
            this.menuInputTimecodesDelimTimeTab.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeTab.Text = "[ \\t ] tab";
            this.menuInputTimecodesDelimTimeTab.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeTab_Click);
            // 
            // menuInputTimecodesDelimTimeNewLine
            // 
            this.menuInputTimecodesDelimTimeNewLine.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeNewLine.Name = "menuInputTimecodesDelimTimeNewLine";
            this.menuInputTimecodesDelimTimeNewLine.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeNewLine.Text = "[ \\n ] newline";
            this.menuInputTimecodesDelimTimeNewLine.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeNewLine_Click);
            // 
            // menuInputTimecodesDelimTimeSpace
            // 
            this.menuInputTimecodesDelimTimeSpace.CheckOnClick = true;
            this.menuInputTimecodesDelimTimeSpace.Name = "menuInputTimecodesDelimTimeSpace";
            this.menuInputTimecodesDelimTimeSpace.Size = new Size(163, 22);
            this.menuInputTimecodesDelimTimeSpace.Text = "[   ] space";
            this.menuInputTimecodesDelimTimeSpace.Click += new System.EventHandler(this.menuInputTimecodesDelimTimeSpace_Click);
            // 
            // menuInputTimecodesMillisDelim
            // 
            this.menuInputTimecodesMillisDelim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputTimecodesDelimMillisSpace,
                this.menuInputTimecodesDelimMillisNewLine,
                this.menuInputTimecodesDelimMillisTab,
                this.menuInputTimecodesDelimMillisUnderscore,
                this.menuInputTimecodesDelimMillisComma,
                this.menuInputTimecodesDelimMillisPeriod,
                this.menuInputTimecodesDelimMillisColon,
                this.menuInputTimecodesDelimMillisSemiColon,
                this.menuInputTimecodesDelimMillisDash,
                this.menuInputTimecodesDelimMillisPipe,
                this.menuInputTimecodesDelimMillisStar,
                this.menuInputTimecodesDelimMillisEquals,
                this.menuInputTimecodesDelimMillisPercent,
                this.menuInputTimecodesDelimMillisMoney
            });
            this.menuInputTimecodesMillisDelim.Name = "menuInputTimecodesMillisDelim";
            this.menuInputTimecodesMillisDelim.Size = new Size(195, 22);
            this.menuInputTimecodesMillisDelim.Text = "Millis Separator";
            // 
            // menuInputTimecodesDelimMillisSpace
            // 
            this.menuInputTimecodesDelimMillisSpace.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisSpace.Name = "menuInputTimecodesDelimMillisSpace";
            this.menuInputTimecodesDelimMillisSpace.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisSpace.Text = "[   ] space";
            this.menuInputTimecodesDelimMillisSpace.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisSpace_Click);
            // 
            // menuInputTimecodesDelimMillisNewLine
            // 
            this.menuInputTimecodesDelimMillisNewLine.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisNewLine.Name = "menuInputTimecodesDelimMillisNewLine";
            this.menuInputTimecodesDelimMillisNewLine.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisNewLine.Text = "[ \\n ] newline";
            this.menuInputTimecodesDelimMillisNewLine.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisNewLine_Click);
            // 
            // menuInputTimecodesDelimMillisTab
            // 
            this.menuInputTimecodesDelimMillisTab.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisTab.Name = "menuInputTimecodesDelimMillisTab";
            this.menuInputTimecodesDelimMillisTab.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisTab.Text = "[ \\t ] tab";
            this.menuInputTimecodesDelimMillisTab.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisTab_Click);
            // 
            // menuInputTimecodesDelimMillisUnderscore
            // 
            this.menuInputTimecodesDelimMillisUnderscore.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisUnderscore.Name = "menuInputTimecodesDelimMillisUnderscore";
            this.menuInputTimecodesDelimMillisUnderscore.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisUnderscore.Text = "[ _ ] underscore";
            this.menuInputTimecodesDelimMillisUnderscore.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisUnderscore_Click);
            // 
            // menuInputTimecodesDelimMillisComma
            // 
            this.menuInputTimecodesDelimMillisComma.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisComma.Name = "menuInputTimecodesDelimMillisComma";
            this.menuInputTimecodesDelimMillisComma.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisComma.Text = "[ , ] comma";
            this.menuInputTimecodesDelimMillisComma.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisComma_Click);
            // 
            // menuInputTimecodesDelimMillisPeriod
            // 
            this.menuInputTimecodesDelimMillisPeriod.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisPeriod.Name = "menuInputTimecodesDelimMillisPeriod";
            this.menuInputTimecodesDelimMillisPeriod.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisPeriod.Text = "[ . ] period";
            this.menuInputTimecodesDelimMillisPeriod.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisPeriod_Click);
            // 
            // menuInputTimecodesDelimMillisColon
            // 
            this.menuInputTimecodesDelimMillisColon.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisColon.Name = "menuInputTimecodesDelimMillisColon";
            this.menuInputTimecodesDelimMillisColon.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisColon.Text = "[ : ] colon";
            this.menuInputTimecodesDelimMillisColon.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisColon_Click);
            // 
            // menuInputTimecodesDelimMillisSemiColon
            // 
            this.menuInputTimecodesDelimMillisSemiColon.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisSemiColon.Name = "menuInputTimecodesDelimMillisSemiColon";
            this.menuInputTimecodesDelimMillisSemiColon.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisSemiColon.Text = "[ ; ] semicolon";
            this.menuInputTimecodesDelimMillisSemiColon.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisSemiColon_Click);
            // 
            // menuInputTimecodesDelimMillisDash
            // 
            this.menuInputTimecodesDelimMillisDash.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisDash.Name = "menuInputTimecodesDelimMillisDash";
            this.menuInputTimecodesDelimMillisDash.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisDash.Text = "[ - ] dash";
            this.menuInputTimecodesDelimMillisDash.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisDash_Click);
            // 
            // menuInputTimecodesDelimMillisPipe
            // 
            this.menuInputTimecodesDelimMillisPipe.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisPipe.Name = "menuInputTimecodesDelimMillisPipe";
            this.menuInputTimecodesDelimMillisPipe.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisPipe.Text = "[ | ] pipe";
            this.menuInputTimecodesDelimMillisPipe.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisPipe_Click);
            // 
            // menuInputTimecodesDelimMillisStar
            // 
            this.menuInputTimecodesDelimMillisStar.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisStar.Name = "menuInputTimecodesDelimMillisStar";
            this.menuInputTimecodesDelimMillisStar.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisStar.Text = "[ * ] star";
            this.menuInputTimecodesDelimMillisStar.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisStar_Click);
            // 
            // menuInputTimecodesDelimMillisEquals
            // 
            this.menuInputTimecodesDelimMillisEquals.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisEquals.Name = "menuInputTimecodesDelimMillisEquals";
            this.menuInputTimecodesDelimMillisEquals.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisEquals.Text = "[ = ] equals";
            this.menuInputTimecodesDelimMillisEquals.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisEquals_Click);
            // 
            // menuInputTimecodesDelimMillisPercent
            // 
            this.menuInputTimecodesDelimMillisPercent.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisPercent.Name = "menuInputTimecodesDelimMillisPercent";
            this.menuInputTimecodesDelimMillisPercent.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisPercent.Text = "[ % ] percent";
            this.menuInputTimecodesDelimMillisPercent.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisPercent_Click);
            // 
            // menuInputTimecodesDelimMillisMoney
            // 
            this.menuInputTimecodesDelimMillisMoney.CheckOnClick = true;
            this.menuInputTimecodesDelimMillisMoney.Name = "menuInputTimecodesDelimMillisMoney";
            this.menuInputTimecodesDelimMillisMoney.Size = new Size(163, 22);
            this.menuInputTimecodesDelimMillisMoney.Text = "[ $ ] money";
            this.menuInputTimecodesDelimMillisMoney.Click += new System.EventHandler(this.menuInputTimecodesDelimMillisMoney_Click);
            // 
            // tlstrpFormatSeparator
            // 
            this.tlstrpFormatSeparator.Name = "tlstrpFormatSeparator";
            this.tlstrpFormatSeparator.Size = new Size(192, 6);
            // 
            // menuInputTimecodesFormatHeader
            // 
            this.menuInputTimecodesFormatHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputTimecodesFormatHeader.Name = "menuInputTimecodesFormatHeader";
            this.menuInputTimecodesFormatHeader.Size = new Size(195, 22);
            this.menuInputTimecodesFormatHeader.Text = "Format";
            // 
            // menutxtboxInputTimecodesFormat
            // 
            this.menutxtboxInputTimecodesFormat.ForeColor = SystemColors.WindowFrame;
            this.menutxtboxInputTimecodesFormat.Name = "menutxtboxInputTimecodesFormat";
            this.menutxtboxInputTimecodesFormat.ReadOnly = true;
            this.menutxtboxInputTimecodesFormat.Size = new Size(100, 23);
            this.menutxtboxInputTimecodesFormat.Text = "HH:MM:SS.mmm";
            // 
            // tlstrpInputTimecodes
            // 
            this.tlstrpInputTimecodes.Name = "tlstrpInputTimecodes";
            this.tlstrpInputTimecodes.Size = new Size(192, 6);
            // 
            // menuInputTimecodesStartByteHeader
            // 
            this.menuInputTimecodesStartByteHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputTimecodesStartByteHeader.Name = "menuInputTimecodesStartByteHeader";
            this.menuInputTimecodesStartByteHeader.Size = new Size(195, 22);
            this.menuInputTimecodesStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputTimecodesStartByte
            // 
            this.menutxtboxInputTimecodesStartByte.ForeColor = SystemColors.WindowText;
            this.menutxtboxInputTimecodesStartByte.Name = "menutxtboxInputTimecodesStartByte";
            this.menutxtboxInputTimecodesStartByte.Size = new Size(100, 23);
            this.menutxtboxInputTimecodesStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputTimecodesStartByte_KeyDown);
            this.menutxtboxInputTimecodesStartByte.TextChanged += new System.EventHandler(this.menutxtboxInputTimecodesStartByte_TextChanged);
            // 
            // menuInputTimecodesTypeHeader
            // 
            this.menuInputTimecodesTypeHeader.ForeColor = SystemColors.ControlDarkDark;
            this.menuInputTimecodesTypeHeader.Name = "menuInputTimecodesTypeHeader";
            this.menuInputTimecodesTypeHeader.Size = new Size(195, 22);
            this.menuInputTimecodesTypeHeader.Text = "Type";
            // 
            // menucmboxInputTimecodeType
            // 
            this.menucmboxInputTimecodeType.Items.AddRange(new object[] {
                "not included",
                "Int16 (short): 2 bytes",
                "UInt16 (ushort): 2 bytes",
                "Int32 (int): 4 bytes",
                "UInt32 (uint): 4 bytes",
                "Single (float): 4 bytes",
                "Int64 (long): 8 bytes",
                "UInt64 (ulong): 8 bytes",
                "Double (double): 8 bytes"
            });
            this.menucmboxInputTimecodeType.Name = "menucmboxInputTimecodeType";
            this.menucmboxInputTimecodeType.Size = new Size(135, 23);
            this.menucmboxInputTimecodeType.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputTimecodeType_SelectedIndexChanged);
            // 
            // menuInputFrames
            // 
            this.menuInputFrames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuInputFramesNone,
                this.menuInputFramesWithTimecode,
                this.menuInputFramesOwn,
                this.tlstrpTimecodeSeparator,
                this.menuInputFramesTimeDelim,
                this.tlstrpFramePos,
                this.menuInputFramesStartByteHeader,
                this.menutxtboxInputFramesStartByte,
                this.menuInputFramesTypeHeader,
                this.menucmboxInputFramesType
            });
            this.menuInputFrames.Name = "menuInputFrames";
            this.menuInputFrames.Size = new Size(212, 22);
            this.menuInputFrames.Text = "Frames";
            // 
            // menuInputFramesNone
            // 
            this.menuInputFramesNone.CheckOnClick = true;
            this.menuInputFramesNone.Name = "menuInputFramesNone";
            this.menuInputFramesNone.Size = new Size(195, 22);
            this.menuInputFramesNone.Text = "none\t   ";
            this.menuInputFramesNone.Click += new System.EventHandler(this.menuInputFramesNone_Click);
            // 
            // menuInputFramesWithTimecode
            // 
            this.menuInputFramesWithTimecode.CheckOnClick = true;
            this.menuInputFramesWithTimecode.Name = "menuInputFramesWithTimecode";
            this.menuInputFramesWithTimecode.Size = new Size(195, 22);
            this.menuInputFramesWithTimecode.Text = "with timecode";
            this.menuInputFramesWithTimecode.Click += new System.EventHandler(this.menuInputFramesWithTimecode_Click);
            // 
            // menuInputFramesOwn
            // 
            this.menuInputFramesOwn.CheckOnClick = true;
            this.menuInputFramesOwn.Name = "menuInputFramesOwn";
            this.menuInputFramesOwn.Size = new Size(195, 22);
            this.menuInputFramesOwn.Text = "own unit";
            this.menuInputFramesOwn.Click += new System.EventHandler(this.menuInputFramesOwn_Click);
            // 
            // tlstrpTimecodeSeparator
            // 
            this.tlstrpTimecodeSeparator.Name = "tlstrpTimecodeSeparator";
            this.tlstrpTimecodeSeparator.Size = new Size(192, 6);
            // 
            // menuInputFramesTimeDelim
            // 
            this.menuInputFramesTimeDelim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuDelimFrameSpace,
                this.menuDelimFrameNewLine,
                this.menuDelimFrameTab,
                this.menuDelimFrameUnderscore,
                this.menuDelimFrameComma,
                this.menuDelimFramePeriod,
                this.menuDelimFrameColon,
                this.menuDelimFrameSemiColon,
                this.menuDelimFrameDash,
                this.menuDelimFramePipe,
                this.menuDelimFrameStar,
                this.menuDelimFrameEquals,
                this.menuDelimFramePercent,
                this.menuDelimFrameMoney
            });
            this.menuInputFramesTimeDelim.Name = "menuInputFramesTimeDelim";
            this.menuInputFramesTimeDelim.Size = new Size(195, 22);
            this.menuInputFramesTimeDelim.Text = "Timecode Separator";
            // 
            // menuDelimFrameSpace
            // 
            this.menuDelimFrameSpace.CheckOnClick = true;
            this.menuDelimFrameSpace.Name = "menuDelimFrameSpace";
            this.menuDelimFrameSpace.Size = new Size(163, 22);
            this.menuDelimFrameSpace.Text = "[   ] space";
            this.menuDelimFrameSpace.Click += new System.EventHandler(this.menuDelimFrameSpace_Click);
            // 
            // menuDelimFrameNewLine
            // 
            this.menuDelimFrameNewLine.CheckOnClick = true;
            this.menuDelimFrameNewLine.Name = "menuDelimFrameNewLine";
            this.menuDelimFrameNewLine.Size = new Size(163, 22);
            this.menuDelimFrameNewLine.Text = "[ \\n ] newline";
            this.menuDelimFrameNewLine.Click += new System.EventHandler(this.menuDelimFrameNewLine_Click);
            // 
            // menuDelimFrameTab
            // 
            this.menuDelimFrameTab.CheckOnClick = true;
            this.menuDelimFrameTab.Name = "menuDelimFrameTab";
            this.menuDelimFrameTab.Size = new Size(163, 22);
            this.menuDelimFrameTab.Text = "[ \\t ] tab";
            this.menuDelimFrameTab.Click += new System.EventHandler(this.menuDelimFrameTab_Click);
            // 
            // menuDelimFrameUnderscore
            // 
            this.menuDelimFrameUnderscore.CheckOnClick = true;
            this.menuDelimFrameUnderscore.Name = "menuDelimFrameUnderscore";
            this.menuDelimFrameUnderscore.Size = new Size(163, 22);
            this.menuDelimFrameUnderscore.Text = "[ _ ] underscore";
            this.menuDelimFrameUnderscore.Click += new System.EventHandler(this.menuDelimFrameUnderscore_Click);
            // 
            // menuDelimFrameComma
            // 
            this.menuDelimFrameComma.CheckOnClick = true;
            this.menuDelimFrameComma.Name = "menuDelimFrameComma";
            this.menuDelimFrameComma.Size = new Size(163, 22);
            this.menuDelimFrameComma.Text = "[ , ] comma";
            this.menuDelimFrameComma.Click += new System.EventHandler(this.menuDelimFrameComma_Click);
            // 
            // menuDelimFramePeriod
            // 
            this.menuDelimFramePeriod.CheckOnClick = true;
            this.menuDelimFramePeriod.Name = "menuDelimFramePeriod";
            this.menuDelimFramePeriod.Size = new Size(163, 22);
            this.menuDelimFramePeriod.Text = "[ . ] period";
            this.menuDelimFramePeriod.Click += new System.EventHandler(this.menuDelimFramePeriod_Click);
            // 
            // menuDelimFrameColon
            // 
            this.menuDelimFrameColon.CheckOnClick = true;
            this.menuDelimFrameColon.Name = "menuDelimFrameColon";
            this.menuDelimFrameColon.Size = new Size(163, 22);
            this.menuDelimFrameColon.Text = "[ : ] colon";
            this.menuDelimFrameColon.Click += new System.EventHandler(this.menuDelimFrameColon_Click);
            // 
            // menuDelimFrameSemiColon
            // 
            this.menuDelimFrameSemiColon.CheckOnClick = true;
            this.menuDelimFrameSemiColon.Name = "menuDelimFrameSemiColon";
            this.menuDelimFrameSemiColon.Size = new Size(163, 22);
            this.menuDelimFrameSemiColon.Text = "[ ; ] semicolon";
            this.menuDelimFrameSemiColon.Click += new System.EventHandler(this.menuDelimFrameSemiColon_Click);
            // 
            // menuDelimFrameDash
            // 
            this.menuDelimFrameDash.CheckOnClick = true;
            this.menuDelimFrameDash.Name = "menuDelimFrameDash";
            this.menuDelimFrameDash.Size = new Size(163, 22);
            this.menuDelimFrameDash.Text = "[ - ] dash";
            this.menuDelimFrameDash.Click += new System.EventHandler(this.menuDelimFrameDash_Click);
            // 
            // menuDelimFramePipe
            // 
            this.menuDelimFramePipe.CheckOnClick = true;
            this.menuDelimFramePipe.Name = "menuDelimFramePipe";
            this.menuDelimFramePipe.Size = new Size(163, 22);
            this.menuDelimFramePipe.Text = "[ | ] pipe";
            this.menuDelimFramePipe.Click += new System.EventHandler(this.menuDelimFramePipe_Click);
            // 
            // menuDelimFrameStar
            // 
            this.menuDelimFrameStar.CheckOnClick = true;
            this.menuDelimFrameStar.Name = "menuDelimFrameStar";
            this.menuDelimFrameStar.Size = new Size(163, 22);
            this.menuDelimFrameStar.Text = "[ * ] star";
            this.menuDelimFrameStar.Click += new System.EventHandler(this.menuDelimFrameStar_Click);
            // 
            // menuDelimFrameEquals
            // 
            this.menuDelimFrameEquals.CheckOnClick = true;
            this.menuDelimFrameEquals.Name = "menuDelimFrameEquals";
            this.menuDelimFrameEquals.Size = new Size(163, 22);
            this.menuDelimFrameEquals.Text = "[ = ] equals";
            this.menuDelimFrameEquals.Click += new System.EventHandler(this.menuDelimFrameEquals_Click);
            // 
            // menuDelimFramePercent
            // 
            this.menuDelimFramePercent.CheckOnClick = true;
            this.menuDelimFramePercent.Name = "menuDelimFramePercent";
            this.menuDelimFramePercent.Size = new Size(163, 22);
            this.menuDelimFramePercent.Text = "[ % ] percent";
            this.menuDelimFramePercent.Click += new System.EventHandler(this.menuDelimFramePercent_Click);
            // 
            // menuDelimFrameMoney
            // 
            this.menuDelimFrameMoney.CheckOnClick = true;
            this.menuDelimFrameMoney.Name = "menuDelimFrameMoney";
            this.menuDelimFrameMoney.Size = new Size(163, 22);
            this.menuDelimFrameMoney.Text = "[ $ ] money";
            this.menuDelimFrameMoney.Click += new System.EventHandler(this.menuDelimFrameMoney_Click);
        }
    }
}
