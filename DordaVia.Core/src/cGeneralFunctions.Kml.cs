/*
 * Builds one KML document that shows a subscription's aircraft on a map and returns it with the
 * map bounds and summary text. Two stored-procedure queries run on one open connection. The first
 * returns one row per aircraft, giving its latest state. The second returns the position history,
 * and its rows must be grouped by aircraft in the same order as the aircraft rows. Each aircraft
 * row becomes a placemark, with optional destination marks, a flight-path line and waypoint marks.
 * Geofence polygons and screen overlays follow. Any exception turns the result invalid, and the
 * progress log is put in place of the KML.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Security;
using System.Web.UI;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Net.Mail;
using System.Net.Mime;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        /// <summary>
        /// Returns a DordaViaKML whose Valid flag is true only when the whole document was built;
        /// the aircraft-list query decides which aircraft appear and in what order, the positions
        /// query supplies their tracks, and pSource switches between icon hotspot, LookAt tilt and
        /// waypoint formats ("gm"), the KML namespace ("xx"), and whether an empty aircraft list
        /// still yields a document ("kml").
        /// </summary>
        public static DordaViaKML GetKML(string pSQLConnection, string pURL, string pSource, cSubscription pSubscription, string pAircraftIdList, int pFlightId, DateTime pStartDate, DateTime pEndDate, double pHours, bool pShowLogo, bool pShowWaypoints, bool pShowDestinations, bool pShowGeofences, bool pShowRegistrations, bool pShowWeather, double pTimezone, double pCX, double pCY, double pCA, double pCH, double pCT, double pCR, int pLineWeight, string pLineColor, eCenterMode pCenterMode, bool pIncludeLookat, bool pUseLogData)
        {
            // Progress log, built up as the work goes; it is returned as the KML text on failure,
            // and its numbered markers show how far the last aircraft record got.
            string sLog = "";
            // Comma-separated aircraft names that become Fleet; only used as-is when there are at
            // most ten aircraft.
            string sFleet = "";
            // Flight descriptions gathered only when a specific flight was requested.
            string sFlight = "";

            DordaViaKML xRet = new DordaViaKML();
            xRet.Valid = false;
            StringBuilder sbPlacemarks;
            StringBuilder sbWaypoints;
            // Set once any aircraft row reports zero airtime; it stops the aircraft loop and adds
            // the airtime overlay.
            bool bZeroAirtime = false;
            SqlConnection oSQLConn;
            DataSet ds = new DataSet();
            DataSet dsPositions = new DataSet();
            SqlCommand oSQLComm;
            SqlDataAdapter oSQLAdap;
            SqlDataAdapter oSQLAdap2;
            DataRow dr;
            DataRow drPos;
            StringBuilder sbResultKML = new StringBuilder();
            // The bounds start inverted, min at the largest and max at the smallest legal value,
            // so the first real coordinate replaces all four; with no coordinates at all they stay
            // as min 90/180 and max -90/-180.
            float fMinLat = 90;
            float fMinLon = 180;
            float fMaxLat = -90;
            float fMaxLon = -180;
            Match m1;

            try
            {
                oSQLConn = new SqlConnection(pSQLConnection);


                // Default window, used only when both dates are unset: the end is an hour past
                // now, and the start goes back pHours, or 24 hours when pHours is 0. With pHours =
                // 6 at 12:00 UTC this gives 06:00 to 13:00. If only the start is unset, both dates
                // are kept as given.
                if (pStartDate == DateTime.MinValue)
                {
                    if (pEndDate == DateTime.MinValue)
                    {
                        pEndDate = DateTime.UtcNow.AddHours(1);
                        if (pHours == 0) pHours = 24;
                        pStartDate = DateTime.UtcNow.AddHours(Convert.ToDouble(-pHours));
                    }
                }
                sLog = sLog + "Resolved dates: " + pStartDate.ToString() + " " + pEndDate.ToString();
                oSQLConn.Open();

                oSQLComm = new SqlCommand();
                oSQLComm.Connection = oSQLConn;
                // The log-data flag selects the recorded-data procedures for both queries, so the
                // aircraft and position sets always come from the same source.
                if (pUseLogData)
                {
                    oSQLComm.CommandText = "pGoogleFeed_LogAircraft";
                }
                else
                {
                    oSQLComm.CommandText = "pGoogleFeed_Aircraft";
                }
                sLog = sLog + "\r\nPreparing aircraft dataset: " + pSubscription.Id + " " + pAircraftIdList;
                oSQLComm.CommandType = CommandType.StoredProcedure;
                oSQLComm.Parameters.Add("@SubscriptionID", SqlDbType.Int).Value = pSubscription.Id;
                // An empty aircraft list, a flight id of zero or less, or an unset date is sent as
                // DBNull rather than as a value.
                oSQLComm.Parameters.Add("@AircraftID", SqlDbType.VarChar, 2000).Value = (pAircraftIdList == "" ? System.DBNull.Value : (object)pAircraftIdList);
                oSQLComm.Parameters.Add("@FlightID", SqlDbType.Int).Value = pFlightId <= 0 ? System.DBNull.Value : (object)pFlightId;
                oSQLComm.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = pStartDate == DateTime.MinValue ? System.DBNull.Value : (object)pStartDate;
                oSQLComm.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = pEndDate == DateTime.MinValue ? System.DBNull.Value : (object)pEndDate;

                oSQLAdap = new SqlDataAdapter();
                oSQLAdap.SelectCommand = oSQLComm;

                // Fills the table named "Aircraft"; later code reaches it both as Tables[0] and by
                // name, which relies on this being the first table in the dataset.
                oSQLAdap.Fill(ds, "Aircraft");
                sLog = sLog + "\r\nRetrieved aircraft dataset: " + ds.Tables[0].Rows.Count + " rows";

                // An empty aircraft set ends the call at once with an invalid, empty result and
                // zero bounds, except for the "kml" source, which still gets a document with no
                // aircraft in it.
                if (ds.Tables[0].Rows.Count == 0 && pSource != "kml")
                {
                    xRet.MinLat = 0;
                    xRet.MinLng = 0;
                    xRet.MaxLat = 0;
                    xRet.MaxLng = 0;
                    xRet.KML = "";
                    xRet.Valid = false;
                    oSQLConn.Close();
                    oSQLConn.Dispose();
                    return xRet;
                }

                // Second query on the same open connection, with the same parameters, for the
                // position history that the flight paths and waypoints are drawn from.
                oSQLComm = new SqlCommand();
                oSQLComm.Connection = oSQLConn;
                oSQLComm.CommandType = CommandType.StoredProcedure;
                if (pUseLogData)
                {
                    oSQLComm.CommandText = "pGoogleFeed_LogPositions";
                }
                else
                {
                    oSQLComm.CommandText = "pGoogleFeed_Positions";
                }
                sLog = sLog + "\r\nPreparing positions dataset: " + pSubscription.Id + " " + pAircraftIdList;
                oSQLComm.Parameters.Add("@SubscriptionID", SqlDbType.Int).Value = pSubscription.Id;
                oSQLComm.Parameters.Add("@AircraftID", SqlDbType.VarChar, 2000).Value = (pAircraftIdList == "" ? System.DBNull.Value : (object)pAircraftIdList);
                oSQLComm.Parameters.Add("@FlightID", SqlDbType.Int).Value = pFlightId <= 0 ? System.DBNull.Value : (object)pFlightId;
                oSQLComm.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = pStartDate == System.DateTime.MinValue ? System.DBNull.Value : (object)pStartDate;
                oSQLComm.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = pEndDate == System.DateTime.MinValue ? System.DBNull.Value : (object)pEndDate;

                oSQLAdap2 = new SqlDataAdapter();
                oSQLAdap2.SelectCommand = oSQLComm;

                oSQLAdap2.Fill(dsPositions, "Position");
                sLog = sLog + "\r\nRetrieved positions dataset: " + dsPositions.Tables[0].Rows.Count + " rows";
                // The "xx" source gets the older 2.1 KML namespace; every other source gets the
                // OGC 2.2 namespace.
                sbResultKML = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<kml xmlns=\"" + (pSource == "xx" ? "http://earth.google.com/kml/2.1" : "http://www.opengis.net/kml/2.2") + "\">\r\n");

                // When the base URL contains the development-host prefix, every received parameter
                // is written into an XML comment at the top of the document.
                if (pURL.IndexOf("http://dev") > -1)
                {
                    sbResultKML.Append("<!-- Parameters Received:\r\npURL: " + pURL.ToString() +
                        "\r\npSource: " + pSource.ToString() + "\r\npSubscription: " + pSubscription.Id.ToString() +
                        "\r\npAircraftIdList: " + pAircraftIdList + "\r\npFlightId: " + pFlightId.ToString() +
                        "\r\npStartDate: " + pStartDate.ToString() + "\r\npEndDate: " + pEndDate.ToString() +
                        "\r\npHours: " + pHours.ToString() + "\r\npShowLogo: " + pShowLogo.ToString() +
                        "\r\npShowWaypoints: " + pShowWaypoints.ToString() + "\r\npShowDestinations: " + pShowDestinations.ToString() +
                        "\r\npShowGeofences: " + pShowGeofences.ToString() + "\r\npShowRegistrations: " + pShowRegistrations.ToString() +
                        "\r\npShowWeather: " + pShowWeather.ToString() + "\r\npTimezone: " + pTimezone.ToString() + "\r\npCX: " + pCX.ToString() +
                        "\r\npCY: " + pCY.ToString() + "\r\npCA: " + pCA.ToString() +
                        "\r\npCH: " + pCH.ToString() + "\r\npCT: " + pCT.ToString() +
                        "\r\npCR: " + pCR.ToString() + "\r\npUseLogData: " + pUseLogData.ToString() + "-->\r\n");
                }


                // The document name says recorded or real-time data, and adds the date range
                // (converted by ConvertUTC for pTimezone) and the flight number when these were
                // given.
                sbResultKML.Append("<Document><name>DordaVia " +
                    (pUseLogData ? "Recorded" : "Real-Time") + " Aircraft Tracking" +
                    (pStartDate == DateTime.MinValue ? "" : " between " + ConvertUTC(pTimezone, true, pStartDate, "DateTime") + " and " + ConvertUTC(pTimezone, true, pEndDate, "DateTime")) +
                    (pFlightId <= 0 ? "" : " restricted to flight #" + pFlightId.ToString()) + "</name>" +
                    "<Style id=\"bStyle\">" +
                    "<BalloonStyle>" +
                    "<text><![CDATA[<b><font color=\"#0000FF\">$[name]</font></b><br/><br/><font face=\"Arial\" size=\"-1\">$[description]</font>]]></text>" +
                    "</BalloonStyle>" +
                    "</Style>\r\n");

                // A caller-supplied camera view is written only when a centre was given and LookAt
                // output is enabled. The range is fixed at 10000 and pCR is not used.
                if (pCX + pCY != 0)
                {
                    if (pIncludeLookat)
                    {
                        sbResultKML.Append("<LookAt><longitude>" + pCX.ToString() + "</longitude><latitude>" +
                            pCY.ToString() + "</latitude><altitude>" + pCA.ToString() + "</altitude><heading>" +
                            pCH.ToString() + "</heading><tilt>" + pCT.ToString() +
                            "</tilt><range>10000</range><altitudeMode>relativeToGround</altitudeMode></LookAt>\r\n");
                    }
                }

                // Cursor into the position rows. It is not reset for each aircraft, so every
                // aircraft's path continues from where the previous aircraft's path stopped.
                int iPosition = 0;


                for (int i = 0; i < ds.Tables["Aircraft"].Rows.Count; i++)
                {
                    dr = ds.Tables["Aircraft"].Rows[i];
                    sLog = sLog + "\r\nStarting aircraft record : " + dr["Registration"].ToString();
                    // Current becomes true if any aircraft's last position is within 180 minutes
                    // of now, in either direction.
                    xRet.Current |= Math.Abs(Convert.ToDateTime(dr["Last_Position_Date"]).Subtract(DateTime.UtcNow).TotalMinutes) < 180;
                    sLog = sLog + "\r\n1,";
                    if (!pUseLogData)
                    {
                        // Only live data is checked for the zero-airtime marker. The break below
                        // then skips this aircraft and all later ones, so no placemark is written
                        // for the row that carried the marker.
                        bZeroAirtime |= dr["Position"].ToString() == "ZERO AIRTIME";
                    }
                    sLog = sLog + "2,";
                    if (bZeroAirtime)
                    {
                        break;
                    }
                    if (pCenterMode != eCenterMode.NoCenter)
                    {
                        // With no centre supplied and exactly one aircraft, the camera is placed
                        // over that aircraft at its bearing. Setting pCX marks the centre as
                        // chosen.
                        if (pIncludeLookat && pCX + pCY == 0 && ds.Tables["Aircraft"].Rows.Count == 1)
                        {
                            pCX = Convert.ToSingle(dr["Longitude"]);
                            sbResultKML.Append("<LookAt>\r\n<longitude>" + dr["Longitude"].ToString() + "</longitude>" +
                                "\r\n<latitude>" + dr["Latitude"].ToString() + "</latitude>" +
                                "\r\n<altitude>5000</altitude>" +
                                "\r\n<heading>" + dr["Bearing"].ToString() + "</heading>\r\n<tilt>45</tilt>\r\n<range>50000</range>" +
                                "\r\n<altitudeMode>relativeToGround</altitudeMode>\r\n</LookAt>\r\n");
                        }
                    }

                    sLog = sLog + "3,";
                    // Aircraft with a null latitude or longitude still get a placemark but do not
                    // widen the bounds.
                    if (dr["Latitude"] != System.DBNull.Value && dr["Longitude"] != System.DBNull.Value)
                    {
                        if (Convert.ToSingle(dr["Latitude"]) < fMinLat) fMinLat = Convert.ToSingle(dr["Latitude"]);
                        if (Convert.ToSingle(dr["Longitude"]) < fMinLon) fMinLon = Convert.ToSingle(dr["Longitude"]);
                        if (Convert.ToSingle(dr["Latitude"]) > fMaxLat) fMaxLat = Convert.ToSingle(dr["Latitude"]);
                        if (Convert.ToSingle(dr["Longitude"]) > fMaxLon) fMaxLon = Convert.ToSingle(dr["Longitude"]);
                    }

                    sLog = sLog + "4,";
                    // Position text made of five hyphen-separated 0/1 digits, for example
                    // "1-0-0-1-0", is kept out of the balloon; any other non-empty text is shown.
                    m1 = Regex.Match(dr["Position"].ToString(), "[01]-[01]-[01]-[01]-[01]");

                    sLog = sLog + "5,";
                    sbResultKML.Append("<Placemark>\r\n<styleUrl>#bStyle</styleUrl>");
                    sbResultKML.Append("\r\n<name>");
                    
                    // The placemark name and the fleet list use the registration, plus " -
                    // callsign" or " (callsign)" when a different callsign exists, or else only
                    // the callsign when it differs and only the registration otherwise.
                    if (pShowRegistrations)
                    {
                        sLog = sLog + "6,";
                        sFleet = sFleet + (sFleet == "" ? "" : ", ") + dr["Registration"].ToString();
                        sbResultKML.Append(dr["Registration"].ToString());
                        if (dr["Callsign"].ToString() != "" && dr["Callsign"].ToString() != dr["Registration"].ToString())
                        {
                            sFleet = sFleet +  " (" + dr["Callsign"].ToString() + ")";
                            
                            sbResultKML.Append(" - " + dr["Callsign"].ToString());
                        }
                    }
                    else
                    {
                        sLog = sLog + "7,";
                        if (dr["Callsign"].ToString() != "" && dr["Callsign"].ToString() != dr["Registration"].ToString())
                        {
                            sFleet = sFleet + (sFleet == "" ? "" : ", ") + dr["Callsign"].ToString();
                            sbResultKML.Append(dr["Callsign"].ToString());
                        }
                        else
                        {
                            sFleet = sFleet + (sFleet == "" ? "" : ", ") + dr["Registration"].ToString();
                            sbResultKML.Append(dr["Registration"].ToString());
                        }
                    }
                    sLog = sLog + "8,";
                    // Flight_Desc is collected only when one flight was requested.
                    if (pFlightId > 0)
                    {
                        sFlight = sFlight + (sFlight == "" ? "" : ", ") + dr["Flight_Desc"].ToString();
                    }
                    sbResultKML.Append("</name>\r\n<description>");


                    // The balloon HTML sits in CDATA, so its tags pass through the XML; free-text
                    // fields inside it are still HTML-encoded.
                    sbResultKML.Append("<![CDATA[");

                    sbResultKML.Append("<b>");
                    if (pShowRegistrations)
                    {
                        sLog = sLog + "9,";
                        sbResultKML.Append(dr["Registration"].ToString());
                        if (dr["Callsign"].ToString() != "" && dr["Callsign"].ToString() != dr["Registration"].ToString())
                        {
                            sbResultKML.Append(" - " + dr["Callsign"].ToString());
                        }
                    }
                    else
                    {
                        sLog = sLog + "10,";
                        // Unlike the name above, the bold heading here uses the callsign whenever
                        // one is present, even if it equals the registration.
                        if (dr["Callsign"].ToString() != "")
                        {
                            sbResultKML.Append(dr["Callsign"].ToString());
                        }
                        else
                        {
                            sbResultKML.Append(dr["Registration"].ToString());
                        }
                    }
                    sLog = sLog + "\r\nMidway aircraft record : " + dr["Registration"].ToString();
                    sbResultKML.Append("</b><br/>");
                    sbResultKML.Append("Aircraft: " + dr["Aircraft_Type"].ToString());
                    sbResultKML.Append("<br/>Time : " + ConvertUTC(pTimezone, true, Convert.ToDateTime(dr["Last_Position_Date"]), "DateTime"));
                    sbResultKML.Append("<br/>Altitude : " + ConvertAltitudeStr((float)Convert.ToDouble(dr["Altitude"])));
                    sbResultKML.Append("<br/>Speed : " + ConvertSpeedStr((float)Convert.ToDouble(dr["Speed"])));
                    if (dr["Last_Message"].ToString() != "")
                    {
                        sbResultKML.Append("<br/>Last Message : " + HttpUtility.HtmlEncode(dr["Last_Message"].ToString()));
                        if (dr["Last_Message_Date"] != System.DBNull.Value)
                        {
                            sbResultKML.Append(" at " + dr["Last_Message_Date"].ToString());
                        }
                    }
                    if (dr["Position"].ToString() != "" && !m1.Success)
                    {
                        sbResultKML.Append("<br/>Position : " + HttpUtility.HtmlEncode(dr["Position"].ToString()));
                    }
                    if (dr["Destination"].ToString() != "")
                    {
                        sbResultKML.Append("<br/>Destination : " + HttpUtility.HtmlEncode(dr["Destination"].ToString()));
                        sbResultKML.Append("<br/>ETA : ");
                        // The ETA line reads "Indeterminate" when no ETA is stored, shows the
                        // landing time when Landed is set, and otherwise shows the ETA plus the
                        // minutes remaining, formatted by ConvertTimeSpan.
                        if (dr["ETA"] == System.DBNull.Value)
                        {
                            sbResultKML.Append("Indeterminate");
                        }
                        else if (Convert.ToBoolean(dr["Landed"]))
                        {
                            sbResultKML.Append("Landed at " + ConvertUTC(pTimezone, true, Convert.ToDateTime(dr["ETA"]), "DateTime"));
                        }
                        else
                        {
                            sbResultKML.Append(ConvertUTC(pTimezone, true, Convert.ToDateTime(dr["ETA"]), "DateTime") + " (" + ConvertTimeSpan(Convert.ToInt32(Convert.ToDateTime(dr["ETA"]).Subtract(DateTime.UtcNow).TotalMinutes), true) + ")");

                        }
                    }
                    sbResultKML.Append("<br/>]]></description>");

                    // The per-aircraft LookAt leaves out tilt for the "gm" source.
                    if (pIncludeLookat)
                    {
                        sbResultKML.Append("\r\n<LookAt>\r\n<longitude>" + dr["Longitude"].ToString() + "</longitude>");
                        sbResultKML.Append("\r\n<latitude>" + dr["Latitude"].ToString() + "</latitude>");
                        sbResultKML.Append("\r\n<range>10000</range>");
                        if (pSource != "gm")
                        {
                            sbResultKML.Append("<tilt>45</tilt>");
                        }
                        sbResultKML.Append("\r\n</LookAt>");
                    }


                    // The style id is built from the registration and the icon heading from the
                    // bearing; the icon file name comes from GetAircraftIcon, which is given
                    // fixed-wing, last-position time, speed, bearing and last message.
                    sbResultKML.Append("\r\n<Style id='" + dr["Registration"].ToString() + "icon'>" +
                        "\r\n<IconStyle>" +
                        "\r\n<heading>" + dr["Bearing"].ToString() + "</heading>");

                    sbResultKML.Append("\r\n<Icon>\r\n<href>" + pURL + "/kml/" + GetAircraftIcon(Convert.ToBoolean(dr["Fixed_Wing"]), Convert.ToDateTime(dr["Last_Position_Date"]), Convert.ToSingle(dr["Speed"]), Convert.ToSingle(dr["Bearing"]), dr["Last_Message"].ToString()) + "</href>");
                    sbResultKML.Append("\r\n</Icon>");

                    // The "gm" source anchors the icon by pixel offset (16, 0); other sources
                    // anchor it at the top centre by fraction.
                    if (pSource == "gm")
                    {
                        sbResultKML.Append("\r\n<hotSpot x='16' y='0' xunits='pixels' yunits='pixels'/>");
                    }
                    else
                    {
                        sbResultKML.Append("\r\n<hotSpot x='0.5' y='0' xunits='fraction' yunits='fraction'/>");
                    }
                    sbResultKML.Append("\r\n</IconStyle>\r\n</Style>");

                    // Absolute altitude mode uses the row's Altitude as the third coordinate.
                    sbResultKML.Append("\r\n<Point>\r\n<extrude>0</extrude>\r\n<altitudeMode>absolute</altitudeMode>");
                    sbResultKML.Append("\r\n<coordinates>" + dr["Longitude"].ToString() + "," + dr["Latitude"].ToString() + "," + dr["Altitude"].ToString() + "</coordinates>\r\n</Point>");

                    sbResultKML.Append("\r\n</Placemark>\r\n");

                    // A destination adds two more placemarks when requested: a paddle icon at
                    // Dest_Longitude/Dest_Latitude, and a line that runs from the aircraft's
                    // current position to the destination at ground level.
                    if (pShowDestinations && dr["Destination"].ToString() != "")
                    {
                        sbResultKML.Append("\r\n<Placemark>\r\n<name>" + dr["Registration"].ToString() + " Destination</name>");

                        sbResultKML.Append("\r\n<description>" + HttpUtility.HtmlEncode(dr["Destination"].ToString()) + "<br/>ETA : " +
                            (dr["ETA"] == System.DBNull.Value ? "Indeterminate" : ConvertUTC(pTimezone, true, Convert.ToDateTime(dr["ETA"]), "DateTime") + " (" + ConvertTimeSpan(Convert.ToInt32(Convert.ToDateTime(dr["ETA"]).Subtract(DateTime.UtcNow).TotalMinutes), true) + ")") + "<br/></description>");

                        sbResultKML.Append("\r\n<LookAt>\r\n<longitude>" + dr["Dest_Longitude"].ToString() + "</longitude>");
                        sbResultKML.Append("\r\n<latitude>" + dr["Dest_Latitude"].ToString() + "</latitude>");
                        sbResultKML.Append("\r\n<altitude>0</altitude>\r\n<range>10000</range>\r\n<tilt>45</tilt>");
                        sbResultKML.Append("\r\n<heading>" + dr["Bearing"].ToString() + "</heading>\r\n</LookAt>");
                        sbResultKML.Append("\r\n<Style>\r\n<IconStyle>\r\n<heading>" + dr["Bearing"].ToString() + "</heading>");
                        sbResultKML.Append("\r\n<Icon><href>http://maps.google.com/mapfiles/kml/paddle/blu-circle.png</href>");
                        sbResultKML.Append("\r\n</Icon>\r\n</IconStyle>\r\n</Style>");
                        sbResultKML.Append("\r\n<Point>\r\n<tessellate>1</tessellate>\r\n<altitudeMode>clampToGround</altitudeMode>");
                        sbResultKML.Append("\r\n<coordinates>" + dr["Dest_Longitude"].ToString() + "," + dr["Dest_Latitude"].ToString() + ",0" + "</coordinates>\r\n</Point>\r\n</Placemark>");

                        sbResultKML.Append("\r\n<Placemark>\r\n<name>" + dr["Registration"].ToString() + " Destination</name>");
                        sbResultKML.Append("\r\n<Style>\r\n<LineStyle>\r\n<color>ffff0000</color>\r\n<width>2</width>\r\n</LineStyle>\r\n</Style>");
                        sbResultKML.Append("\r\n<LineString>\r\n<tessellate>1</tessellate>\r\n<altitudeMode>clampToGround</altitudeMode>");
                        sbResultKML.Append("\r\n<coordinates>" + dr["Longitude"].ToString() + "," + dr["Latitude"].ToString() + "," + dr["Altitude"].ToString());
                        sbResultKML.Append(" " + dr["Dest_Longitude"].ToString() + "," + dr["Dest_Latitude"].ToString() + ",0" + "</coordinates>\r\n</LineString>\r\n</Placemark>");

                    }
                    sLog = sLog + "\r\nProcessed aircraft record : " + dr["Registration"].ToString();
                    // Path and waypoint text are built in separate buffers so the path's
                    // LineString can be closed before any waypoints are appended.
                    sbPlacemarks = new StringBuilder();
                    sbWaypoints = new StringBuilder();

                    if (dsPositions.Tables["Position"].Rows.Count > 0)
                    {
                        // Reads position rows until one belongs to a different aircraft. That row
                        // is left unread for the next aircraft, so this depends on both queries
                        // listing aircraft in the same order.
                        for (; iPosition < dsPositions.Tables["Position"].Rows.Count; iPosition++)
                        {
                            drPos = dsPositions.Tables["Position"].Rows[iPosition];
                            if (Convert.ToInt32(dr["Aircraft_ID"]) != Convert.ToInt32(drPos["Aircraft_ID"]))
                            {
                                break;
                            }

                            // The path placemark header is written only when the first position
                            // for this aircraft is found, so aircraft with no positions get no
                            // empty LineString.
                            if (sbPlacemarks.Length == 0)
                            {
                                sbPlacemarks.Append("<Placemark>\r\n<name>" + dr["Registration"].ToString() + (pUseLogData ? " Recorded" : "") + " Flight Path" + (pStartDate == DateTime.MinValue ? "" : " between " + pStartDate + " and " + pEndDate) + "</name>" +
                                    "\r\n<Style>\r\n<LineStyle>\r\n<color>" + pLineColor + "</color>\r\n<width>" + pLineWeight.ToString() + "</width>\r\n</LineStyle>\r\n</Style>" +
                                    "\r\n<LineString>\r\n<extrude>0</extrude>\r\n<tessellate>0</tessellate>" +
                                    "\r\n<altitudeMode>absolute</altitudeMode>\r\n<coordinates>");
                            }

                            if (Convert.ToSingle(drPos["Latitude"]) < fMinLat) fMinLat = Convert.ToSingle(drPos["Latitude"]);
                            if (Convert.ToSingle(drPos["Longitude"]) < fMinLon) fMinLon = Convert.ToSingle(drPos["Longitude"]);
                            if (Convert.ToSingle(drPos["Latitude"]) > fMaxLat) fMaxLat = Convert.ToSingle(drPos["Latitude"]);
                            if (Convert.ToSingle(drPos["Longitude"]) > fMaxLon) fMaxLon = Convert.ToSingle(drPos["Longitude"]);

                            // Each coordinate triple is longitude, latitude, altitude followed by
                            // a space, as the KML coordinates list expects.
                            sbPlacemarks.Append(drPos["Longitude"].ToString() + "," +
                                drPos["Latitude"].ToString() + "," +
                                drPos["Altitude"].ToString() + " ");

                            if (!Convert.ToBoolean(drPos["Current_Pos"]))
                            {
                                // Waypoint marks are made only for rows not flagged as the current
                                // position, only with live data and only when waypoints are
                                // requested. The last position row of the whole result set never
                                // gets one.
                                if (pShowWaypoints && !pUseLogData && iPosition != dsPositions.Tables["Position"].Rows.Count - 1)
                                {
                                    if (pSource == "gm")
                                    {
                                        sbWaypoints.Append("\r\n<Placemark>\r\n<description><![CDATA[" + dr["Registration"].ToString() + "<br/>WP : ");
                                        sbWaypoints.Append(ConvertUTC(pTimezone, true, Convert.ToDateTime(drPos["Position_Date"]), "DateTime"));
                                        sbWaypoints.Append("<br/>Altitude : " + ConvertAltitudeStr((float)Convert.ToDouble(drPos["Altitude"])));
                                        sbWaypoints.Append("<br/>Speed : " + ConvertSpeedStr((float)Convert.ToDouble(drPos["Speed"])));
                                        sbWaypoints.Append(drPos["Position_Text"].ToString() == "" ? "" : "<br/>Text : " + HttpUtility.HtmlEncode(drPos["Position_Text"].ToString()));
                                        sbWaypoints.Append("<br/>]]></description>");

                                        sbWaypoints.Append("\r\n<LookAt>\r\n<latitude>" + drPos["Latitude"].ToString() + "</latitude>");
                                        sbWaypoints.Append("\r\n<longitude>" + drPos["Longitude"].ToString() + "</longitude>");
                                        sbWaypoints.Append("\r\n<range>10000</range>\r\n<tilt>45</tilt>");
                                        sbWaypoints.Append("\r\n<heading>" + drPos["Bearing"].ToString() + "</heading>\r\n</LookAt>");
                                        sbWaypoints.Append("\r\n<Style>\r\n<IconStyle>\r\n<heading>" + dr["Bearing"].ToString() + "</heading>");


                                        // The icon is "notification" for free text that is not the
                                        // 0/1 pattern; otherwise "gm" uses a bearing-specific
                                        // waypoint icon from RoundBearing and other sources use
                                        // "waypoint0". This marker's style heading uses the
                                        // aircraft's bearing, while the LookAt uses the position's
                                        // bearing.
                                        sbWaypoints.Append("\r\n<scale>1.5</scale><Icon>\r\n<href>" + pURL + "/kml/" +
                                            (drPos["Position_Text"].ToString() != "" && Regex.Matches(drPos["Position_Text"].ToString(), "[01]-[01]-[01]-[01]-[01]").Count == 0 ? "notification" : "waypoint" + RoundBearing(Convert.ToSingle(drPos["Bearing"]))) +
                                            ".png</href>");
                                        sbWaypoints.Append("\r\n<hotSpot x=\"16\" y=\"16\" xunits=\"pixels\" yunits=\"pixels\"/>");
                                        sbWaypoints.Append("\r\n</Icon>");
                                        sbWaypoints.Append("\r\n</IconStyle>\r\n</Style>");
                                        sbWaypoints.Append("\r\n<Point>\r\n<extrude>1</extrude>\r\n<altitudeMode>absolute</altitudeMode>");
                                        sbWaypoints.Append("\r\n<coordinates>" + drPos["Longitude"].ToString() + "," + drPos["Latitude"].ToString() + "," + drPos["Altitude"].ToString() + "</coordinates>\r\n</Point>\r\n</Placemark>\r\n");
                                    }
                                    else
                                    {
                                        sbWaypoints.Append("\r\n<Placemark>\r\n<description><![CDATA[" + dr["Registration"].ToString() + "<br/>WP : ");
                                        sbWaypoints.Append(ConvertUTC(pTimezone, true, Convert.ToDateTime(drPos["Position_Date"]), "DateTime"));
                                        sbWaypoints.Append("<br/>Altitude : " + ConvertAltitudeStr((float)Convert.ToDouble(drPos["Altitude"])));
                                        sbWaypoints.Append("<br/>Speed : " + ConvertSpeedStr((float)Convert.ToDouble(drPos["Speed"])));
                                        sbWaypoints.Append(drPos["Position_Text"].ToString() == "" ? "" : "<br/>Text : " + HttpUtility.HtmlEncode(drPos["Position_Text"].ToString()));
                                        sbWaypoints.Append("<br/>]]></description>");

                                        sbWaypoints.Append("\r\n<LookAt>\r\n<latitude>" + drPos["Latitude"].ToString() + "</latitude>");
                                        sbWaypoints.Append("\r\n<longitude>" + drPos["Longitude"].ToString() + "</longitude>");
                                        sbWaypoints.Append("\r\n<range>10000</range>\r\n<tilt>45</tilt>");
                                        sbWaypoints.Append("\r\n<heading>" + drPos["Bearing"].ToString() + "</heading>\r\n</LookAt>");
                                        sbWaypoints.Append("\r\n<Style>\r\n<IconStyle>\r\n<heading>" + drPos["Bearing"].ToString() + "</heading>");
                                        sbWaypoints.Append("\r\n<Icon>\r\n<href>" + pURL + "/kml/" + (drPos["Position_Text"].ToString() != "" && Regex.Matches(drPos["Position_Text"].ToString(), "[01]-[01]-[01]-[01]-[01]").Count == 0 ? "notification" : "waypoint0") +
                                            ".png</href>");
                                        sbWaypoints.Append("\r\n<refreshMode>onExpire</refreshMode>\r\n<hotSpot x='0.5' y='0' xunits='fraction' yunits='fraction'/>");
                                        sbWaypoints.Append("\r\n</Icon>\r\n</IconStyle>\r\n</Style>");
                                        sbWaypoints.Append("\r\n<Point>\r\n<extrude>1</extrude>\r\n<altitudeMode>absolute</altitudeMode>");
                                        sbWaypoints.Append("\r\n<coordinates>" + drPos["Longitude"].ToString() + "," + drPos["Latitude"].ToString() + "," + drPos["Altitude"].ToString() + "</coordinates>\r\n</Point>\r\n</Placemark>\r\n");
                                    }
                                }
                            }


                            if (Convert.ToSingle(drPos["Latitude"]) < fMinLat) fMinLat = Convert.ToSingle(drPos["Latitude"]);
                            if (Convert.ToSingle(drPos["Longitude"]) < fMinLon) fMinLon = Convert.ToSingle(drPos["Longitude"]);
                            if (Convert.ToSingle(drPos["Latitude"]) > fMaxLat) fMaxLat = Convert.ToSingle(drPos["Latitude"]);
                            if (Convert.ToSingle(drPos["Longitude"]) > fMaxLon) fMaxLon = Convert.ToSingle(drPos["Longitude"]);
                        }
                    }
                    sLog = sLog + "\r\nProcessed aircraft position records : " + dr["Registration"].ToString();

                    // The path is closed only when it was opened, so an aircraft without positions
                    // adds nothing here.
                    if (sbPlacemarks.Length > 0)
                    {
                        sbPlacemarks.Append("</coordinates>\r\n</LineString>\r\n</Placemark>\r\n");
                    }
                    // The path is appended before the waypoints, so in the output each aircraft's
                    // marks follow its own placemark.
                    sbResultKML.Append(sbPlacemarks);
                    sbResultKML.Append(sbWaypoints);

                }

                // Bounds cover the aircraft rows with coordinates and all their consumed
                // positions, including rows after a zero-airtime stop was reached.
                xRet.MinLat = Convert.ToDouble(fMinLat);
                xRet.MinLng = Convert.ToDouble(fMinLon);
                xRet.MaxLat = Convert.ToDouble(fMaxLat);
                xRet.MaxLng = Convert.ToDouble(fMaxLon);

                // Zero airtime adds a screen overlay pinned to the top-left corner, placed after
                // all the aircraft that were written before the stop.
                if (bZeroAirtime)
                {
                    sbResultKML.Append("\r\n<ScreenOverlay id='zeroairtime'>" +
                    "\r\n<name>Airtime Notification</name>" +
                    "\r\n<Icon>\r\n<href>" + pURL + "/images/Google Zero Airtime.png</href>\r\n</Icon>" +
                    "\r\n<overlayXY x='0' y='1' xunits='fraction' yunits='fraction'/>" +
                    "\r\n<screenXY x='0' y='1' xunits='fraction' yunits='fraction'/>" +
                    "\r\n<rotationXY x='0.5' y='0.5' xunits='fraction' yunits='fraction'/>" +
                    "\r\n<size x='0' y='0' xunits='pixels' yunits='pixels'/>" +
                    "\r\n</ScreenOverlay>");

                }

                // Geofences are loaded for the subscription's client through the same connection
                // string, independent of the selected aircraft.
                if (pShowGeofences )
                {
                    cGeofences oGeofences = new cGeofences(pSubscription.ClientId, pSQLConnection);
                    
                    foreach (cGeofence oGeofence in oGeofences)
                    {
                        // The colour code is written as blue, green, red, two hex digits each, to
                        // match KML's aabbggrr order. For example, R=255, G=0, B=16 gives
                        // "1000FF".
                        string sFillCode = (oGeofence.FillColour.B.ToString("X").Length == 1 ? "0" : "") + oGeofence.FillColour.B.ToString("X") +
                                   (oGeofence.FillColour.G.ToString("X").Length == 1 ? "0" : "") + oGeofence.FillColour.G.ToString("X") +
                                   (oGeofence.FillColour.R.ToString("X").Length == 1 ? "0" : "") + oGeofence.FillColour.R.ToString("X");

                        // The check searches the document built so far, so each fill colour's
                        // highlight/normal styles and StyleMap are written only once, however many
                        // geofences share it.
                        if(sbResultKML.ToString().IndexOf("sh_" + sFillCode + "-pushpin") == -1) {
                            sbResultKML.Append("\r\n<Style id='sh_" + sFillCode + "-pushpin'>\r\n<LineStyle>\r\n<color>d9" + sFillCode + "</color>\r\n</LineStyle>");
                            sbResultKML.Append("\r\n<PolyStyle>\r\n<color>7f" + sFillCode + "</color>\r\n</PolyStyle>\r\n</Style>");
                            sbResultKML.Append("\r\n<Style id='sn_" + sFillCode + "-pushpin'>\r\n<LineStyle>\r\n<color>d9" + sFillCode + "</color>\r\n</LineStyle>");
                            sbResultKML.Append("\r\n<PolyStyle>\r\n<color>7f" + sFillCode + "</color>\r\n</PolyStyle>\r\n</Style>");

                            sbResultKML.Append("\r\n<StyleMap id='msn_" + sFillCode + "-pushpin'>");
                            sbResultKML.Append("\r\n<Pair>\r\n<key>normal</key>\r\n<styleUrl>#sn_" + sFillCode + "-pushpin</styleUrl>\r\n</Pair>");
                            sbResultKML.Append("\r\n<Pair>\r\n<key>highlight</key>\r\n<styleUrl>#sh_" + sFillCode + "-pushpin</styleUrl>\r\n</Pair>");
                            sbResultKML.Append("\r\n</StyleMap>");
                        }

                        // The description is passed through MakeSafeForWeb before it becomes the
                        // placemark name.
                        sbResultKML.Append("\r\n<Placemark>\r\n<name>" + MakeSafeForWeb(oGeofence.Description, true, true) + "</name>\r\n" +
                            "<styleUrl>#msn_" + sFillCode + "-pushpin</styleUrl>");

                        sbResultKML.Append("\r\n<Polygon>\r\n<extrude>1</extrude>\r\n<tessellate>1</tessellate>" +
                            "\r\n<altitudeMode>relativeToGround</altitudeMode>");

                        sbResultKML.Append("\r\n<outerBoundaryIs>\r\n<LinearRing>\r\n<coordinates>");

                        // Polygon points all take the geofence's maximum altitude, or 10000 when
                        // it is "n/a". The first point is repeated at the end so the LinearRing is
                        // closed.
                        if (oGeofence.Shape == "Polygon")
                        {
                            StringBuilder sbCoords = new StringBuilder();
                            foreach (cGeofencePoint o in oGeofence.Coordinates)
                            {
                                sbCoords.Append(o.Longitude + "," + o.Latitude.ToString() + "," + ((oGeofence.MaxAltitude == "n/a") ? "10000" : oGeofence.MaxAltitudeObj.ToString()) + " ");
                            }
                            sbCoords.Append(((cGeofencePoint)oGeofence.Coordinates[0]).Longitude + "," + ((cGeofencePoint)oGeofence.Coordinates[0]).Latitude.ToString() + "," + ((oGeofence.MaxAltitude == "n/a") ? "10000" : oGeofence.MaxAltitudeObj.ToString()) + " ");

                            sbResultKML.Append(sbCoords);
                        }
                        else
                        {
                            // Non-polygon shapes take their first point as the centre and their
                            // second as two sizes, and CalculateEllipse produces the ring
                            // coordinates from them.
                            cGeofencePoint o1 = oGeofence.Coordinates[0] as cGeofencePoint;
                            cGeofencePoint o2 = oGeofence.Coordinates[1] as cGeofencePoint;

                            // Whichever of the second point's two values is larger is always
                            // passed first to CalculateEllipse.
                            if (o2.Latitude > o2.Longitude)
                            {
                                sbResultKML.Append(CalculateEllipse(o1.Longitude, o1.Latitude, o2.Latitude, o2.Longitude, 0, 36, (oGeofence.MaxAltitude == "n/a") ? "10000" : oGeofence.MaxAltitudeObj.ToString()));
                            }
                            else
                            {
                                sbResultKML.Append(CalculateEllipse(o1.Longitude, o1.Latitude, o2.Longitude, o2.Latitude, 0, 36, (oGeofence.MaxAltitude == "n/a") ? "10000" : oGeofence.MaxAltitudeObj.ToString()));
                            }
                        }
                        sbResultKML.Append("\r\n</coordinates>\r\n</LinearRing>\r\n</outerBoundaryIs>\r\n</Polygon>\r\n</Placemark>");
                    }
                }

                // The logo overlay shares the top-left anchor with the zero-airtime overlay.
                if (pShowLogo)
                {
                    sbResultKML.Append("\r\n<ScreenOverlay id='logo1'>" +
                    "\r\n<name>DordaVia</name>" +
                    "\r\n<Icon>\r\n<href>" + pURL + "/images/DordaVia Google.png</href>\r\n</Icon>" +
                    "\r\n<overlayXY x='0' y='1' xunits='fraction' yunits='fraction'/>" +
                    "\r\n<screenXY x='0' y='1' xunits='fraction' yunits='fraction'/>" +
                    "\r\n<rotationXY x='0.5' y='0.5' xunits='fraction' yunits='fraction'/>" +
                    "\r\n<size x='0' y='0' xunits='pixels' yunits='pixels'/>" +
                    "\r\n</ScreenOverlay>");
                }


                sbResultKML.Append("\r\n</Document>\r\n</kml>");
                oSQLConn.Close();
                oSQLConn.Dispose();
                // NUL characters from the data are removed, since they are not valid in XML text.
                xRet.KML = sbResultKML.ToString().Replace("\0", string.Empty);
                xRet.Flight = sFlight;
                // Fleet lists the names for up to ten aircraft; with more it becomes a count, for
                // example "12 aircraft".
                xRet.Fleet = ds.Tables["Aircraft"].Rows.Count <= 10 ? sFleet : ds.Tables["Aircraft"].Rows.Count.ToString() + " aircraft";
                xRet.Valid = true;
                return xRet;
            }
            catch (Exception ex)
            {
                // On any failure the result is marked invalid, and the KML field carries the
                // progress log and the exception text instead of a document.
                xRet.Valid = false;
                xRet.KML = sLog + "\r\n" + ex.ToString();
                return xRet;
            }
        }
    }
}
