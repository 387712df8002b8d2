/*
 * Shows the application version and, from the debug log file, every line containing "Change [",
 * newest first, in a read-only memo. It runs once from the constructor, so the list reflects the
 * log only as it was when the form was built.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmWhatsNew : Form
    {
        public frmWhatsNew()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            ShowChanges();
        }

        // Lists, newest first, the changes recorded through cGeneralFunctions.ChangeLog, which
        // writes them to the log file as "Change [area]: description".
        private void ShowChanges()
        {
            try
            {
                lblVersion.Text = String.Format("DordaVia version {0}", cGeneralFunctions.Version);
                StringBuilder sb = new StringBuilder();
                if (File.Exists(frmDebugLogfile.LogFile))
                {
                    string[] lines;
                    // ReadWrite sharing lets the file be opened while another writer still holds
                    // it open.
                    using (FileStream fs = new FileStream(frmDebugLogfile.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        // Splitting on both CRLF and LF handles either line ending, and empty
                        // lines are dropped.
                        lines = sr.ReadToEnd().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    // Walking backwards turns the appended log into a newest-first list.
                    for (int i = lines.Length - 1; i >= 0; i--)
                    {
                        if (lines[i].IndexOf("Change [") >= 0)
                        {
                            sb.AppendLine(lines[i]);
                        }
                    }
                }
                // A missing log file or no matching lines both show the fallback text instead of a
                // blank memo.
                txtChanges.Text = sb.Length > 0 ? sb.ToString() : "No changes have been recorded.";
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
    }
}
