using log4net;

namespace Common
{
    /// <summary>
    /// The program's shared log4net logger, the one named Main that DIConfig also hands out.
    /// </summary>
    public static class Logger
    {
        public static readonly ILog Instance = LogManager.GetLogger("Main");
    }
}
