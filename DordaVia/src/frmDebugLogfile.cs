/*
 * Shows the debug log in a read-only memo, keeping only its last `MaxChars` characters. The log is
 * read when the form is built and again on each Refresh. The label shows the file path and notes
 * when debug mode is off.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmDebugLogfile : Form
    {
        // Only the end of a long log is shown.
        private const int MaxChars = 200000;

        public frmDebugLogfile()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            ShowLog();
        }

        // cGeneralFunctions writes its debug, information and error lines here.
        public static string LogFile
        {
            // Resolves to DynamicStoragePath\Data\debuglog.txt.
            get { return Path.Combine(Path.Combine(cGeneralFunctions.DynamicStoragePath, "Data"), "debuglog.txt"); }
        }

        private void ShowLog()
        {
            try
            {
                lblFile.Text = LogFile + (Config.DebugMode ? "" : " - " + "debug mode is off, only information and errors are logged");
                // A missing file is shown as an empty log rather than raised as an error.
                if (!File.Exists(LogFile))
                {
                    txtLog.Text = "The log file is empty.";
                    return;
                }
                string text;
                // `FileShare.ReadWrite` lets the open succeed while another handle still has the
                // log open for writing.
                using (FileStream fs = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                {
                    text = sr.ReadToEnd();
                }
                if (text.Length > MaxChars)
                {
                    // Keeps the tail of the text: a 250000-character log is cut from index 50000,
                    // so the first line shown may start partway through.
                    text = text.Substring(text.Length - MaxChars);
                }
                txtLog.Text = text;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ShowLog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
