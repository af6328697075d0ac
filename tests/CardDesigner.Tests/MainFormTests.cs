/*
 * Drives a shown MainForm through opening projects, the project settings dialog and the menu
 * dialogs, checking what lands on the design surfaces, the menu items and the form's models. Each
 * test writes its projects into its own temporary folder, opens them with OpenProject and then
 * reads the window's members by name through Field. A dialog raised by a click goes to
 * AnswerDialog, which takes the action that raises it and, optionally, a callback that works the
 * dialog before it closes. OpenProject has to come first, since the settings and export items
 * start disabled.
 */
using System.Linq;
using System.Windows.Forms;
using BLM;
using CardDesigner.MultiDesign;
using Common.Project;
using DesignerControls;
using Xunit;
using static CardDesigner.Tests.TestHelpers;

namespace CardDesigner.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Surface markup shared by the tests: one element on the front side, one on the back and
        /// an empty form. Other projects are made from it by text replacement, so the later
        /// assertions look up these element names.
        /// </summary>
        const string Surfaces = "<FrontSide><Element Name=\"labelName\" Text=\"[Name]\" X=\"20\" Y=\"30\" /></FrontSide>" +
                                "<BackSide><Element Name=\"labelId\" Text=\"[Id]\" X=\"5\" Y=\"5\" /></BackSide><Form />";
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder from
        /// TempFolder.
        /// </summary>
        readonly string folder = TempFolder();

        /// <summary>
        /// Fetches a menu item by its member name, so a test can check Enabled or call PerformClick
        /// on it.
        /// </summary>
        static ToolStripMenuItem Item(MainForm window, string name)
        {
            return Field<ToolStripMenuItem>(window, name);
        }

        [Fact]
        public void OpensAProjectOntoItsSurfacesAndReportsAnUnreadableOne()
        {
            // One project connected to the people database, and one with null connection settings
            // whose front element is renamed to labelOther; opening the second is expected to be
            // refused.
            string project = WriteProject(folder, "Students", PeopleDatabase(folder), Surfaces);
            string unconnected = WriteProject(folder, "Blank", null, Surfaces.Replace("labelName", "labelOther"));
            using (var window = new MainForm())
            {
                window.Show();
                Assert.False(Item(window, "projectSettingsMenuItem").Enabled);
                Assert.False(Item(window, "exportMenuItem").Enabled);
                // Opening a good project returns true and fills both surfaces from the markup:
                // labelName keeps its text and takes Y 30 as its Top, and the back side holds
                // labelId.
                Assert.True(window.OpenProject(project));
                var front = Field<WorkPanel>(window, "workPanel");
                Assert.Equal("[Name]", front.Controls["labelName"].Text);
                Assert.Equal(30, front.Controls["labelName"].Top);
                Assert.Equal("labelId", Field<BackWorkPanel>(window, "backWorkPanel").Controls[0].Name);
                // Once a project is open, the settings and export items are enabled.
                Assert.True(Item(window, "projectSettingsMenuItem").Enabled);
                Assert.True(Item(window, "exportMenuItem").Enabled);

                // Starts true, so the next assertion shows that OpenProject really returned false.
                bool opened = true;
                Assert.Equal("Error", AnswerDialog(() => opened = window.OpenProject(unconnected)));
                Assert.False(opened);
                // The front surface still holds labelName and not labelOther, so the refused open
                // leaves the loaded project on screen.
                Assert.Equal("labelName", front.Controls[0].Name);
            }
        }

        [Fact]
        public void SettingsDialogUpdatesLoadedPagesOnOkOnly()
        {
            string project = WriteProject(folder, "Students", PeopleDatabase(folder), Surfaces);
            using (var window = new MainForm())
            {
                window.Show();
                window.OpenProject(project);
                // The form's models are taken before the dialog opens, so the later checks can
                // tell whether the dialog changed them in place.
                var view = Field<ViewConfigurationModel>(window, "viewModel");
                var plugins = Field<PluginsConfigurationModel>(window, "pluginsModel");
                AnswerDialog(() => Item(window, "projectSettingsMenuItem").PerformClick(), dialog =>
                {
                    var tree = Field<TreeView>(dialog, "treeView");
                    // The tree lists the four pages in this order; node 1 is Grid and node 3 is
                    // Plugins.
                    Assert.Equal(new[] { "View", "Grid", "Grid Style", "Plugins" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    var page = (ControlViewConfiguration)Field<Panel>(dialog, "pagePanel").Controls[0];
                    Field<RadioButton>(page, "radioButtonFormOnly").Checked = true;
                    // Selecting Plugins loads that page, while Grid, never selected, stays
                    // unloaded.
                    tree.SelectedNode = tree.Nodes[3];
                    Assert.False(((TreeNodeConfiguration)tree.Nodes[1]).Loaded);
                    // Cancel drops the FormOnly choice: the model still reads GridOnly, and the
                    // plugin columns are the people table's four columns.
                    Field<Button>(dialog, "buttonCancel").PerformClick();
                });
                Assert.Equal(ProductionViewMode.GridOnly, view.Mode);
                Assert.Equal(new[] { "Id", "Name", "Birthday", "Kind" }, plugins.DBColumns);

                AnswerDialog(() => Item(window, "projectSettingsMenuItem").PerformClick(), dialog =>
                {
                    var page = (ControlViewConfiguration)Field<Panel>(dialog, "pagePanel").Controls[0];
                    Field<RadioButton>(page, "radioButtonFormOnly").Checked = true;
                    // This time OK is pressed, so the FormOnly choice reaches the model.
                    Field<Button>(dialog, "buttonOk").PerformClick();
                });
                Assert.Equal(ProductionViewMode.FormOnly, view.Mode);
                // The form keeps the same model instance, so OK updates it rather than replacing
                // it.
                Assert.Same(view, Field<ViewConfigurationModel>(window, "viewModel"));
            }
        }

        [Fact]
        public void SettingsPagesOpenForAProjectWithoutAQuery()
        {
            var settings = PeopleDatabase(folder);
            // Clearing the query strings leaves a connected project with no query at all.
            settings.QueryStrings.Clear();
            using (var window = new MainForm())
            {
                window.Show();
                window.OpenProject(WriteProject(folder, "Unqueried", settings, Surfaces));
                // Starts at -1, so reading 0 afterwards shows that the grid page was reached and
                // its row count read.
                int gridRows = -1;
                AnswerDialog(() => Item(window, "projectSettingsMenuItem").PerformClick(), dialog =>
                {
                    var tree = Field<TreeView>(dialog, "treeView");
                    // The Grid page and then the Plugins page are opened; without a query both
                    // come up empty instead of stopping the dialog.
                    tree.SelectedNode = tree.Nodes[1];
                    gridRows = Field<DataGridView>(Field<Panel>(dialog, "pagePanel").Controls[0], "gridColumns").Rows.Count;
                    tree.SelectedNode = tree.Nodes[3];
                });
                Assert.Equal(0, gridRows);
                Assert.Empty(Field<PluginsConfigurationModel>(window, "pluginsModel").DBColumns);
            }
        }

        [Fact]
        public void MenuOpensTheExportSecurityAndWizardDialogs()
        {
            string project = WriteProject(folder, "Students", PeopleDatabase(folder), Surfaces);
            // Points XDG_CONFIG_HOME at a fresh folder, so configuration kept under it is separate
            // for this test.
            System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", TempFolder());
            using (var window = new MainForm())
            {
                window.Show();
                window.OpenProject(project);
                // The export dialog is handed the form's own front work panel instance.
                AnswerDialog(() => Item(window, "exportMenuItem").PerformClick(), dialog =>
                    Assert.Same(Field<WorkPanel>(window, "workPanel"), ((ExportProjectDataForm)dialog).FrontSide));

                AnswerDialog(() => Item(window, "printingSecurityMenuItem").PerformClick(), dialog =>
                {
                    // Application mode and a timeout of 90, then OK, are copied back into the
                    // form's printJobControlMode and spoolEmptyTimeout.
                    Field<RadioButton>(dialog, "pmByAppButton").Checked = true;
                    Field<NumericUpDown>(dialog, "spoolEmptyTimeoutUpDown").Value = 90;
                    Field<Button>(dialog, "btnOk").PerformClick();
                });
                Assert.Equal(PrintJobMode.Application, Field<PrintJobMode>(window, "printJobControlMode"));
                Assert.Equal(90, Field<int>(window, "spoolEmptyTimeout"));

                // The new multi-design item raises the wizard; FindDialog only captures it.
                Assert.IsType<MultiDesignWizard>(FindDialog(() => Item(window, "newMultiDesignMenuItem").PerformClick()));
            }
        }

        /// <summary>
        /// Runs the action and returns the dialog that AnswerDialog hands to its callback; the
        /// result stays null if the callback never runs.
        /// </summary>
        static Form FindDialog(System.Action action)
        {
            Form found = null;
            AnswerDialog(action, dialog => found = dialog);
            return found;
        }
    }
}
