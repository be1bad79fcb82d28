/*
 * Drives the IO-Link editor pages against a simulated device. Open installs a description in a
 * temporary repository, builds a PLC, an IO-Link master and the device at port 2 in a project,
 * attaches a simulated device at that port and lets IOLinkEditorPages.Reload build the pages. The
 * tests then set page controls and click buttons, checking what reached the simulated device, the
 * values decoded back, the modify state of the device object and its host parameters. Open stores
 * frame, environment, plc and device in fields, so each test must call it before using them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.Controls.Controls;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;
using PELTELOR.ElreVia.DeviceObject;
using Xunit;

namespace DeviceEditorIOLink.Tests
{
    /// <summary>The editor pages online: a device under an IO-Link master, a simulated device at its port.</summary>
    public class OnlinePageTests
    {
        /// <summary>
        /// All devices go into project 3; the device is plugged at port 2 and the simulated device
        /// attached at the same port.
        /// </summary>
        const int Project = 3, Port = 2;
        /// <summary>
        /// One repository for the whole class, in a fixed temporary folder shared by all its tests.
        /// </summary>
        static readonly DeviceRepository repository = new DeviceRepository(Path.Combine(Path.GetTempPath(), "iolink-online-tests"));

        IoLinkTempEditor frame;
        IOLinkEditorEnvironment environment;
        SimulatedPlc plc;
        SimulatedIOLinkDevice device;

        /// <summary>
        /// As the example host: a PLC, an IO-Link master with download relevance on, the installed
        /// device at the port and a simulated device there (from the IODD unless given); the pages as Reload builds them.
        /// </summary>
        IEditorPage[] Open(string iodd, Func<SimulatedPlc, SimulatedIOLinkDevice> attach = null)
        {
            // Clearing the message storage first lets LastMessage see only this run's messages.
            TestHost.Start();
            StandIn.MessageStorage.Messages.Clear();
            RepositoryEntry entry = repository.Install(TestHost.Data(iodd));
            var plcDevice = new Device("PLC", new DeviceIdent(4096, "plc", "1.0"));
            plcDevice.AddConnector(1, 0, ConnectorRole.Parent);
            var master = new Device("IO-Link master", new DeviceIdent(0xA0, "master", "1.0"));
            master.AddConnector(1, 1, ConnectorRole.Child);
            // Parameter 1000 is added to the master's parent connector of type 0xA0 and set to
            // TRUE.
            master.AddConnector(0xA0, 2, ConnectorRole.Parent).HostParameterSet
                .AddParameter(1000, "DownloadConfigParams", AccessRight.ReadWrite, AccessRight.ReadWrite, ChannelType.None, "std:BOOL").Value = "TRUE";
            // Devices are added top down: the PLC at the project root, the master under it, and
            // the repository device under the master at index Port.
            Guid plcGuid = StandIn.DeviceManager.AddDevice(Project, Guid.Empty, -1, plcDevice);
            Guid masterGuid = StandIn.DeviceManager.AddDevice(Project, plcGuid, -1, master);
            Guid guid = StandIn.DeviceManager.AddDevice(Project, masterGuid, Port, repository.CreateDevice(entry));
            plc = StandIn.OnlineManager.Plc(plcGuid);
            // Without an attach function the simulated device is built from the same IODD file the
            // repository entry holds.
            device = attach != null ? attach(plc) : plc.Attach(Port, entry.AdditionalFiles["IODDFile"]);

            frame = new IoLinkTempEditor(Project, guid);
            var editor = new IOLinkEditorPages(null, null, null) { ConnectorEditorFrame = frame };
            // The editor works on the first connector of the device object.
            editor.ConnectorId = frame.GetAssociatedDeviceObject(false).Connectors.Cast<IConnector>().First().ConnectorId;
            editor.Reload();
            // The environment is private to IOLinkEditorPages; reflection exposes it so tests can
            // reach variable instances and parameter values.
            environment = (IOLinkEditorEnvironment)typeof(IOLinkEditorPages).GetField("environment", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            return editor.Pages;
        }

        static T Find<T>(Control page, string name) where T : Control
        {
            // Searches the whole control tree by name; Single throws unless exactly one control
            // matches.
            return (T)page.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Text of the most recently stored message.
        /// </summary>
        static string LastMessage() { return StandIn.MessageStorage.Messages.Last().Value.Text; }

        [Fact]
        public void ParameterPageWritesThenReadsBackTheOnlineValues()
        {
            ParameterPage page = Open("Example-Sensor-20240101-IODD1.1.xml").OfType<ParameterPage>().Single();
            // The third user role is selected and the parameter menu shown before V_Threshold's
            // instance is fetched.
            Find<ComboBox>(page, "comboBoxUserRole").SelectedIndex = 2;
            Find<RadioButton>(page, "rbParameterMenu").Checked = true;
            VariableInstance threshold = environment.VariableInstances.GetInstance("V_Threshold", 0);

            // Writing sends the instance's raw online bytes, which the simulated device stores at
            // index 65.
            threshold.SetOnlineRawValue(new byte[] { 0xFE, 0xD4 });
            Find<Button>(page, "btnWrite").PerformClick();
            Assert.Equal(new byte[] { 0xFE, 0xD4 }, device[65]);

            // The raw value is zeroed so the later assertion can only pass if Read brought the
            // bytes back from the device.
            threshold.SetOnlineRawValue(new byte[] { 0, 0 });
            Find<Button>(page, "btnRead").PerformClick();
            threshold.GetOnlineValue = true;
            // The bytes read back are FE D4: 0xFED4 = 65236, and as a signed 16-bit value 65236 -
            // 65536 = -300.
            Assert.Equal(-300L, ValueEncoder.decodeObject(threshold));
            // The IODD's features: a download block closed by end and store, an upload block.
            plc.Connect();
            // Each logged Info ends in EventCode=<n>; the text after the last '=' is that code,
            // compared in logging order.
            Assert.Equal(new[] { "6147", "6148", "65425", "6145", "6146" }, plc.ReadLogger().Select(e => e.Info.Substring(e.Info.LastIndexOf('=') + 1)));
        }

        [Fact]
        public void SavingTheOnlineValueOfSelectedRowsFetchesTheConnectorToModify()
        {
            ParameterPage page = Open("Example-Sensor-20240101-IODD1.1.xml").OfType<ParameterPage>().Single();
            Find<ComboBox>(page, "comboBoxUserRole").SelectedIndex = 2;
            Find<RadioButton>(page, "rbParameterMenu").Checked = true;
            // Reading first gives the rows online values before one of them is changed and saved.
            Find<Button>(page, "btnRead").PerformClick();
            VariableInstance threshold = environment.VariableInstances.GetInstance("V_Threshold", 0);
            threshold.SetOnlineRawValue(new byte[] { 0xFE, 0xD4 });
            // A local function, so every check re-reads the metadata of the connector's device
            // object.
            IMetaObject Meta() => frame.GetAssociatedDeviceObject(false).Connectors.Cast<IConnector>().First().GetDeviceObject().MetaObject;
            // Before saving, the object is not marked to modify.
            Assert.False(Meta().IsToModify);

            // the second row (V_Threshold) selected with the arrow keys, then the context menu's item
            TreeTableView view = Find<TreeTableView>(page, "treeTableView");
            // OnKeyDown is not public, so it is invoked through reflection as if the user pressed
            // the keys.
            MethodInfo keyDown = typeof(TreeTableView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            keyDown.Invoke(view, new object[] { new KeyEventArgs(Keys.Down) });
            keyDown.Invoke(view, new object[] { new KeyEventArgs(Keys.Down) });
            ((ToolStripMenuItem)typeof(ParameterPage).GetField("saveOnlineValuelStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).PerformClick();
            // Saving keeps the online value, still -300, and marks the connector's object as to
            // modify.
            Assert.Equal(-300L, ValueEncoder.decodeObject(threshold));
            Assert.True(Meta().IsToModify);
        }

        [Fact]
        public void DebugPageWritesReadsAndShowsTheDeviceError()
        {
            DebugPage page = Open("Example-Sensor-20240101-IODD1.1.xml").OfType<DebugPage>().Single();
            // With the initial settings the index text 40 reaches device index 64, that is 0x40.
            Find<TextBox>(page, "txtboxIndex").Text = "40";
            Find<TextBox>(page, "txtboxSubindex").Text = "0";
            // Entry 1 selects writing; the value text 02 is written as one byte.
            Find<ComboBox>(page, "cmbboxReadWrite").SelectedIndex = 1;
            Find<TextBox>(page, "txtboxValues").Text = "02";
            Find<Button>(page, "btnExecute").PerformClick();
            Assert.Equal(new byte[] { 2 }, device[64]);

            // Entry 0 switches back to reading, and the second format entry shows the reply as
            // space-separated decimal bytes, here 0 and 250.
            Find<ComboBox>(page, "cmbboxReadWrite").SelectedIndex = 0;
            Find<ComboBox>(page, "cmbboxHexDec").SelectedIndex = 1;
            Find<TextBox>(page, "txtboxIndex").Text = "65";
            Find<Button>(page, "btnExecute").PerformClick();
            Assert.Equal("0 250", Find<TextBox>(page, "txtboxValues").Text);

            // An index the simulated device does not define; its error reply ends up as a stored
            // message with the error text.
            Find<TextBox>(page, "txtboxIndex").Text = "30583";
            Find<Button>(page, "btnExecute").PerformClick();
            Assert.Contains("Index not available", LastMessage());
        }

        [Fact]
        public void DeviceInfoPageDetectsTheVariantFromTheProductId()
        {
            // The simulated device is attached with product id EX-D200 instead of being built from
            // the IODD.
            DeviceInfoPage page = Open("Example-Sensor-20240101-IODD1.1.xml", p => p.Attach(Port, 1234, 66051, "EX-D200")).OfType<DeviceInfoPage>().Single();
            ComboBox variants = Find<ComboBox>(page, "comboBoxDeviceVariants");
            // With two variants in the description, the last entry is index 1, the one whose
            // product id matches the device.
            variants.SelectedIndex = variants.Items.Count - 1;

            Assert.Equal(1, variants.SelectedIndex);
            Assert.Equal("EX-D200", Find<Label>(page, "lbl_ProductID").Text);
            Assert.Equal("1", environment.GetParameterValue(Constants.DEVICEVARIANT));
        }

        [Fact]
        public void ProcessDataEditorDetectsTheLengthsOfTheDevice()
        {
            // 0x83: four bytes in; 0x0C: twelve bits out
            ProcessDataEditor page = Open("Generic-Device-20240101-IODD1.1.xml", p => p.Attach(Port, 65535, 5000, "GENERIC", 0x83, 0x0C))
                .OfType<ProcessDataEditor>().Single();
            // Autodetect asks the device for its lengths and rebuilds the channel parameters from
            // them.
            page.btnAutodetect.PerformClick();

            // Each channel parameter is followed at Id+1 by a description whose bitOffset and
            // bitLength sub-elements are checked.
            IParameterSet parameters = frame.GetAssociatedDeviceObject(false).Connectors.Cast<IConnector>().First().HostParameterSet;
            // Four bytes in become four 8-bit inputs at offsets 24, 16, 8 and 0, in that order,
            // and twelve bits out become one output at offset 0.
            Assert.Equal(new[] { "Input 24 8", "Input 16 8", "Input 8 8", "Input 0 8", "Output 0 12" }, parameters.Cast<IParameter>()
                .Where(p => p.ChannelType != ChannelType.None)
                .Select(p => p.ChannelType + " " + parameters.GetParameter(p.Id + 1).SubElements["bitOffset"].Value + " " + parameters.GetParameter(p.Id + 1).SubElements["bitLength"].Value));
            // One list row per channel parameter, five in all.
            Assert.Equal(5, Find<ListView>(page, "listViewPD").Items.Count);
        }
    }
}
