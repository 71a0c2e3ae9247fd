/*
 * Case-insensitive ordinal string equality as an extension; two nulls compare equal, one null
 * doesn't.
 */
using System;

namespace MileLio.Commons.Utils
{
    public static partial class StringUtils
    {
        public static bool EqualsIgnoreCase(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.OrdinalIgnoreCase);
        }
    }
}
