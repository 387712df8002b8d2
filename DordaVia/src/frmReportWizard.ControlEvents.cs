/*
 * Event handlers for the report wizard form, which copy each control's choice into the shared
 * _report object and keep dependent controls in step. Combo texts are mapped to one-letter codes,
 * flags or hour numbers. Aircraft, client and subscription choices are looked up in
 * cGeneralFunctions lists or _subs. Choosing a client stores it in _client and rebuilds the group
 * and user lists. When the user list is left empty, cmbUser_QueryPopUp fills it from _client when
 * it first opens. rgReportLevel_SelectedIndexChanged fills the client list the first time it runs.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DordaVia
{
    public partial class frmReportWizard : Form
    {
        private void chkGPS_CheckedChanged(object sender, EventArgs e)
        {
            // The first four handlers do nothing while _report is null, so they can fire while the
            // form is still being set up.
            if (_report!=null) _report.ShowGPS = chkGPS.Checked;
        }

        private void chkLocations_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowLocations = chkLocations.Checked;
        }

        private void chkRouteMap_CheckedChanged(object sender, EventArgs e)
        {
            if (_report != null) _report.ShowMap = chkRouteMap.Checked;

        }

        private void cmbTimezone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is passed by reference, and whatever GetTimezone returns for its current
            // state becomes the report's timezone.
            if (_report!=null) _report.Timezone = cGeneralFunctions.GetTimezone(ref cmbTimezone);

        }

        private void cmbDistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each display text maps to a one-letter unit code; any other text leaves DistanceUnit
            // unchanged.
            switch (cmbDistance.Text)
            {
                case "nautical miles":
                    _report.DistanceUnit = "N";
                    break;
                case "miles":
                    _report.DistanceUnit = "M";
                    break;
                case "kilometers":
                    _report.DistanceUnit = "K";
                    break;
            }
        }

        private void cmbTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any text other than "decimal" sets DecimalTime to false.
            _report.DecimalTime = cmbTime.Text == "decimal";
        }

        private void cmbStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The report uses the start date only for "Start of Flight"; every other choice sets
            // UseStartDate to false.
            _report.UseStartDate = cmbStart.Text == "Start of Flight";
        }

        private void cmbWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hour is read from the text's leading digits. "Midnight" gives 0. If the second
            // character is "h", only the first digit is used, so "6h..." gives 6. Otherwise the
            // first two characters are used, so "10h..." gives 10.
            _report.StartHour = cmbWindow.Text == "Midnight"
                                    ? 0
                                    : cmbWindow.Text.Substring(1, 1) == "h"
                                          ? Convert.ToInt32(cmbWindow.Text.Substring(0, 1))
                                          : Convert.ToInt32(cmbWindow.Text.Substring(0, 2));
        }

        private void txtEmail_EditValueChanged(object sender, EventArgs e)
        {
            _report.Recipients = txtEmail.Text;
        }

        private void cmbAircraft_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored, so clearing the combo does not trigger a lookup.
            if (cmbAircraft.SelectedItem.ToString() == "") return;
            // Report level 3 takes an aircraft; every other level resolves the client from
            // cmbClient instead.
            if (rgReportLevel.SelectedIndex==3)
            {
                // The registration is the text before " [". For example, "ABC [x]" is looked up as
                // "ABC" in the subscription fleet.
                cAircraft aircraft = cGeneralFunctions.Subscription.Fleet[cmbAircraft.SelectedItem.ToString().Substring(0, cmbAircraft.SelectedItem.ToString().IndexOf(" [")), eAircraftLookup.Registration];
                if (aircraft!=null)
                {
                    _report.AircraftId = aircraft.AircraftId;
                    // The maintenance record for the chosen aircraft decides which event options
                    // the report can offer.
                    cAircraftMaint maint = new cAircraftMaint(_report.AircraftId, "");
                    // The detailed rules apply only when the hardware type contains the given name
                    // and a configuration is loaded. Any other maintenance record falls to the
                    // branch below.
                    if (maint != null && maint.HardwareType.IndexOf("Indigo One")>-1 && maint.Configuration!=null)
                    {
                        // Block can only be ticked when BlockAction is "N". The labels are shown
                        // for the actions that are not "N", and the block label is always hidden
                        // here.
                        chkBlock.Enabled = maint.Configuration.BlockAction == "N";
                        lblMaster.Visible = maint.Configuration.PowerAction != "N";
                        lblBlock.Visible = false;
                        lblTakeoff.Visible = maint.Configuration.TakeoffAction != "N";

                        // Doors are enabled when any of digital inputs 20 to 27 is set up as
                        // DoorOpen with action "N". For example, Pin22Type DoorOpen with
                        // Pin22Action "N" is enough.
                        chkDoors.Enabled = ((maint.Configuration.Pin20Type == eDigitalInput.DoorOpen && maint.Configuration.Pin20Action == "N") || 
                                            (maint.Configuration.Pin21Type == eDigitalInput.DoorOpen && maint.Configuration.Pin21Action == "N") ||
                                            (maint.Configuration.Pin22Type == eDigitalInput.DoorOpen && maint.Configuration.Pin22Action == "N") ||
                                            (maint.Configuration.Pin23Type == eDigitalInput.DoorOpen && maint.Configuration.Pin23Action == "N") ||
                                            (maint.Configuration.Pin24Type == eDigitalInput.DoorOpen && maint.Configuration.Pin24Action == "N") ||
                                            (maint.Configuration.Pin25Type == eDigitalInput.DoorOpen && maint.Configuration.Pin25Action == "N") ||
                                            (maint.Configuration.Pin26Type == eDigitalInput.DoorOpen && maint.Configuration.Pin26Action == "N") ||
                                            (maint.Configuration.Pin27Type == eDigitalInput.DoorOpen && maint.Configuration.Pin27Action == "N"));
                        // Engine uses the same test as doors, but with EngineOn inputs, and the
                        // engine-cycle option follows it.
                        chkEngine.Enabled = ((maint.Configuration.Pin20Type == eDigitalInput.EngineOn && maint.Configuration.Pin20Action == "N") || 
                                             (maint.Configuration.Pin21Type == eDigitalInput.EngineOn && maint.Configuration.Pin21Action == "N") ||
                                             (maint.Configuration.Pin22Type == eDigitalInput.EngineOn && maint.Configuration.Pin22Action == "N") ||
                                             (maint.Configuration.Pin23Type == eDigitalInput.EngineOn && maint.Configuration.Pin23Action == "N") ||
                                             (maint.Configuration.Pin24Type == eDigitalInput.EngineOn && maint.Configuration.Pin24Action == "N") ||
                                             (maint.Configuration.Pin25Type == eDigitalInput.EngineOn && maint.Configuration.Pin25Action == "N") ||
                                             (maint.Configuration.Pin26Type == eDigitalInput.EngineOn && maint.Configuration.Pin26Action == "N") ||
                                             (maint.Configuration.Pin27Type == eDigitalInput.EngineOn && maint.Configuration.Pin27Action == "N"));
                        chkEngineCycle.Enabled = chkEngine.Enabled;

                        // Unticking every disabled option stops a box that can no longer be
                        // changed from staying selected in the report.
                        if (!chkBlock.Enabled) chkBlock.Checked = false;
                        if (!chkEngine.Enabled) chkEngine.Checked = false;
                        if (!chkDoors.Enabled) chkDoors.Checked = false;
                        if (!chkEngineCycle.Enabled) chkEngineCycle.Checked = false;
                    }
                    else if (maint!=null)
                    {
                        // Without the detailed configuration, all three labels are shown and the
                        // input-based options are disabled. chkBlock keeps whatever state it
                        // already had.
                        lblMaster.Visible = true;
                        lblTakeoff.Visible = true;
                        lblBlock.Visible = true;
                        chkEngine.Enabled = false;
                        chkDoors.Enabled = false;
                        chkEngineCycle.Enabled = false;
                    }
                }
                else
                {
                    // A registration missing from the fleet is treated as a lack of access, and
                    // the wizard closes instead of running.
                    MessageBox.Show(this, "You do not have security access to view this aircraft - unable to run report.", "Missing Aircraft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
            else
            {
                // The client is found by the full display name selected in cmbClient; a missing
                // entry closes the wizard, just as in the aircraft branch.
                cClient client = cGeneralFunctions.Clients[cmbClient.SelectedItem.ToString()];
                if (client!=null)
                {
                    _report.ClientId = client.Id;
                    _report.Client = client.Name;
                }
                else
                {
                    MessageBox.Show(this, "You do not have security access to view this client - unable to run report.", "Missing Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
        }

        private void rgDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 asks for a single date, so only the start date picker is shown under a
            // "Date" label.
            if (rgDate.SelectedIndex==0)
            {
                lblFrom.Text = "Date";
                lblFrom.Visible = true;
                dteStart.Visible = true;
                tmeStart.Visible = false;
                lblTo.Visible = false;
                dteEnd.Visible = false;
                tmeEnd.Visible = false;
            }
            else
            {
                lblFrom.Text = "From";
                lblFrom.Visible = true;
                dteStart.Visible = true;
                // Alert reports take dates only, so the time pickers stay hidden for them.
                tmeStart.Visible = _report.ReportType != "Alert Report";
                lblTo.Visible = true;
                dteEnd.Visible = true;
                tmeEnd.Visible = _report.ReportType != "Alert Report";

                // An end time of exactly midnight is moved to the last second of that day. For
                // example, 00:00:00 becomes 23:59:59, so the range covers the whole end day.
                if (tmeEnd.Time.Hour==0 && tmeEnd.Time.Minute==0 && tmeEnd.Time.Second==0)
                    tmeEnd.Time = tmeEnd.Time.AddDays(1).AddSeconds(-1);
            }
        }

        private void cmbFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each text maps to a one-letter frequency code; any other text leaves Frequency
            // unchanged.
            switch (cmbFrequency.Text)
            {
                case "Weekly":
                    _report.Frequency = "W";
                    break;
                case "Fortnightly":
                    _report.Frequency = "F";
                    break;
                case "Monthly":
                    _report.Frequency = "M";
                    break;
                case "Daily":
                    _report.Frequency = "D";
                    break;
            }
        }

        private void chkScheduled_CheckedChanged(object sender, EventArgs e)
        {
            // The schedule panel and all of its date, time and frequency inputs follow the
            // checkbox together.
            pnlScheduleOptions.Visible = chkScheduled.Checked;

            if (chkScheduled.Checked)
            {
                // This assignment matches the current state, so it does not change the value.
                chkScheduled.Checked = true;
                dteScheduled.Enabled = true;
                tmeScheduled.Enabled = true;
                dteNextRun.Enabled = true;
                tmeNextRun.Enabled = true;
                cmbFrequency.Enabled = true;
            }
            else
            {
                chkScheduled.Checked = false;
                dteScheduled.Enabled = false;
                tmeScheduled.Enabled = false;
                dteNextRun.Enabled = false;
                tmeNextRun.Enabled = false;
                cmbFrequency.Enabled = false;
            }
        }

        private void tabReport_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Next is disabled when moving to the schedule page, and Previous is disabled when
            // moving to the dates page.
            btnNext.Enabled = e.Page.Name != "tpgSchedule";
            btnPrevious.Enabled = e.Page.Name != "tpgDates";
        }

        private void cmbSubscription_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subscription key is the text before " (". For example, "Name (x)" looks up
            // "Name" in _subs.
            cSubscription subscription = _subs[cmbSubscription.SelectedItem.ToString().Substring(0, cmbSubscription.SelectedItem.ToString().IndexOf(" ("))];
            _report.SubscriptionId = subscription.Id;
        }

        private void rgReportLevel_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void rgReportLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clients are added only when the list is empty, so changing level again does not add
            // them twice.
            if (cmbClient.Properties.Items.Count == 0)
            {
                foreach (cClient client in cGeneralFunctions.Clients)
                    cmbClient.Properties.Items.Add(client.Name);
            }

            // Levels other than 0 and 1 leave the enabled state of these three combos as it was.
            switch (rgReportLevel.SelectedIndex)
            {
                case 0:
                    // At level 0, client choice is open to DordaVia and observer subscriptions, and
                    // the group can always be picked.
                    cmbClient.Enabled = cGeneralFunctions.Subscription.IsDordaVia || cGeneralFunctions.Subscription.Observer;
                    cmbClientGroup.Enabled = true;
                    cmbUser.Enabled = false;
                    break;
                case 1:
                    // At level 1, client, group and user choices are all limited to DordaVia
                    // subscriptions.
                    cmbClient.Enabled = cGeneralFunctions.Subscription.IsDordaVia;
                    cmbClientGroup.Enabled = cGeneralFunctions.Subscription.IsDordaVia;
                    cmbUser.Enabled = cGeneralFunctions.Subscription.IsDordaVia;
                    break;
            }


        }

        private void cmbClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait cursor covers the subscription load below and is restored at the end.
            Cursor = Cursors.WaitCursor;
            cmbClientGroup.Properties.Items.Clear();
            if (cmbClient.SelectedItem == null)
                _client = null;
            else
                _client = cGeneralFunctions.Clients[cmbClient.SelectedItem.ToString()];

            // "<All Groups>" always heads the list and is selected by default, so the user filter
            // below matches every subscription on this pass.
            cmbClientGroup.Properties.Items.Add("<All Groups>");
            if (_client !=null)
            {
                foreach (cClientGroup clientGroup in _client.Groups)
                    cmbClientGroup.Properties.Items.Add(clientGroup.Name);
            }
            cmbClientGroup.SelectedItem = "<All Groups>";

            cmbUser.Properties.Items.Clear();
            // Users are listed only for DordaVia subscriptions. For others the list stays empty
            // until the popup handler fills it.
            if (cGeneralFunctions.Subscription.IsDordaVia && _client != null)
            {
                cSubscriptions subscriptions = new cSubscriptions(_client.Id);
                if (subscriptions != null)
                {
                    foreach (cSubscription subscription in subscriptions)
                    {
                        // A subscription is listed when no group is chosen, when all groups are
                        // chosen, or when its ClientGroup matches the chosen group name.
                        if (cmbClientGroup.SelectedItem == null || cmbClientGroup.SelectedItem.ToString() == "<All Groups>" ||
                            subscription.ClientGroup == cmbClientGroup.SelectedItem.ToString()) cmbUser.Properties.Items.Add(subscription.Name);
                    }
                }
            }

            Cursor = Cursors.Default;
        }

        private void cmbUser_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The list is filled only when it is still empty and a client is set. This covers
            // subscriptions for which cmbClient_SelectedIndexChanged left it empty. The current
            // group choice is applied as the filter.
            if (cmbUser.Properties.Items.Count == 0 && _client != null)
            {
                cSubscriptions subscriptions = new cSubscriptions(_client.Id);
                if (subscriptions != null)
                {
                    foreach (cSubscription subscription in subscriptions)
                    {
                        if (cmbClientGroup.SelectedItem == null || cmbClientGroup.SelectedItem.ToString() == "<All Groups>" ||
                            subscription.ClientGroup == cmbClientGroup.SelectedItem.ToString()) cmbUser.Properties.Items.Add(subscription.Name);
                    }
                }
            }
        }

        private void btnEmailList_Click(object sender, EventArgs e)
        {
            // The builder starts from the current address text, and only an OK result writes its
            // list back. It is disposed here because a form shown with ShowDialog is not disposed
            // when it closes.
            frmEmailBuilder builder = new frmEmailBuilder();
            builder.EmailAddressList = txtEmail.Text;
            if (builder.ShowDialog(this) == DialogResult.OK) txtEmail.Text = builder.EmailAddressList;
            builder.Dispose();
        }

        private void frmReportWizard_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens a help article whose address ends with the form's Tag, and only when a Tag
            // is set.
            if (e.KeyCode == Keys.F1 && Tag != null) Process.Start("http://support.example/hc/en-us/articles/" + Tag);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then always
            // defers to the base Form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
