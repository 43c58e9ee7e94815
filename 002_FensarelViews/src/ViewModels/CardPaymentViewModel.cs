/*
 * Matches, field for field, the ChargeIn record that /gateway/charge reads.
 */
namespace Fensarel.ViewModels
{
    public class CardPaymentViewModel
    {
        public string PBFPubKey { get; set; }
        public string client { get; set; }
        public string alg { get; set; }
    }
}
