#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileBodyT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ProfileBodyT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProfileBodyT {
		
		private DeviceIdentityT deviceIdentity;
		
		private DeviceFunctionT deviceFunction;
		
		public ProfileBodyT() {
		}
		
		public ProfileBodyT(DeviceIdentityT deviceIdentity, DeviceFunctionT deviceFunction) {
			this.deviceIdentity = deviceIdentity;
			this.deviceFunction = deviceFunction;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceIdentity")]
		public DeviceIdentityT DeviceIdentity {
			get {
				return this.deviceIdentity;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("DeviceIdentity");
				}
				if ((((DeviceIdentityT)(this.deviceIdentity)) != ((DeviceIdentityT)(value)))) {
					this.deviceIdentity = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DeviceFunction")]
		public DeviceFunctionT DeviceFunction {
			get {
				return this.deviceFunction;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("DeviceFunction");
				}
				if ((((DeviceFunctionT)(this.deviceFunction)) != ((DeviceFunctionT)(value)))) {
					this.deviceFunction = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
