/*
 * Builds a flight-schedule usage report for one aircraft and then emails it as a PDF, shows a
 * preview, or prints it. GenerateReport stores the given report definition and calls GenerateData.
 * GenerateData picks the operational start date, loads the aircraft, its contract and its schedule
 * items, and binds them to the report's labels and table cells. Only after that does
 * GenerateReport choose one output path.
 */
using System;
using System.Web;
using System.IO;

using System.Data.SqlClient;

using MailBee.Mime;

using DevExpress.XtraReports.UI;

namespace DordaVia
{
    /// <summary>
    /// Summary description for rUNAircraftUsage.
    /// </summary>
    public partial class rUNAircraftUsage : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// Returns a status message. Throws ApplicationException when no schedule items exist, so
		/// nothing is exported, previewed or printed.
		/// </summary>
		private string GenerateData()
		{
			DateTime dtStart = new DateTime();

			// The date is taken from NextRunObj only for a non-ad-hoc, scheduled report whose
			// RunDate is still DateTime.MinValue. Every other case uses ReportStartDate.
			if (!_adHoc)
			{
				// Scheduled Report
				if ((_report.RunDate == DateTime.MinValue) && (_report.Scheduled))
				{
					// The time of day is dropped and fixed at noon, so a NextRunObj of 5 March
					// 09:30 becomes 5 March 12:00.
					dtStart = new DateTime(_report.NextRunObj.Year,_report.NextRunObj.Month,_report.NextRunObj.Day,12,0,0);
				}
				else
				{
					// Ad Hoc Report
					dtStart = new DateTime(_report.ReportStartDate.Year, _report.ReportStartDate.Month, _report.ReportStartDate.Day,12,0,0);
				}
			}
			else
			{
				// Ad Hoc Report
				dtStart = new DateTime(_report.ReportStartDate.Year, _report.ReportStartDate.Month, _report.ReportStartDate.Day,12,0,0);
			}

			cAircraft curAircraft = new cAircraft(null, _sqlConnString, _report.AircraftId);
			cAircraftContract curContract = new cAircraftContract(_report.AircraftId); 
			_scheduleItems = new cFlightScheduleItems(null, curAircraft, dtStart, cGeneralFunctions.Locations, _sqlConnString);

			if ((_scheduleItems == null) || (_scheduleItems.Count == 0))
			{
				throw new ApplicationException("No data available for operational date " + dtStart.ToString());
			}

			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			// The report's DataSource is set before the per-row cell bindings are added, so the
			// detail rows repeat once per schedule item.
			this.DataSource = _scheduleItems;

			lblClientGroup.DataBindings.Add("Text", this.DataSource, "ClientGroup");

			// The header labels mix contract fields with aircraft fields, and they are filled only
			// inside this check.
			if (curContract != null)
			{
				lblCompany.Text = curContract.OperatorContact;
				lblContract.Text = curContract.Reference;
				lblRegion.Text = curAircraft.Region;
				lblContractStart.Text = curContract.StartDate.ToString("dd MMM yyyy");
				lblAircraft.Text = curAircraft.AircraftType;
				lblRegistration.Text = curAircraft.Registration;
				lblCallsign.Text = curAircraft.CallSign;
			}
			tcCycle.DataBindings.Add("Text", _scheduleItems, "CycleNumber");
			tcDate.DataBindings.Add("Text", _scheduleItems, "OperationDateStr");
			tcFrom.DataBindings.Add("Text", _scheduleItems, "Origin");
			tcTo.DataBindings.Add("Text", _scheduleItems, "Destination");
			tcStart.DataBindings.Add("Text", _scheduleItems, "ActualDepartureTimeStr");
			tcStop.DataBindings.Add("Text", _scheduleItems, "ActualArrivalTimeStr");
			tcQty.DataBindings.Add("Text", _scheduleItems, "ActualDuration");
			tcDescription.DataBindings.Add("Text", _scheduleItems, "Comments");
			tcUseCode.DataBindings.Add("Text", _scheduleItems, "AircraftUseCode");
			tcTotalTime.DataBindings.Add("Text", _scheduleItems, "PlannedDuration");
			tcTotalPax.DataBindings.Add("Text", _scheduleItems, "TotalPax");
			tcTotalCargo.DataBindings.Add("Text", _scheduleItems, "TotalCargo");

			return "Generating Completed Flight Schedule Report for " + _report.ReportStartDate.ToShortDateString() + " - sending to " + _report.Recipients;

		}

		public string GenerateReport(cReport pUNUsageReport, bool pPreview)
		{
			UNAircraftUsageReport = pUNUsageReport;
			string GenerateReportStatus = GenerateData();
			// Email is chosen only when both the connection string and the recipients are
			// non-empty; otherwise the pPreview flag picks preview or print.
			if (_sqlConnString != "" && pUNUsageReport.Recipients != "")
			{
				string tempStringData = "UN Aircraft Usage Report " + _report.ReportStartDate.ToShortDateString();
				base.ExportOptions.Email.Subject = tempStringData;
				base.ExportOptions.Email.RecipientAddress = pUNUsageReport.Recipients;
				base.ExportOptions.Email.RecipientName = pUNUsageReport.Recipients;
				MemoryStream mem = new MemoryStream();
				base.ExportToPdf(mem);
				// The stream is rewound after the PDF export so the attachment is read from its
				// first byte.
				mem.Seek(0, SeekOrigin.Begin);
				cGeneralFunctions.SendEmail("reports", "reports@operator.example", pUNUsageReport.Recipients, "", "", tempStringData, "", MailPriority.Normal, tempStringData + ".pdf", mem);

				mem.Close();
				mem.Flush();
			}
			else if (pPreview)
			{
				base.ShowPreview();
			}
			else
			{
				// send direct to printer
				base.Print();
			}
			return GenerateReportStatus;
		}
    }
}
