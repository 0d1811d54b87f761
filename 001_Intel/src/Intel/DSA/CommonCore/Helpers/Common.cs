using System;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Intel.DSA.CommonCore.Helpers
{
    //
    // This static class will containi all common code level methods that will 
    // need to be included in all projects to ensure consistent compiled behaviors 
    // prior releasing to the public for use
    //
    static public class Common
    {
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        // These constants may logically belong in Constants.cs, but they are being included here to ensure consistency between DSA and DSAClient.

        public const String IDSA_OS_ID_REGISTRY_NAME = "DsaId";

        public const String XML_DATE_FORMAT = "M/d/yyyy";

        //
        // Get a string date in an invariant format as required for custom established standards.
        //
        public static String GetInvariantDateString(this DateTime date)
        {
            return date.ToString(Common.XML_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
        }

        //
        // Generate a date from a string that has been formatted by an invariant culture
        //
        public static DateTime GetInvariantDate(this String dateString)
        {
            return XmlConvert.ToDateTime(dateString, XML_DATE_FORMAT);
        }
    }
}
