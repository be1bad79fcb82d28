using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceObject;
using Xunit;

namespace DeviceEditorIOLink.Tests
{
    /// <summary>Installs IODDs through the plug-in's converter, as the IDE's device repository does.</summary>
    public class InstallTests
    {
        const string Sensor = "Example-Sensor-20240101-IODD1.1.xml";

        static readonly string Temp = Path.Combine(Path.GetTempPath(), "iolink-install-tests");

        static RepositoryEntry Install(string path)
        {
            TestHost.Start();
            return new DeviceRepository(Path.Combine(Temp, "repository")).Install(path);
        }

        /// <summary>The sample, written under another name or with other bytes into a folder of its own.</summary>
        static string Copy(string name, byte[] bytes)
        {
            // A random folder per copy keeps the given file name without clashing with other
            // copies.
            string folder = Path.Combine(Temp, Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, name), bytes);
            return Path.Combine(folder, name);
        }

        static DeviceDescription Read(RepositoryEntry entry)
        {
            // The description is read with the same XmlSerializer type the repository writes.
            using (Stream s = File.OpenRead(entry.DescriptionPath))
                return (DeviceDescription)new XmlSerializer(typeof(DeviceDescription)).Deserialize(s);
        }

        [Fact]
        public void InstallsIodd11WithItsLanguageFile()
        {
            RepositoryEntry entry = Install(TestHost.Data(Sensor));

            DeviceDescription description = Read(entry);
            Assert.Equal("Example distance sensor", entry.DeviceName);
            Assert.Equal(Constants.CT_IOLINK_DEVICE_11, description.Device.DeviceIdentification.Type);
            // The id is the two-byte vendor id 0x04D2 followed by the three-byte device id
            // 0x010203, in hex.
            Assert.Equal("04d2010203", description.Device.DeviceIdentification.Id); // vendor 1234, device 66051
            DeviceDescriptionDeviceConnector connector = description.Device.Connector.Single();
            Assert.Equal(Constants.CT_IOLINK_DEVICE_11, connector.ModuleType);
            // No appearance is listed for the full sensor, unlike the generic device below.
            Assert.Empty(connector.Appearance);
            ParameterType deviceInfo = connector.HostParameterSet.Cast<ParameterType>().Single(p => p.ParameterId == Constants.DEVICEINFO);
            // The first three device info elements are the vendor id and device id in decimal,
            // followed by a third value from the IODD.
            Assert.Equal(new[] { "1234", "66051", "2300" }, deviceInfo.Default[0].Element.Take(3).Select(e => e.Text[0]));
            Assert.Equal("True", deviceInfo.Default[0].Element[4].Text[0]);
            EnumdefTypeEnum[] events = description.Types.Items.OfType<EnumdefType>().Single(t => t.Name == "IODD_Events").Enum.ToArray();
            // Each IODD event becomes a value of the IODD_Events enumeration, identified as ev_
            // plus its code and named by its text.
            Assert.Equal(new[] { "6144", "6272", "6274", "16912", "25376" }, events.Select(e => e.Value.Text[0]));
            Assert.Equal(new[] { "ev_6144", "Lens dirty" }, new[] { events[0].Identifier, events[0].VisibleName.Value });
            // The IODD itself is kept byte for byte as an additional file.
            Assert.Equal(File.ReadAllBytes(TestHost.Data(Sensor)), File.ReadAllBytes(entry.AdditionalFiles["IODDFile"]));
            Assert.True(File.Exists(entry.AdditionalFiles["IODDLanguageFile-de"]));
        }

        [Fact]
        public void InstallsIodd101AsItsOwnDeviceType()
        {
            DeviceDescription description = Read(Install(TestHost.Data("Example-Sensor-20240101-IODD1.0.1.xml")));

            Assert.Equal(Constants.CT_IOLINK_DEVICE_101, description.Device.DeviceIdentification.Type);
            Assert.Equal("fde8001234", description.Device.DeviceIdentification.Id); // vendor 65000, device 4660
            Assert.Equal(Constants.CT_IOLINK_DEVICE_101, description.Device.Connector.Single().ModuleType);
        }

        [Fact]
        public void GenericDeviceGetsTheProcessDataEditor()
        {
            DeviceDescription description = Read(Install(TestHost.Data("Generic-Device-20240101-IODD1.1.xml")));

            Assert.Equal(new[] { "IOLinkProcessDataEditor" }, description.Device.Connector.Single().Appearance);
        }

        [Fact]
        public void RefusesAFileNameWithoutIoddVersion()
        {
            // Without the version part, the file type cannot be told from the name, so nothing is
            // installed.
            Assert.Null(Install(Copy("Example-Sensor.xml", File.ReadAllBytes(TestHost.Data(Sensor)))));

            // Only the start is compared, since the shown message begins with the resource text.
            Assert.StartsWith(Strings.CanNotDetermineFiletype, StandIn.MessageService.Shown.Last());
        }

        [Fact]
        public void RefusesAFileThatIsNoIodd()
        {
            // A document that opens with the namespace but breaks off is refused as an invalid
            // format.
            Assert.Null(Install(Copy(Sensor, Encoding.UTF8.GetBytes("<IODevice xmlns=\"http://www.io-link.com/IODD/2010/10\"><ProfileBody>"))));

            Assert.StartsWith(Strings.InvalidIODDFileFormat, StandIn.MessageService.Shown.Last());
        }

        [Fact]
        public void RefusesAWrongStampCrc()
        {
            byte[] bytes = File.ReadAllBytes(TestHost.Data(Sensor));
            // ASCII decoding maps each byte to one char, so the char index is the byte index;
            // lowering one letter changes the content, and the stored stamp CRC no longer matches.
            bytes[Encoding.ASCII.GetString(bytes).IndexOf("Test device")] = (byte)'t';

            Assert.Null(Install(Copy(Sensor, bytes)));

            Assert.StartsWith(Strings.CRCnotValidMessage, StandIn.MessageService.Shown.Last());
        }
    }
}
