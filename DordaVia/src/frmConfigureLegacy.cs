/*
 * Shows a legacy tracking unit's stored configuration for editing and writes the edited values
 * back. The Aircraft setter must run before the form is shown: it loads the unit's configuration
 * into the controls and keeps the aircraft in _aircraft. btnSave_Click then copies every control
 * back into that same configuration object, checks the landing and takeoff speeds against each
 * other, and persists only when HasChanges reports a difference. The form closes with OK after a
 * save attempt that passes the speed check, and with Cancel from the Close button.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// Configuration of a legacy tracking unit (Demo Unit, Isikhova, GT101/GT300): tracking,
    /// flight-phase speeds, low voltage and pilot options, held in cAircraftConfiguration.
    /// </summary>
    public partial class frmConfigureLegacy : Form
    {
        /// <summary>
        /// Set only through the Aircraft property. While it or its Configuration is null, saving
        /// does nothing.
        /// </summary>
        private cAircraftMaint _aircraft = null;

        public frmConfigureLegacy()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        public cAircraftMaint Aircraft
        {
            set
            {
                _aircraft = value;
                if (_aircraft == null) { return; }
                // The title is set before the configuration check, so it still identifies the unit
                // when no configuration exists.
                this.Text = "Aircraft Configuration - " + _aircraft.HardwareType + " - " + _aircraft.Registration + " Unit Serial [" + _aircraft.HardwareSerial + "]";
                cAircraftConfiguration config = _aircraft.Configuration;
                if (config == null)
                {
                    // With no configuration there is nothing to edit, so the controls keep their
                    // designer defaults and saving is blocked.
                    btnSave.Enabled = false;
                    return;
                }
                txtFirmware.Text = config.MainFirmware;
                chkTracking.Checked = config.TrackingEnabled;
                // The interval is held in seconds and edited in minutes.
                spnInterval.Value = Math.Max(1, Math.Min(1440, config.TrackingInterval / 60));
                // Each stored value is clamped into the control's range before assignment, so an
                // out-of-range record still loads.
                spnTakeoff.Value = Math.Max(0, Math.Min(999, config.TakeoffSpeed));
                spnLanding.Value = Math.Max(0, Math.Min(999, config.LandingSpeed));
                spnBlockStart.Value = Math.Max(0, Math.Min(99, config.BlockStartSpeed));
                spnBlockEnd.Value = Math.Max(0, Math.Min(99, config.BlockEndSpeed));
                spnLowVoltage.Value = (decimal)Math.Max(0.0, Math.Min(99.0, config.LowVoltageLevel));
                chkRedundant.Checked = config.RedundantMessaging;
                chkPilotAudio.Checked = config.PilotAudioEnabled;
                chkPilotDisable.Checked = config.PilotDisableAllowedEnabled;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_aircraft == null || _aircraft.Configuration == null) { return; }
                // Equal speeds pass, so takeoff 60 with landing 60 saves, while landing 61 is
                // rejected and the form stays open.
                if (spnLanding.Value > spnTakeoff.Value)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("The landing speed cannot be greater than the takeoff speed."), cGeneralFunctions.ResourceString("Invalid Configuration"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                cAircraftConfiguration config = _aircraft.Configuration;
                // The setters clamp each value to the range the unit accepts.
                config.TrackingEnabled = chkTracking.Checked;
                // Converts minutes back to seconds, so 15 is stored as 900.
                config.TrackingInterval = Convert.ToInt32(spnInterval.Value) * 60;
                config.TakeoffSpeed = Convert.ToInt32(spnTakeoff.Value);
                config.LandingSpeed = Convert.ToInt32(spnLanding.Value);
                config.BlockStartSpeed = Convert.ToInt32(spnBlockStart.Value);
                config.BlockEndSpeed = Convert.ToInt32(spnBlockEnd.Value);
                config.LowVoltageLevel = Convert.ToDouble(spnLowVoltage.Value);
                config.RedundantMessaging = chkRedundant.Checked;
                config.PilotAudioEnabled = chkPilotAudio.Checked;
                config.PilotDisableAllowedEnabled = chkPilotDisable.Checked;
                // Skips the server round trip and the success message when the values match what
                // was loaded.
                if (config.HasChanges())
                {
                    this.Cursor = Cursors.WaitCursor;
                    config.Persist("");
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Setting DialogResult closes a modal form, even when nothing was persisted.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Restores the cursor if Persist throws after the wait cursor was set.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
