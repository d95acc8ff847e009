/*
 * Small helpers for null handling and equality. Extensions turns null or empty values into
 * defaults, DBNull or bits; Comparison checks equality while treating null and empty strings alike
 * and handling missing nullable values, byte arrays and file ids; Extentions2 formats SecurePack
 * barcodes.
 */
using Ru.TorvaTro.SkuNet.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace System
{
    internal static class Extensions
    {
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }
        /// <summary>
        /// Both null and empty input come back as string.Empty, so the result is never null.
        /// </summary>
        public static string EmptyIfNull(this string str)
        {
            return (string.IsNullOrEmpty(str)) ? string.Empty : str;
        }
        /// <summary>
        /// Null or empty strings both become DBNull.Value, so an empty string maps to a database
        /// null rather than empty text.
        /// </summary>
        public static object DbNullIfNull(this string str)
        {
            if (str.IsNullOrEmpty())
                return DBNull.Value;
            else
                return str;
        }
        public static bool IsNullOrEmpty(this Array array)
        {
            return array == null || array.Length == 0;
        }
        public static int ToBit(this bool value)
        {
            return value ? 1 : 0;
        }
    }
    public static class Comparison
    {
        /// <summary>
        /// Null and empty count as equal to each other; if a is non-empty, a case-sensitive ordinal
        /// string.Equals decides.
        /// </summary>
        public static bool AreEqual(string a, string b)
        {
            if (string.IsNullOrEmpty(a))
            {
                return string.IsNullOrEmpty(b);
            }
            return string.Equals(a, b);
        }
        public static bool AreEqual(string a, string b, Boolean ignoreCase)
        {
            if (string.IsNullOrEmpty(a))
            {
                return string.IsNullOrEmpty(b);
            }
            // string.Compare with ignoreCase uses the current culture, so results can depend on
            // the thread's culture.
            return string.Compare(a, b, ignoreCase) == 0;
        }
        /// <summary>
        /// Two nulls are equal, one null differs, otherwise only the Id values are compared.
        /// </summary>
        public static Boolean AreEqualId(SkuFile a, SkuFile b)
        {
            if (a == null && b == null)
                return true;
            else if (a == null && b != null || a != null && b == null)
                return false;
            else
            {
                if (a.Id == b.Id)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Row versions: equal when they are the same reference or have the same bytes. Exactly
        /// one null counts as a difference.
        /// </summary>
        public static bool AreEqual(byte[] a, byte[] b)
        {
            return a == b || (a != null && b != null && a.SequenceEqual(b));
        }
        /// <summary>
        /// Equal when both lack a value or both hold the same number; null against 0 is not equal.
        /// </summary>
        public static bool AreEqual(int? a, int? b)
        {
            if (a.HasValue && b.HasValue)
                return a.Value == b.Value;
            else if (!a.HasValue && !b.HasValue)
                return true;
            return false;
        }
        /// <summary>
        /// Two nulls are equal and one null differs; otherwise DateTime.Compare checks ticks only,
        /// ignoring Kind.
        /// </summary>
        public static bool AreEqual(DateTime? a, DateTime? b)
        {
            if(a.HasValue || b.HasValue)
            {
                if (a.HasValue && !b.HasValue || !a.HasValue && b.HasValue)
                    return false;

                if (DateTime.Compare(a.Value, b.Value) != 0)
                    return false;
            }
            return true;
        }
    }
}

namespace System.Collections.Generic
{
    public static class Extentions2
    {
        public static bool IsNullOrEmpty(this List<SecurePack> array)
        {
            return array == null || array.Count == 0;
        }
        /// <summary>
        /// Joins barcodes with ", ": barcodes 101 and 202 give "101, 202"; a null or empty list
        /// gives an empty string.
        /// </summary>
        public static string ValuesToString(this List<SecurePack> array)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (!IsNullOrEmpty(array))
            {
                for (int index = 0; index < array.Count; index++)
                {
                    if (index == (array.Count - 1))
                        sb.Append(array[index].Barcode);
                    else
                        sb.AppendFormat("{0}, ", array[index].Barcode);
                }
            }
            return sb.ToString();
        }
    }
}
