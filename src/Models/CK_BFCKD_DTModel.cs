/*
 * Maps one header table through SqlSugar, holding a database-generated identity key, a code
 * string, a ZY string, and nullable date, user, department and status values. Each setter stores
 * its value and then raises PropertyChanged through one protected helper, so listeners see every
 * assignment, including repeats of the same value.
 */
using System;
using System.ComponentModel;
using SqlSugar;

namespace ERP.Models
{
    /// <summary>
    /// 不符合品出库单_DT_主表实体
    /// </summary>
    [SugarTable("hy_ck_bfckd_dt")]
    public class CK_BFCKD_DTModel : INotifyPropertyChanged
    {
        // Declare variables
        private Int64 _HY_CK_BFCKD_DT_Id;
        private String _HY_CK_BFCKD_DT_Code;
        /// <summary>
        /// Nullable fields start as null, keeping an unset date, user, department or status
        /// distinct from a real zero.
        /// </summary>
        private Nullable<DateTime> _HY_CK_BFCKD_DT_Date;
        private Nullable<Int32> _HY_CK_BFCKD_DT_User_Id;
        private Nullable<Int32> _HY_CK_BFCKD_DT_Dept_Id;
        private String _HY_CK_BFCKD_DT_ZY;
        private Nullable<Int32> _HY_CK_BFCKD_DT_SPZT;

        //Int64,用@标识的HY_CK_BFCKD_DT_Id属性
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CK_BFCKD_DT_Id
        {
            // IsIdentity tells SqlSugar to omit this column from generated INSERT statements; the
            // database assigns the value.
            get { return _HY_CK_BFCKD_DT_Id; }
            set
            {
                _HY_CK_BFCKD_DT_Id = value;
                // Notification follows the assignment, so handlers read the new value.
                OnPropertyChanged("HY_CK_BFCKD_DT_Id");
            }
        }

        //String,用@标识的HY_CK_BFCKD_DT_Code属性
        public String HY_CK_BFCKD_DT_Code
        {
            get { return _HY_CK_BFCKD_DT_Code; }
            set
            {
                _HY_CK_BFCKD_DT_Code = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_Code");
            }
        }

        //DateTime,用@标识的HY_CK_BFCKD_DT_Date属性
        public Nullable<DateTime> HY_CK_BFCKD_DT_Date
        {
            get { return _HY_CK_BFCKD_DT_Date; }
            set
            {
                _HY_CK_BFCKD_DT_Date = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_Date");
            }
        }

        //Int32,用@标识的HY_CK_BFCKD_DT_User_Id属性
        public Nullable<Int32> HY_CK_BFCKD_DT_User_Id
        {
            get { return _HY_CK_BFCKD_DT_User_Id; }
            set
            {
                _HY_CK_BFCKD_DT_User_Id = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_User_Id");
            }
        }

        //Int32,用@标识的HY_CK_BFCKD_DT_Dept_Id属性
        public Nullable<Int32> HY_CK_BFCKD_DT_Dept_Id
        {
            get { return _HY_CK_BFCKD_DT_Dept_Id; }
            set
            {
                _HY_CK_BFCKD_DT_Dept_Id = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_Dept_Id");
            }
        }

        //String,用@标识的HY_CK_BFCKD_DT_ZY属性
        public String HY_CK_BFCKD_DT_ZY
        {
            get { return _HY_CK_BFCKD_DT_ZY; }
            set
            {
                _HY_CK_BFCKD_DT_ZY = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_ZY");
            }
        }

        //Int32,用@标识的HY_CK_BFCKD_DT_SPZT属性
        public Nullable<Int32> HY_CK_BFCKD_DT_SPZT
        {
            get { return _HY_CK_BFCKD_DT_SPZT; }
            set
            {
                _HY_CK_BFCKD_DT_SPZT = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_SPZT");
            }
        }
        /// <summary>
        /// 属性值发生改变时的动作
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the event into a local before the null test, so a handler removed concurrently
        /// cannot cause a null dereference; with no subscribers nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
