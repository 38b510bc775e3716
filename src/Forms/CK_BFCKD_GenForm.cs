/*
 * Builds a new scrap outbound note from stock in the scrap store. Load reads four lists (approved
 * scrap-note lines, the UDIs on outbound notes not yet approved, products and scrap-store rows),
 * filters the store rows against them and binds the result to the grid as GenRow objects. 确认 reads
 * the ticked rows back through DataBoundItem, inserts the header, then inserts one line per row
 * built by CK_BFCKDLines.ToModel with the header code. Refresh fires only after both inserts
 * report success.
 */
using ERP.Models;
using ERP.Utilities;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// 新增报废出库单: lists the goods in the scrap store (hy_ck_store_bad, count above 0) that came
    /// from approved stock scrap notes (hy_ck_bfd_dt SPZT 2) and are on no open outbound note; the
    /// rows ticked in the 选择 column become the lines of a new note (SPZT 0). Raises Refresh after saving.
    /// </summary>
    public class CK_BFCKD_GenForm : UIForm
    {
        /// <summary>
        /// Handler type for Refresh; it takes no arguments, so subscribers reload their own data.
        /// </summary>
        public delegate void RefreshDelegate();

        public event RefreshDelegate Refresh;

        /// <summary>A goods row on offer: the line it would become, plus the stock scrap note it came from.</summary>
        private class GenRow : ViewBFCKD_GridDataView
        {
            /// <summary>
            /// The scrap note code is shown in the grid only; ToModel receives the GenRow together
            /// with the new header code.
            /// </summary>
            public string HY_CK_BFD_DT_Code { get; set; }
        }

        /// <summary>
        /// Grid data source. Load rebuilds it, and 确认 reads the same objects back through each
        /// row's DataBoundItem.
        /// </summary>
        private List<GenRow> rows = new List<GenRow>();

        public CK_BFCKD_GenForm()
        {
            InitializeComponent();
            Load += CK_BFCKD_GenForm_Load;
        }

        private void CK_BFCKD_GenForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = CK_BFCKDLines.Db();
            // Approved scrap lines, matched to store rows by UDI in the loop below.
            List<CK_BFD_DSModel> scrapped = db.Queryable<CK_BFD_DTModel, CK_BFD_DSModel>((d, s) => d.HY_CK_BFD_DT_Code == s.HY_CK_BFD_DS_BFD_DT_Code && d.HY_CK_BFD_DT_SPZT == 2).Select<CK_BFD_DSModel>().ToList();
            // UDIs already on an outbound note that has not been approved yet (approved ones have left the store).
            List<string> taken = db.Queryable<CK_BFCKD_DTModel, CK_BFCKD_DSModel>((d, s) => d.HY_CK_BFCKD_DT_Code == s.HY_CK_BFCKD_DS_BFD_DT_Code && d.HY_CK_BFCKD_DT_SPZT != 2).Select<CK_BFCKD_DSModel>().ToList().Select(it => it.HY_CK_BFCKD_DS_UDI).ToList();
            // Products are loaded once and looked up in memory, so no query runs per row.
            List<SYCP_JBModel> products = db.Queryable<SYCP_JBModel>().ToList();
            rows = new List<GenRow>();
            foreach (CK_STORE_BADModel store in db.Queryable<CK_STORE_BADModel>().ToList())
            {
                // If a UDI sits on more than one approved scrap note, Find returns the first
                // match, and that note's code is the one shown.
                CK_BFD_DSModel source = scrapped.Find(it => it.HY_CK_BFD_DS_UDI == store.HY_CK_STORE_BAD_UDI);
                // A null count reads as 0 and is skipped. For example, a store row with count 3
                // whose UDI is on an approved scrap note is offered. The same row is left out if
                // its count is 0, if no approved note holds it, or if a draft outbound note (SPZT
                // 0) already lists it.
                if (store.HY_CK_STORE_BAD_Count.GetValueOrDefault() <= 0 || source == null || taken.Contains(store.HY_CK_STORE_BAD_UDI))
                {
                    continue;
                }
                // When no product matches, name, spec and model stay null, but the row is still
                // offered.
                SYCP_JBModel product = products.Find(it => it.HY_SYCP_JB_Code == store.HY_CK_STORE_BAD_SYCP_Code);
                rows.Add(new GenRow
                {
                    HY_CK_BFD_DT_Code = source.HY_CK_BFD_DS_BFD_DT_Code,
                    HY_CK_BFCKD_DS_SYCP_Code = store.HY_CK_STORE_BAD_SYCP_Code,
                    HY_CK_BFCKD_DS_DI = store.HY_CK_STORE_BAD_DI,
                    HY_CK_BFCKD_DS_PI = store.HY_CK_STORE_BAD_PI,
                    HY_CK_BFCKD_DS_UDI = store.HY_CK_STORE_BAD_UDI,
                    HY_CK_BFCKD_DS_01 = store.HY_CK_STORE_BAD_01,
                    HY_CK_BFCKD_DS_11 = store.HY_CK_STORE_BAD_11,
                    HY_CK_BFCKD_DS_17 = store.HY_CK_STORE_BAD_17,
                    HY_CK_BFCKD_DS_10 = store.HY_CK_STORE_BAD_10,
                    HY_CK_BFCKD_DS_21 = store.HY_CK_STORE_BAD_21,
                    HY_CK_BFCKD_DS_Count = store.HY_CK_STORE_BAD_Count,
                    HY_SYCP_JB_Name = product == null ? null : product.HY_SYCP_JB_Name,
                    HY_SYCP_JB_GG = product == null ? null : product.HY_SYCP_JB_GG,
                    HY_SYCP_JB_XH = product == null ? null : product.HY_SYCP_JB_XH
                });
            }
            // The click handler finds the check column by the name 选择. Columns are added before
            // DataSource is set.
            uiDataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "选择", HeaderText = "选择", FillWeight = 50, MinimumWidth = 50 });
            uiDataGridView1.AddColumn("库存报废单", "HY_CK_BFD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            CK_BFCKDLines.AddColumns(uiDataGridView1);
            uiDataGridView1.DataSource = rows;
        }

        // 确认: header (code 4040, SPZT 0, current user and department) and one line per selected row
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit, so a box ticked just before the click is read with
            // its new value. Convert.ToBoolean turns a null (never ticked) cell into false.
            uiDataGridView1.EndEdit();
            List<GenRow> chosen = uiDataGridView1.Rows.Cast<DataGridViewRow>().Where(it => Convert.ToBoolean(it.Cells["选择"].Value)).Select(it => (GenRow)it.DataBoundItem).ToList();
            if (chosen.Count == 0)
            {
                ShowErrorTip("请选择报废出库的产品");
                return;
            }
            SqlSugarClient db = CK_BFCKDLines.Db();
            // The department on the header comes from the users table, looked up by the logged-in
            // user's id.
            UserModel user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == Main.HY_User_Id).First();
            CK_BFCKD_DTModel model = new CK_BFCKD_DTModel
            {
                HY_CK_BFCKD_DT_Code = GenSerialCodeUtility.GenSerialCode("4040"),
                HY_CK_BFCKD_DT_Date = uiDatePicker_Date.Value.Date,
                HY_CK_BFCKD_DT_User_Id = Main.HY_User_Id,
                HY_CK_BFCKD_DT_Dept_Id = user.HY_User_Dept_Id,
                HY_CK_BFCKD_DT_ZY = uiTextBox_ZY.Text,
                HY_CK_BFCKD_DT_SPZT = 0
            };
            // The header is inserted first. The lines refer to it by code, not by id.
            model.HY_CK_BFCKD_DT_Id = db.Insertable(model).ExecuteReturnIdentity();
            // Because || short-circuits, the lines are inserted only when the header insert
            // returned a positive identity.
            if (model.HY_CK_BFCKD_DT_Id <= 0 || db.Insertable(chosen.Select(it => CK_BFCKDLines.ToModel(it, model.HY_CK_BFCKD_DT_Code)).ToList()).ExecuteCommand() <= 0)
            {
                ShowErrorTip("失败");
                return;
            }
            ShowSuccessTip("成功");
            // The null-conditional call allows the form to be opened with no subscriber.
            Refresh?.Invoke();
            Close();
        }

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

        private void InitializeComponent()
        {
            uiDatePicker_Date = new UIDatePicker();
            uiTextBox_ZY = new UITextBox();
            uiDataGridView1 = new UIDataGridView();
            uiSymbolButton1 = new UISymbolButton();
            uiSymbolButton2 = new UISymbolButton();
            ((ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            Controls.Add(new UILabel { Text = "出库日期", Location = new Point(5, 40), Size = new Size(92, 29), TextAlign = ContentAlignment.MiddleLeft });
            uiDatePicker_Date.Name = "uiDatePicker_HY_CK_BFCKD_DT_Date";
            uiDatePicker_Date.Location = new Point(102, 40);
            uiDatePicker_Date.Size = new Size(150, 29);
            uiDatePicker_Date.Value = DateTime.Now.Date;
            Controls.Add(new UILabel { Text = "摘要", Location = new Point(270, 40), Size = new Size(50, 29), TextAlign = ContentAlignment.MiddleLeft });
            uiTextBox_ZY.Name = "uiTextBox_HY_CK_BFCKD_DT_ZY";
            uiTextBox_ZY.Location = new Point(325, 40);
            uiTextBox_ZY.Size = new Size(600, 29);
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridView1.Location = new Point(6, 80);
            uiDataGridView1.Size = new Size(1090, 510);
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Text = "确认";
            uiSymbolButton1.Location = new Point(890, 600);
            uiSymbolButton1.Size = new Size(100, 35);
            uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Text = "取消";
            uiSymbolButton2.Symbol = 61453;
            uiSymbolButton2.Location = new Point(996, 600);
            uiSymbolButton2.Size = new Size(100, 35);
            uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            ClientSize = new Size(1102, 645);
            Controls.AddRange(new Control[] { uiDatePicker_Date, uiTextBox_ZY, uiDataGridView1, uiSymbolButton1, uiSymbolButton2 });
            Name = "CK_BFCKD_GenForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "新增报废出库单";
            ((ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UIDatePicker uiDatePicker_Date;
        private UITextBox uiTextBox_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
