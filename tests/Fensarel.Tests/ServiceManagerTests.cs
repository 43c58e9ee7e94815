/*
 * Unit tests call ServiceManager's helpers and the card data encryption directly, without the
 * phone. The constructor sets the invariant culture, so the ',' grouping and '.' decimals in the
 * expected text format and parse the same on any machine.
 */
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.Services.Payment;
using Xunit;

namespace Fensarel.Tests;

public class ServiceManagerTests
{
    readonly ServiceManager _manager = new();

    public ServiceManagerTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    [Theory]
    [InlineData("#12,345", "12345")]        // a fees label: "#" + amount.ToString("#,##0")
    [InlineData("#33,333.33", "33333.33")]  // an instalment fee from GetInstallment
    [InlineData("=N= 12,501", "12501")]     // a statement row
    public void ConvertToDecimalReadsTheAmountsThePagesShow(string text, string amount) =>
        Assert.Equal(decimal.Parse(amount), _manager.ConvertToDecimal(text));

    [Fact]
    public void GetInstallmentGivesOnePaymentOrEachFeeWithTheWholePremium()
    {
        // At index 2 the total 105,000 is split into three fees of 35,000 each. The whole premium
        // follows in brackets, while index 0 shows the single total unsplit.
        var quote = new Installments { Totals = [100000m, 102000m, 105000m, 108000m] };
        Assert.Equal("100,000", _manager.GetInstallment(quote, 0, "Premium"));
        Assert.Equal("35,000 (105,000)", _manager.GetInstallment(quote, 2, "Premium"));
    }

    [Fact]
    public void ThirdPartyIsAlwaysOnePayment()
    {
        var quote = new Installments { Totals = [15000m] };
        // For '3rd Party', index 3 still gives the single total unsplit, since Totals holds only
        // one entry.
        Assert.Equal("15,000", _manager.GetInstallment(quote, 3, "3rd Party"));
    }

    [Fact]
    public void GetLgaByStateListsOnlyThatStatesAreas()
    {
        Assert.Contains("Ikeja", _manager.GetLgaByState("Lagos"));
        Assert.DoesNotContain("Ikeja", _manager.GetLgaByState("Kano"));
        // An unknown state yields an empty list rather than an error.
        Assert.Empty(_manager.GetLgaByState("Atlantis"));
    }

    [Fact]
    public void CardDataDecryptsWithTheKeyDerivedFromTheSecretKey()
    {
        var encryption = new RavePaymentDataEncryption();
        var key = encryption.GetEncryptionKey(ServiceManager._secretKeyNonLifePolicy);
        var sent = encryption.EncryptData(key, "{\"cardno\":\"5399838383838381\",\"amount\":\"15000\"}");

        // Decrypts independently with TripleDES in ECB mode and PKCS7 padding, using the key's
        // UTF-8 bytes. If the result matches, EncryptData used that same scheme.
        using var des = TripleDES.Create();
        des.Key = Encoding.UTF8.GetBytes(key);
        var plain = des.DecryptEcb(Convert.FromBase64String(sent), PaddingMode.PKCS7);

        // 24 characters, matching the 24-byte key length used for TripleDES above.
        Assert.Equal(24, key.Length);
        Assert.Equal("{\"cardno\":\"5399838383838381\",\"amount\":\"15000\"}", Encoding.UTF8.GetString(plain));
    }
}
