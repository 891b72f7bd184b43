/*
 * Shows any control as a borderless drop-down by hosting it in a ToolStripDropDown. The popup
 * takes its size from the control and cannot grow beyond it.
 */
using System.Drawing;
using stdole;
using System.Windows.Forms;



namespace DradeTo.Lib
{
    public class PopupWindow : ToolStripDropDown
    {
        private Control _FContent;

        private ToolStripControlHost _FHost;
        public PopupWindow(Control content)
        {
            // AutoSize is off so the drop-down keeps the size set below and does not resize itself
            // to fit the hosted item.
            this.AutoSize = false;

            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this._FContent = content;
            this._FHost = new ToolStripControlHost(content);

            this.MinimumSize = content.MinimumSize;
            // The maximum is the content's current size, so the popup can shrink to the content's
            // minimum but never grows past its starting size.
            this.MaximumSize = content.Size;

            this.Size = content.Size;
            this.Padding = new System.Windows.Forms.Padding(0);

            Items.Add(_FHost);
        }
    }
}
