using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.Core.Views;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Utilities;


namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
    // some problems with getting real online help mechanism without showing IoLinkTempEditor seems to be shown explicitly
    [AssociatedOnlineHelpTopic("core_IOLink_Configuration_Editor.chm::/_iolk_f_configurator.htm")]
    public class IoLinkTempEditor : IConnectorEditorFrame
    {
        /// <summary>
        /// A negative handle disables fetching for modification.
        /// </summary>
        private readonly int _nProjectHandle;
        private Guid _objectGuid;
        /// <summary>
        /// One cached object shared by read and modify paths; after a read it may be a read-only
        /// copy until GetObjectToModify replaces it.
        /// </summary>
        private IMetaObject _metaObject;
        public IoLinkTempEditor(int nProjectHandle, Guid objectGuid) {
            this._nProjectHandle = nProjectHandle;
            this._objectGuid = objectGuid;
        }
        /// <summary>
        /// Stores the modified object and drops the cache, so a later call fetches a fresh copy.
        /// </summary>
        public void Save() {
            if (_metaObject != null && _metaObject.IsToModify) {
                APEnvironment.ObjectMgr.SetObject(_metaObject, true, null);
                _metaObject = null;
            }
        }
        public void OnlineStatechange()
        {
            this.OnlineStateChanged?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler OnlineStateChanged;

        /// <summary>
        /// Gets the IEditor object that this view belongs to or null.
        /// <para xml:lang="de">
        /// Gibt das IEditor-Objekt der Ansicht zurück oder null.
        /// </para>
        /// </summary>
        /// <value>
        /// The IEditor object or null if this IEditorView is not part of an IEditor.
        /// <para xml:lang="de">
        /// Das IEditor-Objekt oder null, wenn die Ansicht nicht Teil eines IEditor-Objekt ist.
        /// </para>
        /// </value>
        public IEditor Editor { get { return null; } }

        /// <summary>
        /// Marks a specified text position in the editor and sets a tag to the marked text.
        /// Existing markings are overwritten.
        /// To unmark a text position specify null as tag.
        /// <para xml:lang="de">
        /// Markiert die angegebene Textposition im Editor und setzt eine Tag an den Text.
        /// Bestehende Markierungen werden überschrieben.
        /// Wollen Sie eine Textmarkierung aufheben, übergeben Sie stattdessen null als Tag.
        /// </para>
        /// </summary>
        /// <param name="nPosition">Indicates the text position.<para xml:lang="de">Gibt die Textposition an.</para></param>
        /// <param name="nLength">Indicates the length of the marked text.<para xml:lang="de">Gibt die Länge des markierten Textes an.</para></param>
        /// <param name="tag">Indicates the tag or null if the mark should be removed.<para xml:lang="de">Gibt den Tag bzw. null, wenn der Tag entfernt werden soll.</para></param>
        public void Mark(long nPosition, int nLength, System.Object tag) { }

        /// <summary>
        /// Removes all markings with the specified tag in the editor or, if tag is null, all markings.
        /// <para xml:lang="de">
        /// Entfernt  im Editor alle Markierungen mit dem angebenen Tag bzw. bei tag=null alle Markierungen.
        /// </para>
        /// </summary>
        /// <param name="tag">Specified tag or null if all markings should be removed.<para xml:lang="de">Gibt den Tag bzw. null, wenn alle Tags entfernt werden sollen.</para></param>
        public void UnmarkAll(System.Object tag) { }
        /// <summary>
        /// Selects the specified text in the editor.
        /// <para xml:lang="de">
        /// Markiert den angegebenen Text im Editor.
        /// </para>
        /// </summary>
        /// <param name="nPosition">Specifies the of text position which will be selected.<para xml:lang="de">Gibt die Textposition an, die selektiert werden soll.</para></param>
        /// <param name="nLength">Specifies the length of text which will be selected.<para xml:lang="de">Gibt die Länge an, die selektiert werden soll.</para></param>
        public void Select(long nPosition, int nLength) { }

        /// <summary>
        /// Gets the active selection.
        /// <para xml:lang="de">
        /// Gibt die aktuell markierte Selektion.
        /// </para>
        /// </summary>
        /// <param name="nPosition">Output parameter which will receive the position of the active selection.<para xml:lang="de">Ausgabeparameter für die Position der Textselektion.</para></param>
        /// <param name="nLength">Output parameter which will receive the length of the active selection.<para xml:lang="de">Ausgabeparameter für die Länge der Textselektion.</para></param>
        public void GetSelection(out  long nPosition, out Int32 nLength) { nPosition = 0L; nLength = 0; }

        /// <summary>
        /// Compares two text positions.
        /// <para xml:lang="de">
        /// Vergleich zweier Textpositionen.
        /// </para>
        /// </summary>
        /// <param name="nPosition1">First text position to compare<para xml:lang="de">Erste zu vergleichende Textposition</para></param>
        /// <param name="nPosition2">Second text position to compare<para xml:lang="de">Zweite zu vergleichende Textposition</para></param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the lines being compared.
        /// The return value has these meanings:
        /// <list type="table">
        /// <listheader>
        ///   <term>Value</term>
        ///   <description>Meaning</description>
        /// </listheader>
        /// <item>
        ///   <term>Less than zero</term>
        ///   <description>First text position occurres before the second text position</description>
        /// </item>
        /// <item>
        ///   <term>Zero</term>
        ///   <description>The text position are equal</description>
        /// </item>
        /// <item>
        ///   <term>Greater than zero</term>
        ///   <description>First text position occurres after the second text position</description>
        /// </item>
        /// </list>
        /// <para xml:lang="de">
        /// Eine 32-Bit-Ganzzahl mit Vorzeichen, die die relative Reihenfolge der Textpositionen angibt.
        /// Der Rückgabewert hat folgende Bedeutung:
        /// <list type="table">
        /// <listheader>
        ///   <term>Wert</term>
        ///   <description>Bedeutung</description>
        /// </listheader>
        /// <item>
        ///   <term>Kleiner als null</term>
        ///   <description>nPosition1 befindet sich vor nPosition2</description>
        /// </item>
        /// <item>
        ///   <term>Null</term>
        ///   <description>Die Textpositionen sind gleich</description>
        /// </item>
        /// <item>
        ///   <term>Größer als null</term>
        ///   <description>Die Zeile in nPosition1 befindet sich hinter nPosition2</description>
        /// </item>
        /// </list>
        /// </para>
        /// </returns>
        public int ComparePositions(long nPosition1, long nPosition2) { return 0; }

        /// <summary>
        /// Gets the <see cref="Control"/> representing the view's UI content.
        /// <para xml:lang="de">
        /// Gibt das der Ansicht zugeordnete Control zurück.
        /// </para>
        /// </summary>
        /// <value>
        /// The <see cref="Control"/> representing the view's UI.
        /// <para xml:lang="de">
        /// Das der Ansicht zugeordnete <see cref="Control"/>.
        /// </para>
        /// </value>
        public Control Control{ get { return null; } }
        /// <summary>
        /// Gets an array of <see cref="Control"/>s which represent individual UI panes the
        /// view may need to manage. This may return an empty array but should always
        /// return a valid array.
        /// <para xml:lang="de">
        /// Gibt ein Array mit <see cref="Control"/>s zurück, die dem Editor zugeordnete UI-Bereiche darstellen.
        /// Dies kann ein leeres Array sein, sollte aber immer ein gültiges Array zurückgeben.
        /// </para>
        /// </summary>
        public Control[] Panes { get { return null; } }

        /// <summary>
        /// Gets a user-presentable string to be used to identify the view.
        /// <para xml:lang="de">
        /// Gibt einen benutzerfreundliche Zeichenkette zurück, mit der die Ansicht identifiziert werden kann.
        /// </para>
        /// </summary>
        /// <value>A string containing the view's caption.
        /// <para xml:lang="de">
        /// Beschriftung der Ansicht.
        /// </para>
        /// </value>
        public string Caption  { get { return string.Empty; } }

        /// <summary>
        /// Gets a user-presentable string to be used to describe the view.
        /// <para xml:lang="de">
        /// Gibt eine benutzerfreundliche Zeichenkette zurück, mit der die Ansicht beschrieben werden kann.
        /// </para>
        /// </summary>
        public string Description  { get { return string.Empty; } }

        /// <summary>
        /// Gets a small-size (suitable for use in a toolbar, for example) <see cref="Icon"/> that represents the view. May be null.
        /// <para xml:lang="de">
        /// Gibt ein Symbol (klein; z.B. für ein Symbolleiste) dieser Ansicht zurück. Darf null sein.
        /// </para>
        /// </summary>
        public Icon SmallIcon { get { return default(Icon); } }

        /// <summary>
        /// Gets a large-size (suitable for use in a toolbar, for example) <see cref="Icon"/> that represents the view. May be null.
        /// <para xml:lang="de">
        /// Gibt ein Symbol (groß; z.B. für ein Symbolleiste) dieser Ansicht zurück. Darf null sein.
        /// </para>
        /// </summary>
        public Icon LargeIcon { get { return default(Icon); } }

        /// <summary>
        /// Determines if standard commands are available.
        /// <para xml:lang="de">
        /// Gibt an, ob Standardbefehle verfügbar sind.
        /// </para>
        /// </summary>
        /// <param name="commandGuid">
        /// Guid of the command, one of the constants defeined at <see cref="F:PELTELOR.ElreVia.Core.Commands.StandardCommandGuids.Clipboard"/>.
        /// <para xml:lang="de">
        /// Die Guid von dem Command, eine der an <see cref="F:PELTELOR.ElreVia.Core.Commands.StandardCommandGuids.Clipboard"/> definierten Konstanten.
        /// </para>
        /// </param>
        /// <remarks>
        /// If a standard command is not available the framework tries to call the corresponding methods directly
        /// at the view which may have some other side effects if the view is no IEditor.
        /// If you do not wish so set the standard commands to Uninstalled in the style file.
        /// <para xml:lang="de">
        /// Sollte Ihre Implementierung ein Standardbefehl nicht unterstützen, so wird eine andere mit der Guid
        /// verbundene Methode aufgerufen. Ressource &quot;cmdCut&quot; versucht z.B. &quot;cmdDelete&quot; aufzurufen.
        /// Dies kann unerwünschte Nebeneffekte haben, sofern die Ansicht nicht als IEditor registriert ist. Um dies 
        /// zu vermeiden, können Sie unter &quot;NoDeffaultCommands&quot; eine semikolonseparierte Liste von zu unterdtückenden 
        /// Standardbefehlen in der BOS-Datei unter -&gt;ViewElement-&gt;Place-&gt;driver hinterlegen.
        /// </para>
        /// </remarks>
        public bool CanExecuteStandardCommand(Guid commandGuid) { return false;  }

        /// <summary>
        /// Executes the specified standard command.
        /// <para xml:lang="de">
        /// Führt den angegebenen Standardbefehl aus.
        /// </para>
        /// </summary>
        /// <param name="commandGuid">
        /// The guid of the standard command, one of the constants defeined at <see cref="F:PELTELOR.ElreVia.Core.Commands.StandardCommandGuids.Clipboard"/>.
        /// <para xml:lang="de">
        /// Die Guid von dem Command, eine der an <see cref="F:PELTELOR.ElreVia.Core.Commands.StandardCommandGuids.Clipboard"/> definierten Konstanten.
        /// </para>
        /// </param>
        public void ExecuteStandardCommand(Guid commandGuid) { }

        /// <summary>
        /// Gets the default docking position of a view.
        /// <para xml:lang="de">
        /// Gibt die Standard Dockposition des Editors in der Hauptshell zurück.
        /// </para>
        /// </summary>
        /// <value>
        /// A <see cref="DockingPosition"/> which is the default docking position.
        /// <para xml:lang="de">
        /// Eine <see cref="DockingPosition"/>, die für den Editor Windows normalerweise eingenommen wird.
        /// </para>
        /// </value>
        public DockingPosition DefaultDockingPosition { get { return DockingPosition.Document; } }
        /// <summary>
        /// Gets the available docking position of a view.
        /// <para xml:lang="de">
        /// Gibt die im Hauptshell verfügbare dockbareren Positionen des Editors zurück.
        /// </para>
        /// </summary>
        /// <value>
        /// A <see cref="DockingPosition"/> which says, where the editor may be docked.
        /// <para xml:lang="de">
        /// Eine <see cref="DockingPosition"/>, in der der den Editor anzeigende Workspace aufgelegt werden kann.
        /// </para>
        /// </value>
        public DockingPosition PossibleDockingPositions { get { return DockingPosition.Document; } }

        /// <summary>
        /// Weak delegates do not keep subscribers alive; CombineUnique adds a handler only once.
        /// </summary>
        private WeakMulticastDelegate _ehParameterChanged;
        public event ParameterChangedEventHandler ParameterChanged
        {
            add => _ehParameterChanged = WeakMulticastDelegate.CombineUnique(_ehParameterChanged, value);
            remove => _ehParameterChanged = WeakMulticastDelegate.Remove(_ehParameterChanged, value);
        }

        private WeakMulticastDelegate _ehParameterAdded;
        public event ParameterEventHandler ParameterAdded
        {
            add => _ehParameterAdded = WeakMulticastDelegate.CombineUnique(_ehParameterAdded, value);
            remove => _ehParameterAdded = WeakMulticastDelegate.Remove(_ehParameterAdded, value);
        }

        private WeakMulticastDelegate _ehParameterRemoved;
        public event ParameterEventHandler ParameterRemoved
        {
            add => _ehParameterRemoved = WeakMulticastDelegate.CombineUnique(_ehParameterRemoved, value);
            remove => _ehParameterRemoved = WeakMulticastDelegate.Remove(_ehParameterRemoved, value);
        }

        /// <summary>
        /// Reuses the cached object if it is already modifiable; a failed fetch returns null and
        /// leaves the old cache in place.
        /// </summary>
        public IMetaObject GetObjectToModify() { 
            if (_nProjectHandle >= 0) {
                // A read-only copy cached by GetObjectToRead is replaced here so changes are made
                // on a modifiable object.
                if (_metaObject == null || !_metaObject.IsToModify) {
                    try {
                        _metaObject = APEnvironment.ObjectMgr.GetObjectToModify(_nProjectHandle, _objectGuid);
                    }
                    catch {
                        return null;
                    }
                }
            }
            return _metaObject;
        }
        /// <summary>
        /// Returns whatever is cached, which may be the modifiable object if one was fetched
        /// before.
        /// </summary>
        public IMetaObject GetObjectToRead() {
            if (_metaObject == null) {
                _metaObject = APEnvironment.ObjectMgr.GetObjectToRead(_nProjectHandle, _objectGuid);
            }
            return _metaObject;
        }

        public IDeviceObject GetDeviceObject(bool bToModify) {
            IMetaObject metaObject = bToModify ? GetObjectToModify() : GetObjectToRead();
            if (metaObject == null) {
                return null;
            }
            // Throws if the object is not a device object; callers only use it for device guids.
            return (IDeviceObject)metaObject.Object;
        }

        /// <summary>
        /// Returns the first connector with the given id, or null when the object or the connector
        /// is missing.
        /// </summary>
        public IConnector GetConnector(int nConnectorId, bool bToModify) {
            IDeviceObject deviceObject = GetDeviceObject(bToModify);
            if (deviceObject == null) {
                return null;
            }
            foreach (IConnector connector in deviceObject.Connectors) {
                if (connector.ConnectorId == nConnectorId) {
                    return connector;
                }
            }
            return null;
        }

        public IDeviceObject GetAssociatedDeviceObject(bool bToModify) {
            return GetDeviceObject(bToModify);
        }
    }
}
