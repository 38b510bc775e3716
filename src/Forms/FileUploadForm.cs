/*
 * Shows, uploads, downloads and deletes file records that share one code. The constructor stores
 * the code and hooks Load. Load builds the grid columns and binds every FileModel row whose
 * HY_FILE_Code matches, read through SqlSugar from the MySQL database named by the
 * SqlConnectionString app setting. The upload button and the context menu hand work to FileUtility
 * or to SqlSugar, and each success calls RefreshForm to re-query and rebind.
 */
namespace ERP.Forms
{
    using ERP.Models;
    using ERP.Utilities;
    using SqlSugar;
    using Sunny.UI;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;

    public class FileUploadForm : UIForm
    {
        /// <summary>
        /// Filters every query, and is stamped on each uploaded record. It is set once, in the
        /// constructor.
        /// </summary>
        private string code { get; set; }
        private UIDataGridView uiDataGridView1;
        /// <summary>
        /// Holds the latest query result bound to the grid. Each refresh replaces it with a new
        /// list.
        /// </summary>
        private List<FileModel> fileList { get; set; }
        private UISymbolButton uiSymbolButton3;
        private UIContextMenuStrip uiContextMenuStrip1;
        private ToolStripMenuItem 下载ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public FileUploadForm(string code)
        {
            this.InitializeComponent();
            this.code = code;
            // Setup runs on Load, after InitializeComponent has created the grid that the columns
            // are added to.
            this.Load += new EventHandler(this.FileUploadForm_Load);
        }

        private void FileUploadForm_Load(object sender, EventArgs e)
        {
            // Column order matters: id is column 0. It is hidden, and the context menu handlers
            // read it to find the record key.
            this.uiDataGridView1.AddColumn("id", "HY_FILE_Id", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("文件名", "HY_FILE_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("更新时间", "HY_FILE_Datetime", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.Columns[0].Visible = false;
            this.uiDataGridView1.Init();
            // IsAutoCloseConnection closes the connection after each command, which lets every
            // handler build its own short-lived client.
            SqlSugarClient client = new SqlSugarClient(new ConnectionConfig { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = DbType.MySql, IsAutoCloseConnection = true });
            this.fileList = client.Queryable<FileModel>().Where<FileModel>(it => it.HY_FILE_Code == this.code).ToList<FileModel>();
            // Setting DataSource to null before assigning the new list drops the previous binding,
            // so the grid redraws from the fresh rows.
            this.uiDataGridView1.DataSource = null;
            this.uiDataGridView1.DataSource = this.fileList;
        }

        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "上传文件";
            dialog.Filter = "pdf(*.pdf)|*.pdf";
            dialog.FilterIndex = 1;
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only SafeFileName, the name without its folder, is stored on the record. The
                // full path goes separately to FileUtility.UploadFile, and the timestamp is local
                // time.
                if (FileUtility.UploadFile(dialog.FileName, new FileModel
                {
                    HY_FILE_Code = this.code,
                    HY_FILE_Datetime = DateTime.Now,
                    HY_FILE_Name = dialog.SafeFileName
                }))
                {
                    base.ShowSuccessTip("上传成功", 1000, true);
                    this.RefreshForm();
                }
                else
                {
                    base.ShowErrorTip("上传失败", 1000, true);
                }
            }
        }

        /// <summary>
        /// Repeats the Load query and rebinding without adding columns again, so it is safe to call
        /// after every change.
        /// </summary>
        private void RefreshForm()
        {
            SqlSugarClient client = new SqlSugarClient(new ConnectionConfig { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = DbType.MySql, IsAutoCloseConnection = true });
            this.fileList = client.Queryable<FileModel>().Where<FileModel>(it => it.HY_FILE_Code == this.code).ToList<FileModel>();
            this.uiDataGridView1.DataSource = null;
            this.uiDataGridView1.DataSource = this.fileList;
        }

        /// <summary>
        /// A SelectedIndex below 0 means no row is selected; the grid starts at -1. The branches
        /// match the clicked item's Text, so they depend on the texts set in InitializeComponent.
        /// </summary>
        private void uiContextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.uiDataGridView1.SelectedIndex < 0)
            {
                base.ShowWarningTip("请选择需要操作的数据", 1000, true);
            }
            else if (e.ClickedItem.Text.ToString().Equals("下载"))
            {
                SqlSugarClient client = new SqlSugarClient(new ConnectionConfig { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = DbType.MySql, IsAutoCloseConnection = true });
                // Takes the key from hidden column 0 of the current row, then loads the full
                // record.
                int id = this.uiDataGridView1.CurrentRow.Cells[0].Value.ToString().ToInt(0);
                FileModel model = client.Queryable<FileModel>().Where<FileModel>(it => it.HY_FILE_Id == id).First();
                // Takes the text from the last '.' to the end: for "a.b.pdf", LastIndexOf gives 3
                // and the length is 7 - 3 = 4, so the result is ".pdf". A name without a '.' gives
                // -1, and Substring throws.
                string extension = model.HY_FILE_Name.Substring(model.HY_FILE_Name.LastIndexOf('.'), model.HY_FILE_Name.Length - model.HY_FILE_Name.LastIndexOf('.'));
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "下载文件";
                dialog.Filter = "pdf(*.pdf)|*.pdf";
                dialog.FilterIndex = 1;
                dialog.AddExtension = true;
                dialog.RestoreDirectory = true;
                // The save dialog starts with the stored file name.
                dialog.FileName = model.HY_FILE_Name;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string path = dialog.FileName.ToString();
                    if (FileUtility.DownloadFile(path, model))
                    {
                        base.ShowSuccessTip("下载成功", 1000, true);
                        this.RefreshForm();
                    }
                    else
                    {
                        base.ShowErrorTip("下载失败", 1000, true);
                    }
                }
            }
            else if (e.ClickedItem.Text.ToString().Equals("删除"))
            {
                SqlSugarClient client2 = new SqlSugarClient(new ConnectionConfig { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = DbType.MySql, IsAutoCloseConnection = true });
                int num2 = this.uiDataGridView1.CurrentRow.Cells[0].Value.ToString().ToInt(0);
                // ExecuteCommand returns the number of rows affected, so any value above 0 means
                // the row with that id was removed.
                if (client2.Deleteable<FileModel>().Where<FileModel>(it => it.HY_FILE_Id == num2).ExecuteCommand() > 0)
                {
                    base.ShowSuccessTip("删除成功", 1000, true);
                    this.RefreshForm();
                }
                else
                {
                    base.ShowErrorTip("删除失败", 1000, true);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the upload button and the two-item context menu, wires their Click and
        /// ItemClicked handlers, and attaches the menu to the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            this.uiDataGridView1 = new UIDataGridView();
            this.uiSymbolButton3 = new UISymbolButton();
            this.uiContextMenuStrip1 = new UIContextMenuStrip();
            this.下载ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)this.uiDataGridView1).BeginInit();
            this.uiContextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            style.BackColor = Color.FromArgb(0xf3, 0xf9, 0xff);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = style;
            this.uiDataGridView1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.uiDataGridView1.BackgroundColor = Color.FromArgb(0xf3, 0xf9, 0xff);
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(80, 160, 0xff);
            style2.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style2.ForeColor = Color.White;
            style2.SelectionBackColor = Color.FromArgb(80, 160, 0xff);
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = style2;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.White;
            style3.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style3.ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style3.SelectionBackColor = Color.FromArgb(220, 0xec, 0xff);
            style3.SelectionForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style3.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = style3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.uiDataGridView1.GridColor = Color.FromArgb(0x68, 0xad, 0xff);
            this.uiDataGridView1.Location = new Point(5, 80);
            this.uiDataGridView1.Name = "uiDataGridView1";
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.FromArgb(0xf3, 0xf9, 0xff);
            style4.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style4.ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style4.SelectionBackColor = Color.FromArgb(80, 160, 0xff);
            style4.SelectionForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = style4;
            this.uiDataGridView1.RowHeadersWidth = 0x33;
            style5.BackColor = Color.White;
            style5.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style5.ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style5.SelectionBackColor = Color.FromArgb(220, 0xec, 0xff);
            style5.SelectionForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            this.uiDataGridView1.RowsDefaultCellStyle = style5;
            this.uiDataGridView1.RowTemplate.Height = 0x17;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 0xff);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new Size(0x326, 0xf6);
            this.uiDataGridView1.TabIndex = 0xa5;
            this.uiSymbolButton3.Cursor = Cursors.Hand;
            this.uiSymbolButton3.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.uiSymbolButton3.Location = new Point(5, 0x27);
            this.uiSymbolButton3.MinimumSize = new Size(1, 1);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.Size = new Size(100, 0x23);
            this.uiSymbolButton3.Symbol = 0xf0ee;
            this.uiSymbolButton3.TabIndex = 0xab;
            this.uiSymbolButton3.Text = "上传附件";
            this.uiSymbolButton3.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.uiSymbolButton3.Click += new EventHandler(this.uiSymbolButton3_Click);
            this.uiContextMenuStrip1.BackColor = Color.FromArgb(0xf3, 0xf9, 0xff);
            this.uiContextMenuStrip1.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.uiContextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.下载ToolStripMenuItem, this.删除ToolStripMenuItem });
            this.uiContextMenuStrip1.Name = "uiContextMenuStrip1";
            this.uiContextMenuStrip1.Size = new Size(0x71, 0x38);
            this.uiContextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.uiContextMenuStrip1_ItemClicked);
            this.下载ToolStripMenuItem.Name = "下载ToolStripMenuItem";
            this.下载ToolStripMenuItem.Size = new Size(180, 0x1a);
            this.下载ToolStripMenuItem.Text = "下载";
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(180, 0x1a);
            this.删除ToolStripMenuItem.Text = "删除";
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x331, 0x14b);
            this.ContextMenuStrip = this.uiContextMenuStrip1;
            base.Controls.Add(this.uiSymbolButton3);
            base.Controls.Add(this.uiDataGridView1);
            base.Name = "FileUploadForm";
            base.Padding = new Padding(2, 0x24, 2, 2);
            base.ShowDragStretch = true;
            base.ShowRadius = false;
            this.Text = "附件管理";
            base.ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            ((System.ComponentModel.ISupportInitialize)this.uiDataGridView1).EndInit();
            this.uiContextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
