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
        private string stickname2;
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
    }
}
