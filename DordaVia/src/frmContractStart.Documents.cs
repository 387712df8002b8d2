/*
 * Loads an aircraft by registration into the contract form and manages the contract's attached
 * documents. FetchAircraft clears and disables the editors, looks the aircraft up into the shared
 * _aircraft field and, for a found aircraft with License3, refills the fields and document rows
 * and turns them back on. The _validated flag ties together the registration box's TextChanged,
 * button click and Validating handlers, so a lookup runs once per edited registration. Validating
 * also offers to create a record when none exists. Each document row's button handler sends its
 * button index to ViewFile, UploadFile or DeleteFile for the matching contract slot, and uploads
 * and deletes end by calling FetchAircraft to reload the form from the stored record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace DordaVia
{
    public partial class frmContractStart : Form
    {
        /// <summary>
        /// Resets the form, then loads the aircraft whose registration is typed in btnAircraft. A
        /// blank registration does nothing except move focus back to that box. Any exception is
        /// reported through ApplicationError after the cursor is restored.
        /// </summary>
        private void FetchAircraft()
        {
            try
            {

                Boolean bError = false;

                // The text is trimmed, so a registration of only spaces, such as "  ", counts as
                // blank and no lookup happens.
                if (btnAircraft.Text.Trim() == "")
                {
                    bError = true;
                    btnAircraft.Focus();
                }

                if (!bError)
                {

                    this.Cursor = Cursors.WaitCursor;

                    // Every editor is disabled first, so a failed or unlicensed lookup leaves the
                    // form locked. Only the success path below turns them back on.
                    txtCallsign.Enabled = false;
                    spnPax.Enabled = false;
                    spnCargoWeight.Enabled = false;
                    spnMTOW.Enabled = false;
                    spnBlockCost.Enabled = false;
                    spnFlightCost.Enabled = false;
                    spnCargoVolume.Enabled = false;
                    grpOperator.Enabled = false;
                    grpContract.Enabled = false;
                    grpSSP.Enabled = false;
                    tpgDocuments.PageEnabled = false;

                    // Clearing all values before the lookup means nothing from a previously loaded
                    // aircraft survives when the new one has no contract or lacks some document.
                    txtCallsign.Text = "";
                    cmbAircraftType.SelectedItem = null;
                    cmbHardware.SelectedItem = null;
                    txtSatelliteID.Text = "";
                    cmbInterval.SelectedItem = null;
                    txtOperator.Text = "";
                    cmbClientGroup.SelectedItem = null;
                    spnPax.Value = 0;
                    spnCargoWeight.Value = 0;
                    spnMTOW.Value = 0;
                    spnBlockCost.Value = 0;
                    spnFlightCost.Value = 0;
                    spnCargoVolume.Value = 0;
                    txtRegion.Text = "";
                    txtContractRef.Text = "";
                    dtContractStart.EditValue = null;
                    dtContractEnd.EditValue = null;
                    cmbContractType.SelectedItem = null;
                    txtComments.Text = "";
                    txtOperator.Text = "";
                    txtOpContact.Text = "";
                    txtOpPhone.Text = "";
                    txtOpFax.Text = "";
                    txtOpEmail.Text = "";
                    txtServiceProvider.Text = "";
                    txtSpContact.Text = "";
                    txtSpPhone.Text = "";
                    txtSpFax.Text = "";
                    txtSpEmail.Text = "";

                    // Each document row has three editors: a name button, an expiry date and an
                    // uploader text. They are cleared here and refilled below only for the slots
                    // the contract holds.
                    btnContractRef.Text = "";
                    btnAirCert.Text = "";
                    btnRegCert.Text = "";
                    btnNoise.Text = "";
                    btnRadio.Text = "";
                    btn3rdPIns.Text = "";
                    btnAirIns.Text = "";
                    btnWorkIns.Text = "";
                    btnELT.Text = "";
                    btnAOC.Text = "";
                    btnCarrier.Text = "";

                    dtContractRef.EditValue = null;
                    dtAirCert.EditValue = null;
                    dtRegCert.EditValue = null;
                    dtNoise.EditValue = null;
                    dtRadio.EditValue = null;
                    dt3rdPIns.EditValue = null;
                    dtAirIns.EditValue = null;
                    dtWorkIns.EditValue = null;
                    dtELT.EditValue = null;
                    dtAOC.EditValue = null;
                    dtCarrier.EditValue = null;

                    txtContractRefExp.Text = "";
                    txtAirCert.Text = "";
                    txtRegCert.Text = "";
                    txtNoise.Text = "";
                    txtRadio.Text = "";
                    txt3rdPIns.Text = "";
                    txtAirIns.Text = "";
                    txtWorkIns.Text = "";
                    txtELT.Text = "";
                    txtAOC.Text = "";
                    txtCarrier.Text = "";

                    // The lookup is tried with the flag false first. Only when that yields
                    // AircraftId 0 is it repeated with true, and the second result replaces the
                    // first either way.
                    _aircraft = new cAircraft(btnAircraft.Text, false);

                    if (_aircraft.AircraftId == 0)
                    {

                        _aircraft = new cAircraft(btnAircraft.Text, true);

                    }

                    this.Cursor = Cursors.WaitCursor;

                    if (_aircraft.AircraftId != 0)
                    {

                        // Saving is allowed only at License3. The same check then decides whether
                        // the form is shown at all.
                        btnSave.Enabled = _aircraft.LicenseLevel(eLicenseType.License3);

                        if (!_aircraft.LicenseLevel(eLicenseType.License3))
                        {

                            // Returning here leaves every editor disabled, the documents page off
                            // and _validated unchanged, so the form stays locked for this
                            // aircraft.
                            this.Cursor = Cursors.Default;

                            MessageBox.Show(this, "This aircraft cannot have contract details entered, as this function is only available for aircraft that have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;

                        }

                        // Reached only for an existing, licensed aircraft, so the documents page
                        // and the editors open only in that case.
                        tpgDocuments.PageEnabled = true;

                        txtCallsign.Enabled = true;
                        spnPax.Enabled = true;
                        spnCargoWeight.Enabled = true;
                        spnMTOW.Enabled = true;
                        spnBlockCost.Enabled = true;
                        spnFlightCost.Enabled = true;
                        spnCargoVolume.Enabled = true;
                        grpOperator.Enabled = true;
                        grpContract.Enabled = true;
                        grpSSP.Enabled = true;

                        // The box is rewritten with the stored registration. If this changes the
                        // text, TextChanged clears _validated, which is set true again before this
                        // method ends.
                        btnAircraft.Text = _aircraft.Registration;
                        txtCallsign.Text = _aircraft.CallSign;
                        cmbAircraftType.SelectedItem = _aircraft.AircraftType;
                        cmbHardware.SelectedItem = _aircraft.HardwareModel;
                        txtSatelliteID.Text = _aircraft.UnitId;
                        cmbInterval.SelectedItem = _aircraft.ReportingIntervalStr;

                        // The client selector is synced only while it is visible, and it is
                        // assigned only when it is empty or names another client.
                        if (btnClient.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                        {

                            if (btnClient.EditValue == null || _aircraft.Client != btnClient.EditValue.ToString())
                            {

                                btnClient.EditValue = _aircraft.Client;

                            }

                        }

                        cmbClientGroup.SelectedItem = _aircraft.ClientGroup;

                        txtOperator.Text = _aircraft.Operator;
                        txtRegion.Text = _aircraft.Region;

                        // A contract with Id 0 is treated as absent. None of its values are
                        // loaded, and the service provider falls back to the hardware model as in
                        // the else branch.
                        if (_aircraft.Contract != null && _aircraft.Contract.Id != 0)
                        {

                            spnPax.Value = _aircraft.Contract.MaxPax;
                            spnCargoWeight.Value = _aircraft.Contract.MaxWeight;
                            spnMTOW.Value = _aircraft.Contract.MTOW;
                            spnBlockCost.Value = _aircraft.Contract.BlockCost;
                            spnFlightCost.Value = _aircraft.Contract.FlightCost;
                            spnCargoVolume.Value = _aircraft.Contract.MaxVolume;

                            txtContractRef.Text = _aircraft.Contract.Reference;

                            // A date of DateTime.MinValue marks an unset date. The editor then
                            // keeps the null set during the reset.
                            if (_aircraft.Contract.StartDate > DateTime.MinValue)
                            {
                                dtContractStart.DateTime = _aircraft.Contract.StartDate;
                            }
                            if (_aircraft.Contract.EndDate > DateTime.MinValue)
                            {
                                dtContractEnd.DateTime = _aircraft.Contract.EndDate;
                            }
                            cmbContractType.SelectedItem = _aircraft.Contract.ContractType;

                            txtComments.Text = _aircraft.Contract.Comments;

                            txtOpContact.Text = _aircraft.Contract.OperatorContact;
                            txtOpPhone.Text = _aircraft.Contract.OperatorPhone;
                            txtOpFax.Text = _aircraft.Contract.OperatorFax;
                            txtOpEmail.Text = _aircraft.Contract.OperatorEmail;

                            // A blank service provider shows the hardware model instead. For
                            // example, ServiceProvider "" with HardwareModel X displays X.
                            txtServiceProvider.Text = (_aircraft.Contract.ServiceProvider == "" ? _aircraft.HardwareModel : _aircraft.Contract.ServiceProvider);
                            txtSpContact.Text = _aircraft.Contract.SPContact;
                            txtSpPhone.Text = _aircraft.Contract.SPPhone;
                            txtSpFax.Text = _aircraft.Contract.SPFax;
                            txtSpEmail.Text = _aircraft.Contract.SPEmail;

                            // Null document slots are skipped, so their rows stay empty from the
                            // reset. A filled slot shows its external name, expiry and uploader.
                            if (_aircraft.Contract.ContractReference != null)
                            {
                                btnContractRef.Text = _aircraft.Contract.ContractReference.ExternalName;
                                dtContractRef.DateTime = _aircraft.Contract.ContractReference.ExpiryDate;
                                txtContractRefExp.Text = _aircraft.Contract.ContractReference.UploadedBy;
                            }

                            if (_aircraft.Contract.CertificateOfAirworthiness != null)
                            {
                                btnAirCert.Text = _aircraft.Contract.CertificateOfAirworthiness.ExternalName;
                                dtAirCert.DateTime = _aircraft.Contract.CertificateOfAirworthiness.ExpiryDate;
                                txtAirCert.Text = _aircraft.Contract.CertificateOfAirworthiness.UploadedBy;
                            }

                            if (_aircraft.Contract.CertificateOfRegistration != null)
                            {
                                btnRegCert.Text = _aircraft.Contract.CertificateOfRegistration.ExternalName;
                                dtRegCert.DateTime = _aircraft.Contract.CertificateOfRegistration.ExpiryDate;
                                txtRegCert.Text = _aircraft.Contract.CertificateOfRegistration.UploadedBy;
                            }

                            if (_aircraft.Contract.NoiseCertificate != null)
                            {
                                btnNoise.Text = _aircraft.Contract.NoiseCertificate.ExternalName;
                                dtNoise.DateTime = _aircraft.Contract.NoiseCertificate.ExpiryDate;
                                txtNoise.Text = _aircraft.Contract.NoiseCertificate.UploadedBy;
                            }

                            if (_aircraft.Contract.RadioLicense != null)
                            {
                                btnRadio.Text = _aircraft.Contract.RadioLicense.ExternalName;
                                dtRadio.DateTime = _aircraft.Contract.RadioLicense.ExpiryDate;
                                txtRadio.Text = _aircraft.Contract.RadioLicense.UploadedBy;
                            }

                            if (_aircraft.Contract.ThirdPartyInsurance != null)
                            {
                                btn3rdPIns.Text = _aircraft.Contract.ThirdPartyInsurance.ExternalName;
                                dt3rdPIns.DateTime = _aircraft.Contract.ThirdPartyInsurance.ExpiryDate;
                                txt3rdPIns.Text = _aircraft.Contract.ThirdPartyInsurance.UploadedBy;
                            }

                            if (_aircraft.Contract.AircraftInsurance != null)
                            {
                                btnAirIns.Text = _aircraft.Contract.AircraftInsurance.ExternalName;
                                dtAirIns.DateTime = _aircraft.Contract.AircraftInsurance.ExpiryDate;
                                txtAirIns.Text = _aircraft.Contract.AircraftInsurance.UploadedBy;
                            }

                            if (_aircraft.Contract.WorkerInsurance != null)
                            {
                                btnWorkIns.Text = _aircraft.Contract.WorkerInsurance.ExternalName;
                                dtWorkIns.DateTime = _aircraft.Contract.WorkerInsurance.ExpiryDate;
                                txtWorkIns.Text = _aircraft.Contract.WorkerInsurance.UploadedBy;
                            }

                            if (_aircraft.Contract.ELTCertificate != null)
                            {
                                btnELT.Text = _aircraft.Contract.ELTCertificate.ExternalName;
                                dtELT.DateTime = _aircraft.Contract.ELTCertificate.ExpiryDate;
                                txtELT.Text = _aircraft.Contract.ELTCertificate.UploadedBy;
                            }

                            if (_aircraft.Contract.AOC != null)
                            {
                                btnAOC.Text = _aircraft.Contract.AOC.ExternalName;
                                dtAOC.DateTime = _aircraft.Contract.AOC.ExpiryDate;
                                txtAOC.Text = _aircraft.Contract.AOC.UploadedBy;
                            }

                            if (_aircraft.Contract.CSP != null)
                            {
                                btnCarrier.Text = _aircraft.Contract.CSP.ExternalName;
                                dtCarrier.DateTime = _aircraft.Contract.CSP.ExpiryDate;
                                txtCarrier.Text = _aircraft.Contract.CSP.UploadedBy;
                            }

                        }
                        else
                        {

                            // Without a stored contract, the service provider is the only contract
                            // field that gets a value.
                            txtServiceProvider.Text = _aircraft.HardwareModel;
                        }

                    }
                    else
                    {

                        // Shown when both lookups return AircraftId 0. The editors stay disabled
                        // here, and btnAircraft_Validating then offers to create a record.
                        MessageBox.Show(this, "This registration could not be found in the DordaVia database.", "No Aircraft Record", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }

                    // These three editors can be changed only for an unknown aircraft (AircraftId
                    // 0). For a found aircraft they show the stored values read-only.
                    cmbHardware.Enabled = (_aircraft.AircraftId == 0 ? true : false);
                    txtSatelliteID.Enabled = (_aircraft.AircraftId == 0 ? true : false);
                    cmbInterval.Enabled = (_aircraft.AircraftId == 0 ? true : false);

                    // Marks the current registration as looked up, so Validating does not fetch
                    // again until the text changes.
                    _validated = true;

                    this.Cursor = Cursors.Default;

                }

            }
            catch (Exception ex)
            {

                // A failure in either lookup or while filling the controls lands here. Controls
                // that were disabled before the failure stay disabled.
                this.Cursor = Cursors.Default;

                cGeneralFunctions.ApplicationError(ex);

            }
        }

        /// <summary>
        /// The explicit search button warns about a blank registration instead of silently
        /// refocusing as FetchAircraft does. It always fetches, even when _validated is already
        /// true.
        /// </summary>
        private void btnAircraft_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (btnAircraft.Text.Trim() == "")
            {
                MessageBox.Show(this, "You must enter the aircraft's complete registration number before searching for it.", "Missing Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnAircraft.Focus();
                return;
            }

            FetchAircraft();
        }

        /// <summary>
        /// Runs when focus leaves the registration box. It relies on _aircraft having been set by
        /// an earlier fetch or by the fetch started here.
        /// </summary>
        private void btnAircraft_Validating(object sender, CancelEventArgs e)
        {
            if (!_validated)
            {
                FetchAircraft();
            }
            
            if (_aircraft.AircraftId == 0)
            {
                // The question defaults to No. Answering No cancels validation, which keeps focus
                // in the registration box so the registration can be corrected.
                if (MessageBox.Show(this, "There is no record of this aircraft in the DordaVia database - are you sure that the registration is correct and you want to create a new aircraft record?", "Create Record Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                // Answering Yes unlocks the data editors and marks the record New for entry as a
                // new aircraft. The documents page stays disabled, since only FetchAircraft
                // enables it, for a found aircraft.
                txtCallsign.Enabled = true;
                spnPax.Enabled = true;
                spnCargoWeight.Enabled = true;
                spnMTOW.Enabled = true;
                spnBlockCost.Enabled = true;
                spnFlightCost.Enabled = true;
                spnCargoVolume.Enabled = true;
                grpOperator.Enabled = true;
                grpContract.Enabled = true;
                grpSSP.Enabled = true;

                _aircraft.State = eState.New;

            }
        }

        /// <summary>
        /// Any edit of the registration invalidates the last lookup, so the next Validating fetches
        /// again.
        /// </summary>
        private void btnAircraft_TextChanged(object sender, EventArgs e)
        {
            _validated = false;
        }

        /// <summary>
        /// Every document handler shares one layout: button index 0 views, 1 uploads using the
        /// row's expiry editor, and 2 deletes; any other index does nothing. They read
        /// _aircraft.Contract directly, so a loaded aircraft with a Contract object is required.
        /// This row handles the CSP slot with dtCarrier.
        /// </summary>
        private void btnCarrier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.CSP);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.CSP, dtCarrier.DateTime, eContractFileType.CSP);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.CSP);
                    break;

            }
        }

        /// <summary>
        /// Contract reference row; its upload expiry comes from dtContractRef.
        /// </summary>
        private void btnContractRef_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.ContractReference);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.ContractReference, dtContractRef.DateTime, eContractFileType.ContractReference);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.ContractReference);
                    break;

            }
        }

        /// <summary>
        /// Certificate of registration row; its upload expiry comes from dtRegCert.
        /// </summary>
        private void btnRegCert_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.CertificateOfRegistration);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.CertificateOfRegistration, dtRegCert.DateTime, eContractFileType.RegCert);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.CertificateOfRegistration);
                    break;

            }
        }

        /// <summary>
        /// Certificate of airworthiness row; its upload expiry comes from dtAirCert.
        /// </summary>
        private void btnAirCert_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.CertificateOfAirworthiness);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.CertificateOfAirworthiness, dtAirCert.DateTime, eContractFileType.AirCert);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.CertificateOfAirworthiness);
                    break;

            }
        }

        /// <summary>
        /// Aircraft insurance row; its upload expiry comes from dtAirIns.
        /// </summary>
        private void btnAirIns_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.AircraftInsurance);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.AircraftInsurance, dtAirIns.DateTime, eContractFileType.AirInsurance);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.AircraftInsurance);
                    break;

            }
        }

        /// <summary>
        /// Third-party insurance row; its upload expiry comes from dt3rdPIns.
        /// </summary>
        private void btn3rdPIns_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.ThirdPartyInsurance);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.ThirdPartyInsurance, dt3rdPIns.DateTime, eContractFileType.ThirdPartyInsurance);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.ThirdPartyInsurance);
                    break;

            }
        }

        /// <summary>
        /// Worker insurance row; its upload expiry comes from dtWorkIns.
        /// </summary>
        private void btnWorkIns_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.WorkerInsurance);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.WorkerInsurance, dtWorkIns.DateTime, eContractFileType.WorkerInsurance);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.WorkerInsurance);
                    break;

            }
        }

        /// <summary>
        /// Regional clearance row; its upload expiry comes from dtRegClear.
        /// </summary>
        private void btnRegClear_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.RegionalClearance);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.RegionalClearance, dtRegClear.DateTime, eContractFileType.RegClearance);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.RegionalClearance);
                    break;

            }
        }

        /// <summary>
        /// AOC row; its upload expiry comes from dtAOC.
        /// </summary>
        private void btnAOC_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.AOC);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.AOC, dtAOC.DateTime, eContractFileType.AOC);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.AOC);
                    break;

            }

        }

        /// <summary>
        /// ELT certificate row; its upload expiry comes from dtELT.
        /// </summary>
        private void btnELT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.ELTCertificate);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.ELTCertificate, dtELT.DateTime, eContractFileType.ELT);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.ELTCertificate);
                    break;

            }
        }

        /// <summary>
        /// Radio license row; its upload expiry comes from dtRadio.
        /// </summary>
        private void btnRadio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.RadioLicense);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.RadioLicense, dtRadio.DateTime, eContractFileType.Radio);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.RadioLicense);
                    break;

            }
        }

        /// <summary>
        /// Noise certificate row; its upload expiry comes from dtNoise.
        /// </summary>
        private void btnNoise_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {

                case 0:
                    ViewFile(_aircraft.Contract.NoiseCertificate);
                    break;

                case 1:
                    UploadFile(_aircraft.Contract.NoiseCertificate, dtNoise.DateTime, eContractFileType.Noise);
                    break;

                case 2:
                    DeleteFile(_aircraft.Contract.NoiseCertificate);
                    break;

            }
        }

        /// <summary>
        /// Opens a document in an installed PDF viewer and downloads it into the local cache first
        /// when needed. A null slot means nothing was uploaded, so the user is told and no viewer
        /// starts.
        /// </summary>
        private void ViewFile(cClientFile vClientFile)
        {
            if (vClientFile == null)
            {
                MessageBox.Show(this, "No file has been uploaded for this contract document - please upload the file first.", "No File Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {

                String vWhichOne = "";
                // Reader is searched for first, and Acrobat only when Reader is not found. The
                // call fills vWhichOne, which is shown in the message when both searches fail.
                String vPdfPath = cGeneralFunctions.PDFViewerApplication("Reader", ref vWhichOne);

                if (vPdfPath == "")
                {
                    vPdfPath = cGeneralFunctions.PDFViewerApplication("Acrobat", ref vWhichOne);
                }

                if (vPdfPath == "")
                {

                    MessageBox.Show(this, String.Format(cGeneralFunctions.ResourceString("There is no PDF Viewer registered on this computer (searching in {0}). Please install either Acrobat Reader or Adobe Acrobat Professional before printing."), vWhichOne), cGeneralFunctions.ResourceString("No PDF Viewer"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;

                }

                System.Diagnostics.Process AppProcess = new System.Diagnostics.Process();
                AppProcess.StartInfo.FileName = vPdfPath;

                // The cache path is <DynamicStoragePath>\Data\<InternalName>.pdf. For example,
                // InternalName "abc" gives ...\Data\abc.pdf. The .pdf extension is added whatever
                // type the uploaded file was.
                String vFilePath = cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\" + vClientFile.InternalName + ".pdf";

                System.IO.FileInfo vFileInfo = new System.IO.FileInfo(vFilePath);

                // A missing or zero-byte cached file is downloaded again. A non-empty copy is
                // reused as it is.
                if (!vFileInfo.Exists || vFileInfo.Length == 0)
                {

                    vClientFile.DownloadFileContents(vFilePath);

                }

                // The quotes keep a path that contains spaces together as one argument for the
                // viewer.
                AppProcess.StartInfo.Arguments = "\"" + vFilePath + "\"";

                AppProcess.Start();

            }
            catch (Exception ex)
            {

                cGeneralFunctions.ApplicationError(ex);

            }
        }

        /// <summary>
        /// Attaches a chosen file to one contract slot with the given expiry, stores it remotely
        /// and in the local cache, then reloads the form. An expiry of DateTime.MinValue counts as
        /// not entered and stops the upload before the file dialog opens.
        /// </summary>
        private void UploadFile(cClientFile vClientFile, DateTime pExpiryDate, eContractFileType vFileType)
        {

            if (pExpiryDate == DateTime.MinValue)
            {

                MessageBox.Show(this, "You must enter an expiry date for this file prior to uploading it.", "Invalid Expiry Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }


            if (dlgFile.ShowDialog(this) == DialogResult.OK)
            {

                // An existing slot object is reused and overwritten. An empty slot gets a new
                // cClientFile.
                if (vClientFile == null)
                {
                    vClientFile = new cClientFile();
                }

                vClientFile.FileType = eFileType.Contract;
                vClientFile.ExternalName = dlgFile.SafeFileName;
                // A fresh GUID for each upload gives the cached copy a new name, so a replaced
                // document never reuses the earlier local file.
                vClientFile.InternalName = Guid.NewGuid().ToString();
                vClientFile.UploadedBy = cGeneralFunctions.Subscription.Logon;
                vClientFile.ExpiryDate = pExpiryDate;
                vClientFile.DateUploaded = DateTime.UtcNow;
                vClientFile.State = eState.New;

                // The switch links the object to its slot. For a newly created object this is its
                // only link to the contract, and an enum value with no case here leaves it
                // unlinked.
                switch (vFileType)
                {

                    case eContractFileType.ContractReference:
                        _aircraft.Contract.ContractReference = vClientFile;
                        break;
                    case eContractFileType.RegCert:
                        _aircraft.Contract.CertificateOfRegistration = vClientFile;
                        break;
                    case eContractFileType.AirCert:
                        _aircraft.Contract.CertificateOfAirworthiness = vClientFile;
                        break;
                    case eContractFileType.AirInsurance:
                        _aircraft.Contract.AircraftInsurance = vClientFile;
                        break;
                    case eContractFileType.ThirdPartyInsurance:
                        _aircraft.Contract.ThirdPartyInsurance = vClientFile;
                        break;
                    case eContractFileType.WorkerInsurance:
                        _aircraft.Contract.WorkerInsurance = vClientFile;
                        break;
                    case eContractFileType.RegClearance:
                        _aircraft.Contract.RegionalClearance = vClientFile;
                        break;
                    case eContractFileType.AOC:
                        _aircraft.Contract.AOC = vClientFile;
                        break;
                    case eContractFileType.ELT:
                        _aircraft.Contract.ELTCertificate = vClientFile;
                        break;
                    case eContractFileType.Radio:
                        _aircraft.Contract.RadioLicense = vClientFile;
                        break;
                    case eContractFileType.Noise:
                        _aircraft.Contract.NoiseCertificate = vClientFile;
                        break;
                    case eContractFileType.CSP:
                        _aircraft.Contract.CSP = vClientFile;
                        break;

                }

                // Nothing in this method catches exceptions. If Persist throws, the contents are
                // neither uploaded nor cached and the form is not reloaded.
                _aircraft.Contract.Persist();

                vClientFile.UploadFileContents(dlgFile.FileName);

                // Copying into the cache under the new InternalName lets ViewFile open the file
                // without downloading it. File.Copy throws if the target already exists, which the
                // fresh GUID name avoids.
                System.IO.File.Copy(dlgFile.FileName, cGeneralFunctions.DynamicStoragePath + "\\Data\\" + vClientFile.InternalName + ".pdf");

                // Reloading rebuilds _aircraft and every row from the stored record, so the row
                // shows the new name, expiry and uploader.
                FetchAircraft();

            }
        }

        /// <summary>
        /// Removes an attached document after confirmation, which defaults to No. The remote erase
        /// always runs; the local delete runs only when the local copy exists.
        /// </summary>
        private void DeleteFile(cClientFile vClientFile)
        {

            // A null slot has nothing to remove, so the user is told and no confirmation is asked.
            if (vClientFile == null)
            {
                MessageBox.Show(this, "No file has been uploaded for this contract document.", "No File Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
                
            }
           
            // Only a Yes answer goes further, and only then is the form reloaded.
            if (MessageBox.Show(this, "Are you sure you want to remove this file from the contract record?", "Remove File", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                try
                {

                    String vFilePath = cGeneralFunctions.DynamicStoragePath + "\\Data" + "\\" + vClientFile.InternalName + ".pdf";

                    System.IO.FileInfo LOSfile = new System.IO.FileInfo(vFilePath);

                    // The remote erase runs before the local delete. If it throws, the local copy
                    // is kept and the error is reported.
                    ApexServices.WS.eraseClientFile(cGeneralFunctions.Subscription.Key, vClientFile.FileId, vClientFile.InternalName);

                    if (LOSfile.Exists)
                    {

                        LOSfile.Delete();

                    }

                    vClientFile = null;

                }
                catch (Exception ex)
                {

                    cGeneralFunctions.ApplicationError(ex);

                }

                // The reload runs after both success and a reported failure, so the rows show what
                // the stored record now holds.
                FetchAircraft();

            }
        }

        /// <summary>
        /// Only button index 1 is handled here; it empties the contract reference expiry editor.
        /// </summary>
        private void dtContractRef_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtContractRef.EditValue = null;
            }
        }

        /// <summary>
        /// Only button index 1 is handled here; it empties the registration certificate expiry
        /// editor.
        /// </summary>
        private void dtRegCert_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtRegCert.EditValue = null;
            }
        }

        /// <summary>
        /// Only button index 1 is handled here; it empties the airworthiness certificate expiry
        /// editor.
        /// </summary>
        private void dtAirCert_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtAirCert.EditValue = null;
            }
        }
    }
}
