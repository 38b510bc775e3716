/*
 * Shows what one product has in stock now, one row per UDI, taken from the finished-goods store or
 * from the scrap store. The constructor stores both models, and the non-null one picks the table;
 * store takes precedence when both are given. Load opens its own MySQL client, resolves the
 * product name and spec once, copies them onto every row, drops rows with a zero count and binds
 * the list. Column bindings are built from a table prefix plus a shared suffix, so both view types
 * must expose properties with matching suffixes.
 */
using ERP.Models;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// 库存明细: the stock of one product now, one row per UDI (rows whose count is not 0), from
    /// hy_ck_store when a CK_STOREModel is given (成品库), from hy_ck_store_bad when a
    /// CK_STORE_BADModel is given (报废库). Only the model's product code is used.
    /// </summary>
    public class CK_Store_CurrentForm : UIForm
    {
        /// <summary>
        /// At least one of the two fields must be non-null; only its product code is read.
        /// </summary>
        private readonly CK_STOREModel store;
        private readonly CK_STORE_BADModel storeBad;

        public CK_Store_CurrentForm(CK_STOREModel store, CK_STORE_BADModel storeBad)
        {
            InitializeComponent();
            this.store = store;
            this.storeBad = storeBad;
            Load += CK_Store_CurrentForm_Load;
        }

        private void CK_Store_CurrentForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            // The code picks the store, so every row in the result belongs to one product.
            string code = store != null ? store.HY_CK_STORE_SYCP_Code : storeBad.HY_CK_STORE_BAD_SYCP_Code;
            SYCP_JBModel product = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == code).First();
            // A missing product leaves name and spec as empty strings.
            string name = product == null ? "" : product.HY_SYCP_JB_Name, gg = product == null ? "" : product.HY_SYCP_JB_GG;
            // Prefix for column bindings, for example "HY_CK_STORE_BAD_" + "UDI" gives
            // HY_CK_STORE_BAD_UDI.
            string p = store != null ? "HY_CK_STORE_" : "HY_CK_STORE_BAD_";
            // Typed as IList so either view list can be bound to the grid.
            IList rows;
            if (store != null)
            {
                List<ViewCK_STORE_Cur> list = db.Queryable<CK_STOREModel>().Where(it => it.HY_CK_STORE_SYCP_Code == code).Select<ViewCK_STORE_Cur>().ToList();
                // GetValueOrDefault makes a null count 0, so null and 0 rows are both removed,
                // while negative counts stay.
                list.RemoveAll(it => it.HY_CK_STORE_Count.GetValueOrDefault() == 0);
                // Count gives both views one column name for quantity, since their own count
                // properties differ.
                list.ForEach(it => { it.HY_SYCP_JB_Name = name; it.HY_SYCP_JB_GG = gg; it.Count = it.HY_CK_STORE_Count.GetValueOrDefault(); });
                rows = list;
            }
            else
            {
                List<ViewCK_STORE_Bad_Cur> list = db.Queryable<CK_STORE_BADModel>().Where(it => it.HY_CK_STORE_BAD_SYCP_Code == code).Select<ViewCK_STORE_Bad_Cur>().ToList();
                list.RemoveAll(it => it.HY_CK_STORE_BAD_Count.GetValueOrDefault() == 0);
                // Same filtering and filling as the finished-goods branch, applied to the
                // scrap-store view.
                list.ForEach(it => { it.HY_SYCP_JB_Name = name; it.HY_SYCP_JB_GG = gg; it.Count = it.HY_CK_STORE_BAD_Count.GetValueOrDefault(); });
                rows = list;
            }
            // The title is set at load time and replaces the default 库存明细 with the store's name.
            Text = (store != null ? "成品库" : "报废库") + "库存明细";
            uiDataGridView1.AddColumn("产品编码", p + "SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("UDI", p + "UDI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("DI", p + "DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("生产日期", p + "11", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("有效日期", p + "17", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("批号", p + "10", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("序列号", p + "21", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("库存数量", "Count", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // Init runs after all columns are added and before the data is bound.
            uiDataGridView1.Init();
            uiDataGridView1.DataSource = rows;
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView();
            ((ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridView1.Location = new Point(6, 40);
            uiDataGridView1.Size = new Size(1090, 560);
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView1.ReadOnly = true;
            ClientSize = new Size(1102, 606);
            Controls.Add(uiDataGridView1);
            Name = "CK_Store_CurrentForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "库存明细";
            ((ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UIDataGridView uiDataGridView1;
    }
}
