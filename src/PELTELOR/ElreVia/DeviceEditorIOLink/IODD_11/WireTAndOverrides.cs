using System;
using System.Xml.Serialization;
using System.Diagnostics;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
    

/// <remarks/>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10")]
[System.Xml.Serialization.XmlRootAttribute("Wire1T", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Wire1T : WireT {
}

/// <remarks/>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10")]
[System.Xml.Serialization.XmlRootAttribute("Wire3T", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Wire3T : WireT {
}

/// <remarks/>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10")]
[System.Xml.Serialization.XmlRootAttribute("Wire4T", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Wire4T : WireT {
}

/// <remarks/>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10")]
[System.Xml.Serialization.XmlRootAttribute("WireAnyT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class WireAnyT : WireT {
}

/// <remarks/>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10")]
[System.Xml.Serialization.XmlRootAttribute("WireT", Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true)]
[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WireAnyT))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Wire4T))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Wire3T))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Wire1T))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class WireT {
    
    private TextRefT nameField;
    
    private WireColorT colorField;
    
    private bool colorFieldSpecified;
    
    private WireFunctionT functionField;
    
    private bool functionFieldSpecified;
    
    public WireT() {
    }
    
    public WireT(TextRefT name, WireColorT color, bool colorSpecified, WireFunctionT function, bool functionSpecified) {
        this.nameField = name;
        this.colorField = color;
        this.colorFieldSpecified = colorSpecified;
        this.functionField = function;
        this.functionFieldSpecified = functionSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(ElementName="Name")]
    public TextRefT Name {
        get {
            return this.nameField;
        }
        set {
            if ((value == null)) {
                throw new System.ArgumentNullException("Name");
            }
            if ((object.ReferenceEquals(this.nameField, value) != true)) {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="color")]
    public WireColorT Color {
        get {
            return this.colorField;
        }
        set {
            if ((this.colorField.Equals(value) != true)) {
                this.colorField = value;
                this.colorFieldSpecified = true;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ColorSpecified {
        get {
            return this.colorFieldSpecified;
        }
        set {
            if ((this.colorFieldSpecified.Equals(value) != true)) {
                this.colorFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="function")]
    public WireFunctionT Function {
        get {
            return this.functionField;
        }
        set {
            if ((this.functionField.Equals(value) != true)) {
                this.functionField = value;
                this.functionFieldSpecified = true;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FunctionSpecified {
        get {
            return this.functionFieldSpecified;
        }
        set {
            if ((this.functionFieldSpecified.Equals(value) != true)) {
                this.functionFieldSpecified = value;
            }
        }
    }
}

/// regular used serializer overrides
/// <remarks/>
internal static class Overrides {

		static readonly string xsdNamespace = "http://www.io-link.com/IODD/2010/10";

		/// Serialization overrides for type 'IODDStandardDefinitionsT'
		public static System.Xml.Serialization.XmlAttributeOverrides IODDStandardDefinitionsT() {
			System.Xml.Serialization.XmlAttributeOverrides XmlAttributeOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
			System.Xml.Serialization.XmlAttributes XmlAttributes1 = new  System.Xml.Serialization.XmlAttributes();
			XmlAttributes1.XmlRoot = new System.Xml.Serialization.XmlRootAttribute();
			XmlAttributes1.XmlRoot.Namespace = xsdNamespace;
			XmlAttributes1.XmlRoot.ElementName = "IODDStandardDefinitions";
			XmlAttributeOverrides.Add(typeof(IODDStandardDefinitionsT), XmlAttributes1);
			return XmlAttributeOverrides;
		}
		
		/// Serialization overrides for type 'IODDStandardUnitDefinitionsT'
		public static System.Xml.Serialization.XmlAttributeOverrides IODDStandardUnitDefinitionsT() {
			System.Xml.Serialization.XmlAttributeOverrides XmlAttributeOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
			System.Xml.Serialization.XmlAttributes XmlAttributes1 = new  System.Xml.Serialization.XmlAttributes();
			XmlAttributes1.XmlRoot = new System.Xml.Serialization.XmlRootAttribute();
			XmlAttributes1.XmlRoot.Namespace = xsdNamespace;
			XmlAttributes1.XmlRoot.ElementName = "IODDStandardUnitDefinitions";
			XmlAttributeOverrides.Add(typeof(IODDStandardUnitDefinitionsT), XmlAttributes1);
			return XmlAttributeOverrides;
		}
		
		/// Serialization overrides for type 'ExternalTextDocumentT'
		public static System.Xml.Serialization.XmlAttributeOverrides ExternalTextDocumentT() {
			System.Xml.Serialization.XmlAttributeOverrides XmlAttributeOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
			System.Xml.Serialization.XmlAttributes XmlAttributes1 = new  System.Xml.Serialization.XmlAttributes();
			XmlAttributes1.XmlRoot = new System.Xml.Serialization.XmlRootAttribute();
			XmlAttributes1.XmlRoot.Namespace = xsdNamespace;
			XmlAttributes1.XmlRoot.ElementName = "ExternalTextDocument";
			XmlAttributeOverrides.Add(typeof(ExternalTextDocumentT), XmlAttributes1);
			return XmlAttributeOverrides;
		}
		
}
}
