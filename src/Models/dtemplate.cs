/*
 * Holds one record with a string key, a byte payload, a name, two optional timestamps and a group
 * of sh-prefixed fields, each raising PropertyChanged when assigned. The class has no SugarTable
 * attribute, so SqlSugar maps it to a table named after the class itself, dtemplate.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    public class dtemplate : INotifyPropertyChanged
    {
        private string _id;
        /// <summary>
        /// The key is a string without IsIdentity, so nothing generates it: a caller must assign id
        /// before inserting.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string id
        { get { return _id; } set { _id = value; OnPropertyChanged("id"); } }
        private byte[] _data;
        public byte[] data
        { get { return _data; } set { _data = value; OnPropertyChanged("data"); } }
        private string _DName;
        public string DName
        { get { return _DName; } set { _DName = value; OnPropertyChanged("DName"); } }
        private string _cpdi;
        public string cpdi
        { get { return _cpdi; } set { _cpdi = value; OnPropertyChanged("cpdi"); } }
        /// <summary>
        /// createTime, updateTime and shtime are DateTime?, so null stands for no value, unlike the
        /// non-nullable timestamps in the file models.
        /// </summary>
        private DateTime? _createTime;
        public DateTime? createTime
        { get { return _createTime; } set { _createTime = value; OnPropertyChanged("createTime"); } }
        private DateTime? _updateTime;
        public DateTime? updateTime
        { get { return _updateTime; } set { _updateTime = value; OnPropertyChanged("updateTime"); } }
        /// <summary>
        /// issh and shstus are strings, not bools or numbers, and their setters accept any value,
        /// null included.
        /// </summary>
        private string _issh;
        public string issh
        { get { return _issh; } set { _issh = value; OnPropertyChanged("issh"); } }
        private string _shry;
        public string shry
        { get { return _shry; } set { _shry = value; OnPropertyChanged("shry"); } }
        private string _shuser;
        public string shuser
        { get { return _shuser; } set { _shuser = value; OnPropertyChanged("shuser"); } }
        private DateTime? _shtime;
        public DateTime? shtime
        { get { return _shtime; } set { _shtime = value; OnPropertyChanged("shtime"); } }
        private string _shstus;
        public string shstus
        { get { return _shstus; } set { _shstus = value; OnPropertyChanged("shstus"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the event to a local before testing it avoids invoking a delegate cleared on
            // another thread after the check.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
