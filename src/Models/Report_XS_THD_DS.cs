/*
 * Holds one line of a sales return document as a report row: an Id, a document code, a sequence
 * number, a product code and DI, two quantities, a unit price and a total price. The class extends
 * Report_SYCP_SYKS. Each setter stores its value and then calls the inherited OnPropertyChanged
 * with the property name. No value is validated or derived from another.
 */
using SqlSugar;
namespace ERP.Models
{
    /// <summary>
    /// :医疗器械销售退货单明细（从表）
    ///</summary>
    public class Report_XS_THD_DS: Report_SYCP_SYKS
    {
           /// <summary>
           /// The constructor is empty. Id and Seq start at 0, and all strings, quantities and
           /// prices start null.
           /// </summary>
           public Report_XS_THD_DS()
           {


           }
           private long _HY_XS_THD_DS_Id;
           /// <summary>
           /// This Id is a plain long that reads 0 until assigned. This class neither marks it as a
           /// key nor generates it.
           /// </summary>
           public long HY_XS_THD_DS_Id
           {
               get { return _HY_XS_THD_DS_Id; }
               set { _HY_XS_THD_DS_Id = value; OnPropertyChanged("HY_XS_THD_DS_Id"); }
           }

           private string _HY_XS_THD_DS_DT_Code;
           /// <summary>
           /// 销售退货单号_ 
           ///</summary>           
           public  string HY_XS_THD_DS_DT_Code
           {
               get { return _HY_XS_THD_DS_DT_Code; }
               set { _HY_XS_THD_DS_DT_Code = value; OnPropertyChanged("HY_XS_THD_DS_DT_Code"); }
           }

           private int _HY_XS_THD_DS_Seq;
           /// <summary>
           /// 序号_ 
           ///</summary>           
           public  int HY_XS_THD_DS_Seq
           {
               get { return _HY_XS_THD_DS_Seq; }
               // Seq is not nullable, so a never-set sequence is indistinguishable from an
               // explicit 0.
               set { _HY_XS_THD_DS_Seq = value; OnPropertyChanged("HY_XS_THD_DS_Seq"); }
           }

           private string _HY_XS_THD_DS_SYCP_Code;
           /// <summary>
           /// 生产产品代码_ 
           ///</summary>           
           public  string HY_XS_THD_DS_SYCP_Code
           {
               get { return _HY_XS_THD_DS_SYCP_Code; }
               set { _HY_XS_THD_DS_SYCP_Code = value; OnPropertyChanged("HY_XS_THD_DS_SYCP_Code"); }
           }

           private string _HY_XS_THD_DS_SYCP_DI;
           /// <summary>
           /// 生产产品代码（DI）_ 
           ///</summary>           
           public  string HY_XS_THD_DS_SYCP_DI
           {
               get { return _HY_XS_THD_DS_SYCP_DI; }
               set { _HY_XS_THD_DS_SYCP_DI = value; OnPropertyChanged("HY_XS_THD_DS_SYCP_DI"); }
           }

           private int? _HY_XS_THD_DS_XSD_XSSL;
           /// <summary>
           /// 销售退货数量_ 
           ///</summary>           
           public  int? HY_XS_THD_DS_XSD_XSSL
           {
               get { return _HY_XS_THD_DS_XSD_XSSL; }
               // XSD_XSSL and THSL are separate nullable fields. Neither limits the other, so THSL
               // may exceed XSD_XSSL without any error here.
               set { _HY_XS_THD_DS_XSD_XSSL = value; OnPropertyChanged("HY_XS_THD_DS_XSD_XSSL"); }
           }

           private int? _HY_XS_THD_DS_THSL;
           /// <summary>
           /// 退货数量_ 
           ///</summary>           
           public  int? HY_XS_THD_DS_THSL
           {
               get { return _HY_XS_THD_DS_THSL; }
               set { _HY_XS_THD_DS_THSL = value; OnPropertyChanged("HY_XS_THD_DS_THSL"); }
           }

           private decimal? _HY_XS_THD_DS_DJ;
           /// <summary>
           /// 单价_ 
           ///</summary>           
           public  decimal? HY_XS_THD_DS_DJ
           {
               get { return _HY_XS_THD_DS_DJ; }
               set { _HY_XS_THD_DS_DJ = value; OnPropertyChanged("HY_XS_THD_DS_DJ"); }
           }

           private decimal? _HY_XS_THD_DS_ZJ;
           /// <summary>
           /// 总价_ 
           ///</summary>           
           public  decimal? HY_XS_THD_DS_ZJ
           {
               get { return _HY_XS_THD_DS_ZJ; }
               // ZJ is stored as assigned. For example, DJ 4.00 with THSL 3 does not set ZJ to
               // 12.00; it keeps its prior value.
               set { _HY_XS_THD_DS_ZJ = value; OnPropertyChanged("HY_XS_THD_DS_ZJ"); }
           }

    }
}
