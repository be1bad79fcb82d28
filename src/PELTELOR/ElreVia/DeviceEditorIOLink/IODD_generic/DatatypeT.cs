using System.Xml.Serialization;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// Basic class for defining any type (comparable to a variable declaration).
	/// 
	/// Is it the complete description and the definition of the datatypes of a variable(s. 7.3.8.1.2).
	/// 
	/// Notation:
	/// Definitions of simple and complex data types is devided into top level and nested use.
	/// If given as TopLevel the "DA_type" and "NestedType" type is only enabled to be used in another top level
	/// "DA_Type". If using "NestedDatatype" it is only used in a complex composed Element like "ArrayT", "RecordT"... .
	/// </summary>
	public abstract class DatatypeT
	{
		/// <summary>
		/// Attribute ID of the datatype.
		/// </summary>
		private string id;

		#region constructors

		/// <summary>
		/// Create a new instance of the <see cref="DatatypeT"/> class without paramerters.
		/// </summary>
		public DatatypeT()
		{

		}

		/// <summary>
		/// Creates a new instance of the <see cref="DatatypeT"/> class with parameters.
		/// </summary>
		public DatatypeT(string id)
		{
			// The id is stored unchecked. The parameterless constructor leaves it null.
			this.id = id;
		}
		#endregion

		#region non static Properties

		/// <summary>
		/// Gets or sets the Id of the Datatype.
		/// </summary>
		public string Id
		{
			get { return this.id; }
			set { this.id = value; }
		}
		#endregion
	}
}
