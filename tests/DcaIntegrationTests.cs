using DSAServiceCore.Controllers;
using Intel.DSA.CommonCore.Controllers.Telemetry;
using Intel.DSA.CommonCore.Enums;
using Intel.DSA.CommonCore.Models.Telemetry;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class DcaIntegrationTests
    {
        /// <summary>
        /// This is the first DeviceId in DevicesFile with the &amp;amp; escapes undone. Its SHA-256
        /// is the expected key.
        /// </summary>
        private const string GraphicsId = @"PCI\VEN_8086&DEV_9A49&SUBSYS_22128086&REV_01\3&11583659&0&10";
        /// <summary>
        /// Only the VEN_8086 device should reach the snapshot. Its first driver is listed twice but
        /// should appear once.
        /// </summary>
        private const string DevicesFile = @"<Devices>
  <Device>
    <DeviceId>PCI\VEN_8086&amp;DEV_9A49&amp;SUBSYS_22128086&amp;REV_01\3&amp;11583659&amp;0&amp;10</DeviceId>
    <HardwareIds><Id>PCI\VEN_8086&amp;DEV_9A49&amp;SUBSYS_22128086&amp;REV_01</Id></HardwareIds>
    <Name>Intel(R) Iris(R) Xe Graphics(TM)</Name>
    <Drivers>
      <Driver><Description>Graphics</Description><ReleaseDate>2021-03-11</ReleaseDate><Version>27.20.100.8935</Version></Driver>
      <Driver><Description>Graphics</Description><ReleaseDate>2021-03-11</ReleaseDate><Version>27.20.100.8935</Version></Driver>
      <Driver><Description>Basic Display</Description><ReleaseDate>2006-06-21</ReleaseDate><Version>10.0.19041.1</Version></Driver>
    </Drivers>
  </Device>
  <Device>
    <DeviceId>PCI\VEN_10EC&amp;DEV_8168&amp;SUBSYS_86771043&amp;REV_15\4&amp;3A1F1C2&amp;0&amp;00E4</DeviceId>
    <HardwareIds><Id>PCI\VEN_10EC&amp;DEV_8168&amp;SUBSYS_86771043&amp;REV_15</Id></HardwareIds>
    <Name>Realtek PCIe GbE Family Controller</Name>
  </Device>
</Devices>";

        /// <summary>
        /// XDG_DATA_HOME moves the snapshot under a fresh temp folder. Environment variables are
        /// process-wide, which is why the CollectionBehavior attribute in FoldersTests.cs runs the
        /// tests one at a time.
        /// </summary>
        private static string NewDataHome()
        {
            string home = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            return home;
        }

        [Fact]
        public async Task SnapshotHoldsTheIntelDevicesWithEachDriverOnce()
        {
            string home = NewDataHome();
            string devicesFile = Path.Combine(home, "devices.xml");
            File.WriteAllText(devicesFile, DevicesFile);
            Environment.SetEnvironmentVariable("DSA_DEVICES_FILE", devicesFile);

            // The DeviceEnumerator stub reads the devices from the file that DSA_DEVICES_FILE
            // names.
            await new DcaIntegrationController().GetAllHardwareInfo();

            XNamespace ns = "https://www.vendor.example";
            // Single fails if the VEN_10EC device is written as well.
            var device = XDocument.Load(Path.Combine(home, "Intel", "SUR", "IDSA", "dsa-snapshot.xml")).Descendants(ns + "TelemetryDeviceDetails").Single();
            // The key is the uppercase hex SHA-256 of the UTF-8 device ID, 64 characters long.
            string expectedKey = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(GraphicsId)));
            Assert.Equal(expectedKey, device.Element(ns + "Key").Value);
            // The ID splits at backslash and &, and the instance part after the second backslash
            // is dropped.
            Assert.Equal(new[] { "PCI", "VEN_8086", "DEV_9A49", "SUBSYS_22128086", "REV_01" },
                new[] { "DeviceIdNamespace", "DeviceIdPart1", "DeviceIdPart2", "DeviceIdPart3", "DeviceIdPart4" }.Select(name => device.Element(ns + name).Value));
            // (R) and (TM) are expected as the ® and ™ signs.
            Assert.Equal("Intel\u00AE Iris\u00AE Xe Graphics\u2122", device.Element(ns + "Name").Value);
            var drivers = device.Descendants(ns + "TelemetryDriverDetails").ToList();
            // The duplicate driver is dropped, and the order of first appearance is kept.
            Assert.Equal(new[] { "Graphics", "Basic Display" }, drivers.Select(d => d.Element(ns + "Description").Value));
            // The date is expected with no time and without leading zeros on month or day.
            Assert.Equal("3/11/2021", drivers[0].Element(ns + "ReleaseDate").Value);
            Assert.All(drivers, d => Assert.Matches("^[0-9A-F]{64}$", d.Element(ns + "Key").Value));
        }

        [Fact]
        public void SnapshotWriterRefusesALinkWhereTheFolderGoes()
        {
            string home = NewDataHome();
            string elsewhere = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(home, "Intel", "SUR"));
            // The IDSA folder the writer needs is a link to another directory.
            Directory.CreateSymbolicLink(Path.Combine(home, "Intel", "SUR", "IDSA"), elsewhere);

            // ThrowsAny accepts any exception type. The test also checks that nothing lands in the
            // link's target.
            Assert.ThrowsAny<Exception>(() => new DcaTelemetry().WriteSnapshot("<DSASnapshot />", true));
            Assert.Empty(Directory.GetFiles(elsewhere));
        }

        [Theory]
        [InlineData(true, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute)]
        [InlineData(false, (UnixFileMode)0x1FF)] // 777
        public void SnapshotWriterMakesTheFoldersOwnerOnlyOrOpenToAll(bool secureDirectory, UnixFileMode expected)
        {
            string home = NewDataHome();

            new DcaTelemetry().WriteSnapshot("<DSASnapshot />", secureDirectory);

            Assert.Equal("<DSASnapshot />", File.ReadAllText(Path.Combine(home, "Intel", "SUR", "IDSA", "dsa-snapshot.xml")));
            // Every level gets the mode, not just the last. File.GetUnixFileMode throws on
            // Windows, so this test needs Unix.
            Assert.All(new[] { "Intel", "Intel/SUR", "Intel/SUR/IDSA" }, dir => Assert.Equal(expected, File.GetUnixFileMode(Path.Combine(home, dir))));
        }

        [Fact]
        public void ExceptionEventTypeIsPrefixedBySourceAndMessageIsCut()
        {
            // 120 characters is enough to exceed the cut, which leaves 97 characters plus "..."
            // for 100 in all.
            var longMessage = new InvalidOperationException(new string('x', 120));

            // Bridge true gives the FB prefix and false gives SV. Exception gives Err and Info
            // gives Inf, followed by the exception's type name.
            var bridge = new TelemetryEventException(TelemetryEventTypes.Exception, "m", "c", true, "f", longMessage, "1.0");
            var info = new TelemetryEventException(TelemetryEventTypes.Info, "m", "c", false, "f", new Exception("short"), "1.0");
            var error = new TelemetryEventException(TelemetryEventTypes.Exception, "m", "c", false, "f", new Exception("short"), "1.0");

            Assert.Equal("FB:Err:InvalidOperationException", bridge.ExceptionType);
            Assert.Equal(new string('x', 97) + "...", bridge.Message);
            Assert.Equal("SV:Inf:Exception", info.ExceptionType);
            Assert.Equal("SV:Err:Exception", error.ExceptionType);
            // A short message is kept whole.
            Assert.Equal("short", error.Message);
        }
    }
}
