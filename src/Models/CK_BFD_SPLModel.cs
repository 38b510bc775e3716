/*
 * Maps rows of hy_ck_bfd_spl through SqlSugar in the same shape as CK_BFCKD_SPLModel. The identity
 * id, code, sequence and user id are all marked as primary key, and a nullable status and a
 * comment follow. Each setter notifies listeners after storing the value.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SugarTable("hy_ck_bfd_spl")]
    public class CK_BFD_SPLModel : INotifyPropertyChanged
    {
        private long _HY_CK_BFD_SPL_Id;

        private string _HY_CK_BFD_SPL_BFD_DT_Code;

        private long _HY_CK_BFD_SPL_Seq;

        /// <summary>
        /// Non-nullable long key column, unlike the nullable int user id in CK_BFD_DTModel.
        /// </summary>
        private long _HY_CK_BFD_SPL_User_Id;

        private int? _HY_CK_BFD_SPL_Stus;

        private string _HY_CK_BFD_SPL_Comment;

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFD_SPL_Id
        {
            get { return this._HY_CK_BFD_SPL_Id; }
            set { this._HY_CK_BFD_SPL_Id = value; this.OnPropertyChanged("HY_CK_BFD_SPL_Id"); }
        }

        /// <summary>
        /// One of four key columns; SqlSugar matches rows on all of them when it updates or deletes
        /// this entity.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_CK_BFD_SPL_BFD_DT_Code
        {
            get { return this._HY_CK_BFD_SPL_BFD_DT_Code; }
            set { this._HY_CK_BFD_SPL_BFD_DT_Code = value; this.OnPropertyChanged("HY_CK_BFD_SPL_BFD_DT_Code"); }
        }

        [SugarColumn(IsPrimaryKey = true)]
        public long HY_CK_BFD_SPL_Seq
        {
            get { return this._HY_CK_BFD_SPL_Seq; }
            set { this._HY_CK_BFD_SPL_Seq = value; this.OnPropertyChanged("HY_CK_BFD_SPL_Seq"); }
        }

        [SugarColumn(IsPrimaryKey = true)]
        public long HY_CK_BFD_SPL_User_Id
        {
            get { return this._HY_CK_BFD_SPL_User_Id; }
            set { this._HY_CK_BFD_SPL_User_Id = value; this.OnPropertyChanged("HY_CK_BFD_SPL_User_Id"); }
        }

        public int? HY_CK_BFD_SPL_Stus
        {
            get { return this._HY_CK_BFD_SPL_Stus; }
            set { this._HY_CK_BFD_SPL_Stus = value; this.OnPropertyChanged("HY_CK_BFD_SPL_Stus"); }
        }

        public string HY_CK_BFD_SPL_Comment
        {
            get { return this._HY_CK_BFD_SPL_Comment; }
            // The comment text is stored as given, with no length check in this class.
            set { this._HY_CK_BFD_SPL_Comment = value; this.OnPropertyChanged("HY_CK_BFD_SPL_Comment"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The local copy of the handler keeps the call from racing with an unsubscribe.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
