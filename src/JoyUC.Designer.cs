namespace TorroZo
{
    partial class JoyUC
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
