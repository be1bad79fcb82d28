#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProductRefT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ProductRefT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProductRefT {
		
		private string productId;
		
		public ProductRefT() {
		}
		
		public ProductRefT(string productId) {
			this.productId = productId;
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="productId")]
		public string ProductId {
			get {
				return this.productId;
			}
			set {
				if ((((string)(this.productId)) != ((string)(value)))) {
					this.productId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
