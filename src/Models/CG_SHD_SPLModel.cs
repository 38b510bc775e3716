/*
 * Holds one row of the hy_cg_shd_spl table, which SqlSugar maps and bound views can observe. Four
 * properties carry IsPrimaryKey: the identity Id, the code string, the sequence and the user id.
 * Every setter assigns its backing field and then raises PropertyChanged under the property's own
 * name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
namespace ERP.Models
{
	[SugarTable("hy_cg_shd_spl")]
	public class CG_SHD_SPLModel : INotifyPropertyChanged  
	{
        private Int64 _HY_CG_SHD_SPL_Id;
        /// <summary>
        /// The database supplies this identity value on insert. Before then the object holds 0.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
        public Int64 HY_CG_SHD_SPL_Id
        {
            get { return _HY_CG_SHD_SPL_Id; }
            set
            {
                _HY_CG_SHD_SPL_Id = value;
                OnPropertyChanged("HY_CG_SHD_SPL_Id");
            }
        }
        private string _HY_CG_SHD_SPL_SHD_DT_Code;
        /// <summary>
        /// This is part of the composite key, so changing it on a loaded object changes which row
        /// SqlSugar would match.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true)]
        public string HY_CG_SHD_SPL_SHD_DT_Code
        {
            get { return _HY_CG_SHD_SPL_SHD_DT_Code; }
            set
            {
                _HY_CG_SHD_SPL_SHD_DT_Code = value;
                OnPropertyChanged("HY_CG_SHD_SPL_SHD_DT_Code");
            }
        }
        private Int64 _HY_CG_SHD_SPL_Seq;
        /// <summary>
        /// This Int64 key part and the user id below start at 0 on a new object. If they are left
        /// unset, the key includes those zeros.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true)]
        public Int64 HY_CG_SHD_SPL_Seq
        {
            get { return _HY_CG_SHD_SPL_Seq; }
            set
            {
                _HY_CG_SHD_SPL_Seq = value;
                OnPropertyChanged("HY_CG_SHD_SPL_Seq");
            }
        }
        private Int64 _HY_CG_SHD_SPL_User_Id;
        [SugarColumn(IsPrimaryKey=true)]
        public Int64 HY_CG_SHD_SPL_User_Id
        {
            get { return _HY_CG_SHD_SPL_User_Id; }
            set
            {
                _HY_CG_SHD_SPL_User_Id = value;
                OnPropertyChanged("HY_CG_SHD_SPL_User_Id");
            }
        }
        /// <summary>
        /// Stored as a nullable int with no allowed range enforced by the model.
        /// </summary>
        private int? _HY_CG_SHD_SPL_Stus;
        public int? HY_CG_SHD_SPL_Stus
        {
            get { return _HY_CG_SHD_SPL_Stus; }
            set
            {
                _HY_CG_SHD_SPL_Stus = value;
                OnPropertyChanged("HY_CG_SHD_SPL_Stus");
            }
        }
        private string _HY_CG_SHD_SPL_Comment;
        public string HY_CG_SHD_SPL_Comment
        {
            get { return _HY_CG_SHD_SPL_Comment; }
            set
            {
                _HY_CG_SHD_SPL_Comment = value;
                OnPropertyChanged("HY_CG_SHD_SPL_Comment");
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
            // Raising with no subscribers is a no-op. Otherwise the handlers run before the setter
            // returns.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
