/*
 * Bridges UI selector controls and tracking data. Static helpers read and set input-state and
 * input-type selections on either a DevExpress ComboBoxEdit or an ASP.NET DropDownList, and they
 * choose the branch by exact runtime type. Troubleshoot asks the remote service for an aircraft's
 * latest feed timestamps, parses the XML rows, and builds a readable status report and diagnosis;
 * along the way it uses CheckAirtime and the shared Subscription, Preferences and Config state.
 * ApplySecurityProfile adds a fixed set of permission entries from the shared SecurityFunctions
 * table to a caller's collection. GetSystemMessage turns four-digit event codes into labels, and
 * GetDefNodeValue substitutes a default for empty text.
 */
using System;
using System.Xml;
using System.Xml.XPath;

using DevExpress.XtraEditors;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        /// <summary>
        /// Reads the first two positions of the selector as a state letter: index 0 gives "H",
        /// index 1 gives "L", and anything else, including no selection (-1), gives "H". These
        /// letters differ from the full words "High" and "Low" that SetNaturalState matches, so a
        /// value read here cannot be passed straight back to that setter.
        /// </summary>
        public static string GetNaturalState(object cmb)
        {
            // This is an exact type comparison, not "is". A class derived from ComboBoxEdit goes
            // to the else branch, where the DropDownList cast yields null and the method returns
            // "H".
            if ((cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = cmb as DevExpress.XtraEditors.ComboBoxEdit;

                if(ctl == null)
                {
                    return "H";
                }

                switch(ctl.SelectedIndex)
                {
                    case 0:
                        return "H";
                    case 1:
                        return "L";
                    default:
                        return "H";
                }
            }
            else
            {
                // Every argument that is not exactly a ComboBoxEdit lands here; anything that is
                // not a DropDownList casts to null and is treated as the default state.
                System.Web.UI.WebControls.DropDownList ctl2 = cmb as System.Web.UI.WebControls.DropDownList;

                if(ctl2 == null)
                {
                    return "H";
                }

                switch(ctl2.SelectedIndex)
                {
                    case 0:
                        return "H";
                    case 1:
                        return "L";
                    default:
                        return "H";
                }
            }
        }

        /// <summary>
        /// Selects index 0 for "High" and 1 for "Low". Any other text, including "H", "L" or case
        /// variants such as "high", clears the selection with -1. The control's items must
        /// therefore be ordered high first and low second, matching the positions GetNaturalState
        /// reads.
        /// </summary>
        public static void SetNaturalState(object cmb, string pNaturalState)
        {
            if ((cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = cmb as DevExpress.XtraEditors.ComboBoxEdit;

                switch(pNaturalState)
                {
                    case "High":
                        ctl.SelectedIndex = 0;
                        break;
                    case "Low":
                        ctl.SelectedIndex = 1;
                        break;
                    default:
                        ctl.SelectedIndex = -1;
                        break;
                }
            }
            else
            {
                System.Web.UI.WebControls.DropDownList ctl2 = cmb as System.Web.UI.WebControls.DropDownList;

                switch(pNaturalState)
                {
                    case "High":
                        ctl2.SelectedIndex = 0;
                        break;
                    case "Low":
                        ctl2.SelectedIndex = 1;
                        break;
                    default:
                        ctl2.SelectedIndex = -1;
                        break;
                }
            }
            
        }

        /// <summary>
        /// Reads the selected item's display text from whichever control type is passed and
        /// converts it to the enum through MapStringToDigital. The item text in the control must
        /// therefore match the strings that mapping recognises.
        /// </summary>
        public static eDigitalInput GetDigitalType(object cmb)
        {
            string sType = "";

            if ((cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = cmb as DevExpress.XtraEditors.ComboBoxEdit;
                sType = ctl.SelectedItem.ToString();
            }
            else
            {
                System.Web.UI.WebControls.DropDownList ctl2 = cmb as System.Web.UI.WebControls.DropDownList;
                sType = ctl2.SelectedItem.ToString();
            }

            return MapStringToDigital(sType);
        }

        /// <summary>
        /// Converts the enum to its display string with MapDigitalToString, then searches the
        /// control's items for the first one whose ToString equals that string exactly. The
        /// comparison is ordinal and case-sensitive.
        /// </summary>
        public static void SetDigitalType(object cmb, eDigitalInput pType)
        {
            int i = 0;
            string sType = MapDigitalToString(pType);

            if ((cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = cmb as DevExpress.XtraEditors.ComboBoxEdit;

                // On a match the loop breaks with i at that index; with no match, i ends equal to
                // Count.
                for(i = 0; i < ctl.Properties.Items.Count; i++)
                {
                    if(ctl.Properties.Items[i].ToString() == sType)
                    {
                        break;
                    }
                }

                // Example: with items ["A","B","C"], target "B" stops at i = 1 and selects index
                // 1. A target that is not present leaves i = 3, and since 3 < 3 is false, the
                // first item (index 0) is selected instead.
                ctl.SelectedIndex = (i < ctl.Properties.Items.Count ? i : 0);
            }
            else
            {
                System.Web.UI.WebControls.DropDownList ctl2 = cmb as System.Web.UI.WebControls.DropDownList;

                // Same search on the web control. ListItem.ToString returns the item's Text, so
                // matching is against the displayed text, not Value.
                for(i = 0; i < ctl2.Items.Count; i++)
                {
                    if(ctl2.Items[i].ToString() == sType)
                    {
                        break;
                    }
                }

                ctl2.SelectedIndex = (i < ctl2.Items.Count ? i : 0);
            }
        }

        /// <summary>
        /// Selects the first item (index 0) on whichever control type is passed.
        /// </summary>
        public static void SetAnalogType(object cmb, eAnalogInput pType)
        {
            int i = 0;

            if ((cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = cmb as DevExpress.XtraEditors.ComboBoxEdit;
                i = 0;
                ctl.SelectedIndex = (i < ctl.Properties.Items.Count ? i : 0);
            }
            else
            {
                System.Web.UI.WebControls.DropDownList ctl2 = cmb as System.Web.UI.WebControls.DropDownList;

                i = 0;
                ctl2.SelectedIndex = (i < ctl2.Items.Count ? i : 0);
            }
        }

        /// <summary>
        /// Reads the selected item's text from either control type and returns
        /// eAnalogInput.NotConnected for any selection.
        /// </summary>
        public static eAnalogInput GetAnalogType(object cmb)
        {
            string sType = "";

            if ((cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)))
            {
                DevExpress.XtraEditors.ComboBoxEdit ctl = cmb as DevExpress.XtraEditors.ComboBoxEdit;
                sType = ctl.SelectedItem.ToString();
            }
            else
            {
                System.Web.UI.WebControls.DropDownList ctl2 = cmb as System.Web.UI.WebControls.DropDownList;
                sType = ctl2.SelectedItem.ToString();
            }

            return eAnalogInput.NotConnected;
        }

        /// <summary>
        /// Builds a plain-text report for one aircraft: a header, four timestamps (the locally held
        /// last position plus three values from the service), then a DIAGNOSIS section of bullet
        /// notes chosen by the license, airtime, interval, age and feed checks below. When the
        /// service answers with a timeout error, it returns "FAIL" instead of a report.
        /// </summary>
        public static string Troubleshoot(cAircraft pAircraft)
        {
            string s = "Communication status with " + pAircraft.DisplayRegistration + " from the " + pAircraft.HardwareModel + " datafeed:\r\n\r\n";
            // MinValue marks a timestamp the service did not supply. Each later check and each
            // "unknown" display test compares against it.
            DateTime dPos = DateTime.MinValue;
            DateTime dFeedPos = DateTime.MinValue;
            DateTime dFeedTime = DateTime.MinValue;
            // On success the response is XML rows; on failure it is text containing "ERROR:".
            string sResult = ApexServices.WS.directTroubleshoot(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId);

            if((sResult != null) && (sResult.IndexOf("ERROR:") != -1))
            {
                // An "Unable to find" answer triggers a fresh encrypted log-on with the
                // subscription's id, token and phrase, followed by one repeat of the same request,
                // whose answer replaces sResult.
                if(sResult.IndexOf("Unable to find") != -1)
                {
                    ApexServices.WS.maintLoggedOnEncrypted(
                        cGeneralFunctions.Subscription.Id, 
                        cGeneralFunctions.Subscription.Key.Token, 
                        cGeneralFunctions.Subscription.Phrase, false);
                    sResult = ApexServices.WS.directTroubleshoot(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId);
                }
                else if(sResult.IndexOf("timeout") != -1)
                {
                    // Callers receive the literal "FAIL" rather than a report, so they must test
                    // for it before displaying the result.
                    return "FAIL";
                }
                else
                {
                    // Any other error text is raised as an exception with the service's message
                    // appended.
                    throw new Exception("Error in cAircraftContract constructor - " + sResult);
                }
            }

            if(sResult != null)
            {
                XmlDocument xmlResult = new XmlDocument();
                // Setting XmlResolver to null stops the document from fetching external entities
                // or DTDs while loading the service's response.
                xmlResult.XmlResolver = null;
                xmlResult.LoadXml(sResult);

                // Each row overwrites the three dates. With several rows, the last row holding a
                // non-empty value wins for each attribute, and an empty attribute leaves the
                // earlier value (or MinValue) in place. All three attributes are read through
                // .Value directly, so every row must carry them.
                foreach(XmlNode nodeTroubleshoot in xmlResult.DocumentElement.SelectNodes("row"))
                {
                    // Convert.ToDateTime parses with the current culture, so the service's date
                    // text must be readable in the client's locale.
                    if(nodeTroubleshoot.Attributes["Aircraft_Position"].Value != "") dPos = System.Convert.ToDateTime(nodeTroubleshoot.Attributes["Aircraft_Position"].Value);
                    if(nodeTroubleshoot.Attributes["Channel_Position"].Value != "") dFeedPos = System.Convert.ToDateTime(nodeTroubleshoot.Attributes["Channel_Position"].Value);
                    if(nodeTroubleshoot.Attributes["Channel_Refreshed"].Value != "") dFeedTime = System.Convert.ToDateTime(nodeTroubleshoot.Attributes["Channel_Refreshed"].Value);
                }
            }

            // Each line shows "unknown" for MinValue; otherwise it converts the UTC value for
            // display through ConvertUTC using the user's Preferences.
            s += "Last position retrieved from server: " + (pAircraft.LastPositionDate == DateTime.MinValue ? "unknown" : ConvertUTC(Preferences, pAircraft.LastPositionDate, "DateTime")) + ".\r\n";
            s += "Last position reported by aircraft: " + (dPos == DateTime.MinValue ? "unknown" : ConvertUTC(Preferences, dPos, "DateTime")) + ".\r\n";
            s += "Last position reported in same datafeed: " + (dFeedPos == DateTime.MinValue ? "unknown" : ConvertUTC(Preferences, dFeedPos, "DateTime")) + ".\r\n";
            s += "Datafeed channel last refreshed: " + (dFeedTime == DateTime.MinValue ? "unknown" : ConvertUTC(Preferences, dFeedTime, "DateTime")) + ".\r\n";
            s += "\r\n\r\nDIAGNOSIS:\r\n\r\n";

            // sNote collects bullet lines in check order, and a later check tests whether it is
            // still empty.
            string sNote = "";

            // The two license notes are mutually exclusive. A non-observer subscription checks the
            // aircraft's own license, only when it requires one and has zero or fewer days left.
            // An observer subscription instead compares the fixed expiry on its client object with
            // the current UTC time.
            if(!Subscription.Observer && pAircraft.RequiresLicense && pAircraft.LicensedDaysRemaining <= 0)
            {
                sNote += "* This aircraft does not have a current license, and real-time tracking has been suspended. You will need to renew this license to be able to track the aircraft.\r\n";
            }
            else if(Subscription.Observer && ((cClient)Subscription.ClientObj).FixedLicenseExpiry < DateTime.UtcNow)
            {
                sNote += "* The current fleet license has expired, and real-time tracking for all aircraft has been suspended. You will need to renew this license to be able to track the aircraft.\r\n";
            }

            // Airtime is checked only for aircraft bound to a channel. CheckAirtime returns 0 when
            // the client or the channel entry cannot be found, and that also produces this note.
            if(pAircraft.AirtimeChannel != eAirtimeChannel.None)
            {
                if(cGeneralFunctions.CheckAirtime(pAircraft.ClientId, pAircraft.Client, pAircraft.AirtimeChannel) <= 0)
                {
                    sNote += "* This aircraft does not have any airtime available, and real-time tracking has been suspended. You will need to obtain additional airtime to be able to track the aircraft.\r\n";
                }
            }

            // This is the age of the last locally held position. When LastPositionDate is MinValue
            // the span is very large, so the interval test below fails.
            TimeSpan tSpan = DateTime.UtcNow - pAircraft.LastPositionDate;

            // Example: with ActivityInterval 15 and a position 10 minutes old, 10 < 15 enters this
            // block. A position 20 minutes old skips it and adds no interval note at all.
            if(tSpan.TotalMinutes < Preferences.ActivityInterval)
            {
                if(pAircraft.FlightStateObj != eFlightState.InFlightOverdue)
                {
                    sNote += "* The aircraft is currently reporting within the configured time interval - no issues detected.\r\n";
                }
                else
                {
                    sNote += "* This aircraft is in flight and is overdue its reporting. ";

                    // dFeedTime > dPos means the channel was refreshed after this aircraft's last
                    // report, so the feed is active while this aircraft is not appearing in it.
                    if(dFeedTime > dPos)
                    {
                        sNote += "The datafeed has more recent positions for this type of equipment - you should check the equipment installation and configuration to determine why tracking is intermittent.";
                    }
                }
            }
            // These three branches add at most one age note. Both dates at MinValue means neither
            // the local store nor the service holds any position.
            if(pAircraft.LastPositionDate == DateTime.MinValue && dPos == DateTime.MinValue)
            {
                sNote += "* This aircraft has never reported a position. Please check with the service provider that the equipment is correctly installed, it is activated, and configured to report to the IndigoTrack servers.\r\n";
            }
            else if(!Config.DirectDataMode && pAircraft.LastPositionDate == DateTime.MinValue && dPos != DateTime.MinValue)
            {
                sNote += "* There are more recent positions available on the IndigoTrack servers - please check that your IndigoTrack Data Service is running and that your connection to the local server is operational.\r\n";
            }
            else
            {
                // This age is measured from the service's dPos, not the local date. If dPos is
                // MinValue while LastPositionDate is set, the span exceeds 30 days and this note
                // is added.
                tSpan = (DateTime.UtcNow - dPos);
                if (tSpan.TotalDays > 30)
                {
                    sNote += "* This aircraft has not reported a position within the last 30 days. Please check with the service provider that the equipment is correctly installed, it is activated, and configured to report to the IndigoTrack servers.\r\n";
                }
            }

            // An unset dFeedTime (MinValue) gives an enormous span, so a response without any
            // Channel_Refreshed value always produces the datafeed note.
            if((DateTime.UtcNow - dFeedTime).TotalMinutes > 30)
            {
                sNote += "* No communication has been received from the " + pAircraft.HardwareModel + " datafeed for more than 30 minutes. There may be an issue with this feed - please check with your service provider and contact support@tracker.example for more assistance.\r\n";
            }
            else if(sNote == "" && pAircraft.FlightStateObj == eFlightState.Grounded)
            {
                sNote += "* The aircraft does not currently appear to be active - if it is supposed to be active at the moment, please check with the service provider that the equipment is correctly installed, it is activated, and configured to report to the IndigoTrack servers.\r\n";
            }

            // The header and timestamps always come first. sNote can be empty, which leaves the
            // DIAGNOSIS heading with nothing beneath it.
            return s + sNote;
        }

        /// <summary>
        /// Appends the permissions belonging to pProfile to pLinked. Each one is looked up in the
        /// shared SecurityFunctions table under the enum's integer value written as a decimal
        /// string; for example, a member with value 7 is looked up under "7". Entries already in
        /// pLinked are kept, and a profile with no case adds nothing.
        /// </summary>
        public static void ApplySecurityProfile(eSecurityProfile pProfile, ref cSecurityFunctions pLinked)
        {
            switch (pProfile)
            {
                // client-side security profiles

                case eSecurityProfile.IndigoTrack:
                    // Broadest profile, with 34 entries: the ClientAdministrator set plus
                    // DeleteLocation and RequestPurchaseReversal.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.SendMessage).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewFlightHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRealTimeMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRecordedMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.RunReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AircraftTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewMessageHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.PollAircraft).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewAirtimeReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewLicenseReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddLocation).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditLocation).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.StartFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.CloseFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditNotifications).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ScheduleReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewGeofences).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.LinkGeofence).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ResetPassword).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditClient).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditAircraft).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ClientAdministrator).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ConfigureHardware).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteLocation).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.RequestPurchaseReversal).ToString()]);
                    break;
                case eSecurityProfile.Observer:
                    // Read-only viewing set of 6 entries; GeneralFlightFollowing is this set plus
                    // SendMessage.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewFlightHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRealTimeMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRecordedMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.RunReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AircraftTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewMessageHistory).ToString()]);
                    break;
                case eSecurityProfile.GeneralFlightFollowing:
                    // 7 entries: the Observer set plus SendMessage.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.SendMessage).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewFlightHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRealTimeMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRecordedMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.RunReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AircraftTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewMessageHistory).ToString()]);
                    break;
                case eSecurityProfile.AdvancedFlightFollowing:
                    // 11 entries: the GeneralFlightFollowing set plus PollAircraft and the add,
                    // edit and delete flight-schedule rights.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.SendMessage).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewFlightHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRealTimeMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRecordedMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.RunReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AircraftTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewMessageHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.PollAircraft).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteFlightSchedule).ToString()]);
                    break;
                case eSecurityProfile.RegionalAdministrator:
                    // 28 entries: the ClientAdministrator set without EditClient, EditAircraft,
                    // ClientAdministrator and DeleteReport.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.SendMessage).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewFlightHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRealTimeMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRecordedMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.RunReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AircraftTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewMessageHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.PollAircraft).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewAirtimeReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewLicenseReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddLocation).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditLocation).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.StartFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.CloseFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditNotifications).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ScheduleReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewGeofences).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.LinkGeofence).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ResetPassword).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ConfigureHardware).ToString()]);
                    break;
                case eSecurityProfile.ClientAdministrator:
                    // 32 entries: the RegionalAdministrator set plus EditClient, EditAircraft,
                    // ClientAdministrator and DeleteReport.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.SendMessage).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewFlightHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRealTimeMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewRecordedMaps).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.RunReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AircraftTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewMessageHistory).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.PollAircraft).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewAirtimeReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewLicenseReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddLocation).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditLocation).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.StartFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.CloseFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditNotifications).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewReports).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ScheduleReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewGeofences).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.LinkGeofence).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditReport).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ResetPassword).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteUser).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditClient).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditAircraft).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ClientAdministrator).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ConfigureHardware).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.DeleteReport).ToString()]);
                    break;

                // hardware type specific
            
                case eSecurityProfile.ODLSUser:
                    // The hardware-specific profiles grant vessel rights rather than the
                    // flight-following base set; this one has 6 entries.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddManualPosition).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ShipTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewVesselMap).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.OverridePositionUpdate).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddFlightSchedule).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditFlightSchedule).ToString()]);
                    break;
                case eSecurityProfile.Captain:
                    // 4 entries: the ODLSUser set without OverridePositionUpdate and
                    // AddFlightSchedule.
                    pLinked.Add(SecurityFunctions[((int)eSecurity.AddManualPosition).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ShipTracking).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.ViewVesselMap).ToString()]);
                    pLinked.Add(SecurityFunctions[((int)eSecurity.EditFlightSchedule).ToString()]);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Maps a four-character, zero-padded event code to an upper-case label. Matching is exact,
        /// so "1" or "24" does not hit "0001" or "0024". Empty input returns an empty string, and
        /// an unmatched code returns "UNKNOWN CODE " followed by the input; a null code reaches the
        /// default case and returns "UNKNOWN CODE " alone.
        /// </summary>
        public static string GetSystemMessage(string pMessageCode)
        {
            if(pMessageCode == "") return "";

            switch (pMessageCode)
            {
                case "0000":
                    return "SYSTEM DIAGNOSTIC ERROR";
                case "0001":
                    return "POWER UP";
                case "0002":
                    return "ENGINE ON";
                case "0003":
                    return "BLOCK START";
                case "0004":
                    return "TAKEOFF";
                case "0005":
                    return "LANDING";
                case "0006":
                    return "BLOCK END";
                case "0007":
                    return "ENGINE OFF";
                case "0008":
                    return "POWER DOWN";
                case "0009":
                    return "PILOT ID";
                case "0010":
                    return "EXCESS-G NEGATIVE";
                case "0011":
                    return "EXCESS-G POSITIVE";
                case "0012":
                    return "LOW BATTERY WARNING";
                case "0013":
                    return "HIGH BATTERY WARNING";
                case "0014":
                    return "WEIGHT-ON-WHEELS";
                case "0015":
                    return "WEIGHT-OFF-WHEELS";
                case "0016":
                    return "TRACKING DISABLED";
                case "0017":
                    return "POSITION INTERVAL";
                case "0018":
                    return "RESET TO FACTORY SETTINGS";
                case "0019":
                    return "RECONFIGURED";
                case "0020":
                    return "FIRMWARE UPDATED";
                case "0021":
                    return "ALERT!";
                case "0022":
                    return "BLANK";
                case "0023":
                    return "WARNING UNACKNOWLEDGED";
                case "0024":
                    // This label ends with a space, and the space is part of the returned text.
                    return "POSITION ";
                case "0025":
                    return "DIGITAL STATE CHANGE";
                case "0026":
                    return "ANALOG CHANNEL 1 STATE CHANGE";
                case "0027":
                    return "ANALOG CHANNEL 2 STATE CHANGE";
                case "0028":
                    return "SATELLITE CHANGE";
                case "0029":
                    return "ALERT CANCELLED";
                default:
                    return "UNKNOWN CODE " + pMessageCode;
            }
        }

       /// <summary>
       /// Returns node unless it is the empty string, in which case def is returned. A null node is
       /// not equal to "" and is returned as null.
       /// </summary>
       public static string GetDefNodeValue(string node, string def)
       {
           if(node != "")
           {
               return node;
           }

           return def;
       }

       /// <summary>
       /// Returns the remaining airtime for one channel of a client, or 0 when the client or
       /// channel is not found. The client is first looked up in AllClients by its id as a string.
       /// A negative id with a non-empty name switches to a lookup by name, and the found client's
       /// Id then replaces pClientId.
       /// </summary>
       public static int CheckAirtime(int pClientId, string pClientName, eAirtimeChannel pAirtimeChannel)
       {
            cClient oClient = (cClient)AllClients[pClientId.ToString()];

            // Example: CheckAirtime(-1, "X", ch) looks up the client keyed "X"; if that lookup
            // returns null, the answer is 0 without consulting any airtime list.
            if(pClientId < 0 && pClientName != "")
            {
                oClient = (cClient)AllClients[pClientName];
                if(oClient != null)
                {
                    pClientId = oClient.Id;
                }
                else
                {
                    return 0;
                }
            }

            cClientRemainingAirtimes oRemainingAirtimes;

            // For the subscription's own client, the airtime list held on Subscription is used
            // instead of the one on the client object.
            if (pClientId == cGeneralFunctions.Subscription.ClientId)
            {
                oRemainingAirtimes = cGeneralFunctions.Subscription.RemainingAirtimes;
            }
            else
            {
                oRemainingAirtimes = oClient.RemainingAirtimes;
            }

            // The first entry for the channel wins, and a client with no entry for it falls
            // through to 0. Example: entries [(A, 120), (B, 0)] give 120 for A, 0 for B, and 0 for
            // any third channel.
            foreach (cClientRemainingAirtime rAir in oRemainingAirtimes)
            {
                if (rAir.AirtimeChannel == pAirtimeChannel)
                {
                    return rAir.RemainingAirtime;
                }
            }

            return 0;
       }
    }
}
