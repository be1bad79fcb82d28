#pragma warning disable 1591

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11 {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.8.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.io-link.com/IODD/2010/10", TypeName="ProcessDataT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.io-link.com/IODD/2010/10", IsNullable=true, ElementName="ProcessDataT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class ProcessDataT : ObjectT {
		
		private ConditionT condition;
		
		private ProcessDataItemT processDataIn;
		
		private ProcessDataItemT processDataOut;
		
		public ProcessDataT() {
		}
		
		public ProcessDataT(ConditionT condition, ProcessDataItemT processDataIn, ProcessDataItemT processDataOut) {
			this.condition = condition;
			this.processDataIn = processDataIn;
			this.processDataOut = processDataOut;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Condition")]
		public ConditionT Condition {
			get {
				return this.condition;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("Condition");
				}
				if ((((ConditionT)(this.condition)) != ((ConditionT)(value)))) {
					this.condition = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProcessDataIn")]
		public ProcessDataItemT ProcessDataIn {
			get {
				return this.processDataIn;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("ProcessDataIn");
				}
				if ((((ProcessDataItemT)(this.processDataIn)) != ((ProcessDataItemT)(value)))) {
					this.processDataIn = value;
				}
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ProcessDataOut")]
		public ProcessDataItemT ProcessDataOut {
			get {
				return this.processDataOut;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("ProcessDataOut");
				}
				if ((((ProcessDataItemT)(this.processDataOut)) != ((ProcessDataItemT)(value)))) {
					this.processDataOut = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
