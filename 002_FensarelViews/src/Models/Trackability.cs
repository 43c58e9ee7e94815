/*
 * Whether something can be tracked, and the tracking fee.
 */
namespace Fensarel.Models
{
    public class Trackability
    {
        public bool IsTrackable { get; set; }
        public decimal TrackingFees { get; set; }
    }
}
