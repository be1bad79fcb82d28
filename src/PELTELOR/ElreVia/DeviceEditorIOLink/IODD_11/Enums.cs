namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="EventDescTType")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum EventDescTType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Notification")]
        Notification,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Warning")]
        Warning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Error")]
        Error,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkCommNetworkProfileTCompatibleWith")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum IOLinkCommNetworkProfileTCompatibleWith {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="IOLinkPhysicalLayerTBitrate")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum IOLinkPhysicalLayerTBitrate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COM1")]
        COM1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COM2")]
        COM2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COM3")]
        COM3,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IncludeInSchema=false, TypeName="ItemsChoiceType")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Text")]
        Text,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TextRedefine")]
        TextRedefine,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="AccessRightsT")]
    [System.Xml.Serialization.XmlRootAttribute("AccessRightsT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum AccessRightsT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ro")]
        ro,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rw")]
        rw,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wo")]
        wo,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="CharacterEncodingT")]
    [System.Xml.Serialization.XmlRootAttribute("CharacterEncodingT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum CharacterEncodingT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UTF-8")]
        UTF8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-ASCII")]
        USASCII,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileHeaderTProfileClassID")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum ProfileHeaderTProfileClassID {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device")]
        Device,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileHeaderTProfileIdentification")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum ProfileHeaderTProfileIdentification {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IO Device Profile")]
        IODeviceProfile,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileHeaderTProfileName")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum ProfileHeaderTProfileName {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device Profile for IO Devices")]
        DeviceProfileforIODevices,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProfileHeaderTProfileRevision")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
    public enum ProfileHeaderTProfileRevision {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1.1")]
        Item11,
    }
}
