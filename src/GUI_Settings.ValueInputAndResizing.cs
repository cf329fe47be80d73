/*
 * Checks the per-axis minimum and maximum limits typed into the menu text boxes, stores them in
 * the current input profile's data plane, and rescales the window's controls as it is resized. An
 * edit enters MenuTextboxValChange, which hands each affected axis to TryGetMinMaxValue; that
 * method may prompt for a new value and call itself again before a value is stored in degrees and
 * the profile is refreshed. The manualUpdateText flag is shared state: every write made from code
 * clears it so that those writes are not handled as user edits. GetAdjustableSizing fills the
 * origRect and origFontSize fields that ResizeChildrenControls reads, so it must run before any
 * scaling.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        public struct MonitorQueueItem
        {
            public string Message { get; set; }
            public bool ClearFirst { get; set; }
        }

        public delegate void ThreeFloatHandler(float a, float b, float c);

        /// <summary>
        /// Stores a typed limit once it is not above its axis maximum (or below its minimum). The
        /// combined Min and Max boxes set all three axes. Writes from code clear manualUpdateText
        /// around them and are ignored here.
        /// </summary>
        private void MenuTextboxValChange(object sender)
        {
            if (!manualUpdateText)
            {
                return;
            }
            // Runs before any limit changes; the null-conditional call is skipped when no handler
            // is attached.
            PassPauseStim?.Invoke();
            ToolStripTextBox menutxtbox = sender as ToolStripTextBox;
            // The side comes only from the sender's Name: any name containing "Max" edits the
            // maximum limits, and every other name edits the minimum limits. The sender is cast
            // and its Name is read directly, so this handler expects a ToolStripTextBox.
            bool maximum = menutxtbox.Name.Contains("Max");
            // In both arrays and in the store below, index 0 is yaw, 1 is pitch and 2 is roll, so
            // the order of the three must stay the same.
            ToolStripTextBox[] minBoxes = { menutxtboxValMinYaw, menutxtboxValMinPitch, menutxtboxValMinRoll };
            ToolStripTextBox[] maxBoxes = { menutxtboxValMaxYaw, menutxtboxValMaxPitch, menutxtboxValMaxRoll };
            for (int axis = 0; axis < 3; axis++)
            {
                ToolStripTextBox axisBox = maximum ? maxBoxes[axis] : minBoxes[axis];
                // The combined box copies its text into every axis box, so all three axes are
                // checked. A per-axis box matches only its own index, and the other two passes of
                // the loop reach continue.
                if (menutxtbox == menutxtboxValMin || menutxtbox == menutxtboxValMax)
                {
                    manualUpdateText = false;
                    axisBox.Text = menutxtbox.Text;
                    manualUpdateText = true;
                }
                else if (axisBox != menutxtbox)
                    continue;
                // The holder names the box on the edited side for this axis, so a reply to the
                // prompt is written into that box, whichever side it is.
                TextBoxHolder holder = new TextBoxHolder { textBox = axisBox };
                // The texts TryGetMinMaxValue tidies or asks for are no new edits; it checks them itself.
                manualUpdateText = false;
                // Both boxes of the axis are read again here, so the pair is judged together even
                // though only one side changed.
                bool valid = TryGetMinMaxValue(minBoxes[axis], maxBoxes[axis], maximum, out float value, ref holder);
                manualUpdateText = true;
                // When this is false nothing is stored for the axis, and the limit already in the
                // profile stays as it was.
                if (valid)
                {
                    // Limits are stored in degrees; UpdateDataPlaneVals shows them in radians.
                    if (_currentInputProfile.dataPlane.unit == PeldeTorProgram.Unit.Radians)
                        value = _publicFunctions.ConvertToDeg(value);
                    // The conditional ref selects the valuesMax or valuesMin field itself, so the
                    // assignments below write into the profile's data plane.
                    ref PeldeTorProgram.ThreeAxis limits = ref maximum ? ref _currentInputProfile.dataPlane.valuesMax : ref _currentInputProfile.dataPlane.valuesMin;
                    if (axis == 0)
                        limits.yaw = value;
                    else if (axis == 1)
                        limits.pitch = value;
                    else
                        limits.roll = value;
                }
            }
            // These run once per edit whether or not any limit was stored, for example after the
            // prompt was closed or when the sender matched no axis box.
            UpdateInputProfile();
            CheckMinSame();
            CheckMaxSame();
            // Runs last and is given the original sender, also when the combined box was the one
            // edited.
            OpenMenuSpot(menutxtbox);
        }

        /// <summary>
        /// Returns true only when min &lt;= max; the out value is then max if maximum is set, else
        /// min. A max of 0 never triggers the prompt.
        /// </summary>
        private bool TryGetMinMaxValue(ToolStripTextBox min, ToolStripTextBox max, bool maximum, out float value, ref TextBoxHolder holder)
        {
            bool isValid = false;

            // Both sides are parsed on every call, including each retry, so a reply from the
            // prompt is parsed the same way as typed text.
            var minValue = _publicFunctions.CheckMenuTextBoxForNumFloat(min);
            var maxValue = _publicFunctions.CheckMenuTextBoxForNumFloat(max);
            // Equal limits count as valid. With min 7 and max 5 the user is prompted; with min 7
            // and max 0 the method skips the prompt and ends with value 0 and false.
            if (minValue <= maxValue)
                isValid = true;
            else if (maxValue != 0)
            {
                // The user's reply becomes the holder's text box text and is checked in its turn.
                string reply = _publicFunctions.CustomMessageBox(false, "ERROR", $"Min value {minValue} is greater than max value {maxValue}. Please enter a new min value: ", true, new[] { new Button { Text = "Update" } });
                // Closing the prompt leaves the holder text unchanged.
                if (reply == "")
                {
                    value = 0;
                    return false;
                }
                else
                {
                    holder.textBox.Text = reply;
                    // Each retry is a full recursive call, so the prompt repeats until the pair is
                    // ordered, max becomes 0 or the prompt is closed; there is no limit on
                    // retries.
                    return TryGetMinMaxValue(min, max, maximum, out value, ref holder);
                }
            }

            if (isValid)
            {
                // With min 2 and max 5, maximum true gives 5, false gives 2.
                value = maximum ? maxValue : minValue;
                return true;
            }
            // Reached only when min is greater than max and max is 0.
            value = 0;
            return false;
        }

        /// <summary>
        /// Carries the target box through the recursion. Because the field holds a reference, every
        /// level writes into the same text box.
        /// </summary>
        private struct TextBoxHolder
        {
            public ToolStripTextBox textBox;
        }

        /// <summary>
        /// Takes the layout as loaded as the reference that every resize scales from. The chart's
        /// reference is kept in the graphTimeChart fields.
        /// </summary>
        private void GetAdjustableSizing()
        {
            // Every ratio in ResizeControl divides by this width and height.
            origRectForm = ClientRectangle;
            // Each control needs both its bounds and its font size stored here. A control scaled
            // without them would start from an empty rectangle and size 0: it would be moved to
            // (0, 0), and its size and font would stay unchanged because both zero results are
            // skipped.
            origRectbtnClear = btnClear.Bounds; origFontSizebtnClear = btnClear.Font.Size;
            origRectbtnHardwareSend = btnHardwareSend.Bounds; origFontSizebtnHardwareSend = btnHardwareSend.Font.Size;
            origRectckboxHardwareE1 = ckboxHardwareE1.Bounds; origFontSizeckboxHardwareE1 = ckboxHardwareE1.Font.Size;
            origRectckboxHardwareE2 = ckboxHardwareE2.Bounds; origFontSizeckboxHardwareE2 = ckboxHardwareE2.Font.Size;
            origRectckboxHardwareE3 = ckboxHardwareE3.Bounds; origFontSizeckboxHardwareE3 = ckboxHardwareE3.Font.Size;
            origRectckboxHardwareE4 = ckboxHardwareE4.Bounds; origFontSizeckboxHardwareE4 = ckboxHardwareE4.Font.Size;
            origRectchnlSensChart = chnlSensChart.Bounds; origFontSizechnlSensChart = chnlSensChart.Font.Size;
            origRectgpboxAxisOrientation = gpboxAxisOrientation.Bounds; origFontSizegpboxAxisOrientation = gpboxAxisOrientation.Font.Size;
            origRectgpboxChnlSens = gpboxChnlSens.Bounds; origFontSizegpboxChnlSens = gpboxChnlSens.Font.Size;
            origRectgpboxComPort = gpboxComPort.Bounds; origFontSizegpboxComPort = gpboxComPort.Font.Size;
            origRectgpboxInputStatus = gpboxInputStatus.Bounds; origFontSizegpboxInputStatus = gpboxInputStatus.Font.Size;
            origRectgpboxPotentialElectrodes = gpboxPotentialElectrodes.Bounds; origFontSizegpboxPotentialElectrodes = gpboxPotentialElectrodes.Font.Size;
            origRectgpboxTxtfile = gpboxTxtfile.Bounds; origFontSizegpboxTxtfile = gpboxTxtfile.Font.Size;
            origRectgpboxUdpPort = gpboxUdpPort.Bounds; origFontSizegpboxUdpPort = gpboxUdpPort.Font.Size;
            origRectlblAxisOrientPitchPos = lblAxisOrientPitchPos.Bounds; origFontSizelblAxisOrientPitchPos = lblAxisOrientPitchPos.Font.Size;
            origRectlblAxisOrientRollPos = lblAxisOrientRollPos.Bounds; origFontSizelblAxisOrientRollPos = lblAxisOrientRollPos.Font.Size;
            origRectlblAxisOrientYawPos = lblAxisOrientYawPos.Bounds; origFontSizelblAxisOrientYawPos = lblAxisOrientYawPos.Font.Size;
            origRectlblComAllowText = lblComAllowText.Bounds; origFontSizelblComAllowText = lblComAllowText.Font.Size;
            origRectlblComAllowWrite = lblComAllowWrite.Bounds; origFontSizelblComAllowWrite = lblComAllowWrite.Font.Size;
            origRectlblComDataBytesIn = lblComDataBytesIn.Bounds; origFontSizelblComDataBytesIn = lblComDataBytesIn.Font.Size;
            origRectlblComStatus = lblComStatus.Bounds; origFontSizelblComStatus = lblComStatus.Font.Size;
            origRectlblComStatusText = lblComStatusText.Bounds; origFontSizelblComStatusText = lblComStatusText.Font.Size;
            origRectlblHardware = lblHardware.Bounds; origFontSizelblHardware = lblHardware.Font.Size;
            origRectlblMonitor = lblMonitor.Bounds; origFontSizelblMonitor = lblMonitor.Font.Size;
            origRectlblTextfileCompletion = lblTextfileCompletion.Bounds; origFontSizelblTextfileCompletion = lblTextfileCompletion.Font.Size;
            origRectlblTextfileCompletionText = lblTextfileCompletionText.Bounds; origFontSizelblTextfileCompletionText = lblTextfileCompletionText.Font.Size;
            origRectlblTextfileStatus = lblTextfileStatus.Bounds; origFontSizelblTextfileStatus = lblTextfileStatus.Font.Size;
            origRectlblTxtfileStatusText = lblTxtfileStatusText.Bounds; origFontSizelblTxtfileStatusText = lblTxtfileStatusText.Font.Size;
            origRectlblUdpAllowText = lblUdpAllowText.Bounds; origFontSizelblUdpAllowText = lblUdpAllowText.Font.Size;
            origRectlblUdpAllowWrite = lblUdpAllowWrite.Bounds; origFontSizelblUdpAllowWrite = lblUdpAllowWrite.Font.Size;
            origRectlblUdpDataBytesIn = lblUdpDataBytesIn.Bounds; origFontSizelblUdpDataBytesIn = lblUdpDataBytesIn.Font.Size;
            origRectlblUdpSocketStatus = lblUdpSocketStatus.Bounds; origFontSizelblUdpSocketStatus = lblUdpSocketStatus.Font.Size;
            origRectlblUdpSocketStatusText = lblUdpSocketStatusText.Bounds; origFontSizelblUdpSocketStatusText = lblUdpSocketStatusText.Font.Size;
            origRectmenuMainStrip = menuMainStrip.Bounds; origFontSizemenuMainStrip = menuMainStrip.Font.Size;
            origRectpnlAxisOrientPlane = pnlAxisOrientPlane.Bounds; origFontSizepnlAxisOrientPlane = pnlAxisOrientPlane.Font.Size;
            origRectpcboxAutoscroll = pcboxAutoscroll.Bounds; origFontSizepcboxAutoscroll = pcboxAutoscroll.Font.Size;
            origRectpcboxAxisOrientPitch = pcboxAxisOrientPitch.Bounds; origFontSizepcboxAxisOrientPitch = pcboxAxisOrientPitch.Font.Size;
            origRectpcboxAxisOrientRoll = pcboxAxisOrientRoll.Bounds; origFontSizepcboxAxisOrientRoll = pcboxAxisOrientRoll.Font.Size;
            origRectpcboxAxisOrientYaw = pcboxAxisOrientYaw.Bounds; origFontSizepcboxAxisOrientYaw = pcboxAxisOrientYaw.Font.Size;
            origRectpcboxInputName = pcboxInputName.Bounds; origFontSizepcboxInputName = pcboxInputName.Font.Size;
            origRectpcboxTimecodes = pcboxTimecodes.Bounds; origFontSizepcboxTimecodes = pcboxTimecodes.Font.Size;
            origRectrdbtnChnlSensPitch = rdbtnChnlSensPitch.Bounds; origFontSizerdbtnChnlSensPitch = rdbtnChnlSensPitch.Font.Size;
            origRectrdbtnChnlSensRoll = rdbtnChnlSensRoll.Bounds; origFontSizerdbtnChnlSensRoll = rdbtnChnlSensRoll.Font.Size;
            origRectrdbtnChnlSensYaw = rdbtnChnlSensYaw.Bounds; origFontSizerdbtnChnlSensYaw = rdbtnChnlSensYaw.Font.Size;
            origRecttxtboxMonitor = txtboxMonitor.Bounds; origFontSizetxtboxMonitor = txtboxMonitor.Font.Size;
            origRecttxtboxSerialHardware = txtboxSerialHardware.Bounds; origFontSizetxtboxSerialHardware = txtboxSerialHardware.Font.Size;
        }

        /// <summary>
        /// Same scaling as the main window: position and size follow the client area's ratio to
        /// origRectForm, the font the smaller of the two ratios.
        /// </summary>
        private void ResizeControl(Control control, Rectangle originalControlRect, float originalFontSize)
        {
            // Example: with a reference of 800×600 and a client area of 1200×600, widthRatio is
            // 1.5 and heightRatio is 1.0. A control at (100, 50) that is 200×40 becomes (150, 50)
            // and 300×40.
            float widthRatio = (float)ClientRectangle.Width / origRectForm.Width;
            float heightRatio = (float)ClientRectangle.Height / origRectForm.Height;
            // Each int cast truncates, so 33 × 1.5 gives 49. The error never builds up, because
            // every call starts from the stored reference and not from the current bounds.
            control.Location = new Point((int)(originalControlRect.X * widthRatio), (int)(originalControlRect.Y * heightRatio));
            int newWidth = (int)(originalControlRect.Width * widthRatio);
            int newHeight = (int)(originalControlRect.Height * heightRatio);
            // Skips zero sizes, which appear while the window is minimised.
            if (newWidth > 0 && newHeight > 0)
            {
                control.Width = newWidth;
                control.Height = newHeight;
            }
            // Using the smaller ratio keeps text inside controls that grow in one direction only.
            // In the example above the size stays at the original size × 1.0 × fontDpiRatio ×
            // adjustFontScale.
            float newFontSize = originalFontSize * Math.Min(widthRatio, heightRatio) * fontDpiRatio * adjustFontScale;
            // Font rejects sizes that are not positive, so a zero ratio leaves the current font in
            // place.
            if (newFontSize > 0)
            {
                // Family and style are kept and only the size changes; a new Font object is built
                // on every call.
                control.Font = new Font(control.Font.FontFamily, newFontSize, control.Font.Style);
            }
        }

        private void ResizeChildrenControls()
        {
            // Every call is independent of the others, since each control scales from its own
            // stored reference and the form's current ratio, so the order of the calls does not
            // matter.
            ResizeControl(btnClear, origRectbtnClear, origFontSizebtnClear);
            ResizeControl(btnHardwareSend, origRectbtnHardwareSend, origFontSizebtnHardwareSend);
            ResizeControl(ckboxHardwareE1, origRectckboxHardwareE1, origFontSizeckboxHardwareE1);
            ResizeControl(ckboxHardwareE2, origRectckboxHardwareE2, origFontSizeckboxHardwareE2);
            ResizeControl(ckboxHardwareE3, origRectckboxHardwareE3, origFontSizeckboxHardwareE3);
            ResizeControl(ckboxHardwareE4, origRectckboxHardwareE4, origFontSizeckboxHardwareE4);
            ResizeControl(chnlSensChart, origRectchnlSensChart, origFontSizechnlSensChart);
            ResizeControl(gpboxAxisOrientation, origRectgpboxAxisOrientation, origFontSizegpboxAxisOrientation);
            ResizeControl(gpboxChnlSens, origRectgpboxChnlSens, origFontSizegpboxChnlSens);
            ResizeControl(gpboxComPort, origRectgpboxComPort, origFontSizegpboxComPort);
            ResizeControl(gpboxInputStatus, origRectgpboxInputStatus, origFontSizegpboxInputStatus);
            ResizeControl(gpboxPotentialElectrodes, origRectgpboxPotentialElectrodes, origFontSizegpboxPotentialElectrodes);
            ResizeControl(gpboxTxtfile, origRectgpboxTxtfile, origFontSizegpboxTxtfile);
            ResizeControl(gpboxUdpPort, origRectgpboxUdpPort, origFontSizegpboxUdpPort);
            ResizeControl(lblAxisOrientPitchPos, origRectlblAxisOrientPitchPos, origFontSizelblAxisOrientPitchPos);
            ResizeControl(lblAxisOrientRollPos, origRectlblAxisOrientRollPos, origFontSizelblAxisOrientRollPos);
            ResizeControl(lblAxisOrientYawPos, origRectlblAxisOrientYawPos, origFontSizelblAxisOrientYawPos);
            ResizeControl(lblComAllowText, origRectlblComAllowText, origFontSizelblComAllowText);
            ResizeControl(lblComAllowWrite, origRectlblComAllowWrite, origFontSizelblComAllowWrite);
            ResizeControl(lblComDataBytesIn, origRectlblComDataBytesIn, origFontSizelblComDataBytesIn);
            ResizeControl(lblComStatus, origRectlblComStatus, origFontSizelblComStatus);
            ResizeControl(lblComStatusText, origRectlblComStatusText, origFontSizelblComStatusText);
            ResizeControl(lblHardware, origRectlblHardware, origFontSizelblHardware);
            ResizeControl(lblMonitor, origRectlblMonitor, origFontSizelblMonitor);
            ResizeControl(lblTextfileCompletion, origRectlblTextfileCompletion, origFontSizelblTextfileCompletion);
            ResizeControl(lblTextfileCompletionText, origRectlblTextfileCompletionText, origFontSizelblTextfileCompletionText);
            ResizeControl(lblTextfileStatus, origRectlblTextfileStatus, origFontSizelblTextfileStatus);
            ResizeControl(lblTxtfileStatusText, origRectlblTxtfileStatusText, origFontSizelblTxtfileStatusText);
            ResizeControl(lblUdpAllowText, origRectlblUdpAllowText, origFontSizelblUdpAllowText);
            ResizeControl(lblUdpAllowWrite, origRectlblUdpAllowWrite, origFontSizelblUdpAllowWrite);
            ResizeControl(lblUdpDataBytesIn, origRectlblUdpDataBytesIn, origFontSizelblUdpDataBytesIn);
            ResizeControl(lblUdpSocketStatus, origRectlblUdpSocketStatus, origFontSizelblUdpSocketStatus);
            ResizeControl(lblUdpSocketStatusText, origRectlblUdpSocketStatusText, origFontSizelblUdpSocketStatusText);
            ResizeControl(menuMainStrip, origRectmenuMainStrip, origFontSizemenuMainStrip);
            ResizeControl(pnlAxisOrientPlane, origRectpnlAxisOrientPlane, origFontSizepnlAxisOrientPlane);
            ResizeControl(pcboxAutoscroll, origRectpcboxAutoscroll, origFontSizepcboxAutoscroll);
            ResizeControl(pcboxAxisOrientPitch, origRectpcboxAxisOrientPitch, origFontSizepcboxAxisOrientPitch);
            ResizeControl(pcboxAxisOrientRoll, origRectpcboxAxisOrientRoll, origFontSizepcboxAxisOrientRoll);
            ResizeControl(pcboxAxisOrientYaw, origRectpcboxAxisOrientYaw, origFontSizepcboxAxisOrientYaw);
            ResizeControl(pcboxInputName, origRectpcboxInputName, origFontSizepcboxInputName);
            ResizeControl(pcboxTimecodes, origRectpcboxTimecodes, origFontSizepcboxTimecodes);
            ResizeControl(rdbtnChnlSensPitch, origRectrdbtnChnlSensPitch, origFontSizerdbtnChnlSensPitch);
            ResizeControl(rdbtnChnlSensRoll, origRectrdbtnChnlSensRoll, origFontSizerdbtnChnlSensRoll);
            ResizeControl(rdbtnChnlSensYaw, origRectrdbtnChnlSensYaw, origFontSizerdbtnChnlSensYaw);
            ResizeControl(txtboxMonitor, origRecttxtboxMonitor, origFontSizetxtboxMonitor);
            ResizeControl(txtboxSerialHardware, origRecttxtboxSerialHardware, origFontSizetxtboxSerialHardware);
        }

        /// <summary>
        /// Resize is also raised by InitializeComponent, before Load has taken the reference
        /// layout; nothing is scaled until then.
        /// </summary>
        private void GUI_Settings_Resize(object sender, EventArgs e)
        {
            if (!origRectForm.IsEmpty)
            {
                ResizeChildrenControls();
            }
        }

        /// <summary>
        /// Applies the same full rescale when the user finishes a move or size drag.
        /// </summary>
        private void GUI_Settings_ResizeEnd(object sender, EventArgs e)
        {
            ResizeChildrenControls();
        }

        private void GUI_Settings_Click(object sender, EventArgs e)
        {
            // A click on the form's own surface closes the menu panel.
            CloseMenuPanel();
        }
    }
}
