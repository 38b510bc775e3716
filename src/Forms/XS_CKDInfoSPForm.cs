/*
 * Shows one sales review outbound note read-only and lets the user holding its active approval
 * step approve it or confirm a reversal. Load reads the note again by code, fills the header boxes
 * and both grids, and decides whether the confirm button is enabled and how it is labelled. The
 * click handler advances the step chain in hy_xs_ckd_spl. On the last step it also changes the
 * note status and calls MoveStock, which adjusts store counts and writes movement rows. Refresh is
 * raised afterwards so the opening list can reload.
 */
using ERP.Models;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// Approval view of a sales review outbound note (read-only). 确认审批 is enabled only for the
    /// user holding the active step (Stus 1) of hy_xs_ckd_spl: that step goes to 2 and the next Seq
    /// to 1. On the last step a note in approval (1) becomes 2 and its details leave stock; a note
    /// in reversal (4) becomes 0, its shipped quantities go back off the sales order, the stock
    /// comes back and the finished chain is removed (apply writes a fresh one).
    /// </summary>
    public class XS_CKDInfoSPForm : UIForm
    {
        /// <summary>
        /// Raised after a confirm succeeds, just before the form closes, so the caller can reload
        /// its list; the reject button closes without raising it.
        /// </summary>
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        /// <summary>
        /// Set from the constructor argument but replaced in Load by the database row with the same
        /// code, so later status checks see stored values rather than the caller's copy.
        /// </summary>
        private XS_CKD_DTModel model;

        public XS_CKDInfoSPForm(XS_CKD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += XS_CKDInfoSPForm_Load;
        }

        private void XS_CKDInfoSPForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // Only the note code of the passed-in model is used; everything else, including SPZT,
            // comes from this fresh read.
            model = db.Queryable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Code == model.HY_XS_CKD_DT_Code).First();
            UserModel user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == model.HY_XS_CKD_DT_User_Id).First();
            DepartmentModel dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == model.HY_XS_CKD_DT_Dept_Id).First();
            SYKS_JBModel kh = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == model.HY_XS_CKD_DT_KH_Code).First();
            uiTextBox_HY_XS_CKD_DT_Code.Text = model.HY_XS_CKD_DT_Code;
            uiTextBox_HY_XS_CKD_DT_Date.Text = string.Format("{0:yyyy-MM-dd}", model.HY_XS_CKD_DT_Date);
            uiTextBox_HY_XS_CKD_DT_XSD_DT_Code.Text = model.HY_XS_CKD_DT_XSD_DT_Code;
            // User, department and customer lookups may come back null; the boxes then show empty
            // text, and the customer box keeps just the code.
            uiTextBox_HY_XS_CKD_DT_User_Id.Text = user == null ? "" : user.HY_User_Name;
            uiTextBox_HY_XS_CKD_DT_Dept_Id.Text = dept == null ? "" : dept.HY_Dept_Name;
            uiTextBox_HY_XS_CKD_DT_KH_Code.Text = model.HY_XS_CKD_DT_KH_Code + (kh == null ? "" : " " + kh.HY_SYKS_JB_Name);
            uiTextBox_HY_XS_CKD_DT_KHDZ.Text = model.HY_XS_CKD_DT_KHDZ;
            uiTextBox_HY_XS_CKD_DT_ZY.Text = model.HY_XS_CKD_DT_ZY;

            uiDataGridView1.AddColumn("项次", "HY_XS_CKD_DS_Seq", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品编码", "HY_XS_CKD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品DI", "HY_XS_CKD_DS_SYCP_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("销售数量", "HY_XS_CKD_DS_XSD_XSSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("出库数量", "HY_XS_CKD_DS_CKSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("单价", "HY_XS_CKD_DS_DJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("总价", "HY_XS_CKD_DS_ZJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();
            // The detail grid reuses the column set defined by XS_CKDInfoForm.
            XS_CKDInfoForm.AddDetailColumns(uiDataGridView2);
            uiDataGridView1.DataSource = db.Queryable<XS_CKD_DSModel>().Where(it => it.HY_XS_CKD_DS_DT_Code == model.HY_XS_CKD_DT_Code).OrderBy(it => it.HY_XS_CKD_DS_Seq).ToList();
            uiDataGridView2.DataSource = db.Queryable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ToList();

            // Only direct children of the form are visited here.
            foreach (Control c in Controls)
            {
                if (c is UITextBox) c.Enabled = false;
            }
            uiSymbolButton1.Enabled = false;
            XS_CKD_SPLModel step = db.Queryable<XS_CKD_SPLModel>().Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code && it.HY_XS_CKD_SPL_Stus == 1).First();
            // The SPZT 2 test keeps an already approved note from being confirmed again, even if
            // one of its steps is still marked active.
            if (step != null && step.HY_XS_CKD_SPL_User_Id == Main.HY_User_Id && model.HY_XS_CKD_DT_SPZT != 2)
            {
                uiSymbolButton1.Enabled = true;
            }
            // A note in reversal (SPZT 4) uses the same handler; only the caption changes, and the
            // click handler picks its branch from SPZT.
            if (model.HY_XS_CKD_DT_SPZT == 4)
            {
                uiSymbolButton1.Text = "确认反审";
            }
        }

        //确认审批 / 确认反审
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            List<XS_CKD_SPLModel> steps = db.Queryable<XS_CKD_SPLModel>().Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ToList();
            // The step is looked up again at click time rather than reused from Load, so a chain
            // that changed since the form opened reaches the warning below.
            XS_CKD_SPLModel mine = steps.Find(it => it.HY_XS_CKD_SPL_Stus == 1 && it.HY_XS_CKD_SPL_User_Id == Main.HY_User_Id);
            if (mine == null)
            {
                ShowWarningTip("当前没有需要您审批的步骤");
                return;
            }
            // The user's own step is marked done and saved before the next step or the note is
            // touched.
            mine.HY_XS_CKD_SPL_Stus = 2;
            db.Updateable<XS_CKD_SPLModel>(mine).ExecuteCommand();
            // Steps are chained by Seq. With Seq 1, 2 and 3, finishing Seq 2 activates Seq 3,
            // while finishing Seq 3 finds no Seq 4 and falls through to the status branches. If
            // the note status is neither 1 nor 4 at that point, only the step is saved.
            XS_CKD_SPLModel next = steps.Find(it => it.HY_XS_CKD_SPL_Seq == mine.HY_XS_CKD_SPL_Seq + 1);
            if (next != null)
            {
                next.HY_XS_CKD_SPL_Stus = 1;
                db.Updateable<XS_CKD_SPLModel>(next).ExecuteCommand();
            }
            else if (model.HY_XS_CKD_DT_SPZT == 1)
            {
                //审批完成: goods leave stock
                model.HY_XS_CKD_DT_SPZT = 2;
                // Only the status column is written, leaving the other header columns as stored.
                db.Updateable(model).UpdateColumns(it => new { it.HY_XS_CKD_DT_SPZT }).ExecuteCommand();
                // -1 books every detail row of the note out of stock.
                MoveStock(db, -1);
            }
            else if (model.HY_XS_CKD_DT_SPZT == 4)
            {
                //反审完成: shipped quantities off the sales order, goods back into stock
                model.HY_XS_CKD_DT_SPZT = 0;
                db.Updateable(model).UpdateColumns(it => new { it.HY_XS_CKD_DT_SPZT }).ExecuteCommand();
                // Each note line is matched to the sales order lines that have the same order code
                // and product code.
                foreach (XS_CKD_DSModel line in db.Queryable<XS_CKD_DSModel>().Where(it => it.HY_XS_CKD_DS_DT_Code == model.HY_XS_CKD_DT_Code).ToList())
                {
                    foreach (XS_XSD_DSModel xsd in db.Queryable<XS_XSD_DSModel>().Where(it => it.HY_XS_XSD_DS_DT_Code == model.HY_XS_CKD_DT_XSD_DT_Code && it.HY_XS_XSD_DS_SYCP_Code == line.HY_XS_CKD_DS_SYCP_Code).ToList())
                    {
                        // Example: a sales line with CKSL 10 and a note line with CKSL 4 ends at
                        // 6.
                        xsd.HY_XS_XSD_DS_CKSL = xsd.HY_XS_XSD_DS_CKSL - line.HY_XS_CKD_DS_CKSL;
                        db.Updateable(xsd).UpdateColumns(it => it.HY_XS_XSD_DS_CKSL).ExecuteCommand();
                    }
                }
                // +1 books each detail row back into the store and clears its booked flag.
                MoveStock(db, 1);
                db.Deleteable<XS_CKD_SPLModel>().Where(it => it.HY_XS_CKD_SPL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand();
            }
            // Reached on every path past the warning, including a middle step where only the chain
            // moved.
            ShowSuccessTip("成功");
            Refresh?.Invoke();
            Close();
        }

        /// <summary>
        /// Books the note's detail rows out of (inout -1) or back into (+1) the finished-goods store:
        /// the hy_ck_store row of the same UDI changes by the count, and a hy_ck_store_detail
        /// movement is written for each detail.
        /// </summary>
        private void MoveStock(SqlSugarClient db, int inout)
        {
            // Works from the note's detail rows, each carrying a UDI and a Count, not from the
            // summary lines shown in the first grid.
            List<XS_CKD_DS_DetailModel> details = db.Queryable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ToList();
            List<CK_STORE_DetailModel> moves = new List<CK_STORE_DetailModel>();
            foreach (XS_CKD_DS_DetailModel item in details)
            {
                CK_STOREModel store = db.Queryable<CK_STOREModel>().Where(it => it.HY_CK_STORE_UDI == item.HY_XS_CKD_DS_DETAIL_UDI).First();
                // When no store row has the UDI, the count is left alone, but a movement row is
                // still added for that detail.
                if (store != null)
                {
                    // Example: a store Count of 50 and a detail Count of 5 gives 45 when booking
                    // out (inout -1) and 55 when booking back (+1).
                    store.HY_CK_STORE_Count = store.HY_CK_STORE_Count + inout * item.HY_XS_CKD_DS_DETAIL_Count;
                    db.Updateable<CK_STOREModel>(store).ExecuteCommand();
                }
                // The movement keeps the positive detail Count; the direction is carried
                // separately in INOUT.
                moves.Add(new CK_STORE_DetailModel
                {
                    HY_CK_STORE_DETAIL_DT_Code = item.HY_XS_CKD_DS_DETAIL_CKD_DT_Code,
                    HY_CK_STORE_DETAIL_SYCP_Code = item.HY_XS_CKD_DS_DETAIL_SYCP_Code,
                    HY_CK_STORE_DETAIL_DI = item.HY_XS_CKD_DS_DETAIL_DI,
                    HY_CK_STORE_DETAIL_PI = item.HY_XS_CKD_DS_DETAIL_PI,
                    HY_CK_STORE_DETAIL_UDI = item.HY_XS_CKD_DS_DETAIL_UDI,
                    HY_CK_STORE_DETAIL_01 = item.HY_XS_CKD_DS_DETAIL_01,
                    HY_CK_STORE_DETAIL_11 = item.HY_XS_CKD_DS_DETAIL_11,
                    HY_CK_STORE_DETAIL_17 = item.HY_XS_CKD_DS_DETAIL_17,
                    HY_CK_STORE_DETAIL_10 = item.HY_XS_CKD_DS_DETAIL_10,
                    HY_CK_STORE_DETAIL_21 = item.HY_XS_CKD_DS_DETAIL_21,
                    HY_CK_STORE_DETAIL_INOUT = inout,
                    HY_CK_STORE_DETAIL_Count = item.HY_XS_CKD_DS_DETAIL_Count,
                    HY_CK_STORE_DETAIL_Time = DateTime.Now,
                    HY_CK_STORE_DETAIL_User_Id = Main.HY_User_Id,
                });
            }
            // All movements go in with one insert after the store counts have been updated.
            db.Insertable(moves).ExecuteCommand();
            // The detail flag ends true after booking out and false after booking back, and it is
            // set on every detail row of the note at once.
            bool booked = inout < 0;
            db.Updateable<XS_CKD_DS_DetailModel>().SetColumns(it => new XS_CKD_DS_DetailModel() { HY_XS_CKD_DS_DETAIL_Stus = booked }).Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand();
        }

        //拒绝审批: closes, as in the sibling approval forms
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Nothing in the database changes and Refresh is not raised.
            Close();
        }

        /// <summary>
        /// Builds the controls in code: eight header text boxes through Field, two grids stacked
        /// vertically, and the confirm and reject buttons. Their Click events are wired here, and
        /// Load changes the confirm caption for reversals.
        /// </summary>
        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiDataGridView2 = new UIDataGridView() { Name = "uiDataGridView2" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "确认审批" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "拒绝审批", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).BeginInit();
            SuspendLayout();
            uiTextBox_HY_XS_CKD_DT_Code = this.Field(new UITextBox(), "出库单编号", "uiTextBox_HY_XS_CKD_DT_Code", 5, 40, 200);
            uiTextBox_HY_XS_CKD_DT_Date = this.Field(new UITextBox(), "出库日期", "uiTextBox_HY_XS_CKD_DT_Date", 305, 40, 120, 80);
            uiTextBox_HY_XS_CKD_DT_XSD_DT_Code = this.Field(new UITextBox(), "销售单编号", "uiTextBox_HY_XS_CKD_DT_XSD_DT_Code", 515, 40, 200);
            uiTextBox_HY_XS_CKD_DT_User_Id = this.Field(new UITextBox(), "销售人员", "uiTextBox_HY_XS_CKD_DT_User_Id", 815, 40, 120, 80);
            uiTextBox_HY_XS_CKD_DT_Dept_Id = this.Field(new UITextBox(), "销售部门", "uiTextBox_HY_XS_CKD_DT_Dept_Id", 1020, 40, 140, 80);
            uiTextBox_HY_XS_CKD_DT_KH_Code = this.Field(new UITextBox(), "客户", "uiTextBox_HY_XS_CKD_DT_KH_Code", 5, 75, 410);
            uiTextBox_HY_XS_CKD_DT_KHDZ = this.Field(new UITextBox(), "客户地址", "uiTextBox_HY_XS_CKD_DT_KHDZ", 515, 75, 645);
            uiTextBox_HY_XS_CKD_DT_ZY = this.Field(new UITextBox(), "摘要", "uiTextBox_HY_XS_CKD_DT_ZY", 5, 110, 1143);
            uiDataGridView1.Location = new Point(6, 150);
            uiDataGridView1.Size = new Size(1234, 240);
            uiDataGridView2.Location = new Point(6, 400);
            uiDataGridView2.Size = new Size(1234, 240);
            uiDataGridView1.Anchor = uiDataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiSymbolButton1.Location = new Point(1030, 650);
            uiSymbolButton1.Size = new Size(100, 35);
            uiSymbolButton2.Location = new Point(1140, 650);
            uiSymbolButton2.Size = new Size(100, 35);
            uiSymbolButton1.Anchor = uiSymbolButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            Controls.AddRange(new Control[] { uiDataGridView1, uiDataGridView2, uiSymbolButton1, uiSymbolButton2 });
            ClientSize = new Size(1246, 695);
            Name = "XS_CKDInfoSPForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "销售复核出库单审批";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).EndInit();
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_HY_XS_CKD_DT_Code;
        private UITextBox uiTextBox_HY_XS_CKD_DT_Date;
        private UITextBox uiTextBox_HY_XS_CKD_DT_XSD_DT_Code;
        private UITextBox uiTextBox_HY_XS_CKD_DT_User_Id;
        private UITextBox uiTextBox_HY_XS_CKD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_XS_CKD_DT_KH_Code;
        private UITextBox uiTextBox_HY_XS_CKD_DT_KHDZ;
        private UITextBox uiTextBox_HY_XS_CKD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UIDataGridView uiDataGridView2;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
