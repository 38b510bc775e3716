/*
 * Shows product records from the hy_sycp_jb table in a paged grid and runs their approval
 * lifecycle: create, edit, delete, submit to an approval chain, withdraw, view chain status,
 * export to Excel and manage attachments. RefreshForm rebuilds the shared global_list from the
 * database, applies the code and status filters, and sets the pager's total.
 * UiPagination_PageChanged then slices that list into the grid. Each row action first re-reads the
 * selected record through getLatestModel, so status checks use the stored HY_SYCP_JB_SPZT value
 * and not the grid's copy. Approval steps are SYCP_SPLModel rows keyed by the product code, each
 * with its own step status.
 */
using ERP.Forms;
using ERP.Models;
using ERP.Utilities;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Pages
{
    /// <summary>
    /// Every database call opens a new SqlSugar MySQL client from the SqlConnectionString app
    /// setting with IsAutoCloseConnection set, so no connection or client is kept between handlers.
    /// </summary>
    public class SYCPApplyPage : UIPage
    {
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton7;
        private UIPagination uiPagination;
        private UITextBox uiTextBox_code;
        private UILabel uiLabel1;
        private UIComboBox uiComboBox_SPZT;
        private UILabel uiLabel2;
        public UserModel userModel { get; set; }
        /// <summary>
        /// Holds the filtered result of the last RefreshForm and is replaced as a whole each time.
        /// The pager slices pages from it, so it must be rebuilt before TotalCount is set.
        /// </summary>
        private List<ViewSYCP_JB> global_list = new List<ViewSYCP_JB>();
        private IContainer components = null;
        /// <summary>
        /// Grid columns and the pager handler are set up in the Load handler and not here, so the
        /// first data load happens when the page loads.
        /// </summary>
        public SYCPApplyPage(UserModel model)
        {
            InitializeComponent();
            userModel = model;
            Load += new EventHandler(SYCPApplyPage_Load);
        }

        private void SYCPApplyPage_Load(object sender, EventArgs e)
        {
            // Both button columns are appended after the seven bound columns, which gives them
            // indexes 7 and 8. uiDataGridView1_CellClick checks those numbers, so adding or
            // reordering columns here shifts them.
            DataGridViewButtonColumn CheckStatusColumn = new DataGridViewButtonColumn();
            CheckStatusColumn.HeaderText = "查看审批状态";
            CheckStatusColumn.Text = "查看";
            CheckStatusColumn.UseColumnTextForButtonValue = true;

            DataGridViewButtonColumn ZCZHColumn = new DataGridViewButtonColumn();
            ZCZHColumn.HeaderText = "更新注册证号";
            ZCZHColumn.Text = "更新";
            ZCZHColumn.UseColumnTextForButtonValue = true;

            this.uiDataGridView1.AddColumn("编码", "HY_SYCP_JB_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("产品DI", "HY_SYCP_JB_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // Bound to the display string built in RefreshForm, not to the raw date.
            this.uiDataGridView1.AddColumn("注册证号失效日期", "HY_SYCP_YX_PZWH_1_SXRQ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("审批状态", "HY_SYCP_JB_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Columns.Add(CheckStatusColumn);
            uiDataGridView1.Columns.Add(ZCZHColumn);
            // The grid stays unbound until the pager's page handler assigns a page slice.
            this.uiDataGridView1.Init();
            this.uiDataGridView1.DataSource = null;

            // 50 rows per page. PageChanged is hooked before RefreshForm runs, because RefreshForm
            // sets TotalCount.
            uiPagination.PageSize = 50;
            uiPagination.PageChanged += new UIPagination.OnPageChangeEventHandler(this.UiPagination_PageChanged);
            RefreshForm();
        }

        public override void Init()
        {
            base.Init();
            // Puts the pager back on page 1 whenever the page is initialized.
            uiPagination.ActivePage = 1;
        }

        /// <summary>
        /// Copies the index range from (pageIndex-1)*count up to, but not including,
        /// pageIndex*count out of global_list, and stops early at the list's end. Example: page 2
        /// with count 50 and 73 rows copies items 50 to 72, which is 23 rows.
        /// </summary>
        private void UiPagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<ViewSYCP_JB> list = new List<ViewSYCP_JB>();
            int num = (pageIndex - 1) * count;
            while (num < (pageIndex - 1) * count + count)
            {
                if (num >= global_list.Count)
                {
                    break;
                }
                list.Add(global_list[num]);
                num++;
            }
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = list;
        }

        /// <summary>
        /// Opens the info form with a new, empty model. The form's Refresh event is wired to
        /// RefreshForm so the list reloads when the form raises it.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SYCPApplyInfoForm frm = new SYCPApplyInfoForm(new SYCP_JBModel());
            frm.Refresh += this.RefreshForm;
            frm.Show();
        }


        /// <summary>
        /// Loads every product, then runs one SYCP_YXModel query per product to get its first
        /// validity row, so the number of queries grows with the table size.
        /// </summary>
        public void RefreshForm()
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
            List<SYCP_JBModel> jb_list = db.Queryable<SYCP_JBModel>().ToList();
            global_list = new List<ViewSYCP_JB>();
            for (var i = 0; i < jb_list.Count; i++)
            {
                var v = new ViewSYCP_JB();
                // First yields null when the product has no validity row; the next branch handles
                // that case.
                var yx = db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == jb_list[i].HY_SYCP_JB_Code).First();
                // No validity row shows a blank. A row with no expiry date shows 永久有效 (permanently
                // valid). Otherwise the date appears in the current culture's short date pattern.
                if (yx == null)
                {
                    v.HY_SYCP_YX_PZWH_1_SXRQ = string.Empty;
                }
                else if (!yx.HY_SYCP_YX_PZWH_1_SXRQ.HasValue)
                {
                    v.HY_SYCP_YX_PZWH_1_SXRQ = "永久有效";
                }
                else
                {
                    v.HY_SYCP_YX_PZWH_1_SXRQ = string.Format("{0:d}", yx.HY_SYCP_YX_PZWH_1_SXRQ);
                }

                // Copies each public property of SYCP_JBModel from the loaded row onto the view
                // item by reflection, so properties added to the model carry over without changes
                // here.
                foreach (var item1 in typeof(SYCP_JBModel).GetProperties())
                {
                    item1.SetValue(v, item1.GetValue(jb_list[i]));
                }
                // Only statuses 0, 1 and 2 get display text: not approved, in approval and
                // approval complete. Any other value leaves HY_SYCP_JB_SPZT_Text unset.
                if (v.HY_SYCP_JB_SPZT == 0)
                {
                    v.HY_SYCP_JB_SPZT_Text = "未审批";
                }
                else if (v.HY_SYCP_JB_SPZT == 1)
                {
                    v.HY_SYCP_JB_SPZT_Text = "审批中";
                }
                else if (v.HY_SYCP_JB_SPZT == 2)
                {
                    v.HY_SYCP_JB_SPZT_Text = "审批完成";
                }
                global_list.Add(v);
            }
            // Both filters are substring matches on the trimmed control text. A null status text
            // counts as empty, and a blank filter matches every row.
            global_list = global_list.FindAll(it => it.HY_SYCP_JB_Code.Contains(uiTextBox_code.Text.Trim()) && (it.HY_SYCP_JB_SPZT_Text ?? string.Empty).Contains(uiComboBox_SPZT.Text.Trim()));
            // TotalCount is set only after filtering, so the pager's page count matches the
            // filtered list and not the whole table.
            uiPagination.TotalCount = global_list.Count;
            ReLoad();
        }
        /// <summary>
        /// Submits the selected product to one of two approval templates, "105" or "115". It first
        /// refuses records already in status 1, 2 or 3.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            // The bound item is cast to SYCP_JBModel. Only its id is used, to reload the stored
            // record through getLatestModel.
            SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
            current_model = getLatestModel(current_model);
            if (current_model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }
            if (current_model.HY_SYCP_JB_SPZT == 1 || current_model.HY_SYCP_JB_SPZT == 2 || current_model.HY_SYCP_JB_SPZT == 3)
            {
                ShowWarningTip("已在审批流程中");
                return;
            }
            string spl_id;
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
            // Each query joins template steps to users on user id so each step's user name can be
            // shown. Both templates are loaded to fill the chooser tree.
            List<ViewSPLSetting> spl_list = db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "105" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();
            string tips = string.Empty;
            List<ViewSPLSetting> spl_list2 = db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == "115" && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();

            //第一个
            var node0 = new TreeNode("首营产品审批01");
            foreach (ViewSPLSetting item in spl_list)
            {
                TreeNode node1 = new TreeNode(item.HY_User_Name);
                node0.Nodes.Add(node1);
            }
            //第二个
            var node1_2 = new TreeNode("首营产品审批02");
            foreach (ViewSPLSetting item in spl_list2)
            {
                TreeNode node1 = new TreeNode(item.HY_User_Name);
                node1_2.Nodes.Add(node1);
            }
            // Two root nodes, one per template, each listing its users as child nodes. node0 is
            // passed as the initial selection.
            TreeNode[] root = new TreeNode[] { node0, node1_2 };

            UIEditOption option = new UIEditOption();
            option.AutoLabelWidth = true;
            option.Text = "请选择审批流";
            option.AddComboTreeView("审批流序号", "审批流序号", root, node0, true);
            UIEditForm frmAsk = new UIEditForm(option);
            frmAsk.Render();
            frmAsk.ShowDialog();

            if (!frmAsk.IsOK) return;
            // The template is chosen from the selected node's text: text containing "01" picks
            // "105", and any other text picks "115".
            spl_id = ((TreeNode)option.Dictionary["审批流序号"].Value).Text.Contains("01") ? "105" : "115";

            //查询最新审批流
            spl_list = db.Queryable<SPL_TemplateModel, UserModel>((sm, um) => sm.HY_SPL_Id == spl_id && sm.HY_SPL_User_Id == um.HY_User_Id).Select<ViewSPLSetting>().ToList();
            tips = string.Empty;
            if (spl_list != null && spl_list.Count > 0)
            {
                foreach (ViewSPLSetting item in spl_list)
                {
                    tips = tips + item.HY_User_Name + "\n";
                }
            }
            if (ShowAskDialog(string.Format("是否确认开始审批：{0}\n审批流如下：\n{1}", current_model.HY_SYCP_JB_Code, tips)))
            {
                // If the chosen template has no users, nothing is written, but the page still
                // refreshes after confirmation.
                if (spl_list != null && spl_list.Count > 0)
                {
                    // Status 1 is saved with Storageable, SqlSugar's insert-or-update, before the
                    // step rows are written.
                    current_model.HY_SYCP_JB_SPZT = 1;
                    db.Storageable(current_model).ExecuteCommand();
                    // Writes one step row per template user, copying the step's sequence number,
                    // and every row starts at status 0. The following update then sets the
                    // sequence-1 step to status 1. It can only match after these inserts, so this
                    // order must be kept.
                    foreach (ViewSPLSetting item in spl_list)
                    {
                        db.Storageable(new SYCP_SPLModel()
                        {
                            HY_SYCP_SPL_Seq = item.HY_SPL_Seq,
                            HY_SYCP_SPL_Stus = 0,
                            HY_SYCP_SPL_SYCP_JB_Code = current_model.HY_SYCP_JB_Code,
                            HY_SYCP_SPL_User_Id = item.HY_SPL_User_Id,
                        }).ExecuteCommand();
                    }
                    //将第一条审批流状态置为进行中
                    db.Updateable<SYCP_SPLModel>().SetColumns(it => new SYCP_SPLModel { HY_SYCP_SPL_Stus = 1 }).Where(it => it.HY_SYCP_SPL_SYCP_JB_Code == current_model.HY_SYCP_JB_Code && it.HY_SYCP_SPL_Seq == 1).ExecuteCommand();
                }
                RefreshForm();
            }
        }

        /// <summary>
        /// The RowIndex check skips header double-clicks. The record itself is taken from
        /// CurrentRow, not from e.RowIndex.
        /// </summary>
        private void uiDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
                current_model = getLatestModel(current_model);
                if (current_model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                // Statuses 1, 2 and 4 open the read-only approval form, as the edit button does.
                // Any other status opens the editable form.
                if (current_model.HY_SYCP_JB_SPZT == 1 || current_model.HY_SYCP_JB_SPZT == 2 || current_model.HY_SYCP_JB_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    SYCPApplyInfoSPForm frm = new SYCPApplyInfoSPForm(current_model);
                    frm.Refresh += this.RefreshForm;
                    frm.Show();
                }
                else
                {
                    SYCPApplyInfoForm frm = new SYCPApplyInfoForm(current_model);
                    frm.Refresh += this.RefreshForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Uses the same status routing as the double-click handler, reached from the 修改 (edit)
        /// button. It acts only when at least one row is selected.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
                current_model = getLatestModel(current_model);
                if (current_model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                // As on double-click, status 4 also counts as locked here.
                if (current_model.HY_SYCP_JB_SPZT == 1 || current_model.HY_SYCP_JB_SPZT == 2 || current_model.HY_SYCP_JB_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    SYCPApplyInfoSPForm frm = new SYCPApplyInfoSPForm(current_model);
                    frm.Refresh += this.RefreshForm;
                    frm.Show();
                }
                else
                {
                    SYCPApplyInfoForm frm = new SYCPApplyInfoForm(current_model);
                    frm.Refresh += this.RefreshForm;
                    frm.Show();
                }
            }
        }


        /// <summary>
        /// Withdraws a submission. Status 2 (complete) and status 0 (not started) are refused; any
        /// other status may be withdrawn.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null)
            {
                return;
            }
            SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
            current_model = getLatestModel(current_model);
            if (current_model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }
            if (current_model.HY_SYCP_JB_SPZT == 2)
            {
                ShowWarningTip("已审批完成不可撤回");
                return;
            }
            if (current_model.HY_SYCP_JB_SPZT == 0)
            {
                ShowWarningTip("未开始审批不可撤回");
                return;
            }

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
            List<ViewSYCP_SPL> spl_list = db.Queryable<SYCP_SPLModel, UserModel>((sm, um) => sm.HY_SYCP_SPL_SYCP_JB_Code == current_model.HY_SYCP_JB_Code && sm.HY_SYCP_SPL_User_Id == um.HY_User_Id).Select<ViewSYCP_SPL>().ToList();
            string tips = string.Empty;
            // Each summary line reads "seq -- user -- state", with step states 0 not started, 1 in
            // progress, 2 done and 3 rejected. Any other value ends the line without state text or
            // a newline.
            foreach (ViewSYCP_SPL item in spl_list)
            {
                tips = tips + item.HY_SYCP_SPL_Seq.ToString() + " -- " + item.HY_User_Name + " -- ";
                if (item.HY_SYCP_SPL_Stus == 0)
                {
                    tips = tips + "未开始\n";
                }
                else if (item.HY_SYCP_SPL_Stus == 1)
                {
                    tips = tips + "进行中\n";
                }
                else if (item.HY_SYCP_SPL_Stus == 2)
                {
                    tips = tips + "已完成\n";
                }
                else if (item.HY_SYCP_SPL_Stus == 3)
                {
                    tips = tips + "已拒绝\n";
                }
            }
            if (ShowAskDialog(string.Format("是否撤回审批：{0}\n审批流如下：\n{1}", current_model.HY_SYCP_JB_Code, tips)))
            {
                // Resets the status to 0, updating only that column, then deletes every step row
                // for the code. Because of &&, the delete runs only if the update changed a row,
                // and success is reported only when both changed rows. If no step rows are left to
                // delete, the error tip is shown even though the status was already reset.
                current_model.HY_SYCP_JB_SPZT = 0;
                if (db.Updateable(current_model).UpdateColumns(it => new { it.HY_SYCP_JB_SPZT }).ExecuteCommand() > 0
                    && db.Deleteable<SYCP_SPLModel>().Where(it => it.HY_SYCP_SPL_SYCP_JB_Code == current_model.HY_SYCP_JB_Code).ExecuteCommand() > 0)
                {
                    ShowSuccessTip("申请撤回审批成功");
                }
                else
                {
                    ShowErrorTip("申请撤回审批失败");
                }
                RefreshForm();
            }
        }

        /// <summary>
        /// Deletes a product after confirmation, but only if it is not in status 1, 2 or 4.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
                current_model = getLatestModel(current_model);
                if (current_model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                if (current_model.HY_SYCP_JB_SPZT == 1 || current_model.HY_SYCP_JB_SPZT == 2 || current_model.HY_SYCP_JB_SPZT == 4)
                {
                    ShowWarningTip("已在审批或已审批完成");
                    return;
                }
                if (ShowAskDialog(string.Format("是否确认删除：{0}", current_model.HY_SYCP_JB_Code)))
                {
                    SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
                    // All three tables are cleared for the product. Success requires that the JB
                    // row was deleted.
                    int jb_count = db.Deleteable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == current_model.HY_SYCP_JB_Code).ExecuteCommand();
                    // The validity (YX) and SY rows are removed by product code whether or not the
                    // JB delete found a row.
                    db.Deleteable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == current_model.HY_SYCP_JB_Code).ExecuteCommand();
                    db.Deleteable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == current_model.HY_SYCP_JB_Code).ExecuteCommand();
                    if (jb_count > 0)
                    {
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

        /// <summary>
        /// Column indexes 7 and 8 are the status-view and registration-update button columns
        /// appended in SYCPApplyPage_Load.
        /// </summary>
        private void uiDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //审批状态查看
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
                current_model = getLatestModel(current_model);
                if (current_model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
                // Builds the same step summary as the withdraw dialog, but only shows it, with no
                // follow-up action.
                List<ViewSYCP_SPL> spl_list = db.Queryable<SYCP_SPLModel, UserModel>((sm, um) => sm.HY_SYCP_SPL_SYCP_JB_Code == current_model.HY_SYCP_JB_Code && sm.HY_SYCP_SPL_User_Id == um.HY_User_Id).Select<ViewSYCP_SPL>().ToList();
                string tips = string.Empty;
                foreach (ViewSYCP_SPL item in spl_list)
                {
                    tips = tips + item.HY_SYCP_SPL_Seq.ToString() + " -- " + item.HY_User_Name + " -- ";
                    if (item.HY_SYCP_SPL_Stus == 0)
                    {
                        tips = tips + "未开始\n";
                    }
                    else if (item.HY_SYCP_SPL_Stus == 1)
                    {
                        tips = tips + "进行中\n";
                    }
                    else if (item.HY_SYCP_SPL_Stus == 2)
                    {
                        tips = tips + "已完成\n";
                    }
                    else if (item.HY_SYCP_SPL_Stus == 3)
                    {
                        tips = tips + "已拒绝\n";
                    }
                }
                ShowInfoDialog("审批流如下：\n" + tips);
            }
            if (e.ColumnIndex == 8 && e.RowIndex >= 0)
            {
                SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
                current_model = getLatestModel(current_model);
                if (current_model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                // Opens the certificate setting dialog modally for this product code. The grid is
                // not refreshed after the dialog closes.
                CPCertificateSetting frm = new CPCertificateSetting(current_model.HY_SYCP_JB_Code);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Exports the selected product's JB, SY and YX rows as three tables, in that order, to one
        /// Excel file through CommonUtility.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            // A SelectedIndex below 0 means no row is selected, so a warning is shown instead of
            // the save dialog.
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要打印的数据");
                return;
            }
            SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
            current_model = getLatestModel(current_model);
            if (current_model == null)
            {
                ShowWarningTip("该单据异常");
                RefreshForm();
                return;
            }
            // The default file name is the current time as yyyyMMddhhmmss, where hh is the 12-hour
            // clock hour.
            string str2 = DateTime.Now.ToString("yyyyMMddhhmmss");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出Excel文件";
            saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = str2;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string text = saveFileDialog.FileName.ToString();
                List<DataTable> list = new List<DataTable>();

                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
                //SYCP_JBModel参数
                List<DbColumnInfo> list_jb = db.DbMaintenance.GetColumnInfosByTableName("hy_sycp_jb");
                // Headers come from the table's column descriptions, in the order
                // GetColumnInfosByTableName returns them. Values are copied by position from the
                // query result, so the i-th description labels the i-th selected column.
                DataTable dataTable = new DataTable();
                for (var i = 0; i < list_jb.Count; i++)
                {
                    dataTable.Columns.Add(new DataColumn(list_jb[i].ColumnDescription));
                }
                // Filtered by product code, and every matching row is copied into the
                // header-labelled table.
                DataTable dt_jb = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == current_model.HY_SYCP_JB_Code).ToDataTable();
                for (var j = 0; j < dt_jb.Rows.Count; j++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    for (int num2 = 0; num2 < dataTable.Columns.Count; num2++)
                    {
                        dataRow[num2] = dt_jb.Rows[j][num2];
                    }
                    dataTable.Rows.Add(dataRow);
                }
                list.Add(dataTable);

                //SYCP_SYModel参数
                List<DbColumnInfo> list_sy = db.DbMaintenance.GetColumnInfosByTableName("hy_sycp_sy");
                // Same header-and-copy steps for the hy_sycp_sy table, with rows matched on
                // HY_SYCP_SY_SYCP_Code.
                DataTable dataTable_sy = new DataTable();
                for (var i = 0; i < list_sy.Count; i++)
                {
                    dataTable_sy.Columns.Add(new DataColumn(list_sy[i].ColumnDescription));
                }
                DataTable dt_sy = db.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == current_model.HY_SYCP_JB_Code).ToDataTable();
                for (var j = 0; j < dt_sy.Rows.Count; j++)
                {
                    DataRow dataRow = dataTable_sy.NewRow();
                    for (int num2 = 0; num2 < dataTable_sy.Columns.Count; num2++)
                    {
                        dataRow[num2] = dt_sy.Rows[j][num2];
                    }
                    dataTable_sy.Rows.Add(dataRow);
                }
                list.Add(dataTable_sy);

                //SYCP_YXModel参数
                List<DbColumnInfo> list_yx = db.DbMaintenance.GetColumnInfosByTableName("hy_sycp_yx");
                // Same header-and-copy steps for the hy_sycp_yx table, with rows matched on
                // HY_SYCP_YX_CP_Code.
                DataTable dataTable_yx = new DataTable();
                for (var i = 0; i < list_yx.Count; i++)
                {
                    dataTable_yx.Columns.Add(new DataColumn(list_yx[i].ColumnDescription));
                }
                DataTable dt_yx = db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == current_model.HY_SYCP_JB_Code).ToDataTable();
                for (var j = 0; j < dt_yx.Rows.Count; j++)
                {
                    DataRow dataRow = dataTable_yx.NewRow();
                    for (int num2 = 0; num2 < dataTable_yx.Columns.Count; num2++)
                    {
                        dataRow[num2] = dt_yx.Rows[j][num2];
                    }
                    dataTable_yx.Rows.Add(dataRow);
                }
                // The list now holds JB, SY and YX tables in that order. The export helper's
                // boolean result chooses the success or error tip.
                list.Add(dataTable_yx);

                //根据参数生成各类sheet
                if (ERP.Utilities.CommonUtility.ExportExcelWithAsposeTables(list, text))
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
        /// Opens the attachment dialog modally for the selected product's code. Any exception
        /// raised while loading the record or running the dialog is shown as an error tip.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex < 0)
            {
                ShowWarningTip("请选择需要管理的数据");
                return;
            }
            try
            {
                SYCP_JBModel current_model = uiDataGridView1.CurrentRow.DataBoundItem as SYCP_JBModel;
                current_model = getLatestModel(current_model);
                if (current_model == null)
                {
                    ShowWarningTip("该单据异常");
                    RefreshForm();
                    return;
                }
                FileUploadForm frm = new FileUploadForm(current_model.HY_SYCP_JB_Code);
                frm.ShowDialog();
            }
            catch (Exception ee)
            {
                ShowErrorTip(ee.Message);
            }
        }

        /// <summary>
        /// Each text change reruns RefreshForm, which is a full reload from the database followed
        /// by filtering.
        /// </summary>
        private void uiTextBox_code_TextChanged(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Changing the status filter also runs a full reload through RefreshForm.
        /// </summary>
        private void uiComboBox_SPZT_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshForm();
        }
        /// <summary>
        /// 获取最新的商品信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private SYCP_JBModel getLatestModel(SYCP_JBModel model)
        {
            // Re-reads the record by HY_SYCP_JB_Id. When the row no longer exists, First yields
            // null; callers treat that as 该单据异常 (record error) and refresh the list.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
            return db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Id == model.HY_SYCP_JB_Id).First();
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base page
        /// release its resources.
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
        /// Creates the controls and wires the grid's CellClick and CellMouseDoubleClick, the seven
        /// buttons' Click handlers, and the filter change handlers. The pager's PageChanged is
        /// hooked later in SYCPApplyPage_Load. The TotalCount of 10 set here is replaced by
        /// RefreshForm. The status combo lists a blank entry first, so no status filter applies
        /// until a status is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.uiDataGridView1 = new UIDataGridView();
            this.uiSymbolButton1 = new UISymbolButton();
            this.uiSymbolButton5 = new UISymbolButton();
            this.uiSymbolButton2 = new UISymbolButton();
            this.uiSymbolButton4 = new UISymbolButton();
            this.uiSymbolButton3 = new UISymbolButton();
            this.uiSymbolButton6 = new UISymbolButton();
            this.uiSymbolButton7 = new UISymbolButton();
            this.uiPagination = new UIPagination();
            this.uiTextBox_code = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.uiComboBox_SPZT = new UIComboBox();
            this.uiLabel2 = new UILabel();
            ((ISupportInitialize)this.uiDataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // uiDataGridView1
            // 
            alternatingStyle.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(80, 160, 255);
            headerStyle.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = Color.White;
            headerStyle.SelectionBackColor = Color.FromArgb(80, 160, 255);
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = Color.White;
            defaultStyle.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultStyle.ForeColor = Color.FromArgb(48, 48, 48);
            defaultStyle.SelectionBackColor = Color.FromArgb(220, 236, 255);
            defaultStyle.SelectionForeColor = Color.FromArgb(48, 48, 48);
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = defaultStyle;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView1.Location = new Point(12, 92);
            this.uiDataGridView1.Name = "uiDataGridView1";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(243, 249, 255);
            rowHeaderStyle.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = Color.FromArgb(48, 48, 48);
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(80, 160, 255);
            rowHeaderStyle.SelectionForeColor = Color.FromArgb(48, 48, 48);
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.uiDataGridView1.RowHeadersWidth = 51;
            rowsStyle.BackColor = Color.White;
            rowsStyle.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowsStyle.ForeColor = Color.FromArgb(48, 48, 48);
            rowsStyle.SelectionBackColor = Color.FromArgb(220, 236, 255);
            rowsStyle.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.uiDataGridView1.RowTemplate.Height = 27;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new Size(1075, 313);
            this.uiDataGridView1.TabIndex = 5;
            this.uiDataGridView1.CellClick += new DataGridViewCellEventHandler(this.uiDataGridView1_CellClick);
            this.uiDataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.uiDataGridView1_CellMouseDoubleClick);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = Cursors.Hand;
            this.uiSymbolButton1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton1.Location = new Point(12, 13);
            this.uiSymbolButton1.MinimumSize = new Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new Size(78, 35);
            this.uiSymbolButton1.Symbol = 61543;
            this.uiSymbolButton1.TabIndex = 6;
            this.uiSymbolButton1.Text = "新增";
            this.uiSymbolButton1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton1.Click += new EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiSymbolButton5
            // 
            this.uiSymbolButton5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiSymbolButton5.Cursor = Cursors.Hand;
            this.uiSymbolButton5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton5.Location = new Point(926, 13);
            this.uiSymbolButton5.MinimumSize = new Size(1, 1);
            this.uiSymbolButton5.Name = "uiSymbolButton5";
            this.uiSymbolButton5.Size = new Size(78, 35);
            this.uiSymbolButton5.Symbol = 57489;
            this.uiSymbolButton5.TabIndex = 13;
            this.uiSymbolButton5.Text = "审批";
            this.uiSymbolButton5.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton5.Click += new EventHandler(this.uiSymbolButton5_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = Cursors.Hand;
            this.uiSymbolButton2.FillColor = Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillColor2 = Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillHoverColor = Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.FillPressColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.FillSelectedColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton2.Location = new Point(96, 13);
            this.uiSymbolButton2.MinimumSize = new Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.RectColor = Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.RectHoverColor = Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.RectPressColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.RectSelectedColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Size = new Size(78, 35);
            this.uiSymbolButton2.Style = UIStyle.Orange;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.Symbol = 61761;
            this.uiSymbolButton2.TabIndex = 14;
            this.uiSymbolButton2.Text = "修改";
            this.uiSymbolButton2.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton2.Click += new EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton4
            // 
            this.uiSymbolButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiSymbolButton4.Cursor = Cursors.Hand;
            this.uiSymbolButton4.FillColor = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.FillColor2 = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.FillHoverColor = Color.FromArgb(235, 115, 115);
            this.uiSymbolButton4.FillPressColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.FillSelectedColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton4.Location = new Point(1010, 13);
            this.uiSymbolButton4.MinimumSize = new Size(1, 1);
            this.uiSymbolButton4.Name = "uiSymbolButton4";
            this.uiSymbolButton4.RectColor = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.RectHoverColor = Color.FromArgb(235, 115, 115);
            this.uiSymbolButton4.RectPressColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.RectSelectedColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.Size = new Size(78, 35);
            this.uiSymbolButton4.Style = UIStyle.Red;
            this.uiSymbolButton4.StyleCustomMode = true;
            this.uiSymbolButton4.Symbol = 57490;
            this.uiSymbolButton4.TabIndex = 15;
            this.uiSymbolButton4.Text = "撤回";
            this.uiSymbolButton4.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton4.Click += new EventHandler(this.uiSymbolButton4_Click);
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.Cursor = Cursors.Hand;
            this.uiSymbolButton3.FillColor = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillColor2 = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillHoverColor = Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.FillPressColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.FillSelectedColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton3.Location = new Point(180, 13);
            this.uiSymbolButton3.MinimumSize = new Size(1, 1);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.RectColor = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.RectHoverColor = Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.RectPressColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.RectSelectedColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Size = new Size(78, 35);
            this.uiSymbolButton3.Style = UIStyle.Red;
            this.uiSymbolButton3.StyleCustomMode = true;
            this.uiSymbolButton3.Symbol = 61453;
            this.uiSymbolButton3.TabIndex = 16;
            this.uiSymbolButton3.Text = "删除";
            this.uiSymbolButton3.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton3.Click += new EventHandler(this.uiSymbolButton3_Click);
            // 
            // uiSymbolButton6
            // 
            this.uiSymbolButton6.Cursor = Cursors.Hand;
            this.uiSymbolButton6.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton6.Location = new Point(264, 12);
            this.uiSymbolButton6.MinimumSize = new Size(1, 1);
            this.uiSymbolButton6.Name = "uiSymbolButton6";
            this.uiSymbolButton6.Size = new Size(78, 35);
            this.uiSymbolButton6.Symbol = 361487;
            this.uiSymbolButton6.TabIndex = 17;
            this.uiSymbolButton6.Text = "导出EXCEL";
            this.uiSymbolButton6.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton6.Click += new EventHandler(this.uiSymbolButton6_Click);
            // 
            // uiSymbolButton7
            // 
            this.uiSymbolButton7.Cursor = Cursors.Hand;
            this.uiSymbolButton7.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton7.Location = new Point(348, 12);
            this.uiSymbolButton7.MinimumSize = new Size(1, 1);
            this.uiSymbolButton7.Name = "uiSymbolButton7";
            this.uiSymbolButton7.Size = new Size(104, 35);
            this.uiSymbolButton7.Symbol = 61637;
            this.uiSymbolButton7.TabIndex = 18;
            this.uiSymbolButton7.Text = "附件管理";
            this.uiSymbolButton7.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton7.Click += new EventHandler(this.uiSymbolButton7_Click);
            // 
            // uiPagination
            // 
            this.uiPagination.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiPagination.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiPagination.Location = new Point(12, 413);
            this.uiPagination.Margin = new Padding(4, 5, 4, 5);
            this.uiPagination.MinimumSize = new Size(1, 1);
            this.uiPagination.Name = "uiPagination";
            this.uiPagination.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPagination.ShowText = false;
            this.uiPagination.Size = new Size(1075, 35);
            this.uiPagination.TabIndex = 20;
            this.uiPagination.Text = "uiPagination1";
            this.uiPagination.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPagination.TotalCount = 10;
            // 
            // uiTextBox_code
            // 
            this.uiTextBox_code.Cursor = Cursors.IBeam;
            this.uiTextBox_code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_code.Location = new Point(108, 55);
            this.uiTextBox_code.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_code.MinimumSize = new Size(1, 16);
            this.uiTextBox_code.Name = "uiTextBox_code";
            this.uiTextBox_code.ShowText = false;
            this.uiTextBox_code.Size = new Size(185, 29);
            this.uiTextBox_code.TabIndex = 26;
            this.uiTextBox_code.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_code.Watermark = "";
            this.uiTextBox_code.TextChanged += new EventHandler(this.uiTextBox_code_TextChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel1.Location = new Point(12, 55);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(90, 29);
            this.uiLabel1.TabIndex = 25;
            this.uiLabel1.Text = "单号搜索：";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_SPZT
            // 
            this.uiComboBox_SPZT.DataSource = null;
            this.uiComboBox_SPZT.DropDownStyle = UIDropDownStyle.DropDownList;
            this.uiComboBox_SPZT.FillColor = Color.White;
            this.uiComboBox_SPZT.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiComboBox_SPZT.Items.AddRange(new object[] { "", "未审批", "审批中", "审批完成", "反审中" });
            this.uiComboBox_SPZT.Location = new Point(433, 55);
            this.uiComboBox_SPZT.Margin = new Padding(4, 5, 4, 5);
            this.uiComboBox_SPZT.MinimumSize = new Size(63, 0);
            this.uiComboBox_SPZT.Name = "uiComboBox_SPZT";
            this.uiComboBox_SPZT.Padding = new Padding(0, 0, 30, 2);
            this.uiComboBox_SPZT.Size = new Size(150, 29);
            this.uiComboBox_SPZT.TabIndex = 28;
            this.uiComboBox_SPZT.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiComboBox_SPZT.Watermark = "";
            this.uiComboBox_SPZT.SelectedIndexChanged += new EventHandler(this.uiComboBox_SPZT_SelectedIndexChanged);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel2.Location = new Point(300, 55);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new Size(126, 29);
            this.uiLabel2.TabIndex = 27;
            this.uiLabel2.Text = "审批状态搜索：";
            this.uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SYCPApplyPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1100, 450);
            this.Controls.Add(this.uiComboBox_SPZT);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiTextBox_code);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiPagination);
            this.Controls.Add(this.uiSymbolButton7);
            this.Controls.Add(this.uiSymbolButton6);
            this.Controls.Add(this.uiSymbolButton3);
            this.Controls.Add(this.uiSymbolButton4);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiSymbolButton5);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.uiDataGridView1);
            this.Name = "SYCPApplyPage";
            this.Text = "首营产品审批";
            ((ISupportInitialize)this.uiDataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }

}
