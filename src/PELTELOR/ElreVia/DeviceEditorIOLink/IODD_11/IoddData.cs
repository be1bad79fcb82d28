namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DeviceIdentityTVendorLogo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceIdentityTVendorLogo {
        
        private string nameField;
        
        public DeviceIdentityTVendorLogo() {
        }
        
        public DeviceIdentityTVendorLogo(string name) {
            this.nameField = name;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="name")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != value)) {
                    this.nameField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DocumentInfoT")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DocumentInfoT {
        
        private string versionField;
        
        private System.DateTime releaseDateField;
        
        private string copyrightField;
        
        public DocumentInfoT() {
        }
        
        public DocumentInfoT(string version, System.DateTime releaseDate, string copyright) {
            this.versionField = version;
            this.releaseDateField = releaseDate;
            this.copyrightField = copyright;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="version")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                if ((this.versionField != value)) {
                    this.versionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="releaseDate", DataType="date")]
        public System.DateTime ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                if ((this.releaseDateField != value)) {
                    this.releaseDateField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="copyright")]
        public string Copyright {
            get {
                return this.copyrightField;
            }
            set {
                if ((this.copyrightField != value)) {
                    this.copyrightField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ExternalTextDocumentT")]
    [System.Xml.Serialization.XmlRootAttribute("ExternalTextDocument", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ExternalTextDocumentT {
        
        private DocumentInfoT documentInfoField;
        
        private LanguageT languageField;
        
        private StampT stampField;
        
        public ExternalTextDocumentT() {
        }
        
        public ExternalTextDocumentT(DocumentInfoT documentInfo, LanguageT language, StampT stamp) {
            this.documentInfoField = documentInfo;
            this.languageField = language;
            this.stampField = stamp;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentInfo")]
        public DocumentInfoT DocumentInfo {
            get {
                return this.documentInfoField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DocumentInfo");
                }

                if ((this.documentInfoField != value)) {
                    this.documentInfoField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Language")]
        public LanguageT Language {
            get {
                return this.languageField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Language");
                }

                if ((this.languageField != value)) {
                    this.languageField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Stamp")]
        public StampT Stamp {
            get {
                return this.stampField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Stamp");
                }

                if ((this.stampField != value)) {
                    this.stampField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType128T))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType129T))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ErrorTypeT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ErrorTypeT {
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private byte codeField;
        
        private bool codeFieldSpecified;
        
        private byte additionalCodeField;
        
        public ErrorTypeT() {
        }
        
        public ErrorTypeT(TextRefT name, TextRefT description, byte code, bool codeSpecified, byte additionalCode) {
            this.nameField = name;
            this.descriptionField = description;
            this.codeField = code;
            this.codeFieldSpecified = codeSpecified;
            this.additionalCodeField = additionalCode;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }

                if ((this.nameField != value)) {
                    this.nameField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Description")]
        public TextRefT Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Description");
                }

                if ((this.descriptionField != value)) {
                    this.descriptionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="code")]
        public byte Code {
            get {
                return this.codeField;
            }
            set {
                if ((this.codeField != value)) {
                    this.codeField = value;
                    this.CodeSpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified {
            get {
                return this.codeFieldSpecified;
            }
            set {
                if ((this.codeFieldSpecified != value)) {
                    this.codeFieldSpecified = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="additionalCode")]
        public byte AdditionalCode {
            get {
                return this.additionalCodeField;
            }
            set {
                if ((this.additionalCodeField != value)) {
                    this.additionalCodeField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="EventDescT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EventDescT {
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private ushort codeField;
        
        private EventDescTType typeField;
        
        public EventDescT() {
        }
        
        public EventDescT(TextRefT name, TextRefT description, ushort code, EventDescTType type) {
            this.nameField = name;
            this.descriptionField = description;
            this.codeField = code;
            this.typeField = type;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }

                if ((this.nameField != value)) {
                    this.nameField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Description")]
        public TextRefT Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Description");
                }

                if ((this.descriptionField != value)) {
                    this.descriptionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="code")]
        public ushort Code {
            get {
                return this.codeField;
            }
            set {
                if ((this.codeField != value)) {
                    this.codeField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="type")]
        public EventDescTType Type {
            get {
                return this.typeField;
            }
            set {
                if ((this.typeField != value)) {
                    this.typeField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="FeaturesT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class FeaturesT {
        
        private SupportedAccessLocksT supportedAccessLocksField;
        
        private bool blockParameterField;
        
        private bool dataStorageField;
        
        private System.Collections.Generic.List<ushort> profileCharacteristicField;
        
        public FeaturesT() {
        }
        
        public FeaturesT(SupportedAccessLocksT supportedAccessLocks, bool blockParameter, bool dataStorage, System.Collections.Generic.List<ushort> profileCharacteristic) {
            this.supportedAccessLocksField = supportedAccessLocks;
            this.blockParameterField = blockParameter;
            this.dataStorageField = dataStorage;
            this.profileCharacteristicField = profileCharacteristic;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="SupportedAccessLocks")]
        public SupportedAccessLocksT SupportedAccessLocks {
            get {
                return this.supportedAccessLocksField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SupportedAccessLocks");
                }

                if ((this.supportedAccessLocksField != value)) {
                    this.supportedAccessLocksField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="blockParameter")]
        public bool BlockParameter {
            get {
                return this.blockParameterField;
            }
            set {
                if ((this.blockParameterField != value)) {
                    this.blockParameterField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dataStorage")]
        public bool DataStorage {
            get {
                return this.dataStorageField;
            }
            set {
                if ((this.dataStorageField != value)) {
                    this.dataStorageField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="profileCharacteristic")]
        public System.Collections.Generic.List<ushort> ProfileCharacteristic {
            get {
                return this.profileCharacteristicField;
            }
            set {
                if ((this.profileCharacteristicField != value)) {
                    this.profileCharacteristicField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="EventCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EventCollectionT : CollectionT {
        
        private System.Collections.Generic.List<StdEventRefT> stdEventRefField;
        
        private System.Collections.Generic.List<EventDescT> eventField;
        
        public EventCollectionT() {
        }
        
        public EventCollectionT(System.Collections.Generic.List<StdEventRefT> stdEventRef, System.Collections.Generic.List<EventDescT> @event) {
            this.stdEventRefField = stdEventRef;
            this.eventField = @event;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StdEventRef")]
        public System.Collections.Generic.List<StdEventRefT> StdEventRef {
            get {
                return this.stdEventRefField;
            }
            set {
                if ((this.stdEventRefField != value)) {
                    this.stdEventRefField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Event")]
        public System.Collections.Generic.List<EventDescT> Event {
            get {
                return this.eventField;
            }
            set {
                if ((this.eventField != value)) {
                    this.eventField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ErrorType128T")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public class ErrorType128T : ErrorTypeT {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ErrorTypeCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ErrorTypeCollectionT : CollectionT {
        
        private System.Collections.Generic.List<StdErrorTypeRefT> stdErrorTypeRefField;
        
        private System.Collections.Generic.List<ErrorType129T> errorTypeField;
        
        public ErrorTypeCollectionT() {
        }
        
        public ErrorTypeCollectionT(System.Collections.Generic.List<StdErrorTypeRefT> stdErrorTypeRef, System.Collections.Generic.List<ErrorType129T> errorType) {
            this.stdErrorTypeRefField = stdErrorTypeRef;
            this.errorTypeField = errorType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StdErrorTypeRef")]
        public System.Collections.Generic.List<StdErrorTypeRefT> StdErrorTypeRef {
            get {
                return this.stdErrorTypeRefField;
            }
            set {
                if ((this.stdErrorTypeRefField != value)) {
                    this.stdErrorTypeRefField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorType")]
        public System.Collections.Generic.List<ErrorType129T> ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                if ((this.errorTypeField != value)) {
                    this.errorTypeField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DeviceFunctionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceFunctionT {
        
        private FeaturesT featuresField;
        
        private DatatypeCollectionT datatypeCollectionField;
        
        private VariableCollectionT variableCollectionField;
        
        private ProcessDataCollectionT processDataCollectionField;
        
        private ErrorTypeCollectionT errorTypeCollectionField;
        
        private EventCollectionT eventCollectionField;
        
        private UserInterfaceT userInterfaceField;
        
        public DeviceFunctionT() {
        }
        
        public DeviceFunctionT(FeaturesT features, DatatypeCollectionT datatypeCollection, VariableCollectionT variableCollection, ProcessDataCollectionT processDataCollection, ErrorTypeCollectionT errorTypeCollection, EventCollectionT eventCollection, UserInterfaceT userInterface) {
            this.featuresField = features;
            this.datatypeCollectionField = datatypeCollection;
            this.variableCollectionField = variableCollection;
            this.processDataCollectionField = processDataCollection;
            this.errorTypeCollectionField = errorTypeCollection;
            this.eventCollectionField = eventCollection;
            this.userInterfaceField = userInterface;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Features")]
        public FeaturesT Features {
            get {
                return this.featuresField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Features");
                }

                if ((this.featuresField != value)) {
                    this.featuresField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DatatypeCollection")]
        public DatatypeCollectionT DatatypeCollection {
            get {
                return this.datatypeCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DatatypeCollection");
                }

                if ((this.datatypeCollectionField != value)) {
                    this.datatypeCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VariableCollection")]
        public VariableCollectionT VariableCollection {
            get {
                return this.variableCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VariableCollection");
                }

                if ((this.variableCollectionField != value)) {
                    this.variableCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProcessDataCollection")]
        public ProcessDataCollectionT ProcessDataCollection {
            get {
                return this.processDataCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProcessDataCollection");
                }

                if ((this.processDataCollectionField != value)) {
                    this.processDataCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ErrorTypeCollection")]
        public ErrorTypeCollectionT ErrorTypeCollection {
            get {
                return this.errorTypeCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ErrorTypeCollection");
                }

                if ((this.errorTypeCollectionField != value)) {
                    this.errorTypeCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="EventCollection")]
        public EventCollectionT EventCollection {
            get {
                return this.eventCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EventCollection");
                }

                if ((this.eventCollectionField != value)) {
                    this.eventCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="UserInterface")]
        public UserInterfaceT UserInterface {
            get {
                return this.userInterfaceField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UserInterface");
                }

                if ((this.userInterfaceField != value)) {
                    this.userInterfaceField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DeviceIdentityT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceIdentityT {
        
        private TextRefT vendorTextField;
        
        private TextRefT vendorUrlField;
        
        private DeviceIdentityTVendorLogo vendorLogoField;
        
        private TextRefT deviceNameField;
        
        private TextRefT deviceFamilyField;
        
        private DeviceVariantCollectionT deviceVariantCollectionField;
        
        private ushort vendorIdField;
        
        private string vendorNameField;
        
        private uint deviceIdField;
        
        private System.Collections.Generic.List<uint> additionalDeviceIdsField;
        
        public DeviceIdentityT() {
        }
        
        public DeviceIdentityT(TextRefT vendorText, TextRefT vendorUrl, DeviceIdentityTVendorLogo vendorLogo, TextRefT deviceName, TextRefT deviceFamily, DeviceVariantCollectionT deviceVariantCollection, ushort vendorId, string vendorName, uint deviceId, System.Collections.Generic.List<uint> additionalDeviceIds) {
            this.vendorTextField = vendorText;
            this.vendorUrlField = vendorUrl;
            this.vendorLogoField = vendorLogo;
            this.deviceNameField = deviceName;
            this.deviceFamilyField = deviceFamily;
            this.deviceVariantCollectionField = deviceVariantCollection;
            this.vendorIdField = vendorId;
            this.vendorNameField = vendorName;
            this.deviceIdField = deviceId;
            this.additionalDeviceIdsField = additionalDeviceIds;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VendorText")]
        public TextRefT VendorText {
            get {
                return this.vendorTextField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VendorText");
                }

                if ((this.vendorTextField != value)) {
                    this.vendorTextField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VendorUrl")]
        public TextRefT VendorUrl {
            get {
                return this.vendorUrlField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VendorUrl");
                }

                if ((this.vendorUrlField != value)) {
                    this.vendorUrlField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VendorLogo")]
        public DeviceIdentityTVendorLogo VendorLogo {
            get {
                return this.vendorLogoField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VendorLogo");
                }

                if ((this.vendorLogoField != value)) {
                    this.vendorLogoField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceName")]
        public TextRefT DeviceName {
            get {
                return this.deviceNameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceName");
                }

                if ((this.deviceNameField != value)) {
                    this.deviceNameField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceFamily")]
        public TextRefT DeviceFamily {
            get {
                return this.deviceFamilyField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceFamily");
                }

                if ((this.deviceFamilyField != value)) {
                    this.deviceFamilyField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceVariantCollection")]
        public DeviceVariantCollectionT DeviceVariantCollection {
            get {
                return this.deviceVariantCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceVariantCollection");
                }

                if ((this.deviceVariantCollectionField != value)) {
                    this.deviceVariantCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vendorId")]
        public ushort VendorId {
            get {
                return this.vendorIdField;
            }
            set {
                if ((this.vendorIdField != value)) {
                    this.vendorIdField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vendorName")]
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                if ((this.vendorNameField != value)) {
                    this.vendorNameField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="deviceId")]
        public uint DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                if ((this.deviceIdField != value)) {
                    this.deviceIdField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="additionalDeviceIds")]
        public System.Collections.Generic.List<uint> AdditionalDeviceIds {
            get {
                return this.additionalDeviceIdsField;
            }
            set {
                if ((this.additionalDeviceIdsField != value)) {
                    this.additionalDeviceIdsField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DeviceVariantT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceVariantT {
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private string productIdField;
        
        private string deviceSymbolField;
        
        private string deviceIconField;
        
        public DeviceVariantT() {
        }
        
        public DeviceVariantT(TextRefT name, TextRefT description, string productId, string deviceSymbol, string deviceIcon) {
            this.nameField = name;
            this.descriptionField = description;
            this.productIdField = productId;
            this.deviceSymbolField = deviceSymbol;
            this.deviceIconField = deviceIcon;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }

                if ((this.nameField != value)) {
                    this.nameField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Description")]
        public TextRefT Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Description");
                }

                if ((this.descriptionField != value)) {
                    this.descriptionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="productId")]
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                if ((this.productIdField != value)) {
                    this.productIdField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="deviceSymbol")]
        public string DeviceSymbol {
            get {
                return this.deviceSymbolField;
            }
            set {
                if ((this.deviceSymbolField != value)) {
                    this.deviceSymbolField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="deviceIcon")]
        public string DeviceIcon {
            get {
                return this.deviceIconField;
            }
            set {
                if ((this.deviceIconField != value)) {
                    this.deviceIconField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DeviceVariantCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceVariantCollectionT : CollectionT {
        
        private System.Collections.Generic.List<DeviceVariantT> deviceVariantField;
        
        public DeviceVariantCollectionT() {
        }
        
        public DeviceVariantCollectionT(System.Collections.Generic.List<DeviceVariantT> deviceVariant) {
            this.deviceVariantField = deviceVariant;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeviceVariant")]
        public System.Collections.Generic.List<DeviceVariantT> DeviceVariant {
            get {
                return this.deviceVariantField;
            }
            set {
                if ((this.deviceVariantField != value)) {
                    this.deviceVariantField = value;
                }
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ErrorType129T")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public class ErrorType129T : ErrorTypeT {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ExternalTextCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ExternalTextCollectionT : CollectionT {
        
        private PrimaryLanguageT primaryLanguageField;
        
        private System.Collections.Generic.List<LanguageT> languageField;
        
        public ExternalTextCollectionT() {
        }
        
        public ExternalTextCollectionT(PrimaryLanguageT primaryLanguage, System.Collections.Generic.List<LanguageT> language) {
            this.primaryLanguageField = primaryLanguage;
            this.languageField = language;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PrimaryLanguage")]
        public PrimaryLanguageT PrimaryLanguage {
            get {
                return this.primaryLanguageField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PrimaryLanguage");
                }

                if ((this.primaryLanguageField != value)) {
                    this.primaryLanguageField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public System.Collections.Generic.List<LanguageT> Language {
            get {
                return this.languageField;
            }
            set {
                if ((this.languageField != value)) {
                    this.languageField = value;
                }
            }
        }

    }
}
