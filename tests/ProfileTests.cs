/*
 * Drives the main window's user, settings and data log profile commands through TestHost and
 * answers the modal message boxes they raise with a UI timer. Each persistence test runs the
 * window twice: the first run starts from an empty key, and the second passes freshRegistry: false
 * so it loads what the first run's saves and closing left behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace _norvoNo.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Registry root the program writes profiles under, by type and name, as in User\Bob.
        /// </summary>
        const string Key = @"SOFTWARE\valtaLinGUI";

        // Answers the next message boxes in turn: a button's text, "typed text|button", or null to close the box
        static void Answer(params string[] replies)
        {
            var queue = new Queue<string>(replies);
            // A WinForms timer ticks on the UI thread, so it still fires while a message box runs
            // its modal loop inside the handler called next; a reply is dequeued only on a tick
            // that finds a visible box, and the timer stops after the last one.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<formMessageBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                string[] reply = queue.Dequeue()?.Split('|');
                if (queue.Count == 0) timer.Stop();
                if (reply == null) { box.Close(); return; }
                var controls = All(box).ToList();
                // With two parts, the first goes into the box's first text box before the button
                // is clicked, so "Bob|Save" types Bob and then clicks Save.
                if (reply.Length == 2) controls.OfType<TextBox>().First().Text = reply[0];
                controls.OfType<Button>().First(b => b.Text == reply.Last()).PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Every descendant of c, depth first, each control before its own children.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

        [Fact]
        public void AnUpdatedProfileComesBackWithItsValuesAfterARestart()
        {
            TestHost.RunMainWindow(form =>
            {
                Answer("Bob|Save");
                TestHost.Call(form, "pcboxUserSaveProfile_Click", null, EventArgs.Empty);
                TestHost.Find<TrackBar>(form, "trkbarStimPeakYaw").Value = 7;
                // The second save of the selected profile is answered with Update, so
                // trkbarStimPeakYaw's new value is written over Bob.
                Answer("Update");
                TestHost.Call(form, "pcboxUserSaveProfile_Click", null, EventArgs.Empty);
            });
            TestHost.RunMainWindow(form =>
            {
                Assert.Equal("Bob", TestHost.Find<ComboBox>(form, "cmboxUserSelection").Text);
                Assert.Equal(7, TestHost.Find<TrackBar>(form, "trkbarStimPeakYaw").Value);
            }, freshRegistry: false);
        }

        [Fact]
        public void ClosingTheDeleteQuestionKeepsTheProfile()
        {
            TestHost.RunMainWindow(form =>
            {
                // The second reply is null: the delete question is closed rather than answered,
                // and this must leave the profile in the list and in the registry.
                Answer("Bob|Save", null);
                TestHost.Call(form, "pcboxUserSaveProfile_Click", null, EventArgs.Empty);
                TestHost.Call(form, "pcboxUserDeleteProfile_Click", null, EventArgs.Empty);
                Assert.Equal("Bob", TestHost.Find<ComboBox>(form, "cmboxUserSelection").Text);
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(Key + @"\User\Bob"));
            });
        }

        [Fact]
        public void ResetRegistryFromTheSettingsWindowLeavesNothingOfTheSessionForTheNextStart()
        {
            TestHost.RunMainWindow(form =>
            {
                Answer("Bob|Save");
                TestHost.Call(form, "pcboxUserSaveProfile_Click", null, EventArgs.Empty);
                TestHost.Call(form, "pcboxInputDataPlane_Click", null, EventArgs.Empty);
                GUI_Settings gui = TestHost.Get<GUI_Settings>(form, "_guiSettingsForm");
                Answer("Continue");
                // The program closes (its closing save first), the key goes and a new copy starts: under the runner that
                // is the runner itself, which prints its usage and ends
                TestHost.Get<ToolStripMenuItem>(gui, "menuSettingsResetRegistry").PerformClick();
                // Both windows are already disposed when PerformClick returns, because the reset
                // closes the program.
                Assert.True(form.IsDisposed && gui.IsDisposed);
            });
            Assert.Null(Registry.CurrentUser.OpenSubKey(Key));
            // A start after the reset finds no key, so its user list holds only Default.
            TestHost.RunMainWindow(form => Assert.Equal(new[] { "Default" }, form.usersList.Select(u => u.name)), freshRegistry: false);
        }

        [Fact]
        public void NewSettingsAndDataLogProfilesAreSelectedAndStaySoAfterARestart()
        {
            TestHost.RunMainWindow(form =>
            {
                TestHost.Call(form, "pcboxInputDataPlane_Click", null, EventArgs.Empty);
                GUI_Settings gui = TestHost.Get<GUI_Settings>(form, "_guiSettingsForm");
                Answer("Bright|Save");
                TestHost.Get<ToolStripMenuItem>(gui, "menuSettingsProfileSave").PerformClick();
                Answer("Log2|Save");
                TestHost.Get<ToolStripMenuItem>(gui, "menuDataLogProfileSave").PerformClick();
                Assert.Equal("Bright", TestHost.Get<ToolStripComboBox>(gui, "menucmboxSettingsProfile").Text);
                Assert.Equal("Log2", TestHost.Get<ToolStripComboBox>(gui, "menucmboxDataLogProfile").Text);
            });
            TestHost.RunMainWindow(form =>
            {
                Assert.Equal("Bright", form.currentSettings.name);
                Assert.Equal("Log2", form.currentDataLog.name);
            }, freshRegistry: false);
        }

        [Fact]
        public void ASavedChannelSensitivityComesBackAtItsStep()
        {
            TestHost.RunMainWindow(form =>
            {
                TrackBar yaw = TestHost.Find<TrackBar>(form, "trkbarChnlSensYaw");
                yaw.Value = 4; // 1.4x, a float just under 1.4
                Answer("Bob|Save");
                TestHost.Call(form, "pcboxUserSaveProfile_Click", null, EventArgs.Empty);
                ComboBox users = TestHost.Find<ComboBox>(form, "cmboxUserSelection");
                // Selecting Default and then Bob reloads Bob's stored sensitivity into the slider;
                // the assert checks that it lands on step 4 and not on the step below.
                users.SelectedItem = "Default";
                users.SelectedItem = "Bob";
                Assert.Equal(4, yaw.Value);
            });
        }
    }
}
