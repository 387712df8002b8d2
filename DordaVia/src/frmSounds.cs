/*
 * Lets the user pick, preview and save the three sound file paths plus the audio-alert switch. The
 * constructor copies the current values from Config into the controls. Browse buttons fill a text
 * box from a file dialog, and play buttons preview the typed path through the one _player
 * instance. Save writes the trimmed values back to Config. However the form closes, any preview
 * still playing is stopped.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    // The three sounds are WAV files played through WinMM (WSounds): the alert sound loops while
    // an alert is open, the active sound plays when an aircraft becomes active.
    public partial class frmSounds : Form
    {
        /// <summary>
        /// Single player shared by all three preview buttons, so it is also the one the closing
        /// handler stops.
        /// </summary>
        private WSounds _player = new WSounds();

        public frmSounds()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            chkAudioAlert.Checked = Config.AudioAlert;
            txtAlertSound.Text = Config.AlertSound;
            txtActiveSound.Text = Config.ActiveSound;
            txtGeneralSound.Text = Config.GeneralSound;
        }

        private void Browse(DevExpress.XtraEditors.TextEdit pPath)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Wave files (*.wav)|*.wav";
                // Seeding the dialog with the current text opens it on the file already chosen;
                // cancelling leaves the text box unchanged.
                dlg.FileName = pPath.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK) { pPath.Text = dlg.FileName; }
                dlg.Dispose();
            }
        }

        private void Play(string pFile)
        {
            // A blank or whitespace-only path plays nothing, and the trimmed path is what gets
            // played, matching what Save stores.
            if (pFile.Trim() != "") { _player.Play(pFile.Trim(), _player.SND_FILENAME | _player.SND_ASYNC); }
        }

        private void btnAlertBrowse_Click(object sender, EventArgs e) { Browse(txtAlertSound); }

        private void btnActiveBrowse_Click(object sender, EventArgs e) { Browse(txtActiveSound); }

        private void btnGeneralBrowse_Click(object sender, EventArgs e) { Browse(txtGeneralSound); }

        private void btnAlertPlay_Click(object sender, EventArgs e) { Play(txtAlertSound.Text); }

        private void btnActivePlay_Click(object sender, EventArgs e) { Play(txtActiveSound.Text); }

        private void btnGeneralPlay_Click(object sender, EventArgs e) { Play(txtGeneralSound.Text); }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Config.AudioAlert = chkAudioAlert.Checked;
                Config.AlertSound = txtAlertSound.Text.Trim();
                Config.ActiveSound = txtActiveSound.Text.Trim();
                Config.GeneralSound = txtGeneralSound.Text.Trim();
                // Setting OK before closing lets a caller of ShowDialog tell a save from a plain
                // close; if a Config setter throws, the form stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSounds_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops an asynchronous preview so it does not keep playing after the form is gone.
            _player.StopPlay();
        }
    }
}
