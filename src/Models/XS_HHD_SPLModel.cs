/*
 * Maps one approval record of hy_xs_hhd_spl through SqlSugar: the return document code, a
 * sequence, the reviewing user, a status and a comment. Unlike the other models, four properties
 * carry IsPrimaryKey, so SqlSugar treats the id, document code, sequence and user id together as
 * the key. Each setter stores its value and raises PropertyChanged under the property's literal
 * name.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_hhd_spl")]
    public class XS_HHD_SPLModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs a property that is both identity and key: the database generates it on insert, and
        /// it is also one of the four key columns.
        /// </summary>
        private long _HY_XS_HHD_SPL_Id;
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_HHD_SPL_Id
        {
            get
            {
                return _HY_XS_HHD_SPL_Id;
            }
            set
            {
                _HY_XS_HHD_SPL_Id = value;
                OnPropertyChanged("HY_XS_HHD_SPL_Id");
            }
        }

        /// <summary>
        /// Also a key column, so updates or deletes that SqlSugar builds from this object match on
        /// the document code along with the other key values. Changing it on a loaded object makes
        /// such an update miss the stored row.
        /// </summary>
        private string _HY_XS_HHD_SPL_HHD_DT_Code;
        /// <summary>
        /// 销售退货单据编码
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_XS_HHD_SPL_HHD_DT_Code
        {
            get
            {
                return _HY_XS_HHD_SPL_HHD_DT_Code;
            }
            set
            {
                _HY_XS_HHD_SPL_HHD_DT_Code = value;
                OnPropertyChanged("HY_XS_HHD_SPL_HHD_DT_Code");
            }
        }

        private long _HY_XS_HHD_SPL_Seq;
        /// <summary>
        /// 序号
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_XS_HHD_SPL_Seq
        {
            get
            {
                return _HY_XS_HHD_SPL_Seq;
            }
            set
            {
                _HY_XS_HHD_SPL_Seq = value;
                OnPropertyChanged("HY_XS_HHD_SPL_Seq");
            }
        }

        private long _HY_XS_HHD_SPL_User_Id;
        /// <summary>
        /// 审核人Id,关联用户表ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_XS_HHD_SPL_User_Id
        {
            get
            {
                return _HY_XS_HHD_SPL_User_Id;
            }
            set
            {
                _HY_XS_HHD_SPL_User_Id = value;
                OnPropertyChanged("HY_XS_HHD_SPL_User_Id");
            }
        }

        /// <summary>
        /// Status is a bare int? with no meaning defined here; null means none recorded.
        /// </summary>
        private int? _HY_XS_HHD_SPL_Stus;
        /// <summary>
        /// 审批状态
        /// </summary>
        public int? HY_XS_HHD_SPL_Stus
        {
            get
            {
                return _HY_XS_HHD_SPL_Stus;
            }
            set
            {
                _HY_XS_HHD_SPL_Stus = value;
                OnPropertyChanged("HY_XS_HHD_SPL_Stus");
            }
        }

        private string _HY_XS_HHD_SPL_Comment;
        /// <summary>
        /// 审核/审批备注
        /// </summary>
        public string HY_XS_HHD_SPL_Comment
        {
            get
            {
                return _HY_XS_HHD_SPL_Comment;
            }
            set
            {
                _HY_XS_HHD_SPL_Comment = value;
                OnPropertyChanged("HY_XS_HHD_SPL_Comment");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Skips the call when nothing is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
