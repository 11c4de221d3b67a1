/*
 * Maps the keyless tblEinvoiceid table; EF Core can query it but never tracks it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Keyless]
[Table("tblEinvoiceid")]
public class TblEinvoiceid
{
    public long? Einvoiceid { get; set; }
}
