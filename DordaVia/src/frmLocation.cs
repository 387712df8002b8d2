/*
 * Provides a dialog for viewing and editing one known location: its coordinates, descriptive
 * fields, type, client or privacy setting and, for landing facilities and helipads, extra runway,
 * customs, immigration and fuel provider data. The KnownLocation setter copies a location object
 * into the controls. The coordinate editors keep three views of each coordinate in step through
 * CalcRemainingFields: decimal degrees, degrees-minutes-seconds and degrees with decimal minutes.
 * Each edit writes the signed coordinate straight back into the shared location object and, when
 * the subscription allows satellite maps, redraws the embedded map. Save validates the controls,
 * copies them into the object, persists it and closes with OK. Close asks before discarding
 * changes and returns Cancel.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows;
using System.IO;
using DevExpress.Utils;

namespace DordaVia
{
    public partial class frmLocation : Form
    {
        /// <summary>
        /// The location being edited, shared by every handler. It is null until KnownLocation is
        /// set, and the coordinate handlers change its Latitude and Longitude as the user types,
        /// before any save.
        /// </summary>
        private cKnownLocation m_objLocation = null;

        /// <summary>
        /// Names which group of coordinate text boxes CalcRemainingFields reads as its source.
        /// Decimal is the pair of decimal-degree boxes, DegMinSec the degree, minute and second
        /// boxes, and DegDec the whole-degree and decimal-minute boxes.
        /// </summary>
        enum eField
        {
            Decimal,
            DegMinSec,
            DegDec
        }

        #region Constructor and Dispose

        /// <summary>
        /// Builds the controls and translates their captions. It then fills the timezone, country
        /// and client lists, and enables the save button and the map panel according to the
        /// subscription's security functions.
        /// </summary>
        public frmLocation()
        {
            InitializeComponent();
            InitializeLanguage();

            // Overrides the Font scaling mode that InitializeComponent set, so the form scales by
            // screen DPI from here on.
            this.AutoScaleMode = AutoScaleMode.Dpi;

            cGeneralFunctions.PopulateTimezone(ref cmbTimezone);

            // Without the manage-locations right the dialog can still be opened and browsed, but
            // the save button stays disabled.
            btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MANAGE_LOCATIONS);
            // Hiding the map panel leaves the label behind it visible, which tells the user that
            // satellite maps are disabled. RefreshLocation checks the same right and does nothing
            // without it.
            pnlMap.Visible = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.SATELLITE_MAPS));

            // Country names are added in upper case and the combo is sorted, so the KnownLocation
            // setter only selects a country whose stored text matches an entry exactly.
            foreach (cCountry c in cGeneralFunctions.Countries)
                this.cmbCountry.Properties.Items.Add(c.Description.ToUpper());

            // The "<All Clients>" entry goes in first and the combo is not sorted, so it stays at
            // the top. The setter and the save handler both test for this exact text.
            this.cmbClient.Properties.Items.Add("<All Clients>");
            foreach (cClient c in cGeneralFunctions.Clients)
                this.cmbClient.Properties.Items.Add(c.Name);
        }

        /// <summary>
        /// Replaces the designer captions of the toolbar, buttons, coordinate groups, main labels
        /// and form title with resource strings looked up by their English text. Labels that are
        /// not listed here keep their designer text.
        /// </summary>
        private void InitializeLanguage()
        {
            this.grpLongitude.Text = cGeneralFunctions.ResourceString("Longitude");
            this.barMain.Text = cGeneralFunctions.ResourceString("Main Toolbar");
            this.btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            this.btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
            this.grpLatitude.Text = cGeneralFunctions.ResourceString("Latitude");
            this.lblICAO.Text = cGeneralFunctions.ResourceString("ICAO Code");
            this.lblIATA.Text = cGeneralFunctions.ResourceString("IATA Code");
            this.lblDescription.Text = cGeneralFunctions.ResourceString("Description");
            this.lblCity.Text = cGeneralFunctions.ResourceString("City");
            this.lblState.Text = cGeneralFunctions.ResourceString("State");
            this.lblCountry.Text = cGeneralFunctions.ResourceString("Country");
            this.Text = cGeneralFunctions.ResourceString("Location Details");
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Setting the property loads every control from the object and, through
        /// CalcRemainingFields, fills the derived coordinate boxes and loads the map. Setting null
        /// stores null and leaves the controls as they were.
        /// </summary>
        public cKnownLocation KnownLocation
        {
            get { return m_objLocation; }
            set
            {
                m_objLocation = value;

                if (m_objLocation != null)
                {
                    // The decimal boxes always hold the magnitude, and the N/S and E/W buttons
                    // carry the sign. For example, a latitude of -12.5 shows as 12.5 with the
                    // button set to S.
                    txtLongitude.Text = Math.Abs(m_objLocation.Longitude).ToString();
                    txtLatitude.Text = Math.Abs(m_objLocation.Latitude).ToString();
                    // The buttons must be set before CalcRemainingFields runs at the end of this
                    // setter, because that method rebuilds the signed coordinates from the text
                    // boxes and these buttons.
                    btnLatitude.Text = (m_objLocation.Latitude >= 0 ? "N" : "S");
                    btnLongitude.Text = (m_objLocation.Longitude >= 0 ? "E" : "W");
                    txtICAO.Text = m_objLocation.ICAOCode;
                    txtIATA.Text = m_objLocation.IATACode;
                    txtDescription.Text = m_objLocation.Description;
                    txtCity.Text = m_objLocation.City;
                    txtState.Text = m_objLocation.Province;
                    // Selection only succeeds when the stored country matches one of the
                    // upper-cased names added in the constructor.
                    this.cmbCountry.SelectedItem = m_objLocation.Country;
                    txtComments.Text = m_objLocation.Comments;
                    cGeneralFunctions.SetTimezone(m_objLocation.Timezone, ref cmbTimezone);
                    // Maps the one-letter type code to the designer's item order: L, H, W, M, S at
                    // indexes 0 to 4. The save handler turns the choice back into a code by taking
                    // the first letter of the item's text.
                    switch (m_objLocation.LocationType)
                    {
                        case "L": this.cmbType.SelectedIndex = 0; break;
                        case "H": this.cmbType.SelectedIndex = 1; break;
                        case "W": this.cmbType.SelectedIndex = 2; break;
                        case "M": this.cmbType.SelectedIndex = 3; break;
                        case "S": this.cmbType.SelectedIndex = 4; break;
                        default: this.cmbType.SelectedItem = "Landing Facility"; break;
                    }

                    // The Extra Info tab is shown only when the selected type's text is "Landing
                    // Facility" or "Helipad". cmbType_SelectedIndexChanged applies the same rule
                    // when the user changes the type.
                    tpgExtra.PageVisible = (this.cmbType.SelectedItem != null && (this.cmbType.SelectedItem.ToString() == "Landing Facility" || this.cmbType.SelectedItem.ToString() == "Helipad"));

                    // Users with the manage-clients right on this subscription type get a client
                    // picker in place of the private checkbox. All other users get the checkbox
                    // and no picker.
                    if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MANAGE_CLIENTS) && cGeneralFunctions.Subscription.IsDordaVia)
                    {
                        chkPrivate.Visible = false;
                        lblClient.Visible = true;
                        cmbClient.Visible = true;
                        if (m_objLocation.ClientId > 0)
                        {
                            // The client collection is looked up here by the id as text, while the
                            // save handler looks it up by client name. An id with no matching
                            // client falls back to "<All Clients>".
                            cClient objClient = cGeneralFunctions.Clients[m_objLocation.ClientId.ToString()];
                            if (objClient != null)
                                cmbClient.SelectedItem = objClient.Name;
                            else
                                cmbClient.SelectedItem = "<All Clients>";
                        }
                        else
                            cmbClient.SelectedItem = "<All Clients>";
                    }
                    else
                    {
                        chkPrivate.Visible = true;
                        lblClient.Visible = false;
                        cmbClient.Visible = false;
                        chkPrivate.Checked = m_objLocation.PrivateLocation;
                        // Only NEW locations may have their private flag changed. This matches the
                        // explanation shown by hlpPrivate_Click.
                        chkPrivate.Enabled = m_objLocation.State == eState.NEW;
                    }

                    spnAltitude.Value = Convert.ToDecimal(m_objLocation.Altitude);

                    // Rebuilds the degree-minute-second and degree-decimal-minute boxes from the
                    // decimal boxes, writes the signed values back into the object, and loads the
                    // map.
                    this.CalcRemainingFields(eField.Decimal);

                    // The runway length and width spinners are shared between types. For helipads
                    // their labels change and they show the helipad dimensions. Save routes them
                    // back to the right fields by type code.
                    if (m_objLocation.LocationType == "H")
                    {
                        lblWidth.Text = "HPad Width";
                        lblLength.Text = "HPad Length";
                        spnRunwayLength.Value = (decimal)m_objLocation.HelipadLength;
                        spnRunwayWidth.Value = (decimal)m_objLocation.HelipadWidth;
                    }
                    else
                    {
                        lblWidth.Text = "RW Width";
                        lblLength.Text = "RW Length";
                        spnRunwayLength.Value = (decimal)m_objLocation.MaxRWLength;
                        spnRunwayWidth.Value = (decimal)m_objLocation.MaxRWWidth;
                    }

                    this.cmbAerodromeCode.SelectedItem = m_objLocation.AerodromeCode;
                    txtSurfaceType.Text = m_objLocation.SurfaceType;
                    txtContacts.Text = m_objLocation.Contacts;
                    txtCustomsHours.Text = m_objLocation.CustomsHours;
                    txtCustomsPhone.Text = m_objLocation.CustomsPhone;
                    txtCustomsFax.Text = m_objLocation.CustomsFax;
                    txtImmigrationHours.Text = m_objLocation.ImmigrationHours;
                    txtImmigrationPhone.Text = m_objLocation.ImmigrationPhone;
                    txtImmigrationFax.Text = m_objLocation.ImmigrationFax;

                    // The fuel provider grid binds directly to the object's collection, so grid
                    // edits change that collection in place.
                    grdFuelProviders.DataSource = m_objLocation.FuelProviders;
                }
            }
        }

        #endregion

        #region UI Event Handlers

        /// <summary>
        /// Flips the hemisphere and negates the stored longitude, so the object's sign always
        /// agrees with the button. The text box keeps its unsigned value.
        /// </summary>
        private void btnLongitude_Click(object sender, EventArgs e)
        {
            try
            {
                btnLongitude.Text = (btnLongitude.Text == "W" ? "E" : "W");
                // Changes the object immediately rather than waiting for save. For example, a
                // longitude of 151.2 with the button on E becomes -151.2 with the button on W.
                m_objLocation.Longitude *= -1f;
                this.RefreshLocation();
            }
            catch (Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        private void btnLatitude_Click(object sender, EventArgs e)
        {
            try
            {
                btnLatitude.Text = (btnLatitude.Text == "N" ? "S" : "N");
                m_objLocation.Latitude *= -1f;
                this.RefreshLocation();
            }
            catch (Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        /// <summary>
        /// Closes with DialogResult.Cancel. If the object reports changes, the user must confirm
        /// first, and the default button is No.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (m_objLocation.HasChanges())
                {
                    DialogResult result = MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    // Answering No keeps the dialog open with nothing altered. Answering Yes marks
                    // the object UNCHANGED before the dialog closes.
                    if (result == System.Windows.Forms.DialogResult.No)
                        return;
                    else
                        m_objLocation.State = eState.UNCHANGED;
                }

                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        /// <summary>
        /// Validates the controls in a fixed order, and the first failure shows a message and
        /// returns with nothing written to the object. It then copies every control into the
        /// object, persists it, and closes with OK. If no object was set, it closes with Cancel
        /// instead.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                lblIcon.Focus();

                if (m_objLocation != null)
                {
                    // The text is tested with IsNumeric before Convert.ToSingle reads it at the
                    // coordinate zero check.
                    if (txtLatitude.Text == "" || !cGeneralFunctions.IsNumeric(txtLatitude.Text))
                    {
                        MessageBox.Show(this, "You must enter a valid latitude for this location.", "Invalid Latitude", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (txtLongitude.Text == "" || !cGeneralFunctions.IsNumeric(txtLongitude.Text))
                    {
                        MessageBox.Show(this, "You must enter a valid longitude for this location.", "Invalid Longitude", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Only the exact point 0,0 is rejected. A location on the equator or the prime
                    // meridian alone is accepted.
                    if (Convert.ToSingle(txtLatitude.Text) == 0f && Convert.ToSingle(txtLongitude.Text) == 0f)
                    {
                        MessageBox.Show(this, "You may not define a location at latitude zero and longitude zero.", "Invalid Coordinates", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (txtDescription.Text.Trim() == "")
                    {
                        MessageBox.Show(this, "You must enter a description for this location.", "Invalid Description", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (cmbType.SelectedIndex == -1)
                    {
                        MessageBox.Show(this, "You must choose a type for this location.", "Missing Type", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (cmbTimezone.SelectedIndex == -1)
                    {
                        MessageBox.Show(this, "You must choose a timezone for this location.", "Missing Timezone", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (cmbCountry.SelectedIndex == -1)
                    {
                        MessageBox.Show(this, "You must choose a country for this location.", "Missing Country", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Re-applies the sign from the hemisphere buttons to the unsigned text. For
                    // example, 33.5 with S saves as -33.5.
                    m_objLocation.Longitude = Convert.ToSingle(txtLongitude.Text) * (btnLongitude.Text == "W" ? -1 : 1);
                    m_objLocation.Latitude = Convert.ToSingle(txtLatitude.Text) * (btnLatitude.Text == "S" ? -1 : 1);
                    m_objLocation.ICAOCode = txtICAO.Text.Trim();
                    m_objLocation.IATACode = txtIATA.Text.Trim();
                    m_objLocation.Description = txtDescription.Text.Trim();
                    m_objLocation.City = txtCity.Text.Trim();
                    m_objLocation.Province = txtState.Text.Trim();
                    m_objLocation.Country = this.cmbCountry.SelectedItem.ToString();
                    m_objLocation.Comments = txtComments.Text.Trim().Replace('\t', ' ');
                    // The first character of the item text becomes the stored code. For example,
                    // "Medical Helipad" gives "M" and "Shipping Port" gives "S", matching the
                    // codes the setter reads.
                    m_objLocation.LocationType = cmbType.SelectedItem.ToString().Substring(0, 1);
                    m_objLocation.Altitude = Convert.ToSingle(spnAltitude.Value);
                    // Picking a specific client ties the location to that client, looked up by
                    // name, and always makes it private. Otherwise the subscription's own client
                    // id is stored, and the private flag comes from the checkbox only when the
                    // checkbox is shown.
                    if (cmbClient.Visible && cmbClient.SelectedItem.ToString() != "<All Clients>")
                    {
                        m_objLocation.ClientId = cGeneralFunctions.Clients[cmbClient.SelectedItem.ToString()].Id;
                        m_objLocation.PrivateLocation = true;
                    }
                    else
                    {
                        m_objLocation.ClientId = cGeneralFunctions.Subscription.ClientId;
                        m_objLocation.PrivateLocation = (chkPrivate.Visible ? chkPrivate.Checked : false);
                    }
                    // The timezone is read back from the combo through the same helper family that
                    // filled and selected it.
                    m_objLocation.Timezone = Convert.ToSingle(cGeneralFunctions.GetTimezone(ref cmbTimezone));

                    // Only codes H and L keep the Extra Info fields. Every other type has those
                    // fields cleared below, so switching a landing facility to a waypoint erases
                    // its runway and contact data on save.
                    if (m_objLocation.LocationType == "H" || m_objLocation.LocationType == "L")
                    {
                        m_objLocation.AerodromeCode = (this.cmbAerodromeCode.SelectedItem == null ? "" : this.cmbAerodromeCode.SelectedItem.ToString());

                        // A landing facility stores the spinner values as runway dimensions and
                        // zeroes the helipad ones. A helipad does the reverse.
                        if (m_objLocation.LocationType == "L")
                        {
                            m_objLocation.MaxRWLength = (float)spnRunwayLength.Value;
                            m_objLocation.MaxRWWidth = (float)spnRunwayWidth.Value;
                            m_objLocation.HelipadLength = 0f;
                            m_objLocation.HelipadWidth = 0f;
                        }
                        else
                        {
                            m_objLocation.MaxRWLength = 0f;
                            m_objLocation.MaxRWWidth = 0f;
                            m_objLocation.HelipadLength = (float)spnRunwayLength.Value;
                            m_objLocation.HelipadWidth = (float)spnRunwayWidth.Value;
                        }

                        m_objLocation.SurfaceType = txtSurfaceType.Text.Trim();
                        m_objLocation.Contacts = txtContacts.Text.Trim();
                        m_objLocation.CustomsHours = txtCustomsHours.Text.Trim();
                        m_objLocation.CustomsPhone = txtCustomsPhone.Text.Trim();
                        m_objLocation.CustomsFax = txtCustomsFax.Text.Trim();
                        m_objLocation.ImmigrationHours = txtImmigrationHours.Text.Trim();
                        m_objLocation.ImmigrationPhone = txtImmigrationPhone.Text.Trim();
                        m_objLocation.ImmigrationFax = txtImmigrationFax.Text.Trim();
                    }
                    else
                    {
                        m_objLocation.AerodromeCode = "";
                        m_objLocation.MaxRWLength = 0f;
                        m_objLocation.MaxRWWidth = 0f;
                        m_objLocation.HelipadLength = 0f;
                        m_objLocation.HelipadWidth = 0f;
                        m_objLocation.SurfaceType = "";
                        m_objLocation.Contacts = "";
                        m_objLocation.CustomsHours = "";
                        m_objLocation.CustomsPhone = "";
                        m_objLocation.CustomsFax = "";
                        m_objLocation.ImmigrationHours = "";
                        m_objLocation.ImmigrationPhone = "";
                        m_objLocation.ImmigrationFax = "";

                        // Fuel providers are not removed from the collection. Each one is marked
                        // REMOVED so that persisting the location can act on them.
                        if (m_objLocation.FuelProviders != null)
                            foreach (cFuelProvider item in m_objLocation.FuelProviders)
                                item.State = eState.REMOVED;
                    }

                    // The true argument is passed to the object's own persistence. DialogResult is
                    // set only after that call returns, so a failure leaves the dialog open and is
                    // reported by the catch block.
                    m_objLocation.Persist(true);
                    this.DialogResult = DialogResult.OK;
                }
                else
                    this.DialogResult = DialogResult.Cancel;

                // Runs for both outcomes: OK after a save, or Cancel when there was no object to
                // save.
                this.Close();
            }
            catch (Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        /// <summary>
        /// Redraws the satellite view for the object's current coordinates. It writes a small XML
        /// description of the view to a data file under the dynamic storage path, then points the
        /// browser at the locations page with an encrypted query. It returns at once without the
        /// satellite-maps right.
        /// </summary>
        private void RefreshLocation()
        {
            if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.SATELLITE_MAPS))
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The bounds form a box 0.0075 degrees either side of the point on each axis. For
                // example, latitude 10.0 gives top 10.0075 and bottom 9.9925. The UTC timestamp
                // changes on every call.
                string strContents = "<mapinfo>" +
                            "<bounds " +
                            "type=\"G_SATELLITE_MAP\" " +
                            "timeStamp=\"" + System.DateTime.UtcNow.ToString() + "\" " +
                            "top=\"" + (m_objLocation.Latitude + 0.0075).ToString() + "\" " +
                            "left=\"" + (m_objLocation.Longitude - 0.0075).ToString() + "\" " +
                            "bottom=\"" + (m_objLocation.Latitude - 0.0075).ToString() + "\" " +
                            "right=\"" + (m_objLocation.Longitude + 0.0075).ToString() + "\"" +
                            "/>";

                // Places a single fixed marker at the exact location, with bearing and speed both
                // 0.
                strContents += "<aircraft " +
                        "type=\"fixed\" " +
                        "lat=\"" + m_objLocation.Latitude.ToString() + "\" " +
                        "lng=\"" + m_objLocation.Longitude.ToString() + "\" " +
                        "bearing=\"0\" " +
                        "speed=\"0\">" +
                        "</aircraft>";
                strContents += "</mapinfo>";

                // The false argument overwrites the file rather than appending, so it only ever
                // describes the latest view.
                StreamWriter output = new StreamWriter(cGeneralFunctions.DynamicStoragePath + @"/Data/location.xml", false);
                output.WriteLine(strContents);
                output.Close();
                output.Dispose();

                // Logon, web token and location id are joined with '|' separators, and the joined
                // text is passed through EncryptData before being added to the query string.
                string url = "username=" + cGeneralFunctions.Subscription.Logon + "|token=" + cGeneralFunctions.Subscription.WebToken + "|id=" + m_objLocation.Id;
                url = ApexServices.FullWebsite + "/kml/locations.aspx?" + cGeneralFunctions.EncryptData(url);
                webSatellite.Navigate(url);
                // A complete refresh follows the navigation so the page is fetched again, even if
                // the address is unchanged.
                webSatellite.Refresh(System.Windows.Forms.WebBrowserRefreshOption.Completely);

            }
            catch (Exception ex)
            {
                // Any failure is wrapped with this message and rethrown. Button and save handlers
                // catch it through ApplicationError, while the Leave handlers pass it on to their
                // own caller.
                throw new Exception("Failure in RefreshSatelliteMaps", ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Explains why the private checkbox is enabled only for new locations.
        /// </summary>
        private void hlpPrivate_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "New locations can be flagged as private, which will make them visible only to your organization. Existing locations may not be marked as private, as they are already in the public domain.", "Mark Location Private");
        }

        /// <summary>
        /// Turns a leading minus typed into a north latitude into an S hemisphere without the
        /// minus. It then stores the signed value and recomputes the other coordinate boxes and the
        /// map.
        /// </summary>
        private void txtLatitude_Leave(object sender, EventArgs e)
        {
            // The minus is only moved to the button when the button shows N. With S already set,
            // the text keeps its minus, and CalcRemainingFields drops it by taking the absolute
            // value.
            if (txtLatitude.Text.IndexOf('-') == 0 && btnLatitude.Text == "N")
            {
                txtLatitude.Text = txtLatitude.Text.Replace("-", "");
                btnLatitude.Text = "S";
            }

            // This value is replaced moments later by CalcRemainingFields, which re-parses the
            // same box and re-applies the button's sign.
            m_objLocation.Latitude = (cGeneralFunctions.ConvertCultureSingle(txtLatitude.Text) * (btnLatitude.Text == "S" ? -1 : 1));
            this.CalcRemainingFields(eField.Decimal);
            this.RefreshLocation();
        }

        /// <summary>
        /// Longitude counterpart of txtLatitude_Leave: a leading minus on an east longitude becomes
        /// W, and the other views and the map are then refreshed.
        /// </summary>
        private void txtLongitude_Leave(object sender, EventArgs e)
        {
            if (txtLongitude.Text.IndexOf('-') == 0 && btnLongitude.Text == "E")
            {
                txtLongitude.Text = txtLongitude.Text.Replace("-", "");
                btnLongitude.Text = "W";
            }

            m_objLocation.Longitude = (cGeneralFunctions.ConvertCultureSingle(txtLongitude.Text) * (btnLongitude.Text == "W" ? -1 : 1));
            this.CalcRemainingFields(eField.Decimal);
            this.RefreshLocation();
        }

        /// <summary>
        /// Each degree, minute or second box recomputes everything from the whole DMS group, not
        /// just the field that changed.
        /// </summary>
        private void txtLatDeg_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatMin_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatSec_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongDeg_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongMin_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongSec_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegMinSec);
        }

        /// <summary>
        /// Reads one coordinate group as the source, converts it to decimal degrees, applies the
        /// hemisphere buttons, stores the result in the object, and rewrites all three groups from
        /// it. It then redraws the map. Boxes that fail to parse count as 0, because TryParse sets
        /// its output to 0 on failure.
        /// </summary>
        private void CalcRemainingFields(eField pSource)
        {
            double dblLat = 0;
            double dblLong = 0;
            double dblParse = 0;

            switch (pSource)
            {
                case eField.Decimal:
                    // Decimal source: the two decimal-degree boxes are read as they are.
                    double.TryParse(txtLatitude.Text, out dblLat);
                    double.TryParse(txtLongitude.Text, out dblLong);
                    break;
                // DMS source: minutes are divided by 60 and seconds by 3600. For example, 33
                // degrees 30 minutes 45 seconds gives 33 + 0.5 + 0.0125 = 33.5125.
                case eField.DegMinSec:
                    double.TryParse(txtLatDeg.Text, out dblLat);
                    double.TryParse(txtLongDeg.Text, out dblLong);
                    double.TryParse(txtLatMin.Text, out dblParse);
                    dblLat += dblParse / 60d;
                    double.TryParse(txtLatSec.Text, out dblParse);
                    dblLat += dblParse / 3600d;
                    double.TryParse(txtLongMin.Text, out dblParse);
                    dblLong += dblParse / 60d;
                    double.TryParse(txtLongSec.Text, out dblParse);
                    dblLong += dblParse / 3600d;
                    break;
                // Degree-decimal-minute source: only the minutes part is divided by 60. For
                // example, 33 and 30.75 give 33 + 0.5125 = 33.5125.
                case eField.DegDec:
                    double.TryParse(txtLatDeg2.Text, out dblLat);
                    double.TryParse(txtLongDeg2.Text, out dblLong);
                    double.TryParse(txtLatDec.Text, out dblParse);
                    dblLat += dblParse / 60d;
                    double.TryParse(txtLongDec.Text, out dblParse);
                    dblLong += dblParse / 60d;
                    break;
            }

            // Any minus sign typed into a source box is dropped here. The hemisphere is taken only
            // from the buttons.
            dblLat = Math.Abs(dblLat);
            dblLong = Math.Abs(dblLong);

            // The object always receives the signed value, so later map refreshes and saves see
            // the latest edit.
            m_objLocation.Latitude = (float)(dblLat * (btnLatitude.Text == "S" ? -1 : 1));
            m_objLocation.Longitude = (float)(dblLong * (btnLongitude.Text == "W" ? -1 : 1));

            // The decimal boxes are rounded to 5 places. That is also the precision the save
            // handler reads back, because it parses these boxes and not the object.
            txtLatitude.Text = Math.Round(dblLat, 5).ToString();
            txtLongitude.Text = Math.Round(dblLong, 5).ToString();

            // Splits the value into its parts. For 33.5125: degrees = 33; the fraction 0.5125 × 60
            // = 30.75 gives minutes 30 and decimal minutes 30.75; then 0.75 × 60 = 45 gives
            // seconds 45, rounded to 3 places.
            txtLatDeg.Text = Math.Floor(dblLat).ToString();
            txtLatDeg2.Text = Math.Floor(dblLat).ToString();
            dblLat = (dblLat - cGeneralFunctions.ConvertCultureSingle(Math.Floor(dblLat))) * 60f;
            txtLatMin.Text = Math.Floor(dblLat).ToString();
            txtLatDec.Text = Math.Round(dblLat, 5).ToString();
            dblLat = (dblLat - cGeneralFunctions.ConvertCultureSingle(Math.Floor(dblLat))) * 60f;
            txtLatSec.Text = Math.Round(dblLat, 3).ToString();

            // Same split for longitude. The degree boxes allow three digits here, since longitude
            // runs up to 180.
            txtLongDeg.Text = Math.Floor(dblLong).ToString();
            txtLongDeg2.Text = Math.Floor(dblLong).ToString();
            dblLong = (dblLong - cGeneralFunctions.ConvertCultureSingle(Math.Floor(dblLong))) * 60f;
            txtLongMin.Text = Math.Floor(dblLong).ToString();
            txtLongDec.Text = Math.Round(dblLong, 5).ToString();
            dblLong = (dblLong - cGeneralFunctions.ConvertCultureSingle(Math.Floor(dblLong))) * 60f;
            txtLongSec.Text = Math.Round(dblLong, 3).ToString();

            this.RefreshLocation();
        }

        /// <summary>
        /// Moves the point 0.005 degrees north by editing the signed latitude, then reuses the
        /// Leave handler to resync the boxes and map. For example, -33.5 on S becomes -33.495. The
        /// text then shows "-33.495", and the handler keeps S and stores -33.495, a step north.
        /// </summary>
        private void pctPanN_Click(object sender, EventArgs e)
        {
            m_objLocation.Latitude += 0.005f;
            txtLatitude.Text = m_objLocation.Latitude.ToString();
            txtLatitude_Leave(null, null);
        }

        /// <summary>
        /// Moves the point 0.005 degrees east through the same path as the north pan, using the
        /// longitude box and its Leave handler.
        /// </summary>
        private void pctPanE_Click(object sender, EventArgs e)
        {
            m_objLocation.Longitude += 0.005f;
            txtLongitude.Text = m_objLocation.Longitude.ToString();
            txtLongitude_Leave(null, null);
        }

        /// <summary>
        /// Moves the point 0.005 degrees south by lowering the signed latitude, then resyncs
        /// through the latitude Leave handler.
        /// </summary>
        private void pctPanS_Click(object sender, EventArgs e)
        {
            m_objLocation.Latitude -= 0.005f;
            txtLatitude.Text = m_objLocation.Latitude.ToString();
            txtLatitude_Leave(null, null);
        }

        /// <summary>
        /// Moves the point 0.005 degrees west by lowering the signed longitude, then resyncs
        /// through the longitude Leave handler.
        /// </summary>
        private void pctPanW_Click(object sender, EventArgs e)
        {
            m_objLocation.Longitude -= 0.005f;
            txtLongitude.Text = m_objLocation.Longitude.ToString();
            txtLongitude_Leave(null, null);
        }

        /// <summary>
        /// Shows the field-length and aircraft-size description for the selected aerodrome code, or
        /// a prompt when none is chosen.
        /// </summary>
        private void hlpAerodromeCode_Click(object sender, EventArgs e)
        {
            if (this.cmbAerodromeCode.SelectedItem == null)
            {
                MessageBox.Show(this, "No aerodrome code has been selected as yet.", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The codes combine a field-length digit, 1 to 4, with a letter, A to F. Each case
            // shows fixed text for that pair.
            switch (this.cmbAerodromeCode.SelectedItem.ToString())
            {
                case "1A":
                    MessageBox.Show(this, "ICAO Aerodrome Code 1A:\r\n\r\nField length < 800m\r\nAircraft wingspan < 15m\r\nAircraft outer main gear span < 4.5m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "1B":
                    MessageBox.Show(this, "ICAO Aerodrome Code 1B:\r\n\r\nField length < 800m\r\nAircraft wingspan between 15m and 24m\r\nAircraft outer main gear span between 4.5m and 6m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "1C":
                    MessageBox.Show(this, "ICAO Aerodrome Code 1C:\r\n\r\nField length < 800m\r\nAircraft wingspan between 24m and 36m\r\nAircraft outer main gear span between 6m and 9m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "1D":
                    MessageBox.Show(this, "ICAO Aerodrome Code 1D:\r\n\r\nField length < 800m\r\nAircraft wingspan between 36m and 52m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "1E":
                    MessageBox.Show(this, "ICAO Aerodrome Code 1E:\r\n\r\nField length < 800m\r\nAircraft wingspan between 52m and 65m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "1F":
                    MessageBox.Show(this, "ICAO Aerodrome Code 1F:\r\n\r\nField length < 800m\r\nAircraft wingspan between 65m and 80m\r\nAircraft outer main gear span between 15m and 16m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "2A":
                    MessageBox.Show(this, "ICAO Aerodrome Code 2A:\r\n\r\nField length 800m up to but not including 1200m\r\nAircraft wingspan < 15m\r\nAircraft outer main gear span < 4.5m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "2B":
                    MessageBox.Show(this, "ICAO Aerodrome Code 2B:\r\n\r\nField length 800m up to but not including 1200m\r\nAircraft wingspan between 15m and 24m\r\nAircraft outer main gear span between 4.5m and 6m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "2C":
                    MessageBox.Show(this, "ICAO Aerodrome Code 2C:\r\n\r\nField length 800m up to but not including 1200m\r\nAircraft wingspan between 24m and 36m\r\nAircraft outer main gear span between 6m and 9m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "2D":
                    MessageBox.Show(this, "ICAO Aerodrome Code 2D:\r\n\r\nField length 800m up to but not including 1200m\r\nAircraft wingspan between 36m and 52m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "2E":
                    MessageBox.Show(this, "ICAO Aerodrome Code 2E:\r\n\r\nField length 800m up to but not including 1200m\r\nAircraft wingspan between 52m and 65m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "2F":
                    MessageBox.Show(this, "ICAO Aerodrome Code 2F:\r\n\r\nField length 800m up to but not including 1200m\r\nAircraft wingspan between 65m and 80m\r\nAircraft outer main gear span between 15m and 16m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "3A":
                    MessageBox.Show(this, "ICAO Aerodrome Code 3A:\r\n\r\nField length 1200m up to but not including 1800m\r\nAircraft wingspan < 15m\r\nAircraft outer main gear span < 4.5m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "3B":
                    MessageBox.Show(this, "ICAO Aerodrome Code 3B:\r\n\r\nField length 1200m up to but not including 1800m\r\nAircraft wingspan between 15m and 24m\r\nAircraft outer main gear span between 4.5m and 6m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "3C":
                    MessageBox.Show(this, "ICAO Aerodrome Code 3C:\r\n\r\nField length 1200m up to but not including 1800m\r\nAircraft wingspan between 24m and 36m\r\nAircraft outer main gear span between 6m and 9m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "3D":
                    MessageBox.Show(this, "ICAO Aerodrome Code 3D:\r\n\r\nField length 1200m up to but not including 1800m\r\nAircraft wingspan between 36m and 52m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "3E":
                    MessageBox.Show(this, "ICAO Aerodrome Code 3E:\r\n\r\nField length 1200m up to but not including 1800m\r\nAircraft wingspan between 52m and 65m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "3F":
                    MessageBox.Show(this, "ICAO Aerodrome Code 3F:\r\n\r\nField length 1200m up to but not including 1800m\r\nAircraft wingspan between 65m and 80m\r\nAircraft outer main gear span between 15m and 16m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "4A":
                    MessageBox.Show(this, "ICAO Aerodrome Code 4A:\r\n\r\nField length 1800m and over\r\nAircraft wingspan < 15m\r\nAircraft outer main gear span < 4.5m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "4B":
                    MessageBox.Show(this, "ICAO Aerodrome Code 4B:\r\n\r\nField length 1800m and over\r\nAircraft wingspan between 15m and 24m\r\nAircraft outer main gear span between 4.5m and 6m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "4C":
                    MessageBox.Show(this, "ICAO Aerodrome Code 4C:\r\n\r\nField length 1800m and over\r\nAircraft wingspan between 24m and 36m\r\nAircraft outer main gear span between 6m and 9m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "4D":
                    MessageBox.Show(this, "ICAO Aerodrome Code 4D:\r\n\r\nField length 1800m and over\r\nAircraft wingspan between 36m and 52m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "4E":
                    MessageBox.Show(this, "ICAO Aerodrome Code 4E:\r\n\r\nField length 1800m and over\r\nAircraft wingspan between 52m and 65m\r\nAircraft outer main gear span between 9m and 14m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "4F":
                    MessageBox.Show(this, "ICAO Aerodrome Code 4F:\r\n\r\nField length 1800m and over\r\nAircraft wingspan between 65m and 80m\r\nAircraft outer main gear span between 15m and 16m", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                // The blank entry at the top of the sorted list reaches this case, so choosing it
                // shows the same prompt as having no selection.
                default:
                    MessageBox.Show(this, "No aerodrome code has been selected as yet.", "ICAO Aerodrome Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
            }
        }

        /// <summary>
        /// Keeps the Extra Info tab visible only for "Landing Facility" and "Helipad", the same
        /// rule the setter applies. Hiding the tab does not clear its fields; save does that by
        /// type code.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tpgExtra.PageVisible = (this.cmbType.SelectedItem != null && (this.cmbType.SelectedItem.ToString() == "Landing Facility" || this.cmbType.SelectedItem.ToString() == "Helipad"));
        }

        /// <summary>
        /// The degree and decimal-minute boxes recompute every view from the DegDec group.
        /// </summary>
        private void txtLatDeg2_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegDec);
        }

        private void txtLatDec_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegDec);
        }

        private void txtLongDeg2_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegDec);
        }

        private void txtLongDec_Leave(object sender, EventArgs e)
        {
            this.CalcRemainingFields(eField.DegDec);
        }

        /// <summary>
        /// Cancels the switch to the Extra Info tab when the fleet does not pass the Professional
        /// licence check, so the current page stays selected.
        /// </summary>
        private void tabMain_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (e.Page.Name == "tpgExtra" && !cGeneralFunctions.Subscription.Fleet.LicenseLevel(eLicenseType.PROFESSIONAL, true))
            {
                MessageBox.Show(this, "Extra information fields for locations are only available with aircraft on a Professional License, or an Enterprise License with Flight Ops.\r\n\r\nIf you would like to upgrade, please visit the online shop at www.vendor-shop.example.", "Unlicensed Feature", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// F1 opens a help article in the default shell handler, identified by the form's Tag.
        /// Because the designer sets KeyPreview, the form sees the key even while a child control
        /// has focus.
        /// </summary>
        private void frmLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && this.Tag != null)
            {
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }
        #endregion
    }
}
