namespace ERP
{
    partial class UDI_REPORT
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnExport1 = new Sunny.UI.UISymbolButton();
            this.btnExport2 = new Sunny.UI.UISymbolButton();
            this.btnImport = new Sunny.UI.UISymbolButton();
            this.SuspendLayout();
            // 
            // btnExport1
            // 
            this.btnExport1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExport1.Location = new System.Drawing.Point(200, 60);
            this.btnExport1.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnExport1.Name = "btnExport1";
            this.btnExport1.Size = new System.Drawing.Size(180, 80);
            this.btnExport1.Symbol = 61442;
            this.btnExport1.TabIndex = 346;
            this.btnExport1.Text = "UDI单个扫描识别";
            this.btnExport1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExport1.Click += new System.EventHandler(this.btnExport1_Click);
            // 
            // btnExport2
            // 
            this.btnExport2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExport2.Location = new System.Drawing.Point(200, 180);
            this.btnExport2.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnExport2.Name = "btnExport2";
            this.btnExport2.Size = new System.Drawing.Size(180, 80);
            this.btnExport2.Symbol = 61890;
            this.btnExport2.TabIndex = 347;
            this.btnExport2.Text = "UDI批量扫描识别";
            this.btnExport2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExport2.Click += new System.EventHandler(this.btnExport2_Click);
            // 
            // btnImport
            // 
            this.btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImport.Location = new System.Drawing.Point(200, 300);
            this.btnImport.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(180, 80);
            this.btnImport.Symbol = 61613;
            this.btnImport.TabIndex = 348;
            this.btnImport.Text = "DI导入";
            this.btnImport.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // UDI_REPORT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport2);
            this.Controls.Add(this.btnExport1);
            this.Name = "UDI_REPORT";
            this.Text = "质检报告";
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UISymbolButton btnExport1;
        private Sunny.UI.UISymbolButton btnExport2;
        private Sunny.UI.UISymbolButton btnImport;
    }
}
