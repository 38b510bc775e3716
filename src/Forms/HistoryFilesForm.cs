/*
 * Shows the upload history of one document and lets the user download or preview any stored
 * version. The constructor stores a table selector and a document code, and the Load handler
 * builds the grid and fills it once. RefreshForm, uiButton2_Click (download) and uiButton4_Click
 * (preview) each open their own short-lived MySQL client and switch on the same six model names.
 * The grid is the shared state: the hidden "id" column filled by RefreshForm is what both buttons
 * read back to fetch the selected record's bytes. Download writes those bytes wherever the user
 * chooses, while preview writes them into the application folder through PreviewPath and opens
 * FilePreviewForm on that path.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SqlSugar;
using System.Configuration;
using ERP.Models;
using Sunny.UI;

namespace ERP.Forms
{
    public partial class HistoryFilesForm : UIForm
    {
        /// <summary>
        /// Picks which of the six history tables every query in this form reads. It must equal one
        /// of the case labels exactly. Any other value leaves the grid empty and makes both buttons
        /// do nothing.
        /// </summary>
        private string className { get; set; }
        /// <summary>
        /// Document code that RefreshForm filters on. Every row shown is a version of this one
        /// document.
        /// </summary>
        private string fileCode { get; set; }

        /// <summary>
        /// Stores the two selectors before Load fires, so the first RefreshForm call already sees
        /// them.
        /// </summary>
        public HistoryFilesForm(string classname, string filecode)
        {
            InitializeComponent();
            className = classname;
            fileCode = filecode;
            // Grid columns and the first query are set up on Load, after InitializeComponent has
            // created the grid. They do not run in the constructor.
            this.Load += HistoryFilesForm_Load;
        }

        /// <summary>
        /// Builds the five columns, then fills them. The order matters: columns must exist and Init
        /// must run before RefreshForm sets the DataSource.
        /// </summary>
        private void HistoryFilesForm_Load(object sender, EventArgs e)
        {
            // The second argument is the data property name. It must match a member name of the
            // anonymous projections in RefreshForm (id, code, name, datetime, username), or that
            // column stays blank when the DataTable is bound.
            uiDataGridView1.AddColumn("id", "id", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("文档编码", "code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("文档名称", "name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传时间", "datetime", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传人", "username", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // The id column is hidden but still bound, because both button handlers read
            // Cells["id"] from the selected row to reload the full record.
            uiDataGridView1.Columns[0].Visible = false;
            uiDataGridView1.Init();
            RefreshForm();
        }

        /// <summary>
        /// Joins the chosen history table to UserModel so each row shows the uploader's name
        /// instead of a user id. It then keeps only rows whose code equals fileCode and flattens
        /// the result to a DataTable for the grid. The six cases differ only in the entity type and
        /// its column prefix.
        /// </summary>
        private void RefreshForm()
        {
            // The connection string comes from the SqlConnectionString app setting.
            // IsAutoCloseConnection lets SqlSugar close the connection after each query, so this
            // local client needs no explicit close.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
            // If className matches no case, this empty table is what gets bound, so the grid shows
            // no rows.
            DataTable dt = new DataTable();
            switch (className)
            {
                // Inner join on upload user id = HY_User_Id. A history row whose uploader has no
                // matching user row is therefore not listed.
                case "CG_HT_File_HistoryModel":
                    dt = db.Queryable<CG_HT_File_HistoryModel, UserModel>((a, b) => a.HY_CG_HT_FILE_HISTORY_UPLOADUSERID == b.HY_User_Id).Where((a, b) => a.HY_CG_HT_FILE_HISTORY_CODE == this.fileCode).Select((a, b) => new
                    {
                        id = a.HY_CG_HT_FILE_HISTORY_ID,
                        code = a.HY_CG_HT_FILE_HISTORY_CODE,
                        name = a.HY_CG_HT_FILE_HISTORY_NAME,
                        datetime = a.HY_CG_HT_FILE_HISTORY_DATETIME,
                        username = b.HY_User_Name
                    }).ToDataTable();
                    break;
                // Same projection as the case above, against the CG_LHJC history table.
                case "CG_LHJC_File_HistoryModel":
                    dt = db.Queryable<CG_LHJC_File_HistoryModel, UserModel>((a, b) => a.HY_CG_LHJC_FILE_HISTORY_UPLOADUSERID == b.HY_User_Id).Where((a, b) => a.HY_CG_LHJC_FILE_HISTORY_CODE == this.fileCode).Select((a, b) => new
                    {
                        id = a.HY_CG_LHJC_FILE_HISTORY_ID,
                        code = a.HY_CG_LHJC_FILE_HISTORY_CODE,
                        name = a.HY_CG_LHJC_FILE_HISTORY_NAME,
                        datetime = a.HY_CG_LHJC_FILE_HISTORY_DATETIME,
                        username = b.HY_User_Name
                    }).ToDataTable();
                    break;
                // Same projection, against the XS_YSJL history table.
                case "XS_YSJL_File_HistoryModel":
                    dt = db.Queryable<XS_YSJL_File_HistoryModel, UserModel>((a, b) => a.HY_XS_YSJL_FILE_HISTORY_UPLOADUSERID == b.HY_User_Id).Where((a, b) => a.HY_XS_YSJL_FILE_HISTORY_CODE == this.fileCode).Select((a, b) => new
                    {
                        id = a.HY_XS_YSJL_FILE_HISTORY_ID,
                        code = a.HY_XS_YSJL_FILE_HISTORY_CODE,
                        name = a.HY_XS_YSJL_FILE_HISTORY_NAME,
                        datetime = a.HY_XS_YSJL_FILE_HISTORY_DATETIME,
                        username = b.HY_User_Name
                    }).ToDataTable();
                    break;
                // Same projection, against the XS_THYSJL history table.
                case "XS_THYSJL_File_HistoryModel":
                    dt = db.Queryable<XS_THYSJL_File_HistoryModel, UserModel>((a, b) => a.HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID == b.HY_User_Id).Where((a, b) => a.HY_XS_THYSJL_FILE_HISTORY_CODE == this.fileCode).Select((a, b) => new
                    {
                        id = a.HY_XS_THYSJL_FILE_HISTORY_ID,
                        code = a.HY_XS_THYSJL_FILE_HISTORY_CODE,
                        name = a.HY_XS_THYSJL_FILE_HISTORY_NAME,
                        datetime = a.HY_XS_THYSJL_FILE_HISTORY_DATETIME,
                        username = b.HY_User_Name
                    }).ToDataTable();
                    break;
                // Same projection, against the XS_SHFW history table.
                case "XS_SHFW_File_HistoryModel":
                    dt = db.Queryable<XS_SHFW_File_HistoryModel, UserModel>((a, b) => a.HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID == b.HY_User_Id).Where((a, b) => a.HY_XS_SHFW_FILE_HISTORY_CODE == this.fileCode).Select((a, b) => new
                    {
                        id = a.HY_XS_SHFW_FILE_HISTORY_ID,
                        code = a.HY_XS_SHFW_FILE_HISTORY_CODE,
                        name = a.HY_XS_SHFW_FILE_HISTORY_NAME,
                        datetime = a.HY_XS_SHFW_FILE_HISTORY_DATETIME,
                        username = b.HY_User_Name
                    }).ToDataTable();
                    break;
                // Same projection, against the XS_ZHJL history table.
                case "XS_ZHJL_File_HistoryModel":
                    dt = db.Queryable<XS_ZHJL_File_HistoryModel, UserModel>((a, b) => a.HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID == b.HY_User_Id).Where((a, b) => a.HY_XS_ZHJL_FILE_HISTORY_CODE == this.fileCode).Select((a, b) => new
                    {
                        id = a.HY_XS_ZHJL_FILE_HISTORY_ID,
                        code = a.HY_XS_ZHJL_FILE_HISTORY_CODE,
                        name = a.HY_XS_ZHJL_FILE_HISTORY_NAME,
                        datetime = a.HY_XS_ZHJL_FILE_HISTORY_DATETIME,
                        username = b.HY_User_Name
                    }).ToDataTable();
                    break;
            }
            // Clearing the source first makes the grid drop its old binding and rebuild rows from
            // the new table, even when RefreshForm runs again on the same grid.
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = dt;
        }

        /// <summary>
        /// Download handler. It reloads the selected version by its hidden id, because the grid
        /// rows carry no file content. It then asks the user for a target path and writes the
        /// stored byte array there in one call.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected. In that case the click does nothing and
            // no connection is opened.
            if (this.uiDataGridView1.SelectedIndex > -1)
            {
                // A fresh client per click, configured the same way as in RefreshForm.
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
                switch (className)
                {
                    case "CG_HT_File_HistoryModel":
                        // The id cell holds the integer primary key projected in RefreshForm. It
                        // is parsed back to int for the lookup, and First() returns the full
                        // entity including the content bytes.
                        CG_HT_File_HistoryModel cg_ht_model = db.Queryable<CG_HT_File_HistoryModel>().Where(it => it.HY_CG_HT_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        SaveFileDialog sfd_cg_ht = new SaveFileDialog();
                        sfd_cg_ht.Title = "下载文件";
                        // Only a PDF filter is offered, so FilterIndex 1 is the single entry.
                        sfd_cg_ht.Filter = "pdf(*.pdf)|*.pdf";
                        sfd_cg_ht.FilterIndex = 1;
                        // With AddExtension, a name typed as "report" is saved as "report.pdf".
                        sfd_cg_ht.AddExtension = true;
                        // RestoreDirectory puts the process's current directory back after the
                        // dialog closes.
                        sfd_cg_ht.RestoreDirectory = true;
                        // The dialog opens prefilled with the name stored for this version.
                        sfd_cg_ht.FileName = cg_ht_model.HY_CG_HT_FILE_HISTORY_NAME;
                        // If the user cancels, nothing is written and no tip is shown. Control
                        // falls to the break below.
                        if (sfd_cg_ht.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string fileSaveFullPath = sfd_cg_ht.FileName.ToString();
                                // FileMode.Create truncates an existing file at that path, so an
                                // old, longer file leaves no trailing bytes.
                                FileStream fs = new FileStream(fileSaveFullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                // The whole stored array is written at offset 0. For example, a
                                // 2048-byte record gives fileByte 2048 and one Write of 2048
                                // bytes.
                                int fileByte = cg_ht_model.HY_CG_HT_FILE_HISTORY_CONTENT.Length;
                                fs.Write(cg_ht_model.HY_CG_HT_FILE_HISTORY_CONTENT, 0, fileByte);
                                fs.Close();
                                base.ShowSuccessTip("下载成功", 1000, true);
                                // This break leaves the switch from inside the try, skipping the
                                // case's closing break.
                                break;
                            }
                            catch (Exception)
                            {
                                // Any exception from opening or writing the file is turned into a
                                // one-second error tip instead of propagating.
                                base.ShowErrorTip("下载失败", 1000, true);
                                break;
                            }
                        }
                        break;
                    case "CG_LHJC_File_HistoryModel":
                        // Same download flow as the CG_HT case, for the CG_LHJC table.
                        CG_LHJC_File_HistoryModel cg_lhjc_model = db.Queryable<CG_LHJC_File_HistoryModel>().Where(it => it.HY_CG_LHJC_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        SaveFileDialog sfd_cg_lhjc = new SaveFileDialog();
                        sfd_cg_lhjc.Title = "下载文件";
                        sfd_cg_lhjc.Filter = "pdf(*.pdf)|*.pdf";
                        sfd_cg_lhjc.FilterIndex = 1;
                        sfd_cg_lhjc.AddExtension = true;
                        sfd_cg_lhjc.RestoreDirectory = true;
                        sfd_cg_lhjc.FileName = cg_lhjc_model.HY_CG_LHJC_FILE_HISTORY_NAME;
                        if (sfd_cg_lhjc.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string fileSaveFullPath = sfd_cg_lhjc.FileName.ToString();
                                FileStream fs = new FileStream(fileSaveFullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                int fileByte = cg_lhjc_model.HY_CG_LHJC_FILE_HISTORY_CONTENT.Length;
                                fs.Write(cg_lhjc_model.HY_CG_LHJC_FILE_HISTORY_CONTENT, 0, fileByte);
                                fs.Close();
                                base.ShowSuccessTip("下载成功", 1000, true);
                                break;
                            }
                            catch (Exception)
                            {
                                base.ShowErrorTip("下载失败", 1000, true);
                                break;
                            }
                        }
                        break;
                    case "XS_YSJL_File_HistoryModel":
                        // Same download flow, for the XS_YSJL table.
                        XS_YSJL_File_HistoryModel xs_ysjl_model = db.Queryable<XS_YSJL_File_HistoryModel>().Where(it => it.HY_XS_YSJL_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        SaveFileDialog sfd_xs_ysjl = new SaveFileDialog();
                        sfd_xs_ysjl.Title = "下载文件";
                        sfd_xs_ysjl.Filter = "pdf(*.pdf)|*.pdf";
                        sfd_xs_ysjl.FilterIndex = 1;
                        sfd_xs_ysjl.AddExtension = true;
                        sfd_xs_ysjl.RestoreDirectory = true;
                        sfd_xs_ysjl.FileName = xs_ysjl_model.HY_XS_YSJL_FILE_HISTORY_NAME;
                        if (sfd_xs_ysjl.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string fileSaveFullPath = sfd_xs_ysjl.FileName.ToString();
                                FileStream fs = new FileStream(fileSaveFullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                int fileByte = xs_ysjl_model.HY_XS_YSJL_FILE_HISTORY_CONTENT.Length;
                                fs.Write(xs_ysjl_model.HY_XS_YSJL_FILE_HISTORY_CONTENT, 0, fileByte);
                                fs.Close();
                                base.ShowSuccessTip("下载成功", 1000, true);
                                break;
                            }
                            catch (Exception)
                            {
                                base.ShowErrorTip("下载失败", 1000, true);
                                break;
                            }
                        }
                        break;
                    case "XS_THYSJL_File_HistoryModel":
                        // Same download flow, for the XS_THYSJL table.
                        XS_THYSJL_File_HistoryModel xs_thysjl_model = db.Queryable<XS_THYSJL_File_HistoryModel>().Where(it => it.HY_XS_THYSJL_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        SaveFileDialog sfd_xs_thysjl = new SaveFileDialog();
                        sfd_xs_thysjl.Title = "下载文件";
                        sfd_xs_thysjl.Filter = "pdf(*.pdf)|*.pdf";
                        sfd_xs_thysjl.FilterIndex = 1;
                        sfd_xs_thysjl.AddExtension = true;
                        sfd_xs_thysjl.RestoreDirectory = true;
                        sfd_xs_thysjl.FileName = xs_thysjl_model.HY_XS_THYSJL_FILE_HISTORY_NAME;
                        if (sfd_xs_thysjl.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string fileSaveFullPath = sfd_xs_thysjl.FileName.ToString();
                                FileStream fs = new FileStream(fileSaveFullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                int fileByte = xs_thysjl_model.HY_XS_THYSJL_FILE_HISTORY_CONTENT.Length;
                                fs.Write(xs_thysjl_model.HY_XS_THYSJL_FILE_HISTORY_CONTENT, 0, fileByte);
                                fs.Close();
                                base.ShowSuccessTip("下载成功", 1000, true);
                                break;
                            }
                            catch (Exception)
                            {
                                base.ShowErrorTip("下载失败", 1000, true);
                                break;
                            }
                        }
                        break;
                    case "XS_SHFW_File_HistoryModel":
                        // Same download flow, for the XS_SHFW table.
                        XS_SHFW_File_HistoryModel xs_shfw_model = db.Queryable<XS_SHFW_File_HistoryModel>().Where(it => it.HY_XS_SHFW_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        SaveFileDialog sfd_xs_shfw = new SaveFileDialog();
                        sfd_xs_shfw.Title = "下载文件";
                        sfd_xs_shfw.Filter = "pdf(*.pdf)|*.pdf";
                        sfd_xs_shfw.FilterIndex = 1;
                        sfd_xs_shfw.AddExtension = true;
                        sfd_xs_shfw.RestoreDirectory = true;
                        sfd_xs_shfw.FileName = xs_shfw_model.HY_XS_SHFW_FILE_HISTORY_NAME;
                        if (sfd_xs_shfw.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string fileSaveFullPath = sfd_xs_shfw.FileName.ToString();
                                FileStream fs = new FileStream(fileSaveFullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                int fileByte = xs_shfw_model.HY_XS_SHFW_FILE_HISTORY_CONTENT.Length;
                                fs.Write(xs_shfw_model.HY_XS_SHFW_FILE_HISTORY_CONTENT, 0, fileByte);
                                fs.Close();
                                base.ShowSuccessTip("下载成功", 1000, true);
                                break;
                            }
                            catch (Exception)
                            {
                                base.ShowErrorTip("下载失败", 1000, true);
                                break;
                            }
                        }
                        break;
                    case "XS_ZHJL_File_HistoryModel":
                        // Same download flow, for the XS_ZHJL table.
                        XS_ZHJL_File_HistoryModel xs_zhjl_model = db.Queryable<XS_ZHJL_File_HistoryModel>().Where(it => it.HY_XS_ZHJL_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        SaveFileDialog sfd_xs_zhjl = new SaveFileDialog();
                        sfd_xs_zhjl.Title = "下载文件";
                        sfd_xs_zhjl.Filter = "pdf(*.pdf)|*.pdf";
                        sfd_xs_zhjl.FilterIndex = 1;
                        sfd_xs_zhjl.AddExtension = true;
                        sfd_xs_zhjl.RestoreDirectory = true;
                        sfd_xs_zhjl.FileName = xs_zhjl_model.HY_XS_ZHJL_FILE_HISTORY_NAME;
                        if (sfd_xs_zhjl.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string fileSaveFullPath = sfd_xs_zhjl.FileName.ToString();
                                FileStream fs = new FileStream(fileSaveFullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                int fileByte = xs_zhjl_model.HY_XS_ZHJL_FILE_HISTORY_CONTENT.Length;
                                fs.Write(xs_zhjl_model.HY_XS_ZHJL_FILE_HISTORY_CONTENT, 0, fileByte);
                                fs.Close();
                                base.ShowSuccessTip("下载成功", 1000, true);
                                break;
                            }
                            catch (Exception)
                            {
                                base.ShowErrorTip("下载失败", 1000, true);
                                break;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Preview handler. It loads the selected version's bytes like the download handler, writes
        /// them to a fixed path in the application folder, and opens FilePreviewForm modally on
        /// that path. No dialog asks the user where to write.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (this.uiDataGridView1.SelectedIndex > -1)
            {
                // A separate client for this click, configured the same way as in RefreshForm.
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig() { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = SqlSugar.DbType.MySql, IsAutoCloseConnection = true });
                switch (className)
                {
                    case "CG_HT_File_HistoryModel":
                        // Reloads the full record by the hidden id cell of the first selected row.
                        CG_HT_File_HistoryModel cg_ht_model = db.Queryable<CG_HT_File_HistoryModel>().Where(it => it.HY_CG_HT_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        // The path depends only on the stored name. Previewing two versions with
                        // the same name reuses one file, and the second write replaces the first.
                        string cg_ht_path = PreviewPath(cg_ht_model.HY_CG_HT_FILE_HISTORY_NAME);
                        // The delete is needed because OpenOrCreate below does not truncate.
                        // Without it, writing a 1,000-byte version over a 3,000-byte earlier
                        // preview would leave 2,000 stale bytes at the end.
                        if (File.Exists(cg_ht_path))
                        {
                            File.Delete(cg_ht_path);
                        }
                        // OpenOrCreate, after the delete above, always starts from an empty file.
                        FileStream fs_cg_ht = new FileStream(cg_ht_path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        int fileByte_cg_ht = cg_ht_model.HY_CG_HT_FILE_HISTORY_CONTENT.Length;
                        fs_cg_ht.Write(cg_ht_model.HY_CG_HT_FILE_HISTORY_CONTENT, 0, fileByte_cg_ht);
                        // The stream is closed before the preview form opens, so the file is fully
                        // flushed when FilePreviewForm reads it.
                        fs_cg_ht.Close();
                        FilePreviewForm fileForm_ht = new FilePreviewForm(cg_ht_path);
                        // ShowDialog blocks this handler until the preview window closes.
                        fileForm_ht.ShowDialog();
                        break;
                    case "CG_LHJC_File_HistoryModel":
                        // Same preview flow as the CG_HT case, for the CG_LHJC table.
                        CG_LHJC_File_HistoryModel cg_lhjc_model = db.Queryable<CG_LHJC_File_HistoryModel>().Where(it => it.HY_CG_LHJC_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        string cg_lhjc_path = PreviewPath(cg_lhjc_model.HY_CG_LHJC_FILE_HISTORY_NAME);
                        if (File.Exists(cg_lhjc_path))
                        {
                            File.Delete(cg_lhjc_path);
                        }
                        FileStream fs_cg_lhjc = new FileStream(cg_lhjc_path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        int fileByte_cg_lhjc = cg_lhjc_model.HY_CG_LHJC_FILE_HISTORY_CONTENT.Length;
                        fs_cg_lhjc.Write(cg_lhjc_model.HY_CG_LHJC_FILE_HISTORY_CONTENT, 0, fileByte_cg_lhjc);
                        fs_cg_lhjc.Close();
                        FilePreviewForm fileForm_lhjc = new FilePreviewForm(cg_lhjc_path);
                        fileForm_lhjc.ShowDialog();
                        break;
                    case "XS_YSJL_File_HistoryModel":
                        // Same preview flow, for the XS_YSJL table.
                        XS_YSJL_File_HistoryModel xs_ysjl_model = db.Queryable<XS_YSJL_File_HistoryModel>().Where(it => it.HY_XS_YSJL_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        string xs_ysjl_path = PreviewPath(xs_ysjl_model.HY_XS_YSJL_FILE_HISTORY_NAME);
                        if (File.Exists(xs_ysjl_path))
                        {
                            File.Delete(xs_ysjl_path);
                        }
                        FileStream fs_xs_ysjl = new FileStream(xs_ysjl_path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        int fileByte_xs_ysjl = xs_ysjl_model.HY_XS_YSJL_FILE_HISTORY_CONTENT.Length;
                        fs_xs_ysjl.Write(xs_ysjl_model.HY_XS_YSJL_FILE_HISTORY_CONTENT, 0, fileByte_xs_ysjl);
                        fs_xs_ysjl.Close();
                        FilePreviewForm fileForm_ysjl = new FilePreviewForm(xs_ysjl_path);
                        fileForm_ysjl.ShowDialog();
                        break;
                    case "XS_THYSJL_File_HistoryModel":
                        // Same preview flow, for the XS_THYSJL table.
                        XS_THYSJL_File_HistoryModel xs_thysjl_model = db.Queryable<XS_THYSJL_File_HistoryModel>().Where(it => it.HY_XS_THYSJL_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        string xs_thysjl_path = PreviewPath(xs_thysjl_model.HY_XS_THYSJL_FILE_HISTORY_NAME);
                        if (File.Exists(xs_thysjl_path))
                        {
                            File.Delete(xs_thysjl_path);
                        }
                        FileStream fs_xs_thysjl = new FileStream(xs_thysjl_path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        int fileByte_xs_thysjl = xs_thysjl_model.HY_XS_THYSJL_FILE_HISTORY_CONTENT.Length;
                        fs_xs_thysjl.Write(xs_thysjl_model.HY_XS_THYSJL_FILE_HISTORY_CONTENT, 0, fileByte_xs_thysjl);
                        fs_xs_thysjl.Close();
                        FilePreviewForm fileForm_xs_thysjl = new FilePreviewForm(xs_thysjl_path);
                        fileForm_xs_thysjl.ShowDialog();
                        break;
                    case "XS_SHFW_File_HistoryModel":
                        // Same preview flow, for the XS_SHFW table.
                        XS_SHFW_File_HistoryModel xs_shfw_model = db.Queryable<XS_SHFW_File_HistoryModel>().Where(it => it.HY_XS_SHFW_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        string xs_shfw_path = PreviewPath(xs_shfw_model.HY_XS_SHFW_FILE_HISTORY_NAME);
                        if (File.Exists(xs_shfw_path))
                        {
                            File.Delete(xs_shfw_path);
                        }
                        FileStream fs_xs_shfw = new FileStream(xs_shfw_path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        int fileByte_xs_shfw = xs_shfw_model.HY_XS_SHFW_FILE_HISTORY_CONTENT.Length;
                        fs_xs_shfw.Write(xs_shfw_model.HY_XS_SHFW_FILE_HISTORY_CONTENT, 0, fileByte_xs_shfw);
                        fs_xs_shfw.Close();
                        FilePreviewForm fileForm_xs_shfw = new FilePreviewForm(xs_shfw_path);
                        fileForm_xs_shfw.ShowDialog();
                        break;
                    case "XS_ZHJL_File_HistoryModel":
                        // Same preview flow, for the XS_ZHJL table.
                        XS_ZHJL_File_HistoryModel xs_zhjl_model = db.Queryable<XS_ZHJL_File_HistoryModel>().Where(it => it.HY_XS_ZHJL_FILE_HISTORY_ID == Int32.Parse(this.uiDataGridView1.SelectedRows[0].Cells["id"].Value.ToString())).First();
                        string xs_zhjl_path = PreviewPath(xs_zhjl_model.HY_XS_ZHJL_FILE_HISTORY_NAME);
                        if (File.Exists(xs_zhjl_path))
                        {
                            File.Delete(xs_zhjl_path);
                        }
                        FileStream fs_xs_zhjl = new FileStream(xs_zhjl_path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        int fileByte_xs_zhjl = xs_zhjl_model.HY_XS_ZHJL_FILE_HISTORY_CONTENT.Length;
                        fs_xs_zhjl.Write(xs_zhjl_model.HY_XS_ZHJL_FILE_HISTORY_CONTENT, 0, fileByte_xs_zhjl);
                        fs_xs_zhjl.Close();
                        FilePreviewForm fileForm_xs_zhjl = new FilePreviewForm(xs_zhjl_path);
                        fileForm_xs_zhjl.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a stored name to a file in the application's base directory. Path.GetFileName drops
        /// any directory part of the name. For example, a stored name "a\\b\\contract.pdf" with
        /// base "C:\\App\\" gives "C:\\App\\contract.pdf". BaseDirectory ends with a separator,
        /// which is why plain concatenation works here.
        /// </summary>
        private static string PreviewPath(string fileName)
        {
            return AppDomain.CurrentDomain.BaseDirectory + Path.GetFileName(fileName);
        }
    }
}
