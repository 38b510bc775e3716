/*
 * Maps a row of hy_user_permission through SqlSugar, pairing a user id with a menu code. Each
 * setter stores its value and raises PropertyChanged under the property's literal name.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_user_permission")]
    public class UserPermissionModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs a database-generated identity key, which SqlSugar leaves out of inserts.
        /// </summary>
        private long _HY_User_Permission_Id;
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_User_Permission_Id
        {
            get
            {
                return _HY_User_Permission_Id;
            }
            set
            {
                _HY_User_Permission_Id = value;
                OnPropertyChanged("HY_User_Permission_Id");
            }
        }

        /// <summary>
        /// Nothing in the class stops two rows from holding the same user and menu code; any
        /// uniqueness has to come from the table or the caller.
        /// </summary>
        private long _HY_User_Permission_User_Id;
        /// <summary>
        /// 用户Id
        /// </summary>
        public long HY_User_Permission_User_Id
        {
            get
            {
                return _HY_User_Permission_User_Id;
            }
            set
            {
                _HY_User_Permission_User_Id = value;
                OnPropertyChanged("HY_User_Permission_User_Id");
            }
        }

        /// <summary>
        /// An int with no range check; what each code means is not defined here.
        /// </summary>
        private int _HY_User_Permission_Menu_Code;
        /// <summary>
        /// 菜单代码
        /// </summary>
        public int HY_User_Permission_Menu_Code
        {
            get
            {
                return _HY_User_Permission_Menu_Code;
            }
            set
            {
                _HY_User_Permission_Menu_Code = value;
                OnPropertyChanged("HY_User_Permission_Menu_Code");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Skips the call when no listener is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
