/*
 * Reads an IO-Link device description in IODD 1.1 XML into serializer-generated types, fills it
 * out from embedded standard definitions, and converts it into the version-independent
 * IODD_generic model. LoadIODD must run first: it deserializes the device file and loads the
 * standard definitions into the instance fields. It then resolves standard datatype references,
 * adds the referenced standard variables, events and error types, turns the direct parameter
 * overlay into the index 1 variable, and merges the standard, German and French text languages.
 * LoadAdditionalLanguageFile can then merge further languages, and GetGenericIODD walks the
 * enriched tree through the copy* methods to build a new generic object graph. getUnits separately
 * builds the standard unit table once and caches it in a static field shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11
{
   /// <summary>
   /// Each instance holds one loaded device description. Calling LoadIODD again replaces both iodd
   /// and standardDefinitions with freshly deserialized objects.
   /// </summary>
   public class IODDLoader : I_IODDLoader
   {
      /// <summary>
      /// Device description as deserialized by LoadIODD and then changed in place by the add* and
      /// resolve* steps. Every copy* method reads from it, so it must be set before GetGenericIODD
      /// or LoadAdditionalLanguageFile is called.
      /// </summary>
      IODevice iodd;
      /// <summary>
      /// Standard definitions, reloaded from the embedded resource on every LoadIODD. Some objects
      /// taken from them are linked into iodd rather than rebuilt: events, variable datatypes, and
      /// a standard language added under a new code.
      /// </summary>
      IODDStandardDefinitionsT standardDefinitions;
      /// <summary>
      /// Static cache filled on the first getUnits call and returned unchanged afterwards by every
      /// instance; nothing here resets it.
      /// </summary>
      static IODD_generic.IODDStandardUnitDefinitionsT genericUnits;

      /// <summary>
      /// The serializers are created on first use and shared by all instances. Each is built with
      /// the type-specific attribute overrides from Overrides, unlike the plain IODevice serializer
      /// created in LoadIODD.
      /// </summary>
      internal static readonly Lazy<XmlSerializer> S_IODDStandardUnitDefinitionsTSerializer = new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(IODDStandardUnitDefinitionsT), Overrides.IODDStandardUnitDefinitionsT()));
      internal static readonly Lazy<XmlSerializer> S_IODDStandardDefinitionsTSerializer = new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(IODDStandardDefinitionsT), Overrides.IODDStandardDefinitionsT()));
      internal static readonly Lazy<XmlSerializer> S_ExternalTextDocumentTSerializer = new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(ExternalTextDocumentT), Overrides.ExternalTextDocumentT()));

      /// <summary>
      /// Builds the unit table only while the static cache is empty. Unit definitions, German texts
      /// and French texts are read from embedded resources, and the languages are merged into the
      /// definitions' own text collection. Each unit is then converted into a generic
      /// UnitCollectionTUnit holding code, abbreviation and text id.
      /// </summary>
      public PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic.IODDStandardUnitDefinitionsT getUnits()
      {
         if (IODDLoader.genericUnits == null)
         {
            XmlSerializer xmlSerializerIODDStandardUnitDefinitionsT = IODDLoader.S_IODDStandardUnitDefinitionsTSerializer.Value;
            IODDStandardUnitDefinitionsT unitDefinitions;
            using (Stream resource = Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardUnitDefinitions1.1.xml"))
               unitDefinitions = (IODDStandardUnitDefinitionsT)xmlSerializerIODDStandardUnitDefinitionsT.Deserialize(XmlReader.Create(resource));

            XmlSerializer xmlSerializerExternalTextDocumentT = IODDLoader.S_ExternalTextDocumentTSerializer.Value;
            ExternalTextDocumentT textDocumentDE;
            using (Stream resource = Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardUnitDefinitions1.1-de.xml"))
               textDocumentDE = (ExternalTextDocumentT)xmlSerializerExternalTextDocumentT.Deserialize(XmlReader.Create(resource));
            // addLanguage matches on the Lang value inside the loaded document, not on the
            // resource name; a document whose Lang is "en" would be merged into the primary
            // language.
            addLanguage(unitDefinitions.ExternalTextCollection, textDocumentDE.Language);

            ExternalTextDocumentT textDocumentFR;
            using (Stream resource = Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardUnitDefinitions1.1-fr.xml"))
               textDocumentFR = (ExternalTextDocumentT)xmlSerializerExternalTextDocumentT.Deserialize(XmlReader.Create(resource));
            addLanguage(unitDefinitions.ExternalTextCollection, textDocumentFR.Language);

            //convert to generic
            IODDLoader.genericUnits = new IODD_generic.IODDStandardUnitDefinitionsT();
            // UnitCollection.Unit must be non-null. An empty list yields a generic table with no
            // units but still with the text collection.
            foreach(var unitDef in unitDefinitions.UnitCollection.Unit)
            {
               IODDLoader.genericUnits.UnitCollection.Unit.Add(new IODD_generic.UnitCollectionTUnit(unitDef.Code, unitDef.Abbr, unitDef.TextId));
            }
            // The text collection is converted after both merges, so the generic copy already
            // holds the German and French texts.
            IODDLoader.genericUnits.ExternalTextCollection = copyExternalTextCollection(unitDefinitions.ExternalTextCollection);
         }
         return IODDLoader.genericUnits;
      }

      /// <summary>
      /// The order of steps matters. Standard datatype references are resolved before standard
      /// variables are added, because addStdVariableRef tests the item for SimpleDatatypeT,
      /// RecordT, StringT, OctetStringT and ArrayT, and an unresolved DatatypeRefT matches none of
      /// them. The overlay is applied after the standard variables are appended, so its removal of
      /// the first index 1 variable can reach a standard one only when no device variable with
      /// index 1 precedes it.
      /// </summary>
      public void LoadIODD(Stream streamIODD)
      {
         // A new serializer with the default attribute mapping is built on each call. With default
         // reader settings streamIODD is not closed here, so the caller keeps ownership of it.
         var xmlSerializerIODevice = new XmlSerializer(typeof(IODevice));
         XmlReader reader = XmlReader.Create(streamIODD);
         this.iodd = (IODevice)xmlSerializerIODevice.Deserialize(reader);

         XmlSerializer xmlSerializerIODDStandardDefinitionsT = IODDLoader.S_IODDStandardDefinitionsTSerializer.Value;
         // Reloading on every call keeps the changes made below from carrying over between loads:
         // resolved datatypes, narrowed value lists and shortened fixed lengths.
         using (Stream resource = Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardDefinitions1.1.xml"))
            this.standardDefinitions = (IODDStandardDefinitionsT)xmlSerializerIODDStandardDefinitionsT.Deserialize(XmlReader.Create(resource));

         resolveStdDatatypeRef();
         addStdVariableRef();
         addDirectParameterOverlay();
         // The standard primary language is merged into the device's primary language when its
         // Lang is "en"; otherwise it is handled like any other language. The device's
         // ExternalTextCollection must already hold a primary language and a non-null Language
         // list.
         addLanguage(this.iodd.ExternalTextCollection, this.standardDefinitions.ExternalTextCollection.PrimaryLanguage);
         // Each further standard language is merged the same way, so one with Lang "en" would also
         // join the primary language.
         foreach (LanguageT lang in standardDefinitions.ExternalTextCollection.Language)
         {
            addLanguage(this.iodd.ExternalTextCollection, lang);
         }
         // Event and error type references are both optional. The inner null check on the
         // references also guarantees the add method has a list to iterate.
         if(this.iodd.ProfileBody.DeviceFunction.EventCollection != null && this.iodd.ProfileBody.DeviceFunction.EventCollection.StdEventRef != null)
         { 
            addEventReferences();
         }
         if (this.iodd.ProfileBody.DeviceFunction.ErrorTypeCollection != null && this.iodd.ProfileBody.DeviceFunction.ErrorTypeCollection.StdErrorTypeRef != null)
         {
            addErrorTypeReferences();
         }

         // The standard text translations are merged last. A language already present is extended:
         // its Items and ItemsElementName arrays get the new entries appended, not replaced.
         XmlSerializer xmlSerializerExternalTextDocumentT = IODDLoader.S_ExternalTextDocumentTSerializer.Value;
         ExternalTextDocumentT textDocumentDE;
         using (Stream resource = Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardDefinitions1.1-de.xml"))
            textDocumentDE = (ExternalTextDocumentT)xmlSerializerExternalTextDocumentT.Deserialize(XmlReader.Create(resource));
         addLanguage(this.iodd.ExternalTextCollection, textDocumentDE.Language);

         ExternalTextDocumentT textDocumentFR;
         using (Stream resource = Resources.ResourceManager.GetStreamFromResource("IODD_11.Resources.IODD-StandardDefinitions1.1-fr.xml"))
            textDocumentFR = (ExternalTextDocumentT)xmlSerializerExternalTextDocumentT.Deserialize(XmlReader.Create(resource));
         addLanguage(this.iodd.ExternalTextCollection, textDocumentFR.Language);
      }

      /// <summary>
      /// Expands each standard error type reference into a full ErrorType129T from the standard
      /// definitions, matched by AdditionalCode. References without a match are skipped without
      /// error. The added entries carry Code 128 with CodeSpecified set, which
      /// copyErrorTypeCollection keeps; device entries without a code get 129 there instead.
      /// </summary>
      private void addErrorTypeReferences()
      {
         var standardErrors = this.standardDefinitions.ErrorTypeCollection;
         // The list can be null when the collection holds only references, so it is created before
         // the loop appends to it.
         if (this.iodd.ProfileBody.DeviceFunction.ErrorTypeCollection.ErrorType == null)
         {
            this.iodd.ProfileBody.DeviceFunction.ErrorTypeCollection.ErrorType = new List<ErrorType129T>();
         }
         foreach (var reference in this.iodd.ProfileBody.DeviceFunction.ErrorTypeCollection.StdErrorTypeRef)
         {
            var errorType = new ErrorType129T();
            // Find returns the first standard error type with the same AdditionalCode, or null.
            var error = standardErrors.ErrorType.Find(e => e.AdditionalCode == reference.AdditionalCode);
            if (error != null)
            {
               errorType.AdditionalCode = error.AdditionalCode;
               errorType.Code = 128;
               errorType.CodeSpecified = true;
               // Name and description get new TextRefT objects with the same text ids. Their
               // strings come from the standard languages merged in LoadIODD.
               errorType.Description = new TextRefT(error.Description.TextId);
               errorType.Name = new TextRefT(error.Name.TextId);
               this.iodd.ProfileBody.DeviceFunction.ErrorTypeCollection.ErrorType.Add(errorType);
            }
         }
      }

      /// <summary>
      /// Adds, for each standard event reference, the first standard event with the same Code, and
      /// skips codes that have no match. Unlike the error types, the standard EventDescT object
      /// itself is added, so the device list and the standard definitions share it.
      /// </summary>
      private void addEventReferences()
      {
         var standardEvents = this.standardDefinitions.EventCollection;
         if (this.iodd.ProfileBody.DeviceFunction.EventCollection.Event == null)
         {
            this.iodd.ProfileBody.DeviceFunction.EventCollection.Event = new List<EventDescT>();
         }
         foreach (var reference in this.iodd.ProfileBody.DeviceFunction.EventCollection.StdEventRef)
         {
            var errorEvent = standardEvents.Event.Find(e => e.Code == reference.Code);
            if (errorEvent != null)
            {
               this.iodd.ProfileBody.DeviceFunction.EventCollection.Event.Add(errorEvent);
            }
         }
      }

      /// <summary>
      /// Requires LoadIODD to have run. Each section is built as new generic objects from the
      /// enriched iodd, and iodd is only read. The method can therefore be called repeatedly,
      /// including after LoadAdditionalLanguageFile.
      /// </summary>
      public IODD_generic.IODevice GetGenericIODD()
      {
         var genericIODD = new IODD_generic.IODevice();

         genericIODD.DocumentInfo = this.copyDocumentInfo();
         genericIODD.ProfileHeader = this.copyProfileHeader();
         genericIODD.ProfileBody = this.copyProfileBody();
         genericIODD.CommNetworkProfile = this.copyCommNetworkProfile();
         // The text collection reflects every language merged so far, including those added
         // through LoadAdditionalLanguageFile.
         genericIODD.ExternalTextCollection = this.copyExternalTextCollection(this.iodd.ExternalTextCollection);
         genericIODD.Stamp = this.copyStamp();

         return genericIODD;
      }

      /// <summary>
      /// Any language code is accepted. "en" merges into the primary language.
      /// </summary>
      public void LoadAdditionalLanguageFile(Stream languageAuthFileStream)
      {
         // Only the document's Language element is merged into the device texts, through
         // addLanguage. An existing language with the same code is extended by appending, so
         // loading the same file twice adds its texts twice.
         XmlSerializer xmlSerializerExternalTextDocumentT = IODDLoader.S_ExternalTextDocumentTSerializer.Value;
         XmlReader reader = XmlReader.Create(languageAuthFileStream);
         ExternalTextDocumentT textDocument = (ExternalTextDocumentT)xmlSerializerExternalTextDocumentT.Deserialize(reader);
         addLanguage(this.iodd.ExternalTextCollection, textDocument.Language);
      }

      /// <summary>
      /// Copies one wire with its own color and function. A null source gives null, which is how
      /// unused wire slots stay empty.
      /// </summary>
      private IODD_generic.WireT copyWire(WireT source)
      {
         if (source == null)
         {
            return null;
         }

         return new IODD_generic.WireT()
         {
            Color = (IODD_generic.WireColorT)source.Color,
            Function = (IODD_generic.WireFunctionT)source.Function,
            Name = this.copyTextRef(source.Name),
         };
      }

      /// <summary>
      /// Like the one-argument overload, but the color is forced to the given value while the
      /// function still comes from the source.
      /// </summary>
      private IODD_generic.WireT copyWire(WireT source, WireColorT color)
      {
         if (source == null)
         {
            return null;
         }

         return new IODD_generic.WireT()
         {
             Color = (IODD_generic.WireColorT)color,
             Function = (IODD_generic.WireFunctionT)source.Function,
             Name = this.copyTextRef(source.Name),
         };
      }

      /// <summary>
      /// Forces both color and function, so the source supplies only the name. A missing wire still
      /// gives null, so forcing never creates a wire that is absent from the file.
      /// </summary>
      private IODD_generic.WireT copyWire(WireT source, WireColorT color, WireFunctionT function)
      {
         if (source == null)
         {
            return null;
         }

         return new IODD_generic.WireT()
         {
            Color = (IODD_generic.WireColorT)color,
            Function = (IODD_generic.WireFunctionT)function,
            Name = this.copyTextRef(source.Name),
         };
      }

      /// <summary>
      /// The last matching subtype check sets Type, and Type then decides which wire slots are
      /// copied and which colors and functions are fixed. When Type falls outside the listed cases,
      /// only the symbol, the description and the product references are copied.
      /// </summary>
      private IODD_generic.ConnectionT copyConnection(ConnectionT source)
      {
         IODD_generic.ConnectionT connection = new IODD_generic.ConnectionT();
         connection.ConnectionSymbol = source.ConnectionSymbol;
         connection.Description = this.copyTextRef(source.Description);
         // ProductRef must be non-null. Each entry becomes a new generic reference with the same
         // product id.
         foreach(var productRef in source.ProductRef)
         {
            connection.ProductRef.Add(new IODD_generic.ProductRefT(productRef.ProductId));
         }

         if(source is M5ConnectionT)
         {
            connection.Type = IODD_generic.ConnectionType.M5;
         }
         if (source is M8ConnectionT)
         {
            connection.Type = IODD_generic.ConnectionType.M8;
         }

         if (source is M124ConnectionT)
         {
            connection.Type = IODD_generic.ConnectionType.M12_4;
         }

         if (source is M125ConnectionT)
         {
            connection.Type = IODD_generic.ConnectionType.M12_5;
         }

         if (source is OtherConnectionT)
         {
            connection.Type = IODD_generic.ConnectionType.Other;
         }

         if (source is CableConnectionT)
         {
            connection.Type = IODD_generic.ConnectionType.Cable;
         }

         // Example for M12_4: a present wire 1 gets BN with L, wire 2 gets WH with its own
         // function, wire 3 gets BU with L1 and wire 4 gets BK with CQ, whatever the file states
         // for those wires.
         switch (connection.Type)
         {
            case IODD_generic.ConnectionType.M5:
            case IODD_generic.ConnectionType.M8:
            case IODD_generic.ConnectionType.M12_4:
               connection.Wire1 = this.copyWire(source.Wire1, WireColorT.BN, WireFunctionT.L);
               connection.Wire2 = this.copyWire(source.Wire2, WireColorT.WH);
               connection.Wire3 = this.copyWire(source.Wire3, WireColorT.BU, WireFunctionT.L1);
               connection.Wire4 = this.copyWire(source.Wire4, WireColorT.BK, WireFunctionT.CQ);
               break;
            // A five-pin M12 keeps wires 2 and 5 exactly as given in the file, and fixes wires 1,
            // 3 and 4 as for the four-pin types.
            case IODD_generic.ConnectionType.M12_5:
               connection.Wire1 = this.copyWire(source.Wire1, WireColorT.BN, WireFunctionT.L);
               connection.Wire2 = this.copyWire(source.Wire2);
               connection.Wire3 = this.copyWire(source.Wire3, WireColorT.BU, WireFunctionT.L1);
               connection.Wire4 = this.copyWire(source.Wire4, WireColorT.BK, WireFunctionT.CQ);
               connection.Wire5 = this.copyWire(source.Wire5);
               break;
            // Other connectors and cables take all nine wire slots unchanged from the file.
            case IODD_generic.ConnectionType.Other:
            case IODD_generic.ConnectionType.Cable:
               connection.Wire1 = this.copyWire(source.Wire1);
               connection.Wire2 = this.copyWire(source.Wire2);
               connection.Wire3 = this.copyWire(source.Wire3);
               connection.Wire4 = this.copyWire(source.Wire4);
               connection.Wire5 = this.copyWire(source.Wire5);
               connection.Wire6 = this.copyWire(source.Wire6);
               connection.Wire7 = this.copyWire(source.Wire7);
               connection.Wire8 = this.copyWire(source.Wire8);
               connection.Wire9 = this.copyWire(source.Wire9); 
               break;
            default: break;
         }

         return connection;
      }

      /// <summary>
      /// The generic profile is always labelled "V1.1". The as cast gives null for any other
      /// profile type, so the device's CommNetworkProfile must be an IOLinkCommNetworkProfileT.
      /// </summary>
      private IODD_generic.CommNetworkProfileT copyCommNetworkProfile()
      {
         var commNetworkProfile = new IODD_generic.CommNetworkProfileT("V1.1");

         var input = ((this.iodd.CommNetworkProfile as IOLinkCommNetworkProfileT).TransportLayers.PhysicalLayer);
         var output = commNetworkProfile.TransportLayers.PhysicalLayer;

         // The enum cast carries the numeric value over, so the mapping holds only while both
         // Bitrate enums use the same underlying values.
         output.Bitrate = (IODD_generic.IOLinkPhysicalLayerTBitrate)input.Bitrate;

         foreach (var connection in input.Connection)
         {
            output.Connection.Add(this.copyConnection(connection));
         }
         output.MinCycleTime = input.MinCycleTime;
         output.SioSupported = input.SioSupported;

         return commNetworkProfile;
      }

      /// <summary>
      /// Copies the CRC and the checker's name and version. Stamp and its Checker must both be
      /// present.
      /// </summary>
      private IODD_generic.StampT copyStamp()
      {
         var sourceStamp = this.iodd.Stamp;
         var stamp = new IODD_generic.StampT();

         stamp.Crc = sourceStamp.Crc;
         stamp.Checker = new IODD_generic.StampTChecker();
         stamp.Checker.Name = sourceStamp.Checker.Name;
         stamp.Checker.Version = sourceStamp.Checker.Version;

         return stamp;
      }

      /// <summary>
      /// Converts a serializer-type text collection, used both for the device texts and, in
      /// getUnits, for the unit texts. PrimaryLanguage and the Language list must both be non-null.
      /// </summary>
      private IODD_generic.ExternalTextCollectionT copyExternalTextCollection(ExternalTextCollectionT source)
      {
         var externalTextCollection = new IODD_generic.ExternalTextCollectionT();

         externalTextCollection.PrimaryLanguage = copyLanguage(source.PrimaryLanguage);
         foreach (var language in source.Language)
         {
            externalTextCollection.Language.Add(copyLanguage(language));
         }

         return externalTextCollection;
      }

      /// <summary>
      /// Splits the parallel Items and ItemsElementName arrays. Entries named Text become generic
      /// texts in order. Every other kind is held back and afterwards overwrites the value of an
      /// existing text with the same Id. Example: Text(T1,"a"), other(T1,"b") and other(T2,"c")
      /// give a single text T1 with the value "b"; T2 is dropped because no Text entry has that id.
      /// </summary>
      private IODD_generic.LanguageT copyLanguage(LanguageT source)
      {
         var genLanguage = new IODD_generic.LanguageT();
         genLanguage.Lang = source.Lang;

         var additionalTexts = new List<TextDefinitionT>();
         // Index i of Items and of ItemsElementName describe the same entry. addLanguage keeps the
         // two arrays aligned by merging both the same way.
         for(int i = 0; i < source.Items.Length; ++i)
         {
            var item = source.Items[i];
            if (source.ItemsElementName[i] == ItemsChoiceType.Text)
            {
               genLanguage.Text.Add(new IODD_generic.TextDefinitionT(item.Id, item.Value));
            }
            else
            {
               additionalTexts.Add(item);
            }
         }

         // Overrides are applied only after all texts are collected, so an override works even
         // when it precedes its text in the array. When several texts share an id, only the first
         // one found is changed.
         foreach (var rd in additionalTexts)
         {
            var td = genLanguage.Text.Find(l => l.Id == rd.Id);
            if (td != null)
            {
               td.Value = rd.Value;
            }
         }

         return genLanguage;
      }

      private IODD_generic.DocumentInfoT copyDocumentInfo()
      {
         return new IODD_generic.DocumentInfoT(this.iodd.DocumentInfo.Version, this.iodd.DocumentInfo.ReleaseDate, this.iodd.DocumentInfo.Copyright);
      }

      /// <summary>
      /// The header is fixed to the IO device profile at revision 1.1, whatever the loaded file
      /// states.
      /// </summary>
      private IODD_generic.ProfileHeaderT copyProfileHeader()
      {
         return new IODD_generic.ProfileHeaderT()
         {
            ProfileIdentification = IODD_generic.ProfileHeaderTProfileIdentification.IODeviceProfile,
            ProfileRevision = IODD_generic.ProfileHeaderTProfileRevision.Item11
         };
      }

      private IODD_generic.ProfileBodyT copyProfileBody()
      {
         return new IODD_generic.ProfileBodyT()
         {
            DeviceIdentity = this.copyDeviceIdentity(),
            DeviceFunction = this.copyDeviceFunction()
         };
      }

      /// <summary>
      /// Copies vendor and device identity. VendorLogo is optional, while DeviceVariantCollection
      /// must be present.
      /// </summary>
      private IODD_generic.DeviceIdentityT copyDeviceIdentity()
      {
         DeviceIdentityT source = this.iodd.ProfileBody.DeviceIdentity;

         var deviceIdentity = new IODD_generic.DeviceIdentityT();

         deviceIdentity.VendorId = source.VendorId;
         deviceIdentity.VendorName = source.VendorName;
         deviceIdentity.DeviceId = source.DeviceId;
         deviceIdentity.VendorText = this.copyTextRef(source.VendorText);
         deviceIdentity.VendorUrl = this.copyTextRef(source.VendorUrl);
         if (source.VendorLogo != null)
         {
            deviceIdentity.VendorLogo = new IODD_generic.DeviceIdentityTVendorLogo(source.VendorLogo.Name);
         }
         deviceIdentity.DeviceName = this.copyTextRef(source.DeviceName);
         deviceIdentity.DeviceFamily = this.copyTextRef(source.DeviceFamily);

         deviceIdentity.DeviceVariantCollection.DeviceVariant = new List<IODD_generic.DeviceVariantT>();

         foreach (var variant in source.DeviceVariantCollection.DeviceVariant)
         {
            var deviceVariant = new IODD_generic.DeviceVariantT();
            deviceVariant.ProductId = variant.ProductId;
            deviceVariant.DeviceSymbol = variant.DeviceSymbol;
            deviceVariant.DeviceIcon = variant.DeviceIcon;
            // Hardware and firmware revisions are set to empty strings for every variant, not read
            // from the file.
            deviceVariant.HardwareRevision = "";
            deviceVariant.FirmwareRevision = "";
            deviceVariant.Name = this.copyTextRef(variant.Name);
            deviceVariant.Description = this.copyTextRef(variant.Description);

            deviceIdentity.DeviceVariantCollection.DeviceVariant.Add(deviceVariant);
         }

         // AdditionalDeviceIds must be non-null; its elements are added as they are.
         deviceIdentity.AdditionalDeviceIds.AddRange(source.AdditionalDeviceIds);

         return deviceIdentity;
      }

      /// <summary>
      /// DatatypeCollection is optional. VariableCollection, ProcessDataCollection and
      /// UserInterface are read unconditionally by the methods called below, while events and error
      /// types fall back to empty collections.
      /// </summary>
      private IODD_generic.DeviceFunctionT copyDeviceFunction()
      {
         var df = new IODD_generic.DeviceFunctionT();

         df.Features = this.copyFeatures(this.iodd.ProfileBody.DeviceFunction.Features);
         if (this.iodd.ProfileBody.DeviceFunction.DatatypeCollection != null)
         {
            foreach(var dt in this.iodd.ProfileBody.DeviceFunction.DatatypeCollection.Datatype)
            {
               df.DatatypeCollection.Datatype.Add(this.copyDatatype(dt));
            }
         }

         df.VariableCollection = this.copyVariableCollection();
         df.ProcessDataCollection = this.copyProcessDataCollection();
         df.UserInterface = this.copyUserInterface();
         df.EventCollection = this.copyEventCollection();
         df.ErrorTypeCollection = this.copyErrorTypeCollection();

         return df;
      }

      /// <summary>
      /// SupportedAccessLocks is optional. When it is absent, the generic object's own access lock
      /// values are left as they are.
      /// </summary>
      private IODD_generic.FeaturesT copyFeatures(FeaturesT source)
      {
         var features = new IODD_generic.FeaturesT();

         features.BlockParameter = source.BlockParameter;
         features.DataStorage = source.DataStorage;
         features.ProfileCharacteristic.AddRange(source.ProfileCharacteristic);
         if (source.SupportedAccessLocks != null)
         {
            features.SupportedAccessLocks.DataStorage = source.SupportedAccessLocks.DataStorage;
            features.SupportedAccessLocks.LocalParameterization = source.SupportedAccessLocks.LocalParameterization;
            features.SupportedAccessLocks.LocalUserInterface = source.SupportedAccessLocks.LocalUserInterface;
            features.SupportedAccessLocks.Parameter = source.SupportedAccessLocks.Parameter;
         }

         return features;
      }

      /// <summary>
      /// Returns an empty collection when the file has none. Entries keep their code when
      /// CodeSpecified is set, which includes the standard error types added with 128; all others
      /// get 129.
      /// </summary>
      private IODD_generic.ErrorTypeCollectionT copyErrorTypeCollection()
      {
         var errorTypeCollection = new IODD_generic.ErrorTypeCollectionT();

         var sourceErrorTypeCollection = this.iodd.ProfileBody.DeviceFunction.ErrorTypeCollection;
         if (sourceErrorTypeCollection == null)
         {
            return errorTypeCollection;
         }

         foreach (var source in sourceErrorTypeCollection.ErrorType)
         {
            var genericET = new IODD_generic.ErrorTypeT();
            genericET.AdditionalCode = source.AdditionalCode;
            if (source.CodeSpecified)
            {
               genericET.Code = source.Code;
            }
            else
            {
               genericET.Code = 129;
            }
            genericET.Description = this.copyTextRef(source.Description);
            genericET.Name = this.copyTextRef(source.Name);

            errorTypeCollection.ErrorType.Add(genericET);
         }

         return errorTypeCollection;
      }

      /// <summary>
      /// Returns an empty collection when the file has none. Otherwise it copies the code, name and
      /// description of each event, including the standard events added by addEventReferences.
      /// </summary>
      private IODD_generic.EventCollectionT copyEventCollection()
      {
         var eventCollection = new IODD_generic.EventCollectionT();

         var sourceEventCollection = this.iodd.ProfileBody.DeviceFunction.EventCollection;
         if (sourceEventCollection == null)
         {
            return eventCollection;
         }

         foreach (var source in sourceEventCollection.Event)
         {
            var genericEvent = new IODD_generic.EventDescT();
            genericEvent.Code = source.Code;
            genericEvent.Description = this.copyTextRef(source.Description);
            genericEvent.Name = this.copyTextRef(source.Name);

            eventCollection.Event.Add(genericEvent);
         }

         return eventCollection;
      }

      /// <summary>
      /// Copies the process data references, every menu, and the observer, maintenance and
      /// specialist menu sets. All three role menu sets must be present, because copyMenuSet
      /// dereferences them.
      /// </summary>
      private IODD_generic.UserInterfaceT copyUserInterface()
      {
         UserInterfaceT sourceUi = this.iodd.ProfileBody.DeviceFunction.UserInterface;
         var genericUi = new IODD_generic.UserInterfaceT();

         genericUi.ProcessDataRefCollection = this.copyProcessDataRefCollection(sourceUi.ProcessDataRefCollection);
         foreach (var sourceMenu in sourceUi.MenuCollection.Menu)
         {
            genericUi.MenuCollection.Menu.Add(this.copyMenu(sourceMenu));
         }
         genericUi.ObserverRoleMenuSet = this.copyMenuSet(sourceUi.ObserverRoleMenuSet);
         genericUi.MaintenanceRoleMenuSet = this.copyMenuSet(sourceUi.MaintenanceRoleMenuSet);
         genericUi.SpecialistRoleMenuSet = this.copyMenuSet(sourceUi.SpecialistRoleMenuSet);

         return genericUi;
      }

      /// <summary>
      /// Each item of a reference is either a record item info, and all of those are kept in a
      /// list, or a process data info, stored in a single field where a later one replaces an
      /// earlier one. Gradient and offset are copied only when marked as specified, leaving the
      /// generic defaults otherwise.
      /// </summary>
      private List<IODD_generic.ProcessDataRefT> copyProcessDataRefCollection(List<ProcessDataRefT> source)
      {
         var processDataRefCollection = new List<IODD_generic.ProcessDataRefT>();

         foreach (var sourceRef in source)
         {
            var genericRef = new IODD_generic.ProcessDataRefT();
            genericRef.ProcessDataId = sourceRef.ProcessDataId;

            foreach (var item in sourceRef.Items)
            {
               if (item is ProcessDataRecordItemInfoT)
               {
                  var sourceItem = item as ProcessDataRecordItemInfoT;
                  var genericItem = new IODD_generic.ProcessDataRecordItemInfoT();

                  genericItem.Subindex = sourceItem.Subindex;
                  genericItem.DisplayFormat = this.copyDisplayFormat(sourceItem.DisplayFormat);
                  genericItem.DigitsAfterComma = this.getDigitsAfterComma(sourceItem.DisplayFormat);
                  if (sourceItem.GradientSpecified)
                  {
                     genericItem.Gradient = sourceItem.Gradient;
                  }
                  if (sourceItem.OffsetSpecified)
                  {
                     genericItem.Offset = sourceItem.Offset;
                  }
                  genericItem.UnitCode = sourceItem.UnitCode;

                  genericRef.ProcessDataRecordItemInfos.Add(genericItem);
               }
               else
               {
                  var sourceInfo = item as ProcessDataInfoT;
                  genericRef.ProcessDataInfo = new IODD_generic.ProcessDataInfoT();
                  genericRef.ProcessDataInfo.DisplayFormat = this.copyDisplayFormat(sourceInfo.DisplayFormat);
                  genericRef.ProcessDataInfo.DigitsAfterComma = this.getDigitsAfterComma(sourceInfo.DisplayFormat);
                  if (sourceInfo.GradientSpecified)
                  {
                     genericRef.ProcessDataInfo.Gradient = sourceInfo.Gradient;
                  }
                  if (sourceInfo.OffsetSpecified)
                  {
                     genericRef.ProcessDataInfo.Offset = sourceInfo.Offset;
                  }
                  genericRef.ProcessDataInfo.UnitCode = sourceInfo.UnitCode;
               }
            }

            processDataRefCollection.Add(genericRef);
         }

         return processDataRefCollection;
      }

      /// <summary>
      /// Exact "Bin", "Hex" and "Dec" map directly. Any other string starting with "Dec", such as
      /// "Dec.2", maps to DecX. Null and anything else, including lower-case forms, give Default.
      /// </summary>
      private IODD_generic.TDisplayFormat copyDisplayFormat(string source)
      {
         if(source == null)
         {
            return IODD_generic.TDisplayFormat.Default;
         }
         switch (source)
         {
            case "Bin": return IODD_generic.TDisplayFormat.Bin;
            case "Hex": return IODD_generic.TDisplayFormat.Hex;
            case "Dec": return IODD_generic.TDisplayFormat.Dec;
            default:
               if(source.Length >= 3 && source.Substring(0, 3) == "Dec")
               {
                  return IODD_generic.TDisplayFormat.DecX;
               }
               break;
         }
         return IODD_generic.TDisplayFormat.Default;
      }

      /// <summary>
      /// Reads the digit count from a "Dec.N" format. Traces: "Dec.2" gives 2 and "Dec.10" gives
      /// 10. "Dec." has length 4 and "Dec" is shorter, so both give 0. "Dec.x" also gives 0,
      /// because TryParse fails and sets digitsAfterComma to 0.
      /// </summary>
      private int getDigitsAfterComma(string displayFormat)
      {
         if (displayFormat == null)
         {
            return 0;
         }

         int digitsAfterComma = 0;
         if (displayFormat.Length > 4 && displayFormat.Substring(0, 4) == "Dec.")
         {
            int.TryParse(displayFormat.Substring(4, displayFormat.Length - 4), out digitsAfterComma);
         }
         return digitsAfterComma;
      }

      /// <summary>
      /// IdentificationMenu is required, while the parameter, observation and diagnosis menus are
      /// copied only when present. Only menu ids are kept; they refer to the menus converted by
      /// copyMenu.
      /// </summary>
      private IODD_generic.MenuSetT copyMenuSet(MenuSetT source)
      {
         var menuSet = new IODD_generic.MenuSetT();
         menuSet.IdentificationMenu = new IODD_generic.UIMenuRefSimpleT(source.IdentificationMenu.MenuId);
         if (source.ParameterMenu != null)
         {
            menuSet.ParameterMenu = new IODD_generic.UIMenuRefSimpleT(source.ParameterMenu.MenuId);
         }
         if (source.ObservationMenu != null)
         {
            menuSet.ObservationMenu = new IODD_generic.UIMenuRefSimpleT(source.ObservationMenu.MenuId);
         }
         if (source.DiagnosisMenu != null)
         {
            menuSet.DiagnosisMenu = new IODD_generic.UIMenuRefSimpleT(source.DiagnosisMenu.MenuId);
         }
         return menuSet;
      }

      /// <summary>
      /// Items of the three known reference kinds are converted in their original order; items of
      /// any other type are skipped.
      /// </summary>
      private IODD_generic.MenuT copyMenu(MenuT source)
      {
         var menu = new IODD_generic.MenuT();
         menu.Id = source.Id;
         menu.Name = this.copyTextRef(source.Name);
         foreach (var item in source.Items)
         {
            if (item is UIVariableRefT)
            {
               menu.Items.Add(this.copyUIVariableRef(item as UIVariableRefT));
            }
            if (item is UIRecordItemRefT)
            {
               menu.Items.Add(this.copyUIRecordItemRef(item as UIRecordItemRefT));
            }
            if (item is UIMenuRefT)
            {
               menu.Items.Add(this.copyUIMenuRef(item as UIMenuRefT));
            }
         }
         return menu;
      }

      /// <summary>
      /// Gradient, offset and access restriction are taken only when their Specified flags are set.
      /// DisplayFormat yields both the format enum and the digit count. Button is optional, and its
      /// texts stay null when absent.
      /// </summary>
      private IODD_generic.UIVariableRefT copyUIVariableRef(UIVariableRefT source)
      {
         var genericUIVarRef = new IODD_generic.UIVariableRefT();
         genericUIVarRef.VariableId = source.VariableId;

         if (source.GradientSpecified)
         {
            genericUIVarRef.Gradient = source.Gradient;
         }
         if (source.OffsetSpecified)
         {
            genericUIVarRef.Offset = source.Offset;
         }

         genericUIVarRef.UnitCode = source.UnitCode;

         if (source.AccessRightRestrictionSpecified)
         {
            genericUIVarRef.AccessRightRestriction = this.copyAccessRight(source.AccessRightRestriction);
         }

         genericUIVarRef.DisplayFormat = copyDisplayFormat(source.DisplayFormat);
         genericUIVarRef.DigitsAfterComma = getDigitsAfterComma(source.DisplayFormat);

         if (source.Button != null)
         {
            genericUIVarRef.Button = new IODD_generic.ButtonT();
            genericUIVarRef.Button.ActionStartedMessage = this.copyTextRef(source.Button.ActionStartedMessage);
            genericUIVarRef.Button.ButtonValue = source.Button.ButtonValue;
            genericUIVarRef.Button.Description = this.copyTextRef(source.Button.Description);
         }

         return genericUIVarRef;
      }

      /// <summary>
      /// Same mapping as copyUIVariableRef, plus the subindex that selects the record item.
      /// </summary>
      private IODD_generic.UIRecordItemRefT copyUIRecordItemRef(UIRecordItemRefT source)
      {
         var genericUIRecItemRef = new IODD_generic.UIRecordItemRefT();
         genericUIRecItemRef.VariableId = source.VariableId;

         if (source.GradientSpecified)
         {
            genericUIRecItemRef.Gradient = source.Gradient;
         }
         if (source.OffsetSpecified)
         {
            genericUIRecItemRef.Offset = source.Offset;
         }

         genericUIRecItemRef.UnitCode = source.UnitCode;

         if (source.AccessRightRestrictionSpecified)
         {
            genericUIRecItemRef.AccessRightRestriction = this.copyAccessRight(source.AccessRightRestriction);
         }

         genericUIRecItemRef.DisplayFormat = copyDisplayFormat(source.DisplayFormat);
         genericUIRecItemRef.DigitsAfterComma = getDigitsAfterComma(source.DisplayFormat);
         if (source.Button != null)
         {
            genericUIRecItemRef.Button = new IODD_generic.ButtonT();
            genericUIRecItemRef.Button.ActionStartedMessage = this.copyTextRef(source.Button.ActionStartedMessage);
            genericUIRecItemRef.Button.ButtonValue = source.Button.ButtonValue;
            genericUIRecItemRef.Button.Description = this.copyTextRef(source.Button.Description);
         }

         genericUIRecItemRef.Subindex = source.Subindex;

         return genericUIRecItemRef;
      }

      /// <summary>
      /// Copies the target menu id and an optional condition; the condition's subindex is taken
      /// only when specified.
      /// </summary>
      private IODD_generic.UIMenuRefT copyUIMenuRef(UIMenuRefT source)
      {
         var genericMenuRef = new IODD_generic.UIMenuRefT();

         genericMenuRef.MenuId = source.MenuId;

         if(source.Condition != null)
         {
            genericMenuRef.Condition = new IODD_generic.ConditionT();
            genericMenuRef.Condition.VariableId = source.Condition.VariableId;
            if (source.Condition.SubindexSpecified)
            {
               genericMenuRef.Condition.Subindex = source.Condition.Subindex;
            }
            genericMenuRef.Condition.Value = source.Condition.Value;
         }

         return genericMenuRef;
      }

      /// <summary>
      /// Converts every variable, including the standard variables and the overlay variable added
      /// during LoadIODD.
      /// </summary>
      private IODD_generic.VariableCollectionT copyVariableCollection()
      {
         var sourceVariableCollection = this.iodd.ProfileBody.DeviceFunction.VariableCollection;
         var variableCollection = new IODD_generic.VariableCollectionT();

         foreach (var sourceVariable in sourceVariableCollection.Variable)
         {
            variableCollection.Variable.Add(this.copyVariable(sourceVariable));
         }

         return variableCollection;
      }

      /// <summary>
      /// Copies each process data entry with its optional condition and its optional input and
      /// output items.
      /// </summary>
      private IODD_generic.ProcessDataCollectionT copyProcessDataCollection()
      {
         var sourceProcessDataCollection = this.iodd.ProfileBody.DeviceFunction.ProcessDataCollection;
         var processDataCollection = new IODD_generic.ProcessDataCollectionT();

         foreach (var sourcePD in sourceProcessDataCollection.ProcessData)
         {
            var pd = new IODD_generic.ProcessDataT();
            pd.Id = sourcePD.Id;

            if (sourcePD.Condition != null)
            {
               pd.Condition = new IODD_generic.ConditionT();
               pd.Condition.VariableId = sourcePD.Condition.VariableId;

               if (sourcePD.Condition.SubindexSpecified)
               {
                  pd.Condition.Subindex = sourcePD.Condition.Subindex;
               }

               pd.Condition.Value = sourcePD.Condition.Value;
            }

            if (sourcePD.ProcessDataIn != null)
            {
               pd.ProcessDataIn = this.copyProcessDataItem(sourcePD.ProcessDataIn);
            }
            if (sourcePD.ProcessDataOut != null)
            {
               pd.ProcessDataOut = this.copyProcessDataItem(sourcePD.ProcessDataOut);
            }

            processDataCollection.ProcessData.Add(pd);
         }

         return processDataCollection;
      }

      /// <summary>
      /// The item is either an inline datatype, converted through copyDatatype, or a reference by
      /// id; any other type leaves Item unset.
      /// </summary>
      private IODD_generic.ProcessDataItemT copyProcessDataItem(ProcessDataItemT source)
      {
         var genericProcessData = new IODD_generic.ProcessDataItemT();

         genericProcessData.Id = source.Id;
         genericProcessData.BitLength = source.BitLength;
         if (source.Item is DatatypeT)
         {
            genericProcessData.Item = this.copyDatatype(source.Item as DatatypeT);
         }
         if (source.Item is DatatypeRefT)
         {
            genericProcessData.Item = new IODD_generic.DatatypeRefT((source.Item as DatatypeRefT).DatatypeId);
         }
         genericProcessData.Name = this.copyTextRef(source.Name);

         return genericProcessData;
      }

      /// <summary>
      /// Access rights pass through copyAccessRight. Each record item info keeps only its subindex
      /// and default value.
      /// </summary>
      private IODD_generic.VariableT copyVariable(VariableCollectionTVariable source)
      {
         var variable = new IODD_generic.VariableT();
         variable.Index = source.Index;
         variable.DefaultValue = source.DefaultValue;
         variable.Id = source.Id;
         variable.AccessRights = this.copyAccessRight(source.AccessRights);
         variable.Dynamic = source.Dynamic;

         if (source.Item is DatatypeT)
         {
            variable.Item = this.copyDatatype(source.Item as DatatypeT);
         }
         if (source.Item is DatatypeRefT)
         {
            variable.Item = new IODD_generic.DatatypeRefT((source.Item as DatatypeRefT).DatatypeId);
         }

         foreach (var rii in source.RecordItemInfo)
         {
            var recordItemInfo = new IODD_generic.RecordItemInfoT();
            recordItemInfo.Subindex = rii.Subindex;
            recordItemInfo.DefaultValue = rii.DefaultValue;
            variable.RecordItemInfo.Add(recordItemInfo);
         }

         variable.Name = this.copyTextRef(source.Name);
         variable.Description = this.copyTextRef(source.Description);

         return variable;
      }

      /// <summary>
      /// Dispatches on the concrete datatype and recurses for array element types and record item
      /// types. Float32, Boolean and the time types copy no bit length, and the two unions become
      /// empty generic objects. An unknown datatype throws ArgumentException naming its type.
      /// </summary>
      private IODD_generic.DatatypeT copyDatatype(DatatypeT dt)
      {
         if (dt is IntegerT)
         {
            var source = dt as IntegerT;
            var dest = new IODD_generic.IntegerT();

            dest.Id = source.Id;
            dest.BitLength = source.BitLength;

            foreach (var value in source.Items)
            {
               dest.Items.Add(this.copyValueItem(value));
            }

            return dest;
         }
         else if (dt is UIntegerT)
         {
            var source = dt as UIntegerT;
            var dest = new IODD_generic.UIntegerT();

            dest.Id = source.Id;
            dest.BitLength = source.BitLength;

            foreach (var value in source.Items)
            {
               dest.Items.Add(this.copyValueItem(value));
            }

            return dest;
         }
         else if (dt is Float32T)
         {
            var source = dt as Float32T;
            var dest = new IODD_generic.Float32T();

            dest.Id = source.Id;

            foreach (var value in source.Items)
            {
               dest.Items.Add(this.copyValueItem(value));
            }

            return dest;
         }
         else if (dt is BooleanT)
         {
            var source = dt as BooleanT;
            var dest = new IODD_generic.BooleanT();

            dest.Id = source.Id;

            foreach (var value in source.SingleValue)
            {
               // The value is cast with as, so a converted value that is not a generic
               // BooleanValueT is stored as null.
               dest.SingleValue.Add(this.copyValueItem(value) as IODD_generic.BooleanValueT);
            }

            return dest;
         }
         else if (dt is OctetStringT)
         {
            var source = dt as OctetStringT;
            var dest = new IODD_generic.OctetStringT();

            dest.Id = source.Id;
            dest.FixedLength = source.FixedLength;

            return dest;
         }
         else if (dt is StringT)
         {
            var source = dt as StringT;
            var dest = new IODD_generic.StringT();

            dest.Id = source.Id;
            dest.FixedLength = source.FixedLength;
            // Any encoding other than US-ASCII is mapped to UTF-8.
            if(source.Encoding == CharacterEncodingT.USASCII)
            {
               dest.Encoding = IODD_generic.CharacterEncodingT.USASCII;
            }
            else
            {
               dest.Encoding = IODD_generic.CharacterEncodingT.UTF8;
            }

            return dest;
         }
         else if (dt is TimeT)
         {
            var source = dt as TimeT;
            var dest = new IODD_generic.TimeT();

            dest.Id = source.Id;

            return dest;
         }
         else if (dt is TimeSpanT)
         {
            var source = dt as TimeSpanT;
            var dest = new IODD_generic.TimeSpanT();

            dest.Id = source.Id;

            return dest;
         }
         else if (dt is ArrayT)
         {
            var source = dt as ArrayT;
            var dest = new IODD_generic.ArrayT();

            dest.Id = source.Id;
            dest.SubindexAccessSupported = source.SubindexAccessSupported;
            dest.Count = source.Count;

            // The element is either an inline simple datatype or a reference. Standard variables
            // reach here already resolved by LoadIODD, but references in device-defined types are
            // passed on as references.
            if (source.Item is SimpleDatatypeT)
            {
               dest.Item = this.copyDatatype(source.Item as SimpleDatatypeT);
            }
            if (source.Item is DatatypeRefT)
            {
               dest.Item = new IODD_generic.DatatypeRefT((source.Item as DatatypeRefT).DatatypeId);
            }

            return dest;
         }
         else if (dt is RecordT)
         {
            var source = dt as RecordT;
            var dest = new IODD_generic.RecordT();

            dest.Id = source.Id;
            dest.SubindexAccessSupported = source.SubindexAccessSupported;
            dest.BitLength = source.BitLength;

            // Each record item keeps its subindex, bit offset, optional access restriction, type
            // and texts.
            foreach (var recordItem in source.RecordItem)
            {
               var destRecordItem = new IODD_generic.RecordItemT();

               destRecordItem.Subindex = recordItem.Subindex;
               destRecordItem.BitOffset = recordItem.BitOffset;
               if (recordItem.AccessRightRestrictionSpecified)
               {
                  destRecordItem.AccessRightRestriction = this.copyAccessRight(recordItem.AccessRightRestriction);
               }

               if (recordItem.Item is SimpleDatatypeT)
               {
                  destRecordItem.Item = this.copyDatatype(recordItem.Item as SimpleDatatypeT);
               }
               if (recordItem.Item is DatatypeRefT)
               {
                  destRecordItem.Item = new IODD_generic.DatatypeRefT((recordItem.Item as DatatypeRefT).DatatypeId);
               }

               destRecordItem.Name = this.copyTextRef(recordItem.Name);
               destRecordItem.Description = this.copyTextRef(recordItem.Description);

               dest.RecordItem.Add(destRecordItem);
            }

            return dest;
         }
         else if (dt is ProcessDataInUnionT)
         {
            return new IODD_generic.ProcessDataInUnionT();
         }
         else if (dt is ProcessDataOutUnionT)
         {
            return new IODD_generic.ProcessDataOutUnionT();
         }
         else
         {
            throw new ArgumentException("Could not copy datatype to generic format: " + dt.GetType().ToString());
         }
      }

      /// <summary>
      /// Maps the three access rights by name; any other value falls back to read-only.
      /// </summary>
      private IODD_generic.AccessRightsT copyAccessRight(AccessRightsT source)
      {
         switch (source)
         {
            case AccessRightsT.ro: return IODD_generic.AccessRightsT.ro;
            case AccessRightsT.rw: return IODD_generic.AccessRightsT.rw;
            case AccessRightsT.wo: return IODD_generic.AccessRightsT.wo;
            default: return IODD_generic.AccessRightsT.ro;
         }
      }

      /// <summary>
      /// Converts single values and value ranges of the integer, unsigned integer, float and
      /// boolean kinds, keeping their names. Any other value type throws ArgumentException.
      /// </summary>
      private IODD_generic.AbstractValueT copyValueItem(AbstractValueT item)
      {
         if (item is SingleValueT)
         {
            if (item is IntegerValueT)
            {
               return new IODD_generic.IntegerValueT() { Name = this.copyTextRef((item as IntegerValueT).Name), Value = (item as IntegerValueT).Value };
            }
            else if (item is UIntegerValueT)
            {
               return new IODD_generic.UIntegerValueT() { Name = this.copyTextRef((item as UIntegerValueT).Name), Value = (item as UIntegerValueT).Value };
            }
            else if (item is Float32ValueT)
            {
               return new IODD_generic.Float32ValueT() { Name = this.copyTextRef((item as Float32ValueT).Name), Value = (item as Float32ValueT).Value };
            }
            else if (item is BooleanValueT)
            {
               return new IODD_generic.BooleanValueT() { Name = this.copyTextRef((item as BooleanValueT).Name), Value = (item as BooleanValueT).Value };
            }
         }
         else if (item is ValueRangeT)
         {
            if (item is IntegerValueRangeT)
            {
               return new IODD_generic.IntegerValueRangeT() { Name = this.copyTextRef((item as IntegerValueRangeT).Name), LowerValue = (item as IntegerValueRangeT).LowerValue, UpperValue = (item as IntegerValueRangeT).UpperValue };
            }
            else if (item is UIntegerValueRangeT)
            {
               return new IODD_generic.UIntegerValueRangeT() { Name = this.copyTextRef((item as UIntegerValueRangeT).Name), LowerValue = (item as UIntegerValueRangeT).LowerValue, UpperValue = (item as UIntegerValueRangeT).UpperValue };
            }
            else if (item is Float32ValueRangeT)
            {
               return new IODD_generic.Float32ValueRangeT() { Name = this.copyTextRef((item as Float32ValueRangeT).Name), LowerValue = (item as Float32ValueRangeT).LowerValue, UpperValue = (item as Float32ValueRangeT).UpperValue };
            }
         }
         throw new ArgumentException("Can not copy ValueItem to generic: " + item.GetType().ToString());
      }

      /// <summary>
      /// Keeps null as null so optional texts stay absent; otherwise returns a new reference to the
      /// same text id.
      /// </summary>
      private IODD_generic.TextRefT copyTextRef(TextRefT source)
      {
         if (source == null)
         {
            return null;
         }

         return new IODD_generic.TextRefT(source.TextId);
      }

      /// <summary>
      /// "en" always targets the primary language; any other code targets the first Language entry
      /// with the same Lang. An unmatched code is added as the given object itself. A matched one
      /// gets the new entries appended to both parallel arrays, so duplicates are kept and
      /// copyLanguage later sees them in order.
      /// </summary>
      private void addLanguage(ExternalTextCollectionT textCollection, LanguageT language)
      {
         LanguageT oldLanguage = null;
         if (language.Lang == "en")
         {
            oldLanguage = textCollection.PrimaryLanguage;
         }
         else
         {
            oldLanguage = textCollection.Language.Find(l => l.Lang == language.Lang);
         }

         if (oldLanguage == null)
         {
            textCollection.Language.Add(language);
         }
         else
         {
            oldLanguage.Items = mergeArray(oldLanguage.Items, language.Items);
            oldLanguage.ItemsElementName = mergeArray(oldLanguage.ItemsElementName, language.ItemsElementName);
         }
      }

      /// <summary>
      /// When the file defines a direct parameter overlay, turns it into an ordinary variable at
      /// index 1 so later steps handle it like the others. The first variable already at index 1 is
      /// removed, and the new one is appended at the end. Its datatype object is shared with the
      /// overlay and set to a 128-bit record, which is 16 octets, without subindex access.
      /// </summary>
      private void addDirectParameterOverlay()
      {
         var vc = this.iodd.ProfileBody.DeviceFunction.VariableCollection;
         var oldDAPVariable = vc.DirectParameterOverlay;
         if (oldDAPVariable == null)
         {
            return;
         }

         // Find yields only the first match, so a second variable with index 1 would remain.
         var replacedVariable = vc.Variable.Find(v => v.Index == 1);
         if (replacedVariable != null)
         {
            vc.Variable.Remove(replacedVariable);
         }

         var newVariable = new VariableCollectionTVariable();
         newVariable.Id = oldDAPVariable.Id;
         newVariable.Index = 1;
         newVariable.AccessRights = oldDAPVariable.AccessRights;
         newVariable.Dynamic = oldDAPVariable.Dynamic;
         newVariable.ModifiesOtherVariables = oldDAPVariable.ModifiesOtherVariables;
         newVariable.ExcludedFromDataStorage = oldDAPVariable.ExcludedFromDataStorage;
         if (oldDAPVariable.RecordItemInfo != null)
         {
            newVariable.RecordItemInfo = oldDAPVariable.RecordItemInfo;
         }
         newVariable.Name = oldDAPVariable.Name;
         if (oldDAPVariable.Description != null)
         {
            newVariable.Description = oldDAPVariable.Description;
         }
         // The overlay item must be a RecordT for the two casts below.
         newVariable.Item = oldDAPVariable.Item;
         (newVariable.Item as RecordT).SubindexAccessSupported = false;
         (newVariable.Item as RecordT).BitLength = 128;
         

         vc.Variable.Add(newVariable);
      }

      /// <summary>
      /// Replaces datatype references in the standard variables with clones of the standard
      /// datatypes that have the same Id. The reference check runs first, so a variable whose
      /// reference resolves to a record or an array has its record items or array element resolved
      /// in the same pass. References nested deeper than that stay as references.
      /// </summary>
      private void resolveStdDatatypeRef()
      {
         var svc = this.standardDefinitions.VariableCollection;
         var sdt = this.standardDefinitions.DatatypeCollection;
         foreach (var variable in svc.Variable)
         {
            if(variable.Item is DatatypeRefT)
            {
               var dtRef = variable.Item as DatatypeRefT;
               var datatype = sdt.Datatype.Find(dt => dt.Id == dtRef.DatatypeId);
               variable.Item = ObjectCopier.NonGenericClone(datatype);
            }

            if (variable.Item is RecordT)
            {
               foreach (var recordItem in (variable.Item as RecordT).RecordItem)
               {
                  if(recordItem.Item is DatatypeRefT)
                  {
                     var dtRef = recordItem.Item as DatatypeRefT;
                     var datatype = sdt.Datatype.Find(dt => dt.Id == dtRef.DatatypeId);
                     recordItem.Item = ObjectCopier.NonGenericClone(datatype);
                  }
               }
            }

            if (variable.Item is ArrayT)
            {
               var array = variable.Item as ArrayT;
               if (array.Item is DatatypeRefT)
               {
                  var dtRef = array.Item as DatatypeRefT;
                  var datatype = sdt.Datatype.Find(dt => dt.Id == dtRef.DatatypeId);
                  array.Item = ObjectCopier.NonGenericClone(datatype);
               }
            }
         }
      }

      /// <summary>
      /// For every StdVariableRef, builds a device variable from the standard variable with the
      /// same Id. Index, access rights and flags come from the standard variable, and the default
      /// value from the reference. The standard variable's datatype object is reused, so the
      /// restrictions applied below change it directly. A matching standard variable must exist,
      /// since Find yields null otherwise.
      /// </summary>
      private void addStdVariableRef()
      {
         var svc = this.standardDefinitions.VariableCollection;
         var vc = this.iodd.ProfileBody.DeviceFunction.VariableCollection;

         foreach (var stdVariableRef in vc.StdVariableRef)
         {
            var stdVariable = svc.Variable.Find(v => v.Id == stdVariableRef.Id);

            var variable = new VariableCollectionTVariable()
            {
               Id = stdVariable.Id,
               AccessRights = stdVariable.AccessRights,
               Dynamic = stdVariable.Dynamic,
               ModifiesOtherVariables = stdVariable.ModifiesOtherVariables,
               ExcludedFromDataStorage = stdVariable.ExcludedFromDataStorage,
               Index = stdVariable.Index,
               DefaultValue = stdVariableRef.DefaultValue,
            };

            // Value restrictions from the reference narrow the allowed values of a simple type, or
            // of each referenced record item found by subindex.
            if(stdVariable.Item is SimpleDatatypeT)
            {
               this.applyStdValueItems(stdVariable.Item as SimpleDatatypeT, stdVariableRef.Items);
            }
            if (stdVariable.Item is RecordT)
            {
               var recordT = stdVariable.Item as RecordT;

               foreach (var recordItemRef in stdVariableRef.StdRecordItemRef)
               {
                  var recordItem = recordT.RecordItem.Find(ri => ri.Subindex == recordItemRef.Subindex);
                  this.applyStdValueItems(recordItem.Item as SimpleDatatypeT, recordItemRef.Items);
               }
            }

            if (stdVariable.RecordItemInfo != null)
            {
               variable.RecordItemInfo = stdVariable.RecordItemInfo;
            }

            variable.Name = stdVariable.Name;
            if (stdVariable.Description != null)
            {
               variable.Description = stdVariable.Description;
            }
            variable.Item = stdVariable.Item;

            // A fixed-length restriction can only shorten. Example: a string with FixedLength 32
            // and restriction 16 becomes 16, while a restriction of 64 leaves it at 32.
            if (stdVariable.Item is StringT && stdVariableRef.FixedLengthRestrictionSpecified)
            {
               var item = (StringT)stdVariable.Item;
               item.FixedLength = Math.Min(item.FixedLength, stdVariableRef.FixedLengthRestriction);
            }

            if (stdVariable.Item is OctetStringT && stdVariableRef.FixedLengthRestrictionSpecified)
            {
               var item = (OctetStringT)stdVariable.Item;
               item.FixedLength = Math.Min(item.FixedLength, stdVariableRef.FixedLengthRestriction);
            }

            // For arrays the same restriction limits the element count instead.
            if (stdVariable.Item is ArrayT && stdVariableRef.FixedLengthRestrictionSpecified)
            {
               var item = (ArrayT)stdVariable.Item;
               item.Count = Math.Min(item.Count, stdVariableRef.FixedLengthRestriction);
            }

            vc.Variable.Add(variable);
         }
      }


      /// <summary>
      /// Replaces the value list of an integer or unsigned integer datatype with the values the
      /// reference names; other datatypes and an empty reference list are left unchanged.
      /// Single-value references keep existing values with the same number, including their names.
      /// Explicit single values and ranges are created new, with the reference's name when given.
      /// Example: existing values 0, 1 and 2 with references to 0 and 2 leave only 0 and 2.
      /// </summary>
      private void applyStdValueItems(SimpleDatatypeT datatype, List<object> stdValueItems)
      {
         if (stdValueItems.Count == 0)
         {
            return;
         }

         var newValues = new List<AbstractValueT>();

         if (datatype is IntegerT)
         {
            var integer = datatype as IntegerT;
            foreach (var stdValueItem in stdValueItems)
            {
               if (stdValueItem is StdSingleValueRefT)
               {
                  // Int64.Parse throws on text that is not an integer within range, and the
                  // exception propagates out of LoadIODD.
                  var value = Int64.Parse((stdValueItem as StdSingleValueRefT).Value);
                  foreach (var nv in integer.Items)
                  {
                     if (nv is IntegerValueT)
                     {
                        var ivt = nv as IntegerValueT;
                        if (ivt.Value == value)
                        {
                           newValues.Add(ivt);
                        }
                     }
                  }
               }

               if (stdValueItem is StdDataItemRefTSingleValue)
               {
                  var item = stdValueItem as StdDataItemRefTSingleValue;
                  var value = new IntegerValueT(Int64.Parse(item.Value));
                  if(item.Name != null)
                  {
                     value.Name = item.Name;
                  }
                  newValues.Add(value);
               }

               if(stdValueItem is StdDataItemRefTValueRange)
               {
                  var item = stdValueItem as StdDataItemRefTValueRange;
                  var lowerValue = Int64.Parse(item.LowerValue);
                  var upperValue = Int64.Parse(item.UpperValue);
                  var value = new IntegerValueRangeT(lowerValue, upperValue);
                  if (item.Name != null)
                  {
                     value.Name = item.Name;
                  }
                  newValues.Add(value);
               }
            }

            // Clearing happens only after the loop, because single-value references look up the
            // original items.
            integer.Items.Clear();
            integer.Items.AddRange(newValues);
         }

         if (datatype is UIntegerT)
         {
            var uinteger = datatype as UIntegerT;
            foreach (var stdValueItem in stdValueItems)
            {
               if (stdValueItem is StdSingleValueRefT)
               {
                  // UInt64.Parse is used here, so a negative number in a reference throws.
                  var value = UInt64.Parse((stdValueItem as StdSingleValueRefT).Value);
                  foreach (var nv in uinteger.Items)
                  {
                     if (nv is UIntegerValueT)
                     {
                        var ivt = nv as UIntegerValueT;
                        if (ivt.Value == value)
                        {
                           newValues.Add(ivt);
                        }
                     }
                  }
               }

               if (stdValueItem is StdDataItemRefTSingleValue)
               {
                  var item = stdValueItem as StdDataItemRefTSingleValue;
                  var value = new UIntegerValueT(UInt64.Parse(item.Value));
                  if (item.Name != null)
                  {
                     value.Name = item.Name;
                  }
                  newValues.Add(value);
               }

               if (stdValueItem is StdDataItemRefTValueRange)
               {
                  var item = stdValueItem as StdDataItemRefTValueRange;
                  var lowerValue = UInt64.Parse(item.LowerValue);
                  var upperValue = UInt64.Parse(item.UpperValue);
                  var value = new UIntegerValueRangeT(lowerValue, upperValue);
                  if (item.Name != null)
                  {
                     value.Name = item.Name;
                  }
                  newValues.Add(value);
               }
            }

            uinteger.Items.Clear();
            uinteger.Items.AddRange(newValues);
         }
      }

      /// <summary>
      /// Concatenates two arrays into a new one, with first's elements before last's; both must be
      /// non-null. Example: lengths 3 and 2 give a length-5 array with last's entries at indices 3
      /// and 4.
      /// </summary>
      private static T[] mergeArray<T>(T[] first, T[] last)
      {
         int leftSize = first.Length;
         int rightSize = last.Length;
         T[] result = (T[])System.Array.CreateInstance(typeof(T), leftSize + rightSize);
         System.Array.Copy(first, 0, result, 0, leftSize);
         System.Array.Copy(last, 0, result, leftSize, rightSize);
         return result;
      }
   }
}
