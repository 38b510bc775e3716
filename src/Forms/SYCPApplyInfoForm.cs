/*
 * Shows and edits one product's records in three models: a basic-info model passed in by the
 * caller, plus the YX and SY models that the load handler reads by product code or creates new.
 * The constructor stores the basic model and defers all work to the Load event. The handler binds
 * the basic fields and opens a MySQL client through SqlSugar. It then branches on whether the
 * product already has an Id, which decides whether the YX and SY records are fetched or started
 * empty for the current user. After that it binds the YX and SY fields, fills the user and
 * department name boxes, and loads the supplier picker. Bound controls write edits straight into
 * the three model objects.
 */
using ERP.Models;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Forms
{
    public partial class SYCPApplyInfoForm : UIForm
    {
        /// <summary>
        /// Designer controls. Those named with _JB_, _YX_ or _SY_ are bound in the load handler to
        /// sycp_JBModel, sycp_YXModel or sycp_SYModel. The rest of each control name is the bound
        /// property's name, so renaming a model property means renaming the matching binding string
        /// too.
        /// </summary>
        private UITabControl uiTabControl1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton1;
        private UILabel uiLabel43;
        private UITextBox uiTextBox_HY_SYCP_YX_SCQY;
        private UIDatePicker uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ;
        private UILabel uiLabel44;
        private UILabel uiLabel45;
        private UITextBox uiTextBox_HY_SYCP_YX_SCQYZZDZDH;
        private UILabel uiLabel46;
        private UITextBox uiTextBox_HY_SYCP_YX_SCQYXKZH;
        private UILabel uiLabel47;
        private UITextBox uiTextBox_HY_SYCP_YX_JX;
        private UILabel uiLabel48;
        private UITextBox uiTextBox_HY_SYCP_YX_BZGG;
        private UILabel uiLabel49;
        private UITextBox uiTextBox_HY_SYCP_YX_ZBLSH;
        private UILabel uiLabel50;
        private UITextBox uiTextBox_HY_SYCP_YX_YBBM;
        private UILabel uiLabel51;
        private UITextBox uiTextBox_HY_SYCP_YX_CLMC;
        private UILabel uiLabel52;
        private UITextBox uiTextBox_HY_SYCP_YX_ZGFL;
        private UILabel uiLabel53;
        private UITextBox uiTextBox_HY_SYCP_YX_CCTJ;
        private UILabel uiLabel54;
        private UITextBox uiTextBox_HY_SYCP_YX_SHFWJG;
        private UILabel uiLabel55;
        private UITextBox uiTextBox_HY_SYCP_YX_ZD;
        private UICheckBox uiCheckBox_HY_SYCP_YX_IS_JKSP;
        private UILine uiLine2;
        private UIDatePicker uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ;
        private UILabel uiLabel56;
        private UIDatePicker uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ;
        private UILabel uiLabel57;
        private UILabel uiLabel58;
        private UITextBox uiTextBox_HY_SYCP_YX_PZWH_2;
        private UIDatePicker uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ;
        private UILabel uiLabel59;
        private UIDatePicker uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ;
        private UILine uiLine1;
        private UILabel uiLabel60;
        private UILabel uiLabel61;
        private UILabel uiLabel62;
        private UITextBox uiTextBox_HY_SYCP_YX_SB;
        private UILabel uiLabel63;
        private UITextBox uiTextBox_HY_SYCP_YX_BYFS;
        private UILabel uiLabel64;
        private UITextBox uiTextBox_HY_SYCP_YX_SJHXM;
        private UILabel uiLabel65;
        private UITextBox uiTextBox_HY_SYCP_YX_SJYWM;
        private UILabel uiLabel66;
        private UITextBox uiTextBox_HY_SYCP_YX_SJTYM;
        private TabPage tabPage4;
        private UITextBox uiTextBox_HY_SYCP_SY_SQYY;
        private UILabel uiLabel17;
        private UILabel uiLabel16;
        private UILabel uiLabel15;
        private UITextBox uiTextBox_HY_SYCP_SY_PFJ;
        private UITextBox uiTextBox_HY_SYCP_SY_SGSJ;
        private UILabel uiLabel14;
        private UITextBox uiTextBox_HY_SYCP_SY_ZCCCJ;
        private UILabel uiLabel13;
        private UITextBox uiTextBox_HY_SYCP_SY_CCTJ;
        private UILabel uiLabel18;
        private UITextBox uiTextBox_HY_SYCP_SY_YXQ;
        private UILabel uiLabel19;
        private UITextBox uiTextBox_HY_SYCP_SY_ZXGG;
        private UILabel uiLabel20;
        private UITextBox uiTextBox_HY_SYCP_SY_ZLBZ;
        private UILabel uiLabel21;
        private UITextBox uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW;
        private UITextBox uiTextBox_HY_SYCP_SY_PZWH;
        private UILabel uiLabel22;
        private UIComboDataGridView uiComboDataGridView_HY_SYCP_SY_GYS;
        private UILabel uiLabel23;
        private UILabel uiLabel24;
        private UITextBox uiTextBox_HY_SYCP_SY_SCCJ;
        private UILabel uiLabel25;
        private UITextBox uiTextBox_HY_SYCP_SY_ZCSB;
        private UILabel uiLabel26;
        private UITextBox uiTextBox_HY_SYCP_SY_XHGG;
        private UILabel uiLabel27;
        private UITextBox uiTextBox_HY_SYCP_SY_Name;
        private UIDatePicker uiDatePicker_HY_SYCP_SY_Date;
        private UILabel uiLabel28;
        private UILabel uiLabel29;
        private UITextBox uiTextBox_HY_SYCP_SY_Dept_Name;
        private UILabel uiLabel30;
        private UITextBox uiTextBox_HY_SYCP_SY_User_Name;
        private UITextBox uiTextBox_HY_SYCP_YX_PZWH_1;
        private UILabel uiLabel_KS_Name;
        private TabPage tabPage1;
        private UITextBox uiTextBox_HY_SYCP_JB_Comment;
        private UILabel uiLabel32;
        private UITextBox uiTextBox_HY_SYCP_JB_DI;
        private UILabel uiLabel31;
        private UITextBox uiTextBox_HY_SYCP_JB_JLDW;
        private UITextBox uiTextBox_HY_SYCP_JB_FLBM;
        private UITextBox uiTextBox_HY_SYCP_JB_Name;
        private UICheckBox uiCheckBox_HY_SYCP_JB_IS_QYMJGL;
        private UILabel uiLabel1;
        private UILabel uiLabel2;
        private UITextBox uiTextBox_HY_SYCP_JB_YXQ;
        private UITextBox uiTextBox_HY_SYCP_JB_CD;
        private UILabel uiLabel3;
        private UITextBox uiTextBox_HY_SYCP_JB_TXM;
        private UILabel uiLabel4;
        private UILabel uiLabel5;
        private UILabel uiLabel38;
        private UITextBox uiTextBox_HY_SYCP_JB_XH;
        private UILabel uiLabel39;
        private UITextBox uiTextBox_HY_SYCP_JB_GG;
        private UILabel uiLabel40;
        private UITextBox uiTextBox_HY_SYCP_JB_Name_Simple;
        private UILabel uiLabel41;
        private UILabel uiLabel42;
        private UITextBox uiTextBox_HY_SYCP_JB_Code;
        private UITextBox uiTextBox_HY_SYCP_JB_WLBM;
        private UILabel uiLabel6;
        private UILabel uiLabel7;
        private UITextBox uiTextBox_HY_SYCP_YX_STSCQY;

        /// <summary>
        /// The three models the form edits. sycp_JBModel comes from the constructor, and the other
        /// two are assigned only inside the load handler. Code that reads sycp_YXModel or
        /// sycp_SYModel before Load has run sees null.
        /// </summary>
        private SYCP_JBModel sycp_JBModel { get; set; }
        private SYCP_YXModel sycp_YXModel { get; set; }
        private SYCP_SYModel sycp_SYModel { get; set; }

        /// <summary>
        /// Rows for the supplier drop-down grid. The load handler replaces this table with the
        /// query result before handing it to the grid.
        /// </summary>
        System.Data.DataTable dtSYKS = new System.Data.DataTable();

        private System.ComponentModel.IContainer components = null;

        public delegate void RefreshDelegate();

        public event RefreshDelegate Refresh;

        /// <summary>
        /// The model must not be null, because the Load handler dereferences it for every binding
        /// and for the Id check. Binding and database work wait until Load, so none of it runs if
        /// the form is built but never shown.
        /// </summary>
        public SYCPApplyInfoForm(SYCP_JBModel model)
        {
            InitializeComponent();
            sycp_JBModel = model;
            this.Load += SYKSApplyInfoForm_Load;
        }

        private void SYKSApplyInfoForm_Load(object sender, EventArgs e)
        {
            // The product code is the key that links the YX and SY rows to this product (see the
            // lookups by code below), so the user cannot edit it here.
            uiTextBox_HY_SYCP_JB_Code.Enabled = false;

            // Plain bindings push text back to the model when the control validates. The few
            // bindings that pass true and OnPropertyChanged let the Binding convert text to the
            // property's type and write back on every change.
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
            uiTextBox_HY_SYCP_JB_YXQ.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_YXQ", true, DataSourceUpdateMode.OnPropertyChanged);
            uiCheckBox_HY_SYCP_JB_IS_QYMJGL.DataBindings.Add("Checked", sycp_JBModel, "HY_SYCP_JB_IS_QYMJGL", true, DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_JB_Comment.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_Comment");
            uiTextBox_HY_SYCP_JB_WLBM.DataBindings.Add("Text", sycp_JBModel, "HY_SYCP_JB_WLBM");





            UserModel user = new UserModel();
            DepartmentModel dept = new DepartmentModel();

            // IsAutoCloseConnection makes SqlSugar open and close the connection around each
            // query, so the client is not disposed here. If the SqlConnectionString app setting is
            // missing, ToString throws before any query runs.
            var Db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });


            // A positive Id means the product already exists, so its YX and SY rows are fetched by
            // product code. Otherwise both start empty.
            if (sycp_JBModel.HY_SYCP_JB_Id > 0)
            {
                // First returns null when no row matches. The fallback then creates a model that
                // already carries this product's code, so an existing product with no YX or SY row
                // still gets a record linked to it.
                sycp_YXModel = Db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == sycp_JBModel.HY_SYCP_JB_Code).First() ?? new SYCP_YXModel { HY_SYCP_YX_CP_Code = sycp_JBModel.HY_SYCP_JB_Code };
                sycp_SYModel = Db.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == sycp_JBModel.HY_SYCP_JB_Code).First() ?? new SYCP_SYModel { HY_SYCP_SY_SYCP_Code = sycp_JBModel.HY_SYCP_JB_Code };
                user = Db.Queryable<UserModel>().Where(it => it.HY_User_Id == sycp_SYModel.HY_SYCP_SY_User_Id).First();
                // If no user row matches the SY record's user id, the department lookup is skipped
                // and dept keeps its empty instance.
                if (user != null) dept = Db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();


                // The SY record stores the supplier as a code. It is matched against the supplier
                // records to put the supplier's name in the label. If nothing matches, the label
                // keeps whatever text it had.
                var gyks = Db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == sycp_SYModel.HY_SYCP_SY_GYS).First();
                if (gyks != null)
                {
                    uiLabel_KS_Name.Text = gyks.HY_SYKS_JB_Name;
                }
            }
            else
            {
                // A new product gets blank YX and SY models. No product code is set on them here.
                sycp_YXModel = new SYCP_YXModel();





                sycp_SYModel = new SYCP_SYModel();


                // Main.HY_User_Id identifies the logged-in user. This branch reads
                // user.HY_User_Dept_Id without a null check, so it relies on that user row
                // existing.
                user = Db.Queryable<UserModel>().Where(it => it.HY_User_Id == Main.HY_User_Id).First();
                dept = Db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();


                // Stamping the new SY record with the current user and department is what makes
                // the name boxes filled below show that user.
                sycp_SYModel.HY_SYCP_SY_User_Id = user.HY_User_Id;
                sycp_SYModel.HY_SYCP_SY_User_Dept_Id = user.HY_User_Dept_Id;
            }

            // These bindings have to come after the branch above, since sycp_YXModel is only
            // assigned there. Date pickers bind with a null null-value and a "yyyy-MM-dd" format
            // string.
            uiTextBox_HY_SYCP_YX_SJTYM.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SJTYM");
            uiTextBox_HY_SYCP_YX_SJYWM.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SJYWM");
            uiTextBox_HY_SYCP_YX_SJHXM.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SJHXM");
            uiTextBox_HY_SYCP_YX_BYFS.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_BYFS");
            uiTextBox_HY_SYCP_YX_SB.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SB");
            uiTextBox_HY_SYCP_YX_PZWH_1.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_1");
            uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_1_HQRQ", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_1_SXRQ", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_SYCP_YX_PZWH_2.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_2");
            uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_2_HQRQ", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_PZWH_2_SXRQ", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_SYCP_YX_ZD.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_ZD");
            uiCheckBox_HY_SYCP_YX_IS_JKSP.DataBindings.Add("Checked", sycp_YXModel, "HY_SYCP_YX_IS_JKSP", true, DataSourceUpdateMode.OnPropertyChanged);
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
            uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SCQYXKZSXRQ", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_SYCP_YX_SCQYZZDZDH.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_SCQYZZDZDH");
            uiTextBox_HY_SYCP_YX_STSCQY.DataBindings.Add("Text", sycp_YXModel, "HY_SYCP_YX_STSCQY");


            // The department name is looked up again from the SY record's department id rather
            // than taken from dept, so it works the same for both branches. Example: with
            // department id 7, the query returns the rows with id 7 and Find picks the first of
            // them. With no match, the box stays blank.
            List<DepartmentModel> deptList = Db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == sycp_SYModel.HY_SYCP_SY_User_Dept_Id).ToList();

            if (deptList.Count > 0)
            {
                uiTextBox_HY_SYCP_SY_Dept_Name.Text = deptList.Find(it => it.HY_Dept_Id == sycp_SYModel.HY_SYCP_SY_User_Dept_Id).HY_Dept_Name.ToString();
            }
            // Same pattern for the applicant's name, keyed by the SY record's user id.
            List<UserModel> userList = Db.Queryable<UserModel>().Where(it => it.HY_User_Id == sycp_SYModel.HY_SYCP_SY_User_Id).ToList();

            if (userList.Count > 0)
            {
                uiTextBox_HY_SYCP_SY_User_Name.Text = userList.Find(it => it.HY_User_Id == sycp_SYModel.HY_SYCP_SY_User_Id).HY_User_Name.ToString();
            }

            // A missing application date defaults to today with the time cut off (14:30 becomes
            // midnight of the same day). This must run before the date picker is bound at the next
            // step so the picker shows the default.
            if (sycp_SYModel.HY_SYCP_SY_Date == null)
            {
                sycp_SYModel.HY_SYCP_SY_Date = DateTime.Now.Date;

            }

            uiDatePicker_HY_SYCP_SY_Date.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_Date", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_SYCP_SY_Name.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_Name");
            uiTextBox_HY_SYCP_SY_XHGG.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_XHGG");
            uiTextBox_HY_SYCP_SY_ZCSB.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZCSB");
            uiTextBox_HY_SYCP_SY_SCCJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SCCJ");
            // The drop-down's text is bound to the supplier code property, the same value used
            // above to find the supplier name for the label.
            uiComboDataGridView_HY_SYCP_SY_GYS.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_GYS");
            uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SPXN_JGZC_SYFW");
            uiTextBox_HY_SYCP_SY_PZWH.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_PZWH");
            uiTextBox_HY_SYCP_SY_ZLBZ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZLBZ");
            uiTextBox_HY_SYCP_SY_ZXGG.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZXGG");
            uiTextBox_HY_SYCP_SY_YXQ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_YXQ", true, DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_CCTJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_CCTJ");
            uiTextBox_HY_SYCP_SY_ZCCCJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_ZCCCJ", true, DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_SGSJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SGSJ", true, DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_PFJ.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_PFJ", true, DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_SYCP_SY_SQYY.DataBindings.Add("Text", sycp_SYModel, "HY_SYCP_SY_SQYY");




            #region 创建DataSource
            dtSYKS.Columns.Add("HY_SYKS_JB_Code", typeof(string));
            dtSYKS.Columns.Add("HY_SYKS_JB_Name", typeof(string));
            dtSYKS.Columns.Add("HY_SYKS_JB_TYSHXYDM", typeof(string));
            // Only supplier rows whose SPZT equals 2 are offered. The anonymous projection keeps
            // three fields, and ToDataTable turns them into columns with the same names.
            dtSYKS = Db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_SPZT == 2).Select(it => new
            {
                it.HY_SYKS_JB_Code,
                it.HY_SYKS_JB_Name,
                it.HY_SYKS_JB_TYSHXYDM
            }).ToDataTable();

            //填充下拉列表数据
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.Init();
            // The pop-up is 360 by 240 pixels, which leaves room for the three 100-pixel columns
            // added next (300 pixels in total).
            uiComboDataGridView_HY_SYCP_SY_GYS.ItemSize = new System.Drawing.Size(360, 240);
            // Each column's data property name must match a column of dtSYKS exactly, or that grid
            // column stays empty.
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.AddColumn("客商编码", "HY_SYKS_JB_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.AddColumn("客商名称", "HY_SYKS_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.AddColumn("统一社会信用代码", "HY_SYKS_JB_TYSHXYDM", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.ReadOnly = true;
            // The filter box filters rows by the supplier-name column set in FilterColumnName,
            // after the data source has been attached.
            uiComboDataGridView_HY_SYCP_SY_GYS.ShowFilter = true;
            uiComboDataGridView_HY_SYCP_SY_GYS.DataGridView.DataSource = dtSYKS;
            uiComboDataGridView_HY_SYCP_SY_GYS.FilterColumnName = "HY_SYKS_JB_Name";
            #endregion
        }
    }
}
