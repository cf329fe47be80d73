/*
 * Keeps the settings form's input menus in step with the current input profile, for two data
 * sources held in _currentInputProfile: dataPlane and dataHMD. Each Update...Menu method reads
 * profile fields and rewrites checks, texts, images, combo selections and visibility. Each event
 * handler writes one profile field from its control, calls UpdateInputProfile, rebuilds the
 * matching menu from the profile and then calls OpenMenuSpot on the control that was used. Because
 * the rebuild reads back what was just stored, these handlers leave the menus showing the profile
 * rather than the raw click. Axis order boxes keep orders unique by resetting any other box that
 * already holds the chosen order, and the manualUpdateText flag separates user edits from
 * programmatic ones.
 */
using OpenTK;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static _norvoNo.Input;
using Microsoft.Win32;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        /// <summary>
        /// Rebuilds the response submenu from dataPlane.responseType, responseDataType and the
        /// three response strings. The Text and SelectedIndex writes can raise the matching
        /// TextChanged and SelectedIndexChanged handlers further down. So a rebuild can call
        /// menuTextboxChange and can store the data type again.
        /// </summary>
        private void UpdateResponseMenu()
        {
            // Each check compares against the one stored responseType, so at most one of the four
            // is set. A value outside these four leaves all of them unchecked.
            menuInputResponseNone.Checked = _currentInputProfile.dataPlane.responseType == ResponseType.None;
            menuInputResponseTimestamp.Checked = _currentInputProfile.dataPlane.responseType == ResponseType.Timestamp;
            menuInputResponseFrames.Checked = _currentInputProfile.dataPlane.responseType == ResponseType.FrameNumber;
            menuInputResponseMessage.Checked = _currentInputProfile.dataPlane.responseType == ResponseType.Message;

            menutxtboxInputResponseMessage.Text = _currentInputProfile.dataPlane.responseMsg;
            menutxtboxInputResponseSOM.Text = _currentInputProfile.dataPlane.responseSOM;
            menutxtboxInputResponseEOM.Text = _currentInputProfile.dataPlane.responseEOM;

            // The message row, its header and its text box show only while Message is checked. The
            // marker and data type rows below key on the None check instead. For example,
            // Timestamp shows SOM, EOM and the type box but hides the message box.
            tlstrpResponseMessage.Visible = menuInputResponseMessage.Checked;
            menuInputResponseMessageHeader.Visible = menuInputResponseMessage.Checked;
            menutxtboxInputResponseMessage.Visible = menuInputResponseMessage.Checked;

            tlstrpResponseSOM.Visible = !menuInputResponseNone.Checked;
            menuInputResponseSOMHeader.Visible = !menuInputResponseNone.Checked;
            menutxtboxInputResponseSOM.Visible = !menuInputResponseNone.Checked;

            menuInputResponseEOMHeader.Visible = !menuInputResponseNone.Checked;
            menutxtboxInputResponseEOM.Visible = !menuInputResponseNone.Checked;

            tlstrpResponsePos.Visible = !menuInputResponseNone.Checked;
            menuInputResponseType.Visible = !menuInputResponseNone.Checked;
            menucmboxInputResponseType.Visible = !menuInputResponseNone.Checked;
            // The cast needs the combo box items listed in the same order as the DataType values.
            // The same holds for every SelectedIndex-to-enum cast in this file.
            menucmboxInputResponseType.SelectedIndex = (int)_currentInputProfile.dataPlane.responseDataType;
        }
        private void menuInputResponseNone_Click(object sender, EventArgs e)
        {
            // Each response click handler runs the same sequence. It stores the type and calls
            // UpdateInputProfile, then rebuilds the menu from the stored value so the checks and
            // rows match it. OpenMenuSpot comes last, once the items it refers to have been
            // rebuilt.
            _currentInputProfile.dataPlane.responseType = ResponseType.None;
            UpdateInputProfile();
            UpdateResponseMenu();
            OpenMenuSpot(menuInputResponseNone);
        }
        private void menuInputResponseTimestamp_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.responseType = ResponseType.Timestamp;
            UpdateInputProfile();
            UpdateResponseMenu();
            OpenMenuSpot(menuInputResponseTimestamp);
        }
        private void menuInputResponseFrames_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.responseType = ResponseType.FrameNumber;
            UpdateInputProfile();
            UpdateResponseMenu();
            OpenMenuSpot(menuInputResponseFrames);
        }
        private void menuInputResponseMessage_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.responseType = ResponseType.Message;
            UpdateInputProfile();
            UpdateResponseMenu();
            OpenMenuSpot(menuInputResponseMessage);
        }
        private void menucmboxInputResponseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the data type by the box's position. No rebuild follows, because the response
            // menu's visibility depends only on responseType.
            _currentInputProfile.dataPlane.responseDataType = (DataType)menucmboxInputResponseType.SelectedIndex;
            UpdateInputProfile();
        }
        private void menutxtboxInputResponseMessage_TextChanged(object sender, EventArgs e)
        {
            // The three response text boxes route TextChanged to the shared menuTextboxChange,
            // passing the box itself as sender, which is all that method gets to tell them apart
            // by.
            menuTextboxChange(sender);
        }
        private void menutxtboxInputResponseSOM_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputResponseEOM_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputResponseMessage_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown from each response text box goes unchanged to the shared MenuTextBoxKeyDown
            // helper.
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxInputResponseSOM_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxInputResponseEOM_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        /// <summary>
        /// Public entry for setting the plane data unit. It stores the unit and checks the
        /// menuInputUnits item whose index is the enum value, so the items must follow Unit's
        /// order. It then refreshes the min/max labels and calls UpdateInputProfile. OpenMenuSpot
        /// gets menuInputUnitDegrees whatever unit was chosen.
        /// </summary>
        public void UpdateDataPlaneUnits(PeldeTorProgram.Unit unit)
        {
            _currentInputProfile.dataPlane.unit = unit;
            CheckMenuItemByIndex(menuInputUnits, (int)unit);
            // Labels are rebuilt before UpdateInputProfile, so the new suffix is already on screen
            // when that call runs.
            UpdateDataPlaneUnitsStrings();
            UpdateInputProfile();
            OpenMenuSpot(menuInputUnitDegrees);
        }
        /// <summary>
        /// Builds the min/max label texts from two choices. The unit gives the suffix and the value
        /// word, and the kinematic state check gives the state name and the time suffix. Example:
        /// Degrees with velocity checked gives "Min Angular Velocity (deg/s)" and "Max yaw
        /// (deg/s)". Percentage100 with neither position nor velocity checked gives "Max Value
        /// Acceleration (%/s²)".
        /// </summary>
        private void UpdateDataPlaneUnitsStrings()
        {
            // A unit outside the four handled below keeps the empty suffix and "Angular", giving
            // labels such as "Min Angular Position ()".
            string unitSuffix = "";
            string valueKind = "Angular";
            if (_currentInputProfile.dataPlane.unit == PeldeTorProgram.Unit.Radians)
            {
                unitSuffix = "rad";
            }
            else if (_currentInputProfile.dataPlane.unit == PeldeTorProgram.Unit.Degrees)
            {
                unitSuffix = "deg";
            }
            else if (_currentInputProfile.dataPlane.unit == PeldeTorProgram.Unit.Percentage || _currentInputProfile.dataPlane.unit == PeldeTorProgram.Unit.Percentage100)
            {
                unitSuffix = "%";
                valueKind = "Value";
            }
            string stateName;
            string timeSuffix = "";
            // Acceleration is the fallback whenever neither the position nor the velocity item is
            // checked.
            if (menuAppliedKinStatePos.Checked)
            {
                stateName = "Position";
            }
            else if (menuAppliedKinStateVel.Checked)
            {
                stateName = "Velocity";
                timeSuffix = "/s";
            }
            else
            {
                stateName = "Acceleration";
                timeSuffix = "/s²";
            }
            menuValMin.Text = "Min " + valueKind + " " + stateName + " (" + unitSuffix + timeSuffix + ")";
            menuValMinYaw.Text = "Min yaw (" + unitSuffix + timeSuffix + ")";
            menuValMinPitch.Text = "Min pitch (" + unitSuffix + timeSuffix + ")";
            menuValMinRoll.Text = "Min roll (" + unitSuffix + timeSuffix + ")";
            menuValMax.Text = "Max " + valueKind + " " + stateName + " (" + unitSuffix + timeSuffix + ")";
            menuValMaxYaw.Text = "Max yaw (" + unitSuffix + timeSuffix + ")";
            menuValMaxPitch.Text = "Max pitch (" + unitSuffix + timeSuffix + ")";
            menuValMaxRoll.Text = "Max roll (" + unitSuffix + timeSuffix + ")";
        }
        /// <summary>
        /// Sets the three head orientation range headers from dataHMD.unit, with both percentage
        /// units sharing "%". Any other unit leaves the headers as they were.
        /// </summary>
        private void UpdateHeadOrientUnitsStrings()
        {
            if (_currentInputProfile.dataHMD.unit == PeldeTorProgram.Unit.Radians)
            {
                menuInputHeadOrientLimitYawHeader.Text = "Yaw Range (rad)";
                menuInputHeadOrientLimitPitchHeader.Text = "Pitch Range (rad)";
                menuInputHeadOrientLimitRollHeader.Text = "Roll Range (rad)";
            }
            else if (_currentInputProfile.dataHMD.unit == PeldeTorProgram.Unit.Degrees)
            {
                menuInputHeadOrientLimitYawHeader.Text = "Yaw Range (deg)";
                menuInputHeadOrientLimitPitchHeader.Text = "Pitch Range (deg)";
                menuInputHeadOrientLimitRollHeader.Text = "Roll Range (deg)";
            }
            else if (_currentInputProfile.dataHMD.unit == PeldeTorProgram.Unit.Percentage || _currentInputProfile.dataHMD.unit == PeldeTorProgram.Unit.Percentage100)
            {
                menuInputHeadOrientLimitYawHeader.Text = "Yaw Range (%)";
                menuInputHeadOrientLimitPitchHeader.Text = "Pitch Range (%)";
                menuInputHeadOrientLimitRollHeader.Text = "Roll Range (%)";
            }
        }
        /// <summary>
        /// All eight unit items, four for the plane data and four for head orientation, pass
        /// themselves to CheckChanged with true. What gets stored is decided by that shared method
        /// from the sender.
        /// </summary>
        private void menuInputUnitDegrees_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputUnitRad_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputUnitPer_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputPerHun_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputHeadOrientUnitsRad_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputHeadOrientUnitsDeg_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputHeadOrientUnitsPerOne_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputHeadOrientUnitsPerHun_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        /// <summary>
        /// Each pair of direction items comes from one bool, with one item set to it and the other
        /// to its opposite, so exactly one item of each pair is checked.
        /// </summary>
        private void UpdatePlaneOrientMenu()
        {
            menuInputAxisOrientYawRightPos.Checked = _currentInputProfile.dataPlane.axisOrientYawRightPos;
            menuInputAxisOrientYawLeftPos.Checked = !_currentInputProfile.dataPlane.axisOrientYawRightPos;
            menuInputAxisOrientPitchUpPos.Checked = _currentInputProfile.dataPlane.axisOrientPitchUpPos;
            menuInputAxisOrientPitchDownPos.Checked = !_currentInputProfile.dataPlane.axisOrientPitchUpPos;
            menuInputAxisOrientRollRightPos.Checked = _currentInputProfile.dataPlane.axisOrientRollRightPos;
            menuInputAxisOrientRollLeftPos.Checked = !_currentInputProfile.dataPlane.axisOrientRollRightPos;

            // Yaw uses right/left images, pitch up/down and roll right/left, each picked by the
            // same bool as the checks above.
            pcboxAxisOrientYaw.Image = _currentInputProfile.dataPlane.axisOrientYawRightPos ? image_yaw_right : image_yaw_left;
            pcboxAxisOrientPitch.Image = _currentInputProfile.dataPlane.axisOrientPitchUpPos ? image_pitch_up : image_pitch_down;
            pcboxAxisOrientRoll.Image = _currentInputProfile.dataPlane.axisOrientRollRightPos ? image_roll_right : image_roll_left;
        }
        /// <summary>
        /// Same pairing rule as UpdatePlaneOrientMenu, applied to dataHMD and without the pictures.
        /// </summary>
        private void UpdateHeadOrientOrientMenu()
        {
            menuInputHeadOrientOrientYawRightPos.Checked = _currentInputProfile.dataHMD.axisOrientYawRightPos;
            menuInputHeadOrientOrientYawLeftPos.Checked = !_currentInputProfile.dataHMD.axisOrientYawRightPos;
            menuInputHeadOrientOrientPitchUpPos.Checked = _currentInputProfile.dataHMD.axisOrientPitchUpPos;
            menuInputHeadOrientOrientPitchDownPos.Checked = !_currentInputProfile.dataHMD.axisOrientPitchUpPos;
            menuInputHeadOrientOrientRollRightPos.Checked = _currentInputProfile.dataHMD.axisOrientRollRightPos;
            menuInputHeadOrientOrientRollLeftPos.Checked = !_currentInputProfile.dataHMD.axisOrientRollRightPos;
        }
        /// <summary>
        /// The stored bool is the clicked item's Checked state at Click time. The rebuild that
        /// follows rewrites both items of the pair from it.
        /// </summary>
        private void menuInputAxisOrientYawRightPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrientYawRightPos = menuInputAxisOrientYawRightPos.Checked;
            UpdateInputProfile();
            UpdatePlaneOrientMenu();
            OpenMenuSpot(menuInputAxisOrientYawRightPos);
        }
        private void menuInputAxisOrientYawLeftPos_Click(object sender, EventArgs e)
        {
            // A left item means the opposite of right, so its Checked state is negated before
            // storing. A checked left item stores false in axisOrientYawRightPos.
            _currentInputProfile.dataPlane.axisOrientYawRightPos = !menuInputAxisOrientYawLeftPos.Checked;
            UpdateInputProfile();
            UpdatePlaneOrientMenu();
            OpenMenuSpot(menuInputAxisOrientYawLeftPos);
        }
        private void menuInputAxisOrientPitchUpPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrientPitchUpPos = menuInputAxisOrientPitchUpPos.Checked;
            UpdateInputProfile();
            UpdatePlaneOrientMenu();
            OpenMenuSpot(menuInputAxisOrientPitchUpPos);
        }
        private void menuInputAxisOrientPitchDownPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrientPitchUpPos = !menuInputAxisOrientPitchDownPos.Checked;
            UpdateInputProfile();
            UpdatePlaneOrientMenu();
            OpenMenuSpot(menuInputAxisOrientPitchDownPos);
        }
        private void menuInputAxisOrientRollRightPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrientRollRightPos = menuInputAxisOrientRollRightPos.Checked;
            UpdateInputProfile();
            UpdatePlaneOrientMenu();
            OpenMenuSpot(menuInputAxisOrientRollRightPos);
        }
        private void menuInputAxisOrientRollLeftPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrientRollRightPos = !menuInputAxisOrientRollLeftPos.Checked;
            UpdateInputProfile();
            UpdatePlaneOrientMenu();
            OpenMenuSpot(menuInputAxisOrientRollLeftPos);
        }
        /// <summary>
        /// Head orientation handlers mirror the plane ones on dataHMD, again negating the Left and
        /// Down items.
        /// </summary>
        private void menuInputHeadOrientOrientYawRightPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrientYawRightPos = menuInputHeadOrientOrientYawRightPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientOrientMenu();
            OpenMenuSpot(menuInputHeadOrientOrientYawRightPos);
        }
        private void menuInputHeadOrientOrientYawLeftPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrientYawRightPos = !menuInputHeadOrientOrientYawLeftPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientOrientMenu();
            OpenMenuSpot(menuInputHeadOrientOrientYawLeftPos);
        }
        private void menuInputHeadOrientOrientPitchUpPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrientPitchUpPos = menuInputHeadOrientOrientPitchUpPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientOrientMenu();
            OpenMenuSpot(menuInputHeadOrientOrientPitchUpPos);
        }
        private void menuInputHeadOrientOrientPitchDownPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrientPitchUpPos = !menuInputHeadOrientOrientPitchDownPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientOrientMenu();
            OpenMenuSpot(menuInputHeadOrientOrientPitchDownPos);
        }
        private void menuInputHeadOrientOrientRollRightPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrientRollRightPos = menuInputHeadOrientOrientRollRightPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientOrientMenu();
            OpenMenuSpot(menuInputHeadOrientOrientRollRightPos);
        }
        private void menuInputHeadOrientOrientRollLeftPos_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrientRollRightPos = !menuInputHeadOrientOrientRollLeftPos.Checked;
            UpdateInputProfile();
            UpdateHeadOrientOrientMenu();
            OpenMenuSpot(menuInputHeadOrientOrientRollLeftPos);
        }
        /// <summary>
        /// Rebuilds the plane axis layout. For a non-binary format the three order boxes are shown.
        /// For Binary they are hidden and one data type box plus a start byte box per axis are
        /// shown instead. Then each included axis keeps its direction items and min/max rows, and
        /// an excluded axis has them all hidden.
        /// </summary>
        private void UpdateAxisOrderMenu()
        {
            menucmboxInputAxisOrientYaw.SelectedIndex = (int)_currentInputProfile.dataPlane.axisOrderYaw;
            menucmboxInputAxisOrientPitch.SelectedIndex = (int)_currentInputProfile.dataPlane.axisOrderPitch;
            menucmboxInputAxisOrientRoll.SelectedIndex = (int)_currentInputProfile.dataPlane.axisOrderRoll;

            // Only DataFormat.Binary counts as binary, and every other format shows the order
            // boxes.
            bool bin = _currentInputProfile.dataPlane.dataFormat == DataFormat.Binary;
            menucmboxInputAxisOrientYaw.Visible = !bin;
            menucmboxInputAxisOrientPitch.Visible = !bin;
            menucmboxInputAxisOrientRoll.Visible = !bin;
            menuInputAxisOrientYawTypeHeader.Visible = bin;
            menucmboxInputAxisDataType.Visible = bin;
            tlstrpAxisOrderType.Visible = bin;
            // One data type box serves all three axes. It shows yawPos.type, which the handler for
            // that box keeps equal to pitchPos.type and rollPos.type.
            menucmboxInputAxisDataType.SelectedIndex = (int)_currentInputProfile.dataPlane.yawPos.type;
            // These writes raise TextChanged, which is routed to menuTextboxChange. Start bytes
            // are written even while their boxes are hidden.
            menutxtboxInputAxisOrientYawStartByte.Text = _currentInputProfile.dataPlane.yawPos.start.ToString();
            menutxtboxInputAxisOrientPitchStartByte.Text = _currentInputProfile.dataPlane.pitchPos.start.ToString();
            menutxtboxInputAxisOrientRollStartByte.Text = _currentInputProfile.dataPlane.rollPos.start.ToString();
            menuInputAxisOrientYawStartByteHeader.Visible = bin;
            menuInputAxisOrientYawTypeHeader.Visible = bin;
            menutxtboxInputAxisOrientYawStartByte.Visible = bin;
            menuInputAxisOrientPitchStartByteHeader.Visible = bin;
            menutxtboxInputAxisOrientPitchStartByte.Visible = bin;
            menuInputAxisOrientRollStartByteHeader.Visible = bin;
            menutxtboxInputAxisOrientRollStartByte.Visible = bin;

            // An axis counts as included whenever its order is anything but NotIncluded. So in
            // Binary format, inclusion still comes from the stored order even though the order
            // boxes are hidden.
            bool yaw = _currentInputProfile.dataPlane.axisOrderYaw != Order.NotIncluded;
            bool pitch = _currentInputProfile.dataPlane.axisOrderPitch != Order.NotIncluded;
            bool roll = _currentInputProfile.dataPlane.axisOrderRoll != Order.NotIncluded;
            
            menuInputAxisOrientYawLeftPos.Visible = yaw;
            menuInputAxisOrientYawRightPos.Visible = yaw;
            tlstrpAxisOrientYaw.Visible = yaw;
            menuInputAxisOrientPitchUpPos.Visible = pitch;
            menuInputAxisOrientPitchDownPos.Visible = pitch;
            menuInputAxisOrientRollLeftPos.Visible = roll;
            menuInputAxisOrientRollRightPos.Visible = roll;
            tlstrpAxisOrientRoll.Visible = roll;

            // Min and max rows and their separators follow each axis's inclusion. Pitch has no
            // separators to hide.
            menuValMinYaw.Visible = yaw;
            menutxtboxValMinYaw.Visible = yaw;
            tlstrpMinYaw.Visible = yaw;
            menuValMaxYaw.Visible = yaw;
            menutxtboxValMaxYaw.Visible = yaw;
            tlstrpMaxYaw.Visible = yaw;

            menuValMinPitch.Visible = pitch;
            menutxtboxValMinPitch.Visible = pitch;
            menuValMaxPitch.Visible = pitch;
            menutxtboxValMaxPitch.Visible = pitch;

            menuValMinRoll.Visible = roll;
            menutxtboxValMinRoll.Visible = roll;
            tlstrpMinRoll.Visible = roll;
            menuValMaxRoll.Visible = roll;
            menutxtboxValMaxRoll.Visible = roll;
            tlstrpMaxRoll.Visible = roll;
        }
        /// <summary>
        /// Mirrors UpdateAxisOrderMenu for dataHMD. Excluded axes hide their range header and their
        /// Pos, Balance and Half limit items instead of min/max rows.
        /// </summary>
        private void UpdateHeadOrientOrderMenu()
        {
            menucmboxInputHeadOrientOrderYaw.SelectedIndex = (int)_currentInputProfile.dataHMD.axisOrderYaw;
            menucmboxInputHeadOrientOrderPitch.SelectedIndex = (int)_currentInputProfile.dataHMD.axisOrderPitch;
            menucmboxInputHeadOrientOrderRoll.SelectedIndex = (int)_currentInputProfile.dataHMD.axisOrderRoll;

            bool bin = _currentInputProfile.dataHMD.dataFormat == DataFormat.Binary;
            menucmboxInputHeadOrientOrderYaw.Visible = !bin;
            menucmboxInputHeadOrientOrderPitch.Visible = !bin;
            menucmboxInputHeadOrientOrderRoll.Visible = !bin;
            menuInputHeadOrientOrderYawTypeHeader.Visible = bin;
            menucmboxInputHeadOrientDataType.Visible = bin;
            tlstrpInputHeadOrientOrder.Visible = bin;
            menucmboxInputHeadOrientDataType.SelectedIndex = (int)_currentInputProfile.dataHMD.yawPos.type;
            menutxtboxInputHeadOrientOrderYawStartByte.Text = _currentInputProfile.dataHMD.yawPos.start.ToString();
            menutxtboxInputHeadOrientOrderPitchStartByte.Text = _currentInputProfile.dataHMD.pitchPos.start.ToString();
            menutxtboxInputHeadOrientOrderRollStartByte.Text = _currentInputProfile.dataHMD.rollPos.start.ToString();
            menuInputHeadOrientOrderYawStartByteHeader.Visible = bin;
            menuInputHeadOrientOrderYawTypeHeader.Visible = bin;
            menutxtboxInputHeadOrientOrderYawStartByte.Visible = bin;
            menuInputHeadOrientOrderPitchStartByteHeader.Visible = bin;
            menutxtboxInputHeadOrientOrderPitchStartByte.Visible = bin;
            menuInputHeadOrientOrderRollStartByteHeader.Visible = bin;
            menutxtboxInputHeadOrientOrderRollStartByte.Visible = bin;

            bool yaw = _currentInputProfile.dataHMD.axisOrderYaw != Order.NotIncluded;
            bool pitch = _currentInputProfile.dataHMD.axisOrderPitch != Order.NotIncluded;
            bool roll = _currentInputProfile.dataHMD.axisOrderRoll != Order.NotIncluded;

            menuInputHeadOrientOrientYawRightPos.Visible = yaw;
            menuInputHeadOrientOrientYawLeftPos.Visible = yaw;
            tlstrpHeadOrientYaw.Visible = yaw;
            menuInputHeadOrientOrientPitchUpPos.Visible = pitch;
            menuInputHeadOrientOrientPitchDownPos.Visible = pitch;
            menuInputHeadOrientOrientRollLeftPos.Visible = roll;
            menuInputHeadOrientOrientRollRightPos.Visible = roll;
            tlstrpHeadOrientRoll.Visible = roll;

            menuInputHeadOrientLimitYawHeader.Visible = yaw;
            menuInputHeadOrientLimitYawPos.Visible = yaw;
            menuInputHeadOrientLimitYawBalance.Visible = yaw;
            menuInputHeadOrientLimitPitchHeader.Visible = pitch;
            menuInputHeadOrientLimitPitchPos.Visible = pitch;
            menuInputHeadOrientLimitPitchBalance.Visible = pitch;
            menuInputHeadOrientLimitRollHeader.Visible = roll;
            menuInputHeadOrientLimitRollPos.Visible = roll;
            menuInputHeadOrientLimitRollBalance.Visible = roll;

            menuInputHeadOrientLimitYawHalf.Visible = yaw;
            menuInputHeadOrientLimitPitchHalf.Visible = pitch;
            menuInputHeadOrientLimitRollHalf.Visible = roll;
        }
        /// <summary>
        /// Returns the order picked in the plane order box that raised the event and keeps orders
        /// unique across yaw, pitch and roll. The three current selections are read once, then any
        /// other box holding the same order is set to NotIncluded. Example: yaw holds order A and
        /// the user picks A for roll. The yaw box is reset, which raises its own
        /// SelectedIndexChanged handler, and in that nested call this method returns at once
        /// because the order is NotIncluded.
        /// </summary>
        private Order CheckOrderInput(object sender)
        {
            ToolStripComboBox comboBox = sender as ToolStripComboBox;
            // The cast needs the box's items in Order's value order. The NotIncluded item's index
            // is also what the resets below write.
            Order order = (Order)comboBox.SelectedIndex;
            // Choosing NotIncluded can never clash with another axis, so the duplicate scan is
            // skipped and the other combo boxes are left untouched; so is a menu rebuild, which
            // shows a profile's orders one box at a time.
            if (order == Order.NotIncluded || !manualUpdateText)
            {
                return order;
            }
            Order yawOrder = (Order)menucmboxInputAxisOrientYaw.SelectedIndex;
            Order pitchOrder = (Order)menucmboxInputAxisOrientPitch.SelectedIndex;
            Order rollOrder = (Order)menucmboxInputAxisOrientRoll.SelectedIndex;
            // The comboBox comparison skips the box that raised the event, which always matches
            // its own order.
            if (order == yawOrder && comboBox != menucmboxInputAxisOrientYaw)
            {
                menucmboxInputAxisOrientYaw.SelectedIndex = (int)Order.NotIncluded;
            }
            if (order == pitchOrder && comboBox != menucmboxInputAxisOrientPitch)
            {
                menucmboxInputAxisOrientPitch.SelectedIndex = (int)Order.NotIncluded;
            }
            if (order == rollOrder && comboBox != menucmboxInputAxisOrientRoll)
            {
                menucmboxInputAxisOrientRoll.SelectedIndex = (int)Order.NotIncluded;
            }
            return order;
        }
        /// <summary>
        /// Same duplicate rule for the three head orientation order boxes. It reads only those
        /// boxes, so plane orders and head orders never affect each other.
        /// </summary>
        private Order CheckOrderHeadOrient(object sender)
        {
            ToolStripComboBox comboBox = sender as ToolStripComboBox;
            Order order = (Order)comboBox.SelectedIndex;
            if (order == Order.NotIncluded || !manualUpdateText)
            {
                return order;
            }
            Order yawOrder = (Order)menucmboxInputHeadOrientOrderYaw.SelectedIndex;
            Order pitchOrder = (Order)menucmboxInputHeadOrientOrderPitch.SelectedIndex;
            Order rollOrder = (Order)menucmboxInputHeadOrientOrderRoll.SelectedIndex;
            if (order == yawOrder && comboBox != menucmboxInputHeadOrientOrderYaw)
            {
                menucmboxInputHeadOrientOrderYaw.SelectedIndex = (int)Order.NotIncluded;
            }
            if (order == pitchOrder && comboBox != menucmboxInputHeadOrientOrderPitch)
            {
                menucmboxInputHeadOrientOrderPitch.SelectedIndex = (int)Order.NotIncluded;
            }
            if (order == rollOrder && comboBox != menucmboxInputHeadOrientOrderRoll)
            {
                menucmboxInputHeadOrientOrderRoll.SelectedIndex = (int)Order.NotIncluded;
            }
            return order;
        }
        /// <summary>
        /// One data type choice is written to all three head axes. That keeps yawPos.type, which
        /// the rebuild shows, equal to the other two.
        /// </summary>
        private void menucmboxInputHeadOrientDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.yawPos.type = (DataType)menucmboxInputHeadOrientDataType.SelectedIndex;
            _currentInputProfile.dataHMD.pitchPos.type = (DataType)menucmboxInputHeadOrientDataType.SelectedIndex;
            _currentInputProfile.dataHMD.rollPos.type = (DataType)menucmboxInputHeadOrientDataType.SelectedIndex;
            UpdateInputProfile();
        }
        private void menucmboxInputAxisDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.yawPos.type = (DataType)menucmboxInputAxisDataType.SelectedIndex;
            _currentInputProfile.dataPlane.pitchPos.type = (DataType)menucmboxInputAxisDataType.SelectedIndex;
            _currentInputProfile.dataPlane.rollPos.type = (DataType)menucmboxInputAxisDataType.SelectedIndex;
            UpdateInputProfile();
        }
        /// <summary>
        /// Order handlers resolve duplicates through CheckOrderInput before storing. They then
        /// update the profile, rebuild the menu so visibility follows the new inclusion, and reopen
        /// the menu at the box.
        /// </summary>
        private void menucmboxInputAxisOrientYaw_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrderYaw = CheckOrderInput(sender);
            UpdateInputProfile();
            UpdateAxisOrderMenu();
            OpenMenuSpot(menucmboxInputAxisOrientYaw);
        }
        private void menucmboxInputAxisOrientPitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrderPitch = CheckOrderInput(sender);
            UpdateInputProfile();
            UpdateAxisOrderMenu();
            OpenMenuSpot(menucmboxInputAxisOrientPitch);
        }
        private void menucmboxInputAxisOrientRoll_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.axisOrderRoll = CheckOrderInput(sender);
            UpdateInputProfile();
            UpdateAxisOrderMenu();
            OpenMenuSpot(menucmboxInputAxisOrientRoll);
        }
        /// <summary>
        /// Head orientation order handlers follow the same steps with CheckOrderHeadOrient and
        /// UpdateHeadOrientOrderMenu.
        /// </summary>
        private void menucmboxInputHeadOrientOrderYaw_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrderYaw = CheckOrderHeadOrient(sender);
            UpdateInputProfile();
            UpdateHeadOrientOrderMenu();
            OpenMenuSpot(menucmboxInputHeadOrientOrderYaw);
        }
        private void menucmboxInputHeadOrientOrderPitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrderPitch = CheckOrderHeadOrient(sender);
            UpdateInputProfile();
            UpdateHeadOrientOrderMenu();
            OpenMenuSpot(menucmboxInputHeadOrientOrderPitch);
        }
        private void menucmboxInputHeadOrientOrderRoll_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataHMD.axisOrderRoll = CheckOrderHeadOrient(sender);
            UpdateInputProfile();
            UpdateHeadOrientOrderMenu();
            OpenMenuSpot(menucmboxInputHeadOrientOrderRoll);
        }
        /// <summary>
        /// Start byte edits go through menuTextboxChange like the other menu text boxes, and
        /// nothing here parses them.
        /// </summary>
        private void menutxtboxInputAxisOrientYawStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputAxisOrientPitchStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputAxisOrientRollStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputAxisOrientYawStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxInputAxisOrientPitchStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxInputAxisOrientRollStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxInputHeadOrientOrderYawStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputHeadOrientOrderPitchStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputHeadOrientOrderRollStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }
        private void menutxtboxInputHeadOrientOrderYawStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxInputHeadOrientOrderPitchStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        private void menutxtboxInputHeadOrientOrderRollStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        /// <summary>
        /// Shows the plane min/max values in the six text boxes. Values are copied to locals first,
        /// so for the Radians unit each one goes through ConvertToRad for display only and the
        /// profile's values are not changed here. Other units show the stored numbers as they are,
        /// formatted by float.ToString with the current culture.
        /// </summary>
        private void UpdateDataPlaneVals()
        {
            float minYaw = _currentInputProfile.dataPlane.valuesMin.yaw;
            float maxYaw = _currentInputProfile.dataPlane.valuesMax.yaw;
            float minPitch = _currentInputProfile.dataPlane.valuesMin.pitch;
            float maxPitch = _currentInputProfile.dataPlane.valuesMax.pitch;
            float minRoll = _currentInputProfile.dataPlane.valuesMin.roll;
            float maxRoll = _currentInputProfile.dataPlane.valuesMax.roll;
            if (_currentInputProfile.dataPlane.unit == PeldeTorProgram.Unit.Radians)
            {
                minYaw = _publicFunctions.ConvertToRad(minYaw);
                maxYaw = _publicFunctions.ConvertToRad(maxYaw);
                minPitch = _publicFunctions.ConvertToRad(minPitch);
                maxPitch = _publicFunctions.ConvertToRad(maxPitch);
                minRoll = _publicFunctions.ConvertToRad(minRoll);
                maxRoll = _publicFunctions.ConvertToRad(maxRoll);
            }
            // manualUpdateText is cleared before every write because each write raises
            // TextChanged. One clear covers one write only, so each textbox needs its own; the
            // caller's value is put back at the end.
            bool savedManualUpdateText = manualUpdateText;
            manualUpdateText = false;
            menutxtboxValMinYaw.Text = minYaw.ToString();
            manualUpdateText = false;
            menutxtboxValMinPitch.Text = minPitch.ToString();
            manualUpdateText = false;
            menutxtboxValMinRoll.Text = minRoll.ToString();
            manualUpdateText = false;
            menutxtboxValMaxYaw.Text = maxYaw.ToString();
            manualUpdateText = false;
            menutxtboxValMaxPitch.Text = maxPitch.ToString();
            manualUpdateText = false;
            menutxtboxValMaxRoll.Text = maxRoll.ToString();
            // CheckMinSame and CheckMaxSame run while manualUpdateText is still false, before the
            // saved value is restored.
            CheckMinSame();
            CheckMaxSame();
            manualUpdateText = savedManualUpdateText;
        }
    }
}
