/*
 * Shows one purchase order read-only with its lines and lets the holder of the active approval
 * step confirm it. Load re-reads the order by code and resolves the user, department and supplier
 * names. It builds the line grid by joining each line with its product's base data and licence
 * number, then enables 确认 from the active step. The click handler reloads the chain, completes the
 * user's step and activates Seq + 1. On the last step it writes the header status, and for a
 * reversal it also deletes the chain. Every database access goes through a new client from
 * NewClient.
 */
using ERP.Models;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// Approval view of one purchase order (status 1 审批中, 2 审批完成 or 4 反审中): header and lines
    /// read-only. 确认审批 is enabled only for the holder of the active step (hy_cg_cgd_spl Stus 1):
    /// it completes that step and activates the next Seq; on the last step the order goes 1 → 2,
    /// or 4 → 0 for a reopening (then the finished chain is removed, as withdrawing does).
    /// </summary>
    public class CG_CGDInfoSPForm : UIForm
    {
        public delegate void RefreshDelegate();

        /// <summary>
        /// Raised after an approval step is saved so the opener can reload its list.
        /// </summary>
        public event RefreshDelegate Refresh;

        /// <summary>
        /// Replaced in Load by the stored order; the click handler uses it to find the chain and to
        /// update the status.
        /// </summary>
        private CG_CGD_DTModel cg_CGD_DT_Model;

        public CG_CGDInfoSPForm(CG_CGD_DTModel model)
        {
            InitializeComponent();
            cg_CGD_DT_Model = model;
            WindowState = FormWindowState.Maximized;
            Load += CG_CGDInfoSPForm_Load;
        }

        /// <summary>
        /// Each call builds a new client from the SqlSugarClient app setting, and connections close
        /// after each command.
        /// </summary>
        private static SqlSugarClient NewClient()
        {
            return new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
        }

        private void CG_CGDInfoSPForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient dbclient = NewClient();
            // The order is re-read by its code so the view shows the stored state.
            cg_CGD_DT_Model = dbclient.Queryable<CG_CGD_DTModel>().Where(it => it.HY_CG_CGD_DT_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_Code).First();
            // A missing order stops loading with an error; the confirm button keeps the disabled
            // state set in InitializeComponent, so nothing can be approved.
            if (cg_CGD_DT_Model == null)
            {
                ShowErrorTip("该单据异常");
                return;
            }
            UserModel user = dbclient.Queryable<UserModel>().Where(it => it.HY_User_Id == cg_CGD_DT_Model.HY_CG_CGD_DT_User_Id).First();
            DepartmentModel dept = dbclient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == cg_CGD_DT_Model.HY_CG_CGD_DT_Dept_Id).First();
            // The supplier is looked up by the code stored on the order.
            SYKS_JBModel gys = dbclient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_GYS).First();

            uiTextBox_Code.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_Code;
            // A null date or tax rate shows an empty box.
            uiTextBox_Date.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_Date.HasValue ? cg_CGD_DT_Model.HY_CG_CGD_DT_Date.Value.ToString("yyyy-MM-dd") : "";
            uiTextBox_SL.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_SL.HasValue ? cg_CGD_DT_Model.HY_CG_CGD_DT_SL.Value.ToString() : "";
            // The box shows the supplier code followed by the name, or the code alone when no
            // supplier row matches.
            uiTextBox_GYS.Text = gys == null ? cg_CGD_DT_Model.HY_CG_CGD_DT_GYS : cg_CGD_DT_Model.HY_CG_CGD_DT_GYS + " " + gys.HY_SYKS_JB_Name;
            uiTextBox_User.Text = user == null ? "" : user.HY_User_Name;
            uiTextBox_Dept.Text = dept == null ? "" : dept.HY_Dept_Name;
            uiTextBox_FPDM.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_FPDM;
            uiTextBox_FPHM.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_FPHM;
            uiTextBox_SHTX.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_SHTX;
            uiTextBox_GHZDH.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_GHZDH;
            uiTextBox_GYSDZ.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_GYSDZ;
            uiTextBox_WTR.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_WTR;
            uiTextBox_ZY.Text = cg_CGD_DT_Model.HY_CG_CGD_DT_ZY;

            // Each column binds by property name to ViewCGD_GridDataView; the last four come from
            // product data, the rest from the line.
            uiDataGridView1.AddColumn("项次", "HY_CG_CGD_DS_Seq", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品编码", "HY_CG_CGD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品DI", "HY_CG_CGD_DS_SYCP_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("采购数量", "HY_CG_CGD_DS_CGSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("单价", "HY_CG_CGD_DS_DJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("总价", "HY_CG_CGD_DS_ZJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("收货数量", "HY_CG_CGD_SHSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("入库数量", "HY_CG_CGD_RKSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("注册证号", "HY_SYCP_SY_PZWH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();
            // ReadOnly is set after Init, so the grid cannot be edited.
            uiDataGridView1.ReadOnly = true;

            // Each line is shown with its product's name, specification, model and licence number.
            List<ViewCGD_GridDataView> rows = new List<ViewCGD_GridDataView>();
            List<CG_CGD_DSModel> lines = dbclient.Queryable<CG_CGD_DSModel>().Where(it => it.HY_CG_CGD_DS_DT_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_Code).ToList();
            // Lines are sorted by Seq in memory, so the grid shows them in ascending line order.
            lines.Sort((a, b) => a.HY_CG_CGD_DS_Seq.CompareTo(b.HY_CG_CGD_DS_Seq));
            foreach (CG_CGD_DSModel line in lines)
            {
                // When the product is missing an empty view is used, so the product columns stay
                // blank but the line is still listed.
                ViewCGD_GridDataView row = dbclient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == line.HY_CG_CGD_DS_SYCP_Code).Select<ViewCGD_GridDataView>().First() ?? new ViewCGD_GridDataView();
                foreach (var prop in typeof(CG_CGD_DSModel).GetProperties())
                {
                    // Only properties that can be both read and written are copied, so line values
                    // override any same-named product values.
                    if (prop.CanRead && prop.CanWrite) prop.SetValue(row, prop.GetValue(line));
                }
                // The licence number comes from the first matching row; without one the cell stays
                // empty.
                SYCP_SYModel sy = dbclient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == line.HY_CG_CGD_DS_SYCP_Code).First();
                row.HY_SYCP_SY_PZWH = sy == null ? null : sy.HY_SYCP_SY_PZWH;
                rows.Add(row);
            }
            uiDataGridView1.DataSource = rows;

            // Only the holder of the active step may confirm, and not on an order already approved.
            CG_CGD_SPLModel active = dbclient.Queryable<CG_CGD_SPLModel>().Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_Code && it.HY_CG_CGD_SPL_Stus == 1).First();
            // Status 2 keeps the button disabled even if a step still reads 1.
            uiSymbolButton1.Enabled = active != null && active.HY_CG_CGD_SPL_User_Id == Main.HY_User_Id && cg_CGD_DT_Model.HY_CG_CGD_DT_SPZT != 2;
            if (cg_CGD_DT_Model.HY_CG_CGD_DT_SPZT == 4)
            {
                // The same handler serves both captions and branches on the status.
                uiSymbolButton1.Text = "确认反审";
            }
        }

        /// <summary>
        /// 确认审批 / 确认反审
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            SqlSugarClient dbclient = NewClient();
            // The chain is reloaded at click time, so changes made since Load are seen.
            List<CG_CGD_SPLModel> steps = dbclient.Queryable<CG_CGD_SPLModel>().Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_Code).ToList();
            CG_CGD_SPLModel mine = steps.Find(it => it.HY_CG_CGD_SPL_Stus == 1 && it.HY_CG_CGD_SPL_User_Id == Main.HY_User_Id);
            if (mine == null)
            {
                ShowErrorTip("当前用户没有待审批的步骤");
                return;
            }
            mine.HY_CG_CGD_SPL_Stus = 2;
            // The user's own step is saved as done before the next step is activated.
            dbclient.Updateable(mine).ExecuteCommand();

            // With steps at Seq 1, 2 and 3, finishing Seq 2 activates Seq 3, while finishing Seq 3
            // falls through to the status branches. A gap in Seq is treated the same as the last
            // step.
            CG_CGD_SPLModel next = steps.Find(it => it.HY_CG_CGD_SPL_Seq == mine.HY_CG_CGD_SPL_Seq + 1);
            if (next != null)
            {
                next.HY_CG_CGD_SPL_Stus = 1;
                dbclient.Updateable(next).ExecuteCommand();
            }
            else if (cg_CGD_DT_Model.HY_CG_CGD_DT_SPZT == 1)
            {
                cg_CGD_DT_Model.HY_CG_CGD_DT_SPZT = 2;
                dbclient.Updateable(cg_CGD_DT_Model).UpdateColumns(it => new { it.HY_CG_CGD_DT_SPZT }).ExecuteCommand();
            }
            else if (cg_CGD_DT_Model.HY_CG_CGD_DT_SPZT == 4)
            {
                // A confirmed reopening makes the order editable again (status 0), which has no chain.
                cg_CGD_DT_Model.HY_CG_CGD_DT_SPZT = 0;
                dbclient.Updateable(cg_CGD_DT_Model).UpdateColumns(it => new { it.HY_CG_CGD_DT_SPZT }).ExecuteCommand();
                // Every step of the order is removed, including the one just marked 2.
                dbclient.Deleteable<CG_CGD_SPLModel>().Where(it => it.HY_CG_CGD_SPL_CGD_DT_Code == cg_CGD_DT_Model.HY_CG_CGD_DT_Code).ExecuteCommand();
            }
            ShowSuccessTip("成功");
            // Refresh runs before Close so the opener reloads while this form still exists; 关闭
            // never raises it.
            Refresh?.Invoke();
            Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Closes without changing anything.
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

        private UITextBox AddField(string caption, int x, int y, int width)
        {
            // Each call creates its own font object.
            Font font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // The label is 92 pixels wide at (x, y), and the box starts 97 pixels to the right, so
            // x = 331 places the box at 428.
            Controls.Add(new UILabel { Font = font, Location = new Point(x, y), Size = new Size(92, 29), Text = caption, TextAlign = ContentAlignment.MiddleLeft });
            // The boxes are read-only, and Load only fills them.
            UITextBox box = new UITextBox { Font = font, Location = new Point(x + 97, y), Size = new Size(width, 29), ReadOnly = true };
            Controls.Add(box);
            // The returned box is stored in the matching field so that Load can set its text.
            return box;
        }

        /// <summary>
        /// Field rows sit 40 pixels apart from y = 40 to y = 200, with the grid below them. The
        /// confirm button starts disabled until Load enables it.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            uiTextBox_Code = AddField("采购单编号", 5, 40, 215);
            uiTextBox_Date = AddField("采购单日期", 331, 40, 150);
            uiTextBox_SL = AddField("税率", 591, 40, 100);
            uiTextBox_GYS = AddField("供应商", 5, 80, 380);
            uiTextBox_User = AddField("采购人员", 500, 80, 150);
            uiTextBox_Dept = AddField("采购部门", 760, 80, 150);
            uiTextBox_FPDM = AddField("发票代码", 5, 120, 215);
            uiTextBox_FPHM = AddField("发票号码", 331, 120, 215);
            uiTextBox_SHTX = AddField("随货同行", 660, 120, 250);
            uiTextBox_GHZDH = AddField("供应商电话", 5, 160, 215);
            uiTextBox_GYSDZ = AddField("供应商地址", 331, 160, 579);
            uiTextBox_WTR = AddField("委托人", 5, 200, 215);
            uiTextBox_ZY = AddField("摘要", 331, 200, 579);
            uiDataGridView1 = new UIDataGridView
            {
                Name = "uiDataGridView1",
                Location = new Point(6, 245),
                Size = new Size(1190, 600),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
            };
            uiSymbolButton1 = new UISymbolButton
            {
                Name = "uiSymbolButton1", Text = "确认审批", Location = new Point(980, 894), Size = new Size(120, 35), Cursor = Cursors.Hand,
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Enabled = false,
            };
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2 = new UISymbolButton
            {
                Name = "uiSymbolButton2", Text = "关闭", Symbol = 61453, Location = new Point(1106, 894), Size = new Size(90, 35), Cursor = Cursors.Hand,
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
            };
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            Controls.Add(uiDataGridView1);
            Controls.Add(uiSymbolButton1);
            Controls.Add(uiSymbolButton2);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1201, 946);
            Name = "CG_CGDInfoSPForm";
            Text = "采购单审批";
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_Code;
        private UITextBox uiTextBox_Date;
        private UITextBox uiTextBox_SL;
        private UITextBox uiTextBox_GYS;
        private UITextBox uiTextBox_User;
        private UITextBox uiTextBox_Dept;
        private UITextBox uiTextBox_FPDM;
        private UITextBox uiTextBox_FPHM;
        private UITextBox uiTextBox_SHTX;
        private UITextBox uiTextBox_GHZDH;
        private UITextBox uiTextBox_GYSDZ;
        private UITextBox uiTextBox_WTR;
        private UITextBox uiTextBox_ZY;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
