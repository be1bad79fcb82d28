#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="RecordItemT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="RecordItemT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class RecordItemT {
		
		private object item;
		
		private TextRefT name;
		
		private TextRefT description;
		
		private byte subindex;
		
		private ushort bitOffset;
		
		private AccessRightsT accessRightRestriction;
		
		private bool accessRightRestrictionSpecified;
		
		public RecordItemT() {
		}
		
		public RecordItemT(object item, TextRefT name, TextRefT description, byte subindex, ushort bitOffset, AccessRightsT accessRightRestriction, bool accessRightRestrictionSpecified) {
			this.item = item;
			this.name = name;
			this.description = description;
			this.subindex = subindex;
			this.bitOffset = bitOffset;
			this.accessRightRestriction = accessRightRestriction;
			this.accessRightRestrictionSpecified = accessRightRestrictionSpecified;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("DatatypeRef", typeof(DatatypeRefT))]
		[System.Xml.Serialization.XmlElementAttribute("SimpleDatatype", typeof(SimpleDatatypeT))]
		public object Item {
			get {
				return this.item;
			}
			set {
				if ((this.item != value)) {
					this.item = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
		public TextRefT Name {
			get {
				return this.name;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Name");
				}
				if ((((TextRefT)(this.name)) != ((TextRefT)(value)))) {
					this.name = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Description")]
		public TextRefT Description {
			get {
				return this.description;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Description");
				}
				if ((((TextRefT)(this.description)) != ((TextRefT)(value)))) {
					this.description = value;
				}
			}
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
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bitOffset")]
		public ushort BitOffset {
			get {
				return this.bitOffset;
			}
			set {
				if ((((ushort)(this.bitOffset)) != ((ushort)(value)))) {
					this.bitOffset = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="accessRightRestriction")]
		public AccessRightsT AccessRightRestriction {
			get {
				return this.accessRightRestriction;
			}
			set {
				if ((((AccessRightsT)(this.accessRightRestriction)) != ((AccessRightsT)(value)))) {
					this.accessRightRestriction = value;
					this.AccessRightRestrictionSpecified = true;
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AccessRightRestrictionSpecified {
			get {
				return this.accessRightRestrictionSpecified;
			}
			set {
				if ((((bool)(this.accessRightRestrictionSpecified)) != ((bool)(value)))) {
					this.accessRightRestrictionSpecified = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
