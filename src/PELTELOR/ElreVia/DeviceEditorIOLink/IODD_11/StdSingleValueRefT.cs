#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StdSingleValueRefT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="StdSingleValueRefT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StdSingleValueRefT {
		
		private string value;
		
		public StdSingleValueRefT() {
		}
		
		public StdSingleValueRefT(string value) {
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
}
#pragma warning restore 1591
