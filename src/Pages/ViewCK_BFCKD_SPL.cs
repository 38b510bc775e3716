/*
 * Adds a HY_User_Name property to CK_BFCKD_SPLModel, and each set stores the value and then raises
 * OnPropertyChanged, even when the value is unchanged.
 */
using ERP.Models;

namespace ERP.Pages
{
    class ViewCK_BFCKD_SPL: CK_BFCKD_SPLModel
    {
        private string _HY_User_Name;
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
