/*
 * Downloads one file through a modal progress window. Download creates the form and stores the
 * address and target path, then blocks in ShowDialog. The Shown event starts an asynchronous
 * WebClient download, and progress events update the bar. The completion event sets DialogResult,
 * which closes the dialog. Cancel and window closing both go through CancelAsync while
 * _downloading is true, so the form only closes from the completion event. DownloadPatch builds on
 * this to fetch an installer to the temp folder and start it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmProgress : Form
    {
        private Uri _uri;
        private string _path;
        private WebClient _client;
        /// <summary>
        /// True only between starting the download and its completion event; FormClosing and the
        /// Cancel button both branch on it.
        /// </summary>
        private bool _downloading = false;

        public frmProgress()
        {
            InitializeComponent();
            // Overrides the Font scaling that InitializeComponent sets, so the layout scales with
            // the display DPI.
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        // Downloads the installer of the given version from the web site and starts it. OK only
        // when the download finished and the installer was started; the caller then closes
        // DordaVia so the installer can replace it.
        public static DialogResult DownloadPatch(string pVersion)
        {
            string fileName = "DordaVia Patch " + pVersion + ".exe";
            // The installer goes to the user's temp folder under a name that carries the version,
            // so each version gets its own file.
            string path = Path.Combine(Path.GetTempPath(), fileName);
            DialogResult result = Download(new Uri(ApexServices.FullWebsite + "/dl/" + fileName), path);
            if (result != DialogResult.OK)
            {
                return result;
            }
            try
            {
                Process.Start(path);
                return DialogResult.OK;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.WriteError("Unable to start the patch " + path + " - " + ex.ToString());
                MessageBox.Show(String.Format("The upgrade was downloaded to {0} but could not be started. Please run it manually.", path), cGeneralFunctions.ResourceString("Version Control"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Abort, not OK, so the caller does not act as though the installer is running.
                return DialogResult.Abort;
            }
        }

        // Downloads pUri to the file pPath with a progress bar: OK when complete, Cancel when the
        // user cancelled, Abort when the download failed (the part file is removed).
        public static DialogResult Download(Uri pUri, string pPath)
        {
            // The using block disposes the form after ShowDialog returns; the client is disposed
            // separately below.
            using (frmProgress f = new frmProgress())
            {
                f._uri = pUri;
                f._path = pPath;
                f.lblFile.Text = String.Format("Downloading {0}...", Path.GetFileName(pUri.LocalPath));
                DialogResult result = f.ShowDialog();
                // _client stays null when Shown failed before creating it.
                if (f._client != null)
                {
                    f._client.Dispose();
                }
                return result;
            }
        }

        private void frmProgress_Shown(object sender, EventArgs e)
        {
            try
            {
                cGeneralFunctions.WriteDebug("Downloading " + _uri + " to " + _path);
                _client = new WebClient();
                if (cGeneralFunctions.ProxyObject != null)
                {
                    _client.Proxy = cGeneralFunctions.ProxyObject;
                }
                _client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                _client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
                // Set before the download starts, so a click or close during the request cancels
                // instead of closing.
                _downloading = true;
                _client.DownloadFileAsync(_uri, _path);
            }
            catch (Exception ex)
            {
                Failed(ex);
            }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pbDownload.Position = e.ProgressPercentage;
            // Integer division to KB: 1,536,000 of 3,072,000 bytes shows "1,500 KB / 3,000 KB".
            // When the server gives no length, TotalBytesToReceive is not positive and only the
            // received amount is shown.
            lblProgress.Text = String.Format("{0:N0} KB" + (e.TotalBytesToReceive > 0 ? " / {1:N0} KB" : ""), e.BytesReceived / 1024, e.TotalBytesToReceive / 1024);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cleared first because setting DialogResult closes the form, and FormClosing would
            // refuse while _downloading is still true.
            _downloading = false;
            if (e.Cancelled)
            {
                // A cancelled download leaves a partial file at _path; it is removed before
                // returning Cancel.
                DeletePart();
                this.DialogResult = DialogResult.Cancel;
            }
            else if (e.Error != null)
            {
                Failed(e.Error);
            }
            else
            {
                // The last progress event can report less than 100, so the bar is filled
                // explicitly on success.
                pbDownload.Position = 100;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Reached both when starting the download throws and when the download completes with an
        /// error. Either way the partial file is removed and the dialog returns Abort.
        /// </summary>
        private void Failed(Exception ex)
        {
            DeletePart();
            cGeneralFunctions.WriteError("Download of " + _uri + " failed - " + ex.ToString());
            MessageBox.Show(this, String.Format("Unable to download {0}: {1}", _uri, ex.Message), "Download Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.DialogResult = DialogResult.Abort;
        }

        private void DeletePart()
        {
            try
            {
                // Only IOException is ignored here.
                if (File.Exists(_path))
                {
                    File.Delete(_path);
                }
            }
            catch (IOException)
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_downloading)
            {
                // The dialog stays open; the completion event then reports Cancelled and sets the
                // Cancel result.
                _client.CancelAsync();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void frmProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window while downloading cancels the download first; the completed
            // event then closes the form.
            if (_downloading)
            {
                e.Cancel = true;
                _client.CancelAsync();
            }
        }
    }
}
