using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;

namespace clsCommon
{
    /// <summary>
    /// Text escaping, hex text and unix-time conversions.
    /// </summary>
    public partial class main
    {
        private static readonly DateTime dtUnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// For SQL text: a single quote is doubled.
        /// </summary>
        public string ConvertToDB(string szText)
        {
            return (szText ?? "").Replace("'", "''");
        }

        /// <summary>
        /// For a form post value: URL-encoded UTF-8 (space as '+', quotes as %27 and %22).
        /// </summary>
        public string ConvertToASP(string szText)
        {
            return HttpUtility.UrlEncode(szText ?? "", Encoding.UTF8).Replace("'", "%27");
        }

        /// <summary>
        /// For the inside of a JSON string: backslash, quote and control characters escaped.
        /// </summary>
        public string ConvertToJSON(string szText)
        {
            string szQuoted = JsonConvert.ToString(szText ?? "");
            return szQuoted.Substring(1, szQuoted.Length - 2);
        }

        /// <summary>
        /// UTF-8 bytes as upper-case hex, two digits a byte.
        /// </summary>
        public string StringToHex(string szText)
        {
            return BitConverter.ToString(Encoding.UTF8.GetBytes(szText ?? "")).Replace("-", "");
        }

        /// <summary>
        /// The reverse of StringToHex; null or text that is not hex gives "".
        /// </summary>
        public string HexToString(string szHex)
        {
            if (szHex == null || szHex.Length % 2 != 0 || !Regex.IsMatch(szHex, "^[0-9A-Fa-f]*$"))
                return "";
            byte[] data = new byte[szHex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(szHex.Substring(i * 2, 2), 16);
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Unix time (seconds) to local time.
        /// </summary>
        public DateTime UnixTimeStampToDateTime(long dwUnixTime)
        {
            return dtUnixEpoch.AddSeconds(dwUnixTime).ToLocalTime();
        }

        public long DateTimeToUnixTimeStamp(DateTime dtTime)
        {
            return (long)(dtTime.ToUniversalTime() - dtUnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// Unix time to its local date (midnight); the reverse of DayToUnixTimeStamp.
        /// </summary>
        public DateTime UnixTimeStampToDay(long dwUnixTime)
        {
            return UnixTimeStampToDateTime(dwUnixTime).Date;
        }

        /// <summary>
        /// Local midnight of the day as unix time.
        /// </summary>
        public long DayToUnixTimeStamp(DateTime dtDay)
        {
            return DateTimeToUnixTimeStamp(DateTime.SpecifyKind(dtDay.Date, DateTimeKind.Local));
        }

        public bool IsValidEmail(string szEMail)
        {
            return Regex.IsMatch(szEMail ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
