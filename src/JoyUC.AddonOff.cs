/*
 * Turns each unchecked entry of the rb collection into a pending "off" request for the aircraft
 * named in FormHUB.Global.PlaneSelectionAP. sendinfoADoff compares that name against a fixed set
 * of literals and, inside the matching block, walks indices 0 to 21 in order. For each unchecked
 * index it raises FormHUB.Global.AddInputOffN and, for most indices from 2 to 15, stores a command
 * string in sExeAddInputOffN and raises Togglesound. Some strings are chosen from state values on
 * FormHUB.PMDG or FormHUB.Global, or from whether a neighbouring rb entry is still checked. The
 * method only sets flags to true and assigns strings; it never clears either.
 */
using System.Windows.Forms;

namespace TorroZo
{
    public partial class JoyUC : UserControl
    {
        /// <summary>
        /// Runs one pass over indices 0 to 21 for the selected aircraft. The aircraft blocks are
        /// separate if statements rather than an else-if chain, but each compares PlaneSelectionAP
        /// against different literals, so at most one block runs per call. A name that matches none
        /// of them leaves every field untouched. rb must hold at least 22 entries, because every
        /// block reads index 21. A checked entry is skipped entirely, so its flag and its string
        /// keep whatever values they had before the call.
        /// </summary>
        public void sendinfoADoff()
        {
            // Stock-aircraft block. Every non-empty string here fires key events written as
            // "(>K:EVENT)" in the simulator's reverse-Polish calculator syntax, some with a
            // numeric argument pushed in front of the event.
            if (FormHUB.Global.PlaneSelectionAP == "MSFS Plane")
            {
                // Indices 0 and 1 only raise their flag in this block. In no block do they raise
                // Togglesound, whether or not text is also assigned.
                if (!rb[0].Checked)
                {
                    FormHUB.Global.AddInputOff0 = true;
                }

                if (!rb[1].Checked)
                {
                    FormHUB.Global.AddInputOff1 = true;
                }

                if (!rb[2].Checked)
                {
                    // Indices 2 to 15 share a three-step shape: assign the command text, raise the
                    // matching AddInputOff flag, then raise Togglesound. Togglesound is one field
                    // shared by all these indices, so a single unchecked entry in this range is
                    // enough to leave it true after the call.
                    FormHUB.Global.sExeAddInputOff2 = "(>K:STROBES_OFF)";
                    FormHUB.Global.AddInputOff2 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[3].Checked)
                {
                    FormHUB.Global.sExeAddInputOff3 = "(>K:BEACON_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff3 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[4].Checked)
                {
                    FormHUB.Global.sExeAddInputOff4 = "(>K:NAV_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff4 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[5].Checked)
                {
                    // Wing, logo, landing and taxi strings in this block push 1 as the event
                    // argument, while the strobe, beacon and nav strings above send their events
                    // bare.
                    FormHUB.Global.sExeAddInputOff5 = "1 (>K:WING_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff5 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[6].Checked)
                {
                    FormHUB.Global.sExeAddInputOff6 = "1 (>K:LOGO_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff6 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[7].Checked)
                {
                    // Indices 7, 11, 12 and 14 receive empty text in this block but still raise
                    // their flag and Togglesound, like the entries that carry a command.
                    FormHUB.Global.sExeAddInputOff7 = "";
                    FormHUB.Global.AddInputOff7 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[8].Checked)
                {
                    FormHUB.Global.sExeAddInputOff8 = "1 (>K:LANDING_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff8 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[9].Checked)
                {
                    FormHUB.Global.sExeAddInputOff9 = "1 (>K:TAXI_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff9 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[10].Checked)
                {
                    // The seatbelt text is assigned only when SEATBELTBOOL equals 1. For any other
                    // value, sExeAddInputOff10 keeps its earlier contents, yet the flag and
                    // Togglesound are still raised. The event named is a toggle, unlike the
                    // explicit OFF events around it, and the same gate and string reappear in the
                    // ASOBO320 and FBW320 blocks.
                    if (FormHUB.Global.SEATBELTBOOL == 1)
                    {
                        FormHUB.Global.sExeAddInputOff10 = "(>K:CABIN_SEATBELTS_ALERT_SWITCH_TOGGLE)";
                    }

                    FormHUB.Global.AddInputOff10 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[11].Checked)
                {
                    FormHUB.Global.sExeAddInputOff11 = "";
                    FormHUB.Global.AddInputOff11 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[12].Checked)
                {
                    FormHUB.Global.sExeAddInputOff12 = "";
                    FormHUB.Global.AddInputOff12 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[13].Checked)
                {
                    // One string carries both engine anti-ice events, each set with argument 0, so
                    // a single flag covers both engines.
                    FormHUB.Global.sExeAddInputOff13 = "0 (>K:ANTI_ICE_SET_ENG1) 0 (>K:ANTI_ICE_SET_ENG2)";
                    FormHUB.Global.AddInputOff13 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[14].Checked)
                {
                    FormHUB.Global.sExeAddInputOff14 = "";
                    FormHUB.Global.AddInputOff14 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[15].Checked)
                {
                    // Pitot heat off is fired twice in one string, once with argument 1 and once
                    // with argument 2.
                    FormHUB.Global.sExeAddInputOff15 = "1 (>K:PITOT_HEAT_OFF) 2 (>K:PITOT_HEAT_OFF)";
                    FormHUB.Global.AddInputOff15 = true;
                    FormHUB.Global.Togglesound = true;
                }

                // Indices 16 to 21 only raise their flags in every block. No text is assigned to
                // them and Togglesound is not touched.
                if (!rb[16].Checked)
                {
                    FormHUB.Global.AddInputOff16 = true;
                }

                if (!rb[17].Checked)
                {
                    FormHUB.Global.AddInputOff17 = true;
                }

                if (!rb[18].Checked)
                {
                    FormHUB.Global.AddInputOff18 = true;
                }

                if (!rb[19].Checked)
                {
                    FormHUB.Global.AddInputOff19 = true;
                }

                if (!rb[20].Checked)
                {
                    FormHUB.Global.AddInputOff20 = true;
                }

                if (!rb[21].Checked)
                {
                    FormHUB.Global.AddInputOff21 = true;
                }
            }

            // Shares indices 0 to 5, 10 and 13 to 15 with the stock block, apart from a leading 0
            // on the strobe string and no argument on the wing string. Indices 6, 7 and 12 are
            // gated on state values, index 8 depends on rb[9], and indices 9 and 11 write local
            // variables with "(>L:NAME)" terms.
            if (FormHUB.Global.PlaneSelectionAP == "ASOBO320")
            {
                if (!rb[0].Checked)
                {
                    FormHUB.Global.AddInputOff0 = true;
                }

                if (!rb[1].Checked)
                {
                    FormHUB.Global.AddInputOff1 = true;
                }

                if (!rb[2].Checked)
                {
                    FormHUB.Global.sExeAddInputOff2 = "0 (>K:STROBES_OFF)";
                    FormHUB.Global.AddInputOff2 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[3].Checked)
                {
                    FormHUB.Global.sExeAddInputOff3 = "(>K:BEACON_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff3 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[4].Checked)
                {
                    FormHUB.Global.sExeAddInputOff4 = "(>K:NAV_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff4 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[5].Checked)
                {
                    FormHUB.Global.sExeAddInputOff5 = "(>K:WING_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff5 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[6].Checked)
                {
                    // The logo text is assigned only when LOGOBOOL is 1, because the event is a
                    // toggle. Otherwise the old text stays, and the flag and Togglesound are still
                    // raised.
                    if (FormHUB.Global.LOGOBOOL == 1)
                    {
                        FormHUB.Global.sExeAddInputOff6 = "(>K:TOGGLE_LOGO_LIGHTS)";
                    }

                    FormHUB.Global.AddInputOff6 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[7].Checked)
                {
                    // Sent only when RWYLIGHTBOOL is 1: TOGGLE_TAXI_LIGHTS fired twice, with
                    // arguments 2 and 3. With any other value the previous string remains in
                    // sExeAddInputOff7.
                    if (FormHUB.Global.RWYLIGHTBOOL == 1)
                    {
                        FormHUB.Global.sExeAddInputOff7 = "2 (>K:TOGGLE_TAXI_LIGHTS) 3 (>K:TOGGLE_TAXI_LIGHTS)";
                    }

                    FormHUB.Global.AddInputOff7 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[8].Checked)
                {
                    // The landing-off text depends on whether rb[9] is still checked. Both
                    // variants first set LANDING_2_RETRACTED and LANDING_3_RETRACTED to 1, set
                    // LIGHTING_LANDING_2 and LIGHTING_LANDING_3 to 2, and fire LANDING_LIGHTS_OFF
                    // with 2 and 3. With rb[8] unchecked and rb[9] checked, the text also ends
                    // with TAXI_LIGHTS_ON argument 1. With both unchecked, it stops after the
                    // second LANDING_LIGHTS_OFF, and index 9 below adds its own text.
                    if (rb[9].Checked)
                    {
                        FormHUB.Global.sExeAddInputOff8 =
                            "1 (>L:LANDING_2_RETRACTED,bool) 1 (>L:LANDING_3_RETRACTED,bool) 2 (>L:LIGHTING_LANDING_2,bool) 2 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_OFF) 3 (>K:LANDING_LIGHTS_OFF) 1 (>K:TAXI_LIGHTS_ON)";
                    }
                    else
                    {
                        FormHUB.Global.sExeAddInputOff8 =
                            "1 (>L:LANDING_2_RETRACTED,bool) 1 (>L:LANDING_3_RETRACTED,bool) 2 (>L:LIGHTING_LANDING_2,bool) 2 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_OFF) 3 (>K:LANDING_LIGHTS_OFF)";
                    }

                    FormHUB.Global.AddInputOff8 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[9].Checked)
                {
                    // Index 9 writes 2 to LIGHTING_LANDING_1 and then fires both TAXI_LIGHTS_OFF
                    // and LANDING_LIGHTS_OFF with argument 1. Its text therefore also acts on the
                    // landing event with argument 1, which index 8's text never uses in this
                    // block.
                    FormHUB.Global.sExeAddInputOff9 =
                        "2 (>L:LIGHTING_LANDING_1,bool) 1 (>K:TAXI_LIGHTS_OFF) 1 (>K:LANDING_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff9 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[10].Checked)
                {
                    // Same SEATBELTBOOL gate and toggle string as the stock block.
                    if (FormHUB.Global.SEATBELTBOOL == 1)
                    {
                        FormHUB.Global.sExeAddInputOff10 = "(>K:CABIN_SEATBELTS_ALERT_SWITCH_TOGGLE)";
                    }

                    FormHUB.Global.AddInputOff10 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[11].Checked)
                {
                    // The no-smoking text is assigned unconditionally: the local variable
                    // XMLVAR_SWITCH_OVHD_INTLT_NOSMOKING_POSITION is set to 2.
                    FormHUB.Global.sExeAddInputOff11 =
                        "2 (>L:XMLVAR_SWITCH_OVHD_INTLT_NOSMOKING_POSITION)";
                    FormHUB.Global.AddInputOff11 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[12].Checked)
                {
                    // The structural de-ice event is a toggle, so its text is assigned only when
                    // AntiIceWindow is 1. For other values the old text remains, while the flag
                    // and Togglesound are still raised.
                    if (FormHUB.Global.AntiIceWindow == 1)
                    {
                        FormHUB.Global.sExeAddInputOff12 = "(>K:TOGGLE_STRUCTURAL_DEICE)";
                    }

                    FormHUB.Global.AddInputOff12 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[13].Checked)
                {
                    // Same engine anti-ice pair as the stock block, both set with argument 0.
                    FormHUB.Global.sExeAddInputOff13 = "0 (>K:ANTI_ICE_SET_ENG1) 0 (>K:ANTI_ICE_SET_ENG2)";
                    FormHUB.Global.AddInputOff13 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[14].Checked)
                {
                    FormHUB.Global.sExeAddInputOff14 = "";
                    FormHUB.Global.AddInputOff14 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[15].Checked)
                {
                    // Same pitot pair as the stock block, with arguments 1 and 2.
                    FormHUB.Global.sExeAddInputOff15 = "1 (>K:PITOT_HEAT_OFF) 2 (>K:PITOT_HEAT_OFF)";
                    FormHUB.Global.AddInputOff15 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[16].Checked)
                {
                    FormHUB.Global.AddInputOff16 = true;
                }

                if (!rb[17].Checked)
                {
                    FormHUB.Global.AddInputOff17 = true;
                }

                if (!rb[18].Checked)
                {
                    FormHUB.Global.AddInputOff18 = true;
                }

                if (!rb[19].Checked)
                {
                    FormHUB.Global.AddInputOff19 = true;
                }

                if (!rb[20].Checked)
                {
                    FormHUB.Global.AddInputOff20 = true;
                }

                if (!rb[21].Checked)
                {
                    FormHUB.Global.AddInputOff21 = true;
                }
            }

            // Matches ASOBO320 for indices 0 to 11, except for index 8's text when rb[9] is
            // checked. Indices 12, 13 and 15 write A32NX_ local variables instead of firing key
            // events, and index 14 gets empty text as in ASOBO320.
            if (FormHUB.Global.PlaneSelectionAP == "FBW320")
            {
                if (!rb[0].Checked)
                {
                    FormHUB.Global.AddInputOff0 = true;
                }

                if (!rb[1].Checked)
                {
                    FormHUB.Global.AddInputOff1 = true;
                }

                if (!rb[2].Checked)
                {
                    FormHUB.Global.sExeAddInputOff2 = "0 (>K:STROBES_OFF)";
                    FormHUB.Global.AddInputOff2 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[3].Checked)
                {
                    FormHUB.Global.sExeAddInputOff3 = "(>K:BEACON_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff3 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[4].Checked)
                {
                    FormHUB.Global.sExeAddInputOff4 = "(>K:NAV_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff4 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[5].Checked)
                {
                    FormHUB.Global.sExeAddInputOff5 = "(>K:WING_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff5 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[6].Checked)
                {
                    // Same LOGOBOOL gate as ASOBO320. Any value other than 1 keeps the earlier
                    // text in sExeAddInputOff6.
                    if (FormHUB.Global.LOGOBOOL == 1)
                    {
                        FormHUB.Global.sExeAddInputOff6 = "(>K:TOGGLE_LOGO_LIGHTS)";
                    }

                    FormHUB.Global.AddInputOff6 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[7].Checked)
                {
                    // Same RWYLIGHTBOOL gate and double TAXI_LIGHTS toggle, with arguments 2 and
                    // 3, as ASOBO320.
                    if (FormHUB.Global.RWYLIGHTBOOL == 1)
                    {
                        FormHUB.Global.sExeAddInputOff7 = "2 (>K:TOGGLE_TAXI_LIGHTS) 3 (>K:TOGGLE_TAXI_LIGHTS)";
                    }

                    FormHUB.Global.AddInputOff7 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[8].Checked)
                {
                    // With rb[9] checked, this variant goes beyond the ASOBO320 text. After the
                    // two LANDING_LIGHTS_OFF events with 2 and 3, it fires LANDING_LIGHTS_OFF with
                    // 1, writes 1 to LIGHTING_LANDING_1 and ends with TAXI_LIGHTS_ON argument 1.
                    // With rb[9] unchecked, the text is identical to ASOBO320's.
                    if (rb[9].Checked)
                    {
                        FormHUB.Global.sExeAddInputOff8 =
                            "1 (>L:LANDING_2_RETRACTED,bool) 1 (>L:LANDING_3_RETRACTED,bool) 2 (>L:LIGHTING_LANDING_2,bool) 2 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_OFF) 3 (>K:LANDING_LIGHTS_OFF) 1 (>K:LANDING_LIGHTS_OFF) 1 (>L:LIGHTING_LANDING_1,bool) 1 (>K:TAXI_LIGHTS_ON)";
                    }
                    else
                    {
                        FormHUB.Global.sExeAddInputOff8 =
                            "1 (>L:LANDING_2_RETRACTED,bool) 1 (>L:LANDING_3_RETRACTED,bool) 2 (>L:LIGHTING_LANDING_2,bool) 2 (>L:LIGHTING_LANDING_3,bool) 2 (>K:LANDING_LIGHTS_OFF) 3 (>K:LANDING_LIGHTS_OFF)";
                    }

                    FormHUB.Global.AddInputOff8 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[9].Checked)
                {
                    // As in ASOBO320, index 9 writes 2 to LIGHTING_LANDING_1 and fires both
                    // taxi-off and landing-off with argument 1.
                    FormHUB.Global.sExeAddInputOff9 =
                        "2 (>L:LIGHTING_LANDING_1,bool) 1 (>K:TAXI_LIGHTS_OFF) 1 (>K:LANDING_LIGHTS_OFF)";
                    FormHUB.Global.AddInputOff9 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[10].Checked)
                {
                    // Seatbelt text is gated on SEATBELTBOOL equal to 1, exactly as in the two
                    // blocks above.
                    if (FormHUB.Global.SEATBELTBOOL == 1)
                    {
                        FormHUB.Global.sExeAddInputOff10 = "(>K:CABIN_SEATBELTS_ALERT_SWITCH_TOGGLE)";
                    }

                    FormHUB.Global.AddInputOff10 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[11].Checked)
                {
                    FormHUB.Global.sExeAddInputOff11 =
                        "2 (>L:XMLVAR_SWITCH_OVHD_INTLT_NOSMOKING_POSITION)";
                    FormHUB.Global.AddInputOff11 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[12].Checked)
                {
                    // Wing anti-ice is assigned unconditionally here, unlike the AntiIceWindow
                    // check in ASOBO320.
                    FormHUB.Global.sExeAddInputOff12 = "0 (> L:A32NX_BUTTON_OVHD_ANTI_ICE_WING_POSITION,·Bool)";
                    FormHUB.Global.AddInputOff12 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[13].Checked)
                {
                    // Both engine anti-ice button variables are written with 0 in one string under
                    // a single flag.
                    FormHUB.Global.sExeAddInputOff13 =
                        "0 (>L:A32NX_BUTTON_OVHD_ANTI_ICE_ENG_1_POSITION,·Bool) 0 (>L:A32NX_BUTTON_OVHD_ANTI_ICE_ENG_2_POSITION,·Bool)";
                    FormHUB.Global.AddInputOff13 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[14].Checked)
                {
                    FormHUB.Global.sExeAddInputOff14 = "";
                    FormHUB.Global.AddInputOff14 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[15].Checked)
                {
                    // Pitot heat is handled by writing 0 to one local variable, replacing the pair
                    // of PITOT_HEAT_OFF events used by the other Airbus blocks.
                    FormHUB.Global.sExeAddInputOff15 = "0 (>L:A32NX_MAN_PITOT_HEAT,·Bool)";
                    FormHUB.Global.AddInputOff15 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[16].Checked)
                {
                    FormHUB.Global.AddInputOff16 = true;
                }

                if (!rb[17].Checked)
                {
                    FormHUB.Global.AddInputOff17 = true;
                }

                if (!rb[18].Checked)
                {
                    FormHUB.Global.AddInputOff18 = true;
                }

                if (!rb[19].Checked)
                {
                    FormHUB.Global.AddInputOff19 = true;
                }

                if (!rb[20].Checked)
                {
                    FormHUB.Global.AddInputOff20 = true;
                }

                if (!rb[21].Checked)
                {
                    FormHUB.Global.AddInputOff21 = true;
                }
            }

            // One block serves three aircraft names. Every non-empty command writes an S_OH_ local
            // variable rather than firing a key event. Indices 0 and 1 receive empty text along
            // with their flag, and several pairs of indices share one variable, so their text is
            // chosen by looking at the partner entry.
            if (FormHUB.Global.PlaneSelectionAP == "FNX320" || FormHUB.Global.PlaneSelectionAP == "FNX321" ||
                FormHUB.Global.PlaneSelectionAP == "FNX319")
            {
                if (!rb[0].Checked)
                {
                    FormHUB.Global.sExeAddInputOff0 = "";
                    FormHUB.Global.AddInputOff0 = true;
                }

                if (!rb[1].Checked)
                {
                    FormHUB.Global.sExeAddInputOff1 = "";
                    FormHUB.Global.AddInputOff1 = true;
                }

                if (!rb[2].Checked)
                {
                    FormHUB.Global.sExeAddInputOff2 = "0 (>L:S_OH_EXT_LT_STROBE)";
                    FormHUB.Global.AddInputOff2 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[3].Checked)
                {
                    FormHUB.Global.sExeAddInputOff3 = "0 (>L:S_OH_EXT_LT_BEACON)";
                    FormHUB.Global.AddInputOff3 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[4].Checked)
                {
                    // Nav and logo share the single variable S_OH_EXT_LT_NAV_LOGO, so turning one
                    // off must not switch the other off. If rb[4] is unchecked while rb[6] is
                    // still checked, the text writes 1 and keeps the shared variable at 1. If both
                    // are unchecked, it writes 0.
                    if (rb[6].Checked)
                    {
                        FormHUB.Global.sExeAddInputOff4 = "1 (>L:S_OH_EXT_LT_NAV_LOGO)";
                    }
                    else
                    {
                        FormHUB.Global.sExeAddInputOff4 = "0 (>L:S_OH_EXT_LT_NAV_LOGO)";
                    }

                    FormHUB.Global.AddInputOff4 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[5].Checked)
                {
                    FormHUB.Global.sExeAddInputOff5 = "0 (>L:S_OH_EXT_LT_WING)";
                    FormHUB.Global.AddInputOff5 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[6].Checked)
                {
                    // This mirrors the nav case above for the logo side. With rb[6] unchecked and
                    // rb[4] checked, the text writes 1; with both unchecked, both index 4 and
                    // index 6 carry the same write of 0 to S_OH_EXT_LT_NAV_LOGO.
                    if (rb[4].Checked)
                    {
                        FormHUB.Global.sExeAddInputOff6 = "1 (>L:S_OH_EXT_LT_NAV_LOGO)";
                    }
                    else
                    {
                        FormHUB.Global.sExeAddInputOff6 = "0 (>L:S_OH_EXT_LT_NAV_LOGO)";
                    }

                    FormHUB.Global.AddInputOff6 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[7].Checked)
                {
                    // Runway turnoff lights are switched off by writing 0 to
                    // S_OH_EXT_LT_RWY_TURNOFF.
                    FormHUB.Global.sExeAddInputOff7 = "0 (>L:S_OH_EXT_LT_RWY_TURNOFF)";
                    FormHUB.Global.AddInputOff7 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[8].Checked)
                {
                    // Landing off writes 0 to the left and right landing variables and writes 1,
                    // not 0, to S_OH_EXT_LT_NOSE. The nose variable is also used by index 9 below.
                    FormHUB.Global.sExeAddInputOff8 =
                        "0 (>L:S_OH_EXT_LT_LANDING_L,·number) 0 (>L:S_OH_EXT_LT_LANDING_R,·number) 1 (>L:S_OH_EXT_LT_NOSE)";
                    FormHUB.Global.AddInputOff8 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[9].Checked)
                {
                    // Index 9 coordinates with index 8 on S_OH_EXT_LT_NOSE. With rb[8] still
                    // checked and rb[9] unchecked, index 9 gets empty text, so its string contains
                    // no write to the nose variable. With both unchecked, index 8's text writes 1
                    // and index 9's text writes 0 to the same variable, in two separate strings.
                    if (rb[8].Checked)
                    {
                        FormHUB.Global.sExeAddInputOff9 = "";
                    }
                    else
                    {
                        FormHUB.Global.sExeAddInputOff9 = "0 (>L:S_OH_EXT_LT_NOSE)";
                    }

                    FormHUB.Global.AddInputOff9 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[10].Checked)
                {
                    // Seatbelt signs are switched off unconditionally by writing 0 to S_OH_SIGNS.
                    // Togglesound is also raised for this index.
                    FormHUB.Global.sExeAddInputOff10 = "0 (> L:S_OH_SIGNS)";
                    FormHUB.Global.AddInputOff10 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[11].Checked)
                {
                    FormHUB.Global.sExeAddInputOff11 = "0 (>L:S_OH_SIGNS_SMOKING)";
                    FormHUB.Global.AddInputOff11 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[12].Checked)
                {
                    // Both anti-ice entries write 0 directly to their S_OH_PNEUMATIC_ variables,
                    // with no state check. Index 13 covers both engines in one string.
                    FormHUB.Global.sExeAddInputOff12 = "0 (>L:S_OH_PNEUMATIC_WING_ANTI_ICE)";
                    FormHUB.Global.AddInputOff12 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[13].Checked)
                {
                    FormHUB.Global.sExeAddInputOff13 =
                        "0 (>L:S_OH_PNEUMATIC_ENG1_ANTI_ICE) 0 (>L:S_OH_PNEUMATIC_ENG2_ANTI_ICE)";
                    FormHUB.Global.AddInputOff13 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[14].Checked)
                {
                    // Indices 14 and 15 share S_OH_PROBE_HEAT. Text is assigned only when rb[14]
                    // and rb[15] are both unchecked. If either is still checked, the unchecked one
                    // raises its flag and Togglesound but keeps its earlier string.
                    if (!rb[14].Checked && !rb[15].Checked)
                    {
                        FormHUB.Global.sExeAddInputOff14 = "0 (>L:S_OH_PROBE_HEAT)";
                    }

                    FormHUB.Global.AddInputOff14 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[15].Checked)
                {
                    // Same joint condition as index 14. When both are unchecked, both strings
                    // carry the same write of 0 to S_OH_PROBE_HEAT.
                    if (!rb[14].Checked && !rb[15].Checked)
                    {
                        FormHUB.Global.sExeAddInputOff15 = "0 (>L:S_OH_PROBE_HEAT)";
                    }

                    FormHUB.Global.AddInputOff15 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[16].Checked)
                {
                    FormHUB.Global.AddInputOff16 = true;
                }

                if (!rb[17].Checked)
                {
                    FormHUB.Global.AddInputOff17 = true;
                }

                if (!rb[18].Checked)
                {
                    FormHUB.Global.AddInputOff18 = true;
                }

                if (!rb[19].Checked)
                {
                    FormHUB.Global.AddInputOff19 = true;
                }

                if (!rb[20].Checked)
                {
                    FormHUB.Global.AddInputOff20 = true;
                }

                if (!rb[21].Checked)
                {
                    FormHUB.Global.AddInputOff21 = true;
                }
            }

            // Every command in this block fires ROTOR_BRAKE with a numeric argument, kept exactly
            // as written. Before assigning text, most entries compare a field on FormHUB.PMDG with
            // 0, 50 or 100. When the value does not match, the earlier text stays in place, but
            // the flag and Togglesound are still raised.
            if (FormHUB.Global.PlaneSelectionAP == "PMDG737")
            {
                if (!rb[0].Checked)
                {
                    FormHUB.Global.AddInputOff0 = true;
                }

                if (!rb[1].Checked)
                {
                    FormHUB.Global.AddInputOff1 = true;
                }

                if (!rb[2].Checked)
                {
                    // Strobe and nav both read FormHUB.PMDG.position. Example: position 0 with
                    // rb[4] still checked gives two 12301 events; position 0 with rb[4] unchecked
                    // gives a single 12301. Any other position assigns nothing for index 2.
                    if (rb[4].Checked)
                    {
                        if (FormHUB.PMDG.position == 0)
                        {
                            FormHUB.Global.sExeAddInputOff2 =
                                "12301 (>K:ROTOR_BRAKE) 12301 (>K:ROTOR_BRAKE)";
                        }
                    }
                    else if (!rb[4].Checked)
                    {
                        if (FormHUB.PMDG.position == 0)
                        {
                            FormHUB.Global.sExeAddInputOff2 = "12301 (>K:ROTOR_BRAKE)";
                        }
                    }

                    FormHUB.Global.AddInputOff2 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[3].Checked)
                {
                    // The expression pushes 12400 and 1 and adds them, so the event argument is
                    // 12401. Text is assigned only when collision equals 100.
                    if (FormHUB.PMDG.collision == 100)
                    {
                        FormHUB.Global.sExeAddInputOff3 = "12400 1 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff3 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[4].Checked)
                {
                    // Index 4 assigns text only when rb[2] is also unchecked and position is 100,
                    // giving one 12302 event. Example: with both unchecked and position 0, index 2
                    // holds one 12301 and index 4 keeps its earlier text.
                    if (!rb[2].Checked)
                    {
                        if (FormHUB.PMDG.position == 100)
                        {
                            FormHUB.Global.sExeAddInputOff4 = "12302 (>K:ROTOR_BRAKE)";
                        }
                    }

                    FormHUB.Global.AddInputOff4 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[5].Checked)
                {
                    // These are single-field gates. Text is assigned only when the field reads
                    // 100, and the argument constants are taken from the string as written.
                    if (FormHUB.PMDG.wing == 100)
                    {
                        FormHUB.Global.sExeAddInputOff5 = "12501 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff5 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[6].Checked)
                {
                    if (FormHUB.PMDG.logo == 100)
                    {
                        // Same add-one form as the beacon string: 12200 + 1 gives 12401 minus 200,
                        // that is 12201, as the argument. Text is assigned only when logo is 100.
                        FormHUB.Global.sExeAddInputOff6 = "12200 1 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff6 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[7].Checked)
                {
                    // Both rwyL and rwyR must read 100. If only one of them does, nothing is
                    // assigned for this call. Each side's event uses the add-one form, 11500 + 1
                    // and 11600 + 1.
                    if (FormHUB.PMDG.rwyL == 100 && FormHUB.PMDG.rwyR == 100)
                    {
                        FormHUB.Global.sExeAddInputOff7 = "11500 1 + (>K:ROTOR_BRAKE) 11600 1 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff7 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[8].Checked)
                {
                    // As with the runway pair, landL and landR must both be 100 before the two
                    // add-one events, 11301 and 11401, are assigned.
                    if (FormHUB.PMDG.landL == 100 && FormHUB.PMDG.landR == 100)
                    {
                        FormHUB.Global.sExeAddInputOff8 = "11300 1 + (>K:ROTOR_BRAKE) 11400 1 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff8 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[9].Checked)
                {
                    if (FormHUB.PMDG.taxi == 100)
                    {
                        // Taxi text is assigned only when taxi equals 100.
                        FormHUB.Global.sExeAddInputOff9 = "11701 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff9 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[10].Checked)
                {
                    if (FormHUB.PMDG.seat == 100)
                    {
                        // The number of events follows the seat value. At 100 the same 10402 event
                        // is fired twice; at 50 it is fired once. At 0, or any other value,
                        // nothing new is assigned and the earlier text remains.
                        FormHUB.Global.sExeAddInputOff10 = "10402 (>K:ROTOR_BRAKE) 10402 (>K:ROTOR_BRAKE)";
                    }
                    else if (FormHUB.PMDG.seat == 50)
                    {
                        FormHUB.Global.sExeAddInputOff10 = "10402 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff10 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[11].Checked)
                {
                    if (FormHUB.PMDG.chime == 100)
                    {
                        // Add-one form again, 10300 + 1; assigned only when chime is 100.
                        FormHUB.Global.sExeAddInputOff11 = "10300 1 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff11 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[12].Checked)
                {
                    if (FormHUB.PMDG.AIwing == 100)
                    {
                        // Wing and engine anti-ice are single-field gates on AIwing and AIeng
                        // equal to 100. The engine text fires two events, 15701 and 15801.
                        FormHUB.Global.sExeAddInputOff12 = "15601 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff12 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[13].Checked)
                {
                    if (FormHUB.PMDG.AIeng == 100)
                    {
                        FormHUB.Global.sExeAddInputOff13 = "15701 (>K:ROTOR_BRAKE) 15801 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff13 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[14].Checked)
                {
                    if (FormHUB.PMDG.AIwindow == 100)
                    {
                        // Four ROTOR_BRAKE events are fired in one string, gated only on AIwindow
                        // equal to 100.
                        FormHUB.Global.sExeAddInputOff14 =
                            "13501 (>K:ROTOR_BRAKE) 13601 (>K:ROTOR_BRAKE) 13801 (>K:ROTOR_BRAKE) 13901 (>K:ROTOR_BRAKE) ";
                    }

                    FormHUB.Global.AddInputOff14 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[15].Checked)
                {
                    if (FormHUB.PMDG.AIprobe == 100)
                    {
                        // Probe text has two events, 14001 and 14101, assigned only when AIprobe
                        // is 100.
                        FormHUB.Global.sExeAddInputOff15 = "14001 (>K:ROTOR_BRAKE) 14101 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff15 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[16].Checked)
                {
                    FormHUB.Global.AddInputOff16 = true;
                }

                if (!rb[17].Checked)
                {
                    FormHUB.Global.AddInputOff17 = true;
                }

                if (!rb[18].Checked)
                {
                    FormHUB.Global.AddInputOff18 = true;
                }

                if (!rb[19].Checked)
                {
                    FormHUB.Global.AddInputOff19 = true;
                }

                if (!rb[20].Checked)
                {
                    FormHUB.Global.AddInputOff20 = true;
                }

                if (!rb[21].Checked)
                {
                    FormHUB.Global.AddInputOff21 = true;
                }
            }

            // Same ROTOR_BRAKE pattern, reading 777-suffixed fields on FormHUB.PMDG. Several
            // entries combine two to four fields, and the text holds one event per field in the
            // state being handled. The string therefore grows with the number of matching fields,
            // and some combinations assign nothing at all.
            if (FormHUB.Global.PlaneSelectionAP == "PMDG777")
            {
                if (!rb[0].Checked)
                {
                    FormHUB.Global.AddInputOff0 = true;
                }

                if (!rb[1].Checked)
                {
                    FormHUB.Global.AddInputOff1 = true;
                }

                if (!rb[2].Checked)
                {
                    // Strobe, beacon, nav, wing and logo each assign text only when their single
                    // field reads 100. Any other value leaves the earlier text, while the flag and
                    // Togglesound are still raised.
                    if (FormHUB.PMDG.strobe777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff2 = "12201 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff2 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[3].Checked)
                {
                    if (FormHUB.PMDG.beacon777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff3 = "11400 1 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff3 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[4].Checked)
                {
                    if (FormHUB.PMDG.nav777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff4 = "11501 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff4 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[5].Checked)
                {
                    if (FormHUB.PMDG.wing777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff5 = "11701 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff5 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[6].Checked)
                {
                    if (FormHUB.PMDG.logo777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff6 = "11602 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff6 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[7].Checked)
                {
                    // Each runway side at 100 contributes its own event, 11902 for left and 12002
                    // for right, in that order. Example: RWYL777 0 and RWYR777 100 gives only the
                    // 12002 event. Both at 0, or any value other than 0 or 100, assign nothing.
                    if (FormHUB.PMDG.RWYL777 == 100)
                    {
                        if (FormHUB.PMDG.RWYR777 == 100)
                        {
                            FormHUB.Global.sExeAddInputOff7 =
                                "11902 + (>K:ROTOR_BRAKE) 12002 + (>K:ROTOR_BRAKE)";
                        }
                        else if (FormHUB.PMDG.RWYR777 == 0)
                        {
                            FormHUB.Global.sExeAddInputOff7 = "11902 + (>K:ROTOR_BRAKE)";
                        }
                    }
                    else if (FormHUB.PMDG.RWYL777 == 0 && FormHUB.PMDG.RWYR777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff7 = "12002 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff7 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[8].Checked)
                {
                    // The three landing fields are handled independently: left at 100 contributes
                    // 2202, nose at 100 contributes 2302, right at 100 contributes 2402, always in
                    // the order left, nose, right. Example: landL777 100, landN777 0, landR777 100
                    // gives the 2202 and 2402 events. All three at 0 has no branch, so the earlier
                    // text stays.
                    if (FormHUB.PMDG.landL777 == 100)
                    {
                        if (FormHUB.PMDG.landN777 == 100)
                        {
                            if (FormHUB.PMDG.landR777 == 100)
                            {
                                FormHUB.Global.sExeAddInputOff8 =
                                    "2202 + (>K:ROTOR_BRAKE) 2302 + (>K:ROTOR_BRAKE) 2402 + (>K:ROTOR_BRAKE)";
                            }
                            else if (FormHUB.PMDG.landR777 == 0)
                            {
                                FormHUB.Global.sExeAddInputOff8 = "2202 + (>K:ROTOR_BRAKE) 2302 + (>K:ROTOR_BRAKE)";
                            }
                        }
                        else if (FormHUB.PMDG.landN777 == 0)
                        {
                            if (FormHUB.PMDG.landR777 == 100)
                            {
                                FormHUB.Global.sExeAddInputOff8 = "2202 + (>K:ROTOR_BRAKE) 2402 + (>K:ROTOR_BRAKE)";
                            }
                            else if (FormHUB.PMDG.landR777 == 0)
                            {
                                FormHUB.Global.sExeAddInputOff8 = "2202 + (>K:ROTOR_BRAKE)";
                            }
                        }
                    }
                    else if (FormHUB.PMDG.landL777 == 0)
                    {
                        if (FormHUB.PMDG.landN777 == 0)
                        {
                            if (FormHUB.PMDG.landR777 == 100)
                            {
                                FormHUB.Global.sExeAddInputOff8 = "2402 + (>K:ROTOR_BRAKE)";
                            }
                        }
                        else if (FormHUB.PMDG.landN777 == 100)
                        {
                            if (FormHUB.PMDG.landR777 == 100)
                            {
                                FormHUB.Global.sExeAddInputOff8 = "2302 + (>K:ROTOR_BRAKE) 2402 + (>K:ROTOR_BRAKE)";
                            }
                            else if (FormHUB.PMDG.landR777 == 0)
                            {
                                FormHUB.Global.sExeAddInputOff8 = "2302 + (>K:ROTOR_BRAKE)";
                            }
                        }
                    }

                    FormHUB.Global.AddInputOff8 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[9].Checked)
                {
                    // Taxi text is assigned only when taxi777 equals 100.
                    if (FormHUB.PMDG.taxi777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff9 = "12102 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff9 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[10].Checked)
                {
                    // Same counting rule as the 737 seat entry: at 100 the 3001 event is fired
                    // twice, at 50 once, and otherwise nothing is assigned.
                    if (FormHUB.PMDG.seat777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff10 = "3001 (>K:ROTOR_BRAKE) 3001 (>K:ROTOR_BRAKE)";
                    }
                    else if (FormHUB.PMDG.seat777 == 50)
                    {
                        FormHUB.Global.sExeAddInputOff10 = "3001 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff10 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[11].Checked)
                {
                    // At 50 the 2901 event is fired once, and at 100 it is fired twice. Other
                    // values, including 0, assign nothing.
                    if (FormHUB.PMDG.smoke777 == 50)
                    {
                        FormHUB.Global.sExeAddInputOff11 = "2901 + (>K:ROTOR_BRAKE)";
                    }
                    else if (FormHUB.PMDG.smoke777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff11 = "2901 + (>K:ROTOR_BRAKE) 2901 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff11 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[12].Checked)
                {
                    // Text is assigned in both known states: 0 gives argument 11102 and 100 gives
                    // 11101. Only a value outside 0 and 100 keeps the earlier string.
                    if (FormHUB.PMDG.AIwing777 == 0)
                    {
                        FormHUB.Global.sExeAddInputOff12 = "11102 + (>K:ROTOR_BRAKE)";
                    }
                    else if (FormHUB.PMDG.AIwing777 == 100)
                    {
                        FormHUB.Global.sExeAddInputOff12 = "11101 + (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff12 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[13].Checked)
                {
                    // Each engine side is mapped separately. For the left side, 100 gives 11201, 0
                    // gives 11202 and 50 gives nothing. For the right side, 100 gives 11301, 0
                    // gives 11302 and 50 gives nothing. Example: left 100 and right 0 gives the
                    // 11302 and 11201 events. Left 50 and right 50 matches no inner branch, so the
                    // earlier text stays.
                    if (FormHUB.PMDG.AIengL777 == 100)
                    {
                        if (FormHUB.PMDG.AIengR777 == 100)
                        {
                            FormHUB.Global.sExeAddInputOff13 = "11201 + (>K:ROTOR_BRAKE) 11301 + (>K:ROTOR_BRAKE)";
                        }
                        else if (FormHUB.PMDG.AIengR777 == 50)
                        {
                            FormHUB.Global.sExeAddInputOff13 = "11201 + (>K:ROTOR_BRAKE)";
                        }
                        else if (FormHUB.PMDG.AIengR777 == 0)
                        {
                            FormHUB.Global.sExeAddInputOff13 = "11302 + (>K:ROTOR_BRAKE) 11201 + (>K:ROTOR_BRAKE)";
                        }
                    }
                    else if (FormHUB.PMDG.AIengL777 == 50)
                    {
                        if (FormHUB.PMDG.AIengR777 == 100)
                        {
                            FormHUB.Global.sExeAddInputOff13 = "11301 + (>K:ROTOR_BRAKE)";
                        }

                        if (FormHUB.PMDG.AIengR777 == 0)
                        {
                            FormHUB.Global.sExeAddInputOff13 = "11302 + (>K:ROTOR_BRAKE)";
                        }
                    }
                    else if (FormHUB.PMDG.AIengL777 == 0)
                    {
                        if (FormHUB.PMDG.AIengR777 == 100)
                        {
                            FormHUB.Global.sExeAddInputOff13 = "11301 + (>K:ROTOR_BRAKE) 11202 + (>K:ROTOR_BRAKE)";
                        }

                        if (FormHUB.PMDG.AIengR777 == 50)
                        {
                            FormHUB.Global.sExeAddInputOff13 = "11202 + (>K:ROTOR_BRAKE)";
                        }

                        if (FormHUB.PMDG.AIengR777 == 0)
                        {
                            FormHUB.Global.sExeAddInputOff13 =
                                "11302 + (>K:ROTOR_BRAKE) 11202 + (>K:ROTOR_BRAKE)";
                        }
                    }

                    FormHUB.Global.AddInputOff13 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[14].Checked)
                {
                    // Four window fields, each at 0 or 100, cover sixteen combinations. At 100, LS
                    // contributes 4502, LF 4602, RS 4702 and RF 4802, in that order. Example: LS
                    // 100, LF 0, RS 0 and RF 100 gives the 4502 and 4802 events. With all four at
                    // 0, or any field outside 0 and 100, nothing is assigned.
                    if (FormHUB.PMDG.AIwindowLS777 == 100)
                    {
                        if (FormHUB.PMDG.AIwindowLF777 == 100)
                        {
                            if (FormHUB.PMDG.AIwindowRS777 == 100)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 =
                                        "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)";
                                }
                                else if (FormHUB.PMDG.AIwindowRF777 == 0)
                                {
                                    FormHUB.Global.sExeAddInputOff14 =
                                        "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE)";
                                }
                            }
                            else if (FormHUB.PMDG.AIwindowRS777 == 0)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 =
                                        "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)";
                                }
                                else if (FormHUB.PMDG.AIwindowRF777 == 0)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4502 (>K:ROTOR_BRAKE) 4602 (>K:ROTOR_BRAKE)";
                                }
                            }
                        }
                        else if (FormHUB.PMDG.AIwindowLF777 == 0)
                        {
                            if (FormHUB.PMDG.AIwindowRS777 == 100)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 =
                                        "4502 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)";
                                }
                                else if (FormHUB.PMDG.AIwindowRF777 == 0)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4502 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE)";
                                }
                            }
                            else if (FormHUB.PMDG.AIwindowRS777 == 0)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4502 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)";
                                }
                                else if (FormHUB.PMDG.AIwindowRF777 == 0)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4502 (>K:ROTOR_BRAKE)";
                                }
                            }
                        }
                    }
                    else if (FormHUB.PMDG.AIwindowLS777 == 0)
                    {
                        if (FormHUB.PMDG.AIwindowLF777 == 100)
                        {
                            if (FormHUB.PMDG.AIwindowRS777 == 100)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 =
                                        "4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)";
                                }
                                else if (FormHUB.PMDG.AIwindowRF777 == 0)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4602 (>K:ROTOR_BRAKE) 4702 (>K:ROTOR_BRAKE)";
                                }
                            }
                            else if (FormHUB.PMDG.AIwindowRS777 == 0)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4602 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)";
                                }
                                else if (FormHUB.PMDG.AIwindowRF777 == 0)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4602 (>K:ROTOR_BRAKE)";
                                }
                            }
                        }
                        else if (FormHUB.PMDG.AIwindowLF777 == 0)
                        {
                            if (FormHUB.PMDG.AIwindowRS777 == 100)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4702 (>K:ROTOR_BRAKE) 4802 (>K:ROTOR_BRAKE)";
                                }
                                else if (FormHUB.PMDG.AIwindowRF777 == 0)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4702 (>K:ROTOR_BRAKE)";
                                }
                            }
                            else if (FormHUB.PMDG.AIwindowRS777 == 0)
                            {
                                if (FormHUB.PMDG.AIwindowRF777 == 100)
                                {
                                    FormHUB.Global.sExeAddInputOff14 = "4802 (>K:ROTOR_BRAKE)";
                                }
                            }
                        }
                    }

                    FormHUB.Global.AddInputOff14 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[15].Checked)
                {
                    // Probe text is assigned only when AIprobe equals 100, and the string is the
                    // same as the one used in the PMDG737 block.
                    if (FormHUB.PMDG.AIprobe == 100)
                    {
                        FormHUB.Global.sExeAddInputOff15 = "14001 (>K:ROTOR_BRAKE) 14101 (>K:ROTOR_BRAKE)";
                    }

                    FormHUB.Global.AddInputOff15 = true;
                    FormHUB.Global.Togglesound = true;
                }

                if (!rb[16].Checked)
                {
                    FormHUB.Global.AddInputOff16 = true;
                }

                if (!rb[17].Checked)
                {
                    FormHUB.Global.AddInputOff17 = true;
                }

                if (!rb[18].Checked)
                {
                    FormHUB.Global.AddInputOff18 = true;
                }

                if (!rb[19].Checked)
                {
                    FormHUB.Global.AddInputOff19 = true;
                }

                if (!rb[20].Checked)
                {
                    FormHUB.Global.AddInputOff20 = true;
                }

                if (!rb[21].Checked)
                {
                    FormHUB.Global.AddInputOff21 = true;
                }
            }

            // Every non-empty command writes an ASCRJ_ local variable. Unlike every other block,
            // this one never raises Togglesound, so when this aircraft is selected Togglesound
            // keeps whatever value it had. Indices 0 and 1 receive empty text along with their
            // flag.
            if (FormHUB.Global.PlaneSelectionAP == "AEROSOFT CRJ")
            {
                if (!rb[0].Checked)
                {
                    FormHUB.Global.sExeAddInputOff0 = "";
                    FormHUB.Global.AddInputOff0 = true;
                }

                if (!rb[1].Checked)
                {
                    FormHUB.Global.sExeAddInputOff1 = "";
                    FormHUB.Global.AddInputOff1 = true;
                }

                if (!rb[2].Checked)
                {
                    // Strobe through logo each write 0 to their own ASCRJ_EXTL_ variable
                    // unconditionally. No entry in this block reads a state value or another rb
                    // entry.
                    FormHUB.Global.sExeAddInputOff2 = "0 (>L:ASCRJ_EXTL_STROBE,·Number)";
                    FormHUB.Global.AddInputOff2 = true;
                }

                if (!rb[3].Checked)
                {
                    FormHUB.Global.sExeAddInputOff3 = "0 (>L:ASCRJ_EXTL_BEACON,·Number)";
                    FormHUB.Global.AddInputOff3 = true;
                }

                if (!rb[4].Checked)
                {
                    FormHUB.Global.sExeAddInputOff4 = "0 (>L:ASCRJ_EXTL_NAV,·Number)";
                    FormHUB.Global.AddInputOff4 = true;
                }

                if (!rb[5].Checked)
                {
                    FormHUB.Global.sExeAddInputOff5 = "0 (>L:ASCRJ_EXTL_WING,·Number)";
                    FormHUB.Global.AddInputOff5 = true;
                }

                if (!rb[6].Checked)
                {
                    FormHUB.Global.sExeAddInputOff6 = "0 (>L:ASCRJ_EXTL_LOGO,·Number)";
                    FormHUB.Global.AddInputOff6 = true;
                }

                if (!rb[7].Checked)
                {
                    // Index 7 writes 1, not 0, to ASCRJ_OVHD_EMER_LTS.
                    FormHUB.Global.sExeAddInputOff7 = "1 (>L:ASCRJ_OVHD_EMER_LTS,·Number)";
                    FormHUB.Global.AddInputOff7 = true;
                }

                if (!rb[8].Checked)
                {
                    // One string writes 0 to all three landing variables: left, nose and right.
                    FormHUB.Global.sExeAddInputOff8 =
                        "0 (>L:ASCRJ_OVHD_LDG_LEFT,·Number) 0 (>L:ASCRJ_OVHD_LDG_NOSE,·Number) 0 (>L:ASCRJ_OVHD_LDG_RIGHT,·Number)";
                    FormHUB.Global.AddInputOff8 = true;
                }

                if (!rb[9].Checked)
                {
                    FormHUB.Global.sExeAddInputOff9 = "0 (> L:ASCRJ_OVHD_TAXI,·Number)";
                    FormHUB.Global.AddInputOff9 = true;
                }

                if (!rb[10].Checked)
                {
                    // Seat belt and no-smoking each write 0 to their ASCRJ_OVHD_ variable.
                    FormHUB.Global.sExeAddInputOff10 = "0 (>L:ASCRJ_OVHD_SEAT_BELTS,·Number)";
                    FormHUB.Global.AddInputOff10 = true;
                }

                if (!rb[11].Checked)
                {
                    FormHUB.Global.sExeAddInputOff11 = "0 (>L:ASCRJ_OVHD_NO_SMOKING,·Number)";
                    FormHUB.Global.AddInputOff11 = true;
                }

                if (!rb[12].Checked)
                {
                    FormHUB.Global.sExeAddInputOff12 = "0 (>L:ASCRJ_AICE_WING,·Number)";
                    FormHUB.Global.AddInputOff12 = true;
                }

                if (!rb[13].Checked)
                {
                    // Paired variables, left and right, are written with 0 in a single string for
                    // the cowl, windshield and probe heat entries, so each pair is covered by one
                    // flag.
                    FormHUB.Global.sExeAddInputOff13 =
                        "0 (>L:ASCRJ_AICE_COWL_L,·Number) 0 (>L:ASCRJ_AICE_COWL_R,·Number)";
                    FormHUB.Global.AddInputOff13 = true;
                }

                if (!rb[14].Checked)
                {
                    FormHUB.Global.sExeAddInputOff14 =
                        "0 (>L:ASCRJ_AICE_WSHLD_L,·Number) 0 (>L:ASCRJ_AICE_WSHLD_R,·Number)";
                    FormHUB.Global.AddInputOff14 = true;
                }

                if (!rb[15].Checked)
                {
                    FormHUB.Global.sExeAddInputOff15 =
                        "0 (>L:ASCRJ_AICE_PHEAT_L,·Number) 0 (>L:ASCRJ_AICE_PHEAT_R,·Number)";
                    FormHUB.Global.AddInputOff15 = true;
                }

                // As in every block, indices 16 to 21 only raise their flags here.
                if (!rb[16].Checked)
                {
                    FormHUB.Global.AddInputOff16 = true;
                }

                if (!rb[17].Checked)
                {
                    FormHUB.Global.AddInputOff17 = true;
                }

                if (!rb[18].Checked)
                {
                    FormHUB.Global.AddInputOff18 = true;
                }

                if (!rb[19].Checked)
                {
                    FormHUB.Global.AddInputOff19 = true;
                }

                if (!rb[20].Checked)
                {
                    FormHUB.Global.AddInputOff20 = true;
                }

                if (!rb[21].Checked)
                {
                    FormHUB.Global.AddInputOff21 = true;
                }
            }
        }
    }
}
