/*
 * Runs the report endpoints end to end through the shared program fixture. Each data test clears
 * and seeds tables through the fixture's context, sends a GET whose JSON body carries the filter,
 * and checks the returned rows or status code against values worked out from the seeded data. Seed
 * writes one fixed set of vouchers into whichever table and voucher kind a case names. Insert
 * writes each entity with raw SQL into the table named by its view mapping.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using ERP54Reports.Models;
using ERP54Reports.Models.MonthlyDayBook;
using ERP54Reports.Models.StockMonthlyDayBook;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ERP54Reports.Tests;

/// <summary>
/// Tests in the "program" collection share one fixture and, under xUnit, never run in parallel with
/// each other. The delete-then-seed steps depend on that.
/// </summary>
[Collection("program")]
public class ReportTests(ProgramFixture program)
{
    /// <summary>
    /// Selects cost centre 1 from 1 January to 29 February 2024, so the seeded cost-centre-2 and
    /// March vouchers fall outside it.
    /// </summary>
    private static readonly object Filter = new { CCIDValue = "1", ReportsFromtime = "2024-01-01", ReportsTotime = "2024-02-29" };

    [Theory]
    [InlineData("SalesReport", "Sales", 1)]
    [InlineData("PurchaseReport", "Purchase", 2)]
    [InlineData("PurchaseReturnReport", "Purchase", 4)]
    [InlineData("SalesReturnReport", "Sales", 3)]
    [InlineData("PurchaseOrderReport", "Order", null)]
    [InlineData("Delivery Note", "Sales", "Delivery Note")]
    [InlineData("Receipt Note", "Purchase", "Receipt Note")]
    [InlineData("Sales Order", "Order", null)]
    [InlineData("Repacking", "Repacking", null)]
    [InlineData("Physical Stock", "StockJournal", "Physical Stock")]
    [InlineData("Quotation", "Sales", "Quotation")]
    public async Task MonthlyDayBookTotalsItsVouchersPerMonthWithTheChange(string report, string source, object? kind)
    {
        Seed(source, kind);

        var response = await Get($"GetMonthlyWiseDayBook?ReportName={report}&decimalPlace=2", Filter);

        response.EnsureSuccessStatusCode();
        var rows = await response.Content.ReadFromJsonAsync<List<MonthlyDayBook>>();
        // Only N1 and N2 (40.004 + 60) count for January, and only N3 (150) for February. Cost
        // centre 2, March and the other-kind N6 all drop out. The expected figures fit the
        // unrounded sums: 150 − 100.004 = 49.996, which shows as 50, and 49.996 / 100.004 × 100 ≈
        // 49.994, which shows as 49.99.
        Assert.Equivalent(new[]
        {
            new MonthlyDayBook { Year = 2024, Month = "January", TotalBillAmount = 100 },
            new MonthlyDayBook { Year = 2024, Month = "February", TotalBillAmount = 150, BillAmountDifference = 50, BillAmountDifferencePercentage = 49.99 }
        }, rows, strict: true);
    }

    [Theory]
    [InlineData("SalesReport", "Sales", 1, "N1,N2")]
    [InlineData("PurchaseReport", "Purchase", 2, "N1,N2")]
    [InlineData("PurchaseReturnReport", "Purchase", 4, "N1,N2")]
    [InlineData("SalesReturnReport", "Sales", 3, "N1,N2")]
    [InlineData("PurchaseOrderReport", "Order", 15, "N1,N2,N7")]
    public async Task MonthlyDetailedReportListsTheMonthsVouchersThatPassTheFilter(string report, string source, int kind, string invNos)
    {
        Seed(source, kind);

        // Only the cost centre goes in the body, while the month comes from the query. N6 of the
        // other kind is absent in every case, and N7 on cost centre 2 is expected only for the
        // purchase order report.
        var response = await Get($"GetMonthlyDetailedReport?ReportName={report}&Year=2024&Month=January", new { CCIDValue = "1" });

        response.EnsureSuccessStatusCode();
        Assert.Equal(invNos, await InvNos(response));
    }

    [Theory]
    [InlineData("SalesReport", "Sales", 1)]
    [InlineData("PurchaseReport", "Purchase", 2)]
    [InlineData("PurchaseReturnReport", "Purchase", 4)]
    [InlineData("SalesReturnReport", "Sales", 3)]
    public async Task AllReportListsTheVouchersFromTheFirstDateUpToTheLast(string report, string source, int kind)
    {
        Seed(source, kind);

        // The body has no filter values, so N7 on cost centre 2 is kept. N6 of the other kind is
        // dropped, and February's N3 (5 February) lies past toDate.
        var response = await Get($"GetAllReport?ReportName={report}&fromDate=2024-01-01&toDate=2024-02-01", new { });

        response.EnsureSuccessStatusCode();
        Assert.Equal("N1,N2,N7", await InvNos(response));
    }

    [Fact]
    public async Task StockReportSumsEachItemOverTheRangeAndListsTheMonth()
    {
        // Seed does not clear vwmsstock, so this test empties it itself.
        program.With<Erp54DbContext>(db => db.Database.ExecuteSqlRaw("DELETE FROM vwmsstock"));
        Insert(new Vwmsstock { Itemid = 7, Itemname = "Rice", Ccid = 1, Actiondate = new DateTime(2024, 1, 10), TotalQty = 3, Value = 30, CostCentre = "Main" },
            new Vwmsstock { Itemid = 7, Itemname = "Rice", Ccid = 1, Actiondate = new DateTime(2024, 2, 2), TotalQty = 4.4 },
            new Vwmsstock { Itemid = 8, Itemname = "Salt", Ccid = 2, Actiondate = new DateTime(2024, 1, 12), TotalQty = 5 },
            new Vwmsstock { Itemid = 9, Itemname = "Dal", Ccid = 1, Actiondate = new DateTime(2024, 3, 5), TotalQty = 1 });

        var monthly = await Get("GetMonthlyWiseDayBook?ReportName=Stock Report&decimalPlace=2", Filter);
        var detailed = await Get("GetMonthlyDetailedReport?ReportName=Stock Report&Year=2024&Month=January", new { CCIDValue = "1" });

        // Only Rice, item 7 on cost centre 1, has rows from January to February (3 and 4.4). Salt
        // is on cost centre 2 and Dal falls in March.
        Assert.Equivalent(new[] { new StockMonthlyDayBook { ItemCode = 7, ItemName = "Rice", TotalQuantity = 7 } },
            await monthly.Content.ReadFromJsonAsync<List<StockMonthlyDayBook>>(), strict: true);
        // The January detail holds only Rice's 10 January row, with its cost centre name and
        // value.
        Assert.Equivalent(new[] { new StockDayBook { ItemId = 7, ItemName = "Rice", Quantity = 3, CostCentre = "Main", StockValue = 30 } },
            await detailed.Content.ReadFromJsonAsync<List<StockDayBook>>(), strict: true);
    }

    [Fact]
    public async Task UnknownReportOtherCompanyAndFilterWithoutDatesAreRefused()
    {
        Seed("Sales", 1);

        // An unknown report name gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await Get("GetMonthlyWiseDayBook?ReportName=NoSuchReport&decimalPlace=2", Filter)).StatusCode);
        // The client for "OTHER" still names ProgramFixture.Company in the query, and the request
        // is refused with 403, with or without isErp=true.
        Assert.Equal(HttpStatusCode.Forbidden, (await Get("GetMonthlyWiseDayBook?ReportName=SalesReport&decimalPlace=2", Filter, "OTHER")).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await Get("GetMonthlyWiseDayBook?ReportName=SalesReport&decimalPlace=2&isErp=true", Filter, "OTHER")).StatusCode);
        // A filter with only the cost centre and neither date gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await Get("GetMonthlyWiseDayBook?ReportName=SalesReport&decimalPlace=2", new { CCIDValue = "1" })).StatusCode);
    }

    [Fact]
    public void MonthlyReportsPassOnAFilterTheyCannotReadInsteadOfAnEmptyList()
    {
        // "x" in the cost-centre list can't be parsed as a number. The business methods are called
        // directly, without the controller, and each must throw FormatException.
        var unreadable = new { CCIDValue = "1,x", ReportsFromtime = "2024-01-01", ReportsTotime = "2024-02-29" };

        program.With<ERP54Reports.Business.ISalesOrderReportBusiness>(b => Assert.Throws<FormatException>(() => b.salesOrderMonthlyDayBooks(2, unreadable)));
        program.With<ERP54Reports.Business.IPurchaseOrderReportBusiness>(b => Assert.Throws<FormatException>(() => b.purchaseOrderMonthlyDayBooks(2, unreadable)));
        program.With<ERP54Reports.Business.ISalesReportBusiness>(b => Assert.Throws<FormatException>(() => b.SalesMonthlyDayBooks(2, unreadable)));
    }

    // GET with the filter as its JSON body, as the controller takes it.
    private Task<HttpResponseMessage> Get(string path, object filter, string company = ProgramFixture.Company) =>
        program.ClientFor(company).SendAsync(new HttpRequestMessage(HttpMethod.Get, $"api/GeneralReports/{path}&CompanyCode={ProgramFixture.Company}")
        {
            Content = JsonContent.Create(filter)
        });

    /// <summary>
    /// Reads the body as a JSON array and joins each element's camel-cased invNo with commas,
    /// keeping the returned order. An element with no invNo throws.
    /// </summary>
    private static async Task<string> InvNos(HttpResponseMessage response) =>
        string.Join(",", (await response.Content.ReadFromJsonAsync<List<JsonElement>>())!.Select(r => r.GetProperty("invNo").GetString()));

    /// <summary>
    /// January: 40.004 and 60 on cost centre 1, 5 on cost centre 2; February: 150 on cost centre 1,
    /// 999 on cost centre 2; March: 7. A voucher of another kind (parent 99, type "Other") is
    /// added in January when the report reads one kind.
    /// </summary>
    private void Seed(string source, object? kind)
    {
        // Empties every voucher table and vwstockqty, so rows left by earlier cases can't add to
        // the totals.
        program.With<Erp54DbContext>(db =>
        {
            foreach (var table in new[] { "Sales", "Purchase", "Order", "StockJournal", "Repacking", "vwstockqty" })
                db.Database.ExecuteSqlRaw("DELETE FROM \"" + table + "\"");
        });
        // Each tuple holds id, date, cost centre, bill amount and kind. The id also gives the
        // voucher number "N" + id.
        var rows = new List<(int Id, DateTime Date, int Cc, double Bill, object? Kind)>
        {
            (1, new(2024, 1, 10), 1, 40.004, kind), (2, new(2024, 1, 20), 1, 60, kind), (7, new(2024, 1, 25), 2, 5, kind),
            (3, new(2024, 2, 5), 1, 150, kind), (4, new(2024, 2, 6), 2, 999, kind), (5, new(2024, 3, 1), 1, 7, kind)
        };
        // With a null kind the report reads every voucher, so no other-kind voucher is added. A
        // string kind gets "Other" and a numeric kind gets 99, so the filler lands in the same
        // column as the real kind.
        if (kind != null)
            rows.Add((6, new(2024, 1, 15), 1, 500, kind is string ? "Other" : 99));
        foreach (var (id, date, cc, bill, k) in rows)
        {
            // An int kind goes to ParentId (or VchTypeId for Order) and a string kind goes to
            // VchType. Repacking ignores the kind, and any unlisted source falls through to
            // Repacking. Order and Repacking store the amount as decimal.
            Insert(source switch
            {
                "Sales" => new Sale { InvId = id, InvNo = "N" + id, InvDate = date, Ccid = cc, BillAmt = bill, Cancelled = 0, Mop = "Cash", Gsttype = "GSTR1 B2B", ParentId = k as int?, VchType = k as string },
                "Purchase" => new Purchase { InvId = id, InvNo = "N" + id, InvDate = date, Ccid = cc, BillAmt = bill, Cancelled = 0, Mop = "Cash", Gsttype = "GSTR1 B2B", ParentId = k as int?, VchType = k as string },
                "Order" => new Order { InvId = id, InvNo = "N" + id, InvDate = date, Ccid = cc, BillAmt = (decimal)bill, Cancelled = 0, Mop = "Cash", Gsttype = "GSTR1 B2B", VchTypeId = k as int? },
                "StockJournal" => new StockJournal { InvId = id, InvNo = "N" + id, InvDate = date, Ccid = cc, BillAmt = bill, Cancelled = 0, Mop = "Cash", VchType = (string)k! },
                _ => new Repacking { InvId = id, InvNo = "N" + id, InvDate = date, Ccid = cc, BillAmt = (decimal)bill, Cancelled = 0, Mop = "Cash" }
            });
            // The order day books join vwstockqty on the order's InvId, so each order has a row there.
            Insert(new Vwstockqty { Itemid = id, BatchId = id });
        }
    }

    // Writes rows into the stand-in table of their (keyless) view; unset not-null columns get "".
    private void Insert(params object[] rows) => program.With<Erp54DbContext>(db =>
    {
        foreach (var row in rows)
        {
            // A type outside the context's model fails here.
            var type = db.Model.FindEntityType(row.GetType())!;
            // The entity must be mapped to a view, and the view's name is the table written to.
            // .Value throws for a type with no view mapping.
            var view = StoreObjectIdentifier.Create(type, StoreObjectType.View)!.Value;
            var columns = type.GetProperties().ToList();
            // Column names are double-quoted and values bind as @p0, @p1 and so on in property
            // order, so each name lines up with its parameter.
            db.Database.ExecuteSqlRaw(
                $"INSERT INTO \"{view.Name}\" ({string.Join(",", columns.Select(c => $"\"{c.GetColumnName(view)}\""))}) VALUES ({string.Join(",", columns.Select((_, i) => "@p" + i))})",
                columns.Select((c, i) => new SqliteParameter("@p" + i, c.PropertyInfo!.GetValue(row) ?? (c.IsNullable ? DBNull.Value : ""))));
        }
    });
}
