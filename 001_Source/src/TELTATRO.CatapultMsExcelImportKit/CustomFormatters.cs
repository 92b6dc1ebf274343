/*
 * Supplies two format providers that render values with custom format tokens. The date one turns
 * "MMMMM" into the escaped first letter of the invariant month name, then passes the format to
 * DateTime.ToString. The fraction one prints a number as a whole part plus numerator over
 * denominator, driven by a ?/? or ?/N pattern.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace TELTATRO.CatapultMsExcelImportKit
{
    public class CustomDateFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type t)
        {
            if (t == typeof(ICustomFormatter))
                return this;
            return null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            string result = format;

            bool hasMonths = false;
            if (result.Contains("MMMMM"))
            {
                hasMonths = true;
                // The backslash makes DateTime.ToString print the letter literally, so "MMMMM yy"
                // for a March date becomes "\M yy".
                result = result.Replace("MMMMM", "\\" + ((DateTime)arg).ToString("MMMM", CultureInfo.InvariantCulture).Substring(0, 1));
            }

            if (result.Length == 1 && hasMonths)
                return result;

            // arg must be a DateTime, or the cast throws.
            return ((DateTime)arg).ToString(result, CultureInfo.InvariantCulture);
        }
    }

    class FractionFormatter : IFormatProvider, ICustomFormatter
    {
        protected static Regex Fractional { get; } = new Regex(@"(?<numerator>\?{1,3})\/((?<static_denominator>[0-9]{1,3})|(?<denominator>\?{1,3}))");

        public object GetFormat(Type t)
        {
            if (t == typeof(ICustomFormatter))
                return this;
            return null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            int integer = (int)Math.Truncate((double)arg);
            int denominator = -1;
            int numerator = -1;

            // Truncation keeps the sign on the whole part, while the remainder is the unsigned
            // fraction in [0,1): -2.75 gives integer -2 and remainder 0.75.
            var remainder = Math.Abs((double)arg) - Math.Abs(integer);

            Match match = Fractional.Match(format);

            if (!String.IsNullOrEmpty(match.Groups["static_denominator"].Value))
                denominator = Int32.Parse(match.Groups["static_denominator"].Value);

            if (denominator == -1)
            {
                // The denominator of no more digits than the format asks for that comes nearest the remainder, the smallest of equals.
                denominator = Enumerable.Range(1, (int)Math.Pow(10, match.Groups["denominator"].Length) - 1).OrderBy(d => Math.Abs(remainder - Math.Round(remainder * d) / d)).First();
            }

            if (denominator != -1)
            {
                double fractional = remainder * denominator;
                // Rounds half down: with denominator 8 and remainder 0.75, fractional is 6, so
                // 2.75 prints "2 6/8", unreduced.
                numerator = fractional - Math.Floor(fractional) > 0.5 ? (int)Math.Ceiling(fractional) : (int)Math.Floor(fractional);
            }

            if (numerator > 0)
                return $"{((double)arg < 0 && integer == 0 ? "-" : string.Empty)}{integer} {numerator}/{denominator}";

            // A fraction that rounds to zero prints only the whole part.
            return String.Format("{0}", integer);
        }

        public static bool IsFraction(string fmt)
        {
            return Fractional.IsMatch(fmt);
        }
    }
}
