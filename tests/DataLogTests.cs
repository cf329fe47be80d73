/*
 * Three tests drive the main window through TestHost and reach its private fields and controls by
 * name. The first logs a played text file and loads the log back as a playback file. The second
 * logs a run driven only by the sliders. The third closes a window and starts a second one to
 * check what was restored. The first two clear a temporary directory and point the DataLog's
 * filePath at it before logging, then read the one file it holds. The last runs the window twice,
 * the second time with freshRegistry: false so that what the first run stored is kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _norvoNo.Tests
{
    public class DataLogTests
    {
        [Fact]
        public void ALogOfAPlayedFileLoadsBackWithItsHeaderApplied()
        {
            string dir = Path.Combine(Path.GetTempPath(), "i08-logs"), play = Path.Combine(Path.GetTempPath(), "i08-logged.txt");
            // Clearing the directory leaves only this run's log, which
            // Directory.GetFiles(dir).Single() below needs. Each played row is a time code 20 ms
            // after the one before (i = 3 gives 00.060), followed by three values.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            // time codes of seconds and milliseconds only, unlike the log's own Time column
            File.WriteAllLines(play, Enumerable.Range(0, 10).Select(i => $"{i * 0.02:00.000}\t0.5\t-0.25\t0"));
            TestHost.RunMainWindow(form =>
            {
                DataLog log = TestHost.Get<DataLog>(form, "currentDataLog");
                log.filePath = dir;
                CheckBox logging = TestHost.Find<CheckBox>(form, "ckboxLogDataToFile");
                logging.Checked = true;
                TestHost.Find<ComboBox>(form, "cmboxInputSelection").SelectedItem = "Txtfile";
                Input.DataPlane plane = TestHost.Get<Input>(form, "currentInputProfile").dataPlane;
                // Turning off hours and minutes matches the played file's seconds-only time codes.
                plane.timeInclHours = plane.timeInclMinutes = false;
                TxtfileTests.AddAndLoad(form, play);
                TxtfileTests.Play(form, 10);
                // Logging is unchecked before the log file is read below.
                logging.Checked = false;

                // the played file is released, a setting the header holds is changed, and the log is loaded as a text file
                string written = Directory.GetFiles(dir).Single();
                TestHost.Find<Button>(form, "btnTxtFileLoad").PerformClick();
                // Setting valuesMin to 0.3 on every axis means the later yaw check of 0.1 can pass
                // only if loading the log replaced it with the value its header holds.
                plane.valuesMin = new PeldeTorProgram.ThreeAxis(0.3f);
                TxtfileTests.AddAndLoad(form, written);

                Assert.Equal(0.1f, plane.valuesMin.yaw);
                // a row per stimulation tick while the file played
                Assert.Equal(File.ReadAllLines(written).SkipWhile(l => !l.StartsWith("Time\t")).Count() - 1, TestHost.Get<int>(form, "txtfileRowTotal"));
            });
        }

        // The log takes a row on each stimulation tick, so a run driven by the sliders alone is logged too
        [Fact]
        public void ASliderDrivenRunWritesRows()
        {
            string dir = Path.Combine(Path.GetTempPath(), "i20-logs");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            TestHost.RunMainWindow(form =>
            {
                TestHost.Get<DataLog>(form, "currentDataLog").filePath = dir;
                CheckBox logging = TestHost.Find<CheckBox>(form, "ckboxLogDataToFile");
                logging.Checked = true;
                TestHost.Find<CheckBox>(form, "ckboxAdjustSliders").Checked = true;
                Button inputs = TestHost.Find<Button>(form, "btnStimulationRunInputs");
                inputs.PerformClick();
                TestHost.Find<TrackBar>(form, "trkbarBeta").Value = 10;
                // The condition never holds, so this pumps messages for the full 1000 while the
                // inputs run with beta at 10.
                TestHost.Pump(() => false, 1000);
                inputs.PerformClick();
                // off again: a first start's profile is the Defaults object the later tests share
                logging.Checked = false;
            });
            // Rows start after the header line beginning with Time. The pitch column is found by
            // name, one starting with Perceived and containing Pitch, so it need not sit at a
            // fixed index.
            List<string> lines = File.ReadAllLines(Directory.GetFiles(dir).Single()).SkipWhile(l => !l.StartsWith("Time\t")).ToList();
            int pitch = lines[0].Split('\t').ToList().FindIndex(c => c.StartsWith("Perceived") && c.Contains("Pitch"));
            // The list includes the header, so a count over 10 means at least 10 data rows.
            Assert.True(lines.Count > 10, $"{lines.Count - 1} rows");
            Assert.Contains(lines.Skip(1), row => float.Parse(row.Split('\t')[pitch]) > 0);
        }

        // Closed with the inputs running and the settings window open, which goes with it
        [Fact]
        public void ClosingSavesTheStateTheNextStartRestores()
        {
            // State is set up so the close has something to save: the hot key, two library files,
            // an open settings window and running inputs.
            string[] files = { Path.Combine(Path.GetTempPath(), "i08-a.txt"), Path.Combine(Path.GetTempPath(), "i08-b.txt") };
            GUI_Settings settings = null;
            TestHost.RunMainWindow(form =>
            {
                TestHost.Find<CheckBox>(form, "ckboxEnableHotKey").Checked = true;
                foreach (string file in files) TestHost.Call(form, "SaveTxtFile", file);
                TestHost.Call(form, "pcboxInputDataPlane_Click", null, EventArgs.Empty);
                settings = TestHost.Get<GUI_Settings>(form, "_guiSettingsForm");
                TestHost.Find<Button>(form, "btnStimulationRunInputs").PerformClick();
            });
            Assert.True(settings.IsDisposed);
            // The second start keeps the registry the first one wrote.
            TestHost.RunMainWindow(form =>
            {
                Assert.True(TestHost.Find<CheckBox>(form, "ckboxEnableHotKey").Checked);
                List<Txtfile> library = TestHost.Get<List<Txtfile>>(form, "txtfilesList");
                // The names are compared in sorted order, which files already is, since a sorts
                // before b.
                Assert.Equal(files, library.Select(f => f.name).OrderBy(n => n));
                // A lastAccessed later than midnight today shows each entry carries a time from
                // this run.
                Assert.All(library, f => Assert.True(f.lastAccessed > DateTime.Today));
            }, freshRegistry: false);
        }
    }
}
