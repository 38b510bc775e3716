/*
 * Edits one outbound note. Load re-reads the note by code and binds the header controls to it. It
 * also builds two in-memory lists: lines (each note line merged over its product fields) and
 * details (scanned UDI rows). The quantity and detail buttons change only these lists and rebind
 * both grids. Save checks every line against the sales order's open quantity, then writes the
 * header columns and line quantities and replaces all detail rows. 提交审批 runs Save, Refresh and
 * AskForApply in that order.
 */
using ERP.Models;
using ERP.Utilities;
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
    /// Edits one sales review outbound note (not yet in approval): header fields, each line's
    /// outbound quantity (修改出库数量) and the scanned UDI details of the lines (添加 / 删除明细).
    /// Everything is written on 保存; 提交审批 saves and then asks the page to start approval.
    /// </summary>
    public class XS_CKDInfoForm : UIForm
    {
        public delegate void RefreshDelegate();
        /// <summary>
        /// Raised after each successful save, from both 保存 and 提交审批.
        /// </summary>
        public event RefreshDelegate Refresh;
        public delegate void ApplyDelegate(string code);
        /// <summary>
        /// Receives the note's code after a save. The form then re-reads the note itself, so a
        /// handler that changes nothing leaves the form open.
        /// </summary>
        public event ApplyDelegate AskForApply;

        /// <summary>
        /// Replaced in Load by the freshly queried row with the same code. The header controls are
        /// bound to that new object, so edits go straight into it and Save writes them.
        /// </summary>
        private XS_CKD_DTModel model;
        /// <summary>
        /// One entry per note line, ordered by sequence. Rows in grid 1 map to these entries by
        /// index.
        /// </summary>
        private List<ViewCKD_GridDataView> lines = new List<ViewCKD_GridDataView>();
        /// <summary>
        /// All detail rows of the note, held until Save. Rows added in the form have no ids until
        /// Save reads them back.
        /// </summary>
        private List<XS_CKD_DS_DetailModel> details = new List<XS_CKD_DS_DetailModel>();

        public XS_CKDInfoForm(XS_CKD_DTModel model)
        {
            InitializeComponent();
            this.model = model;
            WindowState = FormWindowState.Maximized;
            Load += XS_CKDInfoForm_Load;
        }

        private void XS_CKDInfoForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = FormUtility.NewDb();
            // Only the code of the passed model is used here. A row with that code must exist,
            // since the rest of Load reads fields of this result.
            model = db.Queryable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Code == model.HY_XS_CKD_DT_Code).First();
            UserModel user = db.Queryable<UserModel>().Where(it => it.HY_User_Id == model.HY_XS_CKD_DT_User_Id).First();
            DepartmentModel dept = db.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == model.HY_XS_CKD_DT_Dept_Id).First();
            SYKS_JBModel kh = db.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == model.HY_XS_CKD_DT_KH_Code).First();
            // A missing user, department or customer row shows as empty text.
            uiTextBox_HY_XS_CKD_DT_User_Id.Text = user == null ? "" : user.HY_User_Name;
            uiTextBox_HY_XS_CKD_DT_Dept_Id.Text = dept == null ? "" : dept.HY_Dept_Name;
            uiLabel_KH_Name.Text = kh == null ? "" : kh.HY_SYKS_JB_Name;
            // A note without a date gets today's date before binding, so the picker shows a date
            // and Save writes it.
            if (!model.HY_XS_CKD_DT_Date.HasValue) model.HY_XS_CKD_DT_Date = DateTime.Now.Date;

            // Code, sales order, customer, user and department are display only. Of the header
            // fields, only date, address and summary are editable, and only those are written by
            // Save.
            uiTextBox_HY_XS_CKD_DT_Code.Enabled = false;
            uiTextBox_HY_XS_CKD_DT_XSD_DT_Code.Enabled = false;
            uiTextBox_HY_XS_CKD_DT_KH_Code.Enabled = false;
            uiTextBox_HY_XS_CKD_DT_User_Id.Enabled = false;
            uiTextBox_HY_XS_CKD_DT_Dept_Id.Enabled = false;
            uiTextBox_HY_XS_CKD_DT_Code.DataBindings.Add("Text", model, "HY_XS_CKD_DT_Code");
            // The date is shown as yyyy-MM-dd and pushed into the model on each change.
            uiDatePicker_HY_XS_CKD_DT_Date.DataBindings.Add("Text", model, "HY_XS_CKD_DT_Date", true, DataSourceUpdateMode.OnPropertyChanged, null, "yyyy-MM-dd");
            uiTextBox_HY_XS_CKD_DT_XSD_DT_Code.DataBindings.Add("Text", model, "HY_XS_CKD_DT_XSD_DT_Code");
            uiTextBox_HY_XS_CKD_DT_KH_Code.DataBindings.Add("Text", model, "HY_XS_CKD_DT_KH_Code");
            // OnPropertyChanged writes each keystroke into the model, so Save sees the text even
            // while the box still has focus.
            uiTextBox_HY_XS_CKD_DT_KHDZ.DataBindings.Add("Text", model, "HY_XS_CKD_DT_KHDZ", true, DataSourceUpdateMode.OnPropertyChanged);
            uiTextBox_HY_XS_CKD_DT_ZY.DataBindings.Add("Text", model, "HY_XS_CKD_DT_ZY", true, DataSourceUpdateMode.OnPropertyChanged);

            uiDataGridView1.AddColumn("项次", "HY_XS_CKD_DS_Seq", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品编码", "HY_XS_CKD_DS_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品DI", "HY_XS_CKD_DS_SYCP_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("销售数量", "HY_XS_CKD_DS_XSD_XSSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("出库数量", "HY_XS_CKD_DS_CKSL", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("单价", "HY_XS_CKD_DS_DJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("总价", "HY_XS_CKD_DS_ZJ", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品名称", "HY_SYCP_JB_Name", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品规格", "HY_SYCP_JB_GG", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("产品型号", "HY_SYCP_JB_XH", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.Init();
            AddDetailColumns(uiDataGridView2);

            foreach (XS_CKD_DSModel item in db.Queryable<XS_CKD_DSModel>().Where(it => it.HY_XS_CKD_DS_DT_Code == model.HY_XS_CKD_DT_Code).OrderBy(it => it.HY_XS_CKD_DS_Seq).ToList())
            {
                // Product data first, then every line field copied over it.
                ViewCKD_GridDataView v = db.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_XS_CKD_DS_SYCP_Code).Select<ViewCKD_GridDataView>().First() ?? new ViewCKD_GridDataView();
                // The view must be an XS_CKD_DSModel, since Save casts it back, so each of that
                // type's properties can be set on it. Line values overwrite any product field of
                // the same name.
                foreach (var p in typeof(XS_CKD_DSModel).GetProperties()) p.SetValue(v, p.GetValue(item));
                lines.Add(v);
            }
            // Details are loaded for the whole note. They are tied to lines only by product code,
            // when counts are checked in the add handler.
            details = db.Queryable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ToList();
            RebindGrids();
        }

        /// <summary>The detail grid's columns; XS_CKDInfoSPForm uses the same.</summary>
        internal static void AddDetailColumns(UIDataGridView grid)
        {
            grid.AddColumn("产品编码", "HY_XS_CKD_DS_DETAIL_SYCP_Code", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("UDI", "HY_XS_CKD_DS_DETAIL_UDI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("DI", "HY_XS_CKD_DS_DETAIL_DI", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("生产日期", "HY_XS_CKD_DS_DETAIL_11", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("失效日期", "HY_XS_CKD_DS_DETAIL_17", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("批号", "HY_XS_CKD_DS_DETAIL_10", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("序列号", "HY_XS_CKD_DS_DETAIL_21", 100, DataGridViewContentAlignment.MiddleCenter, true);
            grid.AddColumn("数量", "HY_XS_CKD_DS_DETAIL_Count", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // Init is called only after all detail columns are added.
            grid.Init();
        }

        // Binds copies (same order, so row index = list index): a grid rebound to the same list
        // object after a removal can keep a position past its end.
        private void RebindGrids()
        {
            uiDataGridView1.DataSource = null;
            // Each call binds a new copy, so grid rows always reflect the lists after any change.
            uiDataGridView1.DataSource = lines.ToList();
            uiDataGridView2.DataSource = null;
            uiDataGridView2.DataSource = details.ToList();
        }

        private ViewCKD_GridDataView SelectedLine()
        {
            // The range check keeps the lookup inside lines; callers stop when null comes back.
            if (uiDataGridView1.CurrentRow == null || uiDataGridView1.CurrentRow.Index < 0 || uiDataGridView1.CurrentRow.Index >= lines.Count)
            {
                ShowWarningTip("请选择产品行");
                return null;
            }
            return lines[uiDataGridView1.CurrentRow.Index];
        }

        //修改出库数量 (selected line)
        private void uiSymbolButton_SetCKSL_Click(object sender, EventArgs e)
        {
            ViewCKD_GridDataView line = SelectedLine();
            if (line == null) return;
            int cksl;
            // Example: "12" with a unit price of 5 sets the quantity to 12 and the total to 60.
            // "0", "-3" or "abc" are rejected. The order's open quantity is checked only in Save.
            if (!int.TryParse(uiTextBox_CKSL.Text.Trim(), out cksl) || cksl <= 0)
            {
                ShowWarningTip("请输入大于0的出库数量");
                return;
            }
            line.HY_XS_CKD_DS_CKSL = cksl;
            line.HY_XS_CKD_DS_ZJ = line.HY_XS_CKD_DS_DJ * cksl;
            RebindGrids();
        }

        //添加明细: the UDI in the box goes to the selected line
        private void uiSymbolButton_AddDetail_Click(object sender, EventArgs e)
        {
            ViewCKD_GridDataView line = SelectedLine();
            if (line == null) return;
            string udi = uiTextBox_UDI.Text.Trim();
            // The parsed result must exist and carry a non-empty UID_01, which is used as the DI.
            UDIModel parsed = AnalysisUDI.AnalysisUDIString(udi);
            if (udi.Length == 0 || parsed == null || string.IsNullOrEmpty(parsed.UID_01))
            {
                ShowWarningTip("UDI解析失败，请检查");
                return;
            }
            // A line with no DI accepts any UDI; otherwise the parsed DI must equal the line's DI.
            if (!string.IsNullOrEmpty(line.HY_XS_CKD_DS_SYCP_DI) && line.HY_XS_CKD_DS_SYCP_DI != parsed.UID_01)
            {
                ShowWarningTip("UDI的DI与所选产品不符");
                return;
            }
            int count;
            if (!int.TryParse(uiTextBox_Count.Text.Trim(), out count) || count <= 0)
            {
                ShowWarningTip("请输入大于0的数量");
                return;
            }
            // Counts are summed per product code, not per line. Example: outbound quantity 10 with
            // 7 already scanned accepts a count of 3 but rejects 4.
            int scanned = details.Where(it => it.HY_XS_CKD_DS_DETAIL_SYCP_Code == line.HY_XS_CKD_DS_SYCP_Code).Sum(it => it.HY_XS_CKD_DS_DETAIL_Count ?? 0);
            if (scanned + count > (line.HY_XS_CKD_DS_CKSL ?? 0))
            {
                ShowWarningTip("明细数量超过出库数量");
                return;
            }
            details.Add(new XS_CKD_DS_DetailModel()
            {
                HY_XS_CKD_DS_DETAIL_CKD_DT_Code = model.HY_XS_CKD_DT_Code,
                HY_XS_CKD_DS_DETAIL_SYCP_Code = line.HY_XS_CKD_DS_SYCP_Code,
                HY_XS_CKD_DS_DETAIL_DI = parsed.UID_01,
                HY_XS_CKD_DS_DETAIL_PI = udi.StartsWith("01") && udi.Length > 16 ? udi.Substring(16) : "",
                HY_XS_CKD_DS_DETAIL_UDI = udi,
                HY_XS_CKD_DS_DETAIL_01 = parsed.UID_01,
                HY_XS_CKD_DS_DETAIL_11 = parsed.UID_11,
                HY_XS_CKD_DS_DETAIL_17 = parsed.UID_17,
                HY_XS_CKD_DS_DETAIL_10 = parsed.UID_10,
                HY_XS_CKD_DS_DETAIL_21 = parsed.UID_21,
                HY_XS_CKD_DS_DETAIL_Count = count,
            });
            // Only the UDI box is cleared; the count box keeps its value for the next scan.
            uiTextBox_UDI.Text = "";
            RebindGrids();
        }

        // A scanner ends the code with Enter.
        private void uiTextBox_UDI_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same checks as the 添加 button.
            if (e.KeyCode == Keys.Enter) uiSymbolButton_AddDetail_Click(sender, e);
        }

        //删除明细
        private void uiSymbolButton_DeleteDetail_Click(object sender, EventArgs e)
        {
            if (uiDataGridView2.CurrentRow == null || uiDataGridView2.CurrentRow.Index < 0 || uiDataGridView2.CurrentRow.Index >= details.Count)
            {
                ShowWarningTip("请选择明细");
                return;
            }
            // Row index equals list index because RebindGrids binds a copy in the same order. An
            // unsaved removal is undone only by closing without saving.
            details.RemoveAt(uiDataGridView2.CurrentRow.Index);
            RebindGrids();
        }

        /// <summary>
        /// Writes header, line quantities and the detail rows (replaced as a whole). Each line may
        /// ship at most what its sales order line still has open.
        /// </summary>
        private bool Save()
        {
            SqlSugarClient db = FormUtility.NewDb();
            foreach (ViewCKD_GridDataView line in lines)
            {
                // The sales order line is found by order code and product code. If none matches,
                // left is 0 and this line fails the check.
                XS_XSD_DSModel xsd = db.Queryable<XS_XSD_DSModel>().Where(it => it.HY_XS_XSD_DS_DT_Code == model.HY_XS_CKD_DT_XSD_DT_Code && it.HY_XS_XSD_DS_SYCP_Code == line.HY_XS_CKD_DS_SYCP_Code).First();
                // Example: the order line has XSSL 10 and CKSL 4, so left is 6. An outbound
                // quantity of 6 passes; 7 or 0 fails.
                int left = xsd == null ? 0 : (xsd.HY_XS_XSD_DS_XSSL ?? 0) - (xsd.HY_XS_XSD_DS_CKSL ?? 0);
                // Every line is checked before anything is written, so one failing line leaves the
                // database unchanged.
                if ((line.HY_XS_CKD_DS_CKSL ?? 0) <= 0 || line.HY_XS_CKD_DS_CKSL > left)
                {
                    ShowWarningTip(string.Format("{0} 的出库数量应大于0且不超过未出库数量 {1}", line.HY_XS_CKD_DS_SYCP_Code, left));
                    return false;
                }
            }
            db.Updateable(model).UpdateColumns(it => new { it.HY_XS_CKD_DT_Date, it.HY_XS_CKD_DT_KHDZ, it.HY_XS_CKD_DT_ZY }).ExecuteCommand();
            foreach (ViewCKD_GridDataView line in lines)
            {
                // The cast back to the line model lets only CKSL and ZJ be written, matched by the
                // entity's primary key.
                db.Updateable((XS_CKD_DSModel)line).UpdateColumns(it => new { it.HY_XS_CKD_DS_CKSL, it.HY_XS_CKD_DS_ZJ }).ExecuteCommand();
            }
            // All saved details of the note are deleted and the in-memory list is inserted in
            // their place, so removals made in the form take effect.
            db.Deleteable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ExecuteCommand();
            db.Insertable(details).ExecuteCommand();
            // Re-read so the detail rows carry their new ids (删除明细 then works on saved rows too).
            details = db.Queryable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == model.HY_XS_CKD_DT_Code).ToList();
            RebindGrids();
            return true;
        }

        //保存
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // When a check fails, the form stays open with all edits kept.
            if (!Save()) return;
            ShowSuccessTip("保存成功");
            Refresh?.Invoke();
            Close();
        }

        //提交审批: saves, then the page's apply runs; the form closes once the note is in approval.
        private void uiSymbolButton_Apply_Click(object sender, EventArgs e)
        {
            if (!Save()) return;
            Refresh?.Invoke();
            AskForApply?.Invoke(model.HY_XS_CKD_DT_Code);
            // The note is read again after the handler returns. Any SPZT other than 1, or a
            // missing row, keeps the form open with its saved data.
            XS_CKD_DTModel now = FormUtility.NewDb().Queryable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Code == model.HY_XS_CKD_DT_Code).First();
            if (now != null && now.HY_XS_CKD_DT_SPZT == 1) Close();
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Labels are 29 high to match the text boxes; the width defaults to 92.
        /// </summary>
        private static UILabel Caption(string text, int x, int y, int width = 92)
        {
            return new UILabel() { Text = text, Location = new Point(x, y), Size = new Size(width, 29), TextAlign = ContentAlignment.MiddleLeft };
        }

        /// <summary>
        /// Height defaults to 29, the text box row height. Buttons pass 35 and sit 3 px higher (402
        /// against 405), so they stay centred on the row.
        /// </summary>
        private static void Place(Control c, int x, int y, int width, int height = 29)
        {
            c.Location = new Point(x, y);
            c.Size = new Size(width, height);
        }

        /// <summary>
        /// The grids and bottom buttons are anchored to the right edge, so they stretch and move
        /// when the constructor maximizes the form.
        /// </summary>
        private void InitializeComponent()
        {
            uiTextBox_HY_XS_CKD_DT_Code = new UITextBox() { Name = "uiTextBox_HY_XS_CKD_DT_Code" };
            uiDatePicker_HY_XS_CKD_DT_Date = new UIDatePicker() { Name = "uiDatePicker_HY_XS_CKD_DT_Date" };
            uiTextBox_HY_XS_CKD_DT_XSD_DT_Code = new UITextBox() { Name = "uiTextBox_HY_XS_CKD_DT_XSD_DT_Code" };
            uiTextBox_HY_XS_CKD_DT_User_Id = new UITextBox() { Name = "uiTextBox_HY_XS_CKD_DT_User_Id" };
            uiTextBox_HY_XS_CKD_DT_Dept_Id = new UITextBox() { Name = "uiTextBox_HY_XS_CKD_DT_Dept_Id" };
            uiTextBox_HY_XS_CKD_DT_KH_Code = new UITextBox() { Name = "uiTextBox_HY_XS_CKD_DT_KH_Code" };
            uiLabel_KH_Name = new UILabel() { Name = "uiLabel_KH_Name", TextAlign = ContentAlignment.MiddleLeft };
            uiTextBox_HY_XS_CKD_DT_KHDZ = new UITextBox() { Name = "uiTextBox_HY_XS_CKD_DT_KHDZ" };
            uiTextBox_HY_XS_CKD_DT_ZY = new UITextBox() { Name = "uiTextBox_HY_XS_CKD_DT_ZY", Multiline = true };
            uiDataGridView1 = new UIDataGridView() { Name = "uiDataGridView1" };
            uiTextBox_CKSL = new UITextBox() { Name = "uiTextBox_CKSL", Type = UITextBox.UIEditType.Integer };
            uiSymbolButton_SetCKSL = new UISymbolButton() { Name = "uiSymbolButton_SetCKSL", Text = "修改出库数量" };
            uiTextBox_UDI = new UITextBox() { Name = "uiTextBox_UDI", Watermark = "扫描或输入UDI" };
            uiTextBox_Count = new UITextBox() { Name = "uiTextBox_Count", Type = UITextBox.UIEditType.Integer, Text = "1" };
            uiSymbolButton_AddDetail = new UISymbolButton() { Name = "uiSymbolButton_AddDetail", Text = "添加" };
            uiSymbolButton_DeleteDetail = new UISymbolButton() { Name = "uiSymbolButton_DeleteDetail", Text = "删除明细" };
            uiDataGridView2 = new UIDataGridView() { Name = "uiDataGridView2" };
            uiSymbolButton1 = new UISymbolButton() { Name = "uiSymbolButton1", Text = "保存" };
            uiSymbolButton_Apply = new UISymbolButton() { Name = "uiSymbolButton_Apply", Text = "提交审批" };
            uiSymbolButton2 = new UISymbolButton() { Name = "uiSymbolButton2", Text = "取消", Symbol = 61453 };
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).BeginInit();
            SuspendLayout();

            Controls.Add(Caption("出库单编号", 5, 40));
            Place(uiTextBox_HY_XS_CKD_DT_Code, 100, 40, 200);
            Controls.Add(Caption("出库日期", 310, 40, 80));
            Place(uiDatePicker_HY_XS_CKD_DT_Date, 390, 40, 150);
            Controls.Add(Caption("销售单编号", 550, 40));
            Place(uiTextBox_HY_XS_CKD_DT_XSD_DT_Code, 645, 40, 200);
            Controls.Add(Caption("销售人员", 855, 40, 80));
            Place(uiTextBox_HY_XS_CKD_DT_User_Id, 935, 40, 110);
            Controls.Add(Caption("销售部门", 1050, 40, 80));
            Place(uiTextBox_HY_XS_CKD_DT_Dept_Id, 1130, 40, 110);
            Controls.Add(Caption("客户", 5, 75));
            Place(uiTextBox_HY_XS_CKD_DT_KH_Code, 100, 75, 200);
            Place(uiLabel_KH_Name, 310, 75, 230);
            Controls.Add(Caption("客户地址", 550, 75));
            Place(uiTextBox_HY_XS_CKD_DT_KHDZ, 645, 75, 595);
            Controls.Add(Caption("摘要", 5, 110));
            Place(uiTextBox_HY_XS_CKD_DT_ZY, 100, 110, 1140, 45);
            Place(uiDataGridView1, 6, 165, 1234, 230);
            Controls.Add(Caption("出库数量", 5, 405, 80));
            Place(uiTextBox_CKSL, 85, 405, 100);
            Place(uiSymbolButton_SetCKSL, 195, 402, 130, 35);
            Controls.Add(Caption("UDI", 345, 405, 45));
            Place(uiTextBox_UDI, 390, 405, 420);
            Controls.Add(Caption("数量", 820, 405, 50));
            Place(uiTextBox_Count, 870, 405, 70);
            Place(uiSymbolButton_AddDetail, 950, 402, 100, 35);
            Place(uiSymbolButton_DeleteDetail, 1060, 402, 110, 35);
            Place(uiDataGridView2, 6, 445, 1234, 200);
            Place(uiSymbolButton1, 920, 655, 100, 35);
            Place(uiSymbolButton_Apply, 1030, 655, 100, 35);
            Place(uiSymbolButton2, 1140, 655, 100, 35);
            uiDataGridView1.Anchor = uiDataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiSymbolButton1.Anchor = uiSymbolButton_Apply.Anchor = uiSymbolButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            uiSymbolButton_SetCKSL.Click += new EventHandler(uiSymbolButton_SetCKSL_Click);
            uiSymbolButton_AddDetail.Click += new EventHandler(uiSymbolButton_AddDetail_Click);
            uiTextBox_UDI.KeyDown += new KeyEventHandler(uiTextBox_UDI_KeyDown);
            uiSymbolButton_DeleteDetail.Click += new EventHandler(uiSymbolButton_DeleteDetail_Click);
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton_Apply.Click += new EventHandler(uiSymbolButton_Apply_Click);
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);

            Controls.AddRange(new Control[] {
                uiTextBox_HY_XS_CKD_DT_Code, uiDatePicker_HY_XS_CKD_DT_Date, uiTextBox_HY_XS_CKD_DT_XSD_DT_Code,
                uiTextBox_HY_XS_CKD_DT_User_Id, uiTextBox_HY_XS_CKD_DT_Dept_Id, uiTextBox_HY_XS_CKD_DT_KH_Code, uiLabel_KH_Name,
                uiTextBox_HY_XS_CKD_DT_KHDZ, uiTextBox_HY_XS_CKD_DT_ZY, uiDataGridView1, uiTextBox_CKSL, uiSymbolButton_SetCKSL,
                uiTextBox_UDI, uiTextBox_Count, uiSymbolButton_AddDetail, uiSymbolButton_DeleteDetail, uiDataGridView2,
                uiSymbolButton1, uiSymbolButton_Apply, uiSymbolButton2 });
            ClientSize = new Size(1246, 700);
            Name = "XS_CKDInfoForm";
            Padding = new Padding(2, 36, 2, 2);
            Text = "销售复核出库单";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).EndInit();
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_HY_XS_CKD_DT_Code;
        private UIDatePicker uiDatePicker_HY_XS_CKD_DT_Date;
        private UITextBox uiTextBox_HY_XS_CKD_DT_XSD_DT_Code;
        private UITextBox uiTextBox_HY_XS_CKD_DT_User_Id;
        private UITextBox uiTextBox_HY_XS_CKD_DT_Dept_Id;
        private UITextBox uiTextBox_HY_XS_CKD_DT_KH_Code;
        private UILabel uiLabel_KH_Name;
        private UITextBox uiTextBox_HY_XS_CKD_DT_KHDZ;
        private UITextBox uiTextBox_HY_XS_CKD_DT_ZY;
        private UIDataGridView uiDataGridView1;
        private UITextBox uiTextBox_CKSL;
        private UISymbolButton uiSymbolButton_SetCKSL;
        private UITextBox uiTextBox_UDI;
        private UITextBox uiTextBox_Count;
        private UISymbolButton uiSymbolButton_AddDetail;
        private UISymbolButton uiSymbolButton_DeleteDetail;
        private UIDataGridView uiDataGridView2;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton_Apply;
        private UISymbolButton uiSymbolButton2;
    }
}
