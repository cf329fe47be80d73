/*
 * Drives the menus of the settings window that set how an input profile marks start/stop signals,
 * start/stop stim, timecodes and frame numbers. Click and change handlers write the chosen value
 * into _currentInputProfile. They rebuild check marks, visibility and text through
 * UpdateInputSignal, UpdateStimSignal or UpdateTimecodesMenu, which read the profile rather than
 * the clicked item. They also call UpdateInputProfile, and the click handlers call OpenMenuSpot.
 * The profile field is written before any refresh, since the refresh would otherwise redraw the
 * old value. Delimiter items all go through CheckChanged, text boxes through menuTextboxChange,
 * and key presses through _publicFunctions.MenuTextBoxKeyDown.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Security.Policy;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OpenTK;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        #region Input Head Orientation Line Delimeter StripMenus

        /// <summary>
        /// Each line-delimiter item passes itself and true to CheckChanged, so which delimiter was
        /// clicked is carried only by the sender.
        /// </summary>
        private void menuInputHeadOrientTypeLnDelimStar_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputHeadOrientTypeLnDelimEquals_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        private void menuInputHeadOrientTypeLnDelimMoney_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeLnDelimPercent_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        #endregion

        #region Input Header Delimiter StripMenus

        /// <summary>
        /// Value-delimiter items follow the same pattern as the line delimiters: each sends itself
        /// and true to CheckChanged, and the sender tells the items apart.
        /// </summary>
        private void menuInputHeadOrientTypeValDelimSpace_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimNewLine_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimTab_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimUnderscore_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimComma_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimPeriod_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimSemicolon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimDash_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimStar_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimPipe_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimPercent_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimEquals_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        private void menuInputHeadOrientTypeValDelimMoney_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        #endregion

        #region Start/Stop Signal

        //Update boxes for Start/Stop Signals
        void UpdateInputSignal()
        {
            // signalInputs.type holds 0 for None, 1 for Bool, 2 for Value and 3 for Message.
            // Exactly one of the four items is checked for 0–3, and any other number leaves all
            // four unchecked.
            menuInputStartInputNone.Checked = (_currentInputProfile.signalInputs.type == 0);
            menuInputStartInputBool.Checked = (_currentInputProfile.signalInputs.type == 1);
            menuInputStartInputValue.Checked = (_currentInputProfile.signalInputs.type == 2);
            menuInputStartInputMessage.Checked = (_currentInputProfile.signalInputs.type == 3);
            // Any type above 0 shows the source header, separator and both source items. Source 0
            // checks COM and 1 checks UDP; another source value checks neither.
            menuInputStartInputSourceHeader.Visible = (_currentInputProfile.signalInputs.type > 0);
            tlstrpStartInputSource.Visible = (_currentInputProfile.signalInputs.type > 0);
            menuInputStartInputSourceCom.Visible = (_currentInputProfile.signalInputs.type > 0);
            menuInputStartInputSourceUDP.Visible = (_currentInputProfile.signalInputs.type > 0);
            menuInputStartInputSourceCom.Checked = (_currentInputProfile.signalInputs.source == 0);
            menuInputStartInputSourceUDP.Checked = (_currentInputProfile.signalInputs.source == 1);
            // These lines read the Checked marks set just above, so they must stay after them.
            // Value (2) and Message (3) both use the start/stop text boxes, while None and Bool
            // hide them.
            tlstrpInputSignalMsg.Visible = (menuInputStartInputMessage.Checked == true || menuInputStartInputValue.Checked == true);
            menuInputStartInputStartMessageHeader.Visible = (menuInputStartInputMessage.Checked == true || menuInputStartInputValue.Checked == true);
            menuInputStartInputStopMessageHeader.Visible = (menuInputStartInputMessage.Checked == true || menuInputStartInputValue.Checked == true);
            menutxtboxInputStartInputStartMessage.Visible = (menuInputStartInputMessage.Checked == true || menuInputStartInputValue.Checked == true);
            menutxtboxInputStartInputStopMessage.Visible = (menuInputStartInputMessage.Checked == true || menuInputStartInputValue.Checked == true);
            // Type 2 labels the boxes "Run Inputs Value" and "Pause Inputs Value". Every other
            // type gets the "Message" labels, even when the boxes are hidden.
            menuInputStartInputStartMessageHeader.Text = ((_currentInputProfile.signalInputs.type == 2) ? ("Run Inputs Value") : ("Run Inputs Message"));
            menuInputStartInputStopMessageHeader.Text = ((_currentInputProfile.signalInputs.type == 2) ? ("Pause Inputs Value") : ("Pause Inputs Message"));
            // Byte-position controls appear only for Binary data with a signal type other than
            // None, and the data-type combo also needs the Value type. For example, Binary with
            // Message shows the start byte but not the type combo.
            tlstrpInputSignalByte.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartInputNone.Checked == false);
            menuInputStartInputStartByteHeader.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartInputNone.Checked == false);
            menutxtboxInputStartInputStartByte.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartInputNone.Checked == false);
            menuInputStartInputType.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartInputValue.Checked == true);
            menucmboxInputStartInputType.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartInputValue.Checked == true);
            
            // Text and index are filled even while the controls are hidden, so a later switch of
            // type shows values that already match the profile. Setting Text raises TextChanged on
            // these boxes.
            menutxtboxInputStartInputStartMessage.Text = _currentInputProfile.signalInputs.startMessage;
            menutxtboxInputStartInputStopMessage.Text = _currentInputProfile.signalInputs.stopMessage;
            menutxtboxInputStartInputStartByte.Text = _currentInputProfile.signalInputs.bytePos.start.ToString();
            // The enum is cast straight to an index here and cast back in the SelectedIndexChanged
            // handlers, so the combo's item order must follow Input.DataType.
            menucmboxInputStartInputType.SelectedIndex = (int)_currentInputProfile.signalInputs.bytePos.type;
            if(_currentInputProfile.signalInputs.type == 2)
            {
                // Only the Value type invokes the delegate, and the null-conditional call skips it
                // when nothing is assigned.
                PassUpdateStartStopVals?.Invoke();
            }
        }

        //Controls clicked for Start/Stop Signal settings.
        void menuInputStartInputNone_Click(object sender, EventArgs e)
        {
            // The profile is written first because UpdateInputSignal rebuilds the menu from the
            // profile, not from the clicked item. UpdateInputProfile runs after the refresh.
            _currentInputProfile.signalInputs.type = 0;
            UpdateInputSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartInputNone);
        }

        void menuInputStartInputBool_Click(object sender, EventArgs e)
        {
            _currentInputProfile.signalInputs.type = 1;
            UpdateInputSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartInputBool);
        }

        void menuInputStartInputValue_Click(object sender, EventArgs e)
        {
            // Choosing Value also makes UpdateInputSignal invoke PassUpdateStartStopVals and show
            // the type combo for Binary data.
            _currentInputProfile.signalInputs.type = 2;
            UpdateInputSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartInputValue);
        }

        void menuInputStartInputMessage_Click(object sender, EventArgs e)
        {
            _currentInputProfile.signalInputs.type = 3;
            UpdateInputSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartInputMessage);
        }

        void menuInputStartInputSourceCom_Click(object sender, EventArgs e)
        {
            // Source 0 means COM. The source is stored even when type is 0 and the source items
            // are hidden.
            _currentInputProfile.signalInputs.source = 0;
            UpdateInputSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartInputSourceCom);
        }

        void menuInputStartInputSourceUDP_Click(object sender, EventArgs e)
        {
            // Source 1 means UDP, with the same profile-then-refresh order.
            _currentInputProfile.signalInputs.source = 1;
            UpdateInputSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartInputSourceUDP);
        }

        #endregion

        #region Start/Stop Stim

        //Update boxes for Start/Stop Stim
        void UpdateStimSignal()
        {
            // Same layout as UpdateInputSignal but driven by signalStim: type 0–3 picks None,
            // Bool, Value or Message, and source 0 or 1 picks COM or UDP.
            menuInputStartStimNone.Checked = (_currentInputProfile.signalStim.type == 0);
            menuInputStartStimBool.Checked = (_currentInputProfile.signalStim.type == 1);
            menuInputStartStimValue.Checked = (_currentInputProfile.signalStim.type == 2);
            menuInputStartStimMessage.Checked = (_currentInputProfile.signalStim.type == 3);
            menuInputStartStimSourceHeader.Visible = (_currentInputProfile.signalStim.type > 0);
            tlstrpStartStimSource.Visible = (_currentInputProfile.signalStim.type > 0);
            menuInputStartStimSourceCom.Visible = (_currentInputProfile.signalStim.type > 0);
            menuInputStartStimSourceUDP.Visible = (_currentInputProfile.signalStim.type > 0);
            menuInputStartStimSourceCom.Checked = (_currentInputProfile.signalStim.source == 0);
            menuInputStartStimSourceUDP.Checked = (_currentInputProfile.signalStim.source == 1);
            // These reads depend on the Checked marks set above, so the order matters here too.
            tlstrpStimSignalMsg.Visible = (menuInputStartStimMessage.Checked == true || menuInputStartStimValue.Checked == true);
            menuInputStartStimStartMessageHeader.Visible = (menuInputStartStimMessage.Checked == true || menuInputStartStimValue.Checked == true);
            menuInputStartStimStopMessageHeader.Visible = (menuInputStartStimMessage.Checked == true || menuInputStartStimValue.Checked == true);
            menutxtboxInputStartStimStartMessage.Visible = (menuInputStartStimMessage.Checked == true || menuInputStartStimValue.Checked == true);
            menutxtboxInputStartStimStopMessage.Visible = (menuInputStartStimMessage.Checked == true || menuInputStartStimValue.Checked == true);
            // Type 2 switches the labels to "Start Stim Value" and "Stop Stim Value"; other types
            // keep the "Message" wording.
            menuInputStartStimStartMessageHeader.Text = ((_currentInputProfile.signalStim.type == 2) ? ("Start Stim Value") : ("Start Stim Message"));
            menuInputStartStimStopMessageHeader.Text = ((_currentInputProfile.signalStim.type == 2) ? ("Stop Stim Value") : ("Stop Stim Message"));
            // The stim start byte shows for Binary data with any stim type but None, and the type
            // combo only adds Value on top of Binary.
            tlstrpStimSignalByte.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartStimNone.Checked == false);
            menuInputStartStimStartByteHeader.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartStimNone.Checked == false);
            menutxtboxInputStartStimStartByte.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartStimNone.Checked == false);
            menuInputStartStimType.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartStimValue.Checked == true);
            menucmboxInputStartStimType.Visible = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary && menuInputStartStimValue.Checked == true);
            // The boxes are filled whether or not they are visible, and the Text writes raise
            // TextChanged on the stim boxes.
            menutxtboxInputStartStimStartMessage.Text = _currentInputProfile.signalStim.startMessage;
            menutxtboxInputStartStimStopMessage.Text = _currentInputProfile.signalStim.stopMessage;
            menutxtboxInputStartStimStartByte.Text = _currentInputProfile.signalStim.bytePos.start.ToString();
            menucmboxInputStartStimType.SelectedIndex = (int)_currentInputProfile.signalStim.bytePos.type;
            if (_currentInputProfile.signalStim.type == 2)
            {
                // Value-type stim invokes the same delegate that Value-type inputs invoke.
                PassUpdateStartStopVals?.Invoke();
            }
        }

        //Controls clicked for Start/Stop Stim settings.
        void menuInputStartStimNone_Click(object sender, EventArgs e)
        {
            // The profile is written first and then refreshed, in the same order as the
            // input-signal handlers.
            _currentInputProfile.signalStim.type = 0;
            UpdateStimSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartStimNone);
        }

        void menuInputStartStimBool_Click(object sender, EventArgs e)
        {
            _currentInputProfile.signalStim.type = 1;
            UpdateStimSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartStimBool);
        }

        void menuInputStartStimValue_Click(object sender, EventArgs e)
        {
            _currentInputProfile.signalStim.type = 2;
            UpdateStimSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartStimValue);
        }

        void menuInputStartStimMessage_Click(object sender, EventArgs e)
        {
            _currentInputProfile.signalStim.type = 3;
            UpdateStimSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartStimMessage);
        }

        /// <summary>
        /// The handler name uses COM but it updates the menuInputStartStimSourceCom item; source 0
        /// stands for COM.
        /// </summary>
        void menuInputStartStimSourceCOM_Click(object sender, EventArgs e)
        {
            _currentInputProfile.signalStim.source = 0;
            UpdateStimSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartStimSourceCom);
        }

        void menuInputStartStimSourceUDP_Click(object sender, EventArgs e)
        {
            _currentInputProfile.signalStim.source = 1;
            UpdateStimSignal();
            UpdateInputProfile();
            OpenMenuSpot(menuInputStartStimSourceUDP);
        }
        #endregion

        //Type combo boxes for Signals and Stim
        void menucmboxInputStartInputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the selected index back to Input.DataType. UpdateInputSignal sets this index
            // from the same field, so that write can raise this handler with the value already
            // stored.
            _currentInputProfile.signalInputs.bytePos.type = (Input.DataType)menucmboxInputStartInputType.SelectedIndex;
            UpdateInputProfile();
        }
        void menucmboxInputStartStimType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stim type combo works the same way, and its item order must also match
            // Input.DataType.
            _currentInputProfile.signalStim.bytePos.type = (Input.DataType)menucmboxInputStartStimType.SelectedIndex;
            UpdateInputProfile();
        }

        //Start/Stop Message Textbox changes.
        void menutxtboxInputStartInputStartMessage_TextChanged(object sender, EventArgs e)
        {
            // Every text box in this file passes its sender to menuTextboxChange, so the shared
            // method receives the box that changed.
            menuTextboxChange(sender);

        }

        void menutxtboxInputStartInputStopMessage_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        void menutxtboxInputStartInputStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        void menutxtboxInputStartStimStartMessage_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        //IE. Toggled to Value from Message, Update all accordingly
        public void UpdateStartStopValues(int boxIndex, string text)
        {
            // The flag is saved and restored rather than set back to true, so a call made while it
            // is already false leaves it false. It stays false while the Text writes below raise
            // TextChanged.
            bool savedManualUpdateText = manualUpdateText;
            manualUpdateText = false;
            // boxIndex picks the box: 0 is input start, 1 is input stop, 2 is stim start, 3 is stim
            // stop. Any other value changes nothing.
            switch(boxIndex)
            {
                case 0:
                    menutxtboxInputStartInputStartMessage.Text = text;
                    break;
                case 1:
                    menutxtboxInputStartInputStopMessage.Text = text;
                    break;
                case 2:
                    menutxtboxInputStartStimStartMessage.Text = text;
                    break;
                case 3:
                    menutxtboxInputStartStimStopMessage.Text = text;
                    break;
                default:
                    break;
            }
            manualUpdateText = savedManualUpdateText;
        }
        /// <summary>
        /// The stim stop box uses the same shared change path, and it is also the box that
        /// UpdateStartStopValues fills for index 3.
        /// </summary>
        void menutxtboxInputStartStimStopMessage_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        void menutxtboxInputStartStimStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        //KeyDown methods for Start/Stop Message and Byte positions.
        void menutxtboxInputStartInputStartMessage_KeyDown(object sender, KeyEventArgs e)
        {
            // Each KeyDown handler here forwards the sender and event args unchanged to
            // _publicFunctions.MenuTextBoxKeyDown.
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputStartInputStopMessage_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputStartInputStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputStartStimStartMessageKeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputStartStimStopMessage_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputStartStimStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        #region Timecodes

        //Control box settings for timecode and Framenumbers
        void UpdateTimecodesMenu()
        {
            // Running and Elapsed are checked from timeType, so a value other than these two
            // leaves both unchecked.
            menuInputTimecodesRunTime.Checked = _currentInputProfile.dataPlane.timeType == Input.TimeType.Running;
            menuInputTimecodesElapsedTime.Checked = _currentInputProfile.dataPlane.timeType == Input.TimeType.Elapsed;
            // Each field's check mark comes straight from its include flag in dataPlane.
            menuInputTimecodesHour.Checked = _currentInputProfile.dataPlane.timeInclHours;
            menuInputTimecodesMinute.Checked = _currentInputProfile.dataPlane.timeInclMinutes;
            menuInputTimecodesSeconds.Checked = _currentInputProfile.dataPlane.timeInclSeconds;
            menuInputTimecodesMilliseconds.Checked = _currentInputProfile.dataPlane.timeInclMilliseconds;
            // The three frame items act as one choice: only the item matching frameAddition is
            // checked.
            menuInputFramesNone.Checked = _currentInputProfile.dataPlane.frameAddition == Input.FrameAddition.None;
            menuInputFramesWithTimecode.Checked = _currentInputProfile.dataPlane.frameAddition == Input.FrameAddition.WithTimecode;
            menuInputFramesOwn.Checked = _currentInputProfile.dataPlane.frameAddition == Input.FrameAddition.Solo;
            // Only hours, minutes and seconds are counted here; milliseconds are left out, so
            // milliseconds alone give timeFieldCount 0. For example, hours and seconds checked gives
            // 2, which shows the time delimiter menu.
            int timeFieldCount = (new bool[] { menuInputTimecodesHour.Checked, menuInputTimecodesMinute.Checked, menuInputTimecodesSeconds.Checked }).Count(x => x);
            // A timecode string exists when at least one of hours, minutes or seconds is on, or
            // when frames are added to the timecode. Milliseconds alone and Solo frames do not
            // count.
            bool hasTimecodeString = timeFieldCount > 0 || menuInputFramesWithTimecode.Checked; //for full string.
            // The time delimiter only separates H, M and S, so it is offered with two or more of
            // them. The milliseconds delimiter needs milliseconds plus a timecode string, and the
            // separator line shows when either menu does.
            menuInputTimecodesTimeDelim.Visible = (timeFieldCount > 1);
            menuInputTimecodesMillisDelim.Visible = (hasTimecodeString && menuInputTimecodesMilliseconds.Checked);
            tlstrpTimeSeparator.Visible = (timeFieldCount > 1) || (hasTimecodeString && menuInputTimecodesMilliseconds.Checked);
            // The format header, format box and their separator all follow hasTimecodeString.
            tlstrpFormatSeparator.Visible = hasTimecodeString;
            menuInputTimecodesFormatHeader.Visible = hasTimecodeString;
            menutxtboxInputTimecodesFormat.Visible = hasTimecodeString;
            // The frame delimiter and its separator only show when frames are added to the
            // timecode.
            tlstrpTimecodeSeparator.Visible = menuInputFramesWithTimecode.Checked;
            menuInputFramesTimeDelim.Visible = menuInputFramesWithTimecode.Checked;
            // The time delimiter enum is cast straight to an index into delimiterChars, so the
            // enum order and the array order must stay in step. An enum value past the array's end
            // would throw here.
            char timecodeDelim = delimiterChars[(int)_currentInputProfile.dataPlane.timeDelim];
            // Builds a preview of the timecode layout. With <t>, <ms> and <f> for the time,
            // milliseconds and frame delimiters, all fields checked give
            // "HH<t>MM<t>SS<ms>mmm<f>FF", and minutes plus seconds give "MM<t>SS".
            string formatstring = "";
            // startDelim records that a field has already been written, so the first field gets no
            // leading delimiter.
            bool startDelim = false;
            if (menuInputTimecodesHour.Checked == true)
            {
                formatstring += "HH";
                startDelim = true;
            }
            if (menuInputTimecodesMinute.Checked == true)
            {
                if (startDelim == true)
                {
                    formatstring += timecodeDelim;
                }
                formatstring += "MM";
                startDelim = true;
            }
            if (menuInputTimecodesSeconds.Checked == true)
            {
                if (startDelim == true)
                {
                    formatstring += timecodeDelim;
                }
                formatstring += "SS";
                startDelim = true;
            }
            if (menuInputTimecodesMilliseconds.Checked == true)
            {
                if (startDelim == true)
                {
                    // Milliseconds and frames each use their own delimiter, looked up in
                    // delimiterChars by casting the enum, so those enums must also line up with
                    // the array.
                    formatstring += delimiterChars[(int)_currentInputProfile.dataPlane.millisecondsDelim];
                }
                formatstring += "mmm";
            }
            if (menuInputFramesWithTimecode.Checked == true)
            {
                if (startDelim == true)
                {
                    formatstring += delimiterChars[(int)_currentInputProfile.dataPlane.frameDelim];
                }
                formatstring += "FF";
            }
            // The text is set even when the box is hidden; with only milliseconds checked it
            // becomes "mmm".
            menutxtboxInputTimecodesFormat.Text = formatstring;

            // Start-byte and type fields for the timecode appear only for Binary data that also
            // has a timecode string.
            bool isBinary = (_currentInputProfile.dataPlane.dataFormat == Input.DataFormat.Binary);
            tlstrpInputTimecodes.Visible = (hasTimecodeString && isBinary);
            menuInputTimecodesStartByteHeader.Visible = (hasTimecodeString && isBinary);
            menuInputTimecodesTypeHeader.Visible = (hasTimecodeString && isBinary);
            menutxtboxInputTimecodesStartByte.Visible = (hasTimecodeString && isBinary);
            menucmboxInputTimecodeType.Visible = (hasTimecodeString && isBinary);
            // Values are filled whether or not the controls show, and the combo index again relies
            // on the items matching Input.DataType.
            menutxtboxInputTimecodesStartByte.Text = _currentInputProfile.dataPlane.timecodePos.start.ToString();            
            menucmboxInputTimecodeType.SelectedIndex = (int)_currentInputProfile.dataPlane.timecodePos.type;

            // A separate frame start byte and type are shown only for Binary data with Solo
            // frames.
            tlstrpFramePos.Visible = (isBinary && menuInputFramesOwn.Checked);
            menuInputFramesStartByteHeader.Visible = (isBinary && menuInputFramesOwn.Checked);
            menuInputFramesTypeHeader.Visible = (isBinary && menuInputFramesOwn.Checked);
            menutxtboxInputFramesStartByte.Visible = (isBinary && menuInputFramesOwn.Checked);
            menucmboxInputFramesType.Visible = (isBinary && menuInputFramesOwn.Checked);
            menutxtboxInputFramesStartByte.Text = _currentInputProfile.dataPlane.framePos.start.ToString();
            menucmboxInputFramesType.SelectedIndex = (int)_currentInputProfile.dataPlane.framePos.type;

			// With no H/M/S and no frames-with-timecode there is no timestamp to respond with, so
			// that response item is disabled. A profile replying with it is set to no reply and
			// the response menu is rebuilt.
			if (hasTimecodeString == false)
			{
				_publicFunctions.DisableToolStripItem(menuInputResponseTimestamp);
				if (_currentInputProfile.dataPlane.responseType == Input.ResponseType.Timestamp)
				{
					_currentInputProfile.dataPlane.responseType = Input.ResponseType.None;
					UpdateResponseMenu();
				}
			}
			else
			{
				_publicFunctions.EnableToolStripItem(menuInputResponseTimestamp);
			}
			// With no frame addition there are no frame numbers to respond with, so the frame
			// response item is disabled. A FrameNumber response falls back to None, and the
			// response menu is rebuilt only when it changed.
			if (menuInputFramesNone.Checked == true)
			{
				_publicFunctions.DisableToolStripItem(menuInputResponseFrames);
				if (_currentInputProfile.dataPlane.responseType == Input.ResponseType.FrameNumber)
				{
					_currentInputProfile.dataPlane.responseType = Input.ResponseType.None;
					UpdateResponseMenu();
				}
			}
			else
			{
				_publicFunctions.EnableToolStripItem(menuInputResponseFrames);
			}
		}

		#region Timecode Checkbox stuff

		void menuInputTimecodesRunTime_Click(object sender, EventArgs e)
        {
            // Sets the profile and flips Elapsed opposite this item's current check without
            // calling UpdateTimecodesMenu. The two marks are kept apart here rather than rebuilt
            // from the profile.
            _currentInputProfile.dataPlane.timeType = Input.TimeType.Running;
            menuInputTimecodesElapsedTime.Checked = !(menuInputTimecodesRunTime.Checked);
            UpdateInputProfile();
            OpenMenuSpot(menuInputTimecodesRunTime);
        }

        void menuInputTimecodesElapsedTime_Click(object sender, EventArgs e)
        {
            // Mirror of the Running handler, with the roles of the two items swapped.
            _currentInputProfile.dataPlane.timeType = Input.TimeType.Elapsed;
            menuInputTimecodesRunTime.Checked = !(menuInputTimecodesElapsedTime.Checked);
            UpdateInputProfile();
            OpenMenuSpot(menuInputTimecodesElapsedTime);
        }

        void menuInputTimecodesHour_Click(object sender, EventArgs e)
        {
            // Copies the item's Checked state into the include flag and saves the profile. It then
            // rebuilds the menu so the preview and delimiter menus follow the new set of fields.
            _currentInputProfile.dataPlane.timeInclHours = menuInputTimecodesHour.Checked;
            UpdateInputProfile();
            UpdateTimecodesMenu();
            OpenMenuSpot(menuInputTimecodesHour);
        }

        void menuInputTimecodesMinute_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.timeInclMinutes = menuInputTimecodesMinute.Checked;
            UpdateInputProfile();
            UpdateTimecodesMenu();
            OpenMenuSpot(menuInputTimecodesMinute);
        }

        void menuInputTimecodesSeconds_Click(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.timeInclSeconds = menuInputTimecodesSeconds.Checked;
            UpdateInputProfile();
            UpdateTimecodesMenu();
            OpenMenuSpot(menuInputTimecodesSeconds);
        }

        void menuInputTimecodesMilliseconds_Click(object sender, EventArgs e)
        {
            // Milliseconds change only the milliseconds delimiter and the preview, since
            // timeFieldCount does not count them.
            _currentInputProfile.dataPlane.timeInclMilliseconds = menuInputTimecodesMilliseconds.Checked;
            UpdateInputProfile();
            UpdateTimecodesMenu();
            OpenMenuSpot(menuInputTimecodesMilliseconds);
        }

        void menuInputFramesNone_Click(object sender, EventArgs e)
        {
            // The frame choices set an enum rather than a flag, and UpdateTimecodesMenu then
            // re-checks only the matching item.
            _currentInputProfile.dataPlane.frameAddition = Input.FrameAddition.None;
            UpdateInputProfile();
            UpdateTimecodesMenu();
            OpenMenuSpot(menuInputFramesNone);
        }

        void menuInputFramesWithTimecode_Click(object sender, EventArgs e)
        {
            // WithTimecode counts as a timecode string even with no H, M or S. It adds FF to the
            // preview and shows the frame delimiter.
            _currentInputProfile.dataPlane.frameAddition = Input.FrameAddition.WithTimecode;
            UpdateInputProfile();
            UpdateTimecodesMenu();
            OpenMenuSpot(menuInputFramesWithTimecode);
        }

        void menuInputFramesOwn_Click(object sender, EventArgs e)
        {
            // Solo shows the frame start-byte and type fields when the data is Binary.
            _currentInputProfile.dataPlane.frameAddition = Input.FrameAddition.Solo;
            UpdateInputProfile();
            UpdateTimecodesMenu();
            OpenMenuSpot(menuInputFramesOwn);
        }
        #endregion

        void menucmboxInputTimecodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is cast to Input.DataType, so the combo's item order must match
            // the enum; the frames combo below depends on the same rule.
            _currentInputProfile.dataPlane.timecodePos.type = (Input.DataType)menucmboxInputTimecodeType.SelectedIndex;
            UpdateInputProfile();
        }

        void menucmboxInputFramesType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentInputProfile.dataPlane.framePos.type = (Input.DataType)menucmboxInputFramesType.SelectedIndex;
            UpdateInputProfile();
        }

        void menutxtboxInputTimecodesStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        /// <summary>
        /// The end-byte boxes go through menuTextboxChange just like the start-byte boxes.
        /// </summary>
        void menutxtboxInputTimecodesEndByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        void menutxtboxInputFramesStartByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        void menutxtboxInputFramesEndByte_TextChanged(object sender, EventArgs e)
        {
            menuTextboxChange(sender);
        }

        /// <summary>
        /// The timecode and frame position boxes forward key presses unchanged to
        /// _publicFunctions.MenuTextBoxKeyDown.
        /// </summary>
        void menutxtboxInputTimecodesStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputTimecodesEndByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputFramesStartByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }

        void menutxtboxInputFramesEndByte_KeyDown(object sender, KeyEventArgs e)
        {
            _publicFunctions.MenuTextBoxKeyDown(sender, e);
        }
        #endregion //End Timecodes
        #region Timecode Delimiters

        #region Time Delimiters

        /// <summary>
        /// Each time-delimiter item passes itself and true to CheckChanged, and the chosen
        /// delimiter travels only in the sender.
        /// </summary>
        void menuInputTimecodesDelimTimeSpace_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeNewLine_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeTab_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeUnderscore_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeComma_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimePeriod_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeSemiColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeDash_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimePipe_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeStar_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeEquals_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimePercent_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimTimeMoney_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        #endregion

        #region Millisecond Delimiters

        /// <summary>
        /// Millisecond-delimiter items use the same CheckChanged call; the stored choice feeds the
        /// &lt;ms&gt; slot of the format preview.
        /// </summary>
        void menuInputTimecodesDelimMillisSpace_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisNewLine_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisUnderscore_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisTab_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisComma_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisPeriod_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisSemiColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisDash_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisPipe_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisStar_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisEquals_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisPercent_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuInputTimecodesDelimMillisMoney_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }
        #endregion

        #region FrameNo Delimiters

        /// <summary>
        /// Frame-delimiter items also go through CheckChanged with true; the stored choice feeds
        /// the &lt;f&gt; slot ahead of FF in the preview.
        /// </summary>
        void menuDelimFrameSpace_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameNewLine_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameTab_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameUnderscore_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameComma_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFramePeriod_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameSemiColon_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameDash_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFramePipe_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameStar_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameEquals_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFramePercent_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        void menuDelimFrameMoney_Click(object sender, EventArgs e)
        {
            CheckChanged(sender, true);
        }

        #endregion

        #endregion
    }
}
