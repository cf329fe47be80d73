using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace _norvoNo.Tests
{
    // The settings window, opened from the main window as its settings picture does: each menu is clicked
    // through its own handler, and the main window's subscriptions carry the change into its state
    public class SettingsWindowTests
    {
        // Runs the test with the window open; it closes with the main window. The second start edits profiles read back from the registry: on a first start the profiles are the
        // Defaults objects themselves, and edits to them would reach the later tests.
        static void WithSettings(Action<PeldeTorProgram, GUI_Settings> test)
        {
            TestHost.RunMainWindow(form => { });
            TestHost.RunMainWindow(form =>
            {
                TestHost.Call(form, "pcboxInputDataPlane_Click", null, EventArgs.Empty);
                test(form, TestHost.Get<GUI_Settings>(form, "_guiSettingsForm"));
            }, freshRegistry: false);
        }

        static ToolStripMenuItem Item(GUI_Settings gui, string name) => TestHost.Get<ToolStripMenuItem>(gui, name);

        static void Click(GUI_Settings gui, params string[] items)
        {
            foreach (string item in items)
                Item(gui, item).PerformClick();
        }

        // As typed: into the box the menu item hosts
        static void Type(GUI_Settings gui, string box, string text) => TestHost.Get<ToolStripTextBox>(gui, box).TextBox.Text = text;

        static T Main<T>(PeldeTorProgram form, string name) => TestHost.Get<T>(form, name);

        [Fact]
        public void PlaneFormattingMenusReachTheMainWindow()
        {
            WithSettings((form, gui) =>
            {
                Input profile = Main<Input>(form, "currentInputProfile");
                // Showing a profile in the menus is no change of it
                int changes = 0;
                gui.PassInputProfile += changed => changes++;
                gui.UpdateProfile(Main<System.Collections.Generic.List<Input>>(form, "inputsList"), profile);
                Assert.Equal(0, changes);

                TabControl tabs = Main<TabControl>(form, "tbcntrInput");
                Click(gui, "menuInputSourceUDP");
                Assert.Contains(Main<TabPage>(form, "tbpageInputUDP"), tabs.TabPages.Cast<TabPage>());

                // Text input with a semicolon between values and a percent sign between lines parses in the program
                Click(gui, "menuInputTypeString", "menuValDelimSemicolon", "menuLnDelimPercent");
                object[] args = { "9%1;2;3%", null, null };
                Assert.True((bool)TestHost.Call(form, "ProcessStringData", args));
                Assert.Equal(new PeldeTorProgram.ThreeAxis(1, 2, 3), (PeldeTorProgram.ThreeAxis)args[1]);

                // Time codes: the ticked separator is stored and shown in the format preview
                Click(gui, "menuInputTimecodesHour", "menuInputTimecodesMinute", "menuInputTimecodesDelimTimeDash");
                Assert.Equal(Input.Delimiter.Hyphen, profile.dataPlane.timeDelim);
                Assert.Equal("HH-MM-SS.mmm", TestHost.Get<ToolStripTextBox>(gui, "menutxtboxInputTimecodesFormat").Text);

                // Reply markers typed in the response menu are kept
                Click(gui, "menuInputResponseMessage");
                Type(gui, "menutxtboxInputResponseSOM", "[");
                Assert.Equal("[", profile.dataPlane.responseSOM);

                // Units reach the main window's unit buttons; the yaw sign swaps the preview picture
                Click(gui, "menuInputUnitRad", "menuInputAxisOrientYawLeftPos");
                Assert.True(Main<RadioButton>(form, "rdbtnInputRad").Checked);
                Assert.Same(TestHost.Get<System.Drawing.Image>(gui, "image_yaw_left"), TestHost.Get<PictureBox>(gui, "pcboxAxisOrientYaw").Image);
                Assert.False(profile.dataPlane.axisOrientYawRightPos);

                // Axis order: a position given to pitch is taken from the axis that had it
                ToolStripComboBox pitch = TestHost.Get<ToolStripComboBox>(gui, "menucmboxInputAxisOrientPitch");
                pitch.SelectedIndex = (int)Input.Order.First;
                Assert.Equal(Input.Order.First, profile.dataPlane.axisOrderPitch);
                Assert.Equal(Input.Order.NotIncluded, profile.dataPlane.axisOrderYaw);

                // Kinematic states: acceleration in, velocity applied makes the main window integrate once;
                // applied acceleration relabels its movement box
                Click(gui, "menuKinStateAccel");
                Assert.Equal(-1, Main<int>(form, "kinematicConversionType"));
                Click(gui, "menuAppliedKinStateAccel");
                Assert.Equal("Angular Accelerations", Main<GroupBox>(form, "gpboxAngAccels").Text);
            });
        }

        [Fact]
        public void HeadOrientationMenusReachTheMainWindow()
        {
            WithSettings((form, gui) =>
            {
                Input profile = Main<Input>(form, "currentInputProfile");
                bool autoConnect = Main<bool>(form, "autoConnectHeadset");
                Click(gui, "menuInputHeadOrientSourceAutoconnect", "menuInputHeadOrientSourceUDP");
                Assert.Equal(!autoConnect, Main<bool>(form, "autoConnectHeadset"));
                Assert.Contains(Main<TabPage>(form, "tbpageInputUDP"), Main<TabControl>(form, "tbcntrInput").TabPages.Cast<TabPage>());

                Click(gui, "menuInputHeadOrientTypeValDelimStar", "menuInputHeadOrientTypeLnDelimPercent", "menuHeadOrientRotationZYX", "menuInputHeadOrientUnitsRad");
                Assert.Equal(Input.Delimiter.Asterisk, profile.dataHMD.valDelim);
                Assert.Equal(Input.Delimiter.Percent, profile.dataHMD.lineDelim);
                Assert.Equal(Input.RotationOrder.ZYX, profile.dataHMD.rotationOrder);
                Assert.Equal("Yaw Range (rad)", Item(gui, "menuInputHeadOrientLimitYawHeader").Text);

                Click(gui, "menuInputHeadOrientTypeByte", "menuInputHeadBigEndian");
                Assert.True(Item(gui, "menuInputHeadBigEndian").Checked);
                Assert.False(profile.dataHMD.littleEndian);
            });
        }

        [Fact]
        public void SerialMenusSetThePortsTheMainWindowOpens()
        {
            const string port = "/dev/ttyUSB112", sent = "/tmp/i12-serial-sent";
            File.Delete(sent);
            Process peer = Process.Start(new ProcessStartInfo("socat", $"-u pty,raw,echo=0,link={port} CREATE:{sent}") { UseShellExecute = false });
            try
            {
                WithSettings((form, gui) =>
                {
                    Assert.True(TestHost.Pump(() => File.Exists(port)));
                    Click(gui, "menuBaudRate11", "menuBaudRate12", "menuDataBitsSeven", "menuStopBitsTwo", "menuParityOdd");
                    Assert.Equal("460800", Main<ComboBox>(form, "cmboxComBaudRate").Text);
                    Assert.True(Item(gui, "menuBaudRate12").Checked);

                    TestHost.Call(gui, "menuSerialComPort_DropDownOpening", null, EventArgs.Empty);
                    Item(gui, "menuSerialComPort").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == port).PerformClick();
                    Click(gui, "menuSerialOpen", "menuSerialRW");
                    SerialPort input = Main<SerialPort>(form, "serialPortIn");
                    Assert.True(input.IsOpen);
                    Assert.Equal(new object[] { 460800, 7, StopBits.Two, Parity.Odd }, new object[] { input.BaudRate, input.DataBits, input.StopBits, input.Parity });

                    // Send goes to the input port while the menu shows it
                    TestHost.Get<TextBox>(gui, "txtboxSerialHardware").Text = "hello";
                    TestHost.Get<Button>(gui, "btnHardwareSend").PerformClick();
                    Assert.True(TestHost.Pump(() => File.ReadAllText(sent).Contains("hello")));
                    Click(gui, "menuSerialClose");

                    // The stimulator's port: its own settings; showing it keeps auto-connect as chosen, a click turns it off
                    TestHost.Call(gui, "OpenToOutput");
                    Click(gui, "menuBaudRate13", "menuLineEndingsNew");
                    HardwareMode hardware = Main<HardwareMode>(form, "currentHardwareMode");
                    Assert.Equal(13, hardware.com.baudRateIndex);
                    Assert.True(hardware.com.newLineEnding);
                    Assert.True(Main<bool>(form, "autoConnectHardware") && Item(gui, "menuSerialAutoConnect").Checked);
                    Click(gui, "menuSerialAutoConnect");
                    TestHost.Call(gui, "OpenToOutput");
                    Assert.False(Main<bool>(form, "autoConnectHardware") || Item(gui, "menuSerialAutoConnect").Checked);
                });
            }
            finally
            {
                peer.Kill();
                File.Delete(port);
            }
        }

        [Fact]
        public void MonitorShowsWhatTheMainWindowSends()
        {
            WithSettings((form, gui) =>
            {
                RichTextBox monitor = TestHost.Get<RichTextBox>(gui, "txtboxMonitor");
                // The stimulator's port with only "Show Sent Messages" ticked: what is sent to it is shown
                TestHost.Call(gui, "OpenToOutput");
                Click(gui, "menuMonitorDataReceive");
                Assert.True((bool)TestHost.Call(form, "IsMonitorReady", PeldeTorProgram.GUIMode.Hardware, PeldeTorProgram.MonitorDirection.Send));
                Assert.False((bool)TestHost.Call(form, "IsMonitorReady", PeldeTorProgram.GUIMode.Hardware, PeldeTorProgram.MonitorDirection.Receive));

                TestHost.Call(form, "RequestMonitorUpdate", "/dev/ttyUSB12", "Sent: \"<ping>\"", PeldeTorProgram.GUIMode.Hardware, PeldeTorProgram.MonitorDirection.Send, false);
                Assert.True(TestHost.Pump(() => monitor.Text.Contains("Sent: \"<ping>\"")));
                TestHost.Get<Button>(gui, "btnClear").PerformClick();
                Assert.Equal("", monitor.Text);

                gui.Close();
                Assert.False(TestHost.Get<Timer>(gui, "_monitorFlushTimer").Enabled);
            });
        }

        [Fact]
        public void InputControlMenusReachTheMainWindow()
        {
            WithSettings((form, gui) =>
            {
                int passed = 0;
                gui.PassTxtfileInterval += interval => passed++;
                ToolStripTextBox interval = TestHost.Get<ToolStripTextBox>(gui, "menutxtboxTxtfileInterval");
                interval.TextBox.Text = "3";
                interval.TextBox.Text = "35";
                Assert.Equal("35", Main<TextBox>(form, "txtboxTxtfilePeriod").Text);
                Assert.Equal(2, passed);

                Click(gui, "menuRunInputs");
                Assert.True(TestHost.Pump(() => Item(gui, "menuRunInputs").Text == "PAUSE INPUTS"));
                Click(gui, "menuRunInputs");
                Assert.True(TestHost.Pump(() => Item(gui, "menuRunInputs").Text == "RUN INPUTS"));
            });
        }

        [Fact]
        public void SettingsMenusReachTheMainWindow()
        {
            bool showCurrentValues = false;
            WithSettings((form, gui) =>
            {
                DataLog log = Main<DataLog>(form, "currentDataLog");
                Click(gui, "menuDataLogLog", "menuDataLogIncludeAngAccelPerYaw");
                Assert.True(Main<CheckBox>(form, "ckboxLogDataToFile").Checked);
                Assert.False(log.includeAngularVelPer.yaw);

                bool showErrors = Main<CheckBox>(form, "ckboxSettingsShowMessages").Checked;
                showCurrentValues = !Main<Settings>(form, "currentSettings").graphics.showCurrentValues;
                Click(gui, "menuSettingsShowErrors", "menuSettingsShowCurrentVals");
                Assert.Equal(!showErrors, Main<CheckBox>(form, "ckboxSettingsShowMessages").Checked);

                // The curve of the model chosen, drawn by the main window for its channel sensitivity of 1.5
                TestHost.Set(form, "chnlSens", new PeldeTorProgram.ThreeAxis(1.5f));
                var chart = TestHost.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(gui, "chnlSensChart");
                double linear = TestHost.Get<double>(chart.Series[0].Points[50], "Y");
                Click(gui, "menuSettingsSensitivityModelCubic");
                Assert.Equal(SensitivityModel.Cubic, Main<Settings>(form, "currentSettings").sensitivityModel);
                Assert.Equal("Cubic Sensitivity Model", TestHost.Get<GroupBox>(gui, "gpboxChnlSens").Text);
                Assert.NotEqual(linear, TestHost.Get<double>(chart.Series[0].Points[50], "Y"));

                Type(gui, "menutxtboxSettingsStimRate", "50");
                Assert.Equal(50f / Main<HardwareMode>(form, "currentHardwareMode").mcSpeed, Main<float>(form, "stimOnsetSens"));

                // Electrode 1, shown as the main window has it, then turned off
                CheckBox e1 = TestHost.Get<CheckBox>(gui, "ckboxHardwareE1");
                Assert.True(TestHost.Pump(() => e1.CheckState == CheckState.Checked));
                e1.CheckState = CheckState.Unchecked;
                Assert.Equal(0, Main<HardwareMode>(form, "currentHardwareMode").e1_incl);

                // Access level 2 (taken from the user's name by the main window) shows the stimulator's port
                Assert.False(Item(gui, "menuSerialSwitchToOutput").Available);
                TestHost.Set(form, "adminUnlock", 2);
                TestHost.Call(form, "CheckButtonConditions");
                Assert.True(Item(gui, "menuSerialSwitchToOutput").Available);

                // The panes scale with the window
                RichTextBox monitor = TestHost.Get<RichTextBox>(gui, "txtboxMonitor");
                int width = monitor.Width;
                gui.Width += gui.Width / 2;
                Assert.True(monitor.Width > width);
            });
            // The settings profile the main window keeps on closing
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\valtaLinGUI\Settings\Default"))
            {
                Assert.Equal(((int)SensitivityModel.Cubic).ToString(), key.GetValue("Sensitivity_Model_Type").ToString());
                Assert.Equal(showCurrentValues.ToString(), key.GetValue("Graphics_Show_Current_Values").ToString());
                Assert.Equal("50", key.GetValue("Stimulation_Onset_Rate_Sensation").ToString());
            }
        }

        [Fact]
        public void AnInvalidLimitIsAskedForAgain()
        {
            WithSettings((form, gui) =>
            {
                Input profile = Main<Input>(form, "currentInputProfile");
                float min = profile.dataPlane.valuesMin.yaw;
                string aboveMax = (profile.dataPlane.valuesMax.yaw * 2).ToString();
                ToolStripTextBox box = TestHost.Get<ToolStripTextBox>(gui, "menutxtboxValMinYaw");
                // A minimum above the maximum: the program asks for another value, with its button in the prompt
                string reply = null;
                int asked = 0;
                bool buttonShown = true;
                var answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) => Application.OpenForms.OfType<formMessageBox>().ToList().ForEach(prompt =>
                {
                    asked++;
                    Control update = (Control)prompt.AcceptButton;
                    buttonShown &= prompt.ClientRectangle.Contains(prompt.RectangleToClient(update.RectangleToScreen(update.ClientRectangle)));
                    if (reply == null) { prompt.Close(); return; }
                    TestHost.Get<TextBox>(prompt, "txtboxInput").Text = reply;
                    prompt.AcceptButton.PerformClick();
                });
                answer.Start();
                // Closed, the stored limit stays
                Type(gui, "menutxtboxValMinYaw", aboveMax);
                Assert.Equal(1, asked);
                Assert.Equal(min, profile.dataPlane.valuesMin.yaw);
                // Answered, the answer is taken once
                reply = "10";
                Type(gui, "menutxtboxValMinYaw", aboveMax + "0");
                answer.Stop();
                Assert.Equal(2, asked);
                Assert.True(buttonShown);
                Assert.Equal(10f, profile.dataPlane.valuesMin.yaw);
                Assert.Equal("10", box.Text);
            });
        }
    }
}
