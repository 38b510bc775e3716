/*
 * Maps rows of hy_ck_store_bad through SqlSugar. The columns repeat those of the DS models: the
 * SYCP code, the DI, PI and UDI strings, five numbered string columns and a nullable count. It
 * adds a bool flag but has no BFD_DT_Code column, so this class ties a row to no such code. Each
 * setter stores its value and raises PropertyChanged, even when the new value equals the old.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SugarTable("hy_ck_store_bad")]
    public class CK_STORE_BADModel : INotifyPropertyChanged
    {
        private long _HY_CK_STORE_BAD_Id;

        private string _HY_CK_STORE_BAD_SYCP_Code;

        private string _HY_CK_STORE_BAD_DI;

        private string _HY_CK_STORE_BAD_PI;

        /// <summary>
        /// Stored separately from DI and PI; this class neither builds it from those two values nor
        /// checks it against them.
        /// </summary>
        private string _HY_CK_STORE_BAD_UDI;

        private string _HY_CK_STORE_BAD_01;

        private string _HY_CK_STORE_BAD_11;

        private string _HY_CK_STORE_BAD_17;

        private string _HY_CK_STORE_BAD_10;

        private string _HY_CK_STORE_BAD_21;

        /// <summary>
        /// Plain bool, not nullable, so a new instance holds false and a null from the database
        /// cannot be represented.
        /// </summary>
        private bool _HY_CK_STORE_BAD_Valiable;

        /// <summary>
        /// Nullable count; null and 0 are distinct states, and code that reads it must choose how
        /// to treat null.
        /// </summary>
        private int? _HY_CK_STORE_BAD_Count;

        /// <summary>
        /// Database-assigned identity and the sole primary key for SqlSugar updates and deletes.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_STORE_BAD_Id
        {
            get { return this._HY_CK_STORE_BAD_Id; }
            set { this._HY_CK_STORE_BAD_Id = value; this.OnPropertyChanged("HY_CK_STORE_BAD_Id"); }
        }

        public string HY_CK_STORE_BAD_SYCP_Code
        {
            get { return this._HY_CK_STORE_BAD_SYCP_Code; }
            set { this._HY_CK_STORE_BAD_SYCP_Code = value; this.OnPropertyChanged("HY_CK_STORE_BAD_SYCP_Code"); }
        }

        public string HY_CK_STORE_BAD_DI
        {
            get { return this._HY_CK_STORE_BAD_DI; }
            set { this._HY_CK_STORE_BAD_DI = value; this.OnPropertyChanged("HY_CK_STORE_BAD_DI"); }
        }

        public string HY_CK_STORE_BAD_PI
        {
            get { return this._HY_CK_STORE_BAD_PI; }
            set { this._HY_CK_STORE_BAD_PI = value; this.OnPropertyChanged("HY_CK_STORE_BAD_PI"); }
        }

        public string HY_CK_STORE_BAD_UDI
        {
            get { return this._HY_CK_STORE_BAD_UDI; }
            set { this._HY_CK_STORE_BAD_UDI = value; this.OnPropertyChanged("HY_CK_STORE_BAD_UDI"); }
        }

        public string HY_CK_STORE_BAD_01
        {
            get { return this._HY_CK_STORE_BAD_01; }
            set { this._HY_CK_STORE_BAD_01 = value; this.OnPropertyChanged("HY_CK_STORE_BAD_01"); }
        }

        public string HY_CK_STORE_BAD_11
        {
            get { return this._HY_CK_STORE_BAD_11; }
            set { this._HY_CK_STORE_BAD_11 = value; this.OnPropertyChanged("HY_CK_STORE_BAD_11"); }
        }

        public string HY_CK_STORE_BAD_17
        {
            get { return this._HY_CK_STORE_BAD_17; }
            set { this._HY_CK_STORE_BAD_17 = value; this.OnPropertyChanged("HY_CK_STORE_BAD_17"); }
        }

        public string HY_CK_STORE_BAD_10
        {
            get { return this._HY_CK_STORE_BAD_10; }
            set { this._HY_CK_STORE_BAD_10 = value; this.OnPropertyChanged("HY_CK_STORE_BAD_10"); }
        }

        public string HY_CK_STORE_BAD_21
        {
            get { return this._HY_CK_STORE_BAD_21; }
            set { this._HY_CK_STORE_BAD_21 = value; this.OnPropertyChanged("HY_CK_STORE_BAD_21"); }
        }

        /// <summary>
        /// Setting the flag raises PropertyChanged with the property's literal name, so bindings to
        /// it refresh.
        /// </summary>
        public bool HY_CK_STORE_BAD_Valiable
        {
            get { return this._HY_CK_STORE_BAD_Valiable; }
            set { this._HY_CK_STORE_BAD_Valiable = value; this.OnPropertyChanged("HY_CK_STORE_BAD_Valiable"); }
        }

        public int? HY_CK_STORE_BAD_Count
        {
            get { return this._HY_CK_STORE_BAD_Count; }
            set { this._HY_CK_STORE_BAD_Count = value; this.OnPropertyChanged("HY_CK_STORE_BAD_Count"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Takes a local copy of PropertyChanged before the null test, so an unsubscribe in between
        /// cannot throw.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
