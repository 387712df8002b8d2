/*
 * Declares, on the SOAP client class ApexServices, one public event per operation name, each typed
 * by its own delegate named after that operation. Because the class is partial, code in other
 * parts of ApexServices shares these events and can raise them. Callers attach handlers with += on
 * a particular instance, so subscriptions belong to that client object and are not shared between
 * instances. No event here has any handler until one is added.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DordaVia
{
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Each event here is field-like, so C# backs it with a private delegate field that stays
        /// null until a handler is added, and any code that raises it has to check for null first.
        /// </summary>
        public event pingAircraftBackupCompletedEventHandler pingAircraftBackupCompleted;

        /// <summary>
        /// The New variant is a separate event with its own delegate type, so a handler on
        /// pingAircraftBackupCompleted is not called through pingAircraftBackupNewCompleted; the
        /// same holds for every other New pair in this class.
        /// </summary>
        public event pingAircraftBackupNewCompletedEventHandler pingAircraftBackupNewCompleted;

        /// <summary>
        /// The fetch, fetch-XML, maint and erase geofence events are all distinct, and the
        /// Aircraft-suffixed geofence events below are separate from the plain geofence ones.
        /// </summary>
        public event fetchGeofencesCompletedEventHandler fetchGeofencesCompleted;

        public event fetchGeofenceXMLCompletedEventHandler fetchGeofenceXMLCompleted;

        public event maintGeofenceCompletedEventHandler maintGeofenceCompleted;

        public event eraseGeofenceCompletedEventHandler eraseGeofenceCompleted;

        public event fetchGeofenceAircraftsCompletedEventHandler fetchGeofenceAircraftsCompleted;

        public event maintGeofenceAircraftCompletedEventHandler maintGeofenceAircraftCompleted;

        public event eraseGeofenceAircraftCompletedEventHandler eraseGeofenceAircraftCompleted;

        /// <summary>
        /// The firmware and Falcon firmware events are separate, and each File or Files event is
        /// distinct from its list counterpart.
        /// </summary>
        public event fetchFirmwareCompletedEventHandler fetchFirmwareCompleted;

        public event fetchFirmwareFileCompletedEventHandler fetchFirmwareFileCompleted;

        public event fetchFalconFirmwareCompletedEventHandler fetchFalconFirmwareCompleted;

        public event fetchFalconFirmwareFilesCompletedEventHandler fetchFalconFirmwareFilesCompleted;

        public event maintAircraftSwapoutCompletedEventHandler maintAircraftSwapoutCompleted;

        public event maintAircraftTransferCompletedEventHandler maintAircraftTransferCompleted;

        /// <summary>
        /// SendEmailCompleted starts with a capital letter, unlike its neighbours, and subscribers
        /// must use this exact spelling because C# names are case-sensitive.
        /// </summary>
        public event SendEmailCompletedEventHandler SendEmailCompleted;

        public event getAircraftCompletedEventHandler getAircraftCompleted;

        public event getAlertsCompletedEventHandler getAlertsCompleted;

        public event testServiceCompletedEventHandler testServiceCompleted;

        public event currentVersionCompletedEventHandler currentVersionCompleted;

        public event currentCrewVersionCompletedEventHandler currentCrewVersionCompleted;

        public event loadBalanceWeightingCompletedEventHandler loadBalanceWeightingCompleted;

        public event testLogonCompletedEventHandler testLogonCompleted;

        /// <summary>
        /// The queueEmail events are separate from SendEmailCompleted, so a handler on one of them
        /// receives nothing raised through the others.
        /// </summary>
        public event queueEmailCompletedEventHandler queueEmailCompleted;

        public event queueEmailNewCompletedEventHandler queueEmailNewCompleted;

        public event reportErrorCompletedEventHandler reportErrorCompleted;

        public event reportErrorNewCompletedEventHandler reportErrorNewCompleted;

        /// <summary>
        /// Unlike most events here, this one and the two flightPMINotice events each stand alone,
        /// with no New variant.
        /// </summary>
        public event dalraRoUpdateNoticeCompletedEventHandler dalraRoUpdateNoticeCompleted;

        public event flightPMINoticeCompletedEventHandler flightPMINoticeCompleted;

        public event flightPMINoticeDeleteCompletedEventHandler flightPMINoticeDeleteCompleted;

        public event fetchCloudsCompletedEventHandler fetchCloudsCompleted;

        public event fetchCloudDateCompletedEventHandler fetchCloudDateCompleted;

        public event fetchWeatherMETARCompletedEventHandler fetchWeatherMETARCompleted;

        public event fetchMETARsCompletedEventHandler fetchMETARsCompleted;

        public event fetchMETARCompletedEventHandler fetchMETARCompleted;

        /// <summary>
        /// The preference events come in fetch, fetch-by-logon and maint forms, each with its own
        /// delegate type.
        /// </summary>
        public event fetchPreferencesCompletedEventHandler fetchPreferencesCompleted;

        public event fetchPreferenceLogonCompletedEventHandler fetchPreferenceLogonCompleted;

        public event maintPreferenceCompletedEventHandler maintPreferenceCompleted;

        public event fetchAircraftWatchCompletedEventHandler fetchAircraftWatchCompleted;

        public event fetchAircraftWatchNotifyCompletedEventHandler fetchAircraftWatchNotifyCompleted;

        public event maintAircraftWatchCompletedEventHandler maintAircraftWatchCompleted;

        public event fetchAlertsCompletedEventHandler fetchAlertsCompleted;

        public event fetchAlertsNewCompletedEventHandler fetchAlertsNewCompleted;

        public event maintAlertCompletedEventHandler maintAlertCompleted;

        public event maintAlertNewCompletedEventHandler maintAlertNewCompleted;

        /// <summary>
        /// fetchSQLUpdatesCompleted has no maint or erase counterpart among these events.
        /// </summary>
        public event fetchSQLUpdatesCompletedEventHandler fetchSQLUpdatesCompleted;

        public event fetchSubscriptionCompletedEventHandler fetchSubscriptionCompleted;

        public event fetchSubscriptionsCompletedEventHandler fetchSubscriptionsCompleted;

        public event fetchSubscriptionsNewCompletedEventHandler fetchSubscriptionsNewCompleted;

        public event fetchSubscriptionsClientCompletedEventHandler fetchSubscriptionsClientCompleted;

        public event reloadSubscriptionCompletedEventHandler reloadSubscriptionCompleted;

        public event reloadSubscriptionNewCompletedEventHandler reloadSubscriptionNewCompleted;

        /// <summary>
        /// maintLoggedOnEncrypted and maintLoggedOff have no New variant, unlike the subscription
        /// maint events around them.
        /// </summary>
        public event maintLoggedOnEncryptedCompletedEventHandler maintLoggedOnEncryptedCompleted;

        public event maintLoggedOffCompletedEventHandler maintLoggedOffCompleted;

        public event maintSubscriptionCompletedEventHandler maintSubscriptionCompleted;

        public event maintSubscriptionNewCompletedEventHandler maintSubscriptionNewCompleted;

        public event maintSubscriptionPasswordCompletedEventHandler maintSubscriptionPasswordCompleted;

        public event eraseSubscriptionCompletedEventHandler eraseSubscriptionCompleted;

        /// <summary>
        /// Each aircraft event covers only its own name, so a handler for fetchAircraftCompleted
        /// receives nothing from the registration, position or log data events.
        /// </summary>
        public event fetchAircraftCompletedEventHandler fetchAircraftCompleted;

        public event fetchAircraftRegistrationCompletedEventHandler fetchAircraftRegistrationCompleted;

        public event fetchAircraftRegistrationNewCompletedEventHandler fetchAircraftRegistrationNewCompleted;

        public event fetchAircraftPositionsCompletedEventHandler fetchAircraftPositionsCompleted;

        public event fetchAircraftPositionsFleetCompletedEventHandler fetchAircraftPositionsFleetCompleted;

        public event eraseAircraftPositionCompletedEventHandler eraseAircraftPositionCompleted;

        public event maintAircraftPositionCreateCompletedEventHandler maintAircraftPositionCreateCompleted;

        public event maintAircraftPositionCompletedEventHandler maintAircraftPositionCompleted;

        public event fetchAircraftPositionReportedCompletedEventHandler fetchAircraftPositionReportedCompleted;

        public event maintAircraftPositionReportedCompletedEventHandler maintAircraftPositionReportedCompleted;

        public event eraseAircraftPositionReportedCompletedEventHandler eraseAircraftPositionReportedCompleted;

        /// <summary>
        /// The log data events are split by Flight and Date, and each needs its own subscription.
        /// </summary>
        public event fetchAircraftLogDataFlightCompletedEventHandler fetchAircraftLogDataFlightCompleted;

        public event fetchAircraftLogDataDateCompletedEventHandler fetchAircraftLogDataDateCompleted;

        public event fetchAircraftMessagesCompletedEventHandler fetchAircraftMessagesCompleted;

        /// <summary>
        /// When several handlers are attached to one event, the multicast delegate calls them in
        /// the order they were added, and an exception thrown by one stops the later handlers from
        /// running.
        /// </summary>
        public event maintAircraftMessageCompletedEventHandler maintAircraftMessageCompleted;
    }
}
