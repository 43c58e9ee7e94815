/*
 * Three motor cover products, numbered from one, so zero matches none.
 */
namespace Fensarel.Utilities.Product
{
    public enum InsuranceMotorProducts
    {
        PremiumCoverage = 1,
        ClassicCoverage = 2,
        ThirdPartyCoverage = 3
    }
}
