/*
 * Starts the main window on an empty registry and checks that it selects Default input, hardware
 * mode and user profiles and writes a Default key for all five profile types.
 */
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace _norvoNo.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesAndSelectsTheDefaultProfiles()
        {
            // The texts are read inside the run, because the window is closed once RunMainWindow
            // returns.
            string[] selected = null;
            TestHost.RunMainWindow(form => selected = new[] { "cmboxInputSelection", "cmboxHardwareModeSelection", "cmboxUserSelection" }
                .Select(name => TestHost.Find<System.Windows.Forms.Control>(form, name).Text).ToArray());

            Assert.Equal(new[] { "Default", "Default", "Default" }, selected);
            foreach (string type in new[] { "Input", "HardwareMode", "User", "Settings", "DataLog" })
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\valtaLinGUI\" + type + @"\Default"))
                    Assert.True(key != null, type + @"\Default was not written");
            }
        }
    }
}
