using System;
using System.Threading;
using System.Windows.Forms;

namespace DordaVia
{
	/// <summary>
	/// Runs a database job on a worker thread and shows the progress it reports. The form closes
	/// with OK when the job ends; Cancel closes it early and the job's result is then ignored.
	/// </summary>
	public partial class frmDbProgress : Form, Access2SQL.iReportProgress
	{
		public frmDbProgress()
		{
			InitializeComponent();
		}

		public DialogResult ShowProgress(WaitCallback pWork, object pState)
		{
			Shown += delegate
			{
				ThreadPool.QueueUserWorkItem(delegate
				{
					try
					{
						pWork(pState);
					}
					catch (Exception ex)
					{
						cGeneralFunctions.WriteError("Database job failed: {0}", ex);
					}
					BeginInvoke(new MethodInvoker(delegate { if (DialogResult != DialogResult.Cancel) DialogResult = DialogResult.OK; }));
				});
			};
			return ShowDialog();
		}

		public void ReportProgress(int pPercent, string pMessage)
		{
			BeginInvoke(new MethodInvoker(delegate
			{
				pgbProgress.Position = pPercent;
				lblMessage.Text = pMessage;
			}));
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
