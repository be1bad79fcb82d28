#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StdEventRefT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="StdEventRefT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StdEventRefT {
		
		private ushort code;
		
		public StdEventRefT() {
		}
		
		public StdEventRefT(ushort code) {
			this.code = code;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="code")]
		public ushort Code {
			get {
				return this.code;
			}
			set {
				if ((((ushort)(this.code)) != ((ushort)(value)))) {
					this.code = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
