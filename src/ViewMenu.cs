using ERP.Models;
using SqlSugar;

namespace ERP
{
    /// <summary>
    /// Menu record built on UserPermissionModel; each setter stores the value and calls the
    /// inherited OnPropertyChanged with its property name.
    /// </summary>
    class ViewMenu : UserPermissionModel
    {
        /// <summary>
        /// Database-generated identity, and one of two columns marked as primary key.
        /// </summary>
        private long _HY_MENU_Id;
        /// <summary>
        /// 菜单ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_MENU_Id
        {
            get { return _HY_MENU_Id; }
            set { _HY_MENU_Id = value; OnPropertyChanged("HY_MENU_Id"); }
        }
        /// <summary>
        /// Also marked primary key, so SqlSugar treats Id and Code together as the key.
        /// </summary>
        private int _HY_MENU_Code;
        /// <summary>
        /// 菜单代码
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        public int HY_MENU_Code
        {
            get { return _HY_MENU_Code; }
            set { _HY_MENU_Code = value; OnPropertyChanged("HY_MENU_Code"); }
        }
        private string _HY_MENU_Name;
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string HY_MENU_Name
        {
            get { return _HY_MENU_Name; }
            set { _HY_MENU_Name = value; OnPropertyChanged("HY_MENU_Name"); }
        }
        /// <summary>
        /// Nullable, so a menu row can carry no parent code.
        /// </summary>
        private int? _HY_MENU_Par_Code;
        /// <summary>
        /// 菜单父代码
        /// </summary>
        public int? HY_MENU_Par_Code
        {
            get { return _HY_MENU_Par_Code; }
            set { _HY_MENU_Par_Code = value; OnPropertyChanged("HY_MENU_Par_Code"); }
        }
    }
}
