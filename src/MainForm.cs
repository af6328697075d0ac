/*
 * Runs the main window: loads a card project file into the front, back and form design surfaces,
 * keeps its connection settings and settings models, and opens the settings, export,
 * printing-security and multi design dialogs from the menu. OpenProject reads everything before
 * touching the window, so a failure leaves the old surfaces and state in place. On success it
 * replaces the surfaces' elements, creates fresh settings models and enables the Project menu
 * items, so the models exist whenever those items can be chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BLM;
using CardDesigner.MultiDesign;
using Common;
using Common.App;
using log4net;

namespace CardDesigner
{
    /// <summary>
    /// The main window: the open card project's front, back and form design surfaces, and the
    /// menu that reaches the program's dialogs.
    /// </summary>
    public partial class MainForm : Form
    {
        readonly ILog log = Logger.Instance;
        /// <summary>
        /// Assigned only by a successful OpenProject; the Grid and Plugins settings pages read it.
        /// </summary>
        ProjectConnectionSettings connectionSettings;
        ViewConfigurationModel viewModel;
        GridConfigurationModel gridModel;
        PluginsConfigurationModel pluginsModel;
        /// <summary>
        /// Printing security values kept between dialog openings; they start at OS mode and 60 and
        /// are copied back after each FormSecurityConfig closes.
        /// </summary>
        PrintJobMode printJobControlMode = PrintJobMode.OS;
        int spoolEmptyTimeout = 60;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the card project's connection settings and design elements and places the
        /// elements on the three surfaces. A file that cannot be read is reported, and the window
        /// stays as it was.
        /// </summary>
        public bool OpenProject(string path)
        {
            ProjectConnectionSettings settings;
            // Elements are gathered per surface first and placed only after every read succeeded,
            // so a bad file cannot leave surfaces half filled.
            var surfaces = new Dictionary<Control, List<Control>>();
            try
            {
                settings = ControlProjects.LoadSettings(path);
                // A null result is turned into an exception so it is logged and reported through
                // the same catch as read errors.
                if (settings == null)
                {
                    throw new InvalidOperationException("The project is not connected to a database");
                }
                var doc = new XmlDocument();
                doc.Load(path);
                surfaces[workPanel] = ReadElements(doc, "FrontSide");
                surfaces[backWorkPanel] = ReadElements(doc, "BackSide");
                surfaces[formDesignSurface] = ReadElements(doc, "Form");
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                CommonDialogs.ShowErrorBox("Could not open the project {0}: {1}", path, ex.Message);
                return false;
            }

            foreach (var surface in surfaces)
            {
                // Clear removes the old elements before AddRange, so opening another project
                // replaces them rather than appending.
                surface.Key.Controls.Clear();
                surface.Key.Controls.AddRange(surface.Value.ToArray());
            }
            connectionSettings = settings;
            // The models are recreated, so settings edited for the previous project do not carry
            // over.
            viewModel = new ViewConfigurationModel();
            gridModel = new GridConfigurationModel { Style = new GridStyle() };
            pluginsModel = new PluginsConfigurationModel();
            projectSettingsMenuItem.Enabled = true;
            exportMenuItem.Enabled = true;
            Text = "CardDesigner - " + System.IO.Path.GetFileName(path);
            log.InfoFormat("Opened project {0}", path);
            return true;
        }

        /// <summary>
        /// Each Element child of the side's node is a design element with its name, text and
        /// position.
        /// </summary>
        static List<Control> ReadElements(XmlDocument doc, string side)
        {
            var elements = new List<Control>();
            // The XPath is relative to the root, so side FrontSide matches root/FrontSide/Element;
            // a missing side node yields no elements.
            foreach (XmlElement node in doc.DocumentElement.SelectNodes(side + "/Element"))
            {
                // A missing or non-numeric X or Y makes int.Parse throw, which fails the whole
                // OpenProject call.
                elements.Add(new Label
                {
                    Name = node.GetAttribute("Name"),
                    Text = node.GetAttribute("Text"),
                    Left = int.Parse(node.GetAttribute("X")),
                    Top = int.Parse(node.GetAttribute("Y")),
                    AutoSize = true,
                    BorderStyle = BorderStyle.FixedSingle
                });
            }
            return elements;
        }

        void openProjectMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "cdp files (*.cdp)|*.cdp" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The result is ignored; OpenProject has already shown any error.
                    OpenProject(dialog.FileName);
                }
            }
        }

        void projectSettingsMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new ProjectSettingsForm())
            {
                dialog.AddPage("View", () =>
                {
                    var page = new ControlViewConfiguration();
                    page.Bind(viewModel);
                    return page;
                });
                dialog.AddPage("Grid", () =>
                {
                    // The Grid page gets viewModel.RightToLeft as it is when this factory runs,
                    // not a live link.
                    var page = new ControlGridConfiguration { DefaultIsRightToLeft = viewModel.RightToLeft };
                    page.Bind(gridModel, connectionSettings);
                    return page;
                });
                dialog.AddPage("Grid Style", () =>
                {
                    var page = new ControlGridStyleConfiguration();
                    page.Bind(gridModel.Style);
                    return page;
                });
                dialog.AddPage("Plugins", () =>
                {
                    // Column names come from the first query's result schema, which opens a
                    // database connection; with no query GetSchema returns an empty table, so the
                    // list is empty.
                    pluginsModel.DBColumns = DBHelpers.GetSchema(connectionSettings).Columns
                                                      .Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                    var page = new ControlPluginsConfiguration();
                    page.Bind(pluginsModel);
                    return page;
                });
                dialog.ShowDialog(this);
            }
        }

        void exportMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets the live surfaces, so it exports the elements shown at that moment.
            using (var dialog = new ExportProjectDataForm { FrontSide = workPanel, BackSide = backWorkPanel, Form = formDesignSurface })
            {
                dialog.ShowDialog(this);
            }
        }

        void printingSecurityMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new FormSecurityConfig { PrintJobControlMode = printJobControlMode, SpoolEmptyTimeout = spoolEmptyTimeout })
            {
                dialog.ShowDialog(this);
                // Values are copied back whichever button closed the dialog.
                printJobControlMode = dialog.PrintJobControlMode;
                spoolEmptyTimeout = dialog.SpoolEmptyTimeout;
            }
        }

        void newMultiDesignMenuItem_Click(object sender, EventArgs e)
        {
            using (var wizard = new MultiDesignWizard())
            {
                wizard.ShowDialog(this);
            }
        }

        void openMultiDesignMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "MultiDesign files (*.mds)|*.mds" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Unlike the new-project item, the wizard is given the chosen .mds path.
                    using (var wizard = new MultiDesignWizard(dialog.FileName))
                    {
                        wizard.ShowDialog(this);
                    }
                }
            }
        }

        void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
