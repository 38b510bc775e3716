/*
 * Drives three master-data screens opened from Main as the admin: the staff page with its
 * UserInfoForm, the medical-device class page with template, import and export, and the
 * warning-threshold settings. Each test starts with a fresh database and UI and its own temp
 * directory, which Dispose deletes after closing the forms. Before each button that opens or saves
 * a file, a path is handed to Ui.FileDialog. Written workbooks are then read back with Sheet. The
 * threshold test uses MainTests.KeepConfig, so the config file is restored after the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Sunny.UI;
using Xunit;

namespace ERP.Tests
{
    /// <summary>员工管理, 医疗器械分类管理 and 预警设置, from Main.</summary>
    public class MasterDataTests : IDisposable
    {
        /// <summary>
        /// A new GUID in the name keeps each test's files apart from any other run.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "t5-" + Guid.NewGuid().ToString("N"));

        public MasterDataTests() { Db.Reset(); Ui.Reset(); Directory.CreateDirectory(dir); }

        /// <summary>
        /// Deleted recursively, so workbooks written during the test are removed with it.
        /// </summary>
        public void Dispose() { Ui.CloseAll(); Directory.Delete(dir, true); }

        private static ISheet Sheet(string path)
        {
            // WorkbookFactory works out from the content whether the file is .xls or .xlsx; only
            // the first sheet is returned.
            using (var stream = File.OpenRead(path)) return WorkbookFactory.Create(stream).GetSheetAt(0);
        }

        /// <summary>新增 through UserInfoForm refuses a nameless user, then saves one shown with its
        /// department; export writes the grid's rows; delete removes the user.</summary>
        [Fact]
        public void UserAddedShownExportedAndDeleted()
        {
            // Department 2 is added so the form's combo has a second entry, picked later at index
            // 1 and checked as HY_User_Dept_Id=2.
            Db.Exec("INSERT INTO HY_Dept (HY_Dept_Id, HY_Dept_Name, HY_Dept_Par_Id) VALUES (2, '销售部', 0)");
            Ui.Run(() =>
            {
                var page = Ui.Open(Ui.OpenMain(Db.AdminId), "员工管理");
                var grid = Ui.Field<DataGridView>(page, "uiDataGridView1");
                Ui.Click(page, "uiSymbolButton1_Click");
                var form = Application.OpenForms.OfType<UserInfoForm>().Single();
                // Saving with no name must be refused with a tip, and the form must stay usable
                // for the real entry.
                Ui.Click(form, "uiSymbolButton1_Click");
                Assert.True(Ui.Said("ErrorTip:请填写员工姓名"));
                Ui.Field<UITextBox>(form, "uiTextBox_HY_User_Name").Text = "王芳";
                Ui.Field<UITextBox>(form, "uiTextBox_HY_User_Pwd").Text = "abc";
                Ui.Field<UIComboBox>(form, "uiComboBox_Dept").SelectedIndex = 1;
                Ui.Field<UITextBox>(form, "uiTextBox_HY_User_Pos_Des").Text = "负责销售";
                Ui.Click(form, "uiSymbolButton1_Click");
                // A successful save is accepted whether it leaves the form disposed or only
                // hidden.
                Assert.True(form.IsDisposed || !form.Visible);
                Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM hy_user WHERE HY_User_Name='王芳' AND HY_User_Dept_Id=2 AND HY_User_Pos_Des='负责销售'"));
                // Cells[1] holds the name and Cells[3] the department name, so the grid shows the
                // department by name, not by id.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "王芳");
                Assert.Equal("销售部", row.Cells[3].Value);
                // Three rows: the new user plus two that exist after the reset.
                Assert.Equal(3, grid.Rows.Count);

                string file = Path.Combine(dir, "users.xls");
                Ui.FileDialog(file);
                Ui.Click(page, "uiSymbolButton_Export_Click");
                ISheet sheet = Sheet(file);
                // LastRowNum is zero-based, so 3 means a header and three data rows. The user may
                // be in any of rows 1 to 3, with the name in column 1 and the department in column
                // 2.
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Contains(Enumerable.Range(1, 3), r => sheet.GetRow(r).GetCell(1).StringCellValue == "王芳" && sheet.GetRow(r).GetCell(2).StringCellValue == "销售部");

                // Delete works on the current cell, so the cell is moved to the new user's row
                // first.
                grid.CurrentCell = row.Cells[1];
                Ui.Click(page, "uiSymbolButton3_Click");
                Assert.True(Ui.Said("SuccessTip:删除成功"));
                Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM hy_user WHERE HY_User_Name='王芳'"));
                Assert.Equal(2, grid.Rows.Count);
            });
        }

        /// <summary>The template is written; a file that is not a workbook throws out of 导入 (as written)
        /// and changes nothing; a workbook with the key column inserts one row and updates the other;
        /// export writes the grid as loaded.</summary>
        [Fact]
        public void MedicalClassTemplateImportAndExport()
        {
            // Row 7 exists before the import, so the workbook row keyed 7 must update it rather
            // than add one.
            Db.Exec("INSERT INTO HY_Medical_Class VALUES (7, '01', '有源手术器械', '01-01', '超声手术设备', 'Ⅲ', '超声刀')");
            string template = Path.Combine(dir, "template.xls"), bad = Path.Combine(dir, "bad.xls"),
                good = Path.Combine(dir, "import.xls"), export = Path.Combine(dir, "export.xls");
            File.WriteAllText(bad, "not a workbook");
            var workbook = new HSSFWorkbook();
            ISheet input = workbook.CreateSheet("医疗器械分类目录");
            // The last column is the key: an empty key inserts a row and a key of 7 updates one.
            string[][] rows =
            {
                new[] { "分类编码", "分类名称", "子目录编码", "子目录名称", "子目录类型", "子目录内容", "HY_Medical_Class_Id" },
                new[] { "02", "无源手术器械", "02-01", "手术刀", "Ⅰ", "刀片", "" },
                new[] { "01", "有源手术器械", "01-01", "超声手术设备及附件", "Ⅲ", "超声刀头", "7" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = input.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var stream = File.Create(good)) workbook.Write(stream);

            Ui.Run(() =>
            {
                var page = Ui.Open(Ui.OpenMain(Db.AdminId), "医疗器械分类管理");
                Ui.FileDialog(template);
                Ui.Click(page, "uiLinkLabel1_Click");
                // The template has six columns, one fewer than the import workbook, whose seventh
                // column is the key.
                Assert.Equal(6, Sheet(template).GetRow(0).LastCellNum);

                Ui.FileDialog(bad);
                // The invalid file throws out of the click, and the table still holds only its one
                // row.
                Assert.ThrowsAny<Exception>(() => Ui.Click(page, "uiSymbolButton1_Click"));
                Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM HY_Medical_Class"));

                Ui.FileDialog(good);
                Ui.Click(page, "uiSymbolButton1_Click");
                // Total 2, one inserted from the empty key and one updated from key 7.
                Assert.True(Ui.Said("InfoTip:总计2条数据，新增1条数据，更新1条数据"));

                Ui.FileDialog(export);
                Ui.Click(page, "uiSymbolButton_Export_Click");
                ISheet sheet = Sheet(export);
                // Export writes the grid as it was loaded before the import: one data row after
                // the header, with the old item name still in column 4.
                Assert.Equal(1, sheet.LastRowNum);
                Assert.Equal("超声手术设备", sheet.GetRow(1).GetCell(4).StringCellValue);
            });
            Assert.Equal(2, Db.Scalar("SELECT COUNT(*) FROM HY_Medical_Class"));
            Assert.Equal("超声手术设备及附件", Db.Value("SELECT HY_Medical_Class_Item_Name FROM HY_Medical_Class WHERE HY_Medical_Class_Id=7"));
            Assert.Equal("刀片", Db.Value("SELECT HY_Medical_Class_Item_Content FROM HY_Medical_Class WHERE HY_Medical_Class_Code='02'"));
        }

        /// <summary>预警设置 refuses a zero expiry period, then saves the five thresholds in the config.</summary>
        [Fact]
        public void WarningThresholdsSaved()
        {
            // Fields and keys pair up by index: each text box is saved under the key at the same
            // position.
            string[] fields = { "uiTextBox_KSWarning", "uiTextBox_CPWarning", "uiTextBox_CPWarehouseWarning", "uiTextBox_CPWarehouseWarningCount", "uiTextBox_YHJLWarningMonth" };
            string[] keys = { "KSWarningDate", "CPWarningDate", "CPWarehouseWarningDate", "CPWarehouseWarningCount", "YHJLWarningMonth" };
            MainTests.KeepConfig(() =>
            {
                // The handler is set before 预警设置 is opened, so it acts on the WarningSetting form
                // that opening shows.
                Ui.When<WarningSetting>(f =>
                {
                    // A zero in the first field must fail with 配置失败 before the valid values are
                    // entered.
                    Ui.Field<UITextBox>(f, fields[0]).IntValue = 0;
                    Ui.Click(f, "uiSymbolButton1_Click");
                    Assert.True(Ui.Said("ErrorTip:配置失败"));
                    // Values 60 to 64 differ from one another, so a field saved under the wrong
                    // key would show up in the loop below.
                    for (int i = 0; i < 5; i++) Ui.Field<UITextBox>(f, fields[i]).IntValue = 60 + i;
                    Ui.Click(f, "uiSymbolButton1_Click");
                });
                Ui.Run(() => Ui.Open(Ui.OpenMain(Db.AdminId), "预警设置"));
                Assert.True(Ui.Said("SuccessTip:配置成功"));
                for (int i = 0; i < 5; i++) Assert.Equal((60 + i).ToString(), MainTests.Saved(keys[i]));
            });
        }
    }
}
