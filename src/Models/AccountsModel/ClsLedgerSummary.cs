/*
 * Report row shapes for ledgers and profit and loss, with every value held as a string, so totals
 * or balances need parsing before any arithmetic.
 */
namespace ERP54Reports.Models.AccountsModel
{
    public class ClsLedgerSumry
    {
        public string? VOUCHERNO { get; set; }
        public string? VOUCHERDATE { get; set; }
        public string? VOUCHERTYPE { get; set; }
        public string? LEDGERNAME { get; set; }
        public string? USERNARRATION { get; set; }
        public string? EMPLOYEENAME { get; set; }
        public string? DEBIT { get; set; }
        public string? CREDIT { get; set; }
        public string? BALANCE { get; set; }
    }
    /// <summary>
    /// Each row puts a debit-side caption and amount beside a credit-side caption and amount, so
    /// one row fills both columns.
    /// </summary>
    public class ClsPAndLSumry
    {
        public string? Particulars { get; set; }
        public string? DEBIT { get; set; }
        public string ParticularsC { get; set; }
        public string CREDIT { get; set; }
    }
}
