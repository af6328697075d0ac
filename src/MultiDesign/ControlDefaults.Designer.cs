namespace CardDesigner.MultiDesign
{
    partial class ControlDefaults
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxProjects = new System.Windows.Forms.ComboBox();
            this.checkBoxOverwritePrinter = new System.Windows.Forms.CheckBox();
            this.checkBoxOverwriteColumn = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Default project";
            // 
            // comboBoxProjects
            // 
            this.comboBoxProjects.DisplayMember = "Name";
            this.comboBoxProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProjects.Location = new System.Drawing.Point(15, 40);
            this.comboBoxProjects.Name = "comboBoxProjects";
            this.comboBoxProjects.Size = new System.Drawing.Size(270, 21);
            this.comboBoxProjects.TabIndex = 0;
            // 
            // checkBoxOverwritePrinter
            // 
            this.checkBoxOverwritePrinter.AutoSize = true;
            this.checkBoxOverwritePrinter.Location = new System.Drawing.Point(15, 75);
            this.checkBoxOverwritePrinter.Name = "checkBoxOverwritePrinter";
            this.checkBoxOverwritePrinter.TabIndex = 1;
            this.checkBoxOverwritePrinter.Text = "Overwrite printer";
            // 
            // checkBoxOverwriteColumn
            // 
            this.checkBoxOverwriteColumn.AutoSize = true;
            this.checkBoxOverwriteColumn.Location = new System.Drawing.Point(15, 100);
            this.checkBoxOverwriteColumn.Name = "checkBoxOverwriteColumn";
            this.checkBoxOverwriteColumn.TabIndex = 2;
            this.checkBoxOverwriteColumn.Text = "Overwrite column";
            // 
            // ControlDefaults
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxProjects);
            this.Controls.Add(this.checkBoxOverwritePrinter);
            this.Controls.Add(this.checkBoxOverwriteColumn);
            this.Name = "ControlDefaults";
            this.Size = new System.Drawing.Size(387, 275);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxProjects;
        private System.Windows.Forms.CheckBox checkBoxOverwritePrinter;
        private System.Windows.Forms.CheckBox checkBoxOverwriteColumn;
    }
}
