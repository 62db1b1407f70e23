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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("findAddressResponse", Namespace="http://remote.server.id.com/")]
        public findAddressResponse findAddress([System.Xml.Serialization.XmlElementAttribute("findAddress", Namespace="http://remote.server.id.com/")] findAddress findAddress1) {
            object[] results = this.Invoke("findAddress", new object[] {
                        findAddress1});
            return ((findAddressResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("findTripsByPalletsFieldResponse", Namespace="http://remote.server.id.com/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsByPalletsField([System.Xml.Serialization.XmlElementAttribute("findTripsByPalletsField", Namespace="http://remote.server.id.com/")] findTripsByPalletsField findTripsByPalletsField1) {
            object[] results = this.Invoke("findTripsByPalletsField", new object[] {
                        findTripsByPalletsField1});
            return ((remoteTrip[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("findUserForLoginResponse", Namespace="http://remote.server.id.com/")]
        public findUserForLoginResponse findUserForLogin([System.Xml.Serialization.XmlElementAttribute("findUserForLogin", Namespace="http://remote.server.id.com/")] findUserForLogin findUserForLogin1) {
            object[] results = this.Invoke("findUserForLogin", new object[] {
                        findUserForLogin1});
            return ((findUserForLoginResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("pingResponse", Namespace="http://remote.server.id.com/")]
        public pingResponse ping([System.Xml.Serialization.XmlElementAttribute("ping", Namespace="http://remote.server.id.com/")] ping ping1) {
            object[] results = this.Invoke("ping", new object[] {
                        ping1});
            return ((pingResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("updateTripQuickBroadcastResponse", Namespace="http://remote.server.id.com/")]
        public updateTripQuickBroadcastResponse updateTripQuickBroadcast([System.Xml.Serialization.XmlElementAttribute("updateTripQuickBroadcast", Namespace="http://remote.server.id.com/")] updateTripQuickBroadcast updateTripQuickBroadcast1) {
            object[] results = this.Invoke("updateTripQuickBroadcast", new object[] {
                        updateTripQuickBroadcast1});
            return ((updateTripQuickBroadcastResponse)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class findAddress {
        
        private string authTokenField;
        
        private string addressIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authToken {
            get {
                return this.authTokenField;
            }
            set {
                this.authTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string addressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class findAddressResponse {
        
        private remoteAddress returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public remoteAddress @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class remoteAddress {
        
        private string cityField;
        
        private string companyNameField;
        
        private string streetField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string companyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class findTripsByPalletsField {
        
        private string authTokenField;
        
        private string accountIdField;
        
        private string palletsFieldField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authToken {
            get {
                return this.authTokenField;
            }
            set {
                this.authTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string palletsField {
            get {
                return this.palletsFieldField;
            }
            set {
                this.palletsFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class remoteTrip {
        
        private string barcodeField;
        
        private string pickupAddressIdField;
        
        private string podNameField;
        
        private string signatureField;
        
        private int statusField;
        
        private string tripIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupAddressId {
            get {
                return this.pickupAddressIdField;
            }
            set {
                this.pickupAddressIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string podName {
            get {
                return this.podNameField;
            }
            set {
                this.podNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tripId {
            get {
                return this.tripIdField;
            }
            set {
                this.tripIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class findUserForLogin {
        
        private string authTokenField;
        
        private string accountIdField;
        
        private string userIdToFindField;
        
        private string userPassField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authToken {
            get {
                return this.authTokenField;
            }
            set {
                this.authTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userIdToFind {
            get {
                return this.userIdToFindField;
            }
            set {
                this.userIdToFindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userPass {
            get {
                return this.userPassField;
            }
            set {
                this.userPassField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class findUserForLoginResponse {
        
        private remoteUser returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public remoteUser @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class remoteUser {
        
        private bool isEnabledField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class ping {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class pingResponse {
        
        private string returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class updateTripQuickBroadcast {
        
        private string authTokenField;
        
        private remoteTrip tripValField;
        
        private bool updateDriverZoneField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authToken {
            get {
                return this.authTokenField;
            }
            set {
                this.authTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("_tripVal", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public remoteTrip _tripVal {
            get {
                return this.tripValField;
            }
            set {
                this.tripValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool updateDriverZone {
            get {
                return this.updateDriverZoneField;
            }
            set {
                this.updateDriverZoneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://remote.server.id.com/")]
    public partial class updateTripQuickBroadcastResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addAddressToGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addCommonAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addDriverTripPhaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addPaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addRouteAssignmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addUserRoleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void addZoneTripPhaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void assignTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void attachTripsToInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void calculateOutstandingForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void calculateOutstandingForAccountFromScratchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void calculateOutstandingForInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void calculateTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void changeProfileForTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void claimTripsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void claimTripsNotExtantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void complexTestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void createInvoiceForAccountForPeriodCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void createInvoiceReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void createTripFromBarcodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void deleteCommonAddressesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void deleteUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findActiveTripsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findActiveTripsDetailedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findActiveTripsForZonesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAllAccountsForCarrierCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAllAccountsForCarrierUpdatedSinceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAllInvoicesForCarrierCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAllOutstandingAccountsForCarrierCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAllTripsDetailedForClaimByReferenceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findAllUsersForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findCommonAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findCommonAddressCloseToCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findCommonAddressGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findCommonAddressGroupsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findCommonAddressesForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findCommonAddressesForGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findCustomReportsForCarrierCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findDriverPhasesForTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findGeneralReportsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findGeneralReportsForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findInvoiceForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findInvoiceReportForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findInvoicesForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findInvoicesForPeriodByCreationFORCECompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findPaymentsForAccountForInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findPaymentsForPeriodCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findPricingTripsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findRouteAssignmentHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findRouteAssignmentsByDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findRoutesForUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripByClientReferenceIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripByClientReferenceIdExactCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripDetailedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripDetailedForAccountWithTripIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripQuickCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripSchedulesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsByClientReferenceIdExactCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsByDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsByDeliveredDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsByDriverDeliveredDateServiceLevelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsByLocationBarcodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsByPalletsFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsByRefOrCustomCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsDetailedByDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsDetailedByDateForAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsDetailedForStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsDetailedForStatusAndDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsDetailedUpdatedSinceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsDetailedUpdatedSinceDateLimitedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsDetailedUpdatedSinceLimitedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForAccountByDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForAccountByDeliveredDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForAccountWithClientReferenceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForDriverCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForDriverDetailedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForDriverOptimisedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForDriverSummaryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsForInvoiceIgnorAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findTripsUpdatedSinceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findUpdatedTripsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findUpdatedTripsDetailedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findUserByPassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findUserForLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findUserForResellersClientLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void findZonePhasesForTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getAccountsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getAllChargesForResellerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getAllUserRolesForResellerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getAllUsersForResellersAccountsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getAuditTrailForTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getChargesForTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getDriversCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getLocationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getPackageTypesForResellerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getResellerAccountForResellersClientLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getResellerAccountForUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getResellerPrefsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getServerTimeUTCAndResellerTimezoneCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getServiceLevelsForResellerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getTripUpdatesBetweenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getUserPrefsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getUserRolesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getUserZoneMembersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getUsersMultipleAccountsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getUsersRolesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getZoneForPCCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getZonesForResellerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getdistance_CACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void newTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void peekHostCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void pickupTripCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void pickupTripWithPiecesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void pingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void pmlAddDriverCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void pmlFindTripsDetailedUpdatedSinceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void pmlUpdateTripStatusAndTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhEditingExistingBinsAssignDriverAndPalletsFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhEditingExistingBinsCreateIfNecessaryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhFindMissingShipmentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhLoadingTrailerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhReceiveBinsAtReturnsCageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhReturnCageToDestructionTrailerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhScanningOntoDestructionTrailerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhSetBarcodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhSetBinCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhSetBinsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhSetPickupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhSetReturnsCageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhSetTrailerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhUnloadTrailerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhUnloadTrailerFindBinsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void rbhUpdateReturnsWithBinCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void recalculateTripsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void regenerateInvoiceReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void removeAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void removeAddressFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
