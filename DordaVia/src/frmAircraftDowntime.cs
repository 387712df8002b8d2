/*
 * Shows aircraft downtime records in a grid and lets the user add, edit or delete them through the
 * frmAircraftDowntimeItem dialog or the row's action buttons. The list lives in the shared
 * cGeneralFunctions.Downtimes. Load, Refresh, edit and delete each build a new cAircraftDowntimes,
 * store it there and bind the grid to it. Load first enables saving and adding according to the
 * AircraftDowntime security function, then fetches.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmAircraftDowntime : Form
    {
        private cAircraft _aircraft;

        public frmAircraftDowntime()
        {
            InitializeComponent();

            // Set auto scaling to respect resolution on load
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void frmAircraftDowntime_Load(object sender, EventArgs e)
        {
            // Access control
            btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftDowntime);
            // Add New is gated by the same security function as Save, so a user without it can
            // view records but not create them.
            btnAddNew.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftDowntime);

            this.FetchDowntime();
        }

        private void FetchDowntime()
        {
            try
            {
                // Set wait state
                this.Cursor = Cursors.WaitCursor;

                // Visibility of license limitation warning
                btnHidden.Visibility = cGeneralFunctions.Subscription.Fleet.LicenseLevel(eLicenseType.Meteorology, false) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

                // Clearing the binding first detaches the grid from the old collection before it
                // is replaced.
                grdAircraftDowntime.DataSource = null;

                cGeneralFunctions.Downtimes = new cAircraftDowntimes();
                // Sharing the collection through cGeneralFunctions leaves it readable after this
                // form's fetch.
                grdAircraftDowntime.DataSource = cGeneralFunctions.Downtimes;
                
                // Set normal state
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                // The normal cursor reset in the try block is skipped on an exception, so the
                // cursor is restored here before the error is reported.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAircraftDowntimeItem frm = new frmAircraftDowntimeItem { AircraftDowntime = new cAircraftDowntime() };
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // Unlike edit and delete, this rebinds the current shared collection instead of
                // building a new one.
                grdAircraftDowntime.DataSource = cGeneralFunctions.Downtimes;
                grdAircraftDowntime.RefreshDataSource();
                this.Cursor = Cursors.Default;
            }
            frm.Dispose();
        }

        private void repBtnAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Special rows such as the new-item and auto-filter rows have negative handles, so
            // only real data rows reach the buttons.
            if (gvAircraftDowntime.FocusedRowHandle >= 0)
            {
                cAircraftDowntime item = gvAircraftDowntime.GetRow(gvAircraftDowntime.FocusedRowHandle) as cAircraftDowntime;
                if (item != null)
                {
                    // The editor defines two buttons: index 0 edits, and any other index falls
                    // through to the delete confirmation.
                    if (e.Button.Index == 0) // Edit
                    {
                        frmAircraftDowntimeItem frm = new frmAircraftDowntimeItem { AircraftDowntime = item };
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            cGeneralFunctions.Downtimes = new cAircraftDowntimes();
                            grdAircraftDowntime.DataSource = cGeneralFunctions.Downtimes;
                            grdAircraftDowntime.RefreshDataSource();
                            this.Cursor = Cursors.Default;
                        }
                        frm.Dispose();
                    }

                    else if (MessageBox.Show(this, "WARNING: Are you sure you want to remove this aircraft downtime record?", "Delete Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // The record is flagged Deleted and persisted, then the list is rebuilt so
                        // the removed row disappears.
                        item.State = eState.Deleted;
                        item.Persist();

                        cGeneralFunctions.Downtimes = new cAircraftDowntimes();
                        grdAircraftDowntime.DataSource = cGeneralFunctions.Downtimes;
                        grdAircraftDowntime.RefreshDataSource();

                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void btnRefresh_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FetchDowntime();
        }

        private void frmAircraftDowntime_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so F1 reaches this handler even while the
            // grid has focus. The form's Tag becomes the help article id.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
            {
                // Launch article
                System.Diagnostics.Process.Start("http://help.skyvendor.example/hc/en-us/articles/" + this.Tag);
            }
        }
    }
}
