/*
 * Holds one detail line of a sales outbound document as a report row. Its fields are a document
 * code, a product code, DI, PI and UDI strings, five strings named by the numbers 01, 11, 17, 10
 * and 21, a status flag, a count and a nullable certificate flag. It extends Report_SYCP_SYKS.
 * Each setter writes its backing field and then calls the inherited OnPropertyChanged with the
 * property name, so it reports every assignment, even one that repeats the current value. All
 * string fields are kept independently, and nothing in the class builds one from another.
 */
using SqlSugar;
namespace ERP.Models
{
    /// <summary>
    /// :销售出库单详情
    ///</summary>
    public class Report_XS_CKD_DS_Detail: Report_SYCP_SYKS
    {
           /// <summary>
           /// The constructor is empty. Stus starts false, Count and BZWG_IS_Certif start null, and
           /// every string starts null.
           /// </summary>
           public Report_XS_CKD_DS_Detail()
           {


           }
           private long _HY_XS_CKD_DS_DETAIL_Id;
           /// <summary>
           /// 唯一id_ 
           ///</summary>           
           public long HY_XS_CKD_DS_DETAIL_Id
           {
               get { return _HY_XS_CKD_DS_DETAIL_Id; }
               // The string passed here has to match the property name by hand, as in every setter
               // below. A mismatch compiles but reports a different name.
               set { _HY_XS_CKD_DS_DETAIL_Id = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_Id"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_CKD_DT_Code;
           public  string HY_XS_CKD_DS_DETAIL_CKD_DT_Code
           {
               get { return _HY_XS_CKD_DS_DETAIL_CKD_DT_Code; }
               set { _HY_XS_CKD_DS_DETAIL_CKD_DT_Code = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_CKD_DT_Code"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_SYCP_Code;
           public  string HY_XS_CKD_DS_DETAIL_SYCP_Code
           {
               get { return _HY_XS_CKD_DS_DETAIL_SYCP_Code; }
               set { _HY_XS_CKD_DS_DETAIL_SYCP_Code = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_SYCP_Code"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_DI;
           public  string HY_XS_CKD_DS_DETAIL_DI
           {
               get { return _HY_XS_CKD_DS_DETAIL_DI; }
               set { _HY_XS_CKD_DS_DETAIL_DI = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_DI"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_PI;
           public  string HY_XS_CKD_DS_DETAIL_PI
           {
               get { return _HY_XS_CKD_DS_DETAIL_PI; }
               set { _HY_XS_CKD_DS_DETAIL_PI = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_PI"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_UDI;
           public  string HY_XS_CKD_DS_DETAIL_UDI
           {
               get { return _HY_XS_CKD_DS_DETAIL_UDI; }
               // UDI is stored as one opaque string. This class never splits it into DI, PI or the
               // numbered fields, and never rebuilds it from them.
               set { _HY_XS_CKD_DS_DETAIL_UDI = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_UDI"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_01;
           public  string HY_XS_CKD_DS_DETAIL_01
           {
               get { return _HY_XS_CKD_DS_DETAIL_01; }
               // The five numbered properties differ only in their names. When copying one of
               // them, update both the backing field and the literal passed to OnPropertyChanged.
               set { _HY_XS_CKD_DS_DETAIL_01 = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_01"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_11;
           public  string HY_XS_CKD_DS_DETAIL_11
           {
               get { return _HY_XS_CKD_DS_DETAIL_11; }
               set { _HY_XS_CKD_DS_DETAIL_11 = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_11"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_17;
           public  string HY_XS_CKD_DS_DETAIL_17
           {
               get { return _HY_XS_CKD_DS_DETAIL_17; }
               set { _HY_XS_CKD_DS_DETAIL_17 = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_17"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_10;
           public  string HY_XS_CKD_DS_DETAIL_10
           {
               get { return _HY_XS_CKD_DS_DETAIL_10; }
               set { _HY_XS_CKD_DS_DETAIL_10 = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_10"); }
           }

           private string _HY_XS_CKD_DS_DETAIL_21;
           public  string HY_XS_CKD_DS_DETAIL_21
           {
               get { return _HY_XS_CKD_DS_DETAIL_21; }
               set { _HY_XS_CKD_DS_DETAIL_21 = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_21"); }
           }

           private bool _HY_XS_CKD_DS_DETAIL_Stus;
           public  bool HY_XS_CKD_DS_DETAIL_Stus
           {
               get { return _HY_XS_CKD_DS_DETAIL_Stus; }
               // Stus is not nullable, so a row whose status was never assigned reads false and
               // cannot be told apart from an explicit false.
               set { _HY_XS_CKD_DS_DETAIL_Stus = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_Stus"); }
           }

           private int? _HY_XS_CKD_DS_DETAIL_Count;
           public  int? HY_XS_CKD_DS_DETAIL_Count
           {
               get { return _HY_XS_CKD_DS_DETAIL_Count; }
               // Count is nullable. Null means it was never set, which is distinct from 0.
               set { _HY_XS_CKD_DS_DETAIL_Count = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_Count"); }
           }

           private bool? _HY_XS_CKD_DS_DETAIL_BZWG_IS_Certif;
           public  bool? HY_XS_CKD_DS_DETAIL_BZWG_IS_Certif
           {
               get { return _HY_XS_CKD_DS_DETAIL_BZWG_IS_Certif; }
               // This bool? has three states: true, false, and null when nothing was assigned.
               // Code that tests it must handle null separately from false.
               set { _HY_XS_CKD_DS_DETAIL_BZWG_IS_Certif = value; OnPropertyChanged("HY_XS_CKD_DS_DETAIL_BZWG_IS_Certif"); }
           }

    }
}
