/*
 * Stamps a telemetry snapshot with the version given at construction and fresh OS details,
 * serializes it to indented UTF-8 XML in memory, and hands the text and the secure-directory flag
 * to the injected writer.
 */
using Intel.DSA.CommonCore.Interfaces;
using Intel.DSA.CommonCore.Models.Telemetry;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Intel.DSA.CommonCore.Controllers.Telemetry
{
    public class TelemetryController : ITelemetry
    {
        public const string XML_TIMESTAMP_FORMAT = "yyyy-MM-ddTHH:mm:sszzz";

        private readonly ITelemetryWriter _writer;
        private readonly string _version;

        public TelemetryController(ITelemetryWriter writer, string version)
        {
            _writer = writer;
            _version = version;
        }

        public void RecordSnapshot(TelemetrySnapshot snapshot, bool secureDirectory)
        {
            // stamp the snapshot as TelemetryBase(version) stamps an event
            snapshot.DSAVersion = _version;
            snapshot.OS = new TelemetryOSDetails();

            using (var stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the text decoded below does
                // not start with one.
                using (var xmlWriter = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    new XmlSerializer(typeof(TelemetrySnapshot)).Serialize(xmlWriter, snapshot);
                }

                // Runs after the XmlWriter's using block has closed, so its buffered output has
                // been flushed into the stream.
                _writer.WriteSnapshot(Encoding.UTF8.GetString(stream.ToArray()), secureDirectory);
            }
        }
    }
}
