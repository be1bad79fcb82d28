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

    public enum SettingType { String }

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
        public AssociatedOnlineHelpTopicAttribute(string topic) { }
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

namespace PELTELOR.ElreVia.ComponentModel
{
    using System.Globalization;
    using PELTELOR.ElreVia.Core;
    using PELTELOR.ElreVia.Core.Device;
    using PELTELOR.ElreVia.Core.LanguageModel;
    using PELTELOR.ElreVia.Core.TargetSettings;

    public class Project : IProject
    {
        public Project(int handle) { Handle = handle; }
        public int Handle { get; }
    }

    public class ProjectManager : IProjectManager
    {
        IProject primary;
        int lastHandle;

        public event PrimaryProjectSwitchedEventHandler AfterPrimaryProjectSwitched;

        public Project CreateProject() { return new Project(++lastHandle); }

        /// <summary>Setting it raises AfterPrimaryProjectSwitched.</summary>
        public IProject PrimaryProject
        {
            get { return primary; }
            set
            {
                IProject old = primary;
                primary = value;
                AfterPrimaryProjectSwitched?.Invoke(old, value);
            }
        }
    }

    /// <summary>Progress of a lengthy operation: printed.</summary>
    class Progress : IProgressCallback
    {
        string task;
        int total;

        public bool Abortable { get; set; }

        void Write(string line)
        {
            Console.WriteLine("[Progress] " + line);
        }

        public void NextTask(string taskName, int totalSteps, string unit)
        {
            task = taskName;
            total = totalSteps;
            Write(taskName + " (" + totalSteps + " " + unit + ")");
        }

        public void TaskProgress(string description, int step) { Write(task + ": " + description + " [" + step + "/" + total + "]"); }

        public void Finish() { Write(task + ": finished"); }
    }

    public class Engine : IEngine
    {
        public ProjectManager Projects { get; } = new ProjectManager();
        IProjectManager IEngine.Projects { get { return Projects; } }

        public IProgressCallback StartLengthyOperation() { return new Progress(); }
    }

    /// <summary>The main window; its cursor, or the current one while there is no window.</summary>
    public class FrameFormWrapper : IWinFormWrapper
    {
        public Form Form { get; set; }

        public Cursor Cursor
        {
            get { return Form != null ? Form.Cursor : Cursor.Current; }
            set
            {
                if (Form != null)
                    Form.Cursor = value;
                else
                    Cursor.Current = value;
            }
        }
    }

    /// <summary>
    /// Reads IEC 61131-3 integer literals: [type#][sign][base#]digits, e.g. "73", "-5", "16#18F",
    /// "2#1010_0101", "UINT#5", "WORD#16#FF".
    /// </summary>
    public class IecConverter : IConverter
    {
        static readonly Dictionary<string, (TypeClass Class, Type Type)> types = new Dictionary<string, (TypeClass, Type)>
        {
            ["SINT"] = (TypeClass.SInt, typeof(sbyte)), ["INT"] = (TypeClass.Int, typeof(short)),
            ["DINT"] = (TypeClass.DInt, typeof(int)), ["LINT"] = (TypeClass.LInt, typeof(long)),
            ["USINT"] = (TypeClass.USInt, typeof(byte)), ["UINT"] = (TypeClass.UInt, typeof(ushort)),
            ["UDINT"] = (TypeClass.UDInt, typeof(uint)), ["ULINT"] = (TypeClass.ULInt, typeof(ulong)),
            ["BYTE"] = (TypeClass.Byte, typeof(byte)), ["WORD"] = (TypeClass.Word, typeof(ushort)),
            ["DWORD"] = (TypeClass.DWord, typeof(uint)), ["LWORD"] = (TypeClass.LWord, typeof(ulong)),
        };

        /// <summary>An untyped literal is a DINT, or a LINT/ULINT when it does not fit.</summary>
        public void GetInteger(string stIEC, out object value, out TypeClass typeClass)
        {
            string s = stIEC.Trim().Replace("_", "");
            int hash = s.IndexOf('#');
            (TypeClass Class, Type Type) type;
            bool typed = false;
            if (hash > 0 && types.TryGetValue(s.Substring(0, hash).ToUpperInvariant(), out type))
            {
                typed = true;
                s = s.Substring(hash + 1);
            }
            else
                type = (TypeClass.DInt, typeof(int));
            bool negative = s.StartsWith("-");
            if (negative || s.StartsWith("+"))
                s = s.Substring(1);
            hash = s.IndexOf('#');
            int radix = hash > 0 ? int.Parse(s.Substring(0, hash), CultureInfo.InvariantCulture) : 10;
            string digits = s.Substring(hash + 1);
            if (radix != 2 && radix != 8 && radix != 10 && radix != 16 || digits.Length == 0 || digits.StartsWith("0x"))
                throw new FormatException("Not an IEC integer literal: " + stIEC);
            ulong magnitude = radix == 10 ? ulong.Parse(digits, NumberStyles.None, CultureInfo.InvariantCulture) : Convert.ToUInt64(digits, radix);
            decimal number = negative ? -(decimal)magnitude : magnitude;
            if (!typed && (number < int.MinValue || number > int.MaxValue))
                type = number < long.MinValue || number > long.MaxValue ? (TypeClass.ULInt, typeof(ulong)) : (TypeClass.LInt, typeof(long));
            typeClass = type.Class;
            value = Convert.ChangeType(number, type.Type, CultureInfo.InvariantCulture);
        }

        public static bool TryParse(string stIEC, out decimal number)
        {
            number = 0;
            if (string.IsNullOrEmpty(stIEC))
                return false;
            try
            {
                object value;
                TypeClass typeClass;
                new IecConverter().GetInteger(stIEC, out value, out typeClass);
                number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException)
            {
                return false;
            }
        }
    }

    public class LanguageModelManager : PELTELOR.ElreVia.LanguageModel.ILanguageModelManager6
    {
        public IConverter GetConverterFromIEC() { return new IecConverter(); }
    }

    /// <summary>The target settings of device types: no device type here has any.</summary>
    public class TargetSettingsManager : PELTELOR.ElreVia.TargetSettings.ITargetSettingsManager, ITargetSettingsList
    {
        public ITargetSettingsList Settings { get { return this; } }

        public ITargetSettings GetTargetSettingsById(IDeviceIdentification id) { return null; }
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
