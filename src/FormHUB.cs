/*
 * Runs the main window that links attached game-controller panels to a flight simulator over
 * SimConnect. Every 20 ms timer tick polls each JoyUC, whose handlers raise flags beside command
 * strings in Global. The tick then pumps simulator messages, sends each raised string as
 * calculator code through a client data area, lowers its flag, and plays click sounds the same
 * way. A one-second system event requests every row of Readbacks once, and each answer is rounded
 * and stored in Global, PMDG or FNX for the handlers to read. With no simulator, connecting is
 * retried every three seconds and raised commands are dropped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using SharpDX.DirectInput;

namespace TorroZo
{
    /// <summary>
    /// The main window: one JoyUC per attached panel, the aircraft choices, and on its timer the
    /// poll of the panels, the simulator link, the sender of what the handlers raise in Global,
    /// and the click sounds.
    /// </summary>
    public partial class FormHUB : Form
    {
        /// <summary>
        /// What the handlers fill: command strings with a raised flag per channel, sound and blink
        /// flags, the aircraft choices, and the switch states read back from the simulator.
        /// </summary>
        public static class Global
        {
            /// <summary>
            /// Each string is sent when the flag of the matching name on the next line is taken:
            /// sExe with bInput, sExeFast with bInputfast, keepsExe with keepbInput. sExeFNX and
            /// sExeFNXmcdu go through SendFNX, and sExeFNXmcdu serves both bInputFNXmcdu and
            /// bInputFNXmcdu2.
            /// </summary>
            public static string sExe, sExeFNX, sExeHDGBUG, sExeFast, keepsExe, sExeFBWmcdu, sExeFNXmcdu;
            public static bool bInput, bInputFNX, bInputHDGBUG, bInputfast, keepbInput, bInputFBWmcdu, bInputFNXmcdu, bInputFNXmcdu2;
            /// <summary>
            /// Numbered 0 to 21 and read by field name in SendRaised, so each name must stay
            /// sExeAddInputOn followed by its number, or the reflection lookup finds no field.
            /// </summary>
            public static string sExeAddInputOn0, sExeAddInputOn1, sExeAddInputOn2, sExeAddInputOn3, sExeAddInputOn4, sExeAddInputOn5, sExeAddInputOn6, sExeAddInputOn7,
                sExeAddInputOn8, sExeAddInputOn9, sExeAddInputOn10, sExeAddInputOn11, sExeAddInputOn12, sExeAddInputOn13, sExeAddInputOn14, sExeAddInputOn15,
                sExeAddInputOn16, sExeAddInputOn17, sExeAddInputOn18, sExeAddInputOn19, sExeAddInputOn20, sExeAddInputOn21;
            public static string sExeAddInputOff0, sExeAddInputOff1, sExeAddInputOff2, sExeAddInputOff3, sExeAddInputOff4, sExeAddInputOff5, sExeAddInputOff6, sExeAddInputOff7,
                sExeAddInputOff8, sExeAddInputOff9, sExeAddInputOff10, sExeAddInputOff11, sExeAddInputOff12, sExeAddInputOff13, sExeAddInputOff14, sExeAddInputOff15,
                sExeAddInputOff16, sExeAddInputOff17, sExeAddInputOff18, sExeAddInputOff19, sExeAddInputOff20, sExeAddInputOff21;
            /// <summary>
            /// Raising AddInputOnN sends sExeAddInputOnN once on the next tick; when On and Off of
            /// one number are both raised, On goes first.
            /// </summary>
            public static bool AddInputOn0, AddInputOn1, AddInputOn2, AddInputOn3, AddInputOn4, AddInputOn5, AddInputOn6, AddInputOn7, AddInputOn8, AddInputOn9, AddInputOn10,
                AddInputOn11, AddInputOn12, AddInputOn13, AddInputOn14, AddInputOn15, AddInputOn16, AddInputOn17, AddInputOn18, AddInputOn19, AddInputOn20, AddInputOn21;
            public static bool AddInputOff0, AddInputOff1, AddInputOff2, AddInputOff3, AddInputOff4, AddInputOff5, AddInputOff6, AddInputOff7, AddInputOff8, AddInputOff9, AddInputOff10,
                AddInputOff11, AddInputOff12, AddInputOff13, AddInputOff14, AddInputOff15, AddInputOff16, AddInputOff17, AddInputOff18, AddInputOff19, AddInputOff20, AddInputOff21;
            /// <summary>
            /// Each name is also an entry of Sounds and the name of a WAV file in the sounds
            /// folder, so all three must change together.
            /// </summary>
            public static bool Togglesound, APbuttonsound, Sknobsound, Lknobsound, Switchsound;
            /// <summary>The click volume in percent, 0 to 100.</summary>
            public static int soundvolume = 50;
            /// <summary>
            /// While one is raised, the AP or MCDU label turns orange-red in the first half of each
            /// second; the tick reads these flags but never lowers them.
            /// </summary>
            public static bool APtextblink, MCDUtextblink;
            /// <summary>
            /// These defaults are items of the combo boxes, so the constructor can select them; the
            /// combo handlers then overwrite them with the user's choice.
            /// </summary>
            public static string PlaneSelectionAP = "MSFS Plane";
            public static string PlaneSelectionMCDU = "Load Plane";
            public static bool RightCDUFMC;
            /// <summary>
            /// Set from Readbacks about once a second, rounded to whole numbers; they stay 0 until
            /// the first answer arrives.
            /// </summary>
            public static int SEATBELTBOOL, LOGOBOOL, RWYLIGHTBOOL, AntiIceWindow, NDmode, NDrange, FBWBat1, FBWExtPower, FBWExtAvailable,
                BAROmode, BAROselector, ALTincrement, VSBOOL, FLCBOOL;
        }

        /// <summary>The 737 and 777 switch positions (0, 50 or 100) read back from the simulator.</summary>
        public static class PMDG
        {
            /// <summary>
            /// Filled by the L:switch_N_73X rows of Readbacks; the 777 fields on the next line are
            /// filled by the L:switch_N_77X rows.
            /// </summary>
            public static int position, collision, wing, logo, rwyL, rwyR, landL, landR, taxi, seat, chime, AIwing, AIeng, AIwindow, AIprobe;
            public static int strobe777, beacon777, nav777, wing777, logo777, RWYL777, RWYR777, landL777, landN777, landR777, taxi777, seat777,
                smoke777, AIwing777, AIengL777, AIengR777, AIwindowLS777, AIwindowLF777, AIwindowRS777, AIwindowRF777;
        }

        /// <summary>The Fenix switch positions read back from the simulator.</summary>
        public static class FNX
        {
            /// <summary>
            /// Filled by the L:S_ rows of Readbacks, rounded to whole numbers.
            /// </summary>
            public static int TO, CALLALL, bat1, bat2, extpwr, ndmode, ndrange;
        }

        /// <summary>
        /// The single value serves both as the client data area id and as its definition id.
        /// </summary>
        private enum CLIENTDATA
        {
            Command
        }

        /// <summary>One data definition and request a row of the readback table, by its index.</summary>
        private enum READBACK
        {
        }

        /// <summary>
        /// Its one field matches the single FLOAT64 datum that each READBACK definition holds.
        /// </summary>
        private struct ReadbackValue
        {
            public double Value;
        }

        /// <summary>
        /// Also the size given to AddToClientDataDefinition, so the area and the marshaled Command
        /// have the same length.
        /// </summary>
        private const int CommandSize = 512;

        /// <summary>The client data area that the simulator's bridge runs as calculator code.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct Command
        {
            /// <summary>
            /// ByValTStr marshals at most 511 characters plus a terminating NUL into the fixed 512
            /// bytes, so a longer command is cut short.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CommandSize)]
            public string Code;
        }

        /// <summary>
        /// Each readback reads the variable that the gated command beside it writes. A PMDG switch
        /// reads L:switch_N_73X (737) or L:switch_N_77X (777), N being the switch number that the
        /// gated ROTOR_BRAKE parameter carries: 12301 is switch 123.
        /// </summary>
        private static readonly (string Name, Action<int> Set)[] Readbacks =
        {
            ("CABIN SEATBELTS ALERT SWITCH", v => Global.SEATBELTBOOL = v),
            ("LIGHT LOGO", v => Global.LOGOBOOL = v),
            ("LIGHT TAXI:2", v => Global.RWYLIGHTBOOL = v),
            ("STRUCTURAL DEICE SWITCH", v => Global.AntiIceWindow = v),
            ("L:A32NX_EFIS_L_ND_MODE", v => Global.NDmode = v),
            ("L:A32NX_EFIS_L_ND_RANGE", v => Global.NDrange = v),
            ("L:A32NX_OVHD_ELEC_BAT_1_PB_IS_AUTO", v => Global.FBWBat1 = v),
            ("EXTERNAL POWER ON", v => Global.FBWExtPower = v),
            ("EXTERNAL POWER AVAILABLE", v => Global.FBWExtAvailable = v),
            ("L:XMLVAR_Baro1_Mode", v => Global.BAROmode = v),
            ("L:XMLVAR_BARO_SELECTOR_HPA_1", v => Global.BAROselector = v),
            ("L:XMLVAR_Autopilot_Altitude_Increment", v => Global.ALTincrement = v),
            ("AUTOPILOT VERTICAL HOLD", v => Global.VSBOOL = v),
            ("AUTOPILOT FLIGHT LEVEL CHANGE", v => Global.FLCBOOL = v),
            ("L:S_ECAM_TO", v => FNX.TO = v),
            ("L:S_OH_CALLS_ALL", v => FNX.CALLALL = v),
            ("L:S_OH_ELEC_BAT1", v => FNX.bat1 = v),
            ("L:S_OH_ELEC_BAT2", v => FNX.bat2 = v),
            ("L:S_OH_ELEC_EXT_PWR", v => FNX.extpwr = v),
            ("L:S_FCU_EFIS1_ND_MODE", v => FNX.ndmode = v),
            ("L:S_FCU_EFIS1_ND_ZOOM", v => FNX.ndrange = v),
            ("L:switch_123_73X", v => PMDG.position = v),
            ("L:switch_124_73X", v => PMDG.collision = v),
            ("L:switch_125_73X", v => PMDG.wing = v),
            ("L:switch_122_73X", v => PMDG.logo = v),
            ("L:switch_115_73X", v => PMDG.rwyL = v),
            ("L:switch_116_73X", v => PMDG.rwyR = v),
            ("L:switch_113_73X", v => PMDG.landL = v),
            ("L:switch_114_73X", v => PMDG.landR = v),
            ("L:switch_117_73X", v => PMDG.taxi = v),
            ("L:switch_104_73X", v => PMDG.seat = v),
            ("L:switch_103_73X", v => PMDG.chime = v),
            ("L:switch_156_73X", v => PMDG.AIwing = v),
            ("L:switch_157_73X", v => PMDG.AIeng = v),
            ("L:switch_135_73X", v => PMDG.AIwindow = v),
            ("L:switch_140_73X", v => PMDG.AIprobe = v),
            ("L:switch_122_77X", v => PMDG.strobe777 = v),
            ("L:switch_114_77X", v => PMDG.beacon777 = v),
            ("L:switch_115_77X", v => PMDG.nav777 = v),
            ("L:switch_117_77X", v => PMDG.wing777 = v),
            ("L:switch_116_77X", v => PMDG.logo777 = v),
            ("L:switch_119_77X", v => PMDG.RWYL777 = v),
            ("L:switch_120_77X", v => PMDG.RWYR777 = v),
            ("L:switch_22_77X", v => PMDG.landL777 = v),
            ("L:switch_23_77X", v => PMDG.landN777 = v),
            ("L:switch_24_77X", v => PMDG.landR777 = v),
            ("L:switch_121_77X", v => PMDG.taxi777 = v),
            ("L:switch_30_77X", v => PMDG.seat777 = v),
            ("L:switch_29_77X", v => PMDG.smoke777 = v),
            ("L:switch_111_77X", v => PMDG.AIwing777 = v),
            ("L:switch_112_77X", v => PMDG.AIengL777 = v),
            ("L:switch_113_77X", v => PMDG.AIengR777 = v),
            ("L:switch_45_77X", v => PMDG.AIwindowLS777 = v),
            ("L:switch_46_77X", v => PMDG.AIwindowLF777 = v),
            ("L:switch_47_77X", v => PMDG.AIwindowRS777 = v),
            ("L:switch_48_77X", v => PMDG.AIwindowRF777 = v),
        };

        /// <summary>
        /// Message id handed to SimConnect with the form's handle; the tick also pulls messages
        /// with ReceiveMessage.
        /// </summary>
        private const int WM_USER_SIMCONNECT = 0x0402;
        /// <summary>How many times a fast knob turn's command is sent.</summary>
        private const int FastRepeat = 5;
        /// <summary>
        /// How long the tick waits after a failed connect or a quit before trying again.
        /// </summary>
        private static readonly TimeSpan RetryAfter = TimeSpan.FromSeconds(3);
        /// <summary>
        /// Flag names in Global and WAV file names at once; PlayRaised checks them in this order.
        /// </summary>
        private static readonly string[] Sounds = { "Togglesound", "APbuttonsound", "Sknobsound", "Lknobsound", "Switchsound" };

        /// <summary>
        /// Holds only panels whose Init returned a positive height, polled in the order they were
        /// found.
        /// </summary>
        internal readonly List<JoyUC> joys = new List<JoyUC>();
        /// <summary>
        /// Null while no simulator is connected; Send then drops every command.
        /// </summary>
        private SimConnect sim;
        /// <summary>
        /// MinValue lets the first tick try to connect at once.
        /// </summary>
        private DateTime retry = DateTime.MinValue;

        public FormHUB()
        {
            InitializeComponent();
            Text = "TorroZo " + Assembly.GetExecutingAssembly().GetVersionString();
            // Selecting the stored choices raises the change handlers, which write the same values
            // back.
            comboAP.SelectedItem = Global.PlaneSelectionAP;
            comboMCDU.SelectedItem = Global.PlaneSelectionMCDU;
            checkRightCDU.Checked = Global.RightCDUFMC;
            var dinput = new DirectInput();
            // Only attached game controllers are listed; a JoyUC whose Init returns 0 or less is
            // discarded.
            foreach (DeviceInstance di in dinput.GetDevices(DeviceClass.GameControl, DeviceEnumerationFlags.AttachedOnly))
            {
                var joy = new JoyUC();
                int height = joy.Init(dinput, di);
                if (height > 0)
                {
                    joy.Height = height;
                    panelJoys.Controls.Add(joy);
                    joys.Add(joy);
                }
            }
            // Shown in place of an empty panel area.
            if (joys.Count == 0)
            {
                panelJoys.Controls.Add(new Label { Text = "No panel attached.", AutoSize = true });
            }
            // Started last, after joys is filled, since every tick polls it.
            timer1.Start();
        }

        private void comboAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            Global.PlaneSelectionAP = (string)comboAP.SelectedItem;
        }

        private void comboMCDU_SelectedIndexChanged(object sender, EventArgs e)
        {
            Global.PlaneSelectionMCDU = (string)comboMCDU.SelectedItem;
        }

        private void checkRightCDU_CheckedChanged(object sender, EventArgs e)
        {
            Global.RightCDUFMC = checkRightCDU.Checked;
        }

        internal void timer1_Tick(object sender, EventArgs e)
        {
            // Polling first lets anything a panel raises go out in the same tick.
            foreach (JoyUC joy in joys)
            {
                joy.Poll();
            }
            // True in the first 500 ms of each second, so with 20 ms ticks a blinking label
            // switches color about every 25 ticks.
            bool blink = DateTime.Now.Millisecond < 500;
            labelAP.ForeColor = Global.APtextblink && blink ? Color.OrangeRed : SystemColors.ControlText;
            labelMCDU.ForeColor = Global.MCDUtextblink && blink ? Color.OrangeRed : SystemColors.ControlText;
            // Connects on the first tick, then only once RetryAfter has passed since the last
            // failure or quit.
            if (sim == null && DateTime.Now >= retry)
            {
                Connect();
            }
            // Pumps waiting simulator messages, which runs the sim_ handlers below on this UI
            // thread.
            sim?.ReceiveMessage();
            // Runs even when sim is null, so raised flags are lowered and their commands dropped
            // rather than kept for later.
            SendRaised();
            PlayRaised();
        }

        private void Connect()
        {
            try
            {
                // Throws COMException when no simulator is running; the catch then schedules the
                // next try.
                sim = new SimConnect("TorroZo", Handle, WM_USER_SIMCONNECT, null, 0);
                sim.OnRecvOpen += sim_OnRecvOpen;
                sim.OnRecvQuit += sim_OnRecvQuit;
                sim.OnRecvEvent += sim_OnRecvEvent;
                sim.OnRecvEventFilename += sim_OnRecvEventFilename;
                sim.OnRecvSimobjectData += sim_OnRecvSimobjectData;
            }
            catch (COMException)
            {
                sim = null;
                labelSim.Text = "Simulator not running";
                retry = DateTime.Now + RetryAfter;
            }
        }

        /// <summary>
        /// Runs once per connection and sets up what later ticks rely on: system events, the
        /// command area and the readback definitions.
        /// </summary>
        private void sim_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
            labelSim.Text = "Simulator connected";
            foreach (EVENTS ev in Enum.GetValues(typeof(EVENTS)))
            {
                // Each EVENTS value subscribes the system event of its own name, except SEC1,
                // which takes the one-second event "1sec"; the value comes back as uEventID.
                sim.SubscribeToSystemEvent(ev, ev == EVENTS.SEC1 ? "1sec" : ev.ToString());
            }
            sim.MapClientDataNameToID("TorroZo.Command", CLIENTDATA.Command);
            sim.AddToClientDataDefinition(CLIENTDATA.Command, 0, CommandSize, 0, 0);
            // Row i of Readbacks becomes definition i with one datum in unit Number, so row order
            // fixes the ids, and the request in sim_OnRecvEvent uses the same i.
            for (int i = 0; i < Readbacks.Length; i++)
            {
                sim.AddToDataDefinition((READBACK)i, Readbacks[i].Name, "Number", SIMCONNECT_DATATYPE.FLOAT64, 0, SimConnect.SIMCONNECT_UNUSED);
                sim.RegisterDataDefineStruct<ReadbackValue>((READBACK)i);
            }
        }

        private void sim_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
        {
            // Leaves the same state as a failed connect: sim null, the status text, and a retry
            // after RetryAfter.
            sim.Dispose();
            sim = null;
            labelSim.Text = "Simulator not running";
            retry = DateTime.Now + RetryAfter;
        }

        private void sim_OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_EVENT data)
        {
            switch ((EVENTS)data.uEventID)
            {
                case EVENTS.SEC1:
                    // Every row is requested once each second, so a switch moved in the simulator
                    // reaches Global, PMDG or FNX within about a second.
                    for (int i = 0; i < Readbacks.Length; i++)
                    {
                        sim.RequestDataOnSimObject((READBACK)i, (READBACK)i, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.ONCE, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
                    }
                    break;
                case EVENTS.Pause:
                case EVENTS.Pause_EX1:
                    // A nonzero dwData means paused; Paused and Unpaused carry no value and set
                    // the text directly.
                    labelPause.Text = data.dwData != 0 ? "Paused" : "Running";
                    break;
                case EVENTS.Paused:
                    labelPause.Text = "Paused";
                    break;
                case EVENTS.Unpaused:
                    labelPause.Text = "Running";
                    break;
            }
        }

        private void sim_OnRecvEventFilename(SimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data)
        {
            // The file name is shown as received; other filename events are ignored.
            if ((EVENTS)data.uEventID == EVENTS.AircraftLoaded)
            {
                labelAircraft.Text = "Aircraft: " + data.szFileName;
            }
            else if ((EVENTS)data.uEventID == EVENTS.FlightLoaded)
            {
                labelFlight.Text = "Flight: " + data.szFileName;
            }
        }

        private void sim_OnRecvSimobjectData(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data)
        {
            // The request id equals the row index, so it picks the row whose setter gets the
            // value; Math.Round rounds half to even, so 49.6 becomes 50 and 2.5 becomes 2.
            Readbacks[data.dwRequestID].Set((int)Math.Round(((ReadbackValue)data.dwData[0]).Value));
        }

        /// <summary>Lowers the named flag of Global and tells whether it was raised.</summary>
        private static bool Take(string flag)
        {
            // The name must be a public static bool field of Global; any other name gives a null
            // field or a failed cast.
            FieldInfo field = typeof(Global).GetField(flag);
            bool raised = (bool)field.GetValue(null);
            field.SetValue(null, false);
            return raised;
        }

        /// <summary>Sends the string of every raised channel and lowers its flag, with or without a simulator.</summary>
        private void SendRaised()
        {
            // Each flag is taken at most once per tick, in this fixed order, so two raises of one
            // flag before a tick send its string once.
            if (Take("bInput")) { Send(Global.sExe); }
            if (Take("bInputHDGBUG")) { Send(Global.sExeHDGBUG); }
            if (Take("bInputfast"))
            {
                // A fast turn sends the same string FastRepeat times within one tick.
                for (int i = 0; i < FastRepeat; i++)
                {
                    Send(Global.sExeFast);
                }
            }
            if (Take("keepbInput")) { Send(Global.keepsExe); }
            if (Take("bInputFBWmcdu")) { Send(Global.sExeFBWmcdu); }
            // The two FNX mcdu flags below are joined by a non-short-circuit |, so both are taken
            // and lowered even when the first was raised.
            if (Take("bInputFNX")) { SendFNX(Global.sExeFNX); }
            // Either side's flag presses and releases the key, whose string names the side.
            if (Take("bInputFNXmcdu") | Take("bInputFNXmcdu2")) { SendFNX(Global.sExeFNXmcdu); }
            // n runs 0 to 21 to match the 22 numbered fields of each kind.
            for (int n = 0; n <= 21; n++)
            {
                // GetField finds sExeAddInputOn plus the number; a null string is skipped by Send.
                if (Take("AddInputOn" + n)) { Send((string)typeof(Global).GetField("sExeAddInputOn" + n).GetValue(null)); }
                if (Take("AddInputOff" + n)) { Send((string)typeof(Global).GetField("sExeAddInputOff" + n).GetValue(null)); }
            }
        }

        /// <summary>
        /// An FNX string is a variable followed by a word, or none, that says how to move it: no
        /// word presses and releases it, PUSH and PULL move the knob from its middle position (1)
        /// to 0 or 2 and back, INC and DEC step it up or down by one.
        /// </summary>
        private void SendFNX(string s)
        {
            // A null or empty string sends nothing; its flag has already been lowered.
            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            // Everything up to the last ')' is the variable: "(>L:X)INC" gives variable "(>L:X)"
            // and word "INC"; with no ')' the variable is empty and the whole string is the word.
            string variable = s.Substring(0, s.LastIndexOf(')') + 1);
            // Dropping '>' turns the write form into the read form, "(L:X)", used by INC and DEC.
            string read = variable.Replace("(>", "(");
            // The word must follow ')' exactly; any other text, including a space before it, falls
            // to the default press and release.
            switch (s.Substring(variable.Length))
            {
                case "PUSH": Send("0 " + variable); Send("1 " + variable); break;
                case "PULL": Send("2 " + variable); Send("1 " + variable); break;
                // For "(>L:X)INC" this sends "(L:X) 1 + (>L:X)": read, add one, write back.
                case "INC": Send(read + " 1 + " + variable); break;
                case "DEC": Send(read + " 1 - " + variable); break;
                default: Send("1 " + variable); Send("0 " + variable); break;
            }
        }

        /// <summary>Hands calculator code to the simulator's bridge; an empty string is not sent.</summary>
        private void Send(string code)
        {
            // Without a simulator the string is dropped, not kept for later.
            if (sim != null && !string.IsNullOrEmpty(code))
            {
                // Each call sets the whole fixed-size area to one command string.
                sim.SetClientData(CLIENTDATA.Command, CLIENTDATA.Command, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, new Command { Code = code });
            }
        }

        /// <summary>Plays the click of every raised sound flag at soundvolume and lowers the flag.</summary>
        private void PlayRaised()
        {
            foreach (string flag in Sounds)
            {
                // Take lowers the flag before the file is read.
                if (Take(flag))
                {
                    // The WAV is read from the sounds folder beside the executable and rescaled on
                    // every play, so a change to soundvolume counts from the next click.
                    new SoundPlayer(ScaledClick(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sounds", flag + ".wav"), Global.soundvolume)).Play();
                }
            }
        }

        /// <summary>The WAV file with its 16-bit samples scaled to volume percent.</summary>
        internal static MemoryStream ScaledClick(string file, int volume)
        {
            // The file is read and scaled in memory; the file on disk stays unchanged.
            byte[] wav = File.ReadAllBytes(file);
            // Chunks start after the 12-byte RIFF header, each with a 4-byte id and a 4-byte
            // little-endian size, so a 16-byte fmt chunk at 12 moves the walk to 36.
            int chunk = 12;
            while (Encoding.ASCII.GetString(wav, chunk, 4) != "data")
            {
                chunk += 8 + BitConverter.ToInt32(wav, chunk + 4);
            }
            // The samples end at the data chunk's start plus 8 plus its size.
            int end = chunk + 8 + BitConverter.ToInt32(wav, chunk + 4);
            // Steps two bytes at a time as 16-bit samples; an odd last byte is left as is.
            for (int i = chunk + 8; i + 1 < end; i += 2)
            {
                // At volume 50, sample -1000 becomes -500; integer division truncates toward zero,
                // so 3 becomes 1.
                int sample = BitConverter.ToInt16(wav, i) * volume / 100;
                // Written back little-endian, low byte then high; the arithmetic shift keeps the
                // sign in the high byte of negative samples.
                wav[i] = (byte)sample;
                wav[i + 1] = (byte)(sample >> 8);
            }
            // The stream starts at position 0, ready for SoundPlayer.
            return new MemoryStream(wav);
        }
    }
}
