/*
 * Drives the 首营产品审批 page from Main to check how a first-operation product is created, submitted
 * into an approval chain, approved step by step and withdrawn. The private helpers find a grid row
 * by the code in column 0. They read its status text from column 6, open approval with a simulated
 * double-click, and read each step's state from hy_sycp_spl. Each test resets the database and UI,
 * seeds or creates products, runs the UI steps inside Ui.Run, and then checks the stored rows. The
 * helpers select the product's row before every click so the page acts on that row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>First-operation products (首营产品审批) from Main.</summary>
    public class FirstProductTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a reset database
        /// and reset UI state.
        /// </summary>
        public FirstProductTests() { Db.Reset(); Ui.Reset(); }

        private static UIDataGridView Grid(Form page) { return Ui.Field<UIDataGridView>(page, "uiDataGridView1"); }

        /// <summary>
        /// Picks the first row whose column 0 equals the code. If no row matches, First throws
        /// InvalidOperationException and the test fails.
        /// </summary>
        private static void Select(Form page, string code)
        {
            var grid = Grid(page);
            grid.SelectedIndex = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == code).Index;
        }

        private static string Status(Form page, string code)
        {
            // Column 6 holds the approval text the tests compare against, such as 未审批, 审批中 or
            // 审批完成.
            return (string)Grid(page).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == code).Cells[6].Value;
        }

        /// <summary>Types into a bound box and leaves it, so the binding takes the text.</summary>
        private static void Type(Form form, string box, string text)
        {
            var b = Ui.Field<UITextBox>(form, box);
            // Data binding normally writes the value back only on validation. WriteValue pushes it
            // into the bound source now, so the save that follows sees the typed text.
            b.Text = text;
            b.DataBindings["Text"].WriteValue();
        }

        /// <summary>审批: the page asks for the flow in a UIEditForm whose tree preselects
        /// 首营产品审批01 (template 105); that choice is confirmed.</summary>
        private static void Submit(Form page, string code)
        {
            // The hook is set before the click so it can answer the flow dialog. The predicate is
            // true only when the preselected tree node is 首营产品审批01.
            UIMessageHook.Edit = opt => ((TreeNode)opt.Dictionary["审批流序号"].Value).Text == "首营产品审批01";
            Select(page, code);
            Ui.Click(page, "uiSymbolButton5_Click");
        }

        /// <summary>Opens the product in approval (SYCPApplyInfoSPForm) as the page's user and approves it.</summary>
        private static void Approve(Form page, string code)
        {
            Select(page, code);
            // Builds a left-button event with a click count of 2 on column 0 of the selected row
            // and passes it to the grid's double-click handler, which opens the product.
            Ui.Call(page, "uiDataGridView1_CellMouseDoubleClick", Grid(page), new DataGridViewCellMouseEventArgs(0, Grid(page).SelectedIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            // Single also fails the test if more than one approval form is open, so earlier
            // approval forms must already be closed.
            var sp = Application.OpenForms.OfType<SYCPApplyInfoSPForm>().Single();
            // The enabled approve button shows that the page's user holds the active step.
            Assert.True(Ui.Field<UISymbolButton>(sp, "uiSymbolButton1").Enabled);
            Ui.Click(sp, "uiSymbolButton1_Click");
        }

        private static long Stus(string code, int seq)
        {
            // Reads one step's state; the tests compare it as a long, with 0 for not started, 1
            // for active and 2 for finished.
            return Db.Scalar("SELECT HY_SYCP_SPL_Stus FROM hy_sycp_spl WHERE HY_SYCP_SPL_SYCP_JB_Code=@p0 AND HY_SYCP_SPL_Seq=@p1", code, seq);
        }

        /// <summary>New product (refused once without DI) with a supplier → 1050-series code, 未审批;
        /// submitted to 105 → 审批中, step 1 active; step 1 approved → step 2 active; step 2
        /// approved by the second approver → 审批完成.</summary>
        [Fact]
        public void ProductIsCreatedSubmittedAndApproved()
        {
            // Declared outside Ui.Run so the database checks after the run can use the generated
            // code.
            string code = null;
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "首营产品审批");
                Ui.Click(page, "uiSymbolButton1_Click");
                var form = Application.OpenForms.OfType<SYCPApplyInfoForm>().Single();
                // The first save has no DI and is expected to be refused with the ErrorTip checked
                // next.
                Ui.Click(form, "uiSymbolButton1_Click");
                Assert.True(Ui.Said("ErrorTip:请填写首营产品DI"));
                Type(form, "uiTextBox_HY_SYCP_JB_DI", "06901234567899");
                Type(form, "uiTextBox_HY_SYCP_JB_Name", "医用外科口罩");
                Ui.Field<TabControl>(form, "uiTabControl1").SelectedIndex = 3;   // 首营
                var gys = Ui.Field<UIComboDataGridView>(form, "uiComboDataGridView_HY_SYCP_SY_GYS");
                Ui.Call(form, "uiComboDataGridView_HY_SYCP_SY_GYS_ValueChanged", gys, gys.DataGridView.Rows[0]);
                Ui.Click(form, "uiSymbolButton1_Click");
                // The form generates the product code itself, so the code is looked up by the
                // unique DI typed above.
                code = (string)Db.Value("SELECT HY_SYCP_JB_Code FROM hy_sycp_jb WHERE HY_SYCP_JB_DI='06901234567899'");
                Assert.Equal("未审批", Status(page, code));

                Submit(page, code);
                Assert.Equal("审批中", Status(page, code));
                // After submission, step 1 is active (1) and step 2 has not started (0).
                Assert.Equal(new[] { 1L, 0L }, new[] { Stus(code, 1), Stus(code, 2) });
                Approve(page, code);
                // Approving step 1 finishes it (2) and activates step 2 (1), while the product
                // itself stays 审批中.
                Assert.Equal(new[] { 2L, 1L }, new[] { Stus(code, 1), Stus(code, 2) });
                Assert.Equal("审批中", Status(page, code));

                // A second Main is opened as the approver, who holds step 2.
                Form page2 = Ui.Open(Ui.OpenMain(Db.ApproverId), "首营产品审批");
                Approve(page2, code);
                Assert.Equal("审批完成", Status(page2, code));
            });
            // Generated codes start with SYCP followed by today's date in yyyyMMdd form.
            Assert.StartsWith("SYCP" + DateTime.Today.ToString("yyyyMMdd"), code);
            Assert.Equal("SYKS2024081900001", Db.Value("SELECT HY_SYCP_SY_GYS FROM hy_sycp_sy WHERE HY_SYCP_SY_SYCP_Code=@p0", code));
            // A stored SPZT of 2 goes with the 审批完成 shown in the grid.
            Assert.Equal(2L, Db.Scalar("SELECT HY_SYCP_JB_SPZT FROM hy_sycp_jb WHERE HY_SYCP_JB_Code=@p0", code));
            Assert.Equal(2L, Stus(code, 2));
            Ui.CloseAll();
        }

        /// <summary>The chain's rules: only the holder of the active step may approve; a withdrawn
        /// product returns to 未审批 with its chain gone; one not started can't be withdrawn; a user who
        /// holds a finished step and the active one approves the active one, also where the product has
        /// no registration rows; a product under reversal opens read-only.</summary>
        [Fact]
        public void ChainBelongsToActiveStepAndWithdrawResets()
        {
            // This product has SPZT 0, one hy_sycp_yx row and one hy_sycp_sy row, and no chain, so
            // it counts as not started.
            const string code = "SYCP2024082000009";
            Db.Exec("INSERT INTO hy_sycp_jb (HY_SYCP_JB_Code, HY_SYCP_JB_DI, HY_SYCP_JB_Name, HY_SYCP_JB_SPZT) VALUES (@p0, '069', '棉签', 0)", code);
            Db.Exec("INSERT INTO hy_sycp_yx (HY_SYCP_YX_CP_Code) VALUES (@p0)", code);
            Db.Exec("INSERT INTO hy_sycp_sy (HY_SYCP_SY_SYCP_Code, HY_SYCP_SY_User_Id, HY_SYCP_SY_User_Dept_Id) VALUES (@p0, 1, 1)", code);
            const string twice = "SYCP2024082000010";
            // Both steps belong to the admin. Step 1 is finished (2) and step 2 is active (1), so
            // the admin's approval must act on step 2.
            Db.Exec("INSERT INTO hy_sycp_jb (HY_SYCP_JB_Code, HY_SYCP_JB_DI, HY_SYCP_JB_Name, HY_SYCP_JB_SPZT) VALUES (@p0, '070', '纱布', 1)", twice);
            Db.Exec("INSERT INTO hy_sycp_spl (HY_SYCP_SPL_SYCP_JB_Code, HY_SYCP_SPL_Seq, HY_SYCP_SPL_User_Id, HY_SYCP_SPL_Stus) VALUES (@p0, 1, @p1, 2), (@p0, 2, @p1, 1)", twice, Db.AdminId);
            const string reversing = "SYCP2024082000011";
            // SPZT 4 marks the product under reversal; a double-click must open the approval view
            // rather than the edit form.
            Db.Exec("INSERT INTO hy_sycp_jb (HY_SYCP_JB_Code, HY_SYCP_JB_DI, HY_SYCP_JB_Name, HY_SYCP_JB_SPZT) VALUES (@p0, '071', '绷带', 4)", reversing);
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "首营产品审批");
                Approve(page, twice);
                Assert.Equal("审批完成", Status(page, twice));
                Select(page, reversing);
                // The double-click on the reversing product must open only SYCPApplyInfoSPForm.
                Ui.Call(page, "uiDataGridView1_CellMouseDoubleClick", Grid(page), new DataGridViewCellMouseEventArgs(0, Grid(page).SelectedIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                Assert.Empty(Application.OpenForms.OfType<SYCPApplyInfoForm>());
                // The approval form is closed here so later Single lookups find only the form
                // opened next.
                Application.OpenForms.OfType<SYCPApplyInfoSPForm>().Single().Close();
                Select(page, code);
                // uiSymbolButton4 is withdraw; a product with no chain is refused.
                Ui.Click(page, "uiSymbolButton4_Click");
                Assert.True(Ui.Said("WarningTip:未开始审批不可撤回"));
                Submit(page, code);

                Form page2 = Ui.Open(Ui.OpenMain(Db.ApproverId), "首营产品审批");
                Select(page2, code);
                Ui.Call(page2, "uiDataGridView1_CellMouseDoubleClick", Grid(page2), new DataGridViewCellMouseEventArgs(0, Grid(page2).SelectedIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                // The approver does not hold the active step 1, so the approve button is disabled.
                Assert.False(Ui.Field<UISymbolButton>(Application.OpenForms.OfType<SYCPApplyInfoSPForm>().Single(), "uiSymbolButton1").Enabled);

                Select(page2, code);
                // The approver withdraws the product, and the page reports success.
                Ui.Click(page2, "uiSymbolButton4_Click");
                Assert.True(Ui.Said("SuccessTip:申请撤回审批成功"));
                Assert.Equal("未审批", Status(page2, code));
            });
            Assert.Equal(0L, Db.Scalar("SELECT HY_SYCP_JB_SPZT FROM hy_sycp_jb WHERE HY_SYCP_JB_Code=@p0", code));
            // Withdrawal deletes every chain row and sets SPZT back to 0.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM hy_sycp_spl WHERE HY_SYCP_SPL_SYCP_JB_Code=@p0", code));
            Ui.CloseAll();
        }
    }
}
