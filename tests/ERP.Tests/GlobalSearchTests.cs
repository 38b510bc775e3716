/*
 * Checks the 全局查询 page. Searching an order code fills one grid per document type with that order
 * and the documents that point to it, and a double-click on a row opens its edit or approval form.
 * An approved exchange (销售退货单(合格品)) must also book its UDIs into stock. Doc writes header rows
 * into hy_{t}_dt, with column names built from the table prefix, and Search opens the page, sets
 * the type and code, and clicks search. Codes reads each grid row's code through reflection on the
 * bound item, and OpenRow shows a tab and double-clicks its first row. Both tests seed rows first,
 * run the UI inside Ui.Run, and check the database after the forms close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>Global search (全局查询) and the exchange (销售退货单(合格品)) it opens.</summary>
    public class GlobalSearchTests
    {
        /// <summary>
        /// Ks serves as both supplier and customer code, and Cp is the product code on every seeded
        /// line.
        /// </summary>
        const string Ks = "SYKS2024081900001", Cp = "SYCP2024081900001";
        const string Cgd = "CGD2024090100001", Shd = "CGSHD2024090100001", Xsd = "XSD2024090100001", Hhd = "XSHHD2024090100001";

        public GlobalSearchTests() { Db.Reset(); Ui.Reset(); }

        /// <summary>A document header of hy_{t}_dt by user 1 of department 1, plus the given columns (name, value, …).</summary>
        static void Doc(string t, string code, int spzt, params string[] cols)
        {
            // For example, t = "cg_cgd" gives the prefix HY_CG_CGD_DT_ and the table hy_cg_cgd_dt.
            string p = "HY_" + t.ToUpper() + "_DT_";
            var names = new List<string> { p + "Code", p + "SPZT", p + "Date", p + "User_Id", p + "Dept_Id" };
            var values = new List<object> { code, spzt, DateTime.Today, 1, 1 };
            // cols alternate column name and value. An odd count makes cols[i + 1] throw
            // IndexOutOfRangeException.
            for (int i = 0; i < cols.Length; i += 2) { names.Add(cols[i]); values.Add(cols[i + 1]); }
            // Column names are joined straight into the SQL, while the values go as @p0, @p1, …
            // numbered in the same order as the values array.
            Db.Exec("INSERT INTO hy_" + t + "_dt (" + string.Join(",", names) + ") VALUES (" + string.Join(",", values.Select((v, i) => "@p" + i)) + ")", values.ToArray());
        }

        static Form Search(Main main, string type, string code)
        {
            Form page = Ui.Open(main, "全局查询");
            // The type picks the document family the code is looked up in; the tests use 采购单 and
            // 销售单.
            Ui.Field<UIComboBox>(page, "uiComboBox_type").Text = type;
            Ui.Field<UITextBox>(page, "uiTextBox_code").Text = code;
            Ui.Click(page, "uiSymbolButton5_Click");
            return page;
        }

        static string[] Codes(Form page, string tab)
        {
            // Reads the property HY_{tab}_DT_Code from each row's bound item, so the tab name must
            // match both the grid name and that property. If the property is missing, GetProperty
            // returns null and the call throws.
            return Ui.Field<UIDataGridView>(page, "uiDataGridView_" + tab).Rows.Cast<DataGridViewRow>()
                .Select(r => (string)r.DataBoundItem.GetType().GetProperty("HY_" + tab + "_DT_Code").GetValue(r.DataBoundItem)).ToArray();
        }

        /// <summary>Shows the tab and double-clicks its first row; returns the window that opens.</summary>
        static Form OpenRow(Form page, string tab)
        {
            Ui.Field<TabControl>(page, "uiTabControlMenu1").SelectedTab = Ui.Field<TabPage>(page, "tabPage_" + tab);
            var grid = Ui.Field<UIDataGridView>(page, "uiDataGridView_" + tab);
            // Row 0 must exist. Setting CurrentCell makes it the row the double-click handler
            // reads.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Call(page, "UiDataGridView_" + tab + "_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
            // Pumps messages so the opened window is shown, then takes the newest open form as the
            // one the double-click opened.
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last();
        }

        /// <summary>An order and the documents that follow from it fill their tabs (another order's
        /// do not); each row opens its edit form, or its approval form in states 1/2/4; saving and
        /// approving work though the page subscribes no Refresh. A code matching nothing empties the tabs.</summary>
        [Fact]
        public void SearchFillsTabsWithOrderChainAndOpensForms()
        {
            Doc("cg_cgd", Cgd, 0, "HY_CG_CGD_DT_GYS", Ks);
            // A second order with its own receipt must not appear when searching Cgd.
            Doc("cg_cgd", "CGD2024090100002", 0, "HY_CG_CGD_DT_GYS", Ks);
            Doc("cg_shd", Shd, 1, "HY_CG_SHD_CGD_Code", Cgd, "HY_CG_SHD_DT_GYS", Ks);
            Doc("cg_shd", "CGSHD2024090100002", 0, "HY_CG_SHD_CGD_Code", "CGD2024090100002", "HY_CG_SHD_DT_GYS", Ks);
            // The warehousing and scrap notes link to the receipt, not the order, so they reach
            // the search only through it.
            Doc("cg_rkd", "CGRKD2024090100001", 0, "HY_CG_RKD_DT_SHD_DT_Code", Shd);
            Doc("cg_bfd", "CGBFD2024090100001", 2, "HY_CG_BFD_DT_SHD_DT_Code", Shd);
            Db.Exec("INSERT INTO hy_cg_shd_spl (HY_CG_SHD_SPL_SHD_DT_Code, HY_CG_SHD_SPL_Seq, HY_CG_SHD_SPL_User_Id, HY_CG_SHD_SPL_Stus) VALUES (@p0, 1, @p1, 1), (@p0, 2, @p2, 0)", Shd, Db.AdminId, Db.ApproverId);
            Doc("xs_xsd", Xsd, 2, "HY_XS_XSD_DT_KH_Code", Ks);
            Doc("xs_ckd", "XSCKD2024090100001", 0, "HY_XS_CKD_DT_XSD_DT_Code", Xsd, "HY_XS_CKD_DT_KH_Code", Ks);
            // SPZT 4, like 1 and 2, opens the approval form.
            Doc("xs_thd", "XSTHD2024090100001", 4, "HY_XS_THD_DT_XSD_DT_Code", Xsd, "HY_XS_THD_DT_KH_Code", Ks);
            Doc("xs_hhd", Hhd, 0, "HY_XS_HHD_DT_XSD_DT_Code", Xsd, "HY_XS_HHD_DT_KH_Code", Ks);

            Ui.Run(() =>
            {
                Main main = Ui.OpenMain(Db.AdminId);
                // A purchase-order search fills the four purchase tabs and leaves the sales tabs
                // empty.
                Form page = Search(main, "采购单", Cgd);
                Assert.Equal(new[] { Cgd }, Codes(page, "CG_CGD"));
                Assert.Equal(new[] { Shd }, Codes(page, "CG_SHD"));
                Assert.Equal(new[] { "CGRKD2024090100001" }, Codes(page, "CG_RKD"));
                Assert.Equal(new[] { "CGBFD2024090100001" }, Codes(page, "CG_BFD"));
                Assert.Empty(Codes(page, "XS_XSD"));
                Assert.IsType<CG_CGDInfoForm>(OpenRow(page, "CG_CGD"));
                Assert.IsType<CG_BFDInfoSPForm>(OpenRow(page, "CG_BFD"));
                Form rkd = Assert.IsType<CG_RKDInfoForm>(OpenRow(page, "CG_RKD"));
                Ui.Field<UITextBox>(rkd, "uiTextBox_HY_CG_RKD_DT_ZY").Text = "已验收";
                Ui.Click(rkd, "uiSymbolButton1_Click");
                Ui.Click(Assert.IsType<CG_SHDInfoSPForm>(OpenRow(page, "CG_SHD")), "uiSymbolButton1_Click");

                // The returned page is not kept; the assertions keep reading the grids of the page
                // from the first search.
                Search(main, "销售单", Xsd);
                Assert.Equal(new[] { Xsd }, Codes(page, "XS_XSD"));
                Assert.Equal(new[] { "XSCKD2024090100001" }, Codes(page, "XS_CKD"));
                Assert.Equal(new[] { "XSTHD2024090100001" }, Codes(page, "XS_THD"));
                Assert.Equal(new[] { Hhd }, Codes(page, "XS_HHD"));
                Assert.Empty(Codes(page, "CG_CGD"));
                Assert.IsType<XS_XSDInfoSPForm>(OpenRow(page, "XS_XSD"));
                Assert.IsType<XS_CKDInfoForm>(OpenRow(page, "XS_CKD"));
                Assert.IsType<XS_THDInfoSPForm>(OpenRow(page, "XS_THD"));
                Assert.IsType<XS_HHDInfoForm>(OpenRow(page, "XS_HHD"));

                // A code matching nothing must empty all eight tabs, including the purchase tabs
                // filled earlier.
                Search(main, "销售单", "NOSUCHCODE");
                Assert.True(new[] { "CG_CGD", "CG_SHD", "CG_RKD", "CG_BFD", "XS_XSD", "XS_CKD", "XS_THD", "XS_HHD" }.All(t => Codes(page, t).Length == 0));
            });
            Ui.CloseAll();
            Assert.Equal("已验收", Db.Value("SELECT HY_CG_RKD_DT_ZY FROM hy_cg_rkd_dt WHERE HY_CG_RKD_DT_Code='CGRKD2024090100001'"));
            Assert.Equal(1L, Db.Scalar("SELECT HY_CG_SHD_SPL_Stus FROM hy_cg_shd_spl WHERE HY_CG_SHD_SPL_Seq=2"));
        }

        /// <summary>换货 on a line of the edit form shows its UDIs; confirming the exchange writes its quantity back to the sales-order line once, also when the order is confirmed again; the
        /// last approval (opened from the 销售退货单(合格品) tab) books each exchanged UDI into stock: an
        /// existing hy_ck_store row grows, a new UDI gets a row, each gets a movement record.</summary>
        [Fact]
        public void ExchangeApprovalBooksUdisIntoStock()
        {
            Doc("xs_xsd", Xsd, 2, "HY_XS_XSD_DT_KH_Code", Ks);
            // The sales-order line starts with XSSL 5 and HHSL 5.
            Db.Exec("INSERT INTO hy_xs_xsd_ds (HY_XS_XSD_DS_DT_Code, HY_XS_XSD_DS_SYCP_Code, HY_XS_XSD_DS_Seq, HY_XS_XSD_DS_XSSL, HY_XS_XSD_DS_HHSL) VALUES (@p0, @p1, 1, 5, 5)", Xsd, Cp);
            Doc("xs_hhd", Hhd, 0, "HY_XS_HHD_DT_XSD_DT_Code", Xsd, "HY_XS_HHD_DT_KH_Code", Ks);
            Db.Exec("INSERT INTO hy_xs_hhd_ds (HY_XS_HHD_DS_DT_Code, HY_XS_HHD_DS_Seq, HY_XS_HHD_DS_SYCP_Code, HY_XS_HHD_DS_HHSL, HY_XS_HHD_DS_Valiable) VALUES (@p0, 1, @p1, 2, 1)", Hhd, Cp);
            // There are two exchanged UDIs with Stus 0; after the last approval, both must have
            // Stus 1.
            Db.Exec("INSERT INTO hy_xs_hhd_ds_detail (HY_XS_HHD_DS_DETAIL_HHD_DT_Code, HY_XS_HHD_DS_DETAIL_SYCP_Code, HY_XS_HHD_DS_DETAIL_UDI, HY_XS_HHD_DS_DETAIL_Count, HY_XS_HHD_DS_DETAIL_Stus) VALUES (@p0, @p1, 'UDI-A', 1, 0), (@p0, @p1, 'UDI-B', 1, 0)", Hhd, Cp);
            // UDI-A already holds 10 in stock and UDI-B has no row, so the final approval must
            // give 11 and a new row of 1.
            Db.Exec("INSERT INTO hy_ck_store (HY_CK_STORE_SYCP_Code, HY_CK_STORE_UDI, HY_CK_STORE_Count, HY_CK_STORE_Valiable) VALUES (@p0, 'UDI-A', 10, 1)", Cp);
            // Step 1 belongs to the admin and is active; step 2 belongs to the approver and has
            // not started.
            Db.Exec("INSERT INTO hy_xs_hhd_spl (HY_XS_HHD_SPL_HHD_DT_Code, HY_XS_HHD_SPL_Seq, HY_XS_HHD_SPL_User_Id, HY_XS_HHD_SPL_Stus) VALUES (@p0, 1, @p1, 1), (@p0, 2, @p2, 0)", Hhd, Db.AdminId, Db.ApproverId);

            Ui.Run(() =>
            {
                Main main = Ui.OpenMain(Db.AdminId);
                var edit = Assert.IsType<XS_HHDInfoForm>(OpenRow(Search(main, "销售单", Xsd), "XS_HHD"));
                int udis = 0;
                // The handler is registered before the click on button 19 (换货). It counts the UDI
                // rows in the detail form and closes it.
                Ui.When<XS_HHD_DS_DetailForm>(f => { udis = Ui.Field<UIDataGridView>(f, "uiDataGridView1").Rows.Count; f.Close(); });
                Ui.Click(edit, "uiSymbolButton19_Click");
                Assert.Equal(2, udis);
                Ui.Click(edit, "uiSymbolButton1_Click");
                Assert.Equal(3L, Db.Scalar("SELECT HY_XS_XSD_DS_HHSL FROM hy_xs_xsd_ds"));
                // The exchange is confirmed a second time from a fresh search; HHSL stays at 3, so
                // the write-back happens only once.
                Ui.Click(Assert.IsType<XS_HHDInfoForm>(OpenRow(Search(main, "销售单", Xsd), "XS_HHD")), "uiSymbolButton1_Click");
                Assert.Equal(3L, Db.Scalar("SELECT HY_XS_XSD_DS_HHSL FROM hy_xs_xsd_ds"));
                // SPZT is set directly to 1 so the row now opens the approval form instead of the
                // edit form.
                Db.Exec("UPDATE hy_xs_hhd_dt SET HY_XS_HHD_DT_SPZT=1");
                Ui.Click(Assert.IsType<XS_HHDInfoSPForm>(OpenRow(Search(main, "销售单", Xsd), "XS_HHD")), "uiSymbolButton1_Click");
                // After step 1, stock is still 10, because only the last step books the UDIs.
                Assert.Equal(10L, Db.Scalar("SELECT HY_CK_STORE_Count FROM hy_ck_store WHERE HY_CK_STORE_UDI='UDI-A'"));
                // The admin's Main is closed before the approver's Main is opened.
                main.Close();

                Ui.Click(Assert.IsType<XS_HHDInfoSPForm>(OpenRow(Search(Ui.OpenMain(Db.ApproverId), "销售单", Xsd), "XS_HHD")), "uiSymbolButton1_Click");
            });
            Ui.CloseAll();
            Assert.Equal(2L, Db.Scalar("SELECT HY_XS_HHD_DT_SPZT FROM hy_xs_hhd_dt"));
            Assert.Equal(11L, Db.Scalar("SELECT HY_CK_STORE_Count FROM hy_ck_store WHERE HY_CK_STORE_UDI='UDI-A'"));
            Assert.Equal(1L, Db.Scalar("SELECT HY_CK_STORE_Count FROM hy_ck_store WHERE HY_CK_STORE_UDI='UDI-B'"));
            // There is one inbound movement (INOUT 1) per exchanged UDI, both under the exchange
            // code.
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM hy_ck_store_detail WHERE HY_CK_STORE_DETAIL_DT_Code=@p0 AND HY_CK_STORE_DETAIL_INOUT=1", Hhd));
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM hy_xs_hhd_ds_detail WHERE HY_XS_HHD_DS_DETAIL_Stus=1"));
        }
    }
}
