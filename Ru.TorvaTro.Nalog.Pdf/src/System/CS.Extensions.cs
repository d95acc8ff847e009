/*
 * Adds extension methods to string and array for null-or-empty checks and case-insensitive ordinal
 * string equality.
 */
using System;

namespace System
{
    public static class Extensions
    {
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static bool IsNullOrEmpty(this Array array)
        {
            // A null array counts as empty, so calling this on a null reference returns true
            // instead of throwing.
            return array == null || array.Length == 0;
        }

        public static bool IsEquals(this string str,string str1)
        {
            return string.Equals(str, str1, StringComparison.OrdinalIgnoreCase);
        }
    }
}
