/*
 * Maps rows of the hy_xs_xsd_spl table to a change-notifying object for SqlSugar. Each setter
 * saves the value and then raises PropertyChanged with the property name. Four properties are
 * marked as primary keys, so SqlSugar keys a row by the identity Id together with the order code,
 * the sequence number and the user id.
 */
using System;

using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    /// <summary>
    /// 销售订单审批流程
    /// </summary>
    [SugarTable("hy_xs_xsd_spl")]
    public class XS_XSD_SPLModel : INotifyPropertyChanged
    {
        private long _HY_XS_XSD_SPL_Id;

        /// <summary>
        /// Generated by the database and omitted from inserts, yet still one of the four key
        /// columns SqlSugar matches on.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_XSD_SPL_Id
        {
            get
            {
                return this._HY_XS_XSD_SPL_Id;
            }
            set
            {
                this._HY_XS_XSD_SPL_Id = value;
                this.OnPropertyChanged("HY_XS_XSD_SPL_Id");
            }
        }
        private string _HY_XS_XSD_SPL_XSD_DT_Code;

        /// <summary>
        /// As a key column, this must still equal the stored value when SqlSugar updates or deletes
        /// by entity. Editing it on a loaded object redirects which row is matched.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_XS_XSD_SPL_XSD_DT_Code
        {
            get
            {
                return this._HY_XS_XSD_SPL_XSD_DT_Code;
            }
            set
            {
                this._HY_XS_XSD_SPL_XSD_DT_Code = value;
                this.OnPropertyChanged("HY_XS_XSD_SPL_XSD_DT_Code");
            }
        }
        private long _HY_XS_XSD_SPL_Seq;

        /// <summary>
        /// Key column of type long; it defaults to 0 and is not numbered by this class.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_XS_XSD_SPL_Seq
        {
            get
            {
                return this._HY_XS_XSD_SPL_Seq;
            }
            set
            {
                this._HY_XS_XSD_SPL_Seq = value;
                this.OnPropertyChanged("HY_XS_XSD_SPL_Seq");
            }
        }
        private long _HY_XS_XSD_SPL_User_Id;

        /// <summary>
        /// The user id is long here but int? on the order header. Copying it there needs an
        /// explicit cast.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_XS_XSD_SPL_User_Id
        {
            get
            {
                return this._HY_XS_XSD_SPL_User_Id;
            }
            set
            {
                this._HY_XS_XSD_SPL_User_Id = value;
                this.OnPropertyChanged("HY_XS_XSD_SPL_User_Id");
            }
        }
        /// <summary>
        /// Nullable status, with no value set defined here; null stays distinct from 0.
        /// </summary>
        private Nullable<int> _HY_XS_XSD_SPL_Stus;

        public Nullable<int> HY_XS_XSD_SPL_Stus
        {
            get
            {
                return this._HY_XS_XSD_SPL_Stus;
            }
            set
            {
                this._HY_XS_XSD_SPL_Stus = value;
                this.OnPropertyChanged("HY_XS_XSD_SPL_Stus");
            }
        }
        private string _HY_XS_XSD_SPL_Comment;

        public string HY_XS_XSD_SPL_Comment
        {
            get
            {
                return this._HY_XS_XSD_SPL_Comment;
            }
            set
            {
                this._HY_XS_XSD_SPL_Comment = value;
                this.OnPropertyChanged("HY_XS_XSD_SPL_Comment");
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
                // Invoked synchronously on every set, even when the value is unchanged.
                handler(this, new PropertyChangedEventArgs(propertyName));

            }

        }

    }
}
