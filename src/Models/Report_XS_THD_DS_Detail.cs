/*
 * Holds one detail line of a sales return document as a report row. Its fields are a document
 * code, a product code, DI, PI and UDI strings, five numbered strings, a nullable count and a
 * status flag. It extends Report_SYCP_SYKS. Its Id carries a SqlSugar column attribute marking it
 * as an identity primary key; no other property carries an attribute. Each setter writes its
 * backing field and then calls the inherited OnPropertyChanged with the property name, so every
 * assignment is reported.
 */
using SqlSugar;
namespace ERP.Models
{
    /// <summary>
    /// :销售退货单明细
    ///</summary>
    public class Report_XS_THD_DS_Detail : Report_SYCP_SYKS
    {
        /// <summary>
        /// The constructor is empty. The Id stays 0 and the strings and Count stay null until
        /// assigned.
        /// </summary>
        public Report_XS_THD_DS_Detail()
        {


        }
        /// <summary>
        /// Backing field for the key column. Because of the SugarColumn attribute, SqlSugar treats
        /// the property as an auto-incrementing primary key, so the database supplies the value on
        /// insert. A new, unsaved row reads 0 here.
        /// </summary>
        private long _HY_XS_THD_DS_DETAIL_Id;
        /// <summary>
        /// 唯一id_ 
        ///</summary>        
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_THD_DS_DETAIL_Id
        {
            get { return _HY_XS_THD_DS_DETAIL_Id; }
            // Assigning the Id still raises the notification like any other setter. The identity
            // setting only affects how SqlSugar writes the column.
            set { _HY_XS_THD_DS_DETAIL_Id = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_Id"); }
        }

        private string _HY_XS_THD_DS_DETAIL_THD_DT_Code;
        /// <summary>
        /// 销售退货单单号_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_THD_DT_Code
        {
            get { return _HY_XS_THD_DS_DETAIL_THD_DT_Code; }
            set { _HY_XS_THD_DS_DETAIL_THD_DT_Code = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_THD_DT_Code"); }
        }

        private string _HY_XS_THD_DS_DETAIL_SYCP_Code;
        /// <summary>
        /// 医疗器械产品代码_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_SYCP_Code
        {
            get { return _HY_XS_THD_DS_DETAIL_SYCP_Code; }
            set { _HY_XS_THD_DS_DETAIL_SYCP_Code = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_SYCP_Code"); }
        }

        private string _HY_XS_THD_DS_DETAIL_DI;
        /// <summary>
        /// 唯一标识_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_DI
        {
            get { return _HY_XS_THD_DS_DETAIL_DI; }
            set { _HY_XS_THD_DS_DETAIL_DI = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_DI"); }
        }

        private string _HY_XS_THD_DS_DETAIL_PI;
        /// <summary>
        /// 生产识别_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_PI
        {
            get { return _HY_XS_THD_DS_DETAIL_PI; }
            set { _HY_XS_THD_DS_DETAIL_PI = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_PI"); }
        }

        private string _HY_XS_THD_DS_DETAIL_UDI;
        /// <summary>
        /// UDI_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_UDI
        {
            get { return _HY_XS_THD_DS_DETAIL_UDI; }
            // UDI is stored as one string. This class does not derive it from DI and PI, and does
            // not split it into them.
            set { _HY_XS_THD_DS_DETAIL_UDI = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_UDI"); }
        }

        private string _HY_XS_THD_DS_DETAIL_01;
        /// <summary>
        /// (01)_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_01
        {
            get { return _HY_XS_THD_DS_DETAIL_01; }
            // The numbered strings are set independently, with no format check. Null and empty
            // strings are both kept as given.
            set { _HY_XS_THD_DS_DETAIL_01 = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_01"); }
        }

        private string _HY_XS_THD_DS_DETAIL_11;
        /// <summary>
        /// (11)_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_11
        {
            get { return _HY_XS_THD_DS_DETAIL_11; }
            set { _HY_XS_THD_DS_DETAIL_11 = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_11"); }
        }

        private string _HY_XS_THD_DS_DETAIL_17;
        /// <summary>
        /// (17)_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_17
        {
            get { return _HY_XS_THD_DS_DETAIL_17; }
            set { _HY_XS_THD_DS_DETAIL_17 = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_17"); }
        }

        private string _HY_XS_THD_DS_DETAIL_10;
        /// <summary>
        /// (10)_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_10
        {
            get { return _HY_XS_THD_DS_DETAIL_10; }
            set { _HY_XS_THD_DS_DETAIL_10 = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_10"); }
        }

        private string _HY_XS_THD_DS_DETAIL_21;
        /// <summary>
        /// (21)_ 
        ///</summary>        
        public string HY_XS_THD_DS_DETAIL_21
        {
            get { return _HY_XS_THD_DS_DETAIL_21; }
            set { _HY_XS_THD_DS_DETAIL_21 = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_21"); }
        }

        private int? _HY_XS_THD_DS_DETAIL_Count;
        /// <summary>
        /// 数量_ 
        ///</summary>        
        public int? HY_XS_THD_DS_DETAIL_Count
        {
            get { return _HY_XS_THD_DS_DETAIL_Count; }
            // Count is nullable, so null means unset rather than zero.
            set { _HY_XS_THD_DS_DETAIL_Count = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_Count"); }
        }

        private bool _HY_XS_THD_DS_DETAIL_Stus;
        /// <summary>
        /// 状态_ 
        ///</summary>        
        public bool HY_XS_THD_DS_DETAIL_Stus
        {
            get { return _HY_XS_THD_DS_DETAIL_Stus; }
            // Stus is not nullable, so an unset status reads false and cannot be told apart from
            // an explicit false.
            set { _HY_XS_THD_DS_DETAIL_Stus = value; OnPropertyChanged("HY_XS_THD_DS_DETAIL_Stus"); }
        }

    }
}
