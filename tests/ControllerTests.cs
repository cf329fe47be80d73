using System;
using System.Linq;
using System.Windows.Forms;
using Windows.Gaming.Input;
using Xunit;

namespace _norvoNo.Tests
{
    public class ControllerTests
    {
        // A plugged-in controller, once enabled and clicked on, drives the yaw slider with its mapped axis, steps
        // the yaw peak and toggles the smoothing sync with its mapped buttons, through the program's controller tick
        [Fact]
        public void MappedAxisMovesTheInputAndMappedButtonAdjustsThePeak()
        {
            var pad = new RawGameController("Stick", 1, 2, 4, 1, 3);
            TestHost.RunMainWindow(form =>
            {
                RawGameController.Add(pad);
                Assert.True(TestHost.Pump(() => TestHost.Find<PictureBox>(form, "pcboxGC1").Visible), "the controller did not appear");
                var gc = TestHost.Get<GameController>(form, "gc1");
                gc.enabled = true;
                gc.yawAxis.incl = 1;                // axis 0
                gc.adjustStimYawPos.incl = 1 << 7;  // button 0, after 3 axes x 2 bits and the skipped bit
                TestHost.Call(form, "pcboxGC1_Click", form, EventArgs.Empty);
                var alpha = TestHost.Find<TrackBar>(form, "trkbarAlpha");
                var peak = TestHost.Find<TrackBar>(form, "trkbarStimPeakYaw");
                int peakBefore = peak.Value;

                pad.Axes[0] = 1.0;
                Assert.True(TestHost.Pump(() => alpha.Value == alpha.Maximum), "the axis did not move the input");
                pad.Axes[0] = 0.5;
                pad.Buttons[0] = true;
                Assert.True(TestHost.Pump(() => peak.Value > peakBefore), "the button did not raise the peak");
                var sync = TestHost.Find<CheckBox>(form, "ckboxChnlSensSync");
                bool synced = sync.Checked;
                gc.syncSmooth.incl = 1 << 8;
                pad.Buttons[0] = false;
                pad.Buttons[1] = true;
                Assert.True(TestHost.Pump(() => sync.Checked != synced), "the smoothing sync button did not toggle the sync");

                // A mapping that does not fit the controller throws in every tick; the program carries on
                pad.Buttons[1] = false;
                gc.pitchAxis.incl = 1 << 5;
                TestHost.Pump(() => false, 300);
                RawGameController.Remove(pad);
                TestHost.Pump(() => !TestHost.Find<PictureBox>(form, "pcboxGC1").Visible);
            });
        }

        static void PlugInTwo(PeldeTorProgram form, RawGameController padA, RawGameController padB)
        {
            RawGameController.Add(padA);
            TestHost.Pump(() => TestHost.Find<PictureBox>(form, "pcboxGC1").Visible);
            RawGameController.Add(padB);
            Assert.True(TestHost.Pump(() => TestHost.Find<PictureBox>(form, "pcboxGC2").Visible), "the second controller did not appear");
        }

        // Two active controllers feeding the plane: an axis mapped on the first alone follows it, and in add mode (held
        // on the first, whose axes then rest) an axis mapped on both stays centred while both sticks are at rest
        [Fact]
        public void TwoControllersCombineTheirAxes()
        {
            var padA = new RawGameController("PadA", 1, 2, 4, 1, 3);
            var padB = new RawGameController("PadB", 1, 3, 4, 1, 3);
            TestHost.RunMainWindow(form =>
            {
                PlugInTwo(form, padA, padB);
                TestHost.Get<Input>(form, "currentInputProfile").dataPlane.incl.gc2 = true;
                var gc1 = TestHost.Get<GameController>(form, "gc1");
                var gc2 = TestHost.Get<GameController>(form, "gc2");
                gc1.enabled = gc2.enabled = true;
                gc1.yawAxis.incl = 1;
                TestHost.Call(form, "pcboxGC1_Click", form, EventArgs.Empty);
                Assert.True(TestHost.Pump(() => gc1.use == (int)GameController.gcUse.active));
                TestHost.Call(form, "pcboxGC2_Click", form, EventArgs.Empty);
                Assert.True(TestHost.Pump(() => gc2.use == (int)GameController.gcUse.active));
                var alpha = TestHost.Find<TrackBar>(form, "trkbarAlpha");
                padB.Axes[0] = 0.5;

                padA.Axes[0] = 1.0;
                Assert.True(TestHost.Pump(() => alpha.Value == alpha.Maximum), "an axis mapped on the first controller alone did not move the input");
                padA.Axes[0] = 0.5;
                int centre = (alpha.Minimum + alpha.Maximum) / 2;
                Assert.True(TestHost.Pump(() => alpha.Value == centre));
                gc2.yawAxis.incl = 1;
                gc1.addInput.incl = 1 << 7;
                padA.Buttons[0] = true;
                Assert.False(TestHost.Pump(() => alpha.Value != centre, 1000), "two controllers at rest moved the input in add mode");

                RawGameController.Remove(padB);
                TestHost.Pump(() => !TestHost.Find<PictureBox>(form, "pcboxGC2").Visible);
                RawGameController.Remove(padA);
                TestHost.Pump(() => !TestHost.Find<PictureBox>(form, "pcboxGC1").Visible);
            });
        }

        // With two controllers the settings window maps the one picked in its list (here a controller without
        // switches, whose menu positions must still match its reading); unplugging it leaves the other running
        [Fact]
        public void SettingsMapThePickedOfTwoControllers()
        {
            var padA = new RawGameController("PadA", 1, 2, 4, 1, 3);
            var padB = new RawGameController("PadB", 1, 3, 4, 0, 3);
            TestHost.RunMainWindow(form =>
            {
                PlugInTwo(form, padA, padB);
                var gc1 = TestHost.Get<GameController>(form, "gc1");
                gc1.enabled = true;
                gc1.adjustStimYawNeg.incl = 1 << 7;
                TestHost.Call(form, "pcboxGC1_Click", form, EventArgs.Empty);

                TestHost.Call(form, "GuiSettings");
                var settings = TestHost.Get<GUI_Settings>(form, "_guiSettingsForm");
                var list = TestHost.Get<ToolStripComboBox>(settings, "menucmbxGC");
                list.SelectedItem = list.Items.Cast<string>().Single(item => item.StartsWith("2. "));
                TestHost.Get<ToolStripMenuItem>(settings, "menuGCUse").PerformClick();
                var yawPlus = TestHost.Get<ToolStripMenuItem>(settings, "menuGCYawPos");
                Assert.True(TestHost.Pump(() => yawPlus.DropDownItems.Count > 0), "the mapping menu was not filled");
                ((ToolStripMenuItem)yawPlus.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text.StartsWith("Button 0"))).Checked = true;
                TestHost.Get<ToolStripMenuItem>(settings, "menuGC").HideDropDown();
                settings.Close();

                var peak = TestHost.Find<TrackBar>(form, "trkbarStimPeakYaw");
                int peakBefore = peak.Value;
                padB.Buttons[0] = true;
                Assert.True(TestHost.Pump(() => peak.Value > peakBefore), "the second controller's mapped button did not act");

                RawGameController.Remove(padB);
                Assert.True(TestHost.Pump(() => !TestHost.Find<PictureBox>(form, "pcboxGC2").Visible));
                padA.Buttons[0] = true;
                Assert.True(TestHost.Pump(() => peak.Value == peakBefore), "the first controller stopped with the second");
                RawGameController.Remove(padA);
                TestHost.Pump(() => !TestHost.Find<PictureBox>(form, "pcboxGC1").Visible);
            });
        }
    }
}
