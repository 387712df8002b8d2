/*
 * Exports one aircraft's recorded positions over a whole-day date range to a CSV file. The
 * constructor fills `_fleet` and the aircraft combo in the same loop, so a combo index picks the
 * matching aircraft. The export handler first checks the selection and the dates, then asks for a
 * file name. It then loads the positions and writes one row per position, with numbers in
 * invariant culture. Any exception restores the cursor and is passed to `ApplicationError`.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DordaVia
{
    // Exports one aircraft's recorded positions for a date range to a CSV file.
    public partial class frmDataExport : Form
    {
        /// <summary>
        /// Holds the aircraft in the same order as the `cmbAircraft` items, so combo index i is
        /// always `_fleet[i]`.
        /// </summary>
        private List<cAircraft> _fleet = new List<cAircraft>();

        public frmDataExport()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
            {
                _fleet.Add(aircraft);
                cmbAircraft.Properties.Items.Add(aircraft.MapRegistration);
            }
            // With an empty fleet nothing is selected, `SelectedIndex` stays -1, and the export
            // handler returns at once.
            if (_fleet.Count > 0) { cmbAircraft.SelectedIndex = 0; }
            // The default range is the last seven days through today, e.g. the 3rd to the 10th
            // when today is the 10th.
            dtStart.DateTime = cGeneralFunctions.Today().AddDays(-7);
            dtEnd.DateTime = cGeneralFunctions.Today();
        }

        /// <summary>
        /// Wraps a field in quotes and doubles any inner quote, so `a"b` becomes `"a""b"` and
        /// commas inside stay in one field; null becomes an empty quoted field.
        /// </summary>
        private static string Csv(string pValue)
        {
            return "\"" + (pValue ?? "").Replace("\"", "\"\"") + "\"";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbAircraft.SelectedIndex < 0) { return; }
                // Equal start and end dates are allowed and export that single day.
                if (dtEnd.DateTime < dtStart.DateTime) { MessageBox.Show(this, "The end date cannot be before the start date.", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                cAircraft aircraft = _fleet[cmbAircraft.SelectedIndex];
                string file;
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "CSV files (*.csv)|*.csv";
                    // Suggests a file name made of the registration and the start and end dates as
                    // yyyyMMdd.
                    dlg.FileName = aircraft.Registration + " " + dtStart.DateTime.ToString("yyyyMMdd") + "-" + dtEnd.DateTime.ToString("yyyyMMdd") + ".csv";
                    // A cancelled dialog returns before the wait cursor is set, so nothing needs
                    // restoring.
                    if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
                    file = dlg.FileName;
                }
                this.Cursor = Cursors.WaitCursor;
                // The end date is inclusive, so the range runs to midnight after it.
                cAircraftPositions positions = new cAircraftPositions("", aircraft, dtStart.DateTime.Date, dtEnd.DateTime.Date.AddDays(1), null);
                // Invariant culture always writes a '.' decimal point; a ',' decimal point would
                // split an unquoted number into two CSV fields.
                CultureInfo ci = CultureInfo.InvariantCulture;
                using (StreamWriter sw = new StreamWriter(file))
                {
                    sw.WriteLine("Registration,Position Date (UTC),Latitude,Longitude,Speed,Altitude,Bearing,Position");
                    foreach (cAircraftPosition p in positions)
                    {
                        sw.WriteLine(Csv(aircraft.Registration) + "," + p.PositionDateObj.ToString("yyyy-MM-dd HH:mm:ss", ci) + "," + p.Latitude.ToString(ci) + "," + p.Longitude.ToString(ci) + "," + p.Speed.ToString(ci) + "," + p.Altitude.ToString(ci) + "," + p.Bearing.ToString(ci) + "," + Csv(p.PositionText));
                    }
                }
                this.Cursor = Cursors.Default;
                // Reports how many positions were loaded for the range, together with the chosen
                // path.
                MessageBox.Show(this, positions.Count.ToString() + " " + "positions exported to" + " " + file, "Data Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Needed because an exception after the wait cursor is set skips the reset in the
                // try block.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
