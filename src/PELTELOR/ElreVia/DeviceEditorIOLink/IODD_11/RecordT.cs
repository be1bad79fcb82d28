#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="RecordT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="RecordT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class RecordT : ComplexDatatypeT {
		
		private System.Collections.Generic.List<RecordItemT> recordItem;
		
		private ushort bitLength;
		
		public RecordT() {
		}
		
		public RecordT(System.Collections.Generic.List<RecordItemT> recordItem, ushort bitLength) {
			this.recordItem = recordItem;
			this.bitLength = bitLength;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("RecordItem")]
		public System.Collections.Generic.List<RecordItemT> RecordItem {
			get {
				return this.recordItem;
			}
			set {
				if ((((System.Collections.Generic.List<RecordItemT>)(this.recordItem)) != ((System.Collections.Generic.List<RecordItemT>)(value)))) {
					this.recordItem = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitLength")]
		public ushort BitLength {
			get {
				return this.bitLength;
			}
			set {
				if ((((ushort)(this.bitLength)) != ((ushort)(value)))) {
					this.bitLength = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
