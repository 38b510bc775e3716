/*
 * Extends the user-file and file-history models with the display name of the user who added the
 * file. Each class declares the property separately because the two derive from different base
 * models.
 */
namespace ERP.Forms
{
    /// <summary>
    /// 查看文件实体模型
    /// </summary>
    internal class ViewUserFileModel : Models.UserFileModel
    {
        private string _HY_User_Name;
        /// <summary>
        /// 文件新增人姓名
        /// </summary>
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set
            {
                _HY_User_Name = value;
                // The string passed must match the property name exactly, or bindings on
                // HY_User_Name will not refresh.
                OnPropertyChanged("HY_User_Name");
            }
        }
    }

    /// <summary>
    /// 查看历史文件实体模型
    /// </summary>
    internal class ViewUserFileHistoryModel : Models.UserFileHistoryModel
    {
        private string _HY_User_Name;
        /// <summary>
        /// 文件新增人姓名
        /// </summary>
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set
            {
                _HY_User_Name = value;
                OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
