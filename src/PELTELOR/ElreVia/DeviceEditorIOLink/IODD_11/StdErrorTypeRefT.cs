#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StdErrorTypeRefT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="StdErrorTypeRefT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StdErrorTypeRefT {
		
		private byte code;
		
		private bool codeSpecified;
		
		private byte additionalCode;
		
		public StdErrorTypeRefT() {
			this.code = 128;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="code")]
		public byte Code {
			get {
				return this.code;
			}
			set {
				if ((((byte)(this.code)) != ((byte)(value)))) {
					this.code = value;
					this.CodeSpecified = true;
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CodeSpecified {
			get {
				return this.codeSpecified;
			}
			set {
				if ((((bool)(this.codeSpecified)) != ((bool)(value)))) {
					this.codeSpecified = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="additionalCode")]
		public byte AdditionalCode {
			get {
				return this.additionalCode;
			}
			set {
				if ((((byte)(this.additionalCode)) != ((byte)(value)))) {
					this.additionalCode = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
