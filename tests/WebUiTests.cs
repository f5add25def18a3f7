/*
 * Shows two forms and checks their layout. In frmTest, the text box spans both table columns from
 * the top-left cell, and the combo box sits directly on the form. In frmMain, the list of plugin
 * forms holds one scaffolder placed at the top, whose first control reports the import.
 */
using System.Linq;
using EVDARIA.WebUi;
using Gizmox.WebGUI.Forms;
using Xunit;
using SWF = System.Windows.Forms;

namespace EVDARIA.Tests
{
    public class WebUiTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each starts after Database.Fresh.
        /// </summary>
        public WebUiTests() { Database.Fresh(); }

        [Fact]
        public void FrmTestShowsItsTableLayoutTextBoxAndComboBox()
        {
            using (var form = Ui.Show(new frmTest()))
            {
                var table = form.tableLayoutPanel1;
                Assert.Equal(2, table.ColumnCount);
                var text = Ui.Get<TextBox>(form, "textBox1");
                Assert.Equal(2, table.GetColumnSpan(text));
                Assert.Equal(new SWF.TableLayoutPanelCellPosition(0, 0), table.GetPositionFromControl(text));
                // The combo box belongs to the form itself, not to the table layout.
                Assert.Same(form, Ui.Get<ComboBox>(form, "comboBox1").Parent);
            }
        }

        [Fact]
        public void FrmMainStacksThePluginForms()
        {
            using (var form = Ui.Show(new frmMain()))
            {
                var forms = form.formObjects;
                Assert.Single(forms);
                var scaffolder = (SWF.Control)forms[0];
                Assert.Equal(0, scaffolder.Top);
                Assert.Equal("Imported 1 models from the model interface", scaffolder.Controls[0].Text);
            }
        }
    }
}
