/*
 * Moves tabular data between Excel files, DataTables, grids and entity lists using NPOI and
 * reflection, and looks up a registered 21 code through SqlSugar. Imported sheets become
 * all-string DataTables, whose column names DataTableToModels then matches to entity properties.
 * Grids are flattened to DataTables of display text, which the export methods write one sheet per
 * table. The methods share no state, and each call opens its own file or database connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ERP.Models;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using SqlSugar;

namespace ERP.Utilities
{
    /// <summary>
    /// Excel 导入导出（NPOI）、表格与实体转换、21码解析
    /// </summary>
    public class CommonUtility
    {
        /// <summary>
        /// 读取工作簿第一个工作表：首行为列名，其余各行为数据
        /// </summary>
        public static DataTable ImportExcel(string filePath)
        {
            IWorkbook workbook;
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // WorkbookFactory detects xls or xlsx from the content, so either format is
                // accepted; only the first sheet is read.
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            DataTable dataTable = new DataTable(sheet.SheetName);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            // A sheet with no header row yields a table with no columns and no rows.
            if (header == null)
            {
                return dataTable;
            }
            DataFormatter formatter = new DataFormatter();
            // LastCellNum is one past the last cell index, so this loop visits every header cell.
            for (int i = 0; i < header.LastCellNum; i++)
            {
                string name = formatter.FormatCellValue(header.GetCell(i)).Trim();
                // Blank or repeated headers get positional names so that column names stay unique.
                // For example, headers 名称, 名称 and a blank become 名称, Column2 and Column3. Columns
                // added this way hold strings.
                dataTable.Columns.Add(name == "" || dataTable.Columns.Contains(name) ? "Column" + (i + 1) : name);
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // Rows missing from the sheet are skipped rather than imported as empty rows.
                if (row == null)
                {
                    continue;
                }
                DataRow dataRow = dataTable.NewRow();
                // Only cells under a header column are read; cells beyond the header width are
                // dropped.
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    ICell cell = row.GetCell(i);
                    // Date-formatted numeric cells are written in a fixed sortable form. All other
                    // cells take the text DataFormatter would display, so numbers keep their sheet
                    // formatting.
                    dataRow[i] = cell != null && cell.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(cell)
                        ? cell.DateCellValue.Value.ToString("yyyy-MM-dd HH:mm:ss")
                        : formatter.FormatCellValue(cell);
                }
                dataTable.Rows.Add(dataRow);
            }
            return dataTable;
        }

        /// <summary>
        /// 按列名填充实体同名属性，空值跳过
        /// </summary>
        public static List<T> DataTableToModels<T>(DataTable dataTable) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in dataTable.Rows)
            {
                T model = new T();
                foreach (DataColumn column in dataTable.Columns)
                {
                    // Properties are looked up by exact, case-sensitive column name; unmatched or
                    // read-only ones are ignored.
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName);
                    // DBNull and empty text leave the property at its default, so blank cells
                    // never reach ChangeType.
                    if (property == null || !property.CanWrite || row[column] == DBNull.Value || row[column].ToString() == "")
                    {
                        continue;
                    }
                    // Nullable properties convert to their underlying type; for example, the text
                    // 12 into an int? property becomes 12. Text that cannot convert makes
                    // ChangeType throw, which ends the whole call.
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(model, Convert.ChangeType(row[column], type), null);
                }
                list.Add(model);
            }
            return list;
        }

        public static bool ExportExcelWithAspose(DataTable dataTable, string filePath)
        {
            return ExportExcelWithAsposeTables(new List<DataTable> { dataTable }, filePath);
        }

        /// <summary>
        /// 每个表一个工作表，首行为列名；按扩展名写 xls 或 xlsx
        /// </summary>
        public static bool ExportExcelWithAsposeTables(List<DataTable> dataTables, string filePath)
        {
            // The extension decides the format, case-insensitively: .xlsx gives an XSSF workbook,
            // and any other name gives an xls one.
            IWorkbook workbook = filePath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            for (int t = 0; t < dataTables.Count; t++)
            {
                DataTable dataTable = dataTables[t];
                // Tables without a name get Sheet plus their one-based position, so the second
                // unnamed table becomes Sheet2.
                ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(dataTable.TableName) ? "Sheet" + (t + 1) : dataTable.TableName);
                IRow header = sheet.CreateRow(0);
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    header.CreateCell(i).SetCellValue(dataTable.Columns[i].ColumnName);
                }
                for (int r = 0; r < dataTable.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        object value = dataTable.Rows[r][i];
                        // Every value is written as text, so numbers and dates arrive as strings.
                        // Null and DBNull become empty strings.
                        row.CreateCell(i).SetCellValue(value == null || value == DBNull.Value ? "" : value.ToString());
                    }
                }
            }
            // FileMode.Create overwrites an existing file. The method returns true whenever
            // writing completes; failures surface as exceptions.
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
            return true;
        }

        /// <summary>
        /// 表格可见列（表头文字为列名）及其显示值
        /// </summary>
        public static DataTable DataGridViewToDataTable(DataGridView dataGridView)
        {
            DataTable dataTable = new DataTable();
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                // Hidden columns and button columns are left out, so the table mirrors what the
                // user sees.
                if (column.Visible && !(column is DataGridViewButtonColumn))
                {
                    columns.Add(column);
                    // The header text names the column unless that name is already taken; in that
                    // case the grid column's Name is used.
                    dataTable.Columns.Add(dataTable.Columns.Contains(column.HeaderText) ? column.Name : column.HeaderText);
                }
            }
            foreach (DataGridViewRow gridRow in dataGridView.Rows)
            {
                DataRow row = dataTable.NewRow();
                for (int i = 0; i < columns.Count; i++)
                {
                    // columns[i] maps table column i back to its grid column index. FormattedValue
                    // gives the displayed text rather than the bound value.
                    row[i] = gridRow.Cells[columns[i].Index].FormattedValue;
                }
                dataTable.Rows.Add(row);
            }
            return dataTable;
        }

        /// <summary>
        /// 按21码（hy_udi_21.HY_UDI_21_Z）查出其级数、上根、子根和序号；未登记时返回 null
        /// </summary>
        public static UDI_21Model AnalysisUDI21(string code)
        {
            // Null or empty codes return null without opening a connection.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });
            // First yields null when no row matches, which is how an unregistered code is
            // reported.
            return db.Queryable<UDI_21Model>().Where(it => it.HY_UDI_21_Z == code).First();
        }
    }
}
