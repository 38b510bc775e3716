/*
 * Maps one row of hy_cg_lhjc_file for SqlSugar, carrying a file's bytes alongside its two codes,
 * name, timestamp and uploader id. Each property wraps a private field and notifies through
 * OnPropertyChanged after the write, so data-bound controls track changes made in code.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_cg_lhjc_file")]
    public class CG_LHJC_FileModel : INotifyPropertyChanged
    {
        private long _HY_CG_LHJC_FILE_ID;
        /// <summary>
        /// Identity primary key: the database assigns it when the row is inserted, and the class
        /// itself never sets it.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CG_LHJC_FILE_ID
        { get { return _HY_CG_LHJC_FILE_ID; } set { _HY_CG_LHJC_FILE_ID = value; OnPropertyChanged("HY_CG_LHJC_FILE_ID"); } }
        private string _HY_CG_LHJC_FILE_CODE;
        public string HY_CG_LHJC_FILE_CODE
        { get { return _HY_CG_LHJC_FILE_CODE; } set { _HY_CG_LHJC_FILE_CODE = value; OnPropertyChanged("HY_CG_LHJC_FILE_CODE"); } }
        /// <summary>
        /// Held in its own column, apart from HY_CG_LHJC_FILE_CODE; neither setter checks, trims or
        /// rejects its input, so null and empty strings are kept exactly as given.
        /// </summary>
        private string _HY_CG_LHJC_FILE_CODE_MANUAL;
        public string HY_CG_LHJC_FILE_CODE_MANUAL
        { get { return _HY_CG_LHJC_FILE_CODE_MANUAL; } set { _HY_CG_LHJC_FILE_CODE_MANUAL = value; OnPropertyChanged("HY_CG_LHJC_FILE_CODE_MANUAL"); } }
        private string _HY_CG_LHJC_FILE_NAME;
        public string HY_CG_LHJC_FILE_NAME
        { get { return _HY_CG_LHJC_FILE_NAME; } set { _HY_CG_LHJC_FILE_NAME = value; OnPropertyChanged("HY_CG_LHJC_FILE_NAME"); } }
        private byte[] _HY_CG_LHJC_FILE_CONTENT;
        public byte[] HY_CG_LHJC_FILE_CONTENT
        { get { return _HY_CG_LHJC_FILE_CONTENT; } set { _HY_CG_LHJC_FILE_CONTENT = value; OnPropertyChanged("HY_CG_LHJC_FILE_CONTENT"); } }
        private DateTime _HY_CG_LHJC_FILE_DATETIME;
        public DateTime HY_CG_LHJC_FILE_DATETIME
        { get { return _HY_CG_LHJC_FILE_DATETIME; } set { _HY_CG_LHJC_FILE_DATETIME = value; OnPropertyChanged("HY_CG_LHJC_FILE_DATETIME"); } }
        /// <summary>
        /// A plain int, so an uploader that was never set reads as 0 rather than null.
        /// </summary>
        private int _HY_CG_LHJC_FILE_UPLOADUSERID;
        public int HY_CG_LHJC_FILE_UPLOADUSERID
        { get { return _HY_CG_LHJC_FILE_UPLOADUSERID; } set { _HY_CG_LHJC_FILE_UPLOADUSERID = value; OnPropertyChanged("HY_CG_LHJC_FILE_UPLOADUSERID"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local copy guards against PropertyChanged becoming null between the check and
            // the invoke if the last handler unsubscribes concurrently.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
