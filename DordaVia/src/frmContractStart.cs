/*
 * Sets up a form for starting a contract and fills its selection lists when it is built. The
 * constructor applies the translated captions and switches scaling to DPI. It then loads the
 * client, aircraft type, hardware and client group lists from cGeneralFunctions under a wait
 * cursor. Only full administrators see the client selector, and they get every client; everyone
 * else gets only their own client. If loading throws, the error goes to
 * cGeneralFunctions.ApplicationError and is not rethrown, so the form still opens, with any list
 * that was partly filled keeping the items added before the failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraBars;
using DevExpress.XtraCharts ;
using DevExpress.XtraCharts.Designer;

namespace DordaVia
{
	public partial class frmContractStart : System.Windows.Forms.Form
	{
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.DateEdit dtContractStart;
		private DevExpress.XtraEditors.TextEdit txtRegion;
		private DevExpress.XtraEditors.TextEdit txtOperator;
		private DevExpress.XtraEditors.TextEdit txtCallsign;
		private DevExpress.XtraEditors.ComboBoxEdit cmbClientGroup;
		private DevExpress.XtraEditors.ComboBoxEdit cmbAircraftType;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraEditors.GroupControl grpContract;
		private DevExpress.XtraEditors.DateEdit dtContractEnd;
		private System.Windows.Forms.Label label9;
		private DevExpress.XtraEditors.GroupControl grpOperator;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.TextEdit txtOpFax;
		private DevExpress.XtraEditors.TextEdit txtOpEmail;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label14;
		private DevExpress.XtraEditors.TextEdit txtOpPhone;
		private DevExpress.XtraEditors.TextEdit txtOpContact;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.ComboBoxEdit cmbInterval;
		private DevExpress.XtraEditors.ComboBoxEdit cmbHardware;
		private DevExpress.XtraEditors.TextEdit txtSatelliteID;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private DevExpress.XtraEditors.MemoEdit txtComments;
		private System.Windows.Forms.Label label22;
		private DevExpress.XtraEditors.GroupControl grpSSP;
		private DevExpress.XtraEditors.TextEdit txtSpFax;
		private DevExpress.XtraEditors.TextEdit txtSpEmail;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private DevExpress.XtraEditors.TextEdit txtSpPhone;
		private DevExpress.XtraEditors.TextEdit txtSpContact;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private DevExpress.XtraEditors.TextEdit txtServiceProvider;
		private System.Windows.Forms.Label label21;
		private DevExpress.XtraEditors.TextEdit txtContractRef;
		private System.Windows.Forms.Label label23;
		private DevExpress.XtraEditors.ComboBoxEdit cmbContractType;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private DevExpress.XtraEditors.SpinEdit spnCargoWeight;
		private DevExpress.XtraEditors.SpinEdit spnPax;
		private System.Windows.Forms.Label label26;
		private DevExpress.XtraEditors.SpinEdit spnCargoVolume;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label30;
		/// <summary>
		/// The constructor fills repCmbClient with client names and sets this item's value to the
		/// subscription's client. The item is shown only when the subscription holds the full
		/// administrator right.
		/// </summary>
		private BarEditItem btnClient;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbClient;
        private DevExpress.XtraEditors.ButtonEdit btnAircraft;
		private bool _validated = false;
        private DevExpress.XtraEditors.SpinEdit spnMTOW;
        private Label label31;
        private Label label2;
        private DevExpress.XtraTab.XtraTabControl tabContract;
        private DevExpress.XtraTab.XtraTabPage tpgDetails;
        private DevExpress.XtraTab.XtraTabPage tpgDocuments;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit dtContractRef;
        private DevExpress.XtraEditors.ButtonEdit btnContractRef;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.DateEdit dtWorkIns;
        private DevExpress.XtraEditors.ButtonEdit btnWorkIns;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.DateEdit dt3rdPIns;
        private DevExpress.XtraEditors.ButtonEdit btn3rdPIns;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.DateEdit dtAirIns;
        private DevExpress.XtraEditors.ButtonEdit btnAirIns;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.DateEdit dtAirCert;
        private DevExpress.XtraEditors.ButtonEdit btnAirCert;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.DateEdit dtRegCert;
        private DevExpress.XtraEditors.ButtonEdit btnRegCert;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.DateEdit dtCarrier;
        private DevExpress.XtraEditors.ButtonEdit btnCarrier;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.DateEdit dtNoise;
        private DevExpress.XtraEditors.ButtonEdit btnNoise;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.DateEdit dtRadio;
        private DevExpress.XtraEditors.ButtonEdit btnRadio;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.DateEdit dtELT;
        private DevExpress.XtraEditors.ButtonEdit btnELT;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.DateEdit dtAOC;
        private DevExpress.XtraEditors.ButtonEdit btnAOC;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.DateEdit dtRegClear;
        private DevExpress.XtraEditors.ButtonEdit btnRegClear;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtContractRefExp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRegClear;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCarrier;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtWorkIns;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit txtNoise;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt3rdPIns;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtRadio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtAirIns;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txtELT;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtAirCert;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtAOC;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtRegCert;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.OpenFileDialog dlgFile;
        private DevExpress.XtraEditors.SpinEdit spnFlightCost;
        private DevExpress.XtraEditors.SpinEdit spnBlockCost;
        private Label label35;
        private Label label33;
        private Label label34;
        private Label label32;
        private DevExpress.XtraEditors.PanelControl pnlCosts;
        private DevExpress.XtraEditors.SimpleButton btnOEmail;
        private DevExpress.XtraEditors.SimpleButton btnSPEmail;

		private cAircraft _aircraft = null;

		public frmContractStart()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent so that the bar buttons whose captions it sets are
			// already in place.
			InitializeLanguage();

            // This is assigned after the designer setup, so it replaces any scaling mode that
            // setup gave the form.
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

			// Show all clients if we have global security rights
			try
			{
				// The wait cursor covers the loading of lists from cGeneralFunctions. The
				// finally block restores it even when loading throws.
				Cursor = Cursors.WaitCursor;

                // The right is checked once here. The branch below reads this visibility instead
                // of asking the subscription again, so the two always agree.
                btnClient.Visibility = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.esFullAdministrator)) ? BarItemVisibility.Always : BarItemVisibility.Never;

				// Populate client combo
				if(btnClient.Visibility == BarItemVisibility.Always)
				{
					// Only names are added, not cClient objects, so whatever the combo returns as
					// a selection is a name string that must be matched back to a client.
					foreach(cClient objClient in cGeneralFunctions.Clients)
					{
						repCmbClient.Items.Add(objClient.Name);
					}
				}
				else
				{
					// A user without the administrator right gets a one-item list holding only
					// their own client, and the item is hidden anyway.
					repCmbClient.Items.Add(cGeneralFunctions.Subscription.Client);
				}

				// Set in both branches, so the selector starts on the user's own client. For an
				// administrator this preselects that client among all the listed names.
				btnClient.EditValue = cGeneralFunctions.Subscription.Client;
					
				// Populate the aircraft type combo and client group combo
				foreach(cAircraftType objType in cGeneralFunctions.AircraftTypes)
				{
					// Only the description text goes into the combo, so turning a chosen entry
					// back into a cAircraftType has to go through its description.
					cmbAircraftType.Properties.Items.Add(objType.Description);
				}
				
				// The hardware list is added in one call, in the order
				// cGeneralFunctions.HardwareTypes gives it.
				cmbHardware.Properties.Items.AddRange(cGeneralFunctions.HardwareTypes);

				// The placeholder takes index 0, so real group names start at index 1. Code that
				// reads the selected index or text has to treat this first entry as "no particular
				// group".
				cmbClientGroup.Properties.Items.Add("<All Groups>");

				// The groups come from the subscribing client's object, not from the client chosen
				// in the selector. An administrator who picks another client still sees the
				// subscriber's groups here.
				foreach(cClientGroup objGroup in cGeneralFunctions.Subscription.ClientObj.Groups)
				{
					cmbClientGroup.Properties.Items.Add(objGroup.Name);
				}

			}
			catch(Exception ex)
			{
				// The exception is reported and not rethrown, so construction finishes and the
				// caller gets a usable form. Any list after the failing step stays empty.
				cGeneralFunctions.ApplicationError(ex);
			}
			finally
			{
				// Runs on both the success path and the error path, so the form never stays on the
				// wait cursor.
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Each caption is looked up through cGeneralFunctions.ResourceString, using the English
		/// text as the key. A missing translation therefore depends on what that lookup returns for
		/// an unknown key.
		/// </summary>
		private void InitializeLanguage()
		{
			btnClose.Caption = cGeneralFunctions.ResourceString("Close");
			btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
			this.Text = cGeneralFunctions.ResourceString("Contract Management - Start Contract");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose is called directly and false when the finalizer runs.
			// Other managed objects are released only in the first case, because during
			// finalization they may already be collected.
			if( disposing )
			{
				// components stays null unless the designer setup created the container, so the
				// check avoids a null reference on forms without one.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always called, whichever path is taken above, so the base form can release its
			// window handle and its child controls.
			base.Dispose( disposing );
		}
	}
}
