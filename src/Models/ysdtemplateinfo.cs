/*
 * Maps a three-column record with a Guid key, a Guid TemplateId and a TmpFL string, raising
 * PropertyChanged on each assignment; with no SugarTable attribute, SqlSugar uses the class name
 * as the table name.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    public class ysdtemplateinfo : INotifyPropertyChanged
    {
        private Guid _id;
        /// <summary>
        /// No identity flag, so the caller supplies the Guid key, for example from Guid.NewGuid().
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public Guid id
        { get { return _id; } set { _id = value; OnPropertyChanged("id"); } }
        private Guid _TemplateId;
        public Guid TemplateId
        { get { return _TemplateId; } set { _TemplateId = value; OnPropertyChanged("TemplateId"); } }
        private string _TmpFL;
        public string TmpFL
        { get { return _TmpFL; } set { _TmpFL = value; OnPropertyChanged("TmpFL"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
