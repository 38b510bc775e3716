/*
 * Maps one row of hy_yhjl_spl for SqlSugar. Four properties carry IsPrimaryKey, so the key is
 * composite: the database-generated HY_YHJL_SPL_Id together with HY_YHJL_SPL_YHJL_DT_Code,
 * HY_YHJL_SPL_Seq and HY_YHJL_SPL_User_Id. Setters raise PropertyChanged after every write.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_yhjl_spl")]
    public class YHJL_SPLModel : INotifyPropertyChanged
    {
        private long _HY_YHJL_SPL_Id;
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_YHJL_SPL_Id
        { get { return _HY_YHJL_SPL_Id; } set { _HY_YHJL_SPL_Id = value; OnPropertyChanged("HY_YHJL_SPL_Id"); } }
        private string _HY_YHJL_SPL_YHJL_DT_Code;
        /// <summary>
        /// Part of the composite key, so key-based operations SqlSugar builds from this model match
        /// on this value as well as on the other three key columns.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_YHJL_SPL_YHJL_DT_Code
        { get { return _HY_YHJL_SPL_YHJL_DT_Code; } set { _HY_YHJL_SPL_YHJL_DT_Code = value; OnPropertyChanged("HY_YHJL_SPL_YHJL_DT_Code"); } }
        private long _HY_YHJL_SPL_Seq;
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_YHJL_SPL_Seq
        { get { return _HY_YHJL_SPL_Seq; } set { _HY_YHJL_SPL_Seq = value; OnPropertyChanged("HY_YHJL_SPL_Seq"); } }
        private long _HY_YHJL_SPL_User_Id;
        [SugarColumn(IsPrimaryKey = true)]
        public long HY_YHJL_SPL_User_Id
        { get { return _HY_YHJL_SPL_User_Id; } set { _HY_YHJL_SPL_User_Id = value; OnPropertyChanged("HY_YHJL_SPL_User_Id"); } }
        /// <summary>
        /// Nullable, so a row may carry no value here; readers must treat null as distinct from any
        /// number.
        /// </summary>
        private int? _HY_YHJL_SPL_Stus;
        public int? HY_YHJL_SPL_Stus
        { get { return _HY_YHJL_SPL_Stus; } set { _HY_YHJL_SPL_Stus = value; OnPropertyChanged("HY_YHJL_SPL_Stus"); } }
        private string _HY_YHJL_SPL_Comment;
        public string HY_YHJL_SPL_Comment
        { get { return _HY_YHJL_SPL_Comment; } set { _HY_YHJL_SPL_Comment = value; OnPropertyChanged("HY_YHJL_SPL_Comment"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A local copy of the event keeps the null check and the invoke consistent if the last
            // handler is removed concurrently.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
