/*
 * Sets up one test run of the program: a fresh temp folder holding the device file read by
 * SharpDX.DirectInput, a simulator folder path, environment variables that point at both, a reset
 * FormHUB.Global, and a FormHUB whose timer is stopped so that the tests call Tick themselves. The
 * device file and variables are set before the window is built, so the window finds the devices
 * when it is constructed. Tests run one at a time because Global is static and the variables
 * belong to the whole process.
 */
using System;
using System.IO;
using System.Linq;
using TorroZo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorroZo.Tests
{
    /// <summary>
    /// The program as a user runs it: a device file for the DirectInput stand-in, a folder for the
    /// simulator stand-in, and the main window, whose timer the tests tick by hand.
    /// </summary>
    internal sealed class Rig : IDisposable
    {
        /// <summary>
        /// Each line lacks the pressed-buttons field, which Press adds: name, vendor and product
        /// ids in hex, and the button count.
        /// </summary>
        public const string AP = "PU AUTOPILOT PANEL;16C0;05E1;32", ADD = "PU AUTOPILOT ADDON;16C0;05E2;32", MCDU = "PU MCDU;16C0;05E3;72",
            GP = "PU G1000 PFD;16C0;05E4;69", GM = "PU G1000 MFD;16C0;05E5;69";

        /// <summary>
        /// A unique folder per Rig keeps files from other tests apart; Dispose deletes it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "torrozo-" + Guid.NewGuid().ToString("N"));
        private readonly string[] devices;
        public readonly string Sim;
        public readonly FormHUB Form;

        public Rig(bool simulator, params string[] devices)
        {
            this.devices = devices;
            Directory.CreateDirectory(dir);
            // The path is always set, but the folder exists only when simulator is true, so a test
            // can create it later to connect.
            Sim = Path.Combine(dir, "sim");
            if (simulator)
            {
                Directory.CreateDirectory(Sim);
            }
            // Every device starts released; for AP the line reads "PU AUTOPILOT
            // PANEL;16C0;05E1;32;".
            Press(0);
            Environment.SetEnvironmentVariable("DIRECTINPUT_DEVICES", Path.Combine(dir, "devices.txt"));
            Environment.SetEnvironmentVariable("SIMCONNECT_SIM", Sim);
            // Every public bool field of Global is set with a null target, so these fields must be
            // static.
            foreach (var flag in typeof(FormHUB.Global).GetFields().Where(f => f.FieldType == typeof(bool)))
            {
                flag.SetValue(null, false);
            }
            FormHUB.Global.PlaneSelectionAP = "MSFS Plane";
            FormHUB.Global.PlaneSelectionMCDU = "Load Plane";
            FormHUB.Global.soundvolume = 50;
            Form = new FormHUB();
            // With the timer stopped, only Tick runs the send and read cycle.
            Form.timer1.Stop();
        }

        /// <summary>Holds down exactly these buttons (numbered from 1) of the device in the file.</summary>
        public void Press(int device, params int[] buttons)
        {
            // Only the chosen device gets buttons, and every other line gets an empty field, so
            // each call also releases the other devices; for example, Press(1, 3) with AP and MCDU
            // writes "...;32;" and "PU MCDU;16C0;05E3;72;3".
            File.WriteAllLines(Path.Combine(dir, "devices.txt"),
                devices.Select((d, i) => d + ";" + (i == device ? string.Join(" ", buttons) : "")));
        }

        public void Poll()
        {
            Form.joys.ForEach(j => j.Poll());
        }

        /// <summary>Presses and releases one button, polling after each.</summary>
        public void Click(int device, int button)
        {
            Press(device, button);
            Poll();
            Press(device);
            Poll();
        }

        public void Tick()
        {
            // The tick handler is called directly, with a null sender.
            Form.timer1_Tick(null, EventArgs.Empty);
        }

        public void Write(string file, string text)
        {
            File.WriteAllText(Path.Combine(Sim, file), text);
        }

        public string[] Received
        {
            // The lines that were sent to the simulator, or none when nothing was sent yet.
            get { string f = Path.Combine(Sim, "received.txt"); return File.Exists(f) ? File.ReadAllLines(f) : new string[0]; }
        }

        public void Dispose()
        {
            // The window is disposed before its folder is removed.
            Form.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
