// Stand-in for UI.Common.HostingApp from the UI library outside this program: the hosting
// application object that DIConfig registers.
namespace UI.Common
{
    public class HostingApp : ZalvaZo.Common.IHostingApp
    {
    }
}
