/*
 * Builds purchase-return reports from the Purchases table through an EF Core context: a flat day
 * book for a date range, monthly bill totals with their change from month to month, and one
 * month's day book narrowed by filter lists. Every query keeps only rows with ParentId 4. The
 * monthly and single-month methods resolve dates, filter purchases and build monthly rows through
 * static helpers on SalesOrderReportHelper and PurchaseReportHelper. The single-month method runs
 * the day book query and then keeps only the invoice ids that passed the filtered purchase query.
 */
using ERP54Reports.Models;
using ERP54Reports.Models.PurchaseReturn;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ERP54Reports.Helpers
{
    public class PurchaseReturnReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        /// <summary>
        /// The context passed in here is the source for every query in this class.
        /// </summary>
        public PurchaseReturnReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

        /// <summary>
        /// Returns invoices that are not cancelled and not on hold, where a null BlnHold counts as
        /// not held. Each row must have one of four modes of payment and one of two GST types. Rows
        /// are sorted by date, then voucher type, Ccid and sort number. The query runs in the
        /// database at ToList, and the result is an empty list when no row matches.
        /// </summary>
        public List<PurchaseReturnDayBook> GetAllPurchaseReturnDayBook(DateTime fromDate, DateTime toDate)
        {
            // The date range is half-open: fromDate is included and toDate is excluded. Passing 1
            // March and 1 April therefore covers all of March, including invoices dated 31 March.
            var data = _context.Purchases
                .Where(p => p.Cancelled == 0 && (p.BlnHold == null || p.BlnHold == 0) && p.ParentId == 4 &&
                    (p.Mop == "Cash" || p.Mop == "Card" || p.Mop == "Credit" || p.Mop == "Mixed") &&
                    (p.Gsttype == "GSTR1 B2B" || p.Gsttype == "GSTR1 B2CS") && p.InvDate >= fromDate && p.InvDate < toDate)
                .OrderBy(p => p.InvDate)
                .ThenBy(p => p.VchTypeId)
                .ThenBy(p => p.Ccid)
                .ThenBy(p => p.SortNumber)
                .Select(p => new PurchaseReturnDayBook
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

            return data;
        }

        /// <summary>
        /// Monthly purchase return totals (parent 4) with the change from the previous month,
        /// rounded to decimalPlace. Any exception is passed on to the caller.
        /// </summary>
        public List<PurchaseReturnMonthlyDayBook> GetPurchaseReturnMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<PurchaseReturnMonthlyDayBook>();
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            // Groups by the year and month of InvDate. The null-forgiving operator assumes every
            // filtered row has an InvDate. A month with no matching purchases forms no group, so
            // it gives no input row. The list is sorted by year and then month so that consecutive
            // entries run in date order when AddMonthlyRows receives them.
            var totals = PurchaseReportHelper.FilteredPurchases(_context, s => s.ParentId == 4, filterData, fromDate, toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            // The lambda maps each computed (year, month, total, difference, percentage) onto a
            // report row. AddMonthlyRows fills the list that is declared above, and that list is
            // what the method returns.
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                (year, month, total, difference, percentage) => new PurchaseReturnMonthlyDayBook { Year = year, Month = month, TotalBillAmount = total, BillAmountDifference = difference, BillAmountDifferencePercentage = percentage });
            return monthlyDayBookList;
        }

        /// <summary>
        /// The rows of GetAllPurchaseReturnDayBook for one month (Month is a full English name such
        /// as "March"), kept to the invoices that pass the filter lists.
        /// </summary>
        public List<PurchaseReturnDayBook> GetPurchaseReturnDayBook(int Year, string Month, object filterData)
        {
            // The month name is parsed with "MMMM" in the invariant culture, so "March" gives 3.
            // With Year 2024 the range runs from 2024-03-01 up to, but not including, 2024-04-01.
            // An abbreviation such as "Mar" or a non-English name throws a FormatException.
            var startDate = new DateTime(Year, DateTime.ParseExact(Month, "MMMM", System.Globalization.CultureInfo.InvariantCulture).Month, 1);
            // These are the ids of the month's purchases that pass the filterData lists. They are
            // materialised into a list so they can be checked in memory on the next line.
            var invIds = PurchaseReportHelper.FilteredPurchases(_context, s => s.ParentId == 4, filterData, startDate, startDate.AddMonths(1)).Select(s => (long)s.InvId).ToList();
            // The day book is queried for the same month and then matched by InvId in memory. A
            // row is returned only if it meets both the day book's conditions (cancelled, hold,
            // payment mode, GST type) and the filter lists.
            return GetAllPurchaseReturnDayBook(startDate, startDate.AddMonths(1)).Where(d => invIds.Contains(d.InvId)).ToList();
        }
    }
}
