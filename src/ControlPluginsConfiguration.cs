/*
 * A WinForms user control showing one button per card plugin (smart card, EM, Inet, Mifare, NFC),
 * each opening a modal settings dialog built from the matching section of a bound configuration
 * model. The constructor lays out the buttons, then enables or disables the NFC, Mifare and EM
 * buttons from the current license's plugin names. Bind must run before any button is clicked,
 * because every click handler reads the model. UpdateModel does no work and always returns true.
 */
using Common.Licensing;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PropertiesDialogs;
using Plugins.Inet;
using Plugins.EM;


namespace CardDesigner
{
    public class ControlPluginsConfiguration : UserControl, IConfigurationControl
    {
        PluginsConfigurationModel model;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button buttonSmartCard;
        private System.Windows.Forms.Button buttonEM;
        private System.Windows.Forms.Button buttonInet;
        private System.Windows.Forms.Button buttonMifare;
        private System.Windows.Forms.Button btnNfcPlug;
        private System.ComponentModel.IContainer components = null;

        public ControlPluginsConfiguration()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the buttons are created there.
            SetPluginsEnable();
        }

        private void SetPluginsEnable()
        {
            // Lowercasing makes the match case-insensitive, so a license entry of "NFC" or "Nfc"
            // both enable btnNfcPlug; the smart card and Inet buttons are never gated here.
            var licensePlugins = LicenseManager.Current.License.Plugins.Select(x => x.ToLower());

            btnNfcPlug.Enabled = licensePlugins.Contains("nfc");
            buttonMifare.Enabled = licensePlugins.Contains("mifare");
            buttonEM.Enabled = licensePlugins.Contains("em");
        }

        public void Bind(PluginsConfigurationModel plugins)
        {
            // Until this runs, model is null and any button click throws a NullReferenceException.
            this.model = plugins;
        }

        public bool UpdateModel()
        {
            return true;
        }
        public Control Control { get => this; }

        private void buttonSmartCard_Click(object sender, EventArgs e)
        {
            using (FormSmartcardSettings FormSmartcardSettings = new FormSmartcardSettings(model.SmartCard))
            {
                FormSmartcardSettings.ShowDialog(this);
            }

        }

        private void buttonEM_Click(object sender, EventArgs e)
        {
            // The EM, Mifare and NFC dialogs also receive the model's DBColumns; the smart card
            // and Inet dialogs get only their own section.
            using (FormEMPlugSettings FormEMPlug = new FormEMPlugSettings(model.EM, model.DBColumns))
            {
                FormEMPlug.ShowDialog(this);
            }
        }

        private void buttonMifare_Click(object sender, EventArgs e)
        {

            // The Mifare and NFC windows come from a factory rather than a direct constructor, but
            // are shown and disposed the same way.
            using (var PlugMifare = Plugin.FactorySolution.PluginFactory.CreateMifareSettingWindow(model.Mifare, model.DBColumns))
            {
                PlugMifare.ShowDialog(this);
            }
        }

        private void buttonNfc_Click(object sender, EventArgs e)
        {
            using (var PlugNfc = Plugin.FactorySolution.PluginFactory.CreateNFCSettingWindow(model.Nfc, model.DBColumns))
            {
                PlugNfc.ShowDialog(this);
            }
        }

        private void buttonInet_Click(object sender, EventArgs e)
        {
            using (FormInetPlugSettings FormInetPlug = new FormInetPlugSettings(model.Inet))
            {
                FormInetPlug.ShowDialog(this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, so it is released only on an explicit Dispose, not
            // during finalization.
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
            this.components = new System.ComponentModel.Container();
            this.buttonSmartCard = new System.Windows.Forms.Button();
            this.buttonEM = new System.Windows.Forms.Button();
            this.buttonInet = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonMifare = new System.Windows.Forms.Button();
            this.btnNfcPlug = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSmartCard
            // 
            this.buttonSmartCard.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonSmartCard.Location = new System.Drawing.Point(47, 40);
            this.buttonSmartCard.Name = "buttonSmartCard";
            this.buttonSmartCard.Size = new System.Drawing.Size(245, 23);
            this.buttonSmartCard.TabIndex = 0;
            this.buttonSmartCard.Text = "Manage Smart Card Plugin";
            this.buttonSmartCard.UseVisualStyleBackColor = true;
            this.buttonSmartCard.Click += new System.EventHandler(this.buttonSmartCard_Click);
            // 
            // buttonEM
            // 
            this.buttonEM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonEM.Location = new System.Drawing.Point(47, 69);
            this.buttonEM.Name = "buttonEM";
            this.buttonEM.Size = new System.Drawing.Size(245, 23);
            this.buttonEM.TabIndex = 1;
            this.buttonEM.Text = "Manage EM Plugin";
            this.buttonEM.UseVisualStyleBackColor = true;
            this.buttonEM.Click += new System.EventHandler(this.buttonEM_Click);
            // 
            // buttonInet
            // 
            this.buttonInet.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonInet.Location = new System.Drawing.Point(47, 98);
            this.buttonInet.Name = "buttonInet";
            this.buttonInet.Size = new System.Drawing.Size(245, 23);
            this.buttonInet.TabIndex = 2;
            this.buttonInet.Text = "Manage Inet Plugin";
            this.buttonInet.UseVisualStyleBackColor = true;
            this.buttonInet.Click += new System.EventHandler(this.buttonInet_Click);
            // 
            // buttonMifare
            // 
            this.buttonMifare.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonMifare.Location = new System.Drawing.Point(47, 127);
            this.buttonMifare.Name = "buttonMifare";
            this.buttonMifare.Size = new System.Drawing.Size(245, 23);
            this.buttonMifare.TabIndex = 3;
            this.buttonMifare.Text = "Manage Mifare Standard 1K Plugin";
            this.buttonMifare.UseVisualStyleBackColor = true;
            this.buttonMifare.Click += new System.EventHandler(this.buttonMifare_Click);
            // 
            // btnNfcPlug
            // 
            this.btnNfcPlug.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNfcPlug.Location = new System.Drawing.Point(47, 156);
            this.btnNfcPlug.Name = "btnNfcPlug";
            this.btnNfcPlug.Size = new System.Drawing.Size(245, 23);
            this.btnNfcPlug.TabIndex = 4;
            this.btnNfcPlug.Text = "Manage NFC Plugin";
            this.btnNfcPlug.UseVisualStyleBackColor = true;
            this.btnNfcPlug.Click += new System.EventHandler(this.buttonNfc_Click);
            // 
            // ControlPluginsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnNfcPlug);
            this.Controls.Add(this.buttonMifare);
            this.Controls.Add(this.buttonInet);
            this.Controls.Add(this.buttonEM);
            this.Controls.Add(this.buttonSmartCard);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ControlPluginsConfiguration";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(361, 305);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code


    }
}
