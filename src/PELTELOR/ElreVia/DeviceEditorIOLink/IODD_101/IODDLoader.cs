/*
 * Turns an IO-Link device description, read from XML, into the matching objects of the
 * IODD_generic model. LoadIODD reads the device stream and the standard definitions from embedded
 * resources. It then rewrites the parsed tree in place: standard variable references become
 * concrete variables, and the standard texts are merged into the device's text collection.
 * LoadAdditionalLanguageFile merges more languages into that same tree. GetGenericIODD walks the
 * tree through the copy* helpers and builds new generic objects from it. All of these share the
 * iodd field, so LoadIODD must run before the others; getUnits stands apart and caches its result
 * in a static field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101 {
	public class IODDLoader : I_IODDLoader {

		/// <summary>
		/// Parsed device tree that LoadIODD sets and later steps change in place; it stays null
		/// until LoadIODD has run.
		/// </summary>
		private IODevice iodd;
		/// <summary>
		/// Standard definitions, read again from the resource on each LoadIODD. addStdVariableRef
		/// changes their datatypes in place, so these edits never carry over into the next load.
		/// </summary>
		private IODDStandardDefinitionsT standardDefinitions;

		/// <summary>
		/// The serializers are built once, on first use, and then shared by every instance. Each
		/// one uses the Overrides mapping for its root type.
		/// </summary>
		internal static readonly Lazy<XmlSerializer> S_IODDStandardUnitDefinitionsTSerializer =
			new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(IODDStandardUnitDefinitionsT), Overrides.IODDStandardUnitDefinitionsT()));
		internal static readonly Lazy<XmlSerializer> S_IODDStandardDefinitionsTSerializer =
			new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(IODDStandardDefinitionsT), Overrides.IODDStandardDefinitionsT()));
		internal static readonly Lazy<XmlSerializer> S_ExternalTextDocumentTSerializer =
			new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(ExternalTextDocumentT), Overrides.ExternalTextDocumentT()));

		/// <summary>
		/// Static cache shared by all loader instances: the first getUnits call fills it, and later
		/// calls return the same object.
		/// </summary>
		private static IODD_generic.IODDStandardUnitDefinitionsT genericUnits = null;
		public IODD_generic.IODDStandardUnitDefinitionsT getUnits() {
			// On the first call this loads the unit definitions, merges the German unit texts into
			// them, and copies the result into the generic model.
			if(genericUnits == null) {
                XmlSerializer unitsSerializer = S_IODDStandardUnitDefinitionsTSerializer.Value;
                IODDStandardUnitDefinitionsT units;
                using (Stream unitContent = ResourceManager.GetStreamFromResource("IODD_101.Resources.IODD-StandardUnitDefinitions1.0.1.xml"))
                    units = (IODDStandardUnitDefinitionsT)unitsSerializer.Deserialize(XmlReader.Create(unitContent));
				XmlSerializer unitsTextSerializer = S_ExternalTextDocumentTSerializer.Value;
                ExternalTextDocumentT unitsTexts;
				using (Stream unitContent = ResourceManager.GetStreamFromResource("IODD_101.Resources.IODD-StandardUnitDefinitions1.0.1-de.xml"))
                    unitsTexts = (ExternalTextDocumentT)unitsTextSerializer.Deserialize(XmlReader.Create(unitContent));
                // Merges the German document's language into the parsed units' text collection, so
                // the copy made below holds both languages.
                addLanguage(units.ExternalTextCollection, unitsTexts.Language);

                genericUnits = new IODD_generic.IODDStandardUnitDefinitionsT();
                // Only code, abbreviation and text id are carried over for each unit.
                foreach(UnitCollectionTUnit unit in units.UnitCollection.Unit) {
					genericUnits.UnitCollection.Unit.Add(new IODD_generic.UnitCollectionTUnit(unit.Code, unit.Abbr, unit.TextId));
                }
				genericUnits.ExternalTextCollection = copyExternalTextCollection(units.ExternalTextCollection);
            }
			return genericUnits;
		}

		/// <summary>
		/// The order matters: the device must be parsed, and the standard definitions loaded,
		/// before the references into them are expanded.
		/// </summary>
		public void LoadIODD(Stream streamIODD) {

			XmlSerializer serializer = new XmlSerializer(typeof(IODevice));

			XmlReader reader = XmlReader.Create(streamIODD);

			iodd = (IODevice)serializer.Deserialize(reader);

			serializer = S_IODDStandardDefinitionsTSerializer.Value;
			using (Stream resource = ResourceManager.GetStreamFromResource("IODD_101.Resources.IODD-StandardDefinitions1.0.1.xml"))
				standardDefinitions = (IODDStandardDefinitionsT)serializer.Deserialize(XmlReader.Create(resource));

			// Needs standardDefinitions, which is loaded just above. The variables it adds are
			// later copied by copyVariableCollection like any declared variable.
			addStdVariableRef();
			addStdDirectParameterRef();

			// The standard definitions' primary language is merged first, then their other
			// languages. addLanguage puts an "en" language into the device's primary language and
			// matches any other language by its Lang code.
			addLanguage(iodd.ExternalTextCollection, standardDefinitions.ExternalTextCollection.PrimaryLanguage);
			foreach(LanguageT lang in standardDefinitions.ExternalTextCollection.Language) {
                addLanguage(iodd.ExternalTextCollection, lang);
            }
			serializer = S_ExternalTextDocumentTSerializer.Value;
			ExternalTextDocumentT standardDefinitionsTexts;
			using (Stream resource = ResourceManager.GetStreamFromResource("IODD_101.Resources.IODD-StandardDefinitions1.0.1-de.xml"))
				standardDefinitionsTexts = (ExternalTextDocumentT)serializer.Deserialize(XmlReader.Create(resource));
			// The German standard texts come from a separate resource and are merged last.
			addLanguage(iodd.ExternalTextCollection, standardDefinitionsTexts.Language);
		}

		/// <summary>
		/// Object initializer assignments run in written order. ProfileBody is copied before
		/// ExternalTextCollection, so a combined device name that copyDeviceIdentity adds to the
		/// primary language is part of the copied texts.
		/// </summary>
		public IODD_generic.IODevice GetGenericIODD() {

			return new IODD_generic.IODevice() {
				DocumentInfo = copyDocumentInfo(),
				ProfileHeader = copyProfileHeader(),
				ProfileBody = copyProfileBody(),
				CommNetworkProfile = copyCommNetworkProfile(),
				ExternalTextCollection = copyExternalTextCollection(iodd.ExternalTextCollection),
				Stamp = copyStamp()
			};
		}

		/// <summary>
		/// Merges one more language document into the loaded device's texts. Call it after
		/// LoadIODD; texts added this way show up in later GetGenericIODD results.
		/// </summary>
		public void LoadAdditionalLanguageFile(Stream languageAuthFileStream) {
			XmlSerializer serializer = S_ExternalTextDocumentTSerializer.Value;
			XmlReader reader = XmlReader.Create(languageAuthFileStream);
			ExternalTextDocumentT languages = (ExternalTextDocumentT)serializer.Deserialize(reader);
			addLanguage(iodd.ExternalTextCollection, languages.Language);
        }
        private IODD_generic.CommNetworkProfileT copyCommNetworkProfile() {
			IODD_generic.CommNetworkProfileT toRet = new IODD_generic.CommNetworkProfileT("V1.0");
            // The profile is read as an IOLinkCommNetworkProfileT, and only its physical layer
            // values are copied.
            IOLinkInterfaceT layer= (iodd.CommNetworkProfile as IOLinkCommNetworkProfileT).TransportLayers.PhysicalLayer;
            IODD_generic.IOLinkPhysicalLayerT toLayer = toRet.TransportLayers.PhysicalLayer;
			// The baudrate value is cast straight to the generic bitrate enum, so the two enums
			// must share their underlying numbers.
			toLayer.Bitrate = (IODD_generic.IOLinkPhysicalLayerTBitrate)(layer.Baudrate);
            toLayer.MinCycleTime = layer.MinCycleTime;
            toLayer.SioSupported = layer.SioSupported;
            // The Specified flag follows the XmlSerializer pattern and tells whether the optional
            // value was present in the XML. Without it, Physics is set to 2.
            if (layer.PhysicsSpecified) {
				toLayer.Physics = layer.Physics;
			} else {
                toLayer.Physics = 2;
            }
			return toRet;
		}
		private IODD_generic.StampT copyStamp() {
			StampT stamp = iodd.Stamp;
			// Only the CRC and the checker's name and version are carried into the generic stamp.
			return new IODD_generic.StampT() {
				Crc = stamp.Crc,
				Checker = new IODD_generic.StampTChecker() {
					Name = stamp.Checker.Name,
					Version = stamp.Checker.Version
				}
			};
        }
        /// <summary>
        /// Builds new generic language objects for the primary language and for each further
        /// language, so later edits to the source collection do not reach the copy.
        /// </summary>
        private IODD_generic.ExternalTextCollectionT copyExternalTextCollection(ExternalTextCollectionT source) {
            IODD_generic.ExternalTextCollectionT toRet = new IODD_generic.ExternalTextCollectionT();
			toRet.PrimaryLanguage = copyLanguage(source.PrimaryLanguage);
			foreach(LanguageT lang in source.Language) {
				toRet.Language.Add(copyLanguage(lang));
			}
            return toRet;
		}
		private IODD_generic.LanguageT copyLanguage(LanguageT source) {
			IODD_generic.LanguageT toRet = new IODD_generic.LanguageT();
			toRet.Lang = source.Lang;
			// Text entries are copied in order as id and value pairs; duplicate ids are kept as
			// they are.
			foreach(TextDefinitionT text in source.Text) {
				toRet.Text.Add(new IODD_generic.TextDefinitionT(text.Id, text.Value)); 
			}
			return toRet;
		}
		private IODD_generic.DocumentInfoT copyDocumentInfo() {
             return new IODD_generic.DocumentInfoT(iodd.DocumentInfo.Version, iodd.DocumentInfo.ReleaseDate, iodd.DocumentInfo.Copyright);
        }
		/// <summary>
		/// The header is fixed to a device profile at revision Item10 and is never read from the
		/// parsed device.
		/// </summary>
		private IODD_generic.ProfileHeaderT copyProfileHeader() {
            return new IODD_generic.ProfileHeaderT() {
                ProfileIdentification = IODD_generic.ProfileHeaderTProfileIdentification.IODeviceProfile,
                ProfileRevision =  IODD_generic.ProfileHeaderTProfileRevision.Item10,
            };
        }


        private IODD_generic.ProfileBodyT copyProfileBody() {
			return new IODD_generic.ProfileBodyT {
				DeviceIdentity = copyDeviceIdentity(),
				DeviceFunction = copyDeviceFunction()
			};
		}
        /// <summary>
        /// The vendor logo is copied only when present. The device name depends on how many
        /// variants the device declares.
        /// </summary>
        private IODD_generic.DeviceIdentityT copyDeviceIdentity() {
			DeviceIdentityT deviceIdentity = iodd.ProfileBody.DeviceIdentity;
			IODD_generic.DeviceIdentityT toRet = new IODD_generic.DeviceIdentityT();

			toRet.VendorId = deviceIdentity.VendorId;
			toRet.VendorName = deviceIdentity.VendorName;
            toRet.DeviceId = deviceIdentity.DeviceId;
            toRet.VendorText = copyTextRef(deviceIdentity.VendorText);
            toRet.VendorUrl = copyTextRef(deviceIdentity.VendorUrl);

            if(deviceIdentity.VendorLogo != null) {
				toRet.VendorLogo = new IODD_generic.DeviceIdentityTVendorLogo(deviceIdentity.VendorLogo.Name);
			}
			// With exactly one variant, DeviceName points at that variant's own product name text.
			if(deviceIdentity.DeviceVariantCollection.DeviceVariant.Count == 1) {
				toRet.DeviceName = copyTextRef(deviceIdentity.DeviceVariantCollection.DeviceVariant[0].ProductName);
			} 
            else {
				//Combine DeviceVariant names
				string id = "elrevia_combinedName";
				toRet.DeviceName = copyTextRef(new TextRefT(id));

                List<string> names = new List<string>();
				foreach(DeviceVariantT variant in deviceIdentity.DeviceVariantCollection.DeviceVariant) {
					// Each variant's ProductName text id must exist in the primary language. Find
					// returns null otherwise, and reading Value then throws.
					names.Add(iodd.ExternalTextCollection.PrimaryLanguage.Text.Find(s => s.Id == variant.ProductName.TextId).Value);
				}
				string prefix = CommonPrefix(names);
				string resultingName;
				// Examples: "Foo" and "Bar" share no prefix and give "Foo/Bar". "ABC1" and "ABC2"
				// give "ABC". "Sensor X100" and "Sensor X105" share "Sensor X10", which is cut at
				// the last space to "Sensor".
				if(prefix.Length == 0) {
					resultingName = String.Join("/", names.ToArray());
				} else if (prefix.Contains(" ")) {
					// A prefix with a space is cut back to the last whole word, so the name never
					// ends in a partial word.
					resultingName = prefix.Substring(0, prefix.LastIndexOf(' '));
                    resultingName = resultingName.TrimEnd();
				} else {
					resultingName = prefix;
				}

				// The text goes into the parsed tree's primary language, not into a copy. That is
				// why it appears in the ExternalTextCollection that GetGenericIODD copies
				// afterwards.
				iodd.ExternalTextCollection.PrimaryLanguage.Text.Add(new TextDefinitionT(id, resultingName));
			}
			toRet.DeviceFamily = copyTextRef(deviceIdentity.DeviceFamily);

			// The generic variant list is replaced with a new list, and every source variant is
			// copied with its name and description text references.
			toRet.DeviceVariantCollection.DeviceVariant = new List<IODD_generic.DeviceVariantT>();
			foreach(DeviceVariantT variant in deviceIdentity.DeviceVariantCollection.DeviceVariant) {
				IODD_generic.DeviceVariantT toRetVar = new IODD_generic.DeviceVariantT();
				toRetVar.ProductId = variant.ProductId;
				toRetVar.DeviceSymbol = variant.DeviceSymbol;
				toRetVar.DeviceIcon = variant.DeviceIcon;
				toRetVar.FirmwareRevision = variant.FirmwareRevision;
                toRetVar.HardwareRevision = variant.HardwareRevision;
                toRetVar.Name = copyTextRef(variant.ProductName);
                toRetVar.Description = copyTextRef(variant.ProductText);
				toRet.DeviceVariantCollection.DeviceVariant.Add(toRetVar);
			}
			return toRet;
		}
		
		/// <summary>
		/// Compares every string, character by character, against the first one and returns the
		/// first string cut to the matched length. For example, "abc" and "abd" match at positions
		/// 0 and 1 and give "ab". If the first string is a prefix of all the others, it is returned
		/// whole.
		/// </summary>
		private string CommonPrefix(List<string> ss) {
			int c = 0;
			string s0 = ss[0];
			// The counter c always equals i, and checking str.Length first keeps shorter strings
			// from being indexed out of range.
			for(int i = 0; i < s0.Length; i++) {
				char c0 = s0[i];

				foreach(string str in ss) {
					if(str.Length <= c || str[c] != c0)
						return ss[0].Substring(0, c);
				}
				c++;
			}
			return ss[0];
		}
		private IODD_generic.DeviceFunctionT copyDeviceFunction() {
			IODD_generic.DeviceFunctionT toRet = new IODD_generic.DeviceFunctionT();
			// A missing DatatypeCollection leaves the generic collection empty. The variable,
			// process data and user interface sections are read without a null check.
			if(iodd.ProfileBody.DeviceFunction.DatatypeCollection != null) {
				foreach(DatatypeT type in iodd.ProfileBody.DeviceFunction.DatatypeCollection.Datatype) {
                    toRet.DatatypeCollection.Datatype.Add(copyDatatype(type));
				}
			}
			toRet.VariableCollection = copyVariableCollection();
			toRet.ProcessDataCollection = copyProcessDataCollection();
			toRet.UserInterface = copyUserInterface();
			toRet.EventCollection = copyEventCollection();
            toRet.ErrorTypeCollection = copyErrorTypeCollection();

			return toRet;
		}
		private IODD_generic.ErrorTypeCollectionT copyErrorTypeCollection() {
			// Always returns an empty collection; error types are not read from the device.
			return new IODD_generic.ErrorTypeCollectionT();
		}
 
		
			/// <summary>
			/// A device without an EventCollection gives an empty generic collection rather than
			/// null.
			/// </summary>
			private IODD_generic.EventCollectionT copyEventCollection() {

			IODD_generic.EventCollectionT toRet = new IODD_generic.EventCollectionT();
			EventCollectionT eventCollection = iodd.ProfileBody.DeviceFunction.EventCollection;
			if(eventCollection == null) {
				return toRet;
			}
			foreach(EventT eve in eventCollection.Event) {
				IODD_generic.EventDescT toRetEve = new IODD_generic.EventDescT();
				toRetEve.Code = eve.Code;
				toRetEve.Description = copyTextRef(eve.Description);
				toRetEve.Name = copyTextRef(eve.Name);
				toRet.Event.Add(toRetEve);
			}
			return toRet;
		}
        private IODD_generic.UserInterfaceT copyUserInterface() {
			UserInterfaceT interf = iodd.ProfileBody.DeviceFunction.UserInterface;
			IODD_generic.UserInterfaceT toRet = new IODD_generic.UserInterfaceT();

			// Every menu is copied, and then the three role menu sets that point to menus by id.
			foreach(MenuT menu in interf.MenuCollection.Menu) {
				toRet.MenuCollection.Menu.Add(copyMenu(menu));
			}
			toRet.ObserverRoleMenuSet = copyMenuSet(interf.ObserverRoleMenuSet);
			toRet.MaintenanceRoleMenuSet = copyMenuSet(interf.MaintenanceRoleMenuSet);
			toRet.SpecialistRoleMenuSet = copyMenuSet(interf.SpecialistRoleMenuSet);

			return toRet;
		}
        /// <summary>
        /// IdentificationMenu is read unconditionally. The parameter, observation and diagnosis
        /// menus are copied only when present, and otherwise stay at the generic defaults.
        /// </summary>
        private IODD_generic.MenuSetT copyMenuSet(MenuSetT source) {
			IODD_generic.MenuSetT toRet = new IODD_generic.MenuSetT();
			toRet.IdentificationMenu = new IODD_generic.UIMenuRefSimpleT(source.IdentificationMenu.MenuId);
			if(source.ParameterMenu != null) {
				toRet.ParameterMenu = new IODD_generic.UIMenuRefSimpleT(source.ParameterMenu.MenuId);
			}
			if(source.ObservationMenu != null) {
				toRet.ObservationMenu = new IODD_generic.UIMenuRefSimpleT(source.ObservationMenu.MenuId);
			}
			if(source.DiagnosisMenu != null) {
				toRet.DiagnosisMenu = new IODD_generic.UIMenuRefSimpleT(source.DiagnosisMenu.MenuId);
			}

			return toRet;
		}
          private IODD_generic.MenuT copyMenu(MenuT source) {
			IODD_generic.MenuT toRet = new IODD_generic.MenuT();
			toRet.Id = source.Id;
			toRet.Name = copyTextRef(source.Name);
			// Items of any type other than the three checked here are dropped without notice.
			foreach(Object item in source.Items) {
				if(item is UIVariableRefT) {
					toRet.Items.Add(copyUIVariableRef(item as UIVariableRefT));
				}
				if(item is UIRecordItemRefT) {
					toRet.Items.Add(copyUIRecordItemRef(item as UIRecordItemRefT));
				}
				if(item is UIMenuRefT) {
					toRet.Items.Add(copyUIMenuRef(item as UIMenuRefT));
				}
			}

			return toRet;
		}
        private IODD_generic.UIVariableRefT copyUIVariableRef(UIVariableRefT source) {
			IODD_generic.UIVariableRefT toRet = new IODD_generic.UIVariableRefT();
			toRet.VariableId = source.VariableId;
			// Gradient and offset are set only when the source XML held them, so the generic
			// defaults stay in place otherwise.
			if(source.GradientSpecified) {
				toRet.Gradient = source.Gradient;
			}
			if(source.OffsetSpecified) {
				toRet.Offset = source.Offset;
			}
			toRet.UnitCode = source.UnitCode;
			if(source.AccessRightRestrictionSpecified) {
				toRet.AccessRightRestriction = copyAccessRight(source.AccessRightRestriction);
			}
			// Button is handled here and not in copyDisplayFormat, which maps Button to Default.
			// Only a button with an explicitly specified format gets a ButtonT with the source's
			// ButtonValue.
			toRet.DisplayFormat = copyDisplayFormat(source.DisplayFormat, source.DisplayFormatSpecified);
			if(source.DisplayFormatSpecified && source.DisplayFormat == UIDataItemRefTDisplayFormat.Button) {
				toRet.Button = new IODD_generic.ButtonT();
				toRet.Button.ButtonValue = source.ButtonValue;
			}
			return toRet;
		}
        /// <summary>
        /// Same mapping as copyUIVariableRef, plus the subindex of the record item.
        /// </summary>
        private IODD_generic.UIRecordItemRefT copyUIRecordItemRef(UIRecordItemRefT source) {
			IODD_generic.UIRecordItemRefT toRet = new IODD_generic.UIRecordItemRefT();
			toRet.VariableId = source.VariableId;
			if(source.GradientSpecified) {
				toRet.Gradient = source.Gradient;
			}
			if(source.OffsetSpecified) {
				toRet.Offset = source.Offset;
			}
			toRet.UnitCode = source.UnitCode;
			if(source.AccessRightRestrictionSpecified) {
				toRet.AccessRightRestriction = copyAccessRight(source.AccessRightRestriction);
			}
			toRet.DisplayFormat = copyDisplayFormat(source.DisplayFormat, source.DisplayFormatSpecified);
			if(source.DisplayFormatSpecified && source.DisplayFormat == UIDataItemRefTDisplayFormat.Button) {
				toRet.Button = new IODD_generic.ButtonT();
				toRet.Button.ButtonValue = source.ButtonValue;
			}
			toRet.Subindex = source.Subindex;
			return toRet;
		}
        private IODD_generic.TDisplayFormat copyDisplayFormat(UIDataItemRefTDisplayFormat source, bool specified) {
			//Somehow the "Button" value is not parsed correcty (only on properly linked data and smth irritation). Thus one should only apply Button when it is specified AND defined.
			if(specified) {
				// Bin, Dec and Hex map one to one. Every other value, Button included, becomes
				// Default.
				switch(source) {
					case UIDataItemRefTDisplayFormat.Bin:
						return IODD_generic.TDisplayFormat.Bin;
					case UIDataItemRefTDisplayFormat.Dec:
						return IODD_generic.TDisplayFormat.Dec;
					case UIDataItemRefTDisplayFormat.Hex:
						return IODD_generic.TDisplayFormat.Hex;
					default:
						return  IODD_generic.TDisplayFormat.Default;
				}
			}

			return IODD_generic.TDisplayFormat.Default;
		}		
		private IODD_generic.UIMenuRefT copyUIMenuRef(UIMenuRefT source) {
			IODD_generic.UIMenuRefT toRet = new IODD_generic.UIMenuRefT();
			toRet.MenuId = source.MenuId;
			// The condition is copied with its variable id and value, and with its subindex only
			// when that was specified.
			if(source.Condition != null) {
				toRet.Condition = new IODD_generic.ConditionT();
				toRet.Condition.VariableId = source.Condition.VariableId;
				if(source.Condition.SubindexSpecified) {
					toRet.Condition.Subindex = source.Condition.Subindex;
				}
				toRet.Condition.Value = source.Condition.Value;
			}
			return toRet;
		}
		private IODD_generic.VariableCollectionT copyVariableCollection() {
			VariableCollectionT coll = iodd.ProfileBody.DeviceFunction.VariableCollection;
            
			IODD_generic.VariableCollectionT toRet = new IODD_generic.VariableCollectionT();
			foreach(VariableT va in coll.Variable) {
				toRet.Variable.Add(copyVariable(va));
			}
			return toRet;
		}
        
		/// <summary>
		/// Each process data entry is copied with its optional condition and its optional input and
		/// output items.
		/// </summary>
		private IODD_generic.ProcessDataCollectionT copyProcessDataCollection() {
			ProcessDataCollectionT collection = iodd.ProfileBody.DeviceFunction.ProcessDataCollection;
			IODD_generic.ProcessDataCollectionT toRet = new IODD_generic.ProcessDataCollectionT();
			foreach(ProcessDataT da in collection.ProcessData) {
				IODD_generic.ProcessDataT toRetda = new IODD_generic.ProcessDataT();
				toRetda.Id = da.Id;
				if(da.Condition != null) {
					toRetda.Condition = new IODD_generic.ConditionT();
					toRetda.Condition.VariableId = da.Condition.VariableId;
					if(da.Condition.SubindexSpecified) {
						toRetda.Condition.Subindex = da.Condition.Subindex;
					}
					toRetda.Condition.Value = da.Condition.Value;
				}
				if(da.ProcessDataIn != null) {
					toRetda.ProcessDataIn = copyProcessDataItem(da.ProcessDataIn);
				}
				if(da.ProcessDataOut != null) {
					toRetda.ProcessDataOut = copyProcessDataItem(da.ProcessDataOut);
				}
				toRet.ProcessData.Add(toRetda);
			}
			return toRet;
		}
        private IODD_generic.ProcessDataItemT copyProcessDataItem(ProcessDataItemT source) {
			IODD_generic.ProcessDataItemT item = new IODD_generic.ProcessDataItemT();
			item.Id = source.Id;
			item.BitLength = source.BitLength;
			// An item is either an inline datatype, which is copied in full, or a reference, which
			// keeps only the datatype id. Any other item type leaves Item unset.
			if(source.Item is DatatypeT) {
				item.Item = copyDatatype((source.Item as DatatypeT));
			}
			if(source.Item is DatatypeRefT) {
				item.Item = new IODD_generic.DatatypeRefT((source.Item as DatatypeRefT).DatatypeId);
			}
			item.Name = copyTextRef(source.Name);
			return item;
		}
        private IODD_generic.VariableT copyVariable(VariableT source) {
			IODD_generic.VariableT item = new IODD_generic.VariableT();
			item.Index = source.Index;
			item.DefaultValue = source.DefaultValue;
			item.Id = source.Id;
			// Access rights go through copyAccessRight, where any value other than rw or wo
			// becomes ro.
			item.AccessRights = copyAccessRight(source.AccessRights);
			item.Dynamic = source.Dynamic;
			if(source.Item is DatatypeT) {
				item.Item = copyDatatype((source.Item as DatatypeT));
			}
			if(source.Item is DatatypeRefT) {
				item.Item = new IODD_generic.DatatypeRefT((source.Item as DatatypeRefT).DatatypeId);
			}
			// Only subindex and default value are kept from each record item info.
			foreach(RecordItemInfoT info in source.RecordItemInfo) {
				IODD_generic.RecordItemInfoT itemInfo = new IODD_generic.RecordItemInfoT();
				itemInfo.Subindex = info.Subindex;
				itemInfo.DefaultValue = info.DefaultValue;
				item.RecordItemInfo.Add(itemInfo);
			}
			item.Name = copyTextRef(source.Name);
			item.Description = copyTextRef(source.Description);
			return item;
		}
        /// <summary>
        /// The datatype is copied by testing its runtime type in a fixed order, and each branch
        /// copies only the fields the generic type holds. A type that no branch matches raises an
        /// ArgumentException naming that type.
        /// </summary>
        private IODD_generic.DatatypeT copyDatatype(DatatypeT dt) {
			if(dt is IntegerT) {
				IntegerT intdt = dt as IntegerT;
				IODD_generic.IntegerT toRet = new IODD_generic.IntegerT();
				toRet.Id = intdt.Id;
				toRet.BitLength = intdt.BitLength;
				foreach(AbstractValueT value in intdt.Items) {
					toRet.Items.Add(copyValueItem(value));
				}
				return toRet;
			}
			if(dt is UIntegerT) {
				UIntegerT uintdt = dt as UIntegerT;
				IODD_generic.UIntegerT toRet = new IODD_generic.UIntegerT();
				toRet.Id = uintdt.Id;
				toRet.BitLength = uintdt.BitLength;
				foreach(AbstractValueT value in uintdt.Items) {
					toRet.Items.Add(copyValueItem(value));
				}
				return toRet;
			}
			if(dt is Float32T) {
				Float32T floatdt = dt as Float32T;
				IODD_generic.Float32T toRet = new IODD_generic.Float32T();
				toRet.Id = floatdt.Id;
				foreach(AbstractValueT value in floatdt.Items) {
					toRet.Items.Add(copyValueItem(value));
				}
				return toRet;
			}
			if(dt is BooleanT) {
				BooleanT booldt = dt as BooleanT;
				IODD_generic.BooleanT toRet = new IODD_generic.BooleanT();
				toRet.Id = booldt.Id;
				foreach(BooleanValueT value in booldt.SingleValue) {
					// Boolean values go through copyValueItem and are cast back to the generic
					// BooleanValueT.
					toRet.SingleValue.Add(copyValueItem(value) as IODD_generic.BooleanValueT);
				}
				return toRet;
			}
			if(dt is OctetStringT) {
				OctetStringT stringdt = dt as OctetStringT;
				IODD_generic.OctetStringT toRet = new IODD_generic.OctetStringT();
				toRet.Id = stringdt.Id;
				toRet.FixedLength = stringdt.FixedLength;
				return toRet;
			}
			if(dt is StringT) {
				StringT stringdt = dt as StringT;
				IODD_generic.StringT toRet = new IODD_generic.StringT();
				toRet.Id = stringdt.Id;
				toRet.FixedLength = stringdt.FixedLength;
				// Any encoding other than USASCII becomes UTF8.
				if(stringdt.Encoding == CharacterEncodingT.USASCII) {
					toRet.Encoding = IODD_generic.CharacterEncodingT.USASCII;
				} else {
					toRet.Encoding = IODD_generic.CharacterEncodingT.UTF8;
				}
				return toRet;
			}
			if(dt is TimeT) {
				TimeT timeDt = dt as TimeT;
				IODD_generic.TimeT toRet = new IODD_generic.TimeT();
				toRet.Id = timeDt.Id;
				return toRet;
			}
			if(dt is TimeSpanT) {
				TimeSpanT timeDt = dt as TimeSpanT;
				IODD_generic.TimeSpanT toRet = new IODD_generic.TimeSpanT();
				toRet.Id = timeDt.Id;
				return toRet;
			}
			if(dt is ArrayT) {
				ArrayT arrayDt = dt as ArrayT;
				IODD_generic.ArrayT toRet = new IODD_generic.ArrayT();
				toRet.Id = arrayDt.Id;
				toRet.SubindexAccessSupported = arrayDt.SubindexAccessSupported;
				// The generic Count is a byte, so the source count must fit in 0 to 255.
				toRet.Count = (byte)arrayDt.Count;
				// An array element is either a simple datatype, copied by recursion, or a datatype
				// reference by id.
				if(arrayDt.Item is SimpleDatatypeT) {
					toRet.Item = copyDatatype(arrayDt.Item as SimpleDatatypeT);
				}
				if(arrayDt.Item is DatatypeRefT) {
					toRet.Item = new IODD_generic.DatatypeRefT((arrayDt.Item as DatatypeRefT).DatatypeId);
				}
				return toRet;
			}
			if(dt is RecordT) {
				RecordT recordDt = dt as RecordT;
				IODD_generic.RecordT toRet = new IODD_generic.RecordT();
				toRet.Id = recordDt.Id;
				toRet.SubindexAccessSupported = recordDt.SubindexAccessSupported;
				toRet.BitLength = recordDt.BitLength;
				// Each record item keeps its subindex and bit offset, its access restriction when
				// specified, its element type or type reference, and its name reference.
				foreach(RecordItemT item in recordDt.RecordItem) {
					IODD_generic.RecordItemT recordItem = new IODD_generic.RecordItemT();
					recordItem.Subindex = item.Subindex;
					recordItem.BitOffset = item.BitOffset;
					if(item.AccessRightRestrictionSpecified) {
						recordItem.AccessRightRestriction = copyAccessRight(item.AccessRightRestriction);
					}
					if(item.Item is SimpleDatatypeT) {
						recordItem.Item = copyDatatype(item.Item as SimpleDatatypeT);
					}
					if(item.Item is DatatypeRefT) {
						recordItem.Item = new IODD_generic.DatatypeRefT((item.Item as DatatypeRefT).DatatypeId);
					}
					recordItem.Name = copyTextRef(item.Name);
					toRet.RecordItem.Add(recordItem);
				}
				return toRet;
			}
			// Process data unions are carried over as empty generic objects, with no fields
			// copied.
			if(dt is ProcessDataInUnionT) {
				return new IODD_generic.ProcessDataInUnionT();
			}
			if(dt is ProcessDataOutUnionT) {
				return new IODD_generic.ProcessDataOutUnionT();
			}
			throw new ArgumentException("Could not copy datatype to generic format: " + dt.GetType().ToString());
		}
		
		private IODD_generic.AccessRightsT copyAccessRight(AccessRightsT source) {
			switch(source) {
				case AccessRightsT.rw:
					return IODD_generic.AccessRightsT.rw;
				case AccessRightsT.wo:
					return IODD_generic.AccessRightsT.wo;
				default:
					return IODD_generic.AccessRightsT.ro;
			}
		}
        /// <summary>
        /// Single values and value ranges are told apart by their base type first, then by their
        /// numeric kind. Any other value type raises an ArgumentException.
        /// </summary>
        private IODD_generic.AbstractValueT copyValueItem(AbstractValueT item) {
			if(item is SingleValueT) {
				if(item is IntegerValueT) {
					return new IODD_generic.IntegerValueT() {
						Name = copyTextRef((item as IntegerValueT).Name),
						Value = (item as IntegerValueT).Value
					};
				}
				if(item is UIntegerValueT) {
					return new IODD_generic.UIntegerValueT() {
						Name = copyTextRef((item as UIntegerValueT).Name),
						Value = (item as UIntegerValueT).Value
					};
				}
				if(item is Float32ValueT) {
					return new IODD_generic.Float32ValueT() {
						Name = copyTextRef((item as Float32ValueT).Name),
						Value = (item as Float32ValueT).Value
					};
				}
                if(item is BooleanValueT) {
                    return new IODD_generic.BooleanValueT() {
                        Name = copyTextRef((item as BooleanValueT).Name),
                        Value = (item as BooleanValueT).Value
                    };
                }
            }
			if(item is ValueRangeT) {
				if(item is IntegerValueRangeT) {
					return new IODD_generic.IntegerValueRangeT() {
						Name = copyTextRef((item as IntegerValueRangeT).Name),
						LowerValue = (item as IntegerValueRangeT).LowerValue,
						UpperValue = (item as IntegerValueRangeT).UpperValue
					};
				}
				if(item is UIntegerValueRangeT) {
					return new IODD_generic.UIntegerValueRangeT() {
						Name = copyTextRef((item as UIntegerValueRangeT).Name),
						LowerValue = (item as UIntegerValueRangeT).LowerValue,
						UpperValue = (item as UIntegerValueRangeT).UpperValue
					};
				}
				if(item is Float32ValueRangeT) {
					return new IODD_generic.Float32ValueRangeT() {
						Name = copyTextRef((item as Float32ValueRangeT).Name),
						LowerValue = (item as Float32ValueRangeT).LowerValue,
						UpperValue = (item as Float32ValueRangeT).UpperValue
					};
				}
			}
			throw new ArgumentException("Can not copy ValueItem to generic: " + item.GetType().ToString());
		}
		/// <summary>
		/// A missing text reference stays null, so optional names and descriptions survive the copy
		/// unchanged.
		/// </summary>
		private IODD_generic.TextRefT copyTextRef(TextRefT source) {
			if(source == null) {
				return null;
			}
			return new IODD_generic.TextRefT(source.TextId);
		}
        private void addLanguage(ExternalTextCollectionT textCollection, LanguageT language) {
			LanguageT oldLanguage = null;
			// An "en" language is merged into the primary language. Any other language is matched
			// by its Lang code in the secondary list.
			if(language.Lang == "en") {
				oldLanguage = textCollection.PrimaryLanguage;
			}
			else {
				oldLanguage = textCollection.Language.Find(l => l.Lang == language.Lang);
			}
			if(oldLanguage == null) {
				// An unknown language is added as the same object, not as a copy.
				textCollection.Language.Add(language);
			}
			else {
				// For a known language, the new texts are appended without checking ids, so an id
				// sent twice ends up as two entries.
				oldLanguage.Text.AddRange(language.Text);
			}
		}

		/// <summary>
		/// Replaces whatever variable sits at index 1 with one built from StdDirectParameterRef; if
		/// there is no such reference, nothing changes.
		/// </summary>
		private void addStdDirectParameterRef() {
			VariableCollectionT varCollection = iodd.ProfileBody.DeviceFunction.VariableCollection;
			AbstractVariableT stdDirectParameterRef = varCollection.StdDirectParameterRef;

			if(stdDirectParameterRef == null) {
				return;
			}

			// Only the first variable with index 1 is found and removed.
			VariableT stdDirParam = varCollection.Variable.Find(v => v.Index == 1);

			if(stdDirParam != null) {
				varCollection.Variable.Remove(stdDirParam);
			}

			VariableT newStdDirParam = new VariableT();
			newStdDirParam.Id = stdDirectParameterRef.Id;
			newStdDirParam.Index = 1;
			newStdDirParam.AccessRights = stdDirectParameterRef.AccessRights;
			newStdDirParam.DefaultValue = stdDirectParameterRef.DefaultValue;
			newStdDirParam.Dynamic = stdDirectParameterRef.Dynamic;
			if(stdDirectParameterRef.RecordItemInfo != null) {
				newStdDirParam.RecordItemInfo = stdDirectParameterRef.RecordItemInfo;
			}
			newStdDirParam.Name = stdDirectParameterRef.Name;
			if(stdDirectParameterRef.Description != null) {
				newStdDirParam.Description = stdDirectParameterRef.Description;
			}
			// The item is used as a RecordT. Subindex access is turned off, and the bit length is
			// set to 8 * 16 = 128 bits, which is 16 octets.
			newStdDirParam.Item = stdDirectParameterRef.Item;
			(newStdDirParam.Item as RecordT).SubindexAccessSupported = false;
			(newStdDirParam.Item as RecordT).BitLength = 8 * 16;

			varCollection.Variable.Add(newStdDirParam);
		}

		private void addStdVariableRef() {
			IODDStandardVariableCollectionT stdVarCollection = standardDefinitions.VariableCollection;
			VariableCollectionT varCollection = iodd.ProfileBody.DeviceFunction.VariableCollection;

			// Each standard variable reference is looked up by Id in the standard definitions. The
			// lookup must succeed, because stdVar is used without a null check.
			foreach(StdVariableRefT stdVariableRef in varCollection.StdVariableRef) {
				IODDStandardVariableT stdVar = stdVarCollection.Variable.Find(v => v.Id == stdVariableRef.Id);
				VariableT variable = new VariableT();
				variable.Id = stdVar.Id;
				variable.Index = stdVar.Index;
				variable.AccessRights = stdVar.AccessRights;
                // A default value on the reference wins. Without one, the standard variable's own
                // default is used.
                variable.DefaultValue = stdVariableRef.DefaultValue != null ? stdVariableRef.DefaultValue : stdVar.DefaultValue;
				variable.Dynamic = stdVar.Dynamic;

				// A simple datatype has its value list narrowed as a whole. A record has each
				// referenced record item narrowed, found by subindex.
				if(stdVar.Item is SimpleDatatypeT) {
					applyStdValueItems(stdVar.Item as SimpleDatatypeT, stdVariableRef.Items);
				}
				else {
					foreach(StdVariableRefTStdRecordItemRef recordItemRef in stdVariableRef.StdRecordItemRef) {
						RecordItemT recordItem = (stdVar.Item as RecordT).RecordItem.Find(ri => ri.Subindex == recordItemRef.Subindex);
						applyStdValueItems(recordItem.Item as SimpleDatatypeT, recordItemRef.Items);
					}
				}

				if(stdVar.RecordItemInfo != null) {
					variable.RecordItemInfo = stdVar.RecordItemInfo;
				}
				variable.Name = stdVar.Name;
				if(stdVar.Description != null) {
					variable.Description = stdVar.Description;
				}
				// The variable shares the Item object with the standard definitions. The length
				// limits below therefore change that same object, which is reloaded on the next
				// LoadIODD.
				variable.Item = stdVar.Item;

				if(stdVar.Item is StringT && stdVariableRef.FixedLengthRestrictionSpecified) {
					StringT stringDt = (StringT)stdVar.Item;
					// A restriction can only shorten the length. For example, a FixedLength of 64
					// with a restriction of 32 becomes 32, and with a restriction of 100 stays 64.
					stringDt.FixedLength = Math.Min(stringDt.FixedLength, stdVariableRef.FixedLengthRestriction);
				}

				if(stdVar.Item is OctetStringT && stdVariableRef.FixedLengthRestrictionSpecified) {
					OctetStringT octetStringDt = (OctetStringT)stdVar.Item;
					octetStringDt.FixedLength = Math.Min(octetStringDt.FixedLength, stdVariableRef.FixedLengthRestriction);
				}

				if(stdVar.Item is ArrayT && stdVariableRef.FixedLengthRestrictionSpecified) {
					ArrayT arrayDt = (ArrayT)stdVar.Item;
					arrayDt.Count = Math.Min(arrayDt.Count, stdVariableRef.FixedLengthRestriction );
				}

				varCollection.Variable.Add(variable);
			}
		}
       // die hilfsfunktion von der oben genutzt wird
		private void applyStdValueItems(SimpleDatatypeT datatype, List<Object> stdValueItems) {
			// An empty list of references leaves the datatype's value items unchanged. Otherwise
			// the items are replaced by exactly the ones the references select or create.
			if(stdValueItems.Count == 0) {
				return;
			}
			List<AbstractValueT> newItems = new List<AbstractValueT>();
			// Only integer and unsigned integer datatypes are narrowed; any other simple datatype
			// is left as it is.
			if(datatype is IntegerT) {
				IntegerT intdt = datatype as IntegerT;
				foreach(Object item in stdValueItems) {
					// A single value reference keeps the existing value with the same parsed
					// number. For example, items 0 "Off", 1 "On" and 2 "Auto" with the reference
					// "1" leave only 1 "On".
					if(item is StdSingleValueRefT) {
						long value = Int64.Parse((item as StdSingleValueRefT).Value);
						foreach(Object integerArrayItem in intdt.Items) {
							if(integerArrayItem is IntegerValueT) {
								IntegerValueT integerItem = (integerArrayItem as IntegerValueT);
								if(integerItem.Value == value) {
									newItems.Add(integerItem);
								}
							}
						}
					}
					// A range reference keeps an existing range only when both its lower and upper
					// bounds match.
					if(item is StdValueRangeRefT) {
						StdValueRangeRefT range = (item as StdValueRangeRefT);
						long lower = Int64.Parse(range.LowerValue);
						long upper = Int64.Parse(range.UpperValue);
						foreach(Object integerArrayItem in intdt.Items) {
							if(integerArrayItem is IntegerValueRangeT) {
								IntegerValueRangeT integerRangeItem = (integerArrayItem as IntegerValueRangeT);
								if(integerRangeItem.LowerValue == lower && integerRangeItem.UpperValue == upper) {
									newItems.Add(integerRangeItem);
								}
							}
						}
					}
					// Inline single values and ranges create new items, with a name only when one
					// is given.
					if(item is StdDataItemRefTSingleValue) {
						StdDataItemRefTSingleValue value = item as StdDataItemRefTSingleValue;
						IntegerValueT newItem = new IntegerValueT(Int64.Parse(value.Value));
						if(value.Name != null) {
							newItem.Name = value.Name;
						}
						newItems.Add(newItem);
					}
					if(item is StdDataItemRefTValueRange) {
						StdDataItemRefTValueRange range = item as StdDataItemRefTValueRange;
						long lower = Int64.Parse(range.LowerValue);
						long upper = Int64.Parse(range.UpperValue);
						IntegerValueRangeT newItem = new IntegerValueRangeT(lower, upper);
						if(range.Name != null) {
							newItem.Name = range.Name;
						}
						newItems.Add(newItem);
					}
				}
				// The new list replaces the old items in place. The order follows the references,
				// and any item that no reference matches is dropped.
				intdt.Items.Clear();
				intdt.Items.AddRange(newItems);
			}
			// Same selection as the integer branch, with values parsed as unsigned 64-bit numbers.
			if(datatype is UIntegerT) {
				UIntegerT uintdt = datatype as UIntegerT;
				foreach(Object item in stdValueItems) {
					if(item is StdSingleValueRefT) {
						ulong value = UInt64.Parse((item as StdSingleValueRefT).Value);
						foreach(Object uintegerArrayItem in uintdt.Items) {
							if(uintegerArrayItem is UIntegerValueT) {
								UIntegerValueT uintegerItem = (uintegerArrayItem as UIntegerValueT);
								if(uintegerItem.Value == value) {
									newItems.Add(uintegerItem);
								}
							}
						}
					}
					if(item is StdValueRangeRefT) {
						StdValueRangeRefT range = (item as StdValueRangeRefT);
						ulong lower = UInt64.Parse(range.LowerValue);
						ulong upper = UInt64.Parse(range.UpperValue);
						foreach(Object uintegerArrayItem in uintdt.Items) {
							if(uintegerArrayItem is UIntegerValueRangeT) {
								UIntegerValueRangeT uintegerRangeItem = (uintegerArrayItem as UIntegerValueRangeT);
								if(uintegerRangeItem.LowerValue == lower && uintegerRangeItem.UpperValue == upper) {
									newItems.Add(uintegerRangeItem);
								}
							}
						}
					}
					if(item is StdDataItemRefTSingleValue) {
						StdDataItemRefTSingleValue value = item as StdDataItemRefTSingleValue;
						UIntegerValueT newItem = new UIntegerValueT(UInt64.Parse(value.Value));
						if(value.Name != null) {
							newItem.Name = value.Name;
						}
						newItems.Add(newItem);
					}
					if(item is StdDataItemRefTValueRange) {
						StdDataItemRefTValueRange range = item as StdDataItemRefTValueRange;
						ulong lower = UInt64.Parse(range.LowerValue);
						ulong upper = UInt64.Parse(range.UpperValue);
						UIntegerValueRangeT newItem = new UIntegerValueRangeT(lower, upper);
						if(range.Name != null) {
							newItem.Name = range.Name;
						}
						newItems.Add(newItem);
					}
				}
				uintdt.Items.Clear();
				uintdt.Items.AddRange(newItems);
			}
		}
		
		/// <summary>
		/// Returns a new array holding the first array followed by the second. For example, [1, 2]
		/// and [3] give [1, 2, 3]; neither input is changed.
		/// </summary>
		private static T[] mergeArray<T>(T[] first, T[] last) {
			var len1 = first.Length;
			var len2 = last.Length;
			var dest = (T[])Array.CreateInstance(typeof(T), len1 + len2);
			Array.Copy(first, 0, dest, 0, len1);
			Array.Copy(last, 0, dest, len1, len2);
			return dest;
		}				
	}
}
