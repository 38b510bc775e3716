using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using ERP.Pages;
using NPOI.XSSF.UserModel;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>J11: purchase orders (采购单) from Main.</summary>
    public class PurchaseOrderTests
    {
        public PurchaseOrderTests() { Db.Reset(); Ui.Reset(); }

        private static UIDataGridView Grid(Form page) { return Ui.Field<UIDataGridView>(page, "uiDataGridView1"); }

        /// <summary>Selects the page's row holding this order code.</summary>
        private static void Select(Form page, string code)
        {
            var grid = Grid(page);
            grid.SelectedIndex = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == code).Index;
        }

        /// <summary>Chooses the row whose first cell is code in a UIComboDataGridView, as its drop-down does.</summary>
        private static void Pick(Form form, string combo, string handler, string code)
        {
            var rows = Ui.Field<UIComboDataGridView>(form, combo).DataGridView.Rows.Cast<DataGridViewRow>();
            Ui.Call(form, handler, form, rows.First(r => r.Cells[0].Value.ToString() == code));
        }

        private static void AddLine(CG_CGDInfoForm order, string product, string qty, string price, string button = "uiSymbolButton19_Click")
        {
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
            Ui.Call(page, "uiDataGridView1_CellMouseDoubleClick", Grid(page), new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        }

        private static string Insert(int spzt)
        {
            string code = "CGD20240820" + (90000 + spzt);
            Db.Exec("INSERT INTO hy_cg_cgd_dt (HY_CG_CGD_DT_Code, HY_CG_CGD_DT_Date, HY_CG_CGD_DT_GYS, HY_CG_CGD_DT_Dept_Id, HY_CG_CGD_DT_User_Id, HY_CG_CGD_DT_SPZT) VALUES (@p0, '2024-08-20', 'SYKS2024081900001', 1, @p1, @p2)", code, Db.AdminId, spzt);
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
                    Pick(f, "uiComboDataGridView_HY_CG_CGD_DT_GYS", "uiComboDataGridView_HY_CG_CGD_DT_GYS_ValueChanged", "SYKS2024081900001");
                    AddLine(f, "SYCP2024081900001", "10", "2.5");
                    AddLine(f, "SYCP2024081900002", "4", "1.5");
                    Ui.Click(f, "uiSymbolButton1_Click");
                });
                Ui.Click(page, "uiSymbolButton1_Click");
                code = (string)Grid(page).Rows[0].Cells[0].Value;
                Assert.Equal("未审批", Grid(page).Rows[0].Cells[5].Value);

                Select(page, code);
                Ui.Click(page, "uiSymbolButton2_Click");
                var edit = Application.OpenForms.OfType<CG_CGDInfoForm>().Single();
                Ui.Field<UIDataGridView>(edit, "uiDataGridView1").SelectedIndex = 0;
                AddLine(edit, null, "12", "2.5", "uiSymbolButton22_Click");
                Ui.Click(edit, "uiSymbolButton1_Click");

                Select(page, code);
                Ui.Click(page, "uiSymbolButton5_Click");
                Select(page, code);
                DoubleClick(page);
                Ui.Click(Application.OpenForms.OfType<CG_CGDInfoSPForm>().Single(), "uiSymbolButton1_Click");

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
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM hy_cg_cgd_spl WHERE HY_CG_CGD_SPL_CGD_DT_Code=@p0 AND HY_CG_CGD_SPL_Stus=2", code));
            Ui.CloseAll();
        }
    }
}
