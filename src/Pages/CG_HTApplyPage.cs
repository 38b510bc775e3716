/*
 * Lists uploaded purchase-contract PDFs in a paged grid and lets the user add, replace, delete,
 * download, preview and view the history of each file. Every refresh runs a MySQL join of file
 * rows with uploading users and keeps the filtered result in memory. The pager then shows 50-row
 * slices of that list. Add and replace each write the file row and then a matching history row
 * through SqlSugar. Download and preview re-read the selected row by id to get its stored bytes.
 */
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ERP.Models;
using ERP.Utilities;
using ERP.Forms;

namespace ERP.Pages
{
    public class CG_HTApplyPage : UIPage
    {
        /// <summary>
        /// Grid bound to one page of view rows at a time. The selected row's bound item is what the
        /// buttons act on.
        /// </summary>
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
        /// The whole joined and filtered result set. RefreshForm replaces it, and the page-change
        /// handler slices it, so paging never goes back to the database.
        /// </summary>
        List<ViewCG_HT_FileModel> global_list = new List<ViewCG_HT_FileModel>();

        private IContainer components = null;

        public CG_HTApplyPage()
        {
            // Controls must exist before the Load handler adds grid columns, so the handler is
            // attached only after InitializeComponent.
            InitializeComponent();
            Load += CG_HTApplyPage_Load;
        }

        private void CG_HTApplyPage_Load(object sender, EventArgs e)
        {
            // Columns are bound by property name to ViewCG_HT_FileModel. The id column is created
            // so rows carry it, then hidden just below.
            uiDataGridView1.AddColumn("id", "HY_CG_HT_FILE_ID", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("编号", "HY_CG_HT_FILE_CODE", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("合同编号", "HY_CG_HT_FILE_CODE_MANUAL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("合同名称", "HY_CG_HT_FILE_NAME", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传时间", "HY_CG_HT_FILE_DATETIME", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传人", "HY_User_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Columns[0].Visible = false;
            uiDataGridView1.Init();
            // PageSize must be set and the handler attached before RefreshForm assigns TotalCount,
            // so the first page is sliced with 50 rows.
            uiPagination.PageSize = 50;
            uiPagination.PageChanged += UiPagination_PageChanged;
            RefreshForm();
        }

        public override void Init()
        {
            base.Init();
            // Resetting to the first page raises PageChanged, which reslices global_list from its
            // start.
            uiPagination.ActivePage = 1;
        }

        /// <summary>
        /// Builds the rows for one page by index range. With pageIndex 3 and count 50 it copies
        /// items 100 to 149, and stops early at the end of global_list, so a last page can be
        /// short.
        /// </summary>
        private void UiPagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<ViewCG_HT_FileModel> list = new List<ViewCG_HT_FileModel>();
            for (int i = (pageIndex - 1) * count; i < (pageIndex - 1) * count + count; i++)
            {
                if (i >= global_list.Count)
                {
                    break;
                }
                else
                {
                    list.Add(global_list[i]);
                }
            }
            // The grid is cleared before the new list is assigned, so a fresh list object is
            // always rebound.
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = list;
        }

        /// <summary>
        /// Reloads all file rows joined to their uploading user and filters them by the search box.
        /// It then updates the pager total and calls ReLoad. Add, replace, delete and each
        /// keystroke in the search box all call it.
        /// </summary>
        private void RefreshForm()
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true,
            });
            // Inner join on the uploader id, so a file whose uploader has no user row does not
            // appear. The projection leaves out the file content, which keeps the list small;
            // download and preview fetch the bytes separately.
            global_list = db.Queryable<CG_HT_FileModel, UserModel>((cm, um) => cm.HY_CG_HT_FILE_UPLOADUSERID == um.HY_User_Id)
                .Select((cm, um) => new ViewCG_HT_FileModel
                {
                    HY_CG_HT_FILE_ID = cm.HY_CG_HT_FILE_ID,
                    HY_CG_HT_FILE_CODE = cm.HY_CG_HT_FILE_CODE,
                    HY_CG_HT_FILE_CODE_MANUAL = cm.HY_CG_HT_FILE_CODE_MANUAL,
                    HY_CG_HT_FILE_NAME = cm.HY_CG_HT_FILE_NAME,
                    HY_CG_HT_FILE_DATETIME = cm.HY_CG_HT_FILE_DATETIME,
                    HY_User_Name = um.HY_User_Name
                })
                .ToList();
            // Filtering happens in memory on the system-generated code, not the manual contract
            // number. It is a case-sensitive substring match against the trimmed search text.
            global_list = global_list.FindAll(it => it.HY_CG_HT_FILE_CODE.Contains(uiTextBox_code.Text.Trim()));
            uiPagination.TotalCount = global_list.Count;
            ReLoad();
        }

        /// <summary>
        /// Adding a file takes three steps: ask for the manual contract number, reject it if
        /// already stored, then pick a PDF and save it with a new generated code.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            UIEditOption option = new UIEditOption();
            option.AutoLabelWidth = true;
            option.Text = "上传采购合同";
            option.AddText("HY_CG_HT_FILE_CODE_MANUAL", "采购合同编号", null, true);
            UIEditForm form = new UIEditForm(option);
            form.Render();
            form.ShowDialog();
            if (form.IsOK)
            {
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true,
                });
                // Uniqueness is checked on the trimmed manual number against the database, not the
                // in-memory list, so rows hidden by the search filter still count.
                if (db.Queryable<CG_HT_FileModel>().Where(it => it.HY_CG_HT_FILE_CODE_MANUAL == option.Dictionary["HY_CG_HT_FILE_CODE_MANUAL"].Value.ToString().Trim()).Count() > 0)
                {
                    ShowErrorDialog("该采购合同已存在!请选择更新", true);
                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Title = "上传采购合同";
                    openFileDialog.Filter = "pdf(*.pdf)|*.pdf";
                    openFileDialog.FilterIndex = 1;
                    openFileDialog.AddExtension = true;
                    openFileDialog.RestoreDirectory = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Builds the new row from the dialog value and the file. The uploader id
                        // comes from the logged-in user held on Main.
                        CG_HT_FileModel CG_HT_FileModel = new CG_HT_FileModel()
                        {
                            HY_CG_HT_FILE_CODE = GenSerialCodeUtility.GenSerialCode("2005"),
                            HY_CG_HT_FILE_CODE_MANUAL = (option.Dictionary["HY_CG_HT_FILE_CODE_MANUAL"].Value).ToString().Trim(),
                            HY_CG_HT_FILE_NAME = openFileDialog.SafeFileName,
                            HY_CG_HT_FILE_CONTENT = FileUtility.FileToBytes(openFileDialog.FileName),
                            HY_CG_HT_FILE_DATETIME = DateTime.Now,
                            HY_CG_HT_FILE_UPLOADUSERID = Main.HY_User_Id
                        };
                        // The history row copies every field of the file row, including the
                        // generated code, which links it to the file for the history viewer.
                        CG_HT_File_HistoryModel CG_HT_File_HistoryModel = new CG_HT_File_HistoryModel()
                        {
                            HY_CG_HT_FILE_HISTORY_CODE = CG_HT_FileModel.HY_CG_HT_FILE_CODE,
                            HY_CG_HT_FILE_HISTORY_CODE_MANUAL = CG_HT_FileModel.HY_CG_HT_FILE_CODE_MANUAL,
                            HY_CG_HT_FILE_HISTORY_NAME = CG_HT_FileModel.HY_CG_HT_FILE_NAME,
                            HY_CG_HT_FILE_HISTORY_CONTENT = CG_HT_FileModel.HY_CG_HT_FILE_CONTENT,
                            HY_CG_HT_FILE_HISTORY_DATETIME = CG_HT_FileModel.HY_CG_HT_FILE_DATETIME,
                            HY_CG_HT_FILE_HISTORY_UPLOADUSERID = CG_HT_FileModel.HY_CG_HT_FILE_UPLOADUSERID
                        };
                        // Storageable inserts or updates by key. Because of the short-circuit &&,
                        // the history row is written only if the file row write reports affected
                        // rows.
                        if (db.Storageable(CG_HT_FileModel).ExecuteCommand() > 0 && db.Storageable(CG_HT_File_HistoryModel).ExecuteCommand() > 0)
                        {
                            ShowSuccessTip("上传成功");
                            RefreshForm();
                        }
                        else
                        {
                            ShowErrorTip("上传失败");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replacing a file keeps the selected row's codes, swaps in the new PDF name, bytes, time
        /// and uploader, and saves both the row and a new history entry.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                // The grid's bound item is changed in place, so the fields set below go into the
                // object passed to Storageable.
                CG_HT_FileModel CG_HT_FileModel = (uiDataGridView1.SelectedRows[0].DataBoundItem) as CG_HT_FileModel;
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "上传采购合同";
                openFileDialog.Filter = "pdf(*.pdf)|*.pdf";
                openFileDialog.FilterIndex = 1;
                openFileDialog.AddExtension = true;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    CG_HT_FileModel.HY_CG_HT_FILE_NAME = openFileDialog.SafeFileName;
                    CG_HT_FileModel.HY_CG_HT_FILE_CONTENT = FileUtility.FileToBytes(openFileDialog.FileName);
                    CG_HT_FileModel.HY_CG_HT_FILE_DATETIME = DateTime.Now;
                    CG_HT_FileModel.HY_CG_HT_FILE_UPLOADUSERID = Main.HY_User_Id;
                    CG_HT_File_HistoryModel CG_HT_File_HistoryModel = new CG_HT_File_HistoryModel()
                    {
                        HY_CG_HT_FILE_HISTORY_CODE = CG_HT_FileModel.HY_CG_HT_FILE_CODE,
                        HY_CG_HT_FILE_HISTORY_CODE_MANUAL = CG_HT_FileModel.HY_CG_HT_FILE_CODE_MANUAL,
                        HY_CG_HT_FILE_HISTORY_NAME = CG_HT_FileModel.HY_CG_HT_FILE_NAME,
                        HY_CG_HT_FILE_HISTORY_CONTENT = CG_HT_FileModel.HY_CG_HT_FILE_CONTENT,
                        HY_CG_HT_FILE_HISTORY_DATETIME = CG_HT_FileModel.HY_CG_HT_FILE_DATETIME,
                        HY_CG_HT_FILE_HISTORY_UPLOADUSERID = CG_HT_FileModel.HY_CG_HT_FILE_UPLOADUSERID,
                    };
                    SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = DbType.MySql,
                        IsAutoCloseConnection = true,
                    });
                    if (db.Storageable(CG_HT_FileModel).ExecuteCommand() > 0 && db.Storageable(CG_HT_File_HistoryModel).ExecuteCommand() > 0)
                    {
                        ShowSuccessTip("更新成功");
                        RefreshForm();
                    }
                    else
                    {
                        ShowErrorTip("更新失败");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected file row by its bound item, then reloads the list. Only the file
        /// table is touched here.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                CG_HT_FileModel CG_HT_FileModel = (uiDataGridView1.SelectedRows[0].DataBoundItem) as CG_HT_FileModel;
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true,
                });
                db.Deleteable(CG_HT_FileModel).ExecuteCommand();
                RefreshForm();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            //查看操作历史
            if (uiDataGridView1.SelectedIndex > -1)
            {
                // Opens the history viewer for the selected file's generated code, which is the
                // value each history row stores.
                CG_HT_FileModel CG_HT_FileModel = (uiDataGridView1.SelectedRows[0].DataBoundItem) as CG_HT_FileModel;
                HistoryFilesForm historyFilesForm = new HistoryFilesForm("CG_HT_File_HistoryModel", CG_HT_FileModel.HY_CG_HT_FILE_CODE);
                historyFilesForm.ShowDialog();
            }
        }

        /// <summary>
        /// Download re-reads the row by id because the grid rows lack content. It writes the bytes
        /// to the chosen path. Any error while writing only shows a failure tip.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true,
                });
                // First() fetches the single row whose id matches the selected grid row.
                CG_HT_FileModel CG_HT_FileModel = db.Queryable<CG_HT_FileModel>().Where(it => it.HY_CG_HT_FILE_ID ==
                ((uiDataGridView1.SelectedRows[0].DataBoundItem) as CG_HT_FileModel).HY_CG_HT_FILE_ID).First();
                SaveFileDialog SaveFileDialog = new SaveFileDialog();
                SaveFileDialog.Title = "下载文件";
                SaveFileDialog.Filter = "pdf(*.pdf)|*.pdf";
                SaveFileDialog.FilterIndex = 1;
                SaveFileDialog.AddExtension = true;
                SaveFileDialog.RestoreDirectory = true;
                // The save dialog is pre-filled with the file's stored name.
                SaveFileDialog.FileName = CG_HT_FileModel.HY_CG_HT_FILE_NAME;
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string strFilename = SaveFileDialog.FileName.ToString();
                        // FileMode.Create overwrites an existing file at that path.
                        FileStream fs = new FileStream(strFilename, FileMode.Create, FileAccess.Write);
                        int length = CG_HT_FileModel.HY_CG_HT_FILE_CONTENT.Length;
                        fs.Write(CG_HT_FileModel.HY_CG_HT_FILE_CONTENT, 0, length);
                        fs.Close();
                        ShowSuccessTip("下载成功");
                    }
                    catch (Exception)
                    {
                        ShowErrorTip("下载失败");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Preview writes the stored bytes to a file named after the upload in the application's
        /// base directory, then opens it in FilePreviewForm.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true,
                });
                CG_HT_FileModel CG_HT_FileModel = db.Queryable<CG_HT_FileModel>().Where(it => it.HY_CG_HT_FILE_ID ==
                ((uiDataGridView1.SelectedRows[0].DataBoundItem) as CG_HT_FileModel).HY_CG_HT_FILE_ID).First();
                // Two files uploaded under the same name share this path, so any older copy is
                // deleted first.
                string filePath = AppDomain.CurrentDomain.BaseDirectory + CG_HT_FileModel.HY_CG_HT_FILE_NAME;
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                // After the delete, OpenOrCreate always starts from an empty file, so no bytes
                // from an older, longer file remain.
                FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
                int length = CG_HT_FileModel.HY_CG_HT_FILE_CONTENT.Length;
                fs.Write(CG_HT_FileModel.HY_CG_HT_FILE_CONTENT, 0, length);
                fs.Close();
                FilePreviewForm filePreviewForm = new FilePreviewForm(filePath);
                filePreviewForm.ShowDialog();
            }
        }

        /// <summary>
        /// Every edit to the search text reruns the full database query and resets the pager total.
        /// </summary>
        private void uiTextBox_code_TextChanged(object sender, EventArgs e)
        {
            RefreshForm();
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
        /// Designer-style layout: a grid with a pager below it, action buttons above, and the
        /// search box with its label.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.uiDataGridView1 = new UIDataGridView();
            this.uiButton1 = new UIButton();
            this.uiSymbolButton3 = new UISymbolButton();
            this.uiSymbolButton2 = new UISymbolButton();
            this.uiSymbolButton1 = new UISymbolButton();
            this.uiButton2 = new UIButton();
            this.uiButton3 = new UIButton();
            this.uiPagination = new UIPagination();
            this.uiTextBox_code = new UITextBox();
            this.uiLabel1 = new UILabel();
            ((ISupportInitialize)(this.uiDataGridView1)).BeginInit();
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
            this.uiDataGridView1.Location = new Point(1, 92);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 23;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new Size(1123, 313);
            this.uiDataGridView1.TabIndex = 0;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton1.Cursor = Cursors.Hand;
            this.uiButton1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Location = new Point(1021, 12);
            this.uiButton1.MinimumSize = new Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(103, 35);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Text = "查看文件历史";
            this.uiButton1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.Cursor = Cursors.Hand;
            this.uiSymbolButton3.FillColor = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillColor2 = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillHoverColor = Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.FillPressColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.FillSelectedColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Location = new Point(168, 12);
            this.uiSymbolButton3.MinimumSize = new Size(1, 1);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.RectColor = Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.RectHoverColor = Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.RectPressColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.RectSelectedColor = Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Size = new Size(78, 35);
            this.uiSymbolButton3.Style = UIStyle.Red;
            this.uiSymbolButton3.StyleCustomMode = true;
            this.uiSymbolButton3.Symbol = 61453;
            this.uiSymbolButton3.TabIndex = 13;
            this.uiSymbolButton3.Text = "删除";
            this.uiSymbolButton3.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Click += new EventHandler(this.uiSymbolButton3_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = Cursors.Hand;
            this.uiSymbolButton2.FillColor = Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillColor2 = Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillHoverColor = Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.FillPressColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.FillSelectedColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Location = new Point(84, 12);
            this.uiSymbolButton2.MinimumSize = new Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.RectColor = Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.RectHoverColor = Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.RectPressColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.RectSelectedColor = Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Size = new Size(78, 35);
            this.uiSymbolButton2.Style = UIStyle.Orange;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.Symbol = 61761;
            this.uiSymbolButton2.TabIndex = 12;
            this.uiSymbolButton2.Text = "更新";
            this.uiSymbolButton2.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = Cursors.Hand;
            this.uiSymbolButton1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Location = new Point(1, 12);
            this.uiSymbolButton1.MinimumSize = new Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new Size(78, 35);
            this.uiSymbolButton1.Symbol = 61543;
            this.uiSymbolButton1.TabIndex = 11;
            this.uiSymbolButton1.Text = "新增";
            this.uiSymbolButton1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton2.Cursor = Cursors.Hand;
            this.uiButton2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Location = new Point(912, 12);
            this.uiButton2.MinimumSize = new Size(1, 1);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(103, 35);
            this.uiButton2.TabIndex = 14;
            this.uiButton2.Text = "预览文件";
            this.uiButton2.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton3.Cursor = Cursors.Hand;
            this.uiButton3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton3.Location = new Point(803, 12);
            this.uiButton3.MinimumSize = new Size(1, 1);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new Size(103, 35);
            this.uiButton3.TabIndex = 15;
            this.uiButton3.Text = "下载文件";
            this.uiButton3.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton3.Click += new EventHandler(this.uiButton3_Click);
            // 
            // uiPagination
            // 
            this.uiPagination.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiPagination.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPagination.Location = new Point(1, 413);
            this.uiPagination.Margin = new Padding(4, 5, 4, 5);
            this.uiPagination.MinimumSize = new Size(1, 1);
            this.uiPagination.Name = "uiPagination";
            this.uiPagination.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPagination.ShowText = false;
            this.uiPagination.Size = new Size(1123, 35);
            this.uiPagination.TabIndex = 20;
            this.uiPagination.Text = "uiPagination1";
            this.uiPagination.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPagination.TotalCount = 10;
            // 
            // uiTextBox_code
            // 
            this.uiTextBox_code.Cursor = Cursors.IBeam;
            this.uiTextBox_code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_code.Location = new Point(98, 55);
            this.uiTextBox_code.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_code.MinimumSize = new Size(1, 16);
            this.uiTextBox_code.Name = "uiTextBox_code";
            this.uiTextBox_code.ShowText = false;
            this.uiTextBox_code.Size = new Size(185, 29);
            this.uiTextBox_code.TabIndex = 26;
            this.uiTextBox_code.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_code.Watermark = "";
            this.uiTextBox_code.TextChanged += new EventHandler(this.uiTextBox_code_TextChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new Point(2, 55);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(90, 29);
            this.uiLabel1.TabIndex = 25;
            this.uiLabel1.Text = "单号搜索：";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CG_HTApplyPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1126, 450);
            this.Controls.Add(this.uiTextBox_code);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiPagination);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiSymbolButton3);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiDataGridView1);
            this.Name = "CG_HTApplyPage";
            this.Text = "采购合同";
            ((ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
