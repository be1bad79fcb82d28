using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkTestEventT")]
	[System.Xml.Serialization.XmlRootAttribute("IOLinkTestEventT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class IOLinkTestEventT {
		
		private byte appearValueField;
		
		private byte disappearValueField;
		
		public IOLinkTestEventT() {}
		
		public IOLinkTestEventT(byte appearValue, byte disappearValue) {
			this.appearValueField = appearValue;
			this.disappearValueField = disappearValue;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("appearValue")]
		public byte AppearValue {
			get {
				return this.appearValueField;
			}
			set {
				if ((this.appearValueField.Equals(value) != true)) {
					this.appearValueField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("disappearValue")]
		public byte DisappearValue {
			get {
				return this.disappearValueField;
			}
			set {
				if ((this.disappearValueField.Equals(value) != true)) {
					this.disappearValueField = value;
				}
			}
		}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkTestT")]
	[System.Xml.Serialization.XmlRootAttribute("IOLinkTestT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class IOLinkTestT {
		
		private IOLinkTestConfigT config1Field;
		
		private IOLinkTestConfigT config2Field;
		
		private IOLinkTestConfigT config3Field;
		
		private IOLinkTestConfig7T config7Field;
		
		public IOLinkTestT() {}
		
		public IOLinkTestT(IOLinkTestConfigT config1, IOLinkTestConfigT config2, IOLinkTestConfigT config3, IOLinkTestConfig7T config7) {
			this.config1Field = config1;
			this.config2Field = config2;
			this.config3Field = config3;
			this.config7Field = config7;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Config1")]
		public IOLinkTestConfigT Config1 {
			get {
				return this.config1Field;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Config1");
				}
				if (((object)this.config1Field != (object)value)) {
					this.config1Field = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Config2")]
		public IOLinkTestConfigT Config2 {
			get {
				return this.config2Field;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Config2");
				}
				if (((object)this.config2Field != (object)value)) {
					this.config2Field = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Config3")]
		public IOLinkTestConfigT Config3 {
			get {
				return this.config3Field;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Config3");
				}
				if (((object)this.config3Field != (object)value)) {
					this.config3Field = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Config7")]
		public IOLinkTestConfig7T Config7 {
			get {
				return this.config7Field;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Config7");
				}
				if (((object)this.config7Field != (object)value)) {
					this.config7Field = value;
				}
			}
		}
	}
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkTransportLayersT")]
	[System.Xml.Serialization.XmlRootAttribute("IOLinkTransportLayersT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class IOLinkTransportLayersT {
		
		private IOLinkPhysicalLayerT physicalLayerField;
		
		public IOLinkTransportLayersT() {}
		
		public IOLinkTransportLayersT(IOLinkPhysicalLayerT physicalLayer) {
			this.physicalLayerField = physicalLayer;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("PhysicalLayer")]
		public IOLinkPhysicalLayerT PhysicalLayer {
			get {
				return this.physicalLayerField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("PhysicalLayer");
				}
				if (((object)this.physicalLayerField != (object)value)) {
					this.physicalLayerField = value;
				}
			}
		}
	}
	
	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimaryLanguageT))]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="LanguageT")]
	[System.Xml.Serialization.XmlRootAttribute("LanguageT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class LanguageT {
		
		private TextDefinitionT[] itemsField;
		
		private ItemsChoiceType[] itemsElementNameField;
		
		private string langField;
		
		public LanguageT() {}
		
		public LanguageT(TextDefinitionT[] items, ItemsChoiceType[] itemsElementName, string lang) {
			this.itemsField = items;
			this.itemsElementNameField = itemsElementName;
			this.langField = lang;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Text", typeof(TextDefinitionT))]
		[System.Xml.Serialization.XmlElementAttribute("TextRedefine", typeof(TextDefinitionT))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public TextDefinitionT[] Items {
			get {
				return this.itemsField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Items");
				}
				if ((this.itemsField != value)) {
					this.itemsField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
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
		
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace", AttributeName="lang")]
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
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute("M12-4ConnectionT", Namespace="http://www.io-link.com/IODD/2010/10")]
	[System.Xml.Serialization.XmlRootAttribute("M124ConnectionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class M124ConnectionT : ConnectionT {
		
		public M124ConnectionT() {}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute("M12-5ConnectionT", Namespace="http://www.io-link.com/IODD/2010/10")]
	[System.Xml.Serialization.XmlRootAttribute("M125ConnectionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class M125ConnectionT : ConnectionT {
		
		public M125ConnectionT() {}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="M5ConnectionT")]
	[System.Xml.Serialization.XmlRootAttribute("M5ConnectionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class M5ConnectionT : ConnectionT {
		
		public M5ConnectionT() {}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="M8ConnectionT")]
	[System.Xml.Serialization.XmlRootAttribute("M8ConnectionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class M8ConnectionT : ConnectionT {
		
		public M8ConnectionT() {}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="MenuCollectionT")]
	[System.Xml.Serialization.XmlRootAttribute("MenuCollectionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class MenuCollectionT : CollectionT {
		
		private System.Collections.Generic.List<MenuT> menuField;
		
		public MenuCollectionT() {}
		
		public MenuCollectionT(System.Collections.Generic.List<MenuT> menu) {
			this.menuField = menu;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Menu")]
		public System.Collections.Generic.List<MenuT> Menu {
			get {
				return this.menuField;
			}
			set {
				if ((this.menuField != value)) {
					this.menuField = value;
				}
			}
		}
	}
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="MenuSetT")]
	[System.Xml.Serialization.XmlRootAttribute("MenuSetT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class MenuSetT {
		
		private UIMenuRefSimpleT identificationMenuField;
		
		private UIMenuRefSimpleT parameterMenuField;
		
		private UIMenuRefSimpleT observationMenuField;
		
		private UIMenuRefSimpleT diagnosisMenuField;
		
		public MenuSetT() {}
		
		public MenuSetT(UIMenuRefSimpleT identificationMenu, UIMenuRefSimpleT parameterMenu, UIMenuRefSimpleT observationMenu, UIMenuRefSimpleT diagnosisMenu) {
			this.identificationMenuField = identificationMenu;
			this.parameterMenuField = parameterMenu;
			this.observationMenuField = observationMenu;
			this.diagnosisMenuField = diagnosisMenu;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("IdentificationMenu")]
		public UIMenuRefSimpleT IdentificationMenu {
			get {
				return this.identificationMenuField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("IdentificationMenu");
				}
				if (((object)this.identificationMenuField != (object)value)) {
					this.identificationMenuField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ParameterMenu")]
		public UIMenuRefSimpleT ParameterMenu {
			get {
				return this.parameterMenuField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("ParameterMenu");
				}
				if (((object)this.parameterMenuField != (object)value)) {
					this.parameterMenuField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ObservationMenu")]
		public UIMenuRefSimpleT ObservationMenu {
			get {
				return this.observationMenuField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("ObservationMenu");
				}
				if (((object)this.observationMenuField != (object)value)) {
					this.observationMenuField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("DiagnosisMenu")]
		public UIMenuRefSimpleT DiagnosisMenu {
			get {
				return this.diagnosisMenuField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("DiagnosisMenu");
				}
				if (((object)this.diagnosisMenuField != (object)value)) {
					this.diagnosisMenuField = value;
				}
			}
		}
	}
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="MenuT")]
	[System.Xml.Serialization.XmlRootAttribute("MenuT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class MenuT {
		
		private TextRefT nameField;
		
		private object[] itemsField;
		
		private string idField;
		
		public MenuT() {}
		
		public MenuT(TextRefT name, object[] items, string id) {
			this.nameField = name;
			this.itemsField = items;
			this.idField = id;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Name")]
		public TextRefT Name {
			get {
				return this.nameField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Name");
				}
				if (((object)this.nameField != (object)value)) {
					this.nameField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("MenuRef", typeof(UIMenuRefT))]
		[System.Xml.Serialization.XmlElementAttribute("RecordItemRef", typeof(UIRecordItemRefT))]
		[System.Xml.Serialization.XmlElementAttribute("VariableRef", typeof(UIVariableRefT))]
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

	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32T))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerT))]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="NumberT")]
	[System.Xml.Serialization.XmlRootAttribute("NumberT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public abstract class NumberT : SimpleDatatypeT {
		
		public NumberT() {}
	}

	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DataItemT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractVariableT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VariableT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(IODDStandardVariableT))]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ObjectT")]
	[System.Xml.Serialization.XmlRootAttribute("ObjectT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ObjectT {
		
		private string idField;
		
		public ObjectT() {}
		
		public ObjectT(string id) {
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
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="OctetStringT")]
	[System.Xml.Serialization.XmlRootAttribute("OctetStringT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class OctetStringT : SimpleDatatypeT {
		
		private byte fixedLengthField;
		
		public OctetStringT() {}
		
		public OctetStringT(byte fixedLength) {
			this.fixedLengthField = fixedLength;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("fixedLength")]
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

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="OtherConnectionT")]
	[System.Xml.Serialization.XmlRootAttribute("OtherConnectionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class OtherConnectionT : ConnectionT {
		
		public OtherConnectionT() {}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="PrimaryLanguageT")]
	[System.Xml.Serialization.XmlRootAttribute("PrimaryLanguageT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class PrimaryLanguageT : LanguageT {
		
		public PrimaryLanguageT() {}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataCollectionT")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessDataCollectionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProcessDataCollectionT : CollectionT {
		
		private System.Collections.Generic.List<ProcessDataT> processDataField;
		
		public ProcessDataCollectionT() {}
		
		public ProcessDataCollectionT(System.Collections.Generic.List<ProcessDataT> processData) {
			this.processDataField = processData;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ProcessData")]
		public System.Collections.Generic.List<ProcessDataT> ProcessData {
			get {
				return this.processDataField;
			}
			set {
				if ((this.processDataField != value)) {
					this.processDataField = value;
				}
			}
		}
	}

	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDataRecordItemInfoT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UIDataItemRefT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UIRecordItemRefT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UIVariableRefT))]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataInfoT")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessDataInfoT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProcessDataInfoT {
		
		private decimal gradientField;
		
		private bool gradientFieldSpecified;
		
		private decimal offsetField;
		
		private bool offsetFieldSpecified;
		
		private string unitCodeField;
		
		private string displayFormatField;
		
		public ProcessDataInfoT() {}
		
		public ProcessDataInfoT(decimal gradient, bool gradientSpecified, decimal offset, bool offsetSpecified, string unitCode, string displayFormat) {
			this.gradientField = gradient;
			this.gradientFieldSpecified = gradientSpecified;
			this.offsetField = offset;
			this.offsetFieldSpecified = offsetSpecified;
			this.unitCodeField = unitCode;
			this.displayFormatField = displayFormat;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("gradient")]
		public decimal Gradient {
			get {
				return this.gradientField;
			}
			set {
				if ((this.gradientField.Equals(value) != true)) {
					this.gradientField = value;
					this.GradientSpecified = true;
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GradientSpecified {
			get {
				return this.gradientFieldSpecified;
			}
			set {
				if ((this.gradientFieldSpecified.Equals(value) != true)) {
					this.gradientFieldSpecified = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("offset")]
		public decimal Offset {
			get {
				return this.offsetField;
			}
			set {
				if ((this.offsetField.Equals(value) != true)) {
					this.offsetField = value;
					this.OffsetSpecified = true;
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OffsetSpecified {
			get {
				return this.offsetFieldSpecified;
			}
			set {
				if ((this.offsetFieldSpecified.Equals(value) != true)) {
					this.offsetFieldSpecified = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger", AttributeName="unitCode")]
		public string UnitCode {
			get {
				return this.unitCodeField;
			}
			set {
				if ((this.unitCodeField != value)) {
					this.unitCodeField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("displayFormat")]
		public string DisplayFormat {
			get {
				return this.displayFormatField;
			}
			set {
				if ((this.displayFormatField != value)) {
					this.displayFormatField = value;
				}
			}
		}
	}
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataInUnionT")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessDataInUnionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class ProcessDataInUnionT : ProcessDataUnionT {
		
		public ProcessDataInUnionT() {}
	}
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataItemT")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessDataItemT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProcessDataItemT : DataItemT {
		
		private TextRefT nameField;
		
		private ushort bitLengthField;
		
		public ProcessDataItemT() {}
		
		public ProcessDataItemT(TextRefT name, ushort bitLength) {
			this.nameField = name;
			this.bitLengthField = bitLength;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Name")]
		public TextRefT Name {
			get {
				return this.nameField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Name");
				}
				if (((object)this.nameField != (object)value)) {
					this.nameField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("bitLength")]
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

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataOutUnionT")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessDataOutUnionT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	public class ProcessDataOutUnionT : ProcessDataUnionT {
		
		public ProcessDataOutUnionT() {}
	}
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataRecordItemInfoT")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessDataRecordItemInfoT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProcessDataRecordItemInfoT : ProcessDataInfoT {
		
		private byte subindexField;
		
		public ProcessDataRecordItemInfoT() {}
		
		public ProcessDataRecordItemInfoT(byte subindex) {
			this.subindexField = subindex;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("subindex")]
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
	
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wscf", "0.8.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataRefT")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessDataRefT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProcessDataRefT {
		
		private ProcessDataInfoT[] itemsField;
		
		private string processDataIdField;
		
		public ProcessDataRefT() {}
		
		public ProcessDataRefT(ProcessDataInfoT[] items, string processDataId) {
			this.itemsField = items;
			this.processDataIdField = processDataId;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ProcessDataInfo", typeof(ProcessDataInfoT))]
		[System.Xml.Serialization.XmlElementAttribute("ProcessDataRecordItemInfo", typeof(ProcessDataRecordItemInfoT))]
		public ProcessDataInfoT[] Items {
			get {
				return this.itemsField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Items");
				}
				if ((this.itemsField != value)) {
					this.itemsField = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("processDataId")]
		public string ProcessDataId {
			get {
				return this.processDataIdField;
			}
			set {
				if ((this.processDataIdField != value)) {
					this.processDataIdField = value;
				}
			}
		}
	}
}
