/*
 * Drives the main window end to end over two transports for motion input: a COM port backed by a
 * socat pseudo-terminal pair and a local UDP socket. Each test first prepares the stored Default
 * profile with one source and a data format, and opens the settings window so its monitor text can
 * be polled. It then writes raw bytes and waits through TestHost.Pump until the monitor, the byte
 * counters or the chart reflect them. The UDP helper opens the socket before the test body and
 * closes it afterwards, and a game controller shows whether the socket takes over the input and
 * hands it back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace _norvoNo.Tests
{
    // Motion input over a COM port (a socat pty pair) and UDP, parsed with the input profile; the settings window's
    // monitor shows each parsed sample as yaw/pitch/roll fractions of the profile's value limits (0.1 .. 50, 20, 200),
    // and with inputs running the time chart plots the perceived (stimulation) values
    public class InputTests
    {
        /// <summary>
        /// Shared by the listening-port box and every sender, so the UDP tests cannot bind it at
        /// the same time; each waits for the listener to stop before its window closes.
        /// </summary>
        const int UdpPort = 47107;

        // Selects the Default input profile, as stored, with the source included and the format set as the settings
        // menus do (the one in use is Defaults' own instance), and opens the settings window for its monitor
        static RichTextBox Prepare(PeldeTorProgram form, Action<Input.SourceIncludes> include, Input.DataFormat format)
        {
            Input input = TestHost.Get<PublicFunctions>(form, "_publicFunctions").ReadFromRegistry<Input>("Default");
            include(input.dataPlane.incl);
            input.dataPlane.dataFormat = format;
            // The edited copy becomes the window's current profile; the false argument is passed
            // as the window's own menus pass it.
            TestHost.Call(form, "UpdateInputProfile", input, false);
            // Calling the click handler creates _guiSettingsForm, so it must run before the
            // monitor box is fetched from that form.
            TestHost.Call(form, "pcboxInputDataPlane_Click", null, EventArgs.Empty);
            return TestHost.Get<RichTextBox>(TestHost.Get<Form>(form, "_guiSettingsForm"), "txtboxMonitor");
        }

        // Opens the socket on the UDP tab, runs the test and closes it again: the window does not close while it is closing
        static void WithUdpSocket(PeldeTorProgram form, Action test)
        {
            TestHost.Find<TextBox>(form, "txtboxUdpListeningPort").Text = UdpPort.ToString();
            TestHost.Find<Button>(form, "btnUdpOpenSocket").PerformClick();
            // The close button is enabled only once the socket is open, so this is the sign that
            // listening has started.
            Assert.True(TestHost.Pump(() => TestHost.Find<Button>(form, "btnUdpCloseSocket").Enabled));
            // The open socket takes the input over from a plugged-in controller
            Assert.NotEqual((int)GameController.gcUse.active, TestHost.Get<GameController>(form, "gc1").use);
            try { test(); }
            finally
            {
                // Runs even when the test body throws; the Pump result below is not asserted, so a
                // failure in the body is the error that gets reported.
                TestHost.Find<Button>(form, "btnUdpCloseSocket").PerformClick();
                TestHost.Pump(() => !TestHost.Get<bool>(form, "udpListenerOn"));
            }
        }

        [Fact]
        public void ComLinesAreCountedParsedAndFollowedByTheStimulation()
        {
            // The process id in the link name keeps concurrent test runs from sharing a terminal
            // pair.
            string link = Path.Combine(Path.GetTempPath(), "input-com-" + Process.GetCurrentProcess().Id);
            // socat joins two pseudo-terminals: the program reads from link, and the test writes
            // to link-feed.
            using (var socat = Process.Start("socat", $"pty,raw,echo=0,link={link} pty,raw,echo=0,link={link}-feed"))
            {
                try
                {
                    // socat creates the links asynchronously, so writing waits until the feed link
                    // exists.
                    Assert.True(TestHost.Pump(() => File.Exists(link + "-feed")));
                    TestHost.RunMainWindow(form =>
                    {
                        RichTextBox monitor = Prepare(form, incl => incl.com = true, Input.DataFormat.String);
                        var ports = TestHost.Find<ComboBox>(form, "cmboxComPorts");
                        // Items.Add returns the new index, which selects a path the port scan
                        // would not list.
                        ports.SelectedIndex = ports.Items.Add(link);
                        TestHost.Find<Button>(form, "btnComOpenPort").PerformClick();
                        var runInputs = TestHost.Find<Button>(form, "btnStimulationRunInputs");
                        runInputs.PerformClick();
                        try
                        {
                            // The line is 15 ASCII bytes, which is what the byte counter below
                            // must report as 15.0 B.
                            using (var feed = new FileStream(link + "-feed", FileMode.Open, FileAccess.Write))
                                feed.Write(Encoding.ASCII.GetBytes("10.0,20.0,-5.0\n"), 0, 15);

                            // With limits 50, 20 and 200: 10/50 = 0.20, 20/20 = 1.00, and -5/200 =
                            // -0.025, which the monitor shows to two decimals as -0.02.
                            Assert.True(TestHost.Pump(() => monitor.Text.Contains("yaw:0.20, pitch:1.00, roll:-0.02")), monitor.Text);
                            Assert.True(TestHost.Pump(() => TestHost.Find<Label>(form, "lblComDataBytesIn").Text == "Data Bytes In: 15.0 B"));
                            var pitch = TestHost.Get<Chart>(form, "graphTimeChart").Series["Pitch_Stim_Off"].Points;
                            // Pitch is plotted only while inputs run, and a positive pitch input
                            // must yield a positive perceived point.
                            Assert.True(TestHost.Pump(() => pitch.Count > 0 && TestHost.Get<double>(pitch.Last(), "Y") > 0));
                        }
                        finally { runInputs.PerformClick(); }
                    });
                }
                finally { socat.Kill(); }
            }
        }

        [Fact]
        public void UdpBytePacketsAreParsedAndAnsweredAsTheProfileAsks()
        {
            TestHost.RunMainWindow(form =>
            {
                RichTextBox monitor = Prepare(form, incl => incl.udp = true, Input.DataFormat.Binary);
                Input.DataPlane plane = TestHost.Get<Input>(form, "currentInputProfile").dataPlane;
                // The three Single values sit at byte offsets 0, 4 and 8, which matches the
                // 12-byte packet built below.
                plane.yawPos = new Input.BytePos(0, Input.DataType.Single);
                plane.pitchPos = new Input.BytePos(4, Input.DataType.Single);
                plane.rollPos = new Input.BytePos(8, Input.DataType.Single);
                plane.responseType = Input.ResponseType.Message;
                plane.responseMsg = "got it";
                // Adding a raw controller makes pcboxGC1 appear; enabling gc1 lets the socket
                // helper check that the socket takes the input from it.
                var pad = new Windows.Gaming.Input.RawGameController("Stick", 1, 2, 4, 1, 3);
                Windows.Gaming.Input.RawGameController.Add(pad);
                Assert.True(TestHost.Pump(() => TestHost.Find<PictureBox>(form, "pcboxGC1").Visible));
                GameController gc1 = TestHost.Get<GameController>(form, "gc1");
                gc1.enabled = true;

                WithUdpSocket(form, () =>
                {
                    using (var udp = new UdpClient(0, AddressFamily.InterNetwork))
                    {
                        // -30, 5 and 100 become 12 bytes in machine byte order, giving -30/50 =
                        // -0.60, 5/20 = 0.25 and 100/200 = 0.50 on the monitor.
                        byte[] packet = new[] { -30f, 5f, 100f }.SelectMany(BitConverter.GetBytes).ToArray();
                        udp.Send(packet, packet.Length, "127.0.0.1", UdpPort);
                        // The client is bound to an ephemeral port, so the profile's reply message
                        // comes back to this socket.
                        var reply = udp.ReceiveAsync();
                        Assert.True(TestHost.Pump(() => reply.IsCompleted));
                        Assert.Equal("got it", Encoding.UTF8.GetString(reply.Result.Buffer));
                    }
                    Assert.True(TestHost.Pump(() => monitor.Text.Contains("yaw:-0.60, pitch:0.25, roll:0.50")), monitor.Text);
                    Assert.True(TestHost.Pump(() => TestHost.Find<Label>(form, "lblUdpDataBytesIn").Text == "Data Bytes In: 12.0 B"));
                });
                // Closing it hands the input back
                Assert.True(TestHost.Pump(() => gc1.use == (int)GameController.gcUse.active), "the controller did not take the input back");
                // Removing the pad keeps later tests from starting with a controller attached.
                Windows.Gaming.Input.RawGameController.Remove(pad);
                TestHost.Pump(() => !TestHost.Find<PictureBox>(form, "pcboxGC1").Visible);
            });
        }

        [Fact]
        public void AMalformedLineIsReportedAndDropped()
        {
            TestHost.RunMainWindow(form =>
            {
                RichTextBox monitor = Prepare(form, incl => incl.udp = true, Input.DataFormat.String);
                WithUdpSocket(form, () =>
                {
                    // The first line is not valid data; for ASCII text, line.Length equals the
                    // number of bytes sent.
                    using (var udp = new UdpClient())
                        foreach (string line in new[] { "abc,1\n", "10.0,20.0,-5.0\n" })
                            udp.Send(Encoding.ASCII.GetBytes(line), line.Length, "127.0.0.1", UdpPort);
                    // The valid line still parses after the bad one, so one error does not stop
                    // the stream.
                    Assert.True(TestHost.Pump(() => monitor.Text.Contains("yaw:0.20, pitch:1.00, roll:-0.02")), monitor.Text);
                    Assert.Contains("ERROR\nToo few arguments in input data", monitor.Text);
                });
            });
        }
    }
}
