/*
 * Gives the reporting code one Entity Framework Core session over the ERP54 database, with a DbSet
 * property for each mapped entity type. A caller builds it either from injected DbContextOptions
 * or with the parameterless constructor, and a database provider must be configured before the
 * first query runs. All sets on one instance share that instance's connection and change tracker,
 * so entities loaded or added through different sets are saved together by a single SaveChanges
 * call. LINQ over a set is translated to SQL and runs only when the query is enumerated. An
 * instance is not safe for concurrent use from several threads.
 */
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

public partial class Erp54DbContext : DbContext
{
    /// <summary>
    /// Leaves the context without options, so this constructor sets no database provider. EF Core
    /// then relies on an OnConfiguring override to choose one, and throws InvalidOperationException
    /// on first use if no provider has been configured by either route. This is the form code can
    /// call directly with new, outside a dependency injection container.
    /// </summary>
    public Erp54DbContext()
    {
    }

    /// <summary>
    /// Takes options built elsewhere, such as those registered through
    /// AddDbContext&lt;Erp54DbContext&gt;, which carry the provider and connection string. Passing
    /// them to the base constructor makes them govern this instance. The generic parameter ties the
    /// options to this context type, so options built for a different context type cannot be passed
    /// here.
    /// </summary>
    public Erp54DbContext(DbContextOptions<Erp54DbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// EF Core finds each public DbSet property with a setter when the context is constructed and
    /// assigns it a set instance, so these properties are not null after construction even though
    /// nothing here initializes them. The element type is added to the model as an entity type, and
    /// by convention the property name, here AccVouchers, becomes the default table name unless
    /// model configuration maps it elsewhere. Marking the sets virtual lets a subclass or test
    /// double override them.
    /// </summary>
    public virtual DbSet<AccVoucher> AccVouchers { get; set; }

    public virtual DbSet<Book> Books { get; set; }

    public virtual DbSet<TelledorLog> TelledorLogs { get; set; }

    /// <summary>
    /// The property name is MigrateData while the element type is MigrateDatum; under the default
    /// convention the table name follows the property, so it is MigrateData rather than the type
    /// name.
    /// </summary>
    public virtual DbSet<MigrateDatum> MigrateData { get; set; }

    public virtual DbSet<MyStockHistory> MyStockHistories { get; set; }

    public virtual DbSet<Order> Orders { get; set; }

    /// <summary>
    /// Order and Order1 are two separate entity types, each with its own set. Orders1 gives the
    /// second a distinct property name, which by convention also gives it its own default table
    /// name, Orders1.
    /// </summary>
    public virtual DbSet<Order1> Orders1 { get; set; }

    public virtual DbSet<OrdersItem> OrdersItems { get; set; }

    public virtual DbSet<PerfCounter> PerfCounters { get; set; }

    /// <summary>
    /// ProfitStament and ProfitStatement are distinct entity types, so each set queries only its
    /// own mapping, and code must pick the set whose type matches the source it means to read.
    /// </summary>
    public virtual DbSet<ProfitStament> ProfitStaments { get; set; }

    public virtual DbSet<ProfitStatement> ProfitStatements { get; set; }

    public virtual DbSet<ProfitStatementWithOutCashDisc> ProfitStatementWithOutCashDiscs { get; set; }

    public virtual DbSet<Purchase> Purchases { get; set; }

    public virtual DbSet<PurchaseItem> PurchaseItems { get; set; }

    public virtual DbSet<PurchaseRate> PurchaseRates { get; set; }

    public virtual DbSet<Repacking> Repackings { get; set; }

    public virtual DbSet<RepackingItem> RepackingItems { get; set; }

    public virtual DbSet<RptStockAgingReportParIl> RptStockAgingReportParIls { get; set; }

    public virtual DbSet<Sale> Sales { get; set; }

    public virtual DbSet<SaleRate> SaleRates { get; set; }

    public virtual DbSet<SalesItem> SalesItems { get; set; }

    public virtual DbSet<SearchTmp> SearchTmps { get; set; }

    public virtual DbSet<StockJournal> StockJournals { get; set; }

    public virtual DbSet<StockJournalItem> StockJournalItems { get; set; }

    public virtual DbSet<StockTransfer> StockTransfers { get; set; }

    public virtual DbSet<StockTransferItem> StockTransferItems { get; set; }

    public virtual DbSet<SystemRecord> SystemRecords { get; set; }

    public virtual DbSet<TblAccVoucher> TblAccVouchers { get; set; }

    public virtual DbSet<TblAccVoucherItem> TblAccVoucherItems { get; set; }

    public virtual DbSet<TblAccountGroup> TblAccountGroups { get; set; }

    public virtual DbSet<TblActiveversion> TblActiveversions { get; set; }

    public virtual DbSet<TblAgeingSettlement> TblAgeingSettlements { get; set; }

    public virtual DbSet<TblAgent> TblAgents { get; set; }

    public virtual DbSet<TblAndroidNote> TblAndroidNotes { get; set; }

    public virtual DbSet<TblAndroidSale> TblAndroidSales { get; set; }

    public virtual DbSet<TblAndroidSalesItem> TblAndroidSalesItems { get; set; }

    public virtual DbSet<TblAppSetting> TblAppSettings { get; set; }

    public virtual DbSet<TblArea> TblAreas { get; set; }

    public virtual DbSet<TblBatchShift> TblBatchShifts { get; set; }

    public virtual DbSet<TblBoardRateDetail> TblBoardRateDetails { get; set; }

    public virtual DbSet<TblBoardRateMaster> TblBoardRateMasters { get; set; }

    public virtual DbSet<TblCashCounterPayment> TblCashCounterPayments { get; set; }

    public virtual DbSet<TblCashCustomerDatum> TblCashCustomerData { get; set; }

    public virtual DbSet<TblCashDeskdetail> TblCashDeskdetails { get; set; }

    public virtual DbSet<TblCashPaymentCounter> TblCashPaymentCounters { get; set; }

    public virtual DbSet<TblCategory> TblCategories { get; set; }

    public virtual DbSet<TblCcardLedger> TblCcardLedgers { get; set; }

    public virtual DbSet<TblClientRegn> TblClientRegns { get; set; }

    public virtual DbSet<TblCompanyMaster> TblCompanyMasters { get; set; }

    public virtual DbSet<TblCostCentre> TblCostCentres { get; set; }

    public virtual DbSet<TblCounter> TblCounters { get; set; }

    public virtual DbSet<TblCounterMaster> TblCounterMasters { get; set; }

    public virtual DbSet<TblCountry> TblCountries { get; set; }

    public virtual DbSet<TblCurrency> TblCurrencies { get; set; }

    public virtual DbSet<TblCurrencyConversion> TblCurrencyConversions { get; set; }

    public virtual DbSet<TblCurrencyDetail> TblCurrencyDetails { get; set; }

    public virtual DbSet<TblCustBalance> TblCustBalances { get; set; }

    public virtual DbSet<TblCustMnfDisc> TblCustMnfDiscs { get; set; }

    public virtual DbSet<TblCustomerCard> TblCustomerCards { get; set; }

    public virtual DbSet<TblDepartment> TblDepartments { get; set; }

    public virtual DbSet<TblDeviceConfig> TblDeviceConfigs { get; set; }

    public virtual DbSet<TblEinvoiceid> TblEinvoiceids { get; set; }

    public virtual DbSet<TblEmployee> TblEmployees { get; set; }

    public virtual DbSet<TblExtraCharge> TblExtraCharges { get; set; }

    public virtual DbSet<TblGetCustBalanceAll> TblGetCustBalanceAlls { get; set; }

    public virtual DbSet<TblGiftVoucher> TblGiftVouchers { get; set; }

    public virtual DbSet<TblGroupItemMaster> TblGroupItemMasters { get; set; }

    public virtual DbSet<TblHsncode> TblHsncodes { get; set; }

    public virtual DbSet<TblHsncodeDetail> TblHsncodeDetails { get; set; }

    public virtual DbSet<TblIciciaccountStatement> TblIciciaccountStatements { get; set; }

    public virtual DbSet<TblIciciadmin> TblIciciadmins { get; set; }

    public virtual DbSet<TblIcicipayment> TblIcicipayments { get; set; }

    public virtual DbSet<TblIciciregistation> TblIciciregistations { get; set; }

    public virtual DbSet<TblImageDatum> TblImageData { get; set; }

    public virtual DbSet<TblIssueReceiptTracking> TblIssueReceiptTrackings { get; set; }

    /// <summary>
    /// Unlike the sets above, these five are not virtual and use fully qualified types from the
    /// AccountsModel namespace, yet EF Core registers their types as entity types in the same way.
    /// Each must therefore either expose a key that EF Core can find by convention or
    /// configuration, or be configured as keyless; otherwise model validation throws when the
    /// context is first used. A keyless set can be read through LINQ or filled by FromSql queries
    /// but cannot be written through SaveChanges.
    /// </summary>
    public DbSet<ERP54Reports.Models.AccountsModel.TrialBalanceModel> TrialBalanceModel { get; set; }
    public DbSet<ERP54Reports.Models.AccountsModel.ClsLedgerSumry> ClsLedgerSumry { get; set; }
    public DbSet<ERP54Reports.Models.AccountsModel.TrialBalanceAcHead> TrialBalanceAcHead { get; set; }
    public DbSet<ERP54Reports.Models.AccountsModel.ClsPAndLSumry> ClsPAndLSumry { get; set; }
    /// <summary>
    /// TrialBalnceDtl keeps the same spelling in both the type and the property name. Renaming the
    /// property changes the default table name that the convention derives from it.
    /// </summary>
    public DbSet<ERP54Reports.Models.AccountsModel.TrialBalnceDtl> TrialBalnceDtl { get; set; }


    /// <summary>
    /// From here the declarations return to virtual sets of types in this namespace. Whether a set
    /// is virtual does not change how EF Core maps it, only whether a subclass can override the
    /// property.
    /// </summary>
    public virtual DbSet<TblItemHistory> TblItemHistories { get; set; }

    public virtual DbSet<TblItemMaster> TblItemMasters { get; set; }

    public virtual DbSet<TblItemStock> TblItemStocks { get; set; }

    public virtual DbSet<TblItemStockBaseRate> TblItemStockBaseRates { get; set; }

    public virtual DbSet<TblItemStockCostCentre> TblItemStockCostCentres { get; set; }

    public virtual DbSet<TblJobCard> TblJobCards { get; set; }

    public virtual DbSet<TblJobCardDetail> TblJobCardDetails { get; set; }

    public virtual DbSet<TblLeadItem> TblLeadItems { get; set; }

    public virtual DbSet<TblLeadsDtl> TblLeadsDtls { get; set; }

    public virtual DbSet<TblLeadsHdr> TblLeadsHdrs { get; set; }

    public virtual DbSet<TblLedger> TblLedgers { get; set; }

    public virtual DbSet<TblLedgerCustBalance> TblLedgerCustBalances { get; set; }

    public virtual DbSet<TblManufacturer> TblManufacturers { get; set; }

    public virtual DbSet<TblMessagingMaster> TblMessagingMasters { get; set; }

    public virtual DbSet<TblMobileSale> TblMobileSales { get; set; }

    public virtual DbSet<TblMobileSyncStatus> TblMobileSyncStatuses { get; set; }

    public virtual DbSet<TblNextInvId> TblNextInvIds { get; set; }

    public virtual DbSet<TblOffer> TblOffers { get; set; }

    public virtual DbSet<TblOfferCumilativeItem> TblOfferCumilativeItems { get; set; }

    public virtual DbSet<TblOfferGift> TblOfferGifts { get; set; }

    public virtual DbSet<TblOfferItem> TblOfferItems { get; set; }

    public virtual DbSet<TblOnlineOrder> TblOnlineOrders { get; set; }

    public virtual DbSet<TblOnlineOrderItem> TblOnlineOrderItems { get; set; }

    public virtual DbSet<TblOnlineProduct> TblOnlineProducts { get; set; }

    public virtual DbSet<TblOrder> TblOrders { get; set; }

    public virtual DbSet<TblOrderAndtest> TblOrderAndtests { get; set; }

    public virtual DbSet<TblOrderItem> TblOrderItems { get; set; }

    public virtual DbSet<TblOutstandingReport> TblOutstandingReports { get; set; }

    public virtual DbSet<TblPayCategory> TblPayCategories { get; set; }

    public virtual DbSet<TblPriceList> TblPriceLists { get; set; }

    public virtual DbSet<TblPrintScheme> TblPrintSchemes { get; set; }

    public virtual DbSet<TblProductGroup> TblProductGroups { get; set; }

    public virtual DbSet<TblProductType> TblProductTypes { get; set; }

    public virtual DbSet<TblPurchase> TblPurchases { get; set; }

    public virtual DbSet<TblPurchaseItem> TblPurchaseItems { get; set; }

    public virtual DbSet<TblPurchaseItemLedger> TblPurchaseItemLedgers { get; set; }

    /// <summary>
    /// TblPurchaseItemPrv and TblPurchasePrv are separate entity types from TblPurchaseItem and
    /// TblPurchase. EF Core keeps a separate tracking identity for each type, so a row loaded
    /// through one of these sets is not seen as tracked by the other.
    /// </summary>
    public virtual DbSet<TblPurchaseItemPrv> TblPurchaseItemPrvs { get; set; }

    public virtual DbSet<TblPurchasePrv> TblPurchasePrvs { get; set; }

    public virtual DbSet<TblPurchaseRateSetting> TblPurchaseRateSettings { get; set; }

    public virtual DbSet<TblRegistration> TblRegistrations { get; set; }

    public virtual DbSet<TblRegnDetail> TblRegnDetails { get; set; }

    public virtual DbSet<TblRepacking> TblRepackings { get; set; }

    public virtual DbSet<TblRepackingItem> TblRepackingItems { get; set; }

    public virtual DbSet<TblReportField> TblReportFields { get; set; }

    public virtual DbSet<TblReportViewSetting> TblReportViewSettings { get; set; }

    public virtual DbSet<TblReportXml> TblReportXmls { get; set; }

    public virtual DbSet<TblRolpurOrder> TblRolpurOrders { get; set; }

    public virtual DbSet<TblSale> TblSales { get; set; }

    public virtual DbSet<TblSaleRptB2bdtl> TblSaleRptB2bdtls { get; set; }

    public virtual DbSet<TblSaleRptB2bhdr> TblSaleRptB2bhdrs { get; set; }

    public virtual DbSet<TblSalesItem> TblSalesItems { get; set; }

    public virtual DbSet<TblSalesItemLedger> TblSalesItemLedgers { get; set; }

    public virtual DbSet<TblSalesItemPrv> TblSalesItemPrvs { get; set; }

    public virtual DbSet<TblSalesMerged> TblSalesMergeds { get; set; }

    public virtual DbSet<TblSalesPrv> TblSalesPrvs { get; set; }

    public virtual DbSet<TblSalesVsPurchase> TblSalesVsPurchases { get; set; }

    public virtual DbSet<TblSetting> TblSettings { get; set; }

    public virtual DbSet<TblSmsscheme> TblSmsschemes { get; set; }

    public virtual DbSet<TblState> TblStates { get; set; }

    public virtual DbSet<TblStatusManager> TblStatusManagers { get; set; }

    public virtual DbSet<TblStockAvgPerday> TblStockAvgPerdays { get; set; }

    public virtual DbSet<TblStockHistory> TblStockHistories { get; set; }

    public virtual DbSet<TblStockHistorySerialNo> TblStockHistorySerialNos { get; set; }

    public virtual DbSet<TblStockJournal> TblStockJournals { get; set; }

    public virtual DbSet<TblStockJournalItem> TblStockJournalItems { get; set; }

    public virtual DbSet<TblSystemName> TblSystemNames { get; set; }

    public virtual DbSet<TblTaxClass> TblTaxClasses { get; set; }

    public virtual DbSet<TblTaxMode> TblTaxModes { get; set; }

    public virtual DbSet<TblTempAnywhere> TblTempAnywheres { get; set; }

    public virtual DbSet<TblUnit> TblUnits { get; set; }

    public virtual DbSet<TblUnitMasterGst> TblUnitMasterGsts { get; set; }

    public virtual DbSet<TblUserGroupMaster> TblUserGroupMasters { get; set; }

    public virtual DbSet<TblUserMaster> TblUserMasters { get; set; }

    public virtual DbSet<TblVchType> TblVchTypes { get; set; }

    public virtual DbSet<TblVersionHistory> TblVersionHistories { get; set; }

    public virtual DbSet<TblVoucher> TblVouchers { get; set; }

    public virtual DbSet<TblVoucherMaster> TblVoucherMasters { get; set; }

    public virtual DbSet<TblWmdetail> TblWmdetails { get; set; }

    public virtual DbSet<TbldesignationMaster> TbldesignationMasters { get; set; }

    public virtual DbSet<Tblofferbillwisedisc> Tblofferbillwisediscs { get; set; }

    public virtual DbSet<Tblofferbillwiseitem> Tblofferbillwiseitems { get; set; }

    public virtual DbSet<TbluserLog> TbluserLogs { get; set; }

    public virtual DbSet<TblvchtypeGenSetting> TblvchtypeGenSettings { get; set; }

    public virtual DbSet<TblvwOfferdtl> TblvwOfferdtls { get; set; }

    public virtual DbSet<TmpInvsupItem> TmpInvsupItems { get; set; }

    public virtual DbSet<TmpItemAnalysis> TmpItemAnalyses { get; set; }

    public virtual DbSet<TmpItemAnalysisVch> TmpItemAnalysisVches { get; set; }

    public virtual DbSet<TmpItemWiseMonthlyTran> TmpItemWiseMonthlyTrans { get; set; }

    public virtual DbSet<UserLog> UserLogs { get; set; }

    /// <summary>
    /// The VW- and Vw-prefixed sets below are declared exactly like the other sets. Whether each
    /// one maps to a table or a view, and whether it has a key, is decided by model configuration
    /// rather than by anything on these lines. When a key exists, queries through them track the
    /// returned entities by default, and AsNoTracking on a query skips that work.
    /// </summary>
    public virtual DbSet<VWcustomerPointCategoryWise> VWcustomerPointCategoryWises { get; set; }

    public virtual DbSet<VWcustomerPointItemWise> VWcustomerPointItemWises { get; set; }

    public virtual DbSet<VWtempOrderViewWithFilter> VWtempOrderViewWithFilters { get; set; }

    public virtual DbSet<VWtempViewWithFilter> VWtempViewWithFilters { get; set; }

    public virtual DbSet<VwAccountGroupWiseLedger> VwAccountGroupWiseLedgers { get; set; }

    public virtual DbSet<VwAccountsFilter> VwAccountsFilters { get; set; }

    public virtual DbSet<VwAccumilatedSale> VwAccumilatedSales { get; set; }

    public virtual DbSet<VwBoardRateNew> VwBoardRateNews { get; set; }

    public virtual DbSet<VwBoardRatePlu> VwBoardRatePlus { get; set; }

    public virtual DbSet<VwChequeRegister> VwChequeRegisters { get; set; }

    public virtual DbSet<VwGetVchType> VwGetVchTypes { get; set; }

    public virtual DbSet<VwHsncodeTaxclass> VwHsncodeTaxclasses { get; set; }

    public virtual DbSet<VwItemList> VwItemLists { get; set; }

    public virtual DbSet<VwItemMonthlyQty> VwItemMonthlyQties { get; set; }

    public virtual DbSet<VwItemSubWindow> VwItemSubWindows { get; set; }

    public virtual DbSet<VwItemsForMobApp> VwItemsForMobApps { get; set; }

    public virtual DbSet<VwLedgerBalance> VwLedgerBalances { get; set; }

    public virtual DbSet<VwLedgerBalanceNew> VwLedgerBalanceNews { get; set; }

    public virtual DbSet<VwLedgerBillSetStatus> VwLedgerBillSetStatuses { get; set; }

    public virtual DbSet<VwMainSearch> VwMainSearches { get; set; }

    public virtual DbSet<VwMsaanalysis> VwMsaanalyses { get; set; }

    public virtual DbSet<VwMsorder> VwMsorders { get; set; }

    public virtual DbSet<VwMspurchase> VwMspurchases { get; set; }

    public virtual DbSet<VwMssale> VwMssales { get; set; }

    public virtual DbSet<VwMsstockJournal> VwMsstockJournals { get; set; }

    public virtual DbSet<VwMsuserActivity> VwMsuserActivities { get; set; }

    public virtual DbSet<VwNegativeLedger> VwNegativeLedgers { get; set; }

    public virtual DbSet<VwOfferdtl> VwOfferdtls { get; set; }

    public virtual DbSet<VwOrdersDayBookDetailGst> VwOrdersDayBookDetailGsts { get; set; }

    public virtual DbSet<VwOrdersDayBookSummary> VwOrdersDayBookSummaries { get; set; }

    public virtual DbSet<VwOrdersFilter> VwOrdersFilters { get; set; }

    public virtual DbSet<VwPaymentForIcici> VwPaymentForIcicis { get; set; }

    public virtual DbSet<VwPossearch> VwPossearches { get; set; }

    public virtual DbSet<VwPurchaseDayBookDetailGst> VwPurchaseDayBookDetailGsts { get; set; }

    public virtual DbSet<VwPurchaseDayBookSummary> VwPurchaseDayBookSummaries { get; set; }

    public virtual DbSet<VwPurchaseFilter> VwPurchaseFilters { get; set; }

    public virtual DbSet<VwPurchaseSalesAndReturn> VwPurchaseSalesAndReturns { get; set; }

    public virtual DbSet<VwRePacking> VwRePackings { get; set; }

    public virtual DbSet<VwRepackingDayBookSummary> VwRepackingDayBookSummaries { get; set; }

    public virtual DbSet<VwRepackingFilter> VwRepackingFilters { get; set; }

    public virtual DbSet<VwRepakingfinisheditem> VwRepakingfinisheditems { get; set; }

    public virtual DbSet<VwSalesDayBookSummary> VwSalesDayBookSummaries { get; set; }

    public virtual DbSet<VwSalesFilter> VwSalesFilters { get; set; }

    public virtual DbSet<VwSalesSalesAndReturn> VwSalesSalesAndReturns { get; set; }

    public virtual DbSet<VwStockJournalDayBookDetailGst> VwStockJournalDayBookDetailGsts { get; set; }

    public virtual DbSet<VwStockJournalDayBookSummary> VwStockJournalDayBookSummaries { get; set; }

    public virtual DbSet<VwStockJournalFilter> VwStockJournalFilters { get; set; }

    public virtual DbSet<VwStockQtyCcid> VwStockQtyCcids { get; set; }

    public virtual DbSet<VwStockTransferDayBookSummary> VwStockTransferDayBookSummaries { get; set; }

    public virtual DbSet<VwStockTransferFilter> VwStockTransferFilters { get; set; }

    public virtual DbSet<VwUnitMaster> VwUnitMasters { get; set; }

    public virtual DbSet<VwUpdatedItemHistory> VwUpdatedItemHistories { get; set; }

    public virtual DbSet<Vwaccount> Vwaccounts { get; set; }

    /// <summary>
    /// This is the last set. A new entity type must be added as a property here or registered
    /// through model configuration before EF Core includes it in the model; a type reached only as
    /// a navigation from another entity is also included.
    /// </summary>
    public virtual DbSet<Vwaccountsdetail> Vwaccountsdetails { get; set; }
}
