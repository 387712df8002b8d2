/*
 * Declares the completion events that let callers of the ApexServices SOAP client learn that a
 * service operation has finished. The class is partial, so these events merge with the other
 * ApexServices declarations into one type. Its base, SoapHttpClientProtocol, supplies the HTTP
 * transport and SOAP serialization. Each event has its own delegate type, so a caller subscribes
 * only to the operations it cares about, and each event stays null until a handler is added.
 */
namespace DordaVia {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is a field-like event, so C# makes add and remove safe to call from several
        /// threads. Its backing delegate is null while no handler is attached, so any code that
        /// raises it must check for null first. Handlers run in the order they were added, and one
        /// that throws stops those after it from running.
        /// </summary>
        public event fetchPurchaseCompletedEventHandler fetchPurchaseCompleted;
        
        /// <summary>
        /// Adding the same handler twice makes it run twice per completion. A single removal takes
        /// off only the most recently added copy, and removing a handler that was never added does
        /// nothing.
        /// </summary>
        public event maintPurchaseRequestDeleteCompletedEventHandler maintPurchaseRequestDeleteCompleted;
        
        public event maintPurchaseDeleteCompletedEventHandler maintPurchaseDeleteCompleted;
        
        /// <summary>
        /// The client keeps a reference to every subscribed handler and its target object, so a
        /// subscriber stays reachable for as long as the client does unless it unsubscribes.
        /// </summary>
        public event fetchAircraftDBCompletedEventHandler fetchAircraftDBCompleted;
        
        /// <summary>
        /// This is a separate member from fetchAircraftDBCompleted, so a handler attached to one is
        /// not called when the other operation completes.
        /// </summary>
        public event fetchAircraftDBResetCompletedEventHandler fetchAircraftDBResetCompleted;
        
        public event maintAircraftDBCompletedEventHandler maintAircraftDBCompleted;
        
        /// <summary>
        /// The airtime fetch events are independent. Code that waits for several of these
        /// operations needs one subscription per event and must track for itself which results have
        /// arrived.
        /// </summary>
        public event fetchAirtimeCompletedEventHandler fetchAirtimeCompleted;
        
        public event fetchAirtimeAllCompletedEventHandler fetchAirtimeAllCompleted;
        
        public event fetchAirtimeClientCompletedEventHandler fetchAirtimeClientCompleted;
        
        public event startAirtimeCompletedEventHandler startAirtimeCompleted;
        
        public event fetchAirtimeStatusCompletedEventHandler fetchAirtimeStatusCompleted;
        
        /// <summary>
        /// This event is distinct from fetchAirtimeStatusCompleted and has its own delegate type.
        /// Moving a caller from one to the other means changing both the subscription and the
        /// delegate type the handler is wrapped in.
        /// </summary>
        public event fetchAirtimeStatusNewCompletedEventHandler fetchAirtimeStatusNewCompleted;
        
        public event fetchClientAircraftsCompletedEventHandler fetchClientAircraftsCompleted;
        
        public event fetchClientContactsCompletedEventHandler fetchClientContactsCompleted;
        
        public event maintClientContactCompletedEventHandler maintClientContactCompleted;
        
        public event fetchClientGroupsCompletedEventHandler fetchClientGroupsCompleted;
        
        public event maintClientGroupCompletedEventHandler maintClientGroupCompleted;
        
        public event maintClientGroupNewCompletedEventHandler maintClientGroupNewCompleted;
        
        /// <summary>
        /// The file events for listing, single file and contents are separate. A caller that chains
        /// these operations has to subscribe to each step's event before starting that step.
        /// </summary>
        public event fetchClientFilesCompletedEventHandler fetchClientFilesCompleted;
        
        public event fetchClientFileCompletedEventHandler fetchClientFileCompleted;
        
        public event fetchClientFileContentsCompletedEventHandler fetchClientFileContentsCompleted;
        
        public event maintClientFileCompletedEventHandler maintClientFileCompleted;
        
        public event maintClientFileNewCompletedEventHandler maintClientFileNewCompleted;
        
        public event maintClientFileContentsCompletedEventHandler maintClientFileContentsCompleted;
        
        public event eraseClientFileCompletedEventHandler eraseClientFileCompleted;
        
        public event fetchSubscriptionAircraftsCompletedEventHandler fetchSubscriptionAircraftsCompleted;
        
        public event maintSubscriptionAircraftCompletedEventHandler maintSubscriptionAircraftCompleted;
        
        public event fetchAircraftSubscriptionsCompletedEventHandler fetchAircraftSubscriptionsCompleted;
        
        public event maintAircraftSubscriptionCompletedEventHandler maintAircraftSubscriptionCompleted;
        
        public event fetchReportsCompletedEventHandler fetchReportsCompleted;
        
        public event maintReportCompletedEventHandler maintReportCompleted;
        
        public event eraseReportCompletedEventHandler eraseReportCompleted;
        
        /// <summary>
        /// Every report operation has its own event, so one handler method can serve several
        /// reports only if its parameters fit each of their delegate types.
        /// </summary>
        public event fetchDailyReportCompletedEventHandler fetchDailyReportCompleted;
        
        public event reportDailyFlightCompletedEventHandler reportDailyFlightCompleted;
        
        public event reportDailyFlightClientCompletedEventHandler reportDailyFlightClientCompleted;
        
        public event reportAirtimeSummaryCompletedEventHandler reportAirtimeSummaryCompleted;
        
        public event reportAircraftAirtimeCompletedEventHandler reportAircraftAirtimeCompleted;
        
        public event reportDailyServiceStatementCompletedEventHandler reportDailyServiceStatementCompleted;
        
        public event reportAirtimeStatementCompletedEventHandler reportAirtimeStatementCompleted;
        
        public event reportAirtimeItemizedCompletedEventHandler reportAirtimeItemizedCompleted;
        
        public event reportAirtimePurchaseSummaryCompletedEventHandler reportAirtimePurchaseSummaryCompleted;
        
        public event reportLicensePurchaseSummaryCompletedEventHandler reportLicensePurchaseSummaryCompleted;
        
        public event reportAlertCompletedEventHandler reportAlertCompleted;
        
        public event reportFullAirtimeSummaryCompletedEventHandler reportFullAirtimeSummaryCompleted;
        
        public event reportFleetCompletedEventHandler reportFleetCompleted;
        
        public event reportAirtimeUnpaidCompletedEventHandler reportAirtimeUnpaidCompleted;
        
        public event reportInactiveAircraftCompletedEventHandler reportInactiveAircraftCompleted;
        
        public event reportPlannedScheduleAircraftPeriodCompletedEventHandler reportPlannedScheduleAircraftPeriodCompleted;
        
        public event reportPlannedScheduleAircraftDateCompletedEventHandler reportPlannedScheduleAircraftDateCompleted;
        
        public event reportPlannedSchedulePeriodCompletedEventHandler reportPlannedSchedulePeriodCompleted;
        
        public event reportPlannedScheduleDateCompletedEventHandler reportPlannedScheduleDateCompleted;
        
        public event reportLicensesUnpaidCompletedEventHandler reportLicensesUnpaidCompleted;
        
        /// <summary>
        /// A handler attached after an operation has already reported completion is not called for
        /// that completion, so subscribe before starting the operation.
        /// </summary>
        public event fetchObserversCompletedEventHandler fetchObserversCompleted;
        
        public event fetchRemainingMessagesCompletedEventHandler fetchRemainingMessagesCompleted;
        
        public event fetchRemainingMessagesAllCompletedEventHandler fetchRemainingMessagesAllCompleted;
        
        public event insertObserverCompletedEventHandler insertObserverCompleted;
        
        public event eraseObserverCompletedEventHandler eraseObserverCompleted;
        
        public event fetchHiddenAircraftCompletedEventHandler fetchHiddenAircraftCompleted;
        
        public event fetchHiddenAircraftNewCompletedEventHandler fetchHiddenAircraftNewCompleted;
        
        public event demandAircraftAccessCompletedEventHandler demandAircraftAccessCompleted;
        
        /// <summary>
        /// The configuration events, plain, Falcon and Falcon New, are three unrelated members, and
        /// a handler on one never sees the results of the others.
        /// </summary>
        public event fetchFactorySettingsCompletedEventHandler fetchFactorySettingsCompleted;
        
        public event fetchAircraftConfigurationCompletedEventHandler fetchAircraftConfigurationCompleted;
        
        public event maintAircraftConfigurationCompletedEventHandler maintAircraftConfigurationCompleted;
        
        public event fetchAircraftConfigurationFalconCompletedEventHandler fetchAircraftConfigurationFalconCompleted;
        
        public event maintAircraftConfigurationFalconCompletedEventHandler maintAircraftConfigurationFalconCompleted;
        
        public event maintAircraftConfigurationFalconNewCompletedEventHandler maintAircraftConfigurationFalconNewCompleted;
        
        public event fetchAircraftMarkerCompletedEventHandler fetchAircraftMarkerCompleted;
        
        public event maintAircraftMarkerCompletedEventHandler maintAircraftMarkerCompleted;
        
        public event maintReportingIntervalCompletedEventHandler maintReportingIntervalCompleted;
        
        public event maintMobileIntervalCompletedEventHandler maintMobileIntervalCompleted;
        
        public event maintMobileTakeoffCompletedEventHandler maintMobileTakeoffCompleted;
        
        /// <summary>
        /// The pingAircraft events follow the same rules as the rest: nothing happens for a
        /// finished ping unless a handler was attached beforehand. Both ping variants must be
        /// subscribed separately.
        /// </summary>
        public event pingAircraftCompletedEventHandler pingAircraftCompleted;
        
        public event pingAircraftNewCompletedEventHandler pingAircraftNewCompleted;
    }
}
