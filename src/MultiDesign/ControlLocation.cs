/*
 * Holds the path of the multi design project file, typed in or chosen through a save dialog, and
 * refuses to finish while that path is blank.
 */
using System;
using System.Windows.Forms;

namespace CardDesigner.MultiDesign
{
    /// <summary>
    /// The last page: where the multi design project file is saved.
    /// </summary>
    public partial class ControlLocation : MultiDesignPage
    {
        public ControlLocation()
        {
            InitializeComponent();
        }

        public string SelectedLocation
        {
            get { return textBoxLocation.Text; }
            set { textBoxLocation.Text = value; }
        }

        public override bool UpdateData()
        {
            // A path of only spaces counts as blank.
            if (string.IsNullOrWhiteSpace(SelectedLocation))
            {
                MessageBox.Show(this, "Please select the location of the project file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returning false marks this as the last page.
        /// </summary>
        public override bool HasNext()
        {
            return false;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current path, and Cancel leaves that path unchanged.
            saveFileDialog.FileName = SelectedLocation;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                SelectedLocation = saveFileDialog.FileName;
            }
        }
    }
}
