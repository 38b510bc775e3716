/*
 * Drives the 销售复核出库单 page end to end against a database seeded with one approved sales order that
 * has a single line of 5 units, and two lots of 10 in stock. GenerateAndSubmit is the shared path:
 * it generates a note from the order, scans UDI details onto its first line and submits it. The
 * tests then check the note's state, the shipped quantity written back to the order line, the
 * approval chain and stock movements through the small query helpers. Each test gets a fresh seed
 * from the constructor because xUnit builds a new instance per test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using ERP.Forms;
using NPOI.SS.UserModel;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>销售复核出库单 (XS_CKDApplyPage) against an approved sales order.</summary>
    public class SalesOutboundTests
    {
        /// <summary>
        /// One order code, product and DI are shared by the seed rows, the UDIs and every query
        /// below.
        /// </summary>
        const string Xsd = "XSD2024081900001", Product = "SYCP2024081900001", Di = "06901234567892";
        /// <summary>
        /// Builds a GS1-style UDI with the lot after the "10" identifier, so each lot yields a
        /// distinct UDI that matches the HY_CK_STORE_10 value seeded for it.
        /// </summary>
        static string Udi(string lot) => "01" + Di + "17260101" + "10" + lot;

        public SalesOutboundTests()
        {
            // Clears the database and UI hooks before seeding, so no test sees rows or handlers
            // left by another.
            Db.Reset(); Ui.Reset();
            // SPZT 2 marks the order as approved, which lets the generate dialog offer it.
            Db.Exec("INSERT INTO hy_xs_xsd_dt (HY_XS_XSD_DT_Code, HY_XS_XSD_DT_Date, HY_XS_XSD_DT_KH_Code, HY_XS_XSD_DT_Dept_Id, HY_XS_XSD_DT_User_Id, HY_XS_XSD_DT_SHDZ, HY_XS_XSD_DT_SPZT) VALUES (@p0, NOW(), 'SYKS2024081900001', 1, 1, '北京市朝阳区建国路1号', 2)", Xsd);
            // The order line asks for 5 units with 0 shipped; the 5 is what the note's details
            // must add up to and what Shipped() reads back after submission.
            Db.Exec("INSERT INTO hy_xs_xsd_ds (HY_XS_XSD_DS_DT_Code, HY_XS_XSD_DS_Seq, HY_XS_XSD_DS_SYCP_Code, HY_XS_XSD_DS_SYCP_DI, HY_XS_XSD_DS_XSSL, HY_XS_XSD_DS_CKSL, HY_XS_XSD_DS_DJ) VALUES (@p0, 1, @p1, @p2, 5, 0, 2.5)", Xsd, Product, Di);
            // Each lot starts at 10 units, so after approval the expected counts are 10-3=7 for
            // B001 and 10-2=8 for B002.
            foreach (string lot in new[] { "B001", "B002" })
                Db.Exec("INSERT INTO hy_ck_store (HY_CK_STORE_SYCP_Code, HY_CK_STORE_DI, HY_CK_STORE_UDI, HY_CK_STORE_10, HY_CK_STORE_Count) VALUES (@p0, @p1, @p2, @p3, 10)", Product, Di, Udi(lot), lot);
        }

        /// <summary>
        /// Reads the shipped quantity on the seeded order line, which submission raises and
        /// withdrawal lowers.
        /// </summary>
        static long Shipped() => Db.Scalar("SELECT HY_XS_XSD_DS_CKSL FROM hy_xs_xsd_ds WHERE HY_XS_XSD_DS_DT_Code=@p0", Xsd);
        /// <summary>
        /// Has no WHERE clause, so it relies on each test creating at most one outbound note.
        /// </summary>
        static long State() => Db.Scalar("SELECT HY_XS_CKD_DT_SPZT FROM hy_xs_ckd_dt");
        /// <summary>
        /// Opens the main window as the given user and navigates to the page by its menu title;
        /// opening it as a different user gives that user's view of the same notes.
        /// </summary>
        static Form Page(int user) => Ui.Open(Ui.OpenMain(user), "销售复核出库单");

        /// <summary>Double-clicks the page's first row and returns the window it opens.</summary>
        static T OpenRow<T>(Form page) where T : Form
        {
            var grid = Ui.Field<UIDataGridView>(page, "uiDataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // The handler is invoked directly with a left double-click on cell (0,0), after
            // CurrentCell is set so the handler reads the first row.
            Ui.Call(page, "uiDataGridView1_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            // Last() picks the most recently opened form of type T, which is the one this
            // double-click opened.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>新增 from the sales order, then the note's UDI details (lot, count) and 提交审批.</summary>
        static void GenerateAndSubmit(Form page, params (string lot, int count)[] details)
        {
            // Registered before the click that opens the generate dialog; it selects the first
            // sales order and confirms.
            Ui.When<XS_CKD_GenForm>(f =>
            {
                var orders = Ui.Field<UIDataGridView>(f, "uiDataGridView1");
                orders.CurrentCell = orders.Rows[0].Cells[0];
                Ui.Click(f, "uiSymbolButton1_Click");
            });
            Ui.Click(page, "uiSymbolButton1_Click");
            var info = OpenRow<XS_CKDInfoForm>(page);
            var lines = Ui.Field<UIDataGridView>(info, "uiDataGridView1");
            lines.CurrentCell = lines.Rows[0].Cells[0];
            // Column 4 of the note's first line must already carry the order's 5 units, confirming
            // the note was generated from the seeded order.
            Assert.Equal(5, lines.Rows[0].Cells[4].Value);
            foreach (var d in details)
            {
                Ui.Field<UITextBox>(info, "uiTextBox_UDI").Text = Udi(d.lot);
                Ui.Field<UITextBox>(info, "uiTextBox_Count").Text = d.count.ToString();
                // Each detail is added separately, so the counts sum across calls: (B001,3) plus
                // (B002,2) gives 5.
                Ui.Click(info, "uiSymbolButton_AddDetail_Click");
            }
            Ui.Click(info, "uiSymbolButton_Apply_Click");
        }

        /// <summary>Generate → details → submit (302, shipped quantity onto the sales order) → both steps
        /// approve (stock leaves) → 反审 and its withdrawal; print, preview, export and batch export the note.</summary>
        [Fact]
        public void GenerateSubmitApproveAndOutputs()
        {
            // A unique temp directory keeps export files from different runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "t9-ckd-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Adds a print template named for the detail layout, selected later by editing DName
            // in the print options.
            Db.Exec("INSERT INTO dtemplate (id, data, DName, createTime, updateTime) VALUES (UUID(), '<x/>', '销售复核出库单明细', NOW(), NOW())");
            Ui.Run(() =>
            {
                var page = Page(Db.AdminId);
                GenerateAndSubmit(page, ("B001", 3), ("B002", 2));
                // State 1 means submitted and waiting on the approval chain.
                Assert.Equal(1, State());
                Assert.Equal(5, Shipped());
                // Rows are formatted seq:user:status; step 1 by user 1 shows status 1 and step 2
                // by user 2 shows 0, still pending.
                Assert.Equal("1:1:1,2:2:0", string.Join(",", Db.Table("SELECT HY_XS_CKD_SPL_Seq, HY_XS_CKD_SPL_User_Id, HY_XS_CKD_SPL_Stus FROM hy_xs_ckd_spl ORDER BY HY_XS_CKD_SPL_Seq").Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2])));

                // The admin approves step 1 only; the state stays 1 until the second approver
                // acts.
                Ui.Click(OpenRow<XS_CKDInfoSPForm>(page), "uiSymbolButton1_Click");
                Assert.Equal(1, State());
                var page2 = Page(Db.ApproverId);
                Ui.Click(OpenRow<XS_CKDInfoSPForm>(page2), "uiSymbolButton1_Click");
                Assert.Equal(2, State());
                // Stock leaves only after the final approval: 10-3=7 for B001 and 10-2=8, ordered
                // by lot.
                Assert.Equal(new long[] { 7, 8 }, Db.Table("SELECT HY_CK_STORE_Count FROM hy_ck_store ORDER BY HY_CK_STORE_10").Rows.Cast<System.Data.DataRow>().Select(r => System.Convert.ToInt64(r[0])));
                // One outbound stock record (INOUT -1) is written for each of the two details.
                Assert.Equal(2, Db.Scalar("SELECT COUNT(*) FROM hy_ck_store_detail WHERE HY_CK_STORE_DETAIL_INOUT=-1"));

                Ui.Click(page, "uiSymbolButton7_Click");
                Assert.Equal(4, State());
                Ui.Click(page, "uiSymbolButton5_Click");
                // While the note is in state 4, this button is refused with a warning and changes
                // nothing, including the shipped quantity.
                Assert.True(Ui.Said("WarningTip:已在审批流程中"));
                Assert.Equal(4, State());
                Assert.Equal(5, Shipped());
                Ui.Click(page, "uiSymbolButton4_Click");
                // Withdrawing from state 4 returns the note to approved (2) and leaves the order's
                // shipped 5 untouched, unlike withdrawing a submitted note in the last test.
                Assert.Equal(2, State());
                Assert.Equal(5, Shipped());

                string code = (string)Db.Value("SELECT HY_XS_CKD_DT_Code FROM hy_xs_ckd_dt");
                // Its result is ignored, so the Printed() call after the click is the one whose
                // output is checked.
                Ui.Printed();
                // Accepts the print-option dialog unchanged, giving the default layout with header
                // code and line quantity.
                UIMessageHook.Edit = opt => true;
                Ui.Click(page, "uiSymbolButton6_Click");
                var printed = Ui.Printed();
                Assert.Contains("HY_XS_CKD_DT_Code: " + code, printed);
                Assert.Contains("  HY_XS_CKD_DS_CKSL: 5", printed);
                UIMessageHook.Edit = opt => { opt.Dictionary["DName"].Value = "销售复核出库单明细"; return true; };
                Ui.Click(page, "uiSymbolButton6_Click");
                Assert.Contains("  HY_XS_CKD_DS_DETAIL_UDI: " + Udi("B002"), Ui.Printed());
                UIMessageHook.Edit = opt => true;
                // The preview must point at a PDF named after the note code, and it is closed so
                // the run can continue.
                Ui.When<FilePreviewForm>(f => { Assert.EndsWith(code + ".pdf", Ui.Field<ChromiumWebBrowser>(f, "chromiumWebBrowser1").Address); f.Close(); });
                Ui.Click(page, "uiSymbolButton9_Click");

                Ui.FileDialog(Path.Combine(dir, "one.xls"));
                Ui.Click(page, "uiSymbolButton8_Click");
                IWorkbook one = WorkbookFactory.Create(Path.Combine(dir, "one.xls"));
                Assert.Equal(3, one.NumberOfSheets);
                Assert.Equal(code, one.GetSheetAt(0).GetRow(1).GetCell(0).StringCellValue);
                // LastRowNum 2 means a header plus two rows on the third sheet, one for each UDI
                // detail.
                Assert.Equal(2, one.GetSheetAt(2).LastRowNum);
                Ui.FileDialog(Path.Combine(dir, "batch.xls"));
                Ui.Click(page, "uiSymbolButton10_Click");
                ISheet batch = WorkbookFactory.Create(Path.Combine(dir, "batch.xls")).GetSheetAt(0);
                // Column 7 holds the two detail counts; they are sorted because the export row
                // order is not asserted.
                Assert.Equal(new[] { "3", "2" }, new[] { 1, 2 }.Select(r => batch.GetRow(r).GetCell(7).StringCellValue).OrderByDescending(s => s));
            });
            Ui.CloseAll();
        }

        /// <summary>Submitting with details that don't add up to the outbound quantity is refused: nothing shipped.</summary>
        [Fact]
        public void SubmitRefusedWhenDetailCountsDiffer()
        {
            Ui.Run(() =>
            {
                var page = Page(Db.AdminId);
                // Only 3 of the 5 units are scanned, so submission must be refused.
                GenerateAndSubmit(page, ("B001", 3));
                Assert.True(Ui.Said("实际入库数量与目标入库数量不符"));
                Assert.Equal(0, State());
                // State 0, unchanged shipped quantity and an empty approval chain show the refusal
                // happened before anything was written.
                Assert.Equal(0, Shipped());
                Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM hy_xs_ckd_spl"));
            });
            Ui.CloseAll();
        }

        /// <summary>Withdrawing a submitted note takes its quantity back off the sales order and drops the
        /// chain; the note, no longer in approval, can then be deleted with its lines and details.</summary>
        [Fact]
        public void WithdrawReturnsShippedQuantities()
        {
            Ui.Run(() =>
            {
                var page = Page(Db.AdminId);
                GenerateAndSubmit(page, ("B001", 3), ("B002", 2));
                Assert.Equal(5, Shipped());
                Ui.Click(page, "uiSymbolButton4_Click");
                // Withdrawing a submitted note subtracts its 5 units again and returns the note to
                // state 0.
                Assert.Equal(0, Shipped());
                Assert.Equal(0, State());
                Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM hy_xs_ckd_spl"));
                Ui.Click(page, "uiSymbolButton3_Click");
                // Sums the header, line and detail tables in one query so a single zero shows the
                // delete removed all three.
                Assert.Equal(0, Db.Scalar("SELECT (SELECT COUNT(*) FROM hy_xs_ckd_dt) + (SELECT COUNT(*) FROM hy_xs_ckd_ds) + (SELECT COUNT(*) FROM hy_xs_ckd_ds_detail)"));
            });
            Ui.CloseAll();
        }
    }
}
