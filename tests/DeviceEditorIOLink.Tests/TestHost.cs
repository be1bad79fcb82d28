using System;
using System.IO;
using PELTELOR.ElreVia.ComponentModel;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceEditorIOLink.Tests
{
    /// <summary>Starts the stand-in IDE and the plug-in's system instances once, and finds the test data.</summary>
    static class TestHost
    {
        public static void Start()
        {
            StandIn.Start();
            System.Reflection.Assembly.Load("DeviceEditorIOLink");
            ComponentContainer.Instance.StartSystemInstances();
        }

        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static Stream Open(string name) { return File.OpenRead(Data(name)); }
    }
}
