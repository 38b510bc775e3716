using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    public partial class SYCPApplyInfoForm : UIForm
    {
        /// <summary>
        /// Hooks up the supplier selection change and the confirm and cancel clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uiTextBox_HY_SYCP_JB_WLBM = new Sunny.UI.UITextBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_Comment = new Sunny.UI.UITextBox();
            this.uiLabel32 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_DI = new Sunny.UI.UITextBox();
            this.uiLabel31 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_JLDW = new Sunny.UI.UITextBox();
            this.uiTextBox_HY_SYCP_JB_FLBM = new Sunny.UI.UITextBox();
            this.uiTextBox_HY_SYCP_JB_Name = new Sunny.UI.UITextBox();
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL = new Sunny.UI.UICheckBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_YXQ = new Sunny.UI.UITextBox();
            this.uiTextBox_HY_SYCP_JB_CD = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_TXM = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel38 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_XH = new Sunny.UI.UITextBox();
            this.uiLabel39 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_GG = new Sunny.UI.UITextBox();
            this.uiLabel40 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_Name_Simple = new Sunny.UI.UITextBox();
            this.uiLabel41 = new Sunny.UI.UILabel();
            this.uiLabel42 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_JB_Code = new Sunny.UI.UITextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_STSCQY = new Sunny.UI.UITextBox();
            this.uiTextBox_HY_SYCP_YX_PZWH_1 = new Sunny.UI.UITextBox();
            this.uiLabel43 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SCQY = new Sunny.UI.UITextBox();
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ = new Sunny.UI.UIDatePicker();
            this.uiLabel44 = new Sunny.UI.UILabel();
            this.uiLabel45 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH = new Sunny.UI.UITextBox();
            this.uiLabel46 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH = new Sunny.UI.UITextBox();
            this.uiLabel47 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_JX = new Sunny.UI.UITextBox();
            this.uiLabel48 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_BZGG = new Sunny.UI.UITextBox();
            this.uiLabel49 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_ZBLSH = new Sunny.UI.UITextBox();
            this.uiLabel50 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_YBBM = new Sunny.UI.UITextBox();
            this.uiLabel51 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_CLMC = new Sunny.UI.UITextBox();
            this.uiLabel52 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_ZGFL = new Sunny.UI.UITextBox();
            this.uiLabel53 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_CCTJ = new Sunny.UI.UITextBox();
            this.uiLabel54 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SHFWJG = new Sunny.UI.UITextBox();
            this.uiLabel55 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_ZD = new Sunny.UI.UITextBox();
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP = new Sunny.UI.UICheckBox();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ = new Sunny.UI.UIDatePicker();
            this.uiLabel56 = new Sunny.UI.UILabel();
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ = new Sunny.UI.UIDatePicker();
            this.uiLabel57 = new Sunny.UI.UILabel();
            this.uiLabel58 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_PZWH_2 = new Sunny.UI.UITextBox();
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ = new Sunny.UI.UIDatePicker();
            this.uiLabel59 = new Sunny.UI.UILabel();
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ = new Sunny.UI.UIDatePicker();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiLabel60 = new Sunny.UI.UILabel();
            this.uiLabel61 = new Sunny.UI.UILabel();
            this.uiLabel62 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SB = new Sunny.UI.UITextBox();
            this.uiLabel63 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_BYFS = new Sunny.UI.UITextBox();
            this.uiLabel64 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SJHXM = new Sunny.UI.UITextBox();
            this.uiLabel65 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SJYWM = new Sunny.UI.UITextBox();
            this.uiLabel66 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_YX_SJTYM = new Sunny.UI.UITextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.uiLabel_KS_Name = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_SQYY = new Sunny.UI.UITextBox();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_PFJ = new Sunny.UI.UITextBox();
            this.uiTextBox_HY_SYCP_SY_SGSJ = new Sunny.UI.UITextBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_ZCCCJ = new Sunny.UI.UITextBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_CCTJ = new Sunny.UI.UITextBox();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_YXQ = new Sunny.UI.UITextBox();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_ZXGG = new Sunny.UI.UITextBox();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_ZLBZ = new Sunny.UI.UITextBox();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW = new Sunny.UI.UITextBox();
            this.uiTextBox_HY_SYCP_SY_PZWH = new Sunny.UI.UITextBox();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.uiComboDataGridView_HY_SYCP_SY_GYS = new Sunny.UI.UIComboDataGridView();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.uiLabel24 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_SCCJ = new Sunny.UI.UITextBox();
            this.uiLabel25 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_ZCSB = new Sunny.UI.UITextBox();
            this.uiLabel26 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_XHGG = new Sunny.UI.UITextBox();
            this.uiLabel27 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_Name = new Sunny.UI.UITextBox();
            this.uiDatePicker_HY_SYCP_SY_Date = new Sunny.UI.UIDatePicker();
            this.uiLabel28 = new Sunny.UI.UILabel();
            this.uiLabel29 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_Dept_Name = new Sunny.UI.UITextBox();
            this.uiLabel30 = new Sunny.UI.UILabel();
            this.uiTextBox_HY_SYCP_SY_User_Name = new Sunny.UI.UITextBox();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tabPage1);
            this.uiTabControl1.Controls.Add(this.tabPage2);
            this.uiTabControl1.Controls.Add(this.tabPage3);
            this.uiTabControl1.Controls.Add(this.tabPage4);
            this.uiTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControl1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTabControl1.ItemSize = new Size(150, 40);
            this.uiTabControl1.Location = new Point(3, 38);
            this.uiTabControl1.MainPage = "";
            this.uiTabControl1.MenuStyle = Sunny.UI.UIMenuStyle.White;
            this.uiTabControl1.Name = "uiTabControl1";
            this.uiTabControl1.SelectedIndex = 0;
            this.uiTabControl1.Size = new Size(815, 786);
            this.uiTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControl1.TabBackColor = Color.FromArgb(240, 240, 240);
            this.uiTabControl1.TabIndex = 0;
            this.uiTabControl1.TabSelectedColor = Color.FromArgb(250, 250, 250);
            this.uiTabControl1.TabUnSelectedForeColor = Color.FromArgb(48, 48, 48);
            this.uiTabControl1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_WLBM);
            this.tabPage1.Controls.Add(this.uiLabel6);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_Comment);
            this.tabPage1.Controls.Add(this.uiLabel32);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_DI);
            this.tabPage1.Controls.Add(this.uiLabel31);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_JLDW);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_FLBM);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_Name);
            this.tabPage1.Controls.Add(this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL);
            this.tabPage1.Controls.Add(this.uiLabel1);
            this.tabPage1.Controls.Add(this.uiLabel2);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_YXQ);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_CD);
            this.tabPage1.Controls.Add(this.uiLabel3);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_TXM);
            this.tabPage1.Controls.Add(this.uiLabel4);
            this.tabPage1.Controls.Add(this.uiLabel5);
            this.tabPage1.Controls.Add(this.uiLabel38);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_XH);
            this.tabPage1.Controls.Add(this.uiLabel39);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_GG);
            this.tabPage1.Controls.Add(this.uiLabel40);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_Name_Simple);
            this.tabPage1.Controls.Add(this.uiLabel41);
            this.tabPage1.Controls.Add(this.uiLabel42);
            this.tabPage1.Controls.Add(this.uiTextBox_HY_SYCP_JB_Code);
            this.tabPage1.Location = new Point(0, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(815, 746);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uiTextBox_HY_SYCP_JB_WLBM
            // 
            this.uiTextBox_HY_SYCP_JB_WLBM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_WLBM.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_WLBM.Location = new Point(528, 238);
            this.uiTextBox_HY_SYCP_JB_WLBM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_WLBM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_WLBM.Name = "uiTextBox_HY_SYCP_JB_WLBM";
            this.uiTextBox_HY_SYCP_JB_WLBM.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_WLBM.Size = new Size(262, 29);
            this.uiTextBox_HY_SYCP_JB_WLBM.TabIndex = 171;
            this.uiTextBox_HY_SYCP_JB_WLBM.TagString = "";
            this.uiTextBox_HY_SYCP_JB_WLBM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_WLBM.Watermark = "";
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel6.Location = new Point(442, 238);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new Size(79, 29);
            this.uiLabel6.TabIndex = 173;
            this.uiLabel6.Text = "物料编码";
            this.uiLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_Comment
            // 
            this.uiTextBox_HY_SYCP_JB_Comment.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_Comment.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_Comment.Location = new Point(103, 277);
            this.uiTextBox_HY_SYCP_JB_Comment.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_Comment.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_Comment.Multiline = true;
            this.uiTextBox_HY_SYCP_JB_Comment.Name = "uiTextBox_HY_SYCP_JB_Comment";
            this.uiTextBox_HY_SYCP_JB_Comment.ShowScrollBar = true;
            this.uiTextBox_HY_SYCP_JB_Comment.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_Comment.Size = new Size(696, 134);
            this.uiTextBox_HY_SYCP_JB_Comment.TabIndex = 172;
            this.uiTextBox_HY_SYCP_JB_Comment.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_Comment.Watermark = "";
            // 
            // uiLabel32
            // 
            this.uiLabel32.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel32.Location = new Point(5, 277);
            this.uiLabel32.Name = "uiLabel32";
            this.uiLabel32.Size = new Size(91, 67);
            this.uiLabel32.TabIndex = 171;
            this.uiLabel32.Text = "备注";
            this.uiLabel32.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_DI
            // 
            this.uiTextBox_HY_SYCP_JB_DI.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_DI.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_DI.Location = new Point(490, 5);
            this.uiTextBox_HY_SYCP_JB_DI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_DI.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_DI.Name = "uiTextBox_HY_SYCP_JB_DI";
            this.uiTextBox_HY_SYCP_JB_DI.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_DI.Size = new Size(300, 29);
            this.uiTextBox_HY_SYCP_JB_DI.TabIndex = 170;
            this.uiTextBox_HY_SYCP_JB_DI.TagString = "";
            this.uiTextBox_HY_SYCP_JB_DI.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_DI.Watermark = "";
            // 
            // uiLabel31
            // 
            this.uiLabel31.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel31.Location = new Point(405, 5);
            this.uiLabel31.Name = "uiLabel31";
            this.uiLabel31.Size = new Size(79, 29);
            this.uiLabel31.TabIndex = 169;
            this.uiLabel31.Text = "产品DI";
            this.uiLabel31.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_JLDW
            // 
            this.uiTextBox_HY_SYCP_JB_JLDW.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_JLDW.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_JLDW.Location = new Point(99, 121);
            this.uiTextBox_HY_SYCP_JB_JLDW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_JLDW.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_JLDW.Name = "uiTextBox_HY_SYCP_JB_JLDW";
            this.uiTextBox_HY_SYCP_JB_JLDW.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_JLDW.Size = new Size(291, 29);
            this.uiTextBox_HY_SYCP_JB_JLDW.TabIndex = 158;
            this.uiTextBox_HY_SYCP_JB_JLDW.TagString = "";
            this.uiTextBox_HY_SYCP_JB_JLDW.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_JLDW.Watermark = "";
            // 
            // uiTextBox_HY_SYCP_JB_FLBM
            // 
            this.uiTextBox_HY_SYCP_JB_FLBM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_FLBM.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_FLBM.Location = new Point(481, 121);
            this.uiTextBox_HY_SYCP_JB_FLBM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_FLBM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_FLBM.Name = "uiTextBox_HY_SYCP_JB_FLBM";
            this.uiTextBox_HY_SYCP_JB_FLBM.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_FLBM.Size = new Size(309, 29);
            this.uiTextBox_HY_SYCP_JB_FLBM.TabIndex = 157;
            this.uiTextBox_HY_SYCP_JB_FLBM.TagString = "";
            this.uiTextBox_HY_SYCP_JB_FLBM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_FLBM.Watermark = "";
            // 
            // uiTextBox_HY_SYCP_JB_Name
            // 
            this.uiTextBox_HY_SYCP_JB_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_Name.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_Name.Location = new Point(90, 43);
            this.uiTextBox_HY_SYCP_JB_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_Name.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_Name.Name = "uiTextBox_HY_SYCP_JB_Name";
            this.uiTextBox_HY_SYCP_JB_Name.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_Name.Size = new Size(300, 29);
            this.uiTextBox_HY_SYCP_JB_Name.TabIndex = 139;
            this.uiTextBox_HY_SYCP_JB_Name.TagString = "";
            this.uiTextBox_HY_SYCP_JB_Name.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_Name.Watermark = "";
            // 
            // uiCheckBox_HY_SYCP_JB_IS_QYMJGL
            // 
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.Location = new Point(275, 238);
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.MinimumSize = new Size(1, 1);
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.Name = "uiCheckBox_HY_SYCP_JB_IS_QYMJGL";
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.Size = new Size(161, 29);
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.TabIndex = 168;
            this.uiCheckBox_HY_SYCP_JB_IS_QYMJGL.Text = "是否启用灭菌管理";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel1.Location = new Point(5, 238);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(87, 29);
            this.uiLabel1.TabIndex = 159;
            this.uiLabel1.Text = "有效期(月)";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel2.Location = new Point(1, 199);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new Size(75, 29);
            this.uiLabel2.TabIndex = 167;
            this.uiLabel2.Text = "产地";
            this.uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_YXQ
            // 
            this.uiTextBox_HY_SYCP_JB_YXQ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_YXQ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_YXQ.Location = new Point(99, 238);
            this.uiTextBox_HY_SYCP_JB_YXQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_YXQ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_YXQ.Name = "uiTextBox_HY_SYCP_JB_YXQ";
            this.uiTextBox_HY_SYCP_JB_YXQ.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_YXQ.Size = new Size(157, 29);
            this.uiTextBox_HY_SYCP_JB_YXQ.TabIndex = 157;
            this.uiTextBox_HY_SYCP_JB_YXQ.TagString = "";
            this.uiTextBox_HY_SYCP_JB_YXQ.Text = "0";
            this.uiTextBox_HY_SYCP_JB_YXQ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_YXQ.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.uiTextBox_HY_SYCP_JB_YXQ.Watermark = "";
            // 
            // uiTextBox_HY_SYCP_JB_CD
            // 
            this.uiTextBox_HY_SYCP_JB_CD.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_CD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_CD.Location = new Point(86, 199);
            this.uiTextBox_HY_SYCP_JB_CD.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_CD.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_CD.Name = "uiTextBox_HY_SYCP_JB_CD";
            this.uiTextBox_HY_SYCP_JB_CD.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_CD.Size = new Size(704, 29);
            this.uiTextBox_HY_SYCP_JB_CD.TabIndex = 166;
            this.uiTextBox_HY_SYCP_JB_CD.TagString = "";
            this.uiTextBox_HY_SYCP_JB_CD.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_CD.Watermark = "";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel3.Location = new Point(1, 160);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new Size(75, 29);
            this.uiLabel3.TabIndex = 165;
            this.uiLabel3.Text = "条形码";
            this.uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_TXM
            // 
            this.uiTextBox_HY_SYCP_JB_TXM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_TXM.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_TXM.Location = new Point(86, 160);
            this.uiTextBox_HY_SYCP_JB_TXM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_TXM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_TXM.Name = "uiTextBox_HY_SYCP_JB_TXM";
            this.uiTextBox_HY_SYCP_JB_TXM.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_TXM.Size = new Size(704, 29);
            this.uiTextBox_HY_SYCP_JB_TXM.TabIndex = 164;
            this.uiTextBox_HY_SYCP_JB_TXM.TagString = "";
            this.uiTextBox_HY_SYCP_JB_TXM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_TXM.Watermark = "";
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel4.Location = new Point(5, 121);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new Size(87, 29);
            this.uiLabel4.TabIndex = 162;
            this.uiLabel4.Text = "计量单位";
            this.uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel5.Location = new Point(403, 121);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new Size(76, 29);
            this.uiLabel5.TabIndex = 160;
            this.uiLabel5.Text = "分类编码";
            this.uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel38
            // 
            this.uiLabel38.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel38.Location = new Point(405, 82);
            this.uiLabel38.Name = "uiLabel38";
            this.uiLabel38.Size = new Size(45, 29);
            this.uiLabel38.TabIndex = 143;
            this.uiLabel38.Text = "型号";
            this.uiLabel38.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_XH
            // 
            this.uiTextBox_HY_SYCP_JB_XH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_XH.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_XH.Location = new Point(455, 82);
            this.uiTextBox_HY_SYCP_JB_XH.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_XH.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_XH.Name = "uiTextBox_HY_SYCP_JB_XH";
            this.uiTextBox_HY_SYCP_JB_XH.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_XH.Size = new Size(335, 29);
            this.uiTextBox_HY_SYCP_JB_XH.TabIndex = 142;
            this.uiTextBox_HY_SYCP_JB_XH.TagString = "";
            this.uiTextBox_HY_SYCP_JB_XH.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_XH.Watermark = "";
            // 
            // uiLabel39
            // 
            this.uiLabel39.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel39.Location = new Point(5, 82);
            this.uiLabel39.Name = "uiLabel39";
            this.uiLabel39.Size = new Size(43, 29);
            this.uiLabel39.TabIndex = 141;
            this.uiLabel39.Text = "规格";
            this.uiLabel39.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_GG
            // 
            this.uiTextBox_HY_SYCP_JB_GG.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_GG.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_GG.Location = new Point(55, 82);
            this.uiTextBox_HY_SYCP_JB_GG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_GG.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_GG.Name = "uiTextBox_HY_SYCP_JB_GG";
            this.uiTextBox_HY_SYCP_JB_GG.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_GG.Size = new Size(335, 29);
            this.uiTextBox_HY_SYCP_JB_GG.TabIndex = 140;
            this.uiTextBox_HY_SYCP_JB_GG.TagString = "";
            this.uiTextBox_HY_SYCP_JB_GG.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_GG.Watermark = "";
            // 
            // uiLabel40
            // 
            this.uiLabel40.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel40.Location = new Point(405, 43);
            this.uiLabel40.Name = "uiLabel40";
            this.uiLabel40.Size = new Size(75, 29);
            this.uiLabel40.TabIndex = 139;
            this.uiLabel40.Text = "产品简称";
            this.uiLabel40.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_Name_Simple
            // 
            this.uiTextBox_HY_SYCP_JB_Name_Simple.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_Name_Simple.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_Name_Simple.Location = new Point(490, 43);
            this.uiTextBox_HY_SYCP_JB_Name_Simple.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_Name_Simple.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_Name_Simple.Name = "uiTextBox_HY_SYCP_JB_Name_Simple";
            this.uiTextBox_HY_SYCP_JB_Name_Simple.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_Name_Simple.Size = new Size(300, 29);
            this.uiTextBox_HY_SYCP_JB_Name_Simple.TabIndex = 138;
            this.uiTextBox_HY_SYCP_JB_Name_Simple.TagString = "";
            this.uiTextBox_HY_SYCP_JB_Name_Simple.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_Name_Simple.Watermark = "";
            // 
            // uiLabel41
            // 
            this.uiLabel41.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel41.Location = new Point(5, 43);
            this.uiLabel41.Name = "uiLabel41";
            this.uiLabel41.Size = new Size(79, 29);
            this.uiLabel41.TabIndex = 136;
            this.uiLabel41.Text = "产品名称";
            this.uiLabel41.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel42
            // 
            this.uiLabel42.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel42.Location = new Point(5, 5);
            this.uiLabel42.Name = "uiLabel42";
            this.uiLabel42.Size = new Size(78, 29);
            this.uiLabel42.TabIndex = 135;
            this.uiLabel42.Text = "产品编码";
            this.uiLabel42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_JB_Code
            // 
            this.uiTextBox_HY_SYCP_JB_Code.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_JB_Code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_JB_Code.Location = new Point(90, 5);
            this.uiTextBox_HY_SYCP_JB_Code.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_JB_Code.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_JB_Code.Name = "uiTextBox_HY_SYCP_JB_Code";
            this.uiTextBox_HY_SYCP_JB_Code.ShowText = false;
            this.uiTextBox_HY_SYCP_JB_Code.Size = new Size(215, 29);
            this.uiTextBox_HY_SYCP_JB_Code.TabIndex = 134;
            this.uiTextBox_HY_SYCP_JB_Code.TagString = "";
            this.uiTextBox_HY_SYCP_JB_Code.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_JB_Code.Watermark = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uiLabel7);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_STSCQY);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_PZWH_1);
            this.tabPage2.Controls.Add(this.uiLabel43);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SCQY);
            this.tabPage2.Controls.Add(this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ);
            this.tabPage2.Controls.Add(this.uiLabel44);
            this.tabPage2.Controls.Add(this.uiLabel45);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH);
            this.tabPage2.Controls.Add(this.uiLabel46);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SCQYXKZH);
            this.tabPage2.Controls.Add(this.uiLabel47);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_JX);
            this.tabPage2.Controls.Add(this.uiLabel48);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_BZGG);
            this.tabPage2.Controls.Add(this.uiLabel49);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_ZBLSH);
            this.tabPage2.Controls.Add(this.uiLabel50);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_YBBM);
            this.tabPage2.Controls.Add(this.uiLabel51);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_CLMC);
            this.tabPage2.Controls.Add(this.uiLabel52);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_ZGFL);
            this.tabPage2.Controls.Add(this.uiLabel53);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_CCTJ);
            this.tabPage2.Controls.Add(this.uiLabel54);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SHFWJG);
            this.tabPage2.Controls.Add(this.uiLabel55);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_ZD);
            this.tabPage2.Controls.Add(this.uiCheckBox_HY_SYCP_YX_IS_JKSP);
            this.tabPage2.Controls.Add(this.uiLine2);
            this.tabPage2.Controls.Add(this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ);
            this.tabPage2.Controls.Add(this.uiLabel56);
            this.tabPage2.Controls.Add(this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ);
            this.tabPage2.Controls.Add(this.uiLabel57);
            this.tabPage2.Controls.Add(this.uiLabel58);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_PZWH_2);
            this.tabPage2.Controls.Add(this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ);
            this.tabPage2.Controls.Add(this.uiLabel59);
            this.tabPage2.Controls.Add(this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ);
            this.tabPage2.Controls.Add(this.uiLine1);
            this.tabPage2.Controls.Add(this.uiLabel60);
            this.tabPage2.Controls.Add(this.uiLabel61);
            this.tabPage2.Controls.Add(this.uiLabel62);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SB);
            this.tabPage2.Controls.Add(this.uiLabel63);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_BYFS);
            this.tabPage2.Controls.Add(this.uiLabel64);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SJHXM);
            this.tabPage2.Controls.Add(this.uiLabel65);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SJYWM);
            this.tabPage2.Controls.Add(this.uiLabel66);
            this.tabPage2.Controls.Add(this.uiTextBox_HY_SYCP_YX_SJTYM);
            this.tabPage2.Location = new Point(0, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(815, 746);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "药械";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel7.Location = new Point(7, 491);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new Size(120, 29);
            this.uiLabel7.TabIndex = 213;
            this.uiLabel7.Text = "受托生产企业";
            this.uiLabel7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_STSCQY
            // 
            this.uiTextBox_HY_SYCP_YX_STSCQY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_STSCQY.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_STSCQY.Location = new Point(134, 491);
            this.uiTextBox_HY_SYCP_YX_STSCQY.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_STSCQY.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_STSCQY.Name = "uiTextBox_HY_SYCP_YX_STSCQY";
            this.uiTextBox_HY_SYCP_YX_STSCQY.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_STSCQY.Size = new Size(655, 29);
            this.uiTextBox_HY_SYCP_YX_STSCQY.TabIndex = 212;
            this.uiTextBox_HY_SYCP_YX_STSCQY.TagString = "";
            this.uiTextBox_HY_SYCP_YX_STSCQY.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_STSCQY.Watermark = "";
            // 
            // uiTextBox_HY_SYCP_YX_PZWH_1
            // 
            this.uiTextBox_HY_SYCP_YX_PZWH_1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_PZWH_1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_PZWH_1.Location = new Point(105, 144);
            this.uiTextBox_HY_SYCP_YX_PZWH_1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_PZWH_1.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_PZWH_1.Name = "uiTextBox_HY_SYCP_YX_PZWH_1";
            this.uiTextBox_HY_SYCP_YX_PZWH_1.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_PZWH_1.Size = new Size(684, 29);
            this.uiTextBox_HY_SYCP_YX_PZWH_1.TabIndex = 211;
            this.uiTextBox_HY_SYCP_YX_PZWH_1.TagString = "";
            this.uiTextBox_HY_SYCP_YX_PZWH_1.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_PZWH_1.Watermark = "";
            // 
            // uiLabel43
            // 
            this.uiLabel43.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel43.Location = new Point(7, 530);
            this.uiLabel43.Name = "uiLabel43";
            this.uiLabel43.Size = new Size(120, 29);
            this.uiLabel43.TabIndex = 210;
            this.uiLabel43.Text = "注册人/备案人";
            this.uiLabel43.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SCQY
            // 
            this.uiTextBox_HY_SYCP_YX_SCQY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SCQY.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SCQY.Location = new Point(134, 530);
            this.uiTextBox_HY_SYCP_YX_SCQY.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SCQY.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SCQY.Name = "uiTextBox_HY_SYCP_YX_SCQY";
            this.uiTextBox_HY_SYCP_YX_SCQY.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SCQY.Size = new Size(262, 29);
            this.uiTextBox_HY_SYCP_YX_SCQY.TabIndex = 209;
            this.uiTextBox_HY_SYCP_YX_SCQY.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SCQY.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SCQY.Watermark = "";
            // 
            // uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ
            // 
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.FillColor = Color.White;
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Location = new Point(205, 642);
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.MaxLength = 10;
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.MinimumSize = new Size(63, 0);
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Name = "uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ";
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Size = new Size(150, 29);
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.SymbolDropDown = 61555;
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.SymbolNormal = 61555;
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.TabIndex = 208;
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Text = "2022-11-04";
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            this.uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ.Watermark = "";
            // 
            // uiLabel44
            // 
            this.uiLabel44.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel44.Location = new Point(7, 642);
            this.uiLabel44.Name = "uiLabel44";
            this.uiLabel44.Size = new Size(201, 29);
            this.uiLabel44.TabIndex = 207;
            this.uiLabel44.Text = "生产许可证/备案失效日期";
            this.uiLabel44.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel45
            // 
            this.uiLabel45.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel45.Location = new Point(5, 608);
            this.uiLabel45.Name = "uiLabel45";
            this.uiLabel45.Size = new Size(171, 29);
            this.uiLabel45.TabIndex = 206;
            this.uiLabel45.Text = "生产企业注册地址电话";
            this.uiLabel45.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SCQYZZDZDH
            // 
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.Location = new Point(183, 608);
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.Name = "uiTextBox_HY_SYCP_YX_SCQYZZDZDH";
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.Size = new Size(604, 29);
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.TabIndex = 205;
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SCQYZZDZDH.Watermark = "";
            // 
            // uiLabel46
            // 
            this.uiLabel46.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel46.Location = new Point(7, 569);
            this.uiLabel46.Name = "uiLabel46";
            this.uiLabel46.Size = new Size(181, 29);
            this.uiLabel46.TabIndex = 204;
            this.uiLabel46.Text = "生产许可证号/备案编号";
            this.uiLabel46.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SCQYXKZH
            // 
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.Location = new Point(195, 569);
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.Name = "uiTextBox_HY_SYCP_YX_SCQYXKZH";
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.Size = new Size(594, 29);
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.TabIndex = 203;
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SCQYXKZH.Watermark = "";
            // 
            // uiLabel47
            // 
            this.uiLabel47.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel47.Location = new Point(400, 452);
            this.uiLabel47.Name = "uiLabel47";
            this.uiLabel47.Size = new Size(77, 29);
            this.uiLabel47.TabIndex = 202;
            this.uiLabel47.Text = "剂型";
            this.uiLabel47.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_JX
            // 
            this.uiTextBox_HY_SYCP_YX_JX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_JX.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_JX.Location = new Point(484, 452);
            this.uiTextBox_HY_SYCP_YX_JX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_JX.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_JX.Name = "uiTextBox_HY_SYCP_YX_JX";
            this.uiTextBox_HY_SYCP_YX_JX.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_JX.Size = new Size(305, 29);
            this.uiTextBox_HY_SYCP_YX_JX.TabIndex = 201;
            this.uiTextBox_HY_SYCP_YX_JX.TagString = "";
            this.uiTextBox_HY_SYCP_YX_JX.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_JX.Watermark = "";
            // 
            // uiLabel48
            // 
            this.uiLabel48.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel48.Location = new Point(7, 452);
            this.uiLabel48.Name = "uiLabel48";
            this.uiLabel48.Size = new Size(77, 29);
            this.uiLabel48.TabIndex = 200;
            this.uiLabel48.Text = "包装规格";
            this.uiLabel48.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_BZGG
            // 
            this.uiTextBox_HY_SYCP_YX_BZGG.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_BZGG.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_BZGG.Location = new Point(91, 452);
            this.uiTextBox_HY_SYCP_YX_BZGG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_BZGG.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_BZGG.Name = "uiTextBox_HY_SYCP_YX_BZGG";
            this.uiTextBox_HY_SYCP_YX_BZGG.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_BZGG.Size = new Size(305, 29);
            this.uiTextBox_HY_SYCP_YX_BZGG.TabIndex = 199;
            this.uiTextBox_HY_SYCP_YX_BZGG.TagString = "";
            this.uiTextBox_HY_SYCP_YX_BZGG.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_BZGG.Watermark = "";
            // 
            // uiLabel49
            // 
            this.uiLabel49.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel49.Location = new Point(400, 413);
            this.uiLabel49.Name = "uiLabel49";
            this.uiLabel49.Size = new Size(95, 29);
            this.uiLabel49.TabIndex = 198;
            this.uiLabel49.Text = "中标流水号";
            this.uiLabel49.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_ZBLSH
            // 
            this.uiTextBox_HY_SYCP_YX_ZBLSH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_ZBLSH.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_ZBLSH.Location = new Point(502, 413);
            this.uiTextBox_HY_SYCP_YX_ZBLSH.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_ZBLSH.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_ZBLSH.Name = "uiTextBox_HY_SYCP_YX_ZBLSH";
            this.uiTextBox_HY_SYCP_YX_ZBLSH.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_ZBLSH.Size = new Size(287, 29);
            this.uiTextBox_HY_SYCP_YX_ZBLSH.TabIndex = 197;
            this.uiTextBox_HY_SYCP_YX_ZBLSH.TagString = "";
            this.uiTextBox_HY_SYCP_YX_ZBLSH.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_ZBLSH.Watermark = "";
            // 
            // uiLabel50
            // 
            this.uiLabel50.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel50.Location = new Point(7, 413);
            this.uiLabel50.Name = "uiLabel50";
            this.uiLabel50.Size = new Size(77, 29);
            this.uiLabel50.TabIndex = 196;
            this.uiLabel50.Text = "医保编码";
            this.uiLabel50.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_YBBM
            // 
            this.uiTextBox_HY_SYCP_YX_YBBM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_YBBM.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_YBBM.Location = new Point(91, 413);
            this.uiTextBox_HY_SYCP_YX_YBBM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_YBBM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_YBBM.Name = "uiTextBox_HY_SYCP_YX_YBBM";
            this.uiTextBox_HY_SYCP_YX_YBBM.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_YBBM.Size = new Size(305, 29);
            this.uiTextBox_HY_SYCP_YX_YBBM.TabIndex = 195;
            this.uiTextBox_HY_SYCP_YX_YBBM.TagString = "";
            this.uiTextBox_HY_SYCP_YX_YBBM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_YBBM.Watermark = "";
            // 
            // uiLabel51
            // 
            this.uiLabel51.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel51.Location = new Point(400, 374);
            this.uiLabel51.Name = "uiLabel51";
            this.uiLabel51.Size = new Size(77, 29);
            this.uiLabel51.TabIndex = 194;
            this.uiLabel51.Text = "材料名称";
            this.uiLabel51.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_CLMC
            // 
            this.uiTextBox_HY_SYCP_YX_CLMC.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_CLMC.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_CLMC.Location = new Point(484, 374);
            this.uiTextBox_HY_SYCP_YX_CLMC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_CLMC.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_CLMC.Name = "uiTextBox_HY_SYCP_YX_CLMC";
            this.uiTextBox_HY_SYCP_YX_CLMC.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_CLMC.Size = new Size(305, 29);
            this.uiTextBox_HY_SYCP_YX_CLMC.TabIndex = 193;
            this.uiTextBox_HY_SYCP_YX_CLMC.TagString = "";
            this.uiTextBox_HY_SYCP_YX_CLMC.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_CLMC.Watermark = "";
            // 
            // uiLabel52
            // 
            this.uiLabel52.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel52.Location = new Point(7, 374);
            this.uiLabel52.Name = "uiLabel52";
            this.uiLabel52.Size = new Size(77, 29);
            this.uiLabel52.TabIndex = 192;
            this.uiLabel52.Text = "质管分类";
            this.uiLabel52.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_ZGFL
            // 
            this.uiTextBox_HY_SYCP_YX_ZGFL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_ZGFL.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_ZGFL.Location = new Point(91, 374);
            this.uiTextBox_HY_SYCP_YX_ZGFL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_ZGFL.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_ZGFL.Name = "uiTextBox_HY_SYCP_YX_ZGFL";
            this.uiTextBox_HY_SYCP_YX_ZGFL.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_ZGFL.Size = new Size(305, 29);
            this.uiTextBox_HY_SYCP_YX_ZGFL.TabIndex = 191;
            this.uiTextBox_HY_SYCP_YX_ZGFL.TagString = "";
            this.uiTextBox_HY_SYCP_YX_ZGFL.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_ZGFL.Watermark = "";
            // 
            // uiLabel53
            // 
            this.uiLabel53.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel53.Location = new Point(400, 335);
            this.uiLabel53.Name = "uiLabel53";
            this.uiLabel53.Size = new Size(75, 29);
            this.uiLabel53.TabIndex = 190;
            this.uiLabel53.Text = "存储条件";
            this.uiLabel53.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_CCTJ
            // 
            this.uiTextBox_HY_SYCP_YX_CCTJ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_CCTJ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_CCTJ.Location = new Point(482, 335);
            this.uiTextBox_HY_SYCP_YX_CCTJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_CCTJ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_CCTJ.Name = "uiTextBox_HY_SYCP_YX_CCTJ";
            this.uiTextBox_HY_SYCP_YX_CCTJ.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_CCTJ.Size = new Size(307, 29);
            this.uiTextBox_HY_SYCP_YX_CCTJ.TabIndex = 189;
            this.uiTextBox_HY_SYCP_YX_CCTJ.TagString = "";
            this.uiTextBox_HY_SYCP_YX_CCTJ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_CCTJ.Watermark = "";
            // 
            // uiLabel54
            // 
            this.uiLabel54.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel54.Location = new Point(7, 335);
            this.uiLabel54.Name = "uiLabel54";
            this.uiLabel54.Size = new Size(107, 29);
            this.uiLabel54.TabIndex = 188;
            this.uiLabel54.Text = "售后服务机构";
            this.uiLabel54.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SHFWJG
            // 
            this.uiTextBox_HY_SYCP_YX_SHFWJG.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SHFWJG.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SHFWJG.Location = new Point(121, 335);
            this.uiTextBox_HY_SYCP_YX_SHFWJG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SHFWJG.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SHFWJG.Name = "uiTextBox_HY_SYCP_YX_SHFWJG";
            this.uiTextBox_HY_SYCP_YX_SHFWJG.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SHFWJG.Size = new Size(275, 29);
            this.uiTextBox_HY_SYCP_YX_SHFWJG.TabIndex = 187;
            this.uiTextBox_HY_SYCP_YX_SHFWJG.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SHFWJG.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SHFWJG.Watermark = "";
            // 
            // uiLabel55
            // 
            this.uiLabel55.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel55.Location = new Point(7, 296);
            this.uiLabel55.Name = "uiLabel55";
            this.uiLabel55.Size = new Size(44, 29);
            this.uiLabel55.TabIndex = 186;
            this.uiLabel55.Text = "总代";
            this.uiLabel55.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_ZD
            // 
            this.uiTextBox_HY_SYCP_YX_ZD.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_ZD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_ZD.Location = new Point(58, 296);
            this.uiTextBox_HY_SYCP_YX_ZD.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_ZD.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_ZD.Name = "uiTextBox_HY_SYCP_YX_ZD";
            this.uiTextBox_HY_SYCP_YX_ZD.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_ZD.Size = new Size(338, 29);
            this.uiTextBox_HY_SYCP_YX_ZD.TabIndex = 185;
            this.uiTextBox_HY_SYCP_YX_ZD.TagString = "";
            this.uiTextBox_HY_SYCP_YX_ZD.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_ZD.Watermark = "";
            // 
            // uiCheckBox_HY_SYCP_YX_IS_JKSP
            // 
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.Location = new Point(403, 296);
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.MinimumSize = new Size(1, 1);
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.Name = "uiCheckBox_HY_SYCP_YX_IS_JKSP";
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.Size = new Size(161, 29);
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.TabIndex = 184;
            this.uiCheckBox_HY_SYCP_YX_IS_JKSP.Text = "是否进口商品";
            // 
            // uiLine2
            // 
            this.uiLine2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLine2.LineColor2 = Color.FromArgb(80, 160, 255);
            this.uiLine2.Location = new Point(2, 277);
            this.uiLine2.MinimumSize = new Size(1, 1);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new Size(785, 29);
            this.uiLine2.TabIndex = 183;
            // 
            // uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ
            // 
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.FillColor = Color.White;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Location = new Point(502, 245);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.MaxLength = 10;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.MinimumSize = new Size(63, 0);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Name = "uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ";
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Size = new Size(150, 29);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.SymbolDropDown = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.SymbolNormal = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.TabIndex = 182;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Text = "2022-11-04";
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ.Watermark = "";
            // 
            // uiLabel56
            // 
            this.uiLabel56.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel56.Location = new Point(348, 245);
            this.uiLabel56.Name = "uiLabel56";
            this.uiLabel56.Size = new Size(147, 29);
            this.uiLabel56.TabIndex = 181;
            this.uiLabel56.Text = "注册证号失效时间";
            this.uiLabel56.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ
            // 
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.FillColor = Color.White;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Location = new Point(161, 245);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.MaxLength = 10;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.MinimumSize = new Size(63, 0);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Name = "uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ";
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Size = new Size(150, 29);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.SymbolDropDown = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.SymbolNormal = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.TabIndex = 180;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Text = "2022-11-04";
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            this.uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ.Watermark = "";
            // 
            // uiLabel57
            // 
            this.uiLabel57.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel57.Location = new Point(7, 245);
            this.uiLabel57.Name = "uiLabel57";
            this.uiLabel57.Size = new Size(147, 29);
            this.uiLabel57.TabIndex = 179;
            this.uiLabel57.Text = "注册证号2获取时间";
            this.uiLabel57.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel58
            // 
            this.uiLabel58.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel58.Location = new Point(7, 211);
            this.uiLabel58.Name = "uiLabel58";
            this.uiLabel58.Size = new Size(91, 29);
            this.uiLabel58.TabIndex = 178;
            this.uiLabel58.Text = "注册证号2";
            this.uiLabel58.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_PZWH_2
            // 
            this.uiTextBox_HY_SYCP_YX_PZWH_2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_PZWH_2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_PZWH_2.Location = new Point(105, 211);
            this.uiTextBox_HY_SYCP_YX_PZWH_2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_PZWH_2.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_PZWH_2.Name = "uiTextBox_HY_SYCP_YX_PZWH_2";
            this.uiTextBox_HY_SYCP_YX_PZWH_2.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_PZWH_2.Size = new Size(684, 29);
            this.uiTextBox_HY_SYCP_YX_PZWH_2.TabIndex = 177;
            this.uiTextBox_HY_SYCP_YX_PZWH_2.TagString = "";
            this.uiTextBox_HY_SYCP_YX_PZWH_2.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_PZWH_2.Watermark = "";
            // 
            // uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ
            // 
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.FillColor = Color.White;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Location = new Point(502, 178);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.MaxLength = 10;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.MinimumSize = new Size(63, 0);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Name = "uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ";
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Size = new Size(150, 29);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.SymbolDropDown = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.SymbolNormal = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.TabIndex = 176;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Text = "2022-11-04";
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ.Watermark = "";
            // 
            // uiLabel59
            // 
            this.uiLabel59.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel59.Location = new Point(348, 178);
            this.uiLabel59.Name = "uiLabel59";
            this.uiLabel59.Size = new Size(147, 29);
            this.uiLabel59.TabIndex = 175;
            this.uiLabel59.Text = "注册证号1失效时间";
            this.uiLabel59.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ
            // 
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.FillColor = Color.White;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Location = new Point(161, 178);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.MaxLength = 10;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.MinimumSize = new Size(63, 0);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Name = "uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ";
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Size = new Size(150, 29);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.SymbolDropDown = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.SymbolNormal = 61555;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.TabIndex = 174;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Text = "2022-11-04";
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            this.uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ.Watermark = "";
            // 
            // uiLine1
            // 
            this.uiLine1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLine1.LineColor2 = Color.FromArgb(80, 160, 255);
            this.uiLine1.Location = new Point(2, 115);
            this.uiLine1.MinimumSize = new Size(1, 1);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new Size(785, 29);
            this.uiLine1.TabIndex = 173;
            this.uiLine1.Text = "注册证号";
            this.uiLine1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel60
            // 
            this.uiLabel60.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel60.Location = new Point(7, 178);
            this.uiLabel60.Name = "uiLabel60";
            this.uiLabel60.Size = new Size(147, 29);
            this.uiLabel60.TabIndex = 172;
            this.uiLabel60.Text = "注册证号1获取时间";
            this.uiLabel60.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel61
            // 
            this.uiLabel61.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel61.Location = new Point(7, 144);
            this.uiLabel61.Name = "uiLabel61";
            this.uiLabel61.Size = new Size(91, 29);
            this.uiLabel61.TabIndex = 171;
            this.uiLabel61.Text = "注册证号1";
            this.uiLabel61.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel62
            // 
            this.uiLabel62.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel62.Location = new Point(7, 83);
            this.uiLabel62.Name = "uiLabel62";
            this.uiLabel62.Size = new Size(44, 29);
            this.uiLabel62.TabIndex = 170;
            this.uiLabel62.Text = "商标";
            this.uiLabel62.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SB
            // 
            this.uiTextBox_HY_SYCP_YX_SB.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SB.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SB.Location = new Point(58, 83);
            this.uiTextBox_HY_SYCP_YX_SB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SB.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SB.Name = "uiTextBox_HY_SYCP_YX_SB";
            this.uiTextBox_HY_SYCP_YX_SB.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SB.Size = new Size(338, 29);
            this.uiTextBox_HY_SYCP_YX_SB.TabIndex = 169;
            this.uiTextBox_HY_SYCP_YX_SB.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SB.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SB.Watermark = "";
            // 
            // uiLabel63
            // 
            this.uiLabel63.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel63.Location = new Point(404, 44);
            this.uiLabel63.Name = "uiLabel63";
            this.uiLabel63.Size = new Size(91, 29);
            this.uiLabel63.TabIndex = 168;
            this.uiLabel63.Text = "保养方式";
            this.uiLabel63.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_BYFS
            // 
            this.uiTextBox_HY_SYCP_YX_BYFS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_BYFS.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_BYFS.Location = new Point(502, 44);
            this.uiTextBox_HY_SYCP_YX_BYFS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_BYFS.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_BYFS.Name = "uiTextBox_HY_SYCP_YX_BYFS";
            this.uiTextBox_HY_SYCP_YX_BYFS.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_BYFS.Size = new Size(287, 29);
            this.uiTextBox_HY_SYCP_YX_BYFS.TabIndex = 167;
            this.uiTextBox_HY_SYCP_YX_BYFS.TagString = "";
            this.uiTextBox_HY_SYCP_YX_BYFS.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_BYFS.Watermark = "";
            // 
            // uiLabel64
            // 
            this.uiLabel64.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel64.Location = new Point(7, 44);
            this.uiLabel64.Name = "uiLabel64";
            this.uiLabel64.Size = new Size(91, 29);
            this.uiLabel64.TabIndex = 166;
            this.uiLabel64.Text = "试剂化学名";
            this.uiLabel64.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SJHXM
            // 
            this.uiTextBox_HY_SYCP_YX_SJHXM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SJHXM.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SJHXM.Location = new Point(105, 44);
            this.uiTextBox_HY_SYCP_YX_SJHXM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SJHXM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SJHXM.Name = "uiTextBox_HY_SYCP_YX_SJHXM";
            this.uiTextBox_HY_SYCP_YX_SJHXM.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SJHXM.Size = new Size(291, 29);
            this.uiTextBox_HY_SYCP_YX_SJHXM.TabIndex = 165;
            this.uiTextBox_HY_SYCP_YX_SJHXM.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SJHXM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SJHXM.Watermark = "";
            // 
            // uiLabel65
            // 
            this.uiLabel65.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel65.Location = new Point(404, 5);
            this.uiLabel65.Name = "uiLabel65";
            this.uiLabel65.Size = new Size(91, 29);
            this.uiLabel65.TabIndex = 164;
            this.uiLabel65.Text = "试剂英文名";
            this.uiLabel65.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SJYWM
            // 
            this.uiTextBox_HY_SYCP_YX_SJYWM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SJYWM.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SJYWM.Location = new Point(502, 5);
            this.uiTextBox_HY_SYCP_YX_SJYWM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SJYWM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SJYWM.Name = "uiTextBox_HY_SYCP_YX_SJYWM";
            this.uiTextBox_HY_SYCP_YX_SJYWM.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SJYWM.Size = new Size(287, 29);
            this.uiTextBox_HY_SYCP_YX_SJYWM.TabIndex = 163;
            this.uiTextBox_HY_SYCP_YX_SJYWM.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SJYWM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SJYWM.Watermark = "";
            // 
            // uiLabel66
            // 
            this.uiLabel66.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel66.Location = new Point(7, 5);
            this.uiLabel66.Name = "uiLabel66";
            this.uiLabel66.Size = new Size(91, 29);
            this.uiLabel66.TabIndex = 162;
            this.uiLabel66.Text = "试剂通用名";
            this.uiLabel66.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_YX_SJTYM
            // 
            this.uiTextBox_HY_SYCP_YX_SJTYM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_YX_SJTYM.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_YX_SJTYM.Location = new Point(105, 5);
            this.uiTextBox_HY_SYCP_YX_SJTYM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_YX_SJTYM.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_YX_SJTYM.Name = "uiTextBox_HY_SYCP_YX_SJTYM";
            this.uiTextBox_HY_SYCP_YX_SJTYM.ShowText = false;
            this.uiTextBox_HY_SYCP_YX_SJTYM.Size = new Size(291, 29);
            this.uiTextBox_HY_SYCP_YX_SJTYM.TabIndex = 161;
            this.uiTextBox_HY_SYCP_YX_SJTYM.TagString = "";
            this.uiTextBox_HY_SYCP_YX_SJTYM.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_YX_SJTYM.Watermark = "";
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new Point(0, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(200, 60);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "其他";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.uiLabel_KS_Name);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_SQYY);
            this.tabPage4.Controls.Add(this.uiLabel17);
            this.tabPage4.Controls.Add(this.uiLabel16);
            this.tabPage4.Controls.Add(this.uiLabel15);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_PFJ);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_SGSJ);
            this.tabPage4.Controls.Add(this.uiLabel14);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_ZCCCJ);
            this.tabPage4.Controls.Add(this.uiLabel13);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_CCTJ);
            this.tabPage4.Controls.Add(this.uiLabel18);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_YXQ);
            this.tabPage4.Controls.Add(this.uiLabel19);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_ZXGG);
            this.tabPage4.Controls.Add(this.uiLabel20);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_ZLBZ);
            this.tabPage4.Controls.Add(this.uiLabel21);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_PZWH);
            this.tabPage4.Controls.Add(this.uiLabel22);
            this.tabPage4.Controls.Add(this.uiComboDataGridView_HY_SYCP_SY_GYS);
            this.tabPage4.Controls.Add(this.uiLabel23);
            this.tabPage4.Controls.Add(this.uiLabel24);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_SCCJ);
            this.tabPage4.Controls.Add(this.uiLabel25);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_ZCSB);
            this.tabPage4.Controls.Add(this.uiLabel26);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_XHGG);
            this.tabPage4.Controls.Add(this.uiLabel27);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_Name);
            this.tabPage4.Controls.Add(this.uiDatePicker_HY_SYCP_SY_Date);
            this.tabPage4.Controls.Add(this.uiLabel28);
            this.tabPage4.Controls.Add(this.uiLabel29);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_Dept_Name);
            this.tabPage4.Controls.Add(this.uiLabel30);
            this.tabPage4.Controls.Add(this.uiTextBox_HY_SYCP_SY_User_Name);
            this.tabPage4.Location = new Point(0, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(200, 60);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "首营";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // uiLabel_KS_Name
            // 
            this.uiLabel_KS_Name.AutoSize = true;
            this.uiLabel_KS_Name.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel_KS_Name.Location = new Point(523, 82);
            this.uiLabel_KS_Name.Name = "uiLabel_KS_Name";
            this.uiLabel_KS_Name.Size = new Size(0, 21);
            this.uiLabel_KS_Name.TabIndex = 136;
            this.uiLabel_KS_Name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_SQYY
            // 
            this.uiTextBox_HY_SYCP_SY_SQYY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_SQYY.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_SQYY.Location = new Point(103, 394);
            this.uiTextBox_HY_SYCP_SY_SQYY.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_SQYY.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_SQYY.Multiline = true;
            this.uiTextBox_HY_SYCP_SY_SQYY.Name = "uiTextBox_HY_SYCP_SY_SQYY";
            this.uiTextBox_HY_SYCP_SY_SQYY.ShowScrollBar = true;
            this.uiTextBox_HY_SYCP_SY_SQYY.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_SQYY.Size = new Size(696, 67);
            this.uiTextBox_HY_SYCP_SY_SQYY.TabIndex = 135;
            this.uiTextBox_HY_SYCP_SY_SQYY.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_SQYY.Watermark = "";
            // 
            // uiLabel17
            // 
            this.uiLabel17.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel17.Location = new Point(5, 394);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new Size(91, 67);
            this.uiLabel17.TabIndex = 134;
            this.uiLabel17.Text = "申请原因";
            this.uiLabel17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel16
            // 
            this.uiLabel16.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel16.Location = new Point(508, 355);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new Size(90, 29);
            this.uiLabel16.TabIndex = 133;
            this.uiLabel16.Text = "批发价";
            this.uiLabel16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel15
            // 
            this.uiLabel15.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel15.Location = new Point(257, 355);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new Size(90, 29);
            this.uiLabel15.TabIndex = 132;
            this.uiLabel15.Text = "收购实价";
            this.uiLabel15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_PFJ
            // 
            this.uiTextBox_HY_SYCP_SY_PFJ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_PFJ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_PFJ.Location = new Point(605, 355);
            this.uiTextBox_HY_SYCP_SY_PFJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_PFJ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_PFJ.Name = "uiTextBox_HY_SYCP_SY_PFJ";
            this.uiTextBox_HY_SYCP_SY_PFJ.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_PFJ.Size = new Size(148, 29);
            this.uiTextBox_HY_SYCP_SY_PFJ.TabIndex = 131;
            this.uiTextBox_HY_SYCP_SY_PFJ.TagString = "";
            this.uiTextBox_HY_SYCP_SY_PFJ.Text = "0.00";
            this.uiTextBox_HY_SYCP_SY_PFJ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_PFJ.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.uiTextBox_HY_SYCP_SY_PFJ.Watermark = "";
            // 
            // uiTextBox_HY_SYCP_SY_SGSJ
            // 
            this.uiTextBox_HY_SYCP_SY_SGSJ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_SGSJ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_SGSJ.Location = new Point(354, 355);
            this.uiTextBox_HY_SYCP_SY_SGSJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_SGSJ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_SGSJ.Name = "uiTextBox_HY_SYCP_SY_SGSJ";
            this.uiTextBox_HY_SYCP_SY_SGSJ.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_SGSJ.Size = new Size(148, 29);
            this.uiTextBox_HY_SYCP_SY_SGSJ.TabIndex = 130;
            this.uiTextBox_HY_SYCP_SY_SGSJ.TagString = "";
            this.uiTextBox_HY_SYCP_SY_SGSJ.Text = "0.00";
            this.uiTextBox_HY_SYCP_SY_SGSJ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_SGSJ.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.uiTextBox_HY_SYCP_SY_SGSJ.Watermark = "";
            // 
            // uiLabel14
            // 
            this.uiLabel14.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel14.Location = new Point(6, 355);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new Size(90, 29);
            this.uiLabel14.TabIndex = 129;
            this.uiLabel14.Text = "正常出厂价";
            this.uiLabel14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_ZCCCJ
            // 
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Location = new Point(103, 355);
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Name = "uiTextBox_HY_SYCP_SY_ZCCCJ";
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Size = new Size(148, 29);
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.TabIndex = 128;
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.TagString = "";
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Text = "0.00";
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.uiTextBox_HY_SYCP_SY_ZCCCJ.Watermark = "";
            // 
            // uiLabel13
            // 
            this.uiLabel13.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel13.Location = new Point(6, 316);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new Size(74, 29);
            this.uiLabel13.TabIndex = 127;
            this.uiLabel13.Text = "存储条件";
            this.uiLabel13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_CCTJ
            // 
            this.uiTextBox_HY_SYCP_SY_CCTJ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_CCTJ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_CCTJ.Location = new Point(86, 316);
            this.uiTextBox_HY_SYCP_SY_CCTJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_CCTJ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_CCTJ.Name = "uiTextBox_HY_SYCP_SY_CCTJ";
            this.uiTextBox_HY_SYCP_SY_CCTJ.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_CCTJ.Size = new Size(709, 29);
            this.uiTextBox_HY_SYCP_SY_CCTJ.TabIndex = 126;
            this.uiTextBox_HY_SYCP_SY_CCTJ.TagString = "";
            this.uiTextBox_HY_SYCP_SY_CCTJ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_CCTJ.Watermark = "";
            // 
            // uiLabel18
            // 
            this.uiLabel18.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel18.Location = new Point(387, 277);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new Size(91, 29);
            this.uiLabel18.TabIndex = 125;
            this.uiLabel18.Text = "有效期(月)";
            this.uiLabel18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_YXQ
            // 
            this.uiTextBox_HY_SYCP_SY_YXQ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_YXQ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_YXQ.Location = new Point(485, 277);
            this.uiTextBox_HY_SYCP_SY_YXQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_YXQ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_YXQ.Name = "uiTextBox_HY_SYCP_SY_YXQ";
            this.uiTextBox_HY_SYCP_SY_YXQ.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_YXQ.Size = new Size(310, 29);
            this.uiTextBox_HY_SYCP_SY_YXQ.TabIndex = 124;
            this.uiTextBox_HY_SYCP_SY_YXQ.TagString = "";
            this.uiTextBox_HY_SYCP_SY_YXQ.Text = "0";
            this.uiTextBox_HY_SYCP_SY_YXQ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_YXQ.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.uiTextBox_HY_SYCP_SY_YXQ.Watermark = "";
            // 
            // uiLabel19
            // 
            this.uiLabel19.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel19.Location = new Point(6, 277);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new Size(74, 29);
            this.uiLabel19.TabIndex = 123;
            this.uiLabel19.Text = "装箱规格";
            this.uiLabel19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_ZXGG
            // 
            this.uiTextBox_HY_SYCP_SY_ZXGG.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_ZXGG.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_ZXGG.Location = new Point(86, 277);
            this.uiTextBox_HY_SYCP_SY_ZXGG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_ZXGG.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_ZXGG.Name = "uiTextBox_HY_SYCP_SY_ZXGG";
            this.uiTextBox_HY_SYCP_SY_ZXGG.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_ZXGG.Size = new Size(293, 29);
            this.uiTextBox_HY_SYCP_SY_ZXGG.TabIndex = 122;
            this.uiTextBox_HY_SYCP_SY_ZXGG.TagString = "";
            this.uiTextBox_HY_SYCP_SY_ZXGG.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_ZXGG.Watermark = "";
            // 
            // uiLabel20
            // 
            this.uiLabel20.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel20.Location = new Point(386, 238);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new Size(74, 29);
            this.uiLabel20.TabIndex = 121;
            this.uiLabel20.Text = "质量标准";
            this.uiLabel20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_ZLBZ
            // 
            this.uiTextBox_HY_SYCP_SY_ZLBZ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_ZLBZ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_ZLBZ.Location = new Point(467, 238);
            this.uiTextBox_HY_SYCP_SY_ZLBZ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_ZLBZ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_ZLBZ.Name = "uiTextBox_HY_SYCP_SY_ZLBZ";
            this.uiTextBox_HY_SYCP_SY_ZLBZ.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_ZLBZ.Size = new Size(328, 29);
            this.uiTextBox_HY_SYCP_SY_ZLBZ.TabIndex = 120;
            this.uiTextBox_HY_SYCP_SY_ZLBZ.TagString = "";
            this.uiTextBox_HY_SYCP_SY_ZLBZ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_ZLBZ.Watermark = "";
            // 
            // uiLabel21
            // 
            this.uiLabel21.Font = new Font("Microsoft YaHei", 7.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel21.Location = new Point(7, 236);
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Size = new Size(63, 38);
            this.uiLabel21.TabIndex = 115;
            this.uiLabel21.Text = "注册证\\备案凭证号";
            this.uiLabel21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW
            // 
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Location = new Point(103, 161);
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Multiline = true;
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Name = "uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW";
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.ShowScrollBar = true;
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Size = new Size(696, 67);
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.TabIndex = 119;
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW.Watermark = "";
            // 
            // uiTextBox_HY_SYCP_SY_PZWH
            // 
            this.uiTextBox_HY_SYCP_SY_PZWH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_PZWH.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_PZWH.Location = new Point(86, 238);
            this.uiTextBox_HY_SYCP_SY_PZWH.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_PZWH.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_PZWH.Name = "uiTextBox_HY_SYCP_SY_PZWH";
            this.uiTextBox_HY_SYCP_SY_PZWH.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_PZWH.Size = new Size(293, 29);
            this.uiTextBox_HY_SYCP_SY_PZWH.TabIndex = 113;
            this.uiTextBox_HY_SYCP_SY_PZWH.TagString = "";
            this.uiTextBox_HY_SYCP_SY_PZWH.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_PZWH.Watermark = "";
            // 
            // uiLabel22
            // 
            this.uiLabel22.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel22.Location = new Point(5, 161);
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Size = new Size(91, 67);
            this.uiLabel22.TabIndex = 118;
            this.uiLabel22.Text = "商品性能、结构组成、适用范围";
            this.uiLabel22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboDataGridView_HY_SYCP_SY_GYS
            // 
            this.uiComboDataGridView_HY_SYCP_SY_GYS.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboDataGridView_HY_SYCP_SY_GYS.FillColor = Color.White;
            this.uiComboDataGridView_HY_SYCP_SY_GYS.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiComboDataGridView_HY_SYCP_SY_GYS.Location = new Point(523, 44);
            this.uiComboDataGridView_HY_SYCP_SY_GYS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboDataGridView_HY_SYCP_SY_GYS.MinimumSize = new Size(63, 0);
            this.uiComboDataGridView_HY_SYCP_SY_GYS.Name = "uiComboDataGridView_HY_SYCP_SY_GYS";
            this.uiComboDataGridView_HY_SYCP_SY_GYS.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboDataGridView_HY_SYCP_SY_GYS.Size = new Size(276, 29);
            this.uiComboDataGridView_HY_SYCP_SY_GYS.TabIndex = 117;
            this.uiComboDataGridView_HY_SYCP_SY_GYS.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiComboDataGridView_HY_SYCP_SY_GYS.Watermark = "";
            this.uiComboDataGridView_HY_SYCP_SY_GYS.ValueChanged += new Sunny.UI.UIComboDataGridView.OnValueChanged(this.uiComboDataGridView_HY_SYCP_SY_GYS_ValueChanged);
            // 
            // uiLabel23
            // 
            this.uiLabel23.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel23.Location = new Point(442, 44);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new Size(60, 29);
            this.uiLabel23.TabIndex = 116;
            this.uiLabel23.Text = "供应商";
            this.uiLabel23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel24
            // 
            this.uiLabel24.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel24.Location = new Point(442, 122);
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Size = new Size(74, 29);
            this.uiLabel24.TabIndex = 114;
            this.uiLabel24.Text = "生产厂家";
            this.uiLabel24.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_SCCJ
            // 
            this.uiTextBox_HY_SYCP_SY_SCCJ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_SCCJ.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_SCCJ.Location = new Point(523, 122);
            this.uiTextBox_HY_SYCP_SY_SCCJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_SCCJ.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_SCCJ.Name = "uiTextBox_HY_SYCP_SY_SCCJ";
            this.uiTextBox_HY_SYCP_SY_SCCJ.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_SCCJ.Size = new Size(276, 29);
            this.uiTextBox_HY_SYCP_SY_SCCJ.TabIndex = 112;
            this.uiTextBox_HY_SYCP_SY_SCCJ.TagString = "";
            this.uiTextBox_HY_SYCP_SY_SCCJ.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_SCCJ.Watermark = "";
            // 
            // uiLabel25
            // 
            this.uiLabel25.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel25.Location = new Point(6, 122);
            this.uiLabel25.Name = "uiLabel25";
            this.uiLabel25.Size = new Size(74, 29);
            this.uiLabel25.TabIndex = 111;
            this.uiLabel25.Text = "注册商标";
            this.uiLabel25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_ZCSB
            // 
            this.uiTextBox_HY_SYCP_SY_ZCSB.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_ZCSB.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_ZCSB.Location = new Point(86, 122);
            this.uiTextBox_HY_SYCP_SY_ZCSB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_ZCSB.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_ZCSB.Name = "uiTextBox_HY_SYCP_SY_ZCSB";
            this.uiTextBox_HY_SYCP_SY_ZCSB.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_ZCSB.Size = new Size(349, 29);
            this.uiTextBox_HY_SYCP_SY_ZCSB.TabIndex = 110;
            this.uiTextBox_HY_SYCP_SY_ZCSB.TagString = "";
            this.uiTextBox_HY_SYCP_SY_ZCSB.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_ZCSB.Watermark = "";
            // 
            // uiLabel26
            // 
            this.uiLabel26.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel26.Location = new Point(5, 78);
            this.uiLabel26.Name = "uiLabel26";
            this.uiLabel26.Size = new Size(74, 29);
            this.uiLabel26.TabIndex = 109;
            this.uiLabel26.Text = "型号规格";
            this.uiLabel26.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_XHGG
            // 
            this.uiTextBox_HY_SYCP_SY_XHGG.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_XHGG.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_XHGG.Location = new Point(86, 78);
            this.uiTextBox_HY_SYCP_SY_XHGG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_XHGG.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_XHGG.Name = "uiTextBox_HY_SYCP_SY_XHGG";
            this.uiTextBox_HY_SYCP_SY_XHGG.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_XHGG.Size = new Size(349, 29);
            this.uiTextBox_HY_SYCP_SY_XHGG.TabIndex = 108;
            this.uiTextBox_HY_SYCP_SY_XHGG.TagString = "";
            this.uiTextBox_HY_SYCP_SY_XHGG.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_XHGG.Watermark = "";
            // 
            // uiLabel27
            // 
            this.uiLabel27.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel27.Location = new Point(5, 44);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new Size(114, 29);
            this.uiLabel27.TabIndex = 107;
            this.uiLabel27.Text = "首营产品名称";
            this.uiLabel27.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_Name
            // 
            this.uiTextBox_HY_SYCP_SY_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_Name.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_Name.Location = new Point(126, 44);
            this.uiTextBox_HY_SYCP_SY_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_Name.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_Name.Name = "uiTextBox_HY_SYCP_SY_Name";
            this.uiTextBox_HY_SYCP_SY_Name.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_Name.Size = new Size(309, 29);
            this.uiTextBox_HY_SYCP_SY_Name.TabIndex = 106;
            this.uiTextBox_HY_SYCP_SY_Name.TagString = "";
            this.uiTextBox_HY_SYCP_SY_Name.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_Name.Watermark = "";
            // 
            // uiDatePicker_HY_SYCP_SY_Date
            // 
            this.uiDatePicker_HY_SYCP_SY_Date.Enabled = false;
            this.uiDatePicker_HY_SYCP_SY_Date.FillColor = Color.White;
            this.uiDatePicker_HY_SYCP_SY_Date.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiDatePicker_HY_SYCP_SY_Date.Location = new Point(523, 5);
            this.uiDatePicker_HY_SYCP_SY_Date.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatePicker_HY_SYCP_SY_Date.MaxLength = 10;
            this.uiDatePicker_HY_SYCP_SY_Date.MinimumSize = new Size(63, 0);
            this.uiDatePicker_HY_SYCP_SY_Date.Name = "uiDatePicker_HY_SYCP_SY_Date";
            this.uiDatePicker_HY_SYCP_SY_Date.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiDatePicker_HY_SYCP_SY_Date.Size = new Size(150, 29);
            this.uiDatePicker_HY_SYCP_SY_Date.SymbolDropDown = 61555;
            this.uiDatePicker_HY_SYCP_SY_Date.SymbolNormal = 61555;
            this.uiDatePicker_HY_SYCP_SY_Date.TabIndex = 105;
            this.uiDatePicker_HY_SYCP_SY_Date.Text = "2022-11-04";
            this.uiDatePicker_HY_SYCP_SY_Date.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiDatePicker_HY_SYCP_SY_Date.Value = new DateTime(2022, 11, 4, 23, 59, 19, 288);
            this.uiDatePicker_HY_SYCP_SY_Date.Watermark = "";
            // 
            // uiLabel28
            // 
            this.uiLabel28.AutoSize = true;
            this.uiLabel28.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel28.Location = new Point(442, 9);
            this.uiLabel28.Name = "uiLabel28";
            this.uiLabel28.Size = new Size(74, 21);
            this.uiLabel28.TabIndex = 104;
            this.uiLabel28.Text = "申请时间";
            this.uiLabel28.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel29
            // 
            this.uiLabel29.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel29.Location = new Point(209, 5);
            this.uiLabel29.Name = "uiLabel29";
            this.uiLabel29.Size = new Size(74, 29);
            this.uiLabel29.TabIndex = 103;
            this.uiLabel29.Text = "填表部门";
            this.uiLabel29.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_Dept_Name
            // 
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Enabled = false;
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Location = new Point(290, 5);
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_Dept_Name.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Name = "uiTextBox_HY_SYCP_SY_Dept_Name";
            this.uiTextBox_HY_SYCP_SY_Dept_Name.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Size = new Size(145, 29);
            this.uiTextBox_HY_SYCP_SY_Dept_Name.TabIndex = 102;
            this.uiTextBox_HY_SYCP_SY_Dept_Name.TagString = "";
            this.uiTextBox_HY_SYCP_SY_Dept_Name.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_Dept_Name.Watermark = "";
            // 
            // uiLabel30
            // 
            this.uiLabel30.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiLabel30.Location = new Point(5, 5);
            this.uiLabel30.Name = "uiLabel30";
            this.uiLabel30.Size = new Size(74, 29);
            this.uiLabel30.TabIndex = 101;
            this.uiLabel30.Text = "填表人";
            this.uiLabel30.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_HY_SYCP_SY_User_Name
            // 
            this.uiTextBox_HY_SYCP_SY_User_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_HY_SYCP_SY_User_Name.Enabled = false;
            this.uiTextBox_HY_SYCP_SY_User_Name.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiTextBox_HY_SYCP_SY_User_Name.Location = new Point(86, 5);
            this.uiTextBox_HY_SYCP_SY_User_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_HY_SYCP_SY_User_Name.MinimumSize = new Size(1, 16);
            this.uiTextBox_HY_SYCP_SY_User_Name.Name = "uiTextBox_HY_SYCP_SY_User_Name";
            this.uiTextBox_HY_SYCP_SY_User_Name.ShowText = false;
            this.uiTextBox_HY_SYCP_SY_User_Name.Size = new Size(114, 29);
            this.uiTextBox_HY_SYCP_SY_User_Name.TabIndex = 100;
            this.uiTextBox_HY_SYCP_SY_User_Name.TagString = "";
            this.uiTextBox_HY_SYCP_SY_User_Name.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_HY_SYCP_SY_User_Name.Watermark = "";
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton2.Location = new Point(716, 830);
            this.uiSymbolButton2.MinimumSize = new Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Size = new Size(100, 35);
            this.uiSymbolButton2.Symbol = 61453;
            this.uiSymbolButton2.TabIndex = 31;
            this.uiSymbolButton2.Text = "取消";
            this.uiSymbolButton2.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton1.Location = new Point(610, 830);
            this.uiSymbolButton1.MinimumSize = new Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new Size(100, 35);
            this.uiSymbolButton1.TabIndex = 30;
            this.uiSymbolButton1.Text = "确认";
            this.uiSymbolButton1.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // SYCPApplyInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new Size(821, 870);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.uiTabControl1);
            this.Name = "SYCPApplyInfoForm";
            this.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            this.ShowDragStretch = true;
            this.ShowRadius = false;
            this.Text = "首营产品";
            this.ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            this.uiTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
