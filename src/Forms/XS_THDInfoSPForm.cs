/*
 * Shows one return read-only and lets the holder of its active approval step complete that step.
 * Load fills the header and reuses XS_THDInfoForm's grid helpers, then decides whether the action
 * button is enabled and how it is labelled. The click handler re-reads the steps and advances the
 * chain by Seq. On the last step it also writes the header's approval state, then raises Refresh
 * and closes.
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
    /// Approval view of a 销售退货单(不合格品) (read-only). 确认审批 is enabled only for the user
    /// holding the active step (Stus 1) of hy_xs_thd_spl: that step goes to 2 and the next Seq to 1.
    /// On the last step a return in approval (1) becomes 2, one in reversal (4) becomes 0. No stock
    /// moves: no sibling books stock for this document kind.
    /// </summary>
    public class XS_THDInfoSPForm : UIForm
    {
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        private XS_THD_DTModel model;

        public XS_THDInfoSPForm(XS_THD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += XS_THDInfoSPForm_Load;
        }

        private void XS_THDInfoSPForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // The reloaded SPZT is what both the button check and the click handler test.
            model = db.Queryable<XS_THD_DTModel>().Where(it => it.HY_XS_THD_DT_Code == model.HY_XS_THD_DT_Code).First();
            UserModel user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == model.HY_XS_THD_DT_User_Id).First();
            DepartmentModel dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == model.HY_XS_THD_DT_Dept_Id).First();
            SYKS_JBModel kh = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == model.HY_XS_THD_DT_KH_Code).First();
            uiTextBox_HY_XS_THD_DT_Code.Text = model.HY_XS_THD_DT_Code;
            // The date is plain text here. A null date formats as an empty string.
            uiTextBox_HY_XS_THD_DT_Date.Text = string.Format("{0:yyyy-MM-dd}", model.HY_XS_THD_DT_Date);
            uiTextBox_HY_XS_THD_DT_XSD_DT_Code.Text = model.HY_XS_THD_DT_XSD_DT_Code;
            uiTextBox_HY_XS_THD_DT_KH_Code.Text = model.HY_XS_THD_DT_KH_Code + (kh == null ? "" : " " + kh.HY_SYKS_JB_Name);
            uiTextBox_HY_XS_THD_DT_User_Id.Text = user == null ? "" : user.HY_User_Name;
            uiTextBox_HY_XS_THD_DT_Dept_Id.Text = dept == null ? "" : dept.HY_Dept_Name;
            uiTextBox_HY_XS_THD_DT_ZY.Text = model.HY_XS_THD_DT_ZY;
            XS_THDInfoForm.AddLineColumns(uiDataGridView1);
            uiDataGridView1.DataSource = XS_THDInfoForm.LoadLines(db, model.HY_XS_THD_DT_Code);

            // Only UITextBox controls that are direct children of Controls are disabled. Nested
            // controls are not visited.
            foreach (Control c in Controls)
            {
                if (c is UITextBox) c.Enabled = false;
            }
            // Takes the first step whose Stus is 1 for this return; no such step leaves the button
            // disabled.
            XS_THD_SPLModel step = db.Queryable<XS_THD_SPLModel>().Where(it => it.HY_XS_THD_SPL_THD_DT_Code == model.HY_XS_THD_DT_Code && it.HY_XS_THD_SPL_Stus == 1).First();
            // All three must hold: an active step exists, it belongs to the id in Main.HY_User_Id,
            // and SPZT is not 2.
            uiSymbolButton1.Enabled = step != null && step.HY_XS_THD_SPL_User_Id == Main.HY_User_Id && model.HY_XS_THD_DT_SPZT != 2;
            // With SPZT 4 the same button completes a reversal step instead of an approval step.
            if (model.HY_XS_THD_DT_SPZT == 4) uiSymbolButton1.Text = "确认反审";
        }

        //确认审批 / 确认反审
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // Steps are re-read at click time, so a step another user finished since Load is seen
            // as already done.
            List<XS_THD_SPLModel> steps = db.Queryable<XS_THD_SPLModel>().Where(it => it.HY_XS_THD_SPL_THD_DT_Code == model.HY_XS_THD_DT_Code).ToList();
            XS_THD_SPLModel mine = steps.Find(it => it.HY_XS_THD_SPL_Stus == 1 && it.HY_XS_THD_SPL_User_Id == Main.HY_User_Id);
            // Nothing is written when this user holds no active step.
            if (mine == null)
            {
                ShowWarningTip("当前没有需要您审批的步骤");
                return;
            }
            mine.HY_XS_THD_SPL_Stus = 2;
            db.Updateable<XS_THD_SPLModel>(mine).ExecuteCommand();
            // The next step is found by Seq + 1. For steps 1, 2, 3 with this user on 2, step 3
            // becomes active. With this user on 3, or if Seq skips a number, no next step is found
            // and the header branch runs instead.
            XS_THD_SPLModel next = steps.Find(it => it.HY_XS_THD_SPL_Seq == mine.HY_XS_THD_SPL_Seq + 1);
            if (next != null)
            {
                next.HY_XS_THD_SPL_Stus = 1;
                db.Updateable<XS_THD_SPLModel>(next).ExecuteCommand();
            }
            else if (model.HY_XS_THD_DT_SPZT == 1 || model.HY_XS_THD_DT_SPZT == 4)
            {
                // 1 becomes 2 and 4 becomes 0. Any other SPZT leaves the header as it is, even on
                // the last step.
                model.HY_XS_THD_DT_SPZT = model.HY_XS_THD_DT_SPZT == 1 ? 2 : 0;
                db.Updateable(model).UpdateColumns(it => new { it.HY_XS_THD_DT_SPZT }).ExecuteCommand();
            }
            ShowSuccessTip("成功");
            Refresh?.Invoke();
            Close();
        }

        //拒绝审批: closes, as in the sibling approval forms
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The date is a UITextBox here rather than a picker, since nothing on this form is saved
        /// from the header.
        /// </summary>
        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "确认审批" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "拒绝审批", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiTextBox_HY_XS_THD_DT_Code = this.Field(new UITextBox(), "退货单编号", "uiTextBox_HY_XS_THD_DT_Code", 5, 40, 200);
            uiTextBox_HY_XS_THD_DT_Date = this.Field(new UITextBox(), "退货日期", "uiTextBox_HY_XS_THD_DT_Date", 305, 40, 150, 80);
            uiTextBox_HY_XS_THD_DT_XSD_DT_Code = this.Field(new UITextBox(), "销售单编号", "uiTextBox_HY_XS_THD_DT_XSD_DT_Code", 545, 40, 200);
            uiTextBox_HY_XS_THD_DT_User_Id = this.Field(new UITextBox(), "销售人员", "uiTextBox_HY_XS_THD_DT_User_Id", 845, 40, 110, 80);
            uiTextBox_HY_XS_THD_DT_Dept_Id = this.Field(new UITextBox(), "销售部门", "uiTextBox_HY_XS_THD_DT_Dept_Id", 1040, 40, 120, 80);
            uiTextBox_HY_XS_THD_DT_KH_Code = this.Field(new UITextBox(), "客户", "uiTextBox_HY_XS_THD_DT_KH_Code", 5, 75, 356);
            uiTextBox_HY_XS_THD_DT_ZY = this.Field(new UITextBox(), "摘要", "uiTextBox_HY_XS_THD_DT_ZY", 5, 110, 1143);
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
            Name = "XS_THDInfoSPForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "销售退货单(不合格品)审批";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_HY_XS_THD_DT_Code;
        private UITextBox uiTextBox_HY_XS_THD_DT_Date;
        private UITextBox uiTextBox_HY_XS_THD_DT_XSD_DT_Code;
        private UITextBox uiTextBox_HY_XS_THD_DT_KH_Code;
        private UITextBox uiTextBox_HY_XS_THD_DT_User_Id;
        private UITextBox uiTextBox_HY_XS_THD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_XS_THD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
