/*
 * Lets the user pick one fleet aircraft and one or more text logfiles, turns every readable line
 * into a position for that aircraft, shows the positions in the grid, and persists the whole set
 * on Import. The constructor fills _fleet and the combo box in the same order, so a combo index is
 * also a _fleet index. btnOpen_Click builds a new collection on each confirmed open, and
 * btnImport_Click persists whatever collection is current and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DordaVia
{
    // Imports the fixes of Indigo One flight logfiles as reported positions of one aircraft. A
    // logfile is read as comma-separated lines: UTC date and time, latitude, longitude and
    // optionally speed, altitude and bearing; lines that do not parse (such as a header) are
    // skipped.
    public partial class frmLogfile : Form
    {
        /// <summary>
        /// Kept parallel to cmbAircraft's items; nothing else adds to either list, so SelectedIndex
        /// maps straight to an aircraft.
        /// </summary>
        private List<cAircraft> _fleet = new List<cAircraft>();
        /// <summary>
        /// Starts empty, so Import before any Open finds Count 0 and shows the nothing-to-import
        /// message.
        /// </summary>
        private cManualPositions _positions = new cManualPositions();

        public frmLogfile()
        {
            InitializeComponent();
            // Replaces the Font scale mode set by InitializeComponent with DPI scaling.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
            {
                _fleet.Add(aircraft);
                cmbAircraft.Properties.Items.Add(aircraft.MapRegistration);
            }
            // With an empty fleet no item is selected, SelectedIndex stays -1, and btnOpen_Click
            // returns before showing the dialog.
            if (_fleet.Count > 0) { cmbAircraft.SelectedIndex = 0; }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbAircraft.SelectedIndex < 0) { return; }
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Logfiles (*.csv;*.log;*.txt)|*.csv;*.log;*.txt|All files (*.*)|*.*";
                    dlg.Multiselect = true;
                    if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
                    this.Cursor = Cursors.WaitCursor;
                    cAircraft aircraft = _fleet[cmbAircraft.SelectedIndex];
                    // The collection is replaced only after the dialog is confirmed, so cancelling
                    // keeps the previous set; if reading throws part way, _positions holds the
                    // lines read so far, but the grid is not rebound.
                    _positions = new cManualPositions();
                    foreach (string file in dlg.FileNames)
                    {
                        // Each file is read whole, and lines from all selected files go into one
                        // collection in file order, then line order.
                        foreach (string line in File.ReadAllLines(file))
                        {
                            cManualPosition position = ParseLine(aircraft, line);
                            if (position != null) { _positions.Add(position); }
                        }
                    }
                    txtFiles.Text = string.Join("; ", dlg.FileNames);
                }
                grdPositions.DataSource = null;
                grdPositions.DataSource = _positions;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Returns null for a line with fewer than three fields or an unparsable date, latitude or
        /// longitude, so headers and blank lines drop out. For example, fields date, "51.47",
        /// "-0.45", "140", "", "270" give speed 140, no altitude because the empty field fails to
        /// parse, and bearing 270.
        /// </summary>
        private static cManualPosition ParseLine(cAircraft pAircraft, string pLine)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            string[] f = pLine.Split(',');
            DateTime date;
            float lat, lng;
            // AssumeUniversal with AdjustToUniversal reads a time without an offset as UTC and
            // converts one with an offset to UTC, which matches the UTC TimezoneReference set
            // below.
            if (f.Length < 3 || !DateTime.TryParse(f[0].Trim(), ci, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out date)) { return null; }
            // InvariantCulture needs a decimal point; a decimal comma would also be taken as a
            // field separator.
            if (!float.TryParse(f[1].Trim(), NumberStyles.Float, ci, out lat) || !float.TryParse(f[2].Trim(), NumberStyles.Float, ci, out lng)) { return null; }
            cManualPosition position = new cManualPosition(pAircraft);
            position.PositionDateObj = date;
            position.TimezoneReference = eTimezoneRef.UTC;
            position.Latitude = lat;
            position.Longitude = lng;
            float value;
            // Optional fields are set only when present and parsable; otherwise these properties
            // keep whatever cManualPosition's constructor gave them.
            if (f.Length > 3 && float.TryParse(f[3].Trim(), NumberStyles.Float, ci, out value)) { position.Speed = value; }
            if (f.Length > 4 && float.TryParse(f[4].Trim(), NumberStyles.Float, ci, out value)) { position.Altitude = value; }
            if (f.Length > 5 && float.TryParse(f[5].Trim(), NumberStyles.Float, ci, out value)) { position.Bearing = value; }
            position.Status = "Logfile";
            position.User = cGeneralFunctions.Subscription.Logon;
            // Stamped per line when the file is parsed, not when Import is pressed.
            position.LastUpdated = DateTime.UtcNow;
            return position;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Count 0 covers both no Open yet and files in which no line parsed.
                if (_positions.Count == 0) { MessageBox.Show(this, "There are no logfile positions to import.", "Nothing to Import", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                this.Cursor = Cursors.WaitCursor;
                // If Persist throws, the catch leaves the form open with the positions still
                // loaded, so Import can be pressed again.
                _positions.Persist();
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, _positions.Count.ToString() + " " + "positions imported.", "Import Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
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
