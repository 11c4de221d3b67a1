using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Numerics;
using System.Text.Json;
using ERP54Reports.Models;
using ERP54Reports.Models.SalesModel;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;

namespace ERP54Reports.Helpers
{
    public class SalesOrderReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public SalesOrderReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

        public List<SalesMonthlyDayBook> GetSalesOrderMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var monthlyDayBookList = new List<SalesMonthlyDayBook>();
            try
            {
                // Each filter is a comma-separated list where empty entries are skipped. A
                // non-numeric entry makes int.Parse throw to the caller.
                var ccList = GetPropertyValue("CCIDValue",filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var mopList = GetPropertyValue("MOPValue",filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var taxList = GetPropertyValue("TaxValue",filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var taxPercentList = GetPropertyValue("TaxPercentValue",filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var manufacturerList = GetPropertyValue("ManufacturerValue",filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var categoryList = GetPropertyValue("CategoryValue",filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var empList = GetPropertyValue("EmpValue", filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var FromDateStr = GetPropertyValue("ReportsFromtime", filterData);
                var ToDateStr = GetPropertyValue("ReportsTotime", filterData);
                // Both dates must parse; otherwise a FormatException goes to the caller.
                if (!DateTime.TryParse(FromDateStr, out var fromDate) || !DateTime.TryParse(ToDateStr, out var toDate))
                    throw new FormatException("Invalid date format in filter data.");

                // An empty filter list matches every order. A non-empty list keeps only orders
                // whose value is in it. The date range includes both ends.
                var salesOrderQty = (from s in _context.Orders
                                     join sq in _context.Vwstockqties on s.InvId equals sq.Itemid
                                     where (!ccList.Any() || ccList.Contains((int)s.Ccid.Value))
                                     && (!mopList.Any() || mopList.Contains(s.Mop.ToString()))
                                     && (!taxList.Any() || taxList.Contains((int)s.TaxModeId))
                                     && (!taxPercentList.Any() || taxPercentList.Contains((int)sq.Taxclassid.Value))
                                     && (!manufacturerList.Any() || manufacturerList.Contains((int)sq.Mnfid))
                                     && (!categoryList.Any() || categoryList.Contains((int)sq.Categoryid.Value))
                                     && (!empList.Any() || empList.Contains((int)s.EmpId))
                                     && s.InvDate >= fromDate
                                     && s.InvDate <= toDate
                                     group s by new { Year = s.InvDate.Value.Year, Month = s.InvDate.Value.Month } into g
                                     select new
                                     {
                                         Year = g.Key.Year,
                                         Month = g.Key.Month,
                                         TotalBillAmount = g.Sum(s => s.BillAmt)
                                     })
                 .OrderBy(x => x.Year)
                 .ThenBy(x => x.Month)
                 .ToList();

                // This relies on the list being sorted by year and then month, so each entry is
                // compared with the one just before it.
                for (var i = 0; i < salesOrderQty.Count; i++)
                {
                    var current = salesOrderQty[i];
                    // The previous entry is the previous month that has orders, not always the
                    // calendar month before. A gap such as March to May compares May with March.
                    var previous = (i > 0) ? salesOrderQty[i - 1] : null;

                    // A null total on either side makes the difference null.
                    var differenceBillAmount = previous == null ? null : (double?)Math.Round(Convert.ToDouble(current.TotalBillAmount - previous.TotalBillAmount), decimalPlace);
                    // Percentage change is measured against the previous month's total: 100 to 125
                    // gives 25, 200 to 150 gives -25. It is null for the first month and whenever
                    // the previous total is zero, which avoids dividing by zero.
                    var monthPercentage = (previous == null || previous.TotalBillAmount == 0) ? null : (double?)Math.Round(((Convert.ToDouble(current.TotalBillAmount - previous.TotalBillAmount) / Convert.ToDouble(previous.TotalBillAmount)) * 100), decimalPlace);

                    monthlyDayBookList.Add(new SalesMonthlyDayBook
                    {
                        Year = current.Year,
                        Month = new DateTime(current.Year, current.Month, 1).ToString("MMMM"),
                        TotalBillAmount = current.TotalBillAmount == null ? null : (double?)Math.Round(Convert.ToDouble(current.TotalBillAmount), decimalPlace),
                        BillAmountDifference = differenceBillAmount,
                        BillAmountDifferencePercentage = monthPercentage
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            return monthlyDayBookList;
        }
        internal static string GetPropertyValue(string propertyName, object filterData)
        {
            // A missing filter object, a missing property or a null value becomes an empty string,
            // which means that filter is not applied. A JSON body arrives as a JsonElement, whose
            // properties are matched by name ignoring case, as ASP.NET Core binds JSON bodies; the
            // report helpers all read their filters here.
            if (filterData is JsonElement json)
                return json.ValueKind != JsonValueKind.Object ? string.Empty : json.EnumerateObject().FirstOrDefault(p => p.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase)).Value.ToString();
            return filterData?.GetType().GetProperty(propertyName)?.GetValue(filterData)?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// A comma-separated filter list with empty entries skipped; an empty value is no filter.
        /// </summary>
        internal static List<string> FilterValues(string name, object filterData)
        {
            return GetPropertyValue(name, filterData).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// A comma-separated id list of the filter; a non-numeric id throws.
        /// </summary>
        internal static List<int> FilterIds(string name, object filterData)
        {
            return FilterValues(name, filterData).Select(int.Parse).ToList();
        }

        /// <summary>
        /// The cost-centre, tax-mode, tax-class, manufacturer and category id lists and the MOP list
        /// of the filter, read in that order.
        /// </summary>
        internal static (List<int> Cc, List<int> Tax, List<int> TaxPercent, List<int> Manufacturer, List<int> Category, List<string> Mop) FilterLists(object filterData)
        {
            return (FilterIds("CCIDValue", filterData), FilterIds("TaxValue", filterData), FilterIds("TaxPercentValue", filterData),
                FilterIds("ManufacturerValue", filterData), FilterIds("CategoryValue", filterData), FilterValues("MOPValue", filterData));
        }

        /// <summary>
        /// ReportsFromtime and ReportsTotime of the filter; either one not a date throws FormatException.
        /// </summary>
        internal static (DateTime From, DateTime To) FilterDates(object filterData)
        {
            if (!DateTime.TryParse(GetPropertyValue("ReportsFromtime", filterData), out var fromDate) || !DateTime.TryParse(GetPropertyValue("ReportsTotime", filterData), out var toDate))
                throw new FormatException("Invalid date format in filter data.");
            return (fromDate, toDate);
        }

        /// <summary>
        /// The plain monthly day-book row that AddMonthlyRows builds for the voucher kinds without
        /// a row type of their own.
        /// </summary>
        internal static Models.MonthlyDayBook.MonthlyDayBook MonthlyDayBookRow(int year, string month, double? total, double? difference, double? percentage) =>
            new() { Year = year, Month = month, TotalBillAmount = total, BillAmountDifference = difference, BillAmountDifferencePercentage = percentage };

        /// <summary>
        /// Adds a row to rows for each (Year, Month, Total), ordered by year and month: the month's
        /// full name, the total and its change from the previous entry (the previous month that has
        /// vouchers, not always the calendar month before), rounded to decimalPlace. Difference and
        /// percentage are null for the first entry, the percentage also when the previous total is
        /// zero. Rows are added one by one, so a failure keeps those before it.
        /// </summary>
        internal static void AddMonthlyRows<TTotal, TRow>(List<TRow> rows, IEnumerable<(int Year, int Month, TTotal? Total)> totals, int decimalPlace,
            Func<int, string, double?, double?, double?, TRow> row) where TTotal : struct, INumber<TTotal>
        {
            (int Year, int Month, TTotal? Total)? previous = null;
            foreach (var current in totals)
            {
                // Subtracted in the total's own type (double or decimal) before converting, as before.
                var difference = previous == null ? null : current.Total - previous.Value.Total;
                rows.Add(row(current.Year, new DateTime(current.Year, current.Month, 1).ToString("MMMM"),
                    current.Total == null ? null : Math.Round(Convert.ToDouble(current.Total), decimalPlace),
                    previous == null ? null : Math.Round(Convert.ToDouble(difference), decimalPlace),
                    previous == null || previous.Value.Total == TTotal.Zero ? null : Math.Round(Convert.ToDouble(difference) / Convert.ToDouble(previous.Value.Total) * 100, decimalPlace)));
                previous = current;
            }
        }
    }
}
