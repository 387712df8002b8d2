/*
 * Handles waypoint editing and flight sharing for the schedule form, working on the shared
 * _currentCycle and _currentWaypoint fields. Adding or editing a waypoint fills the grpWaypoint
 * editors and disables pnlCycle while the group is open. The grid buttons delete a waypoint or
 * move it up or down by swapping Sequence numbers. Sharing runs in two steps: btnEmail_ItemClick
 * locks the schedule controls and lists the client's other subscriptions in grdEmail.
 * btnEmailOK_Click then emails each ticked row an encrypted tracking link, and both it and
 * btnEmailCancel_Click unlock the controls and clear _currentCycle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using cBusinessObject = DordaVia;

namespace DordaVia
{
	public partial class frmFlightScheduleMaint : System.Windows.Forms.Form
	{
		
		#region Enumerations
		
		private enum eAddCoordinate
		{
			Origin = 0,
			Destination = 1,
			Waypoint = 2
		}
		
		private enum eField
		{
			Decimal = 0,
			DegMinSec = 1,
			DegDec = 2
		}
		
		#endregion
		
		#region "Event Handlers"

		/// <summary>
		/// Waypoints need the FlightOpsSuite license level, so the license is checked before any
		/// editor is touched. The new waypoint belongs to _currentCycle, and _editingWP = false
		/// marks the panel as adding rather than editing.
		/// </summary>
		private void btnWPAddNew_Click(System.Object sender, System.EventArgs e)
		{
			try{
        if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.FlightOpsSuite))
        {
          MessageBox.Show(this, "The ability to add waypoints to the flight schedule is only available on aircraft with a Professional License, or an Enterprise License with Flight Ops.\r\n\r\nIf you would like to upgrade, please visit the online shop at www.rendara.example.", "Unlicensed Feature", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        _currentWaypoint = new cFlightScheduleWaypoint(_currentCycle);
        this.cmbWPWaypoint.Properties.Items.Clear();
        this.cmbWPWaypoint.SelectedItem = null;
        // DateTime.MinValue stands for "no time"; tmWPPlannedArrival_EditValueChanged reads it
        // that way and disables the timezone box.
        this.tmWPPlannedArrival.Time = DateTime.MinValue;
        this.tmWPActualArrival.Time = DateTime.MinValue;
        this.txtWPNotes.Text = "";
        _editingWP = false;
        // The proposed sequence follows the last existing one: with 3 waypoints the box shows "4".
        this.txtSequence.Text = (_currentCycle.Waypoints.Count + 1).ToString();
				cGeneralFunctions.SetTimezone(_currentCycle.PlannedArrivalTZ, ref cmbWPTimezone);
        this.pnlCycle.Enabled = false;
        this.grpWaypoint.Visible = true;
        this.grpWaypoint.BringToFront();
			}catch (Exception ex){
				cGeneralFunctions.ApplicationError(ex);
			}
    }

		/// <summary>
		/// Button index 0 edits, 1 deletes, 2 moves up and 3 moves down the focused waypoint. A
		/// negative row handle is not a data row, so nothing is done.
		/// </summary>
		private void repBtnWPAction_ButtonClick(System.Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try{
				if (this.gvWaypoints.FocusedRowHandle < 0)
				{
					return;
				}
				
				this._currentWaypoint = this.gvWaypoints.GetRow(gvWaypoints.FocusedRowHandle) as cFlightScheduleWaypoint;
				switch (e.Button.Index){
					case 0:
						this.cmbWPWaypoint.Properties.Items.Clear();
						if (this._currentWaypoint != null){
							this.cmbWPWaypoint.Properties.Items.Add(this._currentWaypoint.Waypoint);
							this.cmbWPWaypoint.SelectedItem = this._currentWaypoint.Waypoint;
							// Stored times are shifted by PlannedArrivalTZ hours for display, so
							// 14:00 with a zone of -5 shows as 09:00. The actual arrival uses the
							// planned zone too.
							this.tmWPPlannedArrival.Time = this._currentWaypoint.PlannedArrival.AddHours(this._currentWaypoint.PlannedArrivalTZ);
							this.tmWPActualArrival.Time = this._currentWaypoint.ActualArrival.AddHours(this._currentWaypoint.PlannedArrivalTZ);
              this.txtWPNotes.Text = _currentWaypoint.Notes;
              _editingWP = true;
              this.txtSequence.Text = _currentWaypoint.Sequence.ToString();
							cGeneralFunctions.SetTimezone(this._currentWaypoint.PlannedArrivalTZ, ref cmbWPTimezone);
              this.pnlCycle.Enabled = false;
              this.grpWaypoint.Visible = true;
              this.grpWaypoint.BringToFront();
						}
						break;
					case 1:
						if (MessageBox.Show(this, "WARNING: Are you sure you want to remove this waypoint?", "Delete Waypoint", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes){
							this.Cursor = Cursors.WaitCursor;
							// A waypoint still in the Created state is only dropped from the list.
							// Any other state is marked Deleted and persisted first.
							if (this._currentWaypoint.State != cBusinessObject.eState.Created){
								this._currentWaypoint.State = cBusinessObject.eState.Deleted;
								this._currentWaypoint.Persist(true);
							}
							this._currentCycle.Waypoints.Remove(this._currentWaypoint);
							// After the removal the list is sorted and renumbered from 1, so
							// deleting number 2 of 1, 2, 3 leaves 1, 2 with no gap.
							this._currentCycle.Waypoints.Sort();
							int i = 1;
							foreach (cFlightScheduleWaypoint fw in this._currentCycle.Waypoints){
								fw.Sequence = i;
								i++;
							}
              grdWaypoints.RefreshDataSource();
              this.Cursor = Cursors.Default;
						}
						break;
					case 2:
						// Moving up swaps Sequence values with the row above. Row 0 has no row
						// above, so it is left alone.
						if (gvWaypoints.FocusedRowHandle > 0)
						{
							cFlightScheduleWaypoint rOther = gvWaypoints.GetRow(gvWaypoints.FocusedRowHandle - 1) as cFlightScheduleWaypoint;
							int swap = rOther.Sequence;
							rOther.Sequence = _currentWaypoint.Sequence;
							_currentWaypoint.Sequence = swap;
							grdWaypoints.RefreshDataSource();
						}
						break;
					case 3:
						// Moving down swaps with the next row, and the last row (RowCount - 1) is
						// left alone.
						if (gvWaypoints.FocusedRowHandle < gvWaypoints.RowCount - 1)
						{
							cFlightScheduleWaypoint rOther = gvWaypoints.GetRow(gvWaypoints.FocusedRowHandle + 1) as cFlightScheduleWaypoint;
							int swap = rOther.Sequence;
							rOther.Sequence = _currentWaypoint.Sequence;
							_currentWaypoint.Sequence = swap;
							grdWaypoints.RefreshDataSource();
						}
						break;
				}
			
			
			}catch (Exception ex){
				cGeneralFunctions.ApplicationError(ex);
			}
			
			
    }

    /// <summary>
    /// Clears both the waypoint and its editor. new DateTime() equals DateTime.MinValue, so the two
    /// stay in step.
    /// </summary>
    private void btnWPTimeClear_Click(System.Object sender, System.EventArgs e)
    {
      this._currentWaypoint.PlannedArrival = new DateTime();
      this.tmWPPlannedArrival.Time = DateTime.MinValue;
    }

		private void tmWPPlannedArrival_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			// A time whose date is before 2000 carries no real date. It is moved onto the cycle's
			// operation date, keeping hour and minute and setting seconds to 0, so 14:30 becomes
			// 14:30 on the operation day.
			if (this.tmWPPlannedArrival.Time != DateTime.MinValue && this.tmWPPlannedArrival.Time < new DateTime(2000, 1, 1)){
				this.tmWPPlannedArrival.Time = new DateTime(this._currentCycle.OperationDate.Year, this._currentCycle.OperationDate.Month, this._currentCycle.OperationDate.Day, this.tmWPPlannedArrival.Time.Hour, this.tmWPPlannedArrival.Time.Minute, 0);
			}
			cmbWPTimezone.Enabled = this.tmWPPlannedArrival.Time != DateTime.MinValue;
    }

		private void repPopWPActualArrival_QueryCloseUp(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
    }

		private void tabCycleDetails_SelectedPageChanging(System.Object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			// Cancelling the page change keeps unlicensed aircraft off the waypoints tab, matching
			// the check in btnWPAddNew_Click.
			if (e.Page.Name.ToString() == this.tpgWaypoints.Name && ! this._schedule.AircraftObj.LicenseLevel(eLicenseType.FlightOpsSuite)){
        MessageBox.Show(this, "The ability to add waypoints to the flight schedule is only available on aircraft with a Professional License, or an Enterprise License with Flight Ops.\r\n\r\nIf you would like to upgrade, please visit the online shop at www.rendara.example.", "Unlicensed Feature", MessageBoxButtons.OK, MessageBoxIcon.Information);
				e.Cancel = true;
			}
		}
		
		private void btnEmailCancel_Click(System.Object sender, System.EventArgs e)
		{
      // Undoes every lock set by btnEmail_ItemClick and drops the cycle chosen there.
      pnlCycle.Visible = false;
      _currentCycle = null;
      dteDate.Enabled = true;
      cmbAircraft.Enabled = true;
      cmbClientGroup.Enabled = true;
      txtComments.Enabled = true;
      grdSchedules.Enabled = true;
      btnClose.Enabled = true;
      btnSave.Enabled = true;
      btnClear.Enabled = true;
      btnAddCycle.Enabled = true;
      btnGenerate.Enabled = true;
      grpShareFlight.Visible = false;
    }

		private void btnEmailOK_Click(System.Object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
      label46.Focus();

      cSubscriptions subs = new cSubscriptions(cGeneralFunctions.Subscription.ClientId);
      cSubscription sub;
      Dictionary<string, string> replacements = new Dictionary<string, string>();

			// All link settings go into one pipe-separated key=value string, which is encrypted
			// and appended as the query. The same link is sent to every recipient.
			string Body = "username=" + cGeneralFunctions.Subscription.Logon + "|token=" + cGeneralFunctions.Subscription.WebToken + "|editable=0|header=1|aircraft=" + _currentCycle.AircraftObj.AircraftId + "|showWP=1|showDest=1|showReg=1|timezone=" + cGeneralFunctions.Preferences.TimezoneAdjustment + "|flight=" + _currentCycle.Id;
      Body = "https://www.rendara.example/singletrack.aspx?" + cGeneralFunctions.EncryptData(Body);

      for (int i = 0; i < gvEmail.RowCount; i++)
      {
        // The Selected cell is compared as the text "True". The subscription is found by the row's
        // Id, and one with a blank email is skipped. The address used is the grid's Email cell.
        if (gvEmail.GetRowCellValue(i, "Selected").ToString() == "True")
        {
          sub = subs[gvEmail.GetRowCellValue(i, "Id").ToString()];
          if (sub.Email.Trim() != "")
          {
            // A fresh dictionary per recipient is needed because Dictionary.Add throws on a key
            // that is already present.
            replacements = new Dictionary<string, string>();
            replacements.Add("$clientlogo$", sub.ClientObj.LogoURL);
            replacements.Add("$client$", sub.Name);
            replacements.Add("$flight$", _currentCycle.FlightNumber);
            replacements.Add("$operator$", sub.ClientFull);
            replacements.Add("$link$", Body);
            replacements.Add("$operatoremail$", cGeneralFunctions.Subscription.Email);
            // The $...$ placeholders are keys into the template at flighttracker.htm under the
            // configured website.
            cGeneralFunctions.SendEmail("notifications", "notifications@rendara.example", gvEmail.GetRowCellValue(i, "Email").ToString(), "", "", "Flight Following Link", ApexServices.FullWebsite + "/templates/flighttracker.htm", replacements);
          }
        }
      }

			// The message is shown whether or not any email went out, and the form is then reset
			// the same way Cancel resets it.
			MessageBox.Show(this, "All selected recipients have been sent a flight-following link via their registered email address.", "Emails Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
      this.Cursor = Cursors.Default;
      pnlCycle.Visible = false;
      _currentCycle = null;
      dteDate.Enabled = true;
      cmbAircraft.Enabled = true;
      cmbClientGroup.Enabled = true;
      txtComments.Enabled = true;
      grdSchedules.Enabled = true;
      btnClose.Enabled = true;
      btnSave.Enabled = true;
      btnClear.Enabled = true;
      btnAddCycle.Enabled = true;
      btnGenerate.Enabled = true;
      grpShareFlight.Visible = false;
    }

		private void btnEmail_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try{
        // Sharing needs the Professional level, a different check from the waypoint one.
        if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
        {
          MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

				this.Cursor = Cursors.WaitCursor;
				_currentCycle = this.gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;
				if (  _currentCycle.Status != eFlightScheduleStatus.Departed){
          // A flight that has not departed and is more than an hour off triggers a warning:
          // departure in 3 hours gives TotalHours 3 > 1. Subscription id 1 gets no warning. After
          // the warning the sharing panel still opens.
          if (((TimeSpan)(_currentCycle.PlannedDeparture - DateTime.UtcNow)).TotalHours > 1 && cGeneralFunctions.Subscription.Id != 1)
          {
            this.Cursor = Cursors.Default;
            MessageBox.Show(this, "WARNING: Tracking is not available as this aircraft is not currently in flight, and is not planned to depart in the next hour.", "Aircraft Not In Flight", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.Cursor = Cursors.WaitCursor;
          }
        }
				// These controls stay disabled until btnEmailOK_Click or btnEmailCancel_Click
				// re-enables them.
				this.dteDate.Enabled = false;
				this.cmbAircraft.Enabled = false;
				this.cmbClientGroup.Enabled = false;
				this.txtComments.Enabled = false;
				this.grdSchedules.Enabled = false;
				this.btnClose.Enabled = false;
				this.btnSave.Enabled = false;
				this.btnClear.Enabled = false;
				this.btnAddCycle.Enabled = false;
				this.btnGenerate.Enabled = false;
				this.grpShareFlight.Visible = true;
				this.grpShareFlight.BringToFront();
        // The table's column names are the ones btnEmailOK_Click reads back. The current user's
        // own subscription is left out, and every row starts unticked.
        DataTable dtbl = new DataTable();
        dtbl.Columns.Add("Selected", System.Type.GetType("System.Boolean"));
        dtbl.Columns.Add("Id", System.Type.GetType("System.Int32"));
        dtbl.Columns.Add("Name", System.Type.GetType("System.String"));
        dtbl.Columns.Add("Email", System.Type.GetType("System.String"));
        cSubscriptions subs = new cSubscriptions(cGeneralFunctions.Subscription.ClientId);
        if (subs != null && subs.Count > 0)
        {
          foreach (cSubscription s in subs)
          {
            if (s.Id != cGeneralFunctions.Subscription.Id)
            {
              DataRow row = dtbl.NewRow();
              row["Selected"] = false;
              row["Id"] = s.Id;
              row["Name"] = s.Name;
              row["Email"] = s.Email;
              dtbl.Rows.Add(row);
            }
          }
        }
        // Setting DataSource to null first makes the grid drop the old view before the new table
        // is bound.
        grdEmail.DataSource = null;
        grdEmail.DataSource = dtbl.DefaultView;
        grdEmail.RefreshDataSource();
        this.Cursor = Cursors.Default;
			}catch(Exception ex){
				cGeneralFunctions.ApplicationError(ex);
			}
    }
		
		private void frmFlightScheduleMaint_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1 opens the help article whose id is held in Tag. Without a Tag, the key does
			// nothing.
			if (e.KeyCode == Keys.F1){
				if (this.Tag != null){
					System.Diagnostics.Process.Start("http://rendara.zendesk.com/hc/en-us/articles/" + this.Tag);      
				}
			}
		}

		private void btnSync_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Times are synchronized with the user's timezone adjustment, then the grid is rebound
			// to show them. Save stays enabled when the item list is null or has items.
			cGeneralFunctions.SynchronizeAllTimes(_schedule, cGeneralFunctions.Locations, cGeneralFunctions.Preferences.TimezoneAdjustment);
			this.Cursor = Cursors.Default;
			System.Windows.Forms.MessageBox.Show("All actual departure and arrival times that could be derived from the aircraft's operation have been updated.", "Times Synchronized", MessageBoxButtons.OK, MessageBoxIcon.Information);
			this.grdSchedules.DataSource = _schedule.FlightScheduleItems;
			this.grdSchedules.RefreshDataSource();
			this.btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;
    }

		private void btnEditEmail_Click(System.Object sender, System.EventArgs e)
		{
			var _emails = new frmEmailBuilder();
			_emails.EmailAddressList = this.txtEmail.Text;
			// The address text is replaced only on OK. The builder is disposed either way.
			if (_emails.ShowDialog(this) == DialogResult.OK)
			{
				this.txtEmail.Text = _emails.EmailAddressList;
			}
			_emails.Dispose();
    }

    private void btnEditSMS_Click(System.Object sender, System.EventArgs e)
    {
      var _sms = new frmPhoneNumberBuilder();
      _sms.SMSList = this.txtSMS.Text;
      // Works like the email builder: the SMS list changes only on OK, and the dialog is disposed
      // afterwards.
      if (_sms.ShowDialog(this) == DialogResult.OK)
      {
        this.txtSMS.Text = _sms.SMSList;
      }
      _sms.Dispose();
    }

		#endregion
		
	}
	
}
