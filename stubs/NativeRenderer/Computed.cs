// Stand-in for the native chart and report renderer (not in the repo): the functions whose results follow from
// their inputs (date and time arithmetic, colour interpolation and contrast, the pressed-key state).
using System;

namespace commons
{
	/// <summary>
	/// Dates are days and datetimes are seconds since 1 January 1960; times are seconds since midnight.
	/// </summary>
	public unsafe partial struct TimeUtilities
	{
		private static readonly DateTime Epoch = new DateTime(1960, 1, 1);
		private const double UnixEpochSeconds = 3653 * 86400.0; // 1 January 1970 in seconds since the epoch

		private static DateTime Day(double date) { return Epoch.AddDays(Math.Floor(date)); }
		public static double getGARRETRADatetimeFromUnixTime(double unixTime) { return unixTime + UnixEpochSeconds; }
		public static double getUnixTimeFromGARRETRADatetime(double datetime) { return datetime - UnixEpochSeconds; }
		public static double getGARRETRADateFromUnixTime(double unixTime) { return Math.Floor((unixTime + UnixEpochSeconds) / 86400); }
		public static double getUnixTimeFromGARRETRADate(double date) { return date * 86400 - UnixEpochSeconds; }
		public static bool isLeapYear(int year) { return year % 4 == 0 && (year % 100 != 0 || year % 400 == 0); }
		public static bool isToday(double date) { return Math.Floor(date) == (DateTime.Today - Epoch).TotalDays; }
		public static double now() { return (DateTime.Now - Epoch).TotalSeconds; }
		public static double timepart(double datetime) { double t = datetime % 86400; return t < 0 ? t + 86400 : t; }
		public static double datepart(double datetime) { return Math.Floor(datetime / 86400); }
		public static double dhms(double date, int h, int m, int s) { return date * 86400 + hms(h, m, s); }
		public static double tmdy(double time, int m, int d, int y) { return mdy(m, d, y) * 86400 + time; }
		/// <summary>The date of month m, day d, year y; NaN when there is no such day.</summary>
		public static double mdy(int m, int d, int y)
		{
			if (y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m)) return double.NaN;
			return (new DateTime(y, m, d) - Epoch).TotalDays;
		}
		public static double yyq(int y, int q) { return q < 1 || q > 4 ? double.NaN : mdy(3 * (q - 1) + 1, 1, y); }
		public static double hms(int h, int m, int s) { return h * 3600.0 + m * 60.0 + s; }
		public static int dom(double date) { return Day(date).Day; }
		/// <summary>Sunday is 1, Saturday 7.</summary>
		public static int dow(double date) { return (int)Day(date).DayOfWeek + 1; }
		public static int doy(double date) { return Day(date).DayOfYear; }
		public static int month(double date) { return Day(date).Month; }
		public static int year(double date) { return Day(date).Year; }
		public static int qtr(double date) { return (Day(date).Month - 1) / 3 + 1; }
		/// <summary>Weeks start on Sunday; the days before the year's first Sunday are week 0.</summary>
		public static int week(double date) { DateTime d = Day(date); return (d.DayOfYear - 1 + (int)new DateTime(d.Year, 1, 1).DayOfWeek) / 7; }
		public static int hour(double datetime) { return (int)(timepart(datetime) / 3600); }
		public static int minute(double datetime) { return (int)(timepart(datetime) % 3600 / 60); }
		public static int second(double datetime) { return (int)(timepart(datetime) % 60); }
	}

	public unsafe partial struct ShiftHelper
	{
		/// <summary>Whether the value is one of the named keys.</summary>
		public static bool IsEnumElement(KeyCode.KeyCodeValue key) { return Enum.IsDefined(typeof(KeyCode.KeyCodeValue), key); }
	}
}

internal unsafe partial class Module1
{
	/// <summary>Mixes two packed 32-bit colours channel by channel: bias 0 gives color1, bias 1 gives color2.</summary>
	internal static uint bpid(float color2bias, uint color1, uint color2)
	{
		uint result = 0;
		for (int shift = 0; shift < 32; shift += 8)
		{
			double a = (color1 >> shift) & 0xff, b = (color2 >> shift) & 0xff;
			double c = Math.Round(a + (b - a) * color2bias);
			result |= (uint)Math.Max(0, Math.Min(255, c)) << shift;
		}
		return result;
	}

	/// <summary>
	/// Keeps the colour when it stands out enough against the background (contrast ratio of 4.5 or more), else gives
	/// black or white, whichever contrasts more with the background. Colours are 0xAARRGGBB.
	/// </summary>
	internal static uint bpic(uint originalColor, uint backgroundColor)
	{
		double fg = luminance(originalColor), bg = luminance(backgroundColor);
		if ((Math.Max(fg, bg) + 0.05) / (Math.Min(fg, bg) + 0.05) >= 4.5) return originalColor;
		return (1.05) / (bg + 0.05) >= (bg + 0.05) / 0.05 ? 0xffffffffu : 0xff000000u;
	}

	private static double luminance(uint color)
	{
		Func<uint, double> lin = v => { double c = v / 255.0; return c <= 0.03928 ? c / 12.92 : Math.Pow((c + 0.055) / 1.055, 2.4); };
		return 0.2126 * lin((color >> 16) & 0xff) + 0.7152 * lin((color >> 8) & 0xff) + 0.0722 * lin(color & 0xff);
	}

	internal static void bqdo(commons.KeyCode.KeyCodeValue key) { NativeState.Set(0, "KeyManager.Pressed." + key, true); }
	internal static void bqdn(commons.KeyCode.KeyCodeValue key) { NativeState.Set(0, "KeyManager.Pressed." + key, false); }
	internal static bool bqdl(commons.KeyCode.KeyCodeValue key) { return NativeState.Get<bool>(0, "KeyManager.Pressed." + key); }
}
