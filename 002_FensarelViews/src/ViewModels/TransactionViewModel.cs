/*
 * Carries one policy payment: the policy and its references, the payer and agent, how and where it
 * was paid, its status and device fingerprint, and the amounts paid and due with the instalment
 * count and number.
 */
namespace Fensarel.ViewModels
{
    public class TransactionViewModel
    {
        public string PolicyType { get; set; }
        public string PolicyNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string Email { get; set; }
        public string AgentCode { get; set; }
        public string PaymentMode { get; set; }
        public string PaymentReference { get; set; }
        public string Bank { get; set; }
        public string PaymentStatus { get; set; }
        public string DeviceFingerPrint { get; set; }
        public decimal AmountPaid { get; set; }
        public decimal AmountDue { get; set; }
        public int NoOfInstallments { get; set; }
        public int InstallmentNo { get; set; }
    }
}
