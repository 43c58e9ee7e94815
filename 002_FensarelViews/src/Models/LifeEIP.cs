/*
 * Carries just one value, a surname.
 */
namespace Fensarel.Models
{
    public class LifeEIP
    {
        public string Surname { get; set; }
    }
}
