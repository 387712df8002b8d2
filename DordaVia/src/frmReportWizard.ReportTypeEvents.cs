/*
 * Sets up the report wizard's controls as the user picks a report category and then a sub-report.
 * Choosing a category resets a shared set of controls and tab pages to default visibility, empties
 * and refills the sub-report list with only the entries whose security function the subscription
 * grants, and shows or hides what that category needs. Choosing a sub-report hides the date-range
 * and day-count controls, shows the ones that sub-report uses, and fills in a default report level
 * and client. For a new report it also derives the stored report type from the category and
 * sub-report. Both handlers match items by their display text, so a renamed item must be renamed
 * in every switch and comparison too.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DordaVia
{
    public partial class frmReportWizard : Form
    {
        /// <summary>
        /// Each category case changes only the controls it cares about, so the block before the
        /// switch first puts every shared control back to a known state. Without it, a page or
        /// combo hidden by the previous category would stay hidden. The Alert and Geofence
        /// categories set the report type here, because they have no sub-report to trigger the
        /// second handler.
        /// </summary>
        private void cmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Emptying the list before refilling it keeps entries from the previous category from
            // mixing with the new ones.
            cmbSubReport.Properties.Items.Clear();
            cmbSubReport.SelectedItem = null;
            // Date and aircraft controls start hidden, and the tabs and the level, user and client
            // group controls start shown. Only the categories with no sub-report list turn the
            // date controls on here; the rest leave that to the sub-report handler.
            rgDate.Visible = false;
            lblFrom.Visible = false;
            dteStart.Visible = false;
            tmeStart.Visible = false;
            tpgColumns.PageVisible = true;
            tpgOptions.PageVisible = true;
            tpgFleet.PageVisible = true;
            lblAircraft.Visible = false;
            cmbAircraft.Visible = false;
            rgReportLevel.Visible = true;
            cmbUser.Visible = true;
            cmbClientGroup.Visible = true;
            lblClientGroup.Visible = true;

            // The category is matched by its display text. Each sub-report entry is added only
            // when HasSecurityFunction returns true for its permission, so a subscription with
            // none of them gets an empty sub-report list. The same display name can appear under
            // two categories with different permissions. For example, Flight Summary Report needs
            // RepFlightSumm under Aircraft Reports but RepActFlightSumm under Fleet Reports.
            switch (cmbReportType.SelectedItem.ToString())
            {
                case "Aircraft Reports":
                    lblSubReport.Visible = true;
                    cmbSubReport.Visible = true;
                    // The fleet tab is hidden for this category, and cmbAircraft is shown instead
                    // below. Inactive Aircraft Report is the only sub-report case that sets the
                    // fleet tab visible again.
                    tpgFleet.PageVisible = false;

                    // The order of these checks is the order in which the entries appear in the
                    // list.
                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepFlightSumm))
                    {
                        cmbSubReport.Properties.Items.Add("Flight Summary Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepFltPlanSched))
                    {
                        cmbSubReport.Properties.Items.Add("Planned Flight Schedule");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepFltCompSched))
                    {
                        cmbSubReport.Properties.Items.Add("Completed Flight Schedule");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepFltSunTimes))
                    {
                        cmbSubReport.Properties.Items.Add("UN Aircraft Usage");
                    }

                    // Make visible Aircraft combobox
                    lblAircraft.Visible = true;
                    cmbAircraft.Visible = true;

                    break;
                // Fleet Reports keeps the fleet tab shown by the reset above and leaves the
                // aircraft combo hidden.
                case "Fleet Reports":
                    lblSubReport.Visible = true;
                    cmbSubReport.Visible = true;

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepActFlightSumm))
                    {
                        cmbSubReport.Properties.Items.Add("Flight Summary Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepFlightDet))
                    {
                        cmbSubReport.Properties.Items.Add("Flight Detail Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepInactAct))
                    {
                        cmbSubReport.Properties.Items.Add("Inactive Aircraft Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepActPlanSched))
                    {
                        cmbSubReport.Properties.Items.Add("Planned Flight Schedule");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepActCompSched))
                    {
                        cmbSubReport.Properties.Items.Add("Completed Flight Schedule");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepActSunTimes))
                    {
                        cmbSubReport.Properties.Items.Add("UN Air Tasking Order");
                    }

                    Cursor = Cursors.Default;
                    break;
                case "Airtime Reports":
                    lblSubReport.Visible = true;
                    cmbSubReport.Visible = true;
                    // Airtime and administrative reports hide the report level, user and client
                    // group controls. The sub-report handler still gives rgReportLevel index 0
                    // when it has no selection.
                    rgReportLevel.Visible = false;
                    cmbUser.Visible = false;
                    cmbClientGroup.Visible = false;
                    lblClientGroup.Visible = false;

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepAirtimeSumm))
                    {
                        cmbSubReport.Properties.Items.Add("Airtime Summary Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepAirtimeStatm))
                    {
                        cmbSubReport.Properties.Items.Add("Airtime Statement Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepDetailStatment))
                    {
                        cmbSubReport.Properties.Items.Add("Airtime Itemized Report");
                    }

                    Cursor = Cursors.Default;
                    break;
                case "Alert Reports":
                    // Only a report in the New state has its type assigned; a report in any other
                    // state keeps its stored ReportType. These categories have no sub-report list,
                    // so the type is set here and the date controls are shown directly.
                    if (_report.State == eState.New)
                    {
                        _report.ReportType = "Alert Report";
                    }

                    lblSubReport.Visible = false;
                    cmbSubReport.Visible = false;
                    rgDate.Visible = true;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = false;
                    rgReportLevel.Visible = false;
                    cmbUser.Visible = false;
                    cmbClientGroup.Visible = false;
                    lblClientGroup.Visible = false;

                    break;
                // Geofence Reports differs from Alert Reports in leaving the report level, user
                // and client group controls visible.
                case "Geofence Reports":
                    if (_report.State == eState.New)
                    {
                        _report.ReportType = "Geofence Report";
                    }

                    lblSubReport.Visible = false;
                    cmbSubReport.Visible = false;
                    rgDate.Visible = true;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = false;

                    break;
                case "Administrative Reports":
                    lblSubReport.Visible = true;
                    cmbSubReport.Visible = true;

                    // Airtime Purchase Summary Report is gated by the same RepAirtimeSumm
                    // permission as Airtime Summary Report in the Airtime category.
                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepAirtimeSumm))
                    {
                        cmbSubReport.Properties.Items.Add("Airtime Purchase Summary Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepLicencePurchaseSumm))
                    {
                        cmbSubReport.Properties.Items.Add("License Purchase Summary Report");
                    }

                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RepDailyServSumm))
                    {
                        cmbSubReport.Properties.Items.Add("Daily Service Summary Report");
                    }

                    rgReportLevel.Visible = false;
                    cmbUser.Visible = false;
                    cmbClientGroup.Visible = false;
                    lblClientGroup.Visible = false;

                    break;
                // Any category text not listed above hides the date, columns and options controls,
                // including the end-date controls the reset does not touch, and tells the user no
                // setup exists.
                default:
                    lblFrom.Visible = false;
                    dteStart.Visible = false;
                    tmeStart.Visible = false;
                    lblTo.Visible = false;
                    dteEnd.Visible = false;
                    tmeEnd.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = false;

                    MessageBox.Show(this, "No setup have been defined for report type " + cmbReportType.SelectedItem.ToString(), "No Report Rules", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    break;
            }
        }

        /// <summary>
        /// Reads cmbReportType.SelectedItem to choose the default report level and the derived
        /// report type, so it depends on a category having been chosen first. Each case sets the
        /// visibility it needs. After the switch, a New report gets its ReportType from the
        /// category and sub-report pair.
        /// </summary>
        private void cmbSubReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The day-count spinner and the whole start and end date group are hidden first, so
            // switching sub-reports never leaves the previous one's fields on screen. Cases below
            // show only the start-date controls again, and some show none.
            lblDays.Visible = false;
            spnDays.Visible = false;
            rgDate.Visible = false;
            lblFrom.Visible = false;
            dteStart.Visible = false;
            tmeStart.Visible = false;
            lblTo.Visible = false;
            dteEnd.Visible = false;
            tmeEnd.Visible = false;

            // SelectedItem is set to null by the category handler. When this event fires for that
            // change there is no sub-report to set up, so the handler stops here.
            if (cmbSubReport.SelectedItem == null)
            {
                return;
            }

            switch (cmbSubReport.SelectedItem.ToString())
            {
                // Flight summary and detail reports are the only cases that show the window,
                // start, time and distance combos with their labels. They leave rgDate's selection
                // as the user left it instead of resetting it to 0.
                case "Flight Summary Report":
                case "Fleet Summary Report":
                case "Flight Detail Report":
                    cmbWindow.Visible = true;
                    cmbStart.Visible = true;
                    cmbTime.Visible = true;
                    cmbDistance.Visible = true;
                    label6.Visible = true;
                    label5.Visible = true;
                    label2.Visible = true;
                    label10.Visible = true;
                    rgDate.Visible = true;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = true;
                    tpgOptions.PageVisible = true;
                    pnlOptions.Visible = true;

                    // SelectedIndex -1 means no level has been chosen, so a default is given only
                    // then and an existing choice survives a change of sub-report. Under Aircraft
                    // Reports the default is index 3, otherwise index 0. For example, Fleet
                    // Reports with Flight Detail Report and no level chosen gets index 0.
                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = (cmbReportType.SelectedItem.ToString() == "Aircraft Reports") ? 3 : 0;
                    }

                    // The subscription's client is preselected only when the report has no client
                    // yet and the combo has items to select from.
                    if ((_report.Client == null) && (cmbClient.Properties.Items.Count > 0))
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // UN Aircraft Usage hides the columns tab and keeps the options tab. It always
                // defaults the level to index 3, since it is offered only under Aircraft Reports.
                case "UN Aircraft Usage":
                    rgDate.Visible = true;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = true;
                    pnlOptions.Visible = true;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = 3;
                    }

                    if ((_report.Client == null) && (cmbClient.Properties.Items.Count > 0))
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // Airtime sub-reports hide the window, start, time and distance combos and their
                // labels explicitly, because an earlier flight summary selection may have shown
                // them and the reset at the top does not cover them. Here the client is
                // preselected whenever the report has none, without checking the combo's item
                // count.
                case "Airtime Summary Report":
                case "Airtime Statement Report":
                case "Airtime Itemized Report":
                    rgDate.Visible = true;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = true;
                    pnlOptions.Visible = true;
                    cmbWindow.Visible = false;
                    cmbStart.Visible = false;
                    cmbTime.Visible = false;
                    cmbDistance.Visible = false;
                    label6.Visible = false;
                    label5.Visible = false;
                    label2.Visible = false;
                    label10.Visible = false;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = 0;
                    }

                    if (_report.Client == null)
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // Inactive Aircraft Report shows the day-count spinner and sets the fleet tab
                // visible. Unlike the other cases, a missing client is written into _report
                // itself, and the combos are then set from the report's client and client group.
                case "Inactive Aircraft Report":
                    tpgColumns.PageVisible = false;
                    tpgFleet.PageVisible = true;
                    lblDays.Visible = true;
                    spnDays.Visible = true;
                    tpgOptions.PageVisible = true;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = (cmbReportType.SelectedItem.ToString() == "Aircraft Reports") ? 3 : 0;
                    }

                    if (_report.Client == null)
                    {
                        _report.Client = cGeneralFunctions.Subscription.Client;
                    }

                    cmbClient.SelectedItem = _report.Client;
                    cmbClientGroup.SelectedItem = _report.ClientGroup;

                    if (_report.State == eState.New)
                    {
                        _report.ReportType = "Inactive Airtime Report";
                    }

                    break;
                // Schedule sub-reports reset rgDate to its first option every time they are
                // chosen, unlike the flight summary reports.
                case "Planned Flight Schedule":
                    rgDate.Visible = true;
                    rgDate.SelectedIndex = 0;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = true;
                    // These labels and combos are hidden here and shown again by the flight
                    // summary and detail case when the user switches to a sub-report that uses
                    // them.
                    label2.Visible = false;                                         
                    label5.Visible = false;
                    label6.Visible = false;
                    label10.Visible = false;
                    cmbStart.Visible = false;
                    cmbTime.Visible = false;
                    cmbDistance.Visible = false;
                    cmbWindow.Visible = false;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = (cmbReportType.SelectedItem.ToString() == "Aircraft Reports") ? 3 : 0;
                    }

                    if (_report.Client == null)
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // Same setup as Planned Flight Schedule. Only the text differs, and that text
                // matters for the report type derived after the switch.
                case "Completed Flight Schedule":
                    rgDate.Visible = true;
                    rgDate.SelectedIndex = 0;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = true;
                    label2.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    label10.Visible = false;
                    cmbStart.Visible = false;
                    cmbTime.Visible = false;
                    cmbDistance.Visible = false;
                    cmbWindow.Visible = false;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = (cmbReportType.SelectedItem.ToString() == "Aircraft Reports") ? 3 : 0;
                    }

                    if (_report.Client == null)
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // UN Air Tasking Order is offered only under Fleet Reports, so the Aircraft
                // Reports test below gives level index 0.
                case "UN Air Tasking Order":
                    rgDate.Visible = true;
                    rgDate.SelectedIndex = 0;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = true;
                    label2.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    label10.Visible = false;
                    cmbStart.Visible = false;
                    cmbTime.Visible = false;
                    cmbDistance.Visible = false;
                    cmbWindow.Visible = false;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = (cmbReportType.SelectedItem.ToString() == "Aircraft Reports") ? 3 : 0;
                    }

                    if (_report.Client == null)
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // The purchase summaries come from Administrative Reports and default the level to
                // index 0, while the level control stays hidden in that category.
                case "Airtime Purchase Summary Report":
                case "License Purchase Summary Report":
                    rgDate.Visible = true;
                    rgDate.SelectedIndex = 0;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = true;
                    label2.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    label10.Visible = false;
                    cmbStart.Visible = false;
                    cmbTime.Visible = false;
                    cmbDistance.Visible = false;
                    cmbWindow.Visible = false;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = 0;
                    }

                    if (_report.Client == null)
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // Daily Service Summary Report uses the same control setup as the purchase
                // summaries, with level index 0 as its default.
                case "Daily Service Summary Report":
                    rgDate.Visible = true;
                    rgDate.SelectedIndex = 0;
                    lblFrom.Visible = true;
                    dteStart.Visible = true;
                    tmeStart.Visible = false;
                    tpgColumns.PageVisible = false;
                    tpgOptions.PageVisible = true;
                    label2.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    label10.Visible = false;
                    cmbStart.Visible = false;
                    cmbTime.Visible = false;
                    cmbDistance.Visible = false;
                    cmbWindow.Visible = false;

                    if (rgReportLevel.SelectedIndex == -1)
                    {
                        rgReportLevel.SelectedIndex = 0;
                    }

                    if (_report.Subscription == null)
                    {
                        cmbClient.SelectedItem = cGeneralFunctions.Subscription.Client;
                    }

                    break;
                // Flight Folio Report changes no controls, so the date controls stay hidden from
                // the reset at the top. The report type is still derived after the switch.
                case "Flight Folio Report":
                    break;
                // A sub-report text with no case shows a message, but control still reaches the
                // report type assignment below.
                default:
                    MessageBox.Show(this, "No rules have been defined for subreport type " + cmbSubReport.SelectedItem.ToString(), "No Report Rules", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    break;
            }

            // For a new report the stored type combines category and sub-report, because the same
            // sub-report name appears in more than one category. For example, Fleet Reports with
            // Flight Summary Report becomes "Fleet Summary Report", and Aircraft Reports with
            // Planned Flight Schedule becomes "Aircraft Planned Flight Schedule". Any other pair,
            // such as Airtime Reports with Airtime Statement Report, stores the sub-report text
            // unchanged.
            if (_report.State == eState.New)
            {
                if ((cmbReportType.SelectedItem.ToString() == "Fleet Reports") && (cmbSubReport.SelectedItem.ToString() == "Flight Summary Report"))
                {
                    _report.ReportType = "Fleet Summary Report";
                }
                else if ((cmbReportType.SelectedItem.ToString() == "Aircraft Reports") && (cmbSubReport.SelectedItem.ToString() == "Planned Flight Schedule"))
                {
                    _report.ReportType = "Aircraft " + cmbSubReport.SelectedItem.ToString();
                }
                else if ((cmbReportType.SelectedItem.ToString() == "Aircraft Reports") && (cmbSubReport.SelectedItem.ToString() == "Completed Flight Schedule"))
                {
                    _report.ReportType = "Aircraft " + cmbSubReport.SelectedItem.ToString();
                }
                else if ((cmbReportType.SelectedItem.ToString() == "Fleet Reports") && (cmbSubReport.SelectedItem.ToString() == "Planned Flight Schedule"))
                {
                    _report.ReportType = "Fleet " + cmbSubReport.SelectedItem.ToString();
                }
                else if ((cmbReportType.SelectedItem.ToString() == "Fleet Reports") && (cmbSubReport.SelectedItem.ToString() == "Completed Flight Schedule"))
                {
                    _report.ReportType = "Fleet " + cmbSubReport.SelectedItem.ToString();
                }
                else
                {
                    _report.ReportType = cmbSubReport.SelectedItem.ToString();
                }
            }
        }
    }
}
