/*
 * Wraps a list of datatype definitions that is exposed through Datatype.
 */
using System.Collections.Generic;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// Container for datatypes.
	/// </summary>
	public class DatatypeCollectionT
	{
		#region fields
		private System.Collections.Generic.List<DatatypeT> datatype;
		#endregion

		#region constructors
		/// <summary>
		/// This constructor leaves Datatype null, so the list must be set before anything is added.
		/// </summary>
		public DatatypeCollectionT()
		{

		}

		public DatatypeCollectionT(System.Collections.Generic.List<DatatypeT> datatype)
		{
			// The caller's list is stored by reference, not copied.
			this.datatype = datatype;
		}
		#endregion

		#region non static Properties

		/// <summary>
		/// Array for Datentypes.
		/// </summary>
		public List<DatatypeT> Datatype
		{
			get { return this.datatype; }
			set { this.datatype = value; }
		}
		#endregion
	}
}
