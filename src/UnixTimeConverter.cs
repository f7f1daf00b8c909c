using System;

namespace Aldario.Common.TimeConversions
{
    /// <summary>
    /// Dates are taken as they stand: the DateTime Kind is never checked or converted, so local and
    /// UTC values with the same clock reading give the same number.
    /// </summary>
    public static class UnixTimeConverter
    {
        /// <summary>
        /// Datetime for epoch time
        /// </summary>
        public static readonly DateTime UnixTimeMin = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        /// <summary>
        /// Converts datetime to unix time in seconds
        /// </summary>
        public static long ConvertToUnixTime(DateTime dateTime)
        {
            // The cast truncates toward zero, so 1.9 seconds gives 1 and dates before the epoch
            // give negative values.
            return (long)(dateTime - UnixTimeMin).TotalSeconds;
        }

        /// <summary>
        /// Converts unix time in seconds to datetime
        /// </summary>
        public static DateTime ConvertFromUnixTime(long unixTimeSeconds)
        {
            return UnixTimeMin.AddSeconds(unixTimeSeconds);
        }

        /// <summary>
        /// Get unix time now (in seconds)
        /// </summary>
        public static long GetUnixTimeNow()
        {
            return ConvertToUnixTime(DateTime.UtcNow);
        }
    }
}
