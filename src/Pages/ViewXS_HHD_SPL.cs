/*
 * Adds to XS_HHD_SPLModel one field-backed string property whose setter stores the value, then
 * calls the inherited OnPropertyChanged with the property's name.
 */
using ERP.Models;
namespace ERP.Pages
{
    class ViewXS_HHD_SPL : XS_HHD_SPLModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set { 
                _HY_User_Name = value;
                OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
