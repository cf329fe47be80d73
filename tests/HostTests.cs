using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Valve.VR;
using Xunit;

namespace _norvoNo.Tests
{
    // The flight simulator (SimConnect stand-in) and the VR headset (OpenVR stand-in) as input hosts
    public class HostTests
    {
        static readonly string SdkLib = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/SimConnect/bin/lib"));

        static void SelectInput(PeldeTorProgram form, string name)
        {
            ComboBox inputs = TestHost.Find<ComboBox>(form, "cmboxInputSelection");
            inputs.SelectedIndex = inputs.FindStringExact(name);
        }

        [Fact]
        public void FlightSimulatorRatesBecomeTheInput()
        {
            // Only the native DLL's path is stored; the managed one is found beside it
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\valtaLinGUI", false);
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\valtaLinGUI\String", "MSFS_SDK_Native", Path.Combine(SdkLib, "SimConnect.dll"));
            string feed = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("SIMCONNECT_FEED", feed);
            try
            {
                TestHost.RunMainWindow(form =>
                {
                    SelectInput(form, "MSFS Fighter Jet");
                    Button runInputs = TestHost.Find<Button>(form, "btnStimulationRunInputs");
                    runInputs.PerformClick();
                    // A flight: the yaw rate changes a little every frame, no pitch rate, a steady roll rate
                    int frame = 0;
                    Func<PeldeTorProgram.ThreeAxis> input = () => TestHost.Get<PeldeTorProgram.movingAverage>(form, "angAccelInput").average;
                    RadioButton status = TestHost.Find<RadioButton>(form, "rdbtnInputMsfsStatus");
                    Assert.True(TestHost.Pump(() =>
                    {
                        File.WriteAllText(feed, $"ROTATION VELOCITY BODY X=0\nROTATION VELOCITY BODY Y={10 + ++frame * 0.001}\nROTATION VELOCITY BODY Z=-20\n");
                        return input().yaw > 0 && status.Text == "Status: Receiving flight data";
                    }), status.Text);
                    runInputs.PerformClick();
                    Assert.Equal(0f, input().pitch);
                    Assert.NotEqual(0f, input().roll);
                    // The live definition fills the time step too
                    var sample = TestHost.Get<PeldeTorProgram.SimConnectDynamic.RotationVelocityData?>(TestHost.Get<object>(form, "simConnectHandler"), "lastReceivedData");
                    Assert.True(sample.Value.SimulationDeltaTime > 0);
                }, freshRegistry: false);
                Assert.Equal(Path.Combine(SdkLib, "managed", "Microsoft.FlightSimulator.SimConnect.dll"),
                    Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\valtaLinGUI\String", "MSFS_SDK_Managed", null));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SIMCONNECT_FEED", null);
                File.Delete(feed);
            }
        }

        [Fact]
        public void WithoutTheSdkTheStatusSaysSo()
        {
            TestHost.RunMainWindow(form =>
            {
                // The user cancels the prompt to locate the DLL
                var cancel = new Timer { Interval = 100 };
                cancel.Tick += (s, e) => Application.OpenForms.OfType<formMessageBox>().FirstOrDefault()?.Close();
                cancel.Start();
                SelectInput(form, "MSFS Fighter Jet");
                cancel.Stop();
                RadioButton status = TestHost.Find<RadioButton>(form, "rdbtnInputMsfsStatus");
                Assert.True(TestHost.Pump(() => status.Text == "Status: Native DLL not found"), status.Text);
            });
        }

        [Fact]
        public void HeadsetPoseBecomesTheHeadInputAfterARestart()
        {
            // The last run kept the input profile that includes SteamVR as the head source (the simulator's SDK located)
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\valtaLinGUI", false);
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\valtaLinGUI\String", "MSFS_SDK_Native", Path.Combine(SdkLib, "SimConnect.dll"));
            TestHost.RunMainWindow(form => SelectInput(form, "MSFS Fighter Jet"), freshRegistry: false);
            // A new process has no application monitors: the earlier windows' ones stay in the program's static list
            TestHost.Get<System.Collections.IDictionary>(typeof(PeldeTorProgram.ApplicationMonitor), "applications").Clear();
            // SteamVR's server (a process by its name) runs, with a headset on
            string server = Path.Combine(Path.GetTempPath(), "vrserver");
            File.Copy("/bin/sleep", server, true);
            Process steamVR = Process.Start(server, "60");
            OpenVR.HeadsetPose = new HmdMatrix34_t { m0 = 1, m5 = 1, m10 = 1 };
            try
            {
                TestHost.RunMainWindow(form =>
                {
                    Assert.True(TestHost.Pump(() => TestHost.Get<bool>(form, "steamVrHMD"), 10000), TestHost.Find<RadioButton>(form, "rdbtnHMDStatus").Text);
                    // The head turns 30 degrees about the vertical axis from where it was when connected
                    OpenVR.HeadsetPose = new HmdMatrix34_t { m0 = 0.8660254f, m2 = 0.5f, m5 = 1, m8 = -0.5f, m10 = 0.8660254f };
                    Button runInputs = TestHost.Find<Button>(form, "btnStimulationRunInputs");
                    runInputs.PerformClick();
                    Func<PeldeTorProgram.ThreeAxis> head = () => TestHost.Get<PeldeTorProgram.movingAverage>(form, "headPosInput").average;
                    Assert.True(TestHost.Pump(() => head().yaw != 0), TestHost.Find<RadioButton>(form, "rdbtnHMDStatus").Text);
                    runInputs.PerformClick();
                    Assert.Equal(0f, head().pitch);
                    Assert.Equal(0f, head().roll);
                    // SteamVR is closed and started again: the headset is set up anew
                    RadioButton status = TestHost.Find<RadioButton>(form, "rdbtnHMDStatus");
                    steamVR.Kill();
                    Assert.True(TestHost.Pump(() => status.Text == "Status: SteamVR Stopped", 10000), status.Text);
                    steamVR = Process.Start(server, "60");
                    Assert.True(TestHost.Pump(() => status.Text == "Status: Headset streaming data from SteamVR.", 10000), status.Text);
                }, freshRegistry: false);
            }
            finally
            {
                if (!steamVR.HasExited) steamVR.Kill();
                OpenVR.HeadsetPose = null;
            }
        }
    }
}
