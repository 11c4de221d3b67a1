/*
 * Contract for the repacking monthly day book, taken with a decimal place count and a filter
 * object.
 */
namespace ERP54Reports.Business
{
    using ERP54Reports.Models.MonthlyDayBook;
    using System.Collections.Generic;

    public interface IRepackingReportBusiness
    {
        List<MonthlyDayBook> repackingMonthlyDayBooks(int decimalPlace, object FilterData);
    }
}
