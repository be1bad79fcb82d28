// The example host: does the IDE's part for the IO-Link plug-in and no more. It installs the IODD
// named on the command line, puts the device under an IO-Link master at the given port, attaches a
// simulated device there and opens the plug-in's connector editor as the IDE does.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.DeviceScan;

namespace IOLinkHost
{
    static class Program
    {
        /// <summary>
        /// Main must run on a single-threaded apartment for the Windows Forms loop. It returns 2
        /// when no IODD file is given, 1 when the install fails and 0 once the form has closed.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: IOLinkHost <IODD file> [port]");
                return 2;
            }
            // The port defaults to 1. A second argument that is not an integer makes int.Parse
            // throw a FormatException before anything is started.
            int port = args.Length > 1 ? int.Parse(args[1]) : 1;
            // The IDE starts its services, loads its plug-ins and starts their system instances.
            StandIn.Start();
            // The plug-in assembly is loaded before StartSystemInstances and before every
            // CreateAll call below, which look up the plug-in's factories and categories.
            Assembly.Load("DeviceEditorIOLink");
            ComponentContainer.Instance.StartSystemInstances();

            // The repository folder has a fixed name under the temp path, so every run installs
            // into the same place.
            DeviceRepository repository = new DeviceRepository(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IOLinkHost-repository"));
            RepositoryEntry entry = repository.Install(args[0]);
            // A null entry means the IODD was not installed, and the host stops with exit code 1
            // before building any project.
            if (entry == null)
            {
                Console.WriteLine("Not installed: " + args[0]);
                return 1;
            }
            // When no category's Category equals entry.Type, category stays null. The later
            // category?.Name uses then show an empty name in the console, title and status tab.
            IDeviceCategory category = ComponentContainer.Instance.CreateAll<IDeviceCategory>().FirstOrDefault(c => c.Category == entry.Type);
            // The type is printed in hexadecimal, so a type of 40 appears as 0x28.
            Console.WriteLine("Installed: {0} (type 0x{1:X}, id {2}), category: {3}", entry.DeviceName, entry.Type, entry.Id, category?.Name);

            // A project with a PLC, an IO-Link master whose download relevance is on, and the
            // device plugged at the port.
            var project = StandIn.Engine.Projects.CreateProject();
            StandIn.Engine.Projects.PrimaryProject = project;
            var plc = new Device("PLC", new DeviceIdent(4096, "plc", "1.0"));
            plc.AddConnector(1, 0, ConnectorRole.Parent);
            var master = new Device("IO-Link master", new DeviceIdent(0xA0, "master", "1.0"));
            master.AddConnector(1, 1, ConnectorRole.Child);
            master.AddConnector(0xA0, 2, ConnectorRole.Parent).HostParameterSet
                .AddParameter(1000, "DownloadConfigParams", AccessRight.ReadWrite, AccessRight.ReadWrite, ChannelType.None, "std:BOOL").Value = "TRUE";
            // Each AddDevice takes the Guid returned by the previous call as its parent, so the
            // PLC, master and device must be added in this order.
            Guid plcGuid = StandIn.DeviceManager.AddDevice(project.Handle, Guid.Empty, -1, plc);
            Guid masterGuid = StandIn.DeviceManager.AddDevice(project.Handle, plcGuid, -1, master);
            Guid deviceGuid = StandIn.DeviceManager.AddDevice(project.Handle, masterGuid, port, repository.CreateDevice(entry));
            // The simulated device is attached on the same port the device was plugged into, using
            // the file stored under "IODDFile" in the entry's additional files.
            SimulatedIOLinkDevice simulated = StandIn.OnlineManager.Plc(plcGuid).Attach(port, entry.AdditionalFiles["IODDFile"]);

            var frame = new IoLinkTempEditor(project.Handle, deviceGuid);
            IDeviceObject device = frame.GetAssociatedDeviceObject(false);
            // First throws when no connector of the device object has a ModuleType equal to
            // entry.Type.
            Connector connector = device.Connectors.OfType<Connector>().First(c => c.ModuleType == entry.Type);
            // A scanner is used only when Enabled returns true and also sets match to true. Its
            // device type and SaveData result are then printed.
            foreach (IDeviceScannerFactory scanner in ComponentContainer.Instance.CreateAll<IDeviceScannerFactory>())
                if (scanner.Enabled(entry.Type, out bool match) && match)
                    Console.WriteLine("Device scan: type {0}, accepted: {1}", scanner.GetDeviceType(entry.Type, simulated.VendorId, (int)simulated.DeviceId, 0, null),
                        scanner.SaveData(scanner.GetAdditionalParameters(entry.Type), device, plc));

            // The connector editor of the factory with the highest match, on the plug-in's frame.
            IConnectorEditorFactory factory = ComponentContainer.Instance.CreateAll<IConnectorEditorFactory>()
                .OrderByDescending(f => f.GetMatch(device, connector)).First();
            // The chosen factory is the one with the highest GetMatch. OrderByDescending is
            // stable, so on a tie the one CreateAll returned first wins: matches 0, 5, 5 pick the
            // second factory.
            IConnectorEditor editor = factory.Create(device, connector, null);
            editor.ConnectorEditorFrame = frame;
            editor.ConnectorId = connector.ConnectorId;
            // The frame and connector id are set before Reload, so the editor reloads against this
            // connector on the plug-in's frame.
            editor.Reload();

            Application.EnableVisualStyles();
            var form = new Form { Text = entry.DeviceName + " - " + category?.Name, Size = new Size(1000, 760) };
            StandIn.FrameForm.Form = form;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            // A null Pages list is treated as empty. A page is skipped only when it is an
            // appearance page named "IOLinkProcessDataEditor" and the connector's Appearance does
            // not list that name.
            foreach (IEditorPage page in editor.Pages ?? new IEditorPage[0])
                if (!(page is IEditorPageAppearance a) || a.PageIdentifier != "IOLinkProcessDataEditor" || connector.Appearance.Contains(a.PageIdentifier))
                    AddTab(tabs, page.PageName, page.Control, page);
            // The IDE's own device-information page, where a registered factory asks for it.
            var information = new InformationPage(device);
            bool show = false;
            // Only factories whose ShowEditor result is zero or more contribute their out flag.
            // One true flag among them is enough to add the information tab.
            foreach (IAppearancePageFactory f in ComponentContainer.Instance.CreateAll<IAppearancePageFactory>())
                if (f.ShowEditor(project.Handle, deviceGuid, connector, information, out bool s) >= 0)
                    show |= s;
            if (show)
                AddTab(tabs, information.PageName, information.Control, null);
            var status = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
            status.Controls.Add(new Label { AutoSize = true, Text = "Category: " + category?.Name + "   Port: " + port });
            // Factories that return null add nothing. Each other control gets the frame and
            // connector id before GetControl is called.
            foreach (IStatusPageAdditionalControlFactory f in ComponentContainer.Instance.CreateAll<IStatusPageAdditionalControlFactory>())
            {
                IStatusPageAdditionalControl control = f.Create(device, connector);
                if (control == null)
                    continue;
                control.ConnectorEditorFrame = frame;
                control.ConnectorId = connector.ConnectorId;
                UserControl c = control.GetControl();
                c.Size = new Size(900, 400);
                status.Controls.Add(c);
            }
            AddTab(tabs, "Status", status, null);
            // On every tab change, each page that is an IVisibleEditor is hidden unless its tab is
            // the selected one.
            tabs.SelectedIndexChanged += (s, e) =>
            {
                foreach (TabPage t in tabs.TabPages)
                    if (t.Tag is IVisibleEditor v)
                        v.IsHidden = t != tabs.SelectedTab;
            };

            // The message view: what the plug-in posts.
            var messages = new ListBox { Dock = DockStyle.Bottom, Height = 120, HorizontalScrollbar = true };
            // The list is cleared and refilled on each Changed event. Newlines in a message are
            // replaced so it stays on one list row.
            StandIn.MessageStorage.Changed += (s, e) =>
            {
                messages.Items.Clear();
                foreach (var m in StandIn.MessageStorage.Messages)
                    messages.Items.Add(m.Key.Text + " - " + m.Value.Severity + ": " + m.Value.Text.Replace('\n', ' '));
            };
            // The fill control is added before the bottom-docked list. Windows Forms docks the
            // last-added control first, so the list takes the bottom strip and the tabs fill the
            // rest.
            form.Controls.Add(tabs);
            form.Controls.Add(messages);
            form.FormClosing += (s, e) =>
            {
                // The plug-in writes into the frame's modifiable copy; the IDE commits it.
                editor.Save(true);
                frame.Save();
                foreach (Parameter p in frame.GetConnector(connector.ConnectorId, false).HostParameterSet)
                    Console.WriteLine("{0} {1} = {2}", p.Id, p.VisibleName, Value(p));
            };
            Application.Run(form);
            return 0;
        }

        /// <summary>
        /// The page is kept in the tab's Tag so the tab-change handler can find it again.
        /// </summary>
        static void AddTab(TabControl tabs, string text, Control control, object page)
        {
            var tab = new TabPage(text) { Tag = page };
            control.Dock = DockStyle.Fill;
            tab.Controls.Add(control);
            tabs.TabPages.Add(tab);
            // The first tab starts selected, so only a page on the first tab starts visible. Pages
            // added later start hidden.
            if (page is IVisibleEditor v)
                v.IsHidden = tabs.TabPages.Count > 1;
        }

        /// <summary>
        /// Value writes a leaf as its value and nests sub-elements in braces. A parameter with
        /// sub-elements a=1 and b holding c=2 prints as {a=1, b={c=2}}.
        /// </summary>
        static string Value(DataElement e)
        {
            if (e.SubElements.Count == 0)
                return e.Value;
            return "{" + string.Join(", ", e.SubElements.Select(s => s.Identifier + "=" + Value(s))) + "}";
        }

        /// <summary>The IDE's generic device-information page.</summary>
        class InformationPage : IEditorPageAppearance
        {
            public InformationPage(IDeviceObject device)
            {
                // The identification is cast to DeviceIdent, so any other identification type
                // throws an InvalidCastException here.
                Control = new Label { Text = "Device: " + device.DeviceInfo.Name + "\r\nIdentification: " + ((DeviceIdent)device.DeviceIdentification).Id, AutoSize = true };
            }
            public Control Control { get; }
            public Icon Icon { get { return null; } }
            public string PageName { get { return "Information"; } }
            public string PageIdentifier { get { return "DeviceInformation"; } }
        }
    }
}
