/*
 * Current stock view row per item and batch, with item, group and cost centre ids as nullable
 * decimals, item code and name, five sale rates and MRP, batch code, purchase rate, total
 * quantity, weighted average cost rate and value. Every numeric column is nullable, so a missing
 * rate or quantity reads as null rather than zero.
 */
namespace ERP54Reports.Models.RALNEZOStartup;

public partial class VwcurrentStockReportRalnezoWay
{
    public string OpenType { get; set; }

    public decimal? Cid { get; set; }

    public decimal? Departmentid { get; set; }

    public decimal? Mnfid { get; set; }

    public decimal? Pgid { get; set; }

    public string ProductType { get; set; }

    public string Department { get; set; }

    public decimal? ItemId { get; set; }

    public string ItemCode { get; set; }

    public string Itemname { get; set; }

    /// <summary>
    /// Sale rates Srate1 to Srate5 and Mrp are nullable doubles.
    /// </summary>
    public double? Srate1 { get; set; }

    public double? Srate2 { get; set; }

    public double? Srate3 { get; set; }

    public double? Srate4 { get; set; }

    public double? Srate5 { get; set; }

    public double? Mrp { get; set; }

    public string Basebatchunique { get; set; }

    public string Batchcode { get; set; }

    public decimal? Ccid { get; set; }

    public string CostCentre { get; set; }

    public double? PurchaseRate { get; set; }

    public double? TotalQty { get; set; }

    public double? WeightedAverageCostRate { get; set; }

    /// <summary>
    /// VAlue is a column of its own and is not computed here from TotalQty and the cost rate.
    /// </summary>
    public double? VAlue { get; set; }

    public decimal? Itemstockid { get; set; }
}
