/*
 * Builds an inventory query page. On load it fills the storage location list with two fixed
 * choices and fills a filterable product picker from the MySQL product table, keeping only rows
 * whose HY_SYCP_JB_SPZT equals 2. The search button hands the chosen location and product code to
 * RefreshDataGridView. Each result row has two button columns that open a record form or a
 * current-stock form for that row's product, and the selected location decides whether the form
 * gets the normal or the scrap model. Export drops the two button columns, writes the grid to an
 * Excel file, then adds them back so they sit again at indices 5 and 6.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ERP.Models;
using ERP.Forms;

using SqlSugar;
using Sunny.UI;
using System.Configuration;
using System.Linq.Expressions;
using ERP.Utilities;

namespace ERP.Pages
{
    public partial class CK_StoreQueryPage : UIPage
    {
        private UIDataGridView uiDataGridView1;
        private UIComboDataGridView uiComboDataGridView_HY_CK_STORE_SYCP_Code;
        private UILabel uiLabel23;
        private UILabel uiLabel1;
        private UISymbolButton uiSymbolButton5;
        private UIComboBox uiComboBox_KW;
        private UISymbolButton uiSymbolButton_Export;

        private System.ComponentModel.IContainer components = null;

        public CK_StoreQueryPage()
        {
            InitializeComponent();
            this.Load += CK_StoreQueryPage_Load;
        }

        List<ViewCK_STORE> list = new List<ViewCK_STORE>();
        /// <summary>
        /// Backing table for the product picker's drop-down grid, filled in Load.
        /// </summary>
        DataTable dtSYCP = new DataTable();
        private void CK_StoreQueryPage_Load(object sender, EventArgs e)
        {
            // The cell-click handler compares the selection against exactly these two strings, so
            // a renamed item would make both button columns do nothing.
            uiComboBox_KW.Items.Add("成品库");
            uiComboBox_KW.Items.Add("报废库");
            // IsAutoCloseConnection lets SqlSugar close the connection after each query instead of
            // leaving it open on this client.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,//设置数据库类型
                IsAutoCloseConnection = true
            });

            dtSYCP.Columns.Add("HY_SYCP_JB_Code", typeof(string));
            dtSYCP.Columns.Add("HY_SYCP_JB_DI", typeof(string));
            dtSYCP.Columns.Add("HY_SYCP_JB_Name", typeof(string));
            dtSYCP.Columns.Add("HY_SYCP_JB_GG", typeof(string));
            dtSYCP.Columns.Add("HY_SYCP_JB_XH", typeof(string));
            // Only products with HY_SYCP_JB_SPZT equal to 2 are offered, and the five projected
            // fields become the columns that the picker's AddColumn calls below bind to by name.
            dtSYCP = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_SPZT == 2).Select(it => new { it.HY_SYCP_JB_Code, it.HY_SYCP_JB_DI, it.HY_SYCP_JB_Name, it.HY_SYCP_JB_GG, it.HY_SYCP_JB_XH }).ToDataTable();
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.Init();
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.ItemSize = new Size(360, 240);
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.AddColumn("产品编码", "HY_SYCP_JB_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.AddColumn("产品DI", "HY_SYCP_JB_DI", 100, DataGridViewContentAlignment.MiddleCenter);
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.AddColumn("规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter);
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.AddColumn("型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter);
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.ReadOnly = true;
            // ShowFilter lets the user narrow the drop-down rows by typing instead of scrolling
            // the whole product list.
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.ShowFilter = true;
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.DataGridView.DataSource = this.dtSYCP;

            // UseColumnTextForButtonValue puts the Text on every cell of the column; this column
            // is added as index 5, which the click handler routes to CK_Store_DetailForm.
            DataGridViewButtonColumn buttonCol_DT_PCXH = new DataGridViewButtonColumn();
            buttonCol_DT_PCXH.HeaderText = "查看库存记录";
            buttonCol_DT_PCXH.Text = "查看库存记录";
            buttonCol_DT_PCXH.UseColumnTextForButtonValue = true;

            // Added as index 6, which the click handler routes to CK_Store_CurrentForm.
            DataGridViewButtonColumn buttonCol_DT_Report = new DataGridViewButtonColumn();
            buttonCol_DT_Report.HeaderText = "查看库存明细";
            buttonCol_DT_Report.Text = "查看库存明细";
            buttonCol_DT_Report.UseColumnTextForButtonValue = true;

            // Columns 0 to 4 bind to ViewCK_STORE properties; column 0 holds the product code that
            // the click handler reads from Cells[0].
            uiDataGridView1.AddColumn("产品编码", "HY_CK_STORE_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("DI", "HY_CK_STORE_DI", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("库存数量", "Count", 100, DataGridViewContentAlignment.MiddleCenter);
            this.uiDataGridView1.Columns.Add(buttonCol_DT_PCXH);
            this.uiDataGridView1.Columns.Add(buttonCol_DT_Report);

            uiDataGridView1.Init();



        }

        /// <summary>
        /// Routes button clicks by column index and passes the clicked row's product code to a
        /// detail form shown modally.
        /// </summary>
        private void uiDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row report RowIndex -1, and there is no data row to read then.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column 5 opens CK_Store_DetailForm, and only one of its two model arguments is set
            // while the other is null, depending on the location.
            if (e.ColumnIndex == 5)
            {
                // For 成品库 and a row code A01, the form gets a CK_STOREModel with
                // HY_CK_STORE_SYCP_Code A01 plus null; for 报废库 it gets null plus a
                // CK_STORE_BADModel carrying A01.
                if (uiComboBox_KW.SelectedItem.ToString().Equals("成品库"))
                {
                    DataGridViewRow KW = uiDataGridView1.CurrentRow;
                    CK_Store_DetailForm CK_Store_DetailForm = new CK_Store_DetailForm(new CK_STOREModel { HY_CK_STORE_SYCP_Code = uiDataGridView1.CurrentRow.Cells[0].Value.ToString() }, null);
                    CK_Store_DetailForm.ShowDialog();
                }
                else if (uiComboBox_KW.SelectedItem.ToString().Equals("报废库"))
                {
                    DataGridViewRow KW = uiDataGridView1.CurrentRow;
                    CK_Store_DetailForm CK_Store_DetailForm = new CK_Store_DetailForm(null, new CK_STORE_BADModel { HY_CK_STORE_BAD_SYCP_Code = uiDataGridView1.CurrentRow.Cells[0].Value.ToString() });
                    CK_Store_DetailForm.ShowDialog();
                }

            }
            // Column 6 opens CK_Store_CurrentForm with the same pattern of one set model and one
            // null.
            if (e.ColumnIndex == 6)
            {
                if (uiComboBox_KW.SelectedItem.ToString().Equals("成品库"))
                {
                    DataGridViewRow KW = uiDataGridView1.CurrentRow;
                    CK_Store_CurrentForm CK_Store_DetailForm = new CK_Store_CurrentForm(new CK_STOREModel { HY_CK_STORE_SYCP_Code = uiDataGridView1.CurrentRow.Cells[0].Value.ToString() }, null);
                    CK_Store_DetailForm.ShowDialog();
                }
                else if (uiComboBox_KW.SelectedItem.ToString().Equals("报废库"))
                {
                    DataGridViewRow KW = uiDataGridView1.CurrentRow;
                    CK_Store_CurrentForm CK_Store_DetailForm = new CK_Store_CurrentForm(null, new CK_STORE_BADModel { HY_CK_STORE_BAD_SYCP_Code = uiDataGridView1.CurrentRow.Cells[0].Value.ToString() });
                    CK_Store_DetailForm.ShowDialog();
                }

            }

        }

        /// <summary>
        /// Copies the picked row's product code into the picker text, which the search button later
        /// reads; any value that is not a grid row leaves the text empty.
        /// </summary>
        private void uiComboDataGridView_HY_CK_STORE_SYCP_Code_ValueChanged(object sender, object value)
        {
            uiComboDataGridView_HY_CK_STORE_SYCP_Code.Text = "";
            if (value != null && value is DataGridViewRow)
            {
                var selectRow = (DataGridViewRow)value;
                uiComboDataGridView_HY_CK_STORE_SYCP_Code.Text = selectRow.Cells["产品编码"].Value.ToString();
            }
        }

        /// <summary>
        /// A location is required; empty picker text sends string.Empty to RefreshDataGridView,
        /// otherwise the picker text goes as the product filter.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            if (uiComboBox_KW.SelectedItem == null)
            {
                ShowErrorTip("请补全搜索信息");
            }
            else if (uiComboDataGridView_HY_CK_STORE_SYCP_Code.Text.Equals(String.Empty))
            {
                RefreshDataGridView(uiComboBox_KW.SelectedItem.ToString(), string.Empty);
            }
            else
            {
                RefreshDataGridView(uiComboBox_KW.SelectedItem.ToString(), uiComboDataGridView_HY_CK_STORE_SYCP_Code.Text.ToString());
            }

        }

        private void uiSymbolButton_Export_Click(object sender, EventArgs e)
        {
            #region 1.数据导出
            // A 14-digit timestamp used as the suggested file name.
            string filename = DateTime.Now.ToString("yyyyMMddhhmmss");

            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Title = "导出Excel文件";
            // FilterIndex 1 preselects the .xls filter, and AddExtension appends that extension
            // when the user types a name without one.
            SFD.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";
            SFD.FilterIndex = 1;
            SFD.AddExtension = true;
            SFD.RestoreDirectory = true;
            SFD.FileName = filename;
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                String s = SFD.FileName.ToString();

                // Index 6 is removed before 5 so that the second index still points at a button
                // column; this keeps both button columns out of the exported table.
                uiDataGridView1.Columns.RemoveAt(6);
                uiDataGridView1.Columns.RemoveAt(5);

                // The table is built from the grid's current columns and rows; success or failure
                // only changes which tip is shown.
                if (CommonUtility.ExportExcelWithAspose(CommonUtility.DataGridViewToDataTable(uiDataGridView1), s))
                {
                    ShowSuccessTip("导出成功");
                }
                else
                {
                    ShowErrorTip("导出失败");
                }

                // Recreates the button columns at indices 5 and 6, which the click handler relies
                // on; a cancelled dialog skips both removal and re-adding.
                DataGridViewButtonColumn buttonCol_DT_PCXH = new DataGridViewButtonColumn();
                buttonCol_DT_PCXH.HeaderText = "查看库存记录";
                buttonCol_DT_PCXH.Text = "查看库存记录";
                buttonCol_DT_PCXH.UseColumnTextForButtonValue = true;

                DataGridViewButtonColumn buttonCol_DT_Report = new DataGridViewButtonColumn();
                buttonCol_DT_Report.HeaderText = "查看库存明细";
                buttonCol_DT_Report.Text = "查看库存明细";
                buttonCol_DT_Report.UseColumnTextForButtonValue = true;

                this.uiDataGridView1.Columns.Add(buttonCol_DT_PCXH);
                this.uiDataGridView1.Columns.Add(buttonCol_DT_Report);
            }
            #endregion

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and attaches the grid's CellClick, the picker's
        /// ValueChanged and both buttons' Click handlers; the constructor runs it before hooking
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.uiDataGridView1 = new UIDataGridView();
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code = new UIComboDataGridView();
            this.uiLabel23 = new UILabel();
            this.uiLabel1 = new UILabel();
            this.uiSymbolButton5 = new UISymbolButton();
            this.uiComboBox_KW = new UIComboBox();
            this.uiSymbolButton_Export = new UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView1.Location = new Point(2, 46);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 27;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new Size(795, 392);
            this.uiDataGridView1.TabIndex = 4;
            this.uiDataGridView1.CellClick += new DataGridViewCellEventHandler(this.uiDataGridView1_CellClick);
            // 
            // uiComboDataGridView_HY_CK_STORE_SYCP_Code
            // 
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.DropDownStyle = UIDropDownStyle.DropDownList;
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.FillColor = Color.White;
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.Location = new Point(277, 14);
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.Margin = new Padding(4, 5, 4, 5);
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.MinimumSize = new Size(63, 0);
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.Name = "uiComboDataGridView_HY_CK_STORE_SYCP_Code";
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.Padding = new Padding(0, 0, 30, 2);
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.Size = new Size(276, 29);
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.TabIndex = 121;
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.Watermark = "请选择需要查询库存的产品";
            this.uiComboDataGridView_HY_CK_STORE_SYCP_Code.ValueChanged += new UIComboDataGridView.OnValueChanged(this.uiComboDataGridView_HY_CK_STORE_SYCP_Code_ValueChanged);
            // 
            // uiLabel23
            // 
            this.uiLabel23.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel23.Location = new Point(193, 14);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new Size(77, 29);
            this.uiLabel23.TabIndex = 120;
            this.uiLabel23.Text = "产品编码";
            this.uiLabel23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new Point(12, 14);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(43, 29);
            this.uiLabel1.TabIndex = 122;
            this.uiLabel1.Text = "库位";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton5
            // 
            this.uiSymbolButton5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiSymbolButton5.Cursor = Cursors.Hand;
            this.uiSymbolButton5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Location = new Point(635, 11);
            this.uiSymbolButton5.MinimumSize = new Size(1, 1);
            this.uiSymbolButton5.Name = "uiSymbolButton5";
            this.uiSymbolButton5.Size = new Size(78, 29);
            this.uiSymbolButton5.Symbol = 61442;
            this.uiSymbolButton5.TabIndex = 124;
            this.uiSymbolButton5.Text = "查询";
            this.uiSymbolButton5.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Click += new EventHandler(this.uiSymbolButton5_Click);
            // 
            // uiComboBox_KW
            // 
            this.uiComboBox_KW.DataSource = null;
            this.uiComboBox_KW.DropDownStyle = UIDropDownStyle.DropDownList;
            this.uiComboBox_KW.FillColor = Color.White;
            this.uiComboBox_KW.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox_KW.Location = new Point(62, 14);
            this.uiComboBox_KW.Margin = new Padding(4, 5, 4, 5);
            this.uiComboBox_KW.MinimumSize = new Size(63, 0);
            this.uiComboBox_KW.Name = "uiComboBox_KW";
            this.uiComboBox_KW.Padding = new Padding(0, 0, 30, 2);
            this.uiComboBox_KW.Size = new Size(124, 29);
            this.uiComboBox_KW.TabIndex = 125;
            this.uiComboBox_KW.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiComboBox_KW.Watermark = "请选择库位";
            // 
            // uiSymbolButton_Export
            // 
            this.uiSymbolButton_Export.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiSymbolButton_Export.Cursor = Cursors.Hand;
            this.uiSymbolButton_Export.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton_Export.Location = new Point(719, 11);
            this.uiSymbolButton_Export.MinimumSize = new Size(1, 1);
            this.uiSymbolButton_Export.Name = "uiSymbolButton_Export";
            this.uiSymbolButton_Export.Size = new Size(78, 29);
            this.uiSymbolButton_Export.Symbol = 261773;
            this.uiSymbolButton_Export.TabIndex = 126;
            this.uiSymbolButton_Export.Text = "导出";
            this.uiSymbolButton_Export.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton_Export.Click += new EventHandler(this.uiSymbolButton_Export_Click);
            // 
            // CK_StoreQueryPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.uiSymbolButton_Export);
            this.Controls.Add(this.uiComboBox_KW);
            this.Controls.Add(this.uiSymbolButton5);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiComboDataGridView_HY_CK_STORE_SYCP_Code);
            this.Controls.Add(this.uiLabel23);
            this.Controls.Add(this.uiDataGridView1);
            this.Name = "CK_StoreQueryPage";
            this.Text = "库存查询";
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }


    /// <summary>
    /// Row shape for the result grid, whose property names match the data field names given to
    /// columns 0 to 4 in Load.
    /// </summary>
    class ViewCK_STORE
    {
        /// <summary>
        /// 产品名称
        /// </summary>
        public string HY_SYCP_JB_Name { get; set; }
        /// <summary>
        /// 产品规格
        /// </summary>
        public string HY_SYCP_JB_GG { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string HY_CK_STORE_SYCP_Code { get; set; }
        /// <summary>
        /// 产品DI代码
        /// </summary>
        public string HY_CK_STORE_DI { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public int Count { get; set; }
    }
}
