// Stand-in for the flight simulator SDK's managed SimConnect assembly (Microsoft.FlightSimulator.SimConnect.dll), with
// the members PeldeTorProgram.SimConnectDynamic.cs binds by reflection. The running simulator is a text file named by the environment
// variable SIMCONNECT_FEED, one "SIMVAR NAME=value" per line in the units the program asks for (e.g.
// "ROTATION VELOCITY BODY X=1.5"): connecting needs the file, each ReceiveMessage reads it again and answers every data
// request with the registered struct, filled from the defined variables in order. A variable keeps its last value until
// the file gives a new one; ZULU TIME, SIMULATION TIME and SIMULATION DELTA TIME run by themselves unless the file sets them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Microsoft.FlightSimulator.SimConnect
{
    public enum SIMCONNECT_DATATYPE { FLOAT64 }

    public enum SIMCONNECT_PERIOD { SIM_FRAME }

    public enum SIMCONNECT_DATA_REQUEST_FLAG { DEFAULT }

    public class SIMCONNECT_RECV_SIMOBJECT_DATA
    {
        public object[] dwData;
    }

    public delegate void RecvSimobjectDataEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data);

    public class SimConnect : IDisposable
    {
        public const uint SIMCONNECT_OBJECT_ID_USER = 0;

        public event RecvSimobjectDataEventHandler OnRecvSimobjectData;

        readonly string feedPath = Environment.GetEnvironmentVariable("SIMCONNECT_FEED");
        readonly Dictionary<string, double> simVars = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<Enum, List<string>> definitions = new Dictionary<Enum, List<string>>();
        readonly Dictionary<Enum, Type> structs = new Dictionary<Enum, Type>();
        readonly Dictionary<Enum, Enum> requests = new Dictionary<Enum, Enum>();
        readonly DateTime started = DateTime.UtcNow;
        DateTime lastFrame = DateTime.UtcNow;

        public SimConnect(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            if (string.IsNullOrEmpty(feedPath) || !File.Exists(feedPath))
                throw new COMException("No simulator is running (SIMCONNECT_FEED names no file)", unchecked((int)0x80004005));
        }

        public void AddToDataDefinition(Enum DefineID, string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, uint DatumID)
        {
            if (!definitions.TryGetValue(DefineID, out List<string> names))
                definitions[DefineID] = names = new List<string>();
            names.Add(DatumName);
        }

        public void RegisterDataDefineStruct<T>(Enum dwID)
        {
            structs[dwID] = typeof(T);
        }

        // The program attaches no handler for system events, so subscribing has nothing to deliver.
        public void SubscribeToSystemEvent(Enum EventID, string SystemEventName)
        {
        }

        public void RequestDataOnSimObject(Enum RequestID, Enum DefineID, uint ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            requests[RequestID] = DefineID;
        }

        public void ReceiveMessage()
        {
            if (!File.Exists(feedPath))
                throw new COMException("The simulator closed the connection", unchecked((int)0xC000013B));
            // Read while a feeder may be writing it, as the simulator's data never locks its writer out
            string feedText;
            using (var reader = new StreamReader(new FileStream(feedPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                feedText = reader.ReadToEnd();
            foreach (string line in feedText.Split('\n'))
            {
                string[] pair = line.Split('=');
                if (pair.Length == 2 && double.TryParse(pair[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                    simVars[pair[0].Trim()] = value;
            }

            DateTime now = DateTime.UtcNow;
            double delta = (now - lastFrame).TotalSeconds;
            lastFrame = now;
            foreach (var request in requests)
            {
                if (!definitions.TryGetValue(request.Value, out List<string> names) || !structs.TryGetValue(request.Value, out Type type))
                    continue;
                byte[] block = new byte[Math.Max(Marshal.SizeOf(type), names.Count * 8)];
                for (int i = 0; i < names.Count; i++)
                {
                    if (!simVars.TryGetValue(names[i], out double value))
                        value = names[i].ToUpperInvariant() switch
                        {
                            "ZULU TIME" => now.TimeOfDay.TotalSeconds,
                            "SIMULATION TIME" => (now - started).TotalSeconds,
                            "SIMULATION DELTA TIME" => delta,
                            _ => 0
                        };
                    BitConverter.GetBytes(value).CopyTo(block, i * 8);
                }
                GCHandle pinned = GCHandle.Alloc(block, GCHandleType.Pinned);
                object data;
                try
                {
                    data = Marshal.PtrToStructure(pinned.AddrOfPinnedObject(), type);
                }
                finally
                {
                    pinned.Free();
                }
                OnRecvSimobjectData?.Invoke(this, new SIMCONNECT_RECV_SIMOBJECT_DATA { dwData = new object[] { data } });
            }
        }

        public void Dispose()
        {
            requests.Clear();
        }
    }
}
