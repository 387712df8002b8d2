/*
 * Sends a stored report to the report class that matches its ReportType text and returns a status
 * message. For scheduled (non-adhoc) runs it first records and persists the run time. Most report
 * classes supply the message themselves; for the others it is built here before generation. Three
 * types are accepted but do nothing, and unknown types throw. On a normal return the report's
 * RunDate is reset and LastResult is set to "Success".
 */
using System;
using DevExpress.XtraPrinting;

namespace DordaVia
{
	public partial class cGeneralFunctions
	{
		/// <summary>
		/// Every report constructor receives pAdhoc and pSQL, and every report's GenerateReport
		/// receives pReport and pPreview.
		/// </summary>
		public static string GenerateReport(cReport pReport, bool pPreview, bool pAdhoc, string pSQL)
		{
			// Stays empty for the three no-op report types, so callers get "" for them.
			string vMessage = "";
			
			// Only non-adhoc runs stamp LastRun, in UTC formatted as day, abbreviated month,
			// four-digit year and 24-hour time.
			if (!pAdhoc)
			{
				pReport.LastRun = DateTime.UtcNow.ToString("dd MMM yyyy HH:mm:ss");
				// Persist runs before any report is generated, so the new LastRun is saved even if
				// generation or the unknown-type check throws below.
				pReport.Persist(pSQL);
			}
			// Matching is an exact, case-sensitive string comparison, so any difference in
			// spelling or spacing reaches the default branch and throws.
			switch (pReport.ReportType)
			{
				// This case and "Flight Detail Report" both build rFleetDetail, and the aircraft
				// and fleet schedule cases likewise share classes, so any difference in output
				// must come from what pReport or pSQL carry.
				case "Flight Summary Report":
					rFleetDetail vFleetDetail = new rFleetDetail(pAdhoc, pSQL);
					vMessage = vFleetDetail.GenerateReport(pReport, pPreview);
					break;
				case "Aircraft Planned Flight Schedule":
					rFlightSchedulePlanned vAircraftFlightSchedulePlanned = new rFlightSchedulePlanned(pAdhoc, pSQL);
					vMessage = vAircraftFlightSchedulePlanned.GenerateReport(pReport, pPreview);
					break;
				case "Aircraft Completed Flight Schedule":
					rFlightScheduleCompleted vAircraftFlightScheduleCompleted = new rFlightScheduleCompleted(pAdhoc, pSQL);
					vMessage = vAircraftFlightScheduleCompleted.GenerateReport(pReport, pPreview);
					break;
				case "Fleet Summary Report":
					rFleetSummary vFleetSummary = new rFleetSummary(pAdhoc, pSQL);
					vMessage = vFleetSummary.GenerateReport(pReport, pPreview);
					break;
				case "Flight Detail Report":
					rFleetDetail vDetailReport = new rFleetDetail(pAdhoc, pSQL);
					vMessage = vDetailReport.GenerateReport(pReport, pPreview);
					break;
				case "Inactive Aircraft Report":
					rInactiveAircraft vInactiveAircraft = new rInactiveAircraft(pAdhoc, pSQL);
					// From here on, the message is composed before generation and the report's own
					// GenerateReport return value, if any, is not used.
					vMessage = "Generating Inactive Aircraft Report for " + pReport.SubscriptionId + " between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vInactiveAircraft.GenerateReport(pReport, pPreview);
					break;
				case "UN Air Tasking Order":
					rUNAirTaskingOrder vUNAirTaskingOrder = new rUNAirTaskingOrder(pAdhoc, pSQL);
					vMessage = "Generating UN Air Tasking Order for " + pReport.SubscriptionId + " between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vUNAirTaskingOrder.GenerateReport(pReport, pPreview);
					break;
				case "UN Aircraft Usage":
					rUNAircraftUsage vUNAircraftUsage = new rUNAircraftUsage(pAdhoc, pSQL);
					vMessage = "Generating UN Aircraft Usage for " + pReport.SubscriptionId + " between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vUNAircraftUsage.GenerateReport(pReport, pPreview);
					break;
				case "Fleet Planned Flight Schedule":
					rFlightSchedulePlanned vFlightSchedulePlanned = new rFlightSchedulePlanned(pAdhoc, pSQL);
					vMessage = vFlightSchedulePlanned.GenerateReport(pReport, pPreview);
					break;
				case "Fleet Completed Flight Schedule":
					rFlightScheduleCompleted vFlightScheduleCompleted = new rFlightScheduleCompleted(pAdhoc, pSQL);
					vMessage = vFlightScheduleCompleted.GenerateReport(pReport, pPreview);
					break;
				case "Airtime Summary Report":
					rAirtimeSummary vAirtimeSummary = new rAirtimeSummary(pAdhoc, pSQL);
					// Unlike the cases above, the airtime, license and daily service messages
					// leave out SubscriptionId.
					vMessage = "Generating Airtime Summary Report between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vAirtimeSummary.GenerateReport(pReport, pPreview);
					break;
				case "Airtime Statement Report":
					rAirtimeStatement vAirtimeStatement = new rAirtimeStatement(pAdhoc, pSQL);
					vMessage = "Generating Airtime Statement Report between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vAirtimeStatement.GenerateReport(pReport, pPreview);
					break;
				case "Airtime Itemized Report":
					rAirtimeItemized vAirtimeItemized = new rAirtimeItemized(pAdhoc, pSQL);
					vMessage = "Generating Airtime Itemized Report between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vAirtimeItemized.GenerateReport(pReport, pPreview);
					break;
				case "Airtime Purchase Summary Report":
					rAirtimePurchaseSummary vAirtimePurchaseSummary = new rAirtimePurchaseSummary(pAdhoc, pSQL);
					vMessage = "Generating Airtime Purchase Summary Report between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vAirtimePurchaseSummary.GenerateReport(pReport, pPreview);
					break;
				case "License Purchase Summary Report":
					rLicensePurchaseSummary vLicensePurchaseSummary = new rLicensePurchaseSummary(pAdhoc, pSQL);
					vMessage = "Generating License Purchase Summary Report between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vLicensePurchaseSummary.GenerateReport(pReport, pPreview);
					break;
				case "Daily Service Summary Report":
					rDailyServiceSummary vDailyServiceSummary = new rDailyServiceSummary(pAdhoc, pSQL);
					vMessage = "Generating Daily Service Summary Report between " + pReport.ReportStartDate + " and " + pReport.ReportEndDate + " - sending to " + pReport.Recipients;
					vDailyServiceSummary.GenerateReport(pReport, pPreview);
					break;
                // These three types generate nothing and return an empty message, yet still fall
                // through to the success marking below.
                case "Flight Folio Report":
                case "Alert Report":
                case "Geofence Report":
					break;
				default:
					// Throwing here skips the success marking, so RunDate and LastResult keep
					// their earlier values.
					throw new Exception(string.Format("Unknown report: {0}", pReport.ReportType));
			
			}
			// These two assignments change only the in-memory report, because Persist was already
			// called above and is not called again in this method.
			pReport.RunDate = DateTime.MinValue;
			pReport.LastResult = "Success";
			return vMessage;
		}
	}
}
