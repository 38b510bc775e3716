using System;
using System.IO;
using System.Windows.Forms;
using ERP.Forms;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>Issue 13 (J12, J23): the purchase-contract archive (采购合同) from Main.</summary>
    public class ArchiveTests
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "archive-" + Guid.NewGuid().ToString("N"));

        public ArchiveTests() { Db.Reset(); Ui.Reset(); Directory.CreateDirectory(dir); }

        private static UIDataGridView Grid(Form form) { return Ui.Field<UIDataGridView>(form, "uiDataGridView1"); }

        private string Pdf(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "%PDF-1.4\n(" + text + ") Tj\n%%EOF\n");
            return path;
        }

        /// <summary>新增: the contract number asked in a UIEditForm, then the PDF.</summary>
        private static void New(Form page, string number, string pdf)
        {
            UIMessageHook.Edit = opt => { opt.Dictionary["HY_CG_HT_FILE_CODE_MANUAL"].Value = number; return true; };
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
                Grid(page).SelectedIndex = 0;
                Ui.FileDialog(second);
                Ui.Click(page, "uiSymbolButton2_Click");

                Grid(page).SelectedIndex = 0;
                Ui.When<HistoryFilesForm>(h => { versions = Grid(h).Rows.Count; h.Close(); });
                Ui.Click(page, "uiButton1_Click");
                Grid(page).SelectedIndex = 0;
                Ui.FileDialog(saved);
                Ui.Click(page, "uiButton3_Click");
            });
            Assert.Equal(2, versions);
            Assert.StartsWith("CGHT" + DateTime.Today.ToString("yyyyMMdd"), (string)Db.Value("SELECT HY_CG_HT_FILE_CODE FROM hy_cg_ht_file"));
            Assert.Equal(File.ReadAllBytes(second), File.ReadAllBytes(saved));
            Ui.CloseAll();
        }

        /// <summary>A contract number already archived is refused (use 更新); nothing is added.</summary>
        [Fact]
        public void RepeatedContractNumberIsRefused()
        {
            Db.Exec("INSERT INTO hy_cg_ht_file (HY_CG_HT_FILE_CODE, HY_CG_HT_FILE_CODE_MANUAL, HY_CG_HT_FILE_NAME, HY_CG_HT_FILE_CONTENT, HY_CG_HT_FILE_DATETIME, HY_CG_HT_FILE_UPLOADUSERID) VALUES ('CGHT2024082000001', 'HT-2024-001', 'v1.pdf', 'x', NOW(), @p0)", Db.AdminId);
            string pdf = Pdf("v2.pdf", "again");
            Ui.Run(() => New(Ui.Open(Ui.OpenMain(Db.AdminId), "采购合同"), " HT-2024-001 ", pdf));
            Assert.True(Ui.Said("ErrorDialog:该采购合同已存在!请选择更新"));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM hy_cg_ht_file"));
            Ui.CloseAll();
        }
    }
}
