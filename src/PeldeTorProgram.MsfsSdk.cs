/*
 * Connects the form to Microsoft Flight Simulator through SimConnect and handles several related
 * input and output paths. For SimConnect, it finds the native and managed SDK DLLs in order: the
 * stored path, then a path beside the other DLL, then common install folders, then a file dialog.
 * It checks that the managed assembly loads, builds a SimConnectDynamic handler, and runs a
 * background thread that polls it and pushes status text to the UI. The same partial class also
 * reads three-axis rows from a native text-file buffer, applies channel sensitivity and rotation
 * matrices, maps error codes to dialogs, and drains a queue of outgoing messages to the hardware
 * serial port. State is shared through fields: simConnectHandler, isSimConnectPolling and
 * simThread link start, polling and stop, while nativeDllPath and managedDllPath link the DLL
 * search steps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class PeldeTorProgram : Form
    {
        /// <summary>
        /// Returns true only when the user pressed "Close Port", and only after the input port has
        /// been closed. Code 0 returns false without a dialog. Negative codes are text-file load
        /// errors and get an OK-only dialog. Codes 1 to 6 are input-data parsing errors and also
        /// offer "Close Port". Any other code leaves message null and offerClosePort false, so the
        /// OK-only dialog is shown.
        /// </summary>
        private bool ShowError(int errorCode)
        {
            string message = null;
            bool offerClosePort = false;
            switch (errorCode)
            {
                case 0: // file is opened and there are the right amount of rows
                    return false; // break out early to avoid message box

                case -1:
                    message = "Unable to open the text file";
                    break;
                case -2:
                    message = "No data rows found in text file";
                    break;
                case -3:
                    message = "Memory allocation failed";
                    break;
                case -6:
                    message = "Error with timecode in text file";
                    break;

                case 1:
                    message = "Generic error when stripping input data";
                    offerClosePort = true;
                    break;
                case 2:
                    message = "Too few arguments in input data. Check if \"Timecode Addition\" should be \"none\"?";
                    offerClosePort = true;
                    break;
                case 3:
                    message =
                        "Too many arguments in input data. Check that the line delimiters and value delimiters match the input data";
                    offerClosePort = true;
                    break;
                case 4:
                    message = "Error with timecodeAddition index in input data";
                    offerClosePort = true;
                    break;
                case 5:
                    message = "Error with axis order index in input data";
                    offerClosePort = true;
                    break;
                case 6:
                    message = "Error with time code format";
                    offerClosePort = true;
                    break;
            }

            string dialogResult;
            if (offerClosePort)
            {
                dialogResult = _publicFunctions.CustomMessageBox(true, "ERROR", message, false,
                    new[] { new Button() { Text = "OK" }, new Button() { Text = "Close Port" } });
            }
            else
            {
                dialogResult = _publicFunctions.CustomMessageBox(true, "ERROR", message, false,
                    new[] { new Button() { Text = "OK" } });
            }

            // The returned string is compared with the button label, so renaming the button text
            // above would need the same change here.
            if (dialogResult == "Close Port")
            {
                CloseInputComPort();
                return true;
            }

            return false;
        }
        
        // MSFS Flight Simulator SDK
        private bool StartMsfsSDK()
        {
            if (simConnectHandler != null && simConnectHandler.InitializationSuccessful)
            {
                return true;
            }

            // Both DLL paths must be resolved and checked before construction, because the handler
            // is given managedDllPath and nativeDllPath as they stand after this call.
            if (!EnsureValidSDKPath())
            {
                return false;
            }

            try
            {
                simConnectHandler = new SimConnectDynamic(
                    programInstance: this,
                    managedDllPath: managedDllPath,
                    nativeDllPath: nativeDllPath,
                    msfsReadyEvent: msfsReadyEvent,
                    replay: currentInputProfile.msfs.replay
                );

                var result = simConnectHandler.InitializationResult;
                RequestStatusUpdate(rdbtnInputMsfsStatus,
                    result.StatusMessage, result.StatusEnabled, result.StatusColor);

                if (simConnectHandler.InitializationSuccessful)
                {
                    RequestCheckboxUpdate(ckboxInputMsfsEnable, isChecked: true);
                    // Signals the ready event before the polling thread starts; isSimConnectPolling must be
                    // true before StartSimConnectPolling or the thread is never created.
                    msfsReadyEvent.Set();
                    isSimConnectPolling = true;
                    StartSimConnectPolling();
                    return true;
                }
                
                return false;
            }
            catch (Exception ex)
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus,
                    $"Status: Failed to initialize SimConnect",
                    false, StatusColor.Red);
                // Nulling the handler on an exception makes the next StartMsfsSDK call begin again
                // from scratch instead of reusing a half-built handler.
                simConnectHandler = null;
                return false;
            }
        }
        /// <summary>
        /// Resolves one DLL into the ref field in three steps and returns true at the first
        /// success. Steps 2 and 3 write the found path to the registry under registryKey; step 1
        /// writes nothing. Returns false when all three steps fail, and the field may then have
        /// been set to null by step 1.
        /// </summary>
        private bool FindDll(ref string dllPath, string dllName, string registryKey,
            string relativePathFromOther, string otherDllPath)
        {
            // Priority 1: Use the path from registry/parameter if it exists AND has the right name
            if (!string.IsNullOrEmpty(dllPath) && File.Exists(dllPath))
            {
                var actualFileName = Path.GetFileName(dllPath);
                if (IsValidDllName(actualFileName, dllName))
                {
                    return true;
                }
                else
                {
                    // A stored path whose file name fails IsValidDllName is cleared here, so if
                    // the later steps fail the caller's field ends up null instead of pointing at
                    // the wrong file.
                    dllPath = null;
                }
            }

            // Priority 2: Try to construct path from the other DLL location
            if (!string.IsNullOrEmpty(otherDllPath) && File.Exists(otherDllPath))
            {
                // Example: with otherDllPath C:\MSFS SDK\SimConnect SDK\lib\SimConnect.dll and
                // relative "managed", this tries C:\MSFS SDK\SimConnect
                // SDK\lib\managed\Microsoft.FlightSimulator.SimConnect.dll. A ".." relative goes
                // the other way, from managed\ up to lib\.
                var constructedPath = Path.Combine(Path.GetDirectoryName(otherDllPath), relativePathFromOther, dllName);
                if (File.Exists(constructedPath))
                {
                    var actualFileName = Path.GetFileName(constructedPath);
                    if (IsValidDllName(actualFileName, dllName))
                    {
                        dllPath = constructedPath;
                        _publicFunctions.WriteToRegistry(dllPath, registryKey);
                        return true;
                    }
                }
            }

            // Priority 3: Search common installation directories
            string[] rootPaths =
            {
                @"C:\{0}\SimConnect SDK\lib",
                @"C:\Program Files\{0}\SimConnect SDK\lib",
                @"C:\Program Files (x86)\{0}\SimConnect SDK\lib",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                    @"{0}\SimConnect SDK\lib"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    @"{0}\SimConnect SDK\lib")
            };
            // The five roots and two SDK names give ten candidate folders. They are built root by
            // root, so C:\MSFS SDK\... is tried before C:\MSFS 2024 SDK\... under each root.
            string[] sdkNames = { "MSFS SDK", "MSFS 2024 SDK" };

            var searchPaths = new List<string>();
            foreach (var rootPath in rootPaths)
            {
                foreach (var sdkName in sdkNames)
                {
                    searchPaths.Add(string.Format(rootPath, sdkName));
                }
            }

            // Determine subdirectory based on DLL type
            var subdirectory = dllName.Contains("Microsoft.FlightSimulator") ? "managed" : "";

            foreach (var basePath in searchPaths)
            {
                var searchPath = string.IsNullOrEmpty(subdirectory) ? basePath : Path.Combine(basePath, subdirectory);

                if (Directory.Exists(searchPath))
                {
                    // Search for any DLL that starts with our base name
                    var files = Directory.GetFiles(searchPath, GetSearchPattern(dllName));

                    foreach (var file in files)
                    {
                        var actualFileName = Path.GetFileName(file);
                        if (IsValidDllName(actualFileName, dllName))
                        {
                            dllPath = file;
                            _publicFunctions.WriteToRegistry(dllPath, registryKey);
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        
        /// <summary>
        /// Case-insensitive prefix check on the name without its extension, plus a required .dll
        /// extension. Example: "SimConnect_x64.dll" against "SimConnect.dll" gives
        /// "SimConnect_x64", which starts with "SimConnect", so it passes; "SimConnect.lib" fails
        /// on the extension.
        /// </summary>
        private bool IsValidDllName(string actualFileName, string expectedBaseName)
        {
            var actualNameWithoutExt = Path.GetFileNameWithoutExtension(actualFileName);
            var expectedNameWithoutExt = Path.GetFileNameWithoutExtension(expectedBaseName);

            // Allow exact match or if it starts with the expected name followed by additional characters
            var isValid = actualNameWithoutExt.StartsWith(expectedNameWithoutExt, StringComparison.OrdinalIgnoreCase);
            var isDllExtension = actualFileName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase);

            return isValid && isDllExtension;
        }
        
        /// <summary>
        /// Example: "Microsoft.FlightSimulator.SimConnect.dll" becomes
        /// "Microsoft.FlightSimulator.SimConnect*.dll". The wildcard lets suffixed variants through
        /// to IsValidDllName.
        /// </summary>
        private string GetSearchPattern(string dllName)
        {
            var nameWithoutExt = Path.GetFileNameWithoutExtension(dllName);
            return nameWithoutExt + "*.dll"; // Find all variants
        }

        /// <summary>
        /// Searches for the native DLL first, using ".." from the managed DLL's folder. Because of
        /// short-circuit evaluation, the dialog opens only when every automatic step has failed.
        /// </summary>
        private bool FindNativeDll()
        {
            return FindDll(ref nativeDllPath, "SimConnect.dll", "MSFS_SDK_Native",
                       "..", managedDllPath) ||
                   PromptForDll(isNative: true);
        }
        
        /// <summary>
        /// Derives the managed DLL from the native DLL's folder plus "managed". Since
        /// EnsureValidSDKPath resolves the native DLL first, a freshly found native path is already
        /// set when this runs.
        /// </summary>
        private bool FindManagedDll()
        {
            return FindDll(ref managedDllPath, "Microsoft.FlightSimulator.SimConnect.dll",
                       "MSFS_SDK_Managed", "managed", nativeDllPath) ||
                   PromptForDll(isNative: false);
        }

        /// <summary>
        /// The order matters. Native comes first so the managed search can build its path from it.
        /// Both must be found before ValidateBothDlls runs. Each failure writes its own red status
        /// and returns false, so later steps never run with a missing path.
        /// </summary>
        private bool EnsureValidSDKPath()
        {
            // Step 1: Ensure we have the native DLL
            if (!FindNativeDll())
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus , "Status: Native DLL not found", false, StatusColor.Red);
                return false;
            }

            // Step 2: Ensure we have the managed DLL
            if (!FindManagedDll())
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus, "Status: Managed DLL not found", false, StatusColor.Red);
                return false;
            }

            // Step 3: Validate both exist and are accessible
            var validationResult = ValidateBothDlls();
            if (!validationResult.Success)
            {
                RequestStatusUpdate(rdbtnInputMsfsStatus, validationResult.ErrorMessage, false, validationResult.StatusColor);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the UI thread because it shows dialogs, marshalling itself there when called
        /// from another thread.
        /// </summary>
        private bool PromptForDll(bool isNative)
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(() => PromptForDll(isNative)));
            }

            // msfsMonitor is stopped before any dialog appears, and nothing in this method starts
            // it again, whatever the outcome.
            msfsMonitor.Stop();

            var pathToCheck = isNative ? nativeDllPath : managedDllPath;
            var requiredFileName = isNative ? "SimConnect.dll" : "Microsoft.FlightSimulator.SimConnect.dll";
            var dllType = isNative ? "Native" : "Managed";
            var registryKey = isNative ? "MSFS_SDK_Native" : "MSFS_SDK_Managed";

            var doesPathExist = !string.IsNullOrEmpty(pathToCheck) && File.Exists(pathToCheck);

            // When the current path points to an existing file, the "Not Found" prompt is skipped
            // and the file dialog opens directly. Otherwise any answer except "Locate DLL" returns
            // false.
            if (!doesPathExist)
            {
                var message = isNative
                    ? @"Cannot locate SimConnect.dll (native)" +
                      "\n\nThis file is typically found in:\n" +
                      @"MSFS SDK\SimConnect SDK\lib\"
                    : @"Cannot locate Microsoft.FlightSimulator.SimConnect.dll (managed)" +
                      "\n\nThis file is typically found in:\n" +
                      @"MSFS SDK\SimConnect SDK\lib\managed\";

                if (_publicFunctions.CustomMessageBox(false, $"{dllType} DLL Not Found", message, false,
                    new[] { new Button() { Text = "Locate DLL" }, new Button() { Text = "Cancel" } }) != "Locate DLL")
                {
                    return false;
                }
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = $"Locate {requiredFileName}";
                openFileDialog.Filter = $"{dllType} SimConnect DLL ({requiredFileName})|{requiredFileName}" +
                                        $"|All files (*.*)|*.*";
                openFileDialog.Multiselect = false;
                openFileDialog.CheckFileExists = true;

                // Set initial directory intelligently
                openFileDialog.InitialDirectory = GetInitialDirectory(pathToCheck, doesPathExist);

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var selectedPath = openFileDialog.FileName;
                    var selectedFileName = Path.GetFileName(selectedPath);

                    // Validate the selected file has the correct name
                    if (!selectedFileName.Equals(requiredFileName, StringComparison.OrdinalIgnoreCase))
                    {
                        _publicFunctions.CustomMessageBox(false, "Invalid File",
                            $"Selected file must be named '{requiredFileName}'" +
                            $"\nYou selected: {selectedFileName}",
                            false, new[] { new Button() { Text = "OK" } });
                        return false;
                    }

                    // Update the appropriate path
                    if (isNative)
                    {
                        nativeDllPath = selectedPath;
                    }
                    else
                    {
                        managedDllPath = selectedPath;
                    }

                    // Saved under the same registry key that FindDll writes, so both the manual
                    // and the automatic paths persist to one place.
                    _publicFunctions.WriteToRegistry(selectedPath, registryKey);
                    return true;
                }

                // Cancelling the file dialog returns false and leaves the path field unchanged.
                return false;
            }
        }

        /// <summary>
        /// Chooses where the file dialog opens, in this order: the folder of an existing current
        /// path; otherwise the parent of the current path's folder; otherwise a fixed SDK root.
        /// Example: a stale C:\A\lib\SimConnect.dll gives C:\A. With no current path, the result is
        /// C:\MSFS SDK if that folder exists and C:\MSFS 2024 SDK otherwise, without checking that
        /// the second one exists.
        /// </summary>
        private string GetInitialDirectory(string currentPath, bool pathExists)
        {
            if (pathExists && Directory.Exists(Path.GetDirectoryName(currentPath)))
            {
                return Path.GetDirectoryName(currentPath);
            }

            // Try to find any existing SDK directory
            if (!string.IsNullOrEmpty(currentPath))
            {
                var parentDir = Directory.GetParent(Path.GetDirectoryName(currentPath))?.FullName;
                if (!string.IsNullOrEmpty(parentDir))
                {
                    return parentDir;
                }
            }

            if (!FolderExists(@"C:\MSFS SDK"))
            {
                return @"C:\MSFS 2024 SDK";
            }

            return @"C:\MSFS SDK";
        }

        /// <summary>
        /// Returns false for null, empty or whitespace paths, and also when the existence check
        /// throws, so callers never see an exception from this check.
        /// </summary>
        private bool FolderExists(string path)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(path) && Directory.Exists(path);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, returning a red result
        /// with "Status: " in front of the message. The native directory is registered with
        /// SetDllDirectory before Assembly.LoadFrom, so that the managed assembly can find its
        /// native dependency when it loads. Success means the managed assembly loaded and exposes
        /// the SimConnect type by its full name. Any unexpected exception becomes a red result
        /// instead of being thrown.
        /// </summary>
        private DllValidationResult ValidateBothDlls()
        {
            try
            {
                // First, let's check if the native DLL exists
                if (!File.Exists(nativeDllPath))
                {
                    var nativePathError = $"Native DLL not found: {nativeDllPath}";
                    return new DllValidationResult(false, $"Status: {nativePathError}", StatusColor.Red);
                }

                // Set the DLL search path to include the native DLL directory
                var nativeDir = Path.GetDirectoryName(nativeDllPath);

                // Use SetDllDirectory to tell Windows where to look for native DLLs
                var dllResult = SetDllDirectory(nativeDir);
                if (!dllResult)
                {
                    var setErrorMessage = $"Failed to set DLL directory to: {nativeDir}";
                    return new DllValidationResult(false, $"Status: {setErrorMessage}", StatusColor.Red);
                }

                // Check if the managed DLL exists
                if (!File.Exists(managedDllPath))
                {
                    var managedPathError = $"Managed DLL not found: {managedDllPath}";
                    return new DllValidationResult(false, $"Status: {managedPathError}", StatusColor.Red);
                }

                // Now try to load the managed assembly
                Assembly assembly = null;
                try
                {
                    assembly = Assembly.LoadFrom(managedDllPath);
                }
                catch (FileNotFoundException fnfEx)
                {
                    var loadError =
                        $"Could not load managed DLL: {Path.GetFileName(managedDllPath)} - {fnfEx.Message}";
                    return new DllValidationResult(false, $"Status: {loadError}", StatusColor.Red);
                }
                catch (FileLoadException flEx)
                {
                    // A FileLoadException is reported as a native dependency failure, showing the
                    // native file name and its HResult as eight uppercase hex digits.
                    var dependencyError =
                        $"Could not load native DLL dependency: {Path.GetFileName(nativeDllPath)}" +
                        $" - HRESULT: 0x{flEx.HResult:X8}";
                    return new DllValidationResult(false, $"Status: {dependencyError}", StatusColor.Red);
                }

                // Then try to get the SimConnect type
                if (assembly == null)
                {
                    var assemblyError =
                        $"Failed to load managed assembly - returned null";
                    return new DllValidationResult(false, $"Status: {assemblyError}", StatusColor.Red);
                }

                var simConnectType = assembly.GetType("Microsoft.FlightSimulator.SimConnect.SimConnect");
                if (simConnectType == null)
                {
                    var typeError = $"SimConnect type not found in {Path.GetFileName(managedDllPath)}";
                    return new DllValidationResult(false, $"Status: {typeError}", StatusColor.Red);
                }

                // If we get here, everything is working
                return new DllValidationResult(true, "Status: SDK validated successfully", StatusColor.Green);
            }
            catch (Exception ex)
            {
                var message = $"Error validating DLLs: {ex.GetType().Name} - {ex.Message}";
                return new DllValidationResult(false, $"Status: {message}", StatusColor.Red);
            }
        }

        /// <summary>
        /// Creates the thread only when isSimConnectPolling is already true, which is why
        /// StartMsfsSDK sets the flag first. The thread owns the cleanup: when the loop ends for
        /// any reason, it disposes the handler and clears simThread and simConnectHandler itself.
        /// </summary>
        private void StartSimConnectPolling()
        {
            if (isSimConnectPolling)
            {
                // Polls at roughly 50 Hz: it receives messages, requests new data, and checks for
                // a data timeout about once a second. The loop ends when isSimConnectPolling is cleared, the
                // handler is nulled, the form is closing, or SimConnect throws.
                simThread = new Thread(() =>
                {
                    DateTime lastTimeoutCheck = DateTime.Now;
                    SimConnectInitResult lastStatus = null;

                    while (isSimConnectPolling)
                    {
                        try
                        {
                            if (simConnectHandler == null)
                            {
                                break;
                            }

                            if (formClosingEvent.IsSet)
                            {
                                break;
                            }

                            // Check and update status
                            var currentStatus = simConnectHandler.InitializationResult;
                            // The UI gets an update only when the message text or the colour
                            // changes, or on the first pass. A change in StatusEnabled alone is
                            // not pushed.
                            if (lastStatus == null ||
                                lastStatus.StatusMessage != currentStatus.StatusMessage ||
                                lastStatus.StatusColor != currentStatus.StatusColor)
                            {

                                RequestStatusUpdate(rdbtnInputMsfsStatus,
                                    currentStatus.StatusMessage,
                                    currentStatus.StatusEnabled,
                                    currentStatus.StatusColor);
                                lastStatus = currentStatus;
                            }

                            // Process SimConnect messages
                            simConnectHandler.ReceiveSimConnectMessage();
                            simConnectHandler.RequestRotationVelocity();

                            // Periodic timeout check (every second)
                            if ((DateTime.Now - lastTimeoutCheck).TotalSeconds >= 1)
                            {
                                simConnectHandler.CheckDataTimeout();
                                lastTimeoutCheck = DateTime.Now;
                            }

                            Thread.Sleep(20);
                        }
                        catch (COMException comEx)
                        {
                            // This one error code gets its own "closed connection" text; every
                            // other COMException is reported as a lost connection.
                            if (comEx.ErrorCode == unchecked((int)0xC000013B))
                            {
                                RequestStatusUpdate(rdbtnInputMsfsStatus,
                                    "Status: MSFS closed connection",
                                    false, StatusColor.Red);
                            }
                            else
                            {
                                RequestStatusUpdate(rdbtnInputMsfsStatus,
                                    "Status: Lost connection to MSFS",
                                    false, StatusColor.Red);
                            }
                            // Clearing the flag ends the loop at the next condition check. The
                            // exception path skips the sleep, so cleanup starts at once.
                            isSimConnectPolling = false;
                        }
                        catch (Exception ex)
                        {
                            RequestStatusUpdate(rdbtnInputMsfsStatus,
                                "Status: Error reading MSFS data",
                                false, StatusColor.Red);
                            isSimConnectPolling = false;
                        }
                    }

                    // Runs on the polling thread after the loop. Unless the form is closing, the
                    // "Disconnected from MSFS" status below replaces any error status set in the
                    // catch blocks.
                    simThread = null;
                    simConnectHandler?.Dispose();
                    simConnectHandler = null;

                    if (!formClosingEvent.IsSet)
                    {
                        RequestStatusUpdate(rdbtnInputMsfsStatus,
                            "Status: Disconnected from MSFS",
                            false, StatusColor.Black);

                        RequestCheckboxUpdate(ckboxInputMsfsEnable,
                            isChecked: false,
                            enabled: false);
                    }
                })
                {
                    // As a background thread, it does not keep the process alive when the
                    // application exits.
                    IsBackground = true,
                    Name = "MSFS SimConnect Data Thread"
                };
                simThread.Start();
            }
        }

        /// <summary>
        /// Does nothing unless polling is active. It only clears the flag and waits; the handler is
        /// disposed by the polling thread itself. Join waits at most one second and then returns
        /// whether or not the thread has ended, so the handler may still exist briefly after this
        /// method returns.
        /// </summary>
        private void StopMsfsSDK()
        {
            if (isSimConnectPolling)
            {
                isSimConnectPolling = false;
                
                if (!formClosingEvent.IsSet)
                {
                    RequestCheckboxUpdate(ckboxInputMsfsEnable, isChecked: false, enabled: false);
                    RequestStatusUpdate(rdbtnInputMsfsStatus, 
                        "Status: Disconnecting...", 
                        false, StatusColor.Orange);
                }
                if (simThread != null && simThread.IsAlive)
                {
                    simThread.Join(1000);
                }
            }
        }
        // MSFS SDK

        private unsafe ThreeAxis ReadNextTxtfileRow() // Returns the value from pArray (represents text file data)
        {
            ThreeAxis inputs = new ThreeAxis();

            sbyte* tempPArray = pArray + (txtfileRowCount * 3);
            inputs.yaw = _CppDLL.ConvertByteToFloat(*tempPArray, 0, 1);
            inputs.pitch = _CppDLL.ConvertByteToFloat(*(tempPArray + 1), 0, 1);
            inputs.roll = _CppDLL.ConvertByteToFloat(*(tempPArray + 2), 0, 1);

            ShowTxtfileProgress();
            txtfileRowCount += 1;
            return inputs;
        }
       
        /// <summary>
        /// For each axis, passes the sensitivity model as an int, the channel's sensitivity setting
        /// minus one, the raw value and half of singleChnlCutoff. Example: chnlSens.pitch 3 passes
        /// index 2. The struct is returned as a modified copy, so callers must use the return
        /// value.
        /// </summary>
        private ThreeAxis ApplyChannelSensitivity(ThreeAxis inputs) // Uses sensitivity model to adjust raw input
        {
            inputs.yaw = _CppDLL.ChnlSens((int)currentSettings.sensitivityModel, chnlSens.yaw - 1,
                inputs.yaw, singleChnlCutoff / 2);
            inputs.pitch = _CppDLL.ChnlSens((int)currentSettings.sensitivityModel, chnlSens.pitch - 1,
                    inputs.pitch, singleChnlCutoff / 2);
            inputs.roll = _CppDLL.ChnlSens((int)currentSettings.sensitivityModel, chnlSens.roll - 1,
                    inputs.roll, singleChnlCutoff / 2);

            return inputs;
        }
       
        /// <summary>
        /// Frees the native buffer only once, guarded by pArrayMemoryFree, and shows a dialog with
        /// the result code's text. Result 2 also switches on ckboxSettingsShowMessages. A return
        /// value outside 0 to 2 shows an empty message. TxtfileGUIUpdates runs before txtfileState
        /// is set to Ended, so it sees the earlier state. Every call ends by setting the state to
        /// Ended, even when nothing is freed.
        /// </summary>
        private unsafe void ReleaseTxtfileMemory() // Checks that text file memory allocation was deleted
        {
            if (!pArrayMemoryFree)
            {
                int freeMem = _CppDLL.FreeMemoryByte(pArray);
                string message = "";
                switch (freeMem)
                {
                    case 0:
                        message = "Memory Null";
                        break;
                    case 1:
                        message = "Memory Deleted Successfully";
                        break;
                    case 2:
                        message = "Memory NOT Deleted Successfully";
                        ckboxSettingsShowMessages.Checked = true;
                        break;
                }
                _publicFunctions.CustomMessageBox(true, "Memory Allocation", message, false,
                    new[] { new Button { Text = "OK" } });
                ResetTxtfile();
                TxtfileGUIUpdates(txtfileState);
                pArrayMemoryFree = true;
            }
            txtfileState = InputState.Ended;
        }
        /// <summary>
        /// Maps a 0..1 fraction linearly onto min..max. Example: 0.5 with min 10 and max 30 gives
        /// 0.5 × 20 + 10 = 20. An input of exactly 0 returns 0 instead of min, so with min 10 the
        /// value 0 gives 0 while 0.01 gives 10.2.
        /// </summary>
        private float ConvertFromPer(float val, float min, float max)
        {
            if (val == 0)
            {
                return 0;
            }
            return (val * (max - min)) + min;
        }
       
        /// <summary>
        /// Treats (yaw, pitch, roll) as a 3-vector and multiplies it by the rotation matrix for
        /// orient. An all-zero orient gives the identity, so the values pass through unchanged.
        /// Example: orient yaw 0.5 gives rows [0,-1,0], [1,0,0] and [0,0,1], so input (1,0,0)
        /// becomes (0,1,0), moving yaw into pitch.
        /// </summary>
        public static ThreeAxis R_Matrix(ThreeAxis vals, ThreeAxis orient) // Adds rotational difference in C#
        {
            var R = CreateRotationMatrix(orient);

            // Matrix multiplication 
            var outYaw = R[0, 0] * vals.yaw + R[0, 1] * vals.pitch + R[0, 2] * vals.roll;
            var outPitch = R[1, 0] * vals.yaw + R[1, 1] * vals.pitch + R[1, 2] * vals.roll;
            var outRoll = R[2, 0] * vals.yaw + R[2, 1] * vals.pitch + R[2, 2] * vals.roll;

            return new ThreeAxis(outYaw, outPitch, outRoll);
        }
        /// <summary>
        /// Orientation values are in units of π radians, so 1.0 means 180° and 0.5 means 90°. The
        /// entries form the Z·Y·X product Rz(alpha)·Ry(beta)·Rx(gamma), with yaw about Z, pitch
        /// about Y and roll about X. Float rounding leaves terms such as cos(π/2) very close to
        /// zero but not exactly zero.
        /// </summary>
        private static float[,] CreateRotationMatrix(ThreeAxis orient) // Called from R_Matrix()
        {
            var R = new float[3, 3];
            var alpha = orient.yaw * (float)Math.PI;    // Yaw
            var beta = orient.pitch * (float)Math.PI;   // Pitch
            var gamma = orient.roll * (float)Math.PI;   // Roll

            var cosA = (float)Math.Cos(alpha);
            var sinA = (float)Math.Sin(alpha);
            var cosB = (float)Math.Cos(beta);
            var sinB = (float)Math.Sin(beta);
            var cosG = (float)Math.Cos(gamma);
            var sinG = (float)Math.Sin(gamma);

            R[0, 0] = cosA * cosB;
            R[0, 1] = cosA * sinB * sinG - sinA * cosG;
            R[0, 2] = cosA * sinB * cosG + sinA * sinG;
            R[1, 0] = sinA * cosB;
            R[1, 1] = sinA * sinB * sinG + cosA * cosG;
            R[1, 2] = sinA * sinB * cosG - cosA * sinG;
            R[2, 0] = -sinB;
            R[2, 1] = cosB * sinG;
            R[2, 2] = cosB * cosG;

            return R;
        }
        
        // ===== THREAD MANAGEMENT =====
        private void InitializeBackgroundWorkers()
        {
            // Start background sender task
            senderTask = Task.Run(BackgroundSender);
            
            // Called after the sender task starts. It uses += subscriptions, so calling it a
            // second time would attach every handler twice.
            InitializeSerialPorts();
        }
        
        /// <summary>
        /// Takes one queued message per pass. Messages starting with "BINARY:" carry base64 bytes
        /// after that 7-character prefix; all others are written as text. A message dequeued while
        /// the port is closed or disconnecting is dropped, not put back. When the queue is empty it
        /// waits 1 ms; cancellation during that wait throws OperationCanceledException and ends the
        /// loop. Any other exception, such as bad base64 text, is swallowed and that message is
        /// lost.
        /// </summary>
        private async Task BackgroundSender()
        {
            while (!commCancellation.Token.IsCancellationRequested)
            {
                try
                {
                    if (outgoingMessages.TryDequeue(out string message))
                    {
                        if (serialPortHardware.IsOpen && !isDisconnecting)
                        {
                            if (message.StartsWith("BINARY:"))
                            {
                                // Convert back from base64
                                byte[] binaryData = Convert.FromBase64String(message.Substring(7));

                                try
                                {
                                    serialPortHardware.Write(binaryData, 0, binaryData.Length);
                                    serialPortHardware.BaseStream.Flush(); // Ensure it's sent immediately
                                }
                                catch
                                {
                                    // Port might be closed - ignore
                                }
                            }
                            else
                            {
                                // Text data
                                try
                                {
                                    serialPortHardware.Write(message);
                                    serialPortHardware.BaseStream.Flush();
                                }
                                catch
                                {
                                    // Port might be closed - ignore
                                }
                            }
                        }
                    }
                    else
                    {
                        await Task.Delay(1, commCancellation.Token);
                    }
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (Exception)
                {
                }
            }
        }
        
        private void InitializeSerialPorts()
        {
            serialPortIn.DataReceived += serialPortIn_DataReceived;
            serialPortHardware.DataReceived += serialPortHardware_DataReceived;
            serialPortIn.ErrorReceived += serialPortIn_ErrorReceived;
            serialPortHardware.ErrorReceived += serialPortHardware_ErrorReceived;
            SerialPortEvents.Watch(serialPortIn);
            SerialPortEvents.Watch(serialPortHardware);
        }
        /// <summary>
        /// Marks the port as available again. When the hardware port is closed and the added port
        /// is the configured one, it waits 500 ms on the calling thread, then tries that port
        /// first. If that fails, or the port is a different one, it scans for hardware. The port UI
        /// is updated only on a successful connection.
        /// </summary>
        private void OnDeviceAdded(string portName)
        {
            if (unavailablePorts.Contains(portName))
            {
                unavailablePorts.Remove(portName);
            }

            if (!serialPortHardware.IsOpen)
            {
                if (portName == currentHardwareMode.com.port)
                {
                    Thread.Sleep(500);
                    if (CheckForHardwareConnection(portName, newConnection))
                    {
                        RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateAll, isOpen: true);
                        return;
                    }
                }

                if (ScanForHardwareConnection())
                {
                    RequestPortUpdate(PortType.HardwarePort, PortAction.UpdateAll, isOpen: true);
                }
            }
        }

        /// <summary>
        /// Acts only if the removed name still appears in SerialPort.GetPortNames(). In that case
        /// the port is marked unavailable, the hardware link is stopped if it was the hardware
        /// port, and the input combo box selection is cleared if it was the input port.
        /// CheckPotentialElectrodes runs in every case.
        /// </summary>
        private void OnDeviceRemoved(string portName)
        {
            var availablePorts = SerialPort.GetPortNames().ToList();
            
            if (availablePorts.Contains(portName))
            {
                unavailablePorts.Add(portName);
                if (portName == currentHardwareMode.com.port)
                {
                    StopSerialHardware();
                }

                if (portName == currentInputProfile.com.port)
                {
                    cmboxComPorts.SelectedIndex = -1;
                }
            }

            CheckPotentialElectrodes();
        }
        
        /// <summary>
        /// Attached in InitializeSerialPorts; serial error events on the input port are received
        /// and ignored.
        /// </summary>
        private void serialPortIn_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Attached in InitializeSerialPorts; serial error events on the hardware port are received
        /// and ignored.
        /// </summary>
        private void serialPortHardware_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }
    }
}
