#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Float32ValueT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UIntegerValueT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerValueT))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValueT))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="SingleValueT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="SingleValueT")]
	public abstract class SingleValueT : AbstractValueT {
		
		public SingleValueT() {
		}
	}
}
#pragma warning restore 1591
