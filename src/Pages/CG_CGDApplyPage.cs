/*
 * Lists purchase orders from a MySQL database through SqlSugar and drives their lifecycle. The
 * lifecycle covers create and edit through dialog forms, submitting for approval, withdrawing,
 * reverse-approval requests, deletion, Excel import, and DevExpress print or PDF preview.
 * RefreshForm reads every order plus the user, department and supplier tables, builds display rows
 * into global_list, filters them by the code box and the status combo, and sets the pager's total.
 * UiPagination_PageChanged then binds one slice of global_list to the grid. Each action first
 * re-reads the selected order with getLatestModel, so status checks use database values rather
 * than the grid copy. Every handler opens its own SqlSugarClient from the SqlConnectionString app
 * setting.
 */
using ERP.Forms;
using ERP.Models;
using ERP.Utilities;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ERP.Pages
{
    /// <summary>
    /// CG_CGDApplyPage
    /// </summary>
    public partial class CG_CGDApplyPage : UIPage
    {
        /// <summary>
        /// 窗体加载
        /// </summary>
        public CG_CGDApplyPage()
        {
            // Builds the designer controls and their Click/CellClick wiring first; the Load
            // handler is attached afterwards and adds the grid columns, the pager hook and the
            // first data load.
            InitializeComponent();
            this.Load += CG_CGDApplyPage_Load;
        }


        /// <summary>
        /// Column order here is relied on elsewhere: the six bound columns take indices 0–5, so the
        /// button column lands at index 6, which is the index CellClick tests. Column 0 holds the
        /// order code that print and preview read from Cells[0].
        /// </summary>
        private void CG_CGDApplyPage_Load(object sender, EventArgs e)
        {
            // UseColumnTextForButtonValue makes every row's button show the fixed label 查看 instead
            // of a bound cell value.
            DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn();
            buttonColumn.HeaderText = "查看审批状态";
            buttonColumn.Text = "查看";
            buttonColumn.UseColumnTextForButtonValue = true;

            // The second argument is the bound property name on the ViewCG_CGD_DT rows produced by
            // RefreshForm; the name and status-text columns are filled there, not by the database.
            uiDataGridView1.AddColumn("编码", "HY_CG_CGD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("日期", "HY_CG_CGD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("供应商", "HY_CG_CGD_DT_GYS_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("采购部门", "HY_CG_CGD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("采购人员", "HY_CG_CGD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("审批状态", "HY_CG_CGD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            // Added after the six bound columns so its index is 6.
            uiDataGridView1.Columns.Add(buttonColumn);

            uiDataGridView1.Init();

            // The page size and PageChanged subscription are set before RefreshForm so that the
            // pager already has its size and handler when RefreshForm assigns TotalCount.
            uiPagination.PageSize = 50;
            uiPagination.PageChanged += new UIPagination.OnPageChangeEventHandler(UiPagination_PageChanged);
            RefreshForm();
        }

        public override void Init()
        {
            base.Init();
            // Returns the pager to page 1 after the base initialisation.
            uiPagination.ActivePage = 1;
        }

        /// <summary>
        /// Holds the full filtered row set from the last RefreshForm. The pager only ever reads
        /// slices of it, and each refresh replaces the list object rather than editing it.
        /// </summary>
        private List<ViewCG_CGD_DT> global_list = new List<ViewCG_CGD_DT>();

        /// <summary>
        /// Copies the half-open index range [(pageIndex-1)*count, (pageIndex-1)*count+count) out of
        /// global_list, stopping early at its end. Example: pageIndex 3, count 50 and 120 rows
        /// copies indices 100–119, giving a 20-row last page.
        /// </summary>
        private void UiPagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<ViewCG_CGD_DT> AllList = new List<ViewCG_CGD_DT>();
            for (int i = (pageIndex - 1) * count; i < (pageIndex - 1) * count + count; i++)
            {
                if (i >= global_list.Count) break;
                AllList.Add(global_list[i]);
            }

            // The grid is unbound before the new page list is bound, so the rows shown come only
            // from the new slice.
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = AllList;
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // A blank model sends CG_CGDInfoForm into new-order mode; hooking RefreshForm to its
            // Refresh event lets that form reload this list.
            CG_CGDInfoForm form = new CG_CGDInfoForm(new CG_CGD_DTModel());
            form.Refresh += RefreshForm;
            // Opened modally here, while the edit paths below open their forms modelessly with
            // Show.
            form.ShowDialog();
        }

        private void uiDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // A double-click on the column header reports RowIndex -1, which is skipped.
            if (e.RowIndex >= 0)
            {
                CG_CGD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as CG_CGD_DTModel;
                // Only the row's Id is used from here on: getLatestModel reloads the order so a
                // status changed by another user since the last refresh is honoured.
                model = getLatestModel(model);
                // A null result means no order with that Id exists any more; the user is warned
                // and the list is reloaded so the vanished row disappears.
                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }

                // Statuses 1, 2 and 4 (审批中, 审批完成, 反审中) open CG_CGDInfoSPForm after a warning;
                // status 0 and any other value open the editable CG_CGDInfoForm.
                if (model.HY_CG_CGD_DT_SPZT == 1 || model.HY_CG_CGD_DT_SPZT == 2 || model.HY_CG_CGD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");

                    CG_CGDInfoSPForm form = new CG_CGDInfoSPForm(model);
                    form.Refresh += RefreshForm;
                    form.Show();
                }
                else
                {
                    CG_CGDInfoForm form = new CG_CGDInfoForm(model);
                    form.Refresh += RefreshForm;
                    form.Show();
                }

            }
        }

        /// <summary>
        /// Rebuilds global_list from scratch on every call. It loads all orders plus the full user,
        /// department and supplier tables once, so the per-row name lookups below are in-memory
        /// Find calls rather than one query per row.
        /// </summary>
        private void RefreshForm()
        {
            // IsAutoCloseConnection makes SqlSugar open and close the connection around each
            // command, so the client needs no explicit close here.
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
            List<UserModel> List_User = Db.Queryable<UserModel>().ToList();
            List<DepartmentModel> List_Dept = Db.Queryable<DepartmentModel>().ToList();
            List<SYKS_JBModel> List_SYKS_JB = Db.Queryable<SYKS_JBModel>().ToList();
            // Sorted by code descending, so the highest codes appear first on page 1.
            List<CG_CGD_DTModel> List = Db.Queryable<CG_CGD_DTModel>().OrderBy(cm => cm.HY_CG_CGD_DT_Code, OrderByType.Desc).ToList();

            global_list = new List<ViewCG_CGD_DT>();
            for (int i = 0; i < List.Count; i++)
            {
                ViewCG_CGD_DT viewCG_CGD_DT = new ViewCG_CGD_DT();
                // Copies each public property declared on CG_CGD_DTModel from the entity onto the
                // display row. Display-only values such as the names and the status text stay
                // unset until the lines below fill them.
                foreach (PropertyInfo prop in typeof(CG_CGD_DTModel).GetProperties())
                {
                    prop.SetValue(viewCG_CGD_DT, prop.GetValue(List[i]));
                }

                // Status codes map to the texts 0 未审批, 1 审批中, 2 审批完成, 4 反审中. The status combo
                // offers these same four texts, and the filter below matches against them.
                if (viewCG_CGD_DT.HY_CG_CGD_DT_SPZT == 0)
                {
                    viewCG_CGD_DT.HY_CG_CGD_DT_SPZT_Text = "未审批";
                }
                else if (viewCG_CGD_DT.HY_CG_CGD_DT_SPZT == 1)
                {
                    viewCG_CGD_DT.HY_CG_CGD_DT_SPZT_Text = "审批中";
                }
                else if (viewCG_CGD_DT.HY_CG_CGD_DT_SPZT == 2)
                {
                    viewCG_CGD_DT.HY_CG_CGD_DT_SPZT_Text = "审批完成";
                }
                else if (viewCG_CGD_DT.HY_CG_CGD_DT_SPZT == 4)
                {
                    viewCG_CGD_DT.HY_CG_CGD_DT_SPZT_Text = "反审中";
                }

                // Find returns null when no user matches, and ?. then leaves the name null instead
                // of throwing; the department and supplier lookups behave the same way.
                viewCG_CGD_DT.HY_CG_CGD_DT_User_Name = List_User.Find(it => it.HY_User_Id == viewCG_CGD_DT.HY_CG_CGD_DT_User_Id)?.HY_User_Name;
                viewCG_CGD_DT.HY_CG_CGD_DT_Dept_Name = List_Dept.Find(it => it.HY_Dept_Id == viewCG_CGD_DT.HY_CG_CGD_DT_Dept_Id)?.HY_Dept_Name;
                // The supplier is matched on code (HY_CG_CGD_DT_GYS against HY_SYKS_JB_Code),
                // whereas user and department are matched on id.
                viewCG_CGD_DT.HY_CG_CGD_DT_GYS_Name = List_SYKS_JB.Find(it => it.HY_SYKS_JB_Code == viewCG_CGD_DT.HY_CG_CGD_DT_GYS)?.HY_SYKS_JB_Name;
                global_list.Add(viewCG_CGD_DT);
            }

            // Both filters are substring tests on trimmed text, and a blank search box keeps every
            // row because Contains with an empty string is true. Example: typing 2010 keeps orders
            // whose code contains 2010, and choosing 审批中 keeps only status-1 rows.
            global_list = global_list.FindAll(it => it.HY_CG_CGD_DT_Code.Contains(uiTextBox_code.Text.Trim()) && it.HY_CG_CGD_DT_SPZT_Text.Contains(uiComboBox_SPZT.Text.Trim()));

            // TotalCount is set from the filtered count so the pager's page count matches what the
            // slice handler can return.
            uiPagination.TotalCount = global_list.Count;
            ReLoad();
        }

        private void uiDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is the 查看审批状态 button column appended last in the Load handler; clicks on the
            // other columns do nothing.
            if (e.ColumnIndex == 6)
            {
                CG_CGD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as CG_CGD_DTModel;
                model = getLatestModel(model);
                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }

                SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
                // Joins this order's approval-step rows with users to obtain each approver's name.
                List<ViewCG_CGD_SPL> list = Db.Queryable<CG_CGD_SPLModel, UserModel>((cm, um) => cm.HY_CG_CGD_SPL_CGD_DT_Code == model.HY_CG_CGD_DT_Code && cm.HY_CG_CGD_SPL_User_Id == um.HY_User_Id)
                .Select<ViewCG_CGD_SPL>().ToList();

                string showSPL = string.Empty;
                foreach (ViewCG_CGD_SPL item in list)
                {
                    // Builds one line per step as "seq -- name -- state". For example, step 1 in
                    // progress shows as 1 -- name -- 进行中.
                    showSPL += item.HY_CG_CGD_SPL_Seq.ToString() + " -- " + item.HY_User_Name + " -- ";
                    // Step states are 0 未开始, 1 进行中, 2 已完成, 3 已拒绝; any other value leaves the line
                    // without a state word.
                    if (item.HY_CG_CGD_SPL_Stus == 0)
                    {
                        showSPL += "未开始" + "\n";
                    }
                    else if (item.HY_CG_CGD_SPL_Stus == 1)
                    {
                        showSPL += "进行中" + "\n";
                    }
                    else if (item.HY_CG_CGD_SPL_Stus == 2)
                    {
                        showSPL += "已完成" + "\n";
                    }
                    else if (item.HY_CG_CGD_SPL_Stus == 3)
                    {
                        showSPL += "已拒绝" + "\n";
                    }
                }

                ShowInfoDialog("审批流如下：\n" + showSPL, false);
            }
        }

        /// <summary>
        /// 申请审批
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            // With no current row the click is ignored silently.
            if (uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            CG_CGD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as CG_CGD_DTModel;
            model = getLatestModel(model);
            if (model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }

            // Submitting is refused for statuses 1, 2, 3 and 4. Every other status goes on to build a
            // new approval chain.
            if (model.HY_CG_CGD_DT_SPZT == 1 || model.HY_CG_CGD_DT_SPZT == 2 || model.HY_CG_CGD_DT_SPZT == 3 || model.HY_CG_CGD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批流程中");
            }
            else
            {
                SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
                // Reads the approval template whose id is the literal "201", joined to users so
                // the confirmation can list approver names. Its rows become this order's step
                // rows.
                List<ViewSPLSetting> list = Db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "201" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();

                string showSPL = string.Empty;
                // An empty template stops the submission before anything is written.
                if (list != null && list.Count > 0)
                {
                    foreach (ViewSPLSetting item in list)
                    {
                        showSPL += item.HY_User_Name + "\n";
                    }
                }
                else
                {
                    ShowErrorTip("请设置审批流");
                    return;
                }

                bool confirmed = ShowAskDialog(string.Format("是否确认开始审批：{0}\n审批流如下：\n{1}", model.HY_CG_CGD_DT_Code, showSPL));
                if (confirmed)
                {
                    if (list != null && list.Count > 0)
                    {
                        // The order is marked 审批中 first; Storageable inserts or updates it by
                        // primary key.
                        model.HY_CG_CGD_DT_SPZT = 1;
                        Db.Storageable(model).ExecuteCommand();

                        // One step row is created per template row, copying the template's
                        // sequence number and user, all with state 0.
                        foreach (ViewSPLSetting item in list)
                        {
                            Db.Storageable(new CG_CGD_SPLModel()
                            {
                                HY_CG_CGD_SPL_Seq = item.HY_SPL_Seq,
                                HY_CG_CGD_SPL_Stus = 0,
                                HY_CG_CGD_SPL_CGD_DT_Code = model.HY_CG_CGD_DT_Code,
                                HY_CG_CGD_SPL_User_Id = item.HY_SPL_User_Id
                            }).ExecuteCommand();
                        }

                        // After all steps are inserted, only the step with Seq 1 becomes active.
                        // Example: template seqs 1, 2 and 3 give state 1 for step 1 and state 0
                        // for steps 2 and 3.
                        Db.Updateable<CG_CGD_SPLModel>().SetColumns(it => new CG_CGD_SPLModel() { HY_CG_CGD_SPL_Stus = 1 }).Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == model.HY_CG_CGD_DT_Code && it.HY_CG_CGD_SPL_Seq == 1).ExecuteCommand();
                    }
                    RefreshForm();
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // This action requires a selected row, rather than the CurrentRow check used by submit
            // and withdraw.
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                CG_CGD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as CG_CGD_DTModel;
                model = getLatestModel(model);
                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }

                // Uses the same status split as the double-click handler: in-approval or approved
                // orders open the approval form, and others open the editor.
                if (model.HY_CG_CGD_DT_SPZT == 1 || model.HY_CG_CGD_DT_SPZT == 2 || model.HY_CG_CGD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");

                    CG_CGDInfoSPForm form = new CG_CGDInfoSPForm(model);
                    form.Refresh += RefreshForm;
                    form.Show();
                }
                else
                {
                    CG_CGDInfoForm form = new CG_CGDInfoForm(model);
                    form.Refresh += RefreshForm;
                    form.Show();
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            // Deletion needs a selected row and, below, a status outside 1, 2 and 4.
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                CG_CGD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as CG_CGD_DTModel;
                model = getLatestModel(model);
                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }

                // Statuses 1, 2 and 4 block deletion; status 0 and status 3 may be deleted.
                if (model.HY_CG_CGD_DT_SPZT == 1 || model.HY_CG_CGD_DT_SPZT == 2 || model.HY_CG_CGD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                }
                else
                {
                    bool confirmed = ShowAskDialog(string.Format("是否确认删除：{0}", model.HY_CG_CGD_DT_Code));
                    if (confirmed)
                    {
                        SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
                        // The header row is deleted by code. Its detail lines are removed only
                        // when that delete reported at least one affected row, and the list is
                        // reloaded in both outcomes.
                        if (Db.Deleteable<CG_CGD_DTModel>().Where(it => it.HY_CG_CGD_DT_Code == model.HY_CG_CGD_DT_Code).ExecuteCommand() > 0)
                        {
                            // Detail rows link to their header through HY_CG_CGD_DS_DT_Code.
                            Db.Deleteable<CG_CGD_DSModel>().Where(it => it.HY_CG_CGD_DS_DT_Code == model.HY_CG_CGD_DT_Code).ExecuteCommand();
                            ShowSuccessTip("删除成功");
                        }
                        else
                        {
                            ShowErrorTip("删除失败");
                        }
                        RefreshForm();
                    }
                }
            }
        }

        /// <summary>
        /// 申请撤回
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            // Withdrawal branches on the reloaded status: 2 and 0 are refused with a warning, and
            // every other status shows the chain and asks for confirmation.
            CG_CGD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as CG_CGD_DTModel;
            model = getLatestModel(model);
            if (model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }

            if (model.HY_CG_CGD_DT_SPZT == 2)
            {
                ShowWarningTip("已审批完成不可撤回");
            }
            else if (model.HY_CG_CGD_DT_SPZT == 0)
            {
                ShowWarningTip("未开始审批不可撤回");
            }
            else
            {
                SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
                // Loads the current chain with approver names so the confirmation shows where each
                // step stands.
                List<ViewCG_CGD_SPL> list = Db.Queryable<CG_CGD_SPLModel, UserModel>((sm, um) => sm.HY_CG_CGD_SPL_CGD_DT_Code == model.HY_CG_CGD_DT_Code && sm.HY_CG_CGD_SPL_User_Id == um.HY_User_Id)
                .Select<ViewCG_CGD_SPL>().ToList();

                string showSPL = string.Empty;
                foreach (ViewCG_CGD_SPL item in list)
                {
                    showSPL += item.HY_CG_CGD_SPL_Seq.ToString() + " -- " + item.HY_User_Name + " -- ";
                    if (item.HY_CG_CGD_SPL_Stus == 0)
                    {
                        showSPL += "未开始" + "\n";
                    }
                    else if (item.HY_CG_CGD_SPL_Stus == 1)
                    {
                        showSPL += "进行中" + "\n";
                    }
                    else if (item.HY_CG_CGD_SPL_Stus == 2)
                    {
                        showSPL += "已完成" + "\n";
                    }
                    else if (item.HY_CG_CGD_SPL_Stus == 3)
                    {
                        showSPL += "已拒绝" + "\n";
                    }
                }

                bool confirmed = ShowAskDialog(string.Format("是否撤回审批：{0}\n审批流如下：\n{1}", model.HY_CG_CGD_DT_Code, showSPL));

                if (confirmed)
                {
                    // Withdrawing a status-1 submission returns the order to 0 and deletes all its
                    // step rows; a later submit then rebuilds the chain from the template.
                    if (model.HY_CG_CGD_DT_SPZT == 1)
                    {
                        model.HY_CG_CGD_DT_SPZT = 0;
                        // UpdateColumns limits the write to the status column. With &&, the step
                        // delete runs only when the status update affected a row, and success
                        // requires both to affect rows.
                        if (Db.Updateable(model).UpdateColumns(it => new { it.HY_CG_CGD_DT_SPZT }).ExecuteCommand() > 0
                            &&
                            Db.Deleteable<CG_CGD_SPLModel>().Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == model.HY_CG_CGD_DT_Code).ExecuteCommand() > 0)
                        {
                            ShowSuccessTip("申请撤回审批成功");
                        }
                        else
                        {
                            ShowErrorTip("申请撤回审批失败");
                        }
                    }
                    else if (model.HY_CG_CGD_DT_SPZT == 4)
                    {
                        model.HY_CG_CGD_DT_SPZT = 2;
                        if (Db.Updateable(model).UpdateColumns(it => new { it.HY_CG_CGD_DT_SPZT }).ExecuteCommand() > 0
                            &&
                            Db.Updateable<CG_CGD_SPLModel>().SetColumns(it => new CG_CGD_SPLModel() { HY_CG_CGD_SPL_Stus = 2 })
                            .Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == model.HY_CG_CGD_DT_Code).ExecuteCommand() > 0)
                        {
                            ShowSuccessTip("申请撤回反审批成功");
                        }
                        else
                        {
                            ShowErrorTip("申请撤回反审批失败");
                        }
                    }
                    // Reloads so the grid shows the new status.
                    RefreshForm();
                }
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            // SelectedIndex is negative when no row is selected.
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要打印的数据");
                return;
            }
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
            // Only template names starting with 采购单 are offered; just DName is selected, so the
            // stored layout bytes are not loaded for this list.
            List<dtemplate> list = Db.Queryable<dtemplate>().Where(it => it.DName.StartsWith("采购单")).Select(it => new dtemplate()
            {
                DName = it.DName
            }).ToList();

            UIEditOption op = new UIEditOption();
            op.AutoLabelWidth = true;
            op.Text = "选择打印模板";
            // The default is the first template name. With no templates it is the literal "-1",
            // which the lookup after OK matches only if a template has that name.
            op.AddCombobox("DName", "打印模板", list, "DName", "DName", list != null && list.Count > 0 ? list[0].DName : "-1");
            UIEditForm editForm = new UIEditForm(op);
            editForm.Render();
            editForm.ShowDialog();
            if (editForm.IsOK)
            {
                // Reloads the full template, including its layout bytes, by the chosen name; First
                // returns null when no name matches.
                dtemplate dt = Db.Queryable<dtemplate>().Where(it => it.DName == editForm["DName"].ToString()).First();
                if (dt == null)
                {
                    ShowErrorDialog("所选模板不存在，请重新选择模板！");
                    return;
                }
                DataGridViewRow row = uiDataGridView1.CurrentRow;
                // Cells[0] is the code column, per the Load handler's column order, and this code
                // selects the order to print.
                string strID = row.Cells[0].Value.ToString();

                //获取选择的模板打印
                printOrPreview(strID, dt);
            }
        }

        /// <summary>
        /// Imports orders from a spreadsheet inside one transaction opened before the file dialog.
        /// Any exception, including a parse failure or a lookup miss, rolls back every order
        /// inserted so far in this run and shows the message, and the client is disposed in
        /// finally.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });

            Db.Ado.BeginTran();
            try
            {
                OpenFileDialog opfd = new OpenFileDialog();
                opfd.Title = "导入采购单";
                opfd.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";
                opfd.FilterIndex = 1;
                opfd.AddExtension = true;
                opfd.RestoreDirectory = true;
                if (opfd.ShowDialog() == DialogResult.OK)
                {
                    string file = opfd.FileName.ToString();
                    // The rows are then read by column name: code, submitter_username,
                    // vendor_name, vouchdate, listTaxRate, memo, product_cCode, qty,
                    // oriTaxUnitPrice and amountPayable.
                    DataTable dt = CommonUtility.ImportExcel(file);

                    // Needs at least two rows because both loops start at index 1, skipping row 0.
                    if (dt != null && dt.Rows.Count >= 2)
                    {
                        List<string> codeList = new List<string>();

                        // Collects the distinct trimmed codes in first-seen order and stops at the
                        // first row whose code starts with 合计, ignoring anything below it.
                        for (int i = 1; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["code"].ToString().StartsWith("合计"))
                            {
                                break;
                            }

                            // The code is added only if it is not already in the list. Example:
                            // source codes A, A, B give codeList [A, B], and each entry becomes
                            // one new order.
                            if (codeList.Find(it => it == dt.Rows[i]["code"].ToString().Trim()).IsNullOrEmpty())
                            {
                                codeList.Add(dt.Rows[i]["code"].ToString().Trim());
                            }
                        }

                        if (codeList != null && codeList.Count > 0)
                        {
                            foreach (string item in codeList)
                            {
                                UserModel user = new UserModel();
                                DepartmentModel department = new DepartmentModel();
                                CG_CGD_DTModel model = new CG_CGD_DTModel();
                                List<CG_CGD_DSModel> list_ds = new List<CG_CGD_DSModel>();

                                // Each source code gets a fresh serial code; the source code
                                // itself is kept only in the summary field set below.
                                model.HY_CG_CGD_DT_Code = GenSerialCodeUtility.GenSerialCode("2010");

                                // The rows are rescanned for each code. Every matching row is
                                // validated and adds one detail line, while the header fields are
                                // overwritten on each match, so the last matching row's header
                                // values are the ones saved.
                                for (int i = 1; i < dt.Rows.Count; i++)
                                {
                                    if (dt.Rows[i]["code"].ToString().StartsWith("合计"))
                                    {
                                        break;
                                    }

                                    if (dt.Rows[i]["code"].ToString().Trim().Equals(item))
                                    {
                                        //申请人
                                        user = Db.Queryable<UserModel>().Where(it => it.HY_User_Name == dt.Rows[i]["submitter_username"].ToString().Trim()).First();
                                        // An unknown submitter aborts the whole import through the
                                        // catch block.
                                        if (user == null)
                                        {
                                            throw new Exception("用户不存在：" + dt.Rows[i]["submitter_username"].ToString().Trim());
                                        }

                                        // The department comes from the user's own department id,
                                        // not from a spreadsheet column.
                                        department = Db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();
                                        if (department == null)
                                        {
                                            throw new Exception("用户部门不存在：" + dt.Rows[i]["submitter_username"].ToString().Trim());
                                        }

                                        //供应商
                                        SYKS_JBModel model_jb = Db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Name == dt.Rows[i]["vendor_name"].ToString()).First();
                                        // Suppliers are matched on the untrimmed vendor_name cell,
                                        // although the error message shows it trimmed.
                                        if (model_jb == null)
                                        {
                                            throw new Exception("供应商不存在：" + dt.Rows[i]["vendor_name"].ToString().Trim());
                                        }

                                        //重复单据
                                        CG_CGD_DTModel model_xg = Db.Queryable<CG_CGD_DTModel>().Where(it => it.HY_CG_CGD_DT_ZY.Contains(dt.Rows[i]["code"].ToString().Trim())).First();
                                        // The summary field is written below as source code + "--"
                                        // + memo, so this Contains check rejects re-importing a
                                        // source code already imported.
                                        if (model_xg != null)
                                        {
                                            throw new Exception("已存在相同采购单，请检查 -- " + dt.Rows[i]["code"].ToString().Trim());
                                        }

                                        // Supplies the supplier contact phone and address. When no
                                        // row matches, the property reads below throw, and the
                                        // catch rolls the import back.
                                        SYKS_SYModel model_sy = Db.Queryable<SYKS_SYModel>().Where(it => it.HY_SYKS_SY_SYKS_Code == model_jb.HY_SYKS_JB_Code).First();

                                        model.HY_CG_CGD_DT_Date = dt.Rows[i]["vouchdate"].ToString().ToDateTime("yyyy-MM-dd");
                                        // NumberStyles.Any permits a decimal point only when the
                                        // fraction is zero. For example, "13" and "13.00" both
                                        // parse to 13, but "13.5" throws and rolls the import
                                        // back.
                                        model.HY_CG_CGD_DT_SL = int.Parse(dt.Rows[i]["listTaxRate"].ToString(), System.Globalization.NumberStyles.Any);
                                        model.HY_CG_CGD_DT_GYS = model_jb.HY_SYKS_JB_Code;
                                        model.HY_CG_CGD_DT_Dept_Id = user.HY_User_Dept_Id;
                                        model.HY_CG_CGD_DT_User_Id = user.HY_User_Id;
                                        model.HY_CG_CGD_DT_FPDM = string.Empty;
                                        model.HY_CG_CGD_DT_FPHM = string.Empty;
                                        model.HY_CG_CGD_DT_SHTX = string.Empty;
                                        model.HY_CG_CGD_DT_GHZDH = model_sy.HY_SYKS_SY_QYLXR_LXDH;
                                        model.HY_CG_CGD_DT_GYSDZ = model_sy.HY_SYKS_SY_QYDZ;
                                        model.HY_CG_CGD_DT_WTR = string.Empty;
                                        model.HY_CG_CGD_DT_ZY = dt.Rows[i]["code"].ToString() + "--" + dt.Rows[i]["memo"].ToString();
                                        // Imported orders are stored directly as 审批完成 (status 2),
                                        // and no approval step rows are created for them.
                                        model.HY_CG_CGD_DT_SPZT = 2; //给已完成

                                        //存储采购单明细
                                        SYCP_JBModel model_jb2 = Db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_WLBM == dt.Rows[i]["product_cCode"].ToString()).First();
                                        // An unknown product code aborts the import.
                                        if (model_jb2 == null)
                                        {
                                            throw new Exception("首营产品不存在：" + dt.Rows[i]["product_cCode"].ToString().Trim());
                                        }

                                        CG_CGD_DSModel model_ds = new CG_CGD_DSModel();
                                        model_ds.HY_CG_CGD_DS_DT_Code = model.HY_CG_CGD_DT_Code;
                                        // Sequence numbers follow row order within the order: 1,
                                        // 2, 3 and so on.
                                        model_ds.HY_CG_CGD_DS_Seq = list_ds.Count + 1;
                                        model_ds.HY_CG_CGD_DS_SYCP_Code = model_jb2.HY_SYCP_JB_Code;
                                        model_ds.HY_CG_CGD_DS_SYCP_DI = model_jb2.HY_SYCP_JB_DI;
                                        // Quantity uses the same integer parsing rule as the tax
                                        // rate, so fractional quantities abort the import.
                                        model_ds.HY_CG_CGD_DS_CGSL = int.Parse(dt.Rows[i]["qty"].ToString(), System.Globalization.NumberStyles.Any);
                                        model_ds.HY_CG_CGD_DS_DJ = decimal.Parse(dt.Rows[i]["oriTaxUnitPrice"].ToString(), System.Globalization.NumberStyles.Any);
                                        model_ds.HY_CG_CGD_DS_ZJ = decimal.Parse(dt.Rows[i]["amountPayable"].ToString(), System.Globalization.NumberStyles.Any);
                                        model_ds.HY_CG_CGD_DS_SCPH = string.Empty;
                                        model_ds.HY_CG_CGD_SHSL = 0;
                                        model_ds.HY_CG_CGD_RKSL = 0;
                                        model_ds.HY_CG_CGD_BFSL = 0;

                                        // A second line for the same product in one order aborts
                                        // the import; such lines must be merged in the source file
                                        // first.
                                        if (list_ds.FindAll(it => it.HY_CG_CGD_DS_SYCP_Code == model_ds.HY_CG_CGD_DS_SYCP_Code) != null && list_ds.FindAll(it => it.HY_CG_CGD_DS_SYCP_Code == model_ds.HY_CG_CGD_DS_SYCP_Code).Count > 0)
                                        {
                                            throw new Exception("请合并同一张采购单中的相同物料采购信息：" + dt.Rows[i]["code"].ToString());
                                        }
                                        list_ds.Add(model_ds);
                                    }
                                }

                                //存储采购单
                                model.HY_CG_CGD_DT_Id = Db.Insertable(model).ExecuteReturnIdentity();

                                // ExecuteReturnIdentity yields the new auto-increment Id, which is
                                // checked before its detail lines are inserted.
                                if (model.HY_CG_CGD_DT_Id <= 0)
                                {
                                    throw new Exception("创建失败");
                                }

                                // All detail lines of the order are inserted in one call.
                                if (Db.Insertable(list_ds).ExecuteCommand() <= 0)
                                {
                                    throw new Exception("创建失败");
                                }
                            }

                            // The commit happens once, after every order and its detail lines
                            // have been inserted.
                            Db.Ado.CommitTran();
                            ShowSuccessTip("成功");
                            RefreshForm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back every insert made in this run, across all codes processed before the
                // failure.
                Db.Ado.RollbackTran();
                ShowErrorDialog(ex.Message);
            }
            finally
            {
                // Runs whether the import succeeded, failed or was cancelled.
                Db.Dispose();
            }
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            CG_CGD_DTModel model = uiDataGridView1.CurrentRow.DataBoundItem as CG_CGD_DTModel;
            model = getLatestModel(model);
            if (model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }

            // A reverse-approval request is possible only for status 2; for any other status the
            // click does nothing.
            if (model.HY_CG_CGD_DT_SPZT == 2)
            {
                SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });

                // Any receiving-document row whose HY_CG_SHD_CGD_Code equals this order's code
                // blocks the request.
                List<CG_SHD_DTModel> shdList = Db.Queryable<CG_SHD_DTModel>().Where(it => it.HY_CG_SHD_CGD_Code == model.HY_CG_CGD_DT_Code).ToList();
                if (shdList != null && shdList.Count > 0)
                {
                    ShowErrorDialog("存在状态为审批完成的下级出库单，请先处理下级单据");
                    return;
                }

                //反审申请
                List<ViewSPLSetting> list = Db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "201" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();

                // Uses the same template "201" as a normal submission, and an empty template
                // aborts before any write.
                string showSPL = string.Empty;
                if (list != null && list.Count > 0)
                {
                    foreach (ViewSPLSetting item in list)
                    {
                        showSPL += item.HY_User_Name + "\n";
                    }
                }
                else
                {
                    ShowErrorTip("请设置审批流");
                    return;
                }

                bool confirmed = ShowAskDialog(string.Format("是否确认开始审批：{0}\n审批流如下：\n{1}", model.HY_CG_CGD_DT_Code, showSPL));
                if (confirmed)
                {
                    if (list != null && list.Count > 0)
                    {
                        // Status 4 marks the order as 反审中, which the edit, delete and withdraw
                        // handlers all test for.
                        model.HY_CG_CGD_DT_SPZT = 4;
                        Db.Storageable(model).ExecuteCommand();

                        // The old chain from the first approval is deleted before the new step
                        // rows are inserted, so sequence numbers from both chains never coexist.
                        Db.Deleteable<CG_CGD_SPLModel>().Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == model.HY_CG_CGD_DT_Code).ExecuteCommand();

                        foreach (ViewSPLSetting item in list)
                        {
                            Db.Storageable(new CG_CGD_SPLModel()
                            {
                                HY_CG_CGD_SPL_Seq = item.HY_SPL_Seq,
                                HY_CG_CGD_SPL_Stus = 0,
                                HY_CG_CGD_SPL_CGD_DT_Code = model.HY_CG_CGD_DT_Code,
                                HY_CG_CGD_SPL_User_Id = item.HY_SPL_User_Id
                            }).ExecuteCommand();
                        }

                        // As with submission, only step 1 starts active.
                        Db.Updateable<CG_CGD_SPLModel>().SetColumns(it => new CG_CGD_SPLModel() { HY_CG_CGD_SPL_Stus = 1 }).Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == model.HY_CG_CGD_DT_Code && it.HY_CG_CGD_SPL_Seq == 1).ExecuteCommand();
                    }
                    RefreshForm();
                }
            }
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            // Mirrors the print handler; the only difference is that it passes preview = true.
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要预览的数据");
                return;
            }
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
            List<dtemplate> list = Db.Queryable<dtemplate>().Where(it => it.DName.StartsWith("采购单")).Select(it => new dtemplate()
            {
                DName = it.DName
            }).ToList();

            UIEditOption op = new UIEditOption();
            op.AutoLabelWidth = true;
            op.Text = "选择预览模板";
            op.AddCombobox("DName", "预览模板", list, "DName", "DName", list != null && list.Count > 0 ? list[0].DName : "-1");
            UIEditForm editForm = new UIEditForm(op);
            editForm.Render();
            editForm.ShowDialog();
            if (editForm.IsOK)
            {
                dtemplate dt = Db.Queryable<dtemplate>().Where(it => it.DName == editForm["DName"].ToString()).First();
                if (dt == null)
                {
                    ShowErrorDialog("所选模板不存在，请重新选择模板！");
                    return;
                }
                DataGridViewRow row = uiDataGridView1.CurrentRow;
                // Cells[0] holds the order code, per the Load handler's column order.
                string strID = row.Cells[0].Value.ToString();

                //获取选择的模板打印
                printOrPreview(strID, dt, true);
            }
        }

        //打印/预览 方法 true预览 false打印
        private void printOrPreview(string code, dtemplate template, bool preview = false)
        {
            // Builds a report from the stored template for one order code, then either exports it
            // to PDF for preview or opens the print dialog; preview defaults to false (print).
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });

            // Header parameters come from inner joins of the order with its user, department and
            // supplier rows, so all of them must exist for a row to be returned.
            Report_Parameter_CG_CGD_DT report_Parameter_CG_CGD_DT = Db.Queryable<CG_CGD_DTModel, UserModel, DepartmentModel, SYKS_JBModel, SYKS_SYModel>((t1, t2, t3, t4, t5) => t1.HY_CG_CGD_DT_User_Id == t2.HY_User_Id && t1.HY_CG_CGD_DT_Dept_Id == t3.HY_Dept_Id && t1.HY_CG_CGD_DT_GYS == t4.HY_SYKS_JB_Code && t4.HY_SYKS_JB_Code == t5.HY_SYKS_SY_SYKS_Code)
                .Where((t1, t2, t3, t4, t5) => t1.HY_CG_CGD_DT_Code == code)
                .Select<Report_Parameter_CG_CGD_DT>().First();

            // Detail rows are inner-joined to product and supplier tables, so a line with any
            // missing related row is left out of the report.
            List<Report_CG_CGD_DS> list_CG_CGD_DS = Db.Queryable<CG_CGD_DTModel, CG_CGD_DSModel, SYCP_JBModel, SYCP_SYModel, SYCP_YXModel, SYKS_JBModel, SYKS_SYModel>((t1, t2, t3, t4, t5, t6, t7) => t1.HY_CG_CGD_DT_Code == t2.HY_CG_CGD_DS_DT_Code && t2.HY_CG_CGD_DS_SYCP_Code == t3.HY_SYCP_JB_Code && t4.HY_SYCP_SY_SYCP_Code == t3.HY_SYCP_JB_Code && t5.HY_SYCP_YX_CP_Code == t3.HY_SYCP_JB_Code && t6.HY_SYKS_JB_Code == t1.HY_CG_CGD_DT_GYS && t7.HY_SYKS_SY_SYKS_Code == t6.HY_SYKS_JB_Code)
                .Where((t1, t2, t3, t4, t5, t6, t7) => t1.HY_CG_CGD_DT_Code == code)
                .Select<Report_CG_CGD_DS>().ToList();

            //获取数据库中模板进行打印
            //从数据库中加载报表文件
            MemoryStream ms = new MemoryStream(template.data);
            // The layout is loaded from the template's stored bytes in the MemoryStream.
            DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();
            report.LoadLayout(ms);
            report.DataSource = list_CG_CGD_DS;
            // Existing layout parameters are cleared and then rebuilt from the header object
            // below.
            report.Parameters.Clear();

            //设置打印参数的方法
            Type type = report_Parameter_CG_CGD_DT.GetType();
            // Each public property of the header object becomes a string parameter of the same
            // name, with null becoming an empty string. Example: HY_CG_CGD_DT_Code becomes a
            // parameter named HY_CG_CGD_DT_Code holding the code.
            PropertyInfo[] propertys = type.GetProperties();
            foreach (PropertyInfo pi in propertys)
            {
                report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter()
                {
                    Name = pi.Name,
                    Value = pi.GetValue(report_Parameter_CG_CGD_DT, null) == null ?
                    string.Empty : pi.GetValue(report_Parameter_CG_CGD_DT, null).ToString()
                });
            }

            // The document is generated after the data source and parameters are set, and before
            // export or printing.
            report.CreateDocument();

            //显示或打印预览报表
            report.PrintingSystem.ShowMarginsWarning = false;  //设置为false 即不会弹出边距超出打印区域的警告了

            if (preview == true)
            {
                // The PDF goes to the application base directory, named after the order code, so
                // previewing the same order again writes to the same path.
                string path = AppDomain.CurrentDomain.BaseDirectory + code + ".pdf";
                report.ExportToPdf(path);
                FilePreviewForm form = new FilePreviewForm(path);
                form.ShowDialog();
            }
            else
            {
                // The printing path opens the DevExpress print dialog to choose settings, then
                // prints.
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.
                    PrintDialog(report);// 以对话框形式设置打印参数并打印
            }
        }

        private void uiTextBox_code_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke runs a full RefreshForm, including all its database queries.
            RefreshForm();
        }

        private void uiComboBox_SPZT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo entries are the four status texts plus an empty entry; the empty entry
            // filters nothing.
            RefreshForm();
        }

        /// <summary>
        /// 获取最新Model
        /// </summary>
        private CG_CGD_DTModel getLatestModel(CG_CGD_DTModel model)
        {
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true, });
            // Looks the order up by Id, not by code, and First returns null when the row no longer
            // exists, which every caller treats as 该单据异常.
            CG_CGD_DTModel latestModel = Db.Queryable<CG_CGD_DTModel>().Where(it => it.HY_CG_CGD_DT_Id == model.HY_CG_CGD_DT_Id).First();

            return latestModel;
        }

        /// <summary>
        /// Designer container, disposed together with the page.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not during finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码生成器生成的代码
        /// <summary>
        /// Designer layout and event wiring. Buttons 1–9 map to add, modify, delete, withdraw,
        /// submit, print, import, reverse-approval request and preview, and the grid's CellClick
        /// and CellMouseDoubleClick also attach here. The pager's PageChanged is attached in the
        /// Load handler instead.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            uiDataGridView1 = new UIDataGridView();
            uiSymbolButton1 = new UISymbolButton();
            uiSymbolButton3 = new UISymbolButton();
            uiSymbolButton2 = new UISymbolButton();
            uiSymbolButton4 = new UISymbolButton();
            uiSymbolButton5 = new UISymbolButton();
            uiSymbolButton6 = new UISymbolButton();
            printDialog1 = new PrintDialog();
            uiSymbolButton7 = new UISymbolButton();
            uiSymbolButton8 = new UISymbolButton();
            uiSymbolButton9 = new UISymbolButton();
            uiPagination = new UIPagination();
            uiLabel1 = new UILabel();
            uiTextBox_code = new UITextBox();
            uiLabel2 = new UILabel();
            uiComboBox_SPZT = new UIComboBox();
            ((ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();   // 界面设计器用于挂起当前控件的布局逻辑 Begin
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle32.BackColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle33.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle33.ForeColor = Color.White;
            dataGridViewCellStyle33.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle33.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = Color.White;
            dataGridViewCellStyle34.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle34.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle34.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle34.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle34.WrapMode = DataGridViewTriState.False;
            uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle34;
            uiDataGridView1.EnableHeadersVisualStyles = false;
            uiDataGridView1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            uiDataGridView1.Location = new Point(13, 93);
            uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle35.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle35.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle35.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle35.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle35.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
            uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle36.BackColor = Color.White;
            dataGridViewCellStyle36.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle36.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle36.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle36.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle36;
            uiDataGridView1.RowTemplate.Height = 27;
            uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            uiDataGridView1.SelectedIndex = -1;
            uiDataGridView1.Size = new Size(1166, 311);
            uiDataGridView1.TabIndex = 4;
            uiDataGridView1.CellClick += uiDataGridView1_CellClick;
            uiDataGridView1.CellMouseDoubleClick += uiDataGridView1_CellMouseDoubleClick;
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.Location = new Point(13, 13);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(78, 35);
            uiSymbolButton1.Symbol = 61543;
            uiSymbolButton1.TabIndex = 3;
            uiSymbolButton1.Text = "新增";
            uiSymbolButton1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // uiSymbolButton3
            // 
            uiSymbolButton3.Cursor = Cursors.Hand;
            uiSymbolButton3.FillColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton3.FillColor2 = Color.FromArgb(230, 80, 80);
            uiSymbolButton3.FillHoverColor = Color.FromArgb(235, 115, 115);
            uiSymbolButton3.FillPressColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.FillSelectedColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton3.Location = new Point(180, 13);
            uiSymbolButton3.MinimumSize = new Size(1, 1);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.RectColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton3.RectHoverColor = Color.FromArgb(235, 115, 115);
            uiSymbolButton3.RectPressColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.RectSelectedColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.Size = new Size(78, 35);
            uiSymbolButton3.Style = UIStyle.Red;
            uiSymbolButton3.StyleCustomMode = true;
            uiSymbolButton3.Symbol = 61453;
            uiSymbolButton3.TabIndex = 10;
            uiSymbolButton3.Text = "删除";
            uiSymbolButton3.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton3.Click += uiSymbolButton3_Click;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.FillColor = Color.FromArgb(220, 155, 40);
            uiSymbolButton2.FillColor2 = Color.FromArgb(220, 155, 40);
            uiSymbolButton2.FillHoverColor = Color.FromArgb(227, 175, 83);
            uiSymbolButton2.FillPressColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.FillSelectedColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.Location = new Point(96, 13);
            uiSymbolButton2.MinimumSize = new Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.RectColor = Color.FromArgb(220, 155, 40);
            uiSymbolButton2.RectHoverColor = Color.FromArgb(227, 175, 83);
            uiSymbolButton2.RectPressColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.RectSelectedColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.Size = new Size(78, 35);
            uiSymbolButton2.Style = UIStyle.Orange;
            uiSymbolButton2.StyleCustomMode = true;
            uiSymbolButton2.Symbol = 61761;
            uiSymbolButton2.TabIndex = 9;
            uiSymbolButton2.Text = "修改";
            uiSymbolButton2.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiSymbolButton4
            // 
            uiSymbolButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiSymbolButton4.Cursor = Cursors.Hand;
            uiSymbolButton4.FillColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton4.FillColor2 = Color.FromArgb(230, 80, 80);
            uiSymbolButton4.FillHoverColor = Color.FromArgb(235, 115, 115);
            uiSymbolButton4.FillPressColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton4.FillSelectedColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton4.Location = new Point(1101, 13);
            uiSymbolButton4.MinimumSize = new Size(1, 1);
            uiSymbolButton4.Name = "uiSymbolButton4";
            uiSymbolButton4.RectColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton4.RectHoverColor = Color.FromArgb(235, 115, 115);
            uiSymbolButton4.RectPressColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton4.RectSelectedColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton4.Size = new Size(78, 35);
            uiSymbolButton4.Style = UIStyle.Red;
            uiSymbolButton4.StyleCustomMode = true;
            uiSymbolButton4.Symbol = 57490;
            uiSymbolButton4.TabIndex = 11;
            uiSymbolButton4.Text = "撤回";
            uiSymbolButton4.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton4.Click += uiSymbolButton4_Click;
            // 
            // uiSymbolButton5
            // 
            uiSymbolButton5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiSymbolButton5.Cursor = Cursors.Hand;
            uiSymbolButton5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton5.Location = new Point(933, 13);
            uiSymbolButton5.MinimumSize = new Size(1, 1);
            uiSymbolButton5.Name = "uiSymbolButton5";
            uiSymbolButton5.Size = new Size(78, 35);
            uiSymbolButton5.Symbol = 57489;
            uiSymbolButton5.TabIndex = 12;
            uiSymbolButton5.Text = "审批";
            uiSymbolButton5.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton5.Click += uiSymbolButton5_Click;
            // 
            // uiSymbolButton6
            // 
            uiSymbolButton6.Cursor = Cursors.Hand;
            uiSymbolButton6.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton6.Location = new Point(264, 13);
            uiSymbolButton6.MinimumSize = new Size(1, 1);
            uiSymbolButton6.Name = "uiSymbolButton6";
            uiSymbolButton6.Size = new Size(78, 35);
            uiSymbolButton6.Symbol = 361487;
            uiSymbolButton6.TabIndex = 14;
            uiSymbolButton6.Text = "打印";
            uiSymbolButton6.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton6.Click += uiSymbolButton6_Click;
            // 
            // printDialog1
            // 
            printDialog1.UseEXDialog = true;
            // 
            // uiSymbolButton7
            // 
            uiSymbolButton7.Cursor = Cursors.Hand;
            uiSymbolButton7.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton7.Location = new Point(432, 13);
            uiSymbolButton7.MinimumSize = new Size(1, 1);
            uiSymbolButton7.Name = "uiSymbolButton7";
            uiSymbolButton7.Size = new Size(78, 35);
            uiSymbolButton7.Symbol = 362831;
            uiSymbolButton7.TabIndex = 15;
            uiSymbolButton7.Text = "导入";
            uiSymbolButton7.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton7.Click += uiSymbolButton7_Click;
            // 
            // uiSymbolButton8
            // 
            uiSymbolButton8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiSymbolButton8.Cursor = Cursors.Hand;
            uiSymbolButton8.FillColor = Color.FromArgb(220, 155, 40);
            uiSymbolButton8.FillColor2 = Color.FromArgb(220, 155, 40);
            uiSymbolButton8.FillHoverColor = Color.FromArgb(227, 175, 83);
            uiSymbolButton8.FillPressColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton8.FillSelectedColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton8.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton8.Location = new Point(1017, 13);
            uiSymbolButton8.MinimumSize = new Size(1, 1);
            uiSymbolButton8.Name = "uiSymbolButton8";
            uiSymbolButton8.RectColor = Color.FromArgb(220, 155, 40);
            uiSymbolButton8.RectHoverColor = Color.FromArgb(227, 175, 83);
            uiSymbolButton8.RectPressColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton8.RectSelectedColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton8.Size = new Size(78, 35);
            uiSymbolButton8.Style = UIStyle.Orange;
            uiSymbolButton8.StyleCustomMode = true;
            uiSymbolButton8.Symbol = 57490;
            uiSymbolButton8.TabIndex = 20;
            uiSymbolButton8.Text = "反审";
            uiSymbolButton8.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton8.Click += uiSymbolButton8_Click;
            // 
            // uiSymbolButton9
            // 
            uiSymbolButton9.Cursor = Cursors.Hand;
            uiSymbolButton9.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton9.Location = new Point(348, 13);
            uiSymbolButton9.MinimumSize = new Size(1, 1);
            uiSymbolButton9.Name = "uiSymbolButton9";
            uiSymbolButton9.Size = new Size(78, 35);
            uiSymbolButton9.Symbol = 361487;
            uiSymbolButton9.TabIndex = 21;
            uiSymbolButton9.Text = "预览";
            uiSymbolButton9.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton9.Click += uiSymbolButton9_Click;
            // 
            // uiPagination
            // 
            uiPagination.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiPagination.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPagination.Location = new Point(13, 412);
            uiPagination.Margin = new Padding(4, 5, 4, 5);
            uiPagination.MinimumSize = new Size(1, 1);
            uiPagination.Name = "uiPagination";
            uiPagination.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPagination.ShowText = false;
            uiPagination.Size = new Size(1166, 35);
            uiPagination.TabIndex = 22;
            uiPagination.Text = "uiPagination1";
            uiPagination.TextAlignment = ContentAlignment.MiddleCenter;
            uiPagination.TotalCount = 10;
            // 
            // uiLabel1
            // 
            uiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel1.Location = new Point(12, 56);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(90, 29);
            uiLabel1.TabIndex = 23;
            uiLabel1.Text = "单号搜索：";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_code
            // 
            uiTextBox_code.Cursor = Cursors.IBeam;
            uiTextBox_code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiTextBox_code.Location = new Point(108, 56);
            uiTextBox_code.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_code.MinimumSize = new Size(1, 16);
            uiTextBox_code.Name = "uiTextBox_code";
            uiTextBox_code.ShowText = false;
            uiTextBox_code.Size = new Size(185, 29);
            uiTextBox_code.TabIndex = 24;
            uiTextBox_code.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox_code.Watermark = "";
            uiTextBox_code.TextChanged += uiTextBox_code_TextChanged;
            // 
            // uiLabel2
            // 
            uiLabel2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel2.Location = new Point(300, 56);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(126, 29);
            uiLabel2.TabIndex = 25;
            uiLabel2.Text = "审批状态搜索：";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_SPZT
            // 
            uiComboBox_SPZT.DataSource = null;
            uiComboBox_SPZT.DropDownStyle = UIDropDownStyle.DropDownList;
            uiComboBox_SPZT.FillColor = Color.White;
            uiComboBox_SPZT.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiComboBox_SPZT.Items.AddRange(new object[] { "", "未审批", "审批中", "审批完成", "反审中" });
            uiComboBox_SPZT.Location = new Point(433, 56);
            uiComboBox_SPZT.Margin = new Padding(4, 5, 4, 5);
            uiComboBox_SPZT.MinimumSize = new Size(63, 0);
            uiComboBox_SPZT.Name = "uiComboBox_SPZT";
            uiComboBox_SPZT.Padding = new Padding(0, 0, 30, 2);
            uiComboBox_SPZT.Size = new Size(150, 29);
            uiComboBox_SPZT.TabIndex = 26;
            uiComboBox_SPZT.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox_SPZT.Watermark = "";
            uiComboBox_SPZT.SelectedIndexChanged += uiComboBox_SPZT_SelectedIndexChanged;
            // 
            // CG_CGDApplyPage
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1191, 450);
            Controls.Add(uiComboBox_SPZT);
            Controls.Add(uiLabel2);
            Controls.Add(uiTextBox_code);
            Controls.Add(uiLabel1);
            Controls.Add(uiPagination);
            Controls.Add(uiSymbolButton9);
            Controls.Add(uiSymbolButton8);
            Controls.Add(uiSymbolButton7);
            Controls.Add(uiSymbolButton6);
            Controls.Add(uiSymbolButton5);
            Controls.Add(uiSymbolButton4);
            Controls.Add(uiSymbolButton3);
            Controls.Add(uiSymbolButton2);
            Controls.Add(uiDataGridView1);
            Controls.Add(uiSymbolButton1);
            Name = "CG_CGDApplyPage";
            Text = "采购单";
            ((ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);   // 界面设计器用于挂起当前控件的布局逻辑 End
        }

        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton6;
        private PrintDialog printDialog1;
        private UISymbolButton uiSymbolButton7;
        private UISymbolButton uiSymbolButton8;
        private UISymbolButton uiSymbolButton9;
        /// <summary>
        /// Its PageChanged event is wired in the Load handler, after PageSize is set to 50.
        /// </summary>
        private UIPagination uiPagination;
        private UILabel uiLabel1;
        private UITextBox uiTextBox_code;
        private UILabel uiLabel2;
        /// <summary>
        /// Its item texts must match the status texts produced by RefreshForm for the status filter
        /// to select rows.
        /// </summary>
        private UIComboBox uiComboBox_SPZT;
        #endregion
    }
}
