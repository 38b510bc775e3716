/*
 * Shows one scrap outbound note read-only through CK_BFCKDLines and lets the holder of its active
 * step approve it. Load reloads the note by code, disables every control, and then re-enables the
 * grid and, for the step holder, the buttons. The confirm click rereads the chain, closes the
 * user's step, and either activates the next Seq or, on the last step, writes the new SPZT to the
 * header before moving stock through MoveStock. MoveStock logs one record per line. On reversal
 * the chain is deleted after the stock move succeeds.
 */
using ERP.Models;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// Approval view of one scrap outbound note, after CK_BFDInfoSPForm: read-only, and the buttons
    /// are on only for the user holding the active step (Stus 1) of a note not at SPZT 2.
    /// 确认审批 ends that step and starts the next; on the last step SPZT 1 → 2 takes the goods out of
    /// the scrap store (hy_ck_store_bad, logged −1 in hy_ck_store_detail_bad), and SPZT 4 → 0
    /// (反审) puts them back (logged +1) and drops the note's approval steps, as 撤回 does, so that a
    /// resubmission starts one clean chain. 拒绝审批 only closes, as in CK_BFDInfoSPForm.
    /// </summary>
    public class CK_BFCKDInfoSPForm : UIForm
    {
        public delegate void RefreshDelegate();

        public event RefreshDelegate Refresh;

        /// <summary>
        /// Reloaded on Load; the click handler reads its SPZT and writes it back as a whole row.
        /// </summary>
        private CK_BFCKD_DTModel model;

        public CK_BFCKDInfoSPForm(CK_BFCKD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            Load += CK_BFCKDInfoSPForm_Load;
        }

        private void CK_BFCKDInfoSPForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = CK_BFCKDLines.Db();
            model = db.Queryable<CK_BFCKD_DTModel>().Where(it => it.HY_CK_BFCKD_DT_Code == model.HY_CK_BFCKD_DT_Code).First();
            CK_BFCKDLines.ShowHeader(db, model, uiTextBox_Code, uiDatePicker_Date, uiTextBox_User, uiTextBox_Dept, uiTextBox_ZY);
            CK_BFCKDLines.AddColumns(uiDataGridView1);
            uiDataGridView1.DataSource = CK_BFCKDLines.Read(db, model.HY_CK_BFCKD_DT_Code);
            foreach (Control control in Controls)
            {
                // Every direct child is turned off, buttons included. The grid is turned back on
                // so it can scroll, and it stays read-only from its layout setting.
                control.Enabled = false;
            }
            uiDataGridView1.Enabled = true;
            CK_BFCKD_SPLModel step = db.Queryable<CK_BFCKD_SPLModel>().Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code && it.HY_CK_BFCKD_SPL_Stus == 1).First();
            // A null SPZT counts as 0, so only a stored 2 locks the buttons.
            if (step != null && step.HY_CK_BFCKD_SPL_User_Id == Main.HY_User_Id && model.HY_CK_BFCKD_DT_SPZT.GetValueOrDefault() != 2)
            {
                uiSymbolButton1.Enabled = true;
                uiSymbolButton2.Enabled = true;
            }
            if (model.HY_CK_BFCKD_DT_SPZT.GetValueOrDefault() == 4)
            {
                uiSymbolButton1.Text = "确认反审";
            }
        }

        // 确认审批 / 确认反审
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient db = CK_BFCKDLines.Db();
            List<CK_BFCKD_SPLModel> chain = db.Queryable<CK_BFCKD_SPLModel>().Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ToList();
            // Rechecked against a fresh read of the chain, since it may have changed after Load.
            CK_BFCKD_SPLModel mine = chain.Find(it => it.HY_CK_BFCKD_SPL_Stus == 1 && it.HY_CK_BFCKD_SPL_User_Id == Main.HY_User_Id);
            if (mine == null)
            {
                ShowErrorTip("当前不是您的审批步骤");
                return;
            }
            mine.HY_CK_BFCKD_SPL_Stus = 2;
            // The step is saved before the next one is looked up, each as its own command.
            db.Updateable<CK_BFCKD_SPLModel>(mine).ExecuteCommand();
            // The step with Seq one higher is next. On Seq 1 of a two-step chain, step 2 becomes
            // active; on step 2 nothing follows, and the note is settled.
            CK_BFCKD_SPLModel next = chain.Find(it => it.HY_CK_BFCKD_SPL_Seq == mine.HY_CK_BFCKD_SPL_Seq + 1);
            if (next != null)
            {
                next.HY_CK_BFCKD_SPL_Stus = 1;
                db.Updateable<CK_BFCKD_SPLModel>(next).ExecuteCommand();
            }
            else if (model.HY_CK_BFCKD_DT_SPZT.GetValueOrDefault() == 1 || model.HY_CK_BFCKD_DT_SPZT.GetValueOrDefault() == 4)
            {
                // Last step: approval takes the goods out of the scrap store, 反审 puts them back.
                int inout = model.HY_CK_BFCKD_DT_SPZT.GetValueOrDefault() == 1 ? -1 : 1;
                // SPZT 1 gives inout −1 and the new SPZT 2; SPZT 4 gives +1 and the new SPZT 0.
                model.HY_CK_BFCKD_DT_SPZT = inout < 0 ? 2 : 0;
                // The header is written before the stock moves. When MoveStock then fails, the new
                // SPZT is already stored, the tip shows 失败, and the form stays open without
                // raising Refresh.
                db.Updateable<CK_BFCKD_DTModel>(model).ExecuteCommand();
                if (!MoveStock(db, inout))
                {
                    ShowErrorTip("失败");
                    return;
                }
                if (inout > 0)
                {
                    // Runs only on reversal, and only after MoveStock returned true.
                    db.Deleteable<CK_BFCKD_SPLModel>().Where(it => it.HY_CK_BFCKD_SPL_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ExecuteCommand();
                }
            }
            ShowSuccessTip("成功");
            Refresh?.Invoke();
            Close();
        }

        /// <summary>Each line's count leaves (inout −1) or re-enters (+1) the scrap store row of its UDI, with its movement record.</summary>
        private bool MoveStock(SqlSugarClient db, int inout)
        {
            // Movement records are gathered across all lines and inserted in one batch after every
            // store row is handled.
            List<CK_STORE_Detail_BADModel> records = new List<CK_STORE_Detail_BADModel>();
            foreach (CK_BFCKD_DSModel item in db.Queryable<CK_BFCKD_DSModel>().Where(it => it.HY_CK_BFCKD_DS_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ToList())
            {
                CK_STORE_BADModel store = db.Queryable<CK_STORE_BADModel>().Where(it => it.HY_CK_STORE_BAD_UDI == item.HY_CK_BFCKD_DS_UDI).First();
                if (store != null)
                {
                    // Adds inout times the line count: a store of 10 and a line of 3 gives 7 on
                    // approval, and 10 again on reversal.
                    store.HY_CK_STORE_BAD_Count = store.HY_CK_STORE_BAD_Count + inout * item.HY_CK_BFCKD_DS_Count;
                    // A failed update returns at once; rows of earlier lines stay changed and no
                    // record is inserted.
                    if (db.Updateable<CK_STORE_BADModel>(store).ExecuteCommand() <= 0)
                    {
                        return false;
                    }
                }
                else if (inout > 0)
                {
                    // Goods coming back whose scrap store row is gone get a new row, as CK_BFDInfoSPForm does.
                    store = new CK_STORE_BADModel
                    {
                        HY_CK_STORE_BAD_SYCP_Code = item.HY_CK_BFCKD_DS_SYCP_Code,
                        HY_CK_STORE_BAD_DI = item.HY_CK_BFCKD_DS_DI,
                        HY_CK_STORE_BAD_PI = item.HY_CK_BFCKD_DS_PI,
                        HY_CK_STORE_BAD_UDI = item.HY_CK_BFCKD_DS_UDI,
                        HY_CK_STORE_BAD_01 = item.HY_CK_BFCKD_DS_01,
                        HY_CK_STORE_BAD_11 = item.HY_CK_BFCKD_DS_11,
                        HY_CK_STORE_BAD_17 = item.HY_CK_BFCKD_DS_17,
                        HY_CK_STORE_BAD_10 = item.HY_CK_BFCKD_DS_10,
                        HY_CK_STORE_BAD_21 = item.HY_CK_BFCKD_DS_21,
                        HY_CK_STORE_BAD_Count = item.HY_CK_BFCKD_DS_Count,
                        HY_CK_STORE_BAD_Valiable = true
                    };
                    // The new row carries the line's full count and is marked available.
                    if (db.Insertable(store).ExecuteCommand() <= 0)
                    {
                        return false;
                    }
                }
                // A record is added for every line, including an outbound line whose UDI has no
                // store row, where no store count changes.
                records.Add(new CK_STORE_Detail_BADModel
                {
                    HY_CK_STORE_DETAIL_BAD_DT_Code = item.HY_CK_BFCKD_DS_BFD_DT_Code,
                    HY_CK_STORE_DETAIL_BAD_SYCP_Code = item.HY_CK_BFCKD_DS_SYCP_Code,
                    HY_CK_STORE_DETAIL_BAD_DI = item.HY_CK_BFCKD_DS_DI,
                    HY_CK_STORE_DETAIL_BAD_PI = item.HY_CK_BFCKD_DS_PI,
                    HY_CK_STORE_DETAIL_BAD_UDI = item.HY_CK_BFCKD_DS_UDI,
                    HY_CK_STORE_DETAIL_BAD_01 = item.HY_CK_BFCKD_DS_01,
                    HY_CK_STORE_DETAIL_BAD_11 = item.HY_CK_BFCKD_DS_11,
                    HY_CK_STORE_DETAIL_BAD_17 = item.HY_CK_BFCKD_DS_17,
                    HY_CK_STORE_DETAIL_BAD_10 = item.HY_CK_BFCKD_DS_10,
                    HY_CK_STORE_DETAIL_BAD_21 = item.HY_CK_BFCKD_DS_21,
                    HY_CK_STORE_DETAIL_BAD_INOUT = inout,
                    HY_CK_STORE_DETAIL_BAD_Count = item.HY_CK_BFCKD_DS_Count,
                    HY_CK_STORE_DETAIL_BAD_Time = DateTime.Now,
                    HY_CK_STORE_DETAIL_BAD_User_Id = Main.HY_User_Id
                });
            }
            // The result depends on the record insert alone, since the store writes were checked
            // above.
            return db.Insertable(records).ExecuteCommand() > 0;
        }

        // 拒绝审批
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // No step or header changes, so the note keeps waiting on this step.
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

        private void InitializeComponent()
        {
            uiTextBox_Code = new UITextBox();
            uiDatePicker_Date = new UIDatePicker();
            uiTextBox_User = new UITextBox();
            uiTextBox_Dept = new UITextBox();
            uiTextBox_ZY = new UITextBox();
            uiDataGridView1 = new UIDataGridView();
            uiSymbolButton1 = new UISymbolButton();
            uiSymbolButton2 = new UISymbolButton();
            ((ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            CK_BFCKDLines.LayoutHeader(this, uiTextBox_Code, uiDatePicker_Date, uiTextBox_User, uiTextBox_Dept, uiTextBox_ZY);
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridView1.Location = new Point(6, 154);
            uiDataGridView1.Size = new Size(1090, 440);
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView1.ReadOnly = true;
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Text = "确认审批";
            uiSymbolButton1.Location = new Point(890, 602);
            uiSymbolButton1.Size = new Size(100, 35);
            uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Text = "拒绝审批";
            uiSymbolButton2.Symbol = 61453;
            uiSymbolButton2.Location = new Point(996, 602);
            uiSymbolButton2.Size = new Size(100, 35);
            uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            ClientSize = new Size(1102, 645);
            Controls.AddRange(new Control[] { uiDataGridView1, uiSymbolButton1, uiSymbolButton2 });
            Name = "CK_BFCKDInfoSPForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "报废出库单";
            ((ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_Code;
        private UIDatePicker uiDatePicker_Date;
        private UITextBox uiTextBox_User;
        private UITextBox uiTextBox_Dept;
        private UITextBox uiTextBox_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
