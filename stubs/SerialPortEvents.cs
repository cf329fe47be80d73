// Stand-in for the DataReceived event of System.IO.Ports.SerialPort under Mono: Mono's SerialPort never raises it
// (its OnDataReceived has no caller), so a program that reads its ports from that event hears nothing. Watch(port)
// starts a background thread that raises the event, as the Windows framework does, whenever bytes wait in the open
// port that were not there after the last event, and once when the device behind the open port has gone (Mono's
// BytesToRead then fails with an IOException), so that the handler meets the error when it reads the port.
// On the .NET Framework it does nothing: there the port raises it.
using System;
using System.Reflection;
using System.Threading;

namespace System.IO.Ports
{
    public static class SerialPortEvents
    {
        public static void Watch(SerialPort port)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            new Thread(() =>
            {
                int left = 0;
                while (true)
                {
                    try
                    {
                        int waiting = port.IsOpen ? port.BytesToRead : 0;
                        if (waiting > 0 && waiting != left)
                        {
                            raise.Invoke(port, new object[] { args });
                            waiting = port.IsOpen ? port.BytesToRead : 0;
                        }
                        left = waiting;
                    }
                    catch (IOException) when (left != -1 && port.IsOpen)
                    {
                        left = -1;
                        try { raise.Invoke(port, new object[] { args }); } catch (Exception) { }
                    }
                    catch (Exception) { if (left != -1) left = 0; }
                    Thread.Sleep(5);
                }
            }) { IsBackground = true, Name = "SerialPortEvents" }.Start();
        }
    }
}
