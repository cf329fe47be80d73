// Stand-in for the WinRT game-controller API Windows.Gaming.Input (Windows 10 SDK): WinRT is not served by any
// registry here and cannot run on these machines. With nothing attached the list is empty and no event fires.
// A test plugs a controller in with RawGameController.Add (as the system would on connection), sets what it
// reports through Buttons / Switches / Axes, and unplugs it with RawGameController.Remove.
// For a run by hand, GAMECONTROLLER_FEED may name a text file describing one controller: lines "name=Stick",
// "vendor=1", "product=2", "buttons=0 0 1 0" (one 0/1 per button), "switches=1" (a count, all centred) and
// "axes=0.5 0.5 0.5". While the file exists the controller is plugged in (looked at twice a second); each
// GetCurrentReading reads its buttons and axes from the file again.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace Windows.Gaming.Input
{
    public enum GameControllerSwitchPosition { Center, Up, UpRight, Right, DownRight, Down, DownLeft, Left, UpLeft }

    public class RawGameController
    {
        private static readonly List<RawGameController> attached = new List<RawGameController>();
        private static readonly string feedPath = Environment.GetEnvironmentVariable("GAMECONTROLLER_FEED");
        private static readonly Timer feedWatch = string.IsNullOrEmpty(feedPath) ? null : new Timer(_ => WatchFeed(), null, 500, 500);
        private static RawGameController fed;

        public static event EventHandler<RawGameController> RawGameControllerAdded;
        public static event EventHandler<RawGameController> RawGameControllerRemoved;

        /// <summary>A snapshot of the controllers attached now.</summary>
        public static IReadOnlyList<RawGameController> RawGameControllers
        {
            get { lock (attached) return attached.ToArray(); }
        }

        public RawGameController(string displayName, ushort hardwareVendorId, ushort hardwareProductId, int buttonCount, int switchCount, int axisCount)
        {
            DisplayName = displayName;
            HardwareVendorId = hardwareVendorId;
            HardwareProductId = hardwareProductId;
            Buttons = new bool[buttonCount];
            Switches = new GameControllerSwitchPosition[switchCount];
            Axes = new double[axisCount];
            for (int i = 0; i < axisCount; i++)
                Axes[i] = 0.5;
        }

        public string DisplayName { get; }
        public ushort HardwareVendorId { get; }
        public ushort HardwareProductId { get; }
        public int ButtonCount => Buttons.Length;
        public int SwitchCount => Switches.Length;
        public int AxisCount => Axes.Length;

        /// <summary>The state the controller reports (axes 0..1, centred at 0.5).</summary>
        public bool[] Buttons { get; }
        public GameControllerSwitchPosition[] Switches { get; }
        public double[] Axes { get; }

        /// <summary>Copies the current state into the caller's arrays; returns the reading's timestamp in microseconds.</summary>
        public ulong GetCurrentReading(bool[] buttonArray, GameControllerSwitchPosition[] switchArray, double[] axisArray)
        {
            lock (this)
            {
                if (this == fed)
                    ReadFeed(this);
                Array.Copy(Buttons, buttonArray, Math.Min(Buttons.Length, buttonArray.Length));
                Array.Copy(Switches, switchArray, Math.Min(Switches.Length, switchArray.Length));
                Array.Copy(Axes, axisArray, Math.Min(Axes.Length, axisArray.Length));
            }
            return (ulong)(System.Diagnostics.Stopwatch.GetTimestamp() * 1000000.0 / System.Diagnostics.Stopwatch.Frequency);
        }

        /// <summary>Attaches a controller and raises RawGameControllerAdded, as a plug-in does.</summary>
        public static void Add(RawGameController controller)
        {
            lock (attached) attached.Add(controller);
            RawGameControllerAdded?.Invoke(null, controller);
        }

        /// <summary>Detaches a controller and raises RawGameControllerRemoved, as unplugging does.</summary>
        public static void Remove(RawGameController controller)
        {
            bool removed;
            lock (attached) removed = attached.Remove(controller);
            if (removed)
                RawGameControllerRemoved?.Invoke(null, controller);
        }

        private static void WatchFeed()
        {
            try
            {
                if (File.Exists(feedPath) && fed == null)
                {
                    Dictionary<string, string> feed = ReadFeed(null);
                    fed = new RawGameController(feed["name"], ushort.Parse(feed["vendor"]), ushort.Parse(feed["product"]),
                        Values(feed, "buttons").Length, int.Parse(feed["switches"]), Values(feed, "axes").Length);
                    ReadFeed(fed);
                    Add(fed);
                }
                else if (!File.Exists(feedPath) && fed != null)
                {
                    Remove(fed);
                    fed = null;
                }
            }
            catch (Exception)
            {
                // A file caught half written is read again on the next look
            }
        }

        // Reads the feed file and, given its controller, sets the buttons and axes from it
        private static Dictionary<string, string> ReadFeed(RawGameController controller)
        {
            Dictionary<string, string> feed = File.ReadAllLines(feedPath).Where(line => line.Contains("="))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')).Trim(), line => line.Substring(line.IndexOf('=') + 1).Trim());
            for (int i = 0; controller != null && i < Math.Min(Values(feed, "buttons").Length, controller.ButtonCount); i++)
                controller.Buttons[i] = Values(feed, "buttons")[i] == "1";
            for (int i = 0; controller != null && i < Math.Min(Values(feed, "axes").Length, controller.AxisCount); i++)
                controller.Axes[i] = double.Parse(Values(feed, "axes")[i], CultureInfo.InvariantCulture);
            return feed;
        }

        private static string[] Values(Dictionary<string, string> feed, string key) => feed[key].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
    }
}
