// Stand-in for the card encoding plug-ins (smart card, EM, Inet, Mifare, NFC), which are outside
// this program and drive encoding devices. Each plug-in's settings dialog is this one small form:
// it edits the settings object it is given; OK keeps the edits, Cancel drops them.
using System.Windows.Forms;

namespace Plugins
{
    /// <summary>
    /// A plug-in's settings: whether it encodes, the reader it encodes with, and the database
    /// column whose value it encodes.
    /// </summary>
    public class PluginSettings
    {
        public bool Enabled { get; set; }

        public string Reader { get; set; }

        public string Column { get; set; }
    }

    public class PluginSettingsForm : Form
    {
        readonly PluginSettings settings;
        readonly CheckBox checkBoxEnabled = new CheckBox { Name = "checkBoxEnabled", Text = "Enabled", Top = 10, Left = 10 };
        readonly TextBox textBoxReader = new TextBox { Name = "textBoxReader", Top = 40, Left = 90, Width = 180 };
        readonly ComboBox comboBoxColumn = new ComboBox { Name = "comboBoxColumn", Top = 70, Left = 90, Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// With columns given, the encoded column is picked from them.
        /// </summary>
        public PluginSettingsForm(string title, PluginSettings settings, string[] columns)
        {
            this.settings = settings;
            Text = title;
            ClientSize = new System.Drawing.Size(290, 145);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            checkBoxEnabled.Checked = settings.Enabled;
            textBoxReader.Text = settings.Reader;
            Controls.Add(checkBoxEnabled);
            Controls.Add(new Label { Text = "Reader", Top = 43, Left = 10, Width = 75 });
            Controls.Add(textBoxReader);
            if (columns != null)
            {
                comboBoxColumn.Items.AddRange(columns);
                comboBoxColumn.SelectedItem = settings.Column;
                Controls.Add(new Label { Text = "Column", Top = 73, Left = 10, Width = 75 });
                Controls.Add(comboBoxColumn);
            }
            var ok = new Button { Name = "buttonOk", Text = "OK", Top = 110, Left = 110, DialogResult = DialogResult.OK };
            ok.Click += (sender, e) =>
            {
                settings.Enabled = checkBoxEnabled.Checked;
                settings.Reader = textBoxReader.Text;
                if (columns != null)
                    settings.Column = comboBoxColumn.SelectedItem as string;
            };
            var cancel = new Button { Name = "buttonCancel", Text = "Cancel", Top = 110, Left = 195, DialogResult = DialogResult.Cancel };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}

namespace Plugins.EM
{
    public class EMPlugSettings : PluginSettings
    {
    }

    public class FormEMPlugSettings : PluginSettingsForm
    {
        public FormEMPlugSettings(EMPlugSettings settings, string[] columns) : base("EM Plugin", settings, columns)
        {
        }
    }
}

namespace Plugins.Inet
{
    public class InetPlugSettings : PluginSettings
    {
    }

    public class FormInetPlugSettings : PluginSettingsForm
    {
        public FormInetPlugSettings(InetPlugSettings settings) : base("Inet Plugin", settings, null)
        {
        }
    }
}

namespace PropertiesDialogs
{
    public class SmartCardSettings : Plugins.PluginSettings
    {
    }

    public class FormSmartcardSettings : Plugins.PluginSettingsForm
    {
        public FormSmartcardSettings(SmartCardSettings settings) : base("Smart Card Plugin", settings, null)
        {
        }
    }
}

namespace Plugin.FactorySolution
{
    public class MifareSettings : Plugins.PluginSettings
    {
    }

    public class NFCSettings : Plugins.PluginSettings
    {
    }

    public static class PluginFactory
    {
        public static Form CreateMifareSettingWindow(MifareSettings settings, string[] columns)
        {
            return new Plugins.PluginSettingsForm("Mifare Standard 1K Plugin", settings, columns);
        }

        public static Form CreateNFCSettingWindow(NFCSettings settings, string[] columns)
        {
            return new Plugins.PluginSettingsForm("NFC Plugin", settings, columns);
        }
    }
}
