using ERP54Reports.Models;
using ERP54Reports.Models.SalesModel;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace ERP54Reports.Helpers
{
    /// <summary>
    /// Builds sales report lists from the EF Core context for the date range a caller supplies.
    /// </summary>
    public class SalesReportHelper
    {

        private readonly IConfiguration _configuration;
        private readonly Erp54DbContext _context;

        public SalesReportHelper(IConfiguration configuration, Erp54DbContext context)
        {
            _configuration = configuration;
            _context = context;
        }

		/// <summary>
		/// Rows come back ordered by date, then voucher type, cost centre and sort number; an empty
		/// range returns an empty list.
		/// </summary>
		public List<SalesDayBook> GetAllSalesDayBook(DateTime fromDate, DateTime toDate)
		{
			// The filter, sort and projection all run in the database; only rows for cancelled 0,
			// hold null or 0, ParentId 1, the four payment modes and the two GST return types are
			// listed.
			var data = _context.Sales
                .Where(p => p.Cancelled == 0m
							&& (p.BlnHold == null || p.BlnHold == 0m)
				            && p.ParentId == 1m
                            && (p.Mop == "Cash" || p.Mop == "Card" || p.Mop == "Credit" || p.Mop == "Mixed")
                            && (p.Gsttype == "GSTR1 B2B" || p.Gsttype == "GSTR1 B2CS")
							&& p.InvDate >= fromDate
                            && p.InvDate < toDate)
				.OrderBy(p => p.InvDate)
                .ThenBy(p => p.VchTypeId)
                .ThenBy(p => p.Ccid)
                .ThenBy(p => p.SortNumber)
				.Select(p => new SalesDayBook
				{
					InvId = (long)p.InvId,
					VchTypeID = p.VchTypeId,
                    CCID = p.Ccid,
                    InvNo = p.InvNo,
					InvDate = p.InvDate,
                    InvTime = p.InvTime,
                    RefNo = p.RefNo,
                    VchType = p.VchType,
                    Party = p.Party,
					PartyCode = p.PartyCode,
                    PartyAddress = p.PartyAddress,
					MobileNo = p.MobileNo,
					MOP = p.Mop,
					PartyGSTIN = p.PartyGstin,
                    TAXNO = p.Taxno,
					BillType = p.BillType,
					StateCode = p.StateCode,
					UserNarration = p.UserNarration,
					DeliveryDetails = p.DeliveryDetails,
					DespatchDetails = p.DespatchDetails,
					TermsOfDelivery = p.TermsOfDelivery,
					OrderDetails = p.OrderDetails,
					DeliveryNoteDetails = p.DeliveryNoteDetails,
					AgentName = p.AgentName,
					AgentCode = p.AgentCode,
					GSTType = p.Gsttype,
					State = p.State,
					Email = p.Email,
					SalesMan = p.SalesMan,
					TaxMode = p.TaxMode,
					GrossAmt = p.GrossAmt,
					ItemDiscountTotal = p.ItemDiscountTotal,
					DiscPer = p.DiscPer,
					Discount = p.Discount,
					NonTaxable = p.NonTaxable,
					Taxable = p.Taxable,
					TaxAmt = p.TaxAmt,
					CGSTTotal = p.Cgsttotal,
					SGSTTotal = p.Sgsttotal,
					IGSTTotal = p.Igsttotal,
					FloodCessTot = p.FloodCessTot,
					CessAmountTot = p.CessAmountTot,
					QtyCompCessAmount = p.QtyCompCessAmount,
					ExtraCharges = p.ExtraCharges,
					GiftVoucherAmount = p.GiftVoucherAmount,
					CashDiscount = p.CashDiscount,
					OtherExpense = p.OtherExpense,
					NetAmount = p.NetAmount,
					RoundOff = p.RoundOff,
					BillAmt = p.BillAmt
				}).ToList();
			// The range is half-open: an invoice stamped exactly at toDate is excluded, so a
			// caller wanting a whole last day passes the following midnight, e.g. 1 to 8 March for
			// the week ending 7 March.
			return data;
		}
    }
}
