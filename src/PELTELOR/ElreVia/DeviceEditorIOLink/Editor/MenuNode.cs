/*
 * A tree node that stands for an IODD menu folder. It shows the menu's name, in the current
 * language, beside a folder icon in the name column, and an empty string in every other column.
 */
using System.Drawing;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.Controls.Controls;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    /// <summary>
    /// Node which represents a "Menu" folder.
    /// </summary>
    internal class MenuNode : IOLinkNode
    {
        /// <summary>
        /// Loaded once and shared by every menu node.
        /// </summary>
        static readonly Image folderImage =
             ResourceManager.GetIconFromResource("Resources.IO-Link_Menu.ico").ToBitmap();

        public MenuT menu;
        private readonly IODDTools ioddTools;

        private readonly IOLinkTreeTableModel model;

        public MenuNode(MenuT menu, IOLinkNode parent, IODDTools ioddTools, IOLinkTreeTableModel model)
        {
            if (parent != null)
            {
                // The node adds itself to the parent's child list before its own fields are set; a
                // null parent makes a root node.
                parent.children.Add(this);
            }
            this.menu = menu;
            this.ioddTools = ioddTools;
            this.parent = parent;
            this.model = model;
        }

        public override object GetValue(int nColumnIndex)
        {
            if (nColumnIndex == model.ColumnConfig.NAME)
            {
                string output = "";
                if (menu.Name != null)
                {
                    // A menu without a Name shows an empty label next to the icon.
                    output = ioddTools.GetTextActualLang(menu.Name.TextId);
                }

                return new IconLabelTreeTableViewCellData(folderImage, output);
            }
            // Every other column gets an empty string, not null.
            return "";
        }

    }
}
