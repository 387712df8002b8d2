/*
 * Edits a reported in-flight position held in a cManualPosition. ShowDetails loads the record's
 * stored UTC times, coordinates, speed, altitude and other details into the controls, converting
 * times into a chosen zone and speed and altitude into the preferred display units. Coordinates
 * can be typed as decimal degrees, degrees-minutes-seconds, or degrees and decimal minutes. Every
 * key release or focus loss calls CalcRemainingFields, which parses the edited form, writes the
 * signed value into the record and refreshes the other two forms. Save checks the entries,
 * converts times back to UTC and units back to their stored form, then persists the record;
 * callers set OriginTZ and DestinationTZ before Position, because those setters append combo items
 * and ShowDetails reads both offsets.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmManualPosition : Form
    {
        bool _latitude;

        /// <summary>
        /// Names which of the three coordinate forms was just edited, so CalcRemainingFields knows
        /// which boxes to read and which to rewrite.
        /// </summary>
        private enum eField
        {
            Decimal,
            DegMinSec,
            DegDec
        }
        /// <summary>
        /// The record being edited; CalcRemainingFields writes latitude and longitude into it as
        /// they are typed, and Save fills in the rest before calling Persist.
        /// </summary>
        cManualPosition _position;
        /// <summary>
        /// Optional earlier report, used only by Save to estimate the speed implied by moving from
        /// that position to this one.
        /// </summary>
        cManualPosition _prevPosition;

        public frmManualPosition()
        {
            InitializeComponent();
            
            // Set after InitializeComponent so it replaces the font-based scaling mode the
            // designer assigns.
            this.AutoScaleMode = AutoScaleMode.Dpi;

            // insert the various timezone options into the combobox
            cmbTimezone.Properties.Items.Add("Timezone Preference (UTC" + (cGeneralFunctions.Preferences.TimezoneAdjustment < 0 ? "" : "+") + cGeneralFunctions.Preferences.TimezoneAdjustment.ToString() + ")");
            // Zulu is always the second item, and Save, SelectedOffset and ShowDetails all treat
            // index 1 as UTC with no offset; the preference label above reads e.g. (UTC+2) or
            // (UTC-5), with the minus sign coming from ToString itself.
            cmbTimezone.Properties.Items.Add("Zulu Time (UTC+0)");
            // Starts on the preference zone; ShowDetails later reselects the item that matches the
            // record.
            cmbTimezone.SelectedIndex = 0;
        }

        /// <summary>
        /// Hour offsets from UTC for the flight's origin and destination; they may be fractional
        /// and are used to convert between UTC and the times shown.
        /// </summary>
        float _originTZ;
        float _destinationTZ;


        /// <summary>
        /// Assigning a record immediately fills every control from it.
        /// </summary>
        public cManualPosition Position
        {
            set
            {
                _position = value;
                ShowDetails();
            }
        }

        public float OriginTZ
        {
            set
            {
                _originTZ = value;
                // Appends the third combo item, which index 2 maps to; this must be set before
                // DestinationTZ so the destination item lands at index 3.
                cmbTimezone.Properties.Items.Add("Origin Timezone (UTC" + (value < 0 ? "" : "+") + value.ToString() + ")");
            }
        }

        public float DestinationTZ
        {
            set
            {
                _destinationTZ = value;
                // Appends the item that index 3 maps to in Save, SelectedOffset and ShowDetails.
                cmbTimezone.Properties.Items.Add("Destination Timezone (UTC" + (value < 0 ? "" : "+") + value.ToString() + ")");
            }
        }

        public cManualPosition PreviousPosition
        {
            set
            {
                _prevPosition = value;
            }
        }

        /// <summary>
        /// Replaces the unit captions with the preferred speed and altitude units; an unrecognised
        /// speed code leaves the designer caption in place.
        /// </summary>
        private void frmManualPosition_Load(object sender, EventArgs e)
        {
            switch (cGeneralFunctions.Preferences.SpeedUnit)
            {
                case "N": // Nautical Miles
                    lblSpeedUnit.Text = "kts";
                    break;
                case "M": // Statute Miles
                    lblSpeedUnit.Text = "mph";
                    break;
                case "K": // Kilometres
                    lblSpeedUnit.Text = "km/h";
                    break;
            }
            switch (cGeneralFunctions.Preferences.AltitudeUnit)
            {
                case "F": // Feet
                    lblAltUnit.Text = "f AMSL";
                    break;
                default: // M - Metres
                    lblAltUnit.Text = "m AMSL";
                    break;
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Asks before discarding edits, with No as the default button; answering No keeps
                // the form open.
                if (_position.HasChanges())
                {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                }

                Close();
            }
            catch (Exception ex)
            {
                // An exception from the change check or from Close is passed to the application's
                // error handler rather than escaping the click.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Checks the position time, ETA, coordinates, speed, track, altitude and then the implied
        /// travel speed, in that order, and stops at the first failure with focus on the control at
        /// fault. Hard errors offer only OK, while the zero-coordinate, due-north and
        /// excessive-speed checks let the user carry on by answering Yes.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The entered time is in the selected zone, so subtracting its offset gives UTC; for
            // example, with a +2 zone, 14:00 becomes 12:00 UTC and is rejected if that is still in
            // the future.
            if (tmPositionTime.Time == DateTime.MinValue || tmPositionTime.Time.AddHours(-SelectedOffset()) > DateTime.UtcNow)
            {
                MessageBox.Show(this, "The timestamp on this record is not valid.", "Invalid Position Time", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmPositionTime.Focus();
                return;
            }

            // An ETA whose date is in year 1 carries only a time of day. It is moved onto the
            // position time's date, and onto the next day if that leaves it more than 20 hours
            // before the position: with position 23:30 and ETA 01:15 the gap is 22.25 hours, so
            // the ETA becomes 01:15 the following day.
            if (tmETA.Time < tmPositionTime.Time && tmETA.Time.Year == 1)
            {
                tmETA.Time = new DateTime(tmPositionTime.Time.Year, tmPositionTime.Time.Month, tmPositionTime.Time.Day, tmETA.Time.Hour, tmETA.Time.Minute, 0);

                if ((tmPositionTime.Time - tmETA.Time).TotalHours > 20) tmETA.Time = tmETA.Time.AddDays(1);
            }

            if (tmETA.Time == DateTime.MinValue || tmETA.Time < tmPositionTime.Time)
            {
                MessageBox.Show(this, "You must obtain a valid ETA from the crew.", "Missing ETA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmETA.Focus();
                return;
            }

            // Both coordinates at zero counts as nothing entered, while a single zero is allowed
            // after confirmation.
            if (_position.Latitude == 0 && _position.Longitude == 0)
            {
                MessageBox.Show(this, "You must enter the latitude and longitude of the aircraft's position.", "Missing Coordinates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLatitude.Focus();
                return;
            }
            
            if (_position.Latitude == 0 || _position.Longitude == 0)
            {
                if (MessageBox.Show(this, "WARNING: It is highly unusual to have a coordinate exactly zero - are you sure?", "Confirm Coordinates", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    // Focus goes to whichever decimal box holds the zero, checking latitude first.
                    if (_position.Latitude == 0) txtLatitude.Focus();
                    else txtLongitude.Focus();
                    return;
                }
            }

            // A zero or negative speed is rejected outright, unlike a zero track, which only needs
            // confirming.
            if (spnSpeed.Value <= 0 )
            {
                MessageBox.Show(this, "You must enter a valid speed value.", "Invalid Speed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                spnSpeed.Focus();
                return;
            }

            // Zero is the spin editor's starting value, so an untouched track needs confirming;
            // the designer limits the track to 0 through 359.
            if (spnTrack.Value == 0 )
            {
                if (MessageBox.Show(this, "WARNING: It is highly unusual to have a ground track of exactly due True North - are you sure?", "Confirm Ground Track", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    spnTrack.Focus();
                    return;
                }
            }

            if (spnAltitude.Value <= 0)
            {
                MessageBox.Show(this, "You must enter a valid altitude value.", "Invalid Altitude", MessageBoxButtons.OK, MessageBoxIcon.Error);
                spnAltitude.Focus();
                return;
            }

            // Mirrors SelectedOffset to turn the entered local time into UTC; a SelectedIndex
            // outside 0 to 3 leaves PositionDateObj unchanged.
            switch (cmbTimezone.SelectedIndex)
            {
                case 0: // Preference
                    _position.PositionDateObj = tmPositionTime.Time.AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
                    break;
                case 1: // Zulu Time
                    _position.PositionDateObj = tmPositionTime.Time;
                    break;
                case 2: // Origin
                    _position.PositionDateObj = tmPositionTime.Time.AddHours(-_originTZ);
                    break;
                case 3: // Destination
                    _position.PositionDateObj = tmPositionTime.Time.AddHours(-_destinationTZ);
                    break;
            }

            // Since the update time is only accurate to minutes, we should reset the seconds element:
            _position.PositionDateObj = _position.PositionDateObj.AddSeconds(-_position.PositionDateObj.Second);

            // Convert the speed
            switch (cGeneralFunctions.Preferences.SpeedUnit)
            {
                // Speed is stored in km/h, so the entry is divided by the same factor ShowDetails
                // multiplies by, e.g. 100 kts / 0.5396 ≈ 185.3. An unrecognised unit code leaves
                // Speed unchanged.
                case "N": // Nautical Miles
                    _position.Speed = (float)spnSpeed.Value / 0.5396f;
                    break;
                case "M": // Statute Miles
                    _position.Speed = (float)spnSpeed.Value / 0.621371f;
                    break;
                case "K": // Kilometres
                    _position.Speed = (float)spnSpeed.Value;
                    break;
            }

            // Convert the altitude
            switch (cGeneralFunctions.Preferences.AltitudeUnit)
            {
                // Altitude is stored in metres, e.g. 10000 ft / 3.281 ≈ 3047.9 m, and any code
                // other than F is taken as metres.
                case "F": // Feet
                    _position.Altitude = (float)spnAltitude.Value / 3.281f;
                    break;
                default: // M - Metres
                    _position.Altitude = (float)spnAltitude.Value;
                    break;
            }

            if (_prevPosition != null)
            {
                var distance = cGeneralFunctions.CalculateDistance(_prevPosition.Latitude, _prevPosition.Longitude, _position.Latitude, _position.Longitude);
                // Divides the distance from CalculateDistance by the hours between the two UTC
                // position times, and asks for confirmation above 900 in that distance unit per
                // hour. Time, speed and altitude are already written into _position at this point,
                // so returning here leaves them on the record without persisting.
                var speed = distance / (float)(_position.PositionDateObj - _prevPosition.PositionDateObj).TotalHours;
                if (speed > 900)
                {
                    if (MessageBox.Show(this, "WARNING: This speed required to travel between this and the last reported position seems excessive - are you sure these coordinates are correct?", "Confirm Coordinates", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        txtLatitude.Focus();
                        return;
                    }
                }
            }

            _position.Bearing = (float)spnTrack.Value;

            _position.Endurance = txtEndurance.Text;
        
            // The ETA is converted with the offset of the selected timezone item.
            _position.ETA = tmETA.Time.AddHours(-SelectedOffset());
            _position.ETA = _position.ETA.AddSeconds(-_position.ETA.Second);

            _position.Status = txtStatus.Text;

            // Records who saved the entry: the subscription logon followed by the Windows domain
            // and user name in brackets.
            _position.User = cGeneralFunctions.Subscription.Logon + " [" + Environment.UserDomainName + "\\" + Environment.UserName + "]";
            _position.LastUpdated = DateTime.UtcNow;
            _position.Persist();
            
            // Setting DialogResult closes the form when it is shown modally and tells the caller
            // the record was saved.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Returns the hour offset of the selected combo item; index 0, and any unexpected index,
        /// fall back to the preference offset.
        /// </summary>
        private double SelectedOffset()
        {
            switch (cmbTimezone.SelectedIndex)
            {
                case 1: return 0;
                case 2: return _originTZ;
                case 3: return _destinationTZ;
                default: return cGeneralFunctions.Preferences.TimezoneAdjustment;
            }
        }

        /// <summary>
        /// Adds the offset of the zone named by the record's TimezoneReference to its UTC times,
        /// the reverse of Save, and converts stored km/h and metres into the preferred units.
        /// </summary>
        private void ShowDetails()
        {
            // A new record with no time starts at the current time in the preference zone.
            if (_position.PositionDateObj == DateTime.MinValue)
            {
                tmPositionTime.Time = DateTime.UtcNow.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
            }
            else
            {
                switch (_position.TimezoneReference)
                {
                    case eTimezoneRef.Preference:
                        tmPositionTime.Time = _position.PositionDateObj.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
                        break;
                    case eTimezoneRef.Zulu:
                        tmPositionTime.Time = _position.PositionDateObj;
                        break;
                    case eTimezoneRef.Origin:
                        tmPositionTime.Time = _position.PositionDateObj.AddHours(_originTZ);
                        break;
                    case eTimezoneRef.Destination:
                        tmPositionTime.Time = _position.PositionDateObj.AddHours(_destinationTZ);
                        break;
                }
            }

            // The items are in the order Preference, Zulu, Origin, Destination, while eTimezoneRef
            // runs UTC (Zulu), Preference, Origin, Destination, so the first two are swapped. A new
            // record is shown in the preference zone above, so it takes index 0.
            cmbTimezone.SelectedIndex = _position.PositionDateObj == DateTime.MinValue || _position.TimezoneReference == eTimezoneRef.Preference ? 0 : _position.TimezoneReference == eTimezoneRef.Zulu ? 1 : (int)_position.TimezoneReference;

            txtLatitude.Text = _position.Latitude.ToString();

            txtLongitude.Text = _position.Longitude.ToString();

            // Treats the decimal boxes as the source, so the other two coordinate groups and the
            // group titles are filled from the record.
            CalcRemainingFields(eField.Decimal);

            // Multiplies by the same factors Save divides by, so 185.3 km/h shows as about 100
            // kts.
            switch (cGeneralFunctions.Preferences.SpeedUnit)
            {
                case "N": // Nautical Miles
                    spnSpeed.Value = (decimal)(_position.Speed * 0.5396f);
                    break;
                case "M": // Statute Miles
                    spnSpeed.Value = (decimal)(_position.Speed * 0.621371f);
                    break;
                default: // K - Kilometres
                    spnSpeed.Value = (decimal)_position.Speed;
                    break;
            }

            switch (cGeneralFunctions.Preferences.AltitudeUnit)
            {
                case "F": // Feet
                    spnAltitude.Value = (decimal)(_position.Altitude * 3.281f);
                    break;
                default: // M - Metres
                    spnAltitude.Value = (decimal)_position.Altitude;
                    break;
            }

            spnTrack.Value = (decimal)_position.Bearing;

            txtEndurance.Text = _position.Endurance;

            // A missing ETA is shown as DateTime.MinValue rather than shifted, since adding a
            // negative offset to MinValue would fall outside DateTime's range and throw.
            if (_position.ETA == DateTime.MinValue)
            {
                tmETA.Time = DateTime.MinValue;
            }
            else
            {
                // The ETA uses the same zone reference as the position time.
                switch (_position.TimezoneReference)
                {
                    case eTimezoneRef.Preference:
                        tmETA.Time = _position.ETA.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
                        break;
                    case eTimezoneRef.Zulu:
                        tmETA.Time = _position.ETA;
                        break;
                    case eTimezoneRef.Origin:
                        tmETA.Time = _position.ETA.AddHours(_originTZ);
                        break;
                    case eTimezoneRef.Destination:
                        tmETA.Time = _position.ETA.AddHours(_destinationTZ);
                        break;
                }
            }

            txtStatus.Text = _position.Status;
        }

        private void btnLongitude_Click(object sender, EventArgs e)
        {
            try
            {
                // Flipping the hemisphere reruns the decimal conversion, so the sign stored in
                // _position follows the button.
                btnLongitude.Text = btnLongitude.Text == "W" ? "E" : "W";

                CalcRemainingFields(eField.Decimal);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnLatitude_Click(object sender, EventArgs e)
        {
            try
            {
                btnLatitude.Text = btnLatitude.Text == "N" ? "S" : "N";

                CalcRemainingFields(eField.Decimal);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }


        /// <summary>
        /// Each key-up handler recalculates on every keystroke, naming the group that was typed in
        /// as the source.
        /// </summary>
        private void txtLatitude_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.Decimal);
        }

        private void txtLongitude_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.Decimal);
        }

        private void txtLatDeg2_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLatDec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLatDeg_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatMin_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatSec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongDeg2_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLongDec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLongDeg_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongMin_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongSec_KeyUp(object sender, KeyEventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        /// <summary>
        /// Reads the coordinate from the group named by pSource, stores it signed in _position, and
        /// rewrites the other two groups from its magnitude. For example, decimal 51.5075 gives 51°
        /// with 0.5075 × 60 = 30.45 decimal minutes, and then 30' with 0.45 × 60 = 27 seconds.
        /// </summary>
        private void CalcRemainingFields(eField pSource)
        {
            double nLat = 0, nLong = 0, nTemp = 0;

            // A leading + or - typed into a decimal box is removed and turned into the N/S or E/W
            // button state, so the boxes hold only a magnitude.
            if (txtLatitude.Text.IndexOf('+') == 0)
            {
                txtLatitude.Text = txtLatitude.Text.Replace("+", "");
                btnLatitude.Text = "N";
            }
            else if (txtLatitude.Text.IndexOf('-') == 0)
            {
                txtLatitude.Text = txtLatitude.Text.Replace("-", "");
                btnLatitude.Text = "S";
            }

            if (txtLongitude.Text.IndexOf('+') == 0)
            {
                txtLongitude.Text = txtLongitude.Text.Replace("+", "");
                btnLongitude.Text = "E";
            }
            else if (txtLongitude.Text.IndexOf('-') == 0)
            {
                txtLongitude.Text = txtLongitude.Text.Replace("-", "");
                btnLongitude.Text = "W";
            }

            // TryParse leaves 0 for empty or unparsable text, so a blank minutes or seconds box
            // simply adds nothing.
            switch (pSource)
            {
                case eField.Decimal:
                    double.TryParse(txtLatitude.Text, out nLat);
                    double.TryParse(txtLongitude.Text, out nLong);
                    break;

                // Latitude and longitude are both recomputed from the same form, whichever of the
                // two was edited.
                case eField.DegMinSec:
                    double.TryParse(txtLatDeg.Text, out nLat);
                    double.TryParse(txtLongDeg.Text, out nLong);

                    double.TryParse(txtLatMin.Text, out nTemp);
                    nLat += nTemp / 60;
                    double.TryParse(txtLatSec.Text, out nTemp);
                    nLat += nTemp / 3600;

                    double.TryParse(txtLongMin.Text, out nTemp);
                    nLong += nTemp / 60;
                    double.TryParse(txtLongSec.Text, out nTemp);
                    nLong += nTemp / 3600;
                    break;

                case eField.DegDec:
                     double.TryParse(txtLatDeg2.Text, out nLat);
                    double.TryParse(txtLongDeg2.Text, out nLong);

                    double.TryParse(txtLatDec.Text, out nTemp);
                    nLat += nTemp / 60;

                    double.TryParse(txtLongDec.Text, out nTemp);
                    nLong += nTemp / 60;
                    break;
            }

            // The hemisphere buttons alone decide the sign stored in the record.
            _position.Latitude = (float)nLat * (btnLatitude.Text == "S" ? -1 : 1);
            _position.Longitude = (float)nLong * (btnLongitude.Text == "W" ? -1 : 1);

            // The group titles show the record's formatted coordinates after each change.
            grpLatitude.Text = "Latitude " + _position.LatitudeStr;
            grpLongitude.Text = "Longitude " + _position.LongitudeStr;

            // The derived boxes are filled from magnitudes, so their text carries no sign.
            nLat = Math.Abs(nLat);
            nLong = Math.Abs(nLong);

            // The edited group is never rewritten, so text still being typed, such as a trailing
            // decimal point, is not replaced on each key release.
            if (pSource != eField.Decimal)
            {
                txtLatitude.Text = Math.Round(nLat, 5).ToString();
                txtLongitude.Text = Math.Round(nLong, 5).ToString();
            }

            if (pSource != eField.DegDec)
            {
                // Whole degrees plus the remaining fraction as minutes, rounded to five places.
                txtLatDeg2.Text = Math.Floor(nLat).ToString();
                nTemp = (nLat - cGeneralFunctions.ConvertCultureSingle(Math.Floor(nLat))) * 60;
                txtLatDec.Text = Math.Round(nTemp, 5).ToString();

                txtLongDeg2.Text = Math.Floor(nLong).ToString();
                nTemp = (nLong - cGeneralFunctions.ConvertCultureSingle(Math.Floor(nLong))) * 60;
                txtLongDec.Text = Math.Round(nTemp, 5).ToString();
            }

            if (pSource != eField.DegMinSec)
            {
                // Whole minutes are floored, and the fraction left over becomes seconds rounded to
                // three places.
                txtLatDeg.Text = Math.Floor(nLat).ToString();
                nTemp = (nLat - cGeneralFunctions.ConvertCultureSingle(Math.Floor(nLat))) * 60;
                txtLatMin.Text = Math.Floor(nTemp).ToString();
                nTemp = (nTemp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(nTemp))) * 60;
                txtLatSec.Text = Math.Round(nTemp, 3).ToString();

                txtLongDeg.Text = Math.Floor(nLong).ToString();
                nTemp = (nLong - cGeneralFunctions.ConvertCultureSingle(Math.Floor(nLong))) * 60;
                txtLongMin.Text = Math.Floor(nTemp).ToString();
                nTemp = (nTemp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(nTemp))) * 60;
                txtLongSec.Text = Math.Round(nTemp, 3).ToString();
            }
        }

        /// <summary>
        /// The leave handlers repeat the recalculation from the same source as the matching key-up
        /// handler, so a value changed without a key release in that box is still picked up.
        /// </summary>
        private void txtLatitude_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.Decimal);
        }

        private void txtLatDeg_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatMin_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatSec_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLatDeg2_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLatDec_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLongitude_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.Decimal);
        }

        private void txtLongDeg_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongMin_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongSec_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegMinSec);
        }

        private void txtLongDeg2_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void txtLongDec_Leave(object sender, EventArgs e)
        {
            CalcRemainingFields(eField.DegDec);
        }

        private void frmManualPosition_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, F1 pressed in any control opens a help article in the default
            // browser, identified by the form's Tag.
            if (e.KeyCode == Keys.F1 && this.Tag != null) System.Diagnostics.Process.Start("http://support.example/hc/en-us/articles/" + this.Tag); 
        }
    }
}
