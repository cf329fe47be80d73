/*
 * Lays out the input-settings menu items and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        /// <summary>
        /// Assumes every item already exists; it only sets properties.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tlstrpFramePos.Name = "tlstrpFramePos";
            this.tlstrpFramePos.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputFramesStartByteHeader
            // 
            this.menuInputFramesStartByteHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputFramesStartByteHeader.Name = "menuInputFramesStartByteHeader";
            this.menuInputFramesStartByteHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputFramesStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputFramesStartByte
            // 
            this.menutxtboxInputFramesStartByte.ForeColor = System.Drawing.SystemColors.WindowText;
            this.menutxtboxInputFramesStartByte.Name = "menutxtboxInputFramesStartByte";
            this.menutxtboxInputFramesStartByte.Size = new System.Drawing.Size(maxQueueSize, 23);
            this.menutxtboxInputFramesStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputFramesStartByte_KeyDown);
            this.menutxtboxInputFramesStartByte.TextChanged += new System.EventHandler(this.menutxtboxInputFramesStartByte_TextChanged);
            // 
            // menuInputFramesTypeHeader
            // 
            this.menuInputFramesTypeHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputFramesTypeHeader.Name = "menuInputFramesTypeHeader";
            this.menuInputFramesTypeHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputFramesTypeHeader.Text = "Type";
            // 
            // menucmboxInputFramesType
            // 
            this.menucmboxInputFramesType.Items.AddRange(new object[] {
"not included",
"Int16 (short): 2 bytes",
"UInt16 (ushort): 2 bytes",
"Int32 (int): 4 bytes",
"UInt32 (uint): 4 bytes",
"Single (float): 4 bytes",
"Int64 (long): 8 bytes",
"UInt64 (ulong): 8 bytes",
"Double (double): 8 bytes"});
            this.menucmboxInputFramesType.Name = "menucmboxInputFramesType";
            this.menucmboxInputFramesType.Size = new System.Drawing.Size(135, 23);
            this.menucmboxInputFramesType.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputFramesType_SelectedIndexChanged);
            // 
            // menuInputResponse
            // 
            this.menuInputResponse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputResponseNone,
            this.menuInputResponseTimestamp,
            this.menuInputResponseFrames,
            this.menuInputResponseMessage,
            this.tlstrpResponseMessage,
            this.menuInputResponseMessageHeader,
            this.menutxtboxInputResponseMessage,
            this.tlstrpResponseSOM,
            this.menuInputResponseSOMHeader,
            this.menutxtboxInputResponseSOM,
            this.menuInputResponseEOMHeader,
            this.menutxtboxInputResponseEOM,
            this.tlstrpResponsePos,
            this.menuInputResponseType,
            this.menucmboxInputResponseType});
            this.menuInputResponse.Name = "menuInputResponse";
            this.menuInputResponse.Size = new System.Drawing.Size(212, 22);
            this.menuInputResponse.Text = "Response";
            // 
            // menuInputResponseNone
            // 
            this.menuInputResponseNone.CheckOnClick = true;
            this.menuInputResponseNone.Name = "menuInputResponseNone";
            this.menuInputResponseNone.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseNone.Text = "none";
            this.menuInputResponseNone.Click += new System.EventHandler(this.menuInputResponseNone_Click);
            // 
            // menuInputResponseTimestamp
            // 
            this.menuInputResponseTimestamp.CheckOnClick = true;
            this.menuInputResponseTimestamp.Name = "menuInputResponseTimestamp";
            this.menuInputResponseTimestamp.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseTimestamp.Text = "timestamp";
            this.menuInputResponseTimestamp.Click += new System.EventHandler(this.menuInputResponseTimestamp_Click);
            // 
            // menuInputResponseFrames
            // 
            this.menuInputResponseFrames.CheckOnClick = true;
            this.menuInputResponseFrames.Name = "menuInputResponseFrames";
            this.menuInputResponseFrames.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseFrames.Text = "frames";
            this.menuInputResponseFrames.Click += new System.EventHandler(this.menuInputResponseFrames_Click);
            // 
            // menuInputResponseMessage
            // 
            this.menuInputResponseMessage.CheckOnClick = true;
            this.menuInputResponseMessage.Name = "menuInputResponseMessage";
            this.menuInputResponseMessage.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseMessage.Text = "message";
            this.menuInputResponseMessage.Click += new System.EventHandler(this.menuInputResponseMessage_Click);
            // 
            // tlstrpResponseMessage
            // 
            this.tlstrpResponseMessage.Name = "tlstrpResponseMessage";
            this.tlstrpResponseMessage.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputResponseMessageHeader
            // 
            this.menuInputResponseMessageHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputResponseMessageHeader.Name = "menuInputResponseMessageHeader";
            this.menuInputResponseMessageHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseMessageHeader.Text = "Response Message";
            // 
            // menutxtboxInputResponseMessage
            // 
            this.menutxtboxInputResponseMessage.Name = "menutxtboxInputResponseMessage";
            this.menutxtboxInputResponseMessage.Size = new System.Drawing.Size(maxQueueSize, 23);
            this.menutxtboxInputResponseMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputResponseMessage_KeyDown);
            this.menutxtboxInputResponseMessage.TextChanged += new System.EventHandler(this.menutxtboxInputResponseMessage_TextChanged);
            // 
            // tlstrpResponseSOM
            // 
            this.tlstrpResponseSOM.Name = "tlstrpResponseSOM";
            this.tlstrpResponseSOM.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputResponseSOMHeader
            // 
            this.menuInputResponseSOMHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputResponseSOMHeader.Name = "menuInputResponseSOMHeader";
            this.menuInputResponseSOMHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseSOMHeader.Text = "SOM";
            // 
            // menutxtboxInputResponseSOM
            // 
            this.menutxtboxInputResponseSOM.Name = "menutxtboxInputResponseSOM";
            this.menutxtboxInputResponseSOM.Size = new System.Drawing.Size(maxQueueSize, 23);
            this.menutxtboxInputResponseSOM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputResponseSOM_KeyDown);
            this.menutxtboxInputResponseSOM.TextChanged += new System.EventHandler(this.menutxtboxInputResponseSOM_TextChanged);
            // 
            // menuInputResponseEOMHeader
            // 
            this.menuInputResponseEOMHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputResponseEOMHeader.Name = "menuInputResponseEOMHeader";
            this.menuInputResponseEOMHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseEOMHeader.Text = "EOM";
            // 
            // menutxtboxInputResponseEOM
            // 
            this.menutxtboxInputResponseEOM.Name = "menutxtboxInputResponseEOM";
            this.menutxtboxInputResponseEOM.Size = new System.Drawing.Size(maxQueueSize, 23);
            this.menutxtboxInputResponseEOM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputResponseEOM_KeyDown);
            this.menutxtboxInputResponseEOM.TextChanged += new System.EventHandler(this.menutxtboxInputResponseEOM_TextChanged);
            // 
            // tlstrpResponsePos
            // 
            this.tlstrpResponsePos.Name = "tlstrpResponsePos";
            this.tlstrpResponsePos.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputResponseType
            // 
            this.menuInputResponseType.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputResponseType.Name = "menuInputResponseType";
            this.menuInputResponseType.Size = new System.Drawing.Size(195, 22);
            this.menuInputResponseType.Text = "Type";
            // 
            // menucmboxInputResponseType
            // 
            this.menucmboxInputResponseType.Items.AddRange(new object[] {
"not included",
"Int16 (short): 2 bytes",
"UInt16 (ushort): 2 bytes",
"Int32 (int): 4 bytes",
"UInt32 (uint): 4 bytes",
"Single (float): 4 bytes",
"Int64 (long): 8 bytes",
"UInt64 (ulong): 8 bytes",
"Double (double): 8 bytes"});
            this.menucmboxInputResponseType.Name = "menucmboxInputResponseType";
            this.menucmboxInputResponseType.Size = new System.Drawing.Size(135, 23);
            this.menucmboxInputResponseType.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputResponseType_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // menuInputPlaneHeader
            // 
            this.menuInputPlaneHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputPlaneHeader.Name = "menuInputPlaneHeader";
            this.menuInputPlaneHeader.Size = new System.Drawing.Size(212, 22);
            this.menuInputPlaneHeader.Text = "Plane Inputs";
            // 
            // menuInputUnits
            // 
            this.menuInputUnits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputUnitRad,
            this.menuInputUnitDegrees,
            this.menuInputUnitPer});
            this.menuInputUnits.Name = "menuInputUnits";
            this.menuInputUnits.Size = new System.Drawing.Size(212, 22);
            this.menuInputUnits.Text = "Input Units";
            // 
            // menuInputUnitRad
            // 
            this.menuInputUnitRad.CheckOnClick = true;
            this.menuInputUnitRad.Name = "menuInputUnitRad";
            this.menuInputUnitRad.Size = new System.Drawing.Size(122, 22);
            this.menuInputUnitRad.Text = "radians";
            this.menuInputUnitRad.Click += new System.EventHandler(this.menuInputUnitRad_Click);
            // 
            // menuInputUnitDegrees
            // 
            this.menuInputUnitDegrees.CheckOnClick = true;
            this.menuInputUnitDegrees.Name = "menuInputUnitDegrees";
            this.menuInputUnitDegrees.Size = new System.Drawing.Size(122, 22);
            this.menuInputUnitDegrees.Text = "degrees";
            this.menuInputUnitDegrees.Click += new System.EventHandler(this.menuInputUnitDegrees_Click);
            // 
            // menuInputUnitPer
            // 
            this.menuInputUnitPer.CheckOnClick = true;
            this.menuInputUnitPer.Name = "menuInputUnitPer";
            this.menuInputUnitPer.Size = new System.Drawing.Size(122, 22);
            this.menuInputUnitPer.Text = "percents";
            this.menuInputUnitPer.Click += new System.EventHandler(this.menuInputUnitPer_Click);
            // 
            // menuInputAxisOrient
            // 
            this.menuInputAxisOrient.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputAxisOrientYawRightPos,
            this.menuInputAxisOrientYawLeftPos,
            this.tlstrpAxisOrientYaw,
            this.menuInputAxisOrientPitchUpPos,
            this.menuInputAxisOrientPitchDownPos,
            this.tlstrpAxisOrientRoll,
            this.menuInputAxisOrientRollRightPos,
            this.menuInputAxisOrientRollLeftPos});
            this.menuInputAxisOrient.Name = "menuInputAxisOrient";
            this.menuInputAxisOrient.Size = new System.Drawing.Size(212, 22);
            this.menuInputAxisOrient.Text = "Axis Orientation";
            // 
            // menuInputAxisOrientYawRightPos
            // 
            this.menuInputAxisOrientYawRightPos.CheckOnClick = true;
            this.menuInputAxisOrientYawRightPos.Name = "menuInputAxisOrientYawRightPos";
            this.menuInputAxisOrientYawRightPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputAxisOrientYawRightPos.Text = "yaw: left (-), right (+)";
            this.menuInputAxisOrientYawRightPos.Click += new System.EventHandler(this.menuInputAxisOrientYawRightPos_Click);
            // 
            // menuInputAxisOrientYawLeftPos
            // 
            this.menuInputAxisOrientYawLeftPos.CheckOnClick = true;
            this.menuInputAxisOrientYawLeftPos.Name = "menuInputAxisOrientYawLeftPos";
            this.menuInputAxisOrientYawLeftPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputAxisOrientYawLeftPos.Text = "yaw: left (+), right (-)";
            this.menuInputAxisOrientYawLeftPos.Click += new System.EventHandler(this.menuInputAxisOrientYawLeftPos_Click);
            // 
            // tlstrpAxisOrientYaw
            // 
            this.tlstrpAxisOrientYaw.Name = "tlstrpAxisOrientYaw";
            this.tlstrpAxisOrientYaw.Size = new System.Drawing.Size(250, 6);
            // 
            // menuInputAxisOrientPitchUpPos
            // 
            this.menuInputAxisOrientPitchUpPos.CheckOnClick = true;
            this.menuInputAxisOrientPitchUpPos.Name = "menuInputAxisOrientPitchUpPos";
            this.menuInputAxisOrientPitchUpPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputAxisOrientPitchUpPos.Text = "pitch: down/fwd (-), up/back (+)";
            this.menuInputAxisOrientPitchUpPos.Click += new System.EventHandler(this.menuInputAxisOrientPitchUpPos_Click);
            // 
            // menuInputAxisOrientPitchDownPos
            // 
            this.menuInputAxisOrientPitchDownPos.CheckOnClick = true;
            this.menuInputAxisOrientPitchDownPos.Name = "menuInputAxisOrientPitchDownPos";
            this.menuInputAxisOrientPitchDownPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputAxisOrientPitchDownPos.Text = "pitch: down/fwd (+), up/back (-)";
            this.menuInputAxisOrientPitchDownPos.Click += new System.EventHandler(this.menuInputAxisOrientPitchDownPos_Click);
            // 
            // tlstrpAxisOrientRoll
            // 
            this.tlstrpAxisOrientRoll.Name = "tlstrpAxisOrientRoll";
            this.tlstrpAxisOrientRoll.Size = new System.Drawing.Size(250, 6);
            // 
            // menuInputAxisOrientRollRightPos
            // 
            this.menuInputAxisOrientRollRightPos.CheckOnClick = true;
            this.menuInputAxisOrientRollRightPos.Name = "menuInputAxisOrientRollRightPos";
            this.menuInputAxisOrientRollRightPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputAxisOrientRollRightPos.Text = "roll: left (-), right (+)";
            this.menuInputAxisOrientRollRightPos.Click += new System.EventHandler(this.menuInputAxisOrientRollRightPos_Click);
            // 
            // menuInputAxisOrientRollLeftPos
            // 
            this.menuInputAxisOrientRollLeftPos.CheckOnClick = true;
            this.menuInputAxisOrientRollLeftPos.Name = "menuInputAxisOrientRollLeftPos";
            this.menuInputAxisOrientRollLeftPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputAxisOrientRollLeftPos.Text = "roll: left (+), right (-)";
            this.menuInputAxisOrientRollLeftPos.Click += new System.EventHandler(this.menuInputAxisOrientRollLeftPos_Click);
            // 
            // menuInputAxisOrder
            // 
            this.menuInputAxisOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.menuInputAxisOrientYawTypeHeader,
this.menucmboxInputAxisDataType,
this.tlstrpAxisOrderType,
this.menuInputAxisOrientYawHeader,
this.menucmboxInputAxisOrientYaw,
this.menuInputAxisOrientYawStartByteHeader,
this.menutxtboxInputAxisOrientYawStartByte,
this.toolStripSeparator41,
this.menuInputAxisOrientPitchHeader,
this.menucmboxInputAxisOrientPitch,
this.menuInputAxisOrientPitchStartByteHeader,
this.menutxtboxInputAxisOrientPitchStartByte,
this.toolStripSeparator45,
this.menuInputAxisOrientRollHeader,
this.menucmboxInputAxisOrientRoll,
this.menuInputAxisOrientRollStartByteHeader,
this.menutxtboxInputAxisOrientRollStartByte});
            this.menuInputAxisOrder.Name = "menuInputAxisOrder";
            this.menuInputAxisOrder.Size = new System.Drawing.Size(212, 22);
            this.menuInputAxisOrder.Text = "Axis Order";
            // 
            // menuInputAxisOrientYawTypeHeader
            // 
            this.menuInputAxisOrientYawTypeHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputAxisOrientYawTypeHeader.Name = "menuInputAxisOrientYawTypeHeader";
            this.menuInputAxisOrientYawTypeHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputAxisOrientYawTypeHeader.Text = "Type";
            // 
            // menucmboxInputAxisDataType
            // 
            this.menucmboxInputAxisDataType.Items.AddRange(new object[] {
"not included",
"Int16 (short): 2 bytes",
"UInt16 (ushort): 2 bytes",
"Int32 (int): 4 bytes",
"UInt32 (uint): 4 bytes",
"Single (float): 4 bytes",
"Int64 (long): 8 bytes",
"UInt64 (ulong): 8 bytes",
"Double (double): 8 bytes"});
            this.menucmboxInputAxisDataType.Name = "menucmboxInputAxisDataType";
            this.menucmboxInputAxisDataType.Size = new System.Drawing.Size(135, 23);
            this.menucmboxInputAxisDataType.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputAxisDataType_SelectedIndexChanged);
            // 
            // tlstrpAxisOrderType
            // 
            this.tlstrpAxisOrderType.Name = "tlstrpAxisOrderType";
            this.tlstrpAxisOrderType.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputAxisOrientYawHeader
            // 
            this.menuInputAxisOrientYawHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputAxisOrientYawHeader.Name = "menuInputAxisOrientYawHeader";
            this.menuInputAxisOrientYawHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputAxisOrientYawHeader.Text = "Yaw";
            // 
            // menucmboxInputAxisOrientYaw
            // 
            this.menucmboxInputAxisOrientYaw.Items.AddRange(new object[] {
"not included",
"first",
"second",
"third"});
            this.menucmboxInputAxisOrientYaw.Name = "menucmboxInputAxisOrientYaw";
            this.menucmboxInputAxisOrientYaw.Size = new System.Drawing.Size(121, 23);
            this.menucmboxInputAxisOrientYaw.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputAxisOrientYaw_SelectedIndexChanged);
            // 
            // menuInputAxisOrientYawStartByteHeader
            // 
            this.menuInputAxisOrientYawStartByteHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputAxisOrientYawStartByteHeader.Name = "menuInputAxisOrientYawStartByteHeader";
            this.menuInputAxisOrientYawStartByteHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputAxisOrientYawStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputAxisOrientYawStartByte
            // 
            this.menutxtboxInputAxisOrientYawStartByte.Name = "menutxtboxInputAxisOrientYawStartByte";
            this.menutxtboxInputAxisOrientYawStartByte.Size = new System.Drawing.Size(maxQueueSize, 23);
            this.menutxtboxInputAxisOrientYawStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputAxisOrientYawStartByte_KeyDown);
            this.menutxtboxInputAxisOrientYawStartByte.TextChanged += new System.EventHandler(this.menutxtboxInputAxisOrientYawStartByte_TextChanged);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputAxisOrientPitchHeader
            // 
            this.menuInputAxisOrientPitchHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputAxisOrientPitchHeader.Name = "menuInputAxisOrientPitchHeader";
            this.menuInputAxisOrientPitchHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputAxisOrientPitchHeader.Text = "Pitch";
            // 
            // menucmboxInputAxisOrientPitch
            // 
            this.menucmboxInputAxisOrientPitch.Items.AddRange(new object[] {
"not included",
"first",
"second",
"third"});
            this.menucmboxInputAxisOrientPitch.Name = "menucmboxInputAxisOrientPitch";
            this.menucmboxInputAxisOrientPitch.Size = new System.Drawing.Size(121, 23);
            this.menucmboxInputAxisOrientPitch.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputAxisOrientPitch_SelectedIndexChanged);
            // 
            // menuInputAxisOrientPitchStartByteHeader
            // 
            this.menuInputAxisOrientPitchStartByteHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputAxisOrientPitchStartByteHeader.Name = "menuInputAxisOrientPitchStartByteHeader";
            this.menuInputAxisOrientPitchStartByteHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputAxisOrientPitchStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputAxisOrientPitchStartByte
            // 
            this.menutxtboxInputAxisOrientPitchStartByte.Name = "menutxtboxInputAxisOrientPitchStartByte";
            this.menutxtboxInputAxisOrientPitchStartByte.Size = new System.Drawing.Size(maxQueueSize, 23);
            this.menutxtboxInputAxisOrientPitchStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputAxisOrientPitchStartByte_KeyDown);
            this.menutxtboxInputAxisOrientPitchStartByte.TextChanged += new System.EventHandler(this.menutxtboxInputAxisOrientPitchStartByte_TextChanged);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputAxisOrientRollHeader
            // 
            this.menuInputAxisOrientRollHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputAxisOrientRollHeader.Name = "menuInputAxisOrientRollHeader";
            this.menuInputAxisOrientRollHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputAxisOrientRollHeader.Text = "Roll";
            // 
            // menucmboxInputAxisOrientRoll
            // 
            this.menucmboxInputAxisOrientRoll.Items.AddRange(new object[] {
"not included",
"first",
"second",
"third"});
            this.menucmboxInputAxisOrientRoll.Name = "menucmboxInputAxisOrientRoll";
            this.menucmboxInputAxisOrientRoll.Size = new System.Drawing.Size(121, 23);
            this.menucmboxInputAxisOrientRoll.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputAxisOrientRoll_SelectedIndexChanged);
            // 
            // menuInputAxisOrientRollStartByteHeader
            // 
            this.menuInputAxisOrientRollStartByteHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputAxisOrientRollStartByteHeader.Name = "menuInputAxisOrientRollStartByteHeader";
            this.menuInputAxisOrientRollStartByteHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputAxisOrientRollStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputAxisOrientRollStartByte
            // 
            this.menutxtboxInputAxisOrientRollStartByte.Name = "menutxtboxInputAxisOrientRollStartByte";
            this.menutxtboxInputAxisOrientRollStartByte.Size = new System.Drawing.Size(maxQueueSize, 23);
            this.menutxtboxInputAxisOrientRollStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxInputAxisOrientRollStartByte_KeyDown);
            this.menutxtboxInputAxisOrientRollStartByte.TextChanged += new System.EventHandler(this.menutxtboxInputAxisOrientRollStartByte_TextChanged);
            // 
            // menuValueType
            // 
            this.menuValueType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuValMin,
            this.menutxtboxValMin,
            this.menuValMinAxis,
            this.toolStripSeparator9,
            this.menuValMax,
            this.menutxtboxValMax,
            this.menuValMaxAxis});
            this.menuValueType.Name = "menuValueType";
            this.menuValueType.Size = new System.Drawing.Size(212, 22);
            this.menuValueType.Text = "Value Limits";
            // 
            // menuValMin
            // 
            this.menuValMin.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMin.Name = "menuValMin";
            this.menuValMin.Size = new System.Drawing.Size(204, 22);
            this.menuValMin.Text = "Minimum Value";
            // 
            // menutxtboxValMin
            // 
            this.menutxtboxValMin.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menutxtboxValMin.Name = "menutxtboxValMin";
            this.menutxtboxValMin.Size = new System.Drawing.Size(67, 22);
            this.menutxtboxValMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMin_KeyDown);
            this.menutxtboxValMin.TextChanged += new System.EventHandler(this.menutxtboxValMin_TextChanged);
            // 
            // menuValMinAxis
            // 
            this.menuValMinAxis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuValMinYaw,
            this.menutxtboxValMinYaw,
            this.tlstrpMinYaw,
            this.menuValMinPitch,
            this.menutxtboxValMinPitch,
            this.tlstrpMinRoll,
            this.menuValMinRoll,
            this.menutxtboxValMinRoll});
            this.menuValMinAxis.Name = "menuValMinAxis";
            this.menuValMinAxis.Size = new System.Drawing.Size(204, 22);
            this.menuValMinAxis.Text = "Axis Specific Minimums";
            // 
            // menuValMinYaw
            // 
            this.menuValMinYaw.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMinYaw.Name = "menuValMinYaw";
            this.menuValMinYaw.Size = new System.Drawing.Size(160, 22);
            this.menuValMinYaw.Text = "Yaw";
            // 
            // menutxtboxValMinYaw
            // 
            this.menutxtboxValMinYaw.Font = new System.Drawing.Font("Maven Pro", 9F);
            this.menutxtboxValMinYaw.Name = "menutxtboxValMinYaw";
            this.menutxtboxValMinYaw.Size = new System.Drawing.Size(maxQueueSize, 22);
            this.menutxtboxValMinYaw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMinYaw_KeyDown);
            this.menutxtboxValMinYaw.TextChanged += new System.EventHandler(this.menutxtboxValMinYaw_TextChanged);
            // 
            // tlstrpMinYaw
            // 
            this.tlstrpMinYaw.Name = "tlstrpMinYaw";
            this.tlstrpMinYaw.Size = new System.Drawing.Size(157, 6);
            // 
            // menuValMinPitch
            // 
            this.menuValMinPitch.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMinPitch.Name = "menuValMinPitch";
            this.menuValMinPitch.Size = new System.Drawing.Size(160, 22);
            this.menuValMinPitch.Text = "Pitch";
            // 
            // menutxtboxValMinPitch
            // 
            this.menutxtboxValMinPitch.Font = new System.Drawing.Font("Maven Pro", 9F);
            this.menutxtboxValMinPitch.Name = "menutxtboxValMinPitch";
            this.menutxtboxValMinPitch.Size = new System.Drawing.Size(maxQueueSize, 22);
            this.menutxtboxValMinPitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMinPitch_KeyDown);
            this.menutxtboxValMinPitch.TextChanged += new System.EventHandler(this.menutxtboxValMinPitch_TextChanged);
            // 
            // tlstrpMinRoll
            // 
            this.tlstrpMinRoll.Name = "tlstrpMinRoll";
            this.tlstrpMinRoll.Size = new System.Drawing.Size(157, 6);
            // 
            // menuValMinRoll
            // 
            this.menuValMinRoll.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMinRoll.Name = "menuValMinRoll";
            this.menuValMinRoll.Size = new System.Drawing.Size(160, 22);
            this.menuValMinRoll.Text = "Roll";
            // 
            // menutxtboxValMinRoll
            // 
            this.menutxtboxValMinRoll.Font = new System.Drawing.Font("Maven Pro", 9F);
            this.menutxtboxValMinRoll.Name = "menutxtboxValMinRoll";
            this.menutxtboxValMinRoll.Size = new System.Drawing.Size(maxQueueSize, 22);
            this.menutxtboxValMinRoll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMinRoll_KeyDown);
            this.menutxtboxValMinRoll.TextChanged += new System.EventHandler(this.menutxtboxValMinRoll_TextChanged);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(201, 6);
            // 
            // menuValMax
            // 
            this.menuValMax.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMax.Name = "menuValMax";
            this.menuValMax.Size = new System.Drawing.Size(204, 22);
            this.menuValMax.Text = "Maximum Value";
            // 
            // menutxtboxValMax
            // 
            this.menutxtboxValMax.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menutxtboxValMax.Name = "menutxtboxValMax";
            this.menutxtboxValMax.Size = new System.Drawing.Size(67, 22);
            this.menutxtboxValMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMax_KeyDown);
            this.menutxtboxValMax.TextChanged += new System.EventHandler(this.menutxtboxValMax_TextChanged);
            // 
            // menuValMaxAxis
            // 
            this.menuValMaxAxis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuValMaxYaw,
            this.menutxtboxValMaxYaw,
            this.tlstrpMaxYaw,
            this.menuValMaxPitch,
            this.menutxtboxValMaxPitch,
            this.tlstrpMaxRoll,
            this.menuValMaxRoll,
            this.menutxtboxValMaxRoll});
            this.menuValMaxAxis.Name = "menuValMaxAxis";
            this.menuValMaxAxis.Size = new System.Drawing.Size(204, 22);
            this.menuValMaxAxis.Text = "Axis Specific Maximums";
            // 
            // menuValMaxYaw
            // 
            this.menuValMaxYaw.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMaxYaw.Name = "menuValMaxYaw";
            this.menuValMaxYaw.Size = new System.Drawing.Size(180, 22);
            this.menuValMaxYaw.Text = "Yaw";
            // 
            // menutxtboxValMaxYaw
            // 
            this.menutxtboxValMaxYaw.Font = new System.Drawing.Font("Maven Pro", 9F);
            this.menutxtboxValMaxYaw.Name = "menutxtboxValMaxYaw";
            this.menutxtboxValMaxYaw.Size = new System.Drawing.Size(maxQueueSize, 22);
            this.menutxtboxValMaxYaw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMaxYaw_KeyDown);
            this.menutxtboxValMaxYaw.TextChanged += new System.EventHandler(this.menutxtboxValMaxYaw_TextChanged);
            // 
            // tlstrpMaxYaw
            // 
            this.tlstrpMaxYaw.Name = "tlstrpMaxYaw";
            this.tlstrpMaxYaw.Size = new System.Drawing.Size(177, 6);
            // 
            // menuValMaxPitch
            // 
            this.menuValMaxPitch.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMaxPitch.Name = "menuValMaxPitch";
            this.menuValMaxPitch.Size = new System.Drawing.Size(180, 22);
            this.menuValMaxPitch.Text = "Pitch";
            // 
            // menutxtboxValMaxPitch
            // 
            this.menutxtboxValMaxPitch.Font = new System.Drawing.Font("Maven Pro", 9F);
            this.menutxtboxValMaxPitch.Name = "menutxtboxValMaxPitch";
            this.menutxtboxValMaxPitch.Size = new System.Drawing.Size(maxQueueSize, 22);
            this.menutxtboxValMaxPitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMaxPitch_KeyDown);
            this.menutxtboxValMaxPitch.TextChanged += new System.EventHandler(this.menutxtboxValMaxPitch_TextChanged);
            // 
            // tlstrpMaxRoll
            // 
            this.tlstrpMaxRoll.Name = "tlstrpMaxRoll";
            this.tlstrpMaxRoll.Size = new System.Drawing.Size(177, 6);
            // 
            // menuValMaxRoll
            // 
            this.menuValMaxRoll.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuValMaxRoll.Name = "menuValMaxRoll";
            this.menuValMaxRoll.Size = new System.Drawing.Size(180, 22);
            this.menuValMaxRoll.Text = "Roll";
            // 
            // menutxtboxValMaxRoll
            // 
            this.menutxtboxValMaxRoll.Font = new System.Drawing.Font("Maven Pro", 9F);
            this.menutxtboxValMaxRoll.Name = "menutxtboxValMaxRoll";
            this.menutxtboxValMaxRoll.Size = new System.Drawing.Size(maxQueueSize, 22);
            this.menutxtboxValMaxRoll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menutxtboxValMaxRoll_KeyDown);
            this.menutxtboxValMaxRoll.TextChanged += new System.EventHandler(this.menutxtboxValMaxRoll_TextChanged);
            // 
            // menuKinematicState
            // 
            this.menuKinematicState.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuKinStatePos,
            this.menuKinStateVel,
            this.menuKinStateAccel,
            this.tlstripKinHalf,
            this.menuKinHalfYaw,
            this.menuKinHalfPitch,
            this.menuKinHalfRoll});
            this.menuKinematicState.Name = "menuKinematicState";
            this.menuKinematicState.Size = new System.Drawing.Size(212, 22);
            this.menuKinematicState.Text = "Input Kinematic State";
            // 
            // menuKinStatePos
            // 
            this.menuKinStatePos.CheckOnClick = true;
            this.menuKinStatePos.Name = "menuKinStatePos";
            this.menuKinStatePos.Size = new System.Drawing.Size(149, 22);
            this.menuKinStatePos.Text = "position";
            this.menuKinStatePos.Click += new System.EventHandler(this.menuKinStatePos_Click);
            // 
            // menuKinStateVel
            // 
            this.menuKinStateVel.CheckOnClick = true;
            this.menuKinStateVel.Name = "menuKinStateVel";
            this.menuKinStateVel.Size = new System.Drawing.Size(149, 22);
            this.menuKinStateVel.Text = "velocity";
            this.menuKinStateVel.Click += new System.EventHandler(this.menuKinStateVel_Click);
            // 
            // menuKinStateAccel
            // 
            this.menuKinStateAccel.CheckOnClick = true;
            this.menuKinStateAccel.Name = "menuKinStateAccel";
            this.menuKinStateAccel.Size = new System.Drawing.Size(149, 22);
            this.menuKinStateAccel.Text = "acceleration";
            this.menuKinStateAccel.Click += new System.EventHandler(this.menuKinStateAccel_Click);
            // 
            // tlstripKinHalf
            // 
            this.tlstripKinHalf.Name = "tlstripKinHalf";
            this.tlstripKinHalf.Size = new System.Drawing.Size(146, 6);
            // 
            // menuKinHalfYaw
            // 
            this.menuKinHalfYaw.CheckOnClick = true;
            this.menuKinHalfYaw.Name = "menuKinHalfYaw";
            this.menuKinHalfYaw.Size = new System.Drawing.Size(149, 22);
            this.menuKinHalfYaw.Text = "yaw half axis";
            this.menuKinHalfYaw.Click += new System.EventHandler(this.menuKinHalfYaw_Click);
            // 
            // menuKinHalfPitch
            // 
            this.menuKinHalfPitch.CheckOnClick = true;
            this.menuKinHalfPitch.Name = "menuKinHalfPitch";
            this.menuKinHalfPitch.Size = new System.Drawing.Size(149, 22);
            this.menuKinHalfPitch.Text = "pitch half axis";
            this.menuKinHalfPitch.Click += new System.EventHandler(this.menuKinHalfPitch_Click);
            // 
            // menuKinHalfRoll
            // 
            this.menuKinHalfRoll.CheckOnClick = true;
            this.menuKinHalfRoll.Name = "menuKinHalfRoll";
            this.menuKinHalfRoll.Size = new System.Drawing.Size(149, 22);
            this.menuKinHalfRoll.Text = "roll half axis";
            this.menuKinHalfRoll.Click += new System.EventHandler(this.menuKinHalfRoll_Click);
            // 
            // menuAppliedKinematicState
            // 
            this.menuAppliedKinematicState.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAppliedKinStatePos,
            this.menuAppliedKinStateVel,
            this.menuAppliedKinStateAccel});
            this.menuAppliedKinematicState.Name = "menuAppliedKinematicState";
            this.menuAppliedKinematicState.Size = new System.Drawing.Size(212, 22);
            this.menuAppliedKinematicState.Text = "Applied Kinematic State";
            // 
            // menuAppliedKinStatePos
            // 
            this.menuAppliedKinStatePos.CheckOnClick = true;
            this.menuAppliedKinStatePos.Name = "menuAppliedKinStatePos";
            this.menuAppliedKinStatePos.Size = new System.Drawing.Size(143, 22);
            this.menuAppliedKinStatePos.Text = "position";
            this.menuAppliedKinStatePos.Click += new System.EventHandler(this.menuAppliedKinStatePos_Click);
            // 
            // menuAppliedKinStateVel
            // 
            this.menuAppliedKinStateVel.CheckOnClick = true;
            this.menuAppliedKinStateVel.Name = "menuAppliedKinStateVel";
            this.menuAppliedKinStateVel.Size = new System.Drawing.Size(143, 22);
            this.menuAppliedKinStateVel.Text = "velocity";
            this.menuAppliedKinStateVel.Click += new System.EventHandler(this.menuAppliedKinStateVel_Click);
            // 
            // menuAppliedKinStateAccel
            // 
            this.menuAppliedKinStateAccel.CheckOnClick = true;
            this.menuAppliedKinStateAccel.Name = "menuAppliedKinStateAccel";
            this.menuAppliedKinStateAccel.Size = new System.Drawing.Size(143, 22);
            this.menuAppliedKinStateAccel.Text = "acceleration";
            this.menuAppliedKinStateAccel.Click += new System.EventHandler(this.menuAppliedKinStateAccel_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(209, 6);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(209, 6);
            // 
            // menuInputHeadOrientHeader
            // 
            this.menuInputHeadOrientHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputHeadOrientHeader.Name = "menuInputHeadOrientHeader";
            this.menuInputHeadOrientHeader.Size = new System.Drawing.Size(212, 22);
            this.menuInputHeadOrientHeader.Text = "Head Orientation Inputs";
            // 
            // menuInputHeadOrientSource
            // 
            this.menuInputHeadOrientSource.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputHeadOrientSourceAutoconnect,
            this.toolStripSeparator57,
            this.menuInputHeadOrientSourceSteamVR,
            this.toolStripSeparator40,
            this.menuInputHeadOrientSourceCom,
            this.menuInputHeadOrientSourceUDP,
            this.menuInputHeadOrientSourceTxtfile,
            this.menuInputHeadOrientSourceGC1,
            this.menuInputHeadOrientSourceGC2});
            this.menuInputHeadOrientSource.Name = "menuInputHeadOrientSource";
            this.menuInputHeadOrientSource.Size = new System.Drawing.Size(212, 22);
            this.menuInputHeadOrientSource.Text = "Source Options";
            // 
            // menuInputHeadOrientSourceAutoconnect
            // 
            this.menuInputHeadOrientSourceAutoconnect.CheckOnClick = true;
            this.menuInputHeadOrientSourceAutoconnect.Name = "menuInputHeadOrientSourceAutoconnect";
            this.menuInputHeadOrientSourceAutoconnect.Size = new System.Drawing.Size(173, 22);
            this.menuInputHeadOrientSourceAutoconnect.Text = "auto connect";
            this.menuInputHeadOrientSourceAutoconnect.Click += new System.EventHandler(this.menuInputHeadOrientSourceAutoconnect_Click);
            // 
            // toolStripSeparator57
            // 
            this.toolStripSeparator57.Name = "toolStripSeparator57";
            this.toolStripSeparator57.Size = new System.Drawing.Size(170, 6);
            // 
            // menuInputHeadOrientSourceSteamVR
            // 
            this.menuInputHeadOrientSourceSteamVR.CheckOnClick = true;
            this.menuInputHeadOrientSourceSteamVR.Name = "menuInputHeadOrientSourceSteamVR";
            this.menuInputHeadOrientSourceSteamVR.Size = new System.Drawing.Size(173, 22);
            this.menuInputHeadOrientSourceSteamVR.Text = "steam vr";
            this.menuInputHeadOrientSourceSteamVR.Click += new System.EventHandler(this.menuInputHeadOrientSourceSteamVR_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(170, 6);
            // 
            // menuInputHeadOrientSourceCom
            // 
            this.menuInputHeadOrientSourceCom.CheckOnClick = true;
            this.menuInputHeadOrientSourceCom.Name = "menuInputHeadOrientSourceCom";
            this.menuInputHeadOrientSourceCom.Size = new System.Drawing.Size(173, 22);
            this.menuInputHeadOrientSourceCom.Text = "com";
            this.menuInputHeadOrientSourceCom.Click += new System.EventHandler(this.menuInputHeadOrientSourceCom_Click);
            // 
            // menuInputHeadOrientSourceUDP
            // 
            this.menuInputHeadOrientSourceUDP.CheckOnClick = true;
            this.menuInputHeadOrientSourceUDP.Name = "menuInputHeadOrientSourceUDP";
            this.menuInputHeadOrientSourceUDP.Size = new System.Drawing.Size(173, 22);
            this.menuInputHeadOrientSourceUDP.Text = "udp socket";
            this.menuInputHeadOrientSourceUDP.Click += new System.EventHandler(this.menuInputHeadOrientSourceUDP_Click);
            // 
            // menuInputHeadOrientSourceTxtfile
            // 
            this.menuInputHeadOrientSourceTxtfile.CheckOnClick = true;
            this.menuInputHeadOrientSourceTxtfile.Name = "menuInputHeadOrientSourceTxtfile";
            this.menuInputHeadOrientSourceTxtfile.Size = new System.Drawing.Size(173, 22);
            this.menuInputHeadOrientSourceTxtfile.Text = "textfile";
            this.menuInputHeadOrientSourceTxtfile.Click += new System.EventHandler(this.menuInputHeadOrientSourceTxtfile_Click);
            // 
            // menuInputHeadOrientSourceGC1
            // 
            this.menuInputHeadOrientSourceGC1.CheckOnClick = true;
            this.menuInputHeadOrientSourceGC1.Name = "menuInputHeadOrientSourceGC1";
            this.menuInputHeadOrientSourceGC1.Size = new System.Drawing.Size(173, 22);
            this.menuInputHeadOrientSourceGC1.Text = "game controller 1";
            this.menuInputHeadOrientSourceGC1.Click += new System.EventHandler(this.menuInputHeadOrientSourceGC1_Click);
            // 
            // menuInputHeadOrientSourceGC2
            // 
            this.menuInputHeadOrientSourceGC2.CheckOnClick = true;
            this.menuInputHeadOrientSourceGC2.Name = "menuInputHeadOrientSourceGC2";
            this.menuInputHeadOrientSourceGC2.Size = new System.Drawing.Size(173, 22);
            this.menuInputHeadOrientSourceGC2.Text = "game controller 2";
            this.menuInputHeadOrientSourceGC2.Click += new System.EventHandler(this.menuInputHeadOrientSourceGC2_Click);
            // 
            // menuInputHeadOrientDataType
            // 
            this.menuInputHeadOrientDataType.CheckOnClick = true;
            this.menuInputHeadOrientDataType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputHeadOrientTypeByte,
            this.menuInputHeadOrientTypeString,
            this.tlstrpHeadOrientType,
            this.menuInputHeadOrientTypeLnDelim,
            this.menuInputHeadOrientTypeValDelim,
            this.menuInputHeadLittleEndian,
            this.menuInputHeadBigEndian});
            this.menuInputHeadOrientDataType.Name = "menuInputHeadOrientDataType";
            this.menuInputHeadOrientDataType.Size = new System.Drawing.Size(212, 22);
            this.menuInputHeadOrientDataType.Text = "Data Type";
            // 
            // menuInputHeadOrientTypeByte
            // 
            this.menuInputHeadOrientTypeByte.CheckOnClick = true;
            this.menuInputHeadOrientTypeByte.Name = "menuInputHeadOrientTypeByte";
            this.menuInputHeadOrientTypeByte.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeByte.Text = "byte array";
            this.menuInputHeadOrientTypeByte.Click += new System.EventHandler(this.menuInputHeadOrientTypeByte_Click);
            // 
            // menuInputHeadOrientTypeString
            // 
            this.menuInputHeadOrientTypeString.CheckOnClick = true;
            this.menuInputHeadOrientTypeString.Name = "menuInputHeadOrientTypeString";
            this.menuInputHeadOrientTypeString.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeString.Text = "string";
            this.menuInputHeadOrientTypeString.Click += new System.EventHandler(this.menuInputHeadOrientTypeString_Click);
            // 
            // tlstrpHeadOrientType
            // 
            this.tlstrpHeadOrientType.Name = "tlstrpHeadOrientType";
            this.tlstrpHeadOrientType.Size = new System.Drawing.Size(160, 6);
            // 
            // menuInputHeadOrientTypeLnDelim
            // 
            this.menuInputHeadOrientTypeLnDelim.BackColor = System.Drawing.SystemColors.Control;
            this.menuInputHeadOrientTypeLnDelim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputHeadOrientTypeLnDelimSpace,
            this.menuInputHeadOrientTypeLnDelimNewLine,
            this.menuInputHeadOrientTypeLnDelimTab,
            this.menuInputHeadOrientTypeLnDelimUnderscore,
            this.menuInputHeadOrientTypeLnDelimComma,
            this.menuInputHeadOrientTypeLnDelimPeriod,
            this.menuInputHeadOrientTypeLnDelimColon,
            this.menuInputHeadOrientTypeLnDelimSemiColon,
            this.menuInputHeadOrientTypeLnDelimDash,
            this.menuInputHeadOrientTypeLnDelimPipe,
            this.menuInputHeadOrientTypeLnDelimStar,
            this.menuInputHeadOrientTypeLnDelimEquals,
            this.menuInputHeadOrientTypeLnDelimPercent,
            this.menuInputHeadOrientTypeLnDelimMoney});
            this.menuInputHeadOrientTypeLnDelim.Name = "menuInputHeadOrientTypeLnDelim";
            this.menuInputHeadOrientTypeLnDelim.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelim.Text = "line delimiters";
            // 
            // menuInputHeadOrientTypeLnDelimSpace
            // 
            this.menuInputHeadOrientTypeLnDelimSpace.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimSpace.Name = "menuInputHeadOrientTypeLnDelimSpace";
            this.menuInputHeadOrientTypeLnDelimSpace.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimSpace.Text = "[   ] space";
            this.menuInputHeadOrientTypeLnDelimSpace.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimSpace_Click);
            // 
            // menuInputHeadOrientTypeLnDelimNewLine
            // 
            this.menuInputHeadOrientTypeLnDelimNewLine.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimNewLine.Name = "menuInputHeadOrientTypeLnDelimNewLine";
            this.menuInputHeadOrientTypeLnDelimNewLine.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimNewLine.Text = "[ \\n ] newline";
            this.menuInputHeadOrientTypeLnDelimNewLine.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimNewLine_Click);
            // 
            // menuInputHeadOrientTypeLnDelimTab
            // 
            this.menuInputHeadOrientTypeLnDelimTab.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimTab.Name = "menuInputHeadOrientTypeLnDelimTab";
            this.menuInputHeadOrientTypeLnDelimTab.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimTab.Text = "[ \\t ] tab";
            this.menuInputHeadOrientTypeLnDelimTab.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimTab_Click);
            // 
            // menuInputHeadOrientTypeLnDelimUnderscore
            // 
            this.menuInputHeadOrientTypeLnDelimUnderscore.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimUnderscore.Name = "menuInputHeadOrientTypeLnDelimUnderscore";
            this.menuInputHeadOrientTypeLnDelimUnderscore.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimUnderscore.Text = "[ _ ] underscore";
            this.menuInputHeadOrientTypeLnDelimUnderscore.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimUnderscore_Click);
            // 
            // menuInputHeadOrientTypeLnDelimComma
            // 
            this.menuInputHeadOrientTypeLnDelimComma.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimComma.Name = "menuInputHeadOrientTypeLnDelimComma";
            this.menuInputHeadOrientTypeLnDelimComma.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimComma.Text = "[ , ] comma";
            this.menuInputHeadOrientTypeLnDelimComma.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimComma_Click);
            // 
            // menuInputHeadOrientTypeLnDelimPeriod
            // 
            this.menuInputHeadOrientTypeLnDelimPeriod.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimPeriod.Name = "menuInputHeadOrientTypeLnDelimPeriod";
            this.menuInputHeadOrientTypeLnDelimPeriod.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimPeriod.Text = "[ . ] period";
            this.menuInputHeadOrientTypeLnDelimPeriod.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimPeriod_Click);
            // 
            // menuInputHeadOrientTypeLnDelimColon
            // 
            this.menuInputHeadOrientTypeLnDelimColon.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimColon.Name = "menuInputHeadOrientTypeLnDelimColon";
            this.menuInputHeadOrientTypeLnDelimColon.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimColon.Text = "[ : ] colon";
            this.menuInputHeadOrientTypeLnDelimColon.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimColon_Click);
            // 
            // menuInputHeadOrientTypeLnDelimSemiColon
            // 
            this.menuInputHeadOrientTypeLnDelimSemiColon.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimSemiColon.Name = "menuInputHeadOrientTypeLnDelimSemiColon";
            this.menuInputHeadOrientTypeLnDelimSemiColon.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimSemiColon.Text = "[ ; ] semicolon";
            this.menuInputHeadOrientTypeLnDelimSemiColon.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimSemiColon_Click);
            // 
            // menuInputHeadOrientTypeLnDelimDash
            // 
            this.menuInputHeadOrientTypeLnDelimDash.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimDash.Name = "menuInputHeadOrientTypeLnDelimDash";
            this.menuInputHeadOrientTypeLnDelimDash.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimDash.Text = "[ - ] dash";
            this.menuInputHeadOrientTypeLnDelimDash.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimDash_Click);
            // 
            // menuInputHeadOrientTypeLnDelimPipe
            // 
            this.menuInputHeadOrientTypeLnDelimPipe.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimPipe.Name = "menuInputHeadOrientTypeLnDelimPipe";
            this.menuInputHeadOrientTypeLnDelimPipe.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimPipe.Text = "[ | ] pipe";
            this.menuInputHeadOrientTypeLnDelimPipe.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimPipe_Click);
            // 
            // menuInputHeadOrientTypeLnDelimStar
            // 
            this.menuInputHeadOrientTypeLnDelimStar.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimStar.Name = "menuInputHeadOrientTypeLnDelimStar";
            this.menuInputHeadOrientTypeLnDelimStar.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimStar.Text = "[ * ] star";
            this.menuInputHeadOrientTypeLnDelimStar.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimStar_Click);
            // 
            // menuInputHeadOrientTypeLnDelimEquals
            // 
            this.menuInputHeadOrientTypeLnDelimEquals.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimEquals.Name = "menuInputHeadOrientTypeLnDelimEquals";
            this.menuInputHeadOrientTypeLnDelimEquals.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimEquals.Text = "[ = ] equals";
            this.menuInputHeadOrientTypeLnDelimEquals.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimEquals_Click);
            // 
            // menuInputHeadOrientTypeLnDelimMoney
            // 
            this.menuInputHeadOrientTypeLnDelimMoney.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimMoney.Name = "menuInputHeadOrientTypeLnDelimMoney";
            this.menuInputHeadOrientTypeLnDelimMoney.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimMoney.Text = "[ $ ] money";
            this.menuInputHeadOrientTypeLnDelimMoney.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimMoney_Click);
            // 
            // menuInputHeadOrientTypeLnDelimPercent
            // 
            this.menuInputHeadOrientTypeLnDelimPercent.CheckOnClick = true;
            this.menuInputHeadOrientTypeLnDelimPercent.Name = "menuInputHeadOrientTypeLnDelimPercent";
            this.menuInputHeadOrientTypeLnDelimPercent.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeLnDelimPercent.Text = "[ % ] percent";
            this.menuInputHeadOrientTypeLnDelimPercent.Click += new System.EventHandler(this.menuInputHeadOrientTypeLnDelimPercent_Click);
            // 
            // menuInputHeadOrientTypeValDelim
            // 
            this.menuInputHeadOrientTypeValDelim.BackColor = System.Drawing.SystemColors.Control;
            this.menuInputHeadOrientTypeValDelim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputHeadOrientTypeValDelimSpace,
            this.menuInputHeadOrientTypeValDelimNewLine,
            this.menuInputHeadOrientTypeValDelimTab,
            this.menuInputHeadOrientTypeValDelimUnderscore,
            this.menuInputHeadOrientTypeValDelimComma,
            this.menuInputHeadOrientTypeValDelimPeriod,
            this.menuInputHeadOrientTypeValDelimColon,
            this.menuInputHeadOrientTypeValDelimSemicolon,
            this.menuInputHeadOrientTypeValDelimDash,
            this.menuInputHeadOrientTypeValDelimPipe,
            this.menuInputHeadOrientTypeValDelimStar,
            this.menuInputHeadOrientTypeValDelimEquals,
            this.menuInputHeadOrientTypeValDelimPercent,
            this.menuInputHeadOrientTypeValDelimMoney});
            this.menuInputHeadOrientTypeValDelim.Name = "menuInputHeadOrientTypeValDelim";
            this.menuInputHeadOrientTypeValDelim.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelim.Text = "value delimiters";
            // 
            // menuInputHeadOrientTypeValDelimSpace
            // 
            this.menuInputHeadOrientTypeValDelimSpace.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimSpace.Name = "menuInputHeadOrientTypeValDelimSpace";
            this.menuInputHeadOrientTypeValDelimSpace.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimSpace.Text = "[   ] space";
            this.menuInputHeadOrientTypeValDelimSpace.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimSpace_Click);
            // 
            // menuInputHeadOrientTypeValDelimNewLine
            // 
            this.menuInputHeadOrientTypeValDelimNewLine.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimNewLine.Name = "menuInputHeadOrientTypeValDelimNewLine";
            this.menuInputHeadOrientTypeValDelimNewLine.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimNewLine.Text = "[ \\n ] newline";
            this.menuInputHeadOrientTypeValDelimNewLine.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimNewLine_Click);
            // 
            // menuInputHeadOrientTypeValDelimTab
            // 
            this.menuInputHeadOrientTypeValDelimTab.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimTab.Name = "menuInputHeadOrientTypeValDelimTab";
            this.menuInputHeadOrientTypeValDelimTab.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimTab.Text = "[ \\t ] tab";
            this.menuInputHeadOrientTypeValDelimTab.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimTab_Click);
            // 
            // menuInputHeadOrientTypeValDelimUnderscore
            // 
            this.menuInputHeadOrientTypeValDelimUnderscore.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimUnderscore.Name = "menuInputHeadOrientTypeValDelimUnderscore";
            this.menuInputHeadOrientTypeValDelimUnderscore.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimUnderscore.Text = "[ _ ] underscore";
            this.menuInputHeadOrientTypeValDelimUnderscore.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimUnderscore_Click);
            // 
            // menuInputHeadOrientTypeValDelimComma
            // 
            this.menuInputHeadOrientTypeValDelimComma.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimComma.Name = "menuInputHeadOrientTypeValDelimComma";
            this.menuInputHeadOrientTypeValDelimComma.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimComma.Text = "[ , ] comma";
            this.menuInputHeadOrientTypeValDelimComma.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimComma_Click);
            // 
            // menuInputHeadOrientTypeValDelimPeriod
            // 
            this.menuInputHeadOrientTypeValDelimPeriod.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimPeriod.Name = "menuInputHeadOrientTypeValDelimPeriod";
            this.menuInputHeadOrientTypeValDelimPeriod.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimPeriod.Text = "[ . ] period";
            this.menuInputHeadOrientTypeValDelimPeriod.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimPeriod_Click);
            // 
            // menuInputHeadOrientTypeValDelimColon
            // 
            this.menuInputHeadOrientTypeValDelimColon.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimColon.Name = "menuInputHeadOrientTypeValDelimColon";
            this.menuInputHeadOrientTypeValDelimColon.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimColon.Text = "[ : ] colon";
            this.menuInputHeadOrientTypeValDelimColon.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimColon_Click);
            // 
            // menuInputHeadOrientTypeValDelimSemicolon
            // 
            this.menuInputHeadOrientTypeValDelimSemicolon.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimSemicolon.Name = "menuInputHeadOrientTypeValDelimSemicolon";
            this.menuInputHeadOrientTypeValDelimSemicolon.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimSemicolon.Text = "[ ; ] semicolon";
            this.menuInputHeadOrientTypeValDelimSemicolon.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimSemicolon_Click);
            // 
            // menuInputHeadOrientTypeValDelimDash
            // 
            this.menuInputHeadOrientTypeValDelimDash.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimDash.Name = "menuInputHeadOrientTypeValDelimDash";
            this.menuInputHeadOrientTypeValDelimDash.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimDash.Text = "[ - ] dash";
            this.menuInputHeadOrientTypeValDelimDash.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimDash_Click);
            // 
            // menuInputHeadOrientTypeValDelimStar
            // 
            this.menuInputHeadOrientTypeValDelimStar.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimStar.Name = "menuInputHeadOrientTypeValDelimStar";
            this.menuInputHeadOrientTypeValDelimStar.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimStar.Text = "[ * ] star";
            this.menuInputHeadOrientTypeValDelimStar.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimStar_Click);
            // 
            // menuInputHeadOrientTypeValDelimPipe
            // 
            this.menuInputHeadOrientTypeValDelimPipe.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimPipe.Name = "menuInputHeadOrientTypeValDelimPipe";
            this.menuInputHeadOrientTypeValDelimPipe.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimPipe.Text = "[ | ] pipe";
            this.menuInputHeadOrientTypeValDelimPipe.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimPipe_Click);
            // 
            // menuInputHeadOrientTypeValDelimPercent
            // 
            this.menuInputHeadOrientTypeValDelimPercent.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimPercent.Name = "menuInputHeadOrientTypeValDelimPercent";
            this.menuInputHeadOrientTypeValDelimPercent.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimPercent.Text = "[ % ] percent";
            this.menuInputHeadOrientTypeValDelimPercent.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimPercent_Click);
            // 
            // menuInputHeadOrientTypeValDelimEquals
            // 
            this.menuInputHeadOrientTypeValDelimEquals.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimEquals.Name = "menuInputHeadOrientTypeValDelimEquals";
            this.menuInputHeadOrientTypeValDelimEquals.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimEquals.Text = "[ = ] equals";
            this.menuInputHeadOrientTypeValDelimEquals.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimEquals_Click);
            // 
            // menuInputHeadOrientTypeValDelimMoney
            // 
            this.menuInputHeadOrientTypeValDelimMoney.CheckOnClick = true;
            this.menuInputHeadOrientTypeValDelimMoney.Name = "menuInputHeadOrientTypeValDelimMoney";
            this.menuInputHeadOrientTypeValDelimMoney.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadOrientTypeValDelimMoney.Text = "[ $ ] money";
            this.menuInputHeadOrientTypeValDelimMoney.Click += new System.EventHandler(this.menuInputHeadOrientTypeValDelimMoney_Click);
            // 
            // menuInputHeadLittleEndian
            // 
            this.menuInputHeadLittleEndian.CheckOnClick = true;
            this.menuInputHeadLittleEndian.Name = "menuInputHeadLittleEndian";
            this.menuInputHeadLittleEndian.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadLittleEndian.Text = "little endian";
            this.menuInputHeadLittleEndian.Click += new System.EventHandler(this.menuInputHeadLittleEndian_Click);
            // 
            // menuInputHeadBigEndian
            // 
            this.menuInputHeadBigEndian.CheckOnClick = true;
            this.menuInputHeadBigEndian.Name = "menuInputHeadBigEndian";
            this.menuInputHeadBigEndian.Size = new System.Drawing.Size(163, 22);
            this.menuInputHeadBigEndian.Text = "big endian";
            this.menuInputHeadBigEndian.Click += new System.EventHandler(this.menuInputHeadBigEndian_Click);
            // 
            // toolStripSeparatorAppliedKinState
            // 
            this.toolStripSeparatorAppliedKinState.Name = "toolStripSeparatorAppliedKinState";
            this.toolStripSeparatorAppliedKinState.Size = new System.Drawing.Size(209, 6);
            // 
            // menuInputHeadOrientUnits
            // 
            this.menuInputHeadOrientUnits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputHeadOrientUnitsRad,
            this.menuInputHeadOrientUnitsDeg,
            this.menuInputHeadOrientUnitsPerOne,
            this.menuInputHeadOrientUnitsPerHun});
            this.menuInputHeadOrientUnits.Name = "menuInputHeadOrientUnits";
            this.menuInputHeadOrientUnits.Size = new System.Drawing.Size(212, 22);
            this.menuInputHeadOrientUnits.Text = "Input Units";
            // 
            // menuInputHeadOrientUnitsRad
            // 
            this.menuInputHeadOrientUnitsRad.CheckOnClick = true;
            this.menuInputHeadOrientUnitsRad.Name = "menuInputHeadOrientUnitsRad";
            this.menuInputHeadOrientUnitsRad.Size = new System.Drawing.Size(168, 22);
            this.menuInputHeadOrientUnitsRad.Text = "radians";
            this.menuInputHeadOrientUnitsRad.Click += new System.EventHandler(this.menuInputHeadOrientUnitsRad_Click);
            // 
            // menuInputHeadOrientUnitsDeg
            // 
            this.menuInputHeadOrientUnitsDeg.CheckOnClick = true;
            this.menuInputHeadOrientUnitsDeg.Name = "menuInputHeadOrientUnitsDeg";
            this.menuInputHeadOrientUnitsDeg.Size = new System.Drawing.Size(168, 22);
            this.menuInputHeadOrientUnitsDeg.Text = "degrees";
            this.menuInputHeadOrientUnitsDeg.Click += new System.EventHandler(this.menuInputHeadOrientUnitsDeg_Click);
            // 
            // menuInputHeadOrientUnitsPerOne
            // 
            this.menuInputHeadOrientUnitsPerOne.CheckOnClick = true;
            this.menuInputHeadOrientUnitsPerOne.Name = "menuInputHeadOrientUnitsPerOne";
            this.menuInputHeadOrientUnitsPerOne.Size = new System.Drawing.Size(168, 22);
            this.menuInputHeadOrientUnitsPerOne.Text = "percents (0-1)";
            this.menuInputHeadOrientUnitsPerOne.Click += new System.EventHandler(this.menuInputHeadOrientUnitsPerOne_Click);
            // 
            // menuInputHeadOrientUnitsPerHun
            // 
            this.menuInputHeadOrientUnitsPerHun.CheckOnClick = true;
            this.menuInputHeadOrientUnitsPerHun.Name = "menuInputHeadOrientUnitsPerHun";
            this.menuInputHeadOrientUnitsPerHun.Size = new System.Drawing.Size(168, 22);
            this.menuInputHeadOrientUnitsPerHun.Text = "percents (0-100)";
            this.menuInputHeadOrientUnitsPerHun.Click += new System.EventHandler(this.menuInputHeadOrientUnitsPerHun_Click);
            // 
            // menuInputHeadOrientOrient
            // 
            this.menuInputHeadOrientOrient.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInputHeadOrientOrientYawRightPos,
            this.menuInputHeadOrientOrientYawLeftPos,
            this.tlstrpHeadOrientYaw,
            this.menuInputHeadOrientOrientPitchUpPos,
            this.menuInputHeadOrientOrientPitchDownPos,
            this.tlstrpHeadOrientRoll,
            this.menuInputHeadOrientOrientRollRightPos,
            this.menuInputHeadOrientOrientRollLeftPos});
            this.menuInputHeadOrientOrient.Name = "menuInputHeadOrientOrient";
            this.menuInputHeadOrientOrient.Size = new System.Drawing.Size(212, 22);
            this.menuInputHeadOrientOrient.Text = "Axis Orientation";
            // 
            // menuInputHeadOrientOrientYawRightPos
            // 
            this.menuInputHeadOrientOrientYawRightPos.CheckOnClick = true;
            this.menuInputHeadOrientOrientYawRightPos.Name = "menuInputHeadOrientOrientYawRightPos";
            this.menuInputHeadOrientOrientYawRightPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputHeadOrientOrientYawRightPos.Text = "yaw: left (-), right (+)";
            this.menuInputHeadOrientOrientYawRightPos.Click += new System.EventHandler(this.menuInputHeadOrientOrientYawRightPos_Click);
            // 
            // menuInputHeadOrientOrientYawLeftPos
            // 
            this.menuInputHeadOrientOrientYawLeftPos.CheckOnClick = true;
            this.menuInputHeadOrientOrientYawLeftPos.Name = "menuInputHeadOrientOrientYawLeftPos";
            this.menuInputHeadOrientOrientYawLeftPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputHeadOrientOrientYawLeftPos.Text = "yaw: left (+), right (-)";
            this.menuInputHeadOrientOrientYawLeftPos.Click += new System.EventHandler(this.menuInputHeadOrientOrientYawLeftPos_Click);
            // 
            // tlstrpHeadOrientYaw
            // 
            this.tlstrpHeadOrientYaw.Name = "tlstrpHeadOrientYaw";
            this.tlstrpHeadOrientYaw.Size = new System.Drawing.Size(250, 6);
            // 
            // menuInputHeadOrientOrientPitchUpPos
            // 
            this.menuInputHeadOrientOrientPitchUpPos.CheckOnClick = true;
            this.menuInputHeadOrientOrientPitchUpPos.Name = "menuInputHeadOrientOrientPitchUpPos";
            this.menuInputHeadOrientOrientPitchUpPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputHeadOrientOrientPitchUpPos.Text = "pitch: down/fwd (-), up/back (+)";
            this.menuInputHeadOrientOrientPitchUpPos.Click += new System.EventHandler(this.menuInputHeadOrientOrientPitchUpPos_Click);
            // 
            // menuInputHeadOrientOrientPitchDownPos
            // 
            this.menuInputHeadOrientOrientPitchDownPos.CheckOnClick = true;
            this.menuInputHeadOrientOrientPitchDownPos.Name = "menuInputHeadOrientOrientPitchDownPos";
            this.menuInputHeadOrientOrientPitchDownPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputHeadOrientOrientPitchDownPos.Text = "pitch: down/fwd (+), up/back (-)";
            this.menuInputHeadOrientOrientPitchDownPos.Click += new System.EventHandler(this.menuInputHeadOrientOrientPitchDownPos_Click);
            // 
            // tlstrpHeadOrientRoll
            // 
            this.tlstrpHeadOrientRoll.Name = "tlstrpHeadOrientRoll";
            this.tlstrpHeadOrientRoll.Size = new System.Drawing.Size(250, 6);
            // 
            // menuInputHeadOrientOrientRollRightPos
            // 
            this.menuInputHeadOrientOrientRollRightPos.CheckOnClick = true;
            this.menuInputHeadOrientOrientRollRightPos.Name = "menuInputHeadOrientOrientRollRightPos";
            this.menuInputHeadOrientOrientRollRightPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputHeadOrientOrientRollRightPos.Text = "roll: left (-), right (+)";
            this.menuInputHeadOrientOrientRollRightPos.Click += new System.EventHandler(this.menuInputHeadOrientOrientRollRightPos_Click);
            // 
            // menuInputHeadOrientOrientRollLeftPos
            // 
            this.menuInputHeadOrientOrientRollLeftPos.CheckOnClick = true;
            this.menuInputHeadOrientOrientRollLeftPos.Name = "menuInputHeadOrientOrientRollLeftPos";
            this.menuInputHeadOrientOrientRollLeftPos.Size = new System.Drawing.Size(253, 22);
            this.menuInputHeadOrientOrientRollLeftPos.Text = "roll: left (+), right (-)";
            this.menuInputHeadOrientOrientRollLeftPos.Click += new System.EventHandler(this.menuInputHeadOrientOrientRollLeftPos_Click);
            // 
            // menuInputHeadOrientOrder
            // 
            this.menuInputHeadOrientOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.menuInputHeadOrientOrderYawTypeHeader,
this.menucmboxInputHeadOrientDataType,
this.tlstrpInputHeadOrientOrder,
this.menuInputHeadOrientOrderYawHeader,
this.menucmboxInputHeadOrientOrderYaw,
this.menuInputHeadOrientOrderYawStartByteHeader,
this.menutxtboxInputHeadOrientOrderYawStartByte,
this.toolstripSeparator100,
this.menuInputHeadOrientOrderPitchHeader,
this.menucmboxInputHeadOrientOrderPitch,
this.menuInputHeadOrientOrderPitchStartByteHeader,
this.menutxtboxInputHeadOrientOrderPitchStartByte,
this.toolStripSeparator38,
this.menuInputHeadOrientOrderRollHeader,
this.menucmboxInputHeadOrientOrderRoll,
this.menuInputHeadOrientOrderRollStartByteHeader,
this.menutxtboxInputHeadOrientOrderRollStartByte});
            this.menuInputHeadOrientOrder.Name = "menuInputHeadOrientOrder";
            this.menuInputHeadOrientOrder.Size = new System.Drawing.Size(212, 22);
            this.menuInputHeadOrientOrder.Text = "Axis Order";
            // 
            // menuInputHeadOrientOrderYawTypeHeader
            // 
            this.menuInputHeadOrientOrderYawTypeHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputHeadOrientOrderYawTypeHeader.Name = "menuInputHeadOrientOrderYawTypeHeader";
            this.menuInputHeadOrientOrderYawTypeHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputHeadOrientOrderYawTypeHeader.Text = "Type";
            // 
            // menucmboxInputHeadOrientDataType
            // 
            this.menucmboxInputHeadOrientDataType.Items.AddRange(new object[] {
"not included",
"Int16 (short): 2 bytes",
"UInt16 (ushort): 2 bytes",
"Int32 (int): 4 bytes",
"UInt32 (uint): 4 bytes",
"Single (float): 4 bytes",
"Int64 (long): 8 bytes",
"UInt64 (ulong): 8 bytes",
"Double (double): 8 bytes"});
            this.menucmboxInputHeadOrientDataType.Name = "menucmboxInputHeadOrientDataType";
            this.menucmboxInputHeadOrientDataType.Size = new System.Drawing.Size(135, 23);
            this.menucmboxInputHeadOrientDataType.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputHeadOrientDataType_SelectedIndexChanged);
            // 
            // tlstrpInputHeadOrientOrder
            // 
            this.tlstrpInputHeadOrientOrder.Name = "tlstrpInputHeadOrientOrder";
            this.tlstrpInputHeadOrientOrder.Size = new System.Drawing.Size(192, 6);
            // 
            // menuInputHeadOrientOrderYawHeader
            // 
            this.menuInputHeadOrientOrderYawHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.menuInputHeadOrientOrderYawHeader.Name = "menuInputHeadOrientOrderYawHeader";
            this.menuInputHeadOrientOrderYawHeader.Size = new System.Drawing.Size(195, 22);
            this.menuInputHeadOrientOrderYawHeader.Text = "Yaw";
            // 
            // menucmboxInputHeadOrientOrderYaw
            // 
            this.menucmboxInputHeadOrientOrderYaw.Items.AddRange(new object[] {
"not included",
"first",
"second",
"third"});
            this.menucmboxInputHeadOrientOrderYaw.Name = "menucmboxInputHeadOrientOrderYaw";
            this.menucmboxInputHeadOrientOrderYaw.Size = new System.Drawing.Size(121, 23);
            this.menucmboxInputHeadOrientOrderYaw.SelectedIndexChanged += new System.EventHandler(this.menucmboxInputHeadOrientOrderYaw_SelectedIndexChanged);
        }
    }
}
