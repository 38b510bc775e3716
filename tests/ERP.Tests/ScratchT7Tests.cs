// TEMPORARY (t7): by-hand runs of J09 extras, J14, J15, J23; deleted before handing back.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using ERP.Forms;
using NPOI.SS.UserModel;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    public class ScratchT7Tests
    {
        public ScratchT7Tests() { Db.Reset(); Ui.Reset(); }

        static UIDataGridView Grid(Form f) { return Ui.Field<UIDataGridView>(f, "uiDataGridView1"); }
        static void Select(Form page, int col, string code)
        {
            var grid = Grid(page);
            grid.SelectedIndex = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[col].Value == code).Index;
        }
        static string Pdf(string dir, string name, string text)
        {
            string p = Path.Combine(dir, name);
            File.WriteAllText(p, "%PDF-1.4\n(" + text + ") Tj\n%%EOF");
            return p;
        }
        static void Menu(Form f, string item)
        {
            var strip = Ui.Field<ContextMenuStrip>(f, "uiContextMenuStrip1");
            Ui.Call(f, "uiContextMenuStrip1_ItemClicked", strip, new ToolStripItemClickedEventArgs(strip.Items.Cast<ToolStripItem>().First(i => i.Text == item)));
        }

        [Fact]
        public void J09Extras()
        {
            string dir = Path.Combine(Path.GetTempPath(), "t7-" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(dir);
            string pdf = Pdf(dir, "cert.pdf", "hello");
            Db.Exec("INSERT INTO hy_sycp_jb (HY_SYCP_JB_Code, HY_SYCP_JB_DI, HY_SYCP_JB_Name, HY_SYCP_JB_SPZT) VALUES ('SYCP2024081900009', '069', 'X', 0)");
            Db.Exec("INSERT INTO hy_sycp_yx (HY_SYCP_YX_CP_Code) VALUES ('SYCP2024081900009')");
            Db.Exec("INSERT INTO hy_sycp_sy (HY_SYCP_SY_SYCP_Code, HY_SYCP_SY_User_Id) VALUES ('SYCP2024081900009', 1)");
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "首营产品审批");
                // chain view of the approved seed product (empty chain) and a started one
                Select(page, 0, "SYCP2024081900001");
                Ui.Call(page, "uiDataGridView1_CellClick", Grid(page), new DataGridViewCellEventArgs(7, Grid(page).SelectedIndex));
                // export
                Ui.FileDialog(Path.Combine(dir, "p.xlsx"));
                Ui.Click(page, "uiSymbolButton6_Click");
                // attachments
                Ui.When<FileUploadForm>(f =>
                {
                    Ui.FileDialog(pdf);
                    Ui.Click(f, "uiSymbolButton3_Click");
                    Grid(f).SelectedIndex = 0;
                    Ui.FileDialog(Path.Combine(dir, "down.pdf"));
                    Menu(f, "下载");
                    Menu(f, "删除");
                    f.Close();
                });
                Ui.Click(page, "uiSymbolButton7_Click");
                // certificate
                Ui.When<CPCertificateSetting>(f =>
                {
                    Ui.Field<UITextBox>(f, "uiTextBox_PZWH").Text = "国械注准20990001";
                    Ui.Click(f, "uiSymbolButton1_Click");
                    Assert.Equal(1, Grid(f).Rows.Count);
                    f.Close();
                });
                Select(page, 0, "SYCP2024081900001");
                Ui.Call(page, "uiDataGridView1_CellClick", Grid(page), new DataGridViewCellEventArgs(8, Grid(page).SelectedIndex));
                // delete the product not in approval; the approved one refused
                Ui.Click(page, "uiSymbolButton3_Click");
                Select(page, 0, "SYCP2024081900009");
                Ui.Click(page, "uiSymbolButton3_Click");
            });
            Console.WriteLine(string.Join("\n", Ui.Messages));
            using (var s = File.OpenRead(Path.Combine(dir, "p.xlsx"))) Assert.Equal(3, WorkbookFactory.Create(s).NumberOfSheets);
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(Path.Combine(dir, "down.pdf")));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM hy_file"));
            Assert.Equal("国械注准20990001", Db.Value("SELECT HY_SYCP_YX_PZWH_1 FROM hy_sycp_yx WHERE HY_SYCP_YX_CP_Code='SYCP2024081900001'"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM hy_sycp_jb WHERE HY_SYCP_JB_Code='SYCP2024081900009'"));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM hy_sycp_jb WHERE HY_SYCP_JB_Code='SYCP2024081900001'"));
            Ui.CloseAll();
        }

        void Archive(string entry, string key, string value, string table, string prefix)
        {
            string dir = Path.Combine(Path.GetTempPath(), "t7-" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(dir);
            string a = Pdf(dir, "a.pdf", "one"), b = Pdf(dir, "b.pdf", "second version");
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), entry);
                UIMessageHook.Edit = opt => { Console.WriteLine(entry + " picker: " + opt.Text); opt.Dictionary[key].Value = value; return true; };
                Ui.FileDialog(a);
                Ui.Click(page, "uiSymbolButton1_Click");
                Assert.Equal(1, Grid(page).Rows.Count);
                string code = (string)Grid(page).Rows[0].Cells[1].Value;
                Assert.StartsWith(prefix + DateTime.Today.ToString("yyyyMMdd"), code);
                Ui.Click(page, "uiSymbolButton1_Click");   // same number refused
                Grid(page).SelectedIndex = 0;
                Ui.FileDialog(b);
                Ui.Click(page, "uiSymbolButton2_Click");
                Grid(page).SelectedIndex = 0;
                Ui.When<HistoryFilesForm>(h =>
                {
                    Assert.Equal(2, Grid(h).Rows.Count);
                    Grid(h).SelectedIndex = 0;
                    Ui.FileDialog(Path.Combine(dir, "h.pdf"));
                    Ui.Click(h, "uiButton2_Click");
                    Ui.When<FilePreviewForm>(p => { Console.WriteLine("hist preview " + Ui.Field<ChromiumWebBrowser>(p, "chromiumWebBrowser1").Address); p.Close(); });
                    Ui.Click(h, "uiButton4_Click");
                    h.Close();
                });
                Ui.Click(page, "uiButton1_Click");
                Grid(page).SelectedIndex = 0;
                Ui.FileDialog(Path.Combine(dir, "d.pdf"));
                Ui.Click(page, "uiButton3_Click");
                Grid(page).SelectedIndex = 0;
                Ui.When<FilePreviewForm>(p => { Console.WriteLine("preview " + Ui.Field<ChromiumWebBrowser>(p, "chromiumWebBrowser1").Address); p.Close(); });
                Ui.Click(page, "uiButton2_Click");
                Grid(page).SelectedIndex = 0;
                Ui.Click(page, "uiSymbolButton3_Click");
                Assert.Equal(0, Grid(page).Rows.Count);
            });
            Console.WriteLine(string.Join("\n", Ui.Messages));
            Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(dir, "d.pdf")));
            Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(dir, "h.pdf")));
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM " + table + "_history"));
            Ui.CloseAll();
        }

        [Fact]
        public void J12() { Archive("采购合同", "HY_CG_HT_FILE_CODE_MANUAL", "HT-1", "hy_cg_ht_file", "CGHT"); }

        [Fact]
        public void J14()
        {
            Db.Exec("INSERT INTO hy_xs_ysjl_file (HY_XS_YSJL_FILE_CODE, HY_XS_YSJL_FILE_CODE_MANUAL, HY_XS_YSJL_FILE_NAME, HY_XS_YSJL_FILE_CONTENT, HY_XS_YSJL_FILE_DATETIME, HY_XS_YSJL_FILE_UPLOADUSERID) VALUES ('XSYSJL2024082000001', 'YS-1', 'y.pdf', 'x', NOW(), 1)");
            Archive("退货验收记录", "HY_XS_YSJL_FILE_CODE", "XSYSJL2024082000001", "hy_xs_thysjl_file", "XSTHYSJL");
        }

        [Fact]
        public void J15()
        {
            Db.Exec("INSERT INTO hy_xs_xsd_dt (HY_XS_XSD_DT_Code, HY_XS_XSD_DT_Date, HY_XS_XSD_DT_KH_Code, HY_XS_XSD_DT_SPZT) VALUES ('XSD2024082000001', '2024-08-20', 'SYKS2024081900001', 2)");
            Archive("销售召回记录", "HY_XS_XSD_DT_Code", "XSD2024082000001", "hy_xs_zhjl_file", "XSZHJL");
        }
    }
}
