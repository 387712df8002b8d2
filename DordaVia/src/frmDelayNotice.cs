/*
 * Holds the user on a modal notice for `Countdown` seconds. OK stays disabled, and user closing is
 * cancelled, until a one-second timer has counted `_countdown` down to zero. `Countdown` must be
 * set before the form is shown, because Load starts the timer only when the value is above zero.
 * The setter is also what first fills the countdown label and sets the OK button.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmDelayNotice : Form
    {
        private int _countdown = 0;

        public frmDelayNotice()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            lblNotice.Text = "Our records show that there is an outstanding payment on your account. Please settle the account to avoid this delay and any interruption to the service. Contact your account manager or visit www.rendara.com for the payment options.";
        }

        // Seconds the user waits before OK is enabled; set before the form is shown.
        public int Countdown
        {
            get { return _countdown; }
            // Negative values are clamped, so -5 becomes 0 and OK is enabled at once.
            set { _countdown = Math.Max(0, value); ShowCountdown(); }
        }

        private void ShowCountdown()
        {
            // For example, with 3 left, OK is disabled and the label reads "You can continue in 3
            // seconds...".
            btnOK.Enabled = _countdown <= 0;
            lblCountdown.Text = _countdown > 0 ? String.Format("You can continue in {0} seconds...", _countdown) : "You can now continue.";
        }

        private void frmDelayNotice_Load(object sender, EventArgs e)
        {
            if (_countdown > 0)
            {
                tmCountdown.Start();
            }
        }

        private void tmCountdown_Tick(object sender, EventArgs e)
        {
            // With a countdown of 3, ticks at 1, 2 and 3 seconds give 2, 1 and 0; the third tick
            // stops the timer and enables OK.
            _countdown--;
            if (_countdown <= 0)
            {
                tmCountdown.Stop();
            }
            ShowCountdown();
        }

        // The notice cannot be closed before the countdown has run out.
        private void frmDelayNotice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are blocked; other close reasons, such as Windows shutdown, go
            // through.
            if (_countdown > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Tells the caller that the user waited and confirmed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
