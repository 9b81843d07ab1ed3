using System;
using System.Windows.Forms;
using SharpDX.DirectInput;

namespace TorroZo
{
    public partial class JoyUC : UserControl
    {
        private string APFastMSFSplane;
        private string APMSFSplane;
        private string APASOBO320;
        private string APFBW320;
        private string APFNX320;
        private string APCRJ;
        private string APPMDG737;
        private string APPMDG777;

        private string MFBW320;
        private string MFNX320;
        private string MFNX320R;
        private string MPMDG737;
        private string MPMDG737R;
        private string MPMDG777;
        private string MPMDG777R;
        private string MASOBO747;
        private string MASOBO787;
        private string MCRJ;
        private string MiFly737;
        private string MINI300;
        private string MINI310;
        private string MINI320;
        private string MLVFR340;

        private string sExeG1000;

        private DirectInput dinput;
        private Joystick stick;
        private RadioButton[] rb;
        private int butcount = 0;
        private string stickname;
        private string sticktype;
        private string BTNNUMA;
        private string BTNNUMM;
        private string BTNNUMAD;
        private string BTNNUMGP;
        private string BTNNUMGM;

        /// <summary>
        /// The press and release times are kept as separate fields, so a button's hold length can
        /// be measured across polls and compared against longpush to tell a short press from a long
        /// one.
        /// </summary>
        private DateTime push;
        private DateTime off;
        private TimeSpan longpush;

        /// <summary>
        /// Increase and decrease each keep their own counter and timestamp, with a second set for
        /// another input, so the speed-up for repeated inputs on one never carries over to another.
        /// </summary>
        private int fastcountINC = 0;
        private int fastcountDEC = 0;
        private int fastcountINC2 = 0;
        private int fastcountDEC2 = 0;
        private long INCtime = 0;
        private long DECtime = 0;
        private long INCtime2 = 0;
        private long DECtime2 = 0;

        /// <summary>
        /// Knob turns that follow each other within fastgap milliseconds count on, and fastturns of
        /// them after the first make a fast turn.
        /// </summary>
        private const long fastgap = 150;
        private const int fastturns = 3;

        private bool IsAutopilot { get { return sticktype == "PU AUTOPILOT PANEL" || sticktype == "PU AUTOPILOT"; } }
        private bool IsMCDU { get { return sticktype == "PU FLIGHT COMPUTER" || sticktype == "PU MCDU" || sticktype == "PU CDU V2"; } }

        /// <summary>
        /// Reads the stick and, for each button whose state changed, shows it in rb and calls the
        /// handlers of the panel type. The handlers read rb[i].Checked, so a press is shown before
        /// its handlers run and a release after them, except on the add-on panel, whose off
        /// handler looks for the switches that are no longer checked.
        /// </summary>
        public void Poll()
        {
            stick.Poll();
            bool[] buttons = stick.GetCurrentState().Buttons;
            for (int i = 0; i < butcount; i++)
            {
                if (buttons[i] == rb[i].Checked)
                {
                    continue;
                }
                if (buttons[i])
                {
                    rb[i].Checked = true;
                    Pressed(i);
                }
                else
                {
                    Released(i);
                    rb[i].Checked = false;
                }
            }
        }

        private void Pressed(int i)
        {
            if (IsAutopilot)
            {
                BTNNUMA = rb[i].Text;
                push = DateTime.Now;
                FormHUB.Global.APtextblink = true;
            }
            else if (sticktype == "PU AUTOPILOT ADDON")
            {
                BTNNUMAD = rb[i].Text;
                sendinfoAD();
            }
            else if (IsMCDU)
            {
                BTNNUMM = rb[i].Text;
                sendinfoM();
            }
            else if (sticktype == "PU G1000 PFD" || sticktype == "PU G1000 MFD")
            {
                // The heading knob (rb 8 down, 9 up) counts on the first set, the course knob
                // (rb 48 down, 49 up) on the second.
                bool fast = i == 9 ? Fast(ref INCtime, ref fastcountINC) : i == 8 ? Fast(ref DECtime, ref fastcountDEC)
                    : i == 49 ? Fast(ref INCtime2, ref fastcountINC2) : i == 48 && Fast(ref DECtime2, ref fastcountDEC2);
                if (sticktype == "PU G1000 PFD")
                {
                    BTNNUMGP = rb[i].Text;
                    if (fast) { sendinfoFast(); } else { sendinfoGP(); }
                }
                else
                {
                    BTNNUMGM = rb[i].Text;
                    if (fast) { sendinfoFast(); } else { sendinfoGM(); }
                }
            }
        }

        private void Released(int i)
        {
            if (IsAutopilot)
            {
                off = DateTime.Now;
                // The knobs are rb 16 to 25: even numbers increase, odd ones decrease.
                if (i >= 16 && i <= 25 && (i % 2 == 0 ? Fast(ref INCtime, ref fastcountINC) : Fast(ref DECtime, ref fastcountDEC)))
                {
                    sendinfoAFast();
                    sendinfoFast();
                }
                else if (off - push > longpush)
                {
                    sendinfoAlong();
                }
                else
                {
                    sendinfoA();
                }
                sendinfoAoff();
            }
            else if (sticktype == "PU AUTOPILOT ADDON")
            {
                rb[i].Checked = false;
                sendinfoADoff();
            }
            else if (IsMCDU)
            {
                sendinfoMoff();
            }
        }

        /// <summary>Counts one turn of a knob direction and tells whether it is a fast turn.</summary>
        private bool Fast(ref long time, ref int count)
        {
            long now = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            count = now - time < fastgap ? count + 1 : 0;
            time = now;
            return count >= fastturns;
        }
    }
}
