namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileHeaderTProfileSource")]
    public enum ProfileHeaderTProfileSource {
        
        [System.Xml.Serialization.XmlEnumAttribute("IO-Link Consortium")]
        IOLinkConsortium,
    }
}
