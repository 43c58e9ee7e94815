/*
 * A payment record for one policy: its reference, payment status, amount due and approval status,
 * with its payment details held as TransactionViewModel items.
 */
using System.Collections.Generic;
using Fensarel.ViewModels;

namespace Fensarel.Models
{
    public class Transaction
    {
        public int TransactionId { get; set; }
        public string PolicyNumber { get; set; }
        public string PolicyType { get; set; }
        public string ReferenceNumber { get; set; }
        public string PaymentStatus { get; set; }
        public decimal AmountDue { get; set; }
        public int ApprovalStatus { get; set; }
        public List<TransactionViewModel> PaymentDetails { get; set; }
    }
}
