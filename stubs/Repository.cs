// Stand-in for the IDE's device repository (PELTELOR.ElreVia SDK): the device-description converter
// contract that plug-ins implement, the file utilities the converters call (AuthFile, CRC32), and
// the repository that installs a vendor file through the registered converter into a folder and
// keeps what it installed, so that device objects can be created from it later.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PELTELOR.ElreVia.ComponentModel;

namespace PELTELOR.ElreVia.DeviceObject
{
    /// <summary>Turns a vendor's device file into device descriptions: Import first, then each description.</summary>
    public interface IDeviceDescriptionConverter
    {
        bool Import(Stream stream, string stStreamName);
        int DeviceDescriptionCount { get; }
        /// <summary>Writes description nIndex to the stream and returns the device name.</summary>
        string GetDeviceDescription(int nIndex, Stream stream);
        bool LocalIconPath { get; set; }
    }

    public interface IDeviceDescriptionConverterFactory { }

    public interface IDeviceDescription { }

    /// <summary>One installed device description and the files stored with it.</summary>
    public class RepositoryEntry
    {
        public string DescriptionPath { get; set; }
        public string DeviceName { get; set; }
        public int Type { get; set; }
        public string Id { get; set; }
        public string Version { get; set; }
        /// <summary>Every file of the description's Files part, by identifier: the stored path.</summary>
        public Dictionary<string, string> Files { get; } = new Dictionary<string, string>();
        /// <summary>The device's additional files (DeviceInfo/AdditionalFiles), by key: the stored path.</summary>
        public Dictionary<string, string> AdditionalFiles { get; } = new Dictionary<string, string>();
    }

    /// <summary>Installs device descriptions into a folder: Folder/type/id/version/.</summary>
    public class DeviceRepository
    {
        public DeviceRepository(string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
        }

        public string Folder { get; }

        /// <summary>
        /// Installs the file through the first registered converter that imports it. Returns the
        /// first description stored, or null when no converter took the file (the converter has
        /// posted its message then).
        /// </summary>
        public RepositoryEntry Install(string path)
        {
            path = Path.GetFullPath(path);
            foreach (IDeviceDescriptionConverter converter in ComponentContainer.Instance.CreateAll<IDeviceDescriptionConverter>())
            {
                using (Stream stream = File.OpenRead(path))
                    if (!converter.Import(stream, path))
                        continue;
                RepositoryEntry first = null;
                for (int i = 0; i < converter.DeviceDescriptionCount; i++)
                {
                    MemoryStream description = new MemoryStream();
                    string name = converter.GetDeviceDescription(i, description);
                    RepositoryEntry entry = Store(description.ToArray(), name, Path.GetDirectoryName(path));
                    first = first ?? entry;
                }
                return first;
            }
            return null;
        }

        /// <summary>Stores the description and copies the files it names (relative to the vendor file's folder).</summary>
        RepositoryEntry Store(byte[] description, string deviceName, string sourceFolder)
        {
            XElement root = XDocument.Load(new MemoryStream(description)).Root;
            XElement device = Child(root, "Device");
            XElement identification = Child(device, "DeviceIdentification");
            RepositoryEntry entry = new RepositoryEntry
            {
                DeviceName = deviceName,
                Type = int.Parse(Child(identification, "Type").Value),
                Id = Child(identification, "Id").Value,
                Version = Child(identification, "Version").Value,
            };
            string folder = Path.Combine(Folder, entry.Type.ToString(), entry.Id, entry.Version);
            Directory.CreateDirectory(folder);

            foreach (XElement file in Children(Child(root, "Files"), "Language").SelectMany(l => Children(l, "File")))
            {
                string source = Path.Combine(sourceFolder, Child(file, "LocalFile").Value);
                string stored = Path.Combine(folder, Path.GetFileName(source));
                File.Copy(source, stored, true);
                entry.Files[(string)file.Attribute("identifier")] = stored;
            }
            // An additional file names its Files entry as "localFiles:<identifier>".
            foreach (XElement file in Children(Child(Child(device, "DeviceInfo"), "AdditionalFiles"), "File"))
            {
                string name = (string)file.Attribute("name");
                entry.AdditionalFiles[(string)file.Attribute("identifier")] = entry.Files[name.Substring(name.IndexOf(':') + 1)];
            }

            entry.DescriptionPath = Path.Combine(folder, entry.Id + ".devdesc.xml");
            File.WriteAllBytes(entry.DescriptionPath, description);
            return entry;
        }

        /// <summary>
        /// Creates a device object from an installed description: its types, its connectors with
        /// their host parameters at their default values, and its additional files.
        /// </summary>
        public Device CreateDevice(RepositoryEntry entry)
        {
            XElement root = XDocument.Load(entry.DescriptionPath).Root;
            Device device = new Device(entry.DeviceName, new DeviceIdent(entry.Type, entry.Id, entry.Version));
            foreach (KeyValuePair<string, string> file in entry.AdditionalFiles)
                device.DeviceInfo.AdditionalFiles[file.Key] = file.Value;

            XElement types = Child(root, "Types");
            foreach (XElement type in types?.Elements() ?? Enumerable.Empty<XElement>())
            {
                string name = (string)types.Attribute("namespace") + ":" + (string)type.Attribute("name");
                if (type.Name.LocalName == "EnumType")
                    device.Types[name] = new DataElement(null, name, "", Children(type, "Enum").Select(e => new EnumerationValue(
                        (string)e.Attribute("identifier"), Child(e, "Value")?.Value, Child(e, "VisibleName")?.Value, Child(e, "Description")?.Value)).ToArray());
                else
                {
                    DataElement structType = new DataElement(null, name);
                    foreach (XElement c in Children(type, "Component"))
                        structType.SubElements.Add(new DataElement((string)c.Attribute("identifier"), (string)c.Attribute("type"), Child(c, "Default")?.Value ?? ""));
                    device.Types[name] = structType;
                }
            }

            foreach (XElement c in Children(Child(root, "Device"), "Connector"))
            {
                Connector connector = device.AddConnector((int)c.Attribute("moduleType"), (int)c.Attribute("connectorId"),
                    (string)c.Attribute("role") == "parent" ? ConnectorRole.Parent : ConnectorRole.Child);
                connector.Appearance.AddRange(Children(c, "Appearance").Select(a => a.Value));
                foreach (XElement p in Children(Child(c, "HostParameterSet"), "Parameter"))
                {
                    XElement attributes = Child(p, "Attributes");
                    DataElement parameter = (DataElement)connector.HostParameterSet.AddParameter((long)p.Attribute("ParameterId"), Child(p, "Name")?.Value,
                        Access((string)attributes?.Attribute("onlineaccess")), Access((string)attributes?.Attribute("offlineaccess")),
                        (string)attributes?.Attribute("channel") == "input" ? ChannelType.Input : (string)attributes?.Attribute("channel") == "output" ? ChannelType.Output : ChannelType.None,
                        (string)p.Attribute("type"));
                    XElement value = Child(p, "Default");
                    if (value == null)
                        continue;
                    if (Children(value, "Element").Any())
                        foreach (XElement e in Children(value, "Element"))
                            ((DataElement)parameter.SubElements[(string)e.Attribute("name")]).Value = e.Value;
                    else
                        parameter.Value = value.Value;
                }
            }
            return device;
        }

        static AccessRight Access(string access)
        {
            switch (access)
            {
                case "read": return AccessRight.Read;
                case "write": return AccessRight.Write;
                case "readwrite": return AccessRight.ReadWrite;
                default: return AccessRight.NA;
            }
        }

        static IEnumerable<XElement> Children(XElement parent, string name)
        {
            return parent == null ? Enumerable.Empty<XElement>() : parent.Elements().Where(e => e.Name.LocalName == name);
        }

        static XElement Child(XElement parent, string name)
        {
            return Children(parent, name).FirstOrDefault();
        }
    }
}

namespace PELTELOR.ElreVia.Utilities
{
    /// <summary>The IDE's file access for plug-ins: plain file streams here.</summary>
    public static class AuthFile
    {
        public static Stream Open(string path, FileMode mode, FileAccess access)
        {
            return File.Open(path, mode, access);
        }

        public static Stream OpenWrite(string path)
        {
            return File.Create(path);
        }
    }

    public static class CRC32
    {
        /// <summary>The IEEE CRC-32 (as zlib computes it) of the data.</summary>
        public static uint calculateChecksum(byte[] data)
        {
            return System.IO.Hashing.Crc32.HashToUInt32(data);
        }
    }
}
