/*
 * Maps four tables through SqlSugar. The header class has a database-generated identity key, a
 * code, and nullable date, user, department and status values. The line class has a sequence,
 * quantities and decimal amounts. The detail class has identifier strings and status flags. The
 * approval record class has a key that spans four columns. Every property setter stores its value
 * and then raises PropertyChanged, so bound views or other listeners see each assignment. The
 * line, detail and approval classes hold string columns whose names tie them to the header's code,
 * but no relation, join or check between the tables is declared here, and the classes share no
 * state.
 */
using System;
using System.ComponentModel;
using SqlSugar;

namespace ERP.Models
{
    /// <summary>
    /// 采购_不符合通知单_DT_主表实体
    /// </summary>
    [SugarTable("hy_cg_bfd_dt")]
    public class CG_BFD_DTModel : INotifyPropertyChanged
    {
        // Declare variables
        private Int64 _HY_CG_BFD_DT_Id;
        private String _HY_CG_BFD_DT_Code;
        /// <summary>
        /// Holds a second code string exactly as assigned; this class does no lookup or format
        /// check on it.
        /// </summary>
        private String _HY_CG_BFD_DT_SHD_DT_Code;
        /// <summary>
        /// Nullable backing fields start as null, so an unset date, user, department or status
        /// stays distinct from a real value of zero, while the Int64 key field starts at 0.
        /// </summary>
        private Nullable<DateTime> _HY_CG_BFD_DT_Date;
        private Nullable<Int32> _HY_CG_BFD_DT_User_Id;
        private Nullable<Int32> _HY_CG_BFD_DT_Dept_Id;
        private String _HY_CG_BFD_DT_ZY;
        private Nullable<Int32> _HY_CG_BFD_DT_SPZT;

        //Int64,用@标识的HY_CG_BFD_DT_Id属性
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CG_BFD_DT_Id
        {
            // Because the column is flagged IsIdentity, SqlSugar leaves it out of generated INSERT
            // statements and the database supplies the value, so any number set here before an
            // insert is not written.
            get { return _HY_CG_BFD_DT_Id; }
            set
            {
                _HY_CG_BFD_DT_Id = value;
                // The field is assigned before the event fires, so a listener that reads the
                // property inside its handler already sees the new value; the event is raised on
                // every set, even when the value did not change.
                OnPropertyChanged("HY_CG_BFD_DT_Id");
            }
        }

        //String,用@标识的HY_CG_BFD_DT_Code属性
        public String HY_CG_BFD_DT_Code
        {
            get { return _HY_CG_BFD_DT_Code; }
            set
            {
                _HY_CG_BFD_DT_Code = value;
                OnPropertyChanged("HY_CG_BFD_DT_Code");
            }
        }

        //String,用@标识的HY_CG_BFD_DT_SHD_DT_Code属性
        public String HY_CG_BFD_DT_SHD_DT_Code
        {
            get { return _HY_CG_BFD_DT_SHD_DT_Code; }
            set
            {
                _HY_CG_BFD_DT_SHD_DT_Code = value;
                OnPropertyChanged("HY_CG_BFD_DT_SHD_DT_Code");
            }
        }

        //DateTime,用@标识的HY_CG_BFD_DT_Date属性
        public Nullable<DateTime> HY_CG_BFD_DT_Date
        {
            get { return _HY_CG_BFD_DT_Date; }
            set
            {
                _HY_CG_BFD_DT_Date = value;
                // Setting null here raises PropertyChanged like any other value; the setter makes
                // no difference between clearing and changing.
                OnPropertyChanged("HY_CG_BFD_DT_Date");
            }
        }

        //Int32,用@标识的HY_CG_BFD_DT_User_Id属性
        public Nullable<Int32> HY_CG_BFD_DT_User_Id
        {
            get { return _HY_CG_BFD_DT_User_Id; }
            set
            {
                _HY_CG_BFD_DT_User_Id = value;
                OnPropertyChanged("HY_CG_BFD_DT_User_Id");
            }
        }

        //Int32,用@标识的HY_CG_BFD_DT_Dept_Id属性
        public Nullable<Int32> HY_CG_BFD_DT_Dept_Id
        {
            get { return _HY_CG_BFD_DT_Dept_Id; }
            set
            {
                _HY_CG_BFD_DT_Dept_Id = value;
                OnPropertyChanged("HY_CG_BFD_DT_Dept_Id");
            }
        }

        //String,用@标识的HY_CG_BFD_DT_ZY属性
        public String HY_CG_BFD_DT_ZY
        {
            get { return _HY_CG_BFD_DT_ZY; }
            set
            {
                _HY_CG_BFD_DT_ZY = value;
                OnPropertyChanged("HY_CG_BFD_DT_ZY");
            }
        }

        //Int32,用@标识的HY_CG_BFD_DT_SPZT属性
        public Nullable<Int32> HY_CG_BFD_DT_SPZT
        {
            get { return _HY_CG_BFD_DT_SPZT; }
            set
            {
                _HY_CG_BFD_DT_SPZT = value;
                OnPropertyChanged("HY_CG_BFD_DT_SPZT");
            }
        }
        /// <summary>
        /// 属性值发生改变时的动作
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared by every setter: it reads the current subscriber list into a local first, so a
        /// handler removed on another thread between the null test and the call cannot cause a null
        /// dereference; with no subscribers the call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // The name passed in must equal the property name exactly, since binding listeners
                // match on that string; each setter passes its own name as a literal, so renaming
                // a property means renaming that literal too.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// 采购_不符合通知单_DS_实体
    /// </summary>
    [SugarTable("hy_cg_bfd_ds")]
    public class CG_BFD_DSModel : INotifyPropertyChanged
    {
        // Declare variables
        private Int64 _HY_CG_BFD_DS_Id;
        /// <summary>
        /// Holds a header code string by name only; nothing here checks that a header row with this
        /// code exists, or keeps the two in step if the header's code changes.
        /// </summary>
        private String _HY_CG_BFD_DS_DT_Code;
        /// <summary>
        /// Seq is a non-nullable Int32, so a new line starts with sequence 0 until assigned,
        /// whereas the Nullable quantity fields below start as null.
        /// </summary>
        private Int32 _HY_CG_BFD_DS_Seq;
        private String _HY_CG_BFD_DS_SYCP_Code;
        private String _HY_CG_BFD_DS_SYCP_DI;
        private Nullable<Int32> _HY_CG_BFD_DS_CGD_CGSL;
        private Nullable<Int32> _HY_CG_BFD_DS_BFSL;
        /// <summary>
        /// DJ and ZJ are independent Nullable&lt;Decimal&gt; values: no setter derives ZJ from DJ
        /// and the quantities, so each holds only what a caller assigns, e.g. setting DJ to 2.5
        /// leaves ZJ as it was.
        /// </summary>
        private Nullable<Decimal> _HY_CG_BFD_DS_DJ;
        private Nullable<Decimal> _HY_CG_BFD_DS_ZJ;
        private String _HY_CG_BFD_DS_SCPH;

        //Int64,用@标识的HY_CG_BFD_DS_Id属性
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CG_BFD_DS_Id
        {
            // Identity key, left out of generated INSERT statements just like the header's key.
            get { return _HY_CG_BFD_DS_Id; }
            set
            {
                _HY_CG_BFD_DS_Id = value;
                OnPropertyChanged("HY_CG_BFD_DS_Id");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DT_Code属性
        public String HY_CG_BFD_DS_DT_Code
        {
            get { return _HY_CG_BFD_DS_DT_Code; }
            set
            {
                _HY_CG_BFD_DS_DT_Code = value;
                OnPropertyChanged("HY_CG_BFD_DS_DT_Code");
            }
        }

        //Int32,用@标识的HY_CG_BFD_DS_Seq属性
        public Int32 HY_CG_BFD_DS_Seq
        {
            get { return _HY_CG_BFD_DS_Seq; }
            set
            {
                // Assigning Seq does not reorder or renumber sibling lines; it only stores the
                // value and notifies.
                _HY_CG_BFD_DS_Seq = value;
                OnPropertyChanged("HY_CG_BFD_DS_Seq");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_SYCP_Code属性
        public String HY_CG_BFD_DS_SYCP_Code
        {
            get { return _HY_CG_BFD_DS_SYCP_Code; }
            set
            {
                _HY_CG_BFD_DS_SYCP_Code = value;
                OnPropertyChanged("HY_CG_BFD_DS_SYCP_Code");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_SYCP_DI属性
        public String HY_CG_BFD_DS_SYCP_DI
        {
            get { return _HY_CG_BFD_DS_SYCP_DI; }
            set
            {
                _HY_CG_BFD_DS_SYCP_DI = value;
                OnPropertyChanged("HY_CG_BFD_DS_SYCP_DI");
            }
        }

        //Int32,用@标识的HY_CG_BFD_DS_CGD_CGSL属性
        public Nullable<Int32> HY_CG_BFD_DS_CGD_CGSL
        {
            get { return _HY_CG_BFD_DS_CGD_CGSL; }
            set
            {
                _HY_CG_BFD_DS_CGD_CGSL = value;
                OnPropertyChanged("HY_CG_BFD_DS_CGD_CGSL");
            }
        }

        //Int32,用@标识的HY_CG_BFD_DS_BFSL属性
        public Nullable<Int32> HY_CG_BFD_DS_BFSL
        {
            get { return _HY_CG_BFD_DS_BFSL; }
            set
            {
                _HY_CG_BFD_DS_BFSL = value;
                OnPropertyChanged("HY_CG_BFD_DS_BFSL");
            }
        }

        //Decimal,用@标识的HY_CG_BFD_DS_DJ属性
        public Nullable<Decimal> HY_CG_BFD_DS_DJ
        {
            get { return _HY_CG_BFD_DS_DJ; }
            set
            {
                _HY_CG_BFD_DS_DJ = value;
                OnPropertyChanged("HY_CG_BFD_DS_DJ");
            }
        }

        //Decimal,用@标识的HY_CG_BFD_DS_ZJ属性
        public Nullable<Decimal> HY_CG_BFD_DS_ZJ
        {
            get { return _HY_CG_BFD_DS_ZJ; }
            set
            {
                _HY_CG_BFD_DS_ZJ = value;
                OnPropertyChanged("HY_CG_BFD_DS_ZJ");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_SCPH属性
        public String HY_CG_BFD_DS_SCPH
        {
            get { return _HY_CG_BFD_DS_SCPH; }
            set
            {
                _HY_CG_BFD_DS_SCPH = value;
                OnPropertyChanged("HY_CG_BFD_DS_SCPH");
            }
        }
        /// <summary>
        /// 属性值发生改变时的动作
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each class has its own PropertyChanged event, so a listener attached to one line
        /// instance sees only that line's changes.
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

    /// <summary>
    /// 采购_不符合通知单_DS_Detail_实体
    /// </summary>
    [SugarTable("hy_cg_bfd_ds_detail")]
    public class CG_BFD_DS_DetailModel : INotifyPropertyChanged
    {
        // Declare variables
        private Int64 _HY_CG_BFD_DS_DETAIL_Id;
        /// <summary>
        /// Header code string for the detail row, stored as given; as in the line class, no foreign
        /// key is declared.
        /// </summary>
        private String _HY_CG_BFD_DS_DETAIL_BFD_DT_Code;
        private String _HY_CG_BFD_DS_DETAIL_SYCP_Code;
        private String _HY_CG_BFD_DS_DETAIL_DI;
        private String _HY_CG_BFD_DS_DETAIL_PI;
        private String _HY_CG_BFD_DS_DETAIL_UDI;
        /// <summary>
        /// The numerically suffixed string fields map one-to-one to columns of the same names;
        /// nothing in this class parses them or ties them to the DI, PI and UDI strings above.
        /// </summary>
        private String _HY_CG_BFD_DS_DETAIL_01;
        private String _HY_CG_BFD_DS_DETAIL_11;
        private String _HY_CG_BFD_DS_DETAIL_17;
        private String _HY_CG_BFD_DS_DETAIL_10;
        private String _HY_CG_BFD_DS_DETAIL_21;
        /// <summary>
        /// Stus is a plain Boolean, so an unset status reads false and cannot be told from an
        /// explicit false; BZWG_IS_Certif below is Nullable&lt;Boolean&gt; and keeps a third, unset
        /// state.
        /// </summary>
        private Boolean _HY_CG_BFD_DS_DETAIL_Stus;
        /// <summary>
        /// Count starts as null rather than 0, so an unassigned count can be told apart from a
        /// counted zero.
        /// </summary>
        private Nullable<Int32> _HY_CG_BFD_DS_DETAIL_Count;
        private Nullable<Boolean> _HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif;

        //Int64,用@标识的HY_CG_BFD_DS_DETAIL_Id属性
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CG_BFD_DS_DETAIL_Id
        {
            // Identity key, assigned by the database and omitted from generated INSERT statements.
            get { return _HY_CG_BFD_DS_DETAIL_Id; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_Id = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_Id");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_BFD_DT_Code属性
        public String HY_CG_BFD_DS_DETAIL_BFD_DT_Code
        {
            get { return _HY_CG_BFD_DS_DETAIL_BFD_DT_Code; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_BFD_DT_Code = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_BFD_DT_Code");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_SYCP_Code属性
        public String HY_CG_BFD_DS_DETAIL_SYCP_Code
        {
            get { return _HY_CG_BFD_DS_DETAIL_SYCP_Code; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_SYCP_Code = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_SYCP_Code");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_DI属性
        public String HY_CG_BFD_DS_DETAIL_DI
        {
            get { return _HY_CG_BFD_DS_DETAIL_DI; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_DI = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_DI");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_PI属性
        public String HY_CG_BFD_DS_DETAIL_PI
        {
            get { return _HY_CG_BFD_DS_DETAIL_PI; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_PI = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_PI");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_UDI属性
        public String HY_CG_BFD_DS_DETAIL_UDI
        {
            get { return _HY_CG_BFD_DS_DETAIL_UDI; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_UDI = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_UDI");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_01属性
        public String HY_CG_BFD_DS_DETAIL_01
        {
            get { return _HY_CG_BFD_DS_DETAIL_01; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_01 = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_01");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_11属性
        public String HY_CG_BFD_DS_DETAIL_11
        {
            get { return _HY_CG_BFD_DS_DETAIL_11; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_11 = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_11");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_17属性
        public String HY_CG_BFD_DS_DETAIL_17
        {
            get { return _HY_CG_BFD_DS_DETAIL_17; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_17 = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_17");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_10属性
        public String HY_CG_BFD_DS_DETAIL_10
        {
            get { return _HY_CG_BFD_DS_DETAIL_10; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_10 = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_10");
            }
        }

        //String,用@标识的HY_CG_BFD_DS_DETAIL_21属性
        public String HY_CG_BFD_DS_DETAIL_21
        {
            get { return _HY_CG_BFD_DS_DETAIL_21; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_21 = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_21");
            }
        }

        //Boolean,用@标识的HY_CG_BFD_DS_DETAIL_Stus属性
        public Boolean HY_CG_BFD_DS_DETAIL_Stus
        {
            get { return _HY_CG_BFD_DS_DETAIL_Stus; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_Stus = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_Stus");
            }
        }

        //Int32,用@标识的HY_CG_BFD_DS_DETAIL_Count属性
        public Nullable<Int32> HY_CG_BFD_DS_DETAIL_Count
        {
            get { return _HY_CG_BFD_DS_DETAIL_Count; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_Count = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_Count");
            }
        }

        //Boolean,用@标识的HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif属性
        public Nullable<Boolean> HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif
        {
            get { return _HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif; }
            set
            {
                _HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif = value;
                OnPropertyChanged("HY_CG_BFD_DS_DETAIL_BZWG_IS_Certif");
            }
        }
        /// <summary>
        /// 属性值发生改变时的动作
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Declared protected virtual, so a subclass can override it to add behaviour around every
        /// setter's notification.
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

    /// <summary>
    /// 采购_不符合通知单_审批流记录实体
    /// </summary>
    [SugarTable("hy_cg_bfd_spl")]
    public class CG_BFD_SPLModel : INotifyPropertyChanged
    {
        // Declare variables
        private Int64 _HY_CG_BFD_SPL_Id;
        /// <summary>
        /// Code, Seq and User_Id are each flagged IsPrimaryKey alongside the identity Id, so
        /// SqlSugar treats the four columns together as the key, and entity-based updates and
        /// deletes build their WHERE clause from all four values.
        /// </summary>
        private String _HY_CG_BFD_SPL_BFD_DT_Code;
        /// <summary>
        /// Seq and User_Id are non-nullable Int64, so as key parts they default to 0 when unset,
        /// and that 0 becomes part of the key used on update or delete.
        /// </summary>
        private Int64 _HY_CG_BFD_SPL_Seq;
        private Int64 _HY_CG_BFD_SPL_User_Id;
        /// <summary>
        /// Stus is Nullable&lt;Int32&gt;, so a record can exist with no status yet; no range of
        /// values is enforced here.
        /// </summary>
        private Nullable<Int32> _HY_CG_BFD_SPL_Stus;
        private String _HY_CG_BFD_SPL_Comment;

        //Int64,用@标识的HY_CG_BFD_SPL_Id属性
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_CG_BFD_SPL_Id
        {
            get { return _HY_CG_BFD_SPL_Id; }
            set
            {
                _HY_CG_BFD_SPL_Id = value;
                OnPropertyChanged("HY_CG_BFD_SPL_Id");
            }
        }

        //String,用@标识的HY_CG_BFD_SPL_BFD_DT_Code属性
        [SugarColumn(IsPrimaryKey = true)]
        public String HY_CG_BFD_SPL_BFD_DT_Code
        {
            // Changing this key part on a loaded instance changes which row an entity-based update
            // targets, since the key values are taken from the current properties.
            get { return _HY_CG_BFD_SPL_BFD_DT_Code; }
            set
            {
                _HY_CG_BFD_SPL_BFD_DT_Code = value;
                OnPropertyChanged("HY_CG_BFD_SPL_BFD_DT_Code");
            }
        }

        //Int64,用@标识的HY_CG_BFD_SPL_Seq属性
        [SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_CG_BFD_SPL_Seq
        {
            get { return _HY_CG_BFD_SPL_Seq; }
            set
            {
                _HY_CG_BFD_SPL_Seq = value;
                OnPropertyChanged("HY_CG_BFD_SPL_Seq");
            }
        }

        //Int64,用@标识的HY_CG_BFD_SPL_User_Id属性
        [SugarColumn(IsPrimaryKey = true)]
        public Int64 HY_CG_BFD_SPL_User_Id
        {
            get { return _HY_CG_BFD_SPL_User_Id; }
            set
            {
                _HY_CG_BFD_SPL_User_Id = value;
                OnPropertyChanged("HY_CG_BFD_SPL_User_Id");
            }
        }

        //Int32,用@标识的HY_CG_BFD_SPL_Stus属性
        public Nullable<Int32> HY_CG_BFD_SPL_Stus
        {
            get { return _HY_CG_BFD_SPL_Stus; }
            set
            {
                _HY_CG_BFD_SPL_Stus = value;
                OnPropertyChanged("HY_CG_BFD_SPL_Stus");
            }
        }

        //String,用@标识的HY_CG_BFD_SPL_Comment属性
        public String HY_CG_BFD_SPL_Comment
        {
            get { return _HY_CG_BFD_SPL_Comment; }
            set
            {
                _HY_CG_BFD_SPL_Comment = value;
                OnPropertyChanged("HY_CG_BFD_SPL_Comment");
            }
        }
        /// <summary>
        /// 属性值发生改变时的动作
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Runs synchronously from each setter, so any handler executes on the thread that assigned
        /// the property before the setter returns.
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
