using SqlSugar;

namespace ERP.Models
{
    public class Report_CK_BFCKD_DS : Report_SYCP_SYKS
    {
        private long _HY_CK_BFCKD_DS_Id;
        /// <summary>
        /// SqlSugar treats this property as both the primary key and an identity column, so the
        /// database generates its value when a row is inserted.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFCKD_DS_Id
        {
            get { return _HY_CK_BFCKD_DS_Id; }
            set
            {
                _HY_CK_BFCKD_DS_Id = value;
                // The string passed here must match the property name exactly; if the property is
                // renamed and the string is not, listeners watch a name that is never raised.
                OnPropertyChanged("HY_CK_BFCKD_DS_Id");
            }
        }

        /// <summary>
        /// Links this row to its header record by code rather than by numeric id, so the link holds
        /// only while that header's code stays the same.
        /// </summary>
        private string _HY_CK_BFCKD_DS_BFD_DT_Code;
        /// <summary>
        /// 备发订单主表的Code
        /// </summary>
        public string HY_CK_BFCKD_DS_BFD_DT_Code
        {
            get { return _HY_CK_BFCKD_DS_BFD_DT_Code; }
            set
            {
                _HY_CK_BFCKD_DS_BFD_DT_Code = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_BFD_DT_Code");
            }
        }

        private string _HY_CK_BFCKD_DS_SYCP_Code;
        /// <summary>
        /// 适用产品Code
        /// </summary>
        public string HY_CK_BFCKD_DS_SYCP_Code
        {
            get { return _HY_CK_BFCKD_DS_SYCP_Code; }
            set
            {
                _HY_CK_BFCKD_DS_SYCP_Code = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_SYCP_Code");
            }
        }

        private string _HY_CK_BFCKD_DS_DI;
        public string HY_CK_BFCKD_DS_DI
        {
            get { return _HY_CK_BFCKD_DS_DI; }
            set
            {
                _HY_CK_BFCKD_DS_DI = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_DI");
            }
        }

        private string _HY_CK_BFCKD_DS_PI;
        public string HY_CK_BFCKD_DS_PI
        {
            get { return _HY_CK_BFCKD_DS_PI; }
            set
            {
                _HY_CK_BFCKD_DS_PI = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_PI");
            }
        }

        private string _HY_CK_BFCKD_DS_UDI;
        public string HY_CK_BFCKD_DS_UDI
        {
            get { return _HY_CK_BFCKD_DS_UDI; }
            set
            {
                _HY_CK_BFCKD_DS_UDI = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_UDI");
            }
        }

        private string _HY_CK_BFCKD_DS_01;
        public string HY_CK_BFCKD_DS_01
        {
            get { return _HY_CK_BFCKD_DS_01; }
            set
            {
                _HY_CK_BFCKD_DS_01 = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_01");
            }
        }

        private string _HY_CK_BFCKD_DS_11;
        public string HY_CK_BFCKD_DS_11
        {
            get { return _HY_CK_BFCKD_DS_11; }
            set
            {
                _HY_CK_BFCKD_DS_11 = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_11");
            }
        }

        private string _HY_CK_BFCKD_DS_17;
        public string HY_CK_BFCKD_DS_17
        {
            get { return _HY_CK_BFCKD_DS_17; }
            set
            {
                _HY_CK_BFCKD_DS_17 = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_17");
            }
        }
        private string _HY_CK_BFCKD_DS_10;
        public string HY_CK_BFCKD_DS_10
        {
            get { return _HY_CK_BFCKD_DS_10; }
            set
            {
                _HY_CK_BFCKD_DS_10 = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_10");
            }
        }
        private string _HY_CK_BFCKD_DS_21;
        public string HY_CK_BFCKD_DS_21
        {
            get { return _HY_CK_BFCKD_DS_21; }
            set
            {
                _HY_CK_BFCKD_DS_21 = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_21");
            }
        }
        /// <summary>
        /// Nullable, so a row can carry no count at all; null stays distinct from zero and reaches
        /// listeners as null.
        /// </summary>
        private int? _HY_CK_BFCKD_DS_Count;
        public int? HY_CK_BFCKD_DS_Count
        {
            get { return _HY_CK_BFCKD_DS_Count; }
            set
            {
                _HY_CK_BFCKD_DS_Count = value;
                OnPropertyChanged("HY_CK_BFCKD_DS_Count");
            }
        }
    }
}
