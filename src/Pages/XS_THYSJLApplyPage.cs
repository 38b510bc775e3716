/*
 * A SunnyUI page that lists returned-goods acceptance records (stored PDF files) and lets the user
 * add, replace, delete, download, preview and view the history of each one. RefreshForm reads
 * every record from MySQL through SqlSugar, joins it to the uploading user, filters it by the
 * search box and stores the result in global_list. UiPagination_PageChanged then slices
 * global_list into the rows the grid shows. Add and update each write the main record first and a
 * history row second, then call RefreshForm. Download and preview read the full record again by
 * ID, because the listed rows carry no file content.
 */
using ERP.Forms;
using ERP.Models;
using ERP.Utilities;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ERP.Pages
{
    public class XS_THYSJLApplyPage : UIPage
    {
        /// <summary>
        /// Full filtered result of the last RefreshForm, held in memory; pages are cut from it
        /// rather than queried from the database.
        /// </summary>
        private List<ViewXS_THYSJL_FileModel> global_list = new List<ViewXS_THYSJL_FileModel>();

        private IContainer components = null;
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

        public XS_THYSJLApplyPage()
        {
            InitializeComponent();
            Load += new System.EventHandler(XS_THYSJLApplyPage_Load);
        }

        /// <summary>
        /// Sets up the grid columns, fixes the page size at 50 and attaches the page handler before
        /// the first RefreshForm, so that handler is in place for any page change the refresh
        /// raises.
        /// </summary>
        private void XS_THYSJLApplyPage_Load(object sender, EventArgs e)
        {
            uiDataGridView1.AddColumn("id", "HY_XS_THYSJL_FILE_ID", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("编号", "HY_XS_THYSJL_FILE_CODE", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("运输记录编号", "HY_XS_THYSJL_FILE_CODE_MANUAL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("退货验收名称", "HY_XS_THYSJL_FILE_NAME", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传时间", "HY_XS_THYSJL_FILE_DATETIME", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("上传人", "HY_User_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // Column 0 holds the record ID, which is bound but hidden.
            uiDataGridView1.Columns[0].Visible = false;
            this.uiDataGridView1.Init();
            this.uiDataGridView1.DataSource = null;
            this.uiPagination.PageSize = 50;
            this.uiPagination.PageChanged += UiPagination_PageChanged;
            RefreshForm();
        }

        /// <summary>
        /// Returns the pager to page 1 each time the page is initialised.
        /// </summary>
        public override void Init()
        {
            base.Init();
            uiPagination.ActivePage = 1;
        }

        /// <summary>
        /// Copies the rows for one page out of global_list. For example, with pageIndex 2, count 50
        /// and 73 rows, i runs from 50 and stops at 73, giving 23 rows. A page past the end gives
        /// an empty list.
        /// </summary>
        private void UiPagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<ViewXS_THYSJL_FileModel> page = new List<ViewXS_THYSJL_FileModel>();
            for (int i = (pageIndex - 1) * count; i < (pageIndex - 1) * count + count; i++)
            {
                if (i >= global_list.Count)
                {
                    break;
                }
                page.Add(global_list[i]);
            }
            // Clearing DataSource first makes the grid rebind even when the new list has the same
            // shape.
            this.uiDataGridView1.DataSource = null;
            this.uiDataGridView1.DataSource = page;
        }

        /// <summary>
        /// Runs on load, after each add, update and delete, and on every search-box keystroke. Each
        /// run queries the whole table again and then filters in memory.
        /// </summary>
        private void RefreshForm()
        {
            // Each handler builds its own client; with IsAutoCloseConnection the connection is
            // opened and closed around each command.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });

            // The projection leaves out the file content, so the listed rows stay small and the
            // grid's bound items hold no file bytes.
            this.global_list = db.Queryable<XS_THYSJL_FileModel, UserModel>((cm, um) => cm.HY_XS_THYSJL_FILE_UPLOADUSERID == um.HY_User_Id)
                .Select((cm, um) => new ViewXS_THYSJL_FileModel
                {
                    HY_XS_THYSJL_FILE_ID = cm.HY_XS_THYSJL_FILE_ID,
                    HY_XS_THYSJL_FILE_CODE = cm.HY_XS_THYSJL_FILE_CODE,
                    HY_XS_THYSJL_FILE_CODE_MANUAL = cm.HY_XS_THYSJL_FILE_CODE_MANUAL,
                    HY_XS_THYSJL_FILE_NAME = cm.HY_XS_THYSJL_FILE_NAME,
                    HY_XS_THYSJL_FILE_DATETIME = cm.HY_XS_THYSJL_FILE_DATETIME,
                    HY_User_Name = um.HY_User_Name
                }).ToList();
            // A substring match on the generated code, with surrounding spaces trimmed. An empty
            // box matches every row, because Contains("") is true.
            global_list = global_list.FindAll(it => it.HY_XS_THYSJL_FILE_CODE.Contains(uiTextBox_code.Text.Trim()));
            // TotalCount comes from the filtered list, so the pager counts only matching rows.
            this.uiPagination.TotalCount = this.global_list.Count;
            ReLoad();
        }

        /// <summary>
        /// Adds a record linked to a transport record code. The user first picks the code from a
        /// list, then picks a PDF.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            UIEditOption option = new UIEditOption
            {
                AutoLabelWidth = true,
                Text = "上传退货验收记录",
            };

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });

            // Only the code column is read, which is enough to fill the combo box.
            List<XS_YSJL_FileModel> XS_YSJL_Files = db.Queryable<XS_YSJL_FileModel>().Select(it => new XS_YSJL_FileModel
            {
                HY_XS_YSJL_FILE_CODE = it.HY_XS_YSJL_FILE_CODE
            }).ToList();

            option.AddCombobox("HY_XS_YSJL_FILE_CODE", "运输记录单号", XS_YSJL_Files, "HY_XS_YSJL_FILE_CODE", "HY_XS_YSJL_FILE_CODE", "-1", true);
            UIEditForm uIEditForm = new UIEditForm(option);
            uIEditForm.Render();

            uIEditForm.ShowDialog();
            if (uIEditForm.IsOK)
            {
                // Counts existing records that already use the chosen code. Any match stops the
                // add and tells the user to use update, so each transport code has at most one
                // main record.
                if (db.Queryable<XS_THYSJL_FileModel>().Where(it => it.HY_XS_THYSJL_FILE_CODE_MANUAL == uIEditForm["HY_XS_YSJL_FILE_CODE"].ToString().Trim()).Count() > 0)
                {
                    ShowErrorDialog("该运输记录单号已存在!请选择更新", true);
                    return;
                }
                OpenFileDialog open = new OpenFileDialog();
                open.Title = "上传退货验收记录";
                open.Filter = "pdf(*.pdf)|*.pdf";
                open.FilterIndex = 1;
                open.AddExtension = true;
                open.RestoreDirectory = true;
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The generated code becomes the key that the history rows and the history
                    // viewer use.
                    XS_THYSJL_FileModel N_XS_THYSJL_File = new XS_THYSJL_FileModel
                    {
                        HY_XS_THYSJL_FILE_CODE = GenSerialCodeUtility.GenSerialCode("3050"),
                        HY_XS_THYSJL_FILE_CODE_MANUAL = uIEditForm["HY_XS_YSJL_FILE_CODE"].ToString().Trim(),
                        HY_XS_THYSJL_FILE_NAME = open.SafeFileName,
                        HY_XS_THYSJL_FILE_CONTENT = FileUtility.FileToBytes(open.FileName),
                        HY_XS_THYSJL_FILE_DATETIME = DateTime.Now,
                        HY_XS_THYSJL_FILE_UPLOADUSERID = Main.HY_User_Id
                    };
                    // The history row copies every field of the new record, including the file
                    // bytes, so the first upload also appears in the history.
                    XS_THYSJL_File_HistoryModel N_XS_THYSJL_File_History = new XS_THYSJL_File_HistoryModel
                    {
                        HY_XS_THYSJL_FILE_HISTORY_CODE = N_XS_THYSJL_File.HY_XS_THYSJL_FILE_CODE,
                        HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL = N_XS_THYSJL_File.HY_XS_THYSJL_FILE_CODE_MANUAL,
                        HY_XS_THYSJL_FILE_HISTORY_NAME = N_XS_THYSJL_File.HY_XS_THYSJL_FILE_NAME,
                        HY_XS_THYSJL_FILE_HISTORY_CONTENT = N_XS_THYSJL_File.HY_XS_THYSJL_FILE_CONTENT,
                        HY_XS_THYSJL_FILE_HISTORY_DATETIME = N_XS_THYSJL_File.HY_XS_THYSJL_FILE_DATETIME,
                        HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID = N_XS_THYSJL_File.HY_XS_THYSJL_FILE_UPLOADUSERID
                    };
                    // Storageable inserts or updates depending on whether the row already exists.
                    // The && means the history write runs only when the main write affected a row.
                    // The two writes share no transaction, so if the history write fails, the main
                    // row stays saved.
                    if (db.Storageable(N_XS_THYSJL_File).ExecuteCommand() > 0 &&
                        db.Storageable(N_XS_THYSJL_File_History).ExecuteCommand() > 0) 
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

        /// <summary>
        /// Replaces the file of the selected record in place and adds a history row. The code and
        /// manual code are kept, so all versions of one record share a history code.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                XS_THYSJL_FileModel XS_THYSJL_File = uiDataGridView1.SelectedRows[0].DataBoundItem as XS_THYSJL_FileModel;
                OpenFileDialog open = new OpenFileDialog();
                open.Title = "上传退货验收记录";
                open.Filter = "pdf(*.pdf)|*.pdf";
                open.FilterIndex = 1;
                open.AddExtension = true;
                open.RestoreDirectory = true;
                if (open.ShowDialog() == DialogResult.OK)
                {
                    XS_THYSJL_File.HY_XS_THYSJL_FILE_NAME = open.SafeFileName;
                    XS_THYSJL_File.HY_XS_THYSJL_FILE_CONTENT = FileUtility.FileToBytes(open.FileName);
                    XS_THYSJL_File.HY_XS_THYSJL_FILE_DATETIME = DateTime.Now;
                    XS_THYSJL_File.HY_XS_THYSJL_FILE_UPLOADUSERID = Main.HY_User_Id;
                    XS_THYSJL_File_HistoryModel N_XS_THYSJL_File_History = new XS_THYSJL_File_HistoryModel
                    {
                        HY_XS_THYSJL_FILE_HISTORY_CODE = XS_THYSJL_File.HY_XS_THYSJL_FILE_CODE,
                        HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL = XS_THYSJL_File.HY_XS_THYSJL_FILE_CODE_MANUAL,
                        HY_XS_THYSJL_FILE_HISTORY_NAME = XS_THYSJL_File.HY_XS_THYSJL_FILE_NAME,
                        HY_XS_THYSJL_FILE_HISTORY_CONTENT = XS_THYSJL_File.HY_XS_THYSJL_FILE_CONTENT,
                        HY_XS_THYSJL_FILE_HISTORY_DATETIME = XS_THYSJL_File.HY_XS_THYSJL_FILE_DATETIME,
                        HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID = XS_THYSJL_File.HY_XS_THYSJL_FILE_UPLOADUSERID
                    };
                    SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = DbType.MySql,
                        IsAutoCloseConnection = true
                    });
                    // Same two-step write as the add: main record first, history only if that
                    // succeeded.
                    if (db.Storageable(XS_THYSJL_File).ExecuteCommand() > 0 &&
                        db.Storageable(N_XS_THYSJL_File_History).ExecuteCommand() > 0)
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
        /// Deletes the selected record at once, with no confirmation, and then reloads the list.
        /// This method does not touch history rows.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                XS_THYSJL_FileModel XS_THYSJL_File = uiDataGridView1.SelectedRows[0].DataBoundItem as XS_THYSJL_FileModel;
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true
                });
                db.Deleteable(XS_THYSJL_File).ExecuteCommand();
                RefreshForm();
            }
        }

        /// <summary>
        /// Opens the history viewer for the selected record. It passes the history model's type
        /// name as a string, and the record's generated code as the key.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                XS_THYSJL_FileModel XS_THYSJL_File = uiDataGridView1.SelectedRows[0].DataBoundItem as XS_THYSJL_FileModel;
                HistoryFilesForm form = new HistoryFilesForm(nameof(XS_THYSJL_File_HistoryModel), XS_THYSJL_File.HY_XS_THYSJL_FILE_CODE);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the selected record's PDF to a path the user chooses.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true
                });
                // Reads the full record again by ID, because the grid rows were projected without
                // the file content.
                XS_THYSJL_FileModel XS_THYSJL_File = db.Queryable<XS_THYSJL_FileModel>().Where(it => it.HY_XS_THYSJL_FILE_ID == (uiDataGridView1.SelectedRows[0].DataBoundItem as XS_THYSJL_FileModel).HY_XS_THYSJL_FILE_ID).First();
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "下载文件";
                sfd.Filter = "pdf(*.pdf)|*.pdf";
                sfd.FilterIndex = 1;
                sfd.AddExtension = true;
                sfd.RestoreDirectory = true;
                // The stored original file name is offered as the default save name.
                sfd.FileName = XS_THYSJL_File.HY_XS_THYSJL_FILE_NAME;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string SavePath = sfd.FileName.ToString();
                        // FileMode.Create overwrites an existing file of the same name. Any
                        // exception while writing shows the failure tip instead of propagating.
                        FileStream fs = new FileStream(SavePath, FileMode.Create, FileAccess.Write);
                        int l = XS_THYSJL_File.HY_XS_THYSJL_FILE_CONTENT.Length;
                        fs.Write(XS_THYSJL_File.HY_XS_THYSJL_FILE_CONTENT, 0, l);
                        fs.Close();
                        ShowSuccessTip("下载成功");
                    }
                    catch (Exception)
                    {
                        ShowErrorTip("下载失败");
                    }

                }
            }
        }

        /// <summary>
        /// Writes the selected record's PDF into the application folder under its stored name, then
        /// opens it in the preview form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.SelectedIndex > -1)
            {
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = DbType.MySql,
                    IsAutoCloseConnection = true
                });
                XS_THYSJL_FileModel XS_THYSJL_File = db.Queryable<XS_THYSJL_FileModel>().Where(it => it.HY_XS_THYSJL_FILE_ID == (uiDataGridView1.SelectedRows[0].DataBoundItem as XS_THYSJL_FileModel).HY_XS_THYSJL_FILE_ID).First();
                string path = AppDomain.CurrentDomain.BaseDirectory + XS_THYSJL_File.HY_XS_THYSJL_FILE_NAME;
                // The old file is deleted first. OpenOrCreate alone would leave the trailing bytes
                // of a longer existing file after the new content.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                int l = XS_THYSJL_File.HY_XS_THYSJL_FILE_CONTENT.Length;
                fs.Write(XS_THYSJL_File.HY_XS_THYSJL_FILE_CONTENT, 0, l);
                fs.Close();
                FilePreviewForm form = new FilePreviewForm(path);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Re-runs the full query and filter on every text change, so the grid follows the search
        /// box as the user types.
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
        /// Designer layout. The search box here is wired to uiTextBox_code_TextChanged, and each of
        /// the six buttons is wired to its own click handler.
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
            this.uiDataGridView1.Size = new Size(1212, 313);
            this.uiDataGridView1.TabIndex = 0;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton1.Cursor = Cursors.Hand;
            this.uiButton1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Location = new Point(1110, 12);
            this.uiButton1.MinimumSize = new Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(103, 35);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Text = "查看文件历史";
            this.uiButton1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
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
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton3_Click);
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
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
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
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton2.Cursor = Cursors.Hand;
            this.uiButton2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Location = new Point(1001, 12);
            this.uiButton2.MinimumSize = new Size(1, 1);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(103, 35);
            this.uiButton2.TabIndex = 14;
            this.uiButton2.Text = "预览文件";
            this.uiButton2.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton3.Cursor = Cursors.Hand;
            this.uiButton3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton3.Location = new Point(892, 12);
            this.uiButton3.MinimumSize = new Size(1, 1);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new Size(103, 35);
            this.uiButton3.TabIndex = 15;
            this.uiButton3.Text = "下载文件";
            this.uiButton3.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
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
            this.uiPagination.Size = new Size(1212, 35);
            this.uiPagination.TabIndex = 20;
            this.uiPagination.Text = "uiPagination1";
            this.uiPagination.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPagination.TotalCount = 10;
            // 
            // uiTextBox_code
            // 
            this.uiTextBox_code.Cursor = Cursors.IBeam;
            this.uiTextBox_code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_code.Location = new Point(97, 55);
            this.uiTextBox_code.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_code.MinimumSize = new Size(1, 16);
            this.uiTextBox_code.Name = "uiTextBox_code";
            this.uiTextBox_code.ShowText = false;
            this.uiTextBox_code.Size = new Size(185, 29);
            this.uiTextBox_code.TabIndex = 26;
            this.uiTextBox_code.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_code.Watermark = "";
            this.uiTextBox_code.TextChanged += new System.EventHandler(this.uiTextBox_code_TextChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new Point(1, 55);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(90, 29);
            this.uiLabel1.TabIndex = 25;
            this.uiLabel1.Text = "单号搜索：";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // XS_THYSJLApplyPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1215, 450);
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
            this.Name = "XS_THYSJLApplyPage";
            this.Text = "退货验收记录";
            ((ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
