/*
 * Exposes native date and time arithmetic as static methods: conversions between Unix time and
 * GARRETRA dates or datetimes, building dates and times from integer parts, and extracting parts
 * such as day, month, quarter, hour or second. Each static method forwards its arguments unchanged
 * to the same-named commons.TimeUtilities function and returns its result. None of them reads
 * m_PortableObject, so they need no instance. The instance side is only a TimeUtilitiesHandle that
 * cleanup frees once through commons.TimeUtilities.delete_object before nulling the field.
 */
namespace SybeTix
{
    
    public class TimeUtilitiesWrapper :
        ITimeUtilities
    {
        /// <summary>
        /// Used only by cleanup and getWrappedClass; the protected constructor leaves it null.
        /// </summary>
        protected global::TimeUtilitiesHandle m_PortableObject;
        
        public global::TimeUtilitiesHandle getWrappedClass()
        {
            return m_PortableObject;
        }
        
        /// <summary>
        /// Reads the field into a local, deletes the native block, then clears the field, so a
        /// second call finds null and skips delete_object; GC.KeepAlive holds this wrapper
        /// reachable until the delete has returned.
        /// </summary>
        public virtual void cleanup()
        {
            global::TimeUtilitiesHandle _wrapped_obj = m_PortableObject;
            if ((_wrapped_obj != null))
            {
                unsafe
                {
                    commons.TimeUtilities.delete_object(_wrapped_obj.op_PointerDereference());
                }
                m_PortableObject = null;
            }
            System.GC.KeepAlive(this);
        }
        
        protected TimeUtilitiesWrapper()
        {
        }
        
        /// <summary>
        /// The attribute lets the catch block here observe corrupted-state exceptions such as
        /// access violations on .NET Framework; the catch rethrows every exception, so nothing is
        /// swallowed and the caller sees the native failure. The same holds for every method below.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double getGARRETRADatetimeFromUnixTime(double datetime)
        {
            double _ret_val;
            try
            {
                // Pairs with getUnixTimeFromGARRETRADatetime. Going one way and then back returns
                // the input only if the native code round-trips exactly.
                _ret_val = commons.TimeUtilities.getGARRETRADatetimeFromUnixTime((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double getUnixTimeFromGARRETRADatetime(double datetime)
        {
            double _ret_val;
            try
            {
                // Inverse direction of getGARRETRADatetimeFromUnixTime.
                _ret_val = commons.TimeUtilities.getUnixTimeFromGARRETRADatetime((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Date-only counterpart of getGARRETRADatetimeFromUnixTime; the parameter is named
        /// unixTime rather than datetime, but both are plain doubles and get no range check before
        /// the native call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double getGARRETRADateFromUnixTime(double unixTime)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.getGARRETRADateFromUnixTime((unixTime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Goes from a GARRETRA date back to Unix time; the argument reaches the native function
        /// untouched.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double getUnixTimeFromGARRETRADate(double date)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.getUnixTimeFromGARRETRADate((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Takes the year as an int, not as a date value; the native bool comes back through a
        /// one-byte marshaled return, per the U1 attribute.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool isLeapYear(int year)
        {
            bool _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.isLeapYear((year));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Takes a datetime double, the same type getGARRETRADatetimeFromUnixTime returns, so that
        /// result can be passed straight in.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool isToday(double datetime)
        {
            bool _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.isToday((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Takes no input and returns a double, the same type as the datetime arguments elsewhere
        /// in this class, so its result can be passed to hour, timepart and the like.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double now()
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.now();
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Returns a double like its input, so the result can be passed to any method here that
        /// takes a date or datetime double.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double timepart(double datetime)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.timepart((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// The returned double can go straight into dom, dow, doy and the other int extractors that
        /// take a date double.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double datepart(double datetime)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.datepart((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Arguments pass through in the order date, h, m, s; h, m and s are all int, so a call
        /// with two of them swapped compiles and reaches native code unchanged. No range check is
        /// made here, so values such as h = 25 or s = 90 are forwarded as given.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double dhms(
                    double date,
                    int h,
                    int m,
                    int s)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.dhms((date), (h), (m), (s));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Time comes first, then m, d, y; the three int parts share one type, so mixing up month
        /// and day compiles silently.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double tmdy(
                    double time,
                    int m,
                    int d,
                    int y)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.tmdy((time), (m), (d), (y));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Month, day, year order: mdy(2, 3, y) sends m = 2 and d = 3, while mdy(3, 2, y) sends m =
        /// 3 and d = 2; both compile, and nothing here checks the ranges.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double mdy(
                    int m,
                    int d,
                    int y)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.mdy((m), (d), (y));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Takes year then quarter; qtr is forwarded without a check, so a value such as 0 or 5
        /// reaches native code as given.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double yyq(
                    int year,
                    int qtr)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.yyq((year), (qtr));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// Builds a time from three ints with no date argument, unlike dhms, which takes a date
        /// before h, m and s.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static double hms(
                    int h,
                    int m,
                    int s)
        {
            double _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.hms((h), (m), (s));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// dom, dow and doy each take a date double and return an int from the native call; the
        /// managed side adds no conversion or range check.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int dom(double date)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.dom((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int dow(double date)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.dow((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int doy(double date)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.doy((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// month, year, qtr and week follow the same pattern: one date double in, one native int
        /// out.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int month(double date)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.month((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int year(double date)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.year((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int qtr(double date)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.qtr((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int week(double date)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.week((date));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        /// <summary>
        /// hour, minute and second take a datetime rather than a date double, matching the
        /// parameter naming used by timepart.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int hour(double datetime)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.hour((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int minute(double datetime)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.minute((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int second(double datetime)
        {
            int _ret_val;
            try
            {
                _ret_val = commons.TimeUtilities.second((datetime));
                return _ret_val;
            }
            catch (System.Exception _e)
            {
                throw _e;
            }
        }
    }
}
