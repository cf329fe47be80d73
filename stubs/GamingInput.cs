// Stand-in for the WinRT game-controller API Windows.Gaming.Input (Windows 10 SDK): WinRT is not served by any
// registry here and cannot run on these machines. With nothing attached the list is empty and no event fires.
// A test plugs a controller in with RawGameController.Add (as the system would on connection), sets what it
// reports through Buttons / Switches / Axes, and unplugs it with RawGameController.Remove.
using System;
using System.Collections.Generic;

namespace Windows.Gaming.Input
{
    public enum GameControllerSwitchPosition { Center, Up, UpRight, Right, DownRight, Down, DownLeft, Left, UpLeft }

    public class RawGameController
    {
        private static readonly List<RawGameController> attached = new List<RawGameController>();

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
    }
}
