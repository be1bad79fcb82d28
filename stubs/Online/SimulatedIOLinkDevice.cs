// Stand-in for an IO-Link device on a port of the simulated master (SimulatedPlc): its ISDU
// parameters by index and subindex, the direct parameter page, the system commands and the
// IO-Link error codes for what it can't do.
using System;
using System.Collections.Generic;
using System.Text;

namespace PELTELOR.ElreVia.Core.Online
{
    public class SimulatedIOLinkDevice
    {
        // IO-Link error codes (code, additional code).
        public const ushort IndexNotAvailable = 0x8011, SubindexNotAvailable = 0x8012, AccessDenied = 0x8023,
            LengthOverrun = 0x8033, LengthUnderrun = 0x8034, FunctionNotAvailable = 0x8035;
        public const int SystemCommandIndex = 2, ProductIdIndex = 0x13;
        // Events: mode single shot, type notification. A parameter store asks for a data storage
        // upload (0xFF91); each other system command raises the device's own code 0x1800 + command
        // (device reset 0x80: 0x1880).
        public const byte ModeSingle = 0x40, TypeMessage = 0x10;
        public const ushort DataStorageUploadRequest = 0xFF91, CommandEventBase = 0x1800;

        class Parameter
        {
            public byte[] Value, Default;
            public bool ReadOnly;
            public (int Offset, int Bits)[] Items;
        }

        readonly Dictionary<int, Parameter> isdu = new Dictionary<int, Parameter>();
        /// <summary>Writes held back by an open parameter download block; null outside one.</summary>
        List<Action> download;

        /// <summary>Raised for each event of the device: mode, type, event code.</summary>
        public event Action<byte, byte, ushort> EventRaised;

        /// <summary>The next so many requests are answered "busy".</summary>
        public int BusyReplies { get; set; }

        /// <summary>Whether the device knows the block parameter commands.</summary>
        public bool BlockParameter { get; set; } = true;

        public ushort VendorId { get; }
        public uint DeviceId { get; }

        public SimulatedIOLinkDevice(ushort vendorId, uint deviceId, string productId, byte processDataIn, byte processDataOut)
        {
            VendorId = vendorId;
            DeviceId = deviceId;
            // Direct parameter page 1; subindex n is byte n-1: revision 1.1, process data in and
            // out (subindex 6, 7), vendor id (8-9) and device id (10-12), most significant first.
            var page = new byte[16];
            page[4] = 0x11;
            page[5] = processDataIn;
            page[6] = processDataOut;
            page[7] = (byte)(vendorId >> 8);
            page[8] = (byte)vendorId;
            page[9] = (byte)(deviceId >> 16);
            page[10] = (byte)(deviceId >> 8);
            page[11] = (byte)deviceId;
            var items = new int[16];
            for (int i = 0; i < items.Length; i++)
                items[i] = 1;
            Define(0, page, true, items);
            Define(ProductIdIndex, Encoding.ASCII.GetBytes(productId), true);
        }

        /// <summary>
        /// Gives the device a parameter. Its items, one per subindex from 1, take the given number
        /// of bytes each from the first byte; without items only the whole record (subindex 0) can
        /// be accessed.
        /// </summary>
        public void Define(int index, byte[] value, bool readOnly = false, params int[] items)
        {
            var at = new (int Offset, int Bits)[items.Length];
            for (int i = 0, end = value.Length * 8; i < items.Length; end -= items[i++] * 8)
                at[i] = (end - items[i] * 8, items[i] * 8);
            Define(index, value, readOnly, at);
        }

        /// <summary>
        /// Gives the device a parameter whose items, one per subindex from 1, lie at the given bit
        /// offset (counted from the record's last bit) and bit length.
        /// </summary>
        public void Define(int index, byte[] value, bool readOnly, (int Offset, int Bits)[] items)
        {
            isdu[index] = new Parameter { Value = value, Default = (byte[])value.Clone(), ReadOnly = readOnly, Items = items };
        }

        /// <summary>The parameter's value, or null.</summary>
        public byte[] this[int index]
        {
            get { Parameter p; return isdu.TryGetValue(index, out p) ? p.Value : null; }
        }

        /// <summary>Reads the record (subindex 0) or one of its items; returns 0 or an error code.</summary>
        public ushort Read(int index, int subindex, out byte[] data)
        {
            data = null;
            Parameter p;
            if (index == SystemCommandIndex)
                return AccessDenied;
            if (!isdu.TryGetValue(index, out p))
                return IndexNotAvailable;
            if (subindex > p.Items.Length)
                return SubindexNotAvailable;
            data = subindex == 0 ? (byte[])p.Value.Clone() : GetBits(p.Value, p.Items[subindex - 1]);
            return 0;
        }

        /// <summary>Writes the record or one of its items, or executes a system command (index 2).</summary>
        public ushort Write(int index, int subindex, byte[] data)
        {
            Parameter p;
            if (index == SystemCommandIndex)
                return subindex != 0 ? SubindexNotAvailable : data.Length != 1 ? LengthMismatch(data.Length, 1) : Command(data[0]);
            if (!isdu.TryGetValue(index, out p))
                return IndexNotAvailable;
            if (p.ReadOnly)
                return AccessDenied;
            if (subindex > p.Items.Length)
                return SubindexNotAvailable;
            int length = subindex == 0 ? p.Value.Length : p.Items[subindex - 1].Bits + 7 >> 3;
            if (p.Items.Length > 0 && data.Length != length)
                return LengthMismatch(data.Length, length);
            Action store = () =>
            {
                if (subindex == 0)
                    p.Value = (byte[])data.Clone();
                else
                    SetBits(p.Value, p.Items[subindex - 1], data);
            };
            if (download != null)
                download.Add(store);
            else
                store();
            return 0;
        }

        /// <summary>A port reset ends an open block.</summary>
        public void Reset()
        {
            download = null;
        }

        static ushort LengthMismatch(int given, int expected)
        {
            return given > expected ? LengthOverrun : LengthUnderrun;
        }

        /// <summary>An item's bits, right-aligned in the whole bytes they take (most significant first).</summary>
        static byte[] GetBits(byte[] record, (int Offset, int Bits) item)
        {
            var data = new byte[item.Bits + 7 >> 3];
            for (int i = 0; i < item.Bits; i++)
                if ((record[record.Length - 1 - (item.Offset + i >> 3)] >> (item.Offset + i & 7) & 1) != 0)
                    data[data.Length - 1 - (i >> 3)] |= (byte)(1 << (i & 7));
            return data;
        }

        /// <summary>Puts the item's value, right-aligned in whole bytes, at its bits; the other bits stay.</summary>
        internal static void SetBits(byte[] record, (int Offset, int Bits) item, byte[] data)
        {
            for (int i = 0; i < item.Bits; i++)
            {
                int at = record.Length - 1 - (item.Offset + i >> 3), bit = 1 << (item.Offset + i & 7);
                bool set = (data[data.Length - 1 - (i >> 3)] >> (i & 7) & 1) != 0;
                record[at] = (byte)(set ? record[at] | bit : record[at] & ~bit);
            }
        }

        /// <summary>
        /// The system commands of the parameter blocks: upload start/end (1, 2) bracket reads,
        /// download start (3) holds writes back until download end (4) or store (5) applies them,
        /// break (6) drops them. Store also asks for a data storage upload. The IO-Link commands
        /// device reset (0x80) and application reset (0x81) end an open block, restore factory
        /// settings (0x82) and back-to-box (0x83) also set the parameters to their defaults.
        /// </summary>
        ushort Command(byte command)
        {
            if (command >= 0x80 && command <= 0x83)
                download = null;
            else if (command < 1 || command > 6 || (!BlockParameter && command != 5))
                return FunctionNotAvailable;
            if (command >= 0x82)
                foreach (Parameter p in isdu.Values)
                    p.Value = (byte[])p.Default.Clone();
            if (command >= 4 && download != null)
            {
                if (command != 6)
                    download.ForEach(store => store());
                download = null;
            }
            if (command == 3)
                download = new List<Action>();
            EventRaised?.Invoke(ModeSingle, TypeMessage, command == 5 ? DataStorageUploadRequest : (ushort)(CommandEventBase + command));
            return 0;
        }
    }
}
