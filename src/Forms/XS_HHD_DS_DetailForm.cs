/*
 * Shows the UDI detail rows of one exchange line in a read-only grid. The constructor keeps the
 * line and defers the query to Load, so the database is read only when the form is shown. The Load
 * handler adds the columns, then binds every hy_xs_hhd_ds_detail row whose document code and
 * product code both match the line.
 */
using ERP.Models;
using SqlSugar;
using Sunny.UI;
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// The exchanged UDIs of one 销售换货单 line (missing from src; opened by the 换货 button of
    /// XS_HHDInfoForm and of XS_HHDInfoSPForm): a read-only grid of the hy_xs_hhd_ds_detail rows of the line's document and
    /// product.
    /// </summary>
    public class XS_HHD_DS_DetailForm : UIForm
    {
        /// <summary>
        /// Source of both query filters; it is set in the constructor, before Load can fire.
        /// </summary>
        private XS_HHD_DSModel line;

        /// <param name="type">1 when opened from the approval form, 0 from the edit form; the view is read-only either way.</param>
        public XS_HHD_DS_DetailForm(XS_HHD_DSModel line, int type)
        {
            // Runs first so that uiDataGridView1 exists before the Load handler adds columns to
            // it.
            InitializeComponent();
            this.line = line;
            Load += XS_HHD_DS_DetailForm_Load;
        }

        private void XS_HHD_DS_DetailForm_Load(object sender, EventArgs e)
        {
            // If the SqlConnectionString setting is missing, the ToString call throws before any
            // query runs.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // The second argument of each column names the XS_HHD_DS_DetailModel property it binds
            // to, so renaming a model property leaves its column empty.
            uiDataGridView1.AddColumn("产品编码", "HY_XS_HHD_DS_DETAIL_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("UDI", "HY_XS_HHD_DS_DETAIL_UDI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("DI", "HY_XS_HHD_DS_DETAIL_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("生产日期", "HY_XS_HHD_DS_DETAIL_11", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("有效日期", "HY_XS_HHD_DS_DETAIL_17", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("批号", "HY_XS_HHD_DS_DETAIL_10", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("序列号", "HY_XS_HHD_DS_DETAIL_21", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("数量", "HY_XS_HHD_DS_DETAIL_Count", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("已入库", "HY_XS_HHD_DS_DETAIL_Stus", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();
            // If no rows match, the list is empty and the grid shows only its headers.
            uiDataGridView1.DataSource = db.Queryable<XS_HHD_DS_DetailModel>().Where(it => it.HY_XS_HHD_DS_DETAIL_HHD_DT_Code == line.HY_XS_HHD_DS_DT_Code && it.HY_XS_HHD_DS_DETAIL_SYCP_Code == line.HY_XS_HHD_DS_SYCP_Code).ToList();
        }

        /// <summary>
        /// Sets the form's top padding to 36 so the grid sits below the title bar.
        /// </summary>
        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1", ReadOnly = true };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiDataGridView1.Location = new Point(6, 40);
            uiDataGridView1.Size = new Size(988, 454);
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(uiDataGridView1);
            ClientSize = new Size(1000, 500);
            Name = "XS_HHD_DS_DetailForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "换货明细";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UIDataGridView uiDataGridView1;
    }
}
