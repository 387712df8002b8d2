/*
 * Loads a cReport into the wizard's input controls so it can be edited. For a report that is not
 * new, the setter locks the type and subreport combos, retitles the form, and turns the stored
 * ReportType string into a category, subreport, report level, date mode and date range. For a new
 * report it instead writes the current preferences' timezone and the subscription email into the
 * report. Both paths then fill the subscription, client, client group, user, aircraft, display
 * checkboxes, timezone, distance, time format, window and schedule controls. The order of steps
 * matters: later report-level assignments override earlier ones.
 */
using System;
using System.Data.SqlClient;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Web.Mail;
using System.Windows.Forms;

namespace DordaVia
{
	public partial class frmReportWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// The getter returns the field with no side effects. The setter rewrites almost every
		/// control on the form and reads value.State straight away, so value must not be null.
		/// </summary>
		public cReport Report
		{
			get { return _report; }
			set
			{
				_report = value;

				// Only saved reports have their type mapped back into the combos. Disabling both
				// combos stops an existing report from being switched to another report type.
				if (_report.State != eState.New)
				{
					cmbReportType.Enabled = false;
					cmbSubReport.Enabled = false;
					this.Text = "Modify Report Wizard";

					// Each case maps the stored ReportType onto a category and subreport pair. The
					// same subreport name can sit under two categories. For example, "Aircraft
					// Planned Flight Schedule" maps to "Planned Flight Schedule" under Aircraft
					// Reports with level 3, while "Fleet Planned Flight Schedule" maps to the same
					// subreport under Fleet Reports with level 0. A ReportType with no case leaves
					// these controls as they were.
					switch (_report.ReportType)
					{
						case "Flight Summary Report":
							cmbReportType.SelectedItem = "Aircraft Reports";
							cmbSubReport.SelectedItem = "Flight Summary Report";
							rgReportLevel.SelectedIndex = 3;
							// The date mode comes from the span of the stored range. A range from
							// 1st 00:00 to 3rd 00:00 is two days, which is more than one day, so
							// index 1 is chosen. A span of exactly one day is not greater, so it
							// gives index 0, as does an unset range where both ends are MinValue.
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							// DateTime.MinValue means the date was never set, and it is replaced
							// by today's value. The date editor and the time editor each receive
							// the same DateTime, here and for the end date.
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						case "Fleet Summary Report":
							cmbReportType.SelectedItem = "Fleet Reports";
							// Fleet Summary uses the subreport name "Flight Summary Report", the
							// same one the aircraft-level case uses. It is told apart only by the
							// Fleet Reports category and report level 0.
							cmbSubReport.SelectedItem = "Flight Summary Report";
							rgReportLevel.SelectedIndex = 0;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() :  _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							// Hiding the route map checkbox matters later: its Checked state is
							// set only when it is visible, so this report type always ends up with
							// the map unchecked.
							chkRouteMap.Visible = false;
							break;
						case "Flight Detail Report":
							cmbReportType.SelectedItem = "Fleet Reports";
							cmbSubReport.SelectedItem = "Flight Detail Report";
							rgReportLevel.SelectedIndex = 0;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							chkRouteMap.Visible = false;
							break;
						// This type has no date range. It carries a day count, which goes to the
						// spin editor, and the date controls keep whatever they held before.
						case "Inactive Aircraft Report":
							cmbReportType.SelectedItem = "Fleet Reports";
							cmbSubReport.SelectedItem = "Inactive Aircraft Report";
							spnDays.Value = _report.NumberOfDays;
							rgReportLevel.SelectedIndex = 0;
							break;
						// The airtime and administrative cases fill the same date controls as the
						// flight cases. They set report level 0 after the dates rather than
						// before; no assignment between them depends on the other.
						case "Airtime Summary Report":
							cmbReportType.SelectedItem = "Airtime Reports";
							cmbSubReport.SelectedItem = "Airtime Summary Report";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							rgReportLevel.SelectedIndex = 0;
							break;
						case "Airtime Statement Report":
							cmbReportType.SelectedItem = "Airtime Reports";
							cmbSubReport.SelectedItem = "Airtime Statement Report";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							rgReportLevel.SelectedIndex = 0;
							break;
						case "Airtime Itemized Report":
							cmbReportType.SelectedItem = "Airtime Reports";
							cmbSubReport.SelectedItem = "Airtime Itemized Report";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							rgReportLevel.SelectedIndex = 0;
							break;
						case "Airtime Purchase Summary Report":
							cmbReportType.SelectedItem = "Administrative Reports";
							cmbSubReport.SelectedItem = "Airtime Purchase Summary Report";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							rgReportLevel.SelectedIndex = 0;
							break;
						case "License Purchase Summary Report":
							cmbReportType.SelectedItem = "Administrative Reports";
							cmbSubReport.SelectedItem = "License Purchase Summary Report";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							rgReportLevel.SelectedIndex = 0;
							break;
						case "Daily Service Summary Report":
							cmbReportType.SelectedItem = "Administrative Reports";
							cmbSubReport.SelectedItem = "Daily Service Summary Report";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							rgReportLevel.SelectedIndex = 0;
							break;
						// The Aircraft Planned, Completed and UN usage schedules use report level
						// 3, like the aircraft flight summary.
						case "Aircraft Planned Flight Schedule":
							cmbReportType.SelectedItem = "Aircraft Reports";
							cmbSubReport.SelectedItem = "Planned Flight Schedule";
							rgReportLevel.SelectedIndex = 3;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						case "Aircraft Completed Flight Schedule":
							cmbReportType.SelectedItem = "Aircraft Reports";
							cmbSubReport.SelectedItem = "Completed Flight Schedule";
							rgReportLevel.SelectedIndex = 3;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						case "UN Aircraft Usage":
							cmbReportType.SelectedItem = "Aircraft Reports";
							cmbSubReport.SelectedItem = "UN Aircraft Usage";
							rgReportLevel.SelectedIndex = 3;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						// The tasking order sits under Fleet Reports but uses report level 3,
						// unlike the other fleet cases, which use 0.
						case "UN Air Tasking Order":
							cmbReportType.SelectedItem = "Fleet Reports";
							cmbSubReport.SelectedItem = "UN Air Tasking Order";
							rgReportLevel.SelectedIndex = 3;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						case "Fleet Planned Flight Schedule":
							cmbReportType.SelectedItem = "Fleet Reports";
							cmbSubReport.SelectedItem = "Planned Flight Schedule";
							rgReportLevel.SelectedIndex = 0;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						case "Fleet Completed Flight Schedule":
							cmbReportType.SelectedItem = "Fleet Reports";
							cmbSubReport.SelectedItem = "Completed Flight Schedule";
							rgReportLevel.SelectedIndex = 0;
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						// Alert and geofence reports set only the category and the dates. They
						// select no subreport and set no report level, so both keep their previous
						// values.
						case "Alert Report":
							cmbReportType.SelectedItem = "Alert Reports";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
						case "Geofence Report":
							cmbReportType.SelectedItem = "Geofence Reports";
							rgDate.SelectedIndex = _report.ReportEndDate - _report.ReportStartDate > TimeSpan.FromDays(1) ? 1 : 0;
							dteStart.DateTime = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							tmeStart.Time = (_report.ReportStartDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportStartDate;
							dteEnd.DateTime = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							tmeEnd.Time = (_report.ReportEndDate == DateTime.MinValue) ? cGeneralFunctions.Today() : _report.ReportEndDate;
							break;
					}
				}
				else
				{
					// A new report is written to here, before any control is filled, so the later
					// timezone and email steps show these seeded values. The passed object itself
					// is changed.
					_report.Timezone = cGeneralFunctions.Preferences.TimezoneAdjustment;
					_report.Recipients = cGeneralFunctions.Subscription.Email;
				}

				// A null Subscription falls back to the current subscription, shown as "Name
				// (Logon)". For example, Name "Ops" and Logon "ops1" give "Ops (ops1)".
				cmbSubscription.SelectedItem = _report.Subscription == null ? cGeneralFunctions.Subscription.Name + " (" + cGeneralFunctions.Subscription.Logon + ")" : _report.Subscription;

				// Both null and empty are treated as no client. When a client is present, the
				// level is forced to 0, overriding the level set in the switch, such as 3 for
				// aircraft reports.
				if (_report.Client != null && _report.Client != "")
				{
					rgReportLevel.SelectedIndex = 0;
					cmbClient.SelectedItem = _report.Client;
				}

				// ClientGroup is compared only against the empty string. An empty group leaves the
				// group combo's selection untouched.
				if (_report.ClientGroup != "")
				{
					cmbClientGroup.SelectedItem = _report.ClientGroup;
				}

                // This runs after the client step, so a positive UserId wins and leaves the level
                // at 1 even when a client is also set. The lookup into _subs is keyed by
                // _report.User, and the combo gets that entry's Name.
                if (_report.UserId > 0)
                {
                    rgReportLevel.SelectedIndex = 1;
                    cSubscription theuser = _subs[_report.User];
                    cmbUser.SelectedItem = theuser.Name;
                }

				// The aircraft is searched in the current subscription's fleet by its Id turned
				// into a string. If it is not found, the aircraft combo is left alone. The report
				// level is not changed here, so it keeps the value from the switch or the earlier
				// steps.
				if (_report.AircraftId > 0)
				{
                    cAircrafts aircraft = cGeneralFunctions.Subscription.Fleet;
					cAircraft theaircraft = aircraft[(_report.AircraftId).ToString(), eAircraftLookup.Id];
					if (theaircraft != null)
					{
						// The combo text has the form "Registration [Type]". For example,
						// registration "ZS-ABC" and type "B200" give "ZS-ABC [B200]".
						cmbAircraft.SelectedItem = theaircraft.MapRegistration + " [" + theaircraft.AircraftType + "]";
					}
				}

				// Each display checkbox mirrors one Show flag of the report, one to one.
				chkMaster.Checked = _report.ShowMaster;
				chkDoors.Checked = _report.ShowDoors;
				chkEngine.Checked = _report.ShowEngine;
				chkBlock.Checked = _report.ShowBlock;
				chkTakeoff.Checked = _report.ShowFlight;
				chkEngineCycle.Checked = _report.ShowEngineCycles;
				chkAirframeCycle.Checked = _report.ShowAirframeCycles;
				chkGPS.Checked = _report.ShowGPS;
				chkLocations.Checked = _report.ShowLocations;
				// The route map is checked only when the checkbox is visible and ShowMap is true.
				// A hidden box therefore always comes out unchecked, whatever the stored flag
				// says.
				chkRouteMap.Checked = chkRouteMap.Visible && _report.ShowMap;

				// The timezone combo is passed by reference so the helper can choose its entry
				// from the report's timezone value.
				cGeneralFunctions.SetTimezone(_report.Timezone, ref cmbTimezone);

				// Distance units are stored as single-letter codes. Any value other than N, M or K
				// leaves the combo text unchanged.
				switch (_report.DistanceUnit)
				{
					case "N" :
						cmbDistance.Text = "nautical miles";
						break;
					case "M" :
						cmbDistance.Text = "miles";
						break;
					case "K" :
						cmbDistance.Text = "kilometers";
						break;
				}

				// Boolean settings are turned into the exact combo texts: UseStartDate chooses
				// between start and end of flight, and DecimalTime chooses between decimal and
				// hh:mm.
				cmbStart.Text = _report.UseStartDate ? "Start of Flight" : "End of Flight";
				cmbTime.Text = _report.DecimalTime ? "decimal" : "hh:mm";
				// Hour 0 is shown as "Midnight". Other hours are not zero-padded, so 6 becomes
				// "6h00" and 14 becomes "14h00".
				cmbWindow.Text = _report.StartHour == 0 ? "Midnight" : _report.StartHour.ToString() + "h00";
				// For a new report, Recipients already holds the subscription email written in the
				// earlier branch.
				txtEmail.Text = _report.Recipients;
				txtReportName.Text = _report.Description;
				chkScheduled.Checked = _report.Scheduled;
				// The schedule controls are filled only for scheduled reports. Otherwise they keep
				// their current contents, and only the checkbox shows that no schedule is set.
				// StartDate and NextRunObj are each split across a date editor and a time editor.
				if (_report.Scheduled)
				{
					dteScheduled.DateTime = _report.StartDate;
					tmeScheduled.Time = _report.StartDate;
					dteNextRun.DateTime = _report.NextRunObj;
					tmeNextRun.Time = _report.NextRunObj;
					cmbFrequency.SelectedItem = _report.Frequency;
				}
			}
		}
    }
}
