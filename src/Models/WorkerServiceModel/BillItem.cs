/*
 * Describes one invoice row by id, number and voucher type, with decimal quantity, rate and bill
 * amount and OrderSequence.
 */
namespace ERP54Reports.Models.WorkerServiceModel
{
    public class BillItem
    {
        public int InvId { get; set; }
        public string InvNo { get; set; }

        public string VchType { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal BillAmt { get; set; }

        public int OrderSequence { get; set; }
    }
}
