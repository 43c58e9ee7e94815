/*
 * The vehicle's photos, the dashboard, chassis, four sides and the vehicle licence, each a
 * MediaFile from the media plugin.
 */
using Plugin.Media.Abstractions;

namespace Fensarel.Models
{
    public class VehicleImages
    {
        public MediaFile Dashboard { get; set; }
        public MediaFile ChasisView { get; set; }
        public MediaFile FrontView { get; set; }
        public MediaFile RearView { get; set; }
        public MediaFile LeftView { get; set; }
        public MediaFile RightView { get; set; }
        public MediaFile VehicleLicense { get; set; }
    }
}
