/*
 * Lists sales outbound orders in a paged, filterable grid and drives their lifecycle: create,
 * edit, delete, start approval, withdraw, reverse approval, print or preview through stored report
 * templates, and Excel export. RefreshForm reloads every order from MySQL, fills in user,
 * department and customer names in memory, and filters the result by the code box, status combo,
 * customer box and date range into global_list. The pagination handler then slices that list into
 * the grid. Edit, delete, approve, withdraw, reverse and the status view first re-read the
 * selected order with getLatestModel, so their status checks use database state rather than the
 * grid row. Starting approval adds outbound quantities to the linked sales order lines, and
 * withdrawing from status 1 subtracts them again.
 */
using ERP.Forms;
using ERP.Models;
using ERP.Utilities;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace ERP.Pages
{
    public partial class XS_CKDApplyPage : UIPage
    {
        /// <summary>
        /// Full filtered result of the last RefreshForm, in descending code order. The grid shows
        /// only a page-sized slice of it, and both TotalCount and UiPagination_PageChanged read
        /// from this list, so it must be rebuilt before paging changes.
        /// </summary>
        private List<ViewXS_CKD_DT> global_list = new List<ViewXS_CKD_DT>();

        public XS_CKDApplyPage()
        {
            InitializeComponent();
            // Columns and data are set up in the Load handler, after the designer has created the
            // controls, rather than in the constructor.
            Load += new EventHandler(XS_CKDApplyPage_Load);
        }

        /// <summary>
        /// Builds the grid columns once, sets the page size, loads the data, then sets the default
        /// date range to the current calendar year.
        /// </summary>
        private void XS_CKDApplyPage_Load(object sender, EventArgs e)
        {
            // A button column labelled "查看" on every row. It is added after the six data columns,
            // so its index is 6, which is the index uiDataGridView1_CellClick matches on.
            // Inserting a column ahead of it shifts that index.
            DataGridViewButtonColumn dataGridViewButtonColumn = new DataGridViewButtonColumn();
            dataGridViewButtonColumn.HeaderText = "查看审批状态";
            dataGridViewButtonColumn.Text = "查看";
            dataGridViewButtonColumn.UseColumnTextForButtonValue = true;

            // The code column is added first, so it is cell 0. The print and preview handlers read
            // dr.Cells[0] to get the order code, so it has to stay first.
            uiDataGridView1.AddColumn("编码", "HY_XS_CKD_DT_Code");
            uiDataGridView1.AddColumn("日期", "HY_XS_CKD_DT_Date");
            uiDataGridView1.AddColumn("客户", "HY_XS_CKD_GYS_Name");
            uiDataGridView1.AddColumn("销售部门", "HY_XS_CKD_DT_Dept_Name");
            uiDataGridView1.AddColumn("销售人员", "HY_XS_CKD_DT_User_Name");
            uiDataGridView1.AddColumn("审批状态", "HY_XS_CKD_DT_SPZT_Text");
            //添加新的列
            this.uiDataGridView1.Columns.Add(dataGridViewButtonColumn);
            uiDataGridView1.Init();
            uiDataGridView1.DataSource = null;

            // With 50 rows per page, page 3 shows global_list entries 100 to 149.
            uiPagination.PageSize = 50;
            uiPagination.PageChanged += UiPagination_PageChanged;
            // This first load runs while both pickers still hold the designer value of 1900-01-01.
            // The current-year range set on the next two lines reaches the grid only through the
            // pickers' ValueChanged handlers, which call RefreshForm.
            RefreshForm();
            // The range runs from 1 January to 31 December of the current year. RefreshForm and
            // the batch export compare order dates against both ends inclusively.
            uiDatePicker_Date_From.Value = new DateTime(DateTime.Now.Year, 1, 1);
            uiDatePicker_Date_To.Value = new DateTime(DateTime.Now.Year, 12, 31);
        }
        public override void Init()
        {
            base.Init();
            // Returns to the first page whenever the page is initialised again.
            uiPagination.ActivePage = 1;
        }
        /// <summary>
        /// Paging callback. pageIndex is 1-based and count is the page size. For pageIndex 3, count
        /// 50 and 120 rows, the loop visits indices 100 to 149 and the bound check keeps 100 to
        /// 119, so the last page shows 20 rows. An index past the end is skipped rather than read.
        /// </summary>
        private void UiPagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<ViewXS_CKD_DT> pageList = new List<ViewXS_CKD_DT>();
            for (int i = (pageIndex - 1) * count; i < (pageIndex - 1) * count + count; i++)
            {
                if (i < global_list.Count) pageList.Add(global_list[i]);
            }
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = pageList;
        }
        #region 数据更新
        /// <summary>
        /// Opens the create form modally. Its Refresh event is wired to RefreshForm so the form can
        /// reload this grid.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            XS_CKD_GenForm form = new XS_CKD_GenForm();
            form.Refresh += new XS_CKD_GenForm.RefreshDelegate(RefreshForm);
            form.ShowDialog();
        }

        private void uiDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row index is the header row, so double-clicking a header does nothing.
            if (e.RowIndex >= 0)
            {
                // The bound item is a ViewXS_CKD_DT row, read here as its XS_CKD_DTModel base.
                // getLatestModel then replaces it with the current database row by Id. A null
                // result means the order no longer exists, so the user is warned and the grid is
                // reloaded.
                XS_CKD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
                model = getLatestModel(model);
                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                // Status 1, 2 or 4 opens the read-only approval form. Status 0, or any other
                // value, opens the editable form, whose AskForApply event routes to apply so
                // approval can start from inside that form.
                if (model.HY_XS_CKD_DT_SPZT == 1 || model.HY_XS_CKD_DT_SPZT == 2 || model.HY_XS_CKD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    var form1 = new XS_CKDInfoSPForm(model);
                    form1.Refresh += new XS_CKDInfoSPForm.RefreshDelegate(RefreshForm);
                    form1.Show();
                }
                else
                {
                    XS_CKDInfoForm form = new XS_CKDInfoForm(model);
                    form.Refresh += new XS_CKDInfoForm.RefreshDelegate(RefreshForm);
                    form.AskForApply += new XS_CKDInfoForm.ApplyDelegate(askForApply);
                    form.Show();
                }
            }
        }

        /// <summary>
        /// Rebuilds global_list from scratch. Each call queries the whole order table plus every
        /// user, department and customer, and joins them in memory. It runs on every keystroke in
        /// the search boxes and after every change made by this page.
        /// </summary>
        private void RefreshForm()
        {
            SqlSugarClient cdb = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // The descending code order survives the in-memory filter below, so grid pages follow
            // it.
            List<XS_CKD_DTModel> modellist = cdb.Queryable<XS_CKD_DTModel>().OrderBy(cm => cm.HY_XS_CKD_DT_Code, OrderByType.Desc).ToList();
            List<UserModel> userlist = cdb.Queryable<UserModel>().ToList();
            List<DepartmentModel> deptlist = cdb.Queryable<DepartmentModel>().ToList();
            List<SYKS_JBModel> gyslist = cdb.Queryable<SYKS_JBModel>().ToList();
            global_list = new List<ViewXS_CKD_DT>();
            for (int i = 0; i < modellist.Count; i++)
            {
                ViewXS_CKD_DT _view = new ViewXS_CKD_DT();
                // Copies each XS_CKD_DTModel property onto the view object. PropertyInfo.SetValue
                // needs the target to be of the declaring type, so this copy works only because
                // ViewXS_CKD_DT is assignable to XS_CKD_DTModel. The grid handlers' "as
                // XS_CKD_DTModel" casts rely on the same fact.
                foreach (PropertyInfo _from in typeof(XS_CKD_DTModel).GetProperties())
                {
                    _from.SetValue(_view, _from.GetValue(modellist[i]));
                }
                // Maps status codes 0, 1, 2 and 4 to the texts the status combo offers. Any other
                // value leaves the text unset.
                if (_view.HY_XS_CKD_DT_SPZT == 0)
                {
                    _view.HY_XS_CKD_DT_SPZT_Text = "未审批";
                }
                else if (_view.HY_XS_CKD_DT_SPZT == 1)
                {
                    _view.HY_XS_CKD_DT_SPZT_Text = "审批中";
                }
                else if (_view.HY_XS_CKD_DT_SPZT == 2)
                {
                    _view.HY_XS_CKD_DT_SPZT_Text = "审批完成";
                }
                else if (_view.HY_XS_CKD_DT_SPZT == 4)
                {
                    _view.HY_XS_CKD_DT_SPZT_Text = "反审中";
                }
                // Names are looked up by id. An unmatched user or department leaves the name null,
                // which only affects display. An unmatched customer falls back to an empty string
                // because the filter below calls Contains on it.
                _view.HY_XS_CKD_DT_User_Name = userlist.Find(it => it.HY_User_Id == _view.HY_XS_CKD_DT_User_Id)?.HY_User_Name;
                _view.HY_XS_CKD_DT_Dept_Name = deptlist.Find(it => it.HY_Dept_Id == _view.HY_XS_CKD_DT_Dept_Id)?.HY_Dept_Name;
                _view.HY_XS_CKD_GYS_Name = gyslist.Find(it => it.HY_SYKS_JB_Code == _view.HY_XS_CKD_DT_KH_Code)?.HY_SYKS_JB_Name ?? string.Empty;
                global_list.Add(_view);
            }
            // Keeps rows that pass all four filters. An empty text box matches every row, since
            // Contains("") is true, and the combo's first item is empty, so it means any status.
            // Dates are inclusive at both ends. For example, code box "CK01" with the other
            // filters empty keeps every code containing "CK01" that is dated within the picker
            // range.
            global_list = global_list.FindAll(it =>
            {
                return it.HY_XS_CKD_DT_Code.Contains(uiTextBox_code.Text.Trim())
                        && it.HY_XS_CKD_DT_SPZT_Text.Contains(uiComboBox_SPZT.Text.Trim())
                         && it.HY_XS_CKD_GYS_Name.Contains(uiTextBox_GYS_Name.Text.Trim())
                        && it.HY_XS_CKD_DT_Date >= uiDatePicker_Date_From.Value && it.HY_XS_CKD_DT_Date <= uiDatePicker_Date_To.Value;
            });
            // Tells the pager how many rows exist. With 120 rows and 50 per page it offers 3
            // pages.
            uiPagination.TotalCount = global_list.Count;
            ReLoad();
        }
        private void uiDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 6 is the "查看" button column added in the Load handler. A click there shows
            // the order's approval chain.
            if (e.ColumnIndex == 6)
            {
                //点击对应按钮之后执行的方法
                XS_CKD_DTModel xS_CKD_DTModel = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
                // The chain is looked up by the code of the freshly read row. A deleted order gets
                // the same warning-and-reload path as the other actions.
                xS_CKD_DTModel = getLatestModel(xS_CKD_DTModel);
                if (xS_CKD_DTModel == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true,
                });
                // Chain rows are joined to users on user id, so a step whose user id matches no
                // user is left out. There is no OrderBy, so steps appear in the order the query
                // returns them.
                List<ViewXS_CKD_SPL> sPLList = db.Queryable<XS_CKD_SPLModel, UserModel>((cm, um) => cm.HY_XS_CKD_SPL_CKD_DT_Code == xS_CKD_DTModel.HY_XS_CKD_DT_Code && cm.HY_XS_CKD_SPL_User_Id == um.HY_User_Id).Select<ViewXS_CKD_SPL>().ToList();
                string splInfo = string.Empty;
                foreach (ViewXS_CKD_SPL item in sPLList)
                {
                    // Each step becomes one line, "sequence -- user name -- state". States 0 to 3
                    // read not started, in progress, done and rejected. Any other value leaves the
                    // line ending after the last separator, with no newline.
                    splInfo += item.HY_XS_CKD_SPL_Seq.ToString() + " -- " + item.HY_User_Name + " -- ";
                    if (item.HY_XS_CKD_SPL_Stus == 0)
                    {
                        splInfo += "未开始\n";
                    }
                    else if (item.HY_XS_CKD_SPL_Stus == 1)
                    {
                        splInfo += "进行中\n";
                    }
                    else if (item.HY_XS_CKD_SPL_Stus == 2)
                    {
                        splInfo += "已完成\n";
                    }
                    else if (item.HY_XS_CKD_SPL_Stus == 3)
                    {
                        splInfo += "已拒绝\n";
                    }
                }

                ShowInfoDialog("审批流如下：\n" + splInfo);
            }
        }
        #endregion
        #region 按钮操作
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            // Does nothing without a current row. apply reads the order again by code and checks
            // its status itself, so this pre-read only catches an order that was deleted.
            if (uiDataGridView1.CurrentRow == null) return;
            XS_CKD_DTModel xS_CKD_DTModel = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
            xS_CKD_DTModel = getLatestModel(xS_CKD_DTModel);
            if (xS_CKD_DTModel == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }
            apply(xS_CKD_DTModel.HY_XS_CKD_DT_Code);
        }

        //修改
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The guard checks selected rows, but the action uses CurrentRow. The same status
            // split as the double-click handler decides between the read-only and the editable
            // form.
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                XS_CKD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
                model = getLatestModel(model);
                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                if (model.HY_XS_CKD_DT_SPZT == 1 || model.HY_XS_CKD_DT_SPZT == 2 || model.HY_XS_CKD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    var form1 = new XS_CKDInfoSPForm(model);
                    form1.Refresh += new XS_CKDInfoSPForm.RefreshDelegate(RefreshForm);
                    form1.Show();
                }
                else
                {
                    XS_CKDInfoForm form = new XS_CKDInfoForm(model);
                    form.Refresh += new XS_CKDInfoForm.RefreshDelegate(RefreshForm);
                    form.AskForApply += new XS_CKDInfoForm.ApplyDelegate(askForApply);
                    form.Show();
                }
            }
        }
        //删除
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                XS_CKD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
                model = getLatestModel(model);
                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                // Orders in approval (1), approved (2) or under reverse approval (4) cannot be
                // deleted. Only status 0, or any other value, reaches the confirmation.
                if (model.HY_XS_CKD_DT_SPZT == 1 || model.HY_XS_CKD_DT_SPZT == 2 || model.HY_XS_CKD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    return;
                }
                else
                {
                    if (ShowAskDialog(string.Format("是否确认删除：{0}", model.HY_XS_CKD_DT_Code)))
                    {
                        SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                        {
                            ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                            DbType = SqlSugar.DbType.MySql,
                            IsAutoCloseConnection = true,
                        });
                        // The order header is deleted first. Its lines and detail rows are deleted
                        // only when the header delete removed at least one row, so a header
                        // removed elsewhere leaves its children untouched here.
                        var isSuccess = db.Deleteable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand();
                        if (isSuccess > 0)
                        {
                            db.Deleteable<XS_CKD_DSModel>().Where(it => it.HY_XS_CKD_DS_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand();
                            db.Deleteable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand();
                            ShowSuccessTip("删除成功");
                        }
                        else
                        {
                            ShowErrorTip("删除失败");
                        }
                        // The grid is reloaded after both success and failure, so it never keeps
                        // showing a deleted order.
                        RefreshForm();
                    }
                }
            }
        }
        //撤回审批
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null) return;
            XS_CKD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
            model = getLatestModel(model);
            if (model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }
            // Withdrawal is refused for approved (2) and not-started (0) orders. Status 1 and 4
            // each have a branch below. Any other value reaches the confirmation but changes
            // nothing.
            if (model.HY_XS_CKD_DT_SPZT == 2)
            {
                ShowWarningTip("已审批完成不可撤回");
                return;
            }
            else if (model.HY_XS_CKD_DT_SPZT == 0)
            {
                ShowWarningTip("未开始审批不可撤回");
                return;
            }
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // The current chain is listed in the confirmation, in the same "sequence -- user --
            // state" format as the status view.
            List<ViewXS_CKD_SPL> sPLList = db.Queryable<XS_CKD_SPLModel, UserModel>((sm, um) => sm.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code && sm.HY_XS_CKD_SPL_User_Id == um.HY_User_Id).Select<ViewXS_CKD_SPL>().ToList();
            string splInfo = string.Empty;
            foreach (ViewXS_CKD_SPL item in sPLList)
            {
                splInfo += item.HY_XS_CKD_SPL_Seq.ToString() + " -- " + item.HY_User_Name + " -- ";
                if (item.HY_XS_CKD_SPL_Stus == 0)
                {
                    splInfo += "未开始\n";
                }
                else if (item.HY_XS_CKD_SPL_Stus == 1)
                {
                    splInfo += "进行中\n";
                }
                else if (item.HY_XS_CKD_SPL_Stus == 2)
                {
                    splInfo += "已完成\n";
                }
                else if (item.HY_XS_CKD_SPL_Stus == 3)
                {
                    splInfo += "已拒绝\n";
                }
            }
            if (ShowAskDialog(string.Format("是否撤回审批：{0}\n审批流如下：\n{1}", model.HY_XS_CKD_DT_Code, splInfo)))
            {
                // Withdrawing from status 1 undoes what apply did. For each outbound line it finds
                // the lines of the linked sales order with the same product code and subtracts
                // this line's outbound quantity. Example: a sales line whose quantity was raised
                // from 30 to 40 by an outbound line of 10 goes back to 30.
                if (model.HY_XS_CKD_DT_SPZT == 1)
                {
                    List<XS_CKD_DSModel> dsmodels = db.Queryable<XS_CKD_DSModel>().Where(it => it.HY_XS_CKD_DS_DT_Code == model.HY_XS_CKD_DT_Code).ToList();
                    foreach (XS_CKD_DSModel item in dsmodels)
                    {
                        var xsddss = db.Queryable<XS_CKD_DSModel, XS_CKD_DTModel, XS_XSD_DSModel>((a, b, c) => a.HY_XS_CKD_DS_DT_Code == b.HY_XS_CKD_DT_Code && b.HY_XS_CKD_DT_XSD_DT_Code == c.HY_XS_XSD_DS_DT_Code && a.HY_XS_CKD_DS_SYCP_Code == c.HY_XS_XSD_DS_SYCP_Code && c.HY_XS_XSD_DS_SYCP_Code == item.HY_XS_CKD_DS_SYCP_Code && b.HY_XS_CKD_DT_Code == model.HY_XS_CKD_DT_Code).Select<XS_XSD_DSModel>().ToList();
                        foreach (XS_XSD_DSModel xsdds in xsddss)
                        {
                            // model_ and xsdds are the same object, so the new quantity is on the
                            // entity passed to Updateable. Only the quantity column is written.
                            var model_ = xsdds;
                            model_.HY_XS_XSD_DS_CKSL = xsdds.HY_XS_XSD_DS_CKSL - item.HY_XS_CKD_DS_CKSL;
                            db.Updateable(xsdds).UpdateColumns(it => it.HY_XS_XSD_DS_CKSL).ExecuteCommand();
                        }
                    }
                    // The order goes back to status 0 and all its chain rows are deleted. Success
                    // is reported only if the status update and the chain delete each affected at
                    // least one row. The quantity updates above have already run either way.
                    model.HY_XS_CKD_DT_SPZT = 0;
                    var isSuccess = db.Updateable(model).UpdateColumns(it => new { it.HY_XS_CKD_DT_SPZT }).ExecuteCommand();
                    if (isSuccess > 0 && db.Deleteable<XS_CKD_SPLModel>().Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand() > 0)
                    {
                        ShowSuccessTip("申请撤回审批成功");
                    }
                    else
                    {
                        ShowErrorTip("申请撤回审批失败");
                    }
                }
                else if (model.HY_XS_CKD_DT_SPZT == 4)
                {
                    model.HY_XS_CKD_DT_SPZT = 2;
                    var isSuccess = db.Updateable(model).UpdateColumns(it => new { it.HY_XS_CKD_DT_SPZT }).ExecuteCommand();
                    if (isSuccess > 0 && db.Updateable<XS_CKD_SPLModel>().SetColumns(it => new XS_CKD_SPLModel() { HY_XS_CKD_SPL_Stus = 2 }).Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand() > 0)
                    {
                        ShowSuccessTip("申请撤回反审批成功");
                    }
                    else
                    {
                        ShowErrorTip("申请撤回反审批失败");
                    }
                }
                // The grid is reloaded after any confirmed withdrawal, including one whose status
                // matched neither branch.
                RefreshForm();
            }
        }
        //打印
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected. The designer starts the grid at -1.
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要打印的数据");
                return;
            }
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // Only template names are loaded for the picker, restricted to names that begin with
            // this page's form title. The full template, with its layout bytes, is read after a
            // choice is made.
            List<dtemplate> TemplateList = db.Queryable<dtemplate>().Where(it => it.DName.StartsWith("销售复核出库单")).Select(it => new dtemplate() { DName = it.DName }).ToList();
            UIEditOption option1 = new UIEditOption();
            option1.AutoLabelWidth = true;
            option1.Text = "选择打印模板";
            // Defaults to the first template. When none exist the default is "-1", which matches
            // no name, so the lookup below returns null and the error dialog is shown.
            option1.AddCombobox("DName", "打印模板", TemplateList, "DName", "DName", TemplateList != null && TemplateList.Count > 0 ? TemplateList[0].DName : "-1", true);
            UIEditForm UIEditForm = new UIEditForm(option1);
            UIEditForm.Render();
            UIEditForm.ShowDialog();
            if (UIEditForm.IsOK)
            {
                dtemplate dt = db.Queryable<dtemplate>().Where(it => it.DName == UIEditForm["DName"].ToString()).First();
                if (dt == null)
                {
                    ShowErrorDialog("所选模板不存在，请重新选择模板！");
                    return;
                }
                DataGridViewRow dr = uiDataGridView1.CurrentRow;
                // Cell 0 is the code column added first in the Load handler.
                string code = dr.Cells[0].Value.ToString();
                printOrPreview(code, dt);
            }
        }
        //反审
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null) return;
            XS_CKD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
            model = getLatestModel(model);
            if (model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }
            // Reverse approval starts only from approved orders (2). Statuses 0 and 1 are refused
            // with a warning, and any other value falls through both branches and does nothing.
            if (model.HY_XS_CKD_DT_SPZT == 0 || model.HY_XS_CKD_DT_SPZT == 1)
            {
                ShowWarningTip("未审批或已在审批流程中");
                return;
            }
            else if (model.HY_XS_CKD_DT_SPZT == 2)
            {
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true,
                });

                // Approver steps are read from the approval template with id "302", joined to
                // users on user id. apply reads the same list, so both kinds of approval follow
                // one chain definition.
                List<ViewSPLSetting> list = db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "302" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();

                string splInfo = string.Empty;

                if (list != null && list.Count > 0)
                {
                    foreach (ViewSPLSetting item in list)
                    {
                        splInfo += item.HY_User_Name + "\n";
                    }
                }
                else
                {
                    ShowErrorTip("请设置审批流");
                    return;
                }

                if (ShowAskDialog(string.Format("反审该类审批单涉及到库存变更，请确认。\n是否确认开始反审：{0}\n审批流如下：\n{1}", model.HY_XS_CKD_DT_Code, splInfo)))
                {
                    if (list != null && list.Count > 0)
                    {
                        // Storageable inserts or updates by key, so this writes the order with
                        // status 4.
                        model.HY_XS_CKD_DT_SPZT = 4;
                        db.Storageable<XS_CKD_DTModel>(model).ExecuteCommand();
                        // The old chain is deleted before the new steps are written, so the order
                        // holds exactly one chain at a time.
                        db.Deleteable<XS_CKD_SPLModel>().Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand();
                        foreach (ViewSPLSetting item in list)
                        {
                            // Each template step becomes a chain row with the template's sequence
                            // number and state 0, not started.
                            db.Storageable<XS_CKD_SPLModel>(new XS_CKD_SPLModel()
                            {
                                HY_XS_CKD_SPL_Seq = item.HY_SPL_Seq,
                                HY_XS_CKD_SPL_Stus = 0,
                                HY_XS_CKD_SPL_CKD_DT_Code = model.HY_XS_CKD_DT_Code,
                                HY_XS_CKD_SPL_User_Id = item.HY_SPL_User_Id
                            }).ExecuteCommand();
                        }
                        // Only the step with sequence 1 is moved to state 1, in progress. If the
                        // template has no step numbered 1, no step is started.
                        db.Updateable<XS_CKD_SPLModel>().SetColumns(it => new XS_CKD_SPLModel() { HY_XS_CKD_SPL_Stus = 1 }).Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code && it.HY_XS_CKD_SPL_Seq == 1).ExecuteCommand();
                    }
                    RefreshForm();
                }
            }
        }
        //打印/预览函数
        void printOrPreview(string code, dtemplate template, bool preview = false)
        {
            // Shared by print and preview. Loads the report layout from the template, binds either
            // line rows or detail rows as the report data, and passes the order header fields in
            // as string parameters.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // Header fields come from the order joined to its user, department, customer and the
            // customer's second record. If any of these joins fails to match, First returns null
            // and the user is told the document data is incomplete.
            Report_Parameter_XS_CKD_DT par = db.Queryable<XS_CKD_DTModel, UserModel, DepartmentModel, SYKS_JBModel, SYKS_SYModel>((t1, t2, t3, t4, t5) => t1.HY_XS_CKD_DT_User_Id == t2.HY_User_Id && t1.HY_XS_CKD_DT_Dept_Id == t3.HY_Dept_Id && t1.HY_XS_CKD_DT_KH_Code == t4.HY_SYKS_JB_Code && t4.HY_SYKS_JB_Code == t5.HY_SYKS_SY_SYKS_Code).Where(t1 => t1.HY_XS_CKD_DT_Code == code).Select<Report_Parameter_XS_CKD_DT>().First();
            if (par == null)
            {
                ShowErrorDialog("单据信息不完整");
                return;
            }
            // template.data holds the saved report layout, which LoadLayout reads into a fresh
            // report.
            MemoryStream ms = new MemoryStream(template.data);
            DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();
            report.LoadLayout(ms);
            // A template name containing "明细" prints one row per detail record. Any other name
            // prints one row per order line.
            if (!template.DName.Contains("明细"))
            {
                List<Report_XS_CKD_DS> tableDS = db.Queryable<XS_CKD_DTModel, XS_CKD_DSModel, SYCP_JBModel, SYCP_SYModel, SYCP_YXModel, SYKS_JBModel, SYKS_SYModel>((t1, t2, t3, t4, t5, t6, t7) => t1.HY_XS_CKD_DT_Code == t2.HY_XS_CKD_DS_DT_Code && t2.HY_XS_CKD_DS_SYCP_Code == t3.HY_SYCP_JB_Code && t4.HY_SYCP_SY_SYCP_Code == t3.HY_SYCP_JB_Code && t5.HY_SYCP_YX_CP_Code == t3.HY_SYCP_JB_Code && t6.HY_SYKS_JB_Code == t1.HY_XS_CKD_DT_KH_Code && t7.HY_SYKS_SY_SYKS_Code == t6.HY_SYKS_JB_Code).Where(t1 => t1.HY_XS_CKD_DT_Code == code).Select<Report_XS_CKD_DS>().ToList();

                report.DataSource = tableDS;
            }
            else
            {
                // The detail variant takes the customer from the linked sales order rather than
                // from the outbound order itself, as the line variant does.
                List<Report_XS_CKD_DS_Detail> reportblist1 = db.Queryable<XS_CKD_DTModel, XS_CKD_DS_DetailModel, SYCP_JBModel, SYCP_SYModel, SYCP_YXModel, SYKS_JBModel, SYKS_SYModel, XS_XSD_DTModel>((t1, t2, t3, t4, t5, t6, t7, t8) => t1.HY_XS_CKD_DT_Code == t2.HY_XS_CKD_DS_DETAIL_CKD_DT_Code && t2.HY_XS_CKD_DS_DETAIL_SYCP_Code == t3.HY_SYCP_JB_Code && t4.HY_SYCP_SY_SYCP_Code == t3.HY_SYCP_JB_Code && t5.HY_SYCP_YX_CP_Code == t3.HY_SYCP_JB_Code && t8.HY_XS_XSD_DT_Code == t1.HY_XS_CKD_DT_XSD_DT_Code && t6.HY_SYKS_JB_Code == t8.HY_XS_XSD_DT_KH_Code && t7.HY_SYKS_SY_SYKS_Code == t6.HY_SYKS_JB_Code).Where(t1 => t1.HY_XS_CKD_DT_Code == code).Select<Report_XS_CKD_DS_Detail>().ToList();
                report.DataSource = reportblist1;
            }

            // The template's own parameters are cleared, and one parameter is added per property
            // of the header object, named after that property. Layout expressions must use those
            // property names. Null values become empty strings.
            report.Parameters.Clear();
            Type re_type = par.GetType();
            var props = re_type.GetProperties();
            foreach (var prop in props)
            {
                report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter() { Name = prop.Name, Value = prop.GetValue(par, null) != null ? prop.GetValue(par, null).ToString() : string.Empty });
            }
            // The document is built once here and then used by both the PDF export and the print
            // dialog.
            report.CreateDocument();
            report.PrintingSystem.ShowMarginsWarning = false;
            if (preview)
            {
                // The PDF is written to the application's base directory and named after the order
                // code, so previewing the same order again reuses that path.
                string filePath = AppDomain.CurrentDomain.BaseDirectory + code + ".pdf";
                report.ExportToPdf(filePath);
                FilePreviewForm filePreview = new FilePreviewForm(filePath);
                filePreview.ShowDialog();
            }
            else
            {
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.PrintDialog(report);//弹出打印窗口，设置打印参数
            }
        }
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            // Same flow as the print button, but it passes preview = true, so the chosen template
            // is exported to PDF and shown instead of printed.
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要预览的数据");
                return;
            }
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            List<dtemplate> TemplateList = db.Queryable<dtemplate>().Where(it => it.DName.StartsWith("销售复核出库单")).Select(it => new dtemplate() { DName = it.DName }).ToList();
            UIEditOption option1 = new UIEditOption();
            option1.AutoLabelWidth = true;
            option1.Text = "选择预览模板";
            option1.AddCombobox("DName", "预览模板", TemplateList, "DName", "DName", TemplateList != null && TemplateList.Count > 0 ? TemplateList[0].DName : "-1", true);
            UIEditForm UIEditForm = new UIEditForm(option1);
            UIEditForm.Render();
            UIEditForm.ShowDialog();
            if (UIEditForm.IsOK)
            {
                dtemplate dt = db.Queryable<dtemplate>().Where(it => it.DName == UIEditForm["DName"].ToString()).First();
                if (dt == null)
                {
                    ShowErrorDialog("所选模板不存在，请重新选择模板！");
                    return;
                }
                DataGridViewRow dr = uiDataGridView1.CurrentRow;
                string code = dr.Cells[0].Value.ToString();
                printOrPreview(code, dt, true);
            }
        }
        #endregion
        #region 搜索
        private void uiTextBox_code_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke re-runs the full RefreshForm query.
            RefreshForm();
        }

        private void uiComboBox_SPZT_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            // Exports the selected order as three tables: its header, its lines and its detail
            // rows.
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要打印的数据");
                return;
            }
            XS_CKD_DTModel _from = uiDataGridView1.CurrentRow.DataBoundItem as XS_CKD_DTModel;
            // The suggested file name is the order code followed by a timestamp.
            string excelFileName = _from.HY_XS_CKD_DT_Code + DateTime.Now.ToString("yyyyMMddhhmmss");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出Excel文件";
            saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = excelFileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string savePath = saveFileDialog.FileName.ToString();
                List<DataTable> datatables = new List<DataTable>();

                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true,
                });

                DataTable table = new DataTable();
                table.Columns.Add(new DataColumn("出库单编码"));
                table.Columns.Add(new DataColumn("销售单编码"));
                table.Columns.Add(new DataColumn("出库单日期"));
                table.Columns.Add(new DataColumn("出库人员"));
                table.Columns.Add(new DataColumn("出库部门"));
                table.Columns.Add(new DataColumn("客户编码"));
                table.Columns.Add(new DataColumn("客户名称"));
                table.Columns.Add(new DataColumn("客户地址"));
                table.Columns.Add(new DataColumn("审批状态，0未开始，1审批中，2已结束，4反审中"));
                // The header is re-read from the database by code, and the user, department and
                // customer names are fetched one at a time.
                XS_CKD_DTModel dtmodel = db.Queryable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Code == _from.HY_XS_CKD_DT_Code).First();
                DataRow row = table.NewRow();
                row[0] = dtmodel.HY_XS_CKD_DT_Code;
                row[1] = dtmodel.HY_XS_CKD_DT_XSD_DT_Code;
                row[2] = dtmodel.HY_XS_CKD_DT_Date;
                row[3] = db.Queryable<UserModel>().Where(it => it.HY_User_Id == dtmodel.HY_XS_CKD_DT_User_Id).First().HY_User_Name;
                row[4] = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == dtmodel.HY_XS_CKD_DT_Dept_Id).First().HY_Dept_Name;
                row[5] = dtmodel.HY_XS_CKD_DT_KH_Code;
                row[6] = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == dtmodel.HY_XS_CKD_DT_KH_Code).First().HY_SYKS_JB_Name;
                row[7] = dtmodel.HY_XS_CKD_DT_KHDZ;
                // The raw status number is written, and the column title lists what each code
                // means.
                row[8] = dtmodel.HY_XS_CKD_DT_SPZT;
                table.Rows.Add(row);
                datatables.Add(table);

                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("项次"));
                dt.Columns.Add(new DataColumn("产品编码"));
                dt.Columns.Add(new DataColumn("产品DI"));
                dt.Columns.Add(new DataColumn("销售数量"));
                dt.Columns.Add(new DataColumn("出库数量"));
                dt.Columns.Add(new DataColumn("单价"));
                dt.Columns.Add(new DataColumn("总价"));
                dt.Columns.Add(new DataColumn("产品名称"));
                dt.Columns.Add(new DataColumn("产品规格"));
                dt.Columns.Add(new DataColumn("产品型号"));
                dt.Columns.Add(new DataColumn("注册证号"));
                dt.Columns.Add(new DataColumn("生产企业"));
                dt.Columns.Add(new DataColumn("生产许可证编号"));
                // Lines are joined to three product tables on product code, so each row carries
                // the product's name, specification, model, registration and manufacturer fields.
                List<ViewCKD_GridDataView> dataSource1 = db.Queryable<XS_CKD_DSModel, SYCP_JBModel, SYCP_SYModel, SYCP_YXModel>((t1, t2, t3, t4) => t1.HY_XS_CKD_DS_SYCP_Code == t2.HY_SYCP_JB_Code && t2.HY_SYCP_JB_Code == t3.HY_SYCP_SY_SYCP_Code && t3.HY_SYCP_SY_SYCP_Code == t4.HY_SYCP_YX_CP_Code).Where(t1 => t1.HY_XS_CKD_DS_DT_Code == dtmodel.HY_XS_CKD_DT_Code).Select<ViewCKD_GridDataView>().ToList();
                for (int i = 0; i < dataSource1.Count; i++)
                {
                    row = dt.NewRow();
                    row[0] = dataSource1[i].HY_XS_CKD_DS_Seq;
                    row[1] = dataSource1[i].HY_XS_CKD_DS_SYCP_Code;
                    row[2] = dataSource1[i].HY_XS_CKD_DS_SYCP_DI;
                    row[3] = dataSource1[i].HY_XS_CKD_DS_XSD_XSSL;
                    row[4] = dataSource1[i].HY_XS_CKD_DS_CKSL;
                    row[5] = dataSource1[i].HY_XS_CKD_DS_DJ;
                    row[6] = dataSource1[i].HY_XS_CKD_DS_ZJ;
                    row[7] = dataSource1[i].HY_SYCP_JB_Name;
                    row[8] = dataSource1[i].HY_SYCP_JB_GG;
                    row[9] = dataSource1[i].HY_SYCP_JB_XH;
                    row[10] = dataSource1[i].HY_SYCP_SY_PZWH;
                    row[11] = dataSource1[i].HY_SYCP_YX_SCQY;
                    row[12] = dataSource1[i].HY_SYCP_YX_SCQYXKZH;
                    dt.Rows.Add(row);
                }
                datatables.Add(dt);

                // The detail sheet's columns are titled with the database column descriptions of
                // hy_xs_ckd_ds_detail. DataTable column names must be unique, so two columns with
                // the same description would fail here.
                var cs = db.DbMaintenance.GetColumnInfosByTableName("hy_xs_ckd_ds_detail");
                DataTable detail = new DataTable();
                for (int i = 0; i < cs.Count; i++)
                {
                    detail.Columns.Add(new DataColumn(cs[i].ColumnDescription));
                }

                var list = db.Queryable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == _from.HY_XS_CKD_DT_Code).ToDataTable();
                for (int i = 0; i < list.Rows.Count; i++)
                {
                    row = detail.NewRow();
                    for (int j = 0; j < detail.Columns.Count; j++)
                    {
                        // Values are copied by position. This assumes ToDataTable returns the
                        // columns in the same order as the table metadata, and at least as many of
                        // them.
                        row[j] = list.Rows[i][j];
                    }
                    detail.Rows.Add(row);
                }
                datatables.Add(detail);

                // The tables are handed over in the order header, lines, detail.
                if (CommonUtility.ExportExcelWithAsposeTables(datatables, savePath))
                {
                    ShowSuccessTip("导出成功");
                }
                else
                {
                    ShowErrorTip("导出失败");
                }
            }
        }
        private void uiTextBox_GYS_Name_TextChanged(object sender, EventArgs e)
        {
            // Customer filter. Each change reloads and filters the whole list again.
            RefreshForm();
        }


        private void uiDatePicker_Date_To_ValueChanged(object sender, DateTime value)
        {
            // Changing either end of the range reloads the grid. Both ends are inclusive in
            // RefreshForm's filter.
            RefreshForm();
        }

        private void uiDatePicker_Date_From_ValueChanged(object sender, DateTime value)
        {
            RefreshForm();
        }
        #endregion

        /// <summary>
        /// Target of the edit form's AskForApply event. It passes the order code on to apply, which
        /// reads the order again itself.
        /// </summary>
        private void askForApply(string code)
        {
            apply(code);
        }
        /// <summary>
        /// Starts approval for one order. Statuses 1, 2, 3 and 4 are refused here; any other status
        /// goes on to the quantity check, the approver list and the confirmation. Confirming adds
        /// this order's outbound quantities to the sales order lines, marks the order 1 and writes
        /// a fresh approval chain.
        /// </summary>
        void apply(string code)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // The order is read again by code, so the status check uses current data even when
            // apply is called from the edit form.
            XS_CKD_DTModel model = db.Queryable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Code == code).First();
            if (model.HY_XS_CKD_DT_SPZT == 1 || model.HY_XS_CKD_DT_SPZT == 2 || model.HY_XS_CKD_DT_SPZT == 3 || model.HY_XS_CKD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批流程中");
                return;
            }
            // Before approval, each order line must have detail rows whose counts add up to the
            // line's outbound quantity, matched by order code and product code. Example: a line of
            // 10 with details 4 and 6 passes, while 4 and 5, or no details at all, stop the whole
            // approval. An order with no lines passes this check.
            List<XS_CKD_DSModel> dsmodels = db.Queryable<XS_CKD_DSModel>().Where(it => it.HY_XS_CKD_DS_DT_Code == model.HY_XS_CKD_DT_Code).ToList();
            foreach (XS_CKD_DSModel item in dsmodels)
            {
                //校验出库明细数量校验是否一致
                List<XS_CKD_DS_DetailModel> details = db.Queryable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == item.HY_XS_CKD_DS_DT_Code && it.HY_XS_CKD_DS_DETAIL_SYCP_Code == item.HY_XS_CKD_DS_SYCP_Code).ToList();
                if (details != null && details.Count > 0)
                {
                    if (details.Sum(it => it.HY_XS_CKD_DS_DETAIL_Count) != item.HY_XS_CKD_DS_CKSL)
                    {
                        ShowWarningTip("实际入库数量与目标入库数量不符，请检查");
                        return;
                    }
                }
                else
                {
                    ShowWarningTip("实际入库数量与目标入库数量不符，请检查");
                    return;
                }
                
            }
            // The same "302" approver template as reverse approval. An empty template stops
            // approval before anything is written.
            List<ViewSPLSetting> list = db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "302" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();
            string splInfo = string.Empty;
            if (list != null && list.Count > 0)
            {
                foreach (ViewSPLSetting item in list)
                {
                    splInfo += item.HY_User_Name + "\n";
                }
            }
            else
            {
                ShowErrorTip("请设置审批流");
                return;
            }
            if (ShowAskDialog(string.Format("是否确认开始审批：{0}\n审批流如下：\n{1}", model.HY_XS_CKD_DT_Code, splInfo)))
            {

                // After confirmation, each outbound line's quantity is added to the matching lines
                // of the linked sales order, found by the order's sales order code and the product
                // code. Example: a sales line at 30 with an outbound line of 10 becomes 40. A
                // status-1 withdrawal subtracts the same amounts.
                foreach (XS_CKD_DSModel item in dsmodels)
                {
                    var xsddss = db.Queryable<XS_CKD_DSModel, XS_CKD_DTModel, XS_XSD_DSModel>((a, b, c) => a.HY_XS_CKD_DS_DT_Code == b.HY_XS_CKD_DT_Code && b.HY_XS_CKD_DT_XSD_DT_Code == c.HY_XS_XSD_DS_DT_Code && a.HY_XS_CKD_DS_SYCP_Code == c.HY_XS_XSD_DS_SYCP_Code && c.HY_XS_XSD_DS_SYCP_Code == item.HY_XS_CKD_DS_SYCP_Code && b.HY_XS_CKD_DT_Code == model.HY_XS_CKD_DT_Code).Select<XS_XSD_DSModel>().ToList();
                    foreach (XS_XSD_DSModel xsdds in xsddss)
                    {
                        var model_ = xsdds;
                        model_.HY_XS_XSD_DS_CKSL = xsdds.HY_XS_XSD_DS_CKSL + item.HY_XS_CKD_DS_CKSL;
                        db.Updateable(xsdds).UpdateColumns(it => it.HY_XS_XSD_DS_CKSL).ExecuteCommand();
                    }
                }
                if (list != null && list.Count > 0)
                {
                    // The order moves to status 1 through an insert-or-update on its key.
                    model.HY_XS_CKD_DT_SPZT = 1;
                    db.Storageable<XS_CKD_DTModel>(model).ExecuteCommand();
                    foreach (ViewSPLSetting item in list)
                    {
                        // One chain row per template step is written with state 0. The status-1
                        // withdrawal deletes these rows.
                        db.Storageable<XS_CKD_SPLModel>(new XS_CKD_SPLModel()
                        {
                            HY_XS_CKD_SPL_Seq = item.HY_SPL_Seq,
                            HY_XS_CKD_SPL_Stus = 0,
                            HY_XS_CKD_SPL_CKD_DT_Code = model.HY_XS_CKD_DT_Code,
                            HY_XS_CKD_SPL_User_Id = item.HY_SPL_User_Id
                        }).ExecuteCommand();
                    }
                    // The step with sequence 1 becomes the active step.
                    db.Updateable<XS_CKD_SPLModel>().SetColumns(it => new XS_CKD_SPLModel() { HY_XS_CKD_SPL_Stus = 1 }).Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code && it.HY_XS_CKD_SPL_Seq == 1).ExecuteCommand();
                }
                RefreshForm();
            }
        }

        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // Batch export of detail rows for every order dated within the picker range. The code,
            // status and customer filters do not apply.
            string excelFileName = "销售复核出库单批量" + DateTime.Now.ToString("yyyyMMddhhmmss");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出Excel文件";
            saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = excelFileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string savePath = saveFileDialog.FileName.ToString();
                List<DataTable> datatables = new List<DataTable>();

                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true,
                });

                DataTable table = new DataTable();
                table.Columns.Add(new DataColumn("出库单编码"));
                table.Columns.Add(new DataColumn("出库单日期"));
                table.Columns.Add(new DataColumn("销售单编码"));
                table.Columns.Add(new DataColumn("销售单日期"));
                table.Columns.Add(new DataColumn("客户编码"));
                table.Columns.Add(new DataColumn("客户名称"));
                table.Columns.Add(new DataColumn("客户地址"));
                table.Columns.Add(new DataColumn("出库数量"));
                table.Columns.Add(new DataColumn("生产批号"));
                table.Columns.Add(new DataColumn("产品DI"));
                table.Columns.Add(new DataColumn("产品型号"));

                // Detail rows are joined to their order, the order's sales order, the customer,
                // and the product matched on DI. A detail row whose DI matches no product is left
                // out.
                var list = db.Queryable<XS_CKD_DS_DetailModel, XS_CKD_DTModel, XS_XSD_DTModel, SYKS_JBModel, SYCP_JBModel>
                                ((ckddsdetail, ckddt, xsddt, syks, sycp) => ckddt.HY_XS_CKD_DT_Date >= uiDatePicker_Date_From.Value && ckddt.HY_XS_CKD_DT_Date <= uiDatePicker_Date_To.Value
                                                                            && ckddsdetail.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == ckddt.HY_XS_CKD_DT_Code
                                                                            && ckddt.HY_XS_CKD_DT_XSD_DT_Code == xsddt.HY_XS_XSD_DT_Code
                                                                            && ckddt.HY_XS_CKD_DT_KH_Code == syks.HY_SYKS_JB_Code
                                                                            && ckddsdetail.HY_XS_CKD_DS_DETAIL_DI == sycp.HY_SYCP_JB_DI
                                                                            ).Select((ckddsdetail, ckddt, xsddt, syks, sycp) =>
                                                                            //查询字段
                                                                            new
                                                                            {
                                                                                HY_XS_CKD_DT_Code = ckddt.HY_XS_CKD_DT_Code,
                                                                                HY_XS_CKD_DT_Date = ckddt.HY_XS_CKD_DT_Date,
                                                                                HY_XS_XSD_DT_Code = xsddt.HY_XS_XSD_DT_Code,
                                                                                HY_XS_XSD_DT_Date = xsddt.HY_XS_XSD_DT_Date,
                                                                                HY_XS_CKD_DT_KH_Code = ckddt.HY_XS_CKD_DT_KH_Code,
                                                                                HY_SYKS_JB_Name = syks.HY_SYKS_JB_Name,
                                                                                HY_XS_CKD_DT_KHDZ = ckddt.HY_XS_CKD_DT_KHDZ,
                                                                                HY_XS_CKD_DS_DETAIL_Count = ckddsdetail.HY_XS_CKD_DS_DETAIL_Count,
                                                                                HY_XS_CKD_DS_DETAIL_10 = ckddsdetail.HY_XS_CKD_DS_DETAIL_10,
                                                                                HY_XS_CKD_DS_DETAIL_DI = ckddsdetail.HY_XS_CKD_DS_DETAIL_DI,
                                                                                HY_SYCP_JB_XH = sycp.HY_SYCP_JB_XH,
                                                                            }).ToDataTable();

                // The projection lists its eleven fields in the same order as the eleven sheet
                // columns, and the copy below goes by index. Adding or moving a field means
                // changing both together. An empty result still exports a sheet with headers only.
                if (list != null && list.Rows.Count > 0)
                {
                    for (int i = 0; i < list.Rows.Count; i++)
                    {
                        DataRow row = table.NewRow();
                        row[0] = list.Rows[i][0];
                        row[1] = list.Rows[i][1];
                        row[2] = list.Rows[i][2];
                        row[3] = list.Rows[i][3];
                        row[4] = list.Rows[i][4];
                        row[5] = list.Rows[i][5];
                        row[6] = list.Rows[i][6];
                        row[7] = list.Rows[i][7];
                        row[8] = list.Rows[i][8];
                        row[9] = list.Rows[i][9];
                        row[10] = list.Rows[i][10];
                        table.Rows.Add(row);
                    }
                }

                datatables.Add(table);

                if (CommonUtility.ExportExcelWithAsposeTables(datatables, savePath))
                {
                    ShowSuccessTip("导出成功");
                }
                else
                {
                    ShowErrorTip("导出失败");
                }
            }
        }
        /// <summary>
        /// Re-reads an order by its Id so callers can act on current status. It returns null when
        /// the row no longer exists. The argument itself must not be null, because its Id is read.
        /// </summary>
        private XS_CKD_DTModel getLatestModel(XS_CKD_DTModel model)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"],
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            return db.Queryable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Id == model.HY_XS_CKD_DT_Id).First();
        }
    }
}
