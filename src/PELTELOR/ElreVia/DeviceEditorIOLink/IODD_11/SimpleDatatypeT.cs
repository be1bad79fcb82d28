#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeSpanT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(StringT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OctetStringT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32T))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerT))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="SimpleDatatypeT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="SimpleDatatypeT")]
	public abstract class SimpleDatatypeT : DatatypeT {
		
		public SimpleDatatypeT() {
		}
	}
}
#pragma warning restore 1591
