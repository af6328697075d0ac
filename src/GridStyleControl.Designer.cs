using System.Windows.Forms;
using Common;
using DesignerControls;

namespace CardDesigner
{
    partial class GridStyleControl
    {
        private ColorDialog colorDialog = new ColorDialog();
        private FontDialog fontDialog = new FontDialog();


        private bool isLoading = false;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FontName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FontSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FontColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Background = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Font = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRestoreDefaults = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.btnRestoreDefaults);
            this.groupBox1.Controls.Add(this.dataGridView);
            this.groupBox1.Location = new System.Drawing.Point(3, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(441, 254);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GridStyle";
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Area,
            this.FontName,
            this.FontSize,
            this.FontColor,
            this.Background,
            this.Font});
            this.dataGridView.Location = new System.Drawing.Point(6, 19);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(424, 90);
            this.dataGridView.TabIndex = 4;
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // Area
            // 
            this.Area.Frozen = true;
            this.Area.HeaderText = "Area";
            this.Area.Name = "Area";
            this.Area.ReadOnly = true;
            // 
            // FontName
            // 
            this.FontName.Frozen = true;
            this.FontName.HeaderText = "FontName";
            this.FontName.Name = "FontName";
            this.FontName.ReadOnly = true;
            this.FontName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FontName.Width = 130;
            // 
            // FontSize
            // 
            this.FontSize.Frozen = true;
            this.FontSize.HeaderText = "FontSize";
            this.FontSize.Name = "FontSize";
            this.FontSize.Width = 50;
            // 
            // FontColor
            // 
            this.FontColor.Frozen = true;
            this.FontColor.HeaderText = "FontColor";
            this.FontColor.Name = "FontColor";
            this.FontColor.ReadOnly = true;
            this.FontColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FontColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FontColor.Width = 70;
            // 
            // Background
            // 
            this.Background.Frozen = true;
            this.Background.HeaderText = "Background";
            this.Background.Name = "Background";
            this.Background.ReadOnly = true;
            this.Background.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Background.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Background.Width = 70;
            // 
            // Font
            // 
            this.Font.Frozen = true;
            this.Font.HeaderText = "Font";
            this.Font.Name = "Font";
            this.Font.ReadOnly = true;
            this.Font.Visible = false;
            // 
            // btnRestoreDefaults
            // 
            this.btnRestoreDefaults.Location = new System.Drawing.Point(6, 115);
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.Size = new System.Drawing.Size(95, 23);
            this.btnRestoreDefaults.TabIndex = 5;
            this.btnRestoreDefaults.Text = "Restore Defaults";
            this.btnRestoreDefaults.UseVisualStyleBackColor = true;
            this.btnRestoreDefaults.Click += new System.EventHandler(this.btnRestoreDefaults_Click);
            // 
            // GridStyleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "GridStyleControl";
            this.Size = new System.Drawing.Size(496, 272);
            this.Load += new System.EventHandler(this.GridStyleControl_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area;
        private System.Windows.Forms.DataGridViewTextBoxColumn FontName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FontSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn FontColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Background;
        private System.Windows.Forms.DataGridViewTextBoxColumn Font;
        private System.Windows.Forms.Button btnRestoreDefaults;
    }
}
