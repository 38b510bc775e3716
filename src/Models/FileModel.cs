/*
 * Maps rows of hy_file through SqlSugar, holding a code, a name, the file's bytes and a nullable
 * timestamp, and raises PropertyChanged from each setter.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SugarTable("hy_file")]
    public class FileModel : INotifyPropertyChanged
    {
        /// <summary>
        /// An int, not the long used by the other models' identity keys; the database assigns it on
        /// insert.
        /// </summary>
        private int _HY_FILE_Id;

        private string _HY_FILE_Code;

        private string _HY_FILE_Name;

        private byte[] _HY_FILE_Content;

        private DateTime? _HY_FILE_Datetime;

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int HY_FILE_Id
        {
            get { return this._HY_FILE_Id; }
            set { this._HY_FILE_Id = value; this.OnPropertyChanged("HY_FILE_Id"); }
        }

        public string HY_FILE_Code
        {
            get { return this._HY_FILE_Code; }
            set { this._HY_FILE_Code = value; this.OnPropertyChanged("HY_FILE_Code"); }
        }

        public string HY_FILE_Name
        {
            get { return this._HY_FILE_Name; }
            set { this._HY_FILE_Name = value; this.OnPropertyChanged("HY_FILE_Name"); }
        }

        /// <summary>
        /// The setter keeps the array reference it is given without copying it. Changing the
        /// array's bytes afterwards alters this object's content without raising PropertyChanged.
        /// </summary>
        public byte[] HY_FILE_Content
        {
            get { return this._HY_FILE_Content; }
            set { this._HY_FILE_Content = value; this.OnPropertyChanged("HY_FILE_Content"); }
        }

        public DateTime? HY_FILE_Datetime
        {
            get { return this._HY_FILE_Datetime; }
            set { this._HY_FILE_Datetime = value; this.OnPropertyChanged("HY_FILE_Datetime"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The local copy guards the invoke against a concurrent unsubscribe.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
