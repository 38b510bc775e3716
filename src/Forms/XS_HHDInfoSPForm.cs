/*
 * Shows a sales exchange order read-only for approval and, on the last approval, posts or reverses
 * its stock. Load builds the same header fields and grid as the editing form. It reads all lines
 * whatever their flag, and tolerates products with no SY or YX rows. It then disables every
 * top-level control. The confirm buttons come back only for the approver whose approval-list row
 * is pending (status 1). Confirm marks that approver's row done and hands the turn to the next row
 * by sequence. When no next row exists, the header status decides the work. At status 1, stock is
 * added per UDI inside a transaction with movement records of direction 1. At status 4,
 * sales-order exchange quantities and stock are reduced, with movement records of direction -1.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Microsoft.Win32;
using System.Configuration;
using ERP.Models;

namespace ERP.Forms
{
    public partial class XS_HHDInfoSPForm : UIForm
    {
        /// <summary>
        /// Raised after a successful confirm so the opener can reload.
        /// </summary>
        public event RefreshDelegate Refresh;
        /// <summary>
        /// Replaced in Load by the stored row or a fresh model; only its Id and Code are read from
        /// the constructor's instance.
        /// </summary>
        private XS_HHD_DTModel xs_HHD_DTModel { get; set; }
        /// <summary>
        /// Grid rows, indexed like the grid for the detail button.
        /// </summary>
        private List<ViewHHD_GridDataView> viewHHD_GridDataViewList = null;
        DataTable dtSYKS = new DataTable();
        /// <summary>
        /// Database work is deferred to the Load event.
        /// </summary>
        public XS_HHDInfoSPForm(XS_HHD_DTModel model)
        {
            InitializeComponent();
            this.xs_HHD_DTModel = model;
            this.viewHHD_GridDataViewList = new List<ViewHHD_GridDataView>();
            WindowState = FormWindowState.Maximized;
            Load += XS_HHDInfoSPForm_Load;
        }

        public void RefreshDataGirdView(XS_CKD_DSModel model)
        {

        }

        /// <summary>
        /// Builds the read-only approval view. Every control is disabled afterwards, then only the
        /// grid, the detail button and, for the current approver, the two action buttons are turned back on.
        /// </summary>
        private void XS_HHDInfoSPForm_Load(object sender, EventArgs e)
        {
            // Both are overwritten by a query in either branch below.
            UserModel user = new UserModel();
            DepartmentModel dept = new DepartmentModel();
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (xs_HHD_DTModel.HY_XS_HHD_DT_Id > 0)
            {
                // The header is reloaded by Code; the user is the header's user, and the
                // department comes from that user's record.
                xs_HHD_DTModel = db.Queryable<XS_HHD_DTModel>().Where(it => it.HY_XS_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).First();
                user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == xs_HHD_DTModel.HY_XS_HHD_DT_User_Id).First();
                dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();

                //科室
                SYKS_JBModel sykstemp = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == xs_HHD_DTModel.HY_XS_HHD_DT_KH_Code).First();
                // The customer code is looked up as an SYKS_JB code; without a match the label
                // keeps its empty text.
                if (sykstemp != null)
                {
                    uiLabel_KS_Name.Text = sykstemp.HY_SYKS_JB_Name;
                }
            }
            else
            {
                // A new header takes the logged-in user and that user's department.
                xs_HHD_DTModel = new XS_HHD_DTModel();
                user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == Main.HY_User_Id).First();
                dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();

                xs_HHD_DTModel.HY_XS_HHD_DT_User_Id = user.HY_User_Id;
                xs_HHD_DTModel.HY_XS_HHD_DT_Dept_Id = user.HY_User_Dept_Id;

            }

            // Find repeats the query's condition; an empty result leaves the box unchanged.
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

            // Gives a header with no date today's date before binding.
            if (xs_HHD_DTModel.HY_XS_HHD_DT_Date == null) xs_HHD_DTModel.HY_XS_HHD_DT_Date = DateTime.Now.Date;

            // The loop near the end disables these again along with every other top-level control.
            uiTextBox_HY_XS_HHD_DT_Code.Enabled = false;
            uiDatePicker_HY_XS_HHD_DT_Date.Enabled = false;
            uiTextBox_HY_XS_HHD_DT_User_Id.Enabled = false;
            uiTextBox_HY_XS_HHD_DT_Dept_Id.Enabled = false;

            uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Enabled = false;
            uiTextBox_HY_XS_HHD_DT_KH_Code.Enabled = false;

            // Bindings hold the header object assigned above, so they must come after it.
            uiTextBox_HY_XS_HHD_DT_Code.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_Code");
            uiDatePicker_HY_XS_HHD_DT_Date.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_Date", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_XSD_DT_Code");
            uiTextBox_HY_XS_HHD_DT_KH_Code.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_KH_Code");
            uiTextBox_HY_XS_HHD_DT_ZY.DataBindings.Add("Text", xs_HHD_DTModel, "HY_XS_HHD_DT_ZY");

            // Same columns as the editing form; Init runs after every column is added.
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

            if (xs_HHD_DTModel.HY_XS_HHD_DT_Id > 0)
            {
                // All lines of the order are read, whatever their Valiable flag.
                List<XS_HHD_DSModel> list_ds = db.Queryable<XS_HHD_DSModel>().Where(it => it.HY_XS_HHD_DS_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).ToList();
                if (list_ds != null && list_ds.Count > 0)
                {
                    viewHHD_GridDataViewList = new List<ViewHHD_GridDataView>();
                    foreach (var item in list_ds)
                    {
                        // Product data first, then AutoCopy fills still-null properties from the
                        // line; Id and Seq are set directly.
                        ViewHHD_GridDataView c = db.Queryable<SYCP_JBModel>().Where((it) => it.HY_SYCP_JB_Code == item.HY_XS_HHD_DS_SYCP_Code).Select<ViewHHD_GridDataView>().First();
                        AutoCopy(item, ref c);

                        c.HY_XS_HHD_DS_Id = item.HY_XS_HHD_DS_Id;
                        c.HY_XS_HHD_DS_Seq = item.HY_XS_HHD_DS_Seq;

                        SYCP_SYModel sy = db.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_XS_HHD_DS_SYCP_Code).First();
                        // When a product has no SY or YX row, the ?. leaves these columns null
                        // instead of failing.
                        c.HY_SYCP_SY_PZWH = sy?.HY_SYCP_SY_PZWH;

                        SYCP_YXModel yx = db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == item.HY_XS_HHD_DS_SYCP_Code).First();
                        c.HY_SYCP_YX_SCQY = yx?.HY_SYCP_YX_SCQY;
                        c.HY_SYCP_YX_SCQYXKZH = yx?.HY_SYCP_YX_SCQYXKZH;

                        viewHHD_GridDataViewList.Add(c);
                    }

                }
                // Clearing DataSource first forces a rebind even with the same list.
                uiDataGridView1.DataSource = null;
                uiDataGridView1.DataSource = viewHHD_GridDataViewList;
            }
            // This only walks the form's top-level controls. It runs after the grid is bound, so
            // the grid is also disabled and then turned back on so a row can be selected.
            foreach (Control c in Controls)
            {
                c.Enabled = false;
            }
            // Only the grid and the detail button are usable by default.
            uiDataGridView1.Enabled = true;
            uiSymbolButton19.Enabled = true;

            // The approval row with status 1 is the step whose turn it is; if none exists, both
            // action buttons stay disabled.
            XS_HHD_SPLModel sPLModel = db.Queryable<XS_HHD_SPLModel>().Where(it => it.HY_XS_HHD_SPL_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code && it.HY_XS_HHD_SPL_Stus == 1).First();
            if (sPLModel != null)
            {
                // Only that step's user may confirm or reject; anyone else gets a view-only form.
                if (sPLModel.HY_XS_HHD_SPL_User_Id == Main.HY_User_Id)
                {
                    uiSymbolButton1.Enabled = true;
                    uiSymbolButton2.Enabled = true;
                }
                // At header status 4 the confirm button is relabelled; the click handler branches
                // on the same value.
                if (xs_HHD_DTModel.HY_XS_HHD_DT_SPZT == 4)
                {
                    uiSymbolButton1.Text = "确认反审";
                }
            }
        }

        /// <summary>
        /// Signature of the Refresh event.
        /// </summary>
        public delegate void RefreshDelegate();

        /// <summary>
        /// Works because ViewHHD_GridDataView is assignable to XS_HHD_DSModel, so each property of
        /// the base type can be read and set on the row. Each readable and writable property whose
        /// row value is null takes the line's value. Example: a null HY_XS_HHD_DS_ZJ on the row
        /// takes the line's total, while a product name filled by the query is kept.
        /// </summary>
        private static void AutoCopy(XS_HHD_DSModel parent, ref ViewHHD_GridDataView child)
        {
            Type parentType = typeof(XS_HHD_DSModel);
            var parentPropertypes = parentType.GetProperties();

            foreach (var parentPropertype in parentPropertypes)
            {
                if (parentPropertype.CanRead && parentPropertype.CanWrite)
                {
                    if (parentPropertype.GetValue(child) == null)
                        parentPropertype.SetValue(child, parentPropertype.GetValue(parent, null), null);
                }
            }
        }

        /// <summary>
        /// Does nothing for an order without a positive Id, and the form stays open.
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
                // Every approval step of this order, in any status.
                List<XS_HHD_SPLModel> list_spl = db.Queryable<XS_HHD_SPLModel>().Where(it => it.HY_XS_HHD_SPL_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).ToList();
                if (list_spl != null && list_spl.Count > 0)
                {
                    //确认审批
                    XS_HHD_SPLModel shenpizhuangtai = list_spl.First(it => it.HY_XS_HHD_SPL_User_Id == Main.HY_User_Id);
                    // Enumerable.First throws when the current user has no step. The step is set
                    // to 2 and saved at once, outside any transaction.
                    shenpizhuangtai.HY_XS_HHD_SPL_Stus = 2;
                    db.Updateable<XS_HHD_SPLModel>(shenpizhuangtai).ExecuteCommand();



                    // The next step is the row whose Seq is one higher. Example: approving Seq 1
                    // gives Seq 2 status 1, so its user gets the buttons. With no such row, this
                    // user was the last approver and the stock work below runs.
                    XS_HHD_SPLModel next = list_spl.Find(it => it.HY_XS_HHD_SPL_Seq == shenpizhuangtai.HY_XS_HHD_SPL_Seq + 1);
                    if (next != null)
                    {
                        next.HY_XS_HHD_SPL_Stus = 1;
                        db.Updateable<XS_HHD_SPLModel>(next).ExecuteCommand();
                    }
                    else
                    {
                        #region 销售换货单
                        // Status 1 moves to 2 on the final approval. The header is saved before
                        // any stock change, in the same transaction as the stock writes.
                        if (xs_HHD_DTModel.HY_XS_HHD_DT_SPZT == 1)
                        {
                            // A failed write rolls the whole approval back and restores the order's status.
                            void Fail()
                            {
                                // Undoes the header update and every stock write made since
                                // BeginTran.
                                db.Ado.RollbackTran();
                                // The in-memory header was set to 2 before the rollback, so it is
                                // put back to match the database.
                                xs_HHD_DTModel.HY_XS_HHD_DT_SPZT = 1;
                                ShowSuccessTip("失败");
                            }
                            // The transaction starts before the header update so a later failure
                            // rolls the status change back too.
                            db.Ado.BeginTran();
                            xs_HHD_DTModel.HY_XS_HHD_DT_SPZT = 2;
                            db.Updateable<XS_HHD_DTModel>(xs_HHD_DTModel).ExecuteCommand();
                            //入库
                            List<CK_STOREModel> list_store = new List<CK_STOREModel>();
                            List<CK_STORE_DetailModel> list_store_detail = new List<CK_STORE_DetailModel>();
                            // Each detail of this exchange order yields one stock row candidate
                            // and one inbound movement record.
                            List<XS_HHD_DS_DetailModel> list_ds_detail = db.Queryable<XS_HHD_DS_DetailModel>().Where(it => it.HY_XS_HHD_DS_DETAIL_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).ToList();
                            foreach (var item in list_ds_detail)
                            {
                                // Candidate stock row; it is only inserted when no stock row has
                                // this UDI.
                                list_store.Add(new CK_STOREModel
                                {
                                    HY_CK_STORE_SYCP_Code = item.HY_XS_HHD_DS_DETAIL_SYCP_Code,
                                    HY_CK_STORE_DI = item.HY_XS_HHD_DS_DETAIL_DI,
                                    HY_CK_STORE_PI = item.HY_XS_HHD_DS_DETAIL_PI,
                                    HY_CK_STORE_UDI = item.HY_XS_HHD_DS_DETAIL_UDI,
                                    HY_CK_STORE_01 = item.HY_XS_HHD_DS_DETAIL_01,
                                    HY_CK_STORE_11 = item.HY_XS_HHD_DS_DETAIL_11,
                                    HY_CK_STORE_17 = item.HY_XS_HHD_DS_DETAIL_17,
                                    HY_CK_STORE_10 = item.HY_XS_HHD_DS_DETAIL_10,
                                    HY_CK_STORE_21 = item.HY_XS_HHD_DS_DETAIL_21,
                                    HY_CK_STORE_Count = item.HY_XS_HHD_DS_DETAIL_Count,
                                    HY_CK_STORE_Valiable = true,
                                });
                                // Movement record with direction 1, stamped with the current time
                                // and user.
                                list_store_detail.Add(new CK_STORE_DetailModel
                                {
                                    HY_CK_STORE_DETAIL_DT_Code = item.HY_XS_HHD_DS_DETAIL_HHD_DT_Code,
                                    HY_CK_STORE_DETAIL_SYCP_Code = item.HY_XS_HHD_DS_DETAIL_SYCP_Code,
                                    HY_CK_STORE_DETAIL_DI = item.HY_XS_HHD_DS_DETAIL_DI,
                                    HY_CK_STORE_DETAIL_PI = item.HY_XS_HHD_DS_DETAIL_PI,
                                    HY_CK_STORE_DETAIL_UDI = item.HY_XS_HHD_DS_DETAIL_UDI,
                                    HY_CK_STORE_DETAIL_01 = item.HY_XS_HHD_DS_DETAIL_01,
                                    HY_CK_STORE_DETAIL_11 = item.HY_XS_HHD_DS_DETAIL_11,
                                    HY_CK_STORE_DETAIL_17 = item.HY_XS_HHD_DS_DETAIL_17,
                                    HY_CK_STORE_DETAIL_10 = item.HY_XS_HHD_DS_DETAIL_10,
                                    HY_CK_STORE_DETAIL_21 = item.HY_XS_HHD_DS_DETAIL_21,
                                    HY_CK_STORE_DETAIL_Count = item.HY_XS_HHD_DS_DETAIL_Count,
                                    HY_CK_STORE_DETAIL_INOUT = 1,
                                    HY_CK_STORE_DETAIL_Time = DateTime.Now,
                                    HY_CK_STORE_DETAIL_User_Id = Main.HY_User_Id,
                                });
                                // Marks the detail as booked. This only takes effect when
                                // list_ds_detail is saved at the end.
                                item.HY_XS_HHD_DS_DETAIL_Stus = true;
                            }
                            // Stock is matched by UDI alone. Example: an existing row with count 5
                            // and a detail count of 2 is saved as 7; with no match, the candidate
                            // is inserted.
                            foreach (var item in list_store)
                            {
                                CK_STOREModel ss = db.Queryable<CK_STOREModel>().Where(it => it.HY_CK_STORE_UDI == item.HY_CK_STORE_UDI).First();
                                if (ss != null)
                                {
                                    ss.HY_CK_STORE_Count = ss.HY_CK_STORE_Count + item.HY_CK_STORE_Count;
                                    if (db.Updateable<CK_STOREModel>(ss).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }
                                else
                                {
                                    if (db.Storageable<CK_STOREModel>(item).ExecuteCommand() <= 0)
                                    {
                                        Fail();
                                        return;
                                    }
                                }
                            }
                            // Saving list_ds_detail is what persists the Stus flags set above.
                            // With ||, the second save is skipped when the first reports no rows.
                            if (db.Storageable<CK_STORE_DetailModel>(list_store_detail).ExecuteCommand() <= 0 || db.Storageable<XS_HHD_DS_DetailModel>(list_ds_detail).ExecuteCommand() <= 0)
                            {
                                Fail();
                                return;
                            }
                            // Header status, stock counts and both record lists become permanent
                            // together here.
                            db.Ado.CommitTran();
                        }
                        // Reached only when the status is 4 now; the branch above leaves it at 2,
                        // so one click never runs both.
                        if (xs_HHD_DTModel.HY_XS_HHD_DT_SPZT == 4)
                        {
                            // The status is set to 0 and saved at once; no transaction covers this
                            // branch.
                            xs_HHD_DTModel.HY_XS_HHD_DT_SPZT = 0;
                            db.Updateable<XS_HHD_DTModel>(xs_HHD_DTModel).ExecuteCommand();
                            //根据订单编号更新销售订单
                            List<XS_HHD_DSModel> list_ds = db.Queryable<XS_HHD_DSModel>().Where(it => it.HY_XS_HHD_DS_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).ToList();

                            // For each line, the matching sales-order lines (same order code and
                            // product) lose the exchange quantity. Example: HHSL 7 minus 3 gives
                            // 4. The update's result is not checked.
                            foreach (var item in list_ds)
                            {
                                List<XS_XSD_DSModel> list_xsds = db.Queryable<XS_HHD_DSModel, XS_HHD_DTModel, XS_XSD_DSModel>((a, b, c) => a.HY_XS_HHD_DS_DT_Code == b.HY_XS_HHD_DT_Code && b.HY_XS_HHD_DT_XSD_DT_Code == c.HY_XS_XSD_DS_DT_Code && a.HY_XS_HHD_DS_SYCP_Code == c.HY_XS_XSD_DS_SYCP_Code
                                && a.HY_XS_HHD_DS_SYCP_Code == item.HY_XS_HHD_DS_SYCP_Code && b.HY_XS_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).Select<XS_XSD_DSModel>().ToList();
                                foreach (var item_id in list_xsds)
                                {
                                    item_id.HY_XS_XSD_DS_HHSL = item_id.HY_XS_XSD_DS_HHSL - item.HY_XS_HHD_DS_HHSL;
                                    db.Updateable(item_id).UpdateColumns(it => it.HY_XS_XSD_DS_HHSL).ExecuteCommand();
                                }
                            }
                            //出库
                            List<CK_STOREModel> list_store = new List<CK_STOREModel>();
                            List<CK_STORE_DetailModel> list_store_detail = new List<CK_STORE_DetailModel>();
                            // The same details as the inbound branch, now taken out of stock.
                            List<XS_HHD_DS_DetailModel> list_ds_detail = db.Queryable<XS_HHD_DS_DetailModel>().Where(it => it.HY_XS_HHD_DS_DETAIL_HHD_DT_Code == xs_HHD_DTModel.HY_XS_HHD_DT_Code).ToList();
                            foreach (XS_HHD_DS_DetailModel item in list_ds_detail)
                            {
                                //添加出库记录
                                list_store.Add(new CK_STOREModel
                                {
                                    HY_CK_STORE_SYCP_Code = item.HY_XS_HHD_DS_DETAIL_SYCP_Code,
                                    HY_CK_STORE_DI = item.HY_XS_HHD_DS_DETAIL_DI,
                                    HY_CK_STORE_PI = item.HY_XS_HHD_DS_DETAIL_PI,
                                    HY_CK_STORE_UDI = item.HY_XS_HHD_DS_DETAIL_UDI,
                                    HY_CK_STORE_01 = item.HY_XS_HHD_DS_DETAIL_01,
                                    HY_CK_STORE_11 = item.HY_XS_HHD_DS_DETAIL_11,
                                    HY_CK_STORE_17 = item.HY_XS_HHD_DS_DETAIL_17,
                                    HY_CK_STORE_10 = item.HY_XS_HHD_DS_DETAIL_10,
                                    HY_CK_STORE_21 = item.HY_XS_HHD_DS_DETAIL_21,
                                    HY_CK_STORE_Count = item.HY_XS_HHD_DS_DETAIL_Count,
                                    HY_CK_STORE_Valiable = true,
                                });

                                //添加专门的出库详情表
                                list_store_detail.Add(new CK_STORE_DetailModel
                                {
                                    HY_CK_STORE_DETAIL_DT_Code = item.HY_XS_HHD_DS_DETAIL_HHD_DT_Code,
                                    HY_CK_STORE_DETAIL_SYCP_Code = item.HY_XS_HHD_DS_DETAIL_SYCP_Code,
                                    HY_CK_STORE_DETAIL_DI = item.HY_XS_HHD_DS_DETAIL_DI,
                                    HY_CK_STORE_DETAIL_PI = item.HY_XS_HHD_DS_DETAIL_PI,
                                    HY_CK_STORE_DETAIL_UDI = item.HY_XS_HHD_DS_DETAIL_UDI,
                                    HY_CK_STORE_DETAIL_01 = item.HY_XS_HHD_DS_DETAIL_01,
                                    HY_CK_STORE_DETAIL_11 = item.HY_XS_HHD_DS_DETAIL_11,
                                    HY_CK_STORE_DETAIL_17 = item.HY_XS_HHD_DS_DETAIL_17,
                                    HY_CK_STORE_DETAIL_10 = item.HY_XS_HHD_DS_DETAIL_10,
                                    HY_CK_STORE_DETAIL_21 = item.HY_XS_HHD_DS_DETAIL_21,
                                    HY_CK_STORE_DETAIL_Count = item.HY_XS_HHD_DS_DETAIL_Count,
                                    HY_CK_STORE_DETAIL_INOUT = -1,
                                    HY_CK_STORE_DETAIL_Time = DateTime.Now,
                                    HY_CK_STORE_DETAIL_User_Id = Main.HY_User_Id,
                                });
                                // The flag is saved with list_ds_detail at the end.
                                item.HY_XS_HHD_DS_DETAIL_Stus = true;
                            }
                            //执行库存记录的更新
                            foreach (CK_STOREModel item in list_store)
                            {
                                // Matched by UDI. Example: stock 7 minus a detail count of 2 is
                                // saved as 5; the result is not compared with zero.
                                CK_STOREModel thi_store = db.Queryable<CK_STOREModel>().Where(it => it.HY_CK_STORE_UDI == item.HY_CK_STORE_UDI).First();
                                if (thi_store != null)
                                {
                                    thi_store.HY_CK_STORE_Count = thi_store.HY_CK_STORE_Count - item.HY_CK_STORE_Count;
                                    if (db.Updateable<CK_STOREModel>(thi_store).ExecuteCommand() <= 0)
                                    {
                                        // Returns with the form open and no Refresh; the header,
                                        // sales-order and earlier stock writes stay.
                                        ShowSuccessTip("失败");
                                        return;
                                    }
                                }
                                else
                                {
                                    // A UDI with no stock row is inserted from the candidate built
                                    // above.
                                    if (db.Storageable<CK_STOREModel>(item).ExecuteCommand() <= 0)
                                    {
                                        ShowSuccessTip("失败");
                                        return;
                                    }
                                }
                            }
                            // A failure here leaves the earlier header and stock writes in place.
                            if (db.Storageable<CK_STORE_DetailModel>(list_store_detail).ExecuteCommand() <= 0 || db.Storageable<XS_HHD_DS_DetailModel>(list_ds_detail).ExecuteCommand() <= 0)
                            {
                                ShowSuccessTip("失败");
                                return;
                            }
                        }
                        #endregion
                    }
                }
                // Also reached by a non-final approver and when the status is neither 1 nor 4.
                ShowSuccessTip("成功");
                this.Refresh?.Invoke();
                Close();
            }
        }

        /// <summary>
        /// Closes without changing any approval step and without raising Refresh.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the selected line's details in mode 1; CurrentRow's index must match the list
        /// order.
        /// </summary>
        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedRows.Count > 0)
            {
                XS_HHD_DSModel model = viewHHD_GridDataViewList[uiDataGridView1.CurrentRow.Index];

                XS_HHD_DS_DetailForm temp = new XS_HHD_DS_DetailForm(model, 1);

                temp.ShowDialog();
            }
        }
    }
}
