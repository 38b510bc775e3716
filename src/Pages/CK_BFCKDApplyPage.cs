/*
 * Shows a paged, filterable grid of order headers read through SqlSugar from MySQL, and drives
 * each order through an approval status kept on the header (0 not approved, 1 in approval, 2
 * approved, 4 under reversal), along with chain rows copied from approval template "402".
 * RefreshForm is the hub: it reloads every header, user and department, builds display rows into
 * global_list, filters them by the two search controls and sets the pager's total. Page changes
 * slice global_list without going back to the database. Every row action first re-reads the
 * selected header through getLatestModel and decides from that fresh status. Each action ends by
 * calling RefreshForm again.
 */
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using ERP.Models;
using ERP.Forms;
using DevExpress.XtraReports.UI;

namespace ERP.Pages
{
    /// <summary>
    /// Each handler opens its own SqlSugarClient from the "SqlConnectionString" app setting with
    /// IsAutoCloseConnection, so no connection or client state is shared between calls.
    /// </summary>
    public class CK_BFCKDApplyPage : UIPage
    {
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton8;
        private UIPagination uiPagination;
        private UITextBox uiTextBox_code;
        private UILabel uiLabel1;
        private UIComboBox uiComboBox_SPZT;
        private UILabel uiLabel2;
        private UISymbolButton uiSymbolButton9;
        /// <summary>
        /// Holds every header that passed the current filters, already turned into display rows;
        /// the pager cuts pages from it, and RefreshForm rebuilds it whole each time.
        /// </summary>
        List<ViewCK_BFCKD_DT> global_list = new List<ViewCK_BFCKD_DT>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Load is hooked here, so grid columns, pager settings and the first data load are set up
        /// when the page loads rather than in the constructor.
        /// </summary>
        public CK_BFCKDApplyPage()
        {
            InitializeComponent();
            Load += CK_BFCKDApplyPage_Load;
        }

        private void CK_BFCKDApplyPage_Load(object sender, EventArgs e)
        {
            // Its text is shown as the button caption on every row instead of a bound value, so
            // the column needs no data property.
            DataGridViewButtonColumn buttonColumn3 = new DataGridViewButtonColumn();
            buttonColumn3.HeaderText = "查看审批状态";
            buttonColumn3.Text = "查看";
            buttonColumn3.UseColumnTextForButtonValue = true;

            // The five bound columns come first and the button column is added after them, which
            // puts it at index 5; the code column at index 0 is what the print and preview
            // handlers read from Cells[0].
            uiDataGridView1.AddColumn("编码", "HY_CK_BFCKD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("日期", "HY_CK_BFCKD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("报废出库部门", "HY_CK_BFCKD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("报废出库人员", "HY_CK_BFCKD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("审批状态", "HY_CK_BFCKD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Columns.Add(buttonColumn3);

            // Columns are added before the grid is initialised and before any data source is set.
            uiDataGridView1.Init();

            //清空设计器绑定的数据
            uiDataGridView1.DataSource = null;

            // PageSize and the PageChanged hook are set before RefreshForm, so the first
            // TotalCount assignment already pages by 50 rows.
            uiPagination.PageSize = 50;
            uiPagination.PageChanged += UiPagination_PageChanged;

            RefreshForm();
        }

        /// <summary>
        /// Each time the page is initialised the pager goes back to its first page.
        /// </summary>
        public override void Init()
        {
            base.Init();
            uiPagination.ActivePage = 1;
        }

        /// <summary>
        /// Builds one page from global_list. Slots past the end of the list are skipped, so the
        /// last page is short and a page beyond the data is empty.
        /// </summary>
        private void UiPagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<ViewCK_BFCKD_DT> result = new List<ViewCK_BFCKD_DT>();

            // Worked example: 120 rows, page 3, count 50 gives begin 100 and a loop bound of 150;
            // only indices 100 to 119 exist, so the page shows 20 rows.
            var begin = ((pageIndex - 1) * count);
            while (begin < (((pageIndex - 1) * count) + count))
            {
                if (begin < global_list.Count)
                    result.Add(global_list[begin]);
                begin++;
            }

            // Clearing the source first makes the grid rebind to the new list rather than keep its
            // old one.
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = result;
        }

        /// <summary>
        /// The new-order dialog is modal, and its Refresh event calls RefreshForm so the grid shows
        /// what it saved.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            CK_BFCKD_GenForm form = new CK_BFCKD_GenForm();
            //将新增界面的刷新当前界面与当前界面方法进行绑定
            form.Refresh += RefreshForm;
            //以模态打开对话框
            form.ShowDialog();
        }


        /// <summary>
        /// A double-click on a header row (RowIndex -1) does nothing. Otherwise the header's fresh
        /// status picks the form that opens, as the edit button does.
        /// </summary>
        private void uiDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            CK_BFCKD_DTModel model = this.uiDataGridView1.CurrentRow.DataBoundItem as CK_BFCKD_DTModel;

            // A null result means the header no longer exists by that Id; the user is warned and
            // the grid is reloaded.
            model = getLatestModel(model);

            if (model == null)
            {
                ShowWarningTip("该单据异常");
                this.RefreshForm();
                return;
            }

            // Status 1, 2 or 4 opens the approval form after a warning; any other status opens the
            // ordinary edit form. Both are modeless and call RefreshForm through their Refresh
            // event.
            if (model.HY_CK_BFCKD_DT_SPZT == 1 || model.HY_CK_BFCKD_DT_SPZT == 2 || model.HY_CK_BFCKD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                CK_BFCKDInfoSPForm form = new CK_BFCKDInfoSPForm(model);
                //将编辑界面的刷新当前界面与当前界面方法进行绑定
                form.Refresh += RefreshForm;
                //以非模态打开对话框
                form.Show();
                return;
            }

            CK_BFCKDInfoForm f = new CK_BFCKDInfoForm(model);
            //将编辑界面的刷新当前界面与当前界面方法进行绑定
            f.Refresh += RefreshForm;
            //以非模态打开对话框
            f.Show();
        }

        /// <summary>
        /// Loads every header, newest code first, plus the full user and department tables. It
        /// builds one display row per header, filters them and then hands over to paging. It is
        /// also called on each keystroke in the code box and on each status choice.
        /// </summary>
        private void RefreshForm()
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            // Codes are sorted as the database orders them, descending, so pages run from the
            // highest code down.
            var tempList = db.Queryable<CK_BFCKD_DTModel>().OrderBy(cm => cm.HY_CK_BFCKD_DT_Code, OrderByType.Desc).ToList();
            var userList = db.Queryable<UserModel>().ToList();
            var deptList = db.Queryable<DepartmentModel>().ToList();
            // A new list is assigned instead of clearing the old one, so a page slice already
            // bound to the grid is left untouched.
            global_list = new List<ViewCK_BFCKD_DT>();
            for (int i = 0; i < tempList.Count; i++)
            {
                ViewCK_BFCKD_DT model = new ViewCK_BFCKD_DT();

                // Copies every property declared on the header model onto the display row by
                // reflection, so fields added to the header model are carried over without changes
                // here.
                foreach (PropertyInfo property in typeof(CK_BFCKD_DTModel).GetProperties())
                {
                    property.SetValue(model, property.GetValue(tempList[i]));
                }

                // Only statuses 0, 1, 2 and 4 get a text; any other value leaves the text unset.
                if (model.HY_CK_BFCKD_DT_SPZT == 0)
                {
                    model.HY_CK_BFCKD_DT_SPZT_Text = "未审批";
                }
                else if (model.HY_CK_BFCKD_DT_SPZT == 1)
                {
                    model.HY_CK_BFCKD_DT_SPZT_Text = "审批中";
                }
                else if (model.HY_CK_BFCKD_DT_SPZT == 2)
                {
                    model.HY_CK_BFCKD_DT_SPZT_Text = "审批完成";
                }
                else if (model.HY_CK_BFCKD_DT_SPZT == 4)
                {
                    model.HY_CK_BFCKD_DT_SPZT_Text = "反审中";
                }

                // The names come from in-memory lookups by Id; when no user or department matches,
                // the null-conditional leaves the name null instead of throwing.
                model.HY_CK_BFCKD_DT_User_Name = userList.Find(it => it.HY_User_Id == model.HY_CK_BFCKD_DT_User_Id)?.HY_User_Name;
                model.HY_CK_BFCKD_DT_Dept_Name = deptList.Find(it => it.HY_Dept_Id == model.HY_CK_BFCKD_DT_Dept_Id)?.HY_Dept_Name;
                global_list.Add(model);
            }

            // Both filters test substring containment after trimming. An empty code box or the
            // blank first combo item matches every row, and a code filter of "12" keeps any code
            // containing "12" anywhere.
            this.global_list = this.global_list.FindAll(it => it.HY_CK_BFCKD_DT_Code.Contains(this.uiTextBox_code.Text.Trim()) && it.HY_CK_BFCKD_DT_SPZT_Text.Contains(this.uiComboBox_SPZT.Text.Trim()));
            // TotalCount reflects the filtered count, so the pager's page count follows the search
            // controls.
            uiPagination.TotalCount = this.global_list.Count;

            // ReLoad is called only after global_list and TotalCount are both final.
            this.ReLoad();
        }

        private void uiDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on a row's cell in the column at index 5 show the chain. Adding or
            // reordering grid columns shifts which column this is.
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                // The status is read fresh from the database, so the chain shown belongs to an
                // order that still exists.
                CK_BFCKD_DTModel model = this.uiDataGridView1.CurrentRow.DataBoundItem as CK_BFCKD_DTModel;

                model = getLatestModel(model);

                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    this.RefreshForm();
                    return;
                }

                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true
                });

                // Inner-joins the order's chain rows with users by user Id, so a step whose user
                // has no matching user row is not listed.
                var tempList = db.Queryable<CK_BFCKD_SPLModel, UserModel>((cm, um) => cm.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code && cm.HY_CK_BFCKD_SPL_User_Id == um.HY_User_Id).Select<ViewCK_BFCKD_SPL>().ToList();

                string result = String.Empty;

                // Each step becomes one line "seq -- user name -- state", with 0 not started, 1 in
                // progress, 2 done and 3 rejected; any other state leaves the line without a state
                // word or line break.
                foreach (var temp in tempList)
                {
                    result = result + temp.HY_CK_BFCKD_SPL_Seq.ToString() + " -- " + temp.HY_User_Name + " -- ";

                    if (temp.HY_CK_BFCKD_SPL_Stus == 0)
                    {
                        result += "未开始\n";
                    }
                    else if (temp.HY_CK_BFCKD_SPL_Stus == 1)
                    {
                        result += "进行中\n";
                    }
                    else if (temp.HY_CK_BFCKD_SPL_Stus == 2)
                    {
                        result += "已完成\n";
                    }
                    else if (temp.HY_CK_BFCKD_SPL_Stus == 3)
                    {
                        result += "已拒绝\n";
                    }
                }

                ShowInfoDialog("审批流如下：\n" + result, false);

            }
        }

        //审批
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            // Starts approval. The header must still exist, with status 0 or any value not refused
            // below, and template "402" must have at least one step.
            if (this.uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            CK_BFCKD_DTModel model = this.uiDataGridView1.CurrentRow.DataBoundItem as CK_BFCKD_DTModel;

            // The guard below runs on the database value, not the grid's copy, so a status changed
            // by another user since the last refresh is respected.
            model = getLatestModel(model);

            if (model == null)
            {
                ShowWarningTip("该单据异常");
                this.RefreshForm();
                return;
            }

            // States 1, 2, 3 and 4 are refused, so an order under reversal keeps its own chain.
            if (model.HY_CK_BFCKD_DT_SPZT == 1 || model.HY_CK_BFCKD_DT_SPZT == 2 || model.HY_CK_BFCKD_DT_SPZT == 3 || model.HY_CK_BFCKD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批流程中");
                return;
            }

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            // Reads the steps of template "402" joined with users; the user names are only used to
            // show the path in the confirmation dialog.
            var tempSPLList = db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "402" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();

            string splPath = String.Empty;

            // With no template steps an error tip is shown and nothing is written.
            if (tempSPLList != null && tempSPLList.Count > 0)
            {
                foreach (ViewSPLSetting splItem in tempSPLList)
                {
                    splPath = splPath + splItem.HY_User_Name + "\n";
                }
            }
            else
            {
                ShowErrorTip("请设置审批流");
                return;
            }


            // Nothing is written until the user confirms.
            if (ShowAskDialog(String.Format("是否确认开始审批：{0}\n审批流如下：\n{1}", model.HY_CK_BFCKD_DT_Code, splPath)))
            {
                if (tempSPLList != null && tempSPLList.Count > 0)
                {
                    // The header is saved as status 1 before the chain rows are written.
                    model.HY_CK_BFCKD_DT_SPZT = 1;
                    db.Storageable<CK_BFCKD_DTModel>(model).ExecuteCommand();

                    // Each template step becomes a chain row with the same sequence and user, all
                    // in state 0.
                    foreach (var tempSPLItem in tempSPLList)
                    {
                        db.Storageable<CK_BFCKD_SPLModel>(new CK_BFCKD_SPLModel()
                        {
                            HY_CK_BFCKD_SPL_Seq = tempSPLItem.HY_SPL_Seq,
                            HY_CK_BFCKD_SPL_Stus = 0,
                            HY_CK_BFCKD_SPL_BFD_DT_Code = model.HY_CK_BFCKD_DT_Code,
                            HY_CK_BFCKD_SPL_User_Id = tempSPLItem.HY_SPL_User_Id
                        }).ExecuteCommand();
                    }

                    // Only the step with sequence 1 moves to state 1; when the template has no
                    // step numbered 1, every step stays at 0.
                    db.Updateable<CK_BFCKD_SPLModel>().SetColumns(it => new CK_BFCKD_SPLModel()
                    {
                        HY_CK_BFCKD_SPL_Stus = 1
                    }).Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code && it.HY_CK_BFCKD_SPL_Seq == 1).ExecuteCommand();
                }
                this.RefreshForm();
            }
        }

        /// <summary>
        /// Does nothing unless a row is selected. Like the double-click, it routes status 1, 2 or 4
        /// to the approval form and any other status to the edit form.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            if (this.uiDataGridView1.SelectedRows.Count > 0)
            {
                CK_BFCKD_DTModel model = this.uiDataGridView1.CurrentRow.DataBoundItem as CK_BFCKD_DTModel;

                model = getLatestModel(model);

                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    this.RefreshForm();
                    return;
                }

                if (model.HY_CK_BFCKD_DT_SPZT == 1 || model.HY_CK_BFCKD_DT_SPZT == 2 || model.HY_CK_BFCKD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    CK_BFCKDInfoSPForm form1 = new CK_BFCKDInfoSPForm(model);
                    //将编辑界面的刷新当前界面与当前界面方法进行绑定
                    form1.Refresh += RefreshForm;
                    //以非模态打开对话框
                    form1.Show();
                    return;
                }

                CK_BFCKDInfoForm form = new CK_BFCKDInfoForm(model);
                //将编辑界面的刷新当前界面与当前界面方法进行绑定
                form.Refresh += RefreshForm;
                //以非模态打开对话框
                form.Show();
            }
        }

        /// <summary>
        /// Delete is allowed for any fresh status other than 1, 2 or 4, and only after
        /// confirmation.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (this.uiDataGridView1.SelectedRows.Count > 0)
            {
                CK_BFCKD_DTModel model = this.uiDataGridView1.CurrentRow.DataBoundItem as CK_BFCKD_DTModel;

                model = getLatestModel(model);

                if (model == null)
                {
                    ShowWarningTip("该单据异常");
                    this.RefreshForm();
                    return;
                }

                if (model.HY_CK_BFCKD_DT_SPZT == 1 || model.HY_CK_BFCKD_DT_SPZT == 2 || model.HY_CK_BFCKD_DT_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    return;
                }

                if (ShowAskDialog(String.Format("是否确认删除：{0}", model.HY_CK_BFCKD_DT_Code)))
                {
                    SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });

                    // Rows are matched by code. Detail rows are removed only when at least one
                    // header row was deleted, so a failed header delete leaves the details in
                    // place.
                    if (db.Deleteable<CK_BFCKD_DTModel>().Where(it => it.HY_CK_BFCKD_DT_Code == model.HY_CK_BFCKD_DT_Code).ExecuteCommand() > 0)
                    {
                        db.Deleteable<CK_BFCKD_DSModel>().Where(it => it.HY_CK_BFCKD_DS_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ExecuteCommand();
                        ShowSuccessTip("删除成功");
                    }
                    else
                    {
                        ShowErrorTip("删除失败");
                    }
                    this.RefreshForm();
                }
            }
        }

        /// <summary>
        /// Withdraws approval. Status 2 and status 0 are refused with a warning; the chain is shown
        /// first so the user sees how far it got.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            if (this.uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            CK_BFCKD_DTModel model = this.uiDataGridView1.CurrentRow.DataBoundItem as CK_BFCKD_DTModel;

            model = getLatestModel(model);

            if (model == null)
            {
                ShowWarningTip("该单据异常");
                this.RefreshForm();
                return;
            }

            if (model.HY_CK_BFCKD_DT_SPZT == 2)
            {
                ShowWarningTip("已审批完成不可撤回");
                return;
            }

            if (model.HY_CK_BFCKD_DT_SPZT == 0)
            {
                ShowWarningTip("未开始审批不可撤回");
                return;
            }

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            // The same chain join and formatting as the view-chain cell click, used here as the
            // text of the confirmation.
            var tempList = db.Queryable<CK_BFCKD_SPLModel, UserModel>((sm, um) => sm.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code && sm.HY_CK_BFCKD_SPL_User_Id == um.HY_User_Id).Select<ViewCK_BFCKD_SPL>().ToList();

            string result = String.Empty;

            foreach (var temp in tempList)
            {
                result = result + temp.HY_CK_BFCKD_SPL_Seq.ToString() + " -- " + temp.HY_User_Name + " -- ";

                if (temp.HY_CK_BFCKD_SPL_Stus == 0)
                {
                    result += "未开始\n";
                }
                else if (temp.HY_CK_BFCKD_SPL_Stus == 1)
                {
                    result += "进行中\n";
                }
                else if (temp.HY_CK_BFCKD_SPL_Stus == 2)
                {
                    result += "已完成\n";
                }
                else if (temp.HY_CK_BFCKD_SPL_Stus == 3)
                {
                    result += "已拒绝\n";
                }
            }

            if (ShowAskDialog(String.Format("是否撤回审批：{0}\n审批流如下：\n{1}", model.HY_CK_BFCKD_DT_Code, result)))
            {
                // In approval (1) goes back to 0 and the chain rows are deleted, so a new
                // submission starts a fresh chain. Any other status, such as 3, passes the guards
                // but changes nothing and only refreshes.
                if (model.HY_CK_BFCKD_DT_SPZT == 1)
                {
                    model.HY_CK_BFCKD_DT_SPZT = 0;
                    // Success is reported only when both commands touch rows; when the status
                    // update changes nothing, the chain delete is skipped by short-circuit
                    // evaluation.
                    if (db.Updateable<CK_BFCKD_DTModel>(model).UpdateColumns(it => new { it.HY_CK_BFCKD_DT_SPZT }).ExecuteCommand() > 0 && db.Deleteable<CK_BFCKD_SPLModel>().Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ExecuteCommand() > 0)
                    {
                        ShowSuccessTip("申请撤回审批成功");
                    }
                    else
                    {
                        ShowErrorTip("申请撤回审批失败");
                    }
                }
                else if (model.HY_CK_BFCKD_DT_SPZT == 4)
                {
                    // Under reversal (4) goes back to approved (2), and every chain row of the
                    // order is set to state 2 rather than deleted.
                    model.HY_CK_BFCKD_DT_SPZT = 2;
                    if (db.Updateable<CK_BFCKD_DTModel>(model).UpdateColumns(it => new { it.HY_CK_BFCKD_DT_SPZT }).ExecuteCommand() > 0 && db.Updateable<CK_BFCKD_SPLModel>().SetColumns(it => new CK_BFCKD_SPLModel() { HY_CK_BFCKD_SPL_Stus = 2 }).Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ExecuteCommand() > 0)
                    {
                        ShowSuccessTip("申请撤回反审批成功");
                    }
                    else
                    {
                        ShowErrorTip("申请撤回反审批失败");
                    }
                }

                this.RefreshForm();
            }
        }

        /// <summary>
        /// Prints the selected order. The template list holds only names starting with "报废出库单", and
        /// the full template is fetched again after the user picks one.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要打印的数据");
                return;
            }

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            List<dtemplate> templateList = db.Queryable<dtemplate>().Where(it => it.DName.StartsWith("报废出库单")).Select(it => new dtemplate()
            {
                DName = it.DName
            }).ToList();

            UIEditOption option = new UIEditOption();
            option.AutoLabelWidth = true;
            option.Text = "选择打印模板";

            // The combo defaults to the first template name, or to "-1" when none exist, in which
            // case the lookup below finds nothing and shows an error dialog.
            option.AddCombobox("DName", "打印模板", templateList, "DName", "DName", templateList != null && templateList.Count > 0 ? templateList[0].DName : "-1");

            UIEditForm uiEditForm = new UIEditForm(option);
            uiEditForm.Render();

            uiEditForm.ShowDialog();

            if (uiEditForm.IsOK)
            {
                // The report layout bytes are loaded only for the chosen template; First returns
                // null when no template has that name.
                dtemplate print_template = db.Queryable<dtemplate>().Where(it => it.DName == uiEditForm["DName"].ToString()).First();

                if (print_template == null)
                {
                    ShowErrorDialog("所选模板不存在，请重新选择模板！");
                    return;
                }

                DataGridViewRow row = uiDataGridView1.CurrentRow;
                // Column 0 is the code column, so the report is built from the code shown in the
                // grid row, not from a fresh read of the header.
                string value1 = row.Cells[0].Value.ToString();

                printOrPreview(value1, print_template);
            }
        }

        /// <summary>
        /// Starts a reversal, only for a fresh status of 2; any other status returns without a
        /// message. It needs template "402" steps as approval does.
        /// </summary>
        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (this.uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            CK_BFCKD_DTModel model = this.uiDataGridView1.CurrentRow.DataBoundItem as CK_BFCKD_DTModel;

            model = getLatestModel(model);

            if (model == null)
            {
                ShowWarningTip("该单据异常");
                this.RefreshForm();
                return;
            }

            if (model.HY_CK_BFCKD_DT_SPZT == 2)
            {
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true
                });

                var tempSPLList = db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "402" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();

                string splPath = String.Empty;

                if (tempSPLList != null && tempSPLList.Count > 0)
                {
                    foreach (ViewSPLSetting splItem in tempSPLList)
                    {
                        splPath = splPath + splItem.HY_User_Name + "\n";
                    }
                }
                else
                {
                    ShowErrorTip("请设置审批流");
                    return;
                }

                if (ShowAskDialog(String.Format("反审该类审批单涉及到库存变更，请确认。\n是否确认开始审批：{0}\n审批流如下：\n{1}", model.HY_CK_BFCKD_DT_Code, splPath)))
                {
                    if (tempSPLList != null && tempSPLList.Count > 0)
                    {
                        // The header moves to 4 and the previous chain rows are removed before the
                        // template's steps are written again in state 0.
                        model.HY_CK_BFCKD_DT_SPZT = 4;
                        db.Storageable<CK_BFCKD_DTModel>(model).ExecuteCommand();

                        db.Deleteable<CK_BFCKD_SPLModel>().Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ExecuteCommand();

                        foreach (var tempSPLItem in tempSPLList)
                        {
                            db.Storageable<CK_BFCKD_SPLModel>(new CK_BFCKD_SPLModel()
                            {
                                HY_CK_BFCKD_SPL_Seq = tempSPLItem.HY_SPL_Seq,
                                HY_CK_BFCKD_SPL_Stus = 0,
                                HY_CK_BFCKD_SPL_BFD_DT_Code = model.HY_CK_BFCKD_DT_Code,
                                HY_CK_BFCKD_SPL_User_Id = tempSPLItem.HY_SPL_User_Id
                            }).ExecuteCommand();
                        }

                        // As in approval, only the step with sequence 1 becomes active.
                        db.Updateable<CK_BFCKD_SPLModel>().SetColumns(it => new CK_BFCKD_SPLModel()
                        {
                            HY_CK_BFCKD_SPL_Stus = 1
                        }).Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code && it.HY_CK_BFCKD_SPL_Seq == 1).ExecuteCommand();
                    }
                    this.RefreshForm();
                }
            }
        }

        /// <summary>
        /// Reloads from the database on every text change, so each keystroke runs the three
        /// full-table queries again.
        /// </summary>
        private void uiTextBox_code_TextChanged(object sender, EventArgs e)
        {
            this.RefreshForm();
        }

        /// <summary>
        /// The combo's blank first item clears the status filter.
        /// </summary>
        private void uiComboBox_SPZT_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshForm();
        }

        /// <summary>
        /// Same flow as printing, but passes preview true so the report is exported and shown
        /// instead of sent to a printer.
        /// </summary>
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要预览的数据");
                return;
            }

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            List<dtemplate> templateList = db.Queryable<dtemplate>().Where(it => it.DName.StartsWith("报废出库单")).Select(it => new dtemplate()
            {
                DName = it.DName
            }).ToList();

            UIEditOption option = new UIEditOption();
            option.AutoLabelWidth = true;
            option.Text = "选择预览模板";

            option.AddCombobox("DName", "预览模板", templateList, "DName", "DName", templateList != null && templateList.Count > 0 ? templateList[0].DName : "-1");

            UIEditForm uiEditForm = new UIEditForm(option);
            uiEditForm.Render();

            uiEditForm.ShowDialog();

            if (uiEditForm.IsOK)
            {
                dtemplate print_template = db.Queryable<dtemplate>().Where(it => it.DName == uiEditForm["DName"].ToString()).First();

                if (print_template == null)
                {
                    ShowErrorDialog("所选模板不存在，请重新选择模板！");
                    return;
                }

                DataGridViewRow row = uiDataGridView1.CurrentRow;
                string value1 = row.Cells[0].Value.ToString();

                printOrPreview(value1, print_template, true);
            }
        }

        /// <summary>
        /// Builds a report for one order code: the header fields become report parameters and the
        /// detail rows become the data source. The result is either shown as a PDF or sent to the
        /// print dialog.
        /// </summary>
        private void printOrPreview(string code, dtemplate template, bool preview = false)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            // The header is inner-joined with its user and department, so the parameter source is
            // found only when both Ids match existing rows.
            Report_Parameter_CK_BFCKD_DT cK_BFCKD_DTModel = db.Queryable<CK_BFCKD_DTModel, UserModel, DepartmentModel>((t1, t2, t3) => t1.HY_CK_BFCKD_DT_User_Id == t2.HY_User_Id && t1.HY_CK_BFCKD_DT_Dept_Id == t3.HY_Dept_Id).Where(t1 => t1.HY_CK_BFCKD_DT_Code == code).Select<Report_Parameter_CK_BFCKD_DT>().First();
            // Detail rows are inner-joined with four product tables on the product code; a detail
            // line missing from any of them is left out of the report.
            List<Report_CK_BFCKD_DS> cK_BFCKD_DSModelList = db.Queryable<CK_BFCKD_DTModel, CK_BFCKD_DSModel, SYCP_JBModel, SYCP_SYModel, SYCP_YXModel>((t1, t2, t3, t4, t5) => t1.HY_CK_BFCKD_DT_Code == t2.HY_CK_BFCKD_DS_BFD_DT_Code && t2.HY_CK_BFCKD_DS_SYCP_Code == t3.HY_SYCP_JB_Code && t4.HY_SYCP_SY_SYCP_Code == t3.HY_SYCP_JB_Code && t5.HY_SYCP_YX_CP_Code == t3.HY_SYCP_JB_Code).Where(t1 => t1.HY_CK_BFCKD_DT_Code == code).Select<Report_CK_BFCKD_DS>().ToList();

            // The template's stored bytes are the saved report layout, which LoadLayout reads from
            // this stream.
            MemoryStream TRepMemoryStream = new MemoryStream(template.data);

            XtraReport report = new XtraReport();
            report.LoadLayout(TRepMemoryStream);

            report.DataSource = cK_BFCKD_DSModelList;

            //参数处理
            report.Parameters.Clear();

            // One string parameter is added for each property of the header result, named after
            // the property, with null values turned into empty strings so the layout can bind them
            // by name.
            Type ttype = cK_BFCKD_DTModel.GetType();
            PropertyInfo[] proInfos = ttype.GetProperties();
            foreach (PropertyInfo p in proInfos)
            {
                report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter()
                {
                    Name = p.Name,
                    Value = p.GetValue(cK_BFCKD_DTModel, null) == null ? string.Empty : (p.GetValue(cK_BFCKD_DTModel, null)).ToString()
                });
            }

            // The document is built before export or printing, and margin warnings are switched
            // off so printing does not stop to ask about them.
            report.CreateDocument();
            report.PrintingSystem.ShowMarginsWarning = false;

            if (preview)
            {
                // The PDF is written to the application's base directory as "<code>.pdf",
                // overwriting any earlier preview of the same order.
                string filepath = AppDomain.CurrentDomain.BaseDirectory + code + ".pdf";
                report.ExportToPdf(filepath);

                FilePreviewForm fileForm = new FilePreviewForm(filepath);
                fileForm.ShowDialog();
            }
            else
            {
                // Without preview the user gets the print dialog for the built document.
                report.PrintDialog();
            }
        }

        //获取最新model，避免并发问题
        private CK_BFCKD_DTModel getLatestModel(CK_BFCKD_DTModel model)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });

            // Re-reads the header by its Id. Callers treat a null result as a deleted order, warn
            // the user and refresh the grid.
            return db.Queryable<CK_BFCKD_DTModel>().Where(it => it.HY_CK_BFCKD_DT_Id == model.HY_CK_BFCKD_DT_Id).First();
        }

        /// <summary>
        /// Frees the designer's component container when disposing, then lets the base page release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The status combo's first item
        /// is an empty string, which the filter treats as matching every status. The pager's
        /// designer TotalCount of 10 is replaced by RefreshForm on load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiDataGridView1 = new Sunny.UI.UIDataGridView();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton4 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton5 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton6 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton8 = new Sunny.UI.UISymbolButton();
            this.uiPagination = new Sunny.UI.UIPagination();
            this.uiTextBox_code = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiComboBox_SPZT = new Sunny.UI.UIComboBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiSymbolButton9 = new Sunny.UI.UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiDataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            this.uiDataGridView1.Location = new System.Drawing.Point(13, 93);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 27;
            this.uiDataGridView1.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new System.Drawing.Size(775, 313);
            this.uiDataGridView1.TabIndex = 4;
            this.uiDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.uiDataGridView1_CellClick);
            this.uiDataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.uiDataGridView1_CellMouseDoubleClick);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Location = new System.Drawing.Point(13, 13);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton1.Symbol = 61543;
            this.uiSymbolButton1.TabIndex = 3;
            this.uiSymbolButton1.Text = "新增";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton3.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillColor2 = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.FillPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.FillSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Location = new System.Drawing.Point(180, 13);
            this.uiSymbolButton3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.RectHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.RectPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.RectSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton3.Style = Sunny.UI.UIStyle.Red;
            this.uiSymbolButton3.StyleCustomMode = true;
            this.uiSymbolButton3.Symbol = 61453;
            this.uiSymbolButton3.TabIndex = 10;
            this.uiSymbolButton3.Text = "删除";
            this.uiSymbolButton3.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton3_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillColor2 = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.FillPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.FillSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Location = new System.Drawing.Point(96, 13);
            this.uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.RectHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.RectPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.RectSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Orange;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.Symbol = 61761;
            this.uiSymbolButton2.TabIndex = 9;
            this.uiSymbolButton2.Text = "修改";
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton4
            // 
            this.uiSymbolButton4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton4.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.FillColor2 = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.FillHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton4.FillPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.FillSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton4.Location = new System.Drawing.Point(710, 13);
            this.uiSymbolButton4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton4.Name = "uiSymbolButton4";
            this.uiSymbolButton4.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.RectHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton4.RectPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.RectSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton4.Style = Sunny.UI.UIStyle.Red;
            this.uiSymbolButton4.StyleCustomMode = true;
            this.uiSymbolButton4.Symbol = 57490;
            this.uiSymbolButton4.TabIndex = 11;
            this.uiSymbolButton4.Text = "撤回";
            this.uiSymbolButton4.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton4.Click += new System.EventHandler(this.uiSymbolButton4_Click);
            // 
            // uiSymbolButton5
            // 
            this.uiSymbolButton5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Location = new System.Drawing.Point(542, 13);
            this.uiSymbolButton5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton5.Name = "uiSymbolButton5";
            this.uiSymbolButton5.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton5.Symbol = 57489;
            this.uiSymbolButton5.TabIndex = 12;
            this.uiSymbolButton5.Text = "审批";
            this.uiSymbolButton5.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Click += new System.EventHandler(this.uiSymbolButton5_Click);
            // 
            // uiSymbolButton6
            // 
            this.uiSymbolButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton6.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton6.Location = new System.Drawing.Point(264, 13);
            this.uiSymbolButton6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton6.Name = "uiSymbolButton6";
            this.uiSymbolButton6.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton6.Symbol = 361487;
            this.uiSymbolButton6.TabIndex = 14;
            this.uiSymbolButton6.Text = "打印";
            this.uiSymbolButton6.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton6.Click += new System.EventHandler(this.uiSymbolButton6_Click);
            // 
            // uiSymbolButton8
            // 
            this.uiSymbolButton8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton8.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton8.FillColor2 = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton8.FillHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton8.FillPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton8.FillSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton8.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton8.Location = new System.Drawing.Point(626, 13);
            this.uiSymbolButton8.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton8.Name = "uiSymbolButton8";
            this.uiSymbolButton8.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton8.RectHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton8.RectPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton8.RectSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton8.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton8.Style = Sunny.UI.UIStyle.Orange;
            this.uiSymbolButton8.StyleCustomMode = true;
            this.uiSymbolButton8.Symbol = 57490;
            this.uiSymbolButton8.TabIndex = 21;
            this.uiSymbolButton8.Text = "反审";
            this.uiSymbolButton8.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton8.Click += new System.EventHandler(this.uiSymbolButton8_Click);
            // 
            // uiPagination
            // 
            this.uiPagination.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiPagination.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPagination.Location = new System.Drawing.Point(13, 414);
            this.uiPagination.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPagination.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPagination.Name = "uiPagination";
            this.uiPagination.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPagination.ShowText = false;
            this.uiPagination.Size = new System.Drawing.Size(775, 35);
            this.uiPagination.TabIndex = 22;
            this.uiPagination.Text = "uiPagination1";
            this.uiPagination.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPagination.TotalCount = 10;
            // 
            // uiTextBox_code
            // 
            this.uiTextBox_code.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_code.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_code.Location = new System.Drawing.Point(109, 56);
            this.uiTextBox_code.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_code.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_code.Name = "uiTextBox_code";
            this.uiTextBox_code.ShowText = false;
            this.uiTextBox_code.Size = new System.Drawing.Size(185, 29);
            this.uiTextBox_code.TabIndex = 26;
            this.uiTextBox_code.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_code.Watermark = "";
            this.uiTextBox_code.TextChanged += new System.EventHandler(this.uiTextBox_code_TextChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new System.Drawing.Point(13, 56);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(90, 29);
            this.uiLabel1.TabIndex = 25;
            this.uiLabel1.Text = "单号搜索：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_SPZT
            // 
            this.uiComboBox_SPZT.DataSource = null;
            this.uiComboBox_SPZT.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_SPZT.FillColor = System.Drawing.Color.White;
            this.uiComboBox_SPZT.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox_SPZT.Items.AddRange(new object[] {
            "",
            "未审批",
            "审批中",
            "审批完成",
            "反审中"});
            this.uiComboBox_SPZT.Location = new System.Drawing.Point(433, 56);
            this.uiComboBox_SPZT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_SPZT.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_SPZT.Name = "uiComboBox_SPZT";
            this.uiComboBox_SPZT.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox_SPZT.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_SPZT.TabIndex = 28;
            this.uiComboBox_SPZT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox_SPZT.Watermark = "";
            this.uiComboBox_SPZT.SelectedIndexChanged += new System.EventHandler(this.uiComboBox_SPZT_SelectedIndexChanged);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel2.Location = new System.Drawing.Point(300, 56);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(126, 29);
            this.uiLabel2.TabIndex = 27;
            this.uiLabel2.Text = "审批状态搜索：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton9
            // 
            this.uiSymbolButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton9.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton9.Location = new System.Drawing.Point(348, 13);
            this.uiSymbolButton9.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton9.Name = "uiSymbolButton9";
            this.uiSymbolButton9.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton9.Symbol = 361487;
            this.uiSymbolButton9.TabIndex = 30;
            this.uiSymbolButton9.Text = "预览";
            this.uiSymbolButton9.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton9.Click += new System.EventHandler(this.uiSymbolButton9_Click);
            // 
            // CK_BFCKDApplyPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.uiSymbolButton9);
            this.Controls.Add(this.uiComboBox_SPZT);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiTextBox_code);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiPagination);
            this.Controls.Add(this.uiSymbolButton8);
            this.Controls.Add(this.uiSymbolButton6);
            this.Controls.Add(this.uiSymbolButton5);
            this.Controls.Add(this.uiSymbolButton4);
            this.Controls.Add(this.uiSymbolButton3);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiDataGridView1);
            this.Controls.Add(this.uiSymbolButton1);
            this.Name = "CK_BFCKDApplyPage";
            this.Text = "报废出库单";
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
