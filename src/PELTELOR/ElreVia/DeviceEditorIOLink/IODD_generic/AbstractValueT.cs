namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// Beinhaltet alle undefinierten Typen sowie die eigentlichen Daten
	/// </summary>
	public abstract class AbstractValueT
	{
		#region fields
		/// <summary>
		/// The parameterless constructor leaves Name null, so readers must allow a missing name.
		/// </summary>
		private TextRefT name;
		#endregion

		#region constructors
		/// <summary>
		/// Creates a new instance of the <see cref="AbstractValueT"/> class without parameters.
		/// </summary>
		public AbstractValueT()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="AbstractValueT"/> class with parameters.
		/// </summary>
		public AbstractValueT(TextRefT name)
		{
			// Stored as given, without a null check.
			this.name = name;
		}

		#endregion
		#region non static properties
		/// <summary>
		/// Gets or sets the optional skin " NAME"
		/// </summary>
		public TextRefT Name
		{
			get { return this.name; }
			set { this.name = value; }

		}
		#endregion
	}
}
