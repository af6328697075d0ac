// Stand-in for the ZalvaZo.Common library, which is outside this program: the dependency
// container, the hosting application's interface and the logger, with only the members
// CardDesigner calls.
using Castle.Windsor;
using log4net;

namespace ZalvaZo.Common
{
    /// <summary>
    /// The program's one Castle Windsor container.
    /// </summary>
    public static class DIContainer
    {
        public static readonly IWindsorContainer Instance = new WindsorContainer();
    }

    public interface IHostingApp
    {
    }
}

namespace ZalvaZo.Common.Logging
{
    public interface ILogger
    {
    }

    /// <summary>
    /// An ILogger that writes to the log4net logger it is given.
    /// </summary>
    public class LoggerOnLog4Net : ILogger
    {
        readonly ILog log;

        public LoggerOnLog4Net(ILog log)
        {
            this.log = log;
        }
    }
}
