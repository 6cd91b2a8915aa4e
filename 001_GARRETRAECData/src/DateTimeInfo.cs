/*
 * Converts engine date and time cell values, stored as boxed doubles, into nullable .NET values,
 * and describes the span between an optional Start and End. Setting either endpoint to a new value
 * marks the cached calendar breakdown stale. The next string accessor rebuilds it once through
 * CalculateTheDuration and reuses it until an endpoint changes again. Duration bypasses that cache
 * and returns raw elapsed seconds. The string members render either the single coarsest unit or
 * every nonzero unit.
 */
using System;
using System.Text;
using GARRETRA.EC.Format;

namespace GARRETRA.EC.Data
{
    public class DateTimeInfo
    {
        /// <summary>
        /// Returned when a span is zero, negative or has no nonzero part, and also used as the
        /// separator between units in DurationAsString.
        /// </summary>
        protected const string DefaultStatsValue = " ";
        /// <summary>
        /// Returned by the duration strings when Start or End is unset.
        /// </summary>
        protected const string MissingValue = ".";

        /// <summary>
        /// Calendar parts of End minus Start, filled by CalculateTheDuration; all of them stay zero
        /// when End is not after Start.
        /// </summary>
        int years;
        int months;
        int days;
        int hours;
        int minutes;
        int seconds;
        int milliseconds;
        /// <summary>
        /// Set when either endpoint was null at the last recalculation.
        /// </summary>
        bool durationIsMissing;
        bool DurationNeedsRecalculating = true;
        DateTime? start;
        DateTime? end;

        /// <summary>
        /// Converts a GARRETRA datetime used in a ColumnSubTypeMerged.DateTime or ColumnSubTypeMerged.Time column value to a nullable int.
        /// </summary>
        /// <param name="value">The GARRETRA date time value.</param>
        /// <returns>A nullable int, where null represents a missing value.</returns>
        public static int? GARRETRADateTimeToNullableInt32(object value)
        {
            // Any type other than double, including a boxed int or DBNull, counts as missing.
            // Convert.ToInt32 rounds to the nearest integer with ties going to the even one, so
            // 2.5 becomes 2 and 3.5 becomes 4.
            if (value == null)
                return null;

            if (value.GetType() != typeof(double))
                return null;

            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Converts a GARRETRA datetime used in a ColumnSubTypeMerged.DateTime or ColumnSubTypeMerged.Time column value to a nullable double.
        /// </summary>
        /// <param name="value">The GARRETRA date time value.</param>
        /// <returns>A nullable double, where null represents a missing value.</returns>
        public static double? GARRETRADateTimeToNullableDouble(object value)
        {
            if (value == null)
                return null;

            // Only boxed doubles are accepted; other numeric types give null rather than being
            // widened.
            if (value.GetType() != typeof(double))
                return null;

            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Converts a GARRETRA datetime used in a ColumnSubTypeMerged.DateTime or ColumnSubTypeMerged.Time column value to a nullable .NET DateTime.
        /// </summary>
        /// <param name="value">The GARRETRA date time value.</param>
        /// <returns>A nullable .NET DateTime, where null represents a missing value.</returns>
        public static DateTime? GARRETRADateTimeToNullableDateTime(object value)
        {
            if (value == null)
                return null;

            if (value.GetType() != typeof(double))
                return null;

            // The double is handed to DateTimeValuesConverter for the datetime reading; the Date
            // overload below uses its date conversion instead.
            return DateTimeValuesConverter.GARRETRADatetimeToDotNet(Convert.ToDouble(value));
        }

        /// <summary>
        /// Converts a GARRETRA datetime used in a ColumnSubTypeMerged.Date column value to a nullable .NET DateTime.
        /// </summary>
        /// <param name="value">The GARRETRA date time value.</param>
        /// <returns>A nullable .NET DateTime, where null represents a missing value.</returns>
        public static DateTime? GARRETRADateTimeToNullableDate(object value)
        {
            if (value == null)
                return null;

            if (value.GetType() != typeof(double))
                return null;

            return DateTimeValuesConverter.GARRETRADateToDotNet(Convert.ToDouble(value));
        }


        public DateTime? Start
        {
            get { return start; }
            set
            {
                // Assigning an equal value, including null over null, keeps the cached breakdown.
                if (start != value)
                {
                    start = value;
                    DurationNeedsRecalculating = true;
                }
            }
        }
        public DateTime? End
        {
            get { return end; }
            set
            {
                if (end != value)
                {
                    end = value;
                    DurationNeedsRecalculating = true;
                }
            }
        }

        /// <summary>
        /// The granularity comes from the Start to End span, not from dt. A span with any year,
        /// month or day part shows dt's date, and an hour or minute part shows its time. A
        /// seconds-only span shows seconds with a fraction, such as 7.25 for 7 s 250 ms. A missing,
        /// zero or negative span gives a single space.
        /// </summary>
        public string DateTimeAsShortString(DateTime dt)
        {
            CalculateTheDuration();
            if (years != 0 || months != 0 || days != 0)
            {
                return dt.ToShortDateString();
            }

            if (hours != 0 || minutes != 0)
            {
                return dt.ToShortTimeString();
            }

            if (seconds != 0 || milliseconds != 0)
            {
                return ((double)dt.Second + (double)dt.Millisecond / 1000).ToString(Strings.DateTimeInfo_SecondsFormat);
            }

            return DefaultStatsValue;
        }

        public double? Duration
        {
            get
            {
                if (Start.HasValue == false || End.HasValue == false)
                    return null;
                // One tick is 100 ns, so dividing the tick difference by 10,000,000 gives seconds;
                // endpoints 90 s apart give 90.0. The result is negative when End precedes Start.
                return (End.Value.Ticks - Start.Value.Ticks) / 10000000.0;
            }
        }

        private void CalculateTheDuration()
         {
            if (true != DurationNeedsRecalculating)
                return;

            years = 0;
            months = 0;
            days = 0;
            hours = 0;
            minutes = 0;
            seconds = 0;
            milliseconds = 0;

            // The flag is cleared before the null check, so a missing result is also cached until
            // an endpoint changes.
            DurationNeedsRecalculating = false;

            if (Start.HasValue == false || End.HasValue == false)
            {
                durationIsMissing = true;
                return;
            }
            durationIsMissing = false;

            DateTime start = this.Start.Value;
            DateTime end = this.End.Value;

            // Equal or reversed endpoints leave every part at zero with durationIsMissing false,
            // so the strings report a single space rather than the missing marker.
            if (start.CompareTo(end) >= 0)
            {
                //negative or zero
                return;
            }
            // Each unit subtracts start's part plus the borrow carried from the unit below. When
            // that exceeds end's part, it adds the unit's range and carries 1 upward. Example:
            // 10:59:59.900 to 11:00:00.100 gives 200 ms, then 0 s and 0 min after two borrows,
            // then 0 h.
            int borrow = 0;
            if (start.Millisecond > end.Millisecond)
            {
                this.milliseconds = end.Millisecond + 1000 - start.Millisecond;
                borrow = 1; //add a second
            }
            else
            {
                this.milliseconds = end.Millisecond - start.Millisecond;
                borrow = 0;
            }

            if (start.Second + borrow > end.Second)
            {
                this.seconds = end.Second + 60 - (start.Second + borrow);
                borrow = 1;
            }
            else
            {
                this.seconds = end.Second - (start.Second + borrow);
                borrow = 0;
            }

            if (start.Minute + borrow > end.Minute)
            {
                this.minutes = end.Minute + 60 - (start.Minute + borrow);
                borrow = 1;
            }
            else
            {
                this.minutes = end.Minute - (start.Minute + borrow);
                borrow = 0;
            }

            if (start.Hour + borrow > end.Hour)
            {
                // Hours wrap at 24, so 23:00 to 01:00 the next day gives 2 hours and carries one
                // day, leaving days at 0.
                this.hours = end.Hour + 24 - (start.Hour + borrow);
                borrow = 1;
            }
            else
            {
                this.hours = end.Hour - (start.Hour + borrow);
                borrow = 0;
            }

            int feb = 0;
            int[] daysperMonth = { 31, -1, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            // The day borrow uses the length of the month that start falls in, not the month
            // before end. February is resolved with start's year.
            // Example: Jan 31 to Mar 1 borrows 31 days, giving 1 month 1 day.
            feb = (start.Day + borrow > end.Day) ? daysperMonth[start.Month - 1] : 0;
            if (feb == -1)
            {
                if (DateTime.IsLeapYear(start.Year))
                    feb = 29;
                else
                    feb = 28;
            }

            // A nonzero feb means the day subtraction needed a borrow, so a month is carried.
            if (feb != 0)
            {
                this.days = end.Day + feb - (start.Day + borrow);
                borrow = 1;
            }
            else
            {
                this.days = end.Day - (start.Day + borrow);
                borrow = 0;
            }

            if (start.Month + borrow > end.Month)
            {
                // Months wrap at 12: Nov 15 to Feb 20 of the next year gives 3 months and carries
                // one year, leaving years at 0.
                this.months = end.Month + 12 - (start.Month + borrow);
                borrow = 1;
            }
            else
            {
                this.months = end.Month - (start.Month + borrow);
                borrow = 0;
            }

            this.years = end.Year - (start.Year + borrow);
        }

        public string DurationAsShortString
        {
            get
            {
                // Shows only the coarsest meaningful unit. Three or more years show years;
                // otherwise any year or three or more months show total months, so 1 year 5 months
                // shows 17 months.
                CalculateTheDuration();
                if (durationIsMissing)
                    return MissingValue;
                if (years >= 3)
                {
                    return string.Format(Strings.DateTimeInfo_DurationAsString_Years, years.ToString());
                }
                else if (years > 0 || months >= 3)
                {
                    return string.Format(Strings.DateTimeInfo_DurationAsString_Months, (years * 12 + months).ToString());
                }
                else if (months > 0 || days >= 4)
                {
                    // This branch counts whole days from the real TimeSpan rather than from the
                    // parts, so Jan 5 to Feb 15 (1 month 10 days) gives 41 days.
                    return string.Format(Strings.DateTimeInfo_DurationAsString_Days, ((int)(End.Value - Start.Value).TotalDays).ToString());
                }
                else if (days > 0 || hours >= 4)
                {
                    // Reached with no months and under four days; 2 days 5 hours shows 53 hours.
                    return string.Format(Strings.DateTimeInfo_DurationAsString_Hours, (days * 24 + hours).ToString());
                }
                else if (hours > 0 || minutes >= 4)
                {
                    return string.Format(Strings.DateTimeInfo_DurationAsString_Minutes, (hours * 60 + minutes).ToString());
                }
                else if (minutes > 0 || seconds >= 4)
                {
                    return string.Format(Strings.DateTimeInfo_DurationAsString_Seconds, (minutes * 60 + seconds).ToString());
                }
                else if (seconds > 0 || milliseconds > 0)
                {
                    // Any nonzero second or millisecond here shows total milliseconds, so 3 s 40
                    // ms shows 3040.
                    return string.Format(Strings.DateTimeInfo_DurationAsString_Milliseconds, (seconds * 1000 + milliseconds).ToString());
                }
                else
                {
                    return DefaultStatsValue;
                }
            }
        }

        public string DurationAsString
        {
            get
            {
                CalculateTheDuration();
                if (durationIsMissing)
                    return MissingValue;

                // Appends every nonzero part, from years down to milliseconds, through its
                // resource format, separated by single spaces. Zero parts are skipped, so 1 year 0
                // months 2 days renders only the year and day pieces.
                StringBuilder sb = new StringBuilder();
                string spacing = string.Empty;
                if (years != 0)
                {
                    sb.AppendFormat(Strings.DateTimeInfo_DurationAsString_Years, years.ToString());
                    spacing = DefaultStatsValue;
                }
                if (months != 0)
                {
                    sb.Append(spacing);
                    sb.AppendFormat(Strings.DateTimeInfo_DurationAsString_Months, months.ToString());
                    spacing = DefaultStatsValue;
                }
                if (days != 0)
                {
                    sb.Append(spacing);
                    sb.AppendFormat(Strings.DateTimeInfo_DurationAsString_Days, days.ToString());
                    spacing = DefaultStatsValue;
                }
                if (hours != 0)
                {
                    sb.Append(spacing);
                    sb.AppendFormat(Strings.DateTimeInfo_DurationAsString_Hours, hours.ToString());
                    spacing = DefaultStatsValue;
                }
                if (minutes != 0)
                {
                    sb.Append(spacing);
                    sb.AppendFormat(Strings.DateTimeInfo_DurationAsString_Minutes, minutes.ToString());
                    spacing = DefaultStatsValue;
                }
                if (seconds != 0)
                {
                    sb.Append(spacing);
                    sb.AppendFormat(Strings.DateTimeInfo_DurationAsString_Seconds, seconds.ToString());
                    spacing = DefaultStatsValue;
                }
                if (milliseconds != 0)
                {
                    sb.Append(spacing);
                    sb.AppendFormat(Strings.DateTimeInfo_DurationAsString_Milliseconds, milliseconds.ToString());
                }
                if (sb.Length == 0)
                    return DefaultStatsValue;
                return sb.ToString();
            }
        }
    }
}
