/*
 * Contract for the sales order monthly day book, which reuses the sales day book model.
 */
namespace ERP54Reports.Business
{
    using System.Collections.Generic;

    public interface ISalesOrderReportBusiness
    {
        List<Models.SalesModel.SalesMonthlyDayBook> salesOrderMonthlyDayBooks(int decimalPlace, object FilterData);
    }
}
