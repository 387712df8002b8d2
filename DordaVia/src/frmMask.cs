using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmMask : Form
    {
        private bool _showPanel = false;

        public frmMask()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        // The "loading" panel. Hidden while the mask only blocks the main window during the
        // load; shown for the last, modal display.
        public bool ShowPanel
        {
            get { return _showPanel; }
            set { _showPanel = value; pnlLoading.Visible = value; }
        }

        private void frmMask_Load(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Bounds = this.Owner.Bounds;
            }
            pnlLoading.Left = (this.ClientSize.Width - pnlLoading.Width) / 2;
            pnlLoading.Top = (this.ClientSize.Height - pnlLoading.Height) / 2;
        }

        // rfrmMain_Load shows the mask modeless while it loads, then once more as a modal dialog
        // with the panel from its finally block, when the load is done, and waits for it. The
        // modal display therefore only lets the panel paint and closes itself. Shown is raised
        // only on the first display, so the second one is caught by VisibleChanged.
        private void frmMask_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && this.ShowPanel)
            {
                tmClose.Start();
            }
        }

        private void tmClose_Tick(object sender, EventArgs e)
        {
            tmClose.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
