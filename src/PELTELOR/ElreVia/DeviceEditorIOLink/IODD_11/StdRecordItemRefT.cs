#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StdRecordItemRefT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="StdRecordItemRefT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StdRecordItemRefT : StdDataItemRefT {
		
		private byte subindex;
		
		public StdRecordItemRefT() {
		}
		
		public StdRecordItemRefT(byte subindex) {
			this.subindex = subindex;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="subindex")]
		public byte Subindex {
			get {
				return this.subindex;
			}
			set {
				if ((((byte)(this.subindex)) != ((byte)(value)))) {
					this.subindex = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
