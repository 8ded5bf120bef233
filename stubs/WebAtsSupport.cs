// Stand-in for the shell's WebATS support library (Interop.BRIDENIAShell_WebAtsLib, the
// WebAtsSupportClass COM class): file timestamps for WebATS manifests.
// A timestamp is the file's last write time in UTC, to the second, as "yyyy-MM-ddTHH:mm:ssZ".
// CompareTimestamps fails (returns false) when either text is not such a timestamp; otherwise
// the result is -1, 0 or 1 as the first is earlier than, equal to or later than the second.
using System;
using System.Globalization;
using System.IO;

namespace Interop.BRIDENIAShell_WebAtsLib
{
    public class WebAtsSupportClass : IWebAtsSupport
    {
        const string c_Format = "yyyy-MM-ddTHH:mm:ssZ";

        public bool GetFileTimestamp(string fname, ref string timestamp)
        {
            if (!File.Exists(fname))
                return false;
            timestamp = File.GetLastWriteTimeUtc(fname).ToString(c_Format, CultureInfo.InvariantCulture);
            return true;
        }

        public bool CompareTimestamps(string ts1, string ts2, ref int result)
        {
            DateTime t1, t2;
            if (!TryParse(ts1, out t1) || !TryParse(ts2, out t2))
                return false;
            result = t1.CompareTo(t2);
            return true;
        }

        static bool TryParse(string ts, out DateTime t)
        {
            return DateTime.TryParseExact(ts, c_Format, CultureInfo.InvariantCulture,
                DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out t);
        }
    }
}
