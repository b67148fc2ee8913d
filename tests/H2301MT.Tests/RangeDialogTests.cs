using System;
using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Frmプリント範囲;
using Xunit;

namespace H2301MT.Tests
{
    /// <summary>
    /// The range dialog as the host fills and opens it: the host's own FrmH2301MT_Shown runs, and a
    /// timer inside the modal loop does the test's actions on the dialog, then closes it.
    /// </summary>
    public class RangeDialogTests
    {
        private static void Open(mFrmH2301MT host, Action<mFrmプリント範囲> act)
        {
            Exception err = null;
            var tmr = new Timer { Interval = 300 };
            tmr.Tick += (s, e) =>
            {
                tmr.Stop();
                var dlg = ModH2301MT_Main.gFrmプリント範囲;
                try { act(dlg); }
                catch (Exception ex) { err = ex; }
                finally { if (dlg.Visible) dlg.Close(); }
            };
            tmr.Start();
            TestHost.Call(host, "FrmH2301MT_Shown", host, EventArgs.Empty);
            tmr.Dispose();
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
        }

        private static void Key(mFrmプリント範囲 dlg, Keys key) =>
            TestHost.Call(dlg, "mFrmプリント範囲_KeyDown", dlg, new KeyEventArgs(key));

        private static void Leave(mFrmプリント範囲 dlg, Control box) =>
            TestHost.Call(dlg, "txt_Leave", box, EventArgs.Empty);

        [Fact]
        public void EntryError_SetsErrOn_HostRefusesRun_ValidEntryClears()
        {
            var host = TestHost.Start();
            Open(host, dlg =>
            {
                dlg.txt店舗From.Text = "12a3456";                 // digits only, 5 bytes
                Assert.Equal("12345", dlg.txt店舗From.Text);

                dlg.txt部門From.Text = "500";
                dlg.txt部門To.Text = "100";
                Leave(dlg, dlg.txt部門To);
                Assert.True(dlg.mblnERR_On);
                Assert.Contains("部門を設定してください", dlg.CntFP.mcntFPstrMsg);

                Key(dlg, Keys.F5);                                  // host: message 17, no run
                Assert.StartsWith("入力エラーがあります", dlg.CntFP.mcntFPstrMsg);

                dlg.txt部門To.Text = "900";
                Leave(dlg, dlg.txt部門To);
                Assert.False(dlg.mblnERR_On);
                Assert.Equal("", dlg.CntFP.mcntFPstrMsg);
            });
        }

        [Fact]
        public void F3_RestoresInitialValues()
        {
            var host = TestHost.Start();
            Open(host, dlg =>
            {
                string strToday = DateTime.ParseExact(dlg.gobjCommDB.mintSYSDATE.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture)
                    .ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                Assert.Equal(strToday, dlg.txt日付From.Text);
                Assert.True(dlg.chk1_1.Checked && dlg.chk1_2.Checked);

                dlg.txt店舗To.Text = "12";
                dlg.txt日付From.Text = "20240101";
                dlg.txt大分類From.Text = "";
                dlg.chk1_2.Checked = false;
                Leave(dlg, dlg.txt大分類From);
                Assert.True(dlg.mblnERR_On);

                Key(dlg, Keys.F3);
                Assert.Equal("0", dlg.txt店舗From.Text);
                Assert.Equal("99999", dlg.txt店舗To.Text);
                Assert.Equal(strToday, dlg.txt日付From.Text);
                Assert.Equal("0", dlg.txt大分類From.Text);
                Assert.True(dlg.chk1_2.Checked);
                Assert.False(dlg.mblnERR_On);
                Assert.Equal("", dlg.CntFP.mcntFPstrMsg);
            });
        }

        [Theory]
        [InlineData("123", 123, "00123")]
        [InlineData("", 42, "00042")]                               // blank: unchanged
        [InlineData("1x", 42, "00042")]                             // not a number: unchanged
        public void StaffNumber_ReachesHostOnF1(string strAnswer, long lngExpected, string strHeader)
        {
            var host = TestHost.Start();
            Open(host, dlg =>
            {
                TestHost.Call(dlg, "sub担当者変更", strAnswer);
                Assert.Equal(lngExpected, dlg.glngIni担当者);
                Assert.Equal(strHeader, dlg.CntHP.mcntHP_NAME[8]);
                Assert.NotEqual("", dlg.CntFP.mcntFPstrMsg);          // says what happened

                Key(dlg, Keys.F1);                                  // host copies it on 終了
                Assert.Equal(lngExpected, ModH2301MT_Main.glngIni担当者);
            });
        }

        [Fact]
        public void FixedStore_DisablesStoreBox()
        {
            var host = TestHost.Start(s => s.Xml処理店舗 = "2");
            Open(host, dlg =>
            {
                Assert.Equal("2", dlg.txt店舗From.Text);
                Assert.False(dlg.txt店舗From.Enabled);
                Assert.False(dlg.txt店舗To.Visible);
                Assert.Equal(0, dlg.gudt項目Data[1].mintToTxtFlag);   // the host's ShownGo ran
            });
        }

        [Theory]
        [InlineData("3", 3)]
        [InlineData("9", 6)]
        public void CommandLinePeriod_TicksItsOption(string strCommand, int intOption)
        {
            var host = TestHost.Start();
            ModH2301MT_Main.gudtラジオボックス項目Data[2].mintFlag = 1;
            ModH2301MT_Main.gudtCommandData[1].mstrConnand = strCommand;
            Open(host, dlg =>
            {
                var rbn = new[] { null, dlg.rbn2_1, dlg.rbn2_2, dlg.rbn2_3, dlg.rbn2_4, dlg.rbn2_5, dlg.rbn2_6 };
                for (int i = 1; i <= 6; i++)
                {
                    Assert.Equal(i == intOption, rbn[i].Checked);
                }
                Assert.Equal("期間指定", dlg.rbn2_1.Parent.Text);
            });
        }

        [Fact]
        public void StoreList_TicksReachHostFreeList()
        {
            var host = TestHost.Start();
            TestHost.Sql("INSERT INTO tenpo (kaisya, cd, name) VALUES (1, 1, '本店'), (1, 2, '駅前店'), (1, 5, '北店'), (2, 9, '他社')");
            ModH2301MT_Main.gudt項目Data[1].mintFlag = 10;
            Open(host, dlg =>
            {
                var frm = dlg.gFrm店舗選択;
                var tmrList = new Timer { Interval = 300 };
                tmrList.Tick += (s, e) =>
                {
                    tmrList.Stop();
                    frm.lst一覧.SetItemChecked(1, true);
                    frm.lst一覧.SetItemChecked(2, true);
                    frm.btnOK.PerformClick();
                };
                tmrList.Start();
                dlg.btn店舗選択.PerformClick();
                tmrList.Dispose();
                Assert.Null(dlg.txt店舗From.Parent);                  // a button instead of the boxes
                Assert.Equal(3, frm.mintTenpo_Max);
            });
            TestHost.Call(host, "sub店舗_範囲_To_集計");
            Assert.Equal(new[] { 2, 5 }, ModH2301MT_Main.gFrm集計明細.mudtTENPO_SET);
            Assert.Equal(2, ModH2301MT_Main.gFrm集計明細.mintTENPO_Free_MAX);
        }

        [Theory]
        [InlineData("部門", "300", "200", false, "300")]            // From above To
        [InlineData("部門", "", "9999", false, "")]                // blank
        [InlineData("日付", "20240230", null, false, "20240230")]  // not a date
        [InlineData("日付", "20240315", null, true, "2024/03/15")]
        [InlineData("日付", "2024/3/5", null, true, "2024/03/05")]
        public void EntryRules(string strItem, string strFrom, string strTo, bool blnValid, string strShown)
        {
            var host = TestHost.Start();
            Open(host, dlg =>
            {
                var txtFrom = (TextBox)typeof(mFrmプリント範囲).GetField("txt" + strItem + "From").GetValue(dlg);
                txtFrom.Text = strFrom;
                if (strTo != null) ((TextBox)typeof(mFrmプリント範囲).GetField("txt" + strItem + "To").GetValue(dlg)).Text = strTo;
                Leave(dlg, txtFrom);
                Assert.Equal(!blnValid, dlg.mblnERR_On);
                Assert.Equal(strShown, txtFrom.Text);
            });
        }
    }
}
