/*
 * Turns the key picked in the control's rb array into a script string for each supported aircraft,
 * then hands the one for the current aircraft to shared state in FormHUB.Global. sendinfoM walks
 * rb in index order, and the first element with Checked set picks one block that refills a common
 * set of per-aircraft members. PmdgSwitchScript and IFlyTriggerScript build two of those members
 * from numbers. The method then reads PlaneSelectionMCDU and RightCDUFMC, copies one member into
 * sExeFBWmcdu or sExeFNXmcdu, raises the matching input flag and finally sets MCDUtextblink. The
 * members keep their values between calls, so a call with nothing checked routes whatever the last
 * matching call left behind.
 */
using System.Windows.Forms;

namespace TorroZo
{
    public partial class JoyUC : UserControl
    {
        /// <summary>
        /// Works in two phases that must stay in this order: first the else-if chain rebuilds every
        /// per-aircraft member for the chosen key, then the routing chain reads one of those
        /// members straight back. If the phases were swapped, routing would read the values from
        /// the previous call. Each block assigns every member, writing null where an aircraft has
        /// no matching key, so no value from an earlier key survives into the new one.
        /// </summary>
        public void sendinfoM()
        {


            // The chain stops at the first element whose Checked is true. If two are checked, the
            // lower index wins. A later index is only read when every earlier one is false. The
            // deepest index used is 71, so with nothing checked rb must have at least 72 elements,
            // or the indexer throws before routing runs.
            if (rb[0].Checked)
            {
                // Index 0 is the first line-select key on the left column, as the L1 and LSK1L
                // suffixes show. Indices 0 to 5 cover L1 to L6 and 6 to 11 cover R1 to R6. This
                // aircraft's script names an H-event and has no leading value, while the INI, 747,
                // CRJ and LVFR strings below start with "1 ".
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_L1)";
                // Both variants are built on every call: MFNX320 targets the S_CDU1 variable and
                // MFNX320R the S_CDU2 one. Which of the two is sent is decided later by
                // RightCDUFMC, not here.
                MFNX320 = "(>L:S_CDU1_KEY_LSK1L)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK1L)";
                // PMDG ids rise by one per key. In this block they are 534 and 606 for the 737 and
                // 328 and 401 for the 777. The right-side 737 id is always the left id plus 72
                // (534 + 72 = 606), and for the 777 it is plus 73 (328 + 73 = 401).
                MPMDG737 = PmdgSwitchScript(534);
                MPMDG737R = PmdgSwitchScript(606);
                MPMDG777 = PmdgSwitchScript(328);
                MPMDG777R = PmdgSwitchScript(401);
                // Null in every block from index 0 to 29, including line-select and function keys.
                // This member gets a script only in blocks 30 to 71, so with ASOBO787 selected
                // those earlier keys route a null string.
                MASOBO787 = null;
                // The leading "1 " is the value written to the local variable that follows. INI300
                // and INI320 share the same INI_MCDU1 variable name here; they differ in several
                // later blocks.
                MINI300 = "1 (>L:INI_MCDU1_LSK1L,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK1L,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK1L,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_L1)";
                // The CRJ member is set only in the line-select blocks (0 to 11) and the digit,
                // letter and symbol blocks (30 to 71). Every function-key block from 12 to 29
                // writes null.
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK1L,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_L1)";
                // IFlyTriggerScript(43) yields "43 (>L:VC_Navigation_trigger_VAL,number)". Through
                // index 11 the trigger number grows by 2 per key: 45, 47, and so on up to 65.
                MiFly737 = IFlyTriggerScript(43);
            }
            else if (rb[1].Checked)
            {
                // Second left key (L2). Each PMDG id is one above block 0: 535/607 for the 737 and
                // 329/402 for the 777. The iFly trigger is 45.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_L2)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK2L)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK2L)";
                MPMDG737 = PmdgSwitchScript(535);
                MPMDG737R = PmdgSwitchScript(607);
                MPMDG777 = PmdgSwitchScript(329);
                MPMDG777R = PmdgSwitchScript(402);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK2L,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK2L,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK2L,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_L2)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK2L,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_L2)";
                MiFly737 = IFlyTriggerScript(45);
            }
            else if (rb[2].Checked)
            {
                // Third left key (L3): ids 536/608 and 330/403, iFly trigger 47. The +72 and +73
                // right-side offsets hold here as well.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_L3)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK3L)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK3L)";
                MPMDG737 = PmdgSwitchScript(536);
                MPMDG737R = PmdgSwitchScript(608);
                MPMDG777 = PmdgSwitchScript(330);
                MPMDG777R = PmdgSwitchScript(403);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK3L,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK3L,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK3L,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_L3)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK3L,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_L3)";
                MiFly737 = IFlyTriggerScript(47);
            }
            else if (rb[3].Checked)
            {
                // Fourth left key (L4): ids 537/609 and 331/404, iFly trigger 49.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_L4)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK4L)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK4L)";
                MPMDG737 = PmdgSwitchScript(537);
                MPMDG737R = PmdgSwitchScript(609);
                MPMDG777 = PmdgSwitchScript(331);
                MPMDG777R = PmdgSwitchScript(404);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK4L,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK4L,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK4L,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_L4)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK4L,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_L4)";
                MiFly737 = IFlyTriggerScript(49);
            }
            else if (rb[4].Checked)
            {
                // Fifth left key (L5): ids 538/610 and 332/405, iFly trigger 51.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_L5)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK5L)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK5L)";
                MPMDG737 = PmdgSwitchScript(538);
                MPMDG737R = PmdgSwitchScript(610);
                MPMDG777 = PmdgSwitchScript(332);
                MPMDG777R = PmdgSwitchScript(405);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK5L,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK5L,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK5L,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_L5)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK5L,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_L5)";
                MiFly737 = IFlyTriggerScript(51);
            }
            else if (rb[5].Checked)
            {
                // Sixth and last left key (L6): ids 539/611 and 333/406, iFly trigger 53. The next
                // block switches to the right column.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_L6)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK6L)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK6L)";
                MPMDG737 = PmdgSwitchScript(539);
                MPMDG737R = PmdgSwitchScript(611);
                MPMDG777 = PmdgSwitchScript(333);
                MPMDG777R = PmdgSwitchScript(406);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK6L,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK6L,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK6L,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_L6)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK6L,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_L6)";
                MiFly737 = IFlyTriggerScript(53);
            }

            else if (rb[6].Checked)
            {
                // First right key (R1): string suffixes change from L to R, for example BTN_R1 and
                // LSK1R. PMDG numbering carries on without a gap, so 540 follows 539 and 334
                // follows 333. The iFly trigger is 55.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_R1)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK1R)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK1R)";
                MPMDG737 = PmdgSwitchScript(540);
                MPMDG737R = PmdgSwitchScript(612);
                MPMDG777 = PmdgSwitchScript(334);
                MPMDG777R = PmdgSwitchScript(407);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK1R,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK1R,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK1R,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_R1)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK1R,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_R1)";
                MiFly737 = IFlyTriggerScript(55);
            }
            else if (rb[7].Checked)
            {
                // Second right key (R2): ids 541/613 and 335/408, iFly trigger 57.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_R2)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK2R)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK2R)";
                MPMDG737 = PmdgSwitchScript(541);
                MPMDG737R = PmdgSwitchScript(613);
                MPMDG777 = PmdgSwitchScript(335);
                MPMDG777R = PmdgSwitchScript(408);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK2R,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK2R,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK2R,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_R2)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK2R,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_R2)";
                MiFly737 = IFlyTriggerScript(57);
            }
            else if (rb[8].Checked)
            {
                // Third right key (R3): ids 542/614 and 336/409, iFly trigger 59.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_R3)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK3R)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK3R)";
                MPMDG737 = PmdgSwitchScript(542);
                MPMDG737R = PmdgSwitchScript(614);
                MPMDG777 = PmdgSwitchScript(336);
                MPMDG777R = PmdgSwitchScript(409);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK3R,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK3R,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK3R,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_R3)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK3R,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_R3)";
                MiFly737 = IFlyTriggerScript(59);
            }
            else if (rb[9].Checked)
            {
                // Fourth right key (R4): ids 543/615 and 337/410, iFly trigger 61.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_R4)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK4R)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK4R)";
                MPMDG737 = PmdgSwitchScript(543);
                MPMDG737R = PmdgSwitchScript(615);
                MPMDG777 = PmdgSwitchScript(337);
                MPMDG777R = PmdgSwitchScript(410);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK4R,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK4R,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK4R,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_R4)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK4R,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_R4)";
                MiFly737 = IFlyTriggerScript(61);
            }
            else if (rb[10].Checked)
            {
                // Fifth right key (R5): ids 544/616 and 338/411, iFly trigger 63.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_R5)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK5R)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK5R)";
                MPMDG737 = PmdgSwitchScript(544);
                MPMDG737R = PmdgSwitchScript(616);
                MPMDG777 = PmdgSwitchScript(338);
                MPMDG777R = PmdgSwitchScript(411);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK5R,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK5R,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK5R,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_R5)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK5R,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_R5)";
                MiFly737 = IFlyTriggerScript(63);
            }
            else if (rb[11].Checked)
            {
                // Sixth right key (R6): ids 545/617 and 339/412, iFly trigger 65. MiFly737 is
                // assigned before MLVFR340 here, which does not matter because the assignments are
                // independent.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_R6)";
                MFNX320 = "(>L:S_CDU1_KEY_LSK6R)";
                MFNX320R = "(>L:S_CDU2_KEY_LSK6R)";
                MPMDG737 = PmdgSwitchScript(545);
                MPMDG737R = PmdgSwitchScript(617);
                MPMDG777 = PmdgSwitchScript(339);
                MPMDG777R = PmdgSwitchScript(412);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_LSK6R,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_LSK6R,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_LSK6R,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_R6)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_LSK6R,·bool)";
                MiFly737 = IFlyTriggerScript(65);
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_R6)";
            }

            else if (rb[12].Checked)
            {
                // Function keys start here, and key names stop matching across aircraft. FBW, FNX,
                // LVFR and INI320 use DIR, INI300 and INI310 use DIR_TO, and the 747 member gets
                // its INIT button. MCRJ stays null from here through index 29.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_DIR)";
                MFNX320 = "(>L:S_CDU1_KEY_DIR)";
                MFNX320R = "(>L:S_CDU2_KEY_DIR)";
                MPMDG737 = PmdgSwitchScript(546);
                MPMDG737R = PmdgSwitchScript(618);
                MPMDG777 = PmdgSwitchScript(340);
                MPMDG777R = PmdgSwitchScript(413);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_DIR_TO,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_DIR_TO,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_DIR,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_INIT)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_DIR)";
                MiFly737 = IFlyTriggerScript(67);

            }
            else if (rb[13].Checked)
            {
                // The PROG key maps to MODE for INI300 and INI310 and to RTE for the 747. So the
                // same index sends differently named buttons depending on the selected aircraft.
                // PMDG ids are 547/619 and 341/414.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_PROG)";
                MFNX320 = "(>L:S_CDU1_KEY_PROG)";
                MFNX320R = "(>L:S_CDU2_KEY_PROG)";
                MPMDG737 = PmdgSwitchScript(547);
                MPMDG737R = PmdgSwitchScript(619);
                MPMDG777 = PmdgSwitchScript(341);
                MPMDG777R = PmdgSwitchScript(414);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_MODE,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_MODE,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_PROG,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_RTE)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_PROG)";
                MiFly737 = IFlyTriggerScript(69);
            }
            else if (rb[14].Checked)
            {
                // The PERF key maps to TACT_MODE for INI300 and INI310 and to DEPARR for the 747.
                // The iFly trigger is 71.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_PERF)";
                MFNX320 = "(>L:S_CDU1_KEY_PERF)";
                MFNX320R = "(>L:S_CDU2_KEY_PERF)";
                MPMDG737 = PmdgSwitchScript(548);
                MPMDG737R = PmdgSwitchScript(620);
                MPMDG777 = PmdgSwitchScript(342);
                MPMDG777R = PmdgSwitchScript(415);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_TACT_MODE,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_TACT_MODE,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_PERF,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_DEPARR)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_PERF)";
                MiFly737 = IFlyTriggerScript(71);
            }
            else if (rb[15].Checked)
            {
                // The INIT key maps to ATC for the 747. All three INI members use their INIT name.
                // PMDG ids are 549/621 and 343/416.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_INIT)";
                MFNX320 = "(>L:S_CDU1_KEY_INIT)";
                MFNX320R = "(>L:S_CDU2_KEY_INIT)";
                MPMDG737 = PmdgSwitchScript(549);
                MPMDG737R = PmdgSwitchScript(621);
                MPMDG777 = PmdgSwitchScript(343);
                MPMDG777R = PmdgSwitchScript(416);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_INIT,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_INIT,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_INIT,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_ATC)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_INIT)";
                MiFly737 = IFlyTriggerScript(73);

            }
            else if (rb[16].Checked)
            {
                // The DATA key maps to REF for INI300 and INI310 and to VNAV for the 747. These
                // ids, 550 and 75, are the last before the blank index.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_DATA)";
                MFNX320 = "(>L:S_CDU1_KEY_DATA)";
                MFNX320R = "(>L:S_CDU2_KEY_DATA)";
                MPMDG737 = PmdgSwitchScript(550);
                MPMDG737R = PmdgSwitchScript(622);
                MPMDG777 = PmdgSwitchScript(344);
                MPMDG777R = PmdgSwitchScript(417);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_REF,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_REF,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_DATA,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_VNAV)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_DATA)";
                MiFly737 = IFlyTriggerScript(75);

            }
            else if (rb[17].Checked) //blank
            {
                // Every member is set to null, so this key clears any value left by the previous
                // key. If an aircraft is selected, routing still raises its input flag with a null
                // string. PMDG and iFly numbering skip this index: the next block uses 551 and 77
                // right after 550 and 75.
                MFBW320 = null;
                MFNX320 = null;
                MFNX320R = null;
                MPMDG737 = null;
                MPMDG737R = null;
                MPMDG777 = null;
                MPMDG777R = null;
                MASOBO787 = null;
                MINI300 = null;
                MINI310 = null;
                MINI320 = null;
                MASOBO747 = null;
                MCRJ = null;
                MLVFR340 = null;
                MiFly737 = null;
            }
            else if (rb[18].Checked)
            {
                // The FPLN key, spelled FPLAN by all three INI members and mapped to FIX for the
                // 747. PMDG ids are 551/623 and 345/418.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_FPLN)";
                MFNX320 = "(>L:S_CDU1_KEY_FPLN)";
                MFNX320R = "(>L:S_CDU2_KEY_FPLN)";
                MPMDG737 = PmdgSwitchScript(551);
                MPMDG737R = PmdgSwitchScript(623);
                MPMDG777 = PmdgSwitchScript(345);
                MPMDG777R = PmdgSwitchScript(418);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_FPLAN,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_FPLAN,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_FPLAN,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_FIX)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_FPLN)";
                MiFly737 = IFlyTriggerScript(77);
            }
            else if (rb[19].Checked)
            {
                // The radio-nav key uses a different name for almost every aircraft: RAD, RAD_NAV,
                // TO_APPR for INI300/310, RADNAV for INI320, NAVRAD for LVFR and LEGS for the 747.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_RAD)";
                MFNX320 = "(>L:S_CDU1_KEY_RAD_NAV)";
                MFNX320R = "(>L:S_CDU2_KEY_RAD_NAV)";
                MPMDG737 = PmdgSwitchScript(552);
                MPMDG737R = PmdgSwitchScript(624);
                MPMDG777 = PmdgSwitchScript(346);
                MPMDG777R = PmdgSwitchScript(419);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_TO_APPR,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_TO_APPR,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_RADNAV,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_LEGS)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_NAVRAD)";
                MiFly737 = IFlyTriggerScript(79);

            }
            else if (rb[20].Checked)
            {
                // The FUEL key has no INI300 or INI310 mapping, so those members become null and
                // routing for those aircraft forwards null. The 747 member maps to HOLD.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_FUEL)";
                MFNX320 = "(>L:S_CDU1_KEY_FUEL_PRED)";
                MFNX320R = "(>L:S_CDU2_KEY_FUEL_PRED)";
                MPMDG737 = PmdgSwitchScript(553);
                MPMDG737R = PmdgSwitchScript(625);
                MPMDG777 = PmdgSwitchScript(347);
                MPMDG777R = PmdgSwitchScript(420);
                MASOBO787 = null;
                MINI300 = null;
                MINI310 = null;
                MINI320 = "1 (>L:INI_MCDU1_FUEL,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_HOLD)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_FUEL)";
                MiFly737 = IFlyTriggerScript(81);

            }
            else if (rb[21].Checked)
            {
                // The secondary flight plan key: SEC for FBW, SEC_FPLN for FNX, SEC_PLAN for
                // INI300/310 and FMCCOMM for the 747. The 737 ids 554/626 keep the +72 step.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_SEC)";
                MFNX320 = "(>L:S_CDU1_KEY_SEC_FPLN)";
                MFNX320R = "(>L:S_CDU2_KEY_SEC_FPLN)";
                MPMDG737 = PmdgSwitchScript(554);
                MPMDG737R = PmdgSwitchScript(626);
                MPMDG777 = PmdgSwitchScript(3471);
                MPMDG777R = PmdgSwitchScript(4201);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_SEC_PLAN,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_SEC_PLAN,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_SEC,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_FMCCOMM)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_SEC)";
                MiFly737 = IFlyTriggerScript(83);
            }
            else if (rb[22].Checked)
            {
                // The ATC key maps to MENU for INI300 and INI310 and to PROG for the 747. PMDG ids
                // are 555/627 and 348/421, and the iFly trigger is 85.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_ATC)";
                MFNX320 = "(>L:S_CDU1_KEY_ATC_COM)";
                MFNX320R = "(>L:S_CDU2_KEY_ATC_COM)";
                MPMDG737 = PmdgSwitchScript(555);
                MPMDG737R = PmdgSwitchScript(627);
                MPMDG777 = PmdgSwitchScript(348);
                MPMDG777R = PmdgSwitchScript(421);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_MENU,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_MENU,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_ATC,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_PROG)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_ATC)";
                MiFly737 = IFlyTriggerScript(85);
            }
            else if (rb[23].Checked)
            {
                // The MENU key maps to ENGOUT for INI300 and INI310 and to EXEC for the 747. The
                // iFly trigger here is 95, while the next block uses 87.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_MENU)";
                MFNX320 = "(>L:S_CDU1_KEY_MENU)";
                MFNX320R = "(>L:S_CDU2_KEY_MENU)";
                MPMDG737 = PmdgSwitchScript(556);
                MPMDG737R = PmdgSwitchScript(628);
                MPMDG777 = PmdgSwitchScript(349);
                MPMDG777R = PmdgSwitchScript(422);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_ENGOUT,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_ENGOUT,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_MENU,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_EXEC)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_MENU)";
                MiFly737 = IFlyTriggerScript(95);
            }
            else if (rb[24].Checked)
            {
                // The AIRPORT key maps to PROG for INI300 and INI310 and to MENU for the 747. PMDG
                // ids are 557/629 and 350/423.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_AIRPORT)";
                MFNX320 = "(>L:S_CDU1_KEY_AIRPORT)";
                MFNX320R = "(>L:S_CDU2_KEY_AIRPORT)";
                MPMDG737 = PmdgSwitchScript(557);
                MPMDG737R = PmdgSwitchScript(629);
                MPMDG777 = PmdgSwitchScript(350);
                MPMDG777R = PmdgSwitchScript(423);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_PROG,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_PROG,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_AIRPORT,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_MENU)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_AIRPORT)";
                MiFly737 = IFlyTriggerScript(87);
            }
            else if (rb[25].Checked)
            {
                // Only the PMDG pairs, INI300 and INI310 (UARROW), the 747 (NAVRAD) and iFly get
                // scripts here. FBW, FNX, INI320, CRJ, LVFR and 787 are all null for this index.
                MFBW320 = null;
                MFNX320 = null;
                MFNX320R = null;
                MPMDG737 = PmdgSwitchScript(558);
                MPMDG737R = PmdgSwitchScript(630);
                MPMDG777 = PmdgSwitchScript(351);
                MPMDG777R = PmdgSwitchScript(424);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_UARROW,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_UARROW,·Bool)";
                MINI320 = null;
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_NAVRAD)";
                MCRJ = null;
                MLVFR340 = null;
                MiFly737 = IFlyTriggerScript(89);
            }
            else if (rb[26].Checked)
            {
                // The previous-page key: FNX names it ARROW_LEFT. INI300 and INI310 use NEXT at
                // this index while INI320 uses PREV, so one index can mean opposite directions
                // across aircraft.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_PREVPAGE)";
                MFNX320 = "(>L:S_CDU1_KEY_ARROW_LEFT)";
                MFNX320R = "(>L:S_CDU2_KEY_ARROW_LEFT)";
                MPMDG737 = PmdgSwitchScript(559);
                MPMDG737R = PmdgSwitchScript(631);
                MPMDG777 = PmdgSwitchScript(352);
                MPMDG777R = PmdgSwitchScript(425);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_NEXT,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_NEXT,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_PREV,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_PREVPAGE)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_PREVPAGE)";
                MiFly737 = IFlyTriggerScript(91);

            }
            else if (rb[27].Checked)
            {
                // The up key: INI300 and INI310 use DOWN while INI320 uses UARROW, and the 747
                // uses NEXTPAGE. The ids 560/632 and 353/426 are the last PMDG ids before a
                // two-index gap.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_UP)";
                MFNX320 = "(>L:S_CDU1_KEY_ARROW_UP)";
                MFNX320R = "(>L:S_CDU2_KEY_ARROW_UP)";
                MPMDG737 = PmdgSwitchScript(560);
                MPMDG737R = PmdgSwitchScript(632);
                MPMDG777 = PmdgSwitchScript(353);
                MPMDG777R = PmdgSwitchScript(426);
                MASOBO787 = null;
                MINI300 = "1 (>L:INI_MCDU1_DOWN,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_DOWN,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_UARROW,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_NEXTPAGE)";
                MCRJ = null;
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_UP)";
                MiFly737 = IFlyTriggerScript(93);
            }
            else if (rb[28].Checked)
            {
                // Only MFBW320, the FNX pair and MINI320 get scripts. Every PMDG, INI300/310, 747,
                // CRJ, LVFR and iFly member is null, so those aircraft forward null for this key.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_NEXTPAGE)";
                MFNX320 = "(>L:S_CDU1_KEY_ARROW_RIGHT)";
                MFNX320R = "(>L:S_CDU2_KEY_ARROW_RIGHT)";
                MPMDG737 = null;
                MPMDG737R = null;
                MPMDG777 = null;
                MPMDG777R = null;
                MASOBO787 = null;
                MINI300 = null;
                MINI310 = null;
                MINI320 = "1 (>L:INI_MCDU1_NEXT,·Bool)";
                MASOBO747 = null;
                MCRJ = null;
                MLVFR340 = null;
                MiFly737 = null;
            }
            else if (rb[29].Checked)
            {
                // Same shape as the previous block, for the down key. INI320 uses DOWN, the name
                // that INI300/310 used two blocks earlier for the up key. PMDG numbering resumes
                // at index 30 with 561 and 354.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_DOWN)";
                MFNX320 = "(>L:S_CDU1_KEY_ARROW_DOWN)";
                MFNX320R = "(>L:S_CDU2_KEY_ARROW_DOWN)";
                MPMDG737 = null;
                MPMDG737R = null;
                MPMDG777 = null;
                MPMDG777R = null;
                MASOBO787 = null;
                MINI300 = null;
                MINI310 = null;
                MINI320 = "1 (>L:INI_MCDU1_DOWN,·Bool)";
                MASOBO747 = null;
                MCRJ = null;
                MLVFR340 = null;
                MiFly737 = null;
            }
            else if (rb[30].Checked)
            {
                // Digits 1 to 9 sit at indices 30 to 38, and 0 is at index 40, not 39. ASOBO787
                // strings start here and, like FBW, carry no leading "1 ". The iFly trigger jumps
                // to 98.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_1)";
                MFNX320 = "(>L:S_CDU1_KEY_1)";
                MFNX320R = "(>L:S_CDU2_KEY_1)";
                MPMDG737 = PmdgSwitchScript(561);
                MPMDG737R = PmdgSwitchScript(633);
                MPMDG777 = PmdgSwitchScript(354);
                MPMDG777R = PmdgSwitchScript(427);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_1)";
                MINI300 = "1 (>L:INI_MCDU1_1,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_1,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_1,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_1)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_1,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_1)";
                MiFly737 = IFlyTriggerScript(98);
            }
            else if (rb[31].Checked)
            {
                // Digit 2: ids 562/634 and 355/428, iFly trigger 100.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_2)";
                MFNX320 = "(>L:S_CDU1_KEY_2)";
                MFNX320R = "(>L:S_CDU2_KEY_2)";
                MPMDG737 = PmdgSwitchScript(562);
                MPMDG737R = PmdgSwitchScript(634);
                MPMDG777 = PmdgSwitchScript(355);
                MPMDG777R = PmdgSwitchScript(428);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_2)";
                MINI300 = "1 (>L:INI_MCDU1_2,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_2,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_2,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_2)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_2,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_2)";
                MiFly737 = IFlyTriggerScript(100);
            }
            else if (rb[32].Checked)
            {
                // Digit 3: ids 563/635 and 356/429, iFly trigger 102.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_3)";
                MFNX320 = "(>L:S_CDU1_KEY_3)";
                MFNX320R = "(>L:S_CDU2_KEY_3)";
                MPMDG737 = PmdgSwitchScript(563);
                MPMDG737R = PmdgSwitchScript(635);
                MPMDG777 = PmdgSwitchScript(356);
                MPMDG777R = PmdgSwitchScript(429);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_3)";
                MINI300 = "1 (>L:INI_MCDU1_3,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_3,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_3,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_3)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_3,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_3)";
                MiFly737 = IFlyTriggerScript(102);
            }
            else if (rb[33].Checked)
            {
                // Digit 4: ids 564/636 and 357/430, iFly trigger 104.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_4)";
                MFNX320 = "(>L:S_CDU1_KEY_4)";
                MFNX320R = "(>L:S_CDU2_KEY_4)";
                MPMDG737 = PmdgSwitchScript(564);
                MPMDG737R = PmdgSwitchScript(636);
                MPMDG777 = PmdgSwitchScript(357);
                MPMDG777R = PmdgSwitchScript(430);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_4)";
                MINI300 = "1 (>L:INI_MCDU1_4,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_4,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_4,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_4)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_4,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_4)";
                MiFly737 = IFlyTriggerScript(104);
            }
            else if (rb[34].Checked)
            {
                // Digit 5: ids 565/637 and 358/431, iFly trigger 106.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_5)";
                MFNX320 = "(>L:S_CDU1_KEY_5)";
                MFNX320R = "(>L:S_CDU2_KEY_5)";
                MPMDG737 = PmdgSwitchScript(565);
                MPMDG737R = PmdgSwitchScript(637);
                MPMDG777 = PmdgSwitchScript(358);
                MPMDG777R = PmdgSwitchScript(431);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_5)";
                MINI300 = "1 (>L:INI_MCDU1_5,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_5,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_5,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_5)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_5,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_5)";
                MiFly737 = IFlyTriggerScript(106);
            }
            else if (rb[35].Checked)
            {
                // Digit 6: ids 566/638 and 359/432, iFly trigger 108.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_6)";
                MFNX320 = "(>L:S_CDU1_KEY_6)";
                MFNX320R = "(>L:S_CDU2_KEY_6)";
                MPMDG737 = PmdgSwitchScript(566);
                MPMDG737R = PmdgSwitchScript(638);
                MPMDG777 = PmdgSwitchScript(359);
                MPMDG777R = PmdgSwitchScript(432);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_6)";
                MINI300 = "1 (>L:INI_MCDU1_6,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_6,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_6,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_6)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_6,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_6)";
                MiFly737 = IFlyTriggerScript(108);
            }
            else if (rb[36].Checked)
            {
                // Digit 7: ids 567/639 and 360/433, iFly trigger 110.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_7)";
                MFNX320 = "(>L:S_CDU1_KEY_7)";
                MFNX320R = "(>L:S_CDU2_KEY_7)";
                MPMDG737 = PmdgSwitchScript(567);
                MPMDG737R = PmdgSwitchScript(639);
                MPMDG777 = PmdgSwitchScript(360);
                MPMDG777R = PmdgSwitchScript(433);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_7)";
                MINI300 = "1 (>L:INI_MCDU1_7,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_7,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_7,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_7)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_7,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_7)";
                MiFly737 = IFlyTriggerScript(110);
            }
            else if (rb[37].Checked)
            {
                // Digit 8: ids 568/640 and 361/434, iFly trigger 112.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_8)";
                MFNX320 = "(>L:S_CDU1_KEY_8)";
                MFNX320R = "(>L:S_CDU2_KEY_8)";
                MPMDG737 = PmdgSwitchScript(568);
                MPMDG737R = PmdgSwitchScript(640);
                MPMDG777 = PmdgSwitchScript(361);
                MPMDG777R = PmdgSwitchScript(434);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_8)";
                MINI300 = "1 (>L:INI_MCDU1_8,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_8,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_8,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_8)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_8,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_8)";
                MiFly737 = IFlyTriggerScript(112);
            }
            else if (rb[38].Checked)
            {
                // Digit 9: ids 569/641 and 362/435, iFly trigger 114.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_9)";
                MFNX320 = "(>L:S_CDU1_KEY_9)";
                MFNX320R = "(>L:S_CDU2_KEY_9)";
                MPMDG737 = PmdgSwitchScript(569);
                MPMDG737R = PmdgSwitchScript(641);
                MPMDG777 = PmdgSwitchScript(362);
                MPMDG777R = PmdgSwitchScript(435);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_9)";
                MINI300 = "1 (>L:INI_MCDU1_9,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_9,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_9,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_9)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_9,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_9)";
                MiFly737 = IFlyTriggerScript(114);
            }
            else if (rb[39].Checked)
            {
                // The decimal key is named PERIOD for CRJ and DECIMAL for INI320, and INI310 is
                // null. Its iFly trigger 176 lies far from the digits' run, so the trigger numbers
                // do not follow index order.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_DOT)";
                MFNX320 = "(>L:S_CDU1_KEY_DOT)";
                MFNX320R = "(>L:S_CDU2_KEY_DOT)";
                MPMDG737 = PmdgSwitchScript(570);
                MPMDG737R = PmdgSwitchScript(642);
                MPMDG777 = PmdgSwitchScript(363);
                MPMDG777R = PmdgSwitchScript(436);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_DOT)";
                MINI300 = "1 (>H:B747_8_FMC_1_BTN_DOT)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_DOT)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_PERIOD,·bool)";
                MINI310 = null;
                MINI320 = "1 (>L:INI_MCDU1_DECIMAL,·Bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_DOT)";
                MiFly737 = IFlyTriggerScript(176);
            }
            else if (rb[40].Checked)
            {
                // Digit 0: PMDG ids 571/643 and 364/437 continue straight on from the decimal
                // block, while the iFly trigger 96 sits just below the 98 used for digit 1.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_0)";
                MFNX320 = "(>L:S_CDU1_KEY_0)";
                MFNX320R = "(>L:S_CDU2_KEY_0)";
                MPMDG737 = PmdgSwitchScript(571);
                MPMDG737R = PmdgSwitchScript(643);
                MPMDG777 = PmdgSwitchScript(364);
                MPMDG777R = PmdgSwitchScript(437);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_0)";
                MINI300 = "1 (>L:INI_MCDU1_0,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_0,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_0,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_0)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_0,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_0)";
                MiFly737 = IFlyTriggerScript(96);
            }
            else if (rb[41].Checked)
            {
                // The plus/minus key: FNX uses MINUS, INI300/310 use DOT, and INI320 and CRJ use
                // PLUS. The iFly trigger is 178, next to the decimal key's 176.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_PLUSMINUS)";
                MFNX320 = "(>L:S_CDU1_KEY_MINUS)";
                MFNX320R = "(>L:S_CDU2_KEY_MINUS)";
                MPMDG737 = PmdgSwitchScript(572);
                MPMDG737R = PmdgSwitchScript(644);
                MPMDG777 = PmdgSwitchScript(365);
                MPMDG777R = PmdgSwitchScript(438);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_PLUSMINUS)";
                MINI300 = "1 (>L:INI_MCDU1_DOT,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_DOT,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_PLUS,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_PLUSMINUS)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_PLUS,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_PLUSMINUS)";
                MiFly737 = IFlyTriggerScript(178);
            }
            else if (rb[42].Checked)
            {
                // Letters A to Z fill indices 42 to 67 in order. Every aircraft uses the plain
                // letter name. PMDG ids start at 573/645 and 366/439, and the iFly trigger starts
                // at 116, then rises by 2 per letter.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_A)";
                MFNX320 = "(>L:S_CDU1_KEY_A)";
                MFNX320R = "(>L:S_CDU2_KEY_A)";
                MPMDG737 = PmdgSwitchScript(573);
                MPMDG737R = PmdgSwitchScript(645);
                MPMDG777 = PmdgSwitchScript(366);
                MPMDG777R = PmdgSwitchScript(439);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_A)";
                MINI300 = "1 (>L:INI_MCDU1_A,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_A,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_A,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_A)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_A,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_A)";
                MiFly737 = IFlyTriggerScript(116);
            }
            else if (rb[43].Checked)
            {
                // Letter B: ids 574/646 and 367/440, iFly trigger 118.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_B)";
                MFNX320 = "(>L:S_CDU1_KEY_B)";
                MFNX320R = "(>L:S_CDU2_KEY_B)";
                MPMDG737 = PmdgSwitchScript(574);
                MPMDG737R = PmdgSwitchScript(646);
                MPMDG777 = PmdgSwitchScript(367);
                MPMDG777R = PmdgSwitchScript(440);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_B)";
                MINI300 = "1 (>L:INI_MCDU1_B,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_B,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_B,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_B)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_B,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_B)";
                MiFly737 = IFlyTriggerScript(118);
            }
            else if (rb[44].Checked)
            {
                // Letter C: ids 575/647 and 368/441, iFly trigger 120.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_C)";
                MFNX320 = "(>L:S_CDU1_KEY_C)";
                MFNX320R = "(>L:S_CDU2_KEY_C)";
                MPMDG737 = PmdgSwitchScript(575);
                MPMDG737R = PmdgSwitchScript(647);
                MPMDG777 = PmdgSwitchScript(368);
                MPMDG777R = PmdgSwitchScript(441);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_C)";
                MINI300 = "1 (>L:INI_MCDU1_C,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_C,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_C,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_C)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_C,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_C)";
                MiFly737 = IFlyTriggerScript(120);
            }
            else if (rb[45].Checked)
            {
                // Letter D: ids 576/648 and 369/442, iFly trigger 122.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_D)";
                MFNX320 = "(>L:S_CDU1_KEY_D)";
                MFNX320R = "(>L:S_CDU2_KEY_D)";
                MPMDG737 = PmdgSwitchScript(576);
                MPMDG737R = PmdgSwitchScript(648);
                MPMDG777 = PmdgSwitchScript(369);
                MPMDG777R = PmdgSwitchScript(442);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_D)";
                MINI300 = "1 (>L:INI_MCDU1_D,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_D,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_D,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_D)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_D,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_D)";
                MiFly737 = IFlyTriggerScript(122);
            }
            else if (rb[46].Checked)
            {
                // Letter E: ids 577/649 and 370/443, iFly trigger 124.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_E)";
                MFNX320 = "(>L:S_CDU1_KEY_E)";
                MFNX320R = "(>L:S_CDU2_KEY_E)";
                MPMDG737 = PmdgSwitchScript(577);
                MPMDG737R = PmdgSwitchScript(649);
                MPMDG777 = PmdgSwitchScript(370);
                MPMDG777R = PmdgSwitchScript(443);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_E)";
                MINI300 = "1 (>L:INI_MCDU1_E,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_E,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_E,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_E)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_E,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_E)";
                MiFly737 = IFlyTriggerScript(124);
            }
            else if (rb[47].Checked)
            {
                // Letter F: ids 578/650 and 371/444, iFly trigger 126.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_F)";
                MFNX320 = "(>L:S_CDU1_KEY_F)";
                MFNX320R = "(>L:S_CDU2_KEY_F)";
                MPMDG737 = PmdgSwitchScript(578);
                MPMDG737R = PmdgSwitchScript(650);
                MPMDG777 = PmdgSwitchScript(371);
                MPMDG777R = PmdgSwitchScript(444);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_F)";
                MINI300 = "1 (>L:INI_MCDU1_F,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_F,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_F,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_F)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_F,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_F)";
                MiFly737 = IFlyTriggerScript(126);
            }
            else if (rb[48].Checked)
            {
                // Letter G: ids 579/651 and 372/445, iFly trigger 128.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_G)";
                MFNX320 = "(>L:S_CDU1_KEY_G)";
                MFNX320R = "(>L:S_CDU2_KEY_G)";
                MPMDG737 = PmdgSwitchScript(579);
                MPMDG737R = PmdgSwitchScript(651);
                MPMDG777 = PmdgSwitchScript(372);
                MPMDG777R = PmdgSwitchScript(445);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_G)";
                MINI300 = "1 (>L:INI_MCDU1_G,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_G,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_G,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_G)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_G,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_G)";
                MiFly737 = IFlyTriggerScript(128);
            }
            else if (rb[49].Checked)
            {
                // Letter H: ids 580/652 and 373/446, iFly trigger 130.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_H)";
                MFNX320 = "(>L:S_CDU1_KEY_H)";
                MFNX320R = "(>L:S_CDU2_KEY_H)";
                MPMDG737 = PmdgSwitchScript(580);
                MPMDG737R = PmdgSwitchScript(652);
                MPMDG777 = PmdgSwitchScript(373);
                MPMDG777R = PmdgSwitchScript(446);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_H)";
                MINI300 = "1 (>L:INI_MCDU1_H,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_H,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_H,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_H)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_H,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_H)";
                MiFly737 = IFlyTriggerScript(130);
            }
            else if (rb[50].Checked)
            {
                // Letter I: ids 581/653 and 374/447, iFly trigger 132.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_I)";
                MFNX320 = "(>L:S_CDU1_KEY_I)";
                MFNX320R = "(>L:S_CDU2_KEY_I)";
                MPMDG737 = PmdgSwitchScript(581);
                MPMDG737R = PmdgSwitchScript(653);
                MPMDG777 = PmdgSwitchScript(374);
                MPMDG777R = PmdgSwitchScript(447);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_I)";
                MINI300 = "1 (>L:INI_MCDU1_I,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_I,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_I,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_I)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_I,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_I)";
                MiFly737 = IFlyTriggerScript(132);
            }
            else if (rb[51].Checked)
            {
                // Letter J: ids 582/654 and 375/448, iFly trigger 134.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_J)";
                MFNX320 = "(>L:S_CDU1_KEY_J)";
                MFNX320R = "(>L:S_CDU2_KEY_J)";
                MPMDG737 = PmdgSwitchScript(582);
                MPMDG737R = PmdgSwitchScript(654);
                MPMDG777 = PmdgSwitchScript(375);
                MPMDG777R = PmdgSwitchScript(448);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_J)";
                MINI300 = "1 (>L:INI_MCDU1_J,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_J,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_J,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_J)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_J,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_J)";
                MiFly737 = IFlyTriggerScript(134);
            }
            else if (rb[52].Checked)
            {
                // Letter K: ids 583/655 and 376/449, iFly trigger 136.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_K)";
                MFNX320 = "(>L:S_CDU1_KEY_K)";
                MFNX320R = "(>L:S_CDU2_KEY_K)";
                MPMDG737 = PmdgSwitchScript(583);
                MPMDG737R = PmdgSwitchScript(655);
                MPMDG777 = PmdgSwitchScript(376);
                MPMDG777R = PmdgSwitchScript(449);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_K)";
                MINI300 = "1 (>L:INI_MCDU1_K,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_K,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_K,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_K)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_K,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_k)";
                MiFly737 = IFlyTriggerScript(136);
            }
            else if (rb[53].Checked)
            {
                // Letter L: ids 584/656 and 377/450, iFly trigger 138. These strings end in BTN_L
                // with no digit, so they do not overlap the line-select names BTN_L1 to BTN_L6.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_L)";
                MFNX320 = "(>L:S_CDU1_KEY_L)";
                MFNX320R = "(>L:S_CDU2_KEY_L)";
                MPMDG737 = PmdgSwitchScript(584);
                MPMDG737R = PmdgSwitchScript(656);
                MPMDG777 = PmdgSwitchScript(377);
                MPMDG777R = PmdgSwitchScript(450);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_L)";
                MINI300 = "1 (>L:INI_MCDU1_L,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_L,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_L,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_L)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_L,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_L)";
                MiFly737 = IFlyTriggerScript(138);
            }
            else if (rb[54].Checked)
            {
                // Letter M: ids 585/657 and 378/451, iFly trigger 140.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_M)";
                MFNX320 = "(>L:S_CDU1_KEY_M)";
                MFNX320R = "(>L:S_CDU2_KEY_M)";
                MPMDG737 = PmdgSwitchScript(585);
                MPMDG737R = PmdgSwitchScript(657);
                MPMDG777 = PmdgSwitchScript(378);
                MPMDG777R = PmdgSwitchScript(451);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_M)";
                MINI300 = "1 (>L:INI_MCDU1_M,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_M,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_M,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_M)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_M,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_M)";
                MiFly737 = IFlyTriggerScript(140);
            }
            else if (rb[55].Checked)
            {
                // Letter N: ids 586/658 and 379/452, iFly trigger 142.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_N)";
                MFNX320 = "(>L:S_CDU1_KEY_N)";
                MFNX320R = "(>L:S_CDU2_KEY_N)";
                MPMDG737 = PmdgSwitchScript(586);
                MPMDG737R = PmdgSwitchScript(658);
                MPMDG777 = PmdgSwitchScript(379);
                MPMDG777R = PmdgSwitchScript(452);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_N)";
                MINI300 = "1 (>L:INI_MCDU1_N,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_N,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_N,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_N)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_N,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_N)";
                MiFly737 = IFlyTriggerScript(142);
            }
            else if (rb[56].Checked)
            {
                // Letter O: ids 587/659 and 380/453, iFly trigger 144.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_O)";
                MFNX320 = "(>L:S_CDU1_KEY_O)";
                MFNX320R = "(>L:S_CDU2_KEY_O)";
                MPMDG737 = PmdgSwitchScript(587);
                MPMDG737R = PmdgSwitchScript(659);
                MPMDG777 = PmdgSwitchScript(380);
                MPMDG777R = PmdgSwitchScript(453);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_O)";
                MINI300 = "1 (>L:INI_MCDU1_O,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_O,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_O,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_O)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_O,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_O)";
                MiFly737 = IFlyTriggerScript(144);
            }
            else if (rb[57].Checked)
            {
                // Letter P: ids 588/660 and 381/454, iFly trigger 146.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_P)";
                MFNX320 = "(>L:S_CDU1_KEY_P)";
                MFNX320R = "(>L:S_CDU2_KEY_P)";
                MPMDG737 = PmdgSwitchScript(588);
                MPMDG737R = PmdgSwitchScript(660);
                MPMDG777 = PmdgSwitchScript(381);
                MPMDG777R = PmdgSwitchScript(454);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_P)";
                MINI300 = "1 (>L:INI_MCDU1_P,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_P,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_P,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_P)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_P,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_P)";
                MiFly737 = IFlyTriggerScript(146);
            }
            else if (rb[58].Checked)
            {
                // Letter Q: ids 589/661 and 382/455, iFly trigger 148.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_Q)";
                MFNX320 = "(>L:S_CDU1_KEY_Q)";
                MFNX320R = "(>L:S_CDU2_KEY_Q)";
                MPMDG737 = PmdgSwitchScript(589);
                MPMDG737R = PmdgSwitchScript(661);
                MPMDG777 = PmdgSwitchScript(382);
                MPMDG777R = PmdgSwitchScript(455);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_Q)";
                MINI300 = "1 (>L:INI_MCDU1_Q,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_Q,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_Q,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_Q)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_Q,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_Q)";
                MiFly737 = IFlyTriggerScript(148);
            }
            else if (rb[59].Checked)
            {
                // Letter R: ids 590/662 and 383/456, iFly trigger 150. BTN_R here has no digit,
                // unlike the right line-select names.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_R)";
                MFNX320 = "(>L:S_CDU1_KEY_R)";
                MFNX320R = "(>L:S_CDU2_KEY_R)";
                MPMDG737 = PmdgSwitchScript(590);
                MPMDG737R = PmdgSwitchScript(662);
                MPMDG777 = PmdgSwitchScript(383);
                MPMDG777R = PmdgSwitchScript(456);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_R)";
                MINI300 = "1 (>L:INI_MCDU1_R,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_R,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_R,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_R)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_R,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_R)";
                MiFly737 = IFlyTriggerScript(150);
            }
            else if (rb[60].Checked)
            {
                // Letter S: ids 591/663 and 384/457, iFly trigger 152.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_S)";
                MFNX320 = "(>L:S_CDU1_KEY_S)";
                MFNX320R = "(>L:S_CDU2_KEY_S)";
                MPMDG737 = PmdgSwitchScript(591);
                MPMDG737R = PmdgSwitchScript(663);
                MPMDG777 = PmdgSwitchScript(384);
                MPMDG777R = PmdgSwitchScript(457);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_S)";
                MINI300 = "1 (>L:INI_MCDU1_S,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_S,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_S,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_S)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_S,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_S)";
                MiFly737 = IFlyTriggerScript(152);
            }
            else if (rb[61].Checked)
            {
                // Letter T: ids 592/664 and 385/458, iFly trigger 154.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_T)";
                MFNX320 = "(>L:S_CDU1_KEY_T)";
                MFNX320R = "(>L:S_CDU2_KEY_T)";
                MPMDG737 = PmdgSwitchScript(592);
                MPMDG737R = PmdgSwitchScript(664);
                MPMDG777 = PmdgSwitchScript(385);
                MPMDG777R = PmdgSwitchScript(458);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_T)";
                MINI300 = "1 (>L:INI_MCDU1_T,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_T,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_T,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_T)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_T,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_T)";
                MiFly737 = IFlyTriggerScript(154);
            }
            else if (rb[62].Checked)
            {
                // Letter U: ids 593/665 and 386/459, iFly trigger 156.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_U)";
                MFNX320 = "(>L:S_CDU1_KEY_U)";
                MFNX320R = "(>L:S_CDU2_KEY_U)";
                MPMDG737 = PmdgSwitchScript(593);
                MPMDG737R = PmdgSwitchScript(665);
                MPMDG777 = PmdgSwitchScript(386);
                MPMDG777R = PmdgSwitchScript(459);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_U)";
                MINI300 = "1 (>L:INI_MCDU1_U,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_U,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_U,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_U)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_U,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_U)";
                MiFly737 = IFlyTriggerScript(156);
            }
            else if (rb[63].Checked)
            {
                // Letter V: ids 594/666 and 387/460, iFly trigger 158.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_V)";
                MFNX320 = "(>L:S_CDU1_KEY_V)";
                MFNX320R = "(>L:S_CDU2_KEY_V)";
                MPMDG737 = PmdgSwitchScript(594);
                MPMDG737R = PmdgSwitchScript(666);
                MPMDG777 = PmdgSwitchScript(387);
                MPMDG777R = PmdgSwitchScript(460);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_V)";
                MINI300 = "1 (>L:INI_MCDU1_V,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_V,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_V,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_V)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_V,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_V)";
                MiFly737 = IFlyTriggerScript(158);
            }
            else if (rb[64].Checked)
            {
                // Letter W: ids 595/667 and 388/461, iFly trigger 160.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_W)";
                MFNX320 = "(>L:S_CDU1_KEY_W)";
                MFNX320R = "(>L:S_CDU2_KEY_W)";
                MPMDG737 = PmdgSwitchScript(595);
                MPMDG737R = PmdgSwitchScript(667);
                MPMDG777 = PmdgSwitchScript(388);
                MPMDG777R = PmdgSwitchScript(461);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_W)";
                MINI300 = "1 (>L:INI_MCDU1_W,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_W,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_W,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_W)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_W,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_W)";
                MiFly737 = IFlyTriggerScript(160);
            }
            else if (rb[65].Checked)
            {
                // Letter X: ids 596/668 and 389/462, iFly trigger 162.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_X)";
                MFNX320 = "(>L:S_CDU1_KEY_X)";
                MFNX320R = "(>L:S_CDU2_KEY_X)";
                MPMDG737 = PmdgSwitchScript(596);
                MPMDG737R = PmdgSwitchScript(668);
                MPMDG777 = PmdgSwitchScript(389);
                MPMDG777R = PmdgSwitchScript(462);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_X)";
                MINI300 = "1 (>L:INI_MCDU1_X,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_X,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_X,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_X)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_X,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_X)";
                MiFly737 = IFlyTriggerScript(162);
            }
            else if (rb[66].Checked)
            {
                // Letter Y: ids 597/669 and 390/463, iFly trigger 164.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_Y)";
                MFNX320 = "(>L:S_CDU1_KEY_Y)";
                MFNX320R = "(>L:S_CDU2_KEY_Y)";
                MPMDG737 = PmdgSwitchScript(597);
                MPMDG737R = PmdgSwitchScript(669);
                MPMDG777 = PmdgSwitchScript(390);
                MPMDG777R = PmdgSwitchScript(463);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_Y)";
                MINI300 = "1 (>L:INI_MCDU1_Y,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_Y,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_Y,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_Y)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_Y,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_Y)";
                MiFly737 = IFlyTriggerScript(164);
            }
            else if (rb[67].Checked)
            {
                // Letter Z, the last letter: ids 598/670 and 391/464, iFly trigger 166.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_Z)";
                MFNX320 = "(>L:S_CDU1_KEY_Z)";
                MFNX320R = "(>L:S_CDU2_KEY_Z)";
                MPMDG737 = PmdgSwitchScript(598);
                MPMDG737R = PmdgSwitchScript(670);
                MPMDG777 = PmdgSwitchScript(391);
                MPMDG777R = PmdgSwitchScript(464);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_Z)";
                MINI300 = "1 (>L:INI_MCDU1_Z,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_Z,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_Z,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_Z)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_Z,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_Z)";
                MiFly737 = IFlyTriggerScript(166);
            }
            else if (rb[68].Checked)
            {
                // The slash key: FBW and LVFR use DIV, FNX and INI320 use SLASH, and 787, 747 and
                // CRJ use SP. INI300 and INI310 use MINUS.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_DIV)";
                MFNX320 = "(>L:S_CDU1_KEY_SLASH)";
                MFNX320R = "(>L:S_CDU2_KEY_SLASH)";
                MPMDG737 = PmdgSwitchScript(599);
                MPMDG737R = PmdgSwitchScript(671);
                MPMDG777 = PmdgSwitchScript(392);
                MPMDG777R = PmdgSwitchScript(465);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_SP)";
                MINI300 = "1 (>L:INI_MCDU1_MINUS,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_MINUS,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_SLASH,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_SP)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_SP,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_DIV)";
                MiFly737 = IFlyTriggerScript(168);
            }
            else if (rb[69].Checked)
            {
                // The space key: FNX and INI320 use SPACE, 787, 747 and CRJ use DEL, and INI300
                // and INI310 use PLUS. The iFly trigger is 170.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_SP)";
                MFNX320 = "(>L:S_CDU1_KEY_SPACE)";
                MFNX320R = "(>L:S_CDU2_KEY_SPACE)";
                MPMDG737 = PmdgSwitchScript(600);
                MPMDG737R = PmdgSwitchScript(672);
                MPMDG777 = PmdgSwitchScript(393);
                MPMDG777R = PmdgSwitchScript(466);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_DEL)";
                MINI300 = "1 (>L:INI_MCDU1_PLUS,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_PLUS,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_SPACE,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_DEL)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_DEL,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_SP)";
                MiFly737 = IFlyTriggerScript(170);
            }
            else if (rb[70].Checked)
            {
                // The overfly key: INI320 uses OVERFLY, 787 and 747 use DIV, and CRJ, INI300 and
                // INI310 use SLASH. PMDG ids are 601/673 and 394/467.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_OVFY)";
                MFNX320 = "(>L:S_CDU1_KEY_OVFY)";
                MFNX320R = "(>L:S_CDU2_KEY_OVFY)";
                MPMDG737 = PmdgSwitchScript(601);
                MPMDG737R = PmdgSwitchScript(673);
                MPMDG777 = PmdgSwitchScript(394);
                MPMDG777R = PmdgSwitchScript(467);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_DIV)";
                MINI300 = "1 (>L:INI_MCDU1_SLASH,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_SLASH,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_OVERFLY,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_DIV)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_SLASH,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_OVFY)";
                MiFly737 = IFlyTriggerScript(172);
            }
            else if (rb[71].Checked)
            {
                // The clear key is the highest index (71) and the only one in this group where
                // every aircraft uses CLR or CLEAR. Its ids 602/674 and 395/468 close the PMDG
                // ranges that began at 534 and 328.
                MFBW320 = "(>H:A320_Neo_CDU_1_BTN_CLR)";
                MFNX320 = "(>L:S_CDU1_KEY_CLEAR)";
                MFNX320R = "(>L:S_CDU2_KEY_CLEAR)";
                MPMDG737 = PmdgSwitchScript(602);
                MPMDG737R = PmdgSwitchScript(674);
                MPMDG777 = PmdgSwitchScript(395);
                MPMDG777R = PmdgSwitchScript(468);
                MASOBO787 = "(>H:AS01B_FMC_1_BTN_CLR)";
                MINI300 = "1 (>L:INI_MCDU1_CLR,·Bool)";
                MINI310 = "1 (>L:A310_MCDU1_CLR,·Bool)";
                MINI320 = "1 (>L:INI_MCDU1_CLR,·Bool)";
                MASOBO747 = "1 (>H:B747_8_FMC_1_BTN_CLR)";
                MCRJ = "1 (>L:ASCRJ_MCDU1_CLR,·bool)";
                MLVFR340 = "1 (>H:LVFR_AIRBUS_CDU_1_BTN_CLR)";
                MiFly737 = IFlyTriggerScript(174);
            }


            // With "Load Plane" selected, nothing is routed, but the members above are still
            // rebuilt and the blink flag below is still set. Every name test uses ==, which for
            // strings is an exact, case-sensitive match.
            if (FormHUB.Global.PlaneSelectionMCDU != "Load Plane")
            {
                // ASOBO320 and FBW320 share the MFBW320 member and the same global string and
                // flag.
                if (FormHUB.Global.PlaneSelectionMCDU == "ASOBO320")
                {
                    // Whatever MFBW320 holds, including null from a key this aircraft lacks, is
                    // copied as is, and the flag below is raised either way.
                    FormHUB.Global.sExeFBWmcdu = MFBW320;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "FBW320")
                {
                    // Same target and flag as the ASOBO320 branch, so both names behave the same.
                    FormHUB.Global.sExeFBWmcdu = MFBW320;
                    FormHUB.Global.bInputFBWmcdu = true;
                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "FNX320" && !FormHUB.Global.RightCDUFMC ||
                        FormHUB.Global.PlaneSelectionMCDU == "FNX319" && !FormHUB.Global.RightCDUFMC ||
                        FormHUB.Global.PlaneSelectionMCDU == "FNX321" && !FormHUB.Global.RightCDUFMC)
                {
                    // && binds tighter than ||, so each of the three names is paired with
                    // !RightCDUFMC. FNX319, FNX320 and FNX321 all send the CDU1 variant.
                    FormHUB.Global.sExeFNXmcdu = MFNX320;
                    // The left FNX path has its own flag, bInputFNXmcdu, separate from the flag
                    // used by the aircraft routed through sExeFBWmcdu.
                    FormHUB.Global.bInputFNXmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "FNX320" && FormHUB.Global.RightCDUFMC ||
                        FormHUB.Global.PlaneSelectionMCDU == "FNX319" && FormHUB.Global.RightCDUFMC ||
                        FormHUB.Global.PlaneSelectionMCDU == "FNX321" && FormHUB.Global.RightCDUFMC)
                {
                    // The right-side variant goes into the same sExeFNXmcdu string as the left
                    // one. Only the flag, bInputFNXmcdu2 instead of bInputFNXmcdu, marks which
                    // side it is for.
                    FormHUB.Global.sExeFNXmcdu = MFNX320R;
                    FormHUB.Global.bInputFNXmcdu2 = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "PMDG737" && !FormHUB.Global.RightCDUFMC)
                {
                    // From here on, every aircraft except FNX sends through sExeFBWmcdu and
                    // bInputFBWmcdu, whatever its name.
                    FormHUB.Global.sExeFBWmcdu = MPMDG737;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "PMDG737" && FormHUB.Global.RightCDUFMC == true)
                {
                    // RightCDUFMC == true matches the plain test in the FNX branches, so this
                    // branch takes the right-side 737 id, for example 606 instead of 534 for index
                    // 0.
                    FormHUB.Global.sExeFBWmcdu = MPMDG737R;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "PMDG777" && !FormHUB.Global.RightCDUFMC)
                {
                    // Left-side 777 script; for index 0 this is built from id 328.
                    FormHUB.Global.sExeFBWmcdu = MPMDG777;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "PMDG777" && FormHUB.Global.RightCDUFMC == true)
                {
                    // Right-side 777 script, whose id is 73 above the left one (401 for index 0).
                    FormHUB.Global.sExeFBWmcdu = MPMDG777R;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "ASOBO747")
                {
                    // The 747 strings often name a different button than the key label suggests,
                    // because they follow the mapping set in each block above.
                    FormHUB.Global.sExeFBWmcdu = MASOBO747;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "ASOBO787")
                {
                    // Non-null only for indices 30 to 71, so any earlier key sends null with the
                    // flag still set.
                    FormHUB.Global.sExeFBWmcdu = MASOBO787;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "INIBUILDS300")
                {
                    // The INI300 member is null for the FUEL key and for indices 28 and 29.
                    FormHUB.Global.sExeFBWmcdu = MINI300;
                    FormHUB.Global.bInputFBWmcdu = true;
                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "INIBUILDS310")
                {
                    // The INI310 member is null for the FUEL key, indices 28 and 29, and the
                    // decimal key.
                    FormHUB.Global.sExeFBWmcdu = MINI310;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "INIBUILDS320")
                {
                    // INI320 is the only INI member filled for indices 28 and 29.
                    FormHUB.Global.sExeFBWmcdu = MINI320;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "AEROSOFT CRJ")
                {
                    // The name contains a space and must match exactly. The CRJ member is null for
                    // every function key from index 12 to 29.
                    FormHUB.Global.sExeFBWmcdu = MCRJ;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "LVFR340")
                {
                    // LVFR is null only for the blank key and indices 25, 28 and 29.
                    FormHUB.Global.sExeFBWmcdu = MLVFR340;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "iFly737")
                {
                    // The iFly trigger script is null for the blank key and indices 28 and 29.
                    FormHUB.Global.sExeFBWmcdu = MiFly737;
                    FormHUB.Global.bInputFBWmcdu = true;

                }
                else if (FormHUB.Global.PlaneSelectionMCDU == "Your Setting")
                {
                    // Unlike every other branch, this one empties the string without raising an
                    // input flag. A selection name that matches no branch writes nothing at all.
                    FormHUB.Global.sExeFBWmcdu = "";
                }
            }

            // Runs on every call, including "Load Plane", unmatched names and calls where no
            // element of rb was checked.
            FormHUB.Global.MCDUtextblink = true;
        }

        /// <summary>
        /// Builds the postfix script for a PMDG switch id. For switchId 534 the text starts "534
        /// 100 * s0", so register 0 holds 53400. Register 1 then gets 53401, which is stored in
        /// L:SwitchID and sent to the ROTOR_BRAKE event. After a 100 wait, register 1 gets 53400 +
        /// 4 = 53404, which is sent to the same event.
        /// </summary>
        private static string PmdgSwitchScript(int switchId)
        {
            // The id is converted to text by string concatenation, so a negative or very large id
            // goes straight into the script. The id times 100 is computed by the script, not in
            // C#.
            return switchId + " 100 * s0 l0 1 + s1 (>L:SwitchID,·number) l1 (>K:ROTOR_BRAKE) (WAIT:100) l0 4 + s1 (L:SwitchID,·number) l1 (>K:ROTOR_BRAKE)";
        }

        /// <summary>
        /// Formats a trigger number for the iFly member. For example, 43 gives "43
        /// (&gt;L:VC_Navigation_trigger_VAL,number)", and the number is the value written to that
        /// local variable.
        /// </summary>
        private static string IFlyTriggerScript(int triggerId)
        {
            // This template has no pause and no second write, unlike PmdgSwitchScript. It is a
            // single assignment to the trigger variable.
            return triggerId + " (>L:VC_Navigation_trigger_VAL,number)";
        }
    }
}
