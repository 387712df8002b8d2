/*
 * Edits an aircraft's contract details and, when the aircraft has no id yet, first creates the
 * aircraft record itself. The Aircraft setter stores the aircraft and fills the client and
 * registration controls. The save handler checks the inputs, persists an aircraft maintenance
 * record and then the contract held on _aircraft, and ends by calling FetchAircraft. The costs
 * panel's visibility, set on load by a security check, decides whether block and flight costs are
 * written, and changing the client rebuilds the client-group list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;

namespace DordaVia
{
	public partial class frmContractStart : System.Windows.Forms.Form
	{
        #region Form Lifecycle Events
        private void frmContractStart_Load(object sender, System.EventArgs e)
        {
            // The panel's Visible flag is the security gate: the save handler writes BlockCost and
            // FlightCost only when it is true.
            pnlCosts.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ehView_Contract_Finance);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Write-only. Assigning null throws when Client or Registration is read, because the value
        /// is used without a check.
        /// </summary>
        public cAircraft Aircraft
        {
            set
            {
                _aircraft = value;

                // The client control is only filled when its bar item is shown. The handler is
                // then called directly so the group list is rebuilt for this aircraft's client.
                if (btnClient.Visibility == BarItemVisibility.Always)
                {
                    btnClient.EditValue = _aircraft.Client;
                    btnClient_EditValueChanged(null, null);
                }

                btnAircraft.Text = _aircraft.Registration;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Asks before closing only when an aircraft is loaded and reports changes. The default
        /// button is No, so pressing Enter keeps the form open.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_aircraft != null && _aircraft.HasChanges())
                {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                this.Close();
            }
            catch (Exception myException)
            {
                cGeneralFunctions.ApplicationError(myException);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and each failure returns before any cursor change or
        /// persist. Missing data stops the save, but a blank contract type or satellite id only
        /// warns and may be accepted. Either way the save ends in FetchAircraft.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // DateTime.MinValue is how an empty date editor reads here, so it means no start
                // date was entered.
                if (dtContractStart.DateTime == DateTime.MinValue)
                {
                    MessageBox.Show(this, "You must enter a contract start date.", "Invalid Contract Dates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtContractStart.Focus();
                    return;
                }

                // An empty end date is allowed (open-ended contract). If one is set it must be
                // strictly later: equal start and end dates are rejected.
                if (dtContractEnd.DateTime != DateTime.MinValue && dtContractStart.DateTime >= dtContractEnd.DateTime)
                {
                    MessageBox.Show(this, "You must enter a contract start date prior to the contract end date.", "Invalid Contract Dates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (txtOperator.Text.Trim() == "")
                {
                    MessageBox.Show(this, "You must enter the name of the operator or sub-contractor.", "Incomplete Operator Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtOperator.Focus();
                    return;
                }

                // A contact name is required, plus at least one of phone or email. For example, a
                // contact with an email but no phone passes.
                if (txtOpContact.Text.Trim() == "" || (txtOpPhone.Text.Trim() == "" && txtOpEmail.Text.Trim() == ""))
                {
                    MessageBox.Show(this, "You must enter the contact person at the operator, as well as at least a phone number or email address.", "Invalid Operator Contact Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (txtServiceProvider.Text.Trim() == "")
                {
                    MessageBox.Show(this, "You must enter the name of the satellite service provider.", "Incomplete Service Provider Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtServiceProvider.Focus();
                    return;
                }

                if (txtSpContact.Text.Trim() == "" || (txtSpPhone.Text.Trim() == "" && txtSpEmail.Text.Trim() == ""))
                {
                    MessageBox.Show(this, "You must enter the contact person at the service provider, as well as at least a phone number or email address.", "Invalid Service Provider Contact Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A blank contract type is allowed if the user confirms. Answering No returns
                // focus to the combo and aborts the save.
                if (cmbContractType.SelectedItem == null || cmbContractType.SelectedItem.ToString() == "")
                {
                    if (MessageBox.Show(this, "You have not selected a contract type - are you sure this is correct?", "No Contract Type", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        cmbContractType.Focus();
                        return;
                    }
                }

                // An id of 0 means the aircraft is not yet stored, so this branch creates it. Only
                // here are aircraft type, hardware and interval required.
                if (_aircraft.AircraftId == 0)
                {
                    if (cmbAircraftType.SelectedItem == null || cmbAircraftType.SelectedItem.ToString() == "")
                    {
                        MessageBox.Show(this, "You have not selected an aircraft type.", "No Aircraft Type", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbAircraftType.Focus();
                        return;
                    }
                    if (cmbHardware.SelectedItem == null || cmbHardware.SelectedItem.ToString() == "")
                    {
                        MessageBox.Show(this, "You have not selected a tracking hardware type.", "No Hardware Type", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbHardware.Focus();
                        return;
                    }

                    // The interval may be left empty only for "Manual" hardware, which has no
                    // automatic position reports.
                    if (cmbInterval.SelectedItem == null || cmbInterval.SelectedItem.ToString() == "")
                    {
                        if (cmbHardware.SelectedItem.ToString() != "Manual")
                        {
                            MessageBox.Show(this, "You must choose the reporting interval for this aircraft.", "Invalid Interval", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbInterval.Focus();
                            return;
                        }
                    }
                    // If the user accepts an empty satellite id, the registration text is stored
                    // as the unit id, so UnitId is never saved blank on this path.
                    if (txtSatelliteID.Text == "")
                    {
                        if (MessageBox.Show(this, "You have not entered the tracking hardware satellite number (IMEI/ESN) - are you sure this is correct?", "No Satellite ID", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            txtSatelliteID.Focus();
                            return;
                        }
                        txtSatelliteID.Text = btnAircraft.Text;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    // Looks the client up by the text of the client control's EditValue, and its
                    // Id is used for both the aircraft and the contract.
                    cClient client = cGeneralFunctions.Clients[btnClient.EditValue.ToString()];

                    cAircraftMaint aircraft = new cAircraftMaint();
                    aircraft.AircraftTypeId = cGeneralFunctions.AircraftTypes[cmbAircraftType.SelectedItem.ToString()].Id;
                    aircraft.Registration = btnAircraft.Text.Trim();
                    aircraft.CallSign = txtCallsign.Text;
                    aircraft.ClientId = client.Id;
                    aircraft.ClientGroup = cmbClientGroup.SelectedItem == null ? "" : cmbClientGroup.SelectedItem.ToString();
                    aircraft.HardwareType = cmbHardware.SelectedItem == null ? "" : cmbHardware.SelectedItem.ToString();
                    aircraft.UnitId = txtSatelliteID.Text;
                    // The interval becomes seconds. It is 0 for Manual hardware or no selection.
                    // Otherwise the number before the first space is parsed: "30 sec" gives 30,
                    // and any text without "sec", such as "5 min", is treated as minutes, giving 5
                    // × 60 = 300.
                    if (cmbHardware.SelectedItem.ToString() == "Manual" || cmbInterval.SelectedItem == null)
                        aircraft.PositionInterval = 0;
                    else if (cmbInterval.SelectedItem.ToString().IndexOf("sec") > -1)
                        aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' ')));
                    else
                        aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' '))) * 60;
                    aircraft.Operator = txtOperator.Text;
                    aircraft.Region = txtRegion.Text;
                    // The equipment flags are read after HardwareType and UnitId are set. They are
                    // tested in this order and the first true one picks the airtime channel, with
                    // the last channel as the default.
                    if (aircraft.ApexEquipment)
                        aircraft.AirtimeChannel = eAirtimeChannel.echIndigoApex;
                    else if (aircraft.RennoTecIridiumEquipment)
                        aircraft.AirtimeChannel = eAirtimeChannel.echIndigoIridium;
                    else if (aircraft.RennoTecEquipment)
                        aircraft.AirtimeChannel = eAirtimeChannel.echIndigoSat;
                    else
                        aircraft.AirtimeChannel = eAirtimeChannel.echVoyager;
                    aircraft.DistributionChannelId = 1;
                    // The aircraft row is saved before the contract, because the contract is
                    // attached to the aircraft object loaded on the next line.
                    aircraft.Persist(cGeneralFunctions.Subscription.Id, "");

                    // Reloads the aircraft by its registration text so the contract below hangs
                    // off the newly stored record rather than the old unsaved one.
                    _aircraft = new cAircraft(btnAircraft.Text, false);
                    _aircraft.Contract.ClientId = client.Id;
                    _aircraft.Contract.Reference = txtContractRef.Text.Trim();
                    _aircraft.Contract.StartDate = dtContractStart.DateTime;
                    _aircraft.Contract.EndDate = dtContractEnd.DateTime;
                    _aircraft.Contract.ContractType = cmbContractType.SelectedItem == null ? "" : cmbContractType.SelectedItem.ToString();
                    _aircraft.Contract.Comments = txtComments.Text.Trim();
                    _aircraft.Contract.MaxPax = Convert.ToInt32(spnPax.Value);
                    _aircraft.Contract.MaxWeight = spnCargoWeight.Value;
                    _aircraft.Contract.MTOW = spnMTOW.Value;
                    _aircraft.Contract.MaxVolume = spnCargoVolume.Value;
                    _aircraft.Contract.OperatorContact = txtOpContact.Text.Trim();
                    _aircraft.Contract.OperatorPhone = txtOpPhone.Text.Trim();
                    _aircraft.Contract.OperatorFax = txtOpFax.Text.Trim();
                    _aircraft.Contract.OperatorEmail = txtOpEmail.Text.Trim();
                    _aircraft.Contract.ServiceProvider = txtServiceProvider.Text.Trim();
                    _aircraft.Contract.SPContact = txtSpContact.Text.Trim();
                    _aircraft.Contract.SPPhone = txtSpPhone.Text.Trim();
                    _aircraft.Contract.SPFax = txtSpFax.Text.Trim();
                    _aircraft.Contract.SPEmail = txtSpEmail.Text.Trim();
                    // When the costs panel is hidden, BlockCost and FlightCost are left as they
                    // are on the contract object instead of taking the spinner values.
                    if (pnlCosts.Visible)
                    {
                        _aircraft.Contract.BlockCost = spnBlockCost.Value;
                        _aircraft.Contract.FlightCost = spnFlightCost.Value;
                    }
                    // Persist is skipped when nothing differs from the loaded contract.
                    if (_aircraft.HasChanges())
                        _aircraft.Persist(cGeneralFunctions.Subscription.Id);

                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // A notification email about the new record is sent after the success message.
                    // It carries the registration, callsign, subscription name and the current UTC
                    // time. On this path the wait cursor stays set until the finally block.
                    ApexServices.WS.SendEmail(cGeneralFunctions.Subscription.Key.Token, "notifications@vendor.example", "support@vendor.example", "", "", "New aircraft record create - " + btnAircraft.Text, "A new aircraft record has been created for " + btnAircraft.Text + " assigned callsign " + txtCallsign.Text + ".\r\n\r\nThe aircraft has been captured by " + cGeneralFunctions.Subscription.Name + " at " + System.DateTime.UtcNow.ToLongTimeString() + " UTC.", System.Web.Mail.MailPriority.Low);
                }
                else
                {
                    // Existing aircraft: only callsign, client group, interval, operator and
                    // region are written to the stored record. Type, hardware and unit id stay
                    // unchanged.
                    this.Cursor = Cursors.WaitCursor;

                    cClient client = cGeneralFunctions.Clients[btnClient.EditValue.ToString()];

                    // Loads the stored maintenance record by id so HasChanges can compare the new
                    // values with it and skip an unneeded save.
                    cAircraftMaint aircraft = new cAircraftMaint(_aircraft.AircraftId, "");
                    aircraft.CallSign = txtCallsign.Text;
                    aircraft.ClientGroup = cmbClientGroup.SelectedItem == null ? "" : cmbClientGroup.SelectedItem.ToString();
                    // Same interval rule as the create branch: Manual or no selection gives 0, a
                    // "sec" entry is used as is, and anything else is minutes × 60.
                    if (cmbHardware.SelectedItem.ToString() == "Manual" || cmbInterval.SelectedItem == null)
                        aircraft.PositionInterval = 0;
                    else if (cmbInterval.SelectedItem.ToString().IndexOf("sec") > -1)
                        aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' ')));
                    else
                        aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' '))) * 60;
                    aircraft.Operator = txtOperator.Text;
                    aircraft.Region = txtRegion.Text;
                    if (aircraft.HasChanges())
                        aircraft.Persist(cGeneralFunctions.Subscription.Id, "");

                    _aircraft.Contract.ClientId = client.Id;
                    _aircraft.Contract.Reference = txtContractRef.Text.Trim();
                    _aircraft.Contract.StartDate = dtContractStart.DateTime;
                    _aircraft.Contract.EndDate = dtContractEnd.DateTime;
                    _aircraft.Contract.ContractType = cmbContractType.SelectedItem == null ? "" : cmbContractType.SelectedItem.ToString();
                    _aircraft.Contract.Comments = txtComments.Text.Trim();
                    _aircraft.Contract.MaxPax = Convert.ToInt32(spnPax.Value);
                    _aircraft.Contract.MaxWeight = spnCargoWeight.Value;
                    _aircraft.Contract.MTOW = spnMTOW.Value;
                    _aircraft.Contract.MaxVolume = spnCargoVolume.Value;
                    _aircraft.Contract.OperatorContact = txtOpContact.Text.Trim();
                    _aircraft.Contract.OperatorPhone = txtOpPhone.Text.Trim();
                    _aircraft.Contract.OperatorFax = txtOpFax.Text.Trim();
                    _aircraft.Contract.OperatorEmail = txtOpEmail.Text.Trim();
                    _aircraft.Contract.ServiceProvider = txtServiceProvider.Text.Trim();
                    _aircraft.Contract.SPContact = txtSpContact.Text.Trim();
                    _aircraft.Contract.SPPhone = txtSpPhone.Text.Trim();
                    _aircraft.Contract.SPFax = txtSpFax.Text.Trim();
                    _aircraft.Contract.SPEmail = txtSpEmail.Text.Trim();
                    if (pnlCosts.Visible)
                    {
                        _aircraft.Contract.BlockCost = spnBlockCost.Value;
                        _aircraft.Contract.FlightCost = spnFlightCost.Value;
                    }
                    if (_aircraft.HasChanges())
                        _aircraft.Persist(cGeneralFunctions.Subscription.Id);

                    // The cursor is restored before the modal message so the user does not see a
                    // wait cursor while the dialog is open.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Runs for both branches, but only if every persist succeeded: an exception jumps
                // to the catch and skips FetchAircraft.
                _validated = false;
                FetchAircraft();
            }
            catch (Exception myException)
            {
                // Any exception from validation, lookups, persisting or the email call ends the
                // save here. Steps already persisted stay saved.
                cGeneralFunctions.ApplicationError(myException);
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns from failed
                // checks, which never changed the cursor.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Called both by the control's event and directly by the Aircraft setter with null
        /// arguments, so it ignores sender and e.
        /// </summary>
        private void btnClient_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so groups of a previously selected client never stay listed. If the
            // client is not found, the list stays empty.
            cmbClientGroup.Properties.Items.Clear();

            cClient client = cGeneralFunctions.Clients[btnClient.EditValue.ToString()];
            if (client != null)
            {
                foreach (cClientGroup group in client.Groups)
                    cmbClientGroup.Properties.Items.Add(group.Name);
            }
        }
        #endregion
    }
}
