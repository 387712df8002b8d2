/*
 * Sets up the report wizard's starting state. The constructor fills the owner, aircraft,
 * report-type and timezone pickers from cGeneralFunctions.Subscription and Preferences, defaults
 * the date range, and then enables or disables the action buttons and the schedule check box
 * according to the subscription's security functions. Every choice reads the shared
 * cGeneralFunctions state at the moment the form is created. The report, subscription-list and
 * client fields hold the objects the wizard works with, and of these only the subscription list is
 * assigned here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Web;
using MailBee.Mime;
using System.Net.NetworkInformation;
using DevExpress.XtraReports.UI;
namespace DordaVia
{
	public partial class frmReportWizard : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnNext;
		private DevExpress.XtraEditors.SimpleButton btnPrevious;
		private DevExpress.XtraEditors.ComboBoxEdit cmbReportType;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ComboBoxEdit cmbSubReport;
		private DevExpress.XtraEditors.LabelControl lblSubReport;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.MemoEdit txtEmail;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ComboBoxEdit cmbTimezone;
		private DevExpress.XtraEditors.ComboBoxEdit cmbStart;
		private DevExpress.XtraEditors.ComboBoxEdit cmbWindow;
		private DevExpress.XtraEditors.ComboBoxEdit cmbTime;
		private DevExpress.XtraEditors.ComboBoxEdit cmbDistance;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.CheckEdit chkRouteMap;
		private DevExpress.XtraEditors.CheckEdit chkLocations;
		private DevExpress.XtraEditors.CheckEdit chkGPS;
		private DevExpress.XtraEditors.CheckEdit chkAirframeCycle;
		private DevExpress.XtraEditors.CheckEdit chkEngineCycle;
		private DevExpress.XtraEditors.CheckEdit chkTakeoff;
		private DevExpress.XtraEditors.CheckEdit chkBlock;
		private DevExpress.XtraEditors.CheckEdit chkDoors;
		private DevExpress.XtraEditors.CheckEdit chkEngine;
		private DevExpress.XtraEditors.CheckEdit chkMaster;
		private System.Windows.Forms.Label lblTakeoff;
		private System.Windows.Forms.Label lblBlock;
		private System.Windows.Forms.Label lblMaster;
		private DevExpress.XtraEditors.SimpleButton btnPreview;
		private DevExpress.XtraEditors.SimpleButton btnPrint;
		private DevExpress.XtraEditors.SimpleButton btnEmail;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.PanelControl pnlScheduleOptions;
		private DevExpress.XtraEditors.CheckEdit chkScheduled;
		private DevExpress.XtraEditors.TimeEdit tmeScheduled;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ComboBoxEdit cmbFrequency;
		private DevExpress.XtraEditors.DateEdit dteScheduled;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.DateEdit dteNextRun;
		private DevExpress.XtraEditors.TimeEdit tmeNextRun;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl lblEstimate;
		private DevExpress.XtraTab.XtraTabControl tabReport;
		private DevExpress.XtraTab.XtraTabPage tpgDetails;
		private DevExpress.XtraTab.XtraTabPage tpgColumns;
		private DevExpress.XtraTab.XtraTabPage tpgOptions;
		private DevExpress.XtraTab.XtraTabPage tpgFleet;
		private DevExpress.XtraTab.XtraTabPage tpgEmail;
		private DevExpress.XtraTab.XtraTabPage tpgSchedule;
		private DevExpress.XtraEditors.ComboBoxEdit cmbSubscription;
		private DevExpress.XtraEditors.LabelControl lblOwner;
		private DevExpress.XtraEditors.TextEdit txtReportName;
		private DevExpress.XtraEditors.LabelControl lblReportName;
		private DevExpress.XtraEditors.ComboBoxEdit cmbClient;
		private DevExpress.XtraEditors.ComboBoxEdit cmbClientGroup;
		private DevExpress.XtraEditors.ComboBoxEdit cmbUser;
		private DevExpress.XtraEditors.RadioGroup rgReportLevel;
		private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
		private DevExpress.XtraEditors.LabelControl lblAircraft;
		private DevExpress.XtraEditors.SpinEdit spnDays;
		private DevExpress.XtraEditors.LabelControl lblDays;
		private DevExpress.XtraEditors.TimeEdit tmeEnd;
		private DevExpress.XtraEditors.DateEdit dteEnd;
		private DevExpress.XtraEditors.TimeEdit tmeStart;
		private DevExpress.XtraEditors.LabelControl lblFrom;
		private DevExpress.XtraEditors.DateEdit dteStart;
		private DevExpress.XtraEditors.LabelControl lblTo;
		private DevExpress.XtraEditors.RadioGroup rgDate;
		private DevExpress.XtraEditors.LabelControl lblClientGroup;
		private DevExpress.XtraEditors.LabelControl lblClient;
		private DevExpress.XtraEditors.PanelControl pnlOptions;
		private DevExpress.XtraEditors.SimpleButton btnEmailList;

		//report and subscription objects
		private cReport _report = null;
		private cSubscriptions _subs = null;
		private cClient _client = null;

		/// <summary>
		/// Builds the controls first, because every later step writes into the combos, editors and
		/// buttons that InitializeComponent creates. It then populates the lists and applies the
		/// permission gates in a fixed sequence, and the last assignment to each control's Enabled
		/// state is the one that takes effect.
		/// </summary>
		public frmReportWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Assigned after InitializeComponent, so it replaces whatever scaling mode the
			// designer code set and the form scales with screen DPI instead.
			this.AutoScaleMode = AutoScaleMode.Dpi;

			//if dordavia, allow subscriptions to be specified
			if (cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.BusinessAdmin))
			{
				// _subs is only created for a business admin on an DordaVia subscription. In every
				// other case it stays null and the owner controls stay as the designer left them.
				_subs = new cSubscriptions(true);
				lblOwner.Visible = true;
				cmbSubscription.Visible = true;
				foreach (cSubscription Sub in _subs)
				{
					// Each entry shows the subscription's name followed by its logon in
					// parentheses, so Name "North" and Logon "n1" appear as "North (n1)". Entries
					// are appended in the order _subs enumerates them.
					cmbSubscription.Properties.Items.Add(Sub.Name + " (" + Sub.Logon + ")");
				}
			}

			// The aircraft list is filled for every user without any security check. Each entry is
			// the map registration followed by the type in brackets, so "ABC" of type "B200"
			// appears as "ABC [B200]".
			foreach (cAircraft Ac in cGeneralFunctions.Subscription.Fleet)
			{
				cmbAircraft.Properties.Items.Add(Ac.MapRegistration + " [" + Ac.AircraftType + "]");
			}

			// The two report types on this line and the next are always added. The others are
			// appended in a fixed order, and only when their security function is present, so the
			// position of a type among these entries depends on permissions. With Alerts but no
			// Airtime, for example, "Alert Reports" is the third entry added.
			cmbReportType.Properties.Items.Add("Aircraft Reports");
			cmbReportType.Properties.Items.Add("Fleet Reports");
			if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Airtime))
				cmbReportType.Properties.Items.Add("Airtime Reports");
			if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Alerts))
				cmbReportType.Properties.Items.Add("Alert Reports");
			if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Geofence))
				cmbReportType.Properties.Items.Add("Geofence Reports");
			// Administrative reports are offered on any DordaVia subscription, without the
			// BusinessAdmin check that the owner list requires.
			if (cGeneralFunctions.Subscription.IsDordaVia)
				cmbReportType.Properties.Items.Add("Administrative Reports");

			// SetTimezone receives the combo only after PopulateTimezone has filled it, and it is
			// then given the user's saved TimezoneAdjustment from Preferences.
			cGeneralFunctions.PopulateTimezone(ref cmbTimezone);
			// The start and end pickers all take the same value, one day before
			// cGeneralFunctions.Today(), so the date range begins as that single point in time
			// until the user edits it. The time editors are given the full date value, and only
			// their time part is shown.
			dteStart.DateTime = cGeneralFunctions.Today().AddDays(-1);
			tmeStart.Time = cGeneralFunctions.Today().AddDays(-1);
			dteEnd.DateTime = cGeneralFunctions.Today().AddDays(-1);
			tmeEnd.Time = cGeneralFunctions.Today().AddDays(-1);
			chkScheduled.Enabled = !cGeneralFunctions.DemoMode;
			cGeneralFunctions.SetTimezone(cGeneralFunctions.Preferences.TimezoneAdjustment, ref cmbTimezone);

			//set enabled status of email/save buttons based on subscription
			//don't allow schedule unless you have viewuser login - there is full access functionality
			btnEmail.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledReports);
			// Email, Preview and Print share the ScheduledReports permission, so these three are
			// always enabled or disabled together.
			btnPreview.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledReports);
			btnPrint.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ScheduledReports);
			// Save is gated on the Reports permission instead, so it can be enabled while Email,
			// Preview and Print are disabled, or the other way round.
			btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Reports);
			// This runs after the DemoMode assignment above, so it repeats the DemoMode condition
			// alongside the ViewUser permission when deciding whether chkScheduled ends up enabled.
			chkScheduled.Enabled = !cGeneralFunctions.DemoMode && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewUser);
		}
	}
}
