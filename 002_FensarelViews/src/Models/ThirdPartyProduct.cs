/*
 * The third party price for one vehicle size, with its image.
 */
namespace Fensarel.Models
{
    public class ThirdPartyProduct
    {
        public string VehicleSize { get; set; }
        public decimal Price { get; set; }
        public string ImagePath { get; set; }
    }
}
