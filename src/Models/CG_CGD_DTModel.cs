/*
 * Holds one row of the hy_cg_cgd_dt table as a bindable object. SqlSugar maps the class to that
 * table through its attribute. Each property wraps a private field, and its setter stores the
 * value and then raises PropertyChanged with the property's own name. The fields are the only
 * state: nothing is computed or checked, so any value is accepted as given, including null for the
 * nullable types. Every setter goes through OnPropertyChanged, so all change notification in this
 * class is raised from that one method.
 */
using System;
using System.ComponentModel;

using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    /// <summary>
    /// SqlSugar uses hy_cg_cgd_dt as the table name instead of the class name; properties with no
    /// column attribute map to columns of the same name.
    /// </summary>
    [SugarTable("hy_cg_cgd_dt")]
    public class CG_CGD_DTModel : INotifyPropertyChanged
    {
        private long _HY_CG_CGD_DT_Id;
        /// <summary>
        /// Marks the Id as both primary key and identity column, so the database assigns its value
        /// on insert; no other column is part of the key.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        /// <summary>
        /// 主键ID
        /// </summary>
        public long HY_CG_CGD_DT_Id
        {
            get { return _HY_CG_CGD_DT_Id; }
            // The setter assigns the field before raising the event, so a handler that reads the
            // property back sees the new value. The string passed must equal the property name
            // exactly, or bound views will not refresh for it. The event is raised on every
            // assignment, even when the value is unchanged.
            set { _HY_CG_CGD_DT_Id = value; OnPropertyChanged("HY_CG_CGD_DT_Id"); }
        }

        private string _HY_CG_CGD_DT_Code;
        /// <summary>
        /// 编码
        /// </summary>
        public string HY_CG_CGD_DT_Code
        {
            get { return _HY_CG_CGD_DT_Code; }
            set { _HY_CG_CGD_DT_Code = value; OnPropertyChanged("HY_CG_CGD_DT_Code"); }
        }

        private DateTime? _HY_CG_CGD_DT_Date;
        /// <summary>
        /// 采购日期
        /// </summary>
        public DateTime? HY_CG_CGD_DT_Date
        {
            get { return _HY_CG_CGD_DT_Date; }
            set { _HY_CG_CGD_DT_Date = value; OnPropertyChanged("HY_CG_CGD_DT_Date"); }
        }

        /// <summary>
        /// Nullable, so a missing quantity stays distinct from zero; a new instance starts with
        /// null here rather than 0.
        /// </summary>
        private int? _HY_CG_CGD_DT_SL;
        /// <summary>
        /// 总数量
        /// </summary>
        public int? HY_CG_CGD_DT_SL
        {
            get { return _HY_CG_CGD_DT_SL; }
            set { _HY_CG_CGD_DT_SL = value; OnPropertyChanged("HY_CG_CGD_DT_SL"); }
        }

        private string _HY_CG_CGD_DT_GYS;
        /// <summary>
        /// 供应商
        /// </summary>
        public string HY_CG_CGD_DT_GYS
        {
            get { return _HY_CG_CGD_DT_GYS; }
            set { _HY_CG_CGD_DT_GYS = value; OnPropertyChanged("HY_CG_CGD_DT_GYS"); }
        }

        private int? _HY_CG_CGD_DT_Dept_Id;
        /// <summary>
        /// 采购部门Id
        /// </summary>
        public int? HY_CG_CGD_DT_Dept_Id
        {
            get { return _HY_CG_CGD_DT_Dept_Id; }
            set { _HY_CG_CGD_DT_Dept_Id = value; OnPropertyChanged("HY_CG_CGD_DT_Dept_Id"); }
        }

        private int? _HY_CG_CGD_DT_User_Id;
        /// <summary>
        /// 制单人ID
        /// </summary>
        public int? HY_CG_CGD_DT_User_Id
        {
            get { return _HY_CG_CGD_DT_User_Id; }
            set { _HY_CG_CGD_DT_User_Id = value; OnPropertyChanged("HY_CG_CGD_DT_User_Id"); }
        }

        private string _HY_CG_CGD_DT_FPDM;
        /// <summary>
        /// 发票代码
        /// </summary>
        public string HY_CG_CGD_DT_FPDM
        {
            get { return _HY_CG_CGD_DT_FPDM; }
            set { _HY_CG_CGD_DT_FPDM = value; OnPropertyChanged("HY_CG_CGD_DT_FPDM"); }
        }

        private string _HY_CG_CGD_DT_FPHM;
        /// <summary>
        /// 发票号码
        /// </summary>
        public string HY_CG_CGD_DT_FPHM
        {
            get { return _HY_CG_CGD_DT_FPHM; }
            set { _HY_CG_CGD_DT_FPHM = value; OnPropertyChanged("HY_CG_CGD_DT_FPHM"); }
        }

        private string _HY_CG_CGD_DT_SHTX;
        /// <summary>
        /// 社会统一信用代码
        /// </summary>
        public string HY_CG_CGD_DT_SHTX
        {
            get { return _HY_CG_CGD_DT_SHTX; }
            set { _HY_CG_CGD_DT_SHTX = value; OnPropertyChanged("HY_CG_CGD_DT_SHTX"); }
        }

        private string _HY_CG_CGD_DT_GHZDH;
        /// <summary>
        /// 购货证单号
        /// </summary>
        public string HY_CG_CGD_DT_GHZDH
        {
            get { return _HY_CG_CGD_DT_GHZDH; }
            set { _HY_CG_CGD_DT_GHZDH = value; OnPropertyChanged("HY_CG_CGD_DT_GHZDH"); }
        }

        private string _HY_CG_CGD_DT_GYSDZ;
        /// <summary>
        /// 供应商地址
        /// </summary>
        public string HY_CG_CGD_DT_GYSDZ
        {
            get { return _HY_CG_CGD_DT_GYSDZ; }
            set { _HY_CG_CGD_DT_GYSDZ = value; OnPropertyChanged("HY_CG_CGD_DT_GYSDZ"); }
        }

        private string _HY_CG_CGD_DT_WTR;
        /// <summary>
        /// 委托人
        /// </summary>
        public string HY_CG_CGD_DT_WTR
        {
            get { return _HY_CG_CGD_DT_WTR; }
            set { _HY_CG_CGD_DT_WTR = value; OnPropertyChanged("HY_CG_CGD_DT_WTR"); }
        }

        private string _HY_CG_CGD_DT_ZY;
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_CG_CGD_DT_ZY
        {
            get { return _HY_CG_CGD_DT_ZY; }
            set { _HY_CG_CGD_DT_ZY = value; OnPropertyChanged("HY_CG_CGD_DT_ZY"); }
        }

        /// <summary>
        /// Nullable int: null and 0 are different states, and no range of allowed values is
        /// enforced on assignment.
        /// </summary>
        private int? _HY_CG_CGD_DT_SPZT;
        /// <summary>
        /// 审批状态
        /// </summary>
        public int? HY_CG_CGD_DT_SPZT
        {
            get { return _HY_CG_CGD_DT_SPZT; }
            set { _HY_CG_CGD_DT_SPZT = value; OnPropertyChanged("HY_CG_CGD_DT_SPZT"); }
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
            // Copies the delegate into a local before the null check so the test and the call use
            // the same handler list, even if another thread removes the last subscriber in
            // between; with no subscribers nothing happens.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
