/*
 * Lists approved sales orders with customer names. For the selected order it creates a new
 * outbound note header, plus lines for the quantities not yet shipped. Load fills the grid. The
 * generate button reads the order and its lines, builds the note lines, and inserts the header and
 * then the lines before raising Refresh and closing.
 */
using ERP.Models;
using ERP.Utilities;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// 新增销售复核出库单: lists the approved sales orders (SPZT 2); 生成出库单 makes a note for the
    /// chosen one, with one line per order line that still has quantity to ship.
    /// </summary>
    public class XS_CKD_GenForm : UIForm
    {
        /// <summary>
        /// Raised only after both inserts succeed, so the caller can reload its list.
        /// </summary>
        public delegate void RefreshDelegate();
        public event RefreshDelegate Refresh;

        public XS_CKD_GenForm()
        {
            InitializeComponent();
            Load += XS_CKD_GenForm_Load;
        }

        private void XS_CKD_GenForm_Load(object sender, EventArgs e)
        {
            uiDataGridView1.AddColumn("销售单编号", "HY_XS_XSD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("销售单日期", "HY_XS_XSD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("客户编码", "HY_XS_XSD_DT_KH_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("客户名称", "HY_SYKS_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("收货地址", "HY_XS_XSD_DT_SHDZ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();
            SqlSugarClient db = FormUtility.NewDb();
            // Besides the SPZT 2 filter, the join on customer code means orders whose customer has
            // no SYKS_JB row are not listed.
            uiDataGridView1.DataSource = db.Queryable<XS_XSD_DTModel, SYKS_JBModel>((a, b) => a.HY_XS_XSD_DT_SPZT == 2 && a.HY_XS_XSD_DT_KH_Code == b.HY_SYKS_JB_Code)
                .Select((a, b) => new { a.HY_XS_XSD_DT_Code, a.HY_XS_XSD_DT_Date, a.HY_XS_XSD_DT_KH_Code, b.HY_SYKS_JB_Name, a.HY_XS_XSD_DT_SHDZ }).ToDataTable();
        }

        //生成出库单
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null)
            {
                ShowWarningTip("请选择销售单");
                return;
            }
            // The order and its lines are read again from the database, so the remaining
            // quantities reflect current CKSL values rather than the grid contents.
            string xsdCode = uiDataGridView1.CurrentRow.Cells["销售单编号"].Value.ToString();
            SqlSugarClient db = FormUtility.NewDb();
            XS_XSD_DTModel xsd = db.Queryable<XS_XSD_DTModel>().Where(it => it.HY_XS_XSD_DT_Code == xsdCode).First();
            List<XS_XSD_DSModel> xsdLines = db.Queryable<XS_XSD_DSModel>().Where(it => it.HY_XS_XSD_DS_DT_Code == xsdCode).OrderBy(it => it.HY_XS_XSD_DS_Seq).ToList();
            List<XS_CKD_DSModel> lines = new List<XS_CKD_DSModel>();
            foreach (XS_XSD_DSModel item in xsdLines)
            {
                // Still to ship: the sold quantity minus what submitted notes have shipped (CKSL).
                int left = (item.HY_XS_XSD_DS_XSSL ?? 0) - (item.HY_XS_XSD_DS_CKSL ?? 0);
                // Lines already fully shipped, or shipped beyond XSSL, are left out of the note.
                if (left <= 0) continue;
                // Seq is renumbered from 1 over the kept lines, so skipped order lines leave no
                // gaps. ZJ is the unit price times the remaining quantity: 6 at 12.5 gives 75.
                lines.Add(new XS_CKD_DSModel()
                {
                    HY_XS_CKD_DS_Seq = lines.Count + 1,
                    HY_XS_CKD_DS_SYCP_Code = item.HY_XS_XSD_DS_SYCP_Code,
                    HY_XS_CKD_DS_SYCP_DI = item.HY_XS_XSD_DS_SYCP_DI,
                    HY_XS_CKD_DS_XSD_XSSL = item.HY_XS_XSD_DS_XSSL,
                    HY_XS_CKD_DS_CKSL = left,
                    HY_XS_CKD_DS_DJ = item.HY_XS_XSD_DS_DJ,
                    HY_XS_CKD_DS_ZJ = item.HY_XS_XSD_DS_DJ * left,
                });
            }
            // No note is written for a missing order or for one with nothing left to ship.
            if (xsd == null || lines.Count == 0)
            {
                ShowWarningTip("该销售单没有待出库的产品");
                return;
            }
            // The header starts at SPZT 0, the same status a reversed note returns to. User and
            // department fall back to the signed-in user when the order has none.
            XS_CKD_DTModel dt = new XS_CKD_DTModel()
            {
                HY_XS_CKD_DT_Code = GenSerialCodeUtility.GenSerialCode("3020"),
                HY_XS_CKD_DT_XSD_DT_Code = xsdCode,
                HY_XS_CKD_DT_Date = DateTime.Now.Date,
                HY_XS_CKD_DT_User_Id = xsd.HY_XS_XSD_DT_User_Id ?? Main.HY_User_Id,
                HY_XS_CKD_DT_Dept_Id = xsd.HY_XS_XSD_DT_Dept_Id ?? Main.HY_User_Dept_Id,
                HY_XS_CKD_DT_XSY_User_Id = xsd.HY_XS_XSD_DT_User_Id,
                HY_XS_CKD_DT_SHY_User_Id = Main.HY_User_Id,
                HY_XS_CKD_DT_KH_Code = xsd.HY_XS_XSD_DT_KH_Code,
                HY_XS_CKD_DT_KHDZ = xsd.HY_XS_XSD_DT_SHDZ,
                HY_XS_CKD_DT_SPZT = 0,
            };
            // Each line gets the header code before insert, which links it to the note.
            foreach (XS_CKD_DSModel line in lines) line.HY_XS_CKD_DS_DT_Code = dt.HY_XS_CKD_DT_Code;
            // Because of &&, the lines are inserted only after the header insert reports a row.
            if (db.Insertable(dt).ExecuteCommand() > 0 && db.Insertable(lines).ExecuteCommand() > 0)
            {
                ShowSuccessTip("已生成出库单：" + dt.HY_XS_CKD_DT_Code);
                Refresh?.Invoke();
                Close();
            }
            else
            {
                ShowErrorTip("生成失败");
            }
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The grid is anchored on all sides so it resizes with the form, while the buttons stay at
        /// the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            uiDataGridView1 = new UIDataGridView();
            uiSymbolButton1 = new UISymbolButton();
            uiSymbolButton2 = new UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView1.Location = new Point(6, 40);
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridView1.Size = new Size(888, 400);
            uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton1.Location = new Point(668, 450);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(120, 35);
            uiSymbolButton1.Text = "生成出库单";
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton2.Location = new Point(794, 450);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new Size(100, 35);
            uiSymbolButton2.Symbol = 61453;
            uiSymbolButton2.Text = "取消";
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            ClientSize = new Size(900, 495);
            Controls.Add(uiDataGridView1);
            Controls.Add(uiSymbolButton1);
            Controls.Add(uiSymbolButton2);
            Name = "XS_CKD_GenForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "新增销售复核出库单（选择已审批的销售单）";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }

        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
