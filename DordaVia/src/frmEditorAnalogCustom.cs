using System;
using System.Windows.Forms;

namespace DordaVia
{
    /// <summary>
    /// Names a custom analog instrument and its trigger range. The caller seeds the public
    /// controls before ShowDialog and reads them back afterwards.
    /// </summary>
    public partial class frmEditorAnalogCustom : Form
    {
        private string _startName;
        private decimal _startMin;
        private decimal _startMax;

        public frmEditorAnalogCustom()
        {
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void frmEditorAnalogCustom_Load(object sender, EventArgs e)
        {
            // The caller reads the controls whatever the result, so Cancel puts back what it
            // seeded. "Custom..." is the combo entry that opened this dialog, not a name.
            if (txtCustomName.Text == "Custom...") { txtCustomName.Text = ""; }
            _startName = txtCustomName.Text;
            _startMin = spnMinValue.Value;
            _startMax = spnMaxValue.Value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCustomName.Text.Trim() == "")
            {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Please enter a name for this instrument."), cGeneralFunctions.ResourceString("Instrument Name"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (spnMinValue.Value > spnMaxValue.Value)
            {
                MessageBox.Show(this, cGeneralFunctions.ResourceString("The minimum value cannot be greater than the maximum value."), cGeneralFunctions.ResourceString("Trigger Range"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            txtCustomName.Text = txtCustomName.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtCustomName.Text = _startName;
            spnMinValue.Value = _startMin;
            spnMaxValue.Value = _startMax;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
