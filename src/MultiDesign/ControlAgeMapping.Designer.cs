namespace CardDesigner.MultiDesign
{
    partial class ControlAgeMapping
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
            this.comboBoxBirthday = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxCardName = new System.Windows.Forms.ComboBox();
            this.gridRanges = new System.Windows.Forms.DataGridView();
            this.cnProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridRanges)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Birthday column";
            // 
            // comboBoxBirthday
            // 
            this.comboBoxBirthday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBirthday.Location = new System.Drawing.Point(130, 15);
            this.comboBoxBirthday.Name = "comboBoxBirthday";
            this.comboBoxBirthday.Size = new System.Drawing.Size(200, 21);
            this.comboBoxBirthday.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Card name column";
            // 
            // comboBoxCardName
            // 
            this.comboBoxCardName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCardName.Location = new System.Drawing.Point(130, 42);
            this.comboBoxCardName.Name = "comboBoxCardName";
            this.comboBoxCardName.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCardName.TabIndex = 1;
            // 
            // gridRanges
            // 
            this.gridRanges.AllowUserToAddRows = false;
            this.gridRanges.AllowUserToDeleteRows = false;
            this.gridRanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRanges.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnProject,
            this.cnFrom,
            this.cnTo});
            this.gridRanges.Location = new System.Drawing.Point(15, 75);
            this.gridRanges.Name = "gridRanges";
            this.gridRanges.RowHeadersVisible = false;
            this.gridRanges.Size = new System.Drawing.Size(357, 185);
            this.gridRanges.TabIndex = 2;
            // 
            // cnProject
            // 
            this.cnProject.HeaderText = "Project";
            this.cnProject.Name = "cnProject";
            this.cnProject.ReadOnly = true;
            this.cnProject.Width = 150;
            // 
            // cnFrom
            // 
            this.cnFrom.HeaderText = "Age from";
            this.cnFrom.Name = "cnFrom";
            // 
            // cnTo
            // 
            this.cnTo.HeaderText = "Age to";
            this.cnTo.Name = "cnTo";
            // 
            // ControlAgeMapping
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxBirthday);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxCardName);
            this.Controls.Add(this.gridRanges);
            this.Name = "ControlAgeMapping";
            this.Size = new System.Drawing.Size(387, 275);
            ((System.ComponentModel.ISupportInitialize)(this.gridRanges)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxBirthday;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxCardName;
        private System.Windows.Forms.DataGridView gridRanges;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnTo;
    }
}
