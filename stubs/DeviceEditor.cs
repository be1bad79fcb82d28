// Stand-in for the IDE's device-editor interfaces (PELTELOR.ElreVia SDK): the connector editor,
// its pages and frame, the appearance-page factory and the status-page controls that the plug-in
// implements and the IDE calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditor
{
    public delegate bool HideParameterDelegate(long parameterId);

    public delegate void ParameterChangedEventHandler(object sender, EventArgs e);

    public delegate void ParameterEventHandler(object sender, EventArgs e);

    /// <summary>What a connector editor's pages ask the IDE for.</summary>
    public interface IConnectorEditorFrame
    {
        IConnector GetConnector(int nConnectorId, bool bToModify);
        IDeviceObject GetAssociatedDeviceObject(bool bToModify);
    }

    public interface IEditorPage
    {
        Control Control { get; }
        Icon Icon { get; }
        string PageName { get; }
    }

    public interface IEditorPageAppearance : IEditorPage { string PageIdentifier { get; } }

    public interface IEditorPageAppearance2 : IEditorPageAppearance { bool HasOnlineMode { get; } }

    public interface IVisibleEditor { bool IsHidden { get; set; } }

    public interface IBaseDeviceEditor { }

    public interface IConnectorEditor
    {
        IConnectorEditorFrame ConnectorEditorFrame { get; set; }
        int ConnectorId { get; set; }
        IEditorPage[] Pages { get; }
        bool HideGenericEditor { get; }
        HideParameterDelegate GetParameterFilter();
        void Reload();
        void Save(bool bCommit);
    }

    public interface IConnectorEditorFactory
    {
        int GetMatch(IDeviceObject deviceObject, IConnector connector);
        IConnectorEditor Create(IDeviceObject deviceObject, IConnector connector, HideParameterDelegate paramFilter);
    }

    public interface IAppearancePageFactory
    {
        int ShowEditor(int nProjectHandle, Guid objectGuid, IConnector connector, IEditorPage page, out bool bShowEditor);
    }

    /// <summary>A control the IDE shows on a connector's status page.</summary>
    public interface IStatusPageAdditionalControl
    {
        IConnectorEditorFrame ConnectorEditorFrame { get; set; }
        int ConnectorId { get; set; }
        UserControl GetControl();
    }
}
