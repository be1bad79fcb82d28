#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StampT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="StampT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StampT {
		
		private StampTChecker checker;
		
		private uint crc;
		
		public StampT() {
		}
		
		public StampT(StampTChecker checker, uint crc) {
			this.checker = checker;
			this.crc = crc;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Checker")]
		public StampTChecker Checker {
			get {
				return this.checker;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Checker");
				}
				if ((((StampTChecker)(this.checker)) != ((StampTChecker)(value)))) {
					this.checker = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="crc")]
		public uint Crc {
			get {
				return this.crc;
			}
			set {
				if ((((uint)(this.crc)) != ((uint)(value)))) {
					this.crc = value;
				}
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="StampTChecker")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class StampTChecker {
		
		private string name;
		
		private string version;
		
		public StampTChecker() {
		}
		
		public StampTChecker(string name, string version) {
			this.name = name;
			this.version = version;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="name")]
		public string Name {
			get {
				return this.name;
			}
			set {
				if ((((string)(this.name)) != ((string)(value)))) {
					this.name = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="version")]
		public string Version {
			get {
				return this.version;
			}
			set {
				if ((((string)(this.version)) != ((string)(value)))) {
					this.version = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
