/*
 * Maps rows of hy_syks_sy to a bindable SqlSugar entity that mirrors most fields of _SYKSModel
 * under an HY_SYKS_SY_ prefix. Every property pairs a private backing field with a setter that
 * stores the value and then raises PropertyChanged through OnPropertyChanged, so the object can be
 * bound to a form and edited in place. Compared with _SYKSModel, its ids are long rather than int
 * and its flag is a nullable sbyte rather than a bool. It has no HY_SYKS_SPZT and adds
 * HY_SYKS_SY_SYKS_Code. Column names follow the property names, since no SugarColumn sets a
 * ColumnName.
 */
using System;
using System.ComponentModel;
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    /// <summary>
    /// The table name is used exactly as written. It is lower case while the other models use upper
    /// case, which matters on databases that compare table names case-sensitively.
    /// </summary>
    [SugarTable("hy_syks_sy")]
    public class SYKS_SYModel : INotifyPropertyChanged
    {
        private long _HY_SYKS_SY_Id;
        /// <summary>
        /// Only this property is the key here, unlike _SYKSModel where the name is a second key
        /// column, so entity updates and deletes match rows by this id alone. The database assigns
        /// the value on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_SYKS_SY_Id
        {
            // Every setter in this class follows the same order: the field is written before the
            // event fires, so a handler that reads the property already sees the new value. A
            // repeated identical value still raises the event.
            set
            {
                _HY_SYKS_SY_Id = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_Id));
            }
            get => _HY_SYKS_SY_Id;
        }
        /// <summary>
        /// The user and department ids are long here but int in _SYKSModel. Copying from that model
        /// widens implicitly, while copying back needs an explicit cast, and a value above
        /// int.MaxValue would not fit.
        /// </summary>
        private long _HY_SYKS_SY_User_Id;
        public long HY_SYKS_SY_User_Id
        {
            set
            {
                _HY_SYKS_SY_User_Id = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_User_Id));
            }
            get => _HY_SYKS_SY_User_Id;
        }
        private long _HY_SYKS_SY_User_Dept_Id;
        public long HY_SYKS_SY_User_Dept_Id
        {
            set
            {
                _HY_SYKS_SY_User_Dept_Id = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_User_Dept_Id));
            }
            get => _HY_SYKS_SY_User_Dept_Id;
        }
        /// <summary>
        /// The name is an ordinary column here, not part of the key, so an entity update can change
        /// it and still match the same row by id.
        /// </summary>
        private string _HY_SYKS_SY_Name;
        public string HY_SYKS_SY_Name
        {
            set
            {
                _HY_SYKS_SY_Name = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_Name));
            }
            get => _HY_SYKS_SY_Name;
        }
        private string _HY_SYKS_SY_FDDBR;
        public string HY_SYKS_SY_FDDBR
        {
            set
            {
                _HY_SYKS_SY_FDDBR = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_FDDBR));
            }
            get => _HY_SYKS_SY_FDDBR;
        }
        private string _HY_SYKS_SY_FZJG;
        public string HY_SYKS_SY_FZJG
        {
            set
            {
                _HY_SYKS_SY_FZJG = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_FZJG));
            }
            get => _HY_SYKS_SY_FZJG;
        }
        private string _HY_SYKS_SY_QYLX;
        public string HY_SYKS_SY_QYLX
        {
            set
            {
                _HY_SYKS_SY_QYLX = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYLX));
            }
            get => _HY_SYKS_SY_QYLX;
        }
        private string _HY_SYKS_SY_QYDZ;
        public string HY_SYKS_SY_QYDZ
        {
            set
            {
                _HY_SYKS_SY_QYDZ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYDZ));
            }
            get => _HY_SYKS_SY_QYDZ;
        }
        private string _HY_SYKS_SY_ZCDZ;
        public string HY_SYKS_SY_ZCDZ
        {
            set
            {
                _HY_SYKS_SY_ZCDZ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_ZCDZ));
            }
            get => _HY_SYKS_SY_ZCDZ;
        }
        private string _HY_SYKS_SY_CKDZ;
        public string HY_SYKS_SY_CKDZ
        {
            set
            {
                _HY_SYKS_SY_CKDZ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_CKDZ));
            }
            get => _HY_SYKS_SY_CKDZ;
        }
        private string _HY_SYKS_SY_JYFW;
        public string HY_SYKS_SY_JYFW
        {
            set
            {
                _HY_SYKS_SY_JYFW = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_JYFW));
            }
            get => _HY_SYKS_SY_JYFW;
        }
        /// <summary>
        /// Nullable, so a NULL date column loads as null and a null here is written back as NULL.
        /// The other three DateTime? properties in this class behave the same way.
        /// </summary>
        private DateTime? _HY_SYKS_SY_FZRQ;
        public DateTime? HY_SYKS_SY_FZRQ
        {
            set
            {
                _HY_SYKS_SY_FZRQ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_FZRQ));
            }
            get => _HY_SYKS_SY_FZRQ;
        }
        private DateTime? _HY_SYKS_SY_SXRQ;
        public DateTime? HY_SYKS_SY_SXRQ
        {
            set
            {
                _HY_SYKS_SY_SXRQ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_SXRQ));
            }
            get => _HY_SYKS_SY_SXRQ;
        }
        private string _HY_SYKS_SY_ZJXZ;
        public string HY_SYKS_SY_ZJXZ
        {
            set
            {
                _HY_SYKS_SY_ZJXZ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_ZJXZ));
            }
            get => _HY_SYKS_SY_ZJXZ;
        }
        private string _HY_SYKS_SY_ZCZJ;
        public string HY_SYKS_SY_ZCZJ
        {
            set
            {
                _HY_SYKS_SY_ZCZJ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_ZCZJ));
            }
            get => _HY_SYKS_SY_ZCZJ;
        }
        private string _HY_SYKS_SY_YYZZZCZH;
        public string HY_SYKS_SY_YYZZZCZH
        {
            set
            {
                _HY_SYKS_SY_YYZZZCZH = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_YYZZZCZH));
            }
            get => _HY_SYKS_SY_YYZZZCZH;
        }
        private string _HY_SYKS_SY_YYZZDJJG;
        public string HY_SYKS_SY_YYZZDJJG
        {
            set
            {
                _HY_SYKS_SY_YYZZDJJG = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_YYZZDJJG));
            }
            get => _HY_SYKS_SY_YYZZDJJG;
        }
        private string _HY_SYKS_SY_QYLXR;
        public string HY_SYKS_SY_QYLXR
        {
            set
            {
                _HY_SYKS_SY_QYLXR = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYLXR));
            }
            get => _HY_SYKS_SY_QYLXR;
        }
        private string _HY_SYKS_SY_QYLXR_SFZH;
        public string HY_SYKS_SY_QYLXR_SFZH
        {
            set
            {
                _HY_SYKS_SY_QYLXR_SFZH = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYLXR_SFZH));
            }
            get => _HY_SYKS_SY_QYLXR_SFZH;
        }
        private string _HY_SYKS_SY_QYLXR_LXDH;
        public string HY_SYKS_SY_QYLXR_LXDH
        {
            set
            {
                _HY_SYKS_SY_QYLXR_LXDH = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYLXR_LXDH));
            }
            get => _HY_SYKS_SY_QYLXR_LXDH;
        }
        private string _HY_SYKS_SY_QYZLXY;
        public string HY_SYKS_SY_QYZLXY
        {
            set
            {
                _HY_SYKS_SY_QYZLXY = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYZLXY));
            }
            get => _HY_SYKS_SY_QYZLXY;
        }
        private string _HY_SYKS_SY_QYGHNL;
        public string HY_SYKS_SY_QYGHNL
        {
            set
            {
                _HY_SYKS_SY_QYGHNL = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYGHNL));
            }
            get => _HY_SYKS_SY_QYGHNL;
        }
        private string _HY_SYKS_SY_QYZLBZTXQK;
        public string HY_SYKS_SY_QYZLBZTXQK
        {
            set
            {
                _HY_SYKS_SY_QYZLBZTXQK = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_QYZLBZTXQK));
            }
            get => _HY_SYKS_SY_QYZLBZTXQK;
        }
        /// <summary>
        /// A nullable sbyte allows null or any value from -128 to 127. The matching property in
        /// _SYKSModel is a non-nullable bool, so moving a value between the two models needs an
        /// explicit conversion and a choice for what null and values other than 0 and 1 become.
        /// </summary>
        private sbyte? _HY_SYKS_SY_SFQDZBXY;
        public sbyte? HY_SYKS_SY_SFQDZBXY
        {
            set
            {
                _HY_SYKS_SY_SFQDZBXY = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_SFQDZBXY));
            }
            get => _HY_SYKS_SY_SFQDZBXY;
        }
        /// <summary>
        /// This and the next date are independent nullable values, and nothing in this class
        /// relates one to the other, so either may be set alone.
        /// </summary>
        private DateTime? _HY_SYKS_SY_ZBKSSJ;
        public DateTime? HY_SYKS_SY_ZBKSSJ
        {
            set
            {
                _HY_SYKS_SY_ZBKSSJ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_ZBKSSJ));
            }
            get => _HY_SYKS_SY_ZBKSSJ;
        }
        private DateTime? _HY_SYKS_SY_ZBJSSJ;
        public DateTime? HY_SYKS_SY_ZBJSSJ
        {
            set
            {
                _HY_SYKS_SY_ZBJSSJ = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_ZBJSSJ));
            }
            get => _HY_SYKS_SY_ZBJSSJ;
        }
        /// <summary>
        /// No property of this name exists in _SYKSModel, so it has to be filled on its own when
        /// one of these objects is built from that model.
        /// </summary>
        private string _HY_SYKS_SY_SYKS_Code;
        public string HY_SYKS_SY_SYKS_Code
        {
            set
            {
                _HY_SYKS_SY_SYKS_Code = value;
                OnPropertyChanged(nameof(HY_SYKS_SY_SYKS_Code));
            }
            get => _HY_SYKS_SY_SYKS_Code;
        }
        /// <summary>
        /// Reading PropertyChanged into a local once means the null test and the invocation see the
        /// same delegate, even if subscribers change concurrently.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// With no subscribers, the setters still store their values and simply raise nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    }
}
