/*
 * Shows one sales exchange order header with its still-valid lines, and on confirm applies their
 * exchange quantities to the linked sales order. Load either reloads the header by its code from
 * MySQL or starts a new one for the current user, department and day. It then fills the name
 * boxes, binds the header fields and, for a stored order, builds enriched grid rows from product
 * tables. The confirm button reads the lines again, subtracts each line's quantity from the
 * matching sales-order lines and clears the line's flag. It then raises Refresh and closes. Each
 * handler opens its own SqlSugar client from the SqlConnectionString app setting.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Microsoft.Win32;
using System.Configuration;
using ERP.Models;

namespace ERP.Forms
{
    public partial class XS_HHDInfoForm : UIForm
    {
        /// <summary>
        /// Raised after the confirm button's work finishes so the opener can reload; the ?. call
        /// means no subscriber is needed.
        /// </summary>
        public event RefreshDelegate Refresh;
        /// <summary>
        /// Replaced in Load by the stored row or a fresh model, so the constructor's instance only
        /// supplies its Id and Code.
        /// </summary>
        private XS_HHD_DTModel xs_HHD_DTModel { get; set; }
        /// <summary>
        /// Rows bound to the grid; a row's index here is the grid row index the detail button uses,
        /// and it stays empty for a new order.
        /// </summary>
        private List<ViewHHD_GridDataView> viewHHD_GridDataViewList = null;
        /// <summary>
        /// Database work waits for the Load event, so it runs after InitializeComponent has created
        /// the controls.
        /// </summary>
        public XS_HHDInfoForm(XS_HHD_DTModel model)
        {
            InitializeComponent();
            this.xs_HHD_DTModel = model;
            this.viewHHD_GridDataViewList = new List<ViewHHD_GridDataView>();
            WindowState = FormWindowState.Maximized;
            Load += XS_HHDInfoForm_Load;
        }

        public void RefreshDataGirdView(XS_CKD_DSModel model)
        {

        }

        private void XS_HHDInfoForm_Load(object sender, EventArgs e)
        {
            // With IsAutoCloseConnection set, the client opens and closes the connection around
            // each command.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            // A positive Id marks a stored order, but the row is fetched by its Code.
            if (xs_HHD_DTModel.HY_XS_HHD_DT_Id > 0)
            {
                xs_HHD_DTModel = db.Queryable<XS_HHD_DTModel>().Where(it => it.HY_XS_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).First();

            }
            else
            {
                // A new order takes the logged-in user and department from Main and today's date
                // without time.
                xs_HHD_DTModel = new XS_HHD_DTModel();
                xs_HHD_DTModel.HY_XS_HHD_DT_User_Id = Main.HY_User_Id;
                xs_HHD_DTModel.HY_XS_HHD_DT_Date = DateTime.Now.Date;
                xs_HHD_DTModel.HY_XS_HHD_DT_Dept_Id = Main.HY_User_Dept_Id;
            }

            // Find repeats the query's condition, so it returns the first row; an empty result
            // leaves the text box as it is.
            List<DepartmentModel> list_d = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == xs_HHD_DTModel.HY_XS_HHD_DT_Dept_Id).ToList();
            if (list_d.Count > 0)
            {
                uiTextBox_HY_XS_HHD_DT_Dept_Id.Text = list_d.Find(it => it.HY_Dept_Id == xs_HHD_DTModel.HY_XS_HHD_DT_Dept_Id).HY_Dept_Name.ToString();
            }
            List<UserModel> list_u = db.Queryable<UserModel>().Where(it => it.HY_User_Id == xs_HHD_DTModel.HY_XS_HHD_DT_User_Id).ToList();
            if (list_u.Count > 0)
            {
                uiTextBox_HY_XS_HHD_DT_User_Id.Text = list_u.Find(it => it.HY_User_Id == xs_HHD_DTModel.HY_XS_HHD_DT_User_Id).HY_User_Name.ToString();
            }

            // Gives a header with no date today's date before the date picker is bound to it.
            if (xs_HHD_DTModel.HY_XS_HHD_DT_Date == null) xs_HHD_DTModel.HY_XS_HHD_DT_Date = DateTime.Now.Date;

            // These four boxes are display-only; the summary, sales order and customer boxes stay
            // enabled.
            uiTextBox_HY_XS_HHD_DT_Code.Enabled = false;
            uiDatePicker_HY_XS_HHD_DT_Date.Enabled = false;
            uiTextBox_HY_XS_HHD_DT_User_Id.Enabled = false;
            uiTextBox_HY_XS_HHD_DT_Dept_Id.Enabled = false;

            // The bindings hold the header object assigned above, so they must come after it; the
            // date is shown as yyyy-MM-dd and written back on each change.
            uiTextBox_HY_XS_HHD_DT_Code.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_Code");
            uiDatePicker_HY_XS_HHD_DT_Date.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_Date", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_XSD_DT_Code");
            uiTextBox_HY_XS_HHD_DT_KH_Code.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_KH_Code");
            uiTextBox_HY_XS_HHD_DT_ZY.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_ZY");

            // Columns are bound by property name to ViewHHD_GridDataView; the last six values come
            // from the product tables rather than the line. Init runs after every column is added.
            uiDataGridView1.AddColumn("项次", "HY_XS_HHD_DS_Seq", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品编码", "HY_XS_HHD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品DI", "HY_XS_HHD_DS_SYCP_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("销售数量", "HY_XS_HHD_DS_XSD_XSSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("换货数量", "HY_XS_HHD_DS_HHSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("单价", "HY_XS_HHD_DS_DJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("总价", "HY_XS_HHD_DS_ZJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("注册证号", "HY_SYCP_SY_PZWH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("生产企业", "HY_SYCP_YX_SCQY", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("生产许可证编号", "HY_SYCP_YX_SCQYXKZH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();

            // Only lines with Valiable true are read, so lines already applied by the confirm
            // button no longer appear.
            if (xs_HHD_DTModel.HY_XS_HHD_DT_Id > 0)
            {
                List<XS_HHD_DSModel> list_ds = db.Queryable<XS_HHD_DSModel>().Where(it => it.HY_XS_HHD_DS_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code && it.HY_XS_HHD_DS_Valiable == true).ToList();
                if (list_ds != null && list_ds.Count > 0)
                {
                    viewHHD_GridDataViewList = new List<ViewHHD_GridDataView>();
                    foreach (var item in list_ds)
                    {
                        // The row starts as the product's SYCP_JB data; AutoCopy then fills the
                        // still-null properties from the line, and Id and Seq are set directly
                        // afterwards.
                        ViewHHD_GridDataView c = db.Queryable<SYCP_JBModel>().Where((it) => it.HY_SYCP_JB_Code == item.HY_XS_HHD_DS_SYCP_Code).Select<ViewHHD_GridDataView>().First();
                        AutoCopy(item, ref c);

                        c.HY_XS_HHD_DS_Id = item.HY_XS_HHD_DS_Id;
                        c.HY_XS_HHD_DS_Seq = item.HY_XS_HHD_DS_Seq;

                        SYCP_SYModel sy = db.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_XS_HHD_DS_SYCP_Code).First();
                        c.HY_SYCP_SY_PZWH = sy.HY_SYCP_SY_PZWH;

                        SYCP_YXModel yx = db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == item.HY_XS_HHD_DS_SYCP_Code).First();
                        c.HY_SYCP_YX_SCQY = yx.HY_SYCP_YX_SCQY;
                        c.HY_SYCP_YX_SCQYXKZH = yx.HY_SYCP_YX_SCQYXKZH;

                        viewHHD_GridDataViewList.Add(c);
                    }

                }
                // Clearing DataSource first makes the grid rebind even when the same list is
                // assigned.
                uiDataGridView1.DataSource = null;
                uiDataGridView1.DataSource = viewHHD_GridDataViewList;
            }
        }

        /// <summary>
        /// Signature of the Refresh event: no arguments, no result.
        /// </summary>
        public delegate void RefreshDelegate();

        /// <summary>
        /// For each readable and writable property of XS_HHD_DSModel, copies the line's value when
        /// the row has a property of that name and its value is null. Example: a row whose product
        /// name came from the product query keeps it, while a null HY_XS_HHD_DS_HHSL takes the
        /// line's value.
        /// </summary>
        private static void AutoCopy(XS_HHD_DSModel parent, ref ViewHHD_GridDataView child)
        {
            Type parentType = typeof(XS_HHD_DSModel);
            var parentPropertypes = parentType.GetProperties();

            foreach (var parentPropertype in parentPropertypes)
            {
                if (parentPropertype.CanRead && parentPropertype.CanWrite)
                {
                    if (child.GetType().GetProperty(parentPropertype.Name) != null && child.GetValue(parentPropertype.Name) == null)
                        child.SetValue(parentPropertype.Name, parent.GetValue(parentPropertype.Name));
                }
            }
        }

        /// <summary>
        /// Needs a stored order; for a new one it only raises Refresh and closes.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (xs_HHD_DTModel.HY_XS_HHD_DT_Id > 0)
            {
                // Only lines not yet applied are read, which keeps a second confirm from applying
                // a line twice.
                List<XS_HHD_DSModel> list_ds = db.Queryable<XS_HHD_DSModel>().Where(it => it.HY_XS_HHD_DS_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code && it.HY_XS_HHD_DS_Valiable == true).ToList();

                if (list_ds != null && list_ds.Count > 0)
                {
                    foreach (var item in list_ds)
                    {
                        // The join picks the sales-order lines whose order code is the header's
                        // sales order code and whose product code is this line's.
                        try
                        {
                            //根据订单编号更新销售订单
                            List<XS_XSD_DSModel> list_xsds = db.Queryable<XS_HHD_DSModel, XS_XSD_DSModel, XS_HHD_DTModel>((a, b, c) => a.HY_XS_HHD_DS_DT_Code == c.HY_XS_HHD_DT_Code && c.HY_XS_HHD_DT_XSD_DT_Code == b.HY_XS_XSD_DS_DT_Code && a.HY_XS_HHD_DS_SYCP_Code == b.HY_XS_XSD_DS_SYCP_Code
                            && a.HY_XS_HHD_DS_SYCP_Code == item.HY_XS_HHD_DS_SYCP_Code && a.HY_XS_HHD_DS_Valiable == true && c.HY_XS_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).Select<XS_XSD_DSModel>().ToList();
                            foreach (var item_id in list_xsds)
                            {
                                // Example: a sales line with HHSL 10 and an exchange quantity of 3
                                // is left with 7.
                                item_id.HY_XS_XSD_DS_HHSL = item_id.HY_XS_XSD_DS_HHSL - item.HY_XS_HHD_DS_HHSL;

                            }

                            foreach (var item_id in list_xsds)
                            {
                                // Only the HHSL column is written. A result of zero rows stops the
                                // loop before the line is marked, so those lines are read again on
                                // the next confirm.
                                if (item_id != null && db.Updateable(item_id).UpdateColumns(it => it.HY_XS_XSD_DS_HHSL).ExecuteCommand() <= 0)
                                {
                                    UIMessageBox.ShowError("修改失败！");
                                    return;
                                }
                            }
                            // The line is marked as applied, so confirming the order again does
                            // not subtract its quantity a second time.
                            item.HY_XS_HHD_DS_Valiable = false;
                            db.Updateable(item).UpdateColumns(it => it.HY_XS_HHD_DS_Valiable).ExecuteCommand();

                        }
                        catch (Exception ex)
                        {
                            // Lines finished before the error keep their writes, since no
                            // transaction wraps the loop.
                            UIMessageBox.ShowError("修改失败！" + ex.Message);
                            return;
                        }
                    }

                }
            }
            // Also reached when no valid lines were found.
            this.Refresh?.Invoke();
            Close();
        }

        /// <summary>
        /// Uses CurrentRow's index into the list, so grid row order must match list order; the row
        /// is passed as an XS_HHD_DSModel, in mode 0.
        /// </summary>
        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                XS_HHD_DSModel model = viewHHD_GridDataViewList[uiDataGridView1.CurrentRow.Index];
                XS_HHD_DS_DetailForm temp = new XS_HHD_DS_DetailForm(model, 0);
                temp.ShowDialog();
            }
        }

        /// <summary>
        /// Closes without saving and without raising Refresh.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
