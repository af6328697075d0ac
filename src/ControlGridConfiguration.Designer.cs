namespace CardDesigner
{
    partial class ControlGridConfiguration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.challowNew = new System.Windows.Forms.CheckBox();
            this.chAllowDelete = new System.Windows.Forms.CheckBox();
            this.chIsEditable = new System.Windows.Forms.CheckBox();
            this.basePanel = new System.Windows.Forms.Panel();
            this.checkBoxRememberSortOrder = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxPressEnterToFilter = new System.Windows.Forms.CheckBox();
            this.gridColumns = new System.Windows.Forms.DataGridView();
            this.cnColumns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cndataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnAlign = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cnIsVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cnReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cnIsFrozen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Format = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CustomFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxDefaultPageSize = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxEnablePaging = new System.Windows.Forms.CheckBox();
            this.checkBoxAllowChangingPaging = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.basePanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.challowNew);
            this.groupBox1.Controls.Add(this.chAllowDelete);
            this.groupBox1.Location = new System.Drawing.Point(13, 73);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(154, 98);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit Options";
            // 
            // challowNew
            // 
            this.challowNew.AutoSize = true;
            this.challowNew.Location = new System.Drawing.Point(6, 42);
            this.challowNew.Name = "challowNew";
            this.challowNew.Size = new System.Drawing.Size(128, 17);
            this.challowNew.TabIndex = 1;
            this.challowNew.Text = "Allow Add New Rows";
            // 
            // chAllowDelete
            // 
            this.chAllowDelete.AutoSize = true;
            this.chAllowDelete.Location = new System.Drawing.Point(6, 19);
            this.chAllowDelete.Name = "chAllowDelete";
            this.chAllowDelete.Size = new System.Drawing.Size(115, 17);
            this.chAllowDelete.TabIndex = 0;
            this.chAllowDelete.Text = "Allow Delete Rows";
            // 
            // chIsEditable
            // 
            this.chIsEditable.AutoSize = true;
            this.chIsEditable.Location = new System.Drawing.Point(13, 13);
            this.chIsEditable.Margin = new System.Windows.Forms.Padding(10);
            this.chIsEditable.Name = "chIsEditable";
            this.chIsEditable.Size = new System.Drawing.Size(154, 17);
            this.chIsEditable.TabIndex = 3;
            this.chIsEditable.Text = "Enable DataSource Editing";
            this.chIsEditable.CheckedChanged += new System.EventHandler(this.chIsEditable_CheckedChanged);
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.checkBoxRememberSortOrder);
            this.basePanel.Controls.Add(this.groupBox2);
            this.basePanel.Controls.Add(this.gridColumns);
            this.basePanel.Controls.Add(this.groupBox3);
            this.basePanel.Controls.Add(this.chIsEditable);
            this.basePanel.Controls.Add(this.groupBox1);
            this.basePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basePanel.Location = new System.Drawing.Point(0, 0);
            this.basePanel.Name = "basePanel";
            this.basePanel.Padding = new System.Windows.Forms.Padding(10);
            this.basePanel.Size = new System.Drawing.Size(610, 552);
            this.basePanel.TabIndex = 5;
            // 
            // checkBoxRememberSortOrder
            // 
            this.checkBoxRememberSortOrder.AutoSize = true;
            this.checkBoxRememberSortOrder.Location = new System.Drawing.Point(13, 43);
            this.checkBoxRememberSortOrder.Margin = new System.Windows.Forms.Padding(10);
            this.checkBoxRememberSortOrder.Name = "checkBoxRememberSortOrder";
            this.checkBoxRememberSortOrder.Size = new System.Drawing.Size(128, 17);
            this.checkBoxRememberSortOrder.TabIndex = 10;
            this.checkBoxRememberSortOrder.Text = "Remember Sort Order";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxPressEnterToFilter);
            this.groupBox2.Location = new System.Drawing.Point(381, 73);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 98);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filtering";
            // 
            // checkBoxPressEnterToFilter
            // 
            this.checkBoxPressEnterToFilter.AutoSize = true;
            this.checkBoxPressEnterToFilter.Location = new System.Drawing.Point(6, 19);
            this.checkBoxPressEnterToFilter.Name = "checkBoxPressEnterToFilter";
            this.checkBoxPressEnterToFilter.Size = new System.Drawing.Size(190, 17);
            this.checkBoxPressEnterToFilter.TabIndex = 6;
            this.checkBoxPressEnterToFilter.Text = "Activate Filtering By Pressing Enter";
            // 
            // gridColumns
            // 
            this.gridColumns.AllowUserToAddRows = false;
            this.gridColumns.AllowUserToDeleteRows = false;
            this.gridColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnColumns,
            this.cndataType,
            this.cnDescription,
            this.cnAlign,
            this.cnIsVisible,
            this.cnReadOnly,
            this.cnIsFrozen,
            this.Format,
            this.CustomFormat,
            this.DefaultValue});
            this.gridColumns.Location = new System.Drawing.Point(13, 184);
            this.gridColumns.MultiSelect = false;
            this.gridColumns.Name = "gridColumns";
            this.gridColumns.RowHeadersVisible = false;
            this.gridColumns.Size = new System.Drawing.Size(584, 355);
            this.gridColumns.TabIndex = 7;
            this.gridColumns.Text = "dataGridView";
            this.gridColumns.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridColumns_RowValidating);
            this.gridColumns.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridColumns_CellValidating);
            // 
            // cnColumns
            // 
            this.cnColumns.HeaderText = "Grid Columns";
            this.cnColumns.Name = "cnColumns";
            this.cnColumns.ReadOnly = true;
            // 
            // cndataType
            // 
            this.cndataType.HeaderText = "Data Type";
            this.cndataType.Name = "cndataType";
            this.cndataType.ReadOnly = true;
            // 
            // cnDescription
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle1.NullValue = null;
            this.cnDescription.DefaultCellStyle = dataGridViewCellStyle1;
            this.cnDescription.HeaderText = "Description";
            this.cnDescription.Name = "cnDescription";
            this.cnDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cnAlign
            // 
            this.cnAlign.AutoComplete = false;
            this.cnAlign.HeaderText = "Align";
            this.cnAlign.MaxDropDownItems = 3;
            this.cnAlign.Name = "cnAlign";
            // 
            // cnIsVisible
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle2.NullValue = "false";
            this.cnIsVisible.DefaultCellStyle = dataGridViewCellStyle2;
            this.cnIsVisible.FalseValue = "";
            this.cnIsVisible.HeaderText = "Is Visible";
            this.cnIsVisible.Name = "cnIsVisible";
            // 
            // cnReadOnly
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle3.NullValue = "false";
            this.cnReadOnly.DefaultCellStyle = dataGridViewCellStyle3;
            this.cnReadOnly.HeaderText = "Is Editable";
            this.cnReadOnly.Name = "cnReadOnly";
            // 
            // cnIsFrozen
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle4.NullValue = "false";
            this.cnIsFrozen.DefaultCellStyle = dataGridViewCellStyle4;
            this.cnIsFrozen.HeaderText = "Is Frozen";
            this.cnIsFrozen.Name = "cnIsFrozen";
            // 
            // Format
            // 
            this.Format.AutoComplete = false;
            this.Format.HeaderText = "Format";
            this.Format.MaxDropDownItems = 4;
            this.Format.Name = "Format";
            // 
            // CustomFormat
            // 
            this.CustomFormat.DataPropertyName = "CustomFormat";
            this.CustomFormat.HeaderText = "Custom Format";
            this.CustomFormat.Name = "CustomFormat";
            // 
            // DefaultValue
            // 
            this.DefaultValue.HeaderText = "Default Value";
            this.DefaultValue.Name = "DefaultValue";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxDefaultPageSize);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.checkBoxEnablePaging);
            this.groupBox3.Controls.Add(this.checkBoxAllowChangingPaging);
            this.groupBox3.Location = new System.Drawing.Point(173, 73);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(202, 98);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Paging";
            // 
            // comboBoxDefaultPageSize
            // 
            this.comboBoxDefaultPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefaultPageSize.FormattingEnabled = true;
            this.comboBoxDefaultPageSize.Items.AddRange(new object[] {
            "5",
            "10",
            "20",
            "50",
            "100",
            "200"});
            this.comboBoxDefaultPageSize.Location = new System.Drawing.Point(105, 64);
            this.comboBoxDefaultPageSize.Name = "comboBoxDefaultPageSize";
            this.comboBoxDefaultPageSize.Size = new System.Drawing.Size(85, 21);
            this.comboBoxDefaultPageSize.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Default Page Size:";
            // 
            // checkBoxEnablePaging
            // 
            this.checkBoxEnablePaging.AutoSize = true;
            this.checkBoxEnablePaging.Location = new System.Drawing.Point(6, 19);
            this.checkBoxEnablePaging.Name = "checkBoxEnablePaging";
            this.checkBoxEnablePaging.Size = new System.Drawing.Size(95, 17);
            this.checkBoxEnablePaging.TabIndex = 6;
            this.checkBoxEnablePaging.Text = "Enable Paging";
            // 
            // checkBoxAllowChangingPaging
            // 
            this.checkBoxAllowChangingPaging.AutoSize = true;
            this.checkBoxAllowChangingPaging.Location = new System.Drawing.Point(6, 41);
            this.checkBoxAllowChangingPaging.Name = "checkBoxAllowChangingPaging";
            this.checkBoxAllowChangingPaging.Size = new System.Drawing.Size(165, 17);
            this.checkBoxAllowChangingPaging.TabIndex = 5;
            this.checkBoxAllowChangingPaging.Text = "Allow Changing Paging Mode";
            // 
            // ControlGridConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basePanel);
            this.Name = "ControlGridConfiguration";
            this.Size = new System.Drawing.Size(610, 552);
            this.Load += new System.EventHandler(this.ControlGridConfiguration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.basePanel.ResumeLayout(false);
            this.basePanel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.CheckBox chIsEditable;
        System.Windows.Forms.CheckBox challowNew;
        System.Windows.Forms.CheckBox chAllowDelete;
        System.Windows.Forms.Panel basePanel;
        System.Windows.Forms.CheckBox checkBoxAllowChangingPaging;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.CheckBox checkBoxEnablePaging;
        System.Windows.Forms.DataGridView gridColumns;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.CheckBox checkBoxPressEnterToFilter;
        System.Windows.Forms.ComboBox comboBoxDefaultPageSize;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.CheckBox checkBoxRememberSortOrder;
        System.Windows.Forms.DataGridViewTextBoxColumn cnColumns;
        System.Windows.Forms.DataGridViewTextBoxColumn cndataType;
        System.Windows.Forms.DataGridViewTextBoxColumn cnDescription;
        System.Windows.Forms.DataGridViewComboBoxColumn cnAlign;
        System.Windows.Forms.DataGridViewCheckBoxColumn cnIsVisible;
        System.Windows.Forms.DataGridViewCheckBoxColumn cnReadOnly;
        System.Windows.Forms.DataGridViewCheckBoxColumn cnIsFrozen;
        System.Windows.Forms.DataGridViewComboBoxColumn Format;
        System.Windows.Forms.DataGridViewTextBoxColumn CustomFormat;
        System.Windows.Forms.DataGridViewTextBoxColumn DefaultValue;
    }
}
