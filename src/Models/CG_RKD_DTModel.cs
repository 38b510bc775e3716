/*
 * Holds one row of the hy_cg_rkd_dt table for SqlSugar and data binding. Each setter stores its
 * value and then raises PropertyChanged under the property's name. No property checks or derives
 * another, so dates, ids and status values are kept exactly as assigned.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
namespace ERP.Models
{
	/// <summary>
	/// Property names double as column names wherever no SugarColumn attribute overrides them.
	/// </summary>
	[SugarTable("hy_cg_rkd_dt")]
	public class CG_RKD_DTModel : INotifyPropertyChanged  
	{
        private Int64 _HY_CG_RKD_DT_Id;
        /// <summary>
        /// Identity key: SqlSugar omits it on insert and the database assigns it.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
        public Int64 HY_CG_RKD_DT_Id
        {
            get { return _HY_CG_RKD_DT_Id; }
            set
            {
                _HY_CG_RKD_DT_Id = value;
                OnPropertyChanged("HY_CG_RKD_DT_Id");
            }
        }
        private string _HY_CG_RKD_DT_Code;
        public string HY_CG_RKD_DT_Code
        {
            get { return _HY_CG_RKD_DT_Code; }
            set
            {
                _HY_CG_RKD_DT_Code = value;
                OnPropertyChanged("HY_CG_RKD_DT_Code");
            }
        }
        /// <summary>
        /// This is a free string with no key attribute, so no relation to other rows is checked
        /// here.
        /// </summary>
        private string _HY_CG_RKD_DT_SHD_DT_Code;
        public string HY_CG_RKD_DT_SHD_DT_Code
        {
            get { return _HY_CG_RKD_DT_SHD_DT_Code; }
            set
            {
                _HY_CG_RKD_DT_SHD_DT_Code = value;
                OnPropertyChanged("HY_CG_RKD_DT_SHD_DT_Code");
            }
        }
        /// <summary>
        /// Nullable, so a row can have no date. Readers must check HasValue before using Value, or
        /// an InvalidOperationException is thrown.
        /// </summary>
        private DateTime? _HY_CG_RKD_DT_Date;
        public DateTime? HY_CG_RKD_DT_Date
        {
            get { return _HY_CG_RKD_DT_Date; }
            set
            {
                _HY_CG_RKD_DT_Date = value;
                OnPropertyChanged("HY_CG_RKD_DT_Date");
            }
        }
        /// <summary>
        /// Both this id and HY_CG_RKD_DT_Dept_Id are nullable ints, and no check ties them to each
        /// other.
        /// </summary>
        private int? _HY_CG_RKD_DT_User_Id;
        public int? HY_CG_RKD_DT_User_Id
        {
            get { return _HY_CG_RKD_DT_User_Id; }
            set
            {
                _HY_CG_RKD_DT_User_Id = value;
                OnPropertyChanged("HY_CG_RKD_DT_User_Id");
            }
        }
        private int? _HY_CG_RKD_DT_Dept_Id;
        public int? HY_CG_RKD_DT_Dept_Id
        {
            get { return _HY_CG_RKD_DT_Dept_Id; }
            set
            {
                _HY_CG_RKD_DT_Dept_Id = value;
                OnPropertyChanged("HY_CG_RKD_DT_Dept_Id");
            }
        }
        private string _HY_CG_RKD_DT_ZY;
        public string HY_CG_RKD_DT_ZY
        {
            get { return _HY_CG_RKD_DT_ZY; }
            set
            {
                _HY_CG_RKD_DT_ZY = value;
                OnPropertyChanged("HY_CG_RKD_DT_ZY");
            }
        }
        /// <summary>
        /// This is a nullable int with no range check, so any integer or null can be stored.
        /// </summary>
        private int? _HY_CG_RKD_DT_SPZT;
        public int? HY_CG_RKD_DT_SPZT
        {
            get { return _HY_CG_RKD_DT_SPZT; }
            set
            {
                _HY_CG_RKD_DT_SPZT = value;
                OnPropertyChanged("HY_CG_RKD_DT_SPZT");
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
            // Nothing happens when no handler is subscribed. Handlers that are attached run before
            // the setter returns.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
