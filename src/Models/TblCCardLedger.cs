/*
 * Maps each row of tblCCardLedger to an object that EF Core reads, with links from a row to its
 * customer ledger and to its offer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblCCardLedger")]
public partial class TblCcardLedger
{
    /// <summary>
    /// Because the type is keyless, EF Core neither tracks these rows nor uses Id to identify them;
    /// numeric(18, 0) holds whole numbers of up to 18 digits.
    /// </summary>
    [Column("ID", TypeName = "numeric(18, 0)")]
    public decimal Id { get; set; }

    [Column("OfferID", TypeName = "numeric(18, 0)")]
    public decimal? OfferId { get; set; }

    [Column("CustomerID", TypeName = "decimal(18, 0)")]
    public decimal? CustomerId { get; set; }

    [Column("InvID", TypeName = "numeric(18, 0)")]
    public decimal? InvId { get; set; }

    public double? DrPoint { get; set; }

    public double? CrPoint { get; set; }

    [Column("VchTypeID", TypeName = "numeric(18, 0)")]
    public decimal? VchTypeId { get; set; }

    [Column("CCID", TypeName = "numeric(18, 0)")]
    public decimal? Ccid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Invdate { get; set; }

    public double? BillAmount { get; set; }

    /// <summary>
    /// Filled by matching CustomerId to the TblLedger key; a null CustomerId leaves Customer null.
    /// </summary>
    [ForeignKey("CustomerId")]
    public virtual TblLedger? Customer { get; set; }

    [ForeignKey("OfferId")]
    public virtual TblOffer? Offer { get; set; }
}
