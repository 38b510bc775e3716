/*
 * Maps rows of HY_SYKS to a bindable SqlSugar entity whose properties each store into a private
 * field and then raise PropertyChanged through OnPropertyChanged. Two properties carry
 * IsPrimaryKey, the identity HY_SYKS_Id and the string HY_SYKS_Name, so SqlSugar treats the pair
 * as the row key when updating or deleting by entity. SYKS_SYModel holds most of the same fields
 * under an HY_SYKS_SY_ prefix, but with long ids, a nullable sbyte flag and no HY_SYKS_SPZT.
 * Column names follow the property names as spelled, because no SugarColumn sets a ColumnName.
 */
using System;
using System.ComponentModel;
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    [SugarTable("HY_SYKS")]
   public class _SYKSModel:INotifyPropertyChanged
    {
        /// <summary>
        /// This field backs HY_SYKS_SFQDZBXY further down even though it is declared apart from it.
        /// Its default of false is what a new object reports until the property is set.
        /// </summary>
        private bool _HY_SYKS_SFQDZBXY;
        private int _HY_SYKS_Id;
        /// <summary>
        /// The database generates this value and SqlSugar leaves it out of inserted columns. As one
        /// half of the key, it must hold the stored id before an entity update or delete can match
        /// the row.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int HY_SYKS_Id
        {
            set
            {
                _HY_SYKS_Id = value;
                OnPropertyChanged(nameof(HY_SYKS_Id));
            }
            get => _HY_SYKS_Id;
        }
        private int _HY_SYKS_User_Id;
        /// <summary>
        /// The user and department ids are int here but long in SYKS_SYModel. Copying into that
        /// model widens implicitly, while copying back needs an explicit cast.
        /// </summary>
        public int HY_SYKS_User_Id
        {
            set
            {
                _HY_SYKS_User_Id = value;
                OnPropertyChanged(nameof(HY_SYKS_User_Id));
            }
            get => _HY_SYKS_User_Id;
        }
        private int _HY_SYKS_User_Dept_Id;
        public int HY_SYKS_User_Dept_Id
        {
            set
            {
                _HY_SYKS_User_Dept_Id = value;
                OnPropertyChanged(nameof(HY_SYKS_User_Dept_Id));
            }
            get => _HY_SYKS_User_Dept_Id;
        }
        private string _HY_SYKS_Name;
        /// <summary>
        /// This is the second key column, so an entity update matches on both id and name. Changing
        /// the name on a loaded object and then updating sends the new name as a key condition and
        /// does not rename the stored row.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_SYKS_Name
        {
            set
            {
                _HY_SYKS_Name = value;
                OnPropertyChanged(nameof(HY_SYKS_Name));
            }
            get => _HY_SYKS_Name;
        }
        private string _HY_SYKS_FDDBR;
        public string HY_SYKS_FDDBR
        {
            set
            {
                _HY_SYKS_FDDBR = value;
                OnPropertyChanged(nameof(HY_SYKS_FDDBR));
            }
            get => _HY_SYKS_FDDBR;
        }
        private string _HY_SYKS_FZJG;
        public string HY_SYKS_FZJG
        {
            set
            {
                _HY_SYKS_FZJG = value;
                OnPropertyChanged(nameof(HY_SYKS_FZJG));
            }
            get => _HY_SYKS_FZJG;
        }
        private string _HY_SYKS_QYLX;
        public string HY_SYKS_QYLX
        {
            set
            {
                _HY_SYKS_QYLX = value;
                OnPropertyChanged(nameof(HY_SYKS_QYLX));
            }
            get => _HY_SYKS_QYLX;
        }
        private string _HY_SYKS_QYDZ;
        public string HY_SYKS_QYDZ
        {
            set
            {
                _HY_SYKS_QYDZ = value;
                OnPropertyChanged(nameof(HY_SYKS_QYDZ));
            }
            get => _HY_SYKS_QYDZ;
        }
        private string _HY_SYKS_ZCDZ;
        public string HY_SYKS_ZCDZ
        {
            set
            {
                _HY_SYKS_ZCDZ = value;
                OnPropertyChanged(nameof(HY_SYKS_ZCDZ));
            }
            get => _HY_SYKS_ZCDZ;
        }
        private string _HY_SYKS_CKDZ;
        public string HY_SYKS_CKDZ
        {
            set
            {
                _HY_SYKS_CKDZ = value;
                OnPropertyChanged(nameof(HY_SYKS_CKDZ));
            }
            get => _HY_SYKS_CKDZ;
        }
        private string _HY_SYKS_JYFW;
        public string HY_SYKS_JYFW
        {
            set
            {
                _HY_SYKS_JYFW = value;
                OnPropertyChanged(nameof(HY_SYKS_JYFW));
            }
            get => _HY_SYKS_JYFW;
        }
        /// <summary>
        /// Nullable, so a NULL column loads as null, and the other DateTime? properties in this
        /// class behave the same way.
        /// </summary>
        private DateTime? _HY_SYKS_FZRQ;
        public DateTime? HY_SYKS_FZRQ
        {
            set
            {
                _HY_SYKS_FZRQ = value;
                OnPropertyChanged(nameof(HY_SYKS_FZRQ));
            }
            get => _HY_SYKS_FZRQ;
        }
        private DateTime? _HY_SYKS_SXRQ;
        public DateTime? HY_SYKS_SXRQ
        {
            set
            {
                _HY_SYKS_SXRQ = value;
                OnPropertyChanged(nameof(HY_SYKS_SXRQ));
            }
            get => _HY_SYKS_SXRQ;
        }
        private string _HY_SYKS_ZJXZ;
        public string HY_SYKS_ZJXZ
        {
            set
            {
                _HY_SYKS_ZJXZ = value;
                OnPropertyChanged(nameof(HY_SYKS_ZJXZ));
            }
            get => _HY_SYKS_ZJXZ;
        }
        private string _HY_SYKS_ZCZJ;
        public string HY_SYKS_ZCZJ
        {
            set
            {
                _HY_SYKS_ZCZJ = value;
                OnPropertyChanged(nameof(HY_SYKS_ZCZJ));
            }
            get => _HY_SYKS_ZCZJ;
        }
        private string _HY_SYKS_YYZZZCZH;
        public string HY_SYKS_YYZZZCZH
        {
            set
            {
                _HY_SYKS_YYZZZCZH = value;
                OnPropertyChanged(nameof(HY_SYKS_YYZZZCZH));
            }
            get => _HY_SYKS_YYZZZCZH;
        }
        private string _HY_SYKS_YYZZDJJG;
        public string HY_SYKS_YYZZDJJG
        {
            set
            {
                _HY_SYKS_YYZZDJJG = value;
                OnPropertyChanged(nameof(HY_SYKS_YYZZDJJG));
            }
            get => _HY_SYKS_YYZZDJJG;
        }
        private string _HY_SYKS_QYLXR;
        public string HY_SYKS_QYLXR
        {
            set
            {
                _HY_SYKS_QYLXR = value;
                OnPropertyChanged(nameof(HY_SYKS_QYLXR));
            }
            get => _HY_SYKS_QYLXR;
        }
        private string _HY_SYKS_QYLXR_SFZH;
        public string HY_SYKS_QYLXR_SFZH
        {
            set
            {
                _HY_SYKS_QYLXR_SFZH = value;
                OnPropertyChanged(nameof(HY_SYKS_QYLXR_SFZH));
            }
            get => _HY_SYKS_QYLXR_SFZH;
        }
        private string _HY_SYKS_QYLXR_LXDH;
        public string HY_SYKS_QYLXR_LXDH
        {
            set
            {
                _HY_SYKS_QYLXR_LXDH = value;
                OnPropertyChanged(nameof(HY_SYKS_QYLXR_LXDH));
            }
            get => _HY_SYKS_QYLXR_LXDH;
        }
        /// <summary>
        /// Because the column name is taken from the property name as spelled, renaming this
        /// property changes which column SqlSugar reads and writes. The matching property in
        /// SYKS_SYModel is spelled differently.
        /// </summary>
        private string _HY_SYKS__QYZLXY;
        public string HY_SYKS__QYZLXY
        {
            set
            {
                _HY_SYKS__QYZLXY = value;
                OnPropertyChanged(nameof(HY_SYKS__QYZLXY));
            }
            get => _HY_SYKS__QYZLXY;
        }
        private string _HY_SYKS_QYGHNL;
        public string HY_SYKS_QYGHNL
        {
            set
            {
                _HY_SYKS_QYGHNL = value;
                OnPropertyChanged(nameof(HY_SYKS_QYGHNL));
            }
            get => _HY_SYKS_QYGHNL;
        }
        private string _HY_SYKS_QYZLBZTXQK;
        public string HY_SYKS_QYZLBZTXQK
        {
            set
            {
                _HY_SYKS_QYZLBZTXQK = value;
                OnPropertyChanged(nameof(HY_SYKS_QYZLBZTXQK));
            }
            get => _HY_SYKS_QYZLBZTXQK;
        }
        
        /// <summary>
        /// A non-nullable bool here, whereas SYKS_SYModel uses sbyte? for the matching field, so a
        /// NULL in this column has no representation in this property.
        /// </summary>
        public bool HY_SYKS_SFQDZBXY
        {
            set
            {
                _HY_SYKS_SFQDZBXY = value;
                OnPropertyChanged(nameof(HY_SYKS_SFQDZBXY));
            }
            get => _HY_SYKS_SFQDZBXY;
        }
        /// <summary>
        /// This and the next date are independent nullable values, and nothing here relates one to
        /// the other.
        /// </summary>
        private DateTime? _HY_SYKS_ZBKSSJ;
        public DateTime? HY_SYKS_ZBKSSJ
        {
            set
            {
                _HY_SYKS_ZBKSSJ = value;
                OnPropertyChanged(nameof(HY_SYKS_ZBKSSJ));
            }
            get => _HY_SYKS_ZBKSSJ;
        }
        private DateTime? _HY_SYKS_ZBJSSJ;
        public DateTime? HY_SYKS_ZBJSSJ
        {
            set
            {
                _HY_SYKS_ZBJSSJ = value;
                OnPropertyChanged(nameof(HY_SYKS_ZBJSSJ));
            }
            get => _HY_SYKS_ZBJSSJ;
        }
        /// <summary>
        /// The value starts at 0 through the field initializer, which bypasses the setter, so
        /// creating an object raises no PropertyChanged for it. SYKS_SYModel has no counterpart to
        /// this property.
        /// </summary>
        private int _HY_SYKS_SPZT = 0;
        public int HY_SYKS_SPZT
        {
            set
            {
                _HY_SYKS_SPZT = value;
                OnPropertyChanged(nameof(HY_SYKS_SPZT));
            }
            get => _HY_SYKS_SPZT;
        }
        /// <summary>
        /// The delegate is copied to a local first, so a concurrent unsubscribe between the null
        /// check and the call cannot cause a NullReferenceException. Subclasses may override this
        /// method.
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
        /// Raised only through the setters, so writes made directly to backing fields notify
        /// nobody.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
