/*
 * Holds report models for several document kinds as plain classes whose properties each wrap a
 * private backing field. Every setter first stores the value, then calls the inherited
 * OnPropertyChanged with the property's name as a literal string, so a handler run by that call
 * reads the new value. There are two shapes of class. Line-level records hold codes, identifier
 * strings and counts. Header records named Report_Parameter_ hold a code, date, user id,
 * department id, summary and approval value. Only two of the classes give their Id a SqlSugar
 * primary-key and identity attribute; the rest declare no mapping attributes here.
 */
using System;
using SqlSugar;

namespace ERP.Models
{

    /// <summary>
    /// Line-level record linking a document code to a product code, a set of identifier strings and
    /// a count. It inherits Report_SYCP_SYKS, so each instance also carries that base's members.
    /// Its Id is one of only two in the file marked IsPrimaryKey and IsIdentity. SqlSugar therefore
    /// treats it as a key the database generates, not one the caller supplies.
    /// </summary>
    public class Report_CK_BFD_DS : Report_SYCP_SYKS
    {
        /// <summary>
        /// Reads 0 on a new instance; under the identity mapping the real value comes from the
        /// database once the row is stored.
        /// </summary>
        long _HY_CK_BFD_DS_Id;
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFD_DS_Id
        {
            get { return _HY_CK_BFD_DS_Id; }
            // The value is assigned before notifying, so a handler that reads HY_CK_BFD_DS_Id back
            // sees the new value. The call fires on every set, even when the value is unchanged,
            // since nothing compares old and new.
            set { _HY_CK_BFD_DS_Id = value; OnPropertyChanged("HY_CK_BFD_DS_Id"); }
        }

        /// <summary>
        /// No navigation property or foreign-key attribute is declared, so any link from this row
        /// to a header record rests on this string value alone.
        /// </summary>
        string _HY_CK_BFD_DS_BFD_DT_Code;
        /// <summary>
        /// 保修单单号
        /// </summary>
        public string HY_CK_BFD_DS_BFD_DT_Code
        {
            get { return _HY_CK_BFD_DS_BFD_DT_Code; }
            // The name is passed as a string literal, not nameof, so renaming the property leaves
            // the notification reporting the old name until the literal is edited too.
            set { _HY_CK_BFD_DS_BFD_DT_Code = value; OnPropertyChanged("HY_CK_BFD_DS_BFD_DT_Code"); }
        }

        string _HY_CK_BFD_DS_SYCP_Code;
        /// <summary>
        /// 试用产品Code
        /// </summary>
        public string HY_CK_BFD_DS_SYCP_Code
        {
            get { return _HY_CK_BFD_DS_SYCP_Code; }
            set { _HY_CK_BFD_DS_SYCP_Code = value; OnPropertyChanged("HY_CK_BFD_DS_SYCP_Code"); }
        }

        /// <summary>
        /// Stored as given, with no format or length check; null is allowed.
        /// </summary>
        string _HY_CK_BFD_DS_DI;
        /// <summary>
        /// DI
        /// </summary>
        public string HY_CK_BFD_DS_DI
        {
            get { return _HY_CK_BFD_DS_DI; }
            set { _HY_CK_BFD_DS_DI = value; OnPropertyChanged("HY_CK_BFD_DS_DI"); }
        }

        string _HY_CK_BFD_DS_PI;
        /// <summary>
        /// PI
        /// </summary>
        public string HY_CK_BFD_DS_PI
        {
            get { return _HY_CK_BFD_DS_PI; }
            set { _HY_CK_BFD_DS_PI = value; OnPropertyChanged("HY_CK_BFD_DS_PI"); }
        }

        /// <summary>
        /// Held as its own string. Nothing in this class builds it from the DI and PI fields or
        /// checks the three against each other, so any consistency between them is up to the code
        /// that sets them.
        /// </summary>
        string _HY_CK_BFD_DS_UDI;
        /// <summary>
        /// UDI
        /// </summary>
        public string HY_CK_BFD_DS_UDI
        {
            get { return _HY_CK_BFD_DS_UDI; }
            set { _HY_CK_BFD_DS_UDI = value; OnPropertyChanged("HY_CK_BFD_DS_UDI"); }
        }

        /// <summary>
        /// This and the other number-suffixed strings below are independent values. Nothing here
        /// parses, validates or combines them, and each may be null.
        /// </summary>
        string _HY_CK_BFD_DS_01;
        /// <summary>
        /// 01
        /// </summary>
        public string HY_CK_BFD_DS_01
        {
            get { return _HY_CK_BFD_DS_01; }
            set { _HY_CK_BFD_DS_01 = value; OnPropertyChanged("HY_CK_BFD_DS_01"); }
        }

        string _HY_CK_BFD_DS_11;
        /// <summary>
        /// 11
        /// </summary>
        public string HY_CK_BFD_DS_11
        {
            get { return _HY_CK_BFD_DS_11; }
            set { _HY_CK_BFD_DS_11 = value; OnPropertyChanged("HY_CK_BFD_DS_11"); }
        }

        string _HY_CK_BFD_DS_17;
        /// <summary>
        /// 17
        /// </summary>
        public string HY_CK_BFD_DS_17
        {
            get { return _HY_CK_BFD_DS_17; }
            set { _HY_CK_BFD_DS_17 = value; OnPropertyChanged("HY_CK_BFD_DS_17"); }
        }

        string _HY_CK_BFD_DS_10;
        /// <summary>
        /// 10
        /// </summary>
        public string HY_CK_BFD_DS_10
        {
            get { return _HY_CK_BFD_DS_10; }
            set { _HY_CK_BFD_DS_10 = value; OnPropertyChanged("HY_CK_BFD_DS_10"); }
        }

        string _HY_CK_BFD_DS_21;
        /// <summary>
        /// 21
        /// </summary>
        public string HY_CK_BFD_DS_21
        {
            get { return _HY_CK_BFD_DS_21; }
            set { _HY_CK_BFD_DS_21 = value; OnPropertyChanged("HY_CK_BFD_DS_21"); }
        }

        /// <summary>
        /// Nullable, so a count that was never set or loaded reads null, not 0. Code doing
        /// arithmetic on it must handle null first, or the lifted operators yield null: null + 1 is
        /// null.
        /// </summary>
        int? _HY_CK_BFD_DS_Count;
        /// <summary>
        /// 库存数量
        /// </summary>
        public int? HY_CK_BFD_DS_Count
        {
            get { return _HY_CK_BFD_DS_Count; }
            set { _HY_CK_BFD_DS_Count = value; OnPropertyChanged("HY_CK_BFD_DS_Count"); }
        }

    }

    /// <summary>
    /// Header-level record holding a document code, date, creator user id, department id, summary
    /// text and an approval value. Its Id carries the same identity-key mapping as
    /// Report_CK_BFD_DS.
    /// </summary>
    public class Report_Parameter_CK_BFD_DT: Report_SYCP_SYKS
    {
        /// <summary>
        /// Reads 0 on a new instance; marked as a database-generated identity key, like
        /// HY_CK_BFD_DS_Id.
        /// </summary>
        long _HY_CK_BFD_DT_Id;
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_CK_BFD_DT_Id
        {
            get { return _HY_CK_BFD_DT_Id; }
            set { _HY_CK_BFD_DT_Id = value; OnPropertyChanged("HY_CK_BFD_DT_Id"); }
        }

        /// <summary>
        /// The header's document code, a bare string with no uniqueness or format rule declared
        /// here.
        /// </summary>
        string _HY_CK_BFD_DT_Code;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string HY_CK_BFD_DT_Code
        {
            get { return _HY_CK_BFD_DT_Code; }
            set { _HY_CK_BFD_DT_Code = value; OnPropertyChanged("HY_CK_BFD_DT_Code"); }
        }

        /// <summary>
        /// Nullable, so a header without a date is representable. No DateTimeKind or time zone is
        /// applied, so the assigned DateTime is stored exactly as given.
        /// </summary>
        DateTime? _HY_CK_BFD_DT_Date;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? HY_CK_BFD_DT_Date
        {
            get { return _HY_CK_BFD_DT_Date; }
            set { _HY_CK_BFD_DT_Date = value; OnPropertyChanged("HY_CK_BFD_DT_Date"); }
        }

        /// <summary>
        /// Only the numeric user id is held; no user object or name is attached in this class, and
        /// null means none was recorded.
        /// </summary>
        int? _HY_CK_BFD_DT_User_Id;
        /// <summary>
        /// 制单人
        /// </summary>
        public int? HY_CK_BFD_DT_User_Id
        {
            get { return _HY_CK_BFD_DT_User_Id; }
            set { _HY_CK_BFD_DT_User_Id = value; OnPropertyChanged("HY_CK_BFD_DT_User_Id"); }
        }

        /// <summary>
        /// Like the user id, a bare nullable department id with no attached object.
        /// </summary>
        int? _HY_CK_BFD_DT_Dept_Id;
        /// <summary>
        /// 部门
        /// </summary>
        public int? HY_CK_BFD_DT_Dept_Id
        {
            get { return _HY_CK_BFD_DT_Dept_Id; }
            set { _HY_CK_BFD_DT_Dept_Id = value; OnPropertyChanged("HY_CK_BFD_DT_Dept_Id"); }
        }

        string _HY_CK_BFD_DT_ZY;
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_CK_BFD_DT_ZY
        {
            get { return _HY_CK_BFD_DT_ZY; }
            set { _HY_CK_BFD_DT_ZY = value; OnPropertyChanged("HY_CK_BFD_DT_ZY"); }
        }

        /// <summary>
        /// A nullable int with no enum or constants defining its values here, so null stays
        /// distinct from every numeric state, including 0.
        /// </summary>
        int? _HY_CK_BFD_DT_SPZT;
        /// <summary>
        /// 审批标记
        /// </summary>
        public int? HY_CK_BFD_DT_SPZT
        {
            get { return _HY_CK_BFD_DT_SPZT; }
            set { _HY_CK_BFD_DT_SPZT = value; OnPropertyChanged("HY_CK_BFD_DT_SPZT"); }
        }

    }

    /// <summary>
    /// Line item holding a per-document sequence number, product code and DI, an order quantity, a
    /// second quantity, unit and total prices, and a batch number. Unlike the two classes above,
    /// its Id carries no SqlSugar attribute.
    /// </summary>
    public class Report_CG_BFD_DS : Report_SYCP_SYKS
    {
        /// <summary>
        /// No identity or key attribute, so under SqlSugar nothing here marks it as generated or as
        /// the primary key.
        /// </summary>
        long _HY_CG_BFD_DS_Id;
        /// <summary>
        /// Id
        /// </summary>
        public long HY_CG_BFD_DS_Id
        {
            get { return _HY_CG_BFD_DS_Id; }
            set { _HY_CG_BFD_DS_Id = value; OnPropertyChanged("HY_CG_BFD_DS_Id"); }
        }

        /// <summary>
        /// The owning document's code as a plain string; the row holds no reference to a header
        /// object.
        /// </summary>
        string _HY_CG_BFD_DS_DT_Code;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string HY_CG_BFD_DS_DT_Code
        {
            get { return _HY_CG_BFD_DS_DT_Code; }
            set { _HY_CG_BFD_DS_DT_Code = value; OnPropertyChanged("HY_CG_BFD_DS_DT_Code"); }
        }

        /// <summary>
        /// Non-nullable, so an unset line reads 0. Nothing here assigns the sequence or checks that
        /// it is unique within a document.
        /// </summary>
        int _HY_CG_BFD_DS_Seq;
        /// <summary>
        /// 行号
        /// </summary>
        public int HY_CG_BFD_DS_Seq
        {
            get { return _HY_CG_BFD_DS_Seq; }
            set { _HY_CG_BFD_DS_Seq = value; OnPropertyChanged("HY_CG_BFD_DS_Seq"); }
        }

        string _HY_CG_BFD_DS_SYCP_Code;
        /// <summary>
        /// 试用产品编码
        /// </summary>
        public string HY_CG_BFD_DS_SYCP_Code
        {
            get { return _HY_CG_BFD_DS_SYCP_Code; }
            set { _HY_CG_BFD_DS_SYCP_Code = value; OnPropertyChanged("HY_CG_BFD_DS_SYCP_Code"); }
        }

        string _HY_CG_BFD_DS_SYCP_DI;
        /// <summary>
        /// 试用产品DI码
        /// </summary>
        public string HY_CG_BFD_DS_SYCP_DI
        {
            get { return _HY_CG_BFD_DS_SYCP_DI; }
            set { _HY_CG_BFD_DS_SYCP_DI = value; OnPropertyChanged("HY_CG_BFD_DS_SYCP_DI"); }
        }

        /// <summary>
        /// Nullable quantity, so a row with no recorded amount reads null rather than 0.
        /// </summary>
        int? _HY_CG_BFD_DS_CGD_CGSL;
        /// <summary>
        /// 采购订单采购数量
        /// </summary>
        public int? HY_CG_BFD_DS_CGD_CGSL
        {
            get { return _HY_CG_BFD_DS_CGD_CGSL; }
            set { _HY_CG_BFD_DS_CGD_CGSL = value; OnPropertyChanged("HY_CG_BFD_DS_CGD_CGSL"); }
        }

        /// <summary>
        /// A separate nullable quantity. Nothing in the class compares it with
        /// HY_CG_BFD_DS_CGD_CGSL or limits it by that value.
        /// </summary>
        int? _HY_CG_BFD_DS_BFSL;
        /// <summary>
        /// 保修数量
        /// </summary>
        public int? HY_CG_BFD_DS_BFSL
        {
            get { return _HY_CG_BFD_DS_BFSL; }
            set { _HY_CG_BFD_DS_BFSL = value; OnPropertyChanged("HY_CG_BFD_DS_BFSL"); }
        }

        /// <summary>
        /// A nullable decimal, so a missing price stays null. Decimal avoids binary rounding, so
        /// 0.1m + 0.2m is exactly 0.3m.
        /// </summary>
        decimal? _HY_CG_BFD_DS_DJ;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal? HY_CG_BFD_DS_DJ
        {
            get { return _HY_CG_BFD_DS_DJ; }
            set { _HY_CG_BFD_DS_DJ = value; OnPropertyChanged("HY_CG_BFD_DS_DJ"); }
        }

        /// <summary>
        /// Stored independently: setting the unit price or either quantity never changes it. If it
        /// is computed with C#'s lifted operators, 2.50m * 4 gives 10.00m, but a null price or
        /// quantity makes the product null.
        /// </summary>
        decimal? _HY_CG_BFD_DS_ZJ;
        /// <summary>
        /// 总价
        /// </summary>
        public decimal? HY_CG_BFD_DS_ZJ
        {
            get { return _HY_CG_BFD_DS_ZJ; }
            set { _HY_CG_BFD_DS_ZJ = value; OnPropertyChanged("HY_CG_BFD_DS_ZJ"); }
        }

        /// <summary>
        /// Free-form string with no format check; null allowed.
        /// </summary>
        string _HY_CG_BFD_DS_SCPH;
        /// <summary>
        /// 生产批号
        /// </summary>
        public string HY_CG_BFD_DS_SCPH
        {
            get { return _HY_CG_BFD_DS_SCPH; }
            set { _HY_CG_BFD_DS_SCPH = value; OnPropertyChanged("HY_CG_BFD_DS_SCPH"); }
        }

    }

    /// <summary>
    /// Per-item identifier record with the same identifier strings as Report_CK_BFD_DS. It adds a
    /// two-state status flag, a nullable count and a three-state confirmation flag, and its Id has
    /// no mapping attribute.
    /// </summary>
    public class Report_CG_BFD_DS_Detail : Report_SYCP_SYKS
    {
        long _HY_CG_BFD_DS_DETAIL_Id;
        /// <summary>
        /// Id
        /// </summary>
        public long HY_CG_BFD_DS_DETAIL_Id
        {
            get { return _HY_CG_BFD_DS_DETAIL_Id; }
            set { _HY_CG_BFD_DS_DETAIL_Id = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_Id"); }
        }

        /// <summary>
        /// Document code for the owning record, kept as a plain string with no declared relation.
        /// </summary>
        string _HY_CG_BFD_DS_DETAIL_BFD_DT_Code;
        /// <summary>
        /// 保修单单号
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_BFD_DT_Code
        {
            get { return _HY_CG_BFD_DS_DETAIL_BFD_DT_Code; }
            set { _HY_CG_BFD_DS_DETAIL_BFD_DT_Code = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_BFD_DT_Code"); }
        }

        string _HY_CG_BFD_DS_DETAIL_SYCP_Code;
        /// <summary>
        /// 试用产品Code
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_SYCP_Code
        {
            get { return _HY_CG_BFD_DS_DETAIL_SYCP_Code; }
            set { _HY_CG_BFD_DS_DETAIL_SYCP_Code = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_SYCP_Code"); }
        }

        /// <summary>
        /// Stored as given; like its sibling fields, nothing checks it against the UDI field below.
        /// </summary>
        string _HY_CG_BFD_DS_DETAIL_DI;
        /// <summary>
        /// DI
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_DI
        {
            get { return _HY_CG_BFD_DS_DETAIL_DI; }
            set { _HY_CG_BFD_DS_DETAIL_DI = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_DI"); }
        }

        string _HY_CG_BFD_DS_DETAIL_PI;
        /// <summary>
        /// PI
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_PI
        {
            get { return _HY_CG_BFD_DS_DETAIL_PI; }
            set { _HY_CG_BFD_DS_DETAIL_PI = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_PI"); }
        }

        /// <summary>
        /// Its own string, not derived from the DI and PI fields in this class.
        /// </summary>
        string _HY_CG_BFD_DS_DETAIL_UDI;
        /// <summary>
        /// UDI
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_UDI
        {
            get { return _HY_CG_BFD_DS_DETAIL_UDI; }
            set { _HY_CG_BFD_DS_DETAIL_UDI = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_UDI"); }
        }

        /// <summary>
        /// This and the other number-suffixed strings are unparsed, independent values that may be
        /// null.
        /// </summary>
        string _HY_CG_BFD_DS_DETAIL_01;
        /// <summary>
        /// 01
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_01
        {
            get { return _HY_CG_BFD_DS_DETAIL_01; }
            set { _HY_CG_BFD_DS_DETAIL_01 = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_01"); }
        }

        string _HY_CG_BFD_DS_DETAIL_11;
        /// <summary>
        /// 11
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_11
        {
            get { return _HY_CG_BFD_DS_DETAIL_11; }
            set { _HY_CG_BFD_DS_DETAIL_11 = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_11"); }
        }

        string _HY_CG_BFD_DS_DETAIL_17;
        /// <summary>
        /// 17
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_17
        {
            get { return _HY_CG_BFD_DS_DETAIL_17; }
            set { _HY_CG_BFD_DS_DETAIL_17 = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_17"); }
        }

        string _HY_CG_BFD_DS_DETAIL_10;
        /// <summary>
        /// 10
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_10
        {
            get { return _HY_CG_BFD_DS_DETAIL_10; }
            set { _HY_CG_BFD_DS_DETAIL_10 = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_10"); }
        }

        string _HY_CG_BFD_DS_DETAIL_21;
        /// <summary>
        /// 21
        /// </summary>
        public string HY_CG_BFD_DS_DETAIL_21
        {
            get { return _HY_CG_BFD_DS_DETAIL_21; }
            set { _HY_CG_BFD_DS_DETAIL_21 = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_21"); }
        }

        /// <summary>
        /// Non-nullable, so a new instance reads false and there is no separate unknown state,
        /// unlike the bool? flag further down.
        /// </summary>
        bool _HY_CG_BFD_DS_DETAIL_Stus;
        /// <summary>
        /// 赋码状态
        /// </summary>
        public bool HY_CG_BFD_DS_DETAIL_Stus
        {
            get { return _HY_CG_BFD_DS_DETAIL_Stus; }
            set { _HY_CG_BFD_DS_DETAIL_Stus = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_Stus"); }
        }

        /// <summary>
        /// Nullable, so null (nothing recorded) stays distinct from 0. Nothing ties it to the
        /// status flag; a true status with a null count is representable.
        /// </summary>
        int? _HY_CG_BFD_DS_DETAIL_Count;
        /// <summary>
        /// 赋码数量
        /// </summary>
        public int? HY_CG_BFD_DS_DETAIL_Count
        {
            get { return _HY_CG_BFD_DS_DETAIL_Count; }
            set { _HY_CG_BFD_DS_DETAIL_Count = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_Count"); }
        }

        /// <summary>
        /// Three states: null, false and true. A bool? cannot be the condition of an if directly,
        /// so tests must use == true, == false or HasValue, and null == true is false.
        /// </summary>
        bool? _HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif;
        /// <summary>
        /// 不确定性是否已确认(存在的话需要确认)
        /// </summary>
        public bool? HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif
        {
            get { return _HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif; }
            set { _HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif = value; OnPropertyChanged("HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif"); }
        }

    }

    /// <summary>
    /// Same member layout as Report_CG_BFD_DS_Detail under RKD names, keyed by a different
    /// document-code field. The two share no base beyond Report_SYCP_SYKS, so editing one layout
    /// does not change the other.
    /// </summary>
    public class Report_CG_RKD_DS_Detail : Report_SYCP_SYKS
    {
        /// <summary>
        /// Reads 0 on a new instance and carries no key attribute.
        /// </summary>
        long _HY_CG_RKD_DS_DETAIL_Id;
        /// <summary>
        /// Id
        /// </summary>
        public long HY_CG_RKD_DS_DETAIL_Id
        {
            get { return _HY_CG_RKD_DS_DETAIL_Id; }
            set { _HY_CG_RKD_DS_DETAIL_Id = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_Id"); }
        }

        /// <summary>
        /// Owning document's code as a bare string; no navigation property links it to
        /// Report_Parameter_CG_RKD_DT.
        /// </summary>
        string _HY_CG_RKD_DS_DETAIL_RKD_DT_Code;
        /// <summary>
        /// 接收回收单编号
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_RKD_DT_Code
        {
            get { return _HY_CG_RKD_DS_DETAIL_RKD_DT_Code; }
            set { _HY_CG_RKD_DS_DETAIL_RKD_DT_Code = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_RKD_DT_Code"); }
        }

        string _HY_CG_RKD_DS_DETAIL_SYCP_Code;
        /// <summary>
        /// 试用产品Code
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_SYCP_Code
        {
            get { return _HY_CG_RKD_DS_DETAIL_SYCP_Code; }
            set { _HY_CG_RKD_DS_DETAIL_SYCP_Code = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_SYCP_Code"); }
        }

        /// <summary>
        /// Stored as given with no format check, like the PI and UDI strings after it.
        /// </summary>
        string _HY_CG_RKD_DS_DETAIL_DI;
        /// <summary>
        /// DI
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_DI
        {
            get { return _HY_CG_RKD_DS_DETAIL_DI; }
            set { _HY_CG_RKD_DS_DETAIL_DI = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_DI"); }
        }

        string _HY_CG_RKD_DS_DETAIL_PI;
        /// <summary>
        /// PI
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_PI
        {
            get { return _HY_CG_RKD_DS_DETAIL_PI; }
            set { _HY_CG_RKD_DS_DETAIL_PI = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_PI"); }
        }

        /// <summary>
        /// An independent string, not composed from DI and PI here.
        /// </summary>
        string _HY_CG_RKD_DS_DETAIL_UDI;
        /// <summary>
        /// UDI
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_UDI
        {
            get { return _HY_CG_RKD_DS_DETAIL_UDI; }
            set { _HY_CG_RKD_DS_DETAIL_UDI = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_UDI"); }
        }

        /// <summary>
        /// Number-suffixed strings here are plain values with no parsing; each may be null.
        /// </summary>
        string _HY_CG_RKD_DS_DETAIL_01;
        /// <summary>
        /// 01
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_01
        {
            get { return _HY_CG_RKD_DS_DETAIL_01; }
            set { _HY_CG_RKD_DS_DETAIL_01 = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_01"); }
        }

        string _HY_CG_RKD_DS_DETAIL_11;
        /// <summary>
        /// 11
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_11
        {
            get { return _HY_CG_RKD_DS_DETAIL_11; }
            set { _HY_CG_RKD_DS_DETAIL_11 = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_11"); }
        }

        string _HY_CG_RKD_DS_DETAIL_17;
        /// <summary>
        /// 17
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_17
        {
            get { return _HY_CG_RKD_DS_DETAIL_17; }
            set { _HY_CG_RKD_DS_DETAIL_17 = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_17"); }
        }

        string _HY_CG_RKD_DS_DETAIL_10;
        /// <summary>
        /// 10
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_10
        {
            get { return _HY_CG_RKD_DS_DETAIL_10; }
            set { _HY_CG_RKD_DS_DETAIL_10 = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_10"); }
        }

        string _HY_CG_RKD_DS_DETAIL_21;
        /// <summary>
        /// 21
        /// </summary>
        public string HY_CG_RKD_DS_DETAIL_21
        {
            get { return _HY_CG_RKD_DS_DETAIL_21; }
            set { _HY_CG_RKD_DS_DETAIL_21 = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_21"); }
        }

        /// <summary>
        /// Defaults to false, with no unknown state.
        /// </summary>
        bool _HY_CG_RKD_DS_DETAIL_Stus;
        /// <summary>
        /// 赋码状态
        /// </summary>
        public bool HY_CG_RKD_DS_DETAIL_Stus
        {
            get { return _HY_CG_RKD_DS_DETAIL_Stus; }
            set { _HY_CG_RKD_DS_DETAIL_Stus = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_Stus"); }
        }

        /// <summary>
        /// Nullable, so an unset count reads null; arithmetic on it yields null until a value is
        /// assigned.
        /// </summary>
        int? _HY_CG_RKD_DS_DETAIL_Count;
        /// <summary>
        /// 赋码数量
        /// </summary>
        public int? HY_CG_RKD_DS_DETAIL_Count
        {
            get { return _HY_CG_RKD_DS_DETAIL_Count; }
            set { _HY_CG_RKD_DS_DETAIL_Count = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_Count"); }
        }

        /// <summary>
        /// Three-state flag; compare with == true or check HasValue before treating it as a plain
        /// bool.
        /// </summary>
        bool? _HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif;
        /// <summary>
        /// 不确定性是否已确认(存在的话需要确认)
        /// </summary>
        public bool? HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif
        {
            get { return _HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif; }
            set { _HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif = value; OnPropertyChanged("HY_CG_RKD_DS_DETAIL_BZWG_IS_Certif"); }
        }

    }

    /// <summary>
    /// Header record with the same fields as Report_Parameter_CK_BFD_DT plus a second document
    /// code. Its Id carries no mapping attribute.
    /// </summary>
    public class Report_Parameter_CG_BFD_DT: Report_SYCP_SYKS
    {
        /// <summary>
        /// No identity attribute here, so unlike HY_CK_BFD_DT_Id it is not marked as
        /// database-generated.
        /// </summary>
        long _HY_CG_BFD_DT_Id;
        /// <summary>
        /// Id
        /// </summary>
        public long HY_CG_BFD_DT_Id
        {
            get { return _HY_CG_BFD_DT_Id; }
            set { _HY_CG_BFD_DT_Id = value; OnPropertyChanged("HY_CG_BFD_DT_Id"); }
        }

        string _HY_CG_BFD_DT_Code;
        /// <summary>
        /// 保修单单号
        /// </summary>
        public string HY_CG_BFD_DT_Code
        {
            get { return _HY_CG_BFD_DT_Code; }
            set { _HY_CG_BFD_DT_Code = value; OnPropertyChanged("HY_CG_BFD_DT_Code"); }
        }

        /// <summary>
        /// A second document code held as a bare string; no relation to another record is declared,
        /// so any link rests on the value alone.
        /// </summary>
        string _HY_CG_BFD_DT_SHD_DT_Code;
        /// <summary>
        /// 接收回收单
        /// </summary>
        public string HY_CG_BFD_DT_SHD_DT_Code
        {
            get { return _HY_CG_BFD_DT_SHD_DT_Code; }
            set { _HY_CG_BFD_DT_SHD_DT_Code = value; OnPropertyChanged("HY_CG_BFD_DT_SHD_DT_Code"); }
        }

        /// <summary>
        /// Nullable date stored as given, with no kind or time-zone handling.
        /// </summary>
        DateTime? _HY_CG_BFD_DT_Date;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? HY_CG_BFD_DT_Date
        {
            get { return _HY_CG_BFD_DT_Date; }
            set { _HY_CG_BFD_DT_Date = value; OnPropertyChanged("HY_CG_BFD_DT_Date"); }
        }

        /// <summary>
        /// Nullable user id only; null means none recorded.
        /// </summary>
        int? _HY_CG_BFD_DT_User_Id;
        /// <summary>
        /// 制单人
        /// </summary>
        public int? HY_CG_BFD_DT_User_Id
        {
            get { return _HY_CG_BFD_DT_User_Id; }
            set { _HY_CG_BFD_DT_User_Id = value; OnPropertyChanged("HY_CG_BFD_DT_User_Id"); }
        }

        int? _HY_CG_BFD_DT_Dept_Id;
        /// <summary>
        /// 部门
        /// </summary>
        public int? HY_CG_BFD_DT_Dept_Id
        {
            get { return _HY_CG_BFD_DT_Dept_Id; }
            set { _HY_CG_BFD_DT_Dept_Id = value; OnPropertyChanged("HY_CG_BFD_DT_Dept_Id"); }
        }

        /// <summary>
        /// Free-form summary; null and empty are both allowed and are not normalised.
        /// </summary>
        string _HY_CG_BFD_DT_ZY;
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_CG_BFD_DT_ZY
        {
            get { return _HY_CG_BFD_DT_ZY; }
            set { _HY_CG_BFD_DT_ZY = value; OnPropertyChanged("HY_CG_BFD_DT_ZY"); }
        }

        /// <summary>
        /// Nullable int with no defined set of values here; null differs from 0.
        /// </summary>
        int? _HY_CG_BFD_DT_SPZT;
        /// <summary>
        /// 审批标记
        /// </summary>
        public int? HY_CG_BFD_DT_SPZT
        {
            get { return _HY_CG_BFD_DT_SPZT; }
            set { _HY_CG_BFD_DT_SPZT = value; OnPropertyChanged("HY_CG_BFD_DT_SPZT"); }
        }

    }

    /// <summary>
    /// Header record laid out like Report_Parameter_CG_BFD_DT under RKD names. It is a separate
    /// class, so edits to either layout do not carry over.
    /// </summary>
    public class Report_Parameter_CG_RKD_DT: Report_SYCP_SYKS
    {
        long _HY_CG_RKD_DT_Id;
        /// <summary>
        /// Id
        /// </summary>
        public long HY_CG_RKD_DT_Id
        {
            get { return _HY_CG_RKD_DT_Id; }
            set { _HY_CG_RKD_DT_Id = value; OnPropertyChanged("HY_CG_RKD_DT_Id"); }
        }

        /// <summary>
        /// Header code, a plain string with no uniqueness rule declared here.
        /// </summary>
        string _HY_CG_RKD_DT_Code;
        /// <summary>
        /// 接收回收单号
        /// </summary>
        public string HY_CG_RKD_DT_Code
        {
            get { return _HY_CG_RKD_DT_Code; }
            set { _HY_CG_RKD_DT_Code = value; OnPropertyChanged("HY_CG_RKD_DT_Code"); }
        }

        /// <summary>
        /// A second document code stored as a bare string with no declared relation.
        /// </summary>
        string _HY_CG_RKD_DT_SHD_DT_Code;
        /// <summary>
        /// 接收回收单
        /// </summary>
        public string HY_CG_RKD_DT_SHD_DT_Code
        {
            get { return _HY_CG_RKD_DT_SHD_DT_Code; }
            set { _HY_CG_RKD_DT_SHD_DT_Code = value; OnPropertyChanged("HY_CG_RKD_DT_SHD_DT_Code"); }
        }

        /// <summary>
        /// Nullable and stored exactly as assigned.
        /// </summary>
        DateTime? _HY_CG_RKD_DT_Date;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? HY_CG_RKD_DT_Date
        {
            get { return _HY_CG_RKD_DT_Date; }
            set { _HY_CG_RKD_DT_Date = value; OnPropertyChanged("HY_CG_RKD_DT_Date"); }
        }

        /// <summary>
        /// Bare nullable user id; no user object is attached.
        /// </summary>
        int? _HY_CG_RKD_DT_User_Id;
        /// <summary>
        /// 制单人
        /// </summary>
        public int? HY_CG_RKD_DT_User_Id
        {
            get { return _HY_CG_RKD_DT_User_Id; }
            set { _HY_CG_RKD_DT_User_Id = value; OnPropertyChanged("HY_CG_RKD_DT_User_Id"); }
        }

        /// <summary>
        /// Bare nullable department id.
        /// </summary>
        int? _HY_CG_RKD_DT_Dept_Id;
        /// <summary>
        /// 部门
        /// </summary>
        public int? HY_CG_RKD_DT_Dept_Id
        {
            get { return _HY_CG_RKD_DT_Dept_Id; }
            set { _HY_CG_RKD_DT_Dept_Id = value; OnPropertyChanged("HY_CG_RKD_DT_Dept_Id"); }
        }

        string _HY_CG_RKD_DT_ZY;
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_CG_RKD_DT_ZY
        {
            get { return _HY_CG_RKD_DT_ZY; }
            set { _HY_CG_RKD_DT_ZY = value; OnPropertyChanged("HY_CG_RKD_DT_ZY"); }
        }

        /// <summary>
        /// Nullable approval value with no constants defining it here; null stays distinct from
        /// every number.
        /// </summary>
        int? _HY_CG_RKD_DT_SPZT;
        /// <summary>
        /// 审批标记
        /// </summary>
        public int? HY_CG_RKD_DT_SPZT
        {
            get { return _HY_CG_RKD_DT_SPZT; }
            // As with every setter in the file, the field is set before the name literal is
            // reported, and the report fires even when the value is unchanged.
            set { _HY_CG_RKD_DT_SPZT = value; OnPropertyChanged("HY_CG_RKD_DT_SPZT"); }
        }

    }

}
