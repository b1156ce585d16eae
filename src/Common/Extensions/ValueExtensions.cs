using System;
using System.Linq;

namespace Common.Extensions
{
    public static class ValueExtensions
    {
        /// <summary>
        /// Keeps only the digits of the text, so "+44 (0)7700-900123" and "4407700900123" match.
        /// </summary>
        public static string ExtractNumeric(this string p_Text)
        {
            return new string(p_Text.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// True when the value lies between the two bounds, both included.
        /// </summary>
        public static bool IsBetween(this int p_Value, int p_Lower, int p_Upper)
        {
            return p_Value >= p_Lower && p_Value <= p_Upper;
        }

        /// <summary>
        /// How far the date lies from now, in words: "Now", "in 2 hours 5 minutes", "3 days ago".
        /// </summary>
        public static string TimeFromNow(this DateTime p_Date)
        {
            TimeSpan span = p_Date - DateTime.Now;
            bool isPast = span < TimeSpan.Zero;
            span = span.Duration();
            if (span.TotalMinutes < 1)
            {
                return "Now";
            }

            string text;
            if (span.TotalDays >= 1)
            {
                text = Plural(span.Days, "day") + (span.Hours > 0 ? " " + Plural(span.Hours, "hour") : "");
            }
            else if (span.TotalHours >= 1)
            {
                text = Plural(span.Hours, "hour") + (span.Minutes > 0 ? " " + Plural(span.Minutes, "minute") : "");
            }
            else
            {
                text = Plural(span.Minutes, "minute");
            }
            return isPast ? text + " ago" : "in " + text;
        }

        private static string Plural(int p_Count, string p_Unit)
        {
            return p_Count + " " + p_Unit + (p_Count == 1 ? "" : "s");
        }
    }
}
