/*
 * Turns the checked entries of rb into command strings for the aircraft named in
 * Global.PlaneSelectionAP. Each string goes into one of Global.sExeAddInputOn0 to 21, and the
 * matching Global.AddInputOn flag is raised. The strings are postfix expressions that write L:
 * variables or send K: events. Several are built from cached switch states held in Global,
 * FormHUB.FNX or FormHUB.PMDG, so a toggle or a step is only built when the current state calls
 * for it. Unchecked entries are never touched: no flag goes back to false and no string is cleared
 * here, so earlier values stay until other code changes them.
 */
using System.Windows.Forms;
using static TorroZo.FormHUB;

namespace TorroZo
{
  public partial class JoyUC : UserControl {
    /// <summary>
    /// Makes one pass over entries 0 to 21 of rb for the selected aircraft. Each branch compares
    /// Global.PlaneSelectionAP with its own literals using ordinal, case-sensitive string ==, so at
    /// most one branch runs on a call. A null or unlisted selection updates no entry, yet
    /// Togglesound is still set at the end. Inside a branch each entry is handled on its own,
    /// except where a string depends on whether another entry is checked.
    /// </summary>
    public void sendinfoAD()
    {
      // Generic branch. Every string here is fixed or guarded by a cached Global value. Entries
      // with no command get an empty string, which overwrites any earlier one while the flag is
      // still raised.
      if (Global.PlaneSelectionAP == "MSFS Plane")
      {
        if (rb[0].Checked)
        {
          Global.sExeAddInputOn0 = "";
          Global.AddInputOn0 = true;
        }
        if (rb[1].Checked)
        {
          Global.sExeAddInputOn1 = "";
          Global.AddInputOn1 = true;
        }
        if (rb[2].Checked)
        {
          Global.sExeAddInputOn2 = "(>K:STROBES_ON)";
          Global.AddInputOn2 = true;
        }
        if (rb[3].Checked)
        {
          Global.sExeAddInputOn3 = "(>K:BEACON_LIGHTS_ON)";
          Global.AddInputOn3 = true;
        }
        if (rb[4].Checked)
        {
          Global.sExeAddInputOn4 = "(>K:NAV_LIGHTS_ON)";
          Global.AddInputOn4 = true;
        }
        if (rb[5].Checked)
        {
          Global.sExeAddInputOn5 = "1 (>K:WING_LIGHTS_ON)";
          Global.AddInputOn5 = true;
        }
        if (rb[6].Checked)
        {
          Global.sExeAddInputOn6 = "1 (>K:LOGO_LIGHTS_ON)";
          Global.AddInputOn6 = true;
        }
        if (rb[7].Checked)
        {
          Global.sExeAddInputOn7 = "";
          Global.AddInputOn7 = true;
        }
        if (rb[8].Checked)
        {
          Global.sExeAddInputOn8 = "1 (>K:LANDING_LIGHTS_ON)";
          Global.AddInputOn8 = true;
        }
        if (rb[9].Checked)
        {
          Global.sExeAddInputOn9 = "1 (>K:TAXI_LIGHTS_ON)";
          Global.AddInputOn9 = true;
        }
        if (rb[10].Checked)
        {
          // The toggle string is only built when the cached seatbelt state is 0. For any other
          // value the flag is still raised but the string keeps its previous contents, so a toggle
          // is only queued from state 0.
          if (Global.SEATBELTBOOL == 0) { Global.sExeAddInputOn10 = "(>K:CABIN_SEATBELTS_ALERT_SWITCH_TOGGLE)"; }
          Global.AddInputOn10 = true;
        }
        if (rb[11].Checked)
        {
          Global.sExeAddInputOn11 = "";
          Global.AddInputOn11 = true;
        }
        if (rb[12].Checked)
        {
          // Same guard pattern as the seatbelt entry, keyed on Global.AntiIceWindow.
          if (Global.AntiIceWindow == 0) { Global.sExeAddInputOn12 = "(>K:TOGGLE_STRUCTURAL_DEICE)"; }
          Global.AddInputOn12 = true;
        }
        if (rb[13].Checked)
        {
          Global.sExeAddInputOn13 = "1 (>K:ANTI_ICE_SET_ENG1) 1 (>K:ANTI_ICE_SET_ENG2)";
          Global.AddInputOn13 = true;
        }
        if (rb[14].Checked)
        {
          Global.sExeAddInputOn14 = "";
          Global.AddInputOn14 = true;
        }
        if (rb[15].Checked)
        {
          Global.sExeAddInputOn15 = "1 (>K:PITOT_HEAT_ON) 2 (>K:PITOT_HEAT_ON)";
          Global.AddInputOn15 = true;
        }
        if (rb[16].Checked)
        {
          Global.sExeAddInputOn16 = "";
          Global.AddInputOn16 = true;
        }
        if (rb[17].Checked)
        {
          Global.sExeAddInputOn17 = "";
          Global.AddInputOn17 = true;
        }
        if (rb[18].Checked)
        {
          // Steps the ND mode up by one in postfix form. NDmode 2 gives "2 1 +
          // (>L:A32NX_EFIS_L_ND_MODE, Number)", which writes 3. The guard stops at 3, so the
          // written value never exceeds 4. At 4 the flag is raised with no new string.
          if (3 >= Global.NDmode) { Global.sExeAddInputOn18 = Global.NDmode + " 1 + (>L:A32NX_EFIS_L_ND_MODE, Number)"; }
          Global.AddInputOn18 = true;
        }
        if (rb[19].Checked)
        {
          Global.sExeAddInputOn19 = "";
          Global.AddInputOn19 = true;
        }
        if (rb[20].Checked)
        {
          Global.sExeAddInputOn20 = "";
          Global.AddInputOn20 = true;
        }
        if (rb[21].Checked)
        {
          Global.sExeAddInputOn21 = "";
          Global.AddInputOn21 = true;
        }
      }
      // This branch matches the FBW branch below entry for entry, except entries 12, 13 and 15,
      // which send simulator K: events here instead of writing A32NX L: variables. A change to a
      // shared entry usually has to be made in both branches.
      if (Global.PlaneSelectionAP == "ASOBO320")
      {
        if (rb[0].Checked)
        {
          Global.sExeAddInputOn0 = "1 (>L:A32NX_BTN_TOCONFIG, Number)";
          Global.AddInputOn0 = true;
        }
        if (rb[1].Checked)
        {
          Global.sExeAddInputOn1 = "1 (>L:PUSH_OVHD_CALLS_ALL, Number)";
          Global.AddInputOn1 = true;
        }
        if (rb[2].Checked)
        {
          Global.sExeAddInputOn2 = "1 (>K:STROBES_ON)";
          Global.AddInputOn2 = true;
        }
        if (rb[3].Checked)
        {
          Global.sExeAddInputOn3 = "(>K:BEACON_LIGHTS_ON)";
          Global.AddInputOn3 = true;
        }
        if (rb[4].Checked)
        {
          Global.sExeAddInputOn4 = "(>K:NAV_LIGHTS_ON)";
          Global.AddInputOn4 = true;
        }
        if (rb[5].Checked)
        {
          Global.sExeAddInputOn5 = "(>K:WING_LIGHTS_ON)";
          Global.AddInputOn5 = true;
        }
        if (rb[6].Checked)
        {
          // Only builds the logo toggle when LOGOBOOL is 0. Otherwise the flag is raised and the
          // earlier string is kept.
          if (Global.LOGOBOOL == 0) { Global.sExeAddInputOn6 = "(>K:TOGGLE_LOGO_LIGHTS)"; }
          Global.AddInputOn6 = true;
        }
        if (rb[7].Checked)
        {
          // Guarded on RWYLIGHTBOOL being 0. It sends the taxi-light toggle twice, once with
          // parameter 2 and once with 3.
          if (Global.RWYLIGHTBOOL == 0) { Global.sExeAddInputOn7 = "2 (>K:TOGGLE_TAXI_LIGHTS) 3 (>K:TOGGLE_TAXI_LIGHTS)"; }
          Global.AddInputOn7 = true;
        }
        if (rb[8].Checked)
        {
          // Entries 8 and 9 are read together. With both checked, entry 8's string also sends
          // LANDING_LIGHTS_ON with 1 and writes 0 to LIGHTING_LANDING_1. With entry 8 alone, only
          // the events with parameters 2 and 3 go out after the retract and lighting variables are
          // zeroed.
          if (rb[9].Checked)
          {
            Global.sExeAddInputOn8 = "0 (>L:LANDING_2_RETRACTED,bool) 0 (>L:LANDING_3_RETRACTED,bool) 0 (>L:LIGHTING_LANDING_2,bool) 0 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_ON) 3 (>K:LANDING_LIGHTS_ON) 1 (>K:LANDING_LIGHTS_ON) 0 (>L:LIGHTING_LANDING_1,bool)"; }
          else if (!rb[9].Checked)
          { Global.sExeAddInputOn8 = "0 (>L:LANDING_2_RETRACTED,bool) 0 (>L:LANDING_3_RETRACTED,bool) 0 (>L:LIGHTING_LANDING_2,bool) 0 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_ON) 3 (>K:LANDING_LIGHTS_ON)"; }
          Global.AddInputOn8 = true;
        }
        if (rb[9].Checked)
        {
          // With entry 8 also checked, this writes 0 to LIGHTING_LANDING_1 and sends
          // LANDING_LIGHTS_ON with 0, matching entry 8's extra writes. Alone, it writes 1 there
          // and sends TAXI_LIGHTS_ON with 1.
          if (rb[8].Checked)
          { Global.sExeAddInputOn9 = "0 (>L:LIGHTING_LANDING_1,bool) 0 (>K:LANDING_LIGHTS_ON)"; }
          else
          { Global.sExeAddInputOn9 = "1 (>L:LIGHTING_LANDING_1,bool) 1 (>K:TAXI_LIGHTS_ON)"; }
          Global.AddInputOn9 = true;
        }
        if (rb[10].Checked)
        {
          // Same state-0 guard as in the generic branch.
          if (Global.SEATBELTBOOL == 0) { Global.sExeAddInputOn10 = "(>K:CABIN_SEATBELTS_ALERT_SWITCH_TOGGLE)"; }
          Global.AddInputOn10 = true;
        }
        if (rb[11].Checked)
        {
          Global.sExeAddInputOn11 = "0 (>L:XMLVAR_SWITCH_OVHD_INTLT_NOSMOKING_POSITION)";
          Global.AddInputOn11 = true;
        }
        if (rb[12].Checked)
        {
          if (Global.AntiIceWindow == 0) { Global.sExeAddInputOn12 = "(>K:TOGGLE_STRUCTURAL_DEICE)"; }
          Global.AddInputOn12 = true;
        }
        if (rb[13].Checked)
        {
          Global.sExeAddInputOn13 = "1 (>K:ANTI_ICE_SET_ENG1) 1 (>K:ANTI_ICE_SET_ENG2)";
          Global.AddInputOn13 = true;
        }
        if (rb[14].Checked)
        {
          Global.sExeAddInputOn14 = "";
          Global.AddInputOn14 = true;
        }
        if (rb[15].Checked)
        {
          Global.sExeAddInputOn15 = "1 (>K:PITOT_HEAT_ON) 2 (>K:PITOT_HEAT_ON)";
          Global.AddInputOn15 = true;
        }
        if (rb[16].Checked)
        {
          // Reads only FBWBat1 yet writes both battery variables to its opposite: 1 writes 0 to
          // both, 0 writes 1 to both. Any other value leaves the string unchanged while the flag
          // is still raised.
          if (Global.FBWBat1 == 1)
          { Global.sExeAddInputOn16 = "0 (>L:A32NX_OVHD_ELEC_BAT_1_PB_IS_AUTO, Bool) 0 (>L:A32NX_OVHD_ELEC_BAT_2_PB_IS_AUTO, Bool)"; }
          else if (Global.FBWBat1 == 0)
          { Global.sExeAddInputOn16 = "1 (>L:A32NX_OVHD_ELEC_BAT_1_PB_IS_AUTO, Bool) 1 (>L:A32NX_OVHD_ELEC_BAT_2_PB_IS_AUTO, Bool)"; }
          Global.AddInputOn16 = true;
        }

        if (rb[17].Checked)
        {
          // Steps ND mode down. NDmode 1 gives "1 1 - ...", which writes 0. At 0 the guard skips
          // the string, so the written value never goes below 0.
          if (1 <= Global.NDmode) { Global.sExeAddInputOn17 = Global.NDmode + " 1 - (>L:A32NX_EFIS_L_ND_MODE, Number)"; }
          Global.AddInputOn17 = true;
        }
        if (rb[18].Checked)
        {
          // Same upper bound as the generic branch: NDmode 3 writes 4, and at 4 the string is left
          // as it was.
          if (3 >= Global.NDmode) { Global.sExeAddInputOn18 = Global.NDmode + " 1 + (>L:A32NX_EFIS_L_ND_MODE, Number)"; }
          Global.AddInputOn18 = true;
        }
        if (rb[19].Checked)
        {
          // Only acts when Global.FBWExtAvailable is 1, and then writes the opposite of
          // FBWExtPower, so 1 becomes 0 and 0 becomes 1. When power is not available, the flag is
          // raised with the earlier string kept.
          if (Global.FBWExtAvailable == 1)
          { if (Global.FBWExtPower == 1) { Global.sExeAddInputOn19 = "0 (> K:TOGGLE_EXTERNAL_POWER)"; }
            else if (Global.FBWExtPower == 0) { Global.sExeAddInputOn19 = "1 (> K:TOGGLE_EXTERNAL_POWER)"; } }
          Global.AddInputOn19 = true;
        }
        if (rb[20].Checked)
        {
          // Range decrement floored like the mode: NDrange 1 writes 0, and at 0 nothing new is
          // built.
          if (1 <= Global.NDrange) { Global.sExeAddInputOn20 = Global.NDrange + " 1 - (>L:A32NX_EFIS_L_ND_RANGE, Number)"; }
          Global.AddInputOn20 = true;
        }
        if (rb[21].Checked)
        {
          // Range increment allowed up to NDrange 4, so the highest value written is 5. For
          // example, 4 gives "4 1 + ...".
          if (Global.NDrange <= 4) { Global.sExeAddInputOn21 = Global.NDrange + " 1 + (>L:A32NX_EFIS_L_ND_RANGE, Number)"; }
          Global.AddInputOn21 = true;
        }
      }
      // A single branch serves three selection strings. Its strings equal those of the "ASOBO320"
      // branch except entries 12, 13 and 15, which write A32NX L: variables directly.
      if (Global.PlaneSelectionAP == "FBW320" || Global.PlaneSelectionAP == "FBW319" || Global.PlaneSelectionAP == "FBW321")
      {
        if (rb[0].Checked)
        {
          Global.sExeAddInputOn0 = "1 (>L:A32NX_BTN_TOCONFIG, Number)";
          Global.AddInputOn0 = true;
        }
        if (rb[1].Checked)
        {
          Global.sExeAddInputOn1 = "1 (>L:PUSH_OVHD_CALLS_ALL, Number)";
          Global.AddInputOn1 = true;
        }
        if (rb[2].Checked)
        {
          Global.sExeAddInputOn2 = "1 (>K:STROBES_ON)";
          Global.AddInputOn2 = true;
        }
        if (rb[3].Checked)
        {
          Global.sExeAddInputOn3 = "(>K:BEACON_LIGHTS_ON)";
          Global.AddInputOn3 = true;
        }
        if (rb[4].Checked)
        {
          Global.sExeAddInputOn4 = "(>K:NAV_LIGHTS_ON)";
          Global.AddInputOn4 = true;
        }
        if (rb[5].Checked)
        {
          Global.sExeAddInputOn5 = "(>K:WING_LIGHTS_ON)";
          Global.AddInputOn5 = true;
        }
        if (rb[6].Checked)
        {
          if (Global.LOGOBOOL == 0) { Global.sExeAddInputOn6 = "(>K:TOGGLE_LOGO_LIGHTS)"; }
          Global.AddInputOn6 = true;
        }
        if (rb[7].Checked)
        {
          if (Global.RWYLIGHTBOOL == 0) { Global.sExeAddInputOn7 = "2 (>K:TOGGLE_TAXI_LIGHTS) 3 (>K:TOGGLE_TAXI_LIGHTS)"; }
          Global.AddInputOn7 = true;
        }
        if (rb[8].Checked)
        {
          // Same pairing of entries 8 and 9 as in the "ASOBO320" branch.
          if (rb[9].Checked)
          {
            Global.sExeAddInputOn8 = "0 (>L:LANDING_2_RETRACTED,bool) 0 (>L:LANDING_3_RETRACTED,bool) 0 (>L:LIGHTING_LANDING_2,bool) 0 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_ON) 3 (>K:LANDING_LIGHTS_ON) 1 (>K:LANDING_LIGHTS_ON) 0 (>L:LIGHTING_LANDING_1,bool)"; }
          else if (!rb[9].Checked)
          { Global.sExeAddInputOn8 = "0 (>L:LANDING_2_RETRACTED,bool) 0 (>L:LANDING_3_RETRACTED,bool) 0 (>L:LIGHTING_LANDING_2,bool) 0 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_ON) 3 (>K:LANDING_LIGHTS_ON)"; }
          Global.AddInputOn8 = true;
        }
        if (rb[9].Checked)
        {
          // Mirrors entry 8's check so both strings agree on LIGHTING_LANDING_1 when both entries
          // are checked.
          if (rb[8].Checked)
          { Global.sExeAddInputOn9 = "0 (>L:LIGHTING_LANDING_1,bool) 0 (>K:LANDING_LIGHTS_ON)"; }
          else
          { Global.sExeAddInputOn9 = "1 (>L:LIGHTING_LANDING_1,bool) 1 (>K:TAXI_LIGHTS_ON)"; }
          Global.AddInputOn9 = true;
        }
        if (rb[10].Checked)
        {
          if (Global.SEATBELTBOOL == 0) { Global.sExeAddInputOn10 = "(>K:CABIN_SEATBELTS_ALERT_SWITCH_TOGGLE)"; }
          Global.AddInputOn10 = true;
        }
        if (rb[11].Checked)
        {
          Global.sExeAddInputOn11 = "0 (>L:XMLVAR_SWITCH_OVHD_INTLT_NOSMOKING_POSITION)";
          Global.AddInputOn11 = true;
        }
        if (rb[12].Checked)
        {
          // Entries 12, 13 and 15 are where this branch departs from the "ASOBO320" one, writing
          // position variables instead of sending events.
          Global.sExeAddInputOn12 = "1 (>L:A32NX_BUTTON_OVHD_ANTI_ICE_WING_POSITION, Bool)";
          Global.AddInputOn12 = true;
        }
        if (rb[13].Checked)
        {
          Global.sExeAddInputOn13 = "1 (>L:A32NX_BUTTON_OVHD_ANTI_ICE_ENG_1_POSITION, Bool) 1 (>L:A32NX_BUTTON_OVHD_ANTI_ICE_ENG_2_POSITION, Bool)";
          Global.AddInputOn13 = true;
        }
        if (rb[14].Checked)
        {
          Global.sExeAddInputOn14 = "";
          Global.AddInputOn14 = true;
        }
        if (rb[15].Checked)
        {
          Global.sExeAddInputOn15 = "1 (>L:A32NX_MAN_PITOT_HEAT, Bool)";
          Global.AddInputOn15 = true;
        }
        if (rb[16].Checked)
        {
          // Same rule as before: both batteries are written to the opposite of the cached FBWBat1
          // value, and values other than 0 or 1 keep the old string.
          if (Global.FBWBat1 == 1)
          { Global.sExeAddInputOn16 = "0 (>L:A32NX_OVHD_ELEC_BAT_1_PB_IS_AUTO, Bool) 0 (>L:A32NX_OVHD_ELEC_BAT_2_PB_IS_AUTO, Bool)"; }
          else if (Global.FBWBat1 == 0)
          { Global.sExeAddInputOn16 = "1 (>L:A32NX_OVHD_ELEC_BAT_1_PB_IS_AUTO, Bool) 1 (>L:A32NX_OVHD_ELEC_BAT_2_PB_IS_AUTO, Bool)"; }
          Global.AddInputOn16 = true;
        }

        if (rb[17].Checked)
        {
          // ND mode is bounded to 0 through 4 and range to 0 through 5, exactly as in the
          // "ASOBO320" branch.
          if (1 <= Global.NDmode) { Global.sExeAddInputOn17 = Global.NDmode + " 1 - (>L:A32NX_EFIS_L_ND_MODE, Number)"; }
          Global.AddInputOn17 = true;
        }
        if (rb[18].Checked)
        {
          if (3 >= Global.NDmode) { Global.sExeAddInputOn18 = Global.NDmode + " 1 + (>L:A32NX_EFIS_L_ND_MODE, Number)"; }
          Global.AddInputOn18 = true;
        }
        if (rb[19].Checked)
        {
          // Only acts when external power is available, and then writes the opposite of
          // FBWExtPower.
          if (Global.FBWExtAvailable == 1)
          {
            if (Global.FBWExtPower == 1) { Global.sExeAddInputOn19 = "0 (> K:TOGGLE_EXTERNAL_POWER)"; }
            else if (Global.FBWExtPower == 0) { Global.sExeAddInputOn19 = "1 (> K:TOGGLE_EXTERNAL_POWER)"; }
          }
          Global.AddInputOn19 = true;
        }
        if (rb[20].Checked)
        {
          if (1 <= Global.NDrange) { Global.sExeAddInputOn20 = Global.NDrange + " 1 - (>L:A32NX_EFIS_L_ND_RANGE, Number)"; }
          Global.AddInputOn20 = true;
        }
        if (rb[21].Checked)
        {
          if (Global.NDrange <= 4) { Global.sExeAddInputOn21 = Global.NDrange + " 1 + (>L:A32NX_EFIS_L_ND_RANGE, Number)"; }
          Global.AddInputOn21 = true;
        }
      }
      // Reads its cached state from FormHUB.FNX instead of Global and writes this aircraft's own
      // L: switch variables. Most entries set a fixed position without any guard.
      if (Global.PlaneSelectionAP == "FNX320" || Global.PlaneSelectionAP == "FNX319" || Global.PlaneSelectionAP == "FNX321")
      {
        if (rb[0].Checked)
        {
          // The parenthesised sum is computed before it is joined to the text, so TO at 0 yields
          // "2 (>L:S_ECAM_TO, Number)".
          Global.sExeAddInputOn0 = (FormHUB.FNX.TO + 2) + " (>L:S_ECAM_TO, Number)";
          Global.AddInputOn0 = true;
        }
        if (rb[1].Checked)
        {
          // Writes S_OH_CALLS_ALL twice, first with CALLALL + 1 and then with CALLALL + 2. The
          // second pair of parentheses is required because it follows a string; without them, +
          // would append the digits of CALLALL and then a separate 2.
          Global.sExeAddInputOn1 = (FormHUB.FNX.CALLALL + 1) + " (>L:S_OH_CALLS_ALL, Number)" + (FormHUB.FNX.CALLALL + 2) + " (>L:S_OH_CALLS_ALL, Number)";
          Global.AddInputOn1 = true;
        }
        if (rb[2].Checked)
        {
          Global.sExeAddInputOn2 = "2 (>L:S_OH_EXT_LT_STROBE)";
          Global.AddInputOn2 = true;
        }
        if (rb[3].Checked)
        {
          Global.sExeAddInputOn3 = "1 (>L:S_OH_EXT_LT_BEACON)";
          Global.AddInputOn3 = true;
        }
        if (rb[4].Checked)
        {
          // Entries 4 and 6 share S_OH_EXT_LT_NAV_LOGO. Either one alone writes 1. With both
          // checked, each writes 2, so the two strings never disagree on the position.
          if (!rb[6].Checked)
          {
            Global.sExeAddInputOn4 = "1 (>L:S_OH_EXT_LT_NAV_LOGO)";
          }
          else if (rb[6].Checked)
          {
            Global.sExeAddInputOn4 = "2 (>L:S_OH_EXT_LT_NAV_LOGO)";
          }
          Global.AddInputOn4 = true;
        }
        if (rb[5].Checked)
        {
          Global.sExeAddInputOn5 = "1 (>L:S_OH_EXT_LT_WING)";
          Global.AddInputOn5 = true;
        }
        if (rb[6].Checked)
        {
          // Mirror of entry 4's check, applying the shared NAV_LOGO rule from the other side.
          if(!rb[4].Checked)
          {
            Global.sExeAddInputOn6 = "1 (>L:S_OH_EXT_LT_NAV_LOGO)";
          }
          else if (rb[4].Checked)
          {
            Global.sExeAddInputOn6 = "2 (>L:S_OH_EXT_LT_NAV_LOGO)";
          }
          Global.AddInputOn6 = true;
        }
        if (rb[7].Checked)
        {
          Global.sExeAddInputOn7 = "1 (>L:S_OH_EXT_LT_RWY_TURNOFF)";
          Global.AddInputOn7 = true;
        }
        if (rb[8].Checked)
        {
           // Writes 2 to the nose variable as well as to both landing variables, and entry 9 below
           // reads entry 8 to match it.
           Global.sExeAddInputOn8 = "2 (>L:S_OH_EXT_LT_LANDING_L, number) 2 (>L:S_OH_EXT_LT_LANDING_R, number) 2 (>L:S_OH_EXT_LT_NOSE)";
           Global.AddInputOn8 = true;
        }
        if (rb[9].Checked)
        {
          // With entry 8 also checked, this writes the same 2 to S_OH_EXT_LT_NOSE so the two
          // strings agree. Alone, it writes 1.
          if (rb[8].Checked)
          {
            Global.sExeAddInputOn9 = "2 (>L:S_OH_EXT_LT_NOSE)";
          }
          else
          {
            Global.sExeAddInputOn9 = "1 (>L:S_OH_EXT_LT_NOSE)";
          }
          Global.AddInputOn9 = true;
        }
        if (rb[10].Checked)
        {
          Global.sExeAddInputOn10 = "1 (>L:S_OH_SIGNS)";
          Global.AddInputOn10 = true;
        }
        if (rb[11].Checked)
        {
          Global.sExeAddInputOn11 = "2 (>L:S_OH_SIGNS_SMOKING)";
          Global.AddInputOn11 = true;
        }
        if (rb[12].Checked)
        {
          Global.sExeAddInputOn12 = "1 (>L:S_OH_PNEUMATIC_WING_ANTI_ICE)";
          Global.AddInputOn12 = true;
        }
        if (rb[13].Checked)
        {
          Global.sExeAddInputOn13 = "1 (>L:S_OH_PNEUMATIC_ENG1_ANTI_ICE) 1 (>L:S_OH_PNEUMATIC_ENG2_ANTI_ICE)";
          Global.AddInputOn13 = true;
        }
        if (rb[14].Checked)
        {
          // Entries 14 and 15 both write 1 to S_OH_PROBE_HEAT.
          Global.sExeAddInputOn14 = "1 (>L:S_OH_PROBE_HEAT)";
          Global.AddInputOn14 = true;
        }
        if (rb[15].Checked)
        {
          Global.sExeAddInputOn15 = "1 (>L:S_OH_PROBE_HEAT)";
          Global.AddInputOn15 = true;
        }
        if (rb[16].Checked)
        {
          // Only acts when both cached battery states match: both 0 writes 1 to each, and both 1
          // writes 0 to each. Mixed states raise the flag without changing the string.
          if (FormHUB.FNX.bat1 == 0 && FormHUB.FNX.bat2 == 0)
          {
            Global.sExeAddInputOn16 = "1 (>L:S_OH_ELEC_BAT1) 1 (>L:S_OH_ELEC_BAT2)";
          }
          else if (FormHUB.FNX.bat1 == 1 && FormHUB.FNX.bat2 == 1)
          {
            Global.sExeAddInputOn16 = "0 (>L:S_OH_ELEC_BAT1) 0 (>L:S_OH_ELEC_BAT2)";
          }
          Global.AddInputOn16 = true;
        }
        if (rb[17].Checked)
        {
          // Decrement floored at 0 as in the A32NX branches, but reading FormHUB.FNX.ndmode. For
          // example, ndmode 2 gives "2 1 - ...", which writes 1.
          if (1 <= FormHUB.FNX.ndmode)
          {
            Global.sExeAddInputOn17 = FormHUB.FNX.ndmode + " 1 - (>L:S_FCU_EFIS1_ND_MODE, number)";
          }
          Global.AddInputOn17 = true;
        }
        if (rb[18].Checked)
        {
          // Increment only up to ndmode 3, so the highest mode written is 4.
          if (FormHUB.FNX.ndmode <= 3)
          {
            Global.sExeAddInputOn18 = FormHUB.FNX.ndmode + " 1 + (>L:S_FCU_EFIS1_ND_MODE, number)";
          }
          Global.AddInputOn18 = true;
        }
        if (rb[19].Checked)
        {
            // No guard: the string is rebuilt on every checked pass as extpwr + 2, so extpwr 0
            // writes 2.
            Global.sExeAddInputOn19 = (FormHUB.FNX.extpwr + 2) + " (>L:S_OH_ELEC_EXT_PWR, Number)";
            Global.AddInputOn19 = true;
        }
        if (rb[20].Checked)
        {
          // Zoom steps follow the A32NX range bounds, writing values from 0 through 5.
          if (1 <= FormHUB.FNX.ndrange)
          {
            Global.sExeAddInputOn20 = FormHUB.FNX.ndrange + " 1 - (>L:S_FCU_EFIS1_ND_ZOOM, number)";
          }
          Global.AddInputOn20 = true;
        }
        if (rb[21].Checked)
        {
          if (FormHUB.FNX.ndrange <= 4)
          {
            Global.sExeAddInputOn21 = FormHUB.FNX.ndrange + " 1 + (>L:S_FCU_EFIS1_ND_ZOOM, number)";
          }
          Global.AddInputOn21 = true;
        }
      }
      // Every action here is a ROTOR_BRAKE event carrying a numeric code. Forms such as "12400 1
      // +" add 1 on the stack before sending, so that one sends 12401. Most entries read a cached
      // value from FormHUB.PMDG and only replace the string when that value is 0.
      if (Global.PlaneSelectionAP == "PMDG737")
      {
        if (rb[0].Checked)
        {
          Global.sExeAddInputOn0 = "";
          Global.AddInputOn0 = true;
        }
        if (rb[1].Checked)
        {
          Global.sExeAddInputOn1 = "";
          Global.AddInputOn1 = true;
        }
        if (rb[2].Checked)
        {
          // Position 50 sends the code once and 100 sends it twice. Any other value leaves the
          // earlier string.
          if (FormHUB.PMDG.position == 50)
          { Global.sExeAddInputOn2 = "12302 (>K:ROTOR_BRAKE)"; }
          else if (FormHUB.PMDG.position == 100)
          { Global.sExeAddInputOn2 = "12302 (>K:ROTOR_BRAKE) 12302 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn2 = true;
        }
        if (rb[3].Checked)
        {
          if (FormHUB.PMDG.collision == 0)
          { Global.sExeAddInputOn3 = "12400 1 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn3 = true;
        }
        if (rb[4].Checked)
        {
          // Builds its event only when position is 50 and entry 2 is unchecked. With both checked,
          // entry 4 raises its flag but keeps its earlier string, leaving the shared position
          // value to entry 2.
          if (FormHUB.PMDG.position == 50 && !rb[2].Checked)
          { Global.sExeAddInputOn4 = "12301 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn4 = true;
        }
        if (rb[5].Checked)
        {
          if (FormHUB.PMDG.wing == 0) { Global.sExeAddInputOn5 = "12501 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn5 = true;
        }
        if (rb[6].Checked)
        {
          if (FormHUB.PMDG.logo == 0) { Global.sExeAddInputOn6 = "12200 1 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn6 = true;
        }
        if (rb[7].Checked)
        {
          // Both runway values must be 0 before the two codes are built. If either is nonzero, the
          // old string stays.
          if (FormHUB.PMDG.rwyL == 0 && FormHUB.PMDG.rwyR == 0) { Global.sExeAddInputOn7 = "11500 1 + (>K:ROTOR_BRAKE) 11600 1 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn7 = true;
        }
        if (rb[8].Checked)
        {
          // Same rule as the runway entry, applied to the left and right landing values.
          if (FormHUB.PMDG.landL == 0 && FormHUB.PMDG.landR == 0)
          { Global.sExeAddInputOn8 = "11300 1 + (>K:ROTOR_BRAKE) 11400 1 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn8 = true;
        }
        if (rb[9].Checked)
        {
          if (FormHUB.PMDG.taxi == 0)
          { Global.sExeAddInputOn9 = "11701 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn9 = true;
        }
        if (rb[10].Checked)
        {
          // Seat value 0 sends the code twice, and 50 sends it once. Other values leave the string
          // as it was.
          if (FormHUB.PMDG.seat == 0)
          { Global.sExeAddInputOn10 = "10401 (>K:ROTOR_BRAKE) 10401 (>K:ROTOR_BRAKE)"; }
          else if (FormHUB.PMDG.seat == 50)
          { Global.sExeAddInputOn10 = "10401 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn10 = true;
        }
        if (rb[11].Checked)
        {
          if (FormHUB.PMDG.chime == 0)
          { Global.sExeAddInputOn11 = "10300 1 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn11 = true;
        }
        if (rb[12].Checked)
        {
          // The anti-ice and probe entries follow the same rule: the string is only replaced when
          // the cached value is 0. Entry 14 sends four codes and entry 15 sends two.
          if (FormHUB.PMDG.AIwing == 0)
          { Global.sExeAddInputOn12 = "15601 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn12 = true;
        }
        if (rb[13].Checked)
        {
          if (FormHUB.PMDG.AIeng == 0)
          { Global.sExeAddInputOn13 = "15701 (>K:ROTOR_BRAKE) 15801 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn13 = true;
        }
        if (rb[14].Checked)
        {
          if (FormHUB.PMDG.AIwindow == 0)
          { Global.sExeAddInputOn14 = "13501 (>K:ROTOR_BRAKE) 13601 (>K:ROTOR_BRAKE) 13801 (>K:ROTOR_BRAKE) 13901 (>K:ROTOR_BRAKE) "; }
          Global.AddInputOn14 = true;
        }
        if (rb[15].Checked)
        {
          if (FormHUB.PMDG.AIprobe == 0)
          { Global.sExeAddInputOn15 = "14001 (>K:ROTOR_BRAKE) 14101 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn15 = true;
        }
        if (rb[16].Checked)
        {
          // Entries 16 to 21 send fixed codes without reading any cached state. Entries 17 and 18
          // differ only in adding 1 or 2 to 35900, and entries 20 and 21 do the same with 36100.
          Global.sExeAddInputOn16 = "36000 1 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn16 = true;
        }
        if (rb[17].Checked)
        {
          Global.sExeAddInputOn17 = "35900 1 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn17 = true;
        }
        if (rb[18].Checked)
        {
          Global.sExeAddInputOn18 = "35900 2 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn18 = true;
        }
        if (rb[19].Checked)
        {
          Global.sExeAddInputOn19 = "36200 1 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn19 = true;
        }
        if (rb[20].Checked)
        {
          Global.sExeAddInputOn20 = "36100 1 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn20 = true;
        }
        if (rb[21].Checked)
        {
          Global.sExeAddInputOn21 = "36100 2 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn21 = true;
        }
      }
      // Also uses ROTOR_BRAKE codes, with cached FormHUB.PMDG values of 0, 50 or 100. Multi-switch
      // entries include one code for each switch still at 0, or repeat a code once per 50 below
      // 100.
      if (Global.PlaneSelectionAP == "PMDG777")
      {
        if (rb[0].Checked)
        {
          Global.sExeAddInputOn0 = "";
          Global.AddInputOn0 = true;
        }
        if (rb[1].Checked)
        {
          Global.sExeAddInputOn1 = "";
          Global.AddInputOn1 = true;
        }
        if (rb[2].Checked)
        {
          // Entries 2 to 6 and 9 each build a single code, and only when their cached value is 0.
          if (FormHUB.PMDG.strobe777 == 0) { Global.sExeAddInputOn2 = "12202 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn2 = true;
        }
        if (rb[3].Checked)
        {
          if (FormHUB.PMDG.beacon777 == 0) { Global.sExeAddInputOn3 = "11400 1 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn3 = true;
        }
        if (rb[4].Checked)
        {
          if (FormHUB.PMDG.nav777 == 0) { Global.sExeAddInputOn4 = "11501 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn4 = true;
        }
        if (rb[5].Checked)
        {
          if (FormHUB.PMDG.wing777 == 0) { Global.sExeAddInputOn5 = "11701 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn5 = true;
        }
        if (rb[6].Checked)
        {
          if (FormHUB.PMDG.logo777 == 0) { Global.sExeAddInputOn6 = "11600 1 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn6 = true;
        }
        if (rb[7].Checked)
        {
          // Each runway light at 0 contributes its code: 11902 for RWYL777 and 12002 for RWYR777.
          // With both at 100, or with any value other than 0 or 100, the string is left as it was.
          if (FormHUB.PMDG.RWYL777 == 0)
          {
            if (FormHUB.PMDG.RWYR777 == 0) { Global.sExeAddInputOn7 = "11902 + (>K:ROTOR_BRAKE) 12002 + (>K:ROTOR_BRAKE)"; }
            else if (FormHUB.PMDG.RWYR777 == 100) { Global.sExeAddInputOn7 = "11902 + (>K:ROTOR_BRAKE)"; }
          }
          else if (FormHUB.PMDG.RWYL777 == 100 && FormHUB.PMDG.RWYR777 == 0)
          { Global.sExeAddInputOn7 = "12002 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn7 = true;
        }
        if (rb[8].Checked)
        {
          // Three lights, each contributing its code when at 0: 2202 for landL777, 2302 for
          // landN777 and 2402 for landR777. For example, L 100, N 0 and R 0 give the 2302 and 2402
          // codes. All three at 100 leave the string unchanged.
          if (FormHUB.PMDG.landL777 == 0)
          {
            if (FormHUB.PMDG.landN777 == 0)
            {
              if (FormHUB.PMDG.landR777 == 0) { Global.sExeAddInputOn8 = "2202 + (>K:ROTOR_BRAKE) 2302 + (>K:ROTOR_BRAKE) 2402 + (>K:ROTOR_BRAKE)"; }
              else if (FormHUB.PMDG.landR777 == 100) { Global.sExeAddInputOn8 = "2202 + (>K:ROTOR_BRAKE) 2302 + (>K:ROTOR_BRAKE)"; }
            }
            else if (FormHUB.PMDG.landN777 == 100)
            {
              if (FormHUB.PMDG.landR777 == 0) { Global.sExeAddInputOn8 = "2202 + (>K:ROTOR_BRAKE) 2402 + (>K:ROTOR_BRAKE)"; }
              else if (FormHUB.PMDG.landR777 == 100) { Global.sExeAddInputOn8 = "2202 + (>K:ROTOR_BRAKE)"; }
            }
          }
          else if (FormHUB.PMDG.landL777 == 100)
          {
            if (FormHUB.PMDG.landN777 == 100) {
              if (FormHUB.PMDG.landR777 == 0) { Global.sExeAddInputOn8 = "2402 + (>K:ROTOR_BRAKE)"; }
            }
            else if (FormHUB.PMDG.landN777 == 0) {
              if (FormHUB.PMDG.landR777 == 0) { Global.sExeAddInputOn8 = "2302 + (>K:ROTOR_BRAKE) 2402 + (>K:ROTOR_BRAKE)"; }
              else if (FormHUB.PMDG.landR777 == 100) { Global.sExeAddInputOn8 = "2302 + (>K:ROTOR_BRAKE)"; }
            }
          }
          Global.AddInputOn8 = true;
        }
        if (rb[9].Checked)
        {
          if (FormHUB.PMDG.taxi777 == 0) { Global.sExeAddInputOn9 = "12101 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn9 = true;
        }
        if (rb[10].Checked)
        {
          // Seat value 0 repeats the code twice and 50 repeats it once. The smoke and wing
          // anti-ice entries below follow the same counts.
          if (FormHUB.PMDG.seat777 == 0) { Global.sExeAddInputOn10 = "3002 (>K:ROTOR_BRAKE) 3002 (>K:ROTOR_BRAKE)"; }
          else if (FormHUB.PMDG.seat777 == 50) { Global.sExeAddInputOn10 = "3002 (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn10 = true;
        }
        if (rb[11].Checked)
        {
          if (FormHUB.PMDG.smoke777 == 0) { Global.sExeAddInputOn11 = "2902 + (>K:ROTOR_BRAKE) 2902 + (>K:ROTOR_BRAKE)"; }
          else if (FormHUB.PMDG.smoke777 == 50) { Global.sExeAddInputOn11 = "2902 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn11 = true;
        }
        if (rb[12].Checked)
        {
          if (FormHUB.PMDG.AIwing777 == 0) { Global.sExeAddInputOn12 = "11102 + (>K:ROTOR_BRAKE) 11102 + (>K:ROTOR_BRAKE)"; }
          else if (FormHUB.PMDG.AIwing777 == 50) { Global.sExeAddInputOn12 = "11102 + (>K:ROTOR_BRAKE)"; }
          Global.AddInputOn12 = true;
        }
        if (rb[13].Checked)
        {
          // Each engine contributes (100 - value) / 50 copies of its code: 11202 for AIengL777 and
          // 11302 for AIengR777. L at 0 and R at 50 give two of 11202 and one of 11302. Both at
          // 100 leave the string unchanged.
          if (FormHUB.PMDG.AIengL777 == 0)
          {
            if (FormHUB.PMDG.AIengR777 == 0) { Global.sExeAddInputOn13 = "11202 + (>K:ROTOR_BRAKE) 11302 + (>K:ROTOR_BRAKE) 11202 + (>K:ROTOR_BRAKE) 11302 + (>K:ROTOR_BRAKE)"; }
            else if (FormHUB.PMDG.AIengR777 == 50) { Global.sExeAddInputOn13 = "11202 + (>K:ROTOR_BRAKE) 11202 + (>K:ROTOR_BRAKE) 11302 + (>K:ROTOR_BRAKE)"; }
            else if (FormHUB.PMDG.AIengR777 == 100) { Global.sExeAddInputOn13 = "11202 + (>K:ROTOR_BRAKE) 11202 + (>K:ROTOR_BRAKE)"; }
          }
          else if (FormHUB.PMDG.AIengL777 == 50)
          {
            if (FormHUB.PMDG.AIengR777 == 0) { Global.sExeAddInputOn13 = "11202 + (>K:ROTOR_BRAKE) 11302 + (>K:ROTOR_BRAKE) 11302 + (>K:ROTOR_BRAKE)"; }
            else if (FormHUB.PMDG.AIengR777 == 50) { Global.sExeAddInputOn13 = "11202 + (>K:ROTOR_BRAKE) 11302 + (>K:ROTOR_BRAKE)"; }
            else if (FormHUB.PMDG.AIengR777 == 100) { Global.sExeAddInputOn13 = "11202 + (>K:ROTOR_BRAKE)"; }
          }
          else if (FormHUB.PMDG.AIengL777 == 100)
          {
            if (FormHUB.PMDG.AIengR777 == 0) { Global.sExeAddInputOn13 = "11302 + (>K:ROTOR_BRAKE) 11302 + (>K:ROTOR_BRAKE)"; }
            else if (FormHUB.PMDG.AIengR777 == 50) { Global.sExeAddInputOn13 = "11302 + (>K:ROTOR_BRAKE)"; }
          }
          Global.AddInputOn13 = true;
        }
        if (rb[14].Checked)
        {
          // Four window values, each contributing its code when at 0: 4502 for AIwindowLS777, 4602
          // for LF, 4702 for RS and 4802 for RF. For example, LS 100, LF 0, RS 0 and RF 100 give
          // 4602 and 4702. All four at 100, or any value outside 0 and 100, leave the string
          // unchanged.
          if (FormHUB.PMDG.AIwindowLS777 == 0)
          {
            if (FormHUB.PMDG.AIwindowLF777 == 0)
            {
              if (FormHUB.PMDG.AIwindowRS777 == 0)
              {
                if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)"; }
                else if (FormHUB.PMDG.AIwindowRF777 == 100) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE)"; }
              }
              else if (FormHUB.PMDG.AIwindowRS777 == 100)
              {
                if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)"; }
                else if (FormHUB.PMDG.AIwindowRF777 == 100) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE)"; }
              }
            }
            else if (FormHUB.PMDG.AIwindowLF777 == 100)
            {
              if (FormHUB.PMDG.AIwindowRS777 == 0)
              {
                if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)"; }
                else if (FormHUB.PMDG.AIwindowRF777 == 100) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE)"; }
              }
              else if (FormHUB.PMDG.AIwindowRS777 == 100)
              {
                if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)"; }
                else if (FormHUB.PMDG.AIwindowRF777 == 100) { Global.sExeAddInputOn14 = "4502 (>K:ROTOR_BRAKE)"; }
              }
            }
          }
          else if (FormHUB.PMDG.AIwindowLS777 == 100)
          {
            if (FormHUB.PMDG.AIwindowLF777 == 0)
            {
              if (FormHUB.PMDG.AIwindowRS777 == 0)
              {
                if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)"; }
                else if (FormHUB.PMDG.AIwindowRF777 == 100) { Global.sExeAddInputOn14 = "4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE)"; }
              }
              else if (FormHUB.PMDG.AIwindowRS777 == 100)
              {
                if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4602 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)"; }
                else if (FormHUB.PMDG.AIwindowRF777 == 100) { Global.sExeAddInputOn14 = "4602 (>K:ROTOR_BRAKE)"; }
              }
            }
            else if (FormHUB.PMDG.AIwindowLF777 == 100)
            {
              if (FormHUB.PMDG.AIwindowRS777 == 0)
              {
                if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)"; }
                else if (FormHUB.PMDG.AIwindowRF777 == 100) { Global.sExeAddInputOn14 = "4702 (>K:ROTOR_BRAKE)" ; }
              }
              else if (FormHUB.PMDG.AIwindowRS777 == 100)
              {
                 if (FormHUB.PMDG.AIwindowRF777 == 0) { Global.sExeAddInputOn14 = "4802 (>K:ROTOR_BRAKE)"; }
              }
            }
          }
          Global.AddInputOn14 = true;
        }
        if (rb[15].Checked)
        {
          Global.AddInputOn15 = true;
        }
        if (rb[16].Checked)
        {
          // Entries 16 to 21 are fixed codes with no state read. Entries 17 and 18 differ only in
          // the last digit of the code, as do entries 20 and 21.
          Global.sExeAddInputOn16 = "18602 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn16 = true;
        }
        if (rb[17].Checked)
        {
          Global.sExeAddInputOn17 = "18501 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn17 = true;
        }
        if (rb[18].Checked)
        {
          Global.sExeAddInputOn18 = "18502 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn18 = true;
        }
        if (rb[19].Checked)
        {
          Global.sExeAddInputOn19 = "18802 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn19 = true;
        }
        if (rb[20].Checked)
        {
          Global.sExeAddInputOn20 = "18701 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn20 = true;
        }
        if (rb[21].Checked)
        {
          Global.sExeAddInputOn21 = "18702 + (>K:ROTOR_BRAKE)";
          Global.AddInputOn21 = true;
        }
      }
      // Writes fixed values to L: variables without reading any cached state, so each entry's
      // string is rebuilt identically on every pass.
      if (Global.PlaneSelectionAP == "AEROSOFT CRJ")
      {
        if (rb[0].Checked)
        {
          Global.sExeAddInputOn0 = "";
          Global.AddInputOn0 = true;
        }
        if (rb[1].Checked)
        {
          Global.sExeAddInputOn1 = "";
          Global.AddInputOn1 = true;
        }
        if (rb[2].Checked)
        {
          Global.sExeAddInputOn2 = "1 (>L:ASCRJ_EXTL_STROBE, Number)";
          Global.AddInputOn2 = true;
        }
        if (rb[3].Checked)
        {
          Global.sExeAddInputOn3 = "1 (>L:ASCRJ_EXTL_BEACON, Number)";
          Global.AddInputOn3 = true;
        }
        if (rb[4].Checked)
        {
          Global.sExeAddInputOn4 = "1 (>L:ASCRJ_EXTL_NAV, Number)"; 
          Global.AddInputOn4 = true;
        }
        if (rb[5].Checked)
        {
          Global.sExeAddInputOn5 = "1 (>L:ASCRJ_EXTL_WING, Number)";
          Global.AddInputOn5 = true;
        }
        if (rb[6].Checked)
        {
          Global.sExeAddInputOn6 = "1 (>L:ASCRJ_EXTL_LOGO, Number)";
          Global.AddInputOn6 = true;
        }
        if (rb[7].Checked)
        {
          Global.sExeAddInputOn7 = "0 (>L:ASCRJ_OVHD_EMER_LTS, Number)";
          Global.AddInputOn7 = true;
        }
        if (rb[8].Checked)
        { 
         Global.sExeAddInputOn8 = "1 (>L:ASCRJ_OVHD_LDG_LEFT, Number) 1 (>L:ASCRJ_OVHD_LDG_NOSE, Number) 1 (>L:ASCRJ_OVHD_LDG_RIGHT, Number)";
          Global.AddInputOn8 = true;
        }
        if (rb[9].Checked)
        {
          Global.sExeAddInputOn9 = "1 (> L:ASCRJ_OVHD_TAXI, Number)";
          Global.AddInputOn9 = true;
        }
        if (rb[10].Checked)
        {
          Global.sExeAddInputOn10 = "2 (>L:ASCRJ_OVHD_SEAT_BELTS, Number)";
          Global.AddInputOn10 = true;
        }
        if (rb[11].Checked)
        {
          Global.sExeAddInputOn11 = "2 (>L:ASCRJ_OVHD_NO_SMOKING, Number)";
          Global.AddInputOn11 = true;
        }
        if (rb[12].Checked)
        {
          Global.sExeAddInputOn12 = "1 (>L:ASCRJ_AICE_WING, Number)";
          Global.AddInputOn12 = true;
        }
        if (rb[13].Checked)
        {
          Global.sExeAddInputOn13 = "1 (>L:ASCRJ_AICE_COWL_L, Number) 1 (>L:ASCRJ_AICE_COWL_R, Number)";
          Global.AddInputOn13 = true;
        }
        if (rb[14].Checked)
        {
          Global.sExeAddInputOn14 = "1 (>L:ASCRJ_AICE_WSHLD_L, Number) 1 (>L:ASCRJ_AICE_WSHLD_R, Number)";
          Global.AddInputOn14 = true;
        }
        if (rb[15].Checked)
        {
              Global.sExeAddInputOn15 = "1 (>L:ASCRJ_AICE_PHEAT_L, Number) 1 (>L:ASCRJ_AICE_PHEAT_R, Number)"; 
          Global.AddInputOn15 = true;
        }
        if (rb[16].Checked)
        {
          Global.sExeAddInputOn16 = "1 (>L:ASCRJ_LSP_RDR, Number)";
          Global.AddInputOn16 = true;
        }
        if (rb[17].Checked)
        {
          // Stepping back writes -1 and stepping forward writes 1 to the same change variable. No
          // current mode or range is read here, so no bound is applied, unlike the A32NX and FNX
          // branches.
          Global.sExeAddInputOn17 = "-1 (>L:ASCRJ_LSP_FORMAT_CHANGE, Number)";
          Global.AddInputOn17 = true;
        }
        if (rb[18].Checked)
        {
          Global.sExeAddInputOn18 = "1 (>L:ASCRJ_LSP_FORMAT_CHANGE, Number)";
          Global.AddInputOn18 = true;
        }
        if (rb[19].Checked)
        {
          Global.sExeAddInputOn19 = "1 (>L:ASCRJ_LSP_TERR, Number)";
          Global.AddInputOn19 = true;
        }
        if (rb[20].Checked)
        {
          // Range entries 20 and 21 use the same -1 and 1 pattern on RANGE_CHANGE.
          Global.sExeAddInputOn20 = "-1 (>L:ASCRJ_LSP_RANGE_CHANGE, Number)";
          Global.AddInputOn20 = true;
        }
        if (rb[21].Checked)
        {
          Global.sExeAddInputOn21 = "1 (>L:ASCRJ_LSP_RANGE_CHANGE, Number)";
          Global.AddInputOn21 = true;
        }
      }
      // Set on every call, whichever branch ran, even when no entry was checked or no branch
      // matched the selection.
      Global.Togglesound = true;
    }
  }
}
