/*
 * Defines an in-memory object model for an IO-Link device description as plain data classes with
 * constructors and properties and no other methods. IODevice is the root: it holds document info,
 * profile header and body, communication profile, external texts and a stamp, and each of these
 * nests further typed objects and lists down to variants, menus, datatypes, value ranges, process
 * data and record items. Many reference-typed setters throw ArgumentNullException, but the
 * parameter-taking constructors write fields directly and so skip those checks. A few setters also
 * raise a matching Specified flag, which lets readers tell an assigned value from a default.
 * Warning 1591 (public member without an XML doc comment) is turned off for the whole file.
 */
#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
    
    /// <summary>
    /// Identification data for one device: text references for vendor and device names, numeric
    /// vendor and device ids, extra device ids and a collection of variants.
    /// </summary>
    public class DeviceIdentityT
    {
        
        private TextRefT vendorTextField;
        
        private TextRefT vendorUrlField;
        
        private DeviceIdentityTVendorLogo vendorLogoField;
        
        private TextRefT deviceNameField;
        
        private TextRefT deviceFamilyField;
        
        private DeviceVariantCollectionT deviceVariantCollectionField;
        
        /// <summary>
        /// Stored as ushort, so only 0 to 65535 fit; an int such as 70000 must be cast explicitly,
        /// and in an unchecked context that cast keeps the low 16 bits (70000 becomes 4464).
        /// </summary>
        private ushort vendorIdField;
        
        private string vendorNameField;
        
        /// <summary>
        /// Any 32-bit unsigned value is accepted; the setter does no range or uniqueness check.
        /// </summary>
        private uint deviceIdField;
        
        /// <summary>
        /// Extra ids kept beside DeviceId; the list may repeat DeviceId or hold duplicates, because
        /// nothing here compares the entries.
        /// </summary>
        private System.Collections.Generic.List<uint> additionalDeviceIdsField;

        /// <summary>
        /// Only the two collections are created here; the TextRefT properties and VendorLogo stay
        /// null until assigned, so code that reads them straight after construction must allow for
        /// null.
        /// </summary>
        public DeviceIdentityT()
        {
            // The variant collection is created with its parameterless constructor, which starts
            // with an empty DeviceVariant list.
            this.deviceVariantCollectionField = new DeviceVariantCollectionT();
            // Goes through the property setter, which has no null check, so the effect is the same
            // as writing the field.
            this.AdditionalDeviceIds = new System.Collections.Generic.List<uint>();
        }

        /// <summary>
        /// The setter rejects null with the property name as the parameter name, but the getter
        /// still returns null while nothing has been assigned; the four other TextRefT properties
        /// and VendorLogo below follow the same rule.
        /// </summary>
        public TextRefT VendorText
        {
            get
            {
                return this.vendorTextField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("VendorText");
                }
                this.vendorTextField = value;
            }
        }
        
        public TextRefT VendorUrl
        {
            get
            {
                return this.vendorUrlField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("VendorUrl");
                }
                this.vendorUrlField = value;
            }
        }
        
        public DeviceIdentityTVendorLogo VendorLogo
        {
            get
            {
                return this.vendorLogoField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("VendorLogo");
                }
                this.vendorLogoField = value;
            }
        }
        
        public TextRefT DeviceName
        {
            get
            {
                return this.deviceNameField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DeviceName");
                }
                this.deviceNameField = value;
            }
        }
        
        public TextRefT DeviceFamily
        {
            get
            {
                return this.deviceFamilyField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DeviceFamily");
                }
                this.deviceFamilyField = value;
            }
        }
        
        /// <summary>
        /// The setter refuses null, but the inner DeviceVariant list can still be replaced with
        /// null through DeviceVariantCollectionT's own setter.
        /// </summary>
        public DeviceVariantCollectionT DeviceVariantCollection
        {
            get
            {
                return this.deviceVariantCollectionField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DeviceVariantCollection");
                }
                this.deviceVariantCollectionField = value;
            }
        }
        
        public ushort VendorId
        {
            get
            {
                return this.vendorIdField;
            }
            set
            {
                this.vendorIdField = value;
            }
        }
        
        /// <summary>
        /// Unlike the TextRefT properties, this plain string accepts null and empty values.
        /// </summary>
        public string VendorName
        {
            get
            {
                return this.vendorNameField;
            }
            set
            {
                this.vendorNameField = value;
            }
        }
        
        public uint DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }
        
         /// <summary>
         /// The setter accepts null, so replacing the list with null leaves later readers with null
         /// instead of the empty list the constructor created.
         /// </summary>
         public System.Collections.Generic.List<uint> AdditionalDeviceIds
        {
            get
            {
                return this.additionalDeviceIdsField;
            }
            set
            {
                this.additionalDeviceIdsField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the vendor logo name; because the only constructor takes a name, creating an instance
    /// always goes through it, though the name passed may be null.
    /// </summary>
    public class DeviceIdentityTVendorLogo
    {
        
        private string nameField;

        public DeviceIdentityTVendorLogo(string name)
        {
            this.nameField = name;
        }
        
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// Wrapper that holds the list of device variants.
    /// </summary>
    public class DeviceVariantCollectionT
    {
        
        private System.Collections.Generic.List<DeviceVariantT> deviceVariantField;

        /// <summary>
        /// Keeps the caller's list instance itself rather than a copy, so later changes to that
        /// list appear here as well; a null argument is stored as null.
        /// </summary>
        public DeviceVariantCollectionT(System.Collections.Generic.List<DeviceVariantT> 
                deviceVariant)
        {
            this.deviceVariantField = deviceVariant;
        }

        /// <summary>
        /// Starts with an empty list so DeviceVariant can be enumerated or added to without a null
        /// check.
        /// </summary>
        public DeviceVariantCollectionT()
        {
            this.deviceVariantField = new System.Collections.Generic.List<DeviceVariantT>();
        }

        public System.Collections.Generic.List<DeviceVariantT> DeviceVariant
        {
            get
            {
                return this.deviceVariantField;
            }
            set
            {
                this.deviceVariantField = value;
            }
        }
    }
    
    /// <summary>
    /// One variant of a device; Name and Description reject null in their setters, while the five
    /// string properties accept any value, including null.
    /// </summary>
    public class DeviceVariantT
    {
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        /// <summary>
        /// Free text; no format or uniqueness check is made against other variants.
        /// </summary>
        private string productIdField;
        
        private string deviceSymbolField;
        
        private string deviceIconField;
        
        private string hardwareRevisionField;
        
        private string firmwareRevisionField;
        
        public TextRefT Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Name");
                }
                this.nameField = value;
            }
        }
        
        public TextRefT Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Description");
                }
                this.descriptionField = value;
            }
        }
        
        public string ProductId
        {
            get
            {
                return this.productIdField;
            }
            set
            {
                this.productIdField = value;
            }
        }
        
        public string DeviceSymbol
        {
            get
            {
                return this.deviceSymbolField;
            }
            set
            {
                this.deviceSymbolField = value;
            }
        }
        
        public string DeviceIcon
        {
            get
            {
                return this.deviceIconField;
            }
            set
            {
                this.deviceIconField = value;
            }
        }
        
        public string HardwareRevision
        {
            get
            {
                return this.hardwareRevisionField;
            }
            set
            {
                this.hardwareRevisionField = value;
            }
        }
        
        public string FirmwareRevision
        {
            get
            {
                return this.firmwareRevisionField;
            }
            set
            {
                this.firmwareRevisionField = value;
            }
        }
    }
    
    public class DocumentInfoT
    {
        
        private string versionField;
        
        /// <summary>
        /// DateTime is a value type, so an instance made with the parameterless constructor reports
        /// DateTime.MinValue here rather than null.
        /// </summary>
        private System.DateTime releaseDateField;
        
        private string copyrightField;

        public DocumentInfoT()
        {
        }

        /// <summary>
        /// Arguments are stored as given; null strings are accepted because no check is made.
        /// </summary>
        public DocumentInfoT(string version, System.DateTime releaseDate, string copyright)
        {
            this.versionField = version;
            this.releaseDateField = releaseDate;
            this.copyrightField = copyright;
        }
        
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
        
        public System.DateTime ReleaseDate
        {
            get
            {
                return this.releaseDateField;
            }
            set
            {
                this.releaseDateField = value;
            }
        }
        
        public string Copyright
        {
            get
            {
                return this.copyrightField;
            }
            set
            {
                this.copyrightField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a list of error type entries, which starts empty.
    /// </summary>
    public class ErrorTypeCollectionT
    {
        
        private System.Collections.Generic.List<ErrorTypeT> errorTypeField;

        public ErrorTypeCollectionT()
        {
            this.errorTypeField = new System.Collections.Generic.List<ErrorTypeT>();
        }
        
         public System.Collections.Generic.List<ErrorTypeT> ErrorType
        {
            get
            {
                return this.errorTypeField;
            }
            set
            {
                this.errorTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// One error type entry: a required name, an optional description and two one-byte codes.
    /// </summary>
    public class ErrorTypeT
    {
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        /// <summary>
        /// byte, so the code and the additional code each range from 0 to 255; pairs are not
        /// checked for duplicates.
        /// </summary>
        private byte codeField;
        
        private byte additionalCodeField;
        
        public TextRefT Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Name");
                }
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Unlike Name, Description accepts null, so an error type may have no description.
        /// </summary>
        public TextRefT Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public byte Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
        
        public byte AdditionalCode
        {
            get
            {
                return this.additionalCodeField;
            }
            set
            {
                this.additionalCodeField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a list of event descriptions, which starts empty.
    /// </summary>
    public class EventCollectionT
    {
        
        private System.Collections.Generic.List<EventDescT> eventField;

        public EventCollectionT()
        {
            this.eventField = new System.Collections.Generic.List<EventDescT>();
        }
        
        public System.Collections.Generic.List<EventDescT> Event
        {
            get
            {
                return this.eventField;
            }
            set
            {
                this.eventField = value;
            }
        }
    }
    
    /// <summary>
    /// One event description; Name rejects null while Description does not, and Code is a 16-bit
    /// unsigned value from 0 to 65535.
    /// </summary>
    public class EventDescT
    {
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private ushort codeField;
        
        public TextRefT Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Name");
                }
                this.nameField = value;
            }
        }
        
        public TextRefT Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public ushort Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups one primary language with a list of further languages; PrimaryLanguage starts null
    /// and is not checked against the list, so the same LanguageT may appear in both places or in
    /// neither.
    /// </summary>
    public class ExternalTextCollectionT
    {
        
        private LanguageT primaryLanguageField;
        
        private System.Collections.Generic.List<LanguageT> languageField;

        /// <summary>
        /// Only the language list is created; PrimaryLanguage stays null until assigned.
        /// </summary>
        public ExternalTextCollectionT()
        {
            this.languageField = new System.Collections.Generic.List<LanguageT>();
        }
        
        public LanguageT PrimaryLanguage
        {
            get
            {
                return this.primaryLanguageField;
            }
            set
            {
                this.primaryLanguageField = value;
            }
        }

        public System.Collections.Generic.List<LanguageT> Language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                this.languageField = value;
            }
        }
    }
    
    /// <summary>
    /// A separate text document made of document info, one language and a stamp; the three setters
    /// reject null.
    /// </summary>
    public class ExternalTextDocumentT
    {
        
        private DocumentInfoT documentInfoField;
        
        private LanguageT languageField;
        
        private StampT stampField;

        /// <summary>
        /// Leaves all three fields null; the null checks in the setters apply only once values are
        /// assigned.
        /// </summary>
        public ExternalTextDocumentT()
        {
        }

        /// <summary>
        /// Stores the three arguments directly, so nulls passed here are kept even though the
        /// property setters would throw for them.
        /// </summary>
        public ExternalTextDocumentT(DocumentInfoT documentInfo, LanguageT language, StampT 
            stamp)
        {
            this.documentInfoField = documentInfo;
            this.languageField = language;
            this.stampField = stamp;
        }
        
        public DocumentInfoT DocumentInfo
        {
            get
            {
                return this.documentInfoField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DocumentInfo");
                }
                this.documentInfoField = value;
            }
        }
        
        public LanguageT Language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Language");
                }
                this.languageField = value;
            }
        }
        
        public StampT Stamp
        {
            get
            {
                return this.stampField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Stamp");
                }
                this.stampField = value;
            }
        }
    }
    
    /// <summary>
    /// Feature flags of a device: access lock support, two booleans that start false, and a list of
    /// profile characteristic numbers.
    /// </summary>
    public class FeaturesT
    {
        
        private SupportedAccessLocksT supportedAccessLocksField;
        
        private bool blockParameterField;
        
        private bool dataStorageField;
        
        /// <summary>
        /// Each entry is a ushort; the list may hold duplicates and has no fixed order.
        /// </summary>
        private System.Collections.Generic.List<ushort> profileCharacteristicField;

        public FeaturesT()
        {
            // Created through the setter, which has no null check, so later code may still set
            // SupportedAccessLocks to null.
            this.SupportedAccessLocks = new SupportedAccessLocksT();
            this.profileCharacteristicField = new System.Collections.Generic.List<ushort>();
        }

        public SupportedAccessLocksT SupportedAccessLocks
        {
            get
            {
                return this.supportedAccessLocksField;
            }
            set
            {
                this.supportedAccessLocksField = value;
            }
        }
        
        public bool BlockParameter
        {
            get
            {
                return this.blockParameterField;
            }
            set
            {
                this.blockParameterField = value;
            }
        }
        
        public bool DataStorage
        {
            get
            {
                return this.dataStorageField;
            }
            set
            {
                this.dataStorageField = value;
            }
        }
        
        public System.Collections.Generic.List<ushort> ProfileCharacteristic
        {
            get
            {
                return this.profileCharacteristicField;
            }
            set
            {
                this.profileCharacteristicField = value;
            }
        }
    }
    
    /// <summary>
    /// A numeric datatype whose Items list holds value entries; it derives through NumberT and
    /// SimpleDatatypeT from DatatypeT.
    /// </summary>
    public class Float32T : NumberT
    {
        
        /// <summary>
        /// Typed as AbstractValueT, so this list accepts IntegerValueT entries as well as
        /// Float32ValueT ones; nothing here restricts the kind.
        /// </summary>
        private System.Collections.Generic.List<AbstractValueT> itemsField;

        public Float32T()
        {
            this.itemsField = new System.Collections.Generic.List<AbstractValueT>();
        }

        public System.Collections.Generic.List<AbstractValueT> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
    
    /// <summary>
    /// A float range with a lower and an upper bound; the bounds are not ordered, so constructing
    /// it with (10f, 0f) stores 10 as the lower and 0 as the upper value.
    /// </summary>
    public class Float32ValueRangeT : ValueRangeT
    {
        
        private float lowerValueField;
        
        private float upperValueField;

        public Float32ValueRangeT()
        {
        }

        /// <summary>
        /// Bounds are stored as given, including NaN or infinities, since no comparison is made.
        /// </summary>
        public Float32ValueRangeT(float lowerValue, float upperValue)
        {
            this.lowerValueField = lowerValue;
            this.upperValueField = upperValue;
        }
        
        public float LowerValue
        {
            get
            {
                return this.lowerValueField;
            }
            set
            {
                this.lowerValueField = value;
            }
        }
        
        public float UpperValue
        {
            get
            {
                return this.upperValueField;
            }
            set
            {
                this.upperValueField = value;
            }
        }
    }
    
    /// <summary>
    /// A single float value entry; as a SingleValueT it can be stored in a Float32T's Items list.
    /// </summary>
    public class Float32ValueT : SingleValueT
    {
        
        private float valueField;

        public Float32ValueT()
        {
        }

        public Float32ValueT(float value)
        {
            this.valueField = value;
        }
        
        public float Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// An integer datatype with a bit length and a list of value entries; the parameterless
    /// constructor leaves BitLength at 0.
    /// </summary>
    public class IntegerT : NumberT
    {
        
        private System.Collections.Generic.List<AbstractValueT> itemsField;
        
        private ushort bitLengthField;

        public IntegerT()
        {
            this.itemsField = new System.Collections.Generic.List<AbstractValueT>();
        }

        /// <summary>
        /// Both constructors create the Items list, so it is never null right after construction;
        /// only this one also sets the bit length.
        /// </summary>
        public IntegerT(ushort bitLength)
        {
            this.itemsField = new System.Collections.Generic.List<AbstractValueT>();
            this.bitLengthField = bitLength;
        }
        
        public System.Collections.Generic.List<AbstractValueT> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// ushort, so 0 to 65535; it is not checked against the values or ranges held in Items.
        /// </summary>
        public ushort BitLength
        {
            get
            {
                return this.bitLengthField;
            }
            set
            {
                this.bitLengthField = value;
            }
        }
    }
    
    /// <summary>
    /// An integer range stored as two longs; values up to long.MaxValue fit, and lower greater than
    /// upper is stored as given.
    /// </summary>
    public class IntegerValueRangeT : ValueRangeT
    {
        
        private long lowerValueField;
        
        private long upperValueField;

        public IntegerValueRangeT()
        {
        }

        /// <summary>
        /// No check ties these bounds to an IntegerT's BitLength; a range of 0 to 1000 can be
        /// stored for an 8-bit type.
        /// </summary>
        public IntegerValueRangeT(long lowerValue, long upperValue)
        {
            this.lowerValueField = lowerValue;
            this.upperValueField = upperValue;
        }
        
        public long LowerValue
        {
            get
            {
                return this.lowerValueField;
            }
            set
            {
                this.lowerValueField = value;
            }
        }
        
        public long UpperValue
        {
            get
            {
                return this.upperValueField;
            }
            set
            {
                this.upperValueField = value;
            }
        }
    }
    
    /// <summary>
    /// A single integer value entry stored as long; as a SingleValueT it can be placed in an
    /// IntegerT's Items list.
    /// </summary>
    public class IntegerValueT : SingleValueT
    {
        
        private long valueField;

        public IntegerValueT()
        {
        }

        public IntegerValueT(long value)
        {
            this.valueField = value;
        }
        
        public long Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Root object for a unit definition document: document info, a unit collection, external texts
    /// and a stamp, with null-rejecting setters.
    /// </summary>
    public class IODDStandardUnitDefinitionsT
    {
        
        private DocumentInfoT documentInfoField;
        
        private UnitCollectionT unitCollectionField;
        
        private ExternalTextCollectionT externalTextCollectionField;
        
        private StampT stampField;

        /// <summary>
        /// Creates the unit and text collections but leaves DocumentInfo and Stamp null until
        /// assigned.
        /// </summary>
        public IODDStandardUnitDefinitionsT()
        {
            this.unitCollectionField = new UnitCollectionT();
            this.externalTextCollectionField = new ExternalTextCollectionT();
        }

        /// <summary>
        /// Stores all four arguments directly, so nulls passed here bypass the setter checks.
        /// </summary>
        public IODDStandardUnitDefinitionsT(DocumentInfoT documentInfo, UnitCollectionT 
            unitCollection, ExternalTextCollectionT externalTextCollection, 
            StampT stamp)
        {
            this.documentInfoField = documentInfo;
            this.unitCollectionField = unitCollection;
            this.externalTextCollectionField = externalTextCollection;
            this.stampField = stamp;
        }
        
        public DocumentInfoT DocumentInfo
        {
            get
            {
                return this.documentInfoField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DocumentInfo");
                }
                this.documentInfoField = value;
            }
        }
        
        public UnitCollectionT UnitCollection
        {
            get
            {
                return this.unitCollectionField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("UnitCollection");
                }
                this.unitCollectionField = value;
            }
        }
        
        public ExternalTextCollectionT ExternalTextCollection
        {
            get
            {
                return this.externalTextCollectionField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                this.externalTextCollectionField = value;
            }
        }
        
        public StampT Stamp
        {
            get
            {
                return this.stampField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Stamp");
                }
                this.stampField = value;
            }
        }
    }
    
    /// <summary>
    /// Root of a device description: document info, profile header, profile body, communication
    /// profile, external texts and stamp. There is no explicit constructor, so all six start null;
    /// since each setter rejects null, a property cannot be cleared again once it is set.
    /// </summary>
    public class IODevice
    {
        
        private DocumentInfoT documentInfoField;
        
        private ProfileHeaderT profileHeaderField;
        
        private ProfileBodyT profileBodyField;
        
        private CommNetworkProfileT commNetworkProfileField;
        
        private ExternalTextCollectionT externalTextCollectionField;
        
        private StampT stampField;
        
        public DocumentInfoT DocumentInfo
        {
            get
            {
                return this.documentInfoField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DocumentInfo");
                }
                this.documentInfoField = value;
            }
        }
        
        public ProfileHeaderT ProfileHeader
        {
            get
            {
                return this.profileHeaderField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ProfileHeader");
                }
                this.profileHeaderField = value;
            }
        }
        
        public ProfileBodyT ProfileBody
        {
            get
            {
                return this.profileBodyField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ProfileBody");
                }
                this.profileBodyField = value;
            }
        }
        
        public CommNetworkProfileT CommNetworkProfile
        {
            get
            {
                return this.commNetworkProfileField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CommNetworkProfile");
                }
                this.commNetworkProfileField = value;
            }
        }
        
        public ExternalTextCollectionT ExternalTextCollection
        {
            get
            {
                return this.externalTextCollectionField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                this.externalTextCollectionField = value;
            }
        }
        
        public StampT Stamp
        {
            get
            {
                return this.stampField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Stamp");
                }
                this.stampField = value;
            }
        }
    }
 
    /// <summary>
    /// Physical layer settings: a list of connections, a physics number, a bitrate, a minimum cycle
    /// time, an SIO flag and a one-byte capability value.
    /// </summary>
    public class IOLinkPhysicalLayerT
    {
        
        private System.Collections.Generic.List<ConnectionT> connectionField;
        
        /// <summary>
        /// The field initializer runs before any constructor body, so each new instance reports
        /// Physics as 2, not 0, until it is assigned.
        /// </summary>
        private uint physicsField = 2;
        
        private IOLinkPhysicalLayerTBitrate bitrateField;
        
        /// <summary>
        /// Stored as a plain uint with no unit conversion or range check.
        /// </summary>
        private uint minCycleTimeField;
        
        private bool sioSupportedField;
        
        /// <summary>
        /// byte, so only 0 to 255 can be stored; the individual bits are not interpreted here.
        /// </summary>
        private byte mSequenceCapabilityField;

        /// <summary>
        /// Only the connection list is created; SioSupported starts false and MinCycleTime and
        /// MSequenceCapability start at 0.
        /// </summary>
        public IOLinkPhysicalLayerT()
        {
            this.connectionField = new System.Collections.Generic.List<ConnectionT>();
        }
        
        public System.Collections.Generic.List<ConnectionT> Connection
        {
            get
            {
                return this.connectionField;
            }
            set
            {
                this.connectionField = value;
            }
        }
        
        public uint Physics
        {
            get
            {
                return this.physicsField;
            }
            set
            {
                this.physicsField = value;
            }
        }
        
        public IOLinkPhysicalLayerTBitrate Bitrate
        {
            get
            {
                return this.bitrateField;
            }
            set
            {
                this.bitrateField = value;
            }
        }
        
        public uint MinCycleTime
        {
            get
            {
                return this.minCycleTimeField;
            }
            set
            {
                this.minCycleTimeField = value;
            }
        }
        
        public bool SioSupported
        {
            get
            {
                return this.sioSupportedField;
            }
            set
            {
                this.sioSupportedField = value;
            }
        }
        
        public byte MSequenceCapability
        {
            get
            {
                return this.mSequenceCapabilityField;
            }
            set
            {
                this.mSequenceCapabilityField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the physical layer of the transport layers.
    /// </summary>
    public class IOLinkTransportLayersT
    {
        
        private IOLinkPhysicalLayerT physicalLayerField;

        /// <summary>
        /// Creates the physical layer at once, so a new instance already has a non-null
        /// PhysicalLayer with Physics 2 and an empty connection list; the setter still accepts null
        /// later.
        /// </summary>
        public IOLinkTransportLayersT()
        {
            this.PhysicalLayer = new IOLinkPhysicalLayerT();
        }
        
        public IOLinkPhysicalLayerT PhysicalLayer
        {
            get
            {
                return this.physicalLayerField;
            }
            set
            {
                this.physicalLayerField = value;
            }
        }
    }
    
    /// <summary>
    /// One language block: a list of text definitions and its language code string.
    /// </summary>
    public class LanguageT
    {
        
        private System.Collections.Generic.List<TextDefinitionT> textField;
        
        private string langField;

        public LanguageT()
        {
            this.textField = new System.Collections.Generic.List<TextDefinitionT>();
        }

        /// <summary>
        /// Keeps the caller's list instance and language string as given; a null list is stored,
        /// unlike the parameterless constructor, which starts with an empty one.
        /// </summary>
        public LanguageT(System.Collections.Generic.List<TextDefinitionT> text, string 
                lang)
        {
            this.textField = text;
            this.langField = lang;
        }

        public System.Collections.Generic.List<TextDefinitionT> Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        public string Lang
        {
            get
            {
                return this.langField;
            }
            set
            {
                this.langField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the list of menus.
    /// </summary>
    public class MenuCollectionT
    {
        
        private System.Collections.Generic.List<MenuT> menuField;

        public MenuCollectionT()
        {
            this.menuField = new System.Collections.Generic.List<MenuT>();
        }

        /// <summary>
        /// Stores the caller's list instance, so changes to it outside this object show up in Menu.
        /// </summary>
        public MenuCollectionT(System.Collections.Generic.List<MenuT> menu)
        {
            this.menuField = menu;
        }
        
        public System.Collections.Generic.List<MenuT> Menu
        {
            get
            {
                return this.menuField;
            }
            set
            {
                this.menuField = value;
            }
        }
    }
    
    /// <summary>
    /// Four menu references for identification, parameter, observation and diagnosis views; each
    /// setter rejects null.
    /// </summary>
    public class MenuSetT
    {
        
        private UIMenuRefSimpleT identificationMenuField;
        
        private UIMenuRefSimpleT parameterMenuField;
        
        private UIMenuRefSimpleT observationMenuField;
        
        private UIMenuRefSimpleT diagnosisMenuField;

        /// <summary>
        /// Leaves all four references null; only assignments through the properties are
        /// null-checked.
        /// </summary>
        public MenuSetT()
        {
        }

        /// <summary>
        /// Stores the arguments directly, so a null passed here is kept despite the setter rules.
        /// </summary>
        public MenuSetT(UIMenuRefSimpleT identificationMenu, UIMenuRefSimpleT 
            parameterMenu, UIMenuRefSimpleT observationMenu, UIMenuRefSimpleT diagnosisMenu)
        {
            this.identificationMenuField = identificationMenu;
            this.parameterMenuField = parameterMenu;
            this.observationMenuField = observationMenu;
            this.diagnosisMenuField = diagnosisMenu;
        }
        
        public UIMenuRefSimpleT IdentificationMenu
        {
            get
            {
                return this.identificationMenuField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("IdentificationMenu");
                }
                this.identificationMenuField = value;
            }
        }
        
        public UIMenuRefSimpleT ParameterMenu
        {
            get
            {
                return this.parameterMenuField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ParameterMenu");
                }
                this.parameterMenuField = value;
            }
        }
        
        public UIMenuRefSimpleT ObservationMenu
        {
            get
            {
                return this.observationMenuField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ObservationMenu");
                }
                this.observationMenuField = value;
            }
        }
        
        public UIMenuRefSimpleT DiagnosisMenu
        {
            get
            {
                return this.diagnosisMenuField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DiagnosisMenu");
                }
                this.diagnosisMenuField = value;
            }
        }
    }
    
    /// <summary>
    /// A menu with a name, an id and a list of entries of any type.
    /// </summary>
    public class MenuT
    {
        
        private TextRefT nameField;
        
        /// <summary>
        /// Typed as object, so entries of different kinds can be mixed, and a reader has to check
        /// each entry's runtime type before using it.
        /// </summary>
        private System.Collections.Generic.List<object> itemsField;
        
        private string idField;

        public MenuT()
        {
            this.itemsField = new System.Collections.Generic.List<object>();
        }

        public MenuT(TextRefT name, System.Collections.Generic.List<object> items, string id)
        {
            this.nameField = name;
            this.itemsField = items;
            this.idField = id;
        }
        
        /// <summary>
        /// Unlike many other TextRefT properties in this file, this one accepts null.
        /// </summary>
        public TextRefT Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public System.Collections.Generic.List<object> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }
    
    /// <summary>
    /// Abstract base with no members of its own; Float32T and IntegerT derive from it, and it
    /// derives from SimpleDatatypeT.
    /// </summary>
    public abstract class NumberT : SimpleDatatypeT
    {
    }
    
    /// <summary>
    /// Base carrying a string Id; ProcessDataT inherits it, and the id is neither checked for null
    /// nor for uniqueness.
    /// </summary>
    public class ObjectT
    {
        
        private string idField;

        public ObjectT()
        {
        }

        public ObjectT(string id)
        {
            this.idField = id;
        }
        
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }
    
    /// <summary>
    /// A simple datatype for a byte string with a fixed length.
    /// </summary>
    public class OctetStringT : SimpleDatatypeT
    {
        
        /// <summary>
        /// byte, so the fixed length ranges from 0 to 255; an instance made with the parameterless
        /// constructor reports 0.
        /// </summary>
        private byte fixedLengthField;

        public OctetStringT()
        {
        }

        public OctetStringT(byte fixedLength)
        {
            this.fixedLengthField = fixedLength;
        }
        
        public byte FixedLength
        {
            get
            {
                return this.fixedLengthField;
            }
            set
            {
                this.fixedLengthField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the list of process data definitions.
    /// </summary>
    public class ProcessDataCollectionT
    {
        
        private System.Collections.Generic.List<ProcessDataT> processDataField;

        public ProcessDataCollectionT()
        {
            this.processDataField = new System.Collections.Generic.List<ProcessDataT>();
        }

        /// <summary>
        /// Keeps the caller's list instance; a null argument leaves ProcessData null.
        /// </summary>
        public ProcessDataCollectionT(System.Collections.Generic.List<ProcessDataT> 
                processData)
        {
            this.processDataField = processData;
        }
        
        public System.Collections.Generic.List<ProcessDataT> ProcessData
        {
            get
            {
                return this.processDataField;
            }
            set
            {
                this.processDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Scaling and display settings for process data. Gradient starts at 1 and Offset at 0, and
    /// each has a flag that records whether its setter has run, so an explicit assignment can be
    /// told apart from the default.
    /// </summary>
    public class ProcessDataInfoT
    {
        /// <summary>
        /// A decimal initializer of 1 means an unassigned gradient reads as 1, not 0.
        /// </summary>
        private decimal gradientField = 1;
        
        /// <summary>
        /// Set only by the Gradient setter; there is no path to reset it to false.
        /// </summary>
        private bool gradientSpecifiedField;
        
        private decimal offsetField;
        
        private bool offsetSpecifiedField;
        
        private string unitCodeField;
        
        private TDisplayFormat displayFormatField;
        
        /// <summary>
        /// No range check; the setter accepts negative values as well.
        /// </summary>
        private int digitsAfterCommaField = 0;
        
        /// <summary>
        /// True once either setter has run. Example: a new instance gives Gradient 1, Offset 0 and
        /// IsScaled false; after Offset = 0 the values are unchanged, but OffsetSpecified and
        /// IsScaled are now true.
        /// </summary>
        public bool IsScaled
        {
            get
            {
                return GradientSpecified || OffsetSpecified;
            }
        }

        public int DigitsAfterComma
        {
            get
            {
                return this.digitsAfterCommaField;
            }
            set
            {
                this.digitsAfterCommaField = value;
            }
        }
        
        public decimal Gradient
        {
            get
            {
                return this.gradientField;
            }
            set
            {
                // Writing the value and then raising the flag means any assignment, even of the
                // default 1, counts as specified.
                this.gradientField = value;
                this.gradientSpecifiedField = true;
            }
        }
        
        /// <summary>
        /// Read-only, so the flag can be raised only through the Gradient setter and cannot be
        /// cleared.
        /// </summary>
        public bool GradientSpecified
        {
            get
            {
                return this.gradientSpecifiedField;
            }
        }
        
        public decimal Offset
        {
            get
            {
                return this.offsetField;
            }
            set
            {
                // As with Gradient, assigning 0 still marks the offset as specified and so makes
                // IsScaled true.
                this.offsetField = value;
                this.offsetSpecifiedField = true;
            }
        }
        
        /// <summary>
        /// Read-only; once Offset has been assigned, this stays true for the life of the instance.
        /// </summary>
        public bool OffsetSpecified
        {
            get
            {
                return this.offsetSpecifiedField;
            }
        }
        
        public string UnitCode
        {
            get
            {
                return this.unitCodeField;
            }
            set
            {
                this.unitCodeField = value;
            }
        }
        
        public TDisplayFormat DisplayFormat
        {
            get
            {
                return this.displayFormatField;
            }
            set
            {
                this.displayFormatField = value;
            }
        }
    }
    
    /// <summary>
    /// Empty subclass; it lets an input union be told apart from an output union by its type alone.
    /// </summary>
    public class ProcessDataInUnionT : ProcessDataUnionT
    {
    }
    
    /// <summary>
    /// One direction of process data: a required name and a bit length, built on DataItemT.
    /// </summary>
    public class ProcessDataItemT : DataItemT
    {
        
        private TextRefT nameField;
        
        private ushort bitLengthField;

        public ProcessDataItemT()
        {
        }

        /// <summary>
        /// Stores the name directly, so a null name passed here is kept even though the Name setter
        /// throws for null.
        /// </summary>
        public ProcessDataItemT(TextRefT name, ushort bitLength)
        {
            this.nameField = name;
            this.bitLengthField = bitLength;
        }
        
        public TextRefT Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Name");
                }
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// ushort, so 0 to 65535 bits; an instance made with the parameterless constructor reports
        /// 0.
        /// </summary>
        public ushort BitLength
        {
            get
            {
                return this.bitLengthField;
            }
            set
            {
                this.bitLengthField = value;
            }
        }
    }
    
    /// <summary>
    /// Empty subclass used as the output counterpart of ProcessDataInUnionT.
    /// </summary>
    public class ProcessDataOutUnionT : ProcessDataUnionT
    {
    }
    
    /// <summary>
    /// Adds a one-byte subindex to the inherited scaling settings, so each record item can carry
    /// its own Gradient, Offset and Specified flags.
    /// </summary>
    public class ProcessDataRecordItemInfoT : ProcessDataInfoT
    {
        
        private byte subindexField;

        public ProcessDataRecordItemInfoT()
        {
        }

        /// <summary>
        /// Sets only the subindex; Gradient and Offset keep their defaults and IsScaled stays false
        /// until one of them is assigned.
        /// </summary>
        public ProcessDataRecordItemInfoT(byte subindex)
        {
            this.subindexField = subindex;
        }
        
        public byte Subindex
        {
            get
            {
                return this.subindexField;
            }
            set
            {
                this.subindexField = value;
            }
        }
    }
    
    /// <summary>
    /// Links scaling information to process data by a string id, with one overall info object and a
    /// list of per-subindex infos.
    /// </summary>
    public class ProcessDataRefT
    {
        
        private ProcessDataInfoT processDataInfoField;
        
        private System.Collections.Generic.List<ProcessDataRecordItemInfoT> 
                processDataRecordItemInfosField;
        
        /// <summary>
        /// Only a string; nothing in this class looks up or checks the ProcessDataT that the id
        /// names.
        /// </summary>
        private string processDataIdField;

        /// <summary>
        /// Creates the per-item list but leaves ProcessDataInfo null, so readers must allow for a
        /// missing overall info.
        /// </summary>
        public ProcessDataRefT()
        {
            this.processDataRecordItemInfosField = new System.Collections.Generic.List
                        <ProcessDataRecordItemInfoT>();
        }
        
        public ProcessDataInfoT ProcessDataInfo
        {
            get
            {
                return this.processDataInfoField;
            }
            set
            {
                this.processDataInfoField = value;
            }
        }
        
        public System.Collections.Generic.List<ProcessDataRecordItemInfoT> ProcessDataRecordItemInfos
        {
            get
            {
                return this.processDataRecordItemInfosField;
            }
            set
            {
                this.processDataRecordItemInfosField = value;
            }
        }
        
        public string ProcessDataId
        {
            get
            {
                return this.processDataIdField;
            }
            set
            {
                this.processDataIdField = value;
            }
        }
    }
    
    /// <summary>
    /// A process data definition with a condition and an input and an output item; it inherits its
    /// Id from ObjectT.
    /// </summary>
    public class ProcessDataT : ObjectT
    {
        
        private ConditionT conditionField;
        
        private ProcessDataItemT processDataInField;
        
        private ProcessDataItemT processDataOutField;

        public ProcessDataT()
        {
        }

        /// <summary>
        /// Stores the three arguments directly; Id is not set here and stays null.
        /// </summary>
        public ProcessDataT(ConditionT condition, ProcessDataItemT processDataIn, ProcessDataItemT 
            processDataOut)
        {
            this.conditionField = condition;
            this.processDataInField = processDataIn;
            this.processDataOutField = processDataOut;
        }
        
        public ConditionT Condition
        {
            get
            {
                return this.conditionField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Condition");
                }
                this.conditionField = value;
            }
        }
        
        public ProcessDataItemT ProcessDataIn
        {
            get
            {
                return this.processDataInField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ProcessDataIn");
                }
                this.processDataInField = value;
            }
        }
        
        public ProcessDataItemT ProcessDataOut
        {
            get
            {
                return this.processDataOutField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ProcessDataOut");
                }
                this.processDataOutField = value;
            }
        }
    }
    
    /// <summary>
    /// Abstract base for the input and output unions, derived from DatatypeT.
    /// </summary>
    public abstract class ProcessDataUnionT : DatatypeT
    {
    }
    
    /// <summary>
    /// Reference to a product by id; the only constructor requires the id argument, which may still
    /// be null.
    /// </summary>
    public class ProductRefT
    {
        
        private string productIdField;

        public ProductRefT(string productId)
        {
            this.productIdField = productId;
        }
        
        public string ProductId
        {
            get
            {
                return this.productIdField;
            }
            set
            {
                this.productIdField = value;
            }
        }
    }
    
    /// <summary>
    /// Body of a profile: device identity and device function, with null-rejecting setters.
    /// </summary>
    public class ProfileBodyT
    {
        
        private DeviceIdentityT deviceIdentityField;
        
        private DeviceFunctionT deviceFunctionField;

        public ProfileBodyT()
        {
        }

        /// <summary>
        /// Stores both arguments directly, so nulls are kept here despite the setter checks.
        /// </summary>
        public ProfileBodyT(DeviceIdentityT deviceIdentity, DeviceFunctionT deviceFunction)
        {
            this.deviceIdentityField = deviceIdentity;
            this.deviceFunctionField = deviceFunction;
        }
        
        public DeviceIdentityT DeviceIdentity
        {
            get
            {
                return this.deviceIdentityField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DeviceIdentity");
                }
                this.deviceIdentityField = value;
            }
        }
        
        public DeviceFunctionT DeviceFunction
        {
            get
            {
                return this.deviceFunctionField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("DeviceFunction");
                }
                this.deviceFunctionField = value;
            }
        }
    }
    
    /// <summary>
    /// Profile header: identification, revision, name, source, class id and a standard reference.
    /// Only ISO15745Reference rejects null; the other five setters accept it.
    /// </summary>
    public class ProfileHeaderT
    {
        
        private ProfileHeaderTProfileIdentification profileIdentificationField;
        
        private ProfileHeaderTProfileRevision profileRevisionField;
        
        private ProfileHeaderTProfileName profileNameField;
        
        private ProfileHeaderTProfileSource profileSourceField;
        
        private ProfileHeaderTProfileClassID profileClassIDField;
        
        private ProfileHeaderTISO15745Reference iSO15745ReferenceField;

        public ProfileHeaderTProfileIdentification ProfileIdentification
        {
            get
            {
                return this.profileIdentificationField;
            }
            set
            {
                this.profileIdentificationField = value;
            }
        }
        
        public ProfileHeaderTProfileRevision ProfileRevision
        {
            get
            {
                return this.profileRevisionField;
            }
            set
            {
                this.profileRevisionField = value;
            }
        }
        
        public ProfileHeaderTProfileName ProfileName
        {
            get
            {
                return this.profileNameField;
            }
            set
            {
                this.profileNameField = value;
            }
        }
        
        public ProfileHeaderTProfileSource ProfileSource
        {
            get
            {
                return this.profileSourceField;
            }
            set
            {
                this.profileSourceField = value;
            }
        }
        
        public ProfileHeaderTProfileClassID ProfileClassID
        {
            get
            {
                return this.profileClassIDField;
            }
            set
            {
                this.profileClassIDField = value;
            }
        }
        
        public ProfileHeaderTISO15745Reference ISO15745Reference
        {
            get
            {
                return this.iSO15745ReferenceField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ISO15745Reference");
                }
                this.iSO15745ReferenceField = value;
            }
        }
    }
    
    /// <summary>
    /// Standard reference data held as three unvalidated strings: part, edition and profile
    /// technology.
    /// </summary>
    public class ProfileHeaderTISO15745Reference
    {
        
        private string iSO15745PartField;
        
        private string iSO15745EditionField;
        
        private string profileTechnologyField;

        public ProfileHeaderTISO15745Reference()
        {
        }

        public ProfileHeaderTISO15745Reference(string iSO15745Part, string iSO15745Edition, string 
            profileTechnology)
        {
            this.iSO15745PartField = iSO15745Part;
            this.iSO15745EditionField = iSO15745Edition;
            this.profileTechnologyField = profileTechnology;
        }
        
        public string ISO15745Part
        {
            get
            {
                return this.iSO15745PartField;
            }
            set
            {
                this.iSO15745PartField = value;
            }
        }
        
        public string ISO15745Edition
        {
            get
            {
                return this.iSO15745EditionField;
            }
            set
            {
                this.iSO15745EditionField = value;
            }
        }
        
        public string ProfileTechnology
        {
            get
            {
                return this.profileTechnologyField;
            }
            set
            {
                this.profileTechnologyField = value;
            }
        }
    }
    
    /// <summary>
    /// Per-subindex settings for a record: a default value string and two flags.
    /// </summary>
    public class RecordItemInfoT
    {
        
        private byte subindexField;
        
        /// <summary>
        /// Kept as a string, so it is not parsed or checked against any datatype here.
        /// </summary>
        private string defaultValueField;
        
        private bool modifiesOtherVariablesField;

        private bool excludedFromDataStorageField;

        public RecordItemInfoT()
        {
            // Both assignments repeat the bool default of false, so new instances behave the same
            // with or without them.
            this.modifiesOtherVariablesField = false;
            this.excludedFromDataStorageField = false;
        }

        public byte Subindex
        {
            get
            {
                return this.subindexField;
            }
            set
            {
                this.subindexField = value;
            }
        }
        
        public string DefaultValue
        {
            get
            {
                return this.defaultValueField;
            }
            set
            {
                this.defaultValueField = value;
            }
        }
        
        public bool ModifiesOtherVariables
        {
            get
            {
                return this.modifiesOtherVariablesField;
            }
            set
            {
                this.modifiesOtherVariablesField = value;
            }
        }

        public bool ExcludedFromDataStorage
        {
            get
            {
                return this.excludedFromDataStorageField;
            }
            set
            {
                this.excludedFromDataStorageField = value;
            }
        }
    }
    
    /// <summary>
    /// One item of a record: its datatype or reference object, name, description, subindex, bit
    /// offset and an optional access right restriction.
    /// </summary>
    public class RecordItemT
    {
        
        /// <summary>
        /// Typed as object, so any value can be stored; readers must check its runtime type.
        /// </summary>
        private object itemField;
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private byte subindexField;
        
        /// <summary>
        /// ushort, so offsets from 0 to 65535 bits; no check against the record's BitLength or
        /// against other items' offsets.
        /// </summary>
        private ushort bitOffsetField;
        
        private AccessRightsT accessRightRestrictionField;
        
        private bool accessRightRestrictionSpecifiedField;

        public RecordItemT()
        {
        }
        
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        public TextRefT Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public TextRefT Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public byte Subindex
        {
            get
            {
                return this.subindexField;
            }
            set
            {
                this.subindexField = value;
            }
        }
        
        public ushort BitOffset
        {
            get
            {
                return this.bitOffsetField;
            }
            set
            {
                this.bitOffsetField = value;
            }
        }
        
        public AccessRightsT AccessRightRestriction
        {
            get
            {
                return this.accessRightRestrictionField;
            }
            set
            {
                // The value is written before the flag is raised, so any assignment, including a
                // type's default value, marks the restriction as specified.
                this.accessRightRestrictionField = value;
                this.accessRightRestrictionSpecifiedField = true;
            }
        }
        
        /// <summary>
        /// Unlike ProcessDataInfoT's flags, this one has a public setter, so it can be cleared
        /// while the stored restriction value stays in place.
        /// </summary>
        public bool AccessRightRestrictionSpecified
        {
            get
            {
                return this.accessRightRestrictionSpecifiedField;
            }
            set
            {
                this.accessRightRestrictionSpecifiedField = value;
            }
        }
    }
    
    /// <summary>
    /// A record datatype made of record items and a total bit length, built on ComplexDatatypeT.
    /// </summary>
    public class RecordT : ComplexDatatypeT
    {
        
        private System.Collections.Generic.List<RecordItemT> recordItemField;
        
        private ushort bitLengthField;

        public RecordT()
        {
            this.recordItemField = new System.Collections.Generic.List<RecordItemT>();
        }

        /// <summary>
        /// Keeps the caller's item list instance; no check is made that the items' offsets fit
        /// within bitLength.
        /// </summary>
        public RecordT(System.Collections.Generic.List<RecordItemT> recordItem, ushort bitLength)
        {
            this.recordItemField = recordItem;
            this.bitLengthField = bitLength;
        }
        
        public System.Collections.Generic.List<RecordItemT> RecordItem
        {
            get
            {
                return this.recordItemField;
            }
            set
            {
                this.recordItemField = value;
            }
        }
        
        /// <summary>
        /// ushort, so 0 to 65535 bits; an instance made with the parameterless constructor reports
        /// 0.
        /// </summary>
        public ushort BitLength
        {
            get
            {
                return this.bitLengthField;
            }
            set
            {
                this.bitLengthField = value;
            }
        }
    }
    
    /// <summary>
    /// Abstract base with no members of its own; NumberT and OctetStringT derive from it.
    /// </summary>
    public abstract class SimpleDatatypeT : DatatypeT
    {
    }
    
    /// <summary>
    /// Abstract base for single value entries; Float32ValueT and IntegerValueT derive from it,
    /// which lets them go into lists typed as AbstractValueT.
    /// </summary>
    public abstract class SingleValueT : AbstractValueT
    {
    }
    /// <summary>
    /// A checker reference and a CRC value; the CRC is only stored here and is not computed or
    /// verified.
    /// </summary>
    public class StampT
    {
        
        private StampTChecker checkerField;
        
        private uint crcField;
        
        public StampT()
        {
        }

        /// <summary>
        /// Stores the checker directly, so a null checker passed here is kept even though the
        /// Checker setter throws for null.
        /// </summary>
        public StampT(StampTChecker checker, uint crc)
        {
            this.checkerField = checker;
            this.crcField = crc;
        }
        
        public StampTChecker Checker
        {
            get
            {
                return this.checkerField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Checker");
                }
                this.checkerField = value;
            }
        }
        
        /// <summary>
        /// A plain uint with no range check; a new instance made without arguments reports 0.
        /// </summary>
        public uint Crc
        {
            get
            {
                return this.crcField;
            }
            set
            {
                this.crcField = value;
            }
        }
    }
}
#pragma warning restore 1591
