/*
 * Checks recorded text files through the main window: a file is added or picked, loaded on the
 * text file tab, then played with Run Inputs while DataReceived collects each ThreeAxis row.
 * AddAndLoad and Play are the shared steps, always called in that order. Other tests drive the
 * ConvertRawText form, whose output becomes the current text file, and check the error shown for a
 * bad time code. Modal dialogs are answered by WinForms timers, whose ticks run inside the
 * dialogs' message loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _norvoNo.Tests
{
    // Recorded text files: added to the library, loaded through the native reader and played by the text file timer
    public class TxtfileTests
    {
        // Adds the file to the library, picks the Txtfile input profile (which shows the text file tab) and loads the
        // file with the tab's Load button
        internal static void AddAndLoad(PeldeTorProgram form, string path, bool add = true)
        {
            TestHost.Find<ComboBox>(form, "cmboxInputSelection").SelectedItem = "Txtfile";
            // With add true the file goes in through SaveTxtFile; with add false it must already
            // be listed in the selection box, as it is after a conversion.
            if (add) TestHost.Call(form, "SaveTxtFile", path);
            else TestHost.Find<ComboBox>(form, "cmboxTxtfileSelection").SelectedItem = path;
            Button load = TestHost.Find<Button>(form, "btnTxtFileLoad");
            // CanSelect stays false until the button is visible and enabled, so this waits for the
            // text file tab to show as well as for loading to be allowed.
            Assert.True(TestHost.Pump(() => load.Enabled && load.CanSelect), "the file cannot be loaded");
            load.PerformClick();
        }

        // Runs the loaded file with the Run Inputs button and collects what it feeds to the input path until it ends
        internal static List<PeldeTorProgram.ThreeAxis> Play(PeldeTorProgram form, int rowsInFile)
        {
            var rows = new List<PeldeTorProgram.ThreeAxis>();
            // The lock keeps concurrent adds from corrupting the list if the event is raised on
            // another thread.
            form.DataReceived += (s, e) => { lock (rows) rows.Add(e.Body.Value); };
            TestHost.Find<Button>(form, "btnStimulationRunInputs").PerformClick();
            Assert.True(TestHost.Pump(() => rows.Count >= rowsInFile), "the file did not play to its end");
            // Pumping for up to 300 ms more lets any rows beyond the file's end arrive, so callers
            // that assert an exact count catch a file that plays too long.
            TestHost.Pump(() => false, 300);
            return rows;
        }

        [Fact]
        public void AFileIsLoadedAndPlayedRowByRowAtItsPeriod()
        {
            string path = Path.Combine(Path.GetTempPath(), "i08-play.txt");
            // Time codes step by 0.02 s (00:00:00.000, 00:00:00.020, ...), so the period box
            // should read 20; yaw and pitch stay constant and roll climbs from 0.0 to 0.9.
            File.WriteAllLines(path, Enumerable.Range(0, 10).Select(i => $"00:00:{i * 0.02:00.000}\t0.5\t-0.25\t{i / 10.0}"));
            TestHost.RunMainWindow(form =>
            {
                AddAndLoad(form, path);
                Assert.True(TestHost.Pump(() => TestHost.Find<TextBox>(form, "txtboxTxtfilePeriod").Text == "20"));
                List<PeldeTorProgram.ThreeAxis> rows = Play(form, 10);

                Assert.Equal(10, rows.Count);
                Assert.All(rows, r => Assert.Equal(0.5f, r.yaw, 2));
                Assert.Equal(-0.25f, rows[3].pitch, 2);
                Assert.Equal(0.9f, rows[9].roll, 2);
            });
        }

        [Fact]
        public void ARawCameraExportIsConvertedRegisteredAndPlays()
        {
            string raw = Path.Combine(Path.GetTempPath(), "i08-raw.txt"), output = Path.Combine(Path.GetTempPath(), "i08-converted.txt");
            // Removed first so a file left by an earlier run cannot satisfy the checks;
            // File.Delete does nothing when the file is absent.
            File.Delete(output);
            // Lines look like t=50 gyro=[5, -10, 1]; the delimiters typed below mark the time
            // between t= and gyro and the angles between [ and ].
            File.WriteAllLines(raw, Enumerable.Range(0, 6).Select(i => $"t={i * 10} gyro=[{i}, {-2 * i}, 1]"));
            TestHost.RunMainWindow(form =>
            {
                TestHost.Call(form, "pcboxTxtfileConvert_Click", null, EventArgs.Empty);
                var convert = TestHost.Get<ConvertRawText>(form, "_convertRawTextForm");
                // paths typed into the boxes, not picked with the dialogs
                foreach (var (box, text) in new[] { ("txtboxOgFileName", raw), ("txtboxNewFileName", output), ("txtboxTimeStart", "t="),
                    ("txtboxTimeEnd", "gyro"), ("txtboxAngularStart", "["), ("txtboxAngularEnd", "]") })
                    TestHost.Find<TextBox>(convert, box).Text = text;
                TestHost.Find<Button>(convert, "btnConvertTxt").PerformClick();

                Assert.StartsWith("Converted 6 samples", TestHost.Find<TextBox>(convert, "txtboxResult").Text);
                // The conversion registers its output as the current text file, which is why it
                // can then be loaded with add false.
                Assert.Equal(output, TestHost.Get<Txtfile>(form, "currentTxtfile").name);
                convert.Close();
                AddAndLoad(form, output, add: false);
                List<PeldeTorProgram.ThreeAxis> rows = Play(form, 6);
                Assert.Equal(6, rows.Count);
                // The last sample's raw 5 and -10 are expected back as 0.5 and -1.
                Assert.Equal(0.5f, rows[5].yaw, 2);
                Assert.Equal(-1f, rows[5].pitch, 2);
            });
        }

        [Fact]
        public void EachConversionUsesThePathsLastChosen()
        {
            // Picked paths too long for their boxes, which show them shortened
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "i21-" + new string('d', 80))).FullName;
            string raw = Path.Combine(dir, "raw.txt"), output = Path.Combine(dir, "converted.txt"), typedRaw = Path.Combine(dir, "typed-raw.txt");
            string typedOutput = Path.Combine(dir, "typed-converted.txt");
            File.Delete(output);
            File.WriteAllLines(raw, Enumerable.Range(0, 3).Select(i => $"t={i * 10} gyro=[{i}, 0, 1]"));
            File.WriteAllLines(typedRaw, Enumerable.Range(0, 5).Select(i => $"t={i * 10} gyro=[{i}, 0, 1]"));
            TestHost.RunMainWindow(form =>
            {
                TestHost.Call(form, "pcboxTxtfileConvert_Click", null, EventArgs.Empty);
                var convert = TestHost.Get<ConvertRawText>(form, "_convertRawTextForm");
                foreach (var (box, text) in new[] { ("txtboxTimeStart", "t="), ("txtboxTimeEnd", "gyro"), ("txtboxAngularStart", "["), ("txtboxAngularEnd", "]") })
                    TestHost.Find<TextBox>(convert, box).Text = text;
                // The file dialogs get the path in their name box and are accepted; notes and questions are closed
                string pick = null;
                var dialogs = new Timer { Interval = 100 };
                // ToList copies the matches before any Close, because closing a form removes it
                // from Application.OpenForms while that collection is being enumerated.
                dialogs.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" || f.GetType().Name == "MessageBoxForm" || f is formMessageBox).ToList().ForEach(dialog =>
                {
                    if (dialog.GetType().Name != "DialogForm") { dialog.Close(); return; }
                    // The name box is the editable plain ComboBox; the exact type check and the
                    // DropDownList filter skip the dialog's other combo boxes.
                    dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = pick;
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                dialogs.Start();
                pick = raw;
                TestHost.Find<Button>(convert, "btnSelectOgFile").PerformClick();
                pick = output;
                TestHost.Find<Button>(convert, "btnSaveFileLocation").PerformClick();
                // The box shows the long directory shortened with a leading ..., so the conversion
                // must use the full picked path and not the box text.
                Assert.StartsWith("...", TestHost.Find<TextBox>(convert, "txtboxOgFileName").Text);
                Button run = TestHost.Find<Button>(convert, "btnConvertTxt");
                run.PerformClick();
                Assert.StartsWith("Converted 3 samples", TestHost.Find<TextBox>(convert, "txtboxResult").Text);

                // Other paths typed over the picked ones (typing marks a box modified)
                foreach (var (box, text) in new[] { ("txtboxOgFileName", typedRaw), ("txtboxNewFileName", typedOutput) })
                {
                    TextBox typed = TestHost.Find<TextBox>(convert, box);
                    typed.Text = text;
                    // Text set from code does not count as typing, so Modified is set by hand; the
                    // typed paths must then win over the picked ones.
                    typed.Modified = true;
                }
                run.PerformClick();
                Assert.StartsWith("Converted 5 samples", TestHost.Find<TextBox>(convert, "txtboxResult").Text);
                Assert.Equal(typedOutput, TestHost.Get<Txtfile>(form, "currentTxtfile").name);
                dialogs.Stop();
                convert.Close();
            });
        }

        [Fact]
        public void ABadTimeCodeShowsTheProgramsErrorAndLoadsNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), "i08-bad.txt");
            // Only the second line's 0x is not a valid time code, so the first line parses and the
            // failure comes from the second.
            File.WriteAllLines(path, new[] { "00:00:00.000\t0.5\t0\t0", "00:00:0x.020\t0.5\t0\t0" });
            string shown = null;
            TestHost.RunMainWindow(form =>
            {
                // Messages are switched on so the error reaches a formMessageBox that the timer
                // can read and close.
                TestHost.Get<CheckBox>(form, "ckboxSettingsShowMessages").Checked = true;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.OfType<formMessageBox>().FirstOrDefault();
                    if (box == null) return;
                    shown = box.Controls[0].Controls[0].Text;
                    box.Close();
                };
                timer.Start();
                AddAndLoad(form, path);
                timer.Stop();
            });
            Assert.Equal("Error with timecode in text file", shown);
        }
    }
}
