/*
 * Shows one purchase receipt for editing. The constructor keeps the given header only for its
 * code, and Load rereads it. Load then resolves the user, department and supplier text through
 * Names and fills the grid through AddLineColumns and LoadLines. The three helpers are internal
 * static and take their own SqlSugarClient, so another form can reuse them without an instance.
 * The confirm handler writes back the date, invoice code, invoice number and 摘要, raises Refresh
 * and closes; cancel closes without writing.
 */
using ERP.Models;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// Edits one 采购收货单 not yet in approval (missing from src; opened from GlobalSearchPage):
    /// the header of hy_cg_shd_dt and its lines from hy_cg_shd_ds (read-only). 确认 saves the
    /// date, invoice code/number and 摘要.
    /// </summary>
    public class CG_SHDInfoForm : UIForm
    {
        /// <summary>
        /// Raised only after 确认 has written the header, so the opener can reload; cancel does not
        /// raise it.
        /// </summary>
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        /// <summary>
        /// Replaced in Load by the stored row with the same code; the save then updates that row
        /// with the four edited values.
        /// </summary>
        private CG_SHD_DTModel model;

        public CG_SHDInfoForm(CG_SHD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += CG_SHDInfoForm_Load;
        }

        /// <summary>The names shown for the header's user, department and supplier codes.</summary>
        internal static string[] Names(SqlSugarClient db, CG_SHD_DTModel model)
        {
            // Each lookup may find nothing; First then yields null and that name part falls back
            // to empty.
            UserModel user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == model.HY_CG_SHD_DT_User_Id).First();
            DepartmentModel dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == model.HY_CG_SHD_DT_Dept_Id).First();
            SYKS_JBModel gys = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == model.HY_CG_SHD_DT_GYS).First();
            // The third element keeps the raw supplier code and appends the name after a space
            // when found: code G01 with name X shows "G01 X", an unknown code shows just "G01",
            // and a null code with no match gives an empty string.
            return new string[] { user == null ? "" : user.HY_User_Name, dept == null ? "" : dept.HY_Dept_Name, model.HY_CG_SHD_DT_GYS + (gys == null ? "" : " " + gys.HY_SYKS_JB_Name) };
        }

        private void CG_SHDInfoForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // Rereads the header so the boxes and the later save work on the stored row rather
            // than the caller's copy.
            model = db.Queryable<CG_SHD_DTModel>().Where(it => it.HY_CG_SHD_DT_Code == model.HY_CG_SHD_DT_Code).First();
            string[] names = Names(db, model);
            uiTextBox_HY_CG_SHD_DT_Code.Text = model.HY_CG_SHD_DT_Code;
            uiTextBox_HY_CG_SHD_CGD_Code.Text = model.HY_CG_SHD_CGD_Code;
            // A missing date shows today's date, which 确认 then saves unless changed.
            uiDatePicker_HY_CG_SHD_DT_Date.Value = model.HY_CG_SHD_DT_Date ?? DateTime.Now.Date;
            uiTextBox_HY_CG_SHD_DT_User_Id.Text = names[0];
            uiTextBox_HY_CG_SHD_DT_Dept_Id.Text = names[1];
            uiTextBox_HY_CG_SHD_DT_GYS.Text = names[2];
            // The tax rate is shown through ToString only; the save never writes it back.
            uiTextBox_HY_CG_SHD_DT_SL.Text = model.HY_CG_SHD_DT_SL.ToString();
            uiTextBox_HY_CG_SHD_DT_FPDM.Text = model.HY_CG_SHD_DT_FPDM;
            uiTextBox_HY_CG_SHD_DT_FPHM.Text = model.HY_CG_SHD_DT_FPHM;
            uiTextBox_HY_CG_SHD_DT_ZY.Text = model.HY_CG_SHD_DT_ZY;
            // These six boxes are display-only; invoice code, invoice number and 摘要 stay editable,
            // which together with the date are exactly the columns the save writes.
            uiTextBox_HY_CG_SHD_DT_Code.Enabled = false;
            uiTextBox_HY_CG_SHD_CGD_Code.Enabled = false;
            uiTextBox_HY_CG_SHD_DT_User_Id.Enabled = false;
            uiTextBox_HY_CG_SHD_DT_Dept_Id.Enabled = false;
            uiTextBox_HY_CG_SHD_DT_GYS.Enabled = false;
            uiTextBox_HY_CG_SHD_DT_SL.Enabled = false;
            AddLineColumns(uiDataGridView1);
            uiDataGridView1.DataSource = LoadLines(db, model.HY_CG_SHD_DT_Code);
        }

        /// <summary>The line grid's columns; CG_SHDInfoSPForm uses the same.</summary>
        internal static void AddLineColumns(UIDataGridView grid)
        {
            // Each column binds by its second argument to a property of ViewSHD_GridDataView; the
            // last four come from the product tables merged in by LoadLines, the rest from the
            // line row.
            grid.AddColumn("项次", "HY_CG_SHD_DS_Seq", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品编码", "HY_CG_SHD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品DI", "HY_CG_SHD_DS_SYCP_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("采购数量", "HY_CG_SHD_DS_CGD_CGSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("收货数量", "HY_CG_SHD_DS_SHSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("入库数量", "HY_CG_SHD_DS_RKSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("报废数量", "HY_CG_SHD_DS_BFSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("单价", "HY_CG_SHD_DS_DJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("总价", "HY_CG_SHD_DS_ZJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("生产批号", "HY_CG_SHD_DS_SCPH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("注册证号", "HY_SYCP_SY_PZWH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.Init();
        }

        /// <summary>The document's lines, each with its product's name, spec, model and registration number.</summary>
        internal static List<ViewSHD_GridDataView> LoadLines(SqlSugarClient db, string code)
        {
            List<ViewSHD_GridDataView> lines = new List<ViewSHD_GridDataView>();
            // Ordered by HY_CG_SHD_DS_Seq so the grid follows item numbers; a receipt without
            // lines gives an empty list.
            foreach (CG_SHD_DSModel item in db.Queryable<CG_SHD_DSModel>().Where(it => it.HY_CG_SHD_DS_DT_Code == code).OrderBy(it => it.HY_CG_SHD_DS_Seq).ToList())
            {
                // Name, spec and model come from the basic product row projected onto the view; an
                // unknown product still yields a line through the empty fallback.
                ViewSHD_GridDataView v = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_CG_SHD_DS_SYCP_Code).Select<ViewSHD_GridDataView>().First() ?? new ViewSHD_GridDataView();
                // Reflection copies every line property onto the view, so the view type must be a
                // CG_SHD_DSModel, since PropertyInfo.SetValue rejects other targets; running after
                // the projection, it overwrites same-named projected values.
                foreach (var p in typeof(CG_SHD_DSModel).GetProperties()) p.SetValue(v, p.GetValue(item));
                // The registration number comes from a separate table; when the product has no row
                // there, the field is left as projected.
                SYCP_SYModel sy = db.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_CG_SHD_DS_SYCP_Code).First();
                if (sy != null) v.HY_SYCP_SY_PZWH = sy.HY_SYCP_SY_PZWH;
                lines.Add(v);
            }
            return lines;
        }

        //确认
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // .Date drops any time of day carried by the picker.
            model.HY_CG_SHD_DT_Date = uiDatePicker_HY_CG_SHD_DT_Date.Value.Date;
            model.HY_CG_SHD_DT_FPDM = uiTextBox_HY_CG_SHD_DT_FPDM.Text;
            model.HY_CG_SHD_DT_FPHM = uiTextBox_HY_CG_SHD_DT_FPHM.Text;
            model.HY_CG_SHD_DT_ZY = uiTextBox_HY_CG_SHD_DT_ZY.Text;
            // Only these four columns are written, keyed on the model's primary key, so
            // quantities, supplier, tax rate and every other header column keep their stored
            // values.
            FormUtility.NewDb().Updateable(model).UpdateColumns(it => new { it.HY_CG_SHD_DT_Date, it.HY_CG_SHD_DT_FPDM, it.HY_CG_SHD_DT_FPHM, it.HY_CG_SHD_DT_ZY }).ExecuteCommand();
            ShowSuccessTip("成功");
            // Runs only after the update has executed, just before the form closes.
            Refresh?.Invoke();
            Close();
        }

        //取消
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The grid starts lower than in the inbound form to leave room for a third row of fields,
        /// and anchoring on all sides lets it fill the maximized window while the buttons keep to
        /// the bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "确认" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "取消", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiTextBox_HY_CG_SHD_DT_Code = this.Field(new UITextBox(), "收货单编号", "uiTextBox_HY_CG_SHD_DT_Code", 5, 40, 200);
            uiDatePicker_HY_CG_SHD_DT_Date = this.Field(new UIDatePicker(), "收货日期", "uiDatePicker_HY_CG_SHD_DT_Date", 305, 40, 150, 80);
            uiTextBox_HY_CG_SHD_CGD_Code = this.Field(new UITextBox(), "采购单编号", "uiTextBox_HY_CG_SHD_CGD_Code", 545, 40, 200);
            uiTextBox_HY_CG_SHD_DT_User_Id = this.Field(new UITextBox(), "收货人员", "uiTextBox_HY_CG_SHD_DT_User_Id", 845, 40, 120, 80);
            uiTextBox_HY_CG_SHD_DT_Dept_Id = this.Field(new UITextBox(), "部门", "uiTextBox_HY_CG_SHD_DT_Dept_Id", 1050, 40, 130, 60);
            uiTextBox_HY_CG_SHD_DT_GYS = this.Field(new UITextBox(), "供应商", "uiTextBox_HY_CG_SHD_DT_GYS", 5, 75, 300);
            uiTextBox_HY_CG_SHD_DT_SL = this.Field(new UITextBox(), "税率", "uiTextBox_HY_CG_SHD_DT_SL", 405, 75, 60, 50);
            uiTextBox_HY_CG_SHD_DT_FPDM = this.Field(new UITextBox(), "发票代码", "uiTextBox_HY_CG_SHD_DT_FPDM", 525, 75, 200, 80);
            uiTextBox_HY_CG_SHD_DT_FPHM = this.Field(new UITextBox(), "发票号码", "uiTextBox_HY_CG_SHD_DT_FPHM", 815, 75, 200, 80);
            uiTextBox_HY_CG_SHD_DT_ZY = this.Field(new UITextBox(), "摘要", "uiTextBox_HY_CG_SHD_DT_ZY", 5, 110, 1083);
            uiDataGridView1.Location = new Point(6, 150);
            uiDataGridView1.Size = new Size(1234, 445);
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiSymbolButton1.Location = new Point(1030, 605);
            uiSymbolButton1.Size = new Size(100, 35);
            uiSymbolButton2.Location = new Point(1140, 605);
            uiSymbolButton2.Size = new Size(100, 35);
            uiSymbolButton1.Anchor = uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            Controls.AddRange(new Control[] { uiDataGridView1, uiSymbolButton1, uiSymbolButton2 });
            ClientSize = new Size(1246, 650);
            Name = "CG_SHDInfoForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "采购收货单";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Load leaves only the date picker and the invoice code, invoice number and 摘要 boxes
        /// enabled.
        /// </summary>
        private UITextBox uiTextBox_HY_CG_SHD_DT_Code;
        private UIDatePicker uiDatePicker_HY_CG_SHD_DT_Date;
        private UITextBox uiTextBox_HY_CG_SHD_CGD_Code;
        private UITextBox uiTextBox_HY_CG_SHD_DT_User_Id;
        private UITextBox uiTextBox_HY_CG_SHD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_CG_SHD_DT_GYS;
        private UITextBox uiTextBox_HY_CG_SHD_DT_SL;
        private UITextBox uiTextBox_HY_CG_SHD_DT_FPDM;
        private UITextBox uiTextBox_HY_CG_SHD_DT_FPHM;
        private UITextBox uiTextBox_HY_CG_SHD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
