/*
 * Shows a FastReport preview of one record, chosen by the menu code and record code passed to the
 * constructor. On Load, a switch sends control to one print method per menu code. Each method
 * opens its own SqlSugar MySQL client and reads a header row by code, then the user, department
 * and SYKS_JB rows it refers to. Where the record has lines, it builds view rows from SYCP_JB
 * data, fills any remaining nulls from the line through AutoCopy, and for some records also
 * collects detail rows and parses their 21 value. It then loads a .frx template, sets named
 * parameters, registers lists as named data tables, prepares the report and shows it in the docked
 * preview control.
 */
using FastReport;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using ERP.Models;
using System.Reflection;

namespace ERP.Forms
{
    /// <summary>
    /// A window that holds only a preview control; what it shows is fixed by the two constructor
    /// arguments, which PrintForm_Load reads once when the form first loads.
    /// </summary>
    public class PrintForm : UIForm
    {
        /// <summary>
        /// Holds the report most recently built by a print method; each print method replaces it
        /// with a new Report and binds it to previewControl1.
        /// </summary>
        private FastReport.Report report;
        /// <summary>
        /// Compared in PrintForm_Load against MenuCode values cast to int; a value that matches no
        /// case leaves the preview empty.
        /// </summary>
        private int menuCode;
        /// <summary>
        /// The record code passed to whichever print method is chosen; each method uses it to find
        /// its header row, or its SYCP or SYKS rows.
        /// </summary>
        private string dt_Code;
        /// <summary>
        /// Built and docked to fill the form in InitializeComponent; each print method sets it as
        /// Report.Preview, so ShowPrepared draws the pages here and not in a separate window.
        /// </summary>
        private FastReport.Preview.PreviewControl previewControl1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The fields are set before InitializeComponent, which subscribes PrintForm_Load to Load;
        /// the data is read only when Load fires, after the form is shown, not here.
        /// </summary>
        public PrintForm(int code, string dt_code)
        {
            menuCode = code;
            dt_Code = dt_code;
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Runs once, through the Load subscription made in InitializeComponent, and calls at most
        /// one print method with dt_Code.
        /// </summary>
        private void PrintForm_Load(object sender, EventArgs e)
        {
            switch (menuCode)
            {
                case (int)MenuCode.SYKS:
                    printSYKS(dt_Code);
                    break;
                case (int)MenuCode.SYCP:
                    printSYCP(dt_Code);
                    break;

                #region 采购

                case (int)MenuCode.CG_CGD:  //采购订单
                    printCG_CGD(dt_Code);
                    break;
                case (int)MenuCode.CG_SHD:
                    printCG_SHD(dt_Code);
                    break;
                case (int)MenuCode.CG_RKD:
                    printCG_RKD(dt_Code);
                    break;
                #endregion

                #region 销售

                case (int)MenuCode.XS_XSD:  //销售订单
                    pringXS_XSD(dt_Code);
                    break;
                case (int)MenuCode.XS_CKD:  //发货单
                    pringXS_CKD(dt_Code);
                    break;
                #endregion

                // Any other menu code prints nothing, and the preview control stays blank.
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the CG_CGD report: one header parameter set plus a "Table" data source with one
        /// row per CG_CGD_DS line, keyed by the header code.
        /// </summary>
        private void printCG_CGD(string code)
        {

            // Each print method makes its own client from the SqlConnectionString app setting, so
            // no connection or client is shared between reports.
            SqlSugarClient sqlSugarClient = new SqlSugarClient(
            new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true   //这样不用自己管理数据库连接的打开和关闭
            });

            // First() takes one header row for the code; every later query is keyed on fields of
            // this row.
            var dt = sqlSugarClient.Queryable<CG_CGD_DTModel>().Where(it => it.HY_CG_CGD_DT_Code == code).First();
            // The user, department and SYKS_JB rows are looked up only to print their names and
            // the SCXKZ value instead of raw ids or codes.
            var user = sqlSugarClient.Queryable<UserModel>().Where(it => it.HY_User_Id == dt.HY_CG_CGD_DT_User_Id).First();
            var dept = sqlSugarClient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == dt.HY_CG_CGD_DT_Dept_Id).First();
            var gys = sqlSugarClient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == dt.HY_CG_CGD_DT_GYS).First();

            // Starts empty so that a header with no lines still registers an empty "Table" and the
            // template prints with no line rows.
            var lstDs = new List<ViewCGD_GridDataView>();
            // Lines are matched on the header's own code as read back from the database, not on
            // the code argument.
            var ds_list = sqlSugarClient.Queryable<CG_CGD_DSModel>().Where(it => it.HY_CG_CGD_DS_DT_Code == dt.HY_CG_CGD_DT_Code).ToList();
            if (ds_list != null && ds_list.Count > 0)
            {
                lstDs = new List<ViewCGD_GridDataView>();
                foreach (var item in ds_list)
                {
                    // Starts each view row from the SYCP_JB row whose code matches the line's
                    // product code, projected into the view type; the line's own values are added
                    // next.
                    var fmt = sqlSugarClient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_CG_CGD_DS_SYCP_Code).Select<ViewCGD_GridDataView>().First();
                    // Fills only the view properties still null after the projection, so product
                    // data from SYCP_JB wins over same-named line values.
                    AutoCopy(item, ref fmt);
                    // Id and Seq are set directly because AutoCopy copies only over nulls; writing
                    // them here makes sure the view row carries this line's values whatever the
                    // projection left.
                    fmt.HY_CG_CGD_DS_Id = item.HY_CG_CGD_DS_Id;
                    fmt.HY_CG_CGD_DS_Seq = item.HY_CG_CGD_DS_Seq;

                    // The SYCP_SY row is optional: when the product has none, zcsy is null and the
                    // PZWH column is left null.
                    var zcsy = sqlSugarClient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_CG_CGD_DS_SYCP_Code).First();
                    fmt.HY_SYCP_SY_PZWH = zcsy?.HY_SYCP_SY_PZWH;
                    lstDs.Add(fmt);
                }
            }
            report = new FastReport.Report();
            // A relative path, so it resolves against the process's current directory, not
            // necessarily the executable's folder.
            var file = "./Reports/CG_CGD.frx";
            report.Load(file);
            // The preview must be set before Prepare and ShowPrepared so the prepared pages go to
            // the embedded control.
            report.Preview = this.previewControl1;
            report.SetParameterValue("HY_CG_CGD_DT_Code", dt.HY_CG_CGD_DT_Code);
            report.SetParameterValue("HY_CG_CGD_DT_User_Id", user.HY_User_Name);
            // The {0:d} format gives the short date pattern of the current culture with no time
            // part; a null nullable date formats as an empty string.
            report.SetParameterValue("HY_CG_CGD_DT_Date", string.Format("{0:d}", dt.HY_CG_CGD_DT_Date));
            report.SetParameterValue("HY_CG_CGD_DT_Dept_Id", dept.HY_Dept_Name);
            report.SetParameterValue("HY_CG_CGD_DT_SL", dt.HY_CG_CGD_DT_SL);
            report.SetParameterValue("HY_CG_CGD_DT_GYS", gys.HY_SYKS_JB_Name);
            report.SetParameterValue("HY_CG_CGD_DT_SCXKZ", gys.HY_SYKS_JB_SCXKZ);
            report.SetParameterValue("HY_CG_CGD_DT_FPDM", dt.HY_CG_CGD_DT_FPDM);
            report.SetParameterValue("HY_CG_CGD_DT_FPHM", dt.HY_CG_CGD_DT_FPHM);
            report.SetParameterValue("HY_CG_CGD_DT_GHZDH", dt.HY_CG_CGD_DT_GHZDH);
            report.SetParameterValue("HY_CG_CGD_DT_GYSDZ", dt.HY_CG_CGD_DT_GYSDZ);
            report.SetParameterValue("HY_CG_CGD_DT_ZY", dt.HY_CG_CGD_DT_ZY);
            // The company name comes from the CompanyName app setting and is the same for every
            // report.
            report.SetParameterValue("HY_Company_Name", ConfigurationManager.AppSettings["CompanyName"].ToString());
            // "Table" must match the data source name the CG_CGD.frx template refers to;
            // ToDataTable turns the view list into a DataTable.
            report.RegisterData(lstDs.ToDataTable(), "Table");
            // Prepare builds the pages from the parameters and data registered above, so every
            // SetParameterValue and RegisterData call has to come first; ShowPrepared then only
            // displays them.
            report.Prepare();
            report.ShowPrepared();
        }
        /// <summary>
        /// Copies each public read-write property of the line into the view row, but only where the
        /// view row's value is still null; for example, if the view's property holds "A" and the
        /// line's holds "B", "A" stays, and if it holds null it becomes "B".
        /// </summary>
        private static void AutoCopy(CG_CGD_DSModel parent, ref ViewCGD_GridDataView child)
        {
            // The properties come from the parent's type and are invoked on child, which
            // reflection allows only when child's runtime type is, or derives from,
            // CG_CGD_DSModel.
            Type pType = typeof(CG_CGD_DSModel);//获取类型
            PropertyInfo[] ptys = pType.GetProperties();//通过类型获取其公共属性
            foreach (PropertyInfo pInfo in ptys)//遍历器公共属性并赋值
            {
                // Skips properties without both accessors, since SetValue on one with no setter
                // would throw.
                if (pInfo.CanRead && pInfo.CanWrite)
                {
                    // A non-nullable value type boxes to a non-null object, so such properties are
                    // never copied; only reference types and nullable types holding no value pass
                    // this test.
                    if (pInfo.GetValue(child) == null)
                    {
                        // The parent's value is copied as is, so a null in the line leaves the
                        // view's null unchanged.
                        pInfo.SetValue(child, pInfo.GetValue(parent, null), null);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the CG_SHD report in the same way as printCG_CGD, with its own lines, view type
        /// and template, and extra header parameters such as the CGD code, WTR and SHTX.
        /// </summary>
        private void printCG_SHD(string code)
        {
            SqlSugarClient sqlSugarClient = new SqlSugarClient(
           new ConnectionConfig()
           {
               ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
               DbType = SqlSugar.DbType.MySql,
               IsAutoCloseConnection = true   //这样不用自己管理数据库连接的打开和关闭
           });
            var dt = sqlSugarClient.Queryable<CG_SHD_DTModel>().Where(it => it.HY_CG_SHD_DT_Code == code).First();
            var user = sqlSugarClient.Queryable<UserModel>().Where(it => it.HY_User_Id == dt.HY_CG_SHD_DT_User_Id).First();
            var dept = sqlSugarClient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == dt.HY_CG_SHD_DT_Dept_Id).First();
            var gys = sqlSugarClient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == dt.HY_CG_SHD_DT_GYS).First();

            var lstDs = new List<ViewSHD_GridDataView>();
            var ds_list = sqlSugarClient.Queryable<CG_SHD_DSModel>().Where(it => it.HY_CG_SHD_DS_DT_Code == dt.HY_CG_SHD_DT_Code).ToList();
            if (ds_list != null && ds_list.Count > 0)
            {
                lstDs = new List<ViewSHD_GridDataView>();
                foreach (var item in ds_list)
                {
                    var fmt = sqlSugarClient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_CG_SHD_DS_SYCP_Code).Select <ViewSHD_GridDataView>().First();
                    AutoCopy(item, ref fmt);
                    fmt.HY_CG_SHD_DS_Id = item.HY_CG_SHD_DS_Id;
                    fmt.HY_CG_SHD_DS_Seq = item.HY_CG_SHD_DS_Seq;
                    var zcsy = sqlSugarClient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_CG_SHD_DS_SYCP_Code).First();
                    fmt.HY_SYCP_SY_PZWH = zcsy?.HY_SYCP_SY_PZWH;
                    lstDs.Add(fmt);
                }
            }
            report = new FastReport.Report();
            var file = "./Reports/CG_SHD.frx";
            report.Load(file);
            report.Preview = this.previewControl1;
            report.SetParameterValue("HY_CG_SHD_DT_Code", dt.HY_CG_SHD_DT_Code);
            report.SetParameterValue("HY_CG_SHD_DT_User_Id", user.HY_User_Name);
            report.SetParameterValue("HY_CG_SHD_DT_Dept_Id", dept.HY_Dept_Name);
            report.SetParameterValue("HY_CG_SHD_DT_Date", string.Format("{0:d}", dt.HY_CG_SHD_DT_Date));
            report.SetParameterValue("HY_CG_SHD_CGD_Code", dt.HY_CG_SHD_CGD_Code);
            report.SetParameterValue("HY_CG_SHD_DT_SL", dt.HY_CG_SHD_DT_SL);
            report.SetParameterValue("HY_CG_SHD_DT_GYS", gys.HY_SYKS_JB_Name);
            report.SetParameterValue("HY_CG_SHD_DT_SCXKZ", gys.HY_SYKS_JB_SCXKZ);
            report.SetParameterValue("HY_CG_SHD_DT_GHZDH", dt.HY_CG_SHD_DT_GHZDH);
            report.SetParameterValue("HY_CG_SHD_DT_GYSDZ", dt.HY_CG_SHD_DT_GYSDZ);
            report.SetParameterValue("HY_CG_SHD_DT_FPDM", dt.HY_CG_SHD_DT_FPDM);
            report.SetParameterValue("HY_CG_SHD_DT_FPHM", dt.HY_CG_SHD_DT_FPHM);
            report.SetParameterValue("HY_CG_SHD_DT_WTR", dt.HY_CG_SHD_DT_WTR);
            report.SetParameterValue("HY_CG_SHD_DT_SHTX", dt.HY_CG_SHD_DT_SHTX);
            report.SetParameterValue("HY_CG_SHD_DT_ZY", dt.HY_CG_SHD_DT_ZY);
            report.SetParameterValue("HY_Company_Name", ConfigurationManager.AppSettings["CompanyName"].ToString());
            report.RegisterData(lstDs.ToDataTable(), "Table");
            report.Prepare();
            report.ShowPrepared();
        }
        /// <summary>
        /// Same null-only copy as the CG_CGD overload, for CG_SHD lines; overload resolution picks
        /// it from the argument types.
        /// </summary>
        private static void AutoCopy(CG_SHD_DSModel parent, ref ViewSHD_GridDataView child)
        {
            Type pType = typeof(CG_SHD_DSModel);//获取类型
            PropertyInfo[] ptys = pType.GetProperties();//通过类型获取其公共属性
            foreach (PropertyInfo pInfo in ptys)//遍历器公共属性并赋值
            {
                if (pInfo.CanRead && pInfo.CanWrite)
                {
                    if (pInfo.GetValue(child) == null)
                    {
                        pInfo.SetValue(child, pInfo.GetValue(parent, null), null);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the CG_RKD report: header parameters, a "Table" of line views and a "Table1" of
        /// per-unit detail rows whose 21 value is parsed into extra columns.
        /// </summary>
        private void printCG_RKD(string code)
        {
            SqlSugarClient sqlSugarClient = new SqlSugarClient(
          new ConnectionConfig()
          {
              ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
              DbType = SqlSugar.DbType.MySql,
              IsAutoCloseConnection = true   //这样不用自己管理数据库连接的打开和关闭
          });
            var dt = sqlSugarClient.Queryable<CG_RKD_DTModel>().Where(it => it.HY_CG_RKD_DT_Code == code).First();
            // The SYKS_JB name and SCXKZ come from the linked CG_SHD header's GYS, since they are
            // not read from the CG_RKD header itself.
            var shd = sqlSugarClient.Queryable<CG_SHD_DTModel>().Where(it => it.HY_CG_SHD_DT_Code == dt.HY_CG_RKD_DT_SHD_DT_Code).First();
            var gys = sqlSugarClient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == shd.HY_CG_SHD_DT_GYS).First();
            var user = sqlSugarClient.Queryable<UserModel>().Where(it => it.HY_User_Id == dt.HY_CG_RKD_DT_User_Id).First();
            // The department is taken from the user's own department, not from a department id on
            // the header.
            var dept = sqlSugarClient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();

            var lstDs = new List<ViewRKD_GridDataView>();
            var ds_list = sqlSugarClient.Queryable<CG_RKD_DSModel>().Where(it => it.HY_CG_RKD_DS_DT_Code == dt.HY_CG_RKD_DT_Code).ToList();
            // Collects detail rows for all lines before any of them is converted, so Table1 lists
            // them in line order.
            List<CG_RKD_DS_DetailModel> list = new List<CG_RKD_DS_DetailModel>();

            if (ds_list != null && ds_list.Count > 0)
            {
                lstDs = new List<ViewRKD_GridDataView>();
                foreach (var item in ds_list)
                {
                    var fmt = sqlSugarClient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_CG_RKD_DS_SYCP_Code).Select<ViewRKD_GridDataView>().First();
                    AutoCopy(item, ref fmt);
                    fmt.HY_CG_RKD_DS_Id = item.HY_CG_RKD_DS_Id;
                    fmt.HY_CG_RKD_DS_Seq = item.HY_CG_RKD_DS_Seq;
                    var zcsy = sqlSugarClient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_CG_RKD_DS_SYCP_Code).First();
                    fmt.HY_SYCP_SY_PZWH = zcsy?.HY_SYCP_SY_PZWH;
                    lstDs.Add(fmt);
                    // Details are matched on the header code and the line's product code; if two
                    // lines share a product code, the same detail rows are added once for each of
                    // those lines.
                    list.AddRange(sqlSugarClient.Queryable<CG_RKD_DS_DetailModel>().Where(it => it.HY_CG_RKD_DS_DETAIL_RKD_DT_Code == item.HY_CG_RKD_DS_DT_Code&&it.HY_CG_RKD_DS_DETAIL_SYCP_Code== item.HY_CG_RKD_DS_SYCP_Code).ToList());
                }
            }

            // Starts empty so Table1 is still registered when there are no details.
            List<CG_RKD_DS_DetailModel_21> models = new List<CG_RKD_DS_DetailModel_21>();
            if (list != null && list.Count > 0)
            {
                foreach (var ds in list)
                {
                    // Copies the stored detail fields one by one; the HY_UDI_21 fields are filled
                    // only from the parse below.
                    CG_RKD_DS_DetailModel_21 model = new CG_RKD_DS_DetailModel_21
                    {
                        HY_CG_RKD_DS_DETAIL_Id = ds.HY_CG_RKD_DS_DETAIL_Id,
                        HY_CG_RKD_DS_DETAIL_RKD_DT_Code = ds.HY_CG_RKD_DS_DETAIL_RKD_DT_Code,
                        HY_CG_RKD_DS_DETAIL_SYCP_Code = ds.HY_CG_RKD_DS_DETAIL_SYCP_Code,
                        HY_CG_RKD_DS_DETAIL_DI = ds.HY_CG_RKD_DS_DETAIL_DI,
                        HY_CG_RKD_DS_DETAIL_PI = ds.HY_CG_RKD_DS_DETAIL_PI,
                        HY_CG_RKD_DS_DETAIL_UDI = ds.HY_CG_RKD_DS_DETAIL_UDI,
                        HY_CG_RKD_DS_DETAIL_01 = ds.HY_CG_RKD_DS_DETAIL_01,
                        HY_CG_RKD_DS_DETAIL_11 = ds.HY_CG_RKD_DS_DETAIL_11,
                        HY_CG_RKD_DS_DETAIL_17 = ds.HY_CG_RKD_DS_DETAIL_17,
                        HY_CG_RKD_DS_DETAIL_10 = ds.HY_CG_RKD_DS_DETAIL_10,
                        HY_CG_RKD_DS_DETAIL_21 = ds.HY_CG_RKD_DS_DETAIL_21,
                        HY_CG_RKD_DS_DETAIL_Count = ds.HY_CG_RKD_DS_DETAIL_Count,
                        HY_CG_RKD_DS_DETAIL_Stus = ds.HY_CG_RKD_DS_DETAIL_Stus,
                        HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif = ds.HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif,
                    };
                    // AnalysisUDI21 splits the stored 21 value into its parts; when it returns
                    // null, the five HY_UDI_21 columns keep their defaults.
                    var fmt = ERP.Utilities.CommonUtility.AnalysisUDI21(ds.HY_CG_RKD_DS_DETAIL_21);
                    if (fmt != null) {
                        model.HY_UDI_21_JS = fmt.HY_UDI_21_JS;
                        model.HY_UDI_21_SG = fmt.HY_UDI_21_SG;
                        model.HY_UDI_21_Z = fmt.HY_UDI_21_Z;
                        model.HY_UDI_21_XH = fmt.HY_UDI_21_XH;
                        model.HY_UDI_21_NBPX = fmt.HY_UDI_21_NBPX;
                    }
                    models.Add(model);
                }

            }

            report = new FastReport.Report();
            var file = "./Reports/CG_RKD.frx";
            report.Load(file);
            report.Preview = this.previewControl1;
            report.SetParameterValue("HY_CG_RKD_DT_Code",dt.HY_CG_RKD_DT_Code);
            report.SetParameterValue("HY_CG_RKD_DT_User_Id", user.HY_User_Name);
            report.SetParameterValue("HY_CG_RKD_DT_Dept_Id", dept.HY_Dept_Name);
            report.SetParameterValue("HY_CG_RKD_DT_Date", string.Format("{0:d}", dt.HY_CG_RKD_DT_Date));
            report.SetParameterValue("HY_CG_RKD_DT_SHD_DT_Code", dt.HY_CG_RKD_DT_SHD_DT_Code);
            report.SetParameterValue("HY_CG_RKD_DT_GYS", gys.HY_SYKS_JB_Name);
            report.SetParameterValue("HY_CG_RKD_DT_SCXKZ", gys.HY_SYKS_JB_SCXKZ);
            report.SetParameterValue("HY_CG_RKD_DT_ZY", dt.HY_CG_RKD_DT_ZY);
            report.SetParameterValue("HY_Company_Name", ConfigurationManager.AppSettings["CompanyName"].ToString());
            report.RegisterData(lstDs.ToDataTable(), "Table");
            // "Table1" is the name CG_RKD.frx uses for the detail rows, separate from the line
            // rows in "Table".
            report.RegisterData(models.ToDataTable(), "Table1");
            report.Prepare();
            report.ShowPrepared();
        }
        /// <summary>
        /// Same null-only copy, for CG_RKD lines; the precondition on child's type applies with
        /// CG_RKD_DSModel.
        /// </summary>
        private static void AutoCopy(CG_RKD_DSModel parent, ref ViewRKD_GridDataView child)
        {
            Type pType = typeof(CG_RKD_DSModel);//获取类型
            PropertyInfo[] ptys = pType.GetProperties();//通过类型获取其公共属性
            foreach (PropertyInfo pInfo in ptys)//遍历器公共属性并赋值
            {
                if (pInfo.CanRead && pInfo.CanWrite)
                {
                    if (pInfo.GetValue(child) == null)
                    {
                        pInfo.SetValue(child, pInfo.GetValue(parent, null), null);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the XS_XSD report; lines also carry SCQY and SCQYXKZH from the product's SYCP_YX
        /// row, and the KH code is printed as the SYKS_JB name.
        /// </summary>
        private void pringXS_XSD(string code) {
            SqlSugarClient sqlSugarClient = new SqlSugarClient(
           new ConnectionConfig()
           {
               ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
               DbType = SqlSugar.DbType.MySql,
               IsAutoCloseConnection = true   //这样不用自己管理数据库连接的打开和关闭
           });
            var  dt = sqlSugarClient.Queryable<XS_XSD_DTModel>().Where(it => it.HY_XS_XSD_DT_Code == code).First();
            var user = sqlSugarClient.Queryable<UserModel>().Where(it => it.HY_User_Id == dt.HY_XS_XSD_DT_User_Id).First();
            // As in the CG_RKD report, the department comes from the user, not from the header.
            var dept = sqlSugarClient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();
            var gys = sqlSugarClient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == dt.HY_XS_XSD_DT_KH_Code).First();
            var lstDs = new List<ViewXSD_GridDataView>();
            var ds_list = sqlSugarClient.Queryable<XS_XSD_DSModel>().Where(it=>it.HY_XS_XSD_DS_DT_Code== dt.HY_XS_XSD_DT_Code).ToList();
            if (ds_list != null && ds_list.Count > 0) {
                lstDs = new List<ViewXSD_GridDataView>();
                foreach (var item in ds_list) {
                    var fmt = sqlSugarClient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_XS_XSD_DS_SYCP_Code).Select<ViewXSD_GridDataView>().First();
                    AutoCopy(item, ref fmt);
                    fmt.HY_XS_XSD_DS_Id = item.HY_XS_XSD_DS_Id;
                    fmt.HY_XS_XSD_DS_Seq = item.HY_XS_XSD_DS_Seq;
                    var zcsy = sqlSugarClient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_XS_XSD_DS_SYCP_Code).First();
                    fmt.HY_SYCP_SY_PZWH = zcsy?.HY_SYCP_SY_PZWH;
                    // Like SYCP_SY, the SYCP_YX row may be missing; both columns then stay null.
                    var sycp= sqlSugarClient.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == item.HY_XS_XSD_DS_SYCP_Code).First();
                    fmt.HY_SYCP_YX_SCQY = sycp?.HY_SYCP_YX_SCQY;
                    fmt.HY_SYCP_YX_SCQYXKZH = sycp?.HY_SYCP_YX_SCQYXKZH;

                    lstDs.Add(fmt);
                }
            }
            report = new FastReport.Report();
            var file = "./Reports/XS_XSD.frx";
            report.Load(file);
            report.Preview = this.previewControl1;
            report.SetParameterValue("HY_XS_XSD_DT_Code", dt.HY_XS_XSD_DT_Code);
            report.SetParameterValue("HY_XS_XSD_DT_User_Id", user.HY_User_Name);
            report.SetParameterValue("HY_XS_XSD_DT_Dept_Id", dept.HY_Dept_Name);
            report.SetParameterValue("HY_XS_XSD_DT_Date", string.Format("{0:d}", dt.HY_XS_XSD_DT_Date ));
            report.SetParameterValue("HY_XS_XSD_DT_SL", dt.HY_XS_XSD_DT_SL);
            report.SetParameterValue("HY_XS_XSD_DT_DDH", dt.HY_XS_XSD_DT_DDH);
            report.SetParameterValue("HY_XS_XSD_DT_KH_Code", gys.HY_SYKS_JB_Name);
            report.SetParameterValue("HY_XS_XSD_DT_KH_LXFS", dt.HY_XS_XSD_DT_KH_LXFS);
            report.SetParameterValue("HY_XS_XSD_DT_KH_JYDZ", dt.HY_XS_XSD_DT_KH_JYDZ);
            report.SetParameterValue("HY_XS_XSD_DT_YYZZZCZH", dt.HY_XS_XSD_DT_YYZZZCZH);
            report.SetParameterValue("HY_XS_XSD_DT_FPHM", dt.HY_XS_XSD_DT_FPHM);
            report.SetParameterValue("HY_XS_XSD_DT_FPRQ", string.Format("{0:d}", dt.HY_XS_XSD_DT_FPRQ));
            report.SetParameterValue("HY_XS_XSD_DT_SHDZ", dt.HY_XS_XSD_DT_SHDZ);
            report.SetParameterValue("HY_XS_XSD_DT_YSFS",dt.HY_XS_XSD_DT_YSFS);
            report.SetParameterValue("HY_XS_XSD_DT_ZY", dt.HY_XS_XSD_DT_ZY);
            report.SetParameterValue("HY_Company_Name", ConfigurationManager.AppSettings["CompanyName"].ToString());
            report.RegisterData(lstDs.ToDataTable(), "Table");
            report.Prepare();
            report.ShowPrepared();
        }
        private static void AutoCopy(XS_XSD_DSModel parent, ref ViewXSD_GridDataView child)
        {
            Type pType = typeof(XS_XSD_DSModel);//获取类型
            PropertyInfo[] ptys = pType.GetProperties();//通过类型获取其公共属性
            foreach (PropertyInfo pInfo in ptys)//遍历器公共属性并赋值
            {
                if (pInfo.CanRead && pInfo.CanWrite)
                {
                    if (pInfo.GetValue(child) == null)
                    {
                        pInfo.SetValue(child, pInfo.GetValue(parent, null), null);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the XS_CKD report: lines with SYCP_SY and SYCP_YX data, parsed detail rows in
        /// "Table3", a ZJ total passed through RMBUtility.Convert, and names for two more user ids.
        /// </summary>
        private void pringXS_CKD(string code)
        {
            SqlSugarClient sqlSugarClient = new SqlSugarClient(
           new ConnectionConfig()
           {
               ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
               DbType = SqlSugar.DbType.MySql,
               IsAutoCloseConnection = true   //这样不用自己管理数据库连接的打开和关闭
           });
            var dt = sqlSugarClient.Queryable<XS_CKD_DTModel>().Where(it => it.HY_XS_CKD_DT_Code == code).First();
            // All users are loaded once so the SHY and XSY ids further down can be resolved in
            // memory without a query each.
            var allUsers = sqlSugarClient.Queryable<UserModel>().ToList();
            var user = sqlSugarClient.Queryable<UserModel>().Where(it => it.HY_User_Id == dt.HY_XS_CKD_DT_User_Id).First();
            var dept = sqlSugarClient.Queryable<DepartmentModel>().Where(it => it.HY_Dept_Id == user.HY_User_Dept_Id).First();
            var gys = sqlSugarClient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == dt.HY_XS_CKD_DT_KH_Code).First();
            var lstDs = new List<ViewCKD_GridDataView>();
            var ds_list = sqlSugarClient.Queryable<XS_CKD_DSModel>().Where(it => it.HY_XS_CKD_DS_DT_Code == dt.HY_XS_CKD_DT_Code).ToList();
            List<XS_CKD_DS_DetailModel> list = new List<XS_CKD_DS_DetailModel>();
            if (ds_list != null && ds_list.Count > 0)
            {
                lstDs = new List<ViewCKD_GridDataView>();
                foreach (var item in ds_list)
                {
                    var fmt = sqlSugarClient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == item.HY_XS_CKD_DS_SYCP_Code).Select<ViewCKD_GridDataView>().First();
                    AutoCopy(item, ref fmt);
                    fmt.HY_SYCP_JB_Id = item.HY_XS_CKD_DS_Id;
                    fmt.HY_XS_CKD_DS_Seq = item.HY_XS_CKD_DS_Seq;
                    var zcsy = sqlSugarClient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == item.HY_XS_CKD_DS_SYCP_Code).First();
                    fmt.HY_SYCP_SY_PZWH = zcsy?.HY_SYCP_SY_PZWH;
                    var sycp = sqlSugarClient.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == item.HY_XS_CKD_DS_SYCP_Code).First();
                    fmt.HY_SYCP_YX_SCQY = sycp?.HY_SYCP_YX_SCQY;
                    fmt.HY_SYCP_YX_SCQYXKZH = sycp?.HY_SYCP_YX_SCQYXKZH;
                    lstDs.Add(fmt);
                    // Details are gathered per line on the header code and product code, as in the
                    // CG_RKD report, and repeat if a product code repeats.
                    list.AddRange(sqlSugarClient.Queryable<XS_CKD_DS_DetailModel>().Where(it => it.HY_XS_CKD_DS_DETAIL_CKD_DT_Code == item.HY_XS_CKD_DS_DT_Code && it.HY_XS_CKD_DS_DETAIL_SYCP_Code == item.HY_XS_CKD_DS_SYCP_Code).ToList());
                }
            }
            // Each XS_CKD detail is copied into a row with the parsed 21 columns added, in the
            // order the lines produced them.
            List<XS_CKD_DS_DetailModel_21> models = new List<XS_CKD_DS_DetailModel_21>();
            if (list != null && list.Count > 0)
            {
                foreach (var ds in list)
                {
                    XS_CKD_DS_DetailModel_21 model = new XS_CKD_DS_DetailModel_21
                    {
                        HY_XS_CKD_DS_DETAIL_Id = ds.HY_XS_CKD_DS_DETAIL_Id,
                        HY_XS_CKD_DS_DETAIL_CKD_DT_Code = ds.HY_XS_CKD_DS_DETAIL_CKD_DT_Code,
                        HY_XS_CKD_DS_DETAIL_SYCP_Code = ds.HY_XS_CKD_DS_DETAIL_SYCP_Code,
                        HY_XS_CKD_DS_DETAIL_DI = ds.HY_XS_CKD_DS_DETAIL_DI,
                        HY_XS_CKD_DS_DETAIL_PI = ds.HY_XS_CKD_DS_DETAIL_PI,
                        HY_XS_CKD_DS_DETAIL_UDI = ds.HY_XS_CKD_DS_DETAIL_UDI,
                        HY_XS_CKD_DS_DETAIL_01 = ds.HY_XS_CKD_DS_DETAIL_01,
                        HY_XS_CKD_DS_DETAIL_11 = ds.HY_XS_CKD_DS_DETAIL_11,
                        HY_XS_CKD_DS_DETAIL_17 = ds.HY_XS_CKD_DS_DETAIL_17,
                        HY_XS_CKD_DS_DETAIL_10 = ds.HY_XS_CKD_DS_DETAIL_10,
                        HY_XS_CKD_DS_DETAIL_21 = ds.HY_XS_CKD_DS_DETAIL_21,
                        HY_XS_CKD_DS_DETAIL_Count = ds.HY_XS_CKD_DS_DETAIL_Count,
                        HY_XS_CKD_DS_DETAIL_Stus = ds.HY_XS_CKD_DS_DETAIL_Stus,
                        HY_XS_CKD_DS_DETAIL_BZWG_IS_Certif = ds.HY_XS_CKD_DS_DETAIL_BZWG_IS_Certif,
                    };
                    // A null result from AnalysisUDI21 leaves the five HY_UDI_21 columns at their
                    // defaults.
                    var fmt = ERP.Utilities.CommonUtility.AnalysisUDI21(ds.HY_XS_CKD_DS_DETAIL_21);
                    if (fmt != null)
                    {
                        model.HY_UDI_21_JS = fmt.HY_UDI_21_JS;
                        model.HY_UDI_21_SG = fmt.HY_UDI_21_SG;
                        model.HY_UDI_21_Z = fmt.HY_UDI_21_Z;
                        model.HY_UDI_21_XH = fmt.HY_UDI_21_XH;
                        model.HY_UDI_21_NBPX = fmt.HY_UDI_21_NBPX;
                    }
                    models.Add(model);
                }

            }

            report = new FastReport.Report();
            var file = "./Reports/XS_CKD.frx";
            report.Load(file);
            report.Preview = this.previewControl1;
            report.SetParameterValue("HY_XS_CKD_DT_Code", dt.HY_XS_CKD_DT_Code);
            report.SetParameterValue("HY_XS_CKD_DT_User_Id", user.HY_User_Name);
            report.SetParameterValue("HY_XS_CKD_DT_Dept_Id", dept.HY_Dept_Name);
            report.SetParameterValue("HY_XS_CKD_DT_Date", string.Format("{0:d}", dt.HY_XS_CKD_DT_Date));
            report.SetParameterValue("HY_XS_CKD_DT_XSD_DT_Code", dt.HY_XS_CKD_DT_XSD_DT_Code);
            report.SetParameterValue("HY_XS_CKD_DT_KH_Code", gys.HY_SYKS_JB_Name);
            report.SetParameterValue("HY_XS_CKD_DT_ZY", dt.HY_XS_CKD_DT_ZY);
            report.SetParameterValue("HY_XS_CKD_DT_KHDZ", dt.HY_XS_CKD_DT_KHDZ);
            // BAPZH is taken from the SYKS_JB row of the KH code, not from the header.
            report.SetParameterValue("HY_SYKS_JB_BAPZH", gys.HY_SYKS_JB_BAPZH);


            // Null ZJ values count as 0; lines with 100.50, null and 20 give 120.50, and with no
            // lines Sum still returns 0, so zjje.Value below has a value.
            var zjje = lstDs.Sum(it => it.HY_XS_CKD_DS_ZJ.HasValue? it.HY_XS_CKD_DS_ZJ:0);
            // The total goes through RMBUtility.Convert, and its result, not the raw number, fills
            // the zjje parameter.
            report.SetParameterValue("zjje", ERP.Utilities.RMBUtility.Convert(zjje.Value));

            // A null SHY id prints as an empty string; otherwise the name comes from the user list
            // loaded earlier.
            report.SetParameterValue("HY_XS_CKD_DT_SHY_User_Id", dt.HY_XS_CKD_DT_SHY_User_Id==null? "": allUsers.Find(it=>it.HY_User_Id== dt.HY_XS_CKD_DT_SHY_User_Id).HY_User_Name);
            report.SetParameterValue("HY_XS_CKD_DT_XSY_User_Id", dt.HY_XS_CKD_DT_XSY_User_Id==null?"": allUsers.Find(it => it.HY_User_Id == dt.HY_XS_CKD_DT_XSY_User_Id).HY_User_Name);
            report.SetParameterValue("HY_Company_Name", ConfigurationManager.AppSettings["CompanyName"].ToString());
            report.RegisterData(lstDs.ToDataTable(), "Table");
            // "Table3" is the detail data source name expected by XS_CKD.frx.
            report.RegisterData(models.ToDataTable(), "Table3");
            report.Prepare();
            report.ShowPrepared();
        }
        /// <summary>
        /// Same null-only copy, for XS_CKD lines; child's type must be, or derive from,
        /// XS_CKD_DSModel.
        /// </summary>
        private static void AutoCopy(XS_CKD_DSModel parent, ref ViewCKD_GridDataView child)
        {
            Type pType = typeof(XS_CKD_DSModel);//获取类型
            PropertyInfo[] ptys = pType.GetProperties();//通过类型获取其公共属性----XS_CKD_DSModel
            foreach (PropertyInfo pInfo in ptys)//遍历器公共属性并赋值
            {
                if (pInfo.CanRead && pInfo.CanWrite)
                {
                    if (pInfo.GetValue(child) == null)
                    {
                        pInfo.SetValue(child, pInfo.GetValue(parent, null), null);
                    }
                }
            }
        }

        #region SYCP

        /// <summary>
        /// Builds the SYCP report for one product code from three row sets, SYCP_JB, SYCP_YX and
        /// SYCP_SY, each registered as its own data source.
        /// </summary>
        private void printSYCP(string code)
        {
            SqlSugarClient sqlSugarClient = new SqlSugarClient(
            new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true   //这样不用自己管理数据库连接的打开和关闭
            });

            // ToList is used, not First, so each set goes to the template whole, even when it has
            // several rows or none.
            var sycp_jb = sqlSugarClient.Queryable<SYCP_JBModel>().Where(it => it.HY_SYCP_JB_Code == code).ToList();
            var sycp_yx = sqlSugarClient.Queryable<SYCP_YXModel>().Where(it => it.HY_SYCP_YX_CP_Code == code).ToList();
            var sycp_sy = sqlSugarClient.Queryable<SYCP_SYModel>().Where(it => it.HY_SYCP_SY_SYCP_Code == code).ToList();

            // The supplier is looked up only from the first SYCP_SY row's GYS code; with no SY
            // rows it stays null and prints as an empty string.
            var supplier= sycp_sy.Count == 0 ? null : sqlSugarClient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == sycp_sy[0].HY_SYCP_SY_GYS).First();

            report = new FastReport.Report();
            var file = "./Reports/SYCP.frx";
            report.Load(file);
            report.Preview = this.previewControl1;
            // These four lines read sycp_yx[0], so the product must have at least one SYCP_YX row;
            // with none the indexer throws before the report is shown. Null dates print as empty
            // strings.
            report.SetParameterValue("HY_SYCP_YX_PZWH_1_HQRQ", sycp_yx[0].HY_SYCP_YX_PZWH_1_HQRQ == null ? "" : string.Format("{0:d}", sycp_yx[0].HY_SYCP_YX_PZWH_1_HQRQ));
            report.SetParameterValue("HY_SYCP_YX_PZWH_1_SXRQ", sycp_yx[0].HY_SYCP_YX_PZWH_1_SXRQ == null ? "" : string.Format("{0:d}", sycp_yx[0].HY_SYCP_YX_PZWH_1_SXRQ));
            report.SetParameterValue("HY_SYCP_YX_PZWH_2_HQRQ", sycp_yx[0].HY_SYCP_YX_PZWH_2_HQRQ == null ? "" : string.Format("{0:d}", sycp_yx[0].HY_SYCP_YX_PZWH_2_HQRQ));
            report.SetParameterValue("HY_SYCP_YX_PZWH_2_SXRQ", sycp_yx[0].HY_SYCP_YX_PZWH_2_SXRQ == null ? "" : string.Format("{0:d}", sycp_yx[0].HY_SYCP_YX_PZWH_2_SXRQ));
            report.SetParameterValue("HY_SYCP_SY_GYS",supplier == null ? "" : supplier.HY_SYKS_JB_Name);
            report.SetParameterValue("HY_Company_Name", ConfigurationManager.AppSettings["CompanyName"].ToString());
            // The three names "Table", "Table1" and "Table2" must match the data sources in
            // SYCP.frx.
            report.RegisterData(sycp_jb.ToDataTable(), "Table");
            report.RegisterData(sycp_yx.ToDataTable(), "Table1");
            report.RegisterData(sycp_sy.ToDataTable(), "Table2");
            report.Prepare();
            report.ShowPrepared();
        }



        #endregion SYCP

        #region SYKS

        /// <summary>
        /// Builds the SYKS report for one code: SYKS_JB rows, SYKS_SY rows, optional SQWT rows,
        /// four check flags read from the material class field, and four formatted dates.
        /// </summary>
        private void printSYKS(string code)
        {
            SqlSugarClient sqlSugarClient = new SqlSugarClient(
            new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true   //这样不用自己管理数据库连接的打开和关闭
            });

            // The check flags read syksJBs[0], so at least one SYKS_JB row must exist for the
            // code.
            var syksJBs = sqlSugarClient.Queryable<SYKS_JBModel>().Where(it => it.HY_SYKS_JB_Code == code).ToList();
            var syks_sy = sqlSugarClient.Queryable<SYKS_SYModel>().Where(it => it.HY_SYKS_SY_SYKS_Code == code).ToList();
            var sqwts = sqlSugarClient.Queryable<SYKS_SY_SQWTModel>().Where(it => it.HY_SYKS_SY_SQWT_SYKS_Code == code).ToList();

            report = new FastReport.Report();
            var file = "./Reports/SYKS.frx";
            report.Load(file);
            report.Preview = this.previewControl1;
            // Only a null material class sets all four flags to false; an empty string sets none,
            // so the template's own defaults apply.
            if (syksJBs[0].HY_SYKS_JB_Material_Class != null)
            {
                var Materialclasses = syksJBs[0].HY_SYKS_JB_Material_Class;
                if (Materialclasses != null&& !Materialclasses.Equals(string.Empty)) {
                    // The field is a '|' separated list; "1|3" gives the items "1" and "3".
                    string[] items = Materialclasses.Split('|');
                    if (items.Length >= 1) {
                        // Contains on the array compares whole items, so "1|3" sets check1 and
                        // check3, while "13" sets neither; flags not set here keep the template's
                        // default.
                        if (items.Contains("1")) { 
                            report.SetParameterValue("check1",true);
                        }
                    }
                    if (items.Length >= 1)
                    {
                        if (items.Contains("2"))
                        {
                            report.SetParameterValue("check2", true);
                        }
                    }
                    if (items.Length >= 1)
                    {
                        if (items.Contains("3"))
                        {
                            report.SetParameterValue("check3", true);
                        }
                    }
                    if (items.Length >= 1)
                    {
                        if (items.Contains("4"))
                        {
                            report.SetParameterValue("check4", true);
                        }
                    }
                }
            }
            else {
                // With no material class every flag is set to false explicitly.
                report.SetParameterValue("check1", false);
                report.SetParameterValue("check2", false);
                report.SetParameterValue("check3", false);
                report.SetParameterValue("check4", false);
            }

            // Each date is empty when there is no SYKS_SY row or the date is null; the Count test
            // is evaluated first, so syks_sy[0] is read only when a row exists.
            report.SetParameterValue("HY_SYKS_SY_FZRQ", syks_sy.Count == 0 || syks_sy[0].HY_SYKS_SY_FZRQ == null ? "" : string.Format("{0:d}", syks_sy[0].HY_SYKS_SY_FZRQ));            
            report.SetParameterValue("HY_SYKS_SY_SXRQ", syks_sy.Count == 0 || syks_sy[0].HY_SYKS_SY_SXRQ == null ? "" : string.Format("{0:d}", syks_sy[0].HY_SYKS_SY_SXRQ));
            report.SetParameterValue("HY_SYKS_SY_ZBKSSJ", syks_sy.Count == 0 || syks_sy[0].HY_SYKS_SY_ZBKSSJ == null ? "" : string.Format("{0:d}", syks_sy[0].HY_SYKS_SY_ZBKSSJ));
            report.SetParameterValue("HY_SYKS_SY_ZBJSSJ", syks_sy.Count == 0 || syks_sy[0].HY_SYKS_SY_ZBJSSJ == null ? "" : string.Format("{0:d}", syks_sy[0].HY_SYKS_SY_ZBJSSJ));
           
            report.SetParameterValue("HY_Company_Name", ConfigurationManager.AppSettings["CompanyName"].ToString());
            report.RegisterData(syksJBs.ToDataTable(), "Table");
            report.RegisterData(syks_sy.ToDataTable(), "Table1");
            // Table2 is registered only when SQWT rows exist, so with none the template finds no
            // data source under that name.
            if (sqwts != null&& sqwts.Count>0) {
                report.RegisterData(sqwts.ToDataTable(), "Table2");
            }
            
            report.Prepare();
            report.ShowPrepared();
        }

        #endregion SYKS

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the preview control docked to fill the form and subscribes PrintForm_Load to
        /// Load; without that subscription no print method would run.
        /// </summary>
        private void InitializeComponent()
        {
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.SuspendLayout();
            // 
            // previewControl1
            // 
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.Font = new System.Drawing.Font("SimSun", 9F);
            this.previewControl1.Location = new System.Drawing.Point(0, 35);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl1.SaveInitialDirectory = null;
            this.previewControl1.Size = new System.Drawing.Size(800, 415);
            this.previewControl1.TabIndex = 0;
            // 
            // PrintForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.previewControl1);
            this.Name = "PrintForm";
            this.Text = "PrintForm";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.Load += new System.EventHandler(this.PrintForm_Load);
            this.ResumeLayout(false);
        }
    }
}
