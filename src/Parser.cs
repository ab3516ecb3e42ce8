/*
 * Converts any value to T with Convert.ChangeType, returning the caller's default when the value
 * is null or conversion throws.
 */
using System;

namespace UnityUtils
{
    public static class Parser
    {
        public static T To<T>(object value, T defaultValue)
        {
            if (value == null)
                return defaultValue;
            try
            {
                // For example, "seven" to int throws FormatException, so 7 comes back.
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
