using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace _norvoNo.Tests
{
    public class StartTests
    {
        // Runs Program.Main on an STA thread; once the main window is up and idle, checks it and closes it
        [Fact]
        public void FirstStartWritesAndSelectsTheDefaultProfiles()
        {
            Exception error = null;
            string[] selected = null;
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => error = error ?? e.Exception;
                Application.Idle += (s, e) =>
                {
                    Form form = Application.OpenForms.OfType<PeldeTorProgram>().FirstOrDefault();
                    if (form == null || !form.Visible || selected != null) return;
                    selected = new[] { "cmboxInputSelection", "cmboxHardwareModeSelection", "cmboxUserSelection" }
                        .Select(name => form.Controls.Find(name, true).Single().Text).ToArray();
                    form.Close();
                };
                try { typeof(PeldeTorProgram).Assembly.EntryPoint.Invoke(null, null); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the main window did not close");

            Assert.Null(error);
            Assert.Equal(new[] { "Default", "Default", "Default" }, selected);
            foreach (string type in new[] { "Input", "HardwareMode", "User", "Settings", "DataLog" })
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\valtaLinGUI\" + type + @"\Default"))
                    Assert.True(key != null, type + @"\Default was not written");
            }
        }
    }
}
