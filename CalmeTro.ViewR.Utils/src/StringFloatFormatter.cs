/*
 * Converts numeric strings that use a comma or a dot as the decimal mark into fixed three-decimal
 * text, and steps such strings up or down.
 */
using System;
using System.Globalization;

namespace CalmeTro.ViewR.Utils{
    public static class StringFloatFormatter
    {
        public static string FormatToStringFloatOrReturnOther(string value, string other)
        {
            float test;
            // For example, "2,5" becomes "2.500", while "1,000.5" turns into "1.000.5", fails to
            // parse and returns other.
            return float.TryParse(value.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out test) ? FormatFloatToString(test) : other;
        }

        public static string FormatFloatToString(float value)
        {
            return String.Format(CultureInfo.CreateSpecificCulture("en-GB"), "{0:0.000}", value);
        }

        public static string IncrementStringFloat(string value, float step)
        {
            // float.Parse throws on non-numeric text, and the sum is formatted in the current
            // culture rather than to three decimals.
            return (float.Parse(value.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture) + step).ToString();
        }

        public static string DecrementStringFloat(string value, float step)
        {
            return (float.Parse(value.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture) - step).ToString();
        }
    }
}
