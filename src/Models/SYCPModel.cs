/*
 * Defines four bindable record classes that SqlSugar maps onto tables, plus ViewSPLSetting, a
 * subclass of the template class that adds a user name. The four mapped classes are a product
 * application row, two approval-step tables keyed by code, sequence and user, and an approval
 * template. Every property follows one pattern: the setter stores the new value in its private
 * field and then raises PropertyChanged with the property's name, so Windows Forms data binding or
 * any other listener sees each assignment. Each mapped class owns its own event and
 * OnPropertyChanged, while ViewSPLSetting reuses those of SPL_TemplateModel. None of the classes
 * holds logic beyond this; rows are read and written through SqlSugar queries on these types.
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
    /// 首营商品申请
    /// </summary>
    [SugarTable("HY_SYCP")]
    public class _SYCPModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Identity primary key: the database assigns it, so SqlSugar leaves it out of inserts and
        /// any value set beforehand is not stored; a new instance holds 0 until a value is assigned
        /// or a row is loaded.
        /// </summary>
        private Int64 _HY_SYCP_Id;

        /// <summary>
        /// 主键
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_SYCP_Id
        {
            get { return _HY_SYCP_Id; }
            // The event is raised even when the new value equals the old one, because no
            // comparison is made; the name string must match the property name exactly, or bound
            // controls will not refresh after a rename.
            set { _HY_SYCP_Id = value; OnPropertyChanged("HY_SYCP_Id"); }
        }
        private Int64 _HY_SYCP_User_Id;

        /// <summary>
        /// 用户ID
        /// </summary>
        public Int64 HY_SYCP_User_Id
        {
            get { return _HY_SYCP_User_Id; }
            set { _HY_SYCP_User_Id = value; OnPropertyChanged("HY_SYCP_User_Id"); }
        }
        private Int64 _HY_SYCP_User_Dept_Id;

        /// <summary>
        /// 部门ID
        /// </summary>
        public Int64 HY_SYCP_User_Dept_Id
        {
            get { return _HY_SYCP_User_Dept_Id; }
            set { _HY_SYCP_User_Dept_Id = value; OnPropertyChanged("HY_SYCP_User_Dept_Id"); }
        }
        /// <summary>
        /// Nullable, so null stands for an unset application time; nothing in this class fills it
        /// in when the object is created.
        /// </summary>
        private DateTime? _HY_SYCP_Date;

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? HY_SYCP_Date
        {
            get { return _HY_SYCP_Date; }
            set { _HY_SYCP_Date = value; OnPropertyChanged("HY_SYCP_Date"); }
        }
        /// <summary>
        /// The explicit IsPrimaryKey = false on the property below matches SqlSugar's default, so
        /// this column is handled like the unmarked non-key columns.
        /// </summary>
        private string _HY_SYCP_Name;

        /// <summary>
        /// 商品名称
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = false)]
        public string HY_SYCP_Name
        {
            get { return _HY_SYCP_Name; }
            set { _HY_SYCP_Name = value; OnPropertyChanged("HY_SYCP_Name"); }
        }
        private string _HY_SYCP_XHGG;

        /// <summary>
        /// 型号规格
        /// </summary>
        public string HY_SYCP_XHGG
        {
            get { return _HY_SYCP_XHGG; }
            set { _HY_SYCP_XHGG = value; OnPropertyChanged("HY_SYCP_XHGG"); }
        }
        private string _HY_SYCP_ZCSB;

        /// <summary>
        /// 注册商标
        /// </summary>
        public string HY_SYCP_ZCSB
        {
            get { return _HY_SYCP_ZCSB; }
            set { _HY_SYCP_ZCSB = value; OnPropertyChanged("HY_SYCP_ZCSB"); }
        }
        private string _HY_SYCP_SCCJ;

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string HY_SYCP_SCCJ
        {
            get { return _HY_SYCP_SCCJ; }
            set { _HY_SYCP_SCCJ = value; OnPropertyChanged("HY_SYCP_SCCJ"); }
        }
        private string _HY_SYCP_GYS;

        /// <summary>
        /// 供应商
        /// </summary>
        public string HY_SYCP_GYS
        {
            get { return _HY_SYCP_GYS; }
            set { _HY_SYCP_GYS = value; OnPropertyChanged("HY_SYCP_GYS"); }
        }
        private string _HY_SYCP_SPXN_JGZC_SYFW;

        /// <summary>
        /// 产品性能/结构组成/适用范围
        /// </summary>
        public string HY_SYCP_SPXN_JGZC_SYFW
        {
            get { return _HY_SYCP_SPXN_JGZC_SYFW; }
            set { _HY_SYCP_SPXN_JGZC_SYFW = value; OnPropertyChanged("HY_SYCP_SPXN_JGZC_SYFW"); }
        }
        private string _HY_SYCP_PZWH;

        /// <summary>
        /// 批准文号
        /// </summary>
        public string HY_SYCP_PZWH
        {
            get { return _HY_SYCP_PZWH; }
            set { _HY_SYCP_PZWH = value; OnPropertyChanged("HY_SYCP_PZWH"); }
        }
        private string _HY_SYCP_ZLBZ;

        /// <summary>
        /// 质量标准
        /// </summary>
        public string HY_SYCP_ZLBZ
        {
            get { return _HY_SYCP_ZLBZ; }
            set { _HY_SYCP_ZLBZ = value; OnPropertyChanged("HY_SYCP_ZLBZ"); }
        }
        private string _HY_SYCP_ZXGG;

        /// <summary>
        /// 最小规格
        /// </summary>
        public string HY_SYCP_ZXGG
        {
            get { return _HY_SYCP_ZXGG; }
            set { _HY_SYCP_ZXGG = value; OnPropertyChanged("HY_SYCP_ZXGG"); }
        }
        /// <summary>
        /// Held as a nullable whole number with no unit attached in this class; null means no value
        /// was entered, which is different from 0.
        /// </summary>
        private int? _HY_SYCP_YXQ;

        /// <summary>
        /// 有效期
        /// </summary>
        public int? HY_SYCP_YXQ
        {
            get { return _HY_SYCP_YXQ; }
            set { _HY_SYCP_YXQ = value; OnPropertyChanged("HY_SYCP_YXQ"); }
        }
        private string _HY_SYCP_CCTJ;

        /// <summary>
        /// 储存条件
        /// </summary>
        public string HY_SYCP_CCTJ
        {
            get { return _HY_SYCP_CCTJ; }
            set { _HY_SYCP_CCTJ = value; OnPropertyChanged("HY_SYCP_CCTJ"); }
        }
        /// <summary>
        /// The three price fields use decimal? so amounts keep exact decimal digits, and null can
        /// mean a price not yet given, distinct from a price of 0.
        /// </summary>
        private decimal? _HY_SYCP_ZCCCJ;

        /// <summary>
        /// 采购价
        /// </summary>
        public decimal? HY_SYCP_ZCCCJ
        {
            get { return _HY_SYCP_ZCCCJ; }
            set { _HY_SYCP_ZCCCJ = value; OnPropertyChanged("HY_SYCP_ZCCCJ"); }
        }
        private decimal? _HY_SYCP_SGSJ;

        /// <summary>
        /// 售价
        /// </summary>
        public decimal? HY_SYCP_SGSJ
        {
            get { return _HY_SYCP_SGSJ; }
            set { _HY_SYCP_SGSJ = value; OnPropertyChanged("HY_SYCP_SGSJ"); }
        }
        private decimal? _HY_SYCP_PFJ;

        /// <summary>
        /// 批发价
        /// </summary>
        public decimal? HY_SYCP_PFJ
        {
            get { return _HY_SYCP_PFJ; }
            set { _HY_SYCP_PFJ = value; OnPropertyChanged("HY_SYCP_PFJ"); }
        }
        private string _HY_SYCP_SQYY;

        /// <summary>
        /// 申请原因
        /// </summary>
        public string HY_SYCP_SQYY
        {
            get { return _HY_SYCP_SQYY; }
            set { _HY_SYCP_SQYY = value; OnPropertyChanged("HY_SYCP_SQYY"); }
        }
        /// <summary>
        /// Non-nullable int, so a freshly created object reports status 0 until set, and this
        /// property can never hand null to the column.
        /// </summary>
        private int _HY_SYCP_SPZT;

        /// <summary>
        /// 商品状态
        /// </summary>
        public int HY_SYCP_SPZT
        {
            get { return _HY_SYCP_SPZT; }
            set { _HY_SYCP_SPZT = value; OnPropertyChanged("HY_SYCP_SPZT"); }
        }

        /// <summary>
        /// Null while nothing is subscribed; data binding attaches its handler here when the object
        /// is bound to a control.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate into a local first means a subscriber that detaches between the
            // null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }


    /// <summary>
    /// 商品审批流
    /// </summary>
    [SugarTable("hy_sycp_spl")]
    public class SYCP_SPLModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Identity column that is also one of four key columns: SqlSugar treats it together with
        /// the product code, the sequence and the user ID as the primary key, so updates and
        /// deletes driven by an entity match on all four values.
        /// </summary>
        private Int64 _HY_SYCP_SPL_Id;

        /// <summary>
        /// 主键
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_SYCP_SPL_Id
        {
            get { return _HY_SYCP_SPL_Id; }
            set { _HY_SYCP_SPL_Id = value; OnPropertyChanged("HY_SYCP_SPL_Id"); }
        }
        private string _HY_SYCP_SPL_SYCP_JB_Code;

        /// <summary>
        /// 商品编码
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public string HY_SYCP_SPL_SYCP_JB_Code
        {
            get { return _HY_SYCP_SPL_SYCP_JB_Code; }
            set { _HY_SYCP_SPL_SYCP_JB_Code = value; OnPropertyChanged("HY_SYCP_SPL_SYCP_JB_Code"); }
        }
        /// <summary>
        /// Int64 here but int in SPL_TemplateModel; assigning the template value here widens it
        /// without loss, while going the other way needs a cast that overflows above int.MaxValue,
        /// 2147483647.
        /// </summary>
        private Int64 _HY_SYCP_SPL_Seq;

        /// <summary>
        /// 顺序
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_SYCP_SPL_Seq
        {
            get { return _HY_SYCP_SPL_Seq; }
            set { _HY_SYCP_SPL_Seq = value; OnPropertyChanged("HY_SYCP_SPL_Seq"); }
        }
        private Int64 _HY_SYCP_SPL_User_Id;

        /// <summary>
        /// 用户ID
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_SYCP_SPL_User_Id
        {
            get { return _HY_SYCP_SPL_User_Id; }
            set { _HY_SYCP_SPL_User_Id = value; OnPropertyChanged("HY_SYCP_SPL_User_Id"); }
        }
        /// <summary>
        /// Nullable, so a step can exist with no approval status recorded yet; null is distinct
        /// from every numeric status.
        /// </summary>
        private int? _HY_SYCP_SPL_Stus;

        /// <summary>
        /// 审批状态
        /// </summary>
        public int? HY_SYCP_SPL_Stus
        {
            get { return _HY_SYCP_SPL_Stus; }
            set { _HY_SYCP_SPL_Stus = value; OnPropertyChanged("HY_SYCP_SPL_Stus"); }
        }
        private string _HY_SYCP_SPL_Comment;

        /// <summary>
        /// 审批意见
        /// </summary>
        public string HY_SYCP_SPL_Comment
        {
            get { return _HY_SYCP_SPL_Comment; }
            set { _HY_SYCP_SPL_Comment = value; OnPropertyChanged("HY_SYCP_SPL_Comment"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual, so a subclass can override it to add work around each notification; every
        /// setter in this class routes through it.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// 药企审批流
    /// </summary>
    [SugarTable("HY_SYKS_SPL")]
    public class SYKS_SPLModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Same layout as SYCP_SPLModel but for table HY_SYKS_SPL: the identity Id plus the code,
        /// the sequence and the user ID are all flagged as key columns, so entity-based updates
        /// match on all four.
        /// </summary>
        private Int64 _HY_SYKS_SPL_Id;

        /// <summary>
        /// 主键
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_SYKS_SPL_Id
        {
            get { return _HY_SYKS_SPL_Id; }
            set { _HY_SYKS_SPL_Id = value; OnPropertyChanged("HY_SYKS_SPL_Id"); }
        }
        private string _HY_SYKS_SPL_SYKS_JB_Code;

        /// <summary>
        /// 药企编码
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public string HY_SYKS_SPL_SYKS_JB_Code
        {
            get { return _HY_SYKS_SPL_SYKS_JB_Code; }
            set { _HY_SYKS_SPL_SYKS_JB_Code = value; OnPropertyChanged("HY_SYKS_SPL_SYKS_JB_Code"); }
        }
        private Int64 _HY_SYKS_SPL_Seq;

        /// <summary>
        /// 顺序
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_SYKS_SPL_Seq
        {
            get { return _HY_SYKS_SPL_Seq; }
            set { _HY_SYKS_SPL_Seq = value; OnPropertyChanged("HY_SYKS_SPL_Seq"); }
        }
        private Int64 _HY_SYKS_SPL_User_Id;

        /// <summary>
        /// 用户ID
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_SYKS_SPL_User_Id
        {
            get { return _HY_SYKS_SPL_User_Id; }
            set { _HY_SYKS_SPL_User_Id = value; OnPropertyChanged("HY_SYKS_SPL_User_Id"); }
        }
        private int? _HY_SYKS_SPL_Stus;

        /// <summary>
        /// 审批状态
        /// </summary>
        public int? HY_SYKS_SPL_Stus
        {
            get { return _HY_SYKS_SPL_Stus; }
            set { _HY_SYKS_SPL_Stus = value; OnPropertyChanged("HY_SYKS_SPL_Stus"); }
        }
        private string _HY_SYKS_SPL_Comment;

        /// <summary>
        /// 审批意见
        /// </summary>
        public string HY_SYKS_SPL_Comment
        {
            get { return _HY_SYKS_SPL_Comment; }
            set { _HY_SYKS_SPL_Comment = value; OnPropertyChanged("HY_SYKS_SPL_Comment"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Adds a user name to a template row without a SugarTable attribute of its own; its
    /// notifications go through the PropertyChanged event declared in SPL_TemplateModel, so a
    /// listener on that event sees base and added properties alike.
    /// </summary>
    public class ViewSPLSetting : SPL_TemplateModel
    {
        private string _HY_User_Name;

        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }
    }



    /// <summary>
    /// 审批流设置
    /// </summary>
    [SugarTable("hy_spl_template")]
    public class SPL_TemplateModel : INotifyPropertyChanged
    {
        /// <summary>
        /// String key with no identity flag, so the caller must set a value before inserting; an
        /// unset instance holds null here.
        /// </summary>
        private string _HY_SPL_Id;

        /// <summary>
        /// 主键
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public string HY_SPL_Id
        {
            get { return _HY_SPL_Id; }
            set { _HY_SPL_Id = value; OnPropertyChanged("HY_SPL_Id"); }
        }
        /// <summary>
        /// Plain int with no key flag; this class enforces no ordering or uniqueness among sequence
        /// values.
        /// </summary>
        private int _HY_SPL_Seq;

        /// <summary>
        /// 顺序
        /// </summary>
        public int HY_SPL_Seq
        {
            get { return _HY_SPL_Seq; }
            set { _HY_SPL_Seq = value; OnPropertyChanged("HY_SPL_Seq"); }
        }
        private Int64 _HY_SPL_User_Id;

        /// <summary>
        /// 用户ID
        /// </summary>
        public Int64 HY_SPL_User_Id
        {
            get { return _HY_SPL_User_Id; }
            set { _HY_SPL_User_Id = value; OnPropertyChanged("HY_SPL_User_Id"); }
        }
        /// <summary>
        /// Nullable configuration time; nothing here stamps it, so it stays null unless assigned.
        /// </summary>
        private DateTime? _HY_SPL_DateTime;

        /// <summary>
        /// 配置时间
        /// </summary>
        public DateTime? HY_SPL_DateTime
        {
            get { return _HY_SPL_DateTime; }
            set { _HY_SPL_DateTime = value; OnPropertyChanged("HY_SPL_DateTime"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected and virtual: ViewSPLSetting calls it from its own setter, which works because
        /// protected members are visible to subclasses.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
