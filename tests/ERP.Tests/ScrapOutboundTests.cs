/*
 * Exercises the 报废出库单 page. It makes an outbound scrap note from goods in the scrap store, edits a
 * line, then submits, shows the chain, prints, previews, withdraws and deletes. It also checks
 * what approval and reversal do to hy_ck_store_bad and its movement rows. The constructor seeds an
 * SPZT 2 stock scrap note with lots X1 (count 2) and X2 (count 3), plus matching scrap-store rows.
 * State reads the outbound note's SPZT, and Store lists scrap-store counts by lot. Page opens the
 * page from a new Main for a user, Generate fills the generation dialog, and ApproveBoth approves
 * step 1 as the admin and then step 2 as the approver.
 */
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using ERP.Forms;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>报废出库单 (CK_BFCKDApplyPage) against goods in the scrap store from an approved stock scrap note.</summary>
    public class ScrapOutboundTests
    {
        const string Product = "SYCP2024081900001", Di = "06901234567892";

        public ScrapOutboundTests()
        {
            Db.Reset(); Ui.Reset();
            Db.Exec("INSERT INTO hy_ck_bfd_dt (HY_CK_BFD_DT_Code, HY_CK_BFD_DT_Date, HY_CK_BFD_DT_User_Id, HY_CK_BFD_DT_Dept_Id, HY_CK_BFD_DT_SPZT) VALUES ('CKBFD2024081900001', NOW(), 1, 1, 2)");
            // The lots give the store the counts 2 and 3, which the tests see as "2,3" through
            // Store.
            foreach (var g in new[] { new { Lot = "X1", N = 2 }, new { Lot = "X2", N = 3 } })
            {
                // For example, lot X1 gives "01" + Di + "10" + "X1", the DI and lot joined with
                // their prefixes.
                string udi = "01" + Di + "10" + g.Lot;
                Db.Exec("INSERT INTO hy_ck_bfd_ds (HY_CK_BFD_DS_BFD_DT_Code, HY_CK_BFD_DS_SYCP_Code, HY_CK_BFD_DS_DI, HY_CK_BFD_DS_UDI, HY_CK_BFD_DS_10, HY_CK_BFD_DS_Count) VALUES ('CKBFD2024081900001', @p0, @p1, @p2, @p3, @p4)", Product, Di, udi, g.Lot, g.N);
                Db.Exec("INSERT INTO hy_ck_store_bad (HY_CK_STORE_BAD_SYCP_Code, HY_CK_STORE_BAD_DI, HY_CK_STORE_BAD_UDI, HY_CK_STORE_BAD_10, HY_CK_STORE_BAD_Count) VALUES (@p0, @p1, @p2, @p3, @p4)", Product, Di, udi, g.Lot, g.N);
            }
        }

        static long State() => Db.Scalar("SELECT HY_CK_BFCKD_DT_SPZT FROM hy_ck_bfckd_dt");
        /// <summary>
        /// Lists counts ordered by lot, for example "2,3" before outbound and "0,0" after it.
        /// </summary>
        static string Store() => string.Join(",", Db.Table("SELECT HY_CK_STORE_BAD_Count FROM hy_ck_store_bad ORDER BY HY_CK_STORE_BAD_10").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        /// <summary>
        /// Every call opens a new Main for the given user, so each approver works from their own
        /// window.
        /// </summary>
        static Form Page(int user) => Ui.Open(Ui.OpenMain(user), "报废出库单");

        /// <summary>新增: confirming with nothing ticked is refused; then both scrap-store goods ticked.</summary>
        static void Generate(Form page)
        {
            // The handler is registered before the click on button 1 (新增) that opens the
            // generation form.
            Ui.When<CK_BFCKD_GenForm>(f =>
            {
                // The first confirm has no row ticked and is refused with the message checked
                // next.
                Ui.Click(f, "uiSymbolButton1_Click");
                Assert.True(Ui.Said("请选择报废出库的产品"));
                // Ticks the 选择 cell of every row, so both scrap-store lots go into the new note.
                foreach (DataGridViewRow row in Ui.Field<UIDataGridView>(f, "uiDataGridView1").Rows) row.Cells["选择"].Value = true;
                Ui.Click(f, "uiSymbolButton1_Click");
            });
            Ui.Click(page, "uiSymbolButton1_Click");
        }

        static UIDataGridView Select(Form page)
        {
            var grid = Ui.Field<UIDataGridView>(page, "uiDataGridView1");
            // Row 0 is made current because the page buttons act on the current row.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            return grid;
        }

        /// <summary>Both steps approve, each from its user's Main (修改 opens the approval view of a note in approval).</summary>
        static void ApproveBoth()
        {
            // Admin first, then the approver, following the step order of the chain.
            foreach (int user in new[] { Db.AdminId, Db.ApproverId })
            {
                var p = Page(user);
                Select(p);
                Ui.Click(p, "uiSymbolButton2_Click");
                // Last takes the newest approval form, since forms from earlier steps may still be
                // open.
                Ui.Click(Application.OpenForms.OfType<CK_BFCKDInfoSPForm>().Last(), "uiSymbolButton1_Click");
            }
        }

        /// <summary>On the empty list, submit, withdraw, reversal and the chain column's header do nothing. New note from the scrap store, edit a line's quantity (more than the store holds is refused),
        /// submit, view the chain, print and preview, withdraw, delete.</summary>
        [Fact]
        public void NewEditSubmitWithdrawAndDelete()
        {
            Ui.Run(() =>
            {
                var page = Page(Db.AdminId);
                // Buttons 5, 4 and 8 are clicked on an empty list, along with a header click (row
                // -1) on column 5 below, and none of them may fail.
                foreach (string button in new[] { "uiSymbolButton5_Click", "uiSymbolButton4_Click", "uiSymbolButton8_Click" }) Ui.Click(page, button);
                Ui.Call(page, "uiDataGridView1_CellClick", Ui.Field<UIDataGridView>(page, "uiDataGridView1"), new DataGridViewCellEventArgs(5, -1));
                Generate(page);
                Assert.Equal(0, State());
                // The new note copies the store counts, X1 = 2 and X2 = 3.
                Assert.Equal("2,3", string.Join(",", Db.Table("SELECT HY_CK_BFCKD_DS_Count FROM hy_ck_bfckd_ds ORDER BY HY_CK_BFCKD_DS_10").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));

                Select(page);
                Ui.Click(page, "uiSymbolButton2_Click");
                var info = Application.OpenForms.OfType<CK_BFCKDInfoForm>().Last();
                var lines = Ui.Field<UIDataGridView>(info, "uiDataGridView1");
                // Row 1 is lot X2, which has 3 in the store. A count of 4 is refused, and 1 is
                // accepted, giving "2,1".
                lines.CurrentCell = lines.Rows[1].Cells[0];
                Ui.Field<UITextBox>(info, "uiTextBox_Count").Text = "4";
                Ui.Click(info, "uiSymbolButton_Count_Click");
                Assert.True(Ui.Said("数量超出报废库库存"));
                Ui.Field<UITextBox>(info, "uiTextBox_Count").Text = "1";
                Ui.Click(info, "uiSymbolButton_Count_Click");
                Ui.Click(info, "uiSymbolButton1_Click");
                Assert.Equal("2,1", string.Join(",", Db.Table("SELECT HY_CK_BFCKD_DS_Count FROM hy_ck_bfckd_ds ORDER BY HY_CK_BFCKD_DS_10").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));

                Select(page);
                Ui.Click(page, "uiSymbolButton5_Click");
                Assert.Equal(1, State());
                // Clicking column 5 of row 0 shows the chain, with step 1 in progress and step 2
                // not started.
                Ui.Call(page, "uiDataGridView1_CellClick", Select(page), new DataGridViewCellEventArgs(5, 0));
                Assert.True(Ui.Said("1 -- CYTARIA -- 进行中\n2 -- APPROVER -- 未开始"));

                string code = (string)Db.Value("SELECT HY_CK_BFCKD_DT_Code FROM hy_ck_bfckd_dt");
                Ui.Printed();
                // The hook answers true to the dialog that printing raises.
                UIMessageHook.Edit = opt => true;
                Ui.Click(page, "uiSymbolButton6_Click");
                var printed = Ui.Printed();
                Assert.Contains("HY_CK_BFCKD_DT_Code: " + code, printed);
                Assert.Contains("  HY_CK_BFCKD_DS_UDI: 01" + Di + "10X2", printed);
                // The preview window is checked to load a PDF named after the note's code, then
                // closed.
                Ui.When<FilePreviewForm>(f => { Assert.EndsWith(code + ".pdf", Ui.Field<ChromiumWebBrowser>(f, "chromiumWebBrowser1").Address); f.Close(); });
                Ui.Click(page, "uiSymbolButton9_Click");

                // Button 3 is delete, which is refused while the note is in approval.
                Ui.Click(page, "uiSymbolButton3_Click");
                Assert.True(Ui.Said("已在审批或已审批完成"));
                Ui.Click(page, "uiSymbolButton4_Click");
                Assert.Equal(0, State());
                // Withdrawal puts SPZT back to 0 and removes every chain row.
                Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM hy_ck_bfckd_spl"));
                Ui.Click(page, "uiSymbolButton3_Click");
                // Delete removes the header and its lines. The store is still "2,3" because
                // nothing was approved.
                Assert.Equal(0, Db.Scalar("SELECT (SELECT COUNT(*) FROM hy_ck_bfckd_dt) + (SELECT COUNT(*) FROM hy_ck_bfckd_ds)"));
                Assert.Equal("2,3", Store());
            });
            Ui.CloseAll();
        }

        /// <summary>The last approval step takes the goods out of the scrap store (records −1); a 反审 approved
        /// to its end puts them back (records +1) and leaves the note open again (it can't be submitted meanwhile);
        /// resubmitted, it runs one new chain.</summary>
        [Fact]
        public void ApprovalTakesGoodsOutAndReversalPutsThemBack()
        {
            Ui.Run(() =>
            {
                var page = Page(Db.AdminId);
                Generate(page);
                Select(page);
                Ui.Click(page, "uiSymbolButton5_Click");
                ApproveBoth();
                Assert.Equal(2, State());
                // Both lots leave the store. The movement rows sum INOUT × count to −(2 + 3) = −5.
                Assert.Equal("0,0", Store());
                Assert.Equal(-5, Db.Scalar("SELECT SUM(HY_CK_STORE_DETAIL_BAD_INOUT * HY_CK_STORE_DETAIL_BAD_Count) FROM hy_ck_store_detail_bad"));

                Select(page);
                // Button 8 starts a reversal and sets SPZT to 4.
                Ui.Click(page, "uiSymbolButton8_Click");
                Assert.Equal(4, State());
                Select(page);
                Ui.Click(page, "uiSymbolButton5_Click");
                Assert.True(Ui.Said("WarningTip:已在审批流程中"));
                // The refused resubmission adds no steps, so the chain still has 2 rows.
                Assert.Equal(2, Db.Scalar("SELECT COUNT(*) FROM hy_ck_bfckd_spl"));
                ApproveBoth();
                // Approving the reversal to its end returns SPZT to 0.
                Assert.Equal(0, State());
                Assert.Equal("2,3", Store());
                // There are four movement rows, two outbound and two inbound, summing to −5 + 5 =
                // 0.
                Assert.Equal(4, Db.Scalar("SELECT COUNT(*) FROM hy_ck_store_detail_bad"));
                Assert.Equal(0, Db.Scalar("SELECT SUM(HY_CK_STORE_DETAIL_BAD_INOUT * HY_CK_STORE_DETAIL_BAD_Count) FROM hy_ck_store_detail_bad"));

                Select(page);
                // The resubmission starts a fresh chain, with step 1 in progress and step 2 not
                // started, and still only 2 chain rows.
                Ui.Click(page, "uiSymbolButton5_Click");
                Ui.Call(page, "uiDataGridView1_CellClick", Select(page), new DataGridViewCellEventArgs(5, 0));
                Assert.True(Ui.Said("1 -- CYTARIA -- 进行中\n2 -- APPROVER -- 未开始"));
                Assert.Equal(2, Db.Scalar("SELECT COUNT(*) FROM hy_ck_bfckd_spl"));
                ApproveBoth();
                Assert.Equal(2, State());
                Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM hy_ck_bfckd_spl WHERE HY_CK_BFCKD_SPL_Stus <> 2"));
                Assert.Equal("0,0", Store());
                // Three bookings net to (−2 −3) + (2 + 3) + (−2 −3) = −5.
                Assert.Equal(-5, Db.Scalar("SELECT SUM(HY_CK_STORE_DETAIL_BAD_INOUT * HY_CK_STORE_DETAIL_BAD_Count) FROM hy_ck_store_detail_bad"));
            });
            Ui.CloseAll();
        }
    }
}
