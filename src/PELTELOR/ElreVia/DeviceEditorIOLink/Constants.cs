using System;

namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
	/// <summary>
	/// Declares some static constants and variables.
	/// </summary>
	public static class Constants
	{
		#region Constants of IoLink editor

		/// <summary>
		/// Specifies the unique identification for the version 1.0 of a I/O-Link master.
		/// </summary>
		public static readonly int CT_IOLINK_MASTER = 0x0A0;

		/// <summary>
		/// Specifies the unique identification for an I/O-Link device of version 1.0.1.
		/// </summary>
		public static readonly int CT_IOLINK_DEVICE_101 = 0x0A2;

		/// <summary>
		/// Specifies the unique identification for an I/O-Link device of version 1.1.
		/// </summary>
		public static readonly int CT_IOLINK_DEVICE_11 = 0x0A3;
		/// <summary>
		/// Specifies the unique identification for the SIO digital input.
		/// </summary>
		public static readonly int CT_IOLINK_SIO = 0x0B0;

		// Constants for ioddTime- und ioddTimeSpan-Parameter
		public static readonly int IODD_TIME = 1;
		/// <summary>
		/// The two values identify which of the two time-valued IODD parameter kinds is meant; only
		/// their difference from each other matters here.
		/// </summary>
		public static readonly int IODD_TIMESPAN = 2;

		/// <summary>
		/// Position of Download Relevance parameter in parameter list
		/// </summary>
		public static readonly int DOWNLOADCONFIGPARAMS = 1000;
		/// <summary>
		/// Position of LastEvent parameter in parameter list
		/// </summary>
		public static readonly int LASTEVENT = 1000;
		/// <summary>
		/// Position of PortNumber parameter in parameter list
		/// </summary>
		public static readonly int PORTNUMBER = 1002;
		/// <summary>
		/// Position of DeviceInfo parameter in parameter list
		/// </summary>
		public static readonly int DEVICEINFO = 1003;
		/// <summary>
		/// Position of Acknowledge parameter in parameter list
		/// </summary>
		public static readonly int ACKNOWLEDGE = 1004;
		/// <summary>
		/// Position of DeviceVariant parameter in parameter list
		/// </summary>
		public static readonly int DEVICEVARIANT = 1005;
		/// <summary>
		/// Position of ProcessDataID parameter in parameter list
		/// </summary>
		public static readonly int PROCESSDATAID = 1010;
		/// <summary>
		/// Position of ProcessDataInLength parameter in parameter list
		/// </summary>
		public static readonly int PROCESSDATAINLENGTH = 1011;
		/// <summary>
		/// Position of ProcessDataOutLength parameter in parameter list
		/// </summary>
		public static readonly int PROCESSDATAOUTLENGTH = 1012;

		/// <summary>
		/// Min (inclusive) ID used for process data entries.
		/// </summary>
		public static readonly long PROCESSDATA_MIN_ID = 3000;

		/// <summary>
		/// Max (inclusive) ID used for process data entries.
		/// </summary>
		public static readonly long PROCESSDATA_MAX_ID = 3999;

		/// <summary>
		/// Min (inclusive) ID used for generic parameters.
		/// </summary>
		public static readonly long GENERICPARAM_MIN_ID = 4000;

		/// <summary>
		/// Max (inclusive) ID used for generic parameters.
		/// </summary>
		public static readonly long GENERICPARAM_MAX_ID = 9999;

		/// <summary>
		/// Min (inclusive) ID used for variable storage entries.
		/// </summary>
		public static readonly long VARIABLESTORAGE_MIN_ID = 10000;

		/// <summary>
		/// Max (inclusive) ID used for variable storage entries.
		/// </summary>
		public static readonly long VARIABLESTORAGE_MAX_ID = 20000000;

		#endregion

        /// <summary>
        /// Generic Vendor Id for Dummy Master
        /// </summary>
        public static readonly UInt16 GENERIC_VENDOR = 0xFFFF;

        /// <summary>
        /// Generic Device Id for Dummy Master
        /// </summary>
        public static readonly UInt32 GENERIC_DEVICE = 5000;

        /// <summary>
        /// Attribute name looked up by exact text, so renaming it breaks any match against stored
        /// or described attributes.
        /// </summary>
        internal const string ATTRIBUTE_NOIODOWNLOAD = "NoIoDownload";
	}
}
