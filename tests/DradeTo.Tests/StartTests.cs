using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DradeTo.Tests
{
    public class StartTests
    {
        [Fact]
        public void J1_AddInZeigtAngedocktePanelParameterliste()
        {
            using (var u = new Umgebung())
            {
                var rahmen = u.App.MainFrame.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<GroupBox>().Single();
                Assert.Equal("Parameterliste", rahmen.Text);
                Assert.Same(u.Panel, rahmen.Controls[0]);
                Assert.True(u.Panel.Visible);
            }
        }

        [Fact]
        public void J2_EinBauteil_ListetGefilterteParameter()
        {
            using (var u = new Umgebung(null, "Seitenteil.ipt"))
            {
                Assert.Equal(new[] { "Hoehe", "Winkel", "Breite", "Anzahl", "Lackiert", "Werkstoff", "Reserve", "d5" }, u.Parameternamen);
                Assert.IsType<DataGridViewComboBoxCell>(u.Zeile("Lackiert").Cells[1]);
                Assert.Equal(new object[] { "20 mm", "30 mm", "40 mm" }, ((DataGridViewComboBoxCell)u.Zeile("Breite").Cells[1]).Items.Cast<object>());
                Assert.Equal("30 mm", u.Zeile("Breite").Cells[1].Value);
                Assert.True(u.Zeile("d5").ReadOnly);
            }
        }
    }
}
