/*
 * Serves three HTTP GET report endpoints. Each one checks the caller against a company code, picks
 * a report by an exact name string and passes the work to one of twelve injected report business
 * services. The public actions do the routing and turn results into responses. A private helper
 * per report and result shape makes the business call inside a try/catch, logs the row count and
 * returns null on any exception. A null list and an empty list are treated alike, so a report with
 * no rows, a failed report and an unknown report name all come back as NotFound. The only state is
 * the set of read-only services the constructor fills once, so no action depends on another having
 * run first.
 */
using System.Linq.Expressions;
using ERP54Reports.Business;
using ERP54Reports.Models.DeliveryNoteModel;
using ERP54Reports.Models.MonthlyDayBook;
using ERP54Reports.Models.PurchaseModel;
using ERP54Reports.Models.PurchaseOrderModel;
using ERP54Reports.Models.PurchaseReturn;
using ERP54Reports.Models.ReceiptNoteModel;
using ERP54Reports.Models.SalesModel;
using ERP54Reports.Models.SalesReturn;
using ERP54Reports.Models.StockMonthlyDayBook;
using Microsoft.AspNetCore.Mvc;

namespace ERP54Reports.Controllers
{
    /// <summary>
    /// The [controller] token resolves the base path to api/GeneralReports, and each action's
    /// template is appended to it, giving for example api/GeneralReports/GetAllReport.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class GeneralReportsController : Controller
    {

        /// <summary>
        /// Used by every private helper for its progress messages and for the messages of the
        /// exceptions it swallows. Callers only ever see NotFound, so this log is where failures
        /// can be told apart from empty reports.
        /// </summary>
        private readonly ILogger<GeneralReportsController> _logger;
        /// <summary>
        /// Each report service below is called only from the private helpers. The purchase, sales,
        /// purchase return and sales return services back all three endpoints, the purchase order
        /// and stock services back two, and the rest back only the monthly endpoint.
        /// </summary>
        private readonly IPurchaseReportBusiness _purchaseReportBusiness;
        /// <summary>
        /// Company-level gate checked first in every public action. When it returns false, the
        /// action answers Forbid before any report service is touched.
        /// </summary>
        private readonly IAuthenticationBusiness auth;
        private readonly ISalesReportBusiness _salesReportBusiness;
        private readonly IPurchaseReturnReportBusiness _purchaseReturnBusiness;
        private readonly ISalesReturnReportBusiness _salesReturnReportBusiness;
        private readonly IPurchaseOrderReportBusiness _purchaseOrderReportBusiness;
        private readonly IDeliveryNoteReportBusiness _deliveryNoteReportBusiness;
        private readonly IReceiptNoteReportBusiness _receiptNoteReportBusiness;
        /// <summary>
        /// Its monthly result uses the same SalesMonthlyDayBook row type as the sales report, so
        /// "Sales Order" and "SalesReport" return the same shape.
        /// </summary>
        private readonly ISalesOrderReportBusiness _salesOrderReportBusiness;
        /// <summary>
        /// The repacking, physical stock and quotation services all produce the shared
        /// MonthlyDayBook row type.
        /// </summary>
        private readonly IRepackingReportBusiness _repackingReportBusiness;
        private readonly IPhysicalStockReportBusiness _physicalStockReportBusiness;
        private readonly IQuotationReportBusiness _quotationReportBusiness;
        private readonly IStockReportBusiness _stockReportBusiness;

        /// <summary>
        /// Every dependency arrives through constructor injection. Each of these interfaces must be
        /// registered with the service container, or the controller cannot be created for any
        /// request, including requests that would never use that service.
        /// </summary>
        public GeneralReportsController(IPurchaseReportBusiness purchase, IAuthenticationBusiness authenticationBusiness, ILogger<GeneralReportsController> logger, ISalesReportBusiness salesReportBusiness, IPurchaseReturnReportBusiness purchaseReturn, ISalesReturnReportBusiness salesReturnReportBusiness, IPurchaseOrderReportBusiness purchaseOrderReportBusiness, IDeliveryNoteReportBusiness deliveryNote, IReceiptNoteReportBusiness receiptNote, ISalesOrderReportBusiness salesOrderReport, IRepackingReportBusiness repackingReportBusiness, IPhysicalStockReportBusiness physicalStockReportBusiness, IQuotationReportBusiness quotationReportBusiness, IStockReportBusiness stockReportBusiness)
        {
            _logger = logger;
            _purchaseReportBusiness = purchase;
            auth = authenticationBusiness;
            _salesReportBusiness = salesReportBusiness;
            _purchaseReturnBusiness = purchaseReturn;
            _salesReturnReportBusiness = salesReturnReportBusiness;
            _purchaseOrderReportBusiness = purchaseOrderReportBusiness;
            _deliveryNoteReportBusiness = deliveryNote;
            _receiptNoteReportBusiness = receiptNote;
            _salesOrderReportBusiness = salesOrderReport;
            _repackingReportBusiness = repackingReportBusiness;
            _physicalStockReportBusiness = physicalStockReportBusiness;
            _quotationReportBusiness = quotationReportBusiness;
            _stockReportBusiness = stockReportBusiness;
        }


        /// <summary>
        /// Returns a month-by-month summary for the report named by ReportName. decimalPlace and
        /// FilterData go unchanged to the matching business service. Matching is an exact,
        /// case-sensitive string comparison, so "Delivery Note" works but "DeliveryNote" or
        /// "delivery note" falls to the default NotFound.
        /// </summary>
        [HttpGet("GetMonthlyWiseDayBook")]
        public IActionResult GetMonthlyWiseDayBook(string ReportName, string CompanyCode, int decimalPlace, bool isErp, object FilterData)
        {
            // This check wraps the whole switch, so an unauthorised caller gets Forbid for every
            // report name, valid or not.
            if(auth.AuthoriseCompany(HttpContext, CompanyCode))
            {
                // Starts as NotFound and is replaced by Ok only when the helper returns at least
                // one row. A null from a swallowed exception and an empty list both leave this 404
                // in place.
                IActionResult response = NotFound();
                // Each case follows the same pattern: call one private helper, test for non-null
                // and non-empty, and wrap the list in Ok. Adding a report means adding both a case
                // here and a helper below.
                switch(ReportName)
                {
                    case "SalesReport":
                        // For example, a helper that returns three rows gives 200 with those three
                        // rows serialized. A helper that returns zero rows or logs an exception
                        // leaves the 404 set above.
                        List<SalesMonthlyDayBook>? sales = getSalesMonthlyDayBook(decimalPlace, FilterData);
                        if(sales != null && sales.Count > 0)
                        {
                           response = Ok(sales);
                        }
                        break;

                    case "PurchaseReport":
                        List<PurchaseMonthlyDayBook>? purchase = getPurchaseMonthlyDayBook(decimalPlace, FilterData);
                        if(purchase != null && purchase.Count > 0)
                        {
                            response = Ok(purchase);
                        }
                        break;

                    case "PurchaseReturnReport":
                        List<PurchaseReturnMonthlyDayBook>? purchaseReturn = getPurchaseReturnMonthlyDayBook(decimalPlace, FilterData);
                        if(purchaseReturn != null && purchaseReturn.Count > 0)
                        {
                            response = Ok(purchaseReturn);
                        }
                        break;

                    case "SalesReturnReport":
                        List<SalesReturnMonthlyDayBook>? salesReturn = getSalesReturnMonthlyDayBook(decimalPlace, FilterData);
                        if (salesReturn != null && salesReturn.Count > 0)
                        {
                            response = Ok(salesReturn);
                        }
                        break;

                    case "PurchaseOrderReport":
                        List<PurchaseOrderMonthlyDayBook>? purchaseOrder = getPurchaseOrderMonthlyDayBook(decimalPlace, FilterData);
                        if (purchaseOrder != null && purchaseOrder.Count > 0)
                        {
                            response = Ok(purchaseOrder);
                        }
                        break;

                    // The first five names use the joined "...Report" form, but from here on the
                    // names contain spaces. The client must send them exactly as written.
                    case "Delivery Note":
                        List<DeliveryNoteMonthlyDayBook>? deliveryNote = getdeliveryNoteMonthlyDayBook(decimalPlace, FilterData);
                        if (deliveryNote != null && deliveryNote.Count > 0)
                        {
                            response = Ok(deliveryNote);
                        }
                        break;
                    case "Receipt Note":
                        List<ReceiptNoteMonthlyDayBook>? receiptNote = getreceiptNoteMonthlyDayBook(decimalPlace, FilterData);
                        if (receiptNote != null && receiptNote.Count > 0)
                        {
                            response = Ok(receiptNote);
                        }
                        break;
                    // Goes to the sales order service but yields SalesMonthlyDayBook rows, the
                    // same type as the SalesReport case.
                    case "Sales Order":
                        List<SalesMonthlyDayBook>? salesOrder = getsalesOrderMonthlyDayBook(decimalPlace, FilterData);
                        if (salesOrder != null && salesOrder.Count > 0)
                        {
                            response = Ok(salesOrder);
                        }
                        break;
                    // Repacking, Physical Stock and Quotation share the MonthlyDayBook row type,
                    // so their responses have one shape.
                    case "Repacking":
                        List<MonthlyDayBook>? repacking = getRepackingMonthlyDayBook(decimalPlace, FilterData);
                        if (repacking != null && repacking.Count > 0)
                        {
                            response = Ok(repacking);
                        }
                        break;
                    case "Physical Stock":
                        List<MonthlyDayBook>? physicalStock = getPhysicalStockMonthlyDayBook(decimalPlace, FilterData);
                        if (physicalStock != null && physicalStock.Count > 0)
                        {
                            response = Ok(physicalStock);
                        }
                        break; 
                    case "Quotation":
                        List<MonthlyDayBook>? quotation = getQuotationReportMonthlyDayBook(decimalPlace, FilterData);
                        if (quotation != null && quotation.Count > 0)
                        {
                            response = Ok(quotation);
                        }
                        break;
                    // Returns StockMonthlyDayBook rows from the stock service, which also backs
                    // the "Stock Report" case of the detailed endpoint.
                    case "Stock Report":
                        List<StockMonthlyDayBook>? stockReport = getStockReportMonthlyDayBook(decimalPlace, FilterData);
                        if (stockReport != null && stockReport.Count > 0)
                        {
                            response = Ok(stockReport);
                        }
                        break;

                    // Returns at once instead of breaking, so an unmatched name ends the action
                    // here. Its 404 cannot be told apart from a known report that produced no
                    // rows.
                    default:
                        return NotFound();
                }
                return response;
            }
            // Reached only when AuthoriseCompany returns false.
            return Forbid();

        }

        /// <summary>
        /// Drills into one period: Year and Month go to the detailed helpers, which return
        /// individual day-book rows instead of monthly totals. Only six report names are accepted
        /// here. Names that the monthly endpoint serves, such as "Delivery Note" or "Quotation",
        /// fall to the default NotFound. Month is a string and is passed on unparsed, so its
        /// accepted format is whatever the business layer expects.
        /// </summary>
        [HttpGet("GetMonthlyDetailedReport")]
        public IActionResult GetMonthlyDetailedReport(string ReportName, string CompanyCode,int Year, string Month, bool isErp, object FilterData)
        {
            // Same company gate as the monthly endpoint; failure skips the switch and returns
            // Forbid.
            if (auth.AuthoriseCompany(HttpContext, CompanyCode))
            {
                // Default 404, kept unless a helper returns a non-empty list, as in the monthly
                // action.
                IActionResult response = NotFound();
                switch (ReportName)
                {
                    case "SalesReport":
                        List<SalesDayBook>? sales = getMonthlyDetailedReportForSales(Year, Month, FilterData);
                        if (sales != null && sales.Count>0)
                        {
                            response = Ok(sales);
                        }
                        break;

                    case "PurchaseReport":
                        List<PurchaseDayBook>? purchase = getMonthlyDetailedReportForPurchase(Year, Month, FilterData);
                        if(purchase != null && purchase.Count > 0)
                        {
                            response = Ok(purchase);
                        }
                        break;
                    case "PurchaseReturnReport":
                        List<PurchaseReturnDayBook>? purchaseReturn = getMonthlyDetailedReportForPurchaseReturn(Year, Month, FilterData);
                        if(purchaseReturn != null && purchaseReturn.Count > 0)
                        {
                            response = Ok(purchaseReturn);
                        }
                        break;
                    case "SalesReturnReport":
                        List<SalesReturnDayBook>? salesReturn = getMonthlyDetailedReportForSalesReturn(Year, Month, FilterData);
                        if (salesReturn != null && salesReturn.Count > 0)
                        {
                            response = Ok(salesReturn);
                        }
                        break;
                    case "PurchaseOrderReport":
                        List<PurchaseOrderDayBook>? purchaseOrder = getMonthlyDetailedReportForPurchaseOrder(Year, Month, FilterData);
                        if (purchaseOrder != null && purchaseOrder.Count > 0)
                        {
                            response = Ok(purchaseOrder);
                        }
                        break;
                    // The only name with a space that this endpoint accepts.
                    case "Stock Report":
                        List<StockDayBook>? stockReport = getMonthlyDetailedReportForStock(Year, Month, FilterData);
                        if (stockReport != null && stockReport.Count > 0)
                        {
                            response = Ok(stockReport);
                        }
                        break;

                    // Any name outside the six cases above ends here with a 404, just as an empty
                    // result would.
                    default:
                        return NotFound();
                }
                return response;
            }
            return Forbid();
        }

        /// <summary>
        /// Returns day-book rows for an explicit date range instead of a year and month, and only
        /// for the four sales and purchase style reports. fromDate and toDate are forwarded as
        /// given: this action neither orders nor checks them. No FilterData is taken, so each
        /// business method receives only the two dates.
        /// </summary>
        [HttpGet("GetAllReport")]
        public IActionResult GetAllReport(string ReportName, string CompanyCode, DateTime fromDate, DateTime toDate,bool isErp)
        {
            if(auth.AuthoriseCompany(HttpContext, CompanyCode))
            {
                // Same pattern as the other actions: a non-empty list becomes Ok, and anything
                // else stays 404.
                IActionResult response = NotFound();
                switch (ReportName)
                {
                    case "SalesReport":
                        List<SalesDayBook>? sales = getAllSalesReport(fromDate, toDate);
                        if (sales != null && sales.Count > 0)
                        {
                            response = Ok(sales);
                        }
                        break;

                    case "PurchaseReport":
                        List<PurchaseDayBook>? purchase = getAllPurchaseReport(fromDate, toDate);
                        if (purchase != null && purchase.Count > 0)
                        {
                            response = Ok(purchase);
                        }
                        break;
                    case "PurchaseReturnReport":
                        List<PurchaseReturnDayBook>? purchaseReturn = getAllPurchaseReturnReport(fromDate, toDate);
                        if (purchaseReturn != null && purchaseReturn.Count > 0)
                        {
                            response = Ok(purchaseReturn);
                        }
                        break;
                    case "SalesReturnReport":
                        List<SalesReturnDayBook>? salesReturn = getAllSalesReturnReport(fromDate, toDate);
                        if (salesReturn != null && salesReturn.Count > 0)
                        {
                            response = Ok(salesReturn);
                        }
                        break;

                    // Any name other than the four cases above, including PurchaseOrderReport and
                    // "Stock Report", lands here.
                    default:
                        return NotFound();
                }
                return response;
            }
            return Forbid();
        }

        /// <summary>
        /// Every private helper below has this shape. It starts from null, calls one business
        /// method inside try and logs the count. On any exception it logs only the message and
        /// returns the null. The caller cannot tell a failure from an empty report, and the stack
        /// trace is never written because only ex.Message reaches the log.
        /// </summary>
        private List<PurchaseMonthlyDayBook>? getPurchaseMonthlyDayBook(int decimalPlace, object FilterData)
        {
            // Null is the failure signal; it stays null when the business call throws.
            List<PurchaseMonthlyDayBook>? purchaseMonthlyDayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                purchaseMonthlyDayBook = _purchaseReportBusiness.purchaseMonthlyDayBooks(decimalPlace, FilterData);
                // If the business method returned null, reading Count here throws a
                // NullReferenceException. The catch below logs it, and the method still returns
                // null.
                _logger.LogInformation($"DayBook collected with {purchaseMonthlyDayBook.Count} records");
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, and the action maps the resulting null to
                // NotFound rather than to a server error.
                _logger.LogError(ex.Message);
            }
            return purchaseMonthlyDayBook;
        }
        /// <summary>
        /// Same pattern as the purchase helper, reading from the sales service. Feeds the
        /// SalesReport case of GetMonthlyWiseDayBook.
        /// </summary>
        private List<SalesMonthlyDayBook>? getSalesMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<SalesMonthlyDayBook>? salesMonthlyDayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly wise sales day book....");
                salesMonthlyDayBook = _salesReportBusiness.SalesMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {salesMonthlyDayBook.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return salesMonthlyDayBook;
        }
        /// <summary>
        /// The detailed helpers pass year and month through unchanged, together with FilterData
        /// where the service takes it. They use message templates instead of interpolation, so
        /// Year, month and NoOfRecords are recorded as named log properties. The placeholders are
        /// filled by position from the arguments that follow.
        /// </summary>
        private List<PurchaseDayBook>? getMonthlyDetailedReportForPurchase(int year, string month, object FilterData)
        {
            List<PurchaseDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly detailed report for the year {Year} and month {month}", year, month);
                dayBook = _purchaseReportBusiness.purchaseDayBook(year, month, FilterData);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }
        /// <summary>
        /// Sales counterpart of the detailed purchase helper. Its SalesDayBook rows are the same
        /// type that getAllSalesReport returns, so both endpoints give sales rows of one shape.
        /// </summary>
        private List<SalesDayBook>? getMonthlyDetailedReportForSales(int year, string month, object FilterData)
        {
            List<SalesDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly detailed report for the year {Year} and month {month}", year, month);
                dayBook = _salesReportBusiness.SalesDayBook(year, month, FilterData);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }
        /// <summary>
        /// The all-report helpers take only the date pair. The fromDate and toDate placeholders are
        /// bound by position to the two arguments, so swapping the arguments would swap the logged
        /// values.
        /// </summary>
        private List<PurchaseDayBook>? getAllPurchaseReport(DateTime fromDate, DateTime toDate)
        {
            List<PurchaseDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting all the report for the time int between {fromDate} and {toDate}", fromDate, toDate);
                dayBook = _purchaseReportBusiness.AllPurchaseDayBook(fromDate, toDate);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
                
            }
            catch(Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }

        /// <summary>
        /// Sales counterpart of getAllPurchaseReport. A null or empty result here becomes NotFound
        /// in GetAllReport.
        /// </summary>
        private List<SalesDayBook>? getAllSalesReport(DateTime fromDate, DateTime toDate)
        {
            List<SalesDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting all the report for the time int between {fromDate} and {toDate}", fromDate, toDate);
                dayBook = _salesReportBusiness.AllSalesDayBook(fromDate, toDate);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
                
            }
            catch(Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }

        /// <summary>
        /// Monthly purchase return rows. decimalPlace goes to the service unchanged, so this
        /// controller does no rounding of its own.
        /// </summary>
        private List<PurchaseReturnMonthlyDayBook>? getPurchaseReturnMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<PurchaseReturnMonthlyDayBook>? purchaseReturnMonthlyDayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase return day book....");
                purchaseReturnMonthlyDayBook = _purchaseReturnBusiness.purchaseReturnMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {purchaseReturnMonthlyDayBook.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return purchaseReturnMonthlyDayBook;
        }
        /// <summary>
        /// Returns PurchaseReturnDayBook rows for one year and month. It backs the
        /// PurchaseReturnReport case of GetMonthlyDetailedReport.
        /// </summary>
        private List<PurchaseReturnDayBook>? getMonthlyDetailedReportForPurchaseReturn(int year, string month, object FilterData)
        {
            List<PurchaseReturnDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly detailed report for the year {Year} and month {month}", year, month);
                dayBook = _purchaseReturnBusiness.purchaseReturnDayBook(year, month, FilterData);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }
        /// <summary>
        /// Date-range form of the purchase return report. It shares the PurchaseReturnDayBook row
        /// type with the detailed helper above.
        /// </summary>
        private List<PurchaseReturnDayBook>? getAllPurchaseReturnReport(DateTime fromDate, DateTime toDate)
        {
            List<PurchaseReturnDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting all the report for the time int between {fromDate} and {toDate}", fromDate, toDate);
                dayBook = _purchaseReturnBusiness.AllPurchaseReturnDayBook(fromDate, toDate);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }

        /// <summary>
        /// Monthly sales return rows for the SalesReturnReport case of GetMonthlyWiseDayBook.
        /// Failures come back as null like every other helper.
        /// </summary>
        private List<SalesReturnMonthlyDayBook>? getSalesReturnMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<SalesReturnMonthlyDayBook>? salesReturnMonthlyDayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly wise sales day book....");
                salesReturnMonthlyDayBook = _salesReturnReportBusiness.SalesReturnMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {salesReturnMonthlyDayBook.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return salesReturnMonthlyDayBook;
        }
        /// <summary>
        /// Date-range sales return rows for GetAllReport, in the same SalesReturnDayBook type the
        /// detailed sales return helper produces.
        /// </summary>
        private List<SalesReturnDayBook>? getAllSalesReturnReport(DateTime fromDate, DateTime toDate)
        {
            List<SalesReturnDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting all the report for the time int between {fromDate} and {toDate}", fromDate, toDate);
                dayBook = _salesReturnReportBusiness.AllSalesReturnDayBook(fromDate, toDate);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }
        /// <summary>
        /// Backs the SalesReturnReport case of GetMonthlyDetailedReport, forwarding year, month and
        /// FilterData to the sales return service.
        /// </summary>
        private List<SalesReturnDayBook>? getMonthlyDetailedReportForSalesReturn(int year, string month, object FilterData)
        {
            List<SalesReturnDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly detailed report for the year {Year} and month {month}", year, month);
                dayBook = _salesReturnReportBusiness.SalesReturnDayBook(year, month, FilterData);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }

        /// <summary>
        /// Monthly purchase order rows, used by the PurchaseOrderReport case of
        /// GetMonthlyWiseDayBook. This is the only monthly case whose service also backs the
        /// detailed endpoint without backing the date-range one.
        /// </summary>
        private List<PurchaseOrderMonthlyDayBook>? getPurchaseOrderMonthlyDayBook(int decimalPlace, object Filterdata)
        {
            List<PurchaseOrderMonthlyDayBook>? purchaseOrderMonthlyDayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                purchaseOrderMonthlyDayBook = _purchaseOrderReportBusiness.purchaseOrderMonthlyDayBooks(decimalPlace, Filterdata);
                _logger.LogInformation($"DayBook collected with {purchaseOrderMonthlyDayBook.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return purchaseOrderMonthlyDayBook;
        }
        /// <summary>
        /// Serves the "Delivery Note" case and returns DeliveryNoteMonthlyDayBook rows. An
        /// exception or an empty list both end as NotFound in the action.
        /// </summary>
        private List<DeliveryNoteMonthlyDayBook>? getdeliveryNoteMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<DeliveryNoteMonthlyDayBook>? deliveryNote = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                deliveryNote = _deliveryNoteReportBusiness.deliveryNoteMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {deliveryNote.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return deliveryNote;
        }
        /// <summary>
        /// Serves the "Receipt Note" case and returns ReceiptNoteMonthlyDayBook rows through the
        /// same null-on-failure pattern.
        /// </summary>
        private List<ReceiptNoteMonthlyDayBook>? getreceiptNoteMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<ReceiptNoteMonthlyDayBook>? receiptNote = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                receiptNote = _receiptNoteReportBusiness.receiptNoteMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {receiptNote.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return receiptNote;
        }
        /// <summary>
        /// Calls the sales order service but is typed as SalesMonthlyDayBook, so its list has the
        /// same element type as the one getSalesMonthlyDayBook returns.
        /// </summary>
        private List<SalesMonthlyDayBook>? getsalesOrderMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<SalesMonthlyDayBook>? salesOrder = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                salesOrder = _salesOrderReportBusiness.salesOrderMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {salesOrder.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return salesOrder;
        }
        /// <summary>
        /// Repacking rows in the shared MonthlyDayBook type, used by the "Repacking" case.
        /// </summary>
        private List<MonthlyDayBook>? getRepackingMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<MonthlyDayBook>? repacking = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                repacking = _repackingReportBusiness.repackingMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {repacking.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return repacking;
        }
        /// <summary>
        /// Physical stock rows, also in the MonthlyDayBook type, used by the "Physical Stock" case.
        /// </summary>
        private List<MonthlyDayBook>? getPhysicalStockMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<MonthlyDayBook>? physicalStock = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                physicalStock = _physicalStockReportBusiness.physicalStockMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {physicalStock.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return physicalStock;
        }
        /// <summary>
        /// Quotation rows in the MonthlyDayBook type, used by the "Quotation" case. This is the
        /// third report that shares that row type.
        /// </summary>
        private List<MonthlyDayBook>? getQuotationReportMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<MonthlyDayBook>? quotation = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                quotation = _quotationReportBusiness.quotationMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {quotation.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return quotation;
        }
        /// <summary>
        /// Monthly stock rows in StockMonthlyDayBook, used by the "Stock Report" case of
        /// GetMonthlyWiseDayBook.
        /// </summary>
        private List<StockMonthlyDayBook>? getStockReportMonthlyDayBook(int decimalPlace, object FilterData)
        {
            List<StockMonthlyDayBook>? stockReport = null;
            try
            {
                _logger.LogInformation("Getting monthly wise purchase day book....");
                stockReport = _stockReportBusiness.StockMonthlyDayBooks(decimalPlace, FilterData);
                _logger.LogInformation($"DayBook collected with {stockReport.Count} records");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return stockReport;
        }
        /// <summary>
        /// Backs the PurchaseOrderReport case of GetMonthlyDetailedReport and returns
        /// PurchaseOrderDayBook rows for the given year and month.
        /// </summary>
        private List<PurchaseOrderDayBook>? getMonthlyDetailedReportForPurchaseOrder(int year, string month, object FilterData)
        {
            List<PurchaseOrderDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly detailed report for the year {Year} and month {month}", year, month);
                dayBook = _purchaseOrderReportBusiness.purchaseOrderDayBook(year, month);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }
        /// <summary>
        /// Backs the "Stock Report" case of GetMonthlyDetailedReport, forwarding year, month and
        /// FilterData to the stock service. Like every helper, it returns null when that call or
        /// the count log throws.
        /// </summary>
        private List<StockDayBook>? getMonthlyDetailedReportForStock(int year, string month, object FilterData)
        {
            List<StockDayBook>? dayBook = null;
            try
            {
                _logger.LogInformation("Getting monthly detailed report for the year {Year} and month {month}", year, month);
                dayBook = _stockReportBusiness.StockDayBook(year, month, FilterData);
                _logger.LogInformation("Detailed day book collected with {NoOfRecords} records", dayBook.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
            return dayBook;
        }

    }
}
