/*
 * Maps a row of hy_syks_update_certif through SqlSugar, holding a department code, an
 * account-opening date, an expiry date, and the creating user and time. Every setter stores its
 * value and then raises PropertyChanged under the property's literal name, with no validation or
 * equality check.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_syks_update_certif")]
    public class SYKS_UPDATE_CERTIF : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs a database-generated identity key, which SqlSugar leaves out of inserts.
        /// </summary>
        private long _HY_SYKS_UPDATE_CERTIF_Id;
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_SYKS_UPDATE_CERTIF_Id
        {
            get
            {
                return _HY_SYKS_UPDATE_CERTIF_Id;
            }
            set
            {
                _HY_SYKS_UPDATE_CERTIF_Id = value;
                OnPropertyChanged("HY_SYKS_UPDATE_CERTIF_Id");
            }
        }

        /// <summary>
        /// Text only; no lookup or format check happens here.
        /// </summary>
        private string _HY_SYKS_UPDATE_CERTIF_SYKS_Code;
        /// <summary>
        /// 所有科室编号
        /// </summary>
        public string HY_SYKS_UPDATE_CERTIF_SYKS_Code
        {
            get
            {
                return _HY_SYKS_UPDATE_CERTIF_SYKS_Code;
            }
            set
            {
                _HY_SYKS_UPDATE_CERTIF_SYKS_Code = value;
                OnPropertyChanged("HY_SYKS_UPDATE_CERTIF_SYKS_Code");
            }
        }

        /// <summary>
        /// Both dates are nullable and independent. The class never compares them, so an expiry
        /// before the opening date is kept as given.
        /// </summary>
        private DateTime? _HY_SYKS_UPDATE_CERTIF_FZRQ;
        /// <summary>
        /// 开户日期
        /// </summary>
        public DateTime? HY_SYKS_UPDATE_CERTIF_FZRQ
        {
            get
            {
                return _HY_SYKS_UPDATE_CERTIF_FZRQ;
            }
            set
            {
                _HY_SYKS_UPDATE_CERTIF_FZRQ = value;
                OnPropertyChanged("HY_SYKS_UPDATE_CERTIF_FZRQ");
            }
        }

        private DateTime? _HY_SYKS_UPDATE_CERTIF_SXRQ;
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime? HY_SYKS_UPDATE_CERTIF_SXRQ
        {
            get
            {
                return _HY_SYKS_UPDATE_CERTIF_SXRQ;
            }
            set
            {
                _HY_SYKS_UPDATE_CERTIF_SXRQ = value;
                OnPropertyChanged("HY_SYKS_UPDATE_CERTIF_SXRQ");
            }
        }

        /// <summary>
        /// long? allows no creator to be recorded; that case shows as null instead of 0.
        /// </summary>
        private long? _HY_SYKS_UPDATE_CERTIF_UserId;
        /// <summary>
        /// 单据创建者Id,关联用户表ID
        /// </summary>
        public long? HY_SYKS_UPDATE_CERTIF_UserId
        {
            get
            {
                return _HY_SYKS_UPDATE_CERTIF_UserId;
            }
            set
            {
                _HY_SYKS_UPDATE_CERTIF_UserId = value;
                // The name string must match the property exactly, or bindings to this property
                // stop updating without any error.
                OnPropertyChanged("HY_SYKS_UPDATE_CERTIF_UserId");
            }
        }

        private DateTime? _HY_SYKS_UPDATE_CERTIF_Time;
        /// <summary>
        /// 单据创建时间
        /// </summary>
        public DateTime? HY_SYKS_UPDATE_CERTIF_Time
        {
            get
            {
                return _HY_SYKS_UPDATE_CERTIF_Time;
            }
            set
            {
                _HY_SYKS_UPDATE_CERTIF_Time = value;
                OnPropertyChanged("HY_SYKS_UPDATE_CERTIF_Time");
            }
        }

        /// <summary>
        /// Subscribers are told of each property assignment by name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reads the delegate once and skips the call when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
