/*
 * Event handlers for the main ribbon form. They save grid layouts, open modal dialogs (contracts,
 * security profiles, what's new, data export, archiving, airtime status), manage message read
 * state, expand and collapse the master-detail aircraft grids, delay flight schedules and switch
 * the situation map type. The history and upcoming grids share the fields _historyAircraftRow,
 * _historyScheduleRow, _upcomingAircraftRow and _upcomingScheduleRow. Focus-change and click
 * handlers keep these fields current, and the action-button, double-click and delay handlers read
 * them later to find the selected cFlightSchedule. The four map buttons keep Config.GoogleMapType
 * and the pressed-button images in step, then redraw through RefreshSituationMap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Timers;
using DevExpress.XtraBars.Ribbon;

//*****************************************************************************
namespace DordaVia
{
	public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Writes the full layout of each of the ten grid views to its own XML file under the Data
		/// folder of cGeneralFunctions.DynamicStoragePath. The files are written in the order
		/// listed. The catch discards any exception, so a failure on one view ends the sequence
		/// without a message, and the views after it are not saved.
		/// </summary>
		private void btnSaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                // The file name for gvSchedules is gvSchedule.xml, without the trailing s. Any
                // code that reloads this layout must use the same name.
                this.gvFleet.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvFleet.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				this.gvAircraft.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				this.gvSchedules.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvSchedule.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				this.gvHistoryAircraft.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvHistoryAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				this.gvHistorySchedules.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvHistorySchedules.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				this.gvUpcomingAircraft.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvUpcomingAircraft.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
				this.gvUpcomingSchedules.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvUpcomingSchedules.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
                this.gvCompleted.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvCompleted.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
			    this.gvFlightFollowing.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvFlightFollowing.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
			    this.gvFlightFollowingInactive.SaveLayoutToXml(cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\gvFlightFollowingInactive.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
			}
			catch {}
		}

		/// <summary>
		/// Opens frmContractStart modally and preselects the fleet aircraft when one is focused. A
		/// below-Standard license only produces a warning and does not stop the dialog. Any
		/// exception goes to cGeneralFunctions.ApplicationError.
		/// </summary>
		private void btnContractStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				//5.15.10 - 6.31.07 - ensure that required aircraft agreements are in place - no repeat of pop-up
                CheckOutstandingPayment();

				this.Cursor = Cursors.WaitCursor;
				// DoEvents lets the wait cursor paint before the dialog is built.
				Application.DoEvents();

                //check if the user has the required license level
                if (!cGeneralFunctions.Subscription.Fleet.LicenseLevel(eLicenseType.Standard, false))
                {
                    MessageBox.Show(this, "Some aircraft will not be displayed on the contracts screen, as this function is only available for aircraft that have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

				cAircraft ac = null;
				// An aircraft is passed only when a fleet row is focused (a handle of 0 or more)
				// and the client combo has entries. Otherwise the dialog opens with no aircraft
				// set. The as-cast yields null for group or non-aircraft rows.
				if ((gvFleet.FocusedRowHandle >= 0) && (cmbClient.Properties.Items.Count > 0)) ac = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;

				frmContractStart f = new frmContractStart();
				if (ac != null) f.Aircraft = ac;
				// The cursor is reset before ShowDialog because ShowDialog blocks until the dialog
				// closes.
				this.Cursor = Cursors.Default;
				f.ShowDialog(this);
				// Dispose is called explicitly because a form shown with ShowDialog is not
				// disposed when it closes.
				f.Dispose();
			}
			
			catch(Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Same flow as the contract start handler, but for frmContractEnd, and with no payment or
		/// license check before the dialog opens.
		/// </summary>
		private void btnContractEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();
				
				cAircraft ac = null;
				if ((gvFleet.FocusedRowHandle >= 0) && (cmbClient.Properties.Items.Count > 0)) ac = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;

				frmContractEnd f = new frmContractEnd();
				if (ac != null) f.Aircraft = ac;
				this.Cursor = Cursors.Default;
				f.ShowDialog(this);
				f.Dispose();


			}//end try
			catch(Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}

		}

		/// <summary>
		/// Action button on the history grid. It records the focused schedule and aircraft rows,
		/// refuses aircraft whose availability on the operation date is anything other than "on
		/// standby", sets which schedule menu items are shown, and pops up mnuActions at the mouse.
		/// </summary>
		private void repBtnHistoryActions_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The grid control's focused view can be a detail view, so the schedule row handle is
			// read from that view and not from gvHistorySchedules itself.
			DevExpress.XtraGrid.Views.Grid.GridView l = ((DevExpress.XtraGrid.GridControl)gvHistorySchedules.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			_historyScheduleRow = l.FocusedRowHandle;

			int ri = (int)gvHistoryAircraft.FocusedRowHandle;
			_historyAircraftRow = ri;

			// The aircraft grid rows are cFlightSchedule objects. A null result, for example on a
			// group row, ends the handler before any menu is shown.
			cFlightSchedule fs = gvHistoryAircraft.GetRow(ri) as cFlightSchedule;
			if (fs == null) return;

            if (fs.AircraftObj.Availability(fs.OperationDate) != "on standby")
            {
                MessageBox.Show(this, "This aircraft is not available to be scheduled as it has an active Downtime record on this date.", "Aircraft Downtime", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

			btnScheduleViewCurrentMap.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnScheduleSync.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnScheduleEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

			// History schedules get the current map and sync items but not delay. The upcoming
			// handler reverses these three choices.
			btnScheduleDelay.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			btnScheduleDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

			// A schedule whose FlightScheduleItems is null or has 0 items shows "Add Flight
			// Schedule". One with 3 items shows "Edit Flight Schedule". The same menu item serves
			// both actions.
			btnScheduleEdit.Caption = ((fs.FlightScheduleItems == null) || (fs.FlightScheduleItems.Count == 0)) ? "Add Flight Schedule" : "Edit Flight Schedule";

			mnuActions.ShowPopup(Control.MousePosition);




		}

		/// <summary>
		/// Upcoming counterpart of the history action button. It runs the same row capture and
		/// downtime check, then shows edit, delay and delete and hides map and sync before the
		/// popup.
		/// </summary>
		private void repBtnUpcomingAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView l = ((DevExpress.XtraGrid.GridControl)gvUpcomingSchedules.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			_upcomingScheduleRow = l.FocusedRowHandle;

			int ri = (int)gvUpcomingAircraft.FocusedRowHandle;
			_upcomingAircraftRow = ri;

			cFlightSchedule fs = gvUpcomingAircraft.GetRow(ri) as cFlightSchedule;
			if (fs == null) return;
			if (fs.AircraftObj.Availability(fs.OperationDate) != "on standby")
			{
                MessageBox.Show(this, "This aircraft is not available to be scheduled as it has an active Downtime record at this date.", "Aircraft Downtime", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
			}

			//menu options for working with schedules
			btnScheduleViewCurrentMap.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnScheduleSync.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnScheduleEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnScheduleDelay.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnScheduleDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnScheduleEdit.Caption = ((fs.FlightScheduleItems == null) || (fs.FlightScheduleItems.Count == 0)) ? "Add Flight Schedule" : "Edit Flight Schedule";

			mnuActions.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Keeps _historyAircraftRow in step with keyboard and mouse focus changes on the master
		/// grid, so that later menu actions act on the focused aircraft.
		/// </summary>
		private void gvHistoryAircraft_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				//16.39.20 - tabify
				_historyAircraftRow = gvHistoryAircraft.FocusedRowHandle;
			}

			catch (Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Raised by a detail (schedule) view. SourceRowHandle is the handle of the master aircraft
		/// row that owns this detail, so both stored rows move together.
		/// </summary>
		private void gvHistorySchedules_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				if (gv == null) return;
				_historyScheduleRow = gv.FocusedRowHandle;
				_historyAircraftRow = gv.SourceRowHandle;
			}

			catch (Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Opens the default security profile dialog modally and disposes it after it closes.
		/// </summary>
		private void btnProfiles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
            		this.Cursor = Cursors.WaitCursor;
					Application.DoEvents();
					
					frmDefaultSecurity f = new frmDefaultSecurity();
					this.Cursor = Cursors.Default;
					f.ShowDialog(this);
					f.Dispose();
					
              
			}
			
			catch(Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Asks for confirmation, with No as the default button, then sets Read on every message in
		/// _msgs. The whole list is saved in one Persist call, and RefreshNotices runs afterwards
		/// so the display reflects the saved state.
		/// </summary>
		private void btnMarkAll_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Are you sure you want to mark all messages as read?", "Mark All", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

			this.Cursor = Cursors.WaitCursor;
			foreach (cAircraftMessage msg in _msgs)
			{
				msg.Read = true;
			}

			_msgs.Persist();  //means whole list
			
			RefreshNotices();

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Marks the focused message as read when the user leaves its row, and saves only that
		/// message. This is skipped entirely in Direct Data mode and when no data row is focused (a
		/// negative handle).
		/// </summary>
		private void gvMessages_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
		{
            //6.05.04 ignore for Direct Data
            if (Config.DirectDataMode) return;
			if (gvMessages.FocusedRowHandle < 0) return;
			this.Cursor = Cursors.WaitCursor;

			cAircraftMessage msg = gvMessages.GetRow(gvMessages.FocusedRowHandle) as cAircraftMessage;
			// A MessageId of 0 is skipped. Messages that are already read are not saved again.
			if (msg != null && msg.MessageId != 0 && msg.Read == false)
			{
				msg.Read = true;
				msg.Persist();
			}

			this.Cursor = Cursors.Default;

		}

		/// <summary>
		/// A click can reselect a schedule row without a focus change, so the stored history
		/// schedule row is refreshed here as well.
		/// </summary>
		private void gvHistorySchedules_Click(object sender, EventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				if (gv == null) return;
				_historyScheduleRow = gv.FocusedRowHandle;
			}

			catch (Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Upcoming counterpart of the history schedule click handler.
		/// </summary>
		private void gvUpcomingSchedules_Click(object sender, EventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				if (gv == null) return;
				_upcomingScheduleRow = gv.FocusedRowHandle;
			}

			catch (Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Same as the history detail focus handler. SourceRowHandle gives the owning upcoming
		/// aircraft row.
		/// </summary>
		private void gvUpcomingSchedules_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				if (gv == null) return;
				_upcomingScheduleRow = gv.FocusedRowHandle;
				_upcomingAircraftRow = gv.SourceRowHandle;
			}

			catch (Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Keeps _upcomingAircraftRow current for the action, delay and edit handlers.
		/// </summary>
		private void gvUpcomingAircraft_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				//16.39.20 - tabify
				_upcomingAircraftRow = gvUpcomingAircraft.FocusedRowHandle;
			}
			
			catch (Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// A double-click on a data row (handle 0 or more) stores that row and reuses the edit
		/// handler directly. btnScheduleEdit_ItemClick therefore has to cope with null sender and
		/// event arguments.
		/// </summary>
		private void gvUpcomingAircraft_DoubleClick(object sender, EventArgs e)
		{
			if ((gvUpcomingAircraft.FocusedRowHandle) > -1)
			{
				_upcomingAircraftRow = gvUpcomingAircraft.FocusedRowHandle;
				btnScheduleEdit_ItemClick(null, null);
			}

		}

		/// <summary>
		/// Opens the what's new dialog modally. The cursor is only a wait cursor while the form is
		/// constructed.
		/// </summary>
		private void btnWhatsNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
			
				this.Cursor = Cursors.WaitCursor;
				frmWhatsNew f = new frmWhatsNew();
				this.Cursor = Cursors.Default;
				f.ShowDialog(this);
				f.Dispose();

			}
			
			catch(Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// Collapses every expanded detail in the three master grids. The button states are then
		/// swapped so that only Expand All is enabled.
		/// </summary>
		private void btnCollapseAll_Click(object sender, System.EventArgs e)
		{
			this.gvAircraft.CollapseAllDetails();
			this.gvHistoryAircraft.CollapseAllDetails();
			this.gvUpcomingAircraft.CollapseAllDetails();

			this.btnExpandAll.Enabled = true;
			this.btnCollapseAll.Enabled = false;
		}

		/// <summary>
		/// Each grid is walked by row index from 0 to RowCount minus 1, and only rows that
		/// IsMasterRow reports as masters are expanded. The loops are independent, so a grid with 0
		/// rows is simply skipped. The button states end opposite to those of Collapse All.
		/// </summary>
		private void btnExpandAll_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < gvHistoryAircraft.RowCount; i++)
			{
				if (gvHistoryAircraft.IsMasterRow(i) == true)
				{
					this.gvHistoryAircraft.ExpandMasterRow(i);
				}
			}

			for (int i = 0; i < gvAircraft.RowCount; i++)
			{
				if (gvAircraft.IsMasterRow(i) == true)
				{
					this.gvAircraft.ExpandMasterRow(i);
				}
			}
			
			for (int i = 0; i < gvUpcomingAircraft.RowCount; i++)
			{
				if (gvUpcomingAircraft.IsMasterRow(i) == true)
				{
					this.gvUpcomingAircraft.ExpandMasterRow(i);
				}
			}

			this.btnExpandAll.Enabled = false;
			this.btnCollapseAll.Enabled = true;
		}

		/// <summary>
		/// Runs the payment check, then opens the data export dialog. The finally block restores
		/// the default cursor even when the dialog or the check throws.
		/// </summary>
		private void btnDataExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            try
            {
                //5.15.10 - 6.31.07 - ensure that required aircraft agreements are in place - no repeat of pop-up
                CheckOutstandingPayment();

                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                frmDataExport rm = new frmDataExport();
                this.Cursor = Cursors.Default;
                rm.ShowDialog(this);
                rm.Dispose();

            }//end try
            catch (Exception a_exp)
            {
                cGeneralFunctions.ApplicationError(a_exp);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Asks the web service to rebalance the server connection, then refreshes the window title
		/// (with a beta suffix when on the beta server), the server caption and the subscription
		/// caption. Any failure is discarded, and the cursor is still reset afterwards.
		/// </summary>
		private void btnLoadBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				//6.2.45 - change to explicit web call
				((ApexServices)ApexServices.WS).BalanceLoad(true);
				this.Text = cGeneralFunctions.ResourceString("IndigoTrack Aircraft Fleet Tracking") + (ApexServices.BetaServer ? " [BETA VERSION]" : "");
				barServer.Caption = ApexServices.Location;
				barSubscription.Caption = cGeneralFunctions.Subscription.Name;
			}

			catch {}


			this.Cursor = Cursors.Default;

		}

		/// <summary>
		/// Refuses to run in Workstation mode, before any cursor change. Otherwise it opens the
		/// auto-archive dialog, with the cursor restored in finally.
		/// </summary>
		private void btnShrink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (Config.DatabaseMode == eDatabaseMode.WorkstationMode)
				{
            		MessageBox.Show(this, "This function cannot be used in Workstation mode - this must be done on the server.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            		return;
				}

				this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();

				frmAutoArchive rm = new frmAutoArchive();
				this.Cursor = Cursors.Default;
				rm.ShowDialog(this);
				rm.Dispose();

			}//end try
			catch(Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}

			finally
			{
               this.Cursor = Cursors.Default;
            }

		}

		/// <summary>
		/// Delays planned cycles of the selected schedule. The steps are a security check, choosing
		/// the schedule from the active tab, a Professional license check, and a check that at
		/// least one Planned item exists. After the dialog, the items are re-sorted and renumbered,
		/// saved if anything changed, and the client data is requeried.
		/// </summary>
		private void btnScheduleDelay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
                //16.54.10 security checking
                if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleSave))
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."), cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

				cFlightSchedule fs;
				this.Cursor = Cursors.WaitCursor;

				// The tab page Name picks which stored row and grid to use. Any tab other than
				// tpgUpcoming and tpgCurrent falls through to the history grid.
				if (tabSchedules.SelectedTabPage.Name == "tpgUpcoming")
				{
					fs = gvUpcomingAircraft.GetRow(_upcomingAircraftRow) as cFlightSchedule;
				}
				else if (tabSchedules.SelectedTabPage.Name == "tpgCurrent")
				{
					fs = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
				}
				else
				{
					fs = gvHistoryAircraft.GetRow(_historyAircraftRow) as cFlightSchedule;
				}

				// Each early return sets the cursor back to default itself, because nothing in the
				// catch or after it does.
				if (fs == null) 
				{
					this.Cursor = Cursors.Default;
					return;
				}

				if (!fs.AircraftObj.LicenseLevel(eLicenseType.Professional))
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// The loop stops at the first Planned item. A schedule whose items are all in
				// other statuses is turned away with a warning.
				bool planned = false;
				foreach (cFlightScheduleItem item in fs.FlightScheduleItems)
				{
					if (item.Status == eFlightScheduleStatus.Planned)
					{
						planned = true;
						break;
					}
				}

				if (!planned)
				{
					this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "There are no planned scheduled cycles that may be delayed.", "No Cycles To Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				frmFlightScheduleDelay l = new frmFlightScheduleDelay();
				l.FlightSchedule = fs;
				this.Cursor = Cursors.Default;
				l.ShowDialog(this);
				l.Dispose();

				//resort and resequence the flight schedule items 
				fs.FlightScheduleItems.Sort();
				// After Sort, the cycle numbers are rewritten from 1 in list order. For example,
				// three items sorted as B, A, C get CycleNumber 1, 2 and 3, whatever their numbers
				// were before the delay.
				int i = 1;
				foreach (cFlightScheduleItem item in fs.FlightScheduleItems)
				{
					item.CycleNumber = i;
					i++;
				}

				//persist all.
				if (fs.HasChanges()) fs.FlightScheduleItems.Persist(true, "");

				//then requery the fleet / schedules to show newly identified dates / values.
				//unconditionally do this
                this.Cursor = Cursors.WaitCursor;
                // ClientId is assigned its current value. This happens after the persist, so any
                // reload triggered by the setter sees the saved items.
                this.ClientId = _clientId;

				this.Cursor = Cursors.Default;
			}
				
			
			catch(Exception a_exp)
			{
				cGeneralFunctions.ApplicationError(a_exp);
			}
		}

		/// <summary>
		/// When the status bar item shows the Alert16 glyph, it builds and shows a summary of
		/// exhausted airtime packages. Otherwise it opens the airtime status dialog, but only for
		/// users with the UsageStats security function.
		/// </summary>
		private void barAirtime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			//if there is no airtime remaining, display pop-up
			if (barAirtime.Glyph == DordaVia.Properties.Resources.Alert16)
			{
				//16.54.10 - airtime messaging in all modes (including subscription expired)
				string msg = "WARNING: The following airtime packages have zero remaining units:\r\n";
				foreach (cClientRemainingAirtime item in cGeneralFunctions.Subscription.RemainingAirtimes)
				{
					// Only packages with 0 or fewer remaining units are listed. Channels not named
					// in the switch add no line, so the message can contain just its header and
					// footer.
					if (item.RemainingAirtime <= 0)
					{
						switch (item.AirtimeChannel)
						{
							case eAirtimeChannel.Core: 
							case eAirtimeChannel.Data: 
							case eAirtimeChannel.FlightFusion: 
								// Core, Data and FlightFusion share one wording. For example, an
								// exhausted Data package adds a tab-indented line ending "tracking
								// is suspended."
								msg += "\r\n\t" + item.AirtimeChannelPublic + " - tracking is suspended.";
								break;
							
							case eAirtimeChannel.ACARS: 
							case eAirtimeChannel.SMS: 
								msg += "\r\n\t" + item.AirtimeChannelPublic + " - no available excess airtime.";
								break;
						}
					}
				}

				msg += "\r\n\r\nPlease ensure that you acquire additional airtime from the www.rendara.com to ensure uninterrupted service.";
				MessageBox.Show(this, msg, "Expired Airtime Package", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;

			}
			
			
			//16.54.11 security
			//otherwise display information in frmAirtimeStatus
				if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.UsageStats))
				{
					try
					{
						this.Cursor = Cursors.WaitCursor;
						Application.DoEvents();

						frmAirtimeStatus l = new frmAirtimeStatus();
						// Config.Online is saved, set to false while the dialog is open, and put
						// back after the dialog is disposed.
						bool online = Config.Online;
						Config.Online = false;
						l.ShowDialog(this);
						l.Dispose();
						Config.Online = online;

					}//end try
					catch(Exception a_exp)
					{
						cGeneralFunctions.ApplicationError(a_exp);
					}
					
					finally
					{
						this.Cursor = Cursors.Default;
					}
				}
				else MessageBox.Show(this, "You do not have security clearance to view this detail. Please check with your IndigoTrack Administrator or contact support@rendara.com if you require further assistance.", "Restricted Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Redraws the situation map with the current settings.
		/// </summary>
		private void btnGoogleRefresh_Click(object sender, EventArgs e)
		{
			RefreshSituationMap();
		}

		/// <summary>
		/// Each map type button acts only when its type differs from Config.GoogleMapType, so
		/// clicking the active type does nothing. The clicked button gets its "Dn" pressed image,
		/// and the other three get their normal images. The type string is then stored and the map
		/// redrawn.
		/// </summary>
		private void btnGoogleMap_Click(object sender, EventArgs e)
		{
			if (Config.GoogleMapType != "G_NORMAL_MAP")
			{
				btnGoogleMap.Image = global::DordaVia.Properties.Resources.btnGoogleMapDn ; 
				btnGoogleSatellite.Image = global::DordaVia.Properties.Resources.btnGoogleSatellite; 
				btnGoogleHybrid.Image = global::DordaVia.Properties.Resources.btnGoogleHybrid; 
				btnGoogleTerrain.Image = global::DordaVia.Properties.Resources.btnGoogleTerrain; 
				
				Config.GoogleMapType = "G_NORMAL_MAP";
				RefreshSituationMap();
			}
		}

		/// <summary>
		/// Satellite variant of the map type switch. It uses the same pattern with the satellite
		/// type string.
		/// </summary>
		private void btnGoogleSatellite_Click(object sender, EventArgs e)
		{
			if (Config.GoogleMapType != "G_SATELLITE_MAP")
			{
				btnGoogleMap.Image = global::DordaVia.Properties.Resources.btnGoogleMap; 
				btnGoogleSatellite.Image = global::DordaVia.Properties.Resources.btnGoogleSatelliteDn; 
				btnGoogleHybrid.Image = global::DordaVia.Properties.Resources.btnGoogleHybrid; 
				btnGoogleTerrain.Image = global::DordaVia.Properties.Resources.btnGoogleTerrain; 
				
				Config.GoogleMapType = "G_SATELLITE_MAP";
				RefreshSituationMap();
			}
		}

		/// <summary>
		/// Hybrid variant of the map type switch, with the hybrid button shown pressed.
		/// </summary>
		private void btnGoogleHybrid_Click(object sender, EventArgs e)
		{
			if (Config.GoogleMapType != "G_HYBRID_MAP")
			{
				btnGoogleMap.Image = global::DordaVia.Properties.Resources.btnGoogleMap; 
				btnGoogleSatellite.Image = global::DordaVia.Properties.Resources.btnGoogleSatellite; 
				btnGoogleHybrid.Image = global::DordaVia.Properties.Resources.btnGoogleHybridDn; 
				btnGoogleTerrain.Image = global::DordaVia.Properties.Resources.btnGoogleTerrain; 
				
				Config.GoogleMapType = "G_HYBRID_MAP";
				RefreshSituationMap();
			}
		}

		/// <summary>
		/// Terrain variant of the map type switch, with the terrain button shown pressed.
		/// </summary>
		private void btnGoogleTerrain_Click(object sender, EventArgs e)
		{
			if (Config.GoogleMapType != "G_TERRAIN_MAP")
			{
				btnGoogleMap.Image = global::DordaVia.Properties.Resources.btnGoogleMap; 
				btnGoogleSatellite.Image = global::DordaVia.Properties.Resources.btnGoogleSatellite; 
				btnGoogleHybrid.Image = global::DordaVia.Properties.Resources.btnGoogleHybrid; 
				btnGoogleTerrain.Image = global::DordaVia.Properties.Resources.btnGoogleTerrainDn; 
				
				Config.GoogleMapType = "G_TERRAIN_MAP";
				RefreshSituationMap();
			}
		}
	}
}
