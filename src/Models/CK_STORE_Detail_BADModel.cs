/*
 * Maps one row of hy_ck_store_detail_bad through SqlSugar and reports every property assignment to
 * bound listeners. Each property pairs a private backing field with a setter that stores the value
 * and then calls OnPropertyChanged with the property's own name as a literal string. A row ties a
 * document code and a product code to a set of generated code strings, an in/out flag, a creation
 * time and user, and an optional batch count. No setter validates or compares values, so whatever
 * is assigned is kept and announced.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    /// <summary>
    /// SqlSugar binds the class to this table. The properties carry no column-name attribute, so by
    /// default each one maps to a column with exactly its own name, and renaming a property changes
    /// the column it reads and writes.
    /// </summary>
    [SugarTable("hy_ck_store_detail_bad")]
    public class CK_STORE_Detail_BADModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The property below is marked as an identity key, so the database assigns the value on
        /// insert and SqlSugar leaves this column out of the insert statement. Whatever is set here
        /// before saving is not written.
        /// </summary>
        private long _HY_CK_STORE_DETAIL_BAD_Id;
        /// <summary>
        /// 小F码与新生成的大码关系Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_STORE_DETAIL_BAD_Id
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_Id;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_Id = value;
                // The literal must match the property name exactly. A typo raises a notification
                // for a name no binding watches, and the UI silently keeps showing the old value.
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_Id");
            }
        }
        /// <summary>
        /// Kept as a string and never checked against any document table by this class; linking it
        /// to a document is left to the code that fills it.
        /// </summary>
        private string _HY_CK_STORE_DETAIL_BAD_DT_Code;
        /// <summary>
        /// 出入库单据编码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_DT_Code
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_DT_Code;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_DT_Code = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_DT_Code");
            }
        }
        private string _HY_CK_STORE_DETAIL_BAD_SYCP_Code;
        /// <summary>
        /// 产品编号
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_SYCP_Code
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_SYCP_Code;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_SYCP_Code = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_SYCP_Code");
            }
        }

        //新创建自动生成的大码关系
        private string _HY_CK_STORE_DETAIL_BAD_DI;
        /// <summary>
        /// 新创建自动生成的DI码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_DI
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_DI;
            }
            set
            {
                // Every setter assigns before notifying, so a listener that reads the property
                // inside its handler already sees the new value.
                _HY_CK_STORE_DETAIL_BAD_DI = value;
                // No equality check comes before the call, so assigning the same string again
                // still raises PropertyChanged and bound controls refresh.
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_DI");
            }
        }

        private string _HY_CK_STORE_DETAIL_BAD_PI;
        /// <summary>
        /// 新创建自动生成的PI码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_PI
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_PI;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_PI = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_PI");
            }
        }

        private string _HY_CK_STORE_DETAIL_BAD_UDI;
        /// <summary>
        /// 新创建自动生成的UDI码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_UDI
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_UDI;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_UDI = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_UDI");
            }
        }

        //新创建自动生成的小码关系
        private string _HY_CK_STORE_DETAIL_BAD_01;
        /// <summary>
        /// 新创建自动生成的01码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_01
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_01;
            }
            set
            {
                // The generated code fields from here to HY_CK_STORE_DETAIL_BAD_21 are independent
                // strings; setting one never clears or recomputes another.
                _HY_CK_STORE_DETAIL_BAD_01 = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_01");
            }
        }

        private string _HY_CK_STORE_DETAIL_BAD_11;
        /// <summary>
        /// 新创建自动生成的11码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_11
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_11;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_11 = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_11");
            }
        }

        private string _HY_CK_STORE_DETAIL_BAD_17;
        /// <summary>
        /// 新创建自动生成的17码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_17
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_17;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_17 = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_17");
            }
        }

        private string _HY_CK_STORE_DETAIL_BAD_10;
        /// <summary>
        /// 新创建自动生成的10码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_10
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_10;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_10 = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_10");
            }
        }

        private string _HY_CK_STORE_DETAIL_BAD_21;
        /// <summary>
        /// 新创建自动生成的21码
        /// </summary>
        public string HY_CK_STORE_DETAIL_BAD_21
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_21;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_21 = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_21");
            }
        }

        /// <summary>
        /// Stored as a plain int with no range check, so values other than the documented 0 and 1
        /// are kept and saved unchanged.
        /// </summary>
        private int _HY_CK_STORE_DETAIL_BAD_INOUT;
        /// <summary>
        /// 出入库标志位 入为0 出为1
        /// </summary>
        public int HY_CK_STORE_DETAIL_BAD_INOUT
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_INOUT;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_INOUT = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_INOUT");
            }
        }

        /// <summary>
        /// DateTime is not nullable, so an object whose time was never assigned holds
        /// DateTime.MinValue, and that is the value an insert would carry.
        /// </summary>
        private DateTime _HY_CK_STORE_DETAIL_BAD_Time;
        /// <summary>
        /// 单据创建时间
        /// </summary>
        public DateTime HY_CK_STORE_DETAIL_BAD_Time
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_Time;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_Time = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_Time");
            }
        }

        private long _HY_CK_STORE_DETAIL_BAD_User_Id;
        /// <summary>
        /// 单据创建者Id,关联用户表ID
        /// </summary>
        public long HY_CK_STORE_DETAIL_BAD_User_Id
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_User_Id;
            }
            set
            {
                _HY_CK_STORE_DETAIL_BAD_User_Id = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_User_Id");
            }
        }

        //如果不为空,那么说明是批量生成的
        private int? _HY_CK_STORE_DETAIL_BAD_Count;
        /// <summary>
        /// 批量生成时的数量
        /// </summary>
        public int? HY_CK_STORE_DETAIL_BAD_Count
        {
            get
            {
                return _HY_CK_STORE_DETAIL_BAD_Count;
            }
            set
            {
                // int? keeps null distinct from a batch of 0, so testing for batch generation
                // means checking HasValue rather than comparing with zero.
                _HY_CK_STORE_DETAIL_BAD_Count = value;
                OnPropertyChanged("HY_CK_STORE_DETAIL_BAD_Count");
            }
        }

        /// <summary>
        /// Listeners such as data bindings attach here. Within this class only OnPropertyChanged
        /// raises the event, and it is called only from the property setters.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual so a subclass can extend notification. The null-conditional call
        /// does nothing when no listener is attached, and it reads the delegate once, so a listener
        /// detaching on another thread between the check and the call cannot cause a
        /// NullReferenceException.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
