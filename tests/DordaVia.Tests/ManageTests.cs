using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static DordaVia.Tests.SessionTests;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class ManageTests
    {
        public ManageTests(StandIns pStandIns)
        {
            SessionTests.LogIn("admin", "admin");
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        private static void Select(ComboBoxEdit pCombo, string pStartsWith)
        {
            pCombo.SelectedIndex = pCombo.Properties.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith(pStartsWith));
        }

        private static cAircraftMaint Maint(string pRegistration)
        {
            return new cAircraftMaint(new cAircraft(pRegistration, false).AircraftId, "");
        }

        // Manage ▸ Fleet Details ▸ Add, as the maker's staff (the only ones offered it) fill it in.
        internal static string AddAircraft(string pRegistration, string pClient = "DordaVia")
        {
            SessionTests.LogIn("staff", "admin");
            frmAircraftAdd form = new frmAircraftAdd { Aircraft = new cAircraftMaint() };
            form.Show();
            Field<Control>(form, "txtRegistration").Text = pRegistration;
            Select(Field<ComboBoxEdit>(form, "cmbClient"), pClient);
            Select(Field<ComboBoxEdit>(form, "cmbAircraftType"), "Cessna");
            Select(Field<ComboBoxEdit>(form, "cmbHardwareType"), "Manual");
            Select(Field<ComboBoxEdit>(form, "cmbAirtimeChannel"), "");
            Field<Control>(form, "txtSatelliteId").Text = "T4-" + pRegistration;
            Field<Control>(form, "txtHardwareSerial").Text = "SN-" + pRegistration;
            Select(Field<ComboBoxEdit>(form, "cmbInterval"), "");
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            return messages;
        }

        /// <summary>Manage ▸ Clients ▸ Billing: a client's first billing details, saved and changed again, are one record read back as last saved.</summary>
        [Fact]
        public void FirstBillingDetailsOfAClientAreStored()
        {
            int clientId = cGeneralFunctions.Subscription.ClientId;
            cClientBilling billing = new cClient(clientId, "").BillingDetails;
            billing.Company = "Stand-in Aviation Pty Ltd";
            billing.Persist("");
            billing.Company = "Stand-in Aviation Holdings";
            billing.Persist("");
            Assert.Equal("Stand-in Aviation Holdings", new cClientBilling(clientId, "").Company);
        }

        /// <summary>Manage ▸ Aircraft Types: a new type saved from the list is there when the list is loaded again.</summary>
        [Fact]
        public void NewAircraftTypeIsStoredAndListedAgain()
        {
            cAircraftTypes types = new cAircraftTypes();
            cAircraftType type = (cAircraftType)((IBindingList)types).AddNew();
            type.Description = "Airbus H125";
            types.Persist("");
            Assert.Contains("Airbus H125", new cAircraftTypes().Cast<cAircraftType>().Select(t => t.Description));
        }

        /// <summary>Manage ▸ Aircraft Types: the list shows each type's ICAO code.</summary>
        [Fact]
        public void AircraftTypeListShowsIcaoCodes()
        {
            frmAircraftTypes form = new frmAircraftTypes();
            form.Show();
            string[] codes = Enumerable.Range(0, form.gvAircraftTypes.RowCount).Select(i => Convert.ToString(form.gvAircraftTypes.GetRowCellValue(i, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "gcICAOCode")))).ToArray();
            form.Close();
            Assert.Contains("C208", codes);
        }

        /// <summary>Manage ▸ Clients: the own client renamed in the list is stored under its new name, which its aircraft carry too, as the contract form reads it, and its airtime and purchases as History and Payment Recon read them (then named back).</summary>
        [Fact]
        public void RenamedClientIsStored()
        {
            frmClients form = new frmClients();
            form.Show();
            cClient client = Field<cClients>(form, "_clients").Cast<cClient>().Single();
            string name = client.Name;
            client.Name = "T4 Renamed Aviation";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            cClient stored = new cClient(client.Id, "");
            string storedName = stored.Name;
            string aircraftClient = new cAircraft("VH-DVA", false).Client;
            string airtimeClient = new cClientAirtimes("", client.Id).Cast<cClientAirtime>().First().Client;
            string purchaseClient = new cPaymentRecons("", eReconSearchType.Client, client.Id, DateTime.Today, true).Cast<cPaymentRecon>().First().Client;
            stored.Name = name;
            stored.Persist("");
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal("T4 Renamed Aviation", storedName);
            Assert.Equal("T4 Renamed Aviation", aircraftClient);
            Assert.Equal("T4 Renamed Aviation", airtimeClient);
            Assert.Equal("T4 Renamed Aviation", purchaseClient);
        }

        /// <summary>Manage ▸ Client Groups: a group added and saved is listed for the client; deleted, it is gone.</summary>
        [Fact]
        public void NewClientGroupIsStoredAndDeleted()
        {
            frmClientGroups form = new frmClientGroups();
            form.Show();
            SessionTests.Click(form, "btnAdd_Click");
            cClientGroups groups = Field<cClientGroups>(form, "_groups");
            groups.Cast<cClientGroup>().Last().Name = "T4 Group";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            Func<string[]> listed = () => new cClientGroups(cGeneralFunctions.Subscription.ClientObj, "").Cast<cClientGroup>().Select(g => g.Name).ToArray();
            Assert.Contains("T4 Group", listed());
            DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvGroups");
            view.FocusedRowHandle = Field<cClientGroups>(form, "_groups").Cast<cClientGroup>().ToList().FindIndex(g => g.Name == "T4 Group");
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnDelete_Click"), "Yes");
            form.Close();
            Assert.Contains("Your changes have been saved", messages);
            Assert.DoesNotContain("T4 Group", listed());
        }

        /// <summary>Manage ▸ Client Groups: a group without a name is refused with the form's message.</summary>
        [Fact]
        public void UnnamedClientGroupIsRefused()
        {
            frmClientGroups form = new frmClientGroups();
            form.Show();
            SessionTests.Click(form, "btnAdd_Click");
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnClose_Click"), "Yes");
            Assert.Contains("Every group needs a name.", messages);
            Assert.DoesNotContain("", new cClientGroups(cGeneralFunctions.Subscription.ClientObj, "").Cast<cClientGroup>().Select(g => g.Name));
        }

        /// <summary>Contracts ▸ Contract Details: a licensed aircraft's contract saved from the form is stored.</summary>
        [Fact]
        public void ContractDetailsAreStored()
        {
            frmContractStart form = new frmContractStart();
            form.Show();
            form.Aircraft = Aircraft("VH-DVA");
            SessionTests.Click(form, "btnAircraft_ButtonClick");
            Field<DateEdit>(form, "dtContractStart").DateTime = DateTime.Today.AddDays(-10);
            Field<Control>(form, "txtContractRef").Text = "T4-CONTRACT";
            EnterParties(form);
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "Yes", "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal("T4-CONTRACT", new cAircraft("VH-DVA", false).Contract.Reference);
        }

        /// <summary>Contracts ▸ Contract Details: a contract with an uploaded contract reference document shows and keeps its own reference, with the uploader beside the document.</summary>
        [Fact]
        public void ContractReferenceIsKeptBesideItsUploadedDocument()
        {
            cAircraft aircraft = new cAircraft("VH-DVA", false);
            if (aircraft.Contract.Id == 0) { aircraft.Contract.StartDate = DateTime.Today.AddDays(-10); aircraft.Contract.Persist(); }
            aircraft.Contract.Reference = "T4-REFERENCE";
            aircraft.Contract.ContractReference = new cClientFile { FileType = eFileType.Contract, ExternalName = "T4 contract.pdf", InternalName = Guid.NewGuid().ToString(), UploadedBy = "admin", ExpiryDate = DateTime.Today.AddYears(1), DateUploaded = DateTime.UtcNow, State = eState.New };
            aircraft.Contract.Persist();
            frmContractStart form = new frmContractStart();
            form.Show();
            form.Aircraft = Aircraft("VH-DVA");
            SessionTests.Click(form, "btnAircraft_ButtonClick");
            string shown = Field<Control>(form, "txtContractRef").Text, uploader = Field<Control>(form, "txtContractRefExp").Text;
            EnterParties(form);
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "Yes", "OK");
            form.Close();
            cAircraftContract stored = new cAircraft("VH-DVA", false).Contract;
            ApexServices.WS.eraseClientFile(cGeneralFunctions.Subscription.Key, stored.ContractReference.FileId, stored.ContractReference.InternalName);
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal("T4-REFERENCE", shown);
            Assert.Equal("admin", uploader);
            Assert.Equal("T4-REFERENCE", stored.Reference);
        }

        private static void EnterParties(frmContractStart form)
        {
            Field<Control>(form, "txtOperator").Text = "T4 Operator";
            Field<Control>(form, "txtOpContact").Text = "T4 Contact";
            Field<Control>(form, "txtOpPhone").Text = "0700000000";
            Field<Control>(form, "txtServiceProvider").Text = "T4 Provider";
            Field<Control>(form, "txtSpContact").Text = "T4 SP Contact";
            Field<Control>(form, "txtSpEmail").Text = "sp@t4.example";
        }

        /// <summary>Contracts ▸ Contract Details: a new registration confirmed on the form is stored as an aircraft of the type and interval chosen, with the contract's type.</summary>
        [Fact]
        public void ContractOfANewAircraftIsStored()
        {
            SessionTests.LogIn("staff", "admin");
            frmContractStart form = new frmContractStart();
            form.Show();
            Field<Control>(form, "btnAircraft").Text = "VH-V5C";
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnAircraft_ButtonClick"), "OK");
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnAircraft_Validating", new CancelEventArgs()), "Yes");
            Select(Field<ComboBoxEdit>(form, "cmbAircraftType"), "Bell");
            Select(Field<ComboBoxEdit>(form, "cmbHardware"), "Indigo One");
            Select(Field<ComboBoxEdit>(form, "cmbInterval"), "6 sec");
            Select(Field<ComboBoxEdit>(form, "cmbContractType"), "Cargo Only");
            Field<Control>(form, "txtSatelliteID").Text = "T4-V5C";
            Field<DateEdit>(form, "dtContractStart").DateTime = DateTime.Today;
            EnterParties(form);
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK", "OK");
            // The form refetches the new, unlicensed aircraft on save and again as it closes, saying so each time.
            SessionTests.AnswerMessageBox(form.Close, "OK");
            cAircraft aircraft = new cAircraft("VH-V5C", false);
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal("Bell 407", aircraft.AircraftType);
            Assert.Equal("6 sec", aircraft.ReportingIntervalStr);
            Assert.Equal("Cargo Only", aircraft.Contract.ContractType);
        }

        /// <summary>Contracts ▸ Contract Details ▸ Documents: an uploaded document is kept with the contract and its contents; deleted, it is gone.</summary>
        [Fact]
        public void ContractDocumentIsUploadedAndDeleted()
        {
            string file = Path.Combine(StandIns.Temp("doc"), "T4 licence.pdf");
            File.WriteAllText(file, "%PDF-1.4 T4");
            cAircraft aircraft = new cAircraft("VH-DVB", false);
            if (aircraft.Contract.Id == 0) { aircraft.Contract.StartDate = DateTime.Today; aircraft.Contract.Persist(); }
            cClientFile document = new cClientFile { FileType = eFileType.Contract, ExternalName = "T4 licence.pdf", InternalName = Guid.NewGuid().ToString(), UploadedBy = "admin", ExpiryDate = DateTime.Today.AddYears(1), DateUploaded = DateTime.UtcNow, State = eState.New };
            aircraft.Contract.RadioLicense = document;
            aircraft.Contract.Persist();
            document.UploadFileContents(file);
            cClientFile stored = new cAircraft("VH-DVB", false).Contract.RadioLicense;
            string copy = Path.Combine(Path.GetDirectoryName(file), "copy.pdf");
            stored.DownloadFileContents(copy);
            Assert.Equal("T4 licence.pdf", stored.ExternalName);
            Assert.Equal("%PDF-1.4 T4", File.ReadAllText(copy));
            ApexServices.WS.eraseClientFile(cGeneralFunctions.Subscription.Key, stored.FileId, stored.InternalName);
            Assert.Null(new cAircraft("VH-DVB", false).Contract.RadioLicense);
        }

        /// <summary>Contracts ▸ End Contract: the chosen aircraft's contract is stored with the end date and reason.</summary>
        [Fact]
        public void EndedContractKeepsEndDateAndReason()
        {
            cAircraft aircraft = new cAircraft("VH-DVB", false);
            if (aircraft.Contract.Id == 0) { aircraft.Contract.StartDate = DateTime.Today.AddDays(-30); aircraft.Contract.Persist(); }
            cGeneralFunctions.Subscription.Fleet = null;
            frmContractEnd form = new frmContractEnd { Aircraft = Aircraft("VH-DVB") };
            Field<DateEdit>(form, "dtEndDate").DateTime = DateTime.Today.AddDays(5);
            Field<Control>(form, "txtReason").Text = "T4 ended";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            cAircraftContract contract = new cAircraft("VH-DVB", false).Contract;
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal(DateTime.Today.AddDays(5), contract.EndDate.Date);
            Assert.Contains("T4 ended", contract.Comments);
        }

        /// <summary>Contracts ▸ Contract Details: a block cost of eight digits is stored and read back to the cent.</summary>
        [Fact]
        public void ContractCostIsReadBackToTheCent()
        {
            cAircraft aircraft = new cAircraft("VH-DVB", false);
            if (aircraft.Contract.Id == 0) { aircraft.Contract.StartDate = DateTime.Today.AddDays(-30); aircraft.Contract.Persist(); }
            aircraft.Contract.BlockCost = 123456.78m;
            aircraft.Contract.Persist();
            Assert.Equal(123456.78m, new cAircraft("VH-DVB", false).Contract.BlockCost);
        }

        /// <summary>Fleet ▸ Downtime: a downtime entered for an aircraft is listed; deleted, it is gone.</summary>
        [Fact]
        public void NewDowntimeIsListedAndDeleted()
        {
            frmAircraftDowntime list = new frmAircraftDowntime();
            list.Show();
            frmAircraftDowntimeItem form = new frmAircraftDowntimeItem { AircraftDowntime = new cAircraftDowntime() };
            Select(Field<ComboBoxEdit>(form, "cmbAircraft"), "VH-DVA");
            Field<Control>(form, "txtReason").Text = "T4 engine change";
            SessionTests.Click(form, "btnSave_Click");
            list.Close();
            cAircraftDowntime stored = new cAircraftDowntimes().Cast<cAircraftDowntime>().Single(d => d.Reason == "T4 engine change");
            Assert.Equal(DateTime.Today, stored.StartDate.Date);
            stored.State = eState.Deleted;
            stored.Persist();
            Assert.DoesNotContain("T4 engine change", new cAircraftDowntimes().Cast<cAircraftDowntime>().Select(d => d.Reason));
        }

        /// <summary>Fleet ▸ Downtime: no aircraft, or an end before the start, is refused with the form's message.</summary>
        [Theory]
        [InlineData("", 0, "Please select an aircraft.")]
        [InlineData("VH-DVA", -1, "The end date cannot be before the start date.")]
        public void InvalidDowntimeIsRefused(string pAircraft, int pEndDays, string pMessage)
        {
            frmAircraftDowntimeItem form = new frmAircraftDowntimeItem { AircraftDowntime = new cAircraftDowntime() };
            if (pAircraft != "") Select(Field<ComboBoxEdit>(form, "cmbAircraft"), pAircraft);
            Field<DateEdit>(form, "dtEnd").DateTime = DateTime.Today.AddDays(pEndDays);
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            form.Close();
            Assert.Contains(pMessage, messages);
        }

        /// <summary>Report Center: a report saved with a schedule from the wizard is listed as scheduled; deleted, it is gone.</summary>
        [Fact]
        public void ScheduledReportIsStoredAndDeleted()
        {
            frmReportWizard form = new frmReportWizard { Report = new cReport() };
            form.Show();
            // A report first chosen under another category gives way when the category changes.
            Select(Field<ComboBoxEdit>(form, "cmbReportType"), "Aircraft Reports");
            Select(Field<ComboBoxEdit>(form, "cmbSubReport"), "UN Aircraft Usage");
            Select(Field<ComboBoxEdit>(form, "cmbReportType"), "Airtime Reports");
            Select(Field<ComboBoxEdit>(form, "cmbSubReport"), "Airtime Summary Report");
            Field<Control>(form, "txtReportName").Text = "T4 Weekly Airtime";
            Field<CheckEdit>(form, "chkScheduled").Checked = true;
            Select(Field<ComboBoxEdit>(form, "cmbFrequency"), "");
            Field<Control>(form, "txtEmail").Text = "ops@t4.example";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            form.Close();
            Func<cReport> stored = () => new cReports("", cGeneralFunctions.Subscription.Id).Cast<cReport>().SingleOrDefault(r => r.Description == "T4 Weekly Airtime");
            cReport report = stored();
            Assert.Equal("", messages);
            Assert.True(report.Scheduled);
            report.State = eState.Deleted;
            report.Persist("");
            Assert.Null(stored());
        }

        /// <summary>Report Center: a report without a description is refused with the wizard's message.</summary>
        [Fact]
        public void UnnamedReportIsRefused()
        {
            frmReportWizard form = new frmReportWizard { Report = new cReport() };
            form.Show();
            Field<Control>(form, "txtReportName").Text = "";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            form.Close();
            Assert.Contains("You must enter a valid description for this report.", messages);
        }

        /// <summary>Report Center: Previous on the wizard's first page leaves it on that page.</summary>
        [Fact]
        public void WizardPreviousOnTheFirstPageStaysThere()
        {
            frmReportWizard form = new frmReportWizard { Report = new cReport() };
            form.Show();
            SessionTests.Click(form, "btnPrevious_Click");
            object page = Field<DevExpress.XtraTab.XtraTabControl>(form, "tabReport").SelectedTabPage;
            form.Close();
            Assert.Same(Field<object>(form, "tpgDetails"), page);
        }

        /// <summary>Manage ▸ Fleet Details: a note changed in the aircraft list is stored with the aircraft.</summary>
        [Fact]
        public void FleetDetailsChangeIsStored()
        {
            frmAircraftMaintenance form = new frmAircraftMaintenance { Aircraft = true };
            form.Show();
            cAircraftMaint aircraft = Field<cAircraftMaints>(form, "_aircraftMaints").Cast<cAircraftMaint>().Single(a => a.Registration == "VH-DVA");
            aircraft.Notes = "T4 note";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal("T4 note", new cAircraftMaint(aircraft.Id, "").Notes);
        }

        /// <summary>Manage ▸ Fleet Details: a half-hour timezone west of UTC picked for an aircraft shows as picked.</summary>
        [Fact]
        public void WestHalfHourTimezoneShowsAsPicked()
        {
            cAircraftMaint aircraft = Maint("VH-DVA");
            aircraft.OperationalTimezoneStr = "UTC-03:30";
            Assert.Equal("UTC-03:30", aircraft.OperationalTimezoneStr);
        }

        /// <summary>Manage ▸ Fleet Details: Show Admin Panel while an Interval pick the row cannot take is still open leaves a grid that draws.</summary>
        [Fact]
        public void AdminPanelOverAnOpenRefusedPickDraws()
        {
            SessionTests.LogIn("staff", "admin");
            frmAircraftMaintenance form = new frmAircraftMaintenance { Aircraft = true };
            form.Show();
            Application.DoEvents();
            DataGridView rows = Field<DevExpress.XtraGrid.GridControl>(form, "grdAircraftMaints").Controls.OfType<DataGridView>().Single();
            rows.CurrentCell = rows[rows.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field(form, "gcInterval")).Index, 0];
            rows.BeginEdit(false);
            ((ComboBox)rows.EditingControl).SelectedItem = "10 min"; // not a number, so the row refuses it and the list stays open
            rows.NotifyCurrentCellDirty(true);
            Exception drawn = null;
            System.Threading.ThreadExceptionEventHandler paintFailed = (s, e) => drawn = e.Exception;
            Application.ThreadException += paintFailed; // as the program's handler sees a failed paint
            Field<DevExpress.XtraBars.BarCheckItem>(form, "btnShowPanel").Checked = true;
            Application.DoEvents();
            rows.Refresh();
            Application.ThreadException -= paintFailed;
            form.Dispose();
            Assert.Null(drawn);
        }

        /// <summary>Manage ▸ Fleet Details: an aircraft selected after no row was (as after a reload), its reporting interval (360 s, as a new ship's) none of the panel's choices, shows no error and keeps it.</summary>
        [Fact]
        public void SelectedAircraftKeepsAnUnlistedInterval()
        {
            frmAircraftMaintenance form = new frmAircraftMaintenance { Aircraft = true };
            DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvAircraftMaints");
            cAircraftMaint aircraft = null;
            string messages = SessionTests.AnswerMessageBox(() =>
            {
                form.Show();
                int row = Enumerable.Range(0, view.RowCount).Single(i => ((cAircraftMaint)view.GetRow(i)).Registration == "VH-DVB");
                aircraft = (cAircraftMaint)view.GetRow(row);
                aircraft.PositionInterval = 360;
                view.FocusedRowHandle = -1;
                view.FocusedRowHandle = row;
            });
            form.Close();
            Assert.Equal("", messages);
            Assert.Equal(360, aircraft.PositionInterval);
        }

        /// <summary>Manage ▸ Fleet Details: an existing aircraft opened from the list shows its client's remaining airtime on its channel.</summary>
        [Fact]
        public void OpenedAircraftShowsTheAirtimeOfItsChannel()
        {
            frmAircraftAdd form = new frmAircraftAdd { Aircraft = Maint("VH-DVB") };
            string airtime = Field<Control>(form, "txtAirtime").Text;
            form.Close();
            cAircraft aircraft = SessionTests.Aircraft("VH-DVB");
            Assert.Equal(cGeneralFunctions.CheckAirtime(aircraft.ClientId, "", aircraft.AirtimeChannel).ToString(), airtime);
        }

        /// <summary>Manage ▸ Fleet Details: leaving an opened aircraft's registration as it is raises no duplicate warning.</summary>
        [Fact]
        public void OpenedAircraftsOwnRegistrationIsNoDuplicate()
        {
            frmAircraftAdd form = new frmAircraftAdd { Aircraft = Maint("VH-DVB") };
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "txtRegistration_Leave", EventArgs.Empty), "OK");
            form.Close();
            Assert.Equal("", messages);
        }

        /// <summary>Manage ▸ Fleet Details ▸ Add: a new aircraft is stored under its registration.</summary>
        [Fact]
        public void AddedAircraftIsStored()
        {
            string messages = AddAircraft("VH-T4A");
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal(1, Maint("VH-T4A").ClientId);
        }

        /// <summary>Manage ▸ Fleet Details ▸ Add: a registration already in the database is refused.</summary>
        [Fact]
        public void DuplicateRegistrationIsRefused()
        {
            Assert.Contains("This registration already exists in the database", AddAircraft("VH-DVA"));
        }

        /// <summary>Manage ▸ Fleet Details ▸ Users: a user row a grid adds to an aircraft's users is saved with that aircraft.</summary>
        [Fact]
        public void UserRowAddedByAGridIsSavedWithItsAircraft()
        {
            AddAircraft("VH-T4U");
            cAircraftSubscriptions users = new cAircraftSubscriptions(Maint("VH-T4U"));
            ((cAircraftSubscription)((IBindingList)users).AddNew()).StartDate = cGeneralFunctions.Today();
            users.Persist();
            Assert.False(users.HasChanges());
        }

        /// <summary>Manage ▸ Fleet Details ▸ Delete: an aircraft the test added is gone after delete, from its users' lists too.</summary>
        [Fact]
        public void DeletedAircraftIsGone()
        {
            AddAircraft("VH-T4C");
            int id = Maint("VH-T4C").Id;
            frmAircraftDelete form = new frmAircraftDelete { Aircraft = Maint("VH-T4C") };
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnDelete_Click"), "Yes", "OK");
            form.Close();
            Assert.DoesNotContain("could not be deleted", messages);
            Assert.Equal(0, Maint("VH-T4C").Id);
            Assert.DoesNotContain(id, cGeneralFunctions.Subscription.Aircrafts.Cast<cSubscriptionAircraft>().Select(a => a.AircraftId));
        }

        /// <summary>Ships ▸ Vessel Details: the vessel list shows the seeded ship under its name, and no aircraft.</summary>
        [Fact]
        public void VesselListShowsTheShipAndNoAircraft()
        {
            frmAircraftMaintenance form = new frmAircraftMaintenance { Aircraft = false };
            form.Show();
            DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvAircraftMaints");
            int rows = view.RowCount;
            object name = view.GetRowCellValue(0, view.Columns["VesselName"]);
            form.Close();
            Assert.Equal(1, rows);
            Assert.Equal("Whitsunday", name);
        }

        /// <summary>Manage ▸ Scheduled Routes: a deleted route takes its legs with it.</summary>
        [Fact]
        public void DeletedRouteLeavesNoLegs()
        {
            cScheduledRoute route = new cScheduledRoute(0, cGeneralFunctions.Subscription.ClientObj, "", "T4 Route", "", eState.New);
            route.ScheduledRouteLegs.Add(new cScheduledRouteLeg(route) { FlightNumber = "T4-1" });
            route.Persist();
            route.State = eState.Delete;
            route.Persist();
            Assert.Empty(new cScheduledRouteLegs(route));
        }

        /// <summary>Manage ▸ Scheduled Routes: a leg added in the dialog of a double-clicked leg, then closed unsaved, is not stored.</summary>
        [Fact]
        public void LegDialogClosedUnsavedStoresNoLeg()
        {
            cScheduledRoute route = new cScheduledRoute(0, cGeneralFunctions.Subscription.ClientObj, "", "T4 Closed Route", "", eState.New);
            route.ScheduledRouteLegs.Add(new cScheduledRouteLeg(route) { CycleNumber = 1, FlightNumber = "T4-C1" });
            route.Persist();
            frmScheduledRoutes form = new frmScheduledRoutes();
            form.Show();
            DevExpress.XtraGrid.Views.Grid.GridView routes = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvRoute");
            routes.FocusedRowHandle = Enumerable.Range(0, routes.RowCount).First(i => ((cScheduledRoute)routes.GetRow(i)).Description == "T4 Closed Route");
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                frmScheduledRouteLeg dialog = Application.OpenForms.OfType<frmScheduledRouteLeg>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                Click(dialog, "btnAdd_ItemClick");
                Click(dialog, "btnClose_ItemClick");
            };
            timer.Start();
            string asked = AnswerMessageBox(() => Click(form, "gvLegs_DoubleClick"), "Yes");
            timer.Dispose();
            form.Close();
            Assert.Contains("unsaved changes", asked);
            Assert.Equal(new[] { "T4-C1" }, new cScheduledRouteLegs(route).Cast<cScheduledRouteLeg>().Select(l => l.FlightNumber));
        }

        /// <summary>Manage ▸ Scheduled Routes ▸ leg: the Origin box keeps the keys while its location list is open; Escape closes the list once, and the box types on.</summary>
        [Fact]
        public void LocationListLeavesTheKeysWithTheBox()
        {
            cScheduledRoute route = new cScheduledRoute(0, cGeneralFunctions.Subscription.ClientObj, "", "T4 Keyed Route", "", eState.New);
            route.ScheduledRouteLegs.Add(new cScheduledRouteLeg(route) { CycleNumber = 1, State = eState.New });
            frmScheduledRouteLeg form = new frmScheduledRouteLeg { ScheduledRouteLegs = route.ScheduledRouteLegs };
            form.Show();
            ComboBoxEdit origin = Field<ComboBoxEdit>(form, "cmbOrigin");
            origin.Focus();
            // Typed as the message loop delivers keys to the focused box: "Br" opens the location list, Escape twice, then "is".
            foreach (char key in "Br\x1b\x1bis")
            {
                Message m = Message.Create(origin.Handle, key == (char)Keys.Escape ? 0x100 : 0x102, (IntPtr)key, IntPtr.Zero); // WM_KEYDOWN, WM_CHAR
                origin.WindowTarget.OnMessage(ref m);
            }
            bool kept = origin.Focused;
            string typed = origin.Text;
            form.Close();
            Assert.True(kept);
            Assert.Equal("Bris", typed);
        }

        /// <summary>Manage ▸ Scheduled Routes: offered to the licensed fleet, refused once an unlicensed aircraft is in it, as the button checks.</summary>
        [Fact]
        public void ScheduledRoutesNeedProfessionalLicences()
        {
            cAircrafts fleet = cGeneralFunctions.Subscription.Fleet;
            Assert.True(fleet.LicenseLevel(eLicenseType.Professional, false));
            fleet.Add(new cAircraft("VH-T4X", false));
            bool allowed = fleet.LicenseLevel(eLicenseType.Professional, false);
            cGeneralFunctions.Subscription.Fleet = null;
            Assert.False(allowed);
        }
    }
}
