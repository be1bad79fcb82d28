// Stand-in for a real IO-Link device (part of the simulated master, see SimulatedPlc): reads the
// IODD of the device to simulate, so the simulated device has that device's identity, process-data
// lengths and ISDU parameters (own and standard variables) at their default values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace PELTELOR.ElreVia.Core.Online
{
    public partial class SimulatedPlc
    {
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        // The IO-Link specification's standard variables: index, bytes (0: a string of any length), read-only.
        static readonly Dictionary<string, Tuple<int, int, bool>> StandardVariables = new Dictionary<string, Tuple<int, int, bool>>
        {
            { "V_DeviceAccessLocks", Tuple.Create(12, 2, false) },
            { "V_VendorName", Tuple.Create(16, 0, true) }, { "V_VendorText", Tuple.Create(17, 0, true) },
            { "V_ProductName", Tuple.Create(18, 0, true) }, { "V_ProductID", Tuple.Create(19, 0, true) },
            { "V_ProductText", Tuple.Create(20, 0, true) }, { "V_SerialNumber", Tuple.Create(21, 0, true) },
            { "V_HardwareRevision", Tuple.Create(22, 0, true) }, { "V_FirmwareRevision", Tuple.Create(23, 0, true) },
            { "V_ApplicationSpecificTag", Tuple.Create(24, 0, false) }, { "V_ErrorCount", Tuple.Create(32, 2, true) },
            { "V_DeviceStatus", Tuple.Create(36, 1, true) }, { "V_DetailedDeviceStatus", Tuple.Create(37, 3, true) },
            { "V_OffsetTime", Tuple.Create(48, 1, false) },
        };

        /// <summary>Plugs into the port the device that the IODD file describes (its first variant).</summary>
        public SimulatedIOLinkDevice Attach(int port, string ioddPath)
        {
            XElement root = XDocument.Load(ioddPath).Root;
            Func<XElement, string, IEnumerable<XElement>> all = (e, n) => e.Descendants().Where(d => d.Name.LocalName == n);
            XElement identity = all(root, "DeviceIdentity").First();
            XElement processData = all(root, "ProcessData").FirstOrDefault();
            Func<string, int> pdBits = n => ((int?)all(processData ?? root, n).FirstOrDefault()?.Attribute("bitLength")) ?? 0;
            Func<string, byte> pdBytes = n => (byte)(pdBits(n) + 7 >> 3);
            // The direct parameter page gives up to 16 bits as bits, longer data as bytes - 1 with bit 7 set.
            Func<string, byte> pdLength = n => (byte)(pdBits(n) <= 16 ? pdBits(n) : 0x80 | pdBytes(n) - 1);
            // The SIO bit (bit 6) of the process-data-in byte stays clear here, where a real
            // device that supports SIO mode sets it.
            SimulatedIOLinkDevice device = Attach(port, (ushort)(int)identity.Attribute("vendorId"), (uint)identity.Attribute("deviceId"),
                (string)all(root, "DeviceVariant").FirstOrDefault()?.Attribute("productId") ?? "", pdLength("ProcessDataIn"), pdLength("ProcessDataOut"));

            Dictionary<string, XElement> types = all(root, "Datatype").Where(d => d.Attribute("id") != null).ToDictionary(d => (string)d.Attribute("id"));
            Func<XElement, XElement> typeOf = e => e.Elements().Where(c => c.Name.LocalName == "Datatype" || c.Name.LocalName == "SimpleDatatype").FirstOrDefault()
                ?? types[(string)e.Elements().First(c => c.Name.LocalName == "DatatypeRef").Attribute("datatypeId")];
            foreach (XElement v in all(root, "Variable"))
            {
                XElement type = typeOf(v);
                byte[] value = Value((string)v.Attribute("defaultValue"), type, Bits(type, typeOf) + 7 >> 3);
                var items = new List<(int Offset, int Bits)>();
                foreach (XElement item in type.Elements().Where(c => c.Name.LocalName == "RecordItem").OrderBy(c => (int)c.Attribute("subindex")))
                {
                    (int Offset, int Bits) at = ((int)item.Attribute("bitOffset"), Bits(typeOf(item), typeOf));
                    // A record starts with its items' default values.
                    string itemDefault = (string)all(v, "RecordItemInfo").FirstOrDefault(i => (int)i.Attribute("subindex") == (int)item.Attribute("subindex"))?.Attribute("defaultValue");
                    SimulatedIOLinkDevice.SetBits(value, at, Value(itemDefault, typeOf(item), at.Bits + 7 >> 3));
                    items.Add(at);
                }
                // Items can be accessed alone unless the record says otherwise.
                if (!((bool?)type.Attribute("subindexAccessSupported") ?? true))
                    items.Clear();
                device.Define((int)v.Attribute("index"), value, (string)v.Attribute("accessRights") == "ro", items.ToArray());
            }
            foreach (XElement r in all(root, "StdVariableRef"))
            {
                Tuple<int, int, bool> std;
                // An id matched by neither branch below, such as V_FunctionTag or V_LocationTag,
                // defines nothing, so a read gives IndexNotAvailable, where a real device that
                // lists it answers.
                string id = (string)r.Attribute("id");
                // Process data at indices 40 and 41 starts as zero bytes of the process-data
                // length, where a real device answers with its current process data.
                if (id == "V_ProcessDataInput" || id == "V_ProcessDataIn" || id == "V_ProcessDataOutput" || id == "V_ProcessDataOut")
                    device.Define(id.Contains("Out") ? 41 : 40, new byte[id.Contains("Out") ? pdBytes("ProcessDataOut") : pdBytes("ProcessDataIn")], true);
                else if (StandardVariables.TryGetValue(id, out std))
                    device.Define(std.Item1, std.Item2 == 0 ? Encoding.UTF8.GetBytes((string)r.Attribute("defaultValue") ?? "")
                        : new byte[std.Item2 * ((int?)r.Attribute("fixedLengthRestriction") ?? 1)], std.Item3);
            }
            XElement page2 = all(root, "DirectParameterOverlay").Concat(all(root, "StdDirectParameterRef")).FirstOrDefault();
            if (page2 != null || all(root, "StdVariableRef").Any(r => (string)r.Attribute("id") == "V_DirectParameters_2"))
                device.Define(1, new byte[16], false, Enumerable.Repeat(1, 16).ToArray());
            return device;
        }

        /// <summary>The bit length of a datatype.</summary>
        static int Bits(XElement type, Func<XElement, XElement> typeOf)
        {
            switch ((string)type.Attribute(Xsi + "type"))
            {
                case "BooleanT": return 1;
                case "Float32T": return 32;
                case "TimeT": case "TimeSpanT": return 64;
                case "StringT": case "OctetStringT": return 8 * (int)type.Attribute("fixedLength");
                case "ArrayT": return (int)type.Attribute("count") * Bits(typeOf(type), typeOf);
                default: return (int)type.Attribute("bitLength");
            }
        }

        /// <summary>The default value's bytes, most significant first; zeros without one.</summary>
        static byte[] Value(string value, XElement type, int bytes)
        {
            var data = new byte[bytes];
            if (value == null)
                return data;
            switch ((string)type.Attribute(Xsi + "type"))
            {
                case "StringT":
                    // The type's encoding attribute is not read: text always goes in as UTF-8,
                    // which gives the same bytes as US-ASCII for ASCII text.
                    byte[] text = Encoding.UTF8.GetBytes(value);
                    Array.Copy(text, data, Math.Min(text.Length, bytes));
                    return data;
                case "Float32T":
                    byte[] f = BitConverter.GetBytes(float.Parse(value, CultureInfo.InvariantCulture));
                    Array.Reverse(f);
                    return f;
                case "BooleanT":
                    data[0] = (byte)(value == "true" || value == "1" ? 1 : 0);
                    return data;
                case "IntegerT":
                case "UIntegerT":
                    long n = long.Parse(value, CultureInfo.InvariantCulture);
                    for (int i = bytes - 1; i >= 0; i--, n >>= 8)
                        data[i] = (byte)n;
                    return data;
                default:
                    return data;
            }
        }
    }
}
