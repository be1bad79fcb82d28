// Stand-in for the IDE's device objects (PELTELOR.ElreVia SDK): devices with their connectors,
// host parameter sets, data elements and enumerations, the device information with the
// repository files, and the device manager with its plug and update events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.Core.Device
{
    /// <summary>Identifies a device description; equal when type, id and version are.</summary>
    public interface IDeviceIdentification { }
}

namespace PELTELOR.ElreVia.DeviceObject
{
    public enum AccessRight { NA, Read, Write, ReadWrite }

    public enum ChannelType { None, Input, Output }

    public enum ConnectorRole { Parent, Child }

    /// <summary>A device category that the IDE's device catalogue shows.</summary>
    public interface IDeviceCategory
    {
        int Category { get; }
        Guid ParentDeviceCategory { get; }
        string Name { get; }
        string Description { get; }
        Icon LargeIcon { get; }
        Icon SmallIcon { get; }
    }

    public interface IEnumerationValue
    {
        string Identifier { get; }
        string VisibleName { get; }
        string Description { get; }
    }

    public interface IDataElementCollection
    {
        IDataElement this[string identifier] { get; }
        bool Contains(string identifier);
    }

    public interface IDataElement
    {
        string Value { get; set; }
        string VisibleName { get; }
        bool IsEnumeration { get; }
        IDataElementCollection SubElements { get; }
    }

    public interface IEnumerationDataElement : IDataElement
    {
        IEnumerationValue[] EnumerationValues { get; }
        string GetValueForEnumeration(IEnumerationValue value);
        IEnumerationValue GetEnumerationValue(object value, out int lcid);
    }

    public interface IParameter : IDataElement
    {
        long Id { get; }
        ChannelType ChannelType { get; }
        string GetTypeString();
    }

    public interface IStringRef { }

    public interface IStringTable { IStringRef CreateStringRef(string ns, string id, string defaultText); }

    public interface IParameterSection { }

    /// <summary>The parameters of a connector, enumerated in id order.</summary>
    public interface IParameterSet : IEnumerable
    {
        bool Contains(long id);
        IParameter GetParameter(long id);
        IParameter AddParameter(long id, string name, AccessRight onlineAccess, AccessRight offlineAccess, ChannelType channelType, string type);
        void RemoveParameter(long id);
    }

    public interface IParameterSet2 : IParameterSet
    {
        IStringTable StringTable { get; }
        IParameterSection AddParameterSection(IStringRef name, IStringRef description, int id);
        IParameter AddParameter(long id, IStringRef name, IStringRef description, AccessRight onlineAccess, AccessRight offlineAccess, ChannelType channelType, string type, IParameterSection section);
    }

    public interface IConnector
    {
        int ModuleType { get; }
        int ConnectorId { get; }
        IParameterSet HostParameterSet { get; }
        IDeviceObject GetDeviceObject();
    }

    public interface IConnector3 : IConnector { IDeviceObject GetHost(); }

    /// <summary>The I/O view of a connector.</summary>
    public interface IIoProvider
    {
        IIoProvider Parent { get; }
        int TypeId { get; }
        IParameterSet ParameterSet { get; }
        void GetModuleAddress(out uint moduleType, out uint moduleInstance);
        IEnumerable<IConnector> FindConnectors(int moduleType, ConnectorRole role);
    }

    public interface IExplicitConnector { }

    public interface IConnectorCollection : IEnumerable { int Count { get; } }

    public interface IAttributeCollection { string this[string name] { get; } }

    public interface IRepositoryFileReference { Stream OpenFileStream(); }

    public interface IRepositoryFileReferenceCollection
    {
        IRepositoryFileReference this[string key] { get; }
        ICollection FileRefKeys { get; }
    }

    public interface IDeviceInfo
    {
        string Name { get; }
        IRepositoryFileReferenceCollection AdditionalFiles { get; }
    }

    public interface IDeviceObject
    {
        IDeviceInfo DeviceInfo { get; }
        IAttributeCollection Attributes { get; }
        IConnectorCollection Connectors { get; }
        IDeviceIdentification DeviceIdentification { get; }
        IMetaObject MetaObject { get; }
    }

    public interface IDeviceObject2 : IDeviceObject { }

    public class DeviceEventArgs : EventArgs
    {
        public DeviceEventArgs(int projectHandle, Guid objectGuid, IDeviceIdentification deviceIdentification)
        {
            ProjectHandle = projectHandle;
            ObjectGuid = objectGuid;
            DeviceIdentification = deviceIdentification;
        }
        public int ProjectHandle { get; }
        public Guid ObjectGuid { get; }
        public IDeviceIdentification DeviceIdentification { get; }
    }

    /// <summary>Raised before a device is updated.</summary>
    public class DeviceCancelEventArgs : EventArgs
    {
        public DeviceCancelEventArgs(int projectHandle, Guid objectGuid)
        {
            ProjectHandle = projectHandle;
            ObjectGuid = objectGuid;
        }
        public int ProjectHandle { get; }
        public Guid ObjectGuid { get; }
    }

    public delegate void DeviceEventHandler(object sender, DeviceEventArgs e);

    public delegate void DeviceCancelEventHandler(object sender, DeviceCancelEventArgs e);

    public interface IDeviceManager
    {
        event DeviceEventHandler DevicePlugged;
        event DeviceCancelEventHandler DeviceUpdating;
        event DeviceEventHandler DeviceUpdated;
        IIoProvider GetParent(IConnector connector);
    }

    public interface IDeviceManager10 : IDeviceManager
    {
        IMetaObjectStub GetPlcDevice(int projectHandle, Guid objectGuid);
    }
}

namespace PELTELOR.ElreVia.ComponentModel
{
    using System.Globalization;
    using System.Linq;
    using PELTELOR.ElreVia.DeviceObject;

    /// <summary>Identifies a device description by type, id and version.</summary>
    public class DeviceIdent : IDeviceIdentification
    {
        public DeviceIdent(int type, string id, string version)
        {
            Type = type;
            Id = id;
            Version = version;
        }

        public int Type { get; }
        public string Id { get; }
        public string Version { get; }

        public override bool Equals(object obj)
        {
            DeviceIdent other = obj as DeviceIdent;
            return other != null && other.Type == Type && other.Id == Id && other.Version == Version;
        }

        public override int GetHashCode() { return (Type, Id, Version).GetHashCode(); }
    }

    /// <summary>The device's files in the repository: key ("IODDFile", "VendorLogo", ...) to path.</summary>
    public class RepositoryFiles : Dictionary<string, string>, IRepositoryFileReferenceCollection
    {
        IRepositoryFileReference IRepositoryFileReferenceCollection.this[string key]
        {
            get { string path; return TryGetValue(key, out path) ? new FileReference(path) : null; }
        }

        public ICollection FileRefKeys { get { return Keys; } }

        class FileReference : IRepositoryFileReference
        {
            readonly string path;
            public FileReference(string path) { this.path = path; }
            public Stream OpenFileStream() { return File.OpenRead(path); }
        }
    }

    public class DeviceInfo : IDeviceInfo
    {
        public DeviceInfo(string name) { Name = name; }
        public string Name { get; }
        public RepositoryFiles AdditionalFiles { get; } = new RepositoryFiles();
        IRepositoryFileReferenceCollection IDeviceInfo.AdditionalFiles { get { return AdditionalFiles; } }
    }

    public class DeviceAttributes : Dictionary<string, string>, IAttributeCollection
    {
        string IAttributeCollection.this[string name] { get { string v; return TryGetValue(name, out v) ? v : null; } }
    }

    public class ConnectorCollection : List<Connector>, IConnectorCollection { }

    public class EnumerationValue : IEnumerationValue
    {
        /// <param name="value">The value as an IEC literal, e.g. "16912" or "16#4210".</param>
        public EnumerationValue(string identifier, string value, string visibleName, string description)
        {
            Identifier = identifier;
            Value = value;
            VisibleName = visibleName;
            Description = description;
        }

        public string Identifier { get; }
        public string Value { get; }
        public string VisibleName { get; }
        public string Description { get; }
    }

    public class DataElementCollection : List<DataElement>, IDataElementCollection
    {
        public IDataElement this[string identifier] { get { return Find(e => e.Identifier == identifier); } }
        public bool Contains(string identifier) { return Exists(e => e.Identifier == identifier); }
    }

    /// <summary>
    /// A value of a data type: a simple one, a struct with its members as sub-elements, or an
    /// enumeration with its values. As an entry of Device.Types it is the type's prototype.
    /// </summary>
    public class DataElement : IEnumerationDataElement
    {
        readonly EnumerationValue[] enumeration;

        public DataElement(string identifier, string typeName, string value = "", params EnumerationValue[] enumeration)
        {
            Identifier = identifier;
            TypeName = typeName;
            Value = value;
            this.enumeration = enumeration.Length == 0 ? null : enumeration;
        }

        /// <summary>A deep copy of prototype under the given identifier.</summary>
        public DataElement(string identifier, DataElement prototype)
        {
            Identifier = identifier;
            TypeName = prototype.TypeName;
            Value = prototype.Value;
            VisibleName = prototype.VisibleName;
            enumeration = prototype.enumeration;
            SubElements.AddRange(prototype.SubElements.Select(e => new DataElement(e.Identifier, e)));
        }

        public string Identifier { get; }
        public string TypeName { get; }
        public string Value { get; set; }
        public string VisibleName { get; set; }
        public DataElementCollection SubElements { get; } = new DataElementCollection();
        IDataElementCollection IDataElement.SubElements { get { return SubElements; } }

        public bool IsEnumeration { get { return enumeration != null; } }
        public IEnumerationValue[] EnumerationValues { get { return enumeration ?? new EnumerationValue[0]; } }

        public string GetValueForEnumeration(IEnumerationValue value)
        {
            return EnumerationValues.Cast<EnumerationValue>().FirstOrDefault(v => v.Identifier == value.Identifier)?.Value;
        }

        /// <summary>The enumeration value whose IEC literal has the numeric value value.</summary>
        public IEnumerationValue GetEnumerationValue(object value, out int lcid)
        {
            lcid = CultureInfo.CurrentUICulture.LCID;
            decimal number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            return EnumerationValues.Cast<EnumerationValue>().FirstOrDefault(v => IecConverter.TryParse(v.Value, out decimal n) && n == number);
        }
    }

    public class Parameter : DataElement, IParameter
    {
        internal Parameter(long id, DataElement type, ChannelType channelType)
            : base(null, type)
        {
            Id = id;
            ChannelType = channelType;
        }

        internal Parameter(Parameter p) : this(p.Id, p, p.ChannelType) { }

        public long Id { get; }
        public ChannelType ChannelType { get; }

        public string GetTypeString() { return TypeName; }
    }

    public class StringRef : IStringRef
    {
        public StringRef(string text) { Text = text; }
        public string Text { get; }
    }

    public class ParameterSection : IParameterSection { }

    /// <summary>A connector's host parameters by id; a parameter's type is looked up in the device's types.</summary>
    public class ParameterSet : IParameterSet2, IStringTable
    {
        readonly Dictionary<string, DataElement> types;
        readonly SortedDictionary<long, Parameter> parameters = new SortedDictionary<long, Parameter>();

        internal ParameterSet(Dictionary<string, DataElement> types) { this.types = types; }

        public IStringTable StringTable { get { return this; } }

        public IStringRef CreateStringRef(string ns, string id, string defaultText) { return new StringRef(defaultText); }

        public bool Contains(long id) { return parameters.ContainsKey(id); }

        public IParameter GetParameter(long id)
        {
            Parameter p;
            return parameters.TryGetValue(id, out p) ? p : null;
        }

        public void RemoveParameter(long id) { parameters.Remove(id); }

        /// <summary>A new parameter with the type's default value and, for a struct, its members.</summary>
        public IParameter AddParameter(long id, string name, AccessRight onlineAccess, AccessRight offlineAccess, ChannelType channelType, string type)
        {
            DataElement t;
            Parameter p = new Parameter(id, types.TryGetValue(type, out t) ? t : new DataElement(null, type), channelType);
            p.VisibleName = name;
            parameters.Add(id, p);
            return p;
        }

        public IParameter AddParameter(long id, IStringRef name, IStringRef description, AccessRight onlineAccess, AccessRight offlineAccess, ChannelType channelType, string type, IParameterSection section)
        {
            return AddParameter(id, ((StringRef)name).Text, onlineAccess, offlineAccess, channelType, type);
        }

        public IParameterSection AddParameterSection(IStringRef name, IStringRef description, int id) { return new ParameterSection(); }

        public IEnumerator GetEnumerator() { return parameters.Values.GetEnumerator(); }

        /// <summary>Takes the values of old's parameters, and those of its parameters that this set lacks.</summary>
        internal void Keep(ParameterSet old)
        {
            foreach (Parameter p in old?.parameters.Values ?? Enumerable.Empty<Parameter>())
                if (parameters.ContainsKey(p.Id))
                    parameters[p.Id].Value = p.Value;
                else
                    parameters.Add(p.Id, new Parameter(p));
        }

        internal ParameterSet Copy()
        {
            ParameterSet copy = new ParameterSet(types);
            foreach (Parameter p in parameters.Values)
                copy.parameters.Add(p.Id, new Parameter(p));
            return copy;
        }
    }

    /// <summary>
    /// A connector of a device. As an IO provider its parent is the first Parent-role connector of
    /// the parent device (e.g. the IO-Link master's).
    /// </summary>
    public class Connector : IConnector3, IIoProvider
    {
        Device device;

        internal Connector(Device device, int moduleType, int connectorId, ConnectorRole role)
        {
            this.device = device;
            ModuleType = moduleType;
            ConnectorId = connectorId;
            Role = role;
            HostParameterSet = new ParameterSet(device.Types);
        }

        public int ModuleType { get; }
        public int ConnectorId { get; }
        public ConnectorRole Role { get; }
        /// <summary>Numbers the connectors of a module type; the device manager sets it.</summary>
        public uint ModuleInstance { get; internal set; }
        public ParameterSet HostParameterSet { get; private set; }
        /// <summary>The editor pages the description asks the IDE to show for this connector.</summary>
        public List<string> Appearance { get; } = new List<string>();
        IParameterSet IConnector.HostParameterSet { get { return HostParameterSet; } }

        ObjectNode Node { get { return (device.MetaObject as MetaObject)?.Node; } }

        public IDeviceObject GetDeviceObject() { return device; }

        /// <summary>The root device of the project tree the connector is in (the PLC).</summary>
        public IDeviceObject GetHost() { return Node?.Root.Object ?? device; }

        public IIoProvider Parent
        {
            get { return Node?.Parent?.Object.Connectors.FirstOrDefault(c => c.Role == ConnectorRole.Parent); }
        }

        public int TypeId { get { return ModuleType; } }
        public IParameterSet ParameterSet { get { return HostParameterSet; } }

        public void GetModuleAddress(out uint moduleType, out uint moduleInstance)
        {
            moduleType = (uint)ModuleType;
            moduleInstance = ModuleInstance;
        }

        /// <summary>The connectors of the devices below this connector's device.</summary>
        public IEnumerable<IConnector> FindConnectors(int moduleType, ConnectorRole role)
        {
            return (Node?.Descendants() ?? Enumerable.Empty<ObjectNode>())
                .SelectMany(n => n.Object.Connectors).Where(c => c.ModuleType == moduleType && c.Role == role).ToList();
        }

        internal Connector Copy(Device owner)
        {
            Connector copy = (Connector)MemberwiseClone();
            copy.device = owner;
            copy.HostParameterSet = HostParameterSet.Copy();
            return copy;
        }
    }

    /// <summary>
    /// A device: built by hand or from its device description (types, connectors with host
    /// parameters, attributes, files), then added to a project through the device manager.
    /// </summary>
    public class Device : IDeviceObject2, IOrderedSubObjects
    {
        public Device(string name, IDeviceIdentification identification)
        {
            DeviceInfo = new DeviceInfo(name);
            DeviceIdentification = identification;
        }

        public DeviceInfo DeviceInfo { get; }
        public DeviceAttributes Attributes { get; } = new DeviceAttributes();
        public ConnectorCollection Connectors { get; private set; } = new ConnectorCollection();
        public IDeviceIdentification DeviceIdentification { get; }
        public IMetaObject MetaObject { get; internal set; }
        /// <summary>The data types of the parameters by name; see DataElement.</summary>
        public Dictionary<string, DataElement> Types { get; } = new Dictionary<string, DataElement>();

        IDeviceInfo IDeviceObject.DeviceInfo { get { return DeviceInfo; } }
        IAttributeCollection IDeviceObject.Attributes { get { return Attributes; } }
        IConnectorCollection IDeviceObject.Connectors { get { return Connectors; } }

        public Connector AddConnector(int moduleType, int connectorId, ConnectorRole role)
        {
            Connector c = new Connector(this, moduleType, connectorId, role);
            Connectors.Add(c);
            return c;
        }

        /// <summary>The child's position under this device: its port under an IO-Link master.</summary>
        public int GetChildIndex(Guid childGuid)
        {
            return ((MetaObject)MetaObject).Node.Children.FindIndex(c => c != null && c.Guid == childGuid);
        }

        internal Device Copy()
        {
            Device copy = (Device)MemberwiseClone();
            copy.Connectors = new ConnectorCollection();
            copy.Connectors.AddRange(Connectors.Select(c => c.Copy(copy)));
            return copy;
        }
    }

    /// <summary>Adds and updates the devices of a project and raises the device events.</summary>
    public class DeviceManager : IDeviceManager10
    {
        readonly ObjectManager objects;
        readonly Dictionary<int, uint> nextInstance = new Dictionary<int, uint>();

        public DeviceManager(ObjectManager objects) { this.objects = objects; }

        public event DeviceEventHandler DevicePlugged;
        public event DeviceCancelEventHandler DeviceUpdating;
        public event DeviceEventHandler DeviceUpdated;

        /// <summary>
        /// Adds a copy of device to the project under parent at child index index (see
        /// ObjectManager.Add; under an IO-Link master the index is the port), numbers its
        /// connectors and raises DevicePlugged.
        /// </summary>
        public Guid AddDevice(int projectHandle, Guid parent, int index, Device device)
        {
            Device copy = Numbered(device.Copy());
            Guid guid = objects.Add(projectHandle, parent, index, copy);
            DevicePlugged?.Invoke(this, new DeviceEventArgs(projectHandle, guid, copy.DeviceIdentification));
            return guid;
        }

        /// <summary>
        /// Replaces a stored device by a copy of device, in its place and with its children; its
        /// connectors keep the parameters and values that the stored device's connectors had.
        /// </summary>
        public void UpdateDevice(int projectHandle, Guid objectGuid, Device device)
        {
            DeviceUpdating?.Invoke(this, new DeviceCancelEventArgs(projectHandle, objectGuid));
            Device copy = Numbered(device.Copy());
            ObjectNode node = objects.Node(projectHandle, objectGuid);
            foreach (Connector c in copy.Connectors)
                c.HostParameterSet.Keep(node.Object.Connectors.Find(o => o.ConnectorId == c.ConnectorId)?.HostParameterSet);
            objects.Store(node, copy);
            DeviceUpdated?.Invoke(this, new DeviceEventArgs(projectHandle, objectGuid, copy.DeviceIdentification));
        }

        Device Numbered(Device device)
        {
            foreach (Connector c in device.Connectors)
            {
                uint n;
                nextInstance.TryGetValue(c.ModuleType, out n);
                c.ModuleInstance = n;
                nextInstance[c.ModuleType] = n + 1;
            }
            return device;
        }

        public IIoProvider GetParent(IConnector connector) { return ((IIoProvider)connector).Parent; }

        /// <summary>The PLC: the root device above the object.</summary>
        public IMetaObjectStub GetPlcDevice(int projectHandle, Guid objectGuid) { return objects.Node(projectHandle, objectGuid)?.Root.Read; }
    }
}
