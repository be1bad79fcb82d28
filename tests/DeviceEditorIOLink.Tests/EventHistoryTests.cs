using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;
using PELTELOR.ElreVia.DeviceEditorIOLink.Events;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.DeviceObject;
using Xunit;

namespace DeviceEditorIOLink.Tests
{
    /// <summary>The event history on the status page of a device under an IO-Link master, as the IDE shows it.</summary>
    public class EventHistoryTests : IDisposable
    {
        /// <summary>
        /// Port is where the device sits under the master; entries of another port are not this
        /// device's.
        /// </summary>
        const int Project = 3, Port = 2;
        static readonly DeviceRepository repository = new DeviceRepository(Path.Combine(Path.GetTempPath(), "iolink-event-tests"));

        readonly IoLinkTempEditor frame;
        readonly IConnector connector;
        readonly EventHistoryPage page;
        readonly Form form = new Form();

        public EventHistoryTests()
        {
            TestHost.Start();
            // The chain PLC, master, device is registered top-down, each parent's guid being
            // needed to add its child.
            var plcDevice = new Device("PLC", new DeviceIdent(4096, "plc", "1.0"));
            plcDevice.AddConnector(1, 0, ConnectorRole.Parent);
            Guid plc = StandIn.DeviceManager.AddDevice(Project, Guid.Empty, -1, plcDevice);
            var master = new Device("Master", new DeviceIdent(Constants.CT_IOLINK_MASTER, "m", "1.0"));
            master.AddConnector(1, 1, ConnectorRole.Child);
            master.AddConnector(Constants.CT_IOLINK_MASTER, 2, ConnectorRole.Parent);
            Guid parent = StandIn.DeviceManager.AddDevice(Project, plc, -1, master);
            Guid device = StandIn.DeviceManager.AddDevice(Project, parent, Port, repository.CreateDevice(repository.Install(TestHost.Data("Example-Sensor-20240101-IODD1.1.xml"))));
            StandIn.OnlineManager.Plc(plc).Attach(Port, TestHost.Data("Example-Sensor-20240101-IODD1.1.xml"));

            frame = new IoLinkTempEditor(Project, device);
            IDeviceObject deviceObject = frame.GetAssociatedDeviceObject(false);
            connector = deviceObject.Connectors.Cast<IConnector>().First();
            // Exactly one status page control factory must answer for this connector; Single fails
            // otherwise.
            IStatusPageAdditionalControl control = ComponentContainer.Instance.CreateAll<IStatusPageAdditionalControlFactory>()
                .Select(f => f.Create(deviceObject, connector)).Single(c => c != null);
            control.ConnectorEditorFrame = frame;
            control.ConnectorId = connector.ConnectorId;
            page = (EventHistoryPage)control.GetControl();
            form.Controls.Add(page);
            // The form is shown so that the buttons are visible, as PerformClick only clicks a
            // control that can be selected.
            form.Show();
        }

        public void Dispose() { form.Dispose(); }

        /// <summary>Writes a system command as the parameter page's button does.</summary>
        void Command(byte command, uint? moduleInstance = null)
        {
            // Writes index 2, subindex 0, the system command, with the given byte; 0x80 is logged
            // as a device reset.
            IIOLinkServiceHandler handler = IOLinkEditorEnvironment.GetInstance(frame, connector.ConnectorId).ServiceHandler;
            uint own = handler.ModuleInstance;
            // The module instance is swapped only for this one write and then restored, so the
            // later writes target the device's own instance.
            handler.ModuleInstance = moduleInstance ?? own;
            handler.Work(new WriteParameterService(2, 0, null, (r, s, v) => { }, new[] { command }));
            handler.ModuleInstance = own;
        }

        /// <summary>Switches refresh on, which reads at once, and off again.</summary>
        string[] Refresh()
        {
            page.btnRefresh.PerformClick();
            page.btnRefresh.PerformClick();
            return Shown();
        }

        static uint Instance(IConnector connector)
        {
            ((IIoProvider)connector).GetModuleAddress(out uint type, out uint instance);
            // Entries carry this instance as ErrorID, and the page shows only entries of its own
            // instance.
            return instance;
        }

        string[] Shown()
        {
            // Columns 3 and 4 hold the event name and its text.
            return page.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text + ": " + i.SubItems[4].Text).ToArray();
        }

        [Fact]
        public void DeviceResetShowsItsEventAfterRefresh()
        {
            Command(0x80);
            Assert.Equal(new[] { "Device reset: The device restarted on a system command" }, Refresh());
        }

        [Fact]
        public void OtherModuleInstancesAndClearedEntriesAreHidden()
        {
            // A command logged for the next module instance does not belong to this device, so
            // nothing shows.
            Command(0x80, Instance(connector) + 1);
            Assert.Empty(Refresh());

            Command(0x80);
            Assert.Single(Refresh());
            // Clear hides what was shown; later refreshes list only the entries logged after it.
            page.btnClear.PerformClick();
            Assert.Empty(Shown());
            Command(0x80);
            Command(0x80);
            Assert.Equal(2, Refresh().Length);
        }

        [Fact]
        public void MalformedEntryIsSkipped()
        {
            // Binding directly skips the online read; only the third entry is well formed, and the
            // one with an extra field and the one without EventCode are skipped.
            page.Bind(new List<ILoggerEntries>
            {
                new Entry(connector, "Port=2, Mode=64, Type=16, EventCode=6272, Extra=x1"),
                new Entry(connector, "Port=2, Mode=64, Type=16"),
                new Entry(connector, "Port=2, Mode=64, Type=16, EventCode=6144"),
            });
            Assert.Equal(new[] { "Lens dirty: Clean the lens" }, Shown());
        }

        [Fact]
        public void EnumerationElementConversionRejectsEntriesWithoutPort()
        {
            // LASTEVENT is the enumeration of event codes that supplies the name of code 6144.
            var events = (IEnumerationDataElement)connector.HostParameterSet.GetParameter(Constants.LASTEVENT);
            Assert.Equal("Lens dirty", EventHistoryItemConverter.ToListViewItem(new Entry(connector, "Port=2, Mode=64, Type=16, EventCode=6144"), Port, events).SubItems[3].Text);
            // An entry of another port gives null, while a missing port or an empty text throws.
            Assert.Null(EventHistoryItemConverter.ToListViewItem(new Entry(connector, "Port=1, Mode=64, Type=16, EventCode=6144"), Port, events));
            Assert.Throws<IoLinkEditorException>(() => EventHistoryItemConverter.ToListViewItem(new Entry(connector, "Mode=64, Type=16, EventCode=6144"), Port, events));
            Assert.Throws<IoLinkEditorException>(() => EventHistoryItemConverter.ToListViewItem(new Entry(connector, ""), Port, events));
        }

        class Entry : ILoggerEntries
        {
            /// <summary>
            /// ErrorID carries the connector's module instance, so the page takes the entry as its
            /// own.
            /// </summary>
            public Entry(IConnector connector, string info) { ErrorID = Instance(connector); Info = info; }
            public uint ErrorID { get; }
            public DateTime TimeStamp { get; } = DateTime.Now;
            public string Info { get; }
        }
    }
}
