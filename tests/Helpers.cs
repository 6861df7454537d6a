/*
 * Test helpers that drive a WinForms data application without a user. Db gives a test its own copy
 * of the empty database in a new temp directory, then runs SQL against it with positional
 * parameters. Call Fresh before Scalar, Insert or Query, because they connect through the
 * connection string that names the DataDirectory value Fresh sets. Modal runs a call while a timer
 * records and answers any windows that call opens. Ui reaches fields and methods of a form by
 * reflection, to type into bound controls and fire click handlers. Tests run one at a time because
 * DataDirectory and Application.OpenForms are shared across the whole process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccountingService.Tests
{
    /// <summary>A fresh copy of the empty Service.sdf per test, reached through |DataDirectory|.</summary>
    static class Db
    {
        public static string Fresh()
        {
            // Guid format "N" gives 32 hex digits without hyphens, so every call makes a new
            // directory; nothing here deletes it afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "acc-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string here = Path.GetDirectoryName(typeof(Db).Assembly.Location);
            File.Copy(Path.Combine(here, "Service.sdf"), Path.Combine(dir, "Service.sdf"));
            // This value is AppDomain-wide, so the most recent call to Fresh decides which copy
            // every later connection opens.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            return dir;
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlCeConnection con = new SqlCeConnection(Properties.Settings.Default.ServiceConnectionString))
            {
                con.Open();
                SqlCeCommand cmd = new SqlCeCommand(sql, con);
                // Values bind by position, values[0] to @p0 and values[1] to @p1; e.g.
                // Scalar("SELECT COUNT(*) FROM T WHERE Id = @p0", 5).
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Runs an INSERT with @p0, @p1… and returns the new key.</summary>
        public static int Insert(string sql, params object[] values)
        {
            using (SqlCeConnection con = new SqlCeConnection(Properties.Settings.Default.ServiceConnectionString))
            {
                con.Open();
                SqlCeCommand cmd = new SqlCeCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
                // @@IDENTITY is read on the same open connection right after the insert, so it
                // gives the key that this insert generated.
                return Convert.ToInt32(new SqlCeCommand("SELECT @@IDENTITY", con).ExecuteScalar());
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            // The adapter opens and closes its own connection during Fill.
            SqlCeDataAdapter da = new SqlCeDataAdapter(sql, Properties.Settings.Default.ServiceConnectionString);
            for (int i = 0; i < values.Length; i++)
                da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
            da.Fill(dt);
            return dt;
        }
    }

    /// <summary>Answers the modal windows (message boxes, dialogs) that a call opens.</summary>
    class Modal
    {
        public readonly List<string> Captions = new List<string>();
        public readonly List<string> Texts = new List<string>();

        /// <summary>Runs the call; each new window is recorded, then handed to answer (default: closed).</summary>
        public static Modal Run(Action call, Action<Form> answer = null)
        {
            Modal m = new Modal();
            HashSet<Form> seen = new HashSet<Form>();
            // Windows open before the call are marked seen, so only windows the call opens are
            // recorded and answered.
            foreach (Form f in Application.OpenForms) seen.Add(f);
            // A WinForms Timer ticks through the UI thread's message loop, so it fires while a
            // modal window's own loop runs inside call; if nothing pumps messages, no tick
            // happens.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The open forms are copied first because closing a form inside the loop changes
                // Application.OpenForms.
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    // Hidden forms are skipped without being marked, so a form that becomes
                    // visible on a later tick is still handled.
                    if (seen.Contains(f) || !f.Visible) continue;
                    seen.Add(f);
                    m.Captions.Add(f.Text);
                    m.Texts.Add(MessageText(f));
                    if (answer != null) answer(f); else f.Close();
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Stop(); timer.Dispose(); }
            return m;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>The text of a message box (Mono's message box keeps it in a private field).</summary>
        static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // Gives "" when the field is absent, as on an ordinary dialog.
            return fi == null ? "" : Convert.ToString(fi.GetValue(f));
        }
    }

    static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            // Searches only instance fields of the runtime type; an unknown name makes GetField
            // return null, so this line throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Types into a bound control and leaves it, so its bindings write the value.</summary>
        public static void Type(object owner, string name, string text)
        {
            Control c = Get<Control>(owner, name);
            c.Text = text;
            // Setting Text alone leaves the data source unchanged; WriteValue pushes the value
            // through each binding on the control at once.
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        public static void Click(object owner, string handler)
        {
            // Invokes the handler the way the event would, with owner as sender, so the method
            // must take (object, EventArgs).
            Call(owner, handler, owner, EventArgs.Empty);
        }
    }
}
