namespace CardDesigner
{
  partial class ControlGridStyleConfiguration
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
      if (disposing)
      {
        colorDialog.Dispose();
        fontDialog.Dispose();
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btnRestoreDefaults = new System.Windows.Forms.Button();
      this.dataGridView = new System.Windows.Forms.DataGridView();
      this.Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.FontName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.FontSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.FontColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Background = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Font = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // btnRestoreDefaults
      // 
      this.btnRestoreDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnRestoreDefaults.Location = new System.Drawing.Point(13, 302);
      this.btnRestoreDefaults.Name = "btnRestoreDefaults";
      this.btnRestoreDefaults.Size = new System.Drawing.Size(95, 23);
      this.btnRestoreDefaults.TabIndex = 5;
      this.btnRestoreDefaults.Text = "Restore Defaults";
      this.btnRestoreDefaults.UseVisualStyleBackColor = true;
      this.btnRestoreDefaults.Click += new System.EventHandler(this.btnRestoreDefaults_Click);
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
      this.dataGridView.Location = new System.Drawing.Point(13, 13);
      this.dataGridView.MultiSelect = false;
      this.dataGridView.Name = "dataGridView";
      this.dataGridView.RowHeadersVisible = false;
      this.dataGridView.Size = new System.Drawing.Size(482, 276);
      this.dataGridView.TabIndex = 4;
      this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
      this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
      // 
      // Area
      // 
      this.Area.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.Area.DefaultCellStyle = dataGridViewCellStyle1;
      this.Area.Frozen = true;
      this.Area.HeaderText = "Area";
      this.Area.Name = "Area";
      this.Area.ReadOnly = true;
      this.Area.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Area.Width = 54;
      // 
      // FontName
      // 
      this.FontName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.FontName.Frozen = true;
      this.FontName.HeaderText = "Font";
      this.FontName.Name = "FontName";
      this.FontName.ReadOnly = true;
      this.FontName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.FontName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.FontName.Width = 53;
      // 
      // FontSize
      // 
      this.FontSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.FontSize.DefaultCellStyle = dataGridViewCellStyle2;
      this.FontSize.Frozen = true;
      this.FontSize.HeaderText = "Font Size";
      this.FontSize.Name = "FontSize";
      this.FontSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.FontSize.Width = 76;
      // 
      // FontColor
      // 
      this.FontColor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.FontColor.DefaultCellStyle = dataGridViewCellStyle3;
      this.FontColor.Frozen = true;
      this.FontColor.HeaderText = "Color";
      this.FontColor.Name = "FontColor";
      this.FontColor.ReadOnly = true;
      this.FontColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.FontColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.FontColor.Width = 37;
      // 
      // Background
      // 
      this.Background.Frozen = true;
      this.Background.HeaderText = "Background Color";
      this.Background.Name = "Background";
      this.Background.ReadOnly = true;
      this.Background.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Background.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Background.Width = 125;
      // 
      // Font
      // 
      this.Font.Frozen = true;
      this.Font.HeaderText = "Font";
      this.Font.Name = "Font";
      this.Font.Visible = false;
      // 
      // ControlGridStyleConfiguration
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnRestoreDefaults);
      this.Controls.Add(this.dataGridView);
      this.Name = "ControlGridStyleConfiguration";
      this.Padding = new System.Windows.Forms.Padding(10);
      this.Size = new System.Drawing.Size(508, 338);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.DataGridView dataGridView;
    private System.Windows.Forms.Button btnRestoreDefaults;
    private System.Windows.Forms.DataGridViewTextBoxColumn Area;
    private System.Windows.Forms.DataGridViewTextBoxColumn FontName;
    private System.Windows.Forms.DataGridViewTextBoxColumn FontSize;
    private System.Windows.Forms.DataGridViewTextBoxColumn FontColor;
    private System.Windows.Forms.DataGridViewTextBoxColumn Background;
    private System.Windows.Forms.DataGridViewTextBoxColumn Font;
  }
}
