using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DordaVia
{
    public partial class frmSplash : Form
    {
        private eSplashStatus _checkDatabase = eSplashStatus.Testing;
        private eSplashStatus _checkMaps = eSplashStatus.Testing;
        private eSplashStatus _checkAccount = eSplashStatus.Testing;
        private eSplashStatus _checkInternet = eSplashStatus.Testing;

        public frmSplash()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            lblVersion.Text = cGeneralFunctions.ResourceString("Version") + " " + cGeneralFunctions.Version;
            Reset();
        }

        // The start-up code runs on the UI thread and polls DialogResult between its steps, so
        // every change pumps the message queue: the text gets painted and a click on Cancel or
        // Retry is seen by the next poll.
        public string Status
        {
            get { return lblStatus.Text; }
            set { lblStatus.Text = value; Application.DoEvents(); }
        }

        public eSplashStatus CheckInternet
        {
            get { return _checkInternet; }
            set { _checkInternet = value; ShowCheck(lblInternetResult, value); }
        }

        public eSplashStatus CheckAccount
        {
            get { return _checkAccount; }
            set { _checkAccount = value; ShowCheck(lblAccountResult, value); }
        }

        public eSplashStatus CheckDatabase
        {
            get { return _checkDatabase; }
            set { _checkDatabase = value; ShowCheck(lblDatabaseResult, value); }
        }

        public eSplashStatus CheckMaps
        {
            get { return _checkMaps; }
            set { _checkMaps = value; ShowCheck(lblMapsResult, value); }
        }

        // Clears the answer of the last Cancel or Retry click and the results shown, before the
        // checks run again.
        public void Reset()
        {
            this.DialogResult = DialogResult.None;
            foreach (LabelControl l in new LabelControl[] { lblInternetResult, lblAccountResult, lblDatabaseResult, lblMapsResult })
            {
                l.Text = "";
            }
            btnCancel.Enabled = true;
            btnRetry.Enabled = true;
            Application.DoEvents();
        }

        private void ShowCheck(LabelControl pLabel, eSplashStatus pStatus)
        {
            switch (pStatus)
            {
                case eSplashStatus.Testing:
                    pLabel.Text = "Testing...";
                    pLabel.ForeColor = Color.DarkOrange;
                    break;
                case eSplashStatus.Success:
                    pLabel.Text = "OK";
                    pLabel.ForeColor = Color.Green;
                    break;
                default:
                    pLabel.Text = "Failed";
                    pLabel.ForeColor = Color.Red;
                    break;
            }
            Application.DoEvents();
        }

        // The splash is shown modeless, so setting DialogResult does not close it; the start-up
        // code reads the answer and closes the splash itself.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            btnCancel.Enabled = false;
            btnRetry.Enabled = false;
            lblStatus.Text = "Cancelling...";
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Retry;
            btnRetry.Enabled = false;
            lblStatus.Text = "Retrying...";
        }
    }
}
