/*
 * Offers the application's aircraft types as airframe choices, shows the unit's tail number, and
 * writes the trimmed choice back only when OK is pressed with a non-empty selection. The caller's
 * fields are read once, during Load.
 */
using System;
using System.Windows.Forms;
using IndigoTrackLibrary;

namespace DordaVia
{
    /// <summary>
    /// Picks the airframe type for an Indigo One configuration. The caller hands over its mode
    /// and unit, and reads the choice back from m_indigoAircraft after the dialog closes.
    /// </summary>
    public partial class frmAircraftEditor : Form
    {
        // Mode 0 only views the current settings, as in frmConfigureIndigoOne.
        public int m_nMode;
        public IndigoOne m_indigo = new IndigoOne();
        public IndigoAircraft m_indigoAircraft = new IndigoAircraft();

        public frmAircraftEditor()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void frmAircraftEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // A null tail number shows as empty; otherwise surrounding spaces are trimmed.
                txtTailNo.Text = m_indigo.AircraftTailNo == null ? "" : m_indigo.AircraftTailNo.Trim();
                foreach (cAircraftType type in cGeneralFunctions.AircraftTypes)
                {
                    cmbAirframe.Properties.Items.Add(type.Description);
                }
                cmbAirframe.Text = m_indigoAircraft.AircraftTypeConfiguration.Airframe ?? "";
                // Any non-zero mode, negative ones included, enables editing.
                cmbAirframe.Enabled = m_nMode != 0;
                btnOK.Enabled = m_nMode != 0;
            }
            catch (Exception ex)
            {
                // The error is reported, not rethrown, so the form still opens with whatever was
                // filled before the failure.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace alone counts as empty, so the dialog stays open with no result set.
            if (cmbAirframe.Text.Trim() == "")
            {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Please select the airframe type."), cGeneralFunctions.ResourceString("Airframe Type"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m_indigoAircraft.AircraftTypeConfiguration.Airframe = cmbAirframe.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves m_indigoAircraft untouched, since only OK writes the airframe.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
