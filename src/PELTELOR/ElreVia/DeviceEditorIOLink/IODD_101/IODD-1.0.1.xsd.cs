// IODD 1.0.1 schema classes (XML namespace http://www.io-link.com/IODD/2009/11) that IODD_101.IODDLoader and ExternalTextAndStandardDefinitions.cs read; only the members they use.
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101 {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlRootAttribute("IODevice", Namespace="http://www.io-link.com/IODD/2009/11", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IODevice {
        
        private DocumentInfoT documentInfoField;
        
        private ProfileBodyT profileBodyField;
        
        private CommNetworkProfileT commNetworkProfileField;
        
        private ExternalTextCollectionT externalTextCollectionField;
        
        private StampT stampField;
        
        /// <remarks/>
        public IODevice() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentInfo")]
        public DocumentInfoT DocumentInfo {
            get {
                return this.documentInfoField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DocumentInfo");
                }
                if ((object.ReferenceEquals(this.documentInfoField, value) != true)) {
                    this.documentInfoField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileBody")]
        public ProfileBodyT ProfileBody {
            get {
                return this.profileBodyField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProfileBody");
                }
                if ((object.ReferenceEquals(this.profileBodyField, value) != true)) {
                    this.profileBodyField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CommNetworkProfile")]
        public CommNetworkProfileT CommNetworkProfile {
            get {
                return this.commNetworkProfileField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CommNetworkProfile");
                }
                if ((object.ReferenceEquals(this.commNetworkProfileField, value) != true)) {
                    this.commNetworkProfileField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ExternalTextCollection")]
        public ExternalTextCollectionT ExternalTextCollection {
            get {
                return this.externalTextCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                if ((object.ReferenceEquals(this.externalTextCollectionField, value) != true)) {
                    this.externalTextCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Stamp")]
        public StampT Stamp {
            get {
                return this.stampField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Stamp");
                }
                if ((object.ReferenceEquals(this.stampField, value) != true)) {
                    this.stampField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DocumentInfoT {
        
        private string versionField;
        
        private System.DateTime releaseDateField;
        
        private string copyrightField;
        
        /// <remarks/>
        public DocumentInfoT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="version")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                if ((object.ReferenceEquals(this.versionField, value) != true)) {
                    this.versionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="releaseDate", DataType="date")]
        public System.DateTime ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                if ((this.releaseDateField.Equals(value) != true)) {
                    this.releaseDateField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="copyright")]
        public string Copyright {
            get {
                return this.copyrightField;
            }
            set {
                if ((object.ReferenceEquals(this.copyrightField, value) != true)) {
                    this.copyrightField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StampT {
        
        private StampTChecker checkerField;
        
        private uint crcField;
        
        /// <remarks/>
        public StampT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Checker")]
        public StampTChecker Checker {
            get {
                return this.checkerField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Checker");
                }
                if ((object.ReferenceEquals(this.checkerField, value) != true)) {
                    this.checkerField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="crc")]
        public uint Crc {
            get {
                return this.crcField;
            }
            set {
                if ((this.crcField.Equals(value) != true)) {
                    this.crcField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="StampTChecker")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StampTChecker {
        
        private string nameField;
        
        private string versionField;
        
        /// <remarks/>
        public StampTChecker() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="name")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="version")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                if ((object.ReferenceEquals(this.versionField, value) != true)) {
                    this.versionField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ExternalTextCollectionT {
        
        private LanguageT primaryLanguageField;
        
        private System.Collections.Generic.List<LanguageT> languageField;
        
        /// <remarks/>
        public ExternalTextCollectionT() {
            this.languageField = new System.Collections.Generic.List<LanguageT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PrimaryLanguage")]
        public LanguageT PrimaryLanguage {
            get {
                return this.primaryLanguageField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PrimaryLanguage");
                }
                if ((object.ReferenceEquals(this.primaryLanguageField, value) != true)) {
                    this.primaryLanguageField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public System.Collections.Generic.List<LanguageT> Language {
            get {
                return this.languageField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Language");
                }
                if ((object.ReferenceEquals(this.languageField, value) != true)) {
                    this.languageField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class LanguageT {
        
        private System.Collections.Generic.List<TextDefinitionT> textField;
        
        private string langField;
        
        /// <remarks/>
        public LanguageT() {
            this.textField = new System.Collections.Generic.List<TextDefinitionT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public System.Collections.Generic.List<TextDefinitionT> Text {
            get {
                return this.textField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Text");
                }
                if ((object.ReferenceEquals(this.textField, value) != true)) {
                    this.textField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace", AttributeName="lang")]
        public string Lang {
            get {
                return this.langField;
            }
            set {
                if ((object.ReferenceEquals(this.langField, value) != true)) {
                    this.langField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TextDefinitionT {
        
        private string idField;
        
        private string valueField;
        
        /// <remarks/>
        public TextDefinitionT() {
        }
        
        /// <remarks/>
        public TextDefinitionT(string id, string value) {
            this.idField = id;
            this.valueField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TextRefT {
        
        private string textIdField;
        
        /// <remarks/>
        public TextRefT() {
        }
        
        /// <remarks/>
        public TextRefT(string textId) {
            this.textIdField = textId;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="textId")]
        public string TextId {
            get {
                return this.textIdField;
            }
            set {
                if ((object.ReferenceEquals(this.textIdField, value) != true)) {
                    this.textIdField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ProfileBodyT {
        
        private DeviceIdentityT deviceIdentityField;
        
        private DeviceFunctionT deviceFunctionField;
        
        /// <remarks/>
        public ProfileBodyT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceIdentity")]
        public DeviceIdentityT DeviceIdentity {
            get {
                return this.deviceIdentityField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceIdentity");
                }
                if ((object.ReferenceEquals(this.deviceIdentityField, value) != true)) {
                    this.deviceIdentityField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceFunction")]
        public DeviceFunctionT DeviceFunction {
            get {
                return this.deviceFunctionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceFunction");
                }
                if ((object.ReferenceEquals(this.deviceFunctionField, value) != true)) {
                    this.deviceFunctionField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceIdentityT {
        
        private TextRefT vendorTextField;
        
        private TextRefT vendorUrlField;
        
        private DeviceIdentityTVendorLogo vendorLogoField;
        
        private TextRefT deviceFamilyField;
        
        private DeviceVariantCollectionT deviceVariantCollectionField;
        
        private ushort vendorIdField;
        
        private string vendorNameField;
        
        private uint deviceIdField;
        
        /// <remarks/>
        public DeviceIdentityT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VendorText")]
        public TextRefT VendorText {
            get {
                return this.vendorTextField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VendorText");
                }
                if ((object.ReferenceEquals(this.vendorTextField, value) != true)) {
                    this.vendorTextField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VendorUrl")]
        public TextRefT VendorUrl {
            get {
                return this.vendorUrlField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VendorUrl");
                }
                if ((object.ReferenceEquals(this.vendorUrlField, value) != true)) {
                    this.vendorUrlField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VendorLogo")]
        public DeviceIdentityTVendorLogo VendorLogo {
            get {
                return this.vendorLogoField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VendorLogo");
                }
                if ((object.ReferenceEquals(this.vendorLogoField, value) != true)) {
                    this.vendorLogoField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceFamily")]
        public TextRefT DeviceFamily {
            get {
                return this.deviceFamilyField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceFamily");
                }
                if ((object.ReferenceEquals(this.deviceFamilyField, value) != true)) {
                    this.deviceFamilyField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceVariantCollection")]
        public DeviceVariantCollectionT DeviceVariantCollection {
            get {
                return this.deviceVariantCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceVariantCollection");
                }
                if ((object.ReferenceEquals(this.deviceVariantCollectionField, value) != true)) {
                    this.deviceVariantCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vendorId")]
        public ushort VendorId {
            get {
                return this.vendorIdField;
            }
            set {
                if ((this.vendorIdField.Equals(value) != true)) {
                    this.vendorIdField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vendorName")]
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.vendorNameField, value) != true)) {
                    this.vendorNameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="deviceId")]
        public uint DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                if ((this.deviceIdField.Equals(value) != true)) {
                    this.deviceIdField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="DeviceIdentityTVendorLogo")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceIdentityTVendorLogo {
        
        private string nameField;
        
        /// <remarks/>
        public DeviceIdentityTVendorLogo() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="name")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceVariantCollectionT {
        
        private System.Collections.Generic.List<DeviceVariantT> deviceVariantField;
        
        /// <remarks/>
        public DeviceVariantCollectionT() {
            this.deviceVariantField = new System.Collections.Generic.List<DeviceVariantT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeviceVariant")]
        public System.Collections.Generic.List<DeviceVariantT> DeviceVariant {
            get {
                return this.deviceVariantField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DeviceVariant");
                }
                if ((object.ReferenceEquals(this.deviceVariantField, value) != true)) {
                    this.deviceVariantField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceVariantT {
        
        private TextRefT productNameField;
        
        private TextRefT productTextField;
        
        private string productIdField;
        
        private string deviceSymbolField;
        
        private string deviceIconField;
        
        private string hardwareRevisionField;
        
        private string firmwareRevisionField;
        
        /// <remarks/>
        public DeviceVariantT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProductName")]
        public TextRefT ProductName {
            get {
                return this.productNameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProductName");
                }
                if ((object.ReferenceEquals(this.productNameField, value) != true)) {
                    this.productNameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProductText")]
        public TextRefT ProductText {
            get {
                return this.productTextField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProductText");
                }
                if ((object.ReferenceEquals(this.productTextField, value) != true)) {
                    this.productTextField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="productId")]
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                if ((object.ReferenceEquals(this.productIdField, value) != true)) {
                    this.productIdField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="deviceSymbol")]
        public string DeviceSymbol {
            get {
                return this.deviceSymbolField;
            }
            set {
                if ((object.ReferenceEquals(this.deviceSymbolField, value) != true)) {
                    this.deviceSymbolField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="deviceIcon")]
        public string DeviceIcon {
            get {
                return this.deviceIconField;
            }
            set {
                if ((object.ReferenceEquals(this.deviceIconField, value) != true)) {
                    this.deviceIconField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="hardwareRevision")]
        public string HardwareRevision {
            get {
                return this.hardwareRevisionField;
            }
            set {
                if ((object.ReferenceEquals(this.hardwareRevisionField, value) != true)) {
                    this.hardwareRevisionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="firmwareRevision")]
        public string FirmwareRevision {
            get {
                return this.firmwareRevisionField;
            }
            set {
                if ((object.ReferenceEquals(this.firmwareRevisionField, value) != true)) {
                    this.firmwareRevisionField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceFunctionT {
        
        private DatatypeCollectionT datatypeCollectionField;
        
        private VariableCollectionT variableCollectionField;
        
        private ProcessDataCollectionT processDataCollectionField;
        
        private EventCollectionT eventCollectionField;
        
        private UserInterfaceT userInterfaceField;
        
        /// <remarks/>
        public DeviceFunctionT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DatatypeCollection")]
        public DatatypeCollectionT DatatypeCollection {
            get {
                return this.datatypeCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DatatypeCollection");
                }
                if ((object.ReferenceEquals(this.datatypeCollectionField, value) != true)) {
                    this.datatypeCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VariableCollection")]
        public VariableCollectionT VariableCollection {
            get {
                return this.variableCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VariableCollection");
                }
                if ((object.ReferenceEquals(this.variableCollectionField, value) != true)) {
                    this.variableCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProcessDataCollection")]
        public ProcessDataCollectionT ProcessDataCollection {
            get {
                return this.processDataCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProcessDataCollection");
                }
                if ((object.ReferenceEquals(this.processDataCollectionField, value) != true)) {
                    this.processDataCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="EventCollection")]
        public EventCollectionT EventCollection {
            get {
                return this.eventCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EventCollection");
                }
                if ((object.ReferenceEquals(this.eventCollectionField, value) != true)) {
                    this.eventCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="UserInterface")]
        public UserInterfaceT UserInterface {
            get {
                return this.userInterfaceField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UserInterface");
                }
                if ((object.ReferenceEquals(this.userInterfaceField, value) != true)) {
                    this.userInterfaceField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DatatypeCollectionT {
        
        private System.Collections.Generic.List<DatatypeT> datatypeField;
        
        /// <remarks/>
        public DatatypeCollectionT() {
            this.datatypeField = new System.Collections.Generic.List<DatatypeT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Datatype")]
        public System.Collections.Generic.List<DatatypeT> Datatype {
            get {
                return this.datatypeField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Datatype");
                }
                if ((object.ReferenceEquals(this.datatypeField, value) != true)) {
                    this.datatypeField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DatatypeRefT {
        
        private string datatypeIdField;
        
        /// <remarks/>
        public DatatypeRefT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="datatypeId")]
        public string DatatypeId {
            get {
                return this.datatypeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.datatypeIdField, value) != true)) {
                    this.datatypeIdField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrayT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecordT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataInUnionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataOutUnionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32T))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OctetStringT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSpanT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDatatypeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexDatatypeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataUnionT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class DatatypeT {
        
        private string idField;
        
        /// <remarks/>
        protected DatatypeT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32T))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OctetStringT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSpanT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class SimpleDatatypeT : DatatypeT {
        
        /// <remarks/>
        protected SimpleDatatypeT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrayT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecordT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ComplexDatatypeT : DatatypeT {
        
        private bool subindexAccessSupportedField;
        
        /// <remarks/>
        protected ComplexDatatypeT() {
            this.subindexAccessSupportedField = true;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindexAccessSupported")]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool SubindexAccessSupported {
            get {
                return this.subindexAccessSupportedField;
            }
            set {
                if ((this.subindexAccessSupportedField.Equals(value) != true)) {
                    this.subindexAccessSupportedField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataInUnionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataOutUnionT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ProcessDataUnionT : DatatypeT {
        
        /// <remarks/>
        protected ProcessDataUnionT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ProcessDataInUnionT : ProcessDataUnionT {
        
        /// <remarks/>
        public ProcessDataInUnionT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ProcessDataOutUnionT : ProcessDataUnionT {
        
        /// <remarks/>
        public ProcessDataOutUnionT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ArrayT : ComplexDatatypeT {
        
        private object itemField;
        
        private uint countField;
        
        /// <remarks/>
        public ArrayT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SimpleDatatype", typeof(SimpleDatatypeT))]
        [System.Xml.Serialization.XmlElementAttribute("DatatypeRef", typeof(DatatypeRefT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Item");
                }
                if ((object.ReferenceEquals(this.itemField, value) != true)) {
                    this.itemField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="count")]
        public uint Count {
            get {
                return this.countField;
            }
            set {
                if ((this.countField.Equals(value) != true)) {
                    this.countField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class RecordT : ComplexDatatypeT {
        
        private System.Collections.Generic.List<RecordItemT> recordItemField;
        
        private ushort bitLengthField;
        
        /// <remarks/>
        public RecordT() {
            this.recordItemField = new System.Collections.Generic.List<RecordItemT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RecordItem")]
        public System.Collections.Generic.List<RecordItemT> RecordItem {
            get {
                return this.recordItemField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RecordItem");
                }
                if ((object.ReferenceEquals(this.recordItemField, value) != true)) {
                    this.recordItemField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitLength")]
        public ushort BitLength {
            get {
                return this.bitLengthField;
            }
            set {
                if ((this.bitLengthField.Equals(value) != true)) {
                    this.bitLengthField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class RecordItemT {
        
        private object itemField;
        
        private TextRefT nameField;
        
        private byte subindexField;
        
        private ushort bitOffsetField;
        
        private AccessRightsT accessRightRestrictionField;
        
        private bool accessRightRestrictionSpecifiedField;
        
        /// <remarks/>
        public RecordItemT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SimpleDatatype", typeof(SimpleDatatypeT))]
        [System.Xml.Serialization.XmlElementAttribute("DatatypeRef", typeof(DatatypeRefT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Item");
                }
                if ((object.ReferenceEquals(this.itemField, value) != true)) {
                    this.itemField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindex")]
        public byte Subindex {
            get {
                return this.subindexField;
            }
            set {
                if ((this.subindexField.Equals(value) != true)) {
                    this.subindexField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitOffset")]
        public ushort BitOffset {
            get {
                return this.bitOffsetField;
            }
            set {
                if ((this.bitOffsetField.Equals(value) != true)) {
                    this.bitOffsetField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="accessRightRestriction")]
        public AccessRightsT AccessRightRestriction {
            get {
                return this.accessRightRestrictionField;
            }
            set {
                if ((this.accessRightRestrictionField.Equals(value) != true)) {
                    this.accessRightRestrictionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccessRightRestrictionSpecified {
            get {
                return this.accessRightRestrictionSpecifiedField;
            }
            set {
                if ((this.accessRightRestrictionSpecifiedField.Equals(value) != true)) {
                    this.accessRightRestrictionSpecifiedField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BooleanT : SimpleDatatypeT {
        
        private System.Collections.Generic.List<BooleanValueT> singleValueField;
        
        /// <remarks/>
        public BooleanT() {
            this.singleValueField = new System.Collections.Generic.List<BooleanValueT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleValue")]
        public System.Collections.Generic.List<BooleanValueT> SingleValue {
            get {
                return this.singleValueField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SingleValue");
                }
                if ((object.ReferenceEquals(this.singleValueField, value) != true)) {
                    this.singleValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IntegerT : SimpleDatatypeT {
        
        private System.Collections.Generic.List<AbstractValueT> itemsField;
        
        private ushort bitLengthField;
        
        /// <remarks/>
        public IntegerT() {
            this.itemsField = new System.Collections.Generic.List<AbstractValueT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleValue", typeof(IntegerValueT))]
        [System.Xml.Serialization.XmlElementAttribute("ValueRange", typeof(IntegerValueRangeT))]
        public System.Collections.Generic.List<AbstractValueT> Items {
            get {
                return this.itemsField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Items");
                }
                if ((object.ReferenceEquals(this.itemsField, value) != true)) {
                    this.itemsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitLength")]
        public ushort BitLength {
            get {
                return this.bitLengthField;
            }
            set {
                if ((this.bitLengthField.Equals(value) != true)) {
                    this.bitLengthField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UIntegerT : SimpleDatatypeT {
        
        private System.Collections.Generic.List<AbstractValueT> itemsField;
        
        private ushort bitLengthField;
        
        /// <remarks/>
        public UIntegerT() {
            this.itemsField = new System.Collections.Generic.List<AbstractValueT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleValue", typeof(UIntegerValueT))]
        [System.Xml.Serialization.XmlElementAttribute("ValueRange", typeof(UIntegerValueRangeT))]
        public System.Collections.Generic.List<AbstractValueT> Items {
            get {
                return this.itemsField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Items");
                }
                if ((object.ReferenceEquals(this.itemsField, value) != true)) {
                    this.itemsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitLength")]
        public ushort BitLength {
            get {
                return this.bitLengthField;
            }
            set {
                if ((this.bitLengthField.Equals(value) != true)) {
                    this.bitLengthField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Float32T : SimpleDatatypeT {
        
        private System.Collections.Generic.List<AbstractValueT> itemsField;
        
        /// <remarks/>
        public Float32T() {
            this.itemsField = new System.Collections.Generic.List<AbstractValueT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleValue", typeof(Float32ValueT))]
        [System.Xml.Serialization.XmlElementAttribute("ValueRange", typeof(Float32ValueRangeT))]
        public System.Collections.Generic.List<AbstractValueT> Items {
            get {
                return this.itemsField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Items");
                }
                if ((object.ReferenceEquals(this.itemsField, value) != true)) {
                    this.itemsField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class OctetStringT : SimpleDatatypeT {
        
        private byte fixedLengthField;
        
        /// <remarks/>
        public OctetStringT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="fixedLength")]
        public byte FixedLength {
            get {
                return this.fixedLengthField;
            }
            set {
                if ((this.fixedLengthField.Equals(value) != true)) {
                    this.fixedLengthField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StringT : SimpleDatatypeT {
        
        private byte fixedLengthField;
        
        private CharacterEncodingT encodingField;
        
        /// <remarks/>
        public StringT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="fixedLength")]
        public byte FixedLength {
            get {
                return this.fixedLengthField;
            }
            set {
                if ((this.fixedLengthField.Equals(value) != true)) {
                    this.fixedLengthField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="encoding")]
        public CharacterEncodingT Encoding {
            get {
                return this.encodingField;
            }
            set {
                if ((this.encodingField.Equals(value) != true)) {
                    this.encodingField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TimeT : SimpleDatatypeT {
        
        /// <remarks/>
        public TimeT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TimeSpanT : SimpleDatatypeT {
        
        /// <remarks/>
        public TimeSpanT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class AbstractValueT {
        
        private TextRefT nameField;
        
        /// <remarks/>
        protected AbstractValueT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class SingleValueT : AbstractValueT {
        
        /// <remarks/>
        protected SingleValueT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ValueRangeT : AbstractValueT {
        
        /// <remarks/>
        protected ValueRangeT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BooleanValueT : SingleValueT {
        
        private bool valueField;
        
        /// <remarks/>
        public BooleanValueT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public bool Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IntegerValueT : SingleValueT {
        
        private long valueField;
        
        /// <remarks/>
        public IntegerValueT() {
        }
        
        /// <remarks/>
        public IntegerValueT(long value) {
            this.valueField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public long Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UIntegerValueT : SingleValueT {
        
        private ulong valueField;
        
        /// <remarks/>
        public UIntegerValueT() {
        }
        
        /// <remarks/>
        public UIntegerValueT(ulong value) {
            this.valueField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public ulong Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Float32ValueT : SingleValueT {
        
        private float valueField;
        
        /// <remarks/>
        public Float32ValueT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public float Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IntegerValueRangeT : ValueRangeT {
        
        private long lowerValueField;
        
        private long upperValueField;
        
        /// <remarks/>
        public IntegerValueRangeT() {
        }
        
        /// <remarks/>
        public IntegerValueRangeT(long lowerValue, long upperValue) {
            this.lowerValueField = lowerValue;
            this.upperValueField = upperValue;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lowerValue")]
        public long LowerValue {
            get {
                return this.lowerValueField;
            }
            set {
                if ((this.lowerValueField.Equals(value) != true)) {
                    this.lowerValueField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="upperValue")]
        public long UpperValue {
            get {
                return this.upperValueField;
            }
            set {
                if ((this.upperValueField.Equals(value) != true)) {
                    this.upperValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UIntegerValueRangeT : ValueRangeT {
        
        private ulong lowerValueField;
        
        private ulong upperValueField;
        
        /// <remarks/>
        public UIntegerValueRangeT() {
        }
        
        /// <remarks/>
        public UIntegerValueRangeT(ulong lowerValue, ulong upperValue) {
            this.lowerValueField = lowerValue;
            this.upperValueField = upperValue;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lowerValue")]
        public ulong LowerValue {
            get {
                return this.lowerValueField;
            }
            set {
                if ((this.lowerValueField.Equals(value) != true)) {
                    this.lowerValueField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="upperValue")]
        public ulong UpperValue {
            get {
                return this.upperValueField;
            }
            set {
                if ((this.upperValueField.Equals(value) != true)) {
                    this.upperValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Float32ValueRangeT : ValueRangeT {
        
        private float lowerValueField;
        
        private float upperValueField;
        
        /// <remarks/>
        public Float32ValueRangeT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lowerValue")]
        public float LowerValue {
            get {
                return this.lowerValueField;
            }
            set {
                if ((this.lowerValueField.Equals(value) != true)) {
                    this.lowerValueField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="upperValue")]
        public float UpperValue {
            get {
                return this.upperValueField;
            }
            set {
                if ((this.upperValueField.Equals(value) != true)) {
                    this.upperValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ObjectT {
        
        private string idField;
        
        /// <remarks/>
        public ObjectT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DataItemT : ObjectT {
        
        private object itemField;
        
        /// <remarks/>
        public DataItemT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Datatype", typeof(DatatypeT))]
        [System.Xml.Serialization.XmlElementAttribute("DatatypeRef", typeof(DatatypeRefT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Item");
                }
                if ((object.ReferenceEquals(this.itemField, value) != true)) {
                    this.itemField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class AbstractVariableT : DataItemT {
        
        private System.Collections.Generic.List<RecordItemInfoT> recordItemInfoField;
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private AccessRightsT accessRightsField;
        
        private string defaultValueField;
        
        private bool dynamicField;
        
        /// <remarks/>
        public AbstractVariableT() {
            this.recordItemInfoField = new System.Collections.Generic.List<RecordItemInfoT>();
            this.dynamicField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RecordItemInfo")]
        public System.Collections.Generic.List<RecordItemInfoT> RecordItemInfo {
            get {
                return this.recordItemInfoField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RecordItemInfo");
                }
                if ((object.ReferenceEquals(this.recordItemInfoField, value) != true)) {
                    this.recordItemInfoField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Description")]
        public TextRefT Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Description");
                }
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="accessRights")]
        public AccessRightsT AccessRights {
            get {
                return this.accessRightsField;
            }
            set {
                if ((this.accessRightsField.Equals(value) != true)) {
                    this.accessRightsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="defaultValue")]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.defaultValueField, value) != true)) {
                    this.defaultValueField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dynamic")]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Dynamic {
            get {
                return this.dynamicField;
            }
            set {
                if ((this.dynamicField.Equals(value) != true)) {
                    this.dynamicField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class VariableT : AbstractVariableT {
        
        private ushort indexField;
        
        /// <remarks/>
        public VariableT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="index")]
        public ushort Index {
            get {
                return this.indexField;
            }
            set {
                if ((this.indexField.Equals(value) != true)) {
                    this.indexField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class RecordItemInfoT {
        
        private byte subindexField;
        
        private string defaultValueField;
        
        /// <remarks/>
        public RecordItemInfoT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindex")]
        public byte Subindex {
            get {
                return this.subindexField;
            }
            set {
                if ((this.subindexField.Equals(value) != true)) {
                    this.subindexField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="defaultValue")]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.defaultValueField, value) != true)) {
                    this.defaultValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class VariableCollectionT {
        
        private System.Collections.Generic.List<StdVariableRefT> stdVariableRefField;
        
        private AbstractVariableT stdDirectParameterRefField;
        
        private System.Collections.Generic.List<VariableT> variableField;
        
        /// <remarks/>
        public VariableCollectionT() {
            this.stdVariableRefField = new System.Collections.Generic.List<StdVariableRefT>();
            this.variableField = new System.Collections.Generic.List<VariableT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StdVariableRef")]
        public System.Collections.Generic.List<StdVariableRefT> StdVariableRef {
            get {
                return this.stdVariableRefField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("StdVariableRef");
                }
                if ((object.ReferenceEquals(this.stdVariableRefField, value) != true)) {
                    this.stdVariableRefField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="StdDirectParameterRef")]
        public AbstractVariableT StdDirectParameterRef {
            get {
                return this.stdDirectParameterRefField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("StdDirectParameterRef");
                }
                if ((object.ReferenceEquals(this.stdDirectParameterRefField, value) != true)) {
                    this.stdDirectParameterRefField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Variable")]
        public System.Collections.Generic.List<VariableT> Variable {
            get {
                return this.variableField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Variable");
                }
                if ((object.ReferenceEquals(this.variableField, value) != true)) {
                    this.variableField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class StdDataItemRefT {
        
        private System.Collections.Generic.List<object> itemsField;
        
        private string defaultValueField;
        
        /// <remarks/>
        protected StdDataItemRefT() {
            this.itemsField = new System.Collections.Generic.List<object>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleValue", typeof(StdDataItemRefTSingleValue))]
        [System.Xml.Serialization.XmlElementAttribute("ValueRange", typeof(StdDataItemRefTValueRange))]
        [System.Xml.Serialization.XmlElementAttribute("StdSingleValueRef", typeof(StdSingleValueRefT))]
        [System.Xml.Serialization.XmlElementAttribute("StdValueRangeRef", typeof(StdValueRangeRefT))]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Items");
                }
                if ((object.ReferenceEquals(this.itemsField, value) != true)) {
                    this.itemsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="defaultValue")]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.defaultValueField, value) != true)) {
                    this.defaultValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="StdDataItemRefTSingleValue")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StdDataItemRefTSingleValue : SingleValueT {
        
        private string valueField;
        
        /// <remarks/>
        public StdDataItemRefTSingleValue() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="StdDataItemRefTValueRange")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StdDataItemRefTValueRange : ValueRangeT {
        
        private string lowerValueField;
        
        private string upperValueField;
        
        /// <remarks/>
        public StdDataItemRefTValueRange() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lowerValue")]
        public string LowerValue {
            get {
                return this.lowerValueField;
            }
            set {
                if ((object.ReferenceEquals(this.lowerValueField, value) != true)) {
                    this.lowerValueField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="upperValue")]
        public string UpperValue {
            get {
                return this.upperValueField;
            }
            set {
                if ((object.ReferenceEquals(this.upperValueField, value) != true)) {
                    this.upperValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StdSingleValueRefT {
        
        private string valueField;
        
        /// <remarks/>
        public StdSingleValueRefT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StdValueRangeRefT {
        
        private string lowerValueField;
        
        private string upperValueField;
        
        /// <remarks/>
        public StdValueRangeRefT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lowerValue")]
        public string LowerValue {
            get {
                return this.lowerValueField;
            }
            set {
                if ((object.ReferenceEquals(this.lowerValueField, value) != true)) {
                    this.lowerValueField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="upperValue")]
        public string UpperValue {
            get {
                return this.upperValueField;
            }
            set {
                if ((object.ReferenceEquals(this.upperValueField, value) != true)) {
                    this.upperValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StdVariableRefT : StdDataItemRefT {
        
        private System.Collections.Generic.List<StdVariableRefTStdRecordItemRef> stdRecordItemRefField;
        
        private string idField;
        
        private byte fixedLengthRestrictionField;
        
        private bool fixedLengthRestrictionSpecifiedField;
        
        /// <remarks/>
        public StdVariableRefT() {
            this.stdRecordItemRefField = new System.Collections.Generic.List<StdVariableRefTStdRecordItemRef>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StdRecordItemRef")]
        public System.Collections.Generic.List<StdVariableRefTStdRecordItemRef> StdRecordItemRef {
            get {
                return this.stdRecordItemRefField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("StdRecordItemRef");
                }
                if ((object.ReferenceEquals(this.stdRecordItemRefField, value) != true)) {
                    this.stdRecordItemRefField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="fixedLengthRestriction")]
        public byte FixedLengthRestriction {
            get {
                return this.fixedLengthRestrictionField;
            }
            set {
                if ((this.fixedLengthRestrictionField.Equals(value) != true)) {
                    this.fixedLengthRestrictionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedLengthRestrictionSpecified {
            get {
                return this.fixedLengthRestrictionSpecifiedField;
            }
            set {
                if ((this.fixedLengthRestrictionSpecifiedField.Equals(value) != true)) {
                    this.fixedLengthRestrictionSpecifiedField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="StdVariableRefTStdRecordItemRef")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StdVariableRefTStdRecordItemRef : StdDataItemRefT {
        
        private byte subindexField;
        
        /// <remarks/>
        public StdVariableRefTStdRecordItemRef() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindex")]
        public byte Subindex {
            get {
                return this.subindexField;
            }
            set {
                if ((this.subindexField.Equals(value) != true)) {
                    this.subindexField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ProcessDataCollectionT {
        
        private System.Collections.Generic.List<ProcessDataT> processDataField;
        
        /// <remarks/>
        public ProcessDataCollectionT() {
            this.processDataField = new System.Collections.Generic.List<ProcessDataT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProcessData")]
        public System.Collections.Generic.List<ProcessDataT> ProcessData {
            get {
                return this.processDataField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProcessData");
                }
                if ((object.ReferenceEquals(this.processDataField, value) != true)) {
                    this.processDataField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ProcessDataT : ObjectT {
        
        private ConditionT conditionField;
        
        private ProcessDataItemT processDataInField;
        
        private ProcessDataItemT processDataOutField;
        
        /// <remarks/>
        public ProcessDataT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Condition")]
        public ConditionT Condition {
            get {
                return this.conditionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Condition");
                }
                if ((object.ReferenceEquals(this.conditionField, value) != true)) {
                    this.conditionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProcessDataIn")]
        public ProcessDataItemT ProcessDataIn {
            get {
                return this.processDataInField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProcessDataIn");
                }
                if ((object.ReferenceEquals(this.processDataInField, value) != true)) {
                    this.processDataInField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProcessDataOut")]
        public ProcessDataItemT ProcessDataOut {
            get {
                return this.processDataOutField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProcessDataOut");
                }
                if ((object.ReferenceEquals(this.processDataOutField, value) != true)) {
                    this.processDataOutField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ProcessDataItemT : DataItemT {
        
        private TextRefT nameField;
        
        private ushort bitLengthField;
        
        /// <remarks/>
        public ProcessDataItemT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitLength")]
        public ushort BitLength {
            get {
                return this.bitLengthField;
            }
            set {
                if ((this.bitLengthField.Equals(value) != true)) {
                    this.bitLengthField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ConditionT {
        
        private string variableIdField;
        
        private byte subindexField;
        
        private bool subindexSpecifiedField;
        
        private byte valueField;
        
        /// <remarks/>
        public ConditionT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="variableId")]
        public string VariableId {
            get {
                return this.variableIdField;
            }
            set {
                if ((object.ReferenceEquals(this.variableIdField, value) != true)) {
                    this.variableIdField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindex")]
        public byte Subindex {
            get {
                return this.subindexField;
            }
            set {
                if ((this.subindexField.Equals(value) != true)) {
                    this.subindexField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubindexSpecified {
            get {
                return this.subindexSpecifiedField;
            }
            set {
                if ((this.subindexSpecifiedField.Equals(value) != true)) {
                    this.subindexSpecifiedField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public byte Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EventCollectionT {
        
        private System.Collections.Generic.List<EventT> eventField;
        
        /// <remarks/>
        public EventCollectionT() {
            this.eventField = new System.Collections.Generic.List<EventT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Event")]
        public System.Collections.Generic.List<EventT> Event {
            get {
                return this.eventField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Event");
                }
                if ((object.ReferenceEquals(this.eventField, value) != true)) {
                    this.eventField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EventT {
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private ushort codeField;
        
        /// <remarks/>
        public EventT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Description")]
        public TextRefT Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Description");
                }
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="code")]
        public ushort Code {
            get {
                return this.codeField;
            }
            set {
                if ((this.codeField.Equals(value) != true)) {
                    this.codeField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UserInterfaceT {
        
        private MenuCollectionT menuCollectionField;
        
        private MenuSetT observerRoleMenuSetField;
        
        private MenuSetT maintenanceRoleMenuSetField;
        
        private MenuSetT specialistRoleMenuSetField;
        
        /// <remarks/>
        public UserInterfaceT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="MenuCollection")]
        public MenuCollectionT MenuCollection {
            get {
                return this.menuCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("MenuCollection");
                }
                if ((object.ReferenceEquals(this.menuCollectionField, value) != true)) {
                    this.menuCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ObserverRoleMenuSet")]
        public MenuSetT ObserverRoleMenuSet {
            get {
                return this.observerRoleMenuSetField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ObserverRoleMenuSet");
                }
                if ((object.ReferenceEquals(this.observerRoleMenuSetField, value) != true)) {
                    this.observerRoleMenuSetField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="MaintenanceRoleMenuSet")]
        public MenuSetT MaintenanceRoleMenuSet {
            get {
                return this.maintenanceRoleMenuSetField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("MaintenanceRoleMenuSet");
                }
                if ((object.ReferenceEquals(this.maintenanceRoleMenuSetField, value) != true)) {
                    this.maintenanceRoleMenuSetField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="SpecialistRoleMenuSet")]
        public MenuSetT SpecialistRoleMenuSet {
            get {
                return this.specialistRoleMenuSetField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SpecialistRoleMenuSet");
                }
                if ((object.ReferenceEquals(this.specialistRoleMenuSetField, value) != true)) {
                    this.specialistRoleMenuSetField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class MenuCollectionT {
        
        private System.Collections.Generic.List<MenuT> menuField;
        
        /// <remarks/>
        public MenuCollectionT() {
            this.menuField = new System.Collections.Generic.List<MenuT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Menu")]
        public System.Collections.Generic.List<MenuT> Menu {
            get {
                return this.menuField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Menu");
                }
                if ((object.ReferenceEquals(this.menuField, value) != true)) {
                    this.menuField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class MenuT {
        
        private TextRefT nameField;
        
        private System.Collections.Generic.List<object> itemsField;
        
        private string idField;
        
        /// <remarks/>
        public MenuT() {
            this.itemsField = new System.Collections.Generic.List<object>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
        public TextRefT Name {
            get {
                return this.nameField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VariableRef", typeof(UIVariableRefT))]
        [System.Xml.Serialization.XmlElementAttribute("RecordItemRef", typeof(UIRecordItemRefT))]
        [System.Xml.Serialization.XmlElementAttribute("MenuRef", typeof(UIMenuRefT))]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Items");
                }
                if ((object.ReferenceEquals(this.itemsField, value) != true)) {
                    this.itemsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class MenuSetT {
        
        private UIMenuRefSimpleT identificationMenuField;
        
        private UIMenuRefSimpleT parameterMenuField;
        
        private UIMenuRefSimpleT observationMenuField;
        
        private UIMenuRefSimpleT diagnosisMenuField;
        
        /// <remarks/>
        public MenuSetT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IdentificationMenu")]
        public UIMenuRefSimpleT IdentificationMenu {
            get {
                return this.identificationMenuField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("IdentificationMenu");
                }
                if ((object.ReferenceEquals(this.identificationMenuField, value) != true)) {
                    this.identificationMenuField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ParameterMenu")]
        public UIMenuRefSimpleT ParameterMenu {
            get {
                return this.parameterMenuField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ParameterMenu");
                }
                if ((object.ReferenceEquals(this.parameterMenuField, value) != true)) {
                    this.parameterMenuField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ObservationMenu")]
        public UIMenuRefSimpleT ObservationMenu {
            get {
                return this.observationMenuField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ObservationMenu");
                }
                if ((object.ReferenceEquals(this.observationMenuField, value) != true)) {
                    this.observationMenuField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DiagnosisMenu")]
        public UIMenuRefSimpleT DiagnosisMenu {
            get {
                return this.diagnosisMenuField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DiagnosisMenu");
                }
                if ((object.ReferenceEquals(this.diagnosisMenuField, value) != true)) {
                    this.diagnosisMenuField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UIMenuRefSimpleT {
        
        private string menuIdField;
        
        /// <remarks/>
        public UIMenuRefSimpleT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="menuId")]
        public string MenuId {
            get {
                return this.menuIdField;
            }
            set {
                if ((object.ReferenceEquals(this.menuIdField, value) != true)) {
                    this.menuIdField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UIMenuRefT : UIMenuRefSimpleT {
        
        private ConditionT conditionField;
        
        /// <remarks/>
        public UIMenuRefT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Condition")]
        public ConditionT Condition {
            get {
                return this.conditionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Condition");
                }
                if ((object.ReferenceEquals(this.conditionField, value) != true)) {
                    this.conditionField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class UIDataItemRefT {
        
        private string variableIdField;
        
        private decimal gradientField;
        
        private bool gradientSpecifiedField;
        
        private decimal offsetField;
        
        private bool offsetSpecifiedField;
        
        private string unitCodeField;
        
        private AccessRightsT accessRightRestrictionField;
        
        private bool accessRightRestrictionSpecifiedField;
        
        private UIDataItemRefTDisplayFormat displayFormatField;
        
        private bool displayFormatSpecifiedField;
        
        private string buttonValueField;
        
        /// <remarks/>
        protected UIDataItemRefT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="variableId")]
        public string VariableId {
            get {
                return this.variableIdField;
            }
            set {
                if ((object.ReferenceEquals(this.variableIdField, value) != true)) {
                    this.variableIdField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="gradient")]
        public decimal Gradient {
            get {
                return this.gradientField;
            }
            set {
                if ((this.gradientField.Equals(value) != true)) {
                    this.gradientField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GradientSpecified {
            get {
                return this.gradientSpecifiedField;
            }
            set {
                if ((this.gradientSpecifiedField.Equals(value) != true)) {
                    this.gradientSpecifiedField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="offset")]
        public decimal Offset {
            get {
                return this.offsetField;
            }
            set {
                if ((this.offsetField.Equals(value) != true)) {
                    this.offsetField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetSpecified {
            get {
                return this.offsetSpecifiedField;
            }
            set {
                if ((this.offsetSpecifiedField.Equals(value) != true)) {
                    this.offsetSpecifiedField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="unitCode")]
        public string UnitCode {
            get {
                return this.unitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.unitCodeField, value) != true)) {
                    this.unitCodeField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="accessRightRestriction")]
        public AccessRightsT AccessRightRestriction {
            get {
                return this.accessRightRestrictionField;
            }
            set {
                if ((this.accessRightRestrictionField.Equals(value) != true)) {
                    this.accessRightRestrictionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccessRightRestrictionSpecified {
            get {
                return this.accessRightRestrictionSpecifiedField;
            }
            set {
                if ((this.accessRightRestrictionSpecifiedField.Equals(value) != true)) {
                    this.accessRightRestrictionSpecifiedField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="displayFormat")]
        public UIDataItemRefTDisplayFormat DisplayFormat {
            get {
                return this.displayFormatField;
            }
            set {
                if ((this.displayFormatField.Equals(value) != true)) {
                    this.displayFormatField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayFormatSpecified {
            get {
                return this.displayFormatSpecifiedField;
            }
            set {
                if ((this.displayFormatSpecifiedField.Equals(value) != true)) {
                    this.displayFormatSpecifiedField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="buttonValue")]
        public string ButtonValue {
            get {
                return this.buttonValueField;
            }
            set {
                if ((object.ReferenceEquals(this.buttonValueField, value) != true)) {
                    this.buttonValueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UIVariableRefT : UIDataItemRefT {
        
        /// <remarks/>
        public UIVariableRefT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UIRecordItemRefT : UIDataItemRefT {
        
        private byte subindexField;
        
        /// <remarks/>
        public UIRecordItemRefT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindex")]
        public byte Subindex {
            get {
                return this.subindexField;
            }
            set {
                if ((this.subindexField.Equals(value) != true)) {
                    this.subindexField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IOLinkCommNetworkProfileT))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class CommNetworkProfileT {
        
        /// <remarks/>
        protected CommNetworkProfileT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IOLinkCommNetworkProfileT : CommNetworkProfileT {
        
        private IOLinkTransportLayersT transportLayersField;
        
        /// <remarks/>
        public IOLinkCommNetworkProfileT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="TransportLayers")]
        public IOLinkTransportLayersT TransportLayers {
            get {
                return this.transportLayersField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TransportLayers");
                }
                if ((object.ReferenceEquals(this.transportLayersField, value) != true)) {
                    this.transportLayersField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IOLinkTransportLayersT {
        
        private IOLinkInterfaceT physicalLayerField;
        
        /// <remarks/>
        public IOLinkTransportLayersT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PhysicalLayer")]
        public IOLinkInterfaceT PhysicalLayer {
            get {
                return this.physicalLayerField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PhysicalLayer");
                }
                if ((object.ReferenceEquals(this.physicalLayerField, value) != true)) {
                    this.physicalLayerField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IOLinkInterfaceT {
        
        private IOLinkInterfaceTBaudrate baudrateField;
        
        private uint minCycleTimeField;
        
        private bool sioSupportedField;
        
        private uint physicsField;
        
        private bool physicsSpecifiedField;
        
        /// <remarks/>
        public IOLinkInterfaceT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="baudrate")]
        public IOLinkInterfaceTBaudrate Baudrate {
            get {
                return this.baudrateField;
            }
            set {
                if ((this.baudrateField.Equals(value) != true)) {
                    this.baudrateField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="minCycleTime")]
        public uint MinCycleTime {
            get {
                return this.minCycleTimeField;
            }
            set {
                if ((this.minCycleTimeField.Equals(value) != true)) {
                    this.minCycleTimeField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="sioSupported")]
        public bool SioSupported {
            get {
                return this.sioSupportedField;
            }
            set {
                if ((this.sioSupportedField.Equals(value) != true)) {
                    this.sioSupportedField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="physics")]
        public uint Physics {
            get {
                return this.physicsField;
            }
            set {
                if ((this.physicsField.Equals(value) != true)) {
                    this.physicsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhysicsSpecified {
            get {
                return this.physicsSpecifiedField;
            }
            set {
                if ((this.physicsSpecifiedField.Equals(value) != true)) {
                    this.physicsSpecifiedField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IODDStandardVariableCollectionT {
        
        private System.Collections.Generic.List<IODDStandardVariableT> variableField;
        
        /// <remarks/>
        public IODDStandardVariableCollectionT() {
            this.variableField = new System.Collections.Generic.List<IODDStandardVariableT>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Variable")]
        public System.Collections.Generic.List<IODDStandardVariableT> Variable {
            get {
                return this.variableField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Variable");
                }
                if ((object.ReferenceEquals(this.variableField, value) != true)) {
                    this.variableField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IODDStandardVariableT : VariableT {
        
        /// <remarks/>
        public IODDStandardVariableT() {
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IODDStandardUnitDefinitionsT {
        
        private UnitCollectionT unitCollectionField;
        
        private ExternalTextCollectionT externalTextCollectionField;
        
        /// <remarks/>
        public IODDStandardUnitDefinitionsT() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitCollection")]
        public UnitCollectionT UnitCollection {
            get {
                return this.unitCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UnitCollection");
                }
                if ((object.ReferenceEquals(this.unitCollectionField, value) != true)) {
                    this.unitCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ExternalTextCollection")]
        public ExternalTextCollectionT ExternalTextCollection {
            get {
                return this.externalTextCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                if ((object.ReferenceEquals(this.externalTextCollectionField, value) != true)) {
                    this.externalTextCollectionField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UnitCollectionT {
        
        private System.Collections.Generic.List<UnitCollectionTUnit> unitField;
        
        /// <remarks/>
        public UnitCollectionT() {
            this.unitField = new System.Collections.Generic.List<UnitCollectionTUnit>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit")]
        public System.Collections.Generic.List<UnitCollectionTUnit> Unit {
            get {
                return this.unitField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Unit");
                }
                if ((object.ReferenceEquals(this.unitField, value) != true)) {
                    this.unitField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="UnitCollectionTUnit")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UnitCollectionTUnit {
        
        private string codeField;
        
        private string abbrField;
        
        private string textIdField;
        
        /// <remarks/>
        public UnitCollectionTUnit() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="code")]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                if ((object.ReferenceEquals(this.codeField, value) != true)) {
                    this.codeField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="abbr")]
        public string Abbr {
            get {
                return this.abbrField;
            }
            set {
                if ((object.ReferenceEquals(this.abbrField, value) != true)) {
                    this.abbrField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="textId")]
        public string TextId {
            get {
                return this.textIdField;
            }
            set {
                if ((object.ReferenceEquals(this.textIdField, value) != true)) {
                    this.textIdField = value;
                }
            }
        }
    }
}
