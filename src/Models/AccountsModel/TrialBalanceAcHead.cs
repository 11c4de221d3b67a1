/*
 * Per-ledger trial balance row keyed by ledger id and account group, carrying a single Amount
 * beside separate debit and credit decimals.
 */
namespace ERP54Reports.Models.AccountsModel
{
    public class TrialBalanceAcHead
    {
        public int? LID { get; set; }
        public string? LName { get; set; }
        public decimal Amount { get; set; }
        public int? AccountGroupID { get; set; }
        public decimal CREDIT { get; set; }
        public decimal DEBIT { get; set; }
    }
}
