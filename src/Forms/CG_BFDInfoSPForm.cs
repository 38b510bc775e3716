/*
 * Shows one scrap document read-only and lets the user who holds the active step of its approval
 * chain confirm that step. Load re-reads the header by code, fills the boxes, and builds the grid
 * with CG_BFDInfoForm's static helpers. It then enables 确认 from the active step's user and the
 * header status. The click handler reloads the whole chain and completes the user's own step. It
 * then either activates the next Seq or, on the last step, writes the header status, raises
 * Refresh and closes.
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
    /// Approval view of a 采购验收报废单 (read-only). 确认审批 is enabled only for the user holding
    /// the active step (Stus 1) of hy_cg_bfd_spl: that step goes to 2 and the next Seq to 1. On the
    /// last step a document in approval (1) becomes 2, one in reversal (4) becomes 0. No stock
    /// moves: no sibling books stock for this document kind.
    /// </summary>
    public class CG_BFDInfoSPForm : UIForm
    {
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        private CG_BFD_DTModel model;

        public CG_BFDInfoSPForm(CG_BFD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += CG_BFDInfoSPForm_Load;
        }

        private void CG_BFDInfoSPForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            model = db.Queryable<CG_BFD_DTModel>().Where(it => it.HY_CG_BFD_DT_Code == model.HY_CG_BFD_DT_Code).First();
            UserModel user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == model.HY_CG_BFD_DT_User_Id).First();
            DepartmentModel dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == model.HY_CG_BFD_DT_Dept_Id).First();
            uiTextBox_HY_CG_BFD_DT_Code.Text = model.HY_CG_BFD_DT_Code;
            // With no stored date the format yields an empty string.
            uiTextBox_HY_CG_BFD_DT_Date.Text = string.Format("{0:yyyy-MM-dd}", model.HY_CG_BFD_DT_Date);
            uiTextBox_HY_CG_BFD_DT_SHD_DT_Code.Text = model.HY_CG_BFD_DT_SHD_DT_Code;
            uiTextBox_HY_CG_BFD_DT_User_Id.Text = user == null ? "" : user.HY_User_Name;
            uiTextBox_HY_CG_BFD_DT_Dept_Id.Text = dept == null ? "" : dept.HY_Dept_Name;
            uiTextBox_HY_CG_BFD_DT_ZY.Text = model.HY_CG_BFD_DT_ZY;
            CG_BFDInfoForm.AddLineColumns(uiDataGridView1);
            uiDataGridView1.DataSource = CG_BFDInfoForm.LoadLines(db, model.HY_CG_BFD_DT_Code);

            // Only UITextBox controls among the form's direct children are disabled; the grid and
            // the buttons keep their own states.
            foreach (Control c in Controls)
            {
                if (c is UITextBox) c.Enabled = false;
            }
            // When the chain has no step at status 1, because it is finished or has no rows, step
            // is null and the button stays disabled.
            CG_BFD_SPLModel step = db.Queryable<CG_BFD_SPLModel>().Where(it => it.HY_CG_BFD_SPL_BFD_DT_Code == model.HY_CG_BFD_DT_Code && it.HY_CG_BFD_SPL_Stus == 1).First();
            // The button also stays disabled on an already approved document (SPZT 2), even if a
            // step still reads 1.
            uiSymbolButton1.Enabled = step != null && step.HY_CG_BFD_SPL_User_Id == Main.HY_User_Id && model.HY_CG_BFD_DT_SPZT != 2;
            // Only the caption changes for a reversal; the same handler runs, and it picks 2 or 0
            // from the status.
            if (model.HY_CG_BFD_DT_SPZT == 4) uiSymbolButton1.Text = "确认反审";
        }

        //确认审批 / 确认反审
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // The chain is reloaded at click time, so a step completed elsewhere since Load is
            // seen here.
            List<CG_BFD_SPLModel> steps = db.Queryable<CG_BFD_SPLModel>().Where(it => it.HY_CG_BFD_SPL_BFD_DT_Code == model.HY_CG_BFD_DT_Code).ToList();
            // Both conditions must hold; another user's active step yields null and the warning.
            CG_BFD_SPLModel mine = steps.Find(it => it.HY_CG_BFD_SPL_Stus == 1 && it.HY_CG_BFD_SPL_User_Id == Main.HY_User_Id);
            if (mine == null)
            {
                ShowWarningTip("当前没有需要您审批的步骤");
                return;
            }
            mine.HY_CG_BFD_SPL_Stus = 2;
            // The user's step is saved as done before the next step is activated.
            db.Updateable<CG_BFD_SPLModel>(mine).ExecuteCommand();
            // With steps at Seq 1, 2 and 3, finishing Seq 2 sets Seq 3 to 1, while finishing Seq 3
            // finds no next step and falls to the header update. A gap in Seq numbers is treated
            // the same as the last step.
            CG_BFD_SPLModel next = steps.Find(it => it.HY_CG_BFD_SPL_Seq == mine.HY_CG_BFD_SPL_Seq + 1);
            if (next != null)
            {
                next.HY_CG_BFD_SPL_Stus = 1;
                db.Updateable<CG_BFD_SPLModel>(next).ExecuteCommand();
            }
            else if (model.HY_CG_BFD_DT_SPZT == 1 || model.HY_CG_BFD_DT_SPZT == 4)
            {
                // Status 1 becomes 2 and status 4 becomes 0; a header in any other status is left
                // unchanged when the last step finishes.
                model.HY_CG_BFD_DT_SPZT = model.HY_CG_BFD_DT_SPZT == 1 ? 2 : 0;
                db.Updateable(model).UpdateColumns(it => new { it.HY_CG_BFD_DT_SPZT }).ExecuteCommand();
            }
            ShowSuccessTip("成功");
            Refresh?.Invoke();
            Close();
        }

        //拒绝审批: closes, as in the sibling approval forms
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Nothing is written and Refresh is not raised.
            Close();
        }

        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "确认审批" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "拒绝审批", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiTextBox_HY_CG_BFD_DT_Code = this.Field(new UITextBox(), "报废单编号", "uiTextBox_HY_CG_BFD_DT_Code", 5, 40, 200);
            uiTextBox_HY_CG_BFD_DT_Date = this.Field(new UITextBox(), "报废日期", "uiTextBox_HY_CG_BFD_DT_Date", 305, 40, 150, 80);
            uiTextBox_HY_CG_BFD_DT_SHD_DT_Code = this.Field(new UITextBox(), "收货单编号", "uiTextBox_HY_CG_BFD_DT_SHD_DT_Code", 545, 40, 200);
            uiTextBox_HY_CG_BFD_DT_User_Id = this.Field(new UITextBox(), "操作员", "uiTextBox_HY_CG_BFD_DT_User_Id", 845, 40, 120, 70);
            uiTextBox_HY_CG_BFD_DT_Dept_Id = this.Field(new UITextBox(), "部门", "uiTextBox_HY_CG_BFD_DT_Dept_Id", 1040, 40, 140, 60);
            uiTextBox_HY_CG_BFD_DT_ZY = this.Field(new UITextBox(), "摘要", "uiTextBox_HY_CG_BFD_DT_ZY", 5, 75, 1083);
            uiDataGridView1.Location = new Point(6, 115);
            uiDataGridView1.Size = new Size(1234, 480);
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
            Name = "CG_BFDInfoSPForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "采购验收报废单审批";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_HY_CG_BFD_DT_Code;
        private UITextBox uiTextBox_HY_CG_BFD_DT_Date;
        private UITextBox uiTextBox_HY_CG_BFD_DT_SHD_DT_Code;
        private UITextBox uiTextBox_HY_CG_BFD_DT_User_Id;
        private UITextBox uiTextBox_HY_CG_BFD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_CG_BFD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
