// Designer part of XS_HHDInfoForm (missing from src): the controls XS_HHDInfoForm.cs uses,
// laid out as in XS_HHDInfoSPForm.Designer.cs, with the edit buttons 确认 / 取消.
namespace ERP.Forms
{
    partial class XS_HHDInfoForm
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
            this.uiLabel42 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_XS_HHD_DT_Code = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiDatePicker_HY_XS_HHD_DT_Date = new Sunny.UI.UIDatePicker();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_XS_HHD_DT_User_Id = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_XS_HHD_DT_ZY = new Sunny.UI.UITextBox();
            this.uiDataGridView1 = new Sunny.UI.UIDataGridView();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code = new Sunny.UI.UITextBox();
            this.uiTextBox_HY_XS_HHD_DT_KH_Code = new Sunny.UI.UITextBox();
            this.uiSymbolButton19 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel42
            // 
            this.uiLabel42.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel42.Location = new System.Drawing.Point(5, 40);
            this.uiLabel42.Name = "uiLabel42";
            this.uiLabel42.Size = new System.Drawing.Size(92, 29);
            this.uiLabel42.TabIndex = 137;
            this.uiLabel42.Text = "换货单编号";
            this.uiLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_XS_HHD_DT_Code
            // 
            this.uiTextBox_HY_XS_HHD_DT_Code.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_XS_HHD_DT_Code.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_XS_HHD_DT_Code.Location = new System.Drawing.Point(104, 40);
            this.uiTextBox_HY_XS_HHD_DT_Code.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_XS_HHD_DT_Code.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_HY_XS_HHD_DT_Code.Name = "uiTextBox_HY_XS_HHD_DT_Code";
            this.uiTextBox_HY_XS_HHD_DT_Code.ShowText = false;
            this.uiTextBox_HY_XS_HHD_DT_Code.Size = new System.Drawing.Size(215, 29);
            this.uiTextBox_HY_XS_HHD_DT_Code.TabIndex = 136;
            this.uiTextBox_HY_XS_HHD_DT_Code.TagString = "";
            this.uiTextBox_HY_XS_HHD_DT_Code.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_XS_HHD_DT_Code.Watermark = "";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new System.Drawing.Point(331, 40);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(92, 29);
            this.uiLabel1.TabIndex = 139;
            this.uiLabel1.Text = "换货单日期";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDatePicker_HY_XS_HHD_DT_Date
            // 
            this.uiDatePicker_HY_XS_HHD_DT_Date.FillColor = System.Drawing.Color.White;
            this.uiDatePicker_HY_XS_HHD_DT_Date.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDatePicker_HY_XS_HHD_DT_Date.Location = new System.Drawing.Point(430, 40);
            this.uiDatePicker_HY_XS_HHD_DT_Date.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_XS_HHD_DT_Date.MaxLength = 10;
            this.uiDatePicker_HY_XS_HHD_DT_Date.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatePicker_HY_XS_HHD_DT_Date.Name = "uiDatePicker_HY_XS_HHD_DT_Date";
            this.uiDatePicker_HY_XS_HHD_DT_Date.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_XS_HHD_DT_Date.Size = new System.Drawing.Size(150, 29);
            this.uiDatePicker_HY_XS_HHD_DT_Date.SymbolDropDown = 61555;
            this.uiDatePicker_HY_XS_HHD_DT_Date.SymbolNormal = 61555;
            this.uiDatePicker_HY_XS_HHD_DT_Date.TabIndex = 140;
            this.uiDatePicker_HY_XS_HHD_DT_Date.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_XS_HHD_DT_Date.Watermark = "";
            // 
            // uiLabel23
            // 
            this.uiLabel23.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel23.Location = new System.Drawing.Point(375, 79);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new System.Drawing.Size(45, 29);
            this.uiLabel23.TabIndex = 144;
            this.uiLabel23.Text = "客户";
            this.uiLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel4.Location = new System.Drawing.Point(591, 40);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(74, 29);
            this.uiLabel4.TabIndex = 147;
            this.uiLabel4.Text = "换货人员";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_XS_HHD_DT_User_Id
            // 
            this.uiTextBox_HY_XS_HHD_DT_User_Id.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_XS_HHD_DT_User_Id.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_XS_HHD_DT_User_Id.Location = new System.Drawing.Point(672, 40);
            this.uiTextBox_HY_XS_HHD_DT_User_Id.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_XS_HHD_DT_User_Id.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_HY_XS_HHD_DT_User_Id.Name = "uiTextBox_HY_XS_HHD_DT_User_Id";
            this.uiTextBox_HY_XS_HHD_DT_User_Id.ShowText = false;
            this.uiTextBox_HY_XS_HHD_DT_User_Id.Size = new System.Drawing.Size(215, 29);
            this.uiTextBox_HY_XS_HHD_DT_User_Id.TabIndex = 146;
            this.uiTextBox_HY_XS_HHD_DT_User_Id.TagString = "";
            this.uiTextBox_HY_XS_HHD_DT_User_Id.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_XS_HHD_DT_User_Id.Watermark = "";
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel5.Location = new System.Drawing.Point(892, 40);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(74, 29);
            this.uiLabel5.TabIndex = 149;
            this.uiLabel5.Text = "换货部门";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_XS_HHD_DT_Dept_Id
            // 
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.Location = new System.Drawing.Point(973, 40);
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.Name = "uiTextBox_HY_XS_HHD_DT_Dept_Id";
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.ShowText = false;
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.Size = new System.Drawing.Size(215, 29);
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.TabIndex = 148;
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.TagString = "";
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_XS_HHD_DT_Dept_Id.Watermark = "";
            // 
            // uiLabel12
            // 
            this.uiLabel12.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel12.Location = new System.Drawing.Point(13, 118);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(77, 29);
            this.uiLabel12.TabIndex = 163;
            this.uiLabel12.Text = "摘要";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_XS_HHD_DT_ZY
            // 
            this.uiTextBox_HY_XS_HHD_DT_ZY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_XS_HHD_DT_ZY.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_XS_HHD_DT_ZY.Location = new System.Drawing.Point(97, 118);
            this.uiTextBox_HY_XS_HHD_DT_ZY.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_XS_HHD_DT_ZY.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_HY_XS_HHD_DT_ZY.Multiline = true;
            this.uiTextBox_HY_XS_HHD_DT_ZY.Name = "uiTextBox_HY_XS_HHD_DT_ZY";
            this.uiTextBox_HY_XS_HHD_DT_ZY.ShowScrollBar = true;
            this.uiTextBox_HY_XS_HHD_DT_ZY.ShowText = false;
            this.uiTextBox_HY_XS_HHD_DT_ZY.Size = new System.Drawing.Size(939, 67);
            this.uiTextBox_HY_XS_HHD_DT_ZY.TabIndex = 164;
            this.uiTextBox_HY_XS_HHD_DT_ZY.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_XS_HHD_DT_ZY.Watermark = "";
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiDataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.uiDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.uiDataGridView1.Location = new System.Drawing.Point(6, 235);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 23;
            this.uiDataGridView1.ScrollBarRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new System.Drawing.Size(1190, 387);
            this.uiDataGridView1.TabIndex = 165;
            // 
            // uiLabel13
            // 
            this.uiLabel13.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel13.Location = new System.Drawing.Point(5, 79);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(107, 29);
            this.uiLabel13.TabIndex = 153;
            this.uiLabel13.Text = "销售订单编号";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_XS_HHD_DT_XSD_DT_Code
            // 
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Location = new System.Drawing.Point(119, 79);
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Name = "uiTextBox_HY_XS_HHD_DT_XSD_DT_Code";
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.ShowText = false;
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Size = new System.Drawing.Size(230, 29);
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.TabIndex = 152;
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.TagString = "";
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code.Watermark = "";
            // 
            // uiTextBox_HY_XS_HHD_DT_KH_Code
            // 
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.Location = new System.Drawing.Point(425, 79);
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.Name = "uiTextBox_HY_XS_HHD_DT_KH_Code";
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.ShowText = false;
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.Size = new System.Drawing.Size(230, 29);
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.TabIndex = 153;
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.TagString = "";
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_XS_HHD_DT_KH_Code.Watermark = "";
            // 
            // uiSymbolButton19
            // 
            this.uiSymbolButton19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton19.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.uiSymbolButton19.Location = new System.Drawing.Point(18, 193);
            this.uiSymbolButton19.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton19.Name = "uiSymbolButton19";
            this.uiSymbolButton19.Size = new System.Drawing.Size(94, 35);
            this.uiSymbolButton19.Symbol = 61584;
            this.uiSymbolButton19.TabIndex = 171;
            this.uiSymbolButton19.Text = "换货";
            this.uiSymbolButton19.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton19.Click += new System.EventHandler(this.uiSymbolButton19_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Location = new System.Drawing.Point(1096, 640);
            this.uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Size = new System.Drawing.Size(100, 35);
            this.uiSymbolButton2.Symbol = 61453;
            this.uiSymbolButton2.TabIndex = 178;
            this.uiSymbolButton2.Text = "取消";
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Location = new System.Drawing.Point(990, 640);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(100, 35);
            this.uiSymbolButton1.TabIndex = 177;
            this.uiSymbolButton1.Text = "确认";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // XS_HHDInfoSPForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1201, 680);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.uiSymbolButton19);
            this.Controls.Add(this.uiTextBox_HY_XS_HHD_DT_KH_Code);
            this.Controls.Add(this.uiLabel13);
            this.Controls.Add(this.uiTextBox_HY_XS_HHD_DT_XSD_DT_Code);
            this.Controls.Add(this.uiDataGridView1);
            this.Controls.Add(this.uiTextBox_HY_XS_HHD_DT_ZY);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiTextBox_HY_XS_HHD_DT_Dept_Id);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiTextBox_HY_XS_HHD_DT_User_Id);
            this.Controls.Add(this.uiLabel23);
            this.Controls.Add(this.uiDatePicker_HY_XS_HHD_DT_Date);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiLabel42);
            this.Controls.Add(this.uiTextBox_HY_XS_HHD_DT_Code);
            this.Name = "XS_HHDInfoForm";
            this.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            this.ShowDragStretch = true;
            this.ShowRadius = false;
            this.Text = "销售换货单";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Sunny.UI.UILabel uiLabel42;
        private Sunny.UI.UITextBox uiTextBox_HY_XS_HHD_DT_Code;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIDatePicker uiDatePicker_HY_XS_HHD_DT_Date;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox uiTextBox_HY_XS_HHD_DT_User_Id;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox uiTextBox_HY_XS_HHD_DT_Dept_Id;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox uiTextBox_HY_XS_HHD_DT_ZY;
        private Sunny.UI.UIDataGridView uiDataGridView1;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox uiTextBox_HY_XS_HHD_DT_XSD_DT_Code;
        private Sunny.UI.UITextBox uiTextBox_HY_XS_HHD_DT_KH_Code;
        private Sunny.UI.UISymbolButton uiSymbolButton19;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
    }
}
