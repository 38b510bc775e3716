/*
 * Holds one row of the hy_cg_cgd_ds table as a mutable object that SqlSugar reads and writes and
 * that bound views can observe. Each property keeps its value in a private field. Each setter
 * stores the new value and then calls OnPropertyChanged with the property's own name. Setters do
 * no validation and no equality check, so assigning the same value raises the event again.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
namespace ERP.Models
{
	/// <summary>
	/// SugarTable ties the class to hy_cg_cgd_ds. Properties without a SugarColumn attribute map to
	/// columns of the same name, so renaming a property changes the column SqlSugar expects.
	/// </summary>
	[SugarTable("hy_cg_cgd_ds")]
	public class CG_CGD_DSModel : INotifyPropertyChanged  
	{
        private Int64 _HY_CG_CGD_DS_Id;
        /// <summary>
        /// This is the identity primary key, so on insert SqlSugar leaves the value to the
        /// database. On a new object it stays 0 until it is assigned or read back.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
        public Int64 HY_CG_CGD_DS_Id
        {
            get { return _HY_CG_CGD_DS_Id; }
            set
            {
                _HY_CG_CGD_DS_Id = value;
                // The string must match the property name exactly, because bound views listen for
                // that name and a mismatch would leave them stale.
                OnPropertyChanged("HY_CG_CGD_DS_Id");
            }
        }
        private string _HY_CG_CGD_DS_DT_Code;
        public string HY_CG_CGD_DS_DT_Code
        {
            get { return _HY_CG_CGD_DS_DT_Code; }
            set
            {
                _HY_CG_CGD_DS_DT_Code = value;
                OnPropertyChanged("HY_CG_CGD_DS_DT_Code");
            }
        }
        /// <summary>
        /// This is a non-nullable int, so a new object carries 0 here, unlike the nullable quantity
        /// and price fields below.
        /// </summary>
        private int _HY_CG_CGD_DS_Seq;
        public int HY_CG_CGD_DS_Seq
        {
            get { return _HY_CG_CGD_DS_Seq; }
            set
            {
                _HY_CG_CGD_DS_Seq = value;
                OnPropertyChanged("HY_CG_CGD_DS_Seq");
            }
        }
        private string _HY_CG_CGD_DS_SYCP_Code;
        public string HY_CG_CGD_DS_SYCP_Code
        {
            get { return _HY_CG_CGD_DS_SYCP_Code; }
            set
            {
                _HY_CG_CGD_DS_SYCP_Code = value;
                OnPropertyChanged("HY_CG_CGD_DS_SYCP_Code");
            }
        }
        private string _HY_CG_CGD_DS_SYCP_DI;
        public string HY_CG_CGD_DS_SYCP_DI
        {
            get { return _HY_CG_CGD_DS_SYCP_DI; }
            set
            {
                _HY_CG_CGD_DS_SYCP_DI = value;
                OnPropertyChanged("HY_CG_CGD_DS_SYCP_DI");
            }
        }
        private int? _HY_CG_CGD_DS_CGSL;
        public int? HY_CG_CGD_DS_CGSL
        {
            get { return _HY_CG_CGD_DS_CGSL; }
            set
            {
                _HY_CG_CGD_DS_CGSL = value;
                OnPropertyChanged("HY_CG_CGD_DS_CGSL");
            }
        }
        private decimal? _HY_CG_CGD_DS_DJ;
        public decimal? HY_CG_CGD_DS_DJ
        {
            get { return _HY_CG_CGD_DS_DJ; }
            set
            {
                _HY_CG_CGD_DS_DJ = value;
                OnPropertyChanged("HY_CG_CGD_DS_DJ");
            }
        }
        /// <summary>
        /// The value is stored on its own, and no setter derives it from HY_CG_CGD_DS_CGSL or
        /// HY_CG_CGD_DS_DJ. Callers must keep any relation between these fields themselves.
        /// </summary>
        private decimal? _HY_CG_CGD_DS_ZJ;
        public decimal? HY_CG_CGD_DS_ZJ
        {
            get { return _HY_CG_CGD_DS_ZJ; }
            set
            {
                _HY_CG_CGD_DS_ZJ = value;
                OnPropertyChanged("HY_CG_CGD_DS_ZJ");
            }
        }
        private string _HY_CG_CGD_DS_SCPH;
        public string HY_CG_CGD_DS_SCPH
        {
            get { return _HY_CG_CGD_DS_SCPH; }
            set
            {
                _HY_CG_CGD_DS_SCPH = value;
                OnPropertyChanged("HY_CG_CGD_DS_SCPH");
            }
        }
        /// <summary>
        /// These three counts drop the DS segment from their names, so their columns follow a
        /// different naming pattern from the rest of the table.
        /// </summary>
        private int? _HY_CG_CGD_SHSL;
        public int? HY_CG_CGD_SHSL
        {
            get { return _HY_CG_CGD_SHSL; }
            set
            {
                _HY_CG_CGD_SHSL = value;
                OnPropertyChanged("HY_CG_CGD_SHSL");
            }
        }
        private int? _HY_CG_CGD_RKSL;
        public int? HY_CG_CGD_RKSL
        {
            get { return _HY_CG_CGD_RKSL; }
            set
            {
                _HY_CG_CGD_RKSL = value;
                OnPropertyChanged("HY_CG_CGD_RKSL");
            }
        }
        private int? _HY_CG_CGD_BFSL;
        public int? HY_CG_CGD_BFSL
        {
            get { return _HY_CG_CGD_BFSL; }
            set
            {
                _HY_CG_CGD_BFSL = value;
                OnPropertyChanged("HY_CG_CGD_BFSL");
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
            // With no subscribers, raising the event does nothing. When handlers are attached they
            // run synchronously on the setter's thread before the setter returns.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
