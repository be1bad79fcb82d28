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
