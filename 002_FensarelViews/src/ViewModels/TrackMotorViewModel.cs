/*
 * Email and RegistrationNumber, the pair /api/MotorClaimsApi checks as email and password.
 */
namespace Fensarel.ViewModels
{
    public class TrackMotorViewModel
    {
        public string Email { get; set; }
        public string RegistrationNumber { get; set; }
    }
}
