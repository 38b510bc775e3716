/*
 * Holds one line of a sales exchange document as a report row: a document code, a sequence number,
 * a product code and DI, two quantities, a unit price and a total price. The class extends
 * Report_SYCP_SYKS. Each setter stores its value and then calls the inherited OnPropertyChanged
 * with the property name as a literal string. Values are kept exactly as assigned, and none is
 * derived from another.
 */
using SqlSugar;
namespace ERP.Models
{
    /// <summary>
    /// :销售换货单从表
    ///</summary>
    public class Report_XS_HHD_DS : Report_SYCP_SYKS
    {
           /// <summary>
           /// The constructor is empty. Id and Seq start at 0, and the strings, nullable quantities
           /// and prices start at null.
           /// </summary>
           public Report_XS_HHD_DS()
           {


           }
           private long _HY_XS_HHD_DS_Id;
           /// <summary>
           /// 唯一Id_ 
           ///</summary>           
           public long HY_XS_HHD_DS_Id
           {
               get { return _HY_XS_HHD_DS_Id; }
               set { _HY_XS_HHD_DS_Id = value; OnPropertyChanged("HY_XS_HHD_DS_Id"); }
           }

           private string _HY_XS_HHD_DS_DT_Code;
           /// <summary>
           /// 销售换货单单号_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_DT_Code
           {
               get { return _HY_XS_HHD_DS_DT_Code; }
               set { _HY_XS_HHD_DS_DT_Code = value; OnPropertyChanged("HY_XS_HHD_DS_DT_Code"); }
           }

           private int _HY_XS_HHD_DS_Seq;
           /// <summary>
           /// 序号_ 
           ///</summary>           
           public  int HY_XS_HHD_DS_Seq
           {
               get { return _HY_XS_HHD_DS_Seq; }
               // Seq is a plain int, so an unset sequence reads 0. The notification fires on every
               // assignment, including one that repeats the same number.
               set { _HY_XS_HHD_DS_Seq = value; OnPropertyChanged("HY_XS_HHD_DS_Seq"); }
           }

           private string _HY_XS_HHD_DS_SYCP_Code;
           /// <summary>
           /// 产品代码_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_SYCP_Code
           {
               get { return _HY_XS_HHD_DS_SYCP_Code; }
               set { _HY_XS_HHD_DS_SYCP_Code = value; OnPropertyChanged("HY_XS_HHD_DS_SYCP_Code"); }
           }

           private string _HY_XS_HHD_DS_SYCP_DI;
           /// <summary>
           /// 生产产品代码（DI）_ 
           ///</summary>           
           public  string HY_XS_HHD_DS_SYCP_DI
           {
               get { return _HY_XS_HHD_DS_SYCP_DI; }
               set { _HY_XS_HHD_DS_SYCP_DI = value; OnPropertyChanged("HY_XS_HHD_DS_SYCP_DI"); }
           }

           private int? _HY_XS_HHD_DS_XSD_XSSL;
           /// <summary>
           /// 销售退货数量_ 
           ///</summary>           
           public  int? HY_XS_HHD_DS_XSD_XSSL
           {
               get { return _HY_XS_HHD_DS_XSD_XSSL; }
               // XSD_XSSL and HHSL are two separate nullable quantities that are never compared
               // here. For example, HHSL may be set to 5 while XSD_XSSL is 3, and no error
               // results.
               set { _HY_XS_HHD_DS_XSD_XSSL = value; OnPropertyChanged("HY_XS_HHD_DS_XSD_XSSL"); }
           }

           private int? _HY_XS_HHD_DS_HHSL;
           /// <summary>
           /// 换货数量_ 
           ///</summary>           
           public  int? HY_XS_HHD_DS_HHSL
           {
               get { return _HY_XS_HHD_DS_HHSL; }
               set { _HY_XS_HHD_DS_HHSL = value; OnPropertyChanged("HY_XS_HHD_DS_HHSL"); }
           }

           private decimal? _HY_XS_HHD_DS_DJ;
           /// <summary>
           /// 单价_ 
           ///</summary>           
           public  decimal? HY_XS_HHD_DS_DJ
           {
               get { return _HY_XS_HHD_DS_DJ; }
               set { _HY_XS_HHD_DS_DJ = value; OnPropertyChanged("HY_XS_HHD_DS_DJ"); }
           }

           private decimal? _HY_XS_HHD_DS_ZJ;
           /// <summary>
           /// 总价_ 
           ///</summary>           
           public  decimal? HY_XS_HHD_DS_ZJ
           {
               get { return _HY_XS_HHD_DS_ZJ; }
               // ZJ is not computed. With DJ at 3.00 and HHSL at 2, ZJ stays null on a new row
               // until it is assigned.
               set { _HY_XS_HHD_DS_ZJ = value; OnPropertyChanged("HY_XS_HHD_DS_ZJ"); }
           }

    }
}
