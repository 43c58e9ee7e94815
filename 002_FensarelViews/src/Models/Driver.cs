/*
 * The driver's part of a motor claim, tied to it by MotorClaimId: who drove, how they relate to
 * the insured, who was at fault, and yes/no answers on consent, licence, alcohol and admitted
 * responsibility.
 */
namespace Fensarel.Models
{
    public class Driver
    {
        public long MotorClaimId { get; set; }
        public string Fullname { get; set; }
        public string Address { get; set; }
        public string PhoneNumber { get; set; }
        public string DateOfBirth { get; set; }
        public string DriverRelationshipToInsured { get; set; }
        public string WhoIsAtFaultWhy { get; set; }
        public string ResponsibilityDetails { get; set; }
        public bool isUsedWithInsuredConsent { get; set; }
        public bool isLicensed { get; set; }
        public bool isConsumedAlcohol { get; set; }
        public bool isResposibilityAdmitted { get; set; }
    }
}
