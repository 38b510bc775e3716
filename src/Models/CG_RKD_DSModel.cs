/*
 * Holds one row of the hy_cg_rkd_ds table as an observable object mapped by SqlSugar. Every
 * property follows the same steps: the setter writes the backing field, then raises
 * PropertyChanged under the property's name. The class does no validation, so nulls and negative
 * counts are stored as given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
namespace ERP.Models
{
	/// <summary>
	/// The class maps to hy_cg_rkd_ds, and properties without SugarColumn map to columns of the
	/// same name.
	/// </summary>
	[SugarTable("hy_cg_rkd_ds")]
	public class CG_RKD_DSModel : INotifyPropertyChanged  
	{
        private Int64 _HY_CG_RKD_DS_Id;
        /// <summary>
        /// SqlSugar skips this identity key on insert and lets the database assign it, so a new
        /// object holds 0 until it is filled.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
        public Int64 HY_CG_RKD_DS_Id
        {
            get { return _HY_CG_RKD_DS_Id; }
            set
            {
                _HY_CG_RKD_DS_Id = value;
                OnPropertyChanged("HY_CG_RKD_DS_Id");
            }
        }
        private string _HY_CG_RKD_DS_DT_Code;
        public string HY_CG_RKD_DS_DT_Code
        {
            get { return _HY_CG_RKD_DS_DT_Code; }
            set
            {
                _HY_CG_RKD_DS_DT_Code = value;
                OnPropertyChanged("HY_CG_RKD_DS_DT_Code");
            }
        }
        /// <summary>
        /// Non-nullable, so an unset sequence is 0 rather than null.
        /// </summary>
        private int _HY_CG_RKD_DS_Seq;
        public int HY_CG_RKD_DS_Seq
        {
            get { return _HY_CG_RKD_DS_Seq; }
            set
            {
                _HY_CG_RKD_DS_Seq = value;
                OnPropertyChanged("HY_CG_RKD_DS_Seq");
            }
        }
        private string _HY_CG_RKD_DS_SYCP_Code;
        public string HY_CG_RKD_DS_SYCP_Code
        {
            get { return _HY_CG_RKD_DS_SYCP_Code; }
            set
            {
                _HY_CG_RKD_DS_SYCP_Code = value;
                OnPropertyChanged("HY_CG_RKD_DS_SYCP_Code");
            }
        }
        private string _HY_CG_RKD_DS_SYCP_DI;
        public string HY_CG_RKD_DS_SYCP_DI
        {
            get { return _HY_CG_RKD_DS_SYCP_DI; }
            set
            {
                _HY_CG_RKD_DS_SYCP_DI = value;
                OnPropertyChanged("HY_CG_RKD_DS_SYCP_DI");
            }
        }
        /// <summary>
        /// This count and HY_CG_RKD_DS_RKSL are separate nullable columns, and the model does not
        /// compare them or keep one within the other.
        /// </summary>
        private int? _HY_CG_RKD_DS_CGD_CGSL;
        public int? HY_CG_RKD_DS_CGD_CGSL
        {
            get { return _HY_CG_RKD_DS_CGD_CGSL; }
            set
            {
                _HY_CG_RKD_DS_CGD_CGSL = value;
                OnPropertyChanged("HY_CG_RKD_DS_CGD_CGSL");
            }
        }
        private int? _HY_CG_RKD_DS_RKSL;
        public int? HY_CG_RKD_DS_RKSL
        {
            get { return _HY_CG_RKD_DS_RKSL; }
            set
            {
                _HY_CG_RKD_DS_RKSL = value;
                OnPropertyChanged("HY_CG_RKD_DS_RKSL");
            }
        }
        private decimal? _HY_CG_RKD_DS_DJ;
        public decimal? HY_CG_RKD_DS_DJ
        {
            get { return _HY_CG_RKD_DS_DJ; }
            set
            {
                _HY_CG_RKD_DS_DJ = value;
                OnPropertyChanged("HY_CG_RKD_DS_DJ");
            }
        }
        /// <summary>
        /// No setter computes this value from the quantity and HY_CG_RKD_DS_DJ, so it changes only
        /// when it is assigned directly.
        /// </summary>
        private decimal? _HY_CG_RKD_DS_ZJ;
        public decimal? HY_CG_RKD_DS_ZJ
        {
            get { return _HY_CG_RKD_DS_ZJ; }
            set
            {
                _HY_CG_RKD_DS_ZJ = value;
                OnPropertyChanged("HY_CG_RKD_DS_ZJ");
            }
        }
        private string _HY_CG_RKD_DS_SCPH;
        public string HY_CG_RKD_DS_SCPH
        {
            get { return _HY_CG_RKD_DS_SCPH; }
            set
            {
                _HY_CG_RKD_DS_SCPH = value;
                OnPropertyChanged("HY_CG_RKD_DS_SCPH");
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
            // The event is raised only when at least one handler is attached. Handlers run inline,
            // before the setter that triggered them returns.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
