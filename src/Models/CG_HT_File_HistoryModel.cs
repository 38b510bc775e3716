/*
 * Maps one row of hy_cg_ht_file_history for SqlSugar with the same shape of columns as
 * CG_HT_FileModel, but under HISTORY-prefixed names and its own table. Every setter writes the
 * backing field and then raises PropertyChanged, even when the new value equals the old one, so
 * listeners see each assignment.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_cg_ht_file_history")]
    public class CG_HT_File_HistoryModel : INotifyPropertyChanged
    {
        private long _HY_CG_HT_FILE_HISTORY_ID;
        /// <summary>
        /// The database generates this key for the history table alone; it is a separate column
        /// from HY_CG_HT_FILE_ID and the class does not link the two.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CG_HT_FILE_HISTORY_ID
        { get { return _HY_CG_HT_FILE_HISTORY_ID; } set { _HY_CG_HT_FILE_HISTORY_ID = value; OnPropertyChanged("HY_CG_HT_FILE_HISTORY_ID"); } }
        private string _HY_CG_HT_FILE_HISTORY_CODE;
        public string HY_CG_HT_FILE_HISTORY_CODE
        { get { return _HY_CG_HT_FILE_HISTORY_CODE; } set { _HY_CG_HT_FILE_HISTORY_CODE = value; OnPropertyChanged("HY_CG_HT_FILE_HISTORY_CODE"); } }
        private string _HY_CG_HT_FILE_HISTORY_CODE_MANUAL;
        public string HY_CG_HT_FILE_HISTORY_CODE_MANUAL
        { get { return _HY_CG_HT_FILE_HISTORY_CODE_MANUAL; } set { _HY_CG_HT_FILE_HISTORY_CODE_MANUAL = value; OnPropertyChanged("HY_CG_HT_FILE_HISTORY_CODE_MANUAL"); } }
        private string _HY_CG_HT_FILE_HISTORY_NAME;
        public string HY_CG_HT_FILE_HISTORY_NAME
        { get { return _HY_CG_HT_FILE_HISTORY_NAME; } set { _HY_CG_HT_FILE_HISTORY_NAME = value; OnPropertyChanged("HY_CG_HT_FILE_HISTORY_NAME"); } }
        private byte[] _HY_CG_HT_FILE_HISTORY_CONTENT;
        public byte[] HY_CG_HT_FILE_HISTORY_CONTENT
        { get { return _HY_CG_HT_FILE_HISTORY_CONTENT; } set { _HY_CG_HT_FILE_HISTORY_CONTENT = value; OnPropertyChanged("HY_CG_HT_FILE_HISTORY_CONTENT"); } }
        /// <summary>
        /// DateTime is not nullable here, so a record that is never assigned this property holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _HY_CG_HT_FILE_HISTORY_DATETIME;
        public DateTime HY_CG_HT_FILE_HISTORY_DATETIME
        { get { return _HY_CG_HT_FILE_HISTORY_DATETIME; } set { _HY_CG_HT_FILE_HISTORY_DATETIME = value; OnPropertyChanged("HY_CG_HT_FILE_HISTORY_DATETIME"); } }
        private int _HY_CG_HT_FILE_HISTORY_UPLOADUSERID;
        public int HY_CG_HT_FILE_HISTORY_UPLOADUSERID
        { get { return _HY_CG_HT_FILE_HISTORY_UPLOADUSERID; } set { _HY_CG_HT_FILE_HISTORY_UPLOADUSERID = value; OnPropertyChanged("HY_CG_HT_FILE_HISTORY_UPLOADUSERID"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The property names reach this method as hard-coded strings in each setter, so renaming a
        /// property without editing its string leaves bindings waiting for a name that is never
        /// raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
