/*
 * Holds one line of a sales document as a report row: a document code, a product code, a sequence
 * number, DI, four quantities (sold, outbound, returned and exchanged), a unit price and a total
 * price. The class extends Report_SYCP_SYKS. Each setter stores its value and then calls the
 * inherited OnPropertyChanged with the property name as a literal. The class keeps the four
 * quantities independent: nothing here limits the outbound, return or exchange quantity to the
 * sold quantity, and nothing computes the total.
 */
using SqlSugar;
namespace ERP.Models
{
    /// <summary>
    /// :医疗器械销售单从表
    ///</summary>
    public class Report_XS_XSD_DS : Report_SYCP_SYKS
    {
           /// <summary>
           /// The constructor is empty. Id and Seq start at 0, and the strings, quantities and
           /// prices start at null.
           /// </summary>
           public Report_XS_XSD_DS()
           {


           }
           private long _HY_XS_XSD_DS_Id;
           /// <summary>
           /// Id_ 
           ///</summary>           
           public long HY_XS_XSD_DS_Id
           {
               get { return _HY_XS_XSD_DS_Id; }
               // The property name literal must be edited by hand if the property is renamed. The
               // compiler does not tie it to the property.
               set { _HY_XS_XSD_DS_Id = value; OnPropertyChanged("HY_XS_XSD_DS_Id"); }
           }

           private string _HY_XS_XSD_DS_DT_Code;
           /// <summary>
           /// 销售单号_ 
           ///</summary>           
           public  string HY_XS_XSD_DS_DT_Code
           {
               get { return _HY_XS_XSD_DS_DT_Code; }
               set { _HY_XS_XSD_DS_DT_Code = value; OnPropertyChanged("HY_XS_XSD_DS_DT_Code"); }
           }

           private string _HY_XS_XSD_DS_SYCP_Code;
           /// <summary>
           /// 生产产品代码_ 
           ///</summary>           
           public  string HY_XS_XSD_DS_SYCP_Code
           {
               get { return _HY_XS_XSD_DS_SYCP_Code; }
               set { _HY_XS_XSD_DS_SYCP_Code = value; OnPropertyChanged("HY_XS_XSD_DS_SYCP_Code"); }
           }

           private int _HY_XS_XSD_DS_Seq;
           /// <summary>
           /// 序号_ 
           ///</summary>           
           public  int HY_XS_XSD_DS_Seq
           {
               get { return _HY_XS_XSD_DS_Seq; }
               // Seq is a plain int, so an unset sequence reads 0, not null.
               set { _HY_XS_XSD_DS_Seq = value; OnPropertyChanged("HY_XS_XSD_DS_Seq"); }
           }

           private string _HY_XS_XSD_DS_SYCP_DI;
           /// <summary>
           /// 生产产品代码（DI）_ 
           ///</summary>           
           public  string HY_XS_XSD_DS_SYCP_DI
           {
               get { return _HY_XS_XSD_DS_SYCP_DI; }
               set { _HY_XS_XSD_DS_SYCP_DI = value; OnPropertyChanged("HY_XS_XSD_DS_SYCP_DI"); }
           }

           private int? _HY_XS_XSD_DS_XSSL;
           /// <summary>
           /// 销售数量_ 
           ///</summary>           
           public  int? HY_XS_XSD_DS_XSSL
           {
               get { return _HY_XS_XSD_DS_XSSL; }
               // All four quantities are nullable and unchecked against each other. For example,
               // XSSL 10 with CKSL 12 is accepted as is.
               set { _HY_XS_XSD_DS_XSSL = value; OnPropertyChanged("HY_XS_XSD_DS_XSSL"); }
           }

           private int? _HY_XS_XSD_DS_CKSL;
           /// <summary>
           /// 出库数量_ 
           ///</summary>           
           public  int? HY_XS_XSD_DS_CKSL
           {
               get { return _HY_XS_XSD_DS_CKSL; }
               set { _HY_XS_XSD_DS_CKSL = value; OnPropertyChanged("HY_XS_XSD_DS_CKSL"); }
           }

           private int? _HY_XS_XSD_DS_THSL;
           /// <summary>
           /// 退货数量_ 
           ///</summary>           
           public  int? HY_XS_XSD_DS_THSL
           {
               get { return _HY_XS_XSD_DS_THSL; }
               // THSL and HHSL do not change XSSL or CKSL when they are set. Any netting of
               // returns or exchanges has to be done by the code that reads the row.
               set { _HY_XS_XSD_DS_THSL = value; OnPropertyChanged("HY_XS_XSD_DS_THSL"); }
           }

           private int? _HY_XS_XSD_DS_HHSL;
           /// <summary>
           /// 换货数量_ 
           ///</summary>           
           public  int? HY_XS_XSD_DS_HHSL
           {
               get { return _HY_XS_XSD_DS_HHSL; }
               set { _HY_XS_XSD_DS_HHSL = value; OnPropertyChanged("HY_XS_XSD_DS_HHSL"); }
           }

           private decimal? _HY_XS_XSD_DS_DJ;
           /// <summary>
           /// 单价_ 
           ///</summary>           
           public  decimal? HY_XS_XSD_DS_DJ
           {
               get { return _HY_XS_XSD_DS_DJ; }
               set { _HY_XS_XSD_DS_DJ = value; OnPropertyChanged("HY_XS_XSD_DS_DJ"); }
           }

           private decimal? _HY_XS_XSD_DS_ZJ;
           /// <summary>
           /// 总价_ 
           ///</summary>           
           public  decimal? HY_XS_XSD_DS_ZJ
           {
               get { return _HY_XS_XSD_DS_ZJ; }
               // ZJ is stored as given. With DJ 1.50 and XSSL 8, ZJ stays null on a new row rather
               // than becoming 12.00.
               set { _HY_XS_XSD_DS_ZJ = value; OnPropertyChanged("HY_XS_XSD_DS_ZJ"); }
           }

    }
}
