using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace _norvoNo.Tests
{
    // The board is stubs/stimulator.py on a pty linked as a serial port; the tests read the frames it logs
    public class StimulationTests : IDisposable
    {
        const string Link = "/dev/ttyUSB6";
        readonly string log = Path.GetTempFileName();
        readonly Process board;

        public StimulationTests()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/stimulator.py");
            board = Process.Start(new ProcessStartInfo("python3", $"{script} --link {Link} --log {log}") { UseShellExecute = false });
            SpinWait.SpinUntil(() => File.Exists(Link), 10000);
        }

        public void Dispose()
        {
            if (!board.HasExited) board.Kill();
            board.WaitForExit();
            File.Delete(Link);
            File.Delete(log);
        }

        // The five bytes of each frame the board received
        byte[][] Frames() => File.ReadAllLines(log).Where(l => l.Contains(" frame ") && l.Contains(" -> "))
            .Select(l => l.Split(' ').Skip(2).Take(5).Select(b => Convert.ToByte(b, 16)).ToArray()).ToArray();

        static void Connect(PeldeTorProgram form)
        {
            RadioButton status = TestHost.Find<RadioButton>(form, "rdbtnHardwareStatus");
            Assert.True(TestHost.Pump(() => status.Text == "Status: Hardware connected on " + Link, 10000), status.Text);
        }

        // Runs the test on a connected main window and pauses the inputs after it, so the stimulation timer
        // (static) does not go on into the next window
        static void RunStimulating(Action<PeldeTorProgram> test) => TestHost.RunMainWindow(form =>
        {
            try { Connect(form); test(form); }
            finally { TestHost.Call(form, "StopInputs"); }
        });

        // Moves the pitch slider and waits until the board's frames hold still for a second (100 frames): one frame, or
        // two in turn where the shared sides alternate at the onset limit. On its way the ramp holds a frame for some 25
        // ticks, longer from a state an earlier window left behind.
        byte[] Stimulate(PeldeTorProgram form, int pitch)
        {
            TestHost.Find<TrackBar>(form, "trkbarBeta").Value = pitch;
            int seen = Frames().Length;
            byte[][] last = null;
            Assert.True(TestHost.Pump(() => (last = Frames().Skip(seen).Reverse().Take(100).ToArray()).Length == 100
                && Enumerable.Range(0, 98).All(i => last[i].SequenceEqual(last[i + 2])) && last[0].Skip(1).Any(b => b != 0), 20000),
                "no steady current at the board");
            return last[0];
        }

        [Fact]
        public void StartSendsTheInputAsElectrodeCurrents()
        {
            byte[] up = null, down = null;
            RunStimulating(form =>
            {
                TestHost.Find<Button>(form, "btnStimulationStart").PerformClick();
                up = Stimulate(form, 10);
                down = Stimulate(form, -10);
            });

            // Stimulation on with electrodes 1-3 (the Default mode): electrode 1 carries the pitch current, reversed with
            // the input, and electrodes 2 and 3 return it (their split alternates by a step at the onset limit)
            Assert.True((sbyte)up[1] > 0);
            Assert.Equal(-(sbyte)up[1], (sbyte)down[1]);
            foreach (byte[] frame in new[] { up, down })
            {
                Assert.Equal(0xBE, frame[0]);
                Assert.InRange((sbyte)frame[1] + (sbyte)frame[2] + (sbyte)frame[3], -1, 1);
                Assert.Equal(0, frame[4]);
            }
        }

        // Paused inputs stop the input ticks, not the ramp down
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StopBringsTheElectrodesToZeroAndTheButtonBack(bool inputsPaused)
        {
            RunStimulating(form =>
            {
                Button start = TestHost.Find<Button>(form, "btnStimulationStart");
                start.PerformClick();
                Stimulate(form, 10);
                if (inputsPaused) TestHost.Find<Button>(form, "btnStimulationRunInputs").PerformClick();
                start.PerformClick();
                Assert.True(TestHost.Pump(() => start.Text == "START\nStimulation" && start.Enabled, 20000), start.Text);
                TestHost.Pump(() => false, 300);
            });

            byte[][] frames = Frames();
            Assert.Equal(new byte[4], frames.Last(f => (f[0] & 0x10) != 0).Skip(1));
            Assert.Equal(new byte[] { 0xAE, 0, 0, 0, 0 }, frames.Last());
        }

        [Fact]
        public void ABoardThatGoesAwayShowsTheDisconnection()
        {
            TestHost.RunMainWindow(form =>
            {
                Connect(form);
                board.Kill();
                SerialPort port = TestHost.Get<SerialPort>(form, "serialPortHardware");
                // The start button follows on the window's next state update
                Button start = TestHost.Find<Button>(form, "btnStimulationStart");
                Assert.True(TestHost.Pump(() => !port.IsOpen && TestHost.Find<ProgressBar>(form, "pgrsbarHardwarePort").Value == 0 && !start.Enabled, 10000));
                Assert.Equal("Refresh Connections", TestHost.Find<Label>(form, "lblHardwareBytesOut").Text);
            });
        }
    }
}
