// Stand-in for the Persia library (Persian, shamsi, calendar): only what Lib calls, computed by System.Globalization.PersianCalendar.
using System;
using System.Globalization;

namespace Persia
{
    public class SunDate
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        public string Weekday { get; set; }
    }

    public static class Calendar
    {
        // by DayOfWeek, Sunday first
        static readonly string[] days = { "یکشنبه", "دوشنبه", "سه‌شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه" };

        public static SunDate ConvertToPersian(DateTime date)
        {
            PersianCalendar pc = new PersianCalendar();
            return new SunDate
            {
                Year = pc.GetYear(date),
                Month = pc.GetMonth(date),
                Day = pc.GetDayOfMonth(date),
                Weekday = days[(int)pc.GetDayOfWeek(date)]
            };
        }
    }
}
