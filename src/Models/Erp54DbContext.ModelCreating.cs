/*
 * Builds the Entity Framework Core model for the reporting context by tying each entity class to a
 * SQL Server view, to a table, or to no key at all. Table entities also get key and index layout,
 * column defaults, computed columns, declared triggers and named foreign-key constraints. EF Core
 * runs OnModelCreating once per context type and caches the result, so these settings shape every
 * query and SaveChanges through Erp54DbContext. View mappings only point queries at existing
 * database objects, and migrations leave them alone. The table settings feed migrations
 * (constraint names, clustering, defaults) and also runtime behavior: which columns EF omits on
 * insert, which it reads back, and how it writes to tables that have triggers.
 */
using ERP54Reports.Models.AccountsModel;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

public partial class Erp54DbContext : DbContext
{
    /// <summary>
    /// EF Core calls this while building the model, before the first query or save, and caches the
    /// model per context type. An edit here takes effect at the next application start, not per
    /// context instance. The order of the Entity calls does not change the result, except that a
    /// later setting for the same facet of a property replaces an earlier one.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // AccVoucher reads from the view of the same name. EF Core migrations do not create or
        // alter view-mapped entities, so the view must already exist, or queries against this
        // entity fail at run time.
        modelBuilder.Entity<AccVoucher>(entity =>
        {
            entity.ToView("AccVoucher");
        });

        modelBuilder.Entity<MyStockHistory>(entity =>
        {
            entity.ToView("MyStockHistory");

            // Id on the MyStockHistory view is marked as store-generated on insert, so EF does not
            // expect the application to set it. Reading rows from the view is unaffected.
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<Order>(entity =>
        {
            entity.ToView("Order");
        });

        // Order and Order1 map to two different views, "Order" and "Orders". The class name does
        // not follow the view name, so check the ToView string before choosing one in a query.
        modelBuilder.Entity<Order1>(entity =>
        {
            entity.ToView("Orders");
        });

        modelBuilder.Entity<OrdersItem>(entity =>
        {
            entity.ToView("OrdersItem");
        });

        // ProfitStament and ProfitStatement are separate entities on separate views whose names
        // differ only in spelling. Each reads only from its own view, and
        // ProfitStatementWithOutCashDisc below is a third, independent one.
        modelBuilder.Entity<ProfitStament>(entity =>
        {
            entity.ToView("ProfitStament");
        });

        modelBuilder.Entity<ProfitStatement>(entity =>
        {
            entity.ToView("ProfitStatement");
        });

        modelBuilder.Entity<ProfitStatementWithOutCashDisc>(entity =>
        {
            entity.ToView("ProfitStatementWithOutCashDisc");
        });

        modelBuilder.Entity<Purchase>(entity =>
        {
            entity.ToView("Purchase");
        });

        modelBuilder.Entity<PurchaseItem>(entity =>
        {
            entity.ToView("PurchaseItem");
        });

        // PurchaseRate reads from the plural view PurchaseRates, while most entities in this group
        // read from a view named exactly like the class.
        modelBuilder.Entity<PurchaseRate>(entity =>
        {
            entity.ToView("PurchaseRates");
        });

         // These four classes are keyless. EF never tracks their instances, cannot insert, update
         // or delete them through SaveChanges, and only returns them from queries, typically raw
         // SQL. No table or view name is set for them here, so the name EF would use comes from
         // conventions or attributes on the classes.
         modelBuilder.Entity<TrialBalanceModel>().HasNoKey();
         modelBuilder.Entity<TrialBalanceAcHead>().HasNoKey();
         modelBuilder.Entity<ClsPAndLSumry>().HasNoKey();
         modelBuilder.Entity<ClsLedgerSumry>().HasNoKey();


         // Repacking is mapped to its view between the keyless registrations. Its placement in
         // this method makes no difference to the model.
         modelBuilder.Entity<Repacking>(entity =>
        {
            entity.ToView("Repacking");
        });

         // TrialBalnceDtl is keyless like the four above, so results of this type come back
         // untracked and changes to them cannot be saved.
         modelBuilder.Entity<TrialBalnceDtl>().HasNoKey();

        modelBuilder.Entity<RepackingItem>(entity =>
        {
            entity.ToView("RepackingItem");
        });

        // The view string RptStockAgingReportPAR_ILS does not match the class name letter for
        // letter. Queries use the string given here, not the class name.
        modelBuilder.Entity<RptStockAgingReportParIl>(entity =>
        {
            entity.ToView("RptStockAgingReportPAR_ILS");
        });

        modelBuilder.Entity<Sale>(entity =>
        {
            entity.ToView("Sales");
        });

        // Sale and SaleRate read from plural-named views (Sales, SaleRates), while SalesItem reads
        // from the singular SalesItem view.
        modelBuilder.Entity<SaleRate>(entity =>
        {
            entity.ToView("SaleRates");
        });

        modelBuilder.Entity<SalesItem>(entity =>
        {
            entity.ToView("SalesItem");
        });

        modelBuilder.Entity<StockJournal>(entity =>
        {
            entity.ToView("StockJournal");
        });

        modelBuilder.Entity<StockJournalItem>(entity =>
        {
            entity.ToView("StockJournalItem");
        });

        modelBuilder.Entity<StockTransfer>(entity =>
        {
            entity.ToView("StockTransfer");
        });

        modelBuilder.Entity<StockTransferItem>(entity =>
        {
            entity.ToView("StockTransferItem");
        });

        // TblAccVoucher has no ToTable call, so its table name comes from conventions or
        // attributes on the class. This block sets its key layout, a default and seven named
        // relationships.
        modelBuilder.Entity<TblAccVoucher>(entity =>
        {
            // InvId is the primary key but is created as a nonclustered key in migrations. Lookups
            // by key behave the same; only the SQL Server index layout differs.
            entity.HasKey(e => e.InvId).IsClustered(false);

            // SortNumber gets a database default of 1. With a default configured, EF omits the
            // column from the INSERT while the property holds its CLR default (0 for decimal, null
            // for decimal?). For a non-nullable decimal, a voucher saved with SortNumber 0 is
            // stored as 1, and EF reads that 1 back into the entity.
            entity.Property(e => e.SortNumber).HasDefaultValue(1m);

            // Each HasOne/WithMany pair links the voucher to a principal row and names the FK
            // constraint for migrations. The principal's collection, here TblAccVouchers, is
            // filled when loaded, for example with Include. No OnDelete is set, so EF's default
            // applies: cascade for a required FK, ClientSetNull for an optional one.
            entity.HasOne(d => d.Cc).WithMany(p => p.TblAccVouchers).HasConstraintName("FK_tblAccVoucher_tblCCID");

            entity.HasOne(d => d.Currency).WithMany(p => p.TblAccVouchers).HasConstraintName("FK_tblAccVoucher_tblCurrency");

            entity.HasOne(d => d.Ledger).WithMany(p => p.TblAccVouchers).HasConstraintName("FK_tblAccVoucher_tblLedgerID");

            entity.HasOne(d => d.SalesMan).WithMany(p => p.TblAccVouchers).HasConstraintName("FK_tblAccVoucher_tblEmployee");

            entity.HasOne(d => d.State).WithMany(p => p.TblAccVouchers).HasConstraintName("FK_tblAccVoucher_tblState");

            entity.HasOne(d => d.User).WithMany(p => p.TblAccVouchers).HasConstraintName("FK_tblAccVoucher_tblUSERid");

            entity.HasOne(d => d.VchTypeNavigation).WithMany(p => p.TblAccVouchers).HasConstraintName("FK_tblAccVoucher_tblVchTypeid");
        });

        modelBuilder.Entity<TblAccVoucherItem>(entity =>
        {
            // Id is filled by the database on insert. EF sends no value while Id holds its CLR
            // default and copies the generated value into the entity after SaveChanges, so code
            // that reads Id before saving sees 0 or null.
            entity.Property(e => e.Id).ValueGeneratedOnAdd();

            // This relationship to the ledger has no collection on the ledger side, so item rows
            // cannot be reached from a ledger by navigation through it.
            entity.HasOne(d => d.LidNavigation).WithMany().HasConstraintName("FK_tblAccVoucherItem_tblledger");
        });

        modelBuilder.Entity<TblAccountGroup>(entity =>
        {
            // The primary key on AccountGroupId is nonclustered. The clustered index is the unique
            // CIDX_tblACCgroup below, so rows are physically ordered by AccountGroupId, then
            // AccountGroup.
            entity.HasKey(e => e.AccountGroupId).IsClustered(false);

            // HasTrigger tells the SQL Server provider that the table has a trigger, so
            // SaveChanges avoids the plain OUTPUT clause, which SQL Server rejects on tables with
            // enabled triggers, and uses a slower statement form instead. Migrations do not create
            // the trigger. Leaving this out for a table that has a trigger makes inserts and
            // updates fail at SaveChanges.
            entity.ToTable("tblAccountGroup", tb => tb.HasTrigger("Trg_AccountGroupUserLog"));

            // The unique index covers the key plus AccountGroup. Because AccountGroupId is already
            // unique on its own, two groups with the same AccountGroup but different ids, such as
            // (1, A) and (2, A), are both allowed.
            entity.HasIndex(e => new { e.AccountGroupId, e.AccountGroup }, "CIDX_tblACCgroup").IsUnique().IsClustered();

            // AccountGroupId is never generated, so the caller must assign it before insert. Left
            // at its CLR default, the first row is inserted with that value, and a second such row
            // fails on the primary key.
            entity.Property(e => e.AccountGroupId).ValueGeneratedNever();
            // Activestatus defaults to 1. If the property is a non-nullable number, a new group
            // with Activestatus 0 is omitted from the INSERT and stored as 1, so an inactive group
            // has to be updated to 0 after it is inserted.
            entity.Property(e => e.Activestatus).HasDefaultValue(1);
        });

        modelBuilder.Entity<TblAgeingSettlement>(entity =>
        {
            // AgeingId is assigned by the database on insert and read back after SaveChanges.
            entity.Property(e => e.AgeingId).ValueGeneratedOnAdd();
            // BlnCustomer defaults to 1. For a non-nullable decimal, 0 counts as unset, so a row
            // saved with 0 ends up as 1 in the database.
            entity.Property(e => e.BlnCustomer).HasDefaultValue(1m);
            // Sa, Sa1 through Sa19 (twenty columns in all) default to 0. For double the CLR
            // default is also 0, so an unset value and 0 end up the same, and a null on a double?
            // becomes 0. EF still counts these columns as store-generated and reads them back
            // after an insert that omitted them.
            entity.Property(e => e.Sa).HasDefaultValue(0.0);
            entity.Property(e => e.Sa1).HasDefaultValue(0.0);
            entity.Property(e => e.Sa10).HasDefaultValue(0.0);
            entity.Property(e => e.Sa11).HasDefaultValue(0.0);
            entity.Property(e => e.Sa12).HasDefaultValue(0.0);
            entity.Property(e => e.Sa13).HasDefaultValue(0.0);
            entity.Property(e => e.Sa14).HasDefaultValue(0.0);
            entity.Property(e => e.Sa15).HasDefaultValue(0.0);
            entity.Property(e => e.Sa16).HasDefaultValue(0.0);
            entity.Property(e => e.Sa17).HasDefaultValue(0.0);
            entity.Property(e => e.Sa18).HasDefaultValue(0.0);
            entity.Property(e => e.Sa19).HasDefaultValue(0.0);
            entity.Property(e => e.Sa2).HasDefaultValue(0.0);
            entity.Property(e => e.Sa3).HasDefaultValue(0.0);
            entity.Property(e => e.Sa4).HasDefaultValue(0.0);
            entity.Property(e => e.Sa5).HasDefaultValue(0.0);
            entity.Property(e => e.Sa6).HasDefaultValue(0.0);
            entity.Property(e => e.Sa7).HasDefaultValue(0.0);
            entity.Property(e => e.Sa8).HasDefaultValue(0.0);
            entity.Property(e => e.Sa9).HasDefaultValue(0.0);
        });

        modelBuilder.Entity<TblAgent>(entity =>
        {
            // Triggers run inside the same INSERT or UPDATE statement. Rows they change in other
            // tables are not reflected in entities this context already tracks, so query again
            // after SaveChanges if those rows are needed.
            entity.ToTable("tblAgent", tb =>
                {
                    tb.HasTrigger("Trg_AgentUserLog");
                    tb.HasTrigger("Trg_CreateAgentLedger");
                });

            // Each agent points at a ledger, and TblLedger exposes the reverse collection
            // TblAgents.
            entity.HasOne(d => d.LidNavigation).WithMany(p => p.TblAgents).HasConstraintName("FK_tblAgent_tblLedger");
        });

        modelBuilder.Entity<TblAndroidNote>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblAndroidSale>(entity =>
        {
            // As with the other invoice-style tables, InvId is a nonclustered primary key here.
            entity.HasKey(e => e.InvId).IsClustered(false);

            // Most defaults here match the CLR default of 0, so they change nothing in practice.
            // SortNumber defaults to 1, and a null CreditCardNo is left out of the INSERT and
            // takes the database default.
            entity.Property(e => e.CreditCardAmt).HasDefaultValue(0.0);
            entity.Property(e => e.CreditCardNo).HasDefaultValue("");
            entity.Property(e => e.ItemDiscountTotal).HasDefaultValue(0.0);
            entity.Property(e => e.JobCardId).HasDefaultValue(0.0);
            entity.Property(e => e.QuickcashReceipt).HasDefaultValue(0.0);
            entity.Property(e => e.SortNumber).HasDefaultValue(1m);
        });

        modelBuilder.Entity<TblAndroidSalesItem>(entity =>
        {
            // Both discount columns default to 0, so an item saved without discounts stores 0
            // rather than null when the properties are nullable and left null.
            entity.Property(e => e.ItemDiscount).HasDefaultValue(0.0);
            entity.Property(e => e.ItemDiscountPer).HasDefaultValue(0.0);
        });

        modelBuilder.Entity<TblAppSetting>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblArea>(entity =>
        {
            entity.HasKey(e => e.AreaId).IsClustered(false);

            entity.ToTable("tblArea", tb => tb.HasTrigger("Trg_AreaUserLog"));

            // AreaId is never generated. Callers choose the id, and a duplicate is rejected by the
            // nonclustered primary key.
            entity.Property(e => e.AreaId).ValueGeneratedNever();
        });

        modelBuilder.Entity<TblBatchShift>(entity =>
        {
            entity.HasKey(e => e.InvId).IsClustered(false);

            // The stock-related trigger on tblBatchShift is declared only so that SaveChanges uses
            // a trigger-compatible statement form.
            entity.ToTable("tblBatchShift", tb => tb.HasTrigger("TrgBatchShiftItemStock"));
        });

        modelBuilder.Entity<TblCashCounterPayment>(entity =>
        {
            entity.Property(e => e.CashCounterId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblCashCustomerDatum>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblCashDeskdetail>(entity =>
        {
            // CashAmount is a non-stored computed column, evaluated on read as cash plus
            // BalanceAmount: cash 100 and BalanceAmount 25 read back as 125. EF does not send it
            // on insert or update and refreshes it after SaveChanges. If either operand is NULL,
            // the sum is NULL.
            entity.Property(e => e.CashAmount).HasComputedColumnSql("([cash]+[BalanceAmount])", false);
        });

        modelBuilder.Entity<TblCategory>(entity =>
        {
            entity.HasKey(e => e.CategoryId).IsClustered(false);

            // Two triggers are declared on tblCategories. One declaration is enough to switch the
            // save strategy, but both are listed.
            entity.ToTable("tblCategories", tb =>
                {
                    tb.HasTrigger("Trg_CategoryUserLog");
                    tb.HasTrigger("Trig_CatDiscperUpdateInsert");
                });
        });

        modelBuilder.Entity<TblCcardLedger>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();

            // Customer and Offer both use WithMany() with no navigation on the principal, so the
            // links are followed only from TblCcardLedger outward.
            entity.HasOne(d => d.Customer).WithMany().HasConstraintName("FK_tblCCardLedger_tblLedger");

            entity.HasOne(d => d.Offer).WithMany().HasConstraintName("FK_tblCCardLedger_tblOffer");
        });

        modelBuilder.Entity<TblClientRegn>(entity =>
        {
            entity.Property(e => e.Regnid).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblCostCentre>(entity =>
        {
            entity.HasKey(e => e.Ccid).IsClustered(false);

            entity.ToTable("tblCostCentre", tb => tb.HasTrigger("Trg_CostCentreUserLog"));
        });

        modelBuilder.Entity<TblCounter>(entity =>
        {
            // The key uses the named constraint shown, and CounterId is supplied by the caller.
            // TblCounterMaster below, by contrast, lets the database assign its CounterId.
            entity.HasKey(e => e.CounterId).HasName("PK__tblCount__F12879E4DC8EBC48");

            entity.Property(e => e.CounterId).ValueGeneratedNever();
        });

        modelBuilder.Entity<TblCounterMaster>(entity =>
        {
            entity.Property(e => e.CounterId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblCountry>(entity =>
        {
            // CountryId is never generated, so each country row needs an id set in code before
            // insert.
            entity.Property(e => e.CountryId).ValueGeneratedNever();
        });

        modelBuilder.Entity<TblCurrency>(entity =>
        {
            // CurrencyId is a nonclustered primary key, and TblCurrencyDetail below is set up the
            // same way with its own user-log trigger.
            entity.HasKey(e => e.CurrencyId).IsClustered(false);

            entity.ToTable("tblCurrency", tb => tb.HasTrigger("Trg_CurrencyUserLog"));
        });

        modelBuilder.Entity<TblCurrencyDetail>(entity =>
        {
            entity.HasKey(e => e.CurrencyDetailId).IsClustered(false);

            entity.ToTable("tblCurrencyDetail", tb => tb.HasTrigger("Trg_CurrencyDetailUserLog"));
        });

        modelBuilder.Entity<TblCustMnfDisc>(entity =>
        {
            // UniQueId is generated by the database on insert.
            entity.Property(e => e.UniQueId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblDeviceConfig>(entity =>
        {
            entity.Property(e => e.TerminalConfigId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblEmployee>(entity =>
        {
            entity.HasKey(e => e.EmpId).IsClustered(false);

            entity.ToTable("tblEmployee", tb => tb.HasTrigger("Trg_EmployeeUserLog"));

            // BlnStatus defaults to 1, so for a non-nullable decimal an employee saved with 0 is
            // stored as 1.
            entity.Property(e => e.BlnStatus).HasDefaultValue(1m);
            // EmpFname is a fixed-length column. SQL Server pads shorter values with trailing
            // spaces, so a short name reads back followed by spaces, and exact string comparisons
            // in code should trim first.
            entity.Property(e => e.EmpFname).IsFixedLength();
        });

        modelBuilder.Entity<TblExtraCharge>(entity =>
        {
            entity.Property(e => e.Ecid).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblGiftVoucher>(entity =>
        {
            // Gift vouchers point at an offer, and TblOffer exposes them as TblGiftVouchers.
            entity.HasOne(d => d.Offer).WithMany(p => p.TblGiftVouchers).HasConstraintName("FK_tblGiftVoucher_tblOffer");
        });

        modelBuilder.Entity<TblGroupItemMaster>(entity =>
        {
            entity.ToTable("tblGroupItemMaster", tb => tb.HasTrigger("Trg_GroupItemUserLog"));

            // FinishedItem cascades: deleting an item master also deletes the group rows where it
            // is the finished item. EF does this for tracked rows, and migrations emit ON DELETE
            // CASCADE.
            entity.HasOne(d => d.FinishedItem).WithMany()
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_tblGroupItemMaster_tblItemMaster");

            // RawMaterialItem uses ClientSetNull. EF nulls the FK on tracked group rows, but the
            // database constraint has no cascade. Deleting an item still referenced as raw
            // material by untracked rows therefore fails with an FK violation.
            entity.HasOne(d => d.RawMaterialItem).WithMany()
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_tblGroupItemMaster_tblItemMasterRaw");
        });

        modelBuilder.Entity<TblHsncode>(entity =>
        {
            // Two triggers are declared on tblHSNCode, and tblHSNCodeDetail below declares its
            // own. Each table needs its own declaration for SaveChanges to use the
            // trigger-compatible form on that table.
            entity.ToTable("tblHSNCode", tb =>
                {
                    tb.HasTrigger("TrgDeleteHsndetails");
                    tb.HasTrigger("Trg_HSNCODEUserLog");
                });
        });

        modelBuilder.Entity<TblHsncodeDetail>(entity =>
        {
            entity.ToTable("tblHSNCodeDetail", tb => tb.HasTrigger("Trg_InsertTaxSlab"));

            // The tax-class link has no collection on TblTaxClass and uses EF's default delete
            // behavior.
            entity.HasOne(d => d.TaxClassNavigation).WithMany()
                .HasConstraintName("FK_tblHSNCodeDetail_tblTaxclass");
        });

        modelBuilder.Entity<TblIciciaccountStatement>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblIciciadmin>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblIcicipayment>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            // ReqId is fixed-length, so values shorter than the column read back padded with
            // trailing spaces.
            entity.Property(e => e.ReqId).IsFixedLength();
        });

        modelBuilder.Entity<TblIciciregistation>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblIssueReceiptTracking>(entity =>
        {
            entity.Property(e => e.TrackingId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblItemHistory>(entity =>
        {
            // tblItemHistory declares five triggers, more than any other table here. Writes to it
            // run several database-side actions in the same statement that this context does not
            // see.
            entity.ToTable("tblItemHistory", tb =>
                {
                    tb.HasTrigger("TrgDeleteItemStock");
                    tb.HasTrigger("TrgMobileSyncStatusStock");
                    tb.HasTrigger("Trig_DeleteAvgStockPerDay");
                    tb.HasTrigger("Trig_InsertAvgStockPerDay");
                    tb.HasTrigger("Trig_UpdateAvgStockPerDay");
                });

            entity.Property(e => e.Id).ValueGeneratedOnAdd();

            // The cost-centre link has no collection on TblCostCentre.
            entity.HasOne(d => d.Cc).WithMany().HasConstraintName("FK_tblItemHistory_tblCostCentre");
        });

        modelBuilder.Entity<TblItemMaster>(entity =>
        {
            entity.HasKey(e => e.ItemId).IsClustered(false);

            entity.ToTable("tblItemMaster", tb =>
                {
                    tb.HasTrigger("Trg_ItemmasterUserLog");
                    tb.HasTrigger("Trig_ItemManDiscperCateDisperUpdateInsert");
                    tb.HasTrigger("tg_deleteimage");
                });

            // Coolie, IntLocal, MaxRate and MinRate default to 0, the same as their CLR default,
            // so the defaults only matter for nullable properties left null.
            entity.Property(e => e.Coolie).HasDefaultValue(0);
            // FinishedGoodId defaults to -1. For a non-nullable int, a new item left at 0 is
            // omitted from the INSERT and stored as -1, so 0 cannot be inserted directly; it must
            // be set by a later update.
            entity.Property(e => e.FinishedGoodId).HasDefaultValue(-1);
            entity.Property(e => e.IntLocal).HasDefaultValue(0);
            // LedgerId's default is the SQL literal '101', which SQL Server converts to the column
            // type. An item inserted with LedgerId unset gets that value, and EF reads it back
            // after SaveChanges.
            entity.Property(e => e.LedgerId).HasDefaultValueSql("('101')");
            entity.Property(e => e.MaxRate).HasDefaultValue(0.0);
            entity.Property(e => e.MinRate).HasDefaultValue(0.0);

            // Each item points at a category, an Hsn row, a manufacturer, a product group and a
            // unit, and each of those classes exposes the matching TblItemMasters collection.
            entity.HasOne(d => d.Category).WithMany(p => p.TblItemMasters).HasConstraintName("FK_tblItemMaster_tblCategories");

            entity.HasOne(d => d.Hsn).WithMany(p => p.TblItemMasters).HasConstraintName("FK_tblItemMaster_tblHSNCODE");

            entity.HasOne(d => d.Mnf).WithMany(p => p.TblItemMasters).HasConstraintName("FK_tblItemMaster_tblManufacturer");

            entity.HasOne(d => d.Pg).WithMany(p => p.TblItemMasters).HasConstraintName("FK_tblItemMaster_tblProductGroup");

            entity.HasOne(d => d.UnitNavigation).WithMany(p => p.TblItemMasters).HasConstraintName("FK_tblItemMaster_tblUnit");
        });

        modelBuilder.Entity<TblItemStock>(entity =>
        {
            // The declared trigger makes SaveChanges on tblItemStock use the trigger-compatible
            // statement form.
            entity.ToTable("tblItemStock", tb => tb.HasTrigger("Trg_UnitConversion"));

            // ChkAutoCalc's default is false, the bool CLR default, so a non-nullable false is
            // omitted on insert and stored as false anyway.
            entity.Property(e => e.ChkAutoCalc).HasDefaultValue(false);
            entity.Property(e => e.ItemStockId).ValueGeneratedOnAdd();

            // Stock rows point at their item master, and TblItemMaster exposes them as
            // TblItemStocks.
            entity.HasOne(d => d.Item).WithMany(p => p.TblItemStocks).HasConstraintName("FK_tblItemStock_tblItemMaster");
        });

        modelBuilder.Entity<TblItemStockBaseRate>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblItemStockCostCentre>(entity =>
        {
            // Although named like the table classes, TblItemStockCostCentre reads from a view, and
            // migrations leave it alone.
            entity.ToView("tblItemStockCostCentre");
        });

        modelBuilder.Entity<TblLeadsDtl>(entity =>
        {
            // The primary key constraint name is fixed so that migrations match the existing
            // database name.
            entity.HasKey(e => e.Id).HasName("PK__tblLeads__3213E83F5EB28D95");

            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblLedger>(entity =>
        {
            // Lid is a nonclustered primary key. The clustered index is the unique CDX_tblLedger
            // on Lid, Lname and LaliasName, so uniqueness of Lname across ledgers is not enforced
            // by this index.
            entity.HasKey(e => e.Lid).IsClustered(false);

            entity.ToTable("tblLedger", tb =>
                {
                    tb.HasTrigger("TrgMobileSyncStatusLedger");
                    tb.HasTrigger("Trg_LedgerUserLog");
                });

            entity.HasIndex(e => new { e.Lid, e.Lname, e.LaliasName }, "CDX_tblLedger").IsUnique().IsClustered();

            // LedgerCode and LedgerName are non-stored computed columns that mirror LaliasName and
            // Lname. Setting LaliasName to C01 and saving makes LedgerCode read C01 after EF
            // refreshes it. Assign the source columns, not these two.
            entity.Property(e => e.LedgerCode).HasComputedColumnSql("([LaliasName])", false);
            entity.Property(e => e.LedgerName).HasComputedColumnSql("([Lname])", false);

            // Ledgers link to an Hsn row, exposed on that side as TblLedgers.
            entity.HasOne(d => d.Hsn).WithMany(p => p.TblLedgers).HasConstraintName("FK_tblLedger_tblHSNCODE");
        });

        modelBuilder.Entity<TblManufacturer>(entity =>
        {
            // Both manufacturer triggers are declared so inserts and updates avoid the OUTPUT form
            // SQL Server rejects.
            entity.ToTable("tblManufacturer", tb =>
                {
                    tb.HasTrigger("Trg_ManufacturerUserLog");
                    tb.HasTrigger("Trig_ManDiscperUpdateInsert");
                });
        });

        modelBuilder.Entity<TblMobileSyncStatus>(entity =>
        {
            entity.Property(e => e.UniqueId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblOffer>(entity =>
        {
            // tblOffer declares one trigger; the cumulative-item and gift tables below link back
            // to it without a collection on TblOffer.
            entity.ToTable("tblOffer", tb => tb.HasTrigger("Trg_OfferUserLog"));
        });

        modelBuilder.Entity<TblOfferCumilativeItem>(entity =>
        {
            entity.HasOne(d => d.IdNavigation).WithMany()
                .HasConstraintName("FK_tblOfferCumilativeItems_tblOffer");
        });

        modelBuilder.Entity<TblOfferGift>(entity =>
        {
            entity.HasOne(d => d.IdNavigation).WithMany()
                .HasConstraintName("FK_tblOfferGift_tblOffer");
        });

        modelBuilder.Entity<TblOnlineProduct>(entity =>
        {
            entity.Property(e => e.UniqueId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblOrder>(entity =>
        {
            // TblOrder has the same shape as TblSale: a nonclustered InvId key, two triggers, two
            // defaults and nine named relationships.
            entity.HasKey(e => e.InvId).IsClustered(false);

            entity.ToTable("tblOrder", tb =>
                {
                    tb.HasTrigger("TrgMobileSyncStatusOrder");
                    tb.HasTrigger("Trg_OrderUserLog");
                });

            // ItemDiscountTotal defaults to 0 and SortNumber to 1. An order saved with SortNumber
            // 0 on a non-nullable decimal is stored as 1.
            entity.Property(e => e.ItemDiscountTotal).HasDefaultValue(0.0);
            entity.Property(e => e.SortNumber).HasDefaultValue(1m);

            // Each of the nine links adds the order to a collection named TblOrders on the
            // principal (agent, cost centre, currency, ledger, employee, state, tax mode, user,
            // voucher type).
            entity.HasOne(d => d.Agent).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblAgent");

            entity.HasOne(d => d.Cc).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblCCID");

            entity.HasOne(d => d.Currency).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblCurrency");

            entity.HasOne(d => d.Ledger).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblLedgerID");

            entity.HasOne(d => d.SalesMan).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblEmployee");

            entity.HasOne(d => d.State).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblState");

            entity.HasOne(d => d.TaxMode).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblTaxMode");

            entity.HasOne(d => d.User).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblUSERid");

            entity.HasOne(d => d.VchTypeNavigation).WithMany(p => p.TblOrders).HasConstraintName("FK_tblOrder_tblVchTypeid");
        });

        modelBuilder.Entity<TblOrderAndtest>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            // Status is fixed-length, so compare it after trimming trailing spaces.
            entity.Property(e => e.Status).IsFixedLength();
        });

        modelBuilder.Entity<TblOrderItem>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            entity.Property(e => e.ItemDiscount).HasDefaultValue(0.0);
            entity.Property(e => e.ItemDiscountPer).HasDefaultValue(0.0);

            // Deleting a TblOrder does not delete its items. EF nulls the FK on tracked items, and
            // the database FK has no cascade, so an order whose items are not loaded fails to
            // delete until the items are removed or loaded first.
            entity.HasOne(d => d.Inv).WithMany()
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_tblOrderItem_tblOrder");

            // The item-master link uses EF's default delete behavior and has no collection on
            // TblItemMaster.
            entity.HasOne(d => d.Item).WithMany()
                .HasConstraintName("FK_tblOrderItem_tblitenmaster");
        });

        modelBuilder.Entity<TblOutstandingReport>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblPayCategory>(entity =>
        {
            // CategoryId is both the key, under the named constraint, and caller-assigned, since
            // it is never generated.
            entity.HasKey(e => e.CategoryId).HasName("PK__tblPayCategories__5B408CE2");

            entity.ToTable("tblPayCategories", tb => tb.HasTrigger("Trg_PayCategoriesUserLog"));

            entity.Property(e => e.CategoryId).ValueGeneratedNever();
        });

        modelBuilder.Entity<TblPriceList>(entity =>
        {
            // ActiveStatus defaults to 0, the decimal CLR default, so an unset value and 0 give
            // the same stored result.
            entity.Property(e => e.ActiveStatus).HasDefaultValue(0m);
        });

        modelBuilder.Entity<TblPrintScheme>(entity =>
        {
            // The key is the pair (SchemeName, VchTypeId), so one scheme name can appear once for
            // each voucher type. Find needs both values, in that order.
            entity.HasKey(e => new { e.SchemeName, e.VchTypeId }).IsClustered(false);

            // BlnBlockFoc defaults to 0.
            entity.Property(e => e.BlnBlockFoc).HasDefaultValue(0m);
        });

        modelBuilder.Entity<TblProductGroup>(entity =>
        {
            // Two product-group triggers are declared for the trigger-compatible save form.
            entity.ToTable("tblProductGroup", tb =>
                {
                    tb.HasTrigger("Trg_ProductGroupUserLog");
                    tb.HasTrigger("Trig_PGDiscperUpdateInsert");
                });
        });

        // TblPurchase mirrors TblSale but has no agent relationship, so it has eight named links,
        // and it declares a single trigger.
        modelBuilder.Entity<TblPurchase>(entity =>
        {
            entity.HasKey(e => e.InvId).IsClustered(false);

            entity.ToTable("tblPurchase", tb => tb.HasTrigger("Trg_PurchaseUserLog"));

            entity.Property(e => e.ItemDiscountTotal).HasDefaultValue(0.0);
            entity.Property(e => e.SortNumber).HasDefaultValue(1m);

            entity.HasOne(d => d.Cc).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblCCID");

            entity.HasOne(d => d.Currency).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblCurrency");

            entity.HasOne(d => d.Ledger).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblLedgerID");

            entity.HasOne(d => d.SalesMan).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblEmployee");

            entity.HasOne(d => d.State).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblState");

            entity.HasOne(d => d.TaxMode).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblTaxMode");

            entity.HasOne(d => d.User).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblUSERid");

            entity.HasOne(d => d.VchTypeNavigation).WithMany(p => p.TblPurchases).HasConstraintName("FK_tblPurchase_tblVchTypeid");
        });

        modelBuilder.Entity<TblPurchaseItem>(entity =>
        {
            // Three triggers are declared on tblPurchaseItem, so every insert, update or delete of
            // purchase lines runs database logic in the same statement.
            entity.ToTable("tblPurchaseItem", tb =>
                {
                    tb.HasTrigger("TrgDeletestock_Purchase");
                    tb.HasTrigger("TrgInsertstock_Purchase");
                    tb.HasTrigger("TrgUpdatestock_Purchase");
                });

            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            entity.Property(e => e.ItemDiscount).HasDefaultValue(0.0);
            entity.Property(e => e.ItemDiscountPer).HasDefaultValue(0.0);

            // As with order items, deleting a purchase does not cascade to its lines. Load or
            // delete the lines before deleting an invoice whose lines are not tracked.
            entity.HasOne(d => d.Inv).WithMany()
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_tblPurchaseItem_tblPurchase");

            entity.HasOne(d => d.Item).WithMany()
                .HasConstraintName("FK_tblPurchaseItem_tblitenmaster");
        });

        modelBuilder.Entity<TblPurchaseItemLedger>(entity =>
        {
            // Both the item-ledger and previous-item purchase tables get database-assigned Ids and
            // no other configuration.
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblPurchaseItemPrv>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        // TblRepacking declares no trigger and has five named links (cost centre, currency, tax
        // mode, user, voucher type), with no ledger, employee or state.
        modelBuilder.Entity<TblRepacking>(entity =>
        {
            entity.HasKey(e => e.InvId).IsClustered(false);

            entity.Property(e => e.SortNumber).HasDefaultValue(1m);

            entity.HasOne(d => d.Cc).WithMany(p => p.TblRepackings).HasConstraintName("FK_tblRepacking_tblCCID");

            entity.HasOne(d => d.Currency).WithMany(p => p.TblRepackings).HasConstraintName("FK_tblRepacking_tblCurrency");

            entity.HasOne(d => d.TaxMode).WithMany(p => p.TblRepackings).HasConstraintName("FK_tblRepacking_tblTaxMode");

            entity.HasOne(d => d.User).WithMany(p => p.TblRepackings).HasConstraintName("FK_tblRepacking_tblUSERid");

            entity.HasOne(d => d.VchTypeNavigation).WithMany(p => p.TblRepackings).HasConstraintName("FK_tblRepacking_tblVchTypeid");
        });

        modelBuilder.Entity<TblRepackingItem>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();

            // Repacking lines use ClientSetNull to their header, the same delete rule as the other
            // item tables.
            entity.HasOne(d => d.Inv).WithMany()
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_tblRepackingItem_tblRepacking");

            entity.HasOne(d => d.Item).WithMany()
                .HasConstraintName("FK_tblRepackingItem_tblitenmaster");
        });

        modelBuilder.Entity<TblReportViewSetting>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblReportXml>(entity =>
        {
            // ReportId is the key, under the constraint name PK_tblReport, and is assigned by the
            // database on insert.
            entity.HasKey(e => e.ReportId).HasName("PK_tblReport");

            entity.Property(e => e.ReportId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblSale>(entity =>
        {
            entity.HasKey(e => e.InvId).IsClustered(false);

            // tblSales declares four triggers. Rows those triggers write elsewhere are not visible
            // to entities already tracked by this context until they are queried again.
            entity.ToTable("tblSales", tb =>
                {
                    tb.HasTrigger("Trg_CustomerPoint");
                    tb.HasTrigger("Trg_SalesUserLog");
                    tb.HasTrigger("Trg_StatusUpadtionOfConvertedDevilery");
                    tb.HasTrigger("tg_insertcashcustomerdata");
                });

            // Defaults match TblOrder: ItemDiscountTotal 0 and SortNumber 1.
            entity.Property(e => e.ItemDiscountTotal).HasDefaultValue(0.0);
            entity.Property(e => e.SortNumber).HasDefaultValue(1m);

            // Nine named links, each adding the sale to a TblSales collection on the principal.
            entity.HasOne(d => d.Agent).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblAgent");

            entity.HasOne(d => d.Cc).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblCCID");

            entity.HasOne(d => d.Currency).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblCurrency");

            entity.HasOne(d => d.Ledger).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblLedgerID");

            entity.HasOne(d => d.SalesMan).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblEmployee");

            entity.HasOne(d => d.State).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblState");

            entity.HasOne(d => d.TaxMode).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblTaxMode");

            entity.HasOne(d => d.User).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblUSERid");

            entity.HasOne(d => d.VchTypeNavigation).WithMany(p => p.TblSales).HasConstraintName("FK_tblSales_tblVchTypeid");
        });

        modelBuilder.Entity<TblSalesItem>(entity =>
        {
            // Three triggers are declared on tblSalesItem.
            entity.ToTable("tblSalesItem", tb =>
                {
                    tb.HasTrigger("TrgInsertstock");
                    tb.HasTrigger("TrgUpdatestock");
                    tb.HasTrigger("Trg_TaxLedgerInsertFromSales");
                });

            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            entity.Property(e => e.ItemDiscount).HasDefaultValue(0.0);
            entity.Property(e => e.ItemDiscountPer).HasDefaultValue(0.0);

            // Sales lines use ClientSetNull to the sale header, so deleting a sale does not remove
            // its lines in the database.
            entity.HasOne(d => d.Inv).WithMany()
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_tblSalesItem_tblSales");

            entity.HasOne(d => d.Item).WithMany()
                .HasConstraintName("FK_tblSalesItem_tblitenmaster");
        });

        modelBuilder.Entity<TblSalesItemLedger>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();

            // The item-ledger rows also hang off tblSales with ClientSetNull, so they too must be
            // cleared before a sale whose rows are untracked can be deleted.
            entity.HasOne(d => d.Inv).WithMany()
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_tblSalesItemLedger_tblSales");
        });

        modelBuilder.Entity<TblSalesItemPrv>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblSalesMerged>(entity =>
        {
            // TblSalesMerged reads from a view despite its table-style name.
            entity.ToView("tblSalesMerged");
        });

        modelBuilder.Entity<TblSetting>(entity =>
        {
            // The clustered index on KeyName, ValueName and SystemName is not unique, so the same
            // combination can be stored more than once.
            entity.HasIndex(e => new { e.KeyName, e.ValueName, e.SystemName }, "IX_tblSettings_IC_Index").IsClustered();

            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblState>(entity =>
        {
            // tblStates declares a single trigger.
            entity.ToTable("tblStates", tb => tb.HasTrigger("Trg_StatesUserLog"));
        });

        modelBuilder.Entity<TblStatusManager>(entity =>
        {
            // StatusId is the key under the constraint name PK_tblStatusmanger.
            entity.HasKey(e => e.StatusId).HasName("PK_tblStatusmanger");
        });

        modelBuilder.Entity<TblStockAvgPerday>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblStockHistory>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblStockHistorySerialNo>(entity =>
        {
            // Ccid defaults to 1, so for a non-nullable decimal a row saved with 0 gets 1.
            entity.Property(e => e.Ccid).HasDefaultValue(1m);
        });

        modelBuilder.Entity<TblStockJournal>(entity =>
        {
            // TblStockJournal follows the TblSale pattern: a nonclustered InvId key, SortNumber
            // defaulting to 1, and nine named links into TblStockJournals collections.
            entity.HasKey(e => e.InvId).IsClustered(false);

            entity.ToTable("tblStockJournal", tb => tb.HasTrigger("Trg_StockJournalUserLog"));

            entity.Property(e => e.ItemDiscountTotal).HasDefaultValue(0.0);
            entity.Property(e => e.SortNumber).HasDefaultValue(1m);

            entity.HasOne(d => d.Agent).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblAgent");

            entity.HasOne(d => d.Cc).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblCCID");

            entity.HasOne(d => d.Currency).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblCurrency");

            entity.HasOne(d => d.Ledger).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblLedgerID");

            entity.HasOne(d => d.SalesMan).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblEmployee");

            entity.HasOne(d => d.State).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblState");

            entity.HasOne(d => d.TaxMode).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblTaxMode");

            entity.HasOne(d => d.User).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblUSERid");

            entity.HasOne(d => d.VchTypeNavigation).WithMany(p => p.TblStockJournals).HasConstraintName("FK_tblStockJournal_tblVchTypeid");
        });

        modelBuilder.Entity<TblStockJournalItem>(entity =>
        {
            // Three triggers are declared on tblStockJournalItem, matching the purchase item
            // table.
            entity.ToTable("tblStockJournalItem", tb =>
                {
                    tb.HasTrigger("TrgDeletestock_StockJournal");
                    tb.HasTrigger("TrgInsertstock_StockJournal");
                    tb.HasTrigger("TrgUpdatestock_StockJournal");
                });

            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            entity.Property(e => e.ItemDiscount).HasDefaultValue(0.0);
            entity.Property(e => e.ItemDiscountPer).HasDefaultValue(0.0);

            // Journal lines use ClientSetNull to their header, with the same delete ordering rule
            // as the other item tables.
            entity.HasOne(d => d.Inv).WithMany()
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_tblStockJournalItem_tblStockJournal");

            entity.HasOne(d => d.Item).WithMany()
                .HasConstraintName("FK_tblStockJournalItem_tblitenmaster");
        });

        modelBuilder.Entity<TblSystemName>(entity =>
        {
            entity.Property(e => e.SystemNameId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblTaxClass>(entity =>
        {
            entity.HasKey(e => e.TaxClassId).IsClustered(false);

            // Two triggers are declared on tblTaxClass, and the primary key on TaxClassId is
            // nonclustered.
            entity.ToTable("tblTaxClass", tb =>
                {
                    tb.HasTrigger("Trg_TaxLedgerInsert");
                    tb.HasTrigger("Trg_TaxclassUserLog");
                });
        });

        modelBuilder.Entity<TblTaxMode>(entity =>
        {
            entity.ToTable("tblTaxMode", tb => tb.HasTrigger("Trg_TaxModeUserLog"));
        });

        modelBuilder.Entity<TblTempAnywhere>(entity =>
        {
            // tblTempAnywhere declares one trigger and has no other configuration.
            entity.ToTable("tblTempAnywhere", tb => tb.HasTrigger("Trg_WindowNameFilling"));
        });

        modelBuilder.Entity<TblUnit>(entity =>
        {
            // Two triggers are declared on tblUnit, so unit inserts and updates use the
            // trigger-compatible form.
            entity.ToTable("tblUnit", tb =>
                {
                    tb.HasTrigger("Trg_UnitChange");
                    tb.HasTrigger("Trg_unitUserLog");
                });
        });

        modelBuilder.Entity<TblUnitMasterGst>(entity =>
        {
            entity.Property(e => e.UnitId).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TblUserGroupMaster>(entity =>
        {
            // GroupName is the primary key. EF refuses to change a key property on a tracked
            // entity, so renaming a group means deleting the row and inserting a new one.
            entity.HasKey(e => e.GroupName).IsClustered(false);

            entity.ToTable("tblUserGroupMaster", tb => tb.HasTrigger("Trg_UserGroupUserLog"));
        });

        modelBuilder.Entity<TblUserMaster>(entity =>
        {
            entity.HasKey(e => e.UserId).IsClustered(false);

            entity.ToTable("tblUserMaster", tb =>
                {
                    tb.HasTrigger("TrgMobileSyncStatusUser");
                    tb.HasTrigger("Trg_UserPasswordUserLog");
                });

            // UserId is never generated; callers assign it, and a duplicate fails on the
            // nonclustered key.
            entity.Property(e => e.UserId).ValueGeneratedNever();
        });

        modelBuilder.Entity<TblVchType>(entity =>
        {
            entity.HasKey(e => e.VchTypeId).IsClustered(false);

            entity.ToTable("tblVchType", tb => tb.HasTrigger("Trg_VchtypeUserLog"));

            // The clustered unique index spans VchTypeId, VchType and Prefix. Because VchTypeId is
            // unique on its own, the same VchType and Prefix can repeat under different ids.
            entity.HasIndex(e => new { e.VchTypeId, e.VchType, e.Prefix }, "CIDX_tblVchtype").IsUnique().IsClustered();

            entity.Property(e => e.ActCfasCostLedger).HasDefaultValue(0m);
            entity.Property(e => e.ActCfasCostLedger4).HasDefaultValue(0m);
            entity.Property(e => e.BlnuseForClientSync).HasDefaultValue(0m);
            // DefaultGodownId defaults to 1, and the other four decimal columns default to 0. A
            // non-nullable DefaultGodownId saved as 0 is stored as 1.
            entity.Property(e => e.DefaultGodownId).HasDefaultValue(1m);
            entity.Property(e => e.RateInclusiveIndex).HasDefaultValue(0m);
        });

        modelBuilder.Entity<TblVersionHistory>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            // UpdateTime is a SQL Server rowversion, set by the database on every insert and
            // update. EF puts the loaded value in the WHERE clause of UPDATE and DELETE. If
            // another writer changed the row in between, no row matches and SaveChanges throws
            // DbUpdateConcurrencyException.
            entity.Property(e => e.UpdateTime).IsRowVersion().IsConcurrencyToken();
        });

        modelBuilder.Entity<TblVoucher>(entity =>
        {
            // Four triggers are declared on tblVoucher, and tblVoucherMaster below declares five.
            entity.ToTable("tblVoucher", tb =>
                {
                    tb.HasTrigger("Trg_VoucherNextInvID");
                    tb.HasTrigger("Trig_LedgerDelete");
                    tb.HasTrigger("Trig_LedgerInsert");
                    tb.HasTrigger("Trig_LedgerUpdate");
                });

            entity.Property(e => e.MainId).ValueGeneratedOnAdd();
            // SortOrder's default is the SQL literal '1', and a null UserNarration is omitted on
            // insert so the database default is used.
            entity.Property(e => e.SortOrder).HasDefaultValueSql("('1')");
            entity.Property(e => e.UserNarration).HasDefaultValue("");

            // CrL and DrL are two separate relationships to ledger rows, with no collection on the
            // ledger side. Nothing in this model stops both from pointing at the same ledger.
            entity.HasOne(d => d.CrL).WithMany().HasConstraintName("FK_tblVoucher_tblLegder");

            entity.HasOne(d => d.DrL).WithMany().HasConstraintName("FK_tblVoucher_tblLedgerDR");
        });

        modelBuilder.Entity<TblVoucherMaster>(entity =>
        {
            entity.ToTable("tblVoucherMaster", tb =>
                {
                    tb.HasTrigger("TrgMobileSyncStatusVoucher");
                    tb.HasTrigger("Trg_DeletefromVoucher");
                    tb.HasTrigger("Trg_InsertToVoucher");
                    tb.HasTrigger("Trg_UpdateToVoucher");
                    tb.HasTrigger("Trg_VoucherInsert");
                });

            // MainId is database-generated, and the CrL and DrL links repeat TblVoucher's pattern
            // under their own constraint names.
            entity.Property(e => e.MainId).ValueGeneratedOnAdd();

            entity.HasOne(d => d.CrL).WithMany().HasConstraintName("FK_tblVoucherMaster_tblLegder");

            entity.HasOne(d => d.DrL).WithMany().HasConstraintName("FK_tblVoucherMaster_tblLedgerDR");
        });

        modelBuilder.Entity<TblWmdetail>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<TbluserLog>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<UserLog>(entity =>
        {
            // UserLog has its own key constraint name and is a different entity from TbluserLog
            // above.
            entity.HasKey(e => e.LogId).HasName("PK__UserLogs__5E5486483E24D1B0");
        });

        // Every mapping from here to the end reads from a view. Apart from one value-generation
        // setting, none gets keys, defaults or relationships in this method, so any key EF uses
        // for tracking comes from conventions or attributes on the classes.
        modelBuilder.Entity<VWcustomerPointCategoryWise>(entity =>
        {
            entity.ToView("vWCustomerPointCategoryWise");
        });

        modelBuilder.Entity<VWcustomerPointItemWise>(entity =>
        {
            entity.ToView("vWCustomerPointItemWise");
        });

        modelBuilder.Entity<VWtempOrderViewWithFilter>(entity =>
        {
            entity.ToView("vWtempOrderViewWithFilter");
        });

        modelBuilder.Entity<VWtempViewWithFilter>(entity =>
        {
            entity.ToView("vWtempViewWithFilter");
        });

        modelBuilder.Entity<VwAccountGroupWiseLedger>(entity =>
        {
            entity.ToView("vwAccountGroupWiseLedger");
        });

        modelBuilder.Entity<VwAccountsFilter>(entity =>
        {
            entity.ToView("vwAccountsFilter");
        });

        modelBuilder.Entity<VwAccumilatedSale>(entity =>
        {
            entity.ToView("vwAccumilatedSales");
        });

        modelBuilder.Entity<VwBoardRateNew>(entity =>
        {
            entity.ToView("vwBoardRateNew");
        });

        modelBuilder.Entity<VwBoardRatePlu>(entity =>
        {
            entity.ToView("vwBoardRatePLU");
        });

        modelBuilder.Entity<VwChequeRegister>(entity =>
        {
            entity.ToView("VwChequeRegister");
        });

        modelBuilder.Entity<VwGetVchType>(entity =>
        {
            // The view string VwGetVchTYpe has its own capitalization. Whether SQL Server matches
            // it regardless of case depends on the database collation.
            entity.ToView("VwGetVchTYpe");
        });

        modelBuilder.Entity<VwHsncodeTaxclass>(entity =>
        {
            entity.ToView("vwHsncodeTaxclass");
        });

        modelBuilder.Entity<VwItemList>(entity =>
        {
            entity.ToView("vwItemList");
        });

        modelBuilder.Entity<VwItemMonthlyQty>(entity =>
        {
            entity.ToView("VwItemMonthlyQty");
        });

        modelBuilder.Entity<VwItemSubWindow>(entity =>
        {
            entity.ToView("VwItemSubWindow");
        });

        modelBuilder.Entity<VwItemsForMobApp>(entity =>
        {
            entity.ToView("vwItemsForMobApp");
        });

        modelBuilder.Entity<VwLedgerBalance>(entity =>
        {
            entity.ToView("VwLedgerBalance");
        });

        modelBuilder.Entity<VwLedgerBalanceNew>(entity =>
        {
            entity.ToView("VwLedgerBalanceNew");
        });

        modelBuilder.Entity<VwLedgerBillSetStatus>(entity =>
        {
            entity.ToView("VwLedgerBillSetStatus");
        });

        modelBuilder.Entity<VwMainSearch>(entity =>
        {
            entity.ToView("VwMainSearch");
        });

        modelBuilder.Entity<VwMsaanalysis>(entity =>
        {
            entity.ToView("VwMSAAnalysis");
        });

        modelBuilder.Entity<VwMsorder>(entity =>
        {
            entity.ToView("VwMSOrder");
        });

        modelBuilder.Entity<VwMspurchase>(entity =>
        {
            entity.ToView("VwMSPurchase");
        });

        modelBuilder.Entity<VwMssale>(entity =>
        {
            entity.ToView("VwMSSales");
        });

        modelBuilder.Entity<VwMsstockJournal>(entity =>
        {
            entity.ToView("VwMSStockJournal");
        });

        modelBuilder.Entity<VwMsuserActivity>(entity =>
        {
            entity.ToView("VwMSUserActivity");
        });

        modelBuilder.Entity<VwNegativeLedger>(entity =>
        {
            entity.ToView("VwNegativeLedger");
        });

        modelBuilder.Entity<VwOfferdtl>(entity =>
        {
            // VwOfferdtl reads from vwOFFERDTLS, whose name differs from the class name in letters
            // and case.
            entity.ToView("vwOFFERDTLS");
        });

        modelBuilder.Entity<VwOrdersDayBookDetailGst>(entity =>
        {
            entity.ToView("vwOrdersDayBookDetailGST");
        });

        modelBuilder.Entity<VwOrdersDayBookSummary>(entity =>
        {
            entity.ToView("vwOrdersDayBookSummary");
        });

        modelBuilder.Entity<VwOrdersFilter>(entity =>
        {
            entity.ToView("vwOrdersFilter");
        });

        modelBuilder.Entity<VwPaymentForIcici>(entity =>
        {
            entity.ToView("vwPaymentForICICI");
        });

        modelBuilder.Entity<VwPossearch>(entity =>
        {
            entity.ToView("vwPOSSearch");
        });

        modelBuilder.Entity<VwPurchaseDayBookDetailGst>(entity =>
        {
            entity.ToView("vwPurchaseDayBookDetailGST");
        });

        modelBuilder.Entity<VwPurchaseDayBookSummary>(entity =>
        {
            entity.ToView("vwPurchaseDayBookSummary");
        });

        modelBuilder.Entity<VwPurchaseFilter>(entity =>
        {
            entity.ToView("vwPurchaseFilter");
        });

        modelBuilder.Entity<VwPurchaseSalesAndReturn>(entity =>
        {
            entity.ToView("vwPurchaseSalesAndReturn");
        });

        modelBuilder.Entity<VwRePacking>(entity =>
        {
            entity.ToView("VwRePacking");
        });

        modelBuilder.Entity<VwRepackingDayBookSummary>(entity =>
        {
            entity.ToView("vwRepackingDayBookSummary");
        });

        modelBuilder.Entity<VwRepackingFilter>(entity =>
        {
            entity.ToView("vwRepackingFilter");
        });

        modelBuilder.Entity<VwRepakingfinisheditem>(entity =>
        {
            entity.ToView("vwRepakingfinisheditem");
        });

        modelBuilder.Entity<VwSalesDayBookSummary>(entity =>
        {
            entity.ToView("vwSalesDayBookSummary");
        });

        modelBuilder.Entity<VwSalesFilter>(entity =>
        {
            entity.ToView("vwSalesFilter");
        });

        modelBuilder.Entity<VwSalesSalesAndReturn>(entity =>
        {
            entity.ToView("vwSalesSalesAndReturn");
        });

        modelBuilder.Entity<VwStockJournalDayBookDetailGst>(entity =>
        {
            entity.ToView("vwStockJournalDayBookDetailGST");
        });

        modelBuilder.Entity<VwStockJournalDayBookSummary>(entity =>
        {
            entity.ToView("vwStockJournalDayBookSummary");
        });

        modelBuilder.Entity<VwStockJournalFilter>(entity =>
        {
            entity.ToView("vwStockJournalFilter");
        });

        modelBuilder.Entity<VwStockQtyCcid>(entity =>
        {
            entity.ToView("VwStockQtyCCID");
        });

        modelBuilder.Entity<VwStockTransferDayBookSummary>(entity =>
        {
            entity.ToView("vwStockTransferDayBookSummary");
        });

        modelBuilder.Entity<VwStockTransferFilter>(entity =>
        {
            entity.ToView("vwStockTransferFilter");
        });

        modelBuilder.Entity<VwUnitMaster>(entity =>
        {
            entity.ToView("VwUnitMaster");
        });

        modelBuilder.Entity<VwUpdatedItemHistory>(entity =>
        {
            entity.ToView("vwUpdatedItemHistory");
        });

        modelBuilder.Entity<Vwaccount>(entity =>
        {
            // These three read from upper-case view names, matched according to the database
            // collation.
            entity.ToView("VWACCOUNTS");
        });

        modelBuilder.Entity<Vwaccountsdetail>(entity =>
        {
            entity.ToView("VWACCOUNTSDETAIL");
        });

        modelBuilder.Entity<Vwaccountssummary>(entity =>
        {
            entity.ToView("VWACCOUNTSSUMMARY");
        });

        modelBuilder.Entity<VwbasebatchView>(entity =>
        {
            entity.ToView("vwbasebatchView");
            // Itemstockid is marked as generated on insert. For a view-backed entity this only
            // affects how EF would treat the value when saving, not how rows are read.
            entity.Property(e => e.Itemstockid).ValueGeneratedOnAdd();
        });

        modelBuilder.Entity<VwbatchCodeHistoryParIl>(entity =>
        {
            entity.ToView("VWBatchCodeHistory_PAR_ILS");
        });

        modelBuilder.Entity<Vwboardrate>(entity =>
        {
            entity.ToView("VWBOARDRATE");
        });

        modelBuilder.Entity<VwcurrentStockReportRalnezoEst>(entity =>
        {
            // Several views below share a base name and differ only in a suffix. Each suffix is a
            // separate entity on a separate view, so a query picks its variant through the entity
            // type it uses.
            entity.ToView("VWCurrentStockReport_RALNEZO_EST");
        });

        modelBuilder.Entity<VwcurrentStockReportDesUq6>(entity =>
        {
            entity.ToView("VWCurrentStockReport_DES_UQ6");
        });

        modelBuilder.Entity<VwcustomerHistoryParYil>(entity =>
        {
            entity.ToView("VWCustomerHistory_PAR_YIL");
        });

        modelBuilder.Entity<VwitemAnalysis>(entity =>
        {
            entity.ToView("VWitemAnalysis");
        });

        modelBuilder.Entity<Vwitemqtymonthview>(entity =>
        {
            entity.ToView("VWITEMQTYMONTHVIEW");
        });

        modelBuilder.Entity<VwledgerWithOpeningAceAce>(entity =>
        {
            // The VWLedgerWithOpening variants each map to their own suffixed view, and
            // VWLedgerWithOpeningCust has no suffix.
            entity.ToView("VWLedgerWithOpening_ACE_ACE");
        });

        modelBuilder.Entity<VwledgerWithOpeningCust>(entity =>
        {
            entity.ToView("VWLedgerWithOpeningCust");
        });

        modelBuilder.Entity<VwledgerWithOpeningRalnezoWay>(entity =>
        {
            entity.ToView("VWLedgerWithOpening_RALNEZO_WAY");
        });

        modelBuilder.Entity<VwledgerWithOpeningDes6e3>(entity =>
        {
            entity.ToView("VWLedgerWithOpening_DES_6E3");
        });

        modelBuilder.Entity<VwledgerWithOpeningParIl>(entity =>
        {
            entity.ToView("VWLedgerWithOpening_PAR_ILS");
        });

        modelBuilder.Entity<VwledgerWithOpeningParYil>(entity =>
        {
            entity.ToView("VWLedgerWithOpening_PAR_YIL");
        });

        modelBuilder.Entity<Vwledgertree>(entity =>
        {
            entity.ToView("VWLEDGERTREE");
        });

        modelBuilder.Entity<VwmopsummaryParYil>(entity =>
        {
            entity.ToView("VWMOPSummary_PAR_YIL");
        });

        modelBuilder.Entity<Vwmsstock>(entity =>
        {
            entity.ToView("vwmsstock");
        });

        modelBuilder.Entity<VwopeningStockReportAceAce>(entity =>
        {
            // The VWOpeningStockReport variants follow the same one-entity-per-suffix pattern.
            entity.ToView("VWOpeningStockReport_ACE_ACE");
        });

        modelBuilder.Entity<VwopeningStockReportDes3h6>(entity =>
        {
            entity.ToView("VWOpeningStockReport_DES_3H6");
        });

        modelBuilder.Entity<VwopeningStockReportDes6e3>(entity =>
        {
            entity.ToView("VWOpeningStockReport_DES_6E3");
        });

        modelBuilder.Entity<VwopeningStockReportDesP80>(entity =>
        {
            entity.ToView("VWOpeningStockReport_DES_P80");
        });

        modelBuilder.Entity<VwopeningStockReportParIl>(entity =>
        {
            entity.ToView("VWOpeningStockReport_PAR_ILS");
        });

        modelBuilder.Entity<VwopeningStockReportParYil>(entity =>
        {
            entity.ToView("VWOpeningStockReport_PAR_YIL");
        });

        modelBuilder.Entity<VwsmartSearch>(entity =>
        {
            entity.ToView("vwsmartSearch");
        });

        modelBuilder.Entity<VwstockReportAceAce>(entity =>
        {
            // The VWStockReport family continues the pattern with several sub-families: plain,
            // consolidated, only-stock, with-Srate and without.
            entity.ToView("VWStockReport_ACE_ACE");
        });

        modelBuilder.Entity<VwstockReportConsolidatedSubDes6e3>(entity =>
        {
            entity.ToView("VWStockReportConsolidatedSub_DES_6E3");
        });

        modelBuilder.Entity<VwstockReportRalnezoCsp>(entity =>
        {
            entity.ToView("VWStockReport_RALNEZO_CSP");
        });

        modelBuilder.Entity<VwstockReportDes3h6>(entity =>
        {
            entity.ToView("VWStockReport_DES_3H6");
        });

        modelBuilder.Entity<VwstockReportDesP80>(entity =>
        {
            entity.ToView("VWStockReport_DES_P80");
        });

        modelBuilder.Entity<VwstockReportExpiry>(entity =>
        {
            // VWStockReportExpiry is the one stock report view here without a suffix.
            entity.ToView("VWStockReportExpiry");
        });

        modelBuilder.Entity<VwstockReportOnlyStockRalnezoEst>(entity =>
        {
            entity.ToView("VWStockReportOnlyStock_RALNEZO_EST");
        });

        modelBuilder.Entity<VwstockReportOnlyStockDes6e3>(entity =>
        {
            entity.ToView("VWStockReportOnlyStock_DES_6E3");
        });

        modelBuilder.Entity<VwstockReportOnlyStockParIl>(entity =>
        {
            entity.ToView("VWStockReportOnlyStock_PAR_ILS");
        });

        modelBuilder.Entity<VwstockReportOnlyStockParYil>(entity =>
        {
            entity.ToView("VWStockReportOnlyStock_PAR_YIL");
        });

        modelBuilder.Entity<VwstockReportWithSrateRalnezoEst>(entity =>
        {
            entity.ToView("VWStockReportWithSrate_RALNEZO_EST");
        });

        modelBuilder.Entity<VwstockReportWithSrateDes6e3>(entity =>
        {
            entity.ToView("VWStockReportWithSrate_DES_6E3");
        });

        modelBuilder.Entity<VwstockReportWithSrateParIl>(entity =>
        {
            entity.ToView("VWStockReportWithSrate_PAR_ILS");
        });

        modelBuilder.Entity<VwstockReportWithSrateParYil>(entity =>
        {
            entity.ToView("VWStockReportWithSrate_PAR_YIL");
        });

        modelBuilder.Entity<VwstockReportwithoutRalnezoEst>(entity =>
        {
            entity.ToView("VWStockReportwithout_RALNEZO_EST");
        });

        modelBuilder.Entity<VwstockReportwithoutDes6e3>(entity =>
        {
            entity.ToView("VWStockReportwithout_DES_6E3");
        });

        modelBuilder.Entity<Vwstockhistoryqty>(entity =>
        {
            // vwstockhistoryqty and vwstockqty are the last mappings. vwstockqty is a separate
            // entity from VwStockQtyCCID above.
            entity.ToView("vwstockhistoryqty");
        });

        modelBuilder.Entity<Vwstockqty>(entity =>
        {
            entity.ToView("vwstockqty");
        });
    }
}
