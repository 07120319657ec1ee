using System;
using System.Globalization;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// Conversions between stored values (database fields, settings text) and numbers or dates.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Converts a value to int; null, DBNull and text that is not a number give InDefault.
        /// </summary>
        internal static int ObjToInt(object InObject, int InDefault = 0)
        {
            if (InObject == null || InObject == DBNull.Value) { return InDefault; }
            if (InObject is int) { return (int)InObject; }
            if (InObject is long || InObject is short || InObject is byte || InObject is bool)
            {
                return Convert.ToInt32(InObject);
            }
            double d;
            if (double.TryParse(InObject.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) && d >= int.MinValue && d <= int.MaxValue)
            {
                return (int)d;
            }
            return InDefault;
        }

        internal static string ObjToString(object InObject)
        {
            if (InObject == null || InObject == DBNull.Value) { return ""; }
            return InObject.ToString();
        }

        internal static double ObjToDouble(object InObject)
        {
            if (InObject == null || InObject == DBNull.Value) { return 0; }
            return StringToDouble(InObject.ToString());
        }

        /// <summary>
        /// Dates are stored as "yyyy-MM-dd" text (with an optional time); anything unreadable gives
        /// DateTime.MinValue.
        /// </summary>
        internal static DateTime ObjToDateTime(object InObject)
        {
            if (InObject == null || InObject == DBNull.Value) { return DateTime.MinValue; }
            if (InObject is DateTime) { return (DateTime)InObject; }
            DateTime result;
            string s = InObject.ToString().Trim();
            if (DateTime.TryParseExact(s, new string[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Parses an int. Text that is not a number gives 0, or -1 when InvalidAsMinusOne is set
        /// (used where -1 means "none", such as a capo).
        /// </summary>
        internal static int StringToInt(string InString, bool InvalidAsMinusOne = false)
        {
            int result;
            if (InString != null && int.TryParse(InString.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return InvalidAsMinusOne ? -1 : 0;
        }

        internal static double StringToDouble(string InString)
        {
            double result;
            if (InString != null && double.TryParse(InString.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return 0;
        }

        internal static int GetInteger(string InString, bool InvalidAsMinusOne = false)
        {
            return StringToInt(InString, InvalidAsMinusOne);
        }

        /// <summary>
        /// The text as hex digits of its UTF-8 bytes, safe to use as a file or folder name.
        /// </summary>
        internal static string HexString(string InString)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(InString ?? ""))
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// A whole number as six digits ("42" gives "000042"), the fixed-width index used in
        /// sortable list keys; text that is not a number counts as 0.
        /// </summary>
        internal static string Format6(string InNumber)
        {
            return StringToInt(InNumber).ToString("000000");
        }

        /// <summary>
        /// Seconds since midnight of an "HH:mm:ss" (or "HH:mm") time; -1 when it is not a valid
        /// time. With FromNow the result counts from the current time of day instead.
        /// </summary>
        internal static int ConvertTimeStringToSeconds(string InTime, bool FromNow = false)
        {
            TimeSpan time;
            if (InTime == null || !TimeSpan.TryParseExact(InTime.Trim(), new[] { @"hh\:mm\:ss", @"h\:mm\:ss", @"hh\:mm", @"h\:mm" }, CultureInfo.InvariantCulture, out time) || time.TotalDays >= 1)
            {
                return -1;
            }
            int seconds = (int)time.TotalSeconds;
            return FromNow ? seconds - (int)DateTime.Now.TimeOfDay.TotalSeconds : seconds;
        }
    }
}
