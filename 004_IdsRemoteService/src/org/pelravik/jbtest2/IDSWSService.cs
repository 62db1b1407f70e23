namespace IdsRemoteService.org.pelravik.jbtest2 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IDSWSBinding", Namespace="http://remote.server.id.com/")]
    public partial class IDSWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback addAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAddressToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCommonAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback addDriverTripPhaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback addInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback addRouteAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addZoneTripPhaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback assignTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback attachTripsToInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateOutstandingForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateOutstandingForAccountFromScratchOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateOutstandingForInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback changeProfileForTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback claimTripsOperationCompleted;
        
        private System.Threading.SendOrPostCallback claimTripsNotExtantOperationCompleted;
        
        private System.Threading.SendOrPostCallback complexTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback createInvoiceForAccountForPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback createInvoiceReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTripFromBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCommonAddressesOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findActiveTripsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findActiveTripsDetailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findActiveTripsForZonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAllAccountsForCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAllAccountsForCarrierUpdatedSinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAllInvoicesForCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAllOutstandingAccountsForCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAllTripsDetailedForClaimByReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAllUsersForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCommonAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCommonAddressCloseToOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCommonAddressGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCommonAddressGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCommonAddressesForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCommonAddressesForGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCustomReportsForCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback findDriverPhasesForTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback findGeneralReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findGeneralReportsForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findInvoiceForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findInvoiceReportForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findInvoicesForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findInvoicesForPeriodByCreationFORCEOperationCompleted;
        
        private System.Threading.SendOrPostCallback findPaymentsForAccountForInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findPaymentsForPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback findPricingTripsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findRouteAssignmentHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback findRouteAssignmentsByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback findRoutesForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripByClientReferenceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripByClientReferenceIdExactOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripDetailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripDetailedForAccountWithTripIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripQuickOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsByClientReferenceIdExactOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsByDeliveredDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsByDriverDeliveredDateServiceLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsByLocationBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsByPalletsFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsByRefOrCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsDetailedByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsDetailedByDateForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsDetailedForStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsDetailedForStatusAndDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsDetailedUpdatedSinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsDetailedUpdatedSinceDateLimitedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsDetailedUpdatedSinceLimitedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForAccountByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForAccountByDeliveredDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForAccountWithClientReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForDriverDetailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForDriverOptimisedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForDriverSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsForInvoiceIgnorAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTripsUpdatedSinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback findUpdatedTripsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findUpdatedTripsDetailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback findUserByPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback findUserForLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback findUserForResellersClientLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback findZonePhasesForTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllChargesForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserRolesForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUsersForResellersAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuditTrailForTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback getChargesForTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDriversOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPackageTypesForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResellerAccountForResellersClientLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResellerAccountForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResellerPrefsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getServerTimeUTCAndResellerTimezoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback getServiceLevelsForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTripUpdatesBetweenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserPrefsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserRolesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserZoneMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersMultipleAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersRolesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZoneForPCOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZonesForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getdistance_CAOperationCompleted;
        
        private System.Threading.SendOrPostCallback newTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback peekHostOperationCompleted;
        
        private System.Threading.SendOrPostCallback pickupTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback pickupTripWithPiecesOperationCompleted;
        
        private System.Threading.SendOrPostCallback pingOperationCompleted;
        
        private System.Threading.SendOrPostCallback pmlAddDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback pmlFindTripsDetailedUpdatedSinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback pmlUpdateTripStatusAndTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhEditingExistingBinsAssignDriverAndPalletsFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhEditingExistingBinsCreateIfNecessaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhFindMissingShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhLoadingTrailerOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhReceiveBinsAtReturnsCageOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhReturnCageToDestructionTrailerOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhScanningOntoDestructionTrailerOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhSetBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhSetBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhSetBinsOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhSetPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhSetReturnsCageOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhSetTrailerOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhUnloadTrailerOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhUnloadTrailerFindBinsOperationCompleted;
        
        private System.Threading.SendOrPostCallback rbhUpdateReturnsWithBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback recalculateTripsOperationCompleted;
        
        private System.Threading.SendOrPostCallback regenerateInvoiceReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeAddressFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeAllAccountsForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeAllAddressesForAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeCommonAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTripScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUserRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveResellerPrefsOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveTripScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveTripScheduleExtendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendTripStatusMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendTripStatusMessageNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendWelcomeMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDriversAppDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTripsToPickedUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserPrefsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAssetTripsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateChargesForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCommonAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCommonAddress2OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateDriverLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateDriverLocation2OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMultipleTripsWithUndeliverablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePackageTypesForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateServiceLevelsForResellerOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTrip1OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripChargesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripDetailedQuickOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripForClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripQuickOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripQuickBroadcastOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripQuickRouteConsolidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripShortOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripStatusOnlyOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTripWithUndeliverablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserQuickOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public IDSWSService() {
            this.Url = "http://203.0.113.10:8080/ids-beans/IDSWS";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event addAccountCompletedEventHandler addAccountCompleted;
        
        public event addAddressToGroupCompletedEventHandler addAddressToGroupCompleted;
        
        public event addCommonAddressCompletedEventHandler addCommonAddressCompleted;
        
        public event addDriverTripPhaseCompletedEventHandler addDriverTripPhaseCompleted;
        
        public event addInvoiceCompletedEventHandler addInvoiceCompleted;
        
        public event addPaymentCompletedEventHandler addPaymentCompleted;
        
        public event addRouteAssignmentCompletedEventHandler addRouteAssignmentCompleted;
        
        public event addTripCompletedEventHandler addTripCompleted;
        
        public event addUserCompletedEventHandler addUserCompleted;
        
        public event addUserRoleCompletedEventHandler addUserRoleCompleted;
        
        public event addZoneTripPhaseCompletedEventHandler addZoneTripPhaseCompleted;
        
        public event assignTripCompletedEventHandler assignTripCompleted;
        
        public event attachTripsToInvoiceCompletedEventHandler attachTripsToInvoiceCompleted;
        
        public event calculateOutstandingForAccountCompletedEventHandler calculateOutstandingForAccountCompleted;
        
        public event calculateOutstandingForAccountFromScratchCompletedEventHandler calculateOutstandingForAccountFromScratchCompleted;
        
        public event calculateOutstandingForInvoiceCompletedEventHandler calculateOutstandingForInvoiceCompleted;
        
        public event calculateTripCompletedEventHandler calculateTripCompleted;
        
        public event changeProfileForTripCompletedEventHandler changeProfileForTripCompleted;
        
        public event claimTripsCompletedEventHandler claimTripsCompleted;
        
        public event claimTripsNotExtantCompletedEventHandler claimTripsNotExtantCompleted;
        
        public event complexTestCompletedEventHandler complexTestCompleted;
        
        public event createInvoiceForAccountForPeriodCompletedEventHandler createInvoiceForAccountForPeriodCompleted;
        
        public event createInvoiceReportCompletedEventHandler createInvoiceReportCompleted;
        
        public event createTripFromBarcodeCompletedEventHandler createTripFromBarcodeCompleted;
        
        public event deleteCommonAddressesCompletedEventHandler deleteCommonAddressesCompleted;
        
        public event deleteUserCompletedEventHandler deleteUserCompleted;
        
        public event findAccountCompletedEventHandler findAccountCompleted;
        
        public event findActiveTripsCompletedEventHandler findActiveTripsCompleted;
        
        public event findActiveTripsDetailedCompletedEventHandler findActiveTripsDetailedCompleted;
        
        public event findActiveTripsForZonesCompletedEventHandler findActiveTripsForZonesCompleted;
        
        public event findAddressCompletedEventHandler findAddressCompleted;
        
        public event findAllAccountsForCarrierCompletedEventHandler findAllAccountsForCarrierCompleted;
        
        public event findAllAccountsForCarrierUpdatedSinceCompletedEventHandler findAllAccountsForCarrierUpdatedSinceCompleted;
        
        public event findAllInvoicesForCarrierCompletedEventHandler findAllInvoicesForCarrierCompleted;
        
        public event findAllOutstandingAccountsForCarrierCompletedEventHandler findAllOutstandingAccountsForCarrierCompleted;
        
        public event findAllTripsDetailedForClaimByReferenceCompletedEventHandler findAllTripsDetailedForClaimByReferenceCompleted;
        
        public event findAllUsersForAccountCompletedEventHandler findAllUsersForAccountCompleted;
        
        public event findCommonAddressCompletedEventHandler findCommonAddressCompleted;
        
        public event findCommonAddressCloseToCompletedEventHandler findCommonAddressCloseToCompleted;
        
        public event findCommonAddressGroupCompletedEventHandler findCommonAddressGroupCompleted;
        
        public event findCommonAddressGroupsCompletedEventHandler findCommonAddressGroupsCompleted;
        
        public event findCommonAddressesForAccountCompletedEventHandler findCommonAddressesForAccountCompleted;
        
        public event findCommonAddressesForGroupCompletedEventHandler findCommonAddressesForGroupCompleted;
        
        public event findCustomReportsForCarrierCompletedEventHandler findCustomReportsForCarrierCompleted;
        
        public event findDriverPhasesForTripCompletedEventHandler findDriverPhasesForTripCompleted;
        
        public event findGeneralReportsCompletedEventHandler findGeneralReportsCompleted;
        
        public event findGeneralReportsForAccountCompletedEventHandler findGeneralReportsForAccountCompleted;
        
        public event findInvoiceCompletedEventHandler findInvoiceCompleted;
        
        public event findInvoiceForAccountCompletedEventHandler findInvoiceForAccountCompleted;
        
        public event findInvoiceReportForAccountCompletedEventHandler findInvoiceReportForAccountCompleted;
        
        public event findInvoicesForAccountCompletedEventHandler findInvoicesForAccountCompleted;
        
        public event findInvoicesForPeriodByCreationFORCECompletedEventHandler findInvoicesForPeriodByCreationFORCECompleted;
        
        public event findPaymentsForAccountForInvoiceCompletedEventHandler findPaymentsForAccountForInvoiceCompleted;
        
        public event findPaymentsForPeriodCompletedEventHandler findPaymentsForPeriodCompleted;
        
        public event findPricingTripsCompletedEventHandler findPricingTripsCompleted;
        
        public event findRouteAssignmentHistoryCompletedEventHandler findRouteAssignmentHistoryCompleted;
        
        public event findRouteAssignmentsByDateCompletedEventHandler findRouteAssignmentsByDateCompleted;
        
        public event findRoutesForUserCompletedEventHandler findRoutesForUserCompleted;
        
        public event findTripCompletedEventHandler findTripCompleted;
        
        public event findTripByClientReferenceIdCompletedEventHandler findTripByClientReferenceIdCompleted;
        
        public event findTripByClientReferenceIdExactCompletedEventHandler findTripByClientReferenceIdExactCompleted;
        
        public event findTripDetailedCompletedEventHandler findTripDetailedCompleted;
        
        public event findTripDetailedForAccountWithTripIdCompletedEventHandler findTripDetailedForAccountWithTripIdCompleted;
        
        public event findTripQuickCompletedEventHandler findTripQuickCompleted;
        
        public event findTripSchedulesCompletedEventHandler findTripSchedulesCompleted;
        
        public event findTripsCompletedEventHandler findTripsCompleted;
        
        public event findTripsByClientReferenceIdExactCompletedEventHandler findTripsByClientReferenceIdExactCompleted;
        
        public event findTripsByDateCompletedEventHandler findTripsByDateCompleted;
        
        public event findTripsByDeliveredDateCompletedEventHandler findTripsByDeliveredDateCompleted;
        
        public event findTripsByDriverDeliveredDateServiceLevelCompletedEventHandler findTripsByDriverDeliveredDateServiceLevelCompleted;
        
        public event findTripsByLocationBarcodeCompletedEventHandler findTripsByLocationBarcodeCompleted;
        
        public event findTripsByPalletsFieldCompletedEventHandler findTripsByPalletsFieldCompleted;
        
        public event findTripsByRefOrCustomCompletedEventHandler findTripsByRefOrCustomCompleted;
        
        public event findTripsDetailedByDateCompletedEventHandler findTripsDetailedByDateCompleted;
        
        public event findTripsDetailedByDateForAccountCompletedEventHandler findTripsDetailedByDateForAccountCompleted;
        
        public event findTripsDetailedForStatusCompletedEventHandler findTripsDetailedForStatusCompleted;
        
        public event findTripsDetailedForStatusAndDateCompletedEventHandler findTripsDetailedForStatusAndDateCompleted;
        
        public event findTripsDetailedUpdatedSinceCompletedEventHandler findTripsDetailedUpdatedSinceCompleted;
        
        public event findTripsDetailedUpdatedSinceDateLimitedCompletedEventHandler findTripsDetailedUpdatedSinceDateLimitedCompleted;
        
        public event findTripsDetailedUpdatedSinceLimitedCompletedEventHandler findTripsDetailedUpdatedSinceLimitedCompleted;
        
        public event findTripsForAccountByDateCompletedEventHandler findTripsForAccountByDateCompleted;
        
        public event findTripsForAccountByDeliveredDateCompletedEventHandler findTripsForAccountByDeliveredDateCompleted;
        
        public event findTripsForAccountWithClientReferenceCompletedEventHandler findTripsForAccountWithClientReferenceCompleted;
        
        public event findTripsForDriverCompletedEventHandler findTripsForDriverCompleted;
        
        public event findTripsForDriverDetailedCompletedEventHandler findTripsForDriverDetailedCompleted;
        
        public event findTripsForDriverOptimisedCompletedEventHandler findTripsForDriverOptimisedCompleted;
        
        public event findTripsForDriverSummaryCompletedEventHandler findTripsForDriverSummaryCompleted;
        
        public event findTripsForInvoiceCompletedEventHandler findTripsForInvoiceCompleted;
        
        public event findTripsForInvoiceIgnorAccountCompletedEventHandler findTripsForInvoiceIgnorAccountCompleted;
        
        public event findTripsUpdatedSinceCompletedEventHandler findTripsUpdatedSinceCompleted;
        
        public event findUpdatedTripsCompletedEventHandler findUpdatedTripsCompleted;
        
        public event findUpdatedTripsDetailedCompletedEventHandler findUpdatedTripsDetailedCompleted;
        
        public event findUserCompletedEventHandler findUserCompleted;
        
        public event findUserByPassCompletedEventHandler findUserByPassCompleted;
        
        public event findUserForLoginCompletedEventHandler findUserForLoginCompleted;
        
        public event findUserForResellersClientLoginCompletedEventHandler findUserForResellersClientLoginCompleted;
        
        public event findZonePhasesForTripCompletedEventHandler findZonePhasesForTripCompleted;
        
        public event getAccountsCompletedEventHandler getAccountsCompleted;
        
        public event getAllChargesForResellerCompletedEventHandler getAllChargesForResellerCompleted;
        
        public event getAllUserRolesForResellerCompletedEventHandler getAllUserRolesForResellerCompleted;
        
        public event getAllUsersForResellersAccountsCompletedEventHandler getAllUsersForResellersAccountsCompleted;
        
        public event getAuditTrailForTripCompletedEventHandler getAuditTrailForTripCompleted;
        
        public event getChargesForTripCompletedEventHandler getChargesForTripCompleted;
        
        public event getDriversCompletedEventHandler getDriversCompleted;
        
        public event getLocationsCompletedEventHandler getLocationsCompleted;
        
        public event getPackageTypesForResellerCompletedEventHandler getPackageTypesForResellerCompleted;
        
        public event getResellerAccountForResellersClientLoginCompletedEventHandler getResellerAccountForResellersClientLoginCompleted;
        
        public event getResellerAccountForUserCompletedEventHandler getResellerAccountForUserCompleted;
        
        public event getResellerPrefsCompletedEventHandler getResellerPrefsCompleted;
        
        public event getServerTimeUTCAndResellerTimezoneCompletedEventHandler getServerTimeUTCAndResellerTimezoneCompleted;
        
        public event getServiceLevelsForResellerCompletedEventHandler getServiceLevelsForResellerCompleted;
        
        public event getTripUpdatesBetweenCompletedEventHandler getTripUpdatesBetweenCompleted;
        
        public event getUserCompletedEventHandler getUserCompleted;
        
        public event getUserPrefsCompletedEventHandler getUserPrefsCompleted;
        
        public event getUserRolesCompletedEventHandler getUserRolesCompleted;
        
        public event getUserZoneMembersCompletedEventHandler getUserZoneMembersCompleted;
        
        public event getUsersCompletedEventHandler getUsersCompleted;
        
        public event getUsersMultipleAccountsCompletedEventHandler getUsersMultipleAccountsCompleted;
        
        public event getUsersRolesCompletedEventHandler getUsersRolesCompleted;
        
        public event getZoneForPCCompletedEventHandler getZoneForPCCompleted;
        
        public event getZonesForResellerCompletedEventHandler getZonesForResellerCompleted;
        
        public event getdistance_CACompletedEventHandler getdistance_CACompleted;
        
        public event newTripCompletedEventHandler newTripCompleted;
        
        public event peekHostCompletedEventHandler peekHostCompleted;
        
        public event pickupTripCompletedEventHandler pickupTripCompleted;
        
        public event pickupTripWithPiecesCompletedEventHandler pickupTripWithPiecesCompleted;
        
        public event pingCompletedEventHandler pingCompleted;
        
        public event pmlAddDriverCompletedEventHandler pmlAddDriverCompleted;
        
        public event pmlFindTripsDetailedUpdatedSinceCompletedEventHandler pmlFindTripsDetailedUpdatedSinceCompleted;
        
        public event pmlUpdateTripStatusAndTimeCompletedEventHandler pmlUpdateTripStatusAndTimeCompleted;
        
        public event rbhEditingExistingBinsAssignDriverAndPalletsFieldCompletedEventHandler rbhEditingExistingBinsAssignDriverAndPalletsFieldCompleted;
        
        public event rbhEditingExistingBinsCreateIfNecessaryCompletedEventHandler rbhEditingExistingBinsCreateIfNecessaryCompleted;
        
        public event rbhFindMissingShipmentsCompletedEventHandler rbhFindMissingShipmentsCompleted;
        
        public event rbhLoadingTrailerCompletedEventHandler rbhLoadingTrailerCompleted;
        
        public event rbhReceiveBinsAtReturnsCageCompletedEventHandler rbhReceiveBinsAtReturnsCageCompleted;
        
        public event rbhReturnCageToDestructionTrailerCompletedEventHandler rbhReturnCageToDestructionTrailerCompleted;
        
        public event rbhScanningOntoDestructionTrailerCompletedEventHandler rbhScanningOntoDestructionTrailerCompleted;
        
        public event rbhSetBarcodeCompletedEventHandler rbhSetBarcodeCompleted;
        
        public event rbhSetBinCompletedEventHandler rbhSetBinCompleted;
        
        public event rbhSetBinsCompletedEventHandler rbhSetBinsCompleted;
        
        public event rbhSetPickupCompletedEventHandler rbhSetPickupCompleted;
        
        public event rbhSetReturnsCageCompletedEventHandler rbhSetReturnsCageCompleted;
        
        public event rbhSetTrailerCompletedEventHandler rbhSetTrailerCompleted;
        
        public event rbhUnloadTrailerCompletedEventHandler rbhUnloadTrailerCompleted;
        
        public event rbhUnloadTrailerFindBinsCompletedEventHandler rbhUnloadTrailerFindBinsCompleted;
        
        public event rbhUpdateReturnsWithBinCompletedEventHandler rbhUpdateReturnsWithBinCompleted;
        
        public event recalculateTripsCompletedEventHandler recalculateTripsCompleted;
        
        public event regenerateInvoiceReportCompletedEventHandler regenerateInvoiceReportCompleted;
        
        public event removeAccountCompletedEventHandler removeAccountCompleted;
        
        public event removeAddressFromGroupCompletedEventHandler removeAddressFromGroupCompleted;
    }
}
