/*
 * Drives Main's archive pages and the attachment form through the Ui harness and checks the
 * database directly through Db. The constructor resets the database and the harness before each
 * test. A test registers its answers first: file dialogs through Ui.FileDialog, the number asked
 * in a UIEditForm through UIMessageHook.Edit, and other windows through Ui.When. Only then does it
 * call the click handler that opens them, so each modal window is answered while the handler
 * waits. Every test ends with Ui.CloseAll so that no window carries over into the next test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ERP.Forms;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>The archives of contracts, return-acceptance and
    /// recall records, and the attachments, from Main.</summary>
    public class ArchiveTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test writes its PDFs into its own
        /// fresh temporary folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "archive-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Db.Reset restores the upgraded database dump, and Ui.Reset clears recorded messages,
        /// pending answers and the Edit hook. Without this, rows or unused dialog answers from one
        /// test would reach the next.
        /// </summary>
        public ArchiveTests() { Db.Reset(); Ui.Reset(); Directory.CreateDirectory(dir); }

        private static UIDataGridView Grid(Form form) { return Ui.Field<UIDataGridView>(form, "uiDataGridView1"); }

        private string Pdf(string name, string text)
        {
            string path = Path.Combine(dir, name);
            // The file is only PDF-shaped text with one "(text) Tj" line. Giving each file
            // different text makes the versions differ byte for byte, which the download
            // comparisons rely on.
            File.WriteAllText(path, "%PDF-1.4\n(" + text + ") Tj\n%%EOF\n");
            return path;
        }

        /// <summary>新增: the contract number asked in a UIEditForm, then the PDF.</summary>
        private static void New(Form page, string number, string pdf)
        {
            // Returning true accepts the edit form with HY_CG_HT_FILE_CODE_MANUAL set to the
            // number. The hook stays set until the next Ui.Reset.
            UIMessageHook.Edit = opt => { opt.Dictionary["HY_CG_HT_FILE_CODE_MANUAL"].Value = number; return true; };
            // This must be queued before the click: the handler opens the file dialog modally and
            // only returns once Poll answers it with this path.
            Ui.FileDialog(pdf);
            Ui.Click(page, "uiSymbolButton1_Click");
        }

        /// <summary>New contract → 2005-series code; 更新 with a second PDF → two versions in
        /// 查看文件历史; 下载文件 gives the newest bytes.</summary>
        [Fact]
        public void ContractIsArchivedWithVersions()
        {
            string first = Pdf("v1.pdf", "first"), second = Pdf("v2.pdf", "second version"), saved = Path.Combine(dir, "saved.pdf");
            int versions = 0;
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "采购合同");
                New(page, "HT-2024-001", first);
                // The only row is the contract just added, so 更新 attaches the second PDF as its
                // new version.
                Grid(page).SelectedIndex = 0;
                Ui.FileDialog(second);
                Ui.Click(page, "uiSymbolButton2_Click");

                Grid(page).SelectedIndex = 0;
                // The action counts the history rows and closes the form; without the Close, the
                // modal history window would keep the click from returning until Run times out.
                Ui.When<HistoryFilesForm>(h => { versions = Grid(h).Rows.Count; h.Close(); });
                Ui.Click(page, "uiButton1_Click");
                Grid(page).SelectedIndex = 0;
                Ui.FileDialog(saved);
                Ui.Click(page, "uiButton3_Click");
            });
            Assert.Equal(2, versions);
            // The generated code is "CGHT", today's date and a counter, the same shape as the
            // seeded CGHT2024082000001 in the next test. On a day formatted as 20240820, the code
            // would start with CGHT20240820.
            Assert.StartsWith("CGHT" + DateTime.Today.ToString("yyyyMMdd"), (string)Db.Value("SELECT HY_CG_HT_FILE_CODE FROM hy_cg_ht_file"));
            Assert.Equal(File.ReadAllBytes(second), File.ReadAllBytes(saved));
            Ui.CloseAll();
        }

        /// <summary>A contract number already archived is refused (use 更新); nothing is added.</summary>
        [Fact]
        public void RepeatedContractNumberIsRefused()
        {
            // Seeds an already archived contract with manual number HT-2024-001; @p0 is bound to
            // the admin's id by Db.
            Db.Exec("INSERT INTO hy_cg_ht_file (HY_CG_HT_FILE_CODE, HY_CG_HT_FILE_CODE_MANUAL, HY_CG_HT_FILE_NAME, HY_CG_HT_FILE_CONTENT, HY_CG_HT_FILE_DATETIME, HY_CG_HT_FILE_UPLOADUSERID) VALUES ('CGHT2024082000001', 'HT-2024-001', 'v1.pdf', 'x', NOW(), @p0)", Db.AdminId);
            string pdf = Pdf("v2.pdf", "again");
            // The number is typed with spaces around it, and the refusal is still expected, so the
            // duplicate check has to ignore those spaces.
            Ui.Run(() => New(Ui.Open(Ui.OpenMain(Db.AdminId), "采购合同"), " HT-2024-001 ", pdf));
            Assert.True(Ui.Said("ErrorDialog:该采购合同已存在!请选择更新"));
            // Db.Scalar returns a long, hence 1L. The count is still the single seeded row.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM hy_cg_ht_file"));
            Ui.CloseAll();
        }

        /// <summary>新增 on an archive page: the number picked from its source list, then the PDF;
        /// the record gets its series code, and 预览 opens FilePreviewForm on the stored file.</summary>
        private string ArchiveAndPreview(string entry, string key, string number, string pdf)
        {
            string shown = null;
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), entry);
                // The key names the edit-form entry that holds the source number, which differs
                // per page.
                UIMessageHook.Edit = opt => { opt.Dictionary[key].Value = number; return true; };
                Ui.FileDialog(pdf);
                Ui.Click(page, "uiSymbolButton1_Click");
                Grid(page).SelectedIndex = 0;
                // The browser's Address is the file being previewed; the callers check that it
                // ends with the uploaded file's name.
                Ui.When<FilePreviewForm>(f => { shown = Ui.Field<CefSharp.WinForms.ChromiumWebBrowser>(f, "chromiumWebBrowser1").Address; f.Close(); });
                Ui.Click(page, "uiButton2_Click");
            });
            Ui.CloseAll();
            return shown;
        }

        /// <summary>A return-acceptance record for a transport record (3050 series).</summary>
        [Fact]
        public void ReturnAcceptanceRecordIsArchived()
        {
            // Seeds the acceptance record whose code is then picked as the new return-acceptance
            // record's number.
            Db.Exec("INSERT INTO hy_xs_ysjl_file (HY_XS_YSJL_FILE_CODE, HY_XS_YSJL_FILE_CODE_MANUAL, HY_XS_YSJL_FILE_NAME, HY_XS_YSJL_FILE_CONTENT, HY_XS_YSJL_FILE_DATETIME, HY_XS_YSJL_FILE_UPLOADUSERID) VALUES ('XSYSJL2024082000001', 'YS-1', 'ys.pdf', 'x', NOW(), @p0)", Db.AdminId);
            string shown = ArchiveAndPreview("退货验收记录", "HY_XS_YSJL_FILE_CODE", "XSYSJL2024082000001", Pdf("th.pdf", "return"));
            Assert.Equal("XSYSJL2024082000001", Db.Value("SELECT HY_XS_THYSJL_FILE_CODE_MANUAL FROM hy_xs_thysjl_file"));
            Assert.StartsWith("XSTHYSJL" + DateTime.Today.ToString("yyyyMMdd"), (string)Db.Value("SELECT HY_XS_THYSJL_FILE_CODE FROM hy_xs_thysjl_file"));
            Assert.EndsWith("th.pdf", shown);
        }

        /// <summary>A recall record for a sales order (3070 series).</summary>
        [Fact]
        public void RecallRecordIsArchived()
        {
            // Seeds the sales order whose code is then picked as the recall record's number.
            Db.Exec("INSERT INTO hy_xs_xsd_dt (HY_XS_XSD_DT_Code, HY_XS_XSD_DT_SPZT) VALUES ('XSD2024082000001', 2)");
            string shown = ArchiveAndPreview("销售召回记录", "HY_XS_XSD_DT_Code", "XSD2024082000001", Pdf("zh.pdf", "recall"));
            Assert.Equal("XSD2024082000001", Db.Value("SELECT HY_XS_ZHJL_FILE_CODE_MANUAL FROM hy_xs_zhjl_file"));
            Assert.StartsWith("XSZHJL" + DateTime.Today.ToString("yyyyMMdd"), (string)Db.Value("SELECT HY_XS_ZHJL_FILE_CODE FROM hy_xs_zhjl_file"));
            Assert.EndsWith("zh.pdf", shown);
        }

        /// <summary>A product's attachments (附件管理 on 首营产品审批): upload, download gives the
        /// same bytes, delete removes the row.</summary>
        [Fact]
        public void AttachmentIsUploadedDownloadedAndDeleted()
        {
            string pdf = Pdf("att.pdf", "attachment"), saved = Path.Combine(dir, "att-saved.pdf");
            Ui.Run(() =>
            {
                Form page = Ui.Open(Ui.OpenMain(Db.AdminId), "首营产品审批");
                Grid(page).SelectedIndex = 0;
                // FileUploadForm is modal, so the upload, download and delete all run inside its
                // action, with each file dialog queued just before the step that opens it.
                Ui.When<FileUploadForm>(f =>
                {
                    Ui.FileDialog(pdf);
                    Ui.Click(f, "uiSymbolButton3_Click");
                    Grid(f).SelectedIndex = 0;
                    Ui.FileDialog(saved);
                    // The context menu handler decides the action by the clicked item's text, so a
                    // bare menu item with that text is enough.
                    Ui.Call(f, "uiContextMenuStrip1_ItemClicked", f, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("下载")));
                    Ui.Call(f, "uiContextMenuStrip1_ItemClicked", f, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("删除")));
                    f.Close();
                });
                Ui.Click(page, "uiSymbolButton7_Click");
            });
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(saved));
            Assert.True(Ui.Said("SuccessTip:删除成功"));
            // The deleted attachment was the only row, so none is left.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM hy_file"));
            Ui.CloseAll();
        }
    }
}
