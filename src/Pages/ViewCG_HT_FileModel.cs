/*
 * Adds a handler-name property to CG_HT_FileModel, and its setter calls OnPropertyChanged after
 * storing the value.
 */
using ERP.Models;

namespace ERP.Pages
{
    internal class ViewCG_HT_FileModel : CG_HT_FileModel
    {
        private string _HY_User_Name;
        /// <summary>
        /// 经办人
        /// </summary>
        public string HY_User_Name
        {
            get
            {
                return _HY_User_Name;
            }
            set
            {
                _HY_User_Name = value;
                // The string passed here matches the property name exactly, so anything watching
                // for that name sees the change.
                OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
