/*
 * Lists the stock movement records of one product from either the finished-goods or the scrap
 * detail table. The non-null constructor model chooses the table, with store taking precedence,
 * and only its product code is read. Load loads all users once and resolves operator names in
 * memory, sorts the records by id, turns the in/out value into text and binds the list. Column
 * bindings are built from a table prefix plus a suffix, so both detail views must share property
 * suffixes.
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
    /// 库存记录: the movement records of one product, from hy_ck_store_detail when a CK_STOREModel is
    /// given (成品库), from hy_ck_store_detail_bad when a CK_STORE_BADModel is given (报废库).
    /// Only the model's product code is used.
    /// </summary>
    public class CK_Store_DetailForm : UIForm
    {
        /// <summary>
        /// At least one of the two models must be non-null.
        /// </summary>
        private readonly CK_STOREModel store;
        private readonly CK_STORE_BADModel storeBad;

        public CK_Store_DetailForm(CK_STOREModel store, CK_STORE_BADModel storeBad)
        {
            InitializeComponent();
            this.store = store;
            this.storeBad = storeBad;
            Load += CK_Store_DetailForm_Load;
        }

        private void CK_Store_DetailForm_Load(object sender, EventArgs e)
        {
            // Each load opens its own client from the SqlConnectionString setting, and the
            // connection closes after each command.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            List<UserModel> users = db.Queryable<UserModel>().ToList();
            // An id with no matching user gives an empty name instead of failing.
            Func<long, string> userName = id => { UserModel u = users.Find(it => it.HY_User_Id == id); return u == null ? "" : u.HY_User_Name; };
            // The prefix builds bindings, for example "HY_CK_STORE_DETAIL_" + "Time" gives
            // HY_CK_STORE_DETAIL_Time.
            string p = store != null ? "HY_CK_STORE_DETAIL_" : "HY_CK_STORE_DETAIL_BAD_";
            IList rows;
            if (store != null)
            {
                string code = store.HY_CK_STORE_SYCP_Code;
                List<ViewCK_Store_Detail> list = db.Queryable<CK_STORE_DetailModel>().Where(it => it.HY_CK_STORE_DETAIL_SYCP_Code == code).Select<ViewCK_Store_Detail>().ToList();
                // Sorted in memory in ascending Id order, so the grid does not depend on the order
                // the database returns rows in.
                list.Sort((a, b) => a.HY_CK_STORE_DETAIL_Id.CompareTo(b.HY_CK_STORE_DETAIL_Id));
                foreach (ViewCK_Store_Detail row in list)
                {
                    row.HY_User_Name = userName(row.HY_CK_STORE_DETAIL_User_Id);
                    // INOUT above 0 shows 入库. Anything else, including 0 and negative values,
                    // shows 出库, so 1 gives 入库 and -1 gives 出库.
                    row.HY_CK_STORE_DETAIL_INOUT_Text = row.HY_CK_STORE_DETAIL_INOUT > 0 ? "入库" : "出库";
                }
                rows = list;
            }
            else
            {
                string code = storeBad.HY_CK_STORE_BAD_SYCP_Code;
                List<ViewCK_Store_Bad_Detail> list = db.Queryable<CK_STORE_Detail_BADModel>().Where(it => it.HY_CK_STORE_DETAIL_BAD_SYCP_Code == code).Select<ViewCK_Store_Bad_Detail>().ToList();
                // Same ascending-Id ordering as the finished-goods branch.
                list.Sort((a, b) => a.HY_CK_STORE_DETAIL_BAD_Id.CompareTo(b.HY_CK_STORE_DETAIL_BAD_Id));
                foreach (ViewCK_Store_Bad_Detail row in list)
                {
                    row.HY_User_Name = userName(row.HY_CK_STORE_DETAIL_BAD_User_Id);
                    // Same rule as above: a positive value shows 入库, every other value 出库.
                    row.HY_CK_STORE_DETAIL_BAD_INOUT_Text = row.HY_CK_STORE_DETAIL_BAD_INOUT > 0 ? "入库" : "出库";
                }
                rows = list;
            }
            Text = (store != null ? "成品库" : "报废库") + "库存记录";
            uiDataGridView1.AddColumn("单据编号", p + "DT_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品编码", p + "SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("UDI", p + "UDI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("DI", p + "DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("生产日期", p + "11", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("有效日期", p + "17", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("批号", p + "10", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("序列号", p + "21", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // This text column is filled in the loops above; it is not read from the database.
            uiDataGridView1.AddColumn("出入库", p + "INOUT_Text", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("数量", p + "Count", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("时间", p + "Time", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // HY_User_Name is unprefixed because both views carry it under the same name.
            uiDataGridView1.AddColumn("操作人员", "HY_User_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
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
            Name = "CK_Store_DetailForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "库存记录";
            ((ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UIDataGridView uiDataGridView1;
    }
}
