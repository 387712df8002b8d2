/*
 * Drives a dialog that counts down to a reconnect attempt. A one-second timer counts down from 30
 * and then switches to a connecting phase, in which a progress bar advances by 10 each tick. Once
 * the bar reaches 100, the form clears cGeneralFunctions.LostConnection and closes with OK. Retry
 * Now skips the rest of the countdown, and the application exits once the attempt count reaches
 * 10.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
	public partial class frmConnectivity : Form
	{
		/// <summary>
		/// Setting RetryCount to 9, for example, makes the next rollover raise the count to 10,
		/// which exits the application on that same tick.
		/// </summary>
		int _retryCount = 1;
		int _retryCountdown = 30;
		Cursor _cursorCache = Cursors.Default;
		public frmConnectivity()
		{
			InitializeComponent();
			AutoScaleMode = AutoScaleMode.Dpi;
		}

		public int RetryCount
		{
			set { _retryCount = value; }
		}

		private void tmRetry_Tick(object sender, EventArgs e)
		{
			try
			{
				btnRetry.Enabled = !_connecting;
				if (_connecting == false)
				{
					pgbConnecting.Visible = false;
					// The rollover tick also resets the countdown to 30, then decrements it to 29.
					// While connecting, the bar goes 10, 20 … 100 over ten ticks, and the eleventh
					// tick returns OK.
					if (_retryCountdown <= 0)
					{
						_connecting = true;
						pgbConnecting.Position = 0;
						_retryCount++;
						_retryCountdown = 30;
					}
					else
					{
						lblRetry.Text = "Retry attempt " + _retryCount.ToString() + " in " + _retryCountdown.ToString() + " sec...";
					}
				}

				_retryCountdown--;
				if (_retryCount >= 10)
				{
					Application.Exit();
					return;
				}

				if (_connecting == true)
				{
					this.Cursor = Cursors.WaitCursor;
					pgbConnecting.Visible = true;
					if (pgbConnecting.Position >= 100)
					{
						pgbConnecting.Position = 0;
						cGeneralFunctions.LostConnection = false;
						this.DialogResult = DialogResult.OK;
					}
					else
						pgbConnecting.Position += 10;
					lblRetry.Text = "Connecting...";
				}
			}
			catch
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// The designer gives the Exit button DialogResult Cancel, which closes the dialog.
			_connecting = false;
		}

		private void btnRetry_Click(object sender, EventArgs e)
		{
			_retryCountdown = 0;
		}


		private void btnExit_MouseEnter(object sender, EventArgs e)
		{
			// Saves the current cursor, possibly the wait cursor, so the Exit button shows the
			// default arrow while hovered.
			_cursorCache = this.Cursor;
			this.Cursor = Cursors.Default;
		}

		private void btnExit_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = _cursorCache;
		}

        private void bgwReconnect_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgwReconnect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void frmConnectivity_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        private bool _connecting = false;

	}
}
