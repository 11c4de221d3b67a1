/*
 * Extends the partial Erp54DbContext with a fallback SQL Server setup and a long list of query
 * sets whose entity type names begin with Vw. OnConfiguring runs when a context is first used, so
 * the static ConnectionHelper.CompanyCode has to be set before a context issues its first query.
 * Every DbSet below then reads from the one database chosen at that point.
 */
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

public partial class Erp54DbContext : DbContext
{
    /// <summary>
    /// The connection string is resolved on every OnConfiguring call, so each new context reads the
    /// static ConnectionHelper.CompanyCode at that moment; changing it later does not retarget a
    /// context that is already configured. Options that came in through the constructor win.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // IsConfigured is true only when the incoming options already carry a database provider.
        // Without this guard, UseSqlServer would add a second provider on top of it, and EF Core
        // rejects a context with two providers when it is first used.
        if (!optionsBuilder.IsConfigured)
            optionsBuilder.UseSqlServer(ConnectionHelper.GetLocalConnectionStringActive(ConnectionHelper.CompanyCode));
    }
    /// <summary>
    /// Every set here is public with a setter, so EF Core assigns a DbSet instance to each one when
    /// the context is constructed, and callers never create one themselves. The sets are virtual,
    /// so a subclass or test double can substitute any of them.
    /// </summary>
    public virtual DbSet<Vwaccountssummary> Vwaccountssummaries { get; set; }

    public virtual DbSet<VwbasebatchView> VwbasebatchViews { get; set; }

    public virtual DbSet<VwbatchCodeHistoryParIl> VwbatchCodeHistoryParIls { get; set; }

    public virtual DbSet<Vwboardrate> Vwboardrates { get; set; }

    public virtual DbSet<Vwconstocksub> Vwconstocksubs { get; set; }

    /// <summary>
    /// These current-stock sets differ only by the suffix after the report kind, such as RalnezoA1
    /// or ParIl. Each suffix is a separate entity type, so code that picks a report must use the
    /// property matching that suffix.
    /// </summary>
    public virtual DbSet<VwcurrentStockReportRalnezoA1> VwcurrentStockReportRalnezoA1s { get; set; }

    public virtual DbSet<VwcurrentStockReportRalnezoEst> VwcurrentStockReportRalnezoEsts { get; set; }

    public virtual DbSet<VwcurrentStockReportRalnezoWay> VwcurrentStockReportRalnezoWays { get; set; }

    public virtual DbSet<VwcurrentStockReportDes6e3> VwcurrentStockReportDes6e3s { get; set; }

    public virtual DbSet<VwcurrentStockReportDesP7j> VwcurrentStockReportDesP7js { get; set; }

    public virtual DbSet<VwcurrentStockReportDesUq6> VwcurrentStockReportDesUq6s { get; set; }

    public virtual DbSet<VwcurrentStockReportParIl> VwcurrentStockReportParIls { get; set; }

    public virtual DbSet<VwcurrentStockReportParYil> VwcurrentStockReportParYils { get; set; }

    public virtual DbSet<VwcurrentStockReportSupplierwise> VwcurrentStockReportSupplierwises { get; set; }

    public virtual DbSet<VwcustomerHistoryParYil> VwcustomerHistoryParYils { get; set; }

    public virtual DbSet<VwitemAnalysis> VwitemAnalyses { get; set; }

    public virtual DbSet<Vwitemqtymonthview> Vwitemqtymonthviews { get; set; }

    /// <summary>
    /// As with the stock sets, each LedgerWithOpening suffix is its own type. A result spanning
    /// several suffixes therefore has to query each set separately and combine the rows in code.
    /// </summary>
    public virtual DbSet<VwledgerWithOpeningAceAce> VwledgerWithOpeningAceAces { get; set; }

    public virtual DbSet<VwledgerWithOpeningCust> VwledgerWithOpeningCusts { get; set; }

    public virtual DbSet<VwledgerWithOpeningRalnezoWay> VwledgerWithOpeningRalnezoWays { get; set; }

    public virtual DbSet<VwledgerWithOpeningDes6e3> VwledgerWithOpeningDes6e3s { get; set; }

    public virtual DbSet<VwledgerWithOpeningParIl> VwledgerWithOpeningParIls { get; set; }

    public virtual DbSet<VwledgerWithOpeningParYil> VwledgerWithOpeningParYils { get; set; }

    public virtual DbSet<Vwledgertree> Vwledgertrees { get; set; }

    public virtual DbSet<VwmopsummaryParYil> VwmopsummaryParYils { get; set; }

    public virtual DbSet<Vwmsstock> Vwmsstocks { get; set; }

    public virtual DbSet<VwopeningStockReportAceAce> VwopeningStockReportAceAces { get; set; }

    public virtual DbSet<VwopeningStockReportDes3h6> VwopeningStockReportDes3h6s { get; set; }

    public virtual DbSet<VwopeningStockReportDes6e3> VwopeningStockReportDes6e3s { get; set; }

    public virtual DbSet<VwopeningStockReportDesP80> VwopeningStockReportDesP80s { get; set; }

    public virtual DbSet<VwopeningStockReportParIl> VwopeningStockReportParIls { get; set; }

    public virtual DbSet<VwopeningStockReportParYil> VwopeningStockReportParYils { get; set; }

    public virtual DbSet<VwsmartSearch> VwsmartSearches { get; set; }

    /// <summary>
    /// The StockReport sets repeat the suffixes with extra qualifiers such as Consolidated,
    /// OnlyStock, WithSrate and without. Each property name is the plural of its type name, so
    /// VwstockReportExpiry is reached through VwstockReportExpiries.
    /// </summary>
    public virtual DbSet<VwstockReportAceAce> VwstockReportAceAces { get; set; }

    public virtual DbSet<VwstockReportConsolidatedDes6e3> VwstockReportConsolidatedDes6e3s { get; set; }

    public virtual DbSet<VwstockReportConsolidatedParIl> VwstockReportConsolidatedParIls { get; set; }

    public virtual DbSet<VwstockReportConsolidatedParYil> VwstockReportConsolidatedParYils { get; set; }

    public virtual DbSet<VwstockReportConsolidatedSubDes6e3> VwstockReportConsolidatedSubDes6e3s { get; set; }

    public virtual DbSet<VwstockReportRalnezoA1> VwstockReportRalnezoA1s { get; set; }

    public virtual DbSet<VwstockReportRalnezoCsp> VwstockReportRalnezoCsps { get; set; }

    public virtual DbSet<VwstockReportRalnezoWay> VwstockReportRalnezoWays { get; set; }

    public virtual DbSet<VwstockReportDes3h6> VwstockReportDes3h6s { get; set; }

    public virtual DbSet<VwstockReportDes6e3> VwstockReportDes6e3s { get; set; }

    public virtual DbSet<VwstockReportDesP7j> VwstockReportDesP7js { get; set; }

    public virtual DbSet<VwstockReportDesP80> VwstockReportDesP80s { get; set; }

    public virtual DbSet<VwstockReportExpiry> VwstockReportExpiries { get; set; }

    public virtual DbSet<VwstockReportOnlyStockRalnezoEst> VwstockReportOnlyStockRalnezoEsts { get; set; }

    public virtual DbSet<VwstockReportOnlyStockDes6e3> VwstockReportOnlyStockDes6e3s { get; set; }

    public virtual DbSet<VwstockReportOnlyStockParIl> VwstockReportOnlyStockParIls { get; set; }

    public virtual DbSet<VwstockReportOnlyStockParYil> VwstockReportOnlyStockParYils { get; set; }

    public virtual DbSet<VwstockReportParIl> VwstockReportParIls { get; set; }

    public virtual DbSet<VwstockReportParYil> VwstockReportParYils { get; set; }

    public virtual DbSet<VwstockReportWithSrateRalnezoEst> VwstockReportWithSrateRalnezoEsts { get; set; }

    public virtual DbSet<VwstockReportWithSrateDes6e3> VwstockReportWithSrateDes6e3s { get; set; }

    public virtual DbSet<VwstockReportWithSrateParIl> VwstockReportWithSrateParIls { get; set; }

    public virtual DbSet<VwstockReportWithSrateParYil> VwstockReportWithSrateParYils { get; set; }

    public virtual DbSet<VwstockReportwithoutRalnezoEst> VwstockReportwithoutRalnezoEsts { get; set; }

    public virtual DbSet<VwstockReportwithoutDes6e3> VwstockReportwithoutDes6e3s { get; set; }

    public virtual DbSet<Vwstockhistoryqty> Vwstockhistoryqties { get; set; }

    /// <summary>
    /// Vwstockqty and Vwstockhistoryqty carry no suffix, so each is the only set for its type.
    /// Which company's rows it returns still depends on the connection chosen in OnConfiguring.
    /// </summary>
    public virtual DbSet<Vwstockqty> Vwstockqties { get; set; }
}
