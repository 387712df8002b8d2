using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// The live or recorded map of a set of aircraft: the map tiles around the fleet with each
    /// aircraft's track and position, drawn by the fleet's cRouteMap. The main form calls Refresh
    /// whenever new positions arrive.
    /// </summary>
    public partial class frmFleetMap : Form
    {
        // Hours of track history loaded for each aircraft.
        private const int HistoryHours = 24;

        private cAircrafts _fleet = null;
        private bool _showLogData = false;
        private DateTime _lastRefreshed = default(DateTime);

        public frmFleetMap()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        public cAircrafts Fleet
        {
            set
            {
                _fleet = value;
                _fleet.ShowLogData = _showLogData;
                _lastRefreshed = default(DateTime);
            }
        }

        /// <summary>
        /// Shows the recorded (logged) track instead of the reported positions.
        /// </summary>
        public bool ShowLogData
        {
            set
            {
                _showLogData = value;
                if (_fleet != null) { _fleet.ShowLogData = value; }
            }
        }

        /// <summary>
        /// When set, nothing is fetched from the server; the map is redrawn from what is held.
        /// </summary>
        public bool WorkOffline { get; set; }

        /// <summary>
        /// Shows the banner for unacknowledged alerts.
        /// </summary>
        public bool Alert
        {
            set { lblAlert.Visible = value; }
        }

        /// <summary>
        /// Draws the map once the form is on screen.
        /// </summary>
        public void ShowInitial()
        {
            this.Refresh();
        }

        /// <summary>
        /// Fetches the positions reported since the last refresh and redraws the map.
        /// </summary>
        public new void Refresh()
        {
            try
            {
                if (_fleet == null || _fleet.Count == 0) { return; }
                this.Cursor = Cursors.WaitCursor;
                if (!WorkOffline) { LoadPositions(); }
                cRouteMap map = _fleet.RouteMap;
                // The tiles follow the fleet: the bounds are recalculated from the loaded track
                // and the best tile set for them is loaded again.
                _fleet.CalculateBounds();
                map.RestoreMap("", _fleet.FlightTop, _fleet.FlightLeft, _fleet.FlightBottom, _fleet.FlightRight);
                map.ShowLogData = _showLogData;
                map.ResetRouteOverlay();
                picMap.Image = map.OverlayMap;
                picMap.Invalidate();
                lblStatus.Text = _fleet.Count.ToString() + " " + cGeneralFunctions.ResourceString("Aircraft").ToLower() + " - " + cGeneralFunctions.ResourceString("updated") + " " + DateTime.Now.ToString("HH:mm:ss") + (WorkOffline ? " (" + cGeneralFunctions.ResourceString("offline") + ")" : "");
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            base.Refresh();
        }

        private void LoadPositions()
        {
            DateTime now = DateTime.UtcNow;
            if (_showLogData)
            {
                // A recorded track does not change, so it is read once.
                if (_lastRefreshed == default(DateTime))
                {
                    foreach (cAircraft aircraft in _fleet)
                    {
                        aircraft.LogData = new cAircraftLogData("", aircraft, now.AddHours(-HistoryHours), now);
                    }
                }
            }
            else
            {
                // Only positions newer than the last refresh are fetched; older than the history
                // window are dropped.
                _fleet.AppendPositions("", _lastRefreshed, now, now.AddHours(-HistoryHours));
            }
            _lastRefreshed = now;
        }
    }
}
