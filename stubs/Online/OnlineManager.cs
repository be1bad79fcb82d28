// Stand-in for the IDE's online API (PELTELOR.ElreVia SDK): the online manager and the PLC's online
// device with its service channel. The PLC behind it is SimulatedPlc.
using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.Core.Online
{
    /// <summary>Alignment of a data tag: Align40 pads it to 4 bytes with the fill byte.</summary>
    public enum ContentAlignment { Align40 = 4 }

    /// <summary>Writes the body of a request's data tag (little-endian).</summary>
    public interface IDataNodeWriter
    {
        void Write(byte value);
        void Write(ushort value);
        void Write(uint value);
        void Write(byte[] value);
        void AlignWithFillByte(byte fill);
    }

    /// <summary>A request to the PLC, built tag by tag.</summary>
    public interface IOnlineService
    {
        IDataNodeWriter AddDataTag(int tagId, ContentAlignment alignment);
    }

    /// <summary>One tag of a reply.</summary>
    public interface IServiceTagReader
    {
        bool IsDataTag { get; }
        int TagId { get; }
        byte ReadByte();
        byte[] ReadBytes(int count);
    }

    /// <summary>The tags of a reply.</summary>
    public interface IServiceReplyReader : IEnumerable<IServiceTagReader> { }

    /// <summary>An entry of the PLC logger.</summary>
    public interface ILoggerEntries
    {
        uint ErrorID { get; }
        DateTime TimeStamp { get; }
        string Info { get; }
    }

    public interface IOnlineDevice
    {
        bool IsConnected { get; }
        void Connect();
        void Disconnect();
        IOnlineService CreateService(int serviceGroup, int serviceId);
        IAsyncResult BeginExecuteService(IOnlineService service, AsyncCallback callback, object state);
        IServiceReplyReader EndExecuteService(IAsyncResult result);
        /// <summary>The entries of the PLC logger, oldest first.</summary>
        List<ILoggerEntries> ReadLogger();
    }

    /// <summary>A connection shared by several owners: it stays open while one of them holds it.</summary>
    public interface IOnlineDevice3 : IOnlineDevice
    {
        void SharedConnect(object owner);
        void SharedDisconnect(object owner);
    }

    public interface IOnlineManager
    {
        IOnlineDevice GetOnlineDevice(Guid deviceObjectGuid);
    }

    /// <summary>The online manager: one simulated PLC per PLC device object.</summary>
    public class OnlineManager : ElreVia.Online.IOnlineManager
    {
        readonly Dictionary<Guid, SimulatedPlc> plcs = new Dictionary<Guid, SimulatedPlc>();

        public IOnlineDevice GetOnlineDevice(Guid deviceObjectGuid) { return Plc(deviceObjectGuid); }

        /// <summary>The PLC of that device object, created when first asked for.</summary>
        public SimulatedPlc Plc(Guid deviceObjectGuid)
        {
            SimulatedPlc plc;
            if (!plcs.TryGetValue(deviceObjectGuid, out plc))
                plcs[deviceObjectGuid] = plc = new SimulatedPlc();
            return plc;
        }
    }
}

namespace PELTELOR.ElreVia.Online
{
    public interface IOnlineManager : Core.Online.IOnlineManager { }
}
