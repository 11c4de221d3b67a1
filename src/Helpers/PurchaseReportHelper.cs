/*
 * Builds purchase day-book reports from the ERP database with Entity Framework queries over
 * purchases and purchase items. FilteredPurchases is the shared query core: it narrows purchases
 * by voucher, by the filter lists and by an inclusive date range. The monthly report groups that
 * query by invoice month. The single-month report takes the invoice ids it yields and keeps only
 * the matching rows from GetAllPurchaseDayBook. Filter parsing, date extraction and month-row
 * building are delegated to SalesOrderReportHelper.
 */
using System.Linq.Expressions;
using ERP54Reports.Models;
using ERP54Reports.Models.PurchaseModel;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using System.Data;

namespace ERP54Reports.Helpers
{
    public class PurchaseReportHelper
    {
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Context that every query here runs against; the queries execute only when ToList or
        /// another enumeration runs them.
        /// </summary>
        private readonly Erp54DbContext _context;

        public PurchaseReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

        /// <summary>
        /// Keeps purchases that are not cancelled, not on hold (BlnHold null or 0) and have
        /// ParentId 2, with one of four payment modes and one of two GST types. Rows are ordered by
        /// date, voucher type, Ccid and sort number, then copied field by field into
        /// PurchaseDayBook. The range is half-open, so an invoice dated exactly toDate is left out;
        /// a toDate on the first of the next month therefore yields just one month.
        /// </summary>
        public List<PurchaseDayBook> GetAllPurchaseDayBook(DateTime fromDate, DateTime toDate)
        {
            return _context.Purchases
                .Where(p =>
                    (p.Cancelled == 0) &&
                    (p.BlnHold == null || p.BlnHold == 0) &&
                    p.ParentId == 2 &&
                    (p.Mop == "Cash" || p.Mop == "Card" || p.Mop == "Credit" || p.Mop == "Mixed") &&
                    (p.Gsttype == "GSTR1 B2B" || p.Gsttype == "GSTR1 B2CS") &&
                    p.InvDate >= fromDate &&
                    p.InvDate < toDate)
                .OrderBy(p => p.InvDate)
                .ThenBy(p => p.VchTypeId)
                .ThenBy(p => p.Ccid)
                .ThenBy(p => p.SortNumber)
                .Select(p => new PurchaseDayBook
                {
                    InvId = (long)p.InvId,
                    VchTypeID = p.VchTypeId,
                    CCID = p.Ccid,
                    InvNo = p.InvNo,
                    InvDate = p.InvDate,
                    InvTime = p.InvTime,
                    RefNo = p.RefNo,
                    VchType = p.VchType,
                    Party = p.Party,
                    PartyCode = p.PartyCode,
                    PartyAddress = p.PartyAddress,
                    MobileNo = p.MobileNo,
                    MOP = p.Mop,
                    PartyGSTIN = p.PartyGstin,
                    TAXNO = p.Taxno,
                    BillType = p.BillType,
                    StateCode = p.StateCode,
                    UserNarration = p.UserNarration,
                    DeliveryDetails = p.DeliveryDetails,
                    DespatchDetails = p.DespatchDetails,
                    TermsOfDelivery = p.TermsOfDelivery,
                    OrderDetails = p.OrderDetails,
                    DeliveryNoteDetails = p.DeliveryNoteDetails,
                    AgentName = p.AgentName,
                    AgentCode = p.AgentCode,
                    GSTType = p.Gsttype,
                    State = p.State,
                    Email = p.Email,
                    SalesMan = p.SalesMan,
                    TaxMode = p.TaxMode,
                    GrossAmt = p.GrossAmt,
                    ItemDiscountTotal = p.ItemDiscountTotal,
                    DiscPer = p.DiscPer,
                    Discount = p.Discount,
                    NonTaxable = p.NonTaxable,
                    Taxable = p.Taxable,
                    TaxAmt = p.TaxAmt,
                    CGSTTotal = p.Cgsttotal,
                    SGSTTotal = p.Sgsttotal,
                    IGSTTotal = p.Igsttotal,
                    FloodCessTot = p.FloodCessTot,
                    CessAmountTot = p.CessAmountTot,
                    QtyCompCessAmount = p.QtyCompCessAmount,
                    ExtraCharges = p.ExtraCharges,
                    GiftVoucherAmount = p.GiftVoucherAmount,
                    CashDiscount = p.CashDiscount,
                    OtherExpense = p.OtherExpense,
                    NetAmount = p.NetAmount,
                    RoundOff = p.RoundOff,
                    BillAmt = p.BillAmt
                })
                .ToList();
        }

        /// <summary>
        /// Monthly purchase totals (parent 2) with the change from the previous month, rounded to
        /// decimalPlace. Any exception is passed on to the caller.
        /// </summary>
        public List<PurchaseMonthlyDayBook> GetPurchaseMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<PurchaseMonthlyDayBook>();
            // Both ends of this range are included by FilteredPurchases.
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            // Sums BillAmt per calendar year and month of InvDate, sorted by year then month,
            // which is the order the totals reach AddMonthlyRows as tuples.
            var totals = FilteredPurchases(_context, s => s.ParentId == 2, filterData, fromDate, toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            // The lambda maps the year, month, total, difference and percentage it is given onto a
            // PurchaseMonthlyDayBook.
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                (year, month, total, difference, percentage) => new PurchaseMonthlyDayBook { Year = year, Month = month, TotalBillAmount = total, BillAmountDifference = difference, BillAmountDifferencePercentage = percentage });
            return monthlyDayBookList;
        }

        /// <summary>
        /// The rows of GetAllPurchaseDayBook for one month (Month is a full English name such as
        /// "March"), kept to the invoices that pass the filter lists.
        /// </summary>
        public List<PurchaseDayBook> GetPurchaseDayBook(int Year, string Month, object filterData)
        {
            // ParseExact with "MMMM" and the invariant culture turns "March" into 3, so startDate
            // is the first of March in Year. An abbreviated or misspelled name throws
            // FormatException.
            var startDate = new DateTime(Year, DateTime.ParseExact(Month, "MMMM", System.Globalization.CultureInfo.InvariantCulture).Month, 1);
            // FilteredPurchases also admits the first instant of the next month, but such invoices
            // drop out on the next line because GetAllPurchaseDayBook excludes toDate.
            var invIds = FilteredPurchases(_context, s => s.ParentId == 2, filterData, startDate, startDate.AddMonths(1)).Select(s => (long)s.InvId).ToList();
            // Contains runs in memory on the loaded month, so a row appears only if it passes both
            // the filter lists and the day-book conditions such as payment mode and GST type.
            return GetAllPurchaseDayBook(startDate, startDate.AddMonths(1)).Where(d => invIds.Contains(d.InvId)).ToList();
        }

        /// <summary>
        /// Purchases of the given voucher kind (ParentId 2 purchases, 4 returns; or a voucher type name) dated
        /// fromDate to toDate, both included, that pass the comma-separated filter lists; an empty
        /// list is no filter, a non-numeric id throws. The tax-class, manufacturer and category
        /// lists keep invoices with an item that matches them.
        /// </summary>
        internal static IQueryable<Purchase> FilteredPurchases(Erp54DbContext context, Expression<Func<Purchase, bool>> voucher, object filterData, DateTime fromDate, DateTime toDate)
        {
            var (ccList, taxList, taxPercentList, manufacturerList, categoryList, mopList) = SalesOrderReportHelper.FilterLists(filterData);
            // When none of the three item lists has entries, the item check passes every invoice.
            var itemFilter = taxPercentList.Any() || manufacturerList.Any() || categoryList.Any();
            // Each condition reads "list empty or value in list", so an empty list lets every row
            // through. An invoice passes the item check only if a single item matches all
            // non-empty item lists at once. The query is returned unexecuted, so callers can group
            // or project it further.
            return context.Purchases.Where(voucher).Where(s => (!ccList.Any() || ccList.Contains((int)s.Ccid!.Value))
                && (!mopList.Any() || mopList.Contains(s.Mop!))
                && (!taxList.Any() || taxList.Contains((int)s.TaxModeId))
                && (!itemFilter || context.PurchaseItems.Any(i => i.InvId == s.InvId
                    && (!taxPercentList.Any() || taxPercentList.Contains((int)i.TaxClassId!.Value))
                    && (!manufacturerList.Any() || manufacturerList.Contains((int)i.MnfId))
                    && (!categoryList.Any() || categoryList.Contains((int)i.CategoryId))))
                && s.InvDate >= fromDate && s.InvDate <= toDate);
        }
    }
}
