// Stand-in for SharpDX.DirectInput, which NuGet does not serve here and which needs Windows.
// It holds only the members that TorroZo calls. The attached game controllers are the lines of
// the text file named by the environment variable DIRECTINPUT_DEVICES, one device a line:
//   name;vendor id (hex);product id (hex);button count;pressed buttons
// where the pressed buttons are numbered from 1 and separated by spaces. The file is read again
// on every poll, so editing it presses and releases buttons. No variable or no file: no devices.
// A device whose line is missing from the file reads as it read last time, so a file caught
// half-written (truncated, not yet written again) costs nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SharpDX.DirectInput
{
    public enum DeviceClass
    {
        GameControl = 4
    }

    public enum DeviceEnumerationFlags
    {
        AttachedOnly = 1
    }

    public class DirectInput
    {
        /// <summary>The device lines of the file, as they stand now.</summary>
        internal static string[] Lines()
        {
            string file = Environment.GetEnvironmentVariable("DIRECTINPUT_DEVICES");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return new string[0];
            }
            return File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToArray();
        }

        public IList<DeviceInstance> GetDevices(DeviceClass deviceClass, DeviceEnumerationFlags flags)
        {
            string[] lines = Lines();
            var devices = new List<DeviceInstance>();
            for (int i = 0; i < lines.Length; i++)
            {
                string name = lines[i].Split(';')[0];
                // The real InstanceName comes from a fixed buffer of 260 characters, NUL-padded.
                devices.Add(new DeviceInstance { InstanceName = name.PadRight(260, '\0'), InstanceGuid = new Guid(i + 1, 0, 0, new byte[8]) });
            }
            return devices;
        }
    }

    public class DeviceInstance
    {
        public string InstanceName { get; set; }
        public Guid InstanceGuid { get; set; }
    }

    public class Capabilities
    {
        public int ButtonCount { get; internal set; }
    }

    public class ObjectProperties
    {
        public int VendorId { get; internal set; }
        public int ProductId { get; internal set; }
    }

    public class JoystickState
    {
        public bool[] Buttons { get; } = new bool[128];
    }

    public class Joystick
    {
        private readonly int index;
        private string[] last;

        public Joystick(DirectInput directInput, Guid deviceGuid)
        {
            index = deviceGuid.ToByteArray()[0] - 1;
        }

        /// <summary>The fields of this device's line, or those read last time when the line is missing.</summary>
        private string[] Fields()
        {
            string[] lines = DirectInput.Lines();
            if (index < lines.Length)
            {
                last = lines[index].Split(';');
            }
            else if (last == null)
            {
                throw new InvalidOperationException("The device is not attached.");
            }
            return last;
        }

        public void Acquire()
        {
            Fields();
        }

        public Capabilities Capabilities
        {
            get { return new Capabilities { ButtonCount = int.Parse(Fields()[3], CultureInfo.InvariantCulture) }; }
        }

        public ObjectProperties Properties
        {
            get
            {
                string[] f = Fields();
                return new ObjectProperties { VendorId = int.Parse(f[1], NumberStyles.HexNumber), ProductId = int.Parse(f[2], NumberStyles.HexNumber) };
            }
        }

        public void Poll()
        {
        }

        public JoystickState GetCurrentState()
        {
            var state = new JoystickState();
            string[] f = Fields();
            if (f.Length > 4)
            {
                foreach (string b in f[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    state.Buttons[int.Parse(b, CultureInfo.InvariantCulture) - 1] = true;
                }
            }
            return state;
        }
    }
}
