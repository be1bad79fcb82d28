#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="Float32T")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="Float32T")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Float32T : NumberT {
        
        private System.Collections.Generic.List<AbstractValueT> itemsField;
        
        public Float32T() {
        }

        public Float32T(System.Collections.Generic.List<AbstractValueT> items) {
            this.itemsField = items;
        }

        [System.Xml.Serialization.XmlElementAttribute("SingleValue", typeof(Float32ValueT))]
        [System.Xml.Serialization.XmlElementAttribute("ValueRange", typeof(Float32ValueRangeT))]
        public System.Collections.Generic.List<AbstractValueT> Items {
            get {
                return this.itemsField;
            }
            set {
                if ((System.Object.ReferenceEquals(this.itemsField, value) != true)) {
                    this.itemsField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="Float32ValueRangeT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="Float32ValueRangeT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Float32ValueRangeT : ValueRangeT {
        
        private float lowerValueField;
        
        private float upperValueField;
        
        public Float32ValueRangeT() {
        }
        
        public Float32ValueRangeT(float lowerValue, float upperValue) {
            this.lowerValueField = lowerValue;
            this.upperValueField = upperValue;
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="Float32ValueT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="Float32ValueT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Float32ValueT : SingleValueT {
        
        private float valueField;
        
        public Float32ValueT() {
        }
        
        public Float32ValueT(float value) {
            this.valueField = value;
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IntegerT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IntegerT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IntegerT : NumberT {
        
        private System.Collections.Generic.List<AbstractValueT> itemsField;
        
        private ushort bitLengthField;
        
        public IntegerT() {
        }

        public IntegerT(System.Collections.Generic.List<AbstractValueT> items, ushort bitLength) {
            this.itemsField = items;
            this.bitLengthField = bitLength;
        }

        [System.Xml.Serialization.XmlElementAttribute("SingleValue", typeof(IntegerValueT))]
        [System.Xml.Serialization.XmlElementAttribute("ValueRange", typeof(IntegerValueRangeT))]
        public System.Collections.Generic.List<AbstractValueT> Items {
            get {
                return this.itemsField;
            }
            set {
                if ((System.Object.ReferenceEquals(this.itemsField, value) != true)) {
                    this.itemsField = value;
                }
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IntegerValueRangeT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IntegerValueRangeT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IntegerValueRangeT : ValueRangeT {
        
        private long lowerValueField;
        
        private long upperValueField;
        
        public IntegerValueRangeT() {
        }
        
        public IntegerValueRangeT(long lowerValue, long upperValue) {
            this.lowerValueField = lowerValue;
            this.upperValueField = upperValue;
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IntegerValueT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IntegerValueT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IntegerValueT : SingleValueT {
        
        private long valueField;
        
        public IntegerValueT() {
        }
        
        public IntegerValueT(long value) {
            this.valueField = value;
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IODDStandardDefinitionsT")]
    [System.Xml.Serialization.XmlRootAttribute("IODDStandardDefinitions", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IODDStandardDefinitionsT {

        private DocumentInfoT documentInfoField;

        private DatatypeCollectionT datatypeCollectionField;

        private IODDStandardVariableCollectionT variableCollectionField;

        private IODDStandardErrorTypeCollectionT errorTypeCollectionField;

        private IODDStandardEventCollectionT eventCollectionField;
        
        private ExternalTextCollectionT externalTextCollectionField;

        private StampT stampField;

        public IODDStandardDefinitionsT() {
        }

        public IODDStandardDefinitionsT(DocumentInfoT documentInfo, DatatypeCollectionT datatypeCollection, IODDStandardVariableCollectionT variableCollection, IODDStandardErrorTypeCollectionT errorTypeCollection, IODDStandardEventCollectionT eventCollection, ExternalTextCollectionT externalTextCollection, StampT stamp) {
            this.documentInfoField = documentInfo;
            this.datatypeCollectionField = datatypeCollection;
            this.variableCollectionField = variableCollection;
            this.errorTypeCollectionField = errorTypeCollection;
            this.eventCollectionField = eventCollection;
            this.externalTextCollectionField = externalTextCollection;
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
                if ((System.Object.ReferenceEquals(this.documentInfoField, value) != true)) {
                    this.documentInfoField = value;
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
                if ((System.Object.ReferenceEquals(this.datatypeCollectionField, value) != true)) {
                    this.datatypeCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VariableCollection")]
        public IODDStandardVariableCollectionT VariableCollection {
            get {
                return this.variableCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VariableCollection");
                }
                if ((System.Object.ReferenceEquals(this.variableCollectionField, value) != true)) {
                    this.variableCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ErrorTypeCollection")]
        public IODDStandardErrorTypeCollectionT ErrorTypeCollection {
            get {
                return this.errorTypeCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ErrorTypeCollection");
                }
                if ((System.Object.ReferenceEquals(this.errorTypeCollectionField, value) != true)) {
                    this.errorTypeCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="EventCollection")]
        public IODDStandardEventCollectionT EventCollection {
            get {
                return this.eventCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EventCollection");
                }
                if ((System.Object.ReferenceEquals(this.eventCollectionField, value) != true)) {
                    this.eventCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ExternalTextCollection")]
        public ExternalTextCollectionT ExternalTextCollection {
            get {
                return this.externalTextCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                if ((System.Object.ReferenceEquals(this.externalTextCollectionField, value) != true)) {
                    this.externalTextCollectionField = value;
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
                if ((System.Object.ReferenceEquals(this.stampField, value) != true)) {
                    this.stampField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IODDStandardErrorTypeCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IODDStandardErrorTypeCollectionT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IODDStandardErrorTypeCollectionT : CollectionT {
        
        private System.Collections.Generic.List<ErrorType128T> errorTypeField;
        
        public IODDStandardErrorTypeCollectionT() {
        }
        
        public IODDStandardErrorTypeCollectionT(System.Collections.Generic.List<ErrorType128T> errorType) {
            this.errorTypeField = errorType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorType")]
        public System.Collections.Generic.List<ErrorType128T> ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                if ((System.Object.ReferenceEquals(this.errorTypeField, value) != true)) {
                    this.errorTypeField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IODDStandardEventCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IODDStandardEventCollectionT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IODDStandardEventCollectionT : CollectionT {
        
        private System.Collections.Generic.List<EventDescT> eventField;
        
        public IODDStandardEventCollectionT() {
        }
        
        public IODDStandardEventCollectionT(System.Collections.Generic.List<EventDescT> @event) {
            this.eventField = @event;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Event")]
        public System.Collections.Generic.List<EventDescT> Event {
            get {
                return this.eventField;
            }
            set {
                if ((System.Object.ReferenceEquals(this.eventField, value) != true)) {
                    this.eventField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IODDStandardUnitDefinitionsT")]
    [System.Xml.Serialization.XmlRootAttribute("IODDStandardUnitDefinitions", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IODDStandardUnitDefinitionsT {

        private DocumentInfoT documentInfoField;

        private UnitCollectionT unitCollectionField;
        
        private ExternalTextCollectionT externalTextCollectionField;

        private StampT stampField;

        public IODDStandardUnitDefinitionsT() {
        }

        public IODDStandardUnitDefinitionsT(DocumentInfoT documentInfo, UnitCollectionT unitCollection, ExternalTextCollectionT externalTextCollection, StampT stamp) {
            this.documentInfoField = documentInfo;
            this.unitCollectionField = unitCollection;
            this.externalTextCollectionField = externalTextCollection;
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
                if ((System.Object.ReferenceEquals(this.documentInfoField, value) != true)) {
                    this.documentInfoField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitCollection")]
        public UnitCollectionT UnitCollection {
            get {
                return this.unitCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UnitCollection");
                }
                if ((System.Object.ReferenceEquals(this.unitCollectionField, value) != true)) {
                    this.unitCollectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ExternalTextCollection")]
        public ExternalTextCollectionT ExternalTextCollection {
            get {
                return this.externalTextCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                if ((System.Object.ReferenceEquals(this.externalTextCollectionField, value) != true)) {
                    this.externalTextCollectionField = value;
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
                if ((System.Object.ReferenceEquals(this.stampField, value) != true)) {
                    this.stampField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IODDStandardVariableCollectionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IODDStandardVariableCollectionT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IODDStandardVariableCollectionT : CollectionT {
        
        private System.Collections.Generic.List<IODDStandardVariableT> variableField;
        
        public IODDStandardVariableCollectionT() {
        }
        
        public IODDStandardVariableCollectionT(System.Collections.Generic.List<IODDStandardVariableT> variable) {
            this.variableField = variable;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Variable")]
        public System.Collections.Generic.List<IODDStandardVariableT> Variable {
            get {
                return this.variableField;
            }
            set {
                if ((System.Object.ReferenceEquals(this.variableField, value) != true)) {
                    this.variableField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IODDStandardVariableT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IODDStandardVariableT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IODDStandardVariableT : VariableT {
        
        private bool mandatoryField;
        
        public IODDStandardVariableT() {
            this.mandatoryField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="mandatory")]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Mandatory {
            get {
                return this.mandatoryField;
            }
            set {
                if ((this.mandatoryField.Equals(value) != true)) {
                    this.mandatoryField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IODevice")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false, ElementName="IODevice")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IODevice {
        
        private DocumentInfoT documentInfoField;
        
        private ProfileHeaderT profileHeaderField;

        private ProfileBodyT profileBodyField;

        private CommNetworkProfileT commNetworkProfileField;

        private ExternalTextCollectionT externalTextCollectionField;
        
        private StampT stampField;
        
        public IODevice() {
        }
        
        public IODevice(DocumentInfoT documentInfo, ProfileHeaderT profileHeader, ProfileBodyT profileBody, CommNetworkProfileT commNetworkProfile, ExternalTextCollectionT externalTextCollection, StampT stamp) {
            this.documentInfoField = documentInfo;
            this.profileHeaderField = profileHeader;
            this.profileBodyField = profileBody;
            this.commNetworkProfileField = commNetworkProfile;
            this.externalTextCollectionField = externalTextCollection;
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
                if ((System.Object.ReferenceEquals(this.documentInfoField, value) != true)) {
                    this.documentInfoField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileHeader")]
        public ProfileHeaderT ProfileHeader {
            get {
                return this.profileHeaderField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProfileHeader");
                }
                if ((System.Object.ReferenceEquals(this.profileHeaderField, value) != true)) {
                    this.profileHeaderField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileBody")]
        public ProfileBodyT ProfileBody {
            get {
                return this.profileBodyField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ProfileBody");
                }
                if ((System.Object.ReferenceEquals(this.profileBodyField, value) != true)) {
                    this.profileBodyField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CommNetworkProfile")]
        public CommNetworkProfileT CommNetworkProfile {
            get {
                return this.commNetworkProfileField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CommNetworkProfile");
                }
                if ((System.Object.ReferenceEquals(this.commNetworkProfileField, value) != true)) {
                    this.commNetworkProfileField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ExternalTextCollection")]
        public ExternalTextCollectionT ExternalTextCollection {
            get {
                return this.externalTextCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                if ((System.Object.ReferenceEquals(this.externalTextCollectionField, value) != true)) {
                    this.externalTextCollectionField = value;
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
                if ((System.Object.ReferenceEquals(this.stampField, value) != true)) {
                    this.stampField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkCommNetworkProfileT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IOLinkCommNetworkProfileT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IOLinkCommNetworkProfileT : CommNetworkProfileT {
        
        private IOLinkTransportLayersT transportLayersField;

        private IOLinkTestT testField;

        private string iolinkRevisionField;

        private IOLinkCommNetworkProfileTCompatibleWith compatibleWithField;
        
        private bool compatibleWithFieldSpecified;
        
        public IOLinkCommNetworkProfileT() {
            this.iolinkRevisionField = "V1.1";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="TransportLayers")]
        public IOLinkTransportLayersT TransportLayers {
            get {
                return this.transportLayersField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TransportLayers");
                }
                if ((System.Object.ReferenceEquals(this.transportLayersField, value) != true)) {
                    this.transportLayersField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Test")]
        public IOLinkTestT Test {
            get {
                return this.testField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Test");
                }
                if ((System.Object.ReferenceEquals(this.testField, value) != true)) {
                    this.testField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="iolinkRevision")]
        public string IolinkRevision {
            get {
                return this.iolinkRevisionField;
            }
            set {
                if ((this.iolinkRevisionField != value)) {
                    this.iolinkRevisionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="compatibleWith")]
        public IOLinkCommNetworkProfileTCompatibleWith CompatibleWith {
            get {
                return this.compatibleWithField;
            }
            set {
                if ((this.compatibleWithField.Equals(value) != true)) {
                    this.compatibleWithField = value;
                    this.compatibleWithFieldSpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompatibleWithSpecified {
            get {
                return this.compatibleWithFieldSpecified;
            }
            set {
                if ((this.compatibleWithFieldSpecified.Equals(value) != true)) {
                    this.compatibleWithFieldSpecified = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkPhysicalLayerT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IOLinkPhysicalLayerT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IOLinkPhysicalLayerT {

        private System.Collections.Generic.List<ConnectionT> connectionField;
        
        private IOLinkPhysicalLayerTBitrate bitrateField;

        private uint minCycleTimeField;
        
        private bool sioSupportedField;

        private byte mSequenceCapabilityField;

        public IOLinkPhysicalLayerT() {
        }

        public IOLinkPhysicalLayerT(System.Collections.Generic.List<ConnectionT> connection, IOLinkPhysicalLayerTBitrate bitrate, uint minCycleTime, bool sioSupported, byte mSequenceCapability) {
            this.connectionField = connection;
            this.bitrateField = bitrate;
            this.minCycleTimeField = minCycleTime;
            this.sioSupportedField = sioSupported;
            this.mSequenceCapabilityField = mSequenceCapability;
        }

        [System.Xml.Serialization.XmlElementAttribute("Connection")]
        public System.Collections.Generic.List<ConnectionT> Connection {
            get {
                return this.connectionField;
            }
            set {
                if ((System.Object.ReferenceEquals(this.connectionField, value) != true)) {
                    this.connectionField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitrate")]
        public IOLinkPhysicalLayerTBitrate Bitrate {
            get {
                return this.bitrateField;
            }
            set {
                if ((this.bitrateField.Equals(value) != true)) {
                    this.bitrateField = value;
                }
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="mSequenceCapability")]
        public byte MSequenceCapability {
            get {
                return this.mSequenceCapabilityField;
            }
            set {
                if ((this.mSequenceCapabilityField.Equals(value) != true)) {
                    this.mSequenceCapabilityField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkTestConfig7T")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IOLinkTestConfig7T")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IOLinkTestConfig7T {
        
        private System.Collections.Generic.List<IOLinkTestEventT> eventTriggerField;
        
        private ushort indexField;
        
        public IOLinkTestConfig7T() {
        }
        
        public IOLinkTestConfig7T(System.Collections.Generic.List<IOLinkTestEventT> eventTrigger, ushort index) {
            this.eventTriggerField = eventTrigger;
            this.indexField = index;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EventTrigger")]
        public System.Collections.Generic.List<IOLinkTestEventT> EventTrigger {
            get {
                return this.eventTriggerField;
            }
            set {
                if ((System.Object.ReferenceEquals(this.eventTriggerField, value) != true)) {
                    this.eventTriggerField = value;
                }
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkTestConfigT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="IOLinkTestConfigT")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IOLinkTestConfigT {
        
        private ushort indexField;
        
        private string testValueField;
        
        public IOLinkTestConfigT() {
        }
        
        public IOLinkTestConfigT(ushort index, string testValue) {
            this.indexField = index;
            this.testValueField = testValue;
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="testValue")]
        public string TestValue {
            get {
                return this.testValueField;
            }
            set {
                if ((this.testValueField != value)) {
                    this.testValueField = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
