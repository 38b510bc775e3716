/*
 * Maps one row of the hy_ck_store_detail table for SqlSugar and exposes it as an object that
 * reports its own changes. Every property keeps its value in a private backing field. Each setter
 * writes that field first and then calls OnPropertyChanged with the property's own name, so a
 * handler that reads the property already sees the new value. The setters raise the event on every
 * assignment, even when the value is unchanged, and they check nothing. The row is keyed by a
 * single identity column that the database generates.
 */
using System;

using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    /// <summary>
    /// 仓库出入库明细
    /// </summary>
    [SugarTable("hy_ck_store_detail")]
    public class CK_STORE_DetailModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the key. On a new object it holds 0 until a value is assigned.
        /// </summary>
        private long _HY_CK_STORE_DETAIL_Id;

        /// <summary>
        /// IsIdentity marks the value as generated by the database, so SqlSugar leaves this column
        /// out of the columns it inserts. IsPrimaryKey makes it the column SqlSugar matches on when
        /// it updates or deletes by entity.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_STORE_DETAIL_Id
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_Id;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_Id = value;
                // The string must equal the property name exactly. With any other text, a binding
                // to HY_CK_STORE_DETAIL_Id would not refresh.
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_Id");
            }
        }
        /// <summary>
        /// String columns like this one start as null on a new object, and the setter accepts null
        /// or empty text unchanged.
        /// </summary>
        private string _HY_CK_STORE_DETAIL_DT_Code;

        public string HY_CK_STORE_DETAIL_DT_Code
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_DT_Code;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_DT_Code = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_DT_Code");
            }
        }
        private string _HY_CK_STORE_DETAIL_SYCP_Code;

        public string HY_CK_STORE_DETAIL_SYCP_Code
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_SYCP_Code;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_SYCP_Code = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_SYCP_Code");
            }
        }
        /// <summary>
        /// DI, PI and UDI are three independent strings.
        /// </summary>
        private string _HY_CK_STORE_DETAIL_DI;

        public string HY_CK_STORE_DETAIL_DI
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_DI;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_DI = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_DI");
            }
        }
        private string _HY_CK_STORE_DETAIL_PI;

        public string HY_CK_STORE_DETAIL_PI
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_PI;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_PI = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_PI");
            }
        }
        /// <summary>
        /// Nothing in this class builds UDI from DI and PI or checks the three against each other,
        /// so each must be assigned on its own.
        /// </summary>
        private string _HY_CK_STORE_DETAIL_UDI;

        public string HY_CK_STORE_DETAIL_UDI
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_UDI;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_UDI = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_UDI");
            }
        }
        /// <summary>
        /// The numbered columns 01, 11, 17, 10 and 21 are separate free-text strings with no format
        /// or length check in their setters.
        /// </summary>
        private string _HY_CK_STORE_DETAIL_01;

        public string HY_CK_STORE_DETAIL_01
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_01;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_01 = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_01");
            }
        }
        private string _HY_CK_STORE_DETAIL_11;

        public string HY_CK_STORE_DETAIL_11
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_11;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_11 = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_11");
            }
        }
        private string _HY_CK_STORE_DETAIL_17;

        public string HY_CK_STORE_DETAIL_17
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_17;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_17 = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_17");
            }
        }
        private string _HY_CK_STORE_DETAIL_10;

        public string HY_CK_STORE_DETAIL_10
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_10;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_10 = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_10");
            }
        }
        private string _HY_CK_STORE_DETAIL_21;

        public string HY_CK_STORE_DETAIL_21
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_21;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_21 = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_21");
            }
        }
        /// <summary>
        /// Defaults to 0, which is not one of the codes listed on the property. An unassigned
        /// record therefore carries a value outside that list.
        /// </summary>
        private int _HY_CK_STORE_DETAIL_INOUT;

        /// <summary>
        /// 枚举 ，1入库 2出库 3转入 4转出 5退仓入库 6调整入库 7调整出库
        ///</summary>
        public int HY_CK_STORE_DETAIL_INOUT
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_INOUT;
            }
            set
            {
                // Any int is accepted and stored as given; no range check against the listed codes
                // happens here.
                this._HY_CK_STORE_DETAIL_INOUT = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_INOUT");
            }
        }
        /// <summary>
        /// DateTime is a value type, so an unassigned time holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime _HY_CK_STORE_DETAIL_Time;

        public System.DateTime HY_CK_STORE_DETAIL_Time
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_Time;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_Time = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_Time");
            }
        }
        /// <summary>
        /// Non-nullable, so a record whose user was never set carries 0 rather than null.
        /// </summary>
        private long _HY_CK_STORE_DETAIL_User_Id;

        public long HY_CK_STORE_DETAIL_User_Id
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_User_Id;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_User_Id = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_User_Id");
            }
        }
        /// <summary>
        /// Nullable, so "no count" (null) stays distinct from a count of 0. Lifted C# arithmetic
        /// propagates null: null + 5 gives null, while 3 + 5 gives 8.
        /// </summary>
        private Nullable<int> _HY_CK_STORE_DETAIL_Count;

        public Nullable<int> HY_CK_STORE_DETAIL_Count
        {
            get
            {
                return this._HY_CK_STORE_DETAIL_Count;
            }
            set
            {
                this._HY_CK_STORE_DETAIL_Count = value;
                this.OnPropertyChanged("HY_CK_STORE_DETAIL_Count");
            }
        }

        /// <summary>
        /// 事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 触发事件
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {

            // The delegate is copied to a local before the null check. A subscriber that removes
            // itself between the check and the call then cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = this.PropertyChanged;

            // With no subscribers the event field is null, so the setters' notifications do
            // nothing.
            if (handler != null)
            {
                // Each raise allocates new event args and runs every subscriber synchronously on
                // the thread that called the setter.
                handler(this, new PropertyChangedEventArgs(propertyName));

            }

        }



    }
}
