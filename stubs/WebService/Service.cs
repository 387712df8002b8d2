// Plain stand-in for the DordaVia SOAP web service (webservices.asmx): each called method is one line mapping it onto a store table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security;
using System.Text;
using System.Xml;

namespace WebService
{
    public class Service
    {
        // "name kind op table tokens…"; kind: s rows, t text, x element xml, b bool, i int, v void, B base64 bytes, d date, l long.
        // op: sel select, put insert/update (pRemove/pDelete true deletes), del delete, no refused (never grants), fn code below.
        // match tokens: Col=p, Col>p, Col<p (range; Col>~p, Col<~p by whole days), Col~p (same day; Col~p+q also later days when q is true), Col@Table.Col2=p (Col in Table rows whose Col2=p), Col=p+q (when q is false, also values that contain p); p is a
        // request parameter (skipped when absent; p? also when it is 0 or empty), -p (p days ago) or #constant; Col=p|#c also matches the constant c. put only: :Col=p sets a column (:Col@Table.Col2=p to Col of the Table row whose Col2=p), !Col stamps the time,
        // &Table.Col=p links the row's key into Table, ^Col=Table.Col2 copies Col2 from the Table row this row refers to by Table's key,
        // >Table.Col=Col2 copies this row's Col2 into Col of the Table rows that refer to it by its key. del only: *Table.Col=p also deletes
        // Table's rows whose Col is p, /Table.Col=p blanks Col where it is p (*_Suffix: every column ending in _Suffix).
        // sel only: #top=p keeps the last p rows, #one=Col the first row of each Col value (#one=Col,Col2 of each pair: one schedule per aircraft and day), +Table.Col adds the columns of the Table row with the same Col (the row's own
        // columns win), %New=Col copies a column, %New=days:Col gives the days since Col, %New=today:Table.Col counts the row's Table rows dated today, %New=count:Table all its Table rows.
        static readonly string[] Methods =
        {
            "testService t fn", "currentVersion t fn", "loadBalanceWeighting i fn", "testLogon b fn", "fetchSubscription s sel Subscription Logon=pLogon",
            "reloadSubscriptionNew s sel Subscription Subscription_ID=pSubscriptionId", "fetchSubscriptionsClient s sel Subscription Client_ID=pClientId",
            "fetchSubscriptionsNew s fn",
            "maintSubscriptionNew i put Subscription Subscription_ID=pId", "maintSubscriptionPassword b put Subscription Subscription_ID=pId",
            "eraseSubscription b del Subscription Subscription_ID=pId", "fetchSecurityFunctionUsers s fn",
            "maintLoggedOnEncrypted b put Session Token=pToken !Logged_On", "maintLoggedOff b put Session Token=pToken !Logged_Off", "queueEmail v fn",
            "SendEmail v fn", "reportError v put Error !Reported", "fetchClient s sel Client Client_ID=pClientId", "fetchClientsNew s fn",
            "maintClientNew i put Client Client_ID=pClientId >Subscription.Client=Name >Aircraft.Client=Name >ClientAirtime.Client=Name >Purchase.Client=Name",
            "fetchClientGroups s sel ClientGroup Client_ID=pClientId",
            "maintClientGroupNew b put ClientGroup Client_Group_ID=pClientGroupId", "fetchClientBilling s sel ClientBilling Client_ID=pClientId",
            "maintClientBillingNew i put ClientBilling Billing_ID=pBillingId", "fetchClientContacts s sel ClientContact Client_ID=pClientId",
            "maintClientContact i put ClientContact Contact_ID=pContactId", "fetchClientFiles s sel ClientFile Client_ID=pClientId",
            "fetchClientFile s sel ClientFile File_ID=pFileId", "maintClientFileNew i put ClientFile File_ID=pFileId", "eraseClientFile v del ClientFile File_ID=pFileId *ClientFileContents.File_Name=pFileName /AircraftContract.*_File_ID=pFileId",
            "fetchClientFileContents B sel ClientFileContents File_Name=pFileName", "maintClientFileContents v put ClientFileContents File_Name=pFileName",
            "fetchRemainingMessagesAll s sel RemainingAirtime Client_ID=pClientId",
            "fetchAirtimeStatusNew s sel RemainingAirtime Client_ID=pClientId Airtime_Type_ID=pAirtimeChannnel", "fetchPreferenceLogon s sel Preference Logon=pLogon",
            "fetchPreferences s sel Preference Subscription_ID=pSubscriptionId", "maintPreference b put Preference Subscription_ID=pSubscriptionId",
            "fetchDistributionChannels s sel DistributionChannel", "fetchCountries s sel Country", "fetchSecurityFunctions s sel SecurityFunction",
            "fetchSecurityProfiles s sel SecurityProfile Client_ID=pClientId", "maintSecurityProfileNew i put SecurityProfile Profile_ID=pProfileId :Name=pDescription",
            "directAircrafts s sel Aircraft Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId %Flight_Schedules=today:FlightSchedule.Operation_Date",
            "fetchAircraft s sel Aircraft Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionID",
            "fetchAircraftsNew s sel Aircraft Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId",
            "fetchSubscriptionAircrafts s sel SubscriptionAircraft Subscription_ID=pSubscriptionId +Aircraft.Aircraft_ID",
            "directAircraft s sel Aircraft Aircraft_ID=pAircraftId", "fetchAircraftSingleNew s sel Aircraft Aircraft_ID=pAircraftId",
            "fetchClientAircrafts s sel Aircraft Client_ID=pClientId", "fetchAircraftRegistrationNew s sel Aircraft Registration=pRegistration",
            "reportInactiveAircraft s sel Aircraft Client_ID=pClientId Last_Position<-pNumberOfDays %LastReport=Last_Position %DaysSince=days:Last_Position",
            "maintAircraftNewest i put Aircraft Aircraft_ID=pAircraftId :Airtime_Type_ID=pAirtimeChannel :Hardware_Model=pHardwareType"
            + " :Main_Firmware=pMainboardFirmware ^Client=Client.Name ^Aircraft_Type=AircraftType.Description ^Fixedwing=AircraftType.Fixedwing"
            + " &SubscriptionAircraft.Subscription_ID=pSubscriptionId",
            "maintAircraftActivate b put Aircraft Aircraft_ID=pAircraftId :Activated_Date=pActivatedDate",
            "fetchAircraftSubscriptions s sel Subscription Subscription_ID@SubscriptionAircraft.Aircraft_ID=pAircraftId",
            "maintAircraftSubscription b put SubscriptionAircraft Subscription_ID=pSubscriptionId Aircraft_ID=pAircraftId",
            "maintSubscriptionAircraft b put SubscriptionAircraft Subscription_ID=pSubscriptionId Aircraft_ID=pAircraftId", "fetchAircraftTypes s sel AircraftType",
            "maintAircraftTypeNew i put AircraftType Aircraft_Type_ID=pAircraftTypeId", "fetchAircraftConfiguration s sel AircraftConfiguration Aircraft_ID=pAircraftId",
            "maintAircraftConfiguration b put AircraftConfiguration Aircraft_ID=pAircraftID",
            "maintMobileInterval b put AircraftConfiguration Aircraft_ID=pAircraftId :Tracking_Interval=pSeconds",
            "maintMobileTakeoff b put AircraftConfiguration Aircraft_ID=pAircraftId",
            "fetchAircraftConfigurationFalcon s sel AircraftConfigurationFalcon Aircraft_ID=pAircraftId",
            "maintAircraftConfigurationFalconNew b put AircraftConfigurationFalcon Aircraft_ID=pAircraftId",
            "fetchFactorySettings x sel FactorySetting Hardware_Type=pHardwareType", "fetchFirmware s sel Firmware",
            "fetchAircraftContract s sel AircraftContract Aircraft_ID=pAircraftID",
            "maintAircraftContract i put AircraftContract Contract_ID=pId :Contract_Reference=pReference :Contract_Type=pType :Max_Cargo_Weight=pMaxWeight"
            + " :Max_Cargo_Volume=pMaxVolume :Max_Takeoff_Weight=pMTOW :Operator_Telephone=pOperatorPhone :SP_Telephone=pSPPhone"
            + " :ContractReference_File_ID=pContractReferenceId :CertificateOfRegistration_File_ID=pCertificateOfRegistrationId"
            + " :CertificateOfAirworthiness_File_ID=pCertificateOfAirworthinessId :AircraftInsurance_File_ID=pAircraftInsuranceId"
            + " :ThirdPartyInsurance_File_ID=pThirdPartyInsuranceId :WorkerInsurance_File_ID=pWorkerInsuranceId :RegionalClearance_File_ID=pRegionalClearanceId"
            + " :AOC_File_ID=pAOCId :ELTCertificate_File_ID=pELTCertificateId :RadioLicense_File_ID=pRadioLicenseId :NoiseCertificate_File_ID=pNoiseCertificateId"
            + " :CSP_File_ID=pCSPId",
            "fetchAircraftDB s sel AircraftDB Aircraft_ID=pAircraftId", "fetchAircraftDBReset s sel AircraftDB Aircraft_ID=pAircraftId",
            "maintAircraftDB b put AircraftDB Aircraft_ID=pAircraftId", "fetchAircraftDowntime s sel AircraftDowntime Aircraft_ID=pAircraftId",
            "fetchAircraftDowntimeAll s sel AircraftDowntime Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId",
            "maintAircraftDowntime i put AircraftDowntime Downtime_ID=pId", "eraseAircraftDowntime b del AircraftDowntime Downtime_ID=pId", "eraseAircraft b fn",
            "fetchAircraftMarker s sel AircraftMarker Aircraft_ID@Aircraft.Unit_ID=pUnitId", "maintAircraftMarker b put AircraftMarker Aircraft_ID=pAircraftId",
            "fetchAircraftNotificationsNew s sel Aircraft Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId +AircraftNotification.Aircraft_ID",
            "maintAircraftNotification b put AircraftNotification Aircraft_ID=pAircraftId", "fetchAircraftWatch s sel AircraftWatch Subscription_ID=pSubscriptionId",
            "fetchAircraftWatchNotify s fn",
            "maintAircraftWatch b put AircraftWatch Subscription_ID=pSubscriptionId Aircraft_ID=pAircraftId",
            "fetchHiddenAircraftNew s fn",
            "demandAircraftAccess b put AccessRequest Registration=pRegistration !Requested", "fetchObservers s sel Observer Aircraft_ID@Aircraft.Client_ID=pClientId +Aircraft.Aircraft_ID +Subscription.Subscription_ID %Subscription=Name",
            "insertObserver b put Observer Subscription_ID=pSubscriptionId Aircraft_ID=pAircraftId",
            "eraseObserver b del Observer Subscription_ID=pSubscriptionId Aircraft_ID=pAircraftId",
            "fetchAircraftPositionsFleet s sel Position Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionID Position_Date>pStart Position_Date<pEnd",
            "fetchAircraftPositions s sel Position Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionID Position_Date>pLastPosition #top=pRC",
            "directAircraftPositionsNew s sel Position Aircraft_ID=pAircraftId Position_Date>pStart Position_Date<pEnd",
            "directAircraftPositionsOpen s sel Position Aircraft_ID=pAircraftId #top=#50", "directAircraftPositionsFlight s sel Position Flight_ID=pFlightId",
            "directAircraftPositionNearest s sel Position Aircraft_ID=pAircraftId Position_Date>pStart Position_Date<pEnd #top=#1",
            "maintAircraftPosition b put Position Position_ID=pPositionId", "eraseAircraftPosition b del Position Position_ID=pPositionId",
            "setAircraftPositionCreate b put Position Position_ID=#0 :Aircraft_ID@Aircraft.Unit_ID=pUnitId !Received_Date !Server_Date",
            "fetchAircraftPositionReported s sel ReportedPosition Aircraft_ID=pAircraftId Position_Date>pStartDate Position_Date<pEndDate",
            "maintAircraftPositionReported i put ReportedPosition Reported_Position_ID=pId",
            "eraseAircraftPositionReported b del ReportedPosition Reported_Position_ID=pId",
            "fetchAircraftLogDataDate s sel LogData Aircraft_ID=pAircraftId Event_Time>pStartDate Event_Time<pEndDate",
            "fetchAircraftLogDataFlight s sel LogData Flight_ID=pFlightId", "directTroubleshoot s sel Position Aircraft_ID=pAircraftId #top=#1 %Aircraft_Position=Position_Date %Channel_Position=Received_Date %Channel_Refreshed=Server_Date",
            "directAircraftMessages s sel Message Aircraft_ID=pAircraftId Received_Date>pStart Received_Date<pEnd",
            "directAircraftMessagesAll s sel Message Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId Received_Date>pStart Received_Date<pEnd",
            "directAircraftMessagesRecent s sel Message Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId #top=pBuffer",
            "fetchAircraftMessages s sel Message Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionID Last_Updated>pRefreshed #top=pRowCount",
            "directAircraftMessage s sel Message Message_ID=pMessageId", "eraseMessage b del Message Message_ID=pMessageId",
            "maintAircraftMessage b put Message Message_ID=pMessageId",
            "transmitMessage t put Message Message_ID=#0 :Direction=#O !Received_Date !Sent_Date !Last_Updated ^Username=Subscription.Logon",
            "SendFalconMessageNew t put Message Message_ID=#0 :Message=pData :Direction=#O !Received_Date !Sent_Date !Last_Updated",
            "pingAircraftNew b put Message Message_ID=#0 :Message=#Poll :Direction=#O !Received_Date !Sent_Date !Last_Updated",
            "pingAircraftBackupNew b put Message Message_ID=#0 :Message=#Poll :Direction=#O !Received_Date !Sent_Date !Last_Updated",
            "directAlertsOpen s sel Alert Subscription_ID=pSubscriptionId Acknowledged=#", "directAlerts s sel Alert Subscription_ID=pSubscriptionId",
            "directAlertsDate s sel Alert Subscription_ID=pSubscriptionId Triggered>pStartDate Triggered<pEndDate",
            "fetchAlertsNew s sel Alert Subscription_ID=pSubscriptionId Last_Updated>pLastLoaded",
            "maintAlertNew b put Alert Alert_ID=pAlertId !Acknowledged !Last_Updated",
            "directFlights s sel Flight Aircraft_ID=pAircraftId Flight_Date>pStartDate Flight_Date<pEndDate",
            "fetchFlightFoliosNew s sel Flight Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId Last_Updated>pRefreshed #top=pRowcount",
            "fetchFlightFoliosRAW s fn",
            "maintFlightFolioNew b put Flight Flight_ID=pFlightId !Last_Updated",
            "fetchFlightQuarantineAircraft s sel FlightQuarantine Flight_Date>pStartDate Flight_Date<pEndDate Released=# +Aircraft.Aircraft_ID",
            "fetchFlightQuarantine s sel Flight Aircraft_ID=pAircraftId Flight_Date~pFlightDate",
            "maintFlightFolioRelease b put FlightQuarantine Aircraft_ID=pAircraftId Flight_Date~pFlightDate !Released",
            "maintFlightFolioRebuild b put FlightRebuild Aircraft_ID=pAircraftId !Requested",
            "reportDailyFlight s sel Flight Aircraft_ID=pAircraftId Flight_Date>pStartDate Flight_Date<pEndDate",
            "reportDailyFlightClient s sel Flight Aircraft_ID@Aircraft.Client_ID=pClientId Flight_Date>pStartDate Flight_Date<pEndDate",
            "reportFleet s fn",
            "reportDailyServiceStatement s fn",
            "directFlightSchedules s sel FlightSchedule Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId Operation_Date~pOperationDate %Waypoint_Count=count:Waypoint"
            + " %Uplift_Location=Refuel_Location",
            "directFlightSchedulesAircraft s sel FlightSchedule Aircraft_ID=pAircraftId Operation_Date~pOperationDate %Waypoint_Count=count:Waypoint",
            "directFlightScheduleItemsClientDate s sel FlightSchedule Aircraft_ID@Aircraft.Client_ID=pClientId? Aircraft_ID@Aircraft.Client_Group=pClientGroup?"
            + " Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId? Operation_Date~pOperationDate+pAll %Waypoint_Count=count:Waypoint",
            "directFlightScheduleItemsClientPeriod s sel FlightSchedule Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId Operation_Date>pStartDate"
            + " Operation_Date<pEndDate",
            "fetchFlightSchedulesNewest s sel FlightSchedule Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId Last_Updated>pLastUpdated #top=pRC",
            "reportPlannedScheduleAircraftDate s sel FlightSchedule Aircraft_ID=pAircraftId Operation_Date~pDate #one=Aircraft_ID,Operation_Date",
            "reportPlannedScheduleAircraftPeriod s sel FlightSchedule Aircraft_ID=pAircraftId Operation_Date>pStartDate Operation_Date<pEndDate #one=Aircraft_ID,Operation_Date",
            // Client 0 with a user id (observers, Print All) means the aircraft that user's subscription sees.
            "reportPlannedScheduleDate s sel FlightSchedule Aircraft_ID@Aircraft.Client_ID=pClientId? Aircraft_ID@SubscriptionAircraft.Subscription_ID=pUserId?"
            + " Aircraft_ID@Aircraft.Client_Group=pClientGroup? Operation_Date~pDate+pAll +Aircraft.Aircraft_ID #one=Aircraft_ID,Operation_Date",
            "reportPlannedSchedulePeriod s sel FlightSchedule Aircraft_ID@Aircraft.Client_ID=pClientId? Aircraft_ID@SubscriptionAircraft.Subscription_ID=pUserId?"
            + " Operation_Date>pStartDate Operation_Date<pEndDate #one=Aircraft_ID,Operation_Date",
            "maintFlightScheduleNewest i put FlightSchedule Schedule_ID=pScheduleId :Operation_Date=pOperationalDate :Last_User=pLastUser"
            + " :Discharge_Port_Arrival_Confirmed=pDischargedPortArrivalConfirmed !Last_Updated",
            "eraseFlightScheduleNew v del FlightSchedule Schedule_ID=pScheduleId", "fetchFlightScheduleWaypoint s sel Waypoint Schedule_ID=pScheduleId",
            "maintFlightScheduleWaypoint i put Waypoint Waypoint_ID=pId", "eraseFlightScheduleWaypoint b del Waypoint Waypoint_ID=pId",
            "fetchScheduleRoutes s sel ScheduledRoute Client_ID=pClientId", "maintScheduledRoute i put ScheduledRoute Route_ID=pRouteId",
            "eraseScheduledRoute v del ScheduledRoute Route_ID=pRouteId *ScheduledRouteLeg.Route_ID=pRouteId", "fetchScheduleRouteLegs s sel ScheduledRouteLeg Route_ID=pRouteId",
            "maintScheduledRouteLeg i put ScheduledRouteLeg Route_Leg_ID=pRouteLegId", "eraseScheduledRouteLeg v del ScheduledRouteLeg Route_Leg_ID=pRouteLegId",
            "directKnownLocation s sel KnownLocation Location_ID=pId", "directKnownLocations s sel KnownLocation", "directKnownLocationsPosition s sel KnownLocation",
            "fetchKnownLocationsNew s sel KnownLocation Loaded_Date>pLastLoaded", "fetchKnownLocationsNewest s sel KnownLocation Loaded_Date>pLastLoaded",
            "maintKnownLocationNewest i put KnownLocation Location_ID=pLocationId :State=pProvince !Loaded_Date",
            "fetchKnownLocationFuelProviders s sel FuelProvider Location_ID=pLocationId",
            "maintKnownLocationFuelProvider i put FuelProvider Fuel_Provider_ID=pFuelProviderId",
            "eraseKnownLocationFuelProvider b del FuelProvider Fuel_Provider_ID=pFuelProviderId", "fetchGeofences s sel Geofence Client_ID=pClientId|#0",
            "maintGeofence i put Geofence Geofence_ID=pGeofenceId", "eraseGeofence b del Geofence Geofence_ID=pGeofenceId",
            "fetchGeofenceAircrafts s sel GeofenceAircraft Geofence_ID=pGeofenceId +Aircraft.Aircraft_ID",
            "maintGeofenceAircraft b put GeofenceAircraft Geofence_ID=pGeofenceId Aircraft_ID=pAircraftId",
            "eraseGeofenceAircraft b del GeofenceAircraft Geofence_ID=pGeofenceId Aircraft_ID=pAircraftId", "fetchReports s fn",
            "maintReport i put Report Report_ID=pReportId :Distance_Format=pDistanceUnit", "eraseReport b del Report Report_ID=pId",
            "fetchSQLUpdates s sel SQLUpdate Update_ID>pId", "fetchMETARs s sel METAR", "fetchMapTiles s sel MapTile Refreshed>pRefreshed",
            "maintMapTile b put MapTile Map_Filename=pFilename :Longitudinal_Scale=pLongitudeScale :Latitudinal_Scale=pLatitudeScale !Refreshed", "fetchMapTileImage B sel MapTile Map_Filename=pFilename", "directMap s fn",
            "directMapZoomIn s sel MapTile", "directMapZoomOut s sel MapTile", "directMapFile s sel MapTile Map_Filename=pFilename", "fetchCloudDate d fn",
            "fetchClouds B fn", "fetchMapArchiveSize l fn", "fetchLicensePrices s sel LicensePrice",
            "fetchAircraftLicenses s sel AircraftLicense +Aircraft.Aircraft_ID %Callsign=CallSign",
            "fetchAircraftLicensesAll s sel AircraftLicense Purchased_Date>pStart Purchased_Date<pEnd +Aircraft.Aircraft_ID %Callsign=CallSign",
            "fetchAircraftLicensesClient s sel AircraftLicense Aircraft_ID@Aircraft.Client_ID=pClientId +Aircraft.Aircraft_ID %Callsign=CallSign",
            "directAircraftLicense s sel AircraftLicense Transaction_Reference=pTxnReference +Aircraft.Aircraft_ID %Callsign=CallSign",
            "reportLicensesUnpaid s sel AircraftLicense Payment_Reference=# +Aircraft.Aircraft_ID %Name=Client %Days_Overdue=days:Purchased_Date",
            "reportLicensePurchaseSummary s sel AircraftLicense Purchased_Date>pStartDate Purchased_Date<pEndDate +Aircraft.Aircraft_ID %Value=Cost"
            + " %Period=License_Period %Reference=Transaction_Reference %Report_Group=Client",
            "maintAircraftLicense b no", "maintAircraftLicenseFleet b no", "startAirtime b no", "maintAircraftPackage b no",
            "fetchAircraftPackages s sel AircraftPackage +Aircraft.Aircraft_ID %Callsign=CallSign",
            "fetchAircraftPackagesClient s sel AircraftPackage Aircraft_ID@Aircraft.Client_ID=pClientId +Aircraft.Aircraft_ID %Callsign=CallSign",
            "directAircraftIridiumPackageSearch s sel AircraftPackage Transaction_Reference=pTxnReference +Aircraft.Aircraft_ID %Callsign=CallSign",
            "fetchAirtime s sel ClientAirtime", "fetchAirtimeAll s sel ClientAirtime Purchased_Date>pStart Purchased_Date<pEnd",
            "fetchAirtimeClient s sel ClientAirtime Client_ID=pClientId", "directClientAirtime s sel ClientAirtime Transaction_Reference=pTxnReference",
            "directClientFixedLicense s sel ClientFixedLicense Transaction_Reference=pTxnReference",
            "reportAirtimeStatement s sel AirtimeStatement Client_ID=pClientId Date>pStartDate Date<pEndDate",
            "reportAirtimeSummary s fn",
            "reportFullAirtimeSummary s fn",
            "reportAirtimeItemized s sel AirtimeStatement Client_ID=pClientId Date>pStartDate Date<pEndDate",
            "fetchPurchase s sel Purchase Transaction_Reference=pTxnReference", "fetchPurchaseDeleteRequests s sel Purchase Delete_Requested=#True",
            "directPurchasesOpen s sel Purchase Payment_Reference=#", "reportAirtimeUnpaid s sel ClientAirtime Payment_Reference=#",
            "reportAirtimePurchaseSummary s sel ClientAirtime Purchased_Date>pStartDate Purchased_Date<pEndDate",
            "maintPurchaseDelete b fn",
            "maintPurchaseRequestDelete b put Purchase Transaction_Reference=pTxnReference :Delete_Requested=#True :Requested_By=pUser :Reason=pReason",
            "directPaymentReconSearchAircraft s sel Purchase Transaction_Reference@AircraftLicense.Aircraft_ID=pAircraftId", "directPaymentReconSearchClient s sel Purchase Client_ID=pClientId",
            "directPaymentReconSearchDate s sel Purchase Purchased_Date~pDate",
            "directPaymentReconSearchDateRange s sel Purchase Purchased_Date>~pStartDate Purchased_Date<~pEndDate",
            "directPaymentReconSearchInactive s sel Purchase Active=#False", "directPaymentReconSearchOutstanding s sel Purchase Payment_Reference=#",
            "directPaymentReconSearchInvoice s sel Purchase Invoice_Number=pInvoice+pExact", "directPaymentReconSearchPmtRef s sel Purchase Payment_Reference=pPmtRef+pExact",
            "directPaymentReconSearchTxnRef s sel Purchase Transaction_Reference=pTxnRef+pExact",
            "setAircraftSwapoutNew b fn", "setAircraftTransfer b fn",
        };

        readonly Store _store;
        readonly Dictionary<string, string[]> _methods = new Dictionary<string, string[]>();

        public Service(Store store)
        {
            _store = store;
            foreach (string m in Methods)
            {
                string[] parts = m.Split(' ');
                _methods[parts[0]] = parts;
            }
        }

        public byte[] Handle(byte[] body, out int status)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(body));
            XmlElement call = null;
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
            {
                if (n is XmlElement && n.LocalName == "Body")
                {
                    // The method is chosen from the first element inside the SOAP Body, and the
                    // SOAPAction header is never read. An ASP.NET .asmx service routes a SOAP 1.1
                    // request by its SOAPAction header by default.
                    call = n.ChildNodes.OfType<XmlElement>().First();
                }
            }
            string name = call.LocalName;
            string ns = call.NamespaceURI;
            Dictionary<string, string> prms = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (XmlElement p in call.ChildNodes.OfType<XmlElement>())
            {
                if (p.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true") continue;
                if (p.ChildNodes.OfType<XmlElement>().Any())
                {
                    foreach (XmlElement c in p.ChildNodes.OfType<XmlElement>())
                    {
                        // An array's items (its repeated elements) are kept one a line.
                        string key = p.LocalName + "." + c.LocalName;
                        prms[key] = prms.ContainsKey(key) ? prms[key] + "\n" + c.InnerText : c.InnerText;
                    }
                }
                else
                {
                    prms[p.LocalName] = p.InnerText;
                }
            }
            string[] spec;
            status = 200;
            Console.WriteLine("  " + name + "(" + string.Join(", ", prms.Where(k => !k.Key.Contains(".")).Select(k => k.Key + "=" + (k.Value.Length > 40 ? k.Value.Substring(0, 40) + "…" : k.Value))) + ")");
            if (!_methods.TryGetValue(name, out spec))
            {
                status = 500;
                // The text imitates the .asmx fault for an unknown SOAPAction. Here, though, the
                // quoted value is built from the body element's namespace and name rather than
                // taken from the header.
                return Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape("Server did not recognize the value of HTTP Header SOAPAction: " + ns + "/" + name + ".") + "</faultstring></soap:Fault>");
            }
            string result;
            lock (_store.Lock)
            {
                result = Run(spec, prms);
            }
            StringBuilder reply = new StringBuilder();
            reply.Append("<").Append(name).Append("Response xmlns=\"").Append(SecurityElement.Escape(ns)).Append("\">");
            if (spec[1] != "v") reply.Append("<").Append(name).Append("Result>").Append(spec[1] == "B" ? result : SecurityElement.Escape(result)).Append("</").Append(name).Append("Result>");
            if (name == "loadBalanceWeighting")
            {
                string outName = prms.Keys.FirstOrDefault(k => !k.Contains(".")) ?? "pServerInfo";
                reply.Append("<").Append(outName).Append(">").Append(SecurityElement.Escape(prms.ContainsKey(outName) ? prms[outName] : "ok")).Append("</").Append(outName).Append(">");
            }
            reply.Append("</").Append(name).Append("Response>");
            return Envelope(reply.ToString());
        }

        static byte[] Envelope(string body)
        {
            return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
        }

        string Run(string[] spec, Dictionary<string, string> prms)
        {
            string kind = spec[1], op = spec[2];
            if (op == "fn") return Function(spec[0], prms);
            if (op == "no") return kind == "b" ? "false" : kind == "s" || kind == "t" ? "ERROR: refused by the service" : "0";
            // A session opens only for a subscription that exists and presents its own token.
            if (spec[0] == "maintLoggedOnEncrypted" && !_store["Subscription"].Rows.Any(r => Get(r, "Subscription_ID") == (prms.ContainsKey("pSubscriptionId") ? prms["pSubscriptionId"] : "") && Same(Get(r, "Token"), prms.ContainsKey("pToken") ? prms["pToken"] : ""))) return "false";
            Table table = _store[spec[3]];
            List<string> filters = spec.Skip(4).ToList();
            if (op == "sel")
            {
                List<Dictionary<string, string>> rows = Select(table, filters, prms);
                if (kind == "B") return rows.Count == 0 ? "" : Get(rows[0], "Contents");
                if (kind == "x" || kind == "t") return rows.Count == 0 ? "" : Get(rows[0], "Text");
                return Rows(rows);
            }
            if (op == "del")
            {
                int removed = table.Rows.RemoveAll(r => Match(r, filters, prms));
                _store.Save(table);
                foreach (string also in filters.Where(f => f[0] == '*' || f[0] == '/'))
                {
                    string[] tc = also.Substring(1).Split('=')[0].Split('.');
                    string value;
                    if (!prms.TryGetValue(also.Split('=')[1], out value)) continue;
                    Table other = _store[tc[0]];
                    if (also[0] == '*') other.Rows.RemoveAll(r => Same(Get(r, tc[1]), value));
                    else foreach (Dictionary<string, string> r in other.Rows)
                        foreach (string c in r.Keys.Where(k => (tc[1][0] == '*' ? k.EndsWith(tc[1].Substring(1)) : k == tc[1]) && Same(r[k], value)).ToList()) r[c] = Get(other.Defaults, c);
                    _store.Save(other);
                }
                return kind == "i" ? removed.ToString() : removed > 0 ? "true" : "false";
            }
            // put
            string keyFilter = filters.FirstOrDefault(f => !"!:&^>".Contains(f[0]));
            string keyColumn = keyFilter == null ? table.Key : keyFilter.Split('=')[0];
            string keyParam = keyFilter == null ? null : keyFilter.Split('=')[1];
            List<Dictionary<string, string>> found = keyFilter == null ? new List<Dictionary<string, string>>() : table.Rows.Where(r => Match(r, filters, prms)).ToList();
            string remove;
            if ((prms.TryGetValue("pRemove", out remove) || prms.TryGetValue("pDelete", out remove)) && remove == "true")
            {
                table.Rows.RemoveAll(found.Contains);
                _store.Save(table);
                return kind == "i" ? "0" : "true";
            }
            Dictionary<string, string> row = found.FirstOrDefault();
            if (row == null)
            {
                row = new Dictionary<string, string>(table.Defaults, StringComparer.OrdinalIgnoreCase);
                // A new row's empty-Guid columns (a subscription's session Token) get a Guid of their own, as the seeded users have.
                foreach (string c in row.Keys.Where(k => row[k] == Guid.Empty.ToString()).ToList()) row[c] = Guid.NewGuid().ToString();
                if (table.Key != "")
                {
                    string given;
                    int id;
                    if (keyColumn == table.Key && keyParam != null && prms.TryGetValue(keyParam, out given) && int.TryParse(given, out id) && id > 0) { }
                    else id = table.Next;
                    if (id >= table.Next) table.Next = id + 1;
                    row[table.Key] = id.ToString(CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
            }
            foreach (KeyValuePair<string, string> p in prms)
            {
                if (p.Key.Contains(".") || p.Key == "pRemove" || p.Key == "pDelete") continue;
                if (table.Key != "" && keyColumn == table.Key && p.Key == keyParam) continue;
                string alias = filters.FirstOrDefault(f => f.EndsWith("=" + p.Key) && !f.Contains("@") && f[0] != '&');
                string column = alias != null ? alias.TrimStart(':').Split('=')[0] : Store.Column(table, p.Key) ?? Store.Snake(p.Key);
                if (p.Key == "pFileContents" || p.Key == "pMapData") column = "Contents";
                row[column] = Value(p.Value, row.ContainsKey(column) ? row[column] : null);
            }
            foreach (string set in filters.Where(f => f.StartsWith(":") && f.Contains("=#"))) row[set.Substring(1, set.IndexOf('=') - 1)] = set.Substring(set.IndexOf('=') + 2);
            foreach (string[] v in filters.Where(f => f.StartsWith(":") && f.Contains("@")).Select(f => f.Substring(1).Split('@', '.', '=')))
            {
                Dictionary<string, string> from = prms.ContainsKey(v[3]) ? _store[v[1]].Rows.FirstOrDefault(r => Same(Get(r, v[2]), prms[v[3]])) : null;
                if (from != null) row[v[0]] = Get(from, v[0]);
            }
            foreach (string link in filters.Where(f => f.StartsWith("&")))
            {
                string[] lt = link.Substring(1).Split('=')[0].Split('.');
                string linkValue;
                if (table.Key == "" || !prms.TryGetValue(link.Split('=')[1], out linkValue)) continue;
                Table linked = _store[lt[0]];
                if (!linked.Rows.Any(r => Get(r, lt[1]) == linkValue && Get(r, table.Key) == row[table.Key]))
                {
                    Dictionary<string, string> lr = new Dictionary<string, string>(linked.Defaults, StringComparer.OrdinalIgnoreCase);
                    lr[lt[1]] = linkValue;
                    lr[table.Key] = row[table.Key];
                    linked.Rows.Add(lr);
                    _store.Save(linked);
                }
            }
            foreach (string stamp in filters.Where(f => f.StartsWith("!"))) row[stamp.Substring(1)] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss");
            foreach (string fill in filters.Where(f => f.StartsWith("^")))
            {
                string[] ft = fill.Substring(1).Replace('=', '.').Split('.');
                Table from = _store[ft[1]];
                Dictionary<string, string> source = from.Rows.FirstOrDefault(r => from.Key != "" && Same(Get(r, from.Key), Get(row, from.Key)));
                if (source != null) row[ft[0]] = Get(source, ft[2]);
            }
            foreach (string copy in filters.Where(f => f.StartsWith(">")))
            {
                string[] ct = copy.Substring(1).Replace('=', '.').Split('.');
                Table to = _store[ct[0]];
                foreach (Dictionary<string, string> r in to.Rows.Where(r => Same(Get(r, table.Key), row[table.Key]))) r[ct[1]] = Get(row, ct[2]);
                _store.Save(to);
            }
            // A position newer than its aircraft's last one becomes the aircraft's last position (its time and place), as the program keeps its aircraft (cAircraftPosition).
            Dictionary<string, string> aircraft = table.Name == "Position" ? Aircraft(Get(row, "Aircraft_ID")) : null;
            if (aircraft != null && string.CompareOrdinal(Get(row, "Position_Date"), Get(aircraft, "Last_Position")) > 0)
            {
                foreach (string c in new[] { "Latitude", "Longitude" }) aircraft[c] = Get(row, c);
                aircraft["Last_Position"] = row["Position_Date"];
                _store.Save(_store["Aircraft"]);
            }
            string logon;
            if (table.Name != "Subscription" && row.ContainsKey("Logon") && row["Logon"] == "" && prms.TryGetValue("pKey.Logon", out logon)) row["Logon"] = logon;
            _store.Save(table);
            if (kind == "t") return "";
            if (kind == "i") return table.Key != "" && row.ContainsKey(table.Key) ? row[table.Key] : "1";
            return "true";
        }

        // A request value stored in the column's own style: dates as yyyy-MM-ddTHH:mm:ss, booleans as the column's 1/0 or True/False.
        static string Value(string value, string current)
        {
            DateTime d;
            if (value.Length >= 19 && value[4] == '-' && value[10] == 'T' && DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out d))
            {
                return d.ToString("yyyy-MM-ddTHH:mm:ss");
            }
            if (value == "true" || value == "false")
            {
                if (current == "0" || current == "1") return value == "true" ? "1" : "0";
                return value == "true" ? "True" : "False";
            }
            return value;
        }

        List<Dictionary<string, string>> Select(Table table, List<string> filters, Dictionary<string, string> prms)
        {
            List<Dictionary<string, string>> rows = table.Rows.Where(r => Match(r, filters, prms)).ToList();
            foreach (string join in filters.Where(f => f[0] == '+'))
            {
                string[] j = join.Substring(1).Split('.');
                rows = rows.Select(r => Join(r, _store[j[0]].Rows.FirstOrDefault(o => Same(Get(o, j[1]), Get(r, j[1]))) ?? _store[j[0]].Defaults)).ToList();
            }
            foreach (string alias in filters.Where(f => f[0] == '%'))
            {
                string name = alias.Substring(1, alias.IndexOf('=') - 1), from = alias.Substring(alias.IndexOf('=') + 1);
                rows = rows.Select(r =>
                {
                    Dictionary<string, string> copy = new Dictionary<string, string>(r, StringComparer.OrdinalIgnoreCase);
                    string value = from.StartsWith("days:") ? Days(Get(r, from.Substring(5))) : from.StartsWith("today:") ? Today(r, table.Key, from.Substring(6))
                        : from.StartsWith("count:") ? _store[from.Substring(6)].Rows.Count(o => Same(Get(o, table.Key), Get(r, table.Key))).ToString() : Get(r, from);
                    copy.Remove(name);
                    copy[name] = value;
                    return copy;
                }).ToList();
            }
            string one = filters.FirstOrDefault(f => f.StartsWith("#one="));
            if (one != null) rows = rows.GroupBy(r => string.Join("|", one.Substring(5).Split(',').Select(c => Get(r, c)))).Select(g => g.First()).ToList();
            string top = filters.FirstOrDefault(f => f.StartsWith("#top="));
            string n = null;
            if (top != null && (top.StartsWith("#top=#") ? (n = top.Substring(6)) != null : prms.TryGetValue(top.Substring(5), out n)) && int.Parse(n) > 0)
            {
                rows = rows.AsEnumerable().Reverse().Take(int.Parse(n)).ToList();
            }
            return rows;
        }

        // How many rows of Table (other than status C) belong to this row by its key and fall on today's date in Col ("Table.Col").
        string Today(Dictionary<string, string> row, string key, string tableColumn)
        {
            string[] tc = tableColumn.Split('.');
            DateTime day;
            return _store[tc[0]].Rows.Count(o => Same(Get(o, key), Get(row, key)) && Get(o, "Status") != "C"
                && DateTime.TryParse(Get(o, tc[1]), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out day)
                && day.Date == DateTime.UtcNow.Date).ToString();
        }

        // Whole days from a stored time to now (0 when there is none).
        static string Days(string since)
        {
            DateTime d;
            return DateTime.TryParse(since, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out d) ? ((int)(DateTime.UtcNow - d).TotalDays).ToString() : "0";
        }

        // The joined row's columns under the row's own (the row's own win).
        static Dictionary<string, string> Join(Dictionary<string, string> row, Dictionary<string, string> other)
        {
            Dictionary<string, string> joined = new Dictionary<string, string>(other ?? row, StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, string> c in row) joined[c.Key] = c.Value;
            return joined;
        }

        bool Match(Dictionary<string, string> row, List<string> filters, Dictionary<string, string> prms)
        {
            foreach (string f in filters)
            {
                if ("#!:&+%^>*/".Contains(f[0])) continue;
                int at = f.IndexOfAny(new[] { '=', '>', '<', '~' });
                string column = f.Substring(0, at), source = f.Substring(at + 1);
                string[] also = source.Split('|');
                string[] onward = also[0].Split('+');
                source = onward[0];
                char cmp = f[at];
                string wanted;
                if (source.StartsWith("#")) wanted = source.Substring(1);
                else if (!prms.TryGetValue(source.TrimStart('-', '~').TrimEnd('?'), out wanted) || (source.EndsWith("?") && (Same(wanted, "0") || wanted.Trim() == ""))) continue;
                else if (source[0] == '-') wanted = DateTime.UtcNow.AddDays(-int.Parse(wanted)).ToString("yyyy-MM-ddTHH:mm:ss");
                string have;
                if (column.Contains("@"))
                {
                    string[] via = column.Split('@');
                    string[] link = via[1].Split('.');
                    if (!row.TryGetValue(via[0], out have)) return false;
                    if (!_store[link[0]].Rows.Any(r => r.ContainsKey(link[1]) && Same(r[link[1]], wanted) && r.ContainsKey(via[0]) && Same(r[via[0]], have))) return false;
                    continue;
                }
                if (!row.TryGetValue(column, out have)) return false;
                if (cmp == '=' && !Same(have, wanted) && !also.Skip(1).Any(o => Same(have, o.TrimStart('#')))
                    && !(onward.Length > 1 && Get(prms, onward[1]) == "false" && have.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0)) return false;
                double x, y;
                if ((cmp == '>' || cmp == '<') && double.TryParse(have, NumberStyles.Float, CultureInfo.InvariantCulture, out x) && double.TryParse(wanted, NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                {
                    if (cmp == '>' ? x <= y : x > y) return false;
                    continue;
                }
                DateTime a, b;
                if (cmp != '=' && wanted != "" && DateTime.TryParse(have, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out a)
                    && DateTime.TryParse(wanted, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out b))
                {
                    if (source[0] == '~') { a = a.Date; b = b.Date; }
                    if (cmp == '>' && a < b) return false;
                    if (cmp == '<' && a > b) return false;
                    string later;
                    if (cmp == '~' && a.Date != b.Date && !(a.Date > b.Date && onward.Length > 1 && prms.TryGetValue(onward[1], out later) && later == "true")) return false;
                }
            }
            return true;
        }

        static bool Same(string a, string b)
        {
            double x, y;
            if (double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out x) && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out y)) return x == y;
            if ((a == "1" || a == "0") && (b.ToLowerInvariant() == "true" || b.ToLowerInvariant() == "false")) return (a == "1") == (b.ToLowerInvariant() == "true");
            return string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        static string Get(Dictionary<string, string> row, string column)
        {
            string v;
            return row.TryGetValue(column, out v) ? v : "";
        }

        public static string Rows(IEnumerable<Dictionary<string, string>> rows)
        {
            List<Dictionary<string, string>> list = rows.ToList();
            StringBuilder sb = new StringBuilder();
            sb.Append("<root rows=\"").Append(list.Count).Append("\">");
            foreach (Dictionary<string, string> r in list)
            {
                sb.Append("<row");
                foreach (KeyValuePair<string, string> c in r) sb.Append(' ').Append(c.Key).Append("=\"").Append(SecurityElement.Escape(c.Value)).Append('"');
                sb.Append("/>");
            }
            sb.Append("</root>");
            return sb.ToString();
        }

        string Function(string name, Dictionary<string, string> prms)
        {
            switch (name)
            {
                case "testService":
                    return "Success";
                case "currentVersion":
                    return Setting("Current_Version");
                case "loadBalanceWeighting":
                    return Setting("Load_Balance_Weighting");
                case "testLogon":
                    return _store["Subscription"].Rows.Any(r => Same(Get(r, "Logon"), prms.ContainsKey("pLogon") ? prms["pLogon"] : "")) ? "true" : "false";
                case "fetchSubscriptionsNew":
                    {
                        // The maker's own staff (client 1, or 0) are given every subscription; anyone else their own client's.
                        Dictionary<string, string> caller = _store["Subscription"].Rows.FirstOrDefault(r => Get(r, "Subscription_ID") == prms["pSubscriptionId"]);
                        if (Maker(caller)) return Rows(_store["Subscription"].Rows);
                        return Rows(Select(_store["Subscription"], new List<string> { "Client_ID@Subscription.Subscription_ID=pSubscriptionId" }, prms));
                    }
                case "fetchReports":
                    {
                        // The maker's own staff are given every subscription's reports, anyone else their own; each with its owner as
                        // "Name (Logon)", its client's name, its aircraft's registration and its user's name.
                        Dictionary<string, string> caller = _store["Subscription"].Rows.FirstOrDefault(r => Get(r, "Subscription_ID") == prms["pSubscriptionId"]);
                        bool maker = Maker(caller);
                        return Rows(_store["Report"].Rows.Where(r => maker || Get(r, "Subscription_ID") == prms["pSubscriptionId"]).Select(r =>
                        {
                            Dictionary<string, string> row = new Dictionary<string, string>(r, StringComparer.OrdinalIgnoreCase);
                            Dictionary<string, string> owner = _store["Subscription"].Rows.FirstOrDefault(o => Get(o, "Subscription_ID") == Get(r, "Subscription_ID"));
                            Dictionary<string, string> user = _store["Subscription"].Rows.FirstOrDefault(o => Get(o, "Subscription_ID") == Get(r, "User_ID"));
                            Dictionary<string, string> client = _store["Client"].Rows.FirstOrDefault(o => Get(o, "Client_ID") == Get(r, "Client_ID"));
                            Dictionary<string, string> aircraft = _store["Aircraft"].Rows.FirstOrDefault(o => Get(o, "Aircraft_ID") == Get(r, "Aircraft_ID"));
                            if (owner != null) row["Subscription"] = Get(owner, "Name") + " (" + Get(owner, "Logon") + ")";
                            if (user != null) row["User"] = Get(user, "Name");
                            if (client != null) row["Client"] = Get(client, "Name");
                            if (aircraft != null) row["Registration"] = Get(aircraft, "Registration");
                            return row;
                        }));
                    }
                case "fetchSecurityFunctionUsers":
                    {
                        // The users holding the function (bit (n-1)%30 of their Security_a_To_b column), among the same users
                        // fetchSubscriptionsNew gives the caller: every one for the maker's own staff, else the caller's client's.
                        int fn = int.Parse(prms["pFunctionId"]) - 1;
                        string column = "Security_" + (fn / 30 * 30 + 1) + "_To_" + (fn / 30 * 30 + 30);
                        Dictionary<string, string> caller = _store["Subscription"].Rows.FirstOrDefault(r => Same(Get(r, "Logon"), prms.ContainsKey("pKey.Logon") ? prms["pKey.Logon"] : ""));
                        bool maker = Maker(caller);
                        return Rows((maker ? _store["Subscription"].Rows : Select(_store["Subscription"], new List<string> { "Client_ID@Subscription.Logon=pKey.Logon" }, prms))
                            .Where(r => ((long.TryParse(Get(r, column), out long bits) ? bits : 0) >> (fn % 30) & 1) == 1));
                    }
                case "fetchFlightFoliosRAW":
                    // The aircraft's positions in the period, each with the message sent at it.
                    return Rows(Select(_store["Position"], new List<string> { "Aircraft_ID=pAircraftId", "Position_Date>pStartDate", "Position_Date<pEndDate" }, prms).Select(r =>
                    {
                        Dictionary<string, string> m = _store["Message"].Rows.FirstOrDefault(o => Get(o, "Position_ID") != "" && Get(o, "Position_ID") == Get(r, "Position_ID"));
                        Dictionary<string, string> row = new Dictionary<string, string>(r, StringComparer.OrdinalIgnoreCase);
                        if (m != null) { row["Message_ID"] = Get(m, "Message_ID"); row["Message"] = Get(m, "Message"); row["Message_Date"] = Get(m, "Sent_Date"); }
                        return row;
                    }));
                case "reportFleet":
                    {
                        // The user's aircraft (else the client's, in the group if one is named), each with its flights of the period:
                        // their times in minutes, distance and cycles summed, and where the last of them ended.
                        List<string> fleet = new List<string> { Get(prms, "pSubscriptionId") != "0" ? "Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId" : "Client_ID=pClientId" };
                        if (Get(prms, "pClientGroup") != "") fleet.Add("Client_Group=pClientGroup");
                        return Rows(Select(_store["Aircraft"], fleet, prms).Select(a =>
                        {
                            List<Dictionary<string, string>> flights = Dated("Flight", a, "Flight_Date", prms).Where(f => !Same(Get(f, "Deleted"), "True")).OrderBy(f => Get(f, "Flight_Date")).ToList();
                            Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "Client", Get(a, "Client") }, { "Client_Group", Get(a, "Client_Group") },
                                { "Registration", Get(a, "Registration") }, { "CallSign", Get(a, "CallSign") }, { "Aircraft_Type", Get(a, "Aircraft_Type") },
                                { "Current_Position", flights.Count == 0 ? "" : Get(flights.Last(), "End_Location") } };
                            foreach (string t in new[] { "Power_Time Power_Start Power_End", "Door_Time Doors_Closed Doors_Opened", "Engine_Time Engine_On Engine_Off", "Block_Time Block_Start Block_End", "Flight_Time Takeoff Landing" })
                            {
                                string[] c = t.Split(' ');
                                row[c[0]] = flights.Sum(f => Minutes(f, c[1], c[2])).ToString(CultureInfo.InvariantCulture);
                            }
                            foreach (string c in new[] { "GPS_Distance", "Airframe_Cycles", "Engine_Cycles" }) row[c] = flights.Sum(f => Number(Get(f, c))).ToString(CultureInfo.InvariantCulture);
                            return row;
                        }));
                    }
                case "reportAirtimeSummary":
                    {
                        // Each of the client's aircraft that reported in the period: its positions and messages counted (in, out, SMS out),
                        // its airtime statement debits as the units used (type "M" messages in, "S" SMS out, any other positions), and its first and last report.
                        return Rows(Select(_store["Aircraft"], new List<string> { "Client_ID=pClientId" }, prms).Select(a =>
                        {
                            List<Dictionary<string, string>> positions = Dated("Position", a, "Position_Date", prms), messages = Dated("Message", a, "Received_Date", prms), airtime = Dated("AirtimeStatement", a, "Date", prms);
                            List<string> dates = positions.Select(r => Get(r, "Position_Date")).Concat(messages.Select(r => Get(r, "Received_Date"))).OrderBy(d => d).ToList();
                            if (dates.Count == 0 && airtime.Count == 0) return null;
                            Func<string, string> units = type => airtime.Where(r => type == "P" ? Get(r, "Type") != "M" && Get(r, "Type") != "S" : Get(r, "Type") == type).Sum(r => Number(Get(r, "Debit"))).ToString(CultureInfo.InvariantCulture);
                            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "Airtime_Type_ID", Get(a, "Airtime_Type_ID") }, { "Registration", Get(a, "Registration") },
                                { "Client_Group", Get(a, "Client_Group") }, { "First_Report", dates.FirstOrDefault() ?? "" }, { "Last_Report", dates.LastOrDefault() ?? "" },
                                { "Positions", units("P") }, { "Msg_In", units("M") }, { "Msg_Out", "0" }, { "SMS_Out", units("S") }, { "Positions_Count", positions.Count.ToString() },
                                { "Msg_In_Count", messages.Count(r => Get(r, "Direction") == "I").ToString() },
                                { "Msg_Out_Count", messages.Count(r => Get(r, "Direction") == "O" && !Same(Get(r, "SMS"), "True")).ToString() },
                                { "SMS_Out_Count", messages.Count(r => Get(r, "Direction") == "O" && Same(Get(r, "SMS"), "True")).ToString() } };
                        }).Where(r => r != null));
                    }
                case "reportDailyServiceStatement":
                    // The subscription's aircraft that sent a position or a message in the period.
                    return Rows(Select(_store["Aircraft"], new List<string> { "Aircraft_ID@SubscriptionAircraft.Subscription_ID=pSubscriptionId", "%Callsign=CallSign" }, prms)
                        .Where(a => Dated("Position", a, "Position_Date", prms).Count + Dated("Message", a, "Received_Date", prms).Count > 0));
                case "fetchClientsNew":
                    {
                        // The maker's own staff are given every client; anyone else their own subscription's client and the clients of the aircraft it holds.
                        Dictionary<string, string> caller = _store["Subscription"].Rows.FirstOrDefault(r => Same(Get(r, "Logon"), prms.ContainsKey("pKey.Logon") ? prms["pKey.Logon"] : ""));
                        if (Maker(caller)) return Rows(_store["Client"].Rows);
                        HashSet<string> clients = new HashSet<string>(_store["SubscriptionAircraft"].Rows.Where(r => caller != null && Get(r, "Subscription_ID") == Get(caller, "Subscription_ID"))
                            .Select(r => Get(Aircraft(Get(r, "Aircraft_ID")) ?? r, "Client_ID")));
                        if (caller != null) clients.Add(Get(caller, "Client_ID"));
                        return Rows(_store["Client"].Rows.Where(r => clients.Contains(Get(r, "Client_ID"))));
                    }
                case "fetchAircraftWatchNotify":
                    // The subscription's watches whose aircraft has reported since the watch's last notification, each with the aircraft's latest position time
                    // (stored times are all yyyy-MM-ddTHH:mm:ss, so they compare as text).
                    return Rows(Select(_store["AircraftWatch"], new List<string> { "Subscription_ID=pSubscriptionId" }, prms).Select(w =>
                    {
                        Dictionary<string, string> row = new Dictionary<string, string>(w, StringComparer.OrdinalIgnoreCase);
                        row["Last_Position"] = _store["Position"].Rows.Where(p => Get(p, "Aircraft_ID") == Get(w, "Aircraft_ID")).Select(p => Get(p, "Position_Date")).Max() ?? "";
                        return row;
                    }).Where(r => string.CompareOrdinal(r["Last_Position"], Get(r, "Last_Notification")) > 0));
                case "fetchHiddenAircraftNew":
                    // The aircraft of the subscription's client that the subscription does not hold.
                    return Rows(Select(_store["Aircraft"], new List<string> { "Client_ID@Subscription.Subscription_ID=pSubscriptionId", "%Callsign=CallSign" }, prms)
                        .Where(a => !_store["SubscriptionAircraft"].Rows.Any(r => Get(r, "Subscription_ID") == prms["pSubscriptionId"] && Get(r, "Aircraft_ID") == Get(a, "Aircraft_ID"))));
                case "reportFullAirtimeSummary":
                    // Each client's airtime per channel, with its aircraft rows (Fleet) and those whose licence has not expired (Licensed).
                    return Rows(Select(_store["RemainingAirtime"], new List<string> { "+Client.Client_ID", "%Client=Name", "%Activated=Total_Activated", "%Used=Recent_Usage" }, prms).Select(r =>
                    {
                        List<Dictionary<string, string>> fleet = _store["Aircraft"].Rows.Where(a => Get(a, "Client_ID") == Get(r, "Client_ID")).ToList();
                        r["Fleet"] = fleet.Count.ToString();
                        r["Licensed"] = fleet.Count(a => DateTime.TryParse(Get(a, "Expiry_Date"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime expiry)
                            && expiry > DateTime.UtcNow).ToString();
                        return r;
                    }));
                case "maintPurchaseDelete":
                    {
                        // A reversal removes the purchase and what it added: its airtime packages (and their airtime on the client's
                        // balance), aircraft licences and data packages, and fixed licences under the same transaction reference.
                        string txn = prms["pTxnReference"];
                        foreach (Dictionary<string, string> p in _store["ClientAirtime"].Rows.Where(r => Get(r, "Transaction_Reference") == txn))
                        {
                            Dictionary<string, string> balance = _store["RemainingAirtime"].Rows.FirstOrDefault(r => Get(r, "Client_ID") == Get(p, "Client_ID") && Same(Get(r, "Airtime_Type_ID"), Get(p, "Airtime_Type_ID")));
                            if (balance == null) continue;
                            int size = int.Parse(Get(p, "Package_Size"));
                            foreach (string c in Same(Get(p, "Active"), "True") ? new[] { "Total_Activated", "Remaining" } : new[] { "Not_Activated" }) balance[c] = (int.Parse(Get(balance, c)) - size).ToString();
                        }
                        _store.Save(_store["RemainingAirtime"]);
                        int removed = 0;
                        foreach (string name2 in new[] { "ClientAirtime", "AircraftLicense", "AircraftPackage", "ClientFixedLicense", "Purchase" })
                        {
                            removed += _store[name2].Rows.RemoveAll(r => Get(r, "Transaction_Reference") == txn);
                            _store.Save(_store[name2]);
                        }
                        return removed > 0 ? "true" : "false";
                    }
                case "queueEmail":
                case "SendEmail":
                    {
                        // The mail is stored with what the request carries (a queued mail's fields as "$name$|value" lines), then
                        // delivered to the SMTP server DORDAVIA_SMTP names (host:port); Sent or Error records the outcome.
                        Dictionary<string, string> mail = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        foreach (KeyValuePair<string, string> p in prms) if (!p.Key.StartsWith("pKey.")) mail[p.Key.Contains(".") ? "Parameters" : Store.Snake(p.Key)] = p.Value;
                        mail["Queued"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss");
                        _store["Email"].Rows.Add(mail);
                        try
                        {
                            Send(mail);
                            mail["Sent"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss");
                        }
                        catch (Exception ex)
                        {
                            mail["Error"] = ex.Message;
                        }
                        _store.Save(_store["Email"]);
                        return "";
                    }
                case "directMap":
                    {
                        // The grid tiles (those the map archives hold, 5 degrees and up) that hold the whole asked area, largest first:
                        // the program keeps the last row, so the smallest such tile is shown.
                        double north = Math.Max(double.Parse(prms["pFlightTop"], CultureInfo.InvariantCulture), double.Parse(prms["pFlightBottom"], CultureInfo.InvariantCulture));
                        double south = Math.Min(double.Parse(prms["pFlightTop"], CultureInfo.InvariantCulture), double.Parse(prms["pFlightBottom"], CultureInfo.InvariantCulture));
                        double west = double.Parse(prms["pFlightLeft"], CultureInfo.InvariantCulture), east = double.Parse(prms["pFlightRight"], CultureInfo.InvariantCulture);
                        List<Dictionary<string, string>> tiles = new List<Dictionary<string, string>>();
                        foreach (double scale in Site.Scales.Where(sc => sc >= 5))
                        {
                            double top = 90 - Math.Floor((90 - north) / scale) * scale, left = -180 + Math.Floor((west + 180) / scale) * scale;
                            if (top - scale > south || left + scale < east) continue;
                            Dictionary<string, string> tile = new Dictionary<string, string>(_store["MapTile"].Defaults, StringComparer.OrdinalIgnoreCase);
                            tile["Map_Filename"] = Site.TileName(top, left, scale);
                            tile["Top"] = top.ToString(CultureInfo.InvariantCulture);
                            tile["Left"] = left.ToString(CultureInfo.InvariantCulture);
                            tile["Longitudinal_Scale"] = tile["Latitudinal_Scale"] = scale.ToString(CultureInfo.InvariantCulture);
                            foreach (string d in new[] { "NW", "N", "NE", "W", "E", "SW", "S", "SE" })
                            {
                                double t = top + (d.Contains("N") ? scale : d.Contains("S") ? -scale : 0), l = left + (d.Contains("W") ? -scale : d.Contains("E") ? scale : 0);
                                tile[d] = t > 90 || t - scale < -90 ? "" : Site.TileName(t, l < -180 ? l + 360 : l >= 180 ? l - 360 : l, scale);
                            }
                            tiles.Add(tile);
                        }
                        return Rows(tiles);
                    }
                case "fetchCloudDate":
                    return DateTime.UtcNow.Date.ToString("yyyy-MM-ddTHH:mm:ss");
                case "fetchClouds":
                    return Convert.ToBase64String(Site.BlankPng(256, 256));
                case "fetchMapArchiveSize":
                    return Site.MapArchive(Path.GetFileNameWithoutExtension(prms.ContainsKey("pFilename") ? prms["pFilename"] : "map")).Length.ToString();
                case "setAircraftSwapoutNew":
                    {
                        // The replacement unit's record takes over what was chosen; the old one goes back to stock if asked.
                        Dictionary<string, string> old = Aircraft(prms["pOldAircraftId"]), unit = Aircraft(prms["pNewAircraftId"]);
                        if (old == null || unit == null) return "false";
                        if (prms["pTransferLicense"] == "true") Move("AircraftLicense", old, unit, "Start_Date", prms["pLicenseStart"]);
                        if (prms["pTransferAirtime"] == "true")
                        {
                            Move("AircraftPackage", old, unit, "Start_Date", prms["pAirtimeStart"]);
                            unit["Remaining_Bytes"] = old["Remaining_Bytes"];
                            old["Remaining_Bytes"] = "0";
                        }
                        if (prms["pMigrateHistory"] == "true") { Move("Position", old, unit, null, null); Move("Flight", old, unit, null, null); }
                        if (prms["pBackToStock"] == "true") old["Deactivated"] = "True";
                        _store.Save(_store["Aircraft"]);
                        return "true";
                    }
                case "eraseAircraft":
                    {
                        // The aircraft's history (positions, flights) goes to the aircraft chosen, or with it when none (0) is; its users' links go with it.
                        Dictionary<string, string> aircraft = Aircraft(prms["pId"]), to = Aircraft(prms["pTransferId"]);
                        if (aircraft == null) return "false";
                        if (to != null) { Move("Position", aircraft, to, null, null); Move("Flight", aircraft, to, null, null); }
                        foreach (string t in new[] { "Position", "Flight", "SubscriptionAircraft" })
                        {
                            _store[t].Rows.RemoveAll(r => Get(r, "Aircraft_ID") == aircraft["Aircraft_ID"]);
                            _store.Save(_store[t]);
                        }
                        _store["Aircraft"].Rows.Remove(aircraft);
                        _store.Save(_store["Aircraft"]);
                        return "true";
                    }
                case "setAircraftTransfer":
                    {
                        Dictionary<string, string> aircraft = Aircraft(prms["pAircraftId"]);
                        Dictionary<string, string> client = _store["Client"].Rows.FirstOrDefault(r => Get(r, "Client_ID") == prms["pNewClientId"]);
                        if (aircraft == null || client == null) return "false";
                        // Expiring the subscriptions drops the old client's users' links to the aircraft.
                        if (prms["pExpireSubscription"] == "true")
                        {
                            HashSet<string> users = new HashSet<string>(_store["Subscription"].Rows.Where(r => Get(r, "Client_ID") == aircraft["Client_ID"]).Select(r => Get(r, "Subscription_ID")));
                            _store["SubscriptionAircraft"].Rows.RemoveAll(r => Get(r, "Aircraft_ID") == aircraft["Aircraft_ID"] && users.Contains(Get(r, "Subscription_ID")));
                            _store.Save(_store["SubscriptionAircraft"]);
                        }
                        aircraft["Client_ID"] = client["Client_ID"];
                        aircraft["Client"] = Get(client, "Name");
                        _store.Save(_store["Aircraft"]);
                        return "true";
                    }
            }
            throw new InvalidOperationException("no function " + name);
        }

        // The aircraft's rows of a table dated (in the column) within the request's period.
        List<Dictionary<string, string>> Dated(string table, Dictionary<string, string> aircraft, string column, Dictionary<string, string> prms)
        {
            return Select(_store[table], new List<string> { "Aircraft_ID=#" + Get(aircraft, "Aircraft_ID"), column + ">pStartDate", column + "<pEndDate" }, prms);
        }

        // Minutes from one stored time of a row to a later one (0 unless both are set).
        static double Minutes(Dictionary<string, string> row, string from, string to)
        {
            DateTime a, b;
            return DateTime.TryParse(Get(row, from), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out a)
                && DateTime.TryParse(Get(row, to), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out b) && a.Year > 1900 && b > a ? Math.Round((b - a).TotalMinutes) : 0;
        }

        static double Number(string value)
        {
            double d;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        // Delivers a stored mail (queueEmail: to pEmail, subject and body from its type and fields) to DORDAVIA_SMTP's server.
        static void Send(Dictionary<string, string> mail)
        {
            string server = Environment.GetEnvironmentVariable("DORDAVIA_SMTP");
            if (string.IsNullOrEmpty(server)) throw new InvalidOperationException("no SMTP server (DORDAVIA_SMTP)");
            string from = Get(mail, "From"), notice = "notifications@dordavia.example";
            using (MailMessage m = new MailMessage { From = from.Contains("@") ? new MailAddress(from) : new MailAddress(notice, from == "" ? "DordaVia" : from) })
            {
                foreach (string to in (Get(mail, "Recipients") + ";" + Get(mail, "Email")).Split(';', ',').Where(a => a.Trim() != "")) m.To.Add(to.Trim());
                foreach (string cc in Get(mail, "CC").Split(';', ',').Where(a => a.Trim() != "")) m.CC.Add(cc.Trim());
                foreach (string bcc in Get(mail, "BCC").Split(';', ',').Where(a => a.Trim() != "")) m.Bcc.Add(bcc.Trim());
                m.Subject = mail.ContainsKey("Subject") ? Get(mail, "Subject") : "DordaVia " + Get(mail, "Type");
                m.Body = mail.ContainsKey("Body_Text") ? Get(mail, "Body_Text")
                    : string.Join("\r\n", Get(mail, "Parameters").Split('\n').Where(p => p.Contains("|")).Select(p => p.Substring(0, p.IndexOf('|')).Trim('$') + ": " + p.Substring(p.IndexOf('|') + 1)));
                MailPriority priority;
                if (Enum.TryParse(Get(mail, "Priority"), true, out priority)) m.Priority = priority;
                int colon = server.LastIndexOf(':');
                using (SmtpClient client = new SmtpClient(colon < 0 ? server : server.Substring(0, colon), colon < 0 ? 25 : int.Parse(server.Substring(colon + 1))))
                    client.Send(m);
            }
        }

        // The maker's own staff are the users of client 1 (or 0).
        static bool Maker(Dictionary<string, string> subscription)
        {
            return subscription != null && (Get(subscription, "Client_ID") == "1" || Get(subscription, "Client_ID") == "0");
        }

        Dictionary<string, string> Aircraft(string id)
        {
            return _store["Aircraft"].Rows.FirstOrDefault(r => Get(r, "Aircraft_ID") == id);
        }

        // Hands the rows of a table from one aircraft to another, optionally restarting them on a date.
        void Move(string tableName, Dictionary<string, string> from, Dictionary<string, string> to, string dateColumn, string date)
        {
            Table table = _store[tableName];
            foreach (Dictionary<string, string> r in table.Rows.Where(r => Get(r, "Aircraft_ID") == from["Aircraft_ID"]))
            {
                r["Aircraft_ID"] = to["Aircraft_ID"];
                if (dateColumn != null) r[dateColumn] = date;
            }
            _store.Save(table);
        }

        string Setting(string column)
        {
            Table t = _store["Setting"];
            return t.Rows.Count > 0 && t.Rows[0].ContainsKey(column) ? t.Rows[0][column] : "";
        }
    }
}
