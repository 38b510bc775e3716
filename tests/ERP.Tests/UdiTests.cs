/*
 * Tests the 质检报告 page. It covers importing a DI workbook into the udi_download_di tables, single
 * scans that show the parsed GS1 fields and product data, and batch scans that produce a Word
 * report. Each test gets its own temporary folder for workbooks, and the working directory is set
 * to Db.Root while the test runs. Dispose closes the forms, deletes the folder and restores the
 * directory. Product, Sheet and Workbook build the xlsx with NPOI, while Rows flattens the
 * imported tables into one string for comparison. Scan writes a code plus a carriage return into
 * scanner-in under Db.Root, then pumps messages until the form's ScannerUtility holds a code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ERP.Forms;
using ERP.Utilities;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>Single scan, batch scan and report, DI import — Main → 质检报告 (UDI_REPORT).</summary>
    public class UdiTests : IDisposable
    {
        const string A = "06901234567892", B = "06901234567908", Pack = "16901234567899", Case = "26901234567896", Name = "一次性使用无菌注射器";
        const string Lot1 = "0106901234567892112401151727011410A2401\u001d21", Lot2 = "0106901234567892112401151727011410A2402\u001d21";
        /// <summary>
        /// Fixes the column order of the product sheet; Product returns its values in this order.
        /// </summary>
        static readonly string[] DiHeader = { "主键编号", "最小销售单元产品标识", "最小销售单元中使用单元的数量", "使用单元产品标识", "产品标识编码体系名称",
            "是否有本体标识", "本体产品标识与最小销售单元产品标识一致", "本体产品标识", "标识载体", "是否与注册/备案产品标识一致", "注册/备案产品标识",
            "产品标识发布日期", "产品名称/通用名称", "商品名称", "规格型号", "是否为包类/组套类产品", "产品描述", "产品货号或编号", "器械类别", "分类编码",
            "原分类编码", "医疗器械注册人/备案人名称", "医疗器械注册人/备案人英文名称", "统一社会信息代码", "注册证编号/备案凭证编号", "产品类别",
            "是否标记为一次性使用", "最大重复使用次数", "是否为无菌包装", "使用前是否需要进行灭菌", "灭菌方式", "医保耗材分类编码", "磁共振（MR）安全相关信息",
            "特殊储存或操作条件", "特殊尺寸说明", "生产标识是否包含批号", "生产标识是否包含序列号", "生产标识是否包含生产日期", "生产标识是否包含失效日期",
            "其他信息的网址链接", "退市日期", "纠错说明", "产品标识状态" };
        /// <summary>
        /// A new GUID gives each test instance its own folder. The starting directory is saved so
        /// Dispose can restore it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "udi-" + Guid.NewGuid().ToString("N")), cwd = Environment.CurrentDirectory;

        /// <summary>The runner starts in the bin folder; ScannerPortName (scanner-port) is relative to the repository root.</summary>
        public UdiTests() { Db.Reset(); Ui.Reset(); Directory.CreateDirectory(dir); Environment.CurrentDirectory = Db.Root; }

        public void Dispose() { Ui.CloseAll(); Directory.Delete(dir, true); Environment.CurrentDirectory = cwd; }

        static string[] Product(string key, string di, string name, string serial, string reuse)
        {
            var v = new Dictionary<string, string> { { "主键编号", key }, { "最小销售单元产品标识", di }, { "最小销售单元中使用单元的数量", "1" },
                { "产品标识编码体系名称", "GS1" }, { "标识载体", "一维码" }, { "产品名称/通用名称", name }, { "规格型号", "5ml" }, { "器械类别", "器械" },
                { "产品类别", "耗材" }, { "最大重复使用次数", reuse }, { "使用前是否需要进行灭菌", "是" }, { "医疗器械注册人/备案人名称", "示例医疗器械有限公司" }, { "注册证编号/备案凭证编号", "国械注准20240001" },
                { "生产标识是否包含批号", "是" }, { "生产标识是否包含序列号", serial }, { "生产标识是否包含生产日期", "是" }, { "生产标识是否包含失效日期", "是" } };
            // Headers missing from v map to null, and Sheet leaves those cells out.
            return DiHeader.Select(h => v.ContainsKey(h) ? v[h] : null).ToArray();
        }

        /// <summary>The DI workbook: two products, A with a package level; the clinical sheet only if asked.</summary>
        string Workbook(string file, string nameA, bool clinical)
        {
            var wb = new XSSFWorkbook();
            // K0001 is product A, with serial 是 and reuse count 5. K0002 is B, with serial 否 and
            // no reuse count.
            Sheet(wb, "产品标识信息", DiHeader, Product("K0001", A, nameA, "是", "5"), Product("K0002", B, "医用棉签", "否", null));
            // The package rows say Pack holds 10 of A and Case holds 5 of Pack, both under key
            // K0001.
            Sheet(wb, "包装标识信息", new[] { "主键编号", "包装产品标识", "包装内含小一级包装产品标识", "本级包装内包含小一级相同产品标识的包装数量", "产品包装级别" },
                new[] { "K0001", Pack, A, "10", "中包装" }, new[] { "K0001", Case, Pack, "5", "箱" });
            Sheet(wb, "存储或操作信息", new[] { "主键编号", "存储或操作条件", "最小值", "最大值", "存储或操作单位" }, new[] { "K0001", "温度", "2", "30", "℃" });
            // Leaving out 临床尺寸信息 is what makes the import fail and roll back.
            if (clinical) Sheet(wb, "临床尺寸信息", new[] { "主键编号", "临床使用尺寸类型", "尺寸值", "尺寸单位" }, new[] { "K0002", "长度", "5", "mm" });
            string path = Path.Combine(dir, file);
            using (var fs = File.Create(path)) wb.Write(fs);
            return path;
        }

        static void Sheet(IWorkbook wb, string name, string[] header, params string[][] rows)
        {
            ISheet sheet = wb.CreateSheet(name);
            string[][] all = new[] { header }.Concat(rows).ToArray();
            for (int r = 0; r < all.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                // Null cells are not created, so those columns stay blank in the sheet.
                for (int c = 0; c < all[r].Length; c++) if (all[r][c] != null) row.CreateCell(c).SetCellValue(all[r][c]);
            }
        }

        static string Rows()
        {
            // Joins four parts with |: the DI rows separated by ;, then packages, storage DIs and
            // clinical DIs. MySQL's CONCAT_WS skips NULLs, so B's row, which has no reuse count,
            // has 7 fields instead of 8.
            return string.Join(";", Db.Table("SELECT CONCAT_WS(',', ZXXSDYCPBS, CPMCTYMC, CPLX, HCHZSB, SCBSSFBHXLH, BSZT, SYQSFXYJXMJ, ZDCFSYCS) FROM udi_download_di ORDER BY ZXXSDYCPBS")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0])) + "|" + Db.Value("SELECT GROUP_CONCAT(CONCAT_WS(',', di, BZCPBS, BZNHXYJCPBSSL, CPBZJB) ORDER BY BZCPBS) FROM udi_download_di_devicepackage")
                + "|" + Db.Value("SELECT GROUP_CONCAT(di) FROM udi_download_di_devicestorage") + "|" + Db.Value("SELECT GROUP_CONCAT(di) FROM udi_download_di_deviceclinical");
        }

        /// <summary>Product A (all four production flags) with its package level, as the import leaves them.</summary>
        static void SeedProductA()
        {
            // Seeds product A with its 中包装 level of 10 and all four production flags set, as an
            // import leaves them.
            Db.Exec("INSERT INTO udi_download_di (ZXXSDYCPBS,CPBSBMTXMC,CPMCTYMC,GGXH,HCHZSB,CPLX,YLQXZCRBARMC,SCBSSFBHPH,SCBSSFBHXLH,SCBSSFBHSCRQ,SCBSSFBHSXRQ) " +
                "VALUES (@p0,'GS1',@p1,'5ml',0,1,'示例医疗器械有限公司',1,1,1,1)", A, Name);
            Db.Exec("INSERT INTO udi_download_di_devicepackage (di,BZCPBS,BZNHXYJBZCPBS,BZNHXYJCPBSSL,CPBZJB) VALUES (@p0,@p1,@p0,10,'中包装')", A, Pack);
        }

        /// <summary>Writes a code into the scanner's other end and pumps until the form has taken it.</summary>
        static void Scan(Form form, string code)
        {
            var scanner = Ui.Field<ScannerUtility>(form, "scannerUtility");
            // Code is cleared so the loop below waits for this scan, not the previous one.
            scanner.Code = null;
            File.WriteAllText(Path.Combine(Db.Root, "scanner-in"), code + "\r");
            var watch = Stopwatch.StartNew();
            // DoEvents lets the form take the scanner input on the UI thread; the test fails if no
            // code arrives within 3 seconds.
            while (scanner.Code == null)
            {
                Assert.True(watch.Elapsed.TotalSeconds < 3, "scan did not arrive: " + code);
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Gives the display form of Lot1 with the AIs in parentheses, for example Shown("0001")
        /// ending in "(10)A2401(21)0001".
        /// </summary>
        static string Shown(string serial) { return "(01)" + A + "(11)240115(17)270114(10)A2401(21)" + serial; }

        static string Text(Form form, string field) { return Ui.Field<Control>(form, field).Text; }

        /// <summary>The four sheets replace the DI rows, storage and clinical rows under their product's DI, also on a second import; a workbook without 临床尺寸信息 rolls all back.</summary>
        [Fact]
        public void ImportReplacesDiRowsAndRollsBackOnMissingSheet()
        {
            // An old row for A named 旧名称 must be replaced by the import.
            Db.Exec("INSERT INTO udi_download_di (ZXXSDYCPBS, CPMCTYMC) VALUES (@p0, '旧名称')", A);
            string good = Workbook("di.xlsx", Name, true), bad = Workbook("bad.xlsx", "改名", false);
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "质检报告");
                Ui.FileDialog(good);
                Ui.Click(page, "btnImport_Click");
                // Storage rows go under A (K0001) and the clinical row under B (K0002), so each
                // sheet's key becomes its product's DI.
                string imported = $"{A},{Name},1,0,1,1,1,5;{B},医用棉签,1,0,0,1,1|{A},{Pack},10,中包装,{A},{Case},5,箱|{A}|{B}";
                Assert.Equal(imported, Rows());
                Ui.FileDialog(good);
                Ui.Click(page, "btnImport_Click");
                // A second import of the same file leaves the same rows, with nothing duplicated.
                Assert.Equal(imported, Rows());

                Ui.FileDialog(bad);
                Ui.Click(page, "btnImport_Click");
                // The bad workbook renames A and lacks the clinical sheet. The import fails and
                // the rows are unchanged, so the rename is not kept.
                Assert.True(Ui.Said("MessageBox:System.ArgumentException: 找不到工作表 [临床尺寸信息$]"));
                Assert.Equal(imported, Rows());
            });
        }

        /// <summary>A code through the pty is split into its AIs with the product; a package code
        /// shows its level; an unknown DI, a database error and a non-GS1 code give their warnings.</summary>
        [Fact]
        public void SingleScanShowsProductOrWarnings()
        {
            SeedProductA();
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "质检报告");
                Ui.When<UDI_CHECK_1>(f =>
                {
                    Scan(f, Lot1 + "0001");
                    Assert.Equal(Shown("0001"), Text(f, "C1"));
                    // The dates are read from (11)240115 and (17)270114 as 2024年01月15日 and
                    // 2027年01月14日.
                    Assert.Equal(new[] { "GS1", A, "A2401", "0001", Name, "5ml", "2024年01月15日", "2027年01月14日", "耗材", "器械", "示例医疗器械有限公司" },
                        new[] { "C3", "C4", "C7", "C8", "C9", "C10", "C12", "C13", "C14", "C15", "C20" }.Select(c => Text(f, c)));
                    Assert.False(Ui.Field<Control>(f, "pnlOutbox").Visible);
                    Assert.False(Ui.Said("ErrorTip:"));

                    // A package DI shows product A's name and opens the outbox panel with the
                    // level, the inner DI and a count of 10.
                    Scan(f, "01" + Pack + "112401151727011410A2401\u001d210001");
                    Assert.Equal(Name, Text(f, "C9"));
                    Assert.True(Ui.Field<Control>(f, "pnlOutbox").Visible);
                    Assert.Equal(new[] { "中包装", "DI：" + A, "数量：10" }, new[] { "C22", "C23", "C24" }.Select(c => Text(f, c)));

                    // This code has no (10) lot; the serial 0009 must still be parsed, and the
                    // outbox panel hides again.
                    Scan(f, "01" + A + "1124011517270114210009");
                    Assert.Equal("0009", Text(f, "C8"));
                    Assert.False(Ui.Field<Control>(f, "pnlOutbox").Visible);

                    // An unknown DI gives an error and clears the product fields.
                    Scan(f, "0106999999999999112401151727011410Z1");
                    Assert.True(Ui.Said("ErrorTip:UDI码无数据库记录！"));
                    Assert.Equal("", Text(f, "C9"));

                    // Renaming the table makes the lookup fail with a database error. It is
                    // renamed back right after the scan so later steps and tests see it.
                    Db.Exec("RENAME TABLE udi_download_di TO udi_download_di_away");
                    Scan(f, Lot1 + "0001");
                    Db.Exec("RENAME TABLE udi_download_di_away TO udi_download_di");
                    Assert.True(Ui.Said("udi_download_di' doesn't exist"));
                    Assert.False(Ui.Said("非本公司DI"));

                    // Text that is not GS1 is shown as it is in C1, with an error tip.
                    Scan(f, "ABC123");
                    Assert.True(Ui.Said("ErrorTip:非GS1标准码制，无法解析！"));
                    Assert.Equal("ABC123", Text(f, "C1"));
                    Ui.Click(f, "btnClose_Click");
                });
                Ui.Click(page, "btnExport1_Click");
            });
        }

        /// <summary>A repeat and a code of another batch are refused; the report has the summary
        /// table and, per accepted code, a page break and that code's table.</summary>
        [Fact]
        public void BatchScanRefusesRepeatAndOtherBatchAndReportsOnePagePerCode()
        {
            SeedProductA();
            // The report folder under the base directory is cleared so that Single finds only this
            // run's report.
            string reports = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "质检报告");
            if (Directory.Exists(reports)) Directory.Delete(reports, true);
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "质检报告");
                Ui.When<UDI_CHECK_2>(f =>
                {
                    Scan(f, Lot1 + "0001");
                    // Scanning the same code twice is refused.
                    Scan(f, Lot1 + "0001");
                    Assert.True(Ui.Said("ErrorTip:该UDI码已存在！"));
                    // Lot2 belongs to another batch, so it is refused.
                    Scan(f, Lot2 + "0003");
                    Assert.True(Ui.Said("ErrorTip:请扫描同一批次的UDI码！"));
                    Scan(f, Lot1 + "0002");
                    // Only the two accepted codes remain in the list, in scan order.
                    Assert.Equal(new[] { Lot1 + "0001", Lot1 + "0002" }, Ui.Field<UIListBox>(f, "lbBarcode").Items.Cast<string>());

                    Ui.Field<UIIntegerUpDown>(f, "numTotal").Value = 100;
                    Ui.Field<UIIntegerUpDown>(f, "numPercent").Value = 10;
                    Ui.Click(f, "btnExport_Click");
                    Ui.Click(f, "btnClose_Click");
                });
                Ui.Click(page, "btnExport2_Click");
            });
            string docx = Directory.GetFiles(reports, "*_质检报告.docx").Single();
            using (var fs = File.OpenRead(docx))
            {
                var doc = new XWPFDocument(fs);
                // The report has three tables: the summary plus one table for each accepted code.
                Assert.Equal(3, doc.Tables.Count);
                // Cell 1 of the first row of each code table holds that code's display form.
                Assert.Equal(new[] { Shown("0001"), Shown("0002") }, doc.Tables.Skip(1).Select(t => t.GetRow(0).GetCell(1).GetText()));
                // There are two runs with a page break, one before each code's table.
                Assert.Equal(2, doc.Paragraphs.SelectMany(p => p.Runs).Count(r => r.GetCTR().GetBrList().Any(b => b.type == ST_BrType.page)));
            }
        }
    }
}
