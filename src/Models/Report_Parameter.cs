/*
 * Holds report parameter values for several document kinds as plain bindable classes, each
 * deriving from Report_SYCP_SYKS and keeping every value in a private backing field. Each property
 * setter first writes its field and then calls the inherited OnPropertyChanged with the property's
 * name as a string literal, so anything reacting to that call reads the new value through the
 * getter. No class here validates, converts or links its values: codes are free strings, and
 * nullable value types let a value stay unset. The non-nullable ids and the line sequence default
 * to zero. The classes share no state with one another and need no particular order of assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace ERP.Models
{
    //共用数据集
    public class Report_Parameter_XS_CKD_DT : Report_SYCP_SYKS
    {
        #region Model
        /// <summary>
        /// Backing fields for Report_Parameter_XS_CKD_DT. Assigning one of them directly skips the
        /// OnPropertyChanged call that the matching setter makes, so code in this class that must
        /// notify should assign through the property instead.
        /// </summary>
        private long _HY_XS_CKD_DT_Id;
        private string _HY_XS_CKD_DT_Code;
        private string _HY_XS_CKD_DT_XSD_DT_Code;
        private DateTime? _HY_XS_CKD_DT_Date;
        private int? _HY_XS_CKD_DT_User_Id;
        private int? _HY_XS_CKD_DT_Dept_Id;
        private string _HY_XS_CKD_DT_KH_Code;
        private string _HY_XS_CKD_DT_ZY;
        /// <summary>
        /// Nullable int, so besides the 0 and 1 named in the property's comment it can hold null,
        /// meaning nothing was set, or any other integer, since no setter in this class checks the
        /// range.
        /// </summary>
        private int? _HY_XS_CKD_DT_SPZT;
        private int? _HY_XS_CKD_DT_SHY_User_Id;
        private int? _HY_XS_CKD_DT_XSY_User_Id;
        private string _HY_XS_CKD_DT_KHDZ;
        /// <summary>
        /// id
        /// </summary>
        public long HY_XS_CKD_DT_Id
        {
            // Stores the value before notifying, so a handler that reads HY_XS_CKD_DT_Id from
            // inside the notification already sees the new id; with the two statements swapped it
            // would see the old one. No equality check is made, so reassigning the same id still
            // raises a notification.
            set { _HY_XS_CKD_DT_Id = value; OnPropertyChanged("HY_XS_CKD_DT_Id"); }
            // Returns the field as stored. Because long is not nullable, an instance whose id was
            // never assigned reads 0 here, indistinguishable from an explicit 0.
            get { return _HY_XS_CKD_DT_Id; }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string HY_XS_CKD_DT_Code
        {
            // The name passed to OnPropertyChanged is a string literal that matches the property
            // name exactly. Renaming the property without changing the literal makes the
            // notification name a property that no longer exists, and the compiler does not catch
            // it.
            set { _HY_XS_CKD_DT_Code = value; OnPropertyChanged("HY_XS_CKD_DT_Code"); }
            get { return _HY_XS_CKD_DT_Code; }
        }
        /// <summary>
        /// 销售单编号
        /// </summary>
        public string HY_XS_CKD_DT_XSD_DT_Code
        {
            // Accepts any string, including null; nothing in this class looks up or validates that
            // the code refers to an existing document.
            set { _HY_XS_CKD_DT_XSD_DT_Code = value; OnPropertyChanged("HY_XS_CKD_DT_XSD_DT_Code"); }
            get { return _HY_XS_CKD_DT_XSD_DT_Code; }
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? HY_XS_CKD_DT_Date
        {
            // Null is a valid assignment and still raises the notification, so listeners must
            // handle a missing date.
            set { _HY_XS_CKD_DT_Date = value; OnPropertyChanged("HY_XS_CKD_DT_Date"); }
            get { return _HY_XS_CKD_DT_Date; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public int? HY_XS_CKD_DT_User_Id
        {
            // Holds only the numeric id; no user data is loaded or resolved from it here.
            set { _HY_XS_CKD_DT_User_Id = value; OnPropertyChanged("HY_XS_CKD_DT_User_Id"); }
            get { return _HY_XS_CKD_DT_User_Id; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public int? HY_XS_CKD_DT_Dept_Id
        {
            set { _HY_XS_CKD_DT_Dept_Id = value; OnPropertyChanged("HY_XS_CKD_DT_Dept_Id"); }
            get { return _HY_XS_CKD_DT_Dept_Id; }
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string HY_XS_CKD_DT_KH_Code
        {
            set { _HY_XS_CKD_DT_KH_Code = value; OnPropertyChanged("HY_XS_CKD_DT_KH_Code"); }
            get { return _HY_XS_CKD_DT_KH_Code; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_XS_CKD_DT_ZY
        {
            set { _HY_XS_CKD_DT_ZY = value; OnPropertyChanged("HY_XS_CKD_DT_ZY"); }
            get { return _HY_XS_CKD_DT_ZY; }
        }
        /// <summary>
        /// 审批状态0否1是
        /// </summary>
        public int? HY_XS_CKD_DT_SPZT
        {
            set { _HY_XS_CKD_DT_SPZT = value; OnPropertyChanged("HY_XS_CKD_DT_SPZT"); }
            get { return _HY_XS_CKD_DT_SPZT; }
        }
        /// <summary>
        /// 审核员
        /// </summary>
        public int? HY_XS_CKD_DT_SHY_User_Id
        {
            // One of three nullable user ids on this class, alongside HY_XS_CKD_DT_User_Id and
            // HY_XS_CKD_DT_XSY_User_Id. Each is set independently, and nothing requires them to
            // differ or agree.
            set { _HY_XS_CKD_DT_SHY_User_Id = value; OnPropertyChanged("HY_XS_CKD_DT_SHY_User_Id"); }
            get { return _HY_XS_CKD_DT_SHY_User_Id; }
        }
        /// <summary>
        /// No summary is attached to this property or to HY_XS_CKD_DT_KHDZ below; both still follow
        /// the same store-then-notify setter as the documented ones.
        /// </summary>
        public int? HY_XS_CKD_DT_XSY_User_Id
        {
            set { _HY_XS_CKD_DT_XSY_User_Id = value; OnPropertyChanged("HY_XS_CKD_DT_XSY_User_Id"); }
            get { return _HY_XS_CKD_DT_XSY_User_Id; }
        }
        public string HY_XS_CKD_DT_KHDZ
        {
            // Last property of the class. Its notification literal, like every other here, repeats
            // the full prefixed name rather than using nameof, so it must be kept in step by hand.
            set { _HY_XS_CKD_DT_KHDZ = value; OnPropertyChanged("HY_XS_CKD_DT_KHDZ"); }
            get { return _HY_XS_CKD_DT_KHDZ; }
        }
        #endregion
    }

    /// <summary>
    /// Declares nine fields in the same order and with the same types as the first nine of
    /// Report_Parameter_XS_CKD_DT, differing only in the THD segment of each name. The two classes
    /// share nothing but their base class, so a field added to one is not picked up by the other.
    /// </summary>
    public class Report_Parameter_XS_THD_DT : Report_SYCP_SYKS
    {
        #region Model
        private long _HY_XS_THD_DT_Id;
        private string _HY_XS_THD_DT_Code;
        /// <summary>
        /// A string rather than a reference to another parameter object, so setting it loads
        /// nothing and checks nothing.
        /// </summary>
        private string _HY_XS_THD_DT_XSD_DT_Code;
        private DateTime? _HY_XS_THD_DT_Date;
        private int? _HY_XS_THD_DT_User_Id;
        private int? _HY_XS_THD_DT_Dept_Id;
        private string _HY_XS_THD_DT_KH_Code;
        private string _HY_XS_THD_DT_ZY;
        /// <summary>
        /// A freshly created instance holds null here, not 0, because the field is nullable and no
        /// initializer is given.
        /// </summary>
        private int? _HY_XS_THD_DT_SPZT;
        /// <summary>
        /// id
        /// </summary>
        public long HY_XS_THD_DT_Id
        {
            set { _HY_XS_THD_DT_Id = value; OnPropertyChanged("HY_XS_THD_DT_Id"); }
            get { return _HY_XS_THD_DT_Id; }
        }
        /// <summary>
        /// 退货单单号
        /// </summary>
        public string HY_XS_THD_DT_Code
        {
            // Stores the code exactly as given, with no trimming, case change or null replacement.
            set { _HY_XS_THD_DT_Code = value; OnPropertyChanged("HY_XS_THD_DT_Code"); }
            get { return _HY_XS_THD_DT_Code; }
        }
        /// <summary>
        /// 销售单编号
        /// </summary>
        public string HY_XS_THD_DT_XSD_DT_Code
        {
            set { _HY_XS_THD_DT_XSD_DT_Code = value; OnPropertyChanged("HY_XS_THD_DT_XSD_DT_Code"); }
            get { return _HY_XS_THD_DT_XSD_DT_Code; }
        }
        /// <summary>
        /// 退货日期
        /// </summary>
        public DateTime? HY_XS_THD_DT_Date
        {
            // This date is independent of any date on another document; nothing compares or orders
            // them.
            set { _HY_XS_THD_DT_Date = value; OnPropertyChanged("HY_XS_THD_DT_Date"); }
            get { return _HY_XS_THD_DT_Date; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public int? HY_XS_THD_DT_User_Id
        {
            // Nullable operator id. An unset instance reports null, which callers must tell apart
            // from a real id.
            set { _HY_XS_THD_DT_User_Id = value; OnPropertyChanged("HY_XS_THD_DT_User_Id"); }
            get { return _HY_XS_THD_DT_User_Id; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public int? HY_XS_THD_DT_Dept_Id
        {
            set { _HY_XS_THD_DT_Dept_Id = value; OnPropertyChanged("HY_XS_THD_DT_Dept_Id"); }
            get { return _HY_XS_THD_DT_Dept_Id; }
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string HY_XS_THD_DT_KH_Code
        {
            set { _HY_XS_THD_DT_KH_Code = value; OnPropertyChanged("HY_XS_THD_DT_KH_Code"); }
            get { return _HY_XS_THD_DT_KH_Code; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_XS_THD_DT_ZY
        {
            set { _HY_XS_THD_DT_ZY = value; OnPropertyChanged("HY_XS_THD_DT_ZY"); }
            get { return _HY_XS_THD_DT_ZY; }
        }
        /// <summary>
        /// 审批状态0否1是
        /// </summary>
        public int? HY_XS_THD_DT_SPZT
        {
            set { _HY_XS_THD_DT_SPZT = value; OnPropertyChanged("HY_XS_THD_DT_SPZT"); }
            get { return _HY_XS_THD_DT_SPZT; }
        }
        #endregion
    }

    /// <summary>
    /// Mirrors Report_Parameter_XS_THD_DT field for field, with HHD in place of THD in every name.
    /// It again stands on its own apart from the shared base class.
    /// </summary>
    public class Report_Parameter_XS_HHD_DT : Report_SYCP_SYKS
    {
        #region Model
        private long _HY_XS_HHD_DT_Id;
        private string _HY_XS_HHD_DT_Code;
        private string _HY_XS_HHD_DT_XSD_DT_Code;
        private DateTime? _HY_XS_HHD_DT_Date;
        private int? _HY_XS_HHD_DT_User_Id;
        private int? _HY_XS_HHD_DT_Dept_Id;
        private string _HY_XS_HHD_DT_KH_Code;
        private string _HY_XS_HHD_DT_ZY;
        /// <summary>
        /// No code in this class changes the status on its own, so it only moves when a caller
        /// assigns it.
        /// </summary>
        private int? _HY_XS_HHD_DT_SPZT;
        /// <summary>
        /// id
        /// </summary>
        public long HY_XS_HHD_DT_Id
        {
            set { _HY_XS_HHD_DT_Id = value; OnPropertyChanged("HY_XS_HHD_DT_Id"); }
            get { return _HY_XS_HHD_DT_Id; }
        }
        /// <summary>
        /// 换货单单号
        /// </summary>
        public string HY_XS_HHD_DT_Code
        {
            set { _HY_XS_HHD_DT_Code = value; OnPropertyChanged("HY_XS_HHD_DT_Code"); }
            get { return _HY_XS_HHD_DT_Code; }
        }
        /// <summary>
        /// 销售单编号
        /// </summary>
        public string HY_XS_HHD_DT_XSD_DT_Code
        {
            set { _HY_XS_HHD_DT_XSD_DT_Code = value; OnPropertyChanged("HY_XS_HHD_DT_XSD_DT_Code"); }
            get { return _HY_XS_HHD_DT_XSD_DT_Code; }
        }
        /// <summary>
        /// 换货日期
        /// </summary>
        public DateTime? HY_XS_HHD_DT_Date
        {
            set { _HY_XS_HHD_DT_Date = value; OnPropertyChanged("HY_XS_HHD_DT_Date"); }
            get { return _HY_XS_HHD_DT_Date; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public int? HY_XS_HHD_DT_User_Id
        {
            set { _HY_XS_HHD_DT_User_Id = value; OnPropertyChanged("HY_XS_HHD_DT_User_Id"); }
            get { return _HY_XS_HHD_DT_User_Id; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public int? HY_XS_HHD_DT_Dept_Id
        {
            set { _HY_XS_HHD_DT_Dept_Id = value; OnPropertyChanged("HY_XS_HHD_DT_Dept_Id"); }
            get { return _HY_XS_HHD_DT_Dept_Id; }
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string HY_XS_HHD_DT_KH_Code
        {
            set { _HY_XS_HHD_DT_KH_Code = value; OnPropertyChanged("HY_XS_HHD_DT_KH_Code"); }
            get { return _HY_XS_HHD_DT_KH_Code; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_XS_HHD_DT_ZY
        {
            set { _HY_XS_HHD_DT_ZY = value; OnPropertyChanged("HY_XS_HHD_DT_ZY"); }
            get { return _HY_XS_HHD_DT_ZY; }
        }
        /// <summary>
        /// 审批状态0否1是
        /// </summary>
        public int? HY_XS_HHD_DT_SPZT
        {
            set { _HY_XS_HHD_DT_SPZT = value; OnPropertyChanged("HY_XS_HHD_DT_SPZT"); }
            // Returns the stored value with no fallback, so a caller formatting the status must
            // handle null itself.
            get { return _HY_XS_HHD_DT_SPZT; }
        }
        #endregion
    }

    /// <summary>
    /// Holds seventeen fields, including a quantity and two invoice-related fields that
    /// Report_Parameter_XS_CKD_DT, Report_Parameter_XS_THD_DT and Report_Parameter_XS_HHD_DT lack.
    /// </summary>
    public class Report_Parameter_XS_XSD_DT : Report_SYCP_SYKS
    {
        #region Model
        private long _HY_XS_XSD_DT_Id;
        private string _HY_XS_XSD_DT_Code;
        private string _HY_XS_XSD_DT_DDH;
        private DateTime? _HY_XS_XSD_DT_Date;
        /// <summary>
        /// Nullable quantity with no range check: zero, negatives and null are all stored as given.
        /// </summary>
        private int? _HY_XS_XSD_DT_SL;
        private string _HY_XS_XSD_DT_KH_Code;
        private int? _HY_XS_XSD_DT_Dept_Id;
        private int? _HY_XS_XSD_DT_User_Id;
        private string _HY_XS_XSD_DT_YSFS;
        private string _HY_XS_XSD_DT_FPHM;
        /// <summary>
        /// Kept separately from HY_XS_XSD_DT_Date; no code here requires one date to precede the
        /// other.
        /// </summary>
        private DateTime? _HY_XS_XSD_DT_FPRQ;
        private string _HY_XS_XSD_DT_SHDZ;
        private string _HY_XS_XSD_DT_ZY;
        private int? _HY_XS_XSD_DT_SPZT;
        private string _HY_XS_XSD_DT_KH_JYDZ;
        private string _HY_XS_XSD_DT_KH_LXFS;
        private string _HY_XS_XSD_DT_YYZZZCZH;
        /// <summary>
        /// id
        /// </summary>
        public long HY_XS_XSD_DT_Id
        {
            set { _HY_XS_XSD_DT_Id = value; OnPropertyChanged("HY_XS_XSD_DT_Id"); }
            get { return _HY_XS_XSD_DT_Id; }
        }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string HY_XS_XSD_DT_Code
        {
            set { _HY_XS_XSD_DT_Code = value; OnPropertyChanged("HY_XS_XSD_DT_Code"); }
            get { return _HY_XS_XSD_DT_Code; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string HY_XS_XSD_DT_DDH
        {
            set { _HY_XS_XSD_DT_DDH = value; OnPropertyChanged("HY_XS_XSD_DT_DDH"); }
            get { return _HY_XS_XSD_DT_DDH; }
        }
        /// <summary>
        /// 订单日期
        /// </summary>
        public DateTime? HY_XS_XSD_DT_Date
        {
            set { _HY_XS_XSD_DT_Date = value; OnPropertyChanged("HY_XS_XSD_DT_Date"); }
            get { return _HY_XS_XSD_DT_Date; }
        }
        /// <summary>
        /// 订单数量
        /// </summary>
        public int? HY_XS_XSD_DT_SL
        {
            set { _HY_XS_XSD_DT_SL = value; OnPropertyChanged("HY_XS_XSD_DT_SL"); }
            get { return _HY_XS_XSD_DT_SL; }
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string HY_XS_XSD_DT_KH_Code
        {
            set { _HY_XS_XSD_DT_KH_Code = value; OnPropertyChanged("HY_XS_XSD_DT_KH_Code"); }
            get { return _HY_XS_XSD_DT_KH_Code; }
        }
        /// <summary>
        /// 订货部门
        /// </summary>
        public int? HY_XS_XSD_DT_Dept_Id
        {
            set { _HY_XS_XSD_DT_Dept_Id = value; OnPropertyChanged("HY_XS_XSD_DT_Dept_Id"); }
            get { return _HY_XS_XSD_DT_Dept_Id; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public int? HY_XS_XSD_DT_User_Id
        {
            set { _HY_XS_XSD_DT_User_Id = value; OnPropertyChanged("HY_XS_XSD_DT_User_Id"); }
            get { return _HY_XS_XSD_DT_User_Id; }
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string HY_XS_XSD_DT_YSFS
        {
            set { _HY_XS_XSD_DT_YSFS = value; OnPropertyChanged("HY_XS_XSD_DT_YSFS"); }
            get { return _HY_XS_XSD_DT_YSFS; }
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string HY_XS_XSD_DT_FPHM
        {
            set { _HY_XS_XSD_DT_FPHM = value; OnPropertyChanged("HY_XS_XSD_DT_FPHM"); }
            // Held as a string, so leading zeros and letters are kept exactly; no format check is
            // made.
            get { return _HY_XS_XSD_DT_FPHM; }
        }
        /// <summary>
        /// 发票日期
        /// </summary>
        public DateTime? HY_XS_XSD_DT_FPRQ
        {
            set { _HY_XS_XSD_DT_FPRQ = value; OnPropertyChanged("HY_XS_XSD_DT_FPRQ"); }
            get { return _HY_XS_XSD_DT_FPRQ; }
        }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string HY_XS_XSD_DT_SHDZ
        {
            // A single free-form string; no structure or length limit is applied here.
            set { _HY_XS_XSD_DT_SHDZ = value; OnPropertyChanged("HY_XS_XSD_DT_SHDZ"); }
            get { return _HY_XS_XSD_DT_SHDZ; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_XS_XSD_DT_ZY
        {
            set { _HY_XS_XSD_DT_ZY = value; OnPropertyChanged("HY_XS_XSD_DT_ZY"); }
            get { return _HY_XS_XSD_DT_ZY; }
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public int? HY_XS_XSD_DT_SPZT
        {
            // This status field's summary names no values. The type still admits null and any
            // integer, and the setter rejects none.
            set { _HY_XS_XSD_DT_SPZT = value; OnPropertyChanged("HY_XS_XSD_DT_SPZT"); }
            get { return _HY_XS_XSD_DT_SPZT; }
        }
        /// <summary>
        /// These last three properties carry no summary. Their setters notify with the exact
        /// property name like the rest, so any handler keyed on the name receives them the same
        /// way.
        /// </summary>
        public string HY_XS_XSD_DT_KH_JYDZ
        {
            set { _HY_XS_XSD_DT_KH_JYDZ = value; OnPropertyChanged("HY_XS_XSD_DT_KH_JYDZ"); }
            get { return _HY_XS_XSD_DT_KH_JYDZ; }
        }
        public string HY_XS_XSD_DT_KH_LXFS
        {
            set { _HY_XS_XSD_DT_KH_LXFS = value; OnPropertyChanged("HY_XS_XSD_DT_KH_LXFS"); }
            get { return _HY_XS_XSD_DT_KH_LXFS; }
        }
        public string HY_XS_XSD_DT_YYZZZCZH
        {
            set { _HY_XS_XSD_DT_YYZZZCZH = value; OnPropertyChanged("HY_XS_XSD_DT_YYZZZCZH"); }
            // After any assignment here, the new value is readable immediately, since the getter
            // returns the field that the setter has just written.
            get { return _HY_XS_XSD_DT_YYZZZCZH; }
        }
        #endregion
    }
    /// <summary>
    /// 采购收货单H
    /// </summary>
    public class Report_Parameter_CG_SHD_DT : Report_SYCP_SYKS
    {
        #region Model
        /// <summary>
        /// Sixteen fields declared with Nullable&lt;T&gt;, which is the same type as the T? form
        /// used in the classes above, so values move between them without conversion. The code
        /// field on the next line omits the DT segment that the other names carry.
        /// </summary>
        private long _HY_CG_SHD_DT_Id;
        private string _HY_CG_SHD_DT_Code;
        private string _HY_CG_SHD_CGD_Code;
        private Nullable<DateTime> _HY_CG_SHD_DT_Date;
        private Nullable<int> _HY_CG_SHD_DT_SL;
        private string _HY_CG_SHD_DT_GYS;
        private Nullable<int> _HY_CG_SHD_DT_Dept_Id;
        private Nullable<int> _HY_CG_SHD_DT_User_Id;
        private string _HY_CG_SHD_DT_FPDM;
        private string _HY_CG_SHD_DT_FPHM;
        private string _HY_CG_SHD_DT_SHTX;
        private string _HY_CG_SHD_DT_GHZDH;
        private string _HY_CG_SHD_DT_GYSDZ;
        private string _HY_CG_SHD_DT_WTR;
        private string _HY_CG_SHD_DT_ZY;
        private Nullable<int> _HY_CG_SHD_DT_SPZT;
        /// <summary>
        /// id
        /// </summary>
        public long HY_CG_SHD_DT_Id
        {
            set { _HY_CG_SHD_DT_Id = value; OnPropertyChanged("HY_CG_SHD_DT_Id"); }
            get { return _HY_CG_SHD_DT_Id; }
        }
        /// <summary>
        /// 收货单编号
        /// </summary>
        public string HY_CG_SHD_DT_Code
        {
            set { _HY_CG_SHD_DT_Code = value; OnPropertyChanged("HY_CG_SHD_DT_Code"); }
            get { return _HY_CG_SHD_DT_Code; }
        }
        /// <summary>
        /// 采购订单号
        /// </summary>
        public string HY_CG_SHD_CGD_Code
        {
            // The literal here is HY_CG_SHD_CGD_Code, matching this property's own spelling. A
            // handler keyed on names must use this form rather than one with DT in it.
            set { _HY_CG_SHD_CGD_Code = value; OnPropertyChanged("HY_CG_SHD_CGD_Code"); }
            get { return _HY_CG_SHD_CGD_Code; }
        }
        /// <summary>
        /// 收货日期
        /// </summary>
        public Nullable<DateTime> HY_CG_SHD_DT_Date
        {
            set { _HY_CG_SHD_DT_Date = value; OnPropertyChanged("HY_CG_SHD_DT_Date"); }
            get { return _HY_CG_SHD_DT_Date; }
        }
        /// <summary>
        /// 收货数量
        /// </summary>
        public Nullable<int> HY_CG_SHD_DT_SL
        {
            // Nullable quantity; no code here compares it with the quantity on any
            // Report_Parameter_CG_CGD_DT instance.
            set { _HY_CG_SHD_DT_SL = value; OnPropertyChanged("HY_CG_SHD_DT_SL"); }
            get { return _HY_CG_SHD_DT_SL; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        public string HY_CG_SHD_DT_GYS
        {
            set { _HY_CG_SHD_DT_GYS = value; OnPropertyChanged("HY_CG_SHD_DT_GYS"); }
            get { return _HY_CG_SHD_DT_GYS; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public Nullable<int> HY_CG_SHD_DT_Dept_Id
        {
            set { _HY_CG_SHD_DT_Dept_Id = value; OnPropertyChanged("HY_CG_SHD_DT_Dept_Id"); }
            get { return _HY_CG_SHD_DT_Dept_Id; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public Nullable<int> HY_CG_SHD_DT_User_Id
        {
            set { _HY_CG_SHD_DT_User_Id = value; OnPropertyChanged("HY_CG_SHD_DT_User_Id"); }
            get { return _HY_CG_SHD_DT_User_Id; }
        }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string HY_CG_SHD_DT_FPDM
        {
            set { _HY_CG_SHD_DT_FPDM = value; OnPropertyChanged("HY_CG_SHD_DT_FPDM"); }
            get { return _HY_CG_SHD_DT_FPDM; }
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string HY_CG_SHD_DT_FPHM
        {
            set { _HY_CG_SHD_DT_FPHM = value; OnPropertyChanged("HY_CG_SHD_DT_FPHM"); }
            get { return _HY_CG_SHD_DT_FPHM; }
        }
        /// <summary>
        /// 送货凭证
        /// </summary>
        public string HY_CG_SHD_DT_SHTX
        {
            set { _HY_CG_SHD_DT_SHTX = value; OnPropertyChanged("HY_CG_SHD_DT_SHTX"); }
            get { return _HY_CG_SHD_DT_SHTX; }
        }
        /// <summary>
        /// 供货单号
        /// </summary>
        public string HY_CG_SHD_DT_GHZDH
        {
            set { _HY_CG_SHD_DT_GHZDH = value; OnPropertyChanged("HY_CG_SHD_DT_GHZDH"); }
            get { return _HY_CG_SHD_DT_GHZDH; }
        }
        /// <summary>
        /// 供应商地址
        /// </summary>
        public string HY_CG_SHD_DT_GYSDZ
        {
            set { _HY_CG_SHD_DT_GYSDZ = value; OnPropertyChanged("HY_CG_SHD_DT_GYSDZ"); }
            get { return _HY_CG_SHD_DT_GYSDZ; }
        }
        /// <summary>
        /// 外贸人
        /// </summary>
        public string HY_CG_SHD_DT_WTR
        {
            set { _HY_CG_SHD_DT_WTR = value; OnPropertyChanged("HY_CG_SHD_DT_WTR"); }
            get { return _HY_CG_SHD_DT_WTR; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_CG_SHD_DT_ZY
        {
            set { _HY_CG_SHD_DT_ZY = value; OnPropertyChanged("HY_CG_SHD_DT_ZY"); }
            get { return _HY_CG_SHD_DT_ZY; }
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public Nullable<int> HY_CG_SHD_DT_SPZT
        {
            set { _HY_CG_SHD_DT_SPZT = value; OnPropertyChanged("HY_CG_SHD_DT_SPZT"); }
            get { return _HY_CG_SHD_DT_SPZT; }
        }
        #endregion
    }
    /// <summary>
    /// 采购订单表
    /// </summary>
    public class Report_Parameter_CG_CGD_DT : Report_SYCP_SYKS
    {
        #region Model
        /// <summary>
        /// Fifteen fields: those of Report_Parameter_CG_SHD_DT without its CGD code field, in the
        /// same order and with the same types. The two classes are still separate, and changes to
        /// one do not carry to the other.
        /// </summary>
        private long _HY_CG_CGD_DT_Id;
        private string _HY_CG_CGD_DT_Code;
        private Nullable<DateTime> _HY_CG_CGD_DT_Date;
        private Nullable<int> _HY_CG_CGD_DT_SL;
        private string _HY_CG_CGD_DT_GYS;
        private Nullable<int> _HY_CG_CGD_DT_Dept_Id;
        private Nullable<int> _HY_CG_CGD_DT_User_Id;
        private string _HY_CG_CGD_DT_FPDM;
        private string _HY_CG_CGD_DT_FPHM;
        private string _HY_CG_CGD_DT_SHTX;
        private string _HY_CG_CGD_DT_GHZDH;
        private string _HY_CG_CGD_DT_GYSDZ;
        private string _HY_CG_CGD_DT_WTR;
        private string _HY_CG_CGD_DT_ZY;
        private Nullable<int> _HY_CG_CGD_DT_SPZT;
        /// <summary>
        /// id
        /// </summary>
        public long HY_CG_CGD_DT_Id
        {
            set { _HY_CG_CGD_DT_Id = value; OnPropertyChanged("HY_CG_CGD_DT_Id"); }
            get { return _HY_CG_CGD_DT_Id; }
        }
        /// <summary>
        /// 采购订单编号
        /// </summary>
        public string HY_CG_CGD_DT_Code
        {
            // Stores the code as given. Report_Parameter_CG_SHD_DT holds such a code only as its
            // own string, with no link kept between instances.
            set { _HY_CG_CGD_DT_Code = value; OnPropertyChanged("HY_CG_CGD_DT_Code"); }
            get { return _HY_CG_CGD_DT_Code; }
        }
        /// <summary>
        /// 采购日期
        /// </summary>
        public Nullable<DateTime> HY_CG_CGD_DT_Date
        {
            set { _HY_CG_CGD_DT_Date = value; OnPropertyChanged("HY_CG_CGD_DT_Date"); }
            get { return _HY_CG_CGD_DT_Date; }
        }
        /// <summary>
        /// 采购数量
        /// </summary>
        public Nullable<int> HY_CG_CGD_DT_SL
        {
            // Nullable quantity accepted as given; negatives and null are stored without
            // complaint.
            set { _HY_CG_CGD_DT_SL = value; OnPropertyChanged("HY_CG_CGD_DT_SL"); }
            get { return _HY_CG_CGD_DT_SL; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        public string HY_CG_CGD_DT_GYS
        {
            set { _HY_CG_CGD_DT_GYS = value; OnPropertyChanged("HY_CG_CGD_DT_GYS"); }
            get { return _HY_CG_CGD_DT_GYS; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public Nullable<int> HY_CG_CGD_DT_Dept_Id
        {
            set { _HY_CG_CGD_DT_Dept_Id = value; OnPropertyChanged("HY_CG_CGD_DT_Dept_Id"); }
            get { return _HY_CG_CGD_DT_Dept_Id; }
        }
        /// <summary>
        /// 采购员
        /// </summary>
        public Nullable<int> HY_CG_CGD_DT_User_Id
        {
            set { _HY_CG_CGD_DT_User_Id = value; OnPropertyChanged("HY_CG_CGD_DT_User_Id"); }
            get { return _HY_CG_CGD_DT_User_Id; }
        }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string HY_CG_CGD_DT_FPDM
        {
            set { _HY_CG_CGD_DT_FPDM = value; OnPropertyChanged("HY_CG_CGD_DT_FPDM"); }
            get { return _HY_CG_CGD_DT_FPDM; }
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string HY_CG_CGD_DT_FPHM
        {
            set { _HY_CG_CGD_DT_FPHM = value; OnPropertyChanged("HY_CG_CGD_DT_FPHM"); }
            get { return _HY_CG_CGD_DT_FPHM; }
        }
        /// <summary>
        /// 送货凭证
        /// </summary>
        public string HY_CG_CGD_DT_SHTX
        {
            set { _HY_CG_CGD_DT_SHTX = value; OnPropertyChanged("HY_CG_CGD_DT_SHTX"); }
            get { return _HY_CG_CGD_DT_SHTX; }
        }
        /// <summary>
        /// 供应商联系电话
        /// </summary>
        public string HY_CG_CGD_DT_GHZDH
        {
            set { _HY_CG_CGD_DT_GHZDH = value; OnPropertyChanged("HY_CG_CGD_DT_GHZDH"); }
            get { return _HY_CG_CGD_DT_GHZDH; }
        }
        /// <summary>
        /// 供应商地址
        /// </summary>
        public string HY_CG_CGD_DT_GYSDZ
        {
            set { _HY_CG_CGD_DT_GYSDZ = value; OnPropertyChanged("HY_CG_CGD_DT_GYSDZ"); }
            get { return _HY_CG_CGD_DT_GYSDZ; }
        }
        /// <summary>
        /// 外贸人
        /// </summary>
        public string HY_CG_CGD_DT_WTR
        {
            set { _HY_CG_CGD_DT_WTR = value; OnPropertyChanged("HY_CG_CGD_DT_WTR"); }
            get { return _HY_CG_CGD_DT_WTR; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_CG_CGD_DT_ZY
        {
            set { _HY_CG_CGD_DT_ZY = value; OnPropertyChanged("HY_CG_CGD_DT_ZY"); }
            get { return _HY_CG_CGD_DT_ZY; }
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public Nullable<int> HY_CG_CGD_DT_SPZT
        {
            set { _HY_CG_CGD_DT_SPZT = value; OnPropertyChanged("HY_CG_CGD_DT_SPZT"); }
            // Returns null until a caller assigns a status, since the field is nullable and
            // nothing initializes it.
            get { return _HY_CG_CGD_DT_SPZT; }
        }
        #endregion
    }

    /// <summary>
    /// 采购入库单表DS
    /// </summary>
    public class Report_CG_RKD_DS : Report_SYCP_SYKS
    {
        #region Model
        /// <summary>
        /// Ten fields: a document code and a line number that place a row within a document, two
        /// product strings, two nullable quantities, two nullable decimal amounts and one more
        /// string.
        /// </summary>
        private long _HY_CG_RKD_DS_Id;
        private string _HY_CG_RKD_DS_DT_Code;
        /// <summary>
        /// Plain int, not nullable, so an unassigned line number reads 0. Nothing here generates
        /// numbers or checks that two rows of one document differ.
        /// </summary>
        private int _HY_CG_RKD_DS_Seq;
        private string _HY_CG_RKD_DS_SYCP_Code;
        private string _HY_CG_RKD_DS_SYCP_DI;
        private Nullable<int> _HY_CG_RKD_DS_CGD_CGSL;
        /// <summary>
        /// Independent of HY_CG_RKD_DS_CGD_CGSL; the class accepts a value larger, smaller or null
        /// without adjustment.
        /// </summary>
        private Nullable<int> _HY_CG_RKD_DS_RKSL;
        private Nullable<decimal> _HY_CG_RKD_DS_DJ;
        /// <summary>
        /// Decimal keeps currency amounts exact in base ten, avoiding the binary rounding of
        /// double. No code here computes this total from HY_CG_RKD_DS_DJ and a quantity, so whoever
        /// sets one must set the other consistently.
        /// </summary>
        private Nullable<decimal> _HY_CG_RKD_DS_ZJ;
        private string _HY_CG_RKD_DS_SCPH;
        /// <summary>
        /// id
        /// </summary>
        public long HY_CG_RKD_DS_Id
        {
            // The row id follows the same non-nullable rule as the other ids: unset means 0.
            set { _HY_CG_RKD_DS_Id = value; OnPropertyChanged("HY_CG_RKD_DS_Id"); }
            get { return _HY_CG_RKD_DS_Id; }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string HY_CG_RKD_DS_DT_Code
        {
            set { _HY_CG_RKD_DS_DT_Code = value; OnPropertyChanged("HY_CG_RKD_DS_DT_Code"); }
            get { return _HY_CG_RKD_DS_DT_Code; }
        }
        /// <summary>
        /// 行号
        /// </summary>
        public int HY_CG_RKD_DS_Seq
        {
            // Reassigning the same line number still raises the notification, because the setter
            // never compares old and new values.
            set { _HY_CG_RKD_DS_Seq = value; OnPropertyChanged("HY_CG_RKD_DS_Seq"); }
            get { return _HY_CG_RKD_DS_Seq; }
        }
        /// <summary>
        /// 商用产品编码
        /// </summary>
        public string HY_CG_RKD_DS_SYCP_Code
        {
            set { _HY_CG_RKD_DS_SYCP_Code = value; OnPropertyChanged("HY_CG_RKD_DS_SYCP_Code"); }
            get { return _HY_CG_RKD_DS_SYCP_Code; }
        }
        /// <summary>
        /// 商用产品编码
        /// </summary>
        public string HY_CG_RKD_DS_SYCP_DI
        {
            set { _HY_CG_RKD_DS_SYCP_DI = value; OnPropertyChanged("HY_CG_RKD_DS_SYCP_DI"); }
            get { return _HY_CG_RKD_DS_SYCP_DI; }
        }
        /// <summary>
        /// 采购订单原定数量
        /// </summary>
        public Nullable<int> HY_CG_RKD_DS_CGD_CGSL
        {
            set { _HY_CG_RKD_DS_CGD_CGSL = value; OnPropertyChanged("HY_CG_RKD_DS_CGD_CGSL"); }
            get { return _HY_CG_RKD_DS_CGD_CGSL; }
        }
        /// <summary>
        /// 入库数量
        /// </summary>
        public Nullable<int> HY_CG_RKD_DS_RKSL
        {
            set { _HY_CG_RKD_DS_RKSL = value; OnPropertyChanged("HY_CG_RKD_DS_RKSL"); }
            get { return _HY_CG_RKD_DS_RKSL; }
        }
        /// <summary>
        /// 商用产片价格
        /// </summary>
        public Nullable<decimal> HY_CG_RKD_DS_DJ
        {
            // Nullable unit price, where null and zero are different states; the setter stores
            // negatives without complaint.
            set { _HY_CG_RKD_DS_DJ = value; OnPropertyChanged("HY_CG_RKD_DS_DJ"); }
            get { return _HY_CG_RKD_DS_DJ; }
        }
        /// <summary>
        /// 总计金额
        /// </summary>
        public Nullable<decimal> HY_CG_RKD_DS_ZJ
        {
            set { _HY_CG_RKD_DS_ZJ = value; OnPropertyChanged("HY_CG_RKD_DS_ZJ"); }
            get { return _HY_CG_RKD_DS_ZJ; }
        }
        /// <summary>
        /// 系则批号
        /// </summary>
        public string HY_CG_RKD_DS_SCPH
        {
            // Stores and then notifies with no validation, so an empty or null value is kept as
            // is.
            set { _HY_CG_RKD_DS_SCPH = value; OnPropertyChanged("HY_CG_RKD_DS_SCPH"); }
            get { return _HY_CG_RKD_DS_SCPH; }
        }
        #endregion
    }
}
