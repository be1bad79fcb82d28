namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="AbstractValueT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="AbstractValueT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerValueT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerValueT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32ValueT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SingleValueT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerValueRangeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerValueRangeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32ValueRangeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValueRangeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValueT))]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class AbstractValueT {
        
        private TextRefT nameField;
        
        public AbstractValueT() {
        }
        
        public AbstractValueT(TextRefT name) {
            this.nameField = name;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="AbstractVariableT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="AbstractVariableT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VariableT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IODDStandardVariableT))]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class AbstractVariableT : DataItemT {
        
        private System.Collections.Generic.List<RecordItemInfoT> recordItemInfoField;
        
        private TextRefT nameField;
        
        private TextRefT descriptionField;
        
        private AccessRightsT accessRightsField;
        
        private bool dynamicField;
        
        private bool modifiesOtherVariablesField;
        
        private bool excludedFromDataStorageField;
        
        public AbstractVariableT() {
            this.dynamicField = false;
            this.modifiesOtherVariablesField = false;
            this.excludedFromDataStorageField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RecordItemInfo")]
        public System.Collections.Generic.List<RecordItemInfoT> RecordItemInfo {
            get {
                return this.recordItemInfoField;
            }
            set {
                if ((this.recordItemInfoField != value)) {
                    this.recordItemInfoField = value;
                }
            }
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="accessRights")]
        public AccessRightsT AccessRights {
            get {
                return this.accessRightsField;
            }
            set {
                if ((this.accessRightsField != value)) {
                    this.accessRightsField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dynamic")]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Dynamic {
            get {
                return this.dynamicField;
            }
            set {
                if ((this.dynamicField != value)) {
                    this.dynamicField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="modifiesOtherVariables")]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ModifiesOtherVariables {
            get {
                return this.modifiesOtherVariablesField;
            }
            set {
                if ((this.modifiesOtherVariablesField != value)) {
                    this.modifiesOtherVariablesField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="excludedFromDataStorage")]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ExcludedFromDataStorage {
            get {
                return this.excludedFromDataStorageField;
            }
            set {
                if ((this.excludedFromDataStorageField != value)) {
                    this.excludedFromDataStorageField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ArrayT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ArrayT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ArrayT : ComplexDatatypeT {
        
        private object itemField;
        
        private byte countField;
        
        public ArrayT() {
        }
        
        public ArrayT(object item, byte count) {
            this.itemField = item;
            this.countField = count;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DatatypeRef", typeof(DatatypeRefT))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleDatatype", typeof(SimpleDatatypeT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((this.itemField != value)) {
                    this.itemField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="count")]
        public byte Count {
            get {
                return this.countField;
            }
            set {
                if ((this.countField != value)) {
                    this.countField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="BooleanT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="BooleanT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BooleanT : SimpleDatatypeT {
        
        private System.Collections.Generic.List<BooleanValueT> singleValueField;
        
        public BooleanT() {
        }
        
        public BooleanT(System.Collections.Generic.List<BooleanValueT> singleValue) {
            this.singleValueField = singleValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SingleValue")]
        public System.Collections.Generic.List<BooleanValueT> SingleValue {
            get {
                return this.singleValueField;
            }
            set {
                if ((this.singleValueField != value)) {
                    this.singleValueField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="BooleanValueT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="BooleanValueT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BooleanValueT : SingleValueT {
        
        private bool valueField;
        
        public BooleanValueT() {
        }
        
        public BooleanValueT(bool value) {
            this.valueField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public bool Value {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ButtonT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ButtonT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ButtonT {
        
        private TextRefT descriptionField;
        
        private TextRefT actionStartedMessageField;
        
        private string buttonValueField;
        
        public ButtonT() {
        }
        
        public ButtonT(TextRefT description, TextRefT actionStartedMessage, string buttonValue) {
            this.descriptionField = description;
            this.actionStartedMessageField = actionStartedMessage;
            this.buttonValueField = buttonValue;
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
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ActionStartedMessage")]
        public TextRefT ActionStartedMessage {
            get {
                return this.actionStartedMessageField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ActionStartedMessage");
                }
                if ((this.actionStartedMessageField != value)) {
                    this.actionStartedMessageField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="buttonValue")]
        public string ButtonValue {
            get {
                return this.buttonValueField;
            }
            set {
                if ((this.buttonValueField != value)) {
                    this.buttonValueField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="CableConnectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="CableConnectionT")]
    public class CableConnectionT : ConnectionT {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="CollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="CollectionT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnitCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IODDStandardEventCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IODDStandardErrorTypeCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IODDStandardVariableCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorTypeCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VariableCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatatypeCollectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalTextCollectionT))]
    public class CollectionT {
        
        public CollectionT() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="CommNetworkProfileT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="CommNetworkProfileT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IOLinkCommNetworkProfileT))]
    public abstract class CommNetworkProfileT {
        
        public CommNetworkProfileT() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ComplexDatatypeT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ComplexDatatypeT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecordT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrayT))]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ComplexDatatypeT : DatatypeT {
        
        private bool subindexAccessSupportedField;
        
        public ComplexDatatypeT() {
            this.subindexAccessSupportedField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindexAccessSupported")]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool SubindexAccessSupported {
            get {
                return this.subindexAccessSupportedField;
            }
            set {
                if ((this.subindexAccessSupportedField != value)) {
                    this.subindexAccessSupportedField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ConditionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ConditionT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ConditionT {
        
        private string variableIdField;
        
        private byte subindexField;
        
        private bool subindexSpecifiedField;
        
        private byte valueField;
        
        public ConditionT() {
        }
        
        public ConditionT(string variableId, byte subindex, bool subindexSpecified, byte value) {
            this.variableIdField = variableId;
            this.subindexField = subindex;
            this.subindexSpecifiedField = subindexSpecified;
            this.valueField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="variableId")]
        public string VariableId {
            get {
                return this.variableIdField;
            }
            set {
                if ((this.variableIdField != value)) {
                    this.variableIdField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindex")]
        public byte Subindex {
            get {
                return this.subindexField;
            }
            set {
                if ((this.subindexField != value)) {
                    this.subindexField = value;
                    this.subindexSpecifiedField = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubindexSpecified {
            get {
                return this.subindexSpecifiedField;
            }
            set {
                if ((this.subindexSpecifiedField != value)) {
                    this.subindexSpecifiedField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
        public byte Value {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ConnectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ConnectionT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CableConnectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherConnectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M125ConnectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M124ConnectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M8ConnectionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M5ConnectionT))]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ConnectionT {
        
        private System.Collections.Generic.List<ProductRefT> productRefField;
        
        private TextRefT descriptionField;
        
        private WireT wire1Field;
        
        private WireT wire2Field;
        
        private WireT wire3Field;
        
        private WireT wire4Field;
        
        private WireT wire5Field;
        
        private WireT wire6Field;
        
        private WireT wire7Field;
        
        private WireT wire8Field;
        
        private WireT wire9Field;
        
        private string connectionSymbolField;
        
        public ConnectionT() {
        }
        
        public ConnectionT(System.Collections.Generic.List<ProductRefT> productRef, TextRefT description, WireT wire1, WireT wire2, WireT wire3, WireT wire4, WireT wire5, WireT wire6, WireT wire7, WireT wire8, WireT wire9, string connectionSymbol) {
            this.productRefField = productRef;
            this.descriptionField = description;
            this.wire1Field = wire1;
            this.wire2Field = wire2;
            this.wire3Field = wire3;
            this.wire4Field = wire4;
            this.wire5Field = wire5;
            this.wire6Field = wire6;
            this.wire7Field = wire7;
            this.wire8Field = wire8;
            this.wire9Field = wire9;
            this.connectionSymbolField = connectionSymbol;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductRef")]
        public System.Collections.Generic.List<ProductRefT> ProductRef {
            get {
                return this.productRefField;
            }
            set {
                if ((this.productRefField != value)) {
                    this.productRefField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire1")]
        public WireT Wire1 {
            get {
                return this.wire1Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire1");
                }
                if ((this.wire1Field != value)) {
                    this.wire1Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire2")]
        public WireT Wire2 {
            get {
                return this.wire2Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire2");
                }
                if ((this.wire2Field != value)) {
                    this.wire2Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire3")]
        public WireT Wire3 {
            get {
                return this.wire3Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire3");
                }
                if ((this.wire3Field != value)) {
                    this.wire3Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire4")]
        public WireT Wire4 {
            get {
                return this.wire4Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire4");
                }
                if ((this.wire4Field != value)) {
                    this.wire4Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire5")]
        public WireT Wire5 {
            get {
                return this.wire5Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire5");
                }
                if ((this.wire5Field != value)) {
                    this.wire5Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire6")]
        public WireT Wire6 {
            get {
                return this.wire6Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire6");
                }
                if ((this.wire6Field != value)) {
                    this.wire6Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire7")]
        public WireT Wire7 {
            get {
                return this.wire7Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire7");
                }
                if ((this.wire7Field != value)) {
                    this.wire7Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire8")]
        public WireT Wire8 {
            get {
                return this.wire8Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire8");
                }
                if ((this.wire8Field != value)) {
                    this.wire8Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Wire9")]
        public WireT Wire9 {
            get {
                return this.wire9Field;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Wire9");
                }
                if ((this.wire9Field != value)) {
                    this.wire9Field = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="connectionSymbol")]
        public string ConnectionSymbol {
            get {
                return this.connectionSymbolField;
            }
            set {
                if ((this.connectionSymbolField != value)) {
                    this.connectionSymbolField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DataItemT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="DataItemT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractVariableT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VariableT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IODDStandardVariableT))]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DataItemT : ObjectT {
        
        private object itemField;
        
        public DataItemT() {
        }
        
        public DataItemT(object item) {
            this.itemField = item;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Datatype", typeof(DatatypeT))]
        [System.Xml.Serialization.XmlElementAttribute("DatatypeRef", typeof(DatatypeRefT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((this.itemField != value)) {
                    this.itemField = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DatatypeCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="DatatypeCollectionT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DatatypeCollectionT : CollectionT {
        
        private System.Collections.Generic.List<DatatypeT> datatypeField;
        
        public DatatypeCollectionT() {
        }
        
        public DatatypeCollectionT(System.Collections.Generic.List<DatatypeT> datatype) {
            this.datatypeField = datatype;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Datatype")]
        public System.Collections.Generic.List<DatatypeT> Datatype {
            get {
                return this.datatypeField;
            }
            set {
                if ((this.datatypeField != value)) {
                    this.datatypeField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DatatypeRefT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="DatatypeRefT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DatatypeRefT {
        
        private string datatypeIdField;
        
        public DatatypeRefT() {
        }
        
        public DatatypeRefT(string datatypeId) {
            this.datatypeIdField = datatypeId;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="datatypeId")]
        public string DatatypeId {
            get {
                return this.datatypeIdField;
            }
            set {
                if ((this.datatypeIdField != value)) {
                    this.datatypeIdField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="DatatypeT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="DatatypeT")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataUnionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataOutUnionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataInUnionT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexDatatypeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecordT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrayT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDatatypeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSpanT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OctetStringT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32T))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerT))]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class DatatypeT {
        
        private string idField;
        
        public DatatypeT() {
        }
        
        public DatatypeT(string id) {
            this.idField = id;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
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
    }
}
