using System;
using System.Globalization;

namespace SlimMath
{
    /// <summary>
    /// Date helpers: SQL date literals and differences between dates.
    /// </summary>
    public class ClassDates
    {
        #region ConvertDateTimeToSqlDateTime - start
        /// <summary>
        /// Date and time as a SQL literal to put between quotes, e.g. 2024-01-02 13:05:00.
        /// </summary>
        public string ConvertDateTimeToSqlDateTime(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        #endregion ConvertDateTimeToSqlDateTime - end

        #region ConvertDateToSqlDate - start
        /// <summary>
        /// Date only as a SQL literal to put between quotes, e.g. 2024-01-02.
        /// </summary>
        public string ConvertDateToSqlDate(DateTime value)
        {
            return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
        #endregion ConvertDateToSqlDate - end

        #region CalcDaysBetweenDates - start
        /// <summary>
        /// Dates come as text in the current culture. "Days" gives the whole days from fromDate to
        /// toDate, "Years" the completed years (an age).
        /// </summary>
        public double CalcDaysBetweenDates(string fromDate, string toDate, string unit)
        {
            DateTime from = DateTime.Parse(fromDate).Date;
            DateTime to = DateTime.Parse(toDate).Date;
            if (unit == "Years")
                return GetAge(from, to);
            return (to - from).TotalDays;
        }
        #endregion CalcDaysBetweenDates - end

        #region GetAge - start
        /// <summary>
        /// Completed years between the birth date and now.
        /// </summary>
        public int GetAge(DateTime birthDate, DateTime now)
        {
            int age = now.Year - birthDate.Year;
            if (now.Date < birthDate.Date.AddYears(age))
                age--;
            return age;
        }
        #endregion GetAge - end
    }
}
