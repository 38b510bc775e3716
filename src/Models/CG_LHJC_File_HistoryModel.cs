/*
 * Maps one row of hy_cg_lhjc_file_history for SqlSugar, mirroring the columns of CG_LHJC_FileModel
 * under HISTORY-prefixed names in a separate table. Each property stores its value and then raises
 * PropertyChanged with its own name, with no equality check, so every write produces a
 * notification.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_cg_lhjc_file_history")]
    public class CG_LHJC_File_HistoryModel : INotifyPropertyChanged
    {
        private long _HY_CG_LHJC_FILE_HISTORY_ID;
        /// <summary>
        /// Marked as identity, so the database numbers these rows on insert independently of the
        /// keys in hy_cg_lhjc_file.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CG_LHJC_FILE_HISTORY_ID
        { get { return _HY_CG_LHJC_FILE_HISTORY_ID; } set { _HY_CG_LHJC_FILE_HISTORY_ID = value; OnPropertyChanged("HY_CG_LHJC_FILE_HISTORY_ID"); } }
        private string _HY_CG_LHJC_FILE_HISTORY_CODE;
        public string HY_CG_LHJC_FILE_HISTORY_CODE
        { get { return _HY_CG_LHJC_FILE_HISTORY_CODE; } set { _HY_CG_LHJC_FILE_HISTORY_CODE = value; OnPropertyChanged("HY_CG_LHJC_FILE_HISTORY_CODE"); } }
        private string _HY_CG_LHJC_FILE_HISTORY_CODE_MANUAL;
        public string HY_CG_LHJC_FILE_HISTORY_CODE_MANUAL
        { get { return _HY_CG_LHJC_FILE_HISTORY_CODE_MANUAL; } set { _HY_CG_LHJC_FILE_HISTORY_CODE_MANUAL = value; OnPropertyChanged("HY_CG_LHJC_FILE_HISTORY_CODE_MANUAL"); } }
        private string _HY_CG_LHJC_FILE_HISTORY_NAME;
        public string HY_CG_LHJC_FILE_HISTORY_NAME
        { get { return _HY_CG_LHJC_FILE_HISTORY_NAME; } set { _HY_CG_LHJC_FILE_HISTORY_NAME = value; OnPropertyChanged("HY_CG_LHJC_FILE_HISTORY_NAME"); } }
        /// <summary>
        /// The content is held by reference: a change made inside the same array is invisible to
        /// PropertyChanged listeners until a different array is assigned.
        /// </summary>
        private byte[] _HY_CG_LHJC_FILE_HISTORY_CONTENT;
        public byte[] HY_CG_LHJC_FILE_HISTORY_CONTENT
        { get { return _HY_CG_LHJC_FILE_HISTORY_CONTENT; } set { _HY_CG_LHJC_FILE_HISTORY_CONTENT = value; OnPropertyChanged("HY_CG_LHJC_FILE_HISTORY_CONTENT"); } }
        private DateTime _HY_CG_LHJC_FILE_HISTORY_DATETIME;
        public DateTime HY_CG_LHJC_FILE_HISTORY_DATETIME
        { get { return _HY_CG_LHJC_FILE_HISTORY_DATETIME; } set { _HY_CG_LHJC_FILE_HISTORY_DATETIME = value; OnPropertyChanged("HY_CG_LHJC_FILE_HISTORY_DATETIME"); } }
        /// <summary>
        /// Non-nullable int, so a record with no uploader assigned carries 0 here.
        /// </summary>
        private int _HY_CG_LHJC_FILE_HISTORY_UPLOADUSERID;
        public int HY_CG_LHJC_FILE_HISTORY_UPLOADUSERID
        { get { return _HY_CG_LHJC_FILE_HISTORY_UPLOADUSERID; } set { _HY_CG_LHJC_FILE_HISTORY_UPLOADUSERID = value; OnPropertyChanged("HY_CG_LHJC_FILE_HISTORY_UPLOADUSERID"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reading the event into a local first keeps the null check and the call working on
            // the same delegate even if handlers are removed meanwhile.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
