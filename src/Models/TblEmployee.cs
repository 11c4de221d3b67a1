/*
 * Maps tblEmployee as an EF Core entity keyed by EmpId. It holds personal, document, insurance,
 * payroll and commission fields, mostly as nullable varchar, numeric or datetime columns. A unique
 * composite index on Name and Address keeps each pair distinct. Five collection navigations link
 * an employee to vouchers, orders, purchases, sales and stock journals through each of those
 * entities' SalesMan reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

/// <summary>
/// IX_tblEmployee is unique over the pair, so two rows may share a Name when their Address differs.
/// Saving a duplicate pair makes SaveChanges throw a DbUpdateException.
/// </summary>
[Table("tblEmployee")]
[Index("Name", "Address", Name = "IX_tblEmployee", IsUnique = true)]
public class TblEmployee
{
    /// <summary>
    /// EmpId is a non-null numeric(18, 0) key exposed as decimal, as in TblDeviceConfig.
    /// </summary>
    [Key]
    [Column("EmpID", TypeName = "numeric(18, 0)")]
    public decimal EmpId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Name { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Address { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? NameOfFather { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? PhNo { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? MaritialStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? NoOfFamilyMembers { get; set; }

    [Column("NameOFNominee")]
    [StringLength(50)]
    [Unicode(false)]
    public string? NameOfnominee { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Spouse { get; set; }

    /// <summary>
    /// SpouseEmployed and OwnerOfResidence are the only non-nullable properties besides EmpId, so a
    /// new instance holds false for them until they are set.
    /// </summary>
    public bool SpouseEmployed { get; set; }

    public bool OwnerOfResidence { get; set; }

    [Column("PANNo")]
    [StringLength(100)]
    [Unicode(false)]
    public string? Panno { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BloodGroup { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Designation { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Qualification { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Sex { get; set; }

    [Column("DOB", TypeName = "datetime")]
    public DateTime? Dob { get; set; }

    [Column("DOJ", TypeName = "datetime")]
    public DateTime? Doj { get; set; }

    [Column("DOI", TypeName = "datetime")]
    public DateTime? Doi { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PensionAccNo { get; set; }

    [Column("GPFAccNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? GpfaccNo { get; set; }

    [Column("GSLIAccNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? GsliaccNo { get; set; }

    [Column("LICPolicyNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? LicpolicyNo { get; set; }

    /// <summary>
    /// LicmonthlyPremium is decimal(18, 2) and keeps two fractional digits, unlike the whole-number
    /// numeric(18, 0) columns.
    /// </summary>
    [Column("LICMonthlyPremium", TypeName = "decimal(18, 2)")]
    public decimal? LicmonthlyPremium { get; set; }

    [Column("LICDateofMaturity", TypeName = "datetime")]
    public DateTime? LicdateofMaturity { get; set; }

    [Column("CategoryID", TypeName = "numeric(18, 0)")]
    public decimal? CategoryId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateofPromotion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateofRetirement { get; set; }

    [Column("GISAccNo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? GisaccNo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BankAccNo { get; set; }

    /// <summary>
    /// Commission, CommissionAmt, TargetAmount, IncentivePer and Salarypermonth are doubles, so
    /// sums of them are subject to binary floating-point rounding.
    /// </summary>
    public double? Commission { get; set; }

    public double? CommissionAmt { get; set; }

    /// <summary>
    /// EmpFname allows only 10 characters, against the 200 allowed for Name.
    /// </summary>
    [StringLength(10)]
    [Unicode(false)]
    public string? EmpFname { get; set; }

    /// <summary>
    /// BlnSalesStaff, BlnStatus and Active are numeric(18, 0) decimal? values rather than bools, so
    /// any check compares decimals and handles null.
    /// </summary>
    [Column("blnSalesStaff", TypeName = "numeric(18, 0)")]
    public decimal? BlnSalesStaff { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? PhotoPath { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? InsCompany { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? CommissionCondition { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? EmpCode { get; set; }

    [Column("blnStatus", TypeName = "numeric(18, 0)")]
    public decimal? BlnStatus { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DrivingLicenceNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DrivingLicenceExpiry { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PassportNo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PassportExpiry { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? Active { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? SortOrder { get; set; }

    [Column(TypeName = "numeric(18, 0)")]
    public decimal? EnrollNo { get; set; }

    public double? TargetAmount { get; set; }

    public double? IncentivePer { get; set; }

    [Column("PWD")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Pwd { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Holidays { get; set; }

    [Column("LID", TypeName = "numeric(18, 0)")]
    public decimal? Lid { get; set; }

    [Column("salarypermonth")]
    public double? Salarypermonth { get; set; }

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
    /// CostCentreId has no [StringLength] or [Unicode], so unlike the other text fields it maps to
    /// the provider's default string type with no length limit.
    /// </summary>
    [Column("CostCentreID")]
    public string? CostCentreId { get; set; }

    /// <summary>
    /// Each collection starts as an empty List, so it is not null on a new instance.
    /// [InverseProperty("SalesMan")] pairs it with the SalesMan navigation on the dependent entity,
    /// and virtual lets lazy-loading proxies override it if they are enabled.
    /// </summary>
    [InverseProperty("SalesMan")]
    public virtual ICollection<TblAccVoucher> TblAccVouchers { get; set; } = new List<TblAccVoucher>();

    [InverseProperty("SalesMan")]
    public virtual ICollection<TblOrder> TblOrders { get; set; } = new List<TblOrder>();

    [InverseProperty("SalesMan")]
    public virtual ICollection<TblPurchase> TblPurchases { get; set; } = new List<TblPurchase>();

    [InverseProperty("SalesMan")]
    public virtual ICollection<TblSale> TblSales { get; set; } = new List<TblSale>();

    [InverseProperty("SalesMan")]
    public virtual ICollection<TblStockJournal> TblStockJournals { get; set; } = new List<TblStockJournal>();
}
