/*
 * Declares ApexServices, a SOAP client proxy that inherits its HTTP transport and XML message
 * handling from SoapHttpClientProtocol. The constructor sets a default endpoint in Url, which the
 * base class uses as the target unless a caller assigns another value. The rest of the class
 * declares one completion event per remote operation, each typed by its own delegate, so callers
 * subscribe separately to each operation they care about. The events share no state with each
 * other beyond the proxy instance that holds them.
 */
namespace DordaVia {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Setting Url here makes a freshly constructed proxy usable without further configuration.
        /// To reach a different host, assign Url after construction and before sending requests,
        /// because the base class reads it at request time.
        /// </summary>
        public ApexServices() {
            this.Url = "http://dev0.rendara.example/ws/webservices.asmx";
        }
        
        /// <summary>
        /// This is a field-like event. It holds null until a handler is attached, and code outside
        /// the class can only add or remove handlers with += and -=; it can never raise or clear
        /// the event.
        /// </summary>
        public event pollAircraftBackupCompletedEventHandler pollAircraftBackupCompleted;
        
        /// <summary>
        /// The geofence events from here to delGeofenceAircraftCompleted are independent of each
        /// other. A handler attached to getGeofencesCompleted is not called for
        /// setGeofenceCompleted, so attach a handler to each event that is needed.
        /// </summary>
        public event getGeofencesCompletedEventHandler getGeofencesCompleted;
        
        public event setGeofenceCompletedEventHandler setGeofenceCompleted;
        
        public event delGeofenceCompletedEventHandler delGeofenceCompleted;
        
        public event getGeofenceAircraftsCompletedEventHandler getGeofenceAircraftsCompleted;
        
        public event setGeofenceAircraftCompletedEventHandler setGeofenceAircraftCompleted;
        
        public event delGeofenceAircraftCompletedEventHandler delGeofenceAircraftCompleted;
        
        public event getFirmwareCompletedEventHandler getFirmwareCompleted;
        
        public event getFirmwareFileCompletedEventHandler getFirmwareFileCompleted;
        
        /// <summary>
        /// Attaching the same handler twice makes it run twice each time the event is raised.
        /// Removing a handler that was never attached is silently ignored, so an unbalanced -=
        /// raises no error.
        /// </summary>
        public event setAircraftSwapoutCompletedEventHandler setAircraftSwapoutCompleted;
        
        public event setAircraftSwapoutNewCompletedEventHandler setAircraftSwapoutNewCompleted;
        
        public event setAircraftTransferCompletedEventHandler setAircraftTransferCompleted;
        
        public event getCountriesCompletedEventHandler getCountriesCompleted;
        
        public event getSecurityFunctionsCompletedEventHandler getSecurityFunctionsCompleted;
        
        public event directAircraftsCompletedEventHandler directAircraftsCompleted;
        
        public event directAircraftCompletedEventHandler directAircraftCompleted;
        
        /// <summary>
        /// Each position variant has its own delegate type. One method can serve several of these
        /// events only if its signature matches each delegate.
        /// </summary>
        public event directAircraftPositionsCompletedEventHandler directAircraftPositionsCompleted;
        
        public event directAircraftPositionsNewCompletedEventHandler directAircraftPositionsNewCompleted;
        
        public event directAircraftPositionNearestCompletedEventHandler directAircraftPositionNearestCompleted;
        
        public event directAircraftPositionsFlightCompletedEventHandler directAircraftPositionsFlightCompleted;
        
        public event directAircraftPositionsOpenCompletedEventHandler directAircraftPositionsOpenCompleted;
        
        public event directAircraftMessageCompletedEventHandler directAircraftMessageCompleted;
        
        public event directAircraftMessagesAllCompletedEventHandler directAircraftMessagesAllCompleted;
        
        public event directAircraftMessagesCompletedEventHandler directAircraftMessagesCompleted;
        
        public event directAircraftMessagesRecentCompletedEventHandler directAircraftMessagesRecentCompleted;
        
        public event directAlertsCompletedEventHandler directAlertsCompleted;
        
        public event directAlertsOpenCompletedEventHandler directAlertsOpenCompleted;
        
        public event directAlertsDateCompletedEventHandler directAlertsDateCompleted;
        
        public event directFlightsCompletedEventHandler directFlightsCompleted;
        
        public event directFlightSchedulesCompletedEventHandler directFlightSchedulesCompleted;
        
        public event directFlightSchedulesAircraftCompletedEventHandler directFlightSchedulesAircraftCompleted;
        
        public event directFlightScheduleItemsClientDateCompletedEventHandler directFlightScheduleItemsClientDateCompleted;
        
        public event directFlightScheduleItemsClientPeriodCompletedEventHandler directFlightScheduleItemsClientPeriodCompleted;
        
        public event directKnownLocationCompletedEventHandler directKnownLocationCompleted;
        
        public event directKnownLocationsPositionCompletedEventHandler directKnownLocationsPositionCompleted;
        
        public event directKnownLocationsCompletedEventHandler directKnownLocationsCompleted;
        
        public event directMapCompletedEventHandler directMapCompleted;
        
        public event directMapFileCompletedEventHandler directMapFileCompleted;
        
        public event directMapZoomInCompletedEventHandler directMapZoomInCompleted;
        
        public event directMapZoomOutCompletedEventHandler directMapZoomOutCompleted;
        
        public event directPurchasesOpenCompletedEventHandler directPurchasesOpenCompleted;
        
        /// <summary>
        /// Nine separate completion events follow, from Client through Inactive, one for each
        /// search key. A handler must be attached to the specific event that matches the search
        /// being run; it does not see completions of the other eight.
        /// </summary>
        public event directPaymentReconSearchClientCompletedEventHandler directPaymentReconSearchClientCompleted;
        
        public event directPaymentReconSearchAircraftCompletedEventHandler directPaymentReconSearchAircraftCompleted;
        
        public event directPaymentReconSearchDateCompletedEventHandler directPaymentReconSearchDateCompleted;
        
        public event directPaymentReconSearchDateRangeCompletedEventHandler directPaymentReconSearchDateRangeCompleted;
        
        public event directPaymentReconSearchInvoiceCompletedEventHandler directPaymentReconSearchInvoiceCompleted;
        
        public event directPaymentReconSearchTxnRefCompletedEventHandler directPaymentReconSearchTxnRefCompleted;
        
        public event directPaymentReconSearchPmtRefCompletedEventHandler directPaymentReconSearchPmtRefCompleted;
        
        public event directPaymentReconSearchOutstandingCompletedEventHandler directPaymentReconSearchOutstandingCompleted;
        
        public event directPaymentReconSearchInactiveCompletedEventHandler directPaymentReconSearchInactiveCompleted;
        
        public event directClientAirtimeCompletedEventHandler directClientAirtimeCompleted;
        
        public event directAircraftLicenseCompletedEventHandler directAircraftLicenseCompleted;
        
        public event directClientFixedLicenseCompletedEventHandler directClientFixedLicenseCompleted;
        
        public event directAircraftIridiumPackageSearchCompletedEventHandler directAircraftIridiumPackageSearchCompleted;
        
        public event directTroubleshootCompletedEventHandler directTroubleshootCompleted;
        
        public event maintAircraftTransferNewCompletedEventHandler maintAircraftTransferNewCompleted;
        
        public event fetchCountriesCompletedEventHandler fetchCountriesCompleted;
        
        public event fetchDistributionChannelsCompletedEventHandler fetchDistributionChannelsCompleted;
        
        public event fetchSecurityFunctionUsersCompletedEventHandler fetchSecurityFunctionUsersCompleted;
        
        public event fetchSecurityFunctionsCompletedEventHandler fetchSecurityFunctionsCompleted;
        
        public event fetchSecurityProfilesCompletedEventHandler fetchSecurityProfilesCompleted;
        
        /// <summary>
        /// The proxy keeps a reference to every attached handler for as long as it stays attached.
        /// That keeps subscriber objects alive as long as the proxy lives, so detach with -= when a
        /// subscriber is discarded.
        /// </summary>
        public event maintSecurityProfileCompletedEventHandler maintSecurityProfileCompleted;
        
        public event maintSecurityProfileNewCompletedEventHandler maintSecurityProfileNewCompleted;
        
        public event getCloudsCompletedEventHandler getCloudsCompleted;
        
        public event getCloudDateCompletedEventHandler getCloudDateCompleted;
        
        /// <summary>
        /// getMETARsCompleted and getMETARCompleted are distinct events with distinct delegate
        /// types. A handler written for one cannot be attached to the other unless the signatures
        /// happen to match.
        /// </summary>
        public event getMETARsCompletedEventHandler getMETARsCompleted;
        
        public event getMETARCompletedEventHandler getMETARCompleted;
        
        public event setAlertCompletedEventHandler setAlertCompleted;
        
        public event getSQLUpdatesCompletedEventHandler getSQLUpdatesCompleted;
        
        public event getSubscriptionCompletedEventHandler getSubscriptionCompleted;
        
        public event getSubscriptionsCompletedEventHandler getSubscriptionsCompleted;
        
        public event getSubscriptionsClientCompletedEventHandler getSubscriptionsClientCompleted;
        
        /// <summary>
        /// The usual multicast rules apply here as well: when several handlers are attached, they
        /// run in the order they were added, and an exception thrown by one stops the handlers
        /// after it from running.
        /// </summary>
        public event refreshSubscriptionCompletedEventHandler refreshSubscriptionCompleted;
    }
}
