/*
 * Defines five SqlSugar entity classes, each tied by SugarTable to one database table, whose
 * public properties map by name to that table's columns. Every property keeps its value in a
 * private backing field, and its setter then calls the class's own OnPropertyChanged with the
 * property name as a string literal. That method copies the PropertyChanged delegate and invokes
 * it only when someone has subscribed, which is how bound controls learn of changes. The classes
 * share no state and never call each other; any link between their tables exists only in the
 * values callers put into them. Primary keys are declared per class with SugarColumn, and two of
 * the classes use composite keys.
 */
using SqlSugar;
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ERP.Models
{
    /// <summary>
    /// SqlSugar builds its SQL for this class from this table name, so the class name and table
    /// name can differ. Properties with no SugarColumn attribute map to columns of the same name.
    /// </summary>
    [SugarTable("hy_cg_shd_ds")]
    public class CG_SHD_DSModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds 0 until a value is assigned. Because the property below is an identity column,
        /// that usually happens after an insert, when the database has generated the number.
        /// </summary>
        private Int64 _HY_CG_SHD_DS_Id;
        /// <summary>
        /// IsIdentity tells SqlSugar the database generates this value on insert, so whatever is
        /// held here is left out of INSERT statements. IsPrimaryKey makes it the column that
        /// entity-based updates and deletes match on.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CG_SHD_DS_Id
        {
            get { return _HY_CG_SHD_DS_Id; }
            set
            {
                // The field is assigned before notifying, so handlers that read the property back
                // see the new value. The event fires even when the new value equals the old one.
                _HY_CG_SHD_DS_Id = value;
                // This string must match the property name exactly, because listeners such as
                // bound controls look the property up by this name. A mismatch leaves them showing
                // stale data, so renaming the property means updating this literal too.
                OnPropertyChanged("HY_CG_SHD_DS_Id");
            }
        }

        /// <summary>
        /// The setter accepts any string, including null and empty. Nothing in this class checks
        /// its format or length.
        /// </summary>
        private string _HY_CG_SHD_DS_DT_Code;
        /// <summary>
        /// 编码
        /// </summary>
        public string HY_CG_SHD_DS_DT_Code
        {
            get { return _HY_CG_SHD_DS_DT_Code; }
            set
            {
                _HY_CG_SHD_DS_DT_Code = value;
                OnPropertyChanged("HY_CG_SHD_DS_DT_Code");
            }
        }

        /// <summary>
        /// This is non-nullable, so an instance saved without setting it writes 0 rather than NULL.
        /// </summary>
        private Int32 _HY_CG_SHD_DS_Seq;
        public Int32 HY_CG_SHD_DS_Seq
        {
            get { return _HY_CG_SHD_DS_Seq; }
            set
            {
                _HY_CG_SHD_DS_Seq = value;
                OnPropertyChanged("HY_CG_SHD_DS_Seq");
            }
        }

        /// <summary>
        /// The code is held exactly as given. This class does not look it up or check that a
        /// matching row exists in any other table.
        /// </summary>
        private string _HY_CG_SHD_DS_SYCP_Code;
        /// <summary>
        /// 编码
        /// </summary>
        public string HY_CG_SHD_DS_SYCP_Code
        {
            get { return _HY_CG_SHD_DS_SYCP_Code; }
            set
            {
                _HY_CG_SHD_DS_SYCP_Code = value;
                OnPropertyChanged("HY_CG_SHD_DS_SYCP_Code");
            }
        }

        private string _HY_CG_SHD_DS_SYCP_DI;
        public string HY_CG_SHD_DS_SYCP_DI
        {
            get { return _HY_CG_SHD_DS_SYCP_DI; }
            set
            {
                _HY_CG_SHD_DS_SYCP_DI = value;
                OnPropertyChanged("HY_CG_SHD_DS_SYCP_DI");
            }
        }

        /// <summary>
        /// Nullable integers keep null distinct from 0, so code that adds these values must handle
        /// the null case. In C#, adding null to a number yields null: 5 + null is null, not 5.
        /// </summary>
        private int? _HY_CG_SHD_DS_CGD_CGSL;
        public int? HY_CG_SHD_DS_CGD_CGSL
        {
            get { return _HY_CG_SHD_DS_CGD_CGSL; }
            set
            {
                _HY_CG_SHD_DS_CGD_CGSL = value;
                OnPropertyChanged("HY_CG_SHD_DS_CGD_CGSL");
            }
        }

        /// <summary>
        /// Each of these nullable integers is set on its own. The class enforces no relation, order
        /// or sign between them, so a negative value is stored as given.
        /// </summary>
        private int? _HY_CG_SHD_DS_SHSL;
        public int? HY_CG_SHD_DS_SHSL
        {
            get { return _HY_CG_SHD_DS_SHSL; }
            set
            {
                _HY_CG_SHD_DS_SHSL = value;
                OnPropertyChanged("HY_CG_SHD_DS_SHSL");
            }
        }

        private int? _HY_CG_SHD_DS_RKSL;
        public int? HY_CG_SHD_DS_RKSL
        {
            get { return _HY_CG_SHD_DS_RKSL; }
            set
            {
                _HY_CG_SHD_DS_RKSL = value;
                OnPropertyChanged("HY_CG_SHD_DS_RKSL");
            }
        }

        private int? _HY_CG_SHD_DS_BFSL;
        public int? HY_CG_SHD_DS_BFSL
        {
            get { return _HY_CG_SHD_DS_BFSL; }
            set
            {
                _HY_CG_SHD_DS_BFSL = value;
                OnPropertyChanged("HY_CG_SHD_DS_BFSL");
            }
        }

        /// <summary>
        /// A decimal keeps base-10 fractions exact; for example, 0.1m + 0.2m equals 0.3m, which
        /// double arithmetic would not give. Null here means no value, not zero.
        /// </summary>
        private decimal? _HY_CG_SHD_DS_DJ;
        public decimal? HY_CG_SHD_DS_DJ
        {
            get { return _HY_CG_SHD_DS_DJ; }
            set
            {
                _HY_CG_SHD_DS_DJ = value;
                OnPropertyChanged("HY_CG_SHD_DS_DJ");
            }
        }

        /// <summary>
        /// This value is stored as set and never derived from the other fields in this class. If it
        /// should follow from them, the caller has to compute and assign it before saving.
        /// </summary>
        private decimal? _HY_CG_SHD_DS_ZJ;
        public decimal? HY_CG_SHD_DS_ZJ
        {
            get { return _HY_CG_SHD_DS_ZJ; }
            set
            {
                _HY_CG_SHD_DS_ZJ = value;
                OnPropertyChanged("HY_CG_SHD_DS_ZJ");
            }
        }

        private string _HY_CG_SHD_DS_SCPH;
        public string HY_CG_SHD_DS_SCPH
        {
            get { return _HY_CG_SHD_DS_SCPH; }
            set
            {
                _HY_CG_SHD_DS_SCPH = value;
                OnPropertyChanged("HY_CG_SHD_DS_SCPH");
            }
        }

        /// <summary>
        /// Listeners such as data-binding code subscribe here. The event stays null while nobody is
        /// subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is protected and virtual, so a derived class can extend or intercept
        /// notification. It passes the name through as given and does not check it against real
        /// properties.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means that if the last subscriber is removed
            // on another thread between the null check and the call, no NullReferenceException can
            // occur.
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers, a setter only stores its value and nothing else happens.
            if (handler != null)
            {
                // Handlers run synchronously on the setter's thread. If a handler throws, the
                // setter throws too, after the backing field has already changed.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// 采购收货单
    /// </summary>
    [SugarTable("hy_cg_shd_dt")]
    public class CG_SHD_DTModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds 0 until a value is assigned, usually after the database generates it as the
        /// identity value below.
        /// </summary>
        private Int64 _HY_CG_SHD_DT_Id;
        /// <summary>
        /// This is a single-column identity key. The database assigns it on insert, and
        /// entity-based updates and deletes locate the row by it alone.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CG_SHD_DT_Id
        {
            get { return _HY_CG_SHD_DT_Id; }
            set
            {
                _HY_CG_SHD_DT_Id = value;
                OnPropertyChanged("HY_CG_SHD_DT_Id");
            }
        }

        /// <summary>
        /// Any string, including null or empty, is accepted. The class checks no format and does
        /// not enforce uniqueness.
        /// </summary>
        private string _HY_CG_SHD_DT_Code;
        /// <summary>
        /// 编码
        /// </summary>
        public string HY_CG_SHD_DT_Code
        {
            get { return _HY_CG_SHD_DT_Code; }
            set
            {
                _HY_CG_SHD_DT_Code = value;
                OnPropertyChanged("HY_CG_SHD_DT_Code");
            }
        }

        /// <summary>
        /// This is a second code string held independently of the one above. Nothing here checks
        /// that it refers to an existing row.
        /// </summary>
        private string _HY_CG_SHD_CGD_Code;
        /// <summary>
        /// 编码
        /// </summary>
        public string HY_CG_SHD_CGD_Code
        {
            get { return _HY_CG_SHD_CGD_Code; }
            set
            {
                _HY_CG_SHD_CGD_Code = value;
                OnPropertyChanged("HY_CG_SHD_CGD_Code");
            }
        }

        /// <summary>
        /// A nullable date with no conversion. The class neither shifts time zones nor strips the
        /// time part, so the value is stored exactly as set, and null means no date.
        /// </summary>
        private DateTime? _HY_CG_SHD_DT_Date;
        public DateTime? HY_CG_SHD_DT_Date
        {
            get { return _HY_CG_SHD_DT_Date; }
            set
            {
                _HY_CG_SHD_DT_Date = value;
                OnPropertyChanged("HY_CG_SHD_DT_Date");
            }
        }

        /// <summary>
        /// This is a nullable integer, so null stays distinct from 0. The class does not compute it
        /// from any other row or field.
        /// </summary>
        private int? _HY_CG_SHD_DT_SL;
        public int? HY_CG_SHD_DT_SL
        {
            get { return _HY_CG_SHD_DT_SL; }
            set
            {
                _HY_CG_SHD_DT_SL = value;
                OnPropertyChanged("HY_CG_SHD_DT_SL");
            }
        }

        private string _HY_CG_SHD_DT_GYS;
        public string HY_CG_SHD_DT_GYS
        {
            get { return _HY_CG_SHD_DT_GYS; }
            set
            {
                _HY_CG_SHD_DT_GYS = value;
                OnPropertyChanged("HY_CG_SHD_DT_GYS");
            }
        }

        /// <summary>
        /// These ids are nullable Int32 here, while other classes in this file hold user and
        /// department ids as Int64. A value above int.MaxValue (2147483647) cannot be held in these
        /// properties.
        /// </summary>
        private int? _HY_CG_SHD_DT_Dept_Id;
        public int? HY_CG_SHD_DT_Dept_Id
        {
            get { return _HY_CG_SHD_DT_Dept_Id; }
            set
            {
                _HY_CG_SHD_DT_Dept_Id = value;
                OnPropertyChanged("HY_CG_SHD_DT_Dept_Id");
            }
        }

        private int? _HY_CG_SHD_DT_User_Id;
        public int? HY_CG_SHD_DT_User_Id
        {
            get { return _HY_CG_SHD_DT_User_Id; }
            set
            {
                _HY_CG_SHD_DT_User_Id = value;
                OnPropertyChanged("HY_CG_SHD_DT_User_Id");
            }
        }

        /// <summary>
        /// Plain strings from here on are stored as given. None of them is trimmed, validated or
        /// checked against another field.
        /// </summary>
        private string _HY_CG_SHD_DT_FPDM;
        public string HY_CG_SHD_DT_FPDM
        {
            get { return _HY_CG_SHD_DT_FPDM; }
            set
            {
                _HY_CG_SHD_DT_FPDM = value;
                OnPropertyChanged("HY_CG_SHD_DT_FPDM");
            }
        }

        private string _HY_CG_SHD_DT_FPHM;
        public string HY_CG_SHD_DT_FPHM
        {
            get { return _HY_CG_SHD_DT_FPHM; }
            set
            {
                _HY_CG_SHD_DT_FPHM = value;
                OnPropertyChanged("HY_CG_SHD_DT_FPHM");
            }
        }

        private string _HY_CG_SHD_DT_SHTX;
        public string HY_CG_SHD_DT_SHTX
        {
            get { return _HY_CG_SHD_DT_SHTX; }
            set
            {
                _HY_CG_SHD_DT_SHTX = value;
                OnPropertyChanged("HY_CG_SHD_DT_SHTX");
            }
        }

        private string _HY_CG_SHD_DT_GHZDH;
        public string HY_CG_SHD_DT_GHZDH
        {
            get { return _HY_CG_SHD_DT_GHZDH; }
            set
            {
                _HY_CG_SHD_DT_GHZDH = value;
                OnPropertyChanged("HY_CG_SHD_DT_GHZDH");
            }
        }

        private string _HY_CG_SHD_DT_GYSDZ;
        public string HY_CG_SHD_DT_GYSDZ
        {
            get { return _HY_CG_SHD_DT_GYSDZ; }
            set
            {
                _HY_CG_SHD_DT_GYSDZ = value;
                OnPropertyChanged("HY_CG_SHD_DT_GYSDZ");
            }
        }

        private string _HY_CG_SHD_DT_WTR;
        public string HY_CG_SHD_DT_WTR
        {
            get { return _HY_CG_SHD_DT_WTR; }
            set
            {
                _HY_CG_SHD_DT_WTR = value;
                OnPropertyChanged("HY_CG_SHD_DT_WTR");
            }
        }

        private string _HY_CG_SHD_DT_ZY;
        public string HY_CG_SHD_DT_ZY
        {
            get { return _HY_CG_SHD_DT_ZY; }
            set
            {
                _HY_CG_SHD_DT_ZY = value;
                OnPropertyChanged("HY_CG_SHD_DT_ZY");
            }
        }

        /// <summary>
        /// A nullable integer whose numbers are not defined in this class. No value is rejected,
        /// and null stays distinct from 0.
        /// </summary>
        private int? _HY_CG_SHD_DT_SPZT;
        public int? HY_CG_SHD_DT_SPZT
        {
            get { return _HY_CG_SHD_DT_SPZT; }
            set
            {
                _HY_CG_SHD_DT_SPZT = value;
                OnPropertyChanged("HY_CG_SHD_DT_SPZT");
            }
        }

        /// <summary>
        /// Same event as in the first class. It is null until someone subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification steps as the first class: copy the delegate, check for null, then
        /// invoke it with this instance as sender.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local copy guards against a subscriber being removed between the check and the
            // call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // A handler that throws here surfaces from the setter after the value is already
                // stored.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Four properties in this class carry IsPrimaryKey, so SqlSugar treats all four together as
    /// the key. Entity-based updates and deletes put every key column in the WHERE condition, so a
    /// wrong value in any one of them finds no row.
    /// </summary>
    [SugarTable("hy_cg_cgd_spl")]
    public class CG_CGD_SPLModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds 0 until the database assigns the identity value on insert.
        /// </summary>
        private Int64 _HY_CG_CGD_SPL_Id;
        /// <summary>
        /// This identity column is also part of the composite key. The database fills it on insert,
        /// but the other three key columns must be set by the caller before saving.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CG_CGD_SPL_Id
        {
            get { return _HY_CG_CGD_SPL_Id; }
            set
            {
                _HY_CG_CGD_SPL_Id = value;
                OnPropertyChanged("HY_CG_CGD_SPL_Id");
            }
        }

        /// <summary>
        /// This is a key column. Changing it on a loaded instance and then updating by entity
        /// targets a different row, because the key values form the WHERE condition.
        /// </summary>
        private string _HY_CG_CGD_SPL_CGD_DT_Code;
        /// <summary>
        /// 采购单代码
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_CG_CGD_SPL_CGD_DT_Code
        {
            get { return _HY_CG_CGD_SPL_CGD_DT_Code; }
            set
            {
                _HY_CG_CGD_SPL_CGD_DT_Code = value;
                OnPropertyChanged("HY_CG_CGD_SPL_CGD_DT_Code");
            }
        }

        /// <summary>
        /// This sequence is held as Int64 here, while the sequence column in the first class is
        /// Int32.
        /// </summary>
        private Int64 _HY_CG_CGD_SPL_Seq;
        /// <summary>
        /// This is part of the composite key. If it is never set, it is saved as 0 because the type
        /// is not nullable.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_CG_CGD_SPL_Seq
        {
            get { return _HY_CG_CGD_SPL_Seq; }
            set
            {
                _HY_CG_CGD_SPL_Seq = value;
                OnPropertyChanged("HY_CG_CGD_SPL_Seq");
            }
        }

        /// <summary>
        /// This is another key column, also non-nullable, so it defaults to 0 when unset.
        /// </summary>
        private Int64 _HY_CG_CGD_SPL_User_Id;
        /// <summary>
        /// A key column like the two above. All four key values must match for an update or delete
        /// by entity to hit this row.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_CG_CGD_SPL_User_Id
        {
            get { return _HY_CG_CGD_SPL_User_Id; }
            set
            {
                _HY_CG_CGD_SPL_User_Id = value;
                OnPropertyChanged("HY_CG_CGD_SPL_User_Id");
            }
        }

        /// <summary>
        /// A nullable integer with no range set by this class. Null is kept apart from 0.
        /// </summary>
        private int? _HY_CG_CGD_SPL_Stus;
        public int? HY_CG_CGD_SPL_Stus
        {
            get { return _HY_CG_CGD_SPL_Stus; }
            set
            {
                _HY_CG_CGD_SPL_Stus = value;
                OnPropertyChanged("HY_CG_CGD_SPL_Stus");
            }
        }

        /// <summary>
        /// Free text stored as given. Null and empty strings are both accepted.
        /// </summary>
        private string _HY_CG_CGD_SPL_Comment;
        public string HY_CG_CGD_SPL_Comment
        {
            get { return _HY_CG_CGD_SPL_Comment; }
            set
            {
                _HY_CG_CGD_SPL_Comment = value;
                OnPropertyChanged("HY_CG_CGD_SPL_Comment");
            }
        }

        /// <summary>
        /// Listeners subscribe here. It is raised by every setter in this class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The same copy-then-invoke notification as the other classes. It does not check that the
        /// name is real.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers, nothing happens beyond the stored value.
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// 医疗器械
    /// </summary>
    [SugarTable("hy_sycp_sy")]
    public class SYCP_SYModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds 0 until the database assigns the identity value on insert.
        /// </summary>
        private Int64 _HY_SYCP_SY_Id;
        /// <summary>
        /// This is a single identity key. Inserts omit it and let the database generate it, and
        /// updates and deletes by entity match on it.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_SYCP_SY_Id
        {
            get { return _HY_SYCP_SY_Id; }
            set
            {
                _HY_SYCP_SY_Id = value;
                OnPropertyChanged("HY_SYCP_SY_Id");
            }
        }

        /// <summary>
        /// This code is stored as given. Nothing in this class ties it to rows of other tables.
        /// </summary>
        private string _HY_SYCP_SY_SYCP_Code;
        /// <summary>
        /// 编码
        /// </summary>
        public string HY_SYCP_SY_SYCP_Code
        {
            get { return _HY_SYCP_SY_SYCP_Code; }
            set
            {
                _HY_SYCP_SY_SYCP_Code = value;
                OnPropertyChanged("HY_SYCP_SY_SYCP_Code");
            }
        }

        /// <summary>
        /// This is Int64 and non-nullable, so an instance saved without setting it writes 0, not
        /// NULL.
        /// </summary>
        private Int64 _HY_SYCP_SY_User_Id;
        /// <summary>
        /// 申请人
        /// </summary>
        public Int64 HY_SYCP_SY_User_Id
        {
            get { return _HY_SYCP_SY_User_Id; }
            set
            {
                _HY_SYCP_SY_User_Id = value;
                OnPropertyChanged("HY_SYCP_SY_User_Id");
            }
        }

        /// <summary>
        /// This is also non-nullable Int64, defaulting to 0 if never set.
        /// </summary>
        private Int64 _HY_SYCP_SY_User_Dept_Id;
        /// <summary>
        /// 申请人所在科室
        /// </summary>
        public Int64 HY_SYCP_SY_User_Dept_Id
        {
            get { return _HY_SYCP_SY_User_Dept_Id; }
            set
            {
                _HY_SYCP_SY_User_Dept_Id = value;
                OnPropertyChanged("HY_SYCP_SY_User_Dept_Id");
            }
        }

        /// <summary>
        /// A nullable date stored as set. No time-zone conversion happens and the time part is
        /// kept.
        /// </summary>
        private DateTime? _HY_SYCP_SY_Date;
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? HY_SYCP_SY_Date
        {
            get { return _HY_SYCP_SY_Date; }
            set
            {
                _HY_SYCP_SY_Date = value;
                OnPropertyChanged("HY_SYCP_SY_Date");
            }
        }

        /// <summary>
        /// Text fields like this one accept any string, including null and empty. There is no
        /// length check here.
        /// </summary>
        private string _HY_SYCP_SY_Name;
        /// <summary>
        /// 申请试用医疗器械通用名称
        /// </summary>
        public string HY_SYCP_SY_Name
        {
            get { return _HY_SYCP_SY_Name; }
            set
            {
                _HY_SYCP_SY_Name = value;
                OnPropertyChanged("HY_SYCP_SY_Name");
            }
        }

        private string _HY_SYCP_SY_XHGG;
        /// <summary>
        /// 申请试用医疗器械产品型号规格
        /// </summary>
        public string HY_SYCP_SY_XHGG
        {
            get { return _HY_SYCP_SY_XHGG; }
            set
            {
                _HY_SYCP_SY_XHGG = value;
                OnPropertyChanged("HY_SYCP_SY_XHGG");
            }
        }

        /// <summary>
        /// Stored exactly as set, with no validation.
        /// </summary>
        private string _HY_SYCP_SY_ZCSB;
        public string HY_SYCP_SY_ZCSB
        {
            get { return _HY_SYCP_SY_ZCSB; }
            set
            {
                _HY_SYCP_SY_ZCSB = value;
                OnPropertyChanged("HY_SYCP_SY_ZCSB");
            }
        }

        private string _HY_SYCP_SY_SCCJ;
        /// <summary>
        /// 境内医疗器械产品或进口医疗器械产品生产厂家
        /// </summary>
        public string HY_SYCP_SY_SCCJ
        {
            get { return _HY_SYCP_SY_SCCJ; }
            set
            {
                _HY_SYCP_SY_SCCJ = value;
                OnPropertyChanged("HY_SYCP_SY_SCCJ");
            }
        }

        private string _HY_SYCP_SY_GYS;
        /// <summary>
        /// 境内医疗器械产品或进口医疗器械产品配送商
        /// </summary>
        public string HY_SYCP_SY_GYS
        {
            get { return _HY_SYCP_SY_GYS; }
            set
            {
                _HY_SYCP_SY_GYS = value;
                OnPropertyChanged("HY_SYCP_SY_GYS");
            }
        }

        /// <summary>
        /// Free text stored as given. The class places no structure on it.
        /// </summary>
        private string _HY_SYCP_SY_SPXN_JGZC_SYFW;
        public string HY_SYCP_SY_SPXN_JGZC_SYFW
        {
            get { return _HY_SYCP_SY_SPXN_JGZC_SYFW; }
            set
            {
                _HY_SYCP_SY_SPXN_JGZC_SYFW = value;
                OnPropertyChanged("HY_SYCP_SY_SPXN_JGZC_SYFW");
            }
        }

        private string _HY_SYCP_SY_PZWH;
        /// <summary>
        /// 医疗器械注册证编号/备案编号
        /// </summary>
        public string HY_SYCP_SY_PZWH
        {
            get { return _HY_SYCP_SY_PZWH; }
            set
            {
                _HY_SYCP_SY_PZWH = value;
                OnPropertyChanged("HY_SYCP_SY_PZWH");
            }
        }

        private string _HY_SYCP_SY_ZLBZ;
        public string HY_SYCP_SY_ZLBZ
        {
            get { return _HY_SYCP_SY_ZLBZ; }
            set
            {
                _HY_SYCP_SY_ZLBZ = value;
                OnPropertyChanged("HY_SYCP_SY_ZLBZ");
            }
        }

        private string _HY_SYCP_SY_ZXGG;
        public string HY_SYCP_SY_ZXGG
        {
            get { return _HY_SYCP_SY_ZXGG; }
            set
            {
                _HY_SYCP_SY_ZXGG = value;
                OnPropertyChanged("HY_SYCP_SY_ZXGG");
            }
        }

        /// <summary>
        /// A nullable integer with no unit or range defined in this class. Null is kept distinct
        /// from 0.
        /// </summary>
        private int? _HY_SYCP_SY_YXQ;
        public int? HY_SYCP_SY_YXQ
        {
            get { return _HY_SYCP_SY_YXQ; }
            set
            {
                _HY_SYCP_SY_YXQ = value;
                OnPropertyChanged("HY_SYCP_SY_YXQ");
            }
        }

        private string _HY_SYCP_SY_CCTJ;
        /// <summary>
        /// 医疗器械保存贮存条件
        /// </summary>
        public string HY_SYCP_SY_CCTJ
        {
            get { return _HY_SYCP_SY_CCTJ; }
            set
            {
                _HY_SYCP_SY_CCTJ = value;
                OnPropertyChanged("HY_SYCP_SY_CCTJ");
            }
        }

        /// <summary>
        /// Three independent nullable decimals follow. None is computed from another, and each
        /// keeps exact base-10 fractions.
        /// </summary>
        private decimal? _HY_SYCP_SY_ZCCCJ;
        public decimal? HY_SYCP_SY_ZCCCJ
        {
            get { return _HY_SYCP_SY_ZCCCJ; }
            set
            {
                _HY_SYCP_SY_ZCCCJ = value;
                OnPropertyChanged("HY_SYCP_SY_ZCCCJ");
            }
        }

        /// <summary>
        /// Stored as set, not derived from the decimal above it.
        /// </summary>
        private decimal? _HY_SYCP_SY_SGSJ;
        public decimal? HY_SYCP_SY_SGSJ
        {
            get { return _HY_SYCP_SY_SGSJ; }
            set
            {
                _HY_SYCP_SY_SGSJ = value;
                OnPropertyChanged("HY_SYCP_SY_SGSJ");
            }
        }

        /// <summary>
        /// Also independent of the two decimals before it. Null means no value was given.
        /// </summary>
        private decimal? _HY_SYCP_SY_PFJ;
        /// <summary>
        /// 医疗器械出厂批发价格
        /// </summary>
        public decimal? HY_SYCP_SY_PFJ
        {
            get { return _HY_SYCP_SY_PFJ; }
            set
            {
                _HY_SYCP_SY_PFJ = value;
                OnPropertyChanged("HY_SYCP_SY_PFJ");
            }
        }

        /// <summary>
        /// Free text that accepts null and empty strings.
        /// </summary>
        private string _HY_SYCP_SY_SQYY;
        /// <summary>
        /// 申请试用医疗器械原因及用途
        /// </summary>
        public string HY_SYCP_SY_SQYY
        {
            get { return _HY_SYCP_SY_SQYY; }
            set
            {
                _HY_SYCP_SY_SQYY = value;
                OnPropertyChanged("HY_SYCP_SY_SQYY");
            }
        }

        /// <summary>
        /// Listeners subscribe here, and every setter in this class raises it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification steps as the other classes: a local copy, a null check, then a
        /// synchronous call.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // A throwing handler makes the setter throw after the field has changed.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Two properties in this class carry IsPrimaryKey, the identity column and the code column.
    /// SqlSugar uses both in the WHERE condition of entity-based updates and deletes.
    /// </summary>
    [SugarTable("hy_sycp_yx")]
    public class SYCP_YXModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds 0 until the database assigns the identity value on insert.
        /// </summary>
        private Int64 _HY_SYCP_YX_Id;
        /// <summary>
        /// This identity column is part of the two-column key. The database fills it on insert,
        /// while the code key must be set by the caller.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_SYCP_YX_Id
        {
            get { return _HY_SYCP_YX_Id; }
            set
            {
                _HY_SYCP_YX_Id = value;
                OnPropertyChanged("HY_SYCP_YX_Id");
            }
        }

        /// <summary>
        /// The second key column. Changing it on a loaded instance and then updating by entity
        /// targets a row that may not exist.
        /// </summary>
        private string _HY_SYCP_YX_CP_Code;
        /// <summary>
        /// 编码
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_SYCP_YX_CP_Code
        {
            get { return _HY_SYCP_YX_CP_Code; }
            set
            {
                _HY_SYCP_YX_CP_Code = value;
                OnPropertyChanged("HY_SYCP_YX_CP_Code");
            }
        }

        private string _HY_SYCP_YX_SJTYM;
        public string HY_SYCP_YX_SJTYM
        {
            get { return _HY_SYCP_YX_SJTYM; }
            set
            {
                _HY_SYCP_YX_SJTYM = value;
                OnPropertyChanged("HY_SYCP_YX_SJTYM");
            }
        }

        private string _HY_SYCP_YX_SJYWM;
        public string HY_SYCP_YX_SJYWM
        {
            get { return _HY_SYCP_YX_SJYWM; }
            set
            {
                _HY_SYCP_YX_SJYWM = value;
                OnPropertyChanged("HY_SYCP_YX_SJYWM");
            }
        }

        private string _HY_SYCP_YX_SJHXM;
        public string HY_SYCP_YX_SJHXM
        {
            get { return _HY_SYCP_YX_SJHXM; }
            set
            {
                _HY_SYCP_YX_SJHXM = value;
                OnPropertyChanged("HY_SYCP_YX_SJHXM");
            }
        }

        private string _HY_SYCP_YX_BYFS;
        public string HY_SYCP_YX_BYFS
        {
            get { return _HY_SYCP_YX_BYFS; }
            set
            {
                _HY_SYCP_YX_BYFS = value;
                OnPropertyChanged("HY_SYCP_YX_BYFS");
            }
        }

        private string _HY_SYCP_YX_SB;
        public string HY_SYCP_YX_SB
        {
            get { return _HY_SYCP_YX_SB; }
            set
            {
                _HY_SYCP_YX_SB = value;
                OnPropertyChanged("HY_SYCP_YX_SB");
            }
        }

        /// <summary>
        /// Each of the two numbered string-and-date groups has the same shape. The class does not
        /// check that either date precedes the other, so any ordering rule must be enforced by the
        /// caller.
        /// </summary>
        private string _HY_SYCP_YX_PZWH_1;
        public string HY_SYCP_YX_PZWH_1
        {
            get { return _HY_SYCP_YX_PZWH_1; }
            set
            {
                _HY_SYCP_YX_PZWH_1 = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_1");
            }
        }

        private DateTime? _HY_SYCP_YX_PZWH_1_HQRQ;
        public DateTime? HY_SYCP_YX_PZWH_1_HQRQ
        {
            get { return _HY_SYCP_YX_PZWH_1_HQRQ; }
            set
            {
                _HY_SYCP_YX_PZWH_1_HQRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_1_HQRQ");
            }
        }

        private DateTime? _HY_SYCP_YX_PZWH_1_SXRQ;
        public DateTime? HY_SYCP_YX_PZWH_1_SXRQ
        {
            get { return _HY_SYCP_YX_PZWH_1_SXRQ; }
            set
            {
                _HY_SYCP_YX_PZWH_1_SXRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_1_SXRQ");
            }
        }

        /// <summary>
        /// The second group mirrors the first and is stored independently of it. Either group may
        /// be left null.
        /// </summary>
        private string _HY_SYCP_YX_PZWH_2;
        public string HY_SYCP_YX_PZWH_2
        {
            get { return _HY_SYCP_YX_PZWH_2; }
            set
            {
                _HY_SYCP_YX_PZWH_2 = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_2");
            }
        }

        private DateTime? _HY_SYCP_YX_PZWH_2_HQRQ;
        public DateTime? HY_SYCP_YX_PZWH_2_HQRQ
        {
            get { return _HY_SYCP_YX_PZWH_2_HQRQ; }
            set
            {
                _HY_SYCP_YX_PZWH_2_HQRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_2_HQRQ");
            }
        }

        private DateTime? _HY_SYCP_YX_PZWH_2_SXRQ;
        public DateTime? HY_SYCP_YX_PZWH_2_SXRQ
        {
            get { return _HY_SYCP_YX_PZWH_2_SXRQ; }
            set
            {
                _HY_SYCP_YX_PZWH_2_SXRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_2_SXRQ");
            }
        }

        /// <summary>
        /// A signed byte holds -128 to 127, or null. The class does not limit it to particular
        /// values.
        /// </summary>
        private sbyte? _HY_SYCP_YX_IS_JKSP;
        public sbyte? HY_SYCP_YX_IS_JKSP
        {
            get { return _HY_SYCP_YX_IS_JKSP; }
            set
            {
                _HY_SYCP_YX_IS_JKSP = value;
                OnPropertyChanged("HY_SYCP_YX_IS_JKSP");
            }
        }

        private string _HY_SYCP_YX_ZD;
        public string HY_SYCP_YX_ZD
        {
            get { return _HY_SYCP_YX_ZD; }
            set
            {
                _HY_SYCP_YX_ZD = value;
                OnPropertyChanged("HY_SYCP_YX_ZD");
            }
        }

        private string _HY_SYCP_YX_SHFWJG;
        public string HY_SYCP_YX_SHFWJG
        {
            get { return _HY_SYCP_YX_SHFWJG; }
            set
            {
                _HY_SYCP_YX_SHFWJG = value;
                OnPropertyChanged("HY_SYCP_YX_SHFWJG");
            }
        }

        private string _HY_SYCP_YX_CCTJ;
        public string HY_SYCP_YX_CCTJ
        {
            get { return _HY_SYCP_YX_CCTJ; }
            set
            {
                _HY_SYCP_YX_CCTJ = value;
                OnPropertyChanged("HY_SYCP_YX_CCTJ");
            }
        }

        private string _HY_SYCP_YX_ZGFL;
        public string HY_SYCP_YX_ZGFL
        {
            get { return _HY_SYCP_YX_ZGFL; }
            set
            {
                _HY_SYCP_YX_ZGFL = value;
                OnPropertyChanged("HY_SYCP_YX_ZGFL");
            }
        }

        private string _HY_SYCP_YX_CLMC;
        public string HY_SYCP_YX_CLMC
        {
            get { return _HY_SYCP_YX_CLMC; }
            set
            {
                _HY_SYCP_YX_CLMC = value;
                OnPropertyChanged("HY_SYCP_YX_CLMC");
            }
        }

        private string _HY_SYCP_YX_YBBM;
        public string HY_SYCP_YX_YBBM
        {
            get { return _HY_SYCP_YX_YBBM; }
            set
            {
                _HY_SYCP_YX_YBBM = value;
                OnPropertyChanged("HY_SYCP_YX_YBBM");
            }
        }

        private string _HY_SYCP_YX_ZBLSH;
        public string HY_SYCP_YX_ZBLSH
        {
            get { return _HY_SYCP_YX_ZBLSH; }
            set
            {
                _HY_SYCP_YX_ZBLSH = value;
                OnPropertyChanged("HY_SYCP_YX_ZBLSH");
            }
        }

        private string _HY_SYCP_YX_BZGG;
        /// <summary>
        /// 包装规格
        /// </summary>
        public string HY_SYCP_YX_BZGG
        {
            get { return _HY_SYCP_YX_BZGG; }
            set
            {
                _HY_SYCP_YX_BZGG = value;
                OnPropertyChanged("HY_SYCP_YX_BZGG");
            }
        }

        private string _HY_SYCP_YX_JX;
        public string HY_SYCP_YX_JX
        {
            get { return _HY_SYCP_YX_JX; }
            set
            {
                _HY_SYCP_YX_JX = value;
                OnPropertyChanged("HY_SYCP_YX_JX");
            }
        }

        private string _HY_SYCP_YX_SCQY;
        /// <summary>
        /// 生产企业
        /// </summary>
        public string HY_SYCP_YX_SCQY
        {
            get { return _HY_SYCP_YX_SCQY; }
            set
            {
                _HY_SYCP_YX_SCQY = value;
                OnPropertyChanged("HY_SYCP_YX_SCQY");
            }
        }

        /// <summary>
        /// Plain strings in this class are stored as given, with no trimming or format check.
        /// </summary>
        private string _HY_SYCP_YX_SCQYXKZH;
        /// <summary>
        /// 生产企业许可证号
        /// </summary>
        public string HY_SYCP_YX_SCQYXKZH
        {
            get { return _HY_SYCP_YX_SCQYXKZH; }
            set
            {
                _HY_SYCP_YX_SCQYXKZH = value;
                OnPropertyChanged("HY_SYCP_YX_SCQYXKZH");
            }
        }

        /// <summary>
        /// A nullable date stored as set. It is not compared with today or with any other date in
        /// this class.
        /// </summary>
        private DateTime? _HY_SYCP_YX_SCQYXKZSXRQ;
        public DateTime? HY_SYCP_YX_SCQYXKZSXRQ
        {
            get { return _HY_SYCP_YX_SCQYXKZSXRQ; }
            set
            {
                _HY_SYCP_YX_SCQYXKZSXRQ = value;
                OnPropertyChanged("HY_SYCP_YX_SCQYXKZSXRQ");
            }
        }

        private string _HY_SYCP_YX_SCQYZZDZDH;
        public string HY_SYCP_YX_SCQYZZDZDH
        {
            get { return _HY_SYCP_YX_SCQYZZDZDH; }
            set
            {
                _HY_SYCP_YX_SCQYZZDZDH = value;
                OnPropertyChanged("HY_SYCP_YX_SCQYZZDZDH");
            }
        }

        private string _HY_SYCP_YX_STSCQY;
        public string HY_SYCP_YX_STSCQY
        {
            get { return _HY_SYCP_YX_STSCQY; }
            set
            {
                _HY_SYCP_YX_STSCQY = value;
                OnPropertyChanged("HY_SYCP_YX_STSCQY");
            }
        }

        /// <summary>
        /// Listeners subscribe here. The event is null until the first subscription.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The same notification method as in the other classes. Derived classes can override it.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first prevents a null call if the last subscriber leaves
            // between check and call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // Handlers run synchronously, so the setter returns only after every subscriber
                // has finished.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
