namespace CardDesigner
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.projectSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printingSecurityMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newMultiDesignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMultiDesignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.frontTab = new System.Windows.Forms.TabPage();
            this.backTab = new System.Windows.Forms.TabPage();
            this.formTab = new System.Windows.Forms.TabPage();
            this.workPanel = new DesignerControls.WorkPanel();
            this.backWorkPanel = new DesignerControls.BackWorkPanel();
            this.formDesignSurface = new DesignerServicesImpl.FormDesignSurfaceImpl();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.projectMenu,
            this.toolsMenu});
            this.menuStrip.Name = "menuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openProjectMenuItem,
            this.exitMenuItem});
            this.fileMenu.Text = "&File";
            this.openProjectMenuItem.Text = "&Open Project...";
            this.openProjectMenuItem.Click += new System.EventHandler(this.openProjectMenuItem_Click);
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // projectMenu
            // 
            this.projectMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectSettingsMenuItem,
            this.exportMenuItem});
            this.projectMenu.Text = "&Project";
            this.projectSettingsMenuItem.Enabled = false;
            this.projectSettingsMenuItem.Text = "Project &Settings...";
            this.projectSettingsMenuItem.Click += new System.EventHandler(this.projectSettingsMenuItem_Click);
            this.exportMenuItem.Enabled = false;
            this.exportMenuItem.Text = "&Export Project Data...";
            this.exportMenuItem.Click += new System.EventHandler(this.exportMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printingSecurityMenuItem,
            this.newMultiDesignMenuItem,
            this.openMultiDesignMenuItem});
            this.toolsMenu.Text = "&Tools";
            this.printingSecurityMenuItem.Text = "Printing &Security...";
            this.printingSecurityMenuItem.Click += new System.EventHandler(this.printingSecurityMenuItem_Click);
            this.newMultiDesignMenuItem.Text = "&New Multi Design Project...";
            this.newMultiDesignMenuItem.Click += new System.EventHandler(this.newMultiDesignMenuItem_Click);
            this.openMultiDesignMenuItem.Text = "&Open Multi Design Project...";
            this.openMultiDesignMenuItem.Click += new System.EventHandler(this.openMultiDesignMenuItem_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.frontTab);
            this.tabControl.Controls.Add(this.backTab);
            this.tabControl.Controls.Add(this.formTab);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.frontTab.Controls.Add(this.workPanel);
            this.frontTab.Text = "Front Side";
            this.backTab.Controls.Add(this.backWorkPanel);
            this.backTab.Text = "Back Side";
            this.formTab.Controls.Add(this.formDesignSurface);
            this.formTab.Text = "Form";
            this.workPanel.BackColor = System.Drawing.Color.White;
            this.workPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workPanel.Name = "workPanel";
            this.backWorkPanel.BackColor = System.Drawing.Color.White;
            this.backWorkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backWorkPanel.Name = "backWorkPanel";
            this.formDesignSurface.BackColor = System.Drawing.Color.White;
            this.formDesignSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formDesignSurface.Name = "formDesignSurface";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "CardDesigner";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem openProjectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectMenu;
        private System.Windows.Forms.ToolStripMenuItem projectSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem printingSecurityMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newMultiDesignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMultiDesignMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage frontTab;
        private System.Windows.Forms.TabPage backTab;
        private System.Windows.Forms.TabPage formTab;
        private DesignerControls.WorkPanel workPanel;
        private DesignerControls.BackWorkPanel backWorkPanel;
        private DesignerServicesImpl.FormDesignSurfaceImpl formDesignSurface;
    }
}
