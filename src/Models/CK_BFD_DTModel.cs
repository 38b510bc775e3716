/*
 * Maps rows of hy_ck_bfd_dt through SqlSugar. Each row holds a code, a date, user and department
 * ids, a ZY text and an SPZT number. Setters store the value and then notify through
 * PropertyChanged.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SugarTable("hy_ck_bfd_dt")]
    public class CK_BFD_DTModel : INotifyPropertyChanged
    {
        private long _HY_CK_BFD_DT_Id;

        private string _HY_CK_BFD_DT_Code;

        /// <summary>
        /// Nullable DateTime; this class stores whatever value it is given and does no time-zone or
        /// precision conversion.
        /// </summary>
        private DateTime? _HY_CK_BFD_DT_Date;

        /// <summary>
        /// This user id is an int?, while the user ids in the SPL models are long, so a value above
        /// int.MaxValue cannot be held here.
        /// </summary>
        private int? _HY_CK_BFD_DT_User_Id;

        private int? _HY_CK_BFD_DT_Dept_Id;

        private string _HY_CK_BFD_DT_ZY;

        /// <summary>
        /// Nullable number; a new instance starts with null.
        /// </summary>
        private int? _HY_CK_BFD_DT_SPZT;

        /// <summary>
        /// The database generates this id on insert; the class never sets it itself.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFD_DT_Id
        {
            get { return this._HY_CK_BFD_DT_Id; }
            set { this._HY_CK_BFD_DT_Id = value; this.OnPropertyChanged("HY_CK_BFD_DT_Id"); }
        }

        public string HY_CK_BFD_DT_Code
        {
            get { return this._HY_CK_BFD_DT_Code; }
            set { this._HY_CK_BFD_DT_Code = value; this.OnPropertyChanged("HY_CK_BFD_DT_Code"); }
        }

        public DateTime? HY_CK_BFD_DT_Date
        {
            get { return this._HY_CK_BFD_DT_Date; }
            set { this._HY_CK_BFD_DT_Date = value; this.OnPropertyChanged("HY_CK_BFD_DT_Date"); }
        }

        public int? HY_CK_BFD_DT_User_Id
        {
            get { return this._HY_CK_BFD_DT_User_Id; }
            set { this._HY_CK_BFD_DT_User_Id = value; this.OnPropertyChanged("HY_CK_BFD_DT_User_Id"); }
        }

        public int? HY_CK_BFD_DT_Dept_Id
        {
            get { return this._HY_CK_BFD_DT_Dept_Id; }
            set { this._HY_CK_BFD_DT_Dept_Id = value; this.OnPropertyChanged("HY_CK_BFD_DT_Dept_Id"); }
        }

        public string HY_CK_BFD_DT_ZY
        {
            get { return this._HY_CK_BFD_DT_ZY; }
            set { this._HY_CK_BFD_DT_ZY = value; this.OnPropertyChanged("HY_CK_BFD_DT_ZY"); }
        }

        public int? HY_CK_BFD_DT_SPZT
        {
            get { return this._HY_CK_BFD_DT_SPZT; }
            set { this._HY_CK_BFD_DT_SPZT = value; this.OnPropertyChanged("HY_CK_BFD_DT_SPZT"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Reads the event field once into a local, so the null check and the call see the same
        /// delegate.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
