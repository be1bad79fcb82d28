namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="WireFunctionT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false)]
    public enum WireFunctionT {
        
        NC,
        
        [System.Xml.Serialization.XmlEnumAttribute("L+")]
        L,
        
        [System.Xml.Serialization.XmlEnumAttribute("L-")]
        L1,
        
        P24,
        
        N24,
        
        Other,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/Q")]
        CQ,
    }
}
