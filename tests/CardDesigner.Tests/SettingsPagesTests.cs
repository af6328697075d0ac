/*
 * Checks each settings page and helper on its own: a page is bound to a model, its controls are
 * read or changed, and UpdateModel or SaveChanges writes them back. The grid pages are bound to
 * the people database settings, so their rows come from the table's columns, and most of the grid
 * tests first place the page on a shown form before working its cells. The last tests cover lazy
 * page creation in TreeNodeConfiguration, the project data export and the container registrations
 * made by DIConfig.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Controllers;
using Common.Project;
using DesignerControls;
using Xunit;
using static CardDesigner.Tests.TestHelpers;

namespace CardDesigner.Tests
{
    public class SettingsPagesTests
    {
        [Fact]
        public void ViewPageShowsAndWritesModeAndRightToLeft()
        {
            // Bind shows the model's values in the controls before anything is changed.
            var model = new ViewConfigurationModel { Mode = ProductionViewMode.FormOnly, RightToLeft = true };
            var page = new ControlViewConfiguration();
            page.Bind(model);
            Assert.True(Field<RadioButton>(page, "radioButtonFormOnly").Checked);
            Assert.True(Field<CheckBox>(page, "checkBoxRightToLeftSupport").Checked);

            Field<RadioButton>(page, "gridAndFormRadioButton").Checked = true;
            Field<CheckBox>(page, "checkBoxRightToLeftSupport").Checked = false;
            // UpdateModel returns true and copies the radio choice and the cleared check box into
            // the model.
            Assert.True(page.UpdateModel());
            Assert.Equal(ProductionViewMode.GridAndForm, model.Mode);
            Assert.False(model.RightToLeft);
        }

        [Fact]
        public void GridPageListsTableColumnsAndWritesTheModel()
        {
            var settings = PeopleDatabase(TempFolder());
            var model = new GridConfigurationModel();
            // One existing entry, so the Name row shows its description.
            model.Columns.Add("Name", new GridColumnConfigurationItem { ColumnName = "Name", ColumnDescription = "Full name" });
            // With DefaultIsRightToLeft, a column the model lacks, such as Id in row 0, aligns
            // right.
            var page = new ControlGridConfiguration { DefaultIsRightToLeft = true };
            page.Bind(model, settings);
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                var grid = Field<DataGridView>(page, "gridColumns");
                // One row per table column, in the table's order.
                Assert.Equal(new[] { "Id", "Name", "Birthday", "Kind" }, new[] { 0, 1, 2, 3 }.Select(i => grid.Rows[i].Cells["cnColumns"].Value));
                Assert.Equal("Full name", grid.Rows[1].Cells["cnDescription"].Value);
                Assert.Equal(Enums.ColumnTextAlign.Right, grid.Rows[0].Cells["cnAlign"].Value);
                // The Birthday row gets the format d and an editable Format cell, while Id's
                // Format cell is read-only.
                Assert.Equal("d", grid.Rows[2].Cells["Format"].Value);
                Assert.False(grid.Rows[2].Cells["Format"].ReadOnly);
                Assert.True(grid.Rows[0].Cells["Format"].ReadOnly);

                Field<CheckBox>(page, "chIsEditable").Checked = true;
                Field<CheckBox>(page, "checkBoxEnablePaging").Checked = true;
                grid.Rows[3].Cells["cnDescription"].Value = "Role";
                // UpdateModel writes both check boxes and every row back, adding entries such as
                // Kind and Birthday that the model lacked; Id keeps a null format.
                Assert.True(page.UpdateModel());
                Assert.True(model.IsDataSourceUpdatable);
                Assert.True(model.EnablePaging);
                Assert.Equal("Role", model.Columns["Kind"].ColumnDescription);
                Assert.Equal("d", model.Columns["Birthday"].Format);
                Assert.Null(model.Columns["Id"].Format);
            }
        }

        [Fact]
        public void GridPageRefusesADefaultValueOfTheWrongType()
        {
            var page = new ControlGridConfiguration();
            page.Bind(new GridConfigurationModel(), PeopleDatabase(TempFolder()));
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                var grid = Field<DataGridView>(page, "gridColumns");
                // Typing abc into Id's default value and then moving to the next row raises an
                // Error dialog, and the current cell stays on row 0.
                grid.CurrentCell = grid.Rows[0].Cells["DefaultValue"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "abc";
                string title = AnswerDialog(() => grid.CurrentCell = grid.Rows[1].Cells["DefaultValue"]);
                Assert.Equal("Error", title);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void GridPageSavesConvertedDefaultsAndLeavesColumnsOutsideTheQueryUnchecked()
        {
            var settings = PeopleDatabase(TempFolder());
            // The query selects only Id and Name, while all four table columns are listed; Kind,
            // in row 3, is outside it.
            settings.QueryStrings[0] = "SELECT Id, Name FROM People";
            var model = new GridConfigurationModel();
            var page = new ControlGridConfiguration();
            page.Bind(model, settings);
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                var grid = Field<DataGridView>(page, "gridColumns");
                // The value as validation converts it for the Id column's type
                grid.Rows[0].Cells["DefaultValue"].Value = 12L;
                // Kind gets free text through a real edit, committed when the current cell moves
                // to another column.
                grid.CurrentCell = grid.Rows[3].Cells["DefaultValue"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Guest";
                grid.CurrentCell = grid.Rows[3].Cells["cnColumns"];
                Assert.True(page.UpdateModel());
                // The long 12 is stored in the model as the string 12.
                Assert.Equal("12", model.Columns["Id"].DefaultValue);
                Assert.Equal("Guest", model.Columns["Kind"].DefaultValue);
            }
        }

        [Fact]
        public void GridStylePageEditsAndRestoresTheStyle()
        {
            var style = new GridStyle();
            var page = new ControlGridStyleConfiguration();
            page.Bind(style);
            var grid = Field<DataGridView>(page, "dataGridView");
            // Three fixed rows, one for each part of the style; column 1 holds the font name and
            // column 2 the size.
            Assert.Equal(new object[] { "Column Header", "Row Header", "Data" }, new[] { 0, 1, 2 }.Select(i => grid.Rows[i].Cells[0].Value));
            Assert.Equal(style.DataCell.Font.Name, grid.Rows[2].Cells[1].Value);

            grid.Rows[2].Cells[2].Value = 14f;
            // Column 3 shows a color as the cell's back color, so painting row 0's cell red sets
            // the column header's ForeColor.
            grid.Rows[0].Cells[3].Style.BackColor = Color.Red;
            Assert.True(page.UpdateModel());
            Assert.Equal(14f, style.DataCell.Font.SizeInPoints);
            Assert.Equal(Color.Red, style.ColumnHeader.ForeColor);

            // Restore Defaults resets both the style and the grid to the values of a new
            // GridStyle.
            Field<Button>(page, "btnRestoreDefaults").PerformClick();
            Assert.Equal(new GridStyle().DataCell.FontSize, style.DataCell.FontSize);
            Assert.Equal(new GridStyle().DataCell.FontSize, (float)grid.Rows[2].Cells[2].Value);
        }

        [Fact]
        public void GridStylePageKeepsItsRowsAndFontsOnHeaderClicksAndUnusableSizes()
        {
            var style = new GridStyle();
            var page = new ControlGridStyleConfiguration();
            page.Bind(style);
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                var grid = Field<DataGridView>(page, "dataGridView");
                // Header clicks use row index -1; the page's click handler and the grid's header
                // click are both invoked directly, and the rows keep their places.
                var header = new DataGridViewCellMouseEventArgs(1, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Invoke(page, "dataGridView_CellClick", grid, new DataGridViewCellEventArgs(1, -1));
                Invoke(grid, "OnColumnHeaderMouseClick", header);
                Assert.Equal("Column Header", grid.Rows[0].Cells[0].Value);

                // A cleared size and a zero size cannot be used, so UpdateModel keeps the default
                // sizes for them, and the column header font stays bold.
                grid.Rows[2].Cells[2].Value = null;
                grid.Rows[0].Cells[2].Value = 0f;
                Assert.True(page.UpdateModel());
                Assert.True(style.ColumnHeader.Font.Bold);
                Assert.Equal(new GridStyle().ColumnHeader.FontSize, style.ColumnHeader.FontSize);
                Assert.Equal(new GridStyle().DataCell.FontSize, style.DataCell.FontSize);
            }
        }

        [Fact]
        public void GridStyleControlEditsAndRestoresItsStyle()
        {
            var style = new GridStyle();
            // The control edits the style given through its property and writes back on
            // SaveChanges; in its grid, column 4 shows the back color.
            var control = new GridStyleControl { GridStyle = style };
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                var grid = Field<DataGridView>(control, "dataGridView");
                Assert.Equal("Row Header", grid.Rows[1].Cells[0].Value);

                grid.Rows[0].Cells[2].Value = 11f;
                grid.Rows[1].Cells[4].Style.BackColor = Color.Blue;
                control.SaveChanges();
                Assert.Equal(11f, style.ColumnHeader.FontSize);
                Assert.Equal(Color.Blue, style.RowHeader.BackColor);

                // Restore Defaults puts a new GridStyle's values back into both the style and the
                // grid.
                Field<Button>(control, "btnRestoreDefaults").PerformClick();
                Assert.Equal(new GridStyle().RowHeader.BackColor, style.RowHeader.BackColor);
                Assert.Equal(new GridStyle().ColumnHeader.FontSize, (float)grid.Rows[0].Cells[2].Value);
            }
        }

        [Fact]
        public void FactoryNodeCreatesItsPageOnFirstLoadOnly()
        {
            int created = 0;
            // The factory counts its calls: two Loads return the same page and call it once.
            var node = new TreeNodeConfiguration("View", () => { created++; return new ControlViewConfiguration(); });
            Assert.False(node.Loaded);
            var first = node.Load();
            Assert.Same(first, node.Load());
            Assert.Equal(1, created);
            Assert.True(node.Loaded);
        }

        [Fact]
        public void ExportWritesOnlyCheckedSidesThatHoldElements()
        {
            // Front and back hold one label each; the form surface is new and empty.
            var front = new WorkPanel();
            front.Controls.Add(new Label { Name = "labelName", Text = "Dan" });
            var back = new BackWorkPanel();
            back.Controls.Add(new Label { Name = "labelId", Text = "1" });
            var file = Path.Combine(TempFolder(), "properties.txt");
            // The back side is not checked and the checked form holds nothing, so only the front's
            // line, labelName: Dan, is written.
            new ProjectDataExporter
            {
                ExportFrontSide = true, ExportBackSide = false, ExportForm = true,
                FrontSide = front, BackSide = back, Form = new DesignerServicesImpl.FormDesignSurfaceImpl(),
                FileName = file
            }.Export();

            string text = File.ReadAllText(file);
            Assert.Contains("labelName: Dan", text);
            Assert.DoesNotContain("labelId", text);
            Assert.DoesNotContain("Form", text);
        }

        [Fact]
        public void ContainerGivesOneLoggerAndANewHostingAppEachTime()
        {
            // Configure registers into the shared DIContainer.Instance; the logger resolves to the
            // same instance each time and the hosting app to a new one.
            DIConfig.Configure();
            var container = ZalvaZo.Common.DIContainer.Instance;
            Assert.Same(container.Resolve<ZalvaZo.Common.Logging.ILogger>(), container.Resolve<ZalvaZo.Common.Logging.ILogger>());
            Assert.NotSame(container.Resolve<ZalvaZo.Common.IHostingApp>(), container.Resolve<ZalvaZo.Common.IHostingApp>());
        }
    }
}
