/*
 * Contract for sales reports: a filtered monthly day book, a filtered day book for one year and
 * month, and an unfiltered day book between two dates.
 */
namespace ERP54Reports.Business
{
    using System;
    using System.Collections.Generic;

    public interface ISalesReportBusiness
    {
        List<Models.SalesModel.SalesMonthlyDayBook> SalesMonthlyDayBooks(int decimalPlace, object FilterData);

        List<Models.SalesModel.SalesDayBook> SalesDayBook(int Year, string Month, object FilterData);

        List<Models.SalesModel.SalesDayBook> AllSalesDayBook(DateTime fromDate, DateTime toDate);
    }
}
