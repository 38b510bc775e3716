namespace ERP.Pages
{
    partial class XS_CKDApplyPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiDataGridView1 = new Sunny.UI.UIDataGridView();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton4 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton5 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton6 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton7 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton9 = new Sunny.UI.UISymbolButton();
            this.uiPagination = new Sunny.UI.UIPagination();
            this.uiTextBox_code = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiComboBox_SPZT = new Sunny.UI.UIComboBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiSymbolButton8 = new Sunny.UI.UISymbolButton();
            this.uiTextBox_GYS_Name = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiDatePicker_Date_From = new Sunny.UI.UIDatePicker();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiDatePicker_Date_To = new Sunny.UI.UIDatePicker();
            this.uiSymbolButton10 = new Sunny.UI.UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiDataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.uiDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            this.uiDataGridView1.Location = new System.Drawing.Point(13, 93);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 27;
            this.uiDataGridView1.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new System.Drawing.Size(1505, 313);
            this.uiDataGridView1.TabIndex = 4;
            this.uiDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.uiDataGridView1_CellClick);
            this.uiDataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.uiDataGridView1_CellMouseDoubleClick);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Location = new System.Drawing.Point(13, 13);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton1.Symbol = 61543;
            this.uiSymbolButton1.TabIndex = 3;
            this.uiSymbolButton1.Text = "新增";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton3.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillColor2 = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.FillHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.FillPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.FillSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Location = new System.Drawing.Point(180, 13);
            this.uiSymbolButton3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton3.RectHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton3.RectPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.RectSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton3.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton3.Style = Sunny.UI.UIStyle.Red;
            this.uiSymbolButton3.StyleCustomMode = true;
            this.uiSymbolButton3.Symbol = 61453;
            this.uiSymbolButton3.TabIndex = 10;
            this.uiSymbolButton3.Text = "删除";
            this.uiSymbolButton3.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton3_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillColor2 = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.FillHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.FillPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.FillSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Location = new System.Drawing.Point(96, 13);
            this.uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton2.RectHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton2.RectPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.RectSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton2.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Orange;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.Symbol = 61761;
            this.uiSymbolButton2.TabIndex = 9;
            this.uiSymbolButton2.Text = "修改";
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton4
            // 
            this.uiSymbolButton4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton4.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.FillColor2 = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.FillHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton4.FillPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.FillSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton4.Location = new System.Drawing.Point(1440, 13);
            this.uiSymbolButton4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton4.Name = "uiSymbolButton4";
            this.uiSymbolButton4.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiSymbolButton4.RectHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.uiSymbolButton4.RectPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.RectSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.uiSymbolButton4.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton4.Style = Sunny.UI.UIStyle.Red;
            this.uiSymbolButton4.StyleCustomMode = true;
            this.uiSymbolButton4.Symbol = 57490;
            this.uiSymbolButton4.TabIndex = 11;
            this.uiSymbolButton4.Text = "撤回";
            this.uiSymbolButton4.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton4.Click += new System.EventHandler(this.uiSymbolButton4_Click);
            // 
            // uiSymbolButton5
            // 
            this.uiSymbolButton5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Location = new System.Drawing.Point(1272, 13);
            this.uiSymbolButton5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton5.Name = "uiSymbolButton5";
            this.uiSymbolButton5.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton5.Symbol = 57489;
            this.uiSymbolButton5.TabIndex = 12;
            this.uiSymbolButton5.Text = "审批";
            this.uiSymbolButton5.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Click += new System.EventHandler(this.uiSymbolButton5_Click);
            // 
            // uiSymbolButton6
            // 
            this.uiSymbolButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton6.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton6.Location = new System.Drawing.Point(264, 13);
            this.uiSymbolButton6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton6.Name = "uiSymbolButton6";
            this.uiSymbolButton6.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton6.Symbol = 361487;
            this.uiSymbolButton6.TabIndex = 14;
            this.uiSymbolButton6.Text = "打印";
            this.uiSymbolButton6.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton6.Click += new System.EventHandler(this.uiSymbolButton6_Click);
            // 
            // uiSymbolButton7
            // 
            this.uiSymbolButton7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton7.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton7.FillColor2 = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton7.FillHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton7.FillPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton7.FillSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton7.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton7.Location = new System.Drawing.Point(1356, 12);
            this.uiSymbolButton7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton7.Name = "uiSymbolButton7";
            this.uiSymbolButton7.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiSymbolButton7.RectHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiSymbolButton7.RectPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton7.RectSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiSymbolButton7.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton7.Style = Sunny.UI.UIStyle.Orange;
            this.uiSymbolButton7.StyleCustomMode = true;
            this.uiSymbolButton7.Symbol = 57490;
            this.uiSymbolButton7.TabIndex = 15;
            this.uiSymbolButton7.Text = "反审";
            this.uiSymbolButton7.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton7.Click += new System.EventHandler(this.uiSymbolButton7_Click);
            // 
            // uiSymbolButton9
            // 
            this.uiSymbolButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton9.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton9.Location = new System.Drawing.Point(348, 13);
            this.uiSymbolButton9.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton9.Name = "uiSymbolButton9";
            this.uiSymbolButton9.Size = new System.Drawing.Size(78, 35);
            this.uiSymbolButton9.Symbol = 361487;
            this.uiSymbolButton9.TabIndex = 22;
            this.uiSymbolButton9.Text = "预览";
            this.uiSymbolButton9.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton9.Click += new System.EventHandler(this.uiSymbolButton9_Click);
            // 
            // uiPagination
            // 
            this.uiPagination.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiPagination.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPagination.Location = new System.Drawing.Point(13, 414);
            this.uiPagination.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPagination.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPagination.Name = "uiPagination";
            this.uiPagination.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPagination.ShowText = false;
            this.uiPagination.Size = new System.Drawing.Size(1505, 35);
            this.uiPagination.TabIndex = 23;
            this.uiPagination.Text = "uiPagination1";
            this.uiPagination.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPagination.TotalCount = 10;
            // 
            // uiTextBox_code
            // 
            this.uiTextBox_code.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_code.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_code.Location = new System.Drawing.Point(111, 56);
            this.uiTextBox_code.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_code.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_code.Name = "uiTextBox_code";
            this.uiTextBox_code.ShowText = false;
            this.uiTextBox_code.Size = new System.Drawing.Size(185, 29);
            this.uiTextBox_code.TabIndex = 26;
            this.uiTextBox_code.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_code.Watermark = "";
            this.uiTextBox_code.TextChanged += new System.EventHandler(this.uiTextBox_code_TextChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new System.Drawing.Point(15, 56);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(90, 29);
            this.uiLabel1.TabIndex = 25;
            this.uiLabel1.Text = "单号搜索：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_SPZT
            // 
            this.uiComboBox_SPZT.DataSource = null;
            this.uiComboBox_SPZT.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_SPZT.FillColor = System.Drawing.Color.White;
            this.uiComboBox_SPZT.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox_SPZT.Items.AddRange(new object[] {
            "",
            "未审批",
            "审批中",
            "审批完成",
            "反审中"});
            this.uiComboBox_SPZT.Location = new System.Drawing.Point(1156, 56);
            this.uiComboBox_SPZT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_SPZT.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_SPZT.Name = "uiComboBox_SPZT";
            this.uiComboBox_SPZT.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox_SPZT.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_SPZT.TabIndex = 28;
            this.uiComboBox_SPZT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox_SPZT.Watermark = "";
            this.uiComboBox_SPZT.SelectedIndexChanged += new System.EventHandler(this.uiComboBox_SPZT_SelectedIndexChanged);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel2.Location = new System.Drawing.Point(1023, 56);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(126, 29);
            this.uiLabel2.TabIndex = 27;
            this.uiLabel2.Text = "审批状态搜索：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton8
            // 
            this.uiSymbolButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton8.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton8.Location = new System.Drawing.Point(432, 13);
            this.uiSymbolButton8.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton8.Name = "uiSymbolButton8";
            this.uiSymbolButton8.Size = new System.Drawing.Size(115, 35);
            this.uiSymbolButton8.Symbol = 361487;
            this.uiSymbolButton8.TabIndex = 29;
            this.uiSymbolButton8.Text = "导出EXCEL";
            this.uiSymbolButton8.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton8.Click += new System.EventHandler(this.uiSymbolButton8_Click);
            // 
            // uiTextBox_GYS_Name
            // 
            this.uiTextBox_GYS_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_GYS_Name.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_GYS_Name.Location = new System.Drawing.Point(833, 56);
            this.uiTextBox_GYS_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_GYS_Name.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_GYS_Name.Name = "uiTextBox_GYS_Name";
            this.uiTextBox_GYS_Name.ShowText = false;
            this.uiTextBox_GYS_Name.Size = new System.Drawing.Size(185, 29);
            this.uiTextBox_GYS_Name.TabIndex = 31;
            this.uiTextBox_GYS_Name.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_GYS_Name.Watermark = "";
            this.uiTextBox_GYS_Name.TextChanged += new System.EventHandler(this.uiTextBox_GYS_Name_TextChanged);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel3.Location = new System.Drawing.Point(737, 56);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(90, 29);
            this.uiLabel3.TabIndex = 30;
            this.uiLabel3.Text = "客户搜索：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel4.Location = new System.Drawing.Point(303, 56);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(90, 29);
            this.uiLabel4.TabIndex = 32;
            this.uiLabel4.Text = "日期搜索：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDatePicker_Date_From
            // 
            this.uiDatePicker_Date_From.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiDatePicker_Date_From.FillColor = System.Drawing.Color.White;
            this.uiDatePicker_Date_From.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDatePicker_Date_From.Location = new System.Drawing.Point(400, 56);
            this.uiDatePicker_Date_From.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_Date_From.MaxLength = 10;
            this.uiDatePicker_Date_From.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatePicker_Date_From.Name = "uiDatePicker_Date_From";
            this.uiDatePicker_Date_From.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_Date_From.Size = new System.Drawing.Size(150, 29);
            this.uiDatePicker_Date_From.SymbolDropDown = 61555;
            this.uiDatePicker_Date_From.SymbolNormal = 61555;
            this.uiDatePicker_Date_From.TabIndex = 141;
            this.uiDatePicker_Date_From.Text = "1900-01-01";
            this.uiDatePicker_Date_From.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatePicker_Date_From.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.uiDatePicker_Date_From.Watermark = "";
            this.uiDatePicker_Date_From.ValueChanged += new Sunny.UI.UIDatePicker.OnDateTimeChanged(this.uiDatePicker_Date_From_ValueChanged);
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel5.Location = new System.Drawing.Point(557, 56);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(15, 29);
            this.uiLabel5.TabIndex = 142;
            this.uiLabel5.Text = "-";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDatePicker_Date_To
            // 
            this.uiDatePicker_Date_To.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiDatePicker_Date_To.FillColor = System.Drawing.Color.White;
            this.uiDatePicker_Date_To.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDatePicker_Date_To.Location = new System.Drawing.Point(579, 56);
            this.uiDatePicker_Date_To.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_Date_To.MaxLength = 10;
            this.uiDatePicker_Date_To.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatePicker_Date_To.Name = "uiDatePicker_Date_To";
            this.uiDatePicker_Date_To.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_Date_To.Size = new System.Drawing.Size(150, 29);
            this.uiDatePicker_Date_To.SymbolDropDown = 61555;
            this.uiDatePicker_Date_To.SymbolNormal = 61555;
            this.uiDatePicker_Date_To.TabIndex = 142;
            this.uiDatePicker_Date_To.Text = "1900-01-01";
            this.uiDatePicker_Date_To.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatePicker_Date_To.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.uiDatePicker_Date_To.Watermark = "";
            this.uiDatePicker_Date_To.ValueChanged += new Sunny.UI.UIDatePicker.OnDateTimeChanged(this.uiDatePicker_Date_To_ValueChanged);
            // 
            // uiSymbolButton10
            // 
            this.uiSymbolButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton10.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton10.Location = new System.Drawing.Point(553, 13);
            this.uiSymbolButton10.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton10.Name = "uiSymbolButton10";
            this.uiSymbolButton10.Size = new System.Drawing.Size(115, 35);
            this.uiSymbolButton10.Symbol = 361487;
            this.uiSymbolButton10.TabIndex = 143;
            this.uiSymbolButton10.Text = "批量导出";
            this.uiSymbolButton10.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton10.Click += new System.EventHandler(this.uiSymbolButton10_Click);
            // 
            // XS_CKDApplyPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1530, 450);
            this.Controls.Add(this.uiSymbolButton10);
            this.Controls.Add(this.uiDatePicker_Date_To);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiDatePicker_Date_From);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiTextBox_GYS_Name);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiSymbolButton8);
            this.Controls.Add(this.uiComboBox_SPZT);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiTextBox_code);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiPagination);
            this.Controls.Add(this.uiSymbolButton9);
            this.Controls.Add(this.uiSymbolButton7);
            this.Controls.Add(this.uiSymbolButton6);
            this.Controls.Add(this.uiSymbolButton5);
            this.Controls.Add(this.uiSymbolButton4);
            this.Controls.Add(this.uiSymbolButton3);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiDataGridView1);
            this.Controls.Add(this.uiSymbolButton1);
            this.Name = "XS_CKDApplyPage";
            this.Text = "销售复核出库单";
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIDataGridView uiDataGridView1;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UISymbolButton uiSymbolButton3;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UISymbolButton uiSymbolButton4;
        private Sunny.UI.UISymbolButton uiSymbolButton5;
        private Sunny.UI.UISymbolButton uiSymbolButton6;
        private Sunny.UI.UISymbolButton uiSymbolButton7;
        private Sunny.UI.UISymbolButton uiSymbolButton9;
        private Sunny.UI.UIPagination uiPagination;
        private Sunny.UI.UITextBox uiTextBox_code;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIComboBox uiComboBox_SPZT;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UISymbolButton uiSymbolButton8;
        private Sunny.UI.UITextBox uiTextBox_GYS_Name;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIDatePicker uiDatePicker_Date_From;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UIDatePicker uiDatePicker_Date_To;
        private Sunny.UI.UISymbolButton uiSymbolButton10;
    }
}
