/*
 * Another party in a motor claim, linked by MotorClaimId: their name, vehicle, damage, telephone,
 * insurance and address.
 */
namespace Fensarel.Models
{
    public class MotorClaimThirdPartyDetail
    {
        public long MotorClaimId { get; set; }
        public string Name { get; set; }
        public string VehicleMake { get; set; }
        public string VehicleModel { get; set; }
        public string DamageDescription { get; set; }
        public string Telephone { get; set; }
        public string InsuranceDetails { get; set; }
        public string Home_OfficeAddress { get; set; }
    }
}
