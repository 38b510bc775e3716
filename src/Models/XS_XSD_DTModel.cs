/*
 * Maps rows of the hy_xs_xsd_dt table to a change-notifying object for SqlSugar. Every property
 * keeps a backing field. Its setter writes the field and then raises PropertyChanged with the
 * property name, on every assignment and with no validation. Besides the identity key, the row
 * holds text columns, nullable dates and nullable integers. None of them is derived from another,
 * so each must be assigned explicitly.
 */
using System;

using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    /// <summary>
    /// 销售订单单据
    /// </summary>
    [SugarTable("hy_xs_xsd_dt")]
    public class XS_XSD_DTModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Key backing field, holding 0 on a new object.
        /// </summary>
        private long _HY_XS_XSD_DT_Id;

        /// <summary>
        /// This is a database-generated identity. SqlSugar leaves it out of inserts and uses it as
        /// the key when updating or deleting by entity.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_XSD_DT_Id
        {
            get
            {
                return this._HY_XS_XSD_DT_Id;
            }
            set
            {
                this._HY_XS_XSD_DT_Id = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_Id");
            }
        }
        /// <summary>
        /// HY_XS_XSD_DT_Code and HY_XS_XSD_DT_DDH are two separate strings. Neither setter fills or
        /// checks the other.
        /// </summary>
        private string _HY_XS_XSD_DT_Code;

        public string HY_XS_XSD_DT_Code
        {
            get
            {
                return this._HY_XS_XSD_DT_Code;
            }
            set
            {
                this._HY_XS_XSD_DT_Code = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_Code");
            }
        }
        private string _HY_XS_XSD_DT_DDH;

        public string HY_XS_XSD_DT_DDH
        {
            get
            {
                return this._HY_XS_XSD_DT_DDH;
            }
            set
            {
                this._HY_XS_XSD_DT_DDH = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_DDH");
            }
        }
        /// <summary>
        /// Null means no date was set. Use HasValue before reading Value, which throws on null.
        /// </summary>
        private Nullable<System.DateTime> _HY_XS_XSD_DT_Date;

        public Nullable<System.DateTime> HY_XS_XSD_DT_Date
        {
            get
            {
                return this._HY_XS_XSD_DT_Date;
            }
            set
            {
                this._HY_XS_XSD_DT_Date = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_Date");
            }
        }
        /// <summary>
        /// Header-level quantity. The class does not compute it from any other rows, so it changes
        /// only when assigned.
        /// </summary>
        private Nullable<int> _HY_XS_XSD_DT_SL;

        public Nullable<int> HY_XS_XSD_DT_SL
        {
            get
            {
                return this._HY_XS_XSD_DT_SL;
            }
            set
            {
                this._HY_XS_XSD_DT_SL = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_SL");
            }
        }
        /// <summary>
        /// The customer code and the address and contact strings below are plain columns on this
        /// row. Nothing here refreshes them from another table.
        /// </summary>
        private string _HY_XS_XSD_DT_KH_Code;

        public string HY_XS_XSD_DT_KH_Code
        {
            get
            {
                return this._HY_XS_XSD_DT_KH_Code;
            }
            set
            {
                this._HY_XS_XSD_DT_KH_Code = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_KH_Code");
            }
        }
        /// <summary>
        /// The department and user ids are int?. A long id from the approval model needs an
        /// explicit cast to be stored here.
        /// </summary>
        private Nullable<int> _HY_XS_XSD_DT_Dept_Id;

        public Nullable<int> HY_XS_XSD_DT_Dept_Id
        {
            get
            {
                return this._HY_XS_XSD_DT_Dept_Id;
            }
            set
            {
                this._HY_XS_XSD_DT_Dept_Id = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_Dept_Id");
            }
        }
        private Nullable<int> _HY_XS_XSD_DT_User_Id;

        public Nullable<int> HY_XS_XSD_DT_User_Id
        {
            get
            {
                return this._HY_XS_XSD_DT_User_Id;
            }
            set
            {
                this._HY_XS_XSD_DT_User_Id = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_User_Id");
            }
        }
        private string _HY_XS_XSD_DT_YSFS;

        public string HY_XS_XSD_DT_YSFS
        {
            get
            {
                return this._HY_XS_XSD_DT_YSFS;
            }
            set
            {
                this._HY_XS_XSD_DT_YSFS = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_YSFS");
            }
        }
        /// <summary>
        /// Free-text string with no format check in the setter.
        /// </summary>
        private string _HY_XS_XSD_DT_FPHM;

        public string HY_XS_XSD_DT_FPHM
        {
            get
            {
                return this._HY_XS_XSD_DT_FPHM;
            }
            set
            {
                this._HY_XS_XSD_DT_FPHM = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_FPHM");
            }
        }
        /// <summary>
        /// Nullable like the order date, with no ordering enforced between the two dates.
        /// </summary>
        private Nullable<System.DateTime> _HY_XS_XSD_DT_FPRQ;

        public Nullable<System.DateTime> HY_XS_XSD_DT_FPRQ
        {
            get
            {
                return this._HY_XS_XSD_DT_FPRQ;
            }
            set
            {
                this._HY_XS_XSD_DT_FPRQ = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_FPRQ");
            }
        }
        /// <summary>
        /// Plain text; it may be null or empty, and nothing checks it.
        /// </summary>
        private string _HY_XS_XSD_DT_SHDZ;

        public string HY_XS_XSD_DT_SHDZ
        {
            get
            {
                return this._HY_XS_XSD_DT_SHDZ;
            }
            set
            {
                this._HY_XS_XSD_DT_SHDZ = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_SHDZ");
            }
        }
        private string _HY_XS_XSD_DT_ZY;

        public string HY_XS_XSD_DT_ZY
        {
            get
            {
                return this._HY_XS_XSD_DT_ZY;
            }
            set
            {
                this._HY_XS_XSD_DT_ZY = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_ZY");
            }
        }
        /// <summary>
        /// Status is a nullable int with no values defined in this class. Any int or null is
        /// accepted.
        /// </summary>
        private Nullable<int> _HY_XS_XSD_DT_SPZT;

        public Nullable<int> HY_XS_XSD_DT_SPZT
        {
            get
            {
                return this._HY_XS_XSD_DT_SPZT;
            }
            set
            {
                this._HY_XS_XSD_DT_SPZT = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_SPZT");
            }
        }
        private string _HY_XS_XSD_DT_KH_JYDZ;

        public string HY_XS_XSD_DT_KH_JYDZ
        {
            get
            {
                return this._HY_XS_XSD_DT_KH_JYDZ;
            }
            set
            {
                this._HY_XS_XSD_DT_KH_JYDZ = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_KH_JYDZ");
            }
        }
        private string _HY_XS_XSD_DT_KH_LXFS;

        public string HY_XS_XSD_DT_KH_LXFS
        {
            get
            {
                return this._HY_XS_XSD_DT_KH_LXFS;
            }
            set
            {
                this._HY_XS_XSD_DT_KH_LXFS = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_KH_LXFS");
            }
        }
        /// <summary>
        /// Stored as a plain string with no length or pattern validation.
        /// </summary>
        private string _HY_XS_XSD_DT_YYZZZCZH;

        public string HY_XS_XSD_DT_YYZZZCZH
        {
            get
            {
                return this._HY_XS_XSD_DT_YYZZZCZH;
            }
            set
            {
                this._HY_XS_XSD_DT_YYZZZCZH = value;
                this.OnPropertyChanged("HY_XS_XSD_DT_YYZZZCZH");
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

            // Copying to a local ensures the delegate tested for null is the one invoked.
            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                // Subscribers run synchronously during the setter. An exception from one of them
                // propagates out of the assignment after the field has changed.
                handler(this, new PropertyChangedEventArgs(propertyName));

            }

        }
    }
}
