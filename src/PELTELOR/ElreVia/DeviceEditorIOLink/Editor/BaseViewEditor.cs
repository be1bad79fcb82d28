/*
 * Lets the user drag the control by its title-bar panel: a press records the grab point, each move
 * while the button is held shifts Bounds by the pointer's distance from that point, and release
 * ends the drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
   internal partial class BaseViewEditor : UserControl
   {
      private bool moveIsActive;
      private Point startMousePosition;

      public BaseViewEditor()
      {
			InitializeComponent();
      }

      private void panelTitleBar_MouseDown(object sender, MouseEventArgs e)
      {
         this.moveIsActive = true;
         this.startMousePosition = e.Location;
      }

      private void panelTitleBar_MouseUp(object sender, MouseEventArgs e)
      {
         this.moveIsActive = false;
      }

      private void panelTitleBar_MouseMove(object sender, MouseEventArgs e)
      {
         if (this.moveIsActive == false)
            return;
         Point offset = this.startMousePosition;
         // The event coordinates are relative to the panel, and the panel moves with the control,
         // so the grab point stays valid; grabbing at (10,5) and moving to (14,5) shifts the
         // control 4 pixels right.
         offset.X = e.X - this.startMousePosition.X;
         offset.Y = e.Y - this.startMousePosition.Y;
         Point p = new Point();
         p.X = (this.Bounds.X + offset.X);
         p.Y = (this.Bounds.Y + offset.Y);
         this.Bounds = new Rectangle(p, this.Bounds.Size);
      }
   }
}
