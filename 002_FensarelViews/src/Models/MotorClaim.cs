/*
 * One motor claim as reported: the policy and vehicle, where and when the loss happened with its
 * account and conditions, and one flag for each kind of damage or involvement.
 */
namespace Fensarel.Models
{
    public class MotorClaim
    {
        public long MotorClaimId { get; set; }
        public string PolicyNumber { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string RegistrationNumber { get; set; }
        public string Location { get; set; }
        public string DateOfLoss { get; set; }
        public string TimeOfLoss { get; set; }
        public string NarationOfLoss { get; set; }
        public string Road_WeatherCondition { get; set; }
        public bool isDamageToOwnVehicle { get; set; }
        public bool isThirdPartyDamage { get; set; }
        public bool isTheft_Vandalization { get; set; }
        public bool isFireDamage { get; set; }
        public bool isThirdPartyInjury_Death { get; set; }
        public bool isDriverPolicyHolder { get; set; }
        public bool isOtherVehicleInvolved { get; set; }
        /// <summary>
        /// ServiceManager.ClaimsStatus maps this number to text: 0 Pending, 1 Approved, 2 Declined,
        /// and any other value Unknown.
        /// </summary>
        public int ApprovalStatus { get; set; }
        public string ApprovalStatusText { get; set; }
        public string Comment { get; set; }
        public string DateAdded { get; set; }
    }
}
