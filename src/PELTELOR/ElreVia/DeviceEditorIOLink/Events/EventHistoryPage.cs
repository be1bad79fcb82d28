/*
 * A user control that lists IO-Link events for one device instance and port. The constructor turns
 * the event enumeration element into a dictionary keyed by numeric code, using
 * EnumerationParameter. Bind filters logger entries by instance and by the last clear time,
 * converts each through EventHistoryItemConverter, and inserts it at the top. The clear button
 * empties the list and remembers the time stamp of the top row, so later Bind calls skip older
 * entries. The refresh button only toggles a flag, recolors itself and raises RefreshChanged for
 * the owner to act on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.DeviceEditorIOLink;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
    public partial class EventHistoryPage : UserControl
    {
        public delegate void RefreshChangedHandler(bool refresh);

        public event RefreshChangedHandler RefreshChanged;
        /// <summary>
        /// Keyed by the parsed numeric value of each enumeration entry; a repeated value keeps the
        /// last entry.
        /// </summary>
        private readonly Dictionary<int, ExtEnumerationValue<int>> enumValues = new Dictionary<int, ExtEnumerationValue<int>>();
        
        private DateTime lastClear;
        private bool refresh;
        private int port;

        //Unique instance identifier for a device instance which is returned by onlineConnection with a logger entry. 
        private UInt32 _uiInstance;

        /// <summary>
        /// Instanciate eventhistory page control
        /// </summary>
        /// <param name="uiInstance">instance identifier of the device</param>
        /// <param name="port">for this port</param>
        /// <param name="eventStringEnum">local enumerator of ident</param>
        public EventHistoryPage(UInt32 uiInstance, Int32 port, IDataElement eventStringEnum)
        {
            _uiInstance = uiInstance;

            this.port = port;
            var enumDataElem = new EnumerationParameter<Int32>();
            enumDataElem.Parameter = eventStringEnum;
            // When eventStringEnum is null, Exists is false and EnumValues stays the empty array,
            // so the dictionary stays empty and every code shows as unknown.
            foreach (var e in enumDataElem.EnumValues)            
            {
                this.enumValues[e.Value] = e;
            }
            
            this.InitializeComponent();
        }

        /// <summary>
        /// Bind data to history
        /// </summary>
        /// <param name="data">List of logger entries</param>
        public void Bind(List<ILoggerEntries> data)
        {
            this.eventHistory.BeginUpdate();

            foreach (ILoggerEntries e in data)
            {
                // Exceptions from an invalid entry are swallowed, so one bad entry does not stop
                // the rest from being bound.
                try
                {
                    // The logger reports the device instance in ErrorID; entries for other
                    // instances are ignored.
                    if (e.ErrorID != _uiInstance)
                    {
                        continue;
                    }

                    // Only entries strictly older than the last clear are skipped.
                    if (e.TimeStamp < this.lastClear)
                    {
                        continue;
                    }

                    var lvi = EventHistoryItemConverter.ToListViewItem(e, this.port, this.enumValues);
                    if(lvi != null)
                    {
                        lvi.Tag = e;
                        // Inserting at index 0 makes the last bound row item 0, which
                        // BtnClearClick reads as the newest entry.
                        this.eventHistory.Items.Insert(0, lvi);
                    }                    
                }
                catch
                {
                }
            }

            this.eventHistory.EndUpdate();
        }

        private void BtnClearClick(object sender, EventArgs e)
        {
            // With an empty list, lastClear keeps its earlier value.
            if (this.eventHistory.Items.Count > 0)
            {
                // date of the newest entry
                this.lastClear = ((ILoggerEntries)this.eventHistory.Items[0].Tag).TimeStamp;
            }

            this.eventHistory.Items.Clear();
            Parent.Focus();
        }

        private void BtnRefreshClick(object sender, EventArgs e)
        {
            this.refresh = !this.refresh;

            if (this.refresh)
            {
                this.btnRefresh.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            }

            if (this.RefreshChanged != null)
            {
                // Starting or stopping the actual refresh is left to the subscriber.
                this.RefreshChanged(this.refresh);
            }

            Parent.Focus();          
        }

    }
}
