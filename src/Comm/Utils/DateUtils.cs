/*
 * Thin static wrappers over DateTime for the local current time, formatted output and parsing; the
 * send-order service uses them for bill numbers, timestamps and the date written to its exported
 * sheet.
 */
using System;

namespace LanleRel.Comm.Utils
{
    public class DateUtils
    {
        /// <summary>
        /// 获取当前系统时间
        /// </summary>
        public static DateTime GetCurDate()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// 获取制定格式的系统时间字符串
        /// </summary>
        public static string GetCurDateFormat(string format)
        {
            return DateTime.Now.ToString(format);
        }

        /// <summary>
        /// 将给定的日期字符串（形如2009-09-09或2009-7-6）转化为DateTime
        /// </summary>
        /// <param name="dateStr">日期字符串（形如2009-09-09或2009-7-6）</param>
        public static DateTime ParseStringToDateTime(string dateStr)
        {
            // DateTime.Parse follows the current culture and throws FormatException on text it
            // cannot read, so a bad bill date makes the calling save fail.
            return DateTime.Parse(dateStr);
        }

        /// <summary>
        /// 将DateTime转换为给定格式string
        /// </summary>
        public static string FormatDate(DateTime date, string format)
        {
            return date.ToString(format);
        }
    }
}
