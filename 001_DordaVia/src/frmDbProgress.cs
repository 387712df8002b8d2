using System;
using System.Threading;
using System.Windows.Forms;

namespace DordaVia
{
    // Runs a database job (Access2SQL create or optimize) on a worker thread while showing the
    // progress it reports. ShowProgress returns OK when the job has finished, or Cancel when the
    // user closed the dialog first; an exception thrown by the job is rethrown to the caller.
    public partial class frmDbProgress : Form, Access2SQL.iReportProgress
    {
        private WaitCallback _work;
        private object _state;
        private Exception _error;

        public frmDbProgress()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        public DialogResult ShowProgress(WaitCallback pWork, object pState)
        {
            _work = pWork;
            _state = pState;
            DialogResult result = this.ShowDialog();
            if (_error != null) { throw new Exception("Database operation failed", _error); }
            return result;
        }

        private void frmDbProgress_Shown(object sender, EventArgs e)
        {
            // The job starts only once the window exists, so its progress reports can be shown.
            Thread worker = new Thread(RunWork);
            worker.IsBackground = true;
            worker.Start();
        }

        private void RunWork()
        {
            try
            {
                _work(_state);
            }
            catch (Exception ex)
            {
                _error = ex;
            }
            try
            {
                this.BeginInvoke((MethodInvoker)delegate { if (this.Visible) { this.DialogResult = DialogResult.OK; } });
            }
            catch (InvalidOperationException)
            {
                // The dialog was already closed by the user.
            }
        }

        public void ReportProgress(int pPercent, string pMessage)
        {
            if (!this.IsHandleCreated) { return; }
            try
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    prgProgress.Position = Math.Max(0, Math.Min(100, pPercent));
                    lblMessage.Text = pMessage;
                });
            }
            catch (InvalidOperationException)
            {
                // The dialog was already closed by the user.
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
