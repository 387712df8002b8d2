/*
 * A Windows Forms dialog for setting up a device's tracking, block, takeoff, landing and voltage
 * options, its eight digital and two analog inputs, message grids, and firmware and USB transfer.
 * The constructor builds the controls, fills the input-type combo boxes and decides once whether
 * the suspend bar button is shown, based on the subscription. GetFirmwareVersion asks a web
 * service for the current firmware row for the subscription key. It shows those versions in the
 * "configured" text boxes and copies the versions and file names into the shared _aircraft object
 * and its Configuration. Dispose releases the designer's component container and then the form
 * itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Runtime.InteropServices;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DordaVia
{
    /// <summary>
    /// The frmConfigureIndigoOne form.
    /// This form is used to manage the configuration of IndigoOne devices.
    /// </summary>
    public partial class frmConfigureIndigoOne : Form
    {
        /// <summary>
        /// Designer fields for the form's bars, tabs, editors, grids and labels. The constructor
        /// touches them only after InitializeComponent, so they must not be read earlier.
        /// </summary>
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Container whose contents Dispose releases. It stays null when the form has no designer
        /// components that need it, which is why Dispose checks for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BarButtonItem btnSave;
        private CheckEdit chkTracking;
        private CheckEdit chkTakeoff;
        private CheckEdit chkBlock;
        private CheckEdit chkPower;
        private CheckEdit chkPilotPIN;
        private CheckEdit chkLowVoltage;
        private Label lblTracking1;
        private SpinEdit spnBlockStart;
        private Label lblBlock2;
        private SpinEdit spnTracking;
        private Label lblBlock1;
        private Label lblTracking2;
        private SpinEdit spnBlockEnd;
        private Label lblBlock4;
        private SpinEdit spnLanding;
        private Label lblLanding2;
        private SpinEdit spnMinVolt;
        private Label lblMinVolt2;
        private SpinEdit spnTakeoff;
        private Label lblTakeoff2;
        private Label lblLanding1;
        private Label lblMinVolt1;
        private Label lblTakeoff1;
        private XtraTabControl tctlPages;
        private XtraTabPage tabSettings;
        private XtraTabPage tabMessages;
        private PictureBox pctIndigo;
        private SimpleButton btnRestore;
        private Label lblBlock3;
        private Label label1;
        private PictureBox pictureBox2;
        private ComboBoxEdit cmbService;
        private XtraTabControl tctMessages;
        private XtraTabPage tabStandard;
        private XtraTabPage tabCustom;
        private XtraTabPage tabAll;
        private GridControl grdAll;
        private GridView gvAll;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private Label lblFocus;
        private GridControl grdStandard;
        private GridView gvStandard;
        private GridColumn gridColumn4;
        private GridControl grdCustom;
        private GridView gvCustom;
        private GridColumn gridColumn8;
        private SimpleButton btnUpdate;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private OpenFileDialog dlgFirmware;
        private RepositoryItemImageComboBox repCmbUSB;
        private CheckEdit chkEngine;
        private CheckEdit chkWOW;
        private CheckEdit chkDisable;
        private GridColumn gcEmail;
        private GridColumn gcMobile;
        private RepositoryItemMemoExEdit repLists;
        private CheckEdit chkAudio;
        private GridColumn gridColumn3;
        private RepositoryItemButtonEdit repBtnRemove;
        private XtraTabPage tabSettingsNew;
        private SimpleButton btnUpdateNew;
        private SimpleButton btnRestoreNew;
        private ComboBoxEdit cmbDigital1Type;
        private ComboBoxEdit cmbDigital8Type;
        private ComboBoxEdit cmbDigital4Type;
        private ComboBoxEdit cmbDigital6Type;
        private ComboBoxEdit cmbDigital7Type;
        private ComboBoxEdit cmbDigital2Type;
        private ComboBoxEdit cmbDigital5Type;
        private ComboBoxEdit cmbDigital3Type;
        private Label label26;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private ComboBoxEdit cmbDigital8Action;
        private ComboBoxEdit cmbDigital7Action;
        private ComboBoxEdit cmbDigital6Action;
        private ComboBoxEdit cmbDigital5Action;
        private ComboBoxEdit cmbDigital4Action;
        private ComboBoxEdit cmbDigital3Action;
        private ComboBoxEdit cmbDigital2Action;
        private ComboBoxEdit cmbDigital1Action;
        private ComboBoxEdit cmbAnalog2Type;
        private ComboBoxEdit cmbAnalog1Type;
        private ComboBoxEdit cmbAnalog1Action;
        private ComboBoxEdit cmbAnalog2Action;
        private SpinEdit spnAnalog2TriggerMin;
        private SpinEdit spnAnalog1TriggerMin;
        private Label label35;
        private Label label34;
        private Label label39;
        private Label label38;
        private SpinEdit spnAnalog2TriggerMax;
        private SpinEdit spnAnalog1TriggerMax;
        private XtraTabControl tctlNewSettings;
        private XtraTabPage tabNewGeneral;
        private XtraTabPage tabNewInputs;
        private CheckEdit chkDisableNew;
        private CheckEdit chkAudioNew;
        private SpinEdit spnLandingNew;
        private SpinEdit spnBlockEndNew;
        private Label label11;
        private Label label12;
        private CheckEdit chkPilotPINNew;
        private Label label14;
        private Label label15;
        private SpinEdit spnMinVoltNew;
        private Label label17;
        private Label label18;
        private Label label19;
        private SpinEdit spnTrackingNew;
        private Label label21;
        private SpinEdit spnTakeoffNew;
        private Label label22;
        private Label label23;
        private Label label41;
        private SpinEdit spnBlockStartNew;
        private Label label42;
        private Label label44;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private ComboBoxEdit cmbServiceNew;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private TextEdit textEdit8;
        private TextEdit textEdit7;
        private TextEdit textEdit6;
        private TextEdit textEdit5;
        private TextEdit textEdit4;
        private TextEdit textEdit3;
        private TextEdit textEdit2;
        private TextEdit textEdit1;
        private TextEdit textEdit10;
        private TextEdit textEdit9;
        private TextEdit txtTextSpeed;
        private TrackBarControl tkbTextSpeed;
        private Label label9;
        private Label lblDigital8;
        private Label lblDigital7;
        private Label lblDigital6;
        private Label lblDigital5;
        private Label lblDigital4;
        private Label lblDigital3;
        private Label lblDigital2;
        private Label lblDigital1;
        private ComboBoxEdit cmbTakeoff;
        private Label label48;
        private Label label46;
        private Label label43;
        private Label label24;
        private ComboBoxEdit cmbVoltage;
        private ComboBoxEdit cmbPower;
        private ComboBoxEdit cmbBlock;
        private GroupControl groupControl3;
        private CheckEdit chkTrackingNew;
        private ComboBoxEdit cmbDigital1State;
        private ComboBoxEdit cmbDigital2State;
        private ComboBoxEdit cmbDigital3State;
        private ComboBoxEdit cmbDigital4State;
        private ComboBoxEdit cmbDigital5State;
        private ComboBoxEdit cmbDigital6State;
        private ComboBoxEdit cmbDigital7State;
        private ComboBoxEdit cmbDigital8State;
        private ComboBoxEdit cmbAnalog1Instrument;
        private ComboBoxEdit cmbAnalog2Instrument;
        private PopupMenu popMenu;
        private CheckEdit chkDuplicates;
        private GridColumn gcDuplicate;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private XtraTabPage tabUSB;
        private SimpleButton btnFirmware;
        private GroupBox groupBox2;
        private TextEdit txtModemConfigured;
        private TextEdit txtDisplayConfigured;
        private TextEdit txtMainboardConfigured;
        private Label label2;
        private Label label5;
        private Label label7;
        private GroupBox groupBox1;
        private TextEdit txtModemRunning;
        private TextEdit txtDisplayRunning;
        private TextEdit txtMainboardRunning;
        private Label label6;
        private Label label8;
        private Label label16;
        private RadioGroup rgUSB;
        private Label label13;
        private GroupControl gpFirmware;
        private DateEdit dtEnd;
        private DateEdit dtStart;
        private Label label4;
        private CheckEdit chkClear;
        private CheckEdit chkDownloadBetween;
        private CheckEdit chkNoDownload;
        private CheckEdit chkDownloadAll;
        private GroupControl gpDownload;
        private SimpleButton btnRefresh;
        private SimpleButton btnUSB;
        private BarButtonItem btnSuspend;
        private ComboBoxEdit cmbUSB;

        /// <summary>
        /// The aircraft the firmware details are written to. It and its Configuration must be
        /// non-null before GetFirmwareVersion runs. Otherwise the first write to it throws after
        /// the text boxes were already filled, and the error goes to ApplicationError.
        /// </summary>
        private cAircraftMaint _aircraft;
        /// <summary>
        /// Per-aircraft objects held by the form, of the same cAircraftDBs type. The shown methods
        /// do not read them.
        /// </summary>
        private cFactorySetting _factorySetting;
        private cAircraftDBs _system;
        private cAircraftDBs _standard;
        private cAircraftDBs _custom;
        /// <summary>
        /// Finds a top-level window by its class name and window name
        /// </summary>
        [DllImport("USER32.DLL")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Brings the given window to the foreground
        /// </summary>
        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        private void InitializeLanguage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public frmConfigureIndigoOne()
        {
            // Must run first: every later line in the constructor uses a control that exists only
            // after this call, such as dlgFirmware, the digital and analog combos, and btnSuspend.
            InitializeComponent();

            InitializeLanguage();
            // Set after InitializeComponent, so it replaces any scaling mode chosen there.
            // Controls then scale with the screen DPI rather than the font.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            dlgFirmware.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();

            // Runs during construction, before the input combos are filled, so USB drive lookup
            // happens every time the form is created.
            FetchUSBDrives();

            // Each of the eight digital input type combos gets its choices from the same helper,
            // so all digital inputs offer an identical list. Adding a ninth input needs another
            // call here.
            cGeneralFunctions.PopulateDigitals(cmbDigital8Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital7Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital6Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital5Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital4Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital3Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital2Type);
            cGeneralFunctions.PopulateDigitals(cmbDigital1Type);

            // Only the two analog input type combos use PopulateAnalogs. Their action, trigger and
            // instrument controls are not filled in the constructor.
            cGeneralFunctions.PopulateAnalogs(cmbAnalog1Type);
            cGeneralFunctions.PopulateAnalogs(cmbAnalog2Type);

            #region subscription
            // Decided once, at construction. A subscription change while the form is open does not
            // show or hide the button until a new form is created. Never hides the item entirely,
            // rather than just disabling it.
            if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Suspend))
            {
                btnSuspend.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnSuspend.Visibility = BarItemVisibility.Never;
            }
            #endregion

        }

        /// <summary>
        /// Fetches the current firmware versions from the web service and applies them to the aircraft
        /// </summary>
        /// <param name="o"></param>
        private void GetFirmwareVersion(Object o)
        {
            // Wraps a blocking web call. Any failure in the fetch, XML parsing or attribute access
            // ends up in the catch, and the finally block undoes the busy state either way.
            try
            {
                // Busy cursor and disabled firmware button stop a second request while this one is
                // running. Both go through form-aware helpers, not direct property sets.
                cGeneralFunctions.SetFormCursor(this, Cursors.WaitCursor);
                cGeneralFunctions.SetButtonEnabled(this, btnFirmware, false);

                XmlDocument xml = new XmlDocument();
                // The web service is keyed by the subscription key and returns XML as a string. An
                // empty or malformed reply makes LoadXml throw XmlException, which the catch
                // reports.
                String data = ApexServices.WS.fetchFirmware(cGeneralFunctions.Subscription.Key);
                xml.LoadXml(data);

                // Only the first "row" child directly under the root element is used; any further
                // rows are ignored. If there is no such row, nothing on screen or on _aircraft
                // changes and no error is raised.
                XmlNode xNode = xml.DocumentElement.SelectSingleNode("row");
                if (xNode != null)
                {

                    // Mainboard and display both show Version_Number; the modem shows its own
                    // Modem_Version. A missing attribute makes the indexer return null, so .Value
                    // throws and the remaining fields below are left unchanged.
                    cGeneralFunctions.SetText(txtMainboardConfigured, xNode.Attributes["Version_Number"].Value);
                    cGeneralFunctions.SetText(txtDisplayConfigured, xNode.Attributes["Version_Number"].Value);
                    cGeneralFunctions.SetText(txtModemConfigured, xNode.Attributes["Modem_Version"].Value);

                    // Display versions use Version_Number, while file names come from separate
                    // attributes. For example, a row with Version_Number="2.1" and
                    // Mainboard_Version="main21.bin" gives MainFirmware "2.1" and
                    // MainFirmwareFilename "main21.bin". The same versions are then also stored in
                    // _aircraft.Configuration, so both copies agree after a successful fetch.
                    _aircraft.MainFirmware = xNode.Attributes["Version_Number"].Value;
                    _aircraft.DisplayFirmware = xNode.Attributes["Version_Number"].Value;
                    _aircraft.MainFirmwareFilename = xNode.Attributes["Mainboard_Version"].Value;
                    _aircraft.DisplayFirmwareFilename = xNode.Attributes["Display_Version"].Value;
                    _aircraft.ModemFirmware = xNode.Attributes["Modem_Version"].Value;
                    _aircraft.Configuration.MainFirmware = xNode.Attributes["Version_Number"].Value;
                    _aircraft.Configuration.DisplayFirmware = xNode.Attributes["Version_Number"].Value;
                    _aircraft.Configuration.ModemFirmware = xNode.Attributes["Modem_Version"].Value;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared handler rather than rethrown, so the
                // caller never sees an exception from this method.
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                // Runs on success and on every failure path, including an early throw from
                // fetchFirmware, so the cursor and button are never left in the busy state.
                cGeneralFunctions.SetFormCursor(this, Cursors.Default);
                cGeneralFunctions.SetButtonEnabled(this, btnFirmware, true);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose(); on a finalizer call, managed
            // objects such as components must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when components is null, so the form's own window and control
            // resources are released.
            base.Dispose(disposing);
        }


    }
}
