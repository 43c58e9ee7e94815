/*
 * Carries the fields of a vehicle quote request. Every field is text except the vehicle's value,
 * and Product is text rather than an InsuranceMotorProducts number.
 */
namespace Fensarel.ViewModels
{
    public class CalculateViewModel
    {
        public string Email { get; set; }
        public string Gender { get; set; }
        public string Telephone { get; set; }
        public string Product { get; set; }
        public string DateOfBirth { get; set; }
        public string VehicleSize { get; set; }
        public decimal VehicleValue { get; set; }
    }
}
