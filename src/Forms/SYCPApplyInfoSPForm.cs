/*
 * Shows one product's basic, extended and usage-request records read-only, reading related user,
 * department and supplier rows from MySQL through SqlSugar, and lets the holder of the product's
 * active approval step approve it. The load handler binds controls to sycp_JBModel, fetches or
 * creates sycp_YXModel and sycp_SYModel depending on whether the product already has an Id, fills
 * the supplier picker, disables every control on the four tab pages and then re-enables the two
 * buttons only for the owner of the step with status 1. The approve handler closes that step,
 * opens the step whose Seq is one higher or, with none left, sets the product's approval status to
 * 2, then invokes Refresh and closes. sycp_JBModel has to be assigned before the load handler
 * runs, because every binding and query reads it.
 */
using ERP.Models;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Forms
{
    public partial class SYCPApplyInfoSPForm : UIForm
    {
        /// <summary>
        /// Builds all bindings and lookups, so each DataBindings.Add here runs once; adding a
        /// second binding for the same property of a control throws in WinForms.
        /// </summary>
        private void SYKSApplyInfoForm_Load(object sender, EventArgs e)
        {
            //产品基本信息
            uiTextBox_HY_SYCP_JB_Code.Enabled = false;
            uiTextBox_HY_SYCP_JB_Code.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_Code");
            uiTextBox_HY_SYCP_JB_DI.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_DI");
            uiTextBox_HY_SYCP_JB_Name.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_Name");
            uiTextBox_HY_SYCP_JB_Name_Simple.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_Name_Simple");
            uiTextBox_HY_SYCP_JB_GG.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_GG");
            uiTextBox_HY_SYCP_JB_XH.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_XH");
            uiTextBox_HY_SYCP_JB_FLBM.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_FLBM");
            uiTextBox_HY_SYCP_JB_JLDW.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_JLDW");
            uiTextBox_HY_SYCP_JB_TXM.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_TXM");
            uiTextBox_HY_SYCP_JB_CD.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_CD");
            // Formatting is enabled and the mode is OnPropertyChanged, so the text converts to and
            // from the property's type and the model is written on every change rather than on
            // validation.
            uiTextBox_HY_SYCP_JB_YXQ.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_YXQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            uiCheckBox_HY_SYCP_JB_IS_QYMJGL.DataBindings.Add("Checked", sycp_JBModel, "HY_SYCP_JB_IS_QYMJGL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_JB_Comment.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_Comment");
            uiTextBox_HY_SYCP_JB_WLBM.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_WLBM");

            // Placeholder instances; each branch below replaces them with queried rows.
            UserModel userModel = new UserModel();
            DepartmentModel departmentModel = new DepartmentModel();

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });

            // An Id above zero marks a saved product, so its related rows are looked up by product
            // code; otherwise empty models are created for a new request.
            if (sycp_JBModel.HY_SYCP_JB_Id > 0)
            {
                // When no row exists yet, a new model carrying the product code is used, so the
                // bindings below always have a non-null object whose link to the product is
                // already set.
                sycp_YXModel = db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == sycp_JBModel.HY_SYCP_JB_Code).First() ?? new SYCP_YXModel { HY_SYCP_YX_CP_Code = sycp_JBModel.HY_SYCP_JB_Code };
                sycp_SYModel = db.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == sycp_JBModel.HY_SYCP_JB_Code).First() ?? new SYCP_SYModel { HY_SYCP_SY_SYCP_Code = sycp_JBModel.HY_SYCP_JB_Code };

                userModel = db.Queryable<UserModel>().Where(it => it.HY_User_Id == sycp_SYModel.HY_SYCP_SY_User_Id).First();
                // Guarded because SqlSugar's First returns null when no row matches.
                if (userModel != null) departmentModel = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == userModel.HY_User_Dept_Id).First();

                // The supplier code stored on the usage record is resolved to a supplier name for
                // the label; with no match the label keeps its text.
                SYKS_JBModel ksjbModel = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == sycp_SYModel.HY_SYCP_SY_GYS).First();
                if (ksjbModel != null) 
                {
                    uiLabel_KS_Name.Text = ksjbModel.HY_SYKS_JB_Name;
                }
            }
            else 
            {
                sycp_YXModel = new SYCP_YXModel();
                sycp_SYModel = new SYCP_SYModel();

                // New request: the requester defaults to the signed-in user from Main.
                userModel = db.Queryable<UserModel>().Where(it => it.HY_User_Id == Main.HY_User_Id).First();
                departmentModel = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == userModel.HY_User_Dept_Id).First();

                // Stamps the requester and department on the new usage record so the name lookups
                // below find them.
                sycp_SYModel.HY_SYCP_SY_User_Id = userModel.HY_User_Id;
                sycp_SYModel.HY_SYCP_SY_User_Dept_Id = userModel.HY_User_Dept_Id;
            }

            uiTextBox_HY_SYCP_YX_SJTYM.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SJTYM");
            uiTextBox_HY_SYCP_YX_SJYWM.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SJYWM");
            uiTextBox_HY_SYCP_YX_SJHXM.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SJHXM");
            uiTextBox_HY_SYCP_YX_BYFS.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_BYFS");
            uiTextBox_HY_SYCP_YX_SB.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SB");
            uiTextBox_HY_SYCP_YX_PZWH_1.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_1");
            uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_1_HQRQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_1_SXRQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_SYCP_YX_PZWH_2.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_2");
            uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_2_HQRQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_2_SXRQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_SYCP_YX_ZD.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_ZD");
            uiCheckBox_HY_SYCP_YX_IS_JKSP.DataBindings.Add("Checked", sycp_YXModel, "HY_SYCP_YX_IS_JKSP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            uiTextBox_HY_SYCP_YX_SHFWJG.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SHFWJG");
            uiTextBox_HY_SYCP_YX_CCTJ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_CCTJ");
            uiTextBox_HY_SYCP_YX_ZGFL.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_ZGFL");
            uiTextBox_HY_SYCP_YX_CLMC.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_CLMC");
            uiTextBox_HY_SYCP_YX_YBBM.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_YBBM");
            uiTextBox_HY_SYCP_YX_ZBLSH.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_ZBLSH");
            uiTextBox_HY_SYCP_YX_BZGG.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_BZGG");
            uiTextBox_HY_SYCP_YX_JX.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_JX");
            uiTextBox_HY_SYCP_YX_SCQY.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SCQY");
            uiTextBox_HY_SYCP_YX_SCQYXKZH.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SCQYXKZH");
            uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SCQYXKZSXRQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_SYCP_YX_SCQYZZDZDH.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SCQYZZDZDH");
            uiTextBox_HY_SYCP_YX_STSCQY.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_STSCQY");

            // Resolves the department name by id; Find uses the same condition as the query, so
            // when the list is non-empty the match exists.
            List<DepartmentModel> dlist = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == sycp_SYModel.HY_SYCP_SY_User_Dept_Id).ToList();
            if (dlist.Count > 0) uiTextBox_HY_SYCP_SY_Dept_Name.Text = dlist.Find(it => it.HY_Dept_Id == sycp_SYModel.HY_SYCP_SY_User_Dept_Id).HY_Dept_Name.ToString();

            // Same lookup for the requester's name; with no match the textbox keeps its text.
            List<UserModel> ulist = db.Queryable<UserModel>().Where(it => it.HY_User_Id == sycp_SYModel.HY_SYCP_SY_User_Id).ToList();
            if (ulist.Count > 0) uiTextBox_HY_SYCP_SY_User_Name.Text = ulist.Find(it => it.HY_User_Id == sycp_SYModel.HY_SYCP_SY_User_Id).HY_User_Name.ToString();

            // Defaults a missing request date to today (time stripped) before binding, so the date
            // picker never shows an empty value.
            if (!sycp_SYModel.HY_SYCP_SY_Date.HasValue)
            {
                sycp_SYModel.HY_SYCP_SY_Date = DateTime.Now.Date;
            }
            uiDatePicker_HY_SYCP_SY_Date.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_Date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");

            uiTextBox_HY_SYCP_SY_Name.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_Name");
            uiTextBox_HY_SYCP_SY_XHGG.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_XHGG");
            uiTextBox_HY_SYCP_SY_ZCSB.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZCSB");
            uiTextBox_HY_SYCP_SY_SCCJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SCCJ");
            // The dropdown's Text is bound to the supplier code, so the chosen code is what lands
            // in HY_SYCP_SY_GYS.
            uiComboDataGridView_HY_SYCP_SY_GYS.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_GYS");
            uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SPXN_JGZC_SYFW");
            uiTextBox_HY_SYCP_SY_PZWH.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_PZWH");
            uiTextBox_HY_SYCP_SY_ZLBZ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZLBZ");
            uiTextBox_HY_SYCP_SY_ZXGG.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZXGG");
            uiTextBox_HY_SYCP_SY_YXQ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_YXQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_CCTJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_CCTJ");
            uiTextBox_HY_SYCP_SY_ZCCCJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZCCCJ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_SGSJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SGSJ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_PFJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_PFJ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_SQYY.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SQYY");

            dtSYKS.Columns.Add("HY_SYKS_JB_Code", typeof(string));
            dtSYKS.Columns.Add("HY_SYKS_JB_Name", typeof(string));
            dtSYKS.Columns.Add("HY_SYKS_JB_TYSHXYDM", typeof(string));
            // Loads only suppliers whose HY_SYKS_JB_SPZT is 2; the projection's three column names
            // are the ones the grid columns below bind to.
            dtSYKS = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_SPZT == 2).Select(it => new { it.HY_SYKS_JB_Code, it.HY_SYKS_JB_Name, it.HY_SYKS_JB_TYSHXYDM }).ToDataTable();


            // Init comes before AddColumn so the grid is set up before its columns are defined;
            // ItemSize sets the popup to 360 by 240 pixels.
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.Init();
            uiComboDataGridView_HY_SYCP_SY_GYS.ItemSize = new System.Drawing.Size(360, 240);
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.AddColumn("客商编码", "HY_SYKS_JB_Code", 100, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.AddColumn("客商名称", "HY_SYKS_JB_Name", 100, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.AddColumn("统一社会信用代码", "HY_SYKS_JB_TYSHXYDM", 100, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, true);

            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.ReadOnly = true;
            // Filtering is enabled and limited to the supplier name column, so typed text matches
            // names, not codes or credit codes.
            uiComboDataGridView_HY_SYCP_SY_GYS.ShowFilter = true;
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.DataSource = dtSYKS;
            uiComboDataGridView_HY_SYCP_SY_GYS.FilterColumnName = "HY_SYKS_JB_Name";



            // Disables the direct children of each tab page; in WinForms a disabled container also
            // disables its descendants, so the whole page becomes view-only.
            foreach (Control it in tabPage1.Controls)
            {
                it.Enabled = false;
            }
            foreach (Control it in tabPage2.Controls)
            {
                it.Enabled = false;
            }
            foreach (Control it in tabPage3.Controls)
            {
                it.Enabled = false;
            }
            foreach (Control it in tabPage4.Controls)
            {
                it.Enabled = false;
            }
            // Both buttons start disabled and are turned back on only by the check below.
            uiSymbolButton1.Enabled = false;
            uiSymbolButton2.Enabled = false;


            // Finds the product's current approval step, the one with status 1; null when no step
            // is active.
            SYCP_SPLModel sycpsplModel = db.Queryable<SYCP_SPLModel>().Where(it => it.HY_SYCP_SPL_SYCP_JB_Code == sycp_JBModel.HY_SYCP_JB_Code&&it.HY_SYCP_SPL_Stus==1).First();

            if (sycpsplModel != null) 
            {
                // Only the user assigned to the active step may approve or use the second button;
                // anyone else sees a view-only form.
                if (sycpsplModel.HY_SYCP_SPL_User_Id == Main.HY_User_Id) 
                {
                    uiSymbolButton1.Enabled = true;
                    uiSymbolButton2.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Approves the active step: marks it done, advances to the next step by sequence, or
        /// finishes the product's approval when no later step exists.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });

            // Without a product code there is nothing to approve, and the form stays open with no
            // feedback.
            if (sycp_JBModel.HY_SYCP_JB_Code != null)
            {
                // Loads every step of the product into memory so both the current and the next
                // step can be picked from one list and updated in place.
                var list = db.Queryable<SYCP_SPLModel>().Where(it => it.HY_SYCP_SPL_SYCP_JB_Code == sycp_JBModel.HY_SYCP_JB_Code).ToList();
                if (list != null && list.Count > 0)
                {
                    // The current user must own a step for this product, because LINQ First throws
                    // when nothing matches. If the user owns several steps, the active one (status 1)
                    // is taken.
                    SYCP_SPLModel sycp_SPLModel = list.First(it => it.HY_SYCP_SPL_User_Id == Main.HY_User_Id && it.HY_SYCP_SPL_Stus == 1);
                    // Status 2 marks the step as finished; Updateable writes the entity back by
                    // its primary key.
                    sycp_SPLModel.HY_SYCP_SPL_Stus = 2;
                    db.Updateable(sycp_SPLModel).ExecuteCommand();

                   // The next step is found by Seq plus one: approving Seq 1 activates Seq 2. A
                   // gap in numbering, such as 2 followed by 4, makes the approved step count as
                   // the last.
                   var nextsycpsplModel= list.Find(it => it.HY_SYCP_SPL_Seq == (sycp_SPLModel.HY_SYCP_SPL_Seq + 1));
                    if (nextsycpsplModel != null) 
                    {
                        // Setting status 1 makes this step the one the load handler's check finds
                        // for its owner.
                        nextsycpsplModel.HY_SYCP_SPL_Stus = 1;
                        db.Updateable(nextsycpsplModel).ExecuteCommand();
                    }
                    else
                    {
                        // No later step means the chain is complete, so the product's approval
                        // status becomes 2.
                        sycp_JBModel.HY_SYCP_JB_SPZT =2;
                        // SqlSugar's Updateable on the whole entity writes all its columns, using
                        // the values bound when the form loaded.
                        db.Updateable(sycp_JBModel).ExecuteCommand();

                    }


                }

                // Reached whenever the code is non-null, including when the product has no steps
                // and nothing was updated.
                ShowSuccessTip("成功", 1000, true);
                // Invoked before closing so the opener can reload its data; it is called with no
                // null check.
                Refresh.Invoke();
                Close();
            }
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes designer-created components when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
