/*
 * Holds one line of a sales outbound document as a report row: a document code, a sequence number,
 * a product code and DI, two quantities, a unit price and a total price. The class extends
 * Report_SYCP_SYKS. Each property pairs a backing field with a setter that stores the value and
 * then calls the inherited OnPropertyChanged, passing the property name as a string literal.
 * Nothing here computes, checks or converts a value, so every field holds exactly what was last
 * assigned to it.
 */
using SqlSugar;
namespace ERP.Models
{
    /// <summary>
    /// :产品销售出库单（出货单从表）
    ///</summary>
    public class Report_XS_CKD_DS :Report_SYCP_SYKS
    {
           /// <summary>
           /// The constructor is empty, so Id and Seq start at 0 and the strings, quantities and
           /// prices start at null. No change notification is raised until a setter runs.
           /// </summary>
           public Report_XS_CKD_DS()
           {


           }
           private long _HY_XS_CKD_DS_Id;
           /// <summary>
           /// 唯一id_ 
           ///</summary>           
           public long HY_XS_CKD_DS_Id
           {
               get { return _HY_XS_CKD_DS_Id; }
               // The compiler does not check this name literal. If the property is renamed and
               // this string is not edited, the notification still carries the old name.
               set { _HY_XS_CKD_DS_Id = value; OnPropertyChanged("HY_XS_CKD_DS_Id"); }
           }

           private string _HY_XS_CKD_DS_DT_Code;
           /// <summary>
           /// 销售出库单单据编码_ 
           ///</summary>           
           public  string HY_XS_CKD_DS_DT_Code
           {
               get { return _HY_XS_CKD_DS_DT_Code; }
               set { _HY_XS_CKD_DS_DT_Code = value; OnPropertyChanged("HY_XS_CKD_DS_DT_Code"); }
           }

           private int _HY_XS_CKD_DS_Seq;
           /// <summary>
           /// 序号_ 
           ///</summary>           
           public  int HY_XS_CKD_DS_Seq
           {
               get { return _HY_XS_CKD_DS_Seq; }
               // Seq is a plain int, so a row whose sequence was never set reads 0, not null.
               set { _HY_XS_CKD_DS_Seq = value; OnPropertyChanged("HY_XS_CKD_DS_Seq"); }
           }

           private string _HY_XS_CKD_DS_SYCP_Code;
           /// <summary>
           /// 生产产品代码_ 
           ///</summary>           
           public  string HY_XS_CKD_DS_SYCP_Code
           {
               get { return _HY_XS_CKD_DS_SYCP_Code; }
               set { _HY_XS_CKD_DS_SYCP_Code = value; OnPropertyChanged("HY_XS_CKD_DS_SYCP_Code"); }
           }

           private string _HY_XS_CKD_DS_SYCP_DI;
           /// <summary>
           /// 生产产品代码di_ 
           ///</summary>           
           public  string HY_XS_CKD_DS_SYCP_DI
           {
               get { return _HY_XS_CKD_DS_SYCP_DI; }
               set { _HY_XS_CKD_DS_SYCP_DI = value; OnPropertyChanged("HY_XS_CKD_DS_SYCP_DI"); }
           }

           private int? _HY_XS_CKD_DS_XSD_XSSL;
           /// <summary>
           /// 销售出库数量_ 
           ///</summary>           
           public  int? HY_XS_CKD_DS_XSD_XSSL
           {
               get { return _HY_XS_CKD_DS_XSD_XSSL; }
               // The two quantities are nullable. Null means no value was assigned, which is
               // different from an explicit 0.
               set { _HY_XS_CKD_DS_XSD_XSSL = value; OnPropertyChanged("HY_XS_CKD_DS_XSD_XSSL"); }
           }

           private int? _HY_XS_CKD_DS_CKSL;
           /// <summary>
           /// 出库数量_ 
           ///</summary>           
           public  int? HY_XS_CKD_DS_CKSL
           {
               get { return _HY_XS_CKD_DS_CKSL; }
               set { _HY_XS_CKD_DS_CKSL = value; OnPropertyChanged("HY_XS_CKD_DS_CKSL"); }
           }

           private decimal? _HY_XS_CKD_DS_DJ;
           /// <summary>
           /// 单价_ 
           ///</summary>           
           public  decimal? HY_XS_CKD_DS_DJ
           {
               get { return _HY_XS_CKD_DS_DJ; }
               set { _HY_XS_CKD_DS_DJ = value; OnPropertyChanged("HY_XS_CKD_DS_DJ"); }
           }

           private decimal? _HY_XS_CKD_DS_ZJ;
           /// <summary>
           /// 总价_ 
           ///</summary>           
           public  decimal? HY_XS_CKD_DS_ZJ
           {
               get { return _HY_XS_CKD_DS_ZJ; }
               // ZJ is stored as given, not derived. Setting DJ to 2.5 and CKSL to 4 leaves ZJ
               // unchanged, and on a new row it stays null.
               set { _HY_XS_CKD_DS_ZJ = value; OnPropertyChanged("HY_XS_CKD_DS_ZJ"); }
           }

    }
}
