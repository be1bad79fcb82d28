// The example host: does the IDE's part for the IO-Link plug-in and no more. It installs the IODD
// named on the command line and shows what the plug-in gives the IDE for it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.DeviceObject;

namespace IOLinkHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: IOLinkHost <IODD file> [port]");
                return 2;
            }
            // The IDE starts its services, then loads its plug-ins.
            StandIn.Start();
            Assembly.Load("DeviceEditorIOLink");

            DeviceRepository repository = new DeviceRepository(Path.Combine(Path.GetTempPath(), "IOLinkHost-repository"));
            RepositoryEntry entry = repository.Install(args[0]);
            if (entry == null)
            {
                Console.WriteLine("Not installed: " + args[0]);
                return 1;
            }
            IDeviceCategory category = ComponentContainer.Instance.CreateAll<IDeviceCategory>().FirstOrDefault(c => c.Category == entry.Type);
            Console.WriteLine("Installed: {0} (type 0x{1:X}, id {2}), category: {3}", entry.DeviceName, entry.Type, entry.Id, category?.Name);
            foreach (var file in entry.AdditionalFiles)
                Console.WriteLine("  {0}: {1}", file.Key, file.Value);
            return 0;
        }
    }
}
