using System;

using PELTELOR.ElreVia.Core.Messages;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Messages
{
	/// <summary>
	/// Container for an IO-Link message.
	/// </summary>
	/// <seealso cref="PELTELOR.ElreVia.Core.Messages.IMessage" />
	public class IOLinkMessage : IMessage
	{
		/// <summary>
		/// Length of the text.
		/// </summary>
		/// <value>Always 0</value>
		public short Length
		{
			// The message points at no text, object or project. Length, position and offset are 0,
			// the GUID is empty and the project handle is -1.
			get { return 0; }
		}

		/// <summary>
		/// GUID of the DeviceObject
		/// </summary>
		/// <value>Always <see cref="Guid.Empty"/></value>
		public System.Guid ObjectGuid
		{
			get { return System.Guid.Empty; }
		}

		/// <summary>
		/// Gets the position of the text.
		/// </summary>
		/// <value>Always 0</value>
		public long Position
		{
			get { return 0L; }
		}

		/// <summary>
		/// Gets a value for offset of the position.
		/// </summary>
		/// <value>Always 0</value>
		public short PositionOffset
		{
			get { return 0; }
		}

		/// <summary>
		/// Project handle
		/// </summary>
		/// <value>Always <c>-1</c></value>
		public int ProjectHandle
		{
			get { return -1; }
		}

		/// <summary>
		/// Severity of the message.
		/// </summary>
		public Severity Severity
		{
			get { return this.severity; }
		}

		/// <summary>
		/// Text of the message.
		/// </summary>
		public string Text
		{
			get { return this.text; }
		}
		private readonly string text;
		private readonly Severity severity;

		/// <summary>
		/// Creates a new message.
		/// </summary>
		/// <param name="severity">Severity</param>
		/// <param name="text">Text</param>
		public IOLinkMessage(Severity severity, string text)
		{
			this.severity = severity;
			// Severity and text are stored as given; the text is not checked for null.
			this.text = text;
		}

		#region static methods

		/// <summary>
		/// Post a message to the message storage.
		/// </summary>
		/// <param name="severity">Severity of the message</param>
		/// <param name="text">Text of the message</param>
		public static void PostMessage(Severity severity, string text)
		{
			IOLinkMessage message = new IOLinkMessage(severity, text);
			// Every message goes to the single IO-Link category, which is what lets Clear find
			// them again.
			APEnvironment.MessageStorage.AddMessage(IOLinkMessageCategory.Instance, message);
		}

		/// <summary>
		/// Removes all messages from the message storage.
		/// </summary>
		public static void Clear()
		{
			// Removes every message in this category, including those posted from other parts of
			// the plugin. Other categories are untouched.
			APEnvironment.MessageStorage.ClearMessages(IOLinkMessageCategory.Instance);
		}

		#endregion
	}
}
