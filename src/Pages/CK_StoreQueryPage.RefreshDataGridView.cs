/*
 * Builds the stock-query grid rows. Approved products (SPZT 2) are read and optionally narrowed to
 * one product code. Each product then gets the summed count of the chosen store table's rows for
 * its code. The result is stored in list and bound to the grid.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using ERP.Models;
using SqlSugar;

namespace ERP.Pages
{
    public partial class CK_StoreQueryPage
    {
        /// <summary>
        /// One row per approved product (or only <paramref name="productCode"/> when given) with its
        /// stock total in hy_ck_store (成品库) or hy_ck_store_bad (报废库).
        /// </summary>
        private void RefreshDataGridView(string storeArea, string productCode)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            List<SYCP_JBModel> products = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_SPZT == 2).ToList();
            // An empty code means no filter. Any other value keeps only exact matches, which may
            // leave no rows.
            if (productCode != string.Empty)
            {
                products = products.FindAll(it => it.HY_SYCP_JB_Code == productCode);
            }

            // Any storeArea other than 成品库 reads the scrap table. Both tables are loaded whole and
            // projected to code/count pairs, with null counts taken as 0.
            var stock = storeArea == "成品库"
                ? db.Queryable<CK_STOREModel>().ToList().Select(it => new { Code = it.HY_CK_STORE_SYCP_Code, Count = it.HY_CK_STORE_Count.GetValueOrDefault() }).ToList()
                : db.Queryable<CK_STORE_BADModel>().ToList().Select(it => new { Code = it.HY_CK_STORE_BAD_SYCP_Code, Count = it.HY_CK_STORE_BAD_Count.GetValueOrDefault() }).ToList();

            list = products.Select(p => new ViewCK_STORE
            {
                HY_CK_STORE_SYCP_Code = p.HY_SYCP_JB_Code,
                HY_SYCP_JB_Name = p.HY_SYCP_JB_Name,
                HY_SYCP_JB_GG = p.HY_SYCP_JB_GG,
                HY_CK_STORE_DI = p.HY_SYCP_JB_DI,
                Count = stock.Where(s => s.Code == p.HY_SYCP_JB_Code).Sum(s => s.Count)
            }).ToList();

            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = list;
        }
    }
}
