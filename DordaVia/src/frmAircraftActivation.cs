/*
 * Shows one aircraft's registration, hardware and activation state, and lets the user choose an
 * activation date and activate it. The Aircraft setter must run before the form is used: it fills
 * the read-only fields and seeds the date picker with the existing activation date, or today if
 * not activated. Activate copies the chosen date into the aircraft object, calls its Activate and
 * closes with OK.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmAircraftActivation : Form
    {
        private cAircraftMaint _aircraft;

        public frmAircraftActivation()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        // Setting the aircraft shows its hardware and current activation date.
        public cAircraftMaint Aircraft
        {
            set
            {
                // The setter reads value straight away, so a null aircraft throws here.
                _aircraft = value;
                txtRegistration.Text = _aircraft.Registration;
                txtHardware.Text = _aircraft.HardwareType + " " + _aircraft.HardwareSerial;
                // The date is shown as day, abbreviated month name and four-digit year.
                txtStatus.Text = (_aircraft.Activated ? "Activated" + " " + _aircraft.ActivatedDate.ToString("dd MMM yyyy") : "Not activated");
                dtActivated.DateTime = (_aircraft.Activated ? _aircraft.ActivatedDate : cGeneralFunctions.Today());
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against the button being used before the setter ran.
                if (_aircraft == null) { return; }
                this.Cursor = Cursors.WaitCursor;
                // Date drops the time of day. The value is written before Activate runs, so it
                // stays on the object even if Activate throws.
                _aircraft.ActivatedDate = dtActivated.DateTime.Date;
                // Activate writes only through the activation web method, and only when the date
                // changed.
                _aircraft.Activate("");
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "The unit has been activated.", "Activation Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Closing a modal form without setting DialogResult returns Cancel to the caller.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
