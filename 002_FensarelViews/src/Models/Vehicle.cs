/*
 * A vehicle as entered for a motor product: the owner's email, product, identifying numbers, make,
 * model, colour, size and usage; dates and year stay as text, and the value is a decimal.
 */
namespace Fensarel.Models
{
    public class Vehicle
    {
        public string Email { get; set; }
        public string Product { get; set; }
        public string RegistrationNumber { get; set; }
        public string ChasisNumber { get; set; }
        public string EngineNumber { get; set; }
        public string YearManufactured { get; set; }
        public string CommencementDate { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public string Colour { get; set; }
        public string VehicleSize { get; set; }
        public string Usage { get; set; }
        public decimal VehicleValue { get; set; }
    }
}
