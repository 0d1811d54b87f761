/*
 * Holds the process-wide Logging and Telemetry services, both filled in once when the class is
 * first used.
 */
using System.Reflection;
using Intel.DSA.CommonCore.Controllers.Telemetry;
using Intel.DSA.CommonCore.Interfaces;
using DSADcaIntegration;

namespace Intel.DSA.CommonCore
{
    public static class Global
    {
        public static ILogging Logging { get; set; }
        public static ITelemetry Telemetry { get; set; }

        static Global()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version
                .ToString();

            // initialize telemetry with dca custom writer
            Telemetry = new TelemetryController(new DcaTelemetry(), version);

            // initialize DSA housekeeping
            Logging = new NoLoggingController();
        }
    }
}
