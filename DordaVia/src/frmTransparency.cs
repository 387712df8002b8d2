using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmTransparency : Form
    {
        public frmTransparency()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        // Dims the screen the owner is on, so the dialog shown above it stands out while the main
        // window is still loading or hidden.
        private void frmTransparency_Load(object sender, EventArgs e)
        {
            this.Bounds = Screen.FromControl(this.Owner != null ? (Control)this.Owner : this).Bounds;
        }
    }
}
