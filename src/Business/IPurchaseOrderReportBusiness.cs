/*
 * Contract for purchase order reports: a monthly day book built from a filter, the day book of one
 * year and month, and the day book between two dates.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.PurchaseOrderModel;
    using System;
    using System.Collections.Generic;

    public interface IPurchaseOrderReportBusiness
    {
        List<PurchaseOrderMonthlyDayBook> purchaseOrderMonthlyDayBooks(int decimalPlace, object Filterdata);

        List<PurchaseOrderDayBook> purchaseOrderDayBook(int Year, string Month);

        List<PurchaseOrderDayBook> AllPurchaseOrderDayBook(DateTime fromDate, DateTime toDate);
    }
}
