/*
 * Extends the inherited model with one string property that reports each assignment through
 * OnPropertyChanged.
 */
using ERP.Models;

namespace ERP.Pages
{
    class ViewCG_LHJC_FileModel: CG_LHJC_FileModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get
            {
                return _HY_User_Name;
            }
            set
            {
                _HY_User_Name = value;
                // Runs even when the new value equals the old one.
                OnPropertyChanged(nameof(HY_User_Name));
            }
        }
    }
}
