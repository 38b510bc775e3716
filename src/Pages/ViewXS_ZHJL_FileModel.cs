/*
 * Adds a display-only user-name property to the inherited file model, reporting each change
 * through the base OnPropertyChanged.
 */
namespace ERP.Pages
{
    /// <summary>
    /// 供显示层使用的 XS_ZHJL_FileModel 模型，增加必要的显示属性
    /// </summary>
    class ViewXS_ZHJL_FileModel : ERP.Models.XS_ZHJL_FileModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get
            {
                return this._HY_User_Name;
            }
            set
            {
                this._HY_User_Name = value;
                // Called on every set, even if the value is unchanged.
                this.OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
