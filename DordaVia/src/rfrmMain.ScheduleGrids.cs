/*
 * Handles the main form's schedule grids, which are an aircraft master grid with schedule-item
 * detail rows, plus the history and upcoming date pickers, the popups for entering actual
 * departure and arrival times, fleet time resync and the grid layout reset. Row-focus, click and
 * QueryPopUp handlers store the chosen rows in the shared fields _currentAircraftRow and
 * _currentScheduleRow. The popup, CloseUp and action-menu handlers then read the schedule and item
 * back through those fields. Each popup runs in order: QueryPopUp, then Popup, then an OK or Clear
 * button sets _cancel, then CloseUp applies the result. After changing dates, tabs or an item,
 * most handlers reassign ClientId to _clientId.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace DordaVia
{
	public partial class rfrmMain : RibbonForm
	{

		/// <summary>
		/// The history picker may go no later than yesterday. If today is the 10th and the user
		/// picks the 10th, a message is shown and the picker is set back to the 9th, and nothing
		/// else in this call runs.
		/// </summary>
		private void dtHistory_EditValueChanged(object sender, System.EventArgs e)
		{
			if (dtHistory.DateTime > cGeneralFunctions.Today().AddDays(-1))
			{
				MessageBox.Show(this, "Only schedules up to " + cGeneralFunctions.Today().AddDays(-1).ToString("dd MMMM yyyy") + " are available on this screen. Please select another date.", "Invalid History Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
				dtHistory.DateTime = cGeneralFunctions.Today().AddDays(-1);
				return;
			}
			// Yesterday is the latest day allowed, so Next is disabled there and enabled on any
			// earlier day.
			btnSchedHistNext.Enabled = dtHistory.DateTime != cGeneralFunctions.Today().AddDays(-1);
			ClientId = _clientId;
		}

		/// <summary>
		/// The upcoming picker mirrors the history one: the earliest day allowed is tomorrow, and
		/// an earlier pick is reset to tomorrow with a message.
		/// </summary>
		private void dtUpcoming_EditValueChanged(object sender, System.EventArgs e)
		{
			if (dtUpcoming.DateTime < cGeneralFunctions.Today().AddDays(1))
			{
				MessageBox.Show(this, "Only schedules after " + cGeneralFunctions.Today().ToString("dd MMMM yyyy") + " are available on this screen. Please select another date.", "Invalid Future Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
				dtUpcoming.DateTime = cGeneralFunctions.Today().AddDays(1);
				return;
			}
			// Tomorrow is the earliest day allowed, so Prev is disabled only on that day.
			btnSchedFutPrev.Enabled = dtUpcoming.DateTime != cGeneralFunctions.Today().AddDays(1);
			ClientId = _clientId;
		}
		/// <summary>
		/// Negative handles, such as group rows and the invalid handle, are ignored, so a
		/// double-click opens the edit action only for a real aircraft row.
		/// </summary>
		private void gvAircraft_DoubleClick(object sender, System.EventArgs e)
		{
			if (gvAircraft.FocusedRowHandle > -1)
			{
				_currentAircraftRow = gvAircraft.FocusedRowHandle;
				btnScheduleEdit_ItemClick(null, null);
			}
		}

		/// <summary>
		/// This records the row in _historyAircraftRow rather than _currentAircraftRow, then calls
		/// the same edit handler as the current-day grid.
		/// </summary>
		private void gvHistoryAircraft_DoubleClick(object sender, System.EventArgs e)
		{
			if (gvHistoryAircraft.FocusedRowHandle > -1)
			{
				_historyAircraftRow = gvHistoryAircraft.FocusedRowHandle;
				btnScheduleEdit_ItemClick(null, null);
			}
		}

		private void gvAircraft_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				_currentAircraftRow = this.gvAircraft.FocusedRowHandle;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// The sender is cast rather than using gvSchedules, because a click on a detail grid comes
		/// from the expanded detail view, not the pattern view. A sender that is not a GridView is
		/// ignored.
		/// </summary>
		private void gvSchedules_Click(object sender, System.EventArgs e)
		{
			try
			{
				GridView view = sender as GridView;
				if (view == null)
					return;
				_currentScheduleRow = view.FocusedRowHandle;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void gvSchedules_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
				GridView view = sender as GridView;
				if (view == null)
					return;
				_currentScheduleRow = view.FocusedRowHandle;
				// SourceRowHandle is the handle of this detail view's master row in gvAircraft.
				// Focusing a schedule item therefore also points _currentAircraftRow at its owning
				// aircraft.
				_currentAircraftRow = view.SourceRowHandle;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// FocusedView is whichever view in the grid control has focus, which may be an expanded
		/// detail view. The schedule row comes from that view, but the aircraft row always comes
		/// from gvAircraft's focus.
		/// </summary>
		private void repBtnActions_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			GridView view = gvSchedules.GridControl.FocusedView as GridView;
			_currentScheduleRow = view.FocusedRowHandle;
			_currentAircraftRow = gvAircraft.FocusedRowHandle;

			cFlightSchedule schedule = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
			if (schedule == null)
				return;

			string _status = cGeneralFunctions.CheckAircraftPermissions(schedule.AircraftObj);
			// A blank status or one starting with "*" lets the action go ahead. Any other status
			// blocks it. For example, "*trial" passes and "expired" is refused with the status
			// shown.
			if (_status != "" && _status.Substring(0, 1) != "*")
			{
				MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not have a current subscription - this action is not allowed.") + "\r\nStatus: " + _status, cGeneralFunctions.ResourceString("Aircraft Not Current"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The aircraft must be "on standby" on the operation date, or have an availability
			// text that contains "only -". Any other text is treated as downtime and blocks the
			// menu.
			if (schedule.AircraftObj.Availability(schedule.OperationDate) != "on standby"
				&& schedule.AircraftObj.Availability(schedule.OperationDate).IndexOf("only -") == -1)
			{
				MessageBox.Show(this, "This aircraft is not available to be scheduled as it has an active Downtime record at this date.", "Aircraft Downtime", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			btnScheduleViewCurrentMap.Visibility = BarItemVisibility.Always;
			btnScheduleSync.Visibility = BarItemVisibility.Always;
			btnScheduleEdit.Visibility = BarItemVisibility.Always;
			btnScheduleDelay.Visibility = BarItemVisibility.Always;
			btnScheduleDelete.Visibility = BarItemVisibility.Always;

			// With no schedule items there is nothing to sync, delay or delete. Those items are
			// disabled, and Edit becomes "Add Flight Schedule".
			bool _enabled = schedule.FlightScheduleItems != null && schedule.FlightScheduleItems.Count > 0;
			btnScheduleEdit.Caption = !_enabled ? "Add Flight Schedule" : "Edit Flight Schedule";
			btnScheduleSync.Enabled = _enabled;
			btnScheduleDelay.Enabled = _enabled;
			btnScheduleDelete.Enabled = _enabled;

			mnuActions.ShowPopup(MousePosition);
		}

		/// <summary>
		/// A picker still at DateTime.MinValue has never been set. The first visit to the History
		/// or Upcoming tab sets it to yesterday or tomorrow before the refresh below.
		/// </summary>
		private void tabSchedules_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page.Name == "tpgHistory")
			{
				if (dtHistory.DateTime == DateTime.MinValue)
				{
					dtHistory.DateTime = cGeneralFunctions.Today().AddDays(-1);
				}
			}
			if (e.Page.Name == "tpgUpcoming")
			{
				if (dtUpcoming.DateTime == DateTime.MinValue)
				{
					dtUpcoming.DateTime = cGeneralFunctions.Today().AddDays(1);
				}
			}
			ClientId = _clientId;
		}

		private void repPopActualDeparture_Popup(object sender, System.EventArgs e)
		{
			// _currentAircraftRow and _currentScheduleRow were set just before this by
			// repPopActualDeparture_QueryPopUp.
			cFlightSchedule _schedule = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
			if (_schedule == null)
				return;

			cFlightScheduleItem _item;
			// _currentScheduleRow holds a data-source index from GetDataSourceRowIndex, not a
			// visual row handle. That lets it index FlightScheduleItems directly even when the
			// detail grid is sorted.
			_item = _schedule.FlightScheduleItems[_currentScheduleRow] as cFlightScheduleItem;
			if (_item == null)
				return;

			// The time zone controls are shown only in local-time mode, and the label says which
			// clock the entered time uses.
			lblScheduleDepartureTimezone.Visible = _item.UseLocalTime;
			cmbScheduleDepartureTimezone.Visible = _item.UseLocalTime;
			lblScheduleDepartureActual.Text = _item.UseLocalTime ? "This time must be entered in Local Time" : "This time must be entered is in Zulu Time";

			if (_item.ActualDeparture == DateTime.MinValue)
			{
				// Stored times are Zulu, so local mode adds the planned zone offset. For example,
				// a planned 14:00 with PlannedDepartureTZ 2 shows 16:00. A flight with no actual
				// departure yet starts from its planned time.
				tmeScheduleDepartureTime.Time = _item.PlannedDeparture.AddHours(_item.UseLocalTime ? _item.PlannedDepartureTZ : 0);
			}
			else
			{
				tmeScheduleDepartureTime.Time = _item.ActualDeparture.AddHours(_item.UseLocalTime ? _item.PlannedDepartureTZ : 0);
			}

			// The combo is preset to the planned zone, but the user may change it. CloseUp
			// converts back using the combo's value, not PlannedDepartureTZ.
			cGeneralFunctions.SetTimezone(_item.PlannedDepartureTZ, ref cmbScheduleDepartureTimezone);
		}

		private void repPopActualDeparture_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
		{
			// _cancel is null unless OK or Clear closed the popup, so any other close writes nothing.
			bool? _clear = _cancel;
			_cancel = null;
			if (_clear == null)
				return;
			cFlightSchedule _schedule = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
			if (_schedule == null)
				return;

			cFlightScheduleItem _item;
			_item = _schedule.FlightScheduleItems[_currentScheduleRow] as cFlightScheduleItem;
			// An empty time box ends the close without writing anything, and this applies to Clear
			// as well as OK.
			if (_item == null || tmeScheduleDepartureTime.Time == DateTime.MinValue)
				return;

			if (_clear == true)
			{
				// Clear sets the actual time back to MinValue, which Popup treats as "not
				// recorded", and returns the item to NotDeparted.
				_item.ActualDeparture = DateTime.MinValue;
				_item.Status = eFlightScheduleStatus.NotDeparted;
			}
			else
			{
				// Seconds are dropped, and local input is turned back into Zulu with the combo's
				// offset. For example, 16:00 with a zone of 2 is stored as 14:00 and the item is
				// marked Departed.
				_item.ActualDeparture = new DateTime(tmeScheduleDepartureTime.Time.Year, tmeScheduleDepartureTime.Time.Month, tmeScheduleDepartureTime.Time.Day, tmeScheduleDepartureTime.Time.Hour, tmeScheduleDepartureTime.Time.Minute, 0).AddHours(_item.UseLocalTime ? -cGeneralFunctions.GetTimezone(ref cmbScheduleDepartureTimezone) : 0);
				_item.Status = eFlightScheduleStatus.Departed;
			}

			// Persist runs only when the item reports changes, so an unchanged OK does not write.
			// The refresh below still runs.
			if (_item.HasChanges())
			{
				Cursor = Cursors.WaitCursor;
				_item.Persist();
				Cursor = Cursors.Default;
			}
			ClientId = _clientId;
		}

		private void repPopTime_QueryPopUp(object sender, CancelEventArgs e)
		{
		}

		private void repPopActualArrival_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
		{
			// _cancel is null unless OK or Clear closed the popup, so any other close writes nothing.
			bool? _clear = _cancel;
			_cancel = null;
			if (_clear == null)
				return;
			cFlightSchedule _schedule = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
			if (_schedule == null)
				return;

			cFlightScheduleItem _item;
			_item = _schedule.FlightScheduleItems[_currentScheduleRow] as cFlightScheduleItem;
			if (_item == null || tmeScheduleArrivalTime.Time == DateTime.MinValue)
				return;

			// Clearing an arrival steps the status back to Departed, not NotDeparted, because the
			// departure still stands. OK marks the item Completed.
			if (_clear == true)
			{
				_item.ActualArrival = DateTime.MinValue;
				_item.Status = eFlightScheduleStatus.Departed;
			}
			else
			{
				// This follows the same conversion as departure, but uses the arrival zone combo.
				_item.ActualArrival = new DateTime(tmeScheduleArrivalTime.Time.Year, tmeScheduleArrivalTime.Time.Month, tmeScheduleArrivalTime.Time.Day, tmeScheduleArrivalTime.Time.Hour, tmeScheduleArrivalTime.Time.Minute, 0).AddHours(_item.UseLocalTime ? -cGeneralFunctions.GetTimezone(ref cmbScheduleArrivalTimezone) : 0);
				_item.Status = eFlightScheduleStatus.Completed;
			}

			if (_item.HasChanges())
			{
				Cursor = Cursors.WaitCursor;
				_item.Persist();
				Cursor = Cursors.Default;
			}
			ClientId = _clientId;
		}

		/// <summary>
		/// Arrival's version of the departure Popup handler: the planned or actual arrival is
		/// shifted by PlannedArrivalTZ in local mode.
		/// </summary>
		private void repPopActualArrival_Popup(object sender, System.EventArgs e)
		{
			cFlightSchedule _schedule = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
			if (_schedule == null)
				return;

			cFlightScheduleItem _item;
			_item = _schedule.FlightScheduleItems[_currentScheduleRow] as cFlightScheduleItem;
			if (_item == null)
				return;

			lblScheduleArrivalTimezone.Visible = _item.UseLocalTime;
			cmbScheduleArrivalTimezone.Visible = _item.UseLocalTime;
			lblScheduleArrivalActual.Text = _item.UseLocalTime ? "This time must be entered in Local Time" : "This time must be entered is in Zulu Time";

			if (_item.ActualArrival == DateTime.MinValue)
			{
				tmeScheduleArrivalTime.Time = _item.PlannedArrival.AddHours(_item.UseLocalTime ? _item.PlannedArrivalTZ : 0);
			}
			else
			{
				tmeScheduleArrivalTime.Time = _item.ActualArrival.AddHours(_item.UseLocalTime ? _item.PlannedArrivalTZ : 0);
			}

			cGeneralFunctions.SetTimezone(_item.PlannedArrivalTZ, ref cmbScheduleArrivalTimezone);
		}

		private void repPopActualDeparture_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
		{

		}

		/// <summary>
		/// This runs before the popup opens, so the shared row fields are set here for Popup and
		/// CloseUp to read.
		/// </summary>
		private void repPopActualDeparture_QueryPopUp(object sender, CancelEventArgs e)
		{
			try
			{
				GridView view = gvSchedules.GridControl.FocusedView as GridView;
				_currentScheduleRow = view.GetDataSourceRowIndex(view.FocusedRowHandle);
				_currentAircraftRow = gvSchedules.GridControl.FocusedView.SourceRowHandle;

				cFlightSchedule _schedule = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
				if (_schedule != null)
				{
					// Manual entry is refused only when the user lacks EditManualDepartureTime and
					// the aircraft's HardwareModel is not "Manual". Cancelling stops the popup
					// from opening.
					if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditManualDepartureTime)
						&& _schedule.AircraftObj.HardwareModel != "Manual")
					{
						MessageBox.Show(this, "You may not manually update this flight schedule departure time as the aircraft is fitted with automatic flight following. Please use the [Resync Fleet Times] tool to update the actual departure and arrival times.", "Automatic Aircraft Times", MessageBoxButtons.OK, MessageBoxIcon.Information);
						e.Cancel = true;
						return;
					}
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void repPopActualArrival_QueryPopUp(object sender, CancelEventArgs e)
		{
			try
			{
				GridView view = gvSchedules.GridControl.FocusedView as GridView;
				_currentScheduleRow = view.GetDataSourceRowIndex(view.FocusedRowHandle);
				_currentAircraftRow = gvSchedules.GridControl.FocusedView.SourceRowHandle;

				cFlightSchedule _schedule = gvAircraft.GetRow(_currentAircraftRow) as cFlightSchedule;
				if (_schedule != null)
				{
					// Arrival's version of the check above, gated by EditManualArrivalTime.
					if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditManualArrivalTime)
						&& _schedule.AircraftObj.HardwareModel != "Manual")
					{
						MessageBox.Show(this, "You may not manually update this flight schedule arrival time as the aircraft is fitted with automatic flight following. Please use the [Resync Fleet Times] tool to update the actual departure and arrival times.", "Automatic Aircraft Times", MessageBoxButtons.OK, MessageBoxIcon.Information);
						e.Cancel = true;
						return;
					}
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Setting _cancel to true tells CloseUp to clear the time. The loop walks up the parent
		/// chain to the hosting PopupContainerControl, whose owner edit is closed so that CloseUp
		/// runs.
		/// </summary>
		private void btnScheduleArrivalClear_Click(object sender, System.EventArgs e)
		{
			_cancel = true;
			Control _control = btnScheduleArrivalClear;
			while (_control != null && !(_control is PopupContainerControl))
			{
				_control = _control.Parent;
			}
			if (_control == null)
				return;
			PopupContainerControl _popup = (PopupContainerControl)_control;
			_popup.OwnerEdit.ClosePopup();
		}

		private void btnScheduleDepartureClear_Click(object sender, System.EventArgs e)
		{
			_cancel = true;
			Control _control = btnScheduleDepartureClear;
			while (_control != null && !(_control is PopupContainerControl))
			{
				_control = _control.Parent;
			}
			if (_control == null)
				return;
			PopupContainerControl _popup = (PopupContainerControl)_control;
			_popup.OwnerEdit.ClosePopup();
		}

		/// <summary>
		/// Resync works only on the Current or History tab. Upcoming schedules are future-dated, so
		/// it is refused there.
		/// </summary>
		private void btnScheduleResync_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (tabSchedules.SelectedTabPage == tpgUpcoming)
				{
					MessageBox.Show(this, "These are future-dated flight schedules - no synchronization data is available.", "Synchronize All Times", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// Schedules are matched by exact equality with this value. Only those whose
				// OperationDate equals Today() plus 12 hours take part, so a schedule stored with
				// any other time of day is skipped.
				DateTime _targetday = cGeneralFunctions.Today().AddHours(12);
				bool _notice = false;
				if (tabSchedules.SelectedTabPage == tpgCurrent)
				{
					// The default button is No, so pressing Enter cancels the resync.
					if (MessageBox.Show(this, "This will recalculate all actual takeoff and landing times based on information reported from all aircraft for " + cGeneralFunctions.Today().ToString("dd MMMM yyyy") + ".\r\n\r\nAre you sure you want to continue?", "Synchronize All Times", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					{
						return;
					}
					Cursor = Cursors.WaitCursor;
					foreach (cFlightSchedule schedule in _schedules)
					{
						if (schedule.OperationDate == _targetday)
						{
							// Only aircraft with the FlightFollowingAndBilling licence level are
							// synced. Any aircraft skipped for that reason sets _notice so the
							// final message can say so.
							if (schedule.AircraftObj.LicenseLevel(eLicenseType.FlightFollowingAndBilling))
							{
								cGeneralFunctions.SynchronizeAllTimes(schedule, cGeneralFunctions.Locations, cGeneralFunctions.Preferences.TimezoneAdjustment);
							}
							else
							{
								_notice = true;
							}
						}
					}
				}
				else if (tabSchedules.SelectedTabPage == tpgHistory)
				{
					if (MessageBox.Show(this, "This will recalculate all actual takeoff and landing times based on information reported from all aircraft for " + dtHistory.DateTime.ToString("dd MMMM yyyy") + ".\r\n\r\nAre you sure you want to continue?", "Synchronize All Times", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					{
						return;
					}
					// History syncs the picked day, using the same noon offset, from _history
					// instead of _schedules.
					_targetday = dtHistory.DateTime.AddHours(12);
					Cursor = Cursors.WaitCursor;
					foreach (cFlightSchedule schedule in _history)
					{
						if (schedule.OperationDate == _targetday)
						{
							if (schedule.AircraftObj.LicenseLevel(eLicenseType.FlightFollowingAndBilling))
							{
								cGeneralFunctions.SynchronizeAllTimes(schedule, cGeneralFunctions.Locations, cGeneralFunctions.Preferences.TimezoneAdjustment);
							}
							else
							{
								_notice = true;
							}
						}
					}
				}

				// This choice affects only the message. Licensed aircraft were synced in both
				// cases.
				if (_notice)
				{
					MessageBox.Show("All actual departure and arrival times that could be derived from the aircraft's operation have been updated. Some aircraft were skipped as they do not have a Professional License.", "Times Synchronized", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("All actual departure and arrival times that could be derived from the aircraft's operation have been updated.", "Times Synchronized", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				// The grids are refreshed after the sync, and then the wait cursor set before the
				// loops is restored.
				ClientId = _clientId;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Setting _cancel to false tells CloseUp to save the entered time. The popup is found and
		/// closed the same way as for Clear.
		/// </summary>
		private void btnScheduleArrivalOK_Click(object sender, System.EventArgs e)
		{
			_cancel = false;
			Control _control = btnScheduleArrivalOK;
			while (_control != null && !(_control is PopupContainerControl))
			{
				_control = _control.Parent;
			}
			if (_control == null)
				return;
			PopupContainerControl _popup = (PopupContainerControl)_control;
			_popup.OwnerEdit.ClosePopup();
		}

		private void btnScheduleDepartureOK_Click(object sender, System.EventArgs e)
		{
			_cancel = false;
			Control _control = btnScheduleDepartureOK;
			while (_control != null && !(_control is PopupContainerControl))
			{
				_control = _control.Parent;
			}
			if (_control == null)
				return;
			PopupContainerControl _popup = (PopupContainerControl)_control;
			_popup.OwnerEdit.ClosePopup();
		}

		/// <summary>
		/// For each grid, the default layout saved at start is copied over the user's saved file,
		/// then loaded from it. This keeps the reset after a restart. A missing default file leaves that
		/// grid's layout unchanged.
		/// </summary>
		private void btnResetLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultFleet.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultFleet.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvFleet.xml", true);
				gvFleet.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvFleet.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultAircraft.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultAircraft.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvAircraft.xml", true);
				gvAircraft.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvAircraft.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultSchedule.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultSchedule.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvSchedule.xml", true);
				gvSchedules.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvSchedule.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultHistoryAircraft.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultHistoryAircraft.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvHistoryAircraft.xml", true);
				gvHistoryAircraft.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvHistoryAircraft.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultHistorySchedules.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultHistorySchedules.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvHistorySchedules.xml", true);
				gvHistorySchedules.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvHistorySchedules.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultUpcomingAircraft.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultUpcomingAircraft.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvUpcomingAircraft.xml", true);
				gvUpcomingAircraft.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvUpcomingAircraft.xml");
			}
			// The target name is not the default name without "Default":
			// gvDefaultUpcomingSchedule.xml is copied to gvUpcomingSchedules.xml, so both names
			// must be kept as they are.
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultUpcomingSchedule.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultUpcomingSchedule.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvUpcomingSchedules.xml", true);
				gvUpcomingSchedules.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvUpcomingSchedules.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultCompleted.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultCompleted.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvCompleted.xml", true);
				gvCompleted.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvCompleted.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultFlightFollowing.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultFlightFollowing.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvFlightFollowing.xml", true);
				gvFlightFollowing.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvFlightFollowing.xml");
			}
			if (File.Exists(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultFlightFollowingInactive.xml"))
			{
				File.Copy(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvDefaultFlightFollowingInactive.xml", cGeneralFunctions.DynamicStoragePath + "\\Data\\gvFlightFollowingInactive.xml", true);
				gvFlightFollowingInactive.RestoreLayoutFromXml(cGeneralFunctions.DynamicStoragePath + "\\Data\\gvFlightFollowingInactive.xml");
			}
		}
	}
}
