/*
 * Contract for purchase reports: a filtered monthly day book, a filtered day book for one year and
 * month, and an unfiltered day book between two dates.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.PurchaseModel;
    using System;
    using System.Collections.Generic;

    public interface IPurchaseReportBusiness
    {
        List<PurchaseMonthlyDayBook> purchaseMonthlyDayBooks(int decimalPlace, object FilterData);

        List<PurchaseDayBook> purchaseDayBook(int Year, string Month, object FilterData);

        List<PurchaseDayBook> AllPurchaseDayBook(DateTime fromDate, DateTime toDate);
    }
}
