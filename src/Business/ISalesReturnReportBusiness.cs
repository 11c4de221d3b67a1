/*
 * Contract for sales return reports: a filtered monthly day book, a filtered day book for one year
 * and month, and an unfiltered day book between two dates.
 */
namespace ERP54Reports.Business
{
    using System;
    using System.Collections.Generic;

    public interface ISalesReturnReportBusiness
    {
        List<Models.SalesReturn.SalesReturnMonthlyDayBook> SalesReturnMonthlyDayBooks(int decimalPlace, object FilterData);

        List<Models.SalesReturn.SalesReturnDayBook> SalesReturnDayBook(int Year, string Month, object FilterData);

        List<Models.SalesReturn.SalesReturnDayBook> AllSalesReturnDayBook(DateTime fromDate, DateTime toDate);
    }
}
