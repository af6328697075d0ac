namespace CardDesigner
{
    partial class ControlViewConfiguration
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
            this.gridAndFormRadioButton = new System.Windows.Forms.RadioButton();
            this.radioButtonFormOnly = new System.Windows.Forms.RadioButton();
            this.radioButtonGridOnly = new System.Windows.Forms.RadioButton();
            this.checkBoxRightToLeftSupport = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // gridAndFormRadioButton
            // 
            this.gridAndFormRadioButton.AutoSize = true;
            this.gridAndFormRadioButton.Location = new System.Drawing.Point(14, 62);
            this.gridAndFormRadioButton.Name = "gridAndFormRadioButton";
            this.gridAndFormRadioButton.Size = new System.Drawing.Size(152, 17);
            this.gridAndFormRadioButton.TabIndex = 2;
            this.gridAndFormRadioButton.TabStop = true;
            this.gridAndFormRadioButton.Text = "Display both Grid and Form";
            this.gridAndFormRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButtonFormOnly
            // 
            this.radioButtonFormOnly.AutoSize = true;
            this.radioButtonFormOnly.Location = new System.Drawing.Point(14, 39);
            this.radioButtonFormOnly.Name = "radioButtonFormOnly";
            this.radioButtonFormOnly.Size = new System.Drawing.Size(116, 17);
            this.radioButtonFormOnly.TabIndex = 1;
            this.radioButtonFormOnly.TabStop = true;
            this.radioButtonFormOnly.Text = "Display only a Form";
            this.radioButtonFormOnly.UseVisualStyleBackColor = true;
            // 
            // radioButtonGridOnly
            // 
            this.radioButtonGridOnly.AutoSize = true;
            this.radioButtonGridOnly.Location = new System.Drawing.Point(14, 16);
            this.radioButtonGridOnly.Name = "radioButtonGridOnly";
            this.radioButtonGridOnly.Size = new System.Drawing.Size(112, 17);
            this.radioButtonGridOnly.TabIndex = 0;
            this.radioButtonGridOnly.TabStop = true;
            this.radioButtonGridOnly.Text = "Display only a Grid";
            this.radioButtonGridOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxRightToLeftSupport
            // 
            this.checkBoxRightToLeftSupport.AutoSize = true;
            this.checkBoxRightToLeftSupport.Location = new System.Drawing.Point(14, 116);
            this.checkBoxRightToLeftSupport.Name = "checkBoxRightToLeftSupport";
            this.checkBoxRightToLeftSupport.Size = new System.Drawing.Size(149, 17);
            this.checkBoxRightToLeftSupport.TabIndex = 0;
            this.checkBoxRightToLeftSupport.Text = "Enable right to left support";
            this.checkBoxRightToLeftSupport.UseVisualStyleBackColor = true;
            // 
            // ControlViewConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAndFormRadioButton);
            this.Controls.Add(this.checkBoxRightToLeftSupport);
            this.Controls.Add(this.radioButtonFormOnly);
            this.Controls.Add(this.radioButtonGridOnly);
            this.Name = "ControlViewConfiguration";
            this.Size = new System.Drawing.Size(496, 272);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        System.Windows.Forms.RadioButton gridAndFormRadioButton;
        System.Windows.Forms.RadioButton radioButtonFormOnly;
        System.Windows.Forms.RadioButton radioButtonGridOnly;
        System.Windows.Forms.CheckBox checkBoxRightToLeftSupport;
    }
}
