/*
 * Maps rows of hy_ck_store_env through SqlSugar: a name, the string columns WD and SD, a user id,
 * a time and a comment. Every value is nullable or a reference type except the identity key, so a
 * new instance starts with every data field null. Setters notify listeners after storing.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SugarTable("hy_ck_store_env")]
    public class CK_STORE_ENVModel : INotifyPropertyChanged
    {
        private long _HY_CK_STORE_ENV_Id;

        private string _HY_CK_STORE_ENV_Name;

        /// <summary>
        /// Stored as a string, so this class checks no numeric format or range.
        /// </summary>
        private string _HY_CK_STORE_ENV_WD;

        /// <summary>
        /// Nullable long; null means no user id was recorded.
        /// </summary>
        private long? _HY_CK_STORE_ENV_UserId;

        /// <summary>
        /// Kept exactly as assigned and no clock is read here, so the caller must fill in the time.
        /// </summary>
        private DateTime? _HY_CK_STORE_ENV_Time;

        private string _HY_CK_STORE_ENV_SD;

        private string _HY_CK_STORE_ENV_Comment;

        /// <summary>
        /// Generated by the database on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_STORE_ENV_Id
        {
            get { return this._HY_CK_STORE_ENV_Id; }
            set { this._HY_CK_STORE_ENV_Id = value; this.OnPropertyChanged("HY_CK_STORE_ENV_Id"); }
        }

        public string HY_CK_STORE_ENV_Name
        {
            get { return this._HY_CK_STORE_ENV_Name; }
            set { this._HY_CK_STORE_ENV_Name = value; this.OnPropertyChanged("HY_CK_STORE_ENV_Name"); }
        }

        public string HY_CK_STORE_ENV_WD
        {
            get { return this._HY_CK_STORE_ENV_WD; }
            set { this._HY_CK_STORE_ENV_WD = value; this.OnPropertyChanged("HY_CK_STORE_ENV_WD"); }
        }

        public long? HY_CK_STORE_ENV_UserId
        {
            get { return this._HY_CK_STORE_ENV_UserId; }
            set { this._HY_CK_STORE_ENV_UserId = value; this.OnPropertyChanged("HY_CK_STORE_ENV_UserId"); }
        }

        public DateTime? HY_CK_STORE_ENV_Time
        {
            get { return this._HY_CK_STORE_ENV_Time; }
            set { this._HY_CK_STORE_ENV_Time = value; this.OnPropertyChanged("HY_CK_STORE_ENV_Time"); }
        }

        public string HY_CK_STORE_ENV_SD
        {
            get { return this._HY_CK_STORE_ENV_SD; }
            set { this._HY_CK_STORE_ENV_SD = value; this.OnPropertyChanged("HY_CK_STORE_ENV_SD"); }
        }

        public string HY_CK_STORE_ENV_Comment
        {
            get { return this._HY_CK_STORE_ENV_Comment; }
            set { this._HY_CK_STORE_ENV_Comment = value; this.OnPropertyChanged("HY_CK_STORE_ENV_Comment"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes through a local copy, so the handler cannot become null between the check and
        /// the call.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
