using System.Windows.Forms;

namespace ERP.Forms
{
    partial class WarningSetting
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            uiLabel13 = new Sunny.UI.UILabel();
            uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            uiTextBox_KSWarning = new Sunny.UI.UITextBox();
            uiTextBox_CPWarning = new Sunny.UI.UITextBox();
            uiLabel1 = new Sunny.UI.UILabel();
            uiTextBox_CPWarehouseWarning = new Sunny.UI.UITextBox();
            uiLabel2 = new Sunny.UI.UILabel();
            uiLabel3 = new Sunny.UI.UILabel();
            uiTextBox_CPWarehouseWarningCount = new Sunny.UI.UITextBox();
            uiTextBox_YHJLWarningMonth = new Sunny.UI.UITextBox();
            uiLabel4 = new Sunny.UI.UILabel();

            this.SuspendLayout();
            // 
            // uiLabel13
            // 
            uiLabel13.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiLabel13.Location = new System.Drawing.Point(5, 40);
            uiLabel13.Name = "uiLabel13";
            uiLabel13.Size = new System.Drawing.Size(198, 29);
            uiLabel13.TabIndex = 182;
            uiLabel13.Text = "供应商资质预警期限(天)";
            uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton2.Location = new System.Drawing.Point(498, 248);
            uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new System.Drawing.Size(100, 35);
            uiSymbolButton2.Symbol = 61453;
            uiSymbolButton2.TabIndex = 187;
            uiSymbolButton2.Text = "取消";
            uiSymbolButton2.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton1.Location = new System.Drawing.Point(392, 248);
            uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new System.Drawing.Size(100, 35);
            uiSymbolButton1.TabIndex = 186;
            uiSymbolButton1.Text = "确认";
            uiSymbolButton1.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // uiTextBox_KSWarning
            // 
            uiTextBox_KSWarning.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTextBox_KSWarning.Cursor = Cursors.IBeam;
            uiTextBox_KSWarning.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiTextBox_KSWarning.Location = new System.Drawing.Point(210, 40);
            uiTextBox_KSWarning.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_KSWarning.MinimumSize = new System.Drawing.Size(1, 16);
            uiTextBox_KSWarning.Name = "uiTextBox_KSWarning";
            uiTextBox_KSWarning.ShowText = false;
            uiTextBox_KSWarning.Size = new System.Drawing.Size(387, 29);
            uiTextBox_KSWarning.TabIndex = 186;
            uiTextBox_KSWarning.TagString = "";
            uiTextBox_KSWarning.Text = "0";
            uiTextBox_KSWarning.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox_KSWarning.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            uiTextBox_KSWarning.Watermark = "";
            // 
            // uiTextBox_CPWarning
            // 
            uiTextBox_CPWarning.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTextBox_CPWarning.Cursor = Cursors.IBeam;
            uiTextBox_CPWarning.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiTextBox_CPWarning.Location = new System.Drawing.Point(210, 76);
            uiTextBox_CPWarning.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_CPWarning.MinimumSize = new System.Drawing.Size(1, 16);
            uiTextBox_CPWarning.Name = "uiTextBox_CPWarning";
            uiTextBox_CPWarning.ShowText = false;
            uiTextBox_CPWarning.Size = new System.Drawing.Size(387, 29);
            uiTextBox_CPWarning.TabIndex = 189;
            uiTextBox_CPWarning.TagString = "";
            uiTextBox_CPWarning.Text = "0";
            uiTextBox_CPWarning.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox_CPWarning.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            uiTextBox_CPWarning.Watermark = "";
            // 
            // uiLabel1
            // 
            uiLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiLabel1.Location = new System.Drawing.Point(4, 76);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new System.Drawing.Size(199, 29);
            uiLabel1.TabIndex = 188;
            uiLabel1.Text = "产品注册证号预警期限(天)";
            uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_CPWarehouseWarning
            // 
            uiTextBox_CPWarehouseWarning.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTextBox_CPWarehouseWarning.Cursor = Cursors.IBeam;
            uiTextBox_CPWarehouseWarning.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiTextBox_CPWarehouseWarning.Location = new System.Drawing.Point(210, 115);
            uiTextBox_CPWarehouseWarning.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_CPWarehouseWarning.MinimumSize = new System.Drawing.Size(1, 16);
            uiTextBox_CPWarehouseWarning.Name = "uiTextBox_CPWarehouseWarning";
            uiTextBox_CPWarehouseWarning.ShowText = false;
            uiTextBox_CPWarehouseWarning.Size = new System.Drawing.Size(387, 29);
            uiTextBox_CPWarehouseWarning.TabIndex = 191;
            uiTextBox_CPWarehouseWarning.TagString = "";
            uiTextBox_CPWarehouseWarning.Text = "0";
            uiTextBox_CPWarehouseWarning.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox_CPWarehouseWarning.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            uiTextBox_CPWarehouseWarning.Watermark = "";
            // 
            // uiLabel2
            // 
            uiLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiLabel2.Location = new System.Drawing.Point(4, 115);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new System.Drawing.Size(199, 29);
            uiLabel2.TabIndex = 190;
            uiLabel2.Text = "库存有效期预警期限(天)";
            uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            uiLabel3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiLabel3.Location = new System.Drawing.Point(3, 154);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new System.Drawing.Size(200, 29);
            uiLabel3.TabIndex = 192;
            uiLabel3.Text = "库存数量预警(PCS)";
            uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_CPWarehouseWarningCount
            // 
            uiTextBox_CPWarehouseWarningCount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTextBox_CPWarehouseWarningCount.Cursor = Cursors.IBeam;
            uiTextBox_CPWarehouseWarningCount.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiTextBox_CPWarehouseWarningCount.Location = new System.Drawing.Point(211, 154);
            uiTextBox_CPWarehouseWarningCount.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_CPWarehouseWarningCount.MinimumSize = new System.Drawing.Size(1, 16);
            uiTextBox_CPWarehouseWarningCount.Name = "uiTextBox_CPWarehouseWarningCount";
            uiTextBox_CPWarehouseWarningCount.ShowText = false;
            uiTextBox_CPWarehouseWarningCount.Size = new System.Drawing.Size(387, 29);
            uiTextBox_CPWarehouseWarningCount.TabIndex = 192;
            uiTextBox_CPWarehouseWarningCount.TagString = "";
            uiTextBox_CPWarehouseWarningCount.Text = "0";
            uiTextBox_CPWarehouseWarningCount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox_CPWarehouseWarningCount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            uiTextBox_CPWarehouseWarningCount.Watermark = "";
            // 
            // uiTextBox_YHJLWarningMonth
            // 
            uiTextBox_YHJLWarningMonth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTextBox_YHJLWarningMonth.Cursor = Cursors.IBeam;
            uiTextBox_YHJLWarningMonth.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiTextBox_YHJLWarningMonth.Location = new System.Drawing.Point(211, 193);
            uiTextBox_YHJLWarningMonth.Margin = new Padding(4, 5, 4, 5);
            uiTextBox_YHJLWarningMonth.MinimumSize = new System.Drawing.Size(1, 16);
            uiTextBox_YHJLWarningMonth.Name = "uiTextBox_YHJLWarningMonth";
            uiTextBox_YHJLWarningMonth.ShowText = false;
            uiTextBox_YHJLWarningMonth.Size = new System.Drawing.Size(387, 29);
            uiTextBox_YHJLWarningMonth.TabIndex = 193;
            uiTextBox_YHJLWarningMonth.TagString = "";
            uiTextBox_YHJLWarningMonth.Text = "0";
            uiTextBox_YHJLWarningMonth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox_YHJLWarningMonth.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            uiTextBox_YHJLWarningMonth.Watermark = "";
            // 
            // uiLabel4
            // 
            uiLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiLabel4.Location = new System.Drawing.Point(3, 193);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new System.Drawing.Size(200, 29);
            uiLabel4.TabIndex = 194;
            uiLabel4.Text = "在库检查养护记录预警期限(月)";
            uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WarningSetting
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(601, 286);
            Controls.Add(uiTextBox_YHJLWarningMonth);
            Controls.Add(uiLabel4);
            Controls.Add(uiTextBox_CPWarehouseWarningCount);
            Controls.Add(uiLabel3);
            Controls.Add(uiTextBox_CPWarehouseWarning);
            Controls.Add(uiLabel2);
            Controls.Add(uiTextBox_CPWarning);
            Controls.Add(uiLabel1);
            Controls.Add(uiTextBox_KSWarning);
            Controls.Add(uiSymbolButton2);
            Controls.Add(uiSymbolButton1);
            Controls.Add(uiLabel13);
            Name = "WarningSetting";
            Text = "预警配置";
            ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UITextBox uiTextBox_KSWarning;
        private Sunny.UI.UITextBox uiTextBox_CPWarning;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uiTextBox_CPWarehouseWarning;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox uiTextBox_CPWarehouseWarningCount;
        private Sunny.UI.UITextBox uiTextBox_YHJLWarningMonth;
        private Sunny.UI.UILabel uiLabel4;
    }
}
