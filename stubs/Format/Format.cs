// Stand-in for the analytics server's format engine (GARRETRA.EC.Format): a plain local formatter
// for the formats the code names (w.d, BEST, COMMA, DOLLAR, PERCENT, the date, time and datetime
// formats, $w). Dates count days and datetimes seconds from 1 January 1960.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using GARRETRA.EC.Format;
using GARRETRA.EC.FormatEngine;
using GARRETRA.Shared;

namespace GARRETRA.EC.Format
{
    public enum GARRETRAColumnType
    {
        Unknown,
        Character,
        Numeric,
        DATA_PROVIDER
    }

    public enum FormatCategory
    {
        Unknown,
        Character,
        Numeric,
        Currency,
        Date,
        Time,
        DateTime
    }

    /// <summary>
    /// A format written as name, width, ".", decimals: BEST12., $20., DOLLAR10.2, 8.2.
    /// </summary>
    public class GARRETRAFormat
    {
        static readonly Regex s_pattern = new Regex(@"^\s*(\$?(?:[A-Za-z_](?:[A-Za-z0-9_]*[A-Za-z_])?)?)(\d*)\.(\d*)\s*$");

        public GARRETRAFormat() : this(string.Empty, 0, 0)
        {
        }

        public GARRETRAFormat(string name, int width, int decimals)
        {
            Name = name ?? string.Empty;
            Width = width;
            Decimal = decimals;
        }

        public static GARRETRAFormat Empty { get { return new GARRETRAFormat(); } }

        public string Name { get; private set; }

        public int Width { get; private set; }

        public int Decimal { get; private set; }

        public bool IsEmpty { get { return Name.Length == 0 && Width == 0 && Decimal == 0; } }

        public static bool TryParse(string text, out GARRETRAFormat format)
        {
            format = null;
            Match match = text == null ? Match.Empty : s_pattern.Match(text);
            if (!match.Success || (match.Groups[1].Length == 0 && match.Groups[2].Length == 0))
                return false;
            format = new GARRETRAFormat(match.Groups[1].Value.ToUpperInvariant(),
                match.Groups[2].Length > 0 ? int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) : 0,
                match.Groups[3].Length > 0 ? int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) : 0);
            return true;
        }

        public override string ToString()
        {
            if (IsEmpty)
                return string.Empty;
            return Name + (Width > 0 ? Width.ToString(CultureInfo.InvariantCulture) : string.Empty) + "."
                + (Decimal > 0 ? Decimal.ToString(CultureInfo.InvariantCulture) : string.Empty);
        }
    }

    public class GARRETRAFormatter_Engine
    {
        public GARRETRAFormatter_Engine()
        {
        }

        public GARRETRAFormatter_Engine(IWorkspace workspace)
        {
            Workspace = workspace;
        }

        public IWorkspace Workspace { get; set; }

        public static GARRETRAFormat DefaultCharacterFormat { get { return new GARRETRAFormat("$", 0, 0); } }

        public static GARRETRAFormat DefaultCharacterInformat { get { return new GARRETRAFormat("$", 0, 0); } }

        public static GARRETRAFormat DefaultNumericFormat { get { return new GARRETRAFormat("BEST", 12, 0); } }

        public static GARRETRAFormat DefaultCurrencyFormat { get { return new GARRETRAFormat("DOLLAR", 12, 2); } }

        public static GARRETRAFormat DefaultDateFormat { get { return new GARRETRAFormat("DATE", 9, 0); } }

        public static GARRETRAFormat DefaultDateTimeFormat { get { return new GARRETRAFormat("DATETIME", 19, 0); } }

        /// <summary>
        /// Formats values[row, column] with formats[column]; a missing value (NaN) shows as ".".
        /// Numbers are right-aligned in the format's width.
        /// </summary>
        public string[,] FormatNumericValues(double[,] values, GARRETRAFormat[] formats, bool trim)
        {
            var result = new string[values.GetLength(0), values.GetLength(1)];
            for (int row = 0; row < values.GetLength(0); row++)
                for (int col = 0; col < values.GetLength(1); col++)
                    result[row, col] = NumberFormatter.FormatNumber(values[row, col], formats[Math.Min(col, formats.Length - 1)] ?? DefaultNumericFormat);
            return result;
        }

        /// <summary>
        /// Formats values[row, column] with formats[column]: cut or padded to the width; $UPCASE
        /// also upper-cases.
        /// </summary>
        public string[,] FormatCharacterValues(string[,] values, GARRETRAFormat[] formats, bool trim)
        {
            var result = new string[values.GetLength(0), values.GetLength(1)];
            for (int row = 0; row < values.GetLength(0); row++)
            {
                for (int col = 0; col < values.GetLength(1); col++)
                {
                    GARRETRAFormat format = formats[Math.Min(col, formats.Length - 1)] ?? DefaultCharacterFormat;
                    string value = values[row, col] ?? string.Empty;
                    if (format.Name.Equals("$UPCASE", StringComparison.OrdinalIgnoreCase))
                        value = value.ToUpperInvariant();
                    if (format.Width > 0)
                        value = value.Length > format.Width ? value.Substring(0, format.Width) : value.PadRight(format.Width);
                    result[row, col] = value;
                }
            }
            return result;
        }

        public static ColumnType GetColumnType(GARRETRAColumnType type, GARRETRAFormat format, GARRETRAFormat informat)
        {
            switch (GetFormatType(type, format, informat))
            {
                case FormatCategory.Character: return ColumnType.Character;
                case FormatCategory.Currency: return ColumnType.Currency;
                case FormatCategory.Date: return ColumnType.Date;
                case FormatCategory.Time: return ColumnType.Time;
                case FormatCategory.DateTime: return ColumnType.DateTime;
                case FormatCategory.Numeric: return ColumnType.Numeric;
                default: return ColumnType.Unknown;
            }
        }

        /// <summary>
        /// The kind of values a column holds: from its type, then from the name of its format (or of
        /// its informat when it has no format).
        /// </summary>
        public static FormatCategory GetFormatType(GARRETRAColumnType type, GARRETRAFormat format, GARRETRAFormat informat)
        {
            if (type == GARRETRAColumnType.Character)
                return FormatCategory.Character;
            if (type != GARRETRAColumnType.Numeric)
                return FormatCategory.Unknown;
            string name = format != null && format.Name.Length > 0 ? format.Name : informat != null ? informat.Name : string.Empty;
            name = name.ToUpperInvariant();
            if (Array.IndexOf(NumberFormatter.s_currency, name) >= 0)
                return FormatCategory.Currency;
            if (Array.IndexOf(NumberFormatter.s_datetime, name) >= 0)
                return FormatCategory.DateTime;
            if (Array.IndexOf(NumberFormatter.s_date, name) >= 0)
                return FormatCategory.Date;
            if (Array.IndexOf(NumberFormatter.s_time, name) >= 0)
                return FormatCategory.Time;
            return FormatCategory.Numeric;
        }
    }

    /// <summary>
    /// Turns the server's date (days) and datetime (seconds) numbers, counted from 1 January 1960,
    /// into .NET dates; a missing value (NaN) gives null.
    /// </summary>
    public static class DateTimeValuesConverter
    {
        static readonly DateTime s_epoch = new DateTime(1960, 1, 1);

        public static DateTime? GARRETRADatetimeToDotNet(double seconds)
        {
            if (double.IsNaN(seconds))
                return null;
            return s_epoch.AddSeconds(Math.Floor(seconds));
        }

        public static DateTime? GARRETRADateToDotNet(double days)
        {
            if (double.IsNaN(days))
                return null;
            return s_epoch.AddDays(Math.Floor(days));
        }
    }
}

namespace GARRETRA.EC.FormatEngine
{
    /// <summary>
    /// The engine's own formatting of one number, by format name.
    /// </summary>
    internal static class NumberFormatter
    {
        internal static readonly string[] s_currency = { "DOLLAR", "EURO", "EUROX", "NLMNY", "YEN" };
        internal static readonly string[] s_date = { "DATE", "DAY", "DDMMYY", "JULIAN", "MMDDYY", "MONTH", "MONYY", "QTR", "WEEKDATE", "WEEKDAY", "WORDDATE", "YEAR", "YYMMDD", "YYMON", "E8601DA", "NLDATE" };
        internal static readonly string[] s_datetime = { "DATETIME", "DATEAMPM", "E8601DT", "NLDATM" };
        internal static readonly string[] s_time = { "TIME", "TIMEAMPM", "HHMM", "HOUR", "MMSS", "TOD", "E8601TM" };

        internal static string FormatNumber(double value, GARRETRAFormat format)
        {
            CultureInfo culture = CultureInfo.InvariantCulture;
            int width = format.Width;
            int decimals = format.Decimal;
            string name = format.Name.ToUpperInvariant();
            string text;
            if (double.IsNaN(value))
                text = ".";
            else if (Array.IndexOf(s_date, name) >= 0)
                text = FormatDate(DateTimeValuesConverter.GARRETRADateToDotNet(value), name, width);
            else if (Array.IndexOf(s_datetime, name) >= 0)
                text = FormatDate(DateTimeValuesConverter.GARRETRADatetimeToDotNet(value), "DATETIME", width);
            else if (Array.IndexOf(s_time, name) >= 0)
                text = TimeSpan.FromSeconds(Math.Floor(value)).ToString(value >= 86400 ? @"d\.hh\:mm\:ss" : @"h\:mm\:ss", culture);
            else if (name == "DOLLAR")
                text = (value < 0 ? "-$" : "$") + Math.Abs(value).ToString("N" + decimals, culture);
            else if (name == "COMMA")
                text = value.ToString("N" + decimals, culture);
            else if (name == "PERCENT")
                text = (value * 100).ToString("F" + decimals, culture) + "%";
            else if (name.Length == 0 || name == "F")
                text = value.ToString("F" + decimals, culture);
            else
                text = Best(value, width > 0 ? width : 12);

            if (width > 0 && text.Length > width)
                text = Best(value, width);
            if (width > 0 && text.Length > width)
                text = new string('*', width);
            return width > 0 ? text.PadLeft(width) : text;
        }

        /// <summary>
        /// The most significant digits of the value that fit in the width.
        /// </summary>
        static string Best(double value, int width)
        {
            CultureInfo culture = CultureInfo.InvariantCulture;
            if (double.IsNaN(value))
                return ".";
            string text = value.ToString("R", culture);
            for (int digits = 15; text.Length > width && digits > 0; digits--)
                text = value.ToString("G" + digits, culture);
            return text;
        }

        static string FormatDate(DateTime? date, string name, int width)
        {
            if (date == null)
                return ".";
            DateTime value = date.Value;
            CultureInfo culture = CultureInfo.InvariantCulture;
            switch (name)
            {
                case "DATETIME":
                    return value.ToString(width > 0 && width < 18 ? "ddMMMyy:HH:mm:ss" : "ddMMMyyyy:HH:mm:ss", culture).ToUpperInvariant();
                case "MMDDYY":
                    return value.ToString(width > 0 && width < 10 ? "MM/dd/yy" : "MM/dd/yyyy", culture);
                case "DDMMYY":
                    return value.ToString(width > 0 && width < 10 ? "dd/MM/yy" : "dd/MM/yyyy", culture);
                case "YYMMDD":
                case "E8601DA":
                    return value.ToString(width > 0 && width < 10 ? "yy-MM-dd" : "yyyy-MM-dd", culture);
                case "MONYY":
                    return value.ToString(width > 0 && width < 7 ? "MMMyy" : "MMMyyyy", culture).ToUpperInvariant();
                case "YEAR":
                    return value.ToString("yyyy", culture);
                default:
                    return value.ToString(width > 0 && width < 9 ? "ddMMMyy" : "ddMMMyyyy", culture).ToUpperInvariant();
            }
        }
    }
}
