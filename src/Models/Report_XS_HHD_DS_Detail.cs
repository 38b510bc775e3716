/*
 * Holds one detail line of a sales exchange document as a report row. Its fields are a document
 * code, a product code, DI, PI and UDI strings, five strings named 01, 11, 17, 10 and 21, a
 * nullable count and a status flag. It extends Report_SYCP_SYKS. Every setter stores its value and
 * then calls the inherited OnPropertyChanged with the property name, with no equality check, so
 * assigning the current value again still raises a notification. The string fields are
 * independent: changing one does not update any other.
 */
using SqlSugar;
namespace ERP.Models
{
    /// <summary>
    /// :销售换货单明细
    ///</summary>
    public class Report_XS_HHD_DS_Detail: Report_SYCP_SYKS
    {
           /// <summary>
           /// The constructor is empty. Id starts at 0, Stus starts false, Count starts null, and
           /// every string starts null.
           /// </summary>
           public Report_XS_HHD_DS_Detail()
           {


           }
           private long _HY_XS_HHD_DS_DETAIL_Id;
           /// <summary>
           /// 唯一id_ 
           ///</summary>           
           public long HY_XS_HHD_DS_DETAIL_Id
           {
               get { return _HY_XS_HHD_DS_DETAIL_Id; }
               // The literal name must be kept equal to the property name by hand. The compiler
               // accepts any string here.
               set { _HY_XS_HHD_DS_DETAIL_Id = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_Id"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_HHD_DT_Code;
           /// <summary>
           /// 销售换货单编码_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_HHD_DT_Code
           {
               get { return _HY_XS_HHD_DS_DETAIL_HHD_DT_Code; }
               set { _HY_XS_HHD_DS_DETAIL_HHD_DT_Code = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_HHD_DT_Code"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_SYCP_Code;
           /// <summary>
           /// 医疗器械产品代码_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_SYCP_Code
           {
               get { return _HY_XS_HHD_DS_DETAIL_SYCP_Code; }
               set { _HY_XS_HHD_DS_DETAIL_SYCP_Code = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_SYCP_Code"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_DI;
           /// <summary>
           /// 唯一标识_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_DI
           {
               get { return _HY_XS_HHD_DS_DETAIL_DI; }
               // DI, PI and UDI are three unrelated strings as far as this class goes. Setting UDI
               // does not fill DI or PI, and setting DI or PI does not fill UDI.
               set { _HY_XS_HHD_DS_DETAIL_DI = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_DI"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_PI;
           /// <summary>
           /// 生产识别_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_PI
           {
               get { return _HY_XS_HHD_DS_DETAIL_PI; }
               set { _HY_XS_HHD_DS_DETAIL_PI = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_PI"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_UDI;
           /// <summary>
           /// UDI_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_UDI
           {
               get { return _HY_XS_HHD_DS_DETAIL_UDI; }
               set { _HY_XS_HHD_DS_DETAIL_UDI = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_UDI"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_01;
           /// <summary>
           /// (01)_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_01
           {
               get { return _HY_XS_HHD_DS_DETAIL_01; }
               // Each numbered property is a free-form string with no length or format check. An
               // empty string and null are both accepted and stay distinct.
               set { _HY_XS_HHD_DS_DETAIL_01 = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_01"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_11;
           /// <summary>
           /// (11)_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_11
           {
               get { return _HY_XS_HHD_DS_DETAIL_11; }
               set { _HY_XS_HHD_DS_DETAIL_11 = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_11"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_17;
           /// <summary>
           /// (17)_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_17
           {
               get { return _HY_XS_HHD_DS_DETAIL_17; }
               set { _HY_XS_HHD_DS_DETAIL_17 = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_17"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_10;
           /// <summary>
           /// (10)_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_10
           {
               get { return _HY_XS_HHD_DS_DETAIL_10; }
               set { _HY_XS_HHD_DS_DETAIL_10 = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_10"); }
           }

           private string _HY_XS_HHD_DS_DETAIL_21;
           /// <summary>
           /// (21)_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DETAIL_21
           {
               get { return _HY_XS_HHD_DS_DETAIL_21; }
               set { _HY_XS_HHD_DS_DETAIL_21 = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_21"); }
           }

           private int? _HY_XS_HHD_DS_DETAIL_Count;
           /// <summary>
           /// 数量_ 
           ///</summary>           
           public  int? HY_XS_HHD_DS_DETAIL_Count
           {
               get { return _HY_XS_HHD_DS_DETAIL_Count; }
               // Count is nullable, so null (never set) and 0 are different states for any code
               // that sums counts.
               set { _HY_XS_HHD_DS_DETAIL_Count = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_Count"); }
           }

           private bool _HY_XS_HHD_DS_DETAIL_Stus;
           /// <summary>
           /// 状态_ 
           ///</summary>           
           public  bool HY_XS_HHD_DS_DETAIL_Stus
           {
               get { return _HY_XS_HHD_DS_DETAIL_Stus; }
               // Stus is not nullable, so an unassigned status reads false and cannot be told
               // apart from an explicit false.
               set { _HY_XS_HHD_DS_DETAIL_Stus = value; OnPropertyChanged("HY_XS_HHD_DS_DETAIL_Stus"); }
           }

    }
}
