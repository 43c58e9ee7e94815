/*
 * Plain data holder for a traveller's destination, birth date, contact details and length of
 * cover.
 */
namespace Fensarel.Models
{
    public class Travel
    {
        public string Destination { get; set; }
        public string DateOfBirth { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public int DurationOfCover { get; set; }
    }
}
