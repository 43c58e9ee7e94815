/*
 * A life policy's payable premium as decimals, with its proposal number, policy number and email.
 */
namespace Fensarel.Models.ClientL
{
    public class TqLifeResult
    {
        public decimal PREMIUM_PAYABLE { get; set; }
        public decimal PAYABLE_PREMIUM { get; set; }
        public string POL_PROPOSAL_NO { get; set; }
        public string PRP_EMAIL { get; set; }
        public string POL_POLICY_NO { get; set; }
    }
}
