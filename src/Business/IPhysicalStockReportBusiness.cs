/*
 * Contract for the physical stock monthly day book, taken with a decimal place count and a filter
 * object.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.MonthlyDayBook;
    using System.Collections.Generic;

    public interface IPhysicalStockReportBusiness
    {
        List<MonthlyDayBook> physicalStockMonthlyDayBooks(int decimalPlace, object FilterData);
    }
}
