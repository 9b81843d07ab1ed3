/*
 * Checks the window's timer tick against a folder that acts as the simulator. The existence of the
 * folder means the simulator is connected, sent commands are expected as lines of received.txt,
 * read-back values come from vars.txt, and system events come from events.txt. Each test raises
 * send flags through button clicks or by hand, ticks, and then checks what was written, which
 * flags were lowered and what the labels show.
 */
using System.IO;
using System.Threading;
using Xunit;
using static TorroZo.FormHUB;

namespace TorroZo.Tests
{
    /// <summary>The window's link to the simulator stand-in: what it sends, reads back and shows.</summary>
    public class SimulatorTests
    {
        [Fact]
        public void RaisedChannelReachesTheSimulatorAndIsLowered()
        {
            using (var rig = new Rig(true, Rig.AP))
            {
                rig.Form.comboAP.SelectedItem = "FBW320";
                // The click raises bInput with the AP command. A single tick then connects,
                // because the folder exists, sends that command once and lowers both flags.
                rig.Click(0, 5);
                rig.Tick();
                Assert.Equal("Simulator connected", rig.Form.labelSim.Text);
                Assert.Equal(new[] { "1 (>K:A32NX.FCU_AP_1_PUSH)" }, rig.Received);
                Assert.False(Global.bInput);
                Assert.False(Global.APbuttonsound);
            }
        }

        [Fact]
        public void ReadbacksReachTheirFieldsAndGateTheHandlers()
        {
            using (var rig = new Rig(true, Rig.ADD))
            {
                // Each line of vars.txt is a name=value pair.
                rig.Write("vars.txt", "L:A32NX_EFIS_L_ND_MODE=2\nL:switch_123_73X=50\n");
                rig.Tick();
                // The values are checked only after a second tick more than a second after the
                // first one.
                Thread.Sleep(1100);
                rig.Tick();
                Assert.Equal(2, Global.NDmode);
                Assert.Equal(50, PMDG.position);
                Global.PlaneSelectionAP = "FBW320";
                rig.Press(0, 19);
                rig.Poll();
                // The ND mode read back (2) appears as the first operand of the expression that
                // button 19 builds.
                Assert.Equal("2 1 + (>L:A32NX_EFIS_L_ND_MODE, Number)", Global.sExeAddInputOn18);
                Global.PlaneSelectionAP = "PMDG737";
                rig.Press(0, 3);
                rig.Poll();
                Assert.Equal("12302 (>K:ROTOR_BRAKE)", Global.sExeAddInputOn2);
            }
        }

        [Fact]
        public void SystemEventsShowInTheWindow()
        {
            using (var rig = new Rig(true))
            {
                // The first tick connects before any event is written.
                rig.Tick();
                // Each line is an event name followed by its data; "Pause 1" shows Paused, and a
                // later "Unpaused" shows Running.
                rig.Write("events.txt", "AircraftLoaded SimObjects\\A320\\aircraft.cfg\nFlightLoaded flights\\start.flt\nPause 1\n");
                rig.Tick();
                Assert.Equal("Aircraft: SimObjects\\A320\\aircraft.cfg", rig.Form.labelAircraft.Text);
                Assert.Equal("Flight: flights\\start.flt", rig.Form.labelFlight.Text);
                Assert.Equal("Paused", rig.Form.labelPause.Text);
                rig.Write("events.txt", "Unpaused\n");
                rig.Tick();
                Assert.Equal("Running", rig.Form.labelPause.Text);
            }
        }

        [Fact]
        public void FnxWordsMoveTheControlAndMcduKeysArePressedAndReleased()
        {
            using (var rig = new Rig(true, Rig.AP, Rig.MCDU))
            {
                Global.PlaneSelectionAP = "FNX320";
                Global.PlaneSelectionMCDU = "FNX320";
                // Each pair is a device and a button; a tick follows each click, so every command
                // is sent before the next click.
                foreach (var button in new[] { new[] { 0, 7 }, new[] { 0, 21 }, new[] { 0, 5 }, new[] { 1, 1 } })
                {
                    rig.Click(button[0], button[1]);
                    rig.Tick();
                }
                // Switch-style FNX buttons send a press value and then a release value, while knob
                // button 21 sends one increment expression; the expected strings must match the
                // sent lines exactly.
                Assert.Equal(new[]
                {
                    "2 (>L:S_FCU_ALTITUDE,·Number)", "1 (>L:S_FCU_ALTITUDE,·Number)",
                    "(L:E_FCU_ALTITUDE) 1 + (>L:E_FCU_ALTITUDE)",
                    "1 (>L:S_FCU_AP1,·number)", "0 (>L:S_FCU_AP1,·number)",
                    "1 (>L:S_CDU1_KEY_LSK1L)", "0 (>L:S_CDU1_KEY_LSK1L)",
                }, rig.Received);
            }
        }

        [Fact]
        public void EmptyStringIsNotSent()
        {
            using (var rig = new Rig(true))
            {
                rig.Tick();
                // An empty string and a null string with raised flags send nothing, yet both flags
                // are still lowered.
                Global.sExe = "";
                Global.bInput = true;
                Global.sExeHDGBUG = null;
                Global.bInputHDGBUG = true;
                rig.Tick();
                Assert.Empty(rig.Received);
                Assert.False(Global.bInput || Global.bInputHDGBUG);
            }
        }

        [Fact]
        public void WithoutSimulatorFlagsAreLoweredAndTheLinkRetries()
        {
            using (var rig = new Rig(false))
            {
                Global.sExe = "(>K:AP_MASTER)";
                Global.bInput = true;
                // Without the folder, the tick lowers bInput without sending, and sExe is kept for
                // later.
                rig.Tick();
                Assert.Equal("Simulator not running", rig.Form.labelSim.Text);
                Assert.False(Global.bInput);
                Directory.CreateDirectory(rig.Sim);
                // The folder now exists, but the next tick does not connect yet; a tick after the
                // 3.1 s sleep does.
                rig.Tick();
                Assert.Equal("Simulator not running", rig.Form.labelSim.Text);
                Thread.Sleep(3100);
                rig.Tick();
                Assert.Equal("Simulator connected", rig.Form.labelSim.Text);
                Global.bInput = true;
                rig.Tick();
                Assert.Equal(new[] { "(>K:AP_MASTER)" }, rig.Received);

                // Removing the folder shows the simulator as not running again on the next tick.
                Directory.Delete(rig.Sim, true);
                rig.Tick();
                Assert.Equal("Simulator not running", rig.Form.labelSim.Text);
            }
        }
    }
}
