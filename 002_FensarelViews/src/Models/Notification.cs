/*
 * A message with when it was added, every part kept as text.
 */
namespace Fensarel.Models
{
    public class Notification
    {
        public string Message { get; set; }
        public string DateAdded { get; set; }
        public string TimeAdded { get; set; }
        public string MyDate { get; set; }
    }
}
