/*
 * Page holding three buttons: two open the single-scan and batch-scan dialogs modally, and the
 * third imports a DI workbook into MySQL. The import reads four named sheets through ReadSheet
 * (NPOI) into DataTables whose cells are text or DBNull. It converts the product sheet's text
 * answers to numeric codes, then writes udi_download_di and its package, storage and clinical-size
 * child tables. All of this runs in one transaction. Child rows are tied to a product by looking
 * up their 主键编号 in the product sheet. Each product's existing rows are deleted before its new ones
 * are inserted, so a re-import replaces them. Any exception shows its text and rolls back the
 * whole import.
 */
using ERP.Forms;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;
using System.Windows.Forms;

namespace ERP
{
    public partial class UDI_REPORT : Sunny.UI.UIPage
    {
        #region public UDI_REPORT() 加载
        public UDI_REPORT()
        {
            InitializeComponent();
            // The Load handler is attached here; its body is empty.
            this.Load += UDI_REPORT_Load;
        }
        #endregion
        #region private void UDI_REPORT_Load(object sender, EventArgs e) 加载
        private void UDI_REPORT_Load(object sender, EventArgs e)
        {

        }


        #endregion

        #region private void btnExport1_Click(object sender, EventArgs e) UDI单个扫描识别
        private void btnExport1_Click(object sender, EventArgs e)
        {
            UDI_CHECK_1 frm = new UDI_CHECK_1();
            // ShowDialog blocks this page until the scan dialog is closed.
            frm.ShowDialog();
        }


        #endregion

        #region private void btnExport2_Click(object sender, EventArgs e) UDI批量扫描识别
        private void btnExport2_Click(object sender, EventArgs e)
        {

            UDI_CHECK_2 frm = new UDI_CHECK_2();
            frm.ShowDialog();
        }


        #endregion

        #region private void btnImport_Click(object sender, EventArgs e) DI导入
        /// <summary>
        /// Imports a workbook that must contain the sheets 产品标识信息, 包装标识信息, 存储或操作信息 and 临床尺寸信息;
        /// nothing happens if the file dialog is cancelled.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string str = "";
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "打开EXCEl或WPS电子表格文件";
            ofd.Filter = "EXCEl或WPS电子表格文件(*.xls,*.xlsx)|*.xls;*.xlsx";
            ofd.InitialDirectory = @"D:\\";
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                str = ofd.FileName;
                // The connection string comes from the SqlConnectionString app setting.
                MySqlConnection conn = new MySqlConnection(ConfigurationManager.AppSettings["SqlConnectionString"].ToString());
                conn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                // Every delete and insert below goes through this one command and transaction, so
                // the commit at the end applies all four sheets together or none of them.
                MySqlTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    DataTable dataTable = new DataTable();
                    // ReadSheet names its table with brackets and $, so the lookup must use that
                    // exact string.
                    dataTable = GetExcelData(str).Tables["[产品标识信息$]"];
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        // Finds the row by its own 主键编号; when several rows share a key, st comes
                        // from the first of them.
                        DataRow[] drswbs = dataTable.Select("主键编号='" + dr["主键编号"].ToString() + "'");
                        string st = "";
                        if (drswbs.Length > 0)
                        {
                            st = drswbs[0]["最小销售单元产品标识"].ToString();
                        }
                        // ReadSheet makes every column a string column, so the 1 or 0 is stored as
                        // the text "1" or "0". Only an exact "是" gives 1; empty cells (DBNull,
                        // whose ToString is "") and any other text give 0.
                        dr["是否有本体标识"] = dr["是否有本体标识"].ToString() == "是" ? 1 : 0;
                        dr["本体产品标识与最小销售单元产品标识一致"] = dr["本体产品标识与最小销售单元产品标识一致"].ToString() == "是" ? 1 : 0;
                        dr["是否与注册/备案产品标识一致"] = dr["是否与注册/备案产品标识一致"].ToString() == "是" ? 1 : 0;
                        dr["是否为包类/组套类产品"] = dr["是否为包类/组套类产品"].ToString() == "是" ? 1 : 0;
                        // 器械类别 is 1 only for "器械" and 产品类别 is 1 only for "设备"; any other value,
                        // including empty, becomes 0.
                        dr["器械类别"] = dr["器械类别"].ToString() == "器械" ? 1 : 0;
                        dr["产品类别"] = dr["产品类别"].ToString() == "设备" ? 1 : 0;
                        dr["是否标记为一次性使用"] = dr["是否标记为一次性使用"].ToString() == "是" ? 1 : 0;
                        // An empty cell becomes DBNull, so the insert writes NULL here instead of
                        // an empty string.
                        dr["最大重复使用次数"] = dr["最大重复使用次数"].ToString() != "" ? dr["最大重复使用次数"].ToString() : (object)DBNull.Value;
                        dr["是否为无菌包装"] = dr["是否为无菌包装"].ToString() == "是" ? 1 : 0;
                        dr["使用前是否需要进行灭菌"] = dr["使用前是否需要进行灭菌"].ToString() == "是" ? 1 : 0;
                        // Maps 安全 to 0, 条件安全 to 1 and 不安全 to 2; anything else, including an empty
                        // cell, becomes 3.
                        dr["磁共振（MR）安全相关信息"] = dr["磁共振（MR）安全相关信息"].ToString() == "安全" ? 0 : dr["磁共振（MR）安全相关信息"].ToString() == "条件安全" ? 1 : dr["磁共振（MR）安全相关信息"].ToString() == "不安全" ? 2 : 3;
                        dr["生产标识是否包含批号"] = dr["生产标识是否包含批号"].ToString() == "是" ? 1 : 0;
                        dr["生产标识是否包含序列号"] = dr["生产标识是否包含序列号"].ToString() == "是" ? 1 : 0;
                        dr["生产标识是否包含生产日期"] = dr["生产标识是否包含生产日期"].ToString() == "是" ? 1 : 0;
                        dr["生产标识是否包含失效日期"] = dr["生产标识是否包含失效日期"].ToString() == "是" ? 1 : 0;
                        // Each comma-separated carrier is mapped on its own. For example
                        // "一维码,RFID" becomes "1,3". Entries are not trimmed, so "一维码, 二维码" gives
                        // "1,4", and an empty cell splits to one empty entry and gives "4".
                        string[] v = dr["标识载体"].ToString().Split(new char[] { ',' });
                        for (int i = 0; i < v.Length; i++)
                        {
                            if (v[i] == "一维码")
                            {
                                v[i] = "1";
                            }
                            else if (v[i] == "二维码")
                            {
                                v[i] = "2";
                            }
                            else if (v[i] == "RFID")
                            {
                                v[i] = "3";
                            }
                            else
                            {
                                v[i] = "4";
                            }
                        }
                        dr["标识载体"] = string.Join(",", v);
                        // Removes any stored row with this product DI so the insert below replaces
                        // it; parameters are cleared first because the command is reused for every
                        // statement.
                        string sql = "delete from udi_download_di where ZXXSDYCPBS=@ZXXSDYCPBS";
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ZXXSDYCPBS", st);
                        cmd.ExecuteNonQuery();
                        // Each column in the list pairs by position with the parameter at the same
                        // place in the values list, so both lists must keep the same order.
                        string sql1 = "insert into udi_download_di(deviceRecordKey,ZXXSDYCPBS,ZXXSDYZSYDYDSL,SYDYCPBS,CPBSBMTXMC,SFYBTZJBS,BTCPBSYZXXSDYCPBSSFYZ,BTCPBS,BSZT,SFYZCBAYZ,ZCBACPBS,CPBSFBRQ,CPMCTYMC,SPMC,GGXH,SFWBLZTLCP,CPMS,CPHHHBH,CPLX,FLBM,YFLBM,YLQXZCRBARMC,YLQXZCRBARYWMC,TYSHXYDM,ZCZBHHZBAPZBH,HCHZSB,SFBJWYCXSY,ZDCFSYCS,SFWWJBZ,SYQSFXYJXMJ,MJFS,YBBM,CGZMRAQXGXX,TSCCHCZTJ,TSCCSM,SCBSSFBHPH,SCBSSFBHXLH,SCBSSFBHSCRQ,SCBSSFBHSXRQ,QTXXDWZLJ,TSRQ,BGSM,BSSJZT) values(@主键编号,@最小销售单元产品标识,@最小销售单元中使用单元的数量,@使用单元产品标识,@产品标识编码体系名称,@是否有本体标识,@本体产品标识与最小销售单元产品标识一致,@本体产品标识,@标识载体,@是否与注册备案产品标识一致,@注册备案产品标识,@产品标识发布日期,@产品名称通用名称,@商品名称,@规格型号,@是否为包类组套类产品,@产品描述,@产品货号或编号,@器械类别,@分类编码,@原分类编码,@医疗器械注册人备案人名称,@医疗器械注册人备案人英文名称,@统一社会信息代码,@注册证编号备案凭证编号,@产品类别,@是否标记为一次性使用,@最大重复使用次数,@是否为无菌包装,@使用前是否需要进行灭菌,@灭菌方式,@医保耗材分类编码,@磁共振MR安全相关信息,@特殊储存或操作条件,@特殊尺寸说明,@生产标识是否包含批号,@生产标识是否包含序列号,@生产标识是否包含生产日期,@生产标识是否包含失效日期,@其他信息的网址链接,@退市日期,@纠错说明,@产品标识状态)";
                        cmd.CommandText = sql1;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@主键编号", dr["主键编号"]);
                        cmd.Parameters.AddWithValue("@最小销售单元产品标识", dr["最小销售单元产品标识"]);
                        cmd.Parameters.AddWithValue("@最小销售单元中使用单元的数量", dr["最小销售单元中使用单元的数量"]);
                        cmd.Parameters.AddWithValue("@使用单元产品标识", dr["使用单元产品标识"]);
                        cmd.Parameters.AddWithValue("@产品标识编码体系名称", dr["产品标识编码体系名称"]);
                        cmd.Parameters.AddWithValue("@是否有本体标识", dr["是否有本体标识"]);
                        cmd.Parameters.AddWithValue("@本体产品标识与最小销售单元产品标识一致", dr["本体产品标识与最小销售单元产品标识一致"]);
                        cmd.Parameters.AddWithValue("@本体产品标识", dr["本体产品标识"]);
                        cmd.Parameters.AddWithValue("@标识载体", dr["标识载体"]);
                        // Headers containing "/" are read under their sheet name, while the
                        // parameter name leaves the "/" out.
                        cmd.Parameters.AddWithValue("@是否与注册备案产品标识一致", dr["是否与注册/备案产品标识一致"]);
                        cmd.Parameters.AddWithValue("@注册备案产品标识", dr["注册/备案产品标识"]);
                        cmd.Parameters.AddWithValue("@产品标识发布日期", dr["产品标识发布日期"]);
                        cmd.Parameters.AddWithValue("@产品名称通用名称", dr["产品名称/通用名称"]);
                        cmd.Parameters.AddWithValue("@商品名称", dr["商品名称"]);
                        cmd.Parameters.AddWithValue("@规格型号", dr["规格型号"]);
                        cmd.Parameters.AddWithValue("@是否为包类组套类产品", dr["是否为包类/组套类产品"]);
                        cmd.Parameters.AddWithValue("@产品描述", dr["产品描述"]);
                        cmd.Parameters.AddWithValue("@产品货号或编号", dr["产品货号或编号"]);
                        cmd.Parameters.AddWithValue("@器械类别", dr["器械类别"]);
                        cmd.Parameters.AddWithValue("@分类编码", dr["分类编码"]);
                        cmd.Parameters.AddWithValue("@原分类编码", dr["原分类编码"]);
                        cmd.Parameters.AddWithValue("@医疗器械注册人备案人名称", dr["医疗器械注册人/备案人名称"]);
                        cmd.Parameters.AddWithValue("@医疗器械注册人备案人英文名称", dr["医疗器械注册人/备案人英文名称"]);
                        cmd.Parameters.AddWithValue("@统一社会信息代码", dr["统一社会信息代码"]);
                        cmd.Parameters.AddWithValue("@注册证编号备案凭证编号", dr["注册证编号/备案凭证编号"]);
                        cmd.Parameters.AddWithValue("@产品类别", dr["产品类别"]);
                        cmd.Parameters.AddWithValue("@是否标记为一次性使用", dr["是否标记为一次性使用"]);
                        cmd.Parameters.AddWithValue("@最大重复使用次数", dr["最大重复使用次数"]);
                        cmd.Parameters.AddWithValue("@是否为无菌包装", dr["是否为无菌包装"]);
                        cmd.Parameters.AddWithValue("@使用前是否需要进行灭菌", dr["使用前是否需要进行灭菌"]);
                        cmd.Parameters.AddWithValue("@灭菌方式", dr["灭菌方式"]);
                        cmd.Parameters.AddWithValue("@医保耗材分类编码", dr["医保耗材分类编码"]);
                        cmd.Parameters.AddWithValue("@磁共振MR安全相关信息", dr["磁共振（MR）安全相关信息"]);
                        cmd.Parameters.AddWithValue("@特殊储存或操作条件", dr["特殊储存或操作条件"]);
                        cmd.Parameters.AddWithValue("@特殊尺寸说明", dr["特殊尺寸说明"]);
                        cmd.Parameters.AddWithValue("@生产标识是否包含批号", dr["生产标识是否包含批号"]);
                        cmd.Parameters.AddWithValue("@生产标识是否包含序列号", dr["生产标识是否包含序列号"]);
                        cmd.Parameters.AddWithValue("@生产标识是否包含生产日期", dr["生产标识是否包含生产日期"]);
                        cmd.Parameters.AddWithValue("@生产标识是否包含失效日期", dr["生产标识是否包含失效日期"]);
                        cmd.Parameters.AddWithValue("@其他信息的网址链接", dr["其他信息的网址链接"]);
                        cmd.Parameters.AddWithValue("@退市日期", dr["退市日期"]);
                        cmd.Parameters.AddWithValue("@纠错说明", dr["纠错说明"]);
                        cmd.Parameters.AddWithValue("@产品标识状态", dr["产品标识状态"]);
                        cmd.ExecuteNonQuery();
                    }

                    DataTable dataTable1 = new DataTable();
                    // Each Get call opens and parses the workbook file again, and each reads one
                    // sheet.
                    dataTable1 = GetExcelData1(str).Tables["[包装标识信息$]"];
                    dataTable1.Columns.Add("di", typeof(string));
                    // Gives a sheet row's product DI (empty when its 主键编号 is not in the product
                    // sheet) and, the first time a DI comes up for a table, deletes that table's
                    // earlier rows of it, so an import replaces them.
                    HashSet<string> clearedDi = new HashSet<string>();
                    // Captures dataTable, cmd and clearedDi. The key joins table and DI, so a DI
                    // is cleared once in each child table. For two package rows of the same
                    // product, the first call deletes and the second only returns the DI, so both
                    // inserts survive.
                    string ProductDi(DataRow dr, string table)
                    {
                        DataRow[] drswbs = dataTable.Select("主键编号='" + dr["主键编号"].ToString() + "'");
                        // A 主键编号 missing from the product sheet leaves st empty; rows with di = ''
                        // are then deleted once and the child row is inserted with an empty di.
                        string st = "";
                        if (drswbs.Length > 0)
                        {
                            st = drswbs[0]["最小销售单元产品标识"].ToString();
                        }
                        // HashSet.Add returns false for a key already seen, which skips the delete
                        // for later rows of the same product and table.
                        if (clearedDi.Add(table + ":" + st))
                        {
                            // The table name cannot be a parameter because it is an identifier; it
                            // only ever comes from the three literal names passed below.
                            string sql = "delete from " + table + " where di=@di";
                            cmd.CommandText = sql;
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@di", st);
                            cmd.ExecuteNonQuery();
                        }
                        return st;
                    }
                    foreach (DataRow dr in dataTable1.Rows)
                    {
                        // The DI is fetched before the insert text is set, because ProductDi may
                        // reuse cmd for its delete.
                        string st = ProductDi(dr, "udi_download_di_devicepackage");
                        string sql1 = "insert into udi_download_di_devicepackage(di,BZCPBS,BZNHXYJBZCPBS,BZNHXYJCPBSSL,CPBZJB) values(@di,@包装产品标识,@包装内含小一级包装产品标识,@本级包装内包含小一级相同产品标识的包装数量,@产品包装级别)";
                        cmd.CommandText = sql1;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@di", st);
                        cmd.Parameters.AddWithValue("@包装产品标识", dr["包装产品标识"]);
                        cmd.Parameters.AddWithValue("@包装内含小一级包装产品标识", dr["包装内含小一级包装产品标识"]);
                        cmd.Parameters.AddWithValue("@本级包装内包含小一级相同产品标识的包装数量", dr["本级包装内包含小一级相同产品标识的包装数量"]);
                        cmd.Parameters.AddWithValue("@产品包装级别", dr["产品包装级别"]);
                        cmd.ExecuteNonQuery();
                    }


                    DataTable dataTable2 = new DataTable();
                    // Storage rows and clinical size rows are linked and replaced per product the
                    // same way as the package rows.
                    dataTable2 = GetExcelData2(str).Tables["[存储或操作信息$]"];
                    // Storage rows follow the same pattern as package rows.
                    foreach (DataRow dr in dataTable2.Rows)
                    {
                        string st = ProductDi(dr, "udi_download_di_devicestorage");
                        string sql1 = "insert into udi_download_di_devicestorage(di,CCHCZTJ,ZDZ,ZGZ,JLDW) values(@di,@存储或操作条件,@最小值,@最大值,@存储或操作单位)";
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sql1;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@di", st);
                        cmd.Parameters.AddWithValue("@存储或操作条件", dr["存储或操作条件"]);
                        cmd.Parameters.AddWithValue("@最小值", dr["最小值"]);
                        cmd.Parameters.AddWithValue("@最大值", dr["最大值"]);
                        cmd.Parameters.AddWithValue("@存储或操作单位", dr["存储或操作单位"]);
                        cmd.ExecuteNonQuery();
                    }

                    DataTable dataTable3 = new DataTable();
                    dataTable3 = GetExcelData3(str).Tables["[临床尺寸信息$]"];
                    // Clinical size rows follow the same pattern again.
                    foreach (DataRow dr in dataTable3.Rows)
                    {
                        string st = ProductDi(dr, "udi_download_di_deviceclinical");
                        string sql1 = "insert into udi_download_di_deviceclinical(di,LCSYCCLX,CCZ,CCDW) values(@di,@临床使用尺寸类型,@尺寸值,@尺寸单位)";
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sql1;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@di", st);
                        cmd.Parameters.AddWithValue("@临床使用尺寸类型", dr["临床使用尺寸类型"]);
                        cmd.Parameters.AddWithValue("@尺寸值", dr["尺寸值"]);
                        cmd.Parameters.AddWithValue("@尺寸单位", dr["尺寸单位"]);
                        cmd.ExecuteNonQuery();
                    }
                    // Reached only after all four sheets are written; a missing sheet throws from
                    // ReadSheet and also undoes the product rows already written.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // The full exception text, including its stack, is shown before the rollback.
                    MessageBox.Show(ex.ToString());
                    trans.Rollback();
                }
                finally
                {
                    // Runs after either the commit or the rollback.
                    conn.Close();
                }
            }
        }
        #endregion

        #region public static DataSet GetExcelData(string str) XLSX数据至DataSet
        /// <summary>
        /// Reads the product sheet through ReadSheet (NPOI): the first row gives the column names,
        /// as the ACE provider's HDR=YES did.
        /// </summary>
        public static DataSet GetExcelData(string str)
        {
            // Returns a DataSet whose only table is named "[产品标识信息$]".
            return ReadSheet(str, "产品标识信息");
        }
        #endregion

        #region public static DataSet GetExcelData1(string str) XLSX数据至DataSet
        /// <summary>
        /// Same pattern as GetExcelData, but reads the package sheet. Each reader opens the file
        /// itself.
        /// </summary>
        public static DataSet GetExcelData1(string str)
        {
            // Returns a DataSet whose only table is named "[包装标识信息$]".
            return ReadSheet(str, "包装标识信息");
        }
        #endregion

        #region public static DataSet GetExcelData2(string str) XLSX数据至DataSet
        /// <summary>
        /// Storage sheet; its table is named "[存储或操作信息$]".
        /// </summary>
        public static DataSet GetExcelData2(string str)
        {
            return ReadSheet(str, "存储或操作信息");
        }
        #endregion

        #region public static DataSet GetExcelData3(string str) XLSX数据至DataSet
        /// <summary>
        /// Clinical size sheet; its table is named "[临床尺寸信息$]".
        /// </summary>
        public static DataSet GetExcelData3(string str)
        {
            return ReadSheet(str, "临床尺寸信息");
        }
        #endregion

        #region private static DataSet ReadSheet(string str, string sheetName) 工作表数据至DataSet（NPOI）
        /// <summary>
        /// Reads one sheet of an .xls or .xlsx workbook the way the ACE provider read it with
        /// HDR=YES;IMEX=1: the first row gives the column names (a blank one becomes F1, F2, …),
        /// every later row one DataRow of text, and empty cells DBNull. Dates come as
        /// "yyyy-MM-dd HH:mm:ss". The DataSet table is named with the brackets and $, and the caller
        /// looks it up by that exact string. A missing sheet throws.
        /// </summary>
        private static DataSet ReadSheet(string str, string sheetName)
        {
            IWorkbook workbook;
            using (FileStream stream = new FileStream(str, FileMode.Open, FileAccess.Read))
            {
                // WorkbookFactory picks .xls or .xlsx handling from the file content, and the
                // whole workbook is loaded here, so the stream can close right after.
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = workbook.GetSheet(sheetName);
            if (sheet == null)
            {
                throw new ArgumentException("找不到工作表 [" + sheetName + "$]");
            }
            DataTable table = new DataTable("[" + sheetName + "$]");
            // The first row present in the sheet is the header, so empty rows above it are
            // skipped.
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            // LastCellNum is one past the last cell index. With no header row there are no
            // columns, so every data row comes out empty and is dropped.
            for (int i = 0; header != null && i < header.LastCellNum; i++)
            {
                string name = CellText(header.GetCell(i));
                // A blank or repeated header becomes "F" plus its 1-based position. For example, a
                // blank third header gives "F3", and a second "名称" in the fifth column gives "F5".
                table.Columns.Add(name == "" || table.Columns.Contains(name) ? "F" + (i + 1) : name);
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dataRow = table.NewRow();
                bool empty = true;
                // Only as many cells as the header has columns are read; cells further right are
                // ignored, and a missing row leaves the row empty.
                for (int i = 0; row != null && i < table.Columns.Count; i++)
                {
                    string text = CellText(row.GetCell(i));
                    // Cells whose text is empty stay DBNull, and a row with no text at all is not
                    // added.
                    if (text != "")
                    {
                        dataRow[i] = text;
                        empty = false;
                    }
                }
                if (!empty)
                {
                    table.Rows.Add(dataRow);
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static string CellText(ICell cell)
        {
            // A null cell counts as blank. A formula cell is read by the type of its cached
            // result, so the last value saved in the file is used and nothing is recalculated.
            CellType type = cell == null ? CellType.Blank : cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    // Numbers use the invariant culture, so 12.5 gives "12.5" and 3 gives "3"
                    // whatever the machine's locale.
                    return DateUtil.IsCellDateFormatted(cell) ? cell.DateCellValue.Value.ToString("yyyy-MM-dd HH:mm:ss") : cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    // Booleans come out as "True" or "False".
                    return cell.BooleanCellValue.ToString();
                default:
                    // Blank, error and other cell types give empty text, which ReadSheet treats as
                    // an empty cell.
                    return "";
            }
        }
        #endregion

    }
}
