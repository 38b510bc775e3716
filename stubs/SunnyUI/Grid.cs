// Part of the SunnyUI stand-in: UIDataGridView, UIPagination, UIComboDataGridView.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIDataGridView : DataGridView
    {
        public UIDataGridView() { AutoGenerateColumns = false; }

        public UIStyle Style { get; set; }
        public Color ScrollBarRectColor { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        /// <summary>Adds a text column bound to dataPropertyName; its Name is the header text (callers read Cells["header"]).</summary>
        public void AddColumn(string columnName, string dataPropertyName, int fillWeight = 100,
            DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft, bool readOnly = false)
        {
            AutoGenerateColumns = false;
            Columns.Add(new DataGridViewTextBoxColumn
            {
                Name = columnName, HeaderText = columnName, DataPropertyName = dataPropertyName,
                FillWeight = fillWeight, MinimumWidth = fillWeight, ReadOnly = readOnly,
                DefaultCellStyle = { Alignment = alignment }
            });
        }

        /// <summary>Read-only style list grid: whole-row single selection, no new-row line, columns fill the width.</summary>
        public void Init()
        {
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
        }

        /// <summary>Mono draws no cell text that does not fit the row's height, and the fallback CJK
        /// font is tall: rows and headers are made high enough for their fonts.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Font cell = DefaultCellStyle.Font ?? Font, header = ColumnHeadersDefaultCellStyle.Font ?? Font;
            RowTemplate.Height = Math.Max(RowTemplate.Height, (int)(cell.GetHeight() * 1.8));
            foreach (DataGridViewRow row in Rows) row.Height = Math.Max(row.Height, RowTemplate.Height);   // rows added before the grid was first shown
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = Math.Max(ColumnHeadersHeight, (int)(header.GetHeight() * 1.8));
        }

        /// <summary>Index of the (first) selected row, -1 when none.</summary>
        public int SelectedIndex
        {
            get { return SelectedRows.Count > 0 ? SelectedRows[0].Index : -1; }
            set
            {
                ClearSelection();
                if (value < 0 || value >= Rows.Count) return;
                var cell = Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) CurrentCell = cell;
                Rows[value].Selected = true;
            }
        }
    }

    /// <summary>Pager: prev / "page x/y" / next. Setting ActivePage always raises PageChanged (pagingSource is null).</summary>
    public class UIPagination : Panel
    {
        public delegate void OnPageChangeEventHandler(object sender, object pagingSource, int pageIndex, int count);

        public event OnPageChangeEventHandler PageChanged;

        private int pageSize = 20, totalCount, activePage = 1;
        private readonly Button prev = new Button { Text = "<", Size = new Size(40, 28) };
        private readonly Button next = new Button { Text = ">", Size = new Size(40, 28) };
        private readonly Label info = new Label { AutoSize = false, Size = new Size(260, 28), TextAlign = ContentAlignment.MiddleCenter };

        public UIPagination()
        {
            prev.Click += (s, e) => { if (activePage > 1) ActivePage = activePage - 1; };
            next.Click += (s, e) => { if (activePage < PageCount) ActivePage = activePage + 1; };
            Controls.AddRange(new Control[] { prev, info, next });
            UpdateInfo();
        }

        public bool ShowText { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        public int PageSize { get { return pageSize; } set { pageSize = Math.Max(1, value); UpdateInfo(); } }
        public int TotalCount { get { return totalCount; } set { totalCount = Math.Max(0, value); UpdateInfo(); } }
        public int PageCount { get { return Math.Max(1, (totalCount + pageSize - 1) / pageSize); } }

        public int ActivePage
        {
            get { return activePage; }
            set
            {
                activePage = Math.Max(1, Math.Min(value, PageCount));
                UpdateInfo();
                PageChanged?.Invoke(this, null, activePage, pageSize);
            }
        }

        private void UpdateInfo()
        {
            if (activePage > PageCount) activePage = PageCount;
            info.Text = string.Format("第 {0}/{1} 页，共 {2} 条", activePage, PageCount, totalCount);
            prev.Enabled = activePage > 1;
            next.Enabled = activePage < PageCount;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = Math.Max(0, (Height - 28) / 2), x = Math.Max(0, (Width - 350) / 2);
            prev.Location = new Point(x, y);
            info.Location = new Point(x + 45, y);
            next.Location = new Point(x + 310, y);
        }
    }

    /// <summary>
    /// A read-only box with a drop button; the drop-down shows DataGridView (and a filter box when
    /// ShowFilter, filtering a DataTable source on FilterColumnName, or on every column when unset).
    /// Double-click or Enter on a row raises ValueChanged(this, row) and closes the drop-down.
    /// </summary>
    public class UIComboDataGridView : Panel
    {
        public delegate void OnValueChanged(object sender, object value);

        public event OnValueChanged ValueChanged;

        private readonly TextBox box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly Button drop = new Button { Text = "▼", Dock = DockStyle.Right, Width = 28 };
        private readonly TextBox filter = new TextBox { Dock = DockStyle.Top };
        private ToolStripDropDown popup;

        public UIComboDataGridView()
        {
            Height = 29;
            DataGridView.BindingContext = new BindingContext();
            Controls.Add(box);
            Controls.Add(drop);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.Click += (s, e) => DropDown();
            drop.Click += (s, e) => DropDown();
            filter.TextChanged += (s, e) => ApplyFilter();
            DataGridView.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(DataGridView.Rows[e.RowIndex]); };
            DataGridView.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && DataGridView.CurrentRow != null) { e.Handled = true; Choose(DataGridView.CurrentRow); } };
        }

        public UIDataGridView DataGridView { get; } = new UIDataGridView { Dock = DockStyle.Fill };
        public Size ItemSize { get; set; } = new Size(360, 240);
        public bool ShowFilter { get; set; }
        public string FilterColumnName { get; set; }
        public Color FillColor { get; set; }
        /// <summary>
        /// Watermark is only stored here; SunnyUI shows it as grey hint text while the box is
        /// empty.
        /// </summary>
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        /// <summary>
        /// DropDownStyle is only stored, and the box stays read-only in both styles, whereas in
        /// SunnyUI the DropDown style lets text be typed into the box.
        /// </summary>
        public UIDropDownStyle DropDownStyle { get; set; }

        public override string Text { get { return box.Text; } set { box.Text = value; } }

        /// <summary>A "Text" data binding takes the new text at once (the box itself never has the focus to validate).</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            foreach (Binding b in DataBindings)
                if (b.PropertyName == "Text") b.WriteValue();
        }

        private void DropDown()
        {
            if (popup == null)
            {
                var host = new Panel { Size = ItemSize };
                host.Controls.Add(DataGridView);
                if (ShowFilter) host.Controls.Add(filter);
                popup = new ToolStripDropDown { Padding = Padding.Empty };
                popup.Items.Add(new ToolStripControlHost(host) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = ItemSize });
            }
            popup.Show(this, 0, Height);
            (ShowFilter ? (Control)filter : DataGridView).Focus();
        }

        private void Choose(DataGridViewRow row)
        {
            popup?.Close();
            ValueChanged?.Invoke(this, row);
        }

        private void ApplyFilter()
        {
            var table = DataGridView.DataSource as DataTable;
            if (table == null) return;
            string t = Regex.Replace(filter.Text.Trim().Replace("'", "''"), @"[\[\]*%]", "[$0]");
            var columns = string.IsNullOrEmpty(FilterColumnName) ? table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() : new[] { FilterColumnName };
            table.DefaultView.RowFilter = t.Length == 0 ? "" : string.Join(" OR ", columns.Select(c => "Convert([" + c + "], 'System.String') LIKE '%" + t + "%'"));
        }
    }
}
