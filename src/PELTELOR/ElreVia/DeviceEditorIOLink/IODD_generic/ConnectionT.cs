/*
 * Describes one connection: a list of product references, a connection type, a description text
 * reference, nine separate wire slots and a connection symbol string. Every property is a plain
 * get/set with no validation, so callers can store null or replace the product list at any time.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
    /// <summary>
    /// Description of ConnectionT.
    /// </summary>
    public class ConnectionT
    {
        #region fields

		private List<ProductRefT> productRef;
		private ConnectionType type;
		private TextRefT description;
		private WireT wire1;
		private WireT wire2;
		private WireT wire3;
		private WireT wire4;
		private WireT wire5;
		private WireT wire6;
		private WireT wire7;
		private WireT wire8;
		private WireT wire9;
		private string connectionSymbol;
		#endregion

		#region constructors
		/// <summary>
		/// Creates a new instance of the <see cref="ConnectionT"/> class.
		/// </summary>
		public ConnectionT()
		{
			// ProductRef starts as an empty list so callers can add to it at once; the
			// description, wires and symbol stay null and Type keeps its type's default until
			// assigned.
			this.ProductRef = new List<ProductRefT>();
		}
		#endregion
		#region non static properties

		public List<ProductRefT> ProductRef
		{
			get { return this.productRef; }
			set { this.productRef = value; }
		}
		public ConnectionType Type
		{
			get { return this.type; }
			set { this.type = value; }
		}
		public TextRefT Description
		{
			get { return this.description; }
			set { this.description = value; }
		}
		/// <summary>
		/// The nine wire properties are independent slots with no ordering or count rule, and a
		/// slot never assigned reads as null.
		/// </summary>
		public WireT Wire1
		{
			get { return this.wire1; }
			set { this.wire1 = value; }
		}
		public WireT Wire2
		{
			get { return this.wire2; }
			set { this.wire2 = value; }
		}
		public WireT Wire3
		{
			get { return this.wire3; }
			set { this.wire3 = value; }
		}
		public WireT Wire4
		{
			get { return this.wire4; }
			set { this.wire4 = value; }
		}
		public WireT Wire5
		{
			get { return this.wire5; }
			set { this.wire5 = value; }
		}
		public WireT Wire6
		{
			get { return this.wire6; }
			set { this.wire6 = value; }
		}
		public WireT Wire7
		{
			get { return this.wire7; }
			set { this.wire7 = value; }
		}
		public WireT Wire8
		{
			get { return this.wire8; }
			set { this.wire8 = value; }
		}
		public WireT Wire9
		{
			get { return this.wire9; }
			set { this.wire9 = value; }
		}
		public string ConnectionSymbol
		{
			get { return this.connectionSymbol; }
			set { this.connectionSymbol = value; }
		}
		#endregion
	}
}
