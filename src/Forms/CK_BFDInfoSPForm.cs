/*
 * Shows one scrap order read-only and lets the approver who holds its active step sign it off. The
 * constructor takes the order header and the Load handler fills everything from MySQL through
 * SqlSugar: the header, the creator's name and department, and one grid row per order item joined
 * with its product data. All controls are then disabled, and the two buttons are re-enabled only
 * for the user on the active step. The approve handler runs in a single transaction. It hands the
 * order to the next step or, on the last step, applies or reverses the stock moves between normal
 * and scrap stock, writes both movement logs, commits and raises Refresh.
 */
using ERP.Models;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Forms
{
    public class CK_BFDInfoSPForm : UIForm
    {
        /// <summary>
        /// Signature of the Refresh event; it takes no arguments, so subscribers must reload their
        /// data themselves.
        /// </summary>
        public delegate void RefreshDelegate();

        /// <summary>
        /// Raised once after a successful commit in the approve handler. Because this event shares
        /// its name with Control.Refresh, the Refresh() call in this class invokes the event
        /// delegate, not the control repaint.
        /// </summary>
        public event CK_BFDInfoSPForm.RefreshDelegate Refresh;

        /// <summary>
        /// Load uses only the Id and Code of the passed model: an Id above zero marks an existing
        /// order, which is reloaded by Code. The passed instance is then replaced, so later changes
        /// do not reach the caller's object.
        /// </summary>
        public CK_BFDInfoSPForm(CK_BFD_DTModel model)
        {
            this.InitializeComponent();
            this.ck_BFD_DTModel = model;
            this.viewBFD_GridDataViewList = new List<ViewBFD_GridDataView>();
            base.WindowState = FormWindowState.Maximized;
            // The data work runs on Load rather than here, so the controls created by
            // InitializeComponent already exist when they are filled and bound.
            base.Load += new EventHandler(this.CK_BFDInfoSPForm_Load);
        }

        private void CK_BFDInfoSPForm_Load(object sender, EventArgs e)
        {
            UserModel userModel = new UserModel();
            DepartmentModel departmentModel = new DepartmentModel();
            // Each handler builds its own client from the SqlConnectionString app setting.
            // IsAutoCloseConnection lets SqlSugar open and close the connection per command, so no
            // connection is held between the two handlers.
            SqlSugarClient sqlSugarClient = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            // An Id above zero selects an existing order; any other value starts a blank header
            // owned by the logged-in user.
            if (this.ck_BFD_DTModel.HY_CK_BFD_DT_Id > 0L)
            {
                // The fresh copy is matched by Code, not Id, and the details and approval steps
                // below are also linked by that Code.
                this.ck_BFD_DTModel = sqlSugarClient.Queryable<CK_BFD_DTModel>().Where((CK_BFD_DTModel it) => it.HY_CK_BFD_DT_Code == this.ck_BFD_DTModel.HY_CK_BFD_DT_Code).First<CK_BFD_DTModel>();
                userModel = sqlSugarClient.Queryable<UserModel>().Where((UserModel it) => it.HY_User_Id == this.ck_BFD_DTModel.HY_CK_BFD_DT_User_Id).First<UserModel>();
                departmentModel = sqlSugarClient.Queryable<DepartmentModel>().Where((DepartmentModel it) => it.HY_Dept_Id == userModel.HY_User_Dept_Id).First<DepartmentModel>();
            }
            else
            {
                // New-order path: the creator and the department are taken from the logged-in
                // user.
                this.ck_BFD_DTModel = new CK_BFD_DTModel();
                userModel = sqlSugarClient.Queryable<UserModel>().Where((UserModel it) => it.HY_User_Id == Main.HY_User_Id).First<UserModel>();
                departmentModel = sqlSugarClient.Queryable<DepartmentModel>().Where((DepartmentModel it) => it.HY_Dept_Id == userModel.HY_User_Dept_Id).First<DepartmentModel>();
                this.ck_BFD_DTModel.HY_CK_BFD_DT_User_Id = userModel.HY_User_Id;
                this.ck_BFD_DTModel.HY_CK_BFD_DT_Dept_Id = userModel.HY_User_Dept_Id;
            }
            // The department name is looked up again by the header's own Dept_Id. The Count check
            // keeps Find from running on an empty list, and on a match Find returns an element of
            // that same filtered list.
            List<DepartmentModel> list = sqlSugarClient.Queryable<DepartmentModel>().Where((DepartmentModel it) => it.HY_Dept_Id == this.ck_BFD_DTModel.HY_CK_BFD_DT_Dept_Id).ToList<DepartmentModel>();
            if (list.Count > 0)
            {
                this.uiTextBox_HY_CK_BFD_DT_Dept_Id.Text = list.Find((DepartmentModel it) => it.HY_Dept_Id == this.ck_BFD_DTModel.HY_CK_BFD_DT_Dept_Id).HY_Dept_Name.ToString();
            }
            // Same lookup for the creator's display name; the text box shows the name while the
            // header keeps the Id.
            List<UserModel> list2 = sqlSugarClient.Queryable<UserModel>().Where((UserModel it) => it.HY_User_Id == this.ck_BFD_DTModel.HY_CK_BFD_DT_User_Id).ToList<UserModel>();
            if (list2.Count > 0)
            {
                this.uiTextBox_HY_CK_BFD_DT_User_Id.Text = list2.Find((UserModel it) => it.HY_User_Id == this.ck_BFD_DTModel.HY_CK_BFD_DT_User_Id).HY_User_Name.ToString();
            }
            // A header with no date gets today's date with the time part set to midnight, before
            // the date binding is added.
            if (!this.ck_BFD_DTModel.HY_CK_BFD_DT_Date.HasValue)
            {
                this.ck_BFD_DTModel.HY_CK_BFD_DT_Date = DateTime.Now.Date;
            }
            // Every header field is made read-only here, and the loop further down disables all
            // top-level controls as well.
            this.uiTextBox_HY_CK_BFD_DT_Code.Enabled = false;
            this.uiDatePicker_HY_CK_BFD_DT_Date.Enabled = false;
            this.uiTextBox_HY_CK_BFD_DT_User_Id.Enabled = false;
            this.uiTextBox_HY_CK_BFD_DT_Dept_Id.Enabled = false;
            this.uiTextBox_HY_CK_BFD_DT_ZY.Enabled = false;
            this.uiTextBox_HY_CK_BFD_DT_Code.DataBindings.Add("Text", this.ck_BFD_DTModel, "HY_CK_BFD_DT_Code");
            // Formatting is on with the yyyy-MM-dd pattern, so the picker shows only the date part
            // of the nullable header date. The user and department boxes are not bound; they only
            // show the names filled in above.
            this.uiDatePicker_HY_CK_BFD_DT_Date.DataBindings.Add("Text", this.ck_BFD_DTModel, "HY_CK_BFD_DT_Date", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            this.uiTextBox_HY_CK_BFD_DT_ZY.DataBindings.Add("Text", this.ck_BFD_DTModel, "HY_CK_BFD_DT_ZY");
            // Each column's second argument is the member of ViewBFD_GridDataView it reads. The
            // columns are added and Init is called before any DataSource is set.
            this.uiDataGridView1.AddColumn("产品编码", "HY_CK_BFD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("UDI", "HY_CK_BFD_DS_UDI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("DI", "HY_CK_BFD_DS_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("生产日期", "HY_CK_BFD_DS_11", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("有效日期", "HY_CK_BFD_DS_17", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("批号", "HY_CK_BFD_DS_10", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("序列号", "HY_CK_BFD_DS_21", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("数量", "HY_CK_BFD_DS_Count", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("注册证号", "HY_SYCP_SY_PZWH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.Init();
            // Only an existing order has items to show; a new header leaves the grid unbound and
            // empty.
            if (this.ck_BFD_DTModel.HY_CK_BFD_DT_Id > 0L)
            {
                // Items belong to the header through the header Code.
                List<CK_BFD_DSModel> list3 = sqlSugarClient.Queryable<CK_BFD_DSModel>().Where((CK_BFD_DSModel it) => it.HY_CK_BFD_DS_BFD_DT_Code == this.ck_BFD_DTModel.HY_CK_BFD_DT_Code).ToList<CK_BFD_DSModel>();
                if (list3 != null && list3.Count > 0)
                {
                    this.viewBFD_GridDataViewList = new List<ViewBFD_GridDataView>();
                    foreach (CK_BFD_DSModel cK_BFD_DSModel in list3)
                    {
                        // The product query fills the view first, so AutoCopy only adds order
                        // fields the product lookup left null. When no product matches the code,
                        // an empty view is filled instead.
                        ViewBFD_GridDataView viewBFD_GridDataView = sqlSugarClient.Queryable<SYCP_JBModel>().Where((SYCP_JBModel it) => it.HY_SYCP_JB_Code == cK_BFD_DSModel.HY_CK_BFD_DS_SYCP_Code).Select<ViewBFD_GridDataView>().First<ViewBFD_GridDataView>() ?? new ViewBFD_GridDataView();
                        AutoCopy(cK_BFD_DSModel, ref viewBFD_GridDataView);
                        // Set outright, because AutoCopy skips any property that already holds a
                        // non-null value, and a non-nullable value type never reads as null.
                        viewBFD_GridDataView.HY_CK_BFD_DS_Id = cK_BFD_DSModel.HY_CK_BFD_DS_Id;
                        // The registration number comes from a separate table keyed by product
                        // code; with no match, ?. leaves it null and the cell empty.
                        SYCP_SYModel sYCP_SYModel = sqlSugarClient.Queryable<SYCP_SYModel>().Where((SYCP_SYModel it) => it.HY_SYCP_SY_SYCP_Code == cK_BFD_DSModel.HY_CK_BFD_DS_SYCP_Code).First<SYCP_SYModel>();
                        viewBFD_GridDataView.HY_SYCP_SY_PZWH = sYCP_SYModel?.HY_SYCP_SY_PZWH;
                        this.viewBFD_GridDataViewList.Add(viewBFD_GridDataView);
                    }
                }
                // The source is cleared before the new list is attached, so the grid drops its
                // earlier binding and reads the list again.
                this.uiDataGridView1.DataSource = null;
                this.uiDataGridView1.DataSource = this.viewBFD_GridDataViewList;
            }
            // This disables every direct child of the form, buttons and grid included. The buttons
            // are re-enabled below only for the current approver, so this loop must stay before
            // that check.
            foreach (Control control in base.Controls)
            {
                control.Enabled = false;
            }
            // A step with status 1 is the active step for this order. With none, both buttons stay
            // disabled and the first button keeps its default text.
            CK_BFD_SPLModel cK_BFD_SPLModel = sqlSugarClient.Queryable<CK_BFD_SPLModel>().Where((CK_BFD_SPLModel it) => it.HY_CK_BFD_SPL_BFD_DT_Code == this.ck_BFD_DTModel.HY_CK_BFD_DT_Code && it.HY_CK_BFD_SPL_Stus == 1).First<CK_BFD_SPLModel>();
            if (cK_BFD_SPLModel != null)
            {
                long? hy_CK_BFD_SPL_User_Id = cK_BFD_SPLModel.HY_CK_BFD_SPL_User_Id;
                int hy_User_Id = Main.HY_User_Id;
                // This spells out the nullable comparison: the step's user must be present and
                // equal the logged-in Id, and the order status must not be 2. For example, step
                // user 7, logged-in user 7 and status 1 enable both buttons; the same user with
                // status 2 leaves them disabled.
                if (hy_CK_BFD_SPL_User_Id.GetValueOrDefault() == hy_User_Id && hy_CK_BFD_SPL_User_Id != null && this.ck_BFD_DTModel.HY_CK_BFD_DT_SPZT.GetValueOrDefault() != 2)
                {
                    this.uiSymbolButton1.Enabled = true;
                    this.uiSymbolButton2.Enabled = true;
                }
                // Status 4 relabels the approve button as a reversal; the click handler branches
                // on that same value.
                if (this.ck_BFD_DTModel.HY_CK_BFD_DT_SPZT.GetValueOrDefault() == 4)
                {
                    this.uiSymbolButton1.Text = "确认反审";
                }
            }
        }

        /// <summary>
        /// Fills each readable and writable property of CK_BFD_DSModel on child that is still null
        /// with the value from parent, so values already set on child win. Reflection needs child
        /// to be a CK_BFD_DSModel or a subclass of it. For example, a product-name property already
        /// filled stays as it is, while a null batch number is taken from the order item.
        /// </summary>
        private static void AutoCopy(CK_BFD_DSModel parent, ref ViewBFD_GridDataView child)
        {
            Type type = typeof(CK_BFD_DSModel);
            System.Reflection.PropertyInfo[] array = type.GetProperties();
            foreach (System.Reflection.PropertyInfo propertyInfo in array)
            {
                if (propertyInfo.CanRead && propertyInfo.CanWrite && propertyInfo.GetValue(child) == null)
                {
                    propertyInfo.SetValue(child, propertyInfo.GetValue(parent, null), null);
                }
            }
        }

        /// <summary>
        /// Approves the current user's active step. Nothing happens unless the header is saved and
        /// has at least one approval step. Every write from BeginTran to CommitTran shares one
        /// transaction, and only the Fail path leaves before the commit.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient sqlSugarClient = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });

            if (ck_BFD_DTModel.HY_CK_BFD_DT_Id > 0L)
            {
                // All steps of the order are loaded once. The current step and its successor are
                // picked from this in-memory list and written back as whole rows.
                List<CK_BFD_SPLModel> source = sqlSugarClient.Queryable<CK_BFD_SPLModel>().Where(it => it.HY_CK_BFD_SPL_BFD_DT_Code == ck_BFD_DTModel.HY_CK_BFD_DT_Code).ToList();
                if (source != null && source.Count > 0)
                {
                    // LINQ First throws InvalidOperationException when the current user holds no
                    // active step in the chain. Load only enables this button for the user on
                    // the active step, so that user must always have one.
                    CK_BFD_SPLModel cK_BFD_SPLModel = source.First((CK_BFD_SPLModel it) => it.HY_CK_BFD_SPL_User_Id == Main.HY_User_Id && it.HY_CK_BFD_SPL_Stus == 1);
                    // The transaction opens only after the current step is found, so a missing
                    // step throws before any write starts.
                    sqlSugarClient.Ado.BeginTran();
                    // Status 2 marks this step as done. The row count of this write, like the next
                    // step's write, is not checked.
                    cK_BFD_SPLModel.HY_CK_BFD_SPL_Stus = 2;
                    sqlSugarClient.Updateable<CK_BFD_SPLModel>(cK_BFD_SPLModel).ExecuteCommand();

                    // The successor is the step whose Seq is exactly one higher. For example,
                    // after Seq 2 it looks for Seq 3; if Seq 3 is absent, even with Seq 4 present,
                    // this step counts as the last one.
                    CK_BFD_SPLModel cK_BFD_SPLModel2 = source.Find((CK_BFD_SPLModel it) => it.HY_CK_BFD_SPL_Seq == cK_BFD_SPLModel.HY_CK_BFD_SPL_Seq + 1L);
                    if (cK_BFD_SPLModel2 != null)
                    {
                        // Hands the order to the next approver. The order status and the stock
                        // stay unchanged, and the commit below saves only the two step rows.
                        cK_BFD_SPLModel2.HY_CK_BFD_SPL_Stus = 1;
                        sqlSugarClient.Updateable<CK_BFD_SPLModel>(cK_BFD_SPLModel2).ExecuteCommand();
                    }
                    else
                    {
                        // The status is read before either branch changes it. Fail closes over
                        // this variable, not over a copy, so after the reassignment below it
                        // restores the value read there.
                        int? hy_CK_BFD_DT_SPZT = ck_BFD_DTModel.HY_CK_BFD_DT_SPZT;
                        // A failed write rolls the whole approval back and restores the order's status.
                        void Fail()
                        {
                            sqlSugarClient.Ado.RollbackTran();
                            ck_BFD_DTModel.HY_CK_BFD_DT_SPZT = hy_CK_BFD_DT_SPZT;
                            ShowErrorTip("失败");
                        }
                        if (hy_CK_BFD_DT_SPZT.GetValueOrDefault() == 1)
                        {
                            // 确认审批
                            ck_BFD_DTModel.HY_CK_BFD_DT_SPZT = 2;
                            // The order status is saved before any stock row changes, in the same
                            // transaction. A return on a later failed update rolls back this
                            // status, the step rows and the earlier stock changes.
                            sqlSugarClient.Updateable<CK_BFD_DTModel>(ck_BFD_DTModel).ExecuteCommand();

                            // The movement rows are collected per item and saved in two batches
                            // after the loop.
                            List<CK_STORE_DetailModel> ck_STORE_DetailModelList = new List<CK_STORE_DetailModel>();
                            List<CK_STORE_Detail_BADModel> ck_STORE_Detail_BADModelList = new List<CK_STORE_Detail_BADModel>();

                            // Items are read again inside the transaction instead of taken from
                            // the grid list, so the stock moves use the stored counts.
                            List<CK_BFD_DSModel> source2 = sqlSugarClient.Queryable<CK_BFD_DSModel>().Where(it => it.HY_CK_BFD_DS_BFD_DT_Code == ck_BFD_DTModel.HY_CK_BFD_DT_Code).ToList();
                            foreach (CK_BFD_DSModel item in source2)
                            {
                                // Stock rows are matched by UDI. With no match, normal stock is
                                // left alone, but the scrap stock and both logs are still written
                                // for that item.
                                CK_STOREModel cK_STOREModel = sqlSugarClient.Queryable<CK_STOREModel>().Where(it => it.HY_CK_STORE_UDI == item.HY_CK_BFD_DS_UDI).First();
                                if (cK_STOREModel != null)
                                {
                                    // Moves the item count out of normal stock. For example, stock
                                    // 10 and an item count of 3 become 7, and a scrap row holding
                                    // 2 becomes 5 below.
                                    cK_STOREModel.HY_CK_STORE_Count = cK_STOREModel.HY_CK_STORE_Count - item.HY_CK_BFD_DS_Count;
                                    // ExecuteCommand returns the affected row count, so 0 means
                                    // the row was not updated and the whole transaction is undone.
                                    if (sqlSugarClient.Updateable<CK_STOREModel>(cK_STOREModel).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }

                                // The scrap stock row for the same UDI, if there is one, receives
                                // the count.
                                CK_STORE_BADModel cK_STORE_BADModel = sqlSugarClient.Queryable<CK_STORE_BADModel>().Where(it => it.HY_CK_STORE_BAD_UDI == item.HY_CK_BFD_DS_UDI).First();
                                if (cK_STORE_BADModel != null)
                                {
                                    cK_STORE_BADModel.HY_CK_STORE_BAD_Count = cK_STORE_BADModel.HY_CK_STORE_BAD_Count + item.HY_CK_BFD_DS_Count;
                                    if (sqlSugarClient.Updateable<CK_STORE_BADModel>(cK_STORE_BADModel).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }
                                else
                                {
                                    // With no scrap row yet, a new one is built from the item's
                                    // product codes and counts and marked valid.
                                    cK_STORE_BADModel = new CK_STORE_BADModel
                                    {
                                        HY_CK_STORE_BAD_SYCP_Code = item.HY_CK_BFD_DS_SYCP_Code,
                                        HY_CK_STORE_BAD_DI = item.HY_CK_BFD_DS_DI,
                                        HY_CK_STORE_BAD_PI = item.HY_CK_BFD_DS_PI,
                                        HY_CK_STORE_BAD_UDI = item.HY_CK_BFD_DS_UDI,
                                        HY_CK_STORE_BAD_01 = item.HY_CK_BFD_DS_01,
                                        HY_CK_STORE_BAD_11 = item.HY_CK_BFD_DS_11,
                                        HY_CK_STORE_BAD_17 = item.HY_CK_BFD_DS_17,
                                        HY_CK_STORE_BAD_10 = item.HY_CK_BFD_DS_10,
                                        HY_CK_STORE_BAD_21 = item.HY_CK_BFD_DS_21,
                                        HY_CK_STORE_BAD_Count = item.HY_CK_BFD_DS_Count,
                                        HY_CK_STORE_BAD_Valiable = true
                                    };
                                    if (sqlSugarClient.Storageable<CK_STORE_BADModel>(cK_STORE_BADModel).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }

                                // Stock movement log: INOUT -1 records the count leaving normal
                                // stock.
                                ck_STORE_DetailModelList.Add(new CK_STORE_DetailModel
                                {
                                    HY_CK_STORE_DETAIL_DT_Code = item.HY_CK_BFD_DS_BFD_DT_Code,
                                    HY_CK_STORE_DETAIL_SYCP_Code = item.HY_CK_BFD_DS_SYCP_Code,
                                    HY_CK_STORE_DETAIL_DI = item.HY_CK_BFD_DS_DI,
                                    HY_CK_STORE_DETAIL_PI = item.HY_CK_BFD_DS_PI,
                                    HY_CK_STORE_DETAIL_UDI = item.HY_CK_BFD_DS_UDI,
                                    HY_CK_STORE_DETAIL_01 = item.HY_CK_BFD_DS_01,
                                    HY_CK_STORE_DETAIL_11 = item.HY_CK_BFD_DS_11,
                                    HY_CK_STORE_DETAIL_17 = item.HY_CK_BFD_DS_17,
                                    HY_CK_STORE_DETAIL_10 = item.HY_CK_BFD_DS_10,
                                    HY_CK_STORE_DETAIL_21 = item.HY_CK_BFD_DS_21,
                                    HY_CK_STORE_DETAIL_INOUT = -1,
                                    HY_CK_STORE_DETAIL_Count = item.HY_CK_BFD_DS_Count,
                                    HY_CK_STORE_DETAIL_Time = DateTime.Now,
                                    HY_CK_STORE_DETAIL_User_Id = Main.HY_User_Id
                                });
                                // Scrap movement log: INOUT 1 records the same count entering
                                // scrap stock.
                                ck_STORE_Detail_BADModelList.Add(new CK_STORE_Detail_BADModel
                                {
                                    HY_CK_STORE_DETAIL_BAD_DT_Code = item.HY_CK_BFD_DS_BFD_DT_Code,
                                    HY_CK_STORE_DETAIL_BAD_SYCP_Code = item.HY_CK_BFD_DS_SYCP_Code,
                                    HY_CK_STORE_DETAIL_BAD_DI = item.HY_CK_BFD_DS_DI,
                                    HY_CK_STORE_DETAIL_BAD_PI = item.HY_CK_BFD_DS_PI,
                                    HY_CK_STORE_DETAIL_BAD_UDI = item.HY_CK_BFD_DS_UDI,
                                    HY_CK_STORE_DETAIL_BAD_01 = item.HY_CK_BFD_DS_01,
                                    HY_CK_STORE_DETAIL_BAD_11 = item.HY_CK_BFD_DS_11,
                                    HY_CK_STORE_DETAIL_BAD_17 = item.HY_CK_BFD_DS_17,
                                    HY_CK_STORE_DETAIL_BAD_10 = item.HY_CK_BFD_DS_10,
                                    HY_CK_STORE_DETAIL_BAD_21 = item.HY_CK_BFD_DS_21,
                                    HY_CK_STORE_DETAIL_BAD_INOUT = 1,
                                    HY_CK_STORE_DETAIL_BAD_Count = item.HY_CK_BFD_DS_Count,
                                    HY_CK_STORE_DETAIL_BAD_Time = DateTime.Now,
                                    HY_CK_STORE_DETAIL_BAD_User_Id = Main.HY_User_Id
                                });
                            }

                            // Both logs are written in one batch after the loop. If the order has
                            // no items, the lists are empty, ExecuteCommand returns 0 and the
                            // failure tip is shown. The status change is then rolled back.
                            // Because of the ||, the second log is skipped when the first one
                            // fails.
                            if (sqlSugarClient.Storageable<CK_STORE_DetailModel>(ck_STORE_DetailModelList).ExecuteCommand() <= 0
                                || sqlSugarClient.Storageable<CK_STORE_Detail_BADModel>(ck_STORE_Detail_BADModelList).ExecuteCommand() <= 0)
                            {
                                Fail();
                                return;
                            }
                        }
                        // Read again after the approval branch. There the status has become 2, so
                        // a single click never runs both branches; a status of 4 is still 4 here.
                        hy_CK_BFD_DT_SPZT = ck_BFD_DTModel.HY_CK_BFD_DT_SPZT;
                        if (hy_CK_BFD_DT_SPZT.GetValueOrDefault() == 4)
                        {
                            // 确认反审
                            ck_BFD_DTModel.HY_CK_BFD_DT_SPZT = 0;
                            // As in the approval branch, the reset status is written before the
                            // stock rows so that a rollback restores it too.
                            sqlSugarClient.Updateable<CK_BFD_DTModel>(ck_BFD_DTModel).ExecuteCommand();

                            List<CK_STORE_DetailModel> ck_STORE_DetailModelList2 = new List<CK_STORE_DetailModel>();
                            List<CK_STORE_Detail_BADModel> ck_STORE_Detail_BADModelList2 = new List<CK_STORE_Detail_BADModel>();

                            List<CK_BFD_DSModel> source2 = sqlSugarClient.Queryable<CK_BFD_DSModel>().Where(it => it.HY_CK_BFD_DS_BFD_DT_Code == ck_BFD_DTModel.HY_CK_BFD_DT_Code).ToList();
                            foreach (CK_BFD_DSModel item in source2)
                            {
                                // Reverses the approval move: the item count goes back into normal
                                // stock by UDI.
                                CK_STOREModel cK_STOREModel2 = sqlSugarClient.Queryable<CK_STOREModel>().Where(it => it.HY_CK_STORE_UDI == item.HY_CK_BFD_DS_UDI).First();
                                if (cK_STOREModel2 != null)
                                {
                                    cK_STOREModel2.HY_CK_STORE_Count = cK_STOREModel2.HY_CK_STORE_Count + item.HY_CK_BFD_DS_Count;
                                    if (sqlSugarClient.Updateable<CK_STOREModel>(cK_STOREModel2).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }

                                CK_STORE_BADModel cK_STORE_BADModel2 = sqlSugarClient.Queryable<CK_STORE_BADModel>().Where(it => it.HY_CK_STORE_BAD_UDI == item.HY_CK_BFD_DS_UDI).First();
                                if (cK_STORE_BADModel2 != null)
                                {
                                    // The same count is taken out of the matching scrap row.
                                    cK_STORE_BADModel2.HY_CK_STORE_BAD_Count = cK_STORE_BADModel2.HY_CK_STORE_BAD_Count - item.HY_CK_BFD_DS_Count;
                                    if (sqlSugarClient.Updateable<CK_STORE_BADModel>(cK_STORE_BADModel2).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }
                                else
                                {
                                    cK_STORE_BADModel2 = new CK_STORE_BADModel
                                    {
                                        HY_CK_STORE_BAD_SYCP_Code = item.HY_CK_BFD_DS_SYCP_Code,
                                        HY_CK_STORE_BAD_DI = item.HY_CK_BFD_DS_DI,
                                        HY_CK_STORE_BAD_PI = item.HY_CK_BFD_DS_PI,
                                        HY_CK_STORE_BAD_UDI = item.HY_CK_BFD_DS_UDI,
                                        HY_CK_STORE_BAD_01 = item.HY_CK_BFD_DS_01,
                                        HY_CK_STORE_BAD_11 = item.HY_CK_BFD_DS_11,
                                        HY_CK_STORE_BAD_17 = item.HY_CK_BFD_DS_17,
                                        HY_CK_STORE_BAD_10 = item.HY_CK_BFD_DS_10,
                                        HY_CK_STORE_BAD_21 = item.HY_CK_BFD_DS_21,
                                        HY_CK_STORE_BAD_Count = item.HY_CK_BFD_DS_Count,
                                        HY_CK_STORE_BAD_Valiable = true
                                    };
                                    if (sqlSugarClient.Storageable<CK_STORE_BADModel>(cK_STORE_BADModel2).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }

                                // The reversal logs mirror the approval logs, with INOUT 1 for
                                // normal stock and -1 for scrap.
                                ck_STORE_DetailModelList2.Add(new CK_STORE_DetailModel
                                {
                                    HY_CK_STORE_DETAIL_DT_Code = item.HY_CK_BFD_DS_BFD_DT_Code,
                                    HY_CK_STORE_DETAIL_SYCP_Code = item.HY_CK_BFD_DS_SYCP_Code,
                                    HY_CK_STORE_DETAIL_DI = item.HY_CK_BFD_DS_DI,
                                    HY_CK_STORE_DETAIL_PI = item.HY_CK_BFD_DS_PI,
                                    HY_CK_STORE_DETAIL_UDI = item.HY_CK_BFD_DS_UDI,
                                    HY_CK_STORE_DETAIL_01 = item.HY_CK_BFD_DS_01,
                                    HY_CK_STORE_DETAIL_11 = item.HY_CK_BFD_DS_11,
                                    HY_CK_STORE_DETAIL_17 = item.HY_CK_BFD_DS_17,
                                    HY_CK_STORE_DETAIL_10 = item.HY_CK_BFD_DS_10,
                                    HY_CK_STORE_DETAIL_21 = item.HY_CK_BFD_DS_21,
                                    HY_CK_STORE_DETAIL_INOUT = 1,
                                    HY_CK_STORE_DETAIL_Count = item.HY_CK_BFD_DS_Count,
                                    HY_CK_STORE_DETAIL_Time = DateTime.Now,
                                    HY_CK_STORE_DETAIL_User_Id = Main.HY_User_Id
                                });
                                ck_STORE_Detail_BADModelList2.Add(new CK_STORE_Detail_BADModel
                                {
                                    HY_CK_STORE_DETAIL_BAD_DT_Code = item.HY_CK_BFD_DS_BFD_DT_Code,
                                    HY_CK_STORE_DETAIL_BAD_SYCP_Code = item.HY_CK_BFD_DS_SYCP_Code,
                                    HY_CK_STORE_DETAIL_BAD_DI = item.HY_CK_BFD_DS_DI,
                                    HY_CK_STORE_DETAIL_BAD_PI = item.HY_CK_BFD_DS_PI,
                                    HY_CK_STORE_DETAIL_BAD_UDI = item.HY_CK_BFD_DS_UDI,
                                    HY_CK_STORE_DETAIL_BAD_01 = item.HY_CK_BFD_DS_01,
                                    HY_CK_STORE_DETAIL_BAD_11 = item.HY_CK_BFD_DS_11,
                                    HY_CK_STORE_DETAIL_BAD_17 = item.HY_CK_BFD_DS_17,
                                    HY_CK_STORE_DETAIL_BAD_10 = item.HY_CK_BFD_DS_10,
                                    HY_CK_STORE_DETAIL_BAD_21 = item.HY_CK_BFD_DS_21,
                                    HY_CK_STORE_DETAIL_BAD_INOUT = -1,
                                    HY_CK_STORE_DETAIL_BAD_Count = item.HY_CK_BFD_DS_Count,
                                    HY_CK_STORE_DETAIL_BAD_Time = DateTime.Now,
                                    HY_CK_STORE_DETAIL_BAD_User_Id = Main.HY_User_Id
                                });
                            }

                            // Same batch rule as in the approval branch: with no items, or on a
                            // failed write, the status and all changes are rolled back.
                            if (sqlSugarClient.Storageable<CK_STORE_DetailModel>(ck_STORE_DetailModelList2).ExecuteCommand() <= 0
                                || sqlSugarClient.Storageable<CK_STORE_Detail_BADModel>(ck_STORE_Detail_BADModelList2).ExecuteCommand() <= 0)
                            {
                                Fail();
                                return;
                            }
                        }
                    }

                    // Also reached on the last step when the status is neither 1 nor 4; in that
                    // case only the step row changes.
                    sqlSugarClient.Ado.CommitTran();
                    ShowSuccessTip("成功");
                    // Lets the opener reload before the form closes.
                    Refresh();
                    Close();
                }
            }
        }

        /// <summary>
        /// The header shown and edited by this form. Load replaces it with the stored copy or a new
        /// model, and the bindings and both handlers work on that object.
        /// </summary>
        private CK_BFD_DTModel ck_BFD_DTModel { get; set; }

        /// <summary>
        /// Backing list for the grid; Load replaces it with a new list when it fills the rows.
        /// </summary>
        private List<ViewBFD_GridDataView> viewBFD_GridDataViewList = null;

        /// <summary>
        /// Container for any components that need disposal; Dispose releases it with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The reject button only closes the form; no step, status or stock row is written.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the component container before the base form's own resources.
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
        /// Builds and positions the header fields, grid and buttons, and wires both button Click
        /// handlers. The date picker's preset text and value are replaced by the binding added in
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle uiTitleStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle uiDataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle uiDataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle uiDataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle uiDataGridViewCellStyle4 = new DataGridViewCellStyle();
            uiLabel42 = new UILabel();
            uiTextBox_HY_CK_BFD_DT_Code = new UITextBox();
            uiLabel1 = new UILabel();
            uiDatePicker_HY_CK_BFD_DT_Date = new UIDatePicker();
            uiLabel4 = new UILabel();
            uiTextBox_HY_CK_BFD_DT_User_Id = new UITextBox();
            uiLabel5 = new UILabel();
            uiTextBox_HY_CK_BFD_DT_Dept_Id = new UITextBox();
            uiLabel12 = new UILabel();
            uiTextBox_HY_CK_BFD_DT_ZY = new UITextBox();
            uiDataGridView1 = new UIDataGridView();
            uiSymbolButton2 = new UISymbolButton();
            uiSymbolButton1 = new UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            // 
            // uiLabel42
            // 
            uiLabel42.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel42.Location = new Point(5, 40);
            uiLabel42.Name = "uiLabel42";
            uiLabel42.Size = new Size(92, 29);
            uiLabel42.TabIndex = 137;
            uiLabel42.Text = "报废单编号";
            uiLabel42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CK_BFD_DT_Code
            // 
            uiTextBox_HY_CK_BFD_DT_Code.Cursor = Cursors.IBeam;
            uiTextBox_HY_CK_BFD_DT_Code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiTextBox_HY_CK_BFD_DT_Code.Location = new Point(104, 40);
            uiTextBox_HY_CK_BFD_DT_Code.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_HY_CK_BFD_DT_Code.MinimumSize = new Size(1, 16);
            uiTextBox_HY_CK_BFD_DT_Code.Name = "uiTextBox_HY_CK_BFD_DT_Code";
            uiTextBox_HY_CK_BFD_DT_Code.ShowText = false;
            uiTextBox_HY_CK_BFD_DT_Code.Size = new Size(215, 29);
            uiTextBox_HY_CK_BFD_DT_Code.TabIndex = 136;
            uiTextBox_HY_CK_BFD_DT_Code.TagString = "";
            uiTextBox_HY_CK_BFD_DT_Code.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox_HY_CK_BFD_DT_Code.Watermark = "";
            // 
            // uiLabel1
            // 
            uiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel1.Location = new Point(331, 40);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(92, 29);
            uiLabel1.TabIndex = 139;
            uiLabel1.Text = "报废单日期";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiDatePicker_HY_CK_BFD_DT_Date
            // 
            uiDatePicker_HY_CK_BFD_DT_Date.Enabled = false;
            uiDatePicker_HY_CK_BFD_DT_Date.FillColor = Color.White;
            uiDatePicker_HY_CK_BFD_DT_Date.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDatePicker_HY_CK_BFD_DT_Date.Location = new Point(430, 40);
            uiDatePicker_HY_CK_BFD_DT_Date.Margin = new Padding(4, 5, 4, 5);
            uiDatePicker_HY_CK_BFD_DT_Date.MaxLength = 10;
            uiDatePicker_HY_CK_BFD_DT_Date.MinimumSize = new Size(63, 0);
            uiDatePicker_HY_CK_BFD_DT_Date.Name = "uiDatePicker_HY_CK_BFD_DT_Date";
            uiDatePicker_HY_CK_BFD_DT_Date.Padding = new Padding(0, 0, 30, 2);
            uiDatePicker_HY_CK_BFD_DT_Date.Size = new Size(150, 29);
            uiDatePicker_HY_CK_BFD_DT_Date.SymbolDropDown = 61555;
            uiDatePicker_HY_CK_BFD_DT_Date.SymbolNormal = 61555;
            uiDatePicker_HY_CK_BFD_DT_Date.TabIndex = 140;
            uiDatePicker_HY_CK_BFD_DT_Date.Text = "2022-11-04";
            uiDatePicker_HY_CK_BFD_DT_Date.TextAlignment = ContentAlignment.MiddleLeft;
            uiDatePicker_HY_CK_BFD_DT_Date.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            uiDatePicker_HY_CK_BFD_DT_Date.Watermark = "";
            // 
            // uiLabel4
            // 
            uiLabel4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel4.Location = new Point(591, 40);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new Size(74, 29);
            uiLabel4.TabIndex = 147;
            uiLabel4.Text = "报废人员";
            uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CK_BFD_DT_User_Id
            // 
            uiTextBox_HY_CK_BFD_DT_User_Id.Cursor = Cursors.IBeam;
            uiTextBox_HY_CK_BFD_DT_User_Id.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiTextBox_HY_CK_BFD_DT_User_Id.Location = new Point(672, 40);
            uiTextBox_HY_CK_BFD_DT_User_Id.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_HY_CK_BFD_DT_User_Id.MinimumSize = new Size(1, 16);
            uiTextBox_HY_CK_BFD_DT_User_Id.Name = "uiTextBox_HY_CK_BFD_DT_User_Id";
            uiTextBox_HY_CK_BFD_DT_User_Id.ShowText = false;
            uiTextBox_HY_CK_BFD_DT_User_Id.Size = new Size(215, 29);
            uiTextBox_HY_CK_BFD_DT_User_Id.TabIndex = 146;
            uiTextBox_HY_CK_BFD_DT_User_Id.TagString = "";
            uiTextBox_HY_CK_BFD_DT_User_Id.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox_HY_CK_BFD_DT_User_Id.Watermark = "";
            // 
            // uiLabel5
            // 
            uiLabel5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel5.Location = new Point(892, 40);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(74, 29);
            uiLabel5.TabIndex = 149;
            uiLabel5.Text = "报废部门";
            uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CK_BFD_DT_Dept_Id
            // 
            uiTextBox_HY_CK_BFD_DT_Dept_Id.Cursor = Cursors.IBeam;
            uiTextBox_HY_CK_BFD_DT_Dept_Id.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiTextBox_HY_CK_BFD_DT_Dept_Id.Location = new Point(973, 40);
            uiTextBox_HY_CK_BFD_DT_Dept_Id.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_HY_CK_BFD_DT_Dept_Id.MinimumSize = new Size(1, 16);
            uiTextBox_HY_CK_BFD_DT_Dept_Id.Name = "uiTextBox_HY_CK_BFD_DT_Dept_Id";
            uiTextBox_HY_CK_BFD_DT_Dept_Id.ShowText = false;
            uiTextBox_HY_CK_BFD_DT_Dept_Id.Size = new Size(215, 29);
            uiTextBox_HY_CK_BFD_DT_Dept_Id.TabIndex = 148;
            uiTextBox_HY_CK_BFD_DT_Dept_Id.TagString = "";
            uiTextBox_HY_CK_BFD_DT_Dept_Id.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox_HY_CK_BFD_DT_Dept_Id.Watermark = "";
            // 
            // uiLabel12
            // 
            uiLabel12.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLabel12.Location = new Point(5, 79);
            uiLabel12.Name = "uiLabel12";
            uiLabel12.Size = new Size(77, 29);
            uiLabel12.TabIndex = 163;
            uiLabel12.Text = "摘要";
            uiLabel12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_CK_BFD_DT_ZY
            // 
            uiTextBox_HY_CK_BFD_DT_ZY.Cursor = Cursors.IBeam;
            uiTextBox_HY_CK_BFD_DT_ZY.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiTextBox_HY_CK_BFD_DT_ZY.Location = new Point(89, 79);
            uiTextBox_HY_CK_BFD_DT_ZY.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_HY_CK_BFD_DT_ZY.MinimumSize = new Size(1, 16);
            uiTextBox_HY_CK_BFD_DT_ZY.Multiline = true;
            uiTextBox_HY_CK_BFD_DT_ZY.Name = "uiTextBox_HY_CK_BFD_DT_ZY";
            uiTextBox_HY_CK_BFD_DT_ZY.ShowScrollBar = true;
            uiTextBox_HY_CK_BFD_DT_ZY.ShowText = false;
            uiTextBox_HY_CK_BFD_DT_ZY.Size = new Size(939, 67);
            uiTextBox_HY_CK_BFD_DT_ZY.TabIndex = 164;
            uiTextBox_HY_CK_BFD_DT_ZY.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox_HY_CK_BFD_DT_ZY.Watermark = "";
            // 
            // uiDataGridView1
            // 
            uiDataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.AlternatingRowsDefaultCellStyle = uiDataGridViewCellStyle1;
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            uiTitleStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            uiTitleStyle.BackColor = Color.FromArgb(80, 160, 255);
            uiTitleStyle.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiTitleStyle.ForeColor = Color.White;
            uiTitleStyle.SelectionBackColor = Color.FromArgb(80, 160, 255);
            uiTitleStyle.SelectionForeColor = SystemColors.HighlightText;
            uiTitleStyle.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.ColumnHeadersDefaultCellStyle = uiTitleStyle;
            uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            uiDataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            uiDataGridViewCellStyle2.BackColor = Color.White;
            uiDataGridViewCellStyle2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridViewCellStyle2.ForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(220, 236, 255);
            uiDataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            uiDataGridView1.DefaultCellStyle = uiDataGridViewCellStyle2;
            uiDataGridView1.EnableHeadersVisualStyles = false;
            uiDataGridView1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            uiDataGridView1.Location = new Point(6, 154);
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            uiDataGridViewCellStyle3.BackColor = Color.FromArgb(243, 249, 255);
            uiDataGridViewCellStyle3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(80, 160, 255);
            uiDataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.RowHeadersDefaultCellStyle = uiDataGridViewCellStyle3;
            uiDataGridView1.RowHeadersWidth = 51;
            uiDataGridViewCellStyle4.BackColor = Color.White;
            uiDataGridViewCellStyle4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(220, 236, 255);
            uiDataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridView1.RowsDefaultCellStyle = uiDataGridViewCellStyle4;
            uiDataGridView1.RowTemplate.Height = 23;
            uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            uiDataGridView1.SelectedIndex = -1;
            uiDataGridView1.Size = new Size(1190, 480);
            uiDataGridView1.TabIndex = 165;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.Location = new Point(1096, 640);
            uiSymbolButton2.MinimumSize = new Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new Size(100, 35);
            uiSymbolButton2.Symbol = 61453;
            uiSymbolButton2.TabIndex = 174;
            uiSymbolButton2.Text = "拒绝审批";
            uiSymbolButton2.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.Location = new Point(990, 640);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(100, 35);
            uiSymbolButton1.TabIndex = 173;
            uiSymbolButton1.Text = "确认审批";
            uiSymbolButton1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            // 
            // CK_BFDInfoSPForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1201, 680);
            Controls.Add(uiSymbolButton2);
            Controls.Add(uiSymbolButton1);
            Controls.Add(uiDataGridView1);
            Controls.Add(uiTextBox_HY_CK_BFD_DT_ZY);
            Controls.Add(uiLabel12);
            Controls.Add(uiLabel5);
            Controls.Add(uiTextBox_HY_CK_BFD_DT_Dept_Id);
            Controls.Add(uiLabel4);
            Controls.Add(uiTextBox_HY_CK_BFD_DT_User_Id);
            Controls.Add(uiDatePicker_HY_CK_BFD_DT_Date);
            Controls.Add(uiLabel1);
            Controls.Add(uiLabel42);
            Controls.Add(uiTextBox_HY_CK_BFD_DT_Code);
            Name = "CK_BFDInfoSPForm";
            Padding = new Padding(2, 36, 2, 2);
            ShowDragStretch = true;
            ShowRadius = false;
            Text = "库存报废单";
            ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UILabel uiLabel42;

        private UITextBox uiTextBox_HY_CK_BFD_DT_Code;

        private UILabel uiLabel1;

        /// <summary>
        /// Bound to the header date through a yyyy-MM-dd formatted binding and kept disabled.
        /// </summary>
        private UIDatePicker uiDatePicker_HY_CK_BFD_DT_Date;

        private UILabel uiLabel4;

        private UITextBox uiTextBox_HY_CK_BFD_DT_User_Id;

        private UILabel uiLabel5;

        private UITextBox uiTextBox_HY_CK_BFD_DT_Dept_Id;

        private UILabel uiLabel12;

        private UITextBox uiTextBox_HY_CK_BFD_DT_ZY;

        /// <summary>
        /// Shows one ViewBFD_GridDataView per order item through the columns added in Load.
        /// </summary>
        private UIDataGridView uiDataGridView1;

        /// <summary>
        /// Labelled as reject, but its handler only closes the form.
        /// </summary>
        private UISymbolButton uiSymbolButton2;

        /// <summary>
        /// Runs the approval handler; Load relabels it when the order status is 4.
        /// </summary>
        private UISymbolButton uiSymbolButton1;

    }
}
