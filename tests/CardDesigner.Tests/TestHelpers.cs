/*
 * Test support for the card designer: fresh temp folders, a SQLite database holding a People table
 * with connection settings that query it, and .cdp project files that embed those settings as
 * base64 BinaryFormatter data. It also reads private fields and calls private methods by
 * reflection, counts this process's open descriptors on a file, and closes modal dialogs from a
 * WinForms timer while code runs. Parallelization is disabled for the assembly, so tests run one
 * at a time over the shared Application.OpenForms list and the process-wide descriptor table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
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
            // The "N" format yields 32 hex digits with no dashes, so each call gets its own
            // folder; nothing here deletes it.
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
            // Only this query is kept in the settings; Execute below runs just the table and row
            // setup.
            settings.QueryStrings.Add("SELECT * FROM People");
            Execute(settings,
                    "CREATE TABLE People (Id INTEGER NOT NULL, Name TEXT, Birthday DATE, Kind TEXT)",
                    "INSERT INTO People VALUES (1, 'Dan', '2001-02-03', 'Student')",
                    "INSERT INTO People VALUES (2, 'Ann', '1970-05-06', 'Teacher')");
            return settings;
        }

        public static void Execute(ProjectConnectionSettings settings, params string[] statements)
        {
            // The connection is disposed on return even when a statement throws; statements run in
            // order, with no transaction opened here, and a failure skips the rest.
            using (DbConnection connection = new DbFactoryProvider(settings.ProviderName).GetConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                foreach (string statement in statements)
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = statement;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// How many of this process's file descriptors are open on the file.
        /// </summary>
        public static int OpenHandles(string path)
        {
            // One buffer is reused for every descriptor; readlink writes no terminator, so only
            // the first length bytes are decoded, and a failed call (-1) counts as no match.
            // Reading /proc/self/fd ties this to Linux, and path must match the kernel's absolute
            // form exactly.
            var buffer = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                int length = readlink(fd, buffer, buffer.Length);
                return length > 0 && System.Text.Encoding.UTF8.GetString(buffer, 0, length) == path;
            });
        }

        public static T Field<T>(object owner, string name)
        {
            // Only instance fields declared on the runtime type are found; an unknown name makes
            // GetField return null and the call throw.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            // The method's return value is discarded; an unknown name throws the same way as in
            // Field.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// A card project file (.cdp) whose DataSource node holds the settings serialized as the
        /// program keeps them; null settings leave the node out.
        /// </summary>
        public static string WriteProject(string folder, string name, ProjectConnectionSettings settings, string surfaces = "")
        {
            string dataSource = "";
            if (settings != null)
            {
                using (var stream = new MemoryStream())
                {
                    // The settings type must be serializable for BinaryFormatter.
                    new BinaryFormatter().Serialize(stream, settings);
                    dataSource = "<DataSource>" + Convert.ToBase64String(stream.ToArray()) + "</DataSource>";
                }
            }
            string path = Path.Combine(folder, name + ".cdp");
            // No escaping is applied, so surfaces must already be well-formed markup.
            File.WriteAllText(path, "<CardProject>" + dataSource + surfaces + "</CardProject>");
            return path;
        }

        /// <summary>
        /// Runs action while a timer answers each modal dialog it opens: handle gets the dialog,
        /// then it is closed. Returns the titles of the dialogs, in order.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, Action<Form> handle = null)
        {
            var titles = new List<string>();
            // A WinForms timer ticks through the message loop, so it fires only while action pumps
            // messages, such as inside ShowDialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The last visible modal form is the most recently opened, so nested dialogs are
                // answered innermost first.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                titles.Add(dialog.Text);
                handle?.Invoke(dialog);
                // handle may already have closed the dialog, for example by clicking a button, so
                // Close is called only if it is still shown.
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
                // The timer stops even if action throws, though the titles are then lost with the
                // exception.
                timer.Stop();
                timer.Dispose();
            }
            return titles;
        }

        public static string AnswerDialog(Action action, Action<Form> handle = null)
        {
            // Null when no dialog appeared; more than one dialog throws.
            return AnswerDialogs(action, handle).SingleOrDefault();
        }
    }
}
