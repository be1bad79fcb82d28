#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescription")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", IsNullable=false, ElementName="DeviceDescription")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescription {
        
        private DeviceDescriptionTypes typesField;
        
        private DeviceDescriptionParameterFilterFlags parameterFilterFlagsField;

        private System.Collections.Generic.List<DeviceDescriptionStrings> stringsField;

        private DeviceDescriptionFiles filesField;
        
        private DeviceDescriptionDevice deviceField;
        
        private System.Collections.Generic.List<DeviceDescriptionModule> modulesField;
        
        public DeviceDescription() {
        }
        
        public DeviceDescription(DeviceDescriptionTypes types, DeviceDescriptionParameterFilterFlags parameterFilterFlags, System.Collections.Generic.List<DeviceDescriptionStrings> strings, DeviceDescriptionFiles files, DeviceDescriptionDevice device, System.Collections.Generic.List<DeviceDescriptionModule> modules) {
            this.typesField = types;
            this.parameterFilterFlagsField = parameterFilterFlags;
            this.stringsField = strings;
            this.filesField = files;
            this.deviceField = device;
            this.modulesField = modules;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="Types")]
        public DeviceDescriptionTypes Types {
            get {
                return this.typesField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Types");
                }
                if ((this.typesField != value)) {
                    this.typesField = value;
                }
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="ParameterFilterFlags")]
        public DeviceDescriptionParameterFilterFlags ParameterFilterFlags {
            get {
                return this.parameterFilterFlagsField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ParameterFilterFlags");
                }
                if ((this.parameterFilterFlagsField != value)) {
                    this.parameterFilterFlagsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Strings", Order=2)]
        public System.Collections.Generic.List<DeviceDescriptionStrings> Strings {
            get {
                return this.stringsField;
            }
            set {
                if ((this.stringsField != value)) {
                    this.stringsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, ElementName="Files")]
        public DeviceDescriptionFiles Files {
            get {
                return this.filesField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Files");
                }
                if ((this.filesField != value)) {
                    this.filesField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, ElementName="Device")]
        public DeviceDescriptionDevice Device {
            get {
                return this.deviceField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Device");
                }
                if ((this.deviceField != value)) {
                    this.deviceField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5, ElementName="Modules")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Module", IsNullable=false)]
        public System.Collections.Generic.List<DeviceDescriptionModule> Modules {
            get {
                return this.modulesField;
            }
            set {
                if ((this.modulesField != value)) {
                    this.modulesField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionTypes")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionTypes {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string namespaceField;
        
        public DeviceDescriptionTypes() {
        }
        
        public DeviceDescriptionTypes(object[] items, ItemsChoiceType[] itemsElementName, string @namespace) {
            this.itemsField = items;
            this.itemsElementNameField = itemsElementName;
            this.namespaceField = @namespace;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArrayType", typeof(ArraydefType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BitfieldType", typeof(BitfielddefType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EnumType", typeof(EnumdefType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RangeType", typeof(RangedefType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StructType", typeof(StructdefType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UnionType", typeof(StructdefType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                if ((this.itemsField != value)) {
                    this.itemsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                if ((this.itemsElementNameField != value)) {
                    this.itemsElementNameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NCName", AttributeName="namespace")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="ArraydefType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", IsNullable=true, ElementName="ArraydefType")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ArraydefType {
        
        private ArraydefTypeFirstDimension firstDimensionField;
        
        private DimensionType secondDimensionField;
        
        private DimensionType thirdDimensionField;

        private System.Collections.Generic.List<System.Xml.XmlElement> anyField;
        
        private string basetypeField;
        
        private string nameField;
        
        public ArraydefType() {
        }
        
        public ArraydefType(ArraydefTypeFirstDimension firstDimension, DimensionType secondDimension, DimensionType thirdDimension, System.Collections.Generic.List<System.Xml.XmlElement> any, string basetype, string name) {
            this.firstDimensionField = firstDimension;
            this.secondDimensionField = secondDimension;
            this.thirdDimensionField = thirdDimension;
            this.anyField = any;
            this.basetypeField = basetype;
            this.nameField = name;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="FirstDimension")]
        public ArraydefTypeFirstDimension FirstDimension {
            get {
                return this.firstDimensionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("FirstDimension");
                }
                if ((this.firstDimensionField != value)) {
                    this.firstDimensionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="SecondDimension")]
        public DimensionType SecondDimension {
            get {
                return this.secondDimensionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SecondDimension");
                }
                if ((this.secondDimensionField != value)) {
                    this.secondDimensionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="ThirdDimension")]
        public DimensionType ThirdDimension {
            get {
                return this.thirdDimensionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ThirdDimension");
                }
                if ((this.thirdDimensionField != value)) {
                    this.thirdDimensionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=3)]
        public System.Collections.Generic.List<System.Xml.XmlElement> Any {
            get {
                return this.anyField;
            }
            set {
                if ((this.anyField != value)) {
                    this.anyField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN", AttributeName="basetype")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NCName", AttributeName="name")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="ArraydefTypeFirstDimension")]
    public class ArraydefTypeFirstDimension : DimensionType {
    }
}

#pragma warning restore 1591
