/*
 * Drives the main window's button handlers by rewriting the device file and polling each joystick
 * control, then checks the static fields of FormHUB.Global that the handlers set: command strings,
 * send flags, and blink and sound flags. Each Rig resets every bool field of Global and both plane
 * selections, so each test starts from the same state. The window's timer is stopped, so nothing
 * is sent and raised flags stay up until a test lowers them itself. A press holds until the next
 * Press call, so a press and its release are two file writes, each followed by a Poll.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TorroZo.FormHUB;

namespace TorroZo.Tests
{
    /// <summary>Buttons pressed in the device file reach their handlers through the window's poll.</summary>
    public class PanelTests
    {
        /// <summary>
        /// The device's control holds one group, and that group holds one radio button per device
        /// button in order, so button 5 is child index 4.
        /// </summary>
        private static bool Shown(Rig rig, int device, int button)
        {
            return ((RadioButton)rig.Form.joys[device].Controls[0].Controls[button - 1]).Checked;
        }

        [Fact]
        public void AutopilotShortAndLongPress()
        {
            using (var rig = new Rig(false, Rig.AP))
            {
                // Choosing the aircraft in the combo is expected to set Global.PlaneSelectionAP
                // through the combo, as the next assert checks.
                rig.Form.comboAP.SelectedItem = "FBW320";
                Assert.Equal("FBW320", Global.PlaneSelectionAP);
                // On press, the AP5 button is shown and the text blinks, but the command is set
                // only when the button is released.
                rig.Press(0, 5);
                rig.Poll();
                Assert.True(Shown(rig, 0, 5));
                Assert.True(Global.APtextblink);
                // bInput is lowered by hand, so the assert after release proves that the release
                // raised it.
                Global.bInput = false;
                rig.Press(0);
                rig.Poll();
                Assert.False(Shown(rig, 0, 5));
                Assert.False(Global.APtextblink);
                Assert.True(Global.bInput);
                Assert.Equal("1 (>K:A32NX.FCU_AP_1_PUSH)", Global.sExe);

                // The same button held for more than the 1100 ms sleep is expected to send the
                // AP_2 command instead of AP_1, so the handler times how long the button was held.
                rig.Press(0, 5);
                rig.Poll();
                Thread.Sleep(1100);
                rig.Press(0);
                rig.Poll();
                Assert.Equal("1 (>K:A32NX.FCU_AP_2_PUSH)", Global.sExe);
            }
        }

        [Fact]
        public void AutopilotKnobFastTurnCountsEachDirectionApart()
        {
            using (var rig = new Rig(false, Rig.AP))
            {
                // The first three clicks of button 25 each set sExe and leave bInputfast low; the
                // fourth raises bInputfast and puts the command in sExeFast. sExe is cleared
                // beforehand to prove that the fast turn leaves it untouched.
                Global.bInputfast = false;
                rig.Click(0, 25);
                Assert.Equal("(>K:HEADING_BUG_INC)", Global.sExe);
                Assert.False(Global.bInputfast);
                rig.Click(0, 25);
                rig.Click(0, 25);
                Assert.False(Global.bInputfast);
                Global.sExe = null;
                rig.Click(0, 25);
                Assert.True(Global.bInputfast);
                Assert.Equal("(>K:HEADING_BUG_INC)", Global.sExeFast);
                Assert.Null(Global.sExe);

                // One click in the other direction (button 26) does not continue the count of
                // button 25 and sends a normal single step.
                Global.bInputfast = false;
                rig.Click(0, 26);
                Assert.False(Global.bInputfast);
                Assert.Equal("(>K:HEADING_BUG_DEC)", Global.sExe);
                // After the 200 ms pause, one more click of 25 is still expected not to raise the
                // fast flag.
                Thread.Sleep(200);
                rig.Click(0, 25);
                Assert.False(Global.bInputfast);
            }
        }

        [Fact]
        public void AutopilotFastTurnLeavesTheFnxStringItsDirection()
        {
            using (var rig = new Rig(false, Rig.AP))
            {
                Global.PlaneSelectionAP = "FNX320";
                // The heading knob runs after the speed knob, so the second assert proves that the
                // string was replaced rather than left over from the first pass.
                foreach (var knob in new[] { new { Button = 23, Code = "(>L:E_FCU_SPEED)INC" }, new { Button = 26, Code = "(>L:E_FCU_HEADING)DEC" } })
                {
                    for (int i = 0; i < 4; i++)
                    {
                        rig.Click(0, knob.Button);
                    }
                    // A long press of AP4 sets no FNX string, so it hands on the one the fast turn left.
                    rig.Press(0, 4);
                    rig.Poll();
                    Thread.Sleep(1100);
                    rig.Press(0);
                    rig.Poll();
                    Assert.Equal(knob.Code, Global.sExeFNX);
                }
            }
        }

        [Fact]
        public void AddonSwitchOnAndOff()
        {
            using (var rig = new Rig(false, Rig.ADD))
            {
                Global.AddInputOff2 = false;
                // Buttons 3, 4, 9 and 10 are held together; 9 and 10 are shown, channel 2 is
                // raised with strobes on, and the beacon command lands in slot 3.
                rig.Press(0, 3, 4, 9, 10);
                rig.Poll();
                Assert.True(Shown(rig, 0, 9) && Shown(rig, 0, 10));
                Assert.True(Global.AddInputOn2);
                Assert.Equal("(>K:STROBES_ON)", Global.sExeAddInputOn2);
                Assert.Equal("(>K:BEACON_LIGHTS_ON)", Global.sExeAddInputOn3);
                Assert.False(Global.AddInputOff2);
                // Releasing 3 and 4 while 9 and 10 stay held raises the Off2 channel with strobes
                // off.
                rig.Press(0, 9, 10);
                rig.Poll();
                Assert.True(Global.AddInputOff2);
                Assert.Equal("(>K:STROBES_OFF)", Global.sExeAddInputOff2);

                // For this aircraft, button 16 builds one pitot heat command per engine index on
                // press and the matching off commands on release.
                Global.PlaneSelectionAP = "ASOBO320";
                rig.Press(0, 16);
                rig.Poll();
                Assert.Equal("1 (>K:PITOT_HEAT_ON) 2 (>K:PITOT_HEAT_ON)", Global.sExeAddInputOn15);
                rig.Press(0);
                rig.Poll();
                Assert.Equal("1 (>K:PITOT_HEAT_OFF) 2 (>K:PITOT_HEAT_OFF)", Global.sExeAddInputOff15);
            }
        }

        [Fact]
        public void McduKeyFollowsTheChosenAircraftAndSide()
        {
            using (var rig = new Rig(false, Rig.MCDU))
            {
                // With the default "Load Plane" selection, key 1 only blinks the MCDU text and
                // raises no FBW flag.
                Global.bInputFBWmcdu = false;
                rig.Press(0, 1);
                rig.Poll();
                Assert.False(Global.bInputFBWmcdu);
                Assert.True(Global.MCDUtextblink);
                rig.Press(0);
                rig.Poll();
                Assert.False(Global.MCDUtextblink);

                rig.Form.comboMCDU.SelectedItem = "FBW320";
                rig.Click(0, 1);
                Assert.True(Global.bInputFBWmcdu);
                Assert.Equal("(>H:A320_Neo_CDU_1_BTN_L1)", Global.sExeFBWmcdu);

                // Checking the right CDU box sets Global.RightCDUFMC, and with FNX320 the same key
                // then raises the second FNX MCDU flag with the CDU 2 variable.
                rig.Form.comboMCDU.SelectedItem = "FNX320";
                rig.Form.checkRightCDU.Checked = true;
                Assert.True(Global.RightCDUFMC);
                rig.Click(0, 1);
                Assert.True(Global.bInputFNXmcdu2);
                Assert.Equal("(>L:S_CDU2_KEY_LSK1L)", Global.sExeFNXmcdu);
            }
        }

        [Fact]
        public void McduKeyWithoutCommandForTheAircraftSendsNothing()
        {
            using (var rig = new Rig(false, Rig.MCDU))
            {
                // Each pair is an aircraft and a key that has no command for it.
                foreach (var key in new[] { new { Plane = "INIBUILDS300", Button = 18 }, new { Plane = "INIBUILDS320", Button = 18 },
                    new { Plane = "LVFR340", Button = 29 }, new { Plane = "LVFR340", Button = 30 } })
                {
                    rig.Form.comboMCDU.SelectedItem = key.Plane;
                    // Key 1 is clicked first, and the assert still expects the command-less key to
                    // leave sExeFBWmcdu null after it.
                    rig.Click(0, 1);
                    rig.Click(0, key.Button);
                    Assert.Null(Global.sExeFBWmcdu);
                }
            }
        }

        [Fact]
        public void G1000PfdAndMfdPressesAndFastKnobs()
        {
            // Device 0 is the PFD and device 1 is the MFD, in the order given to the Rig.
            using (var rig = new Rig(false, Rig.GP, Rig.GM))
            {
                rig.Press(0, 12);
                rig.Poll();
                Assert.Equal("(>K:AP_MASTER)", Global.sExe);
                // Press rewrites the whole file, so this press also releases PFD button 12.
                rig.Press(1, 3);
                rig.Poll();
                Assert.Equal("(>H:AS1000_MFD_NAV_Switch)", Global.sExe);

                // Four quick clicks on a knob button of either unit raise the fast flag and put
                // that knob's command in sExeFast.
                Global.bInputfast = false;
                for (int i = 0; i < 4; i++)
                {
                    rig.Click(0, 10);
                }
                Assert.True(Global.bInputfast);
                Assert.Equal("(>K:HEADING_BUG_INC)", Global.sExeFast);
                for (int i = 0; i < 4; i++)
                {
                    rig.Click(1, 49);
                }
                Assert.Equal("(>H:AS1000_MFD_CRS_DEC)", Global.sExeFast);
            }
        }
    }
}
