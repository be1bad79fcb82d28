namespace PELTELOR.ElreVia.DeviceEditorIOLink {
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.3s-software.com/schemas/DeviceDescription-1.0.xsd", TypeName="DeviceDescriptionDeviceExtendedSettings")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DeviceDescriptionDeviceExtendedSettings {
        
        private List<System.Xml.XmlElement> anyField;

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public List<System.Xml.XmlElement> Any {
            get {
                return this.anyField;
            }
            set {
                if ((this.anyField != value)) {
                    this.anyField = value;
                }
            }
        }

        public DeviceDescriptionDeviceExtendedSettings() {
        }

        public DeviceDescriptionDeviceExtendedSettings(List<System.Xml.XmlElement> any) {
            this.anyField = any;
        }
    }
}
