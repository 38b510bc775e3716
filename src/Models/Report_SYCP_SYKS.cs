/*
 * Holds one flat report row that gathers values from several prefixed groups (HY_SYCP_JB_,
 * HY_SYCP_SY_, HY_SYCP_YX_, HY_SYKS_JB_, HY_SYKS_SY_, HY_User_ and HY_Dept_) into a single object
 * for binding and SqlSugar mapping. Most values sit in private fields behind properties whose
 * setters store the value and then call OnPropertyChanged, which raises PropertyChanged so bound
 * views refresh. The three HY_Dept_ members are plain auto-properties and raise nothing. The class
 * runs no queries and validates nothing: it keeps whatever a mapper or caller assigns. The only
 * state its members share is the PropertyChanged subscriber list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
using System.ComponentModel;


namespace ERP.Models
{
    /// <summary>
    /// A new instance starts with every reference field null, every non-nullable number at 0 and
    /// every Nullable&lt;T&gt; empty. Consumers therefore cannot tell "not loaded" from a real 0 on
    /// the plain long, int and uint members, but they can on the Nullable ones. Groups that share a
    /// suffix, such as the two YXQ, the two CCTJ or the several Name members, use separate fields.
    /// Setting one never updates another, so a caller that wants them to agree must assign each one
    /// itself.
    /// </summary>
    public class Report_SYCP_SYKS : INotifyPropertyChanged
    {

        /// <summary>
        /// The property setters are the only place that raises change notification. Code inside the
        /// class that writes these fields directly would change the value silently, and bound views
        /// would keep showing the old value until some other notification for that property name
        /// arrived.
        /// </summary>
        private long _HY_SYCP_JB_Id;
        private string _HY_SYCP_JB_Code;
        private string _HY_SYCP_JB_DI;
        private string _HY_SYCP_JB_Name;
        private string _HY_SYCP_JB_Name_Simple;
        private string _HY_SYCP_JB_GG;
        private string _HY_SYCP_JB_XH;
        private string _HY_SYCP_JB_FLBM;
        private string _HY_SYCP_JB_JLDW;
        private string _HY_SYCP_JB_TXM;
        private string _HY_SYCP_JB_CD;
        private Nullable<int> _HY_SYCP_JB_YXQ;
        private Nullable<bool> _HY_SYCP_JB_IS_QYMJGL;
        private string _HY_SYCP_JB_Comment;
        private string _HY_SYCP_JB_WLBM;
        /// <summary>
        /// This approval-state value for the HY_SYCP_JB_ group is a signed int, while the matching
        /// HY_SYKS_JB_ value at _HY_SYKS_JB_SPZT is a uint. Code that copies one into the other
        /// needs an explicit cast. In an unchecked context an int of -1 becomes the uint
        /// 4294967295, and in a checked context the same cast throws OverflowException.
        /// </summary>
        private int _HY_SYCP_JB_SPZT;
        /// <summary>
        /// The HY_SYCP_SY_ ids are long. A row that was never filled from that group keeps 0 here,
        /// because the type cannot hold null.
        /// </summary>
        private long _HY_SYCP_SY_Id;
        private string _HY_SYCP_SY_SYCP_Code;
        /// <summary>
        /// This value is a long, while _HY_User_Id further down is an int. Comparing the two widens
        /// the int to long and causes no trouble. Assigning this value into the int needs a cast,
        /// though: an unchecked cast of 3000000000 gives -1294967296, because the value wraps past
        /// 2147483647.
        /// </summary>
        private long _HY_SYCP_SY_User_Id;
        private long _HY_SYCP_SY_User_Dept_Id;
        /// <summary>
        /// As a Nullable&lt;DateTime&gt; it separates "no date" from DateTime.MinValue, which a
        /// plain DateTime field would have shown as a default.
        /// </summary>
        private Nullable<System.DateTime> _HY_SYCP_SY_Date;
        private string _HY_SYCP_SY_Name;
        private string _HY_SYCP_SY_XHGG;
        private string _HY_SYCP_SY_ZCSB;
        private string _HY_SYCP_SY_SCCJ;
        private string _HY_SYCP_SY_GYS;
        private string _HY_SYCP_SY_SPXN_JGZC_SYFW;
        private string _HY_SYCP_SY_PZWH;
        private string _HY_SYCP_SY_ZLBZ;
        private string _HY_SYCP_SY_ZXGG;
        private Nullable<int> _HY_SYCP_SY_YXQ;
        private string _HY_SYCP_SY_CCTJ;
        /// <summary>
        /// Three nullable decimal amounts follow. Null and 0m are different values here, and
        /// arithmetic on them follows C#'s lifted operators, so any null operand makes the result
        /// null.
        /// </summary>
        private Nullable<decimal> _HY_SYCP_SY_ZCCCJ;
        private Nullable<decimal> _HY_SYCP_SY_SGSJ;
        private Nullable<decimal> _HY_SYCP_SY_PFJ;
        private string _HY_SYCP_SY_SQYY;
        /// <summary>
        /// The HY_SYCP_YX_ fields start here. Their _HY_SYCP_YX_Id is another long with a default
        /// of 0, and it is separate from both _HY_SYCP_JB_Id and _HY_SYCP_SY_Id.
        /// </summary>
        private long _HY_SYCP_YX_Id;
        private string _HY_SYCP_YX_CP_Code;
        private string _HY_SYCP_YX_SJTYM;
        private string _HY_SYCP_YX_SJYWM;
        private string _HY_SYCP_YX_SJHXM;
        private string _HY_SYCP_YX_BYFS;
        private string _HY_SYCP_YX_SB;
        private string _HY_SYCP_YX_PZWH_1;
        private Nullable<System.DateTime> _HY_SYCP_YX_PZWH_1_HQRQ;
        private Nullable<System.DateTime> _HY_SYCP_YX_PZWH_1_SXRQ;
        private string _HY_SYCP_YX_PZWH_2;
        private Nullable<System.DateTime> _HY_SYCP_YX_PZWH_2_HQRQ;
        private Nullable<System.DateTime> _HY_SYCP_YX_PZWH_2_SXRQ;
        /// <summary>
        /// A Nullable&lt;sbyte&gt; can hold any value from -128 to 127 or null, not just two
        /// states. Callers must compare it with numbers; it cannot be tested as a bool. For
        /// example, x.HY_SYCP_YX_IS_JKSP == 1 is false both when the value is 0 and when it is
        /// null.
        /// </summary>
        private Nullable<sbyte> _HY_SYCP_YX_IS_JKSP;
        private string _HY_SYCP_YX_ZD;
        private string _HY_SYCP_YX_SHFWJG;
        private string _HY_SYCP_YX_CCTJ;
        private string _HY_SYCP_YX_ZGFL;
        private string _HY_SYCP_YX_CLMC;
        private string _HY_SYCP_YX_YBBM;
        private string _HY_SYCP_YX_ZBLSH;
        private string _HY_SYCP_YX_BZGG;
        private string _HY_SYCP_YX_JX;
        private string _HY_SYCP_YX_SCQY;
        private string _HY_SYCP_YX_SCQYXKZH;
        private Nullable<System.DateTime> _HY_SYCP_YX_SCQYXKZSXRQ;
        private string _HY_SYCP_YX_SCQYZZDZDH;
        private string _HY_SYCP_YX_STSCQY;
        /// <summary>
        /// The HY_SYKS_JB_ fields start here. They mirror the shape of the HY_SYCP_JB_ group with
        /// an id, a code and names, but they keep their own storage.
        /// </summary>
        private long _HY_SYKS_JB_Id;
        private string _HY_SYKS_JB_Code;
        private string _HY_SYKS_JB_Name;
        private string _HY_SYKS_JB_Name_Simple;
        private string _HY_SYKS_JB_Name_Corp;
        private string _HY_SYKS_JB_TYSHXYDM;
        private string _HY_SYKS_JB_Type;
        private string _HY_SYKS_JB_HYBM;
        private string _HY_SYKS_JB_DQBM;
        private string _HY_SYKS_JB_JYXKZ;
        private string _HY_SYKS_JB_BAPZH;
        private string _HY_SYKS_JB_SCXKZ;
        private string _HY_SYKS_JB_YLJGZYXKZH;
        private string _HY_SYKS_JB_Material_Class;
        /// <summary>
        /// Two independent tri-state flags follow. Both may be true, both false, both null or any
        /// mix; nothing in the class ties them together.
        /// </summary>
        private Nullable<bool> _HY_SYKS_JB_IS_Customer;
        private Nullable<bool> _HY_SYKS_JB_IS_Supplier;
        /// <summary>
        /// A uint can never be negative, so a database value below 0 could not be stored in this
        /// field as-is. Its default is 0, the same as the int field _HY_SYCP_JB_SPZT.
        /// </summary>
        private uint _HY_SYKS_JB_SPZT;
        /// <summary>
        /// The HY_SYKS_SY_ fields start here. Their user and department ids are long, like those in
        /// the HY_SYCP_SY_ group.
        /// </summary>
        private long _HY_SYKS_SY_Id;
        private long _HY_SYKS_SY_User_Id;
        private long _HY_SYKS_SY_User_Dept_Id;
        private string _HY_SYKS_SY_Name;
        private string _HY_SYKS_SY_FDDBR;
        private string _HY_SYKS_SY_FZJG;
        private string _HY_SYKS_SY_QYLX;
        private string _HY_SYKS_SY_QYDZ;
        private string _HY_SYKS_SY_ZCDZ;
        private string _HY_SYKS_SY_CKDZ;
        private string _HY_SYKS_SY_JYFW;
        private Nullable<System.DateTime> _HY_SYKS_SY_FZRQ;
        private Nullable<System.DateTime> _HY_SYKS_SY_SXRQ;
        private string _HY_SYKS_SY_ZJXZ;
        private string _HY_SYKS_SY_ZCZJ;
        private string _HY_SYKS_SY_YYZZZCZH;
        private string _HY_SYKS_SY_YYZZDJJG;
        private string _HY_SYKS_SY_QYLXR;
        private string _HY_SYKS_SY_QYLXR_SFZH;
        private string _HY_SYKS_SY_QYLXR_LXDH;
        private string _HY_SYKS_SY_QYZLXY;
        private string _HY_SYKS_SY_QYGHNL;
        private string _HY_SYKS_SY_QYZLBZTXQK;
        /// <summary>
        /// This Nullable&lt;sbyte&gt; flag works like _HY_SYCP_YX_IS_JKSP: it holds a number from
        /// -128 to 127 or null, and callers compare it numerically.
        /// </summary>
        private Nullable<sbyte> _HY_SYKS_SY_SFQDZBXY;
        private Nullable<System.DateTime> _HY_SYKS_SY_ZBKSSJ;
        private Nullable<System.DateTime> _HY_SYKS_SY_ZBJSSJ;
        private string _HY_SYKS_SY_SYKS_Code;
        /// <summary>
        /// The HY_User_ group keys on an int id and an int department id. The HY_SYCP_SY_ and
        /// HY_SYKS_SY_ groups hold their user and department ids as long, so moving a value from
        /// those groups into these fields needs a narrowing cast.
        /// </summary>
        private int _HY_User_Id;
        private string _HY_User_Name;
        private string _HY_User_Pwd;
        private int _HY_User_Dept_Id;
        private string _HY_User_Sex;
        private string _HY_User_Nation;
        private Nullable<System.DateTime> _HY_User_Birth;
        private string _HY_User_Record;
        private string _HY_User_Major;
        private string _HY_User_PID;
        private string _HY_User_Phone;
        private string _HY_User_Mail;
        private string _HY_User_Position ;
        private string _HY_User_Sales_Posi ;
        private string _HY_User_Sales_Cus;
        private string _HY_User_Training;
        private string _HY_User_Health;
        private string _HY_User_WorkInfo;
        /// <summary>
        /// This Nullable&lt;sbyte&gt; flag is paired with two nullable dates that follow it.
        /// Nothing forces the dates to be set when the flag is set, or the reverse.
        /// </summary>
        private Nullable<sbyte> _HY_User_Is_Certif;
        private Nullable<System.DateTime> _HY_User_Certif_KSRQ;
        private Nullable<System.DateTime> _HY_User_Certif_JSRQ;
        private string _HY_User_Pos_Des;

        /// <summary>
        /// The backed properties share one shape. The getter returns the field. The setter first
        /// stores the value and then calls OnPropertyChanged, so handlers that read the property
        /// back see the new value. There is no equality check, so assigning the same value again
        /// still raises the event. Listeners match notifications by the exact string passed. If a
        /// property is renamed and its literal is not, bound views stop refreshing for it without
        /// any error.
        /// </summary>
        public long HY_SYCP_JB_Id
        {
            get
            {
                return _HY_SYCP_JB_Id;
            }

            set
            {
                _HY_SYCP_JB_Id = value;
                // The literal must match the property name character for character, because
                // PropertyChangedEventArgs carries only this string.
                OnPropertyChanged("HY_SYCP_JB_Id");
            }
        }

        /// <summary>
        /// Reference-typed properties such as this string accept null. Nothing is trimmed or
        /// checked, so null, empty and duplicate codes across rows are stored exactly as assigned.
        /// </summary>
        public string HY_SYCP_JB_Code
        {
            get
            {
                return _HY_SYCP_JB_Code;
            }

            set
            {
                _HY_SYCP_JB_Code = value;
                OnPropertyChanged("HY_SYCP_JB_Code");
            }
        }

        public string HY_SYCP_JB_DI
        {
            get
            {
                return _HY_SYCP_JB_DI;
            }

            set
            {
                _HY_SYCP_JB_DI = value;
                OnPropertyChanged("HY_SYCP_JB_DI");
            }
        }

        public string HY_SYCP_JB_Name
        {
            get
            {
                return _HY_SYCP_JB_Name;
            }

            set
            {
                _HY_SYCP_JB_Name = value;
                OnPropertyChanged("HY_SYCP_JB_Name");
            }
        }

        public string HY_SYCP_JB_Name_Simple
        {
            get
            {
                return _HY_SYCP_JB_Name_Simple;
            }

            set
            {
                _HY_SYCP_JB_Name_Simple = value;
                OnPropertyChanged("HY_SYCP_JB_Name_Simple");
            }
        }

        public string HY_SYCP_JB_GG
        {
            get
            {
                return _HY_SYCP_JB_GG;
            }

            set
            {
                _HY_SYCP_JB_GG = value;
                OnPropertyChanged("HY_SYCP_JB_GG");
            }
        }

        public string HY_SYCP_JB_XH
        {
            get
            {
                return _HY_SYCP_JB_XH;
            }

            set
            {
                _HY_SYCP_JB_XH = value;
                OnPropertyChanged("HY_SYCP_JB_XH");
            }
        }

        public string HY_SYCP_JB_FLBM
        {
            get
            {
                return _HY_SYCP_JB_FLBM;
            }

            set
            {
                _HY_SYCP_JB_FLBM = value;
                OnPropertyChanged("HY_SYCP_JB_FLBM");
            }
        }

        public string HY_SYCP_JB_JLDW
        {
            get
            {
                return _HY_SYCP_JB_JLDW;
            }

            set
            {
                _HY_SYCP_JB_JLDW = value;
                OnPropertyChanged("HY_SYCP_JB_JLDW");
            }
        }

        public string HY_SYCP_JB_TXM
        {
            get
            {
                return _HY_SYCP_JB_TXM;
            }

            set
            {
                _HY_SYCP_JB_TXM = value;
                OnPropertyChanged("HY_SYCP_JB_TXM");
            }
        }

        public string HY_SYCP_JB_CD
        {
            get
            {
                return _HY_SYCP_JB_CD;
            }

            set
            {
                _HY_SYCP_JB_CD = value;
                OnPropertyChanged("HY_SYCP_JB_CD");
            }
        }

        /// <summary>
        /// With lifted operators a null here spreads through arithmetic. For example,
        /// HY_SYCP_JB_YXQ * 2 is null when the value is null and 24 when it is 12. Use ?? or
        /// GetValueOrDefault() where a number is always required.
        /// </summary>
        public Nullable<int> HY_SYCP_JB_YXQ
        {
            get
            {
                return _HY_SYCP_JB_YXQ;
            }

            set
            {
                _HY_SYCP_JB_YXQ = value;
                OnPropertyChanged("HY_SYCP_JB_YXQ");
            }
        }

        /// <summary>
        /// As a Nullable&lt;bool&gt;, this property cannot stand directly in an if condition. Write
        /// == true, which is false for null, or != true, which is true for null, and pick the one
        /// that treats null the way the caller needs.
        /// </summary>
        public Nullable<bool> HY_SYCP_JB_IS_QYMJGL
        {
            get
            {
                return _HY_SYCP_JB_IS_QYMJGL;
            }

            set
            {
                _HY_SYCP_JB_IS_QYMJGL = value;
                OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL");
            }
        }

        public string HY_SYCP_JB_Comment
        {
            get
            {
                return _HY_SYCP_JB_Comment;
            }

            set
            {
                _HY_SYCP_JB_Comment = value;
                OnPropertyChanged("HY_SYCP_JB_Comment");
            }
        }

        public string HY_SYCP_JB_WLBM
        {
            get
            {
                return _HY_SYCP_JB_WLBM;
            }

            set
            {
                _HY_SYCP_JB_WLBM = value;
                OnPropertyChanged("HY_SYCP_JB_WLBM");
            }
        }

        /// <summary>
        /// The int setter accepts negative values too; no range is enforced.
        /// </summary>
        public int HY_SYCP_JB_SPZT
        {
            get
            {
                return _HY_SYCP_JB_SPZT;
            }

            set
            {
                _HY_SYCP_JB_SPZT = value;
                OnPropertyChanged("HY_SYCP_JB_SPZT");
            }
        }

        /// <summary>
        /// This id has its own field, separate from HY_SYCP_JB_Id. The object does not check that
        /// the two refer to the same record; that depends on how the row was filled.
        /// </summary>
        public long HY_SYCP_SY_Id
        {
            get
            {
                return _HY_SYCP_SY_Id;
            }

            set
            {
                _HY_SYCP_SY_Id = value;
                OnPropertyChanged("HY_SYCP_SY_Id");
            }
        }

        public string HY_SYCP_SY_SYCP_Code
        {
            get
            {
                return _HY_SYCP_SY_SYCP_Code;
            }

            set
            {
                _HY_SYCP_SY_SYCP_Code = value;
                OnPropertyChanged("HY_SYCP_SY_SYCP_Code");
            }
        }

        public long HY_SYCP_SY_User_Id
        {
            get
            {
                return _HY_SYCP_SY_User_Id;
            }

            set
            {
                _HY_SYCP_SY_User_Id = value;
                OnPropertyChanged("HY_SYCP_SY_User_Id");
            }
        }

        public long HY_SYCP_SY_User_Dept_Id
        {
            get
            {
                return _HY_SYCP_SY_User_Dept_Id;
            }

            set
            {
                _HY_SYCP_SY_User_Dept_Id = value;
                OnPropertyChanged("HY_SYCP_SY_User_Dept_Id");
            }
        }

        /// <summary>
        /// Comparisons on a nullable DateTime return false whenever one side is null. For example,
        /// both HY_SYCP_SY_Date &lt; DateTime.Today and HY_SYCP_SY_Date &gt;= DateTime.Today are
        /// false for a null date, so filters built on either test skip rows without a date.
        /// </summary>
        public Nullable<System.DateTime> HY_SYCP_SY_Date
        {
            get
            {
                return _HY_SYCP_SY_Date;
            }

            set
            {
                _HY_SYCP_SY_Date = value;
                OnPropertyChanged("HY_SYCP_SY_Date");
            }
        }

        public string HY_SYCP_SY_Name
        {
            get
            {
                return _HY_SYCP_SY_Name;
            }

            set
            {
                _HY_SYCP_SY_Name = value;
                OnPropertyChanged("HY_SYCP_SY_Name");
            }
        }

        public string HY_SYCP_SY_XHGG
        {
            get
            {
                return _HY_SYCP_SY_XHGG;
            }

            set
            {
                _HY_SYCP_SY_XHGG = value;
                OnPropertyChanged("HY_SYCP_SY_XHGG");
            }
        }

        public string HY_SYCP_SY_ZCSB
        {
            get
            {
                return _HY_SYCP_SY_ZCSB;
            }

            set
            {
                _HY_SYCP_SY_ZCSB = value;
                OnPropertyChanged("HY_SYCP_SY_ZCSB");
            }
        }

        public string HY_SYCP_SY_SCCJ
        {
            get
            {
                return _HY_SYCP_SY_SCCJ;
            }

            set
            {
                _HY_SYCP_SY_SCCJ = value;
                OnPropertyChanged("HY_SYCP_SY_SCCJ");
            }
        }

        public string HY_SYCP_SY_GYS
        {
            get
            {
                return _HY_SYCP_SY_GYS;
            }

            set
            {
                _HY_SYCP_SY_GYS = value;
                OnPropertyChanged("HY_SYCP_SY_GYS");
            }
        }

        public string HY_SYCP_SY_SPXN_JGZC_SYFW
        {
            get
            {
                return _HY_SYCP_SY_SPXN_JGZC_SYFW;
            }

            set
            {
                _HY_SYCP_SY_SPXN_JGZC_SYFW = value;
                OnPropertyChanged("HY_SYCP_SY_SPXN_JGZC_SYFW");
            }
        }

        public string HY_SYCP_SY_PZWH
        {
            get
            {
                return _HY_SYCP_SY_PZWH;
            }

            set
            {
                _HY_SYCP_SY_PZWH = value;
                OnPropertyChanged("HY_SYCP_SY_PZWH");
            }
        }

        public string HY_SYCP_SY_ZLBZ
        {
            get
            {
                return _HY_SYCP_SY_ZLBZ;
            }

            set
            {
                _HY_SYCP_SY_ZLBZ = value;
                OnPropertyChanged("HY_SYCP_SY_ZLBZ");
            }
        }

        public string HY_SYCP_SY_ZXGG
        {
            get
            {
                return _HY_SYCP_SY_ZXGG;
            }

            set
            {
                _HY_SYCP_SY_ZXGG = value;
                OnPropertyChanged("HY_SYCP_SY_ZXGG");
            }
        }

        /// <summary>
        /// This value shares its suffix with HY_SYCP_JB_YXQ but uses a separate field. Setting one
        /// never changes the other, and the two can disagree, including one being null while the
        /// other holds a number.
        /// </summary>
        public Nullable<int> HY_SYCP_SY_YXQ
        {
            get
            {
                return _HY_SYCP_SY_YXQ;
            }

            set
            {
                _HY_SYCP_SY_YXQ = value;
                OnPropertyChanged("HY_SYCP_SY_YXQ");
            }
        }

        /// <summary>
        /// HY_SYCP_YX_CCTJ further down is a separate string with its own field. The class does not
        /// copy values between them.
        /// </summary>
        public string HY_SYCP_SY_CCTJ
        {
            get
            {
                return _HY_SYCP_SY_CCTJ;
            }

            set
            {
                _HY_SYCP_SY_CCTJ = value;
                OnPropertyChanged("HY_SYCP_SY_CCTJ");
            }
        }

        /// <summary>
        /// These amounts are Nullable&lt;decimal&gt;, so arithmetic between them follows lifted
        /// rules. For example, 12.50m minus 10.00m gives 2.50m, but a null on either side gives
        /// null instead of a number.
        /// </summary>
        public Nullable<decimal> HY_SYCP_SY_ZCCCJ
        {
            get
            {
                return _HY_SYCP_SY_ZCCCJ;
            }

            set
            {
                _HY_SYCP_SY_ZCCCJ = value;
                OnPropertyChanged("HY_SYCP_SY_ZCCCJ");
            }
        }

        public Nullable<decimal> HY_SYCP_SY_SGSJ
        {
            get
            {
                return _HY_SYCP_SY_SGSJ;
            }

            set
            {
                _HY_SYCP_SY_SGSJ = value;
                OnPropertyChanged("HY_SYCP_SY_SGSJ");
            }
        }

        /// <summary>
        /// Like the two amounts above it, a null here stays distinct from 0m. Totals that should
        /// count missing amounts as zero need GetValueOrDefault() or ?? 0m before they are added
        /// up.
        /// </summary>
        public Nullable<decimal> HY_SYCP_SY_PFJ
        {
            get
            {
                return _HY_SYCP_SY_PFJ;
            }

            set
            {
                _HY_SYCP_SY_PFJ = value;
                OnPropertyChanged("HY_SYCP_SY_PFJ");
            }
        }

        public string HY_SYCP_SY_SQYY
        {
            get
            {
                return _HY_SYCP_SY_SQYY;
            }

            set
            {
                _HY_SYCP_SY_SQYY = value;
                OnPropertyChanged("HY_SYCP_SY_SQYY");
            }
        }

        /// <summary>
        /// The id for the HY_SYCP_YX_ group is another long. Like every non-nullable number here,
        /// it reads 0 until it is assigned.
        /// </summary>
        public long HY_SYCP_YX_Id
        {
            get
            {
                return _HY_SYCP_YX_Id;
            }

            set
            {
                _HY_SYCP_YX_Id = value;
                OnPropertyChanged("HY_SYCP_YX_Id");
            }
        }

        public string HY_SYCP_YX_CP_Code
        {
            get
            {
                return _HY_SYCP_YX_CP_Code;
            }

            set
            {
                _HY_SYCP_YX_CP_Code = value;
                OnPropertyChanged("HY_SYCP_YX_CP_Code");
            }
        }

        public string HY_SYCP_YX_SJTYM
        {
            get
            {
                return _HY_SYCP_YX_SJTYM;
            }

            set
            {
                _HY_SYCP_YX_SJTYM = value;
                OnPropertyChanged("HY_SYCP_YX_SJTYM");
            }
        }

        public string HY_SYCP_YX_SJYWM
        {
            get
            {
                return _HY_SYCP_YX_SJYWM;
            }

            set
            {
                _HY_SYCP_YX_SJYWM = value;
                OnPropertyChanged("HY_SYCP_YX_SJYWM");
            }
        }

        public string HY_SYCP_YX_SJHXM
        {
            get
            {
                return _HY_SYCP_YX_SJHXM;
            }

            set
            {
                _HY_SYCP_YX_SJHXM = value;
                OnPropertyChanged("HY_SYCP_YX_SJHXM");
            }
        }

        public string HY_SYCP_YX_BYFS
        {
            get
            {
                return _HY_SYCP_YX_BYFS;
            }

            set
            {
                _HY_SYCP_YX_BYFS = value;
                OnPropertyChanged("HY_SYCP_YX_BYFS");
            }
        }

        public string HY_SYCP_YX_SB
        {
            get
            {
                return _HY_SYCP_YX_SB;
            }

            set
            {
                _HY_SYCP_YX_SB = value;
                OnPropertyChanged("HY_SYCP_YX_SB");
            }
        }

        /// <summary>
        /// HY_SYCP_YX_PZWH_1 has a pair of nullable dates just below it, and HY_SYCP_YX_PZWH_2 has
        /// its own pair. The four dates are independent fields. No setter checks that one date
        /// comes before another, or that a date exists only when its matching string is set.
        /// </summary>
        public string HY_SYCP_YX_PZWH_1
        {
            get
            {
                return _HY_SYCP_YX_PZWH_1;
            }

            set
            {
                _HY_SYCP_YX_PZWH_1 = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_1");
            }
        }

        public Nullable<System.DateTime> HY_SYCP_YX_PZWH_1_HQRQ
        {
            get
            {
                return _HY_SYCP_YX_PZWH_1_HQRQ;
            }

            set
            {
                _HY_SYCP_YX_PZWH_1_HQRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_1_HQRQ");
            }
        }

        /// <summary>
        /// When this date is null, any comparison against a real date returns false. A test such as
        /// HY_SYCP_YX_PZWH_1_SXRQ &lt; DateTime.Today does not mark a row with a missing date.
        /// </summary>
        public Nullable<System.DateTime> HY_SYCP_YX_PZWH_1_SXRQ
        {
            get
            {
                return _HY_SYCP_YX_PZWH_1_SXRQ;
            }

            set
            {
                _HY_SYCP_YX_PZWH_1_SXRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_1_SXRQ");
            }
        }

        /// <summary>
        /// This second string and its two dates below form a pair separate from HY_SYCP_YX_PZWH_1
        /// and its dates. Setting either pair leaves the other unchanged.
        /// </summary>
        public string HY_SYCP_YX_PZWH_2
        {
            get
            {
                return _HY_SYCP_YX_PZWH_2;
            }

            set
            {
                _HY_SYCP_YX_PZWH_2 = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_2");
            }
        }

        public Nullable<System.DateTime> HY_SYCP_YX_PZWH_2_HQRQ
        {
            get
            {
                return _HY_SYCP_YX_PZWH_2_HQRQ;
            }

            set
            {
                _HY_SYCP_YX_PZWH_2_HQRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_2_HQRQ");
            }
        }

        public Nullable<System.DateTime> HY_SYCP_YX_PZWH_2_SXRQ
        {
            get
            {
                return _HY_SYCP_YX_PZWH_2_SXRQ;
            }

            set
            {
                _HY_SYCP_YX_PZWH_2_SXRQ = value;
                OnPropertyChanged("HY_SYCP_YX_PZWH_2_SXRQ");
            }
        }

        /// <summary>
        /// This is a Nullable&lt;sbyte&gt; like HY_SYKS_SY_SFQDZBXY and HY_User_Is_Certif. The
        /// HY_SYCP_JB_ and HY_SYKS_JB_ flags, by contrast, are Nullable&lt;bool&gt;, so code that
        /// handles flags from several groups has to use both styles of test.
        /// </summary>
        public Nullable<sbyte> HY_SYCP_YX_IS_JKSP
        {
            get
            {
                return _HY_SYCP_YX_IS_JKSP;
            }

            set
            {
                _HY_SYCP_YX_IS_JKSP = value;
                OnPropertyChanged("HY_SYCP_YX_IS_JKSP");
            }
        }

        public string HY_SYCP_YX_ZD
        {
            get
            {
                return _HY_SYCP_YX_ZD;
            }

            set
            {
                _HY_SYCP_YX_ZD = value;
                OnPropertyChanged("HY_SYCP_YX_ZD");
            }
        }

        public string HY_SYCP_YX_SHFWJG
        {
            get
            {
                return _HY_SYCP_YX_SHFWJG;
            }

            set
            {
                _HY_SYCP_YX_SHFWJG = value;
                OnPropertyChanged("HY_SYCP_YX_SHFWJG");
            }
        }

        public string HY_SYCP_YX_CCTJ
        {
            get
            {
                return _HY_SYCP_YX_CCTJ;
            }

            set
            {
                _HY_SYCP_YX_CCTJ = value;
                OnPropertyChanged("HY_SYCP_YX_CCTJ");
            }
        }

        public string HY_SYCP_YX_ZGFL
        {
            get
            {
                return _HY_SYCP_YX_ZGFL;
            }

            set
            {
                _HY_SYCP_YX_ZGFL = value;
                OnPropertyChanged("HY_SYCP_YX_ZGFL");
            }
        }

        public string HY_SYCP_YX_CLMC
        {
            get
            {
                return _HY_SYCP_YX_CLMC;
            }

            set
            {
                _HY_SYCP_YX_CLMC = value;
                OnPropertyChanged("HY_SYCP_YX_CLMC");
            }
        }

        public string HY_SYCP_YX_YBBM
        {
            get
            {
                return _HY_SYCP_YX_YBBM;
            }

            set
            {
                _HY_SYCP_YX_YBBM = value;
                OnPropertyChanged("HY_SYCP_YX_YBBM");
            }
        }

        public string HY_SYCP_YX_ZBLSH
        {
            get
            {
                return _HY_SYCP_YX_ZBLSH;
            }

            set
            {
                _HY_SYCP_YX_ZBLSH = value;
                OnPropertyChanged("HY_SYCP_YX_ZBLSH");
            }
        }

        public string HY_SYCP_YX_BZGG
        {
            get
            {
                return _HY_SYCP_YX_BZGG;
            }

            set
            {
                _HY_SYCP_YX_BZGG = value;
                OnPropertyChanged("HY_SYCP_YX_BZGG");
            }
        }

        public string HY_SYCP_YX_JX
        {
            get
            {
                return _HY_SYCP_YX_JX;
            }

            set
            {
                _HY_SYCP_YX_JX = value;
                OnPropertyChanged("HY_SYCP_YX_JX");
            }
        }

        public string HY_SYCP_YX_SCQY
        {
            get
            {
                return _HY_SYCP_YX_SCQY;
            }

            set
            {
                _HY_SYCP_YX_SCQY = value;
                OnPropertyChanged("HY_SYCP_YX_SCQY");
            }
        }

        public string HY_SYCP_YX_SCQYXKZH
        {
            get
            {
                return _HY_SYCP_YX_SCQYXKZH;
            }

            set
            {
                _HY_SYCP_YX_SCQYXKZH = value;
                OnPropertyChanged("HY_SYCP_YX_SCQYXKZH");
            }
        }

        /// <summary>
        /// This date is unrelated to the HY_SYCP_YX_PZWH_ dates and has its own null handling. A
        /// null value fails both &lt; and &gt;= comparisons.
        /// </summary>
        public Nullable<System.DateTime> HY_SYCP_YX_SCQYXKZSXRQ
        {
            get
            {
                return _HY_SYCP_YX_SCQYXKZSXRQ;
            }

            set
            {
                _HY_SYCP_YX_SCQYXKZSXRQ = value;
                OnPropertyChanged("HY_SYCP_YX_SCQYXKZSXRQ");
            }
        }

        public string HY_SYCP_YX_SCQYZZDZDH
        {
            get
            {
                return _HY_SYCP_YX_SCQYZZDZDH;
            }

            set
            {
                _HY_SYCP_YX_SCQYZZDZDH = value;
                OnPropertyChanged("HY_SYCP_YX_SCQYZZDZDH");
            }
        }

        public string HY_SYCP_YX_STSCQY
        {
            get
            {
                return _HY_SYCP_YX_STSCQY;
            }

            set
            {
                _HY_SYCP_YX_STSCQY = value;
                OnPropertyChanged("HY_SYCP_YX_STSCQY");
            }
        }

        /// <summary>
        /// The HY_SYKS_JB_ properties start here. The row holds them next to the HY_SYCP_ values,
        /// and no property links the two groups by value.
        /// </summary>
        public long HY_SYKS_JB_Id
        {
            get
            {
                return _HY_SYKS_JB_Id;
            }

            set
            {
                _HY_SYKS_JB_Id = value;
                OnPropertyChanged("HY_SYKS_JB_Id");
            }
        }

        public string HY_SYKS_JB_Code
        {
            get
            {
                return _HY_SYKS_JB_Code;
            }

            set
            {
                _HY_SYKS_JB_Code = value;
                OnPropertyChanged("HY_SYKS_JB_Code");
            }
        }

        public string HY_SYKS_JB_Name
        {
            get
            {
                return _HY_SYKS_JB_Name;
            }

            set
            {
                _HY_SYKS_JB_Name = value;
                OnPropertyChanged("HY_SYKS_JB_Name");
            }
        }

        public string HY_SYKS_JB_Name_Simple
        {
            get
            {
                return _HY_SYKS_JB_Name_Simple;
            }

            set
            {
                _HY_SYKS_JB_Name_Simple = value;
                OnPropertyChanged("HY_SYKS_JB_Name_Simple");
            }
        }

        public string HY_SYKS_JB_Name_Corp
        {
            get
            {
                return _HY_SYKS_JB_Name_Corp;
            }

            set
            {
                _HY_SYKS_JB_Name_Corp = value;
                OnPropertyChanged("HY_SYKS_JB_Name_Corp");
            }
        }

        public string HY_SYKS_JB_TYSHXYDM
        {
            get
            {
                return _HY_SYKS_JB_TYSHXYDM;
            }

            set
            {
                _HY_SYKS_JB_TYSHXYDM = value;
                OnPropertyChanged("HY_SYKS_JB_TYSHXYDM");
            }
        }

        public string HY_SYKS_JB_Type
        {
            get
            {
                return _HY_SYKS_JB_Type;
            }

            set
            {
                _HY_SYKS_JB_Type = value;
                OnPropertyChanged("HY_SYKS_JB_Type");
            }
        }

        public string HY_SYKS_JB_HYBM
        {
            get
            {
                return _HY_SYKS_JB_HYBM;
            }

            set
            {
                _HY_SYKS_JB_HYBM = value;
                OnPropertyChanged("HY_SYKS_JB_HYBM");
            }
        }

        public string HY_SYKS_JB_DQBM
        {
            get
            {
                return _HY_SYKS_JB_DQBM;
            }

            set
            {
                _HY_SYKS_JB_DQBM = value;
                OnPropertyChanged("HY_SYKS_JB_DQBM");
            }
        }

        public string HY_SYKS_JB_JYXKZ
        {
            get
            {
                return _HY_SYKS_JB_JYXKZ;
            }

            set
            {
                _HY_SYKS_JB_JYXKZ = value;
                OnPropertyChanged("HY_SYKS_JB_JYXKZ");
            }
        }

        public string HY_SYKS_JB_BAPZH
        {
            get
            {
                return _HY_SYKS_JB_BAPZH;
            }

            set
            {
                _HY_SYKS_JB_BAPZH = value;
                OnPropertyChanged("HY_SYKS_JB_BAPZH");
            }
        }

        public string HY_SYKS_JB_SCXKZ
        {
            get
            {
                return _HY_SYKS_JB_SCXKZ;
            }

            set
            {
                _HY_SYKS_JB_SCXKZ = value;
                OnPropertyChanged("HY_SYKS_JB_SCXKZ");
            }
        }

        public string HY_SYKS_JB_YLJGZYXKZH
        {
            get
            {
                return _HY_SYKS_JB_YLJGZYXKZH;
            }

            set
            {
                _HY_SYKS_JB_YLJGZYXKZH = value;
                OnPropertyChanged("HY_SYKS_JB_YLJGZYXKZH");
            }
        }

        public string HY_SYKS_JB_Material_Class
        {
            get
            {
                return _HY_SYKS_JB_Material_Class;
            }

            set
            {
                _HY_SYKS_JB_Material_Class = value;
                OnPropertyChanged("HY_SYKS_JB_Material_Class");
            }
        }

        /// <summary>
        /// Only == true or == false picks out a definite answer. A null value matches neither test,
        /// so a count of true plus false rows can be lower than the total number of rows.
        /// </summary>
        public Nullable<bool> HY_SYKS_JB_IS_Customer
        {
            get
            {
                return _HY_SYKS_JB_IS_Customer;
            }

            set
            {
                _HY_SYKS_JB_IS_Customer = value;
                OnPropertyChanged("HY_SYKS_JB_IS_Customer");
            }
        }

        public Nullable<bool> HY_SYKS_JB_IS_Supplier
        {
            get
            {
                return _HY_SYKS_JB_IS_Supplier;
            }

            set
            {
                _HY_SYKS_JB_IS_Supplier = value;
                OnPropertyChanged("HY_SYKS_JB_IS_Supplier");
            }
        }

        /// <summary>
        /// This uint property takes no negative values. Assigning a negative int needs an explicit
        /// cast, which wraps to a large number such as 4294967295 for -1 when unchecked, or throws
        /// OverflowException when checked.
        /// </summary>
        public uint HY_SYKS_JB_SPZT
        {
            get
            {
                return _HY_SYKS_JB_SPZT;
            }

            set
            {
                _HY_SYKS_JB_SPZT = value;
                OnPropertyChanged("HY_SYKS_JB_SPZT");
            }
        }

        /// <summary>
        /// These HY_SYKS_SY_ ids and the two user ids that follow are long, and they are separate
        /// from HY_User_Id, which is an int.
        /// </summary>
        public long HY_SYKS_SY_Id
        {
            get
            {
                return _HY_SYKS_SY_Id;
            }

            set
            {
                _HY_SYKS_SY_Id = value;
                OnPropertyChanged("HY_SYKS_SY_Id");
            }
        }

        public long HY_SYKS_SY_User_Id
        {
            get
            {
                return _HY_SYKS_SY_User_Id;
            }

            set
            {
                _HY_SYKS_SY_User_Id = value;
                OnPropertyChanged("HY_SYKS_SY_User_Id");
            }
        }

        public long HY_SYKS_SY_User_Dept_Id
        {
            get
            {
                return _HY_SYKS_SY_User_Dept_Id;
            }

            set
            {
                _HY_SYKS_SY_User_Dept_Id = value;
                OnPropertyChanged("HY_SYKS_SY_User_Dept_Id");
            }
        }

        public string HY_SYKS_SY_Name
        {
            get
            {
                return _HY_SYKS_SY_Name;
            }

            set
            {
                _HY_SYKS_SY_Name = value;
                OnPropertyChanged("HY_SYKS_SY_Name");
            }
        }

        public string HY_SYKS_SY_FDDBR
        {
            get
            {
                return _HY_SYKS_SY_FDDBR;
            }

            set
            {
                _HY_SYKS_SY_FDDBR = value;
                OnPropertyChanged("HY_SYKS_SY_FDDBR");
            }
        }

        public string HY_SYKS_SY_FZJG
        {
            get
            {
                return _HY_SYKS_SY_FZJG;
            }

            set
            {
                _HY_SYKS_SY_FZJG = value;
                OnPropertyChanged("HY_SYKS_SY_FZJG");
            }
        }

        public string HY_SYKS_SY_QYLX
        {
            get
            {
                return _HY_SYKS_SY_QYLX;
            }

            set
            {
                _HY_SYKS_SY_QYLX = value;
                OnPropertyChanged("HY_SYKS_SY_QYLX");
            }
        }

        public string HY_SYKS_SY_QYDZ
        {
            get
            {
                return _HY_SYKS_SY_QYDZ;
            }

            set
            {
                _HY_SYKS_SY_QYDZ = value;
                OnPropertyChanged("HY_SYKS_SY_QYDZ");
            }
        }

        public string HY_SYKS_SY_ZCDZ
        {
            get
            {
                return _HY_SYKS_SY_ZCDZ;
            }

            set
            {
                _HY_SYKS_SY_ZCDZ = value;
                OnPropertyChanged("HY_SYKS_SY_ZCDZ");
            }
        }

        public string HY_SYKS_SY_CKDZ
        {
            get
            {
                return _HY_SYKS_SY_CKDZ;
            }

            set
            {
                _HY_SYKS_SY_CKDZ = value;
                OnPropertyChanged("HY_SYKS_SY_CKDZ");
            }
        }

        public string HY_SYKS_SY_JYFW
        {
            get
            {
                return _HY_SYKS_SY_JYFW;
            }

            set
            {
                _HY_SYKS_SY_JYFW = value;
                OnPropertyChanged("HY_SYKS_SY_JYFW");
            }
        }

        /// <summary>
        /// Nothing makes this date come before HY_SYKS_SY_SXRQ. The two are set separately, and
        /// either one can be null while the other is not.
        /// </summary>
        public Nullable<System.DateTime> HY_SYKS_SY_FZRQ
        {
            get
            {
                return _HY_SYKS_SY_FZRQ;
            }

            set
            {
                _HY_SYKS_SY_FZRQ = value;
                OnPropertyChanged("HY_SYKS_SY_FZRQ");
            }
        }

        public Nullable<System.DateTime> HY_SYKS_SY_SXRQ
        {
            get
            {
                return _HY_SYKS_SY_SXRQ;
            }

            set
            {
                _HY_SYKS_SY_SXRQ = value;
                OnPropertyChanged("HY_SYKS_SY_SXRQ");
            }
        }

        public string HY_SYKS_SY_ZJXZ
        {
            get
            {
                return _HY_SYKS_SY_ZJXZ;
            }

            set
            {
                _HY_SYKS_SY_ZJXZ = value;
                OnPropertyChanged("HY_SYKS_SY_ZJXZ");
            }
        }

        public string HY_SYKS_SY_ZCZJ
        {
            get
            {
                return _HY_SYKS_SY_ZCZJ;
            }

            set
            {
                _HY_SYKS_SY_ZCZJ = value;
                OnPropertyChanged("HY_SYKS_SY_ZCZJ");
            }
        }

        public string HY_SYKS_SY_YYZZZCZH
        {
            get
            {
                return _HY_SYKS_SY_YYZZZCZH;
            }

            set
            {
                _HY_SYKS_SY_YYZZZCZH = value;
                OnPropertyChanged("HY_SYKS_SY_YYZZZCZH");
            }
        }

        public string HY_SYKS_SY_YYZZDJJG
        {
            get
            {
                return _HY_SYKS_SY_YYZZDJJG;
            }

            set
            {
                _HY_SYKS_SY_YYZZDJJG = value;
                OnPropertyChanged("HY_SYKS_SY_YYZZDJJG");
            }
        }

        public string HY_SYKS_SY_QYLXR
        {
            get
            {
                return _HY_SYKS_SY_QYLXR;
            }

            set
            {
                _HY_SYKS_SY_QYLXR = value;
                OnPropertyChanged("HY_SYKS_SY_QYLXR");
            }
        }

        public string HY_SYKS_SY_QYLXR_SFZH
        {
            get
            {
                return _HY_SYKS_SY_QYLXR_SFZH;
            }

            set
            {
                _HY_SYKS_SY_QYLXR_SFZH = value;
                OnPropertyChanged("HY_SYKS_SY_QYLXR_SFZH");
            }
        }

        public string HY_SYKS_SY_QYLXR_LXDH
        {
            get
            {
                return _HY_SYKS_SY_QYLXR_LXDH;
            }

            set
            {
                _HY_SYKS_SY_QYLXR_LXDH = value;
                OnPropertyChanged("HY_SYKS_SY_QYLXR_LXDH");
            }
        }

        public string HY_SYKS_SY_QYZLXY
        {
            get
            {
                return _HY_SYKS_SY_QYZLXY;
            }

            set
            {
                _HY_SYKS_SY_QYZLXY = value;
                OnPropertyChanged("HY_SYKS_SY_QYZLXY");
            }
        }

        public string HY_SYKS_SY_QYGHNL
        {
            get
            {
                return _HY_SYKS_SY_QYGHNL;
            }

            set
            {
                _HY_SYKS_SY_QYGHNL = value;
                OnPropertyChanged("HY_SYKS_SY_QYGHNL");
            }
        }

        public string HY_SYKS_SY_QYZLBZTXQK
        {
            get
            {
                return _HY_SYKS_SY_QYZLBZTXQK;
            }

            set
            {
                _HY_SYKS_SY_QYZLBZTXQK = value;
                OnPropertyChanged("HY_SYKS_SY_QYZLBZTXQK");
            }
        }

        /// <summary>
        /// As a Nullable&lt;sbyte&gt;, it is tested with numeric comparisons such as == 1, which
        /// are false for null. The two nullable dates after it are not tied to its value.
        /// </summary>
        public Nullable<sbyte> HY_SYKS_SY_SFQDZBXY
        {
            get
            {
                return _HY_SYKS_SY_SFQDZBXY;
            }

            set
            {
                _HY_SYKS_SY_SFQDZBXY = value;
                OnPropertyChanged("HY_SYKS_SY_SFQDZBXY");
            }
        }

        /// <summary>
        /// This date and HY_SYKS_SY_ZBJSSJ are stored separately. A range check built from the pair
        /// must handle a null on either end, because any comparison involving null is false.
        /// </summary>
        public Nullable<System.DateTime> HY_SYKS_SY_ZBKSSJ
        {
            get
            {
                return _HY_SYKS_SY_ZBKSSJ;
            }

            set
            {
                _HY_SYKS_SY_ZBKSSJ = value;
                OnPropertyChanged("HY_SYKS_SY_ZBKSSJ");
            }
        }

        public Nullable<System.DateTime> HY_SYKS_SY_ZBJSSJ
        {
            get
            {
                return _HY_SYKS_SY_ZBJSSJ;
            }

            set
            {
                _HY_SYKS_SY_ZBJSSJ = value;
                OnPropertyChanged("HY_SYKS_SY_ZBJSSJ");
            }
        }

        /// <summary>
        /// This code has its own field, apart from HY_SYKS_JB_Code. The class does not check that
        /// the two hold the same text.
        /// </summary>
        public string HY_SYKS_SY_SYKS_Code
        {
            get
            {
                return _HY_SYKS_SY_SYKS_Code;
            }

            set
            {
                _HY_SYKS_SY_SYKS_Code = value;
                OnPropertyChanged("HY_SYKS_SY_SYKS_Code");
            }
        }

        /// <summary>
        /// This is the only member with a SqlSugar attribute. It marks HY_User_Id as the primary
        /// key, which SqlSugar uses to build the WHERE clause for entity-based updates and deletes.
        /// As an identity column, SqlSugar leaves it out of generated INSERT statements and lets
        /// the database supply the value. The other properties have no attribute, so SqlSugar's
        /// default maps each one to a column with the same name.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int HY_User_Id
        {
            get
            {
                return _HY_User_Id;
            }

            set
            {
                _HY_User_Id = value;
                OnPropertyChanged("HY_User_Id");
            }
        }

        public string HY_User_Name
        {
            get
            {
                return _HY_User_Name;
            }

            set
            {
                _HY_User_Name = value;
                OnPropertyChanged("HY_User_Name");
            }
        }

        /// <summary>
        /// Like the other string properties, it stores and returns exactly the value assigned, with
        /// no transformation, and raises the usual change notification.
        /// </summary>
        public string HY_User_Pwd
        {
            get
            {
                return _HY_User_Pwd;
            }

            set
            {
                _HY_User_Pwd = value;
                OnPropertyChanged("HY_User_Pwd");
            }
        }

        /// <summary>
        /// This int department id can sit next to the long department ids in the HY_SYCP_SY_ and
        /// HY_SYKS_SY_ groups and the int HY_Dept_Id, but nothing keeps them equal.
        /// </summary>
        public int HY_User_Dept_Id
        {
            get
            {
                return _HY_User_Dept_Id;
            }

            set
            {
                _HY_User_Dept_Id = value;
                OnPropertyChanged("HY_User_Dept_Id");
            }
        }

        public string HY_User_Sex
        {
            get
            {
                return _HY_User_Sex;
            }

            set
            {
                _HY_User_Sex = value;
                OnPropertyChanged("HY_User_Sex");
            }
        }

        public string HY_User_Nation
        {
            get
            {
                return _HY_User_Nation;
            }

            set
            {
                _HY_User_Nation = value;
                OnPropertyChanged("HY_User_Nation");
            }
        }

        public Nullable<System.DateTime> HY_User_Birth
        {
            get
            {
                return _HY_User_Birth;
            }

            set
            {
                _HY_User_Birth = value;
                OnPropertyChanged("HY_User_Birth");
            }
        }

        public string HY_User_Record
        {
            get
            {
                return _HY_User_Record;
            }

            set
            {
                _HY_User_Record = value;
                OnPropertyChanged("HY_User_Record");
            }
        }

        public string HY_User_Major
        {
            get
            {
                return _HY_User_Major;
            }

            set
            {
                _HY_User_Major = value;
                OnPropertyChanged("HY_User_Major");
            }
        }

        public string HY_User_PID
        {
            get
            {
                return _HY_User_PID;
            }

            set
            {
                _HY_User_PID = value;
                OnPropertyChanged("HY_User_PID");
            }
        }

        public string HY_User_Phone
        {
            get
            {
                return _HY_User_Phone;
            }

            set
            {
                _HY_User_Phone = value;
                OnPropertyChanged("HY_User_Phone");
            }
        }

        public string HY_User_Mail
        {
            get
            {
                return _HY_User_Mail;
            }

            set
            {
                _HY_User_Mail = value;
                OnPropertyChanged("HY_User_Mail");
            }
        }

        public string HY_User_Position
        {
            get
            {
                return _HY_User_Position;
            }

            set
            {
                _HY_User_Position = value;
                OnPropertyChanged("HY_User_Position");
            }
        }

        public string HY_User_Sales_Posi
        {
            get
            {
                return _HY_User_Sales_Posi;
            }

            set
            {
                _HY_User_Sales_Posi = value;
                OnPropertyChanged("HY_User_Sales_Posi");
            }
        }

        public string HY_User_Sales_Cus
        {
            get
            {
                return _HY_User_Sales_Cus;
            }

            set
            {
                _HY_User_Sales_Cus = value;
                OnPropertyChanged("HY_User_Sales_Cus");
            }
        }

        public string HY_User_Training
        {
            get
            {
                return _HY_User_Training;
            }

            set
            {
                _HY_User_Training = value;
                OnPropertyChanged("HY_User_Training");
            }
        }

        public string HY_User_Health
        {
            get
            {
                return _HY_User_Health;
            }

            set
            {
                _HY_User_Health = value;
                OnPropertyChanged("HY_User_Health");
            }
        }

        public string HY_User_WorkInfo
        {
            get
            {
                return _HY_User_WorkInfo;
            }

            set
            {
                _HY_User_WorkInfo = value;
                OnPropertyChanged("HY_User_WorkInfo");
            }
        }

        /// <summary>
        /// This is another Nullable&lt;sbyte&gt; flag. The two certificate dates below it can be
        /// set or null no matter what this value is.
        /// </summary>
        public Nullable<sbyte> HY_User_Is_Certif
        {
            get
            {
                return _HY_User_Is_Certif;
            }

            set
            {
                _HY_User_Is_Certif = value;
                OnPropertyChanged("HY_User_Is_Certif");
            }
        }

        /// <summary>
        /// This start date and HY_User_Certif_JSRQ are independent nullable fields. No check orders
        /// them, and a null on either side makes range comparisons false.
        /// </summary>
        public Nullable<System.DateTime> HY_User_Certif_KSRQ
        {
            get
            {
                return _HY_User_Certif_KSRQ;
            }

            set
            {
                _HY_User_Certif_KSRQ = value;
                OnPropertyChanged("HY_User_Certif_KSRQ");
            }
        }

        public Nullable<System.DateTime> HY_User_Certif_JSRQ
        {
            get
            {
                return _HY_User_Certif_JSRQ;
            }

            set
            {
                _HY_User_Certif_JSRQ = value;
                OnPropertyChanged("HY_User_Certif_JSRQ");
            }
        }

        public string HY_User_Pos_Des
        {
            get
            {
                return _HY_User_Pos_Des;
            }

            set
            {
                _HY_User_Pos_Des = value;
                OnPropertyChanged("HY_User_Pos_Des");
            }
        }

        /// <summary>
        /// These three department members are auto-properties with no backing field written out and
        /// no OnPropertyChanged call. Bound views do not refresh when they change after binding. To
        /// make them notify, turn them into backed properties like the ones above.
        /// </summary>
        public int HY_Dept_Id { get; set; }

        public string HY_Dept_Name { get; set; }

        public int HY_Dept_Par_Id { get; set; }

        /// <summary>
        /// This is a field-like event that stays null until the first handler subscribes.
        /// OnPropertyChanged checks for that case before invoking it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Being protected and virtual lets a subclass intercept or add to notifications. Each
        /// setter above passes its own property name here after storing the new value, so an
        /// override sees the already-updated state.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            // Copying the delegate into a local before the null check means that if another thread
            // removes the last handler between the check and the call, the invocation still uses
            // the non-null list that was read.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // Handlers run synchronously on the thread that called the setter, in subscription
                // order. An exception thrown by a handler reaches the code that set the property,
                // after the field has already taken the new value.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
