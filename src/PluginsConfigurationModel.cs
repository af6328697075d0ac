using Plugin.FactorySolution;
using Plugins.EM;
using Plugins.Inet;
using PropertiesDialogs;

namespace CardDesigner
{
    /// <summary>
    /// The card encoding plug-ins' settings edited on the plugins page, and the open project's
    /// column names that the EM, Mifare and NFC dialogs offer.
    /// </summary>
    public class PluginsConfigurationModel
    {
        public SmartCardSettings SmartCard { get; set; } = new SmartCardSettings();

        public EMPlugSettings EM { get; set; } = new EMPlugSettings();

        public InetPlugSettings Inet { get; set; } = new InetPlugSettings();

        public MifareSettings Mifare { get; set; } = new MifareSettings();

        public NFCSettings Nfc { get; set; } = new NFCSettings();

        public string[] DBColumns { get; set; }
    }
}
