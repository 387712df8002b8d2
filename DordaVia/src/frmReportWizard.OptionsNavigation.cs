/*
 * Copies the wizard's controls into the shared _report object, checks it against rules for each
 * report type, and carries out the user's chosen action, along with moving between tabs. The save,
 * print, email and preview handlers all follow the same path: select tpgFleet, call
 * SetReportOptions to fill _report, then call CheckReportOptions(true). Only if that check passes
 * do they persist or generate the report. Exceptions whose text contains "No data available" are
 * shown as an information message, and all others go to cGeneralFunctions.ApplicationError. The
 * checkbox handlers update _report's display flags as the boxes change, and SetReportOptions
 * writes those same flags again from the boxes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace DordaVia
{
    public partial class frmReportWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks the fields SetReportOptions has just written, so it must run after that method.
        /// Each case applies its rules in order. The first rule that fails shows a warning, usually
        /// switches to the tab that holds the offending control and focuses that control, and
        /// returns false. pSavingReport only adds the description check, and every caller here
        /// passes true. Some cases also fill in defaults on _report (ClientId, SubscriptionId), so
        /// a passing check can change the report.
        /// </summary>
        private bool CheckReportOptions(bool pSavingReport)
        {
            // Used only by the fleet-wide Standard license loops below. When the lookup gives
            // null, those loops are skipped and the license rule passes.
            var lClient = cGeneralFunctions.Clients[_report.Client];

            // A constructed aircraft whose AircraftId comes back as 0 is treated as not found.
            // lAircraft then becomes null, and the Professional license checks below are skipped
            // for every report type.
            cAircraft lAircraft = new cAircraft(null, "", _report.AircraftId);
            if (lAircraft.AircraftId == 0) lAircraft = null;

            if (pSavingReport)
            {
                // "New Report" is rejected just like an empty description. It is compared exactly,
                // so "new report" or a version with trailing spaces passes.
                if (_report.Description == "" || _report.Description == "New Report")
                {
                    MessageBox.Show(this, "You must enter a valid description for this report.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabReport.SelectedTabPage = tpgDetails;
                    txtReportName.Focus();
                    return false;
                }
            }

            // ReportType must match one of these strings exactly, because any other value falls to
            // the default and never passes. Within a case, license rules come before date rules,
            // and date rules come before selection rules.
            switch (_report.ReportType)
            {
                case "Flight Summary Report":
                    // Any start date before 1 January 2000 is rejected. For example, an unset
                    // DateTime.MinValue start fails here.
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // In this case both failures send the user to tpgFleet, while most other
                        // cases send them to tpgDetails.
                        tabReport.SelectedTabPage = tpgFleet;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.AircraftId == 0)
                    {
                        MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgFleet;
                        cmbAircraft.Focus();
                        return false;
                    }
                    break;
                case "Fleet Summary Report":
                    if (lClient != null)
                    {
                        // Every aircraft owned by the client must hold at least a Standard
                        // license. One aircraft below that level rejects the whole report, and
                        // unlike the other failures it leaves the current tab unchanged.
                        foreach (cAircraft lAircraftItem in lClient.Aircrafts)
                        {
                            if (!lAircraftItem.LicenseLevel(eLicenseType.Standard))
                            {
                                MessageBox.Show(this, "This report is only available if all aircraft have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                    }
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    // Only a negative ClientId counts as "no client", so a ClientId of 0 passes
                    // this check.
                    if (_report.ClientId < 0)
                    {
                        MessageBox.Show(this, "This report requires a client to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        cmbClient.Focus();
                        return false;
                    }
                    break;
                case "Flight Detail Report":
                    if (lClient != null)
                    {
                        foreach (cAircraft lAircraftItem in lClient.Aircrafts)
                        {
                            if (!lAircraftItem.LicenseLevel(eLicenseType.Standard))
                            {
                                MessageBox.Show(this, "This report is only available if all aircraft have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                    }
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    // An end date of DateTime.MinValue is taken as "not set" and skips the
                    // ordering check. Otherwise an end earlier than the start is rejected; for
                    // example, a start on day D with an end on day D−1 fails, while equal values
                    // pass.
                    if (_report.ReportEndDate != DateTime.MinValue && _report.ReportEndDate < _report.ReportStartDate)
                    {
                        MessageBox.Show(this, "The dates of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.ClientId < 0)
                    {
                        MessageBox.Show(this, "This report requires a client to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        cmbClient.Focus();
                        return false;
                    }
                    break;
                case "Aircraft Planned Flight Schedule":
                    // The Professional license is required only when the aircraft id resolved to a
                    // real aircraft. With no aircraft, this case moves straight on to the date
                    // rule.
                    if (lAircraft != null && !lAircraft.LicenseLevel(eLicenseType.Professional))
                    {
                        MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    // An aircraft is demanded only when the report category combo shows "Aircraft
                    // Reports". cmbReportType must have a selection here, because
                    // SelectedItem.ToString() is called without a null check.
                    if (_report.AircraftId == 0 && (cmbReportType.SelectedItem.ToString() == "Aircraft Reports"))
                    {
                        MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        cmbAircraft.Focus();
                        return false;
                    }
                    break;
                case "Aircraft Completed Flight Schedule":
                // These two report types share exactly the same rules through fall-through.
                case "UN Air Tasking Order":
                    if (lAircraft != null && !lAircraft.LicenseLevel(eLicenseType.Professional))
                    {
                        MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.AircraftId == 0 && (cmbReportType.SelectedItem.ToString() == "Aircraft Reports"))
                    {
                        MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        cmbAircraft.Focus();
                        return false;
                    }
                    break;
                case "Fleet Planned Flight Schedule":
                    if (lAircraft != null && !lAircraft.LicenseLevel(eLicenseType.Professional))
                    {
                        MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    break;
                case "Fleet Completed Flight Schedule":
                    if (lAircraft != null && !lAircraft.LicenseLevel(eLicenseType.Professional))
                    {
                        MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    break;
                case "Inactive Aircraft Report":
                    // A UserId and ClientId that are both 0 mean no fleet scope was chosen.
                    // SetReportOptions writes UserId 0 whenever cmbUser is disabled or empty. This
                    // type has no date rule.
                    if (_report.UserId == 0 && _report.ClientId == 0)
                    {
                        MessageBox.Show(this, "You must have chosen the fleet selection option of client or user level.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgFleet;
                        cmbClient.Focus();
                        return false;
                    }
                    break;
                // These four types share one set of rules: a start no earlier than 2000 and a
                // start not after the end. A start equal to the end passes.
                case "UN Aircraft Usage":
                case "Airtime Summary Report":
                case "Airtime Statement Report":
                case "Airtime Itemized Report":
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.ReportStartDate > _report.ReportEndDate)
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    // This fills in a default during validation rather than rejecting. A negative
                    // ClientId is replaced by the logged-in subscription's client, and the change
                    // stays on _report.
                    if (_report.ClientId < 0) _report.ClientId = cGeneralFunctions.Subscription.ClientId;
                    break;
                case "Airtime Purchase Summary Report":
                case "License Purchase Summary Report":
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.ReportStartDate > _report.ReportEndDate)
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.ClientId < 0) _report.ClientId = cGeneralFunctions.Subscription.ClientId;
                    break;
                case "Daily Service Summary Report":
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.ReportStartDate > _report.ReportEndDate)
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    // Like the client default above, a negative SubscriptionId is replaced by the
                    // current subscription's id instead of failing the check.
                    if (_report.SubscriptionId < 0) _report.SubscriptionId = cGeneralFunctions.Subscription.Id;
                    break;
                case "Alert Report":
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.ReportStartDate > _report.ReportEndDate)
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabReport.SelectedTabPage = tpgDetails;
                        dteStart.Focus();
                        return false;
                    }
                    break;
                // Unknown report types are always rejected, so a new type needs its own case here
                // before the report can be saved, printed, emailed or previewed.
                default:
                    MessageBox.Show(this, "No rules have been defined for report type " + _report.ReportType, "No Report Rules", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the whole state of _report from the wizard's controls: dates, day count, display
        /// flags, timezone, aircraft, client, group, user, logo and schedule. Fields are written in
        /// order, so later steps can overwrite earlier ones; for example, ClientId may be set from
        /// the aircraft and then again from cmbClient. The method does no validation. Callers must
        /// run CheckReportOptions afterwards.
        /// </summary>
        private void SetReportOptions()
        {
            // btnEmail_Click replaces this with DateTime.UtcNow after validation.
            _report.RunDate = DateTime.MinValue;   // Do not run straight away

            // Here both 0 and negative ids are replaced. CheckReportOptions replaces only negative
            // ones.
            if (_report.SubscriptionId <= 0) _report.SubscriptionId = cGeneralFunctions.Subscription.Id;

            // Index 0 covers one whole calendar day, and the time editors are ignored. Picking day
            // D at 14:30 gives a start of D 00:00:00 and an end of D 23:59:59.
            if (rgDate.SelectedIndex == 0)
            {
                _report.ReportStartDate = new DateTime(dteStart.DateTime.Year, dteStart.DateTime.Month, dteStart.DateTime.Day, 0, 0, 0);
                _report.ReportEndDate = _report.ReportStartDate.AddDays(1).AddSeconds(-1);
            }
            else
            {
                // Date and time come from separate editors and are joined to whole seconds,
                // dropping any milliseconds. Nothing here stops the end from being before the
                // start; CheckReportOptions catches that only for some report types.
                _report.ReportStartDate = new DateTime(dteStart.DateTime.Year, dteStart.DateTime.Month, dteStart.DateTime.Day, tmeStart.Time.Hour, tmeStart.Time.Minute, tmeStart.Time.Second);
                _report.ReportEndDate = new DateTime(dteEnd.DateTime.Year, dteEnd.DateTime.Month, dteEnd.DateTime.Day, tmeEnd.Time.Hour, tmeEnd.Time.Minute, tmeEnd.Time.Second);
            }

            if (_report.ReportType == "Inactive Aircraft Report")
            {
                // Only this type takes its day count from the spinner. Its date range is still
                // written above but does not drive NumberOfDays.
                _report.NumberOfDays = Convert.ToInt32(spnDays.Value);
            }
            else
            {
                // Convert.ToInt32 rounds the fractional day count to the nearest integer. A
                // single-day range of 86,399 seconds is about 0.99999 days and becomes 1. A range
                // of 2.5 days becomes 2, because Convert.ToInt32 rounds halves to the even number.
                _report.NumberOfDays = Convert.ToInt32((_report.ReportEndDate - _report.ReportStartDate).TotalDays);
            }

            // Airtime reports ignore the checkboxes entirely. Every display flag is forced off and
            // Timezone is set to 0, whatever the user ticked.
            if (_report.ReportType == "Airtime Summary Report" || _report.ReportType == "Airtime Statement Report" || _report.ReportType == "Airtime Itemized Report")
            {
                _report.ShowMaster = false;
                _report.ShowDoors = false;
                _report.ShowEngine = false;
                _report.ShowBlock = false;
                _report.ShowFlight = false;
                _report.ShowAirframeCycles = false;
                _report.ShowEngineCycles = false;
                _report.ShowGPS = false;
                _report.ShowLocations = false;
                _report.ShowMap = false;
                _report.Timezone = 0;
            }
            else
            {
                _report.ShowMaster = chkMaster.Checked;
                _report.ShowDoors = chkDoors.Checked;
                _report.ShowEngine = chkEngine.Checked;
                _report.ShowBlock = chkBlock.Checked;
                _report.ShowFlight = chkTakeoff.Checked;
                _report.ShowAirframeCycles = chkAirframeCycle.Checked;
                _report.ShowEngineCycles = chkEngineCycle.Checked;
                _report.ShowGPS = chkGPS.Checked;
                _report.ShowLocations = chkLocations.Checked;
                _report.ShowMap = chkRouteMap.Checked;
                // The timezone combo is passed by ref to the shared helper, which works out the
                // numeric offset stored on the report.
                _report.Timezone = cGeneralFunctions.GetTimezone(ref cmbTimezone);
            }

            _report.Description = txtReportName.Text;
            if (cmbAircraft.SelectedItem != null)
            {
                // The combo text is expected to be a registration followed by " [", and the part
                // before " [" is the Fleet lookup key. The text must contain " [", otherwise
                // IndexOf gives -1 and Substring throws.
                cAircraft lAircraft = cGeneralFunctions.Subscription.Fleet[cmbAircraft.SelectedItem.ToString().Substring(0, cmbAircraft.SelectedItem.ToString().IndexOf(" [")), eAircraftLookup.Registration];
                if (lAircraft != null)
                {
                    _report.AircraftId = lAircraft.AircraftId;
                    // When the client combo is hidden, the client comes from the chosen aircraft's
                    // owner instead.
                    if (!cmbClient.Visible)
                    {
                        _report.ClientId = cGeneralFunctions.Clients[lAircraft.Client].Id;
                    }
                }
            }

            cClient lClient = null;
            // If the client combo is shown, a selected client wins. With no selection, an existing
            // positive ClientId is kept; otherwise the logged-in subscription's client is used.
            if (cmbClient.Visible)
            {
                // None selected, use client on which AU is already logged in
                if (cmbClient.SelectedItem != null)
                {
                    lClient = cGeneralFunctions.Clients[cmbClient.SelectedItem.ToString()];
                    _report.ClientId = lClient.Id;
                }
                else if (_report.ClientId <= 0)
                {
                    _report.ClientId = cGeneralFunctions.Subscription.ClientId;
                }
            }
            // lClient is looked up again from the final ClientId, converted to a string key,
            // whatever path set that id. This lookup drives the logo below.
            lClient = cGeneralFunctions.Clients[_report.ClientId.ToString()];

            // A disabled combo, no selection or "<All Groups>" all store an empty ClientGroup,
            // which means no group filter.
            if (cmbClientGroup.Enabled && cmbClientGroup.SelectedItem != null && cmbClientGroup.SelectedItem.ToString() != "<All Groups>")
            {
                _report.ClientGroup = cmbClientGroup.SelectedItem.ToString();
            }
            else
            {
                _report.ClientGroup = "";
            }

            // The user entry is looked up in _subs by its display text. When no user applies,
            // UserId falls back to 0, which is the value the Inactive Aircraft rule checks.
            if (cmbUser.Enabled && cmbUser.SelectedItem != null)
            {
                cSubscription lSubscription = _subs[cmbUser.SelectedItem.ToString()];
                _report.UserId = lSubscription.Id;
                _report.User = lSubscription.Name;
            }
            else
            {
                _report.User = "";
                _report.UserId = 0;
            }

            // If no client resolves, LogoURL keeps whatever value it already had.
            if (lClient != null)
            {
                _report.LogoURL = lClient.LogoURL;
            }

            // For a scheduled report, the start and the next run are each joined from a date
            // editor and a time editor, and cmbFrequency must have a selection. Turning scheduling
            // off clears Frequency and NextRunObj but leaves StartDate as it was.
            _report.Scheduled = chkScheduled.Checked;
            if (_report.Scheduled)
            {
                _report.Frequency = cmbFrequency.SelectedItem.ToString();
                _report.StartDate = new DateTime(dteScheduled.DateTime.Year, dteScheduled.DateTime.Month, dteScheduled.DateTime.Day, tmeScheduled.Time.Hour, tmeScheduled.Time.Minute, tmeScheduled.Time.Second);
                _report.NextRunObj = new DateTime(dteNextRun.DateTime.Year, dteNextRun.DateTime.Month, dteNextRun.DateTime.Day, tmeNextRun.Time.Hour, tmeNextRun.Time.Minute, tmeNextRun.Time.Second);
            }
            else
            {
                _report.Frequency = "";
                _report.NextRunObj = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Sets DialogResult to Cancel and hides the form. Nothing is written back to the report
        /// store.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Moves forward to the next visible tab page, skipping hidden ones. For example, from
        /// index 0 with pages 1 and 2 hidden and page 3 visible, i grows to 3. If no visible page
        /// follows, the selection stays where it is.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            int i = 1;
            while ((tabReport.SelectedTabPageIndex + i) < tabReport.TabPages.Count && !tabReport.TabPages[tabReport.SelectedTabPageIndex + i].PageVisible) i++;

            if ((tabReport.SelectedTabPageIndex + i) < tabReport.TabPages.Count)
            {
                tabReport.SelectedTabPage = tabReport.TabPages[tabReport.SelectedTabPageIndex + i];
            }
        }

        /// <summary>
        /// Mirrors btnNext_Click. It moves back to the nearest visible page, and if none exists
        /// before the current one, the selection is left unchanged.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            int i = -1;
            while ((tabReport.SelectedTabPageIndex + i) >= 0 && !tabReport.TabPages[tabReport.SelectedTabPageIndex + i].PageVisible) i--;

            if ((tabReport.SelectedTabPageIndex + i) >= 0)
            {
                tabReport.SelectedTabPage = tabReport.TabPages[tabReport.SelectedTabPageIndex + i];
            }
        }

        /// <summary>
        /// Saves the report after checking the name, filling in the options and validating them.
        /// The report is persisted only when _report reports changes. DialogResult is OK after a
        /// save and Cancel when nothing changed, so the caller can tell the two apart.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tabReport.SelectedTabPage != tpgFleet) tabReport.SelectedTabPage = tpgFleet;

            // This early check only applies when the name box is shown. CheckReportOptions repeats
            // the same test on _report.Description after the options are copied.
            if (txtReportName.Visible)
            {
                if (txtReportName.Text == "" || txtReportName.Text == "New Report")
                {
                    MessageBox.Show(this, "In order to save your report, you must give it a description.", "Missing Report Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtReportName.Focus();
                    return;
                }
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                SetReportOptions();

                // The wait cursor is reset on every exit path by hand, because there is no finally
                // block.
                if (!CheckReportOptions(true))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                _report.RunDate = DateTime.MinValue;   // Do not run straight away

                // An unchanged report is not written. The dialog still closes, but returns Cancel.
                if (_report.HasChanges())
                {
                    _report.Persist("");
                    this.Cursor = Cursors.Default;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.DialogResult = DialogResult.Cancel;
                }
                this.Hide();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Only the exception's own Message is searched here. An inner exception carrying
                // the text falls through to ApplicationError.
                if (ex.Message.IndexOf("No data available") > -1)
                {
                    MessageBox.Show(this, "No data could be retrieved for this aircraft for " + dteStart.DateTime.ToShortDateString(), "No Data Retrieved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
        }

        /// <summary>
        /// Generates the report right away without persisting it. The dialog stays open, so the
        /// user can still save afterwards, as the success message suggests.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Make sure general tab is displayed so report will get generated properly
            if (tabReport.SelectedTabPage != tpgFleet) tabReport.SelectedTabPage = tpgFleet;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                SetReportOptions();

                if (!CheckReportOptions(true))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                cGeneralFunctions.GenerateReport(_report, false, true, "");
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "This report has been successfully printed. Please ensure that you save the report if you want to run it again in the future.", "Report Printed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (ex.Message.IndexOf("No data available") > -1)
                {
                    MessageBox.Show(this, "No data could be retrieved from this aircraft for " + dteStart.DateTime.ToShortDateString(), "No Data Retrieved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
        }

        /// <summary>
        /// Persists the report with RunDate set to the current UTC time. Unlike btnSave_Click, it
        /// writes even when nothing changed. The form is hidden before the confirmation message, so
        /// that message appears with a hidden owner.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Make sure general tab is displayed so report will get generated properly
            if (tabReport.SelectedTabPage != tpgFleet) tabReport.SelectedTabPage = tpgFleet;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                SetReportOptions();

                if (!CheckReportOptions(true))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // RunDate here replaces the MinValue written by SetReportOptions. Validation has
                // already passed by this point, so only a checked report gets a run time.
                _report.RunDate = DateTime.UtcNow;

                // Force save - this will queue it up for email generation
                _report.Persist("");
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Hide();
                MessageBox.Show(this, "This report has been successfully queued for email generation. Please ensure that you save the report if you want to run it again in the future.", "Report Queued", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (ex.Message.IndexOf("No data available") > -1)
                {
                    MessageBox.Show(this, "No data could be retrieved from this aircraft for " + dteStart.DateTime.ToShortDateString(), "No Data Retrieved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
        }

        /// <summary>
        /// Differs from btnPrint_Click only in the second GenerateReport argument, and it shows no
        /// success message. The dialog stays open for further changes.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (tabReport.SelectedTabPage != tpgFleet) tabReport.SelectedTabPage = tpgFleet;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                SetReportOptions();

                if (!CheckReportOptions(true))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                cGeneralFunctions.GenerateReport(_report, true, true, "");

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // This searches ex.ToString(), which includes inner exceptions and stack text, so
                // it matches more widely than the other handlers. In debug mode the full exception
                // text is added to the message.
                if (ex.ToString().IndexOf("No data available") > -1)
                {
                    MessageBox.Show(this, "No data could be retrieved for this report." + (Config.DebugMode ? "\r\n" + ex.ToString() : ""), "No Data Retrieved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
        }

        /// <summary>
        /// Each checkbox handler copies its box into one _report flag as it changes. The null guard
        /// lets the event fire harmlessly while _report is still unset. SetReportOptions writes
        /// these flags again before any action, and for Airtime report types it forces them all to
        /// false.
        /// </summary>
        private void chkMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowMaster = chkMaster.Checked;
        }

        private void chkDoors_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowDoors = chkDoors.Checked;
        }

        private void chkTakeoff_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowFlight = chkTakeoff.Checked;
        }

        private void chkBlock_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowBlock = chkBlock.Checked;
        }

        private void chkEngine_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowEngine = chkEngine.Checked;
        }

        private void chkEngineCycle_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowEngineCycles = chkEngineCycle.Checked;
        }

        private void chkAirframeCycle_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowAirframeCycles = chkAirframeCycle.Checked;
        }
    }
}
