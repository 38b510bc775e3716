/*
 * Takes purchase orders through their life on the 采购单 page: creation with lines, editing,
 * submission and two-step approval, Excel import, reopening (反审) and its withdrawal, and preview
 * and print. The helpers drive forms by handler name. Select picks a grid row by order code, Pick
 * passes a combo grid row to its ValueChanged handler, and AddLine registers a handler for the
 * line form before clicking the button that opens it. DoubleClick opens the approval form. Insert
 * writes orders directly for the seeded supplier and product, and Workbook builds import files. As
 * the asserts read it, status 2 is 审批完成 and 4 is 反审中.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using NPOI.XSSF.UserModel;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>Purchase orders (采购单) from Main.</summary>
    public class PurchaseOrderTests
    {
        public PurchaseOrderTests() { Db.Reset(); Ui.Reset(); }

        private static UIDataGridView Grid(Form page) { return Ui.Field<UIDataGridView>(page, "uiDataGridView1"); }

        /// <summary>Selects the page's row holding this order code.</summary>
        private static void Select(Form page, string code)
        {
            var grid = Grid(page);
            // Column 0 of the page grid holds the order code; First throws if no row has it.
            grid.SelectedIndex = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == code).Index;
        }

        /// <summary>Chooses the row whose first cell is code in a UIComboDataGridView, as its drop-down does.</summary>
        private static void Pick(Form form, string combo, string handler, string code)
        {
            var rows = Ui.Field<UIComboDataGridView>(form, combo).DataGridView.Rows.Cast<DataGridViewRow>();
            // The form is passed as sender and the row as the value. The code is compared through
            // ToString because the cell need not hold a string.
            Ui.Call(form, handler, form, rows.First(r => r.Cells[0].Value.ToString() == code));
        }

        /// <summary>
        /// The button defaults to the one that adds a line; the edit step passes
        /// uiSymbolButton22_Click instead.
        /// </summary>
        private static void AddLine(CG_CGDInfoForm order, string product, string qty, string price, string button = "uiSymbolButton19_Click")
        {
            // The handler is registered before the click that opens the line form. A null product
            // leaves the line's product as it is, which is how an existing line is changed.
            Ui.When<CG_CGDInfoDSForm>(d =>
            {
                if (product != null) Pick(d, "uiComboDataGridView_SYCP", "uiComboDataGridView_SYCP_ValueChanged", product);
                Ui.Field<UITextBox>(d, "uiTextBox_CGSL").Text = qty;
                Ui.Field<UITextBox>(d, "uiTextBox_DJ").Text = price;
                Ui.Click(d, "uiSymbolButton1_Click");
            });
            Ui.Click(order, button);
        }

        private static void DoubleClick(Form page)
        {
            // Column and row 0 with a left button and Clicks = 2 make a double click on the first
            // cell; the tests call Select before this.
            Ui.Call(page, "uiDataGridView1_CellMouseDoubleClick", Grid(page), new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        }

        /// <summary>An order of the seeded supplier and product with one line, stored in this status.</summary>
        private static string Insert(int spzt)
        {
            // The suffix is 90000 plus the status, so orders of different statuses get distinct
            // codes; status 2 gives 90002.
            string code = "CGD20240820" + (90000 + spzt);
            Db.Exec("INSERT INTO hy_cg_cgd_dt (HY_CG_CGD_DT_Code, HY_CG_CGD_DT_Date, HY_CG_CGD_DT_GYS, HY_CG_CGD_DT_Dept_Id, HY_CG_CGD_DT_User_Id, HY_CG_CGD_DT_SPZT) VALUES (@p0, '2024-08-20', 'SYKS2024081900001', 1, @p1, @p2)", code, Db.AdminId, spzt);
            // One line: quantity 3 at price 2, total 6.
            Db.Exec("INSERT INTO hy_cg_cgd_ds (HY_CG_CGD_DS_DT_Code, HY_CG_CGD_DS_Seq, HY_CG_CGD_DS_SYCP_Code, HY_CG_CGD_DS_CGSL, HY_CG_CGD_DS_DJ, HY_CG_CGD_DS_ZJ) VALUES (@p0, 1, 'SYCP2024081900001', 3, 2, 6)", code);
            return code;
        }

        /// <summary>New order with a supplier and two lines → 未审批; a line changed; submitted to
        /// template 201 → 审批中; approved by both steps → 审批完成.</summary>
        [Fact]
        public void OrderIsCreatedSubmittedAndApproved()
        {
            // A second approved product (one line per product), with the records the line grid reads.
            Db.Exec("INSERT INTO hy_sycp_jb (HY_SYCP_JB_Code, HY_SYCP_JB_DI, HY_SYCP_JB_Name, HY_SYCP_JB_WLBM, HY_SYCP_JB_SPZT) VALUES ('SYCP2024081900002', '06901234567893', '医用口罩', 'WL0002', 2)");
            Db.Exec("INSERT INTO hy_sycp_sy (HY_SYCP_SY_SYCP_Code, HY_SYCP_SY_PZWH) VALUES ('SYCP2024081900002', '国械备20240002')");
            Db.Exec("INSERT INTO hy_sycp_yx (HY_SYCP_YX_CP_Code) VALUES ('SYCP2024081900002')");
            string code = null;
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "采购单");
                Ui.When<CG_CGDInfoForm>(f =>
                {
                    // The supplier is chosen first, then two lines are added: 10 at 2.5 and 4 at
                    // 1.5.
                    Pick(f, "uiComboDataGridView_HY_CG_CGD_DT_GYS", "uiComboDataGridView_HY_CG_CGD_DT_GYS_ValueChanged", "SYKS2024081900001");
                    AddLine(f, "SYCP2024081900001", "10", "2.5");
                    AddLine(f, "SYCP2024081900002", "4", "1.5");
                    Ui.Click(f, "uiSymbolButton1_Click");
                });
                // This click opens CG_CGDInfoForm, on which the handler registered above fills and
                // saves the order.
                Ui.Click(page, "uiSymbolButton1_Click");
                // The new order is expected in row 0, with its status text in column 5.
                code = (string)Grid(page).Rows[0].Cells[0].Value;
                Assert.Equal("未审批", Grid(page).Rows[0].Cells[5].Value);

                Select(page, code);
                Ui.Click(page, "uiSymbolButton2_Click");
                var edit = Application.OpenForms.OfType<CG_CGDInfoForm>().Single();
                Ui.Field<UIDataGridView>(edit, "uiDataGridView1").SelectedIndex = 0;
                AddLine(edit, null, "12", "2.5", "uiSymbolButton22_Click");
                Ui.Click(edit, "uiSymbolButton1_Click");

                Select(page, code);
                // Button 5 submits the order; the admin's double click then opens CG_CGDInfoSPForm
                // for the first approval step.
                Ui.Click(page, "uiSymbolButton5_Click");
                Select(page, code);
                DoubleClick(page);
                Ui.Click(Application.OpenForms.OfType<CG_CGDInfoSPForm>().Single(), "uiSymbolButton1_Click");

                // A second Main as Db.ApproverId approves the second step, after which the grid
                // reads 审批完成.
                Form page2 = Ui.Open(Ui.OpenMain(Db.ApproverId), "采购单");
                Select(page2, code);
                DoubleClick(page2);
                Ui.Click(Application.OpenForms.OfType<CG_CGDInfoSPForm>().Single(), "uiSymbolButton1_Click");
                Assert.Equal("审批完成", Grid(page2).Rows[0].Cells[5].Value);
            });
            Assert.StartsWith("CGD" + DateTime.Today.ToString("yyyyMMdd"), code);
            Assert.Equal(2L, Db.Scalar("SELECT HY_CG_CGD_DT_SPZT FROM hy_cg_cgd_dt WHERE HY_CG_CGD_DT_Code=@p0", code));
            Assert.Equal("SYKS2024081900001", Db.Value("SELECT HY_CG_CGD_DT_GYS FROM hy_cg_cgd_dt WHERE HY_CG_CGD_DT_Code=@p0", code));
            Assert.Equal(30m, Db.Value("SELECT HY_CG_CGD_DS_ZJ FROM hy_cg_cgd_ds WHERE HY_CG_CGD_DS_DT_Code=@p0 AND HY_CG_CGD_DS_Seq=1", code));
            Assert.Equal(6m, Db.Value("SELECT HY_CG_CGD_DS_ZJ FROM hy_cg_cgd_ds WHERE HY_CG_CGD_DS_DT_Code=@p0 AND HY_CG_CGD_DS_Seq=2", code));
            // Two approval rows with Stus 2 show that both steps were stored.
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM hy_cg_cgd_spl WHERE HY_CG_CGD_SPL_CGD_DT_Code=@p0 AND HY_CG_CGD_SPL_Stus=2", code));
            Ui.CloseAll();
        }

        /// <summary>An import workbook: the column names the import reads, a second header row (row 0
        /// of the table, skipped), then one row per line.</summary>
        private static string Workbook(params string[][] rows)
        {
            string dir = Path.Combine(Path.GetTempPath(), "t8-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Each workbook goes in its own GUID directory, so calls never share a file.
            string path = Path.Combine(dir, "cgd.xlsx");
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("采购单");
            // Row 0 holds the field names the import reads and row 1 the Chinese header, which the
            // import skips as the table's first row; data starts at row 2.
            var all = new[]
            {
                new[] { "code", "submitter_username", "vendor_name", "vouchdate", "listTaxRate", "memo", "product_cCode", "qty", "oriTaxUnitPrice", "amountPayable" },
                new[] { "单据编号", "制单人", "供应商", "单据日期", "税率", "备注", "物料编码", "数量", "含税单价", "价税合计" },
            }.Concat(rows).ToList();
            for (int r = 0; r < all.Count; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < all[r].Length; c++) row.CreateCell(c).SetCellValue(all[r][c]);
            }
            using (var fs = File.Create(path)) book.Write(fs);
            return path;
        }

        /// <summary>
        /// Every line is 10 at 2.5 totalling 25 for the same supplier; only the source code and
        /// material code vary.
        /// </summary>
        private static string[] Line(string code, string product) { return new[] { code, "CYTARIA", "华康医疗器械有限公司", "2024-08-20", "13", "备注", product, "10", "2.5", "25" }; }

        /// <summary>The import makes one approved order per source code; the same source code again is
        /// refused, and an unknown product stops the import with its message and stores nothing, not even
        /// the file's orders before it.</summary>
        [Fact]
        public void ImportRefusesRepeatedCodeAndUnknownProduct()
        {
            // good holds PO001. bad holds PO002 with a known material, followed by PO003 with the
            // unknown WL9999.
            string good = Workbook(Line("PO001", "WL0001")), bad = Workbook(Line("PO002", "WL0001"), Line("PO003", "WL9999"));
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "采购单");
                // good is imported twice, so the second pass meets the repeated code; bad runs
                // last.
                foreach (string file in new[] { good, good, bad })
                {
                    Ui.FileDialog(file);
                    Ui.Click(page, "uiSymbolButton7_Click");
                }
            });
            Assert.True(Ui.Said("已存在相同采购单，请检查 -- PO001"));
            Assert.True(Ui.Said("首营产品不存在：WL9999"));
            // One order in total: PO002 was not stored, though its product exists, because WL9999
            // stopped the whole file.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM hy_cg_cgd_dt"));
            // The imported order is found by its memo, the source code and memo joined by --, and
            // it is stored with status 2.
            Assert.Equal(2L, Db.Scalar("SELECT HY_CG_CGD_DT_SPZT FROM hy_cg_cgd_dt WHERE HY_CG_CGD_DT_ZY='PO001--备注'"));
            Assert.Equal(10L, Db.Scalar("SELECT HY_CG_CGD_DS_CGSL FROM hy_cg_cgd_ds d JOIN hy_cg_cgd_dt h ON h.HY_CG_CGD_DT_Code=d.HY_CG_CGD_DS_DT_Code WHERE h.HY_CG_CGD_DT_ZY='PO001--备注'"));
            Ui.CloseAll();
        }

        /// <summary>反审 is refused while a receiving note refers to the order; without one the order
        /// goes to 反审中 with a new chain, and withdrawing puts it back to 审批完成.</summary>
        [Fact]
        public void ReopenIsRefusedWhileAReceivingNoteRefersToTheOrder()
        {
            string code = Insert(2);
            // A receiving note that points to the order makes 反审 refuse with a message, and the
            // status stays at 2.
            Db.Exec("INSERT INTO hy_cg_shd_dt (HY_CG_SHD_DT_Code, HY_CG_SHD_CGD_Code, HY_CG_SHD_DT_SPZT) VALUES ('CGSHD2024082000001', @p0, 0)", code);
            string spzt = "SELECT HY_CG_CGD_DT_SPZT FROM hy_cg_cgd_dt WHERE HY_CG_CGD_DT_Code=@p0";
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "采购单");
                Select(page, code);
                Ui.Click(page, "uiSymbolButton8_Click");
                Assert.True(Ui.Said("存在状态为审批完成的下级出库单，请先处理下级单据"));
                Assert.Equal(2L, Db.Scalar(spzt, code));

                // With the note removed, 反审 sets status 4 and starts a new chain whose first step
                // has Stus 1.
                Db.Exec("DELETE FROM hy_cg_shd_dt");
                Ui.Click(page, "uiSymbolButton8_Click");
                Assert.Equal(4L, Db.Scalar(spzt, code));
                Assert.Equal(1L, Db.Scalar("SELECT HY_CG_CGD_SPL_Stus FROM hy_cg_cgd_spl WHERE HY_CG_CGD_SPL_CGD_DT_Code=@p0 AND HY_CG_CGD_SPL_Seq=1", code));
                Select(page, code);
                // Button 4 withdraws the reopen and puts the status back to 2.
                Ui.Click(page, "uiSymbolButton4_Click");
            });
            Assert.True(Ui.Said("申请撤回反审批成功"));
            Assert.Equal(2L, Db.Scalar(spzt, code));
            Ui.CloseAll();
        }

        /// <summary>预览 with the seeded 采购单 template writes the report file, holding the order's
        /// code, and opens FilePreviewForm on it; 打印 hands the same content to the printer.</summary>
        [Fact]
        public void PreviewWritesTheReportFileAndPrintPrintsIt()
        {
            string code = Insert(0), shown = null;
            System.Collections.Generic.IList<string> printed = null;
            // The report is written as the order code plus .pdf in the base directory. It is
            // deleted first, so the later read shows that this run wrote it.
            string path = AppDomain.CurrentDomain.BaseDirectory + code + ".pdf";
            File.Delete(path);
            // The dialog handler returns true only when DName is 采购单, so that template is chosen.
            UIMessageHook.Edit = option => option.Dictionary["DName"].Value.Equals("采购单");
            // Called before the run and again after it; the second call's result holds the printed
            // lines checked below.
            Ui.Printed();
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "采购单");
                Select(page, code);
                // Records the browser address the preview was opened on, then closes the form so
                // the run can go on to 打印.
                Ui.When<FilePreviewForm>(f => { shown = Ui.Field<CefSharp.WinForms.ChromiumWebBrowser>(f, "chromiumWebBrowser1").Address; f.Close(); });
                Ui.Click(page, "uiSymbolButton9_Click");
                Ui.Click(page, "uiSymbolButton6_Click");
            });
            printed = Ui.Printed();
            Assert.Equal(path, shown);
            Assert.Contains(code, File.ReadAllText(path));
            // Printed lines are written as key: value, with line fields indented by two spaces.
            Assert.Contains("HY_CG_CGD_DT_Code: " + code, printed);
            Assert.Contains("  HY_CG_CGD_DS_SYCP_Code: SYCP2024081900001", printed);
            Ui.CloseAll();
        }
    }
}
