// Stand-in for the PLC behind the IDE's online device: an IO-Link master whose ports carry simulated
// IO-Link devices. It executes service group 22 as the plug-in's IOLinkServiceHandler sends it and
// keeps the devices' events in the PLC logger.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace PELTELOR.ElreVia.Core.Online
{
    public partial class SimulatedPlc : IOnlineDevice3
    {
        public const int IOLinkServiceGroup = 22;
        // Service ids and result bytes of group 22: the values of the plug-in's IOLinkServices,
        // ParameterServiceResult, ResetServiceResult and ServiceResult.
        public const int ReadCommand = 0, WriteCommand = 1, Reset = 2;
        public const byte ReadOk = 0, ReadError = 1, WriteOk = 2, WriteError = 3, GeneralError = 4, ResetOk = 0;
        public const byte InvalidRequest = 0x88, Busy = 0x89, NotActive = 0x8A;

        readonly Dictionary<int, SimulatedIOLinkDevice> ports = new Dictionary<int, SimulatedIOLinkDevice>();
        readonly HashSet<object> owners = new HashSet<object>();
        readonly List<ILoggerEntries> logger = new List<ILoggerEntries>();
        bool connected;
        uint moduleInstance;

        /// <summary>Plugs a device into the master port; its events are logged under that port.</summary>
        public SimulatedIOLinkDevice Attach(int port, ushort vendorId, uint deviceId, string productId,
            byte processDataIn = 0, byte processDataOut = 0)
        {
            var device = new SimulatedIOLinkDevice(vendorId, deviceId, productId, processDataIn, processDataOut);
            device.EventRaised += (mode, type, code) => logger.Add(new LoggerEntry(moduleInstance,
                string.Format("Port={0}, Mode={1}, Type={2}, EventCode={3}", port, mode, type, code)));
            ports[port] = device;
            return device;
        }

        /// <summary>The device at the port, or null.</summary>
        public SimulatedIOLinkDevice this[int port]
        {
            get { SimulatedIOLinkDevice d; return ports.TryGetValue(port, out d) ? d : null; }
        }

        public bool IsConnected { get { return connected; } }
        public void Connect() { connected = true; }
        public void Disconnect() { owners.Clear(); connected = false; }
        public void SharedConnect(object owner) { owners.Add(owner); connected = true; }

        public void SharedDisconnect(object owner)
        {
            if (owners.Remove(owner) && owners.Count == 0)
                connected = false;
        }

        public IOnlineService CreateService(int serviceGroup, int serviceId)
        {
            if (serviceGroup != IOLinkServiceGroup)
                throw new NotSupportedException("Service group " + serviceGroup + " is not simulated.");
            return new Request(serviceId);
        }

        /// <summary>Executes the request at once, on the calling thread, then calls back.</summary>
        public IAsyncResult BeginExecuteService(IOnlineService service, AsyncCallback callback, object state)
        {
            if (!connected)
                throw new InvalidOperationException("The PLC is not connected.");
            var result = new Result(state, Execute((Request)service));
            callback?.Invoke(result);
            return result;
        }

        public IServiceReplyReader EndExecuteService(IAsyncResult result)
        {
            return new Reply(((Result)result).Data);
        }

        public List<ILoggerEntries> ReadLogger()
        {
            if (!connected)
                throw new InvalidOperationException("The PLC is not connected.");
            return new List<ILoggerEntries>(logger);
        }

        /// <summary>
        /// Request tag 0: module type u32, module instance u32, port u8, reserved u8, then (not for
        /// a reset) index u16, subindex u8, length u8 and the data. Reply tag 0: result, length, data.
        /// </summary>
        byte[] Execute(Request request)
        {
            byte[] tag = request.Tag(0);
            if (tag.Length < 10)
                return Answer(InvalidRequest);
            moduleInstance = BitConverter.ToUInt32(tag, 4);
            SimulatedIOLinkDevice device = this[tag[8]];
            if (device == null)
                return Answer(NotActive);
            if (device.BusyReplies > 0)
            {
                device.BusyReplies--;
                return Answer(Busy);
            }
            if (request.ServiceId == Reset)
            {
                device.Reset();
                return Answer(ResetOk);
            }
            if (request.ServiceId != ReadCommand && request.ServiceId != WriteCommand)
                return Answer(GeneralError);
            if (tag.Length < 14 || tag.Length < 14 + tag[13])
                return Answer(InvalidRequest);
            int index = tag[10] | tag[11] << 8;
            var data = new byte[tag[13]];
            Array.Copy(tag, 14, data, 0, data.Length);
            if (request.ServiceId == ReadCommand)
            {
                ushort error = device.Read(index, tag[12], out data);
                return error == 0 ? Answer(ReadOk, data) : Answer(ReadError, (byte)(error >> 8), (byte)error);
            }
            else
            {
                ushort error = device.Write(index, tag[12], data);
                return error == 0 ? Answer(WriteOk) : Answer(WriteError, (byte)(error >> 8), (byte)error);
            }
        }

        static byte[] Answer(byte result, params byte[] data)
        {
            var reply = new byte[data.Length + 2];
            reply[0] = result;
            reply[1] = (byte)data.Length;
            data.CopyTo(reply, 2);
            return reply;
        }

        class Request : IOnlineService
        {
            public readonly int ServiceId;
            readonly Dictionary<int, DataNode> tags = new Dictionary<int, DataNode>();
            public Request(int serviceId) { ServiceId = serviceId; }

            public IDataNodeWriter AddDataTag(int tagId, ContentAlignment alignment)
            {
                return tags[tagId] = new DataNode((int)alignment);
            }

            public byte[] Tag(int tagId)
            {
                DataNode n;
                return tags.TryGetValue(tagId, out n) ? n.Bytes.ToArray() : new byte[0];
            }
        }

        class DataNode : IDataNodeWriter
        {
            public readonly MemoryStream Bytes = new MemoryStream();
            readonly int alignment;
            public DataNode(int alignment) { this.alignment = alignment; }

            public void Write(byte value) { Bytes.WriteByte(value); }
            public void Write(ushort value) { Write((byte)value); Write((byte)(value >> 8)); }
            public void Write(uint value) { Write((ushort)value); Write((ushort)(value >> 16)); }
            public void Write(byte[] value) { Bytes.Write(value, 0, value.Length); }

            public void AlignWithFillByte(byte fill)
            {
                while (Bytes.Length % alignment != 0)
                    Bytes.WriteByte(fill);
            }
        }

        class Result : IAsyncResult
        {
            public readonly byte[] Data;
            public Result(object state, byte[] data) { AsyncState = state; Data = data; }
            public object AsyncState { get; }
            public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }

        class Reply : IServiceReplyReader, IServiceTagReader
        {
            readonly byte[] data;
            int position;
            public Reply(byte[] data) { this.data = data; }

            public bool IsDataTag { get { return true; } }
            public int TagId { get { return 0; } }
            public byte ReadByte() { return data[position++]; }

            public byte[] ReadBytes(int count)
            {
                var bytes = new byte[count];
                Array.Copy(data, position, bytes, 0, count);
                position += count;
                return bytes;
            }

            public IEnumerator<IServiceTagReader> GetEnumerator() { yield return this; }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        class LoggerEntry : ILoggerEntries
        {
            public LoggerEntry(uint errorId, string info) { ErrorID = errorId; Info = info; TimeStamp = DateTime.Now; }
            public uint ErrorID { get; }
            public DateTime TimeStamp { get; }
            public string Info { get; }
        }
    }
}
