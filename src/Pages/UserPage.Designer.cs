using System.Drawing;
using System.Windows.Forms;

namespace ERP.Pages
{
    partial class UserPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            uiSymbolButton_Export = new Sunny.UI.UISymbolButton();
            uiDataGridView1 = new Sunny.UI.UIDataGridView();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            // 
            // uiSymbolButton3
            // 
            uiSymbolButton3.Cursor = Cursors.Hand;
            uiSymbolButton3.FillColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton3.FillColor2 = Color.FromArgb(230, 80, 80);
            uiSymbolButton3.FillHoverColor = Color.FromArgb(235, 115, 115);
            uiSymbolButton3.FillPressColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.FillSelectedColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton3.Location = new Point(180, 12);
            uiSymbolButton3.MinimumSize = new Size(1, 1);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.RectColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton3.RectHoverColor = Color.FromArgb(235, 115, 115);
            uiSymbolButton3.RectPressColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.RectSelectedColor = Color.FromArgb(184, 64, 64);
            uiSymbolButton3.Size = new Size(78, 35);
            uiSymbolButton3.Style = Sunny.UI.UIStyle.Red;
            uiSymbolButton3.StyleCustomMode = true;
            uiSymbolButton3.Symbol = 61453;
            uiSymbolButton3.TabIndex = 8;
            uiSymbolButton3.Text = "删除";
            uiSymbolButton3.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton3.Click += uiSymbolButton3_Click;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.FillColor = Color.FromArgb(220, 155, 40);
            uiSymbolButton2.FillColor2 = Color.FromArgb(220, 155, 40);
            uiSymbolButton2.FillHoverColor = Color.FromArgb(227, 175, 83);
            uiSymbolButton2.FillPressColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.FillSelectedColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.Location = new Point(96, 12);
            uiSymbolButton2.MinimumSize = new Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.RectColor = Color.FromArgb(220, 155, 40);
            uiSymbolButton2.RectHoverColor = Color.FromArgb(227, 175, 83);
            uiSymbolButton2.RectPressColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.RectSelectedColor = Color.FromArgb(176, 124, 32);
            uiSymbolButton2.Size = new Size(78, 35);
            uiSymbolButton2.Style = Sunny.UI.UIStyle.Orange;
            uiSymbolButton2.StyleCustomMode = true;
            uiSymbolButton2.Symbol = 61761;
            uiSymbolButton2.TabIndex = 7;
            uiSymbolButton2.Text = "修改";
            uiSymbolButton2.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.Location = new Point(12, 12);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(78, 35);
            uiSymbolButton1.Symbol = 61543;
            uiSymbolButton1.TabIndex = 6;
            uiSymbolButton1.Text = "新增";
            uiSymbolButton1.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // uiSymbolButton_Export
            // 
            uiSymbolButton_Export.Cursor = Cursors.Hand;
            uiSymbolButton_Export.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton_Export.Location = new Point(264, 12);
            uiSymbolButton_Export.MinimumSize = new Size(1, 1);
            uiSymbolButton_Export.Name = "uiSymbolButton_Export";
            uiSymbolButton_Export.Size = new Size(78, 35);
            uiSymbolButton_Export.Symbol = 261773;
            uiSymbolButton_Export.TabIndex = 10;
            uiSymbolButton_Export.Text = "导出";
            uiSymbolButton_Export.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton_Export.Click += uiSymbolButton_Export_Click;
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            uiDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            uiDataGridView1.EnableHeadersVisualStyles = false;
            uiDataGridView1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            uiDataGridView1.Location = new Point(12, 53);
            uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            uiDataGridView1.RowTemplate.Height = 23;
            uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            uiDataGridView1.SelectedIndex = -1;
            uiDataGridView1.Size = new Size(776, 385);
            uiDataGridView1.TabIndex = 13;
            // 
            // UserPage
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(800, 450);
            Controls.Add(uiDataGridView1);
            Controls.Add(uiSymbolButton_Export);
            Controls.Add(uiSymbolButton3);
            Controls.Add(uiSymbolButton2);
            Controls.Add(uiSymbolButton1);
            Name = "UserPage";
            Symbol = 62138;
            Text = "员工管理";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private Sunny.UI.UISymbolButton uiSymbolButton3;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UISymbolButton uiSymbolButton_Export;
        private Sunny.UI.UIDataGridView uiDataGridView1;
    }
}
