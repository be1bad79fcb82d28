using System;
using System.Xml.Serialization;
using System.Diagnostics;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101 {

    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlRootAttribute("ExternalTextDocument", Namespace="http://www.io-link.com/IODD/2009/11", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ExternalTextDocumentT {
        
        private DocumentInfoT documentInfoField;
        
        private LanguageT languageField;
        
        private StampT stampField;
        
        /// <remarks/>
        public ExternalTextDocumentT() {
        }
        
        /// <remarks/>
        public ExternalTextDocumentT(DocumentInfoT documentInfo, LanguageT language, StampT stamp) {
            this.documentInfoField = documentInfo;
            this.languageField = language;
            this.stampField = stamp;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentInfo")]
        public DocumentInfoT DocumentInfo {
            get {
                return this.documentInfoField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DocumentInfo");
                }
                if ((object.ReferenceEquals(this.documentInfoField, value) != true)) {
                    this.documentInfoField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Language")]
        public LanguageT Language {
            get {
                return this.languageField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Language");
                }
                if ((object.ReferenceEquals(this.languageField, value) != true)) {
                    this.languageField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Stamp")]
        public StampT Stamp {
            get {
                return this.stampField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Stamp");
                }
                if ((object.ReferenceEquals(this.stampField, value) != true)) {
                    this.stampField = value;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2009/11")]
    [System.Xml.Serialization.XmlRootAttribute("IODDStandardDefinitions", Namespace="http://www.io-link.com/IODD/2009/11", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IODDStandardDefinitionsT {
        
        private DocumentInfoT documentInfoField;
        
        private IODDStandardVariableCollectionT variableCollectionField;
        
        private ExternalTextCollectionT externalTextCollectionField;
        
        private StampT stampField;
        
        /// <remarks/>
        public IODDStandardDefinitionsT() {
        }
        
        /// <remarks/>
        public IODDStandardDefinitionsT(DocumentInfoT documentInfo, IODDStandardVariableCollectionT variableCollection, ExternalTextCollectionT externalTextCollection, StampT stamp) {
            this.documentInfoField = documentInfo;
            this.variableCollectionField = variableCollection;
            this.externalTextCollectionField = externalTextCollection;
            this.stampField = stamp;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentInfo")]
        public DocumentInfoT DocumentInfo {
            get {
                return this.documentInfoField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DocumentInfo");
                }
                if ((object.ReferenceEquals(this.documentInfoField, value) != true)) {
                    this.documentInfoField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VariableCollection")]
        public IODDStandardVariableCollectionT VariableCollection {
            get {
                return this.variableCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VariableCollection");
                }
                if ((object.ReferenceEquals(this.variableCollectionField, value) != true)) {
                    this.variableCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ExternalTextCollection")]
        public ExternalTextCollectionT ExternalTextCollection {
            get {
                return this.externalTextCollectionField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ExternalTextCollection");
                }
                if ((object.ReferenceEquals(this.externalTextCollectionField, value) != true)) {
                    this.externalTextCollectionField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Stamp")]
        public StampT Stamp {
            get {
                return this.stampField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Stamp");
                }
                if ((object.ReferenceEquals(this.stampField, value) != true)) {
                    this.stampField = value;
                }
            }
        }
    }
    
    /// regular used serializer overrides
    /// <remarks/>
    internal static class Overrides {
        
        static readonly string xsdNamespace = "http://www.io-link.com/IODD/2009/11";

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
