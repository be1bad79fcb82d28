/*
 * Loads the IODD 1.0.1 sample and its German language file into an IODDTools made for the 1.0.1
 * device type, then checks the generic model it yields. Variables, datatypes, menus, process data,
 * events and texts are read through the tools' dereference and text methods. References to
 * standard variables and menus keep the values they narrow or set. The standard documents
 * deserialize by their root types, and a document of another version is reported through the
 * message service.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using Xunit;
using V101 = PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101;

namespace DeviceEditorIOLink.Tests
{
    public class Iodd101LoadTests
    {
        const string File = "Example-Sensor-20240101-IODD1.0.1";

        static IODDTools Load()
        {
            TestHost.Start();
            var tools = new IODDTools(Constants.CT_IOLINK_DEVICE_101);
            // LoadIODD comes first, and the language file is then added to the IODD it loaded.
            using (var s = TestHost.Open(File + ".xml")) tools.LoadIODD(s);
            using (var s = TestHost.Open(File + "-de.xml")) tools.AddAdditionalLanguageFile(s);
            return tools;
        }

        [Fact]
        public void LoadsDeviceWithStandardVariablesTextsAndUnits()
        {
            IODDTools tools = Load();
            var limits = (RecordT)tools.DereferenceVariable("V_Limits").Item;
            // V_Limits is a record with subindices 1 and 2, and its second item defaults to 90.
            Assert.Equal(new byte[] { 1, 2 }, limits.RecordItem.Select(r => r.Subindex));
            Assert.Equal("90", tools.DereferenceVariable("V_Limits").RecordItemInfo[1].DefaultValue);
            Assert.IsType<Float32T>(tools.DereferenceVariable("V_Gain").Item);
            Assert.Equal(CharacterEncodingT.USASCII, ((StringT)tools.DereferenceVariable("V_Location").Item).Encoding);
            // V_Mode refers to a datatype, dereferenced here to a UIntegerT with named values.
            var mode = (UIntegerT)tools.DereferenceDatatype((DatatypeRefT)tools.DereferenceVariable("V_Mode").Item);
            Assert.Equal("On", tools.GetTextPrimaryLang(mode.Items[1].Name.TextId));
            VariableT vendor = tools.DereferenceVariable("V_VendorName");
            // V_VendorName is a standard variable at index 16, with its name taken from the
            // standard texts.
            Assert.Equal((ushort)16, vendor.Index);
            Assert.Equal("Vendor name", tools.GetTextPrimaryLang(vendor.Name.TextId));

            UserInterfaceT ui = tools.IODD.ProfileBody.DeviceFunction.UserInterface;
            // The observer role has no parameter menu, and it stays null.
            Assert.Null(ui.ObserverRoleMenuSet.ParameterMenu);
            Assert.Equal("Diagnosis", tools.GetTextActualLang(tools.DereferenceMenu(ui.SpecialistRoleMenuSet.DiagnosisMenu).Name.TextId));
            var threshold = (UIVariableRefT)tools.DereferenceMenu(ui.MaintenanceRoleMenuSet.ParameterMenu).Items[0];
            // Unit codes resolve to abbreviations through the standard unit definitions.
            Assert.Equal("°C", tools.GetUnitAbbr(threshold.UnitCode));
            Assert.Equal("Grad Celsius", tools.Units.ExternalTextCollection.Language.Single(l => l.Lang == "de").Text.Find(t => t.Id == "STD_UNIT_1001").Value);

            ProcessDataT pd = tools.IODD.ProfileBody.DeviceFunction.ProcessDataCollection.ProcessData.Single();
            Assert.Equal(2, ((RecordT)pd.ProcessDataIn.Item).RecordItem.Count);
            Assert.Equal("D_Mode", ((DatatypeRefT)pd.ProcessDataOut.Item).DatatypeId);
            // A standard event text joins name and description in parentheses, while an event
            // defined in the IODD gives its own name.
            Assert.Equal("Temperature fault (Temperature above the limit)", tools.getEventTextActualLang(16912));
            Assert.Equal("Lens dirty", tools.getEventTextActualLang(36000));

            // IODD, standard and language-file texts of one language end up in one language
            LanguageT de = tools.IODD.ExternalTextCollection.Language.Single(l => l.Lang == "de");
            // Texts from the IODD, from the standard definitions and from the language file all
            // appear under the one "de" entry.
            foreach (string id in new[] { "TN_Threshold", "TN_Gain", "STD_TN_VendorName" })
                Assert.Contains(de.Text, t => t.Id == id);
        }

        [Fact]
        public void StandardVariableRefsNarrowValuesAndLengthsAndDirectParametersTakeIndex1()
        {
            IODDTools tools = Load();
            var command = (UIntegerT)tools.DereferenceVariable("V_SystemCommand").Item;
            // The reference to the standard V_SystemCommand narrows its values to the two listed,
            // 128 and 130.
            Assert.Equal(new ulong[] { 128, 130 }, command.Items.Cast<UIntegerValueT>().Select(v => v.Value));
            // The reference narrows the standard string length to 8.
            Assert.Equal(8, ((StringT)tools.DereferenceVariable("V_SerialNumber").Item).FixedLength);
            Assert.Equal("Example Vendor", tools.DereferenceVariable("V_VendorName").DefaultValue);

            // The variable at index 1 holds the direct parameters page as a 16-byte record without
            // subindex access and with one item.
            VariableT page2 = tools.IODD.ProfileBody.DeviceFunction.VariableCollection.Variable.Single(v => v.Index == 1);
            Assert.Equal("Sensor direct parameters", tools.GetTextPrimaryLang(page2.Name.TextId));
            var record = (RecordT)page2.Item;
            Assert.Equal((ushort)128, record.BitLength);
            Assert.False(record.SubindexAccessSupported);
            Assert.Single(record.RecordItem);
        }

        [Fact]
        public void MenuRefsKeepFormatsRestrictionsConditionsAndButtons()
        {
            IODDTools tools = Load();
            UserInterfaceT ui = tools.IODD.ProfileBody.DeviceFunction.UserInterface;
            var items = tools.DereferenceMenu(ui.SpecialistRoleMenuSet.ParameterMenu).Items;
            // Each menu item keeps only what its reference sets: no button and no gradient when
            // none is given, gradient 0.5, hex format, a read-only restriction.
            Assert.Null(((UIVariableRefT)items[0]).Button);
            Assert.False(((UIVariableRefT)items[0]).GradientSpecified);
            Assert.Equal(0.5m, ((UIVariableRefT)items[1]).Gradient);
            Assert.Equal(TDisplayFormat.Hex, ((UIRecordItemRefT)items[4]).DisplayFormat);
            Assert.Equal(AccessRightsT.ro, ((UIRecordItemRefT)items[5]).AccessRightRestriction);
            var sub = (UIMenuRefT)items[6];
            // The submenu is shown only under condition value 1; its first item is a button that
            // writes 130.
            Assert.Equal(1, sub.Condition.Value);
            var button = (UIVariableRefT)tools.DereferenceMenu(sub).Items[0];
            Assert.Equal("130", button.Button.ButtonValue);
            Assert.Equal(TDisplayFormat.Default, button.DisplayFormat);
        }

        [Fact]
        public void DeviceNameJoinsVariantNamesAndPhysicsDefaultsTo2()
        {
            IODDTools tools = Load();
            Assert.Equal("Example Sensor", tools.GetTextPrimaryLang(tools.IODD.ProfileBody.DeviceIdentity.DeviceName.TextId));
            IOLinkPhysicalLayerT layer = tools.IODD.CommNetworkProfile.TransportLayers.PhysicalLayer;
            Assert.Equal(IOLinkPhysicalLayerTBitrate.COM2, layer.Bitrate);
            // The physical layer gives no physics, so it defaults to 2.
            Assert.Equal(2u, layer.Physics);
        }

        [Fact]
        public void StandardDocumentsAreReadByTheRootNamesOfTheirTypes()
        {
            // Language files and the standard definitions each deserialize under their own root
            // type.
            using (Stream s = TestHost.Open(File + "-de.xml"))
                Assert.Equal("de", ((V101.ExternalTextDocumentT)new XmlSerializer(typeof(V101.ExternalTextDocumentT)).Deserialize(s)).Language.Lang);
            using (Stream s = PELTELOR.ElreVia.DeviceEditorIOLink.Resources.ResourceManager.GetStreamFromResource("IODD_101.Resources.IODD-StandardDefinitions1.0.1.xml"))
                Assert.NotNull(((V101.IODDStandardDefinitionsT)new XmlSerializer(typeof(V101.IODDStandardDefinitionsT)).Deserialize(s)).VariableCollection);
        }

        [Fact]
        public void DescriptionOfAnotherVersionIsReportedAsError()
        {
            TestHost.Start();
            var tools = new IODDTools(Constants.CT_IOLINK_DEVICE_101);
            int shown = StandIn.MessageService.Shown.Count;
            // A root in another namespace than 1.0.1 is no IODD for these tools; loading reports
            // exactly one message instead of throwing.
            tools.LoadIODD(new MemoryStream(Encoding.UTF8.GetBytes("<IODevice xmlns=\"http://www.io-link.com/IODD/2010/10\"/>")));
            Assert.Equal(shown + 1, StandIn.MessageService.Shown.Count);
        }
    }
}
