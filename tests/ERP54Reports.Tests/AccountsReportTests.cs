/*
 * Seeds one row into each of three report tables through the program's database context. It then
 * asks three accounts report endpoints for those rows over HTTP, all with the same query, and
 * checks that each answers with exactly its seeded row and maps that row's fields onto the
 * response model. The rows are deleted first because every test in the "program" collection shares
 * one program and its data.
 */
using System.Net.Http.Json;
using ERP54Reports.Models;
using ERP54Reports.Models.AccountsModel;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Tests;

/// <summary>
/// The accounts reports whose SQL SQLite can run; the trial balance summary and the ledger
/// summary use T-SQL (ISNULL, CONVERT) and need SQL Server.
/// </summary>
[Collection("program")]
public class AccountsReportTests(ProgramFixture program)
{
    /// <summary>
    /// Appended to every report path, so all three calls send the same company code and date range.
    /// </summary>
    private const string Range = "?compnycode=RALNEZO1&Fdate=2026-04-01&Tdate=2027-03-31";

    [Fact]
    public async Task ReportsReturnTheRowsOfTheirTables()
    {
        // The DELETE statements come before the inserts so that rows left by other tests cannot
        // make Assert.Single below fail.
        program.With<Erp54DbContext>(db => db.Database.ExecuteSqlRaw(@"
            DELETE FROM tblPAndLSumry; DELETE FROM TblAccountHeadsAmountsWise; DELETE FROM TBLTrialDtl;
            INSERT INTO tblPAndLSumry (Particulars, DEBIT, ParticularsC, CREDIT) VALUES ('Purchase', '150.00', 'Sales', '240.00');
            INSERT INTO TblAccountHeadsAmountsWise (LID, LName, Amount, AccountGroupID, CREDIT, DEBIT) VALUES (7, 'Cash', 90, 3, 10, 100);
            INSERT INTO TBLTrialDtl (SortID, Particulars, Debit, Credit, CrLID, DrLID) VALUES (1, 'Capital', 0, 500, 4, NULL);"));
        var client = program.Factory.CreateClient();

        var pAndL = await client.GetFromJsonAsync<List<ClsPAndLSumry>>("api/GeneralReportsControllerAccounts/GetPAndLSumery" + Range);
        var heads = await client.GetFromJsonAsync<List<TrialBalanceAcHead>>("api/GeneralReportsControllerAccounts/GetTrialBalancesAcHead" + Range);
        var detail = await client.GetFromJsonAsync<List<TrialBalnceDtl>>("api/GeneralReportsControllerAccounts/GetTrialBalancesD" + Range);

        var line = Assert.Single(pAndL!);
        // The P&L amounts compare as strings (for example "150.00"), while the trial balance head
        // compares decimals such as 90m, so the two models keep amounts in different types.
        Assert.Equal(("Purchase", "150.00", "Sales", "240.00"), (line.Particulars, line.DEBIT, line.ParticularsC, line.CREDIT));
        var head = Assert.Single(heads!);
        Assert.Equal((7, "Cash", 90m, 10m, 100m), (head.LID, head.LName, head.Amount, head.CREDIT, head.DEBIT));
        var capital = Assert.Single(detail!);
        // Only these three fields are checked; the seeded zero Debit and NULL DrLID are not
        // asserted.
        Assert.Equal(("Capital", 500m, 4), (capital.Particulars, capital.Credit, capital.CrLID));
    }
}
