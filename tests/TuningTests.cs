/*
 * UI tests that open the main window through TestHost, change its controls by name, and check the
 * values and labels that follow; one test checks the rolling average on its own. TestHost helpers
 * read and set members and call handlers by name. The save test runs the window twice, the second
 * time keeping the registry written by the first, so the saved view must survive the restart.
 * Answer must be armed before a save call because the question box appears while that call is
 * still running.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _norvoNo.Tests
{
    public class TuningTests
    {
        [Fact]
        public void ManualSliderAndPeakDriveTheElectrodeCurrent()
        {
            TestHost.RunMainWindow(form =>
            {
                // Rereads the field on each call so Pump can poll it until the timer-driven update
                // lands.
                sbyte ElectrodeOne() => TestHost.Get<sbyte>(form, "magElecOne");
                TestHost.Find<CheckBox>(form, "ckboxAdjustSliders").Checked = true;
                Button runInputs = TestHost.Find<Button>(form, "btnStimulationRunInputs");
                // The button toggles the inputs, so the second click in the finally block stops
                // what this one starts.
                runInputs.PerformClick();
                try
                {
                    TestHost.Find<TrackBar>(form, "trkbarBeta").Value = 15;
                    // Pump's false result fails the assert with the given message.
                    Assert.True(TestHost.Pump(() => ElectrodeOne() > 0), "the pitch slider did not reach electrode 1");

                    // Zero on the peak slider is shown as OFF and must bring electrode 1 back to
                    // 0.
                    TestHost.Find<TrackBar>(form, "trkbarStimPeakPitch").Value = 0;
                    Assert.True(TestHost.Pump(() => ElectrodeOne() == 0), "a pitch peak of OFF still drives electrode 1");
                    Assert.Equal("OFF", TestHost.Find<Label>(form, "lblStimPeakPitchVal").Text);
                }
                finally
                {
                    // The stimulation timer is static and would outlive this window
                    runInputs.PerformClick();
                }
            });
        }

        [Fact]
        public void SmoothingWindowSetToItsFilledCountKeepsItsSamples()
        {
            // A smoothing slider moved within the same whole number sets the same window size again
            var smooth = new PeldeTorProgram.DynamicRollingAverage(3);
            smooth.AddValue(2);
            smooth.AddValue(4);
            smooth.AddValue(6);
            // Resizing to the count already filled must keep all three samples, so the average
            // stays (2+4+6)/3 = 4.
            smooth.Size = 3;
            Assert.Equal(4f, smooth.Average);
        }

        [Fact]
        public void UnitButtonsShowTheHeadAngleInTheirUnit()
        {
            TestHost.RunMainWindow(form =>
            {
                // The expected 90 degrees, 1.57 radians and 50 percent for 36 steps mean each step
                // is 2.5 degrees.
                TestHost.Find<TrackBar>(form, "trkbarTheta").Value = 36;
                string Shown(string unit)
                {
                    // Checking a unit button relabels the value label, which is read right after.
                    TestHost.Find<RadioButton>(form, unit).Checked = true;
                    return TestHost.Find<Label>(form, "lblThetaVal").Text;
                }
                Assert.Equal(new[] { "90", "1.57", "50" }, new[] { Shown("rdbtnMovementDeg"), Shown("rdbtnMovementRad"), Shown("rdbtnMovementPer") });
            });
        }

        // Answers the next question (the save question: "Update" or "Create New") as the user would
        static void Answer(string button)
        {
            // A Windows Forms timer ticks on the UI thread, so it can click the box while the
            // modal question is showing.
            var answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                formMessageBox box = Application.OpenForms.OfType<formMessageBox>().FirstOrDefault();
                // The box may not be open yet; the timer keeps ticking until it is.
                if (box == null) return;
                // Stopped before clicking so a later box is not answered too.
                answer.Stop();
                box.Controls[0].Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            };
            answer.Start();
        }

        [Fact]
        public void ModelAdjustSavesTheViewAndItComesBackAfterARestart()
        {
            TestHost.RunMainWindow(form =>
            {
                TestHost.Set(form, "adminUnlock", 2);
                TestHost.Get<Settings>(form, "currentSettings").graphics.plane3D = true;
                TestHost.Call(form, "lblPerceivedAngAccels_DoubleClick", form, EventArgs.Empty);
                ModelAdjust adjust = Application.OpenForms.OfType<ModelAdjust>().Single();
                // One zoom-in click; the second run expects the F35 view with a zoom of 20.
                TestHost.Call(TestHost.Find<PictureBox>(adjust, "pcboxOrientZoomPlus"), "OnClick", EventArgs.Empty);

                Answer("Update");
                TestHost.Call(adjust, "pcboxModelSaveProfile_Click", adjust, EventArgs.Empty);
                adjust.Close();
            });

            ModelViewer plane = null;
            // Keeping the registry lets the second window load what the first saved, and plane is
            // captured so it can be checked after the window closes.
            TestHost.RunMainWindow(form => plane = TestHost.Get<ModelViewer>(form, "currentModelViewerPlane"), freshRegistry: false);
            Assert.Equal("F35", plane.name);
            Assert.Equal(20f, plane.zoom);
        }

        // A view whose model is no longer listed (as after deleting it in the other view's window) has nothing selected
        // when its window opens: Delete does nothing, and Save stores the view under its own name
        [Fact]
        public void ModelAdjustWithoutASelectionStillSaves()
        {
            TestHost.RunMainWindow(form =>
            {
                TestHost.Set(form, "adminUnlock", 2);
                TestHost.Get<Settings>(form, "currentSettings").graphics.plane3D = true;
                TestHost.Get<ModelViewer>(form, "currentModelViewerPlane").name = "Deleted";
                TestHost.Call(form, "lblPerceivedAngAccels_DoubleClick", form, EventArgs.Empty);
                ModelAdjust adjust = Application.OpenForms.OfType<ModelAdjust>().Single();
                ComboBox models = TestHost.Find<ComboBox>(adjust, "cmboxModelSelection");
                // Nothing is selected because "Deleted" is not among the listed models.
                Assert.Null(models.SelectedItem);
                TestHost.Call(adjust, "pcboxModelDeleteProfile_Click", adjust, EventArgs.Empty);
                Answer("Update");
                TestHost.Call(adjust, "pcboxModelSaveProfile_Click", adjust, EventArgs.Empty);
                // The save must have written an entry under the view's own name.
                Assert.NotNull(TestHost.Get<PublicFunctions>(form, "_publicFunctions").ReadFromRegistry<ModelViewer>("Deleted"));
                adjust.Close();
            });
        }
    }
}
