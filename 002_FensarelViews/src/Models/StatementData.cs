/*
 * One receipt line of an account statement, with the policy's totals and the insured's name; every
 * figure is kept as text.
 */
namespace Fensarel.Models
{
    public class StatementData
    {
        public string receiptNo { get; set; }
        public string amount { get; set; }
        public string receiptDate { get; set; }
        public string totalPrem { get; set; }
        public string totalOutstanding { get; set; }
        public string ballanceCl { get; set; }
        public string totalPayment { get; set; }
        public string nameOfInsured { get; set; }
    }
}
