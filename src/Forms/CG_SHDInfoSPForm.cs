/*
 * Shows one purchase receiving document read-only and lets the holder of its active approval step
 * pass it on. Load reloads the header by code, fills the boxes and grid through CG_SHDInfoForm's
 * helpers, and sets the confirm button from the active step. The click rereads the whole step
 * chain, closes the user's step, and then either opens the next step or, when none follows,
 * settles the header's SPZT. Refresh is raised only after a successful confirm, just before the
 * form closes.
 */
using ERP.Models;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// Approval view of a 采购收货单 (missing from src; opened from GlobalSearchPage), read-only.
    /// 确认审批 is enabled only for the user holding the active step (Stus 1) of hy_cg_shd_spl: that
    /// step goes to 2 and the next Seq to 1. On the last step a document in approval (1) becomes 2,
    /// one in reversal (4) becomes 0. No stock moves: receiving books nothing, the stock-in does.
    /// </summary>
    public class CG_SHDInfoSPForm : UIForm
    {
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        /// <summary>
        /// Replaced on Load by the database row with the same code, so the click handler decides on
        /// the SPZT read then, not on the caller's copy.
        /// </summary>
        private CG_SHD_DTModel model;

        public CG_SHDInfoSPForm(CG_SHD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += CG_SHDInfoSPForm_Load;
        }

        private void CG_SHDInfoSPForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            model = db.Queryable<CG_SHD_DTModel>().Where(it => it.HY_CG_SHD_DT_Code == model.HY_CG_SHD_DT_Code).First();
            // Index 0 is shown as the receiving user, 1 as the department and 2 as the supplier.
            string[] names = CG_SHDInfoForm.Names(db, model);
            uiTextBox_HY_CG_SHD_DT_Code.Text = model.HY_CG_SHD_DT_Code;
            uiTextBox_HY_CG_SHD_DT_Date.Text = string.Format("{0:yyyy-MM-dd}", model.HY_CG_SHD_DT_Date);
            uiTextBox_HY_CG_SHD_CGD_Code.Text = model.HY_CG_SHD_CGD_Code;
            uiTextBox_HY_CG_SHD_DT_User_Id.Text = names[0];
            uiTextBox_HY_CG_SHD_DT_Dept_Id.Text = names[1];
            uiTextBox_HY_CG_SHD_DT_GYS.Text = names[2];
            uiTextBox_HY_CG_SHD_DT_SL.Text = model.HY_CG_SHD_DT_SL.ToString();
            uiTextBox_HY_CG_SHD_DT_FPDM.Text = model.HY_CG_SHD_DT_FPDM;
            uiTextBox_HY_CG_SHD_DT_FPHM.Text = model.HY_CG_SHD_DT_FPHM;
            uiTextBox_HY_CG_SHD_DT_ZY.Text = model.HY_CG_SHD_DT_ZY;
            CG_SHDInfoForm.AddLineColumns(uiDataGridView1);
            uiDataGridView1.DataSource = CG_SHDInfoForm.LoadLines(db, model.HY_CG_SHD_DT_Code);

            foreach (Control c in Controls)
            {
                // Only direct children of the form are visited; the grid and the two buttons are
                // not text boxes, so this loop leaves them enabled.
                if (c is UITextBox) c.Enabled = false;
            }
            CG_SHD_SPLModel step = db.Queryable<CG_SHD_SPLModel>().Where(it => it.HY_CG_SHD_SPL_SHD_DT_Code == model.HY_CG_SHD_DT_Code && it.HY_CG_SHD_SPL_Stus == 1).First();
            // A header already at SPZT 2 keeps the button off even if a step still reads Stus 1.
            uiSymbolButton1.Enabled = step != null && step.HY_CG_SHD_SPL_User_Id == Main.HY_User_Id && model.HY_CG_SHD_DT_SPZT != 2;
            // Only the caption changes; the click handler tells approval from reversal by SPZT
            // itself.
            if (model.HY_CG_SHD_DT_SPZT == 4) uiSymbolButton1.Text = "确认反审";
        }

        //确认审批 / 确认反审
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            List<CG_SHD_SPLModel> steps = db.Queryable<CG_SHD_SPLModel>().Where(it => it.HY_CG_SHD_SPL_SHD_DT_Code == model.HY_CG_SHD_DT_Code).ToList();
            // Checked again here because the chain may have changed since Load enabled the button.
            CG_SHD_SPLModel mine = steps.Find(it => it.HY_CG_SHD_SPL_Stus == 1 && it.HY_CG_SHD_SPL_User_Id == Main.HY_User_Id);
            if (mine == null)
            {
                ShowWarningTip("当前没有需要您审批的步骤");
                return;
            }
            mine.HY_CG_SHD_SPL_Stus = 2;
            db.Updateable<CG_SHD_SPLModel>(mine).ExecuteCommand();
            // The next step is the one whose Seq is one higher. With steps Seq 1, 2, 3 and the
            // user on 2, step 3 becomes active; on step 3 nothing follows, so the header is
            // settled instead. A gap in Seq counts as the end of the chain.
            CG_SHD_SPLModel next = steps.Find(it => it.HY_CG_SHD_SPL_Seq == mine.HY_CG_SHD_SPL_Seq + 1);
            if (next != null)
            {
                next.HY_CG_SHD_SPL_Stus = 1;
                db.Updateable<CG_SHD_SPLModel>(next).ExecuteCommand();
            }
            else if (model.HY_CG_SHD_DT_SPZT == 1 || model.HY_CG_SHD_DT_SPZT == 4)
            {
                model.HY_CG_SHD_DT_SPZT = model.HY_CG_SHD_DT_SPZT == 1 ? 2 : 0;
                // Only the SPZT column is written, so the other header fields stay as stored. A
                // header whose SPZT is neither 1 nor 4 is left untouched on the last step.
                db.Updateable(model).UpdateColumns(it => new { it.HY_CG_SHD_DT_SPZT }).ExecuteCommand();
            }
            ShowSuccessTip("成功");
            Refresh?.Invoke();
            Close();
        }

        //拒绝审批: closes, as in the sibling approval forms
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Nothing is written, so the step stays active for a later approval.
            Close();
        }

        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "确认审批" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "拒绝审批", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiTextBox_HY_CG_SHD_DT_Code = this.Field(new UITextBox(), "收货单编号", "uiTextBox_HY_CG_SHD_DT_Code", 5, 40, 200);
            uiTextBox_HY_CG_SHD_DT_Date = this.Field(new UITextBox(), "收货日期", "uiTextBox_HY_CG_SHD_DT_Date", 305, 40, 150, 80);
            uiTextBox_HY_CG_SHD_CGD_Code = this.Field(new UITextBox(), "采购单编号", "uiTextBox_HY_CG_SHD_CGD_Code", 545, 40, 200);
            uiTextBox_HY_CG_SHD_DT_User_Id = this.Field(new UITextBox(), "收货人员", "uiTextBox_HY_CG_SHD_DT_User_Id", 845, 40, 120, 80);
            uiTextBox_HY_CG_SHD_DT_Dept_Id = this.Field(new UITextBox(), "部门", "uiTextBox_HY_CG_SHD_DT_Dept_Id", 1050, 40, 130, 60);
            uiTextBox_HY_CG_SHD_DT_GYS = this.Field(new UITextBox(), "供应商", "uiTextBox_HY_CG_SHD_DT_GYS", 5, 75, 300);
            uiTextBox_HY_CG_SHD_DT_SL = this.Field(new UITextBox(), "税率", "uiTextBox_HY_CG_SHD_DT_SL", 405, 75, 60, 50);
            uiTextBox_HY_CG_SHD_DT_FPDM = this.Field(new UITextBox(), "发票代码", "uiTextBox_HY_CG_SHD_DT_FPDM", 525, 75, 200, 80);
            uiTextBox_HY_CG_SHD_DT_FPHM = this.Field(new UITextBox(), "发票号码", "uiTextBox_HY_CG_SHD_DT_FPHM", 815, 75, 200, 80);
            uiTextBox_HY_CG_SHD_DT_ZY = this.Field(new UITextBox(), "摘要", "uiTextBox_HY_CG_SHD_DT_ZY", 5, 110, 1083);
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
            Name = "CG_SHDInfoSPForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "采购收货单审批";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_HY_CG_SHD_DT_Code;
        private UITextBox uiTextBox_HY_CG_SHD_DT_Date;
        private UITextBox uiTextBox_HY_CG_SHD_CGD_Code;
        private UITextBox uiTextBox_HY_CG_SHD_DT_User_Id;
        private UITextBox uiTextBox_HY_CG_SHD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_CG_SHD_DT_GYS;
        private UITextBox uiTextBox_HY_CG_SHD_DT_SL;
        private UITextBox uiTextBox_HY_CG_SHD_DT_FPDM;
        private UITextBox uiTextBox_HY_CG_SHD_DT_FPHM;
        private UITextBox uiTextBox_HY_CG_SHD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
