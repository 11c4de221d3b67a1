/*
 * Maps tblOnlineOrder, one row per online order keyed by Orderid. Each row carries an order number
 * and key, creation times, a total and the payment method. It also holds separate billing and
 * shipping name and address columns, two processing flags and a shipping charge. The class
 * declares no navigation, so the order's line items in TblOnlineOrderItem are reached only by
 * matching Orderid values in a query.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("tblOnlineOrder")]
public class TblOnlineOrder
{
    /// <summary>
    /// Orderid is a numeric(18, 0) key, so it holds whole numbers only. It is also the value that
    /// line items in tblOnlineOrderItem carry in their own Orderid column.
    /// </summary>
    [Key]
    [Column(TypeName = "numeric(18, 0)")]
    public decimal Orderid { get; set; }

    /// <summary>
    /// Number and OrderKey are string columns separate from Orderid, and only Orderid is the
    /// primary key.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? Number { get; set; }

    [Column("order_key")]
    [StringLength(50)]
    [Unicode(false)]
    public string? OrderKey { get; set; }

    /// <summary>
    /// Both creation times are stored as datetime with no offset, so values read back have
    /// DateTimeKind.Unspecified. The GMT meaning of date_created_gmt is carried only by the column
    /// name.
    /// </summary>
    [Column("date_created", TypeName = "datetime")]
    public DateTime? DateCreated { get; set; }

    [Column("date_created_gmt", TypeName = "datetime")]
    public DateTime? DateCreatedGmt { get; set; }

    /// <summary>
    /// Total and Shippingcharge are double, so amounts are binary floating-point values rather than
    /// exact decimals.
    /// </summary>
    [Column("total")]
    public double? Total { get; set; }

    [Column("payment_method")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PaymentMethod { get; set; }

    [Column("payment_method_title")]
    [StringLength(50)]
    [Unicode(false)]
    public string? PaymentMethodTitle { get; set; }

    /// <summary>
    /// The database columns use lowercase names with underscores while the properties use
    /// PascalCase, and each Column attribute carries the database name.
    /// </summary>
    [Column("billing_first_name")]
    [StringLength(500)]
    [Unicode(false)]
    public string? BillingFirstName { get; set; }

    [Column("billing_last_name")]
    [StringLength(500)]
    [Unicode(false)]
    public string? BillingLastName { get; set; }

    [Column("billing_company")]
    [StringLength(500)]
    [Unicode(false)]
    public string? BillingCompany { get; set; }

    [Column("billing_address_1")]
    [StringLength(500)]
    [Unicode(false)]
    public string? BillingAddress1 { get; set; }

    [Column("billing_address_2")]
    [StringLength(500)]
    [Unicode(false)]
    public string? BillingAddress2 { get; set; }

    [Column("billing_city")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BillingCity { get; set; }

    [Column("billing_state")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BillingState { get; set; }

    [Column("billing_postcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BillingPostcode { get; set; }

    [Column("billing_country")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BillingCountry { get; set; }

    [Column("billing_email")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BillingEmail { get; set; }

    [Column("billing_phone")]
    [StringLength(50)]
    [Unicode(false)]
    public string? BillingPhone { get; set; }

    [Column("shipping_first_name")]
    [StringLength(500)]
    [Unicode(false)]
    public string? ShippingFirstName { get; set; }

    [Column("shipping_last_name")]
    [StringLength(500)]
    [Unicode(false)]
    public string? ShippingLastName { get; set; }

    [Column("shipping_company")]
    [StringLength(500)]
    [Unicode(false)]
    public string? ShippingCompany { get; set; }

    [Column("shipping_address_1")]
    [StringLength(500)]
    [Unicode(false)]
    public string? ShippingAddress1 { get; set; }

    [Column("shipping_address_2")]
    [StringLength(500)]
    [Unicode(false)]
    public string? ShippingAddress2 { get; set; }

    [Column("shipping_city")]
    [StringLength(500)]
    [Unicode(false)]
    public string? ShippingCity { get; set; }

    [Column("shipping_state")]
    [StringLength(50)]
    [Unicode(false)]
    public string? ShippingState { get; set; }

    [Column("shipping_postcode")]
    [StringLength(50)]
    [Unicode(false)]
    public string? ShippingPostcode { get; set; }

    [Column("shipping_country")]
    [StringLength(50)]
    [Unicode(false)]
    public string? ShippingCountry { get; set; }

    /// <summary>
    /// These processing flags are numeric(18, 0) columns rather than bit, so they come back as
    /// nullable decimals, not bools.
    /// </summary>
    [Column("blnprocessedToOrder", TypeName = "numeric(18, 0)")]
    public decimal? BlnprocessedToOrder { get; set; }

    [Column("blnprocessedToSales", TypeName = "numeric(18, 0)")]
    public decimal? BlnprocessedToSales { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ShippingTitle { get; set; }

    public double? Shippingcharge { get; set; }
}
