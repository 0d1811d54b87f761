using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Intel.DSA.CommonCore.Helpers
{
    public static class CrossSolutionCommon
    {
        //
        // The Intel hardware ids to report: PCI vendor 8086 and USB vendor 8087.
        // Each pattern matches the longest prefix of an id that it knows.
        //
        public static readonly List<Regex> IncludedHardwareIdPatterns = new List<Regex>
        {
            new Regex(@"^PCI\\VEN_8086&DEV_[0-9A-F]{4}(&SUBSYS_[0-9A-F]{8})?(&REV_[0-9A-F]{2})?", RegexOptions.IgnoreCase),
            new Regex(@"^USB\\VID_8087&PID_[0-9A-F]{4}(&REV_[0-9A-F]{4})?", RegexOptions.IgnoreCase)
        };

        //
        // Turn (R), (TM) and (C) in a name into the marks they stand for
        //
        public static string FixSymbols(string name)
        {
            return name?.Replace("(R)", "\u00AE").Replace("(TM)", "\u2122").Replace("(C)", "\u00A9");
        }
    }
}
