/*
 * Checks that plugging, moving and updating IO-Link devices in a project keeps the port number and
 * process data host parameters of the device's first connector in step. Devices are created from a
 * temporary repository and added through the device manager under a master built by Master, and
 * the index passed to AddDevice becomes the port. The static project is created once for the class
 * and made the primary project; most tests then add their own master. ProcessData lists the
 * parameters from the process data range.
 */
using System;
using System.IO;
using System.Linq;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceObject;
using Xunit;

namespace DeviceEditorIOLink.Tests
{
    /// <summary>The plug service keeps port number and process data in step as the IDE plugs, moves and updates devices.</summary>
    public class PlugServiceTests
    {
        const string Sensor = "Example-Sensor-20240101-IODD1.1.xml";

        static readonly DeviceRepository repository = new DeviceRepository(Path.Combine(Path.GetTempPath(), "iolink-plug-tests"));
        /// <summary>
        /// Created once for all tests; PrimaryProject also starts the test host, so it has run
        /// before any test body.
        /// </summary>
        static readonly int project = PrimaryProject();

        static int PrimaryProject()
        {
            TestHost.Start();
            Project p = StandIn.Engine.Projects.CreateProject();
            StandIn.Engine.Projects.PrimaryProject = p;
            return p.Handle;
        }

        /// <summary>An IO-Link master, as the example host builds it.</summary>
        static Guid Master()
        {
            Device master = new Device("IO-Link master", new DeviceIdent(0xA0, "master", "1.0"));
            // The master's parent connector has the IO-Link master type.
            master.AddConnector(Constants.CT_IOLINK_MASTER, 1, ConnectorRole.Parent);
            return StandIn.DeviceManager.AddDevice(project, Guid.Empty, -1, master);
        }

        static Guid Plug(Guid parent, int index, RepositoryEntry entry)
        {
            // index is the slot under parent, -1 for none; the tests read it back as the port.
            return StandIn.DeviceManager.AddDevice(project, parent, index, repository.CreateDevice(entry));
        }

        static IParameterSet Parameters(Guid guid)
        {
            // Reads the device object through GetObjectToRead and takes its first connector's host
            // parameters.
            return ((Device)StandIn.ObjectManager.GetObjectToRead(project, guid).Object).Connectors[0].HostParameterSet;
        }

        /// <summary>
        /// The port number parameter's value as a string, e.g. "2".
        /// </summary>
        static string Port(Guid guid) { return Parameters(guid).GetParameter(Constants.PORTNUMBER).Value; }

        /// <summary>The process-data parameters: id and channel, or the name of the description that follows each.</summary>
        static string[] ProcessData(Guid guid)
        {
            return Parameters(guid).Cast<IParameter>().Where(p => p.Id >= Constants.PROCESSDATA_MIN_ID)
                .Select(p => p.Id + " " + (p.ChannelType == ChannelType.None ? p.VisibleName : p.ChannelType.ToString())).ToArray();
        }

        /// <summary>
        /// Channel parameters show their channel type and descriptions their visible name, so the
        /// normal layout is two inputs and one output from 3000 to 3005, each followed by its
        /// description.
        /// </summary>
        static readonly string[] NormalProcessData = { "3000 Input", "3001 ProcessDataDescription", "3002 Input", "3003 ProcessDataDescription", "3004 Output", "3005 ProcessDataDescription" };

        [Fact]
        public void PluggedDeviceGetsItsPortAndProcessData()
        {
            // Plugging at index 2 sets the port to "2" and builds the normal process data.
            Guid guid = Plug(Master(), 2, repository.Install(TestHost.Data(Sensor)));

            Assert.Equal("2", Port(guid));
            // Parameters 1010 to 1012 hold the process data id in quotes and the values 32 and 8.
            Assert.Equal(new[] { "'PD_Normal'", "32", "8" }, new[] { 1010L, 1011, 1012 }.Select(id => Parameters(guid).GetParameter(id).Value));
            Assert.Equal(NormalProcessData, ProcessData(guid));
        }

        [Fact]
        public void MovedDeviceGetsItsNewPort()
        {
            Guid master = Master();
            Guid guid = Plug(master, 0, repository.Install(TestHost.Data(Sensor)));

            // Moving to index 3 on the same master, then to index 1 on another master, updates the
            // port each time.
            StandIn.ObjectManager.Move(project, guid, master, 3);
            Assert.Equal("3", Port(guid));
            StandIn.ObjectManager.Move(project, guid, Master(), 1);
            Assert.Equal("1", Port(guid));
        }

        [Fact]
        public void UpdateKeepsTheProcessDataOfTheSameIdentificationAndRebuildsItForAnother()
        {
            RepositoryEntry entry = repository.Install(TestHost.Data(Sensor));
            Guid guid = Plug(Master(), 1, entry);
            // the user drops the output from the process data
            IoLinkTempEditor frame = new IoLinkTempEditor(project, guid);
            // 3004 and 3005 are the output and its description; Save commits the change.
            frame.GetConnector(1, true).HostParameterSet.RemoveParameter(3004);
            frame.GetConnector(1, true).HostParameterSet.RemoveParameter(3005);
            frame.Save();

            // Updating from the same entry keeps the reduced layout, so only the first four
            // parameters remain.
            StandIn.DeviceManager.UpdateDevice(project, guid, repository.CreateDevice(entry));
            Assert.Equal(NormalProcessData.Take(4), ProcessData(guid));

            // the same description under a newer version: another identification
            RepositoryEntry newer = new RepositoryEntry { DescriptionPath = entry.DescriptionPath, DeviceName = entry.DeviceName, Type = entry.Type, Id = entry.Id, Version = "V2.0" };
            // The additional files, the IODD file among them, are copied so only the version
            // differs.
            foreach (var file in entry.AdditionalFiles)
                newer.AdditionalFiles.Add(file.Key, file.Value);
            // A different version counts as another identification, so the full process data are
            // rebuilt.
            StandIn.DeviceManager.UpdateDevice(project, guid, repository.CreateDevice(newer));
            Assert.Equal(NormalProcessData, ProcessData(guid));
        }

        [Fact]
        public void SioConnectorGetsOnlyItsPort()
        {
            Device sio = new Device("SIO input", new DeviceIdent(Constants.CT_IOLINK_SIO, "sio", "1.0"));
            // The SIO device carries only a port number parameter, starting at 0.
            sio.AddConnector(Constants.CT_IOLINK_SIO, 1, ConnectorRole.Child).HostParameterSet
                .AddParameter(Constants.PORTNUMBER, "PortNumber", AccessRight.Read, AccessRight.ReadWrite, ChannelType.None, "std:USINT").Value = "0";
            // Messages are cleared so the final check sees only what this plug produced.
            StandIn.MessageStorage.Messages.Clear();

            Guid guid = StandIn.DeviceManager.AddDevice(project, Master(), 1, sio);

            Assert.Equal("1", Port(guid));
            Assert.Empty(StandIn.MessageStorage.Messages); // no editor looked for an IODD
        }

        [Fact]
        public void DeviceWithoutParentKeepsItsPortButGetsItsProcessData()
        {
            // Added at the project root with index -1: the port stays 0, yet the process data are
            // still built.
            Guid guid = Plug(Guid.Empty, -1, repository.Install(TestHost.Data(Sensor)));

            Assert.Equal("0", Port(guid));
            Assert.Equal(NormalProcessData, ProcessData(guid));
        }

        [Fact]
        public void FailingChangeIsShownAndTheProjectGoesOn()
        {
            Device broken = repository.CreateDevice(repository.Install(TestHost.Data(Sensor)));
            // The IODD path points at a file that does not exist in the repository folder.
            broken.DeviceInfo.AdditionalFiles["IODDFile"] = Path.Combine(repository.Folder, "missing.xml");
            Guid master = Master();

            Guid guid = StandIn.DeviceManager.AddDevice(project, master, 0, broken);

            // The failure is reported as a shown message, AddDevice still returns a guid, and the
            // port stays 0.
            Assert.StartsWith("Error adjusting config: ", StandIn.MessageService.Shown.Last());
            Assert.Equal("0", Port(guid));
            // A later plug on the same master works normally.
            Assert.Equal("2", Port(Plug(master, 2, repository.Install(TestHost.Data(Sensor)))));
        }
    }
}
