using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceObject;
using Xunit;

namespace DeviceEditorIOLink.Tests
{
    /// <summary>The connector editor offline: value coding, process data, storing in the connector.</summary>
    public class EditorTests
    {
        /// <summary>
        /// Sample IODDs resolved through TestHost.Data; the sensor has conditional process data and
        /// device variants, and the generic device gets only the process data editor page.
        /// </summary>
        const string Sensor = "Example-Sensor-20240101-IODD1.1.xml";
        const string Generic = "Generic-Device-20240101-IODD1.1.xml";
        const int Project = 2;

        /// <summary>
        /// Shared by every test of the class, so all their devices are installed into the same temp
        /// folder.
        /// </summary>
        static readonly DeviceRepository repository = new DeviceRepository(Path.Combine(Path.GetTempPath(), "iolink-editor-tests"));

        /// <summary>Installs the IODD and adds a device of it to the project, as the IDE does.</summary>
        static Guid Add(string iodd)
        {
            TestHost.Start();
            // Guid.Empty and -1 stand where EventHistoryTests passes a parent device and a port,
            // so this device has no parent; the returned guid opens frames on it.
            return StandIn.DeviceManager.AddDevice(Project, Guid.Empty, -1, repository.CreateDevice(repository.Install(TestHost.Data(iodd))));
        }

        static IConnector Connector(IConnectorEditorFrame frame, bool toModify = false)
        {
            // With toModify true the device is fetched for modification, which FetchedToModify
            // later reports through IsToModify; the default only reads it.
            return frame.GetAssociatedDeviceObject(toModify).Connectors.Cast<IConnector>().First();
        }

        static IOLinkEditorEnvironment Open(IConnectorEditorFrame frame)
        {
            // A new frame makes the environment read the connector's stored values again, which is
            // how the tests check what a save left behind.
            return IOLinkEditorEnvironment.GetInstance(frame, Connector(frame).ConnectorId);
        }

        static string Value(IConnectorEditorFrame frame, long id)
        {
            // Null when no parameter of that id exists, for example for a variable that was never
            // set and so never stored.
            return Connector(frame).HostParameterSet.GetParameter(id)?.Value;
        }

        /// <summary>
        /// Each variable index owns a block of 256 ids from VARIABLESTORAGE_MIN_ID on, so index 65
        /// gives VARIABLESTORAGE_MIN_ID + 16640.
        /// </summary>
        static long StorageId(int index) { return Constants.VARIABLESTORAGE_MIN_ID + index * 256; }

        static bool FetchedToModify(IConnectorEditorFrame frame)
        {
            // Tests use this to prove that loading, or saving unchanged values, does not fetch the
            // device for modification.
            return Connector(frame).GetDeviceObject().MetaObject.IsToModify;
        }

        static IParameter[] IOParameters(IConnectorEditorFrame frame)
        {
            // Process data channels are the host parameters with a channel type other than None;
            // each one's description sits at the next id.
            return Connector(frame).HostParameterSet.Cast<IParameter>().Where(p => p.ChannelType != ChannelType.None).ToArray();
        }

        static VariableInstance Coded(IODDTools tools, string datatype, ushort bitLength, byte fixedLength = 0, string encoding = "UTF8")
        {
            // The datatype name also serves as the variable name; fixedLength and encoding are
            // passed only for StringT here.
            return new GenericParameter(tools, datatype, 100, 0, "rw", datatype, bitLength, fixedLength, encoding).variableInstance;
        }

        static byte[] Encoded(object value, VariableInstance variable)
        {
            // The value is encoded into the variable and its raw bytes are read back, so the
            // result is exactly what the connector would store.
            ValueEncoder.encodeObject(value, variable);
            return variable.GetRawValue();
        }

        static object Decoded(byte[] raw, VariableInstance variable)
        {
            // The bytes go in as the configured raw value, so decoding sees them as a loaded
            // value.
            variable.SetConfigRawValue(raw);
            return ValueEncoder.decodeObject(variable);
        }

        [Fact]
        public void EditorPagesLoadAndSaveTheConfiguration()
        {
            Guid guid = Add(Sensor);
            IoLinkTempEditor frame = new IoLinkTempEditor(Project, guid);
            IDeviceObject device = frame.GetAssociatedDeviceObject(false);
            IOLinkEditorFactory factory = new IOLinkEditorFactory();
            // 1000 is the match for an IO-Link device connector; a master connector gets -1 in the
            // next test.
            Assert.Equal(1000, factory.GetMatch(device, Connector(frame)));

            // Frame and connector id are set before Reload so that it can find the device and
            // connector it loads.
            IConnectorEditor editor = factory.Create(device, Connector(frame), null);
            editor.ConnectorEditorFrame = frame;
            editor.ConnectorId = Connector(frame).ConnectorId;
            editor.Reload();
            // The full sensor gets all four pages, in this order.
            Assert.Equal(new[] { "IOLinkDeviceInfoPage", "IOLinkParameterPage", "IOLinkDebugPage", "IOLinkProcessDataEditor" },
                editor.Pages.Cast<IEditorPageAppearance>().Select(p => p.PageIdentifier));
            // The environment is a private field of IOLinkEditorPages, read by reflection so that
            // the test writes through the same instance the pages use.
            IOLinkEditorEnvironment environment = (IOLinkEditorEnvironment)typeof(IOLinkEditorPages)
                .GetField("environment", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            // Passed as a long, the type decodeObject returns for this variable after reopening.
            ValueEncoder.encodeObject((long)-300, environment.VariableInstances.GetInstance("V_Threshold", 0));
            // Save moves the values into the connector, and frame.Save persists the connector;
            // without it a reopened frame would not see them.
            editor.Save(true);
            frame.Save();

            // -300 as 16-bit two's complement is 0xFED4, stored as the byte list [254,212].
            Assert.Equal("[254,212]", Value(frame, StorageId(65)));
            // A fresh frame reads the device again, so this proves the value survived the save.
            IOLinkEditorEnvironment reopened = Open(new IoLinkTempEditor(Project, guid));
            Assert.Equal(-300L, ValueEncoder.decodeObject(reopened.VariableInstances.GetInstance("V_Threshold", 0)));
        }

        [Fact]
        public void OtherConnectorsAndUnreadableValuesAreRefused()
        {
            Device master = new Device("Master", new DeviceIdent(Constants.CT_IOLINK_MASTER, "m", "1"));
            // A connector of the master type is not claimed by the editor factory.
            Assert.Equal(-1, new IOLinkEditorFactory().GetMatch(master, master.AddConnector(Constants.CT_IOLINK_MASTER, 1, ConnectorRole.Parent)));

            Guid guid = Add(Sensor);
            IoLinkTempEditor frame = new IoLinkTempEditor(Project, guid);
            // 300 does not fit in a byte, so the text stored under V_Threshold's id cannot be read
            // back.
            Connector(frame, true).HostParameterSet.AddParameter(StorageId(65), "", AccessRight.NA, AccessRight.NA, ChannelType.None, "std:STRING").Value = "[1,300]";
            frame.Save();
            // Cleared so that the check below sees only messages of this load.
            StandIn.MessageStorage.Messages.Clear();
            // Loading still yields an environment; the unreadable value is reported as
            // DeviceLoadError instead of being thrown.
            Assert.NotNull(Open(new IoLinkTempEditor(Project, guid)));
            Assert.Contains(StandIn.MessageStorage.Messages, m => m.Value.Text == PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.DeviceLoadError);
        }

        [Fact]
        public void ProcessDataFollowsTheConditionVariable()
        {
            IoLinkTempEditor frame = new IoLinkTempEditor(Project, Add(Sensor));
            IOLinkEditorEnvironment environment = Open(frame);
            ProcessDataManager manager = new ProcessDataManager(environment);
            // UpdateProcessData picks the process data whose condition matches V_Mode and writes
            // its id, lengths and channels into the connector.
            manager.UpdateProcessData();

            // V_Mode defaults to 1: PD_Normal, a record of a 16-bit distance and a switch bit in, a byte out
            Assert.Equal("PD_Normal", manager.actualProcessData.Id);
            // The three ids hold the quoted id of the chosen process data and its input and output
            // lengths in bits: 32 in, 8 out.
            Assert.Equal(new[] { "'PD_Normal'", "32", "8" }, new[] { 1010L, 1011, 1012 }.Select(id => Value(frame, id)));
            // bitOffset counts from the last bit of the process data, so the 16-bit distance at
            // offset 16 lies in the first two of the four input bytes.
            Assert.Equal(new[] { "Input 16 16", "Input 0 1", "Output 0 8" }, IOParameters(frame).Select(p =>
            {
                IParameter description = Connector(frame).HostParameterSet.GetParameter(p.Id + 1);
                return p.ChannelType + " " + description.SubElements["bitOffset"].Value + " " + description.SubElements["bitLength"].Value;
            }));
            VariableInstance input = environment.VariableInstances.GetInstance("V_ProcessDataInput", 0);
            // For bytes 12 34 00 01, the distance at offsets 16 to 31 reads 0x1234, and the switch
            // bit at offset 0 is the lowest bit of the last byte.
            input.SetConfigRawValue(new byte[] { 0x12, 0x34, 0x00, 0x01 });
            Assert.Equal(new object[] { 0x1234UL, 1UL }, input.Subelements.Select(ValueEncoder.decodeObject));
            // Writing a subelement changes only its own bits in the parent's raw value, here the
            // last byte from 01 to 00.
            ValueEncoder.encodeObject(0UL, input.Subelements[1]);
            Assert.Equal(new byte[] { 0x12, 0x34, 0x00, 0x00 }, input.GetRawValue());

            // V_Mode 2 selects PD_Fast; the environment only flags the change, and the connector
            // switches on the next UpdateProcessData call.
            ValueEncoder.encodeObject(2UL, environment.VariableInstances.GetInstance("V_Mode", 0));
            Assert.True(environment.VariableInstances.PDConditionHasChanged);
            manager.UpdateProcessData();

            Assert.Equal("PD_Fast", manager.actualProcessData.Id);
            Assert.Equal(new[] { "'PD_Fast'", "16", "0" }, new[] { 1010L, 1011, 1012 }.Select(id => Value(frame, id)));
            // PD_Fast has no output, so only the input channel remains, and the input variable
            // shrinks to 16 bits.
            Assert.Equal(ChannelType.Input, IOParameters(frame).Single().ChannelType);
            Assert.Equal(16, environment.VariableInstances.GetInstance("V_ProcessDataInput", 0).BitLength);
        }

        [Fact]
        public void ProcessDataOfTheEditorStaysUntilTheIdIsCleared()
        {
            Guid guid = Add(Generic);
            IoLinkTempEditor frame = new IoLinkTempEditor(Project, guid);
            IOLinkEditorEnvironment environment = Open(frame);
            ProcessDataManager manager = new ProcessDataManager(environment);
            manager.UpdateProcessData();
            // Adds an 8-bit input channel of its own; the connector is fetched for modification
            // because it is changed.
            manager.addIOParameter((IParameterSet2)Connector(frame, true).HostParameterSet,
                new RichSimpleDatatype(environment.IODDTools, new PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic.UIntegerT(8)), ChannelType.Input, null, 8);
            frame.Save();

            IoLinkTempEditor reopened = new IoLinkTempEditor(Project, guid);
            // With the stored process data id unchanged, UpdateProcessData keeps the added channel
            // and fetches nothing for modification.
            new ProcessDataManager(Open(reopened)).UpdateProcessData();
            Assert.Single(IOParameters(reopened));
            Assert.False(FetchedToModify(reopened));

            // as the plug service does on a device update
            Connector(reopened, true).HostParameterSet.GetParameter(Constants.PROCESSDATAID).Value = string.Empty;
            // With an empty id, the manager chooses the IODD's process data again and drops the
            // channels the editor had added.
            new ProcessDataManager(Open(reopened)).UpdateProcessData();
            Assert.Empty(IOParameters(reopened));
            Assert.Equal("'PD_Generic'", Value(reopened, Constants.PROCESSDATAID));
        }

        [Fact]
        public void SaveStoresTheSetValuesOnly()
        {
            Guid guid = Add(Sensor);
            IoLinkTempEditor frame = new IoLinkTempEditor(Project, guid);
            IOLinkEditorEnvironment environment = Open(frame);
            // Only these two variables are set; V_Threshold stays uninitialised.
            ValueEncoder.encodeObject("Hi", environment.VariableInstances.GetInstance("V_Label", 0));
            ValueEncoder.encodeObject(-5L, environment.VariableInstances.GetInstance("V_Limits", 2));
            // The environment writes the connector, then the frame persists it.
            environment.Save();
            frame.Save();

            // "Hi" is stored as its character codes, 72 and 105.
            Assert.Equal("[72,105]", Value(frame, StorageId(67)));
            // The whole V_Limits record is stored even though only subindex 2 was set: 0,10 for
            // the first item, and 255,251 for -5 as 16-bit two's complement (0xFFFB).
            Assert.Equal("[0,10,255,251]", Value(frame, StorageId(68)));
            // Never set, so never stored.
            Assert.Null(Value(frame, StorageId(65)));
            IoLinkTempEditor reopened = new IoLinkTempEditor(Project, guid);
            IOLinkEditorEnvironment loaded = Open(reopened);
            Assert.Equal("Hi", ValueEncoder.decodeObject(loaded.VariableInstances.GetInstance("V_Label", 0)));
            Assert.Equal(-5L, ValueEncoder.decodeObject(loaded.VariableInstances.GetInstance("V_Limits", 2)));
            Assert.False(loaded.VariableInstances.GetInstance("V_Threshold", 0).Initialized);

            // Saving values that were only loaded changes nothing, so the device is not fetched
            // for modification.
            loaded.Save();
            Assert.False(FetchedToModify(reopened));
        }

        [Fact]
        public void GenericParametersAreStoredAndRemoved()
        {
            Guid guid = Add(Generic);
            IoLinkTempEditor frame = new IoLinkTempEditor(Project, guid);
            IOLinkEditorEnvironment environment = Open(frame);
            // A parameter named Speed at index 100: 16-bit unsigned, read-write.
            GenericParameter parameter = new GenericParameter(environment.IODDTools, "Speed", 100, 0, "rw", "UIntegerT", 16, 0, "UTF8");
            // The parameter goes into both lists: the definition list and the variable instances,
            // whose instance carries the value set next.
            environment.GenericParameters.Add(parameter);
            environment.VariableInstances.Add(parameter.variableInstance);
            ValueEncoder.encodeObject(500UL, parameter.variableInstance);
            environment.Save();
            frame.Save();

            IoLinkTempEditor reopened = new IoLinkTempEditor(Project, guid);
            IOLinkEditorEnvironment loaded = Open(reopened);
            // The definition is rebuilt from the connector with its name, index, access, type and
            // length.
            GenericParameter restored = loaded.GenericParameters.Single();
            Assert.Equal(new object[] { "Speed", (ushort)100, "rw", "UIntegerT", (ushort)16 },
                new object[] { restored.VarName, restored.Index, restored.AccessRights, restored.Datatype, restored.BitLength });
            Assert.Equal(500UL, ValueEncoder.decodeObject(restored.variableInstance));

            // as the parameter page's remove button does
            loaded.VariableInstances.Remove(restored.variableInstance);
            // With both lists emptied, Save deletes the stored definition and the stored value.
            loaded.GenericParameters.Clear();
            loaded.Save();
            reopened.Save();
            // No id from GENERICPARAM_MIN_ID through VARIABLESTORAGE_MAX_ID is left, so neither
            // the definition nor the value survives.
            Assert.DoesNotContain(Connector(reopened).HostParameterSet.Cast<IParameter>(),
                p => p.Id >= Constants.GENERICPARAM_MIN_ID && p.Id <= Constants.VARIABLESTORAGE_MAX_ID);
        }

        [Fact]
        public void AddDialogsAcceptOKOnlyWithANameOfTwoCharacters()
        {
            // Both dialogs follow the same rule for their OK button.
            foreach (Form dialog in new Form[] { new AddParameterDialog(), new AddProcessDataDialog() })
            {
                // The private controls are read by reflection, by field name.
                Control Field(string name) => (Control)dialog.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Assert.False(Field("btnOK").Enabled);
                // Two characters enable OK; with the initial empty name it stays disabled.
                Field("txtName").Text = "Sp";
                Assert.True(Field("btnOK").Enabled);
            }
        }

        [Fact]
        public void ValuesAreCodedAsIOLinkBytes()
        {
            TestHost.Start();
            // The coded variables below are all built on these tools, with the generic IODD
            // loaded.
            IODDTools tools = new IODDTools(Constants.CT_IOLINK_DEVICE_11);
            tools.LoadIODD(TestHost.Open(Generic));

            VariableInstance int12 = Coded(tools, "IntegerT", 12);
            // -2 in 12 bits is 0xFFE, sign-extended into two bytes as FF FE.
            Assert.Equal(new byte[] { 0xFF, 0xFE }, Encoded(-2L, int12));
            Assert.Equal(-2048L, Decoded(new byte[] { 0x08, 0x00 }, int12)); // sign from bit 11, upper bits ignored
            VariableInstance uint64 = Coded(tools, "UIntegerT", 64);
            // The full 64-bit unsigned range round-trips without loss.
            Assert.Equal(ulong.MaxValue, Decoded(Encoded(ulong.MaxValue, uint64), uint64));
            VariableInstance float32 = Coded(tools, "Float32T", 32);
            // 1.5f is IEEE 754 single 0x3FC00000, stored most significant byte first.
            Assert.Equal(new byte[] { 0x3F, 0xC0, 0, 0 }, Encoded(1.5f, float32));
            VariableInstance boolean = Coded(tools, "BooleanT", 1);
            // True is written as 0xFF, yet reading accepts 0x01 as true as well.
            Assert.Equal(new byte[] { 0xFF }, Encoded(1UL, boolean));
            Assert.Equal(1UL, Decoded(new byte[] { 0x01 }, boolean));
            // A StringT of fixed length 8 in UTF-8 stores ä as its two UTF-8 bytes, without
            // padding to 8.
            Assert.Equal(new byte[] { 0xC3, 0xA4 }, Encoded("ä", Coded(tools, "StringT", 0, 8, "UTF8")));
            VariableInstance ascii = Coded(tools, "StringT", 0, 4, "USASCII");
            // The trailing zero bytes of the fixed length of 4 are dropped on decoding.
            Assert.Equal("ab", Decoded(new byte[] { 0x61, 0x62, 0, 0 }, ascii));
            Assert.Equal(new byte[] { 0x3F }, Encoded("ä", ascii)); // not in US-ASCII
        }

        [Fact]
        public void TimesAreCodedInUnitsOfTwoToTheMinus32Seconds()
        {
            TestHost.Start();
            IODDTools tools = new IODDTools(Constants.CT_IOLINK_DEVICE_11);
            tools.LoadIODD(TestHost.Open(Generic));

            VariableInstance time = Coded(tools, "TimeT", 64);
            DateTime before2036 = new DateTime(2024, 5, 6, 7, 8, 9).AddTicks(1234567);
            // The first four bytes hold whole seconds and the last four the fraction in units of
            // 2^-32 s; 1234567 ticks of 100 ns are 0.1234567 s.
            Assert.Equal(new byte[] { 0xE9, 0xE3, 0x00, 0x59, 0x1F, 0x9A, 0xDB, 0xB8 }, Encoded(before2036, time));
            // Decoding the variable just encoded gives back the exact ticks.
            Assert.Equal(before2036, ValueEncoder.decodeObject(time));
            // seconds below 0x9DFF4400 count from 2036-02-07 06:28:16
            Assert.Equal(new DateTime(2036, 2, 7, 6, 28, 17), Decoded(new byte[] { 0, 0, 0, 1, 0, 0, 0, 0 }, time));
            // A date counted in the later era round-trips too, down to the last tick.
            DateTime after2036 = new DateTime(2110, 1, 1).AddTicks(9999999);
            Assert.Equal(after2036, Decoded(Encoded(after2036, time), time));

            VariableInstance span = Coded(tools, "TimeSpanT", 64);
            // -1.5 s is -1.5 × 2^32 = -6442450944, which in 64-bit two's complement is FFFFFFFE
            // 80000000.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFE, 0x80, 0, 0, 0 }, Encoded(TimeSpan.FromSeconds(-1.5), span));
            // A tick count that is no whole multiple of 2^-32 s still comes back exactly.
            Assert.Equal(TimeSpan.FromTicks(-15000001), Decoded(Encoded(TimeSpan.FromTicks(-15000001), span), span));
        }

        [Fact]
        public void TypedTextGivesItsValueOrAFormatError()
        {
            TestHost.Start();
            IODDTools tools = new IODDTools(Constants.CT_IOLINK_DEVICE_11);
            tools.LoadIODD(TestHost.Open(Generic));
            VariableInstance uint16 = Coded(tools, "UIntegerT", 16);
            VariableInstance int64 = Coded(tools, "IntegerT", 64);
            // The hex display format makes the parser read hexadecimal text.
            UIVariableRefT hex = new UIVariableRefT { DisplayFormat = TDisplayFormat.Hex };
            UIVariableRefT dec = new UIVariableRefT();

            // A trailing h is accepted, and the result type follows the variable: ulong for
            // UIntegerT.
            Assert.Equal(0x1BUL, ValueConverter.getObjectFromString("1bh", hex, uint16));
            // For IntegerT the same kind of text gives a long.
            Assert.Equal(0xBBL, ValueConverter.getObjectFromString("bb", hex, int64));
            // Text that is no number in the chosen format throws FormatException for unsigned,
            // signed and offset float variables alike.
            Assert.Throws<FormatException>(() => ValueConverter.getObjectFromString("12x", hex, uint16));
            Assert.Throws<FormatException>(() => ValueConverter.getObjectFromString("ten", dec, uint16));
            Assert.Throws<FormatException>(() => ValueConverter.getObjectFromString("ten", dec, int64));
            Assert.Throws<FormatException>(() => ValueConverter.getObjectFromString("ten", new UIVariableRefT { Offset = 5 }, Coded(tools, "Float32T", 32)));

            // a time span is shown in the form its default value has in the IODD, and read back
            VariableInstance span = Coded(tools, "TimeSpanT", 64);
            // -1.5 s is written as an XML duration with its sign in front.
            Assert.Equal("-PT1.5S", ValueConverter.getStringFromObject(TimeSpan.FromSeconds(-1.5), dec, tools));
            // The shown text of 90.25 s parses back to the same span.
            Assert.Equal(TimeSpan.FromSeconds(90.25), ValueConverter.getObjectFromString(ValueConverter.getStringFromObject(TimeSpan.FromSeconds(90.25), dec, tools), dec, span));
        }

        [Fact]
        public void ScaledValuesAreShownAndReadWithADotInEveryCulture()
        {
            TestHost.Start();
            IODDTools tools = new IODDTools(Constants.CT_IOLINK_DEVICE_11);
            tools.LoadIODD(TestHost.Open(Generic));
            // With gradient 0.1, one raw unit is shown as 0.1.
            UIVariableRefT tenths = new UIVariableRefT { Gradient = 0.1m };
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as decimal separator, so the dot in the texts below would fail
            // with culture-bound conversion.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // 1.5 divided by the gradient 0.1 gives the raw value 15.
                Assert.Equal(15L, ValueConverter.getObjectFromString("1.5", tenths, Coded(tools, "IntegerT", 16)));
                Assert.Equal("1.5", ValueConverter.getStringFromObject(15L, tenths, tools));
                Assert.Equal(15UL, ValueConverter.getObjectFromString(ValueConverter.getStringFromObject(15UL, tenths, tools), tenths, Coded(tools, "UIntegerT", 16)));
                // An unscaled float round-trips through its text as well.
                Assert.Equal(1.5f, ValueConverter.getObjectFromString(ValueConverter.getStringFromObject(1.5f, new UIVariableRefT(), tools), new UIVariableRefT(), Coded(tools, "Float32T", 32)));
                Assert.Equal(123456790UL, ValueConverter.getObjectFromString(ValueConverter.getStringFromObject(123456789UL, new UIVariableRefT(), tools), new UIVariableRefT(), Coded(tools, "UIntegerT", 32)));
            }
            finally
            {
                // Restored in finally so that later code on this thread keeps its culture, even
                // when an assertion fails.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ChosenDeviceVariantIsShownAndStored()
        {
            IoLinkTempEditor frame = new IoLinkTempEditor(Project, Add(Sensor));
            IOLinkEditorEnvironment environment = Open(frame);
            // Building the page fills the variant list and shows the stored variant.
            DeviceInfoPage page = new DeviceInfoPage(environment);
            // the page shows the stored variant without storing it again
            Assert.False(FetchedToModify(frame));
            // The product id label follows the variant chosen in the combo box.
            Assert.Equal("EX-D100", page.Controls.Find("lbl_ProductID", true).Single().Text);

            ((ComboBox)page.Controls.Find("comboBoxDeviceVariants", true).Single()).SelectedIndex = 1;
            // Choosing the second variant updates the product id and the symbol, and stores its
            // index in DEVICEVARIANT.
            Assert.Equal("EX-D200", page.Controls.Find("lbl_ProductID", true).Single().Text);
            Assert.NotNull(((PictureBox)page.Controls.Find("pB_DeviceSymbol", true).Single()).Image);
            Assert.Equal("1", Value(frame, Constants.DEVICEVARIANT));

            // The connection dialog lists the pins of the given product; the first three subitems
            // are pin, wire colour and function.
            ListView wires = new ConnectionDialog(environment, "EX-D200").Controls.OfType<ListView>().Single();
            Assert.Equal(new[] { "1 BN L+", "2 WH Other", "3 BU L-", "4 BK C/Q" },
                wires.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text))));
        }
    }
}
