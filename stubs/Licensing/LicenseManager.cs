// Stand-in for the licence service (Common.Licensing) that is outside this program. It always
// refuses: the licence it gives names no plug-in, so no licensed plug-in is enabled.
namespace Common.Licensing
{
    public class LicenseManager
    {
        public static LicenseManager Current { get; } = new LicenseManager();

        public License License { get; } = new License();
    }

    public class License
    {
        public string[] Plugins
        {
            get { return new string[0]; }
        }
    }
}
