namespace CardDesigner.MultiDesign
{
    partial class ControlMappingMode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMappingMode));
            this.radioButtonMapByValue = new System.Windows.Forms.RadioButton();
            this.radioButtonMapByAge = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioButtonMapByValue
            // 
            this.radioButtonMapByValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonMapByValue.Checked = true;
            this.radioButtonMapByValue.Location = new System.Drawing.Point(15, 15);
            this.radioButtonMapByValue.Name = "radioButtonMapByValue";
            this.radioButtonMapByValue.Size = new System.Drawing.Size(359, 51);
            this.radioButtonMapByValue.TabIndex = 1;
            this.radioButtonMapByValue.TabStop = true;
            this.radioButtonMapByValue.Text = "Simple column mapping. You define a list of string values. Each value is associated to exactly one project. Every record must hold one of the specified values.";
            this.radioButtonMapByValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonMapByAge
            // 
            this.radioButtonMapByAge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonMapByAge.Location = new System.Drawing.Point(15, 81);
            this.radioButtonMapByAge.Name = "radioButton1";
            this.radioButtonMapByAge.Size = new System.Drawing.Size(359, 51);
            this.radioButtonMapByAge.TabIndex = 2;
            this.radioButtonMapByAge.Text = resources.GetString("radioButton1.Text");
            this.radioButtonMapByAge.UseVisualStyleBackColor = true;
            // 
            // ControlMappingMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonMapByAge);
            this.Controls.Add(this.radioButtonMapByValue);
            this.Name = "ControlMappingType";
            this.Size = new System.Drawing.Size(387, 275);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton radioButtonMapByValue;
        private System.Windows.Forms.RadioButton radioButtonMapByAge;
    }
}
