/*
 * Builds a text key for a driver and holds a regex for VEN_/DEV_ hardware ids.
 */
using System.Text.RegularExpressions;

namespace Intel.DSA.CommonCore.Rules.Controllers.Computer
{
    using DSAServiceCore.Models;

    public class DriverController
    {
        public static string DriverUniqueId(Driver driver)
        {
            // Joins the six fields with no separator; null fields become empty text.
            return string.Format("{0}{1}{2}{3}{4}{5}", driver.Description, driver.Manufacturer, driver.Version,
                driver.ReleaseDate, driver.InfFile, driver.IsInstalled);
        }

        /// <summary>
        /// Multiline makes ^ and $ match at each line break, so each line is tested separately.
        /// </summary>
        private static readonly Regex _infHardwareIdPattern = new Regex(@"^.*VEN_[0-9a-zA-Z]+&DEV_[0-9a-zA-Z]+.*$",
            RegexOptions.Multiline);
    }
}
