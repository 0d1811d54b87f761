/*
 * Extension helpers that format int and uint collections as comma-separated text and int arrays as
 * dot-separated version strings, and that shorten strings or strip their line breaks. Each method
 * works alone, and none of them shares state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Intel.DSA.CommonCore.Helpers
{
    public static class Extensions
    {
        public static string FlattenList(this IReadOnlyCollection<int> value)
        {
            // An empty collection returns early because the final step trims a trailing separator
            // that would not exist.
            if (value is { Count: 0 })
            {
                return string.Empty;
            }

            // Each element is followed by ", " and the last two characters are cut at the end, so
            // {1, 2, 3} becomes "1, 2, 3".
            return value.Aggregate(new StringBuilder(),
                (sb, element) =>
                    sb.AppendFormat("{0}, ", element),
                sb =>
                    sb.Remove(sb.Length - 2, 2).ToString());
        }

        public static string FlattenList(this IReadOnlyCollection<uint> value)
        {
            if (value is { Count: 0 })
            {
                return string.Empty;
            }

            return value.Aggregate(new StringBuilder(),
                (sb, element) =>
                    sb.AppendFormat("{0}, ", element),
                sb =>
                    sb.Remove(sb.Length - 2, 2).ToString());
        }

        public static string ToVersionString(this int[] value)
        {
            if (value is { Length: 0 })
            {
                return string.Empty;
            }

            // This uses the same pattern with a one-character "." separator, so {10, 0, 5} builds
            // "10.0.5." and trims to "10.0.5".
            return value.Aggregate(new StringBuilder(),
                (sb, element) =>
                    sb.AppendFormat("{0}.", element),
                sb =>
                    sb.Remove(sb.Length - 1, 1).ToString());
        }

        public static string Truncate(this string value, int length)
        {
            if (value == null)
            {
                return null;
            }
            return value.Length <= length ? value : value.Substring(0, length);
        }

        public static string RemoveNewLines(this string value)
        {
            // A null input passes through as null. The platform newline is removed first, then any
            // stray "\r" or "\n" left by other line-ending styles.
            return value?.Replace(Environment.NewLine, string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
        }
    }
}
