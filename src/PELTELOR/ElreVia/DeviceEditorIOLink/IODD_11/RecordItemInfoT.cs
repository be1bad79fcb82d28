#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="RecordItemInfoT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="RecordItemInfoT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class RecordItemInfoT {
		
		private byte subindex;
		
		private string defaultValue;
		
		private bool modifiesOtherVariables;
		
		private bool excludedFromDataStorage;
		
		public RecordItemInfoT() {
			this.modifiesOtherVariables = false;
			this.excludedFromDataStorage = false;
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
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="modifiesOtherVariables")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool ModifiesOtherVariables {
			get {
				return this.modifiesOtherVariables;
			}
			set {
				if ((((bool)(this.modifiesOtherVariables)) != ((bool)(value)))) {
					this.modifiesOtherVariables = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="excludedFromDataStorage")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool ExcludedFromDataStorage {
			get {
				return this.excludedFromDataStorage;
			}
			set {
				if ((((bool)(this.excludedFromDataStorage)) != ((bool)(value)))) {
					this.excludedFromDataStorage = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
