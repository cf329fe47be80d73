/*
 * Defines value types and helper classes nested in the main form. ThreeAxis holds yaw, pitch and
 * roll with arithmetic and range-scaling helpers, and the averaging structs collect such samples
 * or single floats. ApplicationMonitor keeps one static dictionary and one two-second
 * System.Timers.Timer for all instances, checks processes by name and raises started, stopped and
 * initialized events; an instance must call Start before its path and state are stored.
 * ThreadingTimer wraps System.Threading.Timer and skips ticks that arrive while a callback is
 * still running, and three static instances of it are declared here. The remaining classes carry
 * UI update requests, received data and SimConnect setup results.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// A mutable struct, so MultiplyBy, DivideBy(float) and the other instance methods change
        /// the variable they are called on. Calling them on a copy, such as a value returned by a
        /// property or held in a readonly field, leaves the original unchanged.
        /// </summary>
        public struct ThreeAxis
        {
            public float yaw;      // x
            public float pitch;    // y
            public float roll;     // z
            /// <summary>
            /// Adds component by component: (1, 2, 3) + (4, 5, 6) gives (5, 7, 9).
            /// </summary>
            public static ThreeAxis operator +(ThreeAxis a, ThreeAxis b)
            {
                ThreeAxis result;
                result.yaw = a.yaw + b.yaw;
                result.pitch = a.pitch + b.pitch;
                result.roll = a.roll + b.roll;
                return result;
            }
            /// <summary>
            /// Maps each component from a 0..1 fraction into its own axis range. With yaw 0.25,
            /// min.yaw -10 and max.yaw 10, yaw becomes 0.25 * 20 - 10 = -5. Nothing is clamped, so
            /// fractions outside 0..1 land outside the range.
            /// </summary>
            public void ConvertFromPer(ThreeAxis min, ThreeAxis max)
            {
                yaw = yaw * (max.yaw - min.yaw) + min.yaw;
                pitch = pitch * (max.pitch - min.pitch) + min.pitch;
                roll = roll * (max.roll - min.roll) + min.roll;

            }
            /// <summary>
            /// Same mapping with one range for all three axes: 0.5 over 0..200 gives 100.
            /// </summary>
            public void ConvertFromPer(float min, float max)
            {
                yaw = yaw * (max - min) + min;
                pitch = pitch * (max - min) + min;
                roll = roll * (max - min) + min;
            }
            /// <summary>
            /// Divides each component by its range width without subtracting min, so the result is
            /// a size relative to the range rather than a position in it: yaw 5 with range -10..10
            /// gives 0.25. values is a copy, so the caller's struct is unchanged. A zero-width
            /// range yields infinity or NaN, because float division does not throw.
            /// </summary>
            public static ThreeAxis ConvertToPer(ThreeAxis values, ThreeAxis min, ThreeAxis max)
            {
                values.yaw = values.yaw / (max.yaw - min.yaw);
                values.pitch = values.pitch / (max.pitch - min.pitch);
                values.roll = values.roll / (max.roll - min.roll);
                return values;
            }

            /// <summary>
            /// Single-range form of the width division: (10, 20, 40) over 0..40 gives (0.25, 0.5,
            /// 1).
            /// </summary>
            public static ThreeAxis ConvertToPer(ThreeAxis values, float min, float max)
            {
                values.yaw = values.yaw / (max - min);
                values.pitch = values.pitch / (max - min);
                values.roll = values.roll / (max - min);
                return values;
            }
            /// <summary>
            /// Stretches 0..1 to -1..1 in place: 0 gives -1, 0.25 gives -0.5, 1 gives 1.
            /// </summary>
            public void ConvertToPerGC()
            {
                yaw = yaw * 2 - 1;
                pitch = pitch * 2 - 1;
                roll = roll * 2 - 1;
            }
            /// <summary>
            /// In-place inverse of ConvertFromPer(float, float), again without clamping: over
            /// 0..200, 100 gives 0.5 and -50 gives -0.25.
            /// </summary>
            public void ConvertToPer(float min, float max)
            {
                yaw = (yaw - min) / (max - min);
                pitch = (pitch - min) / (max - min);
                roll = (roll - min) / (max - min);
            }

            /// <summary>
            /// Scales this instance component by component; other is left unchanged.
            /// </summary>
            public void MultiplyBy(ThreeAxis other)
            {
                yaw *= other.yaw;
                pitch *= other.pitch;
                roll *= other.roll;
            }
            public void MultiplyBy(float yawVal, float pitchVal, float rollVal)
            {
                yaw *= yawVal;
                pitch *= pitchVal;
                roll *= rollVal;
            }

            public void MultiplyBy(float other)
            {
                yaw *= other;
                pitch *= other;
                roll *= other;
            }

            /// <summary>
            /// Works on the copy passed in and returns it; a zero divisor component gives infinity
            /// or NaN for that axis.
            /// </summary>
            public static ThreeAxis DivideBy(ThreeAxis values, ThreeAxis divisor)
            {
                values.yaw /= divisor.yaw;
                values.pitch /= divisor.pitch;
                values.roll /= divisor.roll;
                return values;
            }
            public void DivideBy(float other)
            {
                yaw /= other;
                pitch /= other;
                roll /= other;
            }
            /// <summary>
            /// The int divisor is converted to float, so dividing by 0 gives infinity or NaN rather
            /// than a DivideByZeroException. (3, 6, 9) / 3 gives (1, 2, 3).
            /// </summary>
            public static ThreeAxis operator /(ThreeAxis a, int b)
            {
                ThreeAxis result;
                result.yaw = a.yaw / b;
                result.pitch = a.pitch / b;
                result.roll = a.roll / b;
                return result;
            }
            /// <summary>
            /// Dead zone: with threshold 0.05, (0.03, -0.2, -0.04) becomes (0, -0.2, 0). The
            /// comparison is strict, so a component exactly at the threshold is kept.
            /// </summary>
            public void CheckThresholdMin(float threshold)
            {
                if (Math.Abs(yaw) < threshold) yaw = 0;
                if (Math.Abs(pitch) < threshold) pitch = 0;
                if (Math.Abs(roll) < threshold) roll = 0;
            }
            /// <summary>
            /// True only when every axis exceeds the threshold in magnitude, so a single zero axis,
            /// as in (0.5, 0, 0.5), makes it false.
            /// </summary>
            public readonly bool AllAboveThreshold(float threshold = 0.001f)
            {
                return Math.Abs(yaw) > threshold && Math.Abs(pitch) > threshold && Math.Abs(roll) > threshold;
            }

            /// <summary>
            /// Exact float comparison: values that differ only by rounding are unequal, and a NaN
            /// component makes a value unequal to itself.
            /// </summary>
            public static bool operator ==(ThreeAxis a, ThreeAxis b)
            {
                return a.yaw == b.yaw && a.pitch == b.pitch && a.roll == b.roll;
            }

            public static bool operator !=(ThreeAxis a, ThreeAxis b)
            {
                return !(a == b);
            }

            /// <summary>
            /// Any object that is not a boxed ThreeAxis, including null, gives false; otherwise the
            /// == rule applies.
            /// </summary>
            public override readonly bool Equals(object obj)
            {
                if (!(obj is ThreeAxis))
                {
                    return false;
                }

                ThreeAxis other = (ThreeAxis)obj;
                return this == other;
            }

            /// <summary>
            /// The shifts make the same numbers placed on different axes usually hash differently.
            /// </summary>
            public override int GetHashCode()
            {
                return yaw.GetHashCode() ^ (pitch.GetHashCode() << 2) ^ (roll.GetHashCode() >> 2);
            }
            /// <summary>
            /// Two decimals per axis: a yaw of 1.234 prints as "yaw: 1.23".
            /// </summary>
            public override readonly string ToString()
            {
                return $"yaw: {yaw:F2}, pitch: {pitch:F2}, roll: {roll:F2}";
            }
            /// <summary>
            /// Each null argument falls back to the matching axis of Defaults.defaultThreeAxis, so
            /// new ThreeAxis(pitch: 5) keeps the default yaw and roll. A bare new ThreeAxis() does
            /// not reach this constructor; for a struct it yields the all-zero value.
            /// </summary>
            public ThreeAxis(float? yaw = null, float? pitch = null, float? roll = null)
            {
                this.yaw = yaw ?? Defaults.defaultThreeAxis.yaw;
                this.pitch = pitch ?? Defaults.defaultThreeAxis.pitch;
                this.roll = roll ?? Defaults.defaultThreeAxis.roll;
            }


            /// <summary>
            /// Puts one value on all three axes, as ThreeAxis(0f) does for the accumulators below.
            /// An exact float argument picks this overload over the nullable one.
            /// </summary>
            public ThreeAxis(float value)
            {
                this.yaw = value;
                this.pitch = value;
                this.roll = value;
            }

            /// <summary>
            /// Copies each axis; plain struct assignment makes the same copy.
            /// </summary>
            public ThreeAxis(ThreeAxis val)
            {
                this.yaw = val.yaw;
                this.pitch = val.pitch;
                this.roll = val.roll;
            }

        }
        /// <summary>
        /// Batch averager for ThreeAxis samples. UpdateTotals adds samples and GetAverage turns the
        /// batch into average and clears it. Being a struct, it has to be updated through a
        /// variable or field, not through a copy.
        /// </summary>
        public struct movingAverage
        {
            public ThreeAxis average;
            public ThreeAxis total;
            public int counter;
            /// <summary>
            /// size is the number of samples expected per average. The totals start again on every
            /// read, so no buffer of that length is kept.
            /// </summary>
            public movingAverage(int size)
            {
                average = new ThreeAxis(0f);
                total = new ThreeAxis(0f);
                counter = 0;
            }
            public void UpdateTotals(ThreeAxis newVals)
            {
                this.total.yaw += newVals.yaw;
                this.total.pitch += newVals.pitch;
                this.total.roll += newVals.roll;
                this.counter += 1;
            }
            /// <summary>
            /// Divides the totals by the count, then clears both for the next batch: samples (1, 2,
            /// 3) and (3, 4, 5) give average (2, 3, 4). With counter 0 the float division is 0/0,
            /// so a second call with no new samples sets every axis to NaN.
            /// </summary>
            public void GetAverage()
            {
                this.average.yaw = this.total.yaw / this.counter;
                this.average.pitch = this.total.pitch / this.counter;
                this.average.roll = this.total.roll / this.counter;
                this.total.yaw = this.total.pitch = this.total.roll = 0;
                this.counter = 0;
            }
        }
        /// <summary>
        /// Single-float counterpart of movingAverage; size is not used here either.
        /// </summary>
        public struct movingAverageSingle
        {
            public float average;
            public float total;
            public int counter;
            public movingAverageSingle(int size)
            {
                average = 0;
                total = 0;
                counter = 0;
            }
            public void UpdateTotal(float newVal)
            {
                total += newVal;
                counter++;
            }
            /// <summary>
            /// Same batch rule: samples 2, 4 and 9 give 5, and a call with no samples since the
            /// last one gives NaN.
            /// </summary>
            public void GetAverage()
            {
                average = total / counter;
                total = 0;
                counter = 0;
            }
        }

        /// <summary>
        /// Fixed-capacity ring buffer whose Average is the mean of the stored values; once full,
        /// each new value overwrites the oldest slot. A default-constructed instance has a null
        /// buffer and size 0, so it needs the constructor or the Size setter before AddValue.
        /// </summary>
        public struct DynamicRollingAverage
        {
            private float[] values;
            private int size;
            private int count;
            private int currentIndex; // Track the current index

            /// <summary>
            /// Non-positive sizes become 1, so the buffer always has at least one slot.
            /// </summary>
            public DynamicRollingAverage(int initialSize)
            {
                if (initialSize <= 0) initialSize = 1;
                this.size = initialSize;
                this.values = new float[size];
                this.count = 0;
                this.currentIndex = 0; // Initialize current index
            }

            /// <summary>
            /// Setting Size rebuilds the buffer through ResizeArray; non-positive values are raised
            /// to 1.
            /// </summary>
            public int Size
            {
                readonly get => size;
                set
                {
                    if (value <= 0) value = 1;
                    ResizeArray(value);
                }
            }

            /// <summary>
            /// Mean of the first count slots, or 0 when empty. Until the buffer fills, these are
            /// exactly the values added; afterwards count equals size and every slot counts. With
            /// size 3 after adding 1, 2, 3, 4 the slots hold [4, 2, 3] and Average is 3.
            /// </summary>
            public readonly float Average
            {
                get
                {
                    return count > 0 ? values.Take(count).Average() : 0;
                }
            }

            /// <summary>
            /// Writes at currentIndex, raises count until it reaches size, then wraps the index:
            /// with size 3 the fourth value goes to slot 0.
            /// </summary>
            public void AddValue(float newValue)
            {
                values[currentIndex] = newValue; // Use currentIndex

                if (count < size)
                {
                    count++;
                }

                currentIndex = (currentIndex + 1) % size; // Update currentIndex
            }

            /// <summary>
            /// Shrinking below count copies newSize slots starting at (count - newSize) % size:
            /// size 5, count 5, newSize 3 keeps slots 2..4. Growing copies the count stored slots
            /// and fills the rest with the old Average, but count stays the same, so the filler
            /// slots do not enter Average until they are overwritten: [2, 4] grown to 4 becomes [2,
            /// 4, 3, 3] with count 2, and the next write goes to slot 2.
            /// </summary>
            private void ResizeArray(int newSize)
            {
                // A default struct has no buffer yet, so it just allocates an empty one.
                if (values == null)
                {
                    values = new float[newSize];
                    size = newSize;
                    count = 0;
                    currentIndex = 0;
                    return;
                }

                float[] newValues = new float[newSize];
                if (newSize < count)
                {
                    Array.Copy(values, (count - newSize) % size, newValues, 0, newSize);
                    count = newSize;
                }
                else
                {
                    Array.Copy(values, newValues, count);
                    for (int i = count; i < newSize; i++)
                    {
                        newValues[i] = Average;
                    }
                }

                values = newValues;
                size = newSize;
                currentIndex = count % size; // Recalculate currentIndex
            }
        }

        /// <summary>
        /// Immutable wrapper around State. The checks compare only the wrapped enum, so new
        /// InputState(State.Paused) behaves like the static Paused instance.
        /// </summary>
        public readonly struct InputState
        {
            // State enumeration
            public enum State
            {
                Ready,      // Default state when app starts
                Running,    // Set by clicking start button while Ready
                Paused,     // Set when clicking start button while Running
                Ended       // Set by hitting stop button
            }

            // Fields
            private readonly State _state;

            // Static instances
            public static readonly InputState Ready = new InputState(State.Ready);
            public static readonly InputState Running = new InputState(State.Running);
            public static readonly InputState Paused = new InputState(State.Paused);
            public static readonly InputState Ended = new InputState(State.Ended);

            // Constructors
            public InputState(State state)
            {
                _state = state;
            }

            // Properties
            public State CurrentState => _state;

            /// <summary>
            /// One test per state.
            /// </summary>
            public bool IsRunning() => _state == State.Running;
            public bool IsPaused() => _state == State.Paused;
            public bool IsReady() => _state == State.Ready;
            public bool IsEnded() => _state == State.Ended;

            // State check methods
            public bool CanStart() => _state == State.Paused || _state == State.Ready;
            /// <summary>
            /// True for every state except Ended.
            /// </summary>
            public bool IsActive() => _state == State.Ready ||
                                     _state == State.Paused ||
                                     _state == State.Running;
        }
        /// <summary>
        /// Watches an external application by process name. The state for each name lives in a
        /// static dictionary shared by all instances, and one static timer checks every entry.
        /// Events raised from the timer tick run on a thread-pool thread, not the UI thread.
        /// </summary>
        public class ApplicationMonitor
        {
            /// <summary>
            /// Shared record per application name; Monitors lists the instances whose events the
            /// timer raises.
            /// </summary>
            public class ApplicationState
            {
                public bool IsRunning { get; set; }
                public bool IsInitialized { get; set; }
                public List<ApplicationMonitor> Monitors { get; set; }
                public string ExecutablePath { get; set; }
            }

            /// <summary>
            /// Keyed by the name passed to the constructor. The same key is passed to
            /// Process.GetProcessesByName, which matches process names without the .exe extension.
            /// </summary>
            private static readonly ConcurrentDictionary<string, ApplicationState> applications = new ConcurrentDictionary<string, ApplicationState>();
            /// <summary>
            /// Created by the first constructor and shared afterwards. Start and Stop read
            /// isTimerRunning rather than the timer itself.
            /// </summary>
            private static System.Timers.Timer monitorTimer;
            private static bool isTimerRunning = false;

            private readonly PublicFunctions _publicFunctions;
            private readonly string applicationName;
            private readonly Func<bool> initFunction;
            /// <summary>
            /// Starts true and is cleared once SetApplicationInitialized(true) runs for this
            /// instance.
            /// </summary>
            public bool NeedsInitializationMonitoring{get;private set;} = true;
            /// <summary>
            /// Both accessors go through the shared state, so they only take effect after Start has
            /// added this name. Before that the getter returns null, and the setter stores nothing
            /// and writes nothing to the registry.
            /// </summary>
            public string ExecutablePath
            {
                get => applications.ContainsKey(applicationName) ? applications[applicationName].ExecutablePath : null;
                set
                {
                    if (applications.ContainsKey(applicationName))
                    {
                        applications[applicationName].ExecutablePath = value;
                        _publicFunctions?.WriteToRegistry(value, applicationName + "_Path");
                    }
                }
            }

            /// <summary>
            /// False when the name is not registered; otherwise the state last recorded by Start or
            /// the timer, not a fresh process check.
            /// </summary>
            public bool IsRunning => applications.ContainsKey(applicationName) && applications[applicationName].IsRunning;

            public event Action ApplicationStarted;
            public event Action ApplicationStopped;
            public event Action ApplicationInitialized;

            /// <summary>
            /// Because the ExecutablePath setter does nothing before Start, exePath reaches storage
            /// only through the explicit registry write, and Start reads it back from there. The
            /// timer gets a 2000 ms interval here but is not started.
            /// </summary>
            public ApplicationMonitor(string appName, PublicFunctions publicFunctions, Func<bool> initializationCheckFunction, string exePath = null)
            {
                applicationName = appName;
                _publicFunctions = publicFunctions;
                initFunction = initializationCheckFunction;

                if (!string.IsNullOrEmpty(exePath))
                {
                    ExecutablePath = exePath;
                    _publicFunctions?.WriteToRegistry(exePath, applicationName + "_Path");
                }

                if (monitorTimer == null)
                {
                    monitorTimer = new System.Timers.Timer(2000); // Check every 2 seconds
                    monitorTimer.Elapsed += new ElapsedEventHandler(MonitorTimer_Elapsed);
                }
            }
            /// <summary>
            /// Acts only on a true argument and only while the name is registered. It marks the
            /// shared state, clears this monitor's NeedsInitializationMonitoring and raises
            /// ApplicationInitialized; false changes nothing.
            /// </summary>
            public void SetApplicationInitialized(bool isInitialized)
            {
                if (applications.ContainsKey(applicationName))
                {
                    var state = applications[applicationName];
                    if (isInitialized)
                    {
                        state.IsInitialized = true;
                        NeedsInitializationMonitoring = false;
                        OnApplicationInitialized();
                    }
                }
            }
            protected virtual void OnApplicationInitialized()
            {
                ApplicationInitialized?.Invoke();
            }
            protected virtual void OnApplicationStarted()
            {
                ApplicationStarted?.Invoke();
            }

            protected virtual void OnApplicationStopped()
            {
                ApplicationStopped?.Invoke();
            }

            /// <summary>
            /// Any process with this name counts, so several copies of the application count as one
            /// running application.
            /// </summary>
            private static bool IsApplicationRunning(string processName)
            {
                Process[] processes = Process.GetProcessesByName(processName);
                return processes.Length > 0;
            }

            /// <summary>
            /// Shows a WinForms dialog, so it has to run on the UI thread. It returns true when a
            /// file is picked and, for a .url file, a URL= line is found; the value then goes
            /// through ExecutablePath and is kept only if Start has already run. Cancelling, or a
            /// .url without a URL line, returns false.
            /// </summary>
            public bool GetPath()
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "Executable or URI files (*.exe;*.url)|*.exe;*.url|All files (*.*)|*.*";
                    openFileDialog.Title = "Select Application Executable, URI, or Shortcut File";

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = openFileDialog.FileName;

                        if (Path.GetExtension(filePath).Equals(".url", StringComparison.OrdinalIgnoreCase))
                        {
                            string resolvedPath = ResolveUrlShortcut(filePath);
                            if (!string.IsNullOrEmpty(resolvedPath))
                            {
                                ExecutablePath = resolvedPath;
                            }
                            else
                            {
                                return false; // Failed to resolve the .url shortcut
                            }
                        }
                        else
                        {
                            ExecutablePath = filePath;
                        }
                    }
                    else
                    {
                        return false; // User cancelled the dialog
                    }
                    return true;
                }
            }

            /// <summary>
            /// Returns the value after the first URL= line, so a line URL=abc yields abc, or an
            /// empty string when no such line exists or the file cannot be read. This extension
            /// check is case-sensitive, so a path ending in ".URL" comes back unchanged.
            /// </summary>
            public string ResolveUrlShortcut(string urlFilePath)
            {
                if (Path.GetExtension(urlFilePath) != ".url")
                {
                    return urlFilePath;
                }

                string resolvedPath = string.Empty;
                try
                {
                    string[] lines = File.ReadAllLines(urlFilePath);
                    foreach (string line in lines)
                    {
                        if (line.StartsWith("URL=", StringComparison.OrdinalIgnoreCase))
                        {
                            resolvedPath = line.Substring(4); // Remove the "URL=" part
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }

                return resolvedPath;
            }

            /// <summary>
            /// Replaces the path only when a non-empty value is stored under the name plus "_Path".
            /// The setter then writes the same value back to the registry.
            /// </summary>
            public void ReadPathFromRegistry()
            {
                if (_publicFunctions != null)
                {
                    string registryPath = _publicFunctions.ReadFromRegistry<string>(applicationName + "_Path");
                    if (!string.IsNullOrEmpty(registryPath))
                    {
                        ExecutablePath = registryPath;
                    }
                }
            }

            /// <summary>
            /// Returns true without launching when the last recorded state is running. Otherwise
            /// the path has to parse as an absolute URI or name an existing file; a null or empty
            /// path fails both and gives false. An absolute Windows path also parses as a file URI,
            /// so it passes even when the file is missing, and Process.Start decides. Any exception
            /// from Process.Start gives false.
            /// </summary>
            public bool LaunchApplication()
            {
                if (IsRunning)
                {
                    return true;
                }

                bool isUri = Uri.TryCreate(ExecutablePath, UriKind.Absolute, out _);
                bool isFile = File.Exists(ExecutablePath);

                if (string.IsNullOrEmpty(ExecutablePath) || (!isUri && !isFile))
                {
                    return false;
                }

                try
                {
                    Process.Start(ExecutablePath);
                    return true;
                }
                catch (Exception)
                {
                }
                return false;
            }


            /// <summary>
            /// Registers this name once. In the initializer, ExecutablePath reads this monitor's
            /// property, which still returns null because the key is not yet added, so the path
            /// comes from ReadPathFromRegistry. A second monitor starting the same name returns
            /// early and is not added to Monitors. The initial running state is recorded without
            /// raising ApplicationStarted.
            /// </summary>
            public void Start()
            {
                if (applications.ContainsKey(applicationName))
                {
                    // Already started, nothing to do
                    return;
                }

                // Create and add the application state to the concurrent dictionary
                applications[applicationName] = new ApplicationState
                {
                    IsRunning = false,
                    Monitors = new List<ApplicationMonitor> { this },
                    ExecutablePath = ExecutablePath
                };

                // Attempt to read the path from the registry


                ReadPathFromRegistry();

                // If the monitor timer is not running, start it
                if (!isTimerRunning)
                {
                    monitorTimer.Start();
                    isTimerRunning = true;
                }

                // Check if the application is already running
                applications[applicationName].IsRunning = IsApplicationRunning(applicationName);
            }


            /// <summary>
            /// Checks only the shared timer flag, not whether this name is registered. It clears
            /// the ApplicationInitialized handlers of every monitor for this name, removes the name
            /// and stops the timer once no names remain.
            /// </summary>
            public void Stop()
            {
                if (!isTimerRunning)
                {
                    // Not running, nothing to do
                    return;
                }

                // Remove the application state from the concurrent dictionary
                StopMonitoringInitialization(applicationName);
                applications.TryRemove(applicationName, out _);

                // If there are no more applications to monitor, stop the timer
                if (applications.IsEmpty)
                {
                    monitorTimer.Stop();
                    isTimerRunning = false;
                }
            }

            /// <summary>
            /// Kills each process whose name matches the monitor name without extension. Exceptions
            /// from the lookup or from Kill are caught, so one failure skips the remaining
            /// processes. The stored running state changes only at the next tick.
            /// </summary>
            public void StopApplication()
            {
                if (!IsRunning)
                {
                    // Application is not running, nothing to stop
                    return;
                }

                try
                {
                    Process[] processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(applicationName));
                    foreach (var process in processes)
                    {
                        process.Kill();
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Raised by System.Timers.Timer on a thread-pool thread.
            /// </summary>
            private void MonitorTimer_Elapsed(object sender, ElapsedEventArgs e)
            {
                RunTimerFunction();
            }

            /// <summary>
            /// For each registered name, compares a fresh process check with the stored state. A
            /// change to running raises ApplicationStarted; a change to stopped clears
            /// IsInitialized and raises ApplicationStopped. While the application runs
            /// uninitialized, each monitor's check function is called on every tick until one
            /// returns true. Start and Stop may change the dictionary during this loop, and entries
            /// added or removed meanwhile may or may not be visited.
            /// </summary>
            public void RunTimerFunction()
            {
                foreach (var app in applications)
                {
                    bool isRunning = IsApplicationRunning(app.Key);
                    var state = app.Value;

                    if (isRunning && !state.IsRunning)
                    {
                        state.IsRunning = true;
                        foreach (var monitor in state.Monitors)
                        {
                            monitor.OnApplicationStarted();
                        }
                    }
                    else if (!isRunning && state.IsRunning)
                    {
                        state.IsRunning = false;
                        state.IsInitialized = false;
                        foreach (var monitor in state.Monitors)
                        {
                            monitor.OnApplicationStopped();
                        }
                    }

                    if (isRunning && !state.IsInitialized)
                    {
                        foreach (var monitor in state.Monitors)
                        {
                            // A null check function counts as not initialized.
                            if (monitor.initFunction?.Invoke() == true)
                            {
                                monitor.SetApplicationInitialized(true);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Assigning null works because a field-like event can be assigned inside its own
            /// class, even on other instances. Marking the state initialized ends the per-tick
            /// initialization checks for it.
            /// </summary>
            private static void StopMonitoringInitialization(string appName)
            {
                if (applications.ContainsKey(appName))
                {
                    // Unsubscribe all monitors
                    applications[appName].Monitors.ForEach(monitor => monitor.ApplicationInitialized = null);
        
                    // Mark the application as initialized
                    applications[appName].IsInitialized = true;
                }
            }
        }

        /// <summary>
        /// Initialize has to be called before Start, which otherwise throws.
        /// </summary>
        public class ThreadingTimer : IDisposable
        {
            // locking to ensure thread safety, multiple calls of its callback at the same time can cause issues
            private System.Threading.Timer _timer;
            private TimerCallback _callback;
            private int _dueTime;
            private int _interval;
            private bool _isRunning;
            private bool _isStarted;
            private readonly object _lock = new object();
            /// <summary>
            /// Only stores settings; no timer exists until Start. A null callback throws. Both
            /// times are in milliseconds, and an interval of Timeout.Infinite makes the timer fire
            /// once.
            /// </summary>
            public void Initialize(TimerCallback callback, int dueTime, int interval)
            {
                _callback = callback ?? throw new ArgumentNullException(nameof(callback));
                _dueTime = dueTime;
                _interval = interval;
            }

            public void Start()
            {
                if (_callback == null)
                    throw new InvalidOperationException("Timer callback must be initialized before starting.");

                // Any previous timer is disposed before it is replaced, so an old schedule cannot
                // keep firing alongside the new one.
                _timer?.Dispose(); // Dispose any existing timer before starting a new one
                _timer = new System.Threading.Timer(TimerWrapper, null, _dueTime, _interval);
                _isStarted = true;
            }

            /// <summary>
            /// Suspends the timer but keeps the object; a callback already running finishes.
            /// </summary>
            public void Stop()
            {
                _timer?.Change(Timeout.Infinite, Timeout.Infinite);
                _isStarted = false;
            }

            /// <summary>
            /// A timer that already exists is rescheduled at once.
            /// </summary>
            public void ChangeInterval(int dueTime, int interval)
            {
                // Stored so that the next Start uses the new period as well
                _dueTime = dueTime;
                _interval = interval;
                _timer?.Change(dueTime, interval);
            }

            public int GetInterval()
            {
                return _interval;
            }

            /// <summary>
            /// True only while a callback is executing; IsStarted reports whether the timer is
            /// scheduled.
            /// </summary>
            public bool IsRunning()
            {
                return _isRunning;
            }

            public bool IsStarted()
            {
                return _isStarted;
            }

            public void Dispose()
            {
                _timer?.Dispose();
                // Stop and ChangeInterval after Dispose do nothing
                _timer = null;
                _isStarted = false;
            }

            /// <summary>
            /// Ticks that arrive while a callback runs are dropped, not queued. With a 0 ms due
            /// time, a 100 ms interval and a 250 ms callback, the ticks at 100 and 200 ms are
            /// skipped and the next run starts at 300 ms. The second check inside the lock stops
            /// two threads that both passed the first check from running the callback together.
            /// finally clears the flag even when the callback throws.
            /// </summary>
            private void TimerWrapper(object state)
            {
                if (_isRunning)
                {
                    return;
                }
   
                lock (_lock)
                {
                    if (_isRunning)
                    {
                        return;
                    }
                    _isRunning = true;
                }

                try
                {
                    _callback?.Invoke(state);
                }
                finally
                {
                    _isRunning = false;
                }

            }
        }
        // Class-level variables
        private static readonly List<string> sharedUnavailablePorts = new List<string>();
        /// <summary>
        /// Static, so these timers are shared by every form instance; each needs Initialize before
        /// Start.
        /// </summary>
        static readonly ThreadingTimer stim_timer = new ThreadingTimer();
        static readonly ThreadingTimer controller_timer = new ThreadingTimer();
        static readonly ThreadingTimer txtfile_timer = new ThreadingTimer();

        /// <summary>
        /// The derived flags combine the settings: ShouldMonitorInput needs the window open, Input
        /// mode and a direction of Receive or Both.
        /// </summary>
        public class SettingsGUI
        {
            public GUIState State { get; set; } = GUIState.Closed;
            public DataDisplayMode DataDisplay { get; set; }
            public GUIMode Mode { get; set; }
            /// <summary>
            /// Defaults to Both, so ShowSend and ShowReceive are both true until this changes.
            /// </summary>
            public MonitorDirection MonitorDirection { get; set; } = MonitorDirection.Both;

            public bool IsOpen => State == GUIState.Open;
            public bool ShowFullData => DataDisplay == DataDisplayMode.Full;
            public bool ShowReceive => MonitorDirection == MonitorDirection.Receive ||
                                      MonitorDirection == MonitorDirection.Both;
            public bool ShowSend => MonitorDirection == MonitorDirection.Send ||
                                   MonitorDirection == MonitorDirection.Both;
            public bool IsInputMode => Mode == GUIMode.Input;
            public bool IsHardwareMode => Mode == GUIMode.Hardware;
            public bool ShouldMonitorInput => IsOpen && Mode == GUIMode.Input && ShowReceive;
            public bool ShouldMonitorOutput => IsOpen && Mode == GUIMode.Hardware && ShowSend;
        }
        private static bool isSimConnectPolling = false;
        /// <summary>
        /// Lists 26 distinct flags, each exactly once.
        /// </summary>
        private static readonly UIUpdateFlags[] ProcessingOrder = new[]
        {
            // Port updates must come first to ensure system state is correct
            UIUpdateFlags.PortUpdates,
            
            // Core system functions
            UIUpdateFlags.UpdateGameController,
            UIUpdateFlags.StartStopGC,
            UIUpdateFlags.StimulationAction,
            
            // Re/Calibration
            UIUpdateFlags.ResetUser,
            UIUpdateFlags.ResetHMD,
            UIUpdateFlags.UpdateInitVelocities,
            
            // File operations
            UIUpdateFlags.TxtStart,
            UIUpdateFlags.TxtReset,
            
            // Adjustments and settings
            UIUpdateFlags.CalibrationAction,
            UIUpdateFlags.StimAdjustment,
            UIUpdateFlags.ChannelSensitivity,
            UIUpdateFlags.ChannelSmoothing,
            
            // UI Updates
            UIUpdateFlags.TrackbarUpdates,
            UIUpdateFlags.UpdateGCSubmenu,
            
            // Status and UI Elements
            UIUpdateFlags.StatusUpdate,
            UIUpdateFlags.RadioButtonStates,
            UIUpdateFlags.ButtonStates,
            UIUpdateFlags.CheckboxStates,
            UIUpdateFlags.ComboboxStates,
            UIUpdateFlags.ProgressBarStates,
            UIUpdateFlags.ScrollBarStates,
            UIUpdateFlags.LabelStates,
            UIUpdateFlags.TextboxStates,
            UIUpdateFlags.PictureboxStates,
            UIUpdateFlags.PanelStates
        };
        /// <summary>
        /// Carries the changes for one port. Nullable members stay null unless set, and the three
        /// Update flags start false.
        /// </summary>
        public class PortUpdate
        {
            public PortType PortType { get; set; }
            public PortAction Action { get; set; }
            public bool? IsOpen { get; set; }
            public bool? EnableOpenButton { get; set; }
            public bool? EnableCloseButton { get; set; }
            public int? ProgressBarValue { get; set; }
            public long? DataBytesIn { get; set; }
            public long? DataBytesOut { get; set; }
            public string PortName { get; set; }
            public bool UpdateStatus { get; set; } = false;
            public bool UpdateDataBytes { get; set; } = false;
            public bool UpdateToggle { get; set; } = false;
            public bool? UpdatedManually { get; set; } = false;
        }



        /// <summary>
        /// Unlike ButtonStateUpdate and PanelUpdate, its Update flags are nullable, so they can be
        /// null as well as true or false; they start as false.
        /// </summary>
        public class LabelUpdate
        {
            public Label Label;
            public string Text;
            public bool? Visible;
            public Color? ForeColor;
            public Color? BackColor;
            public bool? UpdateText = false;
            public bool? UpdateVisible = false;
            public bool? UpdateForeColor = false;
            public bool? UpdateBackColor = false;
            public bool? UpdatedManually = false;
        }
        public class ButtonStateUpdate
        {
            public Button Button;
            public string Text;
            public bool? Visible;
            public bool? Enabled;
            public Color? BackColor;
            public bool UpdateText = false;
            public bool UpdateVisible = false;
            public bool UpdateEnabled = false;
            public bool UpdateBackColor = false;
            public bool? UpdatedManually = false;
        }
        /// <summary>
        /// Glow members are nullable, so a request can leave each of them unset.
        /// </summary>
        public class PanelUpdate
        {
            public Panel Panel;
            public Color? BackColor;
            public bool? Visible;
            public bool? StartGlow; // Glow control
            public bool? GlowIncreasing; // Tracks the current state of the glow
            public int? GlowStep;
            public bool UpdateBackColor = false;
            public bool UpdateVisible = false;
            public bool UpdateGlow = false; // Flag to update the glow state
            public bool? UpdatedManually = false;
        }
        /// <summary>
        /// Groups update requests by category. Most dictionaries are keyed by the control they
        /// change, so a second request for the same control replaces the first.
        /// </summary>
        public class UIUpdateData
        {
            public Dictionary<PortType, PortUpdate> PortUpdates;
            public GameControllerStatusUpdate GC;
            public GCStart GCStart;
            public StimulationAction stimAction;
            public Dictionary<Object, TrackbarUpdate> TrackbarUpdates;
            public CalibrationData CalibrationData;
            public AxisAdjustment StimAdjustmentData;
            public AxisAdjustment ChannelSensitivityData;
            public AxisAdjustment ChannelSmoothingData;
            public Dictionary<Label, LabelUpdate> LabelUpdates;
            public Dictionary<ComboBox, ComboboxUpdate> ComboboxUpdates;
            public Dictionary<TextBox, TextboxUpdate> TextboxUpdates;
            public Dictionary<PictureBox, PictureboxUpdate> PictureboxUpdates;
            public Dictionary<CheckBox, CheckboxUpdate> CheckboxUpdates;
            public Dictionary<ProgressBar, ProgressBarUpdate> ProgressBarUpdates;
            public Dictionary<ScrollBar, ScrollBarUpdate> ScrollBarUpdates;
            public Dictionary<RadioButton, RadioButtonUpdate> RadioButtonUpdates;
            public Dictionary<Control, ButtonStateUpdate> ButtonStateUpdates;
            public Dictionary<Panel, PanelUpdate> PanelUpdates;
            public Dictionary<RadioButton, StatusUpdate> StatusUpdates;
            public GCArray GCArrayData;
        }

        //other data output
        public class DataReceivedEventArgs : EventArgs
        {
            /// <summary>
            /// Every argument is nullable or a reference, so any of them may be null.
            /// </summary>
            public DataReceivedEventArgs(
                ThreeAxis? body,
                ThreeAxis? head,
                double? time,
                int? frame,
                string source,
                string data,
                
                DateTime? timestamp)
            {
                Body = body;
                Head = head;
                Time = time;
                Frame = frame;
                Source = source;
                Data = data;
                
                Timestamp = timestamp;
            }

            public ThreeAxis? Body { get; set; }
            public ThreeAxis? Head { get; set; }
            public double? Time { get; set; }
            public int? Frame { get; set; }
            public string Source { get; set; }
            public string Data { get; set; }
            
            public DateTime? Timestamp { get; set; }

            /// <summary>
            /// "o" is the round-trip date format; a null Timestamp gives "N/A".
            /// </summary>
            public string GetFormattedTimestamp(string format = "o")
            {
                return Timestamp?.ToString(format) ?? "N/A";
            }

            /// <summary>
            /// Null Body, Head, Time or Frame print as empty text in the interpolation, while a
            /// missing timestamp prints "N/A". Body and Head use ThreeAxis.ToString with two
            /// decimals.
            /// </summary>
            public string GetFullData()
            {
                return $"Body: {Body}, Head: {Head}, Time: {Time}, Frame: {Frame}, " +
                       $"Source: {Source}, Data: {Data}, " +
                       $"Timestamp: {GetFormattedTimestamp()}";
            }
        }

        /// <summary>
        /// enabled defaults to false when omitted.
        /// </summary>
        public class SimConnectInitResult
        {
            public SimConnectInitResult(bool success, string message, StatusColor color, bool enabled = false)
            {
                Success = success;
                StatusMessage = message;
                StatusColor = color;
                StatusEnabled = enabled;
            }

            public bool Success { get; set; }
            public string StatusMessage { get; set; }
            public StatusColor StatusColor { get; set; }
            public bool StatusEnabled { get; set; }
        }

        public partial class SimConnectDynamic
        {

            /// <summary>
            /// These properties have private setters and are separate from the readonly lowercase
            /// fields of similar names below.
            /// </summary>
            public int IdenticalDataCount { get; private set; }
            public bool HasReceivedVaryingData { get; private set; }
            public bool InitializationSuccessful { get; private set; }
            private readonly PeldeTorProgram _peldeTorProgram;
            object simconnectInstance;
            bool isSimConnectAvailable;
            private readonly Type simconnectType;
            /// <summary>
            /// A ManualResetEventSlim stays signalled after Set until Reset, so every waiter passes
            /// in the meantime.
            /// </summary>
            private readonly ManualResetEventSlim _msfsReadyEvent;
            private RotationVelocityData? lastReceivedData;
            private readonly int identicalDataCount = 0;
            private const int IDENTICAL_DATA_THRESHOLD = 20;
            private readonly bool hasReceivedVaryingData = false;
            private bool isReceivingData = false;
            
        }

    }
}
