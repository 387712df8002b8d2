/*
 * Keeps three coordinate entry formats in step with each other, searches for known locations near
 * the entered point, and feeds the chosen or newly added location back to the flight cycle's
 * origin, destination or current waypoint. The role being filled is kept in _coordinate, which
 * btnAddWaypoint_Click sets to Waypoint before it shows the coordinate panel. Leave handlers on
 * each coordinate box call CalcRemainingFields, which rebuilds the other two formats and refreshes
 * the nearby-location grid. Picking a grid row or adding a new location fills the combo box,
 * location object and timezone for that role and closes the panel. The waypoint editor at the end
 * checks that the waypoint time falls between departure and arrival before it stores the waypoint
 * on the cycle.
 */
#region Using statements
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;

#endregion	

namespace DordaVia 
{
	public partial class frmFlightScheduleMaint : System.Windows.Forms.Form 
	{
		#region Coordinate event handlers
    /// <summary>
    /// Takes the format named by pSource as the input, turns it into unsigned decimal degrees, and
    /// rewrites the other two formats from that value. For example, a degrees/minutes/seconds entry
    /// of 51, 30, 36 gives 51 + 30/60 + 36/3600 = 51.51. That value is written to the decimal box
    /// as 51.51 and to the degree/decimal-minute boxes as 51 and 30.6. The hemisphere lives only in
    /// the N/S/E/W buttons.
    /// </summary>
    private void CalcRemainingFields(eField pSource)
    {
      // Any box that fails to parse leaves its value at 0, so empty or invalid text counts as
      // zero.
      double latitude = 0.0, longitude = 0.0, dblTemp = 0;
      cKnownLocations locations;

      // A leading sign typed into a decimal box is moved onto the hemisphere button. For example,
      // "-33.9" in latitude becomes "33.9" with the button set to S. A sign that is not the first
      // character is left in place.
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
      // Builds unsigned decimal degrees from the boxes of the source format only; the other boxes
      // are ignored at this step.
      switch (pSource)
      {
        //==================
        case eField.Decimal:
        //==================
          double.TryParse(txtLatitude.Text, out latitude);
          double.TryParse(txtLongitude.Text, out longitude);
          break;
        //=====================
        case eField.DegMinSec:
        //=====================
          double.TryParse(txtLatDeg.Text, out latitude);
          double.TryParse(txtLongDeg.Text, out longitude);
          double.TryParse(txtLatMin.Text, out dblTemp);
          latitude += (dblTemp / 60);
          double.TryParse(txtLatSec.Text, out dblTemp);
          latitude += dblTemp / 3600;
          double.TryParse(txtLongMin.Text, out dblTemp);
          longitude += (dblTemp / 60);
          double.TryParse(txtLongSec.Text, out dblTemp);
          longitude += dblTemp / 3600;
          break;
        //===================
        case eField.DegDec:
        //===================
          double.TryParse(txtLatDeg2.Text, out latitude);
          double.TryParse(txtLongDeg2.Text, out longitude);
          double.TryParse(txtLatDec.Text, out dblTemp);
          latitude += (dblTemp / 60);
          double.TryParse(txtLongDec.Text, out dblTemp);
          longitude += (dblTemp / 60);
          break;
      }
      // Signs typed into the degree boxes are dropped here, so the N/S/E/W buttons alone carry the
      // hemisphere from this point on.
      latitude = Math.Abs(latitude);
      longitude = Math.Abs(longitude);

      // The source format is never rewritten, so the user's own text stays as typed. Decimal
      // output is rounded to 5 places.
      if (pSource != eField.Decimal)
      {
        txtLatitude.Text = Math.Round(latitude, 5).ToString();
        txtLongitude.Text = Math.Round(longitude, 5).ToString();
      }
      if (pSource != eField.DegDec)
      {
        txtLatDeg2.Text = Math.Floor(latitude).ToString();
        // The minutes are the fractional degrees times 60. For example, 51.51 gives 0.51 * 60 =
        // 30.6.
        dblTemp = (latitude - cGeneralFunctions.ConvertCultureSingle(Math.Floor(latitude))) * 60;
        txtLatDec.Text = Math.Round(dblTemp, 5).ToString();
        txtLongDeg2.Text = Math.Floor(longitude).ToString();
        dblTemp = (longitude - cGeneralFunctions.ConvertCultureSingle(Math.Floor(longitude))) * 60;
        txtLongDec.Text = Math.Round(dblTemp, 5).ToString();
      }
      if (pSource != eField.DegMinSec)
      {
        txtLatDeg.Text = Math.Floor(latitude).ToString();
        dblTemp = (latitude - cGeneralFunctions.ConvertCultureSingle(Math.Floor(latitude))) * 60;
        // The whole minutes are floored, and the remaining fraction times 60 gives the seconds.
        // For example, 30.6 gives 30 minutes and 0.6 * 60 = 36 seconds, rounded to 3 places.
        txtLatMin.Text = Math.Floor(dblTemp).ToString();
        dblTemp = (dblTemp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(dblTemp))) * 60;
        txtLatSec.Text = Math.Round(dblTemp, 3).ToString();
        txtLongDeg.Text = Math.Floor(longitude).ToString();
        dblTemp = (longitude - cGeneralFunctions.ConvertCultureSingle(Math.Floor(longitude))) * 60;
        txtLongMin.Text = Math.Floor(dblTemp).ToString();
        dblTemp = (dblTemp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(dblTemp))) * 60;
        txtLongSec.Text = Math.Round(dblTemp, 3).ToString();
      }
      // The search only runs when both values are non-zero, so a point on the equator or the prime
      // meridian clears the grid. The hemisphere signs are put back only for the search; the boxes
      // stay unsigned.
      if (latitude != 0 && longitude != 0)
      {
        if (btnLatitude.Text == "S")
        {
          latitude = latitude * -1;
        }
        if (btnLongitude.Text == "W")
        {
          longitude = longitude * -1;
        }
        // Note that longitude is passed before latitude in this call. The result is bound to the
        // grid that the user picks from.
        locations = cGeneralFunctions.Locations.Match(Convert.ToSingle(longitude), Convert.ToSingle(latitude), 0.5f, "LHM");
        grdLocations.DataSource = locations;
      }
      else
        grdLocations.DataSource = null;
    }
    /// <summary>
    /// Each Leave handler below only tells CalcRemainingFields which format was edited. Leaving any
    /// box of a format recalculates from all the boxes of that format.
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
    /// <summary>
    /// Creates a new location from the typed coordinates and description, saves it to the shared
    /// location list, and assigns it to the role in _coordinate.
    /// </summary>
    private void btnCoordinateAdd_Click(object sender, System.EventArgs e)
    {
      // When the grid already shows nearby matches, the user must confirm, and the default button
      // is No. Declining sends focus to the grid so an existing row can be picked instead.
      if ((gvLocations.RowCount > 0) && (MessageBox.Show(this, "There are already locations that are in close proximity to these coordinates - are you sure you want to add a new one?", "Add New Location", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No))
      {
        grdLocations.Focus();
        return;
      }
      double latitude = 0.0, longitude = 0.0;
      // The decimal boxes are reread here, so they must already hold current values, which the
      // Leave handlers ensure. A zero or unparsable latitude or longitude is rejected.
      double.TryParse(txtLatitude.Text, out latitude);
      if (latitude == 0)
      {
        MessageBox.Show(this, "You must enter valid coordinates for this location.", "Invalid Coordinates", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        txtLatitude.Focus();
        return;
      }
      double.TryParse(txtLongitude.Text, out longitude);
      if (longitude == 0)
      {
        MessageBox.Show(this, "You must enter valid coordinates for this location.", "Invalid Coordinates", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        txtLongitude.Focus();
        return;
      }
      if (txtCoordinateDescription.Text.Trim() == "")
      {
        MessageBox.Show(this, "You must enter a valid description for this location.", "Invalid Description", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        txtCoordinateDescription.Focus();
        return;
      }
      // Hemisphere signs are applied only now, after the zero checks, so the stored location
      // carries signed coordinates.
      if (btnLatitude.Text == "S")
        latitude = latitude * -1;
      if (btnLongitude.Text == "W")
        longitude = longitude * -1;

      cKnownLocation location = new cKnownLocation(-1, Convert.ToSingle(latitude), Convert.ToSingle(longitude), "", "", txtCoordinateDescription.Text, 0, "", "", "", "", "L",
                                                   DateTime.UtcNow, true, -2, 0, 0, 0, "", 0, 0, "", "", "", "", "", "", "", "", "", eState.Edited);
      // The new location is added to the shared list and persisted straight away, before it is
      // given to the cycle.
      cGeneralFunctions.Locations.Add(location);
      cGeneralFunctions.Locations.Persist(true);
      // Each branch replaces the role's search list with a one-item list and reloads the combo
      // with that single entry, so SelectedIndex 0 selects it. The planned timezone is then copied
      // from the location and shown in the matching timezone combo. Origin and destination labels
      // add the ICAO code in parentheses when it is not empty; waypoint labels use the description
      // only.
      switch (_coordinate)
      {
        //=====================================
        case frmFlightScheduleMaint.eAddCoordinate.Origin:
          //=====================================
          _origins = new cKnownLocations("");
          _origins.Add(location);
          cmbOrigin.Properties.Items.Clear();
          cmbOrigin.Properties.Items.Add(location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")"));
          cmbOrigin.Text = location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")");
          cmbOrigin.SelectedIndex = 0;
          _currentCycle.OriginObj = location;
          _currentCycle.PlannedDepartureTZ = _currentCycle.OriginObj == null ? 0 : _currentCycle.OriginObj.Timezone;
          cGeneralFunctions.SetTimezone(_currentCycle.PlannedDepartureTZ, ref cmbDepartureTimezone);
          break;
        //=======================================
        case frmFlightScheduleMaint.eAddCoordinate.Destination:
          //=======================================
          _destinations = new cKnownLocations("");
          _destinations.Add(location);
          cmbDestination.Properties.Items.Clear();
          cmbDestination.Properties.Items.Add(location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")"));
          cmbDestination.Text = location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")");
          cmbDestination.SelectedIndex = 0;
          _currentCycle.DestinationObj = location;
          _currentCycle.PlannedArrivalTZ = _currentCycle.DestinationObj == null ? 0 : _currentCycle.DestinationObj.Timezone;
          cGeneralFunctions.SetTimezone(_currentCycle.PlannedArrivalTZ, ref cmbArrivalTimezone);
          break;
        //=======================================
        case frmFlightScheduleMaint.eAddCoordinate.Waypoint:
          //=======================================
          _waypointSearch = new cKnownLocations("");
          _waypointSearch.Add(location);
          cmbWPWaypoint.Properties.Items.Clear();
          cmbWPWaypoint.Properties.Items.Add(location.Description);
          cmbWPWaypoint.Text = location.Description;
          cmbWPWaypoint.SelectedIndex = 0;
          _currentWaypoint.WaypointObj = location;
          _currentWaypoint.PlannedArrivalTZ = _currentWaypoint.WaypointObj == null ? 0 : _currentWaypoint.WaypointObj.Timezone;
          cGeneralFunctions.SetTimezone(_currentWaypoint.PlannedArrivalTZ, ref cmbWPTimezone);
          break;
      }
    }
    /// <summary>
    /// The EventArgs are cast to DevExpress mouse args so the click point can be hit-tested. Only a
    /// double-click on a data row picks a location; clicks on headers or empty space do nothing.
    /// </summary>
    private void gvLocations_DoubleClick(object sender, System.EventArgs e)
    {
      Point pt;
      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;

      pt = new Point(((DevExpress.Utils.DXMouseEventArgs)e).X, ((DevExpress.Utils.DXMouseEventArgs)e).Y);
      info = gvLocations.CalcHitInfo(pt);
      if (info.InRow)
      {
        // The row is focused before ReturnLocation is called, because that method reads the
        // focused row.
        this.gvLocations.FocusedRowHandle = info.RowHandle;
        ReturnLocation();
      }
    }
    /// <summary>
    /// Closes the coordinate panel without choosing anything. The cycle panel stays disabled in
    /// waypoint mode, because the waypoint editor is still open and owns the flow.
    /// </summary>
    private void btnCoordinateClose_Click(object sender, System.EventArgs e)
    {
      grpWaypoint.Enabled = true;
      pnlCycle.Enabled = (_coordinate != eAddCoordinate.Waypoint);
      pnlCoordinates.Visible = false;
    }
    private void repBtnCoordinateAction_Click(object sender, System.EventArgs e)
    {
      ReturnLocation();
    }
    /// <summary>
    /// Gives the location in the focused grid row to the role in _coordinate, in the same way
    /// btnCoordinateAdd_Click does for a new location. It then restores the panels. A negative row
    /// handle, meaning no data row is focused, leaves everything unchanged.
    /// </summary>
    private void ReturnLocation()
    {
      DevExpress.XtraGrid.Views.Grid.GridView view;
      cKnownLocation location;
      
      view = this.gvLocations;

      if (view.FocusedRowHandle >= 0)
      {
        location = (cKnownLocation)view.GetRow(view.FocusedRowHandle);
        if (location != null)
        {
          switch (_coordinate)
          {
            //==================================================================
            case frmFlightScheduleMaint.eAddCoordinate.Origin:
              //==================================================================
              _origins = new cKnownLocations("");
              _origins.Add(location);
              cmbOrigin.Properties.Items.Clear();
              // The text is cleared before the item list and text are reset with the picked
              // location.
              cmbOrigin.Text = "";
              cmbOrigin.Properties.Items.Add(location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")"));
              cmbOrigin.Text = location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")");
              cmbOrigin.SelectedIndex = 0;
              _currentCycle.OriginObj = location;
              _currentCycle.PlannedDepartureTZ = _currentCycle.OriginObj == null ? 0 : _currentCycle.OriginObj.Timezone;
              cGeneralFunctions.SetTimezone(_currentCycle.PlannedDepartureTZ, ref cmbDepartureTimezone);
              break;
            //=====================================================================
            case frmFlightScheduleMaint.eAddCoordinate.Destination:
              //=====================================================================
              _destinations = new cKnownLocations("");
              _destinations.Add(location);
              cmbDestination.Properties.Items.Clear();
              cmbDestination.Text = "";
              cmbDestination.Properties.Items.Add(location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")"));
              cmbDestination.Text = location.Description + (location.ICAOCode == "" ? "" : " (" + location.ICAOCode + ")");
              cmbDestination.SelectedIndex = 0;
              _currentCycle.DestinationObj = location;
              _currentCycle.PlannedArrivalTZ = _currentCycle.DestinationObj == null ? 0 : _currentCycle.DestinationObj.Timezone;
              cGeneralFunctions.SetTimezone(_currentCycle.PlannedArrivalTZ, ref cmbArrivalTimezone);
              break;
            //=====================================================================
            case frmFlightScheduleMaint.eAddCoordinate.Waypoint:
              //=====================================================================
              _waypointSearch = new cKnownLocations("");
              _waypointSearch.Add(location);
              cmbWPWaypoint.Properties.Items.Clear();
              cmbWPWaypoint.Text = "";
              cmbWPWaypoint.Properties.Items.Add(location.Description);
              cmbWPWaypoint.Text = location.Description;
              cmbWPWaypoint.SelectedIndex = 0;
              _currentWaypoint.WaypointObj = location;
              _currentWaypoint.PlannedArrivalTZ = _currentWaypoint.WaypointObj == null ? 0 : _currentWaypoint.WaypointObj.Timezone;
              cGeneralFunctions.SetTimezone(_currentWaypoint.PlannedArrivalTZ, ref cmbWPTimezone);
              break;
          }
          // Same panel restore as btnCoordinateClose_Click, but it runs only after a location was
          // actually assigned.
          pnlCycle.Enabled = (_coordinate != eAddCoordinate.Waypoint);
          grpWaypoint.Enabled = true;
          pnlCoordinates.Visible = false;
        }
      }
    }
    /// <summary>
    /// Opens the location editor for the cycle's destination. It is skipped when there is no
    /// destination object or its Id is 0.
    /// </summary>
    private void btnViewDestination_Click(object sender, System.EventArgs e)
    {
      if ((_currentCycle.DestinationObj == null) || (_currentCycle.DestinationObj.Id == 0))
        return;
      DordaVia.frmLocation locForm = new frmLocation();
      locForm.KnownLocation = _currentCycle.DestinationObj;
      if (locForm.ShowDialog(this) == DialogResult.OK)
      {
        MessageBox.Show(this, cGeneralFunctions.ResourceString("Location details saved successfully..."), cGeneralFunctions.ResourceString("Location Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        Cursor = Cursors.WaitCursor;
        // After a save, the whole shared location list is reloaded, so later searches and matches
        // see the edited details. The wait cursor covers the reload.
        cGeneralFunctions.Locations = new cKnownLocations(false, "");
        Cursor = Cursors.Default;
      }
      locForm.Dispose();
    }
    /// <summary>
    /// Same as btnViewDestination_Click, but for the cycle's origin.
    /// </summary>
    private void btnViewOrigin_Click(object sender, System.EventArgs e)
    {
      if ((_currentCycle.OriginObj == null) || (_currentCycle.OriginObj.Id == 0))
        return;
      DordaVia.frmLocation locForm = new frmLocation();
      locForm.KnownLocation = _currentCycle.OriginObj;
      if (locForm.ShowDialog(this) == DialogResult.OK)
      {
        MessageBox.Show(this, cGeneralFunctions.ResourceString("Location details saved successfully..."), cGeneralFunctions.ResourceString("Location Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        Cursor = Cursors.WaitCursor;
        cGeneralFunctions.Locations = new cKnownLocations(false, "");
        Cursor = Cursors.Default;
      }
      locForm.Dispose();
    }
    /// <summary>
    /// Runs a location search as the waypoint text changes, once the text has at least two
    /// characters and no "(". Empty text resets the search list to an empty one, so
    /// cmbWPWaypoint_Leave finds nothing to pick.
    /// </summary>
    private void cmbWPWaypoint_TextChanged(object sender, System.EventArgs e)
    {
      if ((cmbWPWaypoint.Text.Length > 1) && (cmbWPWaypoint.Text.IndexOf("(") == -1))
      {
        Cursor = Cursors.WaitCursor;
        _waypointSearch = new cKnownLocations(cmbWPWaypoint.Text, "LWHM", false);
        cmbWPWaypoint.Properties.Items.Clear();
        cmbWPWaypoint.Properties.Items.Clear();
        foreach (cKnownLocation location in _waypointSearch)
        {
          cmbWPWaypoint.Properties.Items.Add(location.Description);
          // The image index depends on the location type: L gives 3, H gives 4, W gives 5 and M
          // gives 6. Any other type falls back to 3.
          int img = 3;
          switch (location.LocationType)
          {
            case "L": img = 3; break;
            case "H": img = 4; break;
            case "W": img = 5; break;
            case "M": img = 6; break;
          }
          cmbWPWaypoint.Properties.Items.Add(new ImageComboBoxItem(location.Description, img));
        }
        // The drop-down opens by itself only when the combo holds more than one item.
        if (cmbWPWaypoint.Properties.Items.Count > 1)
        {
          cmbWPWaypoint.ShowPopup();
        }
        Cursor = Cursors.Default;
      }
      else if (cmbWPWaypoint.Text == "")
        _waypointSearch = new cKnownLocations("");
    }
    /// <summary>
    /// Settles which location the waypoint refers to when focus leaves the combo. A single search
    /// result is taken even if the user never selected it. Otherwise the selected item's text is
    /// matched against the descriptions, and the first match wins when descriptions repeat.
    /// </summary>
    private void cmbWPWaypoint_Leave(object sender, System.EventArgs e)
    {
      if ((_waypointSearch != null) && (_waypointSearch.Count == 1))
      {
        cKnownLocation location = _waypointSearch[0] as cKnownLocation;
        cmbWPWaypoint.Text = location.Description;
        _currentWaypoint.WaypointObj = location;
        _currentWaypoint.PlannedArrivalTZ = _currentWaypoint.WaypointObj == null ? 0 : _currentWaypoint.WaypointObj.Timezone;
        cGeneralFunctions.SetTimezone(_currentWaypoint.PlannedArrivalTZ, ref cmbWPTimezone);
      }
      else if (cmbWPWaypoint.SelectedItem != null)
      {
        foreach (cKnownLocation location in _waypointSearch)
        {
          if (cmbWPWaypoint.SelectedItem.ToString() == location.Description)
          {
            _currentWaypoint.WaypointObj = location;
            _currentWaypoint.PlannedArrivalTZ = _currentWaypoint.WaypointObj == null ? 0 : _currentWaypoint.WaypointObj.Timezone;
            cGeneralFunctions.SetTimezone(_currentWaypoint.PlannedArrivalTZ, ref cmbWPTimezone);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Opens the coordinate panel in waypoint mode with empty boxes. It disables the waypoint group
    /// until the panel is closed or a location is returned.
    /// </summary>
    private void btnAddWaypoint_Click(object sender, System.EventArgs e)
    {
      _coordinate = frmFlightScheduleMaint.eAddCoordinate.Waypoint;
      grpWaypoint.Enabled = false;
      txtLatitude.Text = "";
      txtLongitude.Text = "";
      txtCoordinateDescription.Text = "";
      // With the decimal boxes empty, this sets all the other format boxes to 0 and clears the
      // grid.
      CalcRemainingFields(eField.Decimal);
      grdLocations.DataSource = null;
      // The panel is placed 86 pixels below the add button and brought to the front so it covers
      // the waypoint group.
      pnlCoordinates.Top = btnAddWaypoint.Top + 86;
      pnlCoordinates.Visible = true;
      pnlCoordinates.BringToFront();
      txtLatitude.Focus();
    }
    /// <summary>
    /// Same as btnViewDestination_Click, but for the current waypoint's location. It also returns
    /// when there is no current waypoint.
    /// </summary>
    private void btnViewWaypoint_Click(object sender, System.EventArgs e)
    {
      if ((_currentWaypoint == null) || (_currentWaypoint.WaypointObj == null) || (_currentWaypoint.WaypointObj.Id == 0))
        return;
      DordaVia.frmLocation locForm = new frmLocation();
      locForm.KnownLocation = _currentWaypoint.WaypointObj;
      if (locForm.ShowDialog(this) == DialogResult.OK)
      {
        MessageBox.Show(this, cGeneralFunctions.ResourceString("Location details saved successfully..."), cGeneralFunctions.ResourceString("Location Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        Cursor = Cursors.WaitCursor;
        cGeneralFunctions.Locations = new cKnownLocations(false, "");
        Cursor = Cursors.Default;
      }
      locForm.Dispose();
    }
    /// <summary>
    /// Validates the waypoint editor and saves its values into _currentWaypoint. It appends the
    /// waypoint to the cycle only when it is new.
    /// </summary>
    private void btnWPOK_Click(object sender, System.EventArgs e)
    {
      // Focus moves away from the editors first, so any Leave handler of the editor being left can
      // run before the checks read its values.
      label41.Focus();
      if (_currentWaypoint.WaypointObj == null)
      {
        MessageBox.Show(this, "You need to choose a waypoint location.", "Missing Location", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        cmbWPWaypoint.Focus();
        return;
      }
      // An unset time is DateTime.MinValue and skips the check. Each time has its own timezone
      // hours added before the compare. For example, a waypoint at 10:00 with +2 compares as 12:00
      // against a departure of 11:00 with 0, which passes.
      if ((tmWPPlannedArrival.Time != DateTime.MinValue) && (tmDeparture.Time != DateTime.MinValue))
        if ((tmWPPlannedArrival.Time.AddHours(cGeneralFunctions.GetTimezone(ref cmbWPTimezone)) < tmDeparture.Time.AddHours(cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone))))
        {
          MessageBox.Show(this, "The planned time for this waypoint cannot be before the scheduled departure of this flight (" + tmDeparture.Time.AddHours(cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone)).ToShortTimeString() + ").", "Invalid Waypoint Time",
            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          tmWPPlannedArrival.Focus();
          return;
        }
      // This is the mirror check against the scheduled arrival, again comparing with each time's
      // own timezone hours added.
      if ((tmWPPlannedArrival.Time != DateTime.MinValue) && (tmArrival.Time != DateTime.MinValue))
        if ((tmWPPlannedArrival.Time.AddHours(cGeneralFunctions.GetTimezone(ref cmbWPTimezone)) > tmArrival.Time.AddHours(cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone))))
      {
        MessageBox.Show(this, "The planned time for this waypoint cannot be after the scheduled arrival of this flight (" + tmArrival.Time.AddHours(cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone)).ToShortTimeString() + ").", "Invalid Waypoint Time",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        tmWPPlannedArrival.Focus();
        return;
      }
      _currentWaypoint.PlannedArrivalTZ = Convert.ToSingle(cGeneralFunctions.GetTimezone(ref cmbWPTimezone));
      // The planned arrival is stored with the timezone hours subtracted. For example, 10:00 with
      // +2 is stored as 08:00. An unset MinValue is kept as is, so it still means no time, and no
      // hours are subtracted below the smallest DateTime.
      _currentWaypoint.PlannedArrival = tmWPPlannedArrival.Time == DateTime.MinValue ? tmWPPlannedArrival.Time : tmWPPlannedArrival.Time.AddHours(-_currentWaypoint.PlannedArrivalTZ);
      _currentWaypoint.Notes = txtWPNotes.Text.Trim();
      // The sequence box is read-only and always holds the number set when the panel opened.
      _currentWaypoint.Sequence = Convert.ToInt32(txtSequence.Text);
      // A waypoint being edited is already in the cycle's list and was changed in place. Only a
      // new waypoint is marked Proposed and appended.
      if (!_editingWP)
      {
        _currentWaypoint.Status = eWaypointStatus.Proposed;
        _currentCycle.Waypoints.Add(_currentWaypoint);
      }
      pnlCycle.Enabled = true;
      grpWaypoint.Visible = false;
      // The grid is rebound and refreshed so that a new or changed waypoint is shown.
      grdWaypoints.DataSource = _currentCycle.Waypoints;
      grdWaypoints.RefreshDataSource();
    }
    /// <summary>
    /// Closes the waypoint editor without saving the times, notes or sequence. Any location already
    /// set on _currentWaypoint by the combo or the coordinate panel stays set.
    /// </summary>
    private void btnWPCancel_Click(object sender, System.EventArgs e)
    {
      pnlCycle.Enabled = true;
      grpWaypoint.Visible = false;
    }
    #endregion
  }
}
