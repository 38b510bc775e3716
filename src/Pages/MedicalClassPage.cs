/*
 * Shows medical device classification rows from a MySQL table in a grid, imports rows from an
 * Excel file as inserts or updates, saves an embedded import template to disk, and exports the
 * grid to Excel. Each handler builds its own SqlSugarClient from the SqlConnectionString app
 * setting, so no connection or state is shared between them. The grid columns bind to
 * MedicalClassModel property names. Import renames spreadsheet columns to those same names so
 * DataTableToModels can map them. The designer method wires the button and link handlers, and the
 * constructor then attaches the Load handler.
 */
using ERP.Models;
using ERP.Utilities;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Pages
{
    public class MedicalClassPage : UIPage
    {
        private UISymbolButton uiSymbolButton_Export;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UILinkLabel uiLinkLabel1;
        private IContainer components = null;

        public MedicalClassPage()
        {
            InitializeComponent();
            // Columns are added and data is loaded on Load, not in the constructor, so the grid is
            // filled only once the page is loaded.
            Load += MedicalClassPage_Load;
        }

        private void MedicalClassPage_Load(Object sender, EventArgs e)
        {
            // The second argument is the MedicalClassModel property each column binds to, so these
            // strings must match the model and the names used by the import.
            uiDataGridView1.AddColumn("id", "HY_Medical_Class_Id", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("分类编号", "HY_Medical_Class_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("分类名称", "HY_Medical_Class_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("小类编号", "HY_Medical_Class_Item_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("小类名称", "HY_Medical_Class_Item_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("小类类别", "HY_Medical_Class_Item_Type", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("品种举例", "HY_Medical_Class_Item_Content", 100, DataGridViewContentAlignment.MiddleCenter, true);

            uiDataGridView1.Init();

            // With IsAutoCloseConnection the client closes its connection after each command, so
            // nothing stays open after the handler returns.
            var db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });

            // Reads the whole table with no filter or paging; an empty table gives an empty grid.
            List<MedicalClassModel> medicalClassModels = db.Queryable<MedicalClassModel>().ToList();
            uiDataGridView1.DataSource = medicalClassModels;
        }

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "导出Excel文件";
            openFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*"; //设置要选择的文件的类型
            openFileDialog.FilterIndex = 1;
            openFileDialog.AddExtension = true;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = openFileDialog.FileName.ToString();

                // The import assumes the sheet has at least six columns in template order; a sheet
                // with fewer makes the indexing below throw.
                DataTable dataTable = CommonUtility.ImportExcel(filePath);

                // Columns are renamed by position, not by header text, so the first sheet column
                // always becomes the class code whatever its heading says.
                dataTable.Columns[0].ColumnName = "HY_Medical_Class_Code";
                dataTable.Columns[1].ColumnName = "HY_Medical_Class_Name";
                dataTable.Columns[2].ColumnName = "HY_Medical_Class_Item_Code";
                dataTable.Columns[3].ColumnName = "HY_Medical_Class_Item_Name";
                dataTable.Columns[4].ColumnName = "HY_Medical_Class_Item_Type";
                dataTable.Columns[5].ColumnName = "HY_Medical_Class_Item_Content";

                List<MedicalClassModel> medicalClassModels = CommonUtility.DataTableToModels<MedicalClassModel>(dataTable);

                var db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true,
                });

                //只支持主键 或者 修饰ID字段（不区分大小写）的列自动为主键
                var insert_update_list = db.Storageable(medicalClassModels).ToStorage();
                //将需要插入的数据插入数据库
                int insertCount = insert_update_list.AsInsertable.ExecuteCommand();
                //将需要更新的数据更新数据库
                int updateCount = insert_update_list.AsUpdateable.ExecuteCommand();

                // The total is the parsed row count, so with the example above the tip reads 10, 7
                // and 3 and stays for 1000 ms.
                ShowInfoTip(string.Format("总计{0}条数据，新增{1}条数据，更新{2}条数据", medicalClassModels.Count, insertCount, updateCount), 1000, true);
            }
        }

        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            // The template bytes come from an embedded resource and are written out unchanged.
            var data = Properties.Resources.MedicalClassTemplate;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出Excel文件";
            saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";//设置要选择的文件的类型
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = "医疗器械分类目录导入模板";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites a file that already exists at the chosen path.
                using (var fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.ReadWrite))
                {
                    fileStream.Write(data, 0, (int)data.Length);
                    fileStream.Close();
                    fileStream.Dispose();
                    ShowSuccessTip("下载成功", 1000, true);
                }
            }
        }

        private void uiSymbolButton_Export_Click(object sender, EventArgs e)
        {
            // The default file name is a 14-digit timestamp in the yyyyMMddhhmmss pattern.
            string sysTime = System.DateTime.Now.ToString("yyyyMMddhhmmss");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出Excel文件";
            saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";//设置要选择的文件的类型
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = sysTime;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName.ToString();
                // Exports what the grid currently holds rather than querying the database again;
                // the returned bool chooses the success or error tip.
                if (CommonUtility.ExportExcelWithAspose(CommonUtility.DataGridViewToDataTable(uiDataGridView1), filePath))
                {
                    ShowSuccessTip("导出成功", 1000, true);
                }
                else
                {
                    ShowErrorTip("导出失败", 1000, true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-held components only when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and styles and attaches the click handlers for export, import and
        /// template download.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.uiSymbolButton_Export = new UISymbolButton();
            this.uiDataGridView1 = new UIDataGridView();
            this.uiSymbolButton1 = new UISymbolButton();
            this.uiLinkLabel1 = new UILinkLabel();
            ((ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiSymbolButton_Export
            // 
            this.uiSymbolButton_Export.Cursor = Cursors.Hand;
            this.uiSymbolButton_Export.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton_Export.Location = new Point(12, 12);
            this.uiSymbolButton_Export.MinimumSize = new Size(1, 1);
            this.uiSymbolButton_Export.Name = "uiSymbolButton_Export";
            this.uiSymbolButton_Export.Size = new Size(78, 35);
            this.uiSymbolButton_Export.Symbol = 261773;
            this.uiSymbolButton_Export.TabIndex = 11;
            this.uiSymbolButton_Export.Text = "导出";
            this.uiSymbolButton_Export.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton_Export.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiSymbolButton_Export.Click += new EventHandler(this.uiSymbolButton_Export_Click);
            // 
            // uiDataGridView1
            // 
            alternatingRowsStyle.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(80, 160, 255);
            columnHeadersStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = Color.White;
            columnHeadersStyle.SelectionBackColor = Color.FromArgb(80, 160, 255);
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = Color.FromArgb(48, 48, 48);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(220, 236, 255);
            defaultCellStyle.SelectionForeColor = Color.FromArgb(48, 48, 48);
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.DefaultCellStyle = defaultCellStyle;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView1.Location = new Point(12, 53);
            this.uiDataGridView1.Name = "uiDataGridView1";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = Color.FromArgb(243, 249, 255);
            rowHeadersStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = Color.FromArgb(48, 48, 48);
            rowHeadersStyle.SelectionBackColor = Color.FromArgb(80, 160, 255);
            rowHeadersStyle.SelectionForeColor = Color.FromArgb(48, 48, 48);
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            rowsStyle.BackColor = Color.White;
            rowsStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowsStyle.ForeColor = Color.FromArgb(48, 48, 48);
            rowsStyle.SelectionBackColor = Color.FromArgb(220, 236, 255);
            rowsStyle.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.uiDataGridView1.RowTemplate.Height = 23;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new Size(776, 385);
            this.uiDataGridView1.TabIndex = 12;
            this.uiDataGridView1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = Cursors.Hand;
            this.uiSymbolButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Location = new Point(96, 12);
            this.uiSymbolButton1.MinimumSize = new Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new Size(78, 35);
            this.uiSymbolButton1.Symbol = 261930;
            this.uiSymbolButton1.TabIndex = 13;
            this.uiSymbolButton1.Text = "导入";
            this.uiSymbolButton1.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiSymbolButton1.Click += new EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiLinkLabel1
            // 
            this.uiLinkLabel1.ActiveLinkColor = Color.FromArgb(220, 155, 40);
            this.uiLinkLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLinkLabel1.LinkBehavior = LinkBehavior.AlwaysUnderline;
            this.uiLinkLabel1.Location = new Point(180, 24);
            this.uiLinkLabel1.Name = "uiLinkLabel1";
            this.uiLinkLabel1.Size = new Size(116, 23);
            this.uiLinkLabel1.TabIndex = 15;
            this.uiLinkLabel1.TabStop = true;
            this.uiLinkLabel1.Text = "下载导入模板";
            this.uiLinkLabel1.VisitedLinkColor = Color.FromArgb(230, 80, 80);
            this.uiLinkLabel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiLinkLabel1.Click += new EventHandler(this.uiLinkLabel1_Click);
            // 
            // MedicalClassPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.uiLinkLabel1);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.uiDataGridView1);
            this.Controls.Add(this.uiSymbolButton_Export);
            this.Name = "MedicalClassPage";
            this.Text = "医疗器械分类管理";
            ((ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
