/*
 * Callback signature reporting an event history read's outcome together with the logger entries
 * read.
 */
using System.Collections.Generic;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
	public delegate void EventHistoryReadCallback(EventHistoryReadResult result, List<PELTELOR.ElreVia.Core.Online.ILoggerEntries> data);

	public enum EventHistoryReadResult
	{
		Ok,
		NotAbleToConnect,
		Error
	};
}
