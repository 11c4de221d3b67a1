/*
 * Contract for stock reports: a filtered monthly day book and a filtered day book for one year and
 * month.
 */
namespace ERP54Reports.Business
{
    using System.Collections.Generic;

    public interface IStockReportBusiness
    {
        List<Models.StockMonthlyDayBook.StockMonthlyDayBook> StockMonthlyDayBooks(int decimalPlace, object FilterData);

        List<Models.StockMonthlyDayBook.StockDayBook> StockDayBook(int Year, string Month, object filterData);
    }
}
