#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileHeaderT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ProfileHeaderT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProfileHeaderT {
		
		private ProfileHeaderTProfileIdentification profileIdentification;
		
		private ProfileHeaderTProfileRevision profileRevision;
		
		private ProfileHeaderTProfileName profileName;
		
		private ProfileHeaderTProfileSource profileSource;
		
		private ProfileHeaderTProfileClassID profileClassID;
		
		private ProfileHeaderTISO15745Reference iSO15745Reference;
		
		public ProfileHeaderT() {
		}
		
		public ProfileHeaderT(ProfileHeaderTProfileIdentification profileIdentification, ProfileHeaderTProfileRevision profileRevision, ProfileHeaderTProfileName profileName, ProfileHeaderTProfileSource profileSource, ProfileHeaderTProfileClassID profileClassID, ProfileHeaderTISO15745Reference iSO15745Reference) {
			this.profileIdentification = profileIdentification;
			this.profileRevision = profileRevision;
			this.profileName = profileName;
			this.profileSource = profileSource;
			this.profileClassID = profileClassID;
			this.iSO15745Reference = iSO15745Reference;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileIdentification")]
		public ProfileHeaderTProfileIdentification ProfileIdentification {
			get {
				return this.profileIdentification;
			}
			set {
				if ((((ProfileHeaderTProfileIdentification)(this.profileIdentification)) != ((ProfileHeaderTProfileIdentification)(value)))) {
					this.profileIdentification = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileRevision")]
		public ProfileHeaderTProfileRevision ProfileRevision {
			get {
				return this.profileRevision;
			}
			set {
				if ((((ProfileHeaderTProfileRevision)(this.profileRevision)) != ((ProfileHeaderTProfileRevision)(value)))) {
					this.profileRevision = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileName")]
		public ProfileHeaderTProfileName ProfileName {
			get {
				return this.profileName;
			}
			set {
				if ((((ProfileHeaderTProfileName)(this.profileName)) != ((ProfileHeaderTProfileName)(value)))) {
					this.profileName = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileSource")]
		public ProfileHeaderTProfileSource ProfileSource {
			get {
				return this.profileSource;
			}
			set {
				if ((((ProfileHeaderTProfileSource)(this.profileSource)) != ((ProfileHeaderTProfileSource)(value)))) {
					this.profileSource = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileClassID")]
		public ProfileHeaderTProfileClassID ProfileClassID {
			get {
				return this.profileClassID;
			}
			set {
				if ((((ProfileHeaderTProfileClassID)(this.profileClassID)) != ((ProfileHeaderTProfileClassID)(value)))) {
					this.profileClassID = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ISO15745Reference")]
		public ProfileHeaderTISO15745Reference ISO15745Reference {
			get {
				return this.iSO15745Reference;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("ISO15745Reference");
				}
				if ((((ProfileHeaderTISO15745Reference)(this.iSO15745Reference)) != ((ProfileHeaderTISO15745Reference)(value)))) {
					this.iSO15745Reference = value;
				}
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileHeaderTISO15745Reference")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProfileHeaderTISO15745Reference {
		
		private string iSO15745Part;
		
		private string iSO15745Edition;
		
		private string profileTechnology;
		
		public ProfileHeaderTISO15745Reference() {
			this.ISO15745Part = "1";
			this.ISO15745Edition = "1";
			this.ProfileTechnology = "IODD";
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", ElementName="ISO15745Part")]
		public string ISO15745Part {
			get {
				return this.iSO15745Part;
			}
			set {
				if ((((string)(this.iSO15745Part)) != ((string)(value)))) {
					this.iSO15745Part = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", ElementName="ISO15745Edition")]
		public string ISO15745Edition {
			get {
				return this.iSO15745Edition;
			}
			set {
				if ((((string)(this.iSO15745Edition)) != ((string)(value)))) {
					this.iSO15745Edition = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProfileTechnology")]
		public string ProfileTechnology {
			get {
				return this.profileTechnology;
			}
			set {
				if ((((string)(this.profileTechnology)) != ((string)(value)))) {
					this.profileTechnology = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
