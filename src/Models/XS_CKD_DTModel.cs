/*
 * Maps rows of the hy_xs_ckd_dt table to a change-notifying object for SqlSugar. Each setter
 * stores into its backing field and then raises PropertyChanged naming that property. It does so
 * on every assignment and without validation. Apart from the identity key, every column is a
 * string or a nullable value type, so a freshly constructed object holds null in all of them.
 */
using System;

using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    /// <summary>
    /// 销售出库单表头
    /// </summary>
    [SugarTable("hy_xs_ckd_dt")]
    public class XS_CKD_DTModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Key backing field; 0 on a new object until assigned.
        /// </summary>
        private long _HY_XS_CKD_DT_Id;

        /// <summary>
        /// The database generates this identity value, and SqlSugar skips it when inserting. As the
        /// primary key, it is what SqlSugar matches when updating or deleting by entity.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_CKD_DT_Id
        {
            get
            {
                return this._HY_XS_CKD_DT_Id;
            }
            set
            {
                this._HY_XS_CKD_DT_Id = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_Id");
            }
        }
        private string _HY_XS_CKD_DT_Code;

        public string HY_XS_CKD_DT_Code
        {
            get
            {
                return this._HY_XS_CKD_DT_Code;
            }
            set
            {
                this._HY_XS_CKD_DT_Code = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_Code");
            }
        }
        /// <summary>
        /// A plain string column. The class declares no navigation property or join mapping, so
        /// SqlSugar loads no related record through it.
        /// </summary>
        private string _HY_XS_CKD_DT_XSD_DT_Code;

        public string HY_XS_CKD_DT_XSD_DT_Code
        {
            get
            {
                return this._HY_XS_CKD_DT_XSD_DT_Code;
            }
            set
            {
                this._HY_XS_CKD_DT_XSD_DT_Code = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_XSD_DT_Code");
            }
        }
        /// <summary>
        /// Null means no date was set. Reading .Value while it is null throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        private Nullable<System.DateTime> _HY_XS_CKD_DT_Date;

        public Nullable<System.DateTime> HY_XS_CKD_DT_Date
        {
            get
            {
                return this._HY_XS_CKD_DT_Date;
            }
            set
            {
                this._HY_XS_CKD_DT_Date = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_Date");
            }
        }
        /// <summary>
        /// The user ids on this row are int?, while the detail and approval models use long.
        /// Assigning one of those long ids here needs an explicit cast.
        /// </summary>
        private Nullable<int> _HY_XS_CKD_DT_User_Id;

        public Nullable<int> HY_XS_CKD_DT_User_Id
        {
            get
            {
                return this._HY_XS_CKD_DT_User_Id;
            }
            set
            {
                this._HY_XS_CKD_DT_User_Id = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_User_Id");
            }
        }
        private Nullable<int> _HY_XS_CKD_DT_Dept_Id;

        public Nullable<int> HY_XS_CKD_DT_Dept_Id
        {
            get
            {
                return this._HY_XS_CKD_DT_Dept_Id;
            }
            set
            {
                this._HY_XS_CKD_DT_Dept_Id = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_Dept_Id");
            }
        }
        private string _HY_XS_CKD_DT_KH_Code;

        public string HY_XS_CKD_DT_KH_Code
        {
            get
            {
                return this._HY_XS_CKD_DT_KH_Code;
            }
            set
            {
                this._HY_XS_CKD_DT_KH_Code = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_KH_Code");
            }
        }
        private string _HY_XS_CKD_DT_ZY;

        public string HY_XS_CKD_DT_ZY
        {
            get
            {
                return this._HY_XS_CKD_DT_ZY;
            }
            set
            {
                this._HY_XS_CKD_DT_ZY = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_ZY");
            }
        }
        /// <summary>
        /// No status values are defined in this class, and the setter takes any int or null.
        /// </summary>
        private Nullable<int> _HY_XS_CKD_DT_SPZT;

        public Nullable<int> HY_XS_CKD_DT_SPZT
        {
            get
            {
                return this._HY_XS_CKD_DT_SPZT;
            }
            set
            {
                this._HY_XS_CKD_DT_SPZT = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_SPZT");
            }
        }
        /// <summary>
        /// The two user ids are held apart from HY_XS_CKD_DT_User_Id; no setter copies one into
        /// another.
        /// </summary>
        private Nullable<int> _HY_XS_CKD_DT_SHY_User_Id;

        public Nullable<int> HY_XS_CKD_DT_SHY_User_Id
        {
            get
            {
                return this._HY_XS_CKD_DT_SHY_User_Id;
            }
            set
            {
                this._HY_XS_CKD_DT_SHY_User_Id = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_SHY_User_Id");
            }
        }
        private Nullable<int> _HY_XS_CKD_DT_XSY_User_Id;

        public Nullable<int> HY_XS_CKD_DT_XSY_User_Id
        {
            get
            {
                return this._HY_XS_CKD_DT_XSY_User_Id;
            }
            set
            {
                this._HY_XS_CKD_DT_XSY_User_Id = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_XSY_User_Id");
            }
        }
        /// <summary>
        /// Free-text string with no length or format check.
        /// </summary>
        private string _HY_XS_CKD_DT_KHDZ;

        public string HY_XS_CKD_DT_KHDZ
        {
            get
            {
                return this._HY_XS_CKD_DT_KHDZ;
            }
            set
            {
                this._HY_XS_CKD_DT_KHDZ = value;
                this.OnPropertyChanged("HY_XS_CKD_DT_KHDZ");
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

            // The local copy keeps the null check and the call on the same delegate, even if
            // subscribers change in between.
            PropertyChangedEventHandler handler = this.PropertyChanged;

            // With no subscribers, nothing is raised and the assignment still takes effect.
            if (handler != null)
            {
                // Subscribers run synchronously inside the setter, so a handler that throws makes
                // the property assignment throw after the field has already changed.
                handler(this, new PropertyChangedEventArgs(propertyName));

            }

        }
    }
}
