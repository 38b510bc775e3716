/*
 * Maps rows of hy_menu through SqlSugar: an identity id and an int code, both marked as primary
 * key, a name, and a nullable code of the same type. Setters notify listeners.
 */
namespace ERP.Models
{
    using SqlSugar;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SugarTable("hy_menu")]
    public class MenuModel : INotifyPropertyChanged
    {
        private long _HY_MENU_Id;

        private int _HY_MENU_Code;

        private string _HY_MENU_Name;

        private int? _HY_MENU_Par_Code;

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_MENU_Id
        {
            get { return this._HY_MENU_Id; }
            set { this._HY_MENU_Id = value; this.OnPropertyChanged("HY_MENU_Id"); }
        }

        /// <summary>
        /// Second key column; SqlSugar uses both keys when updating or deleting this entity.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int HY_MENU_Code
        {
            get { return this._HY_MENU_Code; }
            set { this._HY_MENU_Code = value; this.OnPropertyChanged("HY_MENU_Code"); }
        }

        public string HY_MENU_Name
        {
            get { return this._HY_MENU_Name; }
            set { this._HY_MENU_Name = value; this.OnPropertyChanged("HY_MENU_Name"); }
        }

        /// <summary>
        /// Same type as HY_MENU_Code, so it can hold another row's code; it is null when no value
        /// is set.
        /// </summary>
        public int? HY_MENU_Par_Code
        {
            get { return this._HY_MENU_Par_Code; }
            set { this._HY_MENU_Par_Code = value; this.OnPropertyChanged("HY_MENU_Par_Code"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the handler first, so the call survives an unsubscribe on another thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler h = this.PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
