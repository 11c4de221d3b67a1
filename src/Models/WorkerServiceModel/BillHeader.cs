/*
 * Holds a year and month's decimal bill total, with the difference kept as text, plus an InvDate
 * and OrderSequence.
 */
using System;

namespace ERP54Reports.Models.WorkerServiceModel
{
    public class BillHeader
    {
        public int Year { get; set; }
        public string Month { get; set; }
        public decimal TotalBillAmount { get; set; }
        public string BillAmountDifference { get; set; }

        public DateTime InvDate { get; set; }

        public int OrderSequence { get; set; }
    }
}
