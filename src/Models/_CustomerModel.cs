/*
 * Maps rows of HY_KS to a bindable SqlSugar entity in which each property keeps its value in a
 * private field and raises PropertyChanged through OnPropertyChanged whenever it is set. The
 * string HY_KS_Code is the entity's primary key, while the int HY_KS_Id is a database-generated
 * identity. Code that updates or deletes by entity therefore matches rows on the code, and the
 * numeric id only holds a stored value once the database has produced it. Two bool flags let one
 * row be marked as a customer, a supplier, both or neither.
 */
using System.ComponentModel;
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    [SugarTable("HY_KS")]
    public  class _CustomerModel:INotifyPropertyChanged
    {
        private int _HY_KS_Id;
        /// <summary>
        /// IsIdentity without IsPrimaryKey: SqlSugar leaves this column out of inserts so the
        /// database supplies it, but the column plays no part in matching rows for entity updates
        /// or deletes.
        /// </summary>
        [SugarColumn(IsIdentity = true)]
        public int HY_KS_Id
        {
            set
            {
                _HY_KS_Id = value;
                OnPropertyChanged(nameof(HY_KS_Id));
            }
            get => _HY_KS_Id;
        }
        private string _HY_KS_Code;
        /// <summary>
        /// The key is a string the caller must set before inserting. Two objects with the same code
        /// address the same row, and an update sent after changing the code targets the row with
        /// the new code, not the original one.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public string HY_KS_Code
        {
            set
            {
                _HY_KS_Code = value;
                OnPropertyChanged(nameof(HY_KS_Code));
            }
            get => _HY_KS_Code;
        }
        private string _HY_KS_Name;
        public string HY_KS_Name
        {
            set
            {
                _HY_KS_Name = value;
                OnPropertyChanged(nameof(HY_KS_Name));
            }
            get => _HY_KS_Name;
        }
        private string _HY_KS_Name_Simple;
        public string HY_KS_Name_Simple
        {
            set
            {
                _HY_KS_Name_Simple = value;
                OnPropertyChanged(nameof(HY_KS_Name_Simple));
            }
            get => _HY_KS_Name_Simple;
        }
        private string _HY_KS_Name_Corp;
        public string HY_KS_Name_Corp
        {
            set
            {
                _HY_KS_Name_Corp = value;
                OnPropertyChanged(nameof(HY_KS_Name_Corp));
            }
            get => _HY_KS_Name_Corp;
        }
        private string _HY_KS_TYSHXYDM;
        public string HY_KS_TYSHXYDM
        {
            set
            {
                _HY_KS_TYSHXYDM = value;
                OnPropertyChanged(nameof(HY_KS_TYSHXYDM));
            }
            get => _HY_KS_TYSHXYDM;
        }
        private string _HY_KS_Type;
        public string HY_KS_Type
        {
            set
            {
                _HY_KS_Type = value;
                OnPropertyChanged(nameof(HY_KS_Type));
            }
            get => _HY_KS_Type;
        }
        private string _HY_KS_HYBM;
        public string HY_KS_HYBM
        {
            set
            {
                _HY_KS_HYBM = value;
                OnPropertyChanged(nameof(HY_KS_HYBM));
            }
            get => _HY_KS_HYBM;
        }
        private string _HY_KS_DQBM;
        public string HY_KS_DQBM
        {
            set
            {
                _HY_KS_DQBM = value;
                OnPropertyChanged(nameof(HY_KS_DQBM));
            }
            get => _HY_KS_DQBM;
        }
        private string _HY_KS_JYXKZ;
        public string HY_KS_JYXKZ
        {
            set
            {
                _HY_KS_JYXKZ = value;
                OnPropertyChanged(nameof(HY_KS_JYXKZ));
            }
            get => _HY_KS_JYXKZ;
        }
        private string _HY_KS_BAPZH;
        public string HY_KS_BAPZH
        {
            set
            {
                _HY_KS_BAPZH = value;
                OnPropertyChanged(nameof(HY_KS_BAPZH));
            }
            get => _HY_KS_BAPZH;
        }
        private string _HY_KS_SCXKZ;
        public string HY_KS_SCXKZ
        {
            set
            {
                _HY_KS_SCXKZ = value;
                OnPropertyChanged(nameof(HY_KS_SCXKZ));
            }
            get => _HY_KS_SCXKZ;
        }
        private string _HY_KS_YLJGZYXKZH;
        public string HY_KS_YLJGZYXKZH
        {
            set
            {
                _HY_KS_YLJGZYXKZH = value;
                OnPropertyChanged(nameof(HY_KS_YLJGZYXKZH));
            }
            get => _HY_KS_YLJGZYXKZH;
        }
        private string _HY_KS_Material_Class;
        public string HY_KS_Material_Class
        {
            set
            {
                _HY_KS_Material_Class = value;
                OnPropertyChanged(nameof(HY_KS_Material_Class));
            }
            get => _HY_KS_Material_Class;
        }
        /// <summary>
        /// A non-nullable bool, so a new object starts with false for both flags and the property
        /// has no way to hold a NULL column value.
        /// </summary>
        private bool _HY_KS_IS_Customer;
        public bool HY_KS_IS_Customer
        {
            set
            {
                _HY_KS_IS_Customer = value;
                OnPropertyChanged(nameof(HY_KS_IS_Customer));
            }
            get => _HY_KS_IS_Customer;
        }
        /// <summary>
        /// This flag is independent of HY_KS_IS_Customer, and nothing in this class keeps the two
        /// exclusive.
        /// </summary>
        private bool _HY_KS_IS_Supplier;
        public bool HY_KS_IS_Supplier
        {
            set
            {
                _HY_KS_IS_Supplier = value;
                OnPropertyChanged(nameof(HY_KS_IS_Supplier));
            }
            get => _HY_KS_IS_Supplier;
        }
        /// <summary>
        /// The handler is copied before the null check, so an unsubscribe on another thread cannot
        /// leave a null delegate to be invoked.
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
        /// With no subscribers, the setters still store their values and raise nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
