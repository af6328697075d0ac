using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CardDesigner.Tests
{
    static class TestHelpers
    {
        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "carddesigner-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A SQLite file holding the table People, and the settings that query it.
        /// </summary>
        public static ProjectConnectionSettings PeopleDatabase(string folder)
        {
            var settings = new ProjectConnectionSettings
            {
                ProviderName = "Mono.Data.Sqlite",
                ConnectionString = "Data Source=" + Path.Combine(folder, "people.db")
            };
            settings.QueryStrings.Add("SELECT * FROM People");
            Execute(settings,
                    "CREATE TABLE People (Id INTEGER NOT NULL, Name TEXT, Birthday DATE, Kind TEXT)",
                    "INSERT INTO People VALUES (1, 'Dan', '2001-02-03', 'Student')",
                    "INSERT INTO People VALUES (2, 'Ann', '1970-05-06', 'Teacher')");
            return settings;
        }

        public static void Execute(ProjectConnectionSettings settings, params string[] statements)
        {
            using (DbConnection connection = new DbFactoryProvider(settings.ProviderName).GetConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                foreach (string statement in statements)
                {
                    DbCommand command = connection.CreateCommand();
                    command.CommandText = statement;
                    command.ExecuteNonQuery();
                }
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Runs action while a timer answers the modal dialog it opens: handle gets the dialog,
        /// then it is closed. Returns the dialog's title, or null if none opened.
        /// </summary>
        public static string AnswerDialog(Action action, Action<Form> handle = null)
        {
            string title = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                title = dialog.Text;
                handle?.Invoke(dialog);
                if (dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return title;
        }
    }
}
