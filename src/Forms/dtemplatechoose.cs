/*
 * Lets the user pick a saved print template. On load it reads every dtemplate row from MySQL once
 * into dtemplateList and binds that list to the grid. Typing in the name box re-filters the
 * in-memory list. Double-clicking a data row passes its bound template to clickEvent subscribers
 * and closes the form.
 */
namespace ERP.Forms
{
    using SqlSugar;
    using Sunny.UI;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;
    using ERP.Models;

    public class dtemplatechoose : UIForm
    {
        private List<Models.dtemplate> dtemplateList;
        private UIDataGridView uiDataGridView1;
        private UITextBox uiTextBox_name;
        private UILabel uiLabel2;
        /// <summary>
        /// Raised with the template bound to the selected row, just before the dialog closes.
        /// </summary>
        public event Action<Models.dtemplate> clickEvent;
        private System.ComponentModel.IContainer components = null;

        public dtemplatechoose()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(this.Dtemplatechoose_Load);
        }

        private void Dtemplatechoose_Load(object sender, EventArgs e)
        {
            // Columns bind by property name, so DName, createTime and updateTime have to match
            // dtemplate properties.
            this.uiDataGridView1.AddColumn("名称", "DName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("创建时间", "createTime", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.AddColumn("更新时间", "updateTime", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.uiDataGridView1.Init();
            SqlSugarClient client = new SqlSugarClient(new ConnectionConfig { ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(), DbType = DbType.MySql, IsAutoCloseConnection = true });
            this.dtemplateList = client.Queryable<Models.dtemplate>().ToList<Models.dtemplate>();
            // Setting the source to null before assigning makes the grid rebuild its rows from the
            // new list.
            this.uiDataGridView1.DataSource = null;
            this.uiDataGridView1.DataSource = this.dtemplateList;
        }

        private void uiDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicks on the header are ignored.
            // The template comes from the selected row's bound item.
            if (e.RowIndex >= 0)
            {
                Models.dtemplate t = this.uiDataGridView1.SelectedRows[0].DataBoundItem as Models.dtemplate;
                this.clickEvent(t);
                base.Close();
            }
        }

        private void uiTextBox_name_TextChanged(object sender, EventArgs e)
        {
            this.uiDataGridView1.DataSource = null;
            // Filters the cached list, not the database. Contains is an ordinal, case-sensitive
            // match, and an empty box matches every name, so clearing the text restores the full
            // list. For example, typing 出库 keeps only templates whose DName contains 出库.
            this.uiDataGridView1.DataSource = this.dtemplateList.FindAll(it => it.DName.Contains(this.uiTextBox_name.Text.ToString()));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            this.uiDataGridView1 = new UIDataGridView();
            this.uiTextBox_name = new UITextBox();
            this.uiLabel2 = new UILabel();
            ((System.ComponentModel.ISupportInitialize)this.uiDataGridView1).BeginInit();
            base.SuspendLayout();
            style.BackColor = Color.FromArgb(0xf3, 0xf9, 0xff);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = style;
            this.uiDataGridView1.BackgroundColor = Color.FromArgb(0xf3, 0xf9, 0xff);
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(80, 160, 0xff);
            style2.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style2.ForeColor = Color.White;
            style2.SelectionBackColor = Color.FromArgb(80, 160, 0xff);
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = style2;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.White;
            style3.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style3.ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style3.SelectionBackColor = Color.FromArgb(220, 0xec, 0xff);
            style3.SelectionForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style3.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = style3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.uiDataGridView1.GridColor = Color.FromArgb(0x68, 0xad, 0xff);
            this.uiDataGridView1.Location = new Point(3, 0x4d);
            this.uiDataGridView1.Name = "uiDataGridView1";
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.FromArgb(0xf3, 0xf9, 0xff);
            style4.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style4.ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style4.SelectionBackColor = Color.FromArgb(80, 160, 0xff);
            style4.SelectionForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = style4;
            style5.BackColor = Color.White;
            style5.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style5.ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            style5.SelectionBackColor = Color.FromArgb(220, 0xec, 0xff);
            style5.SelectionForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            this.uiDataGridView1.RowsDefaultCellStyle = style5;
            this.uiDataGridView1.RowTemplate.Height = 0x17;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 0xff);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.Size = new Size(0x31a, 370);
            this.uiDataGridView1.TabIndex = 0;
            this.uiDataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.uiDataGridView1_CellMouseDoubleClick);
            this.uiTextBox_name.Cursor = Cursors.IBeam;
            this.uiTextBox_name.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.uiTextBox_name.Location = new Point(0x7a, 0x28);
            this.uiTextBox_name.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_name.MinimumSize = new Size(1, 0x10);
            this.uiTextBox_name.Name = "uiTextBox_name";
            this.uiTextBox_name.ShowText = false;
            this.uiTextBox_name.Size = new Size(0x16d, 0x1d);
            this.uiTextBox_name.TabIndex = 11;
            this.uiTextBox_name.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_name.Watermark = "";
            this.uiTextBox_name.TextChanged += new EventHandler(this.uiTextBox_name_TextChanged);
            this.uiLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.uiLabel2.Location = new Point(3, 0x28);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new Size(0x70, 0x1d);
            this.uiLabel2.TabIndex = 10;
            this.uiLabel2.Text = "打印模板名称";
            this.uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(800, 450);
            base.Controls.Add(this.uiTextBox_name);
            base.Controls.Add(this.uiLabel2);
            base.Controls.Add(this.uiDataGridView1);
            base.Name = "dtemplatechoose";
            this.Text = "选择已保存模板";
            base.ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            ((System.ComponentModel.ISupportInitialize)this.uiDataGridView1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
