/*
 * Lists uploaded sales recall PDF files, each joined to the name of the user who uploaded it, in a
 * paged grid that can be filtered by code. RefreshForm loads every matching row from MySQL into
 * global_list and sets the pager total, and the PageChanged handler cuts one page of that list
 * into the grid. The buttons add a file for a sales order not yet used, replace the selected file,
 * delete it, show its history, download it or preview it. Each database action builds its own
 * SqlSugarClient from the SqlConnectionString app setting. Each add or replace writes a matching
 * history row under the same file code.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using ERP.Models;
using ERP.Utilities;
using SqlSugar;

namespace ERP.Pages
{

    public class XS_ZHJLApplyPage : UIPage
    {
        private UIDataGridView uiDataGridView1;
        private UIButton uiButton1;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton1;
        private UIButton uiButton2;
        private UIButton uiButton3;
        private UIPagination uiPagination;
        private UITextBox uiTextBox_code;
        private UILabel uiLabel1;

        /// <summary>
        /// Holds the full filtered result of the last RefreshForm; paging only slices this list and
        /// never queries the database.
        /// </summary>
        private List<ViewXS_ZHJL_FileModel> global_list = new List<ViewXS_ZHJL_FileModel>();

        private System.ComponentModel.IContainer components = null;

        public XS_ZHJLApplyPage()
        {
            InitializeComponent();
            // Grid columns and the pager handler are set up in Load rather than here, so they
            // exist before the first RefreshForm runs.
            Load += XS_ZHJLApplyPage_Load;
        }

        private void XS_ZHJLApplyPage_Load(object sender, EventArgs e)
        {
            // Each column binds to the property of the same name on ViewXS_ZHJL_FileModel; the id
            // column is bound so the row keeps its key even though it is hidden below.
            uiDataGridView1.AddColumn("id", "HY_XS_ZHJL_FILE_ID", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("编号", "HY_XS_ZHJL_FILE_CODE", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("销售订单编号", "HY_XS_ZHJL_FILE_CODE_MANUAL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("售后服务名称", "HY_XS_ZHJL_FILE_NAME", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传时间", "HY_XS_ZHJL_FILE_DATETIME", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传人", "HY_User_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);

            uiDataGridView1.Columns[0].Visible = false;
            uiDataGridView1.Init();
            uiDataGridView1.DataSource = null;

            // The page size must be set before RefreshForm assigns TotalCount, since the pager
            // passes this size as count to UiPagination_PageChanged.
            uiPagination.PageSize = 50;
            uiPagination.PageChanged += UiPagination_PageChanged;

            RefreshForm();
        }

        public override void Init()
        {
            base.Init();
            uiPagination.ActivePage = 1;
        }

        /// <summary>
        /// Copies rows from (pageIndex-1)*count up to the next page start, stopping early at the
        /// end of global_list. With 120 rows and count 50, page 3 gives indexes 100..119, which is
        /// 20 rows. A page past the end gives an empty grid.
        /// </summary>
        private void UiPagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<ViewXS_ZHJL_FileModel> model = new List<ViewXS_ZHJL_FileModel>();
            int temp0 = (pageIndex - 1) * count;
            while (temp0 < ((pageIndex - 1) * count + count))
            {
                if (temp0 >= global_list.Count)
                {
                    break;
                }
                model.Add(global_list[temp0]);
                temp0++;
            }
            // Clearing the source first makes the grid rebind even when the new list holds equal
            // content.
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = model;
        }

        private void RefreshForm()
        {
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });

            // The two-table query keeps only files whose upload user id matches a user row, and
            // projects just the listed columns. File content is not fetched here, so download and
            // preview must query the row again by id.
            global_list = Db
            .Queryable<XS_ZHJL_FileModel, UserModel>((cm, um) => cm.HY_XS_ZHJL_FILE_UPLOADUSERID == um.HY_User_Id)
            .Select<ViewXS_ZHJL_FileModel>((cm, um) => new ViewXS_ZHJL_FileModel
            {
                HY_XS_ZHJL_FILE_ID = cm.HY_XS_ZHJL_FILE_ID,
                HY_XS_ZHJL_FILE_CODE = cm.HY_XS_ZHJL_FILE_CODE,
                HY_XS_ZHJL_FILE_CODE_MANUAL = cm.HY_XS_ZHJL_FILE_CODE_MANUAL,
                HY_XS_ZHJL_FILE_NAME = cm.HY_XS_ZHJL_FILE_NAME,
                HY_XS_ZHJL_FILE_DATETIME = cm.HY_XS_ZHJL_FILE_DATETIME,
                HY_User_Name = um.HY_User_Name
            })
            .ToList();

            // The code filter runs in memory after the query, with the box text trimmed. An empty
            // box matches every row because Contains("") is true.
            global_list = global_list.FindAll(it => it.HY_XS_ZHJL_FILE_CODE.Contains(uiTextBox_code.Text.Trim()));
            // Setting the total lets the pager work out its page count from the filtered list, not
            // from the whole table.
            uiPagination.TotalCount = global_list.Count;
            ReLoad();
        }

        /// <summary>
        /// Add flow: pick a sales order code, refuse it if a file already uses that code, pick a
        /// PDF, then write the file row and its first history row.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            // Only the code column is selected; it feeds the combobox as both its value and its
            // display text.
            List<XS_XSD_DTModel> xS_XSD_DTModels = Db.Queryable<XS_XSD_DTModel>()
            .Select(it => new XS_XSD_DTModel
            {
                HY_XS_XSD_DT_Code = it.HY_XS_XSD_DT_Code
            })
            .ToList();
            UIEditOption uIEditOption = new UIEditOption();
            uIEditOption.AutoLabelWidth = true;
            uIEditOption.Text = "上传售后服务单";
            uIEditOption.AddCombobox("HY_XS_XSD_DT_Code", "销售单编号", xS_XSD_DTModels, "HY_XS_XSD_DT_Code", "HY_XS_XSD_DT_Code", "-1", true);
            UIEditForm uIEditForm = new UIEditForm(uIEditOption);
            uIEditForm.Render();
            uIEditForm.ShowDialog();
            if (uIEditForm.IsOK)
            {
                // Each sales order code may have only one file row. A code already in use must go
                // through the update button instead.
                if (Db.Queryable<XS_ZHJL_FileModel>().Where(it => it.HY_XS_ZHJL_FILE_CODE_MANUAL == uIEditForm["HY_XS_XSD_DT_Code"].ToString().Trim()).Count() > 0)
                {
                    ShowErrorDialog("该销售单编号已存在!请选择更新", true);
                    return;
                }
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = "上传来货检测单";
                openFile.Filter = "pdf(*.pdf)|*.pdf";
                openFile.FilterIndex = 1;
                openFile.AddExtension = true;
                openFile.RestoreDirectory = true;
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The file code is made by GenSerialCodeUtility and becomes the key that links
                    // this file to its history rows.
                    XS_ZHJL_FileModel model = new XS_ZHJL_FileModel
                    {
                        HY_XS_ZHJL_FILE_CODE = GenSerialCodeUtility.GenSerialCode("3070"),
                        HY_XS_ZHJL_FILE_CODE_MANUAL = uIEditForm["HY_XS_XSD_DT_Code"].ToString().Trim(),
                        HY_XS_ZHJL_FILE_NAME = openFile.SafeFileName,
                        HY_XS_ZHJL_FILE_CONTENT = FileUtility.FileToBytes(openFile.FileName),
                        HY_XS_ZHJL_FILE_DATETIME = DateTime.Now,
                        HY_XS_ZHJL_FILE_UPLOADUSERID = Main.HY_User_Id
                    };
                    // The history row copies every stored value, including the content bytes, so
                    // each upload stays recoverable after later updates.
                    XS_ZHJL_File_HistoryModel modelHistory = new XS_ZHJL_File_HistoryModel
                    {
                        HY_XS_ZHJL_FILE_HISTORY_CODE = model.HY_XS_ZHJL_FILE_CODE,
                        HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL = model.HY_XS_ZHJL_FILE_CODE_MANUAL,
                        HY_XS_ZHJL_FILE_HISTORY_NAME = model.HY_XS_ZHJL_FILE_NAME,
                        HY_XS_ZHJL_FILE_HISTORY_CONTENT = model.HY_XS_ZHJL_FILE_CONTENT,
                        HY_XS_ZHJL_FILE_HISTORY_DATETIME = model.HY_XS_ZHJL_FILE_DATETIME,
                        HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID = model.HY_XS_ZHJL_FILE_UPLOADUSERID
                    };
                    // The history row is written only when the file row write reports at least one
                    // affected row; if either write returns zero, the failure tip is shown and the
                    // grid is not refreshed.
                    if (Db.Storageable(model).ExecuteCommand() > 0 && Db.Storageable(modelHistory).ExecuteCommand() > 0)
                    {
                        ShowSuccessTip("上传成功", 1000, true);
                        RefreshForm();
                    }
                    else
                    {
                        ShowErrorTip("上传失败", 1000, true);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the selected row's file: the bound object is changed in place with the new
        /// name, content, time and uploader, its code and sales order code are kept, and a history
        /// row with the same code is added.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                XS_ZHJL_FileModel xS_ZHJL_FileModel = uiDataGridView1.SelectedRows[0].DataBoundItem as XS_ZHJL_FileModel;
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "上传售后服务";
                openFileDialog.Filter = "pdf(*.pdf)|*.pdf";
                openFileDialog.FilterIndex = 1;
                openFileDialog.AddExtension = true;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_NAME = openFileDialog.SafeFileName;
                    xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_CONTENT = FileUtility.FileToBytes(openFileDialog.FileName);
                    xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_DATETIME = DateTime.Now;
                    xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_UPLOADUSERID = Main.HY_User_Id;
                    XS_ZHJL_File_HistoryModel xS_ZHJL_File_HistoryModel = new XS_ZHJL_File_HistoryModel
                    {
                        HY_XS_ZHJL_FILE_HISTORY_CODE = xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_CODE,
                        HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL = xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_CODE_MANUAL,
                        HY_XS_ZHJL_FILE_HISTORY_NAME = xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_NAME,
                        HY_XS_ZHJL_FILE_HISTORY_CONTENT = xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_CONTENT,
                        HY_XS_ZHJL_FILE_HISTORY_DATETIME = xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_DATETIME,
                        HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID = xS_ZHJL_FileModel.HY_XS_ZHJL_FILE_UPLOADUSERID
                    };
                    SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = DbType.MySql,
                        IsAutoCloseConnection = true
                    });
                    // The same short-circuit rule as in the add flow applies here. On success
                    // RefreshForm reloads the list, so the grid shows the database state rather
                    // than the edited object.
                    if (Db.Storageable<XS_ZHJL_FileModel>(xS_ZHJL_FileModel).ExecuteCommand() > 0
                        && Db.Storageable<XS_ZHJL_File_HistoryModel>(xS_ZHJL_File_HistoryModel).ExecuteCommand() > 0)
                    {
                        ShowSuccessTip("更新成功", 1000, true);
                        RefreshForm();
                    }
                    else
                    {
                        ShowErrorTip("更新失败", 1000, true);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only the file row for the selected item, with no confirmation step. This method
        /// does not touch history rows that share its code.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                XS_ZHJL_FileModel model = uiDataGridView1.SelectedRows[0].DataBoundItem as XS_ZHJL_FileModel;
                SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true
                });
                Db.Deleteable<XS_ZHJL_FileModel>(model).ExecuteCommand();
                RefreshForm();
            }
        }

        /// <summary>
        /// HistoryFilesForm gets the history model name and the file code; that code is the link
        /// kept by both upload paths.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                XS_ZHJL_FileModel model = uiDataGridView1.SelectedRows[0].DataBoundItem as XS_ZHJL_FileModel;
                HistoryFilesForm historyFilesForm = new HistoryFilesForm("XS_ZHJL_File_HistoryModel", model.HY_XS_ZHJL_FILE_CODE);
                historyFilesForm.ShowDialog();
            }
        }

        /// <summary>
        /// Download: the row is read again by id because the grid data has no content.
        /// FileMode.Create overwrites any file already at the chosen path.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true
                });
                XS_ZHJL_FileModel GSPQAFileModel = Db.Queryable<XS_ZHJL_FileModel>()
                .Where(it => it.HY_XS_ZHJL_FILE_ID == (uiDataGridView1.SelectedRows[0].DataBoundItem as XS_ZHJL_FileModel).HY_XS_ZHJL_FILE_ID)
                .First();

                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.Title = "下载文件";
                saveFileDialog.Filter = "pdf(*.pdf)|*.pdf";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.AddExtension = true;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = GSPQAFileModel.HY_XS_ZHJL_FILE_NAME;
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Any exception while opening or writing the target file ends in the failure
                    // tip instead of reaching the caller.
                    try
                    {
                        string savePath = saveFileDialog.FileName.ToString();
                        FileStream fs = new FileStream(savePath, FileMode.Create, FileAccess.Write);
                        int fileSize = GSPQAFileModel.HY_XS_ZHJL_FILE_CONTENT.Length;
                        fs.Write(GSPQAFileModel.HY_XS_ZHJL_FILE_CONTENT, 0, fileSize);
                        fs.Close();
                        ShowSuccessTip("下载成功", 1000, true);
                    }
                    catch (Exception)
                    {
                        ShowErrorTip("下载失败", 1000, true);
                    }
                }
            }
        }

        /// <summary>
        /// Preview writes the stored bytes to the application base folder under the stored file
        /// name, then opens FilePreviewForm on that path.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                SqlSugarClient Db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true
                });
                XS_ZHJL_FileModel GSPQAFileModel = Db.Queryable<XS_ZHJL_FileModel>()
                .Where(it => it.HY_XS_ZHJL_FILE_ID == (uiDataGridView1.SelectedRows[0].DataBoundItem as XS_ZHJL_FileModel).HY_XS_ZHJL_FILE_ID)
                .First();

                string path = AppDomain.CurrentDomain.BaseDirectory + GSPQAFileModel.HY_XS_ZHJL_FILE_NAME;
                // An old copy with the same name is deleted first. OpenOrCreate does not shorten
                // an existing file, so without this a larger old file would leave extra bytes
                // after the new content.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                int fileSize = GSPQAFileModel.HY_XS_ZHJL_FILE_CONTENT.Length;
                fs.Write(GSPQAFileModel.HY_XS_ZHJL_FILE_CONTENT, 0, fileSize);
                fs.Close();

                FilePreviewForm filePreviewForm = new FilePreviewForm(path);
                filePreviewForm.ShowDialog();
            }
        }

        /// <summary>
        /// Each text change reruns the full database query and the in-memory filter.
        /// </summary>
        private void uiTextBox_code_TextChanged(object sender, EventArgs e)
        {
            RefreshForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the button and text-box events. The pager
        /// TotalCount set here is replaced on load by RefreshForm. The grid's BeginInit/EndInit
        /// pair groups its property changes, and the grid gets its columns later in the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            uiDataGridView1 = new UIDataGridView();
            uiButton1 = new UIButton();
            uiSymbolButton3 = new UISymbolButton();
            uiSymbolButton2 = new UISymbolButton();
            uiSymbolButton1 = new UISymbolButton();
            uiButton2 = new UIButton();
            uiButton3 = new UIButton();
            uiPagination = new UIPagination();
            uiTextBox_code = new UITextBox();
            uiLabel1 = new UILabel();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            // 
            // uiDataGridView1
            // 
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            columnHeadersStyle.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            columnHeadersStyle.ForeColor = System.Drawing.Color.White;
            columnHeadersStyle.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            uiDataGridView1.DefaultCellStyle = defaultCellStyle;
            uiDataGridView1.EnableHeadersVisualStyles = false;
            uiDataGridView1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiDataGridView1.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            uiDataGridView1.Location = new System.Drawing.Point(1, 92);
            uiDataGridView1.Name = "uiDataGridView1";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            rowHeadersStyle.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            rowHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            rowHeadersStyle.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            rowHeadersStyle.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            rowsStyle.BackColor = System.Drawing.Color.White;
            rowsStyle.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            rowsStyle.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            rowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            uiDataGridView1.RowsDefaultCellStyle = rowsStyle;
            uiDataGridView1.RowTemplate.Height = 23;
            uiDataGridView1.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            uiDataGridView1.SelectedIndex = -1;
            uiDataGridView1.Size = new System.Drawing.Size(1154, 313);
            uiDataGridView1.TabIndex = 0;
            // 
            // uiButton1
            // 
            uiButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiButton1.Cursor = Cursors.Hand;
            uiButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton1.Location = new System.Drawing.Point(1052, 12);
            uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton1.Name = "uiButton1";
            uiButton1.Size = new System.Drawing.Size(103, 35);
            uiButton1.TabIndex = 1;
            uiButton1.Text = "查看文件历史";
            uiButton1.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton1.Click += uiButton1_Click;
            // 
            // uiSymbolButton3
            // 
            uiSymbolButton3.Cursor = Cursors.Hand;
            uiSymbolButton3.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            uiSymbolButton3.FillColor2 = System.Drawing.Color.FromArgb(230, 80, 80);
            uiSymbolButton3.FillHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            uiSymbolButton3.FillPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            uiSymbolButton3.FillSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            uiSymbolButton3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiSymbolButton3.Location = new System.Drawing.Point(168, 12);
            uiSymbolButton3.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            uiSymbolButton3.RectHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            uiSymbolButton3.RectPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            uiSymbolButton3.RectSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            uiSymbolButton3.Size = new System.Drawing.Size(78, 35);
            uiSymbolButton3.Style = UIStyle.Red;
            uiSymbolButton3.StyleCustomMode = true;
            uiSymbolButton3.Symbol = 61453;
            uiSymbolButton3.TabIndex = 13;
            uiSymbolButton3.Text = "删除";
            uiSymbolButton3.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiSymbolButton3.Click += uiSymbolButton3_Click;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            uiSymbolButton2.FillColor2 = System.Drawing.Color.FromArgb(220, 155, 40);
            uiSymbolButton2.FillHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            uiSymbolButton2.FillPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            uiSymbolButton2.FillSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            uiSymbolButton2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiSymbolButton2.Location = new System.Drawing.Point(84, 12);
            uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            uiSymbolButton2.RectHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            uiSymbolButton2.RectPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            uiSymbolButton2.RectSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            uiSymbolButton2.Size = new System.Drawing.Size(78, 35);
            uiSymbolButton2.Style = UIStyle.Orange;
            uiSymbolButton2.StyleCustomMode = true;
            uiSymbolButton2.Symbol = 61761;
            uiSymbolButton2.TabIndex = 12;
            uiSymbolButton2.Text = "更新";
            uiSymbolButton2.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiSymbolButton1.Location = new System.Drawing.Point(1, 12);
            uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new System.Drawing.Size(78, 35);
            uiSymbolButton1.Symbol = 61543;
            uiSymbolButton1.TabIndex = 11;
            uiSymbolButton1.Text = "新增";
            uiSymbolButton1.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // uiButton2
            // 
            uiButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiButton2.Cursor = Cursors.Hand;
            uiButton2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton2.Location = new System.Drawing.Point(943, 12);
            uiButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton2.Name = "uiButton2";
            uiButton2.Size = new System.Drawing.Size(103, 35);
            uiButton2.TabIndex = 14;
            uiButton2.Text = "预览文件";
            uiButton2.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton2.Click += uiButton2_Click;
            // 
            // uiButton3
            // 
            uiButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiButton3.Cursor = Cursors.Hand;
            uiButton3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton3.Location = new System.Drawing.Point(834, 12);
            uiButton3.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton3.Name = "uiButton3";
            uiButton3.Size = new System.Drawing.Size(103, 35);
            uiButton3.TabIndex = 15;
            uiButton3.Text = "下载文件";
            uiButton3.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton3.Click += uiButton3_Click;
            // 
            // uiPagination
            // 
            uiPagination.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiPagination.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiPagination.Location = new System.Drawing.Point(1, 413);
            uiPagination.Margin = new Padding(4, 5, 4, 5);
            uiPagination.MinimumSize = new System.Drawing.Size(1, 1);
            uiPagination.Name = "uiPagination";
            uiPagination.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPagination.ShowText = false;
            uiPagination.Size = new System.Drawing.Size(1154, 35);
            uiPagination.TabIndex = 20;
            uiPagination.Text = "uiPagination1";
            uiPagination.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPagination.TotalCount = 10;
            // 
            // uiTextBox_code
            // 
            uiTextBox_code.Cursor = Cursors.IBeam;
            uiTextBox_code.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiTextBox_code.Location = new System.Drawing.Point(97, 55);
            uiTextBox_code.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_code.MinimumSize = new System.Drawing.Size(1, 16);
            uiTextBox_code.Name = "uiTextBox_code";
            uiTextBox_code.ShowText = false;
            uiTextBox_code.Size = new System.Drawing.Size(185, 29);
            uiTextBox_code.TabIndex = 26;
            uiTextBox_code.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox_code.Watermark = "";
            uiTextBox_code.TextChanged += uiTextBox_code_TextChanged;
            // 
            // uiLabel1
            // 
            uiLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiLabel1.Location = new System.Drawing.Point(1, 55);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new System.Drawing.Size(90, 29);
            uiLabel1.TabIndex = 25;
            uiLabel1.Text = "单号搜索：";
            uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // XS_ZHJLApplyPage
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1157, 450);
            Controls.Add(uiTextBox_code);
            Controls.Add(uiLabel1);
            Controls.Add(uiPagination);
            Controls.Add(uiButton3);
            Controls.Add(uiButton2);
            Controls.Add(uiSymbolButton3);
            Controls.Add(uiSymbolButton2);
            Controls.Add(uiSymbolButton1);
            Controls.Add(uiButton1);
            Controls.Add(uiDataGridView1);
            Name = "XS_ZHJLApplyPage";
            Text = "销售召回记录";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
