/*
 * Flat trial balance line: a caption with non-nullable debit and credit decimals that default to
 * zero.
 */
namespace ERP54Reports.Models.AccountsModel
{
    public class TrialBalanceModel
    {
        public string? Particulars { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }
}
