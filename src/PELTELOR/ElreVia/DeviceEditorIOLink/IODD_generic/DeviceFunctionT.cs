/*
 * Groups the parts of a device function: features, datatypes, variables, process data, error
 * types, events and the user interface. The constructor fills each part with a new empty instance.
 * Every setter rejects null, so once constructed, none of the seven getters returns null.
 */
using System.Collections.Generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	using System;

	/// <summary>
	/// Definitions for IODD device function.
	/// </summary>
	public class DeviceFunctionT
	{
		#region fields
		private FeaturesT features;
		private DatatypeCollectionT datatypeCollection;
		private VariableCollectionT variableCollection;
		private ProcessDataCollectionT processDataCollection;
		private ErrorTypeCollectionT errorTypeCollection;
		private EventCollectionT eventCollection;
		private UserInterfaceT userInterface;
		#endregion

		#region constructors
		/// <summary>
		/// Creates a new instance of the <see cref="DeviceFunctionT"/> class .
		/// </summary>
		public DeviceFunctionT()
		{
			// Assigning through the properties runs the same null checks as later callers.
			this.Features = new FeaturesT();

			// The datatype collection gets an explicit empty list because its parameterless
			// constructor would leave the list null.
			this.DatatypeCollection = new DatatypeCollectionT(new List<DatatypeT>());

			this.VariableCollection = new VariableCollectionT();

			this.ProcessDataCollection = new ProcessDataCollectionT();

			this.ErrorTypeCollection = new ErrorTypeCollectionT();

			this.EventCollection = new EventCollectionT();

			this.UserInterface = new UserInterfaceT();

		}
		#endregion
		#region non static Properties

		public FeaturesT Features
		{
			get { return this.features; }
			set
			{
				// Each setter throws ArgumentNullException, naming the property, and keeps the old
				// value when given null.
				if (value == null)
				{
					throw new ArgumentNullException("Features");
				}
				this.features = value;
			}
		}

		public DatatypeCollectionT DatatypeCollection
		{
			get { return this.datatypeCollection; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("DatatypeCollection");
				}
				this.datatypeCollection = value;
			}
		}

		public VariableCollectionT VariableCollection
		{
			get { return this.variableCollection; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("VariableCollection");
				}
				this.variableCollection = value;
			}
		}
		public ProcessDataCollectionT ProcessDataCollection
		{
			get { return this.processDataCollection; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("ProcessDataCollection");
				}
				this.processDataCollection = value;
			}
		}

		public ErrorTypeCollectionT ErrorTypeCollection
		{
			get { return this.errorTypeCollection; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("ErrorTypeCollection");
				}
				this.errorTypeCollection = value;
			}
		}
		public EventCollectionT EventCollection
		{
			get { return this.eventCollection; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("EventCollection");
				}
				this.eventCollection = value;
			}
		}

		public UserInterfaceT UserInterface
		{
			get { return this.userInterface; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("UserInterface");
				}
				this.userInterface = value;
			}
		}
		#endregion non static Properties
	}
}
