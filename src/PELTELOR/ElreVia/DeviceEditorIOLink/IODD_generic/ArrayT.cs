namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// Array data type
	/// </summary>
	public class ArrayT : ComplexDatatypeT
	{
		/// <summary>
		/// Item is untyped, so callers must check its runtime type before use.
		/// </summary>
		object item;
		/// <summary>
		/// Count is a byte, so it allows at most 255 elements. It is 0 after the parameterless
		/// constructor.
		/// </summary>
		byte count;

		/// <summary>
		/// Creates a new instance of the <see cref="ArrayT"/> class.
		/// </summary>
		public ArrayT()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ArrayT"/> class.
		/// </summary>
		public ArrayT(object item, byte count)
		{
			this.item = item;
			this.count = count;
		}

		/// <summary>
		/// Gets or sets the optional skin " ITEM"
		/// </summary>
		public object Item
		{
			get { return this.item; }
			set { this.item = value; }
		}

		/// <summary>
		/// Gets or sets the optional skin " COUNT" (necessary attribute)
		/// </summary>
		public byte Count
		{
			get { return this.count; }
			set { this.count = value; }
		}
	}
}
