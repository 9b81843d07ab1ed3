/*
 * Turns the checked entries of the control's rb array into command strings for several aircraft
 * profiles, then hands the string for the selected profile to shared state in FormHUB.Global.
 * sendinfoA and sendinfoAlong first scan rb and overwrite per-profile members such as APFBW320 or
 * APPMDG737, and set a sound flag. They then read FormHUB.Global.PlaneSelectionAP and copy the
 * matching string into sExe with bInput raised, or into sExeFNX with bInputFNX for the FNX
 * profiles. sendinfoAFast only refreshes the stored strings, and sendinfoAoff clears the blink
 * flag. A branch leaves unassigned members holding whatever an earlier call stored, so the scan
 * must come before the dispatch in the same call.
 */
using System.Windows.Forms;
namespace TorroZo
{
    public partial class JoyUC : UserControl
    {
        /// <summary>
        /// Handles only indices 3, 4, 6, 7, 9 and 11, and gives them different strings than
        /// sendinfoA does. At most one branch runs, and the lowest checked index wins. The selected
        /// profile's string is then published exactly as in sendinfoA.
        /// </summary>
        public void sendinfoAlong()
        {
            // rb[3] assigns only the two PMDG strings. Every other profile keeps what an earlier
            // call stored, so with ASOBO320 selected the dispatch below hands over that older
            // string again.
            if (rb[3].Checked == true) { APPMDG737 = "39600 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "22700 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if(rb[4].Checked == true) { APMSFSplane = "(>K:AP_MASTER)"; APFBW320 = "1 (>K:A32NX.FCU_AP_2_PUSH)"; APFNX320 = "(>L:S_FCU_AP2,·number)"; APCRJ = ""; APPMDG737 = "40300 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[6].Checked == true) { APASOBO320 = "2 (>K:ALTITUDE_SLOT_INDEX_SET)"; APMSFSplane = ""; APFBW320 = "1 (>K:A32NX.FCU_ALT_PUSH)"; APFNX320 = "(>L:S_FCU_ALTITUDE,·Number)PUSH"; APCRJ = ""; APPMDG737 = ""; FormHUB.Global.APbuttonsound = true; }
            else if(rb[7].Checked == true) { APASOBO320 = "2 (>K:SPEED_SLOT_INDEX_SET)"; APMSFSplane = "(>K:VOR1_SET)"; APFBW320 = "1 (>H:A320_Neo_FCU_SPEED_PUSH,·Number)"; APFNX320 = "(>L:S_FCU_SPEED,·Number)PUSH"; APCRJ = ""; APPMDG737 = ""; FormHUB.Global.APbuttonsound = true; }
            else if(rb[9].Checked == true) 
            {
                // Unlike its neighbours, this branch sets APPMDG777 and does not touch APASOBO320
                // unless BAROmode matches below.
                APMSFSplane = "(>K:VOR2_SET)";
                // Toggles between two values. BAROmode 0 writes 1 and BAROmode 1 writes 0 into the
                // same variable for both A320 profiles. Any other BAROmode assigns neither string,
                // so the previous ones stay in place.
                if (FormHUB.Global.BAROmode == 0) { APFBW320 = "1 (>L:XMLVAR_Baro1_Mode,·Number)"; APASOBO320 = "1 (>L:XMLVAR_Baro1_Mode,·Number)"; }
                else if (FormHUB.Global.BAROmode == 1) { APFBW320 = "0 (>L:XMLVAR_Baro1_Mode,·Number)"; APASOBO320 = "0 (>L:XMLVAR_Baro1_Mode,·Number)"; }
                // An empty FNX string here means an FNX selection publishes an empty sExeFNX while
                // bInputFNX is still raised.
                APFNX320 = "";
                APCRJ = "1 (>L:ASCRJ_LSP_HPA_IN,·Number)";
                APPMDG737 = "36600 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "19000 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true;
            }
            else if (rb[11].Checked == true) { APASOBO320 = "2 (>K:HEADING_SLOT_INDEX_SET)"; APMSFSplane = "";APFBW320 = "1 (>H:A320_Neo_FCU_HDG_PUSH,·Number)"; APFNX320 = "(>L:S_FCU_HEADING,·Number)PUSH"; APCRJ = ""; APPMDG737 = ""; FormHUB.Global.APbuttonsound = true; }

            // Publishes the string for the profile named in PlaneSelectionAP. The match is exact
            // and case-sensitive, and a name not listed changes neither sExe nor any flag. This
            // also runs when no rb entry is checked, and then it re-sends the strings stored by
            // earlier calls.
            if (FormHUB.Global.PlaneSelectionAP == "MSFS Plane")
            {
                FormHUB.Global.sExe = APMSFSplane;
                FormHUB.Global.bInput = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "ASOBO320")
            {
                FormHUB.Global.sExe = APASOBO320;
                FormHUB.Global.bInput = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FBW320")
            {
                FormHUB.Global.sExe = APFBW320;
                FormHUB.Global.bInput = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FNX320")
            {
                // FNX profiles use their own pair, sExeFNX and bInputFNX, instead of sExe and
                // bInput. The FNX strings end with a word such as PUSH or INC after the bracketed
                // part, and they are passed on unchanged.
                FormHUB.Global.sExeFNX = APFNX320;
                FormHUB.Global.bInputFNX = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FNX319")
            {
                // FNX319 reuses the FNX320 string; there is no separate member for it.
                FormHUB.Global.sExeFNX = APFNX320;
                FormHUB.Global.bInputFNX = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FNX321")
            {
                // FNX321 also shares APFNX320, so all three FNX names send identical commands.
                FormHUB.Global.sExeFNX = APFNX320;
                FormHUB.Global.bInputFNX = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "AEROSOFT CRJ")
            {
                // The CRJ profile goes through the general sExe channel like the non-FNX profiles.
                FormHUB.Global.sExe = APCRJ;
                FormHUB.Global.bInput = true;
            }
             
            else if (FormHUB.Global.PlaneSelectionAP == "PMDG737")
            {
                FormHUB.Global.sExe = APPMDG737;
                FormHUB.Global.bInput = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "PMDG777")
            {
                FormHUB.Global.sExe = APPMDG777;
                FormHUB.Global.bInput = true;
            }             
            else if (FormHUB.Global.PlaneSelectionAP == "Your Setting")
            {
                // For Your Setting nothing is published: sExe is emptied and bInput is lowered, so
                // a stale string is not left waiting behind a raised flag.
                FormHUB.Global.sExe = "";
                FormHUB.Global.bInput = false;
            }
        }
        /// <summary>
        /// Refreshes stored strings for indices 16 to 25 and writes nothing to FormHUB.Global: no
        /// sExe, input flag or sound flag. It is built from five independent groups: 18/19, then
        /// 16/17/20/21, then 22, then 23, then 24/25. Entries from different groups can therefore
        /// all apply in one call, and a later group overwrites shared members.
        /// </summary>
        public void sendinfoAFast()
        {
            // If VSBOOL and FLCBOOL both equal 1.0, the FLC assignment runs second and wins. If
            // neither equals 1.0, APFastMSFSplane keeps its earlier value. Only the MSFS string
            // changes in these two branches.
            if (rb[18].Checked == true) { if (FormHUB.Global.VSBOOL == 1.0) { APFastMSFSplane = "(>K:AP_VS_VAR_INC)"; } if(FormHUB.Global.FLCBOOL == 1.0) { APFastMSFSplane = "(>K:AP_SPD_VAR_INC)"; } }
            else if (rb[19].Checked == true) { if (FormHUB.Global.VSBOOL == 1.0) { APFastMSFSplane = "(>K:AP_VS_VAR_DEC)"; } if(FormHUB.Global.FLCBOOL == 1.0) { APFastMSFSplane = "(>K:AP_SPD_VAR_DEC)"; } }

            // This chain is separate from the one above, so if rb[18] and rb[16] were both
            // checked, this assignment to APFastMSFSplane would replace the vertical-speed one.
            if (rb[16].Checked == true) { APFastMSFSplane = "(>K:AP_OBI2_VAR_INC)"; }
            else if (rb[17].Checked == true) { APFastMSFSplane = "(>K:AP_OBI2_VAR_DEC)"; }
            else if (rb[20].Checked == true) { APFastMSFSplane = "(>K:AP_ALT_VAR_INC)"; APFBW320 = "(>K:AP_ALT_VAR_INC)"; APFNX320 = "(>L:E_FCU_ALTITUDE)INC"; APCRJ = "1 (>L:ASCRJ_FCP_ALT_CHANGE,·Number)"; APPMDG777 = "(>K:AP_ALT_VAR_INC)"; }
            else if (rb[21].Checked == true) { APFastMSFSplane = "(>K:AP_ALT_VAR_DEC)"; APFBW320 = "(>K:AP_ALT_VAR_DEC)"; APFNX320 = "(>L:E_FCU_ALTITUDE)DEC"; APCRJ = "-1 (>L:ASCRJ_FCP_ALT_CHANGE,·Number)"; APPMDG777 = "(>K:AP_ALT_VAR_DEC)"; }
            // No APFastMSFSplane string is set for speed. rb[22] and rb[23] are independent ifs,
            // so if both were checked the decrement strings on the next line would replace these.
            if (rb[22].Checked == true) { APFBW320 = "1 (>K:A32NX.FCU_SPD_INC)"; APFNX320 = "(>L:E_FCU_SPEED)INC"; APCRJ = "1 (>L:ASCRJ_FCP_SPEED_CHANGE,·Number)"; APPMDG777 = "(>K:AP_SPD_VAR_INC)"; }
            if (rb[23].Checked == true) { APFBW320 = "1 (>K:A32NX.FCU_SPD_DEC)"; APFNX320 = "(>L:E_FCU_SPEED)DEC"; APCRJ = "-1 (>L:ASCRJ_FCP_SPEED_CHANGE,·Number)"; APPMDG777 = "(>K:AP_SPD_VAR_DEC)"; }
            // Only rb[24] empties APPMDG737; rb[25] leaves that member as it was.
            if (rb[24].Checked == true) { APFastMSFSplane = "(>K:HEADING_BUG_INC)"; APFBW320 = "(>K:A32NX.FCU_HDG_INC)"; APFNX320 = "(>L:E_FCU_HEADING)INC"; APCRJ = "1 (>L:ASCRJ_FCP_HDG_CHANGE,·Number)"; APPMDG737 = ""; APPMDG777 = "(>K:HEADING_BUG_INC)"; }
            else if (rb[25].Checked == true) { APFastMSFSplane = "(>K:HEADING_BUG_DEC)"; APFBW320 = "(>K:A32NX.FCU_HDG_DEC)"; APFNX320 = "(>L:E_FCU_HEADING)DEC"; APCRJ = "-1 (>L:ASCRJ_FCP_HDG_CHANGE,·Number)"; APPMDG777 = "(>K:HEADING_BUG_DEC)"; }
        }
        /// <summary>
        /// Main button handler. One pass fills the per-profile strings for the checked rb entries
        /// and raises APbuttonsound for indices 1 to 15 or Sknobsound for 16 to 25. It then
        /// publishes the selected profile's string through the same dispatch as sendinfoAlong.
        /// </summary>
        public void sendinfoA()
        {            
            #region APbuttons
            // Indices 1 to 14 form one else-if chain. rb[15] starts a second chain that runs on
            // through rb[25] across the region markers. One entry from each chain can therefore
            // apply in the same call, and the later one overwrites any profile member both assign.
            if (rb[1].Checked == true) { APASOBO320 = "(>H:A320_Neo_FCU_VS_ZERO,·Number)"; APMSFSplane = "(>K:FLIGHT_LEVEL_CHANGE)"; APFBW320 = "1 (>K:A32NX.FCU_VS_PUSH)"; APFNX320 = "(>L:S_FCU_VERTICAL_SPEED)PUSH"; APCRJ = "1 (>L:ASCRJ_FCP_SPEED,·Number)"; APPMDG737 = "39100 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "21300 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[2].Checked == true) { APASOBO320 = ""; APMSFSplane = "(>K:AP_VS_VAR_SET_CURRENT)"; APFBW320 = ""; APFNX320 = ""; APCRJ = ""; APPMDG737 = ""; APPMDG777 = ""; FormHUB.Global.APbuttonsound = true; }
            else if (rb[3].Checked == true) { APASOBO320 = ""; APMSFSplane = "(>K:AP_NAV1_HOLD)"; APFBW320 = "1 (>H:A320_Neo_PFD_BTN_LS_1,·Number) 1 (> H:A320_Neo_PFD_BTN_LS_2,·Number)"; APFNX320 = "(>L:S_FCU_EFIS1_LS,·number)"; APCRJ = "1 (>L:ASCRJ_FCP_NAV,·Number)"; APPMDG737 = "39700 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "21100 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[4].Checked == true) { APASOBO320 = "(>K:AP_MASTER)"; APMSFSplane = "(>K:AP_MASTER)"; APFBW320 = "1 (>K:A32NX.FCU_AP_1_PUSH)"; APFNX320 = "(>L:S_FCU_AP1,·number)"; APCRJ = "1 (>K:AP_MASTER)"; APPMDG737 = "40200 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "20300 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[5].Checked == true)
            { APASOBO320 = ""; APMSFSplane = "(>H:AS1000_VNAV_TOGGLE)";
                // APASOBO320 was just set to empty, so these lines replace it. BAROselector 1
                // writes 0 and BAROselector 0 writes 1. Any other value leaves ASOBO320 empty
                // while APFBW320 keeps its older string.
                if(FormHUB.Global.BAROselector == 1) { APFBW320 = "0 (>L:XMLVAR_BARO_SELECTOR_HPA_1,·Number)"; APASOBO320 = "0 (>L:XMLVAR_BARO_SELECTOR_HPA_1,·Number)"; }
                else if(FormHUB.Global.BAROselector == 0) { APFBW320 = "1 (>L:XMLVAR_BARO_SELECTOR_HPA_1,·Number)"; APASOBO320 = "1 (>L:XMLVAR_BARO_SELECTOR_HPA_1,·Number)"; }
                // The FNX string for this button is fixed and does not depend on BAROselector.
                APFNX320 = "(>L:S_FCU_EFIS1_BARO_MODE,·number)";
                APCRJ = "1 (>L:ASCRJ_FCP_VNAV,·Number)"; APPMDG737 = "38600 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "21200 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true;
            }
            else if (rb[6].Checked == true) { APASOBO320 = "1 (>K:ALTITUDE_SLOT_INDEX_SET)"; APMSFSplane = "(>K:AP_ALT_HOLD)"; APFBW320 = "1 (>K:A32NX.FCU_ALT_PULL)"; APFNX320 = "(>L:S_FCU_ALTITUDE,·Number)PULL"; APCRJ = "1 (>L:ASCRJ_FCP_ALT,·Number)"; APPMDG737 = "39400 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "22600 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[7].Checked == true) { APASOBO320 = "1 (>K:SPEED_SLOT_INDEX_SET)"; APMSFSplane = "(>K:VOR1_SET)"; APFBW320 = "1 (>H:A320_Neo_FCU_SPEED_PULL,·Number)"; APFNX320 = "(>L:S_FCU_SPEED,·Number)PULL"; APCRJ = "1 (>L:ASCRJ_FCP_IAS_MACH,·Number)"; APPMDG737 = "38300 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "20800 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[8].Checked == true) { APASOBO320 = ""; APMSFSplane = "(>K:AP_APR_HOLD)"; APFBW320 = "1 (>H:A320_Neo_FCU_APPR_PUSH,·Number)"; APFNX320 = "(>L:S_FCU_APPR,·number)"; APCRJ = "1 (>L:ASCRJ_FCP_APPR,·Number)"; APPMDG737 = "39300 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "22800 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[9].Checked == true)
            { APMSFSplane = "(>K:VOR2_SET)";
                // Steps the mode cyclically: BAROmode 0 writes 2, 1 writes 3, 2 writes 0 and 3
                // writes 1, which is (BAROmode + 2) mod 4. A value outside 0 to 3 leaves both A320
                // strings unchanged.
                if (FormHUB.Global.BAROmode == 0) { APFBW320 = "2 (>L:XMLVAR_Baro1_Mode,·Number)"; APASOBO320 = "2 (>L:XMLVAR_Baro1_Mode,·Number)"; }
                else if (FormHUB.Global.BAROmode == 1) { APFBW320 = "3 (>L:XMLVAR_Baro1_Mode,·Number)"; APASOBO320 = "3 (>L:XMLVAR_Baro1_Mode,·Number)"; }
                else if (FormHUB.Global.BAROmode == 2) { APFBW320 = "0 (>L:XMLVAR_Baro1_Mode,·Number)"; APASOBO320 = "0 (>L:XMLVAR_Baro1_Mode,·Number)"; }
                else if (FormHUB.Global.BAROmode == 3) { APFBW320 = "1 (>L:XMLVAR_Baro1_Mode,·Number)"; APASOBO320 = "1 (>L:XMLVAR_Baro1_Mode,·Number)"; }
                // The FNX and CRJ strings for rb[9] differ from those in sendinfoAlong, which
                // toggles a different variable for the same index.
                APFNX320 = "(>L:S_FCU_EFIS1_BARO_STD,·number)";
                APCRJ = "1 (>L:ASCRJ_LSP_BARO_STD,·Number)";
                APPMDG737 = "36700 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "19200 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true;
            }
            else if(rb[10].Checked == true) { APMSFSplane = "(>K:AP_ALT_HOLD_OFF)";
                // Flips the increment. A current 100 writes 1000, and a current 1000 writes 100.
                // Any other ALTincrement leaves both A320 strings as they were.
                if (FormHUB.Global.ALTincrement == 100) {
                    APASOBO320 = "1000 (>L:XMLVAR_Autopilot_Altitude_Increment,·Number)";  APFBW320 = "1000 (>L:XMLVAR_Autopilot_Altitude_Increment,·Number)";
                }
                else if (FormHUB.Global.ALTincrement == 1000)
                {
                    APASOBO320 = "100 (>L:XMLVAR_Autopilot_Altitude_Increment,·Number)"; APFBW320 = "100 (>L:XMLVAR_Autopilot_Altitude_Increment,·Number)";
                }
                // The FNX profile gets a fixed string, so only the two A320 profiles depend on
                // ALTincrement.
                APFNX320 = "(>L:S_FCU_ALTITUDE_SCALE,·number)";
                APCRJ = "1 (>L:ASCRJ_FCP_ALT_CANCEL,·Number)"; APPMDG737 = ""; APPMDG777 = ""; FormHUB.Global.APbuttonsound = true;
            }
            else if (rb[11].Checked == true) { APASOBO320 = "1 (>K:HEADING_SLOT_INDEX_SET)"; APMSFSplane = "(>K:AP_HDG_HOLD)"; APFBW320 = "1 (>H:A320_Neo_FCU_HDG_PULL,·Number)"; APFNX320 =  "(>L:S_FCU_HEADING,·Number)PULL"; APCRJ = "1 (>L:ASCRJ_FCP_HDG,·Number)"; APPMDG737 = "39200 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "21800 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[12].Checked == true) { APASOBO320 = "(>K:TOGGLE_FLIGHT_DIRECTOR)"; APMSFSplane = "(>K:TOGGLE_FLIGHT_DIRECTOR)"; APFBW320 = "(>K:TOGGLE_FLIGHT_DIRECTOR)"; APFNX320 = "(>L:S_FCU_EFIS1_FD,·number)"; APCRJ = "1 (>L:ASCRJ_FCP_FD1,·Number)"; APPMDG737 = "37800 1 + (>K:ROTOR_BRAKE) 40700 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "20200 1 + (>K:ROTOR_BRAKE) 23000 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[13].Checked == true) { APASOBO320 = "(>H:A320_Neo_FCU_VS_HOLD,·Number)"; APMSFSplane = "(>K:AP_VS_HOLD)"; APFBW320 = "1 (>K:A32NX.FCU_VS_PULL)"; APFNX320 = "(>L:S_FCU_VERTICAL_SPEED)PULL"; APCRJ = "1 (>L:ASCRJ_FCP_VS,·Number)"; APPMDG737 = "39500 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "22300 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            else if (rb[14].Checked == true) { APASOBO320 = "(>K:AP_LOC_HOLD)"; APMSFSplane = "(>K:YAW_DAMPER_TOGGLE)"; APFBW320 = "1 (>H:A320_Neo_FCU_LOC_PUSH,·Number)"; APFNX320 = "(>L:S_FCU_LOC,·number)"; APCRJ = "1 (>L:ASCRJ_YD1,·Number) 1 (>L:ASCRJ_YD2,·Number)"; APPMDG737 = "100400 1 + (>K:ROTOR_BRAKE)"; APPMDG777 = "21400 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            // For MSFS Plane the heading-bug string goes through its own pair, sExeHDGBUG and
            // bInputHDGBUG. APMSFSplane is then set to null, so the dispatch below gives sExe null
            // rather than this string for that profile. For any other profile only the stored
            // strings change here.
            if(rb[15].Checked == true) { APASOBO320 = ""; if (FormHUB.Global.PlaneSelectionAP == "MSFS Plane") { APMSFSplane = "(>K:HEADING_BUG_SET)"; FormHUB.Global.sExeHDGBUG = APMSFSplane; FormHUB.Global.bInputHDGBUG = true; APMSFSplane = null; } APFBW320 = ""; APFNX320 = ""; APCRJ = "1 (>L:ASCRJ_FCP_HDG_SYNC,·Number)"; APPMDG737 = ""; APPMDG777 = "21900 1 + (>K:ROTOR_BRAKE)"; FormHUB.Global.APbuttonsound = true; }
            #endregion
            #region Big buttons setting
            else if (rb[16].Checked == true) 
            { APASOBO320 = "1 (>K:KOHLSMAN_INC)"; APMSFSplane = "(>K:VOR2_OBI_INC)"; APFBW320 = "1 (>K:KOHLSMAN_INC)"; APFNX320 = "(>L:E_FCU_EFIS1_BARO)INC"; APCRJ = "1 (>K:KOHLSMAN_INC)";
                // Knob branches raise Sknobsound instead of APbuttonsound; the PMDG737 strings
                // follow the same pattern as the button strings with a different added value.
                APPMDG737 = "36500 7 + (>K:ROTOR_BRAKE)";
                APPMDG777 = "1 (>L:CABaroKnob,·number)"; FormHUB.Global.Sknobsound = true;
            }
            else if (rb[17].Checked == true) 
            { APASOBO320 = "1 (>K:KOHLSMAN_DEC)"; APMSFSplane = "(>K:VOR2_OBI_DEC)"; APFBW320 = "1 (>K:KOHLSMAN_DEC)"; APFNX320 = "(>L:E_FCU_EFIS1_BARO)DEC"; APCRJ = "1 (>K:KOHLSMAN_DEC)";
                APPMDG737 = "36500 8 + (>K:ROTOR_BRAKE)";
                APPMDG777 = "-1 (>L:CABaroKnob,·number)"; FormHUB.Global.Sknobsound = true;
            }
            else if (rb[18].Checked == true) { APASOBO320 = "(>K:AP_VS_VAR_INC)"; if (FormHUB.Global.VSBOOL == 1.0) { APMSFSplane = "(>K:AP_VS_VAR_INC)"; } if (FormHUB.Global.FLCBOOL == 1.0) { APMSFSplane = "(>K:AP_SPD_VAR_INC)"; } APFBW320 = "1 (>K:A32NX.FCU_VS_INC)"; APFNX320 = "(>L:E_FCU_VS)INC"; APCRJ = "(>K:AP_VS_VAR_INC)"; APPMDG737 = "(>K:AP_VS_VAR_INC)"; APPMDG777 = "(>K:AP_VS_VAR_INC)"; FormHUB.Global.Sknobsound = true; }
            else if (rb[19].Checked == true) { APASOBO320 = "(>K:AP_VS_VAR_DEC)"; if (FormHUB.Global.VSBOOL == 1.0) { APMSFSplane = "(>K:AP_VS_VAR_DEC)"; } if (FormHUB.Global.FLCBOOL == 1.0) { APMSFSplane = "(>K:AP_SPD_VAR_DEC)"; } APFBW320 = "1 (>K:A32NX.FCU_VS_DEC)"; APFNX320 = "(>L:E_FCU_VS)DEC"; APCRJ = "(>K:AP_VS_VAR_DEC)"; APPMDG737 = "(>K:AP_VS_VAR_DEC)"; APPMDG777 = "(>K:AP_VS_VAR_DEC)"; FormHUB.Global.Sknobsound = true; }
            else if (rb[20].Checked == true) { if (FormHUB.Global.ALTincrement == 100)
                { APASOBO320 = "(>K:AP_ALT_VAR_INC)"; } 
                else if (FormHUB.Global.ALTincrement == 1000)
                {
                    // With a 1000 increment the event string is prefixed with 1000; with 100 it
                    // has no prefix. Any other ALTincrement keeps the previous ASOBO320 string.
                    APASOBO320 = "1000 (>K:AP_ALT_VAR_INC)";
                }
                // These assignments run whatever the increment, so only the ASOBO320 string
                // depends on ALTincrement.
                APMSFSplane = "(>K:AP_ALT_VAR_INC)"; APFBW320 = "(>K:AP_ALT_VAR_INC)"; APFNX320 = "(>L:E_FCU_ALTITUDE)INC"; APCRJ = "1 (>L:ASCRJ_FCP_ALT_CHANGE,·Number)"; APPMDG737 = "(>K:AP_ALT_VAR_INC)"; APPMDG777 = "(>K:AP_ALT_VAR_INC)"; FormHUB.Global.Sknobsound = true;
            }
            else if (rb[21].Checked == true)
            {
                // Mirrors rb[20]: 100 gives the plain decrement event and 1000 gives it with the
                // 1000 prefix; other values keep the earlier string.
                if (FormHUB.Global.ALTincrement == 100) { APASOBO320 = "(>K:AP_ALT_VAR_DEC)"; }
                else if (FormHUB.Global.ALTincrement == 1000)
                {
                    APASOBO320 = "1000 (>K:AP_ALT_VAR_DEC)";
                }
                APMSFSplane = "(>K:AP_ALT_VAR_DEC)"; APFBW320 = "(>K:AP_ALT_VAR_DEC)"; APFNX320 = "(>L:E_FCU_ALTITUDE)DEC"; APCRJ = "-1 (>L:ASCRJ_FCP_ALT_CHANGE,·Number)"; APPMDG737 = "(>K:AP_ALT_VAR_DEC)"; APPMDG777 = "(>K:AP_ALT_VAR_DEC)"; FormHUB.Global.Sknobsound = true;
            }
            else if (rb[22].Checked == true) { APASOBO320 = "1 (>K:AP_SPD_VAR_INC)"; APMSFSplane = "(>K:VOR1_OBI_INC)"; APFBW320 = "1 (>K:A32NX.FCU_SPD_INC)"; APFNX320 = "(>L:E_FCU_SPEED)INC"; APCRJ = "1 (>L:ASCRJ_FCP_SPEED_CHANGE,·Number)"; APPMDG737 = "1 (>K:AP_SPD_VAR_INC)"; APPMDG777 = "1 (>K:AP_SPD_VAR_INC)"; FormHUB.Global.Sknobsound = true; }
            else if (rb[23].Checked == true) { APASOBO320 = "1 (>K:AP_SPD_VAR_DEC)"; APMSFSplane = "(>K:VOR1_OBI_DEC)"; APFBW320 = "1 (>K:A32NX.FCU_SPD_DEC)"; APFNX320 = "(>L:E_FCU_SPEED)DEC"; APCRJ = "-1 (>L:ASCRJ_FCP_SPEED_CHANGE,·Number)"; APPMDG737 = "1 (>K:AP_SPD_VAR_DEC)"; APPMDG777 = "1 (>K:AP_SPD_VAR_DEC)"; FormHUB.Global.Sknobsound = true; }
            else if (rb[24].Checked == true) { APASOBO320 = "(>K:HEADING_BUG_INC)"; APMSFSplane = "(>K:HEADING_BUG_INC)"; APFBW320 = "(>K:A32NX.FCU_HDG_INC)"; APFNX320 = "(>L:E_FCU_HEADING)INC"; APCRJ ="1 (>L:ASCRJ_FCP_HDG_CHANGE,·Number)"; APPMDG737 = "(>K:HEADING_BUG_INC)"; APPMDG777 = "(>K:HEADING_BUG_INC)"; FormHUB.Global.Sknobsound = true; }
            else if (rb[25].Checked == true) { APASOBO320 = "(>K:HEADING_BUG_DEC)"; APMSFSplane = "(>K:HEADING_BUG_DEC)"; APFBW320 = "(>K:A32NX.FCU_HDG_DEC)"; APFNX320 = "(>L:E_FCU_HEADING)DEC"; APCRJ ="-1 (>L:ASCRJ_FCP_HDG_CHANGE,·Number)"; APPMDG737 = "(>K:HEADING_BUG_DEC)"; APPMDG777 = "(>K:HEADING_BUG_DEC)"; FormHUB.Global.Sknobsound = true; }
            #endregion

            // Same dispatch as in sendinfoAlong. After rb[15] with MSFS Plane selected, it assigns
            // the null left in APMSFSplane to sExe and still raises bInput.
            if (FormHUB.Global.PlaneSelectionAP == "MSFS Plane")
            {
                FormHUB.Global.sExe = APMSFSplane;
                FormHUB.Global.bInput = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "ASOBO320")
            {
                FormHUB.Global.sExe = APASOBO320;
                FormHUB.Global.bInput = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FBW320")
            {
                FormHUB.Global.sExe = APFBW320;
                FormHUB.Global.bInput = true;   
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FNX320")
            {
                FormHUB.Global.sExeFNX = APFNX320;
                FormHUB.Global.bInputFNX = true; 
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FNX319")
            {
                FormHUB.Global.sExeFNX = APFNX320;
                FormHUB.Global.bInputFNX = true; 
            }
            else if (FormHUB.Global.PlaneSelectionAP == "FNX321")
            {
                FormHUB.Global.sExeFNX = APFNX320;
                FormHUB.Global.bInputFNX = true; 
            }
            else if (FormHUB.Global.PlaneSelectionAP == "AEROSOFT CRJ")
            {
                FormHUB.Global.sExe = APCRJ;
                FormHUB.Global.bInput = true;
            }
             
            else if (FormHUB.Global.PlaneSelectionAP == "PMDG737")
            {
                // PMDG strings pass through the general channel even when a branch set them to
                // empty.
                FormHUB.Global.sExe = APPMDG737;
                FormHUB.Global.bInput = true;
            }
            else if (FormHUB.Global.PlaneSelectionAP == "PMDG777")
            {
                FormHUB.Global.sExe = APPMDG777;
                FormHUB.Global.bInput = true;
            }             
            else if (FormHUB.Global.PlaneSelectionAP == "Your Setting")
            {
                FormHUB.Global.sExe = "";
                FormHUB.Global.bInput = false;
            }
        }
        /// <summary>
        /// Only lowers FormHUB.Global.APtextblink. It leaves the stored strings, sExe and the input
        /// flags as they are.
        /// </summary>
        public void sendinfoAoff()
        {
            FormHUB.Global.APtextblink = false;
        }
    }
}
