/*
 * Shows a fixed dialog for printing security options. The three checkboxes are loaded from and
 * saved to SecurityConfiguration as flags keyed by field name. The print job mode and spool
 * timeout pass in and out through public properties: the caller sets them before showing the form
 * and reads them after it closes. OK saves the flags and copies the controls into the properties,
 * while Cancel leaves the properties unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLM;

namespace CardDesigner
{
    public class FormSecurityConfig : Form
    {
        private Button btnOk;
        private Button btnCancel;
        private CheckBox chMagneticEnable;
        private CheckBox chSmartCardEnable;
        private CheckBox chSpoolerEnable;
        private Panel panel1;
        private GroupBox groupBox1;
        private RadioButton pmByAppButton;
        private RadioButton pmByOSButton;
        private NumericUpDown spoolEmptyTimeoutUpDown;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        public FormSecurityConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before showing; OnShown reads it, and only OK overwrites it.
        /// </summary>
        public PrintJobMode PrintJobControlMode { get; set; }

        public int SpoolEmptyTimeout { get; set; }

        private void dlgSecConfig_Load(object sender, EventArgs e)
        {
            var secSet = SecurityConfiguration.GetPrintingSecuritySettings();
            // Set before the empty check so the caller's timeout appears even when no flags are
            // saved; a value outside 0 to 99999 makes the control throw.
            spoolEmptyTimeoutUpDown.Value = SpoolEmptyTimeout;
            // With no saved settings the checkboxes keep their designer default of checked;
            // otherwise all three keys must exist or the indexer throws.
            if (secSet.Count == 0) return;
            chMagneticEnable.Checked = secSet["MagneticField"];
            chSmartCardEnable.Checked = secSet["SmartCardField"];
            chSpoolerEnable.Checked = secSet["PrintSpoolerField"];
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var states = new System.Collections.Generic.Dictionary<string, bool>();
            states.Add("MagneticField", chMagneticEnable.Checked);
            states.Add("SmartCardField", chSmartCardEnable.Checked);
            states.Add("PrintSpoolerField", chSpoolerEnable.Checked);
            SecurityConfiguration.SavePrintingSecuritySettings(states);
            // The control's range of 0 to 99999 keeps this cast within int.
            SpoolEmptyTimeout = (int) spoolEmptyTimeoutUpDown.Value;

            if(pmByOSButton.Checked)
            {
                PrintJobControlMode = PrintJobMode.OS;
            }
            if(pmByAppButton.Checked)
            {
                PrintJobControlMode = PrintJobMode.Application;
            }
            Close();
        }

        protected override void OnShown(EventArgs e)
        {
            // Runs after Load, so the caller's mode is already set; any other mode leaves the
            // designer's OS selection.
            if(PrintJobControlMode == PrintJobMode.OS)
            {
                pmByOSButton.Checked = true;
                pmByAppButton.Checked = false;
            }
            if (PrintJobControlMode == PrintJobMode.Application)
            {
                pmByOSButton.Checked = false;
                pmByAppButton.Checked = true;
            }
            base.OnShown(e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Selecting OS unchecks this button and also raises the event, so the timeout is editable
        /// only in application mode.
        /// </summary>
        private void pmByAppButton_CheckedChanged(object sender, EventArgs e)
        {
            if(pmByAppButton.Checked)
            {
                spoolEmptyTimeoutUpDown.Enabled = true;
            } else
            {
                spoolEmptyTimeoutUpDown.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.chMagneticEnable = new CheckBox();
            this.chSmartCardEnable = new CheckBox();
            this.chSpoolerEnable = new CheckBox();
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.spoolEmptyTimeoutUpDown = new NumericUpDown();
            this.pmByOSButton = new RadioButton();
            this.label3 = new Label();
            this.pmByAppButton = new RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spoolEmptyTimeoutUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(107, 195);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(188, 195);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // chMagneticEnable
            // 
            this.chMagneticEnable.AutoSize = true;
            this.chMagneticEnable.Checked = true;
            this.chMagneticEnable.CheckState = CheckState.Checked;
            this.chMagneticEnable.Location = new Point(18, 12);
            this.chMagneticEnable.Name = "chMagneticEnable";
            this.chMagneticEnable.Size = new Size(152, 17);
            this.chMagneticEnable.TabIndex = 2;
            this.chMagneticEnable.Text = "Enable magnetic encoding";
            this.chMagneticEnable.UseVisualStyleBackColor = true;
            // 
            // chSmartCardEnable
            // 
            this.chSmartCardEnable.AutoSize = true;
            this.chSmartCardEnable.Checked = true;
            this.chSmartCardEnable.CheckState = CheckState.Checked;
            this.chSmartCardEnable.Location = new Point(18, 35);
            this.chSmartCardEnable.Name = "chSmartCardEnable";
            this.chSmartCardEnable.Size = new Size(183, 17);
            this.chSmartCardEnable.TabIndex = 3;
            this.chSmartCardEnable.Text = "Enable Smart Card encoding field";
            this.chSmartCardEnable.UseVisualStyleBackColor = true;
            // 
            // chSpoolerEnable
            // 
            this.chSpoolerEnable.AutoSize = true;
            this.chSpoolerEnable.Checked = true;
            this.chSpoolerEnable.CheckState = CheckState.Checked;
            this.chSpoolerEnable.Location = new Point(18, 58);
            this.chSpoolerEnable.Name = "chSpoolerEnable";
            this.chSpoolerEnable.Size = new Size(205, 17);
            this.chSpoolerEnable.TabIndex = 4;
            this.chSpoolerEnable.Text = "Enable work with spooler change field";
            this.chSpoolerEnable.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.chMagneticEnable);
            this.panel1.Controls.Add(this.chSpoolerEnable);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.chSmartCardEnable);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(365, 221);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.spoolEmptyTimeoutUpDown);
            this.groupBox1.Controls.Add(this.pmByOSButton);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pmByAppButton);
            this.groupBox1.Location = new Point(13, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(342, 95);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Print Mode";
            // 
            // spoolEmptyTimeoutUpDown
            // 
            this.spoolEmptyTimeoutUpDown.Enabled = false;
            this.spoolEmptyTimeoutUpDown.Location = new Point(207, 36);
            this.spoolEmptyTimeoutUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.spoolEmptyTimeoutUpDown.Name = "spoolEmptyTimeoutUpDown";
            this.spoolEmptyTimeoutUpDown.Size = new Size(107, 20);
            this.spoolEmptyTimeoutUpDown.TabIndex = 46;
            this.spoolEmptyTimeoutUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // pmByOSButton
            // 
            this.pmByOSButton.AutoSize = true;
            this.pmByOSButton.Checked = true;
            this.pmByOSButton.Location = new Point(6, 59);
            this.pmByOSButton.Name = "pmByOSButton";
            this.pmByOSButton.Size = new Size(308, 17);
            this.pmByOSButton.TabIndex = 1;
            this.pmByOSButton.TabStop = true;
            this.pmByOSButton.Text = "Print jobs controlled by operation system (bulk mode printing)";
            this.pmByOSButton.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(17, 39);
            this.label3.Name = "label3";
            this.label3.Size = new Size(185, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Time to wait for printer spool ready (s):";
            // 
            // pmByAppButton
            // 
            this.pmByAppButton.AutoSize = true;
            this.pmByAppButton.Location = new Point(6, 19);
            this.pmByAppButton.Name = "pmByAppButton";
            this.pmByAppButton.Size = new Size(284, 17);
            this.pmByAppButton.TabIndex = 0;
            this.pmByAppButton.Text = "Print jobs controlled by application (one by one printing)";
            this.pmByAppButton.UseVisualStyleBackColor = true;
            this.pmByAppButton.CheckedChanged += new EventHandler(this.pmByAppButton_CheckedChanged);
            // 
            // FormSecurityConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(365, 221);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "dlgSecConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Printing Security Options";
            this.Load += new EventHandler(this.dlgSecConfig_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spoolEmptyTimeoutUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
