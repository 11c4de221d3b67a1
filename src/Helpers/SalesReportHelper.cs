/*
 * Builds sales day-book reports from the Sales table through the injected Erp54DbContext.
 * GetAllSalesDayBook returns detailed invoice rows for a half-open date range. It keeps only
 * uncancelled, unheld parent-1 sales with fixed payment modes and GST types. FilteredSales turns
 * the caller's filter lists into a query that the monthly summary and the one-month day book
 * share, and its end date is inclusive. The one-month day book runs both queries and keeps a
 * day-book row only when the filtered query also returned its invoice id, so each row must pass
 * both sets of conditions.
 */
using System.Linq.Expressions;
using ERP54Reports.Models;
using ERP54Reports.Models.SalesModel;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace ERP54Reports.Helpers
{
    public class SalesReportHelper
    {

        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public SalesReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

		public List<SalesDayBook> GetAllSalesDayBook(DateTime fromDate, DateTime toDate)
		{
			// Dates run from fromDate included to toDate excluded, so passing the first day of the
			// next month covers a whole month. A held flag of null counts as not held. Rows are
			// sorted by date, then voucher type id, Ccid and sort number. The projection is
			// translated to SQL, so only these columns are read.
			var data = _context.Sales
                .Where(p => p.Cancelled == 0m
							&& (p.BlnHold == null || p.BlnHold == 0m)
				            && p.ParentId == 1m
                            && (p.Mop == "Cash" || p.Mop == "Card" || p.Mop == "Credit" || p.Mop == "Mixed")
                            && (p.Gsttype == "GSTR1 B2B" || p.Gsttype == "GSTR1 B2CS")
							&& p.InvDate >= fromDate
                            && p.InvDate < toDate)
				.OrderBy(p => p.InvDate)
                .ThenBy(p => p.VchTypeId)
                .ThenBy(p => p.Ccid)
                .ThenBy(p => p.SortNumber)
				.Select(p => new SalesDayBook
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
				}).ToList();
			return data;
		}

        /// <summary>
        /// Monthly sales totals (parent 1) with the change from the previous month, rounded to
        /// decimalPlace. Any exception is passed on to the caller.
        /// </summary>
        public List<SalesMonthlyDayBook> GetSalesMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<SalesMonthlyDayBook>();
            // The same filterData supplies both the date range here and the filter lists read
            // inside FilteredSales.
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            // Sums BillAmt per calendar month of InvDate and sorts by year then month, so the
            // months reach AddMonthlyRows in calendar order.
            var totals = FilteredSales(_context, s => s.ParentId == 1, filterData, fromDate, toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            // AddMonthlyRows fills monthlyDayBookList, calling the lambda to turn each month's
            // total, difference and percentage into a row; decimalPlace is passed on for rounding.
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                (year, month, total, difference, percentage) => new SalesMonthlyDayBook { Year = year, Month = month, TotalBillAmount = total, BillAmountDifference = difference, BillAmountDifferencePercentage = percentage });
            return monthlyDayBookList;
        }

        /// <summary>
        /// The rows of GetAllSalesDayBook for one month (Month is a full English name such as
        /// "March"), kept to the invoices that pass the filter lists.
        /// </summary>
        public List<SalesDayBook> GetSalesDayBook(int Year, string Month, object filterData)
        {
            // Month is parsed with the invariant culture, so "March" gives a start of the first of
            // March and an end of the first of April of that year; a name that doesn't match
            // "MMMM" throws FormatException.
            var startDate = new DateTime(Year, DateTime.ParseExact(Month, "MMMM", System.Globalization.CultureInfo.InvariantCulture).Month, 1);
            // FilteredSales includes its end date, so an invoice stamped exactly midnight on the
            // first of the next month can enter invIds, but GetAllSalesDayBook excludes it, so it
            // is still left out of the result.
            var invIds = FilteredSales(_context, s => s.ParentId == 1, filterData, startDate, startDate.AddMonths(1)).Select(s => (long)s.InvId).ToList();
            // The Contains check runs in memory on the loaded lists, after both queries have
            // executed.
            return GetAllSalesDayBook(startDate, startDate.AddMonths(1)).Where(d => invIds.Contains(d.InvId)).ToList();
        }

        /// <summary>
        /// Sales of the given voucher kind (ParentId 1 sales, 3 sales returns; or a voucher type name) dated
        /// fromDate to toDate, both included, that pass the comma-separated filter lists; an empty
        /// list is no filter, a non-numeric id throws. The tax-class, manufacturer and category
        /// lists keep invoices with an item that matches them.
        /// </summary>
        internal static IQueryable<Sale> FilteredSales(Erp54DbContext context, Expression<Func<Sale, bool>> voucher, object filterData, DateTime fromDate, DateTime toDate)
        {
            // Each list is later tested with Any, so an empty list skips its condition instead of
            // matching nothing.
            var (ccList, taxList, taxPercentList, manufacturerList, categoryList, mopList) = SalesOrderReportHelper.FilterLists(filterData);
            // Computed once outside the query; when it is false the first part of the OR is
            // already true and no SalesItems match is required.
            var itemFilter = taxPercentList.Any() || manufacturerList.Any() || categoryList.Any();
            // The voucher predicate is applied first, then the ccid, payment mode and tax mode
            // filters on the invoice. Next comes an item match, where a single item must satisfy
            // every non-empty item list together. Last is the inclusive date range.
            return context.Sales.Where(voucher).Where(s => (!ccList.Any() || ccList.Contains((int)s.Ccid!.Value))
                && (!mopList.Any() || mopList.Contains(s.Mop!))
                && (!taxList.Any() || taxList.Contains((int)s.TaxModeId))
                && (!itemFilter || context.SalesItems.Any(i => i.InvId == s.InvId
                    && (!taxPercentList.Any() || taxPercentList.Contains((int)i.TaxClassId!.Value))
                    && (!manufacturerList.Any() || manufacturerList.Contains((int)i.MnfId))
                    && (!categoryList.Any() || categoryList.Contains((int)i.CategoryId))))
                && s.InvDate >= fromDate && s.InvDate <= toDate);
        }
    }
}
