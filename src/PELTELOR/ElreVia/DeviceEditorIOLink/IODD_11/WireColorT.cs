namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="WireColorT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false)]
    public enum WireColorT {
        
        [System.Xml.Serialization.XmlEnumAttribute("BK")]
        BK,
        
        [System.Xml.Serialization.XmlEnumAttribute("BN")]
        BN,
        
        [System.Xml.Serialization.XmlEnumAttribute("RD")]
        RD,
        
        [System.Xml.Serialization.XmlEnumAttribute("OG")]
        OG,
        
        [System.Xml.Serialization.XmlEnumAttribute("YE")]
        YE,
        
        [System.Xml.Serialization.XmlEnumAttribute("GN")]
        GN,
        
        [System.Xml.Serialization.XmlEnumAttribute("BU")]
        BU,
        
        [System.Xml.Serialization.XmlEnumAttribute("VT")]
        VT,
        
        [System.Xml.Serialization.XmlEnumAttribute("GY")]
        GY,
        
        [System.Xml.Serialization.XmlEnumAttribute("WH")]
        WH,
        
        [System.Xml.Serialization.XmlEnumAttribute("PK")]
        PK,
        
        [System.Xml.Serialization.XmlEnumAttribute("GD")]
        GD,
        
        [System.Xml.Serialization.XmlEnumAttribute("TQ")]
        TQ,
        
        [System.Xml.Serialization.XmlEnumAttribute("SR")]
        SR,
    }
}
