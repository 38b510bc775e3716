/*
 * Maps one row of hy_ck_bfd_ds for SqlSugar, with the same column layout as CK_BFCKD_DSModel under
 * a different prefix and table. Every property is a plain field wrapper. Its setter stores the
 * value and then raises PropertyChanged, passing the property's own name as a string literal. A
 * renamed property must have its literal renamed too, or listeners will keep watching the old
 * name. Nothing here validates codes or counts.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The table name is fixed here; the class name plays no part in the mapping.
    /// </summary>
    [SugarTable("hy_ck_bfd_ds")]
    public class CK_BFD_DSModel : INotifyPropertyChanged
    {
        private long _HY_CK_BFD_DS_Id;

        /// <summary>
        /// String code named after HY_CK_BFD_DT_Code; no foreign key or check is declared in this
        /// class.
        /// </summary>
        private string _HY_CK_BFD_DS_BFD_DT_Code;

        private string _HY_CK_BFD_DS_SYCP_Code;

        private string _HY_CK_BFD_DS_DI;

        private string _HY_CK_BFD_DS_PI;

        private string _HY_CK_BFD_DS_UDI;

        private string _HY_CK_BFD_DS_01;

        private string _HY_CK_BFD_DS_11;

        private string _HY_CK_BFD_DS_17;

        private string _HY_CK_BFD_DS_10;

        private string _HY_CK_BFD_DS_21;

        /// <summary>
        /// Null means no count was stored; a default-constructed instance starts with null, not 0.
        /// </summary>
        private int? _HY_CK_BFD_DS_Count;

        /// <summary>
        /// This property is the only key, and SqlSugar updates and deletes by it, so it must hold
        /// the stored row's id before such calls.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFD_DS_Id
        {
            get { return this._HY_CK_BFD_DS_Id; }
            set { this._HY_CK_BFD_DS_Id = value; this.OnPropertyChanged("HY_CK_BFD_DS_Id"); }
        }

        public string HY_CK_BFD_DS_BFD_DT_Code
        {
            get { return this._HY_CK_BFD_DS_BFD_DT_Code; }
            set { this._HY_CK_BFD_DS_BFD_DT_Code = value; this.OnPropertyChanged("HY_CK_BFD_DS_BFD_DT_Code"); }
        }

        public string HY_CK_BFD_DS_SYCP_Code
        {
            get { return this._HY_CK_BFD_DS_SYCP_Code; }
            set { this._HY_CK_BFD_DS_SYCP_Code = value; this.OnPropertyChanged("HY_CK_BFD_DS_SYCP_Code"); }
        }

        public string HY_CK_BFD_DS_DI
        {
            get { return this._HY_CK_BFD_DS_DI; }
            set { this._HY_CK_BFD_DS_DI = value; this.OnPropertyChanged("HY_CK_BFD_DS_DI"); }
        }

        public string HY_CK_BFD_DS_PI
        {
            get { return this._HY_CK_BFD_DS_PI; }
            set { this._HY_CK_BFD_DS_PI = value; this.OnPropertyChanged("HY_CK_BFD_DS_PI"); }
        }

        public string HY_CK_BFD_DS_UDI
        {
            get { return this._HY_CK_BFD_DS_UDI; }
            set { this._HY_CK_BFD_DS_UDI = value; this.OnPropertyChanged("HY_CK_BFD_DS_UDI"); }
        }

        public string HY_CK_BFD_DS_01
        {
            get { return this._HY_CK_BFD_DS_01; }
            set { this._HY_CK_BFD_DS_01 = value; this.OnPropertyChanged("HY_CK_BFD_DS_01"); }
        }

        public string HY_CK_BFD_DS_11
        {
            get { return this._HY_CK_BFD_DS_11; }
            set { this._HY_CK_BFD_DS_11 = value; this.OnPropertyChanged("HY_CK_BFD_DS_11"); }
        }

        public string HY_CK_BFD_DS_17
        {
            get { return this._HY_CK_BFD_DS_17; }
            set { this._HY_CK_BFD_DS_17 = value; this.OnPropertyChanged("HY_CK_BFD_DS_17"); }
        }

        public string HY_CK_BFD_DS_10
        {
            get { return this._HY_CK_BFD_DS_10; }
            set { this._HY_CK_BFD_DS_10 = value; this.OnPropertyChanged("HY_CK_BFD_DS_10"); }
        }

        public string HY_CK_BFD_DS_21
        {
            get { return this._HY_CK_BFD_DS_21; }
            set { this._HY_CK_BFD_DS_21 = value; this.OnPropertyChanged("HY_CK_BFD_DS_21"); }
        }

        public int? HY_CK_BFD_DS_Count
        {
            get { return this._HY_CK_BFD_DS_Count; }
            set { this._HY_CK_BFD_DS_Count = value; this.OnPropertyChanged("HY_CK_BFD_DS_Count"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected and virtual so a subclass can change how notifications go out; every setter
        /// here routes through it.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
