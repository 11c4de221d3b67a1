/*
 * Builds purchase report data from the Orders table through an Entity Framework Core context. The
 * monthly summary reads its filters by name from a loosely typed filter object and turns each into
 * a list; an empty list switches that condition off. It then totals bill amounts per year and
 * month and compares each month with the row before it. The two day-book queries return order rows
 * for a single named month or for a date range. Each method runs its query with ToList before
 * returning, so callers get in-memory lists.
 */
using Microsoft.EntityFrameworkCore;
using ERP54Reports.Models;
using Newtonsoft.Json;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Reflection;
using ERP54Reports.Models.PurchaseOrderModel;

namespace ERP54Reports.Helpers
{
    /// <summary>
    /// Every query goes through the injected context, so an instance should share that context's
    /// lifetime and is not meant for concurrent calls.
    /// </summary>
    public class PurchaseOrderReportHelper
    {
        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;
        public PurchaseOrderReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }
        /// <summary>
        /// Monthly purchase totals with the change from the previous month, rounded to
        /// decimalPlace. Any exception is passed on to the caller.
        /// </summary>
        public List<PurchaseOrderMonthlyDayBook> GetPurchaseOrderMonthlyWiseDayBook(int decimalPlace, object filterData)
        {
            var result = new List<PurchaseOrderMonthlyDayBook>();
            try
            {
                // The property names are the keys that must appear in filterData; a missing key
                // gives an empty string, which turns that condition off.
                string ccStr = GetDynamicStringProperty("CCIDValue"), mopStr = GetDynamicStringProperty("MOPValue"), taxStr = GetDynamicStringProperty("TaxValue");
                string rateStr = GetDynamicStringProperty("TaxPercentValue"), manufacturerStr = GetDynamicStringProperty("ManufacturerValue"), categoryStr = GetDynamicStringProperty("CategoryValue");
                string empStr = GetDynamicStringProperty("EmpValue");
                // Comma-separated ids; empty entries are dropped, and an empty list turns that
                // condition off in the query. A value that is not an integer throws to the caller.
                var ccList = ccStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                // Payment modes stay as strings and are compared with s.Mop.ToString(), so no
                // integer parsing happens here; "Cash,Card" gives two entries.
                var mopList = mopStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var taxList = taxStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var taxRateList = rateStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var manufacturerList = manufacturerStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var categoryList = categoryStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                var empList = empStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                // DateTime.TryParse uses the current culture, so the accepted date formats depend
                // on the server's culture settings.
                string strFromDate = GetDynamicStringProperty("ReportsFromtime"), strToDate = GetDynamicStringProperty("ReportsTotime");
                // Both dates are required; an empty or unparsable value throws to the caller.
                if (!DateTime.TryParse(strFromDate, out DateTime fromDate) || !DateTime.TryParse(strToDate, out DateTime toDate))
                {
                    throw new FormatException("Invalid date format in filter data.");
                }
                // The inner join keeps only orders whose InvId has a row in Vwstockqties, and the
                // tax-rate, manufacturer and category filters are checked against that view row.
                // The date range includes both ends, so a toDate with no time part means midnight
                // and leaves out later orders on that day.
                var query = from s in _context.Orders
                            join sq in _context.Vwstockqties on s.InvId equals sq.Itemid
                            where (!ccList.Any() || ccList.Contains((int)s.Ccid.Value)) &&
                                  (!mopList.Any() || mopList.Contains(s.Mop.ToString())) &&
                                  (!taxList.Any() || taxList.Contains((int)s.TaxModeId)) &&
                                  (!taxRateList.Any() || taxRateList.Contains((int)sq.Taxclassid.Value)) &&
                                  (!manufacturerList.Any() || manufacturerList.Contains((int)sq.Mnfid)) &&
                                  (!categoryList.Any() || categoryList.Contains((int)sq.Categoryid.Value)) &&
                                  (!empList.Any() || empList.Contains((int)s.EmpId)) &&
                                  (s.InvDate >= fromDate && s.InvDate <= toDate)
                            group s by new { Year = s.InvDate.Value.Year, Month = s.InvDate.Value.Month } into g
                            select new
                            {
                                Year = g.Key.Year,
                                Month = g.Key.Month,
                                TotalBillAmount = g.Sum(s => s.BillAmt)
                            };
                // Sorting by year and then month lets index i - 1 stand for the previous month
                // that has data. Because empty months are skipped, that row may be more than one
                // calendar month back.
                var aggregatedData = query.OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
                for (int i = 0; i < aggregatedData.Count; i++)
                {
                    var current = aggregatedData[i];
                    // The first row has no predecessor, so both of its difference fields stay
                    // null.
                    var previous = i > 0 ? aggregatedData[i - 1] : null;
                    // The difference is rounded to decimalPlace after subtracting. For example, a
                    // previous total of 1000 and a current total of 1250 give 250.
                    double? billAmountDifference = (previous != null) ? Math.Round(Convert.ToDouble(current.TotalBillAmount - previous.TotalBillAmount), decimalPlace) : null;
                    // The percentage is null when the previous total is zero, which avoids
                    // dividing by zero. Rounding happens after multiplying by 100, so the totals
                    // 1000 and 1250 give 25 rather than 0.25.
                    double? billAmountDifferencePercentage = (previous != null && previous.TotalBillAmount != 0) ? Math.Round(Convert.ToDouble(current.TotalBillAmount - previous.TotalBillAmount) / Convert.ToDouble(previous.TotalBillAmount) * 100, decimalPlace) : null;
                    result.Add(new PurchaseOrderMonthlyDayBook
                    {
                        Year = current.Year,
                        Month = new DateTime(current.Year, current.Month, 1).ToString("MMMM"),
                        TotalBillAmount = current.TotalBillAmount != null ? Math.Round(Convert.ToDouble(current.TotalBillAmount), decimalPlace) : null,
                        BillAmountDifference = billAmountDifference,
                        BillAmountDifferencePercentage = billAmountDifferencePercentage
                    });
                }
            }
            catch (Exception) { throw; }
            return result;

            // This local function captures filterData from the enclosing call, so every lookup
            // reads the same filter object.
            string GetDynamicStringProperty(string propertyName)
            {
                // Reads a filter value by property name from the JSON body or any object carrying
                // these names; a missing property, a null value or null filterData all become
                // empty, which then means no filter on that field.
                return SalesOrderReportHelper.GetPropertyValue(propertyName, filterData);
            }
        }
        /// <summary>
        /// Returns the order rows for one calendar month. Month must be a full month name that
        /// parses in the invariant culture, otherwise ParseExact throws a FormatException.
        /// </summary>
        public List<PurchaseOrderDayBook> GetPurchaseOrderDayBook(int Year, string Month)
        {
            var startDate = new DateTime(Year, DateTime.ParseExact(Month, "MMMM", System.Globalization.CultureInfo.InvariantCulture).Month, 1);
            // The range runs from the first of the month up to, but not including, the first of
            // the next month. AddMonths carries December over into January of the following year.
            var endDate = startDate.AddMonths(1);
            // Only orders that are not cancelled, have voucher type 15, have one of the four
            // listed payment modes and one of the two listed GST types are returned. Changing one
            // of these literals changes which rows appear in the report.
            var query = from p in _context.Orders
                        where p.Cancelled == 0 &&
                              (p.VchTypeId == 15 ) &&
                              (p.Mop == "Cash" || p.Mop == "Card" || p.Mop == "Credit" || p.Mop == "Mixed") &&
                              (p.Gsttype == "GSTR1 B2B" || p.Gsttype == "GSTR1 B2CS") &&
                              p.InvDate >= startDate && p.InvDate < endDate
                        orderby p.InvDate, p.VchTypeId, p.Ccid
                        select new PurchaseOrderDayBook
                        {
                            // The rows are ordered by invoice date, then voucher type, then Ccid.
                            // This method projects only the party and tax identity fields, without
                            // any amount columns.
                            InvId = (int)p.InvId,
                            VchTypeID = p.VchTypeId,
                            CCID = p.Ccid,
                            InvNo = p.InvNo,
                            InvDate = p.InvDate,
                            RefNo = p.RefNo,
                            Party = p.Party,
                            PartyCode = p.PartyCode,
                            PartyAddress = p.PartyAddress,
                            MobileNo = p.MobileNo,
                            MOP = p.Mop,
                            PartyGSTIN = p.PartyGstin,
                            TAXNO = p.Taxno,
                            BillType = p.BillType,
                            StateCode = p.StateCode,
                            AgentName = p.AgentName,
                            AgentCode = p.AgentCode,
                            GSTType = p.Gsttype,
                            State = p.State
                        };
            return query.ToList();
        }
        /// <summary>
        /// Unlike GetPurchaseOrderDayBook, this query does not filter on voucher type, and toDate
        /// is excluded. To cover a whole final day, pass the following midnight as toDate. The
        /// projection also adds the email, order-man and all amount and tax total columns.
        /// </summary>
        public List<PurchaseOrderDayBook> GetAllPurchaseOrderDayBook(DateTime fromDate, DateTime toDate)
        {
            var query = from p in _context.Orders
                        where p.Cancelled == 0 &&
                              (p.Mop == "Cash" || p.Mop == "Card" || p.Mop == "Credit" || p.Mop == "Mixed") &&
                              (p.Gsttype == "GSTR1 B2B" || p.Gsttype == "GSTR1 B2CS") &&
                              p.InvDate >= fromDate && p.InvDate < toDate
                        orderby p.InvDate, p.VchTypeId, p.Ccid
                        select new PurchaseOrderDayBook
                        {
                            InvId = (int)p.InvId,
                            VchTypeID = p.VchTypeId,
                            CCID = p.Ccid,
                            InvNo = p.InvNo,
                            InvDate = p.InvDate,
                            RefNo = p.RefNo,
                            Party = p.Party,
                            PartyCode = p.PartyCode,
                            PartyAddress = p.PartyAddress,
                            MobileNo = p.MobileNo,
                            MOP = p.Mop,
                            PartyGSTIN = p.PartyGstin,
                            TAXNO = p.Taxno,
                            BillType = p.BillType,
                            StateCode = p.StateCode,
                            AgentName = p.AgentName,
                            AgentCode = p.AgentCode,
                            GSTType = p.Gsttype,
                            State = p.State,
                            Email = p.Email,
                            OrderMan = p.OrderMan,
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
                            CashDiscount = p.CashDiscount,
                            OtherExpense = p.OtherExpense,
                            NetAmount = p.NetAmount,
                            RoundOff = p.RoundOff
                        };
            // ToList runs the query, so the full matching set is loaded into memory with no
            // paging.
            return query.ToList();
        }
    }
}
