/*
 * Defines a bindable record class that SqlSugar maps onto table HY_SYKS_SY_SQWT, one row per
 * authorization with its holder, validity window and scope. Setters store the value and then raise
 * PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SqlSugar;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ERP.Models
{
    /// <summary>
    /// 授权委托书
    /// </summary>
    [SugarTable("HY_SYKS_SY_SQWT")]
    public class SYKS_SY_SQWTModel : INotifyPropertyChanged
    {
        private Int64 _HY_SYKS_SY_SQWT_Id;

        /// <summary>
        /// 主键
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_SYKS_SY_SQWT_Id
        {
            get { return _HY_SYKS_SY_SQWT_Id; }
            set { _HY_SYKS_SY_SQWT_Id = value; OnPropertyChanged("HY_SYKS_SY_SQWT_Id"); }
        }
        /// <summary>
        /// Second key column beside the identity Id, so SqlSugar updates and deletes by entity
        /// match both the Id and this code.
        /// </summary>
        private string _HY_SYKS_SY_SQWT_SYKS_Code;

        /// <summary>
        /// 药企编码
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public string HY_SYKS_SY_SQWT_SYKS_Code
        {
            get { return _HY_SYKS_SY_SQWT_SYKS_Code; }
            set { _HY_SYKS_SY_SQWT_SYKS_Code = value; OnPropertyChanged("HY_SYKS_SY_SQWT_SYKS_Code"); }
        }
        private string _HY_SYKS_SY_SQWT_Name;

        /// <summary>
        /// 委托人
        /// </summary>
        public string HY_SYKS_SY_SQWT_Name
        {
            get { return _HY_SYKS_SY_SQWT_Name; }
            set { _HY_SYKS_SY_SQWT_Name = value; OnPropertyChanged("HY_SYKS_SY_SQWT_Name"); }
        }
        /// <summary>
        /// Start and end are independent nullables: this class does not check that start precedes
        /// end, and either may be null.
        /// </summary>
        private DateTime? _HY_SYKS_SY_SQWT_KSSJ;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? HY_SYKS_SY_SQWT_KSSJ
        {
            get { return _HY_SYKS_SY_SQWT_KSSJ; }
            set { _HY_SYKS_SY_SQWT_KSSJ = value; OnPropertyChanged("HY_SYKS_SY_SQWT_KSSJ"); }
        }
        private DateTime? _HY_SYKS_SY_SQWT_JSSJ;

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? HY_SYKS_SY_SQWT_JSSJ
        {
            get { return _HY_SYKS_SY_SQWT_JSSJ; }
            set { _HY_SYKS_SY_SQWT_JSSJ = value; OnPropertyChanged("HY_SYKS_SY_SQWT_JSSJ"); }
        }
        private string _HY_SYKS_SY_SQWT_PZFW;

        /// <summary>
        /// 品种范围
        /// </summary>
        public string HY_SYKS_SY_SQWT_PZFW
        {
            get { return _HY_SYKS_SY_SQWT_PZFW; }
            set { _HY_SYKS_SY_SQWT_PZFW = value; OnPropertyChanged("HY_SYKS_SY_SQWT_PZFW"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so a concurrent unsubscribe cannot leave a null delegate between
            // the check and the invocation; with no subscribers nothing is raised.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
