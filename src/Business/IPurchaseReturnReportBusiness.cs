/*
 * Contract for purchase return reports: a filtered monthly day book, a filtered day book for one
 * year and month, and an unfiltered day book between two dates.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.PurchaseReturn;
    using System;
    using System.Collections.Generic;

    public interface IPurchaseReturnReportBusiness
    {
        List<PurchaseReturnMonthlyDayBook> purchaseReturnMonthlyDayBooks(int decimalPlace, object FilterData);

        List<PurchaseReturnDayBook> purchaseReturnDayBook(int Year, string Month, object FilterData);

        List<PurchaseReturnDayBook> AllPurchaseReturnDayBook(DateTime fromDate, DateTime toDate);
    }
}
