/*
 * Checks the 库存查询 page, which totals stock per approved product from whichever store the combo box
 * selects and opens per-product dialogs for stock records and current stock. The constructor seeds
 * a second approved product with no stock, three finished-goods UDIs holding 3, 4 and 0 units, one
 * scrap UDI holding 2, and one record table for each store. The tests pick the store by index,
 * query, then invoke the grid's cell-click handler on columns 5 and 6 to reach the two dialogs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using ERP.Utilities;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>库存查询 (CK_StoreQueryPage) against stock inserted into both stores.</summary>
    public class StoreQueryTests
    {
        const string Product = "SYCP2024081900001", Di = "06901234567892";

        public StoreQueryTests()
        {
            Db.Reset(); Ui.Reset();
            // An approved product with no stock rows, expected to appear with a total of 0.
            Db.Exec("INSERT INTO hy_sycp_jb (HY_SYCP_JB_Code, HY_SYCP_JB_DI, HY_SYCP_JB_Name, HY_SYCP_JB_SPZT) VALUES ('SYCP2024081900002', '06900000000002', '医用口罩', 2)");
            // Lot C has 0 units: it adds nothing to the total of 3+4=7 and is not expected in the
            // current-stock dialog.
            foreach (var s in new[] { new { U = "A", N = 3 }, new { U = "B", N = 4 }, new { U = "C", N = 0 } })
                Db.Exec("INSERT INTO hy_ck_store (HY_CK_STORE_SYCP_Code, HY_CK_STORE_DI, HY_CK_STORE_UDI, HY_CK_STORE_10, HY_CK_STORE_Count) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    Product, Di, "01" + Di + "10" + s.U, s.U, s.N);
            Db.Exec("INSERT INTO hy_ck_store_bad (HY_CK_STORE_BAD_SYCP_Code, HY_CK_STORE_BAD_DI, HY_CK_STORE_BAD_UDI, HY_CK_STORE_BAD_Count) VALUES (@p0, @p1, @p2, 2)", Product, Di, "01" + Di + "10D");
            // One inbound (INOUT 1) and one outbound (INOUT -1) record for lot A; the dialog shows
            // them as 入库 and 出库.
            Db.Exec("INSERT INTO hy_ck_store_detail (HY_CK_STORE_DETAIL_DT_Code, HY_CK_STORE_DETAIL_SYCP_Code, HY_CK_STORE_DETAIL_UDI, HY_CK_STORE_DETAIL_INOUT, HY_CK_STORE_DETAIL_Count, HY_CK_STORE_DETAIL_User_Id, HY_CK_STORE_DETAIL_Time) VALUES ('CGRKD1', @p0, @p1, 1, 3, 1, NOW()), ('XSCKD1', @p0, @p1, -1, 1, 1, NOW())", Product, "01" + Di + "10A");
            Db.Exec("INSERT INTO hy_ck_store_detail_bad (HY_CK_STORE_DETAIL_BAD_DT_Code, HY_CK_STORE_DETAIL_BAD_SYCP_Code, HY_CK_STORE_DETAIL_BAD_UDI, HY_CK_STORE_DETAIL_BAD_INOUT, HY_CK_STORE_DETAIL_BAD_Count, HY_CK_STORE_DETAIL_BAD_User_Id) VALUES ('CKBFD1', @p0, @p1, 1, 2, 1)", Product, "01" + Di + "10D");
        }

        /// <summary>
        /// Takes only the first 5 cells of each row, the data columns; the grid's further columns
        /// are left out.
        /// </summary>
        static object[][] Rows(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.Value).ToArray()).ToArray();

        /// <summary>Totals per approved product, with and without a product; both dialogs for the row;
        /// export; a query with no store chosen is refused.</summary>
        [Fact]
        public void QueryShowsTotalsRecordsAndCurrentStock()
        {
            string xls = Path.Combine(Path.GetTempPath(), "t9-store-" + System.Guid.NewGuid().ToString("N"), "库存.xls");
            Directory.CreateDirectory(Path.GetDirectoryName(xls));
            Ui.Run(() =>
            {
                var page = Ui.Open(Ui.OpenMain(Db.AdminId), "库存查询");
                var grid = Ui.Field<UIDataGridView>(page, "uiDataGridView1");
                var store = Ui.Field<UIComboBox>(page, "uiComboBox_KW");
                // With no store chosen the query is refused with a prompt.
                Ui.Click(page, "uiSymbolButton5_Click");
                Assert.True(Ui.Said("请补全搜索信息"));

                store.SelectedIndex = 0;
                Ui.Click(page, "uiSymbolButton5_Click");
                var rows = Rows(grid);
                // Index 0 lists both approved products: the seeded one totals 7 and the other 0.
                Assert.Equal(2, rows.Length);
                Assert.Equal(7, rows.Single(r => (string)r[0] == Product)[4]);
                Assert.Equal(0, rows.Single(r => (string)r[0] != Product)[4]);

                Ui.Field<UIComboDataGridView>(page, "uiComboDataGridView_HY_CK_STORE_SYCP_Code").Text = Product;
                Ui.Click(page, "uiSymbolButton5_Click");
                // Filtering by product code narrows the result to that product's single row.
                Assert.Equal(new object[] { Product, "一次性使用无菌注射器", "5ml", Di, 7 }, Rows(grid).Single());

                // The current cell selects which product the dialogs open for.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.When<CK_Store_DetailForm>(f =>
                {
                    var records = Ui.Field<UIDataGridView>(f, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "/" + r.Cells[8].Value + "/" + r.Cells[9].Value);
                    Assert.Equal(new[] { "CGRKD1/入库/3", "XSCKD1/出库/1" }, records);
                    f.Close();
                });
                // Column 5 opens the stock-record dialog, whose handler was registered just above.
                Ui.Call(page, "uiDataGridView1_CellClick", grid, new DataGridViewCellEventArgs(5, 0));
                Ui.When<CK_Store_CurrentForm>(f =>
                {
                    var current = Ui.Field<UIDataGridView>(f, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value + "/" + r.Cells[9].Value);
                    // Only lots with stock are listed, so C with 0 units is absent.
                    Assert.Equal(new[] { "A/3", "B/4" }, current);
                    f.Close();
                });
                // Column 6 opens the current-stock dialog.
                Ui.Call(page, "uiDataGridView1_CellClick", grid, new DataGridViewCellEventArgs(6, 0));

                Ui.FileDialog(xls);
                Ui.Click(page, "uiSymbolButton_Export_Click");
                Assert.True(Ui.Said("导出成功"));
                var sheet = CommonUtility.ImportExcel(xls);
                Assert.Equal(new[] { "产品编码", "产品名称", "产品规格", "DI", "库存数量" }, sheet.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                // Read back from the file, the total comes as the string "7".
                Assert.Equal("7", sheet.Rows[0][4]);
                // The grid keeps 7 columns, the 5 exported ones plus the two dialog columns.
                Assert.Equal(7, grid.Columns.Count);
            });
            Ui.CloseAll();
        }

        /// <summary>报废库 reads hy_ck_store_bad and hy_ck_store_detail_bad, not the finished-goods tables.</summary>
        [Fact]
        public void ScrapStoreReadsItsOwnTables()
        {
            Ui.Run(() =>
            {
                var page = Ui.Open(Ui.OpenMain(Db.AdminId), "库存查询");
                var grid = Ui.Field<UIDataGridView>(page, "uiDataGridView1");
                // Index 1 selects the scrap store.
                Ui.Field<UIComboBox>(page, "uiComboBox_KW").SelectedIndex = 1;
                Ui.Field<UIComboDataGridView>(page, "uiComboDataGridView_HY_CK_STORE_SYCP_Code").Text = Product;
                Ui.Click(page, "uiSymbolButton5_Click");
                // The total is the scrap UDI's 2 units, not the finished-goods 7.
                Assert.Equal(2, Rows(grid).Single()[4]);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.When<CK_Store_DetailForm>(f =>
                {
                    var records = Ui.Field<UIDataGridView>(f, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "/" + r.Cells[9].Value);
                    // Only the scrap record CKBFD1 appears; lot A's two finished-goods records are
                    // not listed.
                    Assert.Equal(new[] { "CKBFD1/2" }, records);
                    f.Close();
                });
                Ui.Call(page, "uiDataGridView1_CellClick", grid, new DataGridViewCellEventArgs(5, 0));
                Ui.When<CK_Store_CurrentForm>(f =>
                {
                    // Column 3 of the single current-stock row is the scrap UDI ending in lot D.
                    Assert.Equal("01" + Di + "10D", Ui.Field<UIDataGridView>(f, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells[3].Value);
                    f.Close();
                });
                Ui.Call(page, "uiDataGridView1_CellClick", grid, new DataGridViewCellEventArgs(6, 0));
            });
            Ui.CloseAll();
        }
    }
}
