/*
 * Shows one sales order's header for editing, with its lines read-only in a grid. The constructor
 * keeps only the passed model's code. Load re-reads the header by that code, looks up the
 * salesperson, department and customer names, fills the controls, and builds the grid with
 * AddLineColumns and LoadLines. Confirm writes five header columns back, raises Refresh and
 * closes. The two static helpers are shared with the approval form so both grids match.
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
    /// Edits one 销售订单 not yet in approval (opened from GlobalSearchPage): the header of
    /// hy_xs_xsd_dt and its lines from hy_xs_xsd_ds (read-only). 确认 saves the date, 订单号,
    /// 运输方式, 收货地址 and 摘要.
    /// </summary>
    public class XS_XSDInfoForm : UIForm
    {
        /// <summary>
        /// Raised only after a successful save, just before Close. It carries no data, so a handler
        /// must re-read what it shows.
        /// </summary>
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        /// <summary>
        /// Replaced in Load by a fresh copy from the database; that copy is what Confirm saves.
        /// </summary>
        private XS_XSD_DTModel model;

        public XS_XSDInfoForm(XS_XSD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += XS_XSDInfoForm_Load;
        }

        private void XS_XSDInfoForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // Reloading by code means the values shown and saved come from the current row, not
            // from the caller's object.
            model = db.Queryable<XS_XSD_DTModel>().Where(it => it.HY_XS_XSD_DT_Code == model.HY_XS_XSD_DT_Code).First();
            UserModel user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == model.HY_XS_XSD_DT_User_Id).First();
            DepartmentModel dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == model.HY_XS_XSD_DT_Dept_Id).First();
            SYKS_JBModel kh = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == model.HY_XS_XSD_DT_KH_Code).First();
            uiTextBox_HY_XS_XSD_DT_Code.Text = model.HY_XS_XSD_DT_Code;
            // A null date shows as today. Saving without touching the picker then stores today's
            // date.
            uiDatePicker_HY_XS_XSD_DT_Date.Value = model.HY_XS_XSD_DT_Date ?? DateTime.Now.Date;
            uiTextBox_HY_XS_XSD_DT_DDH.Text = model.HY_XS_XSD_DT_DDH;
            // The customer shows as its code, a space and its name, or only the code when no
            // customer row matches. User and department fall back to blank text.
            uiTextBox_HY_XS_XSD_DT_KH_Code.Text = model.HY_XS_XSD_DT_KH_Code + (kh == null ? "" : " " + kh.HY_SYKS_JB_Name);
            uiTextBox_HY_XS_XSD_DT_User_Id.Text = user == null ? "" : user.HY_User_Name;
            uiTextBox_HY_XS_XSD_DT_Dept_Id.Text = dept == null ? "" : dept.HY_Dept_Name;
            uiTextBox_HY_XS_XSD_DT_YSFS.Text = model.HY_XS_XSD_DT_YSFS;
            uiTextBox_HY_XS_XSD_DT_SHDZ.Text = model.HY_XS_XSD_DT_SHDZ;
            uiTextBox_HY_XS_XSD_DT_ZY.Text = model.HY_XS_XSD_DT_ZY;
            // The code, customer, user and department are locked. The date, 订单号, 运输方式, 收货地址 and 摘要
            // stay editable, which matches the columns Confirm writes.
            uiTextBox_HY_XS_XSD_DT_Code.Enabled = false;
            uiTextBox_HY_XS_XSD_DT_KH_Code.Enabled = false;
            uiTextBox_HY_XS_XSD_DT_User_Id.Enabled = false;
            uiTextBox_HY_XS_XSD_DT_Dept_Id.Enabled = false;
            // Each column binds by property name, so these names must match properties of
            // ViewXSD_GridDataView.
            AddLineColumns(uiDataGridView1);
            uiDataGridView1.DataSource = LoadLines(db, model.HY_XS_XSD_DT_Code);
        }

        /// <summary>The line grid's columns; XS_XSDInfoSPForm uses the same.</summary>
        internal static void AddLineColumns(UIDataGridView grid)
        {
            // Besides the sold quantity, the grid shows the quantities already shipped, returned
            // and exchanged for each line.
            grid.AddColumn("项次", "HY_XS_XSD_DS_Seq", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品编码", "HY_XS_XSD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品DI", "HY_XS_XSD_DS_SYCP_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("销售数量", "HY_XS_XSD_DS_XSSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("出库数量", "HY_XS_XSD_DS_CKSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("退货数量", "HY_XS_XSD_DS_THSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("换货数量", "HY_XS_XSD_DS_HHSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("单价", "HY_XS_XSD_DS_DJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("总价", "HY_XS_XSD_DS_ZJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.Init();
        }

        /// <summary>The order's lines, each with its product's name, spec and model.</summary>
        internal static List<ViewXSD_GridDataView> LoadLines(SqlSugarClient db, string code)
        {
            List<ViewXSD_GridDataView> lines = new List<ViewXSD_GridDataView>();
            // One query reads the lines in Seq order, then one product query runs per line, so 8
            // lines cost 9 queries. With no lines the grid is empty.
            foreach (XS_XSD_DSModel item in db.Queryable<XS_XSD_DSModel>().Where(it => it.HY_XS_XSD_DS_DT_Code == code).OrderBy(it => it.HY_XS_XSD_DS_Seq).ToList())
            {
                // When the product code has no match, an empty view is used and the name, spec and
                // model cells stay blank.
                ViewXSD_GridDataView v = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_XS_XSD_DS_SYCP_Code).Select<ViewXSD_GridDataView>().First() ?? new ViewXSD_GridDataView();
                // Copies every public line property onto the view by reflection. This works only
                // because the view is an XS_XSD_DSModel or derives from it.
                foreach (var p in typeof(XS_XSD_DSModel).GetProperties()) p.SetValue(v, p.GetValue(item));
                lines.Add(v);
            }
            return lines;
        }

        //确认
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // .Date drops the time part, so only the day is stored.
            model.HY_XS_XSD_DT_Date = uiDatePicker_HY_XS_XSD_DT_Date.Value.Date;
            model.HY_XS_XSD_DT_DDH = uiTextBox_HY_XS_XSD_DT_DDH.Text;
            model.HY_XS_XSD_DT_YSFS = uiTextBox_HY_XS_XSD_DT_YSFS.Text;
            model.HY_XS_XSD_DT_SHDZ = uiTextBox_HY_XS_XSD_DT_SHDZ.Text;
            model.HY_XS_XSD_DT_ZY = uiTextBox_HY_XS_XSD_DT_ZY.Text;
            // The UPDATE touches only these five columns, so approval state and line totals keep
            // their stored values. The row is matched by the entity's primary key.
            FormUtility.NewDb().Updateable(model).UpdateColumns(it => new { it.HY_XS_XSD_DT_Date, it.HY_XS_XSD_DT_DDH, it.HY_XS_XSD_DT_YSFS, it.HY_XS_XSD_DT_SHDZ, it.HY_XS_XSD_DT_ZY }).ExecuteCommand();
            ShowSuccessTip("成功");
            Refresh?.Invoke();
            Close();
        }

        //取消
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Closes without saving and without raising Refresh.
            Close();
        }

        /// <summary>
        /// Anchoring lets the grid stretch and keeps the buttons at the bottom right once the form
        /// opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "确认" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "取消", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiTextBox_HY_XS_XSD_DT_Code = this.Field(new UITextBox(), "销售单编号", "uiTextBox_HY_XS_XSD_DT_Code", 5, 40, 200);
            uiDatePicker_HY_XS_XSD_DT_Date = this.Field(new UIDatePicker(), "销售日期", "uiDatePicker_HY_XS_XSD_DT_Date", 305, 40, 150, 80);
            uiTextBox_HY_XS_XSD_DT_DDH = this.Field(new UITextBox(), "订单号", "uiTextBox_HY_XS_XSD_DT_DDH", 545, 40, 200, 70);
            uiTextBox_HY_XS_XSD_DT_User_Id = this.Field(new UITextBox(), "销售人员", "uiTextBox_HY_XS_XSD_DT_User_Id", 825, 40, 120, 80);
            uiTextBox_HY_XS_XSD_DT_Dept_Id = this.Field(new UITextBox(), "销售部门", "uiTextBox_HY_XS_XSD_DT_Dept_Id", 1030, 40, 130, 80);
            uiTextBox_HY_XS_XSD_DT_KH_Code = this.Field(new UITextBox(), "客户", "uiTextBox_HY_XS_XSD_DT_KH_Code", 5, 75, 356);
            uiTextBox_HY_XS_XSD_DT_YSFS = this.Field(new UITextBox(), "运输方式", "uiTextBox_HY_XS_XSD_DT_YSFS", 545, 75, 200, 70);
            uiTextBox_HY_XS_XSD_DT_SHDZ = this.Field(new UITextBox(), "收货地址", "uiTextBox_HY_XS_XSD_DT_SHDZ", 825, 75, 335, 80);
            uiTextBox_HY_XS_XSD_DT_ZY = this.Field(new UITextBox(), "摘要", "uiTextBox_HY_XS_XSD_DT_ZY", 5, 110, 1143);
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
            Name = "XS_XSDInfoForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "销售订单";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Header controls; the editable ones are the picker plus the 订单号, 运输方式, 收货地址 and 摘要 boxes.
        /// </summary>
        private UITextBox uiTextBox_HY_XS_XSD_DT_Code;
        private UIDatePicker uiDatePicker_HY_XS_XSD_DT_Date;
        private UITextBox uiTextBox_HY_XS_XSD_DT_DDH;
        private UITextBox uiTextBox_HY_XS_XSD_DT_KH_Code;
        private UITextBox uiTextBox_HY_XS_XSD_DT_User_Id;
        private UITextBox uiTextBox_HY_XS_XSD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_XS_XSD_DT_YSFS;
        private UITextBox uiTextBox_HY_XS_XSD_DT_SHDZ;
        private UITextBox uiTextBox_HY_XS_XSD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
