/*
 * Stand-in for System.DateOnly and System.TimeOnly, which .NET 7 has and net48 lacks: only the
 * members the program calls. A DateOnly is a calendar date kept as a midnight DateTime.
 */
using System.Globalization;

namespace System
{
    public readonly struct DateOnly : IComparable<DateOnly>, IComparable, IEquatable<DateOnly>
    {
        private readonly DateTime date;

        public DateOnly(int year, int month, int day) => date = new DateTime(year, month, day);
        private DateOnly(DateTime dateTime) => date = dateTime.Date;

        public int Year => date.Year;
        public int Month => date.Month;
        public int Day => date.Day;
        /// <summary>Days since 0001-01-01, as .NET 7 counts them.</summary>
        public int DayNumber => (int)(date.Ticks / TimeSpan.TicksPerDay);

        public static DateOnly FromDateTime(DateTime dateTime) => new DateOnly(dateTime);
        public static DateOnly ParseExact(string s, string format, IFormatProvider provider) => new DateOnly(DateTime.ParseExact(s, format, provider));
        public DateOnly AddMonths(int months) => new DateOnly(date.AddMonths(months));
        public DateOnly AddDays(int days) => new DateOnly(date.AddDays(days));
        /// <summary>The program passes only TimeOnly.MinValue, midnight.</summary>
        public DateTime ToDateTime(TimeOnly time) => date;

        public override string ToString() => date.ToString("d", CultureInfo.CurrentCulture);
        public string ToString(string format, IFormatProvider provider) => date.ToString(format, provider);

        public int CompareTo(DateOnly other) => date.CompareTo(other.date);
        /// <summary>
        /// A non-null object that is not a DateOnly gives 1 in this stub, whereas .NET throws an
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj) => obj is DateOnly other ? CompareTo(other) : 1;
        public bool Equals(DateOnly other) => date == other.date;
        public override bool Equals(object obj) => obj is DateOnly other && Equals(other);
        public override int GetHashCode() => date.GetHashCode();

        public static bool operator ==(DateOnly a, DateOnly b) => a.date == b.date;
        public static bool operator !=(DateOnly a, DateOnly b) => a.date != b.date;
        public static bool operator <(DateOnly a, DateOnly b) => a.date < b.date;
        public static bool operator >(DateOnly a, DateOnly b) => a.date > b.date;
        public static bool operator <=(DateOnly a, DateOnly b) => a.date <= b.date;
        public static bool operator >=(DateOnly a, DateOnly b) => a.date >= b.date;
    }

    public readonly struct TimeOnly
    {
        public static TimeOnly MinValue => default;
    }
}
