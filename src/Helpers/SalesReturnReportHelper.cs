/*
 * Builds sales return reports from the Sales table: a day book of full invoice rows for a date
 * range, monthly bill totals with the change from the month before, and one month's day book
 * narrowed by filter lists. GetAllSalesReturnDayBook applies only its own fixed conditions. The
 * other two methods pass filterData through SalesReportHelper.FilteredSales. GetSalesReturnDayBook
 * joins the two paths by collecting invoice ids from the filtered query and keeping only those
 * rows of the fixed-condition day book.
 */
using ERP54Reports.Models;
using ERP54Reports.Models.SalesReturn;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
 
namespace ERP54Reports.Helpers
{
    public class SalesReturnReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public SalesReturnReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

        /// <summary>
        /// Keeps invoices with ParentId 3 that are not cancelled and not on hold (BlnHold null or
        /// 0), with one of four payment modes and one of two GST types. It orders them by date,
        /// voucher type, CCID and SortNumber. The range is half-open: fromDate is included and
        /// toDate is not. Passing 1 March to 1 April therefore returns all of March and nothing
        /// from 1 April.
        /// </summary>
        public List<SalesReturnDayBook> GetAllSalesReturnDayBook(DateTime fromDate, DateTime toDate)
        {
            var list = (from p in _context.Sales
                        where
                        p.Cancelled == 0 &&
                        (p.BlnHold == null || p.BlnHold == 0) &&
                        p.ParentId == 3 &&
                        (p.Mop == "Cash" || p.Mop == "Card" || p.Mop == "Credit" || p.Mop == "Mixed") &&
                        (p.Gsttype == "GSTR1 B2B" || p.Gsttype == "GSTR1 B2CS") &&
                        (p.InvDate >= fromDate && p.InvDate < toDate)
                        orderby p.InvDate, p.VchTypeId, p.Ccid, p.SortNumber
                        select new SalesReturnDayBook
                        {
                            // The cast makes InvId a long, the same type as the ids that
                            // GetSalesReturnDayBook compares against.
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
                        }
                        ).ToList();
            // ToList has already run the query, so the caller gets an in-memory list.
            return list;
        }

        /// <summary>
        /// Monthly sales return totals (parent 3) with the change from the previous month, rounded
        /// to decimalPlace. Any exception is passed on to the caller.
        /// </summary>
        public List<SalesReturnMonthlyDayBook> GetSalesReturnMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<SalesReturnMonthlyDayBook>();
            // The date bounds come from filterData, not from parameters.
            var (fromDate, toDate) = SalesOrderReportHelper.FilterDates(filterData);
            // Rows are grouped by the year and month of InvDate and BillAmt is summed per group.
            // Sorting by year and then month keeps calendar order across years, so 2023-12 comes
            // before 2024-01 when rows are compared with the month before.
            var totals = SalesReportHelper.FilteredSales(_context, s => s.ParentId == 3, filterData, fromDate, toDate)
                .GroupBy(s => new { s.InvDate!.Value.Year, s.InvDate.Value.Month })
                .Select(g => new { g.Key.Year, g.Key.Month, TotalBillAmount = g.Sum(s => s.BillAmt) })
                .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
            // Each (year, month, total) tuple goes to AddMonthlyRows. The lambda turns the year,
            // month, total, difference and percentage it receives into a SalesReturnMonthlyDayBook
            // row.
            SalesOrderReportHelper.AddMonthlyRows(monthlyDayBookList, totals.Select(x => (x.Year, x.Month, x.TotalBillAmount)), decimalPlace,
                (year, month, total, difference, percentage) => new SalesReturnMonthlyDayBook { Year = year, Month = month, TotalBillAmount = total, BillAmountDifference = difference, BillAmountDifferencePercentage = percentage });
            return monthlyDayBookList;
        }

        /// <summary>
        /// The rows of GetAllSalesReturnDayBook for one month (Month is a full English name such as
        /// "March"), kept to the invoices that pass the filter lists.
        /// </summary>
        public List<SalesReturnDayBook> GetSalesReturnDayBook(int Year, string Month, object filterData)
        {
            // With the "MMMM" format and the invariant culture, only full English month names
            // parse. "March" gives month 3, while "Mar" or a name in another language throws
            // FormatException. The start date is the first day of that month.
            var startDate = new DateTime(Year, DateTime.ParseExact(Month, "MMMM", System.Globalization.CultureInfo.InvariantCulture).Month, 1);
            // The filtered invoice ids are loaded into memory for the month from startDate up to,
            // but not including, the first of the next month.
            var invIds = SalesReportHelper.FilteredSales(_context, s => s.ParentId == 3, filterData, startDate, startDate.AddMonths(1)).Select(s => (long)s.InvId).ToList();
            // A row is returned only if it meets both the day book's fixed conditions and the
            // filter lists. The day book's order is kept. List.Contains scans the id list once per
            // row.
            return GetAllSalesReturnDayBook(startDate, startDate.AddMonths(1)).Where(d => invIds.Contains(d.InvId)).ToList();
        }
    }
}
