/*
 * Registers two services in the shared container before anything resolves them: a single logger
 * instance backed by the log4net logger "Main", and a hosting app built anew on each resolve.
 */
using Castle.Windsor;
using Castle.Core;
using Castle.MicroKernel.Registration;
using Common;


namespace CardDesigner
{
  public class DIConfig
  {
    public static void Configure()
    {
      ZalvaZo.Common.DIContainer.Instance.Register(
        Component.For<ZalvaZo.Common.Logging.ILogger>()
          .Instance(new ZalvaZo.Common.Logging.LoggerOnLog4Net(log4net.LogManager.GetLogger("Main"))));
      
      ZalvaZo.Common.DIContainer.Instance.Register(
        Component.For<ZalvaZo.Common.IHostingApp>().ImplementedBy<UI.Common.HostingApp>()
          .LifestyleTransient());
    }
  }
}
