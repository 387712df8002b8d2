namespace DordaVia {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApexServicesSoap", Namespace="http://www.rendara.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback pollAircraftBackupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGeofencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGeofenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback delGeofenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGeofenceAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGeofenceAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback delGeofenceAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmwareFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftSwapoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftSwapoutNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSecurityFunctionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftPositionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftPositionsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftPositionNearestOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftPositionsFlightOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftPositionsOpenOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftMessagesAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftMessagesRecentOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAlertsOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAlertsOpenOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAlertsDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback directFlightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback directFlightSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback directFlightSchedulesAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback directFlightScheduleItemsClientDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback directFlightScheduleItemsClientPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback directKnownLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback directKnownLocationsPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback directKnownLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback directMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback directMapFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback directMapZoomInOperationCompleted;
        
        private System.Threading.SendOrPostCallback directMapZoomOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPurchasesOpenOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchDateRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchTxnRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchPmtRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchOutstandingOperationCompleted;
        
        private System.Threading.SendOrPostCallback directPaymentReconSearchInactiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback directClientAirtimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback directClientFixedLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback directAircraftIridiumPackageSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback directTroubleshootOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftTransferNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchDistributionChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSecurityFunctionUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSecurityFunctionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSecurityProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintSecurityProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintSecurityProfileNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCloudsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCloudDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMETARsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMETAROperationCompleted;
        
        private System.Threading.SendOrPostCallback setAlertOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSQLUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubscriptionsClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback refreshSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLoggedOnEncryptedOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLoggedOffOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSubscriptionPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback delSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback dsAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftPositionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback delAircraftPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftPositionCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftLogDataFlightOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftLogDataDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback delMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMessageMainOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMessageBackupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFlightFoliosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFlightFoliosAircraftDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFlightFoliosRAWOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFlightFolioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFlightQuarantineAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFlightQuarantineOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFlightFolioRegenerateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFlightFolioReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFlightSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFlightScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFlightScheduleNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFlightScheduleNewLatestOperationCompleted;
        
        private System.Threading.SendOrPostCallback delFlightScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScheduleRoutesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setScheduledRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback delScheduledRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScheduleRouteLegsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setScheduledRouteLegOperationCompleted;
        
        private System.Threading.SendOrPostCallback delScheduledRouteLegOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMapTilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setMapTileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMapTileImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMapArchiveSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKnownLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setKnownLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setKnownLocationNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientBillingOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClientBillingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftSingleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftActivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback delAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftLicensesAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftLicenseFleetOperationCompleted;

        
        private System.Threading.SendOrPostCallback getLicensePricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPurchaseDeleteRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPurchaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPurchaseRequestDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPurchaseDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftDBResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAirtimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAirtimeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback activateAirtimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback activateAirtimeNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAirtimeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClientContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubscriptionAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSubscriptionAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback delReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDailyReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptAirtimeSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptAirtimeStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptAirtimePurchaseSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptLicensePurchaseSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptAlertOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptFullAirtimeSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptFleetOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptAirtimeUnpaidOperationCompleted;
        
        private System.Threading.SendOrPostCallback rptInactiveAircraftOperationCompleted;

        private System.Threading.SendOrPostCallback rptLicensesUnpaidOperationCompleted;

        private System.Threading.SendOrPostCallback getObserversOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRemainingMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addObserverOperationCompleted;
        
        private System.Threading.SendOrPostCallback delObserverOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHiddenAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback requestAircraftAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFactorySettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAircraftConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAircraftConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReportingIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback setMobileIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback setMobileTakeoffOperationCompleted;
        
        private System.Threading.SendOrPostCallback pollAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientBillingOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientBillingOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientBillingNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftTypeNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftSingleOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftSingleNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftNewestOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftActivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftNotificationsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftNotificationsNewestOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftNotificationsNewestOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftPackagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftPackagesClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftPackageOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftLicensesAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftLicensesClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftLicenseFleetOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchLicensePricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftContractOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftContractOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftDowntimeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftDowntimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftDowntimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseAircraftDowntimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchPurchaseDeleteRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchPurchaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintPurchaseRequestDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintPurchaseDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftDBResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAirtimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAirtimeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAirtimeClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback startAirtimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAirtimeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAirtimeStatusNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientGroupNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientFileContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientFileNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientFileContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseClientFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSubscriptionAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintSubscriptionAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchDailyReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportDailyFlightOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportDailyFlightClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportAirtimeSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportAircraftAirtimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportDailyServiceStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportAirtimeStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportAirtimeItemizedOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportAirtimePurchaseSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportLicensePurchaseSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportAlertOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportFullAirtimeSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportFleetOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportAirtimeUnpaidOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportInactiveAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportPlannedScheduleAircraftPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportPlannedScheduleAircraftDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportPlannedSchedulePeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportPlannedScheduleDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportLicensesUnpaidOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchObserversOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchRemainingMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchRemainingMessagesAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertObserverOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseObserverOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchHiddenAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchHiddenAircraftNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback demandAircraftAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFactorySettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftConfigurationFalconOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftConfigurationFalconOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftConfigurationFalconNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftMarkerOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftMarkerOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintReportingIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintMobileIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintMobileTakeoffOperationCompleted;
        
        private System.Threading.SendOrPostCallback pingAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback pingAircraftNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback pingAircraftBackupOperationCompleted;
        
        private System.Threading.SendOrPostCallback pingAircraftBackupNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchGeofencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchGeofenceXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintGeofenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseGeofenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchGeofenceAircraftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintGeofenceAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseGeofenceAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFirmwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFirmwareFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFalconFirmwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFalconFirmwareFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftSwapoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailOperationCompleted;

        
        private System.Threading.SendOrPostCallback getAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlertsOperationCompleted;
        
        private System.Threading.SendOrPostCallback testServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback currentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback currentCrewVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback loadBalanceWeightingOperationCompleted;
        
        private System.Threading.SendOrPostCallback testLogonOperationCompleted;

        private System.Threading.SendOrPostCallback queueEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback queueEmailNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback reportErrorNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback dalraRoUpdateNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback flightPMINoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback flightPMINoticeDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchCloudsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchCloudDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchWeatherMETAROperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchMETARsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchMETAROperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchPreferenceLogonOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintPreferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftWatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftWatchNotifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftWatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAlertsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAlertsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAlertOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAlertNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSQLUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSubscriptionsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchSubscriptionsClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadSubscriptionNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintLoggedOnEncryptedOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintLoggedOffOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintSubscriptionNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintSubscriptionPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftRegistrationNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftPositionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftPositionsFleetOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseAircraftPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftPositionCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftPositionReportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftPositionReportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseAircraftPositionReportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftLogDataFlightOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftLogDataDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchAircraftMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintAircraftMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback transmitMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback transmitMessageMainOperationCompleted;
        
        private System.Threading.SendOrPostCallback transmitMessageBackupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFalconMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFalconMessageNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveFalconMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightFoliosOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightFoliosNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightFoliosExternalOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightFoliosAircraftDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightFoliosRAWOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightFolioOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightFolioNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightQuarantineAircraftOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightQuarantineOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightFolioRebuildOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightFolioReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightSchedulesNewestOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightSchedulesNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightScheduleNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightScheduleNewestOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseFlightScheduleNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseFlightScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchFlightScheduleWaypointOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintFlightScheduleWaypointOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseFlightScheduleWaypointOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchScheduleRoutesOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintScheduledRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseScheduledRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchScheduleRouteLegsOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintScheduledRouteLegOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseScheduledRouteLegOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchMapTilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintMapTileOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchMapTileImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchMapArchiveSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchKnownLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchKnownLocationsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchKnownLocationsNewestOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintKnownLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintKnownLocationNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintKnownLocationNewestOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchKnownLocationFuelProvidersOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintKnownLocationFuelProviderOperationCompleted;
        
        private System.Threading.SendOrPostCallback eraseKnownLocationFuelProviderOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback maintClientOperationCompleted;
        
        private pollAircraftBackupCompletedEventHandler pollAircraftBackupCompletedHandler;

        private getGeofencesCompletedEventHandler getGeofencesCompletedHandler;

        private setGeofenceCompletedEventHandler setGeofenceCompletedHandler;

        private delGeofenceCompletedEventHandler delGeofenceCompletedHandler;

        private getGeofenceAircraftsCompletedEventHandler getGeofenceAircraftsCompletedHandler;

        private setGeofenceAircraftCompletedEventHandler setGeofenceAircraftCompletedHandler;

        private delGeofenceAircraftCompletedEventHandler delGeofenceAircraftCompletedHandler;

        private getFirmwareCompletedEventHandler getFirmwareCompletedHandler;

        private getFirmwareFileCompletedEventHandler getFirmwareFileCompletedHandler;

        private setAircraftSwapoutCompletedEventHandler setAircraftSwapoutCompletedHandler;

        private setAircraftSwapoutNewCompletedEventHandler setAircraftSwapoutNewCompletedHandler;

        private setAircraftTransferCompletedEventHandler setAircraftTransferCompletedHandler;

        private getCountriesCompletedEventHandler getCountriesCompletedHandler;

        private getSecurityFunctionsCompletedEventHandler getSecurityFunctionsCompletedHandler;

        private directAircraftsCompletedEventHandler directAircraftsCompletedHandler;

        private directAircraftCompletedEventHandler directAircraftCompletedHandler;

        private directAircraftPositionsCompletedEventHandler directAircraftPositionsCompletedHandler;

        private directAircraftPositionsNewCompletedEventHandler directAircraftPositionsNewCompletedHandler;

        private directAircraftPositionNearestCompletedEventHandler directAircraftPositionNearestCompletedHandler;

        private directAircraftPositionsFlightCompletedEventHandler directAircraftPositionsFlightCompletedHandler;

        private directAircraftPositionsOpenCompletedEventHandler directAircraftPositionsOpenCompletedHandler;

        private directAircraftMessageCompletedEventHandler directAircraftMessageCompletedHandler;
        
        private directAircraftMessagesAllCompletedEventHandler directAircraftMessagesAllCompletedHandler;
        
        private directAircraftMessagesCompletedEventHandler directAircraftMessagesCompletedHandler;
        
        private directAircraftMessagesRecentCompletedEventHandler directAircraftMessagesRecentCompletedHandler;
        
        private directAlertsCompletedEventHandler directAlertsCompletedHandler;
        
        private directAlertsOpenCompletedEventHandler directAlertsOpenCompletedHandler;
        
        private directAlertsDateCompletedEventHandler directAlertsDateCompletedHandler;
        
        private directFlightsCompletedEventHandler directFlightsCompletedHandler;
        
        private directFlightSchedulesCompletedEventHandler directFlightSchedulesCompletedHandler;
        
        private directFlightSchedulesAircraftCompletedEventHandler directFlightSchedulesAircraftCompletedHandler;
        
        private directFlightScheduleItemsClientDateCompletedEventHandler directFlightScheduleItemsClientDateCompletedHandler;
        
        private directFlightScheduleItemsClientPeriodCompletedEventHandler directFlightScheduleItemsClientPeriodCompletedHandler;
        
        private directKnownLocationCompletedEventHandler directKnownLocationCompletedHandler;
        
        private directKnownLocationsPositionCompletedEventHandler directKnownLocationsPositionCompletedHandler;
        
        private directKnownLocationsCompletedEventHandler directKnownLocationsCompletedHandler;
        
        private directMapCompletedEventHandler directMapCompletedHandler;
        
        private directMapFileCompletedEventHandler directMapFileCompletedHandler;
        
        private directMapZoomInCompletedEventHandler directMapZoomInCompletedHandler;
        
        private directMapZoomOutCompletedEventHandler directMapZoomOutCompletedHandler;
        
        private directPurchasesOpenCompletedEventHandler directPurchasesOpenCompletedHandler;

        private directPaymentReconSearchClientCompletedEventHandler directPaymentReconSearchClientCompletedHandler;

        private directPaymentReconSearchAircraftCompletedEventHandler directPaymentReconSearchAircraftCompletedHandler;

        private directPaymentReconSearchDateCompletedEventHandler directPaymentReconSearchDateCompletedHandler;

        private directPaymentReconSearchDateRangeCompletedEventHandler directPaymentReconSearchDateRangeCompletedHandler;

        private directPaymentReconSearchInvoiceCompletedEventHandler directPaymentReconSearchInvoiceCompletedHandler;

        private directPaymentReconSearchTxnRefCompletedEventHandler directPaymentReconSearchTxnRefCompletedHandler;

        private directPaymentReconSearchPmtRefCompletedEventHandler directPaymentReconSearchPmtRefCompletedHandler;

        private directPaymentReconSearchOutstandingCompletedEventHandler directPaymentReconSearchOutstandingCompletedHandler;

        private directPaymentReconSearchInactiveCompletedEventHandler directPaymentReconSearchInactiveCompletedHandler;

        private directClientAirtimeCompletedEventHandler directClientAirtimeCompletedHandler;

        private directAircraftLicenseCompletedEventHandler directAircraftLicenseCompletedHandler;
        
        private directClientFixedLicenseCompletedEventHandler directClientFixedLicenseCompletedHandler;
        
        private directAircraftIridiumPackageSearchCompletedEventHandler directAircraftIridiumPackageSearchCompletedHandler;
        
        private directTroubleshootCompletedEventHandler directTroubleshootCompletedHandler;
        
        private maintAircraftTransferNewCompletedEventHandler maintAircraftTransferNewCompletedHandler;
        
        private fetchCountriesCompletedEventHandler fetchCountriesCompletedHandler;
        
        private fetchDistributionChannelsCompletedEventHandler fetchDistributionChannelsCompletedHandler;
        
        private fetchSecurityFunctionUsersCompletedEventHandler fetchSecurityFunctionUsersCompletedHandler;
        
        private fetchSecurityFunctionsCompletedEventHandler fetchSecurityFunctionsCompletedHandler;
        
        private fetchSecurityProfilesCompletedEventHandler fetchSecurityProfilesCompletedHandler;
        
        private maintSecurityProfileCompletedEventHandler maintSecurityProfileCompletedHandler;
        
        private maintSecurityProfileNewCompletedEventHandler maintSecurityProfileNewCompletedHandler;
        
        private getCloudsCompletedEventHandler getCloudsCompletedHandler;
        
        private getCloudDateCompletedEventHandler getCloudDateCompletedHandler;
        
        private getMETARsCompletedEventHandler getMETARsCompletedHandler;
        
        private getMETARCompletedEventHandler getMETARCompletedHandler;
        
        private setAlertCompletedEventHandler setAlertCompletedHandler;
        
        private getSQLUpdatesCompletedEventHandler getSQLUpdatesCompletedHandler;

        private getSubscriptionCompletedEventHandler getSubscriptionCompletedHandler;

        private getSubscriptionsCompletedEventHandler getSubscriptionsCompletedHandler;

        private getSubscriptionsClientCompletedEventHandler getSubscriptionsClientCompletedHandler;

        private refreshSubscriptionCompletedEventHandler refreshSubscriptionCompletedHandler;

        private setLoggedOnEncryptedCompletedEventHandler setLoggedOnEncryptedCompletedHandler;

        private setLoggedOffCompletedEventHandler setLoggedOffCompletedHandler;

        private setSubscriptionCompletedEventHandler setSubscriptionCompletedHandler;

        private setSubscriptionPasswordCompletedEventHandler setSubscriptionPasswordCompletedHandler;

        private delSubscriptionCompletedEventHandler delSubscriptionCompletedHandler;

        private dsAircraftCompletedEventHandler dsAircraftCompletedHandler;

        private getAircraftPositionsCompletedEventHandler getAircraftPositionsCompletedHandler;

        private delAircraftPositionCompletedEventHandler delAircraftPositionCompletedHandler;

        private setAircraftPositionCreateCompletedEventHandler setAircraftPositionCreateCompletedHandler;

        private setAircraftPositionCompletedEventHandler setAircraftPositionCompletedHandler;

        private getAircraftLogDataFlightCompletedEventHandler getAircraftLogDataFlightCompletedHandler;

        private getAircraftLogDataDateCompletedEventHandler getAircraftLogDataDateCompletedHandler;

        private getAircraftMessagesCompletedEventHandler getAircraftMessagesCompletedHandler;

        private setAircraftMessageCompletedEventHandler setAircraftMessageCompletedHandler;

        private delMessageCompletedEventHandler delMessageCompletedHandler;

        private sendMessageMainCompletedEventHandler sendMessageMainCompletedHandler;

        private sendMessageBackupCompletedEventHandler sendMessageBackupCompletedHandler;

        private getFlightFoliosCompletedEventHandler getFlightFoliosCompletedHandler;
        
        private getFlightFoliosAircraftDateCompletedEventHandler getFlightFoliosAircraftDateCompletedHandler;

        private getFlightFoliosRAWCompletedEventHandler getFlightFoliosRAWCompletedHandler;

        private setFlightFolioCompletedEventHandler setFlightFolioCompletedHandler;

        private getFlightQuarantineAircraftCompletedEventHandler getFlightQuarantineAircraftCompletedHandler;

        private getFlightQuarantineCompletedEventHandler getFlightQuarantineCompletedHandler;

        private setFlightFolioRegenerateCompletedEventHandler setFlightFolioRegenerateCompletedHandler;

        private setFlightFolioReleaseCompletedEventHandler setFlightFolioReleaseCompletedHandler;

        private getFlightSchedulesCompletedEventHandler getFlightSchedulesCompletedHandler;

        private setFlightScheduleCompletedEventHandler setFlightScheduleCompletedHandler;

        private setFlightScheduleNewCompletedEventHandler setFlightScheduleNewCompletedHandler;

        private setFlightScheduleNewLatestCompletedEventHandler setFlightScheduleNewLatestCompletedHandler;

        private delFlightScheduleCompletedEventHandler delFlightScheduleCompletedHandler;

        private getScheduleRoutesCompletedEventHandler getScheduleRoutesCompletedHandler;

        private setScheduledRouteCompletedEventHandler setScheduledRouteCompletedHandler;

        private delScheduledRouteCompletedEventHandler delScheduledRouteCompletedHandler;

        private getScheduleRouteLegsCompletedEventHandler getScheduleRouteLegsCompletedHandler;

        private setScheduledRouteLegCompletedEventHandler setScheduledRouteLegCompletedHandler;

        private delScheduledRouteLegCompletedEventHandler delScheduledRouteLegCompletedHandler;

        private getMapTilesCompletedEventHandler getMapTilesCompletedHandler;

        private setMapTileCompletedEventHandler setMapTileCompletedHandler;

        private getMapTileImageCompletedEventHandler getMapTileImageCompletedHandler;

        private getMapArchiveSizeCompletedEventHandler getMapArchiveSizeCompletedHandler;

        private getKnownLocationsCompletedEventHandler getKnownLocationsCompletedHandler;

        private setKnownLocationCompletedEventHandler setKnownLocationCompletedHandler;

        private setKnownLocationNewCompletedEventHandler setKnownLocationNewCompletedHandler;

        private getClientsCompletedEventHandler getClientsCompletedHandler;

        private getClientCompletedEventHandler getClientCompletedHandler;

        private setClientCompletedEventHandler setClientCompletedHandler;

        private getClientBillingCompletedEventHandler getClientBillingCompletedHandler;

        private setClientBillingCompletedEventHandler setClientBillingCompletedHandler;

        private getAircraftTypesCompletedEventHandler getAircraftTypesCompletedHandler;

        private setAircraftTypeCompletedEventHandler setAircraftTypeCompletedHandler;

        private getAircraftSingleCompletedEventHandler getAircraftSingleCompletedHandler;

        private getAircraftsCompletedEventHandler getAircraftsCompletedHandler;

        private setAircraftCompletedEventHandler setAircraftCompletedHandler;

        private setAircraftActivateCompletedEventHandler setAircraftActivateCompletedHandler;

        private delAircraftCompletedEventHandler delAircraftCompletedHandler;

        private getAircraftNotificationsCompletedEventHandler getAircraftNotificationsCompletedHandler;

        private getAircraftNotificationCompletedEventHandler getAircraftNotificationCompletedHandler;

        private setAircraftNotificationCompletedEventHandler setAircraftNotificationCompletedHandler;

        private getAircraftLicensesCompletedEventHandler getAircraftLicensesCompletedHandler;

        private getAircraftLicensesAllCompletedEventHandler getAircraftLicensesAllCompletedHandler;

        private setAircraftLicenseCompletedEventHandler setAircraftLicenseCompletedHandler;

        private setAircraftLicenseFleetCompletedEventHandler setAircraftLicenseFleetCompletedHandler;


        private getLicensePricesCompletedEventHandler getLicensePricesCompletedHandler;

        private getPurchaseDeleteRequestsCompletedEventHandler getPurchaseDeleteRequestsCompletedHandler;

        private getPurchaseCompletedEventHandler getPurchaseCompletedHandler;

        private setPurchaseRequestDeleteCompletedEventHandler setPurchaseRequestDeleteCompletedHandler;

        private setPurchaseDeleteCompletedEventHandler setPurchaseDeleteCompletedHandler;

        private getAircraftDBCompletedEventHandler getAircraftDBCompletedHandler;

        private getAircraftDBResetCompletedEventHandler getAircraftDBResetCompletedHandler;

        private setAircraftDBCompletedEventHandler setAircraftDBCompletedHandler;

        private getAirtimeCompletedEventHandler getAirtimeCompletedHandler;

        private getAirtimeAllCompletedEventHandler getAirtimeAllCompletedHandler;

        private activateAirtimeCompletedEventHandler activateAirtimeCompletedHandler;

        private activateAirtimeNewCompletedEventHandler activateAirtimeNewCompletedHandler;

        private getAirtimeStatusCompletedEventHandler getAirtimeStatusCompletedHandler;

        private getClientAircraftsCompletedEventHandler getClientAircraftsCompletedHandler;

        private getClientContactsCompletedEventHandler getClientContactsCompletedHandler;

        private setClientContactCompletedEventHandler setClientContactCompletedHandler;

        private getSubscriptionAircraftsCompletedEventHandler getSubscriptionAircraftsCompletedHandler;

        private setSubscriptionAircraftCompletedEventHandler setSubscriptionAircraftCompletedHandler;

        private getAircraftSubscriptionsCompletedEventHandler getAircraftSubscriptionsCompletedHandler;

        private setAircraftSubscriptionCompletedEventHandler setAircraftSubscriptionCompletedHandler;

        private getReportsCompletedEventHandler getReportsCompletedHandler;

        private setReportCompletedEventHandler setReportCompletedHandler;

        private delReportCompletedEventHandler delReportCompletedHandler;

        private getDailyReportCompletedEventHandler getDailyReportCompletedHandler;

        private rptAirtimeSummaryCompletedEventHandler rptAirtimeSummaryCompletedHandler;

        private rptAirtimeStatementCompletedEventHandler rptAirtimeStatementCompletedHandler;

        private rptAirtimePurchaseSummaryCompletedEventHandler rptAirtimePurchaseSummaryCompletedHandler;

        private rptLicensePurchaseSummaryCompletedEventHandler rptLicensePurchaseSummaryCompletedHandler;

        private rptAlertCompletedEventHandler rptAlertCompletedHandler;

        private rptFullAirtimeSummaryCompletedEventHandler rptFullAirtimeSummaryCompletedHandler;

        private rptFleetCompletedEventHandler rptFleetCompletedHandler;

        private rptAirtimeUnpaidCompletedEventHandler rptAirtimeUnpaidCompletedHandler;

        private rptInactiveAircraftCompletedEventHandler rptInactiveAircraftCompletedHandler;

        private rptLicensesUnpaidCompletedEventHandler rptLicensesUnpaidCompletedHandler;

        private getObserversCompletedEventHandler getObserversCompletedHandler;
        
        private getRemainingMessagesCompletedEventHandler getRemainingMessagesCompletedHandler;
        
        private addObserverCompletedEventHandler addObserverCompletedHandler;
        
        private delObserverCompletedEventHandler delObserverCompletedHandler;
        
        private getHiddenAircraftCompletedEventHandler getHiddenAircraftCompletedHandler;
        
        private requestAircraftAccessCompletedEventHandler requestAircraftAccessCompletedHandler;
        
        private getFactorySettingsCompletedEventHandler getFactorySettingsCompletedHandler;
        
        private getAircraftConfigurationCompletedEventHandler getAircraftConfigurationCompletedHandler;
        
        private setAircraftConfigurationCompletedEventHandler setAircraftConfigurationCompletedHandler;
        
        private setReportingIntervalCompletedEventHandler setReportingIntervalCompletedHandler;
        
        private setMobileIntervalCompletedEventHandler setMobileIntervalCompletedHandler;
        
        private setMobileTakeoffCompletedEventHandler setMobileTakeoffCompletedHandler;
        
        private pollAircraftCompletedEventHandler pollAircraftCompletedHandler;
        
        private maintClientNewCompletedEventHandler maintClientNewCompletedHandler;
        
        private fetchClientBillingCompletedEventHandler fetchClientBillingCompletedHandler;
        
        private maintClientBillingCompletedEventHandler maintClientBillingCompletedHandler;
        
        private maintClientBillingNewCompletedEventHandler maintClientBillingNewCompletedHandler;
        
        private fetchAircraftTypesCompletedEventHandler fetchAircraftTypesCompletedHandler;
        
        private maintAircraftTypeCompletedEventHandler maintAircraftTypeCompletedHandler;
        
        private maintAircraftTypeNewCompletedEventHandler maintAircraftTypeNewCompletedHandler;
        
        private fetchAircraftSingleCompletedEventHandler fetchAircraftSingleCompletedHandler;
        
        private fetchAircraftSingleNewCompletedEventHandler fetchAircraftSingleNewCompletedHandler;
        
        private fetchAircraftsCompletedEventHandler fetchAircraftsCompletedHandler;
        
        private fetchAircraftsNewCompletedEventHandler fetchAircraftsNewCompletedHandler;
        
        private maintAircraftCompletedEventHandler maintAircraftCompletedHandler;
        
        private maintAircraftNewCompletedEventHandler maintAircraftNewCompletedHandler;
        
        private maintAircraftNewestCompletedEventHandler maintAircraftNewestCompletedHandler;
        
        private maintAircraftActivateCompletedEventHandler maintAircraftActivateCompletedHandler;
        
        private eraseAircraftCompletedEventHandler eraseAircraftCompletedHandler;
        
        private fetchAircraftNotificationsCompletedEventHandler fetchAircraftNotificationsCompletedHandler;
        
        private fetchAircraftNotificationsNewCompletedEventHandler fetchAircraftNotificationsNewCompletedHandler;
        
        private fetchAircraftNotificationCompletedEventHandler fetchAircraftNotificationCompletedHandler;
        
        private maintAircraftNotificationCompletedEventHandler maintAircraftNotificationCompletedHandler;
        
        private fetchAircraftNotificationsNewestCompletedEventHandler fetchAircraftNotificationsNewestCompletedHandler;
        
        private maintAircraftNotificationsNewestCompletedEventHandler maintAircraftNotificationsNewestCompletedHandler;
        
        private fetchAircraftPackagesCompletedEventHandler fetchAircraftPackagesCompletedHandler;
        
        private fetchAircraftPackagesClientCompletedEventHandler fetchAircraftPackagesClientCompletedHandler;
        
        private maintAircraftPackageCompletedEventHandler maintAircraftPackageCompletedHandler;
        
        private fetchAircraftLicensesCompletedEventHandler fetchAircraftLicensesCompletedHandler;
        
        private fetchAircraftLicensesAllCompletedEventHandler fetchAircraftLicensesAllCompletedHandler;
        
        private fetchAircraftLicensesClientCompletedEventHandler fetchAircraftLicensesClientCompletedHandler;
        
        private maintAircraftLicenseCompletedEventHandler maintAircraftLicenseCompletedHandler;
        
        private maintAircraftLicenseFleetCompletedEventHandler maintAircraftLicenseFleetCompletedHandler;

        private fetchLicensePricesCompletedEventHandler fetchLicensePricesCompletedHandler;
        
        private fetchAircraftContractCompletedEventHandler fetchAircraftContractCompletedHandler;
        
        private maintAircraftContractCompletedEventHandler maintAircraftContractCompletedHandler;
        
        private fetchAircraftDowntimeAllCompletedEventHandler fetchAircraftDowntimeAllCompletedHandler;
        
        private fetchAircraftDowntimeCompletedEventHandler fetchAircraftDowntimeCompletedHandler;
        
        private maintAircraftDowntimeCompletedEventHandler maintAircraftDowntimeCompletedHandler;
        
        private eraseAircraftDowntimeCompletedEventHandler eraseAircraftDowntimeCompletedHandler;
        
        private fetchPurchaseDeleteRequestsCompletedEventHandler fetchPurchaseDeleteRequestsCompletedHandler;
        
        private fetchPurchaseCompletedEventHandler fetchPurchaseCompletedHandler;
        
        private maintPurchaseRequestDeleteCompletedEventHandler maintPurchaseRequestDeleteCompletedHandler;
        
        private maintPurchaseDeleteCompletedEventHandler maintPurchaseDeleteCompletedHandler;
        
        private fetchAircraftDBCompletedEventHandler fetchAircraftDBCompletedHandler;
        
        private fetchAircraftDBResetCompletedEventHandler fetchAircraftDBResetCompletedHandler;
        
        private maintAircraftDBCompletedEventHandler maintAircraftDBCompletedHandler;
        
        private fetchAirtimeCompletedEventHandler fetchAirtimeCompletedHandler;
        
        private fetchAirtimeAllCompletedEventHandler fetchAirtimeAllCompletedHandler;
        
        private fetchAirtimeClientCompletedEventHandler fetchAirtimeClientCompletedHandler;
        
        private startAirtimeCompletedEventHandler startAirtimeCompletedHandler;
        
        private fetchAirtimeStatusCompletedEventHandler fetchAirtimeStatusCompletedHandler;
        
        private fetchAirtimeStatusNewCompletedEventHandler fetchAirtimeStatusNewCompletedHandler;
        
        private fetchClientAircraftsCompletedEventHandler fetchClientAircraftsCompletedHandler;
        
        private fetchClientContactsCompletedEventHandler fetchClientContactsCompletedHandler;
        
        private maintClientContactCompletedEventHandler maintClientContactCompletedHandler;
        
        private fetchClientGroupsCompletedEventHandler fetchClientGroupsCompletedHandler;
        
        private maintClientGroupCompletedEventHandler maintClientGroupCompletedHandler;
        
        private maintClientGroupNewCompletedEventHandler maintClientGroupNewCompletedHandler;
        
        private fetchClientFilesCompletedEventHandler fetchClientFilesCompletedHandler;
        
        private fetchClientFileCompletedEventHandler fetchClientFileCompletedHandler;
        
        private fetchClientFileContentsCompletedEventHandler fetchClientFileContentsCompletedHandler;
        
        private maintClientFileCompletedEventHandler maintClientFileCompletedHandler;
        
        private maintClientFileNewCompletedEventHandler maintClientFileNewCompletedHandler;
        
        private maintClientFileContentsCompletedEventHandler maintClientFileContentsCompletedHandler;
        
        private eraseClientFileCompletedEventHandler eraseClientFileCompletedHandler;
        
        private fetchSubscriptionAircraftsCompletedEventHandler fetchSubscriptionAircraftsCompletedHandler;
        
        private maintSubscriptionAircraftCompletedEventHandler maintSubscriptionAircraftCompletedHandler;
        
        private fetchAircraftSubscriptionsCompletedEventHandler fetchAircraftSubscriptionsCompletedHandler;
        
        private maintAircraftSubscriptionCompletedEventHandler maintAircraftSubscriptionCompletedHandler;
        
        private fetchReportsCompletedEventHandler fetchReportsCompletedHandler;
        
        private maintReportCompletedEventHandler maintReportCompletedHandler;
        
        private eraseReportCompletedEventHandler eraseReportCompletedHandler;
        
        private fetchDailyReportCompletedEventHandler fetchDailyReportCompletedHandler;
        
        private reportDailyFlightCompletedEventHandler reportDailyFlightCompletedHandler;
        
        private reportDailyFlightClientCompletedEventHandler reportDailyFlightClientCompletedHandler;
        
        private reportAirtimeSummaryCompletedEventHandler reportAirtimeSummaryCompletedHandler;
        
        private reportAircraftAirtimeCompletedEventHandler reportAircraftAirtimeCompletedHandler;
        
        private reportDailyServiceStatementCompletedEventHandler reportDailyServiceStatementCompletedHandler;
        
        private reportAirtimeStatementCompletedEventHandler reportAirtimeStatementCompletedHandler;
        
        private reportAirtimeItemizedCompletedEventHandler reportAirtimeItemizedCompletedHandler;
        
        private reportAirtimePurchaseSummaryCompletedEventHandler reportAirtimePurchaseSummaryCompletedHandler;

        private reportLicensePurchaseSummaryCompletedEventHandler reportLicensePurchaseSummaryCompletedHandler;

        private reportAlertCompletedEventHandler reportAlertCompletedHandler;

        private reportFullAirtimeSummaryCompletedEventHandler reportFullAirtimeSummaryCompletedHandler;

        private reportFleetCompletedEventHandler reportFleetCompletedHandler;

        private reportAirtimeUnpaidCompletedEventHandler reportAirtimeUnpaidCompletedHandler;

        private reportInactiveAircraftCompletedEventHandler reportInactiveAircraftCompletedHandler;

        private reportPlannedScheduleAircraftPeriodCompletedEventHandler reportPlannedScheduleAircraftPeriodCompletedHandler;

        private reportPlannedScheduleAircraftDateCompletedEventHandler reportPlannedScheduleAircraftDateCompletedHandler;

        private reportPlannedSchedulePeriodCompletedEventHandler reportPlannedSchedulePeriodCompletedHandler;

        private reportPlannedScheduleDateCompletedEventHandler reportPlannedScheduleDateCompletedHandler;

        private reportLicensesUnpaidCompletedEventHandler reportLicensesUnpaidCompletedHandler;


        private fetchObserversCompletedEventHandler fetchObserversCompletedHandler;
        
        private fetchRemainingMessagesCompletedEventHandler fetchRemainingMessagesCompletedHandler;
        
        private fetchRemainingMessagesAllCompletedEventHandler fetchRemainingMessagesAllCompletedHandler;
        
        private insertObserverCompletedEventHandler insertObserverCompletedHandler;
        
        private eraseObserverCompletedEventHandler eraseObserverCompletedHandler;
        
        private fetchHiddenAircraftCompletedEventHandler fetchHiddenAircraftCompletedHandler;
        
        private fetchHiddenAircraftNewCompletedEventHandler fetchHiddenAircraftNewCompletedHandler;
        
        private demandAircraftAccessCompletedEventHandler demandAircraftAccessCompletedHandler;
        
        private fetchFactorySettingsCompletedEventHandler fetchFactorySettingsCompletedHandler;
        
        private fetchAircraftConfigurationCompletedEventHandler fetchAircraftConfigurationCompletedHandler;
        
        private maintAircraftConfigurationCompletedEventHandler maintAircraftConfigurationCompletedHandler;
        
        private fetchAircraftConfigurationFalconCompletedEventHandler fetchAircraftConfigurationFalconCompletedHandler;
        
        private maintAircraftConfigurationFalconCompletedEventHandler maintAircraftConfigurationFalconCompletedHandler;
        
        private maintAircraftConfigurationFalconNewCompletedEventHandler maintAircraftConfigurationFalconNewCompletedHandler;
        
        private fetchAircraftMarkerCompletedEventHandler fetchAircraftMarkerCompletedHandler;
        
        private maintAircraftMarkerCompletedEventHandler maintAircraftMarkerCompletedHandler;
        
        private maintReportingIntervalCompletedEventHandler maintReportingIntervalCompletedHandler;
        
        private maintMobileIntervalCompletedEventHandler maintMobileIntervalCompletedHandler;
        
        private maintMobileTakeoffCompletedEventHandler maintMobileTakeoffCompletedHandler;
        
        private pingAircraftCompletedEventHandler pingAircraftCompletedHandler;
        
        private pingAircraftNewCompletedEventHandler pingAircraftNewCompletedHandler;
        
        private pingAircraftBackupCompletedEventHandler pingAircraftBackupCompletedHandler;
        
        private pingAircraftBackupNewCompletedEventHandler pingAircraftBackupNewCompletedHandler;
        
        private fetchGeofencesCompletedEventHandler fetchGeofencesCompletedHandler;
        
        private fetchGeofenceXMLCompletedEventHandler fetchGeofenceXMLCompletedHandler;
        
        private maintGeofenceCompletedEventHandler maintGeofenceCompletedHandler;
        
        private eraseGeofenceCompletedEventHandler eraseGeofenceCompletedHandler;
        
        private fetchGeofenceAircraftsCompletedEventHandler fetchGeofenceAircraftsCompletedHandler;
        
        private maintGeofenceAircraftCompletedEventHandler maintGeofenceAircraftCompletedHandler;
        
        private eraseGeofenceAircraftCompletedEventHandler eraseGeofenceAircraftCompletedHandler;
        
        private fetchFirmwareCompletedEventHandler fetchFirmwareCompletedHandler;
        
        private fetchFirmwareFileCompletedEventHandler fetchFirmwareFileCompletedHandler;
        
        private fetchFalconFirmwareCompletedEventHandler fetchFalconFirmwareCompletedHandler;
        
        private fetchFalconFirmwareFilesCompletedEventHandler fetchFalconFirmwareFilesCompletedHandler;
        
        private maintAircraftSwapoutCompletedEventHandler maintAircraftSwapoutCompletedHandler;
        
        private maintAircraftTransferCompletedEventHandler maintAircraftTransferCompletedHandler;
        
        private SendEmailCompletedEventHandler SendEmailCompletedHandler;

        private getAircraftCompletedEventHandler getAircraftCompletedHandler;

        private getAlertsCompletedEventHandler getAlertsCompletedHandler;

        private testServiceCompletedEventHandler testServiceCompletedHandler;

        private currentVersionCompletedEventHandler currentVersionCompletedHandler;

        private currentCrewVersionCompletedEventHandler currentCrewVersionCompletedHandler;

        private loadBalanceWeightingCompletedEventHandler loadBalanceWeightingCompletedHandler;

        private testLogonCompletedEventHandler testLogonCompletedHandler;

        private queueEmailCompletedEventHandler queueEmailCompletedHandler;

        private queueEmailNewCompletedEventHandler queueEmailNewCompletedHandler;

        private reportErrorCompletedEventHandler reportErrorCompletedHandler;

        private reportErrorNewCompletedEventHandler reportErrorNewCompletedHandler;

        private dalraRoUpdateNoticeCompletedEventHandler dalraRoUpdateNoticeCompletedHandler;

        private flightPMINoticeCompletedEventHandler flightPMINoticeCompletedHandler;

        private flightPMINoticeDeleteCompletedEventHandler flightPMINoticeDeleteCompletedHandler;

        private fetchCloudsCompletedEventHandler fetchCloudsCompletedHandler;

        private fetchCloudDateCompletedEventHandler fetchCloudDateCompletedHandler;

        private fetchWeatherMETARCompletedEventHandler fetchWeatherMETARCompletedHandler;

        private fetchMETARsCompletedEventHandler fetchMETARsCompletedHandler;

        private fetchMETARCompletedEventHandler fetchMETARCompletedHandler;

        private fetchPreferencesCompletedEventHandler fetchPreferencesCompletedHandler;
        
        private fetchPreferenceLogonCompletedEventHandler fetchPreferenceLogonCompletedHandler;
        
        private maintPreferenceCompletedEventHandler maintPreferenceCompletedHandler;
        
        private fetchAircraftWatchCompletedEventHandler fetchAircraftWatchCompletedHandler;
        
        private fetchAircraftWatchNotifyCompletedEventHandler fetchAircraftWatchNotifyCompletedHandler;
        
        private maintAircraftWatchCompletedEventHandler maintAircraftWatchCompletedHandler;
        
        private fetchAlertsCompletedEventHandler fetchAlertsCompletedHandler;
        
        private fetchAlertsNewCompletedEventHandler fetchAlertsNewCompletedHandler;
        
        private maintAlertCompletedEventHandler maintAlertCompletedHandler;
        
        private maintAlertNewCompletedEventHandler maintAlertNewCompletedHandler;
        
        private fetchSQLUpdatesCompletedEventHandler fetchSQLUpdatesCompletedHandler;
        
        private fetchSubscriptionCompletedEventHandler fetchSubscriptionCompletedHandler;
        
        private fetchSubscriptionsCompletedEventHandler fetchSubscriptionsCompletedHandler;
        
        private fetchSubscriptionsNewCompletedEventHandler fetchSubscriptionsNewCompletedHandler;
        
        private fetchSubscriptionsClientCompletedEventHandler fetchSubscriptionsClientCompletedHandler;
        
        private reloadSubscriptionCompletedEventHandler reloadSubscriptionCompletedHandler;
        
        private reloadSubscriptionNewCompletedEventHandler reloadSubscriptionNewCompletedHandler;
        
        private maintLoggedOnEncryptedCompletedEventHandler maintLoggedOnEncryptedCompletedHandler;
        
        private maintLoggedOffCompletedEventHandler maintLoggedOffCompletedHandler;
        
        private maintSubscriptionCompletedEventHandler maintSubscriptionCompletedHandler;
        
        private maintSubscriptionNewCompletedEventHandler maintSubscriptionNewCompletedHandler;
        
        private maintSubscriptionPasswordCompletedEventHandler maintSubscriptionPasswordCompletedHandler;
        
        private eraseSubscriptionCompletedEventHandler eraseSubscriptionCompletedHandler;
        
        private fetchAircraftCompletedEventHandler fetchAircraftCompletedHandler;
        
        private fetchAircraftRegistrationCompletedEventHandler fetchAircraftRegistrationCompletedHandler;
        
        private fetchAircraftRegistrationNewCompletedEventHandler fetchAircraftRegistrationNewCompletedHandler;
        
        private fetchAircraftPositionsCompletedEventHandler fetchAircraftPositionsCompletedHandler;
        
        private fetchAircraftPositionsFleetCompletedEventHandler fetchAircraftPositionsFleetCompletedHandler;
        
        private eraseAircraftPositionCompletedEventHandler eraseAircraftPositionCompletedHandler;
        
        private maintAircraftPositionCreateCompletedEventHandler maintAircraftPositionCreateCompletedHandler;
        
        private maintAircraftPositionCompletedEventHandler maintAircraftPositionCompletedHandler;
        
        private fetchAircraftPositionReportedCompletedEventHandler fetchAircraftPositionReportedCompletedHandler;
        
        private maintAircraftPositionReportedCompletedEventHandler maintAircraftPositionReportedCompletedHandler;
        
        private eraseAircraftPositionReportedCompletedEventHandler eraseAircraftPositionReportedCompletedHandler;
        
        private fetchAircraftLogDataFlightCompletedEventHandler fetchAircraftLogDataFlightCompletedHandler;
        
        private fetchAircraftLogDataDateCompletedEventHandler fetchAircraftLogDataDateCompletedHandler;
        
        private fetchAircraftMessagesCompletedEventHandler fetchAircraftMessagesCompletedHandler;
        
        private maintAircraftMessageCompletedEventHandler maintAircraftMessageCompletedHandler;
        
        private eraseMessageCompletedEventHandler eraseMessageCompletedHandler;
        
        private transmitMessageCompletedEventHandler transmitMessageCompletedHandler;
        
        private transmitMessageMainCompletedEventHandler transmitMessageMainCompletedHandler;
        
        private transmitMessageBackupCompletedEventHandler transmitMessageBackupCompletedHandler;
        
        private SendFalconMessageCompletedEventHandler SendFalconMessageCompletedHandler;
        
        private SendFalconMessageNewCompletedEventHandler SendFalconMessageNewCompletedHandler;

        private SaveFalconMessageCompletedEventHandler SaveFalconMessageCompletedHandler;

        private fetchFlightFoliosCompletedEventHandler fetchFlightFoliosCompletedHandler;
        
        private fetchFlightFoliosNewCompletedEventHandler fetchFlightFoliosNewCompletedHandler;
        
        private fetchFlightFoliosExternalCompletedEventHandler fetchFlightFoliosExternalCompletedHandler;
        
        private fetchFlightFoliosAircraftDateCompletedEventHandler fetchFlightFoliosAircraftDateCompletedHandler;
        
        private fetchFlightFoliosRAWCompletedEventHandler fetchFlightFoliosRAWCompletedHandler;
        
        private maintFlightFolioCompletedEventHandler maintFlightFolioCompletedHandler;
        
        private maintFlightFolioNewCompletedEventHandler maintFlightFolioNewCompletedHandler;
        
        private fetchFlightQuarantineAircraftCompletedEventHandler fetchFlightQuarantineAircraftCompletedHandler;
        
        private fetchFlightQuarantineCompletedEventHandler fetchFlightQuarantineCompletedHandler;
        
        private maintFlightFolioRebuildCompletedEventHandler maintFlightFolioRebuildCompletedHandler;
        
        private maintFlightFolioReleaseCompletedEventHandler maintFlightFolioReleaseCompletedHandler;
        
        private fetchFlightSchedulesNewestCompletedEventHandler fetchFlightSchedulesNewestCompletedHandler;
        
        private fetchFlightSchedulesNewCompletedEventHandler fetchFlightSchedulesNewCompletedHandler;
        
        private fetchFlightSchedulesCompletedEventHandler fetchFlightSchedulesCompletedHandler;
        
        private maintFlightScheduleCompletedEventHandler maintFlightScheduleCompletedHandler;
        
        private maintFlightScheduleNewCompletedEventHandler maintFlightScheduleNewCompletedHandler;
        
        private maintFlightScheduleNewestCompletedEventHandler maintFlightScheduleNewestCompletedHandler;
        
        private eraseFlightScheduleNewCompletedEventHandler eraseFlightScheduleNewCompletedHandler;
        
        private eraseFlightScheduleCompletedEventHandler eraseFlightScheduleCompletedHandler;
        
        private fetchFlightScheduleWaypointCompletedEventHandler fetchFlightScheduleWaypointCompletedHandler;
        
        private maintFlightScheduleWaypointCompletedEventHandler maintFlightScheduleWaypointCompletedHandler;
        
        private eraseFlightScheduleWaypointCompletedEventHandler eraseFlightScheduleWaypointCompletedHandler;
        
        private fetchScheduleRoutesCompletedEventHandler fetchScheduleRoutesCompletedHandler;
        
        private maintScheduledRouteCompletedEventHandler maintScheduledRouteCompletedHandler;
        
        private eraseScheduledRouteCompletedEventHandler eraseScheduledRouteCompletedHandler;
        
        private fetchScheduleRouteLegsCompletedEventHandler fetchScheduleRouteLegsCompletedHandler;
        
        private maintScheduledRouteLegCompletedEventHandler maintScheduledRouteLegCompletedHandler;
        
        private eraseScheduledRouteLegCompletedEventHandler eraseScheduledRouteLegCompletedHandler;
        
        private fetchMapTilesCompletedEventHandler fetchMapTilesCompletedHandler;
        
        private maintMapTileCompletedEventHandler maintMapTileCompletedHandler;
        
        private fetchMapTileImageCompletedEventHandler fetchMapTileImageCompletedHandler;
        
        private fetchMapArchiveSizeCompletedEventHandler fetchMapArchiveSizeCompletedHandler;
        
        private fetchKnownLocationsCompletedEventHandler fetchKnownLocationsCompletedHandler;
        
        private fetchKnownLocationsNewCompletedEventHandler fetchKnownLocationsNewCompletedHandler;
        
        private fetchKnownLocationsNewestCompletedEventHandler fetchKnownLocationsNewestCompletedHandler;
        
        private maintKnownLocationCompletedEventHandler maintKnownLocationCompletedHandler;
        
        private maintKnownLocationNewCompletedEventHandler maintKnownLocationNewCompletedHandler;
        
        private maintKnownLocationNewestCompletedEventHandler maintKnownLocationNewestCompletedHandler;
        
        private fetchKnownLocationFuelProvidersCompletedEventHandler fetchKnownLocationFuelProvidersCompletedHandler;
        
        private maintKnownLocationFuelProviderCompletedEventHandler maintKnownLocationFuelProviderCompletedHandler;
        
        private eraseKnownLocationFuelProviderCompletedEventHandler eraseKnownLocationFuelProviderCompletedHandler;
        
        private fetchClientsCompletedEventHandler fetchClientsCompletedHandler;
        
        private fetchClientsNewCompletedEventHandler fetchClientsNewCompletedHandler;
        
        private fetchClientCompletedEventHandler fetchClientCompletedHandler;
        
        private maintClientCompletedEventHandler maintClientCompletedHandler;
    }
}
