/*
 * Lets a user maintain one aircraft's flight schedule for a day, made of numbered flight cycles
 * shown in a grid. The FlightSchedule setter loads a schedule into the controls, reading the
 * client given through Client, so Client should be set first. The Load handler then checks
 * aircraft downtime, fills any lists the setter left empty and enables toolbar buttons by security
 * function. Each toolbar handler except Close first requires a Professional licence on the
 * schedule's aircraft, then saves, clears, edits, starts, closes, cancels or reorders cycles and
 * rebinds the grid. The handlers share _schedule, _client, _loading, _currentCycle and _editing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
    public partial class frmFlightScheduleMaint : System.Windows.Forms.Form
    {
        #region Public Properties

        #region Client

        /// <summary>
        /// Write-only; the FlightSchedule setter and the Load handler read the stored client's
        /// Observer flag, Name and Groups to decide which aircraft and client groups are offered.
        /// </summary>
        public cClient Client
        {
            set
            {
                _client = value;
            }
        }

        #endregion

        #region FlightSchedule

        public cFlightSchedule FlightSchedule
        {
            set 
            {
                // _loading stays true while the controls are filled from code and is reset only at
                // the end of this setter.
                _loading = true;
                _schedule = value;

                // populate the client groups
                //
                if (cmbClientGroup.Properties.Items.Count == 0 && _client != null)
                {
                    // An empty subscription client group means no restriction, so "<All Groups>"
                    // is offered and selected, followed by each of the client's groups; otherwise
                    // only the subscription's own group is listed and selected. This only runs
                    // while the group list is still empty and a client is known.
                    if (cGeneralFunctions.Subscription.ClientGroup == "")
                    {
                        cmbClientGroup.Properties.Items.Add("<All Groups>");
                        cmbClientGroup.SelectedItem ="<All Groups>";
                        foreach (cClientGroup group in _client.Groups)
                            cmbClientGroup.Properties.Items.Add(group.Name);
                    }   
                    else
                	{
                        cmbClientGroup.Properties.Items.Add(cGeneralFunctions.Subscription.ClientGroup);
                        cmbClientGroup.SelectedItem = cGeneralFunctions.Subscription.ClientGroup;
                    }
                }

                // re-load the aircraft list - by client group
                //
                cmbAircraft.Properties.Items.Clear();
                // An aircraft is listed when the client is an observer or owns it by name, its
                // group matches the selected group (or "<All Groups>" is selected), its type is
                // neither "Pre-Production" nor "Stock Unit", it is not deactivated and its
                // VesselName is empty. Entries are "registration - type" text, e.g. "ABC - Type1".
                foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
                {
                    if (_client.Observer || aircraft.Client == _client.Name)
                    {
                        // With no client group selected, nothing is added and the aircraft list
                        // stays empty.
                        if (cmbClientGroup.SelectedItem != null)
                        {
                            if (aircraft.ClientGroup == cmbClientGroup.SelectedItem.ToString() ||
                                cmbClientGroup.SelectedItem.ToString() == "<All Groups>")
                            {
                                if (aircraft.AircraftType != "Pre-Production" &&
                                    aircraft.AircraftType != "Stock Unit" &&
                                    !aircraft.Deactivated && aircraft.VesselName == "")
                                    cmbAircraft.Properties.Items.Add(aircraft.MapRegistration + " - " + aircraft.AircraftType);
                            }
                        }
                    }
                }

                if (_schedule.AircraftObj != null)
                {
                    // The schedule's aircraft is selected by the same "registration - type" text;
                    // when the selection does not take (SelectedItem reads null), as for an
                    // aircraft the filter above left out, its entry is appended and selected so an
                    // existing schedule still shows its aircraft.
                    cmbAircraft.SelectedItem = _schedule.AircraftObj.MapRegistration + " - " + _schedule.AircraftObj.AircraftType;
                    if (cmbAircraft.SelectedItem == null)
                    {
                        cmbAircraft.Properties.Items.Add(_schedule.AircraftObj.MapRegistration + " - " + _schedule.AircraftObj.AircraftType);
                        cmbAircraft.SelectedItem = _schedule.AircraftObj.MapRegistration + " - " + _schedule.AircraftObj.AircraftType;
                    }
                    // Subtracting the hour removes only the hour part: an operation time of 14:35
                    // gives 00:35 on the same day, with minutes and seconds kept.
                    dteDate.DateTime = _schedule.OperationDate.AddHours(-_schedule.OperationDate.Hour);
                }
                else
                    dteDate.DateTime = cGeneralFunctions.Today();

                // Repeats the hour strip for whichever date was chosen above, including the
                // Today() value; minutes are again left as they are.
                if (dteDate.DateTime.Hour != 0)
                    dteDate.DateTime = dteDate.DateTime.AddHours(-dteDate.DateTime.Hour);

                txtComments.Text = _schedule.Comments;
                // The grid is bound to the schedule's own item collection, and every handler below
                // rebinds and refreshes it after changing items.
                grdSchedules.DataSource = _schedule.FlightScheduleItems;
                // A new schedule starts with an empty cycle as the current cycle.
                if (_schedule.State == eState.New)
                    _currentCycle = new cFlightScheduleItem();

                _loading = false;
            }
        }

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// The unsaved-changes prompt only appears when there is a schedule with an aircraft and
        /// HasChanges reports changes; No is the default button and leaves the form open.
        /// Exceptions go to ApplicationError.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_schedule != null && _schedule.AircraftObj != null && _schedule.HasChanges())
                {
                    if (MessageBox.Show(this, "You have unsaved changes - are you sure you want to continue?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                
                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Clears the shared downtime details, then stops early if the aircraft is not "on standby"
        /// on the operation date. An availability text containing "only -" means part of the day is
        /// free, so it is only a warning and loading continues; any other text shows a message and
        /// closes the form before any list is filled or button enabled.
        /// </summary>
        private void frmFlightScheduleMaint_Load(object sender, EventArgs e)
        {
            // clear any old downtime details
            //
            cGeneralFunctions.Downtimes = null;
            if (_schedule.AircraftObj != null && _schedule.AircraftObj.Availability(_schedule.OperationDate) != "on standby")
            {
                if (_schedule.AircraftObj.Availability(_schedule.OperationDate).IndexOf("only -") > -1)
                {
                    MessageBox.Show(this, "WARNING: This aircraft is not available for the entire day - you may be unable to schedule it.", "Aircraft Downtime", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "This aircraft is not available for scheduling as it has an active Downtime record.", "Aircraft Downtime", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                    return;
                }
            }

            // populate the timezone lists
            //
            cGeneralFunctions.PopulateTimezone(ref cmbDepartureTimezone);
            cGeneralFunctions.PopulateTimezone(ref cmbArrivalTimezone);
            cGeneralFunctions.PopulateTimezone(ref cmbWPTimezone);

            // re-load the aircraft list - by client group
            //
            if (cmbAircraft.Properties.Items.Count == 0)
            {
                foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
                {
                    if (_client.Observer || aircraft.Client == _client.Name)
                    {
                        if (aircraft.ClientGroup == cmbClientGroup.SelectedItem.ToString() ||
                            cmbClientGroup.SelectedItem.ToString() == "<All Groups>")
                        {
                            if (aircraft.AircraftType != "Pre-Production" &&
                                aircraft.AircraftType != "Stock Unit" &&
                                aircraft.Deactivated == false && aircraft.VesselName == "")
                                cmbAircraft.Properties.Items.Add(aircraft.MapRegistration + " - " + aircraft.AircraftType);
                        }
                    }
                }
            }
            // When exactly one aircraft qualifies and none is selected, it is chosen
            // automatically.
            if (cmbAircraft.Properties.Items.Count == 1 && cmbAircraft.SelectedItem == null)
                cmbAircraft.SelectedItem = cmbAircraft.Properties.Items[0].ToString();

            // populate the client groups
            //
            if (cmbClientGroup.Properties.Items.Count == 0)
            {
                if (cGeneralFunctions.Subscription.ClientGroup == "")
                {
                    cmbClientGroup.Properties.Items.Add("<All Groups>");
                    cmbClientGroup.SelectedItem = "<All Groups>";
                    foreach (cClientGroup group in _client.Groups)
                        cmbClientGroup.Properties.Items.Add(group.Name);
                }
                else
                {
                    cmbClientGroup.Properties.Items.Add(cGeneralFunctions.Subscription.ClientGroup);
                    cmbClientGroup.SelectedItem = cGeneralFunctions.Subscription.ClientGroup;
                }
            }

            // start with blank time fields
            //
            tmDeparture.EditValue = null;
            tmArrival.EditValue = null;

            // previous day (for generating route)
            //
            dtPreviousDate.DateTime = cGeneralFunctions.Today().AddDays(-1);

            // Each button follows a security function: Save, Edit, Cancel, Move Up and Move Down
            // need FlightScheduleManage; Delete and Clear need FlightScheduleDelete; Start and
            // Close cycle have their own functions; coordinate add needs MasterFuel;
            // chkDalraRoFleet is visible only with Administration.
            btnCoordinateAdd.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MasterFuel);

            btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleManage);
            btnStartCycle.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleStart);
            btnCloseCycle.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleClose);
            btnDelete.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleDelete);
            btnEdit.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleManage);
            btnCancel.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleManage);
            btnMoveUp.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleManage);
            btnMoveDown.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleManage);
            btnClear.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightScheduleDelete);
            chkDalraRoFleet.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Administration);
        }

        /// <summary>
        /// Checks in order: Professional licence, at least one cycle, a continuous route, then
        /// non-overlapping times. The last two are warnings defaulting to No. Only after all pass
        /// are the trimmed comments stored, the schedule persisted, a confirmation shown and the
        /// form closed. With no schedule, the dialog result is Cancel and the form closes.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_schedule != null)
                {
                    if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                    {
                        MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (_schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count == 0)
                    {
                        MessageBox.Show(this, "You must define at least one flight cycle for this to be a valid flight schedule.", "No Flight Cycle", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!_schedule.ContinuousPath && MessageBox.Show(this, "WARNING: The route defined is not continuous from takeoff to landing locations. Are you sure you want to continue?", "Non-Continuous Route", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // Declining a warning returns without saving; an existing schedule is set
                        // to Updated, while a new one keeps New.
                        if (_schedule.State != eState.New)
                            _schedule.State = eState.Updated;

                        return;
                    }
                    if (!_schedule.ContinuousTime && MessageBox.Show(this, "WARNING: The route has overlapping times defined. Are you sure you want to continue?", "Overlapping Times", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        if (_schedule.State != eState.New)
                            _schedule.State = eState.Updated;

                        return;
                    }
                    // The wait cursor covers Persist and is reset before the confirmation message.
                    Cursor = Cursors.WaitCursor;

                    _schedule.Comments = txtComments.Text.Trim();
                    _schedule.Persist(true, "");

                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "Flight Schedule details saved successfully.", "Details Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                    DialogResult = DialogResult.Cancel;

                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Confirms first, with wording that depends on InProgress and the date shown as day, short
        /// month and four-digit year. It then sets every cycle to Dead, persists the collection,
        /// re-enables the aircraft and group choices and empties the comments. After any clear the
        /// grid is rebound and refreshed.
        /// </summary>
        private void btnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_schedule != null && _schedule.FlightScheduleItems.Count >= 0)
                {
                    if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                    {
                        MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (_schedule.InProgress)
                    {
                        if (MessageBox.Show(this, string.Format("This schedule is already in progress - any complete flight information will be lost! Are you sure you want to clear this aircraft's schedule for {0}?", dteDate.DateTime.ToString("dd MMM yyyy")), "Clear Scheduled Route", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                    }
                    else
                        if (MessageBox.Show(this, string.Format("Are you sure you want to clear this aircraft's schedule for {0}?", dteDate.DateTime.ToString("dd MMM yyyy")), "Clear Scheduled Route", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;

                    Cursor = Cursors.WaitCursor;

                    // _loading is held true from here until after the grid is rebound below.
                    _loading = true;
                    // Every item is set to Dead before the collection's Persist runs.
                    foreach (cFlightScheduleItem item in _schedule.FlightScheduleItems)
                        item.State = eState.Dead;

                    _schedule.FlightScheduleItems.Persist(true, "");

                    cmbAircraft.Enabled = true;
                    cmbClientGroup.Enabled = true;
                    txtComments.Text = "";
                }

                grdSchedules.DataSource = _schedule.FlightScheduleItems;
                grdSchedules.RefreshDataSource();
                // Save stays enabled only when the collection is null or still has items, so a
                // fully cleared schedule cannot be saved empty.
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;
                _loading = false;

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Opens the focused cycle for editing in the cycle panel. A cycle whose status is neither
        /// Flying nor New only triggers a warning (skipped for subscription Id 1) and editing still
        /// goes ahead. The schedule header, grid and main toolbar buttons are disabled while the
        /// panel is open, and ShowSchedule fills the panel from the cycle.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor = Cursors.WaitCursor;

                _editing = true;
                // The focused grid row becomes the current cycle, which ShowSchedule below
                // displays.
                _currentCycle = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;

                if (_currentCycle.Status != eFlightScheduleStatus.Flying && _currentCycle.Status != eFlightScheduleStatus.New && cGeneralFunctions.Subscription.Id != 1)
                {
                    // The cursor is reset around the message box so the warning is not shown under
                    // a wait cursor, then set back for the rest of the setup.
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "WARNING: You will not be able to change the details of a schedule cycle that has already been cancelled or closed.", "No Changes Allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor = Cursors.WaitCursor;
                }
                dteDate.Enabled = false;
                cmbAircraft.Enabled = false;
                cmbClientGroup.Enabled = false;
                txtComments.Enabled = false;

                grdSchedules.Enabled = false;
                btnClose.Enabled = false;
                btnSave.Enabled = false;
                btnClear.Enabled = false;
                btnAddCycle.Enabled = false;
                btnGenerate.Enabled = false;

                tabCycleDetails.SelectedTabPage = tpgSchedule;
                pnlCycle.Visible = true;
                ShowSchedule (_currentCycle);

                // Focus goes to the first field still needing input: departure time when origin
                // and destination are both set, destination when only origin is set, otherwise
                // origin.
                if (cmbOrigin.Text != "" && cmbDestination.Text != "")
                    tmDeparture.Focus();
                else if (cmbOrigin.Text != "" && cmbDestination.Text == "")
                    cmbDestination.Focus();
                else
                    cmbOrigin.Focus();

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Only a cycle with status New can be started, unless the subscription Id is 1. The start
        /// dialog is shown modally with the focused cycle, disposed, and the grid is then rebound
        /// with focus put back on the saved row handle.
        /// </summary>
        private void btnStartCycle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor = Cursors.WaitCursor;

                // The row handle is saved before the dialog so focus can be restored after the
                // grid is rebound.
                int i = gvSchedules.FocusedRowHandle;
                cFlightScheduleItem item = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;
                if (item.Status != eFlightScheduleStatus.New && cGeneralFunctions.Subscription.Id != 1)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You cannot start the details of a schedule cycle that has already been cancelled or closed.", "Invalid Action", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                frmFlightScheduleStart frm = new frmFlightScheduleStart();
                frm.FlightScheduleItem = item;

                // The default cursor is restored while the modal dialog is open, and the wait
                // cursor resumes for the rebinding.
                Cursor = Cursors.Default;
                frm.ShowDialog(this);
                frm.Dispose();
                Cursor = Cursors.WaitCursor;

                grdSchedules.DataSource = _schedule.FlightScheduleItems;
                grdSchedules.RefreshDataSource();
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;
                gvSchedules.FocusedRowHandle = i;

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Same flow as starting a cycle, but a cycle may be closed while its status is New or
        /// Flying, again with subscription Id 1 exempt.
        /// </summary>
        private void btnCloseCycle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor = Cursors.WaitCursor;

                int i = gvSchedules.FocusedRowHandle;
                cFlightScheduleItem item = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;
                if (item.Status != eFlightScheduleStatus.New && item.Status != eFlightScheduleStatus.Flying && cGeneralFunctions.Subscription.Id != 1)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You cannot close the details of a schedule cycle that has already been cancelled or closed.", "Invalid Action", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                frmFlightScheduleClose frm = new frmFlightScheduleClose();
                frm.FlightScheduleItem = item;

                Cursor = Cursors.Default;
                frm.ShowDialog(this);
                frm.Dispose();
                Cursor = Cursors.WaitCursor;

                grdSchedules.DataSource = _schedule.FlightScheduleItems;
                grdSchedules.RefreshDataSource();
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;
                gvSchedules.FocusedRowHandle = i;

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Cancels the focused cycle without a dialog and with no subscription exemption: only a
        /// New cycle qualifies. Its status becomes Cancelled, both actual times are reset, and just
        /// that item is persisted before the grid is rebound.
        /// </summary>
        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor = Cursors.WaitCursor;

                int i = gvSchedules.FocusedRowHandle;
                cFlightScheduleItem item = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;
                if (item.Status != eFlightScheduleStatus.New)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You cannot change the details of a schedule cycle that has already been cancelled or closed.", "Invalid Action", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                Cursor = Cursors.Default;
                item.Status = eFlightScheduleStatus.Cancelled;
                // new DateTime() is DateTime.MinValue, which clears both actual times.
                item.ActualArrival = new DateTime();
                item.ActualDeparture = new DateTime();
                item.Persist(true, "");

                Cursor = Cursors.WaitCursor;

                grdSchedules.DataSource = _schedule.FlightScheduleItems;
                grdSchedules.RefreshDataSource();
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;
                gvSchedules.FocusedRowHandle = i;

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Moves the focused cycle one place earlier by swapping numbers with its neighbour, e.g.
        /// focused cycle 3 becomes 2 and the old cycle 2 becomes 3. The collection is then sorted,
        /// renumbered 1..n in its sorted order, and persisted as a whole. Cycle 1 is left alone,
        /// but the grid is still refreshed.
        /// </summary>
        private void btnMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor = Cursors.WaitCursor;

                int i = gvSchedules.FocusedRowHandle;
                cFlightScheduleItem item = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;
                if (item.CycleNumber > 1)
                {
                    foreach (cFlightScheduleItem it in _schedule.FlightScheduleItems)
                    {
                        // Only the first item numbered one lower is swapped; if none exists, no
                        // number changes, but the sort and renumber below still run.
                        if (it.CycleNumber == item.CycleNumber - 1)
                        {
                            it.CycleNumber++;
                            item.CycleNumber--;
                            break;
                        }
                    }
                    _schedule.FlightScheduleItems.Sort();
                    // Renumbering from 1 closes any gaps or duplicates left in CycleNumber values,
                    // so numbers match positions after the sort.
                    int j = 1;
                    foreach (cFlightScheduleItem it in _schedule.FlightScheduleItems)
                    {
                        it.CycleNumber = j;
                        j++;
                    }
                    _schedule.FlightScheduleItems.Persist(true, "");
                }
                
                Cursor = Cursors.WaitCursor;

                grdSchedules.DataSource = _schedule.FlightScheduleItems;
                grdSchedules.RefreshDataSource();
                // Focus returns to the saved row handle rather than following the moved cycle.
                gvSchedules.FocusedRowHandle = i;
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Mirrors Move Up in the other direction. The upper bound is the item count, so with 3
        /// cycles, cycle 3 stays put and cycle 2 swaps with 3.
        /// </summary>
        private void btnMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_schedule.AircraftObj.LicenseLevel(eLicenseType.Professional))
                {
                    MessageBox.Show(this, "This function is only available for aircraft with a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor = Cursors.WaitCursor;

                int i = gvSchedules.FocusedRowHandle;
                cFlightScheduleItem item = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cFlightScheduleItem;
                // The bound assumes cycle numbers run 1..Count, which the renumbering after each
                // move keeps true.
                if (item.CycleNumber < _schedule.FlightScheduleItems.Count)
                {
                    foreach (cFlightScheduleItem it in _schedule.FlightScheduleItems)
                    {
                        if (it.CycleNumber == item.CycleNumber + 1)
                        {
                            it.CycleNumber--;
                            item.CycleNumber++;
                            break;
                        }
                    }
                    _schedule.FlightScheduleItems.Sort();
                    int j = 1;
                    foreach (cFlightScheduleItem it in _schedule.FlightScheduleItems)
                    {
                        it.CycleNumber = j;
                        j++;
                    }
                    _schedule.FlightScheduleItems.Persist(true, "");
                }

                Cursor = Cursors.WaitCursor;

                grdSchedules.DataSource = _schedule.FlightScheduleItems;
                grdSchedules.RefreshDataSource();
                gvSchedules.FocusedRowHandle = i;
                btnSave.Enabled = _schedule.FlightScheduleItems == null || _schedule.FlightScheduleItems.Count > 0;

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        #endregion
    }
}
