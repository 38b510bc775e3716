/*
 * Updates a product's registration certificate and keeps a history of updates. The product code is
 * passed in and kept for every query. Load adds the grid columns once and calls RefreshForm, which
 * reloads the current certificate and the history. 确认 validates the new number, overwrites the
 * group-1 number and dates on the product's hy_sycp_yx row, and only after that update succeeds
 * inserts a history row. The history row copies the new group-1 values, the unchanged group-2
 * values, the current user and the time. The form then clears the input and calls RefreshForm
 * again, so the new values and the new history row appear at once.
 */
using ERP.Models;
using SqlSugar;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// 更新注册证号, opened (modal) from SYCPApplyPage's certificate column with the product code.
    /// Shows the product's current registration certificate (hy_sycp_yx, group 1), takes the new
    /// number, acquisition and expiry dates; 确认 writes them into the product's hy_sycp_yx row and
    /// records the update in hy_sycp_update_certif (with group 2 as it stands, the user and the time).
    /// The grid lists the product's past updates.
    /// </summary>
    public class CPCertificateSetting : UIForm
    {
        /// <summary>
        /// The product code, used as the key for every query in the form.
        /// </summary>
        private string code;

        public CPCertificateSetting(string code)
        {
            InitializeComponent();
            this.code = code;
            Load += CPCertificateSetting_Load;
        }

        /// <summary>
        /// A new client for each operation; IsAutoCloseConnection closes the connection after each
        /// command.
        /// </summary>
        private SqlSugarClient NewClient()
        {
            return new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });
        }

        /// <summary>
        /// Columns are added only here, so RefreshForm can run repeatedly without duplicating them.
        /// </summary>
        private void CPCertificateSetting_Load(object sender, EventArgs e)
        {
            uiDataGridView1.AddColumn("注册证号", "HY_SYCP_UPDATE_CERTIF_YX_PZWH_1", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("获取日期", "HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("失效日期", "HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_SXRQ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("更新人", "HY_User_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("更新时间", "HY_SYCP_UPDATE_CERTIF_Time", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();
            RefreshForm();
        }

        /// <summary>
        /// Current certificate and the list of past updates.
        /// </summary>
        private void RefreshForm()
        {
            SqlSugarClient db = NewClient();
            SYCP_JBModel jb = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == code).First();
            SYCP_YXModel yx = db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == code).First();
            uiTextBox_Code.Text = code;
            uiTextBox_Name.Text = jb == null ? "" : jb.HY_SYCP_JB_Name;
            uiTextBox_PZWH_Old.Text = yx == null ? "" : yx.HY_SYCP_YX_PZWH_1;
            // With no certificate row the field is empty. A null expiry date shows 永久有效, and any
            // other date is shown as yyyy-MM-dd.
            uiTextBox_SXRQ_Old.Text = yx == null ? "" : !yx.HY_SYCP_YX_PZWH_1_SXRQ.HasValue ? "永久有效" : yx.HY_SYCP_YX_PZWH_1_SXRQ.Value.ToString("yyyy-MM-dd");
            // Clearing the binding first makes the grid bind the freshly queried list.
            uiDataGridView1.DataSource = null;
            // The join is on the user id, so a history row whose user is missing from the users
            // table is not listed.
            uiDataGridView1.DataSource = db.Queryable<SYCP_UPDATE_CERTIF, UserModel>((cm, um) => cm.HY_SYCP_UPDATE_CERTIF_SYCP_Code == code && cm.HY_SYCP_UPDATE_CERTIF_UserId == um.HY_User_Id)
                .Select<ViewHY_SYCP_UPDATE_CERTIF>().ToList();
        }

        /// <summary>
        /// 确认: a new certificate number is required.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Trim makes an input of only spaces count as empty.
            if (uiTextBox_PZWH.Text.Trim().IsNullOrEmpty())
            {
                ShowErrorTip("请填写新注册证号");
                return;
            }
            SqlSugarClient db = NewClient();
            SYCP_YXModel yx = db.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == code).First();
            yx.HY_SYCP_YX_PZWH_1 = uiTextBox_PZWH.Text.Trim();
            yx.HY_SYCP_YX_PZWH_1_HQRQ = uiDatePicker_HQRQ.Value.Date;
            // The picker always supplies a date, so a certificate saved here always gets an expiry
            // date and never shows 永久有效.
            yx.HY_SYCP_YX_PZWH_1_SXRQ = uiDatePicker_SXRQ.Value.Date;
            // The history row is written only when the update changed at least one row.
            if (db.Updateable(yx).ExecuteCommand() <= 0)
            {
                ShowErrorTip("失败");
                return;
            }
            db.Insertable(new SYCP_UPDATE_CERTIF
            {
                HY_SYCP_UPDATE_CERTIF_SYCP_Code = code,
                HY_SYCP_UPDATE_CERTIF_YX_PZWH_1 = yx.HY_SYCP_YX_PZWH_1,
                HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ = yx.HY_SYCP_YX_PZWH_1_HQRQ,
                HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_SXRQ = yx.HY_SYCP_YX_PZWH_1_SXRQ,
                HY_SYCP_UPDATE_CERTIF_YX_PZWH_2 = yx.HY_SYCP_YX_PZWH_2,
                HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_HQRQ = yx.HY_SYCP_YX_PZWH_2_HQRQ,
                HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_SXRQ = yx.HY_SYCP_YX_PZWH_2_SXRQ,
                HY_SYCP_UPDATE_CERTIF_UserId = Main.HY_User_Id,
                HY_SYCP_UPDATE_CERTIF_Time = DateTime.Now
            }).ExecuteCommand();
            ShowSuccessTip("成功");
            // Clears the input so the next confirm needs a new number, then reloads so the current
            // fields show what was just saved.
            uiTextBox_PZWH.Text = "";
            RefreshForm();
        }

        /// <summary>
        /// 关闭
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
        /// Builds a fixed-size, left-aligned caption label at the given position.
        /// </summary>
        private static UILabel Caption(string text, int x, int y)
        {
            return new UILabel { Text = text, Location = new Point(x, y), Size = new Size(110, 29), TextAlign = ContentAlignment.MiddleLeft };
        }

        private void InitializeComponent()
        {
            uiTextBox_Code = new UITextBox { Name = "uiTextBox_Code", Location = new Point(125, 45), Size = new Size(230, 29), Enabled = false };
            uiTextBox_Name = new UITextBox { Name = "uiTextBox_Name", Location = new Point(485, 45), Size = new Size(300, 29), Enabled = false };
            uiTextBox_PZWH_Old = new UITextBox { Name = "uiTextBox_PZWH_Old", Location = new Point(125, 85), Size = new Size(230, 29), Enabled = false };
            uiTextBox_SXRQ_Old = new UITextBox { Name = "uiTextBox_SXRQ_Old", Location = new Point(485, 85), Size = new Size(150, 29), Enabled = false };
            uiTextBox_PZWH = new UITextBox { Name = "uiTextBox_PZWH", Location = new Point(125, 125), Size = new Size(660, 29) };
            uiDatePicker_HQRQ = new UIDatePicker { Name = "uiDatePicker_HQRQ", Location = new Point(125, 165), Size = new Size(150, 29) };
            uiDatePicker_SXRQ = new UIDatePicker { Name = "uiDatePicker_SXRQ", Location = new Point(485, 165), Size = new Size(150, 29) };
            uiSymbolButton1 = new UISymbolButton { Name = "uiSymbolButton1", Text = "确认", Location = new Point(579, 205), Size = new Size(100, 35), Cursor = Cursors.Hand };
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2 = new UISymbolButton { Name = "uiSymbolButton2", Text = "关闭", Symbol = 61453, Location = new Point(685, 205), Size = new Size(100, 35), Cursor = Cursors.Hand };
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            uiDataGridView1 = new UIDataGridView { Name = "uiDataGridView1", Location = new Point(10, 250), Size = new Size(775, 230) };
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(795, 490);
            Controls.AddRange(new Control[] {
                Caption("产品编码", 10, 45), uiTextBox_Code, Caption("产品名称", 370, 45), uiTextBox_Name,
                Caption("当前注册证号", 10, 85), uiTextBox_PZWH_Old, Caption("当前失效日期", 370, 85), uiTextBox_SXRQ_Old,
                Caption("新注册证号", 10, 125), uiTextBox_PZWH,
                Caption("获取日期", 10, 165), uiDatePicker_HQRQ, Caption("失效日期", 370, 165), uiDatePicker_SXRQ,
                uiSymbolButton1, uiSymbolButton2, uiDataGridView1 });
            Name = "CPCertificateSetting";
            Text = "更新注册证号";
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_Code;
        private UITextBox uiTextBox_Name;
        private UITextBox uiTextBox_PZWH_Old;
        private UITextBox uiTextBox_SXRQ_Old;
        private UITextBox uiTextBox_PZWH;
        private UIDatePicker uiDatePicker_HQRQ;
        private UIDatePicker uiDatePicker_SXRQ;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
        private UIDataGridView uiDataGridView1;
    }
}
