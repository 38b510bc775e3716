/*
 * Maps one row of the hy_ck_bfckd_ds table through SqlSugar and raises PropertyChanged whenever a
 * property is set, so bound views can refresh. Each public property wraps a private field with the
 * same name plus a leading underscore. Its setter writes the field first and only then calls
 * OnPropertyChanged, so handlers read the new value. No setter checks or converts its input, and
 * none compares old and new values, so assigning an unchanged value still raises the event.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// SqlSugar reads this attribute to pick the table, so renaming the class does not change where
    /// rows are stored.
    /// </summary>
    [SugarTable("hy_ck_bfckd_ds")]
    public class CK_BFCKD_DSModel : INotifyPropertyChanged
    {
        private long _HY_CK_BFCKD_DS_Id;

        /// <summary>
        /// Named after HY_CK_BFD_DT_Code of CK_BFD_DTModel; this class does not check that the two
        /// values match.
        /// </summary>
        private string _HY_CK_BFCKD_DS_BFD_DT_Code;

        private string _HY_CK_BFCKD_DS_SYCP_Code;

        private string _HY_CK_BFCKD_DS_DI;

        private string _HY_CK_BFCKD_DS_PI;

        private string _HY_CK_BFCKD_DS_UDI;

        private string _HY_CK_BFCKD_DS_01;

        private string _HY_CK_BFCKD_DS_11;

        private string _HY_CK_BFCKD_DS_17;

        private string _HY_CK_BFCKD_DS_10;

        private string _HY_CK_BFCKD_DS_21;

        /// <summary>
        /// Nullable, so a missing count stays null rather than 0; callers that sum counts must
        /// handle null.
        /// </summary>
        private int? _HY_CK_BFCKD_DS_Count;

        /// <summary>
        /// Identity key: the database assigns the value on insert, and a new instance holds 0 until
        /// the generated id is written back.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFCKD_DS_Id
        {
            get { return this._HY_CK_BFCKD_DS_Id; }
            set { this._HY_CK_BFCKD_DS_Id = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_Id"); }
        }

        public string HY_CK_BFCKD_DS_BFD_DT_Code
        {
            get { return this._HY_CK_BFCKD_DS_BFD_DT_Code; }
            set { this._HY_CK_BFCKD_DS_BFD_DT_Code = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_BFD_DT_Code"); }
        }

        public string HY_CK_BFCKD_DS_SYCP_Code
        {
            get { return this._HY_CK_BFCKD_DS_SYCP_Code; }
            set { this._HY_CK_BFCKD_DS_SYCP_Code = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_SYCP_Code"); }
        }

        public string HY_CK_BFCKD_DS_DI
        {
            get { return this._HY_CK_BFCKD_DS_DI; }
            set { this._HY_CK_BFCKD_DS_DI = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_DI"); }
        }

        public string HY_CK_BFCKD_DS_PI
        {
            get { return this._HY_CK_BFCKD_DS_PI; }
            set { this._HY_CK_BFCKD_DS_PI = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_PI"); }
        }

        public string HY_CK_BFCKD_DS_UDI
        {
            get { return this._HY_CK_BFCKD_DS_UDI; }
            set { this._HY_CK_BFCKD_DS_UDI = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_UDI"); }
        }

        public string HY_CK_BFCKD_DS_01
        {
            get { return this._HY_CK_BFCKD_DS_01; }
            set { this._HY_CK_BFCKD_DS_01 = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_01"); }
        }

        public string HY_CK_BFCKD_DS_11
        {
            get { return this._HY_CK_BFCKD_DS_11; }
            set { this._HY_CK_BFCKD_DS_11 = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_11"); }
        }

        public string HY_CK_BFCKD_DS_17
        {
            get { return this._HY_CK_BFCKD_DS_17; }
            set { this._HY_CK_BFCKD_DS_17 = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_17"); }
        }

        public string HY_CK_BFCKD_DS_10
        {
            get { return this._HY_CK_BFCKD_DS_10; }
            set { this._HY_CK_BFCKD_DS_10 = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_10"); }
        }

        public string HY_CK_BFCKD_DS_21
        {
            get { return this._HY_CK_BFCKD_DS_21; }
            set { this._HY_CK_BFCKD_DS_21 = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_21"); }
        }

        public int? HY_CK_BFCKD_DS_Count
        {
            get { return this._HY_CK_BFCKD_DS_Count; }
            set { this._HY_CK_BFCKD_DS_Count = value; this.OnPropertyChanged("HY_CK_BFCKD_DS_Count"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local before the null check, so a listener that unsubscribes
        /// on another thread between the check and the call cannot cause a null dereference.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
