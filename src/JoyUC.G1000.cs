/*
 * Turns the checked state of a panel's radio buttons into simulator command strings and hands them
 * to shared fields on FormHUB.Global. It also builds those radio buttons from a DirectInput
 * joystick. Init must run first: it acquires the device, sizes rb by the device's button count and
 * labels each button with a prefix taken from the device's instance name. sendinfoGP and
 * sendinfoGM walk one else-if chain over rb for the PFD and MFD. Each picks the first checked
 * button's command and one click-sound flag, then publishes the string through sExe and bInput,
 * while four hold buttons go separately through keepsExe and keepbInput. sendinfoFast publishes
 * heading-bug and course commands through sExeFast and bInputfast, and the two sound buttons
 * change the shared soundvolume directly.
 */
using System;
using System.Windows.Forms;
using SharpDX.DirectInput;

namespace TorroZo
{
    public partial class JoyUC : UserControl
    {
       /// <summary>
       /// Clears the shared MCDU text-blink flag; no other shared field is touched, so any pending
       /// command stays as it is.
       /// </summary>
       public void sendinfoMoff()
        {
            FormHUB.Global.MCDUtextblink = false;
        }
        /// <summary>
        /// Picks a command for a held heading-bug or course button and publishes it through
        /// sExeFast and bInputfast, a channel separate from the sExe path used by sendinfoGP and
        /// sendinfoGM. It writes five command fields, of which only APFastMSFSplane is handed on
        /// here.
        /// </summary>
        public void sendinfoFast()
        {
            // Branches are tested in order, and the GP checks come before the GM ones. Each branch
            // needs the button to be checked and its Text to equal the panel's label, so a press
            // on one panel type never picks a command meant for the other. The course branches
            // also need the panel to have buttons 49 and 50, which the autopilot panel lacks.
            if (rb[8].Checked && rb[8].Text == BTNNUMGP) //GP - 3-hold
            {
                // Clearing the four other aircraft fields in every branch means a held button
                // leaves only the MSFS string set, with nothing kept from an earlier branch.
                APFastMSFSplane = "(>K:HEADING_BUG_DEC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            else if (rb[9].Checked && rb[9].Text == BTNNUMGP) //GP - 4-hold
            {
                APFastMSFSplane = "(>K:HEADING_BUG_INC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            else if (rb.Length > 49 && rb[48].Checked && rb[48].Text == BTNNUMGP) //GP CRS-hold
            {
                // Course commands differ by panel: these GP branches send PFD course events and
                // the GM branches below send MFD ones, while the heading-bug commands are the same
                // key events for both.
                APFastMSFSplane = "(>H:AS1000_PFD_CRS_DEC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            else if (rb.Length > 49 && rb[49].Checked && rb[49].Text == BTNNUMGP) //GP CRS-hold
            {
                APFastMSFSplane = "(>H:AS1000_PFD_CRS_INC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            else if (rb[8].Checked && rb[8].Text == BTNNUMGM) //GM - 3-hold
            {
                // Same heading-bug command as the GP branch above; only the label the button must
                // carry differs.
                APFastMSFSplane = "(>K:HEADING_BUG_DEC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            else if (rb[9].Checked && rb[9].Text == BTNNUMGM) //GM - 4-hold
            {
                APFastMSFSplane = "(>K:HEADING_BUG_INC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            else if (rb.Length > 49 && rb[48].Checked && rb[48].Text == BTNNUMGM) //GM CRS-hold
            {
                APFastMSFSplane = "(>H:AS1000_MFD_CRS_DEC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            else if (rb.Length > 49 && rb[49].Checked && rb[49].Text == BTNNUMGM) //GM CRS-hold
            {
                APFastMSFSplane = "(>H:AS1000_MFD_CRS_INC)";
                APFBW320 = "";
                APFNX320 = "";
                APCRJ = "";
                APPMDG737 = "";
            }
            
            // Published even when no branch matched; in that case APFastMSFSplane keeps the value
            // it held before this call, and that value goes out again.
            FormHUB.Global.sExeFast = APFastMSFSplane;
            // The fast-input flag is raised on every call, whatever button is checked.
            FormHUB.Global.bInputfast = true;
            
        }
        /// <summary>
        /// An else-if chain over rb takes the first checked index, sets sExeG1000 and one
        /// click-sound flag, and the result is copied to FormHUB.Global.sExe. Hold buttons 54 to 57
        /// are handled after the chain and can fire in the same call. The hold checks always read
        /// rb[54] to rb[57], so rb needs at least 58 entries. The chain reads up to rb[68] when no
        /// lower button is checked, so then 69 are needed.
        /// </summary>
        public void sendinfoGP()// for G1000 PFD JOYSTICK
        {
            // Buttons 0 and 1 change the shared volume directly and set no command, so sExeG1000
            // keeps its previous value, which an earlier call of this method left empty.
            if (rb[0].Checked) // Sound SET Down
            {
                // Steps down by 3 while the volume is above 2 and by whatever remains otherwise,
                // so it stops at 0: 5 gives 2, then 2 gives 0. At 0 no branch applies and the
                // value stays.
                if (FormHUB.Global.soundvolume > 2)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume - 3;
                }
                else if (FormHUB.Global.soundvolume == 1)
                {
                    FormHUB.Global.soundvolume--;
                }
                else if (FormHUB.Global.soundvolume == 2)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume - 2;
                }

                // The small-knob click is requested even when the volume was already 0 and did not
                // change.
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[1].Checked) // Sound SET Up
            {
                // Steps up by 3 below 98 and by the remainder at 98 and 99: 96 gives 99 and the
                // next press gives 100, while 97 gives 100 at once. At 100 no branch applies and
                // the value stays.
                if (FormHUB.Global.soundvolume < 98)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume + 3;

                }
                else if (FormHUB.Global.soundvolume == 99)
                {
                    FormHUB.Global.soundvolume++;
                }
                else if (FormHUB.Global.soundvolume == 98)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume + 2;
                }
                FormHUB.Global.Sknobsound = true;


            }
            // G1000 PFD NAV
            else if (rb[2].Checked)
            {
                // From here each branch stores one event string, (>K:...) for key events and
                // (>H:...) for H events. It also sets the click flag that matches the control:
                // Switchsound for presses, Lknobsound for large-knob turns and Sknobsound for
                // small-knob turns.
                sExeG1000 = "(>H:AS1000_PFD_NAV_Switch)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[3].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_NAV_Large_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[4].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_NAV_Large_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[5].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_NAV_Small_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[6].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_NAV_Small_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[7].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_NAV_PUSH)";
                FormHUB.Global.Switchsound = true;
            }

             // G1000 PFD AP
            else if (rb[8].Checked)
            {
                // The heading-bug steps are the same key events in the PFD and MFD methods, unlike
                // the panel-specific NAV, COM and softkey events.
                sExeG1000 = "(>K:HEADING_BUG_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[9].Checked)
            {
                sExeG1000 = "(>K:HEADING_BUG_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[10].Checked)
            {
                // Heading-bug sync goes through its own sExeHDGBUG and bInputHDGBUG pair instead
                // of sExe. sExeG1000 is then set to null, so the copy after the chain hands null
                // to sExe while bInput is still raised.
                sExeG1000 = "(>K:HEADING_BUG_SET)";
                FormHUB.Global.sExeHDGBUG = sExeG1000;
                FormHUB.Global.bInputHDGBUG = true;
                sExeG1000 = null;
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[11].Checked)
            {
                sExeG1000 = "(>K:AP_MASTER)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[12].Checked)
            {
                sExeG1000 = "(>K:TOGGLE_FLIGHT_DIRECTOR)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[13].Checked)
            {
                sExeG1000 = "(>K:AP_HDG_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[14].Checked)
            {
                sExeG1000 = "(>K:AP_ALT_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[15].Checked)
            {
                sExeG1000 = "(>K:AP_NAV1_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[16].Checked)
            {
                sExeG1000 = "(>H:AS1000_VNAV_TOGGLE)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[17].Checked)
            {
                sExeG1000 = "(>K:AP_APR_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[18].Checked)
            {
                sExeG1000 = "(>K:AP_BC_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[19].Checked)
            {
                sExeG1000 = "(>K:AP_PANEL_VS_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[20].Checked)
            {
                // The vertical speed or the speed target is raised, depending on which mode flag
                // is 1. The checks are separate ifs, so when both are 1 the speed command, written
                // second, wins. When neither is 1, sExeG1000 keeps its prior value and only the
                // click sound is set.
                if (FormHUB.Global.VSBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_VS_VAR_INC)";
                }
                if (FormHUB.Global.FLCBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_SPD_VAR_INC)";
                }
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[21].Checked)
            {
                sExeG1000 = "(>K:FLIGHT_LEVEL_CHANGE)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[22].Checked)
            {
                // Same mode choice as button 20, stepping down instead.
                if (FormHUB.Global.VSBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_VS_VAR_DEC)";
                }
                if (FormHUB.Global.FLCBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_SPD_VAR_DEC)";
                }
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[23].Checked)
            {
                // The leading 1000 is pushed before the event in the string, so the event receives
                // it as its argument; buttons 25 and 26 send the same events with no argument.
                sExeG1000 = "1000 (>K:AP_ALT_VAR_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[24].Checked)
            {
                sExeG1000 = "1000 (>K:AP_ALT_VAR_INC)";
                FormHUB.Global.Lknobsound = true;

            }

            else if (rb[25].Checked)
            {
                sExeG1000 = "(>K:AP_ALT_VAR_DEC)";
                FormHUB.Global.Sknobsound = true;

            }

            else if (rb[26].Checked)
            {
                sExeG1000 = "(>K:AP_ALT_VAR_INC)";
                FormHUB.Global.Sknobsound = true;
            }

            // G1000 PFD Bottom
            else if (rb[27].Checked) //for empty button
            {

            }
            else if (rb[28].Checked)
            {
                // Button 27 above has an empty branch: it ends the chain without a command or
                // sound, so the empty sExeG1000 goes out. Buttons 28 to 39 map in order to
                // softkeys 1 to 12, the softkey number being the index minus 27.
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_1)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[29].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_2)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[30].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_3)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[31].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_4)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[32].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_5)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[33].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_6)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[34].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_7)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[35].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_8)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[36].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_9)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[37].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_10)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[38].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_11)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[39].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_SOFTKEYS_12)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[40].Checked)
            {
                // Buttons 40 to 45 follow the NAV group at 2 to 7 for the COM knob: switch, large
                // turns, small turns, then push.
                sExeG1000 = "(>H:AS1000_PFD_COM_Switch)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[41].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_COM_Large_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[42].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_COM_Large_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[43].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_COM_Small_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[44].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_COM_Small_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[45].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_COM_PUSH)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[46].Checked)
            {
                // Baro turns use the large-knob sound, while the course and range turns below use
                // the small one.
                sExeG1000 = "(>H:AS1000_PFD_BARO_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[47].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_BARO_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[48].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_CRS_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[49].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_CRS_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[50].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_CRS_PUSH)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[51].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_RANGE_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[52].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_RANGE_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[53].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_JOYSTICK_PUSH)";
                FormHUB.Global.Switchsound = true;
            }
            //keeping button
            else if (rb[58].Checked)
            {
                // Indices 54 to 57 are not in this chain and are read after it, so a held
                // direction does not stop 58 to 68 from being checked in the same call.
                sExeG1000 = "(>H:AS1000_PFD_DIRECTTO)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[59].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_MENU_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[60].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_PROC_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[61].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_FPL_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[62].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_CLR)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[63].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_ENT_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[64].Checked)
            {
                // The FMS lower knob uses the large-knob sound and the upper knob the small one.
                sExeG1000 = "(>H:AS1000_PFD_FMS_Lower_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[65].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_FMS_Lower_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[66].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_FMS_Upper_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[67].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_FMS_Upper_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[68].Checked)
            {
                sExeG1000 = "(>H:AS1000_PFD_FMS_Upper_PUSH)";
                FormHUB.Global.Switchsound = true;
            }

            // Runs on every call: when nothing in the chain matched, sExe gets whatever sExeG1000
            // held, empty after an earlier call of this method, and bInput is raised anyway.
            FormHUB.Global.sExe = sExeG1000;
            FormHUB.Global.bInput = true;
            // Reset so that a later call with no matching button publishes an empty string rather
            // than this call's command.
            sExeG1000 = "";

            // The four hold directions use the separate keepsExe and keepbInput pair and are
            // independent ifs, so they run even when a chain branch fired. If several are checked,
            // the last in order wins: 55 and 57 together leave the DOWN command. When none is
            // checked, both fields are left untouched.
            if (rb[54].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_PFD_JOYSTICK_LEFT)";
                FormHUB.Global.keepbInput = true;
            }
            if (rb[55].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_PFD_JOYSTICK_UP)";
                FormHUB.Global.keepbInput = true;
            }
            if (rb[56].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_PFD_JOYSTICK_RIGHT)";
                FormHUB.Global.keepbInput = true;
            }
            if (rb[57].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_PFD_JOYSTICK_DOWN)";
                FormHUB.Global.keepbInput = true;
            }
        }
        //--------------------------------------------------------------------------------------------
        public void sendinfoGM() // for G1000 MFD JOYSTICK
        {
            // The MFD method matches sendinfoGP index for index, with MFD events in place of PFD
            // ones where the event names a panel. The volume, heading-bug, autopilot and altitude
            // commands are identical, and the same rb size rules apply.
            if (rb[0].Checked) // Sound SET Down
            {
                if (FormHUB.Global.soundvolume > 2)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume - 3;
                }
                else if (FormHUB.Global.soundvolume == 1)
                {
                    FormHUB.Global.soundvolume--;
                }
                else if (FormHUB.Global.soundvolume == 2)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume - 2;
                }

                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[1].Checked) // Sound SET Up
            {
                if (FormHUB.Global.soundvolume < 98)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume + 3;

                }
                else if (FormHUB.Global.soundvolume == 99)
                {
                    FormHUB.Global.soundvolume++;
                }
                else if (FormHUB.Global.soundvolume == 98)
                {
                    FormHUB.Global.soundvolume = FormHUB.Global.soundvolume + 2;
                }
                FormHUB.Global.Sknobsound = true;


            }
            // G1000 MFD NAV
            else if (rb[2].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_NAV_Switch)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[3].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_NAV_Large_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[4].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_NAV_Large_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[5].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_NAV_Small_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[6].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_NAV_Small_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[7].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_NAV_PUSH)";
                FormHUB.Global.Switchsound = true;
            }

            // G1000 MFD AP
            else if (rb[8].Checked)
            {
                sExeG1000 = "(>K:HEADING_BUG_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[9].Checked)
            {
                sExeG1000 = "(>K:HEADING_BUG_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[10].Checked)
            {
                // As on the PFD, sync goes through sExeHDGBUG, and the null left in sExeG1000
                // reaches sExe below.
                sExeG1000 = "(>K:HEADING_BUG_SET)";
                FormHUB.Global.sExeHDGBUG = sExeG1000;
                FormHUB.Global.bInputHDGBUG = true;
                sExeG1000 = null;
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[11].Checked)
            {
                sExeG1000 = "(>K:AP_MASTER)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[12].Checked)
            {
                sExeG1000 = "(>K:TOGGLE_FLIGHT_DIRECTOR)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[13].Checked)
            {
                sExeG1000 = "(>K:AP_HDG_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[14].Checked)
            {
                sExeG1000 = "(>K:AP_ALT_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[15].Checked)
            {
                sExeG1000 = "(>K:AP_NAV1_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[16].Checked)
            {
                sExeG1000 = "(>H:AS1000_VNAV_TOGGLE)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[17].Checked)
            {
                sExeG1000 = "(>K:AP_APR_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[18].Checked)
            {
                sExeG1000 = "(>K:AP_BC_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[19].Checked)
            {
                sExeG1000 = "(>K:AP_PANEL_VS_HOLD)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[20].Checked)
            {
                // When both VSBOOL and FLCBOOL are 1, the speed command assigned second is the one
                // sent; when neither is 1, no new command is set.
                if(FormHUB.Global.VSBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_VS_VAR_INC)";
                }
                if(FormHUB.Global.FLCBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_SPD_VAR_INC)";
                }
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[21].Checked)
            {
                sExeG1000 = "(>K:FLIGHT_LEVEL_CHANGE)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[22].Checked)
            {
                if (FormHUB.Global.VSBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_VS_VAR_DEC)";
                }
                if (FormHUB.Global.FLCBOOL == 1)
                {
                    sExeG1000 = "(>K:AP_SPD_VAR_DEC)";
                }
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[23].Checked)
            {
                // Carries the 1000 argument; buttons 25 and 26 send the bare events.
                sExeG1000 = "1000 (>K:AP_ALT_VAR_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[24].Checked)
            {
                sExeG1000 = "1000 (>K:AP_ALT_VAR_INC)";
                FormHUB.Global.Lknobsound = true;

            }

            else if (rb[25].Checked)
            {
                sExeG1000 = "(>K:AP_ALT_VAR_DEC)";
                FormHUB.Global.Sknobsound = true;

            }

            else if (rb[26].Checked)
            {
                sExeG1000 = "(>K:AP_ALT_VAR_INC)";
                FormHUB.Global.Sknobsound = true;
            }

            // G1000 MFD Bottom
            else if (rb[27].Checked) //for empty button
            {

            }
            else if (rb[28].Checked)
            {
                // Button 27 above has an empty branch that ends the chain. The softkey number is
                // the index minus 27, so index 28 sends softkey 1 and 39 sends softkey 12.
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_1)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[29].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_2)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[30].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_3)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[31].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_4)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[32].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_5)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[33].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_6)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[34].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_7)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[35].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_8)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[36].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_9)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[37].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_10)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[38].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_11)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[39].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_SOFTKEYS_12)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[40].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_COM_Switch)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[41].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_COM_Large_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[42].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_COM_Large_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[43].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_COM_Small_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[44].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_COM_Small_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[45].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_COM_PUSH)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[46].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_BARO_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[47].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_BARO_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[48].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_CRS_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[49].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_CRS_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[50].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_CRS_PUSH)";
                FormHUB.Global.Switchsound = true;
            }

            else if (rb[51].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_RANGE_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[52].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_RANGE_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[53].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_JOYSTICK_PUSH)";
                FormHUB.Global.Switchsound = true;
            }
            //keeping button
            else if (rb[58].Checked)
            {
                // Indices 54 to 57 are left out of the chain; they are written to keepsExe after
                // it.
                sExeG1000 = "(>H:AS1000_MFD_DIRECTTO)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[59].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_MENU_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[60].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_PROC_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[61].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_FPL_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[62].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_CLR)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[63].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_ENT_Push)";
                FormHUB.Global.Switchsound = true;
            }
            else if (rb[64].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_FMS_Lower_DEC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[65].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_FMS_Lower_INC)";
                FormHUB.Global.Lknobsound = true;
            }
            else if (rb[66].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_FMS_Upper_DEC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[67].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_FMS_Upper_INC)";
                FormHUB.Global.Sknobsound = true;
            }
            else if (rb[68].Checked)
            {
                sExeG1000 = "(>H:AS1000_MFD_FMS_Upper_PUSH)";
                FormHUB.Global.Switchsound = true;
            }

            // Published on every call, as in sendinfoGP; a call with nothing matched sends the
            // empty string left by the previous reset.
            FormHUB.Global.sExe = sExeG1000;
            FormHUB.Global.bInput = true;
            sExeG1000 = "";

            // Independent checks: the last checked of 54 to 57 decides keepsExe, and none checked
            // leaves it unchanged.
            if (rb[54].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_MFD_JOYSTICK_LEFT)";
                FormHUB.Global.keepbInput = true;
            }
            if (rb[55].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_MFD_JOYSTICK_UP)";
                FormHUB.Global.keepbInput = true;
            }
            if (rb[56].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_MFD_JOYSTICK_RIGHT)";
                FormHUB.Global.keepbInput = true;
            }
            if (rb[57].Checked)
            {
                FormHUB.Global.keepsExe = "(>H:AS1000_MFD_JOYSTICK_DOWN)";
                FormHUB.Global.keepbInput = true;
            }
        }



        /// <summary>
        /// Four stopwatches are created with each control instance; a new Stopwatch starts stopped,
        /// with zero elapsed time.
        /// </summary>
        System.Diagnostics.Stopwatch swINC = new System.Diagnostics.Stopwatch();
        System.Diagnostics.Stopwatch swDEC = new System.Diagnostics.Stopwatch();
        System.Diagnostics.Stopwatch swINC2 = new System.Diagnostics.Stopwatch();
        System.Diagnostics.Stopwatch swDEC2 = new System.Diagnostics.Stopwatch();


        //--------------------------------------------------------------------------------------------


        public JoyUC()
        {
            InitializeComponent();
            // longpush is set to one second here; Init does not change it.
            longpush = TimeSpan.FromSeconds(1);
        }

        /// <summary>
        /// Binds the control to one DirectInput device and builds one radio button per device
        /// button. It returns the pixel height the control needs, or 0 if any step throws. It must
        /// run before the sendinfo methods, because it creates rb and sets each button's label; the
        /// array length equals the device's button count.
        /// </summary>
        public int Init(DirectInput pdinput, DeviceInstance di)
        {
            dinput = pdinput;
            // The 10 is the fixed margin in the height formula after the loop; the catch replaces
            // the whole value with 0.
            int height = 10;

            try
            {
                // sticktype is used for the device-type comparisons below, so the label prefix
                // depends on it matching those strings exactly. If InstanceName contains no NUL,
                // IndexOf returns -1 and Substring throws, which makes Init return 0.
                stickname = Statics.RemoveNuls(di.InstanceName);
                sticktype = stickname.Substring(0, di.InstanceName.IndexOf('\0'));
                // If creating or acquiring the device throws, the catch returns 0 and no radio
                // buttons are built.
                stick = new Joystick(dinput, di.InstanceGuid);
                stick.Acquire();
                // ButtonCount sizes rb, so every index the sendinfo methods read must be below it.
                butcount = stick.Capabilities.ButtonCount;
                rb = new RadioButton[butcount];
                var p = stick.Properties;
                // The title is the name cut at the first NUL, a colon, then the vendor and product
                // IDs as four-digit uppercase hex run together: vendor 0x12AB and product 0x3 give
                // 12AB0003.
                groupBox1.Text = stickname.Substring(0, di.InstanceName.IndexOf('\0')) + " : " + p.VendorId.ToString("X4") + p.ProductId.ToString("X4");

                for (int i = 0; i < butcount; i++)
                {
                    // The next lines place button i at column i % 16 and row i / 16: for i = 17
                    // that is x = 6 + 85 = 91 and y = 16 + 20 = 36.
                    RadioButton button = new RadioButton();
                    button.ForeColor = System.Drawing.SystemColors.WindowText;
                    // 16 buttons a row and 20 pixels a row, as the height returned below counts them.
                    button.Location = new System.Drawing.Point(6 + 85 * (i % 16), 16 + 20 * (i / 16));
                    // The buttons only show the panel's state, so several can be checked at once.
                    button.AutoCheck = false;
                    button.AutoSize = true;
                    button.Size = new System.Drawing.Size(85, 18);
                    // The prefix chosen here is the Text that sendinfoFast compares against. An
                    // unknown device gets the plain "B" prefix.
                    if (sticktype == "PU FLIGHT COMPUTER" || sticktype == "PU MCDU" || sticktype == "PU CDU V2")
                    {
                        // Labels are 1-based in every branch: index 0 becomes M1, so the label
                        // number is the index plus one.
                        button.Text = "M" + (i + 1);
                    }
                    else if (sticktype == "PU AUTOPILOT PANEL" || sticktype == "PU AUTOPILOT")
                    {
                        button.Text = "AP" + (i + 1);
                    }
                    else if (sticktype == "PU AUTOPILOT ADDON")
                    {
                        button.Text = "ADD" + (i + 1);

                    }
                    else if (sticktype == "PU G1000 PFD")
                    {
                        // The GP and GM prefixes are what let sendinfoFast tell a PFD button from
                        // an MFD button at the same index.
                        button.Text = "GP" + (i + 1);

                    }
                    else if (sticktype == "PU G1000 MFD")
                    {
                        button.Text = "GM" + (i + 1);

                    }
                    else
                    {
                        button.Text = "B" + (i + 1);
                    }

                    // Stored at the device button's own index, so rb[i] carries label number i +
                    // 1, and added to groupBox1 so it is shown inside the group.
                    this.rb[i] = button;
                    groupBox1.Controls.Add(button);

                }

                // Integer division rounds the row count up: 17 buttons give (17 + 15) / 16 = 2
                // rows and 10 + 16 + 40 = 66, while 0 buttons give no rows and 26.
                height = height + 16 + 20 * ((butcount + 15) / 16);
            }
            catch (Exception)
            {
                // Any failure, such as a name without a NUL or a device that cannot be created or
                // acquired, reports a height of 0 to the caller.
                height = 0;
            }
            return height;
        }
    }
}
