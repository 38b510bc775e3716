/*
 * Exercises the start-up schema upgrade that Login runs on a background worker, the menu tree and
 * page opening in Main, the daily document numbering, the capital-amount conversion, and the Login
 * buttons that write settings. The upgrade test takes a State snapshot after a first start and
 * compares it after a second one. Tests that save settings run inside KeepConfig. KeepConfig reads
 * the config file's text first and, once the action ends or throws, writes it back, deletes
 * databasestr.txt and refreshes appSettings. Saved reads values back from the file itself, which
 * MasterDataTests also uses.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ERP.Pages;
using ERP.Utilities;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>Login's start-up upgrade and settings, Main's menu, the numbering and amount utilities.</summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// xunit builds a new instance for each test, so this reset runs before every test in the
        /// class.
        /// </summary>
        public MainTests() { Db.Reset(); Ui.Reset(); }

        /// <summary>
        /// xunit calls Dispose after each test, so forms a test leaves open do not carry into the
        /// next test.
        /// </summary>
        public void Dispose() { Ui.CloseAll(); }

        /// <summary>
        /// Joins six aggregates with a pipe: menu count and code sum, hy_update count, permission
        /// count and menu-code sum, and the hy_gencode id sum. The sums catch a renumbered row even
        /// when the counts stay the same.
        /// </summary>
        private static string State()
        {
            return string.Join("|", Db.Table("SELECT (SELECT COUNT(*) FROM hy_menu), (SELECT SUM(HY_MENU_Code) FROM hy_menu), (SELECT COUNT(*) FROM hy_update)," +
                " (SELECT COUNT(*) FROM hy_user_permission), (SELECT SUM(HY_User_Permission_Menu_Code) FROM hy_user_permission), (SELECT SUM(HY_GC_Id) FROM hy_gencode)").Rows[0].ItemArray);
        }

        /// <summary>Constructs Login as the program's start does and waits for its upgrade worker.</summary>
        private static void StartLogin()
        {
            // The form and its worker are fetched on the thread Ui.Run uses; the worker is a
            // private field read by name.
            Login login = Ui.Run(() => new Login());
            var worker = Ui.Field<BackgroundWorker>(login, "backgroundWorker");
            var watch = Stopwatch.StartNew();
            while (worker.IsBusy && watch.Elapsed.TotalSeconds < 60) Thread.Sleep(100);
            Assert.False(worker.IsBusy);
            Ui.Run(() => login.Dispose());
        }

        /// <summary>On the base schema the first start writes the four-digit menu, the new tables and
        /// columns and one hy_update row per version; a second start changes nothing.</summary>
        [Fact]
        public void UpgradeAppliesOnceOnBaseSchema()
        {
            // Starting from the base schema leaves every upgrade step to apply, so the counts
            // below are those of a full run.
            Db.LoadBase();
            StartLogin();
            Assert.Equal(18, Db.Scalar("SELECT COUNT(DISTINCT hy_update_version) FROM hy_update WHERE hy_update_version LIKE '2.0.%'"));
            // The 34 menu entries with codes 1000 to 4050 each get one admin permission, so the
            // two counts match.
            Assert.Equal(34, Db.Scalar("SELECT COUNT(*) FROM hy_menu WHERE HY_MENU_Code BETWEEN 1000 AND 4050"));
            Assert.Equal(34, Db.Scalar("SELECT COUNT(*) FROM hy_user_permission WHERE HY_User_Permission_User_Id=@p0", Db.AdminId));
            Assert.Equal(8, Db.Scalar("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema=DATABASE() AND table_name IN" +
                " ('dtemplate','ysdtemplateinfo','hy_user_file','hy_user_file_history','hy_cg_ht_file','hy_cg_lhjc_file','hy_xs_thysjl_file','hy_xs_zhjl_file')"));
            Assert.Equal(2, Db.Scalar("SELECT COUNT(*) FROM information_schema.columns WHERE table_schema=DATABASE() AND" +
                " ((table_name='hy_user' AND column_name='HY_User_Pos_Des') OR (table_name='hy_sycp_yx' AND column_name='HY_SYCP_YX_STSCQY'))"));
            // The upgrade also seeds numbering row 2010 with prefix CGD, which the serial-code
            // test and new purchase orders use.
            Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM hy_gencode WHERE HY_GC_Id=2010 AND HY_GC_Prefix='CGD'"));
            string once = State();
            // A second start on the upgraded schema must leave all six aggregates unchanged, so no
            // step runs again or duplicates rows.
            StartLogin();
            Assert.Equal(once, State());
        }

        /// <summary>Main lists only the held entries that have a screen, under their parents, opens
        /// each page, and the tools 全局查询 and 质检报告.</summary>
        [Fact]
        public void MainListsHeldEntriesAndOpensTheirPages()
        {
            // A non-admin user is used so the tree shows only what is granted below, not the
            // admin's full set.
            Db.Exec("INSERT INTO hy_user (HY_User_Name, HY_User_Pwd, HY_User_Dept_Id) VALUES ('CLERK', '1', 1)");
            int id = (int)Db.Scalar("SELECT HY_User_Id FROM hy_user WHERE HY_User_Name='CLERK'");
            // Four codes are granted but only three entries appear under their parents. The 工具
            // node is not granted here, yet it is expected with its two tools.
            foreach (int code in new[] { 1010, 1020, 1030, 4010 })
                Db.Exec("INSERT INTO hy_user_permission (HY_User_Permission_User_Id, HY_User_Permission_Menu_Code) VALUES (@p0, @p1)", id, code);
            Ui.Run(() =>
            {
                Main main = Ui.OpenMain(id);
                Assert.Equal(id, Main.HY_User_Id);
                var tree = Ui.Field<TreeView>(main, "treeView_Menu");
                // Each top node is rendered as Text[child,child] and the nodes are joined by
                // spaces, so the order of parents and children is checked as well as membership.
                Assert.Equal("系统管理[员工管理,医疗器械分类管理] 仓储管理[库存查询] 工具[全局查询,质检报告]", string.Join(" ", tree.Nodes.Cast<TreeNode>()
                    .Select(n => n.Text + "[" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text)) + "]")));
                Assert.IsType<UserPage>(Ui.Open(main, "员工管理"));
                Assert.IsType<MedicalClassPage>(Ui.Open(main, "医疗器械分类管理"));
                Assert.IsType<CK_StoreQueryPage>(Ui.Open(main, "库存查询"));
                Assert.IsType<GlobalSearchPage>(Ui.Open(main, "全局查询"));
                Assert.IsType<UDI_REPORT>(Ui.Open(main, "质检报告"));
                // Five pages were opened and five tabs exist, so each page has its own tab and no
                // other tab is present.
                Assert.Equal(5, Ui.Field<TabControl>(main, "tabControl_Pages").TabPages.Count);
            });
        }

        /// <summary>The document number counts up within a day and starts again from 1 on a new day.</summary>
        [Fact]
        public void SerialCodeCountsWithinADayAndRestartsNextDay()
        {
            // The expected code is CGD, then today as yyyyMMdd, then the serial padded to five
            // digits.
            string day = DateTime.Today.ToString("yyyyMMdd");
            // Today's date with serial 5 makes the next call return 00006 and the call after it
            // 00007, so each call stores its increment.
            Db.Exec("UPDATE hy_gencode SET HY_GC_Date=@p0, HY_GC_Serial=5 WHERE HY_GC_Id=2010", DateTime.Today);
            Assert.Equal("CGD" + day + "00006", GenSerialCodeUtility.GenSerialCode("2010"));
            Assert.Equal("CGD" + day + "00007", GenSerialCodeUtility.GenSerialCode("2010"));
            // Moving the stored date back a day makes the next call restart at 00001 and write
            // today's date back.
            Db.Exec("UPDATE hy_gencode SET HY_GC_Date=@p0 WHERE HY_GC_Id=2010", DateTime.Today.AddDays(-1));
            Assert.Equal("CGD" + day + "00001", GenSerialCodeUtility.GenSerialCode("2010"));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Db.Value("SELECT HY_GC_Date FROM hy_gencode WHERE HY_GC_Id=2010")));
        }

        /// <summary>Capital amounts: a zero inside a section, whole ten-thousands, fen only, zeros across sections and jiao.</summary>
        [Fact]
        public void RmbCapitalsHandleZerosAndFractions()
        {
            // 1004.50 has zero hundreds and tens, which give a single 零 between 仟 and 肆; .50 gives
            // 伍角 with no 分.
            Assert.Equal("壹仟零肆元伍角", RMBUtility.Convert(1004.50m));
            // 100000 is ten 万, read 壹拾万; a whole amount ends in 整.
            Assert.Equal("壹拾万元整", RMBUtility.Convert(100000m));
            // 0.05 has no yuan and no jiao, so only 伍分 is written.
            Assert.Equal("伍分", RMBUtility.Convert(0.05m));
            // 100010030.07 reads 壹亿, 零 for the empty upper digits of the 万 section, 壹万, 零 for the
            // empty thousands and hundreds, 叁拾元, then 零 for the zero jiao before 柒分.
            Assert.Equal("壹亿零壹万零叁拾元零柒分", RMBUtility.Convert(100010030.07m));
        }

        // ---- OpenExeConfiguration writes the test assembly's .config (AppDomain ConfigurationFile, checked under xunit/Mono);
        // Mono's RefreshSection does not reload ConfigurationManager.AppSettings, so the file is asserted. Both files are restored. ----
        private static readonly string ConfigFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        /// <summary>
        /// A connection saved through Login is also written here; KeepConfig deletes the file after
        /// each test.
        /// </summary>
        private static readonly string DatabaseStr = AppDomain.CurrentDomain.BaseDirectory + "databasestr.txt";

        internal static void KeepConfig(Action action)
        {
            string before = File.ReadAllText(ConfigFile);
            // The finally block runs even when an assert inside the action fails, so a failing
            // test does not leave changed settings for later tests.
            try { action(); }
            finally { File.WriteAllText(ConfigFile, before); File.Delete(DatabaseStr); ConfigurationManager.RefreshSection("appSettings"); }
        }

        internal static string Saved(string key)
        {
            // Takes the first add element with this key; First throws if the key is absent.
            return XDocument.Load(ConfigFile).Descendants("add").First(e => (string)e.Attribute("key") == key).Attribute("value").Value;
        }

        /// <summary>配置连接 with a wrong password fails and saves nothing; good values are saved in the
        /// config and in databasestr.txt, which the next start reads.</summary>
        [Fact]
        public void ConnectionSavedOnlyWhenDatabaseAnswers()
        {
            // Compared exactly against what Login saves, so spacing and key order must match.
            string good = "server=127.0.0.1; database=" + Db.Name + "; port=3306; uid=erp; pwd=erp; SslMode=none;";
            KeepConfig(() =>
            {
                string before = Saved("SqlConnectionString");
                Ui.Run(() =>
                {
                    var login = new Login();
                    // The wrong password runs first, so its failure is checked against an
                    // untouched config. The good one follows, and its results are checked after
                    // the loop.
                    foreach (string pwd in new[] { "wrong", "erp" })
                    {
                        // The handler fills the dialog's IP, PORT, DATABASE, UID and PWD entries
                        // and returns true to accept it.
                        UIMessageHook.Edit = o =>
                        {
                            o.Dictionary["IP"].Value = "127.0.0.1"; o.Dictionary["PORT"].Value = "3306"; o.Dictionary["DATABASE"].Value = Db.Name;
                            o.Dictionary["UID"].Value = "erp"; o.Dictionary["PWD"].Value = pwd;
                            return true;
                        };
                        Ui.Click(login, "uiSymbolButton2_Click");
                        // Only the failing pass asserts inside the loop: an error tip, no config
                        // change and no databasestr.txt.
                        if (pwd != "wrong") continue;
                        Assert.True(Ui.Said("ErrorTip:配置失败"));
                        Assert.Equal(before, Saved("SqlConnectionString"));
                        Assert.False(File.Exists(DatabaseStr));
                    }
                    login.Dispose();
                });
                // The success tip, the exact string in the config and the same string in
                // databasestr.txt are checked after the form is disposed.
                Assert.True(Ui.Said("SuccessTip:配置成功"));
                Assert.Equal(good, Saved("SqlConnectionString"));
                Assert.Equal(good, File.ReadAllText(DatabaseStr));
            });
        }

        /// <summary>配置更新 and 配置打印 save the update address and the company name.</summary>
        [Fact]
        public void UpdateAddressAndCompanyNameSaved()
        {
            KeepConfig(() =>
            {
                Ui.Run(() =>
                {
                    var login = new Login();
                    // Each button gets its own Edit handler first, because each dialog has
                    // different keys, Address and CompanyName.
                    UIMessageHook.Edit = o => { o.Dictionary["Address"].Value = "http://10.0.0.5/erp/update"; return true; };
                    Ui.Click(login, "uiSymbolButton1_Click");
                    UIMessageHook.Edit = o => { o.Dictionary["CompanyName"].Value = "华康医疗器械有限公司"; return true; };
                    Ui.Click(login, "uiSymbolButton3_Click");
                    login.Dispose();
                });
                // Two success tips are expected, one for each saved setting.
                Assert.Equal(2, Ui.Messages.Count(m => m == "SuccessTip:配置成功"));
                Assert.Equal("http://10.0.0.5/erp/update", Saved("UpdatePath"));
                Assert.Equal("华康医疗器械有限公司", Saved("CompanyName"));
            });
        }
    }
}
