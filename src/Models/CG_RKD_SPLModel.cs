/*
 * Holds one row of the hy_cg_rkd_spl table for SqlSugar and data binding. Its key is composite:
 * the identity Id, the code, the sequence and the user id are all marked as primary-key columns.
 * Each setter writes its field and then raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
namespace ERP.Models
{
	[SugarTable("hy_cg_rkd_spl")]
	public class CG_RKD_SPLModel : INotifyPropertyChanged  
	{
        private Int64 _HY_CG_RKD_SPL_Id;
        /// <summary>
        /// This is the identity part of the key, and the database assigns it on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
        public Int64 HY_CG_RKD_SPL_Id
        {
            get { return _HY_CG_RKD_SPL_Id; }
            set
            {
                _HY_CG_RKD_SPL_Id = value;
                OnPropertyChanged("HY_CG_RKD_SPL_Id");
            }
        }
        private string _HY_CG_RKD_SPL_RKD_DT_Code;
        /// <summary>
        /// The code, Seq and User_Id properties are primary-key columns as well, so SqlSugar
        /// identifies a row by all four key values together.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true)]
        public string HY_CG_RKD_SPL_RKD_DT_Code
        {
            get { return _HY_CG_RKD_SPL_RKD_DT_Code; }
            set
            {
                _HY_CG_RKD_SPL_RKD_DT_Code = value;
                OnPropertyChanged("HY_CG_RKD_SPL_RKD_DT_Code");
            }
        }
        private Int64 _HY_CG_RKD_SPL_Seq;
        /// <summary>
        /// Being non-nullable Int64, this key part and User_Id default to 0 on a new object, and
        /// that 0 becomes part of the key if it is not set.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true)]
        public Int64 HY_CG_RKD_SPL_Seq
        {
            get { return _HY_CG_RKD_SPL_Seq; }
            set
            {
                _HY_CG_RKD_SPL_Seq = value;
                OnPropertyChanged("HY_CG_RKD_SPL_Seq");
            }
        }
        private Int64 _HY_CG_RKD_SPL_User_Id;
        [SugarColumn(IsPrimaryKey=true)]
        public Int64 HY_CG_RKD_SPL_User_Id
        {
            get { return _HY_CG_RKD_SPL_User_Id; }
            set
            {
                _HY_CG_RKD_SPL_User_Id = value;
                OnPropertyChanged("HY_CG_RKD_SPL_User_Id");
            }
        }
        /// <summary>
        /// Nullable, with no range check, so null and any integer are stored as given.
        /// </summary>
        private int? _HY_CG_RKD_SPL_Stus;
        public int? HY_CG_RKD_SPL_Stus
        {
            get { return _HY_CG_RKD_SPL_Stus; }
            set
            {
                _HY_CG_RKD_SPL_Stus = value;
                OnPropertyChanged("HY_CG_RKD_SPL_Stus");
            }
        }
        private string _HY_CG_RKD_SPL_Comment;
        public string HY_CG_RKD_SPL_Comment
        {
            get { return _HY_CG_RKD_SPL_Comment; }
            set
            {
                _HY_CG_RKD_SPL_Comment = value;
                OnPropertyChanged("HY_CG_RKD_SPL_Comment");
            }
        }
        /// <summary>  
        /// PropertyChanged事件  
        /// </summary>  
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>  
        /// OnPropertyChanged  
        /// </summary>  
        /// <param name="propertyName">propertyName</param>  
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The event fires only when a handler is attached, and all handlers run synchronously.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
