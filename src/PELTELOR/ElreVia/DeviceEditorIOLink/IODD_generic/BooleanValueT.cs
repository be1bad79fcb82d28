namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// A single value entry holding a bool. With the parameterless constructor it is false.
	/// </summary>
	public class BooleanValueT : SingleValueT
	{
		bool value;

		/// <summary>
		/// Creates a new instance of the <see cref="BooleanValueT"/> class.
		/// </summary>
		public BooleanValueT()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="BooleanValueT"/> class.
		/// </summary>
		public BooleanValueT(bool value)
		{
			this.value = value;
		}

		/// <summary>
		/// Get or sets the value.
		/// </summary>
		public bool Value
		{
			get { return this.value; }
			set { this.value = value; }
		}
	}
}
