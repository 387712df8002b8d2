/*
 * Sets which ribbon commands, ribbon groups, tab pages and schedule grid columns the user can see
 * or use, based on the current subscription's security functions. ApplySecurity reads the shared
 * cGeneralFunctions.Subscription. When it is null, the method locks the form down and returns
 * early. Otherwise each control's Enabled, Visible or Visibility comes from HasSecurityFunction
 * checks, some combined with IsDordaVia, Observer, ClientId, DemoMode or Config flags. A few
 * controls are assigned more than once, and the last assignment in the method decides their state.
 */
using System.Configuration.Install;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceProcess;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using ICSharpCode.SharpZipLib.Zip;
using MailBee.ImapMail;
using Microsoft.VisualBasic;

namespace DordaVia
{

	public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		
		/// <summary>
		/// Recomputes every permission-driven control state from scratch, so it can be called again
		/// after the subscription changes. Each branch assigns the states it controls outright
		/// rather than only turning things off.
		/// </summary>
		private void ApplySecurity()
		{
			// With no subscription loaded, nearly all commands are disabled or hidden, so nothing
			// can act on data before a subscription exists.
			if (cGeneralFunctions.Subscription == null)
			{
				btnInfo.Enabled = false;
				btnAFF.Enabled = false;
				btnContractStart.Enabled = false;
				btnContractEnd.Enabled = false;
				btnTroubleshoot.Enabled = false;
				btnUserAccessCheck.Enabled = false;
				btnConfigure.Enabled = false;
				btnClientMaintenance.Enabled = false;
				btnSubscriptionMaintenance.Enabled = false;
				btnAircraftSubscriptions.Enabled = false;
				btnAircraftMaintenance.Enabled = false;
				btnLocations.Enabled = false;
				btnAircraftTypeMaintenance.Enabled = false;
				btnNotifications.Enabled = false;
				btnScheduledRoutes.Enabled = false;
				btnMapMaintenance.Enabled = false;
				btnHistory.Enabled = false;
				btnPaymentRecon.Enabled = false;
				btnPoll.Enabled = false;
				btnSlideshow.Enabled = false;
				btnGoogleEarth.Enabled = false;
				btnInfo.Enabled = false;
				
				btnAirtime.Enabled = false;
				btnLicenses.Enabled = false;
				btnStandardOps.Visibility = BarItemVisibility.Never;
				btnRptClientSummary.Visibility = BarItemVisibility.Never;
				btnRptUnpaidAirtime.Visibility = BarItemVisibility.Never;
				btnRptUnpaidLicenses.Visibility = BarItemVisibility.Never;

				ribbonPageGroup6.Visible = false;
				btnReportCenter.Enabled = false;
				btnHidden.Enabled = false;
				btnObservers.Enabled = false;

				// Without a subscription the demo button is visible only when Config.Online is
				// false. It is still disabled further down in this branch.
				btnChkDemo.Visibility = Config.Online ? BarItemVisibility.Never : BarItemVisibility.Always;

				btnSlideshow.Enabled = false;
				btnSchedule.Enabled = false;
				btnManifest.Enabled = false;
				btnFlightData.Enabled = false;

				btnQuarantine.Enabled = false;
				btnReverse.Enabled = false;
				btnTransfer.Enabled = false;
				btnSwapout.Enabled = false;
				btnClientGroup.Enabled = false;
				btnScheduleAdd.Enabled = false;
				btnScheduleEdit.Enabled = false;
				btnSchedulePrint.Enabled = false;
				btnScheduleSync.Enabled = false;
				btnScheduleViewCurrentMap.Enabled = false;
				btnScheduleDelete.Enabled = false;
				btnContracts.Enabled = false;
				btnAircraftWatch.Enabled = false;
				btnProfiles.Enabled = false;
				lblClient.Visible = false;
				cmbClient.Visible = false;
				btnAircraftDowntime.Enabled = false;
				// Both actual-time columns are locked three ways (read-only, no focus, no edit),
				// so the cells can neither be entered nor changed.
				gcActualDeparture.OptionsColumn.ReadOnly = true;
				gcActualDeparture.OptionsColumn.AllowFocus = false;
				gcActualDeparture.OptionsColumn.AllowEdit = false;
				gcActualArrival.OptionsColumn.ReadOnly = true;
				gcActualArrival.OptionsColumn.AllowFocus = false;
				gcActualArrival.OptionsColumn.AllowEdit = false;
				// The dashboard is hidden outright, while the map and the other pages below stay
				// visible but cannot be opened.
				tpgDashboard.PageVisible = false;
				tpgMap.PageEnabled = false;
				btnPreferences.Enabled=false;
				btnChkDemo.Enabled=false;
				btnSounds.Enabled=false;
				rpgHelp.Visible=false;
				rpgAdmin.Visible = false;
				rpgFleet.Visible = false;
				rpgShips.Visible = false;
				btnVesselMaintenance.Enabled = false;
				btnGeofence.Enabled = false;
				btnFlights.Enabled = false;
				btnMessages.Enabled = false;
				tpgSchedules.PageEnabled = false;
				tpgFlightFollowing.PageEnabled = false;
				tpgPostFlight.PageEnabled = false;
				tpgWarning.PageEnabled = false;
				// Returning here skips every permission check below, which all read Subscription
				// and would otherwise dereference null.
				return;
			}

			// Enabled for any account that is not a mod lead, or for a mod lead who also has
			// aircraft maintenance. For example, a mod lead without maintenance gives !true ||
			// false = false, so the button is disabled. A non-mod-lead gives true regardless of
			// maintenance. The same rule is repeated for the help group, the demo, preferences,
			// info and troubleshoot buttons.
			btnSounds.Enabled = (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAccountIsModLead) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance));
			rpgHelp.Visible = (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAccountIsModLead) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance));
			btnChkDemo.Enabled = (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAccountIsModLead) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance));
			btnPreferences.Enabled = (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAccountIsModLead) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance));
			btnInfo.Enabled = (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAccountIsModLead) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance));
			
			// Contract start and end share the marketing-contracts permission with btnContracts
			// further down.
			btnAFF.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecEditAFF);
			btnContractStart.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowMarketingContracts);
			btnContractEnd.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowMarketingContracts);
			btnTroubleshoot.Enabled = (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAccountIsModLead) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance));
			// Core admin rights both enable the access check and show the dashboard tab.
			btnUserAccessCheck.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaCoreAdmin);
			tpgDashboard.PageVisible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaCoreAdmin);

			btnVesselMaintenance.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecVesselMaintenance);
			btnReportCenter.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecReportCenter);

			btnConfigure.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecViewSystemDebug);
			// Subscription read access controls both the aircraft and fleet groups. The ships
			// group depends on availability monitoring instead.
			rpgAircraft.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecSubscriptionRead);
			rpgFleet.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecSubscriptionRead);
			rpgShips.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowTabAvailabilityMonitoring);
			btnClientMaintenance.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecClientMaintenance);
			btnSubscriptionMaintenance.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecCommSubMaintenance);
			btnAircraftSubscriptions.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecSettingsVehicleSub);
			btnAircraftMaintenance.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance);
			btnGeofence.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDisplayAdvanceGeofence);
			// This value is assigned again further down with the same check, so the later line
			// decides the result.
			btnProcessIndigoOne.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecProcessIndigoOneData);
			btnLocations.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecLocationMaintenance);
			btnNotifications.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecNotificationsMaintenance);
			btnScheduledRoutes.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduledRoutes);
			btnAircraftTypeMaintenance.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftTypeMaintenance);

			// These commands need both the IsDordaVia subscription and the specific permission. The
			// permission alone is not enough.
			btnMapMaintenance.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecEditMapTypes));
			btnHistory.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecTransactionHistoryTab));
			btnPaymentRecon.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecWorldWideWebPaymentReconcile));

			btnSlideshow.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDisplaySlideshow);
			btnGoogleEarth.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDisplayGoogleEarth);

			btnFlights.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowTabFlights);

			btnMessages.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowMessageWarning);

			btnSchedule.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecMissionSchedulingAccess);
			btnManifest.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecMissionSchedulingAccess);
			
			btnPoll.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowPoll);
			btnAirtime.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowAirtime);
			btnLicenses.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowLicenses);
			// Visibility comes from core admin rights, while Enabled is set further down from
			// IsDordaVia and the operating procedures permission. An admin can therefore see this
			// button disabled.
			btnStandardOps.Visibility = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaCoreAdmin) ? BarItemVisibility.Always : BarItemVisibility.Never;
			// Core admins still lose the admin group while DemoMode is on.
			rpgAdmin.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaCoreAdmin) && !cGeneralFunctions.DemoMode;
			// Each report button appears only when the subscription is DordaVia and has that
			// report's own permission.
			btnRptClientSummary.Visibility = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecReportClientSummary)) ? BarItemVisibility.Always : BarItemVisibility.Never;
			btnRptUnpaidAirtime.Visibility = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecReportUnpaidAirtime)) ? BarItemVisibility.Always : BarItemVisibility.Never;
			btnRptUnpaidLicenses.Visibility = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecReportUnpaidLicenses)) ? BarItemVisibility.Always : BarItemVisibility.Never;

			ribbonPageGroup6.Visible = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaCoreAdmin) && !cGeneralFunctions.DemoMode);

			// Visibility and Enabled of btnHidden come from different sources. Observer
			// subscriptions see it, but it is usable only with the display-hidden permission set
			// below.
			btnHidden.Visibility = cGeneralFunctions.Subscription.Observer ? BarItemVisibility.Always : BarItemVisibility.Never;
			// Hidden only for an observer that is not a core admin. An observer without admin
			// gives true && true, so Never. Any non-observer, or an observer who is also an admin,
			// gets Always.
			btnObservers.Visibility = (cGeneralFunctions.Subscription.Observer && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaCoreAdmin)) ? BarItemVisibility.Never : BarItemVisibility.Always;

			// With a subscription, the demo button's visibility depends only on ClientId being 1,
			// not on Config.Online as in the no-subscription branch.
			btnChkDemo.Visibility = (cGeneralFunctions.Subscription.ClientId == 1 ? BarItemVisibility.Always : BarItemVisibility.Never);

			// Either of the two reverse-import permissions is enough, but only on an DordaVia
			// subscription.
			btnReverse.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaReverseImport) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDordaViaReversePendingImport)));
			btnFlightData.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecImportTrackTracker));
			btnQuarantine.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowQuarantine));
			btnTransfer.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecTransferAircraftSchedule));
			btnSwapout.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecSwapoutHistory));
			
			// This is the Enabled half of the standard operating procedures button. Its visibility
			// was set from core admin rights above.
			btnStandardOps.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecStandardOperatingProcedures));
			btnProcessIndigoOne.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecProcessIndigoOneData);

			btnClientGroup.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowClientGroup);
			btnAircraftWatch.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecAircraftMaintenance);
			btnObservers.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDisplayObserver);
			btnHidden.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecDisplayHidden);
			// Recomputed with the same expression used earlier, so btnHistory keeps the same final
			// value.
			btnHistory.Enabled = (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecTransactionHistoryTab));
			// Reads rpgShips.Visible, which is assigned above in this method, so this line must
			// stay after that assignment. It also depends on gvFleet already holding rows. With
			// zero rows, the caption falls back to "All Aircraft" even when the ships group is
			// shown.
			btnFilterAllAircraft.Caption = (rpgShips.Visible && gvFleet.RowCount > 0 ? cGeneralFunctions.ResourceString("All Ships") : cGeneralFunctions.ResourceString("All Aircraft"));

			// Schedule commands follow separate permissions. Sync shares the edit permission,
			// print needs mission scheduling access, and viewing the current map needs
			// subscription read.
			btnScheduleAdd.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleAdd);
			btnScheduleEdit.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleEdit);
			btnScheduleSync.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleEdit);
			btnSchedulePrint.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecMissionSchedulingAccess);
			btnScheduleViewCurrentMap.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecSubscriptionRead);
			btnScheduleDelete.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleDelete);
			// The client selector, with its label, is offered only on DordaVia subscriptions.
			lblClient.Visible = cGeneralFunctions.Subscription.IsDordaVia;
			cmbClient.Visible = cGeneralFunctions.Subscription.IsDordaVia;
			// Either viewing or editing downtime is enough to open the downtime command.
			btnAircraftDowntime.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecViewAircraftDowntime) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecEditAircraftDowntime);
			btnContracts.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowMarketingContracts);
			btnProfiles.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecTrackingProfilePriority);
			// Optimize and shrink are hidden in direct data mode and shown otherwise. They are set
			// only on this subscription path.
			btnOptimize.Visibility = Config.DirectDataMode ? BarItemVisibility.Never : BarItemVisibility.Always;
			btnShrink.Visibility = Config.DirectDataMode ? BarItemVisibility.Never : BarItemVisibility.Always;

			// ReadOnly is always the inverse of AllowFocus and AllowEdit, so each column is either
			// fully editable or fully locked. Without the permission, ReadOnly is true and both
			// Allow flags are false.
			gcActualDeparture.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleActualDeparture);
			gcActualDeparture.OptionsColumn.AllowFocus = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleActualDeparture);
			gcActualDeparture.OptionsColumn.AllowEdit = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleActualDeparture);
			gcActualArrival.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleActualArrival);
			gcActualArrival.OptionsColumn.AllowFocus = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleActualArrival);
			gcActualArrival.OptionsColumn.AllowEdit = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleActualArrival);

			// PageEnabled leaves these tabs visible but unusable when a permission is missing. The
			// schedules, flight following and post-flight pages all hinge on the single
			// schedule-edit permission.
			tpgMap.PageEnabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowTabMap);
			tpgSchedules.PageEnabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleEdit);
			tpgFlightFollowing.PageEnabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleEdit);
			tpgPostFlight.PageEnabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecScheduleEdit);
			// The warning page shares its permission with btnMessages, so the two are always
			// enabled or disabled together.
			tpgWarning.PageEnabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eSecShowMessageWarning);
		}
	}
}
