using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using H2301MT;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace H2301MT.Tests
{
    /// <summary>
    /// Test helper: a test database made from db/schema.sql, a settings file beside the running
    /// host (Application.StartupPath, where the program looks for INI\), a fresh module state,
    /// and the host's own private handlers called by name.
    /// </summary>
    public static class TestHost
    {
        public const string DbName = "h2301_test";
        private static bool mblnCreated;
        private static readonly Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");

        public static string IniDir => Path.Combine(Application.StartupPath, "INI");
        public static string SettingsFile => Path.Combine(IniDir, "初期設定.xml");
        public static string ScreenFile => Path.Combine(IniDir, "H2301MT_部門仕入一覧表.xml");

        private static string ConnectionString(string db) =>
            $"Host=127.0.0.1;Port=5432;Database={db};Username=h2301;Password=h2301;Pooling=false";

        /// <summary>Creates the test database once per run; later calls only empty its data tables.</summary>
        public static void ResetDatabase()
        {
            if (!mblnCreated)
            {
                Exec("postgres", $"DROP DATABASE IF EXISTS {DbName} WITH (FORCE)");
                Exec("postgres", $"CREATE DATABASE {DbName} ENCODING 'UTF8' TEMPLATE template0");
                Exec(DbName, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
                mblnCreated = true;
            }
            Exec(DbName, "TRUNCATE systm, tenpo, dbnri, bunri, bumon, siire, maker, siirezm, yosan");
            Exec(DbName, "INSERT INTO systm (kaisya, hajime, sime) VALUES (1, 4, 0)");
        }

        /// <summary>Runs SQL against the test database; parameters are named p0, p1, ...</summary>
        public static void Sql(string sql, params object[] values) => Exec(DbName, sql, values);

        private static void Exec(string db, string sql, params object[] values)
        {
            using (var cnn = new NpgsqlConnection(ConnectionString(db)))
            {
                cnn.Open();
                using (var cmd = new NpgsqlCommand(sql, cnn))
                {
                    for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Writes the settings file the program reads, pointing at the test database.</summary>
        public static void WriteSettings(Action<clsCommDB.Xml初期設定Data> edit = null)
        {
            var data = new clsCommDB.Xml初期設定Data { XmlDB_NAME = DbName, Xml担当者 = "42" };
            edit?.Invoke(data);
            Directory.CreateDirectory(IniDir);
            using (var w = new StreamWriter(SettingsFile, false, Shift_JIS))
            {
                new XmlSerializer(typeof(clsCommDB.Xml初期設定Data)).Serialize(w, data);
            }
        }

        /// <summary>
        /// Runs the module's static initialiser again, so every object is new. Window messages that
        /// earlier tests left queued are handled first, so they cannot end this test's modal loops.
        /// </summary>
        public static void ResetModule()
        {
            Application.DoEvents();
            typeof(ModH2301MT_Main).TypeInitializer.Invoke(null, null);
        }

        /// <summary>Fresh module, settings and screen definition, then the host's own Load.</summary>
        public static mFrmH2301MT Start(Action<clsCommDB.Xml初期設定Data> edit = null, bool blnKeepScreenFile = false)
        {
            ResetDatabase();
            WriteSettings(edit);
            if (!blnKeepScreenFile && File.Exists(ScreenFile)) File.Delete(ScreenFile);
            ResetModule();
            var host = new mFrmH2301MT();
            Call(host, "mFrmH2301MT_Load", host, EventArgs.Empty);
            return host;
        }

        /// <summary>Calls a private method of the host (or any object) by name.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            var mi = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return mi.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
