using System;
using System.Windows.Forms;

namespace CardDesigner
{
    static class Program
    {
        /// <summary>
        /// Logs to the console, sets up the container and runs the main window, opening the card
        /// project whose path is the first argument, if one is given.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(Program).Assembly));
            DIConfig.Configure();
            Application.EnableVisualStyles();
            var window = new MainForm();
            if (args.Length > 0)
            {
                window.Shown += (sender, e) => window.OpenProject(args[0]);
            }
            Application.Run(window);
        }
    }
}
