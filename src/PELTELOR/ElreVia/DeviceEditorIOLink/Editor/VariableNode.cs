/*
 * Shows one IO-Link variable instance as a row in a tree table, with child rows for its
 * subelements. The constructor works out which access rights to show and applies process-data
 * scaling and unit settings to the node's variable reference. It then builds a child node for each
 * subelement and registers each one with the model. GetValue maps each configured column to
 * display data. SetValue and the raw-value helpers turn edited byte lists back into the instance's
 * raw value.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Linq;
    using PELTELOR.ElreVia;
    using PELTELOR.ElreVia.DeviceEditor;
    using PELTELOR.ElreVia.Controls;
    using PELTELOR.ElreVia.Controls.Controls;
    using PELTELOR.ElreVia.Core.DeviceObject;
    using PELTELOR.ElreVia.DeviceIdentification;
    using PELTELOR.ElreVia.ObjectsWin;
    using PELTELOR.ElreVia.OnlineWin;
    using PELTELOR.ElreVia.MessageService;
    using PELTELOR.ElreVia.Objects;
    using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;
    using PELTELOR.ElreVia.OnlineAccess;
    using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
    using System.Text.RegularExpressions;

    class VariableNode : IOLinkNode
    {
        /// <summary>
        /// One bitmap is shared by every node for the icon in the name column.
        /// </summary>
        private static readonly Image parameterImage = PELTELOR.ElreVia.DeviceEditorIOLink.Resources.ResourceManager.GetIconFromResource("Resources.IO-Link_Parameter.ico").ToBitmap();
        public IODDTools ioddTools = null;
        public UIVariableRefT variableRef = null;
        public VariableInstance variableInstance = null;
        /// <summary>
        /// Fixed in the constructor from the instance rights, narrowed by the reference's
        /// restriction. It is used only for display in the direction column.
        /// </summary>
        private readonly AccessRightsT visibleAccessRights;
        public AccessRightsT VisibleAccessRights { get { return visibleAccessRights; } }
        internal readonly IOLinkTreeTableModel model;

        /// <summary>
        /// Child nodes get this node's variableRef after the process-data step. Their own
        /// constructors then repeat that step against their own subindex.
        /// </summary>
        public VariableNode(UIVariableRefT variableRef, VariableInstance variableInstance, IOLinkNode parent, IODDTools ioddTools, ProcessDataManager processDataManager, IOLinkTreeTableModel model)
        {
            this.model = model;
            this.variableRef = variableRef;
            this.variableInstance = variableInstance;

            this.parent = parent;
            this.ioddTools = ioddTools;

            if (parent != null)
                parent.children.Add(this);

            visibleAccessRights = variableInstance.AccessRights;
            // A restriction can only narrow full rights. For example, an rw instance with
            // restriction ro shows ro. An instance that is already ro or wo keeps its own rights
            // whatever the restriction says.
            if (variableRef.AccessRightRestrictionSpecified &&
                visibleAccessRights == AccessRightsT.rw &&
                variableRef.AccessRightRestriction != AccessRightsT.rw)
            {
                visibleAccessRights = variableRef.AccessRightRestriction; 
            }

            applyProcessDataRefCollection(processDataManager);

            foreach (VariableInstance subVarInst in variableInstance.Subelements)
            {
                // The child adds itself to this node's children list, and the model is then told
                // about it separately. Each subelement goes through the same steps, so deeper
                // subelements are built in turn.
                var n = new VariableNode(this.variableRef, subVarInst, this, ioddTools, processDataManager, model);
                model.AddNode(n, this);
            } 
        }

        /// <summary>
        /// Picks the current input or output process-data reference when this variable's id matches
        /// the matching process-data variable id. If both checks pass, the output reference wins
        /// because it is assigned second.
        /// </summary>
        private void applyProcessDataRefCollection(ProcessDataManager processDataManager)
        {
            ProcessDataRefT processDataRef = null;

            if (variableRef.VariableId == ioddTools.ID_V_ProcessDataInput
                && processDataManager.actualProcessData.ProcessDataIn != null)
                processDataRef = ioddTools.GetProcessDataRef(processDataManager.actualProcessData.ProcessDataIn.Id);

            if (variableRef.VariableId == ioddTools.ID_V_ProcessDataOutput
                && processDataManager.actualProcessData.ProcessDataOut != null)
                processDataRef = ioddTools.GetProcessDataRef(processDataManager.actualProcessData.ProcessDataOut.Id);

            if (processDataRef != null)
            {
                // The changes below go to a new UIVariableRefT built from the current one, so the
                // object passed to the constructor is not changed by these assignments.
                variableRef = new UIVariableRefT(variableRef);

                // Subindex 0 is the variable as a whole and takes the general process-data info.
                if (variableInstance.Subindex == 0 && processDataRef.ProcessDataInfo != null)
                {
                    // Gradient and Offset change only when specified, so earlier values stay in
                    // place. UnitCode, DisplayFormat and DigitsAfterComma are always overwritten,
                    // even with whatever an unspecified entry carries.
                    if (processDataRef.ProcessDataInfo.GradientSpecified)
                        variableRef.Gradient = processDataRef.ProcessDataInfo.Gradient;
                    if (processDataRef.ProcessDataInfo.OffsetSpecified)
                        variableRef.Offset = processDataRef.ProcessDataInfo.Offset;
                    variableRef.UnitCode = processDataRef.ProcessDataInfo.UnitCode;                    
                    variableRef.DisplayFormat = processDataRef.ProcessDataInfo.DisplayFormat;
                    variableRef.DigitsAfterComma = processDataRef.ProcessDataInfo.DigitsAfterComma;
                }

                // Subindexes above 0 take the record item info with the same subindex. If several
                // items match, the last one's values remain.
                if (variableInstance.Subindex > 0)
                {
                    foreach (ProcessDataRecordItemInfoT recordItemInfo in processDataRef.ProcessDataRecordItemInfos)
                    {
                        if (recordItemInfo.Subindex == variableInstance.Subindex)
                        {
                            if (recordItemInfo.GradientSpecified)
                                variableRef.Gradient = recordItemInfo.Gradient;
                            if (recordItemInfo.OffsetSpecified)
                                variableRef.Offset = recordItemInfo.Offset;
                            variableRef.UnitCode = recordItemInfo.UnitCode;                            
                            variableRef.DisplayFormat = recordItemInfo.DisplayFormat;
                            variableRef.DigitsAfterComma = recordItemInfo.DigitsAfterComma;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both unit texts are looked up on each call from the current UnitCode, so they reflect
        /// any process-data override.
        /// </summary>
        public string UnitAbbr { get { return ioddTools.GetUnitAbbr(variableRef.UnitCode); } }
        public string UnitDescription { get { return ioddTools.GetUnitTextActualLang(variableRef.UnitCode); } }

        #region TreeTableNode

        public override object GetValue(int nColumnIndex)
        {            
            if (nColumnIndex == model.ColumnConfig.NAME)
                return new IconLabelTreeTableViewCellData(parameterImage, this.variableInstance.UIName);
            
            if (nColumnIndex == model.ColumnConfig.DIRECTION)
                return this.visibleAccessRights.ToString();
            
            // The value, default and online value columns return the node itself rather than a
            // string, so the cell gets the whole node to work with.
            if (nColumnIndex == model.ColumnConfig.VALUE)
                return this;
            
            if (nColumnIndex == model.ColumnConfig.DEFAULT)
                return this;
            
            if (nColumnIndex == model.ColumnConfig.UNIT)
                return UnitAbbr;
            
            if (nColumnIndex == model.ColumnConfig.DESCRIPTION)
            {
                if (variableRef.Button != null && variableRef.Button.Description != null)
                {
                    return ioddTools.GetTextActualLang(variableRef.Button.Description.TextId);
                }
                return this.variableInstance.UIDescription;
            }

            if (nColumnIndex == model.ColumnConfig.TYPE)
                return this.variableInstance.UIDatatype;
            
            // Index and subindex are joined with a dot. For example, index 64 and subindex 2 give
            // "64.2".
            if (nColumnIndex == model.ColumnConfig.INDEX)
                return this.variableInstance.Index + "." + this.variableInstance.Subindex;

            if (nColumnIndex == model.ColumnConfig.BITOFFSET)
                return this.variableInstance.BitOffset.ToString();

            if (nColumnIndex == model.ColumnConfig.BITLENGTH)
                return this.variableInstance.BitLength.ToString();

            if (nColumnIndex == model.ColumnConfig.RAWVALUE)
                return getRawValueString(this.variableInstance.GetRawValue());

            if (nColumnIndex == model.ColumnConfig.ONLINEVALUE)
                return this;

            // Columns not listed above show an empty string.
            return "";
        }

        public override void SetValue(int nColumnIndex, object value)
        {
            // Only the raw value column is parsed here. Edits to other editable columns go no
            // further than the change event.
            if (nColumnIndex == model.ColumnConfig.RAWVALUE)
            {
                setRawValueString((string)value);
            }

            // The change event is raised for every column, even when parsing rejected the input
            // and the value stayed the same.
            model.RaiseChanged(new TreeTableModelEventArgs(this, nColumnIndex, this));
        }

        public override Boolean IsEditable(Int32 nColumnIndex)
        {
            if (nColumnIndex == model.ColumnConfig.VALUE)
                return true;
            // The default column returns the node too, but it is not editable.
            if (nColumnIndex == model.ColumnConfig.RAWVALUE)
                return true;
            if (nColumnIndex == model.ColumnConfig.ONLINEVALUE)
                return true;
            return false;
        }
        #endregion

        #region Raw Value

        /// <summary>
        /// Returns string for display in raw Value column
        /// </summary>
        private string getRawValueString(byte[] rawValue)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("[");
            foreach(byte val in rawValue)
            {
                // A length above 1 means at least one byte follows the opening bracket, so the
                // comma goes only between bytes. For example, {12, 3} gives "[12,3]" and an empty
                // array gives "[]".
                if (stringBuilder.Length > 1)
                    stringBuilder.Append(",");
                stringBuilder.Append(val.ToString());
            }
            stringBuilder.Append("]");
            
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Parses string and sets the inner value accordingly
        /// </summary>
        private void setRawValueString(string rawValueString)
        {
            string[] bytes = rawValueString.Split(',');
            // The number of comma-separated parts must equal the instance's byte length, or the
            // edit is dropped with no message.
            if (bytes.Length != variableInstance.ByteLength)
                return;
            byte[] newRawValue = new byte[variableInstance.ByteLength];
            int counter = 0;
            foreach (string s in bytes)
            {
                byte result;
                // Only the first run of digits in each part is parsed, so the brackets from the
                // display form are ignored. For example, "[12,3]" gives "[12" → 12 and "3]" → 3. A
                // part with no digits, or a value above 255, fails TryParse and drops the whole
                // edit.
                if (!byte.TryParse(Regex.Match(s, @"\d+").Value, out result))
                    return;
                newRawValue[counter] = result;
                counter++;
                if (counter > variableInstance.ByteLength)
                    return;
            }
            // The value is written only after every part has parsed, so a failed edit never leaves
            // a half-written raw value.
            variableInstance.SetRawValue(newRawValue);
        }
        #endregion
    }
}
