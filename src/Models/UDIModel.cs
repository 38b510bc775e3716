/*
 * Holds five string fields for a bindable view or form. It has no SqlSugar table attribute, so it
 * serves as an in-memory holder rather than a mapped row. Each setter stores the text unchanged
 * and raises PropertyChanged with its property name.
 */
using System.ComponentModel;

namespace ERP.Models
{
    public class UDIModel : INotifyPropertyChanged
    {

        private string _UID_01;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string UID_01
        {
            get { return _UID_01; }
            set { _UID_01 = value; OnPropertyChanged("UID_01"); }
        }
        private string _UID_11;
        /// <summary>
        /// 生产日期
        /// </summary>
        public string UID_11
        {
            // Date values in this class are kept as raw strings, so no parsing or format check
            // happens on assignment; consumers must parse them themselves.
            get { return _UID_11; }
            set { _UID_11 = value; OnPropertyChanged("UID_11"); }
        }
        private string _UID_17;
        /// <summary>
        /// 有效期
        /// </summary>
        public string UID_17
        {
            get { return _UID_17; }
            set { _UID_17 = value; OnPropertyChanged("UID_17"); }
        }
        private string _UID_10;
        /// <summary>
        /// 生产批号
        /// </summary>
        public string UID_10
        {
            get { return _UID_10; }
            set { _UID_10 = value; OnPropertyChanged("UID_10"); }
        }
        private string _UID_21;
        /// <summary>
        /// 序列码
        /// </summary>
        public string UID_21
        {
            get { return _UID_21; }
            set { _UID_21 = value; OnPropertyChanged("UID_21"); }
        }
        /// <summary>
        /// PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// OnPropertyChanged方法
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Local copy of the delegate so that the null check and the call see the same
            // subscriber list.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
