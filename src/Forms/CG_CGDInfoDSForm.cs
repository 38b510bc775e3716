/*
 * Edits one purchase-order line in memory and returns it to the opener without touching the
 * database. Load fills a filterable product grid with approved products and shows any values the
 * line already has. Picking a row puts the product code into the combo text and the name into the
 * label. Typing a quantity or price refreshes the total through ShowTotal. 确认 checks the product,
 * quantity and price, looks up the DI in the loaded product table, writes everything into the same
 * model object, raises RefreshDataGirdView and closes.
 */
using ERP.Models;
using Sunny.UI;
using SqlSugar;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// Editor for one purchase-order line, opened by CG_CGDInfoForm to add (a new model, Seq 0)
    /// or change (the grid row, Seq &gt; 0) a line: a product from the approved products, quantity
    /// and unit price. 确认 writes the values into the given model and hands it back through
    /// RefreshDataGirdView; the caller numbers the line and recomputes the total.
    /// </summary>
    public class CG_CGDInfoDSForm : UIForm
    {
        /// <summary>
        /// The handler receives the same model object that was passed to the constructor, now
        /// filled in.
        /// </summary>
        public delegate void RefreshDataGirdViewDelegate(CG_CGD_DSModel model);

        /// <summary>
        /// Raised on 确认 with the filled line.
        /// </summary>
        public event RefreshDataGirdViewDelegate RefreshDataGirdView;

        /// <summary>
        /// The caller's object; it is changed only inside 确认 and only after every check has passed,
        /// so 取消 leaves it untouched.
        /// </summary>
        private CG_CGD_DSModel cg_CGD_DS_Model;
        /// <summary>
        /// Filled in Load with the approved products; 确认 searches it for the chosen code to find
        /// the DI.
        /// </summary>
        private DataTable dtSYCP = new DataTable();

        public CG_CGDInfoDSForm(CG_CGD_DSModel model)
        {
            InitializeComponent();
            cg_CGD_DS_Model = model;
            Load += CG_CGDInfoDSForm_Load;
        }

        private void CG_CGDInfoDSForm_Load(object sender, EventArgs e)
        {
            // The connection string comes from the SqlConnectionString app setting, and
            // IsAutoCloseConnection closes the connection after each query.
            SqlSugarClient dbclient = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // Only approved products (首营产品 with SPZT 2) can be ordered.
            dtSYCP = dbclient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_SPZT == 2)
                .Select(it => new { it.HY_SYCP_JB_Code, it.HY_SYCP_JB_DI, it.HY_SYCP_JB_Name, it.HY_SYCP_JB_GG, it.HY_SYCP_JB_XH }).ToDataTable();
            // The drop-down grid is initialised before its columns are added and its data source
            // is set.
            uiComboDataGridView_SYCP.DataGridView.Init();
            uiComboDataGridView_SYCP.ItemSize = new Size(600, 300);
            // ValueChanged reads the cells by these header texts.
            uiComboDataGridView_SYCP.DataGridView.AddColumn("产品编码", "HY_SYCP_JB_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_SYCP.DataGridView.AddColumn("产品DI", "HY_SYCP_JB_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_SYCP.DataGridView.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_SYCP.DataGridView.AddColumn("规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_SYCP.DataGridView.AddColumn("型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiComboDataGridView_SYCP.DataGridView.ReadOnly = true;
            uiComboDataGridView_SYCP.ShowFilter = true;
            uiComboDataGridView_SYCP.DataGridView.DataSource = dtSYCP;
            // Typing in the filter box narrows the rows by product name.
            uiComboDataGridView_SYCP.FilterColumnName = "HY_SYCP_JB_Name";

            // A changed line shows its current values.
            if (!cg_CGD_DS_Model.HY_CG_CGD_DS_SYCP_Code.IsNullOrEmpty())
            {
                // The combo text holds the product code, as it does after a pick; when the product
                // row is gone the code stays but the name label is empty.
                uiComboDataGridView_SYCP.Text = cg_CGD_DS_Model.HY_CG_CGD_DS_SYCP_Code;
                SYCP_JBModel sycp = dbclient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == cg_CGD_DS_Model.HY_CG_CGD_DS_SYCP_Code).First();
                uiLabel_SYCP_Name.Text = sycp == null ? "" : sycp.HY_SYCP_JB_Name;
            }
            // A line with no quantity or price shows empty boxes, so ShowTotal then leaves the
            // total blank.
            uiTextBox_CGSL.Text = cg_CGD_DS_Model.HY_CG_CGD_DS_CGSL.HasValue ? cg_CGD_DS_Model.HY_CG_CGD_DS_CGSL.Value.ToString() : "";
            // The price is written with the invariant culture because ShowTotal and 确认 parse it
            // back with the same culture; 12.5 stays "12.5" under any regional setting.
            uiTextBox_DJ.Text = cg_CGD_DS_Model.HY_CG_CGD_DS_DJ.HasValue ? cg_CGD_DS_Model.HY_CG_CGD_DS_DJ.Value.ToString(CultureInfo.InvariantCulture) : "";
            // Called once after the fields are filled so an existing line shows its total straight
            // away.
            ShowTotal(null, EventArgs.Empty);
        }

        private void uiComboDataGridView_SYCP_ValueChanged(object sender, object value)
        {
            // Only a selected grid row updates the fields; any other value leaves the code and
            // name unchanged.
            if (value is DataGridViewRow row)
            {
                uiComboDataGridView_SYCP.Text = row.Cells["产品编码"].Value.ToString();
                uiLabel_SYCP_Name.Text = row.Cells["产品名称"].Value.ToString();
            }
        }

        /// <summary>总价 = 单价 × 数量, shown while typing (the caller stores the same product).</summary>
        private void ShowTotal(object sender, EventArgs e)
        {
            // Quantity "3" and price "2.50" show "7.50", because decimal multiplication keeps the
            // price's two places. If either box fails to parse, for example quantity "3.5", the
            // total is left empty.
            int sl;
            decimal dj;
            uiTextBox_ZJ.Text = int.TryParse(uiTextBox_CGSL.Text, out sl) && decimal.TryParse(uiTextBox_DJ.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out dj)
                ? (dj * sl).ToString(CultureInfo.InvariantCulture) : "";
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            int sl;
            decimal dj;
            // Only an empty product is rejected here; a code that is not in the approved list
            // still passes.
            if (uiComboDataGridView_SYCP.Text.IsNullOrEmpty())
            {
                ShowErrorTip("请选择产品");
                return;
            }
            // Zero or negative quantities are rejected, while a price of 0 is accepted.
            if (!int.TryParse(uiTextBox_CGSL.Text, out sl) || sl <= 0)
            {
                ShowErrorTip("请输入正确的采购数量");
                return;
            }
            if (!decimal.TryParse(uiTextBox_DJ.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out dj) || dj < 0)
            {
                ShowErrorTip("请输入正确的单价");
                return;
            }
            DataRow product = null;
            // The loop keeps the last row whose code matches; when nothing matches, product stays
            // null.
            foreach (DataRow r in dtSYCP.Rows)
            {
                if (r["HY_SYCP_JB_Code"].ToString() == uiComboDataGridView_SYCP.Text) product = r;
            }
            cg_CGD_DS_Model.HY_CG_CGD_DS_SYCP_Code = uiComboDataGridView_SYCP.Text;
            // Without a match the line keeps whatever DI it already had, so a new line ends up
            // with no DI.
            if (product != null)
            {
                cg_CGD_DS_Model.HY_CG_CGD_DS_SYCP_DI = product["HY_SYCP_JB_DI"].ToString();
            }
            cg_CGD_DS_Model.HY_CG_CGD_DS_CGSL = sl;
            cg_CGD_DS_Model.HY_CG_CGD_DS_DJ = dj;
            // The stored total uses the same product as ShowTotal, so it matches the value shown
            // on screen.
            cg_CGD_DS_Model.HY_CG_CGD_DS_ZJ = dj * sl;
            // Seq is not set here; the caller numbers the line.
            RefreshDataGirdView?.Invoke(cg_CGD_DS_Model);
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both input boxes call ShowTotal on every text change, so the total follows typing; the
        /// total box is disabled because its value is derived.
        /// </summary>
        private void InitializeComponent()
        {
            Font font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiLabel1 = new UILabel { Font = font, Location = new Point(20, 55), Size = new Size(90, 29), Text = "产品", TextAlign = ContentAlignment.MiddleLeft };
            uiComboDataGridView_SYCP = new UIComboDataGridView { Font = font, Location = new Point(115, 55), Size = new Size(215, 29), Name = "uiComboDataGridView_SYCP", Watermark = "请选择产品" };
            uiComboDataGridView_SYCP.ValueChanged += new UIComboDataGridView.OnValueChanged(uiComboDataGridView_SYCP_ValueChanged);
            uiLabel_SYCP_Name = new UILabel { Font = font, Location = new Point(340, 55), Size = new Size(260, 29), Name = "uiLabel_SYCP_Name", TextAlign = ContentAlignment.MiddleLeft };
            uiLabel2 = new UILabel { Font = font, Location = new Point(20, 100), Size = new Size(90, 29), Text = "采购数量", TextAlign = ContentAlignment.MiddleLeft };
            uiTextBox_CGSL = new UITextBox { Font = font, Location = new Point(115, 100), Size = new Size(215, 29), Name = "uiTextBox_CGSL", Type = UITextBox.UIEditType.Integer };
            uiTextBox_CGSL.TextChanged += ShowTotal;
            uiLabel3 = new UILabel { Font = font, Location = new Point(20, 145), Size = new Size(90, 29), Text = "单价", TextAlign = ContentAlignment.MiddleLeft };
            uiTextBox_DJ = new UITextBox { Font = font, Location = new Point(115, 145), Size = new Size(215, 29), Name = "uiTextBox_DJ", Type = UITextBox.UIEditType.Double };
            uiTextBox_DJ.TextChanged += ShowTotal;
            uiLabel4 = new UILabel { Font = font, Location = new Point(20, 190), Size = new Size(90, 29), Text = "总价", TextAlign = ContentAlignment.MiddleLeft };
            uiTextBox_ZJ = new UITextBox { Font = font, Location = new Point(115, 190), Size = new Size(215, 29), Name = "uiTextBox_ZJ", Enabled = false };
            uiSymbolButton1 = new UISymbolButton { Font = font, Location = new Point(380, 250), Size = new Size(100, 35), Name = "uiSymbolButton1", Text = "确认", Cursor = Cursors.Hand };
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2 = new UISymbolButton { Font = font, Location = new Point(490, 250), Size = new Size(100, 35), Name = "uiSymbolButton2", Text = "取消", Symbol = 61453, Cursor = Cursors.Hand };
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(610, 300);
            Controls.AddRange(new Control[] { uiLabel1, uiComboDataGridView_SYCP, uiLabel_SYCP_Name, uiLabel2, uiTextBox_CGSL, uiLabel3, uiTextBox_DJ, uiLabel4, uiTextBox_ZJ, uiSymbolButton1, uiSymbolButton2 });
            Name = "CG_CGDInfoDSForm";
            Text = "采购单明细";
            ResumeLayout(false);
        }

        private UILabel uiLabel1;
        private UIComboDataGridView uiComboDataGridView_SYCP;
        private UILabel uiLabel_SYCP_Name;
        private UILabel uiLabel2;
        /// <summary>
        /// The integer type restricts what can be typed in the quantity box, and the double type
        /// does the same for the price box; 确认 still parses both and checks their ranges.
        /// </summary>
        private UITextBox uiTextBox_CGSL;
        private UILabel uiLabel3;
        private UITextBox uiTextBox_DJ;
        private UILabel uiLabel4;
        private UITextBox uiTextBox_ZJ;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
