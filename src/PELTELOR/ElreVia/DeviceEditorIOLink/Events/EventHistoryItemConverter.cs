/*
 * Turns one logger entry, whose Info text holds comma-separated key=value pairs, into a
 * five-column list view row (time stamp, event type, mode, event name, description) for a single
 * port. Both ToListViewItem overloads reset the static fields values and valid, run ParseMessage
 * to fill them, then either return null for another port or build the row. They differ only in how
 * the event code is resolved: one uses a dictionary keyed by code, the other a stored
 * IEnumerationDataElement that GetEventName and GetEventDescription read. Because the parsing
 * result lives in static fields, each call overwrites the result of the one before.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
    public static class EventHistoryItemConverter
    {
        /// <summary>
        /// Parsed integers by key, rebuilt on every ToListViewItem call; valid is cleared by a
        /// failed pair or by a missing required key.
        /// </summary>
        private static Dictionary<string, int> values;
        private static bool valid;
        private static IEnumerationDataElement EventStringEnum;
        /// <summary>
        /// Keys every entry must carry; if any is absent, ParseMessage clears valid and the caller
        /// throws.
        /// </summary>
        private static string[] names = new[] { "Port", "Mode", "Type", "EventCode" };

        /// <summary>
        /// Covert Logger entry to List view item
        /// </summary>
        /// <param name="e">Loggere entry</param>
        /// <param name="port">port</param>
        /// <param name="enumValues">consider local enumerator</param>
        /// <returns>List view item</returns>
        public static ListViewItem ToListViewItem(ILoggerEntries e, int port, Dictionary<int, ExtEnumerationValue<int>> enumValues)
        {
            valid = true;
            values = new Dictionary<string, int>();

            ParseMessage(e.Info);

            if (!valid)
            {
                throw new IoLinkEditorException("Invalid logger entry.");
            }

            // Null tells the caller the entry belongs to another port; for example, "Port=2,
            // Mode=1, Type=3, EventCode=6144" asked for port 1 yields no row.
            if ((values.Count == 0) || (values["Port"] != port))
            {
                return null;
            }

            ExtEnumerationValue<int> @enum = null;
            var eventName = string.Empty;
            var description = string.Empty;

            var eventCode = values["EventCode"];
            // An unknown code still produces a row, with a formatted name and an empty
            // description.
            if (enumValues.TryGetValue(eventCode, out @enum))
            {
                eventName = @enum.VisibleName;
                description = @enum.Description;
            }
            else
            {
                eventName = string.Format(Resources.Strings.EventCodeNotKnown, eventCode);
            }

            // The order must match the list view columns. Type and Mode are cast to EventTypes and
            // EventModes, and the member name is used as a resource key; ResourceManager.GetString
            // gives null for a key it does not hold.
            return new ListViewItem(new[]
                {
                e.TimeStamp.ToString(),
                Resources.Strings.ResourceManager.GetString(((EventTypes)values["Type"]).ToString()),
                Resources.Strings.ResourceManager.GetString(((EventModes)values["Mode"]).ToString()),
                eventName,
                description});
        }

        /// <summary>
        /// Covert Logger entry to List view item
        /// </summary>
        /// <param name="e">Logger entry</param>
        /// <param name="port">port</param>
        /// <param name="eventStringEnum">Event string to consider</param>
        /// <returns>List veiw item</returns>
        public static ListViewItem ToListViewItem(ILoggerEntries e, int port, IEnumerationDataElement eventStringEnum)
        {
            // Stored statically because GetEventName and GetEventDescription read it.
            EventStringEnum = eventStringEnum;
            valid = true;
            values = new Dictionary<string, int>();

            ParseMessage(e.Info);

            if (!valid)
            {
                throw new IoLinkEditorException("Invalid logger entry.");
            }

            if (values["Port"] != port)
            {
                return null;
            }

            return new ListViewItem(new[]
                {
                    e.TimeStamp.ToString(),
                    Resources.Strings.ResourceManager.GetString(((EventTypes)values["Type"]).ToString()),
                    Resources.Strings.ResourceManager.GetString(((EventModes)values["Mode"]).ToString()),
                    GetEventName(values["EventCode"]),
                    GetEventDescription(values["EventCode"])
                    });
        }

        /// <summary>
        /// Get message details to values dictionary
        /// </summary>
        /// <param name="message">message string</param>
        private static void ParseMessage(string message)
        {
            //convert local names to their values

            System.Array.ForEach(message.Split(",".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries),
                pair =>
                {
                    // Splitting on commas leaves spaces, so " Mode=1" becomes "Mode=1".
                    pair = pair.Trim();
                    try
                    {
                        // Pairs without '=' are skipped. A repeated key makes Add throw, and a
                        // non-integer value makes int.Parse throw; both are caught and mark the
                        // entry invalid. Keys are not trimmed around '=', so "Port = 1" stores
                        // "Port " and the entry then fails the required-key check.
                        if (pair.Contains("="))
                        {
                            var key = pair.Substring(0, pair.IndexOf('='));
                            var value = pair.Substring(pair.IndexOf('=') + 1);
                            values.Add(key, int.Parse(value));    
                        }                        
                    }
                    catch
                    {
                        valid = false;
                    }
                });

            // The &= keeps an earlier parse failure from being overwritten by a successful key
            // check.
            valid &= System.Array.TrueForAll(names, (name) => values.ContainsKey(name));
        }

        /// <summary>
        /// Return event string from evnet code
        /// </summary>
        /// <param name="eventCode">event code</param>
        /// <returns>Event String</returns>
        private static string GetEventName(int eventCode)
        {
            int lcId;
            IEnumerationValue value = EventStringEnum.GetEnumerationValue(eventCode, out lcId);

            // An empty visible name is treated like an unknown code.
            if (value != null && value.VisibleName.Length > 0)
            {
                return value.VisibleName;
            }

            return string.Format(Resources.Strings.EventCodeNotKnown,eventCode);
        }

        /// <summary>
        /// Return event description from event code
        /// </summary>
        /// <param name="eventCode">event code</param>
        /// <returns>Event description</returns>
        private static string GetEventDescription(int eventCode)
        {
            int lcId;
            IEnumerationValue value = EventStringEnum.GetEnumerationValue(eventCode, out lcId);

            // An empty string when the code has no enumeration value.
            return value != null ? value.Description : "";
        }
    }
}
