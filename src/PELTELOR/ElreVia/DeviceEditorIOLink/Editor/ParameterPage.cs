/*
 * Shows the parameters of an IO-Link device as an editable tree table, built from the menus in the
 * device description for the user role and menu picked with the combo box and radio buttons. Each
 * menu, column or generic-parameter change rebuilds a fresh IOLinkTreeTableModel in loadMenu,
 * which saves and restores expanded nodes per menu in _dictExpanded. Read, write, default and
 * save/restore actions collect VariableNodes from the whole tree or from the selection, remove
 * duplicates, and then either change variable instances locally or queue services on the
 * environment's service handler, whose callbacks store results and refresh the table. If the
 * parent master's download-config parameter parses as true, an online value column appears, and
 * reads, writes and defaults then act on online values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Controls;
using PELTELOR.ElreVia.Controls.Controls;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    [AssociatedOnlineHelpTopicAttribute("core_IOLink_Configuration_Editor.chm::/_iolk_edt_parameter.htm")]
    [AssociatedOnlineHelpTopicAttribute("core_IOLink_Configuration_Editor.chm::/IOLink_parameter.htm")]
    [AssociatedOnlineHelpTopicAttribute("core_IOLink_Configuration_Editor.chm::/_iolk_f_configurator.htm")]
    public partial class ParameterPage : UserControl, IEditorPage, IEditorPageAppearance2, IEditorPageAppearance, IVisibleEditor
    {
        /// <summary>
        /// Set only in the constructor. It stays false when there is no master, when the master has
        /// the wrong type, when the parameter is missing, or when its text is not a Boolean
        /// literal. Once set, it decides which raw value readCallback fills, whether online flags
        /// are toggled, and which columns each new model shows.
        /// </summary>
        bool bOnlineValueActive = false;
        /// <summary>
        /// Replaced by every loadMenu call that finds a menu. The handlers that walk model.Sentinel
        /// depend on a menu having been loaded first.
        /// </summary>
        private IOLinkTreeTableModel model;
        private IODDTools ioddTools;
        private VariableInstanceList variableInstances;
        private IOLinkEditorEnvironment environment;
        private ProcessDataManager processDataManager;
        /// <summary>
        /// True only while the parameter menu of a generic device is shown. It governs both the
        /// tree height and whether the environment's generic parameters are appended to the root of
        /// the tree.
        /// </summary>
        private bool genericButtonsVisible;
        /// <summary>
        /// Menu reference taken from the Tag of the checked radio button; loadMenu dereferences it.
        /// </summary>
        private UIMenuRefSimpleT actualMenu = null;
        /// <summary>
        /// The menu shown before the current rebuild. loadMenu saves its expanded nodes before it
        /// swaps the model.
        /// </summary>
        MenuT _lastMenu = null;


        /// <summary>
        /// Column visibility shared with every model that loadMenu creates. The column items in the
        /// context menu carry its keys as Tags, and its VALUE, ONLINEVALUE and DESCRIPTION members
        /// are compared with column indices.
        /// </summary>
        private ColumnConfig ColumnConfig = new ColumnConfig();

        /// <summary>
        /// The key is the text id of the menu name, or the menu id when the menu has no name. The
        /// stored nodes come from an earlier model, so ExpandNodes matches them by variable
        /// instance or menu name rather than by reference.
        /// </summary>
        private Dictionary<string, List<IOLinkNode>> _dictExpanded = new Dictionary<string, List<IOLinkNode>>();
        /// <summary>
        /// Written on every MouseDown and read by the Click handler, so that only a left click can
        /// trigger a button variable.
        /// </summary>
        private bool leftClicked;

        public string PageIdentifier
        {
            get { return "IOLinkParameterPage"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public Icon Icon
        {
            get { return null; }
        }

        public string PageName
        {
            get { return Strings.ParameterPageName; }
        }

        /// <summary>
        /// InitializeComponent must run first so that the controls exist. Online mode is switched
        /// off by default and is enabled only when the master asks for it. The Tags are assigned
        /// before the loop that syncs the check marks, and the role selection at the end triggers
        /// the first menu load.
        /// </summary>
        public ParameterPage(IOLinkEditorEnvironment environment, ProcessDataManager processDataManager)
        {
            InitializeComponent();
            this.environment = environment;
            ioddTools = environment.IODDTools;
            variableInstances = environment.VariableInstances;
            this.processDataManager = processDataManager;

            // The logo is fetched only when the description declares one. A missing image in the
            // repository leaves the picture box empty.
            if (ioddTools.IODD.ProfileBody.DeviceIdentity.VendorLogo != null)
            {
                Image vendorLogo = environment.GetImageFromRepos("VendorLogo");
                if (vendorLogo != null)
                {
                    pB_VendorLogo.Image = vendorLogo;
                }
            }

            // Offline defaults: the online buttons are hidden and the online column is off, unless
            // the master block below enables them.
            btnSaveOnlineValue.Visible = false;
            btnRestoreValue.Visible = false;
            tsmiOnlineValue.Enabled = false;
            ColumnConfig.SetEnabledState(Editor.ColumnConfig.Key.ONLINEVALUE, false);

            // Get parameters from master
            IIoProvider dp = environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, false) as IIoProvider;
            // The master is the parent of this device's connector. It is null when the connector
            // is not an IIoProvider.
            IIoProvider master = dp == null ? null : dp.Parent;

            // Online mode can only come from an IO-Link master that has the download-config
            // parameter in its parameter set.
            if (master != null && master.TypeId == PELTELOR.ElreVia.DeviceEditorIOLink.Constants.CT_IOLINK_MASTER
                && master.ParameterSet.Contains(PELTELOR.ElreVia.DeviceEditorIOLink.Constants.DOWNLOADCONFIGPARAMS))
            {
                // TryParse writes false when the text does not parse, so unexpected text leaves
                // the page in offline mode.
                Boolean.TryParse(master.ParameterSet.GetParameter(PELTELOR.ElreVia.DeviceEditorIOLink.Constants.DOWNLOADCONFIGPARAMS).Value, out bOnlineValueActive);
                if (bOnlineValueActive)
                {
                    ColumnConfig.SetEnabledState(Editor.ColumnConfig.Key.ONLINEVALUE, true);
                    tsmiOnlineValue.Checked = true;
                    tsmiOnlineValue.Enabled = true;
                    // This is the only place the online item gets a Tag. Without it, the item is
                    // left out of the column menu that ColumnRClick shows, and the tag loop below
                    // skips it.
                    tsmiOnlineValue.Tag = Editor.ColumnConfig.Key.ONLINEVALUE;
                    btnSaveOnlineValue.Visible = true;
                    btnRestoreValue.Visible = true;
                    restoreValueToolStripMenuItem.Enabled = true;
                    saveOnlineValuelStripMenuItem.Enabled = true;
                }
            }

            if (!bOnlineValueActive)
            {
                // Clearing the images also keeps these items out of the right-click menu, because
                // MouseDown shows only untagged items that have an image.
                restoreValueToolStripMenuItem.Image = null;
                restoreValueToolStripMenuItem.Enabled = false;
                saveOnlineValuelStripMenuItem.Image = null;
                saveOnlineValuelStripMenuItem.Enabled = false;
            }

            // ChangeColumnState_Click casts the Tag of the sender to a key, so every column item
            // wired to that handler needs a Tag.
            tsmiName.Tag = Editor.ColumnConfig.Key.NAME;
            tsmiValue.Tag = Editor.ColumnConfig.Key.VALUE;
            tsmiDefault.Tag = Editor.ColumnConfig.Key.DEFAULT;
            tsmiUnit.Tag = Editor.ColumnConfig.Key.UNIT;
            tsmiDirection.Tag = Editor.ColumnConfig.Key.DIRECTION;
            tsmiDescription.Tag = Editor.ColumnConfig.Key.DESCRIPTION;
            tsmiIndex.Tag = Editor.ColumnConfig.Key.INDEX;
            tsmiDatatype.Tag = Editor.ColumnConfig.Key.TYPE;
            tsmiBitOffset.Tag = Editor.ColumnConfig.Key.BITOFFSET;
            tsmiBitLength.Tag = Editor.ColumnConfig.Key.BITLENGTH;
            tsmiRawValue.Tag = Editor.ColumnConfig.Key.RAWVALUE;

            // set accurate ToolStripMenuItem-Count in context menu for initialised frame state
            foreach (ToolStripMenuItem tsm in contextMenu.Items)
            {
                // Untagged action items are skipped, and each column item's check mark is taken
                // from ColumnConfig. The foreach expects every item in the menu to be a
                // ToolStripMenuItem.
                if (tsm != null && tsm.Tag != null)
                    tsm.Checked = ColumnConfig.GetEnabledState((ColumnConfig.Key)tsm.Tag);
            }

            this.Enabled = true;
            // Setting index 0 raises SelectedIndexChanged. That selects the observer role menu
            // set, which checks a menu radio button and loads the first tree.
            comboBoxUserRole.SelectedIndex = 0;
        }

        private void treeTableView_AfterEditAccepted(object sender, TreeTableViewEditEventArgs e)
        {
            // An edit in the online value column passes true, so in online mode that change does
            // not refetch the connector.
            updateTreeTable((e.ColumnIndex == ColumnConfig.ONLINEVALUE));
        }

        /// <summary>
        /// Process data is recomputed when its condition changed. When a value changed,
        /// GetConnector is called with true except when online mode and bRead are both true; for
        /// example, an offline read still calls it. A change in a menu condition needs a full
        /// rebuild, because menu visibility depends on it. Otherwise, a Changed event raised for
        /// every variable node repaints the values in place.
        /// </summary>
        private void updateTreeTable(bool bRead = false)
        {
            if (variableInstances.PDConditionHasChanged)
                processDataManager.UpdateProcessData();
            if (variableInstances.VariableValueHasChanged)
            {
                if (environment.ConnectorEditorFrame != null)
                {
                    if (!bOnlineValueActive || !bRead)
                        environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, true);
                }
            }

            if (variableInstances.MenuConditionHasChanged)
            {
                loadMenu();
            }
            else
            {
                // Raises one Changed event per variable node, with a null path and column 0, over
                // the whole model.
                List<VariableNode> variableNodes = new List<VariableNode>();
                variableNodes.AddRange(TraverseParameters(model.Sentinel));
                foreach (VariableNode vN in variableNodes)
                {
                    model.RaiseChanged(new TreeTableModelEventArgs(null,
                        0,
                        vN));
                }
            }
        }

        /// <summary>
        /// Index 0, 1 and 2 select the observer, maintenance and specialist role menu sets. Any
        /// other index changes nothing.
        /// </summary>
        private void comboBoxUserRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbx = (ComboBox)sender;

            if (cmbx.SelectedIndex == 0)
            {
                enableMenuSets(ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.ObserverRoleMenuSet);
            }

            if (cmbx.SelectedIndex == 1)
            {
                enableMenuSets(ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.MaintenanceRoleMenuSet);
            }

            if (cmbx.SelectedIndex == 2)
            {
                enableMenuSets(ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.SpecialistRoleMenuSet);
            }
        }

        /// <summary>
        /// A radio button is enabled only when the set defines that menu, and its Tag holds that
        /// reference. The currently checked and enabled button is kept, and the later checks take
        /// precedence. If none qualifies, checking the identification button raises CheckedChanged
        /// and loads it. Otherwise the handler is called directly, because Checked does not change
        /// and no event would fire.
        /// </summary>
        private void enableMenuSets(MenuSetT menuSet)
        {
            rbIdentificationMenu.Enabled = menuSet.IdentificationMenu != null;
            rbIdentificationMenu.Tag = menuSet.IdentificationMenu;
            rbParameterMenu.Enabled = menuSet.ParameterMenu != null;
            rbParameterMenu.Tag = menuSet.ParameterMenu;
            rbObservationMenu.Enabled = menuSet.ObservationMenu != null;
            rbObservationMenu.Tag = menuSet.ObservationMenu;
            rbDiagnosisMenu.Enabled = menuSet.DiagnosisMenu != null;
            rbDiagnosisMenu.Tag = menuSet.DiagnosisMenu;

            RadioButton rb = null;

            if (rbIdentificationMenu.Enabled && rbIdentificationMenu.Checked)
                rb = rbIdentificationMenu;
            if (rbParameterMenu.Enabled && rbParameterMenu.Checked)
                rb = rbParameterMenu;
            if (rbObservationMenu.Enabled && rbObservationMenu.Checked)
                rb = rbObservationMenu;
            if (rbDiagnosisMenu.Enabled && rbDiagnosisMenu.Checked)
                rb = rbDiagnosisMenu;

            if (rb == null)
                rbIdentificationMenu.Checked = true;
            else
                rbMenu_CheckedChanged(rb, null);
        }

        private void ChangeColumnState_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            // The cast requires a Tag holding a key, which the constructor assigns to every column
            // item.
            ColumnConfig.Key key = (ColumnConfig.Key)tsm.Tag;
            bool bChecked = ColumnConfig.GetEnabledState(key);
            ColumnConfig.SetEnabledState(key, !bChecked);

            tsm.Checked = !bChecked;
            // The model reads ColumnConfig only when it is built, so a column toggle needs a full
            // rebuild. For example, hiding Unit rebuilds the tree without that column.
            loadMenu();
        }

        private void rbMenu_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            // Switching buttons raises CheckedChanged on both of them. Only the newly checked one
            // goes on.
            if (!rb.Checked)
                return;

            // The height changes only on transitions. Example: with the tree top at 40 and the add
            // button at top 400 and bottom 423, the parameter menu sets height 355, leaving 5
            // pixels above the buttons, and leaving that menu sets height 383, which covers them.
            if (ioddTools.IsGenericDevice)
            {
                if (rb == rbParameterMenu && !genericButtonsVisible)
                {
                    treeTableView.Height = btnAddGenericParam.Top - treeTableView.Top - 5;
                    genericButtonsVisible = true;
                }
                if (rb != rbParameterMenu && genericButtonsVisible)
                {
                    treeTableView.Height = btnAddGenericParam.Bottom - treeTableView.Top;
                    genericButtonsVisible = false;
                }
            }

            // A button whose Tag is null leaves actualMenu null, and loadMenu then finds no menu.
            actualMenu = (UIMenuRefSimpleT)rb.Tag;
            loadMenu();
        }

        /// <summary>
        /// Walks depth-first and descends only into expanded view nodes, so a collapsed node adds
        /// neither itself nor its descendants. Children are added before their parent. Children
        /// that have no view node are skipped.
        /// </summary>
        internal void GetExpandedNodes(List<IOLinkNode> alExpanded, TreeTableViewNode viewNode, TreeTableView tree)
        {
            if (viewNode.Expanded)
            {
                IOLinkNode node = (IOLinkNode)tree.GetModelNode(viewNode);
                if (node != null && node.HasChildren)
                {
                    for (int i = 0; i < node.ChildCount; i++)
                    {
                        IOLinkNode childNode = node.GetChild(i) as IOLinkNode;
                        if (childNode != null)
                        {
                            TreeTableViewNode childViewNode = tree.GetViewNode(childNode);
                            if (childViewNode != null)
                            {
                                GetExpandedNodes(alExpanded, childViewNode, tree);
                            }
                        }
                    }
                }
                if (node != null)
                    alExpanded.Add(node);
            }
        }

        //checks if any IOLinkNode (VariableNode() or MenueNode())
        //is a part of the TreeTable and if it expands it, 
        //the TreeTable can become a mixed structure of IOLinkNodes
        //With this approach the node to be expanded can be at the index
        //below 1, thats the main reason to check all the nodes
        internal void ExpandNodes(IOLinkNode nodeToExpand, TreeTableViewNode viewNode, TreeTableView tree)
        {
            // The model is rebuilt, so the saved nodes are never the same objects. Variable nodes
            // are matched by their variableInstance reference, and menu nodes by the text id of
            // their name, with null names never matching. The whole subtree is visited for every
            // saved node, so the cost is the number of saved nodes times the tree size.
            IOLinkNode node = (IOLinkNode)tree.GetModelNode(viewNode);
            //restore the expanded state of VariableNodes (placed in the tree at the root level)
            if(nodeToExpand is VariableNode && node is VariableNode)
            {
                if ((nodeToExpand as VariableNode).variableInstance == (node as VariableNode).variableInstance)
                    viewNode.Expand();
            }

            //Restore the expanded state of MenueNodes
            // (in some devices all subindexes of one PD-IN variable are 
            //realized as submenues witch can contain arbitrary number of VariableNodes, 
            // thats why there can be multiple MenuNodes with the same ID;
            MenuNode mnNodeToExpand = nodeToExpand as MenuNode;
            MenuNode mnViewNode = node as MenuNode;
            if (mnNodeToExpand != null && mnViewNode != null
                && mnNodeToExpand.menu.Name != null 
                && mnViewNode.menu.Name != null
                && mnNodeToExpand.menu.Name.TextId == mnViewNode.menu.Name.TextId)
            {
                viewNode.Expand();
            }
            // Recurses into all children whether or not this node is expanded, so a match nested
            // anywhere is found.
            if (node != null && node.HasChildren)
            {
                for (int i = 0; i < node.ChildCount; i++)
                {
                    IOLinkNode childNode = node.GetChild(i) as IOLinkNode;
                    if (childNode != null)
                    {
                        TreeTableViewNode childViewNode = tree.GetViewNode(childNode);
                        if (childViewNode != null)
                        {
                            ExpandNodes(nodeToExpand, childViewNode, tree);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every path, including the early return, is bracketed by BeginUpdate and EndUpdate. If
        /// actualMenu does not dereference, the current tree and _lastMenu stay unchanged.
        /// Otherwise the expansion of the previous menu is saved, a new model is filled from the
        /// menu items and any generic parameters, the saved expansion for this menu is reapplied,
        /// and the columns are resized.
        /// </summary>
        private void loadMenu()
        {
            treeTableView.BeginUpdate();
            MenuT menu = ioddTools.DereferenceMenu(actualMenu);
            if (menu == null)
            {
                treeTableView.EndUpdate();
                return;
            }

            // The name text id is preferred as the key, and the id is used only for unnamed menus.
            // The restore step below picks its key the same way, so both sides agree.
            if (_lastMenu != null && _lastMenu.Name != null)
            {
                List<IOLinkNode> alExpanded = new List<IOLinkNode>();
                foreach (TreeTableViewNode viewNode in treeTableView.Nodes)
                {
                    GetExpandedNodes(alExpanded, viewNode, treeTableView);
                }
                _dictExpanded[_lastMenu.Name.TextId] = alExpanded;
            }
            else if (_lastMenu != null && _lastMenu.Id != null)
            {
                List<IOLinkNode> alExpanded = new List<IOLinkNode>();
                foreach (TreeTableViewNode viewNode in treeTableView.Nodes)
                {
                    GetExpandedNodes(alExpanded, viewNode, treeTableView);
                }
                _dictExpanded[_lastMenu.Id] = alExpanded;
            }

            // Set before the model is replaced, so the next call stores the expansion of this
            // menu.
            _lastMenu = menu;

            // The new model takes the current online flag and column configuration. That is why
            // column toggles and online changes go through here.
            model = new IOLinkTreeTableModel(treeTableView, bOnlineValueActive, ColumnConfig);
            treeTableView.Model = model;

            foreach (object item in menu.Items)
                addIOLinkItem(item, model, null);
            // Generic parameters go to the root, and only while the parameter menu of a generic
            // device is active.
            if (genericButtonsVisible)
                foreach (GenericParameter param in environment.GenericParameters)
                    addIOLinkItem(param, model, null);

            if (menu.Name != null && _dictExpanded.ContainsKey(menu.Name.TextId))
            {
                foreach (IOLinkNode nodeInListToExpand in _dictExpanded[menu.Name.TextId])
                {
                    foreach (TreeTableViewNode viewNode in treeTableView.Nodes)
                    {
                        ExpandNodes(nodeInListToExpand, viewNode, treeTableView);
                    }
                }

            }
            else if (menu.Id != null && _dictExpanded.ContainsKey(menu.Id))
            {
                foreach (IOLinkNode nodeInListToExpand in _dictExpanded[menu.Id])
                {
                    foreach (TreeTableViewNode viewNode in treeTableView.Nodes)
                    {
                        ExpandNodes(nodeInListToExpand, viewNode, treeTableView);
                    }
                }
            }
            // Column widths can be fitted only after the nodes exist.
            AdjustColumnWidths();
            treeTableView.EndUpdate();

        }

        /// <summary>
        /// A reference without a condition is always shown. An unspecified subindex means subindex
        /// 0, and a missing instance hides the menu. Only Int64 and UInt64 values are compared, and
        /// any other decoded type counts as fulfilled. Example: a condition value of 2 matches an
        /// Int64 of 2 but not 3.
        /// </summary>
        bool ConditionIsFulfilled(UIMenuRefT menuRef)
        {
            if (menuRef.Condition == null)
                return true;

            ConditionT condition = menuRef.Condition;
            Byte subindex = condition.SubindexSpecified ? condition.Subindex : (Byte)0;
            VariableInstance varInst = variableInstances.GetInstance(condition.VariableId, subindex);
            if (varInst == null)
                return false;

            Object instValue = ValueEncoder.decodeObject(varInst);
            Boolean res = true;
            if (instValue is Int64)
            {
                res = (Int64)instValue == condition.Value;
            }
            if (instValue is UInt64)
            {
                res = (UInt64)instValue == condition.Value;
            }
            return res;
        }

        /// <summary>
        /// The item's type decides what is built, and items of other types are ignored. Menu
        /// references pass their condition, add a MenuNode and recurse with it as parent. A
        /// variable reference uses subindex 0, that is, the whole variable. Both variable and
        /// record references skip a missing instance after a debug assertion.
        /// </summary>
        private void addIOLinkItem(object item, IOLinkTreeTableModel model, IOLinkNode parent)
        {
            if (item is UIMenuRefT)
            {
                UIMenuRefT menuRef = (UIMenuRefT)item;
                if (!ConditionIsFulfilled(menuRef))
                    return;
                MenuT menu = ioddTools.DereferenceMenu(menuRef);
                if (menu == null)
                    return;
                MenuNode newParent = new MenuNode(menu, parent, ioddTools, model);
                model.AddNode(newParent, parent);
                foreach (object subItem in menu.Items)
                    addIOLinkItem(subItem, model, newParent);
            }
            if (item is UIVariableRefT)
            {
                UIVariableRefT variableRef = (UIVariableRefT)item;
                VariableInstance varInst = variableInstances.GetInstance(variableRef.VariableId, 0);
                if (varInst == null)
                {
                    Debug.Assert(varInst != null);
                    return;
                }
                IOLinkNode node = new VariableNode(variableRef, varInst, parent, ioddTools,
                    processDataManager, model);
                model.AddNode(node, parent);
            }
            if (item is UIRecordItemRefT)
            {
                UIRecordItemRefT recordItem = (UIRecordItemRefT)item;
                // A record item is turned into a synthetic variable reference. Optional values are
                // copied only when their Specified flag is set, and the instance is looked up by
                // the item's subindex, so each record item gets its own node.
                UIVariableRefT variableRef = new UIVariableRefT();
                if (recordItem.GradientSpecified)
                    variableRef.Gradient = recordItem.Gradient;
                if (recordItem.OffsetSpecified)
                    variableRef.Offset = recordItem.Offset;
                variableRef.UnitCode = recordItem.UnitCode;
                if (recordItem.AccessRightRestrictionSpecified)
                    variableRef.AccessRightRestriction = recordItem.AccessRightRestriction;
                variableRef.DisplayFormat = recordItem.DisplayFormat;
                variableRef.DigitsAfterComma = recordItem.DigitsAfterComma;
                variableRef.Button = recordItem.Button;
                variableRef.VariableId = recordItem.VariableId;

                VariableInstance varInst = variableInstances.GetInstance(variableRef.VariableId, recordItem.Subindex);
                if (varInst == null)
                {
                    Debug.Assert(varInst != null);
                    return;
                }
                IOLinkNode node = new VariableNode(variableRef, varInst, parent, ioddTools,
                    processDataManager, model);
                model.AddNode(node, parent);
            }
            if (item is GenericParameter)
            {
                GenericParameter param = (GenericParameter)item;
                // A generic parameter carries its own reference and instance, so no lookup is
                // done.
                VariableInstance varInst = param.variableInstance;
                UIVariableRefT variableRef = param.variableRef;
                Debug.Assert(varInst != null);
                IOLinkNode node = new VariableNode(variableRef, varInst, parent, ioddTools,
                    processDataManager, model);
                model.AddNode(node, parent);
            }
        }

        /// <summary>
        /// A lazy recursive walk that stops at variable nodes, so their children are never returned
        /// on their own. From model.Sentinel it yields every variable in the tree. Selecting a menu
        /// together with one of its variables yields that variable twice, which the callers remove.
        /// </summary>
        private IEnumerable<VariableNode> TraverseParameters(ITreeTableNode n)
        {
            if (n is VariableNode)
            {
                yield return (VariableNode)n;
            }
            else
            {
                for (int i = 0; i < n.ChildCount; i++)
                {
                    foreach (VariableNode v in TraverseParameters(n.GetChild(i)))
                        yield return v;
                }
            }
        }

        /// <summary>
        /// In online mode, SetOnlineValue is on for the instance and its subelements while
        /// setToDefault runs, so the default lands in the online value. Offline, SetOnlineValueInst
        /// does nothing. The refresh passes true, so online mode skips the connector fetch.
        /// </summary>
        private void btnSetToDefault_Click(object sender, EventArgs e)
        {
            List<VariableNode> allVariables = new List<VariableNode>();
            allVariables.AddRange(TraverseParameters(model.Sentinel));
            removeDuplicates(allVariables);
            foreach (VariableNode vNode in allVariables)
            {
                SetOnlineValueInst(vNode.variableInstance, true);
                vNode.variableInstance.setToDefault();
                SetOnlineValueInst(vNode.variableInstance, false);
            }
            updateTreeTable(true);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            List<VariableNode> allVariables = new List<VariableNode>();
            allVariables.AddRange(TraverseParameters(model.Sentinel));
            removeDuplicates(allVariables);
            // Each service reports to readCallback. The third argument to Work is false for reads,
            // while writes pass the DataStorage feature there.
            List<IIOLinkService> services = ReadParameterService.FromNodeList(allVariables, variableInstances,
                new ParameterServiceCallback(readCallback));
            environment.ServiceHandler.Work(services, ioddTools.IODD.ProfileBody.DeviceFunction.Features.BlockParameter, false);
        }

        /// <summary>
        /// Sets the flag on the instance and on every nested subelement.
        /// </summary>
        private void GetOnlineValueInst(VariableInstance varInst, bool bGetOnlineValue)
        {
            varInst.GetOnlineValue = bGetOnlineValue;
            foreach (VariableInstance subInst in varInst.Subelements)
                GetOnlineValueInst(subInst, bGetOnlineValue);
        }

        /// <summary>
        /// Does nothing offline, so writes then use configured values.
        /// </summary>
        private void GetOnlineValue(List<VariableNode> nodes, bool bGetOnlineValue)
        {
            if (bOnlineValueActive)
            {
                foreach (VariableNode vNode in nodes)
                    GetOnlineValueInst(vNode.variableInstance, bGetOnlineValue);
            }
        }

        private void SetOnlineValueInst(VariableInstance varInst, bool bSetOnlineValue)
        {
            if (bOnlineValueActive)
            {
                varInst.SetOnlineValue = bSetOnlineValue;
                foreach (VariableInstance subInst in varInst.Subelements)
                    SetOnlineValueInst(subInst, bSetOnlineValue);
            }
        }

        /// <summary>
        /// GetOnlineValue is on only while FromNodeList builds the services, and it is cleared
        /// before they reach the service handler. Offline, both calls do nothing.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            List<VariableNode> allVariables = new List<VariableNode>();
            allVariables.AddRange(TraverseParameters(model.Sentinel));
            removeDuplicates(allVariables);
            GetOnlineValue(allVariables, true);
            List<IIOLinkService> services = WriteParameterService.FromNodeList(allVariables, variableInstances,
                new ParameterServiceCallback(writeCallback));
            GetOnlineValue(allVariables, false);
            environment.ServiceHandler.Work(services, ioddTools.IODD.ProfileBody.DeviceFunction.Features.BlockParameter,
                ioddTools.IODD.ProfileBody.DeviceFunction.Features.DataStorage);
        }

        /// <summary>
        /// A ReadOk result with a VariableInstance sender and non-null bytes stores the bytes: into
        /// the online raw value, clearing OnlineValueChanged, in online mode, or into the
        /// configured raw value otherwise. Other senders or null bytes are dropped silently. Any
        /// other result shows an error. The table is refreshed only when the handler reports Done,
        /// not after every read.
        /// </summary>
        private void readCallback(ParameterServiceResult result, object sender, byte[] values)
        {
            if (result == ParameterServiceResult.ReadOk)
            {
                if (!(sender is VariableInstance) || values == null)
                    return;
                if (bOnlineValueActive)
                {
                    (sender as VariableInstance).SetOnlineRawValue(values);
                    (sender as VariableInstance).OnlineValueChanged = false;
                }
                else
                {
                    (sender as VariableInstance).SetConfigRawValue(values);
                }
            }
            else
            {
                environment.ParameterError.DisplayError(sender, values);
            }
            if (environment.ServiceHandler.Done)
                updateTreeTable(true);
        }

        /// <summary>
        /// OnlineValueChanged is cleared whatever the result is. Only WriteError is reported, and
        /// the table is not refreshed.
        /// </summary>
        private void writeCallback(ParameterServiceResult result, object sender, byte[] values)
        {
            if (sender is VariableInstance)
                (sender as VariableInstance).OnlineValueChanged = false;
            if (result == ParameterServiceResult.WriteError)
                environment.ParameterError.DisplayError(sender, values);
        }

        /// <summary>
        /// Same as the default button, but limited to the variables under the selected nodes.
        /// </summary>
        private void setDefaultMenuItem_Click(object sender, EventArgs e)
        {
            List<VariableNode> variablesOfSelectedNode = new List<VariableNode>();
            foreach (TreeTableViewNode viewNode in treeTableView.SelectedNodes)
            {
                ITreeTableNode selectedNode = treeTableView.GetModelNode(viewNode);
                variablesOfSelectedNode.AddRange(TraverseParameters(selectedNode));
            }
            removeDuplicates(variablesOfSelectedNode);
            foreach (VariableNode vNode in variablesOfSelectedNode)
            {
                SetOnlineValueInst(vNode.variableInstance, true);
                vNode.variableInstance.setToDefault();
                SetOnlineValueInst(vNode.variableInstance, false);
            }
            updateTreeTable(true);
        }

        /// <summary>
        /// Same as the read button, but limited to the variables under the selected nodes.
        /// </summary>
        private void readMenuItem_Click(object sender, EventArgs e)
        {
            List<VariableNode> variablesOfSelectedNode = new List<VariableNode>();
            foreach (TreeTableViewNode viewNode in treeTableView.SelectedNodes)
            {
                ITreeTableNode selectedNode = treeTableView.GetModelNode(viewNode);
                variablesOfSelectedNode.AddRange(TraverseParameters(selectedNode));
            }
            removeDuplicates(variablesOfSelectedNode);
            List<IIOLinkService> services = ReadParameterService.FromNodeList(variablesOfSelectedNode, variableInstances,
                new ParameterServiceCallback(readCallback));
            environment.ServiceHandler.Work(services, ioddTools.IODD.ProfileBody.DeviceFunction.Features.BlockParameter, false);
        }

        /// <summary>
        /// Same as the write button, but limited to the variables under the selected nodes.
        /// </summary>
        private void writeMenuItem_Click(object sender, EventArgs e)
        {
            List<VariableNode> variablesOfSelectedNode = new List<VariableNode>();
            foreach (TreeTableViewNode viewNode in treeTableView.SelectedNodes)
            {
                ITreeTableNode selectedNode = treeTableView.GetModelNode(viewNode);
                variablesOfSelectedNode.AddRange(TraverseParameters(selectedNode));
            }
            removeDuplicates(variablesOfSelectedNode);
            GetOnlineValue(variablesOfSelectedNode, true);
            List<IIOLinkService> services = WriteParameterService.FromNodeList(variablesOfSelectedNode, variableInstances,
                new ParameterServiceCallback(writeCallback));
            GetOnlineValue(variablesOfSelectedNode, false);
            environment.ServiceHandler.Work(services, ioddTools.IODD.ProfileBody.DeviceFunction.Features.BlockParameter,
                ioddTools.IODD.ProfileBody.DeviceFunction.Features.DataStorage);
        }

        /// <summary>
        /// Orders by hash code only. A null element throws when its hash is taken.
        /// </summary>
        private static int compareByHash<T>(T o1, T o2)
        {
            return o1.GetHashCode().CompareTo(o2.GetHashCode());
        }

        /// <summary>
        /// Sorts by hash so equal items become neighbours, then removes the first of each equal
        /// adjacent pair without advancing. Example: a, b, a with hashes 5, 9, 5 sorts to a, a, b
        /// and ends as a, b. The list is left in hash order, not in tree order.
        /// </summary>
        public static void removeDuplicates<T>(List<T> list)
        {
            list.Sort(new Comparison<T>(compareByHash<T>));
            int i = 0;
            while (i < list.Count - 1)
            {
                if (list[i].Equals(list[i + 1]))
                    list.RemoveAt(i);
                else
                    i++;
            }
        }

        private void treeTableView_ColumnRClick(object sender, MouseEventArgs e)
        {
            // A right click on the header shows only the tagged column items, which are the
            // opposite set to the one MouseDown shows.
            foreach (ToolStripMenuItem tsm in contextMenu.Items)
                tsm.Visible = tsm.Tag != null;
        }

        /// <summary>
        /// Acts only on a left click on the focused node, in the value column or the online value
        /// column. In online mode the value column is ignored, so button actions come from the
        /// online column. The node must be a variable whose reference defines a Button. Once the
        /// user confirms, the node is stored in the timer's Tag and the action runs on Tick, after
        /// the click has been handled.
        /// </summary>
        private void treeTableView_Click(object sender, EventArgs e)
        {
            if (!leftClicked)
                return;
            if (treeTableView.FocusedNode == null)
                return;

            int column = 0;
            treeTableView.FocusedNode.IsFocused(out column);
            if (column != ColumnConfig.VALUE && column != ColumnConfig.ONLINEVALUE)
                return;
            if (column == ColumnConfig.VALUE && bOnlineValueActive)
                return;

            ITreeTableNode node = treeTableView.GetModelNode(treeTableView.FocusedNode);
            if (!(node is VariableNode))
                return;
            VariableNode vNode = (VariableNode)node;
            if (vNode.variableRef.Button == null)
                return;

            if (APEnvironment.MessageService.Prompt(string.Format(Strings.AffirmationOfButtonCommand, vNode.GetValue(vNode.model.ColumnConfig.DESCRIPTION)), PromptChoice.OKCancel,
                PromptResult.OK, "AffirmationOfButtonCommand") == PromptResult.OK)
            {
                timerButtonAction.Tag = vNode;
                timerButtonAction.Start();
                ButtonT button = vNode.variableRef.Button;
                // The optional started message is looked up in the current language and shown as
                // both text and caption.
                if (vNode.variableRef.Button.ActionStartedMessage != null)
                {
                    string message = ioddTools.GetTextActualLang(button.ActionStartedMessage.TextId);
                    APEnvironment.MessageService.Information(message, message);
                }
            }
        }

        /// <summary>
        /// Stopping first makes the timer fire once, after the default interval of the Forms timer
        /// because the designer sets none. The button's string value is converted through the
        /// reference and encoded into the instance, then written with a single service that reports
        /// to writeCallback.
        /// </summary>
        private void timerButtonAction_Tick(object sender, EventArgs e)
        {
            timerButtonAction.Stop();
            VariableNode vNode = (VariableNode)timerButtonAction.Tag;
            ValueEncoder.encodeObject(ValueConverter.getObjectFromString(vNode.variableRef.Button.ButtonValue,
                vNode.variableRef, vNode.variableInstance), vNode.variableInstance);
            bool bValueChanged = variableInstances.VariableValueHasChanged;
            WriteParameterService service = new WriteParameterService(vNode.variableInstance,
                new ParameterServiceCallback(writeCallback));
            environment.ServiceHandler.Work(service);
        }

        private void treeTableView_MouseDown(object sender, MouseEventArgs e)
        {
            leftClicked = false;
            // A right click shows only untagged items that have an image, which are the action
            // items whose images the constructor did not clear.
            if (e.Button == MouseButtons.Left)
                leftClicked = true;
            if (e.Button == MouseButtons.Right)
            {
                foreach (ToolStripMenuItem tsm in contextMenu.Items)
                    tsm.Visible = tsm.Tag == null && tsm.Image != null;
            }
        }

        /// <summary>
        /// Read is enabled for ro and rw variables. Write is enabled for rw and wo, but only when
        /// the instance is initialized or holds an online raw value. Set default is enabled when
        /// any variable has a default. An empty selection disables all three, and other access
        /// rights add nothing.
        /// </summary>
        private void treeTableView_SelectionChanged(object sender, EventArgs e)
        {
            List<VariableNode> variablesOfSelectedNode = new List<VariableNode>();
            foreach (TreeTableViewNode viewNode in treeTableView.SelectedNodes)
            {
                ITreeTableNode selectedNode = treeTableView.GetModelNode(viewNode);
                variablesOfSelectedNode.AddRange(TraverseParameters(selectedNode));
            }
            removeDuplicates(variablesOfSelectedNode);

            bool bReadable = false;
            bool bWritable = false;
            bool bHasDefault = false;
            foreach (VariableNode vNode in variablesOfSelectedNode)
            {
                switch (vNode.VisibleAccessRights)
                {
                    case AccessRightsT.ro:
                        bReadable = true;
                        break;
                    case AccessRightsT.rw:
                        bReadable = true;
                        if (vNode.variableInstance.Initialized || vNode.variableInstance.HasOnlineRawValue)
                            bWritable = true;
                        break;
                    case AccessRightsT.wo:
                        if (vNode.variableInstance.Initialized || vNode.variableInstance.HasOnlineRawValue)
                            bWritable = true;
                        break;
                }
                if (vNode.variableInstance.DefaultValue != null)
                    bHasDefault = true;
            }
            readMenuItem.Enabled = bReadable;
            writeMenuItem.Enabled = bWritable;
            setDefaultMenuItem.Enabled = bHasDefault;
        }

        /// <summary>
        /// Cancelling changes nothing. On OK, the parameter is registered with both the environment
        /// and the instance list, the connector is fetched with true, and the tree is rebuilt so
        /// the parameter appears.
        /// </summary>
        private void btnAddGenericParam_Click(object sender, EventArgs e)
        {
            using AddParameterDialog dialog = new AddParameterDialog();
            dialog.ShowDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                GenericParameter param = new GenericParameter(ioddTools, dialog);
                environment.GenericParameters.Add(param);
                variableInstances.Add(param.variableInstance);
                environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, true);
                loadMenu();
            }
        }

        private void btnRemoveGenericParam_Click(object sender, EventArgs e)
        {
            // Removes every generic parameter, not only the selected ones, from the instance list
            // before the environment's list is cleared.
            foreach (GenericParameter param in environment.GenericParameters)
                variableInstances.Remove(param.variableInstance);
            environment.GenericParameters.Clear();
            environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, true);
            loadMenu();
        }

        private void ParameterPage_Paint(object sender, PaintEventArgs e)
        {
            // Runs on the first paint only, because it unsubscribes itself. It stretches the tree
            // down to the bottom of the generic buttons, which matches genericButtonsVisible
            // starting false.
            treeTableView.Height = btnAddGenericParam.Bottom - treeTableView.Top;
            this.Paint -= new PaintEventHandler(ParameterPage_Paint);
        }

        public bool HasOnlineMode
        {
            get { return true; }
        }

        bool _bIsHidden = true;
        public bool IsHidden
        {
            get
            {
                return _bIsHidden;
            }
            // Column widths are recomputed each time the page becomes visible.
            set
            {
                _bIsHidden = value;
                if (!_bIsHidden)
                {
                    AdjustColumnWidths();
                }
            }
        }

        private void treeTableView_AfterExpand(object sender, TreeTableViewEventArgs e)
        {
            // The old flag is restored in finally, even if adjusting throws.
            bool oldFlag = treeTableView.DoNotShrinkColumnsAutomatically;
            try
            {
                treeTableView.DoNotShrinkColumnsAutomatically = true;
                AdjustColumnWidths();
            }
            finally
            {
                treeTableView.DoNotShrinkColumnsAutomatically = oldFlag;
            }
        }
        /// <summary>
        /// Starts from the view width minus two 3D borders and a vertical scrollbar, fits each
        /// column, and gives any leftover width to the last column. Example: width 600, border 2
        /// and scrollbar 17 leave 579, and columns of 200, 150 and 100 give the last column 129
        /// more. A negative remainder leaves the widths as they are.
        /// </summary>
        void AdjustColumnWidths()
        {
            int remainingWidth = treeTableView.Width - 2 * SystemInformation.Border3DSize.Width
                - SystemInformation.VerticalScrollBarWidth;
            for (int i = 0; i < treeTableView.Columns.Count; i++)
            {
                treeTableView.AdjustColumnWidth(i, true);
                remainingWidth -= treeTableView.Columns[i].Width;
            }
            if (remainingWidth > 0)
            {
                treeTableView.Columns[treeTableView.Columns.Count - 1].Width += remainingWidth;
            }
        }

        private void btnSaveOnlineValue_Click(object sender, EventArgs e)
        {
            List<VariableNode> allVariables = new List<VariableNode>();
            allVariables.AddRange(TraverseParameters(model.Sentinel));
            removeDuplicates(allVariables);
            foreach (VariableNode vNode in allVariables)
            {
                // Only variables with an online raw value are copied into the configured value.
                // SetOnlineValue is cleared first.
                if (vNode.variableInstance.HasOnlineRawValue)
                {
                    vNode.variableInstance.SetOnlineValue = false;
                    vNode.variableInstance.CopyOnlineValueToValue();
                }
            }
            // Passes no read flag, so a changed value also fetches the connector with true, as
            // the menu item version does.
            updateTreeTable();
        }

        /// <summary>
        /// Copies the configured value back into the online value for the selected variables.
        /// Passing true avoids a connector fetch in online mode.
        /// </summary>
        private void restoreValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<VariableNode> variablesOfSelectedNode = new List<VariableNode>();
            foreach (TreeTableViewNode viewNode in treeTableView.SelectedNodes)
            {
                ITreeTableNode selectedNode = treeTableView.GetModelNode(viewNode);
                variablesOfSelectedNode.AddRange(TraverseParameters(selectedNode));
            }
            removeDuplicates(variablesOfSelectedNode);
            foreach (VariableNode vNode in variablesOfSelectedNode)
            {
                vNode.variableInstance.CopyValueToOnlineValue();
            }
            updateTreeTable(true);
        }

        /// <summary>
        /// Same copy as the restore menu item, applied to every variable in the tree.
        /// </summary>
        private void btnRestoreValue_Click(object sender, EventArgs e)
        {
            List<VariableNode> allVariables = new List<VariableNode>();
            allVariables.AddRange(TraverseParameters(model.Sentinel));
            removeDuplicates(allVariables);
            foreach (VariableNode vNode in allVariables)
            {
                vNode.variableInstance.CopyValueToOnlineValue();
            }
            updateTreeTable(true);
        }

        /// <summary>
        /// Same as the save button, limited to the selected variables, and also refreshed without
        /// the read flag.
        /// </summary>
        private void saveOnlineValuelStripMenuItem_Click(object sender, EventArgs e)
        {
            List<VariableNode> variablesOfSelectedNode = new List<VariableNode>();
            foreach (TreeTableViewNode viewNode in treeTableView.SelectedNodes)
            {
                ITreeTableNode selectedNode = treeTableView.GetModelNode(viewNode);
                variablesOfSelectedNode.AddRange(TraverseParameters(selectedNode));
            }
            removeDuplicates(variablesOfSelectedNode);
            foreach (VariableNode vNode in variablesOfSelectedNode)
            {
                if (vNode.variableInstance.HasOnlineRawValue)
                {
                    vNode.variableInstance.SetOnlineValue = false;
                    vNode.variableInstance.CopyOnlineValueToValue();
                }
            }
            updateTreeTable();
        }
    }
}
