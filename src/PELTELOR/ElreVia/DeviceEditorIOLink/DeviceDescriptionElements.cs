#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionParameterFilterFlags")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionParameterFilterFlags {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionStrings")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionStrings {
        
        private System.Collections.Generic.List<DeviceDescriptionStringsLanguage> languageField;
        
        private string namespaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public System.Collections.Generic.List<DeviceDescriptionStringsLanguage> Language {
            get {
                return this.languageField;
            }
            set {
                if ((this.languageField != value)) {
                    this.languageField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="namespace")]
        public string Namespace {
            get {
                return this.namespaceField;
            }
            set {
                if ((this.namespaceField != value)) {
                    this.namespaceField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionStringsLanguage")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionStringsLanguage {
        
        private System.Collections.Generic.List<DeviceDescriptionStringsLanguageString> stringField;
        
        private string langField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("String")]
        public System.Collections.Generic.List<DeviceDescriptionStringsLanguageString> String {
            get {
                return this.stringField;
            }
            set {
                if ((this.stringField != value)) {
                    this.stringField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lang")]
        public string Lang {
            get {
                return this.langField;
            }
            set {
                if ((this.langField != value)) {
                    this.langField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionStringsLanguageString")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionStringsLanguageString {
        
        private string identifierField;
        
        private string valueField;
        
        public DeviceDescriptionStringsLanguageString() {
        }
        
        public DeviceDescriptionStringsLanguageString(string identifier, string value) {
            this.identifierField = identifier;
            this.valueField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="identifier")]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                if ((this.identifierField != value)) {
                    this.identifierField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != value)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionFiles")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionFiles {
        
        private System.Collections.Generic.List<DeviceDescriptionFilesLanguage> languageField;
        
        private string namespaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public System.Collections.Generic.List<DeviceDescriptionFilesLanguage> Language {
            get {
                return this.languageField;
            }
            set {
                if ((this.languageField != value)) {
                    this.languageField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="namespace")]
        public string Namespace {
            get {
                return this.namespaceField;
            }
            set {
                if ((this.namespaceField != value)) {
                    this.namespaceField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionFilesLanguage")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionFilesLanguage {
        
        private System.Collections.Generic.List<FileType> fileField;
        
        private string langField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("File")]
        public System.Collections.Generic.List<FileType> File {
            get {
                return this.fileField;
            }
            set {
                if ((this.fileField != value)) {
                    this.fileField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lang")]
        public string Lang {
            get {
                return this.langField;
            }
            set {
                if ((this.langField != value)) {
                    this.langField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="FileType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class FileType {
        
        private string localFileField;
        
        private FileTypeFileref filerefField;
        
        private string identifierField;
        
        public FileType() {
        }
        
        public FileType(string localFile, FileTypeFileref fileref, string identifier) {
            this.localFileField = localFile;
            this.filerefField = fileref;
            this.identifierField = identifier;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocalFile")]
        public string LocalFile {
            get {
                return this.localFileField;
            }
            set {
                if ((this.localFileField != value)) {
                    this.localFileField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="fileref")]
        public FileTypeFileref Fileref {
            get {
                return this.filerefField;
            }
            set {
                if ((this.filerefField != value)) {
                    this.filerefField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="identifier")]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                if ((this.identifierField != value)) {
                    this.identifierField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionDevice")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionDevice {
        
        private DeviceDescriptionDeviceDeviceIdentification deviceIdentificationField;
        
        private DeviceDescriptionDeviceDeviceInfo deviceInfoField;
        
        private System.Collections.Generic.List<DeviceDescriptionDeviceConnector> connectorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeviceIdentification")]
        public DeviceDescriptionDeviceDeviceIdentification DeviceIdentification {
            get {
                return this.deviceIdentificationField;
            }
            set {
                if ((this.deviceIdentificationField != value)) {
                    this.deviceIdentificationField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeviceInfo")]
        public DeviceDescriptionDeviceDeviceInfo DeviceInfo {
            get {
                return this.deviceInfoField;
            }
            set {
                if ((this.deviceInfoField != value)) {
                    this.deviceInfoField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Connector")]
        public System.Collections.Generic.List<DeviceDescriptionDeviceConnector> Connector {
            get {
                return this.connectorField;
            }
            set {
                if ((this.connectorField != value)) {
                    this.connectorField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionDeviceDeviceIdentification")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionDeviceDeviceIdentification {
        
        private int typeField;
        
        private string idField;
        
        private string versionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Type")]
        public int Type {
            get {
                return this.typeField;
            }
            set {
                if ((this.typeField != value)) {
                    this.typeField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Id")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField != value)) {
                    this.idField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Version")]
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionDeviceDeviceInfo")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionDeviceDeviceInfo {
        
        private StringRefType nameField;
        
        private StringRefType descriptionField;
        
        private StringRefType vendorField;
        
        private FileRefType iconField;
        
        private FileRefType imageField;
        
        private System.Collections.Generic.List<DeviceDescriptionDeviceDeviceInfoFile> additionalFilesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public StringRefType Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != value)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public StringRefType Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((this.descriptionField != value)) {
                    this.descriptionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vendor")]
        public StringRefType Vendor {
            get {
                return this.vendorField;
            }
            set {
                if ((this.vendorField != value)) {
                    this.vendorField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Icon")]
        public FileRefType Icon {
            get {
                return this.iconField;
            }
            set {
                if ((this.iconField != value)) {
                    this.iconField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Image")]
        public FileRefType Image {
            get {
                return this.imageField;
            }
            set {
                if ((this.imageField != value)) {
                    this.imageField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("AdditionalFiles")]
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public System.Collections.Generic.List<DeviceDescriptionDeviceDeviceInfoFile> AdditionalFiles {
            get {
                return this.additionalFilesField;
            }
            set {
                if ((this.additionalFilesField != value)) {
                    this.additionalFilesField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionDeviceDeviceInfoFile")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionDeviceDeviceInfoFile {
        
        private string identifierField;
        
        private string nameField;
        
        private string valueField;
        
        public DeviceDescriptionDeviceDeviceInfoFile() {
        }
        
        public DeviceDescriptionDeviceDeviceInfoFile(string identifier) {
            this.identifierField = identifier;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="identifier")]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                if ((this.identifierField != value)) {
                    this.identifierField = value;
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != value)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionDeviceConnector")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionDeviceConnector {
        
        private System.Collections.Generic.List<object> hostParameterSetField;
        
        private System.Collections.Generic.List<string> appearanceField;
        
        private int moduleTypeField;
        
        private ConnectorTypeRole roleField;
        
        private int connectorIdField;
        
        private int hostpathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("HostParameterSet")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", typeof(ParameterType), IsNullable=false)]
        public System.Collections.Generic.List<object> HostParameterSet {
            get {
                return this.hostParameterSetField;
            }
            set {
                if ((this.hostParameterSetField != value)) {
                    this.hostParameterSetField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Appearance")]
        public System.Collections.Generic.List<string> Appearance {
            get {
                return this.appearanceField;
            }
            set {
                if ((this.appearanceField != value)) {
                    this.appearanceField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="moduleType")]
        public int ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                if ((this.moduleTypeField != value)) {
                    this.moduleTypeField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="role")]
        public ConnectorTypeRole Role {
            get {
                return this.roleField;
            }
            set {
                if ((this.roleField != value)) {
                    this.roleField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="connectorId")]
        public int ConnectorId {
            get {
                return this.connectorIdField;
            }
            set {
                if ((this.connectorIdField != value)) {
                    this.connectorIdField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="hostpath")]
        public int Hostpath {
            get {
                return this.hostpathField;
            }
            set {
                if ((this.hostpathField != value)) {
                    this.hostpathField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionModule")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionModule {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="ParameterType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ParameterType {
        
        private ParameterTypeAttributes attributesField;
        
        private System.Collections.Generic.List<ValueType> defaultField;
        
        private StringRefType nameField;
        
        private uint parameterIdField;
        
        private string typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        public ParameterTypeAttributes Attributes {
            get {
                return this.attributesField;
            }
            set {
                if ((this.attributesField != value)) {
                    this.attributesField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Default")]
        public System.Collections.Generic.List<ValueType> Default {
            get {
                return this.defaultField;
            }
            set {
                if ((this.defaultField != value)) {
                    this.defaultField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public StringRefType Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != value)) {
                    this.nameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ParameterId")]
        public uint ParameterId {
            get {
                return this.parameterIdField;
            }
            set {
                if ((this.parameterIdField != value)) {
                    this.parameterIdField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="type")]
        public string Type {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="ParameterTypeAttributes")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ParameterTypeAttributes {
        
        private ParameterTypeAttributesChannel channelField;
        
        private ParameterTypeAttributesOfflineaccess offlineaccessField;
        
        private ParameterTypeAttributesOnlineaccess onlineaccessField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="channel")]
        public ParameterTypeAttributesChannel Channel {
            get {
                return this.channelField;
            }
            set {
                if ((this.channelField != value)) {
                    this.channelField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="offlineaccess")]
        public ParameterTypeAttributesOfflineaccess Offlineaccess {
            get {
                return this.offlineaccessField;
            }
            set {
                if ((this.offlineaccessField != value)) {
                    this.offlineaccessField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="onlineaccess")]
        public ParameterTypeAttributesOnlineaccess Onlineaccess {
            get {
                return this.onlineaccessField;
            }
            set {
                if ((this.onlineaccessField != value)) {
                    this.onlineaccessField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="ValueType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ValueType {
        
        private System.Collections.Generic.List<ValueTypeElement> elementField;
        
        private System.Collections.Generic.List<string> textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Element")]
        public System.Collections.Generic.List<ValueTypeElement> Element {
            get {
                return this.elementField;
            }
            set {
                if ((this.elementField != value)) {
                    this.elementField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Collections.Generic.List<string> Text {
            get {
                return this.textField;
            }
            set {
                if ((this.textField != value)) {
                    this.textField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="ValueTypeElement")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ValueTypeElement : ValueType {
        
        private string nameField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="EnumdefType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EnumdefType {
        
        private System.Collections.Generic.List<EnumdefTypeEnum> enumField;
        
        private string nameField;
        
        private string basetypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Enum")]
        public System.Collections.Generic.List<EnumdefTypeEnum> Enum {
            get {
                return this.enumField;
            }
            set {
                if ((this.enumField != value)) {
                    this.enumField = value;
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="basetype")]
        public string Basetype {
            get {
                return this.basetypeField;
            }
            set {
                if ((this.basetypeField != value)) {
                    this.basetypeField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="EnumdefTypeEnum")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EnumdefTypeEnum {
        
        private ValueType valueField;
        
        private StringRefType visibleNameField;
        
        private StringRefType descriptionField;
        
        private string identifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public ValueType Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != value)) {
                    this.valueField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VisibleName")]
        public StringRefType VisibleName {
            get {
                return this.visibleNameField;
            }
            set {
                if ((this.visibleNameField != value)) {
                    this.visibleNameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public StringRefType Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((this.descriptionField != value)) {
                    this.descriptionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="identifier")]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                if ((this.identifierField != value)) {
                    this.identifierField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="StructdefType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StructdefType {
        
        private System.Collections.Generic.List<StructdefTypeComponent> componentField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Component")]
        public System.Collections.Generic.List<StructdefTypeComponent> Component {
            get {
                return this.componentField;
            }
            set {
                if ((this.componentField != value)) {
                    this.componentField = value;
                }
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="StructdefTypeComponent")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StructdefTypeComponent {
        
        private ValueType defaultField;
        
        private string identifierField;
        
        private string typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Default")]
        public ValueType Default {
            get {
                return this.defaultField;
            }
            set {
                if ((this.defaultField != value)) {
                    this.defaultField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="identifier")]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                if ((this.identifierField != value)) {
                    this.identifierField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="type")]
        public string Type {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="RangedefType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class RangedefType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="BitfielddefType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BitfielddefType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DimensionType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DimensionType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="StringRefType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class StringRefType {
        
        private string nameField;
        
        private string valueField;
        
        public StringRefType() {
        }
        
        public StringRefType(string name, string value) {
            this.nameField = name;
            this.valueField = value;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != value)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="FileRefType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class FileRefType {
        
        private string nameField;
        
        private string valueField;
        
        public FileRefType() {
        }
        
        public FileRefType(string name, string value) {
            this.nameField = name;
            this.valueField = value;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != value)) {
                    this.valueField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", IncludeInSchema=false, TypeName="ItemsChoiceType")]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        ArrayType,
        
        /// <remarks/>
        BitfieldType,
        
        /// <remarks/>
        EnumType,
        
        /// <remarks/>
        RangeType,
        
        /// <remarks/>
        StructType,
        
        /// <remarks/>
        UnionType,
    }
}

#pragma warning restore 1591
