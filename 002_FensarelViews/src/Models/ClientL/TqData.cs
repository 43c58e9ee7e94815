/*
 * One policy's renewal and payment position: contacts, renewal and due dates, the premium due and
 * in full, outstanding and paid totals, and a reference id, all as text.
 */
namespace Fensarel.Models.ClientL
{
    public class TqData
    {
        public string PolicyNo { get; set; }
        public string regNo { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string RenewalDate { get; set; }
        public string DueDate { get; set; }
        public string DuePremium { get; set; }
        public string fullPremium { get; set; }
        public string totalOutstanding { get; set; }
        public string totalPayment { get; set; }
        public string ReferenceId { get; set; }
    }
}
