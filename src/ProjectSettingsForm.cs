using System;
using System.Windows.Forms;

namespace CardDesigner
{
    /// <summary>
    /// The project settings dialog: a tree of settings pages, each created when its node is first
    /// selected and shown beside the tree.
    /// </summary>
    public partial class ProjectSettingsForm : Form
    {
        public ProjectSettingsForm()
        {
            InitializeComponent();
        }

        public void AddPage(string text, Func<IConfigurationControl> createPage)
        {
            treeView.Nodes.Add(new TreeNodeConfiguration(text, createPage));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (treeView.Nodes.Count > 0)
            {
                treeView.SelectedNode = treeView.Nodes[0];
            }
        }

        void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            IConfigurationControl page = ((TreeNodeConfiguration)e.Node).Load();
            pagePanel.Controls.Clear();
            if (page != null)
            {
                page.Control.Dock = DockStyle.Fill;
                pagePanel.Controls.Add(page.Control);
            }
        }

        /// <summary>
        /// Every loaded page writes its input back; the dialog closes only when all succeed.
        /// </summary>
        void buttonOk_Click(object sender, EventArgs e)
        {
            bool updated = true;
            foreach (TreeNodeConfiguration node in treeView.Nodes)
            {
                if (node.Loaded && node.Control != null)
                {
                    updated &= node.Control.UpdateModel();
                }
            }
            if (updated)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
