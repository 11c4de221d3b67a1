/*
 * Maps tblAgent for Entity Framework Core, with AgentId as the key and unique indexes on both
 * AgentId and AgentCode. Each agent may point through Lid to one TblLedger, and it is the Agent
 * side of orders, sales and stock journals. Those three collections start as empty lists, so they
 * are never null on a new instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblAgent")]
[Index("AgentId", Name = "AK_UniqueAgentId", IsUnique = true)]
[Index("AgentCode", Name = "IX_tblAgent", IsUnique = true)]
public partial class TblAgent
{
    /// <summary>
    /// Primary key; the AK_UniqueAgentId index adds a second uniqueness rule on the same column.
    /// </summary>
    [Key]
    [Column("AgentID", TypeName = "numeric(18, 0)")]
    public decimal AgentId { get; set; }

    /// <summary>
    /// IX_tblAgent makes this unique, so saving a second agent with an existing AgentCode fails in
    /// the database.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? AgentCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? AgentName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Area { get; set; }

    public double? Commission { get; set; }

    [Column("blnPOstAccounts", TypeName = "numeric(18, 0)")]
    public decimal? BlnPostAccounts { get; set; }

    [Column("ADDRESS")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Address { get; set; }

    [Column("LOCATION")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Location { get; set; }

    [Column("PHONE")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Phone { get; set; }

    [Column("WEBSITE")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Website { get; set; }

    [Column("EMAIL")]
    [StringLength(500)]
    [Unicode(false)]
    public string? Email { get; set; }

    [Column("BLNROOMRENT", TypeName = "numeric(18, 0)")]
    public decimal? Blnroomrent { get; set; }

    [Column("BLNSERVICES", TypeName = "numeric(18, 0)")]
    public decimal? Blnservices { get; set; }

    [Column("blnItemwiseCommission")]
    public int? BlnItemwiseCommission { get; set; }

    public double? AgentDiscount { get; set; }

    /// <summary>
    /// decimal(18, 0) is the same type as numeric(18, 0) in SQL Server; EF Core uses this value as
    /// the foreign key of LidNavigation.
    /// </summary>
    [Column("LID", TypeName = "decimal(18, 0)")]
    public decimal? Lid { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SystemName { get; set; }

    [Column("UserID", TypeName = "numeric(18, 0)")]
    public decimal? UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// Paired with TblLedger.TblAgents, with Lid holding the key, so EF Core links both sides when
    /// it tracks changes.
    /// </summary>
    [ForeignKey("Lid")]
    [InverseProperty("TblAgents")]
    public virtual TblLedger? LidNavigation { get; set; }

    [InverseProperty("Agent")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("Agent")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("Agent")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
