/*
 * Maps tblImageData rows, each holding optional picture bytes and identified by the composite key
 * ImageName, SourceWindow and TemplateId, in the order the PrimaryKey attribute gives.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[PrimaryKey("ImageName", "SourceWindow", "TemplateId")]
[Table("tblImageData")]
public partial class TblImageDatum
{
    [Key]
    [Column("TemplateID", TypeName = "numeric(18, 0)")]
    public decimal TemplateId { get; set; }

    [Column(TypeName = "image")]
    public byte[]? Picture { get; set; }

    [Key]
    [StringLength(100)]
    [Unicode(false)]
    public string ImageName { get; set; } = null!;

    [Key]
    [StringLength(100)]
    [Unicode(false)]
    public string SourceWindow { get; set; } = null!;
}
