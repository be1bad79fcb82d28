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
