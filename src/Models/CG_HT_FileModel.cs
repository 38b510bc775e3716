/*
 * Maps one row of the hy_cg_ht_file table for SqlSugar and exposes each column as a property that
 * raises PropertyChanged on every assignment, so a bound view refreshes when a value is written in
 * code. Each setter stores the value first and then calls OnPropertyChanged with the property's
 * own name as a literal string. The setter does not compare old and new values, so writing the
 * same value again still notifies.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_cg_ht_file")]
    public class CG_HT_FileModel : INotifyPropertyChanged
    {
        private long _HY_CG_HT_FILE_ID;
        /// <summary>
        /// IsIdentity leaves this key to the database on insert, so a value set here before the row
        /// is saved does not decide the row's id.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CG_HT_FILE_ID
        { get { return _HY_CG_HT_FILE_ID; } set { _HY_CG_HT_FILE_ID = value; OnPropertyChanged("HY_CG_HT_FILE_ID"); } }
        private string _HY_CG_HT_FILE_CODE;
        public string HY_CG_HT_FILE_CODE
        { get { return _HY_CG_HT_FILE_CODE; } set { _HY_CG_HT_FILE_CODE = value; OnPropertyChanged("HY_CG_HT_FILE_CODE"); } }
        private string _HY_CG_HT_FILE_CODE_MANUAL;
        public string HY_CG_HT_FILE_CODE_MANUAL
        { get { return _HY_CG_HT_FILE_CODE_MANUAL; } set { _HY_CG_HT_FILE_CODE_MANUAL = value; OnPropertyChanged("HY_CG_HT_FILE_CODE_MANUAL"); } }
        private string _HY_CG_HT_FILE_NAME;
        public string HY_CG_HT_FILE_NAME
        { get { return _HY_CG_HT_FILE_NAME; } set { _HY_CG_HT_FILE_NAME = value; OnPropertyChanged("HY_CG_HT_FILE_NAME"); } }
        /// <summary>
        /// The setter keeps the array reference it is given, so changing bytes inside that array
        /// raises no PropertyChanged; only assigning a new array does.
        /// </summary>
        private byte[] _HY_CG_HT_FILE_CONTENT;
        public byte[] HY_CG_HT_FILE_CONTENT
        { get { return _HY_CG_HT_FILE_CONTENT; } set { _HY_CG_HT_FILE_CONTENT = value; OnPropertyChanged("HY_CG_HT_FILE_CONTENT"); } }
        private DateTime _HY_CG_HT_FILE_DATETIME;
        public DateTime HY_CG_HT_FILE_DATETIME
        { get { return _HY_CG_HT_FILE_DATETIME; } set { _HY_CG_HT_FILE_DATETIME = value; OnPropertyChanged("HY_CG_HT_FILE_DATETIME"); } }
        private int _HY_CG_HT_FILE_UPLOADUSERID;
        public int HY_CG_HT_FILE_UPLOADUSERID
        { get { return _HY_CG_HT_FILE_UPLOADUSERID; } set { _HY_CG_HT_FILE_UPLOADUSERID = value; OnPropertyChanged("HY_CG_HT_FILE_UPLOADUSERID"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null check means a subscriber removed on
            // another thread between the check and the call cannot leave a null delegate to be
            // invoked.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
