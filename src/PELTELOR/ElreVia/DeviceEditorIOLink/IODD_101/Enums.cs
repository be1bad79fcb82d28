namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="EventTMode")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum EventTMode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SingleShot")]
        SingleShot,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AppearDisappear")]
        AppearDisappear,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="EventTType")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum EventTType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Error")]
        Error,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Message")]
        Message,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Warning")]
        Warning,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="IOLinkInterfaceTBaudrate")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum IOLinkInterfaceTBaudrate {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11", TypeName="AccessRightsT")]
    [System.Xml.Serialization.XmlRootAttribute("AccessRightsT", Namespace="http://www.io-link.com/IODD/2009/11", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11", TypeName="CharacterEncodingT")]
    [System.Xml.Serialization.XmlRootAttribute("CharacterEncodingT", Namespace="http://www.io-link.com/IODD/2009/11", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum CharacterEncodingT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UTF-8")]
        UTF8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-ASCII")]
        USASCII,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="ProfileHeaderTProfileClassID")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum ProfileHeaderTProfileClassID {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device")]
        Device,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="ProfileHeaderTProfileIdentification")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum ProfileHeaderTProfileIdentification {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IO-Link Device Profile")]
        IOLinkDeviceProfile,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="ProfileHeaderTProfileName")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum ProfileHeaderTProfileName {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device Profile for IO-Link Devices")]
        DeviceProfileforIOLinkDevices,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="ProfileHeaderTProfileSource")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum ProfileHeaderTProfileSource {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IO-Link Consortium")]
        IOLinkConsortium,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.io-link.com/IODD/2009/11", TypeName="UIDataItemRefTDisplayFormat")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum UIDataItemRefTDisplayFormat {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bin")]
        Bin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dec")]
        Dec,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hex")]
        Hex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Button")]
        Button,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Event")]
        Event,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MasterCycleTime")]
        MasterCycleTime,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MinCycleTime")]
        MinCycleTime,
    }
}
