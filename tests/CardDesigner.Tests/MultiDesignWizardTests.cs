/*
 * Walks MultiDesignWizard page by page with its Next and Prev buttons, checking what each page
 * offers, what it refuses and what the saved multi-design file holds. The constructor writes two
 * projects, Students and Teachers, over one people database, and the helpers add projects, move
 * forward and finish by setting a save location. The tests follow the page order projects, mapping
 * mode, mapping, defaults and location. Files are saved in by-value or by-age mode, read back as
 * XML or through MultiDesignProject, or reopened in a wizard built from the file path.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BLM;
using CardDesigner.MultiDesign;
using Common;
using Xunit;
using static CardDesigner.Tests.TestHelpers;

namespace CardDesigner.Tests
{
    public class MultiDesignWizardTests
    {
        readonly string folder = TempFolder();
        /// <summary>
        /// Paths of the two projects the constructor writes; they share one set of connection
        /// settings, so both see the same columns.
        /// </summary>
        readonly string students, teachers;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own folder and freshly
        /// written projects.
        /// </summary>
        public MultiDesignWizardTests()
        {
            ProjectConnectionSettings settings = PeopleDatabase(folder);
            students = WriteProject(folder, "Students", settings);
            teachers = WriteProject(folder, "Teachers", settings);
        }

        static void Next(MultiDesignWizard wizard)
        {
            Field<Button>(wizard, "buttonNext").PerformClick();
        }

        static T Page<T>(MultiDesignWizard wizard, string name) where T : MultiDesignPage
        {
            return Field<T>(wizard, name);
        }

        /// <summary>
        /// Calls the projects page's AddProjects by name with the whole path array as its single
        /// argument; wrapping it in an object array keeps the strings from being spread as separate
        /// arguments.
        /// </summary>
        static void AddProjects(MultiDesignWizard wizard, params string[] paths)
        {
            Invoke(Page<ControlProjects>(wizard, "pageProjects"), "AddProjects", new object[] { paths });
        }

        /// <summary>
        /// Sets the location page's path and presses Next on the last page, which saves; returns
        /// what AnswerDialog reports for the dialog that follows.
        /// </summary>
        static string Finish(MultiDesignWizard wizard, string location)
        {
            Page<ControlLocation>(wizard, "pageLocation").SelectedLocation = location;
            return AnswerDialog(() => Next(wizard));
        }

        [Fact]
        public void NewProjectByValueSavesProjectsColumnValuesAndDefaults()
        {
            // A project with null connection settings, added below next to a repeated Students
            // path.
            string unconnected = WriteProject(folder, "Blank", null);
            string mds = Path.Combine(folder, "value.mds");
            using (var wizard = new MultiDesignWizard())
            {
                wizard.Show();
                // Four paths go in and two dialogs come up, both reported as Add; the repeated
                // Students path and the unconnected project are the ones expected to raise them.
                var titles = AnswerDialogs(() => AddProjects(wizard, students, teachers, students, unconnected));
                Assert.Equal(new[] { "Add", "Add" }, titles);
                var list = Field<ListView>(Page<ControlProjects>(wizard, "pageProjects"), "listViewProjects");
                // Focusing the second item, Teachers, and pressing Set as Primary moves it to the
                // front of MultiProject.Projects.
                list.Items[1].Focused = true;
                Field<Button>(Page<ControlProjects>(wizard, "pageProjects"), "buttonSetAsPrimary").PerformClick();
                Assert.Equal(teachers, wizard.MultiProject.Projects[0].FilePath);

                // Past the projects page, then past the mapping mode page with its default choice,
                // which leads to the value mapping page.
                Next(wizard);
                Next(wizard);
                var mapping = Page<ControlSimpleMapping>(wizard, "pageSimpleMapping");
                var columns = Field<ComboBox>(mapping, "lstColumns");
                // Only Name and Kind are offered as columns to map by, out of the table's four.
                Assert.Equal(new[] { "Name", "Kind" }, columns.Items.Cast<string>());
                columns.SelectedItem = "Kind";
                // After the column is chosen and its values loaded, no handle on people.db is left
                // open.
                Assert.Equal(0, OpenHandles(Path.Combine(folder, "people.db")));
                var grid = Field<DataGridView>(mapping, "dataGridView1");
                var cell = (DataGridViewComboBoxCell)grid.Rows[0].Cells["cnDataMapping"];
                // The value list holds Student and Teacher; they are sorted before comparing so
                // their order does not matter.
                Assert.Equal(new[] { "Student", "Teacher" }, cell.Items.Cast<string>().OrderBy(v => v));
                // Row 0 is Teachers, now the primary project, so it is mapped to Teacher.
                cell.Value = "Teacher";
                // Row 1 gets the typed value Pupil, which is not in the list; moving the current
                // cell commits the edit, and the grid keeps the free text.
                grid.CurrentCell = grid.Rows[1].Cells["cnDataMapping"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Pupil";
                grid.CurrentCell = grid.Rows[0].Cells["cnProject"];
                Assert.Equal("Pupil", grid.Rows[1].Cells["cnDataMapping"].Value);

                Next(wizard);
                // This check shows up as OVERWRITE_PRINTER true in the saved file.
                Field<CheckBox>(Page<ControlDefaults>(wizard, "pageDefaults"), "checkBoxOverwritePrinter").Checked = true;
                Next(wizard);
                // On the location page the Next button reads Finish.
                Assert.Equal("Finish", Field<Button>(wizard, "buttonNext").Text);
                Assert.Equal("Save", Finish(wizard, mds));
            }

            // The file is read as XML: the mapped column, each project's value found by its
            // FILE_PATH, the primary project as DEFAULT_PROJECT, the overwrite flag and the
            // ByValue mode.
            var doc = new XmlDocument();
            doc.Load(mds);
            Assert.Equal("Kind", doc.SelectSingleNode("//COLUMN_MAPPING").InnerText);
            Assert.Equal("Teacher", doc.SelectSingleNode($"//PROJECT[FILE_PATH=\"{teachers}\"]/COLUMN_VALUE").InnerText);
            Assert.Equal("Pupil", doc.SelectSingleNode($"//PROJECT[FILE_PATH=\"{students}\"]/COLUMN_VALUE").InnerText);
            Assert.Equal(teachers, doc.SelectSingleNode("//DEFAULT_PROJECT").InnerText);
            Assert.Equal("true", doc.SelectSingleNode("//OVERWRITE_PRINTER").InnerText);
            Assert.Equal("ByValue", doc.SelectSingleNode("//Mode").InnerText);
        }

        /// <summary>
        /// Saves a by-age design of Students and Teachers with the ranges 6 to 18 and 19 to 120,
        /// and returns the file path for the tests that read or reopen it.
        /// </summary>
        string SaveByAge()
        {
            string mds = Path.Combine(folder, "age.mds");
            using (var wizard = new MultiDesignWizard())
            {
                wizard.Show();
                AddProjects(wizard, students, teachers);
                Next(wizard);
                Field<RadioButton>(Page<ControlMappingMode>(wizard, "pageMappingMode"), "radioButtonMapByAge").Checked = true;
                Next(wizard);
                var page = Page<ControlAgeMapping>(wizard, "pageAgeMapping");
                Field<ComboBox>(page, "comboBoxBirthday").SelectedItem = "Birthday";
                Field<ComboBox>(page, "comboBoxCardName").SelectedItem = "Name";
                var grid = Field<DataGridView>(page, "gridRanges");
                // The range cells are filled as text, row 0 before row 1.
                grid.Rows[0].Cells["cnFrom"].Value = "6";
                grid.Rows[0].Cells["cnTo"].Value = "18";
                grid.Rows[1].Cells["cnFrom"].Value = "19";
                grid.Rows[1].Cells["cnTo"].Value = "120";
                // Next from the age page, then Next from the defaults page reaches the location
                // page.
                Next(wizard);
                Next(wizard);
                Assert.Equal("Save", Finish(wizard, mds));
            }
            return mds;
        }

        [Fact]
        public void NewProjectByAgeSavesColumnsAndRanges()
        {
            // Reading back through MultiDesignProject.Open gives the mode, both column names and
            // the ranges as whole numbers in row order.
            var project = new MultiDesignProject();
            project.Open(SaveByAge());
            Assert.Equal(MappingMode.ByAge, project.Mode);
            Assert.Equal("Birthday", project.Xml.AgeMapping.BirthdayColumn);
            Assert.Equal("Name", project.Xml.AgeMapping.CardNameColumn);
            Assert.Equal(new[] { 6, 19 }, project.AgeMappedProjects.Select(p => p.AgeFrom));
            Assert.Equal(new[] { 18, 120 }, project.AgeMappedProjects.Select(p => p.AgeTo));
        }

        [Fact]
        public void AgePageRefusesAMissingColumnOrABackwardRange()
        {
            using (var wizard = new MultiDesignWizard())
            {
                wizard.Show();
                AddProjects(wizard, students, teachers);
                Next(wizard);
                Field<RadioButton>(Page<ControlMappingMode>(wizard, "pageMappingMode"), "radioButtonMapByAge").Checked = true;
                Next(wizard);
                var page = Page<ControlAgeMapping>(wizard, "pageAgeMapping");
                var grid = Field<DataGridView>(page, "gridRanges");
                grid.Rows[0].Cells["cnFrom"].Value = "6";
                grid.Rows[0].Cells["cnTo"].Value = "18";
                grid.Rows[1].Cells["cnFrom"].Value = "30";
                grid.Rows[1].Cells["cnTo"].Value = "19";
                // Refused with both the birthday column unset and the backward range 30 to 19;
                // then, with the column chosen, the backward range alone; then a From of 1.5,
                // which is not a whole number. The page stays shown after each refusal.
                Assert.Equal("Error", AnswerDialog(() => Next(wizard)));
                Field<ComboBox>(page, "comboBoxBirthday").SelectedItem = "Birthday";
                Assert.Equal("Error", AnswerDialog(() => Next(wizard)));
                grid.Rows[1].Cells["cnFrom"].Value = "1.5";
                Assert.Equal("Error", AnswerDialog(() => Next(wizard)));
                Assert.True(page.Visible);
            }
        }

        [Fact]
        public void OpenedProjectShowsWhatWasSavedAndSavesAgain()
        {
            string mds = SaveByAge();
            // Built from a saved path, the wizard fills its pages from that file.
            using (var wizard = new MultiDesignWizard(mds))
            {
                wizard.Show();
                Assert.Equal(2, Field<ListView>(Page<ControlProjects>(wizard, "pageProjects"), "listViewProjects").Items.Count);
                Next(wizard);
                Assert.True(Field<RadioButton>(Page<ControlMappingMode>(wizard, "pageMappingMode"), "radioButtonMapByAge").Checked);
                Next(wizard);
                var page = Page<ControlAgeMapping>(wizard, "pageAgeMapping");
                Assert.Equal("Birthday", Field<ComboBox>(page, "comboBoxBirthday").SelectedItem);
                Assert.Equal("19", Field<DataGridView>(page, "gridRanges").Rows[1].Cells["cnFrom"].Value);
                Next(wizard);
                // The default project reads back as Students, though SaveByAge never chose one.
                Assert.Equal(students, Page<ControlDefaults>(wizard, "pageDefaults").DefaultProject);
                Next(wizard);
                // The location page starts at the file the wizard was opened from.
                Assert.Equal(mds, wizard.SelectedLocation);
                // Deleting the file first shows that the save below writes it again.
                File.Delete(mds);
                Assert.Equal("Save", AnswerDialog(() => Next(wizard)));
            }
            var doc = new XmlDocument();
            doc.Load(mds);
            Assert.Equal("Birthday", doc.SelectSingleNode("//BirthdayColumn").InnerText);
        }

        [Fact]
        public void OpenedValueProjectRestoresColumnAndValues()
        {
            string mds = Path.Combine(folder, "saved.mds");
            // A hand-written file in the layout the wizard reads: mode and column at the top, both
            // projects under Projects, and one PROJECT entry that gives Students the value Pupil.
            File.WriteAllText(mds, "<MAPPING><Mode>ByValue</Mode><COLUMN_MAPPING>Kind</COLUMN_MAPPING>" +
                "<Projects><MappedProject><Name>Students</Name><FilePath>" + students + "</FilePath></MappedProject>" +
                "<MappedProject><Name>Teachers</Name><FilePath>" + teachers + "</FilePath></MappedProject></Projects>" +
                "<PROJECT><FILE_PATH>" + students + "</FILE_PATH><COLUMN_VALUE>Pupil</COLUMN_VALUE></PROJECT></MAPPING>");
            using (var wizard = new MultiDesignWizard(mds))
            {
                wizard.Show();
                Next(wizard);
                Next(wizard);
                var mapping = Page<ControlSimpleMapping>(wizard, "pageSimpleMapping");
                Assert.Equal("Kind", Field<ComboBox>(mapping, "lstColumns").SelectedItem);
                // Row 0 is Students, the first listed project, and shows Pupil.
                Assert.Equal("Pupil", Field<DataGridView>(mapping, "dataGridView1").Rows[0].Cells["cnDataMapping"].Value);
            }
        }

        [Fact]
        public void PrevGoesBackAndTheProjectsPageHoldsTooFewOrMissingProjects()
        {
            using (var wizard = new MultiDesignWizard())
            {
                wizard.Show();
                var projects = Page<ControlProjects>(wizard, "pageProjects");
                AddProjects(wizard, students);
                // With a single project the page refuses Next and stays shown.
                Assert.Equal("Error", AnswerDialog(() => Next(wizard)));
                Assert.True(projects.Visible);

                AddProjects(wizard, teachers);
                // With the Teachers file renamed away, Next is refused for the missing file; it is
                // moved back so the next step can pass.
                File.Move(teachers, teachers + ".gone");
                Assert.Equal("Error", AnswerDialog(() => Next(wizard)));
                File.Move(teachers + ".gone", teachers);

                Next(wizard);
                Assert.True(Page<ControlMappingMode>(wizard, "pageMappingMode").Visible);
                // Prev returns to the projects page, where Prev is disabled.
                Field<Button>(wizard, "buttonPrev").PerformClick();
                Assert.True(projects.Visible);
                Assert.False(Field<Button>(wizard, "buttonPrev").Enabled);
            }
        }
    }
}
