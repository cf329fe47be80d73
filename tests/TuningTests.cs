/*
 * Checks through the main window that tuning controls reach the program: the sliders and the pitch
 * peak driving electrode 1, the head angle label in each unit, and a ModelAdjust zoom that is
 * saved and then read back by a second window started with freshRegistry false. One test works
 * directly on a DynamicRollingAverage instead. Every window step runs inside the callback passed
 * to RunMainWindow.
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
                sbyte ElectrodeOne() => TestHost.Get<sbyte>(form, "magElecOne");
                TestHost.Find<CheckBox>(form, "ckboxAdjustSliders").Checked = true;
                Button runInputs = TestHost.Find<Button>(form, "btnStimulationRunInputs");
                // Run Inputs toggles, so this click starts the stimulation and the click in
                // finally stops it.
                runInputs.PerformClick();
                try
                {
                    TestHost.Find<TrackBar>(form, "trkbarBeta").Value = 15;
                    // The electrode value is updated by the running stimulation rather than at
                    // once, so the check polls until it turns positive.
                    Assert.True(TestHost.Pump(() => ElectrodeOne() > 0), "the pitch slider did not reach electrode 1");

                    // A peak of 0 must bring electrode 1 back to exactly 0 even with the pitch
                    // slider still at 15, and its label must read OFF.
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
            smooth.Size = 3;
            // Resizing to the same count must keep the samples: (2 + 4 + 6) / 3 = 4.
            Assert.Equal(4f, smooth.Average);
        }

        [Fact]
        public void UnitButtonsShowTheHeadAngleInTheirUnit()
        {
            TestHost.RunMainWindow(form =>
            {
                TestHost.Find<TrackBar>(form, "trkbarTheta").Value = 36;
                string Shown(string unit)
                {
                    TestHost.Find<RadioButton>(form, unit).Checked = true;
                    return TestHost.Find<Label>(form, "lblThetaVal").Text;
                }
                // Slider value 36 is expected as 90 degrees, as π/2 rounded to 1.57 radians and as
                // 50 percent; each call checks its radio button before reading the label.
                Assert.Equal(new[] { "90", "1.57", "50" }, new[] { Shown("rdbtnMovementDeg"), Shown("rdbtnMovementRad"), Shown("rdbtnMovementPer") });
            });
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
                TestHost.Call(TestHost.Find<PictureBox>(adjust, "pcboxOrientZoomPlus"), "OnClick", EventArgs.Empty);

                // Answers the save question ("Update" or "Create New") as the user would
                var answer = new Timer { Interval = 50 };
                // The save question is modal, so it is answered from this timer, whose ticks still
                // run in the dialog's message loop; the timer stops once the box appears.
                answer.Tick += (s, e) =>
                {
                    formMessageBox box = Application.OpenForms.OfType<formMessageBox>().FirstOrDefault();
                    if (box == null) return;
                    answer.Stop();
                    box.Controls[0].Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Update").PerformClick();
                };
                answer.Start();
                TestHost.Call(adjust, "pcboxModelSaveProfile_Click", adjust, EventArgs.Empty);
                adjust.Close();
            });

            ModelViewer plane = null;
            // plane is captured here and checked after this window closes.
            TestHost.RunMainWindow(form => plane = TestHost.Get<ModelViewer>(form, "currentModelViewerPlane"), freshRegistry: false);
            Assert.Equal("F35", plane.name);
            Assert.Equal(20f, plane.zoom);
        }
    }
}
