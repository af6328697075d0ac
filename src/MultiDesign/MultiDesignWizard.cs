/*
 * A wizard form that walks the user through pages kept on a stack, then writes the resulting multi
 * design project file. Next asks the top page to commit its input with UpdateData, takes the
 * following page from its OnNext, and pushes it, while Prev pops back. A null next page ends the
 * wizard: BuildXML merges the page selections with the MultiDesignProject model, and Save
 * serializes the result to the location page's path. Pages reach each other and the model through
 * Pages, MultiProject and the page properties. They get database columns through GetColumns, which
 * reads the schema once.
 */
using System.Windows.Forms;
using System.Xml;
using System;
using System.IO;
using Common;
using BLM;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace CardDesigner.MultiDesign
{
    public partial class MultiDesignWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// History of visited pages, with the page on screen on top; Prev never pops the last one,
        /// so CurrentPage's Peek has an item once OnLoad has pushed the first page.
        /// </summary>
        private Stack<MultiDesignPage> stack;
        /// <summary>
        /// Cache for the Document property, filled on its first read.
        /// </summary>
        private XmlDocument document;
        /// <summary>
        /// Built once and shared by every wizard instance, because constructing an XmlSerializer
        /// for a type is costly.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(MultiDesignProjectXml));
        private string loadedFile = string.Empty;
        /// <summary>
        /// True when the constructor received a non-empty location and opened that project.
        /// </summary>
        private bool openMode = false;
        AllPages allPages;
        /// <summary>
        /// Every page, in the order OnLoad docks and initializes them; the navigation order comes
        /// from each page's OnNext, not from this list.
        /// </summary>
        List<MultiDesignPage> pages;
        /// <summary>
        /// Filled by LoadSchema on the first GetColumns call and reused afterwards.
        /// </summary>
        DataTable dtSchema = null;
        /// <summary>
        /// Model the pages read and write; BuildXML copies its projects and age mapping into the
        /// saved file.
        /// </summary>
        MultiDesignProject multiProject;
        private System.Windows.Forms.Button buttonPrev;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.GroupBox groupBox2;

        
        public class AllPages
        {
            public ControlDefaults Defaults { get; set; }

            public ControlLocation Location { get; set; }

            public ControlMappingMode MappingType { get; set; }

            public ControlSimpleMapping SimpleMapping { get; set; }

            public ControlAgeMapping AgeMapping { get; set; }

            public ControlProjects Projects { get; set; }
        }

        /// <summary>
        /// A null or empty location starts a new project, and any other value opens the project at
        /// that path. InitializeComponent must run first because it creates the page controls used
        /// below.
        /// </summary>
        public MultiDesignWizard(string location = null)
        {
            document = null;
            dtSchema = null;
            InitializeComponent();

            pageLocation.SelectedLocation = location;

            openMode = !string.IsNullOrEmpty(location);
            multiProject = new MultiDesignProject();
            
            allPages = new AllPages()
            {
                Projects = this.pageProjects,
                MappingType = this.pageMappingMode,
                SimpleMapping= this.pageSimpleMapping,
                AgeMapping= this.pageAgeMapping,
                Defaults= this.pageDefaults,
                Location= this.pageLocation
            };

            pages = new List<MultiDesignPage>
            {
                pageProjects, 
                pageMappingMode,
                pageSimpleMapping,
                pageAgeMapping,
                pageDefaults,
                pageLocation
            };

            // Opening happens here, so the project is loaded before OnLoad calls Init on each
            // page.
            if(openMode)
            {
                multiProject.Open(location);
            }
        }
        
        public MultiDesignProject MultiProject
        {
            get
            {
                return multiProject;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so MultiDesignWizard_Load has already run when
            // the setup below starts.
            base.OnLoad(e);

            // The designer also loads the form, and page Init and navigation are not run there.
            if (DesignMode)
            {
                return;
            }

             // Replaces the constructor's instance with one built from the page fields as they
             // stand after the Load handler.
             allPages = new AllPages()
            {
                Projects = this.pageProjects,
                MappingType = this.pageMappingMode,
                SimpleMapping = this.pageSimpleMapping,
                AgeMapping = this.pageAgeMapping,
                Defaults = this.pageDefaults
            };

            stack = new Stack<MultiDesignPage>();

            foreach (var page in pages)
            {
                page.Dock = DockStyle.Fill;
            }

            // Every page is initialized before the first one is activated.
            foreach (MultiDesignPage page in pages)
            {
                page.Init();
            }
            
            // The projects page is the starting page and stays at the bottom of the stack.
            stack.Push(pageProjects);
            ActivateCurrentPage();
            UpdateUI();
        }

        /// <summary>
        /// An empty page description leaves the previous header text in place.
        /// </summary>
        private void ActivateCurrentPage()
        {
            CurrentPage.Activate();

            string desc = CurrentPage.Description;

            if(!string.IsNullOrEmpty(desc))
            {
                this.labelDesc.Text = desc;
            }
        }

        private MultiDesignPage CurrentPage
        {
            get
            {
                return stack.Peek();
            }
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            Next();
        }

        /// <summary>
        /// The wizard stays on the page if UpdateData fails. Otherwise OnNext picks the following
        /// page, and a null result means the wizard is done. The old page is deactivated before the
        /// new one is pushed, so only the top page is active.
        /// </summary>
        private void Next()
        {
            if (!CurrentPage.UpdateData())
            {
                return;
            }

            var nextPage = CurrentPage.OnNext();

            if (nextPage == null)
            {
                Complete();
            }
            else
            {
                CurrentPage.Deactivate();
                stack.Push(nextPage);
                ActivateCurrentPage();
            }

            // Also reached after Complete, whether the save succeeded or failed.
            UpdateUI();

        }

        /// <summary>
        /// Goes back without calling UpdateData on the page being left, and does nothing when only
        /// the first page is on the stack.
        /// </summary>
        private void Prev()
        {
            if(stack.Count == 1)
            {
                return;
            }

            CurrentPage.Deactivate();
            stack.Pop();
            ActivateCurrentPage();

            UpdateUI();
        }
       
        /// <summary>
        /// Any save error is shown in a message box, and the wizard then stays open on the current
        /// page.
        /// </summary>
        private void Complete()
        {
            try
            {
                Save();
                MessageBox.Show(this, "Multi Design project file was successfully created", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Failed to create Multi Design project file at location \"" + this.SelectedLocation + "\". Error is \"" + ex.Message + "\"", "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// File.CreateText creates or overwrites the file. The using block closes it even when
        /// serialization throws, and the exception passes on to Complete.
        /// </summary>
        private void Save()
        {
            MultiDesignProjectXml xml = BuildXML();

            using (StreamWriter sw = File.CreateText(pageLocation.SelectedLocation))
            {   
                serializer.Serialize(sw, xml);                
            }
        }

        /// <summary>
        /// The selected Mode decides whether the column mapping and simple mappings or the age
        /// mapping are filled; the other part is left unset.
        /// </summary>
        private MultiDesignProjectXml BuildXML()
        {
            MultiDesignProjectXml xml = new MultiDesignProjectXml();
            xml.Version = 1;
            xml.Mode = pageMappingMode.SelectedMode;

            

            if (xml.Mode == MappingMode.ByValue)
            {
                xml.COLUMN_MAPPING = this.pageSimpleMapping.SelectedColumn;
            }
            else
            {
                xml.COLUMN_MAPPING = "";
            }

            // Only the list is copied, so later changes to the model's list do not alter this one,
            // though the MappedProject items are shared.
            xml.Projects = new List<MappedProject>(this.multiProject.Xml.Projects);

            xml.DEFAULT_PROJECT = this.pageDefaults.DefaultProject;
            xml.OVERWRITE_PRINTER = this.pageDefaults.OverwritePrinter;
            xml.OVERWRITE_COLUMN = this.pageDefaults.OverwriteColumn;

            if (xml.Mode == MappingMode.ByValue)
            {
                xml.SimpleMapping = new List<SimpleMappedProject>();

                foreach (var item in pageSimpleMapping.GetMappings())
                {
                    SimpleMappedProject p = new SimpleMappedProject();
                    p.FILE_PATH = item.Project;
                    // For example, C:\cards\kids.xml gives the name kids.
                    p.PROJECT_NAME = GetProjectName(p.FILE_PATH);
                    p.COLUMN_VALUE = item.Value;
                    p.IS_DEFAULT = false;

                    xml.SimpleMapping.Add(p);
                }
            }
            else
            {
                xml.AgeMapping = new AgeMapping();
                // Age settings come from the project model, not from a page.
                xml.AgeMapping.BirthdayColumn = multiProject.Xml.AgeMapping.BirthdayColumn;
                xml.AgeMapping.CardNameColumn = multiProject.Xml.AgeMapping.CardNameColumn;
                xml.AgeMapping.Projects = new List<AgeMappedProject>(multiProject.AgeMappedProjects);
            }

            return xml;
        }

        private string GenerateXML()
        {
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n";

            xml += "<MAPPING>";

            xml += "<COLUMN_MAPPING>" + this.pageSimpleMapping.SelectedColumn + "</COLUMN_MAPPING>\r\n";

            xml += "<DEFAULT_PROJECT>" + this.pageDefaults.DefaultProject + "</DEFAULT_PROJECT>";

            xml += "<OVERWRITE_PRINTER>" + this.pageDefaults.OverwritePrinter + "</OVERWRITE_PRINTER>";

            xml += "<OVERWRITE_COLUMN>" + this.pageDefaults.OverwriteColumn + "</OVERWRITE_COLUMN>";

            foreach (var item in pageSimpleMapping.GetMappings())
            {
                xml += "<PROJECT>\r\n";
                xml += "<FILE_PATH>" + item.Project + "</FILE_PATH>\r\n";
                xml += "<PROJECT_NAME>" + GetProjectName(item.Project) + "</PROJECT_NAME>\r\n";
                xml += "<COLUMN_VALUE>" + item.Value + "</COLUMN_VALUE>\r\n";
                xml += "<IS_DEFAULT>false</IS_DEFAULT>\r\n";
                xml += "</PROJECT>\r\n";
            }

            xml += "</MAPPING>";

            return xml;
        }

        public string SelectedLocation
        {
            get
            {
                return pageLocation.SelectedLocation;
            }
        }

        /// <summary>
        /// Returns null while no location is selected. Otherwise it loads the file on first read
        /// and keeps it. A null XmlResolver stops resources referenced by the file from being
        /// fetched.
        /// </summary>
        public XmlDocument Document
        {
            get
            {
                if (string.IsNullOrEmpty(this.SelectedLocation))
                {
                    return null;
                }

                if (document == null)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(this.SelectedLocation);
                    document = doc;
                }

                return document;
            }
        }

        /// <summary>
        /// HasNext decides between Next and Finish, and Prev is enabled only when there is a page
        /// to go back to.
        /// </summary>
        private void UpdateUI()
        {
            buttonNext.Text = CurrentPage.HasNext() ? "Next >>" : "Finish";
            buttonPrev.Enabled = stack.Count > 1;
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs inside base.OnLoad, and puts a new ControlProjects into both the panel and the
        /// pageProjects field.
        /// </summary>
        private void MultiDesignWizard_Load(object sender, System.EventArgs e)
        {
            pageProjects = new ControlProjects();
            this.pnlMain.Controls.Add(pageProjects);
            pageProjects.Dock = DockStyle.Fill;
        }

        private void buttonPrev_Click(object sender, System.EventArgs e)
        {
            Prev();
        }

        /// <summary>
        /// Drops the directory and the last extension, so a.b.xml gives a.b.
        /// </summary>
        public string GetProjectName(string proj)
        {
            return Path.GetFileNameWithoutExtension(proj);
        }

        /// <summary>
        /// True when the wizard was built with a location to open.
        /// </summary>
        public bool IsOpenMode
        {
            get
            {
                return openMode;
            }
        }

        private void designSurfaceImpl1_Load(object sender, EventArgs e)
        {

        }
        public MultiDesignPage SimpleMappingPage
        {
            get { return pageSimpleMapping; }
        }

        public MultiDesignPage AgeMappingPage
        {
            get { return pageAgeMapping; }
        }

        public MultiDesignPage SelectMappingTypePage
        {
            get { return pageMappingMode; }
        }

        public MultiDesignPage DefaultsPage
        {
            get { return this.pageDefaults; }
        }

        public MultiDesignPage LocationPage
        {
            get { return this.pageLocation; }
        }

        public AllPages Pages
        {
            get
            {
                return allPages;
            }
        }

        /// <summary>
        /// If GetSchema throws, dtSchema stays null, so the next call tries again.
        /// </summary>
        private void LoadSchema()
        {
            if (dtSchema != null)
            {
                return;
            }

            dtSchema = DBHelpers.GetSchema(MultiProject.ConnectionSettings);
            
        }
        /// <summary>
        /// Column names from the cached schema, filtered by the two flags; the first call reads the
        /// schema from the database.
        /// </summary>
        public string[] GetColumns(bool includeString, bool includeDate)
        {
            LoadSchema();
            return DBHelpers.GetColumns(dtSchema, false, includeString, includeDate);
        }
    }
}
