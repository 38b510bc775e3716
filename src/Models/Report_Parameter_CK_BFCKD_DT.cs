using SqlSugar;
using System;

namespace ERP.Models
{
    public  class Report_Parameter_CK_BFCKD_DT : Report_SYCP_SYKS
    {
        private long _HY_CK_BFCKD_DT_Id;
        /// <summary>
        /// Marked as primary key and identity for SqlSugar, so the database generates the id when a
        /// row is inserted.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFCKD_DT_Id
        {
            get { return _HY_CK_BFCKD_DT_Id; }
            set
            {
                _HY_CK_BFCKD_DT_Id = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_Id");
            }
        }

        private string _HY_CK_BFCKD_DT_Code;
        public string HY_CK_BFCKD_DT_Code
        {
            get { return _HY_CK_BFCKD_DT_Code; }
            set
            {
                _HY_CK_BFCKD_DT_Code = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_Code");
            }
        }

        /// <summary>
        /// Nullable, so a header can exist with no date set.
        /// </summary>
        private DateTime? _HY_CK_BFCKD_DT_Date;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? HY_CK_BFCKD_DT_Date
        {
            get { return _HY_CK_BFCKD_DT_Date; }
            set
            {
                _HY_CK_BFCKD_DT_Date = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_Date");
            }
        }

        /// <summary>
        /// The user and department ids are both nullable ints, so either can be left empty
        /// independently of the other.
        /// </summary>
        private int? _HY_CK_BFCKD_DT_User_Id;
        /// <summary>
        /// 申请人Id
        /// </summary>
        public int? HY_CK_BFCKD_DT_User_Id
        {
            get { return _HY_CK_BFCKD_DT_User_Id; }
            set
            {
                _HY_CK_BFCKD_DT_User_Id = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_User_Id");
            }
        }

        private int? _HY_CK_BFCKD_DT_Dept_Id;
        /// <summary>
        /// 所属部门
        /// </summary>
        public int? HY_CK_BFCKD_DT_Dept_Id
        {
            get { return _HY_CK_BFCKD_DT_Dept_Id; }
            set
            {
                _HY_CK_BFCKD_DT_Dept_Id = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_Dept_Id");
            }
        }

        private string _HY_CK_BFCKD_DT_ZY;
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_CK_BFCKD_DT_ZY
        {
            get { return _HY_CK_BFCKD_DT_ZY; }
            set
            {
                _HY_CK_BFCKD_DT_ZY = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_ZY");
            }
        }

        /// <summary>
        /// Kept as a nullable number, so null stays distinct from every status value, including
        /// zero.
        /// </summary>
        private int? _HY_CK_BFCKD_DT_SPZT;
        /// <summary>
        /// 审批状态
        /// </summary>
        public int? HY_CK_BFCKD_DT_SPZT
        {
            get { return _HY_CK_BFCKD_DT_SPZT; }
            set
            {
                _HY_CK_BFCKD_DT_SPZT = value;
                OnPropertyChanged("HY_CK_BFCKD_DT_SPZT");
            }
        }
    }

}
