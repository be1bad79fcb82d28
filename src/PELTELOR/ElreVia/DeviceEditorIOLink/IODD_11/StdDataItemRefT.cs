#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(StdRecordItemRefT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(StdVariableRefT))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StdDataItemRefT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="StdDataItemRefT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public abstract class StdDataItemRefT {
		
		private System.Collections.Generic.List<object> items;
		
		private string defaultValue;
		
		public StdDataItemRefT() {
		}
		
		public StdDataItemRefT(System.Collections.Generic.List<object> items, string defaultValue) {
			this.items = items;
			this.defaultValue = defaultValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("SingleValue", typeof(StdDataItemRefTSingleValue))]
		[System.Xml.Serialization.XmlElementAttribute("StdSingleValueRef", typeof(StdSingleValueRefT))]
		[System.Xml.Serialization.XmlElementAttribute("ValueRange", typeof(StdDataItemRefTValueRange))]
		public System.Collections.Generic.List<object> Items {
			get {
				return this.items;
			}
			set {
				if ((((System.Collections.Generic.List<object>)(this.items)) != ((System.Collections.Generic.List<object>)(value)))) {
					this.items = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="defaultValue")]
		public string DefaultValue {
			get {
				return this.defaultValue;
			}
			set {
				if ((((string)(this.defaultValue)) != ((string)(value)))) {
					this.defaultValue = value;
				}
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StdDataItemRefTSingleValue")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StdDataItemRefTSingleValue : SingleValueT {
		
		private string value;
		
		public StdDataItemRefTSingleValue() {
		}
		
		public StdDataItemRefTSingleValue(string value) {
			this.value = value;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="value")]
		public string Value {
			get {
				return this.value;
			}
			set {
				if ((((string)(this.value)) != ((string)(value)))) {
					this.value = value;
				}
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StdDataItemRefTValueRange")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StdDataItemRefTValueRange : ValueRangeT {
		
		private string lowerValue;
		
		private string upperValue;
		
		public StdDataItemRefTValueRange() {
		}
		
		public StdDataItemRefTValueRange(string lowerValue, string upperValue) {
			this.lowerValue = lowerValue;
			this.upperValue = upperValue;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lowerValue")]
		public string LowerValue {
			get {
				return this.lowerValue;
			}
			set {
				if ((((string)(this.lowerValue)) != ((string)(value)))) {
					this.lowerValue = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="upperValue")]
		public string UpperValue {
			get {
				return this.upperValue;
			}
			set {
				if ((((string)(this.upperValue)) != ((string)(value)))) {
					this.upperValue = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
