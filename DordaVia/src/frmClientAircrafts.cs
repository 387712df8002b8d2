using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmClientAircrafts : Form
    {
        public frmClientAircrafts()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        // The client's aircraft are listed read-only; the caller sets the caption.
        public cAircrafts Aircraft
        {
            set { grdAircraft.DataSource = value; }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
