using System;

internal partial class Module1
{
    /// <summary>
    /// The largest scale a decimal keeps: six places, the DefaultPrecision of FenleZo.Decimal.
    /// </summary>
    internal const int DECIMAL_DEFAULT_SCALE = 6;

    /// <summary>
    /// A native decimal: its vtable word, then the 64-bit unscaled value at +8 and the scale at +16.
    /// </summary>
    internal static unsafe long GetDecimalValue(fenlezo.Decimal* value) => *(long*)((byte*)value + 8);

    internal static unsafe int GetDecimalScale(fenlezo.Decimal* value) => *(int*)((byte*)value + 16);
}

namespace FenleZo
{
    public partial struct Decimal
    {
        /// <summary>
        /// Reads a number in the current culture's form. Digits past DECIMAL_DEFAULT_SCALE are
        /// rounded off; text that is no number gives null.
        /// </summary>
        public static Nullable<Decimal> Parse(string text)
        {
            decimal number;
            if (!decimal.TryParse(text, out number))
            {
                return null;
            }
            var scale = Math.Min((decimal.GetBits(number)[3] >> 16) & 0xFF, Module1.DECIMAL_DEFAULT_SCALE);
            return new Decimal(scale, (long)decimal.Round(number * (decimal)Math.Pow(10, scale)));
        }

        /// <summary>
        /// The value with its scale in the current culture's form, for example "-12.50".
        /// </summary>
        public override string ToString()
        {
            return (value_ * new decimal(1, 0, 0, false, (byte)scale_)).ToString();
        }
    }
}
