/*
 * A customer's personal details; ServiceManager.AutoAdd stores them on the device as JSON and
 * AutoFill reads them back to prefill forms. The date of birth stays as text.
 */
namespace Fensarel.Models
{
    public class Customer
    {
        public string Email { get; set; }
        public string Gender { get; set; }
        public string Telephone { get; set; }
        public string Surname { get; set; }
        public string Othernames { get; set; }
        public string Title { get; set; }
        public string DateOfBirth { get; set; }
        public string State { get; set; }
        public string LGA { get; set; }
        public string Address { get; set; }
    }
}
