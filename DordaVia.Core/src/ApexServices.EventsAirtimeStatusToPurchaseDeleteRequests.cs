/*
 * Declares the completion events of ApexServices, a client that gets its SOAP-over-HTTP transport,
 * message serialization and endpoint handling from SoapHttpClientProtocol. The class is partial,
 * so these events merge with any other ApexServices part in the same assembly into one type. Each
 * member is a field-like event with its own delegate type. Callers attach handlers with += and
 * detach them with -=. An event with no handler attached holds null, so a listener is wired
 * separately for each operation and never catches another event's notifications.
 */
namespace DordaVia {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event, the field stays null until the first += and returns to null once
        /// the last handler is removed. Code that raises it must first copy it to a local and then
        /// null-check that copy, or a concurrent -= can leave a null reference between the check
        /// and the call.
        /// </summary>
        public event getAirtimeStatusCompletedEventHandler getAirtimeStatusCompleted;
        
        /// <summary>
        /// When SoapHttpClientProtocol.InvokeAsync is used, its completion callback is posted
        /// through the SynchronizationContext captured when the call began. An event raised from
        /// such a callback therefore runs its handlers on that context, such as a UI thread, rather
        /// than on a thread-pool thread.
        /// </summary>
        public event getClientAircraftsCompletedEventHandler getClientAircraftsCompleted;
        
        public event getClientContactsCompletedEventHandler getClientContactsCompleted;
        
        public event setClientContactCompletedEventHandler setClientContactCompleted;
        
        public event getSubscriptionAircraftsCompletedEventHandler getSubscriptionAircraftsCompleted;
        
        public event setSubscriptionAircraftCompletedEventHandler setSubscriptionAircraftCompleted;
        
        public event getAircraftSubscriptionsCompletedEventHandler getAircraftSubscriptionsCompleted;
        
        public event setAircraftSubscriptionCompletedEventHandler setAircraftSubscriptionCompleted;
        
        /// <summary>
        /// Handlers run one after another in the order they were attached. If one throws, the
        /// handlers attached after it do not run for that raise, and the exception reaches whatever
        /// code raised the event.
        /// </summary>
        public event getReportsCompletedEventHandler getReportsCompleted;
        
        public event setReportCompletedEventHandler setReportCompleted;
        
        public event delReportCompletedEventHandler delReportCompleted;
        
        public event getDailyReportCompletedEventHandler getDailyReportCompleted;
        
        public event rptAirtimeSummaryCompletedEventHandler rptAirtimeSummaryCompleted;
        
        public event rptAirtimeStatementCompletedEventHandler rptAirtimeStatementCompleted;
        
        public event rptAirtimePurchaseSummaryCompletedEventHandler rptAirtimePurchaseSummaryCompleted;
        
        public event rptLicensePurchaseSummaryCompletedEventHandler rptLicensePurchaseSummaryCompleted;
        
        public event rptAlertCompletedEventHandler rptAlertCompleted;
        
        public event rptFullAirtimeSummaryCompletedEventHandler rptFullAirtimeSummaryCompleted;
        
        public event rptFleetCompletedEventHandler rptFleetCompleted;
        
        public event rptAirtimeUnpaidCompletedEventHandler rptAirtimeUnpaidCompleted;
        
        public event rptInactiveAircraftCompletedEventHandler rptInactiveAircraftCompleted;
        
        public event rptLicensesUnpaidCompletedEventHandler rptLicensesUnpaidCompleted;
        
        /// <summary>
        /// Attaching the same handler twice adds two entries, so one raise calls it twice. Removing
        /// it once leaves one copy attached.
        /// </summary>
        public event getObserversCompletedEventHandler getObserversCompleted;
        
        public event getRemainingMessagesCompletedEventHandler getRemainingMessagesCompleted;
        
        public event addObserverCompletedEventHandler addObserverCompleted;
        
        public event delObserverCompletedEventHandler delObserverCompleted;
        
        public event getHiddenAircraftCompletedEventHandler getHiddenAircraftCompleted;
        
        public event requestAircraftAccessCompletedEventHandler requestAircraftAccessCompleted;
        
        public event getFactorySettingsCompletedEventHandler getFactorySettingsCompleted;
        
        public event getAircraftConfigurationCompletedEventHandler getAircraftConfigurationCompleted;
        
        public event setAircraftConfigurationCompletedEventHandler setAircraftConfigurationCompleted;
        
        public event setReportingIntervalCompletedEventHandler setReportingIntervalCompleted;
        
        public event setMobileIntervalCompletedEventHandler setMobileIntervalCompleted;
        
        public event setMobileTakeoffCompletedEventHandler setMobileTakeoffCompleted;
        
        public event pollAircraftCompletedEventHandler pollAircraftCompleted;
        
        /// <summary>
        /// A -= with a handler that is not attached does nothing and throws nothing. With
        /// duplicates, it removes the last matching entry added.
        /// </summary>
        public event maintClientNewCompletedEventHandler maintClientNewCompleted;
        
        public event fetchClientBillingCompletedEventHandler fetchClientBillingCompleted;
        
        public event maintClientBillingCompletedEventHandler maintClientBillingCompleted;
        
        public event maintClientBillingNewCompletedEventHandler maintClientBillingNewCompleted;
        
        public event fetchAircraftTypesCompletedEventHandler fetchAircraftTypesCompleted;
        
        public event maintAircraftTypeCompletedEventHandler maintAircraftTypeCompleted;
        
        public event maintAircraftTypeNewCompletedEventHandler maintAircraftTypeNewCompleted;
        
        public event fetchAircraftSingleCompletedEventHandler fetchAircraftSingleCompleted;
        
        public event fetchAircraftSingleNewCompletedEventHandler fetchAircraftSingleNewCompleted;
        
        public event fetchAircraftsCompletedEventHandler fetchAircraftsCompleted;
        
        public event fetchAircraftsNewCompletedEventHandler fetchAircraftsNewCompleted;
        
        public event maintAircraftCompletedEventHandler maintAircraftCompleted;
        
        public event maintAircraftNewCompletedEventHandler maintAircraftNewCompleted;
        
        public event maintAircraftNewestCompletedEventHandler maintAircraftNewestCompleted;
        
        public event maintAircraftActivateCompletedEventHandler maintAircraftActivateCompleted;
        
        /// <summary>
        /// Every attached handler keeps its target object reachable for as long as this proxy
        /// instance lives. Subscribers that outlive their use should detach, or a long-lived proxy
        /// keeps them in memory.
        /// </summary>
        public event eraseAircraftCompletedEventHandler eraseAircraftCompleted;
        
        public event fetchAircraftNotificationsCompletedEventHandler fetchAircraftNotificationsCompleted;
        
        public event fetchAircraftNotificationsNewCompletedEventHandler fetchAircraftNotificationsNewCompleted;
        
        public event fetchAircraftNotificationCompletedEventHandler fetchAircraftNotificationCompleted;
        
        public event maintAircraftNotificationCompletedEventHandler maintAircraftNotificationCompleted;
        
        public event fetchAircraftNotificationsNewestCompletedEventHandler fetchAircraftNotificationsNewestCompleted;
        
        public event maintAircraftNotificationsNewestCompletedEventHandler maintAircraftNotificationsNewestCompleted;
        
        public event fetchAircraftPackagesCompletedEventHandler fetchAircraftPackagesCompleted;
        
        public event fetchAircraftPackagesClientCompletedEventHandler fetchAircraftPackagesClientCompleted;
        
        public event maintAircraftPackageCompletedEventHandler maintAircraftPackageCompleted;
        
        public event fetchAircraftLicensesCompletedEventHandler fetchAircraftLicensesCompleted;
        
        public event fetchAircraftLicensesAllCompletedEventHandler fetchAircraftLicensesAllCompleted;
        
        public event fetchAircraftLicensesClientCompletedEventHandler fetchAircraftLicensesClientCompleted;
        
        public event maintAircraftLicenseCompletedEventHandler maintAircraftLicenseCompleted;
        
        public event maintAircraftLicenseFleetCompletedEventHandler maintAircraftLicenseFleetCompleted;
        
        public event fetchLicensePricesCompletedEventHandler fetchLicensePricesCompleted;
        
        public event fetchAircraftContractCompletedEventHandler fetchAircraftContractCompleted;
        
        public event maintAircraftContractCompletedEventHandler maintAircraftContractCompleted;
        
        public event fetchAircraftDowntimeAllCompletedEventHandler fetchAircraftDowntimeAllCompleted;
        
        public event fetchAircraftDowntimeCompletedEventHandler fetchAircraftDowntimeCompleted;
        
        public event maintAircraftDowntimeCompletedEventHandler maintAircraftDowntimeCompleted;
        
        public event eraseAircraftDowntimeCompletedEventHandler eraseAircraftDowntimeCompleted;
        
        /// <summary>
        /// Like every event above, this one is bound to one proxy instance. Handlers attached to
        /// one ApexServices object are not seen by another, so a fresh instance starts with no
        /// subscribers.
        /// </summary>
        public event fetchPurchaseDeleteRequestsCompletedEventHandler fetchPurchaseDeleteRequestsCompleted;
    }
}
