namespace CardDesigner
{
  partial class ExportProjectDataForm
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
      this.basePanel = new System.Windows.Forms.Panel();
      this.frontSideCheckBox = new System.Windows.Forms.CheckBox();
      this.backSideCheckBox = new System.Windows.Forms.CheckBox();
      this.formCheckBox = new System.Windows.Forms.CheckBox();
      this.exportButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.basePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // basePanel
      // 
      this.basePanel.Controls.Add(this.cancelButton);
      this.basePanel.Controls.Add(this.exportButton);
      this.basePanel.Controls.Add(this.formCheckBox);
      this.basePanel.Controls.Add(this.backSideCheckBox);
      this.basePanel.Controls.Add(this.frontSideCheckBox);
      this.basePanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.basePanel.Location = new System.Drawing.Point(0, 0);
      this.basePanel.Name = "basePanel";
      this.basePanel.Size = new System.Drawing.Size(202, 125);
      this.basePanel.TabIndex = 0;
      // 
      // frontSideCheckBox
      // 
      this.frontSideCheckBox.AutoSize = true;
      this.frontSideCheckBox.Checked = true;
      this.frontSideCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.frontSideCheckBox.Location = new System.Drawing.Point(12, 12);
      this.frontSideCheckBox.Name = "frontSideCheckBox";
      this.frontSideCheckBox.Size = new System.Drawing.Size(74, 17);
      this.frontSideCheckBox.TabIndex = 0;
      this.frontSideCheckBox.Text = "Front Side";
      this.frontSideCheckBox.UseVisualStyleBackColor = true;
      // 
      // backSideCheckBox
      // 
      this.backSideCheckBox.AutoSize = true;
      this.backSideCheckBox.Checked = true;
      this.backSideCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.backSideCheckBox.Location = new System.Drawing.Point(12, 35);
      this.backSideCheckBox.Name = "backSideCheckBox";
      this.backSideCheckBox.Size = new System.Drawing.Size(75, 17);
      this.backSideCheckBox.TabIndex = 1;
      this.backSideCheckBox.Text = "Back Side";
      this.backSideCheckBox.UseVisualStyleBackColor = true;
      // 
      // formCheckBox
      // 
      this.formCheckBox.AutoSize = true;
      this.formCheckBox.Checked = true;
      this.formCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.formCheckBox.Location = new System.Drawing.Point(12, 58);
      this.formCheckBox.Name = "formCheckBox";
      this.formCheckBox.Size = new System.Drawing.Size(49, 17);
      this.formCheckBox.TabIndex = 2;
      this.formCheckBox.Text = "Form";
      this.formCheckBox.UseVisualStyleBackColor = true;
      // 
      // exportButton
      // 
      this.exportButton.Location = new System.Drawing.Point(25, 90);
      this.exportButton.Name = "exportButton";
      this.exportButton.Size = new System.Drawing.Size(75, 23);
      this.exportButton.TabIndex = 3;
      this.exportButton.Text = "Export";
      this.exportButton.UseVisualStyleBackColor = true;
      this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(106, 90);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 4;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // ExportProjectDataForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(202, 125);
      this.Controls.Add(this.basePanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ExportProjectDataForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Export Project Data";
      this.basePanel.ResumeLayout(false);
      this.basePanel.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel basePanel;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button exportButton;
    private System.Windows.Forms.CheckBox formCheckBox;
    private System.Windows.Forms.CheckBox backSideCheckBox;
    private System.Windows.Forms.CheckBox frontSideCheckBox;
  }
}
