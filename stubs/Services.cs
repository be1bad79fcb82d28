// Stand-in for the IDE's engine services (PELTELOR.ElreVia SDK) that the plug-in's DependencyBag
// asks the component model for: engine and projects, progress, the main window, the IEC language
// model and the target settings; also the SDK namespaces the plug-in imports but uses nothing from.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.Core
{
    public interface IWinFormWrapper { Cursor Cursor { get; set; } }

    public interface IProject { int Handle { get; } }

    public delegate void PrimaryProjectSwitchedEventHandler(IProject oldProject, IProject newProject);

    public interface IProjectManager
    {
        IProject PrimaryProject { get; }
        event PrimaryProjectSwitchedEventHandler AfterPrimaryProjectSwitched;
    }

    public interface IProgressCallback
    {
        bool Abortable { set; }
        void NextTask(string taskName, int totalSteps, string unit);
        void TaskProgress(string description, int step);
        void Finish();
    }

    public interface IEngine
    {
        IProjectManager Projects { get; }
        IProgressCallback StartLengthyOperation();
    }
}

namespace PELTELOR.ElreVia.Core.LanguageModel
{
    public enum TypeClass { SInt, Int, DInt, LInt, USInt, UInt, UDInt, ULInt, Byte, Word, DWord, LWord }

    public interface IConverter
    {
        void GetInteger(string stIEC, out object value, out TypeClass typeClass);
    }

    public interface ILanguageModelManager { IConverter GetConverterFromIEC(); }

    public interface ILanguageModelManager6 : ILanguageModelManager { }
}

namespace PELTELOR.ElreVia.LanguageModel
{
    public interface ILanguageModelManager6 : Core.LanguageModel.ILanguageModelManager6 { }
}

namespace PELTELOR.ElreVia.Core.TargetSettings
{
    using PELTELOR.ElreVia.Core.Device;

    public enum SettingType { Boolean, Integer, String }

    public interface ITargetSetting
    {
        SettingType Type { get; }
        string TypeName { get; }
        object DefaultValue { get; }
    }

    public interface ITargetSettingList { ITargetSetting this[string name] { get; } }

    public interface ITargetSection { ITargetSettingList Settings { get; } }

    public interface ITargetSectionList { ITargetSection this[string name] { get; } }

    public interface ITargetSettings { ITargetSectionList Sections { get; } }

    public interface ITargetSettingsList { ITargetSettings GetTargetSettingsById(IDeviceIdentification id); }

    public interface ITargetSettingsManager { ITargetSettingsList Settings { get; } }
}

namespace PELTELOR.ElreVia.TargetSettings
{
    public interface ITargetSettingsManager : Core.TargetSettings.ITargetSettingsManager { }
}

namespace PELTELOR.ElreVia.Core.OnlineHelp
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AssociatedOnlineHelpTopicAttribute : Attribute
    {
        public AssociatedOnlineHelpTopicAttribute(string topic) { Topic = topic; }
        public string Topic { get; }
    }
}

namespace PELTELOR.ElreVia.Core.Views
{
    public enum DockingPosition { Document }

    public interface IEditor { }
}

namespace PELTELOR.ElreVia.Utilities
{
    /// <summary>
    /// An immutable list of handlers that does not keep their targets alive; null is the empty list.
    /// </summary>
    public class WeakMulticastDelegate
    {
        readonly List<(WeakReference Target, MethodInfo Method)> handlers;

        WeakMulticastDelegate(List<(WeakReference, MethodInfo)> handlers) { this.handlers = handlers; }

        static List<(WeakReference Target, MethodInfo Method)> Alive(WeakMulticastDelegate a)
        {
            return a == null ? new List<(WeakReference, MethodInfo)>() : a.handlers.Where(h => h.Target == null || h.Target.IsAlive).ToList();
        }

        static bool Same((WeakReference Target, MethodInfo Method) h, Delegate d)
        {
            return h.Method == d.Method && ReferenceEquals(h.Target?.Target, d.Target);
        }

        static WeakMulticastDelegate Of(List<(WeakReference, MethodInfo)> list)
        {
            return list.Count == 0 ? null : new WeakMulticastDelegate(list);
        }

        /// <summary>Adds b unless it is already in the list.</summary>
        public static WeakMulticastDelegate CombineUnique(WeakMulticastDelegate a, Delegate b)
        {
            var list = Alive(a);
            if (b != null && !list.Any(h => Same(h, b)))
                list.Add((b.Target == null ? null : new WeakReference(b.Target), b.Method));
            return Of(list);
        }

        public static WeakMulticastDelegate Remove(WeakMulticastDelegate a, Delegate b)
        {
            return Of(Alive(a).Where(h => b == null || !Same(h, b)).ToList());
        }
    }
}

// Namespaces the plug-in imports without using a type from them.
namespace PELTELOR.ElreVia.Core.Application { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.Core.Attributes { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.Core.DeviceObject { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.Core.Object { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.Core.Settings { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.Core.SourceDownload { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.DeviceIdentification { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.DeviceObjectAPI { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.EngineAPI { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.MessageService { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.ObjectsWin { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.OnlineAPI { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.OnlineAccess { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.OnlineWin { internal class HostNamespace { } }
namespace PELTELOR.ElreVia.SettingsAPI { internal class HostNamespace { } }
