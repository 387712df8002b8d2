using System;
using System.Collections;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// Shows the fleet's aircraft one at a time on their own map, moving to the next aircraft
    /// every Config.SlideDelay seconds.
    /// </summary>
    public partial class frmSlideshow : Form
    {
        private cAircrafts _fleet = null;
        private int _index = -1;
        // One single-aircraft set per fleet index, so each aircraft's map tiles load only once.
        private Hashtable _slides = new Hashtable();

        public frmSlideshow()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            tmSlide.Interval = Math.Max(1, Config.SlideDelay) * 1000;
        }

        public cAircrafts Fleet
        {
            set
            {
                _fleet = value;
                _index = -1;
                _slides.Clear();
            }
        }

        /// <summary>
        /// Shows the banner for unacknowledged alerts.
        /// </summary>
        public bool Alert
        {
            set { lblAlert.Visible = value; }
        }

        private void ShowNext()
        {
            try
            {
                if (_fleet == null || _fleet.Count == 0) { return; }
                // Aircraft with no map covering them are passed over; each is tried once a round.
                for (int tries = 0; tries < _fleet.Count; tries++)
                {
                    _index = (_index + 1) % _fleet.Count;
                    cAircraft aircraft = _fleet[_index] as cAircraft;
                    cAircrafts slide = _slides[_index] as cAircrafts;
                    if (slide == null)
                    {
                        slide = new cAircrafts();
                        slide.Add(aircraft);
                        _slides[_index] = slide;
                    }
                    if (slide.RouteMap.NoMap) { continue; }
                    slide.RouteMap.ResetRouteOverlay();
                    picMap.Image = slide.RouteMap.OverlayMap;
                    picMap.Invalidate();
                    this.Text = "Aircraft Slideshow - " + aircraft.MapRegistration;
                    lblStatus.Text = (_index + 1).ToString() + " / " + _fleet.Count.ToString() + " - " + aircraft.MapRegistration + " - " + cGeneralFunctions.ResourceString("Last Position").ToLower() + " " + aircraft.LastPosition;
                    return;
                }
            }
            catch (Exception ex)
            {
                tmSlide.Enabled = false;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void frmSlideshow_Shown(object sender, EventArgs e)
        {
            ShowNext();
            tmSlide.Enabled = true;
        }

        private void tmSlide_Tick(object sender, EventArgs e)
        {
            ShowNext();
        }

        private void frmSlideshow_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmSlide.Enabled = false;
        }
    }
}
