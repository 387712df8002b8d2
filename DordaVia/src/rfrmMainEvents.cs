/*
 * Handles the events of the main form's fleet grid, its ribbon buttons and the form's closing. The
 * row and cell style handlers colour each aircraft row from the permission text that
 * cGeneralFunctions.CheckAircraftPermissions returns, from the licence days left and from the
 * flight state. The click, double-click and focus-change handlers all lead to SetRowSecurity,
 * which records the focused registration in _focusedAircraft, shows or hides the aircraft or
 * vessel ribbon groups and enables buttons by subscription security function. The filter-change
 * handler repeats a reduced form of the same button logic unless _refreshing is set. Closing the
 * form may ask about the running data service, then backs up the configuration and saves the
 * layout.
 */
namespace DordaVia
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class rfrmMain
    {
        /// <summary>
        /// Builds the whole-row appearance in up to three layers. Text colour and font come from
        /// suspension and licence state. Background comes from errors, position and activity. A
        /// starred error then overrides the background. The focused row takes a separate branch so
        /// that the selection highlight still shows.
        /// </summary>
        private void gvFleet_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                // Rows with no aircraft object behind them, such as those returning null from
                // GetRow, are left with the grid's default style.
                var Ac = (cAircraft)view.GetRow(e.RowHandle);

                if (Ac != null)
                {
                    // The result is compared with fixed message strings. An empty string means no
                    // problem, and text starting with "*" is treated as a softer case further
                    // down.
                    var errorText = cGeneralFunctions.CheckAircraftPermissions(Ac);

                    // Negative handles that are not focused fall through both branches and are
                    // left unstyled.
                    if (e.RowHandle >= 0 && e.RowHandle != gvFleet.FocusedRowHandle)
                    {
                        // Suspended or deactivated aircraft get grey strikeout and skip the
                        // licence warning. The warning branch fires when the days left are 5 or
                        // fewer, or when errorText is one of the four licence or airtime messages.
                        // Observers take the days from the subscription's client, and everyone
                        // else from the aircraft.
                        if (errorText == "AIRCRAFT SUSPENDED" || errorText == "AIRCRAFT DEACTIVATED")
                        {
                            e.Appearance.ForeColor = Color.DarkGray;
                            e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Strikeout);
                        }
                        else if (((cGeneralFunctions.Subscription.Observer) && (cGeneralFunctions.Subscription.ClientObj.LicensedDaysRemaining <= 5
                            || errorText == "UNLICENSED AIRCRAFT" || errorText == "EXPIRED LICENSE" || errorText == "ZERO AIRTIME" || errorText == "ZERO UNIT AIRTIME"))
                            || ((!cGeneralFunctions.Subscription.Observer) && (Ac.LicensedDaysRemaining <= 5
                            || errorText == "UNLICENSED AIRCRAFT" || errorText == "EXPIRED LICENSE" || errorText == "ZERO AIRTIME" || errorText == "ZERO UNIT AIRTIME")))
                        {
                            // Picks the text colour. With days still left, it is Chocolate for
                            // observers or DarkOrange for others. At zero days or fewer, a
                            // configurable aircraft or a call sign containing the fixed substring
                            // turns Maroon once more than 30 days have passed since the licence
                            // end, and Red before that; any other aircraft turns Salmon. Example:
                            // a non-observer aircraft at 0 days, configurable, whose expiry was 45
                            // days ago is shown in Maroon, and at 10 days ago in Red.
                            if (cGeneralFunctions.Subscription.Observer)
                                e.Appearance.ForeColor = cGeneralFunctions.Subscription.ClientObj.LicensedDaysRemaining > 0 ? Color.Chocolate : (Ac.CanConfigure || Ac.CallSign.IndexOf("UNO") > -1) ? (cGeneralFunctions.Today() - cGeneralFunctions.Subscription.ClientObj.FixedLicenseEnd).TotalDays > 30 ? Color.Maroon : Color.Red : Color.Salmon;
                            else
                                e.Appearance.ForeColor = Ac.LicensedDaysRemaining > 0 ? Color.DarkOrange : (Ac.CanConfigure || Ac.CallSign.IndexOf("UNO") > -1) ? (cGeneralFunctions.Today() - Ac.LicenseExpiry).TotalDays > 30 ? Color.Maroon : Color.Red : Color.Salmon;

                            // Italic marks a warning that comes only from the day count, because
                            // no error text is present.
                            if (errorText == "")
                                e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Italic);
                        }

                        // The && binds before the ||, so the grey background applies for an
                        // unstarred error, or when the relevant days left are zero or fewer. The
                        // Substring call is only reached for non-empty text.
                        if (errorText != "" && errorText.Substring(0, 1) != "*"
                            || (cGeneralFunctions.Subscription.Observer && cGeneralFunctions.Subscription.ClientObj.LicensedDaysRemaining <= 0) || (!cGeneralFunctions.Subscription.Observer && Ac.LicensedDaysRemaining <= 0))
                        {
                            e.Appearance.BackColor = Color.Gainsboro;
                            e.Appearance.BackColor2 = Color.LightGray;
                            // Only a text colour still at black is darkened, so the warning
                            // colours chosen above survive on the grey background.
                            if (e.Appearance.ForeColor == Color.Black)
                            {
                                e.Appearance.ForeColor = Color.DarkSlateGray;
                            }
                            e.Appearance.GradientMode = LinearGradientMode.Vertical;
                        }
                        else if (Ac.LastPosition == "")
                        {
                            // light steel blue and skyblue for aircraft with no positions
                            e.Appearance.BackColor = Color.LightSteelBlue;
                            e.Appearance.BackColor2 = Color.SkyBlue;
                            e.Appearance.GradientMode = LinearGradientMode.Vertical;
                        }
                        else if (Ac.InFlightObj)
                        {
                            // The remaining cases are tested in order: in flight, then recent
                            // activity, then the default. An aircraft that is both in flight and
                            // recently active therefore gets the white gradient.
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.BackColor2 = Color.WhiteSmoke;
                            e.Appearance.GradientMode = LinearGradientMode.Vertical;
                        }
                        else if (Ac.RecentActivityObj)
                        {
                            e.Appearance.BackColor = Color.GhostWhite;
                            e.Appearance.BackColor2 = Color.Lavender;
                            e.Appearance.GradientMode = LinearGradientMode.Vertical;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.Lavender;
                            e.Appearance.BackColor2 = Color.PowderBlue;
                            e.Appearance.GradientMode = LinearGradientMode.Vertical;
                        }

                        // This runs after the chain above, so a starred error shows salmon even
                        // when zero licence days had already chosen the grey background.
                        if (errorText != "" && errorText.Substring(0, 1) == "*")
                        {
                            e.Appearance.BackColor = Color.Salmon;
                            e.Appearance.BackColor2 = Color.Lavender;
                            e.Appearance.GradientMode = LinearGradientMode.Vertical;
                        }
                    }
                    else if (e.RowHandle == gvFleet.FocusedRowHandle)
                    {
                        // The focused row repeats the strikeout and warning text colours but not
                        // the Maroon and Red distinction. In those cases it sets no background.
                        if (errorText == "AIRCRAFT SUSPENDED" || errorText == "AIRCRAFT DEACTIVATED")
                        {
                            e.Appearance.ForeColor = Color.DarkGray;
                            e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Strikeout);
                        }
                        else if (cGeneralFunctions.Subscription.Observer && (cGeneralFunctions.Subscription.ClientObj.LicensedDaysRemaining <= 5
                                || errorText == "UNLICENSED AIRCRAFT" || errorText == "EXPIRED LICENSE" || errorText == "ZERO AIRTIME" || errorText == "ZERO UNIT AIRTIME"))
                        {
                            if (errorText == "")
                                e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Italic);
                            e.Appearance.ForeColor = cGeneralFunctions.Subscription.ClientObj.LicensedDaysRemaining > 0 ? Color.Chocolate : Color.Salmon;
                        }
                        else if (cGeneralFunctions.Subscription.Observer == false && (Ac.LicensedDaysRemaining <= 5
                                || errorText == "UNLICENSED AIRCRAFT" || errorText == "EXPIRED LICENSE" || errorText == "ZERO AIRTIME" || errorText == "ZERO UNIT AIRTIME"))
                        {
                            e.Appearance.ForeColor = Ac.LicensedDaysRemaining > 0 ? Color.DarkOrange : Color.Salmon;
                            if (errorText == "")
                                e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Italic);
                        }
                        else
                        {
                            // The bold white-on-blue highlight is used only when the focused
                            // aircraft has no suspension or licence warning.
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.Blue;
                            e.Appearance.BackColor2 = Color.MediumBlue;
                            e.Appearance.GradientMode = LinearGradientMode.Vertical;
                            e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After the error is reported, the row is painted with a blue gradient so that it
                // still renders.
                cGeneralFunctions.ApplicationError(ex);
                e.Appearance.BackColor = Color.CornflowerBlue;
                e.Appearance.BackColor2 = Color.LightSteelBlue;
                e.Appearance.GradientMode = LinearGradientMode.Vertical;
            }
        }

        /// <summary>
        /// Colours only the elapsed-time cell, and leaves every other cell to the row style.
        /// </summary>
        private void gvFleet_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Matches on the column's Name, not its FieldName, so renaming the grid column in
                // the designer would stop this branch.
                if (e.Column.Name == "gcElapsed")
                {
                    var view = sender as GridView;
                    var ac = (cAircraft)view.GetRow(e.RowHandle);

                    if (ac != null)
                    {
                        // Elapsed column colour
                        if (ac.FlightStateObj == eFlightState.InFlightFar || ac.FlightStateObj == eFlightState.OnGround)
                            e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
                e.Appearance.BackColor = Color.CornflowerBlue;
                e.Appearance.BackColor2 = Color.LightSteelBlue;
                e.Appearance.GradientMode = LinearGradientMode.Vertical;
            }
        }

        /// <summary>
        /// Replaces the grid's default filter dropdown entries with fixed choices for three
        /// columns. For all other columns it strips the blank and non-blank entries.
        /// </summary>
        private void gvFleet_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            try
            {
                try
                {
                    if (e.Column.FieldName == "LastPositionAdjusted")
                    {
                        // Removes items from the end until one item is left or the last item's
                        // value is "All", keeping only the entries up to "All" before the custom
                        // ones are appended.
                        e.ComboBox.BeginUpdate();
                        while (e.ComboBox.Items.Count > 1)
                            if (((DevExpress.XtraGrid.Views.Grid.FilterItem)e.ComboBox.Items[e.ComboBox.Items.Count - 1]).Value.ToString() != "All")
                                e.ComboBox.Items.RemoveAt(e.ComboBox.Items.Count - 1);
                            else
                                break;

                        // Midnight of the current UTC date. Each item filters on
                        // LastPositionAdjusted being on or after a midnight written with the
                        // culture's "g" pattern. "Last 2 Days" subtracts one day, so it covers
                        // today and yesterday.
                        var today = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day);
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Today", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.ToString("g") + "#)", "Today")));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Last 2 Days", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.AddDays(-1).ToString("g") + "#)", "Last 2 Days")));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Last 3 Days", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.AddDays(-2).ToString("g") + "#)", "Last 3 Days")));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Last 4 Days", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.AddDays(-3).ToString("g") + "#)", "Last 4 Days")));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Last 5 Days", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.AddDays(-4).ToString("g") + "#)", "Last 5 Days")));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Last 6 Days", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.AddDays(-5).ToString("g") + "#)", "Last 6 Days")));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Last 7 Days", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.AddDays(-6).ToString("g") + "#)", "Last 7 Days")));
                        // Subtracting 13 days gives 14 calendar days including today.
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("Last 2 Weeks", new ColumnFilterInfo("([LastPositionAdjusted] >= #" + today.AddDays(-13).ToString("g") + "#)", "Last 2 Weeks")));
                    }
                    else if (e.Column.FieldName == "FlightState")
                    {
                        e.ComboBox.BeginUpdate();
                        while (e.ComboBox.Items.Count > 1)
                            if (((DevExpress.XtraGrid.Views.Grid.FilterItem)e.ComboBox.Items[e.ComboBox.Items.Count - 1]).Value.ToString() != "All")
                                e.ComboBox.Items.RemoveAt(e.ComboBox.Items.Count - 1);
                            else
                                break;

                        // The filter values are passed as strings. The two in-flight labels are
                        // the same localized text, told apart only by the appended "!".
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem(cGeneralFunctions.ResourceString("In Flight"), "3"));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem(cGeneralFunctions.ResourceString("In Flight") + "!", "4"));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem("On Ground", "1"));
                    }
                    else if (e.Column.FieldName == "RecentActivity")
                    {
                        e.ComboBox.BeginUpdate();
                        while (e.ComboBox.Items.Count > 1)
                            if (((DevExpress.XtraGrid.Views.Grid.FilterItem)e.ComboBox.Items[e.ComboBox.Items.Count - 1]).Value.ToString() != "All")
                                e.ComboBox.Items.RemoveAt(e.ComboBox.Items.Count - 1);
                            else
                                break;

                        // The filter value is the localized text itself, so these entries only
                        // match rows whose RecentActivity text equals the same resource string.
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem(cGeneralFunctions.ResourceString("Active"), cGeneralFunctions.ResourceString("Recent Activity")));
                        e.ComboBox.Items.Add(new DevExpress.XtraGrid.Views.Grid.FilterItem(cGeneralFunctions.ResourceString("Inactive"), cGeneralFunctions.ResourceString("No Recent Activity")));
                    }
                    else
                    {
                        e.ComboBox.BeginUpdate();

                        // After a removal the index is stepped back, so the item that slides into
                        // the same slot is checked on the next pass.
                        for (int i = 0; i < e.ComboBox.Items.Count - 1; i++)
                        {
                            switch (e.ComboBox.Items[i].ToString())
                            {
                                case "(Blanks)":
                                case "(Non blanks)":
                                    e.ComboBox.Items.RemoveAt(i);
                                    i--;
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    // Every branch above calls BeginUpdate, and the finally block pairs it with
                    // EndUpdate even when an item cast or removal throws.
                    e.ComboBox.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Lets a plain click on a row reapply the ribbon state, even when the focus does not
        /// change and FocusedRowChanged is not raised.
        /// </summary>
        private void gvFleet_Click(object sender, System.EventArgs e)
        {
            try
            {
                var aMouse = e as DXMouseEventArgs;
                // Click events without mouse coordinates are ignored.
                if (aMouse == null) return;

                var pt = new Point(aMouse.X, aMouse.Y);
                var info = gvFleet.CalcHitInfo(pt);

                if (info.InRow)
                {
                    var ac = (cAircraft)gvFleet.GetRow(info.RowHandle);
                    SetRowSecurity(ac);
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Reapplies button security whenever the focused row moves, including by keyboard.
        /// </summary>
        private void gvFleet_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                var Ac = (cAircraft)view.GetRow(e.FocusedRowHandle);
                // A null aircraft, such as for a group row, is handled by SetRowSecurity's else
                // branch.
                SetRowSecurity(Ac);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Sets security options based on the selected current row's Aircraft object configuration and user subscription functions
        /// </summary>
        /// <param name="ac"></param>
        private void SetRowSecurity(cAircraft ac)
        {
            // _focusedAircraft holds the registration of the last aircraft passed in, or an empty
            // string when there is none.
            _focusedAircraft = ac != null ? ac.DisplayRegistration : "";

            // Per-aircraft settings apply only when an aircraft is present and its
            // CurrentSubscription flag is set. Otherwise every aircraft action is disabled.
            if (ac != null && ac.CurrentSubscription)
            {
                // An empty VesselName marks an aircraft and a non-empty one marks a ship. This
                // decides which ribbon groups and track buttons are shown.
                rpgAircraft.Visible = ac.VesselName == "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftList);
                rpgShips.Visible = ac.VesselName != "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.VesselList);
                rpgFleet.Visible = ac.VesselName == "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftList);
                btnTrackShip.Visibility = ac.VesselName == "" ? BarItemVisibility.Never : BarItemVisibility.Always;
                btnVesselFleet.Visibility = ac.VesselName == "" ? BarItemVisibility.Never : BarItemVisibility.Always;
                btnTrack.Visibility = ac.VesselName != "" ? BarItemVisibility.Never : BarItemVisibility.Always;
                btnRecordedTrack.Visibility = ac.VesselName != "" ? BarItemVisibility.Never : BarItemVisibility.Always;

                // Each button needs both the aircraft's own capability or kind and the matching
                // subscription security function.
                btnTrack.Enabled = ac.VesselName == "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftTrack);
                btnTrackShip.Enabled = ac.VesselName != "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.VesselTrack);
                btnVesselFleet.Enabled = ac.VesselName != "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.VesselTrack);
                // Recorded track is enabled only when the hardware model contains a fixed model
                // string.
                btnRecordedTrack.Enabled = (ac.HardwareModel.IndexOf("Indigo One") > -1 && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftRouteTrack));
                btnMessages.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftMessages);
                btnPoll.Enabled = ac.CanPoll && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.PollAircraft);
                btnConfigure.Enabled = ac.CanConfigure && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ConfigureIT);
                btnFlights.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftFlights);
                btnSchedule.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightSchedule);
                // The manifest also requires the aircraft's flight schedule flag to be "S".
                btnManifest.Enabled = ac.FlightScheduleObj == "S" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightSchedule);

                // Ships show their vessel name in the status bar instead of the registration.
                statRegistration.Caption = ac.VesselName != "" ? ac.VesselName : ac.DisplayRegistration;
                statCallsign.Caption = ac.DisplayCallSign;
                statAircraftType.Caption = ac.AircraftType;
            }
            else
            {
                // With no usable aircraft, the groups follow the subscription alone, and the
                // captions are cleared.
                rpgAircraft.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftList);
                rpgShips.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.VesselList);
                rpgFleet.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftList);
                btnTrack.Enabled = false;
                btnTrackShip.Enabled = false;
                btnVesselFleet.Enabled = false;
                btnRecordedTrack.Enabled = false;
                btnMessages.Enabled = false;
                btnPoll.Enabled = false;
                btnConfigure.Enabled = false;
                btnFlights.Enabled = false;
                btnSchedule.Enabled = false;
                btnManifest.Enabled = false;
                // These two buttons are set only in this branch, so a valid aircraft leaves them
                // as they were.
                btnMSFlightSim.Enabled = false;
                btnReviewOps.Enabled = false;
                statRegistration.Caption = "";
                statCallsign.Caption = "";
                statAircraftType.Caption = "";
            }

            // Example: focusing a ship while VesselList is granted makes rpgShips visible, and
            // with at least one row the caption reads "All Ships".
            btnFilterAllAircraft.Caption = rpgShips.Visible && gvFleet.RowCount > 0 ? cGeneralFunctions.ResourceString("All Ships") : cGeneralFunctions.ResourceString("All Aircraft");
        }

        /// <summary>
        /// Filtering can change which row is focused, so the row count and the focused aircraft's
        /// buttons are refreshed here.
        /// </summary>
        private void gvFleet_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // Counts the rows visible after filtering, always labelled as aircraft.
                barRows.Caption = gvFleet.RowCount.ToString() + " aircraft";
                barRows.Refresh();
                var Ac = (cAircraft)gvFleet.GetRow(gvFleet.FocusedRowHandle);

                // While _refreshing is set, the focus state and buttons are left untouched.
                if (!_refreshing)
                {
                    _focusedAircraft = Ac != null ? Ac.DisplayRegistration : "";
                    // Covers only part of SetRowSecurity: visibility, Configure, Schedule and
                    // Manifest are not changed, and the registration caption never uses the vessel
                    // name.
                    if (Ac != null && Ac.CurrentSubscription)
                    {
                        btnTrack.Enabled = Ac.VesselName == "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftTrack);
                        btnTrackShip.Enabled = Ac.VesselName != "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.VesselTrack);
                        btnVesselFleet.Enabled = Ac.VesselName != "" && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.VesselTrack);
                        btnRecordedTrack.Enabled = (Ac.HardwareModel.IndexOf("Indigo One") > -1 && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftRouteTrack));
                        btnMessages.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftMessages);
                        btnPoll.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.PollAircraft);
                        btnFlights.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftFlights);

                        statRegistration.Caption = Ac.DisplayRegistration;
                        statCallsign.Caption = Ac.DisplayCallSign;
                        statAircraftType.Caption = Ac.AircraftType;
                    }
                    else
                    {
                        btnTrack.Enabled = false;
                        btnTrackShip.Enabled = false;
                        btnVesselFleet.Enabled = false;
                        btnRecordedTrack.Enabled = false;
                        btnMessages.Enabled = false;
                        btnPoll.Enabled = false;
                        btnFlights.Enabled = false;
                        btnMSFlightSim.Enabled = false;
                        btnReviewOps.Enabled = false;
                        statRegistration.Caption = "";
                        statCallsign.Caption = "";
                        statAircraftType.Caption = "";
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Runs before the form closes. It can cancel the close, and it always attempts the backup
        /// and layout save.
        /// </summary>
        private void rfrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // Debug mode is turned off on every close, and development databases also stop
                // running the service locally.
                if (Config.DatabaseMode == eDatabaseMode.Development)
                    Config.ServiceRunLocal = false;
                Config.DebugMode = false;  // turn off debug mode
                // Check to see whether the service is running elsewhere.
                Process[] Procs = Process.GetProcessesByName("DordaVia Data Service");
                // GetUpperBound(0) is -1 for an empty array, so this means at least one process
                // with that name exists and the question has not already been settled.
                if (endProcess == false & Procs.GetUpperBound(0) >= 0)
                {
                    MessageBoxButtons mb = MessageBoxButtons.YesNoCancel;
                    DialogResult DR = DialogResult.No;
                    // The question is asked only for the two listed database modes. In any other
                    // mode DR stays No, which sets endProcess below.
                    if (Config.DatabaseMode == eDatabaseMode.MS_SQL_2000 || Config.DatabaseMode == eDatabaseMode.Archive)
                        DR = MessageBox.Show(this, cGeneralFunctions.ResourceString("Would you like to leave the DordaVia Data Service running?"), cGeneralFunctions.ResourceString("DordaVia Data Service"), mb, MessageBoxIcon.Question);
                    if (DR == DialogResult.Cancel)
                        e.Cancel = true;

                    // Yes or Cancel leave endProcess false. No sets it true, so the question is
                    // not asked again on a later close.
                    endProcess = DR == DialogResult.No;
                }
                // These run even when e.Cancel was set above. The layout-save handler is called
                // directly with null arguments.
                Config.Backup();
                btnSaveLayout_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Sends the fleet grid to the print system, with errors reported and swallowed.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                grdFleet.Print();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        // allows for click, even when nothing is in focus
        private void gvFleet_DoubleClick(object sender, System.EventArgs e)
        {
            // The event arguments are cast to the mouse form to get the hit point inside the grid.
            var aMouse = e as DXMouseEventArgs;
            var pt = new System.Drawing.Point(aMouse.X, aMouse.Y);
            GridHitInfo info = gvFleet.CalcHitInfo(pt);
            if (info.InRow)
            {
                // Moving the focus here raises FocusedRowChanged when the handle differs, so the
                // buttons are updated before ShowInfo runs.
                gvFleet.FocusedRowHandle = info.RowHandle;
                ShowInfo();
            }
        }

        /// <summary>
        /// Right-clicking a data row focuses it and opens the aircraft popup menu beside it.
        /// </summary>
        private void grdFleet_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if ((e.Button & MouseButtons.Right) != 0)
                {
                    var pt = new System.Drawing.Point(e.X, e.Y);
                    GridHitInfo info = gvFleet.CalcHitInfo(pt);
                    // Negative handles, such as group rows, are excluded, so only real aircraft
                    // rows open the menu.
                    if (info.InRow && info.RowHandle > -1)
                    {
                        gvFleet.FocusedRowHandle = info.RowHandle;
                        var ac = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
                        // The menu caption uses MapRegistration, and the track buttons are
                        // switched between aircraft and ship versions as in SetRowSecurity.
                        mnuPopup.MenuCaption = "Aircraft Options - " + ac.MapRegistration;
                        btnTrackShip.Visibility = ac.VesselName == "" ? BarItemVisibility.Never : BarItemVisibility.Always;
                        btnTrack.Visibility = ac.VesselName != "" ? BarItemVisibility.Never : BarItemVisibility.Always;
                        btnVesselFleet.Visibility = ac.VesselName == "" ? BarItemVisibility.Never : BarItemVisibility.Always;
                        btnRecordedTrack.Visibility = ac.VesselName != "" ? BarItemVisibility.Never : BarItemVisibility.Always;

                        // The grid point is shifted horizontally by the form's left edge before
                        // the popup is shown at it.
                        pt.X += this.Left;
                        mnuPopup.ShowPopup(pt);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
    }
}
