using ERP.Models;
using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// The approval view's constructor, fields and layout: the four tabs of SYCPApplyInfoForm
    /// (基本 / 药械 / 其他 / 首营) with the same control names and places, shown read-only by Load.
    /// </summary>
    public partial class SYCPApplyInfoSPForm : UIForm
    {
        private SYCP_JBModel sycp_JBModel { get; set; }
        private SYCP_YXModel sycp_YXModel { get; set; }
        private SYCP_SYModel sycp_SYModel { get; set; }

        System.Data.DataTable dtSYKS = new System.Data.DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised after an approval, so the opener reloads its list.
        /// </summary>
        public event RefreshDelegate Refresh;

        public SYCPApplyInfoSPForm(SYCP_JBModel model)
        {
            InitializeComponent();
            sycp_JBModel = model;
            this.Load += SYKSApplyInfoForm_Load;
        }

        private TabPage tabPage1, tabPage2, tabPage3, tabPage4;
        private UISymbolButton uiSymbolButton1, uiSymbolButton2;
        private UILabel uiLabel_KS_Name;
        private UICheckBox uiCheckBox_HY_SYCP_JB_IS_QYMJGL, uiCheckBox_HY_SYCP_YX_IS_JKSP;
        private UIComboDataGridView uiComboDataGridView_HY_SYCP_SY_GYS;
        private UIDatePicker uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ, uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ, uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ,
            uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ, uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ, uiDatePicker_HY_SYCP_SY_Date;
        private UITextBox uiTextBox_HY_SYCP_JB_Code, uiTextBox_HY_SYCP_JB_DI, uiTextBox_HY_SYCP_JB_Name, uiTextBox_HY_SYCP_JB_Name_Simple,
            uiTextBox_HY_SYCP_JB_GG, uiTextBox_HY_SYCP_JB_XH, uiTextBox_HY_SYCP_JB_FLBM, uiTextBox_HY_SYCP_JB_JLDW, uiTextBox_HY_SYCP_JB_TXM,
            uiTextBox_HY_SYCP_JB_CD, uiTextBox_HY_SYCP_JB_YXQ, uiTextBox_HY_SYCP_JB_Comment, uiTextBox_HY_SYCP_JB_WLBM;
        private UITextBox uiTextBox_HY_SYCP_YX_SJTYM, uiTextBox_HY_SYCP_YX_SJYWM, uiTextBox_HY_SYCP_YX_SJHXM, uiTextBox_HY_SYCP_YX_BYFS,
            uiTextBox_HY_SYCP_YX_SB, uiTextBox_HY_SYCP_YX_PZWH_1, uiTextBox_HY_SYCP_YX_PZWH_2, uiTextBox_HY_SYCP_YX_ZD, uiTextBox_HY_SYCP_YX_SHFWJG,
            uiTextBox_HY_SYCP_YX_CCTJ, uiTextBox_HY_SYCP_YX_ZGFL, uiTextBox_HY_SYCP_YX_CLMC, uiTextBox_HY_SYCP_YX_YBBM, uiTextBox_HY_SYCP_YX_ZBLSH,
            uiTextBox_HY_SYCP_YX_BZGG, uiTextBox_HY_SYCP_YX_JX, uiTextBox_HY_SYCP_YX_SCQY, uiTextBox_HY_SYCP_YX_SCQYXKZH,
            uiTextBox_HY_SYCP_YX_SCQYZZDZDH, uiTextBox_HY_SYCP_YX_STSCQY;
        private UITextBox uiTextBox_HY_SYCP_SY_Dept_Name, uiTextBox_HY_SYCP_SY_User_Name, uiTextBox_HY_SYCP_SY_Name, uiTextBox_HY_SYCP_SY_XHGG,
            uiTextBox_HY_SYCP_SY_ZCSB, uiTextBox_HY_SYCP_SY_SCCJ, uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW, uiTextBox_HY_SYCP_SY_PZWH,
            uiTextBox_HY_SYCP_SY_ZLBZ, uiTextBox_HY_SYCP_SY_ZXGG, uiTextBox_HY_SYCP_SY_YXQ, uiTextBox_HY_SYCP_SY_CCTJ, uiTextBox_HY_SYCP_SY_ZCCCJ,
            uiTextBox_HY_SYCP_SY_SGSJ, uiTextBox_HY_SYCP_SY_PFJ, uiTextBox_HY_SYCP_SY_SQYY;

        /// <summary>Places a control on a tab (names and places as in SYCPApplyInfoForm).</summary>
        private static T Put<T>(Control page, T control, string name, int x, int y, int w, int h = 29) where T : Control
        {
            control.Name = name;
            control.Location = new Point(x, y);
            control.Size = new Size(w, h);
            page.Controls.Add(control);
            return control;
        }

        private static void Caption(Control page, string text, int x, int y, int w, int h = 29)
        {
            page.Controls.Add(new UILabel { Text = text, Location = new Point(x, y), Size = new Size(w, h), TextAlign = ContentAlignment.MiddleLeft });
        }

        private void InitializeComponent()
        {
            var tabs = new UITabControl { Location = new Point(3, 38), Size = new Size(815, 786), ItemSize = new Size(150, 40), SizeMode = TabSizeMode.Fixed, Name = "uiTabControl1" };
            tabPage1 = new TabPage { Name = "tabPage1", Text = "基本" };
            tabPage2 = new TabPage { Name = "tabPage2", Text = "药械" };
            tabPage3 = new TabPage { Name = "tabPage3", Text = "其他" };
            tabPage4 = new TabPage { Name = "tabPage4", Text = "首营" };
            tabs.Controls.AddRange(new Control[] { tabPage1, tabPage2, tabPage3, tabPage4 });
            SuspendLayout();

            // 基本
            var p = tabPage1;
            Caption(p, "产品编码", 5, 5, 78); uiTextBox_HY_SYCP_JB_Code = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_Code", 90, 5, 215);
            Caption(p, "产品DI", 405, 5, 79); uiTextBox_HY_SYCP_JB_DI = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_DI", 490, 5, 300);
            Caption(p, "产品名称", 5, 43, 79); uiTextBox_HY_SYCP_JB_Name = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_Name", 90, 43, 300);
            Caption(p, "产品简称", 405, 43, 75); uiTextBox_HY_SYCP_JB_Name_Simple = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_Name_Simple", 490, 43, 300);
            Caption(p, "规格", 5, 82, 43); uiTextBox_HY_SYCP_JB_GG = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_GG", 55, 82, 335);
            Caption(p, "型号", 405, 82, 45); uiTextBox_HY_SYCP_JB_XH = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_XH", 455, 82, 335);
            Caption(p, "计量单位", 5, 121, 87); uiTextBox_HY_SYCP_JB_JLDW = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_JLDW", 99, 121, 291);
            Caption(p, "分类编码", 403, 121, 76); uiTextBox_HY_SYCP_JB_FLBM = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_FLBM", 481, 121, 309);
            Caption(p, "条形码", 1, 160, 75); uiTextBox_HY_SYCP_JB_TXM = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_TXM", 86, 160, 704);
            Caption(p, "产地", 1, 199, 75); uiTextBox_HY_SYCP_JB_CD = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_CD", 86, 199, 704);
            Caption(p, "有效期(月)", 5, 238, 87); uiTextBox_HY_SYCP_JB_YXQ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_YXQ", 99, 238, 157);
            uiCheckBox_HY_SYCP_JB_IS_QYMJGL = Put(p, new UICheckBox { Text = "是否启用灭菌管理" }, "uiCheckBox_HY_SYCP_JB_IS_QYMJGL", 275, 238, 161);
            Caption(p, "物料编码", 442, 238, 79); uiTextBox_HY_SYCP_JB_WLBM = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_JB_WLBM", 528, 238, 262);
            Caption(p, "备注", 5, 277, 91); uiTextBox_HY_SYCP_JB_Comment = Put(p, new UITextBox { Multiline = true }, "uiTextBox_HY_SYCP_JB_Comment", 103, 277, 696, 134);

            // 药械
            p = tabPage2;
            Caption(p, "试剂通用名", 7, 5, 91); uiTextBox_HY_SYCP_YX_SJTYM = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SJTYM", 105, 5, 291);
            Caption(p, "试剂英文名", 404, 5, 91); uiTextBox_HY_SYCP_YX_SJYWM = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SJYWM", 502, 5, 287);
            Caption(p, "试剂化学名", 7, 44, 91); uiTextBox_HY_SYCP_YX_SJHXM = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SJHXM", 105, 44, 291);
            Caption(p, "保养方式", 404, 44, 91); uiTextBox_HY_SYCP_YX_BYFS = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_BYFS", 502, 44, 287);
            Caption(p, "商标", 7, 83, 44); uiTextBox_HY_SYCP_YX_SB = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SB", 58, 83, 338);
            p.Controls.Add(new UILine { Text = "注册证号", Location = new Point(2, 115), Size = new Size(785, 29) });
            Caption(p, "注册证号1", 7, 144, 91); uiTextBox_HY_SYCP_YX_PZWH_1 = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_PZWH_1", 105, 144, 684);
            Caption(p, "注册证号1获取时间", 7, 178, 147); uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ = Put(p, new UIDatePicker(), "uiDatePicker_HY_SYCP_YX_PZWH_1_HQRQ", 161, 178, 150);
            Caption(p, "注册证号1失效时间", 348, 178, 147); uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ = Put(p, new UIDatePicker(), "uiDatePicker_HY_SYCP_YX_PZWH_1_SXRQ", 502, 178, 150);
            Caption(p, "注册证号2", 7, 211, 91); uiTextBox_HY_SYCP_YX_PZWH_2 = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_PZWH_2", 105, 211, 684);
            Caption(p, "注册证号2获取时间", 7, 245, 147); uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ = Put(p, new UIDatePicker(), "uiDatePicker_HY_SYCP_YX_PZWH_2_HQRQ", 161, 245, 150);
            Caption(p, "注册证号失效时间", 348, 245, 147); uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ = Put(p, new UIDatePicker(), "uiDatePicker_HY_SYCP_YX_PZWH_2_SXRQ", 502, 245, 150);
            Caption(p, "总代", 7, 296, 44); uiTextBox_HY_SYCP_YX_ZD = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_ZD", 58, 296, 338);
            uiCheckBox_HY_SYCP_YX_IS_JKSP = Put(p, new UICheckBox { Text = "是否进口商品" }, "uiCheckBox_HY_SYCP_YX_IS_JKSP", 403, 296, 161);
            Caption(p, "售后服务机构", 7, 335, 107); uiTextBox_HY_SYCP_YX_SHFWJG = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SHFWJG", 121, 335, 275);
            Caption(p, "存储条件", 400, 335, 75); uiTextBox_HY_SYCP_YX_CCTJ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_CCTJ", 482, 335, 307);
            Caption(p, "质管分类", 7, 374, 77); uiTextBox_HY_SYCP_YX_ZGFL = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_ZGFL", 91, 374, 305);
            Caption(p, "材料名称", 400, 374, 77); uiTextBox_HY_SYCP_YX_CLMC = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_CLMC", 484, 374, 305);
            Caption(p, "医保编码", 7, 413, 77); uiTextBox_HY_SYCP_YX_YBBM = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_YBBM", 91, 413, 305);
            Caption(p, "中标流水号", 400, 413, 95); uiTextBox_HY_SYCP_YX_ZBLSH = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_ZBLSH", 502, 413, 287);
            Caption(p, "包装规格", 7, 452, 77); uiTextBox_HY_SYCP_YX_BZGG = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_BZGG", 91, 452, 305);
            Caption(p, "剂型", 400, 452, 77); uiTextBox_HY_SYCP_YX_JX = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_JX", 484, 452, 305);
            Caption(p, "受托生产企业", 7, 491, 120); uiTextBox_HY_SYCP_YX_STSCQY = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_STSCQY", 134, 491, 655);
            Caption(p, "注册人/备案人", 7, 530, 120); uiTextBox_HY_SYCP_YX_SCQY = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SCQY", 134, 530, 262);
            Caption(p, "生产许可证号/备案编号", 7, 569, 181); uiTextBox_HY_SYCP_YX_SCQYXKZH = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SCQYXKZH", 195, 569, 594);
            Caption(p, "生产企业注册地址电话", 5, 608, 171); uiTextBox_HY_SYCP_YX_SCQYZZDZDH = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_YX_SCQYZZDZDH", 183, 608, 604);
            Caption(p, "生产许可证/备案失效日期", 7, 642, 201); uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ = Put(p, new UIDatePicker(), "uiDatePicker_HY_SYCP_YX_SCQYXKZSXRQ", 205, 642, 150);

            // 首营 (其他 stays empty, as in the edit form)
            p = tabPage4;
            Caption(p, "填表人", 5, 5, 74); uiTextBox_HY_SYCP_SY_User_Name = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_User_Name", 86, 5, 114);
            Caption(p, "填表部门", 209, 5, 74); uiTextBox_HY_SYCP_SY_Dept_Name = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_Dept_Name", 290, 5, 145);
            Caption(p, "申请时间", 442, 5, 74); uiDatePicker_HY_SYCP_SY_Date = Put(p, new UIDatePicker(), "uiDatePicker_HY_SYCP_SY_Date", 523, 5, 150);
            Caption(p, "首营产品名称", 5, 44, 114); uiTextBox_HY_SYCP_SY_Name = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_Name", 126, 44, 309);
            Caption(p, "供应商", 442, 44, 60); uiComboDataGridView_HY_SYCP_SY_GYS = Put(p, new UIComboDataGridView(), "uiComboDataGridView_HY_SYCP_SY_GYS", 523, 44, 276);
            Caption(p, "型号规格", 5, 78, 74); uiTextBox_HY_SYCP_SY_XHGG = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_XHGG", 86, 78, 349);
            uiLabel_KS_Name = Put(p, new UILabel(), "uiLabel_KS_Name", 523, 82, 276, 21);
            Caption(p, "注册商标", 6, 122, 74); uiTextBox_HY_SYCP_SY_ZCSB = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_ZCSB", 86, 122, 349);
            Caption(p, "生产厂家", 442, 122, 74); uiTextBox_HY_SYCP_SY_SCCJ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_SCCJ", 523, 122, 276);
            Caption(p, "商品性能、结构组成、适用范围", 5, 161, 91, 67);
            uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW = Put(p, new UITextBox { Multiline = true }, "uiTextBox_HY_SYCP_SY_SPXN_JGZC_SYFW", 103, 161, 696, 67);
            Caption(p, "注册证\\备案凭证号", 7, 236, 63, 38); uiTextBox_HY_SYCP_SY_PZWH = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_PZWH", 86, 238, 293);
            Caption(p, "质量标准", 386, 238, 74); uiTextBox_HY_SYCP_SY_ZLBZ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_ZLBZ", 467, 238, 328);
            Caption(p, "装箱规格", 6, 277, 74); uiTextBox_HY_SYCP_SY_ZXGG = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_ZXGG", 86, 277, 293);
            Caption(p, "有效期(月)", 387, 277, 91); uiTextBox_HY_SYCP_SY_YXQ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_YXQ", 485, 277, 310);
            Caption(p, "存储条件", 6, 316, 74); uiTextBox_HY_SYCP_SY_CCTJ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_CCTJ", 86, 316, 709);
            Caption(p, "正常出厂价", 6, 355, 90); uiTextBox_HY_SYCP_SY_ZCCCJ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_ZCCCJ", 103, 355, 148);
            Caption(p, "收购实价", 257, 355, 90); uiTextBox_HY_SYCP_SY_SGSJ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_SGSJ", 354, 355, 148);
            Caption(p, "批发价", 508, 355, 90); uiTextBox_HY_SYCP_SY_PFJ = Put(p, new UITextBox(), "uiTextBox_HY_SYCP_SY_PFJ", 605, 355, 148);
            Caption(p, "申请原因", 5, 394, 91, 67);
            uiTextBox_HY_SYCP_SY_SQYY = Put(p, new UITextBox { Multiline = true }, "uiTextBox_HY_SYCP_SY_SQYY", 103, 394, 696, 67);

            // Both buttons are enabled by Load only for the holder of the active step.
            uiSymbolButton1 = new UISymbolButton { Name = "uiSymbolButton1", Text = "确认审批", Location = new Point(610, 830), Size = new Size(100, 35), Cursor = Cursors.Hand };
            uiSymbolButton1.Click += new System.EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2 = new UISymbolButton { Name = "uiSymbolButton2", Text = "拒绝审批", Symbol = 61453, Location = new Point(716, 830), Size = new Size(100, 35), Cursor = Cursors.Hand };
            uiSymbolButton2.Click += new System.EventHandler(uiSymbolButton2_Click);

            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(821, 870);
            Controls.AddRange(new Control[] { tabs, uiSymbolButton1, uiSymbolButton2 });
            Name = "SYCPApplyInfoSPForm";
            Text = "首营产品审批";
            ResumeLayout(false);
        }
    }
}
