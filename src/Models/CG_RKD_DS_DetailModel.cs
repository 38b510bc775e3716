/*
 * Holds one row of the hy_cg_rkd_ds_detail table for SqlSugar persistence and data binding. Most
 * columns are free strings, plus a non-nullable status flag, a nullable count and a three-state
 * certificate flag. Each setter assigns its backing field and then raises PropertyChanged with its
 * property name, even when the value is unchanged. Nothing here checks that the string fields
 * agree with one another.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
namespace ERP.Models
{
	/// <summary>
	/// Properties without SugarColumn take their column names from the property names, so those
	/// names are part of the table contract.
	/// </summary>
	[SugarTable("hy_cg_rkd_ds_detail")]
	public class CG_RKD_DS_DetailModel : INotifyPropertyChanged  
	{
        private Int64 _HY_CG_RKD_DS_DETAIL_Id;
        /// <summary>
        /// This is the identity primary key and is generated by the database on insert. Until then
        /// it stays 0.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
        public Int64 HY_CG_RKD_DS_DETAIL_Id
        {
            get { return _HY_CG_RKD_DS_DETAIL_Id; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_Id = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_Id");
            }
        }
        /// <summary>
        /// This is a plain string with no key attribute, so the model enforces no format and no
        /// link to other rows. It holds whatever callers assign.
        /// </summary>
        private string _HY_CG_RKD_DS_DETAIL_RKD_DT_Code;
        public string HY_CG_RKD_DS_DETAIL_RKD_DT_Code
        {
            get { return _HY_CG_RKD_DS_DETAIL_RKD_DT_Code; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_RKD_DT_Code = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_RKD_DT_Code");
            }
        }
        private string _HY_CG_RKD_DS_DETAIL_SYCP_Code;
        public string HY_CG_RKD_DS_DETAIL_SYCP_Code
        {
            get { return _HY_CG_RKD_DS_DETAIL_SYCP_Code; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_SYCP_Code = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_SYCP_Code");
            }
        }
        private string _HY_CG_RKD_DS_DETAIL_DI;
        public string HY_CG_RKD_DS_DETAIL_DI
        {
            get { return _HY_CG_RKD_DS_DETAIL_DI; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_DI = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_DI");
            }
        }
        private string _HY_CG_RKD_DS_DETAIL_PI;
        public string HY_CG_RKD_DS_DETAIL_PI
        {
            get { return _HY_CG_RKD_DS_DETAIL_PI; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_PI = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_PI");
            }
        }
        /// <summary>
        /// The model does not build this value from the DI and PI fields above. Each of the three
        /// strings is set on its own.
        /// </summary>
        private string _HY_CG_RKD_DS_DETAIL_UDI;
        public string HY_CG_RKD_DS_DETAIL_UDI
        {
            get { return _HY_CG_RKD_DS_DETAIL_UDI; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_UDI = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_UDI");
            }
        }
        /// <summary>
        /// This and the following suffix-numbered fields are independent string columns. The model
        /// does not parse them or check their content.
        /// </summary>
        private string _HY_CG_RKD_DS_DETAIL_01;
        public string HY_CG_RKD_DS_DETAIL_01
        {
            get { return _HY_CG_RKD_DS_DETAIL_01; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_01 = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_01");
            }
        }
        private string _HY_CG_RKD_DS_DETAIL_11;
        public string HY_CG_RKD_DS_DETAIL_11
        {
            get { return _HY_CG_RKD_DS_DETAIL_11; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_11 = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_11");
            }
        }
        private string _HY_CG_RKD_DS_DETAIL_17;
        public string HY_CG_RKD_DS_DETAIL_17
        {
            get { return _HY_CG_RKD_DS_DETAIL_17; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_17 = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_17");
            }
        }
        private string _HY_CG_RKD_DS_DETAIL_10;
        public string HY_CG_RKD_DS_DETAIL_10
        {
            get { return _HY_CG_RKD_DS_DETAIL_10; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_10 = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_10");
            }
        }
        private string _HY_CG_RKD_DS_DETAIL_21;
        public string HY_CG_RKD_DS_DETAIL_21
        {
            get { return _HY_CG_RKD_DS_DETAIL_21; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_21 = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_21");
            }
        }
        /// <summary>
        /// Non-nullable bool, so a new object starts as false and cannot represent an unknown
        /// status.
        /// </summary>
        private bool _HY_CG_RKD_DS_DETAIL_Stus;
        public bool HY_CG_RKD_DS_DETAIL_Stus
        {
            get { return _HY_CG_RKD_DS_DETAIL_Stus; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_Stus = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_Stus");
            }
        }
        /// <summary>
        /// Nullable, so a null count is distinct from 0. Code reading it must handle both.
        /// </summary>
        private int? _HY_CG_RKD_DS_DETAIL_Count;
        public int? HY_CG_RKD_DS_DETAIL_Count
        {
            get { return _HY_CG_RKD_DS_DETAIL_Count; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_Count = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_Count");
            }
        }
        /// <summary>
        /// This nullable bool has three states, null, true and false, so a check must not treat
        /// null as false without deciding to.
        /// </summary>
        private bool? _HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif;
        public bool? HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif
        {
            get { return _HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif; }
            set
            {
                _HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif = value;
                OnPropertyChanged("HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif");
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
            // If there are no subscribers the call does nothing. Otherwise every attached handler
            // runs synchronously on the caller's thread.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
