// Stand-in for the IDE's component model (PELTELOR.ElreVia SDK): finds [TypeGuid] classes in the
// loaded assemblies, creates them by type guid, keeps the shared service singletons, fills the
// plug-in's [Inject...] properties and starts the [SystemInterface] instances.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.ComponentModel;
using PELTELOR.ElreVia.Core;

namespace PELTELOR.ElreVia.Core.Components
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TypeGuidAttribute : Attribute
    {
        public TypeGuidAttribute(string guid) { Guid = new Guid(guid); }
        public Guid Guid { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SystemInterfaceAttribute : Attribute
    {
        public SystemInterfaceAttribute(string interfaceName) { }
    }

    public interface ISystemInstanceRequiresInitialization
    {
        void OnAllSystemInstancesAvailable();
    }

    public class TypeNotFoundException : Exception
    {
        public TypeNotFoundException(Guid typeGuid) : base("No type with guid " + typeGuid) { }
    }

    public class MissingVersionConstraintException : Exception { }
}

namespace PELTELOR.ElreVia.Core.ComponentModel
{
    public interface IDependencyInjectable
    {
        void InjectionComplete();
    }

    public interface ISharedSingleInstanceProvider<T>
    {
        T Value { get; }
    }

    public interface IAnyInstanceProvider<T>
    {
        T Create(Guid typeGuid);
    }

    public interface IWinFormWrapperProxy
    {
        Core.IWinFormWrapper FrameForm { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class InjectSingleInstanceAttribute : Attribute
    {
        public bool Shared { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class InjectFrameFormAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class InjectAnyInstanceAttribute : Attribute { }
}

namespace PELTELOR.ElreVia.ComponentModel
{
    public interface IComponentModel
    {
        void InjectDependencies(object target, Type targetType);
    }

    public static class ComponentModel
    {
        public static IComponentModel Singleton { get { return ComponentContainer.Instance; } }
    }

    /// <summary>The container behind ComponentModel.Singleton.</summary>
    public class ComponentContainer : IComponentModel
    {
        public static readonly ComponentContainer Instance = new ComponentContainer();

        readonly Dictionary<Type, object> singletons = new Dictionary<Type, object>();
        readonly List<object> systemInstances = new List<object>();

        public IWinFormWrapper FrameForm { get; set; }

        /// <summary>Registers the one shared instance for the type it is asked for under.</summary>
        public void Register(object instance, Type type)
        {
            singletons[type] = instance;
        }

        public T Resolve<T>()
        {
            object o;
            if (singletons.TryGetValue(typeof(T), out o))
                return (T)o;
            throw new InvalidOperationException("No service registered for " + typeof(T).FullName);
        }

        /// <summary>Every [TypeGuid] class in the loaded assemblies.</summary>
        public IEnumerable<Type> TypeGuidClasses()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types)
                    if (t.IsClass && !t.IsAbstract && t.GetCustomAttribute<TypeGuidAttribute>() != null)
                        yield return t;
            }
        }

        public object Create(Guid typeGuid)
        {
            Type t = TypeGuidClasses().FirstOrDefault(c => c.GetCustomAttribute<TypeGuidAttribute>().Guid == typeGuid);
            if (t == null)
                throw new TypeNotFoundException(typeGuid);
            return Activator.CreateInstance(t, true);
        }

        /// <summary>Creates one instance of each [TypeGuid] class that implements T.</summary>
        public List<T> CreateAll<T>()
        {
            return TypeGuidClasses().Where(t => typeof(T).IsAssignableFrom(t) && t.GetCustomAttribute<SystemInterfaceAttribute>() == null)
                .Select(t => (T)Activator.CreateInstance(t, true)).ToList();
        }

        /// <summary>Creates the [SystemInterface] classes once, then tells each that all are there.</summary>
        public IList<object> StartSystemInstances()
        {
            if (systemInstances.Count == 0)
            {
                foreach (Type t in TypeGuidClasses().Where(t => t.GetCustomAttribute<SystemInterfaceAttribute>() != null))
                    systemInstances.Add(Activator.CreateInstance(t, true));
                foreach (var s in systemInstances.OfType<ISystemInstanceRequiresInitialization>())
                    s.OnAllSystemInstancesAvailable();
            }
            return systemInstances;
        }

        public void InjectDependencies(object target, Type targetType)
        {
            foreach (PropertyInfo p in targetType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = null;
                if (p.GetCustomAttribute<InjectSingleInstanceAttribute>() != null)
                    value = Activator.CreateInstance(typeof(SharedProvider<>).MakeGenericType(p.PropertyType.GetGenericArguments()[0]), this);
                else if (p.GetCustomAttribute<InjectFrameFormAttribute>() != null)
                    value = new FrameFormProxy(this);
                else if (p.GetCustomAttribute<InjectAnyInstanceAttribute>() != null)
                    value = Activator.CreateInstance(typeof(AnyProvider<>).MakeGenericType(p.PropertyType.GetGenericArguments()[0]), this);
                if (value != null)
                    p.SetValue(target, value);
            }
            (target as IDependencyInjectable)?.InjectionComplete();
        }

        class SharedProvider<T> : ISharedSingleInstanceProvider<T>
        {
            readonly ComponentContainer container;
            public SharedProvider(ComponentContainer container) { this.container = container; }
            public T Value { get { return container.Resolve<T>(); } }
        }

        class AnyProvider<T> : IAnyInstanceProvider<T>
        {
            readonly ComponentContainer container;
            public AnyProvider(ComponentContainer container) { this.container = container; }
            public T Create(Guid typeGuid) { return (T)container.Create(typeGuid); }
        }

        class FrameFormProxy : IWinFormWrapperProxy
        {
            readonly ComponentContainer container;
            public FrameFormProxy(ComponentContainer container) { this.container = container; }
            public IWinFormWrapper FrameForm { get { return container.FrameForm; } }
        }
    }
}
