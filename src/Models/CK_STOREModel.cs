/*
 * Holds one row of the hy_ck_store table as an observable object that SqlSugar maps to the
 * database. The row carries a product code, three identifier strings, several suffix-numbered
 * strings, a bool flag and a nullable count. Each setter writes its backing field and then raises
 * PropertyChanged with its property name, without validation or an equality check. No property is
 * computed from another.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
namespace ERP.Models
{
	/// <summary>
	/// Without SugarColumn attributes, property names are used as column names, so they must match
	/// the hy_ck_store schema.
	/// </summary>
	[SugarTable("hy_ck_store")]
	public class CK_STOREModel : INotifyPropertyChanged  
	{
        private Int64 _HY_CK_STORE_Id;
        /// <summary>
        /// Identity primary key: it is left out of inserts and generated by the database, and it
        /// stays 0 on an unsaved object.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
        public Int64 HY_CK_STORE_Id
        {
            get { return _HY_CK_STORE_Id; }
            set
            {
                _HY_CK_STORE_Id = value;
                OnPropertyChanged("HY_CK_STORE_Id");
            }
        }
        private string _HY_CK_STORE_SYCP_Code;
        public string HY_CK_STORE_SYCP_Code
        {
            get { return _HY_CK_STORE_SYCP_Code; }
            set
            {
                _HY_CK_STORE_SYCP_Code = value;
                OnPropertyChanged("HY_CK_STORE_SYCP_Code");
            }
        }
        private string _HY_CK_STORE_DI;
        public string HY_CK_STORE_DI
        {
            get { return _HY_CK_STORE_DI; }
            set
            {
                _HY_CK_STORE_DI = value;
                OnPropertyChanged("HY_CK_STORE_DI");
            }
        }
        private string _HY_CK_STORE_PI;
        public string HY_CK_STORE_PI
        {
            get { return _HY_CK_STORE_PI; }
            set
            {
                _HY_CK_STORE_PI = value;
                OnPropertyChanged("HY_CK_STORE_PI");
            }
        }
        /// <summary>
        /// The model does not assemble this value from HY_CK_STORE_DI and HY_CK_STORE_PI. Each
        /// field holds only what callers assign.
        /// </summary>
        private string _HY_CK_STORE_UDI;
        public string HY_CK_STORE_UDI
        {
            get { return _HY_CK_STORE_UDI; }
            set
            {
                _HY_CK_STORE_UDI = value;
                OnPropertyChanged("HY_CK_STORE_UDI");
            }
        }
        /// <summary>
        /// This and the other suffix-numbered fields are independent strings that the model neither
        /// parses nor validates.
        /// </summary>
        private string _HY_CK_STORE_01;
        public string HY_CK_STORE_01
        {
            get { return _HY_CK_STORE_01; }
            set
            {
                _HY_CK_STORE_01 = value;
                OnPropertyChanged("HY_CK_STORE_01");
            }
        }
        private string _HY_CK_STORE_11;
        public string HY_CK_STORE_11
        {
            get { return _HY_CK_STORE_11; }
            set
            {
                _HY_CK_STORE_11 = value;
                OnPropertyChanged("HY_CK_STORE_11");
            }
        }
        private string _HY_CK_STORE_17;
        public string HY_CK_STORE_17
        {
            get { return _HY_CK_STORE_17; }
            set
            {
                _HY_CK_STORE_17 = value;
                OnPropertyChanged("HY_CK_STORE_17");
            }
        }
        private string _HY_CK_STORE_10;
        public string HY_CK_STORE_10
        {
            get { return _HY_CK_STORE_10; }
            set
            {
                _HY_CK_STORE_10 = value;
                OnPropertyChanged("HY_CK_STORE_10");
            }
        }
        private string _HY_CK_STORE_21;
        public string HY_CK_STORE_21
        {
            get { return _HY_CK_STORE_21; }
            set
            {
                _HY_CK_STORE_21 = value;
                OnPropertyChanged("HY_CK_STORE_21");
            }
        }
        /// <summary>
        /// Non-nullable, so a new object starts as false and this column cannot hold null through
        /// the model.
        /// </summary>
        private bool _HY_CK_STORE_Valiable;
        public bool HY_CK_STORE_Valiable
        {
            get { return _HY_CK_STORE_Valiable; }
            set
            {
                _HY_CK_STORE_Valiable = value;
                OnPropertyChanged("HY_CK_STORE_Valiable");
            }
        }
        /// <summary>
        /// Nullable, so a missing count stays null instead of becoming 0. No lower bound is
        /// enforced, so negative values are stored as given.
        /// </summary>
        private int? _HY_CK_STORE_Count;
        public int? HY_CK_STORE_Count
        {
            get { return _HY_CK_STORE_Count; }
            set
            {
                _HY_CK_STORE_Count = value;
                OnPropertyChanged("HY_CK_STORE_Count");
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
            // When nothing is subscribed the call does nothing. Otherwise handlers run
            // synchronously on the thread that set the property.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
