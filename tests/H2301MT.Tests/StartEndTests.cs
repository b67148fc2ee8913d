/*
 * Tests the program's start and end by creating the host form and then either calling its private
 * Load handler through TestHost or showing it. Each test then checks the module's static data, the
 * screen-definition file or the settings file. Message boxes are answered by a timer that looks
 * through the open forms for a private msgbox_text field, records that text and closes the box, so
 * modal loops return. Each test first resets the database, the settings or the module through
 * TestHost, because ModH2301MT_Main keeps its data in statics that outlive a single test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace H2301MT.Tests
{
    /// <summary>
    /// Start and end of the program through the host's own Load, Shown and FormClosed, and the
    /// start errors that its code checks.
    /// </summary>
    public class StartEndTests
    {
        /// <summary>Runs the action while a timer answers every message box (OK) and records its text.</summary>
        private static List<string> AnswerMessageBoxes(Action act, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks through the message loop, so it still fires while a
            // modal dialog started inside act runs its own loop.
            var tmr = new Timer { Interval = 300 };
            tmr.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fi != null)
                    {
                        texts.Add((string)fi.GetValue(f));
                        f.Close();
                    }
                    else if (f is Frmプリント範囲.mFrmプリント範囲 && f.Visible && onDialog != null)
                    {
                        // The range dialog is passed on only while it is visible and a callback
                        // was given. It is passed again on every tick until it closes, so the
                        // callback is expected to close it.
                        onDialog(f);
                    }
                }
            };
            tmr.Start();
            // The timer is disposed even when act throws, so it cannot go on closing forms after
            // this call.
            try { act(); } finally { tmr.Dispose(); }
            return texts;
        }

        [Fact]
        public void Start_ReadsSettingsAndSystem_WritesDefaultScreenDefinition()
        {
            TestHost.ResetDatabase();
            // These values are checked below as gint期首 = 3 and gint締日 = 20, which shows that the
            // system row is read at start.
            TestHost.Sql("UPDATE systm SET hajime = 3, sime = 20 WHERE kaisya = 1");
            TestHost.WriteSettings(d => d.Xml店舗 = "7");
            // With no screen file present, Load has to write the default definition that the
            // assertions then read back.
            if (File.Exists(TestHost.ScreenFile)) File.Delete(TestHost.ScreenFile);
            TestHost.ResetModule();
            var host = new mFrmH2301MT();
            // Load is called directly rather than through Show, so no range dialog opens and no
            // timer is needed.
            TestHost.Call(host, "mFrmH2301MT_Load", host, EventArgs.Empty);

            Assert.True(File.Exists(TestHost.ScreenFile));
            Assert.Contains("部門別仕入一覧表", File.ReadAllText(TestHost.ScreenFile, Encoding.GetEncoding("Shift_JIS")));
            var items = ModH2301MT_Main.gudt項目Data;
            Assert.Equal(1, items[1].mintFlag);                       // 店舗 From–To
            Assert.Equal(99999, items[1].mlngInitTo);
            Assert.Equal(0, items[2].mintFlag);                       // 年月 unused
            Assert.True(ModH2301MT_Main.gudtチェックボックス項目Data[1].mblnchkNm2_Chk);
            Assert.Equal("日仕入", ModH2301MT_Main.gudt帳票ヘッダー項目Data[1].mstrHeaderNm1);
            Assert.Equal(7, ModH2301MT_Main.gintIni店舗);
            Assert.Equal(42, ModH2301MT_Main.glngIni担当者);
            Assert.Equal(3, ModH2301MT_Main.gint期首);
            Assert.Equal(20, ModH2301MT_Main.gint締日);
            Assert.Equal(int.Parse(DateTime.Now.ToString("yyyyMMdd")), ModH2301MT_Main.gintSTART_Date);
            Assert.Equal(System.Data.ConnectionState.Open, ModH2301MT_Main.mcnnMate.State);
            Assert.Contains("ZM_DKEI", ModH2301MT_Main.gdtbMain.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            host.Dispose();
        }

        [Fact]
        public void End_F1_ClosesAndWritesStaffBackIntoSettings()
        {
            TestHost.ResetDatabase();
            TestHost.WriteSettings();
            TestHost.ResetModule();
            var host = new mFrmH2301MT();
            // The dialog's connection is captured inside the callback so that its state can still
            // be checked after the dialog has gone.
            var cnn = (Npgsql.NpgsqlConnection)null;
            AnswerMessageBoxes(() => host.Show(), f =>
            {
                var dlg = (Frmプリント範囲.mFrmプリント範囲)f;
                cnn = dlg.mcnnMate;
                dlg.glngIni担当者 = 123;
                // F1 goes straight to the dialog's private KeyDown handler after the staff value
                // is set to 123, and the end of the program writes 123 back as Xml担当者.
                TestHost.Call(dlg, "mFrmプリント範囲_KeyDown", dlg, new KeyEventArgs(Keys.F1));
            });

            Assert.True(host.IsDisposed || !host.Visible);
            Assert.Null(ModH2301MT_Main.gobjCommDB);
            Assert.Equal(System.Data.ConnectionState.Closed, cnn.State);
            string strIni = File.ReadAllText(TestHost.SettingsFile, Encoding.GetEncoding("Shift_JIS"));
            Assert.Contains("<Xml担当者>123</Xml担当者>", strIni);
        }

        [Theory]
        [InlineData("missing")]
        [InlineData("unreadable")]
        public void StartError_SettingsFile_StartRefused(string strCase)
        {
            // A valid file is written first, so the missing case has a file to delete and the
            // unreadable case has a file to overwrite.
            TestHost.WriteSettings();
            if (strCase == "missing") File.Delete(TestHost.SettingsFile);
            else File.WriteAllText(TestHost.SettingsFile, "<Xml初期設定Data><Xml会社>");
            var objCommDB = new clsCommDB.mclsCommDB { mstrPATH = Application.StartupPath };
            Assert.False(objCommDB.pfc共通開始(null));
        }

        [Fact]
        public void StartError_DatabaseUnreachable_OpenRefused()
        {
            TestHost.WriteSettings(d => d.XmlDB_PORT = "1");
            var objCommDB = new clsCommDB.mclsCommDB { mstrPATH = Application.StartupPath };
            // Start itself succeeds with these settings. Only the database open is expected to
            // fail.
            Assert.True(objCommDB.pfc共通開始(null));
            Assert.False(objCommDB.pfcDBOpen());
        }

        [Fact]
        public void StartError_ScreenDefinitionUnparsable_Message90AndHostCloses()
        {
            TestHost.ResetDatabase();
            TestHost.WriteSettings();
            File.WriteAllText(TestHost.ScreenFile, "<broken");
            TestHost.ResetModule();
            var host = new mFrmH2301MT();
            // Load and Shown stop once the host has closed: nothing throws on the emptied module.
            var errors = new List<Exception>();
            // Exceptions from UI event handlers arrive through Application.ThreadException rather
            // than in this test, so they are collected here and must be empty.
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += onError;
            List<string> texts;
            try { texts = AnswerMessageBoxes(() => host.Show()); }
            finally { Application.ThreadException -= onError; }

            // Exactly one message is expected, which shows that the start stops after the first
            // error.
            Assert.Equal(new[] { "画面定義ファイルが読み込めません。" }, texts);
            Assert.Empty(errors);
            Assert.True(host.IsDisposed);
            Assert.Null(ModH2301MT_Main.gobjCommDB);
            // The broken file is removed so that later tests start without it.
            File.Delete(TestHost.ScreenFile);
        }
    }
}
