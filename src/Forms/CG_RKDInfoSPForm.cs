/*
 * Shows a purchase inbound document read-only and lets the current approver complete their step.
 * Load rereads the header and reuses CG_RKDInfoForm's Names, AddLineColumns and LoadLines to fill
 * the form. It then enables the button from the active row of hy_cg_rkd_spl and the header's SPZT.
 * The click handler rereads all steps, finishes the user's step and activates the next one by Seq.
 * On the last step it flips SPZT and calls MoveStock with +1 or -1 on the same SqlSugarClient.
 * MoveStock adjusts hy_ck_store per UDI, logs one movement per detail and marks the details.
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
    /// Approval view of a 采购验收入库单 (missing from src; opened from GlobalSearchPage),
    /// read-only. 确认审批 is enabled only for the user holding the active step (Stus 1) of
    /// hy_cg_rkd_spl: that step goes to 2 and the next Seq to 1. On the last step a document in
    /// approval (1) becomes 2 and its UDI details (hy_cg_rkd_ds_detail) are booked into stock as
    /// XS_HHDInfoSPForm books an exchange; one in reversal (4) becomes 0 and the goods leave stock.
    /// </summary>
    public class CG_RKDInfoSPForm : UIForm
    {
        /// <summary>
        /// Raised after a step is completed, not when 拒绝审批 closes the form.
        /// </summary>
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        /// <summary>
        /// Replaced in Load by the stored row; the click handler decides the last-step branch from
        /// the SPZT read at that point.
        /// </summary>
        private CG_RKD_DTModel model;

        public CG_RKDInfoSPForm(CG_RKD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += CG_RKDInfoSPForm_Load;
        }

        private void CG_RKDInfoSPForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            model = db.Queryable<CG_RKD_DTModel>().Where(it => it.HY_CG_RKD_DT_Code == model.HY_CG_RKD_DT_Code).First();
            string[] names = CG_RKDInfoForm.Names(db, model);
            uiTextBox_HY_CG_RKD_DT_Code.Text = model.HY_CG_RKD_DT_Code;
            // Shown as yyyy-MM-dd text; a null date formats to an empty string.
            uiTextBox_HY_CG_RKD_DT_Date.Text = string.Format("{0:yyyy-MM-dd}", model.HY_CG_RKD_DT_Date);
            uiTextBox_HY_CG_RKD_DT_SHD_DT_Code.Text = model.HY_CG_RKD_DT_SHD_DT_Code;
            uiTextBox_HY_CG_RKD_DT_User_Id.Text = names[0];
            uiTextBox_HY_CG_RKD_DT_Dept_Id.Text = names[1];
            uiTextBox_HY_CG_RKD_DT_ZY.Text = model.HY_CG_RKD_DT_ZY;
            CG_RKDInfoForm.AddLineColumns(uiDataGridView1);
            uiDataGridView1.DataSource = CG_RKDInfoForm.LoadLines(db, model.HY_CG_RKD_DT_Code);

            // Disables every UITextBox directly in the form's Controls, leaving the grid and
            // buttons usable.
            foreach (Control c in Controls)
            {
                if (c is UITextBox) c.Enabled = false;
            }
            // Only a step with Stus 1 counts as active; First returns just the first such row
            // found.
            CG_RKD_SPLModel step = db.Queryable<CG_RKD_SPLModel>().Where(it => it.HY_CG_RKD_SPL_RKD_DT_Code == model.HY_CG_RKD_DT_Code && it.HY_CG_RKD_SPL_Stus == 1).First();
            // Requires an active step, owned by Main.HY_User_Id, on a document not already
            // approved (SPZT 2); for example SPZT 4 with the user's active step enables the button
            // as a reversal.
            uiSymbolButton1.Enabled = step != null && step.HY_CG_RKD_SPL_User_Id == Main.HY_User_Id && model.HY_CG_RKD_DT_SPZT != 2;
            // SPZT 4 marks a reversal in progress; the click handler uses the same value to choose
            // taking goods out of stock.
            if (model.HY_CG_RKD_DT_SPZT == 4) uiSymbolButton1.Text = "确认反审";
        }

        //确认审批 / 确认反审
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // All steps are read again at click time so the decision uses current step rows rather
            // than what Load saw.
            List<CG_RKD_SPLModel> steps = db.Queryable<CG_RKD_SPLModel>().Where(it => it.HY_CG_RKD_SPL_RKD_DT_Code == model.HY_CG_RKD_DT_Code).ToList();
            // Matching both the active status and the user means a click by someone whose step is
            // not active changes nothing.
            CG_RKD_SPLModel mine = steps.Find(it => it.HY_CG_RKD_SPL_Stus == 1 && it.HY_CG_RKD_SPL_User_Id == Main.HY_User_Id);
            if (mine == null)
            {
                ShowWarningTip("当前没有需要您审批的步骤");
                return;
            }
            // The user's step is saved as done before the next one is looked up; the next step is
            // the one whose Seq is exactly one higher, so a gap in Seq numbers makes this step
            // count as the last.
            mine.HY_CG_RKD_SPL_Stus = 2;
            db.Updateable<CG_RKD_SPLModel>(mine).ExecuteCommand();
            CG_RKD_SPLModel next = steps.Find(it => it.HY_CG_RKD_SPL_Seq == mine.HY_CG_RKD_SPL_Seq + 1);
            if (next != null)
            {
                next.HY_CG_RKD_SPL_Stus = 1;
                db.Updateable<CG_RKD_SPLModel>(next).ExecuteCommand();
            }
            else if (model.HY_CG_RKD_DT_SPZT == 1 || model.HY_CG_RKD_DT_SPZT == 4)
            {
                // Example: SPZT 1 gives inout 1 and then SPZT 2, booking goods in; SPZT 4 gives
                // inout -1 and then SPZT 0, taking them out. Any other SPZT on the last step only
                // closes the step.
                int inout = model.HY_CG_RKD_DT_SPZT == 1 ? 1 : -1;
                model.HY_CG_RKD_DT_SPZT = inout > 0 ? 2 : 0;
                // Only the SPZT column is written, and it is written before the stock moves.
                db.Updateable(model).UpdateColumns(it => new { it.HY_CG_RKD_DT_SPZT }).ExecuteCommand();
                MoveStock(db, inout);
            }
            ShowSuccessTip("成功");
            Refresh?.Invoke();
            Close();
        }

        /// <summary>
        /// Books the document's UDI details into (inout 1) or out of (-1) the finished-goods store:
        /// the hy_ck_store row of the same UDI changes by the count (booking in creates it when
        /// missing), a hy_ck_store_detail movement is written per detail, and the details' Stus
        /// records whether they are in stock.
        /// </summary>
        private void MoveStock(SqlSugarClient db, int inout)
        {
            // Details are matched by document code, so every UDI detail of the document moves;
            // with none, no store rows or movements are written and the final status update
            // touches zero rows.
            List<CG_RKD_DS_DetailModel> details = db.Queryable<CG_RKD_DS_DetailModel>().Where(it => it.HY_CG_RKD_DS_DETAIL_RKD_DT_Code == model.HY_CG_RKD_DT_Code).ToList();
            List<CK_STORE_DetailModel> moves = new List<CK_STORE_DetailModel>();
            foreach (CG_RKD_DS_DetailModel item in details)
            {
                // The store row is looked up by UDI alone, and its count is that UDI's running
                // quantity.
                CK_STOREModel store = db.Queryable<CK_STOREModel>().Where(it => it.HY_CK_STORE_UDI == item.HY_CG_RKD_DS_DETAIL_UDI).First();
                if (store != null)
                {
                    // Example: a stored count of 10 and a detail count of 3 give 13 when booking
                    // in and 7 when booking out.
                    store.HY_CK_STORE_Count = store.HY_CK_STORE_Count + inout * item.HY_CG_RKD_DS_DETAIL_Count;
                    db.Updateable<CK_STOREModel>(store).ExecuteCommand();
                }
                else if (inout > 0)
                {
                    // A missing store row is created only when booking in, holding the detail's
                    // count and marked valid; booking out a UDI that has no store row changes no
                    // count, but its movement is still recorded below.
                    db.Insertable(new CK_STOREModel
                    {
                        HY_CK_STORE_SYCP_Code = item.HY_CG_RKD_DS_DETAIL_SYCP_Code,
                        HY_CK_STORE_DI = item.HY_CG_RKD_DS_DETAIL_DI,
                        HY_CK_STORE_PI = item.HY_CG_RKD_DS_DETAIL_PI,
                        HY_CK_STORE_UDI = item.HY_CG_RKD_DS_DETAIL_UDI,
                        HY_CK_STORE_01 = item.HY_CG_RKD_DS_DETAIL_01,
                        HY_CK_STORE_11 = item.HY_CG_RKD_DS_DETAIL_11,
                        HY_CK_STORE_17 = item.HY_CG_RKD_DS_DETAIL_17,
                        HY_CK_STORE_10 = item.HY_CG_RKD_DS_DETAIL_10,
                        HY_CK_STORE_21 = item.HY_CG_RKD_DS_DETAIL_21,
                        HY_CK_STORE_Count = item.HY_CG_RKD_DS_DETAIL_Count,
                        HY_CK_STORE_Valiable = true,
                    }).ExecuteCommand();
                }
                // One movement per detail whichever store branch ran, with the direction in INOUT
                // and the unsigned count, stamped with the current time and user.
                moves.Add(new CK_STORE_DetailModel
                {
                    HY_CK_STORE_DETAIL_DT_Code = item.HY_CG_RKD_DS_DETAIL_RKD_DT_Code,
                    HY_CK_STORE_DETAIL_SYCP_Code = item.HY_CG_RKD_DS_DETAIL_SYCP_Code,
                    HY_CK_STORE_DETAIL_DI = item.HY_CG_RKD_DS_DETAIL_DI,
                    HY_CK_STORE_DETAIL_PI = item.HY_CG_RKD_DS_DETAIL_PI,
                    HY_CK_STORE_DETAIL_UDI = item.HY_CG_RKD_DS_DETAIL_UDI,
                    HY_CK_STORE_DETAIL_01 = item.HY_CG_RKD_DS_DETAIL_01,
                    HY_CK_STORE_DETAIL_11 = item.HY_CG_RKD_DS_DETAIL_11,
                    HY_CK_STORE_DETAIL_17 = item.HY_CG_RKD_DS_DETAIL_17,
                    HY_CK_STORE_DETAIL_10 = item.HY_CG_RKD_DS_DETAIL_10,
                    HY_CK_STORE_DETAIL_21 = item.HY_CG_RKD_DS_DETAIL_21,
                    HY_CK_STORE_DETAIL_INOUT = inout,
                    HY_CK_STORE_DETAIL_Count = item.HY_CG_RKD_DS_DETAIL_Count,
                    HY_CK_STORE_DETAIL_Time = DateTime.Now,
                    HY_CK_STORE_DETAIL_User_Id = Main.HY_User_Id,
                });
            }
            // All movements go in one batch insert after the loop; the guard skips the insert for
            // an empty list.
            if (moves.Count > 0) db.Insertable(moves).ExecuteCommand();
            bool inStock = inout > 0;
            // Every detail of the document gets the same Stus in one update: true after booking
            // in, false after booking out.
            db.Updateable<CG_RKD_DS_DetailModel>().SetColumns(it => new CG_RKD_DS_DetailModel() { HY_CG_RKD_DS_DETAIL_Stus = inStock }).Where(it => it.HY_CG_RKD_DS_DETAIL_RKD_DT_Code == model.HY_CG_RKD_DT_Code).ExecuteCommand();
        }

        //拒绝审批: closes, as in the sibling approval forms
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same layout as the edit form, except that the date is a text box, which Load disables
        /// with the others.
        /// </summary>
        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "确认审批" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "拒绝审批", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiTextBox_HY_CG_RKD_DT_Code = this.Field(new UITextBox(), "入库单编号", "uiTextBox_HY_CG_RKD_DT_Code", 5, 40, 200);
            uiTextBox_HY_CG_RKD_DT_Date = this.Field(new UITextBox(), "入库日期", "uiTextBox_HY_CG_RKD_DT_Date", 305, 40, 150, 80);
            uiTextBox_HY_CG_RKD_DT_SHD_DT_Code = this.Field(new UITextBox(), "收货单编号", "uiTextBox_HY_CG_RKD_DT_SHD_DT_Code", 545, 40, 200);
            uiTextBox_HY_CG_RKD_DT_User_Id = this.Field(new UITextBox(), "操作员", "uiTextBox_HY_CG_RKD_DT_User_Id", 845, 40, 120, 70);
            uiTextBox_HY_CG_RKD_DT_Dept_Id = this.Field(new UITextBox(), "部门", "uiTextBox_HY_CG_RKD_DT_Dept_Id", 1040, 40, 140, 60);
            uiTextBox_HY_CG_RKD_DT_ZY = this.Field(new UITextBox(), "摘要", "uiTextBox_HY_CG_RKD_DT_ZY", 5, 75, 1083);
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
            Name = "CG_RKDInfoSPForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "采购验收入库单审批";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_HY_CG_RKD_DT_Code;
        private UITextBox uiTextBox_HY_CG_RKD_DT_Date;
        private UITextBox uiTextBox_HY_CG_RKD_DT_SHD_DT_Code;
        private UITextBox uiTextBox_HY_CG_RKD_DT_User_Id;
        private UITextBox uiTextBox_HY_CG_RKD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_CG_RKD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
