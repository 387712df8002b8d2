namespace DordaVia
{
    // In memory only: Clean after load, New on create; HasChanges means != Clean.
    public enum eState
    {
        Clean, New, Dirty, Delete, Persisting, Actioned, Active,
        NewItem = New, NewRecord = New, NEW = New, stateNew = New, Created = New, Added = New, Inserted = New, FirstTime = New, A = New, BaseNewRecord = New,
        Deleted = Delete, Rejected = Delete, Removed = Delete, REMOVED = Delete, Dead = Delete, D = Delete,
        Modified = Dirty, Changed = Dirty, Updated = Dirty, Edited = Dirty, Unsaved = Dirty,
        UNCHANGED = Clean, NoChange = Clean, None = Clean, Empty = Clean
    }

    // FunctionId of the security functions: bit (n-1) of the subscription's 30-bit words, 1..180.
    public enum eSecurity
    {
        ViewAircraft = 1, SendMessage, ViewFlightHistory, ViewRealTimeMaps, ViewRecordedMaps, RunReport, AircraftTracking, ViewMessageHistory, PollAircraft, AddFlightSchedule,
        EditFlightSchedule, DeleteFlightSchedule, ViewAirtimeReports, ViewLicenseReports, AddLocation, EditLocation, StartFlightSchedule, CloseFlightSchedule, EditNotifications, ViewReports,
        ScheduleReport, ViewGeofences, LinkGeofence, EditReport, ResetPassword, AddUser, EditUser, DeleteUser, EditClient, EditAircraft,
        ClientAdministrator, ConfigureHardware, DeleteLocation, DeleteReport, RequestPurchaseReversal, AdminMaintenance, CrewReportedTimes, AircraftAircraftAssociateSave, AircraftVesselAssociateSave, EditSalesChannel,
        DispatchFuelLog, FlightScheduleManage, ClientMaintenanceAllClients, AddAircraft, fcnActivateHardware, AircraftEditSubscriptions, DeleteAircraft, AdminAccount, TimeImport, ScheduledRouteEdit,
        ScheduledRouteView, ScheduledRouteDelete, BriefPrinting, VesselTrack, ManualSetExpiration, RemoteClient, ShipTracking, AircraftDowntime, eSecEditAircraftDowntime, AllowVesselUserAccess,
        DeleteVessel, MODIFY_ACARS_TYPES, DeleteGeofence, SATELLITE_MAPS, CustomiseDisplay, RepAirtimeSumm, RepFlightSumm, RepFltPlanSched, RepFltCompSched, RepFltSunTimes,
        RepActFlightSumm, RepFlightDet, RepInactAct, RepActPlanSched, RepActCompSched, RepActSunTimes, RepAirtimeStatm, RepDetailStatment, RepLicencePurchaseSumm, RepDailyServSumm,
        eSecAccountIsModLead, eSecDordaViaCoreAdmin, eSecShowMarketingContracts, eSecSubscriptionRead, eSecMissionSchedulingAccess, eSecScheduleActualDeparture, eSecScheduleActualArrival, eSecProcessIndigoOneData, eSecTransactionHistoryTab, eSecShowMessageWarning,
        VesselList, AddManualPosition, fcnViewVesselSubscriber, EditVessels, UnlockLegacyAircraft, SubscriptionAccessControl, AddClient, BillingDetails, Suspend, esEditWebsitePayment,
        esReverseWebsiteFullPayment, esReverseWebsitePartialPayment, esEditAirtimeLicenseSubscriptions, IgnoreDateRangeConstraints, GeofenceSettings, Report_Create, FlightScheduleSave, ClientMaintenanceAircraftPermissions, FleetWeatherTracking, ClientMaintenanceAccessLevels,
        FlightBriefingAnyClient, LoadSubscriptionsAcrossClients, ClientMaintenanceClientGroupPermissions, UsageStats, ManageKeepouts, ClientSubscription, Demo, eSecEditAFF, eSecViewSystemDebug, eSecShowTabAvailabilityMonitoring,
        eSecSettingsVehicleSub, eSecAircraftTypeMaintenance, eSecDisplaySlideshow, eSecDisplayGoogleEarth, eSecShowTabFlights, eSecReportClientSummary, eSecReportUnpaidAirtime, eSecReportUnpaidLicenses, eSecDordaViaReverseImport, eSecDordaViaReversePendingImport,
        eSecImportTrackTracker, eSecShowQuarantine, eSecTransferAircraftSchedule, eSecSwapoutHistory, eSecStandardOperatingProcedures, eSecDisplayObserver, eSecDisplayHidden, eSecTrackingProfilePriority, esFullAdministrator, BusinessAdmin,
        eSecCommSubMaintenance, OverridePositionUpdate, fcnViewUsers,
        AircraftList = ViewAircraft, Messaging = SendMessage, MessageCenter = SendMessage, AircraftFlights = ViewFlightHistory, FlightList = ViewFlightHistory,
        Map = ViewRealTimeMaps, eSecShowTabMap = ViewRealTimeMaps, AircraftRouteTrack = ViewRecordedMaps, Report_View = ViewReports, Reports = ViewReports, eReports = ViewReports, eSecReportCenter = ViewReports,
        AircraftTrack = AircraftTracking, Track = AircraftTracking, FleetTracking = AircraftTracking, AircraftMessages = ViewMessageHistory, MessageList = ViewMessageHistory,
        Poll = PollAircraft, eSecShowPoll = PollAircraft, eSecScheduleAdd = AddFlightSchedule, FlightScheduleEntry = AddFlightSchedule,
        eSecScheduleEdit = EditFlightSchedule, EditSchedule = EditFlightSchedule, CAEditFlightSchedules = EditFlightSchedule, MaintainSchedules = EditFlightSchedule,
        FlightScheduleDelete = DeleteFlightSchedule, eSecScheduleDelete = DeleteFlightSchedule, Airtime = ViewAirtimeReports, eSecShowAirtime = ViewAirtimeReports, eSecShowLicenses = ViewLicenseReports,
        Add_New_Locations = AddLocation, MANAGE_LOCATIONS = EditLocation, Logon_to_Locations_Maintenance = EditLocation, eSecLocationMaintenance = EditLocation,
        FlightScheduleStart = StartFlightSchedule, FlightScheduleClose = CloseFlightSchedule,
        ConfigureAircraftNotification = EditNotifications, eSecNotificationsMaintenance = EditNotifications, Alerts = EditNotifications, CAAlerts = EditNotifications,
        ScheduledReports = ScheduleReport, Geofence = ViewGeofences, U = LinkGeofence, Report_Edit = EditReport, ClientMaintenanceResetPasswords = ResetPassword,
        MANAGE_CLIENTS = EditClient, eSecClientMaintenance = EditClient, fcnEditAircraft = EditAircraft, AIRCRAFT_MAINT = EditAircraft, AircraftMaintenance = EditAircraft, eSecAircraftMaintenance = EditAircraft,
        ConfigureIT = ConfigureHardware, Configure = ConfigureHardware, fcnEditHardwareService = ConfigureHardware, AccessEquipmentConfig = ConfigureHardware,
        Delete_Locations = DeleteLocation, Report_Delete = DeleteReport, Maintenance = AdminMaintenance, Administration = AdminMaintenance, Admin = AdminMaintenance,
        MaintainTimes = CrewReportedTimes, AircraftAircraftAssociate = AircraftAircraftAssociateSave, VesselAircraftAssociate = AircraftVesselAssociateSave,
        fcnCreateSalesChannel = EditSalesChannel, MaintainDistributionChannel = EditSalesChannel,
        SystemAdministrator = eSecDordaViaCoreAdmin, SuperUser = eSecDordaViaCoreAdmin, MasterFuel = DispatchFuelLog, FlightSchedule = FlightScheduleManage,
        fcnAddAircraft = AddAircraft, EditNewAircraft = AddAircraft, AllowActivate = fcnActivateHardware, Subscriptions_Association_of_Aircraft_to_Subscription = AircraftEditSubscriptions,
        eSecScheduledRoutes = ScheduledRouteEdit, ViewVesselMap = VesselTrack, eSecViewAircraftDowntime = AircraftDowntime, securityMapsAdd = SATELLITE_MAPS, eSecEditMapTypes = SATELLITE_MAPS,
        fcnViewSubscriptions = eSecSubscriptionRead, General_ViewOtherSubscriptions = eSecSubscriptionRead,
        EditManualDepartureTime = eSecScheduleActualDeparture, EditManualArrivalTime = eSecScheduleActualArrival, ProcessIndigoOne = eSecProcessIndigoOneData, MessageWarningList = eSecShowMessageWarning,
        ViewVessels = VesselList, EditNewVessel = EditVessels, VesselMaintenance = EditVessels, eSecVesselMaintenance = EditVessels,
        Subscriptions_Association_of_Staff_to_Subscription = SubscriptionAccessControl, ehView_Contract_Finance = BillingDetails, eSecWorldWideWebPaymentReconcile = esEditWebsitePayment,
        eSecDisplayAdvanceGeofence = GeofenceSettings, eSecShowClientGroup = ClientMaintenanceClientGroupPermissions, ViewUser = fcnViewUsers
    }

    public enum eSecurityProfile { IndigoTrack, Observer, GeneralFlightFollowing, AdvancedFlightFollowing, RegionalAdministrator, ClientAdministrator, ODLSUser, Captain }

    // License_Type(_ID) in the database and XML.
    public enum eLicenseType
    {
        Unlicensed, Lite, Standard, Professional, Enterprise, EnterprisePlusFlightOps, FlightFollowing, ThirdParty, AFF,
        FleetNotifications, License3, Firebird, FlightFollowingAndBilling, Unlimited, Meteorology,
        None = Unlicensed, PROFESSIONAL = Professional, ProProfessional = Professional, Flight = FlightFollowing, FlightOps = EnterprisePlusFlightOps, FlightOpsSuite = EnterprisePlusFlightOps
    }

    // Shown as ToString().Substring(1). Each name group is laid out so that Mono's name lookup
    // (a binary search over the values in declaration order) returns the e-prefixed name.
    public enum eDatabaseMode
    {
        StandAlone = 0, Standalone = 0, eStandAlone = 0,
        Workstation = 1, eWorkstation = 1, WorkStation = 1, WorkstationMode = 1,
        SharedServer = 2, eSharedServer = 2, DedicatedServer = 3, eDedicatedServer = 3, Server = 3,
        eStandAloneLegacy, eWorkstationLegacy, JetPool, SQLPool, OleDb, ThinClient, Development, MS_SQL_2000, Archive, SQLLocal, SQLDirect, MySQL, Remote,
        StandaloneLocal, WorkstationLocal, StandAloneOracle = eStandAloneLegacy, WorkstationOracle = eWorkstationLegacy
    }

    public enum eFlightScheduleStatus
    {
        Planned, InFlight, Underway, Arrived, Closed, ClosedManual, Cancelled, None, OffFri,
        // The service stores only the statuses ConvertFlightScheduleStatus names; an entered departure or arrival is one of them, a leg not yet flown ('P') the scheduled or pending one.
        Flying = InFlight, Departed = InFlight, Completed = Arrived, NotDeparted = Planned, Pending = Planned, Scheduled = Planned, New = Planned
    }

    public enum eWaypointStatus { Planned, Proposed, Forecast, Enroute, NextLeg, Arrived, Missed, Cancelled, OffFri }

    public enum eAircraftLookup
    {
        AircraftID, Registration, UnitID, MapRegistration, Callsign, DisplayRegistration, DemoRegistration,
        AircraftId = AircraftID, ByID = AircraftID, ByAircraftId = AircraftID, Id = AircraftID, REGISTRATION = Registration, Call_Sign = MapRegistration,
        RegistrationAircraftType = Registration, mapRef = MapRegistration
    }

    // Digital_Pin20..27_Type; values run 0..N-1 because the combo index is the value.
    public enum eDigitalInput
    {
        NotConnected, BayDoorOpen, DoorOpen, EngineOn, LandingGearUp, SprayOpen, WeightOnWheels, FlapsExtended, BambiBucketEmpty,
        EngineOn_1, EngineOn_2, EngineOn_3, EngineOn_4, APUOn, SilentAlarm, MainGearboxPressure, LHHydraulicPressure, RHHydraulicPressure
    }

    public enum eAnalogInput { NotConnected }

    public enum eFalconReportingInterval { Off, Seconds10, Seconds20, Seconds30, Minutes1, Minutes2, Minutes3, Minutes4, Minutes5, Minutes6, Minutes10, Minutes12, Minutes15, Minutes20, Minutes30 }

    public enum eFalconCruiseSpeed
    {
        Speed100kts, Speed105kts, Speed110kts, Speed115kts, Speed120kts, Speed125kts, Speed130kts, Speed135kts, Speed140kts, Speed145kts, Speed150kts, Speed155kts, Speed160kts,
        Speed165kts, Speed170kts, Speed175kts, Speed180kts, Speed185kts, Speed190kts, Speed195kts, Speed200kts, Speed205kts, Speed210kts, Speed215kts, Speed220kts, Speed225kts,
        Speed230kts, Speed235kts, Speed240kts, Speed245kts, Speed250kts, Speed255kts, Speed260kts, Speed265kts, Speed270kts, Speed275kts, Speed280kts, Speed285kts, Speed290kts,
        Speed295kts, Speed300kts, Speed305kts, Speed310kts, Speed315kts, Speed320kts, Speed325kts, Speed330kts, Speed335kts, Speed340kts, Speed345kts, Speed350kts, Speed355kts,
        Speed360kts, Speed365kts, Speed370kts, Speed375kts, Speed380kts, Speed385kts, Speed390kts, Speed395kts, Speed400kts, Speed405kts, Speed410kts, Speed415kts
    }

    public enum eFalconAltitudeDeviation { NoChange, Change200, Change500, Change1000, Change1500, Change2000, Change2500, Change3000 }

    public enum eFalconTextLimit { Unlimited, Max100, Max250, Max500, Max750, Max1000, Max2500, Max5000 }

    // The device's 4-bit block speed code (5..80 kts) and 6-bit takeoff speed code (20..335 kts), in steps of 5 kts.
    public enum eFalconBlockSpeed { Speed5kts = 0, Speed80kts = 15 }

    public enum eFalconTakeoffSpeed { Speed20kts = 0, Speed335kts = 63 }

    // The device's 6-bit cruise altitude code.
    public enum eFalconAltitude { Ground = 0 }

    public enum eFalconMessageTypeToMobile { PositionRequest, Request }

    public enum eSatelliteService { InmarsatD2, InmarsatD2Extended, InmarsatIDP }

    public enum eTextScrollSpeed { Slow, Medium, Fast, ScrollSpeed06 }

    public enum eMessageCategory { Other, System, Aircraft, CrewPax, General, Medical, Operational }

    public enum eTimezoneRef { UTC, Preference, Origin, Destination, Zulu = UTC }

    public enum eFlightState
    {
        None, InFlight, InFlightOverdue, InFlightFar, OnGround, ActiveOverdue,
        Active = InFlight, Grounded = OnGround
    }

    public enum eAircraftFlightState { NotAvailable, Departed, OverDue }

    public enum eUpgradeOption { Current, Available, Beta, Forced, required = Forced, suggested = Available }

    public enum eReconSearchType
    {
        Client, Aircraft, DateRange, InvoiceNumber, TransactionReference, PaymentReference, DateOfPurchase, Inactive, Outstanding,
        PurchaseDate = DateOfPurchase, InactiveRecons = Inactive, OutstandingRecons = Outstanding
    }

    public enum eContractFileType { CSP, ContractReference, RegCert, AirCert, AirInsurance, ThirdPartyInsurance, WorkerInsurance, RegClearance, AOC, ELT, Radio, Noise }

    public enum eFileType { Contract }

    public enum eSplashStatus { Testing, Success, Failed }

    public enum eProduct { prodApexAircraftSA, prodGlobalTrackAircraftSA, prodAFWAircraftSA, prodAFIAircraftSA }

    public enum eAircraftType { Aircraft, Vessel = 4 }

    public enum eCenterMode { Fixed, NoCenter }

    public static class sGeneric
    {
        public enum eFleetList { Route, Previous, DalraRo }
        public enum eThirdPartyList { DalraRo }
    }
}
