/*
 * A Sunny UI form for creating or editing one purchase order (a CG_CGD_DTModel header) together
 * with its line items, all read from and saved to MySQL through SqlSugar. On Load it either
 * reloads the header by code or starts a new one for the current user, binds the header fields to
 * text boxes, and fills the supplier drop-down with approved supplier rows. Line items live in
 * viewCGD_GridDataViewList, which is also the grid's DataSource. The add and edit buttons open
 * CG_CGDInfoDSForm, which calls back into RefreshDataGirdView. Confirm writes the header first and
 * then every line stamped with the header code, and raises Refresh on success.
 */
using ERP.Models;
using ERP.Utilities;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace ERP.Forms
{
    /// <summary>
    /// Holds two pieces of state that all handlers share: the header model the bindings point at,
    /// and the line list the grid shows.
    /// </summary>
    public class CG_CGDInfoForm : UIForm
    {
        /// <summary>
        /// The bindings set up in Load attach to whichever instance this holds at that moment, so
        /// it must not be replaced after Load or edits stop reaching the saved object.
        /// </summary>
        private ERP.Models.CG_CGD_DTModel cg_CGD_DT_Model { get; set; }
        /// <summary>
        /// Only the Id and Code of the passed model are used: Load replaces it with a fresh query
        /// result, or with a new object when Id is not positive.
        /// </summary>
        public CG_CGDInfoForm(CG_CGD_DTModel model)
        {
            InitializeComponent();
            cg_CGD_DT_Model = model;
            viewCGD_GridDataViewList = new List<ViewCGD_GridDataView>();
            this.WindowState = FormWindowState.Maximized;
            Load += CG_CGDInfoForm_Load;
        }
        /// <summary>
        /// Edit and delete index this list by grid row index, so its order must match the grid's
        /// row order (ascending Seq).
        /// </summary>
        private List<ViewCGD_GridDataView> viewCGD_GridDataViewList = null;
        /// <summary>
        /// Supplier rows shown in the drop-down. Load replaces the table with the query result.
        /// </summary>
        private DataTable dtSYKS = new DataTable();
        private void CG_CGDInfoForm_Load(object sender, EventArgs e)
        {
            UserModel user = new UserModel();
            DepartmentModel department = new DepartmentModel();
            // Each handler builds its own client. With IsAutoCloseConnection the connection is
            // released after each command, so no using block is needed.
            SqlSugarClient dbclient = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//必填, 数据库连接字符串
                DbType = SqlSugar.DbType.MySql,//必填, 数据库类型
                IsAutoCloseConnection = true,//默认false, 时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
            });

            // A positive Id means an existing order. The header is re-read by its code so the form
            // edits the current database values.
            if (cg_CGD_DT_Model.HY_CG_CGD_DT_Id > 0)
            {
                cg_CGD_DT_Model = dbclient.Queryable<CG_CGD_DTModel>().Where(it => it.HY_CG_CGD_DT_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_Code).First();
                user = dbclient.Queryable<UserModel>().Where(it => it.HY_User_Id == cg_CGD_DT_Model.HY_CG_CGD_DT_User_Id).First();
                department = dbclient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();
                // The header's supplier field holds the supplier code. Its name is looked up only
                // for the label beside the drop-down.
                var dept = dbclient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_GYS).First();
                if (dept != null)
                {
                    uiLabel_KS_Name.Text = dept.HY_SYKS_JB_Name;
                }
            }
            else
            {
                // New order: the creator is the logged-in user (Main.HY_User_Id), and that user's
                // department becomes the order's department.
                cg_CGD_DT_Model = new CG_CGD_DTModel();
                user = dbclient.Queryable<UserModel>().Where(it => it.HY_User_Id == Main.HY_User_Id).First();
                department = dbclient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();
                cg_CGD_DT_Model.HY_CG_CGD_DT_User_Id = user.HY_User_Id;
                cg_CGD_DT_Model.HY_CG_CGD_DT_Dept_Id = user.HY_User_Dept_Id;
            }
            // The department and user text boxes show names, not ids. Find runs on a list already
            // filtered to that id, so it returns its first row.
            var departmentModelList = dbclient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == cg_CGD_DT_Model.HY_CG_CGD_DT_Dept_Id).ToList();
            if (departmentModelList.Count > 0)
            {
                uiTextBox_HY_CG_CGD_DT_Dept_Id.Text = departmentModelList.Find(it => it.HY_Dept_Id == cg_CGD_DT_Model.HY_CG_CGD_DT_Dept_Id).HY_Dept_Name.ToString();
            }

            var user_List = dbclient.Queryable<UserModel>().Where(it => it.HY_User_Id == cg_CGD_DT_Model.HY_CG_CGD_DT_User_Id).ToList();
            if (user_List.Count > 0)
            {
                uiTextBox_HY_CG_CGD_DT_User_Id.Text = user_List.Find(it => it.HY_User_Id == cg_CGD_DT_Model.HY_CG_CGD_DT_User_Id).HY_User_Name.ToString();
            }
            // A header without a date defaults to today, with the time part stripped.
            if (!cg_CGD_DT_Model.HY_CG_CGD_DT_Date.HasValue)
            {
                cg_CGD_DT_Model.HY_CG_CGD_DT_Date = DateTime.Now.Date;
            }
            // Code, user and department are display-only. The code is generated only when a new
            // order is first saved.
            uiTextBox_HY_CG_CGD_DT_Code.Enabled = false;
            uiTextBox_HY_CG_CGD_DT_User_Id.Enabled = false;
            uiTextBox_HY_CG_CGD_DT_Dept_Id.Enabled = false;
            uiTextBox_HY_CG_CGD_DT_Code.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_Code");
            // With formatting enabled and OnPropertyChanged, each date change is pushed to the
            // model at once, shown as yyyy-MM-dd.
            uiDatePicker_HY_CG_CGD_DT_Date.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_Date", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_CG_CGD_DT_SL.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_SL", true, DataSourceUpdateMode.OnPropertyChanged);
            // The combo's Text carries the supplier code, which the ValueChanged handler sets
            // after a supplier passes the expiry check.
            uiComboDataGridView_HY_CG_CGD_DT_GYS.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_GYS");

            uiTextBox_HY_CG_CGD_DT_FPDM.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_FPDM");
            uiTextBox_HY_CG_CGD_DT_FPHM.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_FPHM");
            uiTextBox_HY_CG_CGD_DT_SHTX.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_SHTX");
            uiTextBox_HY_CG_CGD_DT_GHZDH.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_GHZDH");
            uiTextBox_HY_CG_CGD_DT_GYSDZ.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_GYSDZ");
            uiTextBox_HY_CG_CGD_DT_WTR.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_WTR");
            uiTextBox_HY_CG_CGD_DT_ZY.DataBindings.Add("Text", cg_CGD_DT_Model, "HY_CG_CGD_DT_ZY");
            dtSYKS.Columns.Add("HY_SYKS_JB_Code", typeof(string));
            dtSYKS.Columns.Add("HY_SYKS_JB_Name", typeof(string));
            dtSYKS.Columns.Add("HY_SYKS_JB_TYSHXYDM", typeof(string));//统一社会信用代码
            // Only suppliers with SPZT equal to 2 and the supplier flag set are offered. The
            // column names come from the anonymous projection, matching the DataPropertyNames
            // added below.
            dtSYKS = dbclient.Queryable<ERP.Models.SYKS_JBModel>()
                .Where(it => it.HY_SYKS_JB_SPZT == 2 && it.HY_SYKS_JB_IS_Supplier == true)
                .Select(it => new { it.HY_SYKS_JB_Code, it.HY_SYKS_JB_Name, it.HY_SYKS_JB_TYSHXYDM }).ToDataTable();
            uiComboDataGridView_HY_CG_CGD_DT_GYS.DataGridView.Init();
            uiComboDataGridView_HY_CG_CGD_DT_GYS.ItemSize = new Size(360, 240);

            // ValueChanged reads cells by the captions 客商编码 and 客商名称, so renaming these columns
            // means changing that handler too.
            uiComboDataGridView_HY_CG_CGD_DT_GYS.DataGridView.AddColumn("客商编码", "HY_SYKS_JB_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_CG_CGD_DT_GYS.DataGridView.AddColumn("客商名称", "HY_SYKS_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_CG_CGD_DT_GYS.DataGridView.AddColumn("统一社会信用代码", "HY_SYKS_JB_TYSHXYDM", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_CG_CGD_DT_GYS.DataGridView.ReadOnly = true;
            uiComboDataGridView_HY_CG_CGD_DT_GYS.ShowFilter = true;
            uiComboDataGridView_HY_CG_CGD_DT_GYS.DataGridView.DataSource = dtSYKS;
            // Typing in the filter box matches on supplier name only.
            uiComboDataGridView_HY_CG_CGD_DT_GYS.FilterColumnName = "HY_SYKS_JB_Name";


            // Each column binds by property name to ViewCGD_GridDataView, so the header strings
            // are display only.
            uiDataGridView1.AddColumn("项次", "HY_CG_CGD_DS_Seq", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品编码", "HY_CG_CGD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品DI", "HY_CG_CGD_DS_SYCP_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("采购数量", "HY_CG_CGD_DS_CGSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("单价", "HY_CG_CGD_DS_DJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("总价", "HY_CG_CGD_DS_ZJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("生产批号", "HY_CG_CGD_DS_SCPH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("收货数量", "HY_CG_CGD_SHSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("入库数量", "HY_CG_CGD_RKSL", 100, DataGridViewContentAlignment.MiddleCenter, true);

            uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("注册证号", "HY_SYCP_SY_PZWH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();

            // Lines exist only for saved orders. A new order starts with an empty list and the
            // grid has no DataSource until the first line is added.
            if (cg_CGD_DT_Model.HY_CG_CGD_DT_Id > 0)
            {
                var ds_modelList = dbclient.Queryable<CG_CGD_DSModel>().Where(it => it.HY_CG_CGD_DS_DT_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_Code).ToList();
                if (ds_modelList != null && ds_modelList.Count > 0)
                {
                    viewCGD_GridDataViewList = new List<ViewCGD_GridDataView>();
                    foreach (var item in ds_modelList)
                    {
                        // Each row starts from the product's master record projected into the view
                        // type. AutoCopy then fills only the properties still null from the line
                        // item, and Id and Seq are set explicitly so the line's own values win.
                        ViewCGD_GridDataView viewCGD_GridDataView = dbclient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_CG_CGD_DS_SYCP_Code).Select<ViewCGD_GridDataView>().First();
                        AutoCopy(item, ref viewCGD_GridDataView);
                        viewCGD_GridDataView.HY_CG_CGD_DS_Id = item.HY_CG_CGD_DS_Id;
                        viewCGD_GridDataView.HY_CG_CGD_DS_Seq = item.HY_CG_CGD_DS_Seq;
                        SYCP_SYModel sycp_SYModel = dbclient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_CG_CGD_DS_SYCP_Code).First();
                        // If the product has no SY record, the registration number is left null
                        // instead of failing.
                        viewCGD_GridDataView.HY_SYCP_SY_PZWH = sycp_SYModel?.HY_SYCP_SY_PZWH;
                        viewCGD_GridDataViewList.Add(viewCGD_GridDataView);
                    }
                }
                // Clearing the DataSource first makes the grid rebind even when the same list
                // reference is assigned again.
                uiDataGridView1.DataSource = null;
                uiDataGridView1.DataSource = viewCGD_GridDataViewList;
            }
        }

        //新增子项

        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            // A fresh line model has Seq 0, which RefreshDataGirdView treats as a new line rather
            // than an edit.
            CG_CGDInfoDSForm _PackageForm = new CG_CGDInfoDSForm(new CG_CGD_DSModel());
            _PackageForm.RefreshDataGirdView += RefreshDataGirdView;
            _PackageForm.ShowDialog();
        }

        //子项修改
        public void RefreshDataGirdView(CG_CGD_DSModel model)
        {
            // Called back by CG_CGDInfoDSForm with the edited or new line. It rebuilds the display
            // row from product data and puts it into the grid list.
            SqlSugarClient dbclient = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//必填, 数据库连接字符串
                DbType = SqlSugar.DbType.MySql,//必填, 数据库类型
                IsAutoCloseConnection = true,//默认false, 时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
            });
            // A non-zero Seq identifies an existing row to replace. Seq 0 means a line to append.
            if (model.HY_CG_CGD_DS_Seq != 0)
            {
                // Total = unit price × purchase quantity, for example 12.5 × 4 = 50. It is
                // recomputed here, so the dialog does not need to set it.
                model.HY_CG_CGD_DS_ZJ = model.HY_CG_CGD_DS_DJ * model.HY_CG_CGD_DS_CGSL;
                viewCGD_GridDataViewList = uiDataGridView1.DataSource as List<ViewCGD_GridDataView>;
                // The old row is removed and a rebuilt one appended. The sort by Seq below moves
                // it back to its place, so grid index and list index stay aligned.
                int index = viewCGD_GridDataViewList.FindIndex(it => it.HY_CG_CGD_DS_Seq == model.HY_CG_CGD_DS_Seq);
                viewCGD_GridDataViewList.RemoveAt(index);
                ViewCGD_GridDataView viewCGD_GridDataView = dbclient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == model.HY_CG_CGD_DS_SYCP_Code).Select<ViewCGD_GridDataView>().First();
                AutoCopy(model, ref viewCGD_GridDataView);
                viewCGD_GridDataView.HY_CG_CGD_DS_Id = model.HY_CG_CGD_DS_Id;
                viewCGD_GridDataView.HY_CG_CGD_DS_Seq = model.HY_CG_CGD_DS_Seq;
                SYCP_SYModel sycp_SYModel = dbclient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == model.HY_CG_CGD_DS_SYCP_Code).First();
                viewCGD_GridDataView.HY_SYCP_SY_PZWH = sycp_SYModel?.HY_SYCP_SY_PZWH;
                viewCGD_GridDataViewList.Add(viewCGD_GridDataView);
                uiDataGridView1.DataSource = null;
                uiDataGridView1.DataSource = viewCGD_GridDataViewList;
                viewCGD_GridDataViewList.Sort((a, b) => a.HY_CG_CGD_DS_Seq.CompareTo(b.HY_CG_CGD_DS_Seq));
            }
            else
            {
                // For a new order the grid has no DataSource yet, so a new list is started.
                viewCGD_GridDataViewList = uiDataGridView1.DataSource == null ? new List<ViewCGD_GridDataView>() : uiDataGridView1.DataSource as List<ViewCGD_GridDataView>;

                // Each product may appear once per order. A second entry is rejected and the user
                // is told to change the quantity instead.
                if (viewCGD_GridDataViewList.Count > 0 && viewCGD_GridDataViewList.Exists(it => it.HY_CG_CGD_DS_SYCP_Code == model.HY_CG_CGD_DS_SYCP_Code))
                {
                    base.ShowErrorTip("已存在相同产品，请修改采购数量");
                    return;
                }
                // Seq is count + 1. For example, three rows give Seq 4. This relies on Seq staying
                // contiguous from 1, which the delete handler's renumbering keeps.
                model.HY_CG_CGD_DS_Seq = viewCGD_GridDataViewList.Count + 1;
                model.HY_CG_CGD_DS_ZJ = model.HY_CG_CGD_DS_DJ * model.HY_CG_CGD_DS_CGSL;

                ViewCGD_GridDataView viewCGD_GridDataView = dbclient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == model.HY_CG_CGD_DS_SYCP_Code).Select<ViewCGD_GridDataView>().First();
                AutoCopy(model, ref viewCGD_GridDataView);
                viewCGD_GridDataView.HY_CG_CGD_DS_Id = model.HY_CG_CGD_DS_Id;
                viewCGD_GridDataView.HY_CG_CGD_DS_Seq = model.HY_CG_CGD_DS_Seq;
                //收货数量
                viewCGD_GridDataView.HY_CG_CGD_SHSL = 0;
                // New lines start with zero stocked and zero BFSL quantities, alongside the zero
                // received quantity above.
                viewCGD_GridDataView.HY_CG_CGD_RKSL = 0;
                viewCGD_GridDataView.HY_CG_CGD_BFSL = 0;
                SYCP_SYModel sycp_SYModel = dbclient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == model.HY_CG_CGD_DS_SYCP_Code).First();
                viewCGD_GridDataView.HY_SYCP_SY_PZWH = sycp_SYModel?.HY_SYCP_SY_PZWH;
                viewCGD_GridDataViewList.Add(viewCGD_GridDataView);
                uiDataGridView1.DataSource = null;
                uiDataGridView1.DataSource = viewCGD_GridDataViewList;
            }
        }

        /// <summary>
        /// 自动复制相同的属性值
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="child"></param>
        private static void AutoCopy(CG_CGD_DSModel parent, ref ViewCGD_GridDataView child)
        {
            // Reflects over the public properties of CG_CGD_DSModel, not of the view type. Only
            // properties both readable and writable, and whose value on child is null, take
            // parent's value. Values the product projection already filled are therefore kept.
            var parentType = typeof(CG_CGD_DSModel);
            var properties = parentType.GetProperties();
            foreach (var prop in properties)
            {
                if (prop.CanRead && prop.CanWrite)
                {
                    // 如果是空，可以复制
                    if (prop.GetValue(child) == null)
                    {
                        // Non-nullable value properties read as a boxed default, never null, so
                        // they are never copied here. That is why callers assign Id and Seq by
                        // hand.
                        prop.SetValue(child, prop.GetValue(parent, null), null);
                    }
                }
            }
        }


        //供应商选择更改触发代码
        private void uiComboDataGridView_HY_CG_CGD_DT_GYS_ValueChanged(object sender, object value)
        {
            // Clearing first means a supplier rejected below leaves the field empty, so Confirm
            // will refuse to save.
            uiComboDataGridView_HY_CG_CGD_DT_GYS.Text = "";
            if (value != null && value is DataGridViewRow)
            {
                SqlSugarClient dbclient = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//必填, 数据库连接字符串
                    DbType = SqlSugar.DbType.MySql,//必填, 数据库类型
                    IsAutoCloseConnection = true,//默认false, 时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
                });
                // The drop-down passes the chosen grid row. Any other value type is ignored.
                DataGridViewRow row = (DataGridViewRow)value;
                //检测供应商资质失效日期
                SYKS_SYModel sKSSYModel = dbclient.Queryable<SYKS_SYModel>().Where(it => it.HY_SYKS_SY_SYKS_Code == row.Cells["客商编码"].Value.ToString()).First();
                // Without an SY record there is no expiry check, and the phone and address fields
                // are blanked.
                if (sKSSYModel != null)
                {
                    if (sKSSYModel.HY_SYKS_SY_SXRQ.HasValue)
                    {
                        // Only a date before today rejects the supplier. An expiry of today still
                        // passes, for example SXRQ equal to today's date at any time.
                        if (Convert.ToDateTime(sKSSYModel.HY_SYKS_SY_SXRQ).Date < DateTime.Now.Date)
                        {
                            base.ShowErrorTip("客商资质失效日期小于今日，请检查");
                            return;
                        }
                    }
                }
                uiComboDataGridView_HY_CG_CGD_DT_GYS.Text = row.Cells["客商编码"].Value.ToString();
                uiLabel_KS_Name.Text = row.Cells["客商名称"].Value.ToString();

                // Phone and address are copied from the supplier's SY record into the bound header
                // fields, or set to empty when absent.
                uiTextBox_HY_CG_CGD_DT_GHZDH.Text = sKSSYModel == null || sKSSYModel.HY_SYKS_SY_QYLXR_LXDH == null ? "" : sKSSYModel.HY_SYKS_SY_QYLXR_LXDH.ToString();
                uiTextBox_HY_CG_CGD_DT_GYSDZ.Text = sKSSYModel == null || sKSSYModel.HY_SYKS_SY_CKDZ == null ? "" : sKSSYModel.HY_SYKS_SY_CKDZ.ToString();
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // A supplier is the only field checked before saving.
            if (uiComboDataGridView_HY_CG_CGD_DT_GYS.Text.ToString().IsNullOrEmpty())
            {
                base.ShowErrorDialog("请选择供应商");
                return;
            }
            SqlSugarClient dbclient = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//必填, 数据库连接字符串
                DbType = SqlSugar.DbType.MySql,//必填, 数据库类型
                IsAutoCloseConnection = true,//默认false, 时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
            });
            // Saved order: the header is written through Storageable, which inserts or updates by
            // primary key, and the lines are written the same way.
            if (cg_CGD_DT_Model.HY_CG_CGD_DT_Id > 0)
            {
                if (dbclient.Storageable(cg_CGD_DT_Model).ExecuteCommand() < 0)
                {
                    base.ShowErrorTip("失败");
                }

                // Each grid row is used as a line model and stamped with the header code, which
                // links lines to their order.
                List<CG_CGD_DSModel> cg_CGD_DS_Models = null;
                if (viewCGD_GridDataViewList != null && viewCGD_GridDataViewList.Count > 0)
                {
                    cg_CGD_DS_Models = new List<CG_CGD_DSModel>();
                    foreach (var item in viewCGD_GridDataViewList)
                    {
                        CG_CGD_DSModel cg_CGD_DS_Model = item;
                        cg_CGD_DS_Model.HY_CG_CGD_DS_DT_Code = cg_CGD_DT_Model.HY_CG_CGD_DT_Code;
                        cg_CGD_DS_Models.Add(cg_CGD_DS_Model);
                    }
                }

                // Success needs at least one line and a positive row count from the line save. An
                // order with no lines reports failure even though its header was written.
                if (cg_CGD_DS_Models != null && cg_CGD_DS_Models.Count > 0 && dbclient.Storageable(cg_CGD_DS_Models).ExecuteCommand() > 0)
                {
                    base.ShowSuccessTip("成功");
                    // Listeners, such as a list form, can reload before this form closes.
                    Refresh?.Invoke();
                    this.Close();
                }
                else
                {
                    base.ShowErrorTip("失败");
                }
            }
            else
            {
                // The order code is generated only here, on first save, from the
                // GenSerialCodeUtility call with its "2010" argument.
                cg_CGD_DT_Model.HY_CG_CGD_DT_Code = GenSerialCodeUtility.GenSerialCode("2010");
                cg_CGD_DT_Model.HY_CG_CGD_DT_SPZT = 0;
                // The new identity is stored back on the model. A result of zero or less is
                // treated as failure, and no lines are written.
                cg_CGD_DT_Model.HY_CG_CGD_DT_Id = dbclient.Insertable(cg_CGD_DT_Model).ExecuteReturnIdentity();
                if (cg_CGD_DT_Model.HY_CG_CGD_DT_Id <= 0)
                {
                    base.ShowErrorTip("失败");
                }
                else
                {
                    List<CG_CGD_DSModel> cg_CGD_DS_Models = null;
                    if (viewCGD_GridDataViewList != null && viewCGD_GridDataViewList.Count > 0)
                    {
                        cg_CGD_DS_Models = new List<CG_CGD_DSModel>();
                        foreach (var item in viewCGD_GridDataViewList)
                        {
                            CG_CGD_DSModel cg_CGD_DS_Model = item;
                            cg_CGD_DS_Model.HY_CG_CGD_DS_DT_Code = cg_CGD_DT_Model.HY_CG_CGD_DT_Code;
                            cg_CGD_DS_Models.Add(cg_CGD_DS_Model);
                        }
                    }

                    // Lines are inserted with the header code set above. The same no-lines rule as
                    // the update path applies.
                    if (cg_CGD_DS_Models != null && cg_CGD_DS_Models.Count > 0 && dbclient.Insertable(cg_CGD_DS_Models).ExecuteReturnIdentity() > 0)
                    {
                        base.ShowSuccessTip("成功");
                        Refresh?.Invoke();
                        this.Close();
                    }
                    else
                    {
                        base.ShowErrorTip("失败");
                    }
                }

            }


        }

        /// <summary>
        /// Opens the line dialog on the selected row's object itself, and the dialog's callback
        /// replaces that row by Seq.
        /// </summary>
        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                // CurrentRow.Index indexes the list directly, which works only while list order
                // equals grid order.
                var v = viewCGD_GridDataViewList[uiDataGridView1.CurrentRow.Index];
                if (v != null)
                {
                    CG_CGDInfoDSForm _PackageForm = new CG_CGDInfoDSForm(v);
                    _PackageForm.RefreshDataGirdView += RefreshDataGirdView;
                    _PackageForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 删除子表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            // Removes the selected line, deleting it from the database as well when the order
            // already has a code.
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                var v = viewCGD_GridDataViewList[uiDataGridView1.CurrentRow.Index];
                // An order without a code has never been saved, so its lines exist only in the
                // list and need no database delete.
                if (cg_CGD_DT_Model.HY_CG_CGD_DT_Code != null)
                {
                    SqlSugarClient dbclient = new SqlSugarClient(new ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//必填, 数据库连接字符串
                        DbType = SqlSugar.DbType.MySql,//必填, 数据库类型
                        IsAutoCloseConnection = true,//默认false, 时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
                    });
                    dbclient.Deleteable<CG_CGD_DSModel>(v).ExecuteCommand();
                }
                // After removal the list is sorted and Seq renumbered 1..n. For example, deleting
                // Seq 2 from 1, 2, 3 leaves 1, 3, which becomes 1, 2, so the next add gets Seq 3.
                viewCGD_GridDataViewList.RemoveAt(uiDataGridView1.CurrentRow.Index);
                viewCGD_GridDataViewList.Sort((a, b) => a.HY_CG_CGD_DS_Seq.CompareTo(b.HY_CG_CGD_DS_Seq));
                for (int i = 0; i < viewCGD_GridDataViewList.Count; i++)
                {
                    viewCGD_GridDataViewList[i].HY_CG_CGD_DS_Seq = i + 1;
                }
                uiDataGridView1.DataSource = null;
                uiDataGridView1.DataSource = viewCGD_GridDataViewList;
            }
        }

        /// <summary>
        /// Cancel closes without saving, and Refresh is not raised.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        /// <summary>
        /// Raised only after a successful save, from either the insert path or the update path of
        /// the confirm handler.
        /// </summary>
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires each button's Click handler and the supplier combo's
        /// ValueChanged handler. Data setup happens later in Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.uiLabel42 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_Code = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiDatePicker_HY_CG_CGD_DT_Date = new Sunny.UI.UIDatePicker();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_SL = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS = new Sunny.UI.UIComboDataGridView();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_User_Id = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id = new Sunny.UI.UITextBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_FPDM = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_FPHM = new Sunny.UI.UITextBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_SHTX = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_GHZDH = new Sunny.UI.UITextBox();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_WTR = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_CG_CGD_DT_ZY = new Sunny.UI.UITextBox();
            this.uiDataGridView1 = new Sunny.UI.UIDataGridView();
            this.uiSymbolButton23 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton22 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton19 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiLabel_KS_Name = new Sunny.UI.UILabel();
            ((ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel42
            // 
            this.uiLabel42.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel42.Location = new Point(5, 40);
            this.uiLabel42.Name = "uiLabel42";
            this.uiLabel42.Size = new Size(92, 29);
            this.uiLabel42.TabIndex = 137;
            this.uiLabel42.Text = "采购单编号";
            this.uiLabel42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_Code
            // 
            this.uiTextBox_HY_CG_CGD_DT_Code.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_Code.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_Code.Location = new Point(104, 40);
            this.uiTextBox_HY_CG_CGD_DT_Code.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_Code.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_Code.Name = "uiTextBox_HY_CG_CGD_DT_Code";
            this.uiTextBox_HY_CG_CGD_DT_Code.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_Code.Size = new Size(215, 29);
            this.uiTextBox_HY_CG_CGD_DT_Code.TabIndex = 136;
            this.uiTextBox_HY_CG_CGD_DT_Code.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_Code.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_Code.Watermark = "";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new Point(331, 40);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(92, 29);
            this.uiLabel1.TabIndex = 139;
            this.uiLabel1.Text = "采购单日期";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiDatePicker_HY_CG_CGD_DT_Date
            // 
            this.uiDatePicker_HY_CG_CGD_DT_Date.FillColor = Color.White;
            this.uiDatePicker_HY_CG_CGD_DT_Date.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDatePicker_HY_CG_CGD_DT_Date.Location = new Point(430, 40);
            this.uiDatePicker_HY_CG_CGD_DT_Date.Margin = new Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_CG_CGD_DT_Date.MaxLength = 10;
            this.uiDatePicker_HY_CG_CGD_DT_Date.MinimumSize = new Size(63, 0);
            this.uiDatePicker_HY_CG_CGD_DT_Date.Name = "uiDatePicker_HY_CG_CGD_DT_Date";
            this.uiDatePicker_HY_CG_CGD_DT_Date.Padding = new Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_CG_CGD_DT_Date.Size = new Size(150, 29);
            this.uiDatePicker_HY_CG_CGD_DT_Date.SymbolDropDown = 61555;
            this.uiDatePicker_HY_CG_CGD_DT_Date.SymbolNormal = 61555;
            this.uiDatePicker_HY_CG_CGD_DT_Date.TabIndex = 140;
            this.uiDatePicker_HY_CG_CGD_DT_Date.Text = "2022-11-04";
            this.uiDatePicker_HY_CG_CGD_DT_Date.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_CG_CGD_DT_Date.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            this.uiDatePicker_HY_CG_CGD_DT_Date.Watermark = "";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel2.Location = new Point(5, 79);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new Size(43, 29);
            this.uiLabel2.TabIndex = 142;
            this.uiLabel2.Text = "税率";
            this.uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_SL
            // 
            this.uiTextBox_HY_CG_CGD_DT_SL.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_SL.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_SL.Location = new Point(55, 79);
            this.uiTextBox_HY_CG_CGD_DT_SL.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_SL.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_SL.Name = "uiTextBox_HY_CG_CGD_DT_SL";
            this.uiTextBox_HY_CG_CGD_DT_SL.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_SL.Size = new Size(236, 29);
            this.uiTextBox_HY_CG_CGD_DT_SL.TabIndex = 141;
            this.uiTextBox_HY_CG_CGD_DT_SL.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_SL.Text = "0";
            this.uiTextBox_HY_CG_CGD_DT_SL.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_SL.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.uiTextBox_HY_CG_CGD_DT_SL.Watermark = "";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel3.Location = new Point(298, 79);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new Size(21, 29);
            this.uiLabel3.TabIndex = 143;
            this.uiLabel3.Text = "%";
            this.uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboDataGridView_HY_CG_CGD_DT_GYS
            // 
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.FillColor = Color.White;
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.Location = new Point(413, 79);
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.Margin = new Padding(4, 5, 4, 5);
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.MinimumSize = new Size(63, 0);
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.Name = "uiComboDataGridView_HY_CG_CGD_DT_GYS";
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.Padding = new Padding(0, 0, 30, 2);
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.Size = new Size(276, 29);
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.TabIndex = 145;
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.Watermark = "";
            this.uiComboDataGridView_HY_CG_CGD_DT_GYS.ValueChanged += new Sunny.UI.UIComboDataGridView.OnValueChanged(this.uiComboDataGridView_HY_CG_CGD_DT_GYS_ValueChanged);
            // 
            // uiLabel23
            // 
            this.uiLabel23.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel23.Location = new Point(332, 79);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new Size(60, 29);
            this.uiLabel23.TabIndex = 144;
            this.uiLabel23.Text = "供应商";
            this.uiLabel23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel4.Location = new Point(591, 40);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new Size(74, 29);
            this.uiLabel4.TabIndex = 147;
            this.uiLabel4.Text = "采购人员";
            this.uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_User_Id
            // 
            this.uiTextBox_HY_CG_CGD_DT_User_Id.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_User_Id.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_User_Id.Location = new Point(672, 40);
            this.uiTextBox_HY_CG_CGD_DT_User_Id.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_User_Id.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_User_Id.Name = "uiTextBox_HY_CG_CGD_DT_User_Id";
            this.uiTextBox_HY_CG_CGD_DT_User_Id.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_User_Id.Size = new Size(215, 29);
            this.uiTextBox_HY_CG_CGD_DT_User_Id.TabIndex = 146;
            this.uiTextBox_HY_CG_CGD_DT_User_Id.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_User_Id.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_User_Id.Watermark = "";
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel5.Location = new Point(892, 40);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new Size(74, 29);
            this.uiLabel5.TabIndex = 149;
            this.uiLabel5.Text = "采购部门";
            this.uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_Dept_Id
            // 
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.Location = new Point(973, 40);
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.Name = "uiTextBox_HY_CG_CGD_DT_Dept_Id";
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.Size = new Size(215, 29);
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.TabIndex = 148;
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_Dept_Id.Watermark = "";
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel6.Location = new Point(5, 118);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new Size(77, 29);
            this.uiLabel6.TabIndex = 151;
            this.uiLabel6.Text = "发票代码";
            this.uiLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_FPDM
            // 
            this.uiTextBox_HY_CG_CGD_DT_FPDM.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_FPDM.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_FPDM.Location = new Point(89, 118);
            this.uiTextBox_HY_CG_CGD_DT_FPDM.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_FPDM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_FPDM.Name = "uiTextBox_HY_CG_CGD_DT_FPDM";
            this.uiTextBox_HY_CG_CGD_DT_FPDM.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_FPDM.Size = new Size(230, 29);
            this.uiTextBox_HY_CG_CGD_DT_FPDM.TabIndex = 150;
            this.uiTextBox_HY_CG_CGD_DT_FPDM.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_FPDM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_FPDM.Watermark = "";
            // 
            // uiLabel7
            // 
            this.uiLabel7.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel7.Location = new Point(329, 118);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new Size(77, 29);
            this.uiLabel7.TabIndex = 153;
            this.uiLabel7.Text = "发票号码";
            this.uiLabel7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_FPHM
            // 
            this.uiTextBox_HY_CG_CGD_DT_FPHM.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_FPHM.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_FPHM.Location = new Point(413, 118);
            this.uiTextBox_HY_CG_CGD_DT_FPHM.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_FPHM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_FPHM.Name = "uiTextBox_HY_CG_CGD_DT_FPHM";
            this.uiTextBox_HY_CG_CGD_DT_FPHM.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_FPHM.Size = new Size(276, 29);
            this.uiTextBox_HY_CG_CGD_DT_FPHM.TabIndex = 152;
            this.uiTextBox_HY_CG_CGD_DT_FPHM.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_FPHM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_FPHM.Watermark = "";
            // 
            // uiLabel8
            // 
            this.uiLabel8.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel8.Location = new Point(5, 157);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new Size(77, 29);
            this.uiLabel8.TabIndex = 155;
            this.uiLabel8.Text = "随货同行";
            this.uiLabel8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_SHTX
            // 
            this.uiTextBox_HY_CG_CGD_DT_SHTX.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_SHTX.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_SHTX.Location = new Point(89, 157);
            this.uiTextBox_HY_CG_CGD_DT_SHTX.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_SHTX.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_SHTX.Name = "uiTextBox_HY_CG_CGD_DT_SHTX";
            this.uiTextBox_HY_CG_CGD_DT_SHTX.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_SHTX.Size = new Size(230, 29);
            this.uiTextBox_HY_CG_CGD_DT_SHTX.TabIndex = 154;
            this.uiTextBox_HY_CG_CGD_DT_SHTX.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_SHTX.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_SHTX.Watermark = "";
            // 
            // uiLabel9
            // 
            this.uiLabel9.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel9.Location = new Point(329, 157);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new Size(94, 29);
            this.uiLabel9.TabIndex = 157;
            this.uiLabel9.Text = "供应商电话";
            this.uiLabel9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_GHZDH
            // 
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.Location = new Point(430, 157);
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.Name = "uiTextBox_HY_CG_CGD_DT_GHZDH";
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.Size = new Size(259, 29);
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.TabIndex = 156;
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_GHZDH.Watermark = "";
            // 
            // uiLabel10
            // 
            this.uiLabel10.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel10.Location = new Point(699, 157);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new Size(92, 29);
            this.uiLabel10.TabIndex = 159;
            this.uiLabel10.Text = "供应商地址";
            this.uiLabel10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_GYSDZ
            // 
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.Location = new Point(798, 157);
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.Name = "uiTextBox_HY_CG_CGD_DT_GYSDZ";
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.Size = new Size(230, 29);
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.TabIndex = 158;
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_GYSDZ.Watermark = "";
            // 
            // uiLabel11
            // 
            this.uiLabel11.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel11.Location = new Point(5, 196);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new Size(77, 29);
            this.uiLabel11.TabIndex = 161;
            this.uiLabel11.Text = "委托人";
            this.uiLabel11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_WTR
            // 
            this.uiTextBox_HY_CG_CGD_DT_WTR.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_WTR.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_WTR.Location = new Point(89, 196);
            this.uiTextBox_HY_CG_CGD_DT_WTR.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_WTR.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_WTR.Name = "uiTextBox_HY_CG_CGD_DT_WTR";
            this.uiTextBox_HY_CG_CGD_DT_WTR.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_WTR.Size = new Size(230, 29);
            this.uiTextBox_HY_CG_CGD_DT_WTR.TabIndex = 160;
            this.uiTextBox_HY_CG_CGD_DT_WTR.TagString = "";
            this.uiTextBox_HY_CG_CGD_DT_WTR.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_WTR.Watermark = "";
            // 
            // uiLabel12
            // 
            this.uiLabel12.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel12.Location = new Point(5, 235);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new Size(77, 29);
            this.uiLabel12.TabIndex = 163;
            this.uiLabel12.Text = "摘要";
            this.uiLabel12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CG_CGD_DT_ZY
            // 
            this.uiTextBox_HY_CG_CGD_DT_ZY.Cursor = Cursors.IBeam;
            this.uiTextBox_HY_CG_CGD_DT_ZY.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_CG_CGD_DT_ZY.Location = new Point(89, 235);
            this.uiTextBox_HY_CG_CGD_DT_ZY.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_HY_CG_CGD_DT_ZY.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_CG_CGD_DT_ZY.Multiline = true;
            this.uiTextBox_HY_CG_CGD_DT_ZY.Name = "uiTextBox_HY_CG_CGD_DT_ZY";
            this.uiTextBox_HY_CG_CGD_DT_ZY.ShowScrollBar = true;
            this.uiTextBox_HY_CG_CGD_DT_ZY.ShowText = false;
            this.uiTextBox_HY_CG_CGD_DT_ZY.Size = new Size(939, 67);
            this.uiTextBox_HY_CG_CGD_DT_ZY.TabIndex = 164;
            this.uiTextBox_HY_CG_CGD_DT_ZY.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_CG_CGD_DT_ZY.Watermark = "";
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView1.Location = new Point(6, 360);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 23;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new Size(1190, 495);
            this.uiDataGridView1.TabIndex = 165;
            // 
            // uiSymbolButton23
            // 
            this.uiSymbolButton23.Cursor = Cursors.Hand;
            this.uiSymbolButton23.Font = new Font("微软雅黑", 12F);
            this.uiSymbolButton23.Location = new Point(97, 318);
            this.uiSymbolButton23.MinimumSize = new Size(1, 1);
            this.uiSymbolButton23.Name = "uiSymbolButton23";
            this.uiSymbolButton23.RadiusSides = Sunny.UI.UICornerRadiusSides.RightTop | Sunny.UI.UICornerRadiusSides.RightBottom;
            this.uiSymbolButton23.RectSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            this.uiSymbolButton23.Size = new Size(46, 35);
            this.uiSymbolButton23.Symbol = 61544;
            this.uiSymbolButton23.TabIndex = 168;
            this.uiSymbolButton23.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton23.Click += new EventHandler(this.uiSymbolButton23_Click);
            // 
            // uiSymbolButton22
            // 
            this.uiSymbolButton22.Cursor = Cursors.Hand;
            this.uiSymbolButton22.Font = new Font("微软雅黑", 12F);
            this.uiSymbolButton22.Location = new Point(51, 318);
            this.uiSymbolButton22.MinimumSize = new Size(1, 1);
            this.uiSymbolButton22.Name = "uiSymbolButton22";
            this.uiSymbolButton22.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiSymbolButton22.Size = new Size(46, 35);
            this.uiSymbolButton22.Symbol = 61508;
            this.uiSymbolButton22.TabIndex = 167;
            this.uiSymbolButton22.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton22.Click += new EventHandler(this.uiSymbolButton22_Click);
            // 
            // uiSymbolButton19
            // 
            this.uiSymbolButton19.Cursor = Cursors.Hand;
            this.uiSymbolButton19.Font = new Font("微软雅黑", 12F);
            this.uiSymbolButton19.Location = new Point(5, 318);
            this.uiSymbolButton19.MinimumSize = new Size(1, 1);
            this.uiSymbolButton19.Name = "uiSymbolButton19";
            this.uiSymbolButton19.RadiusSides = Sunny.UI.UICornerRadiusSides.LeftTop | Sunny.UI.UICornerRadiusSides.LeftBottom;
            this.uiSymbolButton19.Size = new Size(46, 35);
            this.uiSymbolButton19.Symbol = 61543;
            this.uiSymbolButton19.TabIndex = 166;
            this.uiSymbolButton19.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton19.Click += new EventHandler(this.uiSymbolButton19_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiSymbolButton2.Cursor = Cursors.Hand;
            this.uiSymbolButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Location = new Point(1086, 894);
            this.uiSymbolButton2.MinimumSize = new Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Size = new Size(100, 35);
            this.uiSymbolButton2.Symbol = 61453;
            this.uiSymbolButton2.TabIndex = 170;
            this.uiSymbolButton2.Text = "取消";
            this.uiSymbolButton2.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiSymbolButton1.Cursor = Cursors.Hand;
            this.uiSymbolButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Location = new Point(980, 894);
            this.uiSymbolButton1.MinimumSize = new Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new Size(100, 35);
            this.uiSymbolButton1.TabIndex = 169;
            this.uiSymbolButton1.Text = "确认";
            this.uiSymbolButton1.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiLabel_KS_Name
            // 
            this.uiLabel_KS_Name.AutoSize = true;
            this.uiLabel_KS_Name.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel_KS_Name.Location = new Point(703, 84);
            this.uiLabel_KS_Name.Name = "uiLabel_KS_Name";
            this.uiLabel_KS_Name.Size = new Size(0, 21);
            this.uiLabel_KS_Name.TabIndex = 171;
            this.uiLabel_KS_Name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CG_CGDInfoForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1201, 946);
            this.Controls.Add(this.uiLabel_KS_Name);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.uiSymbolButton23);
            this.Controls.Add(this.uiSymbolButton22);
            this.Controls.Add(this.uiSymbolButton19);
            this.Controls.Add(this.uiDataGridView1);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_ZY);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.uiLabel11);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_WTR);
            this.Controls.Add(this.uiLabel10);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_GYSDZ);
            this.Controls.Add(this.uiLabel9);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_GHZDH);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_SHTX);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_FPHM);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_FPDM);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_Dept_Id);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_User_Id);
            this.Controls.Add(this.uiComboDataGridView_HY_CG_CGD_DT_GYS);
            this.Controls.Add(this.uiLabel23);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_SL);
            this.Controls.Add(this.uiDatePicker_HY_CG_CGD_DT_Date);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiLabel42);
            this.Controls.Add(this.uiTextBox_HY_CG_CGD_DT_Code);
            this.Name = "CG_CGDInfoForm";
            this.Padding = new Padding(2, 36, 2, 2);
            this.ShowDragStretch = true;
            this.ShowRadius = false;
            this.Text = "采购单";
            this.ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            ((ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Text boxes named uiTextBox_HY_CG_CGD_DT_ followed by a property name are bound in Load
        /// to that property of the header model.
        /// </summary>
        private Sunny.UI.UILabel uiLabel42;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_Code;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIDatePicker uiDatePicker_HY_CG_CGD_DT_Date;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_SL;
        private Sunny.UI.UILabel uiLabel3;
        /// <summary>
        /// Shows the supplier code as its text. The chosen supplier's name goes to uiLabel_KS_Name.
        /// </summary>
        private Sunny.UI.UIComboDataGridView uiComboDataGridView_HY_CG_CGD_DT_GYS;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_User_Id;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_Dept_Id;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_FPDM;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_FPHM;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_SHTX;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_GHZDH;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_GYSDZ;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_WTR;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox uiTextBox_HY_CG_CGD_DT_ZY;
        /// <summary>
        /// Line-item grid whose DataSource is viewCGD_GridDataViewList.
        /// </summary>
        private Sunny.UI.UIDataGridView uiDataGridView1;
        /// <summary>
        /// Deletes the selected line.
        /// </summary>
        private Sunny.UI.UISymbolButton uiSymbolButton23;
        /// <summary>
        /// Edits the selected line.
        /// </summary>
        private Sunny.UI.UISymbolButton uiSymbolButton22;
        /// <summary>
        /// Adds a new line.
        /// </summary>
        private Sunny.UI.UISymbolButton uiSymbolButton19;
        /// <summary>
        /// Cancel.
        /// </summary>
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        /// <summary>
        /// Confirm, which saves the header and its lines.
        /// </summary>
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        /// <summary>
        /// Shows the supplier name beside the combo. It is set on Load for a saved order and on
        /// each accepted selection.
        /// </summary>
        private Sunny.UI.UILabel uiLabel_KS_Name;
    }
}
