/*
 * Loads IO-Link 1.1 device descriptions from test files through IODDTools and checks the model it
 * builds: device identity, own and merged standard variables, menus per role, texts in the primary
 * and an additional language, units and process data. Each load starts the test host, creates
 * IODDTools for the 1.1 device type, loads the main file and only then adds an optional language
 * file. One test deserialises the text and standard documents directly with XmlSerializer. Another
 * feeds a truncated document to check the error path, and the last loads a generic device.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using Xunit;
using V11 = PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11;

namespace DeviceEditorIOLink.Tests
{
    public class Iodd11LoadTests
    {
        /// <summary>
        /// Shared loader: the host must be started before IODDTools is constructed, and the
        /// language file is added only after LoadIODD has built the model.
        /// </summary>
        static IODDTools Load(string file, string languageFile = null)
        {
            TestHost.Start();
            var tools = new IODDTools(Constants.CT_IOLINK_DEVICE_11);
            tools.LoadIODD(TestHost.Open(file));
            if (languageFile != null)
                tools.AddAdditionalLanguageFile(TestHost.Open(languageFile));
            return tools;
        }

        /// <summary>
        /// Resolves a variable id and casts its data item with as, so a wrong type yields null
        /// rather than an exception; Assert.NotNull on the result therefore checks the type too.
        /// </summary>
        static T Item<T>(IODDTools tools, string id) where T : class { return tools.DereferenceVariable(id).Item as T; }

        /// <summary>
        /// Flattens a UIntegerT's value list to its raw numbers; Cast throws if any item is not a
        /// UIntegerValueT, so the list must hold only single values.
        /// </summary>
        static ulong[] Values(UIntegerT t) { return t.Items.Cast<UIntegerValueT>().Select(v => v.Value).ToArray(); }

        [Fact]
        public void LoadsDeviceWithStandardDefinitionsAndGermanTexts()
        {
            // IODDTools.Culture is read once per process: clear the cache around the German run.
            FieldInfo cache = typeof(IODDTools).GetField("culture", BindingFlags.NonPublic | BindingFlags.Static);
            // The current UI culture is saved before switching to German so the finally block can
            // restore it.
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            // Setting the static field to null makes IODDTools read de-DE on its next access
            // instead of a culture cached by an earlier test.
            cache.SetValue(null, null);
            try
            {
                IODDTools tools = Load("Example-Sensor-20240101-IODD1.1.xml", "Example-Sensor-20240101-IODD1.1-de.xml");
                DeviceIdentityT identity = tools.IODD.ProfileBody.DeviceIdentity;
                Assert.False(tools.IsGenericDevice);
                // Both variants come back in document order, compared by product id.
                Assert.Equal(new[] { "EX-D100", "EX-D200" }, identity.DeviceVariantCollection.DeviceVariant.Select(v => v.ProductId));
                Assert.Equal("Example-Sensor-logo.png", identity.VendorLogo.Name);

                // own variables
                Assert.Equal(3, ((UIntegerT)tools.DereferenceDatatype((DatatypeRefT)tools.DereferenceVariable("V_Mode").Item)).Items.Count);
                // V_Mode's item is a datatype reference that DereferenceDatatype resolves to a
                // UIntegerT with three values, while V_Gain's item is a Float32T itself.
                Assert.NotNull(Item<Float32T>(tools, "V_Gain"));
                RecordT limits = Item<RecordT>(tools, "V_Limits");
                // Record items keep their subindices 1 and 2, and the second one holds an
                // IntegerT.
                Assert.Equal(new byte[] { 1, 2 }, limits.RecordItem.Select(r => r.Subindex));
                Assert.IsType<IntegerT>(limits.RecordItem[1].Item);
                // RecordItemInfo is indexed by position, so [1] is the default of the second
                // record item, given as the string 900.
                Assert.Equal("900", tools.DereferenceVariable("V_Limits").RecordItemInfo[1].DefaultValue);

                // standard variables merged in, narrowed by the references
                VariableT vendorName = tools.DereferenceVariable("V_VendorName");
                // The standard V_VendorName keeps index 16 but takes its default value from this
                // device's reference.
                Assert.Equal(16, vendorName.Index);
                Assert.Equal("Example Sensors", vendorName.DefaultValue);
                // The references narrow the standard types: a fixed string length of 16, an array
                // count of 8, and only the values 128 and 130, and 0 and 4, in the two
                // enumerations.
                Assert.Equal(16, Item<StringT>(tools, "V_ApplicationSpecificTag").FixedLength);
                Assert.Equal(8, Item<ArrayT>(tools, "V_DetailedDeviceStatus").Count);
                Assert.Equal(new ulong[] { 128, 130 }, Values(Item<UIntegerT>(tools, "V_SystemCommand")));
                Assert.Equal(new ulong[] { 0, 4 }, Values(Item<UIntegerT>(tools, "V_DeviceStatus")));
                // V_DirectParameters_1 comes in with all 16 record items.
                Assert.Equal(16, Item<RecordT>(tools, "V_DirectParameters_1").RecordItem.Count);

                // the direct-parameter overlay becomes the variable at index 1
                VariableT overlay = tools.DereferenceVariable("V_DirectParameters_2");
                // The overlay V_DirectParameters_2 is reported at index 1 as a 128-bit record with
                // two items.
                Assert.Equal(1, overlay.Index);
                Assert.Equal(128, ((RecordT)overlay.Item).BitLength);
                Assert.Equal(2, ((RecordT)overlay.Item).RecordItem.Count);

                // menus per user role
                UserInterfaceT ui11 = tools.IODD.ProfileBody.DeviceFunction.UserInterface;
                // The observer role has no parameter menu, so the property is null.
                Assert.Null(ui11.ObserverRoleMenuSet.ParameterMenu);
                // Menu references resolve through DereferenceMenu to the menu with that id.
                Assert.Equal("M_Diag", tools.DereferenceMenu(ui11.SpecialistRoleMenuSet.DiagnosisMenu).Id);
                MenuT param = tools.DereferenceMenu(ui11.MaintenanceRoleMenuSet.ParameterMenu);
                // The maintenance parameter menu holds one variable reference with a button whose
                // value is "1", one menu reference with condition value 2, and two record item
                // references.
                Assert.Equal("1", param.Items.OfType<UIVariableRefT>().Single(r => r.Button != null).Button.ButtonValue);
                Assert.Equal(2, param.Items.OfType<UIMenuRefT>().Single().Condition.Value);
                Assert.Equal(2, param.Items.OfType<UIRecordItemRefT>().Count());

                // texts: primary, German, primary as fallback, standard texts in German
                Assert.Equal("Operating mode", tools.GetTextPrimaryLang("TI_Mode"));
                // With de-DE active, the actual-language text comes from the German file.
                Assert.Equal("Betriebsart", tools.GetTextActualLang("TI_Mode"));
                // TI_VendorText has no German entry, so the English primary text is returned.
                Assert.Equal("Sensors for examples", tools.GetTextActualLang("TI_VendorText"));
                // Standard text ids starting with STD_ are answered in German as well.
                Assert.Equal("Herstellername", tools.GetTextActualLang("STD_TN_VendorName"));
                // Event texts are looked up by numeric event code; the expected string joins name
                // and description, the description in parentheses.
                Assert.Equal("Linse verschmutzt (Linse reinigen)", tools.getEventTextActualLang(0x1800));
                Assert.Equal("Gerätetemperatur zu hoch (Wärmequelle beseitigen)", tools.getEventTextActualLang(0x4210));
                // The error type with additional code 0x11 is picked from the device's error
                // collection and its name text id translated.
                Assert.Equal("Index nicht verfügbar", tools.GetTextActualLang(tools.IODD.ProfileBody.DeviceFunction.ErrorTypeCollection.ErrorType.Single(e => e.AdditionalCode == 0x11).Name.TextId));

                // units and process data
                Assert.Equal("mm", tools.GetUnitAbbr("1013"));
                Assert.Equal("Millimeter", tools.GetUnitTextActualLang("1013"));
                // GetProcessData selects the process data by condition value, here 2.
                Assert.Equal("PDI_Fast", tools.GetProcessData(2).ProcessDataIn.Id);
                // The first record item info of PDI_Normal carries unit 1013 and one digit after
                // the decimal point.
                ProcessDataRecordItemInfoT distance = tools.GetProcessDataRef("PDI_Normal").ProcessDataRecordItemInfos[0];
                Assert.Equal("1013", distance.UnitCode);
                Assert.Equal(1, distance.DigitsAfterComma);
            }
            finally
            {
                // Restores the culture and clears the cache again so later tests read their own
                // culture.
                Thread.CurrentThread.CurrentUICulture = ui;
                cache.SetValue(null, null);
            }
        }

        [Fact]
        public void StandardDocumentsAreReadByTheRootNamesOfTheirTypes()
        {
            // Each document is deserialised straight to its 1.1 type, which works only if the
            // type's XML root name matches the document's root element.
            using (Stream s = TestHost.Open("Example-Sensor-20240101-IODD1.1-de.xml"))
                Assert.Equal("de", ((V11.ExternalTextDocumentT)new XmlSerializer(typeof(V11.ExternalTextDocumentT)).Deserialize(s)).Language.Lang);
            // The standard definitions and unit definitions are read from embedded resources by
            // resource name.
            using (Stream s = PELTELOR.ElreVia.DeviceEditorIOLink.Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardDefinitions1.1.xml"))
                Assert.NotNull(((V11.IODDStandardDefinitionsT)new XmlSerializer(typeof(V11.IODDStandardDefinitionsT)).Deserialize(s)).VariableCollection);
            using (Stream s = PELTELOR.ElreVia.DeviceEditorIOLink.Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardUnitDefinitions1.1.xml"))
                Assert.NotEmpty(((V11.IODDStandardUnitDefinitionsT)new XmlSerializer(typeof(V11.IODDStandardUnitDefinitionsT)).Deserialize(s)).UnitCollection.Unit);
        }

        [Fact]
        public void BrokenFileIsReportedAndGivesNoModel()
        {
            TestHost.Start();
            // The count of shown messages is taken before loading, so the test checks for exactly
            // one new message rather than an absolute count.
            int shown = StandIn.MessageService.Shown.Count;
            var tools = new IODDTools(Constants.CT_IOLINK_DEVICE_11);
            // An IODevice element opened but never closed: the XML is truncated, so
            // deserialisation fails.
            tools.LoadIODD(new MemoryStream(Encoding.UTF8.GetBytes("<IODevice xmlns=\"http://www.io-link.com/IODD/2010/10\"><ProfileBody>")));

            Assert.Equal(shown + 1, StandIn.MessageService.Shown.Count);
            // The message must begin with the InvalidIODDFileFormat text; anything may follow it.
            Assert.StartsWith(PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.InvalidIODDFileFormat, StandIn.MessageService.Shown.Last());
            // After the failure no model is kept, so IODD stays null.
            Assert.Null(tools.IODD);
        }

        [Fact]
        public void GenericDeviceIsRecognised()
        {
            // The generic device description is loaded without a language file.
            IODDTools tools = Load("Generic-Device-20240101-IODD1.1.xml");

            Assert.True(tools.IsGenericDevice);
            // its single process data has no condition
            Assert.Null(tools.GetProcessData(0));
            // Even the generic device gets the standard direct parameter record.
            Assert.NotNull(Item<RecordT>(tools, "V_DirectParameters_1"));
        }
    }
}
