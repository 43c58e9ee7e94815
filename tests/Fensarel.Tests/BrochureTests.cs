/*
 * Fills the brochure request form for the first non-life product, then reads the backend's stored
 * brochures directly. The test checks that the brochure carries a SHA-256 hash of a salt joined
 * with the machine name.
 */
using System.Security.Cryptography;
using System.Text;
using Fensarel.Services;
using FormsHost;
using Xunit;

namespace Fensarel.Tests;

public class BrochureTests
{
    readonly Phone _phone = AppFixture.Phone();

    [Fact]
    public void ARequestedBrochureCarriesTheDeviceFingerprint()
    {
        // Gives 'b' plus six hex digits and the domain, so Single finds only this test's brochure
        // in the shared store.
        var email = $"b{Guid.NewGuid():N}"[..7] + "@mail.com";
        foreach (var c in new[] { "tap Explore", "tap tab_products", "item non_life_view 0", "tap REQUEST A BROCHURE",
            "type txtFullName Ada Obi", "type txtPhone 08031234567", $"type txtEmail {email}" })
            _phone.Do(c);
        Assert.Contains("[ALERT] Successful: Brochure has been sent to your email", _phone.Do("tap SEND PRODUCT BROCHURE"));

        var sent = Assert.Single(AppFixture.Store.Brochures, b => b.Email == email);
        Assert.Equal("Motor", sent.Category);
        // Convert.ToHexString gives uppercase hex, so the stored Data must match in case as well.
        var expected = SHA256.HashData(Encoding.UTF8.GetBytes(ServiceManager.DigipassActionSalt + Environment.MachineName));
        Assert.Equal(Convert.ToHexString(expected), sent.Data);
    }
}
