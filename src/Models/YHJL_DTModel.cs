/*
 * Maps a header table and its line table through SqlSugar; every setter stores its value and then
 * raises PropertyChanged, so listeners see each assignment. The header's user, department and date
 * are non-nullable value types, so an instance always has values for them (0 and DateTime.MinValue
 * when never set), while its status is nullable. Each line row carries a DT_Code string whose name
 * ties it to a header code, plus identifier strings, a nullable count, and a nullable signed-byte
 * result with a free-text companion. No relation between the two tables is declared, and the
 * classes share no state.
 */
using System;
using System.ComponentModel;
using SqlSugar;

namespace ERP.Models
{
    /// <summary>
    /// Header entity bound to table hy_yhjl_dt; Id is the identity key, and the other properties
    /// map to columns named exactly as the properties.
    /// </summary>
    [SugarTable("hy_yhjl_dt")]
    public class YHJL_DTModel : INotifyPropertyChanged
    {
        // Declare variables
        private Int64 _HY_YHJL_DT_Id;
        private String _HY_YHJL_DT_Code;
        /// <summary>
        /// User_Id and Dept_Id are plain Int32, so an unset instance reports 0 for both, and that 0
        /// is what an insert carries if the caller never assigns them.
        /// </summary>
        private Int32 _HY_YHJL_DT_User_Id;
        private Int32 _HY_YHJL_DT_Dept_Id;
        /// <summary>
        /// Date is a non-nullable DateTime that defaults to DateTime.MinValue until assigned, and
        /// an unassigned instance carries that default into an insert.
        /// </summary>
        private DateTime _HY_YHJL_DT_Date;
        private String _HY_YHJL_DT_ZY;
        /// <summary>
        /// Unlike the fields above, Stus is Nullable&lt;Int32&gt; and starts as null.
        /// </summary>
        private Nullable<Int32> _HY_YHJL_DT_Stus;

        //Int64,用@标识的HY_YHJL_DT_Id属性
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_YHJL_DT_Id
        {
            // Identity key, filled by the database and left out of generated INSERT statements.
            get { return _HY_YHJL_DT_Id; }
            set
            {
                _HY_YHJL_DT_Id = value;
                OnPropertyChanged("HY_YHJL_DT_Id");
            }
        }

        //String,用@标识的HY_YHJL_DT_Code属性
        public String HY_YHJL_DT_Code
        {
            get { return _HY_YHJL_DT_Code; }
            set
            {
                _HY_YHJL_DT_Code = value;
                OnPropertyChanged("HY_YHJL_DT_Code");
            }
        }

        //Int32,用@标识的HY_YHJL_DT_User_Id属性
        public Int32 HY_YHJL_DT_User_Id
        {
            get { return _HY_YHJL_DT_User_Id; }
            set
            {
                _HY_YHJL_DT_User_Id = value;
                OnPropertyChanged("HY_YHJL_DT_User_Id");
            }
        }

        //Int32,用@标识的HY_YHJL_DT_Dept_Id属性
        public Int32 HY_YHJL_DT_Dept_Id
        {
            get { return _HY_YHJL_DT_Dept_Id; }
            set
            {
                _HY_YHJL_DT_Dept_Id = value;
                OnPropertyChanged("HY_YHJL_DT_Dept_Id");
            }
        }

        //DateTime,用@标识的HY_YHJL_DT_Date属性
        public DateTime HY_YHJL_DT_Date
        {
            get { return _HY_YHJL_DT_Date; }
            set
            {
                _HY_YHJL_DT_Date = value;
                // Assigning a date raises PropertyChanged even when it equals the current value;
                // no comparison is made.
                OnPropertyChanged("HY_YHJL_DT_Date");
            }
        }

        //String,用@标识的HY_YHJL_DT_ZY属性
        public String HY_YHJL_DT_ZY
        {
            get { return _HY_YHJL_DT_ZY; }
            set
            {
                _HY_YHJL_DT_ZY = value;
                OnPropertyChanged("HY_YHJL_DT_ZY");
            }
        }

        //Int32,用@标识的HY_YHJL_DT_Stus属性
        public Nullable<Int32> HY_YHJL_DT_Stus
        {
            get { return _HY_YHJL_DT_Stus; }
            set
            {
                _HY_YHJL_DT_Stus = value;
                OnPropertyChanged("HY_YHJL_DT_Stus");
            }
        }
        /// <summary>
        /// 属性值发生改变时的动作
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected virtual helper called by every setter; the local copy of the delegate guards
        /// against a handler being removed between the null test and the call.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Line entity bound to table hy_yhjl_ds; rows relate to a header only through the DT_Code
    /// string, with no foreign key declared here.
    /// </summary>
    [SugarTable("hy_yhjl_ds")]
    public class YHJL_DSModel : INotifyPropertyChanged
    {
        // Declare variables
        private Int64 _HY_YHJL_DS_Id;
        private String _HY_YHJL_DS_DT_Code;
        /// <summary>
        /// The double underscore in this name is carried into the property and its notification
        /// string, and SqlSugar maps the column by the property name as written.
        /// </summary>
        private String _HY_YHJL_DS__SYCP_Code;
        private String _HY_YHJL_DS_DI;
        private String _HY_YHJL_DS_PI;
        private String _HY_YHJL_DS_UDI;
        private String _HY_YHJL_DS_01;
        private String _HY_YHJL_DS_11;
        /// <summary>
        /// This field and its property are spelled with YHJK, and since no SugarColumn renames it,
        /// both the mapped column and the PropertyChanged name are HY_YHJK_DS_17.
        /// </summary>
        private String _HY_YHJK_DS_17;
        private String _HY_YHJL_DS_10;
        private String _HY_YHJL_DS_21;
        /// <summary>
        /// Count is nullable, so an unassigned count is null rather than 0.
        /// </summary>
        private Nullable<Int32> _HY_YHJL_DS_Count;
        /// <summary>
        /// Result is a nullable SByte, so any stored value lies between -128 and 127, and null
        /// means no result has been set; Result_Ex is a separate free string with no link between
        /// the two enforced here.
        /// </summary>
        private Nullable<SByte> _HY_YHJL_DS_Result;
        private String _HY_YHJL_DS_Result_Ex;

        //Int64,用@标识的HY_YHJL_DS_Id属性
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_YHJL_DS_Id
        {
            get { return _HY_YHJL_DS_Id; }
            set
            {
                _HY_YHJL_DS_Id = value;
                OnPropertyChanged("HY_YHJL_DS_Id");
            }
        }

        //String,用@标识的HY_YHJL_DS_DT_Code属性
        public String HY_YHJL_DS_DT_Code
        {
            get { return _HY_YHJL_DS_DT_Code; }
            set
            {
                _HY_YHJL_DS_DT_Code = value;
                OnPropertyChanged("HY_YHJL_DS_DT_Code");
            }
        }

        //String,用@标识的HY_YHJL_DS__SYCP_Code属性
        public String HY_YHJL_DS__SYCP_Code
        {
            get { return _HY_YHJL_DS__SYCP_Code; }
            set
            {
                _HY_YHJL_DS__SYCP_Code = value;
                OnPropertyChanged("HY_YHJL_DS__SYCP_Code");
            }
        }

        //String,用@标识的HY_YHJL_DS_DI属性
        public String HY_YHJL_DS_DI
        {
            get { return _HY_YHJL_DS_DI; }
            set
            {
                _HY_YHJL_DS_DI = value;
                OnPropertyChanged("HY_YHJL_DS_DI");
            }
        }

        //String,用@标识的HY_YHJL_DS_PI属性
        public String HY_YHJL_DS_PI
        {
            get { return _HY_YHJL_DS_PI; }
            set
            {
                _HY_YHJL_DS_PI = value;
                OnPropertyChanged("HY_YHJL_DS_PI");
            }
        }

        //String,用@标识的HY_YHJL_DS_UDI属性
        public String HY_YHJL_DS_UDI
        {
            get { return _HY_YHJL_DS_UDI; }
            set
            {
                _HY_YHJL_DS_UDI = value;
                OnPropertyChanged("HY_YHJL_DS_UDI");
            }
        }

        //String,用@标识的HY_YHJL_DS_01属性
        public String HY_YHJL_DS_01
        {
            get { return _HY_YHJL_DS_01; }
            set
            {
                _HY_YHJL_DS_01 = value;
                OnPropertyChanged("HY_YHJL_DS_01");
            }
        }

        //String,用@标识的HY_YHJL_DS_11属性
        public String HY_YHJL_DS_11
        {
            get { return _HY_YHJL_DS_11; }
            set
            {
                _HY_YHJL_DS_11 = value;
                OnPropertyChanged("HY_YHJL_DS_11");
            }
        }

        //String,用@标识的HY_YHJK_DS_17属性
        public String HY_YHJK_DS_17
        {
            get { return _HY_YHJK_DS_17; }
            set
            {
                _HY_YHJK_DS_17 = value;
                // The literal matches the property's own spelling, which binding listeners depend
                // on.
                OnPropertyChanged("HY_YHJK_DS_17");
            }
        }

        //String,用@标识的HY_YHJL_DS_10属性
        public String HY_YHJL_DS_10
        {
            get { return _HY_YHJL_DS_10; }
            set
            {
                _HY_YHJL_DS_10 = value;
                OnPropertyChanged("HY_YHJL_DS_10");
            }
        }

        //String,用@标识的HY_YHJL_DS_21属性
        public String HY_YHJL_DS_21
        {
            get { return _HY_YHJL_DS_21; }
            set
            {
                _HY_YHJL_DS_21 = value;
                OnPropertyChanged("HY_YHJL_DS_21");
            }
        }

        //Int32,用@标识的HY_YHJL_DS_Count属性
        public Nullable<Int32> HY_YHJL_DS_Count
        {
            get { return _HY_YHJL_DS_Count; }
            set
            {
                _HY_YHJL_DS_Count = value;
                OnPropertyChanged("HY_YHJL_DS_Count");
            }
        }

        //SByte,用@标识的HY_YHJL_DS_Result属性
        public Nullable<SByte> HY_YHJL_DS_Result
        {
            get { return _HY_YHJL_DS_Result; }
            set
            {
                _HY_YHJL_DS_Result = value;
                OnPropertyChanged("HY_YHJL_DS_Result");
            }
        }

        //String,用@标识的HY_YHJL_DS_Result_Ex属性
        public String HY_YHJL_DS_Result_Ex
        {
            get { return _HY_YHJL_DS_Result_Ex; }
            set
            {
                _HY_YHJL_DS_Result_Ex = value;
                OnPropertyChanged("HY_YHJL_DS_Result_Ex");
            }
        }
        /// <summary>
        /// 属性值发生改变时的动作
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // Handlers run synchronously on the assigning thread before the setter returns.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
