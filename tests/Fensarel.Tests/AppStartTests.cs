/*
 * Drives a freshly started app through text commands and checks the screen text it reports: the
 * landing page, the Explore path into a product, and sign-up refusing an empty field.
 */
using FormsHost;
using Xunit;

namespace Fensarel.Tests;

public class AppStartTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts its own app.
    /// </summary>
    readonly Phone _phone = AppFixture.Phone();

    [Fact]
    public void StartsOnTheLandingPage()
    {
        var screen = _phone.Screen;
        Assert.Contains("(MainPage)", screen);
        Assert.Contains("\"Explore\"", screen);
    }

    [Fact]
    public void ExploreOpensTheProductsMenuAndThenAProduct()
    {
        _phone.Do("tap Explore");
        Assert.Contains("(ProductMenuPage)", _phone.Do("tap tab_products"));
        // Selects the first entry, index 0, of the non_life_view list.
        var screen = _phone.Do("item non_life_view 0");
        Assert.Contains("(ProductInfoPage)", screen);
        Assert.Contains("GET A QUOTE", screen);
    }

    [Fact]
    public void SignUpWithAnEmptyFieldIsRefusedWithThePagesMessage()
    {
        _phone.Do("tap Sign up");
        _phone.Do("type txtFirstName Ada");
        Assert.Contains("[ALERT] Validation Error: Enter Last name", _phone.Do("tap SUBMIT"));
    }
}
