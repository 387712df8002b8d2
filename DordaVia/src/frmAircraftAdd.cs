/*
 * Lets a user create or edit one aircraft record, with its hardware and commercial details, from a
 * toolbar form that can save, configure, manage linked subscriptions, activate and open link
 * settings. The caller sets Fleet to fill the operator list from the other aircraft, and sets
 * Aircraft, whose setter runs ShowDetails to refill the lookup lists from cGeneralFunctions and
 * copy the record into the editors. Most handlers read _aircraft, so Aircraft is expected to be
 * set before the user can act. Save checks the editors in a fixed order, writes them back into the
 * same cAircraftMaint object, persists it and records OK in _result, which the close button hands
 * back as the DialogResult. The users, activation and link buttons open modal dialogs on the
 * record and then re-run ShowDetails, so the form shows what the dialog changed.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmAircraftAdd : Form
    {
        /// <summary>
        /// Handed back by the close button. It stays Cancel until a save succeeds. After one
        /// successful save it stays OK, even if a later save attempt stops at a check.
        /// </summary>
        private DialogResult _result = DialogResult.Cancel;
        /// <summary>
        /// The record being edited. A successful save writes the editors into this same instance
        /// before persisting it, so the caller's object carries the changes.
        /// </summary>
        private cAircraftMaint _aircraft;
        /// <summary>
        /// Used to fill the operator list and, on close, to ask whether unsaved changes may be
        /// dropped. It stays null if Fleet is never set, which the close handler allows for.
        /// </summary>
        private cAircraftMaints _aircraftMaints;
        public frmAircraftAdd()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the Font scaling mode that the
            // designer code sets.
            AutoScaleMode = AutoScaleMode.Dpi;
            // The designer creates this combo disabled. Here it is enabled only for users who hold
            // the create-sales-channel right; otherwise the stored or default channel is shown but
            // cannot be changed.
            cmbSalesChannel.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnCreateSalesChannel);
        }

        /// <summary>
        /// Write-only. Each assignment reloads every lookup list and selection through ShowDetails,
        /// so assigning again fully refreshes the form.
        /// </summary>
        public cAircraftMaint Aircraft
        {
            set
            {
                _aircraft = value;
                ShowDetails();
            }
        }

        public cAircraftMaints Fleet
        {
            set
            {
                // The list is not cleared, so assigning a second fleet only adds names not already
                // present. Blank operators are skipped, so the list holds each distinct non-empty
                // name once.
                _aircraftMaints = value;
                foreach (cAircraftMaint aircraft in _aircraftMaints)
                {
                    if (aircraft.Operator != "" && !cmbOperator.Properties.Items.Contains(aircraft.Operator))
                    {
                        cmbOperator.Properties.Items.Add(aircraft.Operator);
                    }
                }
            }
        }

        /// <summary>
        /// Clears and refills six lookup lists, then either copies an existing record into the
        /// editors or sets defaults for a new one. The operator, client-group, firmware and modem
        /// lists are not cleared here; their own handlers and setters fill them. The lists are
        /// filled first because a SelectedItem assignment can only pick an entry the list already
        /// holds.
        /// </summary>
        private void ShowDetails()
        {
            cmbAircraftType.Properties.Items.Clear();
            cmbClient.Properties.Items.Clear();
            cmbHardwareType.Properties.Items.Clear();
            cmbSalesChannel.Properties.Items.Clear();
            cmbAirtimeChannel.Properties.Items.Clear();
            cmbTimezone.Properties.Items.Clear();
            foreach (cAircraftType aircraftType in cGeneralFunctions.AircraftTypes)
            {
                cmbAircraftType.Properties.Items.Add(aircraftType.Description);
            }
            foreach (cClient client in cGeneralFunctions.Clients)
            {
                cmbClient.Properties.Items.Add(client.Name);
            }
            // The timezone list is filled and then set to offset zero as the default. For an
            // existing record the stored offset replaces it further down.
            cGeneralFunctions.PopulateTimezone(ref cmbTimezone);
            cmbHardwareType.Properties.Items.AddRange(cGeneralFunctions.HardwareTypes);
            foreach (cDistributionChannel distributionChannel in cGeneralFunctions.DistributionChannels)
            {
                cmbSalesChannel.Properties.Items.Add(distributionChannel.Name);
            }
            // Six airtime channels in a fixed order. The hardware-type handler selects channels by
            // literal text, and save maps the chosen text back to an id with AirtimeChannelId.
            // Those literals therefore have to equal the descriptions added here for a selection
            // to land on a list entry.
            cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.achnGlobalTrack));
            cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.achnInmarsatMLEOGlobalComm));
            cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.achnIridium));
            cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.achnNAL));
            cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.achnOrbcommVST));
            cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.achnNoCharge));
            cGeneralFunctions.SetTimezone(0, ref cmbTimezone);

            if (_aircraft.State != eState.stateNew)
            {
                
                // The hardware type is set first on purpose. Setting it fires
                // cmbHardwareType_SelectedIndexChanged, which refills the firmware and modem lists
                // and picks a default airtime channel. The stored channel and firmware values that
                // follow then overwrite those defaults. If they were set before this line, the
                // handler would replace them.
                cmbHardwareType.SelectedItem = _aircraft.HardwareType;
                txtRegistration.Text = _aircraft.Registration;
                txtCallsign.Text = _aircraft.CallSign;
                // Selecting the client fires cmbClient_SelectedIndexChanged, which rebuilds the
                // client-group list before the next line selects the group in it.
                cmbClient.SelectedItem = _aircraft.Client;
                // An empty stored group maps to null, so no group is selected rather than the
                // blank first entry.
                cmbClientGroup.SelectedItem = _aircraft.ClientGroup == "" ? (object)null : (object) _aircraft.ClientGroup;
                cmbAircraftType.SelectedItem = _aircraft.AircraftType;
                // Text is used instead of SelectedItem because the operator combo allows typing. A
                // stored operator that is missing from the fleet list still shows this way.
                cmbOperator.Text = _aircraft.Operator;
                txtRegion.Text = _aircraft.Region;
                txtSerial.Text = _aircraft.SerialNumber;
                cGeneralFunctions.SetTimezone(_aircraft.OperationalTimezone, ref cmbTimezone);
                txtNotes.Text = _aircraft.Notes;
                cmbAirtimeChannel.SelectedItem = _aircraft.AirtimeChannelStr;
                cmbSalesChannel.SelectedItem = _aircraft.DistributionChannelStr;
                txtHardwareId.Text = _aircraft.HardwareSatelliteId;
                txtHardwareSerial.Text = _aircraft.HardwareSerial;
                txtSatelliteId.Text = _aircraft.UnitId;
                cmbFirmware.SelectedItem = _aircraft.MainFirmware;
                // Only the stored hardware type named here has versions. The list index is the
                // stored version minus one: a stored "3" parses to 3 and selects index 2, the
                // third entry. Empty or non-numeric text falls back to 5, which selects index 4,
                // the last entry.
                if (_aircraft.HardwareType == "Falcon")
                {
                    cmbHardwareVersion.Enabled = true;
                    int version = 5;
                    if (!Int32.TryParse(_aircraft.HardwareVersion, out version)) version = 5;
                    cmbHardwareVersion.SelectedIndex = version - 1;
                }
                else
                {
                    cmbHardwareVersion.Enabled = false;
                    cmbHardwareVersion.SelectedIndex = -1;
                }
                cmbModem.SelectedItem = _aircraft.ModemFirmware;
                cmbInterval.SelectedItem = _aircraft.PositionIntervalStr;
                chkActivated.Checked = _aircraft.Activated; 
                chkDisabled.Checked = _aircraft.Deactivated;
                chkExtendedWarranty.Checked = _aircraft.ExtendedWarranty; 
                chkSuspended.Checked = _aircraft.Suspended;

                // The commercial fields come from the subscription's fleet entry, looked up by the
                // record id as a string key. If the fleet has no entry, the license, expiry,
                // airtime and link boxes are left as they were; they are not cleared here.
                cAircraft aircraft = cGeneralFunctions.Subscription.Fleet[_aircraft.Id.ToString()];
                if (aircraft != null)
                {
                    txtLicense.Text = aircraft.LicenseTypeStr;
                    txtExpiry.Text = aircraft.LicenseExpiryStr;
                    // The client is found by the fleet entry's client id, not by the client name
                    // shown in cmbClient.
                    cClient client = cGeneralFunctions.Clients[aircraft.ClientId.ToString()];
                    if (client != null)
                    {
                        // The remaining airtime list holds one entry for each channel the client
                        // has, so the aircraft's channel is looked up by its value, as
                        // CheckAirtime does; the first entry for the channel wins.
                        foreach (cClientRemainingAirtime rAir in client.RemainingAirtimes)
                        {
                            if (rAir.AirtimeChannel == aircraft.AirtimeChannel)
                            {
                                txtAirtime.Text = rAir.RemainingAirtime.ToString();
                                break;
                            }
                        }
                    }
                    
                    // Subscriptions linked to this aircraft, indexed by product id as a string.
                    // Each check box is ticked when an entry for its product exists. The first box
                    // tests one of two products, chosen by the record's ApexEquipment flag.
                    cAircraftSubscriptions linkedSubscriptions = new cAircraftSubscriptions(_aircraft);
                    if (linkedSubscriptions != null)
                    {
                        chkPELRITO.Checked = _aircraft.ApexEquipment ? (linkedSubscriptions[((int)eProduct.prodApexAircraftSA).ToString()] != null) : (linkedSubscriptions[((int)eProduct.prodGlobalTrackAircraftSA).ToString()] != null);
                        chkMIDETOR.Checked = (linkedSubscriptions[((int)eProduct.prodAFWAircraftSA).ToString()] != null);
                        chkEVDALIX.Checked = (linkedSubscriptions[((int)eProduct.prodAFIAircraftSA).ToString()] != null);
                    }
                }
            }
            else
            {
                // Defaults for a new record. With no hardware type selected, the firmware and
                // modem lists stay empty until a type is picked. The sales channel starts on a
                // fixed channel name. The interval starts at "6 min", the same value the designer
                // code gives it.
                cmbHardwareType.SelectedIndex = -1;
                cmbAirtimeChannel.SelectedItem = -1;
                cmbSalesChannel.SelectedItem = "Apex Flight Operations";
                cmbHardwareVersion.Enabled = false;
                cmbHardwareVersion.SelectedIndex = -1;
                txtHardwareId.Text = "";
                txtHardwareSerial.Text = "";
                txtSatelliteId.Text = "";
                cmbFirmware.SelectedItem = -1;
                cmbModem.SelectedItem = -1;
                cmbInterval.SelectedItem = "6 min";
                chkActivated.Checked = false;
                chkDisabled.Checked = false;
                chkExtendedWarranty.Checked = false;
                chkSuspended.Checked = false;
            }
        }

        /// <summary>
        /// Rebuilds the group list each time the client changes. The blank first entry lets the
        /// user pick no group, which save stores as an empty ClientGroup. With no client selected,
        /// only that blank entry remains.
        /// </summary>
        private void cmbClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbClientGroup.Properties.Items.Clear();
            cmbClientGroup.Properties.Items.Add("");

            if (cmbClient.SelectedItem == null) return;

            Cursor = Cursors.WaitCursor;

            // The client is found by the name shown in the combo. Group names that are blank, or
            // already in the list, are skipped, so each name appears once.
            cClient client = cGeneralFunctions.Clients[cmbClient.SelectedItem.ToString()];
            if (client != null && client.Groups != null && client.Groups.Count > 0)
            {

                foreach (cClientGroup clientGroup in client.Groups)
                {
                    if (clientGroup.Name != "" && !cmbClientGroup.Properties.Items.Contains(clientGroup.Name))
                    {
                        cmbClientGroup.Properties.Items.Add(clientGroup.Name);
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        private void cmbHardwareType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Firmware and modem editing is enabled only when the selected type's text contains
            // the one substring tested, or equals the one exact name tested. The non-short-circuit
            // | still yields the plain OR of the two tests.
            cmbFirmware.Enabled = cmbHardwareType.SelectedItem.ToString().IndexOf("Indigo") > -1 | cmbHardwareType.SelectedItem.ToString() == "Falcon";
            cmbModem.Enabled = cmbFirmware.Enabled;
            // This follows the type stored on the record, not the new selection. The stored type
            // changes only when save writes the selection back.
            cmbHardwareVersion.Enabled = _aircraft.HardwareType == "Falcon";
            // These two boxes follow the firmware state, while Load sets them from the user's
            // rights. Whichever of this handler and Load runs last decides whether they are
            // enabled.
            chkExtendedWarranty.Enabled = cmbFirmware.Enabled;
            chkDisabled.Enabled = cmbFirmware.Enabled;
            cmbFirmware.Properties.Items.Clear();
            // The firmware and modem lists are replaced for each type. Save's first firmware and
            // modem checks demand a selection only when the list holds more than one entry.
            cmbFirmware.Properties.Items.AddRange(cGeneralFunctions.FirmwareVersions(cmbHardwareType.SelectedItem.ToString()));
            cmbModem.Properties.Items.Clear();
            cmbModem.Properties.Items.AddRange(cGeneralFunctions.ModemVersions(cmbHardwareType.SelectedItem.ToString()));
            // Picks the airtime channel from the hardware type. The first eight types get the same
            // default channel and stay editable. Three other groups of types are locked to a fixed
            // channel. Every unlisted type, including the one that has hardware versions, falls to
            // the default branch and is locked.
            switch (cmbHardwareType.SelectedItem.ToString())
            {
                case "Indigo One":
                case "Indigo One Remote":
                case "Indigo MOBILE":
                case "Isikhova+":
                case "Isikhova":
                case "Demo Unit":
				case "GT300":
                case "GT101":
                    cmbAirtimeChannel.Enabled = true;
                    cmbAirtimeChannel.SelectedItem = "GlobalTrack";
                    break;
                case "IS Xplorer":
                case "IS Stealth":
                    cmbAirtimeChannel.SelectedItem = "GlobalComm";
                    cmbAirtimeChannel.Enabled=false;
                    break;
                case "Shout NANO":
                    cmbAirtimeChannel.SelectedItem = "NAL";
                    cmbAirtimeChannel.Enabled=false;
                    break;
                default:
                    cmbAirtimeChannel.SelectedItem = "No Charge";
                    cmbAirtimeChannel.Enabled = false;
                    break;
            }
        }
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Asks only when the fleet collection reports changes, with No as the default
                // button. Answering No keeps the form open.
                if (_aircraftMaints!=null && _aircraftMaints.HasChanges())
                {
                    // Ok - lets see what he/she wants to do....
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                }
                // Hands back _result, which is OK only after a successful save.
                DialogResult = _result;
                Close();
            }
            catch (Exception errException)
            {
                cGeneralFunctions.ApplicationError(errException);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region Validity Checks
                // Checks run top to bottom, and the first failure shows a message, focuses its
                // editor and returns without saving.
                if (txtRegistration.Text.Trim() == "")
                {
                    MessageBox.Show(this, "You must enter a registration for the aircraft.", "No Registration",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtRegistration.Focus();
                    return;
                }
                if (cmbClient.SelectedItem == null)
                {
                    MessageBox.Show(this, "You must select a client to take responsibility for the aircraft.",
                                    "No Client Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbClient.Focus();
                    return;
                }
                if (cmbAircraftType.SelectedItem == null)
                {
                    MessageBox.Show(this, "You must select an aircraft type for the aircraft.",
                                    "No Aircraft Type Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbAircraftType.Focus();
                    return;
                }
                if (cmbHardwareType.SelectedItem == null)
                {
                    MessageBox.Show(this, "You must select a tracking system type fitted to this aircraft.",
                                    "No Hardware Type Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbHardwareType.Focus();
                    return;
                }
                // A firmware or modem list holding only its blank entry counts as having nothing
                // to choose, so no selection is demanded.
                if (cmbFirmware.Properties.Items.Count > 1 && cmbFirmware.SelectedItem == null)
                {
                    MessageBox.Show(this, "You must select a firmware version for this hardware type.",
                                    "No Firmware Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbFirmware.Focus();
                    return;
                }
                if (cmbModem.Properties.Items.Count > 1 && cmbModem.SelectedItem == null)
                {
                    MessageBox.Show(this, "You must select a modem firmware version for this hardware type.",
                                    "No Modem Firmware Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbModem.Focus();
                    return;
                }
                if (cmbAirtimeChannel.SelectedItem ==null)
                {
                    MessageBox.Show(this, "You must select the satellite airtime channel associated with this aircraft.", 
                        "No Airtime Channel Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbAirtimeChannel.Focus();
                    return;
                }
                // A missing sales channel is not an error; the channel stored under key "1" is
                // selected instead.
                if (cmbSalesChannel.SelectedItem == null)
                {
                    cmbSalesChannel.SelectedItem = cGeneralFunctions.DistributionChannels["1"].Name;
                }
                if (txtSatelliteId.Text.Trim() == "")
                {
                    MessageBox.Show(this, "You must enter the satellite ID (Terminal ID, ESN or IMEI) for this tracking system.", "No Satellite ID",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSatelliteId.Focus();
                    return;
                }
                #endregion
                // We are here so all the entries are good enough to save.
                _aircraft.Registration = txtRegistration.Text.Trim();
                // From here on, fields are written into _aircraft before the remaining checks run.
                // A check that fails below returns with the object partly updated in memory but
                // not persisted.
                _aircraft.CallSign = txtCallsign.Text.Trim();
                _aircraft.Region = txtRegion.Text.Trim();
                if (cmbOperator.SelectedItem != null)
                {
                    _aircraft.Operator = cmbOperator.SelectedItem.ToString();
                }
                cClient client = cGeneralFunctions.Clients[cmbClient.SelectedItem.ToString()];
                _aircraft.ClientId = client.Id;
                _aircraft.Client = client.Name;
                if (cmbClientGroup.SelectedItem != null)
                {
                    _aircraft.ClientGroup = cmbClientGroup.SelectedItem.ToString();
                }
                // The aircraft type id is found by the description shown in the combo.
                _aircraft.AircraftTypeId = cGeneralFunctions.AircraftTypes[cmbAircraftType.SelectedItem.ToString()].Id;
                // Registration and client are assigned first because TestRegistration works on the
                // object itself. A true result is treated as a duplicate registration and stops
                // the save.
                if (_aircraft.TestRegistration())
                {
                    MessageBox.Show(this, "This registration already exists in the database - you must enter a unique registration.", "Duplicate Aircraft Registration",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtRegistration.Focus();
                    return;
                }
                // A blank hardware ID is rejected only for equipment that the record flags as
                // ApexEquipment or RennoTecEquipment.
                if (txtHardwareId.Text.Trim() == "")
                {
                    if (_aircraft.ApexEquipment || _aircraft.RennoTecEquipment)
                    {
                        MessageBox.Show(this, "You must enter the equipment hardware ID number (DCC) for this tracking system.", "No Hardware ID",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtHardwareId.Focus();
                        return;
                    }
                }
                if (txtHardwareSerial.Text.Trim() == "")
                {
                    MessageBox.Show(this, "You must enter the equipment serial number for this tracking system.",
                                    "No Hardware Serial", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtHardwareSerial.Focus();
                    return;
                }
                // These firmware and modem checks test _aircraft.HardwareType, which still holds
                // the previously stored type; the new selection is only written further down. They
                // catch a blank entry that the earlier list-count checks let through.
                if (cmbFirmware.SelectedItem == null || cmbFirmware.SelectedItem.ToString()=="")
                {
                    if (_aircraft.HardwareType.IndexOf("Falcon") != -1 || _aircraft.HardwareType.IndexOf("Indigo One") != -1)
                    {
                        MessageBox.Show(this, "You must select the firmware version for this hardware.", "No Firmware Version",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbFirmware.Focus();
                        return;
                    }
                }
                if (cmbModem.SelectedItem==null || cmbModem.SelectedItem.ToString() == "")
                {
                    if (_aircraft.HardwareType.IndexOf("Indigo One") != -1)
                    {
                        MessageBox.Show(this, "You must select the Skywave modem firmware version for this hardware.", "No Skywave Version",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbModem.Focus();
                        return;
                    }
                }
                if (cmbInterval.SelectedItem ==null)
                {
                    MessageBox.Show(this, "You must select the reporting interval for this hardware.",
                                    "No Reporting Interval", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbInterval.Focus();
                    return;
                }
                _aircraft.SerialNumber = txtSerial.Text.Trim();
                // The timezone read from the combo is narrowed to float for the record.
                _aircraft.OperationalTimezone = (float)cGeneralFunctions.GetTimezone(ref cmbTimezone);
                _aircraft.Notes = txtNotes.Text.Trim();
                _aircraft.UnitId = txtSatelliteId.Text.Trim();
                _aircraft.HardwareType = cmbHardwareType.SelectedItem.ToString();
                // The airtime channel text is turned back into its id. The sales channel is found
                // by name, and the record stores that channel's DistributorId.
                _aircraft.AirtimeChannel = cGeneralFunctions.AirtimeChannelId(cmbAirtimeChannel.SelectedItem.ToString());
                _aircraft.DistributionChannelId = cGeneralFunctions.DistributionChannels[cmbSalesChannel.SelectedItem.ToString()].DistributorId;
                _aircraft.HardwareSerial = txtHardwareSerial.Text.Trim();
                _aircraft.HardwareSatelliteId = txtHardwareId.Text.Trim();
                // Main and display firmware both take the same selection. With nothing selected,
                // each keeps its previous value.
                if (cmbFirmware.SelectedItem != null)
                {
                    _aircraft.MainFirmware = cmbFirmware.SelectedItem.ToString();
                }
                if (cmbFirmware.SelectedItem != null)
                {
                    _aircraft.DisplayFirmware = cmbFirmware.SelectedItem.ToString();
                }
                if (cmbModem.SelectedItem != null)
                {
                    _aircraft.ModemFirmware = cmbModem.SelectedItem.ToString();
                }
                // Stores the interval in seconds: the text before the first space is parsed, and
                // minute values are multiplied by 60. For example, "30 sec" stores 30, and "6 min"
                // stores 6 × 60 = 360.
                if (cmbInterval.SelectedItem.ToString().IndexOf("sec") > -1)
                {
                    _aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' ')));
                }
                else
                {
                    _aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' ')))*60;
                }
                _aircraft.Suspended = chkSuspended.Checked;
                _aircraft.Deactivated = chkDisabled.Checked;
                _aircraft.ExtendedWarranty = chkExtendedWarranty.Checked;
                Cursor = Cursors.WaitCursor;
                // Persists under the current subscription's id. If it throws, the catch reports
                // the error, _result is not set to OK, and the finally block restores the cursor.
                _aircraft.Persist(cGeneralFunctions.Subscription.Id);
                Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form stays open after a save; OK is handed back only when the user closes
                // it.
                _result = DialogResult.OK;
            }
            catch (Exception errException)
            {
                cGeneralFunctions.ApplicationError(errException);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void frmAircraftAdd_Load(object sender, EventArgs e)
        {
            // Each toolbar button and status box is enabled from the user's security rights.
            // Activation needs two rights, and the three status boxes need both the activate and
            // add rights.
            btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnAddAircraft);
            btnAFF.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnAddAircraft);
            btnUsers.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnViewSubscriptions);
            btnConfigure.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnEditHardwareService);
            btnActivate.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnActivateHardware) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnViewUsers);
            btnDelete.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnEditAircraft);
            chkDisabled.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnActivateHardware) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnAddAircraft);
            chkExtendedWarranty.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnActivateHardware) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnAddAircraft);
            chkSuspended.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnActivateHardware) && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnAddAircraft);
            // The activated flag is display only; it changes through the activation dialog and the
            // ShowDetails refresh that follows it.
            chkActivated.Enabled = false;
        }

        private void txtRegistration_Leave(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            lblChecking.Visible = true;
            txtRegistration.Text = txtRegistration.Text.Trim();
            // DoEvents lets the checking label and wait cursor paint before the lookup below
            // blocks the UI thread.
            Application.DoEvents();
            // First check that his registration not already in the database....
            cAircraft newAircraft = new cAircraft(txtRegistration.Text, true);
            lblChecking.Visible = false;
            Cursor = Cursors.Default;
            // An AircraftId above zero, other than this aircraft's own, means the lookup found
            // another aircraft with this registration.
            if (newAircraft != null && newAircraft.AircraftId > 0 && newAircraft.AircraftId != _aircraft.Id)
            {
                // The warning only returns focus to the field; it does not stop the user from
                // leaving it. Save repeats the check through TestRegistration.
                MessageBox.Show(this, "This registration is already used in the database - duplicate registrations are not allowed.", "Duplicate Aircraft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtRegistration.Focus();
            }
            // An empty hardware serial is pre-filled with the trimmed registration as a default.
            if (txtHardwareSerial.Text == "")
            {
                txtHardwareSerial.Text = txtRegistration.Text;
            }
        }

        private void frmAircraftAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens a help article whose address ends with the form's Tag, but only when a Tag
            // is set.
            if (e.KeyCode == Keys.F1 && Tag != null)
            {
                System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + Tag.ToString());
            }

        }

        private void btnConfigure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The rights check is repeated here even though Load disables the button without the
            // right.
            if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnEditHardwareService))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this,
                                cGeneralFunctions.ResourceString(
                                    "You do not have security clearance for this function."),
                                cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                return;
            }

            // The configuration dialog is chosen by the record's stored hardware type. The cursor
            // is reset before each modal dialog opens, and each dialog is disposed after it
            // closes. A type with no dialog gets a message instead.
            switch (_aircraft.HardwareType)
            {
                case "Demo Unit":
                case "Isikhova":
                case "Isikhova+":
				case "GT300":
                case "GT101":
                    frmConfigureLegacy formLegacy = new frmConfigureLegacy();
                    formLegacy.Aircraft = _aircraft;
                    Cursor = Cursors.Default;
                    formLegacy.ShowDialog(this);
                    formLegacy.Dispose();
                    break;
                case "Indigo One":
                case "Indigo One Remote":
                    frmConfigureIndigoOne frmIndigoOne = new frmConfigureIndigoOne();
                    frmIndigoOne.Aircraft = _aircraft;
                    Cursor = Cursors.Default;
                    frmIndigoOne.ShowDialog(this);
                    frmIndigoOne.Dispose();
                    break;
                case "Falcon":
                    frmConfigureFalcon frmFalcon5 = new frmConfigureFalcon();
                    frmFalcon5.Aircraft = _aircraft;
                    Cursor = Cursors.Default;
                    frmFalcon5.ShowDialog(this);
                    frmFalcon5.Dispose();
                    break;
                case "Indigo MOBILE":
                    frmConfigureIndigoMobile frmConfigureIndigoMobile = new frmConfigureIndigoMobile();
                    frmConfigureIndigoMobile.Aircraft = _aircraft;
                    Cursor = Cursors.Default;
                    frmConfigureIndigoMobile.ShowDialog(this);
                    frmConfigureIndigoMobile.Dispose();
                    break;
                default:
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("No configuration is available for this hardware."), cGeneralFunctions.ResourceString("Configuration Failure"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
            }
        }

        private void btnUsers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The right required depends on VesselName: an empty name needs the view-subscriptions
            // right, and a non-empty name needs the vessel-subscriber right.
            if (_aircraft.VesselName == "" && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnViewSubscriptions))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                                cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                return;
            }
            if (_aircraft.VesselName != "" && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnViewVesselSubscriber))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                                cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                return;
            }
            frmAircraftSubscriptions frmSubscriptions = new frmAircraftSubscriptions();
            cAircraftSubscriptions Subscriptions = new cAircraftSubscriptions(_aircraft);
            frmSubscriptions.Aircraft = true;
            frmSubscriptions.ClientId = _aircraft.ClientId;
            frmSubscriptions.LinkedSubscriptions = Subscriptions;
            Cursor = Cursors.Default;
            frmSubscriptions.ShowDialog(this);
            frmSubscriptions.Dispose();
            // Re-runs ShowDetails so the link check boxes reflect subscriptions changed in the
            // dialog.
            ShowDetails();
        }

        private void btnActivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.fcnActivateHardware))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this,
                                cGeneralFunctions.ResourceString(
                                    "You do not have security clearance for this function."),
                                cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                return;
            }
            frmAircraftActivation frmActivate = new frmAircraftActivation();
            frmActivate.Aircraft = _aircraft;            
            Cursor = Cursors.Default;
            frmActivate.ShowDialog(this);
            frmActivate.Dispose();
            // Re-runs ShowDetails after activation so the status boxes and commercial fields are
            // reloaded from the record.
            ShowDetails();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnAFF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            // The link dialog gets the subscription's fleet entry for this aircraft, found by id,
            // rather than the cAircraftMaint being edited.
            cAircraft aircraft = cGeneralFunctions.Subscription.Fleet[_aircraft.Id.ToString()];
            frmAFF frmAFFLinks = new frmAFF();
            frmAFFLinks.Aircraft = aircraft;
            frmAFFLinks.ShowDialog(this);
            frmAFFLinks.Dispose();
            // The wait cursor stays on this form while the link dialog is open, and is reset only
            // after the dialog closes.
            Cursor = Cursors.Default;
            ShowDetails();
        }
    }
}
