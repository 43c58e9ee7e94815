/*
 * Checks how Java values come back through the binding: an object whose class has no managed
 * binding of its own arrives as the invoker of its declared interface, and a null argument reaches
 * Java as null.
 */
using BC.Org.Bouncycastle.Asn1.X9;
using BC.Org.Bouncycastle.Math.EC;
using Xunit;

namespace AndroidLibrary.Tests;

// The JVM stand-in's rules, seen through the binding's own classes.
public class JvmTests
{
    [Fact]
    public void UnboundJavaClassComesBackAsTheInterfaceInvoker()
    {
        var names = X962NamedCurves.Names;
        var all = new List<string>();
        while (names.HasMoreElements)
            all.Add(names.NextElement().ToString());

        Assert.Equal("IEnumerationInvoker", names.GetType().Name);
        Assert.Equal(23, all.Count);
        Assert.Contains("prime256v1", all);
    }

    [Fact]
    public void NullArgumentReachesJavaAsNull() =>
        Assert.True(new ECPoint.F2m(new ECCurve.F2m(163, 3, 6, 7, ECConstants.One, ECConstants.One), null, null).IsInfinity);
}
