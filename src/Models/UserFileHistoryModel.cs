/*
 * Maps one row of hy_user_file_history for SqlSugar, holding file bytes together with a type
 * string, a name, a timestamp and two separate user id columns, HY_User_File_History_UserId and
 * HY_User_File_History_UploadUserId. Its property names use mixed case rather than the upper case
 * of the CG and XS file models. Every setter raises PropertyChanged after storing the value.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_user_file_history")]
    public class UserFileHistoryModel : INotifyPropertyChanged
    {
        private long _HY_User_File_History_Id;
        /// <summary>
        /// The database fills this identity key on insert; code creating a new record leaves it
        /// alone.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_User_File_History_Id
        { get { return _HY_User_File_History_Id; } set { _HY_User_File_History_Id = value; OnPropertyChanged("HY_User_File_History_Id"); } }
        private int _HY_User_File_History_UserId;
        public int HY_User_File_History_UserId
        { get { return _HY_User_File_History_UserId; } set { _HY_User_File_History_UserId = value; OnPropertyChanged("HY_User_File_History_UserId"); } }
        /// <summary>
        /// Type is free text: the setter accepts any string, including null or empty, without
        /// checking it.
        /// </summary>
        private string _HY_User_File_History_Type;
        public string HY_User_File_History_Type
        { get { return _HY_User_File_History_Type; } set { _HY_User_File_History_Type = value; OnPropertyChanged("HY_User_File_History_Type"); } }
        private string _HY_User_File_History_Name;
        public string HY_User_File_History_Name
        { get { return _HY_User_File_History_Name; } set { _HY_User_File_History_Name = value; OnPropertyChanged("HY_User_File_History_Name"); } }
        private byte[] _HY_User_File_History_Content;
        public byte[] HY_User_File_History_Content
        { get { return _HY_User_File_History_Content; } set { _HY_User_File_History_Content = value; OnPropertyChanged("HY_User_File_History_Content"); } }
        private DateTime _HY_User_File_History_Datetime;
        /// <summary>
        /// A non-nullable DateTime, so an unassigned record holds DateTime.MinValue here instead of
        /// a null.
        /// </summary>
        public DateTime HY_User_File_History_Datetime
        { get { return _HY_User_File_History_Datetime; } set { _HY_User_File_History_Datetime = value; OnPropertyChanged("HY_User_File_History_Datetime"); } }
        private int _HY_User_File_History_UploadUserId;
        public int HY_User_File_History_UploadUserId
        { get { return _HY_User_File_History_UploadUserId; } set { _HY_User_File_History_UploadUserId = value; OnPropertyChanged("HY_User_File_History_UploadUserId"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local snapshot of PropertyChanged prevents invoking a delegate that another
            // thread cleared after the null check.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
