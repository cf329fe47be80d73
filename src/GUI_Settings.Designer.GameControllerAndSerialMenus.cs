/*
 * Sets up the head-orientation, controller hot-key, serial and UDP menu items and attaches their
 * event handlers.
 */
namespace _norvoNo
{
    public partial class GUI_Settings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Text box widths reuse maxQueueSize as their pixel width.
        /// </summary>
        private void InitializeComponentPart4()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI_Settings));
            menuInputHeadOrientOrderYawStartByteHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientOrderYawStartByteHeader.Name = "menuInputHeadOrientOrderYawStartByteHeader";
            menuInputHeadOrientOrderYawStartByteHeader.Size = new System.Drawing.Size(195, 22);
            menuInputHeadOrientOrderYawStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputHeadOrientOrderYawStartByte
            // 
            menutxtboxInputHeadOrientOrderYawStartByte.Name = "menutxtboxInputHeadOrientOrderYawStartByte";
            menutxtboxInputHeadOrientOrderYawStartByte.Size = new System.Drawing.Size(maxQueueSize, 23);
            menutxtboxInputHeadOrientOrderYawStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(menutxtboxInputHeadOrientOrderYawStartByte_KeyDown);
            menutxtboxInputHeadOrientOrderYawStartByte.TextChanged += new System.EventHandler(menutxtboxInputHeadOrientOrderYawStartByte_TextChanged);
            // 
            // toolstripSeparator100
            // 
            toolstripSeparator100.Name = "toolstripSeparator100";
            toolstripSeparator100.Size = new System.Drawing.Size(192, 6);
            menuInputHeadOrientOrderPitchHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientOrderPitchHeader.Name = "menuInputHeadOrientOrderPitchHeader";
            menuInputHeadOrientOrderPitchHeader.Size = new System.Drawing.Size(195, 22);
            menuInputHeadOrientOrderPitchHeader.Text = "Pitch";
            // 
            // menucmboxInputHeadOrientOrderPitch
            // 
            menucmboxInputHeadOrientOrderPitch.Items.AddRange(new object[] {
            "not included",
            "first",
            "second",
            "third"});
            menucmboxInputHeadOrientOrderPitch.Name = "menucmboxInputHeadOrientOrderPitch";
            menucmboxInputHeadOrientOrderPitch.Size = new System.Drawing.Size(121, 23);
            menucmboxInputHeadOrientOrderPitch.SelectedIndexChanged += new System.EventHandler(menucmboxInputHeadOrientOrderPitch_SelectedIndexChanged);
            menuInputHeadOrientOrderPitchStartByteHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientOrderPitchStartByteHeader.Name = "menuInputHeadOrientOrderPitchStartByteHeader";
            menuInputHeadOrientOrderPitchStartByteHeader.Size = new System.Drawing.Size(195, 22);
            menuInputHeadOrientOrderPitchStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputHeadOrientOrderPitchStartByte
            // 
            menutxtboxInputHeadOrientOrderPitchStartByte.Name = "menutxtboxInputHeadOrientOrderPitchStartByte";
            menutxtboxInputHeadOrientOrderPitchStartByte.Size = new System.Drawing.Size(maxQueueSize, 23);
            menutxtboxInputHeadOrientOrderPitchStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(menutxtboxInputHeadOrientOrderPitchStartByte_KeyDown);
            menutxtboxInputHeadOrientOrderPitchStartByte.TextChanged += new System.EventHandler(menutxtboxInputHeadOrientOrderPitchStartByte_TextChanged);
            // 
            // toolStripSeparator38
            // 
            toolStripSeparator38.Name = "toolStripSeparator38";
            toolStripSeparator38.Size = new System.Drawing.Size(192, 6);
            menuInputHeadOrientOrderRollHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientOrderRollHeader.Name = "menuInputHeadOrientOrderRollHeader";
            menuInputHeadOrientOrderRollHeader.Size = new System.Drawing.Size(195, 22);
            menuInputHeadOrientOrderRollHeader.Text = "Roll";
            // 
            // menucmboxInputHeadOrientOrderRoll
            // 
            menucmboxInputHeadOrientOrderRoll.Items.AddRange(new object[] {
            "not included",
            "first",
            "second",
            "third"});
            menucmboxInputHeadOrientOrderRoll.Name = "menucmboxInputHeadOrientOrderRoll";
            menucmboxInputHeadOrientOrderRoll.Size = new System.Drawing.Size(121, 23);
            menucmboxInputHeadOrientOrderRoll.SelectedIndexChanged += new System.EventHandler(menucmboxInputHeadOrientOrderRoll_SelectedIndexChanged);
            menuInputHeadOrientOrderRollStartByteHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientOrderRollStartByteHeader.Name = "menuInputHeadOrientOrderRollStartByteHeader";
            menuInputHeadOrientOrderRollStartByteHeader.Size = new System.Drawing.Size(195, 22);
            menuInputHeadOrientOrderRollStartByteHeader.Text = "Byte Start Position";
            // 
            // menutxtboxInputHeadOrientOrderRollStartByte
            // 
            menutxtboxInputHeadOrientOrderRollStartByte.Name = "menutxtboxInputHeadOrientOrderRollStartByte";
            menutxtboxInputHeadOrientOrderRollStartByte.Size = new System.Drawing.Size(maxQueueSize, 23);
            menutxtboxInputHeadOrientOrderRollStartByte.KeyDown += new System.Windows.Forms.KeyEventHandler(menutxtboxInputHeadOrientOrderRollStartByte_KeyDown);
            menutxtboxInputHeadOrientOrderRollStartByte.TextChanged += new System.EventHandler(menutxtboxInputHeadOrientOrderRollStartByte_TextChanged);
            // 
            // menuInputHeadOrientLimit
            // 
            menuInputHeadOrientLimit.CheckOnClick = true;
            menuInputHeadOrientLimit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuInputHeadOrientLimitYawHeader,
            menuInputHeadOrientLimitYawHalf,
            menuInputHeadOrientLimitYawPos,
            menuInputHeadOrientLimitYawBalance,
            toolStripSeparator37,
            menuInputHeadOrientLimitPitchHeader,
            menuInputHeadOrientLimitPitchHalf,
            menuInputHeadOrientLimitPitchPos,
            menuInputHeadOrientLimitPitchBalance,
            toolStripSeparator1,
            menuInputHeadOrientLimitRollHeader,
            menuInputHeadOrientLimitRollHalf,
            menuInputHeadOrientLimitRollPos,
            menuInputHeadOrientLimitRollBalance});
            menuInputHeadOrientLimit.Name = "menuInputHeadOrientLimit";
            menuInputHeadOrientLimit.Size = new System.Drawing.Size(212, 22);
            menuInputHeadOrientLimit.Text = "Value Limits";
            // 
            // menuInputHeadOrientLimitYawHeader
            // 
            menuInputHeadOrientLimitYawHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientLimitYawHeader.Name = "menuInputHeadOrientLimitYawHeader";
            menuInputHeadOrientLimitYawHeader.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitYawHeader.Text = "Yaw";
            // 
            // menuInputHeadOrientLimitYawHalf
            // 
            menuInputHeadOrientLimitYawHalf.CheckOnClick = true;
            menuInputHeadOrientLimitYawHalf.Name = "menuInputHeadOrientLimitYawHalf";
            menuInputHeadOrientLimitYawHalf.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitYawHalf.Text = "half values";
            menuInputHeadOrientLimitYawHalf.Click += new System.EventHandler(menuInputHeadOrientLimitYawHalf_Click);
            // 
            // menuInputHeadOrientLimitYawPos
            // 
            menuInputHeadOrientLimitYawPos.CheckOnClick = true;
            menuInputHeadOrientLimitYawPos.Name = "menuInputHeadOrientLimitYawPos";
            menuInputHeadOrientLimitYawPos.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitYawPos.Text = "0 : 360";
            menuInputHeadOrientLimitYawPos.Click += new System.EventHandler(menuInputHeadOrientLimitYawPos_Click);
            // 
            // menuInputHeadOrientLimitYawBalance
            // 
            menuInputHeadOrientLimitYawBalance.CheckOnClick = true;
            menuInputHeadOrientLimitYawBalance.Name = "menuInputHeadOrientLimitYawBalance";
            menuInputHeadOrientLimitYawBalance.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitYawBalance.Text = "-180 : 180";
            menuInputHeadOrientLimitYawBalance.Click += new System.EventHandler(menuInputHeadOrientLimitYawBalance_Click);
            // 
            // toolStripSeparator37
            // 
            toolStripSeparator37.Name = "toolStripSeparator37";
            toolStripSeparator37.Size = new System.Drawing.Size(131, 6);
            // 
            // menuInputHeadOrientLimitPitchHeader
            // 
            menuInputHeadOrientLimitPitchHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientLimitPitchHeader.Name = "menuInputHeadOrientLimitPitchHeader";
            menuInputHeadOrientLimitPitchHeader.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitPitchHeader.Text = "Pitch";
            // 
            // menuInputHeadOrientLimitPitchHalf
            // 
            menuInputHeadOrientLimitPitchHalf.CheckOnClick = true;
            menuInputHeadOrientLimitPitchHalf.Name = "menuInputHeadOrientLimitPitchHalf";
            menuInputHeadOrientLimitPitchHalf.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitPitchHalf.Text = "half values";
            menuInputHeadOrientLimitPitchHalf.Click += new System.EventHandler(menuInputHeadOrientLimitPitchHalf_Click);
            // 
            // menuInputHeadOrientLimitPitchPos
            // 
            menuInputHeadOrientLimitPitchPos.CheckOnClick = true;
            menuInputHeadOrientLimitPitchPos.Name = "menuInputHeadOrientLimitPitchPos";
            menuInputHeadOrientLimitPitchPos.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitPitchPos.Text = "0 : 360";
            menuInputHeadOrientLimitPitchPos.Click += new System.EventHandler(menuInputHeadOrientLimitPitchPos_Click);
            // 
            // menuInputHeadOrientLimitPitchBalance
            // 
            menuInputHeadOrientLimitPitchBalance.CheckOnClick = true;
            menuInputHeadOrientLimitPitchBalance.Name = "menuInputHeadOrientLimitPitchBalance";
            menuInputHeadOrientLimitPitchBalance.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitPitchBalance.Text = "-180 :180";
            menuInputHeadOrientLimitPitchBalance.Click += new System.EventHandler(menuInputHeadOrientLimitPitchBalance_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(131, 6);
            // 
            // menuInputHeadOrientLimitRollHeader
            // 
            menuInputHeadOrientLimitRollHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuInputHeadOrientLimitRollHeader.Name = "menuInputHeadOrientLimitRollHeader";
            menuInputHeadOrientLimitRollHeader.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitRollHeader.Text = "Roll";
            // 
            // menuInputHeadOrientLimitRollHalf
            // 
            menuInputHeadOrientLimitRollHalf.CheckOnClick = true;
            menuInputHeadOrientLimitRollHalf.Name = "menuInputHeadOrientLimitRollHalf";
            menuInputHeadOrientLimitRollHalf.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitRollHalf.Text = "half values";
            menuInputHeadOrientLimitRollHalf.Click += new System.EventHandler(menuInputHeadOrientLimitRollHalf_Click);
            // 
            // menuInputHeadOrientLimitRollPos
            // 
            menuInputHeadOrientLimitRollPos.CheckOnClick = true;
            menuInputHeadOrientLimitRollPos.Name = "menuInputHeadOrientLimitRollPos";
            menuInputHeadOrientLimitRollPos.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitRollPos.Text = "0 : 360";
            menuInputHeadOrientLimitRollPos.Click += new System.EventHandler(menuInputHeadOrientLimitRollPos_Click);
            // 
            // menuInputHeadOrientLimitRollBalance
            // 
            menuInputHeadOrientLimitRollBalance.CheckOnClick = true;
            menuInputHeadOrientLimitRollBalance.Name = "menuInputHeadOrientLimitRollBalance";
            menuInputHeadOrientLimitRollBalance.Size = new System.Drawing.Size(134, 22);
            menuInputHeadOrientLimitRollBalance.Text = "-180 : 180";
            menuInputHeadOrientLimitRollBalance.Click += new System.EventHandler(menuInputHeadOrientLimitRollBalance_Click);
            // 
            // menuInputHeadOrientRotationOrder
            // 
            menuInputHeadOrientRotationOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuHeadOrientRotationXYX,
            menuHeadOrientRotationXYZ,
            menuHeadOrientRotationXZX,
            menuHeadOrientRotationXZY,
            menuHeadOrientRotationYXY,
            menuHeadOrientRotationYXZ,
            menuHeadOrientRotationYZX,
            menuHeadOrientRotationYZY,
            menuHeadOrientRotationZXY,
            menuHeadOrientRotationZXZ,
            menuHeadOrientRotationZYX,
            menuHeadOrientRotationZYZ});
            menuInputHeadOrientRotationOrder.Name = "menuInputHeadOrientRotationOrder";
            menuInputHeadOrientRotationOrder.Size = new System.Drawing.Size(212, 22);
            menuInputHeadOrientRotationOrder.Text = "Rotation Order";
            // 
            // menuHeadOrientRotationXYX
            // 
            menuHeadOrientRotationXYX.CheckOnClick = true;
            menuHeadOrientRotationXYX.Name = "menuHeadOrientRotationXYX";
            menuHeadOrientRotationXYX.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationXYX.Text = "XYX";
            menuHeadOrientRotationXYX.Click += new System.EventHandler(menuHeadOrientRotationXYX_Click);
            // 
            // menuHeadOrientRotationXYZ
            // 
            menuHeadOrientRotationXYZ.CheckOnClick = true;
            menuHeadOrientRotationXYZ.Name = "menuHeadOrientRotationXYZ";
            menuHeadOrientRotationXYZ.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationXYZ.Text = "XYZ";
            menuHeadOrientRotationXYZ.Click += new System.EventHandler(menuHeadOrientRotationXYZ_Click);
            // 
            // menuHeadOrientRotationXZX
            // 
            menuHeadOrientRotationXZX.CheckOnClick = true;
            menuHeadOrientRotationXZX.Name = "menuHeadOrientRotationXZX";
            menuHeadOrientRotationXZX.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationXZX.Text = "XZX";
            menuHeadOrientRotationXZX.Click += new System.EventHandler(menuHeadOrientRotationXZX_Click);
            // 
            // menuHeadOrientRotationXZY
            // 
            menuHeadOrientRotationXZY.CheckOnClick = true;
            menuHeadOrientRotationXZY.Name = "menuHeadOrientRotationXZY";
            menuHeadOrientRotationXZY.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationXZY.Text = "XZY";
            menuHeadOrientRotationXZY.Click += new System.EventHandler(menuHeadOrientRotationXZY_Click);
            // 
            // menuHeadOrientRotationYXY
            // 
            menuHeadOrientRotationYXY.CheckOnClick = true;
            menuHeadOrientRotationYXY.Name = "menuHeadOrientRotationYXY";
            menuHeadOrientRotationYXY.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationYXY.Text = "YXY";
            menuHeadOrientRotationYXY.Click += new System.EventHandler(menuHeadOrientRotationYXY_Click);
            // 
            // menuHeadOrientRotationYXZ
            // 
            menuHeadOrientRotationYXZ.CheckOnClick = true;
            menuHeadOrientRotationYXZ.Name = "menuHeadOrientRotationYXZ";
            menuHeadOrientRotationYXZ.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationYXZ.Text = "YXZ";
            menuHeadOrientRotationYXZ.Click += new System.EventHandler(menuHeadOrientRotationYXZ_Click);
            // 
            // menuHeadOrientRotationYZX
            // 
            menuHeadOrientRotationYZX.CheckOnClick = true;
            menuHeadOrientRotationYZX.Name = "menuHeadOrientRotationYZX";
            menuHeadOrientRotationYZX.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationYZX.Text = "YZX";
            menuHeadOrientRotationYZX.Click += new System.EventHandler(menuHeadOrientRotationYZX_Click);
            // 
            // menuHeadOrientRotationYZY
            // 
            menuHeadOrientRotationYZY.CheckOnClick = true;
            menuHeadOrientRotationYZY.Name = "menuHeadOrientRotationYZY";
            menuHeadOrientRotationYZY.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationYZY.Text = "YZY";
            menuHeadOrientRotationYZY.Click += new System.EventHandler(menuHeadOrientRotationYZY_Click);
            // 
            // menuHeadOrientRotationZXY
            // 
            menuHeadOrientRotationZXY.CheckOnClick = true;
            menuHeadOrientRotationZXY.Name = "menuHeadOrientRotationZXY";
            menuHeadOrientRotationZXY.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationZXY.Text = "ZXY";
            menuHeadOrientRotationZXY.Click += new System.EventHandler(menuHeadOrientRotationZXY_Click);
            // 
            // menuHeadOrientRotationZXZ
            // 
            menuHeadOrientRotationZXZ.CheckOnClick = true;
            menuHeadOrientRotationZXZ.Name = "menuHeadOrientRotationZXZ";
            menuHeadOrientRotationZXZ.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationZXZ.Text = "ZXZ";
            menuHeadOrientRotationZXZ.Click += new System.EventHandler(menuHeadOrientRotationZXZ_Click);
            // 
            // menuHeadOrientRotationZYX
            // 
            menuHeadOrientRotationZYX.CheckOnClick = true;
            menuHeadOrientRotationZYX.Name = "menuHeadOrientRotationZYX";
            menuHeadOrientRotationZYX.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationZYX.Text = "ZYX";
            menuHeadOrientRotationZYX.Click += new System.EventHandler(menuHeadOrientRotationZYX_Click);
            // 
            // menuHeadOrientRotationZYZ
            // 
            menuHeadOrientRotationZYZ.CheckOnClick = true;
            menuHeadOrientRotationZYZ.Name = "menuHeadOrientRotationZYZ";
            menuHeadOrientRotationZYZ.Size = new System.Drawing.Size(95, 22);
            menuHeadOrientRotationZYZ.Text = "ZYZ";
            menuHeadOrientRotationZYZ.Click += new System.EventHandler(menuHeadOrientRotationZYZ_Click);
            // 
            // menuGC
            // 
            menuGC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuGCProfileSave,
            menuGCProfileDelete,
            tlsrpMenuGCSelection,
            menuGCProfile,
            menucmbxGC,
            menuGCUse,
            toolStripSeparator10,
            toolStripSeparator50,
            menuGCYaw,
            menuGCPitch,
            menuGCRoll,
            toolStripSeparator8,
            menuGCHotKeys});
            menuGC.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            menuGC.Name = "menuGC";
            menuGC.Size = new System.Drawing.Size(127, 20);
            menuGC.Text = "Controller Channels";
            // 
            // menuGCProfileSave
            // 
            menuGCProfileSave.Image = (System.Drawing.Image)resources.GetObject("menuGCProfileSave.Image");
            menuGCProfileSave.Name = "menuGCProfileSave";
            menuGCProfileSave.Size = new System.Drawing.Size(260, 22);
            menuGCProfileSave.Text = "SAVE PROFILE";
            menuGCProfileSave.Click += new System.EventHandler(menuGCProfileSave_Click);
            // 
            // menuGCProfileDelete
            // 
            menuGCProfileDelete.Image = (System.Drawing.Image)resources.GetObject("menuGCProfileDelete.Image");
            menuGCProfileDelete.Name = "menuGCProfileDelete";
            menuGCProfileDelete.Size = new System.Drawing.Size(260, 22);
            menuGCProfileDelete.Text = "DELETE PROFILE";
            menuGCProfileDelete.Click += new System.EventHandler(menuGCProfileDelete_Click);
            // 
            // tlsrpMenuGCSelection
            // 
            tlsrpMenuGCSelection.Name = "tlsrpMenuGCSelection";
            tlsrpMenuGCSelection.Size = new System.Drawing.Size(257, 6);
            // 
            // menuGCProfile
            // 
            menuGCProfile.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuGCProfile.Name = "menuGCProfile";
            menuGCProfile.Size = new System.Drawing.Size(260, 22);
            menuGCProfile.Text = "Game Controller Text";
            // 
            // menucmbxGC
            // 
            menucmbxGC.Name = "menucmbxGC";
            menucmbxGC.Size = new System.Drawing.Size(200, 23);
            menucmbxGC.SelectedIndexChanged += new System.EventHandler(menucmbxGC_SelectedIndexChanged);
            // 
            // menuGCUse
            // 
            menuGCUse.Name = "menuGCUse";
            menuGCUse.Size = new System.Drawing.Size(260, 22);
            menuGCUse.Text = "use controller";
            menuGCUse.Click += new System.EventHandler(menuGCUse_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(257, 6);
            // 
            // toolStripSeparator50
            // 
            toolStripSeparator50.Name = "toolStripSeparator50";
            toolStripSeparator50.Size = new System.Drawing.Size(257, 6);
            // 
            // menuGCYaw
            // 
            menuGCYaw.Name = "menuGCYaw";
            menuGCYaw.Size = new System.Drawing.Size(260, 22);
            menuGCYaw.Text = "Yaw input axis";
            menuGCYaw.DropDownClosed += new System.EventHandler(menuGCYaw_DropDownClosed);
            menuGCYaw.DropDownOpened += new System.EventHandler(menuGCYaw_DropDownOpened);
            // 
            // menuGCPitch
            // 
            menuGCPitch.Name = "menuGCPitch";
            menuGCPitch.Size = new System.Drawing.Size(260, 22);
            menuGCPitch.Text = "Pitch input axis";
            menuGCPitch.DropDownClosed += new System.EventHandler(menuGCPitch_DropDownClosed);
            menuGCPitch.DropDownOpened += new System.EventHandler(menuGCPitch_DropDownOpened);
            // 
            // menuGCRoll
            // 
            menuGCRoll.Name = "menuGCRoll";
            menuGCRoll.Size = new System.Drawing.Size(260, 22);
            menuGCRoll.Text = "Roll input axis";
            menuGCRoll.DropDownClosed += new System.EventHandler(menuGCRoll_DropDownClosed);
            menuGCRoll.DropDownOpened += new System.EventHandler(menuGCRoll_DropDownOpened);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(257, 6);
            // 
            // menuGCHotKeys
            // 
            menuGCHotKeys.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuGCDisregards,
            toolStripSeparator51,
            toolStripSeparator52,
            menuGCEnableDisable,
            menuGCStartStop,
            toolStripSeparator39,
            menuGCCalibration,
            menuGCAdjustStim,
            menuGCAdjustChnlSens,
            menuGCAdjustChnlSmooth,
            menuGCResetDefaults,
            toolStripSeparator11,
            menuGCOverride,
            menuGCAdd,
            toolStripSeparator49,
            menuGCResetHMD,
            menuGCSetInitialVelocities,
            menuGCDisorient,
            menuGCTxtfile,
            toolStripSeparator12,
            menuGCMsfs,
            menuGCMsfsReplay,
            menuGCVR,
            menuGCCom,
            menuGCUDP,
            menuGCStartTextfile,
            menuGCRestartTxtfile});
            menuGCHotKeys.Name = "menuGCHotKeys";
            menuGCHotKeys.Size = new System.Drawing.Size(260, 22);
            menuGCHotKeys.Text = "Controller Hot Keys";
            // 
            // menuGCDisregards
            // 
            menuGCDisregards.Name = "menuGCDisregards";
            menuGCDisregards.Size = new System.Drawing.Size(273, 22);
            menuGCDisregards.Text = "Disregarded Channels for Hot Keys";
            menuGCDisregards.DropDownClosed += new System.EventHandler(menuGCDisregards_DropDownClosed);
            menuGCDisregards.DropDownOpened += new System.EventHandler(menuGCDisregards_DropDownOpened);
            // 
            // toolStripSeparator51
            // 
            toolStripSeparator51.Name = "toolStripSeparator51";
            toolStripSeparator51.Size = new System.Drawing.Size(270, 6);
            // 
            // toolStripSeparator52
            // 
            toolStripSeparator52.Name = "toolStripSeparator52";
            toolStripSeparator52.Size = new System.Drawing.Size(270, 6);
            // 
            // menuGCEnableDisable
            // 
            menuGCEnableDisable.Name = "menuGCEnableDisable";
            menuGCEnableDisable.Size = new System.Drawing.Size(273, 22);
            menuGCEnableDisable.Text = "Enable / Disable Game Controller";
            menuGCEnableDisable.DropDownClosed += new System.EventHandler(menuGCEnableDisable_DropDownClosed);
            menuGCEnableDisable.DropDownOpened += new System.EventHandler(menuGCEnableDisable_DropDownOpened);
            // 
            // menuGCStartStop
            // 
            menuGCStartStop.Name = "menuGCStartStop";
            menuGCStartStop.Size = new System.Drawing.Size(273, 22);
            menuGCStartStop.Text = "Start / Stop Stimulation";
            menuGCStartStop.DropDownClosed += new System.EventHandler(menuGCStartStop_DropDownClosed);
            menuGCStartStop.DropDownOpened += new System.EventHandler(menuGCStartStop_DropDownOpened);
            // 
            // toolStripSeparator39
            // 
            toolStripSeparator39.Name = "toolStripSeparator39";
            toolStripSeparator39.Size = new System.Drawing.Size(270, 6);
            // 
            // menuGCCalibration
            // 
            menuGCCalibration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuGCCalibrationStart,
            menuGCCalibrationSelect,
            menuGCCalibrationReturn});
            menuGCCalibration.Name = "menuGCCalibration";
            menuGCCalibration.Size = new System.Drawing.Size(273, 22);
            menuGCCalibration.Text = "User Calibration";
            // 
            // menuGCCalibrationStart
            // 
            menuGCCalibrationStart.Name = "menuGCCalibrationStart";
            menuGCCalibrationStart.Size = new System.Drawing.Size(194, 22);
            menuGCCalibrationStart.Text = "Start/Stop Calibration";
            menuGCCalibrationStart.DropDownClosed += new System.EventHandler(menuGCCalibrationStart_DropDownClosed);
            menuGCCalibrationStart.DropDownOpened += new System.EventHandler(menuGCCalibrationStart_DropDownOpened);
            // 
            // menuGCCalibrationSelect
            // 
            menuGCCalibrationSelect.Name = "menuGCCalibrationSelect";
            menuGCCalibrationSelect.Size = new System.Drawing.Size(194, 22);
            menuGCCalibrationSelect.Text = "Select";
            menuGCCalibrationSelect.DropDownClosed += new System.EventHandler(menuGCCalibrationSelect_DropDownClosed);
            menuGCCalibrationSelect.DropDownOpened += new System.EventHandler(menuGCCalibrationSelect_DropDownOpened);
            // 
            // menuGCCalibrationReturn
            // 
            menuGCCalibrationReturn.Name = "menuGCCalibrationReturn";
            menuGCCalibrationReturn.Size = new System.Drawing.Size(194, 22);
            menuGCCalibrationReturn.Text = "Back";
            menuGCCalibrationReturn.DropDownClosed += new System.EventHandler(menuGCCalibrationReturn_DropDownClosed);
            menuGCCalibrationReturn.DropDownOpened += new System.EventHandler(menuGCCalibrationReturn_DropDownOpened);
            // 
            // menuGCAdjustStim
            // 
            menuGCAdjustStim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuGCSyncStim,
            toolStripSeparator53,
            menuGCYawNeg,
            menuGCYawPos,
            toolStripSeparator21,
            menuGCPitchNeg,
            menuGCPitchPos,
            toolStripSeparator13,
            menuGCRollNeg,
            menuGCRollPos});
            menuGCAdjustStim.Name = "menuGCAdjustStim";
            menuGCAdjustStim.Size = new System.Drawing.Size(273, 22);
            menuGCAdjustStim.Text = "Adjust Peak Stim Value";
            // 
            // menuGCSyncStim
            // 
            menuGCSyncStim.Name = "menuGCSyncStim";
            menuGCSyncStim.Size = new System.Drawing.Size(168, 22);
            menuGCSyncStim.Text = "Toggle Sync Stim";
            menuGCSyncStim.DropDownClosed += new System.EventHandler(menuGCSyncStim_DropDownClosed);
            menuGCSyncStim.DropDownOpened += new System.EventHandler(menuGCSyncStim_DropDownOpened);
            // 
            // toolStripSeparator53
            // 
            toolStripSeparator53.Name = "toolStripSeparator53";
            toolStripSeparator53.Size = new System.Drawing.Size(165, 6);
            // 
            // menuGCYawNeg
            // 
            menuGCYawNeg.Name = "menuGCYawNeg";
            menuGCYawNeg.Size = new System.Drawing.Size(168, 22);
            menuGCYawNeg.Text = "Yaw (-)";
            menuGCYawNeg.DropDownClosed += new System.EventHandler(menuGCYawNeg_DropDownClosed);
            menuGCYawNeg.DropDownOpened += new System.EventHandler(menuGCYawNeg_DropDownOpened);
            // 
            // menuGCYawPos
            // 
            menuGCYawPos.Name = "menuGCYawPos";
            menuGCYawPos.Size = new System.Drawing.Size(168, 22);
            menuGCYawPos.Text = "Yaw (+)";
            menuGCYawPos.DropDownClosed += new System.EventHandler(menuGCYawPos_DropDownClosed);
            menuGCYawPos.DropDownOpened += new System.EventHandler(menuGCYawPos_DropDownOpened);
            // 
            // toolStripSeparator21
            // 
            toolStripSeparator21.Name = "toolStripSeparator21";
            toolStripSeparator21.Size = new System.Drawing.Size(165, 6);
            // 
            // menuGCPitchNeg
            // 
            menuGCPitchNeg.Name = "menuGCPitchNeg";
            menuGCPitchNeg.Size = new System.Drawing.Size(168, 22);
            menuGCPitchNeg.Text = "Pitch (-)";
            menuGCPitchNeg.DropDownClosed += new System.EventHandler(menuGCPitchNeg_DropDownClosed);
            menuGCPitchNeg.DropDownOpened += new System.EventHandler(menuGCPitchNeg_DropDownOpened);
            // 
            // menuGCPitchPos
            // 
            menuGCPitchPos.Name = "menuGCPitchPos";
            menuGCPitchPos.Size = new System.Drawing.Size(168, 22);
            menuGCPitchPos.Text = "Pitch (+)";
            menuGCPitchPos.DropDownClosed += new System.EventHandler(menuGCPitchPos_DropDownClosed);
            menuGCPitchPos.DropDownOpened += new System.EventHandler(menuGCPitchPos_DropDownOpened);
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(165, 6);
            // 
            // menuGCRollNeg
            // 
            menuGCRollNeg.Name = "menuGCRollNeg";
            menuGCRollNeg.Size = new System.Drawing.Size(168, 22);
            menuGCRollNeg.Text = "Roll (-)";
            menuGCRollNeg.DropDownClosed += new System.EventHandler(menuGCRollNeg_DropDownClosed);
            menuGCRollNeg.DropDownOpened += new System.EventHandler(menuGCRollNeg_DropDownOpened);
            // 
            // menuGCRollPos
            // 
            menuGCRollPos.Name = "menuGCRollPos";
            menuGCRollPos.Size = new System.Drawing.Size(168, 22);
            menuGCRollPos.Text = "Roll (+)";
            menuGCRollPos.DropDownClosed += new System.EventHandler(menuGCRollPos_DropDownClosed);
            menuGCRollPos.DropDownOpened += new System.EventHandler(menuGCRollPos_DropDownOpened);
            // 
            // menuGCAdjustChnlSens
            // 
            menuGCAdjustChnlSens.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuGCSyncSens,
            toolStripSeparator54,
            menuGCYawSensNeg,
            menuGCYawSensPos,
            toolStripSeparator43,
            menuGCPitchSensNeg,
            menuGCPitchSensPos,
            toolStripSeparator44,
            menuGCRollSensNeg,
            menuGCRollSensPos});
            menuGCAdjustChnlSens.Name = "menuGCAdjustChnlSens";
            menuGCAdjustChnlSens.Size = new System.Drawing.Size(273, 22);
            menuGCAdjustChnlSens.Text = "Adjust Channel Sensitivity Value";
            // 
            // menuGCSyncSens
            // 
            menuGCSyncSens.Name = "menuGCSyncSens";
            menuGCSyncSens.Size = new System.Drawing.Size(199, 22);
            menuGCSyncSens.Text = "Toggle Sync Sensitivity";
            menuGCSyncSens.DropDownClosed += new System.EventHandler(menuGCSyncSens_DropDownClosed);
            menuGCSyncSens.DropDownOpened += new System.EventHandler(menuGCSyncSens_DropDownOpened);
            // 
            // toolStripSeparator54
            // 
            toolStripSeparator54.Name = "toolStripSeparator54";
            toolStripSeparator54.Size = new System.Drawing.Size(196, 6);
            // 
            // menuGCYawSensNeg
            // 
            menuGCYawSensNeg.Name = "menuGCYawSensNeg";
            menuGCYawSensNeg.Size = new System.Drawing.Size(199, 22);
            menuGCYawSensNeg.Text = "Yaw (-)";
            menuGCYawSensNeg.DropDownClosed += new System.EventHandler(menuGCYawSensNeg_DropDownClosed);
            menuGCYawSensNeg.DropDownOpened += new System.EventHandler(menuGCYawSensNeg_DropDownOpened);
            // 
            // menuGCYawSensPos
            // 
            menuGCYawSensPos.Name = "menuGCYawSensPos";
            menuGCYawSensPos.Size = new System.Drawing.Size(199, 22);
            menuGCYawSensPos.Text = "Yaw (+)";
            menuGCYawSensPos.DropDownClosed += new System.EventHandler(menuGCYawSensPos_DropDownClosed);
            menuGCYawSensPos.DropDownOpened += new System.EventHandler(menuGCYawSensPos_DropDownOpened);
            // 
            // toolStripSeparator43
            // 
            toolStripSeparator43.Name = "toolStripSeparator43";
            toolStripSeparator43.Size = new System.Drawing.Size(196, 6);
            // 
            // menuGCPitchSensNeg
            // 
            menuGCPitchSensNeg.Name = "menuGCPitchSensNeg";
            menuGCPitchSensNeg.Size = new System.Drawing.Size(199, 22);
            menuGCPitchSensNeg.Text = "Pitch (-)";
            menuGCPitchSensNeg.DropDownClosed += new System.EventHandler(menuGCPitchSensNeg_DropDownClosed);
            menuGCPitchSensNeg.DropDownOpened += new System.EventHandler(menuGCPitchSensNeg_DropDownOpened);
            // 
            // menuGCPitchSensPos
            // 
            menuGCPitchSensPos.Name = "menuGCPitchSensPos";
            menuGCPitchSensPos.Size = new System.Drawing.Size(199, 22);
            menuGCPitchSensPos.Text = "Pitch (+)";
            menuGCPitchSensPos.DropDownClosed += new System.EventHandler(menuGCPitchSensPos_DropDownClosed);
            menuGCPitchSensPos.DropDownOpened += new System.EventHandler(menuGCPitchSensPos_DropDownOpened);
            // 
            // toolStripSeparator44
            // 
            toolStripSeparator44.Name = "toolStripSeparator44";
            toolStripSeparator44.Size = new System.Drawing.Size(196, 6);
            // 
            // menuGCRollSensNeg
            // 
            menuGCRollSensNeg.Name = "menuGCRollSensNeg";
            menuGCRollSensNeg.Size = new System.Drawing.Size(199, 22);
            menuGCRollSensNeg.Text = "Roll (-)";
            menuGCRollSensNeg.DropDownClosed += new System.EventHandler(menuGCRollSensNeg_DropDownClosed);
            menuGCRollSensNeg.DropDownOpened += new System.EventHandler(menuGCRollSensNeg_DropDownOpened);
            // 
            // menuGCRollSensPos
            // 
            menuGCRollSensPos.Name = "menuGCRollSensPos";
            menuGCRollSensPos.Size = new System.Drawing.Size(199, 22);
            menuGCRollSensPos.Text = "Roll (+)";
            menuGCRollSensPos.DropDownClosed += new System.EventHandler(menuGCRollSensPos_DropDownClosed);
            menuGCRollSensPos.DropDownOpened += new System.EventHandler(menuGCRollSensPos_DropDownOpened);
            // 
            // menuGCAdjustChnlSmooth
            // 
            menuGCAdjustChnlSmooth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuGCSyncSmooth,
            toolStripSeparator55,
            menuGCYawSmoothNeg,
            menuGCYawSmoothPos,
            toolStripSeparator46,
            menuGCPitchSmoothNeg,
            menuGCPitchSmoothPos,
            toolStripSeparator47,
            menuGCRollSmoothNeg,
            menuGCRollSmoothPos});
            menuGCAdjustChnlSmooth.Name = "menuGCAdjustChnlSmooth";
            menuGCAdjustChnlSmooth.Size = new System.Drawing.Size(273, 22);
            menuGCAdjustChnlSmooth.Text = "Adjust Channel Smoothing Value";
            // 
            // menuGCSyncSmooth
            // 
            menuGCSyncSmooth.Name = "menuGCSyncSmooth";
            menuGCSyncSmooth.Size = new System.Drawing.Size(186, 22);
            menuGCSyncSmooth.Text = "Toggle Sync Smooth";
            menuGCSyncSmooth.DropDownClosed += new System.EventHandler(menuGCSyncSmooth_DropDownClosed);
            menuGCSyncSmooth.DropDownOpened += new System.EventHandler(menuGCSyncSmooth_DropDownOpened);
            // 
            // toolStripSeparator55
            // 
            toolStripSeparator55.Name = "toolStripSeparator55";
            toolStripSeparator55.Size = new System.Drawing.Size(183, 6);
            // 
            // menuGCYawSmoothNeg
            // 
            menuGCYawSmoothNeg.Name = "menuGCYawSmoothNeg";
            menuGCYawSmoothNeg.Size = new System.Drawing.Size(186, 22);
            menuGCYawSmoothNeg.Text = "Yaw (-)";
            menuGCYawSmoothNeg.DropDownClosed += new System.EventHandler(menuGCYawSmoothNeg_DropDownClosed);
            menuGCYawSmoothNeg.DropDownOpened += new System.EventHandler(menuGCYawSmoothNeg_DropDownOpened);
            // 
            // menuGCYawSmoothPos
            // 
            menuGCYawSmoothPos.Name = "menuGCYawSmoothPos";
            menuGCYawSmoothPos.Size = new System.Drawing.Size(186, 22);
            menuGCYawSmoothPos.Text = "Yaw (+)";
            menuGCYawSmoothPos.DropDownClosed += new System.EventHandler(menuGCYawSmoothPos_DropDownClosed);
            menuGCYawSmoothPos.DropDownOpened += new System.EventHandler(menuGCYawSmoothPos_DropDownOpened);
            // 
            // toolStripSeparator46
            // 
            toolStripSeparator46.Name = "toolStripSeparator46";
            toolStripSeparator46.Size = new System.Drawing.Size(183, 6);
            // 
            // menuGCPitchSmoothNeg
            // 
            menuGCPitchSmoothNeg.Name = "menuGCPitchSmoothNeg";
            menuGCPitchSmoothNeg.Size = new System.Drawing.Size(186, 22);
            menuGCPitchSmoothNeg.Text = "Pitch (-)";
            menuGCPitchSmoothNeg.DropDownClosed += new System.EventHandler(menuGCPitchSmoothNeg_DropDownClosed);
            menuGCPitchSmoothNeg.DropDownOpened += new System.EventHandler(menuGCPitchSmoothNeg_DropDownOpened);
            // 
            // menuGCPitchSmoothPos
            // 
            menuGCPitchSmoothPos.Name = "menuGCPitchSmoothPos";
            menuGCPitchSmoothPos.Size = new System.Drawing.Size(186, 22);
            menuGCPitchSmoothPos.Text = "Pitch (+)";
            menuGCPitchSmoothPos.DropDownClosed += new System.EventHandler(menuGCPitchSmoothPos_DropDownClosed);
            menuGCPitchSmoothPos.DropDownOpened += new System.EventHandler(menuGCPitchSmoothPos_DropDownOpened);
            // 
            // toolStripSeparator47
            // 
            toolStripSeparator47.Name = "toolStripSeparator47";
            toolStripSeparator47.Size = new System.Drawing.Size(183, 6);
            // 
            // menuGCRollSmoothNeg
            // 
            menuGCRollSmoothNeg.Name = "menuGCRollSmoothNeg";
            menuGCRollSmoothNeg.Size = new System.Drawing.Size(186, 22);
            menuGCRollSmoothNeg.Text = "Roll (-)";
            menuGCRollSmoothNeg.DropDownClosed += new System.EventHandler(menuGCRollSmoothNeg_DropDownClosed);
            menuGCRollSmoothNeg.DropDownOpened += new System.EventHandler(menuGCRollSmoothNeg_DropDownOpened);
            // 
            // menuGCRollSmoothPos
            // 
            menuGCRollSmoothPos.Name = "menuGCRollSmoothPos";
            menuGCRollSmoothPos.Size = new System.Drawing.Size(186, 22);
            menuGCRollSmoothPos.Text = "Roll (+)";
            menuGCRollSmoothPos.DropDownClosed += new System.EventHandler(menuGCRollSmoothPos_DropDownClosed);
            menuGCRollSmoothPos.DropDownOpened += new System.EventHandler(menuGCRollSmoothPos_DropDownOpened);
            // 
            // menuGCResetDefaults
            // 
            menuGCResetDefaults.Name = "menuGCResetDefaults";
            menuGCResetDefaults.Size = new System.Drawing.Size(273, 22);
            menuGCResetDefaults.Text = "Reset User Defaults";
            menuGCResetDefaults.DropDownClosed += new System.EventHandler(menuGCResetDefaults_DropDownClosed);
            menuGCResetDefaults.DropDownOpened += new System.EventHandler(menuGCResetDefaults_DropDownOpened);
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(270, 6);
            // 
            // menuGCOverride
            // 
            menuGCOverride.Name = "menuGCOverride";
            menuGCOverride.Size = new System.Drawing.Size(273, 22);
            menuGCOverride.Text = "Override Stim";
            menuGCOverride.DropDownClosed += new System.EventHandler(menuGCOverride_DropDownClosed);
            menuGCOverride.DropDownOpened += new System.EventHandler(menuGCOverride_DropDownOpened);
            // 
            // menuGCAdd
            // 
            menuGCAdd.Name = "menuGCAdd";
            menuGCAdd.Size = new System.Drawing.Size(273, 22);
            menuGCAdd.Text = "Add to Stim";
            menuGCAdd.DropDownClosed += new System.EventHandler(menuGCAdd_DropDownClosed);
            menuGCAdd.DropDownOpened += new System.EventHandler(menuGCAdd_DropDownOpened);
            // 
            // toolStripSeparator49
            // 
            toolStripSeparator49.Name = "toolStripSeparator49";
            toolStripSeparator49.Size = new System.Drawing.Size(270, 6);
            // 
            // menuGCResetHMD
            // 
            menuGCResetHMD.Name = "menuGCResetHMD";
            menuGCResetHMD.Size = new System.Drawing.Size(273, 22);
            menuGCResetHMD.Text = "Reset Head Position";
            menuGCResetHMD.DropDownClosed += new System.EventHandler(menuGCResetHMD_DropDownClosed);
            menuGCResetHMD.DropDownOpened += new System.EventHandler(menuGCResetHMD_DropDownOpened);
            // 
            // menuGCSetInitialVelocities
            // 
            menuGCSetInitialVelocities.Name = "menuGCSetInitialVelocities";
            menuGCSetInitialVelocities.Size = new System.Drawing.Size(273, 22);
            menuGCSetInitialVelocities.Text = "Set Initial Velocities";
            menuGCSetInitialVelocities.DropDownClosed += new System.EventHandler(menuGCSetInitialVelocities_DropDownClosed);
            menuGCSetInitialVelocities.DropDownOpened += new System.EventHandler(menuGCSetInitialVelocities_DropDownOpened);
            // 
            // menuGCDisorient
            // 
            menuGCDisorient.Name = "menuGCDisorient";
            menuGCDisorient.Size = new System.Drawing.Size(273, 22);
            menuGCDisorient.Text = "Toggle Disorientation";
            menuGCDisorient.DropDownClosed += new System.EventHandler(menuGCDisorient_DropDownClosed);
            menuGCDisorient.DropDownOpened += new System.EventHandler(menuGCDisorient_DropDownOpened);
            // 
            // menuGCTxtfile
            // 
            menuGCTxtfile.Name = "menuGCTxtfile";
            menuGCTxtfile.Size = new System.Drawing.Size(273, 22);
            menuGCTxtfile.Text = "Toggle Log to Textfile";
            menuGCTxtfile.DropDownClosed += new System.EventHandler(menuGCTxtfile_DropDownClosed);
            menuGCTxtfile.DropDownOpened += new System.EventHandler(menuGCTxtfile_DropDownOpened);
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new System.Drawing.Size(270, 6);
            // 
            // menuGCMsfs
            // 
            menuGCMsfs.Name = "menuGCMsfs";
            menuGCMsfs.Size = new System.Drawing.Size(273, 22);
            menuGCMsfs.Text = "Enable / Disable Microsoft Flight Sim";
            menuGCMsfs.DropDownClosed += new System.EventHandler(menuGCMsfs_DropDownClosed);
            menuGCMsfs.DropDownOpened += new System.EventHandler(menuGCMsfs_DropDownOpened);
            // 
            // menuGCMsfsReplay
            // 
            menuGCMsfsReplay.Name = "menuGCMsfsReplay";
            menuGCMsfsReplay.Size = new System.Drawing.Size(273, 22);
            menuGCMsfsReplay.Text = "Toggle Microsoft Flight Sim Replay";
            menuGCMsfsReplay.DropDownClosed += new System.EventHandler(menuGCMsfsReplay_DropDownClosed);
            menuGCMsfsReplay.DropDownOpened += new System.EventHandler(menuGCMsfsReplay_DropDownOpened);
            // 
            // menuGCVR
            // 
            menuGCVR.Name = "menuGCVR";
            menuGCVR.Size = new System.Drawing.Size(273, 22);
            menuGCVR.Text = "Enable / Disable VR Head Tracking";
            menuGCVR.DropDownClosed += new System.EventHandler(menuGCVR_DropDownClosed);
            menuGCVR.DropDownOpened += new System.EventHandler(menuGCVR_DropDownOpened);
            // 
            // menuGCCom
            // 
            menuGCCom.Name = "menuGCCom";
            menuGCCom.Size = new System.Drawing.Size(273, 22);
            menuGCCom.Text = "Open / Close Com Port";
            menuGCCom.DropDownClosed += new System.EventHandler(menuGCCom_DropDownClosed);
            menuGCCom.DropDownOpened += new System.EventHandler(menuGCCom_DropDownOpened);
            // 
            // menuGCUDP
            // 
            menuGCUDP.Name = "menuGCUDP";
            menuGCUDP.Size = new System.Drawing.Size(273, 22);
            menuGCUDP.Text = "Open / Close UDP Socket";
            menuGCUDP.DropDownClosed += new System.EventHandler(menuGCUDP_DropDownClosed);
            menuGCUDP.DropDownOpened += new System.EventHandler(menuGCUDP_DropDownOpened);
            // 
            // menuGCStartTextfile
            // 
            menuGCStartTextfile.Name = "menuGCStartTextfile";
            menuGCStartTextfile.Size = new System.Drawing.Size(273, 22);
            menuGCStartTextfile.Text = "Start / Stop Txtfile";
            menuGCStartTextfile.DropDownClosed += new System.EventHandler(menuGCStartTextfile_DropDownClosed);
            menuGCStartTextfile.DropDownOpened += new System.EventHandler(menuGCStartTextfile_DropDownOpened);
            // 
            // menuGCRestartTxtfile
            // 
            menuGCRestartTxtfile.Name = "menuGCRestartTxtfile";
            menuGCRestartTxtfile.Size = new System.Drawing.Size(273, 22);
            menuGCRestartTxtfile.Text = "Restart Txtfile";
            menuGCRestartTxtfile.DropDownClosed += new System.EventHandler(menuGCRestartTxtfile_DropDownClosed);
            menuGCRestartTxtfile.DropDownOpened += new System.EventHandler(menuGCRestartTxtfile_DropDownOpened);
            // 
            // menuInputControl
            // 
            menuInputControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuSerialPort,
            menuUdpSocket,
            menuTxtfile,
            toolStripSeparator3,
            menuMonitorDataType,
            toolStripSeparator20,
            menuRunInputs});
            menuInputControl.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            menuInputControl.Name = "menuInputControl";
            menuInputControl.Size = new System.Drawing.Size(90, 20);
            menuInputControl.Text = "Input Control";
            // 
            // menuSerialPort
            // 
            menuSerialPort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuSerialSwitchToOutput,
            tlstrpSwitchToOutput,
            menuSerialComPort,
            menuSerialBaudRate,
            menuSerialDataBits,
            menuSerialStopBits,
            menuSerialParityBits,
            menuSerialFlowControl,
            menuSerialLineEndings,
            tlstrpSerialReadWrite,
            menuSerialRO,
            menuSerialRW,
            menuSerialStartSignal,
            menuSerialAutoConnect,
            toolStripSeparator18,
            menuSerialOpen,
            menuSerialClose,
            toolStripSeparator5,
            menuSerialResetDataBits});
            menuSerialPort.Name = "menuSerialPort";
            menuSerialPort.Size = new System.Drawing.Size(190, 22);
            menuSerialPort.Text = "Serial Port";
            // 
            // menuSerialSwitchToOutput
            // 
            menuSerialSwitchToOutput.CheckOnClick = true;
            menuSerialSwitchToOutput.Name = "menuSerialSwitchToOutput";
            menuSerialSwitchToOutput.Size = new System.Drawing.Size(207, 22);
            menuSerialSwitchToOutput.Text = "switch to output port";
            menuSerialSwitchToOutput.Click += new System.EventHandler(menuSerialSwitchToOutput_Click);
            // 
            // tlstrpSwitchToOutput
            // 
            tlstrpSwitchToOutput.Name = "tlstrpSwitchToOutput";
            tlstrpSwitchToOutput.Size = new System.Drawing.Size(204, 6);
            // 
            // menuSerialComPort
            // 
            menuSerialComPort.Name = "menuSerialComPort";
            menuSerialComPort.Size = new System.Drawing.Size(207, 22);
            menuSerialComPort.Text = "COM Port";
            menuSerialComPort.DropDownOpening += new System.EventHandler(menuSerialComPort_DropDownOpening);
            // 
            // menuSerialBaudRate
            // 
            menuSerialBaudRate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuBaudRate0,
            menuBaudRate1,
            menuBaudRate2,
            menuBaudRate3,
            menuBaudRate4,
            menuBaudRate5,
            menuBaudRate6,
            menuBaudRate7,
            menuBaudRate8,
            menuBaudRate9,
            menuBaudRate10,
            menuBaudRate11,
            menuBaudRate12,
            menuBaudRate13});
            menuSerialBaudRate.Name = "menuSerialBaudRate";
            menuSerialBaudRate.Size = new System.Drawing.Size(207, 22);
            menuSerialBaudRate.Text = "Baud Rate";
            // 
            // menuBaudRate0
            // 
            menuBaudRate0.CheckOnClick = true;
            menuBaudRate0.Name = "menuBaudRate0";
            menuBaudRate0.Size = new System.Drawing.Size(119, 22);
            menuBaudRate0.Text = "300";
            menuBaudRate0.Click += new System.EventHandler(menuBaudRate0_Click);
            // 
            // menuBaudRate1
            // 
            menuBaudRate1.CheckOnClick = true;
            menuBaudRate1.Name = "menuBaudRate1";
            menuBaudRate1.Size = new System.Drawing.Size(119, 22);
            menuBaudRate1.Text = "1200";
            menuBaudRate1.Click += new System.EventHandler(menuBaudRate1_Click);
            // 
            // menuBaudRate2
            // 
            menuBaudRate2.CheckOnClick = true;
            menuBaudRate2.Name = "menuBaudRate2";
            menuBaudRate2.Size = new System.Drawing.Size(119, 22);
            menuBaudRate2.Text = "2400";
            menuBaudRate2.Click += new System.EventHandler(menuBaudRate2_Click);
            // 
            // menuBaudRate3
            // 
            menuBaudRate3.CheckOnClick = true;
            menuBaudRate3.Name = "menuBaudRate3";
            menuBaudRate3.Size = new System.Drawing.Size(119, 22);
            menuBaudRate3.Text = "4800";
            menuBaudRate3.Click += new System.EventHandler(menuBaudRate3_Click);
            // 
            // menuBaudRate4
            // 
            menuBaudRate4.CheckOnClick = true;
            menuBaudRate4.Name = "menuBaudRate4";
            menuBaudRate4.Size = new System.Drawing.Size(119, 22);
            menuBaudRate4.Text = "9600";
            menuBaudRate4.Click += new System.EventHandler(menuBaudRate4_Click);
            // 
            // menuBaudRate5
            // 
            menuBaudRate5.CheckOnClick = true;
            menuBaudRate5.Name = "menuBaudRate5";
            menuBaudRate5.Size = new System.Drawing.Size(119, 22);
            menuBaudRate5.Text = "14400";
            menuBaudRate5.Click += new System.EventHandler(menuBaudRate5_Click);
            // 
            // menuBaudRate6
            // 
            menuBaudRate6.CheckOnClick = true;
            menuBaudRate6.Name = "menuBaudRate6";
            menuBaudRate6.Size = new System.Drawing.Size(119, 22);
            menuBaudRate6.Text = "19200";
            menuBaudRate6.Click += new System.EventHandler(menuBaudRate6_Click);
            // 
            // menuBaudRate7
            // 
            menuBaudRate7.CheckOnClick = true;
            menuBaudRate7.Name = "menuBaudRate7";
            menuBaudRate7.Size = new System.Drawing.Size(119, 22);
            menuBaudRate7.Text = "38400";
            menuBaudRate7.Click += new System.EventHandler(menuBaudRate7_Click);
            // 
            // menuBaudRate8
            // 
            menuBaudRate8.CheckOnClick = true;
            menuBaudRate8.Name = "menuBaudRate8";
            menuBaudRate8.Size = new System.Drawing.Size(119, 22);
            menuBaudRate8.Text = "57600";
            menuBaudRate8.Click += new System.EventHandler(menuBaudRate8_Click);
            // 
            // menuBaudRate9
            // 
            menuBaudRate9.CheckOnClick = true;
            menuBaudRate9.Name = "menuBaudRate9";
            menuBaudRate9.Size = new System.Drawing.Size(119, 22);
            menuBaudRate9.Text = "115200";
            menuBaudRate9.Click += new System.EventHandler(menuBaudRate9_Click);
            // 
            // menuBaudRate10
            // 
            menuBaudRate10.CheckOnClick = true;
            menuBaudRate10.Name = "menuBaudRate10";
            menuBaudRate10.Size = new System.Drawing.Size(119, 22);
            menuBaudRate10.Text = "128000";
            menuBaudRate10.Click += new System.EventHandler(menuBaudRate10_Click);
            // 
            // menuBaudRate11
            // 
            menuBaudRate11.CheckOnClick = true;
            menuBaudRate11.Name = "menuBaudRate11";
            menuBaudRate11.Size = new System.Drawing.Size(119, 22);
            menuBaudRate11.Text = "256000";
            menuBaudRate11.Click += new System.EventHandler(menuBaudRate11_Click);
            // 
            // menuBaudRate12
            // 
            menuBaudRate12.CheckOnClick = true;
            menuBaudRate12.Name = "menuBaudRate12";
            menuBaudRate12.Size = new System.Drawing.Size(119, 22);
            menuBaudRate12.Text = "460800";
            menuBaudRate12.Click += new System.EventHandler(menuBaudRate12_Click);
            // 
            // menuBaudRate13
            // 
            menuBaudRate13.CheckOnClick = true;
            menuBaudRate13.Name = "menuBaudRate13";
            menuBaudRate13.Size = new System.Drawing.Size(119, 22);
            menuBaudRate13.Text = "921600";
            menuBaudRate13.Click += new System.EventHandler(menuBaudRate13_Click);
            // 
            // menuSerialDataBits
            // 
            menuSerialDataBits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuDataBitsFive,
            menuDataBitsSix,
            menuDataBitsSeven,
            menuDataBitsEight});
            menuSerialDataBits.Name = "menuSerialDataBits";
            menuSerialDataBits.Size = new System.Drawing.Size(207, 22);
            menuSerialDataBits.Text = "Data Bytes";
            // 
            // menuDataBitsFive
            // 
            menuDataBitsFive.CheckOnClick = true;
            menuDataBitsFive.Name = "menuDataBitsFive";
            menuDataBitsFive.Size = new System.Drawing.Size(81, 22);
            menuDataBitsFive.Text = "5";
            menuDataBitsFive.Click += new System.EventHandler(menuDataBitsFive_Click);
            // 
            // menuDataBitsSix
            // 
            menuDataBitsSix.CheckOnClick = true;
            menuDataBitsSix.Name = "menuDataBitsSix";
            menuDataBitsSix.Size = new System.Drawing.Size(81, 22);
            menuDataBitsSix.Text = "6";
            menuDataBitsSix.Click += new System.EventHandler(menuDataBitsSix_Click);
            // 
            // menuDataBitsSeven
            // 
            menuDataBitsSeven.CheckOnClick = true;
            menuDataBitsSeven.Name = "menuDataBitsSeven";
            menuDataBitsSeven.Size = new System.Drawing.Size(81, 22);
            menuDataBitsSeven.Text = "7";
            menuDataBitsSeven.Click += new System.EventHandler(menuDataBitsSeven_Click);
            // 
            // menuDataBitsEight
            // 
            menuDataBitsEight.CheckOnClick = true;
            menuDataBitsEight.Name = "menuDataBitsEight";
            menuDataBitsEight.Size = new System.Drawing.Size(81, 22);
            menuDataBitsEight.Text = "8";
            menuDataBitsEight.Click += new System.EventHandler(menuDataBitsEight_Click);
            // 
            // menuSerialStopBits
            // 
            menuSerialStopBits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuStopBitsOne,
            menuStopBitsOnePointFive,
            menuStopBitsTwo});
            menuSerialStopBits.Name = "menuSerialStopBits";
            menuSerialStopBits.Size = new System.Drawing.Size(207, 22);
            menuSerialStopBits.Text = "Stop Bits";
            // 
            // menuStopBitsOne
            // 
            menuStopBitsOne.CheckOnClick = true;
            menuStopBitsOne.Name = "menuStopBitsOne";
            menuStopBitsOne.Size = new System.Drawing.Size(89, 22);
            menuStopBitsOne.Text = "1";
            menuStopBitsOne.Click += new System.EventHandler(menuStopBitsOne_Click);
            // 
            // menuStopBitsOnePointFive
            // 
            menuStopBitsOnePointFive.CheckOnClick = true;
            menuStopBitsOnePointFive.Name = "menuStopBitsOnePointFive";
            menuStopBitsOnePointFive.Size = new System.Drawing.Size(89, 22);
            menuStopBitsOnePointFive.Text = "1.5";
            menuStopBitsOnePointFive.Click += new System.EventHandler(menuStopBitsOnePointFive_Click);
            // 
            // menuStopBitsTwo
            // 
            menuStopBitsTwo.CheckOnClick = true;
            menuStopBitsTwo.Name = "menuStopBitsTwo";
            menuStopBitsTwo.Size = new System.Drawing.Size(89, 22);
            menuStopBitsTwo.Text = "2";
            menuStopBitsTwo.Click += new System.EventHandler(menuStopBitsTwo_Click);
            // 
            // menuSerialParityBits
            // 
            menuSerialParityBits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuParityNone,
            menuParityEven,
            menuParityOdd});
            menuSerialParityBits.Name = "menuSerialParityBits";
            menuSerialParityBits.Size = new System.Drawing.Size(207, 22);
            menuSerialParityBits.Text = "Parity Bits";
            // 
            // menuParityNone
            // 
            menuParityNone.CheckOnClick = true;
            menuParityNone.Name = "menuParityNone";
            menuParityNone.Size = new System.Drawing.Size(102, 22);
            menuParityNone.Text = "none";
            menuParityNone.Click += new System.EventHandler(menuParityNone_Click);
            // 
            // menuParityEven
            // 
            menuParityEven.CheckOnClick = true;
            menuParityEven.Name = "menuParityEven";
            menuParityEven.Size = new System.Drawing.Size(102, 22);
            menuParityEven.Text = "even";
            menuParityEven.Click += new System.EventHandler(menuParityEven_Click);
            // 
            // menuParityOdd
            // 
            menuParityOdd.CheckOnClick = true;
            menuParityOdd.Name = "menuParityOdd";
            menuParityOdd.Size = new System.Drawing.Size(102, 22);
            menuParityOdd.Text = "odd";
            menuParityOdd.Click += new System.EventHandler(menuParityOdd_Click);
            // 
            // menuSerialFlowControl
            // 
            menuSerialFlowControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuFlowNone,
            toolStripSeparator29,
            menuFlowSoftware,
            toolStripSeparator30,
            menuFlowRTS,
            menuFlowDTR});
            menuSerialFlowControl.Name = "menuSerialFlowControl";
            menuSerialFlowControl.Size = new System.Drawing.Size(207, 22);
            menuSerialFlowControl.Text = "Flow Control";
            // 
            // menuFlowNone
            // 
            menuFlowNone.CheckOnClick = true;
            menuFlowNone.Name = "menuFlowNone";
            menuFlowNone.Size = new System.Drawing.Size(138, 22);
            menuFlowNone.Text = "none";
            menuFlowNone.Click += new System.EventHandler(menuFlowNone_Click);
            // 
            // toolStripSeparator29
            // 
            toolStripSeparator29.Name = "toolStripSeparator29";
            toolStripSeparator29.Size = new System.Drawing.Size(135, 6);
            // 
            // menuFlowSoftware
            // 
            menuFlowSoftware.CheckOnClick = true;
            menuFlowSoftware.Name = "menuFlowSoftware";
            menuFlowSoftware.Size = new System.Drawing.Size(138, 22);
            menuFlowSoftware.Text = "XON / XOFF";
            menuFlowSoftware.Click += new System.EventHandler(menuFlowSoftware_Click);
            // 
            // toolStripSeparator30
            // 
            toolStripSeparator30.Name = "toolStripSeparator30";
            toolStripSeparator30.Size = new System.Drawing.Size(135, 6);
            // 
            // menuFlowRTS
            // 
            menuFlowRTS.CheckOnClick = true;
            menuFlowRTS.Name = "menuFlowRTS";
            menuFlowRTS.Size = new System.Drawing.Size(138, 22);
            menuFlowRTS.Text = "RTS / CTS";
            menuFlowRTS.Click += new System.EventHandler(menuFlowRTS_Click);
            // 
            // menuFlowDTR
            // 
            menuFlowDTR.CheckOnClick = true;
            menuFlowDTR.Name = "menuFlowDTR";
            menuFlowDTR.Size = new System.Drawing.Size(138, 22);
            menuFlowDTR.Text = "DTR / DSR";
            menuFlowDTR.Click += new System.EventHandler(menuFlowDTR_Click);
            // 
            // menuSerialLineEndings
            // 
            menuSerialLineEndings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuLineEndingsNone,
            toolStripSeparator22,
            menuLineEndingsNew,
            menuLineEndingsCarriage});
            menuSerialLineEndings.Name = "menuSerialLineEndings";
            menuSerialLineEndings.Size = new System.Drawing.Size(207, 22);
            menuSerialLineEndings.Text = "Line Endings";
            // 
            // menuLineEndingsNone
            // 
            menuLineEndingsNone.CheckOnClick = true;
            menuLineEndingsNone.Name = "menuLineEndingsNone";
            menuLineEndingsNone.Size = new System.Drawing.Size(159, 22);
            menuLineEndingsNone.Text = "no line endings";
            menuLineEndingsNone.Click += new System.EventHandler(menuLineEndingsNone_Click);
            // 
            // toolStripSeparator22
            // 
            toolStripSeparator22.Name = "toolStripSeparator22";
            toolStripSeparator22.Size = new System.Drawing.Size(156, 6);
            // 
            // menuLineEndingsNew
            // 
            menuLineEndingsNew.CheckOnClick = true;
            menuLineEndingsNew.Name = "menuLineEndingsNew";
            menuLineEndingsNew.Size = new System.Drawing.Size(159, 22);
            menuLineEndingsNew.Text = "new line";
            menuLineEndingsNew.Click += new System.EventHandler(menuLineEndingsNew_Click);
            // 
            // menuLineEndingsCarriage
            // 
            menuLineEndingsCarriage.CheckOnClick = true;
            menuLineEndingsCarriage.Name = "menuLineEndingsCarriage";
            menuLineEndingsCarriage.Size = new System.Drawing.Size(159, 22);
            menuLineEndingsCarriage.Text = "carriage return";
            menuLineEndingsCarriage.Click += new System.EventHandler(menuLineEndingsCarriage_Click);
            // 
            // tlstrpSerialReadWrite
            // 
            tlstrpSerialReadWrite.Name = "tlstrpSerialReadWrite";
            tlstrpSerialReadWrite.Size = new System.Drawing.Size(204, 6);
            // 
            // menuSerialRO
            // 
            menuSerialRO.CheckOnClick = true;
            menuSerialRO.Name = "menuSerialRO";
            menuSerialRO.Size = new System.Drawing.Size(207, 22);
            menuSerialRO.Text = "read only";
            menuSerialRO.Click += new System.EventHandler(menuSerialRO_Click);
            // 
            // menuSerialRW
            // 
            menuSerialRW.CheckOnClick = true;
            menuSerialRW.Name = "menuSerialRW";
            menuSerialRW.Size = new System.Drawing.Size(207, 22);
            menuSerialRW.Text = "read / write";
            menuSerialRW.Click += new System.EventHandler(menuSerialRW_Click);
            // 
            // menuSerialStartSignal
            // 
            menuSerialStartSignal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuSerialStartMessageHeader,
            menutxtboxSerialStartMessage,
            menuSerialStopMessageHeader,
            menutxtboxSerialStopMessage});
            menuSerialStartSignal.Name = "menuSerialStartSignal";
            menuSerialStartSignal.Size = new System.Drawing.Size(207, 22);
            menuSerialStartSignal.Text = "Start/Stop Signal";
            // 
            // menuSerialStartMessageHeader
            // 
            menuSerialStartMessageHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuSerialStartMessageHeader.Name = "menuSerialStartMessageHeader";
            menuSerialStartMessageHeader.Size = new System.Drawing.Size(160, 22);
            menuSerialStartMessageHeader.Text = "Start Message";
            // 
            // menutxtboxSerialStartMessage
            // 
            menutxtboxSerialStartMessage.Name = "menutxtboxSerialStartMessage";
            menutxtboxSerialStartMessage.Size = new System.Drawing.Size(maxQueueSize, 23);
            menutxtboxSerialStartMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(menutxtboxSerialStartMessage_KeyDown);
            menutxtboxSerialStartMessage.TextChanged += new System.EventHandler(menutxtboxSerialStartMessage_TextChanged);
            // 
            // menuSerialStopMessageHeader
            // 
            menuSerialStopMessageHeader.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuSerialStopMessageHeader.Name = "menuSerialStopMessageHeader";
            menuSerialStopMessageHeader.Size = new System.Drawing.Size(160, 22);
            menuSerialStopMessageHeader.Text = "Stop Message";
            // 
            // menutxtboxSerialStopMessage
            // 
            menutxtboxSerialStopMessage.Name = "menutxtboxSerialStopMessage";
            menutxtboxSerialStopMessage.Size = new System.Drawing.Size(maxQueueSize, 23);
            menutxtboxSerialStopMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(menutxtboxSerialStopMessage_KeyDown);
            menutxtboxSerialStopMessage.TextChanged += new System.EventHandler(menutxtboxSerialStopMessage_TextChanged);
            // 
            // menuSerialAutoConnect
            // 
            menuSerialAutoConnect.CheckOnClick = true;
            menuSerialAutoConnect.Name = "menuSerialAutoConnect";
            menuSerialAutoConnect.Size = new System.Drawing.Size(207, 22);
            menuSerialAutoConnect.Text = "auto-connect hardware";
            menuSerialAutoConnect.Click += new System.EventHandler(menuSerialAutoConnect_Click);
            // 
            // toolStripSeparator18
            // 
            toolStripSeparator18.Name = "toolStripSeparator18";
            toolStripSeparator18.Size = new System.Drawing.Size(204, 6);
            // 
            // menuSerialOpen
            // 
            menuSerialOpen.Name = "menuSerialOpen";
            menuSerialOpen.Size = new System.Drawing.Size(207, 22);
            menuSerialOpen.Text = "OPEN";
            menuSerialOpen.Click += new System.EventHandler(menuSerialOpen_Click);
            // 
            // menuSerialClose
            // 
            menuSerialClose.Name = "menuSerialClose";
            menuSerialClose.Size = new System.Drawing.Size(207, 22);
            menuSerialClose.Text = "CLOSE";
            menuSerialClose.Click += new System.EventHandler(menuSerialClose_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(204, 6);
            // 
            // menuSerialResetDataBits
            // 
            menuSerialResetDataBits.Name = "menuSerialResetDataBits";
            menuSerialResetDataBits.Size = new System.Drawing.Size(207, 22);
            menuSerialResetDataBits.Text = "RESET DATA BITS";
            menuSerialResetDataBits.Click += new System.EventHandler(menuSerialResetDataBits_Click);
            // 
            // menuUdpSocket
            // 
            menuUdpSocket.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuUdpListenPort,
            menutxtboxUdpListenPort,
            menuUdpAddress,
            menutxtboxUdpAddress,
            toolStripSeparator16,
            menuUdpRO,
            menuUdpRW,
            menuUdpStartSignal,
            toolStripSeparator17,
            menuUdpOpen,
            menuUdpClose,
            toolStripSeparator15,
            menuUdpResetDataBits});
            menuUdpSocket.Name = "menuUdpSocket";
            menuUdpSocket.Size = new System.Drawing.Size(190, 22);
            menuUdpSocket.Text = "UDP Socket";
            // 
            // menuUdpListenPort
            // 
            menuUdpListenPort.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuUdpListenPort.Name = "menuUdpListenPort";
            menuUdpListenPort.Size = new System.Drawing.Size(170, 22);
            menuUdpListenPort.Text = "Listen Port";
            // 
            // menutxtboxUdpListenPort
            // 
            menutxtboxUdpListenPort.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            menutxtboxUdpListenPort.Name = "menutxtboxUdpListenPort";
            menutxtboxUdpListenPort.Size = new System.Drawing.Size(maxQueueSize, 22);
            menutxtboxUdpListenPort.KeyDown += new System.Windows.Forms.KeyEventHandler(menutxtboxUdpListenPort_KeyDown);
            menutxtboxUdpListenPort.TextChanged += new System.EventHandler(menutxtboxUdpListenPort_TextChanged);
            // 
            // menuUdpAddress
            // 
            menuUdpAddress.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            menuUdpAddress.Name = "menuUdpAddress";
            menuUdpAddress.Size = new System.Drawing.Size(170, 22);
            menuUdpAddress.Text = "Address";
            // 
            // menutxtboxUdpAddress
            // 
            menutxtboxUdpAddress.Font = new System.Drawing.Font("Maven Pro", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            menutxtboxUdpAddress.Name = "menutxtboxUdpAddress";
            menutxtboxUdpAddress.Size = new System.Drawing.Size(maxQueueSize, 22);
            menutxtboxUdpAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(menutxtboxUdpAddress_KeyDown);
            menutxtboxUdpAddress.TextChanged += new System.EventHandler(menutxtboxUdpAddress_TextChanged);
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new System.Drawing.Size(167, 6);
            // 
            // menuUdpRO
            // 
            menuUdpRO.CheckOnClick = true;
            menuUdpRO.Name = "menuUdpRO";
            menuUdpRO.Size = new System.Drawing.Size(170, 22);
            menuUdpRO.Text = "read only";
            menuUdpRO.Click += new System.EventHandler(menuUdpRO_Click);
            // 
            // menuUdpRW
            // 
            menuUdpRW.CheckOnClick = true;
            menuUdpRW.Name = "menuUdpRW";
            menuUdpRW.Size = new System.Drawing.Size(170, 22);
            menuUdpRW.Text = "read / write";
            menuUdpRW.Click += new System.EventHandler(menuUdpRW_Click);
        }
    }
}
