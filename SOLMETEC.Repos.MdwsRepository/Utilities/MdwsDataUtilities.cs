/*
 * Converts between DateTime and the yyyyMMdd.HHmmss text used by the EMR service, returning null
 * when text cannot be parsed.
 */
using System;

namespace SOLMETEC.Repos.MdwsRepository.Utilities
{
    public class MdwsDataUtilities
    {
        public static string DatetoCprsFormat(DateTime aDate)
        {
            return aDate.ToString("yyyyMMdd.HHmmss");
        }

        public static DateTime? CprsFormattoDate(string aDate)
        {
            try
            {
                // Hour 24 parses only when the time is exactly .240000, which becomes 23:59:59 of
                // that day; other hour-24 text, text shorter than 11 characters or null input
                // lands in the catch.
                if (aDate.Substring(9, 2).Equals("24"))
                {
                    aDate = aDate.Replace(".240000", ".235959");
                }

                return DateTime.ParseExact(aDate, "yyyyMMdd.HHmmss", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
