using System.Collections.Generic;

namespace _3S.ElreVia.DeviceEditorIOLink.Events
{
	/// <summary>
	/// Receives the read outcome together with the logger entries obtained.
	/// </summary>
	public delegate void EventHistoryReadCallback(EventHistoryReadResult result, List<_3S.ElreVia.Core.Online.ILoggerEntries> data);

	public enum EventHistoryReadResult
	{
		Ok,
		NotAbleToConnect,
		Error
	};
}
