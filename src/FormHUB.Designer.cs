namespace TorroZo
{
    partial class FormHUB
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.ComboBox comboAP;
        internal System.Windows.Forms.ComboBox comboMCDU;
        internal System.Windows.Forms.CheckBox checkRightCDU;
        internal System.Windows.Forms.Label labelAP;
        internal System.Windows.Forms.Label labelMCDU;
        internal System.Windows.Forms.Label labelSim;
        internal System.Windows.Forms.Label labelAircraft;
        internal System.Windows.Forms.Label labelFlight;
        internal System.Windows.Forms.Label labelPause;
        internal System.Windows.Forms.FlowLayoutPanel panelJoys;
        internal System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelAP = new System.Windows.Forms.Label();
            this.comboAP = new System.Windows.Forms.ComboBox();
            this.labelMCDU = new System.Windows.Forms.Label();
            this.comboMCDU = new System.Windows.Forms.ComboBox();
            this.checkRightCDU = new System.Windows.Forms.CheckBox();
            this.labelSim = new System.Windows.Forms.Label();
            this.labelAircraft = new System.Windows.Forms.Label();
            this.labelFlight = new System.Windows.Forms.Label();
            this.labelPause = new System.Windows.Forms.Label();
            this.panelJoys = new System.Windows.Forms.FlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelAP
            // 
            this.labelAP.AutoSize = true;
            this.labelAP.Location = new System.Drawing.Point(12, 15);
            this.labelAP.Text = "AP";
            // 
            // comboAP
            // 
            this.comboAP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAP.Items.AddRange(new object[] { "MSFS Plane", "ASOBO320", "FBW320", "FBW319", "FBW321", "FNX320", "FNX319", "FNX321", "AEROSOFT CRJ", "PMDG737", "PMDG777", "Your Setting" });
            this.comboAP.Location = new System.Drawing.Point(50, 12);
            this.comboAP.Size = new System.Drawing.Size(140, 21);
            this.comboAP.SelectedIndexChanged += new System.EventHandler(this.comboAP_SelectedIndexChanged);
            // 
            // labelMCDU
            // 
            this.labelMCDU.AutoSize = true;
            this.labelMCDU.Location = new System.Drawing.Point(210, 15);
            this.labelMCDU.Text = "MCDU";
            // 
            // comboMCDU
            // 
            this.comboMCDU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMCDU.Items.AddRange(new object[] { "Load Plane", "ASOBO320", "FBW320", "FNX320", "FNX319", "FNX321", "PMDG737", "PMDG777", "ASOBO747", "ASOBO787", "INIBUILDS300", "INIBUILDS310", "INIBUILDS320", "AEROSOFT CRJ", "LVFR340", "iFly737", "Your Setting" });
            this.comboMCDU.Location = new System.Drawing.Point(260, 12);
            this.comboMCDU.Size = new System.Drawing.Size(140, 21);
            this.comboMCDU.SelectedIndexChanged += new System.EventHandler(this.comboMCDU_SelectedIndexChanged);
            // 
            // checkRightCDU
            // 
            this.checkRightCDU.AutoSize = true;
            this.checkRightCDU.Location = new System.Drawing.Point(420, 14);
            this.checkRightCDU.Text = "Right CDU / FMC";
            this.checkRightCDU.CheckedChanged += new System.EventHandler(this.checkRightCDU_CheckedChanged);
            // 
            // labelSim, labelAircraft, labelFlight, labelPause
            // 
            this.labelSim.AutoSize = true;
            this.labelSim.Location = new System.Drawing.Point(12, 42);
            this.labelAircraft.AutoSize = true;
            this.labelAircraft.Location = new System.Drawing.Point(250, 42);
            this.labelFlight.AutoSize = true;
            this.labelFlight.Location = new System.Drawing.Point(650, 42);
            this.labelPause.AutoSize = true;
            this.labelPause.Location = new System.Drawing.Point(1050, 42);
            // 
            // panelJoys
            // 
            this.panelJoys.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelJoys.AutoScroll = true;
            this.panelJoys.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelJoys.WrapContents = false;
            this.panelJoys.Location = new System.Drawing.Point(6, 66);
            this.panelJoys.Size = new System.Drawing.Size(1392, 620);
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormHUB
            // 
            this.ClientSize = new System.Drawing.Size(1404, 692);
            this.Controls.Add(this.labelAP);
            this.Controls.Add(this.comboAP);
            this.Controls.Add(this.labelMCDU);
            this.Controls.Add(this.comboMCDU);
            this.Controls.Add(this.checkRightCDU);
            this.Controls.Add(this.labelSim);
            this.Controls.Add(this.labelAircraft);
            this.Controls.Add(this.labelFlight);
            this.Controls.Add(this.labelPause);
            this.Controls.Add(this.panelJoys);
            this.Name = "FormHUB";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
