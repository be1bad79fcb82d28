// Stand-in for the IDE's object manager (PELTELOR.ElreVia SDK): the objects of each project in
// a tree (parent, ordered children), read and modify/commit access, and the project-structure
// change events.
using System;

namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IMetaObjectStub { Guid ObjectGuid { get; } }

    public interface IMetaObject : IMetaObjectStub
    {
        int ProjectHandle { get; }
        Guid ParentObjectGuid { get; }
        object Object { get; }
        bool IsToModify { get; }
    }

    /// <summary>Implemented by objects whose children have an order.</summary>
    public interface IOrderedSubObjects { int GetChildIndex(Guid childGuid); }

    public enum PSChangeAction { Insert, Move, DeleteSubtree }

    public interface IPSNode
    {
        Type ObjectType { get; }
        int ProjectHandle { get; }
        Guid ObjectGuid { get; }
        IPSNode ParentNode { get; }
    }

    public interface IPSChange
    {
        PSChangeAction Action { get; }
        IPSNode AffectedNode { get; }
    }

    public class PSChangedEventArgs : EventArgs
    {
        public PSChangedEventArgs(IPSChange[] changes) { Changes = changes; }
        public IPSChange[] Changes { get; }
    }

    public delegate void PSChangedEventHandler(object sender, PSChangedEventArgs e);

    public interface IProjectStructure { event PSChangedEventHandler Changed; }

    public interface IObjectManager8
    {
        bool ExistsObject(int projectHandle, Guid objectGuid);
        IMetaObject GetObjectToRead(int projectHandle, Guid objectGuid);
        IMetaObject GetObjectToModify(int projectHandle, Guid objectGuid);
        void SetObject(IMetaObject metaObject, bool bRelease, object context);
        IProjectStructure GetProjectStructure(int projectHandle);
    }
}

namespace PELTELOR.ElreVia.Objects
{
    public interface IObjectManager8 : Core.Objects.IObjectManager8 { }
}

namespace PELTELOR.ElreVia.ComponentModel
{
    using System.Collections.Generic;
    using System.Linq;
    using PELTELOR.ElreVia.Core.Objects;

    /// <summary>A stored object's place in its project tree; an empty child slot is null.</summary>
    class ObjectNode
    {
        public int Handle;
        public Guid Guid;
        public ObjectNode Parent;
        public readonly List<ObjectNode> Children = new List<ObjectNode>();
        public MetaObject Read;

        public Device Object { get { return (Device)Read.Object; } }
        public ObjectNode Root { get { return Parent == null ? this : Parent.Root; } }

        public IEnumerable<ObjectNode> Descendants()
        {
            return Children.Where(c => c != null).SelectMany(c => new[] { c }.Concat(c.Descendants()));
        }
    }

    /// <summary>A stored object as read, or a copy of it to modify that SetObject stores.</summary>
    public class MetaObject : IMetaObject
    {
        internal readonly ObjectNode Node;

        internal MetaObject(ObjectNode node, Device obj, bool toModify)
        {
            Node = node;
            Object = obj;
            IsToModify = toModify;
            obj.MetaObject = this;
        }

        public int ProjectHandle { get { return Node.Handle; } }
        public Guid ObjectGuid { get { return Node.Guid; } }
        public Guid ParentObjectGuid { get { return Node.Parent == null ? Guid.Empty : Node.Parent.Guid; } }
        public object Object { get; }
        public bool IsToModify { get; }
    }

    class PSNode : IPSNode
    {
        public PSNode(ObjectNode node)
        {
            ObjectType = node.Read.Object.GetType();
            ProjectHandle = node.Handle;
            ObjectGuid = node.Guid;
            ParentNode = node.Parent == null ? null : new PSNode(node.Parent);
        }
        public Type ObjectType { get; }
        public int ProjectHandle { get; }
        public Guid ObjectGuid { get; }
        public IPSNode ParentNode { get; }
    }

    class PSChange : IPSChange
    {
        public PSChange(PSChangeAction action, IPSNode node) { Action = action; AffectedNode = node; }
        public PSChangeAction Action { get; }
        public IPSNode AffectedNode { get; }
    }

    class ProjectStructure : IProjectStructure
    {
        public event PSChangedEventHandler Changed;

        public void Raise(PSChangeAction action, ObjectNode node)
        {
            Changed?.Invoke(this, new PSChangedEventArgs(new IPSChange[] { new PSChange(action, new PSNode(node)) }));
        }
    }

    /// <summary>The objects of every project, in memory.</summary>
    public class ObjectManager : PELTELOR.ElreVia.Objects.IObjectManager8
    {
        readonly Dictionary<(int, Guid), ObjectNode> nodes = new Dictionary<(int, Guid), ObjectNode>();
        readonly Dictionary<int, ProjectStructure> structures = new Dictionary<int, ProjectStructure>();

        internal ObjectNode Node(int projectHandle, Guid objectGuid)
        {
            ObjectNode node;
            nodes.TryGetValue((projectHandle, objectGuid), out node);
            return node;
        }

        public bool ExistsObject(int projectHandle, Guid objectGuid) { return Node(projectHandle, objectGuid) != null; }

        /// <summary>The stored object, or null when there is none.</summary>
        public IMetaObject GetObjectToRead(int projectHandle, Guid objectGuid) { return Node(projectHandle, objectGuid)?.Read; }

        /// <summary>A copy of the stored object; SetObject stores it.</summary>
        public IMetaObject GetObjectToModify(int projectHandle, Guid objectGuid)
        {
            ObjectNode node = Node(projectHandle, objectGuid);
            return node == null ? null : new MetaObject(node, node.Object.Copy(), true);
        }

        public void SetObject(IMetaObject metaObject, bool bRelease, object context)
        {
            MetaObject meta = (MetaObject)metaObject;
            if (!meta.IsToModify)
                throw new InvalidOperationException("The object was not fetched for modification.");
            Store(meta.Node, (Device)meta.Object);
        }

        internal void Store(ObjectNode node, Device obj) { node.Read = new MetaObject(node, obj, false); }

        public IProjectStructure GetProjectStructure(int projectHandle) { return Structure(projectHandle); }

        ProjectStructure Structure(int projectHandle)
        {
            ProjectStructure s;
            if (!structures.TryGetValue(projectHandle, out s))
                structures[projectHandle] = s = new ProjectStructure();
            return s;
        }

        /// <summary>
        /// Stores obj in the project under parent (Guid.Empty: as a root) at child index index
        /// (-1: after the last child; an empty slot there is filled, else the object is inserted
        /// before the child there) and raises the structure change Insert.
        /// </summary>
        public Guid Add(int projectHandle, Guid parent, int index, Device obj)
        {
            ObjectNode node = new ObjectNode { Handle = projectHandle, Guid = Guid.NewGuid() };
            Store(node, obj);
            nodes.Add((projectHandle, node.Guid), node);
            Place(node, Node(projectHandle, parent), index);
            Structure(projectHandle).Raise(PSChangeAction.Insert, node);
            return node.Guid;
        }

        /// <summary>Moves an object to another parent or child index (see Add); its old slot stays empty.</summary>
        public void Move(int projectHandle, Guid objectGuid, Guid newParent, int index)
        {
            ObjectNode node = Node(projectHandle, objectGuid);
            if (node.Parent != null)
                node.Parent.Children[node.Parent.Children.IndexOf(node)] = null;
            Place(node, Node(projectHandle, newParent), index);
            Structure(projectHandle).Raise(PSChangeAction.Move, node);
        }

        static void Place(ObjectNode node, ObjectNode parent, int index)
        {
            node.Parent = parent;
            if (parent == null)
                return;
            List<ObjectNode> slots = parent.Children;
            if (index < 0)
                index = slots.Count;
            while (slots.Count <= index)
                slots.Add(null);
            if (slots[index] == null)
                slots[index] = node;
            else
                slots.Insert(index, node);
        }
    }
}
