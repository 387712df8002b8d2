using System;
using System.Windows.Forms;

namespace DordaVia
{
    // Lists the identifiers an Automated Flight Following provider needs to link each fleet
    // aircraft to its AFF feed, with the licence that allows the feed.
    public partial class frmAFF : Form
    {
        public frmAFF()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            grdAFF.DataSource = cGeneralFunctions.Subscription.Fleet;
        }

        // Focuses the given aircraft; null leaves the first row focused.
        public cAircraft Aircraft
        {
            set
            {
                if (value != null && cGeneralFunctions.Subscription.Fleet.IndexOf(value) >= 0) { gvAFF.FocusedRowHandle = cGeneralFunctions.Subscription.Fleet.IndexOf(value); }
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            cAircraft aircraft = gvAFF.GetRow(gvAFF.FocusedRowHandle) as cAircraft;
            if (aircraft == null) { return; }
            Clipboard.SetText(aircraft.Registration + "\t" + aircraft.UnitId + "\t" + aircraft.HardwareSerial);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
