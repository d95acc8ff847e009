/*
 * Extension methods on string that check a value's length, and optionally a regular expression,
 * then return the same value, so a setter can validate and assign in one expression. A null value
 * passes when it is not required and throws ArgumentNullException when it is. An empty string is
 * not treated as null and goes straight to the length checks, so "" with minLength 1 throws
 * ArgumentOutOfRangeException.
 */
namespace Ru.TorvaTro.Nalog
{
    using System;
    using System.Text.RegularExpressions;
    public static class ValidationHelper
    {
        public static string ValidateMinMaxLength(this string value, string name, int minLength, int maxLength, bool required)
        {
            if (value == null)
            {
                if (required) throw new ArgumentNullException(name);
            }
            else
            {
                if ((value.Length < minLength) || (value.Length > maxLength)) throw new ArgumentOutOfRangeException(name);
            }
            
            return value;
        }
        /// <summary>
        /// The exact length is checked before the pattern. IsMatch succeeds on a match anywhere in
        /// the value, so only an anchored pattern limits the whole string.
        /// </summary>
        public static string ValidateLengthAndPattern(this string value, string name, int length, Regex pattern,bool required)
        {
            if (value == null)
            {
                if (required) throw new ArgumentNullException(name);
            }
            else
            {
                if (value.Length != length) throw new ArgumentOutOfRangeException(name);
                if (!pattern.IsMatch(value)) throw new ArgumentOutOfRangeException(name);
            }
            return value;
        }
        public static string ValidateLength(this string value, string name, int length, bool required)
        {
            if (value == null)
            {
                if (required) throw new ArgumentNullException(name);
            }
            else
            {
                if (value.Length != length) throw new ArgumentOutOfRangeException(name);
            }
            return value;
        }
        /// <summary>
        /// One combined test: a value that is too short, too long or not matching throws the same
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string ValidateMinMaxLengthAndPattern(this string value, string name, int minLength, int maxLength, Regex pattern,bool required)
        {
            if (value == null)
            {
                if (required) throw new ArgumentNullException(name);
            }
            else
            {
                if (!( (value.Length>=minLength) && (value.Length<=maxLength) && (pattern.IsMatch(value)) ) ) throw new ArgumentOutOfRangeException(name);
                
            }
            return value;
        }

    }
}
