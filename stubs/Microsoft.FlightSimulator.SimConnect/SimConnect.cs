// Stand-in for Microsoft.FlightSimulator.SimConnect, which ships only with the simulator's SDK.
// It stands for the simulator and its calculator-code bridge, with only the members that TorroZo
// calls. The environment variable SIMCONNECT_SIM names its folder; no variable or no folder means
// no simulator is running, and the constructor throws COMException as SimConnect does. In the
// folder:
//   received.txt  each calculator-code string sent through client data is appended as a line;
//   vars.txt      NAME=value lines that answer data requests (read on each request; a name it
//                 lacks reads 0);
//   events.txt    lines "EventName [number or file name]" raise the subscribed system events of
//                 those names and are taken out of the file when raised.
// "1sec" is raised once a second for a subscriber. Removing the folder quits the simulator.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Microsoft.FlightSimulator.SimConnect
{
    public enum SIMCONNECT_DATATYPE
    {
        FLOAT64 = 4
    }

    public enum SIMCONNECT_PERIOD
    {
        ONCE = 1
    }

    public enum SIMCONNECT_DATA_REQUEST_FLAG
    {
        DEFAULT = 0
    }

    public enum SIMCONNECT_CLIENT_DATA_SET_FLAG
    {
        DEFAULT = 0
    }

    public class SIMCONNECT_RECV
    {
    }

    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV
    {
    }

    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV
    {
        public uint uEventID;
        public uint dwData;
    }

    public class SIMCONNECT_RECV_EVENT_FILENAME : SIMCONNECT_RECV_EVENT
    {
        public string szFileName;
    }

    public class SIMCONNECT_RECV_SIMOBJECT_DATA : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public uint dwDefineID;
        public object[] dwData;
    }

    public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
    public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
    public delegate void RecvEventEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT data);
    public delegate void RecvEventFilenameEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data);
    public delegate void RecvSimobjectDataEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data);

    public class SimConnect : IDisposable
    {
        public const uint SIMCONNECT_OBJECT_ID_USER = 0;
        public const uint SIMCONNECT_UNUSED = uint.MaxValue;

        public event RecvOpenEventHandler OnRecvOpen;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvEventEventHandler OnRecvEvent;
        public event RecvEventFilenameEventHandler OnRecvEventFilename;
        public event RecvSimobjectDataEventHandler OnRecvSimobjectData;

        private readonly string folder;
        private readonly Queue<Action> messages = new Queue<Action>();
        private readonly Dictionary<string, uint> systemEvents = new Dictionary<string, uint>();
        private readonly Dictionary<uint, List<string>> definitions = new Dictionary<uint, List<string>>();
        private readonly Dictionary<uint, Type> structs = new Dictionary<uint, Type>();
        private DateTime nextSecond = DateTime.Now.AddSeconds(1);
        private bool quit;

        public SimConnect(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            folder = Environment.GetEnvironmentVariable("SIMCONNECT_SIM");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                throw new COMException("No simulator is running.", unchecked((int)0x80004005));
            }
            messages.Enqueue(() => OnRecvOpen?.Invoke(this, new SIMCONNECT_RECV_OPEN()));
        }

        /// <summary>Hands every waiting message to its handler.</summary>
        public void ReceiveMessage()
        {
            if (quit)
            {
                return;
            }
            if (!Directory.Exists(folder))
            {
                quit = true;
                OnRecvQuit?.Invoke(this, new SIMCONNECT_RECV());
                return;
            }
            if (DateTime.Now >= nextSecond)
            {
                nextSecond = DateTime.Now.AddSeconds(1);
                Raise("1sec", "");
            }
            string events = Path.Combine(folder, "events.txt");
            if (File.Exists(events))
            {
                string[] lines = File.ReadAllLines(events);
                File.WriteAllText(events, "");
                foreach (string line in lines.Where(l => l.Trim().Length > 0))
                {
                    string[] parts = line.Trim().Split(new[] { ' ' }, 2);
                    Raise(parts[0], parts.Length > 1 ? parts[1] : "");
                }
            }
            while (messages.Count > 0)
            {
                messages.Dequeue()();
            }
        }

        /// <summary>
        /// Queues the system event of that name, raised if it is subscribed by the time it is
        /// handed on: with a number argument (or none) as OnRecvEvent, else as OnRecvEventFilename.
        /// </summary>
        private void Raise(string name, string argument)
        {
            messages.Enqueue(() =>
            {
                uint id;
                if (!systemEvents.TryGetValue(name, out id))
                {
                    return;
                }
                uint number = 0;
                if (argument.Length == 0 || uint.TryParse(argument, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    OnRecvEvent?.Invoke(this, new SIMCONNECT_RECV_EVENT { uEventID = id, dwData = number });
                }
                else
                {
                    OnRecvEventFilename?.Invoke(this, new SIMCONNECT_RECV_EVENT_FILENAME { uEventID = id, szFileName = argument });
                }
            });
        }

        public void Dispose()
        {
            quit = true;
            messages.Clear();
        }

        public void SubscribeToSystemEvent(Enum EventID, string SystemEventName)
        {
            systemEvents[SystemEventName] = Convert.ToUInt32(EventID);
        }

        public void AddToDataDefinition(Enum DefineID, string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, uint DatumID)
        {
            uint id = Convert.ToUInt32(DefineID);
            if (!definitions.ContainsKey(id))
            {
                definitions[id] = new List<string>();
            }
            definitions[id].Add(DatumName);
        }

        public void RegisterDataDefineStruct<T>(Enum dwID)
        {
            structs[Convert.ToUInt32(dwID)] = typeof(T);
        }

        /// <summary>Answers with the definition's variables from vars.txt, filled into its struct's fields in order.</summary>
        public void RequestDataOnSimObject(Enum RequestID, Enum DefineID, uint ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            uint define = Convert.ToUInt32(DefineID);
            var values = new Dictionary<string, double>();
            string vars = Path.Combine(folder, "vars.txt");
            if (File.Exists(vars))
            {
                foreach (string line in File.ReadAllLines(vars).Where(l => l.Contains("=")))
                {
                    int eq = line.IndexOf('=');
                    values[line.Substring(0, eq).Trim()] = double.Parse(line.Substring(eq + 1).Trim(), CultureInfo.InvariantCulture);
                }
            }
            object data = Activator.CreateInstance(structs[define]);
            var fields = structs[define].GetFields();
            for (int i = 0; i < fields.Length; i++)
            {
                double value;
                values.TryGetValue(definitions[define][i], out value);
                fields[i].SetValue(data, value);
            }
            var recv = new SIMCONNECT_RECV_SIMOBJECT_DATA { dwRequestID = Convert.ToUInt32(RequestID), dwDefineID = define, dwData = new[] { data } };
            messages.Enqueue(() => OnRecvSimobjectData?.Invoke(this, recv));
        }

        public void MapClientDataNameToID(string szClientDataName, Enum ClientDataID)
        {
        }

        public void AddToClientDataDefinition(Enum DefineID, uint dwOffset, uint dwSizeOrType, float fEpsilon, uint DatumID)
        {
        }

        /// <summary>The bridge's side: the data set, laid out as in memory, is read as text up to its first NUL and run, here written to received.txt.</summary>
        public void SetClientData(Enum ClientDataID, Enum DefineID, SIMCONNECT_CLIENT_DATA_SET_FLAG Flags, uint dwReserved, object pDataSet)
        {
            int size = Marshal.SizeOf(pDataSet);
            IntPtr memory = Marshal.AllocHGlobal(size);
            byte[] bytes = new byte[size];
            try
            {
                Marshal.StructureToPtr(pDataSet, memory, false);
                Marshal.Copy(memory, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(memory);
            }
            int end = Array.IndexOf(bytes, (byte)0);
            File.AppendAllText(Path.Combine(folder, "received.txt"), Encoding.UTF8.GetString(bytes, 0, end < 0 ? size : end) + Environment.NewLine);
        }
    }
}
