/*
 * Describes one keyless EF Core row that pairs an account group with a PARENTID text and seven
 * text columns, CH1 to CH7. Each of the CH columns is capped at 101 non-Unicode characters.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ERP54Reports.Models;

[Keyless]
public class Vwledgertree
{
    /// <summary>
    /// With no Column attribute, EF Core maps this property by convention to a column named
    /// AccountGroupId. It is non-nullable, so a null from the database fails the read.
    /// </summary>
    public int AccountGroupId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string AccountGroup { get; set; }
    [Column("PARENTID")]
    [StringLength(64)]
    [Unicode(false)]
    public string Parentid { get; set; }
    [Column("CH1")]
    [StringLength(101)]
    [Unicode(false)]
    public string Ch1 { get; set; }
    [Column("CH2")]
    [StringLength(101)]
    [Unicode(false)]
    public string Ch2 { get; set; }
    [Column("CH3")]
    [StringLength(101)]
    [Unicode(false)]
    public string Ch3 { get; set; }
    [Column("CH4")]
    [StringLength(101)]
    [Unicode(false)]
    public string Ch4 { get; set; }
    [Column("CH5")]
    [StringLength(101)]
    [Unicode(false)]
    public string Ch5 { get; set; }
    [Column("CH6")]
    [StringLength(101)]
    [Unicode(false)]
    public string Ch6 { get; set; }
    [Column("CH7")]
    [StringLength(101)]
    [Unicode(false)]
    public string Ch7 { get; set; }
}
