/*
 * Maps one row of hy_xs_ysjl_file for SqlSugar, with the same column shape as the CG file models:
 * an identity key, two codes, a name, file bytes, a timestamp and an uploader id. Each setter
 * raises PropertyChanged after storing the value, without comparing it to the old one.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_ysjl_file")]
    public class XS_YSJL_FileModel : INotifyPropertyChanged
    {
        private long _HY_XS_YSJL_FILE_ID;
        /// <summary>
        /// The database supplies this key when the row is inserted, since the column is marked as
        /// identity.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_YSJL_FILE_ID
        { get { return _HY_XS_YSJL_FILE_ID; } set { _HY_XS_YSJL_FILE_ID = value; OnPropertyChanged("HY_XS_YSJL_FILE_ID"); } }
        private string _HY_XS_YSJL_FILE_CODE;
        public string HY_XS_YSJL_FILE_CODE
        { get { return _HY_XS_YSJL_FILE_CODE; } set { _HY_XS_YSJL_FILE_CODE = value; OnPropertyChanged("HY_XS_YSJL_FILE_CODE"); } }
        /// <summary>
        /// Separate from HY_XS_YSJL_FILE_CODE; the setters do not check or trim either string.
        /// </summary>
        private string _HY_XS_YSJL_FILE_CODE_MANUAL;
        public string HY_XS_YSJL_FILE_CODE_MANUAL
        { get { return _HY_XS_YSJL_FILE_CODE_MANUAL; } set { _HY_XS_YSJL_FILE_CODE_MANUAL = value; OnPropertyChanged("HY_XS_YSJL_FILE_CODE_MANUAL"); } }
        private string _HY_XS_YSJL_FILE_NAME;
        public string HY_XS_YSJL_FILE_NAME
        { get { return _HY_XS_YSJL_FILE_NAME; } set { _HY_XS_YSJL_FILE_NAME = value; OnPropertyChanged("HY_XS_YSJL_FILE_NAME"); } }
        private byte[] _HY_XS_YSJL_FILE_CONTENT;
        public byte[] HY_XS_YSJL_FILE_CONTENT
        { get { return _HY_XS_YSJL_FILE_CONTENT; } set { _HY_XS_YSJL_FILE_CONTENT = value; OnPropertyChanged("HY_XS_YSJL_FILE_CONTENT"); } }
        /// <summary>
        /// Non-nullable, so a record left unset holds DateTime.MinValue here.
        /// </summary>
        private DateTime _HY_XS_YSJL_FILE_DATETIME;
        public DateTime HY_XS_YSJL_FILE_DATETIME
        { get { return _HY_XS_YSJL_FILE_DATETIME; } set { _HY_XS_YSJL_FILE_DATETIME = value; OnPropertyChanged("HY_XS_YSJL_FILE_DATETIME"); } }
        private int _HY_XS_YSJL_FILE_UPLOADUSERID;
        public int HY_XS_YSJL_FILE_UPLOADUSERID
        { get { return _HY_XS_YSJL_FILE_UPLOADUSERID; } set { _HY_XS_YSJL_FILE_UPLOADUSERID = value; OnPropertyChanged("HY_XS_YSJL_FILE_UPLOADUSERID"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so the null check and the invoke use the same
            // delegate even if handlers change on another thread.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
