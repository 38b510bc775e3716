/*
 * Maps rows of hy_ck_bfckd_spl through SqlSugar and raises PropertyChanged from every setter. Rows
 * are keyed by an identity id plus three further primary-key columns.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SugarTable("hy_ck_bfckd_spl")]
    public class CK_BFCKD_SPLModel : INotifyPropertyChanged
    {
        private long _HY_CK_BFCKD_SPL_Id;

        private string _HY_CK_BFCKD_SPL_BFD_DT_Code;

        /// <summary>
        /// Non-nullable long, so an unset sequence is 0 and still takes part in the key.
        /// </summary>
        private long _HY_CK_BFCKD_SPL_Seq;

        private long _HY_CK_BFCKD_SPL_User_Id;

        /// <summary>
        /// Nullable int, so null stays distinct from every numeric status value.
        /// </summary>
        private int? _HY_CK_BFCKD_SPL_Stus;

        private string _HY_CK_BFCKD_SPL_Comment;

        /// <summary>
        /// Identity column that is also one of four IsPrimaryKey columns. SqlSugar builds update
        /// and delete conditions from all of them, so changing any of the four on a loaded object
        /// makes later updates target a different row or none.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFCKD_SPL_Id
        {
            get { return this._HY_CK_BFCKD_SPL_Id; }
            set { this._HY_CK_BFCKD_SPL_Id = value; this.OnPropertyChanged("HY_CK_BFCKD_SPL_Id"); }
        }

        [SugarColumn(IsPrimaryKey = true)]
        public string HY_CK_BFCKD_SPL_BFD_DT_Code
        {
            get { return this._HY_CK_BFCKD_SPL_BFD_DT_Code; }
            set { this._HY_CK_BFCKD_SPL_BFD_DT_Code = value; this.OnPropertyChanged("HY_CK_BFCKD_SPL_BFD_DT_Code"); }
        }

        [SugarColumn(IsPrimaryKey = true)]
        public long HY_CK_BFCKD_SPL_Seq
        {
            get { return this._HY_CK_BFCKD_SPL_Seq; }
            set { this._HY_CK_BFCKD_SPL_Seq = value; this.OnPropertyChanged("HY_CK_BFCKD_SPL_Seq"); }
        }

        [SugarColumn(IsPrimaryKey = true)]
        public long HY_CK_BFCKD_SPL_User_Id
        {
            get { return this._HY_CK_BFCKD_SPL_User_Id; }
            set { this._HY_CK_BFCKD_SPL_User_Id = value; this.OnPropertyChanged("HY_CK_BFCKD_SPL_User_Id"); }
        }

        public int? HY_CK_BFCKD_SPL_Stus
        {
            get { return this._HY_CK_BFCKD_SPL_Stus; }
            set { this._HY_CK_BFCKD_SPL_Stus = value; this.OnPropertyChanged("HY_CK_BFCKD_SPL_Stus"); }
        }

        public string HY_CK_BFCKD_SPL_Comment
        {
            get { return this._HY_CK_BFCKD_SPL_Comment; }
            set { this._HY_CK_BFCKD_SPL_Comment = value; this.OnPropertyChanged("HY_CK_BFCKD_SPL_Comment"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate before invoking it, so a concurrent unsubscribe cannot leave a null
        /// between the check and the call.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
