using PELTELOR.ElreVia.Core.Messages;
using System.Drawing;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Messages
{
	/// <summary>
	/// Message category for the IODD Connector.
	/// </summary>
	/// <seealso cref="PELTELOR.ElreVia.Core.Messages.IMessageCategory" />
	[PELTELOR.ElreVia.Core.Components.TypeGuidAttribute("{D5847E2E-AD44-4c9b-9DCC-DFCC71DBAB3E}")]
	public class IOLinkMessageCategory : IMessageCategory
	{
		/// <summary>
		/// Created on first use of Instance. Posting and clearing both go through it, so they
		/// address the same category.
		/// </summary>
		private static IOLinkMessageCategory instance = null;

		/// <summary>
		/// Gets the instance of the <see cref="IOLinkMessageCategory"/>.
		/// </summary>
		public static IOLinkMessageCategory Instance { get { if (instance == null) { instance = new IOLinkMessageCategory(); } return instance; } }

		/// <summary>
		/// Gets the icon of the category. This should be visible in the message category tab.
		/// </summary>
		/// <value>Always <c>null</c></value>
		public Icon Icon
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the text of the category.
		/// </summary>
		public string Text
		{
			// Fixed text, not taken from the localized resources.
			get { return "IO-Link"; }
		}
	}
}
