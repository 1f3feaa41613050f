/*
 * Checks the conversion between a .NET decimal and FenleZo.Decimal's integer value plus scale,
 * including rounding to six places and text that fails to parse.
 */
using Xunit;
using Decimal = FenleZo.Decimal;

public class DecimalTests
{
    [Fact]
    public void ValueAndScaleRoundTripThroughANetDecimal()
    {
        var amount = -12.345m;
        var parsed = Decimal.FromDecimal(ref amount).Value;
        Assert.Equal((-12345L, 3, -12.345m), (parsed.Value, parsed.Scale, parsed.ToDecimal()));
    }

    [Fact]
    public void DigitsPastTheDefaultScaleAreRoundedOff()
    {
        var amount = 1.23456789m;
        var parsed = Decimal.FromDecimal(ref amount).Value;
        // 1.23456789 is cut to six places and rounded up, giving value 1234568 at scale 6.
        Assert.Equal((1234568L, 6, 1.234568m), (parsed.Value, parsed.Scale, parsed.ToDecimal()));
    }

    [Fact]
    public void TheConstructorKeepsTheScaleAbsoluteAndClampsIt()
    {
        // The first argument is the scale: -3 becomes 3 and 9 is capped at 6. Below, scale 3 with
        // value -7 gives -0.007.
        Assert.Equal((3, 6), (new Decimal(-3, 7).Scale, new Decimal(9, 7).Scale));
        Assert.Equal(-0.007m, new Decimal(3, -7).ToDecimal());
    }

    [Fact]
    public void TextThatIsNoNumberParsesToNull()
    {
        Assert.Null(Decimal.Parse("twelve"));
    }
}
