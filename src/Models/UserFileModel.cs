/*
 * Maps one row of hy_user_file for SqlSugar; its columns match UserFileHistoryModel name for name
 * once the History part is dropped. Each property writes its field and then raises
 * PropertyChanged, so bound controls refresh on every assignment.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_user_file")]
    public class UserFileModel : INotifyPropertyChanged
    {
        private long _HY_User_File_Id;
        /// <summary>
        /// Identity key generated by the database on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_User_File_Id
        { get { return _HY_User_File_Id; } set { _HY_User_File_Id = value; OnPropertyChanged("HY_User_File_Id"); } }
        /// <summary>
        /// This user id and HY_User_File_UploadUserId are separate ints; both default to 0 when not
        /// set.
        /// </summary>
        private int _HY_User_File_UserId;
        public int HY_User_File_UserId
        { get { return _HY_User_File_UserId; } set { _HY_User_File_UserId = value; OnPropertyChanged("HY_User_File_UserId"); } }
        private string _HY_User_File_Type;
        public string HY_User_File_Type
        { get { return _HY_User_File_Type; } set { _HY_User_File_Type = value; OnPropertyChanged("HY_User_File_Type"); } }
        private string _HY_User_File_Name;
        public string HY_User_File_Name
        { get { return _HY_User_File_Name; } set { _HY_User_File_Name = value; OnPropertyChanged("HY_User_File_Name"); } }
        /// <summary>
        /// Assigning a new array raises PropertyChanged; editing the bytes of the stored array does
        /// not.
        /// </summary>
        private byte[] _HY_User_File_Content;
        public byte[] HY_User_File_Content
        { get { return _HY_User_File_Content; } set { _HY_User_File_Content = value; OnPropertyChanged("HY_User_File_Content"); } }
        private DateTime _HY_User_File_Datetime;
        public DateTime HY_User_File_Datetime
        { get { return _HY_User_File_Datetime; } set { _HY_User_File_Datetime = value; OnPropertyChanged("HY_User_File_Datetime"); } }
        private int _HY_User_File_UploadUserId;
        public int HY_User_File_UploadUserId
        { get { return _HY_User_File_UploadUserId; } set { _HY_User_File_UploadUserId = value; OnPropertyChanged("HY_User_File_UploadUserId"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler first means the call below cannot hit a null delegate if
            // subscribers are removed concurrently.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
