/*
 * Event handlers for the flight schedule form, covering the editing of one flight cycle and the
 * opening of the generate panel. btnAddCycle_Click builds a new cycle in _currentCycle, seeds it
 * from _schedule and from the last existing cycle, locks the schedule-level controls and shows
 * pnlCycle. btnOK_Click validates the panel, copies its values into _currentCycle, adds the cycle
 * to _schedule.FlightScheduleItems when _editing is false, then sorts and renumbers the list. OK
 * and Cancel both unlock the controls and set _currentCycle to null. When chkLocalTime is checked,
 * entered times are turned into stored times by subtracting the timezone offset chosen in the
 * matching combo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DordaVia
{
	public partial class frmFlightScheduleMaint : System.Windows.Forms.Form
	{
		#region Program Code

		#region Private Code

		#region Control Events

		/// <summary>
		/// Moves the chosen arrival clock time onto the operation date, shifted a day back or
		/// forward by cmbArrivalDay, and refreshes txtFlightDuration. btnOK_Click also calls it
		/// with null arguments to normalise the value before reading it.
		/// </summary>
		private void tmArrival_EditValueChanged(object sender, System.EventArgs e)
		{
			System.DateTime dt;

			// With no arrival time entered there is nothing to rebuild and no duration to show.
			if ((tmArrival.EditValue == null))
				return;

			dt = _schedule.OperationDate;
			if (((cmbArrivalDay.SelectedItem).ToString() == "Previous Day"))
			{
				dt = dt.AddDays(-1);
			}
			else if (((cmbArrivalDay.SelectedItem).ToString() == "Next Day"))
			{
				dt = dt.AddDays(1);
			}
			// Only the hour and minute of the editor are kept, and the seconds are zeroed. A 23:40
			// arrival set to "Next Day" on day D becomes D+1 23:40.
			tmArrival.Time = new System.DateTime(dt.Year, dt.Month, dt.Day, tmArrival.Time.Hour, tmArrival.Time.Minute, 0);

			if ((tmDeparture.Time != System.DateTime.MinValue) && (tmArrival.Time != System.DateTime.MinValue))
			{
				// Both times are shifted by their own offsets before being compared. Example: a
				// departure at 08:00 at +2 gives 06:00, and an arrival at 09:30 at +1 gives 08:30,
				// so the duration is 150 minutes. If the arrival falls before the departure, the
				// old duration text stays.
				if (((tmDeparture.Time.AddHours(((chkLocalTime.Checked) ? (-cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbDepartureTimezone))) : 0))) <= tmArrival.Time.AddHours(((chkLocalTime.Checked) ? (-cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbArrivalTimezone))) : 0))))
				{
					System.TimeSpan span = (tmArrival.Time.AddHours(((chkLocalTime.Checked) ? (-cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbArrivalTimezone))) : 0))) - (tmDeparture.Time.AddHours(((chkLocalTime.Checked) ? (-cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbDepartureTimezone))) : 0)));
					txtFlightDuration.Text = cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(span.TotalMinutes), true);
				}
			}

		}

		/// <summary>
		/// Rebuilds the aircraft list for the selected client group. The _loading guard keeps it
		/// from running while the form fills its own controls.
		/// </summary>
		private void cmbClientGroup_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (_loading || cmbClientGroup.SelectedItem == null)
				return;

			cmbAircraft.Properties.Items.Clear();
			cmbAircraft.SelectedItem = null;
			for (int x = 0; x < cGeneralFunctions.Subscription.Fleet.Count; x++)
			{
				if ((((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).ClientGroup == (cmbClientGroup.SelectedItem).ToString()))
				{
					if ((_client.Observer) || (((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).Client == _client.Name))
					{
						// Skips pre-production and stock units, deactivated aircraft and aircraft
						// that have a vessel name.
						if ((((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).AircraftType != "Pre-Production") && (((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).AircraftType != "Stock Unit") && (!((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).Deactivated) && (((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).VesselName == ""))
						{
							// Each item reads "registration - type". Other handlers look the
							// aircraft up from this text.
							cmbAircraft.Properties.Items.Add((((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).MapRegistration + (" - " + ((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).AircraftType)));
						}
					}
				}
			}
		}

		private void btnOK_Click(System.Object sender, System.EventArgs e)
		{
			string strDowntime;
			System.DateTime dt;
			System.DateTime prevPlannedArrival;
			System.DateTime plannedDeparture;
			System.DateTime plannedArrival;

			try
			{
				// Focus leaves the editors, so a value still being typed is posted before it is
				// read.
				label1.Focus();
				if ((_currentCycle.OriginObj == null))
				{
					MessageBox.Show(this,"A flight schedule must contain a valid origin.", "Missing Flight Schedule",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				else if ((_currentCycle.DestinationObj == null))
				{
					MessageBox.Show(this, "A flight schedule must contain a valid destination.", "Missing Flight Schedule",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// A proximity or lateness trigger above zero needs at least one email or SMS list
				// to send to.
				if (((spnApproach.Value > 0) || (spnLateness.Value > 0)))
				{
					if (((txtEmail.Text == "") && (txtSMS.Text == "")))
					{
						MessageBox.Show(this, "An approach or ETA lateness warning have been set - you must please enter an email list and/or an SMS list.", "No Notification Details", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}

				var description = txtCycleDescription.Text;
				bool useLocalTime = Convert.ToBoolean(chkLocalTime.Checked);
				var criteria = _currentCycle.Criteria;

				// If no criteria entry is selected (index -1), the cycle keeps its existing
				// criteria.
				switch (cmbCriteria.SelectedIndex)
				{
					case 0:
						criteria = "Flight";
						break;
					case 1:
						criteria = "Block";
						break;
					case 2:
						criteria = "Engine";
						break;
				}

				// The availability text for the operation date is searched below for the "AM only"
				// and "PM only" markers.
				strDowntime = _schedule.AircraftObj.Availability(_schedule.OperationDate);

				if ((tmDeparture.EditValue == null))
					plannedDeparture = System.DateTime.MinValue;
				else
				{
					// Re-runs the departure change handler so tmDeparture.Time is current before
					// it is read.
					tmDeparture_EditValueChanged(null, null);
					dt = new System.DateTime(tmDeparture.Time.Year, tmDeparture.Time.Month, tmDeparture.Time.Day, tmDeparture.Time.Hour, tmDeparture.Time.Minute, 0);
					// Converts to stored time. Example: 09:00 local at +2 becomes 07:00, and with
					// local time off it stays 09:00.
					plannedDeparture = dt.AddHours(((useLocalTime) ? -cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbDepartureTimezone)) : 0));
					// The hour tested is the converted one. Below 12 is blocked by "AM only" and
					// above 12 by "PM only". Exactly 12 passes both checks.
					if ((plannedDeparture.Hour < 12 && strDowntime.IndexOf("AM only") != -1))
					{
						MessageBox.Show(this, "The aircraft has a downtime record noting it is unavailable for schedule in the morning.", "Invalid Departure Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					else if ((plannedDeparture.Hour > 12 && strDowntime.IndexOf("PM only") != -1))
					{
						MessageBox.Show(this, "The aircraft has a downtime record noting it is unavailable for schedule in the afternoon.", "Invalid Departure Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}

				// The offset stored with the cycle is 0 when times are not entered as local.
				var departureTZ = ((useLocalTime) ? cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbDepartureTimezone)) : 0);

				if ((tmArrival.EditValue == null))
					plannedArrival = System.DateTime.MinValue;
				else
				{
					tmArrival_EditValueChanged(null, null);
					System.DateTime tmpVar = new System.DateTime(tmArrival.Time.Year, tmArrival.Time.Month, tmArrival.Time.Day, tmArrival.Time.Hour, tmArrival.Time.Minute, 0);
					plannedArrival = tmpVar.AddHours(((useLocalTime) ? -cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbArrivalTimezone)) : 0));
				}
				var arrivalTZ = ((useLocalTime) ? cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref this.cmbArrivalTimezone)) : 0);

				// The order is checked only when an arrival is set. A missing departure is
				// MinValue, so any set arrival passes.
				if ((plannedArrival != System.DateTime.MinValue) && (plannedArrival <= plannedDeparture))
				{
					MessageBox.Show(this, "You cannot scheduled an arrival before the departure of the aircraft.", "Invalid Flight Times",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				//Sort and verify the waypoints
				if ((_currentCycle.WaypointCount > 0))
				{
					// Waypoints are sorted first, and then their planned arrivals must never go
					// backwards. Waypoints with no arrival are skipped and equal times are
					// allowed. For example, 10:00, none, 09:00 is rejected.
					_currentCycle.Waypoints.Sort();
					prevPlannedArrival = System.DateTime.MinValue;
					foreach (cFlightScheduleWaypoint i in _currentCycle.Waypoints)
					{
						if (i.PlannedArrival != System.DateTime.MinValue)
						{
							if (i.PlannedArrival > prevPlannedArrival)
								prevPlannedArrival = i.PlannedArrival;
							else if (i.PlannedArrival < prevPlannedArrival)
							{
								MessageBox.Show(this, "The waypoint sequence is invalid - please ensure that the planned arrival times are sequential.", "Invalid Sequency", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								grdWaypoints.RefreshDataSource();
								return;
							}
						}
					}
				}

				// The cycle is only written once every check has passed. Any return above leaves
				// _currentCycle unchanged and the panel open.
				_currentCycle.Description = description;
				_currentCycle.UseLocalTime = useLocalTime;
				_currentCycle.Criteria = criteria;
				_currentCycle.PlannedDeparture = plannedDeparture;
				_currentCycle.PlannedDepartureTZ = departureTZ;
				_currentCycle.PlannedArrival = plannedArrival;
				_currentCycle.PlannedArrivalTZ = arrivalTZ;
				_currentCycle.FlightNumber = txtFlightNo.Text;
				_currentCycle.ProximityTrigger = Convert.ToInt32(spnApproach.Value);
				_currentCycle.ETALatenessTrigger = Convert.ToInt32(spnLateness.Value);
				_currentCycle.Email = txtEmail.Text;
				_currentCycle.SMS = txtSMS.Text;
				_currentCycle.Captain = txtCaptain.Text;
				_currentCycle.FirstOfficer = txtFirstOfficer.Text;
				_currentCycle.Crew = txtCrew.Text;
				_currentCycle.ProximityType = btnProximity.Text;
				_currentCycle.Pax = Convert.ToInt32(spnPax.Value);
				_currentCycle.PaxManifest = txtPaxManifest.Text.Trim();
				_currentCycle.Cargo = cGeneralFunctions.ConvertCultureSingle(spnCargo.Value);
				_currentCycle.CargoManifest = txtCargoManifest.Text.Trim();
				// A negative number is replaced here, but the loop below renumbers every cycle in
				// any case.
				if (_currentCycle.CycleNumber < 0)
					_currentCycle.CycleNumber = 1;
				_currentCycle.LastUpdated = System.DateTime.UtcNow;
				_currentCycle.LastUser = cGeneralFunctions.Subscription.Logon;
				// Clears a placeholder comment so it is not saved as real text.
				if (_currentCycle.Comments == " - no schedule -")
					_currentCycle.Comments = "";

				// When editing, _currentCycle is already in the list, so only new cycles are
				// added.
				if (_editing == false)
					_schedule.FlightScheduleItems.Add(_currentCycle);
				// Renumbering after the sort makes CycleNumber follow list order: three items
				// become 1, 2 and 3. btnAddCycle_Click relies on this when it finds the previous
				// cycle.
				_schedule.FlightScheduleItems.Sort();
				int x = 1;
				foreach (cFlightScheduleItem i in _schedule.FlightScheduleItems)
				{
					i.CycleNumber = x;
					x = (x + 1);
				}
				grdSchedules.DataSource = _schedule.FlightScheduleItems;
				grdSchedules.RefreshDataSource();
				btnSave.Enabled = (_schedule.FlightScheduleItems == null) || (_schedule.FlightScheduleItems.Count > 0);
			}
			catch (Exception ex)
			{
				// After an exception is reported, execution falls through and the panel is closed,
				// so the edit is abandoned.
				cGeneralFunctions.ApplicationError(ex);
			}

			((Control)pnlCycle).Visible = false;
			// Reached after a successful save or an exception, but never after a validation
			// return.
			_currentCycle = null;
			((TextEdit)dteDate).Enabled = true;
			((TextEdit)cmbAircraft).Enabled = true;
			((TextEdit)cmbClientGroup).Enabled = true;
			((TextEdit)txtComments).Enabled = true;
			((Control)grdSchedules).Enabled = true;
			btnClose.Enabled = true;
			btnSave.Enabled = true;
			btnClear.Enabled = true;
			((Control)btnAddCycle).Enabled = true;
			((Control)btnGenerate).Enabled = true;
		}

		/// <summary>
		/// Clears only the departure on the cycle, then redraws the panel from the cycle through
		/// ShowSchedule.
		/// </summary>
		private void btnClearDeparture_Click(System.Object sender, System.EventArgs e)
		{
			_currentCycle.PlannedDeparture = System.DateTime.MinValue;
			ShowSchedule(_currentCycle);
		}

		/// <summary>
		/// Clears only the arrival on the cycle, then redraws the panel through ShowSchedule.
		/// </summary>
		private void btnClearArrival_Click(System.Object sender, System.EventArgs e)
		{
			_currentCycle.PlannedArrival = System.DateTime.MinValue;
			ShowSchedule(_currentCycle);
		}

		/// <summary>
		/// Discards _currentCycle. A new cycle was never added to the list, so the schedule is
		/// unchanged. Edits to an existing cycle made in the panel were never copied into it.
		/// </summary>
		private void btnCancelCycle_Click(System.Object sender, System.EventArgs e)
		{
			((Control)pnlCycle).Visible = false;
			_currentCycle = null;
			((TextEdit)dteDate).Enabled = true;
			((TextEdit)cmbAircraft).Enabled = true;
			((TextEdit)cmbClientGroup).Enabled = true;
			((TextEdit)txtComments).Enabled = true;
			((Control)grdSchedules).Enabled = true;
			btnClose.Enabled = true;
			btnSave.Enabled = true;
			btnClear.Enabled = true;
			((Control)btnAddCycle).Enabled = true;
			((Control)btnGenerate).Enabled = true;
		}

		/// <summary>
		/// Starts a new cycle after three checks: an aircraft is chosen, it has the professional
		/// licence, and the date is today or later. An earlier date needs the
		/// IgnoreDateRangeConstraints security function.
		/// </summary>
		private void btnAddCycle_Click(System.Object sender, System.EventArgs e)
		{
			if ((cmbAircraft.SelectedItem == null))
			{
				MessageBox.Show(this, "You must choose the aircraft for this flight schedule.", "Missing Aircraft", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			else if (_schedule.AircraftObj.LicenseLevel(eLicenseType.ProProfessional) == false)
			{
				MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else if ((dteDate.DateTime < cGeneralFunctions.Today()) && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.IgnoreDateRangeConstraints))
			{
				MessageBox.Show(this, "You cannot set up a schedule prior than today's date.", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// The schedule-level controls are locked while the cycle panel is open. OK and Cancel
			// re-enable them.
			_editing = false;
			((TextEdit)dteDate).Enabled = false;
			((TextEdit)cmbAircraft).Enabled = false;
			((TextEdit)cmbClientGroup).Enabled = false;
			((TextEdit)txtComments).Enabled = false;
			((Control)grdSchedules).Enabled = false;
			btnClose.Enabled = false;
			btnSave.Enabled = false;
			btnClear.Enabled = false;
			((Control)btnAddCycle).Enabled = false;
			this.tabCycleDetails.SelectedTabPage = tpgSchedule;
			((Control)btnGenerate).Enabled = false;
			((Control)pnlCycle).Visible = true;
			_currentCycle = new cFlightScheduleItem();
			_currentCycle.AircraftObj = _schedule.AircraftObj;
			_currentCycle.OperationDate = _schedule.OperationDate;
			_currentCycle.Comments = _schedule.Comments;
			// The new cycle takes the next number after the existing items, which is its place at
			// the end of the list.
			_currentCycle.CycleNumber = (_schedule.FlightScheduleItems.Count + 1);
			_currentCycle.Status = eFlightScheduleStatus.Planned;
			// The client group's email and SMS lists are defaults. A previous cycle below
			// overrides them.
			if ((_schedule.AircraftObj.ClientGroup != ""))
			{
				cClientGroup tmpGrp = (cClientGroup)(_client.Groups[_schedule.AircraftObj.ClientGroup]);
				_currentCycle.Email = tmpGrp.EmailList;
				_currentCycle.SMS = tmpGrp.SMSList;
			}
			_currentCycle.State = eState.Modified;
			if ((_currentCycle.CycleNumber > 1))
			{
				// Index CycleNumber-2 is the last existing item. With 3 items the new cycle is
				// number 4 and reads index 2. This depends on btnOK_Click having sorted and
				// renumbered the list.
				cFlightScheduleItem prevItem = (cFlightScheduleItem)(_schedule.FlightScheduleItems[_currentCycle.CycleNumber - 2]);
				if (prevItem != null)
				{
					// The new cycle departs from where the previous one arrived, and it reuses
					// that cycle's crew, notification settings and flight type.
					this._currentCycle.OriginObj = prevItem.DestinationObj;
					// The departure timezone follows the inherited origin.
					this._currentCycle.PlannedDepartureTZ = _currentCycle.OriginObj.Timezone;
					this._currentCycle.ProximityTrigger = prevItem.ProximityTrigger;
					this._currentCycle.ProximityType = prevItem.ProximityType;
					this._currentCycle.SMS = prevItem.SMS;
					this._currentCycle.Email = prevItem.Email;
					this._currentCycle.ETALatenessTrigger = prevItem.ETALatenessTrigger;
					this._currentCycle.Captain = prevItem.Captain;
					this._currentCycle.FirstOfficer = prevItem.FirstOfficer;
					this._currentCycle.Crew = prevItem.Crew;
					this._currentCycle.FlightType = prevItem.FlightType;
					this._currentCycle.UseLocalTime = prevItem.UseLocalTime;
				}
			}

			ShowSchedule(_currentCycle);

			if (!((TextEdit)cmbOrigin).Text.Equals("") &&  //move cursor to PlannedDeparture field for the new item
				!((TextEdit)cmbDestination).Text.Equals(""))
			{
				((Control)tmDeparture).Focus();
			}
			else if (!((TextEdit)cmbOrigin).Text.Equals("") &&  //move the cursor to the destination field
					 ((TextEdit)cmbDestination).Text.Equals(""))
			{
				((Control)cmbDestination).Focus();
			}
			else   //move cursor to the origin field
			{
				((Control)cmbOrigin).Focus();
			}


		}

		/// <summary>
		/// A double-click on a row behaves like the Edit command.
		/// </summary>
		private void gvSchedules_DoubleClick(System.Object sender, System.EventArgs e)
		{
			btnEdit_ItemClick(null, null);
		}

		/// <summary>
		/// Opens the generate panel after the same aircraft and licence checks as
		/// btnAddCycle_Click. No date check is made here. The schedule-level controls are locked
		/// until btnGenerateCancel_Click.
		/// </summary>
		private void btnGenerate_Click(System.Object sender, System.EventArgs e)
		{
			if ((cmbAircraft.SelectedItem == null))
			{
				MessageBox.Show(this, "You must choose the aircraft for this flight schedule.", "Missing Aircraft", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			else if (_schedule.AircraftObj.LicenseLevel(eLicenseType.ProProfessional) == false)
			{
				MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			((TextEdit)dteDate).Enabled = false;
			((TextEdit)cmbAircraft).Enabled = false;
			((TextEdit)cmbClientGroup).Enabled = false;
			((TextEdit)txtComments).Enabled = false;
			((Control)grdSchedules).Enabled = false;
			btnClose.Enabled = false;
			btnSave.Enabled = false;
			btnClear.Enabled = false;
			((Control)btnAddCycle).Enabled = false;
			((Control)btnGenerate).Enabled = true;
			((Control)pnlGenerate).Visible = true;
			// Defaults to the first generation option when none has been chosen yet.
			if ((rgGenerate.SelectedIndex == -1))
				rgGenerate.SelectedIndex = 0;
			((Control)btnGenerate).Enabled = false;

			// Clears the _loading flag so the selection handlers guarded by it run again, then
			// restores the default cursor.
			_loading = false;
			this.Client = _client;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Enables only the group that matches the chosen option. Each combo is filled the first
		/// time its option is picked and kept after that.
		/// </summary>
		private void rgGenerate_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			((Control)grpScheduled).Enabled = rgGenerate.SelectedIndex == 0;
			((Control)grpPrevious).Enabled = rgGenerate.SelectedIndex == 1;
			((Control)grp3rdParty).Enabled = rgGenerate.SelectedIndex == 2;
			switch (rgGenerate.SelectedIndex)
			{
				case 0:
					if (cmbRoute.Properties.Items.Count == 0)
					{
						// Routes are loaded once for the client and reused on later visits to this
						// option.
						if ((_routes == null))
							_routes = new cScheduledRoutes(_client.Id, "");
						foreach (cScheduledRoute r in _routes)
						{
							// A route is listed if it belongs to the user's client group. Users
							// with the Admin function see every route.
							if ((r.ClientGroup == cGeneralFunctions.Subscription.ClientGroup) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Admin))
							{
								cmbRoute.Properties.Items.Add(r.Description);
							}
						}
					}
					break;

				case 1:
					if (cmbPreviousAircraft.Properties.Items.Count == 0)
					{
						// Uses the same fleet filter as cmbClientGroup_SelectedIndexChanged, but
						// across all client groups, and lists registrations only.
						for (int x = 0; x < cGeneralFunctions.Subscription.Fleet.Count; x++)
						{
							if ((_client.Observer) || (((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).Client == _client.Name))
							{
								if ((((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).AircraftType != "Pre-Production") && (((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).AircraftType != "Stock Unit") && (!((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).Deactivated) && (((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).VesselName == ""))
								{
									cmbPreviousAircraft.Properties.Items.Add(((cAircraft)(cGeneralFunctions.Subscription.Fleet[x])).MapRegistration);
								}
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// Unlocks the schedule controls and hides the panel. The selected generation option is
		/// kept for the next time the panel opens.
		/// </summary>
		private void btnGenerateCancel_Click(System.Object sender, System.EventArgs e)
		{
			((TextEdit)dteDate).Enabled = true;
			((TextEdit)cmbAircraft).Enabled = true;
			((TextEdit)cmbClientGroup).Enabled = true;
			((TextEdit)txtComments).Enabled = true;
			((Control)grdSchedules).Enabled = true;
			btnClose.Enabled = true;
			btnSave.Enabled = true;
			btnClear.Enabled = true;
			((Control)btnAddCycle).Enabled = true;
			((Control)btnGenerate).Enabled = true;
			((Control)pnlGenerate).Visible = false;
		}
		#endregion

		#endregion

		#endregion
	}
}
