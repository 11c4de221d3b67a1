/*
 * Detail trial balance row with a sort key, nullable debit and credit amounts, and separate credit
 * and debit ledger ids; the class is partial, so other declarations may add members.
 */
namespace ERP54Reports.Models.AccountsModel;

public partial class TrialBalnceDtl
{
    public int? SortID { get; set; }
    public string? Particulars { get; set; }

    public decimal? Debit { get; set; }

    public decimal? Credit { get; set; }

    public int? CrLID { get; set; }

    public int? DrLID { get; set; }
}
