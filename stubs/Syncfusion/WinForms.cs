// Stand-in for Syncfusion's WinForms controls (not the real library): plain Windows Forms with the members DradeTo sets.
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.Controls
{
    public class SfForm : Form
    {
        public FormStyleInfo Style { get; } = new FormStyleInfo();
    }

    public class FormStyleInfo
    {
        public Color ForeColor { get; set; }

        public MdiChildStyleInfo MdiChild { get; } = new MdiChildStyleInfo();
    }

    public class MdiChildStyleInfo
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }

        public VerticalAlignment IconVerticalAlignment { get; set; }
    }

    public class SfButton : Button
    {
    }
}

namespace Syncfusion.Windows.Forms
{
    public static class MessageBoxAdv
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}
