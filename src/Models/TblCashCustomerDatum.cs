/*
 * Maps tblCashCustomerData rows as keyless EF Core entities that are queried but never tracked or
 * saved. ID is a non-nullable decimal but not a key, and CustomerName, Email, Address and
 * CustomerCode have no length limit, so they map to varchar(max).
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblCashCustomerData")]
[Keyless]
public class TblCashCustomerDatum
{
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? MobileNo { get; set; }

    [Unicode(false)]
    public string? CustomerName { get; set; }

    [Unicode(false)]
    public string? Email { get; set; }

    [Unicode(false)]
    public string? Address { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TaxNo { get; set; }

    [Unicode(false)]
    public string? CustomerCode { get; set; }
}
