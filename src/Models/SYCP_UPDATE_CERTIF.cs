/*
 * Maps a row of hy_sycp_update_certif through SqlSugar: a product code, two certificate numbers
 * each with an obtained date and an expiry date, and the creating user and time. Each setter
 * stores its value and then raises PropertyChanged with the property's name written as a literal,
 * so bound views update on every assignment. The two certificate groups are separate sets of three
 * properties, told apart only by the _1 and _2 suffix. Nothing in the class relates the groups or
 * checks their dates.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_sycp_update_certif")]
    public class SYCP_UPDATE_CERTIF : INotifyPropertyChanged
    {
        /// <summary>
        /// The property below is the identity key, so the database assigns it on insert and a value
        /// set on a new object is not written.
        /// </summary>
        private long _HY_SYCP_UPDATE_CERTIF_Id;
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_SYCP_UPDATE_CERTIF_Id
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_Id;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_Id = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_Id");
            }
        }

        /// <summary>
        /// Holds the product code as text; the class does not check it against any product record.
        /// </summary>
        private string _HY_SYCP_UPDATE_CERTIF_SYCP_Code;
        /// <summary>
        /// 产品编号
        /// </summary>
        public string HY_SYCP_UPDATE_CERTIF_SYCP_Code
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_SYCP_Code;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_SYCP_Code = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_SYCP_Code");
            }
        }

        private string _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1;
        /// <summary>
        /// 医械批准证号
        /// </summary>
        public string HY_SYCP_UPDATE_CERTIF_YX_PZWH_1
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1 = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_YX_PZWH_1");
            }
        }

        /// <summary>
        /// DateTime? lets an unknown date stay null on the object, and a NULL column reads back as
        /// null rather than as some date.
        /// </summary>
        private DateTime? _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ;
        /// <summary>
        /// 获取日期
        /// </summary>
        public DateTime? HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ");
            }
        }

        /// <summary>
        /// Not compared with the obtained date, so an expiry earlier than
        /// HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_HQRQ is stored as given.
        /// </summary>
        private DateTime? _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_SXRQ;
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime? HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_SXRQ
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_SXRQ;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_SXRQ = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_YX_PZWH_1_SXRQ");
            }
        }

        /// <summary>
        /// Starts the second group, which mirrors the first. Code handling both groups must pair
        /// this number with the _2 dates, not the _1 ones.
        /// </summary>
        private string _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2;
        /// <summary>
        /// 医械生产许可证号
        /// </summary>
        public string HY_SYCP_UPDATE_CERTIF_YX_PZWH_2
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2 = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_YX_PZWH_2");
            }
        }

        private DateTime? _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_HQRQ;
        /// <summary>
        /// 获取日期
        /// </summary>
        public DateTime? HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_HQRQ
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_HQRQ;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_HQRQ = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_HQRQ");
            }
        }

        private DateTime? _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_SXRQ;
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime? HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_SXRQ
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_SXRQ;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_SXRQ = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_YX_PZWH_2_SXRQ");
            }
        }

        /// <summary>
        /// Nullable here, so the object can hold no creator at all, which a plain long could only
        /// show as 0.
        /// </summary>
        private long? _HY_SYCP_UPDATE_CERTIF_UserId;
        /// <summary>
        /// 单据创建者Id,关联用户表ID
        /// </summary>
        public long? HY_SYCP_UPDATE_CERTIF_UserId
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_UserId;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_UserId = value;
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_UserId");
            }
        }

        private DateTime? _HY_SYCP_UPDATE_CERTIF_Time;
        /// <summary>
        /// 单据创建时间
        /// </summary>
        public DateTime? HY_SYCP_UPDATE_CERTIF_Time
        {
            get
            {
                return _HY_SYCP_UPDATE_CERTIF_Time;
            }
            set
            {
                _HY_SYCP_UPDATE_CERTIF_Time = value;
                // Announced after the store, as in every setter, so a handler that reads the
                // property sees the new time.
                OnPropertyChanged("HY_SYCP_UPDATE_CERTIF_Time");
            }
        }

        /// <summary>
        /// Raised only from the setters, through OnPropertyChanged; subscribing is how a bound view
        /// learns of changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke skips the call when nothing is subscribed, and a subclass
        /// may override this method to react to changes.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
