/*
 * Lets a user edit one scrap outbound note. Load reloads the header by code and reads its lines
 * into an in-memory list bound to the grid. The remove and quantity buttons change only that list,
 * and 确认 writes the header, deletes the stored lines and inserts the list as new rows.
 * CK_BFCKDLines holds what this form shares with the approval form: a fresh MySQL client per call,
 * the header layout and display, the grid columns, the line read with product details, and the
 * conversion back to a plain line row. Closing without 确认 discards every change.
 */
using ERP.Models;
using Sunny.UI;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// Edit window of one scrap outbound note (报废出库单) that is not in approval: header date and
    /// remark, and its lines (remove a line, change a line's quantity). 确认 saves and raises Refresh.
    /// </summary>
    public class CK_BFCKDInfoForm : UIForm
    {
        public delegate void RefreshDelegate();

        public event RefreshDelegate Refresh;

        private CK_BFCKD_DTModel model;
        /// <summary>
        /// Working copy of the lines. The handlers use the grid's CurrentRow.Index as an index into
        /// it, which holds while the grid rows follow the list order.
        /// </summary>
        private List<ViewBFCKD_GridDataView> lines = new List<ViewBFCKD_GridDataView>();

        public CK_BFCKDInfoForm(CK_BFCKD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            Load += CK_BFCKDInfoForm_Load;
        }

        private void CK_BFCKDInfoForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = CK_BFCKDLines.Db();
            // Reloaded so the boxes and the later Updateable start from the stored row rather than
            // the caller's object.
            model = db.Queryable<CK_BFCKD_DTModel>().Where(it => it.HY_CK_BFCKD_DT_Code == model.HY_CK_BFCKD_DT_Code).First();
            CK_BFCKDLines.ShowHeader(db, model, uiTextBox_Code, uiDatePicker_Date, uiTextBox_User, uiTextBox_Dept, uiTextBox_ZY);
            CK_BFCKDLines.AddColumns(uiDataGridView1);
            lines = CK_BFCKDLines.Read(db, model.HY_CK_BFCKD_DT_Code);
            // Setting null first forces a rebind, since a List<T> raises no change notifications;
            // the remove and count handlers repeat this after each edit.
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = lines;
        }

        // 删除明细
        private void uiSymbolButton_Remove_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null)
            {
                ShowWarningTip("请选择明细");
                return;
            }
            // Removes the line from the list only; the stored line disappears when 确认 rewrites all
            // lines.
            lines.RemoveAt(uiDataGridView1.CurrentRow.Index);
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = lines;
        }

        // 修改数量: 1 up to what the scrap store holds for the line's UDI
        private void uiSymbolButton_Count_Click(object sender, EventArgs e)
        {
            if (uiDataGridView1.CurrentRow == null)
            {
                ShowWarningTip("请选择明细");
                return;
            }
            ViewBFCKD_GridDataView line = lines[uiDataGridView1.CurrentRow.Index];
            int count = uiTextBox_Count.IntValue;
            // The scrap store row is matched by the line's UDI, and First takes the first match.
            CK_STORE_BADModel store = CK_BFCKDLines.Db().Queryable<CK_STORE_BADModel>().Where(it => it.HY_CK_STORE_BAD_UDI == line.HY_CK_BFCKD_DS_UDI).First();
            if (count <= 0)
            {
                ShowErrorTip("数量必须大于0");
                return;
            }
            // A missing store row, or one with no count, rejects any quantity. For example, if the
            // store holds 5, then 5 is accepted and 6 refused. The check uses the store count
            // alone, not what other lines of this note take for the same UDI.
            if (store == null || count > store.HY_CK_STORE_BAD_Count.GetValueOrDefault())
            {
                ShowErrorTip("数量超出报废库库存");
                return;
            }
            // Changes the list only; the rebind makes the new count show.
            line.HY_CK_BFCKD_DS_Count = count;
            uiDataGridView1.DataSource = null;
            uiDataGridView1.DataSource = lines;
        }

        // 确认: header, then the lines are written anew
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // A note is never saved without lines.
            if (lines.Count == 0)
            {
                ShowErrorTip("至少保留一条明细");
                return;
            }
            SqlSugarClient db = CK_BFCKDLines.Db();
            // The time of day is dropped and only the date is kept.
            model.HY_CK_BFCKD_DT_Date = uiDatePicker_Date.Value.Date;
            model.HY_CK_BFCKD_DT_ZY = uiTextBox_ZY.Text;
            // Every column of the header is written, and zero affected rows stops before the lines
            // are touched.
            if (db.Updateable<CK_BFCKD_DTModel>(model).ExecuteCommand() <= 0)
            {
                ShowErrorTip("失败");
                return;
            }
            // Every stored line of the note is removed first and the list is then inserted as new
            // rows, so line rows are recreated on each save. The insert runs after the delete has
            // already taken effect.
            db.Deleteable<CK_BFCKD_DSModel>().Where(it => it.HY_CK_BFCKD_DS_BFD_DT_Code == model.HY_CK_BFCKD_DT_Code).ExecuteCommand();
            // Each view is passed as a CK_BFCKD_DSModel, which ToModel copies into a fresh row
            // tied to this note's code.
            if (db.Insertable(lines.Select(it => CK_BFCKDLines.ToModel(it, model.HY_CK_BFCKD_DT_Code)).ToList()).ExecuteCommand() <= 0)
            {
                ShowErrorTip("失败");
                return;
            }
            ShowSuccessTip("成功");
            // Raised only after both the header and the lines were written, so the caller can
            // reload its list.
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
            uiTextBox_Code = new UITextBox();
            uiDatePicker_Date = new UIDatePicker();
            uiTextBox_User = new UITextBox();
            uiTextBox_Dept = new UITextBox();
            uiTextBox_ZY = new UITextBox();
            uiDataGridView1 = new UIDataGridView();
            uiTextBox_Count = new UITextBox();
            uiSymbolButton_Count = new UISymbolButton();
            uiSymbolButton_Remove = new UISymbolButton();
            uiSymbolButton1 = new UISymbolButton();
            uiSymbolButton2 = new UISymbolButton();
            ((ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            CK_BFCKDLines.LayoutHeader(this, uiTextBox_Code, uiDatePicker_Date, uiTextBox_User, uiTextBox_Dept, uiTextBox_ZY);
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridView1.Location = new Point(6, 154);
            uiDataGridView1.Size = new Size(1090, 440);
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiTextBox_Count.Name = "uiTextBox_Count";
            uiTextBox_Count.Type = UITextBox.UIEditType.Integer;
            uiTextBox_Count.Location = new Point(6, 605);
            uiTextBox_Count.Size = new Size(100, 29);
            uiTextBox_Count.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiSymbolButton_Count.Name = "uiSymbolButton_Count";
            uiSymbolButton_Count.Text = "修改数量";
            uiSymbolButton_Count.Location = new Point(112, 602);
            uiSymbolButton_Count.Size = new Size(110, 35);
            uiSymbolButton_Count.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiSymbolButton_Count.Click += uiSymbolButton_Count_Click;
            uiSymbolButton_Remove.Name = "uiSymbolButton_Remove";
            uiSymbolButton_Remove.Text = "删除明细";
            uiSymbolButton_Remove.Symbol = 61544;
            uiSymbolButton_Remove.Location = new Point(228, 602);
            uiSymbolButton_Remove.Size = new Size(110, 35);
            uiSymbolButton_Remove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiSymbolButton_Remove.Click += uiSymbolButton_Remove_Click;
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Text = "确认";
            uiSymbolButton1.Location = new Point(890, 602);
            uiSymbolButton1.Size = new Size(100, 35);
            uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Text = "取消";
            uiSymbolButton2.Symbol = 61453;
            uiSymbolButton2.Location = new Point(996, 602);
            uiSymbolButton2.Size = new Size(100, 35);
            uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            ClientSize = new Size(1102, 645);
            Controls.AddRange(new Control[] { uiDataGridView1, uiTextBox_Count, uiSymbolButton_Count, uiSymbolButton_Remove, uiSymbolButton1, uiSymbolButton2 });
            Name = "CK_BFCKDInfoForm";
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
        private UITextBox uiTextBox_Count;
        private UISymbolButton uiSymbolButton_Count;
        private UISymbolButton uiSymbolButton_Remove;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }

    /// <summary>What the three scrap outbound forms share: the client, the header fields and the line grid.</summary>
    internal static class CK_BFCKDLines
    {
        /// <summary>
        /// Creates a new client on each call, reading the SqlConnectionString app setting, with the
        /// connection closed after each command. The forms call it per load or action, and the
        /// quantity check calls it once more.
        /// </summary>
        internal static SqlSugarClient Db()
        {
            return new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
        }

        /// <summary>Labels and boxes for 编号 / 日期 / 人员 / 部门 / 摘要, placed like CK_BFDInfoSPForm's.</summary>
        internal static void LayoutHeader(Form form, UITextBox code, UIDatePicker date, UITextBox user, UITextBox dept, UITextBox zy)
        {
            // captions, boxes and x are parallel arrays indexed by i.
            string[] captions = { "出库单编号", "出库日期", "出库人员", "出库部门", "摘要" };
            Control[] boxes = { code, date, user, dept, zy };
            int[] x = { 5, 331, 591, 851, 5 };
            for (int i = 0; i < boxes.Length; i++)
            {
                // The first four fields share the row at y 40, and the summary takes its own row
                // at 79. Each box sits 97 pixels right of its label: the date label at x 331 puts
                // its picker at 428.
                int y = i < 4 ? 40 : 79;
                form.Controls.Add(new UILabel { Text = captions[i], Location = new Point(x[i], y), Size = new Size(92, 29), TextAlign = ContentAlignment.MiddleLeft });
                boxes[i].Location = new Point(x[i] + 97, y);
                // Single-line fields are 150 by 29; the summary box is 900 by 67 and multiline.
                boxes[i].Size = i < 4 ? new Size(150, 29) : new Size(900, 67);
                form.Controls.Add(boxes[i]);
            }
            code.Name = "uiTextBox_HY_CK_BFCKD_DT_Code";
            date.Name = "uiDatePicker_HY_CK_BFCKD_DT_Date";
            user.Name = "uiTextBox_HY_CK_BFCKD_DT_User_Id";
            dept.Name = "uiTextBox_HY_CK_BFCKD_DT_Dept_Id";
            zy.Name = "uiTextBox_HY_CK_BFCKD_DT_ZY";
            zy.Multiline = true;
            // Code, user and department are display-only; date and summary stay enabled unless the
            // calling form turns them off.
            code.Enabled = user.Enabled = dept.Enabled = false;
        }

        internal static void ShowHeader(SqlSugarClient db, CK_BFCKD_DTModel model, UITextBox code, UIDatePicker date, UITextBox user, UITextBox dept, UITextBox zy)
        {
            // User and department names are looked up by id; when no row matches, the box is left
            // empty.
            UserModel userModel = db.Queryable<UserModel>().Where(it => it.HY_User_Id == model.HY_CK_BFCKD_DT_User_Id).First();
            DepartmentModel deptModel = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == model.HY_CK_BFCKD_DT_Dept_Id).First();
            code.Text = model.HY_CK_BFCKD_DT_Code;
            // A note without a date shows today's date, which 确认 in the edit form would then save.
            date.Value = model.HY_CK_BFCKD_DT_Date ?? DateTime.Now.Date;
            user.Text = userModel == null ? "" : userModel.HY_User_Name;
            dept.Text = deptModel == null ? "" : deptModel.HY_Dept_Name;
            zy.Text = model.HY_CK_BFCKD_DT_ZY;
        }

        internal static void AddColumns(UIDataGridView grid)
        {
            // Each DataPropertyName must match a property of ViewBFCKD_GridDataView, since the
            // grid binds to a list of that type; Init runs after all columns are added.
            grid.AddColumn("产品编码", "HY_CK_BFCKD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("UDI", "HY_CK_BFCKD_DS_UDI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("DI", "HY_CK_BFCKD_DS_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("生产日期", "HY_CK_BFCKD_DS_11", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("有效日期", "HY_CK_BFCKD_DS_17", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("批号", "HY_CK_BFCKD_DS_10", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("序列号", "HY_CK_BFCKD_DS_21", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("数量", "HY_CK_BFCKD_DS_Count", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.Init();
        }

        /// <summary>The note's lines with their product's name, specification and model.</summary>
        internal static List<ViewBFCKD_GridDataView> Read(SqlSugarClient db, string code)
        {
            // All products are read once and matched in memory, so one query serves every line.
            List<SYCP_JBModel> products = db.Queryable<SYCP_JBModel>().ToList();
            return db.Queryable<CK_BFCKD_DSModel>().Where(it => it.HY_CK_BFCKD_DS_BFD_DT_Code == code).ToList().Select(line =>
            {
                ViewBFCKD_GridDataView view = new ViewBFCKD_GridDataView();
                // Copies every public property of CK_BFCKD_DSModel into the view, which accepts
                // them because it is that type or derives from it.
                foreach (var p in typeof(CK_BFCKD_DSModel).GetProperties())
                {
                    p.SetValue(view, p.GetValue(line));
                }
                // A line whose product code has no match leaves name, specification and model
                // unset.
                SYCP_JBModel product = products.Find(it => it.HY_SYCP_JB_Code == line.HY_CK_BFCKD_DS_SYCP_Code);
                if (product != null)
                {
                    view.HY_SYCP_JB_Name = product.HY_SYCP_JB_Name;
                    view.HY_SYCP_JB_GG = product.HY_SYCP_JB_GG;
                    view.HY_SYCP_JB_XH = product.HY_SYCP_JB_XH;
                }
                return view;
            }).ToList();
        }

        /// <summary>A plain line row of the note <paramref name="code"/> (identity left to the database).</summary>
        internal static CK_BFCKD_DSModel ToModel(CK_BFCKD_DSModel line, string code)
        {
            // Only the listed fields are copied, and the note code comes from the argument rather
            // than the line.
            return new CK_BFCKD_DSModel
            {
                HY_CK_BFCKD_DS_BFD_DT_Code = code,
                HY_CK_BFCKD_DS_SYCP_Code = line.HY_CK_BFCKD_DS_SYCP_Code,
                HY_CK_BFCKD_DS_DI = line.HY_CK_BFCKD_DS_DI,
                HY_CK_BFCKD_DS_PI = line.HY_CK_BFCKD_DS_PI,
                HY_CK_BFCKD_DS_UDI = line.HY_CK_BFCKD_DS_UDI,
                HY_CK_BFCKD_DS_01 = line.HY_CK_BFCKD_DS_01,
                HY_CK_BFCKD_DS_11 = line.HY_CK_BFCKD_DS_11,
                HY_CK_BFCKD_DS_17 = line.HY_CK_BFCKD_DS_17,
                HY_CK_BFCKD_DS_10 = line.HY_CK_BFCKD_DS_10,
                HY_CK_BFCKD_DS_21 = line.HY_CK_BFCKD_DS_21,
                HY_CK_BFCKD_DS_Count = line.HY_CK_BFCKD_DS_Count
            };
        }
    }
}
