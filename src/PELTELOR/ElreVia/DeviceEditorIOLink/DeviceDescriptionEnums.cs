namespace PELTELOR.ElreVia.DeviceEditorIOLink {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="BitfielddefTypeComponentOfflineaccess")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum BitfielddefTypeComponentOfflineaccess {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("read")]
        Read,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("write")]
        Write,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("readwrite")]
        Readwrite,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="BitfielddefTypeComponentOnlineaccess")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum BitfielddefTypeComponentOnlineaccess {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("read")]
        Read,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("write")]
        Write,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("readwrite")]
        Readwrite,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="ConnectorTypeRole")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum ConnectorTypeRole {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("parent")]
        Parent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("child")]
        Child,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="FBInstanceTypeCyclicCallWhentocall")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum FBInstanceTypeCyclicCallWhentocall {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("beforeReadInputs")]
        BeforeReadInputs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("afterReadInputs")]
        AfterReadInputs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("beforeWriteOutputs")]
        BeforeWriteOutputs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("afterWriteOutputs")]
        AfterWriteOutputs,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="FBInstanceTypeLocation")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum FBInstanceTypeLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gvl")]
        Gvl,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("input")]
        Input,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("output")]
        Output,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("retain")]
        Retain,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="FileTypeFileref")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum FileTypeFileref {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("local")]
        Local,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="ParameterTypeAttributesChannel")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum ParameterTypeAttributesChannel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("input")]
        Input,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("output")]
        Output,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("diag")]
        Diag,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("diagAck")]
        DiagAck,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("file")]
        File,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="ParameterTypeAttributesOfflineaccess")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum ParameterTypeAttributesOfflineaccess {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("read")]
        Read,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("write")]
        Write,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("readwrite")]
        Readwrite,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="ParameterTypeAttributesOnlineaccess")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum ParameterTypeAttributesOnlineaccess {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("read")]
        Read,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("write")]
        Write,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("readwrite")]
        Readwrite,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="StopResetBehaviourType")]
    [System.Xml.Serialization.XmlRootAttribute("StopResetBehaviourType", Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum StopResetBehaviourType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("KeepCurrentValues")]
        KeepCurrentValues,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SetToDefault")]
        SetToDefault,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ExecuteProgram")]
        ExecuteProgram,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="StructdefTypeComponentOfflineaccess")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum StructdefTypeComponentOfflineaccess {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("read")]
        Read,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("write")]
        Write,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("readwrite")]
        Readwrite,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.device-vendor.example/schemas/DeviceDescription-1.0.xsd", TypeName="StructdefTypeComponentOnlineaccess")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum StructdefTypeComponentOnlineaccess {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("read")]
        Read,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("write")]
        Write,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("readwrite")]
        Readwrite,
    }    
}
