namespace CardDesigner.MultiDesign
{
    partial class MultiDesignWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiDesignWizard));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pageAgeMapping = new CardDesigner.MultiDesign.ControlAgeMapping();
            this.pageMappingMode = new CardDesigner.MultiDesign.ControlMappingMode();
            this.pageDefaults = new CardDesigner.MultiDesign.ControlDefaults();
            this.pageLocation = new CardDesigner.MultiDesign.ControlLocation();
            this.pageProjects = new CardDesigner.MultiDesign.ControlProjects();
            this.pageSimpleMapping = new CardDesigner.MultiDesign.ControlSimpleMapping();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.labelDesc = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.pageAgeMapping);
            this.pnlMain.Controls.Add(this.pageMappingMode);
            this.pnlMain.Controls.Add(this.pageDefaults);
            this.pnlMain.Controls.Add(this.pageLocation);
            this.pnlMain.Controls.Add(this.pageProjects);
            this.pnlMain.Controls.Add(this.pageSimpleMapping);
            this.pnlMain.Location = new System.Drawing.Point(12, 80);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(509, 346);
            this.pnlMain.TabIndex = 0;
            // 
            // pageAgeMapping
            // 
            this.pageAgeMapping.Description = "Select age ranges and associate each range with a project";
            this.pageAgeMapping.Location = new System.Drawing.Point(253, 208);
            this.pageAgeMapping.Name = "pageAgeMapping";
            this.pageAgeMapping.Size = new System.Drawing.Size(230, 180);
            this.pageAgeMapping.TabIndex = 5;
            this.pageAgeMapping.Visible = false;
            // 
            // pageMappingMode
            // 
            this.pageMappingMode.Description = resources.GetString("pageMappingMode.Description");
            this.pageMappingMode.Location = new System.Drawing.Point(32, 231);
            this.pageMappingMode.Name = "pageMappingMode";
            this.pageMappingMode.Size = new System.Drawing.Size(167, 76);
            this.pageMappingMode.TabIndex = 4;
            this.pageMappingMode.Visible = false;
            // 
            // pageDefaults
            // 
            this.pageDefaults.Description = "Change the default behavior for multi project";
            this.pageDefaults.Location = new System.Drawing.Point(280, 171);
            this.pageDefaults.Name = "pageDefaults";
            this.pageDefaults.Size = new System.Drawing.Size(157, 146);
            this.pageDefaults.TabIndex = 3;
            this.pageDefaults.Visible = false;
            // 
            // pageLocation
            // 
            this.pageLocation.Description = "Select the location of the newly created project";
            this.pageLocation.Location = new System.Drawing.Point(16, 177);
            this.pageLocation.Name = "pageLocation";
            this.pageLocation.SelectedLocation = "";
            this.pageLocation.Size = new System.Drawing.Size(205, 155);
            this.pageLocation.TabIndex = 2;
            this.pageLocation.Visible = false;
            // 
            // pageProjects
            // 
            this.pageProjects.Description = "Browse for the projects that are part of the multi project";
            this.pageProjects.Location = new System.Drawing.Point(197, 3);
            this.pageProjects.Name = "pageProjects";
            this.pageProjects.Size = new System.Drawing.Size(183, 162);
            this.pageProjects.TabIndex = 1;
            this.pageProjects.Visible = false;
            // 
            // pageSimpleMapping
            // 
            this.pageSimpleMapping.Description = "For each project you should associate a unique value";
            this.pageSimpleMapping.Location = new System.Drawing.Point(3, 3);
            this.pageSimpleMapping.Name = "pageSimpleMapping";
            this.pageSimpleMapping.Size = new System.Drawing.Size(150, 135);
            this.pageSimpleMapping.TabIndex = 0;
            this.pageSimpleMapping.Visible = false;
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(365, 445);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = "Next >>";
            this.buttonNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(446, 445);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(12, 424);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(509, 7);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // buttonPrev
            // 
            this.buttonPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev.Enabled = false;
            this.buttonPrev.Location = new System.Drawing.Point(284, 445);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPrev.TabIndex = 5;
            this.buttonPrev.Text = "<< Prev";
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // labelDesc
            // 
            this.labelDesc.BackColor = System.Drawing.Color.White;
            this.labelDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDesc.Location = new System.Drawing.Point(0, 0);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(533, 71);
            this.labelDesc.TabIndex = 6;
            this.labelDesc.Text = "label1";
            this.labelDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(533, 2);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // MultiDesignWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(533, 480);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelDesc);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.pnlMain);
            this.Name = "MultiDesignWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multi Design Wizard";
            this.Load += new System.EventHandler(this.MultiDesignWizard_Load);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private ControlSimpleMapping pageSimpleMapping;
        private ControlProjects pageProjects;
        private ControlLocation pageLocation;
        private ControlDefaults pageDefaults;
        private CardDesigner.MultiDesign.ControlMappingMode pageMappingMode;
        private CardDesigner.MultiDesign.ControlAgeMapping pageAgeMapping;
    }
}
