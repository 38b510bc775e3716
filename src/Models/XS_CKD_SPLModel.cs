/*
 * Maps rows of the hy_xs_ckd_spl table to a change-notifying object for SqlSugar. Setters store
 * the value and then raise PropertyChanged with the property name. Four properties carry
 * IsPrimaryKey, so SqlSugar treats the key as composite: the identity Id together with the code,
 * the sequence and the user id.
 */
using System;

using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    /// <summary>
    /// 销售出库审批流程
    /// </summary>
    [SugarTable("hy_xs_ckd_spl")]
    public class XS_CKD_SPLModel : INotifyPropertyChanged
    {
        private long _HY_XS_CKD_SPL_Id;

        /// <summary>
        /// The database generates this value; SqlSugar omits it from inserts but still uses it as
        /// one of the key columns.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_CKD_SPL_Id
        {
            get
            {
                return this._HY_XS_CKD_SPL_Id;
            }
            set
            {
                this._HY_XS_CKD_SPL_Id = value;
                this.OnPropertyChanged("HY_XS_CKD_SPL_Id");
            }
        }
        private string _HY_XS_CKD_SPL_CKD_DT_Code;

        /// <summary>
        /// Part of the composite key. When SqlSugar updates or deletes by entity, all four key
        /// values must match the stored row, so changing this on a loaded object changes which row
        /// is matched.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_XS_CKD_SPL_CKD_DT_Code
        {
            get
            {
                return this._HY_XS_CKD_SPL_CKD_DT_Code;
            }
            set
            {
                this._HY_XS_CKD_SPL_CKD_DT_Code = value;
                this.OnPropertyChanged("HY_XS_CKD_SPL_CKD_DT_Code");
            }
        }
        private long _HY_XS_CKD_SPL_Seq;

        /// <summary>
        /// Key column, defaulting to 0 when unassigned. The class does no numbering.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_XS_CKD_SPL_Seq
        {
            get
            {
                return this._HY_XS_CKD_SPL_Seq;
            }
            set
            {
                this._HY_XS_CKD_SPL_Seq = value;
                this.OnPropertyChanged("HY_XS_CKD_SPL_Seq");
            }
        }
        private long _HY_XS_CKD_SPL_User_Id;

        /// <summary>
        /// Also a key column, of type long; a new object holds 0 here until assigned.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_XS_CKD_SPL_User_Id
        {
            get
            {
                return this._HY_XS_CKD_SPL_User_Id;
            }
            set
            {
                this._HY_XS_CKD_SPL_User_Id = value;
                this.OnPropertyChanged("HY_XS_CKD_SPL_User_Id");
            }
        }
        /// <summary>
        /// Nullable status, with no values defined here; null stays distinct from 0.
        /// </summary>
        private Nullable<int> _HY_XS_CKD_SPL_Stus;

        public Nullable<int> HY_XS_CKD_SPL_Stus
        {
            get
            {
                return this._HY_XS_CKD_SPL_Stus;
            }
            set
            {
                this._HY_XS_CKD_SPL_Stus = value;
                this.OnPropertyChanged("HY_XS_CKD_SPL_Stus");
            }
        }
        private string _HY_XS_CKD_SPL_Comment;

        public string HY_XS_CKD_SPL_Comment
        {
            get
            {
                return this._HY_XS_CKD_SPL_Comment;
            }
            set
            {
                this._HY_XS_CKD_SPL_Comment = value;
                this.OnPropertyChanged("HY_XS_CKD_SPL_Comment");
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

            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                // Raised synchronously on each set, including when the value is unchanged.
                handler(this, new PropertyChangedEventArgs(propertyName));

            }

        }

    }
}
