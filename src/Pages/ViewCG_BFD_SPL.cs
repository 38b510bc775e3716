/*
 * Adds a user name to the base model and reports each assignment through the inherited
 * OnPropertyChanged.
 */
using ERP.Models;

namespace ERP.Pages
{
    class ViewCG_BFD_SPL : Models.CG_BFD_SPLModel
    {
        private string _HY_User_Name;

        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            // There is no equality check, so assigning the same value still raises the
            // notification.
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }

    }
}
